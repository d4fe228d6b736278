/*
 * Maps a list of keyword result records between C# and PowerBuilder objects: keyword_result_list
 * holds an array of keyword_result_details plus a message and a status number, and each details
 * object holds a flat set of strings, integers and two dates. The list's FromPB and ToPB walk the
 * array and pass every element to keyword_result_details.FromPB or ToPB, which copy the fields one
 * by one. Both classes follow the same null convention: reading treats a null reference and a
 * Null-flagged PB object alike and returns null, while writing always creates a PB object and
 * flags it Null for a null C# value.
 */
using System;
using Sybase.PowerBuilder;

namespace torlato
{
	// StorageName of this class is keyword_result_list

	public class keyword_result_list
	{
		/// <summary>
		/// Null when the PB array is absent or flagged Null; otherwise it has exactly as many slots
		/// as the PB array's size, and some of those slots may be null.
		/// </summary>
		public keyword_result_details[] keyword_result;
		public string ws_message;
		public int ws_status;

		public keyword_result_list()
		{
		}

		public static keyword_result_list FromPB(c__keyword_result_list PB__OBJ)
		{

			int i;
			bool tmpPBCtrlParm;
	
			if (!(PB__OBJ == null) && !((PBPowerObject)PB__OBJ).Null) {
		
				keyword_result_list cs__obj = new keyword_result_list();
		
				// tmpPBCtrlParm records whether the PB array is missing or flagged Null; the ||
				// short-circuits, so the PBArray cast and its Null property are read only when the
				// reference exists.
				if (PB__OBJ.keyword_result == null || (bool)((PBArray)PB__OBJ.keyword_result).Null)
				{
					tmpPBCtrlParm = true;
				}
				else
				{
					tmpPBCtrlParm = false;
				}
		
				if (tmpPBCtrlParm) {
					cs__obj.keyword_result = null;
				} else {
					// The size comes from GetSize, so a non-null empty PB array yields a
					// zero-length C# array rather than null.
					cs__obj.keyword_result = new keyword_result_details[((PBArray)PB__OBJ.keyword_result).GetSize()];
				
					for(i = 0; i < ((PBArray)PB__OBJ.keyword_result).GetSize(); i++) {
						// Reads PB element GetLowerBound(1) + i into C# slot i; for a PB array
						// with lower bound 1 and size 2, elements 1 and 2 land in slots 0 and 1. A
						// null or Null-flagged element becomes a null slot.
						cs__obj.keyword_result[i] = keyword_result_details.FromPB((c__keyword_result_details)((PBArray)PB__OBJ.keyword_result)[((PBArray)PB__OBJ.keyword_result).GetLowerBound(1) + i]);
					}
				}
				cs__obj.ws_message = (PBString)PB__OBJ.ws_message;
				cs__obj.ws_status = (PBLong)PB__OBJ.ws_status;
		
				return cs__obj;
			} else {
				return null;
			}
		}

		public static c__keyword_result_list ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, keyword_result_list CS__THIS)
		{

			// A fresh PB object is created on every call, even for null input, so the caller
			// always gets a non-null reference back.
			c__keyword_result_list PB__OBJ = (c__keyword_result_list)WEBSERVICE.CreateObject(typeof(c__keyword_result_list));

			if (CS__THIS == null)
				((PBPowerObject)PB__OBJ).Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);

