using System;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_merit_request
	{
		public c__request_details ws_get_request_details(PBString user_id, PBString password, PBLong request_id)
		{
			throw new NotImplementedException("issue 8");
		}

		public c__reassign_list ws_get_request_reassigns(PBString user_id, PBString password, PBLong request_id)
		{
			throw new NotImplementedException("issue 8");
		}

		public c__request_story_list ws_get_request_storyboard(PBString user_id, PBString password, PBLong request_id)
		{
			throw new NotImplementedException("issue 8");
		}

		public c__audit_list ws_get_audit_details(PBString user_id, PBString password, PBLong a_id, PBString a_type)
		{
			throw new NotImplementedException("issue 8");
		}

		public PBLong ws_get_audit_count(PBString user_id, PBString password, PBLong a_id, PBString a_type)
		{
			throw new NotImplementedException("issue 8");
		}

		public PBString ws_get_request_description(PBString user_id, PBString password, PBLong request_id)
		{
			throw new NotImplementedException("issue 8");
		}

		public c__request_details_sb ws_get_request_details_sb(PBString user_id, PBString password, PBLong request_id, PBString role, PBString sb_type)
		{
			throw new NotImplementedException("issue 8");
		}

		public c__previous_action_list ws_get_previous_actions(PBString user_id, PBString password, PBLong request_id)
		{
			throw new NotImplementedException("issue 8");
		}

		public c__request_process ws_get_request_process(PBString user_id, PBString password, PBLong request_id)
		{
			throw new NotImplementedException("issue 8");
		}

		public c__ws_result ws_upd_request_links(PBString user_id, PBString password, PBLong request_id, PBLong link_id, PBString mode, PBString comment)
		{
			throw new NotImplementedException("issue 8");
		}

		public c__request_header ws_get_request_header(PBString user_id, PBString password, PBLong request_id, PBString mode)
		{
			throw new NotImplementedException("issue 8");
		}

		public c__request_bookmarks ws_get_bookmarks(PBString user_id, PBString password, PBLong request_id)
		{
			throw new NotImplementedException("issue 8");
		}

		public c__request_links_list ws_get_request_links(PBString user_id, PBString password, PBLong request_id)
		{
			throw new NotImplementedException("issue 8");
		}
	}

	public partial class c__ws_portal
	{
		public PBString of_get_address_txt(PBLong a_addr_id)
		{
			throw new NotImplementedException("issue 8");
		}

		public PBString of_get_request_desc(PBLong a_req_id)
		{
			throw new NotImplementedException("issue 8");
		}
	}
}
