/*
 * Tests the admin web service's look-ups of code tables, streets, localities, facilities, keywords
 * and officers against one database. Most tests first seed rows through merit.sql or merit.srf,
 * using codes with a prefix of their own such as C5, P5, F5, K5 or R5. They then call a service
 * method and filter the answer down to those prefixed rows, so rows left by other tests do not
 * change what is asserted. The last test seeds nothing and checks that unknown codes and a wrong
 * password are answered with a message, and with status -1 for the password. The static admin
 * instance is shared by every test and by the localities helper.
 */
using System;
using System.Linq;
using Xunit;

namespace torlato.tests
{
	/// <summary>
	/// Being in the "merit" collection means xUnit runs this class one test at a time with the
	/// other classes of that collection, which work on the same database rows.
	/// </summary>
	[Collection("merit")]
	public class codes_tests
	{
		/// <summary>
		/// One service instance serves every test; each call passes merit.user and merit.password
		/// itself, so no login state is kept between calls.
		/// </summary>
		static readonly PBWS__ws_merit_admin admin = new PBWS__ws_merit_admin();

		[Fact]
		public void lists_read_the_code_tables()
		{
			// C5Q is the service code that the workflow update, closure code, quick request and
			// open request below all refer to.
			merit.srf("C5Q");
			// The Y then N pair asserted from ws_get_request_profile depends on this: only
			// position 1 of C5Q is switched to Y, and the other profile row returned for C5Q stays
			// N.
			merit.sql("update workflow set prompt_for_time = 'Y' where service_code = 'C5Q' and position_no = 1");
			merit.sql("insert into address_type values ('C5P', 'C5 postal'), ('C5H', 'C5 home')");
			merit.sql("insert into name_type values ('C5O', 'C5 owner', 'N')");
			merit.sql("insert into provider (provider_no, provider_name, contact_name) values ('C5P', 'C5 plumbing', 'Pat')");
			// C5A is ad hoc and belongs to centre C5C, while C5B is not ad hoc and has no centre.
			// The ad hoc list and the centre_name assertions below rest on this difference.
			merit.sql("insert into officer (responsible_code, user_id, password, surname, adhoc_ind, centre_code) values " +
				"('C5A', 'c5a', 'x', 'C5 Adhoc', 'Y', 'C5C'), ('C5B', 'c5b', 'x', 'C5 Busy', 'N', null)");
			// C5T is terminated, so ws_get_officers must leave it out, and the list asserted as
			// only C5A and C5B shows that. ws_get_specific_officer still finds it by code.
			merit.sql("insert into officer (responsible_code, user_id, password, surname, terminate_ind) values ('C5T', 'c5t', 'x', 'C5 Gone', 'Y')");
			// Gives C5A's centre code a name, which ws_get_officers reports back as centre_name.
			merit.sql("insert into centre values ('C5C', 'C5 centre')");
			merit.sql("insert into closure_code values ('C5X', 'C5 closed at counter')");
			// Links closure code C5X to service C5Q, giving the quick_description that is read
			// back through ws_get_closure_codes.
			merit.sql("insert into closure_code_srf values ('C5X', 1, 'C5 counted', 'C5Q', 'R', 'F')");
			// This quick request is expected among ws_get_req_codes' closure_code_dets, not in the
			// closure code list.
			merit.sql("insert into quick_request values (2, 'C5 quick', 'C5Q', 'R', 'F')");
			merit.sql("insert into std_letter values ('C5 letter', 'letters/c5.docx')");
			// C5LOOK has two values, inserted Red then Blue, and a third value sits under another
			// list. The answer for C5LOOK is expected to be Blue then Red, so it holds only that
			// list's descriptions, sorted.
			merit.sql("insert into udf_ddlb values ('C5LOOK', 'R', 'Red'), ('C5LOOK', 'B', 'Blue'), ('C5OTHER', 'G', 'Green')");
			int open = merit.request("C5Q", "C5 open request");
			// One open request assigned to C5B is what makes its request_count equal 1.
			merit.sql("update request set officer_responsible_code = 'C5B' where request_id = @p0", open);

			// The types were inserted as C5P then C5H, but the answer is expected in code order,
			// C5H first.
			Assert.Equal(new[] { "C5H", "C5P" }, admin.ws_get_address_types(merit.user, merit.password).address_types_det.Where(t => t.address_type.StartsWith("C5")).Select(t => t.address_type));
			Assert.Equal("N", admin.ws_get_name_types(merit.user, merit.password).name_types_det.Single(t => t.name_type == "C5O").input_add);
			Assert.Equal("Pat", admin.ws_get_provider_summary(merit.user, merit.password, "C5P").provider_det.Single().contact_name);
			officer_details[] officers = admin.ws_get_officers(merit.user, merit.password).merit_officer_details;
			Assert.Equal(new[] { "C5A", "C5B" }, officers.Where(o => o.surname.StartsWith("C5")).Select(o => o.responsible_code));
			Assert.Equal(1, officers.Single(o => o.responsible_code == "C5B").request_count);
			Assert.Equal("C5 centre", officers.Single(o => o.responsible_code == "C5A").centre_name);
			// C5B has adhoc_ind N, so it must be missing from the ad hoc list.
			Assert.DoesNotContain(admin.ws_get_adhoc_officers(merit.user, merit.password).merit_officer_details, o => o.responsible_code == "C5B");
			Assert.Equal("C5 Gone", admin.ws_get_specific_officer(merit.user, merit.password, "C5T").merit_officer_details.Single().surname);
			other_stats_details closure = admin.ws_get_closure_codes(merit.user, merit.password).other_stats_dets.Single(c => c.other_stats_code == "C5X");
			Assert.Equal("C5 counted", closure.closure_code_dets.Single().quick_description);
			Assert.Equal(new[] { "Blue", "Red" }, new PBWS__ws_merit_request().ws_get_udf_ddlb_dets(merit.user, merit.password, "C5LOOK").udf_ddlb_det);
			Assert.Contains(new PBWS__ws_merit_request().ws_get_std_letters(merit.user, merit.password).list, l => l.document_path == "letters/c5.docx");
			Assert.Equal(new[] { "Y", "N" }, admin.ws_get_request_profile(merit.user, merit.password).request_profile_det.Where(p => p.service_code == "C5Q").Select(p => p.promt_for_time));

			// ws_get_req_codes bundles several lists at once: quick requests, ad hoc officers,
			// centres and service types, plus the next request id.
			request_codes codes = admin.ws_get_req_codes(merit.user, merit.password);
			Assert.Equal(0, codes.ws_status);
			// next_request_id must be one past the highest request id; if the highest is 41, 42 is
			// expected. merit.scalar answers an object, hence Convert.
			Assert.Equal(Convert.ToInt32(merit.scalar("select max(request_id) + 1 from request")), codes.next_request_id);
			Assert.Contains(codes.closure_code_dets, q => q.quick_description == "C5 quick");
			Assert.Contains(codes.adhoc_officer_details, o => o.responsible_code == "C5A");
			Assert.Contains(codes.centre_det, c => c.centre_code == "C5C");
			Assert.Contains(codes.service_types_det, s => s.service_code == "C5Q");
		}

