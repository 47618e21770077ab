// The start: a short stand-in for the host photo application. It loads the camera module as the
// host does, shows a main window with the live preview and an info bar with the battery level, and
// takes the host's actions as commands typed on standard input.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading;
using System.Windows.Forms;
using Mars.Common.Tools;
using Mars.inPhoto.Core;
using Mars.inPhoto.Core.Processing;
using Mars.inPhoto.Core.Services;
using Mars.inPhoto.Core.UI.ControlExtensions;
using Mars.inPhoto.Core.UI.HotKeys;
using Mars.inPhoto.Core.UI.InfoBar;
using Mars.inPhoto.Cs;
using Mars.inPhoto.Cs.Gui;

namespace Mars.inPhoto.Start
{
    class MainWindow : Form, IInfoBarControls, IHotKeyManager, ICaptureDestination
    {
        private readonly PictureBox preview = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };

        public Control BatteryLevelStatus { get; } = new Label { Dock = DockStyle.Bottom, Height = 20 };
        public string Folder { get; set; }
        public Action Capture { get; set; }

        public MainWindow()
        {
            Text = "inPhoto";
            ClientSize = new Size(640, 500);
            Controls.Add(preview);
            Controls.Add(BatteryLevelStatus);
        }

        public void ShowFrame(Bitmap frame)
        {
            preview.InvokeIfRequired(() =>
            {
                var old = preview.Image;
                preview.Image = frame;
                old?.Dispose();
            });
        }

