/*
 * Subscribes to the controller's timer tick with an empty handler.
 */
using System.Timers;

namespace PowerSave
{
    class SystemParams
    {
        /// <summary>
        /// CPU threshold in seconds, e.g. 5 minutes gives 300.
        /// </summary>
        int m_iDuration = Controller.Instance.Settings.SystemCPU.CPUThresholdMinutes * 60;
       
        public SystemParams()
        {
            Controller.Instance.TimeTick += Instance_TimeTick;
        }

        private void Instance_TimeTick(ElapsedEventArgs e)
        {
        }
        
    }
}
