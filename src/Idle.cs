using System;
using System.Timers;

namespace PowerSave
{
    class Idle
    {
        ////
        ////Idle Scanner Class 
        ////Attaches to the Controller tick event
        ////counts the idle time and changes states if set
        ////Uses an abstraction of Win32 API to get the idle time
        ////Idle abstraction is in Win32 class



        private bool m_bIdleActivated;//Used to prevent pubilshing the event on every tick
        private DateTime m_dtLastChecked = DateTime.Now;

        ////Constructor
        ////Sets Activated flag
        ////Attaches event 
        public Idle()
        {
            this.m_bIdleActivated = false;
            Controller.Instance.TimeTick += new Controller.ControllerTimerTickEvent(Instance_TimeTick);
        }


        ////Event Handler for Tick event
        ////Calls methods to determine idle state if enalbed
        private void Instance_TimeTick(System.Timers.ElapsedEventArgs e)
        {
            ////This if is required when loading a config created prior to the exixtance of the option
            if (Controller.Instance.Settings.Idle != null)
            {
                // Nothing else in this handler runs while idle handling is disabled.
                if (!Controller.Instance.Settings.Idle.IsIdleEnabled)
                {
                    return;
                }
                switch (Controller.Instance.Settings.Idle.IdleOption)
                {
                    // Option 1 adds a time-of-day window; every other value ignores the window.
                    case 1:
                        if (IsTimeOfDayBetween() && IsIdleTimeOut())
                        {
			    ////All change state logic is always handeled by the controller
                            Controller.Instance.SetPowerState(Controller.Instance.Settings.Idle.ChangeStateTo);
                        }
                        break;
                    default:
                        if (IsIdleTimeOut())
                        {
			    ////All change state logic is always handeled by the controller
                            Controller.Instance.SetPowerState(Controller.Instance.Settings.Idle.ChangeStateTo);
                        }
                        break;
                }
            }
        }


        ////Determines if the current time is between the times set in the 
        ////controler user settings class

        private bool IsTimeOfDayBetween()
        {
            DateTime currentTime = DateTime.Now;
            TimeSpan startTime = new TimeSpan(
                Controller.Instance.Settings.Idle.IdleFromHours,
                Controller.Instance.Settings.Idle.IdleFromMinutes,
                0);
            TimeSpan endTime = new TimeSpan(
                Controller.Instance.Settings.Idle.IdleToHours,
                Controller.Instance.Settings.Idle.IdleToMinutes,
                0);

            // Equal start and end means the window covers the whole day.
            if (endTime == startTime)
            {
                return true;
            }
            else
            {
                // An end before the start wraps past midnight, e.g. 22:00 to 06:00 accepts 23:30
                // and 05:00.
                if (endTime < startTime)
                {
                    return (currentTime.TimeOfDay <= endTime || currentTime.TimeOfDay >= startTime);
                }
                else
                {
                    return (currentTime.TimeOfDay >= startTime && currentTime.TimeOfDay <= endTime);
                }
            }
        }
        ////Determines if the if the ide time is greater than the 
        ////controler user settings class settings
        private bool IsIdleTimeOut()
        {
            
            bool bIsIdle = false;
            TimeSpan maxIdleTime = new TimeSpan(
                Controller.Instance.Settings.Idle.IdleForHours,
                Controller.Instance.Settings.Idle.IdleForMinutes,
                0);

            uint iCurrentIdleTime = Win32.GetIdleTime();

            // Fires once per idle period: after the threshold is reached the flag blocks further
            // triggers until activity resets it.
            if ((iCurrentIdleTime >= maxIdleTime.TotalMilliseconds) && (!this.m_bIdleActivated))
            {
                ////Publish the event and set the flag so the event is not refired on subsequant ticks
                this.m_bIdleActivated = bIsIdle = true;
            }
            else
            {
                // Reset only once idle time drops back to the threshold or below, which happens
                // when the user is active again.
                if (iCurrentIdleTime <= maxIdleTime.TotalMilliseconds)
                {
                    ////Reset the flag
                    this.m_bIdleActivated = bIsIdle = false;
                }
            }

            return bIsIdle;
        }
    }
}
