/*
 * Checks the request lookups: the officer and group intray with colours, filters and date ranges,
 * request search by each criterion, address and name history, free-text search by kind, the
 * outlook of due actions, and the history counts. Each test creates its own service codes,
 * officers and requests through the officer and request helpers, which write straight to the
 * database. It then compares the request or action ids returned by the PBWS clients, in order. The
 * database is shared across the collection and no rows are removed, so each test uses its own
 * codes, and the search test keeps only ids from its own pool.
 */
using System;
using System.Linq;
using Xunit;

namespace torlato.tests
{
	[Collection("merit")]
	public class intray_search_tests
	{
		static readonly PBWS__ws_merit_request requests = new PBWS__ws_merit_request();
		static readonly PBWS__ws_traveller traveller = new PBWS__ws_traveller();

		/// <summary>
		/// Login is the code in lower case with password "pw", so officer("G12A", "G12G") logs in
		/// as g12a/pw; the data_group is what the group intray and outlook match on.
		/// </summary>
		static void officer(string code, string group)
		{
			merit.sql("insert into officer (responsible_code, user_id, password, surname, data_group) values (@p0, lower(@p0), crypt('pw', gen_salt('bf')), @p0 || ' officer', @p1)", code, group);
		}

		// A request of the SRF for the officer, with a customer (surname, given names) and a location address when given.
		static int request(string srf, string officer, string description, string surname, string given_names, string house, string street)
		{
			int id = merit.request(srf, description);
			// Reassigns the request to the given officer, overriding whatever merit.request set.
			merit.sql("update request set officer_responsible_code = @p1 where request_id = @p0", id, officer);
			// The telephone is "555-" plus the surname, so Gumtree gets 555-Gumtree, which the
			// telephone search and name-history count rely on.
			if (surname != null)
				merit.sql("with n as (insert into names (surname, given_names, telephone) values (@p1, @p2, '555-' || @p1) returning name_id) " +
					"insert into request_name (request_id, name_id) select @p0, name_id from n", id, surname, given_names);
			// Street type ST, locality Fernvale and property_no 42 are fixed; address_type 'L'
			// makes it the location address, so ("12", "Banksia") reads "12 Banksia ST Fernvale".
			if (street != null)
				merit.sql("with a as (insert into address (house_number, street_name, street_type, locality, property_no) values (@p1, @p2, 'ST', 'Fernvale', '42') returning address_id) " +
					"insert into request_address (request_id, address_id, address_type) select @p0, address_id, 'L' from a", id, house, street);
			return id;
		}

		static int[] ids(action_intray_list list)
		{
			// Asserting the status first turns a failed call into a clear status mismatch before
			// the list is read.
			Assert.Equal(0, list.ws_status);
			return list.action_intray_det.Select(d => d.request_id).ToArray();
		}

