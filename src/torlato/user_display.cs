/*
 * Carries a display setting for one window_type, an initial filter given by number and name, and
 * fifty numbered string fields between the C# class and the PowerBuilder structure
 * c__user_display. FromPB copies each PB member into a new instance and returns null for a null or
 * Null-flagged PB object. The public ToPB creates a PB structure through the web service and
 * either flags it Null or fills it through the private ToPB. There is no array or nested
 * structure, so each direction is a flat one-to-one copy of fifty-three members.
 */
namespace torlato
{
	/// <summary>
	/// All members are public fields with no validation and only the language defaults, so any
	/// value, null strings included, passes straight through both conversions.
	/// </summary>
	public class user_display
	{
		/// <summary>
		/// window_type is a plain string copied both ways; nothing in this class checks it against
		/// a fixed set of values.
		/// </summary>
		public string window_type;
		/// <summary>
		/// init_filter_no is the only int member and is converted through PBLong; init_filter_name
		/// is declared after the fifty numbered fields, and the two are never checked against each
		/// other.
		/// </summary>
		public int init_filter_no;
		/// <summary>
		/// The fifty numbered fields are separate members rather than an array, each matching a PB
		/// member of the same name; nothing loops over them, so renaming, adding or removing one
		/// means editing the declaration, FromPB and the private ToPB together.
		/// </summary>
		public string fld_no_01;
		public string fld_no_02;
		public string fld_no_03;
		public string fld_no_04;
		public string fld_no_05;
		public string fld_no_06;
		public string fld_no_07;
		public string fld_no_08;
		public string fld_no_09;
		public string fld_no_10;
		public string fld_no_11;
		public string fld_no_12;
		public string fld_no_13;
		public string fld_no_14;
		public string fld_no_15;
		public string fld_no_16;
		public string fld_no_17;
		public string fld_no_18;
		public string fld_no_19;
		public string fld_no_20;
		public string fld_no_21;
		public string fld_no_22;
		public string fld_no_23;
		public string fld_no_24;
		public string fld_no_25;
		public string fld_no_26;
		public string fld_no_27;
		public string fld_no_28;
		public string fld_no_29;
		public string fld_no_30;
		public string fld_no_31;
		public string fld_no_32;
		public string fld_no_33;
		public string fld_no_34;
		public string fld_no_35;
		public string fld_no_36;
		public string fld_no_37;
		public string fld_no_38;
		public string fld_no_39;
		public string fld_no_40;
		public string fld_no_41;
		public string fld_no_42;
		public string fld_no_43;
		public string fld_no_44;
		public string fld_no_45;
		public string fld_no_46;
		public string fld_no_47;
		public string fld_no_48;
		public string fld_no_49;
		public string fld_no_50;
		public string init_filter_name;
		#region Constructors

		/// <summary>
		/// A new instance holds null for every string and zero for init_filter_no until FromPB or a
		/// caller fills it.
		/// </summary>
		public user_display() {}

		#endregion

		#region ToPB and FromPB

