/*
 * Converts the request_mandatory_fields value object to and from the PowerBuilder structure
 * c__request_mandatory_fields, copying every field by name with a cast between .NET and
 * PowerBuilder types. FromPB builds a new .NET object from a PB structure, while the public static
 * ToPB asks the web service to create an empty PB structure and then fills it through the private
 * instance ToPB. The officer_det array is converted element by element through
 * adhoc_officer_input's own FromPB and ToPB. PowerBuilder arrays are read starting from their
 * lower bound, and .NET arrays start from zero.
 */
using System;
using Sybase.PowerBuilder.Web.WebServices;

namespace torlato {
	/// <summary>
	/// Structure/ValueObject for the request_mandatory_fields structure
	/// </summary>
	[Sybase.PowerBuilder.PBType("torlato.request_mandatory_fields", typeof(torlato.c__request_mandatory_fields))]
	[System.Serializable()]
	public class request_mandatory_fields {
		public String surname;
		public String given_name;
		public String initials;
		public String pref_title;
		public String telephone;
		public String work_phone;
		public String mobile_no;
		public String fax;
		public String email_address;
		public String name_type;
		public String company_name;
		public String refer_no;
		public String house_no;
		public String house_suffix;
		public String street_name;
		public String street_type;
		public String locality;
		public String request_type;
		public String request_description;
		public String address_description;
		public String ws_message;
		public int ws_status;
		public String location_address;
		public String customer_address;
		public String facility;
		public String need_function;
		/// <summary>
		/// The boolean count_only and the string count_only_flag_value are separate fields, and
		/// this class never derives one from the other.
		/// </summary>
		public bool count_only;
		/// <summary>
		/// Each element maps to one c__adhoc_officer_input, and an element may be null after
		/// conversion from a null PB element.
		/// </summary>
		public torlato.adhoc_officer_input[] officer_det;
		/// <summary>
		/// This class copies adhoc_count as given and does not compute it from officer_det.Length.
		/// </summary>
		public int adhoc_count;
		public String count_only_flag_value;

		public request_mandatory_fields() {
		}

