// Stand-in for the host photo application's core (Mars.inPhoto.Core*): the types and members
// that the camera module and its screens use, each doing the plainest real thing.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reactive;
using System.Reactive.Subjects;
using System.Windows.Forms;
using Mars.Common.Profiles;
using Mars.Common.Tools;
using Mars.inPhoto.Core.Processing;

namespace Mars.inPhoto.Core
{
    public interface ICameraInfo
    {
        string ID { get; }
        string Name { get; }
    }

    public abstract class CameraInfoBase : ICameraInfo
    {
        public string ID { get; protected set; }
        public string Name { get; protected set; }
    }

    public interface ICameraList
    {
        ReadOnlyCollection<ICameraInfo> Get();
    }

    /// <summary>The host watches CameraFound and CameraReady; a late watcher still sees the last one.</summary>
    public abstract class CameraListBase : ICameraList
    {
        protected readonly ReplaySubject<bool> cameraFound = new ReplaySubject<bool>(1);
        protected readonly ReplaySubject<Unit> cameraReady = new ReplaySubject<Unit>(1);

        public IObservable<bool> CameraFound => cameraFound;
        public IObservable<Unit> CameraReady => cameraReady;

        public abstract ReadOnlyCollection<ICameraInfo> Get();
    }

    /// <summary>A camera as the host knows it.</summary>
    public interface ICamera
    {
    }

    public class NewFrameEventArgs : EventArgs
    {
        public Bitmap Frame { get; set; }
    }

    public class PlayingStartedEventArgs : EventArgs
    {
    }

    public class PlayingFinishedEventArgs : EventArgs
    {
    }

    /// <summary>Where a capture ends up.</summary>
    public interface ICaptureDestination
    {
        string Folder { get; }
    }

    /// <summary>The host's side of a camera module: it connects cameras and reports to the host.</summary>
    public abstract class ApplicationControllerBase
    {
        protected Worker worker;
        protected PreviewResizingProcessor previewResizingProcessor;

        public Size PreviewFrameSize { get; set; }

        public event EventHandler<EventArgs<string>> CameraConnected = delegate { };
        public event EventHandler CameraDisconnected = delegate { };
        public event EventHandler<EventArgs<string>> ImageCaptured = delegate { };
        public event EventHandler<EventArgs<string>> CaptureCompleted = delegate { };

        public abstract string CurrentCameraID { get; }
        public abstract bool IsCameraConnected { get; }

        /// <summary>Hands the worker a processor that fits preview frames to PreviewFrameSize.</summary>
        public virtual void Initialize()
        {
            previewResizingProcessor = new PreviewResizingProcessor { Size = PreviewFrameSize, IsEnabled = true };
            worker.PreviewProcessor = previewResizingProcessor;
        }

        public abstract void ConnectCamera(ICameraInfo cameraInfo);
        public abstract void Stop();
        public abstract void Pause();
        public abstract void Resume();
        public abstract bool CaptureImage(ICaptureDestination destination);
        public abstract void UpdateAeAf();

        protected void OnCameraConnected(string name) => CameraConnected(this, new EventArgs<string> { Data = name });
        protected void OnCameraDisconnected() => CameraDisconnected(this, EventArgs.Empty);
        protected void OnImageCaptured(string file) => ImageCaptured(this, new EventArgs<string> { Data = file });
        protected void OnCaptureCompleted(string result) => CaptureCompleted(this, new EventArgs<string> { Data = result });
    }

    /// <summary>Marks a service that the host creates and registers.</summary>
    public interface IService
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ServiceMetaAttribute : Attribute
    {
        /// <summary>Registered under its own type rather than its interfaces.</summary>
        public bool RegisterSelf { get; set; }
    }
}

namespace Mars.inPhoto.Core.Processing
{
    public class PreviewResizingProcessor
    {
        public bool IsEnabled { get; set; }
        public Size Size { get; set; }