		/// <summary>
		/// Builds a new instance from a PB structure; a null result means the PB side had no value,
		/// and callers must check for it.
		/// </summary>
		public static user_display FromPB(torlato.c__user_display PB__OBJ)
		{
			// Casting to object makes this a reference test that no overloaded == on
			// c__user_display can change; the Null flag then catches a structure that exists but
			// holds a PB null.
			if ((object)PB__OBJ == null || PB__OBJ.Null)
				return null;

			user_display CS__THIS = new user_display();
			CS__THIS.window_type = (string)PB__OBJ.window_type;
			CS__THIS.init_filter_no = (int)PB__OBJ.init_filter_no;
			// Each numbered field is read through its own explicit conversion to string; the lines
			// are independent, so their order has no effect on the result.
			CS__THIS.fld_no_01 = (string)PB__OBJ.fld_no_01;
			CS__THIS.fld_no_02 = (string)PB__OBJ.fld_no_02;
			CS__THIS.fld_no_03 = (string)PB__OBJ.fld_no_03;
			CS__THIS.fld_no_04 = (string)PB__OBJ.fld_no_04;
			CS__THIS.fld_no_05 = (string)PB__OBJ.fld_no_05;
			CS__THIS.fld_no_06 = (string)PB__OBJ.fld_no_06;
			CS__THIS.fld_no_07 = (string)PB__OBJ.fld_no_07;
			CS__THIS.fld_no_08 = (string)PB__OBJ.fld_no_08;
			CS__THIS.fld_no_09 = (string)PB__OBJ.fld_no_09;
			CS__THIS.fld_no_10 = (string)PB__OBJ.fld_no_10;
			CS__THIS.fld_no_11 = (string)PB__OBJ.fld_no_11;
			CS__THIS.fld_no_12 = (string)PB__OBJ.fld_no_12;
			CS__THIS.fld_no_13 = (string)PB__OBJ.fld_no_13;
			CS__THIS.fld_no_14 = (string)PB__OBJ.fld_no_14;
			CS__THIS.fld_no_15 = (string)PB__OBJ.fld_no_15;
			CS__THIS.fld_no_16 = (string)PB__OBJ.fld_no_16;
			CS__THIS.fld_no_17 = (string)PB__OBJ.fld_no_17;
			CS__THIS.fld_no_18 = (string)PB__OBJ.fld_no_18;
			CS__THIS.fld_no_19 = (string)PB__OBJ.fld_no_19;
			CS__THIS.fld_no_20 = (string)PB__OBJ.fld_no_20;
			CS__THIS.fld_no_21 = (string)PB__OBJ.fld_no_21;
			CS__THIS.fld_no_22 = (string)PB__OBJ.fld_no_22;
			CS__THIS.fld_no_23 = (string)PB__OBJ.fld_no_23;
			CS__THIS.fld_no_24 = (string)PB__OBJ.fld_no_24;
			CS__THIS.fld_no_25 = (string)PB__OBJ.fld_no_25;
			CS__THIS.fld_no_26 = (string)PB__OBJ.fld_no_26;
			CS__THIS.fld_no_27 = (string)PB__OBJ.fld_no_27;
			CS__THIS.fld_no_28 = (string)PB__OBJ.fld_no_28;
			CS__THIS.fld_no_29 = (string)PB__OBJ.fld_no_29;
			CS__THIS.fld_no_30 = (string)PB__OBJ.fld_no_30;
			CS__THIS.fld_no_31 = (string)PB__OBJ.fld_no_31;
			CS__THIS.fld_no_32 = (string)PB__OBJ.fld_no_32;
			CS__THIS.fld_no_33 = (string)PB__OBJ.fld_no_33;
			CS__THIS.fld_no_34 = (string)PB__OBJ.fld_no_34;
			CS__THIS.fld_no_35 = (string)PB__OBJ.fld_no_35;
			CS__THIS.fld_no_36 = (string)PB__OBJ.fld_no_36;
			CS__THIS.fld_no_37 = (string)PB__OBJ.fld_no_37;
			CS__THIS.fld_no_38 = (string)PB__OBJ.fld_no_38;
			CS__THIS.fld_no_39 = (string)PB__OBJ.fld_no_39;
			CS__THIS.fld_no_40 = (string)PB__OBJ.fld_no_40;
			CS__THIS.fld_no_41 = (string)PB__OBJ.fld_no_41;
			CS__THIS.fld_no_42 = (string)PB__OBJ.fld_no_42;
			CS__THIS.fld_no_43 = (string)PB__OBJ.fld_no_43;
			CS__THIS.fld_no_44 = (string)PB__OBJ.fld_no_44;
			CS__THIS.fld_no_45 = (string)PB__OBJ.fld_no_45;
			CS__THIS.fld_no_46 = (string)PB__OBJ.fld_no_46;
			CS__THIS.fld_no_47 = (string)PB__OBJ.fld_no_47;
			CS__THIS.fld_no_48 = (string)PB__OBJ.fld_no_48;
			CS__THIS.fld_no_49 = (string)PB__OBJ.fld_no_49;
			CS__THIS.fld_no_50 = (string)PB__OBJ.fld_no_50;
			CS__THIS.init_filter_name = (string)PB__OBJ.init_filter_name;
			return CS__THIS;
		}

