using System;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_merit_request
	{
		public PBString ws_modify_req_description(PBString user_id, PBString password, PBLong request_id, PBString comment_text)
		{
			throw new NotImplementedException("issue 9");
		}

		public PBString ws_modify_req_instruction(PBString user_id, PBString password, PBLong request_id, PBString comment_text)
		{
			throw new NotImplementedException("issue 9");
		}

		public PBString ws_reopen_request(PBString user_id, PBString password, PBLong request_id, PBString comment_text, PBString email_resp_officer)
		{
			throw new NotImplementedException("issue 9");
		}

		public c__request_recategorise ws_recategorise_request(PBString user_id, PBString password, PBLong request_id, PBString new_service, PBString new_request, PBString new_function, PBString email_act_officer, PBString email_resp_officer, PBString comment_text)
		{
			throw new NotImplementedException("issue 9");
		}

		public PBString ws_modify_request_details(PBString user_id, PBString password, PBLong request_id, PBString request_type, PBString due_datetime, PBString provider, PBString division, PBString department, PBString how_received, PBString reference_no, PBString priority, PBString centre)
		{
			throw new NotImplementedException("issue 9");
		}

		public c__ws_result ws_modify_address(PBString user_id, PBString password, PBLong request_id, c__address_details address_dets)
		{
			throw new NotImplementedException("issue 9");
		}

		public c__ws_result ws_delete_request_facility(PBString user_id, PBString password, PBLong request_id, PBLong facility_id)
		{
			throw new NotImplementedException("issue 9");
		}

		public c__ws_result ws_add_request_facility(PBString user_id, PBString password, PBLong request_id, PBLong facility_id)
		{
			throw new NotImplementedException("issue 9");
		}

		public c__ws_result ws_delete_request_address(PBString user_id, PBString password, PBLong address_id, PBLong request_id)
		{
			throw new NotImplementedException("issue 9");
		}

		public c__ws_result ws_delete_request_name(PBString user_id, PBString password, PBLong name_id, PBLong request_id)
		{
			throw new NotImplementedException("issue 9");
		}

		public c__ws_result ws_add_request_customer(PBString user_id, PBString password, PBLong request_id, c__name_details name_dets, PBString name_type)
		{
			throw new NotImplementedException("issue 9");
		}

		public c__ws_result ws_add_request_address(PBString user_id, PBString password, PBLong request_id, c__address_details address_dets)
		{
			throw new NotImplementedException("issue 9");
		}

		public c__ws_result ws_add_request_customer_address(PBString user_id, PBString password, PBLong request_id, c__name_details name_dets, c__address_details address_dets)
		{
			throw new NotImplementedException("issue 9");
		}

		public PBString ws_delete_request(PBString user_id, PBString password, PBLong request_id, PBString comment_text, PBString email_act_officers, PBString email_resp_officer)
		{
			throw new NotImplementedException("issue 9");
		}

		public c__ws_result ws_modify_name(PBString user_id, PBString password, PBLong request_id, c__name_details name_dets, PBString new_name)
		{
			throw new NotImplementedException("issue 9");
		}

		public c__ws_result ws_modify_customer_notify_flag(PBString user_id, PBString password, PBLong request_id, PBString customer_notify_ind)
		{
			throw new NotImplementedException("issue 9");
		}

		public c__ws_result ws_reassign_request(PBString user_id, PBString password, PBLong request_id, PBString new_request_officer)
		{
			throw new NotImplementedException("issue 9");
		}

		public c__request_recategorise ws_recategorise_request_v5(PBString user_id, PBString password, PBLong request_id, PBString new_service, PBString new_request, PBString new_function, PBString email_act_officer, PBString email_resp_officer, PBString comment_text)
		{
			throw new NotImplementedException("issue 9");
		}

		public c__ws_result ws_activate_request(PBString user_id, PBString password, PBLong request_id, PBDateTime activate_datetime, PBString comment, PBString activate_all_susp_acts)
		{
			throw new NotImplementedException("issue 9");
		}

		public c__ws_result ws_suspend_request(PBString user_id, PBString password, PBLong request_id, PBDateTime date_from, PBDateTime date_to, PBString comment, PBString susp_acts_not_started, PBString susp_acts_started)
		{
			throw new NotImplementedException("issue 9");
		}
	}
}
