namespace PowerSave
{
    partial class FrmNetworkInterfaceSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            grpBoxConfiguredInterface = new System.Windows.Forms.GroupBox();
            lstConfiguredInterfaces = new System.Windows.Forms.ListView();
            colConfiguredInterfaceName = new System.Windows.Forms.ColumnHeader();
            colConfiguredInterfaceRate = new System.Windows.Forms.ColumnHeader();
            numBandwidthSet = new System.Windows.Forms.NumericUpDown();
            btnInterfaceSettingsCancel = new System.Windows.Forms.Button();
            btnInterfaceSettingsAccept = new System.Windows.Forms.Button();
            grpBoxConfiguredInterface.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(numBandwidthSet)).BeginInit();
            SuspendLayout();
            // 
            // grpBoxConfiguredInterface
            // 
            grpBoxConfiguredInterface.Controls.Add(lstConfiguredInterfaces);
            grpBoxConfiguredInterface.Location = new System.Drawing.Point(8, 8);
            grpBoxConfiguredInterface.Name = "grpBoxConfiguredInterface";
            grpBoxConfiguredInterface.Size = new System.Drawing.Size(456, 216);
            grpBoxConfiguredInterface.TabIndex = 0;
            grpBoxConfiguredInterface.TabStop = false;
            grpBoxConfiguredInterface.Text = "Configured interfaces";
            // 
            // lstConfiguredInterfaces
            // 
            lstConfiguredInterfaces.CheckBoxes = true;
            lstConfiguredInterfaces.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { colConfiguredInterfaceName, colConfiguredInterfaceRate });
            lstConfiguredInterfaces.FullRowSelect = true;
            lstConfiguredInterfaces.GridLines = true;
            lstConfiguredInterfaces.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            lstConfiguredInterfaces.Location = new System.Drawing.Point(12, 16);
            lstConfiguredInterfaces.Name = "lstConfiguredInterfaces";
            lstConfiguredInterfaces.Size = new System.Drawing.Size(432, 192);
            lstConfiguredInterfaces.TabIndex = 0;
            lstConfiguredInterfaces.UseCompatibleStateImageBehavior = false;
            lstConfiguredInterfaces.View = System.Windows.Forms.View.Details;
            lstConfiguredInterfaces.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(lstConfiguredInterfaces_ColumnWidthChanging);
            lstConfiguredInterfaces.MouseUp += new System.Windows.Forms.MouseEventHandler(lstConfiguredInterfaces_MouseUp);
            lstConfiguredInterfaces.KeyPress += new System.Windows.Forms.KeyPressEventHandler(lstConfiguredInterfaces_KeyPress);
            // 
            // colConfiguredInterfaceName
            // 
            colConfiguredInterfaceName.Text = "Interface name";
            colConfiguredInterfaceName.Width = 293;
            // 
            // colConfiguredInterfaceRate
            // 
            colConfiguredInterfaceRate.Text = "Rate (In KBps)";
            colConfiguredInterfaceRate.Width = 133;
            // 
            // numBandwidthSet
            // 
            numBandwidthSet.Location = new System.Drawing.Point(408, 224);
            numBandwidthSet.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            numBandwidthSet.Minimum = new decimal(new int[] { 1, 0, 0, int.MinValue });
            numBandwidthSet.Name = "numBandwidthSet";
            numBandwidthSet.Size = new System.Drawing.Size(56, 20);
            numBandwidthSet.TabIndex = 1;
            numBandwidthSet.Visible = false;
            numBandwidthSet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(lstConfiguredInterfaces_KeyPress);
            numBandwidthSet.Leave += new System.EventHandler(numBandwidthSet_Leave);
            // 
            // btnInterfaceSettingsCancel
            // 
            btnInterfaceSettingsCancel.BackColor = System.Drawing.SystemColors.Control;
            btnInterfaceSettingsCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnInterfaceSettingsCancel.Location = new System.Drawing.Point(251, 229);
            btnInterfaceSettingsCancel.Name = "btnInterfaceSettingsCancel";
            btnInterfaceSettingsCancel.Size = new System.Drawing.Size(75, 23);
            btnInterfaceSettingsCancel.TabIndex = 5;
            btnInterfaceSettingsCancel.Text = "Cancel";
            btnInterfaceSettingsCancel.UseVisualStyleBackColor = false;
            // 
            // btnInterfaceSettingsAccept
            // 
            btnInterfaceSettingsAccept.BackColor = System.Drawing.SystemColors.Control;
            btnInterfaceSettingsAccept.Location = new System.Drawing.Point(146, 229);
            btnInterfaceSettingsAccept.Name = "btnInterfaceSettingsAccept";
            btnInterfaceSettingsAccept.Size = new System.Drawing.Size(75, 23);
            btnInterfaceSettingsAccept.TabIndex = 4;
            btnInterfaceSettingsAccept.Text = "Accept";
            btnInterfaceSettingsAccept.UseVisualStyleBackColor = false;
            // 
            // FrmNetworkInterfaceSettings
            // 
            AcceptButton = btnInterfaceSettingsAccept;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.Control;
            CancelButton = btnInterfaceSettingsCancel;
            ClientSize = new System.Drawing.Size(468, 253);
            ControlBox = false;
            Controls.Add(btnInterfaceSettingsCancel);
            Controls.Add(btnInterfaceSettingsAccept);
            Controls.Add(numBandwidthSet);
            Controls.Add(grpBoxConfiguredInterface);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Name = "FrmNetworkInterfaceSettings";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Network interface settings";
            Load += new System.EventHandler(FrmNetworkInterfaceSettings_Load);
            grpBoxConfiguredInterface.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(numBandwidthSet)).EndInit();
            ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox grpBoxConfiguredInterface;
        private System.Windows.Forms.ListView lstConfiguredInterfaces;
        private System.Windows.Forms.ColumnHeader colConfiguredInterfaceName;
        private System.Windows.Forms.ColumnHeader colConfiguredInterfaceRate;
        private System.Windows.Forms.NumericUpDown numBandwidthSet;
        private System.Windows.Forms.Button btnInterfaceSettingsCancel;
        private System.Windows.Forms.Button btnInterfaceSettingsAccept;
    }
}
