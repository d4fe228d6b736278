using System;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_merit_request
	{
		public c__req_vol_mth_year ws_rpt_request_byvolume_month_year(PBString user_id, PBString password, PBLong end_year, PBString officer_code, PBString service_name, PBString request_name, PBString function_name, PBString div_name, PBString dept_name, PBString req_act, PBString count_only)
		{
			throw new NotImplementedException("issue 19");
		}

		public c__rpt_organisation_list ws_rpt_organisation(PBString user_id, PBString password, PBDate start_date, PBDate end_date, PBString report_type, PBString count_only, PBString division_name, PBString department_name, PBString officer_code, PBString service_name, PBString request_name, PBString function_name)
		{
			throw new NotImplementedException("issue 19");
		}

		public c__rpt_service_standard_list ws_rpt_service_standard(PBString user_id, PBString password, PBDate start_date, PBDate end_date, PBString report_type, PBString count_only, PBString division_name, PBString department_name, PBString officer_code, PBString service_name, PBString request_name, PBString function_name)
		{
			throw new NotImplementedException("issue 19");
		}

		public c__rpt_historical_trend_list ws_rpt_historical_trend(PBString user_id, PBString password, PBDate end_date, PBString officer_code, PBString service_name, PBString request_name, PBString function_name, PBString division_name, PBString department_name, PBString report_type)
		{
			throw new NotImplementedException("issue 19");
		}

		public c__rpt_mview ws_rpt_merit_view(PBString user_id, PBString password, PBLong report_no, PBDate date_from, PBDate date_to)
		{
			throw new NotImplementedException("issue 19");
		}
	}
}
