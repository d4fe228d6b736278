/*
 * Checks the action screens of PBWS__ws_merit_action against the database behind the merit helper:
 * in-tray lists, details, comments, reassignment, manual creation, deletion and reopening. Tests
 * seed services with merit.srf and officers with officer, raise requests, and compare the
 * service's replies and messages with rows read back through merit.scalar. Several calls return a
 * bare string, "OK" on success or the refusal text, while others return an object carrying
 * ws_status and ws_message. One static service instance is shared by every test in the class.
 */
using System;
using System.Linq;
using Xunit;

namespace torlato.tests
{
	[Collection("merit")]
	public class actions_tests
	{
		static readonly PBWS__ws_merit_action actions = new PBWS__ws_merit_action();

		/// <summary>
		/// max(action_id) takes the newest action with that code, so once a request holds two
		/// actions of one code it finds the later one.
		/// </summary>
		static int action_of(int request_id, string code)
		{
			return Convert.ToInt32(merit.scalar("select max(action_id) from action where request_id = @p0 and action_required = @p1", request_id, code));
		}

		/// <summary>
		/// Creates an officer whose login is the lower-cased code and whose password is pw, stored
		/// as a bcrypt hash through crypt and gen_salt('bf'). The e-mail is built from the
		/// lower-cased code, and group fills data_group, which the group in-tray test relies on.
		/// </summary>
		static void officer(string code, string group)
		{
			merit.sql("insert into officer (responsible_code, user_id, password, surname, given_names, email_address, data_group) values (@p0, lower(@p0), crypt('pw', gen_salt('bf')), @p0, 'Gus', lower(@p0) || '@g14.test', @p1)", code, group);
		}

		[Fact]
		public void an_action_opened_from_the_in_tray_is_commented_and_reassigned()
		{
			merit.srf("G14T");
			officer("G14B", null);
			int request_id = merit.request("G14T", "Broken bench");
			int action_id = action_of(request_id, "INSP");
			// filter_data holds an SQL condition as text, with doubled quotes standing for quotes
			// inside the literal. The returned filter_no is the number the in-tray call takes.
			int filter = Convert.ToInt32(merit.scalar("insert into officer_filter (responsible_code, filter_type, filter_name, filter_data) values (@p0, 'A', 'G14 bench', 'service_code = ''G14T''') returning filter_no", merit.officer));

			// Selecting by that filter number yields only the G14T action, and outcome_code_list
			// offers the outcomes its completion accepts.
			action_intray_details row = Assert.Single(actions.ws_get_action_intray_v5(merit.user, merit.password, "", filter, DateTime.MinValue, DateTime.MinValue, "", "").action_intray_det);
			Assert.Equal(action_id, row.action_id);
			Assert.Equal(new[] { "DONE" }, row.outcome_code_list);
			action_details details = actions.ws_get_action_details(merit.user, merit.password, row.action_id);
			// The details give the assigned reason and its name, report the action open, and allow
			// its officer to be changed; the status options offered are C, S and D.
			Assert.Equal("INSP Inspect Open Y", details.reason_assigned + " " + details.reason_assigned_name + " " + details.status + " " + details.change_action_officer);
			Assert.Equal(new[] { "C", "S", "D" }, details.new_status_options);
			Assert.Equal(new[] { "Done" }, actions.ws_get_action_completed(merit.user, merit.password, request_id, action_id.ToString()).action_completed_det.Select(c => c.action_name));

			// With these flags the comment becomes the action's single remark, and one
			// notification row is written for the action.
			Assert.Equal("OK", actions.ws_add_action_comment(merit.user, merit.password, "Bench is split", action_id, request_id, "Y", "Y", "N", "INSP", "Inspect"));
			Assert.Equal("Bench is split", Assert.Single(actions.ws_get_action_remarks(merit.user, merit.password, action_id).act_remark_dets).comment);
			Assert.Equal(1L, merit.scalar("select count(*) from notification where action_id = @p0 and sent_to = 'terry@council.test'", action_id));

			// Reassignment moves the action to G14B, writes a reassign row with old officer, new
			// officer and comment, notifies the new officer with reason "Action reassigned", and
			// audits the old officer code. TEST is the code the test expects for merit.officer.
			Assert.Equal("OK", actions.ws_reassign_action(merit.user, merit.password, action_id, request_id, "G14B", "O", "O", "N", "N", "Y", "Over to you"));
			Assert.Equal("G14B", merit.scalar("select action_officer_code from action where action_id = @p0", action_id));
			Assert.Equal("TEST G14B Over to you", merit.scalar("select old_responsible || ' ' || new_responsible || ' ' || comments from reassign where action_id = @p0", action_id));
			Assert.Equal("g14b@g14.test", merit.scalar("select sent_to from notification where action_id = @p0 and reason_sent = 'Action reassigned'", action_id));
			Assert.Equal(1L, merit.scalar("select count(*) from audit_details where a_id = @p0 and audit_field = 'action_officer_code' and before_data = 'TEST'", action_id));
			// Once reassigned, the action leaves the original officer's filtered in-tray and shows
			// up in G14B's own in-tray through the older ws_get_action_intray with filter 0.
			Assert.Empty(actions.ws_get_action_intray_v5(merit.user, merit.password, "", filter, DateTime.MinValue, DateTime.MinValue, "", "").action_intray_det);
			Assert.Equal(action_id, Assert.Single(actions.ws_get_action_intray("g14b", "pw", "", 0, DateTime.MinValue, DateTime.MinValue).action_intray_det).action_id);
		}

