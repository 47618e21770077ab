/*
 * Shows a bound camera's zoom and image size in read-only boxes and keeps a flash-mode list in
 * step with the camera, sending the user's choice back to it. SetCamera subscribes to the camera's
 * events. A property change is moved onto the UI thread and redraws every field through
 * UpdateInterface and UpdateComboBox. A playing-finished event unbinds the form. The locked flag
 * set by SetLocked is read again on every refresh, so a refresh keeps the flash box disabled. The
 * ICameraSettingsForm members are explicit and forward to the Form's own ones.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Mars.Common.Tools;
using Mars.inPhoto.Core;
using Mars.inPhoto.Core.UI.HotKeys;
using Mars.inPhoto.Cs.Gui.Properties;
using teltaria.api;

namespace Mars.inPhoto.Cs.Gui
{
    /// <summary>
    /// Reduced camera settings dialog. Zoom and image size are shown read-only, and only flash mode
    /// can be changed.
    /// </summary>
    public class CameraSettingsFormId : Form, ICameraSettingsForm
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used, and ProcessCmdKey then skips hot
        /// keys.
        /// </summary>
        private readonly IHotKeyManager hotKeyManager;
        private CsCamera camera;
        /// <summary>
        /// Kept as a field because UpdateComboBox recomputes the flash box's Enabled state on each
        /// refresh.
        /// </summary>
        private bool locked;

        public CameraSettingsFormId()
        {
            InitializeComponent();
        }

        public CameraSettingsFormId(Form owner, IHotKeyManager hotKeyManager)
            : this()
        {
            this.hotKeyManager = hotKeyManager;
            // Owner makes this dialog an owned form, so it stays above its owner window.
            Owner = owner;
        }

        /// <summary>
        /// Detaches from the previous camera first so its events stop refreshing this form. Passing
        /// null only detaches and leaves the last values shown.
        /// </summary>
        public void SetCamera(CsCamera camera)
        {
            if (this.camera != null)
            {
                // Both handlers are removed with the same delegates they were added with, or the
                // old camera would keep calling this form.
                this.camera.PropertyChangedByCamera -= Props_PropertyChangedByCamera;
                this.camera.PlayingFinished -= CameraDisposed;
            }

            this.camera = camera;

            if (this.camera != null)
            {
                this.camera.PlayingFinished += CameraDisposed;
                this.camera.PropertyChangedByCamera += Props_PropertyChangedByCamera;
                // Refreshes at once, so a newly bound camera's values appear without waiting for
                // its first event.
                UpdateInterface();
            }
        }

        private void CameraDisposed(object sender, EventArgs e)
        {
            // marshal
            if (InvokeRequired)
            {
                // Camera events may arrive off the UI thread. BeginInvoke re-posts the call to the
                // UI thread without blocking the caller.
                BeginInvoke(new EventHandler(CameraDisposed), new[] { sender, e });
                return;
            }

            // Runs on the UI thread, because SetCamera touches the camera subscriptions that
            // UpdateInterface relies on.
            SetCamera(null);
        }

        private void Props_PropertyChangedByCamera(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler(Props_PropertyChangedByCamera), new[] { sender, e });
                return;
            }

            // Every camera-side change redraws all fields, not only the one that changed.
            LoadProperties();
        }

        private string ReadZoom()
        {
            // A camera with no zoom data shows the not-available text rather than throwing on the
            // format below.
            if (camera.Props.Zoom == null)
                return Resources.CameraSettingsForm_NotAvailable;

            Zoom zoom = camera.Props.Zoom;
            // For example, current 3, min 1 and max 10 give "3 [1 - 10]".
            return string.Format("{0} [{1} - {2}]", zoom.CurrentValue, zoom.MinValue, zoom.MaxValue);
        }

        private void LoadProperties()
        {
            UpdateInterface();
        }

        /// <summary>
        /// Requires a bound camera. Flash mode is the only selectable value refreshed here.
        /// </summary>
        private void UpdateInterface()
        {
            tbZoom.Text = ReadZoom();
            // NullIfEmpty turns both null and "" into null, so either one shows the not-available
            // text.
            tbImageSize.Text = camera.Props.ImageSize.NullIfEmpty() ?? Resources.CameraSettingsForm_NotAvailable;
            UpdateComboBox(cbFlashMode,
                camera.Props.SupportedFlashMode,
                camera.Props.FlashMode);
        }

        /// <summary>
        /// An empty list yields a disabled not-available placeholder. Otherwise items are rebuilt
        /// only on a count or positional mismatch.
        /// </summary>
        private void UpdateComboBox(ComboBox cb, string[] opts, string value)
        {
            if (opts.Length == 0)
            {
                cb.Enabled = false;
                // The placeholder's own selection does not reach the camera, because the box is
                // disabled before SelectedItem is set.
                cb.Items.Clear();
                cb.Items.Add(Resources.CameraSettingsForm_NotAvailable);
                cb.SelectedItem = Resources.CameraSettingsForm_NotAvailable;
                return;
            }

            // Re-enables a box that an earlier empty list disabled, unless the form is locked.
            cb.Enabled = !locked;

            bool different = false;
            if (cb.Items.Count != opts.Length)
                different = true;
            else if (cb.Items.Cast<string>().Where((t, i) => t != opts[i]).Any())
                different = true;

            if (different)
            {
                cb.Items.Clear();
                cb.Items.AddRange(opts.ToObjectArray());
            }

            // Runs even when nothing was rebuilt, so the camera's current mode is selected on each
            // refresh.
            cb.SelectedItem = value;
        }

        /// <summary>
        /// Assigning SelectedItem in UpdateComboBox raises this handler too, sending the displayed
        /// value back to the camera; a disabled box (placeholder or locked) or an unbound form
        /// sends nothing.
        /// </summary>
        private void cbFlashMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (camera != null && cbFlashMode.Enabled)
                camera.SetFlashMode(cbFlashMode.SelectedItem.ToString());
        }

        public void SetLocked(bool locked)
        {
            this.locked = locked;
            // Also disables the read-only text boxes, which only greys them out.
            foreach (Control c in new Control[]
            {
                tbZoom, tbImageSize,
                cbFlashMode, 
            })
            {
                c.Enabled = !locked;
            }
        }

        /// <summary>
        /// Hot keys are tried before normal key handling, and a handled key is consumed.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (hotKeyManager != null && hotKeyManager.ProcessKey(keyData))
            {
                // Returning true stops the key from reaching the focused control.
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            // A closed form lets its camera go, so the camera's events no longer reach it.
            if (disposing)
                SetCamera(null);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;
        private Label label1;
        private ComboBox cbFlashMode;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label2;
        private TextBox tbZoom;
        private TextBox tbImageSize;
        private Label label8;

        /// <summary>
        /// Builds the table layout with texts from the form's resources. The three design-time
        /// flash items are replaced as soon as a bound camera's list differs from them.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CameraSettingsFormId));
            label1 = new Label();
            cbFlashMode = new ComboBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            tbImageSize = new TextBox();
            label2 = new Label();
            tbZoom = new TextBox();
            label8 = new Label();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // cbFlashMode
            // 
            resources.ApplyResources(cbFlashMode, "cbFlashMode");
            cbFlashMode.DropDownStyle = ComboBoxStyle.DropDownList;
            cbFlashMode.FormattingEnabled = true;
            cbFlashMode.Items.AddRange(new object[] { resources.GetString("cbFlashMode.Items"), resources.GetString("cbFlashMode.Items1"), resources.GetString("cbFlashMode.Items2") });
            cbFlashMode.Name = "cbFlashMode";
            cbFlashMode.SelectedIndexChanged += cbFlashMode_SelectedIndexChanged;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(tbImageSize, 1, 6);
            tableLayoutPanel1.Controls.Add(label2, 0, 6);
            tableLayoutPanel1.Controls.Add(label1, 0, 0);
            tableLayoutPanel1.Controls.Add(label8, 0, 2);
            tableLayoutPanel1.Controls.Add(cbFlashMode, 1, 2);
            tableLayoutPanel1.Controls.Add(tbZoom, 1, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tbImageSize
            // 
            resources.ApplyResources(tbImageSize, "tbImageSize");
            tbImageSize.Name = "tbImageSize";
            tbImageSize.ReadOnly = true;
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // tbZoom
            // 
            resources.ApplyResources(tbZoom, "tbZoom");
            tbZoom.Name = "tbZoom";
            tbZoom.ReadOnly = true;
            // 
            // label8
            // 
            resources.ApplyResources(label8, "label8");
            label8.Name = "label8";
            // 
            // CameraSettingsFormId
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CameraSettingsFormId";
            ShowInTaskbar = false;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);

        }

        /// <summary>
        /// Explicit implementations that hand each ICameraSettingsForm member to the inherited Form
        /// member of the same name.
        /// </summary>
        event FormClosedEventHandler ICameraSettingsForm.FormClosed
        {
            add { FormClosed += value; }
            remove { FormClosed -= value; }
        }

        Point ICameraSettingsForm.Location
        {
            get { return Location; }
            set { Location = value; }
        }

        bool ICameraSettingsForm.Visible
        {
            get { return Visible; }
            set { Visible = value; }
        }

        void ICameraSettingsForm.Show()
        {
            Show();
        }

        void ICameraSettingsForm.Close()
        {
            Close();
        }
    }
}
