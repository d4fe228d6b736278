/*
 * Copies a record of one integer, thirty strings and an array of udf_details between search_input
 * and the PowerBuilder object c__search_input. FromPB creates a new C# instance and fills it field
 * by field, handing each array element to udf_details.FromPB. The static ToPB creates the
 * PowerBuilder object through the web service and lets the private ToPB write into it, passing the
 * same WEBSERVICE on to udf_details.ToPB for each element. Null records and null arrays correspond
 * to the PowerBuilder Null flag in both directions. The array sits among the scalar fields, and
 * conversion continues past it to the remaining strings.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
namespace torlato
{
	/// <summary>
	/// Unlike request_search_details, this record carries a nested array. Its conversion therefore
	/// needs the null, empty and index handling used by the list types.
	/// </summary>
	[PBAlias(@"search_input")]
	public class search_input
	{
		/// <summary>
		/// The only numeric field. It is written as PBLong and read back as Int32.
		/// </summary>
		[PBAlias(@"request_id")]
		public System.Int32 request_id;
		[PBAlias(@"service_code")]
		public System.String service_code;
		[PBAlias(@"request_code")]
		public System.String request_code;
		[PBAlias(@"function_code")]
		public System.String function_code;
		[PBAlias(@"input_officer")]
		public System.String input_officer;
		/// <summary>
		/// Both ends of the date range are strings, copied as text with no parsing or check that
		/// one precedes the other.
		/// </summary>
		[PBAlias(@"request_from_date")]
		public System.String request_from_date;
		[PBAlias(@"request_to_date")]
		public System.String request_to_date;
		[PBAlias(@"finalised_ind")]
		public System.String finalised_ind;
		[PBAlias(@"count_only")]
		public System.String count_only;
		[PBAlias(@"in_time_ind")]
		public System.String in_time_ind;
		[PBAlias(@"escalated_ind")]
		public System.String escalated_ind;
		[PBAlias(@"received_via")]
		public System.String received_via;
		[PBAlias(@"request_description")]
		public System.String request_description;
		[PBAlias(@"customer_surname")]
		public System.String customer_surname;
		[PBAlias(@"customer_given_name")]
		public System.String customer_given_name;
		[PBAlias(@"company_name")]
		public System.String company_name;
		[PBAlias(@"house_number")]
		public System.String house_number;
		[PBAlias(@"street_name")]
		public System.String street_name;
		[PBAlias(@"street_type")]
		public System.String street_type;
		[PBAlias(@"locality_name")]
		public System.String locality_name;
		[PBAlias(@"gis_x_coord")]
		public System.String gis_x_coord;
		[PBAlias(@"gis_y_coord")]
		public System.String gis_y_coord;
		[PBAlias(@"address_details")]
		public System.String address_details;
		[PBAlias(@"facility_type")]
		public System.String facility_type;
		[PBAlias(@"facility_name")]
		public System.String facility_name;
		/// <summary>
		/// The only array field. Elements are converted one by one through udf_details.FromPB and
		/// udf_details.ToPB, not copied as a block.
		/// </summary>
		[PBAlias(@"udf_dets")]
		public torlato.udf_details[] udf_dets;
		/// <summary>
		/// A separate string from udf_dets. It is copied as is, and this code never compares or
		/// combines the two.
		/// </summary>
		[PBAlias(@"udf_data")]
		public System.String udf_data;
		[PBAlias(@"action_officer")]
		public System.String action_officer;
		[PBAlias(@"responsible_officer")]
		public System.String responsible_officer;
		[PBAlias(@"name_type")]
		public System.String name_type;
		[PBAlias(@"telephone")]
		public System.String telephone;
		[PBAlias(@"mobile_no")]
		public System.String mobile_no;
		[PBAlias(@"email_address")]
		public System.String email_address;
		
		public search_input()
		{
		}
		
		/// <summary>
		/// Scalars before the array are assigned first, then the array, then the remaining scalars.
		/// Every field is set whatever state the array is in.
		/// </summary>
		public static torlato.search_input FromPB(torlato.c__search_input PB__OBJ)
		{
			torlato.search_input CS__OBJ;
			int CS__INDEX;
			// A missing reference and a Null-flagged object both return null. In that case no
			// udf_details conversion takes place.
			if (!(PB__OBJ == null || (((PBPowerObject)PB__OBJ).Null))) {
				CS__OBJ = new torlato.search_input();
				// Cast from the PowerBuilder long to Int32.
				CS__OBJ.request_id = (System.Int32)PB__OBJ.request_id;
				CS__OBJ.service_code = (System.String)PB__OBJ.service_code;
				CS__OBJ.request_code = (System.String)PB__OBJ.request_code;
				CS__OBJ.function_code = (System.String)PB__OBJ.function_code;
				CS__OBJ.input_officer = (System.String)PB__OBJ.input_officer;
				CS__OBJ.request_from_date = (System.String)PB__OBJ.request_from_date;
				CS__OBJ.request_to_date = (System.String)PB__OBJ.request_to_date;
				CS__OBJ.finalised_ind = (System.String)PB__OBJ.finalised_ind;
				CS__OBJ.count_only = (System.String)PB__OBJ.count_only;
				CS__OBJ.in_time_ind = (System.String)PB__OBJ.in_time_ind;
				CS__OBJ.escalated_ind = (System.String)PB__OBJ.escalated_ind;
				CS__OBJ.received_via = (System.String)PB__OBJ.received_via;
				CS__OBJ.request_description = (System.String)PB__OBJ.request_description;
				CS__OBJ.customer_surname = (System.String)PB__OBJ.customer_surname;
				CS__OBJ.customer_given_name = (System.String)PB__OBJ.customer_given_name;
				CS__OBJ.company_name = (System.String)PB__OBJ.company_name;
				CS__OBJ.house_number = (System.String)PB__OBJ.house_number;
				CS__OBJ.street_name = (System.String)PB__OBJ.street_name;
				CS__OBJ.street_type = (System.String)PB__OBJ.street_type;
				CS__OBJ.locality_name = (System.String)PB__OBJ.locality_name;
				CS__OBJ.gis_x_coord = (System.String)PB__OBJ.gis_x_coord;
				CS__OBJ.gis_y_coord = (System.String)PB__OBJ.gis_y_coord;
				CS__OBJ.address_details = (System.String)PB__OBJ.address_details;
				CS__OBJ.facility_type = (System.String)PB__OBJ.facility_type;
				CS__OBJ.facility_name = (System.String)PB__OBJ.facility_name;
				// A missing or Null-flagged udf_dets becomes null. An existing array with no
				// elements becomes a zero-length C# array.
				if (((PBBoolean)(((PBArray)PB__OBJ.udf_dets) == ((PBArray)null))) || ((PBBoolean)(((PBArray)PB__OBJ.udf_dets).Null))) {
					CS__OBJ.udf_dets = null;
				}
				else {
					// Sized from GetSize(), so the C# array always has as many slots as the
					// PowerBuilder array has elements.
					CS__OBJ.udf_dets = new torlato.udf_details[((PBArray)PB__OBJ.udf_dets).GetSize()];
					for (CS__INDEX = 0; CS__INDEX < ((PBArray)PB__OBJ.udf_dets).GetSize(); CS__INDEX++) {
						// The source index adds the array's lower bound. For lower bound 1 and
						// size 2, C# slots 0 and 1 read PowerBuilder slots 1 and 2. What lands in
						// each slot is whatever udf_details.FromPB returns.
						CS__OBJ.udf_dets[CS__INDEX] = torlato.udf_details.FromPB(((torlato.c__udf_details)(((PBArray)PB__OBJ.udf_dets)[((PBArray)PB__OBJ.udf_dets).GetLowerBound(1) + CS__INDEX])));
					}
				}
				// Conversion resumes with the scalars that follow the array in the class.
				CS__OBJ.udf_data = (System.String)PB__OBJ.udf_data;
				CS__OBJ.action_officer = (System.String)PB__OBJ.action_officer;
				CS__OBJ.responsible_officer = (System.String)PB__OBJ.responsible_officer;
				CS__OBJ.name_type = (System.String)PB__OBJ.name_type;
				CS__OBJ.telephone = (System.String)PB__OBJ.telephone;
				CS__OBJ.mobile_no = (System.String)PB__OBJ.mobile_no;
				CS__OBJ.email_address = (System.String)PB__OBJ.email_address;
				return CS__OBJ;
			}
			else {
				return null;
			}
		}
		
		/// <summary>
		/// Never returns a null reference. For a null CS__THIS, the object from
		/// WEBSERVICE.CreateObject comes back with its Null flag set.
		/// </summary>
		public static torlato.c__search_input ToPB(PBWebService WEBSERVICE, torlato.search_input CS__THIS)
		{
			torlato.c__search_input PB__OBJ;
			// Created before the null test so that both branches return the same new object.
			PB__OBJ = ((torlato.c__search_input)(WEBSERVICE.CreateObject(typeof(torlato.c__search_input))));
			if (CS__THIS == null) {
				((PBPowerObject)PB__OBJ).Null = true;
			}
			else {
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			}
			return PB__OBJ;
		}
		
		/// <summary>
		/// Expects PB__OBJ to exist already. WEBSERVICE is needed here so that each udf_details
		/// element can be created by udf_details.ToPB.
		/// </summary>
		private void ToPB(PBWebService WEBSERVICE, c__search_input PB__OBJ)
		{
			int CS__INDEX;
			// Written as PBLong.
			PB__OBJ.request_id = (PBLong)(this.request_id);
			PB__OBJ.service_code = (PBString)(this.service_code);
			PB__OBJ.request_code = (PBString)(this.request_code);
			PB__OBJ.function_code = (PBString)(this.function_code);
			PB__OBJ.input_officer = (PBString)(this.input_officer);
			PB__OBJ.request_from_date = (PBString)(this.request_from_date);
			PB__OBJ.request_to_date = (PBString)(this.request_to_date);
			PB__OBJ.finalised_ind = (PBString)(this.finalised_ind);
			PB__OBJ.count_only = (PBString)(this.count_only);
			PB__OBJ.in_time_ind = (PBString)(this.in_time_ind);
			PB__OBJ.escalated_ind = (PBString)(this.escalated_ind);
			PB__OBJ.received_via = (PBString)(this.received_via);
			PB__OBJ.request_description = (PBString)(this.request_description);
			PB__OBJ.customer_surname = (PBString)(this.customer_surname);
			PB__OBJ.customer_given_name = (PBString)(this.customer_given_name);
			PB__OBJ.company_name = (PBString)(this.company_name);
			PB__OBJ.house_number = (PBString)(this.house_number);
			PB__OBJ.street_name = (PBString)(this.street_name);
			PB__OBJ.street_type = (PBString)(this.street_type);
			PB__OBJ.locality_name = (PBString)(this.locality_name);
			PB__OBJ.gis_x_coord = (PBString)(this.gis_x_coord);
			PB__OBJ.gis_y_coord = (PBString)(this.gis_y_coord);
			PB__OBJ.address_details = (PBString)(this.address_details);
			PB__OBJ.facility_type = (PBString)(this.facility_type);
			PB__OBJ.facility_name = (PBString)(this.facility_name);
			// A null C# array sets the PowerBuilder array's Null flag. An empty C# array skips the
			// loop and leaves the array unflagged.
			if (this.udf_dets == null) {
				((PBArray)PB__OBJ.udf_dets).Null = true;
			}
			else {
				// C# index i is written to PowerBuilder index i + 1, so a 2-element array fills
				// indexes 1 and 2. Each slot receives the object returned by udf_details.ToPB.
				for (CS__INDEX = 0; CS__INDEX < this.udf_dets.Length; CS__INDEX++) {
					((PBArray)PB__OBJ.udf_dets)[CS__INDEX + 1] = ((object)(torlato.udf_details.ToPB(WEBSERVICE, this.udf_dets[CS__INDEX])));
				}
			}
			// The scalars after the array are written whether udf_dets was null, empty or filled.
			PB__OBJ.udf_data = (PBString)(this.udf_data);
			PB__OBJ.action_officer = (PBString)(this.action_officer);
			PB__OBJ.responsible_officer = (PBString)(this.responsible_officer);
			PB__OBJ.name_type = (PBString)(this.name_type);
			PB__OBJ.telephone = (PBString)(this.telephone);
			PB__OBJ.mobile_no = (PBString)(this.mobile_no);
			// The last field. Any field added to the class must be copied here and in FromPB, or
			// it is dropped in the direction that lacks it.
			PB__OBJ.email_address = (PBString)(this.email_address);
		}
	}
}
