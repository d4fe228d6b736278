/*
 * Serves officer sign-in and officer settings calls for the MERIT client, and lets the client
 * point the service at its databases. Most calls open a merit_db on the MERIT connection and check
 * the user id and password with login, which sets db.responsible_code for the queries that follow.
 * They then read into a result structure, or write and commit; an early return leaves the open
 * transaction to be rolled back when the using block disposes it. Failures come back as ws_status
 * -1 with a message set by merit_db.status, except in ws_change_password, which answers plain
 * text. ws_merit_login_v5 chains the rest: it sets the MERIT and property-system connections held
 * in c__traveller, then logs in and gathers settings, roles, security, screens and links in one
 * answer.
 */
using System;
using Npgsql;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_merit_admin
	{
		/// <summary>
		/// Answers the officer's security group and every role in the role table, sorted by name,
		/// whatever roles the officer holds; ws_get_officer_roles answers only the officer's own.
		/// </summary>
		public c__officer_roles ws_get_merit_roles(PBString user_id, PBString password)
		{
			c__officer_roles result = new c__officer_roles();
			using (merit_db db = merit_db.merit())
			{
				// A failed login returns before any query runs; db.responsible_code is set only by
				// a successful login, and the queries below filter on it.
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// retrieve fills the fields named like the selected columns from the first row, so
				// only security_group is touched here; with no row the result stays as created.
				db.retrieve(result, "select security_group from officer where responsible_code = @p0", db.responsible_code);
				// Appends one element per role to merit_roles, which starts empty in a new result.
				db.retrieve(result.merit_roles, "select role_code, role_name from role order by role_name");
			}
			return result;
		}

		public c__login_result ws_merit_login(PBString user_id, PBString password)
		{
			c__login_result result = new c__login_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// Each column is aliased to the name of a field in c__login_result, since retrieve
				// matches columns to fields by name and skips columns with no field. The left
				// joins keep the officer's row when options, alternate officer, centre, division,
				// department or default role are missing, and the cross join with merit_version
				// adds the web service version numbers to it. edms_login is 1 when the officer has
				// an EDMS user id, else 0.
				db.retrieve(result, "select o.surname, o.given_names as given_name, o.responsible_code, o.class, o.data_group, o.security_group, " +
					"o.user_id, o.pref_title, o.telephone, o.mobile_no, o.initial_screen, o.available_ind, o.avail_from, o.avail_to, " +
					"o.alternate_officer, trim(a.given_names || ' ' || a.surname) as alternate_officer_name, o.centre_code, c.centre_name, " +
					"o.how_received_code, h.how_received_name, o.notify_insurance, dv.division_name as div_name, dp.department_name as dept_name, " +
					"o.background_colour, o.background_colour_2, r.role_name as default_role_name, o.def_name_type, o.def_address_type, " +
					"o.def_location_type, o.search_prop_no, case when o.edms_user_id is null then 0 else 1 end as edms_login, " +
					"v.ws_maj_version as ws_major_version, v.ws_min_version as ws_minor_version, v.ws_bld_version as ws_build_version, " +
					"p.actlist_open, p.actlist_close, p.actlist_odue, p.actlist_esc, p.actlist_susp, p.actlist_open_background, " +
					"p.actlist_close_background, p.actlist_odue_background, p.actlist_esc_background, p.actlist_susp_background, " +
					"p.reqlist_open, p.reqlist_close, p.reqlist_odue, p.reqlist_esc, p.reqlist_susp, p.reqlist_open_background, " +
					"p.reqlist_close_background, p.reqlist_odue_background, p.reqlist_esc_background, p.reqlist_susp_background, " +
					"p.actband_open, p.actband_close, p.actband_odue, p.actband_susp, p.actband_esc, " +
					"p.reqband_open, p.reqband_close, p.reqband_odue, p.reqband_susp, p.reqband_esc " +
					"from officer o cross join merit_version v left join officer_options p on p.responsible_code = o.responsible_code " +
					"left join officer a on a.responsible_code = o.alternate_officer left join centre c on c.centre_code = o.centre_code " +
					"left join how_received h on h.how_received_code = o.how_received_code left join division dv on dv.division_code = o.div_code " +
					"left join department dp on dp.department_code = o.dep_code left join role r on r.role_code = o.default_role " +
					"where o.responsible_code = @p0", db.responsible_code);
				// validated is set only after a successful login and read; the failed-login return
				// above leaves it as the new structure had it.
				result.validated = true;
			}
			return result;
		}

		public c__merit_settings ws_get_merit_settings(PBString user_id, PBString password)
		{
			c__merit_settings result = new c__merit_settings();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// Settings are stored as name/value rows of the SETTINGS group; fill_pairs sets
				// the result field named by each ini_name to its ini_data, converted to the
				// field's type, and skips names with no matching field, so a row ('x', 'Y') sets a
				// PBBoolean field x to true.
				merit_db.fill_pairs(result, db.select("select ini_name, ini_data from merit_ini where ini_group = 'SETTINGS'"));
			}
			return result;
		}

		public c__merit_ini_list ws_get_merit_ini(PBString user_id, PBString password)
		{
			c__merit_ini_list result = new c__merit_ini_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// Unlike ws_get_merit_settings, answers every group as rows, ordered by group and
				// then by name.
				db.retrieve(result.merit_ini_det, "select ini_group, ini_name, ini_data from merit_ini order by ini_group, ini_name");
			}
			return result;
		}

		public PBString ws_change_password(PBString user_id, PBString password, PBString new_password)
		{
			using (merit_db db = merit_db.merit())
			{
				// The error text itself is answered, as this call returns a string rather than a
				// structure.
				if (!db.login(user_id, password)) return merit_db.invalid_login;
				// A blank or spaces-only new password is refused before any update.
				if (((string)new_password).Trim() == "") return "A new password is required";
				// The new password is stored as a bcrypt hash with a fresh salt, the form login
				// checks with crypt(given password, stored hash).
				db.execute("update officer set password = crypt(@p0, gen_salt('bf')) where responsible_code = @p1", new_password, db.responsible_code);
				// Without this commit the update would be rolled back when db is disposed.
				db.commit();
			}
			return "OK";
		}

		public c__version_details ws_get_version(PBString user_id, PBString password)
		{
			c__version_details result = new c__version_details();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				db.retrieve(result, "select * from merit_version");
			}
			return result;
		}

		public c__version_details ws_set_version(PBString user_id, PBString password, PBLong major_version, PBLong minor_version, PBLong build_version)
		{
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(new c__version_details(), -1, merit_db.invalid_login);
				// The update has no where clause, so it sets the client version on every row of
				// merit_version.
				db.execute("update merit_version set client_maj_version = @p0, client_min_version = @p1, client_bld_version = @p2", major_version, minor_version, build_version);
				db.commit();
			}
			// The commit above comes first so that ws_get_version, which opens its own connection
			// and logs in again, reads the new numbers.
			return ws_get_version(user_id, password);
		}

		public c__officer_roles ws_get_officer_roles(PBString user_id, PBString password)
		{
			c__officer_roles result = new c__officer_roles();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				db.retrieve(result, "select security_group from officer where responsible_code = @p0", db.responsible_code);
				// Only the roles assigned to this officer in officer_role, unlike
				// ws_get_merit_roles.
				officer_roles(db, result.merit_roles);
			}
			return result;
		}

		/// <summary>
		/// Shared by ws_get_officer_roles and ws_merit_login_v5; it needs a db on which login has
		/// succeeded, as it filters on db.responsible_code.
		/// </summary>
		private static void officer_roles(merit_db db, PBArray merit_roles)
		{
			db.retrieve(merit_roles, "select r.role_code, r.role_name from officer_role o join role r on r.role_code = o.role_code " +
				"where o.responsible_code = @p0 order by r.role_name", db.responsible_code);
		}

		public c__screen_list ws_get_start_screens(PBString user_id, PBString password)
		{
			c__screen_list result = new c__screen_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				db.retrieve(result.screen_dets, "select screen_code, screen_name from start_screen order by screen_name");
			}
			return result;
		}

		public c__detail_screen_setting ws_get_screen_settings(PBString user_id, PBString password, PBString screen)
		{
			c__detail_screen_setting result = new c__detail_screen_setting();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// select * relies on the screen_setting columns being named like the fields of
				// c__detail_screen_setting; with no saved row for this officer and screen, the
				// result comes back as created with no error status.
				db.retrieve(result, "select * from screen_setting where responsible_code = @p0 and screen = @p1", db.responsible_code, screen);
			}
			return result;
		}

		public c__ws_result ws_set_screen_setting(PBString user_id, PBString password, c__detail_screen_setting det_screen_setting, PBString screen)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// A blank screen name is refused before anything is deleted.
				if (((string)screen).Trim() == "") return merit_db.status(result, -1, "A screen is required");
				// The old row is deleted and the new one inserted in the same transaction, so the
				// pair replaces the setting whether or not one existed, and a failing insert rolls
				// the delete back too.
				db.execute("delete from screen_setting where responsible_code = @p0 and screen = @p1", db.responsible_code, screen);
				c__detail_screen_setting s = det_screen_setting;
				// The insert gives no column list, so its 24 values must follow the table's column
				// order: responsible code, screen, then the 22 fields of s in the order listed.
				db.execute("insert into screen_setting values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, " +
					"@p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23)", db.responsible_code, screen,
					s.request_order, s.request_expand, s.notes_order, s.notes_expand, s.notify_order, s.notify_expand, s.attach_order, s.attach_expand,
					s.docs_order, s.docs_expand, s.prev_act_order, s.prev_act_expand, s.audit_order, s.audit_expand, s.output_order, s.output_expand,
					s.show_next_acts, s.request_order_issue, s.request_order_desc, s.request_order_name_addr, s.request_order_location, s.request_order_notification);
				db.commit();
			}
			return result;
		}

		public c__link_list ws_get_backend_links(PBString user_id, PBString password)
		{
			c__link_list result = new c__link_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				db.retrieve(result.link_det, "select link_name, link_data_type from backend_link order by link_name");
			}
			return result;
		}

		public c__link_url ws_build_backend_url(PBString user_id, PBString password, PBString link_name, PBString link_data)
		{
			c__link_url result = new c__link_url();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// scalar answers null both when no link has that name and when its URL is null;
				// both cases are reported as an unknown link.
				string url = (string)db.scalar("select link_url from backend_link where link_name = @p0", link_name);
				if (url == null) return merit_db.status(result, -1, "Unknown back-end link: " + link_name);
				// link_data is percent-encoded before it replaces every {link_data} placeholder in
				// the stored URL, so a value of 12 Main St goes in as 12%20Main%20St.
				result.backend_url = url.Replace("{link_data}", Uri.EscapeDataString(link_data));
			}
			return result;
		}

		public c__traveller_security ws_get_role_security_v5(PBString user_id, PBString password, PBString role)
		{
			c__traveller_security result = new c__traveller_security();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// The role is checked first because role_security on an unknown role finds no rows
				// and would answer an unchanged result with no error.
				if (db.scalar("select role_code from role where role_code = @p0", role) == null) return merit_db.status(result, -1, "Unknown role: " + role);
				role_security(db, result, role);
			}
			return result;
		}

		public c__traveller_security ws_get_role_security(PBString user_id, PBString password)
		{
			c__traveller_security result = new c__traveller_security();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// An officer with no default role gives null here, which matches no role_security
				// row, so the result comes back with no function set.
				role_security(db, result, db.scalar("select default_role from officer where responsible_code = @p0", db.responsible_code));
			}
			return result;
		}

		/// <summary>
		/// Each TRAVELLER function code names a field of the result, set from avail_ind; for a
		/// PBBoolean field 'Y' becomes true and anything else false, and codes with no field are
		/// ignored.
		/// </summary>
		private static void role_security(merit_db db, c__traveller_security result, object role)
		{
			merit_db.fill_pairs(result, db.select("select function_code, avail_ind from role_security where role_code = @p0 and sys_code = 'TRAVELLER'", role));
		}

		public c__merit_login ws_merit_login_v5(PBString user_id, PBString password, PBString server, PBString database, PBString db_user, PBString db_pwd, PBString ojsyntax, PBString prop_server, PBString prop_database, PBString prop_db_user, PBString prop_db_pwd)
		{
			c__merit_login result = new c__merit_login();
			c__ws_traveller traveller = new c__ws_traveller();
			// The MERIT connection is set first, since every later step opens merit_db.merit on
			// it; a failure stops the login with that connection's message.
			result.merit_db_connection_result = traveller.ws_set_traveller_db_connection(user_id, password, server, database, db_user, db_pwd, ojsyntax);
			if (result.merit_db_connection_result.ws_status != 0) return merit_db.status(result, -1, result.merit_db_connection_result.ws_message);
			// A failed property-system connection does not stop the login; its status is returned
			// in prop_db_connection_result for the client to read.
			result.prop_db_connection_result = traveller.ws_set_traveller_propsys_db_connection(user_id, password, prop_server, prop_database, prop_db_user, prop_db_pwd);
			// ws_merit_login checks the credentials against the database just set and fills
			// login_dets; its failure is reported as an invalid login.
			result.login_dets = ws_merit_login(user_id, password);
			if (result.login_dets.ws_status != 0) return merit_db.status(result, -1, merit_db.invalid_login);
			using (merit_db db = merit_db.merit())
			{
				// The answer is not tested, as ws_merit_login has just accepted the same
				// credentials; the call is made because it sets db.responsible_code, which the
				// queries below filter on.
				db.login(user_id, password);
				// The same reads as ws_get_merit_ini, ws_get_merit_settings, ws_get_start_screens,
				// ws_get_officer_roles, ws_get_role_security, ws_get_screen_settings for the
				// 'request' screen and ws_get_backend_links, done on one connection.
				db.retrieve(result.merit_ini_det, "select ini_group, ini_name, ini_data from merit_ini order by ini_group, ini_name");
				merit_db.fill_pairs(result, db.select("select ini_name, ini_data from merit_ini where ini_group = 'SETTINGS'"));
				officer_options(db, result.officer_option_dets);
				db.retrieve(result.screen_dets, "select screen_code, screen_name from start_screen order by screen_name");
				officer_roles(db, result.merit_roles);
				role_security(db, result.traveller_security_det, db.scalar("select default_role from officer where responsible_code = @p0", db.responsible_code));
				db.retrieve(result.screen_settings_det, "select * from screen_setting where responsible_code = @p0 and screen = 'request'", db.responsible_code);
				db.retrieve(result.link_det, "select link_name, link_data_type from backend_link order by link_name");
			}
			return result;
		}

		// The officer's options as officer_options shows them.
		public static void officer_options(merit_db db, c__officer_options result)
		{
			// Columns are aliased to the field names of c__officer_options; the two joins to
			// officer_filter look up the names of the default request and action filters.
			db.retrieve(result, "select o.available_ind, o.avail_from as unavailable_from, o.avail_to as unavailable_to, " +
				"o.alternate_officer as alternate_officer_code, trim(a.given_names || ' ' || a.surname) as alternate_officer_name, " +
				"o.initial_screen as start_screen, o.default_role as role_code, r.role_name, p.colour_theme, p.def_req_filter_code, " +
				"p.def_act_filter_code, p.req_dets_bef_sum, p.tablet_view, p.session_timeout, p.start_screen_code, p.rpt_list_min_row, p.launch_browser, " +
				"fr.filter_name as def_req_filter_name, fa.filter_name as def_act_filter_name " +
				"from officer o left join officer_options p on p.responsible_code = o.responsible_code " +
				"left join officer_filter fr on fr.filter_no = p.def_req_filter_code left join officer_filter fa on fa.filter_no = p.def_act_filter_code " +
				"left join officer a on a.responsible_code = o.alternate_officer left join role r on r.role_code = o.default_role " +
				"where o.responsible_code = @p0", db.responsible_code);
		}
	}

	public partial class c__ws_traveller
	{
		public c__db_connection_result ws_set_traveller_propsys_db_connection(PBString user_id, PBString password, PBString server, PBString database, PBString db_user, PBString db_pwd)
		{
			c__db_connection_result result = new c__db_connection_result();
			using (merit_db db = merit_db.merit())
			{
				// The credentials are checked against the current MERIT database, and that
				// connection is closed, before the property-system settings are tested.
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
			}
			string connection;
			string message = try_connection(server, database, db_user, db_pwd, out connection);
			if (message != null) return merit_db.status(result, -1, message);
			// Stored only after the test connection opened, so a failed attempt leaves the
			// previous property-system connection in place.
			c__traveller.propsys_connection = connection;
			return result;
		}

		public c__db_connection_result ws_set_traveller_db_connection(PBString user_id, PBString password, PBString server, PBString database, PBString db_user, PBString db_pwd, PBString ojsyntax)
		{
			c__db_connection_result result = new c__db_connection_result();
			string connection;
			// The new MERIT settings are tested and then used for the login check itself, so the
			// credentials must exist in the database being connected to.
			string message = try_connection(server, database, db_user, db_pwd, out connection);
			if (message != null) return merit_db.status(result, -1, message);
			using (merit_db db = new merit_db(connection))
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
			}
			// Set only after both checks pass; merit_db.merit opens this connection for every
			// later call.
			c__traveller.merit_connection = connection;
			return result;
		}

		// Null when the database answers (its connection settings in connection), else what was wrong or the server's message.
		private static string try_connection(string server, string database, string db_user, string db_pwd, out string connection)
		{
			connection = null;
			// A blank database name is refused before any connection is tried.
			if (database.Trim() == "") return "A database is required";
			try
			{
				connection = c__traveller.connection_string(server, database, db_user, db_pwd);
				// Opening and closing a connection proves the settings; connection keeps the
				// string even when Open throws, but the callers use it only on a null answer.
				using (NpgsqlConnection c = new NpgsqlConnection(connection)) c.Open();
				return null;
			}
			catch (FormatException)
			{
				// A FormatException while building or opening the connection is reported as a bad
				// server name; any other exception's message is answered as it is.
				return "Invalid server: " + server;
			}
			catch (Exception e)
			{
				return e.Message;
			}
		}
	}

	public partial class c__ws_portal
	{
		public c__merit_login ws_merit_login_v5(PBString user_id, PBString password, PBString server, PBString database, PBString db_user, PBString db_pwd, PBString ojsyntax, PBString prop_server, PBString prop_database, PBString prop_db_user, PBString prop_db_pwd)
		{
			// Delegates to the MERIT admin service on a new instance, so the portal and admin
			// endpoints give the same answer.
			return new c__ws_merit_admin().ws_merit_login_v5(user_id, password, server, database, db_user, db_pwd, ojsyntax, prop_server, prop_database, prop_db_user, prop_db_pwd);
		}
	}
}