		[Fact]
		public void unknown_codes_and_officers_reopening_an_open_action_and_deleting_a_completed_one_are_refused()
		{
			merit.srf("G14R");
			int request_id = merit.request("G14R", "Refusals");
			int insp = action_of(request_id, "INSP");

			// Each refusal names the unknown item: the action code, officer or request.
			Assert.Equal("Unknown action code: NOPE", actions.ws_create_manual_action_v5(merit.user, merit.password, request_id, "NOPE", "", DateTime.MinValue, "N", "", false, "N").ws_message);
			Assert.Equal("Unknown officer: G14X", actions.ws_create_manual_action(merit.user, merit.password, request_id, "FIX", "G14X", DateTime.MinValue, "N", "", false).ws_message);
			Assert.Equal("Unknown request: 999999", actions.ws_add_new_action(merit.user, merit.password, 999999, "FIX", DateTime.MinValue, "", "N", ""));
			Assert.Equal("Unknown officer: G14X", actions.ws_reassign_action(merit.user, merit.password, insp, request_id, "G14X", "O", "O", "N", "N", "N", ""));
			// Only completed actions can be reopened, so an open one is refused.
			Assert.Equal("Action " + insp + " is not completed", actions.ws_reopen_action_v5(merit.user, merit.password, request_id, insp, "", ""));
			// A comment of a single space counts as missing.
			Assert.Equal("A comment is required", actions.ws_add_action_comment(merit.user, merit.password, " ", insp, request_id, "N", "N", "N", "", ""));
			// None of the refused calls created an action; the request still holds only INSP.
			Assert.Equal(1L, merit.scalar("select count(*) from action where request_id = @p0", request_id));

			Assert.Equal(0, actions.ws_complete_action(merit.user, merit.password, insp, request_id, "DONE", "", DateTime.MinValue, "N").ws_status);
			// Once completed, INSP can be neither deleted nor reassigned.
			Assert.Equal("Action " + insp + " is not open", actions.ws_delete_action(merit.user, merit.password, request_id, insp, "Gone"));
			Assert.Equal("Action " + insp + " is not open", actions.ws_reassign_action(merit.user, merit.password, insp, request_id, merit.officer, "O", "O", "N", "N", "N", ""));
			int fix = action_of(request_id, "FIX");
			// Deleting the open FIX marks it D and finalised, and keeps the reason as its remark.
			Assert.Equal("OK", actions.ws_delete_action(merit.user, merit.password, request_id, fix, "Not needed"));
			Assert.Equal("D Y", merit.scalar("select status_code || ' ' || finalised_ind from action where action_id = @p0", fix));
			Assert.Equal("Not needed", merit.scalar("select comment from remark where action_id = @p0", fix));
			// A deleted action is not completed, so it cannot be reopened either.
			Assert.Equal("Action " + fix + " is not completed", actions.ws_reopen_action(merit.user, merit.password, request_id, fix, "", ""));
		}

