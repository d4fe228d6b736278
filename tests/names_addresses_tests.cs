/*
 * Checks the traveller service's name and address searches, summaries and lists, and its fallback
 * to the property-system database. Helpers seed names, addresses and back-dated requests of one
 * shared G16N SRF. Every surname and street starts with "Gsixteen" plus a test-specific suffix, so
 * each test's searches match only its own rows in the shared database. Property-system rows go in
 * through prop_sql and come back with origin code P beside MERIT's M.
 */
using System;
using System.Linq;
using Xunit;

namespace torlato.tests
{
	[Collection("merit")]
	public class names_addresses_tests
	{
		readonly PBWS__ws_traveller ws = new PBWS__ws_traveller();

		/// <summary>
		/// Runs before every test. scalar answers null when no row matches, so the SRF is seeded
		/// only once and later tests reuse it.
		/// </summary>
		public names_addresses_tests()
		{
			if (merit.scalar("select service_code from service_type where service_code = 'G16N'") == null) merit.srf("G16N");
		}

		static int name(string surname, string given_names, string telephone, string email_address)
		{
			// RETURNING makes the insert answer the new id, read through scalar; null arguments
			// become NULL columns.
			return Convert.ToInt32(merit.scalar("insert into names (surname, given_names, telephone, email_address) values (@p0, @p1, @p2, @p3) returning name_id",
				surname, given_names, telephone, email_address));
		}

		static int address(string house_number, string street_name, string property_no)
		{
			// Every address gets street type St and locality Gsixville, so a full address reads
			// like "12 Gsixteen St Gsixville".
			return Convert.ToInt32(merit.scalar("insert into address (house_number, street_name, street_type, locality, property_no) " +
				"values (@p0, @p1, 'St', 'Gsixville', @p2) returning address_id", house_number, street_name, property_no));
		}

		// A request of the name at the address, received that many days ago.
		static int request(int name_id, int address_id, int days_ago)
		{
			int request_id = merit.request("G16N", "G16 request " + days_ago);
			// Back-dates the receipt so the order is controlled: days_ago 3 sets request_datetime
			// to now minus 3 days.
			merit.sql("update request set request_datetime = now() - @p1 * interval '1 day' where request_id = @p0", request_id, days_ago);
			merit.sql("insert into request_name (request_id, name_id) values (@p0, @p1)", request_id, name_id);
			merit.sql("insert into request_address (request_id, address_id, name_id) values (@p0, @p1, @p2)", request_id, address_id, name_id);
			return request_id;
		}

		[Fact]
		public void customer_is_looked_up_and_opened_with_their_address_summary()
		{
			int name_id = name("Gsixteen", "Alma", "0391600001", "alma@g16.test");
			// The home address has no property number. The other carries G16-1, which matches the
			// property-system row seeded below.
			int home = address("5", "Gsixteenhome", null), address_id = address("12", "Gsixteen", "G16-1");
			merit.sql("insert into name_address (name_id, address_id, address_type) values (@p0, @p1, 'HOME')", name_id, address_id);
			int request_id = request(name_id, address_id, 1);
			// A second request_address of type 'C' points at the home address, yet the request's
			// location address is expected to stay the first one.
			merit.sql("insert into request_address (request_id, address_id, name_id, address_type) values (@p0, @p1, @p2, 'C')", request_id, home, name_id);
			merit.sql("insert into remark (note_class, name_id, comment) values ('N', @p0, 'Prefers e-mail')", name_id);
			merit.sql("insert into facility (facility_name, address_id) values ('G16 hall', @p0)", address_id);
			merit.prop_sql("insert into property (property_no, house_number, street_name, assessment_no) values ('G16-1', '12', 'Gsixteen', 'A16')");

			// The search ignores case and matches from the start of each field, so "gsixteen" with
			// "al" finds the one name seeded above.
			name_search_result found = ws.ws_name_search(merit.user, merit.password, new name_search { surname = "gsixteen", given_names = "al" });
			Assert.Equal(name_id, found.name_search_det.Single().name_id);
			// full_name puts the given names before the surname.
			Assert.Equal("Alma Gsixteen", found.name_search_det[0].full_name);

			// The last argument caps how many requests are listed; a later test shows that the
			// count still covers them all.
			name_summary customer = ws.ws_get_name_summary(merit.user, merit.password, name_id, 10);
			Assert.Equal(0, customer.ws_status);
			Assert.Equal("12 Gsixteen St Gsixville", customer.address);
			Assert.Equal("HOME", customer.address_dets.Single().address_type);
			Assert.Equal(request_id, customer.request_dets.Single().request_id);
			Assert.Equal("G16N service - G16N request - G16N function", customer.request_dets[0].srf_name);
			Assert.Equal("12 Gsixteen St Gsixville", customer.request_dets[0].location_address);
			Assert.Equal("Prefers e-mail", customer.notes_dets.Single().notes);

			// The name summary's address_id feeds the address summary, whose property details come
			// from the property system through the shared G16-1 number.
			address_summary summary = ws.ws_get_address_summary(merit.user, merit.password, customer.address_id, 10);
			Assert.Equal(0, summary.ws_status);
			Assert.Equal(name_id, summary.name_dets.Single().name_id);
			Assert.Equal(request_id, summary.req_dets.Single().request_id);
			Assert.Equal("G16 hall", summary.fac_dets.Single().facility_name);
			Assert.Equal("A16", summary.property_dets.assessment_no);
			Assert.Equal(request_id, ws.ws_get_name_details(merit.user, merit.password, name_id).req_dets.Single().request_id);
		}

