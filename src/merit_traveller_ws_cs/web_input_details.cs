/*
 * Mirrors the PowerBuilder object c__web_input_details field for field as a class of public
 * fields, and converts in both directions. FromPB copies the scalar and DateTime fields directly,
 * hands the nested udf_dets and web_attach objects to request_udf_list and attach_list, and
 * rebuilds four arrays element by element through their own element types. ToPB goes the other way
 * in two steps. The static overload creates the PowerBuilder object through the PBWebService, and
 * the private instance overload fills it in the same field order. A null on either side maps to
 * the other side's empty or Null form, so a null value survives a round trip.
 */
using System;
using System.Xml.Serialization;
using Sybase.PowerBuilder.Web.WebServices;

namespace torlato
{
	/// <summary>
	/// Each field matches a c__web_input_details field of the same name and type. A new field needs
	/// a copy line in both FromPB and the instance ToPB, otherwise its value is lost in that
	/// direction.
	/// </summary>
	public class web_input_details
	{
		public int request_id;
		public string ref_no;
		public DateTime inp_date;
		public string desc_issue;
		public string priority_code;
		public string priority_name;
		public string pref_title;
		public string given_names;
		public string surname;
		public string cust_house;
		public string cust_suffix;
		public string street_name;
		public string type_name;
		public string locality_name;
		public string postcode;
		public string telephone;
		public string work_phone;
		public string email_address;
		public string loc_house_no;
		public string loc_suffix;
		public string loc_desc;
		public string loc_street;
		public string loc_str_type;
		public string loc_locality;
		public string company;
		public string mobile_no;
		public string address_desc;
		public string req_inst;
		public string provider_no;
		public string data_source;
		public string how_received;
		public string received_by;
		public string centre;
		public string responsible_officer;
		public string status;
		public string category;
		/// <summary>
		/// Nested object that goes through request_udf_list's own FromPB and ToPB rather than being
		/// shared by reference.
		/// </summary>
		public request_udf_list udf_dets;
		public int ws_status;
		public string ws_message;
		public string service_code;
		public string request_code;
		public string function_code;
		public string srf_name;
		public string how_received_code;
		public string received_by_code;
		public string waiting_cust;
		public string resp_officer_code;
		public string customer_name;
		public string customer_address;
		public string location_address;
		public string req_type_code;
		public string req_type_name;
		public string notify_cust;
		public string service_name;
		public string request_name;
		public string function_name;
		public int name_id;
		public int address_id;
		public int location_id;
		/// <summary>
		/// These arrays sit beside the text fields merit_cust_addr and mert_loc_addr and are
		/// converted separately. Each array is null when the PowerBuilder side is missing or
		/// flagged Null.
		/// </summary>
		public address_details[] merit_cust_addr_det;
		public address_details[] merit_loc_addr_det;
		public name_details[] merit_name_det;
		public string merit_cust_addr;
		public string mert_loc_addr;
		public int facility_id;
		/// <summary>
		/// Converted element by element through facility_list_det, alongside the separate scalar
		/// facility_id and text facility_address.
		/// </summary>
		public facility_list_det[] facility_det;
		public string facility_address;
		public string req_need_function;
		public string req_priority;
		public string req_count_only;
		public string req_note;
		public string req_auto_help_notes;
		public string req_name_type;
		public string req_count_ind;
		public int req_allowance_no;
		public DateTime req_on_date;
		public string req_auto_save_attach;
		public string req_edms_link;
		public string req_email_notify_message;
		public string req_email_notify_subject;
		public string req_email_notify_doc;
		public string req_sms_notify_message;
		public string func_count_only;
		public string func_priority;
		public string func_note;
		public string func_auto_help_notes;
		public string func_name_type;
		public string func_count_ind;
		public int func_allowance_no;
		public DateTime func_on_date;
		public string func_auto_save_attach;
		public string func_edms_link;
		public string func_email_notify_message;
		public string func_email_notify_subject;
		public string func_email_notify_doc;
		public string func_sms_notify_message;
		public string serv_note;
		public string serv_auto_help_notes;
		public string name_type;
		/// <summary>
		/// Nested attachment list converted through attach_list. A null here and a Null-flagged
		/// PowerBuilder object stand for the same thing.
		/// </summary>
		public attach_list web_attach;
		public string show_cust_notify;
		public string notify_cust_allocation;
		public string locn_x_coord;
		public string locn_y_coord;
		public string status_txt;