		[Fact]
		public void a_manual_action_reopens_a_finalised_request_only_when_asked_and_its_completion_starts_no_workflow_step()
		{
			merit.srf("G14M");
			// Gives INSP a response of two days, which the manual action's due date follows below.
			merit.sql("update action_required set response_days = 2 where service_code = 'G14M' and assign_code = 'INSP'");
			int request_id = merit.request("G14M", "Manual");
			// The action and the request are closed and finalised directly in the database,
			// without going through the service.
			merit.sql("update action set status_code = 'C', finalised_ind = 'Y', outcome_code = 'DONE' where request_id = @p0", request_id);
			merit.sql("update request set status_code = 'C', finalised_ind = 'Y' where request_id = @p0", request_id);
			DateTime far = new DateTime(2040, 3, 1);

			// With the later flags off, a finalised request refuses a manual action. The second
			// call, with them on, creates the action and reopens the request to O, not finalised.
			Assert.Equal("Request " + request_id + " is finalised", actions.ws_create_manual_action_v5(merit.user, merit.password, request_id, "INSP", "", far, "N", "", false, "N").ws_message);
			action_manual made = actions.ws_create_manual_action_v5(merit.user, merit.password, request_id, "INSP", "", far, "Y", "Look again", true, "Y");
			Assert.Equal(0, made.ws_status);
			Assert.Equal("O N", merit.scalar("select status_code || ' ' || finalised_ind from request where request_id = @p0", request_id));
			// The 2040 date passed in is not used as the due date; the date falls within five days
			// of now, in line with the two response days set above.
			Assert.True((DateTime)merit.scalar("select due_datetime from action where action_id = @p0", made.action_id) < DateTime.Now.AddDays(5));
			// The new action gets the "Look again" remark and one notification.
			Assert.Equal("Look again", merit.scalar("select comment from remark where action_id = @p0", made.action_id));
			Assert.Equal(1L, merit.scalar("select count(*) from notification where action_id = @p0", made.action_id));
			// ws_add_new_action keeps the date it is given, so the FIX action is due exactly on
			// far.
			Assert.Equal("OK", actions.ws_add_new_action(merit.user, merit.password, request_id, "FIX", far, "Second look", "N", ""));
			Assert.Equal(far, merit.scalar("select due_datetime from action where action_id = @p0", action_of(request_id, "FIX")));

			// Completing the manual INSP leaves no INSP open.
			Assert.Equal(0, actions.ws_complete_action(merit.user, merit.password, made.action_id, request_id, "DONE", "", DateTime.MinValue, "N").ws_status);
			Assert.Equal(0L, merit.scalar("select count(*) from action where request_id = @p0 and action_required = 'INSP' and status_code = 'O'", request_id));
		}

		[Fact]
		public void reopening_a_completed_action_reopens_its_request()
		{
			merit.srf("G14O");
			officer("G14O", null);
			int request_id = merit.request("G14O", "Reopen");
			// Completing INSP and then the FIX it opens closes the request.
			actions.ws_complete_action(merit.user, merit.password, action_of(request_id, "INSP"), request_id, "DONE", "", DateTime.MinValue, "N");
			int fix = action_of(request_id, "FIX");
			actions.ws_complete_action(merit.user, merit.password, fix, request_id, "DONE", "", DateTime.MinValue, "N");
			Assert.Equal("C", merit.scalar("select status_code from request where request_id = @p0", request_id));

			Assert.Equal("Unknown officer: G14X", actions.ws_reopen_action_v5(merit.user, merit.password, request_id, fix, "G14X", ""));
			// Reopening FIX returns it to O, not finalised, under G14O. outcome_code is appended
			// with no space, so "O N G14O" matches only when the outcome is null or empty.
			Assert.Equal("OK", actions.ws_reopen_action_v5(merit.user, merit.password, request_id, fix, "G14O", "Not fixed after all"));
			Assert.Equal("O N G14O", merit.scalar("select status_code || ' ' || finalised_ind || ' ' || action_officer_code || coalesce(outcome_code, '') from action where action_id = @p0", fix));
			// Reopening the action also reopens its request and writes one request audit row of
			// type R.
			Assert.Equal("O N", merit.scalar("select status_code || ' ' || finalised_ind from request where request_id = @p0", request_id));
			Assert.Equal(1L, merit.scalar("select count(*) from audit_details where a_id = @p0 and audit_type = 'R' and audit_description = 'Request reopened'", request_id));
		}

