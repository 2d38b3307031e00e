/*
 * A fixed dialog that shows the product name and the running assembly's version; its OK button,
 * which is also the accept button, closes it with DialogResult.OK.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace PowerSave
{
    public class AboutBox : Form
    {
        #region designer

        private System.Windows.Forms.Label lblAboutBoxProduct;
        private System.Windows.Forms.Label lblAboutBoxVersion;
        private System.Windows.Forms.Button btnAboutBoxOk;
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.lblAboutBoxProduct = new System.Windows.Forms.Label();
            this.lblAboutBoxVersion = new System.Windows.Forms.Label();
            this.btnAboutBoxOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            ////
            ////lblAboutBoxProduct
            ////
            this.lblAboutBoxProduct.Location = new System.Drawing.Point(12, 12);
            this.lblAboutBoxProduct.Name = "lblAboutBoxProduct";
            this.lblAboutBoxProduct.Size = new System.Drawing.Size(236, 20);
            this.lblAboutBoxProduct.TabIndex = 0;
            this.lblAboutBoxProduct.Text = "PowerSave Lite";
            ////
            ////lblAboutBoxVersion
            ////
            this.lblAboutBoxVersion.Location = new System.Drawing.Point(12, 36);
            this.lblAboutBoxVersion.Name = "lblAboutBoxVersion";
            this.lblAboutBoxVersion.Size = new System.Drawing.Size(236, 20);
            this.lblAboutBoxVersion.TabIndex = 1;
            ////
            ////btnAboutBoxOk
            ////
            this.btnAboutBoxOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAboutBoxOk.Location = new System.Drawing.Point(92, 66);
            this.btnAboutBoxOk.Name = "btnAboutBoxOk";
            this.btnAboutBoxOk.Size = new System.Drawing.Size(75, 23);
            this.btnAboutBoxOk.TabIndex = 2;
            this.btnAboutBoxOk.Text = "OK";
            ////
            ////AboutBox
            ////
            this.AcceptButton = this.btnAboutBoxOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 100);
            this.Controls.Add(this.lblAboutBoxProduct);
            this.Controls.Add(this.lblAboutBoxVersion);
            this.Controls.Add(this.btnAboutBoxOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About PowerSave Lite";
            this.ResumeLayout(false);

        }

        #endregion

        #region Cunstructor

        public AboutBox()
        {
            InitializeComponent();
            // This must follow InitializeComponent, which creates the label it fills.
            this.lblAboutBoxVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        #endregion
    }
}
