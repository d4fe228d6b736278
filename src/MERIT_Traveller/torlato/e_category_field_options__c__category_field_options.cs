/*
 * Converts a set of category field options between the PowerBuilder structure
 * torlato.c__category_field_options and a C# object whose public fields are all strings. FromPB
 * copies each structure member by name into a new category_field_options. The static ToPB creates
 * a structure through the web service and has the private ToPB copy every field back. Values pass
 * through unchanged both ways, and nothing here checks, trims or interprets them. category_det
 * holds one of these in category_field_opt and converts it through the same two methods.
 */
namespace torlato
{
	public class category_field_options
	{
		/// <summary>
		/// Each field maps to the PowerBuilder member of the same name, so renaming one here means
		/// changing its line in both FromPB and the private ToPB as well.
		/// </summary>
		public  string				mand_description;
		public  string				mand_loc_unit_no;
		public  string				mand_loc_street_no;
		public  string				mand_loc_street_name;
		public  string				mand_loc_type_name;
		public  string				mand_loc_suburb;
		public  string				mand_loc_postcode;
		public  string				mand_loc_additional_desc;
		/// <summary>
		/// The mand_cust_ address fields repeat the unit, street number, street name, type, suburb,
		/// postcode and additional-description set of the mand_loc_ fields, and are copied the same
		/// one-to-one way.
		/// </summary>
		public  string				mand_cust_unit_no;
		public  string				mand_cust_street_no;
		public  string				mand_cust_street_name;
		public  string				mand_cust_type_name;
		public  string				mand_cust_suburb;
		public  string				mand_cust_postcode;
		public  string				mand_cust_additional_desc;
		/// <summary>
		/// These pair by name with show_cust_title, show_cust_given and show_cust_surname further
		/// down, but the code keeps every field as a separate string and never relates one to
		/// another.
		/// </summary>
		public  string				mand_cust_title;
		public  string				mand_cust_givenname;
		public  string				mand_cust_surname;
		public  string				mand_phone_no;
		public  string				mand_work_no;
		public  string				mand_mobile_no;
		public  string				mand_company;
		public  string				mand_contact_no;
		public  string				mand_email_address;
		/// <summary>
		/// The show_ fields begin here and resume after mand_attach, and they are handled exactly
		/// like the mand_ fields.
		/// </summary>
		public  string				show_description;
		public  string				show_attachment;
		public  string				show_loc_address;
		public  string				show_cust_name;
		public  string				show_cust_address;
		/// <summary>
		/// These three end in _name yet are ordinary strings like the rest, with no lookup or
		/// validation in this type.
		/// </summary>
		public  string				description_fld_name;
		public  string				cust_addr_head_name;
		public  string				loc_addr_head_name;
		/// <summary>
		/// mand_attach sits among the show_ fields, not with the other mand_ fields. Every copy is
		/// by name, so its place in this list does not change how FromPB or ToPB handle it.
		/// </summary>
		public  string				mand_attach;
		public  string				show_cust_addr_desc;
		public  string				show_loc_addr_desc;
		public  string				show_cust_title;
		public  string				show_cust_given;
		public  string				show_cust_surname;
		public  string				show_cust_phone;
		public  string				show_cust_work;
		public  string				show_cust_mobile;
		public  string				show_cust_email;
		public  string				show_cust_company;
		public  string				show_cust_notify;

		/// <summary>
		/// Leaves every field null. ToPB copies whatever is present, nulls included, so a caller
		/// building one must set each field it wants sent.
		/// </summary>
		public category_field_options ()
		{
		}