			return PB__OBJ;
		}


		private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__keyword_result_list PB__OBJ)
		{

			int i;
    
			// A null C# array sets the PB array's Null flag rather than leaving the array empty.
			if (keyword_result == null) {
				((PBArray)PB__OBJ.keyword_result).Null = true;
			} else {
				// Elements are written at the fixed PB index i + 1, starting at 1 whatever lower
				// bound was seen on reading; a three-element array fills PB indices 1 to 3, and a
				// null slot is written as a Null-flagged PB object.
				for(i = 0; i < keyword_result.Length; i++) {
					((PBArray)PB__OBJ.keyword_result)[i + 1] = keyword_result_details.ToPB(WEBSERVICE, keyword_result[i]);
				}
			}
			PB__OBJ.ws_message = (PBString)ws_message;
			PB__OBJ.ws_status = (PBLong)ws_status;
		}
	}

	// StorageName of this class is keyword_result_details

	public class keyword_result_details
	{
		/// <summary>
		/// A flat record copied field by field to and from c__keyword_result_details; string fields
		/// pass through PBString, int fields through PBLong and the two DateTime fields through
		/// PBDateTime.
		/// </summary>
		public string keyword;
		public string service_code;
		public string request_code;
		public string function_code;
		public string service_name;
		public string request_name;
		public string function_name;
		public string help_text;
		public string request_need_func;
		public string request_priority;
		public string function_priority;
		public string service_auto_help;
		public string request_auto_help;
		public string function_auto_help;
		public string request_name_type;
		public string function_name_type;
		public string request_count_ind;
		public string function_count_ind;
		public string customer_notify;
		/// <summary>
		/// The six annual_allow fields are integers, read from and written to PB long fields.
		/// </summary>
		public int request_annual_allow_no;
		public int request_annual_allow_day;
		public int request_annual_allow_month;
		public int function_annual_allow_no;
		public int function_annual_allow_day;
		public int function_annual_allow_month;
		public string edms_autosave_attach;
		public string help_read_ind;
		/// <summary>
		/// DateTime is a value type, so these two fields always hold a value; a new instance that
		/// is never filled carries default(DateTime), and ToPB writes that value through
		/// PBDateTime.
		/// </summary>
		public System.DateTime request_on_date;
		public System.DateTime function_on_date;
		public string edms_link;
		public string email_notify_message;
		public string email_notify_subject;
		public string email_notify_doc;
		public string sms_notify_message;
		public string edit_cust_notify;
		public string edit_sms_notify;
		public string request_name_type_desc;
		public string function_name_type_desc;
		public string request_red_text;
		public string function_red_text;
		/// <summary>
		/// The two notification counts are integers carried through PBLong like the other int
		/// fields.
		/// </summary>
		public int req_notifications_cnt;
		public int func_notifications_cnt;
		public string req_request_completion;
		public string func_request_completion;

		public keyword_result_details()
		{
		}

		public static keyword_result_details FromPB(c__keyword_result_details PB__OBJ)
		{

			// A null reference and a Null-flagged PB object both give null; otherwise each field
			// declared above is copied in declaration order, so adding a field means adding a line
			// here and in the private ToPB.
			if (!(PB__OBJ == null) && !((PBPowerObject)PB__OBJ).Null) {
		
				keyword_result_details cs__obj = new keyword_result_details();
		
				cs__obj.keyword = (PBString)PB__OBJ.keyword;
				cs__obj.service_code = (PBString)PB__OBJ.service_code;
				cs__obj.request_code = (PBString)PB__OBJ.request_code;
				cs__obj.function_code = (PBString)PB__OBJ.function_code;
				cs__obj.service_name = (PBString)PB__OBJ.service_name;
				cs__obj.request_name = (PBString)PB__OBJ.request_name;
				cs__obj.function_name = (PBString)PB__OBJ.function_name;
				cs__obj.help_text = (PBString)PB__OBJ.help_text;
				cs__obj.request_need_func = (PBString)PB__OBJ.request_need_func;
				cs__obj.request_priority = (PBString)PB__OBJ.request_priority;
				cs__obj.function_priority = (PBString)PB__OBJ.function_priority;
				cs__obj.service_auto_help = (PBString)PB__OBJ.service_auto_help;
				cs__obj.request_auto_help = (PBString)PB__OBJ.request_auto_help;
				cs__obj.function_auto_help = (PBString)PB__OBJ.function_auto_help;
				cs__obj.request_name_type = (PBString)PB__OBJ.request_name_type;
				cs__obj.function_name_type = (PBString)PB__OBJ.function_name_type;
				cs__obj.request_count_ind = (PBString)PB__OBJ.request_count_ind;
				cs__obj.function_count_ind = (PBString)PB__OBJ.function_count_ind;
				cs__obj.customer_notify = (PBString)PB__OBJ.customer_notify;
				cs__obj.request_annual_allow_no = (PBLong)PB__OBJ.request_annual_allow_no;
				cs__obj.request_annual_allow_day = (PBLong)PB__OBJ.request_annual_allow_day;
				cs__obj.request_annual_allow_month = (PBLong)PB__OBJ.request_annual_allow_month;
				cs__obj.function_annual_allow_no = (PBLong)PB__OBJ.function_annual_allow_no;
				cs__obj.function_annual_allow_day = (PBLong)PB__OBJ.function_annual_allow_day;
				cs__obj.function_annual_allow_month = (PBLong)PB__OBJ.function_annual_allow_month;
				cs__obj.edms_autosave_attach = (PBString)PB__OBJ.edms_autosave_attach;
				cs__obj.help_read_ind = (PBString)PB__OBJ.help_read_ind;
				cs__obj.request_on_date = (PBDateTime)PB__OBJ.request_on_date;
				cs__obj.function_on_date = (PBDateTime)PB__OBJ.function_on_date;
				cs__obj.edms_link = (PBString)PB__OBJ.edms_link;
				cs__obj.email_notify_message = (PBString)PB__OBJ.email_notify_message;
				cs__obj.email_notify_subject = (PBString)PB__OBJ.email_notify_subject;
				cs__obj.email_notify_doc = (PBString)PB__OBJ.email_notify_doc;
				cs__obj.sms_notify_message = (PBString)PB__OBJ.sms_notify_message;
				cs__obj.edit_cust_notify = (PBString)PB__OBJ.edit_cust_notify;
				cs__obj.edit_sms_notify = (PBString)PB__OBJ.edit_sms_notify;
				cs__obj.request_name_type_desc = (PBString)PB__OBJ.request_name_type_desc;
				cs__obj.function_name_type_desc = (PBString)PB__OBJ.function_name_type_desc;
				cs__obj.request_red_text = (PBString)PB__OBJ.request_red_text;
				cs__obj.function_red_text = (PBString)PB__OBJ.function_red_text;
				cs__obj.req_notifications_cnt = (PBLong)PB__OBJ.req_notifications_cnt;
				cs__obj.func_notifications_cnt = (PBLong)PB__OBJ.func_notifications_cnt;
				cs__obj.req_request_completion = (PBString)PB__OBJ.req_request_completion;
				cs__obj.func_request_completion = (PBString)PB__OBJ.func_request_completion;
		
				return cs__obj;
			} else {
				return null;
			}
		}

		public static c__keyword_result_details ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, keyword_result_details CS__THIS)
		{

			// keyword_result_list's ToPB calls this once per array element, so each element gets
			// its own new PB object.
			c__keyword_result_details PB__OBJ = (c__keyword_result_details)WEBSERVICE.CreateObject(typeof(c__keyword_result_details));

			if (CS__THIS == null)
				((PBPowerObject)PB__OBJ).Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);

			return PB__OBJ;
		}


		/// <summary>
		/// Fills a PB object that already exists and does not touch its Null flag, which the static
		/// ToPB sets only for null input.
		/// </summary>
		private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__keyword_result_details PB__OBJ)
		{

			PB__OBJ.keyword = (PBString)keyword;
			PB__OBJ.service_code = (PBString)service_code;
			PB__OBJ.request_code = (PBString)request_code;
			PB__OBJ.function_code = (PBString)function_code;
			PB__OBJ.service_name = (PBString)service_name;
			PB__OBJ.request_name = (PBString)request_name;
			PB__OBJ.function_name = (PBString)function_name;
			PB__OBJ.help_text = (PBString)help_text;
			PB__OBJ.request_need_func = (PBString)request_need_func;
			PB__OBJ.request_priority = (PBString)request_priority;
			PB__OBJ.function_priority = (PBString)function_priority;
			PB__OBJ.service_auto_help = (PBString)service_auto_help;
			PB__OBJ.request_auto_help = (PBString)request_auto_help;
			PB__OBJ.function_auto_help = (PBString)function_auto_help;
			PB__OBJ.request_name_type = (PBString)request_name_type;
			PB__OBJ.function_name_type = (PBString)function_name_type;
			PB__OBJ.request_count_ind = (PBString)request_count_ind;
			PB__OBJ.function_count_ind = (PBString)function_count_ind;
			PB__OBJ.customer_notify = (PBString)customer_notify;
			PB__OBJ.request_annual_allow_no = (PBLong)request_annual_allow_no;
			PB__OBJ.request_annual_allow_day = (PBLong)request_annual_allow_day;
			PB__OBJ.request_annual_allow_month = (PBLong)request_annual_allow_month;
			PB__OBJ.function_annual_allow_no = (PBLong)function_annual_allow_no;
			PB__OBJ.function_annual_allow_day = (PBLong)function_annual_allow_day;
			PB__OBJ.function_annual_allow_month = (PBLong)function_annual_allow_month;
			PB__OBJ.edms_autosave_attach = (PBString)edms_autosave_attach;
			PB__OBJ.help_read_ind = (PBString)help_read_ind;
			PB__OBJ.request_on_date = (PBDateTime)request_on_date;
			PB__OBJ.function_on_date = (PBDateTime)function_on_date;
			PB__OBJ.edms_link = (PBString)edms_link;
			PB__OBJ.email_notify_message = (PBString)email_notify_message;
			PB__OBJ.email_notify_subject = (PBString)email_notify_subject;
			PB__OBJ.email_notify_doc = (PBString)email_notify_doc;
			PB__OBJ.sms_notify_message = (PBString)sms_notify_message;
			PB__OBJ.edit_cust_notify = (PBString)edit_cust_notify;
			PB__OBJ.edit_sms_notify = (PBString)edit_sms_notify;
			PB__OBJ.request_name_type_desc = (PBString)request_name_type_desc;
			PB__OBJ.function_name_type_desc = (PBString)function_name_type_desc;
			PB__OBJ.request_red_text = (PBString)request_red_text;
			PB__OBJ.function_red_text = (PBString)function_red_text;
			PB__OBJ.req_notifications_cnt = (PBLong)req_notifications_cnt;
			PB__OBJ.func_notifications_cnt = (PBLong)func_notifications_cnt;
			PB__OBJ.req_request_completion = (PBString)req_request_completion;
			PB__OBJ.func_request_completion = (PBString)func_request_completion;
		}
	}
}
