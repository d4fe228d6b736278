using System;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_merit_action
	{
		public PBDateTime ws_calc_due_date(PBString user_id, PBString password, PBDateTime assign_datetime, PBLong days, PBLong hours, PBString inc_sat, PBString inc_sun, PBString inc_holidays, PBString inc_sholidays, PBString calendar, PBString weekend)
		{
			throw new NotImplementedException("issue 15");
		}

		public c__completed_action ws_triggerdependant_action(PBString user_id, PBString password, PBLong request_id, PBLong action_id, PBString resp_officer, PBString bypass, PBUnboundedLongArray position_no_arr, PBUnboundedStringArray action_type_arr, PBString act_type, PBLong position_no, PBString officer_type, PBDateTime due_datetime)
		{
			throw new NotImplementedException("issue 15");
		}

		public c__ws_result ws_bulk_complete_actions(PBString user_id, PBString password, c__bulk_action_complete action_complete)
		{
			throw new NotImplementedException("issue 15");
		}

		public c__ws_result ws_resubmit_action(PBString user_id, PBString password, PBLong request_id, PBLong action_id, PBDateTime resubmit_datetime, PBString comment)
		{
			throw new NotImplementedException("issue 15");
		}

		public c__ws_result ws_change_act_due(PBString user_id, PBString password, PBLong request_id, PBLong action_id, PBDateTime new_duedate, PBString comments)
		{
			throw new NotImplementedException("issue 15");
		}

		public c__next_action_details ws_get_next_actions(PBString user_id, PBString password, PBLong request_id, PBLong action_id, PBString outcome_code, PBString resubmit_ind)
		{
			throw new NotImplementedException("issue 15");
		}

		public c__ws_result ws_change_act_priority(PBString user_id, PBString password, PBLong request_id, PBLong action_id, PBString new_priority_code, PBString comments)
		{
			throw new NotImplementedException("issue 15");
		}

		public c__ws_result ws_activate_action(PBString user_id, PBString password, PBLong request_id, PBLong action_id, PBDateTime activate_date, PBString comments)
		{
			throw new NotImplementedException("issue 15");
		}

		public c__completed_action ws_trigger_dependant_action_v5(PBString user_id, PBString password, PBLong request_id, PBLong action_id, PBString resp_officer, PBString bypass, PBUnboundedLongArray position_no_arr, PBUnboundedStringArray action_type_arr, PBString act_type, PBLong position_no, PBString officer_type, PBDateTime due_datetime, PBUnboundedStringArray act_officer_arr, PBUnboundedStringArray act_udf_arr, PBUnboundedDateTimeArray prompt_time_date)
		{
			throw new NotImplementedException("issue 15");
		}

		public c__ws_result ws_suspend_action(PBString user_id, PBString password, PBLong request_id, PBLong action_id, PBDateTime date_from, PBDateTime date_to, PBString comments)
		{
			throw new NotImplementedException("issue 15");
		}

		public c__completed_action ws_complete_action(PBString user_id, PBString password, PBLong action_id, PBLong request_id, PBString completed_code, PBString comments, PBDateTime completed_date, PBString bypass)
		{
			throw new NotImplementedException("issue 15");
		}

		public c__ws_result ws_modify_resubmit(PBString user_id, PBString password, PBLong request_id, PBLong action_id, PBString mode, PBDateTime new_resubmit_date)
		{
			throw new NotImplementedException("issue 15");
		}

		public c__ws_result ws_bulk_complete_actions_offline(PBString user_id, PBString password, c__bulk_action_complete_offline action_complete)
		{
			throw new NotImplementedException("issue 15");
		}
	}

	public partial class c__ws_traveller
	{
		public c__ws_result ws_get_working_days(PBString user_id, PBString password, PBDate date_from, PBDate date_to)
		{
			throw new NotImplementedException("issue 15");
		}
	}
}
