/*
 * Tests of the officer preference web methods against the shared merit database. Each fact adds
 * its own officers, filters and lookup rows under codes used only by that test. It changes
 * settings by calling the service as one of those officers, then reads them back through other
 * service methods or plain SQL. The officer and filter helpers write rows directly so that no
 * service call is needed to set a test up.
 */
using System;
using Xunit;

namespace torlato.tests
{
	/// <summary>
	/// Classes in the "merit" collection are run one at a time by xUnit, not in parallel, because
	/// they all share one database.
	/// </summary>
	[Collection("merit")]
	public class preferences_tests
	{
		// An officer of this area's own (user id the code in lower case, password "pw").
		static void officer(string code)
		{
			// The password is stored as a bcrypt hash made by crypt with gen_salt('bf'), so
			// logging in with "pw" works only through a crypt comparison. The surname is the code
			// followed by " officer", so code PF1A gives the surname "PF1A officer" that later
			// name asserts expect.
			merit.sql("insert into officer (responsible_code, user_id, password, surname, given_names, data_group) values (@p0, lower(@p0), crypt('pw', gen_salt('bf')), @p0 || ' officer', 'Pat', 'PFG')", code);
		}

		/// <summary>
		/// Inserts a filter owned by the given officer in group PFG and returns the filter_no the
		/// database generated. Type and share flag are stored exactly as passed, such as "R" or "A"
		/// and "Y" or "N".
		/// </summary>
		static int filter(string code, string type, string name, string share)
		{
			return Convert.ToInt32(merit.scalar("insert into officer_filter (responsible_code, filter_type, filter_name, filter_share, group_code) values (@p0, @p1, @p2, @p3, 'PFG') returning filter_no", code, type, name, share));
		}

		[Fact]
		public void options_set_are_read_back_by_the_methods_that_show_them()
		{
			officer("PF1");
			officer("PF1A");
			merit.sql("insert into centre values ('PFC', 'Prefs centre')");
			merit.sql("insert into how_received values ('PFH', 'Prefs phone')");
			merit.sql("insert into role values ('PFR', 'Prefs role')");
			int mine = filter("PF1", "R", "Mine", "N");
			int act = filter("PF1", "A", "My actions", "N");
			PBWS__ws_merit_admin admin = new PBWS__ws_merit_admin();
			officer_options_input input = new officer_options_input { available_ind = "Y", new_role_code = "PFR", set_role_as_default = "Y", new_password = "pw2",
				new_start_screen = "HOME", new_colour_theme = "dark", new_def_act_filter = act, req_det_bef_sum = "Y", tablet_view = "Y", session_timeout = "30", rpt_list_min_row = "5" };
			// The update is made with the old password "pw" and sets a new one, "pw2". Every later
			// call logs in with "pw2", which shows the new password took effect.
			Assert.Equal(0, admin.ws_update_officer_options("pf1", "pw", input).ws_status);
			// The stored password must not equal the plain new password.
			Assert.NotEqual("pw2", merit.scalar("select password from officer where user_id = 'pf1'"));
			DateTime from = new DateTime(2030, 1, 1, 8, 0, 0), to = new DateTime(2030, 1, 9, 17, 0, 0);
			// Sets the officer unavailable over the range with PF1A as the alternate. Only the
			// start of the range is read back below.
			Assert.Equal(0, admin.ws_set_availability("pf1", "pw2", "N", from, to, "PF1A").ws_status);
			Assert.Equal(0, admin.ws_set_initial_screen("pf1", "pw2", "intray").ws_status);
			Assert.Equal(0, admin.ws_set_default_centre("pf1", "pw2", "PFC").ws_status);
			Assert.Equal(0, admin.ws_set_default_how_received("pf1", "pw2", "PFH").ws_status);
			Assert.Equal(0, admin.ws_set_default_filter("pf1", "pw2", "R", mine).ws_status);
			Assert.Equal(0, admin.ws_change_background("pf1", "pw2", "blue").ws_status);
			Assert.Equal(0, admin.ws_update_edms_login("pf1", "pw2", "edms1", "secret").ws_status);
			// Status "N" is read back further down as status_ind "I".
			Assert.Equal(0, admin.ws_set_officer_status("pf1", "pw2", "N").ws_status);

			// Both methods return an officer_options, so each result is checked against the same
			// expected values.
			foreach (officer_options o in new[] { admin.ws_get_officer_options("pf1", "pw2"), admin.ws_chk_launch_browser("pf1", "pw2") })
			{
				Assert.Equal("N", o.available_ind);
				Assert.Equal(from, o.unavailable_from);
				// The alternate officer's name is given names, then a space, then surname.
				Assert.Equal("Pat PF1A officer", o.alternate_officer_name);
				Assert.Equal("intray", o.start_screen);
				// start_screen holds the value from ws_set_initial_screen, while start_screen_code
				// keeps "HOME" from the options update. The two settings are stored separately.
				Assert.Equal("HOME", o.start_screen_code);
				Assert.Equal("Prefs role", o.role_name);
				Assert.Equal("dark", o.colour_theme);
				Assert.Equal("Mine", o.def_req_filter_name);
				Assert.Equal("My actions", o.def_act_filter_name);
				Assert.Equal("Y", o.tablet_view);
				Assert.Equal("30", o.session_timeout);
				Assert.Equal("N", o.launch_browser);
			}
			login_result login = admin.ws_merit_login("pf1", "pw2");
			Assert.Equal("Prefs centre", login.centre_name);
			Assert.Equal("Prefs phone", login.how_received_name);
			Assert.Equal("blue", login.background_colour);
			// edms_login comes back as 1 once EDMS details have been stored.
			Assert.Equal(1, login.edms_login);
			// User options for PF1 are read with the test's own admin login, not as PF1.
			user_options user = admin.ws_get_user_options(merit.user, merit.password, "PF1");
			Assert.Equal(new[] { "PFC", "PFH", "intray", "PF1A", "I" }, new[] { user.centre_code, user.received_code, user.start_window, user.other_officer, user.status_ind });
			filter_list filters = new PBWS__ws_traveller().ws_get_officer_filters_v5("pf1", "pw2", "R");
			// Only one filter of type R exists, and the default filter's name gets " (default)"
			// appended.
			Assert.Equal("Mine (default)", Assert.Single(filters.filter_det).filter_name);
		}

