// Stand-in for the PowerBuilder .NET runtime (Sybase.PowerBuilder.*), which no package registry serves.
// Only what the generated files use: the PB value types with the conversions the files make.
using System;

namespace Sybase.PowerBuilder
{
	/// <summary>
	/// Wraps .NET values in structs with implicit conversions both ways. A default PBString yields
	/// an empty string rather than null, PBInt narrows an int with a plain short cast, PBDate keeps
	/// only the date, and PBTime keeps only the time of day, placed on DateTime.MinValue.
	/// </summary>
	public struct PBString
	{
		private string value;
		public PBString(string value) { this.value = value; }
		public static implicit operator PBString(string value) { return new PBString(value); }
		public static implicit operator string(PBString value) { return value.value ?? ""; }
		public override string ToString() { return value ?? ""; }
	}

	public struct PBLong
	{
		private int value;
		public PBLong(int value) { this.value = value; }
		public static implicit operator PBLong(int value) { return new PBLong(value); }
		public static implicit operator int(PBLong value) { return value.value; }
		public override string ToString() { return value.ToString(); }
	}

	public struct PBInt
	{
		private short value;
		public PBInt(short value) { this.value = value; }
		public static implicit operator PBInt(short value) { return new PBInt(value); }
		public static explicit operator PBInt(int value) { return new PBInt((short)value); }
		public static implicit operator short(PBInt value) { return value.value; }
		public override string ToString() { return value.ToString(); }
	}

	public struct PBDecimal
	{
		private decimal value;
		public PBDecimal(decimal value) { this.value = value; }
		public static implicit operator PBDecimal(decimal value) { return new PBDecimal(value); }
		public static implicit operator decimal(PBDecimal value) { return value.value; }
		public override string ToString() { return value.ToString(); }
	}

	public struct PBBoolean
	{
		private bool value;
		public PBBoolean(bool value) { this.value = value; }
		public static implicit operator PBBoolean(bool value) { return new PBBoolean(value); }
		public static implicit operator bool(PBBoolean value) { return value.value; }
		public override string ToString() { return value.ToString(); }
	}

	public struct PBDateTime
	{
		private DateTime value;
		public PBDateTime(DateTime value) { this.value = value; }
		public static implicit operator PBDateTime(DateTime value) { return new PBDateTime(value); }
		public static implicit operator DateTime(PBDateTime value) { return value.value; }
		public override string ToString() { return value.ToString("yyyy-MM-dd HH:mm:ss"); }
	}

	public struct PBDate
	{
		private DateTime value;
		public PBDate(DateTime value) { this.value = value.Date; }
		public static implicit operator PBDate(DateTime value) { return new PBDate(value); }
		public static implicit operator DateTime(PBDate value) { return value.value; }
		public override string ToString() { return value.ToString("yyyy-MM-dd"); }
	}

	public struct PBTime
	{
		private DateTime value;
		public PBTime(DateTime value) { this.value = DateTime.MinValue.Add(value.TimeOfDay); }
		public static implicit operator PBTime(DateTime value) { return new PBTime(value); }
		public static implicit operator DateTime(PBTime value) { return value.value; }
		public override string ToString() { return value.ToString("HH:mm:ss"); }
	}
}