		[Fact]
		public void requests_are_found_through_the_intray_the_search_and_the_history()
		{
			merit.srf("G12S");
			officer("G12A", "G12G");
			officer("G12B", "G12G");
			int r1 = request("G12S", "G12A", "Broken light", "Gumtree", "Pat", "12", "Banksia");
			int r2 = request("G12S", "G12B", "Pothole", "Gumtree", "Pat", "12", "Banksia");
			int r3 = request("G12S", "G12A", "Graffiti", "Wattle", "Sam", "3", "Acacia");

			// With no group and filter "0", only the officer's own requests appear: r1 and r3, not
			// r2, which belongs to G12B.
			Assert.Equal(new[] { r1, r3 }, ids(requests.ws_get_request_intray("g12a", "pw", "", "0")));
			// Naming the data group G12G brings in G12B's r2 as well.
			action_intray_list group = requests.ws_get_request_intray("g12a", "pw", "G12G", "");
			Assert.Equal(new[] { r1, r2, r3 }, ids(group));
			action_intray_details row = group.action_intray_det.Single(d => d.request_id == r2);
			Assert.Equal("Gumtree", row.customer_surname);
			Assert.Equal("12 Banksia ST Fernvale", row.location_address);
			Assert.Equal("Inspect", row.assign_name);
			Assert.Equal("G12B", row.officer_code);

			// Search results come newest first, so r2 precedes r1.
			Assert.Equal(new[] { r2, r1 }, requests.ws_request_search("g12a", "pw", new search_input { customer_surname = "Gumtree" }).request_search_dets.Select(d => d.request_id));
			// The lowercase street "banksia" still matches the stored "Banksia".
			address_history_list at = requests.ws_get_address_history("g12a", "pw", "12", "", "banksia", "ST", "Fernvale");
			Assert.Equal(new[] { r2, r1 }, at.address_history_dets.Select(d => d.request_id));
			Assert.Equal(2, at.total_count);
			// The stored text '42' comes back as the integer 42.
			Assert.Equal(42, at.address_history_dets[0].property_no);
			// The uppercase surname matches too, and the customer name is given names then
			// surname.
			name_history_list by_name = requests.ws_get_name_history_v5("g12a", "pw", "GUMTREE", "Pat");
			Assert.Equal(new[] { r2, r1 }, by_name.history_dets.Select(d => d.request_id));
			Assert.Equal("Pat Gumtree", by_name.history_dets[0].customer_name);
			// Search kind "R" finds a request by its id text, with key_id set to that text.
			Assert.Contains(traveller.ws_search("g12a", "pw", r3.ToString(), 0, new[] { "R" }).search_dets, d => d.request_id == r3 && d.key_id == r3.ToString());
		}

