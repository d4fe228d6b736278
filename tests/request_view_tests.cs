/*
 * Tests of the request-view methods of the merit request service: full details, audit, links,
 * process and storyboard, header and bookmarks, and unknown ids. Each test sets up its own service
 * type with merit.srf, makes requests through merit.request or ws_create_request, adds rows by SQL
 * and checks what the service reads back. The expected action names show that the workflow from
 * merit.srf starts with an "Inspect" action (notecode INSP) and then creates a "Fix" action
 * (notecode FIX).
 */
using System;
using System.Linq;
using Xunit;

namespace torlato.tests
{
	[Collection("merit")]
	public class request_view_tests
	{
		/// <summary>
		/// One proxy is shared by every test in the class.
		/// </summary>
		static readonly PBWS__ws_merit_request service = new PBWS__ws_merit_request();

		static int first_action(int request_id)
		{
			// Returns the lowest action id on the request, which is its first action, "Inspect".
			return Convert.ToInt32(merit.scalar("select min(action_id) from action where request_id = @p0", request_id));
		}

		[Fact]
		public void created_request_reads_back_whole()
		{
			merit.srf("G8V");
			merit.sql("insert into officer (responsible_code, user_id, password, surname, given_names) values ('G8V', 'g8v', crypt('pw', gen_salt('bf')), 'Viewer', 'Vera')");
			// The open colour is given as a name and the suspended colour as a number. Both are
			// checked as r, g, b values at the end of the test.
			merit.sql("insert into officer_options (responsible_code, reqlist_open, reqlist_susp) values ('G8V', 'red', '65280')");
			merit.sql("insert into centre values ('G8V', 'G8 centre')");
			int facility = Convert.ToInt32(merit.scalar("insert into facility (facility_name, officer) values ('G8 hall', 'G8V') returning facility_id"));
			request_input req = new request_input { service_type = "G8V", request_type = "R", function_type = "F", request_description = "Broken swing", centre = "G8V", request_datetime = DateTime.Now };
			req.customer_name_det = new[] { new customer_name_details { surname = "Swing", given_names = "Sam", email_address = "sam@g8.test" } };
			// The address of type "C" becomes the customer's address. The other one, with suffix
			// "A" and a facility, becomes the request location, "2A Oval St Town".
			req.address_det = new[] { new address_details { house_number = "1", street_name = "Park", street_type = "Rd", locality = "Town", address_type = "C" },
				new address_details { house_number = "2", house_suffix = "A", street_name = "Oval", street_type = "St", locality = "Town", facility_id = facility } };
			req.req_points = new[] { new request_point_details { x_coord = "1.5", y_coord = "2.5", point_desc = "Swing" } };
			int id = service.ws_create_request(merit.user, merit.password, req).request_id;
			int other = merit.request("G8V", "Other");
			// The link is stored in both directions, yet the details list only the other request
			// once.
			merit.sql("insert into request_link values (@p0, @p1), (@p1, @p0)", id, other);
			merit.sql("insert into workorder (request_id, work_request_id, workorder_id, workorder_status) values (@p0, 'WR8', 'WO8', 'Open')", id);
			// A suspension that started two days ago and is marked as not open.
			merit.sql("insert into request_suspend (request_id, suspend_from, suspend_by, open_ind) values (@p0, now() - interval '2 days', 'G8V', 'N')", id);
			merit.sql("insert into remark (note_class, request_id, comment) values ('N', @p0, 'a note'), ('M', @p0, 'a letter'), ('C', @p0, 'a comment')", id);

			request_details d = service.ws_get_request_details("g8v", "pw", id);

			Assert.Equal(0, d.ws_status);
			Assert.Equal("G8V service - G8V request - G8V function", d.srf_txt);
			// input_by_name is the name of the officer behind merit.user, who created the request.
			Assert.Equal("G8 centre Open Terry Tester Broken swing", string.Join(" ", d.centre_name, d.status, d.input_by_name, d.request_description));
			Assert.Equal("Sam Swing", d.customer_txt);
			Assert.Equal("1 Park Rd Town", d.customer_name_det.Single().address);
			Assert.Equal("2A Oval St Town", d.location_txt);
			Assert.Equal(2, d.address_det.Length);
			Assert.Equal(d.customer_name_det[0].name_id, d.name_addr_xref.Single().name_id);
			Assert.Equal(d.address_id, d.name_addr_xref[0].address_id);
			Assert.Equal("G8 hall Vera Viewer", d.facility_det.Single().facility_name + " " + d.facility_det[0].officer_name);
			Assert.Equal("Inspect O Y", string.Join(" ", d.request_actions_det.Single().action_required, d.request_actions_det[0].status_code, d.with_action));
			Assert.Equal(other, d.request_link_dets.Single().request_id);
			Assert.Equal("1.5", d.req_point_dets.Single().x_coord);
			Assert.Equal("WO8", d.workorder_dets.Single().workorder_id);
			Assert.Equal("G8V N", d.suspend_dets.Single().suspend_by + " " + d.suspend_dets[0].open_ind);
			// Each count is 1, and request_comments holds the text of the remark of class 'C'.
			Assert.Equal("1 1 1 1 a comment", string.Join(" ", d.links_cnt, d.notes_cnt, d.customer_com_cnt, d.cust_addr_cnt, d.request_comments));
			Assert.True(d.audit_count >= 1);
			// An open request takes the 'red' colour, giving 255, 0, 0.
			Assert.Equal(new[] { 255, 0, 0 }, new[] { d.req_colour_r, d.req_colour_g, d.req_colour_b });
			merit.sql("update request set status_code = 'S' where request_id = @p0", id);
			d = service.ws_get_request_details("g8v", "pw", id);
			// After the update to status S, the suspended colour 65280 (which is 255 × 256) gives
			// r 0, g 255, b 0.
			Assert.Equal(new[] { 0, 255, 0 }, new[] { d.req_colour_r, d.req_colour_g, d.req_colour_b });
		}

