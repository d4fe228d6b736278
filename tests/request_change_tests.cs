/*
 * Drives the request-changing calls of PBWS__ws_merit_request and checks both what each call
 * returns and the rows it leaves behind, read back with raw SQL through scalar. Every test sets up
 * its own service, officer, centre or facility codes under a distinct prefix so its rows never
 * collide with other tests in the shared database. Some calls return a bare "OK" or message
 * string, while others return a result object whose ws_status is 0 on success and whose ws_message
 * carries the refusal text. The first test chains many edits and then confirms them through both
 * the details view and the audit trail, so the order of its calls fixes the expected audit
 * sequence.
 */
using System;
using System.Linq;
using Xunit;

namespace torlato.tests
{
	/// <summary>
	/// Placing every class in the "merit" xUnit collection makes them run one after another rather
	/// than in parallel, which the whole-table counts in these tests depend on.
	/// </summary>
	[Collection("merit")]
	public class request_change_tests
	{
		/// <summary>
		/// One service instance serves every test in the class, and the credentials go with each
		/// call.
		/// </summary>
		static readonly PBWS__ws_merit_request service = new PBWS__ws_merit_request();

		static object scalar(string sql, params object[] args)
		{
			return merit.scalar(sql, args);
		}

		[Fact]
		public void changes_are_made_and_audited()
		{
			merit.srf("G8C");
			merit.sql("insert into priority values ('G8HI', 'G8 high')");
			merit.sql("insert into centre values ('G8C', 'G8 centre')");
			merit.sql("insert into officer (responsible_code, user_id, password, surname) values ('G8C', 'g8c', 'pw', 'Change')");
			// "returning facility_id" hands back the new key in the same statement, so no second
			// query is needed to find it.
			int facility = Convert.ToInt32(scalar("insert into facility (facility_name) values ('G8 pool') returning facility_id"));
			int id = merit.request("G8C", "Leak");

			Assert.Equal("OK", service.ws_modify_req_instruction(merit.user, merit.password, id, "Bring a bucket"));
			// Empty strings stand for the fields left unchanged; only due date, refer number,
			// priority and centre are set here, and the date is passed as text.
			Assert.Equal("OK", service.ws_modify_request_details(merit.user, merit.password, id, "", "2030-02-01 09:00:00", "", "", "", "", "REF8", "G8HI", "G8C"));
			ws_result added = service.ws_add_request_customer(merit.user, merit.password, id, new name_details { surname = "Drip" }, "");
			// With flag "N" the existing name row is edited in place, which is why the audit below
			// records names.given_names rather than a new name_id, unlike the "Y" case in the last
			// test.
			Assert.Equal(0, service.ws_modify_name(merit.user, merit.password, id, new name_details { name_id = added.name_id, surname = "Drip", given_names = "Dan" }, "N").ws_status);
			Assert.Equal(0, service.ws_add_request_address(merit.user, merit.password, id, new address_details { house_number = "3", street_name = "Wet", locality = "Town" }).ws_status);
			Assert.Equal(0, service.ws_add_request_facility(merit.user, merit.password, id, facility).ws_status);
			Assert.Equal(0, service.ws_modify_customer_notify_flag(merit.user, merit.password, id, "Y").ws_status);
			// Reassigning to G8C, the officer inserted above, is what adds both an
			// officer_responsible_code audit entry and the reassign row checked at the end.
			Assert.Equal(0, service.ws_reassign_request(merit.user, merit.password, id, "G8C").ws_status);

			request_details d = service.ws_get_request_details(merit.user, merit.password, id);
			// Joining the fields with spaces compares five values in one assertion; the trailing Y
			// comes from the notify flag set above.
			Assert.Equal("Bring a bucket REF8 G8 high G8 centre Y", string.Join(" ", d.request_instruction, d.refer_no, d.priority, d.centre_name, d.notify_customer_ind));
			Assert.Equal(new DateTime(2030, 2, 1, 9, 0, 0), d.due_datetime);
			// customer_txt is given names then surname, and location_txt is house number, street
			// and locality.
			Assert.Equal("Dan Drip 3 Wet Town G8 pool G8C", string.Join(" ", d.customer_txt, d.location_txt, d.facility_name, d.officer_responsible_code));
			string[] fields = service.ws_get_audit_details(merit.user, merit.password, id, "R").audit_dets.Select(a => a.audit_field).ToArray();
			// The audit order differs from the argument order of the details call (priority and
			// centre come before refer number and due date), and the single facility add yields
			// two facility_id entries, so any change to how audits are written breaks this exact
			// sequence.
			Assert.Equal(new[] { "request_instruction", "priority_code", "centre_code", "refer_no", "due_datetime", "name_id", "names.given_names", "address_id",
				"facility_id", "facility_id", "notify_customer_ind", "officer_responsible_code" }, fields);
			Assert.Equal("G8C", scalar("select new_responsible from reassign where request_id = @p0", id));
		}

