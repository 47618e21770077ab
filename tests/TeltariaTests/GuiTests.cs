/*
 * Drives the camera settings dialogs and the settings UI service on a real WinForms window, with a
 * camera connected through Host before each test. The test class itself serves as the info bar and
 * the hot key manager, so the dialogs' battery label and forwarded keys land in its own members.
 * Checks find controls by name and wait for asynchronous camera updates by pumping messages in
 * Until. They read private camera fields through reflection to see when a dialog has let the
 * camera go.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reactive.Concurrency;
using System.Threading;
using System.Windows.Forms;
using Mars.Common;
using Mars.inPhoto.Core.Services;
using Mars.inPhoto.Core.UI.HotKeys;
using Mars.inPhoto.Core.UI.InfoBar;
using Mars.inPhoto.Cs;
using Mars.inPhoto.Cs.Gui;
using Xunit;

namespace TeltariaTests
{
    /// <summary>The real dialogs and services with a connected camera on the helper stand-in.</summary>
    public class GuiTests : IDisposable, IInfoBarControls, IHotKeyManager
    {
        /// <summary>
        /// xUnit builds a fresh instance per test, so each test gets its own Host, window, service
        /// registry and connected camera, and Dispose tears them down.
        /// </summary>
        private readonly Host host = new Host();
        private readonly Form mainWindow = new Form();
        private readonly ServiceHost services = new ServiceHost();
        private readonly CsCamera camera;
        /// <summary>
        /// Set by ProcessKey, so a test can see which key a dialog handed on.
        /// </summary>
        private Keys lastHotKey;

        /// <summary>
        /// Given to the services as the info bar's battery control; BatteryLevelFollowsTheCamera
        /// reads its text.
        /// </summary>
        public Control BatteryLevelStatus { get; } = new Label();

        /// <summary>
        /// Records the key and reports it handled only for F5; the full dialog test expects F5 to
        /// come back as handled.
        /// </summary>
        public bool ProcessKey(Keys key)
        {
            lastHotKey = key;
            return key == Keys.F5;
        }

        public GuiTests()
        {
            // The window is shown so its controls get window handles before any dialog is made
            // against it.
            mainWindow.Controls.Add(BatteryLevelStatus);
            mainWindow.Show();
            services.Add<IInfoBarControls>(this);
            services.Add(host.Controller);
            // The immediate scheduler runs scheduled work on the calling thread, so camera updates
            // need no separate dispatcher in these tests.
            services.Add<IScheduler>(Scheduler.Immediate);
            // The settings UI test expects a CameraSettingsForm among the open forms, built with
            // this class as its info bar and hot key helper.
            services.Add<Func<ICameraSettingsForm>>(() => new CameraSettingsForm(mainWindow, this));
            // Registers the remaining services from the dialogs' assembly; ICameraSettingsUI is
            // resolved from this registry later.
            services.Register(typeof(ICameraSettingsForm).Assembly);
            // Connecting comes after every registration, so the services are in place before the
            // camera's first reports.
            camera = host.Connect();
        }

        public void Dispose()
        {
            // The window goes first, taking its child controls with it; Host then stops the
            // controller and restores the camera list file.
            mainWindow.Dispose();
            host.Dispose();
        }

        /// <summary>Pumps the window messages until the condition holds.</summary>
        private static bool Until(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            // Polls every 20 ms, pumping messages with DoEvents so updates posted to this thread
            // run; returns false once 5 s pass without the condition holding, which callers turn
            // into a failed Assert.True.
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > 5000)
                    return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>
        /// Searches child controls at any depth; Single throws when the name matches none or
        /// several, and the cast throws for a control of another type.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        [Fact]
        public void FullDialogShowsTheCameraAndSendsChoicesBack()
        {
            var form = new CameraSettingsForm(mainWindow, this);
            form.Show();
            form.SetCamera(camera);

            // The zoom box shows the current value followed by the range in brackets: 1 within 1
            // to 10 gives "1 [1 - 10]".
            Assert.Equal("1 [1 - 10]", Find<TextBox>(form, "tbZoom").Text);
            Assert.Equal("1024x768", Find<TextBox>(form, "tbImageSize").Text);
            // The three arrays are matched by index, so each list name must sit at the same
            // position as its supported-values reader and its current-value reader.
            var lists = new[] { "cbWhiteBalance", "cbFlashMode", "cbExposureMode", "cbIsoSpeed", "cbMeteringMode", "cbExposureCompensation", "cbAperture", "cbShutter" };
            var supported = new Func<teltaria.Properties, string[]>[] { p => p.SupportedWhiteBalance, p => p.SupportedFlashMode, p => p.SupportedExposureMode, p => p.SupportedISOSpeed, p => p.SupportedMeteringMode, p => p.SupportedExposureCompensation, p => p.SupportedAperture, p => p.SupportedShutter };
            var current = new Func<teltaria.Properties, string>[] { p => p.WhiteBalance, p => p.FlashMode, p => p.ExposureMode, p => p.ISOSpeed, p => p.MeteringMode, p => p.ExposureCompensation, p => p.Aperture, p => p.Shutter };
            for (int i = 0; i < lists.Length; i++)
            {
                var box = Find<ComboBox>(form, lists[i]);
                Assert.Equal(supported[i](camera.Props), box.Items.Cast<string>());
                Assert.Equal(current[i](camera.Props), box.SelectedItem);
            }

            // A choice goes to the camera, and the camera's change comes back to the dialog.
            Find<ComboBox>(form, "cbExposureMode").SelectedItem = "Manual";
            // The choice reaches the camera asynchronously, hence the wait; the camera's exposure
            // compensation must then read "0".
            Assert.True(Until(() => camera.Props.ExposureMode == "Manual"));
            Assert.Equal("0", camera.Props.ExposureCompensation);
            // The camera's changes refresh a locked dialog, and it stays locked.
            form.SetLocked(true);
            camera.StartZoomIn();
            // Zooming in from 1 while locked must still move the zoom box to 3, shown as text
            // starting "3 ".
            Assert.True(Until(() => Find<TextBox>(form, "tbZoom").Text.StartsWith("3 ")));
            camera.StopZoom();
            // Fails if either the shutter list or the zoom box is enabled after the refresh.
            Assert.False(Find<ComboBox>(form, "cbShutter").Enabled || Find<TextBox>(form, "tbZoom").Enabled);

            // ProcessCmdKey is protected on Form, so reflection calls it with F5; the dialog must
            // pass the key to ProcessKey and return its true result.
            var processCmdKey = typeof(Form).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            var args = new object[] { new Message(), Keys.F5 };
            Assert.True((bool)processCmdKey.Invoke(form, args));
            Assert.Equal(Keys.F5, lastHotKey);

            // When the camera finishes, the dialog lets it go.
            host.Controller.Stop();
            // Waits for the controller's CameraDisconnected before checking the dialog.
            Assert.True(Host.Saw(host.Disconnected));
            // The dialog's private camera field becomes null once it has let the camera go.
            var bound = typeof(CameraSettingsForm).GetField("camera", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            Assert.True(Until(() => bound.GetValue(form) == null));
            // Unlocking and choosing a shutter after unbinding must not throw, with no camera left
            // to receive the choice.
            form.SetLocked(false);
            Find<ComboBox>(form, "cbShutter").SelectedItem = "1/250";
            form.Close();
        }

        [Fact]
        public void ReducedDialogShowsZoomImageSizeAndFlashMode()
        {
            // A dialog closed while bound lets the camera go.
            var bound = typeof(CameraSettingsFormId).GetField("camera", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            var closed = new CameraSettingsFormId(mainWindow, this);
            closed.Show();
            closed.SetCamera(camera);
            closed.Close();
            // Closing while bound must clear the private camera field at once, with no wait.
            Assert.Null(bound.GetValue(closed));

            var form = new CameraSettingsFormId(mainWindow, this);
            form.Show();
            form.SetCamera(camera);

            // Same zoom and image size text as the full dialog, from the same camera.
            Assert.Equal("1 [1 - 10]", Find<TextBox>(form, "tbZoom").Text);
            Assert.Equal("1024x768", Find<TextBox>(form, "tbImageSize").Text);
            var flash = Find<ComboBox>(form, "cbFlashMode");
            // The flash list matches the camera's supported flash modes, with the current Auto
            // selected.
            Assert.Equal(new[] { "Auto", "On", "Off" }, flash.Items.Cast<string>());
            Assert.Equal("Auto", flash.SelectedItem);
            // Layout check: label8's top must be 0 to 6 pixels below the flash list's top.
            Assert.InRange(Find<Label>(form, "label8").Top - flash.Top, 0, 6);

            flash.SelectedItem = "On";
            Assert.True(Until(() => camera.Props.FlashMode == "On"));

            // When the camera finishes, the dialog lets it go, and a later choice goes nowhere.
            host.Controller.Stop();
            Assert.True(Until(() => bound.GetValue(form) == null));
            // The assignment must not throw once no camera is bound.
            flash.SelectedItem = "Off";
            form.Close();
        }

        [Fact]
        public void SettingsUIShowsOnceAtTheSavedPlaceAndSavesItOnClose()
        {
            // Resolved from the registry filled in the constructor.
            var ui = services.Get<ICameraSettingsUI>();
            var visible = new System.Collections.Generic.List<bool>();
            // Records every value FormVisible pushes, so the list shows how often the dialog
            // opened and closed.
            ui.FormVisible.Subscribe(v => visible.Add(v));

            ui.Show();
            // A second Show while the dialog is open must not open another one: the list holds a
            // single true and only one CameraSettingsForm is open.
            ui.Show();
            var form = Application.OpenForms.OfType<CameraSettingsForm>().Single();
            Assert.Equal(new[] { true }, visible);
            Assert.Equal("1 [1 - 10]", Find<TextBox>(form, "tbZoom").Text);

            ui.SetLocked(true);
            Assert.False(Find<ComboBox>(form, "cbFlashMode").Enabled);
            // SetVisible hides and shows the form without a FormVisible report; after the close
            // the list is only true then false.
            ui.SetVisible(false);
            Assert.False(form.Visible);
            ui.SetVisible(true);
            // Moving the form before closing gives it a location to save.
            form.Location = new Point(123, 45);
            form.Close();

            Assert.Equal(new[] { true, false }, visible);
            // The location is written to Cs.settings in the data folder; the wait allows the write
            // to finish after Close returns.
            Assert.True(Until(() => File.ReadAllText(Path.Combine(AppInfo.DataDir, "Cs.settings")).Contains("CameraControlsLocation=123, 45")));
            ui.Show();
            // The new dialog opens at the saved location.
            var reopened = Application.OpenForms.OfType<CameraSettingsForm>().Single();
            Assert.Equal(new Point(123, 45), reopened.Location);

            // The closed dialog has let the camera go: a camera-side change reaches the controller
            // and the new dialog, with no throw from the disposed one on the way.
            while (host.PropertyChanged.Wait(0)) { }
            camera.SetWhiteBalance("Cloudy");
            Assert.True(Host.Saw(host.PropertyChanged));
            Assert.True(Until(() => (string)Find<ComboBox>(reopened, "cbWhiteBalance").SelectedItem == "Cloudy"));
            ui.Close();
        }

        [Fact]
        public void BatteryLevelFollowsTheCamera()
        {
            // Connecting announces the saved settings before the camera's properties are read.
            Assert.Equal("n/a", BatteryLevelStatus.Text);

            // A camera property change, here white balance, must bring the label to the camera's
            // battery level of 100%.
            camera.SetWhiteBalance("Cloudy");

            Assert.True(Until(() => BatteryLevelStatus.Text == "100%"));
        }
    }
}
