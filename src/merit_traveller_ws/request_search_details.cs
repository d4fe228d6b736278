/*
 * Copies one integer and twenty-one strings between request_search_details and the PowerBuilder
 * object c__request_search_details. FromPB builds a fresh C# instance from an existing
 * PowerBuilder object. The static ToPB creates the PowerBuilder object through the web service and
 * lets the private ToPB write every field into it. Null on the C# side corresponds to the Null
 * flag on the PowerBuilder side in both directions. The file holds no arrays, and each field is
 * converted on its own.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
namespace torlato
{
	/// <summary>
	/// A flat record with no nested objects or arrays, so converting it needs none of the index
	/// arithmetic the list types use.
	/// </summary>
	[PBAlias(@"request_search_details")]
	public class request_search_details
	{
		/// <summary>
		/// The only numeric field. It is written as PBLong in ToPB and cast to Int32 in FromPB.
		/// </summary>
		[PBAlias(@"request_id")]
		public System.Int32 request_id;
		[PBAlias(@"service_name")]
		public System.String service_name;
		[PBAlias(@"request_name")]
		public System.String request_name;
		[PBAlias(@"function_name")]
		public System.String function_name;
		/// <summary>
		/// Dates, coordinates and the indicator fields are all plain strings here. They are copied
		/// as text in both directions, with no parsing, range check or format check.
		/// </summary>
		[PBAlias(@"input_date")]
		public System.String input_date;
		[PBAlias(@"finalised_ind")]
		public System.String finalised_ind;
		[PBAlias(@"surname")]
		public System.String surname;
		[PBAlias(@"given_name")]
		public System.String given_name;
		[PBAlias(@"company_name")]
		public System.String company_name;
		[PBAlias(@"house_no")]
		public System.String house_no;
		[PBAlias(@"house_suffix")]
		public System.String house_suffix;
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
		[PBAlias(@"intime_ind")]
		public System.String intime_ind;
		[PBAlias(@"escalated_ind")]
		public System.String escalated_ind;
		[PBAlias(@"facility_name")]
		public System.String facility_name;
		[PBAlias(@"facility_no")]
		public System.String facility_no;
		[PBAlias(@"count_only")]
		public System.String count_only;
		[PBAlias(@"request_description")]
		public System.String request_description;
		
		public request_search_details()
		{
		}
		
		/// <summary>
		/// Returns a new instance on every call and never reuses PB__OBJ's storage. A later change
		/// to the PowerBuilder object does not reach the returned fields, except where a string
		/// reference is shared.
		/// </summary>
		public static torlato.request_search_details FromPB(torlato.c__request_search_details PB__OBJ)
		{
			torlato.request_search_details CS__OBJ;
			// A missing reference and a Null-flagged object both lead to the null return below.
			if (!(PB__OBJ == null || (((PBPowerObject)PB__OBJ).Null))) {
				CS__OBJ = new torlato.request_search_details();
				CS__OBJ.request_id = (System.Int32)PB__OBJ.request_id;
				CS__OBJ.service_name = (System.String)PB__OBJ.service_name;
				CS__OBJ.request_name = (System.String)PB__OBJ.request_name;
				CS__OBJ.function_name = (System.String)PB__OBJ.function_name;
				CS__OBJ.input_date = (System.String)PB__OBJ.input_date;
				CS__OBJ.finalised_ind = (System.String)PB__OBJ.finalised_ind;
				CS__OBJ.surname = (System.String)PB__OBJ.surname;
				CS__OBJ.given_name = (System.String)PB__OBJ.given_name;
				CS__OBJ.company_name = (System.String)PB__OBJ.company_name;
				CS__OBJ.house_no = (System.String)PB__OBJ.house_no;
				CS__OBJ.house_suffix = (System.String)PB__OBJ.house_suffix;
				CS__OBJ.street_name = (System.String)PB__OBJ.street_name;
				CS__OBJ.street_type = (System.String)PB__OBJ.street_type;
				CS__OBJ.locality_name = (System.String)PB__OBJ.locality_name;
				CS__OBJ.gis_x_coord = (System.String)PB__OBJ.gis_x_coord;
				CS__OBJ.gis_y_coord = (System.String)PB__OBJ.gis_y_coord;
				CS__OBJ.intime_ind = (System.String)PB__OBJ.intime_ind;
				CS__OBJ.escalated_ind = (System.String)PB__OBJ.escalated_ind;
				CS__OBJ.facility_name = (System.String)PB__OBJ.facility_name;
				CS__OBJ.facility_no = (System.String)PB__OBJ.facility_no;
				CS__OBJ.count_only = (System.String)PB__OBJ.count_only;
				CS__OBJ.request_description = (System.String)PB__OBJ.request_description;
				// Returned only after all twenty-two fields have been assigned.
				return CS__OBJ;
			}
			else {
				return null;
			}
		}
		
		/// <summary>
		/// Always returns an object created by WEBSERVICE.CreateObject. For a null CS__THIS, the
		/// Null flag is set on it instead of a null being returned.
		/// </summary>
		public static torlato.c__request_search_details ToPB(PBWebService WEBSERVICE, torlato.request_search_details CS__THIS)
		{
			torlato.c__request_search_details PB__OBJ;
			PB__OBJ = ((torlato.c__request_search_details)(WEBSERVICE.CreateObject(typeof(torlato.c__request_search_details))));
			if (CS__THIS == null) {
				((PBPowerObject)PB__OBJ).Null = true;
			}
			else {
				// The instance overload does the field copying, so this static method only handles
				// creation and null.
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			}
			return PB__OBJ;
		}
		
		/// <summary>
		/// Fields are assigned in declaration order, but each assignment stands alone, so the order
		/// carries no meaning. A field added to the class must be added both here and in FromPB, or
		/// its value is dropped in the direction that lacks it.
		/// </summary>
		private void ToPB(PBWebService WEBSERVICE, c__request_search_details PB__OBJ)
		{
			PB__OBJ.request_id = (PBLong)(this.request_id);
			PB__OBJ.service_name = (PBString)(this.service_name);
			PB__OBJ.request_name = (PBString)(this.request_name);
			PB__OBJ.function_name = (PBString)(this.function_name);
			PB__OBJ.input_date = (PBString)(this.input_date);
			PB__OBJ.finalised_ind = (PBString)(this.finalised_ind);
			PB__OBJ.surname = (PBString)(this.surname);
			PB__OBJ.given_name = (PBString)(this.given_name);
			PB__OBJ.company_name = (PBString)(this.company_name);
			PB__OBJ.house_no = (PBString)(this.house_no);
			PB__OBJ.house_suffix = (PBString)(this.house_suffix);
			PB__OBJ.street_name = (PBString)(this.street_name);
			PB__OBJ.street_type = (PBString)(this.street_type);
			PB__OBJ.locality_name = (PBString)(this.locality_name);
			PB__OBJ.gis_x_coord = (PBString)(this.gis_x_coord);
			PB__OBJ.gis_y_coord = (PBString)(this.gis_y_coord);
			PB__OBJ.intime_ind = (PBString)(this.intime_ind);
			PB__OBJ.escalated_ind = (PBString)(this.escalated_ind);
			PB__OBJ.facility_name = (PBString)(this.facility_name);
			PB__OBJ.facility_no = (PBString)(this.facility_no);
			PB__OBJ.count_only = (PBString)(this.count_only);
			PB__OBJ.request_description = (PBString)(this.request_description);
		}
	}
}
