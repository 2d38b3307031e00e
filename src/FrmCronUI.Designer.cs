using System.Drawing;
using System.Windows.Forms;
namespace PowerSave
{
    partial class FrmCronUI
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ComboBox cbAction;
        private Label lblCronAction;
        private GroupBox grpBoxCronSchedule;
        private CheckedListBox cbListCronDays;
        private CheckedListBox cbListCronHours;
        private Label lblCronDays;
        private Label lblCronHrs;
        private Label lblCronMin;
        private Label lblCronWeekdays;
        private CheckedListBox cbListCronWeekDays;
        private Label lblCronMonths;
        private CheckedListBox cbListCronMonths;
        private Button btnCronSet;
        private Button btnCronCancel;
        private Label lblCronScheduleName;
        private TextBox txtCronScheduleName;
        private CheckedListBox cbListCronMinutes;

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
            this.cbAction = new System.Windows.Forms.ComboBox();
            this.lblCronAction = new System.Windows.Forms.Label();
            this.grpBoxCronSchedule = new System.Windows.Forms.GroupBox();
            this.cbListCronMinutes = new System.Windows.Forms.CheckedListBox();
            this.lblCronWeekdays = new System.Windows.Forms.Label();
            this.cbListCronWeekDays = new System.Windows.Forms.CheckedListBox();
            this.lblCronMonths = new System.Windows.Forms.Label();
            this.cbListCronMonths = new System.Windows.Forms.CheckedListBox();
            this.lblCronDays = new System.Windows.Forms.Label();
            this.lblCronHrs = new System.Windows.Forms.Label();
            this.lblCronMin = new System.Windows.Forms.Label();
            this.cbListCronDays = new System.Windows.Forms.CheckedListBox();
            this.cbListCronHours = new System.Windows.Forms.CheckedListBox();
            this.btnCronSet = new System.Windows.Forms.Button();
            this.btnCronCancel = new System.Windows.Forms.Button();
            this.lblCronScheduleName = new System.Windows.Forms.Label();
            this.txtCronScheduleName = new System.Windows.Forms.TextBox();
            this.grpBoxCronSchedule.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbAction
            // 
            this.cbAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAction.FormattingEnabled = true;
            this.cbAction.Items.AddRange(new object[] {
            "No Action",
            "Monitor Off",
            "Hibernate",
            "Lock",
            "StandBy",
            "Shutdown",
            "Reboot",
            "LogOff"});
            this.cbAction.Location = new System.Drawing.Point(96, 44);
            this.cbAction.Name = "cbAction";
            this.cbAction.Size = new System.Drawing.Size(168, 21);
            this.cbAction.TabIndex = 1;
            // 
            // lblCronAction
            // 
            this.lblCronAction.AutoSize = true;
            this.lblCronAction.Location = new System.Drawing.Point(8, 48);
            this.lblCronAction.Name = "lblCronAction";
            this.lblCronAction.Size = new System.Drawing.Size(75, 13);
            this.lblCronAction.TabIndex = 0;
            this.lblCronAction.Text = "Perform action";
            // 
            // grpBoxCronSchedule
            // 
            this.grpBoxCronSchedule.Controls.Add(this.cbListCronMinutes);
            this.grpBoxCronSchedule.Controls.Add(this.lblCronWeekdays);
            this.grpBoxCronSchedule.Controls.Add(this.cbListCronWeekDays);
            this.grpBoxCronSchedule.Controls.Add(this.lblCronMonths);
            this.grpBoxCronSchedule.Controls.Add(this.cbListCronMonths);
            this.grpBoxCronSchedule.Controls.Add(this.lblCronDays);
            this.grpBoxCronSchedule.Controls.Add(this.lblCronHrs);
            this.grpBoxCronSchedule.Controls.Add(this.lblCronMin);
            this.grpBoxCronSchedule.Controls.Add(this.cbListCronDays);
            this.grpBoxCronSchedule.Controls.Add(this.cbListCronHours);
            this.grpBoxCronSchedule.Location = new System.Drawing.Point(9, 83);
            this.grpBoxCronSchedule.Name = "grpBoxCronSchedule";
            this.grpBoxCronSchedule.Size = new System.Drawing.Size(543, 216);
            this.grpBoxCronSchedule.TabIndex = 1;
            this.grpBoxCronSchedule.TabStop = false;
            this.grpBoxCronSchedule.Text = "Scheduling options";
            // 
            // cbListCronMinutes
            // 
            this.cbListCronMinutes.CheckOnClick = true;
            this.cbListCronMinutes.FormattingEnabled = true;
            this.cbListCronMinutes.Location = new System.Drawing.Point(14, 35);
            this.cbListCronMinutes.Name = "cbListCronMinutes";
            this.cbListCronMinutes.Size = new System.Drawing.Size(98, 169);
            this.cbListCronMinutes.TabIndex = 10;
            this.cbListCronMinutes.SelectedIndexChanged += new
                System.EventHandler(this.cbListCron_SelectedIndexChanged);
            // 
            // lblCronWeekdays
            // 
            this.lblCronWeekdays.AutoSize = true;
            this.lblCronWeekdays.Location = new System.Drawing.Point(450, 19);
            this.lblCronWeekdays.Name = "lblCronWeekdays";
            this.lblCronWeekdays.Size = new System.Drawing.Size(58, 13);
            this.lblCronWeekdays.TabIndex = 9;
            this.lblCronWeekdays.Text = "Weekdays";
            // 
            // cbListCronWeekDays
            // 
            this.cbListCronWeekDays.CheckOnClick = true;
            this.cbListCronWeekDays.FormattingEnabled = true;
            this.cbListCronWeekDays.Location = new System.Drawing.Point(430, 35);
            this.cbListCronWeekDays.Name = "cbListCronWeekDays";
            this.cbListCronWeekDays.Size = new System.Drawing.Size(98, 169);
            this.cbListCronWeekDays.TabIndex = 8;
            this.cbListCronWeekDays.SelectedIndexChanged += new
                System.EventHandler(this.cbListCron_SelectedIndexChanged);
            // 
            // lblCronMonths
            // 
            this.lblCronMonths.AutoSize = true;
            this.lblCronMonths.Location = new System.Drawing.Point(357, 19);
            this.lblCronMonths.Name = "lblCronMonths";
            this.lblCronMonths.Size = new System.Drawing.Size(37, 13);
            this.lblCronMonths.TabIndex = 7;
            this.lblCronMonths.Text = "Month";
            // 
            // cbListCronMonths
            // 
            this.cbListCronMonths.BackColor =
                System.Drawing.Color.White;
            this.cbListCronMonths.CheckOnClick = true;
            this.cbListCronMonths.FormattingEnabled = true;
            this.cbListCronMonths.Location = new System.Drawing.Point(326, 35);
            this.cbListCronMonths.Name = "cbListCronMonths";
            this.cbListCronMonths.Size = new System.Drawing.Size(98, 169);
            this.cbListCronMonths.TabIndex = 6;
            this.cbListCronMonths.SelectedIndexChanged += new
                System.EventHandler(this.cbListCron_SelectedIndexChanged);
            // 
            // lblCronDays
            // 
            this.lblCronDays.AutoSize = true;
            this.lblCronDays.Location = new System.Drawing.Point(236, 19);
            this.lblCronDays.Name = "lblCronDays";
            this.lblCronDays.Size = new System.Drawing.Size(70, 13);
            this.lblCronDays.TabIndex = 5;
            this.lblCronDays.Text = "Day of month";
            // 
            // lblCronHrs
            // 
            this.lblCronHrs.AutoSize = true;
            this.lblCronHrs.Location = new System.Drawing.Point(150, 19);
            this.lblCronHrs.Name = "lblCronHrs";
            this.lblCronHrs.Size = new System.Drawing.Size(35, 13);
            this.lblCronHrs.TabIndex = 4;
            this.lblCronHrs.Text = "Hours";
            // 
            // lblCronMin
            // 
            this.lblCronMin.AutoSize = true;
            this.lblCronMin.Location = new System.Drawing.Point(41, 19);
            this.lblCronMin.Name = "lblCronMin";
            this.lblCronMin.Size = new System.Drawing.Size(44, 13);
            this.lblCronMin.TabIndex = 3;
            this.lblCronMin.Text = "Minutes";
            // 
            // cbListCronDays
            // 
            this.cbListCronDays.CheckOnClick = true;
            this.cbListCronDays.FormattingEnabled = true;
            this.cbListCronDays.Location = new System.Drawing.Point(222, 35);
            this.cbListCronDays.Name = "cbListCronDays";
            this.cbListCronDays.Size = new System.Drawing.Size(98, 169);
            this.cbListCronDays.TabIndex = 2;
            this.cbListCronDays.SelectedIndexChanged += new
                System.EventHandler(this.cbListCron_SelectedIndexChanged);
            // 
            // cbListCronHours
            // 
            this.cbListCronHours.CheckOnClick = true;
            this.cbListCronHours.FormattingEnabled = true;
            this.cbListCronHours.Location = new System.Drawing.Point(118, 35);
            this.cbListCronHours.Name = "cbListCronHours";
            this.cbListCronHours.Size = new System.Drawing.Size(98, 169);
            this.cbListCronHours.TabIndex = 1;
            this.cbListCronHours.SelectedIndexChanged += new
                System.EventHandler(this.cbListCron_SelectedIndexChanged);
            // 
            // btnCronSet
            // 
            this.btnCronSet.Location = new System.Drawing.Point(190, 308);
            this.btnCronSet.Name = "btnCronSet";
            this.btnCronSet.Size = new System.Drawing.Size(75, 23);
            this.btnCronSet.TabIndex = 2;
            this.btnCronSet.Text = "Accept";
            this.btnCronSet.UseVisualStyleBackColor = true;
            this.btnCronSet.Click += new System.EventHandler(this.btnCronSet_Click);
            // 
            // btnCronCancel
            // 
            this.btnCronCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCronCancel.Location = new System.Drawing.Point(295, 308);
            this.btnCronCancel.Name = "btnCronCancel";
            this.btnCronCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCronCancel.TabIndex = 3;
            this.btnCronCancel.Text = "Cancel";
            this.btnCronCancel.UseVisualStyleBackColor = true;
            // 
            // lblCronScheduleName
            // 
            this.lblCronScheduleName.AutoSize = true;
            this.lblCronScheduleName.Location = new System.Drawing.Point(8, 8);
            this.lblCronScheduleName.Name = "lblCronScheduleName";
            this.lblCronScheduleName.Size = new System.Drawing.Size(81, 13);
            this.lblCronScheduleName.TabIndex = 4;
            this.lblCronScheduleName.Text = "Schedule name";
            // 
            // txtCronScheduleName
            // 
            this.txtCronScheduleName.Location = new System.Drawing.Point(96, 5);
            this.txtCronScheduleName.Name = "txtCronScheduleName";
            this.txtCronScheduleName.Size = new System.Drawing.Size(168, 20);
            this.txtCronScheduleName.TabIndex = 5;
            // 
            // FrmCronUI
            // 
            this.AcceptButton = this.btnCronSet;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor =
                System.Drawing.SystemColors.Control;
            this.CancelButton = this.btnCronCancel;
            this.ClientSize = new System.Drawing.Size(560, 340);
            this.Controls.Add(this.txtCronScheduleName);
            this.Controls.Add(this.lblCronScheduleName);
            this.Controls.Add(this.btnCronCancel);
            this.Controls.Add(this.btnCronSet);
            this.Controls.Add(this.grpBoxCronSchedule);
            this.Controls.Add(this.lblCronAction);
            this.Controls.Add(this.cbAction);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCronUI";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Specify a schedule";
            this.Load += new System.EventHandler(this.FrmCronUI_Load);
            this.grpBoxCronSchedule.ResumeLayout(false);
            this.grpBoxCronSchedule.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
