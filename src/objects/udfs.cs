using System;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_merit_request
	{
		public c__request_udf_list ws_get_request_udfs(PBString user_id, PBString password, PBLong request_id)
		{
			throw new NotImplementedException("issue 11");
		}

		public c__request_udf_list ws_get_srf_udfs(PBString user_id, PBString password, PBString s_code, PBString r_code, PBString f_code, PBString access_type)
		{
			throw new NotImplementedException("issue 11");
		}

		public c__request_udf_list ws_update_req_udfs(PBString user_id, PBString password, PBLong request_id, c__request_udf_list a_data)
		{
			throw new NotImplementedException("issue 11");
		}

		public c__request_udf_list ws_check_mandatory_udfs(PBString user_id, PBString password, PBLong request_id, c__request_udf_list a_data, PBString a_save_type)
		{
			throw new NotImplementedException("issue 11");
		}

		public c__request_udf_list_v5 ws_get_request_udfs_v5(PBString user_id, PBString password, PBLong request_id)
		{
			throw new NotImplementedException("issue 11");
		}

		public c__request_udf_list_v5 ws_update_req_udfs_v5(PBString user_id, PBString password, PBLong request_id, c__request_udf_list_v5 a_data)
		{
			throw new NotImplementedException("issue 11");
		}
	}

	public partial class c__ws_traveller
	{
		public c__request_udf_list ws_update_other_udfs(PBString user_id, PBString password, PBLong key_id, PBString udf_class, c__request_udf_list a_data)
		{
			throw new NotImplementedException("issue 11");
		}

		public c__request_udf_list_v5 ws_get_gen_udfs(PBString user_id, PBString password, PBString udf_class, PBLong a_id)
		{
			throw new NotImplementedException("issue 11");
		}

		public c__request_udf_list ws_update_gen_udf(PBString user_id, PBString password, PBString udf_class, PBLong a_id, c__request_udf_list a_data, PBLong request_id)
		{
			throw new NotImplementedException("issue 11");
		}
	}
}
