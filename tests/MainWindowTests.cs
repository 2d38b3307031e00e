/*
 * Drives the running main window through the shared fixture. Controls are found by field name and
 * changed on the window's thread through Ui. Each outcome is checked in
 * Controller.Instance.Settings, in the settings file, in the Run registry key or on screen. All
 * tests share one program, so the settings test unchecks its boxes in a finally block. The exit
 * test ends the program and calls Restart, so later tests find a new window.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace PowerSave.Tests
{
    /// <summary>
    /// Joins the App collection, so the fixture starts the program once for all these tests, and
    /// they run one after another with the other test classes.
    /// </summary>
    [Collection("App")]
    public class MainWindowTests
    {
        private readonly AppFixture m_objApp;

        public MainWindowTests(AppFixture objApp)
        {
            this.m_objApp = objApp;
        }

        [Fact]
        public void StartCreatesSettingsAndOpensSixTabsWithTickingClock()
        {
            // The fixture read this file right after the first start in a new folder, before any
            // test changed it; an empty Settings element means defaults were written.
            Assert.Contains("<Settings />", m_objApp.FirstSettings);
            TabControl objTabs = m_objApp.Control<TabControl>("tbParent");
            Assert.Equal(new[] { "Now", "Schedule", "Timer", "Idle", "Application", "Settings" },
                m_objApp.Ui(() => objTabs.TabPages.Cast<TabPage>().Select(t => t.Text).ToArray()));
            ToolStripStatusLabel objClock = m_objApp.Control<ToolStripStatusLabel>("lblToolStripCurrentTime");
            // Waits for the status bar clock's first text, then up to 3 seconds for a different
            // one, which shows that a timer keeps updating it.
            string strFirst = AppFixture.WaitFor(() => m_objApp.Ui(() => objClock.Text.StartsWith("Today: ") ? objClock.Text : null));
            Assert.NotNull(strFirst);
            Assert.NotNull(AppFixture.WaitFor(() => m_objApp.Ui(() => objClock.Text != strFirst ? objClock.Text : null), 3));
        }

        [Fact]
        public void SaveWritesEveryTabAndReloadFillsTheWindowFromTheFile()
        {
            // All edits and the Save click run in one Ui call on the window's thread, so the file
            // has been written when Ui returns.
            m_objApp.Ui(() =>
            {
                m_objApp.Control<RadioButton>("rdoTimerActionIn").Checked = true;
                m_objApp.Control<NumericUpDown>("numTimerActionInHrs").Value = 1;
                m_objApp.Control<NumericUpDown>("numTimerActionInMins").Value = 30;
                m_objApp.Control<ComboBox>("cbTimerAction").SelectedItem = "Lock";
                m_objApp.Control<CheckBox>("chkBoxIdleEnabled").Checked = true;
                m_objApp.Control<ComboBox>("cbIdleAction").SelectedItem = "Monitor Off";
                m_objApp.Control<NumericUpDown>("numIdleDurationHrs").Value = 9;
                m_objApp.Control<ComboBox>("cbIdleType").SelectedIndex = 1;
                m_objApp.Control<NumericUpDown>("numIdleActionTypeFromHrs").Value = 22;
                m_objApp.Control<NumericUpDown>("numIdleActionTypeToMins").Value = 30;
                m_objApp.Control<ComboBox>("cbProcessEndAction").SelectedItem = "Reboot";
                m_objApp.Control<Button>("btnSave").PerformClick();
            });
            // The file is read back from disk, so the asserts check what was written, not the
            // settings in memory.
            SettingsType objSaved = SettingsType.FromXml(File.ReadAllText(m_objApp.SettingsPath));
            // Checking the 'action in' radio button is stored as Timer Option 1; the hours and
            // minutes come from the two spin boxes.
            Assert.Equal(new object[] { 1, 1, 30, "Lock" }, new object[] { objSaved.Timer.Option, objSaved.Timer.Hours, objSaved.Timer.Minutes, objSaved.Timer.ChangeStateTo });
            // cbIdleType index 1 is saved as IdleOption 1; from-hour 22 and to-minute 30 are the
            // edges of the idle window.
            Assert.Equal(new object[] { true, "Monitor Off", 9, 1, 22, 30 }, new object[] { objSaved.Idle.IsIdleEnabled, objSaved.Idle.ChangeStateTo, objSaved.Idle.IdleForHours, objSaved.Idle.IdleOption, objSaved.Idle.IdleFromHours, objSaved.Idle.IdleToMinutes });
            Assert.Equal("Reboot", objSaved.Application.ChangeStateTo);
            // Save stays disabled once its changes are written.
            Assert.False(m_objApp.Ui(() => m_objApp.Control<Button>("btnSave").Enabled));

            // These are changed in code and saved through SaveConfig, which must refill the window
            // from the settings, so each control below shows the new value rather than what was
            // set by hand.
            Controller.Instance.Settings.Idle.IsIdleEnabled = false;
            Controller.Instance.Settings.Idle.IdleForMinutes = 7;
            Controller.Instance.Settings.Application.ChangeStateTo = "Hibernate";
            Controller.Instance.SaveConfig();
            Assert.Equal(new object[] { false, 7m, "Hibernate" }, m_objApp.Ui(() => new object[] {
                m_objApp.Control<CheckBox>("chkBoxIdleEnabled").Checked,
                m_objApp.Control<NumericUpDown>("numIdleDurationMins").Value,
                m_objApp.Control<ComboBox>("cbProcessEndAction").Text }));
        }

        [Fact]
        public void SettingsTabSetsFlagsWarningMessageAndStartup()
        {
            // The current user's Run key, where the startup checkbox adds or removes a value named
            // PowerSave.
            RegistryKey objRun = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
            try
            {
                // Each checkbox writes its flag to the settings at once, with no Save click, as
                // the next assert shows.
                m_objApp.Ui(() =>
                {
                    m_objApp.Control<CheckBox>("chkBoxSettingsForceClose").Checked = true;
                    m_objApp.Control<CheckBox>("chkBoxSettingsSoundAlarm").Checked = true;
                    m_objApp.Control<CheckBox>("chkBoxSettingsWarningMsg").Checked = true;
                    m_objApp.Control<CheckBox>("chkBoxSettingsLoadStartup").Checked = true;
                });
                Assert.True(Controller.Instance.Settings.IsForceAppClose && Controller.Instance.Settings.IsPlaySoundWarningEnabled && Controller.Instance.Settings.IsWarningMessageEnabled);
                Assert.Equal(Application.ExecutablePath, objRun.GetValue("PowerSave"));

                // The click is posted through BeginInvoke and the dialog is then polled for, so
                // this thread is not held by a click that opens a dialog.
                FrmConfigWarningMessage frmMessage = m_objApp.ClickForDialog<FrmConfigWarningMessage>("btnSettingsSetMsg");
                m_objApp.Ui(() =>
                {
                    TextBox txtDelay = AppFixture.Control<TextBox>(frmMessage, "txtConfigWarningMsgDelay");
                    KeyPressEventArgs objLetter = new KeyPressEventArgs('x');
                    KeyPressEventArgs objDigit = new KeyPressEventArgs('7');
                    // The key handler is private, so it is found by reflection and called with
                    // built key events. The letter must come back Handled, which drops it, and the
                    // digit must not.
                    System.Reflection.MethodInfo objKeyPress = frmMessage.GetType().GetMethod("txtConfigWarningMsgDelay_KeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    objKeyPress.Invoke(frmMessage, new object[] { txtDelay, objLetter });
                    objKeyPress.Invoke(frmMessage, new object[] { txtDelay, objDigit });
                    Assert.True(objLetter.Handled);
                    Assert.False(objDigit.Handled);
                    // Set directly; the save button must store 12 as the delay and close the
                    // dialog.
                    txtDelay.Text = "12";
                    AppFixture.Control<TextBox>(frmMessage, "txtConfigWarningMsg").Text = "Power saving ahead";
                    AppFixture.Control<Button>(frmMessage, "btnConfigWarningMsgSave").PerformClick();
                });
                Assert.True(AppFixture.WaitFor(() => m_objApp.Ui(() => !frmMessage.Visible)));
                Assert.Equal(12, Controller.Instance.Settings.WarningMessageDelay);
                Assert.Equal("Power saving ahead", Controller.Instance.Settings.WarningMessageText);
            }
            finally
            {
                // Unchecked in finally, so even after a failed assert the shared program is left
                // with these flags off and no startup entry.
                m_objApp.Ui(() =>
                {
                    m_objApp.Control<CheckBox>("chkBoxSettingsForceClose").Checked = false;
                    m_objApp.Control<CheckBox>("chkBoxSettingsSoundAlarm").Checked = false;
                    m_objApp.Control<CheckBox>("chkBoxSettingsWarningMsg").Checked = false;
                    m_objApp.Control<CheckBox>("chkBoxSettingsLoadStartup").Checked = false;
                });
            }
            // Unchecking clears every flag and removes the Run value again.
            Assert.False(Controller.Instance.Settings.IsForceAppClose || Controller.Instance.Settings.IsPlaySoundWarningEnabled || Controller.Instance.Settings.IsWarningMessageEnabled);
            Assert.Null(objRun.GetValue("PowerSave"));
        }

        [Fact]
        public void AboutMinimiseRestoreAndExit()
        {
            m_objApp.Window.BeginInvoke((Action)(() => m_objApp.Control<ToolStripMenuItem>("aboutToolStripMenuItem").PerformClick()));
            AboutBox frmAbout = m_objApp.OpenDialog<AboutBox>();
            // The labels must show the designer's product name and 'Version ' plus this assembly's
            // version, which the constructor fills in.
            Assert.Equal(new[] { "PowerSave Lite", "Version " + typeof(AboutBox).Assembly.GetName().Version },
                m_objApp.Ui(() => new[] { AppFixture.Control<Label>(frmAbout, "lblAboutBoxProduct").Text, AppFixture.Control<Label>(frmAbout, "lblAboutBoxVersion").Text }));
            m_objApp.Ui(() => AppFixture.Control<Button>(frmAbout, "btnAboutBoxOk").PerformClick());
            Assert.True(AppFixture.WaitFor(() => m_objApp.Ui(() => !frmAbout.Visible)));

            // Cancel sends the window to the tray: the window is hidden and the notify icon shown.
            // Restore shows the window again in the Normal state and hides the icon.
            NotifyIcon objTray = m_objApp.Control<NotifyIcon>("ntIconMainFrm");
            m_objApp.Ui(() => m_objApp.Control<Button>("btnCancel").PerformClick());
            Assert.Equal(new[] { false, true }, m_objApp.Ui(() => new[] { m_objApp.Window.Visible, objTray.Visible }));
            m_objApp.Ui(() => m_objApp.Control<ToolStripMenuItem>("restoreToolStripMenuItem").PerformClick());
            Assert.Equal(new object[] { true, FormWindowState.Normal, false }, m_objApp.Ui(() => new object[] { m_objApp.Window.Visible, m_objApp.Window.WindowState, objTray.Visible }));

            // Kept in a local, since Restart replaces the fixture's Window.
            FrmMainUI frmWindow = m_objApp.Window;
            // Set only in memory, so finding it in the file afterwards shows that Exit saves the
            // settings.
            Controller.Instance.Settings.WarningMessageText = "Saved on exit";
            frmWindow.BeginInvoke((Action)(() => m_objApp.Control<ToolStripMenuItem>("exitToolStripMenuItem").PerformClick()));
            Assert.True(AppFixture.WaitFor(() => frmWindow.IsDisposed));
            Assert.Equal("Saved on exit", SettingsType.FromXml(File.ReadAllText(m_objApp.SettingsPath)).WarningMessageText);
            // Starts a new instance with a new Controller, so later tests have a live window
            // again.
            m_objApp.Restart();
        }
    }
}
