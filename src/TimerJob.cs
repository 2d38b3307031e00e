using System;
using System.Timers;

namespace PowerSave
{
    class TimerJob
    {
        ////
        ////Timer Job Scanner Class 
        ////Attaches to the Controller tick event
        ////Looks for a change of state with a 
        ////timespan of zero and a timespan of 
        ////less than zero but greater than -1 sec.
        ////because we dont know how accurate the 
        ////tick is - so we wont get a straight 
        ////value of zero back - we need to cover
        ////7,6,5,4,3,2,1,0
        ////This could see the event being refired 
        ////6,5,4,3,2,1,0
        ////All changes of state are handled 
        ////by the controller class

        #region Member Variables
        private DateTime m_dtLastChecked = System.DateTime.Now;
        #endregion

        #region Private Methods
        ////Attached event handler
        private void Instance_TimeTick(ElapsedEventArgs e)
        {
            if (Controller.Instance.Settings.Timer != null)
            {
                DateTime dtNow = DateTime.Now;
                // Positive while the moment is ahead, negative once it has passed.
                TimeSpan spanCheck = Controller.Instance.Settings.Timer.ChangeStateAt - dtNow;

                // The tick is not exact, so any reading within the first second after the target
                // counts; two ticks can both land there and fire twice.
                if (spanCheck.TotalSeconds == 0 ||
                    (spanCheck.TotalSeconds < 0 && spanCheck.TotalSeconds > -1))
                {
                    Controller.Instance.SetPowerState(Controller.Instance.Settings.Timer.ChangeStateTo);
                }
            }
        }
        #endregion


        ////Cunstructor
        public TimerJob()
        {
            Controller.Instance.TimeTick += new Controller.ControllerTimerTickEvent(Instance_TimeTick);
        }
    }
}
