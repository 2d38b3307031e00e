/*
 * Drives the running app's Timer tab through a shared fixture. The first test checks that missing
 * or past values are refused with a message box, that the In and At modes arm the timer, fill
 * Controller.Instance.Settings.Timer and start a countdown, and that Unset and then Save leave it
 * unarmed. The second test arms a timer two seconds ahead and checks that LockWorkStation is the
 * only call made when it fires. Each test unsets before and after, so an armed timer never carries
 * into another test.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PowerSave.Tests
{
    /// <summary>
    /// The App collection shares one AppFixture across its test classes, and xUnit runs a
    /// collection's tests one at a time, so window and Controller state persist between tests.
    /// </summary>
    [Collection("App")]
    public class TimerTests
    {
        private readonly AppFixture m_objApp;

        public TimerTests(AppFixture objApp)
        {
            this.m_objApp = objApp;
        }

        private string Countdown()
        {
            return m_objApp.Ui(() => m_objApp.Control<Label>("lblTimerActionCountDown").Text);
        }

        /// <summary>
        /// The set button toggles between Set and Unset, so it is clicked only when it reads Unset;
        /// clicking it while it reads Set would try to arm the timer.
        /// </summary>
        private void Unset()
        {
            m_objApp.Ui(() =>
            {
                if (m_objApp.Control<Button>("btnTimerActionSet").Text == "Unset")
                {
                    m_objApp.Click("btnTimerActionSet");
                }
            });
        }

        [Fact]
        public void TimerTabRefusesMissingValuesArmsInAndAtCountsDownAndUnsets()
        {
            Unset();
            try
            {
                m_objApp.Ui(() =>
                {
                    m_objApp.Control<RadioButton>("rdoTimerActionIn").Checked = true;
                    m_objApp.Control<NumericUpDown>("numTimerActionInHrs").Value = 0;
                    m_objApp.Control<NumericUpDown>("numTimerActionInMins").Value = 0;
                    m_objApp.Control<ComboBox>("cbTimerAction").SelectedItem = "Lock";
                });
                // The click is queued with BeginInvoke rather than run through Ui, because it
                // opens a message box that stays open until CloseMessageBox closes it and returns
                // its text.
                m_objApp.Window.BeginInvoke((Action)(() => m_objApp.Click("btnTimerActionSet")));
                Assert.Equal("Please specify the Shutdown timer values", m_objApp.CloseMessageBox());
                m_objApp.Ui(() =>
                {
                    m_objApp.Control<RadioButton>("rdoTimerActionAt").Checked = true;
                    m_objApp.Control<DateTimePicker>("dtPickerTimerAt").Value = DateTime.Now.AddMinutes(-5);
                });
                m_objApp.Window.BeginInvoke((Action)(() => m_objApp.Click("btnTimerActionSet")));
                Assert.Equal("Please specify valid date time values", m_objApp.CloseMessageBox());

                // dtSet is read before the click, so with 2 hours 5 minutes the armed moment must
                // lie between dtSet plus 125 minutes and the time read just after, plus 125
                // minutes.
                DateTime dtSet = DateTime.Now;
                m_objApp.Ui(() =>
                {
                    m_objApp.Control<RadioButton>("rdoTimerActionIn").Checked = true;
                    m_objApp.Control<NumericUpDown>("numTimerActionInHrs").Value = 2;
                    m_objApp.Control<NumericUpDown>("numTimerActionInMins").Value = 5;
                    m_objApp.Click("btnTimerActionSet");
                });
                TimerType objTimer = Controller.Instance.Settings.Timer;
                Assert.Equal(new object[] { 1, 2, 5, "Lock" }, new object[] { objTimer.Option, objTimer.Hours, objTimer.Minutes, objTimer.ChangeStateTo });
                Assert.InRange(objTimer.ChangeStateAt, dtSet.AddMinutes(125), DateTime.Now.AddMinutes(125));
                Assert.Equal("Unset", m_objApp.Ui(() => m_objApp.Control<Button>("btnTimerActionSet").Text));
                // WaitFor keeps polling while the lambda returns null; a few seconds after arming,
                // 2:05:00 has become 2 hours 04 minutes and some seconds in the fifties.
                Assert.StartsWith("Time to state change: 2 hours 04 minutes and 5", AppFixture.WaitFor(() => Countdown().StartsWith("Time to") ? Countdown() : null));

                m_objApp.Ui(() => m_objApp.Click("btnTimerActionSet"));
                Assert.Equal(DateTime.MinValue, Controller.Instance.Settings.Timer.ChangeStateAt);
                Assert.Equal(new[] { "Timer not active", "Set" }, m_objApp.Ui(() => new[] { Countdown(), m_objApp.Control<Button>("btnTimerActionSet").Text }));
                // Save after Unset keeps the timer unarmed.
                m_objApp.Ui(() => m_objApp.Control<Button>("btnSave").PerformClick());
                // After Save the armed time is only checked to be not in the future, not to be
                // DateTime.MinValue as it was after Unset.
                Assert.True(Controller.Instance.Settings.Timer.ChangeStateAt <= DateTime.Now);
                Assert.Equal(new[] { "Timer not active", "Set" }, m_objApp.Ui(() => new[] { Countdown(), m_objApp.Control<Button>("btnTimerActionSet").Text }));

                // One day and three hours ahead shows as 1 day 2 hours 59 minutes once the first
                // seconds have passed.
                DateTime dtAt = DateTime.Now.AddDays(1).AddHours(3);
                m_objApp.Ui(() =>
                {
                    m_objApp.Control<RadioButton>("rdoTimerActionAt").Checked = true;
                    m_objApp.Control<DateTimePicker>("dtPickerTimerAt").Value = dtAt;
                    m_objApp.Control<ComboBox>("cbTimerAction").SelectedItem = "Shutdown";
                    m_objApp.Click("btnTimerActionSet");
                });
                Assert.Equal(new object[] { 2, dtAt, "Shutdown" }, new object[] { Controller.Instance.Settings.Timer.Option, Controller.Instance.Settings.Timer.ChangeStateAt, Controller.Instance.Settings.Timer.ChangeStateTo });
                Assert.NotNull(AppFixture.WaitFor(() => Countdown().StartsWith("Time to state change: 1 day 2 hours 59 minutes") ? Countdown() : null));
            }
            finally
            {
                Unset();
            }
        }

        [Fact]
        public void ArmedTimerRunsItsActionWhenItsTimeComes()
        {
            Unset();
            try
            {
                m_objApp.Ui(() =>
                {
                    m_objApp.Control<RadioButton>("rdoTimerActionAt").Checked = true;
                    m_objApp.Control<DateTimePicker>("dtPickerTimerAt").Value = DateTime.Now.AddSeconds(2);
                    m_objApp.Control<ComboBox>("cbTimerAction").SelectedItem = "Lock";
                    m_objApp.Click("btnTimerActionSet");
                });
                string[] strCalls = m_objApp.Win32Calls(() =>
                {
                    AppFixture.WaitFor(() => DateTime.Now >= Controller.Instance.Settings.Timer.ChangeStateAt);
                    // The timer job checks at once, as the next tick would, so that the test does
                    // not rest on a real tick landing in the first second after the moment.
                    object objTimerJob = typeof(Controller).GetField("m_objTimerJobs", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Controller.Instance);
                    // The field and the method are found by name through reflection, so renaming
                    // either private member breaks this test only when it runs, not when it
                    // compiles.
                    objTimerJob.GetType().GetMethod("Instance_TimeTick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(objTimerJob, new object[] { null });
                });
                // NotEmpty comes first because Assert.All passes on an empty array, which would
                // hide an action that never ran.
                Assert.NotEmpty(strCalls);
                Assert.All(strCalls, s => Assert.Equal("LockWorkStation", s));
            }
            finally
            {
                Unset();
            }
        }
    }
}