		[Fact]
		public void intray_shows_the_status_colour_and_applies_the_filter_and_the_dates()
		{
			merit.srf("G12C");
			officer("G12C", "G12H");
			officer("G12X", "G12H");
			// Colours per state for G12C: open green, closed grey, overdue red, escalated orange,
			// suspended blue.
			merit.sql("insert into officer_options (responsible_code, reqlist_open, reqlist_close, reqlist_odue, reqlist_esc, reqlist_susp) values ('G12C', 'green', 'grey', 'red', 'orange', 'blue')");
			int open = request("G12C", "G12C", "Open", null, null, null, null);
			int late = request("G12C", "G12C", "Late", null, null, null, null);
			int done = request("G12C", "G12C", "Done", null, null, null, null);
			int held = request("G12C", "G12C", "Held", null, null, null, null);
			int esc = request("G12C", "G12C", "Escalated", null, null, null, null);
			// open: future dates and high priority, so green; late: due yesterday, so red; done:
			// finalised, so grey; held: status S, so blue; esc: escalated, so orange.
			merit.sql("update request set priority_code = 'H', request_datetime = '2030-01-05 10:00', due_datetime = '2030-01-09 10:00' where request_id = @p0", open);
			merit.sql("update request set request_datetime = '2030-01-20 10:00', due_datetime = now() - interval '1 day' where request_id = @p0", late);
			merit.sql("update request set request_datetime = '2030-02-01 10:00', finalised_ind = 'Y', status_code = 'C' where request_id = @p0", done);
			merit.sql("update request set status_code = 'S' where request_id = @p0", held);
			merit.sql("update request set escalated_ind = 'Y' where request_id = @p0", esc);

			action_intray_list all = requests.ws_get_request_intray("g12c", "pw", "", "");
			Assert.Equal(new[] { "green", "red", "grey", "blue", "orange" }, new[] { open, late, done, held, esc }.Select(id => all.action_intray_det.Single(d => d.request_id == id).status));

			// filter_data is a condition on the request list; "Bad" names a missing column to
			// provoke "Invalid filter", and "Theirs" belongs to G12X.
			int high = Convert.ToInt32(merit.scalar("insert into officer_filter (responsible_code, filter_type, filter_name, filter_data) values ('G12C', 'R', 'High', 'priority = ''H''') returning filter_no"));
			int bad = Convert.ToInt32(merit.scalar("insert into officer_filter (responsible_code, filter_type, filter_name, filter_data) values ('G12C', 'R', 'Bad', 'no_such_column = 1') returning filter_no"));
			int others = Convert.ToInt32(merit.scalar("insert into officer_filter (responsible_code, filter_type, filter_name, filter_data) values ('G12X', 'R', 'Theirs', 'priority = ''H''') returning filter_no"));
			Assert.Equal(new[] { open }, ids(requests.ws_get_request_intray("g12c", "pw", "", high.ToString())));
			// v5 can pick the filter by name ("High") while the number is "0".
			Assert.Equal(new[] { open }, ids(requests.ws_get_request_intray_v5("g12c", "pw", "", "0", "High", DateTime.MinValue, DateTime.MinValue, "")));
			// Another officer's filter number is reported as unknown rather than applied.
			Assert.Equal("Unknown filter: " + others, requests.ws_get_request_intray("g12c", "pw", "", others.ToString()).ws_message);
			Assert.StartsWith("Invalid filter", requests.ws_get_request_intray("g12c", "pw", "", bad.ToString()).ws_message);

			// Date type R uses the request date: 1 to 20 Jan takes open (5 Jan) and late (20 Jan
			// 10:00), so the end date covers the whole day; done (1 Feb) is out.
			action_intray_list january = requests.ws_get_request_intray_v5("g12c", "pw", "", "", "", new DateTime(2030, 1, 1), new DateTime(2030, 1, 20), "R");
			Assert.Equal(new[] { open, late }, ids(january).OrderBy(i => i));
			// The reported bounds are the earliest and latest dates found, without the time.
			Assert.Equal(new DateTime(2030, 1, 5), january.min_intray_date);
			Assert.Equal(new DateTime(2030, 1, 20), january.max_intray_date);
			// Type D uses the due date; the one-day range 9 to 9 Jan still catches open's 10:00
			// due time.
			Assert.Equal(new[] { open }, ids(requests.ws_get_request_intray_v5("g12c", "pw", "", "", "", new DateTime(2030, 1, 9), new DateTime(2030, 1, 9), "D")));
			// A from-date after the to-date is refused.
			Assert.Equal(-1, requests.ws_get_request_intray_v5("g12c", "pw", "", "", "", new DateTime(2030, 2, 1), new DateTime(2030, 1, 1), "R").ws_status);
			Assert.Equal("Unknown date type: Q", requests.ws_get_request_intray_v5("g12c", "pw", "", "", "", DateTime.MinValue, DateTime.MinValue, "Q").ws_message);
			Assert.Equal(-1, requests.ws_get_request_intray("g12c", "wrong", "", "").ws_status);
		}

