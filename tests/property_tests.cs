/*
 * Tests of reading property-system data through the traveller and portal services: associations,
 * attributes, aliases, animals, property lookup and backend links. The helpers write property,
 * type and record rows to the property database with merit.prop_sql. They also write a MERIT
 * address whose property_no links it to that property. Each test uses its own property numbers and
 * type codes, so the tests can share the database. One test calls SOAP directly with merit.soap so
 * it can check XML element names, while the others use the typed proxy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace torlato.tests
{
	[Collection("merit")]
	public class property_tests
	{
		/// <summary>
		/// xUnit builds a new class instance for each test, so each test gets a fresh proxy.
		/// </summary>
		readonly PBWS__ws_traveller ws = new PBWS__ws_traveller();

		// A property of the property system and MERIT's address at it; answers the address id.
		static int property(string property_no, string house_number)
		{
			// assessment_no is "A-" followed by the property number, so G17-R gives "A-G17-R". The
			// street and locality are fixed for every property.
			merit.prop_sql("insert into property (property_no, house_number, street_name, street_type, locality, assessment_no, property_type) " +
				"values (@p0, @p1, 'Gseventeen', 'Rd', 'Gsevenville', 'A-' || @p0, 'Residential')", property_no, house_number);
			// The MERIT address carries the same house number and street as the property, and its
			// property_no links it to that property.
			return Convert.ToInt32(merit.scalar("insert into address (house_number, street_name, street_type, locality, property_no) " +
				"values (@p0, 'Gseventeen', 'Rd', 'Gsevenville', @p1) returning address_id", house_number, property_no));
		}

		// A kind of record (type_group ASSOC, ATTRIB or ALIAS) with the headings given.
		static void kind(int type_code, string type_group, string type_txt, params string[] headings)
		{
			// form_name is "w_" followed by the type text.
			merit.prop_sql("insert into prop_type (type_code, type_group, type_txt, form_name) values (@p0, @p1, @p2, 'w_' || @p2)", type_code, type_group, type_txt);
			// Headings are numbered from 1 in the order they are given.
			for (int i = 0; i < headings.Length; i++)
				merit.prop_sql("insert into prop_type_heading values (@p0, @p1, @p2)", type_code, i + 1, headings[i]);
		}

		// A record of the kind at the property, with its data by column.
		static void record(int record_ctr, string property_no, int type_code, string status_ind, params string[] data)
		{
			// status_ind is stored as given. The tests use "C" for current records and "H" for
			// records that are included only when history is asked for.
			merit.prop_sql("insert into prop_record (record_ctr, property_no, type_code, status_ind) values (@p0, @p1, @p2, @p3)", record_ctr, property_no, type_code, status_ind);
			// Data values are numbered from 1, so data[0] is column 1 and is read back as
			// data_txt01 or fld_01_data.
			for (int i = 0; i < data.Length; i++)
				merit.prop_sql("insert into prop_record_data values (@p0, @p1, @p2)", record_ctr, i + 1, data[i]);
		}

		[Fact]
		public void associations_of_a_property_and_their_details_are_read()
		{
			int address_id = property("G17-A", "1");
			kind(1701, "ASSOC", "Building permits", "Permit", "Issued");
			record(17002, "G17-A", 1701, "C", "BP-1", "2024-01-02");
			record(17003, "G17-A", 1701, "C", "BP-2", "2024-03-04");

			// .Single() checks that the address has exactly one association type.
			XElement permits = merit.soap("ws_traveller", "ws_get_addr_assocs", "user_id", merit.user, "password", merit.password, "address_id", address_id, "history_ind", "N")
				.Element(merit.ns + "assoc_sum_det").Elements().Single();
			Assert.Equal("Building permits", (string)permits.Element(merit.ns + "type_txt"));
			// type_cnt comes back as the text "2", one for each current record.
			Assert.Equal("2", (string)permits.Element(merit.ns + "type_cnt"));

			// Every field of the summary row is passed back unchanged as a name/value pair, as a
			// client would do when opening one summary row.
			List<object> args = new List<object> { "user_id", merit.user, "password", merit.password };
			foreach (string field in new[] { "type_txt", "type_desc", "type_cnt", "type_key", "type_code", "form_name", "key_name" })
				args.AddRange(new object[] { field, (string)permits.Element(merit.ns + field) });
			args.AddRange(new object[] { "address_id", address_id, "history_ind", "N" });
			XElement details = merit.soap("ws_traveller", "ws_get_assoc_dets", args.ToArray());
			// tag_txt lists the type's headings in column order.
			Assert.Equal(new[] { "Permit", "Issued" }, details.Element(merit.ns + "tag_txt").Elements().Select(e => (string)e));
			XElement[] rows = details.Element(merit.ns + "assoc_det_det").Elements().ToArray();
			Assert.Equal(new[] { "BP-1", "BP-2" }, rows.Select(r => (string)r.Element(merit.ns + "data_txt01")));
			Assert.Equal("2024-03-04", (string)rows[1].Element(merit.ns + "data_txt02"));
		}

		[Fact]
		public void history_ind_and_status_include_the_ended_records()
		{
			int address_id = property("G17-H", "2");
			kind(1702, "ASSOC", "Planning", "Application");
			record(17004, "G17-H", 1702, "C", "PA-NOW");
			record(17005, "G17-H", 1702, "H", "PA-OLD");
			kind(1703, "ATTRIB", "Zoning", "Zone", "Overlay");
			record(17006, "G17-H", 1703, "C", "R1", "Heritage");
			record(17007, "G17-H", 1703, "H", "R2");

			// With history_ind "N" only the status C record is counted (1). With "Y" the H record
			// is counted too (2).
			Assert.Equal(1, ws.ws_get_addr_assocs(merit.user, merit.password, address_id, "N").assoc_sum_det.Single().type_cnt);
			Assert.Equal(2, ws.ws_get_addr_assocs(merit.user, merit.password, address_id, "Y").assoc_sum_det.Single().type_cnt);
			// Blanks and 0 are passed for the other summary fields. Type code 1702 and the address
			// pick the records.
			Assert.Equal(new[] { "PA-NOW" }, ws.ws_get_assoc_dets(merit.user, merit.password, "", "", 0, "", 1702, "", "", address_id, "N").assoc_det_det.Select(d => d.data_txt01));
			Assert.Equal(2, ws.ws_get_assoc_dets(merit.user, merit.password, "", "", 0, "", 1702, "", "", address_id, "Y").assoc_det_det.Length);

			Assert.Equal("C", ws.ws_get_addr_attributes(merit.user, merit.password, address_id, "N").attrib_sum_det.Single().status_ind);
			// Attributes are summarised one row per record, with each record's status, C before H.
			Assert.Equal(new[] { "C", "H" }, ws.ws_get_addr_attributes(merit.user, merit.password, address_id, "Y").attrib_sum_det.Select(a => a.status_ind));
			// The status is passed in directly, and each heading comes paired with its value:
			// fld_01_txt is the heading and fld_01_data the data.
			attrib_det_details current = ws.ws_get_attrib_dets(merit.user, merit.password, address_id, "", "", 0, "", "C", 1703).attrib_det_det.Single();
			Assert.Equal(new[] { "Zone", "R1", "Overlay", "Heritage" }, new[] { current.fld_01_txt, current.fld_01_data, current.fld_02_txt, current.fld_02_data });
			// The H record has only one data column.
			Assert.Equal("R2", ws.ws_get_attrib_dets(merit.user, merit.password, address_id, "", "", 0, "", "H", 1703).attrib_det_det.Single().fld_01_data);
		}

		[Fact]
		public void unknown_property_is_refused()
		{
			// This address has no property_no at all.
			int no_property = Convert.ToInt32(merit.scalar("insert into address (street_name) values ('Gseventeen none') returning address_id"));
			// This address names a property_no that is missing from the property system.
			int not_in_propsys = Convert.ToInt32(merit.scalar("insert into address (street_name, property_no) values ('Gseventeen gone', 'G17-GONE') returning address_id"));

			Assert.Equal("No property at address: " + no_property, ws.ws_get_addr_assocs(merit.user, merit.password, no_property, "N").ws_message);
			Assert.Equal("Unknown property: G17-GONE", ws.ws_get_addr_attributes(merit.user, merit.password, not_in_propsys, "N").ws_message);
			Assert.Equal(-1, ws.ws_get_addr_alias(merit.user, merit.password, 999999).ws_status);
			Assert.Equal("Unknown property: G17-GONE", ws.ws_get_ci_animals(merit.user, merit.password, "G17-GONE").ws_message);
			Assert.Equal("Unknown property: G17-GONE", ws.ws_property_lookup(merit.user, merit.password, "G17-GONE", 0).ws_message);
			Assert.Equal(-1, ws.ws_get_animal_details(merit.user, merit.password, 999999).ws_status);
			// A wrong password is refused with its own message before the address is looked at.
			Assert.Equal("Invalid user id or password", ws.ws_get_addr_assocs(merit.user, "wrong", no_property, "N").ws_message);
		}

		[Fact]
		public void aliases_animals_and_addresses_of_the_property_system_are_read()
		{
			int address_id = property("G17-R", "3");
			kind(1704, "ALIAS", "Building name");
			merit.prop_sql("insert into prop_alias (property_no, type_code, description, alias_txt) values ('G17-R', 1704, 'Name', 'Gseventeen House')");
			merit.prop_sql("insert into prop_name (surname, given_names) values ('Gseventeenowner', 'Olive')");
			// The animal's owner_ctr is the name_ctr of the prop_name row found by surname.
			merit.prop_sql("insert into animal (property_no, owner_ctr, animal_name, animal_type) select 'G17-R', name_ctr, 'Rex', 'Dog' from prop_name where surname = 'Gseventeenowner'");
			int request_id = merit.request(srf(), "G17 request");
			merit.sql("insert into request_address (request_id, address_id) values (@p0, @p1)", request_id, address_id);
			// The link template holds a {link_data} placeholder, which ws_show_proprating later
			// fills with the property number.
			merit.sql("insert into backend_link values ('G17 rates', 'property', 'http://rates/?p={link_data}')");

			alias_sum_details alias = ws.ws_get_addr_alias(merit.user, merit.password, address_id).alias_sum_det.Single();
			Assert.Equal(1, alias.type_cnt);
			// The alias details are looked up with the type_code from the summary row.
			Assert.Equal("Gseventeen House", ws.ws_get_alias_dets(merit.user, merit.password, address_id, "", "", 0, "", alias.type_code).alias_det_det.Single().alias_txt);

			animal_details rex = ws.ws_get_ci_animals(merit.user, merit.password, "G17-R").animal_dets.Single();
			// The owner name is given names, then surname.
			Assert.Equal("Olive Gseventeenowner", rex.owner_name);
			// The animal's address is built from house number, street name, street type and
			// locality, joined by spaces.
			Assert.Equal("3 Gseventeen Rd Gsevenville", rex.address);
			Assert.Equal("Rex", ws.ws_get_animal_details(merit.user, merit.password, int.Parse(rex.animal_no)).animal_dets.Single().animal_name);

			Assert.Equal("A-G17-R", ws.ws_get_property(merit.user, merit.password, address_id, "", "", "", "").property_dets.Single().assessment_no);
			// Lower-case street terms still find the property, so the search ignores case.
			Assert.Equal("G17-R", ws.ws_get_property(merit.user, merit.password, 0, "3", "gseventeen", "rd", "").property_dets.Single().property_no);
			Assert.Equal(address_id, ws.ws_property_lookup(merit.user, merit.password, "G17-R", request_id).address_list.Single().address_id);
			Assert.Equal("G17-R", ws.ws_search_proprating_address(merit.user, merit.password, "3 gseventeen rd").address_list_dets.Single().property_no);
			Assert.Equal("http://rates/?p=G17-R", ws.ws_show_proprating(merit.user, merit.password, "G17-R", "G17 rates").ws_message);
			// An unknown link name gives status -1.
			Assert.Equal(-1, ws.ws_show_proprating(merit.user, merit.password, "G17-R", "G17 none").ws_status);
		}

		/// <summary>
		/// Creates service type G17 only when the scalar query returns null (no row), so calling
		/// this again does not insert a duplicate.
		/// </summary>
		static string srf()
		{
			if (merit.scalar("select service_code from service_type where service_code = 'G17'") == null) merit.srf("G17");
			return "G17";
		}

		[Fact]
		public void portal_customer_reads_only_their_own_properties()
		{
			int address_id = property("G17-C", "4");
			property("G17-OTHER", "5");
			int name_id = Convert.ToInt32(merit.scalar("insert into names (surname) values ('Gseventeencust') returning name_id"));
			merit.sql("insert into name_address (name_id, address_id) values (@p0, @p1)", name_id, address_id);
			// The portal login is tied to a name, and that name is tied to the G17-C address
			// through name_address.
			merit.sql("insert into portal_user (user_id, password, name_id) values ('g17portal', crypt('pw', gen_salt('bf')), @p0)", name_id);
			merit.prop_sql("insert into prop_name (surname, given_names) values ('Gseventeenrate', 'Ray')");
			// Links a rating name to G17-C, which ws_get_propsys_addr_details reads back as its
			// surname.
			merit.prop_sql("insert into property_name (property_no, name_ctr) select 'G17-C', name_ctr from prop_name where surname = 'Gseventeenrate'");
			kind(1705, "ASSOC", "Bins", "Bin", "Size");
			record(17008, "G17-C", 1705, "C", "Green", "240L");
			PBWS__ws_portal portal = new PBWS__ws_portal();

			portal_property_list mine = portal.ws_get_portal_properties("g17portal", "pw");
			// G17-OTHER exists but is not linked to the customer, so the total is 1.
			Assert.Equal(1, mine.total_property);
			Assert.Equal("G17-C", mine.portal_property_dets.Single().property_no);
			prop_rating_list rating = portal.ws_get_propsys_addr_details("g17portal", "pw", address_id, 0, "");
			Assert.Equal("Gseventeenrate", rating.prop_rating_dets.Single().surname);
			Assert.Equal("A-G17-C", rating.prop_rating_dets[0].assessment_no);
			Assert.Equal(1, portal.ws_get_prop_associations("g17portal", "pw", 0, 0, "G17-C").assoc_sum_det.Single().type_cnt);
			pr_assoc_details_list bins = portal.ws_get_prop_assoction_details("g17portal", "pw", new pr_assoc_details_input { property_no = "G17-C", type_code = 1705 });
			Assert.Equal(new[] { "Bin", "Size" }, bins.field_txt);
			Assert.Equal("240L", bins.assoc_details.Single().data2);

			// The customer can't read a property that is not linked to them.
			Assert.Equal(-1, portal.ws_get_propsys_addr_details("g17portal", "pw", 0, 0, "G17-OTHER").ws_status);
			Assert.Equal(-1, portal.ws_get_prop_associations("g17portal", "pw", 0, 0, "G17-OTHER").ws_status);
			Assert.Equal("Invalid user id or password", portal.ws_get_portal_properties("g17portal", "wrong").ws_message);
		}
	}
}