		/// <summary>
		/// Returns a PB structure in every case: for a null instance it sets Null on the created
		/// object instead of returning null, so PB callers receive a structure they can test for
		/// Null.
		/// </summary>
		public static torlato.c__user_display ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.user_display CS__THIS)
		{
			torlato.c__user_display PB__OBJ = (torlato.c__user_display)WEBSERVICE.CreateObject(typeof(torlato.c__user_display));
			if (CS__THIS == null)
				PB__OBJ.Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}

		/// <summary>
		/// Writes every member of this instance into the given structure; it is only called from
		/// the static ToPB, after the null instance case has been handled.
		/// </summary>
		private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.c__user_display PB__OBJ)
		{
			// The (string) and (int) casts keep the field types as they are, and the outer casts
			// apply the PBString and PBLong conversions.
			PB__OBJ.window_type = (Sybase.PowerBuilder.PBString)(string)this.window_type;
			PB__OBJ.init_filter_no = (Sybase.PowerBuilder.PBLong)(int)this.init_filter_no;
			// The numbered fields are written in the same order that FromPB reads them, so
			// comparing the two methods line by line shows any field handled in one direction
			// only.
			PB__OBJ.fld_no_01 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_01;
			PB__OBJ.fld_no_02 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_02;
			PB__OBJ.fld_no_03 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_03;
			PB__OBJ.fld_no_04 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_04;
			PB__OBJ.fld_no_05 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_05;
			PB__OBJ.fld_no_06 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_06;
			PB__OBJ.fld_no_07 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_07;
			PB__OBJ.fld_no_08 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_08;
			PB__OBJ.fld_no_09 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_09;
			PB__OBJ.fld_no_10 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_10;
			PB__OBJ.fld_no_11 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_11;
			PB__OBJ.fld_no_12 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_12;
			PB__OBJ.fld_no_13 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_13;
			PB__OBJ.fld_no_14 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_14;
			PB__OBJ.fld_no_15 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_15;
			PB__OBJ.fld_no_16 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_16;
			PB__OBJ.fld_no_17 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_17;
			PB__OBJ.fld_no_18 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_18;
			PB__OBJ.fld_no_19 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_19;
			PB__OBJ.fld_no_20 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_20;
			PB__OBJ.fld_no_21 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_21;
			PB__OBJ.fld_no_22 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_22;
			PB__OBJ.fld_no_23 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_23;
			PB__OBJ.fld_no_24 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_24;
			PB__OBJ.fld_no_25 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_25;
			PB__OBJ.fld_no_26 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_26;
			PB__OBJ.fld_no_27 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_27;
			PB__OBJ.fld_no_28 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_28;
			PB__OBJ.fld_no_29 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_29;
			PB__OBJ.fld_no_30 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_30;
			PB__OBJ.fld_no_31 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_31;
			PB__OBJ.fld_no_32 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_32;
			PB__OBJ.fld_no_33 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_33;
			PB__OBJ.fld_no_34 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_34;
			PB__OBJ.fld_no_35 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_35;
			PB__OBJ.fld_no_36 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_36;
			PB__OBJ.fld_no_37 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_37;
			PB__OBJ.fld_no_38 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_38;
			PB__OBJ.fld_no_39 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_39;
			PB__OBJ.fld_no_40 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_40;
			PB__OBJ.fld_no_41 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_41;
			PB__OBJ.fld_no_42 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_42;
			PB__OBJ.fld_no_43 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_43;
			PB__OBJ.fld_no_44 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_44;
			PB__OBJ.fld_no_45 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_45;
			PB__OBJ.fld_no_46 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_46;
			PB__OBJ.fld_no_47 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_47;
			PB__OBJ.fld_no_48 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_48;
			PB__OBJ.fld_no_49 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_49;
			PB__OBJ.fld_no_50 = (Sybase.PowerBuilder.PBString)(string)this.fld_no_50;
			PB__OBJ.init_filter_name = (Sybase.PowerBuilder.PBString)(string)this.init_filter_name;
			return;
		}

		#endregion
	}
}
