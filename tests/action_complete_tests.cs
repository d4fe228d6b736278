/*
 * Drives the action web service, PBWS__ws_merit_action, against the database behind the merit
 * helper, and checks both the objects it returns and the rows it leaves behind. Most tests seed a
 * service with merit.srf and raise a request whose earliest action is found by first_action. They
 * then complete, preview, trigger or change that action and read the action, request, remark and
 * audit rows back with merit.scalar. Per-test service codes such as G7W and G7N keep one test's
 * rows out of another's queries. The due-date test instead runs ws_calc_due_date through due over
 * a fixed holiday calendar.
 */
using System;
using System.Linq;
using Xunit;

namespace torlato.tests
{
	/// <summary>
	/// Classes in the same xunit collection are not run in parallel, so tests sharing the "merit"
	/// database do not see concurrent writes from one another.
	/// </summary>
	[Collection("merit")]
	public class action_complete_tests
	{
		/// <summary>
		/// 11 January 2030 is a Friday, so moving one working day on from 10:00 has to cross the
		/// weekend of the 12th and 13th.
		/// </summary>
		static readonly DateTime friday = new DateTime(2030, 1, 11, 10, 0, 0);

		/// <summary>
		/// min(action_id) picks the earliest action of the request, which for a freshly raised
		/// request is the one its first workflow step opened. A request with no actions gives a
		/// null minimum, which Convert.ToInt32 cannot turn into an int, so the test fails at the
		/// lookup.
		/// </summary>
		static int first_action(int request_id)
		{
			return Convert.ToInt32(merit.scalar("select min(action_id) from action where request_id = @p0", request_id));
		}

		/// <summary>
		/// Fixes the login and the calendar code G7, so each call varies only the start, the length
		/// and the five day flags. In the calls below, a flag of "N" makes that kind of day not
		/// count towards the length, and "Y" makes it count.
		/// </summary>
		static DateTime due(DateTime start, int days, int hours, string sat, string sun, string holidays, string sholidays, string weekend)
		{
			return new PBWS__ws_merit_action().ws_calc_due_date(merit.user, merit.password, start, days, hours, sat, sun, holidays, sholidays, "G7", weekend);
		}

		[Fact]
		public void completing_starts_the_next_workflow_step_and_the_last_one_finalises_the_request()
		{
			merit.srf("G7W");
			int request_id = merit.request("G7W", "Complete me");
			// A request due a day ahead is completed in time, which the in_time_ind checks expect.
			// The customer flag on the request, the notify flag on workflow position 1, the e-mail
			// subject and message, and a linked name with an e-mail address give the completion
			// what it needs for the customer e-mail that email_sent_on_comp reports.
			merit.sql("update request set notify_customer_ind = 'Y', due_datetime = now() + interval '1 day' where request_id = @p0", request_id);
			merit.sql("update workflow set notify_customer = 'Y' where service_code = 'G7W' and position_no = 1");
			merit.sql("update function_type set email_notify_subject = 'Inspected', email_notify_message = 'We inspected it' where service_code = 'G7W'");
			merit.sql("insert into names (surname, email_address) values ('G7W', 'g7w@g7.test')");
			// max(name_id) takes the name row just inserted, even if other rows share the surname.
			merit.sql("insert into request_name (request_id, name_id) select @p0, max(name_id) from names where surname = 'G7W'", request_id);

			// The last argument "N" leaves bypass off, so the next workflow step is opened at
			// once; in the bypass test, "Y" only reports it.
			completed_action done = new PBWS__ws_merit_action().ws_complete_action(merit.user, merit.password, first_action(request_id), request_id, "DONE", "Looked at it", DateTime.MinValue, "N");

			Assert.Equal(0, done.ws_status);
			// position_no_arr lists the workflow positions the completion started; here that is
			// position 2 alone.
			Assert.Equal(new[] { 2 }, done.position_no_arr);
			Assert.Equal(merit.officer, done.officer_code);
			Assert.True(done.email_sent_on_comp);
			Assert.Equal("C Y", merit.scalar("select status_code || ' ' || in_time_ind from action where action_id = @p0", first_action(request_id)));
			Assert.Equal("Looked at it", merit.scalar("select comment from remark where action_id = @p0", first_action(request_id)));
			// The request stays open while the step opened at position 2 is outstanding.
			Assert.Equal("O", merit.scalar("select status_code from request where request_id = @p0", request_id));
			int fix = Convert.ToInt32(merit.scalar("select action_id from action where request_id = @p0 and action_required = 'FIX' and status_code = 'O'", request_id));

			// An empty comment is accepted.
			Assert.Equal(0, new PBWS__ws_merit_action().ws_complete_action(merit.user, merit.password, fix, request_id, "DONE", "", DateTime.MinValue, "N").ws_status);
			// Completing the last workflow step finalises the request: it becomes C and finalised,
			// takes DONE as its outcome and is marked in time.
			Assert.Equal("C Y DONE Y", merit.scalar("select status_code || ' ' || finalised_ind || ' ' || outcome_code || ' ' || in_time_ind from request where request_id = @p0", request_id));
		}

