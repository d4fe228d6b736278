/*
 * Checks the catalogue calls of the admin, request, traveller and portal services: the types a
 * role may see, web-enabled lists, SRF flags and mandatory fields, workflows with request state,
 * standard notes with place holders, help notes and customer notifications. Each test builds its
 * data with the merit helpers and SQL, then compares returned fields, along with the refusals for
 * unknown codes, roles and logins.
 */
using System;
using System.Linq;
using Xunit;

namespace torlato.tests
{
	[Collection("merit")]
	public class catalogue_tests
	{
		/// <summary>
		/// Shared wrapper instances used by every test in the class.
		/// </summary>
		static readonly PBWS__ws_merit_admin admin = new PBWS__ws_merit_admin();
		static readonly PBWS__ws_merit_request request = new PBWS__ws_merit_request();

		// An SRF (merit.srf) that the role may use.
		static void role_srf(string role, string service_code)
		{
			merit.srf(service_code);
			// on conflict do nothing lets the same role be given a second SRF, as the web-list
			// test does.
			merit.sql("insert into role values (@p0, @p0 || ' role') on conflict do nothing", role);
			// The role may use request code R and function code F of the SRF, the codes the calls
			// below pass.
			merit.sql("insert into role_srf values (@p0, @p1, 'R', 'F')", role, service_code);
		}

		[Fact]
		public void catalogue_of_a_role_and_rules_of_its_srf()
		{
			role_srf("CAT", "CAT");
			// count_only and oride_ind are read back through ws_chk_count_only and
			// ws_chk_override_ind.
			merit.sql("update function_type set count_only = 'Y', oride_ind = 'Y' where service_code = 'CAT'");
			// Only surname is marked mandatory, so telephone reads "N".
			merit.sql("insert into srf_mandatory (service_code, request_code, function_code, surname) values ('CAT', 'R', 'F', 'Y')");

			Assert.Equal("CAT service", admin.ws_get_service_types(merit.user, merit.password, "CAT").service_types_det.Single().service_name);
			Assert.Equal("CAT request", admin.ws_get_request_types(merit.user, merit.password, "CAT").request_types_det.Single().request_name);
			function_types_details function = admin.ws_get_function_types(merit.user, merit.password, "CAT").function_types_det.Single();
			Assert.Equal(5, function.response_days);
			// Action codes come back ordered FIX, INSP, while the workflow further down keeps step
			// order INSP, FIX.
			Assert.Equal(new[] { "FIX", "INSP" }, admin.ws_get_action_required(merit.user, merit.password, "CAT", "R", "F").action_reqd_det.Select(a => a.assign_code));
			Assert.Contains(admin.ws_get_action_completed(merit.user, merit.password, "CAT", "R", "F").action_completed_det, c => c.assign_code == "FIX" && c.outcome_finalised == "Y");
			Assert.Equal("Y", admin.ws_chk_override_ind(merit.user, merit.password, "CAT", "R", "F").override_ind);
			Assert.Equal("Y", admin.ws_chk_if_workflow(merit.user, merit.password, "CAT", "R", "F").workflow_ind);
			Assert.True(request.ws_chk_count_only(merit.user, merit.password, "CAT", "R", "F").count_only);
			request_mandatory_fields fields = request.ws_check_request_mandatory_fields(merit.user, merit.password, "CAT", "R", "F");
			Assert.Equal(new[] { "Y", "N" }, new[] { fields.surname, fields.telephone });
			Assert.Equal(new[] { "INSP", "FIX" }, request.ws_get_workflow(merit.user, merit.password, "CAT", "R", "F", 0).workflow_dets.Select(w => w.action_type));
			// The portal description joins the service, request and function names with " - "; an
			// unknown function yields an empty string.
			Assert.Equal("CAT service - CAT request - CAT function", new PBWS__ws_portal().of_get_srf_desc("CAT", "R", "F"));
			Assert.Equal("", new PBWS__ws_portal().of_get_function_type("CAT", "R", "NONE"));
		}

		[Fact]
		public void a_role_sees_only_its_types_and_unknown_ones_are_refused()
		{
			role_srf("CAR1", "CAR1");
			role_srf("CAR2", "CAR2");
			// Each role sees only its own SRF's types.
			Assert.Equal(new[] { "CAR1" }, admin.ws_get_function_types(merit.user, merit.password, "CAR1").function_types_det.Select(f => f.service_code));
			Assert.Equal(new[] { "CAR2" }, admin.ws_get_service_types(merit.user, merit.password, "CAR2").service_types_det.Select(s => s.service_code));
			Assert.Equal("Unknown role: NOROLE", admin.ws_get_service_types(merit.user, merit.password, "NOROLE").ws_message);
			// A wrong password yields a message, while an unknown function code yields ws_status
			// -1.
			Assert.Equal("Invalid user id or password", admin.ws_get_request_types(merit.user, "wrong", "CAR1").ws_message);
			Assert.Equal(-1, admin.ws_get_action_required(merit.user, merit.password, "CAR1", "R", "NONE").ws_status);
			// The message names the codes in service/request/function order.
			Assert.Equal("Unknown service/request/function: NONE/R/F", request.ws_chk_count_only(merit.user, merit.password, "NONE", "R", "F").ws_message);
		}

