/*
 * Tests the user-defined field (UDF) web services. Each test first builds an SRF with four UDF
 * definitions and a shared colour list through request(code), then reads, updates, checks or lists
 * UDFs and asserts on the returned lists, status codes and messages, and on rows in udf_value and
 * audit_details. Name and address UDFs are also exercised through the traveller service. The
 * "merit" collection keeps these tests from running in parallel with the other tests in that
 * collection, since they share one database.
 */
using System;
using System.Linq;
using Xunit;

namespace torlato.tests
{
	[Collection("merit")]
	public class udfs_tests
	{
		/// <summary>
		/// One client per class, shared by every test, so tests must not depend on any state it
		/// might keep between calls.
		/// </summary>
		static PBWS__ws_merit_request requests = new PBWS__ws_merit_request();
		static PBWS__ws_traveller traveller = new PBWS__ws_traveller();

		// An SRF with four UDFs: 1 text (shown on access type "O" only), 2 number, 3 date, 4 a colour from the list
		// UDCOLOUR (mandatory when saving "C"); answers a request of it.
		static int request(string code)
		{
			merit.srf(code);
			// All four rows bind @p0 to the same code. Only Count and Colour are mandatory, only
			// Remarks has an access type, and only Colour has a save type, which the access and
			// mandatory tests rely on.
			merit.sql("insert into udf_definition (udf_class, service_code, request_code, function_code, udf_number, udf_order, udf_name, udf_type, udf_looktype, " +
				"udf_mandatory_ind, access_type, save_type) values ('R', @p0, 'R', 'F', 1, 1, 'Remarks', 'C', null, 'N', 'O', null), " +
				"('R', @p0, 'R', 'F', 2, 2, 'Count', 'N', null, 'Y', null, null), ('R', @p0, 'R', 'F', 3, 3, 'Seen on', 'D', null, 'N', null, null), " +
				"('R', @p0, 'R', 'F', 4, 4, 'Colour', 'L', 'UDCOLOUR', 'Y', null, 'C')", code);
			// The list is not keyed by service code, so every call inserts the same two entries;
			// on conflict do nothing skips rows that would clash with existing ones.
			merit.sql("insert into udf_ddlb values ('UDCOLOUR', 'RED', 'Red'), ('UDCOLOUR', 'BLUE', 'Blue') on conflict do nothing");
			return merit.request(code, code + " request");
		}

		/// <summary>
		/// Takes a flat list of number and data pairs, so values(2, "3.5", 4, "RED") gives two
		/// udf_details. Integer division drops an unpaired last item, values() gives an empty list,
		/// and a wrongly typed item fails its cast.
		/// </summary>
		static request_udf_list values(params object[] number_data)
		{
			udf_details[] dets = new udf_details[number_data.Length / 2];
			for (int i = 0; i < dets.Length; i++) dets[i] = new udf_details { udf_number = (int)number_data[2 * i], udf_data = (string)number_data[2 * i + 1] };
			return new request_udf_list { udf_dets = dets };
		}

		[Fact]
		public void request_udfs_are_read_updated_and_read_back()
		{
			int id = request("UDR");
			// Before anything is stored, the read still returns every definition in UDF order,
			// each with empty data.
			request_udf_list empty = requests.ws_get_request_udfs(merit.user, merit.password, id);
			Assert.Equal(new[] { "Remarks", "Count", "Seen on", "Colour" }, empty.udf_dets.Select(u => u.udf_name));
			Assert.Equal("UDCOLOUR", empty.udf_dets[3].udf_looktype);
			Assert.All(empty.udf_dets, u => Assert.Equal("", u.udf_data));

			request_udf_list stored = requests.ws_update_req_udfs(merit.user, merit.password, id, values(1, "Blocked drain", 2, "3.5", 3, "2024-03-01", 4, "RED"));
			Assert.Equal(0, stored.ws_status);
			Assert.Equal(new[] { "Blocked drain", "3.5", "2024-03-01", "RED" }, stored.udf_dets.Select(u => u.udf_data));
			// The v5 update sends only UDF 4 and leaves the other three stored values in place; it
			// sends the description text rather than the code.
			request_udf_list_v5 v5 = requests.ws_update_req_udfs_v5(merit.user, merit.password, id, new request_udf_list_v5 { udf_dets = new[] { new udf_details_v5 { udf_number = 4, udf_data = "Blue" } } });
			Assert.Equal("Blue", v5.udf_dets.Single(u => u.udf_number == 4).udf_data);
			Assert.Equal("Blue", requests.ws_get_request_udfs_v5(merit.user, merit.password, id).udf_dets[3].udf_data);
			// The audit row for the change keeps the earlier code as before_data.
			Assert.Equal("RED", merit.scalar("select before_data from audit_details where a_id = @p0 and audit_field = 'Colour' and after_data = 'Blue'", id));
		}

