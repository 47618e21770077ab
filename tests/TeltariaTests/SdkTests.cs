/*
 * Tests the teltaria SDK directly: a TELTARIA session starts the helper process, talks to it over
 * pipes, lists and opens cameras, and each Camera runs preview, shooting, property reads and
 * setters, zoom and close. Results arrive as tasks, which the tests block on. Failures come back
 * as faulted tasks whose innermost message Failure extracts. Each test gets a new session,
 * disposed after it, with the working folder set so the helper can be found.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using teltaria;
using Xunit;

// The helper's pipe names are fixed, so only one session can run at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TeltariaTests
{
    /// <summary>The SDK through TELTARIA and Camera against the helper stand-in over the real pipes.</summary>
    public class SdkTests : IDisposable
    {
        /// <summary>
        /// A fresh session per test, ended by Dispose.
        /// </summary>
        private readonly TELTARIA sdk = new TELTARIA();

        public SdkTests()
        {
            // TELTARIA starts teltaria.exe by name; the helper stand-in is built beside the tests.
            Environment.CurrentDirectory = Host.Here;
        }

        public void Dispose() => sdk.Dispose();

        /// <summary>
        /// Starts the session, lists the cameras and opens the first by its ConnId, blocking on
        /// both tasks.
        /// </summary>
        private Camera OpenFirst()
        {
            sdk.Init();
            return sdk.OpenCamera(sdk.GetCameras().Result[0].ConnId).Result;
        }

        internal static string Failure(Task task)
        {
            // Wait throws AggregateException when the task faults within 5 s; a task that succeeds
            // or runs longer fails the assertion instead. The message of the last inner exception
            // after flattening is returned.
            var ex = Assert.ThrowsAny<AggregateException>(() => task.Wait(5000));
            return ex.Flatten().InnerExceptions.Last().Message;
        }

        [Fact]
        public void SessionStartsTheHelperWithItsLogAndEndsOnDispose()
        {
            var logPath = Path.GetTempFileName();
            // Set before Init so the helper's log goes to this file.
            sdk.initLogFilePath = logPath;
            sdk.Init();
            Assert.Equal(2, sdk.GetCameras().Result.Length);

            // Disposing here ends the session early; the class's Dispose then runs on an already
            // disposed session.
            sdk.Dispose();

            // The log shows the helper handled the open call and then exited.
            Assert.Contains("call Open", File.ReadAllText(logPath));
            Assert.Contains("helper exits", File.ReadAllText(logPath));
            // After Dispose, new calls fail with "TELTARIA closed" instead of reaching the helper.
            Assert.Equal("TELTARIA closed", Failure(sdk.GetCameras()));
            Assert.Equal("TELTARIA closed", Failure(sdk.OpenCamera("SIM-0001")));
        }

        [Fact]
        public void CameraListChangedAnnouncesTheListedCameras()
        {
            var changed = new ManualResetEventSlim();
            // Subscribed before Init so the first list announcement is not missed.
            sdk.CameraListChanged += () => changed.Set();
            sdk.Init();

            Assert.True(changed.Wait(5000));
            var cameras = sdk.GetCameras().Result;
            Assert.Equal(new[] { "SIM-0001", "SIM-0002" }, cameras.Select(c => c.ConnId));
            Assert.Equal("Simulated Camera A", cameras[0].Name);
        }

        [Fact]
        public void OpenCameraGivesAnActiveCameraAndAnUnknownIdFails()
        {
            var camera = OpenFirst();

            Assert.True(camera.Active);
            // An ID the helper does not list fails with "TELTARIA failed".
            Assert.Equal("TELTARIA failed", Failure(sdk.OpenCamera("NO-SUCH-ID")));
        }

        [Fact]
        public void PreviewDeliversPngFramesAsBitmaps()
        {
            var camera = OpenFirst();
            var frames = new SemaphoreSlim(0);
            Bitmap last = null;
            camera.NewPreviewFrame += bmp => { last = bmp; frames.Release(); };

            // The task's result tells whether preview was turned on.
            Assert.True(camera.EnablePreview(true).Result);

            Assert.True(camera.Preview);
            // Two frames are awaited, up to 5 s each, before the size is checked.
            Assert.True(frames.Wait(5000) && frames.Wait(5000));
            // Preview frames are 320 by 240, smaller than the 1024x768 shots.
            Assert.Equal(new Size(320, 240), last.Size);
        }

        [Fact]
        public void ShootGivesJpegBytesAtTheImageSize()
        {
            var camera = OpenFirst();

            var result = camera.Shoot().Result;
            // GetFileData returns the bytes of the shot named by the result.
            var data = TELTARIA.GetFileData(result);

            Assert.EndsWith(".JPG", result.FileName);
            // 0xFF 0xD8 is the JPEG start-of-image marker.
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, data.Take(2));
            using (var image = Image.FromStream(new MemoryStream(data)))
                Assert.Equal(new Size(1024, 768), image.Size);
        }

        [Fact]
        public void ReadPropertiesGivesListsValuesZoomAndBattery()
        {
            var props = OpenFirst().ReadProperties().Result;

            Assert.Contains("640x480", props.SupportedImageSize);
            Assert.Equal("1024x768", props.ImageSize);
            Assert.Equal(new[] { "Auto", "On", "Off" }, props.SupportedFlashMode);
            Assert.Equal("Auto", props.FlashMode);
            Assert.Contains(props.ExposureMode, props.SupportedExposureMode);
            Assert.Equal(1, props.Zoom.MinValue);
            Assert.Equal(10, props.Zoom.MaxValue);
            Assert.Equal(teltaria.api.BatteryStatus.Normal, props.Battery.Status);
            Assert.InRange(props.Battery.LevelPercent, 1, 100);
        }

        [Fact]
        public void EachSetterReachesItsOwnPropertyAndARefusedValueFails()
        {
            var camera = OpenFirst();
            var changes = new SemaphoreSlim(0);
            camera.PropertyChanged += () => changes.Release();
            // Each entry pairs a setter with readers for the property it sets and for its
            // supported list, so a setter wired to the wrong property shows up as a mismatch.
            var setters = new (Func<string, Task<bool>> set, Func<Properties, string> get, Func<Properties, string[]> supported)[]
            {
                (camera.SetImageSize, p => p.ImageSize, p => p.SupportedImageSize),
                (camera.SetMeteringMode, p => p.MeteringMode, p => p.SupportedMeteringMode),
                (camera.SetWhiteBalance, p => p.WhiteBalance, p => p.SupportedWhiteBalance),
                (camera.SetFlashMode, p => p.FlashMode, p => p.SupportedFlashMode),
                (camera.SetExposureCompensation, p => p.ExposureCompensation, p => p.SupportedExposureCompensation),
                (camera.SetISOSpeed, p => p.ISOSpeed, p => p.SupportedISOSpeed),
                (camera.SetAperture, p => p.Aperture, p => p.SupportedAperture),
                (camera.SetShutter, p => p.Shutter, p => p.SupportedShutter),
                (camera.SetExposureMode, p => p.ExposureMode, p => p.SupportedExposureMode),
            };
            var before = camera.ReadProperties().Result;

            foreach (var s in setters)
                Assert.True(s.set(s.supported(before).Last()).Result);

            var after = camera.ReadProperties().Result;
            foreach (var s in setters)
                Assert.Equal(s.supported(before).Last(), s.get(after));
            // One PropertyChanged per setter: nine waits.
            for (int i = 0; i < setters.Length; i++)
                Assert.True(changes.Wait(5000));
            // A value outside the supported list fails with "failed".
            Assert.Equal("failed", Failure(camera.SetFlashMode("Sometimes")));
            // Setting the value it already has is accepted and reports no change.
            Assert.True(camera.SetFlashMode("Off").Result);
            // No report may arrive within 500 ms: Off is the last of Auto, On, Off, so the loop
            // above already set it.
            Assert.False(changes.Wait(500));
        }

        [Fact]
        public void ZoomStartMovesTheZoomUntilStopped()
        {
            var camera = OpenFirst();
            var changes = new SemaphoreSlim(0);
            camera.PropertyChanged += () => changes.Release();

            // The zoom keeps moving in until stopped; two changes from 1 put it at 3 or more.
            Assert.True(camera.ZoomControlStart(TELTARIA.ZoomDirection.In).Result);
            Assert.True(changes.Wait(5000) && changes.Wait(5000));
            Assert.True(camera.ZoomControlStop().Result);
            // The first sleep lets the stop settle; the second shows the zoom no longer moves
            // afterwards.
            Thread.Sleep(400);
            var zoomedIn = camera.ReadProperties().Result.Zoom.CurrentValue;
            Thread.Sleep(400);

            Assert.InRange(zoomedIn, 3, 10);
            Assert.Equal(zoomedIn, camera.ReadProperties().Result.Zoom.CurrentValue);
            Assert.True(camera.ZoomControlStart(TELTARIA.ZoomDirection.Out).Result);
            Assert.True(changes.Wait(5000));
            camera.ZoomControlStop().Wait();
            // Zooming out after at least one change leaves the zoom below where zooming in ended.
            Assert.True(camera.ReadProperties().Result.Zoom.CurrentValue < zoomedIn);
        }

        [Fact]
        public void CloseRaisesClosedAndLaterCallsOnTheCameraFail()
        {
            var camera = OpenFirst();
            var closed = new ManualResetEventSlim();
            var frames = 0;
            camera.Closed += () => closed.Set();
            // Counts frames so the test can show none arrive after closing.
            camera.NewPreviewFrame += _ => frames++;
            camera.EnablePreview(true).Wait();

            // Close's result must be true, and Closed must be raised as well.
            Assert.True(camera.Close().Result);

            Assert.True(closed.Wait(5000));
            Assert.False(camera.Active);
            // No frames may arrive in the 500 ms after closing.
            var seen = frames;
            Thread.Sleep(500);
            Assert.Equal(seen, frames);
            // Calls on a closed camera fail with "failed".
            Assert.Equal("failed", Failure(camera.ReadProperties()));
        }
    }
}
