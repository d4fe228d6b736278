using System;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_merit_admin
	{
		public c__user_options ws_get_user_options(PBString user_id, PBString password, PBString responsible_code)
		{
			throw new NotImplementedException("issue 4");
		}

		public c__initial_screen_result ws_set_initial_screen(PBString user_id, PBString password, PBString initial_screen)
		{
			throw new NotImplementedException("issue 4");
		}

		public c__ws_result ws_set_availability(PBString user_id, PBString password, PBString available_ind, PBDateTime avail_from, PBDateTime avail_to, PBString alternate_officer)
		{
			throw new NotImplementedException("issue 4");
		}

		public c__ws_result ws_set_default_centre(PBString user_id, PBString password, PBString centre_code)
		{
			throw new NotImplementedException("issue 4");
		}

		public c__ws_result ws_set_default_how_received(PBString user_id, PBString password, PBString how_received_code)
		{
			throw new NotImplementedException("issue 4");
		}

		public c__ws_result ws_set_default_filter(PBString user_id, PBString password, PBString filter_type, PBLong filter_no)
		{
			throw new NotImplementedException("issue 4");
		}

		public c__ws_result ws_set_officer_status(PBString user_id, PBString password, PBString active_flag)
		{
			throw new NotImplementedException("issue 4");
		}

		public c__ws_result ws_change_background(PBString user_id, PBString password, PBString new_background)
		{
			throw new NotImplementedException("issue 4");
		}

		public c__intray_colours ws_get_intray_colours(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 4");
		}

		public c__officer_options ws_get_officer_options(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 4");
		}

		public c__ws_result ws_update_officer_options(PBString user_id, PBString password, c__officer_options_input options_input)
		{
			throw new NotImplementedException("issue 4");
		}

		public c__ws_result ws_update_edms_login(PBString user_id, PBString password, PBString edms_user_id, PBString edms_password)
		{
			throw new NotImplementedException("issue 4");
		}

		public c__ws_result ws_update_viewed_by(PBString user_id, PBString password, PBString mode, PBLong id)
		{
			throw new NotImplementedException("issue 4");
		}

		public c__viewedby_list ws_get_viewed_by_list(PBString user_id, PBString password, PBString mode, PBLong id)
		{
			throw new NotImplementedException("issue 4");
		}

		public c__officer_options ws_chk_launch_browser(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 4");
		}
	}

	public partial class c__ws_merit_request
	{
		public c__session_settings ws_get_modify_session_settings(PBString user_id, PBString password, PBString a_type, c__session_settings a_settings)
		{
			throw new NotImplementedException("issue 4");
		}
	}

	public partial class c__ws_merit_action
	{
		public c__filter_list ws_get_officer_filters(PBString user_id, PBString password, PBString filter_type)
		{
			throw new NotImplementedException("issue 4");
		}
	}

	public partial class c__ws_traveller
	{
		public c__filter_list ws_get_officer_filters_v5(PBString user_id, PBString password, PBString filter_type)
		{
			throw new NotImplementedException("issue 4");
		}

		public c__intray_column_order ws_get_intray_column_order(PBString user_id, PBString password, PBString intray_type)
		{
			throw new NotImplementedException("issue 4");
		}

		public c__ws_result ws_get_html_bookmarks(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 4");
		}
	}
}