        public Bitmap Process(Bitmap frame)
        {
            if (!IsEnabled || frame.Size == Size)
                return frame;
            using (frame)
                return new Bitmap(frame, Size);
        }
    }

    /// <summary>Takes the camera's preview and captures on for the host.</summary>
    public class Worker
    {
        public PreviewResizingProcessor PreviewProcessor { get; set; }

        public event EventHandler PlayingStarted = delegate { };
        public event EventHandler<NewFrameEventArgs> FrameReady = delegate { };

        public void CameraPlayingStarted() => PlayingStarted(this, EventArgs.Empty);

        public void CameraNextFrame(Bitmap frame)
        {
            FrameReady(this, new NewFrameEventArgs { Frame = PreviewProcessor?.Process(frame) ?? frame });
        }

        /// <summary>Copies the captured file into the destination folder; gives back the file written.</summary>
        public string ProcessCaptured(string file, ICaptureDestination destination)
        {
            Directory.CreateDirectory(destination.Folder);
            var target = Path.Combine(destination.Folder, DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".jpg");
            File.Copy(file, target, true);
            return target;
        }
    }
}

namespace Mars.inPhoto.Core.Properties
{
    /// <summary>The host's own settings.</summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [UserScopedSetting]
        [DefaultSettingValue("")]
        [SettingsProvider(typeof(CoreSettingsProvider))]
        public string CameraName
        {
            get { return (string)this["CameraName"]; }
            set { this["CameraName"] = value; }
        }
    }
}

namespace Mars.inPhoto.Core.Services
{
    /// <summary>The module's settings dialog as the host drives it.</summary>
    public interface ICameraSettingsUI
    {
        IObservable<bool> FormVisible { get; }
        void Show();
        void Close();
        void SetLocked(bool locked);
        void SetVisible(bool visible);
    }
}

namespace Mars.inPhoto.Core.UI.InfoBar
{
    /// <summary>The controls of the main window's info bar.</summary>
    public interface IInfoBarControls
    {
        Control BatteryLevelStatus { get; }
    }
}

namespace Mars.inPhoto.Core.UI.HotKeys
{
    public interface IHotKeyManager
    {
        /// <summary>True when the key was a hot key and has been handled.</summary>
        bool ProcessKey(Keys key);
    }
}

namespace Mars.inPhoto.Core.UI.ControlExtensions
{
    public static class ControlExtensions
    {
        /// <summary>Runs the action on the control's own thread.</summary>
        public static void InvokeIfRequired(this Control control, Action action)
        {
            if (control.InvokeRequired)
                control.BeginInvoke(action);
            else
                action();
        }
    }
}

namespace Mars.inPhoto.Core.Services
{
    /// <summary>
    /// The host's service registry: builds every IService class of a module assembly with
    /// constructor arguments taken from the host's objects by type, registers it under its own type
    /// when [ServiceMeta(RegisterSelf = true)] says so and under its interfaces otherwise, and
    /// initializes it where it has an Initialize().
    /// </summary>
    public class ServiceHost
    {
        private readonly Dictionary<Type, object> objects = new Dictionary<Type, object>();

        public void Add<T>(T service) => objects[typeof(T)] = service;

        public T Get<T>() => (T)objects[typeof(T)];

        public void Register(Assembly module)
        {
            foreach (var type in module.GetTypes().Where(t => t.IsClass && !t.IsAbstract && typeof(IService).IsAssignableFrom(t)))
            {
                var constructor = type.GetConstructors().Single();
                var service = constructor.Invoke(constructor.GetParameters().Select(p => objects[p.ParameterType]).ToArray());
                if (type.GetCustomAttribute<ServiceMetaAttribute>()?.RegisterSelf == true)
                    objects[type] = service;
                else
                    foreach (var contract in type.GetInterfaces().Where(i => i != typeof(IService)))
                        objects[contract] = service;
                type.GetMethod("Initialize", Type.EmptyTypes)?.Invoke(service, null);
            }
        }
    }
}
