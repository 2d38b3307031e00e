using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace PowerSave
{
    #pragma warning disable 1591
    [Serializable()]
    [DesignerCategory("code")]
    [GeneratedCode("Director", "0.0.57.0")]
    [DebuggerStepThrough()]
    public class ScheduleListType
    {
        #region Class Members
    
        private string __Name;

        private string __Schedule;

        private bool __State;
    
        #endregion
    
        #region class properties
    
        public string Name
        {
            get {return __Name;}
            set {__Name = value;}
        }
    
        public string Schedule
        {
            get {return __Schedule;}
            set {__Schedule = value;}
        }
    
        public bool State
        {
            get {return __State;}
            set {__State = value;}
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
        public static ScheduleListType FromXml(string Xml)
        {
            return ((ScheduleListType)(Serializer.FromXml(Xml, typeof(ScheduleListType))));
        }
    
        #endregion
    }
    #pragma warning restore 1591
}
