/*
 * Checks booking, event, annual allowance and appointment services against the database behind
 * merit. Booking tests add booking rows for a service seeded by merit.srf, create requests through
 * book at addresses made by address, and read the places back with ws_get_booking_details or
 * ws_get_booking_dates; date picks one day out of such a list. Allowance tests record use against
 * a property and read what is left in each allowance year. The appointment test runs through the
 * portal service as two portal users competing for the same slot.
 */
using System;
using System.Linq;
using Xunit;

namespace torlato.tests
{
	[Collection("merit")]
	public class bookings_tests
	{
		/// <summary>
		/// 7 January 2030 is a Monday, the start date for the booking lists below.
		/// </summary>
		static readonly DateTime monday = new DateTime(2030, 1, 7);
		static readonly PBWS__ws_merit_request ws = new PBWS__ws_merit_request();

		/// <summary>
		/// House number 1, street type St and locality Town are fixed, so lookups by address text
		/// use those parts. property_no may be null, which the allowance refusal test relies on.
		/// </summary>
		static int address(string area, string street, string property_no)
		{
			return Convert.ToInt32(merit.scalar("insert into address (house_number, street_name, street_type, locality, area_group, property_no) values ('1', @p0, 'St', 'Town', @p1, @p2) returning address_id", street, area, property_no));
		}

		// Books the SRF on the day at the address for the customer: a request due that day.
		static int book(string service_code, DateTime day, int address_id, string surname)
		{
			// The request is due at 09:00 on the day, and the status check stops the test at this
			// point if creation fails.
			request_input req = new request_input { service_type = service_code, request_type = "R", function_type = "F", request_description = "Booking", due_datetime = day.AddHours(9) };
			req.address_det = new[] { new address_details { address_id = address_id } };
			// A null surname leaves the request without a customer name.
			if (surname != null) req.customer_name_det = new[] { new customer_name_details { surname = surname, given_names = "Eve" } };
			request_creation made = ws.ws_create_request(merit.user, merit.password, req);
			Assert.Equal(0, made.ws_status);
			return made.request_id;
		}

		/// <summary>
		/// Single throws when the day is missing or listed twice, which fails the test.
		/// </summary>
		static booking_details date(booking_list list, DateTime day)
		{
			return list.booking_dets.Single(d => d.booking_date == day);
		}

		[Fact]
		public void booking_a_date_takes_one_of_its_places_on_the_days_that_count()
		{
			merit.srf("B20A");
			// Area B20N, named North, takes three bookings a day with a response of 1.
			merit.sql("insert into booking (service_code, request_code, function_code, area_code, area_name, max_count, response) values ('B20A', 'R', 'F', 'B20N', 'North', 3, 1)");
			int home = address("B20N", "Bookham", null);
			int elsewhere = address("B20S", "Bookham", null);
			booking_list before = ws.ws_get_booking_details(merit.user, merit.password, "B20A", "R", "F", home, "", "", "", "", "", monday);
			Assert.Equal(0, before.ws_status);
			// The first bookable date is Tuesday, the day after the start, and no Saturday or
			// Sunday appears in the list.
			Assert.Equal(monday.AddDays(1), before.booking_dets[0].booking_date);
			Assert.DoesNotContain(before.booking_dets, d => d.booking_date.DayOfWeek == DayOfWeek.Saturday || d.booking_date.DayOfWeek == DayOfWeek.Sunday);
			Assert.Equal(3, date(before, monday.AddDays(2)).available_count);

			// Two bookings on Wednesday: one at an address in B20N and one at an address in B20S.
			book("B20A", monday.AddDays(2), home, null);
			book("B20A", monday.AddDays(2), elsewhere, null);

			// address_id 0 makes the lookup go by the address parts, and the lower-case street
			// still matches.
			booking_list after = ws.ws_get_booking_details(merit.user, merit.password, "B20A", "R", "F", 0, "1", "", "bookham", "St", "Town", monday);
			Assert.Equal("North", after.area);
			Assert.Equal("1 Bookham St Town", after.address);
			// Only the B20N booking counts against North's places, leaving one booked and two
			// free.
			Assert.Equal(1, date(after, monday.AddDays(2)).booked_count);
			Assert.Equal(2, date(after, monday.AddDays(2)).available_count);
			Assert.Single(ws.ws_get_booking_requests(merit.user, merit.password, "B20A", "R", "F", "B20N", "", monday.AddDays(2)).requests);
			Assert.Contains(ws.ws_get_bookings_list(merit.user, merit.password).bookings, b => b.service_code == "B20A" && b.area_name == "North");
			// An area with no booking row gets a message naming the service, request and function
			// codes.
			Assert.Equal("No bookings for B20A/R/F in area B20S", ws.ws_get_booking_dates(merit.user, merit.password, "B20A", "R", "F", "B20S", monday).ws_message);
			Assert.Equal("Unknown address: 1 Nowhere St Town", ws.ws_get_booking_detail_v5(merit.user, merit.password, "B20A", "R", "F", 0, "1", "", "Nowhere", "St", "Town", monday).ws_message);
		}

