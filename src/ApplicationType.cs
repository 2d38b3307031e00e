/// ApplicationType
/// Generated On 6/2/2009 5:00:16 PM by Director.exe v0.0.57.0
/// 
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace PowerSave
{
	#region ApplicationType

	/// <summary>
	/// Application-trigger settings. ProcessName and ProcessID are both kept, and nothing here says
	/// which one wins or that they agree.
	/// </summary>
	[Serializable, DebuggerStepThrough, GeneratedCode("Director", "0.0.57.0"), DesignerCategory("code")]
	public class ApplicationType
	{
		#region Properties

		private bool __IsApplicationEnabled;
		/// <summary>
		/// 
		/// </summary>
		public bool IsApplicationEnabled
		{
			get
			{ return(__IsApplicationEnabled); }
			set { __IsApplicationEnabled = value; }
		}

		private string __ChangeStateTo;
		/// <summary>
		/// 
		/// </summary>
		public string ChangeStateTo
		{
			get
			{ return(__ChangeStateTo); }
			set { __ChangeStateTo = value; }
		}

		private string __ProcessName;
		/// <summary>
		/// 
		/// </summary>
		public string ProcessName
		{
			get
			{ return(__ProcessName); }
			set { __ProcessName = value; }
		}

		/// <summary>
		/// A new instance holds 0 here until a value is set.
		/// </summary>
		private int __ProcessID;
		/// <summary>
		/// 
		/// </summary>
		public int ProcessID
		{
			get
			{ return(__ProcessID); }
			set { __ProcessID = value; }
		}
		#endregion
		#region Xml serialization and cloning

		/// <summary>
		/// Serializes current ApplicationType object into an XML document
		/// </summary>
		/// <returns>string XML value</returns>
		public virtual string Xml
		{
			get
			{
				// Serializes with the runtime type, so subclasses keep their own members.
				return Serializer.ToXml(this, this.GetType()); 
			}
		}

		/// <summary>
		/// Deserializes XML into an ApplicationType object
		/// </summary>
		/// <param name="Xml">string XML to deserialize</param>
		/// <returns>the deserialized ApplicationType object</returns>
		public static ApplicationType FromXml(string Xml)
		{
			// The cast throws InvalidCastException if the result is not an ApplicationType; null
			// passes through.
			return (ApplicationType)Serializer.FromXml(Xml, typeof(ApplicationType)); 
		}	
		#endregion

	}
	#endregion
}