		[Fact]
		public void search_matches_every_criterion_given()
		{
			merit.srf("G12Q");
			merit.srf("G12R");
			officer("G12D", "G12Q");
			officer("G12E", "G12Q");
			int q1 = request("G12Q", "G12D", "Tree down", "Ironbark", "Kim", "5", "Yellowbox");
			int q2 = request("G12Q", "G12E", "Tree lopping", "Ironbark", "Lee", "7", "Yellowbox");
			int q3 = request("G12R", "G12E", "Count me", "Stringy", "Kim", "5", "Redgum");
			// Other tests leave requests in the database, so results are cut to these three ids.
			int[] pool = { q1, q2, q3 };
			// q1 is finalised and carries a reference number that the description search also
			// matches.
			merit.sql("update request set request_datetime = '2031-03-10 15:00', refer_no = 'REF-77', finalised_ind = 'Y', status_code = 'C' where request_id = @p0", q1);
			merit.sql("update request set request_datetime = '2031-03-20 09:00' where request_id = @p0", q2);
			merit.sql("update request set request_datetime = '2031-04-01 09:00', count_only = 'Y' where request_id = @p0", q3);
			// q2's action goes to G12D while its responsible officer stays G12E, separating the
			// two officer criteria.
			merit.sql("update action set action_officer_code = 'G12D' where request_id = @p0", q2);
			Func<search_input, int[]> found = s =>
			{
				request_search_list list = requests.ws_request_search("g12d", "pw", s);
				Assert.Equal(0, list.ws_status);
				return list.request_search_dets.Select(d => d.request_id).Where(pool.Contains).ToArray();
			};

			Assert.Equal(new[] { q2 }, found(new search_input { request_id = q2 }));
			// All three codes must match; q3 is on G12R and drops out.
			Assert.Equal(new[] { q2, q1 }, found(new search_input { service_code = "G12Q", request_code = "R", function_code = "F" }));
			Assert.Equal(new[] { q3, q2 }, found(new search_input { request_from_date = "2031-03-15" }));
			// q1 at 15:00 on 10 March is inside a to-date of 10 March, so the end day is included
			// whole.
			Assert.Equal(new[] { q1 }, found(new search_input { request_from_date = "2031-03-01", request_to_date = "2031-03-10" }));
			Assert.Equal(new[] { q1 }, found(new search_input { finalised_ind = "Y" }));
			// The surname matches by part and ignoring case: "iron" finds both Ironbark requests.
			Assert.Equal(new[] { q2, q1 }, found(new search_input { customer_surname = "iron" }));
			// Both name parts must belong to one customer: Kim Ironbark is only q1.
			Assert.Equal(new[] { q1 }, found(new search_input { customer_surname = "Ironbark", customer_given_name = "Kim" }));
			// Stringy (q3) and Lee (q2) never share a request, so nothing matches.
			Assert.Empty(found(new search_input { customer_surname = "Stringy", customer_given_name = "Lee" }));
			Assert.Equal(new[] { q2, q1 }, found(new search_input { street_name = "yellow", locality_name = "Fern" }));
			// House number 5 matches q1 on Yellowbox and q3 on Redgum.
			Assert.Equal(new[] { q3, q1 }, found(new search_input { house_number = "5" }));
			// No request has house 7 on Redgum, so all criteria must hold together.
			Assert.Empty(found(new search_input { house_number = "7", street_name = "Redgum" }));
			Assert.Equal(new[] { q1 }, found(new search_input { responsible_officer = "G12D" }));
			Assert.Equal(new[] { q2 }, found(new search_input { action_officer = "G12D" }));
			Assert.Equal(new[] { q1 }, found(new search_input { request_description = "ref-77" }));
			Assert.Equal(new[] { q2 }, found(new search_input { request_description = "lopping" }));
			// The telephone is matched as given, finding q3's 555-Stringy.
			Assert.Equal(new[] { q3 }, found(new search_input { telephone = "555-Stringy" }));
			Assert.Equal("Invalid date: soon", requests.ws_request_search("g12d", "pw", new search_input { request_from_date = "soon" }).ws_message);
			Assert.Equal(-1, requests.ws_request_search("g12d", "pw", new search_input { request_from_date = "2031-03-20", request_to_date = "2031-03-01" }).ws_status);

			merit.sql("insert into role values ('G12ROLE', 'G12 role')");
			// G12ROLE grants only G12R, so searching under it leaves only q3.
			merit.sql("insert into role_srf values ('G12ROLE', 'G12R', 'R', 'F')");
			Func<search_input_v5, string, int[]> found_v5 = (s, role) =>
			{
				request_search_list_v5 list = requests.ws_request_search_v5("g12d", "pw", s, "", role);
				Assert.Equal(0, list.ws_status);
				return list.request_search_dets.Select(d => d.request_id).Where(pool.Contains).ToArray();
			};
			// v5 includes count-only requests unless inc_count_only is "N", which removes q3.
			Assert.Equal(new[] { q3, q1 }, found_v5(new search_input_v5 { customer_given_name = "Kim" }, ""));
			Assert.Equal(new[] { q1 }, found_v5(new search_input_v5 { customer_given_name = "Kim", inc_count_only = "N" }, ""));
			Assert.Equal(new[] { q3 }, found_v5(new search_input_v5 { customer_given_name = "Kim" }, "G12ROLE"));
			// Within the pool this keeps q1, where G12D is responsible, and q2, where G12D is the
			// action officer.
			Assert.Equal(new[] { q2, q1 }, found_v5(new search_input_v5 { only_officers = "Y" }, ""));
			// Status O drops the closed q1.
			Assert.Equal(new[] { q2 }, found_v5(new search_input_v5 { status_code = "O", service_code = "G12Q" }, ""));
			Assert.Equal("Unknown role: NOPE", requests.ws_request_search_v5("g12d", "pw", new search_input_v5(), "", "NOPE").ws_message);
		}