		[Fact]
		public void a_full_date_and_a_stopped_date_have_no_places()
		{
			merit.srf("B20F");
			// This row has a blank area_code and one place a day; the B20X lookups below still
			// find it.
			merit.sql("insert into booking (service_code, request_code, function_code, area_code, max_count) values ('B20F', 'R', 'F', '', 1)");
			book("B20F", monday, address("B20X", "Fullham", null), null);
			// Type "S" stops bookings on Tuesday.
			Assert.Equal(0, ws.ws_stop_start_booking(merit.user, merit.password, "B20F", "R", "F", monday.AddDays(1), "S").ws_status);

			booking_list list = ws.ws_get_booking_dates(merit.user, merit.password, "B20F", "R", "F", "B20X", monday);
			// The single Monday booking fills the day.
			Assert.Equal(0, date(list, monday).available_count);
			Assert.Equal("Fully booked", date(list, monday).reason);
			Assert.Equal("Y", date(list, monday.AddDays(1)).service_stopped);

			// Type "O" opens Tuesday again.
			ws.ws_stop_start_booking(merit.user, merit.password, "B20F", "R", "F", monday.AddDays(1), "O");
			Assert.Equal("N", date(ws.ws_get_booking_dates(merit.user, merit.password, "B20F", "R", "F", "B20X", monday), monday.AddDays(1)).service_stopped);
			Assert.Equal("Unknown type: X", ws.ws_stop_start_booking(merit.user, merit.password, "B20F", "R", "F", monday, "X").ws_message);
		}

		[Fact]
		public void an_event_counts_the_customers_bookings_against_its_places()
		{
			merit.srf("B20E");
			// Booking type E describes one event with five places, held ten days after the Monday.
			merit.sql("insert into booking (service_code, request_code, function_code, booking_type, event_name, event_date, max_count) values ('B20E', 'R', 'F', 'E', 'Tree day', @p0, 5)", monday.AddDays(10));
			int home = address("B20N", "Eventide", null);
			book("B20E", monday.AddDays(10), home, "Attendee");
			book("B20E", monday.AddDays(10), home, "Attendee");
			book("B20E", monday.AddDays(10), home, "Other");

			// The customer is matched by surname regardless of case. total_attendees counts
			// Attendee's two bookings, while free_slots is five less all three bookings.
			// on_behalf_of joins the given name and surname.
			event_details e = ws.ws_get_event_details(merit.user, merit.password, "B20E", "R", "F", "attendee", "", "");
			Assert.Equal("Tree day", e.event_name);
			Assert.Equal(2, e.total_attendees);
			Assert.Equal(2, e.free_slots);
			Assert.Equal("Eve Attendee", e.on_behalf_of);
			Assert.Equal(3, ws.ws_get_event_requests(merit.user, merit.password, "B20E", "R", "F", monday.AddDays(10)).requests.Length);
			// An event lists only its one date.
			Assert.Single(ws.ws_get_booking_dates(merit.user, merit.password, "B20E", "R", "F", "", monday).booking_dets);
			Assert.Equal("No event for B20A/R/F", ws.ws_get_event_details(merit.user, merit.password, "B20A", "R", "F", "x", "", "").ws_message);
		}

		[Fact]
		public void allowance_use_is_counted_in_its_year()
		{
			merit.srf("B20Y");
			// Allows three uses a year, with the allowance year starting on 1 July.
			merit.sql("update function_type set allowance_no = 3, allowance_day = 1, allowance_month = 7 where service_code = 'B20Y'");
			int home = address("B20N", "Allowance", "P20Y");

			// Records two uses on 1 August 2030 in mode B.
			Assert.Equal(0, ws.ws_update_annual_allowance(merit.user, merit.password, home, "B20Y", "R", "F", "", "2030-08-01", 2, "B").ws_status);

			annual_allowance_details year = ws.ws_get_annual_allowance_v5(merit.user, merit.password, home, "", "B20Y", "R", "F", 2030);
			Assert.Equal("P20Y", year.property_no);
			// 1 August 2030 falls in allowance year 2030, leaving one of the three.
			Assert.Equal(3, year.annual_allowance_count);
			Assert.Equal(1, year.available_count);
			Assert.Equal("2030-08-01", year.allowance_history.Single().allowance_date);
			// Year 2029 does not include that date, so all three remain there.
			Assert.Equal(3, ws.ws_get_annual_allowance_v5(merit.user, merit.password, home, "", "B20Y", "R", "F", 2029).available_count);
			annual_allowance_history avail = ws.ws_get_annual_allowance_avail(merit.user, merit.password, home).available_allowance.Single(a => a.service_code == "B20Y");
			// available_cnt comes back as a string.
			Assert.Equal("3", avail.available_cnt);
		}

