/*
 * Modal countdown shown before a power-state change; Continue or the countdown reaching zero ends
 * it with OK, Cancel with Cancel. The caller sets PowerState before the form loads, and Load reads
 * the delay and message from Controller.Instance.Settings. The constructor subscribes to the
 * controller's one-second TimeTick, which is raised on the System.Timers thread. UI changes
 * therefore go through ControlInvokeSupport.SafeControlInvoke rather than touching controls
 * directly. Each tick updates the remaining time, may play a sound and flashes the background.
 */
using System;
using System.Media;
using System.Threading;
using System.Windows.Forms;
using System.Timers;
using System.Drawing;

namespace PowerSave
{
    public class FrmWarningBox : Form
    {
        #region dynamicProperties

        /// <summary>
        /// Write-only; the enum name is stored for Load to build the action label, so it must be
        /// set before the form is shown, e.g. PowerState.Hibernate gives "Power State changing to
        /// Hibernate".
        /// </summary>
        public PowerState PowerState
        {
            set
            {
                this.m_strAction = value.ToString();
            }
        }

        #endregion

        #region Class Memebers

        /// <summary>
        /// Seconds left, taken from settings in Load and decremented once per tick; it goes
        /// negative after the closing tick.
        /// </summary>
        private int m_iWarningMessageDelay;
        private string m_strAction = string.Empty;
        private string m_strActionPre = "Power State changing to ";
        #endregion

        #region Constructor

