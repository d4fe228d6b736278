/*
 * Converts a full request record, over fifty fields of codes, names, DateTime stamps, ids and
 * status text plus four nested arrays, between a C# object and the PowerBuilder object
 * c__request_details_sb. FromPB and the private ToPB walk the fields in the same order, handing
 * each array element to its own type's FromPB or ToPB: customer_name_details, address_details,
 * request_name_addr_xref and facility_details. The public ToPB creates the PowerBuilder object
 * through the web service first, so the private overload only fills an existing object. A
 * Null-flagged object or array becomes a C# null, and a C# null sets the Null flag; System is
 * imported for DateTime.
 */
using System;

namespace torlato;

public class request_details_sb
{
	public int request_id;
	public string service_code;
	public string request_code;
	public string function_code;
	public string service_name;
	public string request_name;
	public string function_name;
	public string request_type_code;
	public string request_type;
	/// <summary>
	/// The three timestamps are DateTime value types, so unlike the string fields they cannot hold
	/// null on the C# side.
	/// </summary>
	public DateTime request_datetime;
	public DateTime due_datetime;
	public DateTime status_datetime;
	public string division_code;
	public string division_name;
	public string department_code;
	public string department_name;
	public string provider_code;
	public string provider_name;
	public string outcome_code;
	public string outcome;
	public string in_time_ind;
	public string finalised_ind;
	/// <summary>
	/// count_only, like the fields ending in _ind, is a string rather than a bool and is copied as
	/// text with no interpretation.
	/// </summary>
	public string count_only;
	public string centre_code;
	public string centre_name;
	public string priority_code;
	public string priority;
	public string status;
	public string refer_no;
	public string officer_responsible_code;
	public string officer_responsible_name;
	public string input_by_code;
	public string input_by_name;
	public string how_received_code;
	public string how_received_name;
	public string request_description;
	public string request_instruction;
	/// <summary>
	/// FromPB keeps a Null-flagged array, which becomes null, apart from an empty one, which
	/// becomes a zero-length array.
	/// </summary>
	public customer_name_details[] customer_name_det;
	public address_details[] address_det;
	public int ws_status;
	public string ws_message;
	public string request_comments;
	public int name_id;
	public int address_id;
	public int location_id;
	public string escalated_ind;
	public request_name_addr_xref[] name_addr_xref;
	public facility_details[] facility_det;
	public string with_action;
	public string address_type;
	public string address_desc;
	public int audit_count;
	public string status_code;
	public string resp_officer_div;
	public string resp_officer_dep;
	public string input_officer_div;
	public string input_officer_dep;
	public static request_details_sb FromPB (c__request_details_sb PB__OBJ) {
		// Same guard as the other classes: a missing reference or a set Null flag on the whole
		// object gives null, and no field is read.
		if (PB__OBJ == null || (bool)((Sybase.PowerBuilder.PBPowerObject)PB__OBJ).Null) return null;
		request_details_sb CS__THIS = new request_details_sb();
		CS__THIS.request_id = (int) PB__OBJ.request_id;
		CS__THIS.service_code = (string) PB__OBJ.service_code;
		CS__THIS.request_code = (string) PB__OBJ.request_code;
		CS__THIS.function_code = (string) PB__OBJ.function_code;
		CS__THIS.service_name = (string) PB__OBJ.service_name;
		CS__THIS.request_name = (string) PB__OBJ.request_name;
		CS__THIS.function_name = (string) PB__OBJ.function_name;
		CS__THIS.request_type_code = (string) PB__OBJ.request_type_code;
		CS__THIS.request_type = (string) PB__OBJ.request_type;
		// These three fields are cast to DateTime on the way in, while the private ToPB assigns
		// them back without a cast.
		CS__THIS.request_datetime = (DateTime) PB__OBJ.request_datetime;
		CS__THIS.due_datetime = (DateTime) PB__OBJ.due_datetime;
		CS__THIS.status_datetime = (DateTime) PB__OBJ.status_datetime;
		CS__THIS.division_code = (string) PB__OBJ.division_code;
		CS__THIS.division_name = (string) PB__OBJ.division_name;
		CS__THIS.department_code = (string) PB__OBJ.department_code;
		CS__THIS.department_name = (string) PB__OBJ.department_name;
		CS__THIS.provider_code = (string) PB__OBJ.provider_code;
		CS__THIS.provider_name = (string) PB__OBJ.provider_name;
		CS__THIS.outcome_code = (string) PB__OBJ.outcome_code;
		CS__THIS.outcome = (string) PB__OBJ.outcome;
		CS__THIS.in_time_ind = (string) PB__OBJ.in_time_ind;
		CS__THIS.finalised_ind = (string) PB__OBJ.finalised_ind;
		CS__THIS.count_only = (string) PB__OBJ.count_only;
		CS__THIS.centre_code = (string) PB__OBJ.centre_code;
		CS__THIS.centre_name = (string) PB__OBJ.centre_name;
		CS__THIS.priority_code = (string) PB__OBJ.priority_code;
		CS__THIS.priority = (string) PB__OBJ.priority;
		CS__THIS.status = (string) PB__OBJ.status;
		CS__THIS.refer_no = (string) PB__OBJ.refer_no;
		CS__THIS.officer_responsible_code = (string) PB__OBJ.officer_responsible_code;
		CS__THIS.officer_responsible_name = (string) PB__OBJ.officer_responsible_name;
		CS__THIS.input_by_code = (string) PB__OBJ.input_by_code;
		CS__THIS.input_by_name = (string) PB__OBJ.input_by_name;
		CS__THIS.how_received_code = (string) PB__OBJ.how_received_code;
		CS__THIS.how_received_name = (string) PB__OBJ.how_received_name;
		CS__THIS.request_description = (string) PB__OBJ.request_description;
		CS__THIS.request_instruction = (string) PB__OBJ.request_instruction;
		// Each array is handled in two steps: a null reference or set Null flag gives a C# null,
		// otherwise a C# array of GetSize() elements is filled by reading from GetLowerBound(1)
		// upward. For example, size 2 with lower bound 1 reads indexes 1 and 2 into slots 0 and 1.
		if ((bool)(PB__OBJ.customer_name_det == null || (Sybase.PowerBuilder.PBBoolean) (bool) PB__OBJ.customer_name_det.Null)) CS__THIS.customer_name_det = null; else {
			CS__THIS.customer_name_det = new global::torlato.customer_name_details[PB__OBJ.customer_name_det.GetSize()];
			for (int __dw_idx = 0; __dw_idx < PB__OBJ.customer_name_det.GetSize(); __dw_idx++)
			CS__THIS.customer_name_det[__dw_idx] = global::torlato.customer_name_details.FromPB((c__customer_name_details) (object) PB__OBJ.customer_name_det[PB__OBJ.customer_name_det.GetLowerBound(1) + __dw_idx]);
		}
		// address_det follows the same rule, with each element converted by
		// address_details.FromPB.
		if ((bool)(PB__OBJ.address_det == null || (Sybase.PowerBuilder.PBBoolean) (bool) PB__OBJ.address_det.Null)) CS__THIS.address_det = null; else {
			CS__THIS.address_det = new global::torlato.address_details[PB__OBJ.address_det.GetSize()];
			for (int __dw_idx = 0; __dw_idx < PB__OBJ.address_det.GetSize(); __dw_idx++)
			CS__THIS.address_det[__dw_idx] = global::torlato.address_details.FromPB((c__address_details) (object) PB__OBJ.address_det[PB__OBJ.address_det.GetLowerBound(1) + __dw_idx]);
		}
		CS__THIS.ws_status = (int) PB__OBJ.ws_status;
		CS__THIS.ws_message = (string) PB__OBJ.ws_message;
		CS__THIS.request_comments = (string) PB__OBJ.request_comments;
		CS__THIS.name_id = (int) PB__OBJ.name_id;
		CS__THIS.address_id = (int) PB__OBJ.address_id;
		CS__THIS.location_id = (int) PB__OBJ.location_id;
		CS__THIS.escalated_ind = (string) PB__OBJ.escalated_ind;
		// name_addr_xref follows the same rule, with each element converted by
		// request_name_addr_xref.FromPB.
		if ((bool)(PB__OBJ.name_addr_xref == null || (Sybase.PowerBuilder.PBBoolean) (bool) PB__OBJ.name_addr_xref.Null)) CS__THIS.name_addr_xref = null; else {
			CS__THIS.name_addr_xref = new global::torlato.request_name_addr_xref[PB__OBJ.name_addr_xref.GetSize()];
			for (int __dw_idx = 0; __dw_idx < PB__OBJ.name_addr_xref.GetSize(); __dw_idx++)
			CS__THIS.name_addr_xref[__dw_idx] = global::torlato.request_name_addr_xref.FromPB((c__request_name_addr_xref) (object) PB__OBJ.name_addr_xref[PB__OBJ.name_addr_xref.GetLowerBound(1) + __dw_idx]);
		}
		// facility_det is the last nested array, and the fields after it are plain copies again.
		if ((bool)(PB__OBJ.facility_det == null || (Sybase.PowerBuilder.PBBoolean) (bool) PB__OBJ.facility_det.Null)) CS__THIS.facility_det = null; else {
			CS__THIS.facility_det = new global::torlato.facility_details[PB__OBJ.facility_det.GetSize()];
			for (int __dw_idx = 0; __dw_idx < PB__OBJ.facility_det.GetSize(); __dw_idx++)
			CS__THIS.facility_det[__dw_idx] = global::torlato.facility_details.FromPB((c__facility_details) (object) PB__OBJ.facility_det[PB__OBJ.facility_det.GetLowerBound(1) + __dw_idx]);
		}
		CS__THIS.with_action = (string) PB__OBJ.with_action;
		CS__THIS.address_type = (string) PB__OBJ.address_type;
		CS__THIS.address_desc = (string) PB__OBJ.address_desc;
		// audit_count is the last int field; the officer division and department fields that
		// follow are strings copied as text.
		CS__THIS.audit_count = (int) PB__OBJ.audit_count;
		CS__THIS.status_code = (string) PB__OBJ.status_code;
		CS__THIS.resp_officer_div = (string) PB__OBJ.resp_officer_div;
		CS__THIS.resp_officer_dep = (string) PB__OBJ.resp_officer_dep;
		CS__THIS.input_officer_div = (string) PB__OBJ.input_officer_div;
		CS__THIS.input_officer_dep = (string) PB__OBJ.input_officer_dep;
		return CS__THIS;
	}