		[Fact]
		public void refusals_change_nothing()
		{
			merit.srf("G8R");
			int id = merit.request("G8R", "Refused");
			// The audit count is taken before any refusal so the last assertion can prove that
			// none of the rejected calls wrote an audit row.
			object audits = scalar("select count(*) from audit_details where request_id = @p0", id);

			// A refer number is passed with the bad priority, and the later null refer_no check
			// shows the call is rejected as a whole rather than applied in part.
			Assert.Equal("Unknown priority: G8NONE", service.ws_modify_request_details(merit.user, merit.password, id, "", "", "", "", "", "", "REF", "G8NONE", ""));
			Assert.Equal("Invalid due date: soon", service.ws_modify_request_details(merit.user, merit.password, id, "", "soon", "", "", "", "", "REF", "", ""));
			// Reopening is only allowed for a finalised request, and this one is still open.
			Assert.Equal("Request " + id + " is not finalised", service.ws_reopen_request(merit.user, merit.password, id, "", "N"));
			// A from date one day after the to date is refused before anything is suspended.
			Assert.Equal("Date from is after date to", service.ws_suspend_request(merit.user, merit.password, id, DateTime.Now, DateTime.Now.AddDays(-1), "", "Y", "Y").ws_message);
			Assert.Equal("Request " + id + " is not suspended", service.ws_activate_request(merit.user, merit.password, id, DateTime.MinValue, "", "Y").ws_message);
			Assert.Equal("Unknown officer: G8NONE", service.ws_reassign_request(merit.user, merit.password, id, "G8NONE").ws_message);
			Assert.Equal("Unknown SRF: G8NONE/R/F", service.ws_recategorise_request_v5(merit.user, merit.password, id, "G8NONE", "R", "F", "N", "N", "").ws_message);
			// This call takes the name id before the request id, the reverse of most calls here.
			Assert.Equal("Customer 999999 is not on request " + id, service.ws_delete_request_name(merit.user, merit.password, 999999, id).ws_message);
			// The description call returns its message as a plain string, not a result object.
			Assert.Equal("Unknown request: 999999", service.ws_modify_req_description(merit.user, merit.password, 999999, "x"));

			Assert.Equal("O", scalar("select status_code from request where request_id = @p0", id));
			Assert.Equal(DBNull.Value, scalar("select refer_no from request where request_id = @p0", id));
			Assert.Equal(audits, scalar("select count(*) from audit_details where request_id = @p0", id));
		}

		[Fact]
		public void recategorising_closes_the_open_actions_and_starts_the_new_workflow()
		{
			merit.srf("G8X");
			merit.srf("G8Y");
			// The officer has an email address and workflow position 1 is set to notify, which is
			// what yields notification_sent "Y" and exactly one notification row for G8Y.
			merit.sql("insert into officer (responsible_code, user_id, password, surname, email_address) values ('G8Y', 'g8y', 'pw', 'New', 'g8y@g8.test')");
			merit.sql("update workflow set officer = 'G8Y', notify_officer = 'Y' where service_code = 'G8Y' and position_no = 1");
			int id = merit.request("G8X", "Wrong SRF");
			// scalar reads a single value, so this relies on a new request having exactly one
			// action.
			int old_action = Convert.ToInt32(scalar("select action_id from action where request_id = @p0", id));

			request_recategorise moved = service.ws_recategorise_request(merit.user, merit.password, id, "G8Y", "R", "F", "Y", "N", "Belongs elsewhere");

			Assert.Equal(0, moved.ws_status);
			Assert.Equal("Y", moved.notification_sent);
			Assert.Equal("G8Y", scalar("select service_code from request where request_id = @p0", id));
			// The action from the old workflow must end closed and finalised rather than being
			// deleted.
			Assert.Equal("C Y", scalar("select status_code || ' ' || finalised_ind from action where action_id = @p0", old_action));
			// The new open action is the first workflow step of G8Y, assigned to the officer set
			// on that step.
			Assert.Equal("INSP G8Y", scalar("select action_required || ' ' || action_officer_code from action where request_id = @p0 and status_code = 'O'", id));
			Assert.Equal(1L, scalar("select count(*) from notification where request_id = @p0 and officer_type_code = 'G8Y'", id));
			// The free-text reason is stored as a remark on the request.
			Assert.Equal("Belongs elsewhere", scalar("select comment from remark where request_id = @p0", id));
		}

