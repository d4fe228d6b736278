// The PowerBuilder structures behind the C# classes of the web services: one class per structure,
// fields of the PB types that the classes' FromPB/ToPB code reads and writes; arrays are created empty.
using Sybase.PowerBuilder;

namespace torlato
{
	/// <summary>
	/// One element of c__action_completed_list.action_completed_det. Every field is a PBString
	/// except help_notes, which is a PBLong.
	/// </summary>
	public class c__action_completed_details : PBStructure
	{
		public PBString service_code;
		public PBString request_code;
		public PBString function_code;
		public PBString assign_code;
		public PBString action_code;
		public PBString action_name;
		public PBString active_ind;
		public PBString status_code;
		public PBString allow_man_ind;
		public PBString true_false_ind;
		public PBString note_ind;
		public PBString resubmit;
		public PBString outcome_finalised;
		public PBString email_notify_message;
		public PBString email_notify_subject;
		public PBString email_notify_doc;
		public PBString sms_notify_message;
		public PBString edit_cust_notify;
		public PBLong help_notes;
	}

	public class c__action_completed_list : PBStructure
	{
		/// <summary>
		/// The elements carry no ws_status of their own, so the list's ws_status and ws_message are
		/// the only status these results have.
		/// </summary>
		public PBArray action_completed_det = new PBUnboundedArray(typeof(c__action_completed_details));
		public PBLong ws_status;
		public PBString ws_message;
		public PBString assign_name;
		public PBString finalised_ind;
		/// <summary>
		/// These list-level fields sit beside the array, holding one value for the whole list and
		/// not one per element.
		/// </summary>
		public PBString action_format;
		public PBString doc_path;
		public PBString doc_filename;
	}

	/// <summary>
	/// The element type of c__officer_action_sum.action_det, c__officer_summary.action_det and
	/// c__previous_action_list.action_dets.
	/// </summary>
	public class c__action_details : PBStructure
	{
		public PBLong action_id;
		public PBLong request_id;
		public PBString action_officer_code;
		public PBString action_officer_name;
		/// <summary>
		/// assign_datetime, outcome_datetime and due_datetime each hold date and time in one
		/// PBDateTime, unlike c__action_intray_details, which has separate date and time fields.
		/// </summary>
		public PBDateTime assign_datetime;
		public PBDateTime outcome_datetime;
		public PBDateTime due_datetime;
		public PBString outcome_code;
		public PBString outcome_name;
		public PBString reason_assigned;
		public PBString reason_assigned_name;
		public PBString status_code;
		public PBString status;
		public PBString finalised_ind;
		public PBString priority_code;
		public PBString priority;
		/// <summary>
		/// position_no and after_pos_no are PBLong here, as in c__request_profile_details, while
		/// c__workflow_details holds positions as PBString.
		/// </summary>
		public PBLong position_no;
		public PBLong after_pos_no;
		public PBString in_time_ind;
		public PBString escalated_ind;
		public PBString division_code;
		public PBString division_name;
		public PBString department_code;
		public PBString department_name;
		public PBString change_due_date;
		public PBString change_action_reqd;
		public PBString change_priority;
		public PBString change_action_officer;
		public PBString skip_time_taken;
		public PBString action_format;
		public PBString action_comments;
		public PBLong ws_status;
		public PBString ws_message;
		public PBString mand_comments_ind;
		public PBLong audit_count;
		public PBString service_code;
		public PBString request_code;
		public PBString function_code;
		public PBString service_name;
		public PBString request_name;
		public PBString function_name;
		public PBString status_intime;
		/// <summary>
		/// An unbounded string array, so each option is a plain string and not a structure.
		/// </summary>
		public PBArray new_status_options = new PBUnboundedStringArray();
		public PBString request_input_officer;
		public PBString previous_action_officer;
		/// <summary>
		/// The counts comments_cnt to previous_actions_cnt are separate PBLong fields; the class
		/// holds no arrays whose sizes they could be checked against.
		/// </summary>
		public PBLong comments_cnt;
		public PBLong attach_cnt;
		public PBLong notifications_cnt;
		public PBLong previous_actions_cnt;
		public PBString edms_autosave_attach;
		public PBString alternate_officer;
		public PBString supervisor;
		public PBString doc_name;
		public PBString escalation_officer;
		public PBDateTime escalation_date;
		public PBDateTime previous_comm_date;
		public PBString previous_comm_officer;
		public PBString previous_act_comment;
	}

	/// <summary>
	/// The element type of c__action_intray_list.action_intray_det and also of
	/// c__request_search_list_v5.request_search_dets, so the v5 search returns rows of the same
	/// shape as the in-tray.
	/// </summary>
	public class c__action_intray_details : PBStructure
	{
		public PBLong request_id;
		public PBLong action_id;
		/// <summary>
		/// assign_date and assign_time are both typed PBDateTime, as are due_date and due_time,
		/// request_date and request_time, and status_date and status_time. c__address_list_details
		/// uses PBDate and PBTime instead.
		/// </summary>
		public PBDateTime assign_date;
		public PBDateTime assign_time;
		public PBDateTime due_date;
		public PBDateTime due_time;
		public PBString priority;
		public PBString assign_name;
		public PBString customer_surname;
		public PBString customer_given_name;
		public PBString service_name;
		public PBString request_name;
		public PBString function_name;
		public PBDateTime request_date;
		public PBDateTime request_time;
		public PBString provider;
		public PBString provider_notified;
		public PBString officer_surname;
		public PBString officer_given_name;
		public PBString division;
		public PBString department_name;
		public PBLong address_id;
		public PBLong location_id;
		public PBString refer_no;
		public PBString user_id;
		public PBString in_time_ind;
		public PBString escalated_ind;
		public PBString posted_ind;
		public PBString finalised_ind;
		public PBDateTime outcome_time;
		public PBString customer_house_no;
		public PBString customer_street_name;
		public PBString customer_street_type;
		public PBString customer_locality_name;
		/// <summary>
		/// The coordinates are strings here, as in c__address_details, so the type enforces no
		/// numeric form or range.
		/// </summary>
		public PBString customer_gis_x_coord;
		public PBString customer_gis_y_coord;
		public PBString status;
		public PBString location_house_no;
		public PBString location_house_suffix;
		public PBString location_street_name;
		public PBString location_street_type;
		public PBString location_locality_name;
		public PBString location_gis_x_coord;
		public PBString location_gis_y_coord;
		public PBString request_description;
		public PBString status_code;
		public PBString action_comment;
		public PBString facility_name;
		public PBString outcome_code;
		public PBString reason_assigned;
		public PBDateTime date_notified;
		public PBDateTime status_date;
		public PBDateTime status_time;
		public PBString count_only;
		public PBString centre_name;
		public PBString location_name;
		public PBString officer_code;
		public PBString with_action;
		public PBString how_received;
		public PBString facility_type;
		public PBString srf;
		public PBLong notes_cnt;
		public PBString escalated_intime;
		public PBString location_address;
		public PBString auto_edms;
		public PBLong name_id;
		public PBString outcome_name;
		public PBString service_code;
		public PBString request_code;
		public PBString function_code;
		public PBString priority_name;
		/// <summary>
		/// outcome_code_list and outcome_name_list are separate string arrays; nothing in the class
		/// keeps their lengths equal or pairs their elements.
		/// </summary>
		public PBArray outcome_code_list = new PBUnboundedStringArray();
		public PBArray outcome_name_list = new PBUnboundedStringArray();
		public PBString company_name;
		public PBString facility_address;
	}

	public class c__action_intray_list : PBStructure
	{
		public PBArray action_intray_det = new PBUnboundedArray(typeof(c__action_intray_details));
		public PBLong ws_status;
		public PBString ws_message;
		/// <summary>
		/// The in-tray bounds are PBDate values, without a time part, unlike the PBDateTime fields
		/// of each row.
		/// </summary>
		public PBDate min_intray_date;
		public PBDate max_intray_date;
	}

