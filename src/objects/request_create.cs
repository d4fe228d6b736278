using System;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_merit_admin
	{
		public c__web_template ws_get_web_template(PBString user_id, PBString password, PBLong category_id)
		{
			throw new NotImplementedException("issue 7");
		}

		public c__web_template_bm_list ws_get_web_template_bookmarks(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 7");
		}
	}

	public partial class c__ws_merit_request
	{
		public c__request_creation ws_create_request(PBString user_id, PBString password, c__request_input req_input)
		{
			throw new NotImplementedException("issue 7");
		}

		public c__requests_created_list ws_get_requests_created(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 7");
		}

		public c__ws_result ws_get_next_request_id(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 7");
		}

		public c__request_creation ws_create_other_stats(PBString user_id, PBString password, c__request_input req_input, PBUnboundedStringArray service_code, PBUnboundedStringArray request_code, PBUnboundedStringArray function_code)
		{
			throw new NotImplementedException("issue 7");
		}

		public c__request_creation ws_clone_request(PBString user_id, PBString password, PBLong request_id, PBString new_service_code, PBString new_request_code, PBString new_function_code, PBString clone_request_ind, PBString request_details)
		{
			throw new NotImplementedException("issue 7");
		}

		public c__requests_created_list ws_get_allocation_created(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 7");
		}

		public c__request_creation ws_allocate_request(PBString user_id, PBString password, PBLong request_id, PBString allocate_more, PBString count_only, PBString notify_ins_officer, PBString notify_customer)
		{
			throw new NotImplementedException("issue 7");
		}

		public c__ws_result ws_create_offline_requests_c__new_request(PBString user_id, PBString password, PBUnboundedArray new_request_inp, PBString app_id)
		{
			throw new NotImplementedException("issue 7");
		}

		public c__ws_result ws_create_web_temp_requests_c__web_template_bm_details(PBString user_id, PBString password, PBString category_id, PBUnboundedArray web_temp_bm_inp)
		{
			throw new NotImplementedException("issue 7");
		}
	}
}
