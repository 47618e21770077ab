/*
 * Connects one camera at a time from the camera list, passes its start, frame and stop events to
 * the worker, and drives capture, pause, zoom and camera properties. Camera settings flow both
 * ways through application settings: saved values are pushed to the camera on connect and on
 * profile change, and values the camera reports are written back and saved. The camera field is
 * the shared state, and it becomes null only when a new connection begins or when the current
 * camera reports that it finished playing. CameraPropertyChanged fires after a sync in either
 * direction.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reactive;
using System.Reactive.Subjects;
using Mars.Common;
using Mars.Common.Exceptions;
using Mars.Common.Logging;
using Mars.Common.Tools;
using Mars.inPhoto.Core;
using Mars.inPhoto.Core.Processing;

namespace Mars.inPhoto.Cs
{
    public class ApplicationController : ApplicationControllerBase
    {
        private CsCamera camera;

        /// <summary>
        /// Must hold a CameraList instance, because ConnectCamera casts to that type to open a
        /// camera and the cast yields null for any other list.
        /// </summary>
        public ICameraList CameraList { get; set; }

        public IObservable<Unit> CameraPropertyChanged => cameraPropertyChanged;
        /// <summary>
        /// Signals only that camera values changed; it carries no data.
        /// </summary>
        private readonly Subject<Unit> cameraPropertyChanged = new Subject<Unit>();

        public ApplicationController(Worker worker)
        {
            this.worker = worker;
            // The settings-profile event is static, so a profile change reaches this controller
            // whether or not a camera is open.
            CSModuleAppSettings.ProfileChanged += ProfileChanged;

            PreviewFrameSize = new Size(320, 240);
            }

        public override void ConnectCamera(ICameraInfo cameraInfo)
        {
            // Asking again for the ID already open returns early, so the running camera is not
            // restarted and saved settings are not sent again.
            if (camera != null && camera.ID == cameraInfo.ID)
            {
                    return;
                }

                try
                {
                    // The previous camera is released before the new one is opened, and its late
                    // PlayingFinished no longer concerns the controller.
                    DisposeCamera();
                    camera = null;

                    // Blocks until the SDK has opened the device, because ConnectToCamera waits on
                    // the open task.
                    camera = (CameraList as CameraList)
                        .ConnectToCamera((CameraInfo)cameraInfo);

                    Log.Info("New camera connected");
                    Log.InfoFormat("    {0}", cameraInfo.Name);

                    // Handlers are attached and saved settings sent before Start turns the preview
                    // on, so the first frame and PlayingStarted already reach the worker.
                    SubscribeToCameraEvents();
                    SendSavedParamsToCamera();

                    // The chosen camera's ID is recorded in core settings before Start runs.
                    Core.Properties.Settings.Default.CameraName = cameraInfo.ID;

                    camera.Start();
                    OnCameraConnected(camera.DisplayName);
                }
                catch (MarsException)
                {
                // If opening failed, the field is still null and listeners are told of a
                // disconnect; if a later step failed, the opened camera is disposed instead.
                if (camera != null)
                    {
                    DisposeCamera();
                    }
                else
                {
                    OnCameraDisconnected();
                }
            }
        }

        private void SendSavedParamsToCamera()
        {
            // Settings holding an empty string are skipped and are not sent to the camera.
            void SetParam(Action<string> setter, string param)
            {
                if (param != "")
                    setter(param);
            }

            SetParam(camera.SetExposureMode, Properties.Settings.Default.CPExposureMode);
            SetParam(camera.SetFlashMode, Properties.Settings.Default.CPFlashMode);
            SetParam(camera.SetWhiteBalance, Properties.Settings.Default.CPWhiteBalance);
            SetParam(camera.SetIsoSpeed, Properties.Settings.Default.CPISOSpeed);
            SetParam(camera.SetMeteringMode, Properties.Settings.Default.CPMeteringMode);
            SetParam(camera.SetImageSize, Properties.Settings.Default.CPImageSize);
            SetParam(camera.SetExposureCompensation, Properties.Settings.Default.CPExposureCompensation);
            SetParam(camera.SetAperture, Properties.Settings.Default.CPAperture);
            SetParam(camera.SetShutter, Properties.Settings.Default.CPShutter);

            // One notification follows all nine values rather than one per value.
            cameraPropertyChanged.OnNext(Unit.Default);
        }

        private void SubscribeToCameraEvents()
        {
            // PlayingStarted and NewFrame are anonymous lambdas forwarding to the worker, so
            // UnsubscribeFromCameraEvents cannot detach them.
            camera.PlayingStarted +=
                (s, e) => worker.CameraPlayingStarted();
            camera.PlayingFinished +=
                CameraPlayingFinished;
            camera.NewFrame +=
                (s, e) => worker.CameraNextFrame(e.Frame);
            camera.PropertyChangedByCamera +=
                PropertyChangedByCamera;
        }

        private void UnsubscribeFromCameraEvents()
        {
            camera.PlayingFinished -=
                CameraPlayingFinished;
            camera.PropertyChangedByCamera -=
                PropertyChangedByCamera;
        }

        private void PropertyChangedByCamera(object sender, EventArgs eventArgs)
        {
            // With no current camera there are no properties to copy, so the event is ignored.
            if (camera == null)
                return;

            // This is the reverse of SendSavedParamsToCamera: each value the camera reports
            // overwrites its saved setting, and Save then persists them.
            Properties.Settings.Default.CPExposureMode = camera.Props.ExposureMode;
            Properties.Settings.Default.CPFlashMode = camera.Props.FlashMode;
            Properties.Settings.Default.CPWhiteBalance = camera.Props.WhiteBalance;
            Properties.Settings.Default.CPISOSpeed = camera.Props.ISOSpeed;
            Properties.Settings.Default.CPImageSize = camera.Props.ImageSize;
            Properties.Settings.Default.CPMeteringMode = camera.Props.MeteringMode;
            Properties.Settings.Default.CPExposureCompensation = camera.Props.ExposureCompensation;
            Properties.Settings.Default.CPAperture = camera.Props.Aperture;
            Properties.Settings.Default.CPShutter = camera.Props.Shutter;

            Properties.Settings.Default.Save();

            cameraPropertyChanged.OnNext(Unit.Default);
        }

        private void DisposeCamera()
        {
            // The field is not cleared here; ConnectCamera clears it itself, and
            // CameraPlayingFinished clears it when that camera reports it finished.
            camera?.Dispose();
        }

        private void CameraPlayingFinished(object sender, PlayingFinishedEventArgs e)
        {
            // A camera released for another one finishes later; the current camera stays.
            if (sender != camera)
                return;

            Log.Info("Camera stopped:");

            Log.InfoFormat("    {0}", camera.DisplayName);

            // Unsubscribing goes through the field, so it must run before the field is set to
            // null.
            UnsubscribeFromCameraEvents();

            OnCameraDisconnected();

            camera = null;
        }

        private void CameraShootButtonPressed(object sender, EventArgs e)
        {
        }

        public override string CurrentCameraID =>
            camera?.ID;

        public override bool IsCameraConnected =>
            camera != null;

        public CsCamera Camera => camera;
        public override void Initialize()
        {
            base.Initialize();

            previewResizingProcessor.IsEnabled = false;
        }

        public override void Stop()
        {
            // The field stays set, so IsCameraConnected remains true until CameraPlayingFinished
            // or a new connection clears it.
            DisposeCamera();
        }

        public override void Pause()
        {
            // Pausing only stops CsCamera from forwarding frames; the preview keeps arriving and
            // is dropped.
            camera?.Pause(true);
        }

        public override void Resume()
        {
            camera?.Pause(false);
        }

        public override bool CaptureImage(ICaptureDestination destination)
        {
            // With no camera the method returns true and nothing is captured; a capture attempt
            // returns false.
            if (camera == null)
                return true;

            // The temp folder is created on demand, and a random file name keeps each capture in
            // its own file.
            if (!Directory.Exists(AppInfo.TempDir))
            {
                Directory.CreateDirectory(AppInfo.TempDir);
            }

            var tempFileName =
                Path.Combine(AppInfo.TempDir, Path.GetRandomFileName());

            // Blocks until the shot is handled; CaptureTo logs a failed shot or write and its task
            // still completes, so the steps below run in either case.
            camera.CaptureTo(tempFileName).Wait();

            OnImageCaptured(tempFileName);

            // The worker processes the temp file into the destination, and its result is passed on
            // through OnCaptureCompleted.
            var result = worker.ProcessCaptured(tempFileName, destination);
            OnCaptureCompleted(result);

            return false;
        }

        public override void UpdateAeAf()
        {
        }

        /// <summary>
        /// Without a camera or zoom data, the range defaults to 0 to 100 and the current zoom to 0.
        /// </summary>
        public int MinZoom => camera?.Props?.Zoom?.MinValue ?? 0;
        public int MaxZoom => camera?.Props?.Zoom?.MaxValue ?? 100;
        public int Zoom => camera?.Props?.Zoom?.CurrentValue ?? 0;

        public void StartZoomIn()
        {
            camera?.StartZoomIn();
        }

        public void StartZoomOut()
        {
            camera?.StartZoomOut();
        }

        public void StopZoom()
        {
            camera?.StopZoom();
        }

        private void ProfileChanged(object sender, EventArgs args)
        {
            // With no camera nothing is sent now; ConnectCamera sends the saved values on the next
            // connection.
            if (camera != null)
            SendSavedParamsToCamera();
        }
    }
}