		[Fact]
		public void partial_look_ups_start_with_the_text_and_narrow_by_street()
		{
			// Each street gets segments in the localities below. P5H lies in P5N at odd 1 to 99
			// and even 2 to 50, and in P5S at odd 101 to 199 and even 52 to 100. P5L lies only in
			// P5S.
			merit.sql("insert into street values ('P5H', 'P5 High'), ('P5L', 'P5 Low')");
			merit.sql("insert into street_type values ('P5ST', 'P5 Street'), ('P5RD', 'P5 Road')");
			merit.sql("insert into locality values ('P5N', 'P5 North', '3000'), ('P5S', 'P5 South', '3001')");
			merit.sql("insert into street_segment (street_id, street_code, type_code, locality_code, range_odd_low, range_odd_high, range_even_low, range_even_high) values " +
				"(5001, 'P5H', 'P5ST', 'P5N', 1, 99, 2, 50), (5002, 'P5H', 'P5ST', 'P5S', 101, 199, 52, 100), (5003, 'P5L', 'P5RD', 'P5S', 1, 99, 2, 100)");

			// The lower-case "p5" still finds both streets, so the prefix match ignores case.
			Assert.Equal(new[] { "P5 High", "P5 Low" }, admin.ws_get_partial_street(merit.user, merit.password, "p5").street_det.Select(s => s.street_name));
			// "High" appears inside "P5 High" but not at its start, so nothing matches.
			Assert.Empty(admin.ws_get_partial_street(merit.user, merit.password, "High").street_det);
			Assert.Equal(new[] { "P5N", "P5S" }, localities("", "", "", "P5"));
			Assert.Equal(new[] { "P5N", "P5S" }, localities("", "p5 high", "", "P5"));
			// House "12A" is read as the even number 12, which lies in 2 to 50, the P5N segment of
			// P5 High. The type P5ST matches that segment, so only P5N is answered.
			Assert.Equal(new[] { "P5N" }, localities("12A", "P5 High", "P5ST", "P5"));
			// 52 is even and falls in 52 to 100, which is P5 High's P5S segment, not the 2 to 50
			// of P5N.
			Assert.Equal(new[] { "P5S" }, localities("52", "P5 High", "", "P5"));
			Assert.Equal(new[] { "P5S" }, localities("", "P5 Low", "", "P5"));
			// P5 High has no P5RD segment, so naming that type leaves no locality.
			Assert.Empty(localities("", "P5 High", "P5RD", "P5"));
			Assert.Empty(localities("", "", "", "P5 West"));
			// With no street given, every type used by a matching segment is listed, in code
			// order.
			Assert.Equal(new[] { "P5RD", "P5ST" }, admin.ws_get_partial_street_type(merit.user, merit.password, "", "P5").street_type_det.Select(t => t.street_type_code));
			// P5 Low's only segment is P5RD, so the street narrows the types to that one.
			Assert.Equal(new[] { "P5RD" }, admin.ws_get_partial_street_type(merit.user, merit.password, "P5 Low", "P5").street_type_det.Select(t => t.street_type_code));
			// The last argument of ws_get_req_codes_2 narrows its street list by name prefix.
			Assert.Equal(new[] { "P5 High" }, admin.ws_get_req_codes_2(merit.user, merit.password, "", "P5 H").street_det.Select(s => s.street_name));
		}