		[Fact]
		public void suspension_moves_the_due_dates_by_the_time_suspended()
		{
			merit.srf("G8S");
			int id = merit.request("G8S", "Wait");
			int started = Convert.ToInt32(scalar("select action_id from action where request_id = @p0", id));
			// A second, not yet current action with its own due date; it is expected to stay open
			// while the request is suspended.
			int later = Convert.ToInt32(scalar("insert into action (request_id, position_no, action_required, assign_datetime, due_datetime) values (@p0, 2, 'FIX', now() + interval '3 days', now() + interval '9 days') returning action_id", id));
			// An action that is already suspended with its own suspend_from; after activation it
			// is expected to remain suspended.
			int own = Convert.ToInt32(scalar("insert into action (request_id, position_no, action_required, assign_datetime, status_code, suspend_from) values (@p0, 3, 'FIX', now(), 'S', now()) returning action_id", id));
			// From is tomorrow at 09:00 and the planned end is four days later.
			DateTime from = DateTime.Today.AddDays(1).AddHours(9), until = from.AddDays(4);
			// Due dates are captured before suspending so the shift can be measured afterwards.
			object due = scalar("select due_datetime from request where request_id = @p0", id), action_due = scalar("select due_datetime from action where action_id = @p0", started);

			Assert.Equal(0, service.ws_suspend_request(merit.user, merit.password, id, from, until, "On hold", "N", "Y").ws_status);
			// The status time is the requested from time, not the time of the call.
			Assert.Equal(from, scalar("select status_datetime from request where request_id = @p0", id));
			Assert.Equal("S S O", scalar("select r.status_code || ' ' || a.status_code || ' ' || b.status_code from request r, action a, action b where r.request_id = @p0 and a.action_id = @p1 and b.action_id = @p2", id, started, later));
			// A second suspension is refused because the request is no longer in status O.
			Assert.Equal("Request " + id + " is not open", service.ws_suspend_request(merit.user, merit.password, id, from, until, "", "Y", "Y").ws_message);

			// Activating two days after from means only two days were spent suspended, not the
			// planned four, so each due date D is expected to become D plus two days.
			Assert.Equal(0, service.ws_activate_request(merit.user, merit.password, id, from.AddDays(2), "Back on", "N").ws_status);
			Assert.Equal(((DateTime)due).AddDays(2), scalar("select due_datetime from request where request_id = @p0", id));
			Assert.Equal(from.AddDays(2), scalar("select status_datetime from request where request_id = @p0", id));
			Assert.Equal(((DateTime)action_due).AddDays(2), scalar("select due_datetime from action where action_id = @p0", started));
			Assert.Equal("O O S", scalar("select r.status_code || ' ' || a.status_code || ' ' || b.status_code from request r, action a, action b where r.request_id = @p0 and a.action_id = @p1 and b.action_id = @p2", id, started, own));
			// The suspension record is closed with open_ind "N" and suspend_to set to the
			// activation time, compared to the minute.
			suspend_details s = service.ws_get_request_details(merit.user, merit.password, id).suspend_dets.Single();
			Assert.Equal("N " + from.AddDays(2).ToString("yyyy-MM-dd HH:mm"), s.open_ind + " " + s.suspend_to.ToString("yyyy-MM-dd HH:mm"));
		}

