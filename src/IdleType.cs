/// IdleType
/// Generated On 6/2/2009 5:00:16 PM by Director.exe v0.0.57.0
/// 
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace PowerSave
{
	#region IdleType

	/// <summary>
	/// Idle-trigger settings, stored exactly as given. Nothing here checks that hours and minutes
	/// are in range or relates the From pair to the To pair, so any such rule belongs to the
	/// callers.
	/// </summary>
	[Serializable, DebuggerStepThrough, GeneratedCode("Director", "0.0.57.0"), DesignerCategory("code")]
	public class IdleType
	{
		#region Properties

		private bool __IsIdleEnabled;
		/// <summary>
		/// 
		/// </summary>
		public bool IsIdleEnabled
		{
			get
			{ return(__IsIdleEnabled); }
			set { __IsIdleEnabled = value; }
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

		/// <summary>
		/// The idle duration is split across two fields. For example, 1 hour 30 minutes is
		/// IdleForHours = 1 and IdleForMinutes = 30.
		/// </summary>
		private int __IdleForHours;
		/// <summary>
		/// 
		/// </summary>
		public int IdleForHours
		{
			get
			{ return(__IdleForHours); }
			set { __IdleForHours = value; }
		}

		private int __IdleForMinutes;
		/// <summary>
		/// 
		/// </summary>
		public int IdleForMinutes
		{
			get
			{ return(__IdleForMinutes); }
			set { __IdleForMinutes = value; }
		}

		private int __IdleOption;
		/// <summary>
		/// 
		/// </summary>
		public int IdleOption
		{
			get
			{ return(__IdleOption); }
			set { __IdleOption = value; }
		}

		private int __IdleFromHours;
		/// <summary>
		/// 
		/// </summary>
		public int IdleFromHours
		{
			get
			{ return(__IdleFromHours); }
			set { __IdleFromHours = value; }
		}

		private int __IdleFromMinutes;
		/// <summary>
		/// 
		/// </summary>
		public int IdleFromMinutes
		{
			get
			{ return(__IdleFromMinutes); }
			set { __IdleFromMinutes = value; }
		}

		private int __IdleToHours;
		/// <summary>
		/// 
		/// </summary>
		public int IdleToHours
		{
			get
			{ return(__IdleToHours); }
			set { __IdleToHours = value; }
		}

		private int __IdleToMinutes;
		/// <summary>
		/// 
		/// </summary>
		public int IdleToMinutes
		{
			get
			{ return(__IdleToMinutes); }
			set { __IdleToMinutes = value; }
		}
		#endregion
		#region Xml serialization and cloning

		/// <summary>
		/// Serializes current IdleType object into an XML document
		/// </summary>
		/// <returns>string XML value</returns>
		public virtual string Xml
		{
			get
			{
				// Uses the runtime type, so a derived class keeps its extra members in the XML.
				return Serializer.ToXml(this, this.GetType()); 
			}
		}

		/// <summary>
		/// Deserializes XML into an IdleType object
		/// </summary>
		/// <param name="Xml">string XML to deserialize</param>
		/// <returns>the deserialized IdleType object</returns>
		public static IdleType FromXml(string Xml)
		{
			// A null result passes through the cast, but a result of another type throws
			// InvalidCastException.
			return (IdleType)Serializer.FromXml(Xml, typeof(IdleType)); 
		}	
		#endregion

	}
	#endregion
}
