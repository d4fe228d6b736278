using System;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_traveller
	{
		public c__officer_sum ws_get_officer_details(PBString user_id, PBString password, PBString officer_code)
		{
			throw new NotImplementedException("issue 18");
		}

		public c__officer_request_sum ws_get_officer_requests(PBString user_id, PBString password, PBString officer_code)
		{
			throw new NotImplementedException("issue 18");
		}

		public c__officer_action_sum ws_get_officer_actions(PBString user_id, PBString password, PBString officer_code)
		{
			throw new NotImplementedException("issue 18");
		}

		public c__homescrn_totals ws_get_homescrn_totals(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 18");
		}

		public c__homescrn_graph ws_get_homescrn_graph(PBString user_id, PBString password, PBDateTime graph_date)
		{
			throw new NotImplementedException("issue 18");
		}

		public c__homescrn_cal_month ws_get_homescrn_cal_month(PBString user_id, PBString password, PBString start_date)
		{
			throw new NotImplementedException("issue 18");
		}

		public c__homescrn_cal_day ws_get_homescrn_cal_day(PBString user_id, PBString password, PBString start_date)
		{
			throw new NotImplementedException("issue 18");
		}

		public c__report_list ws_get_report_list(PBString user_id, PBString password, PBString def_role)
		{
			throw new NotImplementedException("issue 18");
		}

		public c__report_list ws_get_rpt_dashoard(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 18");
		}

		public c__officer_summary ws_get_officer_summary(PBString user_id, PBString password, PBString officer_code, PBLong max_req)
		{
			throw new NotImplementedException("issue 18");
		}
	}
}