		[Fact]
		public void web_lists_hold_the_web_enabled_types_narrowed_to_the_parent_codes()
		{
			role_srf("CAW", "CAW1");
			role_srf("CAW", "CAW2");
			// A second function G under CAW1 and R that is not made web-enabled.
			merit.sql("insert into function_type (service_code, request_code, function_code, function_name) values ('CAW1', 'R', 'G', 'Off the web')");
			merit.sql("insert into role_srf values ('CAW', 'CAW1', 'R', 'G')");
			merit.sql("update service_type set wb_ind = 'Y' where service_code like 'CAW%'");
			merit.sql("update request_type set wb_ind = 'Y' where service_code like 'CAW%'");
			merit.sql("update function_type set wb_ind = 'Y' where service_code like 'CAW%' and function_code = 'F'");
			// Deactivating CAW2's service type drops it from the web service list, yet the web
			// function list still counts CAW2's F function: 2 web functions, against 3 in the full
			// list.
			merit.sql("update service_type set active_ind = 'N' where service_code = 'CAW2'");

			Assert.Equal(new[] { "CAW1" }, admin.ws_get_wb_service_types(merit.user, merit.password, "CAW").service_types_det.Select(s => s.service_code));
			Assert.Equal(2, admin.ws_get_wb_function_types(merit.user, merit.password, "CAW").function_types_det.Length);
			Assert.Equal(3, admin.ws_get_function_types(merit.user, merit.password, "CAW").function_types_det.Length);
			// The v5 variants narrow the list by the given parent codes; an unknown request code
			// gives -1.
			Assert.Equal(new[] { "CAW2" }, admin.ws_get_wb_request_types_v5(merit.user, merit.password, "CAW", "CAW2").request_types_det.Select(r => r.service_code));
			Assert.Equal(new[] { "F" }, admin.ws_get_wb_function_types_v5(merit.user, merit.password, "CAW", "CAW1", "R").function_types_det.Select(f => f.function_code));
			Assert.Equal(-1, admin.ws_get_wb_function_types_v5(merit.user, merit.password, "CAW", "CAW1", "NONE").ws_status);
		}

		[Fact]
		public void standard_note_place_holders_take_the_request_fields()
		{
			merit.srf("CAN");
			int id = merit.request("CAN", "Broken gate");
			merit.sql("update request set due_datetime = '2030-01-31 10:00' where request_id = @p0", id);
			// returning name_id hands the new name's id to the request_name link.
			object name_id = merit.scalar("insert into names (surname, given_names) values ('Citizen', 'Jo') returning name_id");
			merit.sql("insert into request_name values (@p0, @p1)", id, name_id);
			// The note uses five known place holders and one unknown one.
			merit.sql("insert into standard_note values ('CAN', 'R', 'F', 'Reply', 1, 'Dear {customer_name}, your {service_name} request {request_id} ({request_description}) is due {due_datetime}. {unknown}')");

			Assert.Equal("Reply", new PBWS__ws_traveller().ws_get_standard_notes_list(merit.user, merit.password, "CAN", "R", "F").standard_notes_dets.Single().note_name);
			ws_result note = new PBWS__ws_traveller().ws_get_std_note_text(merit.user, merit.password, id, "CAN", "R", "F", "Reply", 1);
			Assert.Equal(0, note.ws_status);
			// Worked: customer_name becomes given names then surname, service_name the service's
			// name, due_datetime only the date as day/month/year, and the unknown place holder
			// stays as written.
			Assert.Equal("Dear Jo Citizen, your CAN service request " + id + " (Broken gate) is due 31/01/2030. {unknown}", note.ws_message);
			// With request id 0 the text comes back unfilled.
			Assert.StartsWith("Dear {customer_name}", new PBWS__ws_traveller().ws_get_std_note_text(merit.user, merit.password, 0, "CAN", "R", "F", "Reply", 1).ws_message);
			Assert.Equal("Unknown standard note: Reply 2", new PBWS__ws_traveller().ws_get_std_note_text(merit.user, merit.password, id, "CAN", "R", "F", "Reply", 2).ws_message);
			Assert.Equal("Unknown request: 999999", new PBWS__ws_traveller().ws_get_std_note_text(merit.user, merit.password, 999999, "CAN", "R", "F", "Reply", 1).ws_message);
		}

