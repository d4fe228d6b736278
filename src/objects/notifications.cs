using System;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_merit_request
	{
		public c__notification_list ws_get_request_notifications(PBString user_id, PBString password, PBLong request_id, PBLong action_id)
		{
			throw new NotImplementedException("issue 13");
		}

		public c__officer_notify_list ws_get_notify_officers_list(PBString user_id, PBString password, PBLong request_id, PBLong action_id)
		{
			throw new NotImplementedException("issue 13");
		}

		public PBString ws_send_manual_notification(PBString user_id, PBString password, c__notify_input notify_input)
		{
			throw new NotImplementedException("issue 13");
		}

		public c__ws_result ws_notify_insurance_officer(PBString user_id, PBString password, PBLong request_id)
		{
			throw new NotImplementedException("issue 13");
		}

		public c__officer_notify_list ws_get_notify_officers_v5(PBString user_id, PBString password, PBLong request_id, PBLong action_id, PBUnboundedStringArray list_type, PBString notify_type, PBString service_code, PBString request_code, PBString function_code)
		{
			throw new NotImplementedException("issue 13");
		}

		public c__ws_result ws_add_adhoc_cust_notify(PBString user_id, PBString password, PBLong request_id, PBUnboundedStringArray sent_datetime, PBUnboundedStringArray notify_text, PBUnboundedStringArray email_subject, PBUnboundedStringArray notify_type)
		{
			throw new NotImplementedException("issue 13");
		}

		public c__notify_attach ws_get_notify_attach(PBString user_id, PBString password, PBLong request_id, PBLong action_id, PBUnboundedStringArray list_type, PBString notify_type, PBString service_code, PBString request_code, PBString function_code)
		{
			throw new NotImplementedException("issue 13");
		}
	}

	public partial class c__ws_traveller
	{
		public c__customer_notifications ws_get_customer_notifications(PBString user_id, PBString password, PBLong name_id)
		{
			throw new NotImplementedException("issue 13");
		}
	}
}
