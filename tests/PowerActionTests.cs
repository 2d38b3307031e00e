/*
 * Fires power actions from the Now tab, the tray menu, the warning countdown, the idle trigger and
 * a watched process. Each is checked by the lines written to the fixture's Win32 call log, one
 * line per call with its arguments. Press and PressMenu clear the log, click on the window's
 * thread and wait for the first line. Tests that check a box turn it off again in finally, since
 * all tests share one running program.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PowerSave.Tests
{
    [Collection("App")]
    public class PowerActionTests
    {
        /// <summary>
        /// The expected shutdown line as the log writes it; {0} is the force-close flag and {1} the
        /// reboot flag, each filled with "true" or "false".
        /// </summary>
        private const string SHUTDOWN = "InitiateSystemShutdownEx lpMachineName=(null) lpMessage=(null) dwTimeout=0 bForceAppsClosed={0} bRebootAfterShutdown={1} dwReason=0x80000000";
        private readonly AppFixture m_objApp;

        public PowerActionTests(AppFixture objApp)
        {
            this.m_objApp = objApp;
        }

        /// <summary>
        /// Clears the log and clicks on the window's thread. Gives the log lines once at least one
        /// is written, or whatever is there after 10 seconds.
        /// </summary>
        private string[] Press(string strButton)
        {
            return m_objApp.Win32Calls(() => m_objApp.Ui(() => m_objApp.Click(strButton)));
        }

        /// <summary>
        /// The same for a tray menu item, which is clicked directly since it has no tab to bring
        /// forward.
        /// </summary>
        private string[] PressMenu(string strItem)
        {
            return m_objApp.Win32Calls(() => m_objApp.Ui(() => m_objApp.Control<ToolStripMenuItem>(strItem).PerformClick()));
        }

        /// <summary>
        /// Input on the X display, which ends its idle time.
        /// </summary>
        private static void Input()
        {
            // Moves the pointer by one pixel and waits for the command to end, so idle time is
            // reset before the test goes on.
            Process.Start("xdotool", "mousemove_relative -- 1 1").WaitForExit();
        }

        [Fact]
        public void NowTabAndTrayMenuReachTheWin32Calls()
        {
            // Monitor off is a SendMessage to the controller's own window handle, logged with its
            // numbers as sent.
            Assert.Equal(new[] { "SendMessage hWnd=" + Controller.Instance.Handle + " hMsg=0x112 wParam=0xF170 lParam=2" }, Press("btnActionNowMonitorOff"));
            Assert.Equal(new[] { "LockWorkStation" }, PressMenu("lockToolStripMenuItem"));
            // With force close off, shutdown and reboot differ only in the reboot flag, and logoff
            // sends flag 0.
            Assert.Equal(new[] { string.Format(SHUTDOWN, "false", "false") }, Press("btnActionNowShutdown"));
            Assert.Equal(new[] { string.Format(SHUTDOWN, "false", "true") }, PressMenu("rebootToolStripMenuItem"));
            Assert.Equal(new[] { "ExitWindowsEx uFlags=0 dwReason=0x80000000" }, Press("btnActionNowLogoff"));
            try
            {
                // With force close on, the same calls carry bForceAppsClosed true, and logoff
                // sends flag 4 instead.
                m_objApp.Ui(() => m_objApp.Control<CheckBox>("chkBoxSettingsForceClose").Checked = true);
                Assert.Equal(new[] { string.Format(SHUTDOWN, "true", "false") }, PressMenu("shutdownToolStripMenuItem"));
                Assert.Equal(new[] { string.Format(SHUTDOWN, "true", "true") }, Press("btnActionNowReboot"));
                Assert.Equal(new[] { "ExitWindowsEx uFlags=4 dwReason=0x80000000" }, PressMenu("logOffToolStripMenuItem"));
            }
            finally
            {
                m_objApp.Ui(() => m_objApp.Control<CheckBox>("chkBoxSettingsForceClose").Checked = false);
            }
        }

        [Fact]
        public void WarningCountsDownFromItsDelayThenActsAndCancelDropsIt()
        {
            // A delay of two seconds is set straight in the settings; checking the box is what
            // turns the warning on.
            Controller.Instance.Settings.WarningMessageDelay = 2;
            Controller.Instance.Settings.WarningMessageText = "Locking soon";
            m_objApp.Ui(() => m_objApp.Control<CheckBox>("chkBoxSettingsWarningMsg").Checked = true);
            // The countdown runs on timer threads, which must reach the box on its own thread.
            Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                // Cleared first, so the log shows whether Lock ran before the countdown ended.
                File.Delete(m_objApp.LogPath);
                FrmWarningBox frmWarning = m_objApp.ClickForDialog<FrmWarningBox>("btnActionNowLock");
                Label lblTime = AppFixture.Control<Label>(frmWarning, "lblWarningBoxTime");
                Assert.Equal(new[] { "Power State changing to Lock", "Locking soon" }, m_objApp.Ui(() => new[] {
                    AppFixture.Control<Label>(frmWarning, "lblWarningBoxAction").Text, AppFixture.Control<Label>(frmWarning, "lblWarningBoxMsg").Text }));
                // The count shows 2 and then 1 with nothing logged yet. Lock is logged only after
                // the count ends, and then the box closes.
                Assert.True(AppFixture.WaitFor(() => m_objApp.Ui(() => lblTime.Text == "Time remaining: 2 seconds")));
                Assert.True(AppFixture.WaitFor(() => m_objApp.Ui(() => lblTime.Text == "Time remaining: 1 seconds")));
                Assert.Empty(m_objApp.ReadLog());
                Assert.True(AppFixture.WaitFor(() => m_objApp.ReadLog().Length > 0));
                Assert.Equal(new[] { "LockWorkStation" }, m_objApp.ReadLog());
                Assert.True(AppFixture.WaitFor(() => m_objApp.Ui(() => !frmWarning.Visible)));

                File.Delete(m_objApp.LogPath);
                frmWarning = m_objApp.ClickForDialog<FrmWarningBox>("btnActionNowLock");
                // Cancel closes the box; waiting 4 seconds, twice the delay, shows that the
                // dropped countdown never locks.
                m_objApp.Ui(() => AppFixture.Control<Button>(frmWarning, "btnWarningBoxCancel").PerformClick());
                Assert.True(AppFixture.WaitFor(() => m_objApp.Ui(() => !frmWarning.Visible)));
                Thread.Sleep(4000);
                Assert.Empty(m_objApp.ReadLog());
            }
            finally
            {
                // Put back to false, with the warning box unchecked, even if an assert failed.
                Control.CheckForIllegalCrossThreadCalls = false;
                m_objApp.Ui(() => m_objApp.Control<CheckBox>("chkBoxSettingsWarningMsg").Checked = false);
            }
        }

        [Fact]
        public void IdleRunsOnceForEachIdlePeriodAndOnlyInsideItsWindow()
        {
            // The window is placed around the current hour and wrapped with % 24. At hour 23, for
            // example, the 'two hours on' window runs from 1 to 2.
            int iHour = DateTime.Now.Hour;
            Action<int, int> fnSetWindow = (iFrom, iTo) => m_objApp.Ui(() =>
            {
                m_objApp.Control<NumericUpDown>("numIdleActionTypeFromHrs").Value = iFrom % 24;
                m_objApp.Control<NumericUpDown>("numIdleActionTypeToHrs").Value = iTo % 24;
                m_objApp.Control<Button>("btnSave").PerformClick();
            });
            // Idle Lock after one minute, of type Schedule, with the window's minutes at 0 so it
            // starts and ends on whole hours.
            m_objApp.Ui(() =>
            {
                m_objApp.Control<CheckBox>("chkBoxIdleEnabled").Checked = true;
                m_objApp.Control<ComboBox>("cbIdleAction").SelectedItem = "Lock";
                m_objApp.Control<NumericUpDown>("numIdleDurationHrs").Value = 0;
                m_objApp.Control<NumericUpDown>("numIdleDurationMins").Value = 1;
                m_objApp.Control<NumericUpDown>("numIdleActionTypeFromMins").Value = 0;
                m_objApp.Control<NumericUpDown>("numIdleActionTypeToMins").Value = 0;
                m_objApp.Control<ComboBox>("cbIdleType").SelectedItem = "Schedule";
            });
            try
            {
                // Idle for over a minute outside the window: nothing.
                fnSetWindow(iHour + 2, iHour + 3);
                // Input first, so the idle period starts now; 65 seconds is past the one-minute
                // idle time while the window is still ahead.
                Input();
                File.Delete(m_objApp.LogPath);
                Thread.Sleep(65000);
                Assert.Empty(m_objApp.ReadLog());
                // Inside the window the action runs once for this idle period.
                fnSetWindow(iHour + 23, iHour + 1);
                // The window now runs from an hour back to an hour ahead (at hour 0, from 23 to
                // 1), and the program has been idle for over a minute, so Lock should come within
                // 5 seconds. Three more seconds then show that it does not repeat.
                Assert.True(AppFixture.WaitFor(() => m_objApp.ReadLog().Length > 0, 5));
                Thread.Sleep(3000);
                Assert.Equal(new[] { "LockWorkStation" }, m_objApp.ReadLog());
                // Input starts a new idle period, which runs it again after a minute.
                Assert.Equal(new[] { "LockWorkStation" }, m_objApp.Win32Calls(Input, 1, 75));
            }
            finally
            {
                // Disabled and saved, so the idle trigger is off for later tests.
                m_objApp.Ui(() =>
                {
                    m_objApp.Control<CheckBox>("chkBoxIdleEnabled").Checked = false;
                    m_objApp.Control<Button>("btnSave").PerformClick();
                });
            }
        }

        [Fact]
        public void WatchedProcessExitTurnsTheTriggerOffSavesItAndRunsTheAction()
        {
            Process objChild = Process.Start(new ProcessStartInfo("sleep", "60") { UseShellExecute = false });
            // Waits until the process can be found under its name, so the program's process list
            // can offer it.
            Assert.True(AppFixture.WaitFor(() => Process.GetProcessById(objChild.Id).ProcessName == "sleep"));
            // The list entry is the process name, " - " and the id.
            string strName = "sleep - " + objChild.Id;
            Controller.Instance.SaveConfig();
            File.Delete(m_objApp.LogPath);
            m_objApp.Ui(() =>
            {
                m_objApp.Control<CheckBox>("chkBoxApplicationEnabled").Checked = true;
                m_objApp.Control<ComboBox>("cbProcessEndList").SelectedItem = strName;
                m_objApp.Control<ComboBox>("cbProcessEndAction").SelectedItem = "Lock";
                m_objApp.Control<Button>("btnSave").PerformClick();
            });
            Assert.Equal(strName, Controller.Instance.Settings.Application.ProcessName);
            // Two seconds with the process still running must log nothing.
            Thread.Sleep(2000);
            Assert.Empty(m_objApp.ReadLog());
            Assert.Equal(new[] { "LockWorkStation" }, m_objApp.Win32Calls(() =>
            {
                objChild.Kill();
                objChild.WaitForExit();
            }));
            // After firing, the trigger turns itself off and saves that, so both the file and the
            // checkbox show it disabled.
            Assert.False(SettingsType.FromXml(File.ReadAllText(m_objApp.SettingsPath)).Application.IsApplicationEnabled);
            Assert.False(m_objApp.Ui(() => m_objApp.Control<CheckBox>("chkBoxApplicationEnabled").Checked));
        }
    }
}
