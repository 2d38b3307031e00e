using System;
using System.IO;
using System.Windows.Forms;
using System.Text;
using System.Timers;

namespace PowerSave
{    
    /// <summary>
    /// Single shared instance reached through Instance; the constructor starts the one-second tick
    /// timer before the settings are loaded, so subscribers attached later see every tick from then
    /// on.
    /// </summary>
    internal class Controller
    {
        ////
        ////The controller singleton class
        ////Used to controll the logic count within the application
        ////Mainly handles the time tick events and config read/write events
        ////Works in conjunction with the UI class
        ////Includes multithreaded code
        ////
        
        #region Class Members

        #region Constants
        ////Regular tick intervals, in miliseconds
        private const int CONTROLLER_TIMER = 1000;
        private const string m_strAppName = "PowerSave";
        #endregion

        #region Timers
        ////Regular tiner controll
        private System.Timers.Timer m_objControllerTimer;
        #endregion

        #region member variables
        private ShutdownManager m_objShutdownManager;
        private int m_iHandle;
        private static Controller m_objController = null;

        private Cron m_objCronJobs;
        private TimerJob m_objTimerJobs;
        private Idle m_objIdle;
        private ProcessState m_objProcess;

        private SettingsType m_objSettings = new SettingsType();

        private string m_strProductDir = "altelix";
        #endregion

        #region Multi Threading locks Padlock
        /// <summary>
        /// Guards only the lazy creation in Instance; the tick events and the Settings object are
        /// read from timer threads without this lock.
        /// </summary>
        private static readonly object _objPadlock= new object();
        #endregion

        #endregion

        #region Events
        ////This event declaration is used by classes to attach logic to the time tick
        ////event hadled in the controller
        public delegate void ControllerTimerTickEvent(System.Timers.ElapsedEventArgs e);
        /// <summary>
        /// Raised on a thread pool thread by System.Timers.Timer, so handlers that touch forms must
        /// marshal to the UI thread.
        /// </summary>
        public event ControllerTimerTickEvent TimeTick;

        ////This event declaration is used by classes to attach logic to the config
        ////Reset - Fired from the UI options class
        public delegate void ControllerConfigReload();
        /// <summary>
        /// Raised after SaveConfig has written the file and reloaded it, so handlers see the
        /// settings read back from disk.
        /// </summary>
        public event ControllerConfigReload ConfigReload;
        #endregion

        #region class properties

        public string AppName
        {
            get
            {
                return m_strAppName;
            }
        }
        public String ProductDir
        {
            get
            {
                return m_strProductDir;
            }
        }
        /// <summary>
        /// Replaced wholesale on every load, so callers holding an older reference keep the stale
        /// settings object.
        /// </summary>
        public SettingsType Settings
        {
            get
            {
                return this.m_objSettings;
            }
            set
            {
                this.m_objSettings = value;
            }
        }

        public int Handle
        {
            get
            {
                return this.m_iHandle;
            }
            set
            {
                this.m_iHandle = value;
            }
        }
        #endregion

        #region Constructor

        ////Private constructor of the singleton
        ////Starts the tick timer and loads the settings
        private Controller()
        {
            // The timer must exist before LoadSettingsFromConfig, which stops and restarts it.
            SetControllerTimer();
            LoadSettingsFromConfig();
        }
        #endregion

        #region Private Methods

        ////Creates the shutdown manager
        ////and passes it the window handle
        private void SetShutdownObjectDetails()
        {
            this.m_objShutdownManager = new ShutdownManager();
            this.m_objShutdownManager.Handle = this.m_iHandle;
        }
        
        ////Sets elaps time and the interval
        ////Adds a handler to the tick event
        ////Calls start to start the engines
        private void SetControllerTimer()
        {
            this.m_objControllerTimer = new System.Timers.Timer();

            this.m_objControllerTimer.Interval = CONTROLLER_TIMER;
            this.m_objControllerTimer.Elapsed += new ElapsedEventHandler(m_objControllerTimer_Elapsed);
            this.m_objControllerTimer.Start();
        }

        ////Returns the path of the config file, which login dependamt
        private string GetConfigPath()
        {
            // Per-user path under the roaming application data folder, e.g.
            // ...\AppData\Roaming\altelix\PowerSave\PowerSave.xml.
            return System.Environment.GetFolderPath(
                Environment.SpecialFolder.ApplicationData) + "\\" + m_strProductDir + "\\" + AppName + "\\PowerSave.xml";
        }