		[Fact]
		public void values_must_be_of_their_type()
		{
			int id = request("UDT");
			// Remarks is valid here, but the whole call is refused because Count is not a number.
			Assert.Equal("Count must be a number: many", requests.ws_update_req_udfs(merit.user, merit.password, id, values(1, "Kept?", 2, "many")).ws_message);
			Assert.Equal("Seen on must be a date: 2024-13-40", requests.ws_update_req_udfs(merit.user, merit.password, id, values(3, "2024-13-40")).ws_message);
			Assert.Equal("Colour must be one of its list: GREEN", requests.ws_update_req_udfs(merit.user, merit.password, id, values(4, "GREEN")).ws_message);
			Assert.Equal("Unknown UDF: 9", requests.ws_update_req_udfs(merit.user, merit.password, id, values(9, "x")).ws_message);
			Assert.Equal(-1, requests.ws_update_req_udfs_v5(merit.user, merit.password, id, new request_udf_list_v5 { udf_dets = new[] { new udf_details_v5 { udf_number = 2, udf_data = "x" } } }).ws_status);
			// None of the refused calls above, including the valid Remarks in the first one,
			// stored any value.
			Assert.Equal(0L, merit.scalar("select count(*) from udf_value where udf_class = 'R' and key_id = @p0", id));
			// A negative number and an empty colour are both accepted.
			Assert.Equal(0, requests.ws_update_req_udfs(merit.user, merit.password, id, values(2, "-12", 4, "")).ws_status);
			Assert.Equal("Unknown request: 999999", requests.ws_get_request_udfs(merit.user, merit.password, 999999).ws_message);
		}

		[Fact]
		public void mandatory_udfs_of_the_save_type_must_be_filled_in()
		{
			int id = request("UDM");
			// With no values given and save type "C", both mandatory UDFs are reported as missing,
			// and the returned details hold only the missing ones.
			request_udf_list check = requests.ws_check_mandatory_udfs(merit.user, merit.password, id, values(), "C");
			Assert.Equal(-1, check.ws_status);
			Assert.Equal("Mandatory UDFs not filled in: Count, Colour", check.ws_message);
			Assert.All(check.udf_dets, u => Assert.Equal("Y", u.udf_mandatory_ind));
			// Colour is mandatory only when saving "C"; Count's value is stored, Colour's given
			Assert.Equal("Count", requests.ws_check_mandatory_udfs(merit.user, merit.password, id, values(), "U").udf_dets.Single().udf_name);
			requests.ws_update_req_udfs(merit.user, merit.password, id, values(2, "1"));
			// Count is now satisfied by its stored value, while a blank Colour still counts as not
			// filled in.
			Assert.Equal("Colour", requests.ws_check_mandatory_udfs(merit.user, merit.password, id, values(4, " "), "C").udf_dets.Single().udf_name);
			check = requests.ws_check_mandatory_udfs(merit.user, merit.password, id, values(4, "RED"), "C");
			Assert.Equal(0, check.ws_status);
			Assert.Empty(check.udf_dets);
		}

		[Fact]
		public void an_srf_shows_the_udfs_of_the_access_type()
		{
			request("UDA");
			Assert.Equal(4, requests.ws_get_srf_udfs(merit.user, merit.password, "UDA", "R", "F", "O").udf_dets.Length);
			// Access type "W" leaves out Remarks, whose access type is "O". UDFs with a null
			// access type appear under both access types.
			Assert.Equal(new[] { 2, 3, 4 }, requests.ws_get_srf_udfs(merit.user, merit.password, "UDA", "R", "F", "W").udf_dets.Select(u => u.udf_number));
			Assert.Equal("Unknown SRF: UDA/R/X", requests.ws_get_srf_udfs(merit.user, merit.password, "UDA", "R", "X", "O").ws_message);
		}

		[Fact]
		public void names_addresses_and_facilities_have_their_own_udfs()
		{
			int id = request("UDG");
			int name_id = Convert.ToInt32(merit.scalar("insert into names (surname) values ('Udf') returning name_id"));
			int address_id = Convert.ToInt32(merit.scalar("insert into address (street_name) values ('Udf') returning address_id"));
			// Class "N" and "A" definitions have no service code. Both use number 901, so the same
			// number is told apart by class.
			merit.sql("insert into udf_definition (udf_class, udf_number, udf_name, udf_type) values ('N', 901, 'Pensioner no', 'N'), ('A', 901, 'Gate code', 'C') on conflict do nothing");

			// The last argument is the request id, and the audit row at the next check is recorded
			// against it.
			request_udf_list stored = traveller.ws_update_gen_udf(merit.user, merit.password, "N", name_id, values(901, "12345"), id);
			Assert.Equal("12345", stored.udf_dets.Single(u => u.udf_number == 901).udf_data);
			Assert.Equal("12345", traveller.ws_get_gen_udfs(merit.user, merit.password, "N", name_id).udf_dets.Single(u => u.udf_number == 901).udf_data);
			Assert.Equal("12345", merit.scalar("select after_data from audit_details where a_id = @p0 and audit_field = 'Pensioner no'", id));
			// A request id of 0 still runs the type check.
			Assert.Equal("Pensioner no must be a number: none", traveller.ws_update_gen_udf(merit.user, merit.password, "N", name_id, values(901, "none"), 0).ws_message);

			// Takes the key id before the class, the reverse of ws_update_gen_udf.
			Assert.Equal(0, traveller.ws_update_other_udfs(merit.user, merit.password, address_id, "A", values(901, "#42")).ws_status);
			Assert.Equal("#42", traveller.ws_get_gen_udfs(merit.user, merit.password, "A", address_id).udf_dets.Single(u => u.udf_number == 901).udf_data);
			Assert.Equal("Unknown UDF class: X", traveller.ws_get_gen_udfs(merit.user, merit.password, "X", name_id).ws_message);
			// Class "F" is recognised, but no key 999999 exists.
			Assert.Equal("Unknown facility: 999999", traveller.ws_get_gen_udfs(merit.user, merit.password, "F", 999999).ws_message);
		}
	}
}
