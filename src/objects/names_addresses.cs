using System;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_traveller
	{
		public c__name_details ws_get_name_details(PBString user_id, PBString password, PBLong name_id)
		{
			throw new NotImplementedException("issue 16");
		}

		public c__external_data_details ws_get_external_data(PBString user_id, PBString password, PBString search_type, PBString search_id)
		{
			throw new NotImplementedException("issue 16");
		}

		public c__name_details ws_get_external_name(PBString user_id, PBString password, PBString external_id)
		{
			throw new NotImplementedException("issue 16");
		}

		public c__address_details ws_get_external_address(PBString user_id, PBString password, PBString external_id)
		{
			throw new NotImplementedException("issue 16");
		}

		public c__name_search_result ws_name_lookup(PBString user_id, PBString password, c__name_search search_param)
		{
			throw new NotImplementedException("issue 16");
		}

		public c__address_lookup_result ws_address_lookup(PBString user_id, PBString password, PBString name_origin, PBLong name_id, PBLong name_ctr)
		{
			throw new NotImplementedException("issue 16");
		}

		public c__address_summary ws_get_address_details(PBString user_id, PBString password, PBLong address_id)
		{
			throw new NotImplementedException("issue 16");
		}

		public c__address_summary ws_get_address(PBString user_id, PBString password, PBLong address_id, PBString house_no, PBString house_suffix, PBString street_name, PBString street_type, PBString locality_name, PBBoolean search_property)
		{
			throw new NotImplementedException("issue 16");
		}

		public c__name_search_result ws_name_search(PBString user_id, PBString password, c__name_search search_param)
		{
			throw new NotImplementedException("issue 16");
		}

		public c__name_list ws_get_name_list(PBString user_id, PBString password, c__name_list_input a_search)
		{
			throw new NotImplementedException("issue 16");
		}

		public c__address_list ws_get_address_list(PBString user_id, PBString password, c__address_list_input a_search)
		{
			throw new NotImplementedException("issue 16");
		}

		public c__address_lookup_result ws_address_search(PBString user_id, PBString password, c__address_search a_addr_srch)
		{
			throw new NotImplementedException("issue 16");
		}

		public c__name_summary ws_get_name_summary(PBString user_id, PBString password, PBLong name_id, PBLong max_req)
		{
			throw new NotImplementedException("issue 16");
		}

		public c__address_summary ws_get_address_summary(PBString user_id, PBString password, PBLong address_id, PBLong max_req)
		{
			throw new NotImplementedException("issue 16");
		}

		public c__facility_details ws_get_facility_summary(PBString user_id, PBString password, PBLong facility_id, PBLong max_req)
		{
			throw new NotImplementedException("issue 16");
		}
	}
}
