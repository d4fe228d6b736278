using System;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_merit_admin
	{
		public c__ws_result ws_approve_bus_dir_changes(PBString user_id, PBString password, PBLong name_id)
		{
			throw new NotImplementedException("issue 25");
		}

		public c__business_details ws_get_business_details(PBString user_id, PBString password, PBLong name_id)
		{
			throw new NotImplementedException("issue 25");
		}

		public c__subscription_list ws_get_subscription_list(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 25");
		}

		public c__business_list ws_get_business_list(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 25");
		}

		public c__mailing_lists ws_get_subscriptions(PBString user_id, PBString password, PBString email_address)
		{
			throw new NotImplementedException("issue 25");
		}

		public c__ws_result ws_save_subscriptions(PBString user_id, PBString password, c__mailing_lists sub_list)
		{
			throw new NotImplementedException("issue 25");
		}

		public c__ws_result ws_save_business_details(PBString user_id, PBString password, c__business_details bus_det)
		{
			throw new NotImplementedException("issue 25");
		}

		public c__bus_category_list ws_get_business_category(PBString user_id, PBString password, PBString business_category_code, PBString current_only)
		{
			throw new NotImplementedException("issue 25");
		}

		public c__ws_result ws_create_bus_dir_entry(PBString user_id, PBString password, PBLong name_id, PBString bus_user_id, PBString bus_password, PBString bus_heard, PBString bus_addr_1, PBString bus_addr_2, PBString bus_suburb, PBString bus_postcode)
		{
			throw new NotImplementedException("issue 25");
		}
	}

	public partial class c__ws_traveller
	{
		public c__st_rs_kbase_det ws_get_kbase_details(PBString user_id, PBString password, c__st_rs_kbase_det kbase_det)
		{
			throw new NotImplementedException("issue 25");
		}

		public c__st_rs_kbase_det ws_get_kbase_details_v5(PBString user_id, PBString password, c__kbase_det_input kbase_det)
		{
			throw new NotImplementedException("issue 25");
		}
	}

	public partial class c__ws_portal
	{
		public c__com_directory_keyword_list ws_get_community_dir_keywords(PBString user_id, PBString password, PBString category_code)
		{
			throw new NotImplementedException("issue 25");
		}

		public c__com_directory_list ws_get_community_dir_codes(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 25");
		}

		public c__ws_result ws_maint_community_directory(PBString user_id, PBString password, c__com_directory_input com_dir_input, PBString mode, PBString act_type)
		{
			throw new NotImplementedException("issue 25");
		}

		public c__ws_result ws_add_knowledge(PBString user_id, PBString password, PBString knowledge_txt, PBLong request_id, PBLong action_id)
		{
			throw new NotImplementedException("issue 25");
		}

		public c__com_directory_details ws_get_community_dir_details(PBString user_id, PBString password, PBString com_dir_guid, PBString mode, PBString cd_status)
		{
			throw new NotImplementedException("issue 25");
		}

		public c__com_directory_srch_list ws_community_dir_srch(PBString user_id, PBString password, c__com_directory_srch_input srch_param)
		{
			throw new NotImplementedException("issue 25");
		}

		public c__knowledge_list ws_srch_knowledge(PBString user_id, PBString password, PBString srch_txt, PBString service_code, PBString request_code, PBString function_code, PBLong category_id)
		{
			throw new NotImplementedException("issue 25");
		}

		public c__knowledge_list ws_get_knowledge_details(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code)
		{
			throw new NotImplementedException("issue 25");
		}

		public c__ws_result ws_maint_business_directory(PBString user_id, PBString password, c__bus_dir_input bus_dir_input, PBString mode, PBString act_type, c__business_details bus_dets)
		{
			throw new NotImplementedException("issue 25");
		}
	}
}
