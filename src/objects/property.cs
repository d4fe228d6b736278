using System;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_traveller
	{
		public c__animal_list ws_get_animal_details(PBString user_id, PBString password, PBLong animal_id)
		{
			throw new NotImplementedException("issue 17");
		}

		public c__assoc_sum_list ws_get_addr_assocs(PBString user_id, PBString password, PBLong address_id, PBString history_ind)
		{
			throw new NotImplementedException("issue 17");
		}

		public c__assoc_det_list ws_get_assoc_dets(PBString user_id, PBString password, PBString type_txt, PBString type_desc, PBLong type_cnt, PBString type_key, PBLong type_code, PBString form_name, PBString key_name, PBLong address_id, PBString history_ind)
		{
			throw new NotImplementedException("issue 17");
		}

		public c__alias_sum_list ws_get_addr_alias(PBString user_id, PBString password, PBLong address_id)
		{
			throw new NotImplementedException("issue 17");
		}

		public c__alias_det_list ws_get_alias_dets(PBString user_id, PBString password, PBLong address_id, PBString type_txt, PBString type_desc, PBLong type_cnt, PBString type_key, PBLong type_code)
		{
			throw new NotImplementedException("issue 17");
		}

		public c__attrib_sum_list ws_get_addr_attributes(PBString user_id, PBString password, PBLong address_id, PBString history_ind)
		{
			throw new NotImplementedException("issue 17");
		}

		public c__attrib_det_list ws_get_attrib_dets(PBString user_id, PBString password, PBLong address_id, PBString type_txt, PBString type_desc, PBLong type_cnt, PBString type_key, PBString status_ind, PBLong type_code)
		{
			throw new NotImplementedException("issue 17");
		}

		public c__property_list ws_get_property(PBString user_id, PBString password, PBLong address_id, PBString house_no, PBString street_name, PBString street_type, PBString locality_name)
		{
			throw new NotImplementedException("issue 17");
		}

		public c__address_lookup_result ws_property_lookup(PBString user_id, PBString password, PBString property_no, PBLong request_id)
		{
			throw new NotImplementedException("issue 17");
		}

		public c__ws_result ws_show_proprating(PBString user_id, PBString password, PBString search_param, PBString link_name)
		{
			throw new NotImplementedException("issue 17");
		}

		public c__animal_list ws_get_ci_animals(PBString user_id, PBString password, PBString property_no)
		{
			throw new NotImplementedException("issue 17");
		}

		public c__address_list ws_search_proprating_address(PBString user_id, PBString password, PBString address_text)
		{
			throw new NotImplementedException("issue 17");
		}
	}

	public partial class c__ws_portal
	{
		public c__portal_property_list ws_get_portal_properties(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 17");
		}

		public c__prop_rating_list ws_get_propsys_addr_details(PBString user_id, PBString password, PBLong address_id, PBLong address_ctr, PBString property_no)
		{
			throw new NotImplementedException("issue 17");
		}

		public c__assoc_sum_list ws_get_prop_associations(PBString user_id, PBString password, PBLong address_id, PBLong address_ctr, PBString property_no)
		{
			throw new NotImplementedException("issue 17");
		}

		public c__pr_assoc_details_list ws_get_prop_assoction_details(PBString user_id, PBString password, c__pr_assoc_details_input search_params)
		{
			throw new NotImplementedException("issue 17");
		}
	}
}