		[Fact]
		public void names_are_found_by_each_criterion_looked_up_exactly_and_searched_by_their_start()
		{
			int bruno = name("Gsixteenb", "Bruno", "0391600002", "bruno@g16.test");
			merit.sql("update names set work_phone = '0391600099' where name_id = @p0", bruno);
			name("Gsixteenbb", "Clara", "0391600003", "clara@g16.test");
			merit.prop_sql("insert into prop_name (surname, given_names) values ('Gsixteenb', 'Bruce')");

			Func<name_search, name_search[]> search = s => ws.ws_name_search(merit.user, merit.password, s).name_search_det;
			// The surname prefix "gsixteenb" finds both Gsixteenb and Gsixteenbb. The
			// property-system row is left out because search_property_rating is off.
			Assert.Equal(2, search(new name_search { surname = "gsixteenb" }).Length);
			Assert.Equal(bruno, search(new name_search { surname = "gsixteenb", given_names = "BRU" }).Single().name_id);
			// This number is only in work_phone, so a telephone search also covers that column.
			Assert.Equal(bruno, search(new name_search { telephone = "03916000" + "99" }).Single().name_id);
			Assert.Equal(bruno, search(new name_search { email_address = "bruno@g16" }).Single().name_id);
			name_search[] both = search(new name_search { surname = "gsixteenb", given_names = "bru", search_property_rating = true });
			// With search_property_rating on, MERIT matches come first with origin M, then
			// property-system ones with P. The prefix "bru" keeps the two names starting Bru and
			// drops the other.
			Assert.Equal(new[] { "M", "P" }, both.Select(n => n.name_origin_code));
			Assert.Equal("Bruce", both[1].given_names);

			// Lookup wants the whole surname but ignores case: "GSIXTEENB" finds only the
			// Gsixteenb name, not Gsixteenbb, while "gsixteen" finds nothing.
			Assert.Equal(bruno, ws.ws_name_lookup(merit.user, merit.password, new name_search { surname = "GSIXTEENB" }).name_search_det.Single().name_id);
			Assert.Empty(ws.ws_name_lookup(merit.user, merit.password, new name_search { surname = "gsixteen", given_names = "bruno" }).name_search_det);
			// A surname of only a space is refused with -1.
			Assert.Equal(-1, ws.ws_name_search(merit.user, merit.password, new name_search { surname = " " }).ws_status);
		}