        /// <summary>The host's hot key: F8 captures into the last capture folder.</summary>
        public bool ProcessKey(Keys key)
        {
            if (key != Keys.F8)
                return false;
            Capture();
            return true;
        }
    }

    static class Program
    {
        private const string Help =
            "commands: list | connect <n> | dialog show [full|reduced] | dialog hide|lock|unlock|close | capture <folder> | " +
            "zoom in|out|stop|range | pause | resume | stop | profile save|load <name> | quit";
        private static string startDir;

        [STAThread]
        static void Main()
        {
            startDir = Environment.CurrentDirectory;
            // The module's SDK starts the camera helper, teltaria.exe, from beside this program.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;

            var window = new MainWindow { Folder = Path.Combine(startDir, "captures") };
            var settings = new CSModuleAppSettings();
            var worker = new Worker();
            var list = new CameraList();
            var controller = new ApplicationController(worker) { CameraList = list };
            controller.Initialize();
            var reduced = false;
            var services = new ServiceHost();
            services.Add(controller);
            services.Add<IInfoBarControls>(window);
            services.Add<IScheduler>(new ControlScheduler(window));
            services.Add<Func<ICameraSettingsForm>>(() => reduced
                ? (ICameraSettingsForm)new CameraSettingsFormId(window, window)
                : new CameraSettingsForm(window, window));
            services.Register(typeof(ICameraSettingsForm).Assembly);
            var dialog = services.Get<ICameraSettingsUI>();

            worker.FrameReady += (s, e) => window.ShowFrame(e.Frame);
            controller.CameraConnected += (s, e) => Console.WriteLine("connected: " + e.Data);
            controller.CameraDisconnected += (s, e) => Console.WriteLine("disconnected");
            controller.ImageCaptured += (s, e) => Console.WriteLine("captured: " + e.Data);
            controller.CaptureCompleted += (s, e) => Console.WriteLine("saved: " + e.Data);
            controller.CameraPropertyChanged.Subscribe(_ => Console.WriteLine("camera settings: " + Describe(controller)));
            dialog.FormVisible.Subscribe(v => Console.WriteLine("settings dialog visible: " + v));
            CSModuleAppSettings.ProfileSaving += (s, e) => Console.WriteLine("profile saving");
            CSModuleAppSettings.ProfileUpdated += (s, e) => Console.WriteLine("profile saved: " + e.Data);
            CSModuleAppSettings.ProfileChanged += (s, e) => Console.WriteLine("profile loaded: " + e.Data);
            CSModuleAppSettings.LatestProfileModified += (s, e) => Console.WriteLine("profile modified");
            window.Capture = () => controller.CaptureImage(window);

            window.Shown += (s, e) =>
            {
                // Once the cameras are known, the saved camera is connected, or else the first one,
                // on the window's thread as the typed commands are.
                list.CameraReady.ObserveOn(new ControlScheduler(window)).Subscribe(_ =>
                {
                    if (controller.IsCameraConnected)
                        return;
                    var cameras = list.Get();
                    var saved = Core.Properties.Settings.Default.CameraName;
                    controller.ConnectCamera(cameras.FirstOrDefault(c => c.ID == saved) ?? cameras.First());
                });
                Console.WriteLine(Help);
                new Thread(() => ReadCommands(window, list, controller, settings, dialog, r => reduced = r)) { IsBackground = true }.Start();
            };
            Application.Run(window);
            controller.Stop();
            list.Dispose();
            Core.Properties.Settings.Default.Save();
        }

        private static string Describe(ApplicationController controller)
        {
            var props = controller.Camera?.Props;
            return props == null ? "none" : string.Join(", ", props.ImageSize, props.WhiteBalance, props.FlashMode,
                props.ExposureMode, props.MeteringMode, props.ISOSpeed, props.ExposureCompensation, props.Aperture, props.Shutter,
                "zoom " + controller.Zoom, "battery " + props.Battery?.LevelPercent + "%");
        }

        private static void ReadCommands(MainWindow window, CameraList list, ApplicationController controller,
            CSModuleAppSettings settings, ICameraSettingsUI dialog, Action<bool> setReduced)
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                var words = line.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0)
                    continue;
                var argument = words.Length > 1 ? words[1] : "";
                var rest = words.Length > 2 ? words[2] : "";
                try
                {
                    // Everything runs on the window's thread, as the host's menus would.
                    window.Invoke((Action)(() => Run(words[0], argument, rest, window, list, controller, settings, dialog, setReduced)));
                }
                catch (Exception e)
                {
                    Console.WriteLine("error: " + (e.InnerException ?? e).Message);
                }
                if (words[0] == "quit")
                    return;
            }
            window.Invoke((Action)window.Close);
        }

        private static void Run(string command, string argument, string rest, MainWindow window, CameraList list,
            ApplicationController controller, CSModuleAppSettings settings, ICameraSettingsUI dialog, Action<bool> setReduced)
        {
            switch (command + " " + (command == "dialog" || command == "zoom" || command == "profile" ? argument : ""))
            {
                case "list ":
                    var cameras = list.Get();
                    for (int i = 0; i < cameras.Count; i++)
                        Console.WriteLine("{0}: {1} ({2}){3}", i, cameras[i].Name, cameras[i].ID,
                            cameras[i].ID == controller.CurrentCameraID ? " connected" : "");
                    break;
                case "connect ":
                    controller.ConnectCamera(list.Get()[int.Parse(argument)]);
                    break;
                case "dialog show":
                    setReduced(rest == "reduced");
                    dialog.Show();
                    dialog.SetVisible(true);
                    break;
                case "dialog hide":
                    dialog.SetVisible(false);
                    break;
                case "dialog lock":
                case "dialog unlock":
                    dialog.SetLocked(argument == "lock");
                    break;
                case "dialog close":
                    dialog.Close();
                    break;
                case "capture ":
                    if (argument != "")
                        window.Folder = Path.Combine(startDir, argument);
                    if (controller.CaptureImage(window))
                        Console.WriteLine("no camera");
                    break;
                case "zoom in":
                    controller.StartZoomIn();
                    break;
                case "zoom out":
                    controller.StartZoomOut();
                    break;
                case "zoom stop":
                    controller.StopZoom();
                    break;
                case "zoom range":
                    Console.WriteLine("zoom {0} [{1} - {2}]", controller.Zoom, controller.MinZoom, controller.MaxZoom);
                    break;
                case "pause ":
                    controller.Pause();
                    break;
                case "resume ":
                    controller.Resume();
                    break;
                case "stop ":
                    controller.Stop();
                    break;
                case "profile save":
                    settings.SaveProfile(rest);
                    break;
                case "profile load":
                    settings.LoadProfile(rest);
                    break;
                case "quit ":
                    window.Close();
                    break;
                default:
                    Console.WriteLine(Help);
                    break;
            }
        }
    }
}
