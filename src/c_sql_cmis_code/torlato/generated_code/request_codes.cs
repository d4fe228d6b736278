/*
 * Converts a bundle of lookup code lists and status values between a PowerBuilder object
 * (c__request_codes) and a plain C# object with public fields. FromPB reads the PowerBuilder
 * object into a new request_codes, copying scalar fields directly and turning each PowerBuilder
 * array into a zero-based C# array by calling the element type's own FromPB. The public static
 * ToPB asks the web service to create an empty PowerBuilder object and then has the private
 * instance ToPB fill it, writing each array element through the element type's static ToPB. Both
 * directions handle the fields in the same order, so a new field must be added to both.
 */
namespace torlato {
/// <summary>
/// Holds its data only in public fields, with no logic beyond the two conversion directions, so
/// callers read and set the fields directly.
/// </summary>
public class request_codes
{
	/// <summary>
	/// Scalar status fields such as this one are copied by plain assignment in both directions,
	/// with no null handling of their own.
	/// </summary>
	public string ws_message;
	public int ws_status;
	/// <summary>
	/// Each array field uses null to mean the PowerBuilder array was null or flagged Null, while a
	/// zero-length array means a present but empty list.
	/// </summary>
	public keyword_details[] keyword_dets;
	public string ws_edms_system;
	public string edms_message;
	public other_stats_details[] other_stats_dets;
	public priority_details[] priority_det;
	public facility_type_details[] facility_type_det;
	/// <summary>
	/// This array and adhoc_officer_details share the officer_details element type, so both are
	/// converted by the same officer_details FromPB and ToPB methods.
	/// </summary>
	public officer_details[] merit_officer_details;
	public officer_details[] adhoc_officer_details;
	public division_details[] division_det;
	public department_details[] department_det;
	public how_received_details[] how_received_det;
	public centre_details[] centre_det;
	public name_types_details[] name_types_det;
	public provider_details[] provider_det;
	public locality_details[] locality_det;
	public req_type_details[] req_type_dets;
	public address_types_details[] address_types_det;
	public link_details[] link_det;
	public string backend_link_message;
	public service_types_details[] service_types_det;
	public std_letters[] list;
	public closure_codes_details[] closure_code_dets;
	/// <summary>
	/// Copied last in both directions, after all the arrays.
	/// </summary>
	public int next_request_id;
	/// <summary>
	/// Leaves every field at its default, so arrays start null, strings null and integers zero
	/// until set.
	/// </summary>
	public request_codes()
	{
	}
	/// <summary>
	/// Returns null when the argument is null or its Null flag is set, so callers must check the
	/// result before use; otherwise it returns a fully populated new instance.
	/// </summary>
	public static request_codes FromPB(c__request_codes PB__OBJ)
	{
		request_codes CS__THIS;
		// One loop index is reused by every array loop below, since each loop restarts it at zero.
		int i__1114;
		// The null test comes first, so the Null property is read only when the reference exists.
		bool temp__1115 = !(PB__OBJ == null) && !PB__OBJ.Null;
		if (!temp__1115)
			return null;
		CS__THIS = new request_codes();
		CS__THIS.ws_message = PB__OBJ.ws_message;
		CS__THIS.ws_status = PB__OBJ.ws_status;
		// The same flag variable is reused for each array's "null or flagged Null" test.
		temp__1115 = PB__OBJ.keyword_dets == null || PB__OBJ.keyword_dets.Null;
		if (temp__1115)
			CS__THIS.keyword_dets = null;
		else
		{
			// The target array is sized from GetSize, so an empty PowerBuilder array gives a
			// zero-length C# array, not null.
			CS__THIS.keyword_dets = new keyword_details[PB__OBJ.keyword_dets.GetSize()];
			// The source index is offset by GetLowerBound(1), so any lower bound maps to
			// zero-based slots; for a lower bound of 1 and a size of 3, source elements 1, 2 and 3
			// land in slots 0, 1 and 2.
			for (i__1114 = 0; i__1114 < PB__OBJ.keyword_dets.GetSize(); i__1114++)
				CS__THIS.keyword_dets[i__1114] = keyword_details.FromPB((c__keyword_details)PB__OBJ.keyword_dets[PB__OBJ.keyword_dets.GetLowerBound(1) + i__1114]);
		}
		// These two strings sit between keyword_dets and other_stats_dets in the conversion order,
		// and ToPB keeps that same order.
		CS__THIS.ws_edms_system = PB__OBJ.ws_edms_system;
		CS__THIS.edms_message = PB__OBJ.edms_message;
		temp__1115 = PB__OBJ.other_stats_dets == null || PB__OBJ.other_stats_dets.Null;
		if (temp__1115)
			CS__THIS.other_stats_dets = null;
		else
		{
			CS__THIS.other_stats_dets = new other_stats_details[PB__OBJ.other_stats_dets.GetSize()];
			for (i__1114 = 0; i__1114 < PB__OBJ.other_stats_dets.GetSize(); i__1114++)
				CS__THIS.other_stats_dets[i__1114] = other_stats_details.FromPB((c__other_stats_details)PB__OBJ.other_stats_dets[PB__OBJ.other_stats_dets.GetLowerBound(1) + i__1114]);
		}
		temp__1115 = PB__OBJ.priority_det == null || PB__OBJ.priority_det.Null;
		if (temp__1115)
			CS__THIS.priority_det = null;
		else
		{
			CS__THIS.priority_det = new priority_details[PB__OBJ.priority_det.GetSize()];
			for (i__1114 = 0; i__1114 < PB__OBJ.priority_det.GetSize(); i__1114++)
				CS__THIS.priority_det[i__1114] = priority_details.FromPB((c__priority_details)PB__OBJ.priority_det[PB__OBJ.priority_det.GetLowerBound(1) + i__1114]);
		}
		temp__1115 = PB__OBJ.facility_type_det == null || PB__OBJ.facility_type_det.Null;
		if (temp__1115)
			CS__THIS.facility_type_det = null;
		else
		{
			CS__THIS.facility_type_det = new facility_type_details[PB__OBJ.facility_type_det.GetSize()];
			for (i__1114 = 0; i__1114 < PB__OBJ.facility_type_det.GetSize(); i__1114++)
				CS__THIS.facility_type_det[i__1114] = facility_type_details.FromPB((c__facility_type_details)PB__OBJ.facility_type_det[PB__OBJ.facility_type_det.GetLowerBound(1) + i__1114]);
		}
		// Each element is cast to the PowerBuilder element type before conversion; an element of
		// another type would throw an InvalidCastException here.
		temp__1115 = PB__OBJ.merit_officer_details == null || PB__OBJ.merit_officer_details.Null;
		if (temp__1115)
			CS__THIS.merit_officer_details = null;
		else
		{
			CS__THIS.merit_officer_details = new officer_details[PB__OBJ.merit_officer_details.GetSize()];
			for (i__1114 = 0; i__1114 < PB__OBJ.merit_officer_details.GetSize(); i__1114++)
				CS__THIS.merit_officer_details[i__1114] = officer_details.FromPB((c__officer_details)PB__OBJ.merit_officer_details[PB__OBJ.merit_officer_details.GetLowerBound(1) + i__1114]);
		}
		temp__1115 = PB__OBJ.adhoc_officer_details == null || PB__OBJ.adhoc_officer_details.Null;
		if (temp__1115)
			CS__THIS.adhoc_officer_details = null;
		else
		{
			CS__THIS.adhoc_officer_details = new officer_details[PB__OBJ.adhoc_officer_details.GetSize()];
			for (i__1114 = 0; i__1114 < PB__OBJ.adhoc_officer_details.GetSize(); i__1114++)
				CS__THIS.adhoc_officer_details[i__1114] = officer_details.FromPB((c__officer_details)PB__OBJ.adhoc_officer_details[PB__OBJ.adhoc_officer_details.GetLowerBound(1) + i__1114]);
		}
		temp__1115 = PB__OBJ.division_det == null || PB__OBJ.division_det.Null;
		if (temp__1115)
			CS__THIS.division_det = null;
		else
		{
			CS__THIS.division_det = new division_details[PB__OBJ.division_det.GetSize()];
			for (i__1114 = 0; i__1114 < PB__OBJ.division_det.GetSize(); i__1114++)
				CS__THIS.division_det[i__1114] = division_details.FromPB((c__division_details)PB__OBJ.division_det[PB__OBJ.division_det.GetLowerBound(1) + i__1114]);
		}
		temp__1115 = PB__OBJ.department_det == null || PB__OBJ.department_det.Null;
		if (temp__1115)
			CS__THIS.department_det = null;
		else
		{
			CS__THIS.department_det = new department_details[PB__OBJ.department_det.GetSize()];
			for (i__1114 = 0; i__1114 < PB__OBJ.department_det.GetSize(); i__1114++)
				CS__THIS.department_det[i__1114] = department_details.FromPB((c__department_details)PB__OBJ.department_det[PB__OBJ.department_det.GetLowerBound(1) + i__1114]);
		}
		temp__1115 = PB__OBJ.how_received_det == null || PB__OBJ.how_received_det.Null;
		if (temp__1115)
			CS__THIS.how_received_det = null;
		else
		{
			CS__THIS.how_received_det = new how_received_details[PB__OBJ.how_received_det.GetSize()];
			for (i__1114 = 0; i__1114 < PB__OBJ.how_received_det.GetSize(); i__1114++)
				CS__THIS.how_received_det[i__1114] = how_received_details.FromPB((c__how_received_details)PB__OBJ.how_received_det[PB__OBJ.how_received_det.GetLowerBound(1) + i__1114]);
		}
		temp__1115 = PB__OBJ.centre_det == null || PB__OBJ.centre_det.Null;
		if (temp__1115)
			CS__THIS.centre_det = null;
		else
		{
			CS__THIS.centre_det = new centre_details[PB__OBJ.centre_det.GetSize()];
			for (i__1114 = 0; i__1114 < PB__OBJ.centre_det.GetSize(); i__1114++)
				CS__THIS.centre_det[i__1114] = centre_details.FromPB((c__centre_details)PB__OBJ.centre_det[PB__OBJ.centre_det.GetLowerBound(1) + i__1114]);
		}
		temp__1115 = PB__OBJ.name_types_det == null || PB__OBJ.name_types_det.Null;
		if (temp__1115)
			CS__THIS.name_types_det = null;
		else
		{
			CS__THIS.name_types_det = new name_types_details[PB__OBJ.name_types_det.GetSize()];
			for (i__1114 = 0; i__1114 < PB__OBJ.name_types_det.GetSize(); i__1114++)
				CS__THIS.name_types_det[i__1114] = name_types_details.FromPB((c__name_types_details)PB__OBJ.name_types_det[PB__OBJ.name_types_det.GetLowerBound(1) + i__1114]);
		}
		temp__1115 = PB__OBJ.provider_det == null || PB__OBJ.provider_det.Null;
		if (temp__1115)
			CS__THIS.provider_det = null;
		else
		{
			CS__THIS.provider_det = new provider_details[PB__OBJ.provider_det.GetSize()];
			for (i__1114 = 0; i__1114 < PB__OBJ.provider_det.GetSize(); i__1114++)
				CS__THIS.provider_det[i__1114] = provider_details.FromPB((c__provider_details)PB__OBJ.provider_det[PB__OBJ.provider_det.GetLowerBound(1) + i__1114]);
		}
		temp__1115 = PB__OBJ.locality_det == null || PB__OBJ.locality_det.Null;
		if (temp__1115)
			CS__THIS.locality_det = null;
		else
		{
			CS__THIS.locality_det = new locality_details[PB__OBJ.locality_det.GetSize()];
			for (i__1114 = 0; i__1114 < PB__OBJ.locality_det.GetSize(); i__1114++)
				CS__THIS.locality_det[i__1114] = locality_details.FromPB((c__locality_details)PB__OBJ.locality_det[PB__OBJ.locality_det.GetLowerBound(1) + i__1114]);
		}
		temp__1115 = PB__OBJ.req_type_dets == null || PB__OBJ.req_type_dets.Null;
		if (temp__1115)
			CS__THIS.req_type_dets = null;
		else
		{
			CS__THIS.req_type_dets = new req_type_details[PB__OBJ.req_type_dets.GetSize()];
			for (i__1114 = 0; i__1114 < PB__OBJ.req_type_dets.GetSize(); i__1114++)
				CS__THIS.req_type_dets[i__1114] = req_type_details.FromPB((c__req_type_details)PB__OBJ.req_type_dets[PB__OBJ.req_type_dets.GetLowerBound(1) + i__1114]);
		}
		temp__1115 = PB__OBJ.address_types_det == null || PB__OBJ.address_types_det.Null;
		if (temp__1115)
			CS__THIS.address_types_det = null;
		else
		{
			CS__THIS.address_types_det = new address_types_details[PB__OBJ.address_types_det.GetSize()];
			for (i__1114 = 0; i__1114 < PB__OBJ.address_types_det.GetSize(); i__1114++)
				CS__THIS.address_types_det[i__1114] = address_types_details.FromPB((c__address_types_details)PB__OBJ.address_types_det[PB__OBJ.address_types_det.GetLowerBound(1) + i__1114]);
		}
		temp__1115 = PB__OBJ.link_det == null || PB__OBJ.link_det.Null;
		if (temp__1115)
			CS__THIS.link_det = null;
		else
		{
			CS__THIS.link_det = new link_details[PB__OBJ.link_det.GetSize()];
			for (i__1114 = 0; i__1114 < PB__OBJ.link_det.GetSize(); i__1114++)
				CS__THIS.link_det[i__1114] = link_details.FromPB((c__link_details)PB__OBJ.link_det[PB__OBJ.link_det.GetLowerBound(1) + i__1114]);
		}
		// Copied directly between the link and service type lists, matching its place in ToPB.
		CS__THIS.backend_link_message = PB__OBJ.backend_link_message;
		temp__1115 = PB__OBJ.service_types_det == null || PB__OBJ.service_types_det.Null;
		if (temp__1115)
			CS__THIS.service_types_det = null;
		else
		{
			CS__THIS.service_types_det = new service_types_details[PB__OBJ.service_types_det.GetSize()];
			for (i__1114 = 0; i__1114 < PB__OBJ.service_types_det.GetSize(); i__1114++)
				CS__THIS.service_types_det[i__1114] = service_types_details.FromPB((c__service_types_details)PB__OBJ.service_types_det[PB__OBJ.service_types_det.GetLowerBound(1) + i__1114]);
		}
		// The list field holds std_letters, converted by std_letters.FromPB like the other arrays.
		temp__1115 = PB__OBJ.list == null || PB__OBJ.list.Null;
		if (temp__1115)
			CS__THIS.list = null;
		else
		{
			CS__THIS.list = new std_letters[PB__OBJ.list.GetSize()];
			for (i__1114 = 0; i__1114 < PB__OBJ.list.GetSize(); i__1114++)
				CS__THIS.list[i__1114] = std_letters.FromPB((c__std_letters)PB__OBJ.list[PB__OBJ.list.GetLowerBound(1) + i__1114]);
		}
		temp__1115 = PB__OBJ.closure_code_dets == null || PB__OBJ.closure_code_dets.Null;
		if (temp__1115)
			CS__THIS.closure_code_dets = null;
		else
		{
			CS__THIS.closure_code_dets = new closure_codes_details[PB__OBJ.closure_code_dets.GetSize()];
			for (i__1114 = 0; i__1114 < PB__OBJ.closure_code_dets.GetSize(); i__1114++)
				CS__THIS.closure_code_dets[i__1114] = closure_codes_details.FromPB((c__closure_codes_details)PB__OBJ.closure_code_dets[PB__OBJ.closure_code_dets.GetLowerBound(1) + i__1114]);
		}
		CS__THIS.next_request_id = PB__OBJ.next_request_id;
		// Every field has been assigned by this point, either converted or set to null.
		return CS__THIS;
	}