		[Fact]
		public void summaries_keep_the_latest_max_req_requests_and_count_them_all()
		{
			int name_id = name("Gsixteenmax", "Max", null, null);
			int address_id = address("3", "Gsixteenmax", null);
			// The requests are received three, two and one days ago, so newest first gives latest,
			// then middle, then oldest.
			int oldest = request(name_id, address_id, 3), middle = request(name_id, address_id, 2), latest = request(name_id, address_id, 1);
			int facility_id = Convert.ToInt32(merit.scalar("insert into facility (facility_name) values ('G16 pool') returning facility_id"));
			// The facility reaches the oldest request through request.facility_id and the latest
			// through request_facility. Its count is therefore 2, and the middle request is not
			// linked.
			merit.sql("update request set facility_id = @p0 where request_id = @p1", facility_id, oldest);
			merit.sql("insert into request_facility values (@p0, @p1)", latest, facility_id);

			// With a cap of 2 only the two newest come back, newest first, while request_cnt still
			// counts all three.
			name_summary customer = ws.ws_get_name_summary(merit.user, merit.password, name_id, 2);
			Assert.Equal(new[] { latest, middle }, customer.request_dets.Select(r => r.request_id));
			Assert.Equal(3, customer.request_cnt);
			// A cap of 0 returns all three requests.
			Assert.Equal(3, ws.ws_get_address_summary(merit.user, merit.password, address_id, 0).req_dets.Length);
			// A cap of 1 keeps only the latest of the facility's two requests.
			facility_details facility = ws.ws_get_facility_summary(merit.user, merit.password, facility_id, 1);
			Assert.Equal(latest, facility.request_dets.Single().request_id);
			Assert.Equal(2, facility.request_cnt);
		}

		[Fact]
		public void unknown_ids_are_refused()
		{
			// Each lookup of id 999999 is expected to be refused, either with a message naming the
			// kind of record or with status -1.
			Assert.Equal("Unknown name: 999999", ws.ws_get_name_details(merit.user, merit.password, 999999).ws_message);
			Assert.Equal("Unknown name: 999999", ws.ws_get_name_summary(merit.user, merit.password, 999999, 5).ws_message);
			Assert.Equal("Unknown address: 999999", ws.ws_get_address_summary(merit.user, merit.password, 999999, 5).ws_message);
			Assert.Equal(-1, ws.ws_get_address_details(merit.user, merit.password, 999999).ws_status);
			Assert.Equal("Unknown facility: 999999", ws.ws_get_facility_summary(merit.user, merit.password, 999999, 5).ws_message);
			// Origin MERIT looks up by the MERIT address id in the fourth argument; the fifth is
			// the one the PROPSYS call further down uses.
			Assert.Equal(-1, ws.ws_address_lookup(merit.user, merit.password, "MERIT", 999999, 0).ws_status);
			Assert.Equal("Unknown external name: 999999", ws.ws_get_external_name(merit.user, merit.password, "999999").ws_message);
			Assert.Equal(-1, ws.ws_get_external_address(merit.user, merit.password, "x").ws_status);
			Assert.Equal("Invalid user id or password", ws.ws_get_name_details(merit.user, "wrong", 1).ws_message);
		}

		[Fact]
		public void lists_filter_by_name_address_and_request_and_refuse_a_reversed_range()
		{
			int name_id = name("Gsixteenlist", "Lisa", "0391600004", null);
			int address_id = address("7", "Gsixteenlist", "G16-L");
			int request_id = request(name_id, address_id, 10);
			request(name_id, address_id, 1);

			// Of the two requests, received 10 and 1 days ago, only the older falls on or before
			// the date five days back.
			name_list names = ws.ws_get_name_list(merit.user, merit.password, new name_list_input { surname = "gsixteenlist", request_date_to = DateTime.Today.AddDays(-5) });
			Assert.Equal(request_id, names.name_list_dets.Single().request_id);
			Assert.Equal("G16N service", names.name_list_dets[0].service_name);
			// Phone number and service code together match both requests.
			Assert.Equal(2, ws.ws_get_name_list(merit.user, merit.password, new name_list_input { phone_no = "0391600004", service_code = "G16N" }).name_list_dets.Length);

			// A street prefix plus the request id narrows the address list to the one row for the
			// older request.
			address_list addresses = ws.ws_get_address_list(merit.user, merit.password, new address_list_input { street_name = "gsixteenl", request_id = request_id });
			Assert.Equal("Lisa", addresses.address_list_dets.Single().customer_given);
			Assert.Equal("7 Gsixteenlist St Gsixville", addresses.address_list_dets[0].full_address);

			// A due-date range whose start is after its end is refused with a message.
			name_list reversed = ws.ws_get_name_list(merit.user, merit.password, new name_list_input { due_date_from = DateTime.Today, due_date_to = DateTime.Today.AddDays(-1) });
			Assert.Equal("The due date range is the wrong way round", reversed.ws_message);
		}