		[Fact]
		public void next_actions_follow_the_outcome_and_a_step_for_another_outcome_is_not_started()
		{
			merit.srf("G7N");
			// Adds NOFIX as a second outcome for the INSP action and ties workflow position 2 to
			// the DONE outcome, with no set officer.
			merit.sql("insert into action_completed (service_code, request_code, function_code, assign_code, action_code, action_name) values ('G7N', 'R', 'F', 'INSP', 'NOFIX', 'No fix needed')");
			merit.sql("update workflow set how_triggered_outcome = 'DONE', officer = null where service_code = 'G7N' and position_no = 2");
			int request_id = merit.request("G7N", "Outcomes");

			// ws_get_next_actions only previews. With DONE it offers FIX at position 2 and
			// last_action "N"; with NOFIX it offers nothing and reports "Y". The later count of
			// one action shows that neither preview opened anything.
			next_action_details next = new PBWS__ws_merit_action().ws_get_next_actions(merit.user, merit.password, request_id, first_action(request_id), "DONE", "N");
			Assert.Equal(new[] { "FIX" }, next.next_action_code);
			Assert.Equal(new[] { 2 }, next.adhoc_position_no);
			Assert.Equal("N", next.last_action);
			next = new PBWS__ws_merit_action().ws_get_next_actions(merit.user, merit.password, request_id, first_action(request_id), "NOFIX", "N");
			Assert.Empty(next.next_action_code);
			Assert.Equal("Y", next.last_action);

			new PBWS__ws_merit_action().ws_complete_action(merit.user, merit.password, first_action(request_id), request_id, "NOFIX", "", DateTime.MinValue, "N");
			// count(*) comes back as a 64-bit value, hence 1L. Only INSP exists, because position
			// 2 waits for DONE.
			Assert.Equal(1L, merit.scalar("select count(*) from action where request_id = @p0", request_id));
			// With no step left to open, completing with NOFIX closes the request straight away.
			Assert.Equal("C", merit.scalar("select status_code from request where request_id = @p0", request_id));
		}

		[Fact]
		public void due_dates_skip_weekends_and_the_holidays_not_included()
		{
			// Calendar G7 gets a one-day holiday of type P on Monday 14 January and a type S break
			// from Tuesday 15 to Friday 18.
			merit.sql("insert into holiday values ('G7', 'P', '2030-01-14', '2030-01-14', 'G7 day'), ('G7', 'S', '2030-01-15', '2030-01-18', 'G7 term break')");
			// With every flag "N", starting Friday 10:00, the code passes over Saturday, Sunday,
			// the P day and the four S days. One day therefore lands on Monday 21 January at the
			// same time.
			Assert.Equal(new DateTime(2030, 1, 21, 10, 0, 0), due(friday, 1, 0, "N", "N", "N", "N", "N"));
			// Counting S days lets the day fall on Tuesday 15, the first S day after the weekend
			// and the P day.
			Assert.Equal(new DateTime(2030, 1, 15, 10, 0, 0), due(friday, 1, 0, "N", "N", "N", "Y", "N"));
			// Counting both kinds of holiday lands on Monday 14.
			Assert.Equal(new DateTime(2030, 1, 14, 10, 0, 0), due(friday, 1, 0, "N", "N", "Y", "Y", "N"));
			// With every flag "Y", nothing is skipped and the result is Saturday 12.
			Assert.Equal(new DateTime(2030, 1, 12, 10, 0, 0), due(friday, 1, 0, "Y", "Y", "Y", "Y", "Y"));
			// Weekend "N" still skips the weekend, even though Saturday and Sunday are "Y", giving
			// Monday 14.
			Assert.Equal(new DateTime(2030, 1, 14, 10, 0, 0), due(friday, 1, 0, "Y", "Y", "Y", "Y", "N"));
			// Hours run on the clock: from Friday 20:00, four hours reach midnight, the weekend is
			// skipped, and the other two hours end on Monday 14 at 02:00.
			Assert.Equal(new DateTime(2030, 1, 14, 2, 0, 0), due(friday.AddHours(10), 0, 6, "N", "N", "Y", "Y", "N"));

			// The officer's calendar_code is what links the working-day count to the G7 holidays.
			merit.sql("insert into officer (responsible_code, user_id, password, surname, calendar_code) values ('G7D', 'g7d', crypt('pw', gen_salt('bf')), 'Days', 'G7')");
			// 7 to 20 January holds ten weekdays; taking away the P day on the 14th leaves 9, so
			// the S break counts as working here. The count comes back in name_id.
			Assert.Equal(9, new PBWS__ws_traveller().ws_get_working_days("g7d", "pw", new DateTime(2030, 1, 7), new DateTime(2030, 1, 20)).name_id);
			Assert.Equal("Date from is after date to", new PBWS__ws_traveller().ws_get_working_days("g7d", "pw", new DateTime(2030, 1, 20), new DateTime(2030, 1, 7)).ws_message);
		}