	/// <summary>
	/// Apart from the status pair, action_id is the only data this result carries.
	/// </summary>
	public class c__action_manual : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		public PBLong action_id;
	}

	/// <summary>
	/// The element type of c__action_remarks.act_remark_dets. c__request_remark_details has these
	/// eight fields plus action_id, action_name, note_id, note_class and file_name.
	/// </summary>
	public class c__action_remark_details : PBStructure
	{
		public PBString note_type;
		public PBDateTime note_datetime;
		public PBString sub_type;
		public PBString officer;
		public PBString comment;
		public PBString description;
		public PBString attachment;
		public PBString sent_by;
	}

	/// <summary>
	/// Keyed by action_id, where c__request_remarks is keyed by request_id.
	/// </summary>
	public class c__action_remarks : PBStructure
	{
		public PBLong action_id;
		public PBArray act_remark_dets = new PBUnboundedArray(typeof(c__action_remark_details));
		public PBLong ws_status;
		public PBString ws_message;
	}

	/// <summary>
	/// Settings in groups. over_, under_ and atime_ each have act, res, sup, inp and oth officer
	/// flags and a log flag. esc1 has only up_priority and priority. esc2 to esc5 each repeat the
	/// five officer flags, log, esc_ind, over_days, over_hrs, up_priority and priority.
	/// </summary>
	public class c__action_reqd_details : PBStructure
	{
		public PBString service_code;
		public PBString request_code;
		public PBString function_code;
		public PBString assign_code;
		public PBString assign_name;
		public PBString priority_code;
		public PBString action_format;
		public PBString active_ind;
		public PBString escalation_ind;
		/// <summary>
		/// The day and hour limits are PBLong, while every flag in the class is a PBString.
		/// </summary>
		public PBLong if_over_days;
		public PBLong if_over_hrs;
		public PBLong if_under_days;
		public PBLong if_under_hrs;
		public PBString over_act_off;
		public PBString over_res_off;
		public PBString over_sup_off;
		public PBString over_inp_off;
		public PBString over_oth_off;
		public PBString under_act_off;
		public PBString under_res_off;
		public PBString under_sup_off;
		public PBString under_inp_off;
		public PBString under_oth_off;
		public PBString atime_act_off;
		public PBString atime_res_off;
		public PBString atime_sup_off;
		public PBString atime_inp_off;
		public PBString atime_oth_off;
		public PBString over_log;
		public PBString under_log;
		public PBString atime_log;
		/// <summary>
		/// Unlike esc2 to esc5, the esc1 group has no officer flags, log, esc_ind or day and hour
		/// limits.
		/// </summary>
		public PBString esc1_up_priority;
		public PBString esc1_priority;
		/// <summary>
		/// The esc2 group starts here; esc3, esc4 and esc5 repeat the same eleven fields under
		/// their own prefixes.
		/// </summary>
		public PBString esc2_act_off;
		public PBString esc2_res_off;
		public PBString esc2_sup_off;
		public PBString esc2_inp_off;
		public PBString esc2_oth_off;
		public PBString esc2_log;
		public PBString esc2_esc_ind;
		public PBLong esc2_over_days;
		public PBLong esc2_over_hrs;
		public PBString esc2_up_priority;
		public PBString esc2_priority;
		public PBString esc3_act_off;
		public PBString esc3_res_off;
		public PBString esc3_sup_off;
		public PBString esc3_inp_off;
		public PBString esc3_oth_off;
		public PBString esc3_log;
		public PBString esc3_esc_ind;
		public PBLong esc3_over_days;
		public PBLong esc3_over_hrs;
		public PBString esc3_up_priority;
		public PBString esc3_priority;
		public PBString esc4_act_off;
		public PBString esc4_res_off;
		public PBString esc4_sup_off;
		public PBString esc4_inp_off;
		public PBString esc4_oth_off;
		public PBString esc4_log;
		public PBString esc4_esc_ind;
		public PBLong esc4_over_days;
		public PBLong esc4_over_hrs;
		public PBString esc4_up_priority;
		public PBString esc4_priority;
		public PBString esc5_act_off;
		public PBString esc5_res_off;
		public PBString esc5_sup_off;
		public PBString esc5_inp_off;
		public PBString esc5_oth_off;
		public PBString esc5_log;
		public PBString esc5_esc_ind;
		public PBLong esc5_over_days;
		public PBLong esc5_over_hrs;
		public PBString esc5_up_priority;
		public PBString esc5_priority;
		public PBString allow_man_ind;
	}

	public class c__action_reqd_list : PBStructure
	{
		/// <summary>
		/// The element type is c__action_reqd_details; the array is created empty with the list.
		/// </summary>
		public PBArray action_reqd_det = new PBUnboundedArray(typeof(c__action_reqd_details));
		public PBLong ws_status;
		public PBString ws_message;
	}

	/// <summary>
	/// The element type of the address arrays in c__allocation_input, c__name_details,
	/// c__name_summary, c__request_details, c__request_details_sb and c__request_input, and of the
	/// two MERIT address lists of c__web_input_details. web_input_address reads only the first
	/// element of an array.
	/// </summary>
	public class c__address_details : PBStructure
	{
		/// <summary>
		/// web_input_address does not read this field. The address it writes is the one named by
		/// c__allocation_input.address_id or location_id, else the request's current link, else a
		/// new row.
		/// </summary>
		public PBLong address_id;
		public PBString house_number;
		public PBString house_suffix;
		public PBString street_name;
		public PBString street_type;
		public PBString locality;
		public PBString postcode;
		public PBString property_no;
		/// <summary>
		/// Both coordinates are passed as strings straight into gis_x_coord and gis_y_coord.
		/// </summary>
		public PBString gis_x_coord;
		public PBString gis_y_coord;
		public PBLong address_ctr;
		public PBString melway_map;
		public PBString melway_ref;
		/// <summary>
		/// For a new location link, web_input_address copies this value into
		/// request_address.address_type, or null when it is blank. A customer link is always typed
		/// 'C', whatever this holds.
		/// </summary>
		public PBString address_type;
		public PBString address_desc;
		public PBString address_type_code;
		public PBLong ws_status;
		public PBString ws_message;
		public PBString confidential;
		/// <summary>
		/// Written with the other address columns whenever details are applied, so a blank value
		/// here overwrites the stored one.
		/// </summary>
		public PBString area_group;
		public PBString municipality;
		public PBString road_type;
		public PBString road_responsibility;
		public PBLong street_id;
		public PBLong facility_id;
		/// <summary>
		/// Each element is a c__udf_details, the same type used by the request and name answer
		/// lists.
		/// </summary>
		public PBArray udf_dets = new PBUnboundedArray(typeof(c__udf_details));
	}

	/// <summary>
	/// The element type of c__address_history_list.address_history_dets.
	/// </summary>
	public class c__address_history_details : PBStructure
	{
		public PBLong request_id;
		public PBDate request_date;
		public PBDate due_date;
		public PBString service_name;
		public PBString request_name;
		public PBString function_name;
		public PBString service_code;
		public PBString request_code;
		public PBString function_code;
		public PBString finalised_ind;
		public PBString count_only;
		public PBString house_number;
		public PBString house_suffix;
		public PBString street_name;
		public PBString street_type;
		public PBString locality_name;
		public PBString postcode;
		public PBString location;
		public PBString customer_name;
		/// <summary>
		/// property_no is a PBLong here, but a PBString in c__address_details and
		/// c__address_list_details.
		/// </summary>
		public PBLong property_no;
	}

	public class c__address_history_list : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		public PBArray address_history_dets = new PBUnboundedArray(typeof(c__address_history_details));
		/// <summary>
		/// total_count and auto_show_count are separate from the array, so the array's size need
		/// not equal either.
		/// </summary>
		public PBLong total_count;
		public PBLong auto_show_count;
		public PBString request_open_close;
	}

	public class c__address_list : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		public PBArray address_list_dets = new PBUnboundedArray(typeof(c__address_list_details));
	}

	/// <summary>
	/// Dates and times are split into PBDate and PBTime pairs, unlike the PBDateTime pairs of
	/// c__action_intray_details.
	/// </summary>
	public class c__address_list_details : PBStructure
	{
		public PBLong address_id;
		public PBString street_number;
		public PBString street_suffix;
		public PBString street_name;
		public PBString street_type;
		public PBString locality;
		public PBString address_description;
		public PBString x_coord;
		public PBString y_coord;
		public PBString customer_surname;
		public PBString customer_given;
		public PBLong request_id;
		public PBString service_name;
		public PBString request_name;
		public PBString function_name;
		public PBDate request_date;
		public PBTime request_time;
		public PBDate due_date;
		public PBTime due_time;
		public PBDate status_date;
		public PBTime status_time;
		public PBString provider_name;
		public PBString status_name;
		public PBString priority;
		public PBString finalised;
		public PBString count_only;
		public PBString escalated;
		public PBString division_name;
		public PBString department_name;
		public PBString officer_name;
		public PBString intime;
		public PBString property_no;
		public PBString road_responsible;
		public PBString full_address;
		public PBLong address_ctr;
		public PBString postcode;
	}

	/// <summary>
	/// Each date filter is a from/to pair of PBDate, for the request, due and status dates.
	/// </summary>
	public class c__address_list_input : PBStructure
	{
		public PBString street_number;
		public PBString street_suffix;
		public PBString street_name;
		public PBString street_type;
		public PBString locality;
		public PBString property_no;
		public PBString road_resp;
		public PBString addr_desc;
		public PBString x_coord;
		public PBString y_coord;
		public PBLong request_id;
		public PBString priority_code;
		public PBString status_code;
		public PBString division_code;
		public PBString department_code;
		public PBString provider;
		public PBString service_code;
		public PBString request_code;
		public PBString function_code;
		public PBDate request_date_from;
		public PBDate request_date_to;
		public PBDate due_date_from;
		public PBDate due_date_to;
		public PBDate status_date_from;
		public PBDate status_date_to;
	}

	/// <summary>
	/// The element type of c__address_lookup_result.address_list.
	/// </summary>
	public class c__address_lookup_det : PBStructure
	{
		public PBLong address_id;
		public PBString house_number;
		public PBString house_suffix;
		public PBString street_name;
		public PBString street_type;
		public PBString locality;
		public PBString postcode;
		public PBString property_no;
		public PBLong address_ctr;
		public PBString confidential;
		public PBString origin_code;
		public PBString origin_name;
		public PBString unit_no;
		public PBString street_suffix;
	}

	public class c__address_lookup_result : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		/// <summary>
		/// The array is named address_list but holds c__address_lookup_det elements, not
		/// c__address_list.
		/// </summary>
		public PBArray address_list = new PBUnboundedArray(typeof(c__address_lookup_det));
	}

	/// <summary>
	/// Every search field is a PBString, including house_number and property_number.
	/// </summary>
	public class c__address_search : PBStructure
	{
		public PBString house_number;
		public PBString full_address;
		public PBString street_name;
		public PBString street_type;
		public PBString locality;
		public PBString postcode;
		public PBString property_number;
		public PBString area_group;
	}

	/// <summary>
	/// Begins with the fields of c__address_details from address_id to road_responsibility, with
	/// area_name added after area_group. It then nests name, request, animal, facility, audit,
	/// notes, udf, alias and notice arrays.
	/// </summary>
	public class c__address_summary : PBStructure
	{
		public PBLong address_id;
		public PBString house_number;
		public PBString house_suffix;
		public PBString street_name;
		public PBString street_type;
		public PBString locality;
		public PBString postcode;
		public PBString property_no;
		public PBString gis_x_coord;
		public PBString gis_y_coord;
		public PBLong address_ctr;
		public PBString melway_map;
		public PBString melway_ref;
		public PBString address_type;
		public PBString address_desc;
		public PBString address_type_code;
		public PBLong ws_status;
		public PBString ws_message;
		public PBString confidential;
		public PBString area_group;
		public PBString area_name;
		public PBString municipality;
		public PBString road_type;
		public PBString road_responsibility;
		public PBArray name_dets = new PBUnboundedArray(typeof(c__name_details));
		public PBArray req_dets = new PBUnboundedArray(typeof(c__request_details));
		public PBArray animal_dets = new PBUnboundedArray(typeof(c__animal_details));
		public PBArray fac_dets = new PBUnboundedArray(typeof(c__facility_details));
		public PBArray audit_dets = new PBUnboundedArray(typeof(c__audit_details));
		public PBLong street_id;
		public PBLong facility_id;
		public PBString address_notes;
		public PBString mapkey;
		public PBLong assoc_cnt;
		public PBLong alias_cnt;
		public PBLong attrib_cnt;
		public PBLong property_count;
		public PBString addr_line_1;
		public PBString addr_line_2;
		public PBString assessment_no;
		public PBString customer_name;
		public PBLong name_id;
		/// <summary>
		/// request_ids and the nine req_ arrays after it are separate arrays of long, string and
		/// datetime elements; nothing in the class keeps their lengths equal.
		/// </summary>
		public PBArray request_ids = new PBUnboundedLongArray();
		public PBArray req_completed = new PBUnboundedStringArray();
		public PBArray req_recvd_date = new PBUnboundedDateTimeArray();
		public PBArray req_due_date = new PBUnboundedDateTimeArray();
		public PBArray req_srf = new PBUnboundedStringArray();
		public PBArray req_names = new PBUnboundedStringArray();
		public PBArray req_officer_name = new PBUnboundedStringArray();
		public PBArray req_officer_code = new PBUnboundedStringArray();
		public PBArray req_intime = new PBUnboundedStringArray();
		public PBArray req_addr_type = new PBUnboundedStringArray();
		public PBLong udf_cnt;
		public PBArray notes_dets = new PBUnboundedArray(typeof(c__notes_details));
		public PBLong notes_cnt;
		public PBArray udf_dets = new PBUnboundedArray(typeof(c__udf_details));
		public PBArray alias_dets = new PBUnboundedArray(typeof(c__st_proprating_alias));
		public PBArray notice_dets = new PBUnboundedArray(typeof(c__st_proprating_notices));
		/// <summary>
		/// A single nested structure, created with each instance rather than held in an array.
		/// </summary>
		public c__st_proprating_property property_dets = new c__st_proprating_property();
		public PBLong audit_cnt;
		public PBLong request_cnt;
		/// <summary>
		/// A second status pair, besides ws_status and ws_message, carried in the same result.
		/// </summary>
		public PBLong prop_db_status;
		public PBString prop_db_message;
	}

	public class c__address_types_details : PBStructure
	{
		public PBString address_type;
		public PBString address_type_desc;
	}

	public class c__address_types_list : PBStructure
	{
		public PBArray address_types_det = new PBUnboundedArray(typeof(c__address_types_details));
		public PBLong ws_status;
		public PBString ws_message;
	}

	/// <summary>
	/// The element type of c__adhoc_officer_list.officer_det,
	/// c__function_types_details.adhoc_officers, c__request_types_details.adhoc_officers and
	/// c__request_input.adhoc_officer.
	/// </summary>
	public class c__adhoc_officer_det : PBStructure
	{
		public PBLong position_no;
		public PBString action_reqd;
		public PBString officer;
	}

	/// <summary>
	/// The same three fields as c__adhoc_officer_det plus prompt_for_time; it is the element type
	/// of c__request_mandatory_fields.officer_det.
	/// </summary>
	public class c__adhoc_officer_input : PBStructure
	{
		public PBLong position_no;
		public PBString action_reqd;
		public PBString officer;
		public PBString prompt_for_time;
	}

	public class c__adhoc_officer_list : PBStructure
	{
		public PBArray officer_det = new PBUnboundedArray(typeof(c__adhoc_officer_det));
		public PBString ws_message;
		public PBLong ws_status;
		/// <summary>
		/// adhoc_count is a separate PBLong, so nothing ties it to the size of officer_det.
		/// </summary>
		public PBLong adhoc_count;
	}

	/// <summary>
	/// c__st_proprating_alias has the same shape, but with description in place of alias_desc.
	/// </summary>
	public class c__alias_det_details : PBStructure
	{
		public PBLong alias_ctr;
		public PBString alias_type;
		public PBString alias_desc;
		public PBString alias_txt;
	}

	public class c__alias_det_list : PBStructure
	{
		public PBArray alias_det_det = new PBUnboundedArray(typeof(c__alias_det_details));
		public PBLong ws_status;
		public PBString ws_message;
		public PBLong address_id;
	}

	/// <summary>
	/// c__attrib_sum_details adds form_name and key_name to these six fields, and
	/// c__assoc_sum_details adds those and more.
	/// </summary>
	public class c__alias_sum_details : PBStructure
	{
		public PBString type_txt;
		public PBString type_desc;
		public PBLong type_cnt;
		public PBString type_key;
		public PBString status_ind;
		public PBLong type_code;
	}

	public class c__alias_sum_list : PBStructure
	{
		public PBArray alias_sum_det = new PBUnboundedArray(typeof(c__alias_sum_details));
		public PBLong ws_status;
		public PBString ws_message;
		public PBLong address_id;
	}

	/// <summary>
	/// The argument of ws_update_web_input. A blank string, or an id of zero or less with an empty
	/// details array, leaves that part of the request as it is.
	/// </summary>
	public class c__allocation_input : PBStructure
	{
		/// <summary>
		/// The three codes are checked together against function_type, and applied, only when
		/// service_code is non-blank.
		/// </summary>
		public PBString service_code;
		public PBString request_code;
		public PBString function_code;
		/// <summary>
		/// provider_no goes to request.provider_code. Like every string below that names a request
		/// column, it is skipped when blank and written and audited only when it differs from the
		/// stored text.
		/// </summary>
		public PBString provider_no;
		public PBString how_received_code;
		/// <summary>
		/// ref_no is written to request.refer_no.
		/// </summary>
		public PBString ref_no;
		public PBString priority_code;
		/// <summary>
		/// issue_desc is written to request.request_description, which web_input_sql returns as
		/// desc_issue.
		/// </summary>
		public PBString issue_desc;
		public PBString awaiting_customer;
		/// <summary>
		/// Written to request.notify_customer_ind, which web_input_sql returns as notify_cust.
		/// </summary>
		public PBString notify_customer_on_allocation;
		/// <summary>
		/// Above zero, it must exist in names, else the call is refused with "Unknown customer: "
		/// and the id. It then replaces the request's first customer link and the name id on that
		/// customer's request_address rows.
		/// </summary>
		public PBLong name_id;
		/// <summary>
		/// Above zero, it must exist in address and becomes the request's first customer ('C')
		/// address link.
		/// </summary>
		public PBLong address_id;
		/// <summary>
		/// Above zero, it must exist in address and becomes the first link whose type is not 'C'.
		/// </summary>
		public PBLong location_id;
		/// <summary>
		/// req_type is written to request.request_type_code.
		/// </summary>
		public PBString req_type;
		public PBLong facility_id;
		/// <summary>
		/// Read only when address_id is zero or less, and then only its first element.
		/// </summary>
		public PBArray address_det = new PBUnboundedArray(typeof(c__address_details));
		/// <summary>
		/// Read only when location_id is zero or less, and then only its first element.
		/// </summary>
		public PBArray location_det = new PBUnboundedArray(typeof(c__address_details));
		/// <summary>
		/// Read only when name_id is zero or less. Its first element overwrites the name fields of
		/// the current customer, or of a new names row when the request has none.
		/// </summary>
		public PBArray customer_det = new PBUnboundedArray(typeof(c__customer_name_details));
		/// <summary>
		/// The same array object is handed to store_udfs inside a new c__request_udf_list; it is
		/// not copied.
		/// </summary>
		public PBArray udf_dets = new PBUnboundedArray(typeof(c__udf_details));
	}

	/// <summary>
	/// The element type of c__address_summary.animal_dets, c__animal_list.animal_dets and
	/// c__name_details.animal_dets.
	/// </summary>
	public class c__animal_details : PBStructure
	{
		public PBString animal_no;
		public PBString animal_type;
		public PBString licence_no;
		/// <summary>
		/// dob is a PBDate while reg_date and the later dates are PBDateTime; age is held as a
		/// string.
		/// </summary>
		public PBDate dob;
		public PBString age;
		public PBString status;
		public PBString animal_name;
		public PBString desexed;
		public PBString breed;
		public PBString colour;
		public PBString gender;
		public PBString chip_no;
		public PBString owner_name;
		public PBString owner_home_phone;
		public PBString owner_mobile;
		public PBString owner_work_phone;
		public PBString property_no;
		public PBString address;
		public PBLong ws_status;
		public PBString ws_message;
		/// <summary>
		/// The @ escapes the C# keyword, so the field's name is class.
		/// </summary>
		public PBString @class;
		public PBString stage;
		public PBString description;
		public PBDateTime reg_date;
		public PBString renewal_period;
		public PBDateTime license_expiry_date;
		public PBString owner_surname;
		public PBString owner_email;
		public PBString owner_key;
		public PBDateTime next_reg_date;
		public PBDateTime first_mon_after_next_roll;
		public PBDateTime date_today;
		public PBDateTime date_first_licenced;
	}

	public class c__animal_list : PBStructure
	{
		public PBArray animal_dets = new PBUnboundedArray(typeof(c__animal_details));
		public PBLong ws_status;
		public PBString ws_message;
	}

	public class c__annual_allowance_details : PBStructure
	{
		/// <summary>
		/// address_id and ws_status are PBInt here, where most structures use PBLong for both.
		/// </summary>
		public PBInt address_id;
		public PBString property_no;
		public PBString address_details;
		/// <summary>
		/// allowance_history and available_allowance share the element type
		/// c__annual_allowance_history.
		/// </summary>
		public PBArray allowance_history = new PBUnboundedArray(typeof(c__annual_allowance_history));
		public PBString ws_message;
		public PBInt ws_status;
		public PBString available_text;
		public PBString srf_description;
		public PBLong annual_allowance_count;
		public PBLong available_count;
		public PBArray available_allowance = new PBUnboundedArray(typeof(c__annual_allowance_history));
	}

	public class c__annual_allowance_history : PBStructure
	{
		/// <summary>
		/// number_used and available_cnt are strings while the monthly counts are PBLong.
		/// </summary>
		public PBString srf_description;
		public PBString allowance_date;
		public PBString number_used;
		public PBString allowance_datetime;
		public PBString service_code;
		public PBString request_code;
		public PBString function_code;
		public PBString available_cnt;
		/// <summary>
		/// Twelve PBLong counts named jan_cnt to dec_cnt; c__req_vol_mth_year_details spells June
		/// and July as june_cnt and july_cnt instead.
		/// </summary>
		public PBLong jan_cnt;
		public PBLong feb_cnt;
		public PBLong mar_cnt;
		public PBLong apr_cnt;
		public PBLong may_cnt;
		public PBLong jun_cnt;
		public PBLong jul_cnt;
		public PBLong aug_cnt;
		public PBLong sep_cnt;
		public PBLong oct_cnt;
		public PBLong nov_cnt;
		public PBLong dec_cnt;
	}

	public class c__appoint_details : PBStructure
	{
		public PBDateTime appoint_datetime;
		public PBString appoint_type;
		public PBString appoint_reason;
		public PBString appoint_location;
		public PBString appoint_guid;
	}

	public class c__appoint_input : PBStructure
	{
		public PBString appoint_date_guid;
		public PBString appoint_comment;
		/// <summary>
		/// appoint_attach and appoint_attach_desc are separate string arrays; nothing in the class
		/// pairs their elements.
		/// </summary>
		public PBArray appoint_attach = new PBUnboundedStringArray();
		public PBDateTime appoint_datetime;
		public PBArray appoint_attach_desc = new PBUnboundedStringArray();
		public PBString appoint_guid;
	}

	public class c__appoint_list : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		public PBArray appoint_dets = new PBUnboundedArray(typeof(c__appoint_details));
	}

	public class c__appt_date_list : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		public PBArray appt_datetime_dets = new PBUnboundedArray(typeof(c__appt_datetime_details));
		public PBString appt_location;
	}

	/// <summary>
	/// One date with its times. appt_time holds PBTime values and appt_date_guid holds strings, in
	/// separate arrays.
	/// </summary>
	public class c__appt_datetime_details : PBStructure
	{
		public PBDate appt_date;
		/// <summary>
		/// The element type is PBTime itself, not a structure, set through typeof, unlike the
		/// dedicated string and long array classes used elsewhere.
		/// </summary>
		public PBArray appt_time = new PBUnboundedArray(typeof(PBTime));
		public PBArray appt_date_guid = new PBUnboundedStringArray();
	}

	/// <summary>
	/// Used both for c__appt_type_rsn_list.appt_reason_dets and for appt_type_dets.
	/// </summary>
	public class c__appt_type_rsn_details : PBStructure
	{
		public PBString code_code;
		public PBString code_desc;
	}

	public class c__appt_type_rsn_list : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		public PBArray appt_reason_dets = new PBUnboundedArray(typeof(c__appt_type_rsn_details));
		public PBArray appt_type_dets = new PBUnboundedArray(typeof(c__appt_type_rsn_details));
	}

	public class c__assoc_det_details : PBStructure
	{
		/// <summary>
		/// Ten generic string columns, data_txt01 to data_txt10; c__assoc_det_list.tag_txt is a
		/// separate string array beside them.
		/// </summary>
		public PBString data_txt01;
		public PBString data_txt02;
		public PBString data_txt03;
		public PBString data_txt04;
		public PBString data_txt05;
		public PBString data_txt06;
		public PBString data_txt07;
		public PBString data_txt08;
		public PBString data_txt09;
		public PBString data_txt10;
	}

	public class c__assoc_det_list : PBStructure
	{
		public PBArray assoc_det_det = new PBUnboundedArray(typeof(c__assoc_det_details));
		public PBLong ws_status;
		public PBString ws_message;
		public PBLong address_id;
		public PBArray tag_txt = new PBUnboundedStringArray();
	}

	/// <summary>
	/// Has the six fields of c__alias_sum_details, then form_name, key_name, type_text, assoc_type,
	/// property_no, sys_name, address_ctr and name_ctr. Both type_txt and type_text are present.
	/// </summary>
	public class c__assoc_sum_details : PBStructure
	{
		public PBString type_txt;
		public PBString type_desc;
		public PBLong type_cnt;
		public PBString type_key;
		public PBString status_ind;
		public PBLong type_code;
		public PBString form_name;
		public PBString key_name;
		public PBString type_text;
		public PBString assoc_type;
		public PBString property_no;
		public PBString sys_name;
		public PBLong address_ctr;
		public PBLong name_ctr;
	}

	public class c__assoc_sum_list : PBStructure
	{
		public PBArray assoc_sum_det = new PBUnboundedArray(typeof(c__assoc_sum_details));
		public PBLong ws_status;
		public PBString ws_message;
		public PBLong address_id;
	}

	/// <summary>
	/// The element type of c__attach_list.attach_dets and of the attachment arrays of
	/// c__bulk_action_complete_offline, c__new_request, c__notes_details and c__notes_input.
	/// </summary>
	public class c__attach_details : PBStructure
	{
		/// <summary>
		/// web_attachments tests this path with File.Exists on the machine running the service. A
		/// relative path is resolved against the process's working directory, and a missing file
		/// leaves attach_content unset.
		/// </summary>
		public PBString document_path;
		/// <summary>
		/// Filled from remark.description by the alias in web_attachments.
		/// </summary>
		public PBString attachment_description;
		/// <summary>
		/// Holds the whole file as base 64, four characters for every three bytes, rounded up. For
		/// example, a 3000-byte file gives 4000 characters and a 10-byte file gives 16.
		/// </summary>
		public PBString attach_content;
		public PBDateTime note_datetime;
		/// <summary>
		/// Filled from remark.officer by the alias in web_attachments.
		/// </summary>
		public PBString officer_code;
		public PBString file_name;
		public PBString error_msg;
	}

	public class c__attach_list : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		public PBArray attach_dets = new PBUnboundedArray(typeof(c__attach_details));
		/// <summary>
		/// web_attachments sets this to c__traveller.attachment_folder after reading the files,
		/// whether or not any were found.
		/// </summary>
		public PBString file_path;
	}

	/// <summary>
	/// Thirty label and value pairs, fld_01_txt and fld_01_data through fld_30_txt and fld_30_data,
	/// all PBString.
	/// </summary>
	public class c__attrib_det_details : PBStructure
	{
		public PBLong attrib_ctr;
		public PBString desc_txt;
		public PBString fld_01_txt;
		public PBString fld_01_data;
		public PBString fld_02_txt;
		public PBString fld_02_data;
		public PBString fld_03_txt;
		public PBString fld_03_data;
		public PBString fld_04_txt;
		public PBString fld_04_data;
		public PBString fld_05_txt;
		public PBString fld_05_data;
		public PBString fld_06_txt;
		public PBString fld_06_data;
		public PBString fld_07_txt;
		public PBString fld_07_data;
		public PBString fld_08_txt;
		public PBString fld_08_data;
		public PBString fld_09_txt;
		public PBString fld_09_data;
		public PBString fld_10_txt;
		public PBString fld_10_data;
		public PBString fld_11_txt;
		public PBString fld_11_data;
		public PBString fld_12_txt;
		public PBString fld_12_data;
		public PBString fld_13_txt;
		public PBString fld_13_data;
		public PBString fld_14_txt;
		public PBString fld_14_data;
		public PBString fld_15_txt;
		public PBString fld_15_data;
		public PBString fld_16_txt;
		public PBString fld_16_data;
		public PBString fld_17_txt;
		public PBString fld_17_data;
		public PBString fld_18_txt;
		public PBString fld_18_data;
		public PBString fld_19_txt;
		public PBString fld_19_data;
		public PBString fld_20_txt;
		public PBString fld_20_data;
		public PBString fld_21_txt;
		public PBString fld_21_data;
		public PBString fld_22_txt;
		public PBString fld_22_data;
		public PBString fld_23_txt;
		public PBString fld_23_data;
		public PBString fld_24_txt;
		public PBString fld_24_data;
		public PBString fld_25_txt;
		public PBString fld_25_data;
		public PBString fld_26_txt;
		public PBString fld_26_data;
		public PBString fld_27_txt;
		public PBString fld_27_data;
		public PBString fld_28_txt;
		public PBString fld_28_data;
		public PBString fld_29_txt;
		public PBString fld_29_data;
		public PBString fld_30_txt;
		public PBString fld_30_data;
	}

	public class c__attrib_det_list : PBStructure
	{
		public PBArray attrib_det_det = new PBUnboundedArray(typeof(c__attrib_det_details));
		public PBLong ws_status;
		public PBString ws_message;
		public PBLong address_id;
	}

	/// <summary>
	/// The same fields as c__alias_sum_details plus form_name and key_name.
	/// </summary>
	public class c__attrib_sum_details : PBStructure
	{
		public PBString type_txt;
		public PBString type_desc;
		public PBLong type_cnt;
		public PBString type_key;
		public PBString status_ind;
		public PBLong type_code;
		public PBString form_name;
		public PBString key_name;
	}

	public class c__attrib_sum_list : PBStructure
	{
		public PBArray attrib_sum_det = new PBUnboundedArray(typeof(c__attrib_sum_details));
		public PBLong ws_status;
		public PBString ws_message;
		public PBLong address_id;
	}

	/// <summary>
	/// The element type of c__address_summary.audit_dets, c__audit_list.audit_dets,
	/// c__name_details.audit_dets and c__name_summary.audit_dets. Every field is a string except
	/// audit_date.
	/// </summary>
	public class c__audit_details : PBStructure
	{
		public PBDateTime audit_date;
		public PBString audit_field;
		public PBString audit_operation;
		/// <summary>
		/// before_data and after_data are strings, whatever type the audited value had.
		/// </summary>
		public PBString before_data;
		public PBString after_data;
		public PBString audit_officer;
		public PBString audit_type;
		public PBString audit_description;
		public PBString audit_level;
	}

	public class c__audit_list : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		public PBArray audit_dets = new PBUnboundedArray(typeof(c__audit_details));
	}

	public class c__booking_details : PBStructure
	{
		public PBDate booking_date;
		public PBLong available_count;
		public PBLong booked_count;
		public PBString service_stopped;
		public PBString reason;
	}

	public class c__booking_list : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		public PBArray booking_dets = new PBUnboundedArray(typeof(c__booking_details));
		public PBString address;
		public PBString service_request_function;
		public PBString area;
		public PBString sub_area;
		public PBString provider;
		public PBLong max_count;
		public PBString response;
		/// <summary>
		/// The include_ flags are strings, as are the matching flags in c__bookings_info.
		/// </summary>
		public PBString include_sunday;
		public PBString include_saturday;
		public PBString include_holidays;
		public PBString include_sholidays;
	}

	public class c__booking_requests : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		/// <summary>
		/// The element type is c__request_header, as in c__edms_request_list, c__outlook_actions
		/// and c__name_summary.
		/// </summary>
		public PBArray requests = new PBUnboundedArray(typeof(c__request_header));
	}

	public class c__bookings_info : PBStructure
	{
		public PBString service_code;
		public PBString request_code;
		public PBString function_code;
		public PBString area_code;
		public PBString provider_code;
		public PBString booking_type;
		/// <summary>
		/// next_book_date is a PBString, not a date type.
		/// </summary>
		public PBString next_book_date;
		public PBString srf_name;
		public PBString area_name;
		public PBString sub_area;
		public PBString provider;
		public PBLong max_count;
		public PBString response;
		public PBString include_sunday;
		public PBString include_saturday;
		public PBString include_holidays;
		public PBString include_sholidays;
		public PBString calendar_code;
		public PBString calendar_name;
	}

	public class c__bookings_list : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		public PBArray bookings = new PBUnboundedArray(typeof(c__bookings_info));
	}

	public class c__bookmarks : PBStructure
	{
		public PBString bookmark_name;
		public PBString bookmark_data;
	}

	/// <summary>
	/// action_id, request_id, adhoc_officer, position_no and prompt_for_time are separate arrays,
	/// while completed_code, comments and completed_date are single values.
	/// c__bulk_action_complete_offline turns completed_code and comments into arrays and adds
	/// attach_det.
	/// </summary>
	public class c__bulk_action_complete : PBStructure
	{
		public PBArray action_id = new PBUnboundedLongArray();
		public PBArray request_id = new PBUnboundedLongArray();
		public PBString completed_code;
		public PBString comments;
		public PBDateTime completed_date;
		public PBArray adhoc_officer = new PBUnboundedStringArray();
		public PBArray position_no = new PBUnboundedLongArray();
		/// <summary>
		/// prompt_for_time holds datetimes here, but strings in c__completed_action and
		/// c__next_action_details.
		/// </summary>
		public PBArray prompt_for_time = new PBUnboundedDateTimeArray();
		public PBString bypass;
	}

	public class c__bulk_action_complete_offline : PBStructure
	{
		public PBArray action_id = new PBUnboundedLongArray();
		public PBArray request_id = new PBUnboundedLongArray();
		public PBArray completed_code = new PBUnboundedStringArray();
		public PBArray comments = new PBUnboundedStringArray();
		public PBDateTime completed_date;
		public PBArray adhoc_officer = new PBUnboundedStringArray();
		public PBArray position_no = new PBUnboundedLongArray();
		public PBArray prompt_for_time = new PBUnboundedDateTimeArray();
		public PBString bypass;
		public PBArray attach_det = new PBUnboundedArray(typeof(c__attach_details));
	}

	public class c__bus_category_det : PBStructure
	{
		public PBString bus_cat_code;
		public PBString bus_cat_level1;
		public PBString bus_cat_level2;
		public PBString bus_cat_level3;
		public PBString active_ind;
	}

	public class c__bus_category_list : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		public PBArray bus_categories = new PBUnboundedArray(typeof(c__bus_category_det));
	}

	public class c__bus_dir_input : PBStructure
	{
		public PBString bus_name;
		public PBString bus_house_no;
		public PBString bus_street_name;
		public PBString bus_street_type;
		public PBString bus_postcode;
		public PBString bus_heard;
		public PBString bus_suburb;
		public PBString bus_telephone;
		public PBString bus_mobile;
		public PBString bus_work;
	}

	/// <summary>
	/// Carries a subset of the c__business_details fields and is the element type of
	/// c__business_list.business_det.
	/// </summary>
	public class c__bus_list_dets : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		public PBString po_suburb;
		public PBString web_url;
		public PBString category_1;
		public PBString status_ind;
		public PBLong name_id;
		public PBString email_address;
		public PBString telephone;
		public PBString company_name;
	}

	/// <summary>
	/// Holds the current company_name, telephone and email_address beside old_company_name,
	/// old_telephone and old_email_address.
	/// </summary>
	public class c__business_details : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		public PBString po_addr_1;
		public PBString po_addr_2;
		public PBString po_suburb;
		public PBString po_pcode;
		public PBString web_url;
		public PBString service_desc;
		public PBString company_desc;
		public PBString category_1;
		public PBString category_2;
		public PBString category_3;
		public PBString category_4;
		public PBString pay_cash;
		public PBString pay_cheque;
		public PBString pay_eftpos;
		public PBString pay_visa;
		public PBString pay_master;
		public PBString pay_amex;
		public PBString pay_bpay;
		public PBString pay_ppal;
		public PBString business_logo;
		public PBString status_ind;
		public PBString user_id;
		public PBString ebulletin_ind;
		public PBString search_string;
		public PBLong name_id;
		public PBString email_address;
		public PBString telephone;
		public PBString company_name;
		public PBString cat_1_string;
		public PBString cat_2_string;
		public PBString cat_3_string;
		public PBString cat_4_string;
		public PBString old_company_name;
		public PBString old_telephone;
		public PBString old_email_address;
		public PBString password;
		public PBString surname;
		public PBString given_names;
		public PBString mobile_no;
	}

	public class c__business_list : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		public PBArray business_det = new PBUnboundedArray(typeof(c__bus_list_dets));
	}

	/// <summary>
	/// The element type of c__category_list.categories.
	/// </summary>
	public class c__category_det : PBStructure
	{
		public PBString category;
		public PBString category_id;
		public PBString active_ind;
		public PBString category_desc;
		public PBString category_url;
		/// <summary>
		/// A single nested c__category_field_options, created with each instance.
		/// </summary>
		public c__category_field_options category_field_opt = new c__category_field_options();
		public PBString bypass;
		public PBString show_ind;
		public PBString category_group;
		/// <summary>
		/// payment_amt is a PBLong, not a decimal.
		/// </summary>
		public PBLong payment_amt;
		public PBLong kbase_id;
	}

	/// <summary>
	/// Every field is a string flag or label; the mand_ fields and the show_ fields are separate
	/// sets.
	/// </summary>
	public class c__category_field_options : PBStructure
	{
		public PBString mand_description;
		public PBString mand_loc_unit_no;
		public PBString mand_loc_street_no;
		public PBString mand_loc_street_name;
		public PBString mand_loc_type_name;
		public PBString mand_loc_suburb;
		public PBString mand_loc_postcode;
		public PBString mand_loc_additional_desc;
		public PBString mand_cust_unit_no;
		public PBString mand_cust_street_no;
		public PBString mand_cust_street_name;
		public PBString mand_cust_type_name;
		public PBString mand_cust_suburb;
		public PBString mand_cust_postcode;
		public PBString mand_cust_additional_desc;
		public PBString mand_cust_title;
		public PBString mand_cust_givenname;
		public PBString mand_cust_surname;
		public PBString mand_phone_no;
		public PBString mand_work_no;
		public PBString mand_mobile_no;
		public PBString mand_company;
		public PBString mand_contact_no;
		public PBString mand_email_address;
		public PBString show_description;
		public PBString show_attachment;
		public PBString show_loc_address;
		public PBString show_cust_name;
		public PBString show_cust_address;
		public PBString description_fld_name;
		public PBString cust_addr_head_name;
		public PBString loc_addr_head_name;
		public PBString mand_attach;
		public PBString show_cust_addr_desc;
		public PBString show_loc_addr_desc;
		public PBString show_cust_title;
		public PBString show_cust_given;
		public PBString show_cust_surname;
		public PBString show_cust_phone;
		public PBString show_cust_work;
		public PBString show_cust_mobile;
		public PBString show_cust_email;
		public PBString show_cust_company;
		public PBString show_cust_notify;
	}

	public class c__category_list : PBStructure
	{
		public PBArray categories = new PBUnboundedArray(typeof(c__category_det));
		public PBString ws_message;
		public PBLong ws_status;
	}

	public class c__centre_details : PBStructure
	{
		public PBString centre_code;
		public PBString centre_name;
	}

	public class c__centre_list : PBStructure
	{
		public PBArray centre_det = new PBUnboundedArray(typeof(c__centre_details));
		public PBLong ws_status;
		public PBString ws_message;
	}

	public class c__chat_input : PBStructure
	{
		public PBString to_officer;
		public PBString chat_txt;
	}

	public class c__chat_log_details : PBStructure
	{
		public PBString from_officer_code;
		public PBString from_officer_name;
		public PBString chat_txt;
		public PBDateTime chat_datetime;
		public PBString chat_status;
	}

	public class c__chat_log_list : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		public PBArray chat_log_dets = new PBUnboundedArray(typeof(c__chat_log_details));
		public PBString from_officer_status;
	}

	/// <summary>
	/// The element type of the closure_code_dets arrays in c__closure_codes_list,
	/// c__other_stats_details, c__request_codes and c__request_codes_1.
	/// </summary>
	public class c__closure_codes_details : PBStructure
	{
		public PBLong order_no;
		public PBString quick_description;
		public PBString service_code;
		public PBString request_code;
		public PBString function_code;
	}

	public class c__closure_codes_list : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		public PBArray closure_code_dets = new PBUnboundedArray(typeof(c__closure_codes_details));
	}

	public class c__com_directory_catkey_dets : PBStructure
	{
		public PBString category_code;
		public PBString category_name;
		/// <summary>
		/// keyword_code and keyword_name are separate string arrays; nothing in the class pairs
		/// their elements.
		/// </summary>
		public PBArray keyword_code = new PBUnboundedStringArray();
		public PBArray keyword_name = new PBUnboundedStringArray();
	}

	public class c__com_directory_codes_details : PBStructure
	{
		public PBString code_desc;
		public PBString code_code;
		public PBString code_type;
	}

	public class c__com_directory_contacts : PBStructure
	{
		public PBString contact_name;
		public PBString position_txt;
		public PBString email_addr;
		public PBString phone_no;
		public PBString mobile_no;
		public PBString fax_no;
		public PBString private_ind;
		public PBString active_ind;
	}

	/// <summary>
	/// Has every field of c__com_directory_input, plus ws_status, ws_message, display names such as
	/// org_type_name and locality_name, and the category_code, keywords_code and language_code
	/// arrays.
	/// </summary>
	public class c__com_directory_details : PBStructure
	{
		public PBString organisation_name;
		public PBString service_name;
		public PBString organise_type;
		public PBString audience_type;
		public PBString list_desc;
		public PBString hrs_of_op;
		public PBString loc_addr_txt;
		public PBString locality_code;
		public PBString po_addr_ind;
		public PBString po_addr_txt;
		public PBString cd_status;
		public PBString finalised_ind;
		public PBString facebook_txt;
		public PBString twitter_txt;
		public PBString contact_name;
		public PBString position_txt;
		public PBString email_addr;
		public PBString phone_no;
		public PBString mobile_no;
		public PBString fax_no;
		public PBString service_area;
		public PBString free_ind;
		/// <summary>
		/// service_amt is a PBDecimal while service_cost is a string.
		/// </summary>
		public PBDecimal service_amt;
		public PBString service_cost;
		public PBString referral_desc;
		public PBString eligibility_desc;
		public PBString waiting_list_ind;
		public PBString volunteer_op_ind;
		public PBString wchair_acc_ind;
		public PBString pub_trans_acc_ind;
		public PBString affiliate_txt;
		public PBString agm_desc;
		public PBString more_info_desc;
		public PBString comment_txt;
		public PBString mode;
		public PBArray category = new PBUnboundedStringArray();
		public PBArray language = new PBUnboundedStringArray();
		public PBArray additional_contacts = new PBUnboundedArray(typeof(c__com_directory_contacts));
		public PBString com_dir_guid;
		public PBArray keywords = new PBUnboundedStringArray();
		public PBString meet_addr_ind;
		public PBString meet_addr_txt;
		public PBString website_txt;
		public PBString ws_message;
		public PBLong ws_status;
		public PBString involvement;
		public PBString org_type_name;
		public PBString audience_name;
		public PBString locality_name;
		public PBString serv_area_name;
		public PBString waiting_list_txt;
		public PBString wchair_txt;
		public PBString pub_trans_txt;
		public PBString volunteer_txt;
		/// <summary>
		/// The code arrays sit beside the category, keywords and language arrays; nothing in the
		/// class keeps their lengths equal.
		/// </summary>
		public PBArray category_code = new PBUnboundedStringArray();
		public PBArray keywords_code = new PBUnboundedStringArray();
		public PBArray language_code = new PBUnboundedStringArray();
		public PBArray cat_key_dets = new PBUnboundedArray(typeof(c__com_directory_catkey_dets));
	}

	public class c__com_directory_input : PBStructure
	{
		public PBString organisation_name;
		public PBString service_name;
		public PBString organise_type;
		public PBString audience_type;
		public PBString list_desc;
		public PBString hrs_of_op;
		public PBString loc_addr_txt;
		public PBString locality_code;
		public PBString po_addr_ind;
		public PBString po_addr_txt;
		public PBString cd_status;
		public PBString finalised_ind;
		public PBString facebook_txt;
		public PBString twitter_txt;
		public PBString contact_name;
		public PBString position_txt;
		public PBString email_addr;
		public PBString phone_no;
		public PBString mobile_no;
		public PBString fax_no;
		public PBString service_area;
		public PBString free_ind;
		public PBDecimal service_amt;
		public PBString service_cost;
		public PBString referral_desc;
		public PBString eligibility_desc;
		public PBString waiting_list_ind;
		public PBString volunteer_op_ind;
		public PBString wchair_acc_ind;
		public PBString pub_trans_acc_ind;
		public PBString affiliate_txt;
		public PBString agm_desc;
		public PBString more_info_desc;
		public PBString comment_txt;
		public PBString mode;
		public PBArray category = new PBUnboundedStringArray();
		public PBArray language = new PBUnboundedStringArray();
		public PBArray additional_contacts = new PBUnboundedArray(typeof(c__com_directory_contacts));
		public PBString com_dir_guid;
		public PBArray keywords = new PBUnboundedStringArray();
		public PBString meet_addr_ind;
		public PBString meet_addr_txt;
		public PBString website_txt;
		public PBString involvement;
		public PBArray cat_key_dets = new PBUnboundedArray(typeof(c__com_directory_catkey_dets));
	}

	public class c__com_directory_keyword_details : PBStructure
	{
		public PBString com_keyword_id;
		public PBString com_keyword_cat_code;
		public PBString com_keyword;
	}

	public class c__com_directory_keyword_list : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		public PBArray com_dir_keyword_dets = new PBUnboundedArray(typeof(c__com_directory_keyword_details));
	}

	public class c__com_directory_list : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		/// <summary>
		/// The first four arrays share the element type c__com_directory_codes_details;
		/// facility_list and locality_list use c__facility_details and c__locality_details.
		/// </summary>
		public PBArray category_list = new PBUnboundedArray(typeof(c__com_directory_codes_details));
		public PBArray audience_list = new PBUnboundedArray(typeof(c__com_directory_codes_details));
		public PBArray organisation_list = new PBUnboundedArray(typeof(c__com_directory_codes_details));
		public PBArray languages_list = new PBUnboundedArray(typeof(c__com_directory_codes_details));
		public PBArray facility_list = new PBUnboundedArray(typeof(c__facility_details));
		public PBArray locality_list = new PBUnboundedArray(typeof(c__locality_details));
	}

	public class c__com_directory_srch_input : PBStructure
	{
		public PBString community_name;
		public PBString suburb;
		public PBString community_category;
		public PBString community_keyword;
		public PBString audience_type;
	}

	public class c__com_directory_srch_list : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		public PBArray com_dir_dets = new PBUnboundedArray(typeof(c__com_directory_details));
	}

	public class c__completed_action : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		public PBLong request_id;
		public PBLong action_id;
		/// <summary>
		/// position_no_arr holds many positions while position_no is a single PBLong beside it.
		/// </summary>
		public PBArray position_no_arr = new PBUnboundedLongArray();
		public PBLong position_no;
		public PBArray act_level_arr = new PBUnboundedStringArray();
		public PBString reason_assigned;
		public PBString bypass;
		public PBString email;
		public PBDateTime due_date;
		public PBString priority;
		public PBString officer_name;
		public PBString officer_code;
		public PBString officer_type;
		/// <summary>
		/// The sent flags are PBBoolean while the matching messages are strings.
		/// </summary>
		public PBBoolean sms_sent;
		public PBString sms_msg;
		public PBBoolean email_sent;
		public PBString email_msg;
		public PBBoolean sms_sent_on_comp;
		public PBBoolean email_sent_on_comp;
		public PBString sms_msg_on_comp;
		public PBString email_msg_on_comp;
		public PBArray prompt_for_time = new PBUnboundedStringArray();
		public PBString clone_service_code;
		public PBString clone_request_code;
		public PBString clone_function_code;
		public PBString clone_request_ind;
		public PBString clone_service_name;
		public PBString clone_request_name;
		public PBString clone_function_name;
		public PBString clone_message;
	}

	public class c__cust_notify_details : PBStructure
	{
		public PBDateTime notification_datetime;
		public PBString notification_method;
		public PBString notification_reason;
		public PBString officer_code;
		public PBString officer_name;
		public PBString edit_ind;
		public PBString notification_msg;
		public PBString notification_sms;
		public PBLong position_no;
		public PBString notification_subject;
		public PBString attach_name;
		public PBString attach_path;
		public PBString sms_edit;
	}

	public class c__cust_notify_list : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		public PBArray cust_notify_dets = new PBUnboundedArray(typeof(c__cust_notify_details));
		public PBString request_completion;
	}

	/// <summary>
	/// web_input_customer writes surname, given_names, initials, pref_title, telephone, work_phone,
	/// mobile_no, fax_no, email_address and company_name to the names columns of the same names.
	/// The name it writes is chosen from c__allocation_input.name_id or the request's link, not
	/// from this structure's name_id.
	/// </summary>
	public class c__customer_name_details : PBStructure
	{
		public PBLong name_id;
		public PBString surname;
		public PBString given_names;
		public PBString initials;
		public PBString pref_title;
		public PBString telephone;
		public PBString work_phone;
		public PBString mobile_no;
		public PBString fax_no;
		public PBString email_address;
		public PBString company_name;
		public PBLong name_ctr;
		public PBString name_type;
		public PBArray udf_dets = new PBUnboundedArray(typeof(c__udf_details));
		public PBString address;
		public PBString full_name;
		public PBString responsible_code;
	}

	public class c__customer_notifications : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		/// <summary>
		/// The element type is c__notes_details, the same type as notes arrays elsewhere.
		/// </summary>
		public PBArray notify_dets = new PBUnboundedArray(typeof(c__notes_details));
	}

	/// <summary>
	/// Held twice in c__merit_login, as merit_db_connection_result and prop_db_connection_result.
	/// </summary>
	public class c__db_connection_result : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
	}

	public class c__department_details : PBStructure
	{
		public PBString division_code;
		public PBString department_code;
		public PBString department_name;
	}

	public class c__department_list : PBStructure
	{
		public PBArray department_det = new PBUnboundedArray(typeof(c__department_details));
		public PBLong ws_status;
		public PBString ws_message;
	}

	public class c__detail_screen_setting : PBStructure
	{
		/// <summary>
		/// Each section has a PBLong _order field and a PBString _expand field.
		/// </summary>
		public PBLong request_order;
		public PBString request_expand;
		public PBLong notes_order;
		public PBString notes_expand;
		public PBLong notify_order;
		public PBString notify_expand;
		public PBLong attach_order;
		public PBString attach_expand;
		public PBLong docs_order;
		public PBString docs_expand;
		public PBLong prev_act_order;
		public PBString prev_act_expand;
		public PBLong audit_order;
		public PBString audit_expand;
		public PBLong output_order;
		public PBString output_expand;
		public PBLong ws_status;
		public PBString ws_message;
		public PBString show_next_acts;
		public PBLong request_order_issue;
		public PBLong request_order_desc;
		public PBLong request_order_name_addr;
		public PBLong request_order_location;
		public PBLong request_order_notification;
	}

	public class c__division_details : PBStructure
	{
		public PBString division_code;
		public PBString division_name;
	}

	public class c__division_list : PBStructure
	{
		public PBArray division_det = new PBUnboundedArray(typeof(c__division_details));
		public PBLong ws_status;
		public PBString ws_message;
	}

	public class c__doc_meta_data : PBStructure
	{
		public PBString meta_tag;
		public PBString meta_data;
	}

	public class c__document_details : PBStructure
	{
		public PBString document_id;
		public PBString document_desc;
		/// <summary>
		/// document_url is a string while document_uri is a PBLong.
		/// </summary>
		public PBString document_url;
		public PBLong document_uri;
		public PBArray document_metadata = new PBUnboundedArray(typeof(c__doc_meta_data));
		public PBString document_record_type;
	}

	public class c__document_list : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		public PBArray doc_dets = new PBUnboundedArray(typeof(c__document_details));
	}

	public class c__edms_request_list : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		public PBArray request_dets = new PBUnboundedArray(typeof(c__request_header));
		public PBString document_description;
	}

	public class c__event_details : PBStructure
	{
		public PBString event_name;
		public PBString on_behalf_of;
		public PBDate event_date;
		public PBLong total_attendees;
		public PBLong free_slots;
		public PBLong maximum_slot;
		public PBLong ws_status;
		public PBString ws_message;
		public PBDate booking_date;
	}

	public class c__external_data_details : PBStructure
	{
		/// <summary>
		/// field_name and data_value are separate string arrays; nothing in the class pairs their
		/// elements.
		/// </summary>
		public PBArray field_name = new PBUnboundedStringArray();
		public PBArray data_value = new PBUnboundedStringArray();
		public PBString ws_message;
		public PBLong ws_status;
	}

	/// <summary>
	/// The element type of c__address_summary.fac_dets, c__com_directory_list.facility_list and
	/// c__request_details.facility_det. It carries a whole set of address fields inline instead of
	/// a nested c__address_details.
	/// </summary>
	public class c__facility_details : PBStructure
	{
		public PBLong facility_id;
		public PBString facility_name;
		public PBString facility_desc;
		public PBString facility_no;
		public PBString facility_type;
		public PBLong address_id;
		public PBString house_number;
		public PBString house_suffix;
		public PBString street_name;
		public PBString street_type;
		public PBString locality;
		public PBString postcode;
		public PBString property_no;
		public PBString gis_x_coord;
		public PBString gis_y_coord;
		public PBLong address_ctr;
		public PBString melway_map;
		public PBString melway_ref;
		public PBString address_type;
		public PBString address_desc;
		public PBString officer_name;
		public PBArray udf_dets = new PBUnboundedArray(typeof(c__udf_details));
		public PBArray request_dets = new PBUnboundedArray(typeof(c__request_details));
		public PBArray note_dets = new PBUnboundedArray(typeof(c__notes_details));
		public PBString active_ind;
		public PBLong ws_status;
		public PBString ws_message;
		public PBLong request_cnt;
	}

	public class c__facility_list : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		public PBArray facility_det = new PBUnboundedArray(typeof(c__facility_list_det));
	}

	/// <summary>
	/// The element type of c__facility_list.facility_det and c__web_input_details.facility_det. The
	/// full web input read fills it from facility, with officer aliased as officer_code and
	/// facility_desc as facility_description.
	/// </summary>
	public class c__facility_list_det : PBStructure
	{
		public PBLong facility_id;
		public PBLong address_id;
		public PBString facility_name;
		public PBString facility_type;
		public PBString officer_code;
		public PBString officer_name;
		public PBString facility_description;
		public PBString facility_no;
		/// <summary>
		/// full_house_no and the street fields are not filled by the facility query in web_input,
		/// which selects only the first seven fields.
		/// </summary>
		public PBString full_house_no;
		public PBString street_name;
		public PBString street_type;
		public PBString locality_name;
		public PBString postcode;
	}

	public class c__facility_type_details : PBStructure
	{
		public PBString facility_type_code;
		public PBString facility_type_name;
	}

	public class c__facility_type_list : PBStructure
	{
		public PBArray facility_type_det = new PBUnboundedArray(typeof(c__facility_type_details));
		public PBLong ws_status;
		public PBString ws_message;
	}

	public class c__filter_details : PBStructure
	{
		public PBLong filter_no;
		public PBString filter_type;
		public PBString filter_name;
		public PBString filter_share;
		public PBString filter_data;
		public PBString group_code;
		public PBString at_runtime;
	}

	public class c__filter_list : PBStructure
	{
		public PBArray filter_det = new PBUnboundedArray(typeof(c__filter_details));
		public PBLong ws_status;
		public PBString ws_message;
	}

	/// <summary>
	/// Mirrors c__request_types_details with function_code, function_name, function_note, oride_ind
	/// and function_auto_help_notes in place of request_name, request_note and
	/// request_auto_help_notes.
	/// </summary>
	public class c__function_types_details : PBStructure
	{
		public PBString service_code;
		public PBString request_code;
		public PBString function_code;
		public PBString function_name;
		public PBString count_only;
		public PBString priority;
		public PBLong response_days;
		public PBLong response_hrs;
		public PBLong response_mins;
		public PBString include_sat;
		public PBString include_sun;
		public PBString include_holiday;
		public PBString include_sholiday;
		public PBString notify_client;
		public PBString provider;
		public PBString function_note;
		public PBString responsible_code;
		public PBString mail_notify;
		public PBString assign_to_input_officer;
		public PBDateTime on_date;
		public PBLong max_no;
		public PBString name_type;
		public PBString count_ind;
		public PBString need_provider;
		public PBString need_function;
		public PBString esc_notify;
		public PBString esc_officer;
		public PBString active_ind;
		public PBString resp_from_actns;
		public PBString set_in_out_ind;
		public PBString set_esc_ind;
		public PBString oride_ind;
		public PBString cal_code;
		public PBString weekend_ind;
		public PBLong allowance_no;
		public PBLong allowance_day;
		public PBLong allowance_month;
		public PBString function_auto_help_notes;
		public PBString customer_notify;
		public PBString edms_autosave_attach;
		/// <summary>
		/// Each element is a c__adhoc_officer_det.
		/// </summary>
		public PBArray adhoc_officers = new PBUnboundedArray(typeof(c__adhoc_officer_det));
		public PBString edms_link;
		public PBString email_notify_message;
		public PBString email_notify_subject;
		public PBString email_notify_doc;
		public PBString sms_notify_message;
		public PBString edit_cust_notify;
		public PBString edit_sms_notify;
		public PBString name_type_desc;
		public PBLong notify_cnt;
		public PBString request_completion;
	}

	public class c__function_types_list : PBStructure
	{
		public PBArray function_types_det = new PBUnboundedArray(typeof(c__function_types_details));
		public PBLong ws_status;
		public PBString ws_message;
	}

	public class c__help_notes : PBStructure
	{
		public PBString help_text;
		public PBString help_url;
		public PBString ws_message;
		public PBLong ws_status;
		public PBString read_ind;
	}

	public class c__help_notes_v5 : PBStructure
	{
		/// <summary>
		/// One help text, URL and read flag for each of service, request and function, where
		/// c__help_notes carries a single set.
		/// </summary>
		public PBString serv_help_text;
		public PBString serv_help_url;
		public PBString ws_message;
		public PBLong ws_status;
		public PBString serv_read_ind;
		public PBString req_help_text;
		public PBString req_help_url;
		public PBString req_read_ind;
		public PBString func_help_text;
		public PBString func_help_url;
		public PBString func_read_ind;
	}

	public class c__homescrn_cal_day : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		/// <summary>
		/// Thirty-one arrays named day_01 to day_31 plus month_total, all of
		/// c__homescrn_cal_detail; a shorter month simply has extra fields.
		/// </summary>
		public PBArray day_01 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray day_02 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray day_03 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray day_04 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray day_05 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray day_06 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray day_07 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray day_08 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray day_09 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray day_10 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray day_11 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray day_12 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray day_13 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray day_14 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray day_15 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray day_16 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray day_17 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray day_18 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray day_19 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray day_20 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray day_21 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray day_22 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray day_23 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray day_24 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray day_25 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray day_26 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray day_27 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray day_28 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray day_29 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray day_30 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray day_31 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray month_total = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
	}

	public class c__homescrn_cal_detail : PBStructure
	{
		public PBString total_type;
		public PBLong total;
	}

	public class c__homescrn_cal_month : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		/// <summary>
		/// Twelve arrays named month_01 to month_12 plus year_total, all of c__homescrn_cal_detail.
		/// </summary>
		public PBArray month_01 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray month_02 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray month_03 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray month_04 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray month_05 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray month_06 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray month_07 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray month_08 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray month_09 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray month_10 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray month_11 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray month_12 = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
		public PBArray year_total = new PBUnboundedArray(typeof(c__homescrn_cal_detail));
	}

	public class c__homescrn_graph : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		public PBArray tot_dayofmonth = new PBUnboundedArray(typeof(c__hsg_totals));
		public PBArray tot_hrofday = new PBUnboundedArray(typeof(c__hsg_totals));
		public PBString graph_title;
		public PBString date_used;
		/// <summary>
		/// The totals come in _my and _all pairs of PBLong.
		/// </summary>
		public PBLong over_my;
		public PBLong over_all;
		public PBLong today_my;
		public PBLong today_all;
		public PBLong tmrw_my;
		public PBLong tmrw_all;
		public PBLong twofive_my;
		public PBLong twofive_all;
		public PBLong sixplus_my;
		public PBLong sixplus_all;
	}

	public class c__homescrn_totals : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		public PBLong unfin_act_tot;
		public PBLong overdue_act_tot;
		public PBLong esc_act_tot;
		public PBLong due_today_act_tot;
		public PBLong due_1_5_act_tot;
		public PBLong due_6_plus_act_tot;
		public PBLong fin_act_tot;
		public PBLong created_act_tot;
		public PBLong amend_act_tot;
		public PBLong overall_act_tot;
		public PBLong unfin_req_tot;
		public PBLong overdue_req_tot;
		public PBLong due_today_req_tot;
		public PBLong due_1_5_req_tot;
		public PBLong due_6_plus_req_tot;
		public PBLong fin_req_tot;
		public PBLong created_req_tot;
		public PBLong amend_req_tot;
		public PBLong overall_req_tot;
		public PBLong all_unalloc_req_tot;
		public PBLong my_unalloc_req_tot;
		public PBLong esc_req_tot;
		public PBLong my_req_created;
	}

	public class c__how_received_details : PBStructure
	{
		public PBString how_received_code;
		public PBString how_received_name;
	}

	public class c__how_received_list : PBStructure
	{
		public PBArray how_received_det = new PBUnboundedArray(typeof(c__how_received_details));
		public PBLong ws_status;
		public PBString ws_message;
	}

	public class c__hsg_totals : PBStructure
	{
		public PBLong act_rcvd_cnt;
		public PBLong act_due_cnt;
		public PBLong act_comp_cnt;
		public PBLong req_rcvd_cnt;
		public PBLong req_due_cnt;
		public PBLong req_comp_cnt;
		/// <summary>
		/// yaxis_date is the only non-count field of each row.
		/// </summary>
		public PBDateTime yaxis_date;
	}

	public class c__initial_screen_result : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
	}

	public class c__intray_colours : PBStructure
	{
		public PBString act_open_text;
		public PBString act_open_background;
		public PBString act_close_text;
		public PBString act_close_background;
		public PBString act_overdue_text;
		public PBString act_overdue_background;
		public PBString act_escalated_text;
		public PBString act_escalated_background;
		public PBString act_suspended_text;
		public PBString act_suspended_background;
		public PBString ws_message;
		public PBLong ws_status;
	}

	public class c__intray_column_order : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		/// <summary>
		/// fld_no holds strings, not numbers, and sits beside fld_name in a separate array.
		/// </summary>
		public PBArray fld_no = new PBUnboundedStringArray();
		public PBArray fld_name = new PBUnboundedStringArray();
	}

	/// <summary>
	/// Has the same fields, in the same order, as c__st_rs_kbase_det.
	/// </summary>
	public class c__kbase_det_input : PBStructure
	{
		public PBString s_operation;
		public PBString s_mode;
		/// <summary>
		/// s_picked_step and s_array_cnt are PBDecimal, as are the elements of s_selected_steps,
		/// s_called_from and s_opt_step, while s_cur_step and s_prev_step are PBLong.
		/// </summary>
		public PBDecimal s_picked_step;
		public PBDecimal s_array_cnt;
		public PBArray s_selected_steps = new PBUnboundedArray(typeof(PBDecimal));
		public PBArray s_called_from = new PBUnboundedArray(typeof(PBDecimal));
		public PBString s_head_txt;
		public PBString s_cur_name;
		public PBString s_top_txt;
		public PBString s_bottom_txt;
		public PBString s_back_ind;
		public PBString s_next_ind;
		public PBString s_cur_scode;
		public PBString s_cur_rcode;
		public PBString s_cur_fcode;
		public PBString s_cur_url;
		public PBString s_cur_doc;
		public PBArray s_opt_step = new PBUnboundedArray(typeof(PBDecimal));
		public PBArray s_opt_txt = new PBUnboundedStringArray();
		public PBArray s_opt_url = new PBUnboundedStringArray();
		public PBArray s_opt_doc = new PBUnboundedStringArray();
		public PBArray s_s_code = new PBUnboundedStringArray();
		public PBArray s_r_code = new PBUnboundedStringArray();
		public PBArray s_f_code = new PBUnboundedStringArray();
		public PBLong s_cur_step;
		public PBString ws_message;
		public PBLong ws_status;
		public PBArray s_s_name = new PBUnboundedStringArray();
		public PBArray s_r_name = new PBUnboundedStringArray();
		public PBArray s_f_name = new PBUnboundedStringArray();
		public PBArray s_opt_next_ind = new PBUnboundedStringArray();
		public PBLong s_prev_step;
	}

	public class c__keyword_details : PBStructure
	{
		public PBString keyword;
	}

	public class c__keyword_list : PBStructure
	{
		public PBArray keyword_det = new PBUnboundedArray(typeof(c__keyword_details));
		public PBString ws_message;
		public PBLong ws_status;
	}

	/// <summary>
	/// Most settings come in request_ and function_ pairs, such as request_priority and
	/// function_priority.
	/// </summary>
	public class c__keyword_result_details : PBStructure
	{
		public PBString keyword;
		public PBString service_code;
		public PBString request_code;
		public PBString function_code;
		public PBString service_name;
		public PBString request_name;
		public PBString function_name;
		public PBString help_text;
		public PBString request_need_func;
		public PBString request_priority;
		public PBString function_priority;
		public PBString service_auto_help;
		public PBString request_auto_help;
		public PBString function_auto_help;
		public PBString request_name_type;
		public PBString function_name_type;
		public PBString request_count_ind;
		public PBString function_count_ind;
		public PBString customer_notify;
		public PBLong request_annual_allow_no;
		public PBLong request_annual_allow_day;
		public PBLong request_annual_allow_month;
		public PBLong function_annual_allow_no;
		public PBLong function_annual_allow_day;
		public PBLong function_annual_allow_month;
		public PBString edms_autosave_attach;
		public PBString help_read_ind;
		public PBDateTime request_on_date;
		public PBDateTime function_on_date;
		public PBString edms_link;
		public PBString email_notify_message;
		public PBString email_notify_subject;
		public PBString email_notify_doc;
		public PBString sms_notify_message;
		public PBString edit_cust_notify;
		public PBString edit_sms_notify;
		public PBString request_name_type_desc;
		public PBString function_name_type_desc;
		public PBString request_red_text;
		public PBString function_red_text;
		public PBLong req_notifications_cnt;
		public PBLong func_notifications_cnt;
		public PBString req_request_completion;
		public PBString func_request_completion;
	}

	public class c__keyword_result_list : PBStructure
	{
		public PBArray keyword_result = new PBUnboundedArray(typeof(c__keyword_result_details));
		public PBString ws_message;
		public PBLong ws_status;
	}

	public class c__knowledge_details : PBStructure
	{
		public PBString category_txt;
		public PBString helpnotes;
		public PBString know_created_by;
		public PBDateTime know_created_date;
		public PBString know_actn_reqd;
		public PBString know_actn_comp;
		public PBString service_code;
		public PBString request_code;
		public PBString function_code;
		public PBString note_type;
	}

	public class c__knowledge_list : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		public PBArray knowledge_dets = new PBUnboundedArray(typeof(c__knowledge_details));
	}

	public class c__link_details : PBStructure
	{
		public PBString link_name;
		public PBString link_data_type;
	}

	public class c__link_list : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		public PBArray link_det = new PBUnboundedArray(typeof(c__link_details));
	}

	public class c__link_url : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		public PBString backend_url;
	}

	public class c__locality_details : PBStructure
	{
		public PBString locality_code;
		public PBString locality_name;
		public PBString postcode;
	}

	public class c__locality_list : PBStructure
	{
		public PBArray locality_det = new PBUnboundedArray(typeof(c__locality_details));
		public PBLong ws_status;
		public PBString ws_message;
	}

	public class c__login_result : PBStructure
	{
		public PBString surname;
		public PBString given_name;
		public PBString responsible_code;
		/// <summary>
		/// The @ escapes the C# keyword, so the field's name is class.
		/// </summary>
		public PBString @class;
		public PBString data_group;
		public PBString security_group;
		public PBBoolean validated;
		public PBLong ws_status;
		public PBString ws_message;
		/// <summary>
		/// The service version is three separate PBLong parts; c__version_details holds the
		/// client's three parts and the service's three parts.
		/// </summary>
		public PBLong ws_major_version;
		public PBLong ws_minor_version;
		public PBLong ws_build_version;
		public PBString initial_screen;
		public PBString available_ind;
		public PBDateTime avail_from;
		public PBDateTime avail_to;
		public PBString alternate_officer;
		public PBString centre_code;
		public PBString how_received_code;
		public PBString alternate_officer_name;
		public PBString notify_insurance;
		public PBString div_name;
		public PBString dept_name;
		public PBString background_colour;
		public PBString background_colour_2;
		public PBString default_role_name;
		public PBString def_name_type;
		public PBString def_address_type;
		public PBString def_location_type;
		public PBString search_prop_no;
		public PBString password;
		public PBString actlist_open;
		public PBString actlist_close;
		public PBString actlist_odue;
		public PBString actlist_esc;
		public PBString actlist_susp;
		public PBString actlist_open_background;
		public PBString actlist_close_background;
		public PBString actlist_odue_background;
		public PBString actlist_esc_background;
		public PBString actlist_susp_background;
		public PBString reqlist_open;
		public PBString reqlist_close;
		public PBString reqlist_odue;
		public PBString reqlist_esc;
		public PBString reqlist_susp;
		public PBString reqlist_open_background;
		public PBString reqlist_close_background;
		public PBString reqlist_odue_background;
		public PBString reqlist_esc_background;
		public PBString reqlist_susp_background;
		public PBString actband_open;
		public PBString actband_close;
		public PBString actband_odue;
		public PBString actband_susp;
		public PBString actband_esc;
		public PBString reqband_open;
		public PBString reqband_close;
		public PBString reqband_odue;
		public PBString reqband_susp;
		public PBString reqband_esc;
		public PBLong edms_login;
		public PBString centre_name;
		public PBString how_received_name;
		public PBString hash_password;
		public PBString portal_id;
		public PBString user_type;
		public PBString user_name;
		public PBString url_247;
		public PBString url_pozi;
		public PBString user_id;
		public PBLong name_id;
		public PBString customer_address;
		public PBString pref_title;
		public PBString mobile_no;
		public PBString telephone;
		public PBString security_question;
		public PBString sec_quest_answer;
		public PBString site_name;
	}

	public class c__mailing_lists : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		public PBString email_address;
		public PBArray newsletters = new PBUnboundedArray(typeof(c__newsletter_det));
	}

	public class c__merit_ini_details : PBStructure
	{
		public PBString ini_group;
		public PBString ini_name;
		public PBString ini_data;
	}

	public class c__merit_ini_list : PBStructure
	{
		public PBArray merit_ini_det = new PBUnboundedArray(typeof(c__merit_ini_details));
		public PBLong ws_status;
		public PBString ws_message;
	}

	/// <summary>
	/// Bundles the structures returned at login. Each nested structure and array is created with
	/// the instance, so none starts out null.
	/// </summary>
	public class c__merit_login : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		/// <summary>
		/// Both connection results share c__db_connection_result, each with its own status pair.
		/// </summary>
		public c__db_connection_result merit_db_connection_result = new c__db_connection_result();
		public c__db_connection_result prop_db_connection_result = new c__db_connection_result();
		public c__login_result login_dets = new c__login_result();
		public PBArray merit_ini_det = new PBUnboundedArray(typeof(c__merit_ini_details));
		public c__officer_options officer_option_dets = new c__officer_options();
		public PBArray screen_dets = new PBUnboundedArray(typeof(c__screen_details));
		public PBArray merit_roles = new PBUnboundedArray(typeof(c__officer_role_details));
		public c__traveller_security traveller_security_det = new c__traveller_security();
		public c__detail_screen_setting screen_settings_det = new c__detail_screen_setting();
		public PBString ws_edms_system;
		public PBString edms_message;
		public PBArray link_det = new PBUnboundedArray(typeof(c__link_details));
		public PBString backend_link_message;
		public PBString property_system;
		public PBString show_name_udf;
		public PBString show_address_udf;
		public PBString show_facility_udf;
		public PBString asset_system;
		public PBString show_facility;
	}

	/// <summary>
	/// Every field is a string except ws_status.
	/// </summary>
	public class c__merit_settings : PBStructure
	{
		public PBString t_request_id;
		public PBString t_req_id;
		public PBString t_service;
		public PBString t_request;
		public PBString t_function;
		public PBString t_provider;
		public PBString t_associate;
		public PBString t_req_type;
		public PBString t_location;
		public PBString t_customer;
		public PBString t_outcome;
		public PBString t_processed;
		public PBString p_provider;
		public PBString p_associate;
		public PBString p_processing;
		public PBString p_outcome;
		public PBString p_del_action;
		public PBString p_del_request;
		public PBString p_edit_act_text;
		public PBString p_edit_act_other;
		public PBString p_edit_req_text;
		public PBString p_edit_req_na;
		public PBString p_edit_req_other;
		public PBString p_bookings;
		public PBString p_affected;
		public PBString p_service_area;
		public PBString t_entity;
		public PBString p_req_type;
		public PBString p_reopen_act;
		public PBString p_reopen_req;
		public PBString p_allow_suspend;
		public PBString t_actn;
		public PBString t_action_id;
		public PBString t_act_id;
		public PBString t_officer;
		public PBString t_div;
		public PBString t_dep;
		public PBString t_area;
		public PBString t_sarea;
		public PBString m_entity;
		public PBString m_actn;
		public PBString m_service;
		public PBString m_request;
		public PBString m_function;
		public PBString m_req_type;
		public PBString m_outcome;
		public PBString m_processed;
		public PBString m_officer;
		public PBString m_customer;
		public PBString m_provider;
		public PBString m_associate;
		public PBString m_location;
		public PBString m_div;
		public PBString m_dep;
		public PBString m_area;
		public PBString m_sarea;
		public PBString t_centre;
		public PBString m_centre;
		public PBString t_response;
		public PBString m_response;
		public PBString system_admin_code;
		public PBString dbms_type;
		public PBString wb_ltype;
		public PBString wb_atype;
		public PBString wb_ntype;
		public PBString ws_message;
		public PBLong ws_status;
	}

	public class c__message_details : PBStructure
	{
		public PBLong message_id;
		public PBDateTime message_date;
		public PBString message_subject;
		public PBString message_txt;
		public PBString sent_by;
		public PBString send_to;
		public PBString read_ind;
		public PBString message_type;
		public PBLong request_id;
		public PBString sent_by_code;
		public PBString sent_to_code;
	}

	public class c__message_list : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		public PBArray message_dets = new PBUnboundedArray(typeof(c__message_details));
	}

	/// <summary>
	/// The element type of c__address_summary.name_dets and c__web_input_details.merit_name_det.
	/// The full web input read fills the latter from select n.* over the request's linked names,
	/// ordered by name_id.
	/// </summary>
	public class c__name_details : PBStructure
	{
		public PBLong name_id;
		public PBString surname;
		public PBString given_names;
		public PBString initials;
		public PBString pref_title;
		public PBString telephone;
		public PBString work_phone;
		public PBString mobile_no;
		public PBString fax_no;
		public PBString email_address;
		public PBString company_name;
		/// <summary>
		/// name_ctr is a PBDecimal here but a PBLong in c__customer_name_details.
		/// </summary>
		public PBDecimal name_ctr;
		public PBLong ws_status;
		public PBString ws_message;
		public PBArray address_det = new PBUnboundedArray(typeof(c__address_details));
		public PBArray req_dets = new PBUnboundedArray(typeof(c__request_details));
		public PBArray animal_dets = new PBUnboundedArray(typeof(c__animal_details));
		public PBArray audit_dets = new PBUnboundedArray(typeof(c__audit_details));
		public PBString name_type;
	}

	public class c__name_history_details : PBStructure
	{
		public PBLong request_id;
		public PBDate request_date;
		public PBDate due_date;
		public PBString service_name;
		public PBString request_name;
		public PBString function_name;
		public PBString service_code;
		public PBString request_code;
		public PBString function_code;
		public PBString finalised_ind;
		public PBString count_only;
		public PBString location;
		public PBString customer_name;
	}

	public class c__name_history_list : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		public PBArray history_dets = new PBUnboundedArray(typeof(c__name_history_details));
		public PBLong total_count;
		public PBLong auto_show_count;
	}

	public class c__name_list : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		public PBArray name_list_dets = new PBUnboundedArray(typeof(c__name_list_details));
	}

	public class c__name_list_details : PBStructure
	{
		public PBLong name_id;
		public PBString surname;
		public PBString given_name;
		public PBString pref_title;
		public PBString name_type;
		public PBString phone_no;
		public PBString work_no;
		public PBString mobile_no;
		public PBString email;
		public PBString company;
		public PBLong request_id;
		public PBString service_name;
		public PBString request_name;
		public PBString function_name;
		public PBDate request_date;
		public PBTime request_time;
		public PBDate due_date;
		public PBTime due_time;
		public PBDate status_date;
		public PBTime status_time;
		public PBString provider_name;
		public PBString status_name;
		public PBString priority;
		public PBString finalised;
		public PBString count_only;
		public PBString escalated;
		public PBString division_name;
		public PBString department_name;
		public PBString officer_name;
		public PBString intime;
	}

	public class c__name_list_input : PBStructure
	{
		public PBString surname;
		public PBString given_name;
		public PBString officer_code;
		public PBString company;
		public PBString email;
		public PBString name_type;
		public PBString phone_no;
		public PBString work_no;
		public PBString mobile_no;
		public PBLong request_id;
		public PBString priority_code;
		public PBString status_code;
		public PBString division_code;
		public PBString department_code;
		public PBString provider;
		public PBString service_code;
		public PBString request_code;
		public PBString function_code;
		public PBDate request_date_from;
		public PBDate request_date_to;
		public PBDate due_date_from;
		public PBDate due_date_to;
		public PBDate status_date_from;
		public PBDate status_date_to;
	}

	public class c__name_search : PBStructure
	{
		public PBLong name_id;
		public PBString surname;
		public PBString given_names;
		public PBString initials;
		public PBString pref_title;
		public PBString telephone;
		public PBString work_phone;
		public PBString mobile_no;
		public PBString fax_no;
		public PBString email_address;
		public PBString company_name;
		/// <summary>
		/// name_ctr is a PBDecimal, as in c__name_details.
		/// </summary>
		public PBDecimal name_ctr;
		public PBString name_origin;
		public PBString name_origin_code;
		/// <summary>
		/// The only PBBoolean among the search fields.
		/// </summary>
		public PBBoolean search_property_rating;
		public PBString full_name;
	}

	public class c__name_search_result : PBStructure
	{
		public PBArray name_search_det = new PBUnboundedArray(typeof(c__name_search));
		public PBLong ws_status;
		public PBString ws_message;
	}

	public class c__name_summary : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		public PBLong name_id;
		public PBString name_txt;
		public PBString initials;
		public PBString address;
		public PBLong address_id;
		public PBString email_addr;
		public PBString company_name;
		public PBString phone_no;
		public PBString mobile_no;
		public PBString work_no;
		public PBString fax_no;
		public PBLong nar_id;
		public PBArray request_dets = new PBUnboundedArray(typeof(c__request_header));
		public PBArray udf_dets = new PBUnboundedArray(typeof(c__udf_details));
		public PBArray notes_dets = new PBUnboundedArray(typeof(c__notes_details));
		public PBArray address_dets = new PBUnboundedArray(typeof(c__address_details));
		public PBString surname;
		public PBString given_name;
		public PBString pref_title;
		public PBArray notify_dets = new PBUnboundedArray(typeof(c__notes_details));
		public PBArray audit_dets = new PBUnboundedArray(typeof(c__audit_details));
		public PBLong audit_cnt;
		public PBLong cust_notify_cnt;
		public PBLong request_cnt;
	}

	public class c__name_types_details : PBStructure
	{
		public PBString name_type;
		public PBString name_type_desc;
		public PBString input_add;
	}

	public class c__name_types_list : PBStructure
	{
		public PBArray name_types_det = new PBUnboundedArray(typeof(c__name_types_details));
		public PBLong ws_status;
		public PBString ws_message;
	}

	/// <summary>
	/// Customer and location addresses are flat fields with cust_ and loc_ prefixes instead of
	/// nested c__address_details.
	/// </summary>
	public class c__new_request : PBStructure
	{
		public PBString category;
		public PBString description;
		public PBString surname;
		public PBString given_name;
		public PBString initials;
		public PBString title;
		public PBString telephone;
		public PBString work_phone;
		public PBString mobile_no;
		public PBString email_address;
		public PBString company_name;
		public PBString cust_house;
		public PBString cust_suffix;
		public PBString cust_street;
		public PBString cust_street_type;
		public PBString cust_locality;
		public PBString cust_pcode;
		public PBString loc_house;
		public PBString loc_suffix;
		public PBString loc_street;
		public PBString loc_street_type;
		public PBString loc_locality;
		public PBString loc_pcode;
		public PBString loc_x_coord;
		public PBString loc_y_coord;
		public PBString nearest_address;
		public PBString location_description;
		public PBArray attach_dets = new PBUnboundedArray(typeof(c__attach_details));
		public PBString officer_code;
	}

	public class c__newsletter_det : PBStructure
	{
		public PBString newsletter_id;
		public PBString newsletter_name;
		public PBString subcribed_ind;
	}

	public class c__next_action_details : PBStructure
	{
		/// <summary>
		/// The next_action_, adhoc_, prompt_for_time and bypass arrays are separate; nothing in the
		/// class keeps their lengths equal.
		/// </summary>
		public PBArray next_action_code = new PBUnboundedStringArray();
		public PBArray next_action_name = new PBUnboundedStringArray();
		public PBArray next_action_officer = new PBUnboundedStringArray();
		public PBString request_status;
		public PBLong ws_status;
		public PBString ws_message;
		public PBArray adhoc_position_no = new PBUnboundedLongArray();
		public PBArray adhoc_next_action = new PBUnboundedStringArray();
		public PBArray prompt_for_time = new PBUnboundedStringArray();
		public PBArray bypass = new PBUnboundedStringArray();
		public PBString bypass_message;
		public PBString last_action;
	}

	/// <summary>
	/// Has the same fields, in the same order, as c__notes_input. It is the element type of the
	/// notes arrays of c__address_summary, c__customer_notifications, c__facility_details,
	/// c__name_summary and c__notes_list.
	/// </summary>
	public class c__notes_details : PBStructure
	{
		public PBLong request_id;
		public PBLong action_id;
		public PBString note_type;
		public PBDateTime note_datetime;
		public PBString officer;
		public PBString sent_to;
		public PBString notes;
		public PBLong note_id;
		public PBString action_name;
		public PBString reason;
		public PBString document_path;
		public PBString note_code;
		public PBString description;
		public PBLong address_id;
		public PBDateTime from_date;
		public PBDateTime to_date;
		public PBDateTime set_date;
		public PBString set_by;
		public PBString active_ind;
		public PBString notified;
		/// <summary>
		/// Notes nest two arrays: attachments as c__attach_details and notifications as
		/// c__notification_details.
		/// </summary>
		public PBArray attach_dets = new PBUnboundedArray(typeof(c__attach_details));
		public PBString created_from;
		public PBArray notification_dets = new PBUnboundedArray(typeof(c__notification_details));
		public PBString notify_type;
		public PBString officer_type;
		public PBString generic_from_email;
		public PBString category_txt;
		public PBString in_out;
	}

	public class c__notes_input : PBStructure
	{
		public PBLong request_id;
		public PBLong action_id;
		public PBString note_type;
		public PBDateTime note_datetime;
		public PBString officer;
		public PBString sent_to;
		public PBString notes;
		public PBLong note_id;
		public PBString action_name;
		public PBString reason;
		public PBString document_path;
		public PBString note_code;
		public PBString description;
		public PBLong address_id;
		public PBDateTime from_date;
		public PBDateTime to_date;
		public PBDateTime set_date;
		public PBString set_by;
		public PBString active_ind;
		public PBString notified;
		public PBArray attach_dets = new PBUnboundedArray(typeof(c__attach_details));
		public PBString created_from;
		public PBArray notification_dets = new PBUnboundedArray(typeof(c__notification_details));
		public PBString notify_type;
		public PBString officer_type;
		public PBString generic_from_email;
		public PBString category_txt;
		public PBString in_out;
	}

	public class c__notes_list : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		public PBArray notes_dets = new PBUnboundedArray(typeof(c__notes_details));
		public PBLong total_notes;
		public PBArray cust_notify_dets = new PBUnboundedArray(typeof(c__cust_notify_details));
		public PBString name_txt;
		public PBString addr_line_1;
		public PBString addr_line_2;
	}

	public class c__notification_details : PBStructure
	{
		public PBDateTime escalate_time;
		public PBString reason_sent;
		public PBString sent_to;
		public PBString sent_by;
		public PBString auto_ind;
		public PBString comments;
		public PBString officer_type;
		public PBString officer_type_code;
		/// <summary>
		/// attachments is a string array, not an array of c__attach_details.
		/// </summary>
		public PBArray attachments = new PBUnboundedStringArray();
		public PBString generic_from_email;
	}

	public class c__notification_list : PBStructure
	{
		public PBLong request_id;
		public PBArray notification_dets = new PBUnboundedArray(typeof(c__notification_details));
		public PBLong ws_status;
		public PBString ws_message;
	}

	public class c__notify_attach : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		public PBArray req_remark_dets = new PBUnboundedArray(typeof(c__request_remark_details));
		/// <summary>
		/// A nested c__document_list created with the instance. It has its own ws_status and
		/// ws_message, separate from this structure's pair.
		/// </summary>
		public c__document_list doc_list = new c__document_list();
		public PBArray officer_notify_dets = new PBUnboundedArray(typeof(c__officer_notify_details));
		public PBString from_email;
		public PBString from_email_type;
		public PBArray list = new PBUnboundedArray(typeof(c__std_letters));
	}

	public class c__notify_input : PBStructure
	{
		public PBLong request_id;
		public PBLong action_id;
		public PBString email_subject;
		public PBString email_body;
		public PBString email_from;
		public PBString email_from_type;
		/// <summary>
		/// email_to, email_name_type, email_name_code and email_name are separate arrays, as are
		/// the four sms_ arrays; nothing in the class pairs their elements.
		/// </summary>
		public PBArray email_to = new PBUnboundedStringArray();
		public PBArray email_name_type = new PBUnboundedStringArray();
		public PBArray email_name_code = new PBUnboundedStringArray();
		public PBArray email_name = new PBUnboundedStringArray();
		public PBString sms_message;
		public PBArray sms_mobile_no = new PBUnboundedStringArray();
		public PBArray sms_name = new PBUnboundedStringArray();
		public PBArray sms_name_type = new PBUnboundedStringArray();
		public PBArray sms_name_code = new PBUnboundedStringArray();
		public PBString email_attach;
		public PBString link_to;
		public PBString manual_ind;
	}

	public class c__officer_action_sum : PBStructure
	{
		public PBArray action_det = new PBUnboundedArray(typeof(c__action_details));
		public PBLong ws_status;
		public PBString ws_message;
	}

	/// <summary>
	/// The element type of c__officers_list and of both officer arrays of c__request_codes, and the
	/// nested officer_det of c__officer_sum and c__officer_summary.
	/// </summary>
	public class c__officer_details : PBStructure
	{
		public PBString responsible_code;
		public PBString surname;
		public PBString given_names;
		public PBString telephone;
		public PBString supervisor_code;
		public PBString user_id;
		public PBString mail_id;
		public PBString group_code;
		public PBString status_ind;
		public PBString other_officer;
		public PBString terminate_ind;
		public PBString fax_no;
		public PBString level_no;
		public PBString div_code;
		public PBString dep_code;
		public PBString default_printer;
		public PBString mobile_no;
		public PBString location;
		public PBString officer_type;
		public PBString provider_no;
		public PBString comments;
		public PBString profile_name;
		public PBString profile_password;
		public PBString mail_client_type;
		public PBString calendar_code;
		public PBString user_profile;
		public PBString security_group;
		public PBString case_mgr;
		public PBString class_name;
		public PBString centre_name;
		public PBString div_name;
		public PBString dep_name;
		/// <summary>
		/// request_count and action_count are plain counts; the class holds no request or action
		/// arrays.
		/// </summary>
		public PBLong request_count;
		public PBLong action_count;
	}

	public class c__officer_notify_details : PBStructure
	{
		public PBString officer_code;
		public PBString officer_name;
		public PBString officer_email;
		public PBString officer_mobile;
		public PBString officer_type;
		public PBString officer_type_name;
		public PBString officer_role;
	}

	public class c__officer_notify_list : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		public PBArray officer_notify_dets = new PBUnboundedArray(typeof(c__officer_notify_details));
		public PBString from_email;
		public PBString from_email_type;
	}

	/// <summary>
	/// c__officer_options_input sends the changes under other names, such as alternate_officer and
	/// new_start_screen.
	/// </summary>
	public class c__officer_options : PBStructure
	{
		public PBString available_ind;
		public PBDateTime unavailable_from;
		public PBDateTime unavailable_to;
		public PBString alternate_officer_code;
		public PBString alternate_officer_name;
		public PBString start_screen;
		public PBString colour_theme;
		public PBLong def_req_filter_code;
		public PBString def_req_filter_name;
		public PBLong def_act_filter_code;
		public PBString def_act_filter_name;
		public PBString req_dets_bef_sum;
		public PBString ws_message;
		public PBLong ws_status;
		public PBString role_code;
		public PBString role_name;
		public PBString tablet_view;
		public PBString session_timeout;
		public PBString start_screen_code;
		public PBString rpt_list_min_row;
		public PBString launch_browser;
	}

	public class c__officer_options_input : PBStructure
	{
		public PBString available_ind;
		public PBDateTime unavailable_from;
		public PBDateTime unavailable_to;
		public PBString alternate_officer;
		public PBString new_role_code;
		public PBString new_password;
		public PBString new_start_screen;
		public PBString new_colour_theme;
		public PBLong new_def_req_filter;
		public PBLong new_def_act_filter;
		public PBString req_det_bef_sum;
		public PBString set_role_as_default;
		public PBString tablet_view;
		public PBString session_timeout;
		public PBString rpt_list_min_row;
	}

	public class c__officer_request_sum : PBStructure
	{
		public PBArray request_det = new PBUnboundedArray(typeof(c__request_details));
		public PBLong ws_status;
		public PBString ws_message;
	}

	/// <summary>
	/// The element type of c__officer_roles.merit_roles and c__merit_login.merit_roles.
	/// </summary>
	public class c__officer_role_details : PBStructure
	{
		public PBString sys_code;
		public PBString function_code;
		public PBLong order_no;
		public PBString avail_ind;
		public PBString add_ind;
		public PBString modify_ind;
		public PBString delete_ind;
		public PBString other1_ind;
		public PBString other2_ind;
		public PBString other3_ind;
		public PBString other4_ind;
		public PBString other5_ind;
		public PBString gen_code;
		public PBString wb_code;
		public PBString role_code;
		public PBString role_name;
	}

	public class c__officer_roles : PBStructure
	{
		public PBArray merit_roles = new PBUnboundedArray(typeof(c__officer_role_details));
		public PBLong ws_status;
		public PBString ws_message;
		public PBString security_group;
	}

	public class c__officer_sum : PBStructure
	{
		public c__officer_details officer_det = new c__officer_details();
		public PBLong ws_status;
		public PBString ws_message;
	}

	public class c__officer_summary : PBStructure
	{
		public c__officer_details officer_det = new c__officer_details();
		public PBArray request_det = new PBUnboundedArray(typeof(c__request_details));
		public PBArray action_det = new PBUnboundedArray(typeof(c__action_details));
		public PBLong ws_status;
		public PBString ws_message;
		public PBLong request_cnt;
	}

	public class c__officers_list : PBStructure
	{
		public PBArray merit_officer_details = new PBUnboundedArray(typeof(c__officer_details));
		public PBLong ws_status;
		public PBString ws_message;
	}

	public class c__other_stats_details : PBStructure
	{
		public PBString other_stats_desc;
		public PBString other_stats_code;
		public PBArray closure_code_dets = new PBUnboundedArray(typeof(c__closure_codes_details));
	}

	public class c__other_stats_list : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		public PBArray other_stats_dets = new PBUnboundedArray(typeof(c__other_stats_details));
	}

	public class c__outlook_actions : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		public PBArray action_list_dets = new PBUnboundedArray(typeof(c__request_header));
	}

	public class c__portal_activity_details : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		public PBArray portal_notify_dets = new PBUnboundedArray(typeof(c__portal_notify_details));
		public PBDateTime input_date;
		public PBDateTime due_date;
		public PBDateTime completed_date;
		public PBString category_desc;
		public PBString description_txt;
		public PBString location_txt;
		public PBLong request_id;
		public PBString finalised_ind;
		public PBString status_name;
	}

	public class c__portal_details_input : PBStructure
	{
		public PBString title;
		public PBString surname;
		public PBString given_name;
		public PBString telephone;
		public PBString mobile_no;
		public PBString user_address;
		public PBString password;
		public PBLong security_question;
		public PBString security_quest_answer;
		public PBString email_address;
	}

	public class c__portal_issue_det : PBStructure
	{
		public PBDateTime input_date;
		/// <summary>
		/// due_date and completed_date are PBDate while input_date is PBDateTime; request_id is a
		/// PBDecimal here.
		/// </summary>
		public PBDate due_date;
		public PBDate completed_date;
		public PBString category_desc;
		public PBString description_txt;
		public PBString location_txt;
		public PBDecimal request_id;
		public PBString reopen;
		public PBString finalised_ind;
		public PBString can_comment;
		public PBString status_txt;
		public PBLong total_comments;
	}

	public class c__portal_issue_list : PBStructure
	{
		public PBArray issues = new PBUnboundedArray(typeof(c__portal_issue_det));
		public PBString ws_message;
		public PBLong ws_status;
	}

	public class c__portal_new_service_input : PBStructure
	{
		public PBString service_type;
		public PBString rates_no;
		public PBString property_address;
		public PBString rate_payer_name;
		public PBDecimal rate_amt;
	}

	public class c__portal_notify_details : PBStructure
	{
		public PBDateTime note_datetime;
		public PBString in_out;
		public PBString description;
		public PBString comment_txt;
		public PBLong key_id;
		public PBString notify_type;
		public PBString sender;
		public PBString reason;
		public PBString created_from;
		public PBArray doc_path = new PBUnboundedStringArray();
		public PBArray attach_desc = new PBUnboundedStringArray();
	}

	public class c__portal_property_details : PBStructure
	{
		public PBLong address_id;
		public PBLong address_ctr;
		public PBString address_txt;
		public PBString active_ind;
		public PBString property_no;
		public PBString cd_guid;
		public PBString cd_desc;
		public PBString cd_status;
		/// <summary>
		/// A nested c__pr_assoc_details_list created with the instance, with its own status pair.
		/// </summary>
		public c__pr_assoc_details_list pr_assoc_details = new c__pr_assoc_details_list();
	}

	public class c__portal_property_list : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		public PBArray portal_property_dets = new PBUnboundedArray(typeof(c__portal_property_details));
		public PBLong total_property;
	}

	public class c__portal_pw_reset : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		public PBString ws_question;
	}

	public class c__portal_services_details : PBStructure
	{
		public PBString service_id;
		public PBString service_desc;
		public PBString ext_id;
		public PBString cd_status;
		public PBLong prop_type_code;
		/// <summary>
		/// A single nested c__assoc_sum_details, created with the instance.
		/// </summary>
		public c__assoc_sum_details assoc_sum_dets = new c__assoc_sum_details();
	}

	public class c__portal_services_list : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		public PBArray portal_services_dets = new PBUnboundedArray(typeof(c__portal_services_details));
	}

	public class c__portal_tile_list : PBStructure
	{
		public PBArray tile_tip = new PBUnboundedStringArray();
		public PBArray tile_source = new PBUnboundedStringArray();
		public PBArray tile_icon = new PBUnboundedStringArray();
		public PBArray tile_name = new PBUnboundedStringArray();
		public PBArray tile_color = new PBUnboundedStringArray();
		public PBLong tile_no;
		public PBString ws_message;
		public PBLong ws_status;
		public PBArray category_group = new PBUnboundedStringArray();
	}

	public class c__pr_assoc_details : PBStructure
	{
		/// <summary>
		/// Thirty-two generic string columns, data1 to data32.
		/// </summary>
		public PBString data1;
		public PBString data2;
		public PBString data3;
		public PBString data4;
		public PBString data5;
		public PBString data6;
		public PBString data7;
		public PBString data8;
		public PBString data9;
		public PBString data10;
		public PBString data11;
		public PBString data12;
		public PBString data13;
		public PBString data14;
		public PBString data15;
		public PBString data16;
		public PBString data17;
		public PBString data18;
		public PBString data19;
		public PBString data20;
		public PBString data21;
		public PBString data22;
		public PBString data23;
		public PBString data24;
		public PBString data25;
		public PBString data26;
		public PBString data27;
		public PBString data28;
		public PBString data29;
		public PBString data30;
		public PBString data31;
		public PBString data32;
	}

	public class c__pr_assoc_details_input : PBStructure
	{
		public PBString type_text;
		public PBString type_desc;
		public PBLong type_cnt;
		public PBString status_ind;
		public PBLong type_code;
		public PBString form_name;
		public PBString key_name;
		public PBString assoc_type;
		public PBString mode;
		public PBString sys_name;
		public PBString property_no;
		public PBLong addr_ctr;
		public PBString type_key;
		public PBLong name_ctr;
	}

	public class c__pr_assoc_details_list : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		/// <summary>
		/// field_txt is a string array beside assoc_details.
		/// </summary>
		public PBArray field_txt = new PBUnboundedStringArray();
		public PBArray assoc_details = new PBUnboundedArray(typeof(c__pr_assoc_details));
	}

	public class c__previous_action_list : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		public PBArray action_dets = new PBUnboundedArray(typeof(c__action_details));
	}

	public class c__priority_details : PBStructure
	{
		public PBString priority_code;
		public PBString priority_name;
	}

	public class c__priority_list : PBStructure
	{
		public PBArray priority_det = new PBUnboundedArray(typeof(c__priority_details));
		public PBLong ws_status;
		public PBString ws_message;
	}

	public class c__prop_rating_details : PBStructure
	{
		public PBString surname;
		public PBString given_name;
		public PBString title;
		public PBString initials;
		public PBString telephone;
		public PBString work_phone;
		public PBString mobile_phone;
		public PBString fax_no;
		public PBString email;
		public PBString name_origin;
		public PBString name_origin_code;
		public PBLong name_ctr;
		public PBLong order_no;
		public PBString company_name;
		public PBString house_number;
		public PBString house_suffix;
		public PBString street_name;
		public PBString street_type;
		public PBString locality_name;
		public PBString postcode;
		public PBString property_no;
		public PBLong address_ctr;
		public PBString unit_no;
		public PBString street_suffix;
		public PBLong bank_ref;
		public PBString status;
		public PBString charge_balance;
		public PBString override_legal_desc;
		public PBString additional_desc;
		public PBString property_type_desc;
		public PBString rate_notice_desc;
		public PBString rate_recover_desc;
		public PBString rate_analysis_desc;
		public PBString assessment_no;
		public PBString address_txt;
	}

	public class c__prop_rating_list : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		public PBArray prop_rating_dets = new PBUnboundedArray(typeof(c__prop_rating_details));
		public PBLong record_num;
		public PBLong s_ass_int_id;
		public PBLong s_count;
		public PBString s_use;
		public PBString s_ass_id;
	}

	public class c__property_details : PBStructure
	{
		public PBString house_number;
		public PBString house_suffix;
		public PBString street_name;
		public PBString street_type;
		public PBString locality;
		public PBString postcode;
		public PBString legal_description;
		public PBString assessment_no;
		public PBString rate_analysis;
		public PBString prop_type;
		public PBString property_no;
		public PBLong address_id;
		public PBLong address_ctr;
		public PBString address_description;
		public PBString status;
	}

	public class c__property_list : PBStructure
	{
		public PBArray property_dets = new PBUnboundedArray(typeof(c__property_details));
		public PBString ws_message;
		public PBLong ws_status;
	}

	public class c__provider_details : PBStructure
	{
		public PBString provider_no;
		public PBString provider_name;
		public PBString address_line_1;
		public PBString address_line_2;
		public PBString postcode;
		public PBString bh_telephone;
		public PBString ah_telephone;
		public PBString fax_no;
		public PBString contact_name;
		public PBString contact_phone;
		public PBString contact_mobile;
		public PBString notify_ind;
		public PBString email_address;
	}

	public class c__provider_list : PBStructure
	{
		public PBArray provider_det = new PBUnboundedArray(typeof(c__provider_details));
		public PBLong ws_status;
		public PBString ws_message;
	}

	/// <summary>
	/// ws_reassign_webinput inserts reassign rows with change_officer, reassign_type 'WEB',
	/// old_responsible and new_responsible. These are four of this structure's field names;
	/// change_date and change_time are both PBDateTime.
	/// </summary>
	public class c__reassign_details : PBStructure
	{
		public PBLong action_id;
		public PBDateTime change_date;
		public PBDateTime change_time;
		public PBString change_officer;
		public PBString reassign_type;
		public PBString reassign_code;
		public PBString old_responsible;
		public PBString new_responsible;
		public PBString comments;
		public PBString active_ind;
	}

	public class c__reassign_list : PBStructure
	{
		/// <summary>
		/// Keyed by request_id, with the reassignments in reassign_dets.
		/// </summary>
		public PBLong request_id;
		public PBArray reassign_dets = new PBUnboundedArray(typeof(c__reassign_details));
		public PBLong ws_status;
		public PBString ws_message;
	}

	/// <summary>
	/// c__remind_input has the same first seven fields; this adds ws_message, ws_status and
	/// sent_ind.
	/// </summary>
	public class c__remind_details : PBStructure
	{
		public PBDateTime remind_date;
		public PBString remind_type;
		public PBString remind_text;
		public PBLong repeat_days;
		public PBLong repeat_months;
		public PBString active_ind;
		public PBString remind_guid;
		public PBString ws_message;
		public PBLong ws_status;
		public PBString sent_ind;
	}

	public class c__remind_input : PBStructure
	{
		public PBDateTime remind_date;
		public PBString remind_type;
		public PBString remind_text;
		public PBLong repeat_days;
		public PBLong repeat_months;
		public PBString active_ind;
		public PBString remind_guid;
	}

	public class c__remind_list : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		public PBArray remind_dets = new PBUnboundedArray(typeof(c__remind_details));
	}

	public class c__report_details : PBStructure
	{
		public PBLong report_no;
		public PBString report_name;
		public PBString report_type;
		public PBString access_type;
		public PBString next_scheduled_report;
		public PBString report_type_code;
		public PBString description;
		public PBString report_data;
		public PBString date_range_type;
		public PBString date_range_name;
		public PBString access_for;
	}

	public class c__report_list : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		public PBArray report_dets = new PBUnboundedArray(typeof(c__report_details));
	}

	/// <summary>
	/// Here the name comes before the code. web_input_sql fills the matching req_type_name and
	/// req_type_code of c__web_input_details from req_type.
	/// </summary>
	public class c__req_type_details : PBStructure
	{
		public PBString req_type_name;
		public PBString req_type_code;
	}

	public class c__req_type_list : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		public PBArray req_type_dets = new PBUnboundedArray(typeof(c__req_type_details));
	}

	public class c__req_vol_mth_year : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		public PBArray req_vol_mth_year_dets = new PBUnboundedArray(typeof(c__req_vol_mth_year_details));
	}

	public class c__req_vol_mth_year_details : PBStructure
	{
		public PBLong request_year;
		public PBLong jan_cnt;
		public PBLong feb_cnt;
		public PBLong mar_cnt;
		public PBLong apr_cnt;
		public PBLong may_cnt;
		public PBLong june_cnt;
		public PBLong july_cnt;
		public PBLong aug_cnt;
		public PBLong sep_cnt;
		public PBLong oct_cnt;
		public PBLong nov_cnt;
		public PBLong dec_cnt;
		public PBString officer_name;
		public PBString service_name;
		public PBString request_name;
		public PBString function_name;
		public PBLong total_cnt;
	}

	/// <summary>
	/// The element type of c__request_details.request_actions_det and
	/// c__workflow_details_v5.action_dets.
	/// </summary>
	public class c__request_actions_details : PBStructure
	{
		public PBLong action_id;
		public PBString action_officer;
		public PBString action_required;
		public PBString action_completed;
		public PBString priority;
		public PBString action_type;
		public PBString finalised_ind;
		public PBString in_time_ind;
		public PBString escalated_ind;
		public PBDateTime assign_time;
		public PBDateTime outcome_time;
		public PBDateTime due_time;
		public PBString comments;
		public PBString status;
		public PBString status_code;
		public PBString outcome;
		public PBString can_modify_act_due;
		public PBString escalation_officer;
		public PBDateTime escalation_datetime;
		public PBString act_intime;
	}

	public class c__request_bookmarks : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		public PBArray bmarks = new PBUnboundedArray(typeof(c__bookmarks));
	}

	/// <summary>
	/// c__request_codes_1 and c__request_codes_2 each carry a subset of these arrays. _1 adds
	/// input_log, and _2 adds street_det, which this class lacks.
	/// </summary>
	public class c__request_codes : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		public PBArray keyword_dets = new PBUnboundedArray(typeof(c__keyword_details));
		public PBString ws_edms_system;
		public PBString edms_message;
		public PBArray other_stats_dets = new PBUnboundedArray(typeof(c__other_stats_details));
		public PBArray priority_det = new PBUnboundedArray(typeof(c__priority_details));
		public PBArray facility_type_det = new PBUnboundedArray(typeof(c__facility_type_details));
		public PBArray merit_officer_details = new PBUnboundedArray(typeof(c__officer_details));
		/// <summary>
		/// adhoc_officer_details uses c__officer_details, the same element type as
		/// merit_officer_details.
		/// </summary>
		public PBArray adhoc_officer_details = new PBUnboundedArray(typeof(c__officer_details));
		public PBArray division_det = new PBUnboundedArray(typeof(c__division_details));
		public PBArray department_det = new PBUnboundedArray(typeof(c__department_details));
		public PBArray how_received_det = new PBUnboundedArray(typeof(c__how_received_details));
		public PBArray centre_det = new PBUnboundedArray(typeof(c__centre_details));
		public PBArray name_types_det = new PBUnboundedArray(typeof(c__name_types_details));
		public PBArray provider_det = new PBUnboundedArray(typeof(c__provider_details));
		public PBArray locality_det = new PBUnboundedArray(typeof(c__locality_details));
		public PBArray req_type_dets = new PBUnboundedArray(typeof(c__req_type_details));
		public PBArray address_types_det = new PBUnboundedArray(typeof(c__address_types_details));
		public PBArray link_det = new PBUnboundedArray(typeof(c__link_details));
		public PBString backend_link_message;
		public PBArray service_types_det = new PBUnboundedArray(typeof(c__service_types_details));
		public PBArray list = new PBUnboundedArray(typeof(c__std_letters));
		public PBArray closure_code_dets = new PBUnboundedArray(typeof(c__closure_codes_details));
		public PBLong next_request_id;
	}

	public class c__request_codes_1 : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		public PBArray other_stats_dets = new PBUnboundedArray(typeof(c__other_stats_details));
		public PBArray priority_det = new PBUnboundedArray(typeof(c__priority_details));
		public PBArray name_types_det = new PBUnboundedArray(typeof(c__name_types_details));
		public PBArray provider_det = new PBUnboundedArray(typeof(c__provider_details));
		public PBArray locality_det = new PBUnboundedArray(typeof(c__locality_details));
		public PBArray req_type_dets = new PBUnboundedArray(typeof(c__req_type_details));
		public PBArray address_types_det = new PBUnboundedArray(typeof(c__address_types_details));
		public PBArray closure_code_dets = new PBUnboundedArray(typeof(c__closure_codes_details));
		public PBLong next_request_id;
		public PBString input_log;
	}

	public class c__request_codes_2 : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		public PBArray keyword_dets = new PBUnboundedArray(typeof(c__keyword_details));
		public PBArray facility_type_det = new PBUnboundedArray(typeof(c__facility_type_details));
		public PBArray service_types_det = new PBUnboundedArray(typeof(c__service_types_details));
		public PBArray street_det = new PBUnboundedArray(typeof(c__street_details));
	}

	public class c__request_countonly : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		/// <summary>
		/// count_only is a PBBoolean beside flag_value, a string.
		/// </summary>
		public PBBoolean count_only;
		public PBString flag_value;
	}

	public class c__request_creation : PBStructure
	{
		public PBLong request_id;
		public PBLong ws_status;
		public PBString ws_message;
		public PBString count_only;
		public PBBoolean sms_sent;
		public PBString sms_message;
		public PBBoolean email_sent;
		public PBString email_message;
	}

	/// <summary>
	/// The element type of c__address_summary.req_dets, c__facility_details.request_dets,
	/// c__name_details.req_dets and c__officer_request_sum/c__officer_summary.request_det.
	/// </summary>
	public class c__request_details : PBStructure
	{
		public PBLong request_id;
		public PBString service_code;
		public PBString request_code;
		public PBString function_code;
		public PBString service_name;
		public PBString request_name;
		public PBString function_name;
		public PBString request_type_code;
		public PBString request_type;
		public PBDateTime request_datetime;
		public PBDateTime due_datetime;
		public PBDateTime status_datetime;
		public PBString division_code;
		public PBString division_name;
		public PBString department_code;
		public PBString department_name;
		public PBString provider_code;
		public PBString provider_name;
		public PBString outcome_code;
		public PBString outcome;
		public PBString in_time_ind;
		public PBString finalised_ind;
		public PBString count_only;
		public PBString centre_code;
		public PBString centre_name;
		public PBString priority_code;
		public PBString priority;
		public PBString status;
		public PBString refer_no;
		public PBString officer_responsible_code;
		public PBString officer_responsible_name;
		public PBString input_by_code;
		public PBString input_by_name;
		public PBString how_received_code;
		public PBString how_received_name;
		public PBString request_description;
		public PBString request_instruction;
		public PBArray customer_name_det = new PBUnboundedArray(typeof(c__customer_name_details));
		public PBArray address_det = new PBUnboundedArray(typeof(c__address_details));
		public PBLong ws_status;
		public PBString ws_message;
		public PBArray request_actions_det = new PBUnboundedArray(typeof(c__request_actions_details));
		public PBString request_comments;
		public PBLong name_id;
		public PBLong address_id;
		public PBLong location_id;
		public PBString escalated_ind;
		public PBArray name_addr_xref = new PBUnboundedArray(typeof(c__request_name_addr_xref));
		public PBArray facility_det = new PBUnboundedArray(typeof(c__facility_details));
		public PBString with_action;
		public PBString address_type;
		public PBString address_desc;
		public PBLong audit_count;
		public PBArray request_link_dets = new PBUnboundedArray(typeof(c__request_link_details));
		public PBString status_code;
		public PBString notify_customer_ind;
		public PBString edms_autosave_attach;
		public PBString edms_autosave_email_attach;
		public PBString edms_link;
		public PBString customer_txt;
		public PBLong links_cnt;
		public PBLong customer_com_cnt;
		public PBLong notes_cnt;
		/// <summary>
		/// The colour parts are PBLong here but PBInt in c__request_process.
		/// </summary>
		public PBLong req_colour_r;
		public PBLong req_colour_g;
		public PBLong req_colour_b;
		public PBString status_txt;
		public PBString srf_txt;
		public PBString location_txt;
		public PBLong facility_id;
		public PBString facility_name;
		public PBString linked_officer_code;
		public PBArray req_point_dets = new PBUnboundedArray(typeof(c__request_point_details));
		public PBArray workorder_dets = new PBUnboundedArray(typeof(c__workorder_details));
		public PBArray suspend_dets = new PBUnboundedArray(typeof(c__suspend_details));
		public PBLong cust_addr_cnt;
	}

	/// <summary>
	/// Shares the first fields of c__request_details, but lacks request_actions_det and the later
	/// ones, and ends with the division and department codes of the responsible and input officers.
	/// </summary>
	public class c__request_details_sb : PBStructure
	{
		public PBLong request_id;
		public PBString service_code;
		public PBString request_code;
		public PBString function_code;
		public PBString service_name;
		public PBString request_name;
		public PBString function_name;
		public PBString request_type_code;
		public PBString request_type;
		public PBDateTime request_datetime;
		public PBDateTime due_datetime;
		public PBDateTime status_datetime;
		public PBString division_code;
		public PBString division_name;
		public PBString department_code;
		public PBString department_name;
		public PBString provider_code;
		public PBString provider_name;
		public PBString outcome_code;
		public PBString outcome;
		public PBString in_time_ind;
		public PBString finalised_ind;
		public PBString count_only;
		public PBString centre_code;
		public PBString centre_name;
		public PBString priority_code;
		public PBString priority;
		public PBString status;
		public PBString refer_no;
		public PBString officer_responsible_code;
		public PBString officer_responsible_name;
		public PBString input_by_code;
		public PBString input_by_name;
		public PBString how_received_code;
		public PBString how_received_name;
		public PBString request_description;
		public PBString request_instruction;
		public PBArray customer_name_det = new PBUnboundedArray(typeof(c__customer_name_details));
		public PBArray address_det = new PBUnboundedArray(typeof(c__address_details));
		public PBLong ws_status;
		public PBString ws_message;
		public PBString request_comments;
		public PBLong name_id;
		public PBLong address_id;
		public PBLong location_id;
		public PBString escalated_ind;
		public PBArray name_addr_xref = new PBUnboundedArray(typeof(c__request_name_addr_xref));
		public PBArray facility_det = new PBUnboundedArray(typeof(c__facility_details));
		public PBString with_action;
		public PBString address_type;
		public PBString address_desc;
		public PBLong audit_count;
		public PBString status_code;
		public PBString resp_officer_div;
		public PBString resp_officer_dep;
		public PBString input_officer_div;
		public PBString input_officer_dep;
	}

	/// <summary>
	/// The element type of c__booking_requests.requests, c__edms_request_list.request_dets,
	/// c__name_summary.request_dets and c__outlook_actions.action_list_dets.
	/// </summary>
	public class c__request_header : PBStructure
	{
		public PBString srf_name;
		public PBString customer_name;
		public PBString customer_email;
		public PBString customer_phone;
		public PBString customer_mobile;
		public PBString location_address;
		public PBLong ws_status;
		public PBString ws_message;
		public PBLong name_id;
		public PBLong location_id;
		public PBLong request_id;
		public PBString completed_ind;
		public PBDateTime received_date;
		public PBDateTime due_date;
		public PBString officer_name;
		public PBString officer_code;
		public PBString name_type;
		public PBString intime_ind;
		public PBString customer_address;
		public PBString request_status;
		public PBString request_details;
		public PBLong action_id;
		public PBString action_reqd_name;
		public PBString facility_name;
		public PBString facility_address;
	}

	public class c__request_input : PBStructure
	{
		public PBLong request_id;
		/// <summary>
		/// The codes are named service_type, request_type and function_type here, where other
		/// structures use service_code, request_code and function_code.
		/// </summary>
		public PBString service_type;
		public PBString request_type;
		public PBString function_type;
		public PBString issue_type;
		public PBDateTime request_datetime;
		public PBDateTime due_datetime;
		public PBString count_only;
		public PBString centre;
		public PBString priority;
		public PBString refer_no;
		public PBString input_by;
		public PBString how_received;
		public PBString request_description;
		public PBString request_instruction;
		public PBArray customer_name_det = new PBUnboundedArray(typeof(c__customer_name_details));
		public PBArray address_det = new PBUnboundedArray(typeof(c__address_details));
		public PBLong ws_status;
		public PBString ws_message;
		public PBArray req_points = new PBUnboundedArray(typeof(c__request_point_details));
		public PBArray adhoc_officer = new PBUnboundedArray(typeof(c__adhoc_officer_det));
		public PBString notify_insurance_officer;
		public PBString notify_customer;
		public PBString customer_notify_msg;
		public PBArray customer_notify_attach = new PBUnboundedStringArray();
		public PBString customer_sms_msg;
		public PBString cancel_oninput_notify;
		/// <summary>
		/// prompt_time_date and prompt_time_pos_no are separate arrays; nothing in the class pairs
		/// their elements.
		/// </summary>
		public PBArray prompt_time_date = new PBUnboundedDateTimeArray();
		public PBArray prompt_time_pos_no = new PBUnboundedLongArray();
	}

	/// <summary>
	/// c__request_links_details has the same two fields in the opposite order.
	/// </summary>
	public class c__request_link_details : PBStructure
	{
		public PBString srf_name;
		public PBLong request_id;
	}

	public class c__request_links_details : PBStructure
	{
		public PBLong request_id;
		public PBString srf_name;
	}

	public class c__request_links_list : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		public PBArray request_links_dets = new PBUnboundedArray(typeof(c__request_links_details));
	}

	public class c__request_mandatory_fields : PBStructure
	{
		public PBString surname;
		public PBString given_name;
		public PBString initials;
		public PBString pref_title;
		public PBString telephone;
		public PBString work_phone;
		public PBString mobile_no;
		public PBString fax;
		public PBString email_address;
		public PBString name_type;
		public PBString company_name;
		public PBString refer_no;
		public PBString house_no;
		public PBString house_suffix;
		public PBString street_name;
		public PBString street_type;
		public PBString locality;
		public PBString request_type;
		public PBString request_description;
		public PBString address_description;
		public PBString ws_message;
		public PBLong ws_status;
		public PBString location_address;
		public PBString customer_address;
		public PBString facility;
		public PBString need_function;
		public PBBoolean count_only;
		/// <summary>
		/// The element type is c__adhoc_officer_input, which includes prompt_for_time.
		/// </summary>
		public PBArray officer_det = new PBUnboundedArray(typeof(c__adhoc_officer_input));
		public PBLong adhoc_count;
		public PBString count_only_flag_value;
	}

	public class c__request_name_addr_xref : PBStructure
	{
		public PBLong name_id;
		public PBLong address_id;
	}

	/// <summary>
	/// The coordinates are strings. web_input_sql reads x_coord and y_coord of point number 1 from
	/// request_point into locn_x_coord and locn_y_coord.
	/// </summary>
	public class c__request_point_details : PBStructure
	{
		public PBString x_coord;
		public PBString y_coord;
		public PBString nearest_addr;
		public PBString point_desc;
	}

	public class c__request_process : PBStructure
	{
		public PBLong request_id;
		public PBString request_description;
		public PBString centre_name;
		public PBString priority_txt;
		public PBString priority_code;
		public PBString status_txt;
		public PBString status_code;
		public PBString srf_txt;
		public PBString service_code;
		public PBString request_code;
		public PBString function_code;
		public PBString customer_txt;
		public PBLong customer_id;
		public PBString via_txt;
		public PBString location_txt;
		public PBLong location_id;
		public PBDateTime req_received_dt;
		public PBString responsible_txt;
		public PBString responsible_code;
		public PBDateTime req_due_dt;
		public PBString req_final_ind;
		/// <summary>
		/// The act_ arrays and the escalation arrays are separate; nothing in the class keeps their
		/// lengths equal.
		/// </summary>
		public PBArray act_final_ind = new PBUnboundedStringArray();
		public PBArray act_assigned_dt = new PBUnboundedDateTimeArray();
		public PBArray act_due_dt = new PBUnboundedDateTimeArray();
		public PBArray act_txt = new PBUnboundedStringArray();
		public PBArray act_id = new PBUnboundedLongArray();
		public PBArray act_officer_txt = new PBUnboundedStringArray();
		public PBArray act_officer_code = new PBUnboundedStringArray();
		public PBArray act_outcome = new PBUnboundedStringArray();
		public PBArray act_intime = new PBUnboundedStringArray();
		/// <summary>
		/// The colour parts are PBInt here but PBLong in c__request_details.
		/// </summary>
		public PBInt req_colour_r;
		public PBInt req_colour_g;
		public PBInt req_colour_b;
		public PBString ws_message;
		public PBLong ws_status;
		public PBString count_only_ind;
		public PBString notify_customer_ind;
		public PBArray act_status = new PBUnboundedStringArray();
		public PBString customer_type;
		public PBString linked_officer_code;
		public PBString facility_name;
		public PBLong facility_id;
		public PBArray escalation_officer = new PBUnboundedStringArray();
		public PBArray escalation_date = new PBUnboundedDateTimeArray();
	}

	public class c__request_profile_details : PBStructure
	{
		public PBString service_code;
		public PBString request_code;
		public PBString function_code;
		public PBLong position_no;
		public PBString assign_code;
		public PBString responsible_code;
		public PBString mail_notify;
		public PBString notify_client;
		public PBString priority_code;
		public PBLong response_days;
		public PBLong response_hrs;
		public PBLong response_mins;
		public PBString include_sat;
		public PBString include_sun;
		public PBString include_holidays;
		public PBString include_sholidays;
		public PBString weekend_ind;
		public PBLong after_pos_no;
		public PBString change_due_date;
		public PBString change_action_reqd;
		public PBString change_action_officer;
		public PBString change_priority;
		public PBString skip_time_taken;
		public PBString trigger_priority;
		public PBString promt_for_time;
		public PBString request_out_time;
		public PBLong true_pos_no;
		public PBLong false_pos_no;
		public PBString action_format;
		public PBString cal_code;
	}

	public class c__request_profile_list : PBStructure
	{
		public PBArray request_profile_det = new PBUnboundedArray(typeof(c__request_profile_details));
		public PBLong ws_status;
		public PBString ws_message;
	}

	public class c__request_recategorise : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		public PBString notification_sent;
		public PBString new_service;
		public PBString new_request;
		public PBString new_function;
	}

	/// <summary>
	/// The element type of c__request_remarks.req_remark_dets and c__notify_attach.req_remark_dets.
	/// </summary>
	public class c__request_remark_details : PBStructure
	{
		public PBString note_type;
		public PBDateTime note_datetime;
		public PBString sub_type;
		public PBString officer;
		public PBString comment;
		public PBString description;
		public PBString attachment;
		public PBLong action_id;
		public PBString sent_by;
		public PBString action_name;
		public PBLong note_id;
		public PBString note_class;
		public PBString file_name;
	}

	public class c__request_remarks : PBStructure
	{
		public PBLong request_id;
		public PBArray req_remark_dets = new PBUnboundedArray(typeof(c__request_remark_details));
		public PBLong ws_status;
		public PBString ws_message;
	}

	public class c__request_search_details : PBStructure
	{
		public PBLong request_id;
		public PBString service_name;
		public PBString request_name;
		public PBString function_name;
		/// <summary>
		/// input_date is a string, not a date type.
		/// </summary>
		public PBString input_date;
		public PBString finalised_ind;
		public PBString surname;
		public PBString given_name;
		public PBString company_name;
		public PBString house_no;
		public PBString house_suffix;
		public PBString street_name;
		public PBString street_type;
		public PBString locality_name;
		public PBString gis_x_coord;
		public PBString gis_y_coord;
		public PBString intime_ind;
		public PBString escalated_ind;
		public PBString facility_name;
		public PBString facility_no;
		public PBString count_only;
		public PBString request_description;
	}

	public class c__request_search_list : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		public PBArray request_search_dets = new PBUnboundedArray(typeof(c__request_search_details));
	}

	public class c__request_search_list_v5 : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		/// <summary>
		/// Holds c__action_intray_details rather than c__request_search_details.
		/// </summary>
		public PBArray request_search_dets = new PBUnboundedArray(typeof(c__action_intray_details));
	}

	public class c__request_story_details : PBStructure
	{
		public PBLong id;
		public PBDateTime storydate;
		public PBLong actionid;
		public PBString firstname;
		public PBString lastname;
		public PBString notecode;
		public PBString notename;
		public PBString comments;
		public PBString status;
		public PBDateTime duedate;
		public PBString story_type;
		public PBString finalised_ind;
		public PBDateTime outcomedate;
	}

	public class c__request_story_list : PBStructure
	{
		public PBArray req_story_dets = new PBUnboundedArray(typeof(c__request_story_details));
		public PBLong ws_status;
		public PBString ws_message;
	}

	public class c__request_types_details : PBStructure
	{
		public PBString service_code;
		public PBString request_code;
		public PBString request_name;
		public PBString count_only;
		public PBString priority;
		public PBLong response_days;
		public PBLong response_hrs;
		public PBLong response_mins;
		public PBString include_sat;
		public PBString include_sun;
		public PBString include_holiday;
		public PBString include_sholiday;
		public PBString notify_client;
		public PBString provider;
		public PBString request_note;
		public PBString responsible_code;
		public PBString mail_notify;
		public PBString assign_to_input_officer;
		public PBDateTime on_date;
		public PBLong max_no;
		public PBString name_type;
		public PBString count_ind;
		public PBString need_provider;
		public PBString need_function;
		public PBString esc_notify;
		public PBString esc_officer;
		public PBString active_ind;
		public PBString resp_from_actns;
		public PBString set_in_out_ind;
		public PBString set_esc_ind;
		public PBString cal_code;
		public PBString weekend_ind;
		public PBLong allowance_no;
		public PBLong allowance_day;
		public PBLong allowance_month;
		public PBString request_auto_help_notes;
		public PBString customer_notify;
		public PBString edms_autosave_attach;
		public PBArray adhoc_officers = new PBUnboundedArray(typeof(c__adhoc_officer_det));
		public PBString edms_link;
		public PBString email_notify_message;
		public PBString email_notify_subject;
		public PBString email_notify_doc;
		public PBString sms_notify_message;
		public PBString edit_cust_notify;
		public PBString edit_sms_notify;
		public PBString name_type_desc;
		public PBLong notify_cnt;
		public PBString request_completion;
	}

	public class c__request_types_list : PBStructure
	{
		public PBArray request_types_det = new PBUnboundedArray(typeof(c__request_types_details));
		public PBLong ws_status;
		public PBString ws_message;
	}

	/// <summary>
	/// web_input sets request_id and lets udf_list fill udf_dets. ws_update_web_input builds a new
	/// one around the caller's udf_dets before passing it to store_udfs.
	/// </summary>
	public class c__request_udf_list : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		public PBLong request_id;
		public PBArray udf_dets = new PBUnboundedArray(typeof(c__udf_details));
	}

	public class c__request_udf_list_v5 : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		public PBLong request_id;
		/// <summary>
		/// Each element is a c__udf_details_v5, which nests its own act_udfs.
		/// </summary>
		public PBArray udf_dets = new PBUnboundedArray(typeof(c__udf_details_v5));
	}

	public class c__requests_created_details : PBStructure
	{
		public PBLong request_id;
		public PBString service_name;
		public PBString request_name;
		public PBString function_name;
		public PBString location_address;
		public PBString customer_name;
		public PBString count_only;
		public PBString facility_name;
	}

	public class c__requests_created_list : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		public PBArray requests_created_dets = new PBUnboundedArray(typeof(c__requests_created_details));
	}

	public class c__rpt_historical_trend_details : PBStructure
	{
		public PBDateTime report_datetime;
		public PBString month_name;
		public PBLong date_year;
		public PBLong service_cnt;
		public PBLong count_cnt;
		public PBLong total_cnt;
		public PBLong open_cnt;
		public PBLong closed_cnt;
		public PBLong intime_cnt;
		public PBLong outtime_cnt;
		public PBLong escalated_cnt;
		/// <summary>
		/// report_percent is the only PBDecimal; the counts are PBLong.
		/// </summary>
		public PBDecimal report_percent;
		public PBString service_name;
		public PBString request_name;
		public PBString function_name;
		public PBString officer_name;
		public PBString division_name;
		public PBString department_name;
	}

	public class c__rpt_historical_trend_list : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		public PBArray historical_trend_dets = new PBUnboundedArray(typeof(c__rpt_historical_trend_details));
	}

	public class c__rpt_mview : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		/// <summary>
		/// Each element pairs one field_name with a string array of values.
		/// </summary>
		public PBArray mview_dets = new PBUnboundedArray(typeof(c__rpt_mview_details));
		public PBString mview_title;
		public PBString mview_description;
		public PBString mview_dates;
	}

	public class c__rpt_mview_details : PBStructure
	{
		public PBString field_name;
		public PBArray data_value = new PBUnboundedStringArray();
	}

	public class c__rpt_organisation_details : PBStructure
	{
		public PBString division_name;
		public PBString department_name;
		public PBString service_name;
		public PBString request_name;
		public PBString function_name;
		public PBString officer_name;
		public PBLong total_refer;
		public PBLong total_count;
		public PBLong total_open;
		public PBLong total_closed;
		public PBLong total_intimeopen;
		public PBLong total_outtimeopen;
		public PBLong total_intimeclosed;
		public PBLong total_outtimeclosed;
		public PBLong total_escalated;
		public PBLong total_div_dep;
	}

	public class c__rpt_organisation_list : PBStructure
	{
		public PBLong grand_total_refer;
		public PBLong grand_total_count;
		public PBLong grand_total_open;
		public PBLong grand_total_closed;
		public PBLong grand_total_intimeopen;
		public PBLong grand_total_intimeclosed;
		public PBLong grand_total_outtimeopen;
		public PBLong grand_total_outtimeclosed;
		public PBLong grand_total_escalated;
		public PBLong grand_total_division;
		public PBArray rpt_organisation_dets = new PBUnboundedArray(typeof(c__rpt_organisation_details));
		public PBString ws_message;
		public PBLong ws_status;
	}

	public class c__rpt_service_standard_details : PBStructure
	{
		public PBString service_name;
		public PBString request_name;
		public PBLong service_standard;
		public PBLong total_cnt;
		public PBLong intime_closed;
		public PBLong outtime_closed;
		public PBLong closed_overdue_less5;
		public PBLong closed_overdue_less30;
		public PBLong closed_overdue_greater30;
		/// <summary>
		/// The four percentages are PBDecimal while the counts and day figures are PBLong.
		/// </summary>
		public PBDecimal percent_inside_closed;
		public PBDecimal percent_outside_closed;
		public PBLong days_to_complete;
		public PBLong avg_days_to_complete;
		public PBLong intime_open;
		public PBLong outtime_open;
		public PBLong open_overdue_less5;
		public PBLong open_overdue_less30;
		public PBLong open_overdue_greater30;
		public PBDecimal percent_inside_open;
		public PBDecimal percent_outside_open;
		public PBLong escalated;
	}

	public class c__rpt_service_standard_list : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		public PBArray rpt_service_standard_dets = new PBUnboundedArray(typeof(c__rpt_service_standard_details));
		public PBLong grand_total_cnt;
		public PBLong total_intime_closed;
		public PBLong total_outtime_closed;
		public PBLong total_overdue_less5_closed;
		public PBLong total_overdue_less30_closed;
		public PBLong total_overdue_greater30_closed;
		public PBLong total_intime_open_cnt;
		public PBLong total_outtime_open_cnt;
		public PBLong total_overdue_less5_open;
		public PBLong total_overdue_less30_open;
		public PBLong total_overdue_greater30_open;
		public PBLong total_escalated;
		public PBDecimal total_percent_insideclosed;
		public PBDecimal total_percent_outsideclosed;
		public PBLong total_daysto_complete;
		public PBLong total_avg_daysto_complete;
		public PBDecimal total_percent_insideopen;
		public PBDecimal total_percent_outsideopen;
	}

	public class c__screen_details : PBStructure
	{
		public PBString screen_name;
		public PBString screen_code;
	}

	public class c__screen_list : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		public PBArray screen_dets = new PBUnboundedArray(typeof(c__screen_details));
	}

	public class c__search_details : PBStructure
	{
		public PBString result_type;
		public PBString key_id;
		public PBString description;
		public PBLong ws_status;
		public PBString ws_message;
		public PBString result_code;
		public PBLong request_id;
		public PBString pr_link_name;
	}

	/// <summary>
	/// c__search_input_v5 has these fields with count_only renamed inc_count_only, and adds
	/// only_officers and status_code.
	/// </summary>
	public class c__search_input : PBStructure
	{
		public PBLong request_id;
		public PBString service_code;
		public PBString request_code;
		public PBString function_code;
		public PBString input_officer;
		public PBString request_from_date;
		public PBString request_to_date;
		public PBString finalised_ind;
		public PBString count_only;
		public PBString in_time_ind;
		public PBString escalated_ind;
		public PBString received_via;
		public PBString request_description;
		public PBString customer_surname;
		public PBString customer_given_name;
		public PBString company_name;
		public PBString house_number;
		public PBString street_name;
		public PBString street_type;
		public PBString locality_name;
		public PBString gis_x_coord;
		public PBString gis_y_coord;
		public PBString address_details;
		public PBString facility_type;
		public PBString facility_name;
		public PBArray udf_dets = new PBUnboundedArray(typeof(c__udf_details));
		public PBString udf_data;
		public PBString action_officer;
		public PBString responsible_officer;
		public PBString name_type;
		public PBString telephone;
		public PBString mobile_no;
		public PBString email_address;
	}

	public class c__search_input_v5 : PBStructure
	{
		public PBLong request_id;
		public PBString service_code;
		public PBString request_code;
		public PBString function_code;
		public PBString input_officer;
		public PBString request_from_date;
		public PBString request_to_date;
		public PBString finalised_ind;
		public PBString inc_count_only;
		public PBString in_time_ind;
		public PBString escalated_ind;
		public PBString received_via;
		public PBString request_description;
		public PBString customer_surname;
		public PBString customer_given_name;
		public PBString company_name;
		public PBString house_number;
		public PBString street_name;
		public PBString street_type;
		public PBString locality_name;
		public PBString gis_x_coord;
		public PBString gis_y_coord;
		public PBString address_details;
		public PBString facility_type;
		public PBString facility_name;
		public PBArray udf_dets = new PBUnboundedArray(typeof(c__udf_details));
		public PBString udf_data;
		public PBString action_officer;
		public PBString responsible_officer;
		public PBString name_type;
		public PBString telephone;
		public PBString mobile_no;
		public PBString email_address;
		public PBString only_officers;
		public PBString status_code;
	}

	public class c__search_list : PBStructure
	{
		public PBArray search_dets = new PBUnboundedArray(typeof(c__search_details));
		public PBLong ws_status;
		public PBString ws_message;
	}

	public class c__service_types_details : PBStructure
	{
		public PBString service_code;
		public PBString service_name;
		public PBString service_note;
		public PBString active_ind;
		public PBString service_auto_help_notes;
	}

	public class c__service_types_list : PBStructure
	{
		public PBArray service_types_det = new PBUnboundedArray(typeof(c__service_types_details));
		public PBLong ws_status;
		public PBString ws_message;
	}

	public class c__session_settings : PBStructure
	{
		public PBDateTime input_datetime;
		public PBString how_received;
		public PBString centre;
		public PBLong ws_status;
		public PBString ws_message;
	}

	public class c__srf_override : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		public PBString override_ind;
	}

	public class c__srf_workflow : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		public PBString workflow_ind;
	}

	/// <summary>
	/// The same shape as c__alias_det_details, but with description in place of alias_desc.
	/// </summary>
	public class c__st_proprating_alias : PBStructure
	{
		public PBLong alias_ctr;
		public PBString alias_type;
		public PBString description;
		public PBString alias_txt;
	}

	public class c__st_proprating_notices : PBStructure
	{
		public PBString notice_desc;
		public PBDateTime notice_datetime;
		public PBString notice_status;
		public PBLong notice_ctr;
	}

	public class c__st_proprating_property : PBStructure
	{
		public PBString property_status;
		public PBString property_type;
		public PBString rate_notice;
		public PBString rate_recovery;
		public PBString rate_analysis;
		public PBString assessment_no;
		public PBString property_balance;
		public PBLong bank_reference;
		public PBString legal_description;
		public PBString additional_description;
		public PBString prop_override_desc;
		public PBLong address_ctr;
		public PBString property_no;
		public PBString address_detail;
		public PBString locality_name;
		public PBString postcode;
	}

	/// <summary>
	/// Has the same fields, in the same order, as c__kbase_det_input.
	/// </summary>
	public class c__st_rs_kbase_det : PBStructure
	{
		public PBString s_operation;
		public PBString s_mode;
		public PBDecimal s_picked_step;
		public PBDecimal s_array_cnt;
		public PBArray s_selected_steps = new PBUnboundedArray(typeof(PBDecimal));
		public PBArray s_called_from = new PBUnboundedArray(typeof(PBDecimal));
		public PBString s_head_txt;
		public PBString s_cur_name;
		public PBString s_top_txt;
		public PBString s_bottom_txt;
		public PBString s_back_ind;
		public PBString s_next_ind;
		public PBString s_cur_scode;
		public PBString s_cur_rcode;
		public PBString s_cur_fcode;
		public PBString s_cur_url;
		public PBString s_cur_doc;
		public PBArray s_opt_step = new PBUnboundedArray(typeof(PBDecimal));
		public PBArray s_opt_txt = new PBUnboundedStringArray();
		public PBArray s_opt_url = new PBUnboundedStringArray();
		public PBArray s_opt_doc = new PBUnboundedStringArray();
		public PBArray s_s_code = new PBUnboundedStringArray();
		public PBArray s_r_code = new PBUnboundedStringArray();
		public PBArray s_f_code = new PBUnboundedStringArray();
		public PBLong s_cur_step;
		public PBString ws_message;
		public PBLong ws_status;
		public PBArray s_s_name = new PBUnboundedStringArray();
		public PBArray s_r_name = new PBUnboundedStringArray();
		public PBArray s_f_name = new PBUnboundedStringArray();
		public PBArray s_opt_next_ind = new PBUnboundedStringArray();
		public PBLong s_prev_step;
	}

	public class c__standard_notes_details : PBStructure
	{
		public PBString note_name;
		public PBString service_code;
		public PBString request_code;
		public PBString function_code;
		public PBLong note_no;
		public PBString note_text;
	}

	public class c__standard_notes_list : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		public PBArray standard_notes_dets = new PBUnboundedArray(typeof(c__standard_notes_details));
	}

	public class c__status_types_details : PBStructure
	{
		public PBString status_code;
		public PBString status_name;
		public PBString finalised_ind;
		public PBString letter_code;
		public PBString log_letter;
		public PBString resubmit_ind;
	}

	public class c__status_types_list : PBStructure
	{
		public PBArray status_types_det = new PBUnboundedArray(typeof(c__status_types_details));
		public PBLong ws_status;
		public PBString ws_message;
	}

	/// <summary>
	/// The element type of the list arrays in c__notify_attach, c__request_codes and
	/// c__std_letters_list.
	/// </summary>
	public class c__std_letters : PBStructure
	{
		public PBString document_title;
		public PBString document_path;
	}

	public class c__std_letters_list : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		public PBArray list = new PBUnboundedArray(typeof(c__std_letters));
	}

	public class c__street_details : PBStructure
	{
		public PBString street_code;
		public PBString street_name;
	}

	public class c__street_list : PBStructure
	{
		public PBArray street_det = new PBUnboundedArray(typeof(c__street_details));
		public PBLong ws_status;
		public PBString ws_message;
	}

	public class c__street_segment_details : PBStructure
	{
		/// <summary>
		/// street_id is a PBDecimal here but a PBLong in c__address_details and c__address_summary.
		/// </summary>
		public PBDecimal street_id;
		public PBString street_code;
		public PBString type_code;
		public PBString locality_code;
		/// <summary>
		/// The odd and even house number ranges are four PBLong bounds.
		/// </summary>
		public PBLong range_odd_low;
		public PBLong range_odd_high;
		public PBLong range_even_low;
		public PBLong range_even_high;
		public PBString municipality_code;
		public PBString melway_map;
		public PBString melway_ref;
		public PBString group_code;
		public PBString road_type_code;
		public PBString road_resp_code;
	}

	public class c__street_segment_list : PBStructure
	{
		public PBArray street_segment_det = new PBUnboundedArray(typeof(c__street_segment_details));
		public PBLong ws_status;
		public PBString ws_message;
	}

	public class c__street_types_details : PBStructure
	{
		public PBString street_type_code;
		public PBString street_type_name;
	}

	public class c__street_types_list : PBStructure
	{
		public PBArray street_type_det = new PBUnboundedArray(typeof(c__street_types_details));
		public PBLong ws_status;
		public PBString ws_message;
	}

	public class c__subscription_det : PBStructure
	{
		public PBString newsletter_id;
		public PBString newsletter_name;
		public PBString email_address;
		public PBString active_ind;
	}

	public class c__subscription_list : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		public PBArray subscriptions = new PBUnboundedArray(typeof(c__subscription_det));
	}

	public class c__suspend_details : PBStructure
	{
		public PBDateTime suspend_from;
		public PBDateTime suspend_to;
		public PBString suspend_by;
		public PBString open_ind;
		public PBString comments;
	}

	/// <summary>
	/// Every field is a string flag except ws_status.
	/// </summary>
	public class c__traveller_security : PBStructure
	{
		public PBString allow_action;
		public PBString allow_request;
		public PBString allow_search;
		public PBString allow_cpwd;
		public PBString view_action;
		public PBString view_request;
		public PBString view_name;
		public PBString view_address;
		public PBString view_property;
		public PBString maint_attachment;
		public PBString maint_comment;
		public PBString maint_new_request;
		public PBString maint_new_action;
		public PBString maint_comp_action;
		public PBString maint_reassign_action;
		public PBString maint_udf;
		public PBLong ws_status;
		public PBString ws_message;
		public PBString maint_priority;
		public PBString allow_settings;
		public PBString maint_exclude;
		public PBString maint_desc;
		public PBString maint_recat;
		public PBString maint_req_reopen;
		public PBString maint_req_del;
		public PBString maint_act_reopen;
		public PBString maint_act_del;
		public PBString maint_name_match;
		public PBString view_comment;
		public PBString view_attachment;
		public PBString delete_comment;
		public PBString delete_attachment;
		public PBString view_audit;
		public PBString mod_udf;
		public PBString exclude_pr_name;
		public PBString show_reference_no;
		public PBString view_request_show_actions;
		public PBString view_documents;
		public PBString view_notifications;
		public PBString hide_customer_details;
		public PBString my_pref_centre;
		public PBString my_pref_how_received;
		public PBString my_pref_availability;
		public PBString show_count_only;
		public PBString show_request_type;
		public PBString add_attach;
		public PBString add_comment;
		public PBString add_notification;
		public PBString modify_name;
		public PBString view_officer_details;
		public PBString suspend_activate;
		public PBString launch_prop_sys;
		public PBString request_link;
		public PBString outlook_merit_tab;
		public PBString outlook_home;
		public PBString outlook_new_request;
		public PBString outlook_refresh;
		public PBString outlook_reports;
		public PBString outlook_current_tasks;
		public PBString outlook_current_requests;
		public PBString outlook_workdone_today;
		public PBString outlook_search;
		public PBString outlook_basic_search;
		public PBString outlook_advanced_search;
		public PBString outlook_auto_poll;
		public PBString outlook_emails_received;
		public PBString outlook_emails_sent;
		public PBString outlook_calendar;
		public PBString outlook_calendar_map;
		public PBString create_request;
		public PBString add_facility;
		public PBString count_only;
		public PBString count_more;
		public PBString link_names;
		public PBString other_stats;
		public PBString priority;
		public PBString provider;
		public PBString quick_request;
		public PBString show_ref_no;
		public PBString save_more;
		public PBString use_jaws;
		public PBString show_name_type;
		public PBString show_property_no;
		public PBString show_workflow;
		public PBString show_address_dets;
		public PBString show_name_dets;
		public PBString history;
		public PBString show_gis;
		public PBString disable_edms_link;
		public PBString show_settings;
		public PBString show_centre;
		public PBString show_how_received;
		public PBString show_input_date;
		public PBString show_req_type;
		public PBString allow_resubmit;
		public PBString show_knowledge;
		public PBString show_business;
		public PBString allow_allocation;
		public PBString show_messages;
		public PBString show_bookings;
		public PBString show_field_task;
		public PBString show_report_list;
		public PBString show_dash_board;
		public PBString show_videos;
		public PBString show_site_settings;
		public PBString show_addr_desc;
	}

	public class c__trim_view : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		public PBString base64_string;
		public PBString file_name;
	}

	public class c__udf_ddlb_list : PBStructure
	{
		public PBArray udf_ddlb_det = new PBUnboundedStringArray();
		public PBLong ws_status;
		public PBString ws_message;
	}

	/// <summary>
	/// The element type of the udf_dets arrays of c__address_details, c__address_summary,
	/// c__allocation_input, c__customer_name_details, c__facility_details, c__name_summary,
	/// c__request_udf_list, c__search_input and c__search_input_v5, and of
	/// c__udf_details_v5.act_udfs.
	/// </summary>
	public class c__udf_details : PBStructure
	{
		public PBLong udf_number;
		public PBLong udf_order;
		public PBString udf_name;
		public PBString udf_type;
		public PBString udf_looktype;
		public PBLong udf_depends;
		public PBString udf_op_code;
		public PBString udf_dep_value;
		public PBLong udf_fld_size;
		public PBString udf_mandatory_ind;
		public PBString udf_active_ind;
		public PBString udf_action_reqd;
		public PBString udf_action_comp;
		public PBLong udf_action_id;
		public PBString udf_data;
		public PBString udf_level;
		public PBString action_required;
		public PBString action_required_code;
		public PBString showtext_inline;
		public PBString show_text;
	}

	/// <summary>
	/// The same fields as c__udf_details plus act_udfs, an array of c__udf_details, so the answers
	/// nest one level.
	/// </summary>
	public class c__udf_details_v5 : PBStructure
	{
		public PBLong udf_number;
		public PBLong udf_order;
		public PBString udf_name;
		public PBString udf_type;
		public PBString udf_looktype;
		public PBLong udf_depends;
		public PBString udf_op_code;
		public PBString udf_dep_value;
		public PBLong udf_fld_size;
		public PBString udf_mandatory_ind;
		public PBString udf_active_ind;
		public PBString udf_action_reqd;
		public PBString udf_action_comp;
		public PBLong udf_action_id;
		public PBString udf_data;
		public PBString udf_level;
		public PBString action_required;
		public PBString action_required_code;
		public PBArray act_udfs = new PBUnboundedArray(typeof(c__udf_details));
		public PBString showtext_inline;
		public PBString show_text;
	}

	public class c__user_display : PBStructure
	{
		public PBString window_type;
		public PBLong init_filter_no;
		/// <summary>
		/// Fifty string fields, fld_no_01 to fld_no_50, rather than an array.
		/// </summary>
		public PBString fld_no_01;
		public PBString fld_no_02;
		public PBString fld_no_03;
		public PBString fld_no_04;
		public PBString fld_no_05;
		public PBString fld_no_06;
		public PBString fld_no_07;
		public PBString fld_no_08;
		public PBString fld_no_09;
		public PBString fld_no_10;
		public PBString fld_no_11;
		public PBString fld_no_12;
		public PBString fld_no_13;
		public PBString fld_no_14;
		public PBString fld_no_15;
		public PBString fld_no_16;
		public PBString fld_no_17;
		public PBString fld_no_18;
		public PBString fld_no_19;
		public PBString fld_no_20;
		public PBString fld_no_21;
		public PBString fld_no_22;
		public PBString fld_no_23;
		public PBString fld_no_24;
		public PBString fld_no_25;
		public PBString fld_no_26;
		public PBString fld_no_27;
		public PBString fld_no_28;
		public PBString fld_no_29;
		public PBString fld_no_30;
		public PBString fld_no_31;
		public PBString fld_no_32;
		public PBString fld_no_33;
		public PBString fld_no_34;
		public PBString fld_no_35;
		public PBString fld_no_36;
		public PBString fld_no_37;
		public PBString fld_no_38;
		public PBString fld_no_39;
		public PBString fld_no_40;
		public PBString fld_no_41;
		public PBString fld_no_42;
		public PBString fld_no_43;
		public PBString fld_no_44;
		public PBString fld_no_45;
		public PBString fld_no_46;
		public PBString fld_no_47;
		public PBString fld_no_48;
		public PBString fld_no_49;
		public PBString fld_no_50;
		public PBString init_filter_name;
	}

	public class c__user_options : PBStructure
	{
		public PBString double_click_open;
		public PBString name_format;
		public PBString status_format;
		public PBString new_mail_ind;
		public PBString new_if_i_add;
		public PBString new_if_assigned;
		public PBLong new_filter_no;
		public PBString ass_mail_id;
		public PBString ass_if_i_ass;
		public PBLong ass_filter_no;
		public PBString esc_mail_ind;
		public PBString esc_if_i_ass;
		public PBLong esc_filter_no;
		public PBString grey_closed;
		public PBString start_window;
		public PBString centre_code;
		public PBString show_tooltips;
		public PBString received_code;
		public PBString responsible_code;
		public PBString surname;
		public PBString given_name;
		public PBString telephone;
		public PBString supervisor_code;
		public PBString user_id;
		public PBString mail_client_type;
		public PBString mail_id;
		public PBString class_code;
		public PBString status_ind;
		public PBString other_officer;
		public PBString terminate_ind;
		public PBString level_no;
		public PBString div_code;
		public PBString dep_code;
		public PBString provider_no;
		public PBString security_group;
		public PBString fax_no;
		public PBString mobile_no;
		/// <summary>
		/// The element type is c__user_display.
		/// </summary>
		public PBArray user_disp = new PBUnboundedArray(typeof(c__user_display));
		public PBString ws_message;
		public PBLong ws_status;
	}

	public class c__version_details : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		public PBLong client_maj_version;
		public PBLong client_min_version;
		public PBLong client_bld_version;
		public PBLong ws_maj_version;
		public PBLong ws_min_version;
		public PBLong ws_bld_version;
	}

	public class c__viewedby_details : PBStructure
	{
		public PBDateTime viewed_date;
		public PBString mode;
		public PBString officer_name;
		public PBString screen;
	}

	public class c__viewedby_list : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		public PBArray viewedby_dets = new PBUnboundedArray(typeof(c__viewedby_details));
	}

	/// <summary>
	/// Filled by one db.retrieve of web_input_sql, whose aliases, such as ref_no, inp_date,
	/// desc_issue, req_inst, cust_house and locn_x_coord, carry these field names.
	/// c__web_input_list holds one of these per waiting submission.
	/// </summary>
	public class c__web_input_details : PBStructure
	{
		public PBLong request_id;
		/// <summary>
		/// Read from request.refer_no; ws_update_web_input writes c__allocation_input.ref_no back
		/// to that column.
		/// </summary>
		public PBString ref_no;
		public PBDateTime inp_date;
		/// <summary>
		/// Read from request.request_description, the column that c__allocation_input.issue_desc
		/// corrects.
		/// </summary>
		public PBString desc_issue;
		public PBString priority_code;
		/// <summary>
		/// Joined with a left join, so it is null when the request's priority_code matches no
		/// priority row.
		/// </summary>
		public PBString priority_name;
		/// <summary>
		/// The customer fields come from the name web_input_sql picks as the first customer.
		/// </summary>
		public PBString pref_title;
		public PBString given_names;
		public PBString surname;
		/// <summary>
		/// cust_house, cust_suffix, street_name, type_name, locality_name, postcode and
		/// address_desc come from the ca address, chosen with address_type 'C'.
		/// </summary>
		public PBString cust_house;
		public PBString cust_suffix;
		public PBString street_name;
		public PBString type_name;
		public PBString locality_name;
		public PBString postcode;
		public PBString telephone;
		public PBString work_phone;
		public PBString email_address;
		/// <summary>
		/// The loc_ fields come from the la address, chosen with any type other than 'C'.
		/// </summary>
		public PBString loc_house_no;
		public PBString loc_suffix;
		public PBString loc_desc;
		public PBString loc_street;
		public PBString loc_str_type;
		public PBString loc_locality;
		public PBString company;
		public PBString mobile_no;
		public PBString address_desc;
		public PBString req_inst;
		public PBString provider_no;
		public PBString data_source;
		public PBString how_received;
		/// <summary>
		/// Built as trim(concat_ws(' ', given_names, surname)) for the input officer; concat_ws
		/// skips nulls. For example, given names G and surname S give "G S", and a null given name
		/// gives just "S".
		/// </summary>
		public PBString received_by;
		public PBString centre;
		/// <summary>
		/// Built the same way as received_by, for the officer in request.officer_responsible_code.
		/// </summary>
		public PBString responsible_officer;
		/// <summary>
		/// status and status_txt are both filled from st.status_name.
		/// </summary>
		public PBString status;
		/// <summary>
		/// Taken from a web_template row with the request's three codes; it is null when none
		/// matches.
		/// </summary>
		public PBString category;
		/// <summary>
		/// Created with the instance. web_input sets its request_id and fills its answers for both
		/// read forms.
		/// </summary>
		public c__request_udf_list udf_dets = new c__request_udf_list();
		public PBLong ws_status;
		public PBString ws_message;
		public PBString service_code;
		public PBString request_code;
		public PBString function_code;
		/// <summary>
		/// Filled from the srf_text expression of web_input_sql.
		/// </summary>
		public PBString srf_name;
		public PBString how_received_code;
		public PBString received_by_code;
		public PBString waiting_cust;
		public PBString resp_officer_code;
		/// <summary>
		/// The first customer's given names and surname, joined with trim(concat_ws(' ', ...)).
		/// </summary>
		public PBString customer_name;
		/// <summary>
		/// Read from ca.address_text; the full read copies it into merit_cust_addr.
		/// </summary>
		public PBString customer_address;
		/// <summary>
		/// Read from la.address_text; the full read copies it into mert_loc_addr.
		/// </summary>
		public PBString location_address;
		public PBString req_type_code;
		public PBString req_type_name;
		/// <summary>
		/// Read from request.notify_customer_ind, the column that notify_customer_on_allocation
		/// corrects.
		/// </summary>
		public PBString notify_cust;
		public PBString service_name;
		public PBString request_name;
		public PBString function_name;
		/// <summary>
		/// name_id comes from the request_name link, address_id from ca and location_id from la.
		/// </summary>
		public PBLong name_id;
		public PBLong address_id;
		public PBLong location_id;
		/// <summary>
		/// The full read puts address links typed 'C' in merit_cust_addr_det. All others, including
		/// untyped links, go in merit_loc_addr_det, each in address_id order.
		/// </summary>
		public PBArray merit_cust_addr_det = new PBUnboundedArray(typeof(c__address_details));
		public PBArray merit_loc_addr_det = new PBUnboundedArray(typeof(c__address_details));
		public PBArray merit_name_det = new PBUnboundedArray(typeof(c__name_details));
		/// <summary>
		/// Set only by the full read, as copies of customer_address and location_address.
		/// </summary>
		public PBString merit_cust_addr;
		public PBString mert_loc_addr;
		/// <summary>
		/// Read from request.facility_id; facility_det lists the request_facility links instead.
		/// </summary>
		public PBLong facility_id;
		public PBArray facility_det = new PBUnboundedArray(typeof(c__facility_list_det));
		public PBString facility_address;
		public PBString req_need_function;
		public PBString req_priority;
		public PBString req_count_only;
		/// <summary>
		/// req_note and req_auto_help_notes come from the request type row t.
		/// </summary>
		public PBString req_note;
		public PBString req_auto_help_notes;
		public PBString req_name_type;
		public PBString req_count_ind;
		public PBLong req_allowance_no;
		public PBDateTime req_on_date;
		public PBString req_auto_save_attach;
		public PBString req_edms_link;
		public PBString req_email_notify_message;
		public PBString req_email_notify_subject;
		public PBString req_email_notify_doc;
		public PBString req_sms_notify_message;
		/// <summary>
		/// func_count_only, func_priority, func_note, func_auto_help_notes, func_allowance_no and
		/// the func_ notify texts are read from the function_type row that every returned request
		/// must match.
		/// </summary>
		public PBString func_count_only;
		public PBString func_priority;
		public PBString func_note;
		public PBString func_auto_help_notes;
		public PBString func_name_type;
		public PBString func_count_ind;
		public PBLong func_allowance_no;
		public PBDateTime func_on_date;
		public PBString func_auto_save_attach;
		public PBString func_edms_link;
		public PBString func_email_notify_message;
		public PBString func_email_notify_subject;
		public PBString func_email_notify_doc;
		public PBString func_sms_notify_message;
		/// <summary>
		/// serv_note and serv_auto_help_notes come from the service row s.
		/// </summary>
		public PBString serv_note;
		public PBString serv_auto_help_notes;
		/// <summary>
		/// Read from request_name.name_type of the first customer's link.
		/// </summary>
		public PBString name_type;
		/// <summary>
		/// Created with the instance; only the full read fills it, through web_attachments.
		/// </summary>
		public c__attach_list web_attach = new c__attach_list();
		/// <summary>
		/// Read from function_type.customer_notify.
		/// </summary>
		public PBString show_cust_notify;
		public PBString notify_cust_allocation;
		/// <summary>
		/// Read from request_point number 1 through a left join, so both are null when the request
		/// has no point.
		/// </summary>
		public PBString locn_x_coord;
		public PBString locn_y_coord;
		public PBString status_txt;
	}

	public class c__web_input_list : PBStructure
	{
		/// <summary>
		/// ws_get_web_input_list fills this array in request_id order, one element per waiting
		/// submission.
		/// </summary>
		public PBArray web_input_det = new PBUnboundedArray(typeof(c__web_input_details));
		public PBLong ws_status;
		public PBString ws_message;
	}

	public class c__web_template : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		public PBString web_template_data;
	}

	public class c__web_template_bm_details : PBStructure
	{
		public PBString field_code;
		public PBString field_type;
		public PBString field_desc;
		public PBString field_data;
	}

	public class c__web_template_bm_list : PBStructure
	{
		public PBString ws_message;
		public PBLong ws_status;
		public PBArray web_template_bm_dets = new PBUnboundedArray(typeof(c__web_template_bm_details));
	}

	public class c__window_types_details : PBStructure
	{
		public PBString window_type;
		public PBString description;
	}

	public class c__window_types_list : PBStructure
	{
		public PBArray window_types_dets = new PBUnboundedArray(typeof(c__window_types_details));
		public PBLong ws_status;
		public PBString ws_message;
	}

	public class c__workflow_details : PBStructure
	{
		public PBString action_name;
		public PBString action_type;
		/// <summary>
		/// Every field is a string here, including position_no and due_date; c__workflow_details_v5
		/// holds positions as PBLong.
		/// </summary>
		public PBString position_no;
		public PBString after_position_no;
		public PBString due_date;
		public PBString action_notify;
		public PBString officer_name;
		public PBString action_status;
		public PBString action_outcome;
		public PBString action_trigger;
	}

	public class c__workflow_details_v5 : PBStructure
	{
		public PBLong key_id;
		public PBString action_name;
		public PBString action_type;
		public PBString action_format;
		public PBLong position_no;
		public PBLong after_position_no;
		public PBString response_due;
		public PBString notify_officer;
		public PBString notify_customer;
		public PBString notify_other;
		public PBString officer_name;
		public PBString how_triggered;
		public PBString priority;
		public PBString fasttrack;
		public PBString time_calc;
		/// <summary>
		/// Each step nests its actions as c__request_actions_details, counted separately in
		/// action_count.
		/// </summary>
		public PBArray action_dets = new PBUnboundedArray(typeof(c__request_actions_details));
		public PBLong action_count;
		public PBString current_status;
		public PBString how_triggered_outcome;
	}

	public class c__workflow_list : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		public PBArray workflow_dets = new PBUnboundedArray(typeof(c__workflow_details));
	}

	public class c__workflow_v5 : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		public PBArray workflow_dets = new PBUnboundedArray(typeof(c__workflow_details_v5));
		public PBString json_data;
		public PBString service_name;
		public PBString request_name;
		public PBString function_name;
		public PBString service_code;
		public PBString request_code;
		public PBString function_code;
		public PBString priority_name;
		public PBString response_time;
		public PBString responsible_name;
	}

	public class c__workorder_details : PBStructure
	{
		public PBString work_request_id;
		public PBString work_request_status;
		public PBString workorder_id;
		/// <summary>
		/// date_created and date_completed are PBDate while the ids and statuses are strings.
		/// </summary>
		public PBDate date_created;
		public PBString workorder_status;
		public PBDate date_completed;
	}

	/// <summary>
	/// Returned by ws_update_web_input, ws_update_web_input_attachments_c__attach_details,
	/// ws_reassign_webinput and ws_delete_web_input. On success it comes back as created; on
	/// refusal it is passed to merit_db.status with -1 and a message.
	/// </summary>
	public class c__ws_result : PBStructure
	{
		public PBLong ws_status;
		public PBString ws_message;
		public PBString infoxpert_ticket;
		public PBLong name_id;
		public PBString ws_edms_system;
	}
}
