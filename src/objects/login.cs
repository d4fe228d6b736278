using System;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_merit_admin
	{
		public c__officer_roles ws_get_merit_roles(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 3");
		}

		public c__login_result ws_merit_login(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 3");
		}

		public c__merit_settings ws_get_merit_settings(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 3");
		}

		public c__merit_ini_list ws_get_merit_ini(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 3");
		}

		public PBString ws_change_password(PBString user_id, PBString password, PBString new_password)
		{
			throw new NotImplementedException("issue 3");
		}

		public c__version_details ws_get_version(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 3");
		}

		public c__version_details ws_set_version(PBString user_id, PBString password, PBLong major_version, PBLong minor_version, PBLong build_version)
		{
			throw new NotImplementedException("issue 3");
		}

		public c__officer_roles ws_get_officer_roles(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 3");
		}

		public c__screen_list ws_get_start_screens(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 3");
		}

		public c__detail_screen_setting ws_get_screen_settings(PBString user_id, PBString password, PBString screen)
		{
			throw new NotImplementedException("issue 3");
		}

		public c__ws_result ws_set_screen_setting(PBString user_id, PBString password, c__detail_screen_setting det_screen_setting, PBString screen)
		{
			throw new NotImplementedException("issue 3");
		}

		public c__link_list ws_get_backend_links(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 3");
		}

		public c__link_url ws_build_backend_url(PBString user_id, PBString password, PBString link_name, PBString link_data)
		{
			throw new NotImplementedException("issue 3");
		}

		public c__traveller_security ws_get_role_security_v5(PBString user_id, PBString password, PBString role)
		{
			throw new NotImplementedException("issue 3");
		}

		public c__traveller_security ws_get_role_security(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 3");
		}

		public c__merit_login ws_merit_login_v5(PBString user_id, PBString password, PBString server, PBString database, PBString db_user, PBString db_pwd, PBString ojsyntax, PBString prop_server, PBString prop_database, PBString prop_db_user, PBString prop_db_pwd)
		{
			throw new NotImplementedException("issue 3");
		}
	}

	public partial class c__ws_traveller
	{
		public c__db_connection_result ws_set_traveller_propsys_db_connection(PBString user_id, PBString password, PBString server, PBString database, PBString db_user, PBString db_pwd)
		{
			throw new NotImplementedException("issue 3");
		}

		public c__db_connection_result ws_set_traveller_db_connection(PBString user_id, PBString password, PBString server, PBString database, PBString db_user, PBString db_pwd, PBString ojsyntax)
		{
			throw new NotImplementedException("issue 3");
		}
	}

	public partial class c__ws_portal
	{
		public c__merit_login ws_merit_login_v5(PBString user_id, PBString password, PBString server, PBString database, PBString db_user, PBString db_pwd, PBString ojsyntax, PBString prop_server, PBString prop_database, PBString prop_db_user, PBString prop_db_pwd)
		{
			throw new NotImplementedException("issue 3");
		}
	}
}