		[Fact]
		public void audit_of_a_request_and_of_an_action_and_its_refusals()
		{
			merit.srf("G8A");
			int id = merit.request("G8A", "Before");
			// ws_modify_req_description returns the plain string "OK", not a status object.
			Assert.Equal("OK", service.ws_modify_req_description(merit.user, merit.password, id, "After"));
			// Completes the first action with outcome DONE, which gives that action its one audit
			// row.
			new PBWS__ws_merit_action().ws_complete_action(merit.user, merit.password, first_action(id), id, "DONE", "", DateTime.MinValue, "N");

			// Picks out the audit row for the description change among the request's other audit
			// rows.
			audit_details change = service.ws_get_audit_details(merit.user, merit.password, id, "R").audit_dets.Single(a => a.audit_field == "request_description");
			Assert.Equal("Before After " + merit.officer, string.Join(" ", change.before_data, change.after_data, change.audit_officer));
			Assert.Equal("DONE", service.ws_get_audit_details(merit.user, merit.password, first_action(id), "A").audit_dets.Single().after_data);
			Assert.Equal(1, service.ws_get_audit_count(merit.user, merit.password, first_action(id), "A"));
			Assert.Equal("Unknown audit type: X", service.ws_get_audit_details(merit.user, merit.password, id, "X").ws_message);
			Assert.Equal("Unknown action: 999999", service.ws_get_audit_details(merit.user, merit.password, 999999, "A").ws_message);
			// ws_get_audit_count returns -1 itself for an unknown id, rather than a status field.
			Assert.Equal(-1, service.ws_get_audit_count(merit.user, merit.password, 999999, "R"));
		}

		[Fact]
		public void a_link_is_seen_from_both_ends_until_removed()
		{
			merit.srf("G8L");
			int one = merit.request("G8L", "One"), two = merit.request("G8L", "Two");

			// Mode "A" adds a link between the two requests, with a comment.
			Assert.Equal(0, service.ws_upd_request_links(merit.user, merit.password, one, two, "A", "Same tree").ws_status);
			Assert.Equal(two, service.ws_get_request_links(merit.user, merit.password, one).request_links_dets.Single().request_id);
			Assert.Equal("G8L service - G8L request - G8L function", service.ws_get_request_links(merit.user, merit.password, two).request_links_dets.Single().srf_name);
			// Adding the link also writes a link_id audit row on the second request.
			Assert.Equal(1L, merit.scalar("select count(*) from audit_details where a_id = @p0 and audit_field = 'link_id'", two));
			// Adding the same pair in reverse is refused, so a link counts from both ends.
			Assert.Equal("Request " + two + " is already linked to " + one, service.ws_upd_request_links(merit.user, merit.password, two, one, "A", "").ws_message);

			// Mode "D" removes the link even when it is called from the other end.
			Assert.Equal(0, service.ws_upd_request_links(merit.user, merit.password, two, one, "D", "").ws_status);
			Assert.Empty(service.ws_get_request_links(merit.user, merit.password, one).request_links_dets);
			Assert.Equal("Request " + one + " is not linked to " + two, service.ws_upd_request_links(merit.user, merit.password, one, two, "D", "").ws_message);
			Assert.Equal("Unknown request: 999999", service.ws_upd_request_links(merit.user, merit.password, one, 999999, "A", "").ws_message);
		}

