/*
 * Tests the Schedule tab and Cron. Schedules are added, checked, edited and deleted through
 * FrmCronUI and the list view, a due schedule is run from the live tick, and schedule strings are
 * matched against a fixed time with Cron.IsDue. Saved looks a schedule up by name in the
 * controller's settings, so each step is checked both on screen and in the settings.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PowerSave.Tests
{
    [Collection("App")]
    public class ScheduleTests
    {
        private readonly AppFixture m_objApp;

        public ScheduleTests(AppFixture objApp)
        {
            this.m_objApp = objApp;
        }

        /// <summary>
        /// Null when no schedule of that name is in the list.
        /// </summary>
        private ScheduleListType Saved(string strName)
        {
            return Controller.Instance.Settings.ScheduleList.Cast<ScheduleListType>().FirstOrDefault(s => s.Name == strName);
        }

        [Fact]
        public void ScheduleTabAddsChecksEditsAndDeletes()
        {
            // fnItem searches the rows on every call, so it always sees the current list.
            ListView lstSchedules = m_objApp.Control<ListView>("lstSchedules");
            Func<ListViewItem> fnItem = () => lstSchedules.Items.Cast<ListViewItem>().FirstOrDefault(i => i.Text == "Weeknights");

            // Set with no name: the form refuses and shows a message box. The click is posted so
            // this thread is free to read and close that box.
            FrmCronUI frmCron = m_objApp.ClickForDialog<FrmCronUI>("btnAddSchedule");
            frmCron.BeginInvoke((Action)(() => AppFixture.Control<Button>(frmCron, "btnCronSet").PerformClick()));
            Assert.Equal("Specify a schedule name", m_objApp.CloseMessageBox());
            m_objApp.Ui(() =>
            {
                AppFixture.Control<TextBox>(frmCron, "txtCronScheduleName").Text = "Weeknights";
                // Unchecking item 0 leaves the days list empty, which makes the next Set fail.
                AppFixture.Control<CheckedListBox>(frmCron, "cbListCronDays").SetItemChecked(0, false);
            });
            frmCron.BeginInvoke((Action)(() => AppFixture.Control<Button>(frmCron, "btnCronSet").PerformClick()));
            Assert.Equal("Specify at least one value in each list", m_objApp.CloseMessageBox());
            m_objApp.Ui(() =>
            {
                // Choosing "Any" unchecks the days checked before it.
                CheckedListBox cbDays = AppFixture.Control<CheckedListBox>(frmCron, "cbListCronDays");
                // Two days are checked and then Any is selected, which clears them, so the days
                // field is saved as *.
                cbDays.SetItemChecked(3, true);
                cbDays.SetItemChecked(9, true);
                cbDays.SelectedIndex = 0;
                CheckedListBox cbMinutes = AppFixture.Control<CheckedListBox>(frmCron, "cbListCronMinutes");
                CheckedListBox cbHours = AppFixture.Control<CheckedListBox>(frmCron, "cbListCronHours");
                CheckedListBox cbWeekDays = AppFixture.Control<CheckedListBox>(frmCron, "cbListCronWeekDays");
                // Each list's item 0 is its star entry, so minutes index 31 is minute 30 and hours
                // index 24 is hour 23. Weekday indexes 1 and 5 are Monday and Friday.
                cbMinutes.SetItemChecked(0, false);
                cbMinutes.SetItemChecked(31, true);
                cbHours.SetItemChecked(0, false);
                cbHours.SetItemChecked(24, true);
                cbWeekDays.SetItemChecked(0, false);
                cbWeekDays.SetItemChecked(1, true);
                cbWeekDays.SetItemChecked(5, true);
                AppFixture.Control<ComboBox>(frmCron, "cbAction").SelectedItem = "Shutdown";
                AppFixture.Control<Button>(frmCron, "btnCronSet").PerformClick();
            });
            // The row appears only after the form handles Set, so it is polled for.
            Assert.NotNull(AppFixture.WaitFor(() => m_objApp.Ui(fnItem)));
            // The list shows the fields separated by spaces; the saved string separates them with
            // tabs and puts the action last, the form Cron.IsDue reads.
            Assert.Equal(new[] { "Weeknights", "30 23 * * 1,5", "Shutdown" }, m_objApp.Ui(() => fnItem().SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()));
            // A new schedule starts checked.
            Assert.True(m_objApp.Ui(() => fnItem().Checked));
            Assert.Equal("30\t23\t*\t*\t1,5\tShutdown", Saved("Weeknights").Schedule);
            Assert.True(Saved("Weeknights").State);

            // Toggling the row's check box updates State in the settings at once.
            m_objApp.Ui(() => fnItem().Checked = false);
            Assert.False(Saved("Weeknights").State);
            m_objApp.Ui(() => fnItem().Checked = true);
            Assert.True(Saved("Weeknights").State);

            m_objApp.Ui(() => fnItem().Selected = true);
            // Edit opens the form filled from the row: the name is locked and the checked indexes
            // match what was saved.
            frmCron = m_objApp.ClickForDialog<FrmCronUI>("btnEditSchedule");
            Assert.Equal(new object[] { false, new[] { 31 }, new[] { 24 }, new[] { 1, 5 }, "Shutdown" }, m_objApp.Ui(() => new object[] {
                AppFixture.Control<TextBox>(frmCron, "txtCronScheduleName").Enabled,
                AppFixture.Control<CheckedListBox>(frmCron, "cbListCronMinutes").CheckedIndices.Cast<int>().ToArray(),
                AppFixture.Control<CheckedListBox>(frmCron, "cbListCronHours").CheckedIndices.Cast<int>().ToArray(),
                AppFixture.Control<CheckedListBox>(frmCron, "cbListCronWeekDays").CheckedIndices.Cast<int>().ToArray(),
                AppFixture.Control<ComboBox>(frmCron, "cbAction").Text }));
            // Changing only the action keeps the times and the checked State.
            m_objApp.Ui(() =>
            {
                AppFixture.Control<ComboBox>(frmCron, "cbAction").SelectedItem = "Reboot";
                AppFixture.Control<Button>(frmCron, "btnCronSet").PerformClick();
            });
            Assert.True(AppFixture.WaitFor(() => m_objApp.Ui(() => fnItem() != null && fnItem().SubItems[2].Text == "Reboot")));
            Assert.Equal("30\t23\t*\t*\t1,5\tReboot", Saved("Weeknights").Schedule);
            Assert.True(Saved("Weeknights").State);

            // With nothing selected, Delete shows a message instead.
            m_objApp.Ui(() => lstSchedules.SelectedItems.Clear());
            m_objApp.Window.BeginInvoke((Action)(() => m_objApp.Click("btnDeleteSchedule")));
            Assert.Equal("Select a schedule to delete", m_objApp.CloseMessageBox());
            // With the row selected, Delete removes it from both the list and the settings.
            m_objApp.Ui(() =>
            {
                fnItem().Selected = true;
                m_objApp.Click("btnDeleteSchedule");
            });
            Assert.Null(m_objApp.Ui(fnItem));
            Assert.Null(Saved("Weeknights"));
        }

        [Fact]
        public void CheckedScheduleRunsItsActionOnceInItsMinuteAndAnUncheckedOneNever()
        {
            // Both are for the next minute, so that its first tick finds them.
            if (DateTime.Now.Second >= 55)
            {
                // From second 55 on it first waits into the next minute, so the target minute is
                // still almost a minute away when the list is set.
                Thread.Sleep(6000);
            }
            DateTime dtNext = DateTime.Now.AddMinutes(1);
            // Fields for exactly the next minute, with Sunday as 7 as Cron expects, followed by
            // the action.
            string strWhen = dtNext.Minute + "\t" + dtNext.Hour + "\t" + dtNext.Day + "\t" + dtNext.Month + "\t" + (dtNext.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)dtNext.DayOfWeek) + "\t";
            // The real list is kept and put back in finally; Cron reads the list on each check, so
            // swapping it in takes effect without saving.
            ScheduleListTypeCollection colKept = Controller.Instance.Settings.ScheduleList;
            ScheduleListTypeCollection colTest = new ScheduleListTypeCollection();
            colTest.Add(new ScheduleListType { Name = "On", Schedule = strWhen + "Lock", State = true });
            colTest.Add(new ScheduleListType { Name = "Off", Schedule = strWhen + "LogOff", State = false });
            try
            {
                Controller.Instance.Settings.ScheduleList = colTest;
                // Waits up to 75 seconds for the single Lock. The next 3 seconds show no second
                // run and no LogOff from the unchecked schedule.
                Assert.Equal(new[] { "LockWorkStation" }, m_objApp.Win32Calls(() => { }, 1, 75));
                Thread.Sleep(3000);
                Assert.Equal(new[] { "LockWorkStation" }, m_objApp.ReadLog());
            }
            finally
            {
                Controller.Instance.Settings.ScheduleList = colKept;
            }
        }

        [Fact]
        public void ScheduleMatchesStarsListsAndMondayToSundayWithSixFieldsOnly()
        {
            // A fixed Sunday at 23:30, so only weekday value 7 can match it.
            DateTime dtSunday = new DateTime(2026, 12, 13, 23, 30, 0);
            Assert.True(Cron.IsDue("*\t*\t*\t*\t*\tLock", dtSunday));
            // Every field matches, minute and hour through comma lists.
            Assert.True(Cron.IsDue("0,30\t22,23\t13\t12\t7\tLock", dtSunday));
            // Minute 30 is not in the list 0,31.
            Assert.False(Cron.IsDue("0,31\t*\t*\t*\t*\tLock", dtSunday));
            Assert.False(Cron.IsDue("*\t*\t*\t1\t*\tLock", dtSunday));
            // Weekday 1 is Monday, so it fails on the Sunday and matches a day later.
            Assert.False(Cron.IsDue("*\t*\t*\t*\t1\tLock", dtSunday));
            Assert.True(Cron.IsDue("*\t*\t*\t*\t1\tLock", dtSunday.AddDays(1)));
            // Five fields with no action are rejected before any field is compared.
            Assert.False(Cron.IsDue("*\t*\t*\t*\t*", dtSunday));
        }
    }
}
