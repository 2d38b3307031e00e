/*
 * Main window code behind the tabbed settings form, tied to the shared Controller.Instance. The
 * constructor subscribes to the controller's tick and reload events and starts it. The Load*
 * methods copy Controller.Instance.Settings into each tab. Almost every change handler only sets
 * btnSave.Enabled, which works as the form's unsaved-changes flag. btnSave_Click copies the timer,
 * application and idle fields back and calls SaveConfig, while the Settings-tab checkboxes,
 * schedule edits and timer Set/Unset write into Settings at once. Minimizing the form or pressing
 * Cancel hides it behind the tray icon, and the tray menu or a double-click brings it back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using Microsoft.Win32;
using System.Timers;

namespace PowerSave
{
    public partial class FrmMainUI : Form
    {
        /// <summary>
        /// Used only as the balloon-tip title; the Run-key value name comes from
        /// Controller.Instance.AppName instead.
        /// </summary>
        const string m_strAppName = "PowerSave";

        /// <summary>
        /// LoadTimerUI sets this when a timer is armed in the future; Instance_TimeTick calls
        /// DisplayCountDown only while it is true.
        /// </summary>
        bool m_bDisplayCountDown = false;
        /// <summary>
        /// Remaining time until the armed state change, set by LoadTimerUI and reduced by
        /// DisplayCountDown. The negative start value means DisplayCountDown would report "Timer
        /// not active" if it ran before LoadTimerUI.
        /// </summary>
        TimeSpan m_dtCountDown = TimeSpan.MinValue;

        /// <summary>
        /// Opened writable, because the startup checkbox adds and deletes the value here; created
        /// when it does not exist yet.
        /// </summary>
        RegistryKey m_objRegistry = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");

        public FrmMainUI()
        {
            InitializeComponent();
            // Reading Handle creates the window handle if there is none yet, and its integer value
            // is passed to the controller.
            Controller.Instance.Handle = this.Handle.ToInt32();
            // TimeTick is subscribed before Start so the form receives the first tick.
            Controller.Instance.TimeTick +=new Controller.ControllerTimerTickEvent(Instance_TimeTick);
            Controller.Instance.Start();
            Controller.Instance.ConfigReload += new Controller.ControllerConfigReload(Instance_ConfigReload);
        }

        private void FrmMainUI_Load(object sender, EventArgs e)
        {
            LoadUserInterface();
            
            // The loaders assign control values, which raise the change handlers, and each of
            // those enables Save. Disabling it afterwards makes the form open with no pending
            // changes.
            btnSave.Enabled = false;
        }

        /// <summary>
        /// Reloads every tab from the controller's settings. Unlike FrmMainUI_Load, it leaves
        /// btnSave in whatever state the raised change handlers put it.
        /// </summary>
        void Instance_ConfigReload()
        {
            LoadUserInterface();
        }

        private void CloseApplication()
        {
            Controller.Instance.TimeTick -= new Controller.ControllerTimerTickEvent(Instance_TimeTick);
            Controller.Instance.Stop();
        }

        private void FrmMainUI_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Persists Settings as they stand. This includes Settings-tab checkboxes, schedule
            // edits and timer Set/Unset, which write straight into Controller.Instance.Settings.
            // Timer, idle and application fields edited without Save are not included, because
            // only btnSave_Click copies them in.
            Controller.Instance.SaveConfig();
            // Disposing the tray icon removes it from the notification area as the form closes.
            ntIconMainFrm.Dispose();
            // Unhooks TimeTick before stopping the controller, so no tick reaches the closing
            // form.
            CloseApplication();
        }

        private void HideMainUIForm()
        {
            if (!ntIconMainFrm.Visible)
            {
                ntIconMainFrm.Visible = true;
            }
            // Minimizes and hides the window so only the tray icon remains; both steps are skipped
            // when already done.
            this.WindowState = FormWindowState.Minimized;
            if (this.Visible)
            {
                this.Hide();
            }
            string strNotifyText = "PowerSave has minimized to the System Tray. Please right-click this Icon on the System Tray and choose Exit to exit.";
            ntIconMainFrm.ShowBalloonTip(200, m_strAppName, strNotifyText, ToolTipIcon.Info);
        }

        private void ShowMainUIForm()
        {
            if (!this.Visible)
            {
                this.Show();
            }
            // Setting Normal raises Resize, whose Normal branch also hides the tray icon.
            if (this.WindowState != FormWindowState.Normal)
            {
                this.WindowState = FormWindowState.Normal;
            }
            if (ntIconMainFrm.Visible)
            {
                ntIconMainFrm.Visible = false;
            }
        }

        private void FrmMainUI_Resize(object sender, EventArgs e)
        {
            // Minimizing by any route, such as the title-bar button, sends the form to the tray
            // through HideMainUIForm.
            if (WindowState == FormWindowState.Minimized)
            {
                HideMainUIForm();
            }
            if (WindowState == FormWindowState.Normal)
            {
                ntIconMainFrm.Visible = false;
            }
        }

        private void ntIconMainFrm_DoubleClick(object sender, EventArgs e)
        {
            ShowMainUIForm();
        }

        /// <summary>
        /// btnCancel is the form's CancelButton, so Escape also hides the window here rather than
        /// closing it.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            HideMainUIForm();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The timer, application and idle fields must be copied into Settings before
            // SaveConfig, or the stored file would keep the previous values.
            SaveTimerConfiguration();
            SaveApplicationConfiguration();
            SaveIdleConfiguration();
            Controller.Instance.SaveConfig();
            btnSave.Enabled = false;
        }

        private void restoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowMainUIForm();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which saves the config and stops the controller.
            Close();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox frmAboutbox = new AboutBox();
            frmAboutbox.ShowDialog();
        }

        private void LoadUserInterface()
        {
            // All six tab loaders run inside a single SafeControlInvoke call in this fixed order.
            // The call is shared by the Load handler and the ConfigReload event.
            ControlInvokeSupport.SafeControlInvoke<FrmMainUI>(this, (frmMain) => 
            {
                LoadScheduleUI();
                LoadTimerUI();
                LoadIdleUI();
                LoadApplicationUI();
                LoadSystemUI();
                LoadSettingsTabUI();
            });
        }

        private void btnActionNowHibernate_Click(object sender, EventArgs e)
        {
            // The tray menu items are wired to these same handlers, so both the Now tab and the
            // tray menu trigger power states through SetPowerState.
            Controller.Instance.SetPowerState(PowerState.Hibernate);
        }

        private void btnActionNowShutdown_Click(object sender, EventArgs e)
        {
            Controller.Instance.SetPowerState(PowerState.Shutdown);
        }

        private void btnActionNowReboot_Click(object sender, EventArgs e)
        {
            Controller.Instance.SetPowerState(PowerState.Reboot); 
        }

        private void btnActionNowLock_Click(object sender, EventArgs e)
        {
            Controller.Instance.SetPowerState(PowerState.Lock);
        }

        private void btnActionNowLogoff_Click(object sender, EventArgs e)
        {
            Controller.Instance.SetPowerState(PowerState.LogOff);
        }

        private void btnActionNowStandby_Click(object sender, EventArgs e)
        {
            Controller.Instance.SetPowerState(PowerState.StandBy);
        }

        private void btnActionNowMonitorOff_Click(object sender, EventArgs e)
        {
            Controller.Instance.SetPowerState(PowerState.MonitorOff);
        }

        private void lstSchedules_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            ScheduleListType objScheduleList = null;
            // Schedules are matched by Name, and only the first entry with that name is replaced.
            // The replacement copy is appended, so a toggled schedule moves to the end of
            // ScheduleList.
            foreach (ScheduleListType iType in Controller.Instance.Settings.ScheduleList)
            {
                if (iType.Name == e.Item.Text)
                {
                    objScheduleList = new ScheduleListType();
                    objScheduleList.Name = iType.Name;
                    objScheduleList.Schedule = iType.Schedule;
                    objScheduleList.State = iType.State;
                   
                    Controller.Instance.Settings.ScheduleList.Remove(iType);
                    // Leaving the loop right after Remove means the enumeration never continues
                    // over the changed collection.
                    break;
                }
            }

            objScheduleList.State = e.Item.Checked;
            Controller.Instance.Settings.ScheduleList.Add(objScheduleList);

            objScheduleList = null;
            btnSave.Enabled = true;
        }

        private void btnAddSchedule_Click(object sender, EventArgs e)
        {
            // The add dialog's result is stored as a new enabled entry. The list view is then
            // rebuilt from Settings, not patched.
            FrmCronUI frmCron = new FrmCronUI(true);
            if (frmCron.ShowDialog() == DialogResult.OK)
            {
                ScheduleListType objScheduleList = new ScheduleListType();
                objScheduleList.Name = frmCron.ScheduleName;
                objScheduleList.Schedule = frmCron.CronString;
                objScheduleList.State = true;
                Controller.Instance.Settings.ScheduleList.Add(objScheduleList);
                LoadScheduleUI();
                btnSave.Enabled = true;
            }
        }

        private void btnEditSchedule_Click(object sender, EventArgs e)
        {
            if (lstSchedules.SelectedItems.Count != 0)
            {
                FrmCronUI frmCron = new FrmCronUI();
                // Tag holds the full tab-separated schedule string set by LoadScheduleUI, not the
                // shortened text in the Schedule column.
                frmCron.CronString = (string)lstSchedules.SelectedItems[0].Tag;
                frmCron.ScheduleName = lstSchedules.SelectedItems[0].Text;

                if (frmCron.ShowDialog() == DialogResult.OK)
                {
                    foreach (ScheduleListType iType in Controller.Instance.Settings.ScheduleList)
                    {
                        if (iType.Name == lstSchedules.SelectedItems[0].Text)
                        {
                            // The old entry is found by the name shown before editing, since the
                            // dialog may have changed ScheduleName.
                            Controller.Instance.Settings.ScheduleList.Remove(iType);
                            break;
                        }
                    }

                    {
                        ScheduleListType objScheduleList = new ScheduleListType();
                        objScheduleList.Name = frmCron.ScheduleName;
                        objScheduleList.Schedule = frmCron.CronString;
                        // The edited entry keeps the checked (enabled) state the item had in the
                        // list.
                        objScheduleList.State = lstSchedules.SelectedItems[0].Checked;
                        Controller.Instance.Settings.ScheduleList.Add(objScheduleList);
                    }
                }
                // This rebuild and the Save flag run whether or not the dialog returned OK.
                LoadScheduleUI();
                btnSave.Enabled = true;
            }
            else
            {
                MessageBox.Show("Select a schedule to edit", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnDeleteSchedule_Click(object sender, EventArgs e)
        {
            if (lstSchedules.SelectedItems.Count != 0)
            {
                // SelectedItems stays stable during the loop because the list view is rebuilt only
                // afterwards. Each selected name removes the first entry with that name.
                for (int iIndex = 0; iIndex < lstSchedules.SelectedItems.Count; iIndex++ )
                {
                    foreach (ScheduleListType iType in Controller.Instance.Settings.ScheduleList)
                    {
                        if (iType.Name == lstSchedules.SelectedItems[iIndex].Text)
                        {
                            Controller.Instance.Settings.ScheduleList.Remove(iType);
                            break;
                        }
                    }
                }
                LoadScheduleUI();
                btnSave.Enabled = true;
            }
            else
            {
                MessageBox.Show("Select a schedule to delete", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void LoadScheduleUI()
        {
            // ItemChecked is unhooked while rebuilding, because adding checked items raises it.
            // Its handler would then remove and re-add entries in ScheduleList while this method
            // enumerates it. It is re-attached at the end.
            this.lstSchedules.ItemChecked -= new System.Windows.Forms.ItemCheckedEventHandler(this.lstSchedules_ItemChecked);
            lstSchedules.Items.Clear();

            if (Controller.Instance.Settings.ScheduleList != null)
            {
                foreach (ScheduleListType iType in Controller.Instance.Settings.ScheduleList)
                {
                    string strSchedule = iType.Schedule;

                    ListViewItem lstItem = new ListViewItem();
                    lstItem.Text = iType.Name;
                    lstItem.Checked = iType.State;

                    // A stored schedule has six tab-separated fields. For
                    // "f0\tf1\tf2\tf3\tf4\tf5", the Schedule column shows "f0 f1 f2 f3 f4" and the
                    // Action column shows "f5". Any other field count leaves both columns empty.
                    string[] strSplit = strSchedule.Split('\t');
                    if (strSplit != null)
                    {
                        if (strSplit.Length == 6)
                        {
                            lstItem.SubItems.Add(strSplit[0] + " " + strSplit[1] + " " + strSplit[2] + " " + strSplit[3] + " " + strSplit[4]);
                            lstItem.SubItems.Add(strSplit[5]);
                        }
                    }
                    lstItem.Tag = strSchedule;
                    lstSchedules.Items.Add(lstItem);
                }
            }
            this.lstSchedules.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lstSchedules_ItemChecked);
        }

        private void LoadTimerUI()
        {
            DateTime dtNow = DateTime.Now;
            // A timer counts as armed only while ChangeStateAt is still in the future. An expired
            // or unset time, such as DateTime.MinValue after Unset, takes the else branch.
            if (dtNow < Controller.Instance.Settings.Timer.ChangeStateAt)
            {
                m_bDisplayCountDown = true;
                //display count down on lbl box countdown.
                m_dtCountDown = Controller.Instance.Settings.Timer.ChangeStateAt - dtNow;
                btnTimerActionSet.Text = "Unset";
                // Option 1 means "in hours and minutes" and option 2 means "at a date and time".
                // Setting the radio button raises rdoTimerAction_CheckedChanged, which also
                // toggles the enabled inputs.
                if (Controller.Instance.Settings.Timer.Option == 1)
                {
                    this.rdoTimerActionIn.Checked = true;
                    this.numTimerActionInHrs.Value = Controller.Instance.Settings.Timer.Hours;
                    this.numTimerActionInMins.Value = Controller.Instance.Settings.Timer.Minutes;
                    this.dtPickerTimerAt.Enabled = false;
                    // The picker also receives the armed time in option 1, because
                    // SaveTimerConfiguration writes the picker value back as ChangeStateAt.
                    this.dtPickerTimerAt.Value = Controller.Instance.Settings.Timer.ChangeStateAt;
                }
                else if (Controller.Instance.Settings.Timer.Option == 2)
                {
                    this.dtPickerTimerAt.Value = Controller.Instance.Settings.Timer.ChangeStateAt;
                    this.rdoTimerActionAt.Checked = true;
                    this.numTimerActionInHrs.Value = Controller.Instance.Settings.Timer.Hours;
                    this.numTimerActionInMins.Value = Controller.Instance.Settings.Timer.Minutes;
                    this.numTimerActionInHrs.Enabled = false;
                    this.numTimerActionInMins.Enabled = false;
                    this.dtPickerTimerAt.Enabled = true;
                }
                // FindString does a case-insensitive prefix match on the stored action text. It
                // returns -1 when nothing matches, which clears the selection.
                this.cbTimerAction.SelectedIndex = this.cbTimerAction.FindString(Controller.Instance.Settings.Timer.ChangeStateTo);
            }
            else
            {
                m_bDisplayCountDown = false;
                ControlInvokeSupport.SafeControlInvoke<FrmMainUI>(this, (frmMain) =>
                {
                    if (Controller.Instance.Settings.Timer.Option == 1)
                    {
                        this.rdoTimerActionIn.Checked = true;
                        this.numTimerActionInHrs.Value = Controller.Instance.Settings.Timer.Hours;
                        this.numTimerActionInMins.Value = Controller.Instance.Settings.Timer.Minutes;
                        this.dtPickerTimerAt.Enabled = false;
                        this.dtPickerTimerAt.Value = Controller.Instance.Settings.Timer.ChangeStateAt;
                    }
                    else if (Controller.Instance.Settings.Timer.Option == 2)
                    {
                        this.rdoTimerActionAt.Checked = true;
                        this.numTimerActionInHrs.Value = Controller.Instance.Settings.Timer.Hours;
                        this.numTimerActionInMins.Value = Controller.Instance.Settings.Timer.Minutes;
                        this.numTimerActionInHrs.Enabled = false;
                        this.numTimerActionInMins.Enabled = false;
                        this.dtPickerTimerAt.Enabled = true;
                        this.dtPickerTimerAt.Value = Controller.Instance.Settings.Timer.ChangeStateAt;
                    }
                    btnTimerActionSet.Text = "Set";
                    this.cbTimerAction.SelectedIndex = this.cbTimerAction.FindString(Controller.Instance.Settings.Timer.ChangeStateTo);
                    m_bDisplayCountDown = false;
                    // Any Option value other than 1 or 2, such as 0 after Unset, leaves both radio
                    // buttons and inputs as they were.
                    lblTimerActionCountDown.Text = "Timer not active";
                });
            }
        }

        private void DisplayCountDown()
        {
            // An expired countdown resets only the label, the button text and the flag; the stored
            // timer settings are left alone.
            if (m_dtCountDown.TotalSeconds < 0)
            {
                m_bDisplayCountDown = false;
                lblTimerActionCountDown.Text = "Timer not active";
                btnTimerActionSet.Text = "Set";
                return;
            }

            if (m_bDisplayCountDown)
            {
                // The remaining time is kept locally, and each call takes one second off instead
                // of recomputing it from ChangeStateAt.
                m_dtCountDown = m_dtCountDown.Subtract(TimeSpan.FromSeconds(1));
               
                // Example: 1h30m left gives TotalHours 1.5, so the label shows "1 hours 30 minutes
                // and 00 seconds". With 30h left, TotalHours is 30 and Days is 1, so the "1 day 6
                // hours" form is used.
                if (m_dtCountDown.TotalHours <= 24)
                {
                   lblTimerActionCountDown.Text = string.Format("Time to state change: {0} hours {1:00} minutes and {2:00} seconds", m_dtCountDown.Hours, m_dtCountDown.Minutes, m_dtCountDown.Seconds);
                }
                else if (m_dtCountDown.Days == 1)
                {
                    lblTimerActionCountDown.Text = string.Format("Time to state change: {0} day {1} hours {2:00} minutes and {3:00} seconds", m_dtCountDown.Days, m_dtCountDown.Hours, m_dtCountDown.Minutes, m_dtCountDown.Seconds);
                }
                else
                {
                    lblTimerActionCountDown.Text = string.Format("Time to state change: {0} days {1} hours {2:00} minutes and {3:00} seconds", m_dtCountDown.Days, m_dtCountDown.Hours, m_dtCountDown.Minutes, m_dtCountDown.Seconds);
                }
            }
        }

        private void Instance_TimeTick(ElapsedEventArgs e)
        {
            // The tick comes from the controller, so the label updates go through
            // SafeControlInvoke. The status bar shows the tick's SignalTime, not a fresh clock
            // reading.
            if (this != null && !this.Disposing)
            {
                ControlInvokeSupport.SafeControlInvoke<FrmMainUI>(this, (frmMain) =>
                {
                    lblToolStripCurrentTime.Text = "Today: " + e.SignalTime.ToLongDateString() + " " + e.SignalTime.ToLongTimeString();
                    if (m_bDisplayCountDown)
                    {
                        DisplayCountDown();
                    }
                });
            }
        }

        private void rdoTimerAction_CheckedChanged(object sender, EventArgs e)
        {
            // The two radio buttons share this handler and it runs for both the unchecking and the
            // checking one. Each branch tests the current state, so the final enabled set matches
            // whichever button ends up checked.
            if (this.rdoTimerActionAt.Checked)
            {
                this.numTimerActionInHrs.Enabled = false;
                this.numTimerActionInMins.Enabled = false;
                this.dtPickerTimerAt.Enabled = true;
                lblTimerActionInHrsMins.Enabled = false;
            }
            if (this.rdoTimerActionIn.Checked)
            {
                this.numTimerActionInHrs.Enabled = true;
                this.numTimerActionInMins.Enabled = true;
                this.dtPickerTimerAt.Enabled = false;
                lblTimerActionInHrsMins.Enabled = true;
            }
            btnSave.Enabled = true;
        }

        private void btnTimerActionSet_Click(object sender, EventArgs e)
        {
            int iTimerOption = 0;
            bool bIsValid = false;
            int iMinutes = 0;
            DateTime dtStateChangeTime = DateTime.Now;
            int iHour = 0, iMinute = 0;
            // The button text carries the armed state: LoadTimerUI sets "Unset" while a timer is
            // pending and "Set" otherwise.
            if (btnTimerActionSet.Text.Equals("Unset", StringComparison.CurrentCultureIgnoreCase))
            {
                Controller.Instance.Settings.Timer.ChangeStateAt = DateTime.MinValue;
                Controller.Instance.Settings.Timer.ChangeStateTo = "No Action";
                Controller.Instance.Settings.Timer.Option = 0;
                Controller.Instance.Settings.Timer.Hours = 0;
                Controller.Instance.Settings.Timer.Minutes = 0;
                // Save writes the picker as ChangeStateAt, so it must no longer hold the armed time.
                this.dtPickerTimerAt.Value = DateTime.Now;
                btnSave.Enabled = true;
                LoadTimerUI();
                return;
            }

            if (this.rdoTimerActionIn.Checked)
            {
                iTimerOption = 1;
                if (this.numTimerActionInHrs.Value == 0 && this.numTimerActionInMins.Value == 0)
                {
                    MessageBox.Show("Please specify the Shutdown timer values", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                iHour = Convert.ToInt32(this.numTimerActionInHrs.Value);
                iMinute = Convert.ToInt32(this.numTimerActionInMins.Value);
                // Example: 2 hours and 15 minutes gives iMinutes = 135, so the change is due 135
                // minutes after the click.
                iMinutes = (iHour * 60) + iMinute;
                dtStateChangeTime = dtStateChangeTime.AddMinutes(iMinutes);
                bIsValid = true;
            }
            else if (this.rdoTimerActionAt.Checked)
            {
                iTimerOption = 2;
                // A date in the past or at the current moment is rejected, so an "at" timer is
                // always in the future when it is stored.
                if (this.dtPickerTimerAt.Value <= DateTime.Now)
                {
                    MessageBox.Show("Please specify valid date time values", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    dtStateChangeTime = this.dtPickerTimerAt.Value;
                    bIsValid = true;
                }
            }
            else
            {
                MessageBox.Show("Please specify the Shutdown timer values", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The action is checked last, so a missing action is reported only after the time
            // inputs pass.
            if (this.cbTimerAction.SelectedIndex == -1)
            {
                MessageBox.Show("Please specify the Shutdown timer values", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            bIsValid = true;
            if (bIsValid)
            {
                Controller.Instance.Settings.Timer.ChangeStateAt = dtStateChangeTime;
                Controller.Instance.Settings.Timer.ChangeStateTo = this.cbTimerAction.Text;
                Controller.Instance.Settings.Timer.Option = iTimerOption;
                // For option 2, iHour and iMinute are still 0, so Hours and Minutes are stored as
                // zero.
                Controller.Instance.Settings.Timer.Hours = iHour;
                Controller.Instance.Settings.Timer.Minutes = iMinute;
                btnSave.Enabled = true;
                // Reloading the tab switches the button to "Unset" and starts the countdown from
                // the new ChangeStateAt.
                LoadTimerUI();
            }
        }

        private void SaveTimerConfiguration()
        {
            Controller.Instance.Settings.Timer.Hours = (int)(numTimerActionInHrs.Value);
            Controller.Instance.Settings.Timer.Minutes = (int)numTimerActionInMins.Value;
            if (this.rdoTimerActionIn.Checked)
            {
                Controller.Instance.Settings.Timer.Option = 1;
            }
            else if (this.rdoTimerActionAt.Checked)
            {
                Controller.Instance.Settings.Timer.Option = 2;
            }
            Controller.Instance.Settings.Timer.ChangeStateTo = cbTimerAction.Text;
            // The picker value becomes ChangeStateAt in both modes. LoadTimerUI and the Unset path
            // keep the picker in step with the armed time so this write does not move it.
            Controller.Instance.Settings.Timer.ChangeStateAt = dtPickerTimerAt.Value;
        }

        /// <summary>
        /// Enables or disables every input and label of the idle tab, but not chkBoxIdleEnabled, so
        /// the user can turn the settings back on.
        /// </summary>
        private void EnableIdleControls(bool bIsEnabled)
        {
            this.lblIdleAction.Enabled = bIsEnabled;
            this.cbIdleAction.Enabled = bIsEnabled;
            this.grpBoxIdleActionSchedule.Enabled = bIsEnabled;
            this.lblIdleTimeDuration.Enabled = bIsEnabled;
            this.numIdleDurationHrs.Enabled = bIsEnabled;
            this.numIdleDurationMins.Enabled = bIsEnabled;
            this.lblIdleTimeDurationHrsMins.Enabled = bIsEnabled;
            this.lblIdleTimeActionType.Enabled = bIsEnabled;
            this.cbIdleType.Enabled = bIsEnabled;
            this.lblIdleTimeActionFrom.Enabled = bIsEnabled;
            this.numIdleActionTypeFromHrs.Enabled = bIsEnabled;
            this.numIdleActionTypeFromMins.Enabled = bIsEnabled;
            this.lblIdleTimeActionFromHrsMins.Enabled = bIsEnabled;
            this.lblIdleTimeActionTo.Enabled = bIsEnabled;
            this.numIdleActionTypeToHrs.Enabled = bIsEnabled;
            this.numIdleActionTypeToMins.Enabled = bIsEnabled;
            this.lblIdleTimeActionToHrsMins.Enabled = bIsEnabled;
        }

        private void LoadIdleUI()
        {
            if(Controller.Instance.Settings.Idle != null)
            {
                // Setting true first means a stored false always changes the value. CheckedChanged
                // then fires and disables the idle controls even if the box was already unchecked.
                this.chkBoxIdleEnabled.Checked = true;
                this.chkBoxIdleEnabled.Checked = Controller.Instance.Settings.Idle.IsIdleEnabled;
                this.cbIdleAction.SelectedIndex = cbIdleAction.FindString(Controller.Instance.Settings.Idle.ChangeStateTo);
                // IdleOption is used directly as an index into cbIdleType: 0 for "Always on" and 1
                // for "Schedule". Its SelectedIndexChanged handler then shows or hides the from/to
                // inputs.
                this.cbIdleType.SelectedIndex = Controller.Instance.Settings.Idle.IdleOption;
                this.numIdleDurationHrs.Value = Controller.Instance.Settings.Idle.IdleForHours;
                this.numIdleDurationMins.Value = Controller.Instance.Settings.Idle.IdleForMinutes;
                this.numIdleActionTypeFromHrs.Value = Controller.Instance.Settings.Idle.IdleFromHours;
                this.numIdleActionTypeFromMins.Value = Controller.Instance.Settings.Idle.IdleFromMinutes;
                this.numIdleActionTypeToHrs.Value = Controller.Instance.Settings.Idle.IdleToHours;
                this.numIdleActionTypeToMins.Value = Controller.Instance.Settings.Idle.IdleToMinutes;
            }
        }

        /// <summary>
        /// Writes every idle control into Settings.Idle; the values reach disk only with the
        /// SaveConfig in btnSave_Click or FrmMainUI_FormClosing.
        /// </summary>
        private void SaveIdleConfiguration()
        {
            Controller.Instance.Settings.Idle.IsIdleEnabled = this.chkBoxIdleEnabled.Checked;
            Controller.Instance.Settings.Idle.ChangeStateTo = this.cbIdleAction.Text;
            Controller.Instance.Settings.Idle.IdleForHours = (int)this.numIdleDurationHrs.Value;
            Controller.Instance.Settings.Idle.IdleForMinutes = (int)this.numIdleDurationMins.Value;
            Controller.Instance.Settings.Idle.IdleOption = this.cbIdleType.SelectedIndex;
            Controller.Instance.Settings.Idle.IdleFromHours = (int)this.numIdleActionTypeFromHrs.Value;
            Controller.Instance.Settings.Idle.IdleFromMinutes = (int)this.numIdleActionTypeFromMins.Value;
            Controller.Instance.Settings.Idle.IdleToHours = (int)this.numIdleActionTypeToHrs.Value;
            Controller.Instance.Settings.Idle.IdleToMinutes = (int)this.numIdleActionTypeToMins.Value;
        }

        private void chkBoxIdleEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkBoxIdleEnabled.Checked)
            {
                EnableIdleControls(true);
            }
            else
            {
                EnableIdleControls(false);
            }
            btnSave.Enabled = true;
        }

        private void ShowToFromIdleUI(bool bIsVisible)
        {
            this.lblIdleTimeActionFrom.Visible = bIsVisible;
            this.numIdleActionTypeFromHrs.Visible = bIsVisible;
            this.numIdleActionTypeFromMins.Visible = bIsVisible;
            this.lblIdleTimeActionFromHrsMins.Visible = bIsVisible;
            this.lblIdleTimeActionTo.Visible = bIsVisible;
            this.numIdleActionTypeToHrs.Visible = bIsVisible;
            this.numIdleActionTypeToMins.Visible = bIsVisible;
            this.lblIdleTimeActionToHrsMins.Visible = bIsVisible;
        }

        private void cbIdleType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0, "Always on", needs no time window, so the from/to inputs are hidden; any
            // other choice shows them.
            if (this.cbIdleType.SelectedIndex == 0)
            {
                ShowToFromIdleUI(false);
            }
            else
            {
                ShowToFromIdleUI(true);
            }
            btnSave.Enabled = true;
        }

        private void LoadApplicationUI()
        {
            this.chkBoxApplicationEnabled.Checked = Controller.Instance.Settings.Application.IsApplicationEnabled;
            EnableApplicationControls(Controller.Instance.Settings.Application.IsApplicationEnabled);
            // The process list is filled before the stored name is looked up, because FindString
            // can only match items already present.
            FillProcessList();
            // Items have the form "name - id", and ProcessName stores that full text. The saved
            // entry is reselected only if a process with the same name and id still runs;
            // otherwise FindString returns -1 and nothing is selected.
            this.cbProcessEndList.SelectedIndex = cbProcessEndList.FindString(Controller.Instance.Settings.Application.ProcessName);
            this.cbProcessEndAction.SelectedIndex = cbProcessEndAction.FindString(Controller.Instance.Settings.Application.ChangeStateTo);
        }

        private void SaveApplicationConfiguration()
        {
            Controller.Instance.Settings.Application.IsApplicationEnabled = this.chkBoxApplicationEnabled.Checked;
            // The stored value is the combo text, including the " - id" suffix added by
            // FillProcessList.
            Controller.Instance.Settings.Application.ProcessName = this.cbProcessEndList.Text;
            Controller.Instance.Settings.Application.ChangeStateTo = this.cbProcessEndAction.Text;
        }

        private void EnableApplicationControls(bool bIsEnabled)
        {
            this.lblProcessEndAction.Enabled = bIsEnabled;
            this.cbProcessEndAction.Enabled = bIsEnabled;
            this.lblProcessEndList.Enabled = bIsEnabled;
            this.cbProcessEndList.Enabled = bIsEnabled;
        }

        private void chkBoxApplicationEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkBoxApplicationEnabled.Checked)
            {
                EnableApplicationControls(true);
            }
            else
            {
                EnableApplicationControls(false);
            }
            btnSave.Enabled = true;
        }

        private void FillProcessList()
        {
            // Clearing and refilling drops the current selection. Because the combo is Sorted,
            // entries appear alphabetically, not in GetProcesses order.
            this.cbProcessEndList.Items.Clear();
            Process[] objProcessList = Process.GetProcesses();
            foreach (Process iProcess in objProcessList)
            {
                cbProcessEndList.Items.Add(iProcess.ProcessName + " - " + iProcess.Id);
            }
        }

        /// <summary>
        /// Each mouse press on the combo re-reads the running processes, so the drop-down lists
        /// processes started since the tab was loaded.
        /// </summary>
        private void cbProcessEndList_MouseDown(object sender, MouseEventArgs e)
        {
            FillProcessList();
        }

        /// <summary>
        /// Toggles only the battery threshold inputs; chkBoxSystemBatteryEnabled itself is not
        /// touched.
        /// </summary>
        private void EnableSystemBatteryControls(bool bEnabled)
        {
            this.lblSystemBatteryPerc.Enabled = bEnabled;
            this.cbSystemBatteryAction.Enabled = bEnabled;
            this.numSystemBatteryLevel.Enabled = bEnabled;
        }

        /// <summary>
        /// Toggles the CPU inputs inside grpSystemCPU; the group's own Enabled state is left alone.
        /// </summary>
        private void EnableSystemCPUControls(bool bEnabled)
        {
            numSystemCPULevel.Enabled = bEnabled;
            numSystemCPULevelMins.Enabled = bEnabled;
            lblSystemCPUThresMins.Enabled = bEnabled;
            lblSystemCPUThresPerc.Enabled = bEnabled;
            cbSystemCPUAction.Enabled = bEnabled;
        }

        private void LoadSystemUI()
        {
            this.chkBoxSystemBatteryEnabled.Checked = Controller.Instance.Settings.SystemBattery.IsBatteryMonitoringEnabled;
            EnableSystemBatteryControls(this.chkBoxSystemBatteryEnabled.Checked);
            this.chkBoxSystemCPUEnabled.Checked = Controller.Instance.Settings.SystemCPU.IsCPUMonitoringEnabled;
            EnableSystemCPUControls(this.chkBoxSystemCPUEnabled.Checked);
        }

        private void btnNetworkInterfaceSettings_Click(object sender, EventArgs e)
        {
            FrmNetworkInterfaceSettings frmNetworkInterfaces = new FrmNetworkInterfaceSettings();
            frmNetworkInterfaces.ShowDialog();
        }

        private void chkBoxSystemBatteryEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkBoxSystemBatteryEnabled.Checked)
            {
                EnableSystemBatteryControls(true);
            }
            else
            {
                EnableSystemBatteryControls(false);
            }
            btnSave.Enabled = true;
        }

        private void chkBoxSystemCPUEnabled_CheckedChanged_1(object sender, EventArgs e)
        {
            if (this.chkBoxSystemCPUEnabled.Checked)
            {
                EnableSystemCPUControls(true);
            }
            else
            {
                EnableSystemCPUControls(false);
            }
            btnSave.Enabled = true;
        }

        private void LoadSettingsTabUI()
        {
            this.chkBoxSettingsForceClose.Checked = Controller.Instance.Settings.IsForceAppClose;
            // The chained assignment gives the warning checkbox and its settings button the same
            // stored value.
            this.btnSettingsSetMsg.Enabled = this.chkBoxSettingsWarningMsg.Checked = Controller.Instance.Settings.IsWarningMessageEnabled;
            this.chkBoxSettingsSoundAlarm.Checked = Controller.Instance.Settings.IsPlaySoundWarningEnabled;
            // Startup state is read from the Run key, not from Settings. A value present under
            // AppName checks the box. If that changes the box from unchecked, the handler writes
            // the current executable path back under that name.
            if (m_objRegistry.GetValue(Controller.Instance.AppName) == null)
            {
                chkBoxSettingsLoadStartup.Checked = false;
            }
            else
            {
                chkBoxSettingsLoadStartup.Checked = true;
            }
        }

        private void btnSettingsSetMsg_Click(object sender, EventArgs e)
        {
            FrmConfigWarningMessage frmWarningMsg = new FrmConfigWarningMessage();
            if (frmWarningMsg.ShowDialog() == DialogResult.OK)
            {
                btnSave.Enabled = true;
            }
        }

        private void chkBoxSettingsWarningMsg_CheckedChanged(object sender, EventArgs e)
        {
            bool bIsChecked = chkBoxSettingsWarningMsg.Checked;
            // The new value goes straight into Controller.Instance.Settings, so closing the form
            // saves it even without Save.
            Controller.Instance.Settings.IsWarningMessageEnabled = bIsChecked;
            this.btnSettingsSetMsg.Enabled = bIsChecked;
            btnSave.Enabled = true;
        }

        private void chkBoxSettingsSoundAlarm_CheckedChanged(object sender, EventArgs e)
        {
            Controller.Instance.Settings.IsPlaySoundWarningEnabled = this.chkBoxSettingsSoundAlarm.Checked;
            btnSave.Enabled = true;
        }

        private void chkBoxSettingsForceClose_CheckedChanged(object sender, EventArgs e)
        {
            Controller.Instance.Settings.IsForceAppClose = this.chkBoxSettingsForceClose.Checked;
            btnSave.Enabled = true;
        }

        private void chkBoxSettingsLoadStartup_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBoxSettingsLoadStartup.Checked)
            {
                // A checked box stores the running executable's path under AppName in the current
                // user's Run key. An unchecked box deletes that value, and the false argument
                // means no error is raised if it is missing.
                m_objRegistry.SetValue(Controller.Instance.AppName, Application.ExecutablePath);
            }
            else
            {
                m_objRegistry.DeleteValue(Controller.Instance.AppName, false);
            }
            
            btnSave.Enabled = true;
        }

        /// <summary>
        /// Shared ValueChanged handler for the timer and idle numeric inputs and the date picker;
        /// it only marks the form as having unsaved changes.
        /// </summary>
        private void num_ValueChanged(object sender, EventArgs e)
        {
            btnSave.Enabled = true;
        }

        /// <summary>
        /// Shared SelectedIndexChanged handler for the action and process combos; like
        /// num_ValueChanged, it only enables Save.
        /// </summary>
        private void cb_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnSave.Enabled = true;
        }
    }
}