        ////Seter
        ////Pauses timer while loading the contents of the XML file
        ////if success, restarts timer
        ////if fail, show error message and exits application
        private void LoadSettingsFromConfig()
        {
            this.m_objControllerTimer.Stop();
            try
            {
                // StringFromFile returns null when the file is missing, so that case reaches
                // FromXml with null and ends in the catch.
                this.m_objSettings = SettingsType.FromXml(StringFromFile(this.GetConfigPath()));
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Configuration file not found.\nPlease re-install the applilcation", "Critical Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Any load failure, including a bad file after SaveConfig, ends the process with
                // exit code -1.
                Environment.Exit(-1);
            }
            this.m_objControllerTimer.Start();
        }

        ////Opens a file, reads all data to string, closes file
        private string StringFromFile(string FilePath)
        {
            string strReturnValue = null;
            StreamReader theReader = null;
            try
            {
                // A missing file yields null rather than an exception.
                if (File.Exists(FilePath))
                {
                    theReader = new StreamReader(FilePath);
                    strReturnValue = theReader.ReadToEnd();
                }
            }
            finally
            {
                if (theReader != null)
                {
                    theReader.Close();
                }
            }
            return strReturnValue;
        }

        ////Opens a file, write text, closes file
        private bool StringToFile(string FilePath, string Str)
        {
            bool bRetValue = false;
            StreamWriter theWriter = null;
            try
            {
                // Overwrites the whole file as UTF-8; a failure throws out of the method instead
                // of returning false.
                theWriter = new StreamWriter(FilePath, false, Encoding.UTF8);
                theWriter.Write(Str);
                bRetValue = true;
            }
            finally
            {
                if (theWriter != null)
                {
                    theWriter.Close();
                }
            }
            return bRetValue;
        }

        ////Called when the internal timer tick happens 
        ////Fires off an event to all methods that have subscribed
        ////to the event by assigning to the ontick event
        private void m_objControllerTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Copy-free null check; an unsubscribe on another thread between the check and the
            // call can race.
            if(this.TimeTick != null)
            {
                this.TimeTick(e);
            }
        }
        #endregion

        #region Public Methods

        ////Mult-Threaded 
        ////The singleton initialization, all code paths that access the code
        ////are protected within paddle-locking code blocks.
        public static Controller Instance
        {
            get
            {
                lock (_objPadlock)
                {
                    // Creation happens inside the lock so two threads cannot both build the
                    // controller and start two timers.
                    if (m_objController == null)
                    {
                        m_objController = new Controller();
                    }
                }

                return m_objController;
            }
        }

        ////Passes the call to set the power State to Shutdown Manager
        public void SetPowerState(PowerState ePowerState)
        {
            // Start must have been called first, since the shutdown manager is created there and
            // is null before.
            this.m_objShutdownManager.SetMachineState(ePowerState);
        }
        ////Passes the call to set the power State to Shutdown Manager
        public void SetPowerState(string strPowerState)
        {

            // Matches exact display strings only; any other text, including null, does nothing.
            switch (strPowerState)
            {
                case "Monitor Off": this.m_objShutdownManager.SetMachineState(PowerState.MonitorOff); break;
                case "Hibernate": this.m_objShutdownManager.SetMachineState(PowerState.Hibernate); break;
                case "Lock": this.m_objShutdownManager.SetMachineState(PowerState.Lock); break;
                case "StandBy": this.m_objShutdownManager.SetMachineState(PowerState.StandBy); break;
                case "Shutdown": this.m_objShutdownManager.SetMachineState(PowerState.Shutdown); break;
                case "Reboot": this.m_objShutdownManager.SetMachineState(PowerState.Reboot); break;
                case "LogOff": this.m_objShutdownManager.SetMachineState(PowerState.LogOff); break;
            }
        }
        ////Saves config
        ////Reterives the config path
        ////Reserialize -pretty print flag is on so code is left formated
        ////Writes string XML to the config file
        ////Reloads the settings it has just saved
        ////Calls event for subscribers to reload
        public void SaveConfig()
        {
            // Set before reading Xml so the saved file is formatted; it is a static flag and stays
            // on afterwards.
            Serializer.PrettyPrint = true;
            StringToFile(GetConfigPath(), this.m_objSettings.Xml);
            // Reloads from disk so the in-memory settings always equal what was written.
            LoadSettingsFromConfig();
            if (this.ConfigReload != null)
            {
                this.ConfigReload();
            }
        }
        ////Startup 
        ////Starts all timer based objects
        ////TimerTick, Timed Events, Idle, and Process scanner
        public void Start()
        {
            // Reads Handle, so Handle must be assigned before Start.
            SetShutdownObjectDetails();
            m_objCronJobs = new Cron();
            m_objTimerJobs = new TimerJob();
            // Each scanner subscribes to TimeTick in its constructor; calling Start twice would
            // double every subscription.
            m_objIdle = new Idle();
            m_objProcess = new ProcessState();
        }
        ////Stop
        ////Stops and disposes the controller timer
        public void Stop()
        {
            m_objControllerTimer.Stop();
            m_objControllerTimer.Dispose();
        }
        #endregion
    }
}