		/// <summary>
		/// IMPORTANT: we assume .NET has marshalled the structure out of the datawindow and
		/// populated all fields in the Value Object.
		/// </summary>
		/// <param name="PB__OBJ">The structure to convert</param>
		public static request_mandatory_fields FromPB(c__request_mandatory_fields PB__OBJ) {
			// A null reference and a PB structure whose Null flag is set both produce a null
			// result, so callers must check for null.
			bool CS__NULL = PB__OBJ == null || PB__OBJ.Null;
			if (CS__NULL) return null;
			request_mandatory_fields CS__THIS = new request_mandatory_fields();
			CS__THIS.surname = (System.String)PB__OBJ.surname;
			CS__THIS.given_name = (System.String)PB__OBJ.given_name;
			CS__THIS.initials = (System.String)PB__OBJ.initials;
			CS__THIS.pref_title = (System.String)PB__OBJ.pref_title;
			CS__THIS.telephone = (System.String)PB__OBJ.telephone;
			CS__THIS.work_phone = (System.String)PB__OBJ.work_phone;
			CS__THIS.mobile_no = (System.String)PB__OBJ.mobile_no;
			CS__THIS.fax = (System.String)PB__OBJ.fax;
			CS__THIS.email_address = (System.String)PB__OBJ.email_address;
			CS__THIS.name_type = (System.String)PB__OBJ.name_type;
			CS__THIS.company_name = (System.String)PB__OBJ.company_name;
			CS__THIS.refer_no = (System.String)PB__OBJ.refer_no;
			CS__THIS.house_no = (System.String)PB__OBJ.house_no;
			CS__THIS.house_suffix = (System.String)PB__OBJ.house_suffix;
			CS__THIS.street_name = (System.String)PB__OBJ.street_name;
			CS__THIS.street_type = (System.String)PB__OBJ.street_type;
			CS__THIS.locality = (System.String)PB__OBJ.locality;
			CS__THIS.request_type = (System.String)PB__OBJ.request_type;
			CS__THIS.request_description = (System.String)PB__OBJ.request_description;
			CS__THIS.address_description = (System.String)PB__OBJ.address_description;
			CS__THIS.ws_message = (System.String)PB__OBJ.ws_message;
			CS__THIS.ws_status = (System.Int32)PB__OBJ.ws_status;
			CS__THIS.location_address = (System.String)PB__OBJ.location_address;
			CS__THIS.customer_address = (System.String)PB__OBJ.customer_address;
			CS__THIS.facility = (System.String)PB__OBJ.facility;
			CS__THIS.need_function = (System.String)PB__OBJ.need_function;
			CS__THIS.count_only = (System.Boolean)PB__OBJ.count_only;
			// A missing PB array or one flagged Null leaves officer_det null rather than an empty
			// .NET array.
			CS__NULL = (System.Boolean) (PB__OBJ.officer_det == null || PB__OBJ.officer_det.Null);
			if (CS__NULL) {
				CS__THIS.officer_det = null;
			} else {
				// The .NET array is sized from GetSize, so a PB array with no elements gives a
				// zero-length array and the loop does not run.
				CS__THIS.officer_det = new torlato.adhoc_officer_input[PB__OBJ.officer_det.GetSize()];
				for (int CS__I = 0; CS__I < PB__OBJ.officer_det.GetSize(); CS__I++) {
					// Reads relative to the PB lower bound: with lower bound 1 and size 3, PB
					// indexes 1, 2 and 3 fill .NET slots 0, 1 and 2.
					CS__THIS.officer_det[CS__I] = torlato.adhoc_officer_input.FromPB((torlato.c__adhoc_officer_input) PB__OBJ.officer_det[PB__OBJ.officer_det.GetLowerBound(1) + CS__I]);
				}
			}
			CS__THIS.adhoc_count = (System.Int32)PB__OBJ.adhoc_count;
			CS__THIS.count_only_flag_value = (System.String)PB__OBJ.count_only_flag_value;
			return CS__THIS;
		}

		/// <summary>
		/// Converts a .NET object to a PB type. If the object is null, sets the Null property of the PB type.
		/// </summary>
		/// <param name="WEBSERVICE">The WebService object used to function as the Transaction</param>
		/// <param name="CS__THIS">The instance of this class where the method was invoked</param>
		public static c__request_mandatory_fields ToPB( PBWebService WEBSERVICE, torlato.request_mandatory_fields CS__THIS) {
			// The PB object comes from WEBSERVICE.CreateObject, so a PB structure is returned even
			// when the input is null.
			torlato.c__request_mandatory_fields PB__RET = (c__request_mandatory_fields) WEBSERVICE.CreateObject(typeof(c__request_mandatory_fields));
			// A null input yields a PB object with Null set instead of a null reference, which
			// FromPB later turns back into null.
			if (CS__THIS == null) PB__RET.Null = true;
			else CS__THIS.ToPB( WEBSERVICE, PB__RET);
			return PB__RET;
		}
	
