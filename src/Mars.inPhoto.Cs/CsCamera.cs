/*
 * Wraps one opened SDK camera as an ICamera. Start attaches to SDK events, reads properties and
 * turns the preview on; after that, preview frames become NewFrame and PlayingStarted, property
 * changes refresh Props and raise PropertyChangedByCamera, and the SDK's Closed becomes
 * PlayingFinished. The wrapper also watches the SDK camera list and closes the camera when its ID
 * disappears. Setting and zoom calls pass straight to the SDK camera, and CaptureTo shoots and
 * writes the file data to disk. The SDK instance is shared with the list that opened the camera
 * and is not disposed here.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Mars.Common.Logging;
using Mars.inPhoto.Core;
using teltaria;

namespace Mars.inPhoto.Cs
{
    public class CsCamera : ICamera, IDisposable
    {
        private readonly Camera camera;
        private readonly TELTARIA sdk;
        /// <summary>
        /// Set once by Dispose so later calls do nothing; volatile makes the write visible to other
        /// threads.
        /// </summary>
        private volatile bool disposed;
        /// <summary>
        /// Set on the first frame and never reset, so PlayingStarted fires at most once per
        /// instance.
        /// </summary>
        private bool started;
        private bool paused;

        public string ID { get; }
        public string DisplayName { get; }
        /// <summary>
        /// Always true: it is set by the initializer and never changed.
        /// </summary>
        public bool IsRunning { get; } = true;

        /// <summary>
        /// Each event starts with an empty handler, so it can be raised without a null check.
        /// </summary>
        public event EventHandler<NewFrameEventArgs> NewFrame =
            (s, e) => { };
        public event EventHandler<PlayingStartedEventArgs> PlayingStarted =
            (s, e) => { };
        public event EventHandler<PlayingFinishedEventArgs> PlayingFinished =
            (s, e) => { };
        public event EventHandler PropertyChangedByCamera =
            (s, e) => { };
        

        /// <summary>
        /// Null before Start; replaced by a fresh read on Start and on each camera property change.
        /// </summary>
        public teltaria.Properties Props { get; private set; }

        public CsCamera(
            Camera camera,
            ICameraInfo info,
            TELTARIA sdk)
        {
            ID = info.ID;
            DisplayName = info.Name;

            this.camera = camera;
            this.sdk = sdk;
        }

        public void Start()
        {
            // Handlers are attached before the preview is enabled, so the first frame is not
            // missed; both SDK calls below block.
            SubscribeToCameraEvents();
            Props = camera.ReadProperties().Result;
            camera.EnablePreview(true).Wait();
        }

        private void SubscribeToCameraEvents()
        {
            camera.NewPreviewFrame +=
                CameraNewPreviewFrame;
            camera.PropertyChanged +=
                CameraPropertyChanged;
            camera.Closed +=
                CameraClosed;
            sdk.CameraListChanged +=
                OnCameraListChanged;
        }

        private void OnPlayingStarted()
        {
            started = true;
            PlayingStarted(this, new PlayingStartedEventArgs());
        }

        /// <summary>
        /// The first frame raises PlayingStarted once, even while paused. Paused frames are not
        /// forwarded. The bitmap the SDK passed in is released either way.
        /// </summary>
        private void CameraNewPreviewFrame(Bitmap frame)
        {
            if (!started)
                OnPlayingStarted();

            if (!paused)
            {
                // Receivers get a copy because the SDK bitmap is disposed below; the copy is not
                // disposed here.
                var buffer = (Bitmap)frame.Clone();

                NewFrame(this, new NewFrameEventArgs { Frame = buffer });
            }

            frame.Dispose();
        }

        private void CameraPropertyChanged()
        {
            // The whole property set is read again, blocking, before the event, so handlers see
            // the new values.
            Props = camera.ReadProperties().Result;
            PropertyChangedByCamera(this, EventArgs.Empty);
        }

        private void CameraClosed()
        {
            PlayingFinished(
                this,
                new PlayingFinishedEventArgs());
        }

        private void OnCameraListChanged()
        {
            // Any list change triggers a blocking query; for example, when another camera is
            // plugged in this ID is still listed and nothing happens.
            var deviceIsStillAvailable = sdk.GetCameras().Result
                .Any(ci => ci.ConnId == ID);

            // camera has been disconnected
            if (!deviceIsStillAvailable)
                Stop();
        }

        public void Stop()
        {
            // Stop closes the SDK camera but leaves the disposed flag and the list subscription as
            // they are.
            camera.Close();
        }

        public void Pause(bool pause)
        {
            // Only forwarding changes; frames still arrive, can raise PlayingStarted, and are
            // released.
            paused = pause;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (!disposed)
            {
                disposed = true;

                // The finalizer also reaches this branch, so the camera is closed whether or not
                // disposing is true.
                camera.Close();
                sdk.CameraListChanged -= OnCameraListChanged;
            }
        }

        ~CsCamera()
        {
            Dispose(false);
        }

        public void SetMeteringMode(string value)
        {
            camera.SetMeteringMode(value);
        }

        public void SetFlashMode(string value)
        {
            camera.SetFlashMode(value);
        }

        public void SetWhiteBalance(string value)
        {
            camera.SetWhiteBalance(value);
        }

        public void SetExposureMode(string value)
        {
            camera.SetExposureMode(value);
        }

        public void SetIsoSpeed(string value)
        {
            camera.SetISOSpeed(value);
        }

        public void SetImageSize(string value)
        {
            camera.SetImageSize(value);
        }

        public void SetExposureCompensation(string value)
        {
            camera.SetExposureCompensation(value);
        }

        public void SetAperture(string value)
        {
            camera.SetAperture(value);
        }

        public void SetShutter(string value)
        {
            camera.SetShutter(value);
        }

        public void StartZoomIn()
        {
            camera.ZoomControlStart(TELTARIA.ZoomDirection.In);
        }

        public void StartZoomOut()
        {
            camera.ZoomControlStart(TELTARIA.ZoomDirection.Out);
        }

        public void StopZoom()
        {
            camera.ZoomControlStop();
        }

        public Task CaptureTo(string fileName)
        {
            return camera.Shoot()
                .ContinueWith(t =>
                {
                    try
                    {
                        // FileMode.Create overwrites any existing file with the same name.
                        using (var writer = new BinaryWriter(File.Open(fileName, FileMode.Create)))
                        {
                            writer.Write(TELTARIA.GetFileData(t.Result));
                            writer.Flush();
                        }

                        Log.InfoFormat("New file: {0} => {1}\r\n",
                            t.Result.FileName, fileName);
                    }
                    catch (Exception ex)
                    {
                        Log.ErrorFormat("Shoot failed: {0}", ex);
                    }
                }
            );
        }
    }
}