		[Fact]
		public void process_storyboard_and_history_follow_the_workflow()
		{
			merit.srf("G8P");
			merit.sql("insert into officer (responsible_code, user_id, password, surname) values ('G8P', 'g8p', crypt('pw', gen_salt('bf')), 'Next')");
			int id = merit.request("G8P", "Process");
			request_process before = service.ws_get_request_process(merit.user, merit.password, id);
			Assert.Equal(new[] { "Inspect", "Fix" }, before.act_txt);
			// "Fix" has no action yet, so its id is 0.
			Assert.Equal(new[] { first_action(id), 0 }, before.act_id);

			new PBWS__ws_merit_action().ws_complete_action(merit.user, merit.password, first_action(id), id, "DONE", "Inspected", DateTime.MinValue, "N");
			// Reassigns the request to G8P, which adds the REASSIGN story entry checked below.
			Assert.Equal(0, new PBWS__ws_merit_request().ws_reassign_request(merit.user, merit.password, id, "G8P").ws_status);

			request_process after = service.ws_get_request_process(merit.user, merit.password, id);
			Assert.Equal(new[] { "Y", "N" }, after.act_final_ind);
			Assert.Equal(new[] { "C", "O" }, after.act_status);
			Assert.Equal("Done", after.act_outcome[0]);
			Assert.Equal("DONE", service.ws_get_previous_actions(merit.user, merit.password, id).action_dets.Single().outcome_code);
			reassign_details moved = service.ws_get_request_reassigns(merit.user, merit.password, id).reassign_dets.Single();
			Assert.Equal(merit.officer + " G8P", moved.old_responsible + " " + moved.new_responsible);
			request_story_details[] story = service.ws_get_request_storyboard(merit.user, merit.password, id).req_story_dets;
			// FIX entries are filtered out. Action entries show their notecode, and the other
			// entries are trimmed to the type alone, so the order is REQUEST, ACTION INSP,
			// COMMENT, REASSIGN.
			Assert.Equal(new[] { "REQUEST", "ACTION INSP", "COMMENT", "REASSIGN" }, story.Where(s => s.notecode != "FIX").Select(s => (s.story_type + " " + (s.story_type == "ACTION" ? s.notecode : "")).Trim()));
			Assert.Equal("Inspected", story.Single(s => s.story_type == "COMMENT").comments);
			// After the first action is completed, the Fix action exists and its status starts
			// with "O".
			Assert.Equal("O", story.Single(s => s.notecode == "FIX").status.Substring(0, 1));
		}

		[Fact]
		public void header_bookmarks_storyboard_details_and_portal_text()
		{
			merit.srf("G8H");
			merit.sql("insert into officer (responsible_code, user_id, password, surname, given_names, div_code) values ('G8H', 'g8h', crypt('pw', gen_salt('bf')), 'Acting', 'Al', null)");
			merit.sql("insert into role values ('G8H', 'G8 role')");
			int id = merit.request("G8H", "Header");
			// Hands the request's actions to officer G8H, whose name the "A" header shows.
			merit.sql("update action set action_officer_code = 'G8H' where request_id = @p0", id);
			int address = Convert.ToInt32(merit.scalar("insert into address (house_number, street_name, locality) values ('9', 'Main', 'Town') returning address_id"));
			merit.sql("insert into request_address (request_id, address_id) values (@p0, @p1)", id, address);

			request_header header = service.ws_get_request_header(merit.user, merit.password, id, "R");
			// With type "R" the header gives the officer_code merit.officer, and the address comes
			// out as "9 Main Town" because there is no street type.
			Assert.Equal(merit.officer + " Inspect 9 Main Town", string.Join(" ", header.officer_code, header.action_reqd_name, header.location_address));
			Assert.Equal("Al Acting", service.ws_get_request_header(merit.user, merit.password, id, "A").officer_name);
			Assert.Contains(service.ws_get_bookmarks(merit.user, merit.password, id).bmarks, b => b.bookmark_name == "location_address" && b.bookmark_data == "9 Main Town");
			// Role G8H has no role_srf row for this service yet, so the request is refused.
			Assert.Equal("Request " + id + " is not available to role G8H", service.ws_get_request_details_sb(merit.user, merit.password, id, "G8H", "").ws_message);
			// Adding the role_srf row gives role G8H access, and the same call then succeeds.
			merit.sql("insert into role_srf values ('G8H', 'G8H', 'R', 'F')");
			Assert.Equal("Header", service.ws_get_request_details_sb(merit.user, merit.password, id, "G8H", "").request_description);
			Assert.Equal("9 Main Town", new PBWS__ws_portal().of_get_address_txt(address));
			Assert.Equal("Header", new PBWS__ws_portal().of_get_request_desc(id));
		}

		[Fact]
		public void an_unknown_request_is_named()
		{
			const string unknown = "Unknown request: 999999";
			Assert.Equal(unknown, service.ws_get_request_details(merit.user, merit.password, 999999).ws_message);
			Assert.Equal(-1, service.ws_get_request_details(merit.user, merit.password, 999999).ws_status);
			// ws_get_request_description returns the message as a plain string.
			Assert.Equal(unknown, service.ws_get_request_description(merit.user, merit.password, 999999));
			Assert.Equal(unknown, service.ws_get_request_header(merit.user, merit.password, 999999, "R").ws_message);
			Assert.Equal(unknown, service.ws_get_request_process(merit.user, merit.password, 999999).ws_message);
			Assert.Equal(unknown, service.ws_get_request_storyboard(merit.user, merit.password, 999999).ws_message);
			Assert.Equal(unknown, service.ws_get_bookmarks(merit.user, merit.password, 999999).ws_message);
			Assert.Equal(unknown, new PBWS__ws_portal().of_get_request_desc(999999));
			// A wrong password gives status -1 even for a real request id.
			Assert.Equal(-1, service.ws_get_request_details(merit.user, "wrong", 1).ws_status);
		}
	}
}