		[Fact]
		public void search_looks_in_the_kinds_named_up_to_the_limit()
		{
			// Three names, two addresses and one facility all contain "Zebrawood".
			merit.sql("insert into names (surname, given_names) values ('Zebrawood', 'Ann'), ('Zebrawood', 'Bob'), ('Zebrawood', 'Cal')");
			merit.sql("insert into address (house_number, street_name, street_type, locality) values ('1', 'Zebrawood', 'RD', 'Fernvale'), ('2', 'Zebrawood', 'RD', 'Fernvale')");
			merit.sql("insert into facility (facility_name, facility_type) values ('Zebrawood Hall', 'HALL')");

			// "names" is accepted alongside the code "A"; with a limit of 4, the three names come
			// first and only one address fits.
			search_list limited = traveller.ws_search(merit.user, merit.password, "zebrawood", 4, new[] { "names", "A" });
			Assert.Equal(new[] { "N", "N", "N", "A" }, limited.search_dets.Select(d => d.result_type));
			Assert.Equal("Ann Zebrawood", limited.search_dets[0].description);
			Assert.Equal("1 Zebrawood RD Fernvale", limited.search_dets[3].description);
			// Limit 0 and no kinds return all six of every kind; they are sorted because order
			// across kinds is not asserted.
			Assert.Equal(new[] { "A", "A", "F", "N", "N", "N" }, traveller.ws_search(merit.user, merit.password, "Zebrawood", 0, null).search_dets.Select(d => d.result_type).OrderBy(t => t));
			Assert.Equal("Zebrawood Hall", traveller.ws_search(merit.user, merit.password, "zebrawood", 0, new[] { "F" }).search_dets.Single().description);
			Assert.Equal("Unknown search type: X", traveller.ws_search(merit.user, merit.password, "zebrawood", 0, new[] { "X" }).ws_message);
			// A blank search text is refused.
			Assert.Equal(-1, traveller.ws_search(merit.user, merit.password, " ", 0, null).ws_status);
		}

		[Fact]
		public void outlook_lists_the_actions_due_in_the_period()
		{
			merit.srf("G12O");
			officer("G12F", "G12J");
			officer("G12K", "G12J");
			int[] actions = new int[4];
			string[] officers = { "G12F", "G12F", "G12K", "G12F" };
			// Action 1 is due late on 5 May and is finalised below, action 2 belongs to G12K, and
			// action 3 falls after the period.
			string[] due = { "2032-05-03 10:00", "2032-05-05 23:00", "2032-05-04 10:00", "2032-05-10 10:00" };
			for (int i = 0; i < 4; i++)
			{
				int id = request("G12O", officers[i], "Outlook " + i, "Outlook", "Ola", "9", "Boronia");
				// The update returns the action_id of the request's action, so each request is
				// assumed to have one action.
				actions[i] = Convert.ToInt32(merit.scalar("update action set action_officer_code = @p1, due_datetime = @p2::timestamp where request_id = @p0 returning action_id", id, officers[i], due[i]));
			}
			merit.sql("update action set finalised_ind = 'Y', status_code = 'C' where action_id = @p0", actions[1]);
			Func<DateTime, string, string, DateTime, int[]> outlook = (date, group, finalised, start) =>
			{
				outlook_actions list = traveller.ws_get_outlook_actions("g12f", "pw", date, group, finalised, start, "");
				Assert.Equal(0, list.ws_status);
				return list.action_list_dets.Select(a => a.action_id).ToArray();
			};
			DateTime may5 = new DateTime(2032, 5, 5), may1 = new DateTime(2032, 5, 1);

			// From 1 to 5 May, g12f's own actions 0 and 1 appear, ordered by due time; 23:00 on 5
			// May still counts.
			Assert.Equal(new[] { actions[0], actions[1] }, outlook(may5, "", "", may1));
			// "N" drops the finalised action 1.
			Assert.Equal(new[] { actions[0] }, outlook(may5, "", "N", may1));
			// Group G12J adds G12K's action 2, which sorts between them by its 4 May due time.
			Assert.Equal(new[] { actions[0], actions[2], actions[1] }, outlook(may5, "G12J", "", may1));
			// With no start date only the given day counts, leaving action 1.
			Assert.Equal(new[] { actions[1] }, outlook(may5, "", "", DateTime.MinValue));
			request_header first = traveller.ws_get_outlook_actions("g12f", "pw", may5, "", "", may1, "").action_list_dets[0];
			Assert.Equal("Inspect", first.action_reqd_name);
			Assert.Equal("9 Boronia ST Fernvale", first.location_address);
			// A date before the start is refused.
			Assert.Equal(-1, traveller.ws_get_outlook_actions("g12f", "pw", may1, "", "", may5, "").ws_status);
		}