		[Fact]
		public void allowance_used_up_refuses_more_until_the_next_year()
		{
			merit.srf("B20U");
			// Allows two uses a year, with no start day or month set.
			merit.sql("update function_type set allowance_no = 2 where service_code = 'B20U'");
			int home = address("B20N", "Usedup", "P20U");
			Assert.Equal(0, ws.ws_update_annual_allowance(merit.user, merit.password, home, "B20U", "R", "F", "", "2030-03-01", 2, "B").ws_status);

			// With both used, another on 31 December 2030 is refused, and the message states what
			// is left and what was asked.
			Assert.Equal("Annual allowance exceeded: 0 left, 1 asked", ws.ws_update_annual_allowance(merit.user, merit.password, home, "B20U", "R", "F", "", "2030-12-31", 1, "B").ws_message);
			// 1 January 2031 is accepted. Address 0 together with property P20U finds the property
			// directly.
			Assert.Equal(0, ws.ws_update_annual_allowance(merit.user, merit.password, 0, "B20U", "R", "F", "P20U", "2031-01-01", 1, "B").ws_status);
			Assert.Equal(2L, merit.scalar("select count(*) from annual_allowance where property_no = 'P20U'"));
			// A service with no allowance set up is refused.
			Assert.Equal("No annual allowance for B20A/R/F", ws.ws_update_annual_allowance(merit.user, merit.password, home, "B20A", "R", "F", "", "", 1, "B").ws_message);
			int bare = address("B20N", "Noprop", null);
			// An address with no property number is refused.
			Assert.Equal("No property for address: " + bare, ws.ws_get_annual_allowance(merit.user, merit.password, bare, "", "B20U", "R", "F", "N").ws_message);
		}

		[Fact]
		public void an_appointment_takes_a_free_time_which_another_customer_cannot_book()
		{
			merit.sql("insert into appt_code values ('TYPE', 'B20T', 'In person'), ('REASON', 'B20R', 'Permit')");
			// Three slots: 4 February at 09:00 and 10:00, and 5 February at 09:00.
			merit.sql("insert into appt_slot values ('b20-1', 'B20T', 'B20R', '2030-02-04 09:00', 'Town hall'), ('b20-2', 'B20T', 'B20R', '2030-02-04 10:00', 'Town hall'), ('b20-3', 'B20T', 'B20R', '2030-02-05 09:00', 'Town hall')");
			// Each statement creates a name and a portal user linked to it, with password pw
			// stored as a bcrypt hash.
			foreach (string user in new[] { "b20a", "b20b" })
				merit.sql("with n as (insert into names (surname) values (@p0) returning name_id) insert into portal_user (user_id, password, name_id) select @p0, crypt('pw', gen_salt('bf')), name_id from n", user);
			PBWS__ws_portal portal = new PBWS__ws_portal();

			// Mode A books slot b20-1 for b20a under the appointment id b20-apt, which the later
			// modify and delete calls use.
			Assert.Equal(0, portal.ws_maint_appointments("b20a", "pw", "A", new appoint_input { appoint_date_guid = "b20-1", appoint_guid = "b20-apt" }).ws_status);

			Assert.Equal("Appointment time taken: b20-1", portal.ws_maint_appointments("b20b", "pw", "A", new appoint_input { appoint_date_guid = "b20-1" }).ws_message);
			appt_date_list free = portal.ws_get_appt_dates("b20a", "pw", "B20R", "B20T");
			// Free slots are grouped by day: 4 February now offers only b20-2, and 5 February
			// offers b20-3.
			Assert.Equal(2, free.appt_datetime_dets.Length);
			Assert.Equal(new[] { "b20-2" }, free.appt_datetime_dets[0].appt_date_guid);
			Assert.Equal(0, portal.ws_maint_appointments("b20b", "pw", "A", new appoint_input { appoint_date_guid = "b20-2", appoint_attach = new[] { "b20.jpg" }, appoint_attach_desc = new[] { "Photo" } }).ws_status);
			// The attachment is stored as a remark whose note_code is the appointment's guid.
			Assert.Equal("b20.jpg", merit.scalar("select r.file_name from appointment a join remark r on r.note_code = a.appoint_guid where a.appt_date_guid = 'b20-2'"));
			// Each user sees only their own appointments, so b20a's list does not include b20b's
			// booking.
			Assert.Equal("Permit", portal.ws_get_appoint_list("b20a", "pw").appoint_dets.Single().appoint_reason);
			// Mode M moves the appointment to slot b20-3.
			Assert.Equal(0, portal.ws_maint_appointments("b20a", "pw", "M", new appoint_input { appoint_guid = "b20-apt", appoint_date_guid = "b20-3" }).ws_status);
			Assert.Equal(new DateTime(2030, 2, 5, 9, 0, 0), portal.ws_get_appoint_list("b20a", "pw").appoint_dets.Single().appoint_datetime);
			// Mode D removes the appointment.
			Assert.Equal(0, portal.ws_maint_appointments("b20a", "pw", "D", new appoint_input { appoint_guid = "b20-apt" }).ws_status);
			Assert.Empty(portal.ws_get_appoint_list("b20a", "pw").appoint_dets);
			// A wrong password yields the merit_db.invalid_login message.
			Assert.Equal(merit_db.invalid_login, portal.ws_get_appt_type_reason("b20a", "wrong").ws_message);
		}
	}
}