        public FrmWarningBox()
        {
            InitializeComponent();
            Controller.Instance.TimeTick += new Controller.ControllerTimerTickEvent(Instance_TimeTick);
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Blocks the calling timer thread for about 420 ms, while BackColor changes on the form's
        /// own thread.
        /// </summary>
        private void FormFlicker()
        {
            // The sequence ends on the control colour, so the form shows its normal background
            // between ticks.
            ControlInvokeSupport.SafeControlInvokeHandler<FrmWarningBox> redHandler = (frmWarning) => { this.BackColor = Color.Red; };
            ControlInvokeSupport.SafeControlInvokeHandler<FrmWarningBox> controlHandler = (frmWarning) => { this.BackColor = SystemColors.Control; };
            ControlInvokeSupport.SafeControlInvoke<FrmWarningBox>(this, redHandler);
            Thread.Sleep(60);
            ControlInvokeSupport.SafeControlInvoke<FrmWarningBox>(this, controlHandler);
            Thread.Sleep(60);
            ControlInvokeSupport.SafeControlInvoke<FrmWarningBox>(this, redHandler);
            Thread.Sleep(60);
            ControlInvokeSupport.SafeControlInvoke<FrmWarningBox>(this, controlHandler);
            Thread.Sleep(60);
            ControlInvokeSupport.SafeControlInvoke<FrmWarningBox>(this, redHandler);
            Thread.Sleep(60);
            ControlInvokeSupport.SafeControlInvoke<FrmWarningBox>(this, controlHandler);
            Thread.Sleep(60);
            ControlInvokeSupport.SafeControlInvoke<FrmWarningBox>(this, redHandler);
            Thread.Sleep(60);
            ControlInvokeSupport.SafeControlInvoke<FrmWarningBox>(this, controlHandler);
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// With a delay of 3, successive ticks show 3, 2, 1 and 0 and flash each time, and the tick
        /// that shows 0 also closes with OK, so about four seconds pass. A delay of 0 closes on the
        /// first tick; a negative one closes without showing a time.
        /// </summary>
        private void Instance_TimeTick(System.Timers.ElapsedEventArgs e)
        {

            if (m_iWarningMessageDelay >= 0)
            {
                ControlInvokeSupport.SafeControlInvoke<FrmWarningBox>(
                     this, 
                    (frmWarning) => 
                        {
                            lblWarningBoxTime.Text = "Time remaining: " + m_iWarningMessageDelay.ToString() + " seconds";
                        }
                    );
                if (Controller.Instance.Settings.IsPlaySoundWarningEnabled)
                {
                    SystemSounds.Asterisk.Play();
                }
                FormFlicker();
            }

            if (m_iWarningMessageDelay <= 0)
            {
                ControlInvokeSupport.SafeControlInvoke<FrmWarningBox>(this, (frmWarning) => { CloseDialog(true); });
            }
            m_iWarningMessageDelay--;
        }

        /// <summary>
        /// Removing a freshly created delegate works because delegates compare equal by target and
        /// method, so this stops further ticks. Setting DialogResult on a modal form closes it.
        /// </summary>
        private void CloseDialog(bool bWithOk)
        {
            Controller.Instance.TimeTick -= new Controller.ControllerTimerTickEvent(Instance_TimeTick);
            if (bWithOk)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void FrmWarningBox_Load(object sender, EventArgs e)
        {
            m_iWarningMessageDelay = Controller.Instance.Settings.WarningMessageDelay;
            lblWarningBoxMsg.Text = Controller.Instance.Settings.WarningMessageText;
            lblWarningBoxAction.Text = m_strActionPre + m_strAction;
            this.TopMost = true;
        }

        /// <summary>
        /// Esc also reaches this handler, since the form's CancelButton is this button and
        /// ControlBox is off.
        /// </summary>
        private void btnWarningBoxCancel_Click(object sender, EventArgs e)
        {
            CloseDialog(false);
        }

        private void btnWarningBoxOk_Click(object sender, EventArgs e)
        {
            CloseDialog(true);
        }
        #endregion

        #region designer

        private Button btnWarningBoxCancel;
        private Button btnWarningBoxOk;
        private Label lblWarningBoxMsg;
        private Label lblWarningBoxTime;
        private Label lblWarningBoxAction;
        private System.ComponentModel.IContainer components;

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if ((disposing && (components != null)))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.btnWarningBoxCancel = new System.Windows.Forms.Button();
            this.btnWarningBoxOk = new System.Windows.Forms.Button();
            this.lblWarningBoxMsg = new System.Windows.Forms.Label();
            this.lblWarningBoxTime = new System.Windows.Forms.Label();
            this.lblWarningBoxAction = new System.Windows.Forms.Label();
            this.SuspendLayout();
            ////
            ////btnWarningBoxCancel

            ////
            this.btnWarningBoxCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnWarningBoxCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnWarningBoxCancel.Location = new System.Drawing.Point(168, 234);
            this.btnWarningBoxCancel.Name = "btnWarningBoxCancel";
            this.btnWarningBoxCancel.Size = new System.Drawing.Size(75, 23);
            this.btnWarningBoxCancel.TabIndex = 10;
            this.btnWarningBoxCancel.Text = "Cancel";
            this.btnWarningBoxCancel.UseVisualStyleBackColor = false;
            this.btnWarningBoxCancel.Click += new System.EventHandler(this.btnWarningBoxCancel_Click);
            ////
            ////btnWarningBoxOk

            ////
            this.btnWarningBoxOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnWarningBoxOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnWarningBoxOk.Location = new System.Drawing.Point(60, 234);
            this.btnWarningBoxOk.Name = "btnWarningBoxOk";
            this.btnWarningBoxOk.Size = new System.Drawing.Size(75, 23);
            this.btnWarningBoxOk.TabIndex = 9;
            this.btnWarningBoxOk.Text = "Continue";
            this.btnWarningBoxOk.UseVisualStyleBackColor = false;
            this.btnWarningBoxOk.Click += new System.EventHandler(this.btnWarningBoxOk_Click);
            ////
            ////lblWarningBoxMsg

            ////
            this.lblWarningBoxMsg.BackColor = System.Drawing.SystemColors.Window;
            this.lblWarningBoxMsg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblWarningBoxMsg.Location = new System.Drawing.Point(15, 46);
            this.lblWarningBoxMsg.Name = "lblWarningBoxMsg";
            this.lblWarningBoxMsg.Size = new System.Drawing.Size(272, 136);
            this.lblWarningBoxMsg.TabIndex = 8;
            this.lblWarningBoxMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblWarningBoxMsg.UseMnemonic = false;
            ////
            ////lblWarningBoxTime

            ////
            this.lblWarningBoxTime.BackColor = System.Drawing.SystemColors.Window;
            this.lblWarningBoxTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblWarningBoxTime.Location = new System.Drawing.Point(15, 195);
            this.lblWarningBoxTime.Name = "lblWarningBoxTime";
            this.lblWarningBoxTime.Size = new System.Drawing.Size(272, 31);
            this.lblWarningBoxTime.TabIndex = 7;
            this.lblWarningBoxTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            ////
            ////lblWarningBoxAction

            ////
            this.lblWarningBoxAction.BackColor = System.Drawing.SystemColors.Window;
            this.lblWarningBoxAction.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblWarningBoxAction.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblWarningBoxAction.Location = new System.Drawing.Point(15, 9);
            this.lblWarningBoxAction.Name = "lblWarningBoxAction";
            this.lblWarningBoxAction.Size = new System.Drawing.Size(272, 31);
            this.lblWarningBoxAction.TabIndex = 6;
            this.lblWarningBoxAction.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            ////
            ////FrmWarningBox

            ////
            this.AcceptButton = this.btnWarningBoxOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btnWarningBoxCancel;
            this.ClientSize = new System.Drawing.Size(302, 266);
            this.ControlBox = false;
            this.Controls.Add(this.btnWarningBoxCancel);
            this.Controls.Add(this.btnWarningBoxOk);
            this.Controls.Add(this.lblWarningBoxMsg);
            this.Controls.Add(this.lblWarningBoxTime);
            this.Controls.Add(this.lblWarningBoxAction);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmWarningBox";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Power State Warning";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmWarningBox_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
