using System;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_merit_action
	{
		public c__action_details ws_get_action_details(PBString user_id, PBString password, PBLong action_id)
		{
			throw new NotImplementedException("issue 14");
		}

		public PBString ws_add_action_comment(PBString user_id, PBString password, PBString comment_text, PBLong action_id, PBLong request_id, PBString email_act_officer, PBString email_resp_officer, PBString email_all_officer, PBString action_required, PBString t_action)
		{
			throw new NotImplementedException("issue 14");
		}

		public c__action_remarks ws_get_action_remarks(PBString user_id, PBString password, PBLong action_id)
		{
			throw new NotImplementedException("issue 14");
		}

		public PBString ws_add_new_action(PBString user_id, PBString password, PBLong request_id, PBString action_reqd_code, PBDateTime due_date, PBString reason, PBString send_email, PBString officer)
		{
			throw new NotImplementedException("issue 14");
		}

		public PBString ws_reassign_action(PBString user_id, PBString password, PBLong action_id, PBLong request_id, PBString new_officer, PBString reassign_type, PBString reassign_to_type, PBString email_responsible_officer, PBString email_old_action_officer, PBString email_new_action_officer, PBString reason)
		{
			throw new NotImplementedException("issue 14");
		}

		public c__action_intray_list ws_get_action_intray(PBString user_id, PBString password, PBString data_group, PBLong filter_no, PBDate from_date, PBDate to_date)
		{
			throw new NotImplementedException("issue 14");
		}

		public c__action_manual ws_create_manual_action(PBString user_id, PBString password, PBLong request_id, PBString action_required, PBString officer_assigned, PBDate due_date, PBString email_officer, PBString comment_text, PBBoolean reopen)
		{
			throw new NotImplementedException("issue 14");
		}

		public PBString ws_delete_action(PBString user_id, PBString password, PBLong request_id, PBLong action_id, PBString comment_text)
		{
			throw new NotImplementedException("issue 14");
		}

		public PBString ws_reopen_action(PBString user_id, PBString password, PBLong request_id, PBLong action_id, PBString action_officer, PBString comment_text)
		{
			throw new NotImplementedException("issue 14");
		}

		public c__action_completed_list ws_get_action_completed(PBString user_id, PBString password, PBLong request_id, PBString action_id)
		{
			throw new NotImplementedException("issue 14");
		}

		public PBString ws_reopen_action_v5(PBString user_id, PBString password, PBLong request_id, PBLong action_id, PBString action_officer, PBString comment_text)
		{
			throw new NotImplementedException("issue 14");
		}

		public c__action_manual ws_create_manual_action_v5(PBString user_id, PBString password, PBLong request_id, PBString action_required, PBString officer_assigned, PBDate due_date, PBString email_officer, PBString comment_text, PBBoolean reopen, PBString time_calc)
		{
			throw new NotImplementedException("issue 14");
		}

		public c__action_intray_list ws_get_action_intray_v5(PBString user_id, PBString password, PBString data_group, PBLong filter_no, PBDateTime from_date, PBDateTime to_date, PBString filter_name, PBString date_type)
		{
			throw new NotImplementedException("issue 14");
		}
	}
}
