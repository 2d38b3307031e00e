/// ScheduleListTypeCollection.cs
/// Generated on 6/2/2009 5:00:17 PM by Director v.0.0.57.0
/// Created by ScheduleListTypeCollection.cst
using System;
using System.Collections;

namespace PowerSave
{
	#region ScheduleListTypeCollection

	/// <summary>
	/// ScheduleListTypeCollection
	/// </summary>
	public class ScheduleListTypeCollection : System.Collections.CollectionBase
	{
		#region Class Specific Code

		/// <summary>
		/// Typed indexer over the base List; the getter casts the stored object, so an element of
		/// another type added through the untyped IList would throw InvalidCastException here.
		/// </summary>
		public virtual ScheduleListType this[int index]
		{
			get { return (ScheduleListType)List[index]; }
			set { List[index] = value; }
		}

		/// <summary>
		/// Returns null for a null collection, while FromArray turns a null array into an empty
		/// collection, so converting null one way and back does not give null again.
		/// </summary>
		public static ScheduleListType[] ToArray(ScheduleListTypeCollection ScheduleListTypeCollection)
		{
			if (ScheduleListTypeCollection == null) 
			{
				return null;
			}
			else return (ScheduleListType[])ScheduleListTypeCollection.InnerList.ToArray(typeof(ScheduleListType));

		}
		public static ScheduleListTypeCollection FromArray(ScheduleListType[] Array)
		{
			ScheduleListTypeCollection ScheduleListTypeCollection= new ScheduleListTypeCollection();
			if(Array == null)
			{
				return ScheduleListTypeCollection;
			}
            // Adds elements in array order, so index i of the array becomes index i of the
            // collection.
            for (int i = 0; i < Array.GetLength(0); i++)
			{
				ScheduleListTypeCollection.Add(Array[i]);
			}
			return ScheduleListTypeCollection;
		}
		public virtual int Add(ScheduleListType ScheduleListType)
		{
			return List.Add(ScheduleListType);
		}

		/// <summary>
		/// Appends each element of the argument through its typed enumerator; a null argument
		/// throws before anything is added.
		/// </summary>
		public virtual void AddRange(ScheduleListTypeCollection ScheduleListTypeCollection)
		{
			foreach(ScheduleListType s in ScheduleListTypeCollection)
				List.Add(s);
		}
		public virtual bool Contains(ScheduleListType ScheduleListType)
		{
			return List.Contains(ScheduleListType);
		}

		public virtual void Remove(ScheduleListType ScheduleListType)
		{
			List.Remove(ScheduleListType);
		}
		public virtual void Insert(int index, ScheduleListType ScheduleListType)
		{
			List.Insert(index, ScheduleListType);
		}

		public virtual int IndexOf(ScheduleListType ScheduleListType)
		{
			return List.IndexOf(ScheduleListType);
		}
		/// <summary>
		/// Custom Enumerator which uses the IEnumerator pattern
		/// </summary>
		public class Enumerator : System.Collections.IEnumerator
		{
			private System.Collections.IEnumerator _enumerator;
			public Enumerator(ScheduleListTypeCollection Collection) 
			{
				// The cast calls CollectionBase.GetEnumerator instead of the typed GetEnumerator
				// below, which would build another Enumerator and call itself without end.
				_enumerator = ((System.Collections.CollectionBase)Collection).GetEnumerator();
			}
			public virtual ScheduleListType Current
			{
				get { return (ScheduleListType)_enumerator.Current; }
			}
			/// <summary>
			/// Explicit interface member so untyped callers get the same element as the typed
			/// Current.
			/// </summary>
			object IEnumerator.Current { get { return Current; } }	
			public virtual void Reset() 
			{	 
				_enumerator.Reset();
			}	
			public virtual bool MoveNext() 
			{	 
				return _enumerator.MoveNext();
			}
		}

		/// <summary>
		/// Hides the base GetEnumerator so foreach over this collection yields ScheduleListType
		/// items without a cast in the caller.
		/// </summary>
		public virtual Enumerator GetEnumerator()
		{
			return new Enumerator(this);
		}	  
		#endregion

		#region Xml serialization and cloning

		/// <summary>
		/// Serializes current ScheduleListTypeCollection object into an XML document
		/// </summary>
		/// <returns>string XML value</returns>
		public virtual string Xml
		{
			get
			{
				// Passes the runtime type, so a derived collection is written as that type rather
				// than as the base class.
				return Serializer.ToXml(this, this.GetType());
			}
		}

		/// <summary>
		/// Deserializes XML into a ScheduleListTypeCollection object
		/// </summary>
		/// <param name="Xml">string XML to deserialize</param>
		/// <returns>the deserialized ScheduleListTypeCollection object</returns>
		public static ScheduleListTypeCollection FromXml(string Xml)
		{
			return (ScheduleListTypeCollection)Serializer.FromXml(Xml, typeof(ScheduleListTypeCollection));

		}	
		#endregion

	}
	#endregion
}
