/*
 * Converts a search request between the PowerBuilder object c__search_input_v5 and a plain C#
 * class with public fields, in both directions. FromPB builds a new instance field by field and
 * turns a null or Null-flagged PB object into null. The public static ToPB asks the PBWebService
 * to create the PB object, then either marks it Null or has the private ToPB fill it. Scalar
 * values pass through unchanged, so dates, indicator flags and coordinates stay strings with no
 * parsing or checking. The one nested array, udf_dets, is converted element by element through
 * udf_details.
 */
using torlato;
using System.Web.Services;
using System.Xml.Serialization;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
namespace torlato{
public class search_input_v5 {
	/// <summary>
	/// This is the only integer field. Unlike the strings it can never be null, so an instance
	/// built without setting it sends 0 to the PB side.
	/// </summary>
	public int request_id;
	public string service_code;
	public string request_code;
	public string function_code;
	public string input_officer;
	public string request_from_date;
	public string request_to_date;
	public string finalised_ind;
	public string inc_count_only;
	public string in_time_ind;
	public string escalated_ind;
	public string received_via;
	public string request_description;
	public string customer_surname;
	public string customer_given_name;
	public string company_name;
	public string house_number;
	public string street_name;
	public string street_type;
	public string locality_name;
	public string gis_x_coord;
	public string gis_y_coord;
	public string address_details;
	public string facility_type;
	public string facility_name;
	/// <summary>
	/// Null here and a Null-flagged PB array map onto each other. An empty array is a separate case
	/// that FromPB keeps as empty rather than null.
	/// </summary>
	public udf_details[] udf_dets;
	public string udf_data;
	public string action_officer;
	public string responsible_officer;
	public string name_type;
	public string telephone;
	public string mobile_no;
	public string email_address;
	public string only_officers;
	public string status_code;
	//========================
	public search_input_v5(){}
	//========================
	public static search_input_v5 FromPB(c__search_input_v5 PB__OBJ){
		// A null reference and a PB object whose Null flag is set both give null, so callers must
		// check the result before reading fields.
		if(PB__OBJ == null || PB__OBJ.Null) return null;
		search_input_v5 CS__THIS = new search_input_v5();
		CS__THIS.request_id = PB__OBJ.request_id;
		CS__THIS.service_code = PB__OBJ.service_code;
		CS__THIS.request_code = PB__OBJ.request_code;
		CS__THIS.function_code = PB__OBJ.function_code;
		CS__THIS.input_officer = PB__OBJ.input_officer;
		CS__THIS.request_from_date = PB__OBJ.request_from_date;
		CS__THIS.request_to_date = PB__OBJ.request_to_date;
		CS__THIS.finalised_ind = PB__OBJ.finalised_ind;
		CS__THIS.inc_count_only = PB__OBJ.inc_count_only;
		CS__THIS.in_time_ind = PB__OBJ.in_time_ind;
		CS__THIS.escalated_ind = PB__OBJ.escalated_ind;
		CS__THIS.received_via = PB__OBJ.received_via;
		CS__THIS.request_description = PB__OBJ.request_description;
		CS__THIS.customer_surname = PB__OBJ.customer_surname;
		CS__THIS.customer_given_name = PB__OBJ.customer_given_name;
		CS__THIS.company_name = PB__OBJ.company_name;
		CS__THIS.house_number = PB__OBJ.house_number;
		CS__THIS.street_name = PB__OBJ.street_name;
		CS__THIS.street_type = PB__OBJ.street_type;
		CS__THIS.locality_name = PB__OBJ.locality_name;
		CS__THIS.gis_x_coord = PB__OBJ.gis_x_coord;
		CS__THIS.gis_y_coord = PB__OBJ.gis_y_coord;
		CS__THIS.address_details = PB__OBJ.address_details;
		CS__THIS.facility_type = PB__OBJ.facility_type;
		CS__THIS.facility_name = PB__OBJ.facility_name;
		if(PB__OBJ.udf_dets == null || PB__OBJ.udf_dets.Null){
			CS__THIS.udf_dets = null;
		} else {
			// The C# array is zero-based and sized by GetSize, while PB indexing starts at
			// GetLowerBound(1). With lower bound 1 and size 3, the loop reads PB elements 1, 2 and
			// 3 into slots 0, 1 and 2. A size of 0 yields an empty array, not null.
			CS__THIS.udf_dets = new udf_details[PB__OBJ.udf_dets.GetSize()];
			for(int CS__INDEX = 0; CS__INDEX < PB__OBJ.udf_dets.GetSize(); CS__INDEX++){
				// Each element is cast to c__udf_details before conversion, so an element of
				// another PB type makes the cast throw.
				CS__THIS.udf_dets[CS__INDEX] = torlato.udf_details.FromPB((c__udf_details) PB__OBJ.udf_dets[PB__OBJ.udf_dets.GetLowerBound(1) + CS__INDEX]);
			}
		}
		CS__THIS.udf_data = PB__OBJ.udf_data;
		CS__THIS.action_officer = PB__OBJ.action_officer;
		CS__THIS.responsible_officer = PB__OBJ.responsible_officer;
		CS__THIS.name_type = PB__OBJ.name_type;
		CS__THIS.telephone = PB__OBJ.telephone;
		CS__THIS.mobile_no = PB__OBJ.mobile_no;
		CS__THIS.email_address = PB__OBJ.email_address;
		CS__THIS.only_officers = PB__OBJ.only_officers;
		CS__THIS.status_code = PB__OBJ.status_code;
		return CS__THIS;
	}
	//========================
	public static c__search_input_v5 ToPB(PBWebService WEBSERVICE, search_input_v5 CS__THIS){
		c__search_input_v5 PB__OBJ = (c__search_input_v5) WEBSERVICE.CreateObject(typeof(c__search_input_v5));
		// A null C# object still produces a PB object created by the web service, with its Null
		// flag set. The caller therefore always gets a non-null reference back.
		if (CS__THIS == null) PB__OBJ.Null = true; else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
		return PB__OBJ;
	}
	//========================
	private void ToPB(PBWebService WEBSERVICE, c__search_input_v5 PB__OBJ){
		PB__OBJ.request_id = request_id;
		PB__OBJ.service_code = service_code;
		PB__OBJ.request_code = request_code;
		PB__OBJ.function_code = function_code;
		PB__OBJ.input_officer = input_officer;
		PB__OBJ.request_from_date = request_from_date;
		PB__OBJ.request_to_date = request_to_date;
		PB__OBJ.finalised_ind = finalised_ind;
		PB__OBJ.inc_count_only = inc_count_only;
		PB__OBJ.in_time_ind = in_time_ind;
		PB__OBJ.escalated_ind = escalated_ind;
		PB__OBJ.received_via = received_via;
		PB__OBJ.request_description = request_description;
		PB__OBJ.customer_surname = customer_surname;
		PB__OBJ.customer_given_name = customer_given_name;
		PB__OBJ.company_name = company_name;
		PB__OBJ.house_number = house_number;
		PB__OBJ.street_name = street_name;
		PB__OBJ.street_type = street_type;
		PB__OBJ.locality_name = locality_name;
		PB__OBJ.gis_x_coord = gis_x_coord;
		PB__OBJ.gis_y_coord = gis_y_coord;
		PB__OBJ.address_details = this.address_details;
		PB__OBJ.facility_type = facility_type;
		PB__OBJ.facility_name = facility_name;
		if(udf_dets == null){
			PB__OBJ.udf_dets.Null = true;
		} else {
			// Writing starts at PB index 1 (CS__INDEX + 1), so slots 0, 1 and 2 land in elements
			// 1, 2 and 3. An empty C# array writes nothing and leaves the PB array's Null flag
			// unset.
			for(int CS__INDEX = 0; CS__INDEX < udf_dets.Length; CS__INDEX++){
				PB__OBJ.udf_dets[CS__INDEX + 1] = torlato.udf_details.ToPB(WEBSERVICE, udf_dets[CS__INDEX]);
			}
		}
		PB__OBJ.udf_data = udf_data;
		PB__OBJ.action_officer = action_officer;
		PB__OBJ.responsible_officer = responsible_officer;
		PB__OBJ.name_type = name_type;
		PB__OBJ.telephone = telephone;
		PB__OBJ.mobile_no = mobile_no;
		PB__OBJ.email_address = email_address;
		PB__OBJ.only_officers = only_officers;
		PB__OBJ.status_code = status_code;
	}
	//========================
}}