		[Fact]
		public void address_is_found_by_its_parts_and_else_in_the_property_system()
		{
			int address_id = address("5", "Gsixteenpart", "G16-P");
			merit.prop_sql("insert into property (property_no, house_number, street_name, street_type, locality) values ('G16-Q', '9', 'Gsixteenpart', 'St', 'Gsixville')");

			// Parts match regardless of case. With the last flag false, only MERIT addresses are
			// searched.
			Assert.Equal(address_id, ws.ws_get_address(merit.user, merit.password, 0, "5", "", "GSIXTEENPART", "", "", false).address_id);
			// Number 9 exists only in the property system. With the flag true it is found there,
			// answering address_id 0 and the property number.
			address_summary propsys = ws.ws_get_address(merit.user, merit.password, 0, "9", "", "Gsixteenpart", "St", "", true);
			Assert.Equal(0, propsys.address_id);
			Assert.Equal("G16-Q", propsys.property_no);
			Assert.Equal("9 Gsixteenpart St Gsixville", propsys.property_dets.address_detail);
			// The same parts with the flag false find nothing, and all-blank parts are refused
			// even with the flag on.
			Assert.Equal(-1, ws.ws_get_address(merit.user, merit.password, 0, "9", "", "Gsixteenpart", "St", "", false).ws_status);
			Assert.Equal(-1, ws.ws_get_address(merit.user, merit.password, 0, "", "", "", "", "", true).ws_status);

			// full_address matches the start of the full address, ignoring case; property_number
			// matches the property number.
			Assert.Equal(address_id, ws.ws_address_search(merit.user, merit.password, new address_search { full_address = "5 gsixteenpart st" }).address_list.Single().address_id);
			Assert.Equal(address_id, ws.ws_address_search(merit.user, merit.password, new address_search { property_number = "G16-P" }).address_list.Single().address_id);
			// A search with no criteria is refused.
			Assert.Equal(-1, ws.ws_address_search(merit.user, merit.password, new address_search()).ws_status);
		}

		[Fact]
		public void external_names_and_addresses_come_from_the_property_system()
		{
			merit.prop_sql("insert into property (property_no, house_number, street_name) values ('G16-X', '1', 'Gsixteenext')");
			merit.prop_sql("insert into prop_name (surname, given_names) values ('Gsixteenext', 'Ext')");
			// Links the property to the name through the name's counter, so the external name
			// lists this property among its addresses.
			merit.prop_sql("insert into property_name (property_no, name_ctr) select 'G16-X', name_ctr from prop_name where surname = 'Gsixteenext'");
			// The name counter from the property-system search is the id the external-name calls
			// take, passed as a string.
			string id = ws.ws_name_search(merit.user, merit.password, new name_search { surname = "gsixteenext", search_property_rating = true }).name_search_det.Single().name_ctr.ToString();

			name_details external = ws.ws_get_external_name(merit.user, merit.password, id);
			Assert.Equal("Ext", external.given_names);
			Assert.Equal("G16-X", external.address_det.Single().property_no);
			// Origin PROPSYS with MERIT address id 0 and the name counter lists that name's
			// properties, marked origin P.
			address_lookup_det property = ws.ws_address_lookup(merit.user, merit.password, "PROPSYS", 0, int.Parse(id)).address_list.Single();
			Assert.Equal("P", property.origin_code);
			Assert.Equal("Gsixteenext", ws.ws_get_external_address(merit.user, merit.password, property.address_ctr.ToString()).street_name);

			external_data_details data = ws.ws_get_external_data(merit.user, merit.password, "name", id);
			// field_name and data_value are parallel arrays: the value of a field sits at that
			// field's index in the names array.
			Assert.Equal("Gsixteenext", data.data_value[Array.IndexOf(data.field_name, "surname")]);
			Assert.Equal("Unknown search type: PET", ws.ws_get_external_data(merit.user, merit.password, "PET", id).ws_message);
		}
	}
}