		[Fact]
		public void workflow_shows_each_step_state_on_the_request_and_the_ad_hoc_steps()
		{
			merit.srf("CAF");
			merit.sql("insert into officer (responsible_code, user_id, password, surname, given_names) values ('CAFO', 'cafo', 'x', 'Picked', 'Pat')");
			// Step 2 gets no fixed officer and asks for a time; an ad hoc officer for position 2
			// is then stored on the request.
			merit.sql("update workflow set officer = null, prompt_for_time = 'Y' where service_code = 'CAF' and position_no = 2");
			int id = merit.request("CAF", "Workflow");
			merit.sql("insert into request_adhoc_officer values (@p0, 2, 'FIX', 'CAFO')", id);
			// Closing the actions by SQL gives step 1 a completed state with outcome DONE.
			merit.sql("update action set status_code = 'C', outcome_code = 'DONE' where request_id = @p0", id);

			adhoc_officer_list adhoc = request.ws_chk_adhoc_officer(merit.user, merit.password, "CAF", "R", "F");
			Assert.Equal(1, adhoc.adhoc_count);
			Assert.Equal("FIX", adhoc.officer_det.Single().action_reqd);
			Assert.Equal("Y", admin.ws_get_srf_chk(merit.user, merit.password, "CAF", "R", "F").officer_det.Single().prompt_for_time);
			workflow_details[] steps = request.ws_get_workflow(merit.user, merit.password, "CAF", "R", "F", id).workflow_dets;
			// Step 1 shows status, outcome name and the officer's given names and surname; step 2
			// has no action yet, so its status is empty and its officer name comes from the
			// request's ad hoc officer.
			Assert.Equal(new[] { "Completed", "Done", "Terry Tester" }, new[] { steps[0].action_status, steps[0].action_outcome, steps[0].officer_name });
			Assert.Equal(new[] { "", "Pat Picked" }, new[] { steps[1].action_status, steps[1].officer_name });
			workflow_v5 v5 = request.ws_get_workflow_v5(merit.user, merit.password, "CAF", "R", "F", id);
			// The five response days of the function appear as "5 days 0 hrs 0 mins"; action_count
			// is 1 for the step with an action and 0 for the other.
			Assert.Equal("5 days 0 hrs 0 mins", v5.response_time);
			Assert.Equal(new[] { 1, 0 }, v5.workflow_dets.Select(w => w.action_count));
			Assert.Equal("Done", v5.workflow_dets[0].action_dets.Single().action_completed);
			Assert.Equal("Unknown request: 999999", request.ws_get_workflow(merit.user, merit.password, "CAF", "R", "F", 999999).ws_message);
		}

		[Fact]
		public void help_notes_of_each_level_and_who_read_them()
		{
			merit.srf("CAH");
			// Empty request and function codes make the first note service-level; the second is
			// function-level.
			merit.sql("insert into help_note (service_code, request_code, function_code, help_text) values ('CAH', '', '', 'Service help'), ('CAH', 'R', 'F', 'Function help')");
			Assert.Equal("N", admin.ws_get_help_notes(merit.user, merit.password, "CAH", "R", "F").read_ind);
			// Marking read affects only the function-level note: afterwards the service note still
			// reads "N" and the function note "Y", and with no request-level note its text is
			// empty.
			Assert.Equal(0, admin.ws_upd_help_notes(merit.user, merit.password, "CAH", "R", "F").ws_status);
			help_notes_v5 notes = admin.ws_get_help_notes_v5(merit.user, merit.password, "CAH", "R", "F");
			Assert.Equal(new[] { "Service help", "N", "Function help", "Y" }, new[] { notes.serv_help_text, notes.serv_read_ind, notes.func_help_text, notes.func_read_ind });
			Assert.Equal("", notes.req_help_text);
		}

		[Fact]
		public void customer_notifications_show_what_was_sent_for_the_request()
		{
			merit.srf("CAC");
			merit.sql("update function_type set request_completion = 'Y' where service_code = 'CAC'");
			// Customer notifications are configured for position 0 and for workflow position 1.
			merit.sql("insert into srf_cust_notify (service_code, request_code, function_code, position_no, notification_subject) values ('CAC', 'R', 'F', 0, 'Received'), ('CAC', 'R', 'F', 1, 'Inspected')");
			int id = merit.request("CAC", "Notify");
			// One customer notification row per action of the request, sent by the default
			// officer.
			merit.sql("insert into notification (request_id, action_id, officer_type, sent_by) select @p0, action_id, 'C', @p1 from action where request_id = @p0", id, merit.officer);

			cust_notify_list list = admin.ws_get_customer_notifications(merit.user, merit.password, "CAC", "R", "F", id);
			Assert.Equal("Y", list.request_completion);
			// The first entry has no officer name, while the second carries the sending officer's
			// name and the subject "Inspected".
			Assert.Equal(new[] { "", "Terry Tester" }, list.cust_notify_dets.Select(n => n.officer_name));
			Assert.Equal("Inspected", list.cust_notify_dets[1].notification_subject);
		}
	}
}