		/// <summary>
		/// Cuts the answer down to locality codes, keeping the service's order, so each test line
		/// can compare it with an array.
		/// </summary>
		static string[] localities(string house, string street, string street_type, string partial)
		{
			return admin.ws_get_partial_locality(merit.user, merit.password, house, street, street_type, partial).locality_det.Select(l => l.locality_code).ToArray();
		}

		[Fact]
		public void partial_facilities_of_a_type_and_active_only()
		{
			// The new address id comes back from the insert's returning clause and is passed as a
			// parameter below.
			object address_id = merit.scalar("insert into address (house_number, house_suffix, street_name, locality) values ('7', 'B', 'F5 Lane', 'F5 Town') returning address_id");
			// There is one active pool with an address and officer, one active park and one
			// inactive pool, so the type filter and the active flag can each be checked.
			merit.sql("insert into facility (facility_name, facility_type, address_id, officer, active_ind) values " +
				"('F5 Pool', 'POOL', @p0, @p1, 'Y'), ('F5 Park', 'PARK', null, null, 'Y'), ('F5 Pier', 'POOL', null, null, 'N')", address_id, merit.officer);

			// "f5 p" matches all three names ignoring case, but the POOL type drops the park and
			// active_ind N drops the pier.
			facility_list_det[] pools = admin.ws_get_partial_facility(merit.user, merit.password, "f5 p", "POOL").facility_det;
			Assert.Equal("F5 Pool", pools.Single().facility_name);
			// full_house_no joins house number 7 and suffix B with nothing between them.
			Assert.Equal("7B", pools.Single().full_house_no);
			// officer_name is the name on merit.officer's officer record, the officer set on the
			// pool.
			Assert.Equal("Terry Tester", pools.Single().officer_name);
			// An empty type lists both active F5 facilities, ordered by name, and the inactive
			// pier is still left out.
			Assert.Equal(new[] { "F5 Park", "F5 Pool" }, admin.ws_get_facility_list_v5(merit.user, merit.password, "F5", "").facility_det.Select(f => f.facility_name));
			// "Pool" is not at the start of any name, so the partial look-up finds nothing.
			Assert.Empty(admin.ws_get_partial_facility(merit.user, merit.password, "Pool", "").facility_det);
		}

