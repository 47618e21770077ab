/*
 * Builds the camera module the way the application joins it, with settings, worker, camera list
 * and controller running against the helper process. The tests cover discovery, connecting,
 * preview, capture, property saving, profiles, zoom and disconnection. Host owns the setup: it
 * points the working and data folders at test locations, blanks every saved camera setting, and
 * turns worker and controller events into semaphores that tests wait on with Saw. Each ModuleTests
 * instance makes one Host and disposes it, which stops the controller and puts back the camera
 * list file that a test may rewrite.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using Mars.Common;
using Mars.Common.Tools;
using Mars.inPhoto.Core;
using Mars.inPhoto.Core.Processing;
using Mars.inPhoto.Cs;
using Xunit;

namespace TeltariaTests
{
    /// <summary>The module's classes joined as the host joins them, against the helper stand-in.</summary>
    public class Host : IDisposable
    {
        /// <summary>
        /// Keys of every camera setting the module saves; the constructor blanks them all, and the
        /// profile test expects a saved profile to hold exactly these keys.
        /// </summary>
        public static readonly string[] SettingNames =
        {
            "CPWhiteBalance", "CPFlashMode", "CPExposureMode", "CPMeteringMode", "CPISOSpeed",
            "CPImageSize", "CPExposureCompensation", "CPAperture", "CPShutter"
        };
        /// <summary>The tests' folder, where the helper stand-in is built.</summary>
        public static readonly string Here = Path.GetDirectoryName(typeof(Host).Assembly.Location);
        /// <summary>
        /// The camera list file the helper reads; its text is kept in camerasText and written back
        /// on Dispose, since UnpluggingTheCameraDisconnectsIt overwrites it.
        /// </summary>
        private static readonly string CamerasFile = Path.Combine(Here, "cameras.txt");
        private readonly string camerasText;

        public readonly CSModuleAppSettings Settings;
        public readonly Worker Worker = new Worker();
        public readonly CameraList List;
        public readonly ApplicationController Controller;
        /// <summary>
        /// Each semaphore is released once per event, so a test can wait for a given number of
        /// frames, disconnections or property reports, or drain old ones with Wait(0) first.
        /// </summary>
        public readonly SemaphoreSlim Frames = new SemaphoreSlim(0), Disconnected = new SemaphoreSlim(0),
            PropertyChanged = new SemaphoreSlim(0);
        /// <summary>
        /// Interlocked keeps the count right if PlayingStarted fires on another thread; the preview
        /// test expects it to stay 1.
        /// </summary>
        public int PlayingStarted;

        public Host()
        {
            // The helper is started by name, so the working folder must be the tests' folder where
            // it is built.
            Environment.CurrentDirectory = Here;
            // Settings files such as Cs.settings go into a temp folder, which the tests then read
            // back.
            AppInfo.DataDir = Path.Combine(Path.GetTempPath(), "inPhotoTests");
            camerasText = File.ReadAllText(CamerasFile);
            Settings = new CSModuleAppSettings();
            // Blank values are not sent on connect, so the camera keeps its own values unless a
            // test sets one.
            foreach (var name in SettingNames)
                Settings.ModuleSettings[name] = "";
            List = new CameraList();
            // The list is set in the initializer, so it is in place when Initialize runs.
            Controller = new ApplicationController(Worker) { CameraList = List };
            Controller.Initialize();
            Worker.PlayingStarted += (s, e) => Interlocked.Increment(ref PlayingStarted);
            Worker.FrameReady += (s, e) => Frames.Release();
            Controller.CameraDisconnected += (s, e) => Disconnected.Release();
            Controller.CameraPropertyChanged.Subscribe(_ => PropertyChanged.Release());
        }

        /// <summary>
        /// Rewrites the file the helper reads its cameras from; each line is "name|ID".
        /// </summary>
        public void SetCamerasFile(string text) => File.WriteAllText(CamerasFile, text);

        public ICameraInfo Camera(int index)
        {
            // Blocks until the list reports ready, failing with a timeout after 5 s, so discovery
            // has finished before the list is read.
            List.CameraReady.Timeout(TimeSpan.FromSeconds(5)).FirstAsync().Wait();
            return List.Get()[index];
        }

        /// <summary>
        /// Connects the indexed camera and returns the controller's camera; with the default 0 that
        /// is SIM-0001.
        /// </summary>
        public CsCamera Connect(int index = 0)
        {
            Controller.ConnectCamera(Camera(index));
            return Controller.Camera;
        }

        /// <summary>Waits for count releases, then for the events to settle.</summary>
        public static bool Saw(SemaphoreSlim events, int count = 1)
        {
            // Consumes count releases, waiting up to 5 s for each, and returns false at the first
            // wait that times out; for count 3 the worst case is 15 s.
            for (int i = 0; i < count; i++)
                if (!events.Wait(5000))
                    return false;
            return true;
        }

        public void Dispose()
        {
            // Stop comes first so the camera is closed before the list is disposed, and the file
            // is restored last so the next Host reads the original list.
            Controller.Stop();
            List.Dispose();
            File.WriteAllText(CamerasFile, camerasText);
        }
    }

    public class ModuleTests : IDisposable
    {
        private readonly Host host = new Host();

        public void Dispose() => host.Dispose();

        [Fact]
        public void DiscoveryFillsTheListAndSignalsFoundAndReady()
        {
            // The first value CameraFound publishes must be true.
            Assert.True(host.List.CameraFound.Timeout(TimeSpan.FromSeconds(5)).FirstAsync().Wait());
            host.List.CameraReady.Timeout(TimeSpan.FromSeconds(5)).FirstAsync().Wait();

            var cameras = host.List.Get();
            // The IDs and names come from cameras.txt as the helper reads it.
            Assert.Equal(new[] { "SIM-0001", "SIM-0002" }, cameras.Select(c => c.ID));
            Assert.Equal("Simulated Camera B", cameras[1].Name);
        }

        [Fact]
        public void ConnectSendsSavedSettingsStoresTheCameraAndStartsThePreview()
        {
            // Only these two saved settings are non-blank, so only they are sent when connecting.
            host.Settings.ModuleSettings["CPFlashMode"] = "Off";
            host.Settings.ModuleSettings["CPExposureMode"] = "Manual";
            string connected = null;
            host.Controller.CameraConnected += (s, e) => connected = e.Data;

            var camera = host.Connect();

            Assert.Equal("Simulated Camera A", connected);
            Assert.True(host.Controller.IsCameraConnected);
            Assert.Equal("SIM-0001", host.Controller.CurrentCameraID);
            // The connected camera's ID is also stored as the application's CameraName setting.
            Assert.Equal("SIM-0001", Mars.inPhoto.Core.Properties.Settings.Default.CameraName);
            Assert.Equal("Off", camera.Props.FlashMode);
            Assert.Equal("Manual", camera.Props.ExposureMode);
            // Empty saved settings are not sent: the camera keeps its own values.
            Assert.Equal("Auto", camera.Props.WhiteBalance);
            Assert.Equal("0", camera.Props.ExposureCompensation);
            // Three frames show the preview started on its own after connecting.
            Assert.True(Host.Saw(host.Frames, 3));

            // Connecting the already connected camera again keeps the same CsCamera object.
            host.Controller.ConnectCamera(host.Camera(0));
            Assert.Same(camera, host.Controller.Camera);
        }

        [Fact]
        public void ConnectingAnotherCameraReleasesThePreviousOne()
        {
            var finished = new SemaphoreSlim(0);
            // PlayingFinished on the first camera marks the end of its preview once the second is
            // connected.
            host.Connect(0).PlayingFinished += (s, e) => finished.Release();

            host.Controller.ConnectCamera(host.Camera(1));

            Assert.True(Host.Saw(finished));
            // Gives the switch time to finish before the controller's state is read.
            Thread.Sleep(300);
            Assert.Equal("SIM-0002", host.Controller.CurrentCameraID);
            Assert.True(host.Controller.IsCameraConnected);
            Assert.Equal("SIM-0002", Mars.inPhoto.Core.Properties.Settings.Default.CameraName);
        }

        [Fact]
        public void PreviewStartsOnceAndPauseStopsTheFrames()
        {
            Bitmap frame = null;
            host.Worker.FrameReady += (s, e) => frame = e.Frame;
            host.Connect();
            var sdkFrames = new System.Collections.Concurrent.ConcurrentQueue<Bitmap>();
            // Reflection reaches the private SDK camera inside CsCamera so the test can collect
            // every frame the SDK raises, including ones skipped while paused.
            var sdkCamera = typeof(CsCamera).GetField("camera", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            ((teltaria.Camera)sdkCamera.GetValue(host.Controller.Camera)).NewPreviewFrame += sdkFrames.Enqueue;
            Assert.True(Host.Saw(host.Frames, 3));
            Assert.Equal(1, host.PlayingStarted);
            // Frames handed on are sized to the controller's PreviewFrameSize.
            Assert.Equal(host.Controller.PreviewFrameSize, frame.Size);

            host.Controller.Pause();
            // The sleep lets frames already in flight arrive and the loop drains their releases,
            // so the 600 ms wait after it sees only frames sent while paused.
            Thread.Sleep(300);
            while (host.Frames.Wait(0)) { }

            Assert.False(host.Frames.Wait(600));
            // The SDK's frames, handed on or skipped while paused, are released.
            Assert.NotEmpty(sdkFrames);
            // Reading Width of a disposed Bitmap throws ArgumentException, so this checks that
            // every SDK frame was disposed.
            Assert.All(sdkFrames, f => Assert.Throws<ArgumentException>(() => f.Width));
            host.Controller.Resume();
            Assert.True(Host.Saw(host.Frames, 2));
            // Resume restarts the frames without a second PlayingStarted.
            Assert.Equal(1, host.PlayingStarted);
        }

        /// <summary>
        /// Minimal ICaptureDestination that only gives the folder.
        /// </summary>
        private class Destination : ICaptureDestination
        {
            public string Folder { get; set; }
        }

        [Fact]
        public void CaptureWritesTheShotIntoTheDestinationAndReportsIt()
        {
            // A random name under the temp folder, so the shot lands in a fresh folder.
            var destination = new Destination { Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) };
            // With no camera connected, CaptureImage returns true.
            Assert.True(host.Controller.CaptureImage(destination));
            host.Connect();
            string captured = null, completed = null;
            host.Controller.ImageCaptured += (s, e) => captured = e.Data;
            host.Controller.CaptureCompleted += (s, e) => completed = e.Data;

            // Connected, it returns false, and both events must already have fired, since captured
            // and completed are read straight after.
            Assert.False(host.Controller.CaptureImage(destination));

            // The captured file lies under AppInfo.TempDir, and the completed file in the
            // destination folder matches it byte for byte.
            Assert.StartsWith(AppInfo.TempDir, captured);
            Assert.Equal(destination.Folder, Path.GetDirectoryName(completed));
            Assert.Equal(File.ReadAllBytes(captured), File.ReadAllBytes(completed));
            using (var image = Image.FromFile(completed))
                Assert.Equal(new Size(1024, 768), image.Size);
        }

        [Fact]
        public void ACameraSideChangeIsSavedAndReported()
        {
            var camera = host.Connect();
            // Drains the property reports from connecting.
            while (host.PropertyChanged.Wait(0)) { }

            camera.SetWhiteBalance("Cloudy");

            Assert.True(Host.Saw(host.PropertyChanged));
            Assert.Equal("Cloudy", camera.Props.WhiteBalance);
            // The image size is saved too although it was blank before, so a change saves the
            // camera's other current values, not only the one that changed.
            Assert.Equal("Cloudy", host.Settings.ModuleSettings["CPWhiteBalance"]);
            Assert.Equal("1024x768", host.Settings.ModuleSettings["CPImageSize"]);
            // The setting is also written to Cs.settings in the data folder.
            Assert.Contains("CPWhiteBalance=Cloudy", File.ReadAllText(Path.Combine(AppInfo.DataDir, "Cs.settings")));
        }

        [Fact]
        public void LoadingAProfileResendsItsSettingsToTheCamera()
        {
            var camera = host.Connect();
            var events = "";
            // The handlers append to one string so the test checks both which events fire and in
            // what order.
            EventHandler<EventArgs<string>> changed = (s, e) => events += "changed " + e.Data + ";";
            EventHandler<EventArgs<string>> updated = (s, e) => events += "updated " + e.Data + ";";
            EventHandler saving = (s, e) => events += "saving;";
            // These events are static, so they are removed in finally to keep them from outliving
            // this test.
            CSModuleAppSettings.ProfileChanged += changed;
            CSModuleAppSettings.ProfileUpdated += updated;
            CSModuleAppSettings.ProfileSaving += saving;
            try
            {
                camera.SetShutter("1/250");
                // One shutter change gives two property reports here, which are awaited before
                // saving.
                Assert.True(Host.Saw(host.PropertyChanged, 2));
                // The profile is saved with the shutter at 1/250 and the shutter then moved to
                // 1/30, so loading has something to restore.
                host.Settings.SaveProfile("fast");
                camera.SetShutter("1/30");
                Assert.True(Host.Saw(host.PropertyChanged));
                Assert.Equal("1/30", camera.Props.Shutter);

                host.Settings.LoadProfile("fast");

                // Loading resends the saved settings, bringing the shutter back to 1/250.
                Assert.True(Host.Saw(host.PropertyChanged, 2));
                Assert.Equal("1/250", camera.Props.Shutter);
                // Across the save and the load the events run saving, then updated, then changed,
                // the last two carrying the profile name.
                Assert.Equal("saving;updated fast;changed fast;", events);
                // The profile is stored as Cs.profile in a folder named after it under
                // ProfilesDir, one name=value line per setting.
                var saved = File.ReadAllLines(Path.Combine(Mars.Common.Profiles.ModuleAppSettings.ProfilesDir, "fast", "Cs.profile"));
                Assert.Equal(Host.SettingNames.OrderBy(n => n), saved.Select(l => l.Split('=')[0]).OrderBy(n => n));
            }
            finally
            {
                CSModuleAppSettings.ProfileChanged -= changed;
                CSModuleAppSettings.ProfileUpdated -= updated;
                CSModuleAppSettings.ProfileSaving -= saving;
            }
        }

        [Fact]
        public void ZoomInAndOutFromTheHost()
        {
            // Without a camera, StartZoomIn must not throw and the reported range is 0 to 100.
            host.Controller.StartZoomIn();
            Assert.Equal(0, host.Controller.MinZoom);
            Assert.Equal(100, host.Controller.MaxZoom);
            host.Connect();
            Assert.Equal(1, host.Controller.MinZoom);
            Assert.Equal(10, host.Controller.MaxZoom);
            Assert.Equal(1, host.Controller.Zoom);
            while (host.PropertyChanged.Wait(0)) { }

            host.Controller.StartZoomIn();
            // Three zoom reports from 1 put the zoom at 4 or more, which the range check below
            // expects.
            Assert.True(Host.Saw(host.PropertyChanged, 3));
            host.Controller.StopZoom();
            // Lets the stop take effect before the zoom is read.
            Thread.Sleep(500);
            var zoomedIn = host.Controller.Zoom;
            Assert.InRange(zoomedIn, 4, 10);
            host.Controller.StartZoomOut();
            Assert.True(Host.Saw(host.PropertyChanged));
            host.Controller.StopZoom();
            Thread.Sleep(300);

            Assert.True(host.Controller.Zoom < zoomedIn);
        }

        [Fact]
        public void UnpluggingTheCameraDisconnectsIt()
        {
            host.Connect(1);

            // The file now lists only the first camera, so the connected SIM-0002 has gone from
            // it.
            host.SetCamerasFile("Simulated Camera A|SIM-0001\n");

            Assert.True(Host.Saw(host.Disconnected));
            // The flag may clear after the event, so it is polled for up to 2 s.
            Assert.True(SpinWait.SpinUntil(() => !host.Controller.IsCameraConnected, 2000));
        }

        [Fact]
        public void StopClosesTheCameraAndDisconnects()
        {
            host.Connect();

            host.Controller.Stop();

            Assert.True(Host.Saw(host.Disconnected));
            // Camera is cleared after the disconnection event, so it too is polled.
            Assert.True(SpinWait.SpinUntil(() => host.Controller.Camera == null, 2000));
        }
    }
}
