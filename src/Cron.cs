using System;
using System.Timers;

namespace PowerSave
{
    class Cron
    {
        ////
        ////Cron Job Scanner Class
        ////Attaches to the Controller tick event
        ////Reads the schedule list on every check,
        ////because SaveConfig replaces the settings
        ////A schedule is the string FrmCronUI builds:
        ////minutes, hours, days, months and weekdays
        ////(1 = Monday ... 7 = Sunday), each * or a
        ////comma list, then the action, tab separated
        ////The tick comes every second, so each minute
        ////is checked once, on its first tick
        ////All changes of state are handled
        ////by the controller class

        #region Member Variables
        private DateTime m_dtLastChecked = DateTime.MinValue;
        #endregion

        #region Private Methods
        ////Attached event handler
        private void Instance_TimeTick(ElapsedEventArgs e)
        {
            DateTime dtNow = DateTime.Now;
            DateTime dtMinute = new DateTime(dtNow.Year, dtNow.Month, dtNow.Day, dtNow.Hour, dtNow.Minute, 0);
            if (dtMinute == this.m_dtLastChecked)
            {
                return;
            }
            this.m_dtLastChecked = dtMinute;

            foreach (ScheduleListType iType in Controller.Instance.Settings.ScheduleList)
            {
                // Only a checked schedule may run.
                if (iType.State && IsDue(iType.Schedule, dtNow))
                {
                    Controller.Instance.SetPowerState(iType.Schedule.Split('\t')[5]);
                }
            }
        }

        ////True when a comma list field holds * or the value
        private static bool IsFieldMatch(string strField, int iValue)
        {
            foreach (string str in strField.Split(','))
            {
                int i;
                if (str == "*" || (int.TryParse(str, out i) && i == iValue))
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region Internal Methods
        ////True when the time matches all five fields of a six field schedule
        internal static bool IsDue(string strSchedule, DateTime dtNow)
        {
            string[] strSplit = strSchedule.Split('\t');
            // Only schedules of six fields are shown in the list, and only those can run.
            if (strSplit.Length != 6)
            {
                return false;
            }
            int iWeekDay = (dtNow.DayOfWeek == DayOfWeek.Sunday) ? 7 : (int)dtNow.DayOfWeek;
            return IsFieldMatch(strSplit[0], dtNow.Minute) &&
                IsFieldMatch(strSplit[1], dtNow.Hour) &&
                IsFieldMatch(strSplit[2], dtNow.Day) &&
                IsFieldMatch(strSplit[3], dtNow.Month) &&
                IsFieldMatch(strSplit[4], iWeekDay);
        }
        #endregion

        ////Cunstructor
        public Cron()
        {
            Controller.Instance.TimeTick += new Controller.ControllerTimerTickEvent(Instance_TimeTick);
        }
    }
}