		[Fact]
		public void in_tray_displays_filters_colours_and_bookmarks_are_the_callers()
		{
			officer("PF2");
			officer("PF2B");
			int shared = filter("PF2B", "A", "Team", "Y");
			filter("PF2B", "A", "Private", "N");
			int own = filter("PF2", "A", "Own", "N");
			// Display fields 1, 2 and 4 are filled and field 3 is left empty. The column order
			// comes back as 7, 3, 9 with the gap closed.
			merit.sql("insert into user_display (responsible_code, window_type, init_filter_no, fld_no_01, fld_no_02, fld_no_04) values ('PF2', 'PFA', @p0, '7', '3', '9')", own);
			merit.sql("insert into intray_column values ('PFA', '3', 'Due date'), ('PFA', '7', 'Request no')");
			// Sets the overdue-action colours directly, with no service call.
			merit.sql("insert into officer_options (responsible_code, actlist_odue, actlist_odue_background) values ('PF2', 'white', 'red')");
			// The name and URL both contain '&', which checks escaping. The PF2B row checks that
			// other officers' bookmarks stay out of the result.
			merit.sql("insert into officer_bookmark (responsible_code, bookmark_name, bookmark_data) values ('PF2', 'Maps & plans', 'http://maps/?a=1&b=2'), ('PF2B', 'Not mine', 'http://x')");

			intray_column_order order = new PBWS__ws_traveller().ws_get_intray_column_order("pf2", "pw", "PFA");
			Assert.Equal(new[] { "7", "3", "9" }, order.fld_no);
			// Column 9 has no intray_column row, so its name comes back as an empty string.
			Assert.Equal(new[] { "Request no", "Due date", "" }, order.fld_name);
			user_display display = Assert.Single(new PBWS__ws_merit_admin().ws_get_user_options("pf2", "pw", "PF2").user_disp);
			Assert.Equal("Own", display.init_filter_name);
			Assert.Equal("3", display.fld_no_02);
			filter_list filters = new PBWS__ws_merit_action().ws_get_officer_filters("pf2", "pw", "A");
			// Lists the caller's own filter first, then PF2B's shared "Team" filter. PF2B's filter
			// with share flag "N" is left out.
			Assert.Equal(new[] { own, shared }, Array.ConvertAll(filters.filter_det, f => f.filter_no));
			intray_colours colours = new PBWS__ws_merit_admin().ws_get_intray_colours("pf2", "pw");
			Assert.Equal("white", colours.act_overdue_text);
			Assert.Equal("red", colours.act_overdue_background);
			// '&' is escaped as '&amp;' in both the href and the link text, and only PF2's
			// bookmark appears.
			Assert.Equal("<ul><li><a href=\"http://maps/?a=1&amp;b=2\">Maps &amp; plans</a></li></ul>", new PBWS__ws_traveller().ws_get_html_bookmarks("pf2", "pw").ws_message);
		}