		/// <summary>
		/// FromPB builds its result through this parameterless constructor. XmlSerializer also
		/// needs a public parameterless constructor to create the type.
		/// </summary>
		public web_input_details()
		{
		}
		/// <summary>
		/// Builds a new instance from a PowerBuilder object. Plain fields are assigned one by one,
		/// nested objects go through their types' FromPB, and arrays are rebuilt.
		/// </summary>
		public static web_input_details FromPB(c__web_input_details PB__OBJ)
		{
			var CS__THIS = new web_input_details();
			int CS__IDX;
			// The instance is created before this check. For a null or Null-flagged input that
			// object is dropped and the method returns null.
			if (PB__OBJ == null || PB__OBJ.Null)
				return null;
			CS__THIS.request_id = PB__OBJ.request_id;
			CS__THIS.ref_no = PB__OBJ.ref_no;
			CS__THIS.inp_date = PB__OBJ.inp_date;
			CS__THIS.desc_issue = PB__OBJ.desc_issue;
			CS__THIS.priority_code = PB__OBJ.priority_code;
			CS__THIS.priority_name = PB__OBJ.priority_name;
			CS__THIS.pref_title = PB__OBJ.pref_title;
			CS__THIS.given_names = PB__OBJ.given_names;
			CS__THIS.surname = PB__OBJ.surname;
			CS__THIS.cust_house = PB__OBJ.cust_house;
			CS__THIS.cust_suffix = PB__OBJ.cust_suffix;
			CS__THIS.street_name = PB__OBJ.street_name;
			CS__THIS.type_name = PB__OBJ.type_name;
			CS__THIS.locality_name = PB__OBJ.locality_name;
			CS__THIS.postcode = PB__OBJ.postcode;
			CS__THIS.telephone = PB__OBJ.telephone;
			CS__THIS.work_phone = PB__OBJ.work_phone;
			CS__THIS.email_address = PB__OBJ.email_address;
			CS__THIS.loc_house_no = PB__OBJ.loc_house_no;
			CS__THIS.loc_suffix = PB__OBJ.loc_suffix;
			CS__THIS.loc_desc = PB__OBJ.loc_desc;
			CS__THIS.loc_street = PB__OBJ.loc_street;
			CS__THIS.loc_str_type = PB__OBJ.loc_str_type;
			CS__THIS.loc_locality = PB__OBJ.loc_locality;
			CS__THIS.company = PB__OBJ.company;
			CS__THIS.mobile_no = PB__OBJ.mobile_no;
			CS__THIS.address_desc = PB__OBJ.address_desc;
			CS__THIS.req_inst = PB__OBJ.req_inst;
			CS__THIS.provider_no = PB__OBJ.provider_no;
			CS__THIS.data_source = PB__OBJ.data_source;
			CS__THIS.how_received = PB__OBJ.how_received;
			CS__THIS.received_by = PB__OBJ.received_by;
			CS__THIS.centre = PB__OBJ.centre;
			CS__THIS.responsible_officer = PB__OBJ.responsible_officer;
			CS__THIS.status = PB__OBJ.status;
			CS__THIS.category = PB__OBJ.category;
			// The value is cast through object to the PowerBuilder type that
			// request_udf_list.FromPB expects, and that method decides the result.
			CS__THIS.udf_dets = request_udf_list.FromPB((c__request_udf_list)(object)PB__OBJ.udf_dets);
			CS__THIS.ws_status = PB__OBJ.ws_status;
			CS__THIS.ws_message = PB__OBJ.ws_message;
			CS__THIS.service_code = PB__OBJ.service_code;
			CS__THIS.request_code = PB__OBJ.request_code;
			CS__THIS.function_code = PB__OBJ.function_code;
			CS__THIS.srf_name = PB__OBJ.srf_name;
			CS__THIS.how_received_code = PB__OBJ.how_received_code;
			CS__THIS.received_by_code = PB__OBJ.received_by_code;
			CS__THIS.waiting_cust = PB__OBJ.waiting_cust;
			CS__THIS.resp_officer_code = PB__OBJ.resp_officer_code;
			CS__THIS.customer_name = PB__OBJ.customer_name;
			CS__THIS.customer_address = PB__OBJ.customer_address;
			CS__THIS.location_address = PB__OBJ.location_address;
			CS__THIS.req_type_code = PB__OBJ.req_type_code;
			CS__THIS.req_type_name = PB__OBJ.req_type_name;
			CS__THIS.notify_cust = PB__OBJ.notify_cust;
			CS__THIS.service_name = PB__OBJ.service_name;
			CS__THIS.request_name = PB__OBJ.request_name;
			CS__THIS.function_name = PB__OBJ.function_name;
			CS__THIS.name_id = PB__OBJ.name_id;
			CS__THIS.address_id = PB__OBJ.address_id;
			CS__THIS.location_id = PB__OBJ.location_id;
			// A missing or Null-flagged PowerBuilder array gives a null C# array, not an empty
			// one.
			if (PB__OBJ.merit_cust_addr_det == null || PB__OBJ.merit_cust_addr_det.Null)
				CS__THIS.merit_cust_addr_det = null;
			else
			{
				// The C# array is sized from GetSize, and each slot reads the PowerBuilder element
				// at GetLowerBound(1) plus the zero-based index. With lower bound 1 and size 3,
				// PowerBuilder elements 1, 2 and 3 land in slots 0, 1 and 2.
				CS__THIS.merit_cust_addr_det = new address_details[PB__OBJ.merit_cust_addr_det.GetSize()];
				for (CS__IDX = 0;CS__IDX < PB__OBJ.merit_cust_addr_det.GetSize();CS__IDX++)
					CS__THIS.merit_cust_addr_det[CS__IDX] = address_details.FromPB((c__address_details)(object)PB__OBJ.merit_cust_addr_det[(PB__OBJ.merit_cust_addr_det.GetLowerBound(1) + CS__IDX)]);
			}
			// Same null rule and lower-bound mapping as the customer address array, reusing the
			// one CS__IDX counter, which each loop resets to 0.
			if (PB__OBJ.merit_loc_addr_det == null || PB__OBJ.merit_loc_addr_det.Null)
				CS__THIS.merit_loc_addr_det = null;
			else
			{
				CS__THIS.merit_loc_addr_det = new address_details[PB__OBJ.merit_loc_addr_det.GetSize()];
				for (CS__IDX = 0;CS__IDX < PB__OBJ.merit_loc_addr_det.GetSize();CS__IDX++)
					CS__THIS.merit_loc_addr_det[CS__IDX] = address_details.FromPB((c__address_details)(object)PB__OBJ.merit_loc_addr_det[(PB__OBJ.merit_loc_addr_det.GetLowerBound(1) + CS__IDX)]);
			}
			// Name entries are converted through name_details.FromPB with the same null rule and
			// lower-bound mapping.
			if (PB__OBJ.merit_name_det == null || PB__OBJ.merit_name_det.Null)
				CS__THIS.merit_name_det = null;
			else
			{
				CS__THIS.merit_name_det = new name_details[PB__OBJ.merit_name_det.GetSize()];
				for (CS__IDX = 0;CS__IDX < PB__OBJ.merit_name_det.GetSize();CS__IDX++)
					CS__THIS.merit_name_det[CS__IDX] = name_details.FromPB((c__name_details)(object)PB__OBJ.merit_name_det[(PB__OBJ.merit_name_det.GetLowerBound(1) + CS__IDX)]);
			}
			CS__THIS.merit_cust_addr = PB__OBJ.merit_cust_addr;
			CS__THIS.mert_loc_addr = PB__OBJ.mert_loc_addr;
			CS__THIS.facility_id = PB__OBJ.facility_id;
			if (PB__OBJ.facility_det == null || PB__OBJ.facility_det.Null)
				CS__THIS.facility_det = null;
			else
			{
				// Facility entries are converted through facility_list_det.FromPB with the same
				// null rule and lower-bound mapping.
				CS__THIS.facility_det = new facility_list_det[PB__OBJ.facility_det.GetSize()];
				for (CS__IDX = 0;CS__IDX < PB__OBJ.facility_det.GetSize();CS__IDX++)
					CS__THIS.facility_det[CS__IDX] = facility_list_det.FromPB((c__facility_list_det)(object)PB__OBJ.facility_det[(PB__OBJ.facility_det.GetLowerBound(1) + CS__IDX)]);
			}
			CS__THIS.facility_address = PB__OBJ.facility_address;
			CS__THIS.req_need_function = PB__OBJ.req_need_function;
			CS__THIS.req_priority = PB__OBJ.req_priority;
			CS__THIS.req_count_only = PB__OBJ.req_count_only;
			CS__THIS.req_note = PB__OBJ.req_note;
			CS__THIS.req_auto_help_notes = PB__OBJ.req_auto_help_notes;
			CS__THIS.req_name_type = PB__OBJ.req_name_type;
			CS__THIS.req_count_ind = PB__OBJ.req_count_ind;
			CS__THIS.req_allowance_no = PB__OBJ.req_allowance_no;
			CS__THIS.req_on_date = PB__OBJ.req_on_date;
			CS__THIS.req_auto_save_attach = PB__OBJ.req_auto_save_attach;
			CS__THIS.req_edms_link = PB__OBJ.req_edms_link;
			CS__THIS.req_email_notify_message = PB__OBJ.req_email_notify_message;
			CS__THIS.req_email_notify_subject = PB__OBJ.req_email_notify_subject;
			CS__THIS.req_email_notify_doc = PB__OBJ.req_email_notify_doc;
			CS__THIS.req_sms_notify_message = PB__OBJ.req_sms_notify_message;
			CS__THIS.func_count_only = PB__OBJ.func_count_only;
			CS__THIS.func_priority = PB__OBJ.func_priority;
			CS__THIS.func_note = PB__OBJ.func_note;
			CS__THIS.func_auto_help_notes = PB__OBJ.func_auto_help_notes;
			CS__THIS.func_name_type = PB__OBJ.func_name_type;
			CS__THIS.func_count_ind = PB__OBJ.func_count_ind;
			CS__THIS.func_allowance_no = PB__OBJ.func_allowance_no;
			CS__THIS.func_on_date = PB__OBJ.func_on_date;
			CS__THIS.func_auto_save_attach = PB__OBJ.func_auto_save_attach;
			CS__THIS.func_edms_link = PB__OBJ.func_edms_link;
			CS__THIS.func_email_notify_message = PB__OBJ.func_email_notify_message;
			CS__THIS.func_email_notify_subject = PB__OBJ.func_email_notify_subject;
			CS__THIS.func_email_notify_doc = PB__OBJ.func_email_notify_doc;
			CS__THIS.func_sms_notify_message = PB__OBJ.func_sms_notify_message;
			CS__THIS.serv_note = PB__OBJ.serv_note;
			CS__THIS.serv_auto_help_notes = PB__OBJ.serv_auto_help_notes;
			CS__THIS.name_type = PB__OBJ.name_type;
			// attach_list.FromPB returns null for a missing or Null-flagged object, so web_attach
			// is null in both of those cases.
			CS__THIS.web_attach = attach_list.FromPB((c__attach_list)(object)PB__OBJ.web_attach);
			CS__THIS.show_cust_notify = PB__OBJ.show_cust_notify;
			CS__THIS.notify_cust_allocation = PB__OBJ.notify_cust_allocation;
			CS__THIS.locn_x_coord = PB__OBJ.locn_x_coord;
			CS__THIS.locn_y_coord = PB__OBJ.locn_y_coord;
			CS__THIS.status_txt = PB__OBJ.status_txt;
			return CS__THIS;
		}
		/// <summary>
		/// Always returns a PowerBuilder object and never null. A null CS__THIS gives a fresh
		/// object with its Null flag set, which FromPB turns back into null.
		/// </summary>
		public static c__web_input_details ToPB(PBWebService WEBSERVICE, web_input_details CS__THIS)
		{
			// The object is created by the web service rather than with new, and the result is
			// cast through object to the concrete type.
			var PB__OBJ = (c__web_input_details)(object)WEBSERVICE.CreateObject(typeof(c__web_input_details));
			if (CS__THIS == null)
				PB__OBJ.Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}
		/// <summary>
		/// Fills an existing PowerBuilder object in place and returns nothing. Only the static ToPB
		/// calls it, after creating the object.
		/// </summary>
		void ToPB(PBWebService WEBSERVICE, c__web_input_details PB__OBJ)
		{
			int CS__IDX;
			PB__OBJ.request_id = request_id;
			PB__OBJ.ref_no = ref_no;
			PB__OBJ.inp_date = inp_date;
			PB__OBJ.desc_issue = desc_issue;
			PB__OBJ.priority_code = priority_code;
			PB__OBJ.priority_name = priority_name;
			PB__OBJ.pref_title = pref_title;
			PB__OBJ.given_names = given_names;
			PB__OBJ.surname = surname;
			PB__OBJ.cust_house = cust_house;
			PB__OBJ.cust_suffix = cust_suffix;
			PB__OBJ.street_name = street_name;
			PB__OBJ.type_name = type_name;
			PB__OBJ.locality_name = locality_name;
			PB__OBJ.postcode = postcode;
			PB__OBJ.telephone = telephone;
			PB__OBJ.work_phone = work_phone;
			PB__OBJ.email_address = email_address;
			PB__OBJ.loc_house_no = loc_house_no;
			PB__OBJ.loc_suffix = loc_suffix;
			PB__OBJ.loc_desc = loc_desc;
			PB__OBJ.loc_street = loc_street;
			PB__OBJ.loc_str_type = loc_str_type;
			PB__OBJ.loc_locality = loc_locality;
			PB__OBJ.company = company;
			PB__OBJ.mobile_no = mobile_no;
			PB__OBJ.address_desc = address_desc;
			PB__OBJ.req_inst = req_inst;
			PB__OBJ.provider_no = provider_no;
			PB__OBJ.data_source = data_source;
			PB__OBJ.how_received = how_received;
			PB__OBJ.received_by = received_by;
			PB__OBJ.centre = centre;
			PB__OBJ.responsible_officer = responsible_officer;
			PB__OBJ.status = status;
			PB__OBJ.category = category;
			// The nested object goes through the static ToPB, so a null udf_dets becomes a
			// Null-flagged object rather than a null reference.
			PB__OBJ.udf_dets = request_udf_list.ToPB(WEBSERVICE, udf_dets);
			PB__OBJ.ws_status = ws_status;
			PB__OBJ.ws_message = ws_message;
			PB__OBJ.service_code = service_code;
			PB__OBJ.request_code = request_code;
			PB__OBJ.function_code = function_code;
			PB__OBJ.srf_name = srf_name;
			PB__OBJ.how_received_code = how_received_code;
			PB__OBJ.received_by_code = received_by_code;
			PB__OBJ.waiting_cust = waiting_cust;
			PB__OBJ.resp_officer_code = resp_officer_code;
			PB__OBJ.customer_name = customer_name;
			PB__OBJ.customer_address = customer_address;
			PB__OBJ.location_address = location_address;
			PB__OBJ.req_type_code = req_type_code;
			PB__OBJ.req_type_name = req_type_name;
			PB__OBJ.notify_cust = notify_cust;
			PB__OBJ.service_name = service_name;
			PB__OBJ.request_name = request_name;
			PB__OBJ.function_name = function_name;
			PB__OBJ.name_id = name_id;
			PB__OBJ.address_id = address_id;
			PB__OBJ.location_id = location_id;
			// For a null array, the Null flag is set on the PowerBuilder array already held by
			// PB__OBJ, and nothing is created here.
			if (merit_cust_addr_det == null)
				PB__OBJ.merit_cust_addr_det.Null = true;
			else
			{
				for (CS__IDX = 0;CS__IDX < merit_cust_addr_det.Length;CS__IDX++)
					{
						// Writes are 1-based no matter what lower bound the target has. C# slot 0
						// goes to PowerBuilder index 1, so a 3-element array fills indices 1 to 3.
						PB__OBJ.merit_cust_addr_det[(CS__IDX + 1)] = address_details.ToPB(WEBSERVICE, merit_cust_addr_det[CS__IDX]);
					}
			}
			// Same null handling and 1-based writes as the customer address array.
			if (merit_loc_addr_det == null)
				PB__OBJ.merit_loc_addr_det.Null = true;
			else
			{
				for (CS__IDX = 0;CS__IDX < merit_loc_addr_det.Length;CS__IDX++)
					{
						PB__OBJ.merit_loc_addr_det[(CS__IDX + 1)] = address_details.ToPB(WEBSERVICE, merit_loc_addr_det[CS__IDX]);
					}
			}
			// Name entries are written through name_details.ToPB at CS__IDX + 1.
			if (merit_name_det == null)
				PB__OBJ.merit_name_det.Null = true;
			else
			{
				for (CS__IDX = 0;CS__IDX < merit_name_det.Length;CS__IDX++)
					{
						PB__OBJ.merit_name_det[(CS__IDX + 1)] = name_details.ToPB(WEBSERVICE, merit_name_det[CS__IDX]);
					}
			}
			PB__OBJ.merit_cust_addr = merit_cust_addr;
			PB__OBJ.mert_loc_addr = mert_loc_addr;
			PB__OBJ.facility_id = facility_id;
			// Facility entries follow the same pattern: a Null flag for a null array, otherwise
			// 1-based writes through facility_list_det.ToPB.
			if (facility_det == null)
				PB__OBJ.facility_det.Null = true;
			else
			{
				for (CS__IDX = 0;CS__IDX < facility_det.Length;CS__IDX++)
					{
						PB__OBJ.facility_det[(CS__IDX + 1)] = facility_list_det.ToPB(WEBSERVICE, facility_det[CS__IDX]);
					}
			}
			PB__OBJ.facility_address = facility_address;
			PB__OBJ.req_need_function = req_need_function;
			PB__OBJ.req_priority = req_priority;
			PB__OBJ.req_count_only = req_count_only;
			PB__OBJ.req_note = req_note;
			PB__OBJ.req_auto_help_notes = req_auto_help_notes;
			PB__OBJ.req_name_type = req_name_type;
			PB__OBJ.req_count_ind = req_count_ind;
			PB__OBJ.req_allowance_no = req_allowance_no;
			PB__OBJ.req_on_date = req_on_date;
			PB__OBJ.req_auto_save_attach = req_auto_save_attach;
			PB__OBJ.req_edms_link = req_edms_link;
			PB__OBJ.req_email_notify_message = req_email_notify_message;
			PB__OBJ.req_email_notify_subject = req_email_notify_subject;
			PB__OBJ.req_email_notify_doc = req_email_notify_doc;
			PB__OBJ.req_sms_notify_message = req_sms_notify_message;
			PB__OBJ.func_count_only = func_count_only;
			PB__OBJ.func_priority = func_priority;
			PB__OBJ.func_note = func_note;
			PB__OBJ.func_auto_help_notes = func_auto_help_notes;
			PB__OBJ.func_name_type = func_name_type;
			PB__OBJ.func_count_ind = func_count_ind;
			PB__OBJ.func_allowance_no = func_allowance_no;
			PB__OBJ.func_on_date = func_on_date;
			PB__OBJ.func_auto_save_attach = func_auto_save_attach;
			PB__OBJ.func_edms_link = func_edms_link;
			PB__OBJ.func_email_notify_message = func_email_notify_message;
			PB__OBJ.func_email_notify_subject = func_email_notify_subject;
			PB__OBJ.func_email_notify_doc = func_email_notify_doc;
			PB__OBJ.func_sms_notify_message = func_sms_notify_message;
			PB__OBJ.serv_note = serv_note;
			PB__OBJ.serv_auto_help_notes = serv_auto_help_notes;
			PB__OBJ.name_type = name_type;
			// A null web_attach becomes a Null-flagged object through attach_list.ToPB, and
			// attach_list.FromPB turns that back into null.
			PB__OBJ.web_attach = attach_list.ToPB(WEBSERVICE, web_attach);
			PB__OBJ.show_cust_notify = show_cust_notify;
			PB__OBJ.notify_cust_allocation = notify_cust_allocation;
			PB__OBJ.locn_x_coord = locn_x_coord;
			PB__OBJ.locn_y_coord = locn_y_coord;
			// This is the last field written. The order of the copies matches FromPB, which makes
			// it easier to check both directions against each other.
			PB__OBJ.status_txt = status_txt;
		}
	}
}
