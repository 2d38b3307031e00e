using System;
using System.Runtime.InteropServices;

// Win32.cs: P/Invoke managed Win32 API wrapper   

namespace PowerSave
{
    /// <summary>
    /// The field order must match the native LASTINPUTINFO: the size comes first, then the tick of
    /// the last input.
    /// </summary>
    internal struct LASTINPUTINFO
    {
        public uint cbSize;
        public uint dwTime;
    }

    /// <summary>
    /// Class to access GetLastInputInfo API
    /// </summary>
    public class Win32
    {
        [DllImport("User32.dll")]
        private static extern bool GetLastInputInfo(ref LASTINPUTINFO plii);

        /// <summary>
        /// Gets the amount of time that elapsed since the last input event (mouse or keyboard)
        /// </summary>
        /// <returns>Milliseconds since last input event</returns>
        public static uint GetIdleTime()
        {
            LASTINPUTINFO lastInput = new LASTINPUTINFO();
            // GetLastInputInfo fails unless cbSize holds the struct size, which is 8 bytes here.
            lastInput.cbSize = (uint)Marshal.SizeOf(lastInput);
            // The return value is ignored. If the call fails, dwTime stays 0.
            GetLastInputInfo(ref lastInput);

            // Both values are 32-bit millisecond ticks, and unsigned subtraction stays right
            // across the 49.7-day wrap. For example, tick 5 minus last input 0xFFFFFFFB gives 10.
            return ((uint)Environment.TickCount - lastInput.dwTime);
        }

        /// <summary>
        /// Gets the amount of milliseconds that have elapsed since the system has started 
        /// </summary>
        /// <returns>Milliseconds since have elapsed since the system has started</returns>
        public static long GetTickCount()
        {
            // Environment.TickCount is a signed int, so after about 24.9 days of uptime this is
            // negative while GetLastInputTime stays non-negative. Subtract them as uint, as
            // GetIdleTime does.
            return Environment.TickCount;
        }       

        /// <summary>
        /// Gets the last input event tick count (the amount of milliseconds that have elapsed since 
        /// the system has started)
        /// </summary>
        /// <returns>The last input event tick count</returns>
        public static long GetLastInputTime()
        {
            LASTINPUTINFO lastInput = new LASTINPUTINFO();
            lastInput.cbSize = (uint)Marshal.SizeOf(lastInput);
            GetLastInputInfo(ref lastInput);

            return lastInput.dwTime;
        }
    }
}
