/*
 * Web service methods that read and change an officer's preferences and settings in the database.
 * These cover availability, default codes and filters, option rows, colours, viewed-by records,
 * session settings, filter lists, intray columns and bookmarks. Every public method that opens a
 * merit_db does so in a using block and logs in first; a failed login returns the result with
 * status -1 and merit_db.invalid_login. Writes are keyed on db.responsible_code and finish with
 * db.commit(), and any early return skips the commit. The private helpers take the already
 * logged-in db, so they only make sense after login.
 */
using System;
using System.Data;
using System.Net;
using System.Text;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_merit_admin
	{
		public c__user_options ws_get_user_options(PBString user_id, PBString password, PBString responsible_code)
		{
			// The result is made before login so that every failure can still be returned through
			// merit_db.status with code -1.
			c__user_options result = new c__user_options();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// The officer is chosen by the responsible_code argument, not by
				// db.responsible_code, so any officer can be read. The left join keeps the officer
				// row when there is no officer_options row, with the p columns then null. A false
				// retrieve means no officer matched.
				if (!db.retrieve(result, "select o.responsible_code, o.surname, o.given_names as given_name, o.telephone, o.supervisor_code, o.user_id, " +
					"o.email_address as mail_id, o.class as class_code, o.status_ind, o.alternate_officer as other_officer, o.terminate_ind, o.level_no, " +
					"o.div_code, o.dep_code, o.provider_no, o.security_group, o.fax_no, o.mobile_no, o.centre_code, o.how_received_code as received_code, " +
					"o.initial_screen as start_window, p.double_click_open, p.name_format, p.status_format, p.grey_closed, p.show_tooltips, p.mail_client_type, " +
					"p.new_mail_ind, p.new_if_i_add, p.new_if_assigned, p.new_filter_no, p.ass_mail_id, p.ass_if_i_ass, p.ass_filter_no, " +
					"p.esc_mail_ind, p.esc_if_i_ass, p.esc_filter_no " +
					"from officer o left join officer_options p on p.responsible_code = o.responsible_code where o.responsible_code = @p0", responsible_code))
					return merit_db.status(result, -1, "Unknown officer: " + responsible_code);
				// The result of this retrieve is not checked, so an officer with no user_display
				// rows still gets a successful result. The rows come ordered by window_type.
				db.retrieve(result.user_disp, "select d.*, f.filter_name as init_filter_name from user_display d " +
					"left join officer_filter f on f.filter_no = d.init_filter_no where d.responsible_code = @p0 order by d.window_type", responsible_code);
			}
			return result;
		}

		public c__initial_screen_result ws_set_initial_screen(PBString user_id, PBString password, PBString initial_screen)
		{
			// With code_table null, set_officer skips the code check and writes any string given.
			return set_officer(user_id, password, new c__initial_screen_result(), "initial_screen", initial_screen, null, null);
		}

		public c__ws_result ws_set_availability(PBString user_id, PBString password, PBString available_ind, PBDateTime avail_from, PBDateTime avail_to, PBString alternate_officer)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// A non-null message returns before db.commit(), so nothing this call wrote is
				// committed.
				string message = set_availability(db, available_ind, avail_from, avail_to, alternate_officer);
				if (message != null) return merit_db.status(result, -1, message);
				db.commit();
			}
			return result;
		}

		public c__ws_result ws_set_default_centre(PBString user_id, PBString password, PBString centre_code)
		{
			// set_officer checks the value with "select centre_code from centre where centre_code
			// = @p0" before writing it.
			return set_officer(user_id, password, new c__ws_result(), "centre_code", centre_code, "centre", "centre");
		}

		public c__ws_result ws_set_default_how_received(PBString user_id, PBString password, PBString how_received_code)
		{
			// The code must exist in the how_received_code column of table how_received.
			return set_officer(user_id, password, new c__ws_result(), "how_received_code", how_received_code, "how_received", "how received code");
		}

		public c__ws_result ws_set_default_filter(PBString user_id, PBString password, PBString filter_type, PBLong filter_no)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// "R" maps to def_req_filter_code and "A" to def_act_filter_code; any other value
				// gives null and is refused. The column name put into the SQL can only be one of
				// these two literals.
				string column = filter_type == "R" ? "def_req_filter_code" : filter_type == "A" ? "def_act_filter_code" : null;
				if (column == null) return merit_db.status(result, -1, "Unknown filter type: " + filter_type);
				// Joining officer on @p0 supplies the alias o that officers_filter refers to. The
				// filter must exist with this number and type, and be the caller's own or shared
				// with their data group.
				if (db.scalar("select f.filter_no from officer_filter f join officer o on o.responsible_code = @p0 " +
					"where f.filter_no = @p1 and f.filter_type = @p2 and " + c__ws_merit_action.officers_filter, db.responsible_code, filter_no, filter_type) == null)
					return merit_db.status(result, -1, "Unknown filter: " + filter_no);
				// The row is created first, because an update of a missing officer_options row
				// would change nothing.
				options_row(db);
				db.execute("update officer_options set " + column + " = @p0 where responsible_code = @p1", filter_no, db.responsible_code);
				db.commit();
			}
			return result;
		}

		public c__ws_result ws_set_officer_status(PBString user_id, PBString password, PBString active_flag)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				if (active_flag != "Y" && active_flag != "N") return merit_db.status(result, -1, "Unknown active flag: " + active_flag);
				// The flag is stored translated: "Y" becomes status "A" and "N" becomes "I".
				db.execute("update officer set status_ind = @p0 where responsible_code = @p1", active_flag == "Y" ? "A" : "I", db.responsible_code);
				db.commit();
			}
			return result;
		}

		public c__ws_result ws_change_background(PBString user_id, PBString password, PBString new_background)
		{
			return set_officer(user_id, password, new c__ws_result(), "background_colour", new_background, null, null);
		}

		public c__intray_colours ws_get_intray_colours(PBString user_id, PBString password)
		{
			c__intray_colours result = new c__intray_colours();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// Only officer_options is read, so a caller without an options row gets the result
				// with its fields untouched. The return value of retrieve is not checked.
				db.retrieve(result, "select actlist_open as act_open_text, actlist_open_background as act_open_background, " +
					"actlist_close as act_close_text, actlist_close_background as act_close_background, actlist_odue as act_overdue_text, " +
					"actlist_odue_background as act_overdue_background, actlist_esc as act_escalated_text, actlist_esc_background as act_escalated_background, " +
					"actlist_susp as act_suspended_text, actlist_susp_background as act_suspended_background " +
					"from officer_options where responsible_code = @p0", db.responsible_code);
			}
			return result;
		}

		public c__officer_options ws_get_officer_options(PBString user_id, PBString password)
		{
			c__officer_options result = new c__officer_options();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				officer_options(db, result);
			}
			return result;
		}

		public c__ws_result ws_update_officer_options(PBString user_id, PBString password, c__officer_options_input options_input)
		{
			c__ws_result result = new c__ws_result();
			c__officer_options_input i = options_input;
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// Availability is written first; if it fails, the method returns before the role,
				// password or options are written, and nothing is committed.
				string message = set_availability(db, i.available_ind, i.unavailable_from, i.unavailable_to, i.alternate_officer);
				if (message != null) return merit_db.status(result, -1, message);
				// The default role changes only when the flag is "Y", and the new role must exist
				// in table role.
				if (i.set_role_as_default == "Y")
				{
					if (db.scalar("select role_code from role where role_code = @p0", i.new_role_code) == null) return merit_db.status(result, -1, "Unknown role: " + i.new_role_code);
					db.execute("update officer set default_role = @p0 where responsible_code = @p1", i.new_role_code, db.responsible_code);
				}
				// An empty new_password keeps the current one. Otherwise the database hashes it
				// with crypt and a bcrypt salt from gen_salt('bf').
				if (i.new_password != "") db.execute("update officer set password = crypt(@p0, gen_salt('bf')) where responsible_code = @p1", i.new_password, db.responsible_code);
				options_row(db);
				// nullif turns a filter number of 0 into null, so 0 clears the default; e.g.
				// new_def_req_filter 0 stores null, while 5 stores 5. Unlike
				// ws_set_default_filter, these numbers are not looked up in officer_filter.
				db.execute("update officer_options set start_screen_code = @p0, colour_theme = @p1, def_req_filter_code = nullif(@p2, 0), def_act_filter_code = nullif(@p3, 0), " +
					"req_dets_bef_sum = @p4, tablet_view = @p5, session_timeout = @p6, rpt_list_min_row = @p7 where responsible_code = @p8", i.new_start_screen, i.new_colour_theme,
					i.new_def_req_filter, i.new_def_act_filter, i.req_det_bef_sum, i.tablet_view, i.session_timeout, i.rpt_list_min_row, db.responsible_code);
				db.commit();
			}
			return result;
		}

		public c__ws_result ws_update_edms_login(PBString user_id, PBString password, PBString edms_user_id, PBString edms_password)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// An empty edms_user_id is stored as null; edms_password is stored as passed.
				db.execute("update officer set edms_user_id = nullif(@p0, ''), edms_password = @p1 where responsible_code = @p2", edms_user_id, edms_password, db.responsible_code);
				db.commit();
			}
			return result;
		}

		public c__ws_result ws_update_viewed_by(PBString user_id, PBString password, PBString mode, PBLong id)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// viewed_item refuses unknown modes and ids. Each successful call inserts a new
				// row, so repeated views give repeated rows.
				string message = viewed_item(db, mode, id);
				if (message != null) return merit_db.status(result, -1, message);
				db.execute("insert into viewed_by (mode, id, responsible_code) values (@p0, @p1, @p2)", mode, id, db.responsible_code);
				db.commit();
			}
			return result;
		}

		public c__viewedby_list ws_get_viewed_by_list(PBString user_id, PBString password, PBString mode, PBLong id)
		{
			c__viewedby_list result = new c__viewedby_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				string message = viewed_item(db, mode, id);
				if (message != null) return merit_db.status(result, -1, message);
				// A null given_names becomes '' and trim removes the space left over, so only the
				// surname shows. Rows come newest first, and viewed_id orders rows with the same
				// date.
				db.retrieve(result.viewedby_dets, "select v.viewed_date, v.mode, trim(coalesce(o.given_names, '') || ' ' || o.surname) as officer_name " +
					"from viewed_by v join officer o on o.responsible_code = v.responsible_code where v.mode = @p0 and v.id = @p1 " +
					"order by v.viewed_date desc, v.viewed_id desc", mode, id);
			}
			return result;
		}

		public c__officer_options ws_chk_launch_browser(PBString user_id, PBString password)
		{
			// Same call and result as ws_get_officer_options.
			return ws_get_officer_options(user_id, password);
		}

		// Sets one column of the caller's officer row; with code_table, the value must be a code of that table (its column of the same name).
		private static T set_officer<T>(PBString user_id, PBString password, T result, string column, PBString value, string code_table, string code_name) where T : PBStructure
		{
			// Each call opens its own connection, so the check, the update and the commit belong
			// to this call alone.
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// The same column name is used in the code table and in officer, so the code table
				// must have a column of that name.
				if (code_table != null && db.scalar("select " + column + " from " + code_table + " where " + column + " = @p0", value) == null)
					return merit_db.status(result, -1, "Unknown " + code_name + ": " + value);
				db.execute("update officer set " + column + " = @p0 where responsible_code = @p1", value, db.responsible_code);
				db.commit();
			}
			return result;
		}

		// Sets the caller's availability; answers what was wrong (an unknown alternate officer, from after to), else null.
		private static string set_availability(merit_db db, PBString available_ind, PBDateTime avail_from, PBDateTime avail_to, PBString alternate_officer)
		{
			// An empty alternate_officer skips the lookup, and nullif stores it as null.
			if (alternate_officer != "" && db.scalar("select responsible_code from officer where responsible_code = @p0", alternate_officer) == null)
				return "Unknown officer: " + alternate_officer;
			// DateTime.MinValue means not given. The order check applies only when avail_to is
			// given, so any from with no to passes. A missing from is MinValue and is never after
			// to.
			if ((DateTime)avail_from > (DateTime)avail_to && (DateTime)avail_to != DateTime.MinValue) return "Unavailable from is after unavailable to";
			// given turns each MinValue date into a null column value.
			db.execute("update officer set available_ind = @p0, avail_from = @p1, avail_to = @p2, alternate_officer = nullif(@p3, '') where responsible_code = @p4",
				available_ind, given(avail_from), given(avail_to), alternate_officer, db.responsible_code);
			return null;
		}

		// The caller's officer_options row, made when there is none.
		private static void options_row(merit_db db)
		{
			// on conflict do nothing leaves an existing row untouched, so this can run before
			// every options update.
			db.execute("insert into officer_options (responsible_code) values (@p0) on conflict do nothing", db.responsible_code);
		}

		// Null when the request ("R") or action ("A") exists, else what was wrong.
		private static string viewed_item(merit_db db, string mode, int id)
		{
			// The mode must be exactly "R" or "A"; anything else falls through to "Unknown mode".
			if (mode == "R") return db.scalar("select request_id from request where request_id = @p0", id) == null ? "Unknown request: " + id : null;
			if (mode == "A") return db.scalar("select action_id from action where action_id = @p0", id) == null ? "Unknown action: " + id : null;
			return "Unknown mode: " + mode;
		}

		// A date, or null when it was not given.
		public static object given(DateTime value)
		{
			// The cast to object gives both branches one type; otherwise the ternary would not
			// compile with null.
			return value == DateTime.MinValue ? (object)null : value;
		}
	}

	public partial class c__ws_merit_request
	{
		public c__session_settings ws_get_modify_session_settings(PBString user_id, PBString password, PBString a_type, c__session_settings a_settings)
		{
			c__session_settings result = new c__session_settings();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// Only "get" and "set" are accepted, and both end by reading the stored row.
				if (a_type != "get" && a_type != "set") return merit_db.status(result, -1, "Unknown type: " + a_type);
				if (a_type == "set")
				{
					// One row per responsible_code: the first set inserts it, and later sets
					// overwrite the three settings. Values go in the table's column order. A
					// MinValue input_datetime is stored as null.
					db.execute("insert into session_setting values (@p0, @p1, @p2, @p3) on conflict (responsible_code) do update set " +
						"input_datetime = excluded.input_datetime, how_received = excluded.how_received, centre = excluded.centre",
						db.responsible_code, c__ws_merit_admin.given(a_settings.input_datetime), a_settings.how_received, a_settings.centre);
					// The commit comes before the read, so the result shows the row as now stored.
					db.commit();
				}
				// If "get" finds no row, the result is returned with its fields unset.
				db.retrieve(result, "select input_datetime, how_received, centre from session_setting where responsible_code = @p0", db.responsible_code);
			}
			return result;
		}
	}

	public partial class c__ws_merit_action
	{
		// The filters an officer (o) may use: their own, and those shared with their data group.
		public const string officers_filter = "(f.responsible_code = o.responsible_code or (f.filter_share = 'Y' and f.group_code = o.data_group))";

		public c__filter_list ws_get_officer_filters(PBString user_id, PBString password, PBString filter_type)
		{
			c__filter_list result = new c__filter_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// The name gets " (default)" when the filter's number equals the officer's default
				// for its type; e.g. an "R" filter 7 with def_req_filter_code 7 shows as its name
				// plus " (default)". With no options row, the comparison is null and no suffix is
				// added.
				db.retrieve(result.filter_det, "select f.filter_no, f.filter_type, f.filter_name || case when f.filter_no = " +
					"(case f.filter_type when 'R' then p.def_req_filter_code else p.def_act_filter_code end) then ' (default)' else '' end as filter_name, " +
					"f.filter_share, f.filter_data, f.group_code, f.at_runtime from officer_filter f join officer o on o.responsible_code = @p0 " +
					"left join officer_options p on p.responsible_code = o.responsible_code where f.filter_type = @p1 and " + officers_filter +
					" order by f.filter_name", db.responsible_code, filter_type);
			}
			return result;
		}
	}

	public partial class c__ws_traveller
	{
		public c__filter_list ws_get_officer_filters_v5(PBString user_id, PBString password, PBString filter_type)
		{
			// A new c__ws_merit_action instance does the work, so this gives the same list and
			// status.
			return new c__ws_merit_action().ws_get_officer_filters(user_id, password, filter_type);
		}

		public c__intray_column_order ws_get_intray_column_order(PBString user_id, PBString password, PBString intray_type)
		{
			c__intray_column_order result = new c__intray_column_order();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				DataTable display = db.select("select * from user_display where responsible_code = @p0 and window_type = @p1", db.responsible_code, intray_type);
				// With no display row for this window type, the empty result is returned as a
				// success.
				if (display.Rows.Count == 0) return result;
				int n = 0;
				// Columns fld_no_01 to fld_no_50 of the first row are read in order, and null ones
				// are skipped so the kept ones are packed from index 1. E.g. if 01 and 03 are set
				// and 02 is null, fld_no[1] holds 01's value and fld_no[2] holds 03's.
				for (int i = 1; i <= 50; i++)
				{
					object fld_no = display.Rows[0]["fld_no_" + i.ToString("00")];
					if (fld_no == DBNull.Value) continue;
					n++;
					result.fld_no[n] = (PBString)(string)fld_no;
					// Each kept column's name is looked up for this intray type; no match gives
					// "".
					result.fld_name[n] = (PBString)(string)(db.scalar("select fld_name from intray_column where intray_type = @p0 and fld_no = @p1", intray_type, fld_no) ?? "");
				}
			}
			return result;
		}

		public c__ws_result ws_get_html_bookmarks(PBString user_id, PBString password)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// bookmark_data becomes the link target and bookmark_name the text, both
				// HTML-encoded. No bookmarks gives "<ul></ul>", returned in ws_message.
				StringBuilder html = new StringBuilder("<ul>");
				foreach (DataRow row in db.select("select bookmark_name, bookmark_data from officer_bookmark where responsible_code = @p0 order by bookmark_name", db.responsible_code).Rows)
					html.Append("<li><a href=\"" + WebUtility.HtmlEncode((string)row["bookmark_data"]) + "\">" + WebUtility.HtmlEncode((string)row["bookmark_name"]) + "</a></li>");
				result.ws_message = html.Append("</ul>").ToString();
			}
			return result;
		}
	}
}
