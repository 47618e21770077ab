/*
 * Keeps a growing map of the cameras the SDK reports, keyed by connection ID, and opens them on
 * request. The SDK is created and initialized in the constructor; on each list change the devices
 * are fetched, unseen IDs are added, and the base signals fire when at least one ID is new.
 * Entries are never removed, and the same SDK instance is handed to every opened CsCamera.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive;
using Mars.inPhoto.Core;
using teltaria;

// ReSharper disable once CheckNamespace
namespace Mars.inPhoto.Cs
{
    public class CameraList : CameraListBase, IDisposable
    {
        private readonly TELTARIA sdk;
        private readonly Dictionary<string, ICameraInfo> cameras =
            new Dictionary<string, ICameraInfo>();

        public CameraList()
        {
            sdk = new TELTARIA();
            sdk.Init();

            sdk.CameraListChanged += Teltaria_DevicesListChanged;
        }

        private void Teltaria_DevicesListChanged()
        {
            // Blocks on the SDK query inside the change handler.
            var devices = sdk.GetCameras().Result;
            DoUpdate(devices);
        }

        private void DoUpdate(teltaria.api.CameraInfo[] devices)
        {
            var cameraFound = false;

            foreach (var device in devices)
            {
                var cameraInfo = new CameraInfo(device);

                // An ID already present keeps its first entry, so a list repeating known devices
                // raises no signal.
                if (!cameras.ContainsKey(cameraInfo.ID))
                {
                    cameraFound = true;
                    cameras[cameraInfo.ID] = cameraInfo;
                }
            }

            if (cameraFound)
            {
                // this. selects the base member of that name rather than the local flag.
                this.cameraFound.OnNext(true);
                cameraReady.OnNext(Unit.Default);
            }
        }

        public override ReadOnlyCollection<ICameraInfo> Get()
        {
            // Values are copied into a new list, so callers get a snapshot that later updates do
            // not change.
            return cameras.Values.ToList().AsReadOnly();
        }

        private void Dispose(bool disposing)
        {
            sdk.Dispose();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~CameraList()
        {
            Dispose(false);
        }

        public CsCamera ConnectToCamera(CameraInfo cameraInfo)
        {
            // Blocks until the SDK open task finishes.
            return new CsCamera(sdk.OpenCamera(cameraInfo.ID).Result, cameraInfo, sdk);
        }
    }
}
