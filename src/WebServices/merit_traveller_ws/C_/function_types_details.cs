/*
 * Carries one function type's settings between the web-service class and the PowerBuilder object
 * c__function_types_details. The settings are mostly strings, plus several Int32 values, one
 * DateTime and an array of ad hoc officers. FromPB copies every field out of the PB object and
 * converts each officer through adhoc_officer_det.FromPB. The static ToPB creates the PB object
 * through the web service, and the private ToPB writes the same fields back in the same order,
 * sending each officer through adhoc_officer_det.ToPB. function_types_list calls both directions
 * for each element of its array.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
using merit_traveller;

//@ProxyGen('merit_traveller_ws.function_types_details')
namespace torlato
{

	public class function_types_details
	{
		#region Proxy Generator code
			
		// Constructor
		public function_types_details() 
		{
		} 

		// FromPB method
		public static function_types_details FromPB(c__function_types_details PB__OBJ) 
		{
			// A null reference or a PB object with its Null flag set returns null, and no fields
			// are read.
			if (PB__OBJ == null || PB__OBJ.Null) return null;
			function_types_details NEW_OBJ = new function_types_details();
			// Code and indicator fields are copied as plain strings in both directions; nothing
			// here checks or parses their values.
			NEW_OBJ.service_code = (string)(PB__OBJ.service_code);
			NEW_OBJ.request_code = (string)(PB__OBJ.request_code);
			NEW_OBJ.function_code = (string)(PB__OBJ.function_code);
			NEW_OBJ.function_name = (string)(PB__OBJ.function_name);
			NEW_OBJ.count_only = (string)(PB__OBJ.count_only);
			NEW_OBJ.priority = (string)(PB__OBJ.priority);
			// The PB long fields become Int32 through explicit casts, and the reverse copy casts
			// them back to PBLong.
			NEW_OBJ.response_days = (int)(PB__OBJ.response_days);
			NEW_OBJ.response_hrs = (int)(PB__OBJ.response_hrs);
			NEW_OBJ.response_mins = (int)(PB__OBJ.response_mins);
			NEW_OBJ.include_sat = (string)(PB__OBJ.include_sat);
			NEW_OBJ.include_sun = (string)(PB__OBJ.include_sun);
			NEW_OBJ.include_holiday = (string)(PB__OBJ.include_holiday);
			NEW_OBJ.include_sholiday = (string)(PB__OBJ.include_sholiday);
			NEW_OBJ.notify_client = (string)(PB__OBJ.notify_client);
			NEW_OBJ.provider = (string)(PB__OBJ.provider);
			NEW_OBJ.function_note = (string)(PB__OBJ.function_note);
			NEW_OBJ.responsible_code = (string)(PB__OBJ.responsible_code);
			NEW_OBJ.mail_notify = (string)(PB__OBJ.mail_notify);
			NEW_OBJ.assign_to_input_officer = (string)(PB__OBJ.assign_to_input_officer);
			// on_date is the only date field: it is cast to System.DateTime here and to PBDateTime
			// in the reverse copy.
			NEW_OBJ.on_date = (System.DateTime)(PB__OBJ.on_date);
			NEW_OBJ.max_no = (int)(PB__OBJ.max_no);
			NEW_OBJ.name_type = (string)(PB__OBJ.name_type);
			NEW_OBJ.count_ind = (string)(PB__OBJ.count_ind);
			NEW_OBJ.need_provider = (string)(PB__OBJ.need_provider);
			NEW_OBJ.need_function = (string)(PB__OBJ.need_function);
			NEW_OBJ.esc_notify = (string)(PB__OBJ.esc_notify);
			NEW_OBJ.esc_officer = (string)(PB__OBJ.esc_officer);
			NEW_OBJ.active_ind = (string)(PB__OBJ.active_ind);
			NEW_OBJ.resp_from_actns = (string)(PB__OBJ.resp_from_actns);
			NEW_OBJ.set_in_out_ind = (string)(PB__OBJ.set_in_out_ind);
			NEW_OBJ.set_esc_ind = (string)(PB__OBJ.set_esc_ind);
			NEW_OBJ.oride_ind = (string)(PB__OBJ.oride_ind);
			NEW_OBJ.cal_code = (string)(PB__OBJ.cal_code);
			NEW_OBJ.weekend_ind = (string)(PB__OBJ.weekend_ind);
			NEW_OBJ.allowance_no = (int)(PB__OBJ.allowance_no);
			NEW_OBJ.allowance_day = (int)(PB__OBJ.allowance_day);
			NEW_OBJ.allowance_month = (int)(PB__OBJ.allowance_month);
			NEW_OBJ.function_auto_help_notes = (string)(PB__OBJ.function_auto_help_notes);
			NEW_OBJ.customer_notify = (string)(PB__OBJ.customer_notify);
			NEW_OBJ.edms_autosave_attach = (string)(PB__OBJ.edms_autosave_attach);
			// The officer array sits partway through the field list. A null or Null-flagged PB
			// array gives null, not an empty array.
			if (!(PB__OBJ.adhoc_officers == null || PB__OBJ.adhoc_officers.Null)) 
			{
				NEW_OBJ.adhoc_officers = new adhoc_officer_det[PB__OBJ.adhoc_officers.GetSize()];
				int ARR_COUNTER1;
				// Reading at GetLowerBound(1) + i handles any PB starting index; with lower bound
				// 1 and size 2, indices 1 and 2 fill slots 0 and 1.
				for(ARR_COUNTER1 = 0; ARR_COUNTER1 < PB__OBJ.adhoc_officers.GetSize(); ARR_COUNTER1++) 
					NEW_OBJ.adhoc_officers[ARR_COUNTER1] = adhoc_officer_det.FromPB((c__adhoc_officer_det)PB__OBJ.adhoc_officers[PB__OBJ.adhoc_officers.GetLowerBound(1) + ARR_COUNTER1]);
			} 
			else 
			{
				NEW_OBJ.adhoc_officers = null;
			}
			// The remaining notification, link and description fields follow the same plain cast
			// pattern as the fields above.
			NEW_OBJ.edms_link = (string)(PB__OBJ.edms_link);
			NEW_OBJ.email_notify_message = (string)(PB__OBJ.email_notify_message);
			NEW_OBJ.email_notify_subject = (string)(PB__OBJ.email_notify_subject);
			NEW_OBJ.email_notify_doc = (string)(PB__OBJ.email_notify_doc);
			NEW_OBJ.sms_notify_message = (string)(PB__OBJ.sms_notify_message);
			NEW_OBJ.edit_cust_notify = (string)(PB__OBJ.edit_cust_notify);
			NEW_OBJ.edit_sms_notify = (string)(PB__OBJ.edit_sms_notify);
			NEW_OBJ.name_type_desc = (string)(PB__OBJ.name_type_desc);
			NEW_OBJ.notify_cnt = (int)(PB__OBJ.notify_cnt);
			NEW_OBJ.request_completion = (string)(PB__OBJ.request_completion);
			return NEW_OBJ;
		} 

		// ToPB method
		public static c__function_types_details ToPB(PBWebService WEBSERVICE, function_types_details CS__THIS) 
		{
			c__function_types_details MY_OBJ = (c__function_types_details)WEBSERVICE.CreateObject(typeof(c__function_types_details));
			// A null instance yields a PB object created through the web service and flagged Null,
			// so callers always get an object back.
			if (CS__THIS == null) 
				MY_OBJ.Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, MY_OBJ);
			return MY_OBJ;
		} 

		// ToPB (PBCallerType) method
		private void ToPB(PBWebService WEBSERVICE, c__function_types_details PB__OBJ) 
		{
			// Fields are written in the same order FromPB reads them. A new field needs a line in
			// both methods and a same-named member on c__function_types_details.
			PB__OBJ.service_code = (PBString)service_code; 
			PB__OBJ.request_code = (PBString)request_code; 
			PB__OBJ.function_code = (PBString)function_code; 
			PB__OBJ.function_name = (PBString)function_name; 
			PB__OBJ.count_only = (PBString)count_only; 
			PB__OBJ.priority = (PBString)priority; 
			PB__OBJ.response_days = (PBLong)response_days; 
			PB__OBJ.response_hrs = (PBLong)response_hrs; 
			PB__OBJ.response_mins = (PBLong)response_mins; 
			PB__OBJ.include_sat = (PBString)include_sat; 
			PB__OBJ.include_sun = (PBString)include_sun; 
			PB__OBJ.include_holiday = (PBString)include_holiday; 
			PB__OBJ.include_sholiday = (PBString)include_sholiday; 
			PB__OBJ.notify_client = (PBString)notify_client; 
			PB__OBJ.provider = (PBString)provider; 
			PB__OBJ.function_note = (PBString)function_note; 
			PB__OBJ.responsible_code = (PBString)responsible_code; 
			PB__OBJ.mail_notify = (PBString)mail_notify; 
			PB__OBJ.assign_to_input_officer = (PBString)assign_to_input_officer; 
			PB__OBJ.on_date = (PBDateTime)on_date; 
			PB__OBJ.max_no = (PBLong)max_no; 
			PB__OBJ.name_type = (PBString)name_type; 
			PB__OBJ.count_ind = (PBString)count_ind; 
			PB__OBJ.need_provider = (PBString)need_provider; 
			PB__OBJ.need_function = (PBString)need_function; 
			PB__OBJ.esc_notify = (PBString)esc_notify; 
			PB__OBJ.esc_officer = (PBString)esc_officer; 
			PB__OBJ.active_ind = (PBString)active_ind; 
			PB__OBJ.resp_from_actns = (PBString)resp_from_actns; 
			PB__OBJ.set_in_out_ind = (PBString)set_in_out_ind; 
			PB__OBJ.set_esc_ind = (PBString)set_esc_ind; 
			PB__OBJ.oride_ind = (PBString)oride_ind; 
			PB__OBJ.cal_code = (PBString)cal_code; 
			PB__OBJ.weekend_ind = (PBString)weekend_ind; 
			PB__OBJ.allowance_no = (PBLong)allowance_no; 
			PB__OBJ.allowance_day = (PBLong)allowance_day; 
			PB__OBJ.allowance_month = (PBLong)allowance_month; 
			PB__OBJ.function_auto_help_notes = (PBString)function_auto_help_notes; 
			PB__OBJ.customer_notify = (PBString)customer_notify; 
			PB__OBJ.edms_autosave_attach = (PBString)edms_autosave_attach; 
			// A null officer array is sent as a PB array with its Null flag set, not as a missing
			// value.
			if (adhoc_officers == null) 
				PB__OBJ.adhoc_officers.Null = true;
			else 
			{
				int ARR_COUNTER1;
				// Slot i goes to PB index i + 1, so slot 0 lands at index 1. A null slot becomes a
				// PB object flagged Null through the static ToPB.
				for(ARR_COUNTER1 = 0; ARR_COUNTER1 < adhoc_officers.Length; ARR_COUNTER1++) 
					PB__OBJ.adhoc_officers[ARR_COUNTER1+1] = adhoc_officer_det.ToPB(WEBSERVICE, adhoc_officers[ARR_COUNTER1]);
			} 

			PB__OBJ.edms_link = (PBString)edms_link; 
			PB__OBJ.email_notify_message = (PBString)email_notify_message; 
			PB__OBJ.email_notify_subject = (PBString)email_notify_subject; 
			PB__OBJ.email_notify_doc = (PBString)email_notify_doc; 
			PB__OBJ.sms_notify_message = (PBString)sms_notify_message; 
			PB__OBJ.edit_cust_notify = (PBString)edit_cust_notify; 
			PB__OBJ.edit_sms_notify = (PBString)edit_sms_notify; 
			PB__OBJ.name_type_desc = (PBString)name_type_desc; 
			PB__OBJ.notify_cnt = (PBLong)notify_cnt; 
			PB__OBJ.request_completion = (PBString)request_completion; 

		} 

		#endregion
		#region Instance Variables
			
		/// <summary>
		/// Each public field has a same-named counterpart on c__function_types_details and is
		/// copied by both FromPB and the private ToPB.
		/// </summary>
		public System.String service_code;
		public System.String request_code;
		public System.String function_code;
		public System.String function_name;
		public System.String count_only;
		public System.String priority;
		/// <summary>
		/// Days, hours and minutes are kept as three separate Int32 values; neither conversion
		/// combines or normalises them.
		/// </summary>
		public System.Int32 response_days;
		public System.Int32 response_hrs;
		public System.Int32 response_mins;
		public System.String include_sat;
		public System.String include_sun;
		public System.String include_holiday;
		public System.String include_sholiday;
		public System.String notify_client;
		public System.String provider;
		public System.String function_note;
		public System.String responsible_code;
		public System.String mail_notify;
		public System.String assign_to_input_officer;
		/// <summary>
		/// Because it is a value-type DateTime, on_date cannot hold null; it always holds whatever
		/// the cast produced.
		/// </summary>
		public System.DateTime on_date;
		public System.Int32 max_no;
		public System.String name_type;
		public System.String count_ind;
		public System.String need_provider;
		public System.String need_function;
		public System.String esc_notify;
		public System.String esc_officer;
		public System.String active_ind;
		public System.String resp_from_actns;
		public System.String set_in_out_ind;
		public System.String set_esc_ind;
		public System.String oride_ind;
		public System.String cal_code;
		public System.String weekend_ind;
		public System.Int32 allowance_no;
		public System.Int32 allowance_day;
		public System.Int32 allowance_month;
		public System.String function_auto_help_notes;
		public System.String customer_notify;
		public System.String edms_autosave_attach;
		/// <summary>
		/// null here means the PB array was null or flagged Null, while an empty array means the PB
		/// array had size zero.
		/// </summary>
		public torlato.adhoc_officer_det[] adhoc_officers;
		public System.String edms_link;
		public System.String email_notify_message;
		public System.String email_notify_subject;
		public System.String email_notify_doc;
		public System.String sms_notify_message;
		public System.String edit_cust_notify;
		public System.String edit_sms_notify;
		public System.String name_type_desc;
		/// <summary>
		/// notify_cnt and request_completion are the last fields copied in both directions.
		/// </summary>
		public System.Int32 notify_cnt;
		public System.String request_completion;
		#endregion
	}
}
