/*
 * Runs a delegate against a WinForms control on the thread that owns it. When InvokeRequired is
 * true, the call is queued with BeginInvoke and the caller blocks on EndInvoke until it finishes.
 * Otherwise the delegate runs on the current thread.
 */
using System;
using System.Windows.Forms;

namespace PowerSave
{
    public static class ControlInvokeSupport
    {
        public delegate void SafeControlInvokeHandler<TControl>(TControl control) where TControl : Control;
        public delegate TReturn SafeControlInvokeHandler<TReturn, TControl>(TControl control) where TControl : Control;
        public delegate TReturn SafeControlInvokeHandler<TReturn, TControl, TArg>(TControl control, TArg args) where TControl : Control;

        public static void SafeControlInvoke<TControl>(this TControl control, SafeControlInvokeHandler<TControl> action) where TControl : Control
        {
            if (control != null && control.InvokeRequired)
            {
                try
                {
                    // Exceptions from the marshaled call are caught and dropped, so the caller
                    // sees no error. On the direct path they propagate.
                    control.EndInvoke(control.BeginInvoke(action, new object[] { control }));
                }
                catch (Exception)
                {
                }
            }
            else
            {
                // A null control also takes this path, so the delegate receives null.
                action(control);
            }
        }

        public static TReturn SafeControlInvoke<TReturn, TControl>(this TControl control, SafeControlInvokeHandler<TReturn, TControl> action) where TControl : Control
        {
            // EndInvoke returns object, so the result is cast back to TReturn.
            return (control != null && control.InvokeRequired) ? (TReturn)control.EndInvoke(control.BeginInvoke(action, control)) : action(control);
        }

        public static TReturn SafeControlInvoke<TReturn, TControl, TArg>(this TControl control, TArg args, SafeControlInvokeHandler<TReturn, TControl, TArg> action) where TControl : Control
        {
            return (control != null && control.InvokeRequired) ? (TReturn)control.EndInvoke(control.BeginInvoke(action, control, args)) : action(control, args);
        }
    }
}
