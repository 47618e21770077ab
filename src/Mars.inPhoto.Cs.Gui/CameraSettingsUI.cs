/*
 * Keeps at most one camera settings window. The first Show builds it through the injected factory,
 * puts it at the saved location, binds the current camera and shows it, while later Shows only
 * rebind the camera. A user close publishes false on FormVisible. Disposal saves the location and
 * clears the field, so the next Show builds a new form. Close, SetLocked and SetVisible do nothing
 * while no form exists.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Windows.Forms;
using Mars.inPhoto.Core;
using Mars.inPhoto.Core.Services;
using System.Reactive.Concurrency;

namespace Mars.inPhoto.Cs.Gui
{
    class CameraSettingsUI : ICameraSettingsUI, IService
    {
        private ICameraSettingsForm form;
        private readonly ApplicationController applicationController;
        private readonly Func<ICameraSettingsForm> createForm;
        /// <summary>
        /// Gets true when a form is created and shown, and false only when the user closes it.
        /// </summary>
        private readonly Subject<bool> formVisible = new Subject<bool>();

        public CameraSettingsUI(ApplicationController applicationController, Func<ICameraSettingsForm> createForm)
        {
            this.applicationController = applicationController;
            this.createForm = createForm;
        }

        public IObservable<bool> FormVisible => formVisible;

        public void Show()
        {
            if (form == null)
            {
                CreateForm();
            }
            else
            {
                // This path makes no Show call itself, so a form hidden through SetVisible is only
                // rebound here.
                form.SetCamera(applicationController.Camera);
            }
        }

        public void Close()
        {
            form?.Close();
        }

        public void SetLocked(bool locked)
        {
            form?.SetLocked(locked);
        }

        public void SetVisible(bool visible)
        {
            if (form != null)
            {
                form.Visible = visible;
            }
        }

        private void CreateForm()
        {
            form = createForm();

            Observable.FromEventPattern<FormClosedEventArgs>(form, "FormClosed")
                       .Subscribe(e => FormClosed(e.EventArgs));
            Observable.FromEventPattern(form, "Disposed")
                       .Subscribe(e => FormDisposed());

            // Set before Show so the window first appears at the saved position.
            form.Location = Properties.Settings.Default.CameraControlsLocation;
            form.SetCamera(applicationController.Camera);
            form.Show();
            formVisible.OnNext(true);
        }

        private void FormDisposed()
        {
            // The position is saved on disposal, and clearing the field makes the next Show build
            // a fresh form. The disposed form has already let the camera go in its own Dispose.
            Properties.Settings.Default.CameraControlsLocation = form.Location;
            Properties.Settings.Default.Save();
            form = null;
        }

        private void FormClosed(FormClosedEventArgs e)
        {
            // A close from an Application.Exit call or a Windows shutdown has another reason, so
            // FormVisible gets nothing.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                formVisible.OnNext(false);
            }
        }
    }
}
