/*
 * Shows one camera's settings in a fixed dialog and lets the user change them. SetCamera
 * subscribes to the camera's change and finished events. Each change runs LoadProperties and
 * UpdateInterface, which rewrite the zoom and image-size text and refill every combo box from the
 * camera's supported list. Picking an entry in an enabled box sends that string to the camera
 * through the matching Set method. SetLocked disables the controls, and refreshes keep that state
 * through the locked field. Keys go to the hot-key manager first, and disposing the form unbinds
 * the camera.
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
    /// Settings dialog bound to one CsCamera at a time. Each combo box offers only the values the
    /// camera reports as supported.
    /// </summary>
    public class CameraSettingsForm : Form, ICameraSettingsForm
    {
        /// <summary>
        /// Null when the parameterless constructor is used; ProcessCmdKey then passes every key
        /// straight to the base form.
        /// </summary>
        private readonly IHotKeyManager hotKeyManager;
        /// <summary>
        /// Null while no camera is bound. The event handlers check it, but UpdateInterface and
        /// ReadZoom dereference it without a check.
        /// </summary>
        private CsCamera camera;
        /// <summary>
        /// Read by UpdateComboBox so that a refresh from the camera does not re-enable boxes the
        /// user has locked.
        /// </summary>
        private bool locked;

        /// <summary>
        /// Builds only the controls, leaving the form with no owner and no hot-key manager.
        /// </summary>
        public CameraSettingsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the controls exist before any camera
        /// can be bound.
        /// </summary>
        public CameraSettingsForm(Form owner, IHotKeyManager hotKeyManager)
            : this()
        {
            this.hotKeyManager = hotKeyManager;
            Owner = owner;
        }

        /// <summary>
        /// Detaches from the previous camera before storing the new one, so a replaced camera's
        /// events no longer refresh this form. Passing null only detaches, and the controls keep
        /// their last values.
        /// </summary>
        public void SetCamera(CsCamera camera)
        {
            if (this.camera != null)
            {
                this.camera.PropertyChangedByCamera -= Props_PropertyChangedByCamera;
                this.camera.PlayingFinished -= CameraDisposed;
            }

            this.camera = camera;
            if (this.camera != null)
            {
                // The handlers are attached and the controls filled at once, because no change
                // event may arrive for values the camera already holds.
                this.camera.PlayingFinished += CameraDisposed;
                this.camera.PropertyChangedByCamera += Props_PropertyChangedByCamera;
                UpdateInterface();
            }
        }

        /// <summary>
        /// Runs when the camera finishes playing and unbinds it from the form.
        /// </summary>
        private void CameraDisposed(object sender, EventArgs e)
        {
            // marshal
            if (InvokeRequired)
            {
                // Camera events may arrive on a non-UI thread. BeginInvoke re-posts the call to
                // the UI thread without blocking the camera's thread.
                BeginInvoke(new EventHandler(CameraDisposed), new[] { sender, e });
                return;
            }

            // Removes both handlers, this one included, so nothing further from this camera
            // reaches the form.
            SetCamera(null);
        }

        /// <summary>
        /// Reloads every control whenever the camera reports a change of its own.
        /// </summary>
        private void Props_PropertyChangedByCamera(object sender, EventArgs e)
        {
            // Uses the same BeginInvoke marshalling as CameraDisposed, so LoadProperties always
            // touches the controls on the UI thread.
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler(Props_PropertyChangedByCamera), new[] { sender, e });
                return;
            }

            LoadProperties();
        }

        /// <summary>
        /// Requires a bound camera. For example, current 3, min 1 and max 10 give "3 [1 - 10]".
        /// </summary>
        private string ReadZoom()
        {
            // A camera with no zoom information shows the not-available text rather than a range.
            if (camera.Props.Zoom == null)
                return Resources.CameraSettingsForm_NotAvailable;

            Zoom zoom = camera.Props.Zoom;
            return string.Format("{0} [{1} - {2}]", zoom.CurrentValue, zoom.MinValue, zoom.MaxValue);
        }

        private void LoadProperties()
        {
            UpdateInterface();
        }

        /// <summary>
        /// Requires a bound camera. Every value is read again from camera.Props on each call.
        /// </summary>
        private void UpdateInterface()
        {
            tbZoom.Text = ReadZoom();
            // If NullIfEmpty yields null for the image size, the box shows the not-available text
            // instead.
            tbImageSize.Text = camera.Props.ImageSize.NullIfEmpty() ?? Resources.CameraSettingsForm_NotAvailable;
            UpdateComboBox(cbWhiteBalance,
                camera.Props.SupportedWhiteBalance,
                camera.Props.WhiteBalance);
            UpdateComboBox(cbFlashMode,
                camera.Props.SupportedFlashMode,
                camera.Props.FlashMode);
            UpdateComboBox(cbExposureMode,
                camera.Props.SupportedExposureMode,
                camera.Props.ExposureMode);
            UpdateComboBox(cbIsoSpeed,
                camera.Props.SupportedISOSpeed,
                camera.Props.ISOSpeed);
            UpdateComboBox(cbMeteringMode,
                camera.Props.SupportedMeteringMode,
                camera.Props.MeteringMode);
            UpdateComboBox(cbExposureCompensation,
                camera.Props.SupportedExposureCompensation,
                camera.Props.ExposureCompensation);
            UpdateComboBox(cbAperture,
                camera.Props.SupportedAperture,
                camera.Props.Aperture);
            UpdateComboBox(cbShutter,
                camera.Props.SupportedShutter,
                camera.Props.Shutter);
        }

        /// <summary>
        /// An empty option list turns the box into a disabled single-entry placeholder showing the
        /// not-available text.
        /// </summary>
        private void UpdateComboBox(ComboBox cb, string[] opts, string value)
        {
            // The placeholder is disabled even when the form is unlocked, so its change handler
            // never sends the not-available text to the camera.
            if (opts.Length == 0)
            {
                cb.Enabled = false;
                cb.Items.Clear();
                cb.Items.Add(Resources.CameraSettingsForm_NotAvailable);
                cb.SelectedItem = Resources.CameraSettingsForm_NotAvailable;
                return;
            }

            // A box that was a placeholder becomes usable again as soon as the camera reports
            // options, unless the form is locked.
            cb.Enabled = !locked;

            // Items are rebuilt only when the count differs or an entry at the same position
            // differs. An unchanged list stays in place and only the selection is reassigned. The
            // same values in another order count as different. Every existing item must be a
            // string for the Cast.
            bool different = false;
            // For example, items {"Auto", "Sun"} against options {"Sun", "Auto"} have equal
            // counts, but position 0 differs, so the list is rebuilt.
            if (cb.Items.Count != opts.Length)
                different = true;
            else if (cb.Items.Cast<string>().Where((t, i) => t != opts[i]).Any())
                different = true;

            if (different)
            {
                cb.Items.Clear();
                cb.Items.AddRange(opts.ToObjectArray());
            }

            // This runs whether or not the list was rebuilt, so the shown selection always follows
            // the camera's current value.
            cb.SelectedItem = value;
        }

        /// <summary>
        /// Sends the displayed text straight to the camera. Assigning SelectedItem in
        /// UpdateComboBox raises this handler as well when the index changes; a disabled box
        /// (placeholder or locked) or an unbound form sends nothing.
        /// </summary>
        private void cbWhiteBalance_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (camera != null && cbWhiteBalance.Enabled)
                camera.SetWhiteBalance(cbWhiteBalance.SelectedItem.ToString());
        }

        /// <summary>
        /// Uses the same guard and forwarding as the white-balance handler. The handlers below
        /// follow this pattern for their own setting.
        /// </summary>
        private void cbFlashMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (camera != null && cbFlashMode.Enabled)
                camera.SetFlashMode(cbFlashMode.SelectedItem.ToString());
        }

        private void cbExposureMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (camera != null && cbExposureMode.Enabled)
                camera.SetExposureMode(cbExposureMode.SelectedItem.ToString());
        }

        private void cbMeteringMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (camera != null && cbMeteringMode.Enabled)
                camera.SetMeteringMode(cbMeteringMode.SelectedItem.ToString());
        }

        private void cbIsoSpeed_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (camera != null && cbIsoSpeed.Enabled)
                camera.SetIsoSpeed(cbIsoSpeed.SelectedItem.ToString());
        }

        private void cbExposureCompensation_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (camera != null && cbExposureCompensation.Enabled)
                camera.SetExposureCompensation(cbExposureCompensation.SelectedItem.ToString());
        }

        private void cbAperture_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (camera != null && cbAperture.Enabled)
                camera.SetAperture(cbAperture.SelectedItem.ToString());
        }

        private void cbShutter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (camera != null && cbShutter.Enabled)
                camera.SetShutter(cbShutter.SelectedItem.ToString());
        }

        /// <summary>
        /// Locking also disables the read-only zoom and image-size boxes.
        /// </summary>
        public void SetLocked(bool locked)
        {
            // The flag is stored before the controls change, so any later UpdateComboBox call
            // honours it.
            this.locked = locked;
            foreach (Control c in new Control[]
            {
                tbZoom, tbImageSize,
                cbFlashMode, cbWhiteBalance, cbIsoSpeed, cbMeteringMode,
                cbExposureMode, cbExposureCompensation, cbAperture, cbShutter
            })
            {
                // Unlocking enables every listed control, including placeholder boxes. Those boxes
                // stay enabled until the next refresh from the camera disables them again.
                c.Enabled = !locked;
            }
        }

        /// <summary>
        /// Hot keys get the first chance at every key while this dialog has focus. A handled key is
        /// consumed and never reaches the controls.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // A key the manager handles returns true, which stops WinForms from routing it
            // further.
            if (hotKeyManager != null && hotKeyManager.ProcessKey(keyData))
            {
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
            // Runs after the camera is detached, so no camera event can arrive for a form that is
            // already torn down.
            base.Dispose(disposing);
        }

        private IContainer components;
        private Label label1;
        private ComboBox cbWhiteBalance;
        private Label label8;
        private ComboBox cbFlashMode;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label9;
        private ComboBox cbExposureMode;
        private Label label2;
        private TextBox tbZoom;
        private ComboBox cbMeteringMode;
        private Label label3;
        private ComboBox cbIsoSpeed;
        private Label label4;
        private TextBox tbImageSize;
        private Label label5;
        private Label label6;
        private ComboBox cbExposureCompensation;
        private ComboBox cbShutter;
        private ComboBox cbAperture;
        private Label label10;
        private Label label7;

        /// <summary>
        /// Text, sizes and table layout come from resources keyed to the CameraSettingsFormId type.
        /// Labels sit in column 0 and inputs in column 1, across rows 0 to 9. The item lists loaded
        /// here are replaced by the first UpdateComboBox call whose supported list differs from
        /// them. Layout is suspended while controls are added and resumed once at the end, so the
        /// table is arranged a single time.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CameraSettingsFormId));
            label1 = new Label();
            cbWhiteBalance = new ComboBox();
            label8 = new Label();
            cbFlashMode = new ComboBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            tbImageSize = new TextBox();
            label5 = new Label();
            cbIsoSpeed = new ComboBox();
            label4 = new Label();
            cbMeteringMode = new ComboBox();
            label3 = new Label();
            cbExposureMode = new ComboBox();
            label2 = new Label();
            label9 = new Label();
            tbZoom = new TextBox();
            label6 = new Label();
            cbExposureCompensation = new ComboBox();
            label7 = new Label();
            label10 = new Label();
            cbAperture = new ComboBox();
            cbShutter = new ComboBox();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // cbWhiteBalance
            // 
            resources.ApplyResources(cbWhiteBalance, "cbWhiteBalance");
            cbWhiteBalance.DropDownStyle = ComboBoxStyle.DropDownList;
            cbWhiteBalance.FormattingEnabled = true;
            cbWhiteBalance.Items.AddRange(new object[] { resources.GetString("cbWhiteBalance.Items"), resources.GetString("cbWhiteBalance.Items1"), resources.GetString("cbWhiteBalance.Items2"), resources.GetString("cbWhiteBalance.Items3"), resources.GetString("cbWhiteBalance.Items4"), resources.GetString("cbWhiteBalance.Items5"), resources.GetString("cbWhiteBalance.Items6") });
            cbWhiteBalance.Name = "cbWhiteBalance";
            cbWhiteBalance.SelectedIndexChanged += cbWhiteBalance_SelectedIndexChanged;
            // 
            // label8
            // 
            resources.ApplyResources(label8, "label8");
            label8.Name = "label8";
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
            tableLayoutPanel1.Controls.Add(cbShutter, 1, 9);
            tableLayoutPanel1.Controls.Add(cbAperture, 1, 8);
            tableLayoutPanel1.Controls.Add(label10, 0, 8);
            tableLayoutPanel1.Controls.Add(label7, 0, 9);
            tableLayoutPanel1.Controls.Add(cbExposureCompensation, 1, 7);
            tableLayoutPanel1.Controls.Add(label6, 0, 7);
            tableLayoutPanel1.Controls.Add(tbImageSize, 1, 6);
            tableLayoutPanel1.Controls.Add(label5, 0, 5);
            tableLayoutPanel1.Controls.Add(cbIsoSpeed, 1, 5);
            tableLayoutPanel1.Controls.Add(label4, 0, 4);
            tableLayoutPanel1.Controls.Add(cbMeteringMode, 1, 4);
            tableLayoutPanel1.Controls.Add(label3, 0, 3);
            tableLayoutPanel1.Controls.Add(cbExposureMode, 1, 3);
            tableLayoutPanel1.Controls.Add(label2, 0, 6);
            tableLayoutPanel1.Controls.Add(label1, 0, 0);
            tableLayoutPanel1.Controls.Add(label9, 0, 1);
            tableLayoutPanel1.Controls.Add(cbWhiteBalance, 1, 1);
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
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            // 
            // cbIsoSpeed
            // 
            resources.ApplyResources(cbIsoSpeed, "cbIsoSpeed");
            cbIsoSpeed.DropDownStyle = ComboBoxStyle.DropDownList;
            cbIsoSpeed.FormattingEnabled = true;
            cbIsoSpeed.Items.AddRange(new object[] { resources.GetString("cbIsoSpeed.Items"), resources.GetString("cbIsoSpeed.Items1"), resources.GetString("cbIsoSpeed.Items2") });
            cbIsoSpeed.Name = "cbIsoSpeed";
            cbIsoSpeed.SelectedIndexChanged += cbIsoSpeed_SelectedIndexChanged;
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // cbMeteringMode
            // 
            resources.ApplyResources(cbMeteringMode, "cbMeteringMode");
            cbMeteringMode.DropDownStyle = ComboBoxStyle.DropDownList;
            cbMeteringMode.FormattingEnabled = true;
            cbMeteringMode.Items.AddRange(new object[] { resources.GetString("cbMeteringMode.Items"), resources.GetString("cbMeteringMode.Items1"), resources.GetString("cbMeteringMode.Items2") });
            cbMeteringMode.Name = "cbMeteringMode";
            cbMeteringMode.SelectedIndexChanged += cbMeteringMode_SelectedIndexChanged;
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // cbExposureMode
            // 
            resources.ApplyResources(cbExposureMode, "cbExposureMode");
            cbExposureMode.DropDownStyle = ComboBoxStyle.DropDownList;
            cbExposureMode.FormattingEnabled = true;
            cbExposureMode.Items.AddRange(new object[] { resources.GetString("cbExposureMode.Items"), resources.GetString("cbExposureMode.Items1"), resources.GetString("cbExposureMode.Items2") });
            cbExposureMode.Name = "cbExposureMode";
            cbExposureMode.SelectedIndexChanged += cbExposureMode_SelectedIndexChanged;
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // label9
            // 
            resources.ApplyResources(label9, "label9");
            label9.Name = "label9";
            // 
            // tbZoom
            // 
            resources.ApplyResources(tbZoom, "tbZoom");
            tbZoom.Name = "tbZoom";
            tbZoom.ReadOnly = true;
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.Name = "label6";
            // 
            // cbExposureCompensation
            // 
            resources.ApplyResources(cbExposureCompensation, "cbExposureCompensation");
            cbExposureCompensation.DropDownStyle = ComboBoxStyle.DropDownList;
            cbExposureCompensation.FormattingEnabled = true;
            cbExposureCompensation.Items.AddRange(new object[] { resources.GetString("cbExposureCompensation.Items"), resources.GetString("cbExposureCompensation.Items1"), resources.GetString("cbExposureCompensation.Items2") });
            cbExposureCompensation.Name = "cbExposureCompensation";
            cbExposureCompensation.SelectedIndexChanged += cbExposureCompensation_SelectedIndexChanged;
            // 
            // label7
            // 
            resources.ApplyResources(label7, "label7");
            label7.Name = "label7";
            // 
            // label10
            // 
            resources.ApplyResources(label10, "label10");
            label10.Name = "label10";
            // 
            // cbAperture
            // 
            resources.ApplyResources(cbAperture, "cbAperture");
            cbAperture.DropDownStyle = ComboBoxStyle.DropDownList;
            cbAperture.FormattingEnabled = true;
            cbAperture.Items.AddRange(new object[] { resources.GetString("cbAperture.Items"), resources.GetString("cbAperture.Items1"), resources.GetString("cbAperture.Items2") });
            cbAperture.Name = "cbAperture";
            cbAperture.SelectedIndexChanged += cbAperture_SelectedIndexChanged;
            // 
            // cbShutter
            // 
            resources.ApplyResources(cbShutter, "cbShutter");
            cbShutter.DropDownStyle = ComboBoxStyle.DropDownList;
            cbShutter.FormattingEnabled = true;
            cbShutter.Items.AddRange(new object[] { resources.GetString("cbShutter.Items"), resources.GetString("cbShutter.Items1"), resources.GetString("cbShutter.Items2") });
            cbShutter.Name = "cbShutter";
            cbShutter.SelectedIndexChanged += cbShutter_SelectedIndexChanged;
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
        /// These explicit ICameraSettingsForm members forward to the inherited Form members, so
        /// callers that hold only the interface get standard Form behaviour.
        /// </summary>
        event FormClosedEventHandler ICameraSettingsForm.FormClosed
        {
            // The handler is attached to the form's own FormClosed event, so it is raised after
            // the form closes, whichever path closed it.
            add { FormClosed += value; }
            remove { FormClosed -= value; }
        }

        /// <summary>
        /// The form's Location in screen coordinates, since a top-level form has no parent control.
        /// </summary>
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

        /// <summary>
        /// Shows the form modelessly. The owner set in the constructor keeps it attached to that
        /// window.
        /// </summary>
        void ICameraSettingsForm.Show()
        {
            Show();
        }

        void ICameraSettingsForm.Close()
        {
            // Closing a modeless form disposes it, which reaches Dispose and unbinds the camera.
            Close();
        }
    }
}