		public static	category_field_options FromPB (torlato.c__category_field_options PB__OBJ) {
			// Returns null for a null reference or a structure whose Null flag is set, which is
			// also how the static ToPB encodes a C# null.
			if (! ((Sybase.PowerBuilder.PBStructure) PB__OBJ == (Sybase.PowerBuilder.PBStructure) null ? false : ! ((Sybase.PowerBuilder.PBPowerObject) PB__OBJ).Null))
				return null;
			// The copies below are independent of each other, so their order does not matter. A
			// new field needs a matching member on c__category_field_options or its line will not
			// compile.
			category_field_options CS__THIS = new category_field_options ( );
			{
				CS__THIS.mand_description = (string) PB__OBJ.mand_description;
				CS__THIS.mand_loc_unit_no = (string) PB__OBJ.mand_loc_unit_no;
				CS__THIS.mand_loc_street_no = (string) PB__OBJ.mand_loc_street_no;
				CS__THIS.mand_loc_street_name = (string) PB__OBJ.mand_loc_street_name;
				CS__THIS.mand_loc_type_name = (string) PB__OBJ.mand_loc_type_name;
				CS__THIS.mand_loc_suburb = (string) PB__OBJ.mand_loc_suburb;
				CS__THIS.mand_loc_postcode = (string) PB__OBJ.mand_loc_postcode;
				CS__THIS.mand_loc_additional_desc = (string) PB__OBJ.mand_loc_additional_desc;
				CS__THIS.mand_cust_unit_no = (string) PB__OBJ.mand_cust_unit_no;
				CS__THIS.mand_cust_street_no = (string) PB__OBJ.mand_cust_street_no;
				CS__THIS.mand_cust_street_name = (string) PB__OBJ.mand_cust_street_name;
				CS__THIS.mand_cust_type_name = (string) PB__OBJ.mand_cust_type_name;
				CS__THIS.mand_cust_suburb = (string) PB__OBJ.mand_cust_suburb;
				CS__THIS.mand_cust_postcode = (string) PB__OBJ.mand_cust_postcode;
				CS__THIS.mand_cust_additional_desc = (string) PB__OBJ.mand_cust_additional_desc;
				CS__THIS.mand_cust_title = (string) PB__OBJ.mand_cust_title;
				CS__THIS.mand_cust_givenname = (string) PB__OBJ.mand_cust_givenname;
				CS__THIS.mand_cust_surname = (string) PB__OBJ.mand_cust_surname;
				CS__THIS.mand_phone_no = (string) PB__OBJ.mand_phone_no;
				CS__THIS.mand_work_no = (string) PB__OBJ.mand_work_no;
				CS__THIS.mand_mobile_no = (string) PB__OBJ.mand_mobile_no;
				CS__THIS.mand_company = (string) PB__OBJ.mand_company;
				CS__THIS.mand_contact_no = (string) PB__OBJ.mand_contact_no;
				CS__THIS.mand_email_address = (string) PB__OBJ.mand_email_address;
				CS__THIS.show_description = (string) PB__OBJ.show_description;
				CS__THIS.show_attachment = (string) PB__OBJ.show_attachment;
				CS__THIS.show_loc_address = (string) PB__OBJ.show_loc_address;
				CS__THIS.show_cust_name = (string) PB__OBJ.show_cust_name;
				CS__THIS.show_cust_address = (string) PB__OBJ.show_cust_address;
				CS__THIS.description_fld_name = (string) PB__OBJ.description_fld_name;
				CS__THIS.cust_addr_head_name = (string) PB__OBJ.cust_addr_head_name;
				CS__THIS.loc_addr_head_name = (string) PB__OBJ.loc_addr_head_name;
				CS__THIS.mand_attach = (string) PB__OBJ.mand_attach;
				CS__THIS.show_cust_addr_desc = (string) PB__OBJ.show_cust_addr_desc;
				CS__THIS.show_loc_addr_desc = (string) PB__OBJ.show_loc_addr_desc;
				CS__THIS.show_cust_title = (string) PB__OBJ.show_cust_title;
				CS__THIS.show_cust_given = (string) PB__OBJ.show_cust_given;
				CS__THIS.show_cust_surname = (string) PB__OBJ.show_cust_surname;
				CS__THIS.show_cust_phone = (string) PB__OBJ.show_cust_phone;
				CS__THIS.show_cust_work = (string) PB__OBJ.show_cust_work;
				CS__THIS.show_cust_mobile = (string) PB__OBJ.show_cust_mobile;
				CS__THIS.show_cust_email = (string) PB__OBJ.show_cust_email;
				CS__THIS.show_cust_company = (string) PB__OBJ.show_cust_company;
				// Last copy of the list. The private ToPB mirrors it, so a field added here must
				// also be added there to survive a round trip.
				CS__THIS.show_cust_notify = (string) PB__OBJ.show_cust_notify;
			}
			return CS__THIS;
		}