		[Fact]
		public void session_settings_and_viewers_are_kept()
		{
			officer("PF3");
			merit.srf("PFS");
			int request_id = merit.request("PFS", "Viewed request");
			PBWS__ws_merit_request requests = new PBWS__ws_merit_request();
			// Before any settings have been saved, "get" returns an empty how_received.
			Assert.Equal("", requests.ws_get_modify_session_settings("pf3", "pw", "get", new session_settings()).how_received);
			DateTime input = new DateTime(2031, 2, 3, 10, 30, 0);
			// "set" stores the given values and returns them.
			session_settings set = requests.ws_get_modify_session_settings("pf3", "pw", "set", new session_settings { input_datetime = input, how_received = "PHONE", centre = "C1" });
			Assert.Equal("PHONE", set.how_received);
			session_settings got = requests.ws_get_modify_session_settings("pf3", "pw", "get", new session_settings());
			Assert.Equal(input, got.input_datetime);
			Assert.Equal("C1", got.centre);

			PBWS__ws_merit_admin admin = new PBWS__ws_merit_admin();
			Assert.Equal(0, admin.ws_update_viewed_by("pf3", "pw", "R", request_id).ws_status);
			Assert.Equal(0, admin.ws_update_viewed_by(merit.user, merit.password, "R", request_id).ws_status);
			viewedby_list viewers = admin.ws_get_viewed_by_list("pf3", "pw", "R", request_id);
			// The officer behind merit.user is expected first, even though PF3 recorded its view
			// first.
			Assert.Equal(new[] { "Terry Tester", "Pat PF3 officer" }, Array.ConvertAll(viewers.viewedby_dets, v => v.officer_name));
			Assert.Equal("R", viewers.viewedby_dets[0].mode);
			// The view time is the current time, allowing a minute for the test run.
			Assert.True(DateTime.Now - viewers.viewedby_dets[0].viewed_date < TimeSpan.FromMinutes(1));
			// A view recorded for the request is not listed under the request's action (mode "A").
			Assert.Empty(admin.ws_get_viewed_by_list("pf3", "pw", "A", (int)merit.scalar("select action_id from action where request_id = @p0", request_id)).viewedby_dets);
		}

		[Fact]
		public void unknown_codes_and_wrong_ranges_are_refused_and_change_nothing()
		{
			officer("PF4");
			officer("PF4B");
			int others = filter("PF4B", "R", "Someone else's", "N");
			int own = filter("PF4", "R", "Own", "N");
			PBWS__ws_merit_admin admin = new PBWS__ws_merit_admin();
			// from falls a day after to, which is an invalid range.
			DateTime from = new DateTime(2030, 5, 2), to = new DateTime(2030, 5, 1);
			// Each refusal must give status -1 together with this exact message.
			Action<ws_result, string> refused = (r, message) => { Assert.Equal(-1, r.ws_status); Assert.Equal(message, r.ws_message); };
			refused(admin.ws_set_default_centre("pf4", "pw", "NOPE"), "Unknown centre: NOPE");
			refused(admin.ws_set_default_how_received("pf4", "pw", "NOPE"), "Unknown how received code: NOPE");
			// The alternate officer is checked, and fails, when both range dates are
			// DateTime.MinValue.
			refused(admin.ws_set_availability("pf4", "pw", "N", DateTime.MinValue, DateTime.MinValue, "NOPE"), "Unknown officer: NOPE");
			refused(admin.ws_set_availability("pf4", "pw", "N", from, to, ""), "Unavailable from is after unavailable to");
			refused(admin.ws_update_officer_options("pf4", "pw", new officer_options_input { available_ind = "N", unavailable_from = from, unavailable_to = to, new_colour_theme = "x" }),
				"Unavailable from is after unavailable to");
			refused(admin.ws_update_officer_options("pf4", "pw", new officer_options_input { available_ind = "N", new_role_code = "NOPE", set_role_as_default = "Y", new_colour_theme = "x" }), "Unknown role: NOPE");
			// A filter that belongs to another officer counts as unknown.
			refused(admin.ws_set_default_filter("pf4", "pw", "R", others), "Unknown filter: " + others);
			// PF4's own filter is of type R, so using it as the action ("A") default is refused.
			refused(admin.ws_set_default_filter("pf4", "pw", "A", own), "Unknown filter: " + own);
			refused(admin.ws_set_default_filter("pf4", "pw", "X", own), "Unknown filter type: X");
			refused(admin.ws_set_officer_status("pf4", "pw", "X"), "Unknown active flag: X");
			refused(admin.ws_update_viewed_by("pf4", "pw", "R", 999999), "Unknown request: 999999");
			refused(admin.ws_update_viewed_by("pf4", "pw", "Q", 1), "Unknown mode: Q");
			Assert.Equal("Unknown type: put", new PBWS__ws_merit_request().ws_get_modify_session_settings("pf4", "pw", "put", new session_settings()).ws_message);
			// After all the refusals above, no officer_options row exists for PF4 and its officer
			// row still has its defaults, so none of the refused calls wrote anything.
			Assert.Equal(0L, merit.scalar("select count(*) from officer_options where responsible_code = 'PF4'"));
			Assert.Equal(1L, merit.scalar("select count(*) from officer where responsible_code = 'PF4' and available_ind = 'Y' and avail_from is null and centre_code is null and how_received_code is null and status_ind = 'A'"));
			// A wrong password gives status -1.
			Assert.Equal(-1, admin.ws_get_officer_options("pf4", "wrong").ws_status);
			Assert.Equal("Unknown officer: NOPE", admin.ws_get_user_options("pf4", "pw", "NOPE").ws_message);
		}
	}
}
