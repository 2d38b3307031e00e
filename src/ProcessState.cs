/*
 * Watches the process named in the application settings. On each controller timer tick it scans
 * every running process, and once the watched one is gone it disables the watch, saves the config
 * and switches to the power state named in the settings.
 */
using System;
using System.Diagnostics;
using System.Timers;

namespace PowerSave
{
    class ProcessState
    {
        public ProcessState()
        {
            Controller.Instance.TimeTick += Instance_TimeTick;
        }
        
        private void Instance_TimeTick(ElapsedEventArgs e)
        {
            bool bIsRunning = false;
            // only if there is an application configured
            if (Controller.Instance.Settings.Application != null)
            {
                if (!Controller.Instance.Settings.Application.IsApplicationEnabled)
                    return;

                string sProcName = Controller.Instance.Settings.Application.ProcessName;
                Process[] procList = Process.GetProcesses();

                foreach (Process proc in procList)
                {
                    // Processes are compared as "name - id", e.g. "notepad - 4120", so the stored
                    // ProcessName must carry that same id.
                    string sTest = proc.ProcessName + " - " + proc.Id;
                    if (sTest.Equals(sProcName))
                        bIsRunning = true;
                }
                if (!bIsRunning)
                {
                    // Disabling and saving first makes the early return above skip later ticks, so
                    // the power change fires only once.
                    Controller.Instance.Settings.Application.IsApplicationEnabled = false;
                    Controller.Instance.SaveConfig();

                    // set the power state
                    Controller.Instance.SetPowerState(Controller.Instance.Settings.Application.ChangeStateTo);
                }
            }         
        }
    }
}
