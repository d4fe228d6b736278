using System;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_merit_admin
	{
		public c__address_types_list ws_get_address_types(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 5");
		}

		public c__centre_list ws_get_centres(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 5");
		}

		public c__department_list ws_get_departments(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 5");
		}

		public c__division_list ws_get_division(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 5");
		}

		public c__how_received_list ws_get_how_received(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 5");
		}

		public c__locality_list ws_get_localities(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 5");
		}

		public c__name_types_list ws_get_name_types(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 5");
		}

		public c__officers_list ws_get_officers(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 5");
		}

		public c__priority_list ws_get_priority(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 5");
		}

		public c__provider_list ws_get_providers(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 5");
		}

		public c__request_profile_list ws_get_request_profile(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 5");
		}

		public c__status_types_list ws_get_status_types(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 5");
		}

		public c__street_segment_list ws_get_street_segment(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 5");
		}

		public c__street_types_list ws_get_street_types(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 5");
		}

		public c__street_list ws_get_streets(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 5");
		}

		public c__officers_list ws_get_specific_officer(PBString user_id, PBString password, PBString responsible_code)
		{
			throw new NotImplementedException("issue 5");
		}

		public c__facility_list ws_get_facility_list(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 5");
		}

		public c__keyword_list ws_get_keyword_list(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 5");
		}

		public c__keyword_result_list ws_get_keyword_hits(PBString user_id, PBString password, PBString keyword)
		{
			throw new NotImplementedException("issue 5");
		}

		public c__street_list ws_get_partial_street(PBString user_id, PBString password, PBString partial_street)
		{
			throw new NotImplementedException("issue 5");
		}

		public c__locality_list ws_get_partial_locality(PBString user_id, PBString password, PBString house, PBString street, PBString street_type, PBString partial_locality)
		{
			throw new NotImplementedException("issue 5");
		}

		public c__street_types_list ws_get_partial_street_type(PBString user_id, PBString password, PBString street, PBString partial_type)
		{
			throw new NotImplementedException("issue 5");
		}

		public c__facility_type_list ws_get_facility_types(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 5");
		}

		public c__facility_list ws_get_partial_facility(PBString user_id, PBString password, PBString facility, PBString facility_type)
		{
			throw new NotImplementedException("issue 5");
		}

		public c__req_type_list ws_get_req_types(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 5");
		}

		public c__window_types_list ws_get_window_types(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 5");
		}

		public c__officers_list ws_get_adhoc_officers(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 5");
		}

		public c__closure_codes_list ws_get_quick_request_list(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 5");
		}

		public c__facility_list ws_get_facility_list_v5(PBString user_id, PBString password, PBString facility, PBString facility_type)
		{
			throw new NotImplementedException("issue 5");
		}

		public c__other_stats_list ws_get_closure_codes(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 5");
		}

		public c__provider_list ws_get_provider_summary(PBString user_id, PBString password, PBString provider_no)
		{
			throw new NotImplementedException("issue 5");
		}

		public c__keyword_result_list ws_get_search_hits(PBString user_id, PBString password, PBString keyword)
		{
			throw new NotImplementedException("issue 5");
		}

		public c__request_codes ws_get_req_codes(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 5");
		}

		public c__request_codes_1 ws_get_req_codes_1(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 5");
		}

		public c__request_codes_2 ws_get_req_codes_2(PBString user_id, PBString password, PBString role, PBString partial_street)
		{
			throw new NotImplementedException("issue 5");
		}
	}

	public partial class c__ws_merit_request
	{
		public c__udf_ddlb_list ws_get_udf_ddlb_dets(PBString user_id, PBString password, PBString look_type)
		{
			throw new NotImplementedException("issue 5");
		}

		public c__std_letters_list ws_get_std_letters(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 5");
		}
	}
}
