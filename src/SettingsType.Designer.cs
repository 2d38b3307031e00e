using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace PowerSave
{
    #pragma warning disable 1591
    [GeneratedCode("Director", "0.0.57.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlRoot("Settings", Namespace="", IsNullable=false)]
    [Serializable()]
    public class SettingsType
    {
        #region Class Members
    
        private bool __IsWarningMessageEnabled;

        private string __WarningMessageText;

        private int __WarningMessageDelay;

        private bool __IsPlaySoundWarningEnabled;

        private string __WarningSoundPath;

        private bool __IsForceAppClose;

        private IdleType __Idle;

        private TimerType __Timer;

        private ApplicationType __Application;

        private SystemBatteryType __SystemBattery;

        private SystemCPUType __SystemCPU;

        private ScheduleListTypeCollection __ScheduleList;
    
        #endregion
    
        #region class properties
    
        public bool IsWarningMessageEnabled
        {
            get {return __IsWarningMessageEnabled;}
            set {__IsWarningMessageEnabled = value;}
        }
    
        public string WarningMessageText
        {
            get {return __WarningMessageText;}
            set {__WarningMessageText = value;}
        }
    
        public int WarningMessageDelay
        {
            get {return __WarningMessageDelay;}
            set {__WarningMessageDelay = value;}
        }
    
        public bool IsPlaySoundWarningEnabled
        {
            get {return __IsPlaySoundWarningEnabled;}
            set {__IsPlaySoundWarningEnabled = value;}
        }
    
        public string WarningSoundPath
        {
            get {return __WarningSoundPath;}
            set {__WarningSoundPath = value;}
        }
    
        public bool IsForceAppClose
        {
            get {return __IsForceAppClose;}
            set {__IsForceAppClose = value;}
        }

        [XmlElement("Idle")]
        public IdleType _Idle
        {
            get {return __Idle;}
            set {__Idle = value;}
        }
    
        [XmlIgnore()]
        public IdleType Idle
        {
            get
            {
                if ((__Idle == null))
                {
                   __Idle = new IdleType();
                }
                return __Idle;
            }
            set {__Idle = value;}
        }

        [XmlElement("Timer")]
        public TimerType _Timer
        {
            get {return __Timer;}
            set {__Timer = value;}
        }
    
        [XmlIgnore()]
        public TimerType Timer
        {
            get
            {
                if ((__Timer == null))
                {
                   __Timer = new TimerType();
                }
                return __Timer;
            }
            set {__Timer = value;}
        }

        [XmlElement("Application")]
        public ApplicationType _Application
        {
            get {return __Application;}
            set {__Application = value;}
        }
    
        [XmlIgnore()]
        public ApplicationType Application
        {
            get
            {
                if ((__Application == null))
                {
                   __Application = new ApplicationType();
                }
                return __Application;
            }
            set {__Application = value;}
        }

        [XmlElement("SystemBattery")]
        public SystemBatteryType _SystemBattery
        {
            get {return __SystemBattery;}
            set {__SystemBattery = value;}
        }
    
        [XmlIgnore()]
        public SystemBatteryType SystemBattery
        {
            get
            {
                if ((__SystemBattery == null))
                {
                   __SystemBattery = new SystemBatteryType();
                }
                return __SystemBattery;
            }
            set {__SystemBattery = value;}
        }

        [XmlElement("SystemCPU")]
        public SystemCPUType _SystemCPU
        {
            get {return __SystemCPU;}
            set {__SystemCPU = value;}
        }
    
        [XmlIgnore()]
        public SystemCPUType SystemCPU
        {
            get
            {
                if ((__SystemCPU == null))
                {
                   __SystemCPU = new SystemCPUType();
                }
                return __SystemCPU;
            }
            set {__SystemCPU = value;}
        }

        [XmlElement("ScheduleList")]
        public ScheduleListType[] _ScheduleList
        {
            get {return ScheduleListTypeCollection.ToArray(__ScheduleList);}
            set {__ScheduleList = ScheduleListTypeCollection.FromArray(value);}
        }    
    
        [XmlIgnore()]
        public ScheduleListTypeCollection ScheduleList
        {
            get
            {
                if ((__ScheduleList == null))
                {
                   __ScheduleList = new ScheduleListTypeCollection();
                }
                return __ScheduleList;
            }
            set {__ScheduleList = value;}
        }
    
        /// <summary>
        /// serialize the class members to an xml string
        /// </summary>
        public virtual string Xml
        {
            get {return Serializer.ToXml(this, this.GetType());}
        }
    
        /// <summary>
        /// populate the class members from an Xml string
        /// </summary>
        public static SettingsType FromXml(string Xml)
        {
            return ((SettingsType)(Serializer.FromXml(Xml, typeof(SettingsType))));
        }

        /// <summary>
        /// location of definition file for Visual Studio intellisense
        /// </summary>
        [XmlAttribute(Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public virtual string noNamespaceSchemaLocation
        {
            get{return "http://www.bware.biz/DotNet/Tools/CodeXS/WebClient/temp/CodeXS/yqhdoo45m145zq554gbhrq55/S" +
                    "hutdownPro.xsd";}
            set{}
        }
    
        #endregion
    }
    #pragma warning restore 1591
}
