/// SystemCPUType
/// Generated On 6/2/2009 5:00:16 PM by Director.exe v0.0.57.0
/// 
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace PowerSave
{
	#region SystemCPUType

	/// <summary>
	/// CPU-trigger settings. CPUThreshold and CPUThresholdMinutes are stored unchecked, so zero or
	/// negative values are kept as given.
	/// </summary>
	[Serializable, DebuggerStepThrough, GeneratedCode("Director", "0.0.57.0"), DesignerCategory("code")]
	public class SystemCPUType
	{
		#region Properties

		private bool __IsCPUMonitoringEnabled;
		/// <summary>
		/// 
		/// </summary>
		public bool IsCPUMonitoringEnabled
		{
			get
			{ return(__IsCPUMonitoringEnabled); }
			set { __IsCPUMonitoringEnabled = value; }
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

		private int __CPUThreshold;
		/// <summary>
		/// 
		/// </summary>
		public int CPUThreshold
		{
			get
			{ return(__CPUThreshold); }
			set { __CPUThreshold = value; }
		}

		private int __CPUThresholdMinutes;
		/// <summary>
		/// 
		/// </summary>
		public int CPUThresholdMinutes
		{
			get
			{ return(__CPUThresholdMinutes); }
			set { __CPUThresholdMinutes = value; }
		}
		#endregion
		#region Xml serialization and cloning

		/// <summary>
		/// Serializes current SystemCPUType object into an XML document
		/// </summary>
		/// <returns>string XML value</returns>
		public virtual string Xml
		{
			get
			{
				// Uses the runtime type, so subclasses serialize with their own members.
				return Serializer.ToXml(this, this.GetType()); 
			}
		}

		/// <summary>
		/// Deserializes XML into a SystemCPUType object
		/// </summary>
		/// <param name="Xml">string XML to deserialize</param>
		/// <returns>the deserialized SystemCPUType object</returns>
		public static SystemCPUType FromXml(string Xml)
		{
			// The cast throws InvalidCastException if the result is not a SystemCPUType; null
			// passes through.
			return (SystemCPUType)Serializer.FromXml(Xml, typeof(SystemCPUType)); 
		}	
		#endregion

	}
	#endregion
}