		public static	torlato.c__category_field_options ToPB (Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, category_field_options CS__THIS) {
			// Created before the null check, so every call returns a structure: a null argument
			// gives one flagged Null instead of filled, which FromPB reads back as null.
			torlato.c__category_field_options PB__OBJ = (torlato.c__category_field_options) WEBSERVICE.CreateObject (typeof (torlato.c__category_field_options));
			if (CS__THIS == null)
				((Sybase.PowerBuilder.PBPowerObject) PB__OBJ).Null = true;
			else
				CS__THIS.ToPB (WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}

		/// <summary>
		/// Called only from the static ToPB with the structure it has just created, so PB__OBJ is
		/// set.
		/// </summary>
		private	void ToPB (Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.c__category_field_options PB__OBJ) {
			// Each string is cast to PBString before assignment, the reverse of the string cast in
			// FromPB.
			PB__OBJ.mand_description = (Sybase.PowerBuilder.PBString) mand_description;
			PB__OBJ.mand_loc_unit_no = (Sybase.PowerBuilder.PBString) mand_loc_unit_no;
			PB__OBJ.mand_loc_street_no = (Sybase.PowerBuilder.PBString) mand_loc_street_no;
			PB__OBJ.mand_loc_street_name = (Sybase.PowerBuilder.PBString) mand_loc_street_name;
			PB__OBJ.mand_loc_type_name = (Sybase.PowerBuilder.PBString) mand_loc_type_name;
			PB__OBJ.mand_loc_suburb = (Sybase.PowerBuilder.PBString) mand_loc_suburb;
			PB__OBJ.mand_loc_postcode = (Sybase.PowerBuilder.PBString) mand_loc_postcode;
			PB__OBJ.mand_loc_additional_desc = (Sybase.PowerBuilder.PBString) mand_loc_additional_desc;
			PB__OBJ.mand_cust_unit_no = (Sybase.PowerBuilder.PBString) mand_cust_unit_no;
			PB__OBJ.mand_cust_street_no = (Sybase.PowerBuilder.PBString) mand_cust_street_no;
			PB__OBJ.mand_cust_street_name = (Sybase.PowerBuilder.PBString) mand_cust_street_name;
			PB__OBJ.mand_cust_type_name = (Sybase.PowerBuilder.PBString) mand_cust_type_name;
			PB__OBJ.mand_cust_suburb = (Sybase.PowerBuilder.PBString) mand_cust_suburb;
			PB__OBJ.mand_cust_postcode = (Sybase.PowerBuilder.PBString) mand_cust_postcode;
			PB__OBJ.mand_cust_additional_desc = (Sybase.PowerBuilder.PBString) mand_cust_additional_desc;
			PB__OBJ.mand_cust_title = (Sybase.PowerBuilder.PBString) mand_cust_title;
			PB__OBJ.mand_cust_givenname = (Sybase.PowerBuilder.PBString) mand_cust_givenname;
			PB__OBJ.mand_cust_surname = (Sybase.PowerBuilder.PBString) mand_cust_surname;
			PB__OBJ.mand_phone_no = (Sybase.PowerBuilder.PBString) mand_phone_no;
			PB__OBJ.mand_work_no = (Sybase.PowerBuilder.PBString) mand_work_no;
			PB__OBJ.mand_mobile_no = (Sybase.PowerBuilder.PBString) mand_mobile_no;
			PB__OBJ.mand_company = (Sybase.PowerBuilder.PBString) mand_company;
			PB__OBJ.mand_contact_no = (Sybase.PowerBuilder.PBString) mand_contact_no;
			PB__OBJ.mand_email_address = (Sybase.PowerBuilder.PBString) mand_email_address;
			PB__OBJ.show_description = (Sybase.PowerBuilder.PBString) show_description;
			PB__OBJ.show_attachment = (Sybase.PowerBuilder.PBString) show_attachment;
			PB__OBJ.show_loc_address = (Sybase.PowerBuilder.PBString) show_loc_address;
			PB__OBJ.show_cust_name = (Sybase.PowerBuilder.PBString) show_cust_name;
			PB__OBJ.show_cust_address = (Sybase.PowerBuilder.PBString) show_cust_address;
			PB__OBJ.description_fld_name = (Sybase.PowerBuilder.PBString) description_fld_name;
			PB__OBJ.cust_addr_head_name = (Sybase.PowerBuilder.PBString) cust_addr_head_name;
			PB__OBJ.loc_addr_head_name = (Sybase.PowerBuilder.PBString) loc_addr_head_name;
			PB__OBJ.mand_attach = (Sybase.PowerBuilder.PBString) mand_attach;
			PB__OBJ.show_cust_addr_desc = (Sybase.PowerBuilder.PBString) show_cust_addr_desc;
			PB__OBJ.show_loc_addr_desc = (Sybase.PowerBuilder.PBString) show_loc_addr_desc;
			PB__OBJ.show_cust_title = (Sybase.PowerBuilder.PBString) show_cust_title;
			PB__OBJ.show_cust_given = (Sybase.PowerBuilder.PBString) show_cust_given;
			PB__OBJ.show_cust_surname = (Sybase.PowerBuilder.PBString) show_cust_surname;
			PB__OBJ.show_cust_phone = (Sybase.PowerBuilder.PBString) show_cust_phone;
			PB__OBJ.show_cust_work = (Sybase.PowerBuilder.PBString) show_cust_work;
			PB__OBJ.show_cust_mobile = (Sybase.PowerBuilder.PBString) show_cust_mobile;
			PB__OBJ.show_cust_email = (Sybase.PowerBuilder.PBString) show_cust_email;
			PB__OBJ.show_cust_company = (Sybase.PowerBuilder.PBString) show_cust_company;
			// Mirrors the last line of FromPB, and the two lists must stay in step for every field
			// to round-trip.
			PB__OBJ.show_cust_notify = (Sybase.PowerBuilder.PBString) show_cust_notify;
		}
	}
}