		[Fact]
		public void deleting_closes_the_actions_and_mails_their_officers_and_reopening_opens_the_request()
		{
			merit.srf("G8D");
			int id = merit.request("G8D", "Duplicate");
			// Equal minimum dates pass the from-before-to check and leave one suspension record,
			// whose open_ind is checked after reopening.
			Assert.Equal(0, service.ws_suspend_request(merit.user, merit.password, id, DateTime.MinValue, DateTime.MinValue, "", "N", "N").ws_status);

			Assert.Equal("OK", service.ws_delete_request(merit.user, merit.password, id, "Duplicate of another", "Y", "N"));
			// The join covers the single action, which is closed with status D along with the
			// request.
			Assert.Equal("D Y D", scalar("select r.status_code || ' ' || r.finalised_ind || ' ' || a.status_code from request r join action a on a.request_id = r.request_id where r.request_id = @p0", id));
			// Deleting with notify "Y" mails the officer of the closed action, counted here by the
			// address the assertion names.
			Assert.Equal(1L, scalar("select count(*) from notification where request_id = @p0 and sent_to = 'terry@council.test'", id));
			// A finalised request cannot be deleted a second time.
			Assert.Equal("Request " + id + " is finalised", service.ws_delete_request(merit.user, merit.password, id, "", "N", "N"));

			Assert.Equal("OK", service.ws_reopen_request(merit.user, merit.password, id, "Not a duplicate", "Y"));
			Assert.Equal("O N", scalar("select status_code || ' ' || finalised_ind from request where request_id = @p0", id));
			Assert.Equal("N", service.ws_get_request_details(merit.user, merit.password, id).suspend_dets.Single().open_ind);
			// Two notifications in total: one from the delete and one from the reopen with notify
			// "Y".
			Assert.Equal(2L, scalar("select count(*) from notification where request_id = @p0", id));
		}

		[Fact]
		public void customers_addresses_and_facilities_come_and_go()
		{
			merit.srf("G8N");
			int id = merit.request("G8N", "Names");
			int facility = Convert.ToInt32(scalar("insert into facility (facility_name) values ('G8 park') returning facility_id"));
			// Adding customer and address together links them twice: the request_address row
			// carries the name id, and a name_address row joins name and address.
			ws_result added = service.ws_add_request_customer_address(merit.user, merit.password, id, new name_details { surname = "Home" }, new address_details { street_name = "Home" });
			int address = Convert.ToInt32(scalar("select address_id from request_address where request_id = @p0", id));
			Assert.Equal(added.name_id, scalar("select name_id from request_address where request_id = @p0", id));
			Assert.Equal(1L, scalar("select count(*) from name_address where name_id = @p0 and address_id = @p1", added.name_id, address));
			// A free-typed address is stored without a property number.
			Assert.Equal(DBNull.Value, scalar("select property_no from address where address_id = @p0", address));
			Assert.Equal("Customer " + added.name_id + " is already on request " + id, service.ws_add_request_customer(merit.user, merit.password, id, new name_details { name_id = added.name_id }, "").ws_message);

			// With flag "Y" the change creates a new name row, leaves the old row unchanged and
			// repoints the request address to the new id.
			ws_result renamed = service.ws_modify_name(merit.user, merit.password, id, new name_details { name_id = added.name_id, surname = "Away" }, "Y");
			Assert.NotEqual(added.name_id, renamed.name_id);
			Assert.Equal("Home", scalar("select surname from names where name_id = @p0", added.name_id));
			Assert.Equal(renamed.name_id, scalar("select name_id from request_address where request_id = @p0", id));
			// An address edit, unlike the "Y" name edit, keeps the same address_id.
			Assert.Equal(0, service.ws_modify_address(merit.user, merit.password, id, new address_details { address_id = address, street_name = "Moved" }).ws_status);
			Assert.Equal("Moved", scalar("select street_name from address where address_id = @p0", address));

			// Removing the customer clears name_id on request_address rather than deleting that
			// row.
			Assert.Equal(0, service.ws_delete_request_name(merit.user, merit.password, renamed.name_id, id).ws_status);
			Assert.Equal(DBNull.Value, scalar("select name_id from request_address where request_id = @p0", id));
			Assert.Equal(0, service.ws_delete_request_address(merit.user, merit.password, address, id).ws_status);
			// The result is not checked here; the duplicate refusal on the next line proves the
			// add took effect.
			service.ws_add_request_facility(merit.user, merit.password, id, facility);
			Assert.Equal("Facility " + facility + " is already on request " + id, service.ws_add_request_facility(merit.user, merit.password, id, facility).ws_message);
			Assert.Equal(0, service.ws_delete_request_facility(merit.user, merit.password, id, facility).ws_status);
			// The coalesce part is appended with no separator, so the result is exactly "0 0 0"
			// only when the request's own facility_id is null as well as all three link tables
			// being empty.
			Assert.Equal("0 0 0", scalar("select (select count(*) from request_name where request_id = @p0) || ' ' || (select count(*) from request_address where request_id = @p0) || ' ' || " +
				"(select count(*) from request_facility where request_id = @p0) || coalesce((select facility_id::text from request where request_id = @p0), '')", id));
		}
	}
}
