/*
 * Dialog for editing the visual warning's message text and its countdown delay, both held in the
 * shared Controller.Instance.Settings. On load the two boxes are filled from the settings. Key
 * presses in the delay box are filtered so that only digits get typed. Save writes both values
 * back. Nothing here calls Controller.SaveConfig, so changes stay in the in-memory settings unless
 * other code persists them.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace PowerSave
{
    public class FrmConfigWarningMessage : Form
    {
        #region dynamicProperties


        #endregion
        #region designer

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

        private System.Windows.Forms.TextBox txtConfigWarningMsg;
        private System.Windows.Forms.Label lblConfigWarningMsg;
        private System.Windows.Forms.Label lblConfigWarningMsgSec;
        private System.Windows.Forms.TextBox txtConfigWarningMsgDelay;
        private System.Windows.Forms.Label lblConfigWarningMsgDelay;
        private System.Windows.Forms.Button btnConfigWarningMsgSave;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnConfigWarningMsgCancel;
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.txtConfigWarningMsg = new System.Windows.Forms.TextBox();
            this.lblConfigWarningMsg = new System.Windows.Forms.Label();
            this.lblConfigWarningMsgSec = new System.Windows.Forms.Label();
            this.txtConfigWarningMsgDelay = new System.Windows.Forms.TextBox();
            this.lblConfigWarningMsgDelay = new System.Windows.Forms.Label();
            this.btnConfigWarningMsgSave = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnConfigWarningMsgCancel = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            ////
            ////txtConfigWarningMsg

            ////
            this.txtConfigWarningMsg.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tableLayoutPanel1.SetColumnSpan(this.txtConfigWarningMsg, 2);
            this.txtConfigWarningMsg.Location = new System.Drawing.Point(126, 39);
            this.txtConfigWarningMsg.Multiline = true;
            this.txtConfigWarningMsg.Name = "txtConfigWarningMsg";
            this.txtConfigWarningMsg.Size = new System.Drawing.Size(218, 112);
            this.txtConfigWarningMsg.TabIndex = 11;
            ////
            ////lblConfigWarningMsg

            ////
            this.lblConfigWarningMsg.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblConfigWarningMsg.AutoSize = true;
            this.lblConfigWarningMsg.Location = new System.Drawing.Point(3, 89);
            this.lblConfigWarningMsg.Name = "lblConfigWarningMsg";
            this.lblConfigWarningMsg.Size = new System.Drawing.Size(92, 13);
            this.lblConfigWarningMsg.TabIndex = 10;
            this.lblConfigWarningMsg.Text = "Warning message";
            ////
            ////lblConfigWarningMsgSec

            ////
            this.lblConfigWarningMsgSec.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblConfigWarningMsgSec.AutoSize = true;
            this.lblConfigWarningMsgSec.Location = new System.Drawing.Point(236, 6);
            this.lblConfigWarningMsgSec.Name = "lblConfigWarningMsgSec";
            this.lblConfigWarningMsgSec.Size = new System.Drawing.Size(47, 13);
            this.lblConfigWarningMsgSec.TabIndex = 9;
            this.lblConfigWarningMsgSec.Text = "seconds";
            ////
            ////txtConfigWarningMsgDelay

            ////
            this.txtConfigWarningMsgDelay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtConfigWarningMsgDelay.Location = new System.Drawing.Point(126, 3);
            this.txtConfigWarningMsgDelay.Name = "txtConfigWarningMsgDelay";
            this.txtConfigWarningMsgDelay.Size = new System.Drawing.Size(104, 20);
            this.txtConfigWarningMsgDelay.TabIndex = 8;
            this.txtConfigWarningMsgDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtConfigWarningMsgDelay_KeyPress);
            ////
            ////lblConfigWarningMsgDelay

            ////
            this.lblConfigWarningMsgDelay.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblConfigWarningMsgDelay.AutoSize = true;
            this.lblConfigWarningMsgDelay.Location = new System.Drawing.Point(3, 6);
            this.lblConfigWarningMsgDelay.Name = "lblConfigWarningMsgDelay";
            this.lblConfigWarningMsgDelay.Size = new System.Drawing.Size(117, 13);
            this.lblConfigWarningMsgDelay.TabIndex = 7;
            this.lblConfigWarningMsgDelay.Text = "Time to display warning";
            ////
            ////btnConfigWarningMsgSave

            ////
            this.btnConfigWarningMsgSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnConfigWarningMsgSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnConfigWarningMsgSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnConfigWarningMsgSave.Location = new System.Drawing.Point(96, 179);
            this.btnConfigWarningMsgSave.Name = "btnConfigWarningMsgSave";
            this.btnConfigWarningMsgSave.Size = new System.Drawing.Size(75, 23);
            this.btnConfigWarningMsgSave.TabIndex = 12;
            this.btnConfigWarningMsgSave.Text = "Save";
            this.btnConfigWarningMsgSave.UseVisualStyleBackColor = false;
            this.btnConfigWarningMsgSave.Click += new System.EventHandler(this.btnConfigWarningMsgSave_Click);
            ////
            ////tableLayoutPanel1

            ////
            this.tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.lblConfigWarningMsgDelay, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtConfigWarningMsgDelay, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblConfigWarningMsgSec, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtConfigWarningMsg, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblConfigWarningMsg, 0, 1);
            this.tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddColumns;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(7, 8);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15.625F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 84.375F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(347, 166);
            this.tableLayoutPanel1.TabIndex = 14;
            ////
            ////btnConfigWarningMsgCancel

            ////
            this.btnConfigWarningMsgCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnConfigWarningMsgCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnConfigWarningMsgCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnConfigWarningMsgCancel.Location = new System.Drawing.Point(192, 179);
            this.btnConfigWarningMsgCancel.Name = "btnConfigWarningMsgCancel";
            this.btnConfigWarningMsgCancel.Size = new System.Drawing.Size(75, 23);
            this.btnConfigWarningMsgCancel.TabIndex = 15;
            this.btnConfigWarningMsgCancel.Text = "Cancel";
            this.btnConfigWarningMsgCancel.UseVisualStyleBackColor = false;
            ////
            ////FrmConfigWarningMessage

            ////
            this.AcceptButton = this.btnConfigWarningMsgSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(362, 206);
            this.Controls.Add(this.btnConfigWarningMsgCancel);
            this.Controls.Add(this.btnConfigWarningMsgSave);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmConfigWarningMessage";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configure visual warning message";
            this.Load += new System.EventHandler(this.FrmConfigWarningMessage_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Cunstructor

        public FrmConfigWarningMessage()
        {
            InitializeComponent();
        }

        #endregion

        #region Event Handlers
        /// <summary>
        /// Filling from the current settings means opening the dialog and pressing Save with no
        /// edits writes the same values back.
        /// </summary>
        private void FrmConfigWarningMessage_Load(System.Object sender, EventArgs e)
        {
            this.txtConfigWarningMsg.Text = Controller.Instance.Settings.WarningMessageText;
            this.txtConfigWarningMsgDelay.Text = Controller.Instance.Settings.WarningMessageDelay.ToString();
        }

        private void txtConfigWarningMsgDelay_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            // Only digits and backspace pass; backspace is kept so the user can delete digits.
            if (Char.IsDigit(c) || c == (char)Keys.Back)
            {
                ////do nothing
            }
            else
            {
                // Marking the key as handled stops the TextBox from inserting it, so typing "1a5"
                // leaves "15".
                e.Handled = true;
            }
        }

        /// <summary>
        /// The delay is assigned only when TryParse succeeds: an empty box, or digits beyond int
        /// range such as "99999999999", leaves the old delay in place. The message text is always
        /// written, even if empty. Cancel has no handler, so it changes nothing.
        /// </summary>
        private void btnConfigWarningMsgSave_Click(object sender, EventArgs e)
        {
            int iDelay;
            if (int.TryParse(this.txtConfigWarningMsgDelay.Text, out iDelay))
            {
                Controller.Instance.Settings.WarningMessageDelay = iDelay;
            }
            Controller.Instance.Settings.WarningMessageText = this.txtConfigWarningMsg.Text;
            DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