		[Fact]
		public void history_counts_the_srfs_requests_and_the_open_ones()
		{
			merit.srf("G12H");
			merit.srf("G12I");
			officer("G12L", "G12L");
			int h1 = request("G12H", "G12L", "One", "Blackwood", "Jo", "4", "Tallowwood");
			int h2 = request("G12H", "G12L", "Two", "Blackwood", "Jo", "4", "Tallowwood");
			request("G12I", "G12L", "Other SRF", "Blackwood", "Jo", "4", "Tallowwood");
			// h1 is finalised, leaving h2 as the only open G12H request.
			merit.sql("update request set finalised_ind = 'Y' where request_id = @p0", h1);
			int name_id = Convert.ToInt32(merit.scalar("select name_id from request_name where request_id = @p0", h2));

			// Counts only, for SRF G12H: total 2, auto_show_count 1 (the open h2), and no detail
			// rows.
			address_history_list at = requests.ws_get_address_history_count("g12l", "pw", "G12H", "R", "F", "4", "", "Tallowwood", "", "");
			Assert.Equal(new[] { 2, 1 }, new[] { at.total_count, at.auto_show_count });
			Assert.Null(at.address_history_dets);
			// With no SRF, all three requests at the address count, two of them open.
			at = requests.ws_get_address_history_cnt_v5("g12l", "pw", "", "", "", "4", "", "Tallowwood", "ST", "Fernvale");
			Assert.Equal(new[] { 3, 2 }, new[] { at.total_count, at.auto_show_count });
			name_history_list named = requests.ws_get_name_history_cnt_v5("g12l", "pw", "G12H", "R", "F", "Blackwood", "");
			Assert.Equal(new[] { 2, 1 }, new[] { named.total_count, named.auto_show_count });
			// Each helper call inserts a new names row, so h2's name_id is on one request only.
			Assert.Equal(1, traveller.ws_get_name_history_cnt("g12l", "pw", name_id, "", "", "", "", "", "").total_count);
			// By surname, ignoring case, and telephone, all three Blackwood requests count across
			// their separate name rows.
			Assert.Equal(3, traveller.ws_get_name_history_cnt("g12l", "pw", 0, "blackwood", "", "555-Blackwood", "", "", "").total_count);
			Assert.Equal(0, traveller.ws_get_name_history_cnt("g12l", "pw", 0, "Blackwood", "", "555-Other", "", "", "").total_count);
			// With neither a name id nor any name details, the call is refused.
			Assert.Equal("A customer is required", traveller.ws_get_name_history_cnt("g12l", "pw", 0, "", "", "", "", "", "").ws_message);
			Assert.Equal("A street name is required", requests.ws_get_address_history_v5("g12l", "pw", "4", "", "", "", "").ws_message);
		}
	}
}