		[Fact]
		public void bypass_leaves_the_next_steps_for_the_officer_to_trigger()
		{
			merit.srf("G7B");
			merit.sql("insert into officer (responsible_code, user_id, password, surname) values ('G7B', 'g7b', crypt('pw', gen_salt('bf')), 'Bypass')");
			int request_id = merit.request("G7B", "Bypass");

			// With bypass "Y", the completion reports position 2 and its action code FIX but opens
			// nothing, and the request stays open for the officer to act.
			completed_action done = new PBWS__ws_merit_action().ws_complete_action(merit.user, merit.password, first_action(request_id), request_id, "DONE", "", DateTime.MinValue, "Y");
			Assert.Equal(new[] { 2 }, done.position_no_arr);
			Assert.Equal(new[] { "FIX" }, done.act_level_arr);
			Assert.Equal(0L, merit.scalar("select count(*) from action where request_id = @p0 and status_code = 'O'", request_id));
			Assert.Equal("O", merit.scalar("select status_code from request where request_id = @p0", request_id));

			// Opens the held step. The position, officer and UDF arrays run in parallel, one entry
			// per position, so FIX at position 2 goes to officer G7B with colour=red stored in
			// udf_values.
			completed_action triggered = new PBWS__ws_merit_action().ws_trigger_dependant_action_v5(merit.user, merit.password, request_id, first_action(request_id), "", "Y",
				new[] { 2 }, new[] { "" }, "", 0, "", DateTime.MinValue, new[] { "G7B" }, new[] { "colour=red" }, new DateTime[0]);
			Assert.Equal(0, triggered.ws_status);
			Assert.Equal("G7B", triggered.officer_code);
			Assert.Equal("FIX G7B colour=red", merit.scalar("select action_required || ' ' || action_officer_code || ' ' || udf_values from action where request_id = @p0 and status_code = 'O'", request_id));
			// The older ws_triggerdependant_action refuses a position the workflow does not have.
			Assert.Equal("Unknown workflow position: 9", new PBWS__ws_merit_action().ws_triggerdependant_action(merit.user, merit.password, request_id, first_action(request_id), "", "N",
				new[] { 9 }, new[] { "" }, "", 0, "", DateTime.MinValue).ws_message);
		}

		[Fact]
		public void completion_refuses_unknown_actions_and_outcomes_and_finished_actions()
		{
			merit.srf("G7R");
			int request_id = merit.request("G7R", "Refusals");
			int action_id = first_action(request_id);
			PBWS__ws_merit_action service = new PBWS__ws_merit_action();
			// An id with no action row is refused, and the message names the id.
			Assert.Equal("Unknown action: 999999", service.ws_complete_action(merit.user, merit.password, 999999, request_id, "DONE", "", DateTime.MinValue, "N").ws_message);
			// An outcome not defined for the action is refused by both completion and preview, and
			// the action is left open.
			Assert.Equal("Unknown outcome: NOPE", service.ws_complete_action(merit.user, merit.password, action_id, request_id, "NOPE", "", DateTime.MinValue, "N").ws_message);
			Assert.Equal("Unknown outcome: NOPE", service.ws_get_next_actions(merit.user, merit.password, request_id, action_id, "NOPE", "N").ws_message);
			Assert.Equal("O", merit.scalar("select status_code from action where action_id = @p0", action_id));
			service.ws_complete_action(merit.user, merit.password, action_id, request_id, "DONE", "", DateTime.MinValue, "N");
			// Completing the same action a second time is refused, because it is no longer open.
			Assert.Equal("Action " + action_id + " is not open", service.ws_complete_action(merit.user, merit.password, action_id, request_id, "DONE", "", DateTime.MinValue, "N").ws_message);
			// A wrong password is reported as ws_status -1 rather than as a message.
			Assert.Equal(-1, service.ws_complete_action(merit.user, "wrong", action_id, request_id, "DONE", "", DateTime.MinValue, "N").ws_status);
		}