	public static c__request_details_sb ToPB (Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, request_details_sb CS__THIS) {
		// Creation through the web service happens before the null check, so null input still
		// yields a created object whose Null flag is set.
		c__request_details_sb PB__OBJ = (c__request_details_sb) WEBSERVICE.CreateObject(typeof(c__request_details_sb));
		if (CS__THIS == null) ((Sybase.PowerBuilder.PBPowerObject)PB__OBJ).Null = true; else
		CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
		return PB__OBJ;
	}

	/// <summary>
	/// Copies fields in the same order FromPB reads them, so a field added to the class needs a
	/// line in both methods to survive a round trip.
	/// </summary>
	private void ToPB (Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__request_details_sb PB__OBJ) {
		PB__OBJ.request_id = this.request_id;
		PB__OBJ.service_code = this.service_code;
		PB__OBJ.request_code = this.request_code;
		PB__OBJ.function_code = this.function_code;
		PB__OBJ.service_name = this.service_name;
		PB__OBJ.request_name = this.request_name;
		PB__OBJ.function_name = this.function_name;
		PB__OBJ.request_type_code = this.request_type_code;
		PB__OBJ.request_type = this.request_type;
		// The DateTime fields are assigned without a cast, unlike FromPB, which casts them on the
		// way in.
		PB__OBJ.request_datetime = this.request_datetime;
		PB__OBJ.due_datetime = this.due_datetime;
		PB__OBJ.status_datetime = this.status_datetime;
		PB__OBJ.division_code = this.division_code;
		PB__OBJ.division_name = this.division_name;
		PB__OBJ.department_code = this.department_code;
		PB__OBJ.department_name = this.department_name;
		PB__OBJ.provider_code = this.provider_code;
		PB__OBJ.provider_name = this.provider_name;
		PB__OBJ.outcome_code = this.outcome_code;
		PB__OBJ.outcome = this.outcome;
		PB__OBJ.in_time_ind = this.in_time_ind;
		PB__OBJ.finalised_ind = this.finalised_ind;
		PB__OBJ.count_only = this.count_only;
		PB__OBJ.centre_code = this.centre_code;
		PB__OBJ.centre_name = this.centre_name;
		PB__OBJ.priority_code = this.priority_code;
		PB__OBJ.priority = this.priority;
		PB__OBJ.status = this.status;
		PB__OBJ.refer_no = this.refer_no;
		PB__OBJ.officer_responsible_code = this.officer_responsible_code;
		PB__OBJ.officer_responsible_name = this.officer_responsible_name;
		PB__OBJ.input_by_code = this.input_by_code;
		PB__OBJ.input_by_name = this.input_by_name;
		PB__OBJ.how_received_code = this.how_received_code;
		PB__OBJ.how_received_name = this.how_received_name;
		PB__OBJ.request_description = this.request_description;
		PB__OBJ.request_instruction = this.request_instruction;
		// A null array sets the PowerBuilder array's Null flag, while a zero-length one writes
		// nothing and leaves that flag as it was.
		if ((bool)(this.customer_name_det == null)) ((Sybase.PowerBuilder.PBArray)PB__OBJ.customer_name_det).Null = true; else {
			// Writes start at index 1, PowerBuilder's default lower bound, so C# slot i goes to
			// index i + 1; three names fill indexes 1, 2 and 3.
			for (int __dw_idx = 0; __dw_idx < this.customer_name_det.Length; __dw_idx++)
			((Sybase.PowerBuilder.PBArray)PB__OBJ.customer_name_det)[__dw_idx + 1] = global::torlato.customer_name_details.ToPB(WEBSERVICE, this.customer_name_det[__dw_idx]);
		}
		// address_det uses the same rule, and each element is created by address_details.ToPB
		// through the same web service.
		if ((bool)(this.address_det == null)) ((Sybase.PowerBuilder.PBArray)PB__OBJ.address_det).Null = true; else {
			for (int __dw_idx = 0; __dw_idx < this.address_det.Length; __dw_idx++)
			((Sybase.PowerBuilder.PBArray)PB__OBJ.address_det)[__dw_idx + 1] = global::torlato.address_details.ToPB(WEBSERVICE, this.address_det[__dw_idx]);
		}
		// The status pair is written between the arrays, at the same position FromPB reads it.
		PB__OBJ.ws_status = this.ws_status;
		PB__OBJ.ws_message = this.ws_message;
		PB__OBJ.request_comments = this.request_comments;
		PB__OBJ.name_id = this.name_id;
		PB__OBJ.address_id = this.address_id;
		PB__OBJ.location_id = this.location_id;
		PB__OBJ.escalated_ind = this.escalated_ind;
		// name_addr_xref elements go through request_name_addr_xref.ToPB, also starting at index
		// 1.
		if ((bool)(this.name_addr_xref == null)) ((Sybase.PowerBuilder.PBArray)PB__OBJ.name_addr_xref).Null = true; else {
			for (int __dw_idx = 0; __dw_idx < this.name_addr_xref.Length; __dw_idx++)
			((Sybase.PowerBuilder.PBArray)PB__OBJ.name_addr_xref)[__dw_idx + 1] = global::torlato.request_name_addr_xref.ToPB(WEBSERVICE, this.name_addr_xref[__dw_idx]);
		}
		// facility_det is the last nested array, and each of its elements is built by
		// facility_details.ToPB.
		if ((bool)(this.facility_det == null)) ((Sybase.PowerBuilder.PBArray)PB__OBJ.facility_det).Null = true; else {
			for (int __dw_idx = 0; __dw_idx < this.facility_det.Length; __dw_idx++)
			((Sybase.PowerBuilder.PBArray)PB__OBJ.facility_det)[__dw_idx + 1] = global::torlato.facility_details.ToPB(WEBSERVICE, this.facility_det[__dw_idx]);
		}
		// The remaining fields are plain string and int copies with no conversion, ending with the
		// input officer's division and department.
		PB__OBJ.with_action = this.with_action;
		PB__OBJ.address_type = this.address_type;
		PB__OBJ.address_desc = this.address_desc;
		PB__OBJ.audit_count = this.audit_count;
		PB__OBJ.status_code = this.status_code;
		PB__OBJ.resp_officer_div = this.resp_officer_div;
		PB__OBJ.resp_officer_dep = this.resp_officer_dep;
		PB__OBJ.input_officer_div = this.input_officer_div;
		PB__OBJ.input_officer_dep = this.input_officer_dep;
	}
}