	/// <summary>
	/// Always returns a non-null PowerBuilder object: for a null argument the object is created
	/// anyway and only its Null flag is set, which FromPB then reads back as null.
	/// </summary>
	public static c__request_codes ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, request_codes CS__THIS)
	{
		c__request_codes PB__OBJ;
		// The object is created through the web service, not with new, and the private ToPB writes
		// into that instance.
		PB__OBJ = (c__request_codes)WEBSERVICE.CreateObject(typeof(c__request_codes));
		if (CS__THIS == null)
			PB__OBJ.Null = true;
		else
			CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
		return PB__OBJ;
	}

	/// <summary>
	/// Fills an existing PowerBuilder object field by field; the public static ToPB is the only
	/// caller shown, and it creates the object first.
	/// </summary>
	private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__request_codes PB__OBJ)
	{
		// One index is shared across all the array loops, each starting again at zero.
		int i__1115;
		PB__OBJ.ws_message = ws_message;
		PB__OBJ.ws_status = ws_status;
		// For a null array, this path reads and sets the Null flag on the object's existing array
		// member, so that member must not be null.
		if (keyword_dets == null)
			PB__OBJ.keyword_dets.Null = true;
		else
			for (i__1115 = 0; i__1115 < keyword_dets.Length; i__1115++)
				((Sybase.PowerBuilder.PBArray)PB__OBJ.keyword_dets)[i__1115 + 1] = keyword_details.ToPB(WEBSERVICE, keyword_dets[i__1115]);
		// Scalar fields are assigned in the same order FromPB reads them.
		PB__OBJ.ws_edms_system = ws_edms_system;
		PB__OBJ.edms_message = edms_message;
		// An empty C# array skips the loop entirely, so nothing is written and the Null flag is
		// left untouched.
		if (other_stats_dets == null)
			PB__OBJ.other_stats_dets.Null = true;
		else
			for (i__1115 = 0; i__1115 < other_stats_dets.Length; i__1115++)
				((Sybase.PowerBuilder.PBArray)PB__OBJ.other_stats_dets)[i__1115 + 1] = other_stats_details.ToPB(WEBSERVICE, other_stats_dets[i__1115]);
		// Elements are written at index i + 1, so this side assumes one-based PowerBuilder arrays;
		// a C# array of length 2 fills PowerBuilder indices 1 and 2.
		if (priority_det == null)
			PB__OBJ.priority_det.Null = true;
		else
			for (i__1115 = 0; i__1115 < priority_det.Length; i__1115++)
				((Sybase.PowerBuilder.PBArray)PB__OBJ.priority_det)[i__1115 + 1] = priority_details.ToPB(WEBSERVICE, priority_det[i__1115]);
		if (facility_type_det == null)
			PB__OBJ.facility_type_det.Null = true;
		else
			for (i__1115 = 0; i__1115 < facility_type_det.Length; i__1115++)
				((Sybase.PowerBuilder.PBArray)PB__OBJ.facility_type_det)[i__1115 + 1] = facility_type_details.ToPB(WEBSERVICE, facility_type_det[i__1115]);
		// Both officer lists go through officer_details.ToPB, with the web service passed down so
		// nested objects come from the same factory.
		if (merit_officer_details == null)
			PB__OBJ.merit_officer_details.Null = true;
		else
			for (i__1115 = 0; i__1115 < merit_officer_details.Length; i__1115++)
				((Sybase.PowerBuilder.PBArray)PB__OBJ.merit_officer_details)[i__1115 + 1] = officer_details.ToPB(WEBSERVICE, merit_officer_details[i__1115]);
		// Ad hoc officers are written to their own PowerBuilder array, separate from the merit
		// list, even though the element conversion is the same.
		if (adhoc_officer_details == null)
			PB__OBJ.adhoc_officer_details.Null = true;
		else
			for (i__1115 = 0; i__1115 < adhoc_officer_details.Length; i__1115++)
				((Sybase.PowerBuilder.PBArray)PB__OBJ.adhoc_officer_details)[i__1115 + 1] = officer_details.ToPB(WEBSERVICE, adhoc_officer_details[i__1115]);
		if (division_det == null)
			PB__OBJ.division_det.Null = true;
		else
			for (i__1115 = 0; i__1115 < division_det.Length; i__1115++)
				((Sybase.PowerBuilder.PBArray)PB__OBJ.division_det)[i__1115 + 1] = division_details.ToPB(WEBSERVICE, division_det[i__1115]);
		if (department_det == null)
			PB__OBJ.department_det.Null = true;
		else
			for (i__1115 = 0; i__1115 < department_det.Length; i__1115++)
				((Sybase.PowerBuilder.PBArray)PB__OBJ.department_det)[i__1115 + 1] = department_details.ToPB(WEBSERVICE, department_det[i__1115]);
		if (how_received_det == null)
			PB__OBJ.how_received_det.Null = true;
		else
			for (i__1115 = 0; i__1115 < how_received_det.Length; i__1115++)
				((Sybase.PowerBuilder.PBArray)PB__OBJ.how_received_det)[i__1115 + 1] = how_received_details.ToPB(WEBSERVICE, how_received_det[i__1115]);
		if (centre_det == null)
			PB__OBJ.centre_det.Null = true;
		else
			for (i__1115 = 0; i__1115 < centre_det.Length; i__1115++)
				((Sybase.PowerBuilder.PBArray)PB__OBJ.centre_det)[i__1115 + 1] = centre_details.ToPB(WEBSERVICE, centre_det[i__1115]);
		if (name_types_det == null)
			PB__OBJ.name_types_det.Null = true;
		else
			for (i__1115 = 0; i__1115 < name_types_det.Length; i__1115++)
				((Sybase.PowerBuilder.PBArray)PB__OBJ.name_types_det)[i__1115 + 1] = name_types_details.ToPB(WEBSERVICE, name_types_det[i__1115]);
		if (provider_det == null)
			PB__OBJ.provider_det.Null = true;
		else
			for (i__1115 = 0; i__1115 < provider_det.Length; i__1115++)
				((Sybase.PowerBuilder.PBArray)PB__OBJ.provider_det)[i__1115 + 1] = provider_details.ToPB(WEBSERVICE, provider_det[i__1115]);
		if (locality_det == null)
			PB__OBJ.locality_det.Null = true;
		else
			for (i__1115 = 0; i__1115 < locality_det.Length; i__1115++)
				((Sybase.PowerBuilder.PBArray)PB__OBJ.locality_det)[i__1115 + 1] = locality_details.ToPB(WEBSERVICE, locality_det[i__1115]);
		// Each element is converted by its own type's static ToPB.
		if (req_type_dets == null)
			PB__OBJ.req_type_dets.Null = true;
		else
			for (i__1115 = 0; i__1115 < req_type_dets.Length; i__1115++)
				((Sybase.PowerBuilder.PBArray)PB__OBJ.req_type_dets)[i__1115 + 1] = req_type_details.ToPB(WEBSERVICE, req_type_dets[i__1115]);
		if (address_types_det == null)
			PB__OBJ.address_types_det.Null = true;
		else
			for (i__1115 = 0; i__1115 < address_types_det.Length; i__1115++)
				((Sybase.PowerBuilder.PBArray)PB__OBJ.address_types_det)[i__1115 + 1] = address_types_details.ToPB(WEBSERVICE, address_types_det[i__1115]);
		if (link_det == null)
			PB__OBJ.link_det.Null = true;
		else
			for (i__1115 = 0; i__1115 < link_det.Length; i__1115++)
				((Sybase.PowerBuilder.PBArray)PB__OBJ.link_det)[i__1115 + 1] = link_details.ToPB(WEBSERVICE, link_det[i__1115]);
		// A plain string copy placed between the link and service type arrays, in the same
		// position FromPB uses.
		PB__OBJ.backend_link_message = backend_link_message;
		if (service_types_det == null)
			PB__OBJ.service_types_det.Null = true;
		else
			for (i__1115 = 0; i__1115 < service_types_det.Length; i__1115++)
				((Sybase.PowerBuilder.PBArray)PB__OBJ.service_types_det)[i__1115 + 1] = service_types_details.ToPB(WEBSERVICE, service_types_det[i__1115]);
		// Standard letters are written through std_letters.ToPB with the same one-based offset as
		// the other arrays.
		if (list == null)
			PB__OBJ.list.Null = true;
		else
			for (i__1115 = 0; i__1115 < list.Length; i__1115++)
				((Sybase.PowerBuilder.PBArray)PB__OBJ.list)[i__1115 + 1] = std_letters.ToPB(WEBSERVICE, list[i__1115]);
		// The closure code list is the last array converted, just before the request id.
		if (closure_code_dets == null)
			PB__OBJ.closure_code_dets.Null = true;
		else
			for (i__1115 = 0; i__1115 < closure_code_dets.Length; i__1115++)
				((Sybase.PowerBuilder.PBArray)PB__OBJ.closure_code_dets)[i__1115 + 1] = closure_codes_details.ToPB(WEBSERVICE, closure_code_dets[i__1115]);
		// Mirrors the last assignment in FromPB, so a round trip keeps this integer unchanged.
		PB__OBJ.next_request_id = next_request_id;
	}
}
}