		/// <summary>
		/// Copies all properties to a new Structure/PowerObject of the type c__request_mandatory_fields
		/// </summary>
		/// <param name="WEBSERVICE">The WebService object used to function as the Transaction</param>
		/// <param name="PB__OBJ">The PB type to copy data to</param>
		private void ToPB(PBWebService WEBSERVICE, c__request_mandatory_fields PB__OBJ) {
			PB__OBJ.surname = (Sybase.PowerBuilder.PBString)(System.String) this.surname;
			PB__OBJ.given_name = (Sybase.PowerBuilder.PBString)(System.String) this.given_name;
			PB__OBJ.initials = (Sybase.PowerBuilder.PBString)(System.String) this.initials;
			PB__OBJ.pref_title = (Sybase.PowerBuilder.PBString)(System.String) this.pref_title;
			PB__OBJ.telephone = (Sybase.PowerBuilder.PBString)(System.String) this.telephone;
			PB__OBJ.work_phone = (Sybase.PowerBuilder.PBString)(System.String) this.work_phone;
			PB__OBJ.mobile_no = (Sybase.PowerBuilder.PBString)(System.String) this.mobile_no;
			PB__OBJ.fax = (Sybase.PowerBuilder.PBString)(System.String) this.fax;
			PB__OBJ.email_address = (Sybase.PowerBuilder.PBString)(System.String) this.email_address;
			PB__OBJ.name_type = (Sybase.PowerBuilder.PBString)(System.String) this.name_type;
			PB__OBJ.company_name = (Sybase.PowerBuilder.PBString)(System.String) this.company_name;
			PB__OBJ.refer_no = (Sybase.PowerBuilder.PBString)(System.String) this.refer_no;
			PB__OBJ.house_no = (Sybase.PowerBuilder.PBString)(System.String) this.house_no;
			PB__OBJ.house_suffix = (Sybase.PowerBuilder.PBString)(System.String) this.house_suffix;
			PB__OBJ.street_name = (Sybase.PowerBuilder.PBString)(System.String) this.street_name;
			PB__OBJ.street_type = (Sybase.PowerBuilder.PBString)(System.String) this.street_type;
			PB__OBJ.locality = (Sybase.PowerBuilder.PBString)(System.String) this.locality;
			PB__OBJ.request_type = (Sybase.PowerBuilder.PBString)(System.String) this.request_type;
			PB__OBJ.request_description = (Sybase.PowerBuilder.PBString)(System.String) this.request_description;
			PB__OBJ.address_description = (Sybase.PowerBuilder.PBString)(System.String) this.address_description;
			PB__OBJ.ws_message = (Sybase.PowerBuilder.PBString)(System.String) this.ws_message;
			PB__OBJ.ws_status = (Sybase.PowerBuilder.PBLong)(System.Int32) this.ws_status;
			PB__OBJ.location_address = (Sybase.PowerBuilder.PBString)(System.String) this.location_address;
			PB__OBJ.customer_address = (Sybase.PowerBuilder.PBString)(System.String) this.customer_address;
			PB__OBJ.facility = (Sybase.PowerBuilder.PBString)(System.String) this.facility;
			PB__OBJ.need_function = (Sybase.PowerBuilder.PBString)(System.String) this.need_function;
			PB__OBJ.count_only = (Sybase.PowerBuilder.PBBoolean)(System.Boolean) this.count_only;
			// The officer_det array of the target structure is used directly here, so it must
			// already exist on the object that CreateObject returned.
			bool CS__NULL;
			CS__NULL = this.officer_det == null;
			if (CS__NULL) {
				// A null .NET array is sent as a PB array flagged Null, matching what FromPB
				// treats as null on the way back.
				PB__OBJ.officer_det.Null = true;
			} else {
				for (int CS__I = 0; CS__I < this.officer_det.Length; CS__I++) {
					// Writes from PB index 1 whatever the target's lower bound is: a .NET array of
					// length 2 fills PB indexes 1 and 2. A null element becomes a PB object with
					// Null set, through the static ToPB.
					PB__OBJ.officer_det[CS__I + 1] = torlato.adhoc_officer_input.ToPB(WEBSERVICE, this.officer_det[CS__I]);
				}
			}
			// Copied after the array is converted, with no check against the number of elements
			// written.
			PB__OBJ.adhoc_count = (Sybase.PowerBuilder.PBLong)(System.Int32) this.adhoc_count;
			PB__OBJ.count_only_flag_value = (Sybase.PowerBuilder.PBString)(System.String) this.count_only_flag_value;
		}
		
	}
}
