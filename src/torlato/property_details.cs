/*
 * Holds one property address record of thirteen strings and two integers, and converts it to and
 * from c__property_details field by field, with no arrays or nested types. FromPB yields null when
 * the source is missing or Null-flagged. The static ToPB always returns an object created by the
 * given PBWebService, marks it Null for a null argument, and otherwise fills it through the
 * private overload. property_list calls these methods for each element of its array.
 */
namespace torlato {
	using Sybase.PowerBuilder;
	using Sybase.PowerBuilder.Web.WebServices;

	// Struct
	// torlato::property_details
	public class property_details
	{
		public string house_number;
		public string house_suffix;
		public string street_name;
		public string street_type;
		public string locality;
		public string postcode;
		public string legal_description;
		public string assessment_no;
		public string rate_analysis;
		public string prop_type;
		public string property_no;
		/// <summary>
		/// address_id and address_ctr are the only integer fields. ToPB sends them as PBLong, and
		/// FromPB casts them back to int.
		/// </summary>
		public int address_id;
		public int address_ctr;
		public string address_description;
		public string status;
		
		/// <summary>
		/// Leaves every string null and both integers 0 until FromPB or the caller sets them.
		/// </summary>
		public property_details () {}
		
		public static property_details FromPB (c__property_details PB__OBJ) {
			if (PB__OBJ == null || PB__OBJ.Null) return null;
			property_details CS__THIS = new property_details();
			CS__THIS.house_number = (string)PB__OBJ.house_number;
			CS__THIS.house_suffix = (string)PB__OBJ.house_suffix;
			CS__THIS.street_name = (string)PB__OBJ.street_name;
			CS__THIS.street_type = (string)PB__OBJ.street_type;
			CS__THIS.locality = (string)PB__OBJ.locality;
			CS__THIS.postcode = (string)PB__OBJ.postcode;
			CS__THIS.legal_description = (string)PB__OBJ.legal_description;
			CS__THIS.assessment_no = (string)PB__OBJ.assessment_no;
			CS__THIS.rate_analysis = (string)PB__OBJ.rate_analysis;
			CS__THIS.prop_type = (string)PB__OBJ.prop_type;
			CS__THIS.property_no = (string)PB__OBJ.property_no;
			CS__THIS.address_id = (int)PB__OBJ.address_id;
			CS__THIS.address_ctr = (int)PB__OBJ.address_ctr;
			CS__THIS.address_description = (string)PB__OBJ.address_description;
			CS__THIS.status = (string)PB__OBJ.status;
			return CS__THIS;
		}

		public static c__property_details ToPB (PBWebService WEBSERVICE, property_details CS__THIS) {
			c__property_details PB__OBJ = (c__property_details)WEBSERVICE.CreateObject(typeof(c__property_details));
			if (CS__THIS == null) PB__OBJ.Null = true; else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}

		/// <summary>
		/// Assigns all fifteen fields in declaration order onto a target the caller has already
		/// created. It makes no null checks of its own.
		/// </summary>
		private void ToPB (PBWebService WEBSERVICE, c__property_details PB__OBJ) {
			PB__OBJ.house_number = (PBString)house_number;
			PB__OBJ.house_suffix = (PBString)house_suffix;
			PB__OBJ.street_name = (PBString)street_name;
			PB__OBJ.street_type = (PBString)street_type;
			PB__OBJ.locality = (PBString)locality;
			PB__OBJ.postcode = (PBString)postcode;
			PB__OBJ.legal_description = (PBString)legal_description;
			PB__OBJ.assessment_no = (PBString)assessment_no;
			PB__OBJ.rate_analysis = (PBString)rate_analysis;
			PB__OBJ.prop_type = (PBString)prop_type;
			PB__OBJ.property_no = (PBString)property_no;
			PB__OBJ.address_id = (PBLong)address_id;
			PB__OBJ.address_ctr = (PBLong)address_ctr;
			PB__OBJ.address_description = (PBString)address_description;
			PB__OBJ.status = (PBString)status;
		}
	}
}