		[Fact]
		public void keyword_hits_match_the_keyword_and_search_hits_part_of_it()
		{
			merit.srf("K5A");
			merit.srf("K5B");
			// Making K5B's function inactive should drop its keyword rows from the hits.
			merit.sql("update function_type set active_ind = 'N' where service_code = 'K5B'");
			merit.sql("insert into keyword values ('k5 pothole', 'K5A', 'R', 'F'), ('k5 pothole', 'K5B', 'R', 'F'), ('k5 road hole', 'K5A', 'R', 'F')");

			// The upper-case text matches the keyword whatever the case, and only K5A is hit
			// because K5B is inactive.
			keyword_result_details hit = admin.ws_get_keyword_hits(merit.user, merit.password, "K5 POTHOLE").keyword_result.Single();
			Assert.Equal("K5A", hit.service_code);
			Assert.Equal("K5A function", hit.function_name);
			// Keyword hits need the whole keyword, and "k5 hole" is only part of one.
			Assert.Empty(admin.ws_get_keyword_hits(merit.user, merit.password, "k5 hole").keyword_result);
			// Search hits match the text anywhere in a keyword and ignore case. The result is cut
			// to k5 keywords and sorted because other rows may contain "hole" and their order is
			// not asserted.
			Assert.Equal(new[] { "k5 pothole", "k5 road hole" }, admin.ws_get_search_hits(merit.user, merit.password, "HOLE").keyword_result.Select(k => k.keyword).Where(k => k.StartsWith("k5")).OrderBy(k => k));
			Assert.Empty(admin.ws_get_search_hits(merit.user, merit.password, "k5 tree").keyword_result);
			// Blank search text is refused with status -1.
			Assert.Equal(-1, admin.ws_get_search_hits(merit.user, merit.password, " ").ws_status);
			Assert.Contains("k5 road hole", admin.ws_get_keyword_list(merit.user, merit.password).keyword_det.Select(k => k.keyword));
		}

		[Fact]
		public void req_codes_2_narrows_services_to_the_role()
		{
			merit.srf("R5A");
			merit.srf("R5B");
			merit.sql("insert into role values ('R5', 'Role five')");
			// Role R5 is granted only R5B, while R5A stays outside it.
			merit.sql("insert into role_srf values ('R5', 'R5B', 'R', 'F')");

			// Naming a role narrows the service types to those granted to it.
			Assert.Equal(new[] { "R5B" }, admin.ws_get_req_codes_2(merit.user, merit.password, "R5", "").service_types_det.Select(s => s.service_code));
			// An empty role leaves the service list unfiltered, so R5A appears.
			Assert.Contains(admin.ws_get_req_codes_2(merit.user, merit.password, "", "").service_types_det, s => s.service_code == "R5A");
		}

		[Fact]
		public void unknown_codes_and_wrong_password_are_refused()
		{
			// Each refusal names the unknown code in its message.
			Assert.Equal("Unknown officer: NOBODY5", admin.ws_get_specific_officer(merit.user, merit.password, "NOBODY5").ws_message);
			Assert.Equal("Unknown provider: NONE5", admin.ws_get_provider_summary(merit.user, merit.password, "NONE5").ws_message);
			Assert.Equal("Unknown role: NOROLE5", admin.ws_get_req_codes_2(merit.user, merit.password, "NOROLE5", "").ws_message);
			centre_list wrong = admin.ws_get_centres(merit.user, "wrong");
			Assert.Equal(-1, wrong.ws_status);
			Assert.Equal("Invalid user id or password", wrong.ws_message);
			// The password is checked before the empty keyword, since the password message is the
			// one returned.
			Assert.Equal("Invalid user id or password", admin.ws_get_keyword_hits(merit.user, "wrong", "").ws_message);
		}
	}
}
