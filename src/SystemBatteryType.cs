/// SystemBatteryType
/// Generated On 6/2/2009 5:00:16 PM by Director.exe v0.0.57.0
/// 
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace PowerSave
{
	#region SystemBatteryType

	/// <summary>
	/// Battery-trigger settings. BatteryPercentage is not clamped, so values outside 0 to 100 are
	/// stored unchanged.
	/// </summary>
	[Serializable, DebuggerStepThrough, GeneratedCode("Director", "0.0.57.0"), DesignerCategory("code")]
	public class SystemBatteryType
	{
		#region Properties

		private bool __IsBatteryMonitoringEnabled;
		/// <summary>
		/// 
		/// </summary>
		public bool IsBatteryMonitoringEnabled
		{
			get
			{ return(__IsBatteryMonitoringEnabled); }
			set { __IsBatteryMonitoringEnabled = value; }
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

		private int __BatteryPercentage;
		/// <summary>
		/// 
		/// </summary>
		public int BatteryPercentage
		{
			get
			{ return(__BatteryPercentage); }
			set { __BatteryPercentage = value; }
		}
		#endregion
		#region Xml serialization and cloning

		/// <summary>
		/// Serializes current SystemBatteryType object into an XML document
		/// </summary>
		/// <returns>string XML value</returns>
		public virtual string Xml
		{
			get
			{
				// Uses the runtime type, so a subclass is written with its added members.
				return Serializer.ToXml(this, this.GetType()); 
			}
		}

		/// <summary>
		/// Deserializes XML into a SystemBatteryType object
		/// </summary>
		/// <param name="Xml">string XML to deserialize</param>
		/// <returns>the deserialized SystemBatteryType object</returns>
		public static SystemBatteryType FromXml(string Xml)
		{
			// The cast throws InvalidCastException if the result is of another type; null is
			// returned as null.
			return (SystemBatteryType)Serializer.FromXml(Xml, typeof(SystemBatteryType)); 
		}	
		#endregion

	}
	#endregion
}