		[Fact]
		public void bulk_completion_completes_each_action_it_can_and_names_the_others()
		{
			merit.srf("G7U");
			int one = merit.request("G7U", "Bulk one"), two = merit.request("G7U", "Bulk two");
			// action_id and request_id are paired by index. The unknown 999999 fails on its own
			// while the first action is still completed: name_id carries the number completed, and
			// ws_message names each failure with its own reason.
			ws_result result = new PBWS__ws_merit_action().ws_bulk_complete_actions(merit.user, merit.password, new bulk_action_complete {
				action_id = new[] { first_action(one), 999999 }, request_id = new[] { one, two }, completed_code = "DONE", comments = "Bulk" });
			Assert.Equal(1, result.name_id);
			Assert.Equal("Not completed: action 999999: Unknown action: 999999", result.ws_message);
			Assert.Equal("C", merit.scalar("select status_code from action where action_id = @p0", first_action(one)));

			// The offline form takes per-action arrays of outcome code and comment, plus one
			// completed_date and a list of attachments.
			ws_result offline = new PBWS__ws_merit_action().ws_bulk_complete_actions_offline(merit.user, merit.password, new bulk_action_complete_offline {
				action_id = new[] { first_action(two) }, request_id = new[] { two }, completed_code = new[] { "DONE" }, comments = new[] { "Done in the field" },
				completed_date = new DateTime(2020, 5, 1, 8, 0, 0), attach_det = new[] { new attach_details { file_name = "site.jpg", document_path = "/photos/site.jpg" } } });
			Assert.Equal(0, offline.ws_status);
			// The completed_date passed in is stored as the outcome_datetime.
			Assert.Equal(new DateTime(2020, 5, 1, 8, 0, 0), merit.scalar("select outcome_datetime from action where action_id = @p0", first_action(two)));
			// The attachment is saved as a remark of note class F that carries its document path.
			Assert.Equal("/photos/site.jpg", merit.scalar("select document_path from remark where action_id = @p0 and note_class = 'F'", first_action(two)));
		}

		[Fact]
		public void resubmit_due_priority_suspension_and_activation_change_an_open_action()
		{
			merit.srf("G7S");
			// Adds priority G7 so that the priority change below has a known code.
			merit.sql("insert into priority values ('G7', 'G7 urgent')");
			int request_id = merit.request("G7S", "Changes");
			int action_id = first_action(request_id);
			PBWS__ws_merit_action service = new PBWS__ws_merit_action();
			DateTime day = new DateTime(2030, 2, 1, 9, 0, 0);

			Assert.Equal(0, service.ws_resubmit_action(merit.user, merit.password, request_id, action_id, day, "Later").ws_status);
			Assert.Equal(day, merit.scalar("select resubmit_datetime from action where action_id = @p0", action_id));
			// Mode "D" clears the resubmit time and leaves the column null.
			Assert.Equal(0, service.ws_modify_resubmit(merit.user, merit.password, request_id, action_id, "D", DateTime.MinValue).ws_status);
			Assert.Equal(DBNull.Value, merit.scalar("select resubmit_datetime from action where action_id = @p0", action_id));
			Assert.Equal(0, service.ws_change_act_due(merit.user, merit.password, request_id, action_id, day, "Agreed").ws_status);
			Assert.Equal("Unknown priority: NONE", service.ws_change_act_priority(merit.user, merit.password, request_id, action_id, "NONE", "").ws_message);
			Assert.Equal(0, service.ws_change_act_priority(merit.user, merit.password, request_id, action_id, "G7", "").ws_status);
			// A suspension whose end is before its start is refused, and so is activating an
			// action that is not suspended.
			Assert.Equal("Date from is after date to", service.ws_suspend_action(merit.user, merit.password, request_id, action_id, day, day.AddDays(-1), "").ws_message);
			Assert.Equal("Action " + action_id + " is not suspended", service.ws_activate_action(merit.user, merit.password, request_id, action_id, day, "").ws_message);

			Assert.Equal(0, service.ws_suspend_action(merit.user, merit.password, request_id, action_id, day.AddDays(-10), day, "Away").ws_status);
			Assert.Equal("S", merit.scalar("select status_code from action where action_id = @p0", action_id));
			// Activation returns the action to O and keeps the G7 priority. The due date set by
			// ws_change_act_due comes back three days later, the same three days that separate the
			// suspension start (day - 10) from the activation (day - 7): 1 February 09:00 becomes
			// 4 February 09:00.
			Assert.Equal(0, service.ws_activate_action(merit.user, merit.password, request_id, action_id, day.AddDays(-7), "Back").ws_status);
			Assert.Equal("O G7 " + day.AddDays(3).ToString("yyyy-MM-dd HH:mm"), merit.scalar("select status_code || ' ' || priority_code || ' ' || to_char(due_datetime, 'YYYY-MM-DD HH24:MI') from action where action_id = @p0", action_id));
			// Exactly two audited due_datetime changes are expected, matching the explicit due
			// change and the shift on activation.
			Assert.Equal(2L, merit.scalar("select count(*) from audit_details where a_id = @p0 and audit_type = 'A' and audit_field = 'due_datetime'", action_id));
		}
	}
}
