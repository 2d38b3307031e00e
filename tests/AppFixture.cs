using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PowerSave.Tests
{
    /// <summary>
    /// Starts the program once for all tests, through Program.Main on a thread of its own, with
    /// its settings, its Run key and the Win32 stand-in's log in a new temporary folder.
    /// </summary>
    public class AppFixture
    {
        public readonly string Home = Path.Combine(Path.GetTempPath(), "powersave-tests-" + Guid.NewGuid().ToString("N"));
        public readonly string FirstSettings;
        public FrmMainUI Window;

        public string SettingsPath
        {
            get { return Path.Combine(Home, "config", "altelix", "PowerSave", "PowerSave.xml"); }
        }

        public string LogPath
        {
            get { return Path.Combine(Home, "win32.log"); }
        }

        public AppFixture()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Home, "config"));
            Environment.SetEnvironmentVariable("WIN32_STUB_LOG", LogPath);
            Start();
            FirstSettings = File.ReadAllText(SettingsPath);
        }

        /// <summary>
        /// Runs Program.Main and waits for its main window to load.
        /// </summary>
        public void Start()
        {
            MethodInfo objMain = typeof(FrmMainUI).Assembly.GetType("PowerSave.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            Thread objThread = new Thread(() => objMain.Invoke(null, null));
            objThread.SetApartmentState(ApartmentState.STA);
            objThread.IsBackground = true;
            objThread.Start();
            Window = WaitFor(() => Application.OpenForms.OfType<FrmMainUI>().FirstOrDefault(f => f.IsHandleCreated && f.Visible));
        }

        /// <summary>
        /// Starts the program again after it has ended, with a new Controller as a new process
        /// would have.
        /// </summary>
        public void Restart()
        {
            typeof(Controller).GetField("m_objController", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            Start();
        }

        /// <summary>
        /// Polls until the function gives something other than null or false, for at most the
        /// given seconds; gives the last answer.
        /// </summary>
        public static T WaitFor<T>(Func<T> fnCheck, int iSeconds = 10)
        {
            DateTime dtEnd = DateTime.Now.AddSeconds(iSeconds);
            T objResult = fnCheck();
            while ((objResult == null || objResult.Equals(false)) && DateTime.Now < dtEnd)
            {
                Thread.Sleep(100);
                objResult = fnCheck();
            }
            return objResult;
        }

        /// <summary>
        /// Runs the action on the window's thread and waits for it.
        /// </summary>
        public T Ui<T>(Func<T> fnAction)
        {
            return (T)Window.Invoke(fnAction);
        }

        public void Ui(Action fnAction)
        {
            Window.Invoke(fnAction);
        }

        /// <summary>
        /// A control of a form by its field name.
        /// </summary>
        public static T Control<T>(Form objForm, string strName)
        {
            return (T)objForm.GetType().GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objForm);
        }

        public T Control<T>(string strName)
        {
            return Control<T>(Window, strName);
        }

        /// <summary>
        /// Brings the button's tab to the front, as a user would, and clicks it; call it on the
        /// window's thread.
        /// </summary>
        public void Click(string strButton)
        {
            Button btnButton = Control<Button>(strButton);
            Control objParent = btnButton.Parent;
            while (objParent != null && !(objParent is TabPage))
            {
                objParent = objParent.Parent;
            }
            if (objParent != null)
            {
                Control<TabControl>("tbParent").SelectedTab = (TabPage)objParent;
            }
            btnButton.PerformClick();
        }

        /// <summary>
        /// Clicks without waiting, for a click that opens a dialog; gives the dialog once shown.
        /// </summary>
        public T ClickForDialog<T>(string strButton) where T : Form
        {
            Window.BeginInvoke((Action)(() => Click(strButton)));
            return OpenDialog<T>();
        }

        public T OpenDialog<T>() where T : Form
        {
            return WaitFor(() => Ui(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible)));
        }

        /// <summary>
        /// The Win32 stand-in's log: empties it, runs the action, then gives its lines once the
        /// wanted count is there.
        /// </summary>
        public string[] Win32Calls(Action fnAction, int iCount = 1, int iSeconds = 10)
        {
            File.Delete(LogPath);
            fnAction();
            return WaitFor(() => { string[] strLines = ReadLog(); return strLines.Length >= iCount ? strLines : null; }, iSeconds) ?? ReadLog();
        }

        /// <summary>
        /// The text of the message box that is open, once shown; closes it.
        /// </summary>
        public string CloseMessageBox()
        {
            Form objBox = WaitFor(() => Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible)));
            Assert.NotNull(objBox);
            return Ui(() =>
            {
                string strText = (string)objBox.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objBox);
                objBox.Close();
                return strText;
            });
        }

        public string[] ReadLog()
        {
            return File.Exists(LogPath) ? File.ReadAllLines(LogPath) : new string[0];
        }
    }

    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<AppFixture>
    {
    }
}
