// Stand-in for the PowerBuilder .NET runtime (Sybase.PowerBuilder.*), which no package registry serves.
// PB objects, structures and arrays (1-based, growing when an element past the end is set), and the attributes the files carry.
using System;
using System.Collections.Generic;

namespace Sybase.PowerBuilder
{
	/// <summary>
	/// Models PowerBuilder objects and 1-based arrays: setting an index pads the list with new
	/// elements up to it, while reading outside 1..size returns a new element without storing or
	/// growing anything. The attribute constructors here discard all of their arguments.
	/// </summary>
	public class PBPowerObject
	{
		public bool Null;
	}

	public class PBStructure : PBPowerObject
	{
	}

	public class PBNonVisualObject : PBPowerObject
	{
	}

	public abstract class PBArray
	{
		public bool Null;
		private readonly List<object> items = new List<object>();
		private readonly Type element_type;

		protected PBArray(Type element_type) { this.element_type = element_type; }

		public object this[int index]
		{
			get { return index >= 1 && index <= items.Count ? items[index - 1] : NewElement(); }
			set
			{
				while (items.Count < index) items.Add(NewElement());
				items[index - 1] = value;
				Null = false;
			}
		}

		public int GetSize() { return items.Count; }
		public int GetLowerBound(int dimension) { return 1; }

		private object NewElement() { return element_type == null ? null : Activator.CreateInstance(element_type); }
	}

	public class PBUnboundedArray : PBArray
	{
		public PBUnboundedArray(Type element_type) : base(element_type) { }
	}

	public class PBUnboundedStringArray : PBUnboundedArray
	{
		public PBUnboundedStringArray() : base(typeof(PBString)) { }
		public new PBString this[int index] { get { return (PBString)base[index]; } set { base[index] = value; } }
	}

	public class PBUnboundedLongArray : PBUnboundedArray
	{
		public PBUnboundedLongArray() : base(typeof(PBLong)) { }
		public new PBLong this[int index] { get { return (PBLong)base[index]; } set { base[index] = value; } }
	}

	public class PBUnboundedDateTimeArray : PBUnboundedArray
	{
		public PBUnboundedDateTimeArray() : base(typeof(PBDateTime)) { }
		public new PBDateTime this[int index] { get { return (PBDateTime)base[index]; } set { base[index] = value; } }
	}

	[AttributeUsage(AttributeTargets.All)]
	public class PBAliasAttribute : Attribute
	{
		public PBAliasAttribute(string name) { }
	}

	[AttributeUsage(AttributeTargets.All)]
	public class PBTypeAttribute : Attribute
	{
		public PBTypeAttribute(string name, Type type) { }
	}
}

namespace Sybase.PowerBuilder.Reflection
{
	[AttributeUsage(AttributeTargets.All)]
	public class PBTypeAttribute : Attribute
	{
		public int Id;
		public PBTypeAttribute(string name) { }
	}

	[AttributeUsage(AttributeTargets.All)]
	public class PBPropertyAttribute : Attribute
	{
		public int BoundType;
		public Type ElementType;
		public string XName;
		public string ElementXName;
		public string ElementNamespace;
		public PBPropertyAttribute(string name, string type) { }
	}
}