		[Fact]
		public void the_group_in_tray_colours_overdue_escalated_and_suspended_actions_and_selects_by_date_and_filter()
		{
			merit.srf("G14I");
			// G14C and G14D share group G14G, while G14E is in G14H, outside it.
			officer("G14C", "G14G");
			officer("G14D", "G14G");
			officer("G14E", "G14H");
			// Sets G14C's in-tray colour names for open, overdue, escalated and suspended actions.
			merit.sql("insert into officer_options (responsible_code, actlist_open, actlist_odue, actlist_odue_background, actlist_esc, actlist_susp) values ('G14C', 'black', 'red', 'pink', 'orange', 'grey')");
			int request_id = merit.request("G14I", "In-tray");
			// Six actions with fixed due dates, states and escalation flags are inserted straight
			// into the table.
			merit.sql("insert into action (request_id, action_required, action_officer_code, due_datetime, status_code, escalated_ind) values " +
				"(@p0, 'INSP', 'G14C', '2030-06-01', 'O', 'N'), (@p0, 'INSP', 'G14C', '2001-06-01', 'O', 'N'), (@p0, 'INSP', 'G14D', '2030-07-01', 'O', 'Y'), " +
				"(@p0, 'FIX', 'G14D', '2030-08-01', 'S', 'N'), (@p0, 'FIX', 'G14D', '2030-09-01', 'C', 'N'), (@p0, 'FIX', 'G14E', '2030-09-01', 'O', 'N')", request_id);

			// Asked as G14C for group G14G with date type D, the in-tray lists the four actions of
			// group members that are not completed, ordered by due date. They come out as the 2001
			// overdue one in red, the June one in black, the escalated July one in orange and the
			// suspended August one in grey. The completed action and G14E's action are left out.
			action_intray_list group = actions.ws_get_action_intray_v5("g14c", "pw", "G14G", 0, DateTime.MinValue, DateTime.MinValue, "", "D");
			Assert.Equal(new[] { "red", "black", "orange", "grey" }, group.action_intray_det.Select(r => r.status));
			// min_intray_date and max_intray_date span the due dates of the listed actions.
			Assert.Equal(new DateTime(2001, 6, 1), group.min_intray_date);
			Assert.Equal(new DateTime(2030, 8, 1), group.max_intray_date);
			// Without a group, the older in-tray gives only G14C's own two actions.
			Assert.Equal(2, actions.ws_get_action_intray("g14c", "pw", "", 0, DateTime.MinValue, DateTime.MinValue).action_intray_det.Length);
			// The range from 1 June to 1 July keeps both end dates.
			Assert.Equal(new[] { "black", "orange" }, actions.ws_get_action_intray_v5("g14c", "pw", "G14G", 0, new DateTime(2030, 6, 1), new DateTime(2030, 7, 1), "", "D").action_intray_det.Select(r => r.status));

			// Adds three filters: G14D's, shared with group G14G; G14E's, unshared and in G14H;
			// and G14C's own, whose condition refers to r.service_code.
			merit.sql("insert into officer_filter (responsible_code, filter_type, filter_name, filter_share, group_code, filter_data) values " +
				"('G14D', 'A', 'G14 fixes', 'Y', 'G14G', 'reason_assigned = ''FIX'''), ('G14E', 'A', 'G14 other', 'N', 'G14H', ''), ('G14C', 'A', 'G14 bad', 'N', null, 'r.service_code = ''X''')");
			// The shared filter keeps only FIX actions. The completed one and G14E's are already
			// out, which leaves the suspended grey one.
			Assert.Equal("grey", Assert.Single(actions.ws_get_action_intray_v5("g14c", "pw", "G14G", 0, DateTime.MinValue, DateTime.MinValue, "G14 fixes", "").action_intray_det).status);
			// An unshared filter belonging to an officer in another group is not found.
			Assert.Equal("Unknown filter: G14 other", actions.ws_get_action_intray_v5("g14c", "pw", "G14G", 0, DateTime.MinValue, DateTime.MinValue, "G14 other", "").ws_message);
			// G14C's own filter is refused as invalid, and only the prefix of the message is
			// checked.
			Assert.StartsWith("Invalid filter: ", actions.ws_get_action_intray_v5("g14c", "pw", "", 0, DateTime.MinValue, DateTime.MinValue, "G14 bad", "").ws_message);
			Assert.Equal("Date from is after date to", actions.ws_get_action_intray("g14c", "pw", "", 0, new DateTime(2030, 2, 1), new DateTime(2030, 1, 1)).ws_message);
			// A date type other than the ones the in-tray knows is refused.
			Assert.Equal("Unknown date type: X", actions.ws_get_action_intray_v5("g14c", "pw", "", 0, DateTime.MinValue, DateTime.MinValue, "", "X").ws_message);
		}
	}
}
