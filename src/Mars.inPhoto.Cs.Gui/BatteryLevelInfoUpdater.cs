using System;
using Mars.inPhoto.Core;
using Mars.inPhoto.Core.Properties;
using Mars.inPhoto.Core.UI.ControlExtensions;
using Mars.inPhoto.Core.UI.InfoBar;
using System.Reactive.Concurrency;
using System.Reactive.Linq;

namespace Mars.inPhoto.Cs.Gui
{
    [ServiceMeta(RegisterSelf = true)]
    class BatteryLevelInfoUpdater : IService
    {
        private readonly IInfoBarControls controls;
        private readonly ApplicationController applicationController;
        private readonly IScheduler scheduler;

        /// <summary>
        /// Класс, обеспечивающий обновление информации про батарею в главном окне
        /// </summary>
        public BatteryLevelInfoUpdater(IInfoBarControls controls, ApplicationController applicationController, IScheduler scheduler)
        {
            this.controls = controls;
            this.applicationController = applicationController;
            this.scheduler = scheduler;
        }

        public void Initialize()
        {
            // Update runs on the injected scheduler rather than the thread raising the camera
            // event. The subscription is never disposed, so it lasts as long as the controller.
            applicationController.CameraPropertyChanged.ObserveOn(scheduler).Subscribe(_ => Update());
        }

        /// <summary>
        /// Shows the connected camera's battery level, or the not-available text when there is no
        /// camera or it reports no battery.
        /// </summary>
        public void Update()
        {
            var battery = applicationController.Camera?.Props?.Battery;
            SetText(battery != null
                ? string.Format("{0}%", battery.LevelPercent)
                : Properties.Resources.CameraSettingsForm_NotAvailable);
        }

        /// <summary>
        /// Writes the control directly, so call it on the thread that owns the info bar controls.
        /// </summary>
        public void SetText(string text)
        {
            controls.BatteryLevelStatus.Text = text;
        }
    }
}
