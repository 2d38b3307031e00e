namespace PowerSave
{
    partial class FrmMainUI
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMainUI));
            this.pnlBranding = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lblToolStripCurrentTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.pnlContents = new System.Windows.Forms.Panel();
            this.tbParent = new System.Windows.Forms.TabControl();
            this.tabNow = new System.Windows.Forms.TabPage();
            this.grpActionNow = new System.Windows.Forms.GroupBox();
            this.btnActionNowMonitorOff = new System.Windows.Forms.Button();
            this.btnActionNowStandby = new System.Windows.Forms.Button();
            this.btnActionNowLogoff = new System.Windows.Forms.Button();
            this.btnActionNowLock = new System.Windows.Forms.Button();
            this.btnActionNowReboot = new System.Windows.Forms.Button();
            this.btnActionNowShutdown = new System.Windows.Forms.Button();
            this.btnActionNowHibernate = new System.Windows.Forms.Button();
            this.tabSchedule = new System.Windows.Forms.TabPage();
            this.grpBoxSchedule = new System.Windows.Forms.GroupBox();
            this.btnDeleteSchedule = new System.Windows.Forms.Button();
            this.btnEditSchedule = new System.Windows.Forms.Button();
            this.btnAddSchedule = new System.Windows.Forms.Button();
            this.lstSchedules = new System.Windows.Forms.ListView();
            this.colScheduleName = new System.Windows.Forms.ColumnHeader();
            this.colScheduleString = new System.Windows.Forms.ColumnHeader();
            this.colScheduleAction = new System.Windows.Forms.ColumnHeader();
            this.tabTimer = new System.Windows.Forms.TabPage();
            this.grpBoxTimer = new System.Windows.Forms.GroupBox();
            this.lblTimerActionCountDown = new System.Windows.Forms.Label();
            this.grpBoxTimerActionSchedule = new System.Windows.Forms.GroupBox();
            this.dtPickerTimerAt = new System.Windows.Forms.DateTimePicker();
            this.btnTimerActionSet = new System.Windows.Forms.Button();
            this.lblTimerActionInHrsMins = new System.Windows.Forms.Label();
            this.numTimerActionInMins = new System.Windows.Forms.NumericUpDown();
            this.numTimerActionInHrs = new System.Windows.Forms.NumericUpDown();
            this.rdoTimerActionAt = new System.Windows.Forms.RadioButton();
            this.rdoTimerActionIn = new System.Windows.Forms.RadioButton();
            this.lblTimerAction = new System.Windows.Forms.Label();
            this.cbTimerAction = new System.Windows.Forms.ComboBox();
            this.tabIdle = new System.Windows.Forms.TabPage();
            this.grpBoxIdle = new System.Windows.Forms.GroupBox();
            this.grpBoxIdleActionSchedule = new System.Windows.Forms.GroupBox();
            this.lblIdleTimeActionTo = new System.Windows.Forms.Label();
            this.lblIdleTimeActionFrom = new System.Windows.Forms.Label();
            this.lblIdleTimeActionToHrsMins = new System.Windows.Forms.Label();
            this.numIdleActionTypeToMins = new System.Windows.Forms.NumericUpDown();
            this.numIdleActionTypeToHrs = new System.Windows.Forms.NumericUpDown();
            this.lblIdleTimeActionFromHrsMins = new System.Windows.Forms.Label();
            this.numIdleActionTypeFromMins = new System.Windows.Forms.NumericUpDown();
            this.numIdleActionTypeFromHrs = new System.Windows.Forms.NumericUpDown();
            this.cbIdleType = new System.Windows.Forms.ComboBox();
            this.lblIdleTimeActionType = new System.Windows.Forms.Label();
            this.lblIdleTimeDuration = new System.Windows.Forms.Label();
            this.lblIdleTimeDurationHrsMins = new System.Windows.Forms.Label();
            this.numIdleDurationMins = new System.Windows.Forms.NumericUpDown();
            this.numIdleDurationHrs = new System.Windows.Forms.NumericUpDown();
            this.lblIdleAction = new System.Windows.Forms.Label();
            this.cbIdleAction = new System.Windows.Forms.ComboBox();
            this.chkBoxIdleEnabled = new System.Windows.Forms.CheckBox();
            this.tabApplication = new System.Windows.Forms.TabPage();
            this.grpBoxApplicationProcessEnd = new System.Windows.Forms.GroupBox();
            this.cbProcessEndList = new System.Windows.Forms.ComboBox();
            this.lblProcessEndList = new System.Windows.Forms.Label();
            this.lblProcessEndAction = new System.Windows.Forms.Label();
            this.cbProcessEndAction = new System.Windows.Forms.ComboBox();
            this.chkBoxApplicationEnabled = new System.Windows.Forms.CheckBox();
            this.tabSettings = new System.Windows.Forms.TabPage();
            this.grpBoxSettings = new System.Windows.Forms.GroupBox();
            this.chkBoxSettingsSoundAlarm = new System.Windows.Forms.CheckBox();
            this.btnSettingsSetMsg = new System.Windows.Forms.Button();
            this.chkBoxSettingsWarningMsg = new System.Windows.Forms.CheckBox();
            this.chkBoxSettingsLoadStartup = new System.Windows.Forms.CheckBox();
            this.chkBoxSettingsForceClose = new System.Windows.Forms.CheckBox();
            this.tabSystemParams = new System.Windows.Forms.TabPage();
            this.grpBoxSystemParams = new System.Windows.Forms.GroupBox();
            this.grpSystemCPU = new System.Windows.Forms.GroupBox();
            this.numSystemCPULevelMins = new System.Windows.Forms.NumericUpDown();
            this.lblSystemCPUThresMins = new System.Windows.Forms.Label();
            this.lblSystemCPUThresPerc = new System.Windows.Forms.Label();
            this.cbSystemCPUAction = new System.Windows.Forms.ComboBox();
            this.numSystemCPULevel = new System.Windows.Forms.NumericUpDown();
            this.chkBoxSystemCPUEnabled = new System.Windows.Forms.CheckBox();
            this.cbSystemBatteryAction = new System.Windows.Forms.ComboBox();
            this.lblSystemBatteryPerc = new System.Windows.Forms.Label();
            this.numSystemBatteryLevel = new System.Windows.Forms.NumericUpDown();
            this.chkBoxSystemBatteryEnabled = new System.Windows.Forms.CheckBox();
            this.btnNetworkInterfaceSettings = new System.Windows.Forms.Button();
            this.chkBoxSystemInterfaceEnabled = new System.Windows.Forms.CheckBox();
            this.ntIconMainFrm = new System.Windows.Forms.NotifyIcon(this.components);
            this.ntMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.restoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.monitorOffToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hibernateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.standByToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shutdownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rebootToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logOffToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlBranding.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.pnlContents.SuspendLayout();
            this.tbParent.SuspendLayout();
            this.tabNow.SuspendLayout();
            this.grpActionNow.SuspendLayout();
            this.tabSchedule.SuspendLayout();
            this.grpBoxSchedule.SuspendLayout();
            this.tabTimer.SuspendLayout();
            this.grpBoxTimer.SuspendLayout();
            this.grpBoxTimerActionSchedule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTimerActionInMins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimerActionInHrs)).BeginInit();
            this.tabIdle.SuspendLayout();
            this.grpBoxIdle.SuspendLayout();
            this.grpBoxIdleActionSchedule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numIdleActionTypeToMins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIdleActionTypeToHrs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIdleActionTypeFromMins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIdleActionTypeFromHrs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIdleDurationMins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIdleDurationHrs)).BeginInit();
            this.tabApplication.SuspendLayout();
            this.grpBoxApplicationProcessEnd.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.grpBoxSettings.SuspendLayout();
            this.tabSystemParams.SuspendLayout();
            this.grpBoxSystemParams.SuspendLayout();
            this.grpSystemCPU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSystemCPULevelMins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSystemCPULevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSystemBatteryLevel)).BeginInit();
            this.ntMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBranding
            // 
            this.pnlBranding.BackColor = System.Drawing.SystemColors.Control;
            this.pnlBranding.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlBranding.Controls.Add(this.panel1);
            this.pnlBranding.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBranding.Location = new System.Drawing.Point(0, 0);
            this.pnlBranding.Name = "pnlBranding";
            this.pnlBranding.Size = new System.Drawing.Size(401, 96);
            this.pnlBranding.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Location = new System.Drawing.Point(13, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(398, 96);
            this.panel1.TabIndex = 0;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.Control;
            this.pnlBottom.Controls.Add(this.statusStrip);
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Controls.Add(this.btnSave);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 344);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(401, 59);
            this.pnlBottom.TabIndex = 2;
            // 
            // statusStrip
            // 
            this.statusStrip.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblToolStripCurrentTime});
            this.statusStrip.Location = new System.Drawing.Point(0, 37);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(401, 22);
            this.statusStrip.SizingGrip = false;
            this.statusStrip.TabIndex = 2;
            // 
            // lblToolStripCurrentTime
            // 
            this.lblToolStripCurrentTime.Name = "lblToolStripCurrentTime";
            this.lblToolStripCurrentTime.Size = new System.Drawing.Size(0, 17);
            this.lblToolStripCurrentTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(213, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.Location = new System.Drawing.Point(113, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pnlContents
            // 
            this.pnlContents.BackColor = System.Drawing.SystemColors.Window;
            this.pnlContents.Controls.Add(this.tbParent);
            this.pnlContents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContents.Location = new System.Drawing.Point(0, 96);
            this.pnlContents.Name = "pnlContents";
            this.pnlContents.Size = new System.Drawing.Size(401, 248);
            this.pnlContents.TabIndex = 3;
            // 
            // tbParent
            // 
            this.tbParent.Controls.Add(this.tabNow);
            this.tbParent.Controls.Add(this.tabSchedule);
            this.tbParent.Controls.Add(this.tabTimer);
            this.tbParent.Controls.Add(this.tabIdle);
            this.tbParent.Controls.Add(this.tabApplication);
            this.tbParent.Controls.Add(this.tabSettings);
            this.tbParent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbParent.Location = new System.Drawing.Point(0, 0);
            this.tbParent.Name = "tbParent";
            this.tbParent.SelectedIndex = 0;
            this.tbParent.Size = new System.Drawing.Size(401, 248);
            this.tbParent.TabIndex = 0;
            // 
            // tabNow
            // 
            this.tabNow.Controls.Add(this.grpActionNow);
            this.tabNow.Location = new System.Drawing.Point(4, 22);
            this.tabNow.Name = "tabNow";
            this.tabNow.Padding = new System.Windows.Forms.Padding(3);
            this.tabNow.Size = new System.Drawing.Size(393, 222);
            this.tabNow.TabIndex = 1;
            this.tabNow.Text = "Now";
            this.tabNow.UseVisualStyleBackColor = true;
            // 
            // grpActionNow
            // 
            this.grpActionNow.Controls.Add(this.btnActionNowMonitorOff);
            this.grpActionNow.Controls.Add(this.btnActionNowStandby);
            this.grpActionNow.Controls.Add(this.btnActionNowLogoff);
            this.grpActionNow.Controls.Add(this.btnActionNowLock);
            this.grpActionNow.Controls.Add(this.btnActionNowReboot);
            this.grpActionNow.Controls.Add(this.btnActionNowShutdown);
            this.grpActionNow.Controls.Add(this.btnActionNowHibernate);
            this.grpActionNow.Location = new System.Drawing.Point(8, 8);
            this.grpActionNow.Name = "grpActionNow";
            this.grpActionNow.Size = new System.Drawing.Size(376, 208);
            this.grpActionNow.TabIndex = 0;
            this.grpActionNow.TabStop = false;
            this.grpActionNow.Text = "Action Now";
            // 
            // btnActionNowMonitorOff
            // 
            this.btnActionNowMonitorOff.Location = new System.Drawing.Point(247, 23);
            this.btnActionNowMonitorOff.Name = "btnActionNowMonitorOff";
            this.btnActionNowMonitorOff.Size = new System.Drawing.Size(75, 48);
            this.btnActionNowMonitorOff.TabIndex = 7;
            this.btnActionNowMonitorOff.Text = "MonitorOff";
            this.btnActionNowMonitorOff.UseVisualStyleBackColor = true;
            this.btnActionNowMonitorOff.Click += new System.EventHandler(this.btnActionNowMonitorOff_Click);
            // 
            // btnActionNowStandby
            // 
            this.btnActionNowStandby.Location = new System.Drawing.Point(151, 143);
            this.btnActionNowStandby.Name = "btnActionNowStandby";
            this.btnActionNowStandby.Size = new System.Drawing.Size(75, 48);
            this.btnActionNowStandby.TabIndex = 6;
            this.btnActionNowStandby.Text = "Standby";
            this.btnActionNowStandby.UseVisualStyleBackColor = true;
            this.btnActionNowStandby.Click += new System.EventHandler(this.btnActionNowStandby_Click);
            // 
            // btnActionNowLogoff
            // 
            this.btnActionNowLogoff.Location = new System.Drawing.Point(151, 83);
            this.btnActionNowLogoff.Name = "btnActionNowLogoff";
            this.btnActionNowLogoff.Size = new System.Drawing.Size(75, 48);
            this.btnActionNowLogoff.TabIndex = 5;
            this.btnActionNowLogoff.Text = "Logoff";
            this.btnActionNowLogoff.UseVisualStyleBackColor = true;
            this.btnActionNowLogoff.Click += new System.EventHandler(this.btnActionNowLogoff_Click);
            // 
            // btnActionNowLock
            // 
            this.btnActionNowLock.Location = new System.Drawing.Point(151, 23);
            this.btnActionNowLock.Name = "btnActionNowLock";
            this.btnActionNowLock.Size = new System.Drawing.Size(75, 48);
            this.btnActionNowLock.TabIndex = 4;
            this.btnActionNowLock.Text = "Lock";
            this.btnActionNowLock.UseVisualStyleBackColor = true;
            this.btnActionNowLock.Click += new System.EventHandler(this.btnActionNowLock_Click);
            // 
            // btnActionNowReboot
            // 
            this.btnActionNowReboot.Location = new System.Drawing.Point(55, 143);
            this.btnActionNowReboot.Name = "btnActionNowReboot";
            this.btnActionNowReboot.Size = new System.Drawing.Size(75, 48);
            this.btnActionNowReboot.TabIndex = 3;
            this.btnActionNowReboot.Text = "Reboot";
            this.btnActionNowReboot.UseVisualStyleBackColor = true;
            this.btnActionNowReboot.Click += new System.EventHandler(this.btnActionNowReboot_Click);
            // 
            // btnActionNowShutdown
            // 
            this.btnActionNowShutdown.Location = new System.Drawing.Point(55, 83);
            this.btnActionNowShutdown.Name = "btnActionNowShutdown";
            this.btnActionNowShutdown.Size = new System.Drawing.Size(75, 48);
            this.btnActionNowShutdown.TabIndex = 2;
            this.btnActionNowShutdown.Text = "Shutdown";
            this.btnActionNowShutdown.UseVisualStyleBackColor = true;
            this.btnActionNowShutdown.Click += new System.EventHandler(this.btnActionNowShutdown_Click);
            // 
            // btnActionNowHibernate
            // 
            this.btnActionNowHibernate.Location = new System.Drawing.Point(55, 23);
            this.btnActionNowHibernate.Name = "btnActionNowHibernate";
            this.btnActionNowHibernate.Size = new System.Drawing.Size(75, 48);
            this.btnActionNowHibernate.TabIndex = 1;
            this.btnActionNowHibernate.Text = "Hibernate";
            this.btnActionNowHibernate.UseVisualStyleBackColor = true;
            this.btnActionNowHibernate.Click += new System.EventHandler(this.btnActionNowHibernate_Click);
            // 
            // tabSchedule
            // 
            this.tabSchedule.Controls.Add(this.grpBoxSchedule);
            this.tabSchedule.Location = new System.Drawing.Point(4, 22);
            this.tabSchedule.Name = "tabSchedule";
            this.tabSchedule.Padding = new System.Windows.Forms.Padding(3);
            this.tabSchedule.Size = new System.Drawing.Size(393, 222);
            this.tabSchedule.TabIndex = 0;
            this.tabSchedule.Text = "Schedule";
            this.tabSchedule.UseVisualStyleBackColor = true;
            // 
            // grpBoxSchedule
            // 
            this.grpBoxSchedule.Controls.Add(this.btnDeleteSchedule);
            this.grpBoxSchedule.Controls.Add(this.btnEditSchedule);
            this.grpBoxSchedule.Controls.Add(this.btnAddSchedule);
            this.grpBoxSchedule.Controls.Add(this.lstSchedules);
            this.grpBoxSchedule.Location = new System.Drawing.Point(8, 8);
            this.grpBoxSchedule.Name = "grpBoxSchedule";
            this.grpBoxSchedule.Size = new System.Drawing.Size(376, 208);
            this.grpBoxSchedule.TabIndex = 0;
            this.grpBoxSchedule.TabStop = false;
            this.grpBoxSchedule.Text = "Schedules";
            // 
            // btnDeleteSchedule
            // 
            this.btnDeleteSchedule.Location = new System.Drawing.Point(246, 175);
            this.btnDeleteSchedule.Name = "btnDeleteSchedule";
            this.btnDeleteSchedule.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteSchedule.TabIndex = 3;
            this.btnDeleteSchedule.Text = "Delete";
            this.btnDeleteSchedule.UseVisualStyleBackColor = true;
            this.btnDeleteSchedule.Click += new System.EventHandler(this.btnDeleteSchedule_Click);
            // 
            // btnEditSchedule
            // 
            this.btnEditSchedule.Location = new System.Drawing.Point(151, 175);
            this.btnEditSchedule.Name = "btnEditSchedule";
            this.btnEditSchedule.Size = new System.Drawing.Size(75, 23);
            this.btnEditSchedule.TabIndex = 2;
            this.btnEditSchedule.Text = "Edit";
            this.btnEditSchedule.UseVisualStyleBackColor = true;
            this.btnEditSchedule.Click += new System.EventHandler(this.btnEditSchedule_Click);
            // 
            // btnAddSchedule
            // 
            this.btnAddSchedule.Location = new System.Drawing.Point(56, 175);
            this.btnAddSchedule.Name = "btnAddSchedule";
            this.btnAddSchedule.Size = new System.Drawing.Size(75, 23);
            this.btnAddSchedule.TabIndex = 1;
            this.btnAddSchedule.Text = "Add";
            this.btnAddSchedule.UseVisualStyleBackColor = true;
            this.btnAddSchedule.Click += new System.EventHandler(this.btnAddSchedule_Click);
            // 
            // lstSchedules
            // 
            this.lstSchedules.CheckBoxes = true;
            this.lstSchedules.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colScheduleName,
            this.colScheduleString,
            this.colScheduleAction});
            this.lstSchedules.FullRowSelect = true;
            this.lstSchedules.GridLines = true;
            this.lstSchedules.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstSchedules.HideSelection = false;
            this.lstSchedules.Location = new System.Drawing.Point(8, 16);
            this.lstSchedules.Name = "lstSchedules";
            this.lstSchedules.Size = new System.Drawing.Size(360, 152);
            this.lstSchedules.TabIndex = 0;
            this.lstSchedules.UseCompatibleStateImageBehavior = false;
            this.lstSchedules.View = System.Windows.Forms.View.Details;
            this.lstSchedules.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lstSchedules_ItemChecked);
            // 
            // colScheduleName
            // 
            this.colScheduleName.Text = "Name";
            this.colScheduleName.Width = 126;
            // 
            // colScheduleString
            // 
            this.colScheduleString.Text = "Schedule";
            this.colScheduleString.Width = 129;
            // 
            // colScheduleAction
            // 
            this.colScheduleAction.Text = "Action";
            this.colScheduleAction.Width = 100;
            // 
            // tabTimer
            // 
            this.tabTimer.Controls.Add(this.grpBoxTimer);
            this.tabTimer.Location = new System.Drawing.Point(4, 22);
            this.tabTimer.Name = "tabTimer";
            this.tabTimer.Size = new System.Drawing.Size(393, 222);
            this.tabTimer.TabIndex = 2;
            this.tabTimer.Text = "Timer";
            this.tabTimer.UseVisualStyleBackColor = true;
            // 
            // grpBoxTimer
            // 
            this.grpBoxTimer.Controls.Add(this.lblTimerActionCountDown);
            this.grpBoxTimer.Controls.Add(this.grpBoxTimerActionSchedule);
            this.grpBoxTimer.Controls.Add(this.lblTimerAction);
            this.grpBoxTimer.Controls.Add(this.cbTimerAction);
            this.grpBoxTimer.Location = new System.Drawing.Point(8, 8);
            this.grpBoxTimer.Name = "grpBoxTimer";
            this.grpBoxTimer.Size = new System.Drawing.Size(376, 208);
            this.grpBoxTimer.TabIndex = 0;
            this.grpBoxTimer.TabStop = false;
            this.grpBoxTimer.Text = "Timer";
            // 
            // lblTimerActionCountDown
            // 
            this.lblTimerActionCountDown.AutoSize = true;
            this.lblTimerActionCountDown.Location = new System.Drawing.Point(13, 182);
            this.lblTimerActionCountDown.Name = "lblTimerActionCountDown";
            this.lblTimerActionCountDown.Size = new System.Drawing.Size(0, 13);
            this.lblTimerActionCountDown.TabIndex = 12;
            // 
            // grpBoxTimerActionSchedule
            // 
            this.grpBoxTimerActionSchedule.Controls.Add(this.dtPickerTimerAt);
            this.grpBoxTimerActionSchedule.Controls.Add(this.btnTimerActionSet);
            this.grpBoxTimerActionSchedule.Controls.Add(this.lblTimerActionInHrsMins);
            this.grpBoxTimerActionSchedule.Controls.Add(this.numTimerActionInMins);
            this.grpBoxTimerActionSchedule.Controls.Add(this.numTimerActionInHrs);
            this.grpBoxTimerActionSchedule.Controls.Add(this.rdoTimerActionAt);
            this.grpBoxTimerActionSchedule.Controls.Add(this.rdoTimerActionIn);
            this.grpBoxTimerActionSchedule.Location = new System.Drawing.Point(23, 48);
            this.grpBoxTimerActionSchedule.Name = "grpBoxTimerActionSchedule";
            this.grpBoxTimerActionSchedule.Size = new System.Drawing.Size(329, 120);
            this.grpBoxTimerActionSchedule.TabIndex = 2;
            this.grpBoxTimerActionSchedule.TabStop = false;
            this.grpBoxTimerActionSchedule.Text = "Action settings";
            // 
            // dtPickerTimerAt
            // 
            this.dtPickerTimerAt.CustomFormat = "ddd, MMM dd, yyyy hh:mm tt";
            this.dtPickerTimerAt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtPickerTimerAt.Location = new System.Drawing.Point(144, 53);
            this.dtPickerTimerAt.Name = "dtPickerTimerAt";
            this.dtPickerTimerAt.ShowUpDown = true;
            this.dtPickerTimerAt.Size = new System.Drawing.Size(172, 20);
            this.dtPickerTimerAt.TabIndex = 4;
            this.dtPickerTimerAt.ValueChanged += new System.EventHandler(this.num_ValueChanged);
            // 
            // btnTimerActionSet
            // 
            this.btnTimerActionSet.Location = new System.Drawing.Point(127, 85);
            this.btnTimerActionSet.Name = "btnTimerActionSet";
            this.btnTimerActionSet.Size = new System.Drawing.Size(75, 23);
            this.btnTimerActionSet.TabIndex = 3;
            this.btnTimerActionSet.Text = "Set";
            this.btnTimerActionSet.UseVisualStyleBackColor = true;
            this.btnTimerActionSet.Click += new System.EventHandler(this.btnTimerActionSet_Click);
            // 
            // lblTimerActionInHrsMins
            // 
            this.lblTimerActionInHrsMins.AutoSize = true;
            this.lblTimerActionInHrsMins.Location = new System.Drawing.Point(229, 24);
            this.lblTimerActionInHrsMins.Name = "lblTimerActionInHrsMins";
            this.lblTimerActionInHrsMins.Size = new System.Drawing.Size(44, 13);
            this.lblTimerActionInHrsMins.TabIndex = 27;
            this.lblTimerActionInHrsMins.Text = "HH:MM";
            // 
            // numTimerActionInMins
            // 
            this.numTimerActionInMins.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numTimerActionInMins.Location = new System.Drawing.Point(186, 20);
            this.numTimerActionInMins.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numTimerActionInMins.Name = "numTimerActionInMins";
            this.numTimerActionInMins.Size = new System.Drawing.Size(40, 20);
            this.numTimerActionInMins.TabIndex = 2;
            this.numTimerActionInMins.ValueChanged += new System.EventHandler(this.num_ValueChanged);
            // 
            // numTimerActionInHrs
            // 
            this.numTimerActionInHrs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numTimerActionInHrs.Location = new System.Drawing.Point(144, 20);
            this.numTimerActionInHrs.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numTimerActionInHrs.Name = "numTimerActionInHrs";
            this.numTimerActionInHrs.Size = new System.Drawing.Size(40, 20);
            this.numTimerActionInHrs.TabIndex = 1;
            this.numTimerActionInHrs.ValueChanged += new System.EventHandler(this.num_ValueChanged);
            // 
            // rdoTimerActionAt
            // 
            this.rdoTimerActionAt.AutoSize = true;
            this.rdoTimerActionAt.Location = new System.Drawing.Point(18, 55);
            this.rdoTimerActionAt.Name = "rdoTimerActionAt";
            this.rdoTimerActionAt.Size = new System.Drawing.Size(105, 17);
            this.rdoTimerActionAt.TabIndex = 3;
            this.rdoTimerActionAt.TabStop = true;
            this.rdoTimerActionAt.Text = "Perform action at";
            this.rdoTimerActionAt.UseVisualStyleBackColor = true;
            this.rdoTimerActionAt.CheckedChanged += new System.EventHandler(this.rdoTimerAction_CheckedChanged);
            // 
            // rdoTimerActionIn
            // 
            this.rdoTimerActionIn.AutoSize = true;
            this.rdoTimerActionIn.Location = new System.Drawing.Point(18, 22);
            this.rdoTimerActionIn.Name = "rdoTimerActionIn";
            this.rdoTimerActionIn.Size = new System.Drawing.Size(104, 17);
            this.rdoTimerActionIn.TabIndex = 0;
            this.rdoTimerActionIn.TabStop = true;
            this.rdoTimerActionIn.Text = "Perform action in";
            this.rdoTimerActionIn.UseVisualStyleBackColor = true;
            this.rdoTimerActionIn.CheckedChanged += new System.EventHandler(this.rdoTimerAction_CheckedChanged);
            // 
            // lblTimerAction
            // 
            this.lblTimerAction.AutoSize = true;
            this.lblTimerAction.Location = new System.Drawing.Point(23, 23);
            this.lblTimerAction.Name = "lblTimerAction";
            this.lblTimerAction.Size = new System.Drawing.Size(75, 13);
            this.lblTimerAction.TabIndex = 0;
            this.lblTimerAction.Text = "Perform action";
            // 
            // cbTimerAction
            // 
            this.cbTimerAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTimerAction.FormattingEnabled = true;
            this.cbTimerAction.Items.AddRange(new object[] {
            "No Action",
            "Monitor Off",
            "Hibernate",
            "Lock",
            "StandBy",
            "Shutdown",
            "Reboot",
            "LogOff"});
            this.cbTimerAction.Location = new System.Drawing.Point(104, 19);
            this.cbTimerAction.Name = "cbTimerAction";
            this.cbTimerAction.Size = new System.Drawing.Size(168, 21);
            this.cbTimerAction.TabIndex = 1;
            this.cbTimerAction.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
            // 
            // tabIdle
            // 
            this.tabIdle.Controls.Add(this.grpBoxIdle);
            this.tabIdle.Location = new System.Drawing.Point(4, 22);
            this.tabIdle.Name = "tabIdle";
            this.tabIdle.Size = new System.Drawing.Size(393, 222);
            this.tabIdle.TabIndex = 3;
            this.tabIdle.Text = "Idle";
            this.tabIdle.UseVisualStyleBackColor = true;
            // 
            // grpBoxIdle
            // 
            this.grpBoxIdle.Controls.Add(this.grpBoxIdleActionSchedule);
            this.grpBoxIdle.Controls.Add(this.lblIdleAction);
            this.grpBoxIdle.Controls.Add(this.cbIdleAction);
            this.grpBoxIdle.Controls.Add(this.chkBoxIdleEnabled);
            this.grpBoxIdle.Location = new System.Drawing.Point(8, 8);
            this.grpBoxIdle.Name = "grpBoxIdle";
            this.grpBoxIdle.Size = new System.Drawing.Size(376, 208);
            this.grpBoxIdle.TabIndex = 13;
            this.grpBoxIdle.TabStop = false;
            // 
            // grpBoxIdleActionSchedule
            // 
            this.grpBoxIdleActionSchedule.Controls.Add(this.lblIdleTimeActionTo);
            this.grpBoxIdleActionSchedule.Controls.Add(this.lblIdleTimeActionFrom);
            this.grpBoxIdleActionSchedule.Controls.Add(this.lblIdleTimeActionToHrsMins);
            this.grpBoxIdleActionSchedule.Controls.Add(this.numIdleActionTypeToMins);
            this.grpBoxIdleActionSchedule.Controls.Add(this.numIdleActionTypeToHrs);
            this.grpBoxIdleActionSchedule.Controls.Add(this.lblIdleTimeActionFromHrsMins);
            this.grpBoxIdleActionSchedule.Controls.Add(this.numIdleActionTypeFromMins);
            this.grpBoxIdleActionSchedule.Controls.Add(this.numIdleActionTypeFromHrs);
            this.grpBoxIdleActionSchedule.Controls.Add(this.cbIdleType);
            this.grpBoxIdleActionSchedule.Controls.Add(this.lblIdleTimeActionType);
            this.grpBoxIdleActionSchedule.Controls.Add(this.lblIdleTimeDuration);
            this.grpBoxIdleActionSchedule.Controls.Add(this.lblIdleTimeDurationHrsMins);
            this.grpBoxIdleActionSchedule.Controls.Add(this.numIdleDurationMins);
            this.grpBoxIdleActionSchedule.Controls.Add(this.numIdleDurationHrs);
            this.grpBoxIdleActionSchedule.Location = new System.Drawing.Point(24, 48);
            this.grpBoxIdleActionSchedule.Name = "grpBoxIdleActionSchedule";
            this.grpBoxIdleActionSchedule.Size = new System.Drawing.Size(329, 144);
            this.grpBoxIdleActionSchedule.TabIndex = 38;
            this.grpBoxIdleActionSchedule.TabStop = false;
            this.grpBoxIdleActionSchedule.Text = "Idle action schedule";
            // 
            // lblIdleTimeActionTo
            // 
            this.lblIdleTimeActionTo.AutoSize = true;
            this.lblIdleTimeActionTo.Location = new System.Drawing.Point(117, 117);
            this.lblIdleTimeActionTo.Name = "lblIdleTimeActionTo";
            this.lblIdleTimeActionTo.Size = new System.Drawing.Size(20, 13);
            this.lblIdleTimeActionTo.TabIndex = 49;
            this.lblIdleTimeActionTo.Text = "To";
            // 
            // lblIdleTimeActionFrom
            // 
            this.lblIdleTimeActionFrom.AutoSize = true;
            this.lblIdleTimeActionFrom.Location = new System.Drawing.Point(107, 86);
            this.lblIdleTimeActionFrom.Name = "lblIdleTimeActionFrom";
            this.lblIdleTimeActionFrom.Size = new System.Drawing.Size(30, 13);
            this.lblIdleTimeActionFrom.TabIndex = 48;
            this.lblIdleTimeActionFrom.Text = "From";
            // 
            // lblIdleTimeActionToHrsMins
            // 
            this.lblIdleTimeActionToHrsMins.AutoSize = true;
            this.lblIdleTimeActionToHrsMins.Location = new System.Drawing.Point(232, 117);
            this.lblIdleTimeActionToHrsMins.Name = "lblIdleTimeActionToHrsMins";
            this.lblIdleTimeActionToHrsMins.Size = new System.Drawing.Size(44, 13);
            this.lblIdleTimeActionToHrsMins.TabIndex = 47;
            this.lblIdleTimeActionToHrsMins.Text = "HH:MM";
            // 
            // numIdleActionTypeToMins
            // 
            this.numIdleActionTypeToMins.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numIdleActionTypeToMins.Location = new System.Drawing.Point(189, 113);
            this.numIdleActionTypeToMins.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numIdleActionTypeToMins.Name = "numIdleActionTypeToMins";
            this.numIdleActionTypeToMins.Size = new System.Drawing.Size(40, 20);
            this.numIdleActionTypeToMins.TabIndex = 46;
            this.numIdleActionTypeToMins.ValueChanged += new System.EventHandler(this.num_ValueChanged);
            // 
            // numIdleActionTypeToHrs
            // 
            this.numIdleActionTypeToHrs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numIdleActionTypeToHrs.Location = new System.Drawing.Point(148, 113);
            this.numIdleActionTypeToHrs.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.numIdleActionTypeToHrs.Name = "numIdleActionTypeToHrs";
            this.numIdleActionTypeToHrs.Size = new System.Drawing.Size(40, 20);
            this.numIdleActionTypeToHrs.TabIndex = 45;
            this.numIdleActionTypeToHrs.ValueChanged += new System.EventHandler(this.num_ValueChanged);
            // 
            // lblIdleTimeActionFromHrsMins
            // 
            this.lblIdleTimeActionFromHrsMins.AutoSize = true;
            this.lblIdleTimeActionFromHrsMins.Location = new System.Drawing.Point(232, 86);
            this.lblIdleTimeActionFromHrsMins.Name = "lblIdleTimeActionFromHrsMins";
            this.lblIdleTimeActionFromHrsMins.Size = new System.Drawing.Size(44, 13);
            this.lblIdleTimeActionFromHrsMins.TabIndex = 44;
            this.lblIdleTimeActionFromHrsMins.Text = "HH:MM";
            // 
            // numIdleActionTypeFromMins
            // 
            this.numIdleActionTypeFromMins.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numIdleActionTypeFromMins.Location = new System.Drawing.Point(189, 82);
            this.numIdleActionTypeFromMins.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numIdleActionTypeFromMins.Name = "numIdleActionTypeFromMins";
            this.numIdleActionTypeFromMins.Size = new System.Drawing.Size(40, 20);
            this.numIdleActionTypeFromMins.TabIndex = 43;
            this.numIdleActionTypeFromMins.ValueChanged += new System.EventHandler(this.num_ValueChanged);
            // 
            // numIdleActionTypeFromHrs
            // 
            this.numIdleActionTypeFromHrs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numIdleActionTypeFromHrs.Location = new System.Drawing.Point(148, 82);
            this.numIdleActionTypeFromHrs.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.numIdleActionTypeFromHrs.Name = "numIdleActionTypeFromHrs";
            this.numIdleActionTypeFromHrs.Size = new System.Drawing.Size(40, 20);
            this.numIdleActionTypeFromHrs.TabIndex = 42;
            this.numIdleActionTypeFromHrs.ValueChanged += new System.EventHandler(this.num_ValueChanged);
            // 
            // cbIdleType
            // 
            this.cbIdleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIdleType.FormattingEnabled = true;
            this.cbIdleType.Items.AddRange(new object[] {
            "Always on",
            "Schedule"});
            this.cbIdleType.Location = new System.Drawing.Point(148, 51);
            this.cbIdleType.Name = "cbIdleType";
            this.cbIdleType.Size = new System.Drawing.Size(121, 21);
            this.cbIdleType.TabIndex = 41;
            this.cbIdleType.SelectedIndexChanged += new System.EventHandler(this.cbIdleType_SelectedIndexChanged);
            // 
            // lblIdleTimeActionType
            // 
            this.lblIdleTimeActionType.AutoSize = true;
            this.lblIdleTimeActionType.Location = new System.Drawing.Point(12, 55);
            this.lblIdleTimeActionType.Name = "lblIdleTimeActionType";
            this.lblIdleTimeActionType.Size = new System.Drawing.Size(125, 13);
            this.lblIdleTimeActionType.TabIndex = 40;
            this.lblIdleTimeActionType.Text = "Idle action schedule type";
            // 
            // lblIdleTimeDuration
            // 
            this.lblIdleTimeDuration.AutoSize = true;
            this.lblIdleTimeDuration.Location = new System.Drawing.Point(72, 24);
            this.lblIdleTimeDuration.Name = "lblIdleTimeDuration";
            this.lblIdleTimeDuration.Size = new System.Drawing.Size(65, 13);
            this.lblIdleTimeDuration.TabIndex = 39;
            this.lblIdleTimeDuration.Text = "Idle duration";
            // 
            // lblIdleTimeDurationHrsMins
            // 
            this.lblIdleTimeDurationHrsMins.AutoSize = true;
            this.lblIdleTimeDurationHrsMins.Location = new System.Drawing.Point(232, 24);
            this.lblIdleTimeDurationHrsMins.Name = "lblIdleTimeDurationHrsMins";
            this.lblIdleTimeDurationHrsMins.Size = new System.Drawing.Size(44, 13);
            this.lblIdleTimeDurationHrsMins.TabIndex = 38;
            this.lblIdleTimeDurationHrsMins.Text = "HH:MM";
            // 
            // numIdleDurationMins
            // 
            this.numIdleDurationMins.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numIdleDurationMins.Location = new System.Drawing.Point(189, 20);
            this.numIdleDurationMins.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numIdleDurationMins.Name = "numIdleDurationMins";
            this.numIdleDurationMins.Size = new System.Drawing.Size(40, 20);
            this.numIdleDurationMins.TabIndex = 37;
            this.numIdleDurationMins.ValueChanged += new System.EventHandler(this.num_ValueChanged);
            // 
            // numIdleDurationHrs
            // 
            this.numIdleDurationHrs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numIdleDurationHrs.Location = new System.Drawing.Point(148, 20);
            this.numIdleDurationHrs.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.numIdleDurationHrs.Name = "numIdleDurationHrs";
            this.numIdleDurationHrs.Size = new System.Drawing.Size(40, 20);
            this.numIdleDurationHrs.TabIndex = 36;
            this.numIdleDurationHrs.ValueChanged += new System.EventHandler(this.num_ValueChanged);
            // 
            // lblIdleAction
            // 
            this.lblIdleAction.AutoSize = true;
            this.lblIdleAction.Location = new System.Drawing.Point(23, 23);
            this.lblIdleAction.Name = "lblIdleAction";
            this.lblIdleAction.Size = new System.Drawing.Size(75, 13);
            this.lblIdleAction.TabIndex = 37;
            this.lblIdleAction.Text = "Perform action";
            // 
            // cbIdleAction
            // 
            this.cbIdleAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIdleAction.FormattingEnabled = true;
            this.cbIdleAction.Items.AddRange(new object[] {
            "No Action",
            "Monitor Off",
            "Hibernate",
            "Lock",
            "StandBy",
            "Shutdown",
            "Reboot",
            "LogOff"});
            this.cbIdleAction.Location = new System.Drawing.Point(104, 19);
            this.cbIdleAction.Name = "cbIdleAction";
            this.cbIdleAction.Size = new System.Drawing.Size(168, 21);
            this.cbIdleAction.TabIndex = 36;
            this.cbIdleAction.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
            // 
            // chkBoxIdleEnabled
            // 
            this.chkBoxIdleEnabled.AutoSize = true;
            this.chkBoxIdleEnabled.BackColor = System.Drawing.Color.Transparent;
            this.chkBoxIdleEnabled.Location = new System.Drawing.Point(11, -1);
            this.chkBoxIdleEnabled.Name = "chkBoxIdleEnabled";
            this.chkBoxIdleEnabled.Size = new System.Drawing.Size(117, 17);
            this.chkBoxIdleEnabled.TabIndex = 13;
            this.chkBoxIdleEnabled.Text = "Enable idle settings";
            this.chkBoxIdleEnabled.UseVisualStyleBackColor = false;
            this.chkBoxIdleEnabled.CheckedChanged += new System.EventHandler(this.chkBoxIdleEnabled_CheckedChanged);
            // 
            // tabApplication
            // 
            this.tabApplication.Controls.Add(this.grpBoxApplicationProcessEnd);
            this.tabApplication.Location = new System.Drawing.Point(4, 22);
            this.tabApplication.Name = "tabApplication";
            this.tabApplication.Size = new System.Drawing.Size(393, 222);
            this.tabApplication.TabIndex = 5;
            this.tabApplication.Text = "Application";
            this.tabApplication.UseVisualStyleBackColor = true;
            // 
            // grpBoxApplicationProcessEnd
            // 
            this.grpBoxApplicationProcessEnd.Controls.Add(this.chkBoxApplicationEnabled);
            this.grpBoxApplicationProcessEnd.Controls.Add(this.cbProcessEndList);
            this.grpBoxApplicationProcessEnd.Controls.Add(this.lblProcessEndList);
            this.grpBoxApplicationProcessEnd.Controls.Add(this.lblProcessEndAction);
            this.grpBoxApplicationProcessEnd.Controls.Add(this.cbProcessEndAction);
            this.grpBoxApplicationProcessEnd.Location = new System.Drawing.Point(8, 8);
            this.grpBoxApplicationProcessEnd.Name = "grpBoxApplicationProcessEnd";
            this.grpBoxApplicationProcessEnd.Size = new System.Drawing.Size(376, 88);
            this.grpBoxApplicationProcessEnd.TabIndex = 14;
            this.grpBoxApplicationProcessEnd.TabStop = false;
            // 
            // cbProcessEndList
            // 
            this.cbProcessEndList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProcessEndList.FormattingEnabled = true;
            this.cbProcessEndList.Location = new System.Drawing.Point(104, 50);
            this.cbProcessEndList.Name = "cbProcessEndList";
            this.cbProcessEndList.Size = new System.Drawing.Size(216, 21);
            this.cbProcessEndList.Sorted = true;
            this.cbProcessEndList.TabIndex = 43;
            this.cbProcessEndList.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
            this.cbProcessEndList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cbProcessEndList_MouseDown);
            // 
            // lblProcessEndList
            // 
            this.lblProcessEndList.AutoSize = true;
            this.lblProcessEndList.Location = new System.Drawing.Point(23, 54);
            this.lblProcessEndList.Name = "lblProcessEndList";
            this.lblProcessEndList.Size = new System.Drawing.Size(60, 13);
            this.lblProcessEndList.TabIndex = 42;
            this.lblProcessEndList.Text = "Process list";
            // 
            // lblProcessEndAction
            // 
            this.lblProcessEndAction.AutoSize = true;
            this.lblProcessEndAction.Location = new System.Drawing.Point(23, 23);
            this.lblProcessEndAction.Name = "lblProcessEndAction";
            this.lblProcessEndAction.Size = new System.Drawing.Size(75, 13);
            this.lblProcessEndAction.TabIndex = 37;
            this.lblProcessEndAction.Text = "Perform action";
            // 
            // cbProcessEndAction
            // 
            this.cbProcessEndAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProcessEndAction.FormattingEnabled = true;
            this.cbProcessEndAction.Items.AddRange(new object[] {
            "No Action",
            "Monitor Off",
            "Hibernate",
            "Lock",
            "StandBy",
            "Shutdown",
            "Reboot",
            "LogOff"});
            this.cbProcessEndAction.Location = new System.Drawing.Point(104, 19);
            this.cbProcessEndAction.Name = "cbProcessEndAction";
            this.cbProcessEndAction.Size = new System.Drawing.Size(169, 21);
            this.cbProcessEndAction.TabIndex = 36;
            this.cbProcessEndAction.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
            // 
            // chkBoxApplicationEnabled
            // 
            this.chkBoxApplicationEnabled.AutoSize = true;
            this.chkBoxApplicationEnabled.BackColor = System.Drawing.Color.Transparent;
            this.chkBoxApplicationEnabled.Location = new System.Drawing.Point(11, -1);
            this.chkBoxApplicationEnabled.Name = "chkBoxApplicationEnabled";
            this.chkBoxApplicationEnabled.Size = new System.Drawing.Size(167, 17);
            this.chkBoxApplicationEnabled.TabIndex = 13;
            this.chkBoxApplicationEnabled.Text = "Enable process down settings";
            this.chkBoxApplicationEnabled.UseVisualStyleBackColor = false;
            this.chkBoxApplicationEnabled.CheckedChanged += new System.EventHandler(this.chkBoxApplicationEnabled_CheckedChanged);
            // 
            // tabSettings
            // 
            this.tabSettings.Controls.Add(this.grpBoxSettings);
            this.tabSettings.Location = new System.Drawing.Point(4, 22);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Size = new System.Drawing.Size(393, 222);
            this.tabSettings.TabIndex = 4;
            this.tabSettings.Text = "Settings";
            this.tabSettings.UseVisualStyleBackColor = true;
            // 
            // grpBoxSettings
            // 
            this.grpBoxSettings.Controls.Add(this.chkBoxSettingsSoundAlarm);
            this.grpBoxSettings.Controls.Add(this.btnSettingsSetMsg);
            this.grpBoxSettings.Controls.Add(this.chkBoxSettingsWarningMsg);
            this.grpBoxSettings.Controls.Add(this.chkBoxSettingsLoadStartup);
            this.grpBoxSettings.Controls.Add(this.chkBoxSettingsForceClose);
            this.grpBoxSettings.Location = new System.Drawing.Point(8, 8);
            this.grpBoxSettings.Name = "grpBoxSettings";
            this.grpBoxSettings.Size = new System.Drawing.Size(376, 136);
            this.grpBoxSettings.TabIndex = 0;
            this.grpBoxSettings.TabStop = false;
            this.grpBoxSettings.Text = "Settings";
            // 
            // chkBoxSettingsSoundAlarm
            // 
            this.chkBoxSettingsSoundAlarm.AutoSize = true;
            this.chkBoxSettingsSoundAlarm.Location = new System.Drawing.Point(23, 111);
            this.chkBoxSettingsSoundAlarm.Name = "chkBoxSettingsSoundAlarm";
            this.chkBoxSettingsSoundAlarm.Size = new System.Drawing.Size(210, 17);
            this.chkBoxSettingsSoundAlarm.TabIndex = 18;
            this.chkBoxSettingsSoundAlarm.Text = "Audio warnings on power state change";
            this.chkBoxSettingsSoundAlarm.UseVisualStyleBackColor = true;
            this.chkBoxSettingsSoundAlarm.CheckedChanged += new System.EventHandler(this.chkBoxSettingsSoundAlarm_CheckedChanged);
            // 
            // btnSettingsSetMsg
            // 
            this.btnSettingsSetMsg.Location = new System.Drawing.Point(240, 80);
            this.btnSettingsSetMsg.Name = "btnSettingsSetMsg";
            this.btnSettingsSetMsg.Size = new System.Drawing.Size(93, 23);
            this.btnSettingsSetMsg.TabIndex = 17;
            this.btnSettingsSetMsg.Text = "Settings";
            this.btnSettingsSetMsg.UseVisualStyleBackColor = true;
            this.btnSettingsSetMsg.Click += new System.EventHandler(this.btnSettingsSetMsg_Click);
            // 
            // chkBoxSettingsWarningMsg
            // 
            this.chkBoxSettingsWarningMsg.AutoSize = true;
            this.chkBoxSettingsWarningMsg.Location = new System.Drawing.Point(23, 83);
            this.chkBoxSettingsWarningMsg.Name = "chkBoxSettingsWarningMsg";
            this.chkBoxSettingsWarningMsg.Size = new System.Drawing.Size(211, 17);
            this.chkBoxSettingsWarningMsg.TabIndex = 16;
            this.chkBoxSettingsWarningMsg.Text = "Visual warnings on power state change";
            this.chkBoxSettingsWarningMsg.UseVisualStyleBackColor = true;
            this.chkBoxSettingsWarningMsg.CheckedChanged += new System.EventHandler(this.chkBoxSettingsWarningMsg_CheckedChanged);
            // 
            // chkBoxSettingsLoadStartup
            // 
            this.chkBoxSettingsLoadStartup.AutoSize = true;
            this.chkBoxSettingsLoadStartup.Location = new System.Drawing.Point(23, 27);
            this.chkBoxSettingsLoadStartup.Name = "chkBoxSettingsLoadStartup";
            this.chkBoxSettingsLoadStartup.Size = new System.Drawing.Size(97, 17);
            this.chkBoxSettingsLoadStartup.TabIndex = 15;
            this.chkBoxSettingsLoadStartup.Text = "Load at startup";
            this.chkBoxSettingsLoadStartup.UseVisualStyleBackColor = true;
            this.chkBoxSettingsLoadStartup.CheckedChanged += new System.EventHandler(this.chkBoxSettingsLoadStartup_CheckedChanged);
            // 
            // chkBoxSettingsForceClose
            // 
            this.chkBoxSettingsForceClose.AutoSize = true;
            this.chkBoxSettingsForceClose.Location = new System.Drawing.Point(23, 55);
            this.chkBoxSettingsForceClose.Name = "chkBoxSettingsForceClose";
            this.chkBoxSettingsForceClose.Size = new System.Drawing.Size(158, 17);
            this.chkBoxSettingsForceClose.TabIndex = 14;
            this.chkBoxSettingsForceClose.Text = "Forcefully close applications";
            this.chkBoxSettingsForceClose.UseVisualStyleBackColor = true;
            this.chkBoxSettingsForceClose.CheckedChanged += new System.EventHandler(this.chkBoxSettingsForceClose_CheckedChanged);
            // 
            // tabSystemParams
            // 
            this.tabSystemParams.Controls.Add(this.grpBoxSystemParams);
            this.tabSystemParams.Location = new System.Drawing.Point(4, 22);
            this.tabSystemParams.Name = "tabSystemParams";
            this.tabSystemParams.Size = new System.Drawing.Size(393, 222);
            this.tabSystemParams.TabIndex = 6;
            this.tabSystemParams.Text = "System parameters";
            this.tabSystemParams.UseVisualStyleBackColor = true;
            // 
            // grpBoxSystemParams
            // 
            this.grpBoxSystemParams.Controls.Add(this.grpSystemCPU);
            this.grpBoxSystemParams.Controls.Add(this.cbSystemBatteryAction);
            this.grpBoxSystemParams.Controls.Add(this.lblSystemBatteryPerc);
            this.grpBoxSystemParams.Controls.Add(this.numSystemBatteryLevel);
            this.grpBoxSystemParams.Controls.Add(this.chkBoxSystemBatteryEnabled);
            this.grpBoxSystemParams.Controls.Add(this.btnNetworkInterfaceSettings);
            this.grpBoxSystemParams.Controls.Add(this.chkBoxSystemInterfaceEnabled);
            this.grpBoxSystemParams.Location = new System.Drawing.Point(8, 8);
            this.grpBoxSystemParams.Name = "grpBoxSystemParams";
            this.grpBoxSystemParams.Size = new System.Drawing.Size(376, 208);
            this.grpBoxSystemParams.TabIndex = 14;
            this.grpBoxSystemParams.TabStop = false;
            this.grpBoxSystemParams.Text = "System parameters";
            // 
            // grpSystemCPU
            // 
            this.grpSystemCPU.Controls.Add(this.numSystemCPULevelMins);
            this.grpSystemCPU.Controls.Add(this.lblSystemCPUThresMins);
            this.grpSystemCPU.Controls.Add(this.lblSystemCPUThresPerc);
            this.grpSystemCPU.Controls.Add(this.cbSystemCPUAction);
            this.grpSystemCPU.Controls.Add(this.numSystemCPULevel);
            this.grpSystemCPU.Controls.Add(this.chkBoxSystemCPUEnabled);
            this.grpSystemCPU.Enabled = false;
            this.grpSystemCPU.Location = new System.Drawing.Point(15, 49);
            this.grpSystemCPU.Name = "grpSystemCPU";
            this.grpSystemCPU.Size = new System.Drawing.Size(355, 71);
            this.grpSystemCPU.TabIndex = 39;
            this.grpSystemCPU.TabStop = false;
            // 
            // numSystemCPULevelMins
            // 
            this.numSystemCPULevelMins.Location = new System.Drawing.Point(8, 18);
            this.numSystemCPULevelMins.Name = "numSystemCPULevelMins";
            this.numSystemCPULevelMins.Size = new System.Drawing.Size(40, 20);
            this.numSystemCPULevelMins.TabIndex = 45;
            this.numSystemCPULevelMins.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // lblSystemCPUThresMins
            // 
            this.lblSystemCPUThresMins.AutoSize = true;
            this.lblSystemCPUThresMins.Location = new System.Drawing.Point(48, 20);
            this.lblSystemCPUThresMins.Name = "lblSystemCPUThresMins";
            this.lblSystemCPUThresMins.Size = new System.Drawing.Size(151, 13);
            this.lblSystemCPUThresMins.TabIndex = 44;
            this.lblSystemCPUThresMins.Text = "minutes of inactivity and below";
            // 
            // lblSystemCPUThresPerc
            // 
            this.lblSystemCPUThresPerc.AutoSize = true;
            this.lblSystemCPUThresPerc.Location = new System.Drawing.Point(48, 45);
            this.lblSystemCPUThresPerc.Name = "lblSystemCPUThresPerc";
            this.lblSystemCPUThresPerc.Size = new System.Drawing.Size(72, 13);
            this.lblSystemCPUThresPerc.TabIndex = 43;
            this.lblSystemCPUThresPerc.Text = "% CPU usage";
            // 
            // cbSystemCPUAction
            // 
            this.cbSystemCPUAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSystemCPUAction.FormattingEnabled = true;
            this.cbSystemCPUAction.Items.AddRange(new object[] {
            "No Action",
            "Monitor Off",
            "Hibernate",
            "Lock",
            "StandBy",
            "Shutdown",
            "Reboot",
            "LogOff"});
            this.cbSystemCPUAction.Location = new System.Drawing.Point(208, 30);
            this.cbSystemCPUAction.Name = "cbSystemCPUAction";
            this.cbSystemCPUAction.Size = new System.Drawing.Size(144, 21);
            this.cbSystemCPUAction.TabIndex = 42;
            // 
            // numSystemCPULevel
            // 
            this.numSystemCPULevel.Location = new System.Drawing.Point(8, 42);
            this.numSystemCPULevel.Name = "numSystemCPULevel";
            this.numSystemCPULevel.Size = new System.Drawing.Size(40, 20);
            this.numSystemCPULevel.TabIndex = 40;
            this.numSystemCPULevel.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // chkBoxSystemCPUEnabled
            // 
            this.chkBoxSystemCPUEnabled.AutoSize = true;
            this.chkBoxSystemCPUEnabled.BackColor = System.Drawing.SystemColors.Window;
            this.chkBoxSystemCPUEnabled.Location = new System.Drawing.Point(8, -1);
            this.chkBoxSystemCPUEnabled.Name = "chkBoxSystemCPUEnabled";
            this.chkBoxSystemCPUEnabled.Size = new System.Drawing.Size(135, 17);
            this.chkBoxSystemCPUEnabled.TabIndex = 39;
            this.chkBoxSystemCPUEnabled.Text = "Enable CPU monitoring";
            this.chkBoxSystemCPUEnabled.UseVisualStyleBackColor = false;
            this.chkBoxSystemCPUEnabled.CheckedChanged += new System.EventHandler(this.chkBoxSystemCPUEnabled_CheckedChanged_1);
            // 
            // cbSystemBatteryAction
            // 
            this.cbSystemBatteryAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSystemBatteryAction.Enabled = false;
            this.cbSystemBatteryAction.FormattingEnabled = true;
            this.cbSystemBatteryAction.Items.AddRange(new object[] {
            "No Action",
            "Monitor Off",
            "Hibernate",
            "Lock",
            "StandBy",
            "Shutdown",
            "Reboot",
            "LogOff"});
            this.cbSystemBatteryAction.Location = new System.Drawing.Point(224, 22);
            this.cbSystemBatteryAction.Name = "cbSystemBatteryAction";
            this.cbSystemBatteryAction.Size = new System.Drawing.Size(144, 21);
            this.cbSystemBatteryAction.TabIndex = 37;
            // 
            // lblSystemBatteryPerc
            // 
            this.lblSystemBatteryPerc.AutoSize = true;
            this.lblSystemBatteryPerc.Enabled = false;
            this.lblSystemBatteryPerc.Location = new System.Drawing.Point(210, 26);
            this.lblSystemBatteryPerc.Name = "lblSystemBatteryPerc";
            this.lblSystemBatteryPerc.Size = new System.Drawing.Size(15, 13);
            this.lblSystemBatteryPerc.TabIndex = 21;
            this.lblSystemBatteryPerc.Text = "%";
            // 
            // numSystemBatteryLevel
            // 
            this.numSystemBatteryLevel.Enabled = false;
            this.numSystemBatteryLevel.Location = new System.Drawing.Point(170, 22);
            this.numSystemBatteryLevel.Name = "numSystemBatteryLevel";
            this.numSystemBatteryLevel.Size = new System.Drawing.Size(40, 20);
            this.numSystemBatteryLevel.TabIndex = 20;
            this.numSystemBatteryLevel.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // chkBoxSystemBatteryEnabled
            // 
            this.chkBoxSystemBatteryEnabled.AutoSize = true;
            this.chkBoxSystemBatteryEnabled.Enabled = false;
            this.chkBoxSystemBatteryEnabled.Location = new System.Drawing.Point(23, 24);
            this.chkBoxSystemBatteryEnabled.Name = "chkBoxSystemBatteryEnabled";
            this.chkBoxSystemBatteryEnabled.Size = new System.Drawing.Size(145, 17);
            this.chkBoxSystemBatteryEnabled.TabIndex = 19;
            this.chkBoxSystemBatteryEnabled.Text = "Enable battery monitoring";
            this.chkBoxSystemBatteryEnabled.UseVisualStyleBackColor = true;
            this.chkBoxSystemBatteryEnabled.CheckedChanged += new System.EventHandler(this.chkBoxSystemBatteryEnabled_CheckedChanged);
            // 
            // btnNetworkInterfaceSettings
            // 
            this.btnNetworkInterfaceSettings.Enabled = false;
            this.btnNetworkInterfaceSettings.Location = new System.Drawing.Point(248, 122);
            this.btnNetworkInterfaceSettings.Name = "btnNetworkInterfaceSettings";
            this.btnNetworkInterfaceSettings.Size = new System.Drawing.Size(93, 23);
            this.btnNetworkInterfaceSettings.TabIndex = 18;
            this.btnNetworkInterfaceSettings.Text = "Settings";
            this.btnNetworkInterfaceSettings.UseVisualStyleBackColor = true;
            this.btnNetworkInterfaceSettings.Click += new System.EventHandler(this.btnNetworkInterfaceSettings_Click);
            // 
            // chkBoxSystemInterfaceEnabled
            // 
            this.chkBoxSystemInterfaceEnabled.AutoSize = true;
            this.chkBoxSystemInterfaceEnabled.Enabled = false;
            this.chkBoxSystemInterfaceEnabled.Location = new System.Drawing.Point(24, 125);
            this.chkBoxSystemInterfaceEnabled.Name = "chkBoxSystemInterfaceEnabled";
            this.chkBoxSystemInterfaceEnabled.Size = new System.Drawing.Size(195, 17);
            this.chkBoxSystemInterfaceEnabled.TabIndex = 0;
            this.chkBoxSystemInterfaceEnabled.Text = "Enable network interface monitoring";
            this.chkBoxSystemInterfaceEnabled.UseVisualStyleBackColor = true;
            // 
            // ntIconMainFrm
            // 
            this.ntIconMainFrm.ContextMenuStrip = this.ntMenuStrip;
            this.ntIconMainFrm.Icon = ((System.Drawing.Icon)(resources.GetObject("ntIconMainFrm.Icon")));
            this.ntIconMainFrm.Visible = true;
            this.ntIconMainFrm.DoubleClick += new System.EventHandler(this.ntIconMainFrm_DoubleClick);
            // 
            // ntMenuStrip
            // 
            this.ntMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.restoreToolStripMenuItem,
            this.toolStripSeparator1,
            this.monitorOffToolStripMenuItem,
            this.lockToolStripMenuItem,
            this.hibernateToolStripMenuItem,
            this.standByToolStripMenuItem,
            this.shutdownToolStripMenuItem,
            this.rebootToolStripMenuItem,
            this.logOffToolStripMenuItem,
            this.toolStripSeparator2,
            this.aboutToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.ntMenuStrip.Name = "notifyIconMenuStrip";
            this.ntMenuStrip.Size = new System.Drawing.Size(130, 236);
            // 
            // restoreToolStripMenuItem
            // 
            this.restoreToolStripMenuItem.Name = "restoreToolStripMenuItem";
            this.restoreToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.restoreToolStripMenuItem.Text = "&Restore";
            this.restoreToolStripMenuItem.Click += new System.EventHandler(this.restoreToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(126, 6);
            // 
            // monitorOffToolStripMenuItem
            // 
            this.monitorOffToolStripMenuItem.Name = "monitorOffToolStripMenuItem";
            this.monitorOffToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.monitorOffToolStripMenuItem.Text = "Monitor Off";
            this.monitorOffToolStripMenuItem.Click += new System.EventHandler(this.btnActionNowMonitorOff_Click);
            // 
            // lockToolStripMenuItem
            // 
            this.lockToolStripMenuItem.Name = "lockToolStripMenuItem";
            this.lockToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.lockToolStripMenuItem.Text = "Lock";
            this.lockToolStripMenuItem.Click += new System.EventHandler(this.btnActionNowLock_Click);
            // 
            // hibernateToolStripMenuItem
            // 
            this.hibernateToolStripMenuItem.Name = "hibernateToolStripMenuItem";
            this.hibernateToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.hibernateToolStripMenuItem.Text = "Hibernate";
            this.hibernateToolStripMenuItem.Click += new System.EventHandler(this.btnActionNowHibernate_Click);
            // 
            // standByToolStripMenuItem
            // 
            this.standByToolStripMenuItem.Name = "standByToolStripMenuItem";
            this.standByToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.standByToolStripMenuItem.Text = "StandBy";
            this.standByToolStripMenuItem.Click += new System.EventHandler(this.btnActionNowStandby_Click);
            // 
            // shutdownToolStripMenuItem
            // 
            this.shutdownToolStripMenuItem.Name = "shutdownToolStripMenuItem";
            this.shutdownToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.shutdownToolStripMenuItem.Text = "Shutdown";
            this.shutdownToolStripMenuItem.Click += new System.EventHandler(this.btnActionNowShutdown_Click);
            // 
            // rebootToolStripMenuItem
            // 
            this.rebootToolStripMenuItem.Name = "rebootToolStripMenuItem";
            this.rebootToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.rebootToolStripMenuItem.Text = "Reboot";
            this.rebootToolStripMenuItem.Click += new System.EventHandler(this.btnActionNowReboot_Click);
            // 
            // logOffToolStripMenuItem
            // 
            this.logOffToolStripMenuItem.Name = "logOffToolStripMenuItem";
            this.logOffToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.logOffToolStripMenuItem.Text = "LogOff";
            this.logOffToolStripMenuItem.Click += new System.EventHandler(this.btnActionNowLogoff_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(126, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.exitToolStripMenuItem.Text = "&Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // FrmMainUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(401, 403);
            this.Controls.Add(this.pnlContents);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlBranding);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmMainUI";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PowerSave Lite";
            this.Load += new System.EventHandler(this.FrmMainUI_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMainUI_FormClosing);
            this.Resize += new System.EventHandler(this.FrmMainUI_Resize);
            this.pnlBranding.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.pnlContents.ResumeLayout(false);
            this.tbParent.ResumeLayout(false);
            this.tabNow.ResumeLayout(false);
            this.grpActionNow.ResumeLayout(false);
            this.tabSchedule.ResumeLayout(false);
            this.grpBoxSchedule.ResumeLayout(false);
            this.tabTimer.ResumeLayout(false);
            this.grpBoxTimer.ResumeLayout(false);
            this.grpBoxTimer.PerformLayout();
            this.grpBoxTimerActionSchedule.ResumeLayout(false);
            this.grpBoxTimerActionSchedule.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTimerActionInMins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimerActionInHrs)).EndInit();
            this.tabIdle.ResumeLayout(false);
            this.grpBoxIdle.ResumeLayout(false);
            this.grpBoxIdle.PerformLayout();
            this.grpBoxIdleActionSchedule.ResumeLayout(false);
            this.grpBoxIdleActionSchedule.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numIdleActionTypeToMins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIdleActionTypeToHrs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIdleActionTypeFromMins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIdleActionTypeFromHrs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIdleDurationMins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIdleDurationHrs)).EndInit();
            this.tabApplication.ResumeLayout(false);
            this.grpBoxApplicationProcessEnd.ResumeLayout(false);
            this.grpBoxApplicationProcessEnd.PerformLayout();
            this.tabSettings.ResumeLayout(false);
            this.grpBoxSettings.ResumeLayout(false);
            this.grpBoxSettings.PerformLayout();
            this.tabSystemParams.ResumeLayout(false);
            this.grpBoxSystemParams.ResumeLayout(false);
            this.grpBoxSystemParams.PerformLayout();
            this.grpSystemCPU.ResumeLayout(false);
            this.grpSystemCPU.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSystemCPULevelMins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSystemCPULevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSystemBatteryLevel)).EndInit();
            this.ntMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlBranding;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlContents;
        private System.Windows.Forms.TabControl tbParent;
        private System.Windows.Forms.TabPage tabSchedule;
        private System.Windows.Forms.TabPage tabNow;
        private System.Windows.Forms.TabPage tabTimer;
        private System.Windows.Forms.TabPage tabIdle;
        private System.Windows.Forms.TabPage tabSettings;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox grpBoxSchedule;
        private System.Windows.Forms.ListView lstSchedules;
        private System.Windows.Forms.ColumnHeader colScheduleName;
        private System.Windows.Forms.ColumnHeader colScheduleString;
        private System.Windows.Forms.ColumnHeader colScheduleAction;
        private System.Windows.Forms.GroupBox grpActionNow;
        private System.Windows.Forms.Button btnDeleteSchedule;
        private System.Windows.Forms.Button btnEditSchedule;
        private System.Windows.Forms.Button btnAddSchedule;
        private System.Windows.Forms.Button btnActionNowMonitorOff;
        private System.Windows.Forms.Button btnActionNowStandby;
        private System.Windows.Forms.Button btnActionNowLogoff;
        private System.Windows.Forms.Button btnActionNowLock;
        private System.Windows.Forms.Button btnActionNowReboot;
        private System.Windows.Forms.Button btnActionNowShutdown;
        private System.Windows.Forms.Button btnActionNowHibernate;
        private System.Windows.Forms.GroupBox grpBoxTimer;
        private System.Windows.Forms.Button btnTimerActionSet;
       
        private System.Windows.Forms.GroupBox grpBoxIdle;
        private System.Windows.Forms.CheckBox chkBoxIdleEnabled;
        private System.Windows.Forms.Label lblTimerAction;
        private System.Windows.Forms.ComboBox cbTimerAction;
        private System.Windows.Forms.GroupBox grpBoxTimerActionSchedule;
        private System.Windows.Forms.Label lblTimerActionInHrsMins;
        private System.Windows.Forms.NumericUpDown numTimerActionInMins;
        private System.Windows.Forms.NumericUpDown numTimerActionInHrs;
        private System.Windows.Forms.RadioButton rdoTimerActionAt;
        private System.Windows.Forms.RadioButton rdoTimerActionIn;
        private System.Windows.Forms.Label lblIdleAction;
        private System.Windows.Forms.ComboBox cbIdleAction;
        private System.Windows.Forms.GroupBox grpBoxIdleActionSchedule;
        private System.Windows.Forms.Label lblIdleTimeActionTo;
        private System.Windows.Forms.Label lblIdleTimeActionFrom;
        private System.Windows.Forms.Label lblIdleTimeActionToHrsMins;
        private System.Windows.Forms.NumericUpDown numIdleActionTypeToMins;
        private System.Windows.Forms.NumericUpDown numIdleActionTypeToHrs;
        private System.Windows.Forms.Label lblIdleTimeActionFromHrsMins;
        private System.Windows.Forms.NumericUpDown numIdleActionTypeFromMins;
        private System.Windows.Forms.NumericUpDown numIdleActionTypeFromHrs;
        private System.Windows.Forms.ComboBox cbIdleType;
        private System.Windows.Forms.Label lblIdleTimeActionType;
        private System.Windows.Forms.Label lblIdleTimeDuration;
        private System.Windows.Forms.Label lblIdleTimeDurationHrsMins;
        private System.Windows.Forms.NumericUpDown numIdleDurationMins;
        private System.Windows.Forms.NumericUpDown numIdleDurationHrs;
        private System.Windows.Forms.DateTimePicker dtPickerTimerAt;
        private System.Windows.Forms.GroupBox grpBoxSettings;
        private System.Windows.Forms.CheckBox chkBoxSettingsSoundAlarm;
        private System.Windows.Forms.Button btnSettingsSetMsg;
        private System.Windows.Forms.CheckBox chkBoxSettingsWarningMsg;
        private System.Windows.Forms.CheckBox chkBoxSettingsLoadStartup;
        private System.Windows.Forms.CheckBox chkBoxSettingsForceClose;
        private System.Windows.Forms.NotifyIcon ntIconMainFrm;
        private System.Windows.Forms.Label lblTimerActionCountDown;
        private System.Windows.Forms.ContextMenuStrip ntMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem restoreToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem monitorOffToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hibernateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem standByToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shutdownToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rebootToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logOffToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.TabPage tabApplication;
        private System.Windows.Forms.GroupBox grpBoxApplicationProcessEnd;
        private System.Windows.Forms.Label lblProcessEndAction;
        private System.Windows.Forms.ComboBox cbProcessEndAction;
        private System.Windows.Forms.CheckBox chkBoxApplicationEnabled;
        private System.Windows.Forms.ComboBox cbProcessEndList;
        private System.Windows.Forms.Label lblProcessEndList;
        private System.Windows.Forms.TabPage tabSystemParams;
        private System.Windows.Forms.GroupBox grpBoxSystemParams;
        private System.Windows.Forms.CheckBox chkBoxSystemInterfaceEnabled;
        private System.Windows.Forms.Button btnNetworkInterfaceSettings;
        private System.Windows.Forms.CheckBox chkBoxSystemBatteryEnabled;
        private System.Windows.Forms.Label lblSystemBatteryPerc;
        private System.Windows.Forms.NumericUpDown numSystemBatteryLevel;
        private System.Windows.Forms.ComboBox cbSystemBatteryAction;
        private System.Windows.Forms.GroupBox grpSystemCPU;
        private System.Windows.Forms.ComboBox cbSystemCPUAction;
        private System.Windows.Forms.NumericUpDown numSystemCPULevel;
        private System.Windows.Forms.CheckBox chkBoxSystemCPUEnabled;
        private System.Windows.Forms.Label lblSystemCPUThresPerc;
        private System.Windows.Forms.NumericUpDown numSystemCPULevelMins;
        private System.Windows.Forms.Label lblSystemCPUThresMins;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel lblToolStripCurrentTime;
        private System.Windows.Forms.Panel panel1;
    }
}
