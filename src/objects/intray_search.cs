using System;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_merit_request
	{
		public c__action_intray_list ws_get_request_intray(PBString user_id, PBString password, PBString data_group, PBString filter_no)
		{
			throw new NotImplementedException("issue 12");
		}

		public c__address_history_list ws_get_address_history(PBString user_id, PBString password, PBString house_no, PBString house_suffix, PBString street_name, PBString street_type, PBString locality)
		{
			throw new NotImplementedException("issue 12");
		}

		public c__address_history_list ws_get_address_history_count(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code, PBString house_no, PBString house_suffix, PBString street_name, PBString street_type, PBString locality)
		{
			throw new NotImplementedException("issue 12");
		}

		public c__request_search_list ws_request_search(PBString user_id, PBString password, c__search_input input_search)
		{
			throw new NotImplementedException("issue 12");
		}

		public c__address_history_list ws_get_address_history_cnt_v5(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code, PBString house_no, PBString house_suffix, PBString street_name, PBString street_type, PBString locality)
		{
			throw new NotImplementedException("issue 12");
		}

		public c__address_history_list ws_get_address_history_v5(PBString user_id, PBString password, PBString house_no, PBString house_suffix, PBString street_name, PBString street_type, PBString locality)
		{
			throw new NotImplementedException("issue 12");
		}

		public c__name_history_list ws_get_name_history_cnt_v5(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code, PBString surname, PBString given_names)
		{
			throw new NotImplementedException("issue 12");
		}

		public c__name_history_list ws_get_name_history_v5(PBString user_id, PBString password, PBString surname, PBString given_names)
		{
			throw new NotImplementedException("issue 12");
		}

		public c__action_intray_list ws_get_request_intray_v5(PBString user_id, PBString password, PBString data_group, PBString filter_no, PBString filter_name, PBDateTime from_date, PBDateTime to_date, PBString date_type)
		{
			throw new NotImplementedException("issue 12");
		}

		public c__request_search_list_v5 ws_request_search_v5(PBString user_id, PBString password, c__search_input_v5 input_search, PBString search_type, PBString role)
		{
			throw new NotImplementedException("issue 12");
		}
	}

	public partial class c__ws_traveller
	{
		public c__name_history_list ws_get_name_history_cnt(PBString user_id, PBString password, PBLong name_id, PBString surname, PBString given_name, PBString telephone, PBString work_phone, PBString mobile_no, PBString email_address)
		{
			throw new NotImplementedException("issue 12");
		}

		public c__search_list ws_search(PBString user_id, PBString password, PBString search_param, PBInt search_limit, PBUnboundedStringArray search_type)
		{
			throw new NotImplementedException("issue 12");
		}

		public c__outlook_actions ws_get_outlook_actions(PBString user_id, PBString password, PBDate action_date, PBString data_group, PBString finalised, PBDate start_date, PBString srch_type)
		{
			throw new NotImplementedException("issue 12");
		}

		public c__outlook_actions ws_get_outlook_actions_bak(PBString user_id, PBString password, PBDate action_date, PBString data_group, PBString finalised, PBDate start_date, PBString srch_type)
		{
			throw new NotImplementedException("issue 12");
		}
	}
}
