/*
 * Switches the local machine to a chosen power state through Win32 calls. SetMachineState is the
 * entry point: when settings ask for it, it shows a modal warning and goes on only on OK, then
 * PerformPowerStateChange picks the call for each PowerState. Shutdown, reboot and Abort first
 * enable SeShutdownPrivilege on the process token through EnableShutdownPrivilege. Settings and
 * the window handle are read from Controller.Instance on every call, and Win32 failures surface as
 * Win32Exception carrying the last error code.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;

namespace PowerSave
{
    /// <summary>
    /// Handles system shutdown, reboot, logoff, standby and hibernate
    /// </summary>
    public class ShutdownManager
    {
        /// <summary>
        /// The int-returning token, shutdown and logoff imports return zero on failure;
        /// SetLastError lets callers read the cause through Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("Advapi32.dll", SetLastError = true)]
        static extern int OpenProcessToken(IntPtr hProcessHandle, int dwDesiredAccess, ref IntPtr hTokenHandle);

        [DllImport("Advapi32.dll", EntryPoint = "LookupPrivilegeValueA", CharSet = CharSet.Ansi, SetLastError = true)]
        static extern int LookupPrivilegeValue(string lpMachineName, string lpName, ref long lpLuid);

        [DllImport("Advapi32.dll", ExactSpelling = true, SetLastError = true)]
        static extern int AdjustTokenPrivileges(IntPtr hTokenHandle, bool bDisableAllPrivileges, [MarshalAs(UnmanagedType.Struct)] ref TOKEN_PRIVILEGES lpNewState, int dwBufferLength, IntPtr lpPreviousState, IntPtr dwReturnLength);

        [DllImport("User32.dll", SetLastError = true)]
        static extern int ExitWindowsEx(int uFlags, uint dwReason);

        [DllImport("User32.dll", SetLastError = true)]
        static extern int SendMessage(int hWnd, int hMsg, int wParam, int lParam);

        [DllImport("User32.dll", SetLastError = true)]
        static extern bool LockWorkStation();

        [DllImport("Advapi32.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        static extern int InitiateSystemShutdownEx(string lpMachineName, string lpMessage, int dwTimeout, bool bForceAppsClosed, bool bRebootAfterShutdown, uint dwReason);

        [DllImport("Advapi32.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        static extern int AbortSystemShutdown(string lpMachineName);

        [DllImport("Kernel32.dll")]
        static extern int CloseHandle(IntPtr hHandle);

        /// <summary>
        /// Reason code passed to InitiateSystemShutdownEx and ExitWindowsEx; the high bit marks the
        /// event as planned, with no major or minor reason set.
        /// </summary>
        private enum ShutdownReason : uint
        {
            OtherPlanned = 0x80000000
        }

        #region Variables

        private int m_iHandle;
        private const int WM_SYSCOMMAND = 0x112;
        private const int SC_MONITORPOWER = 0xF170;
        private const int SHUTDOWN_LOGOFF = 0;
        private const int SHUTDOWN_POWEROFF = 0x00000008;
        private const int SHUTDOWN_REBOOT = 0x00000002;
        /// <summary>
        /// Since the logoff flag is zero, passing SHUTDOWN_FORCED alone asks ExitWindowsEx for a
        /// forced logoff that closes applications without waiting for them.
        /// </summary>
        private const int SHUTDOWN_FORCED = 0x00000004;
        private const int TOKEN_ADJUST_PRIVILEGES = 32;
        private const int TOKEN_QUERY_PRIVILEGES = 8;
        private const int SE_PRIVILEGE_ENABLED = 2;
        private const string SE_LOCAL_SHUTDOWN_NAME = "SeShutdownPrivilege";

        #endregion

        #region Structure

        /// <summary>
        /// Mirrors the native TOKEN_PRIVILEGES with a single LUID and attributes entry; with Pack =
        /// 1 the layout is a 4-byte count, an 8-byte LUID and 4-byte attributes, 16 bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct TOKEN_PRIVILEGES
        {
            public int dwCount;
            public long lpLuid;
            public int dwPrivileges;
        }

        #endregion
        
        #region Properties
        /// <summary>
        /// Indicates the Handle value for Host application
        /// </summary>
        public int Handle
        {
            set { m_iHandle = value; }
        }
        #endregion

        #region Public functions

        /// <summary>
        /// Abort the Current system operation
        /// </summary>
        public void Abort()
        {
            try
            {
                //Enable the Shudown privilege
                EnableShutdownPrivilege();
                // A null machine name targets the local computer; zero means the abort failed, for
                // example when no shutdown is pending.
                if (AbortSystemShutdown(null) == 0)
                    throw new Win32Exception(Marshal.GetLastWin32Error());
            }
            catch
            {
                throw;
            }
        }
        #endregion
                      
        #region Private functions
        /// <summary>
        /// Performs the Power state change 
        /// </summary>
        /// <param name="ePowerState"></param>
        private void PerformPowerStateChange(PowerState ePowerState)
        {
            try
            {
                const uint dwReason = (uint)ShutdownReason.OtherPlanned;

                switch (ePowerState)
                {
                    case PowerState.MonitorOff:
                        // An lParam of 2 with SC_MONITORPOWER turns the display off; the message
                        // goes to the window whose handle the controller holds.
                        SendMessage(Controller.Instance.Handle, WM_SYSCOMMAND, SC_MONITORPOWER, 2);
                        break;
                    case PowerState.Hibernate:
                        // The last argument true disables wake events, and the force flag comes
                        // from settings on each call.
                        Application.SetSuspendState(System.Windows.Forms.PowerState.Hibernate,
                            Controller.Instance.Settings.IsForceAppClose, true);
                        break;
                    case PowerState.Lock:
                        if (!LockWorkStation())
                            throw new Win32Exception(Marshal.GetLastWin32Error());
                        break;
                    case PowerState.StandBy:
                        Application.SetSuspendState(System.Windows.Forms.PowerState.Suspend,
                            Controller.Instance.Settings.IsForceAppClose, true);
                        break;
                    case PowerState.Shutdown:
                    case PowerState.Reboot:
                        // The process token must have SeShutdownPrivilege enabled before
                        // InitiateSystemShutdownEx; shutdown and reboot share the call and differ
                        // only in the reboot flag, which is true only for Reboot.
                        EnableShutdownPrivilege();
                        // A null machine and message with a zero timeout start the local shutdown
                        // at once, with no countdown.
                        if (InitiateSystemShutdownEx(null, null, 0, Controller.Instance.Settings.IsForceAppClose,
                            ePowerState == PowerState.Reboot, dwReason) == 0)
                            throw new Win32Exception(Marshal.GetLastWin32Error());
                        break;
                    case PowerState.LogOff:
                        // Logoff needs no privilege; settings choose between SHUTDOWN_FORCED and
                        // the plain logoff flag 0.
                        if (ExitWindowsEx(Controller.Instance.Settings.IsForceAppClose ? SHUTDOWN_FORCED : SHUTDOWN_LOGOFF, dwReason) == 0)
                            throw new Win32Exception(Marshal.GetLastWin32Error());
                        break;                   
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Sets the Power state of this machine
        /// </summary>
        /// <param name="ePowerState">Power state</param>
        public void SetMachineState(PowerState ePowerState)
        {

            // Only OK carries out the change; any other result, such as closing the box, leaves
            // the machine as it is, and the dialog is disposed before the change runs.
            if (Controller.Instance.Settings.IsWarningMessageEnabled)
            {
                FrmWarningBox warningBox = new FrmWarningBox();
                warningBox.PowerState = ePowerState;              
                DialogResult result = warningBox.ShowDialog();
                warningBox.Dispose();
                if (result == DialogResult.OK)
                {
                    PerformPowerStateChange(ePowerState);
                }
            }
            else
            {
                PerformPowerStateChange(ePowerState);
            }           
        }

        /// <summary>
        /// Enables the shudown privilege
        /// </summary>
        private void EnableShutdownPrivilege()
        {
            // Zero marks that no token was opened, so the finally block closes only a handle that
            // OpenProcessToken filled in.
            IntPtr hCurrentTokenHandle = IntPtr.Zero;
            Exception oException = null;

            try
            {
                //Check for the privileges
                if (OpenProcessToken(Process.GetCurrentProcess().Handle, TOKEN_QUERY_PRIVILEGES | TOKEN_ADJUST_PRIVILEGES,
                    ref hCurrentTokenHandle) == 0)
                    throw new Win32Exception(Marshal.GetLastWin32Error());

                TOKEN_PRIVILEGES TP;
                TP = new TOKEN_PRIVILEGES();
                // One privilege entry, its LUID filled in by LookupPrivilegeValue and
                // SE_PRIVILEGE_ENABLED as its attribute.
                TP.dwCount = 1;
                TP.lpLuid = 0;
                TP.dwPrivileges = SE_PRIVILEGE_ENABLED;

                //retrives the LUID node for shudown privilege
                if (LookupPrivilegeValue(null, SE_LOCAL_SHUTDOWN_NAME, ref TP.lpLuid) == 0)
                    throw new Win32Exception(Marshal.GetLastWin32Error());

                //enables shutdown privilege
                if (AdjustTokenPrivileges(hCurrentTokenHandle, false, ref TP, 0, IntPtr.Zero, IntPtr.Zero) == 0)
                    throw new Win32Exception(Marshal.GetLastWin32Error());
            }
            catch (Exception Ex)
            {
                // The exception is held rather than thrown so the token handle is closed first,
                // then rethrown from the finally block.
                oException = Ex;
            }
            finally
            {
                if (hCurrentTokenHandle != IntPtr.Zero)
                {
                    try
                    {
                        // Failures while closing are swallowed so they cannot replace the
                        // exception being reported.
                        CloseHandle(hCurrentTokenHandle);
                    }
                    catch { }
                }
                if (oException != null)
                    throw oException;

            }
        }

        private PlatformNotSupportedException GetPlatformNotSupportedException()
        {
            return new PlatformNotSupportedException("This method can be called only on Windows 2000 or newer.");
        }
        #endregion
    }
}
