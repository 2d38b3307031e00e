/// TimerType
/// Generated On 6/2/2009 5:00:16 PM by Director.exe v0.0.57.0
/// 
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace PowerSave
{
	#region TimerType

	/// <summary>
	/// Settings record saved and loaded through Serializer. Each property only wraps its field:
	/// nothing checks Option, Hours or Minutes for range, so callers must validate.
	/// </summary>
	[Serializable, DebuggerStepThrough, GeneratedCode("Director", "0.0.57.0"), DesignerCategory("code")]
	public class TimerType
	{
		#region Properties

		private DateTime __ChangeStateAt;
		/// <summary>
		/// 
		/// </summary>
		public DateTime ChangeStateAt
		{
			get
			{ return(__ChangeStateAt); }
			set { __ChangeStateAt = value; }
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

		private int __Option;
		/// <summary>
		/// 
		/// </summary>
		public int Option
		{
			get
			{ return(__Option); }
			set { __Option = value; }
		}

		private int __Hours;
		/// <summary>
		/// 
		/// </summary>
		public int Hours
		{
			get
			{ return(__Hours); }
			set { __Hours = value; }
		}

		private int __Minutes;
		/// <summary>
		/// 
		/// </summary>
		public int Minutes
		{
			get
			{ return(__Minutes); }
			set { __Minutes = value; }
		}
		#endregion
		#region Xml serialization and cloning

		/// <summary>
		/// Serializes current TimerType object into an XML document
		/// </summary>
		/// <returns>string XML value</returns>
		public virtual string Xml
		{
			get
			{
				// Passes the runtime type rather than typeof(TimerType), so a derived class is
				// written with its own members too.
				return Serializer.ToXml(this, this.GetType()); 
			}
		}

		/// <summary>
		/// Deserializes XML into a TimerType object
		/// </summary>
		/// <param name="Xml">string XML to deserialize</param>
		/// <returns>the deserialized TimerType object</returns>
		public static TimerType FromXml(string Xml)
		{
			// A null result passes through the cast, but a result of any other type throws
			// InvalidCastException.
			return (TimerType)Serializer.FromXml(Xml, typeof(TimerType)); 
		}	
		#endregion

	}
	#endregion
}
