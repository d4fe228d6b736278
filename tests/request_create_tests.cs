/*
 * Drives each way of creating a request in PBWS__ws_merit_request and checks the rows, files and
 * notifications that result. Most tests start from input, which fixes the request and function
 * codes and a known request time, and then add customers, addresses, officers or attachments
 * before calling the service. Outcomes are read back with raw SQL through scalar and, where
 * creation writes files, from the attachment and mail folders. Beyond plain creation the file
 * covers ad hoc officers with prompt times, refusals that must leave the request count unchanged,
 * count-only and statistics requests, cloning under another service code, web template bookmarks,
 * offline batches and allocation of requests that were entered but not yet allocated.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace torlato.tests
{
	[Collection("merit")]
	public class request_create_tests
	{
		/// <summary>
		/// A fixed Monday at 09:00 makes due dates deterministic; both creation and allocation
		/// expect a due date exactly seven days later at the same hour.
		/// </summary>
		static readonly DateTime monday = new DateTime(2030, 1, 7, 9, 0, 0);

		/// <summary>
		/// Callers add customers, addresses and other details to the returned object before
		/// creating.
		/// </summary>
		static request_input input(string service_code, string description)
		{
			return new request_input { service_type = service_code, request_type = "R", function_type = "F", request_datetime = monday, request_description = description };
		}

		static object scalar(string sql, params object[] args)
		{
			return merit.scalar(sql, args);
		}

		[Fact]
		public void created_request_gets_its_customer_first_action_due_date_and_notifications()
		{
			merit.srf("G7C");
			request_input req = input("G7C", "Pothole");
			// The first address has no address_type and becomes the request location, while the
			// "C" address is stored as the customer's own address and is later found by name id.
			req.customer_name_det = new[] { new customer_name_details { surname = "Cust", given_names = "Carla", email_address = "carla@g7.test", mobile_no = "0400" } };
			req.address_det = new[] { new address_details { house_number = "7", street_name = "High", street_type = "St", locality = "Town" },
				new address_details { address_type = "C", house_number = "9", street_name = "Home", locality = "Town" } };
			req.notify_customer = "Y";
			req.customer_notify_msg = "We have your request";
			// The attachment must already exist in the attachment folder; a missing file is
			// refused, as the refusal test shows.
			File.WriteAllText(Path.Combine(c__traveller.attachment_folder, "g7c_plan.txt"), "the plan");
			req.customer_notify_attach = new[] { "g7c_plan.txt" };
			req.customer_sms_msg = "Request received";

			request_creation made = new PBWS__ws_merit_request().ws_create_request(merit.user, merit.password, req);

			Assert.Equal(0, made.ws_status);
			// This service code is not marked count-only, so a full workflow is started.
			Assert.Equal("N", made.count_only);
			Assert.True(made.email_sent);
			Assert.True(made.sms_sent);
			Assert.Equal(new DateTime(2030, 1, 14, 9, 0, 0), scalar("select due_datetime from request where request_id = @p0", made.request_id));
			// With input_by left unset, the calling officer is recorded as the one who entered the
			// request.
			Assert.Equal(merit.officer, scalar("select input_by_code from request where request_id = @p0", made.request_id));
			Assert.Equal("INSP " + merit.officer, scalar("select string_agg(action_required || ' ' || action_officer_code, ',') from action where request_id = @p0", made.request_id));
			// One email and one SMS are each recorded as a notification row.
			Assert.Equal(2L, scalar("select count(*) from notification where request_id = @p0 and notify_type in ('EMAIL', 'SMS')", made.request_id));
			Assert.Equal(new[] { "g7c_plan.txt" }, new PBWS__ws_merit_request().ws_get_request_notifications(merit.user, merit.password, made.request_id, 0).notification_dets.Single(n => n.sent_to == "carla@g7.test").attachments);
			// Assert.Contains passes if any mail file holds both the address and the attachment
			// name, so older mails in the folder do no harm.
			Assert.Contains(Directory.GetFiles(c__traveller.mail_folder, "*.eml").Select(File.ReadAllText), m => m.Contains("carla@g7.test") && m.Contains("g7c_plan.txt"));
			int name_id = Convert.ToInt32(scalar("select name_id from request_name where request_id = @p0", made.request_id));
			address_lookup_det home = new PBWS__ws_traveller().ws_address_lookup(merit.user, merit.password, "", name_id, 0).address_list.Single();
			Assert.Equal("9 Home", home.house_number + " " + home.street_name);
			// The customer address was typed in, so no property is linked to it.
			Assert.Equal("No property at address: " + home.address_id, new PBWS__ws_traveller().ws_get_property(merit.user, merit.password, home.address_id, "", "", "", "").ws_message);
			requests_created_details listed = new PBWS__ws_merit_request().ws_get_requests_created(merit.user, merit.password).requests_created_dets.Single(r => r.request_id == made.request_id);
			Assert.Equal("Carla Cust", listed.customer_name);
			Assert.Equal("7 High St Town", listed.location_address);
			// The next-id call returns its value in name_id, which must be past the request just
			// made.
			Assert.True(new PBWS__ws_merit_request().ws_get_next_request_id(merit.user, merit.password).name_id > made.request_id);
		}

		[Fact]
		public void adhoc_step_takes_the_officer_picked_at_creation_with_its_prompt_time()
		{
			merit.srf("G7H");
			merit.sql("insert into officer (responsible_code, user_id, password, surname) values ('G7H', 'g7h', 'pw', 'Adhoc')");
			// Clearing the officer on step 1 means only the ad hoc choice can fill it.
			merit.sql("update workflow set officer = null where service_code = 'G7H' and position_no = 1");
			request_input req = input("G7H", "Tree down");
			req.adhoc_officer = new[] { new adhoc_officer_det { position_no = 1, action_reqd = "INSP", officer = "G7H" } };
			// The prompt arrays are parallel: index i pairs a workflow position with its prompt
			// time, so here position 1 is prompted at the given time.
			req.prompt_time_pos_no = new[] { 1 };
			req.prompt_time_date = new[] { new DateTime(2030, 1, 8, 14, 0, 0) };

			request_creation made = new PBWS__ws_merit_request().ws_create_request(merit.user, merit.password, req);

			Assert.Equal(0, made.ws_status);
			Assert.Equal("G7H", scalar("select action_officer_code from action where request_id = @p0", made.request_id));
			Assert.Equal(new DateTime(2030, 1, 8, 14, 0, 0), scalar("select prompt_datetime from action where request_id = @p0", made.request_id));
		}

		[Fact]
		public void unknown_srf_missing_mandatory_field_and_unknown_officer_are_refused()
		{
			merit.srf("G7M");
			// Makes surname mandatory for this service code, so a request without a customer is
			// refused.
			merit.sql("insert into srf_mandatory (service_code, request_code, function_code, surname) values ('G7M', 'R', 'F', 'Y')");
			// The total count is read before the refused calls and compared at the end; this works
			// only because the collection keeps other tests from inserting requests meanwhile.
			object before = scalar("select count(*) from request");
			request_input req = input("G7M", "No customer");
			request_creation made = new PBWS__ws_merit_request().ws_create_request(merit.user, merit.password, req);
			Assert.Equal(-1, made.ws_status);
			Assert.Equal("Mandatory field missing: surname", made.ws_message);
			Assert.Equal("Unknown SRF: G7NONE/R/F", new PBWS__ws_merit_request().ws_create_request(merit.user, merit.password, input("G7NONE", "x")).ws_message);
			req.customer_name_det = new[] { new customer_name_details { surname = "Given" } };
			// Only the officer is wrong at this point, so the message must name it.
			req.input_by = "NOBODY";
			Assert.Equal("Unknown officer: NOBODY", new PBWS__ws_merit_request().ws_create_request(merit.user, merit.password, req).ws_message);
			// Resetting input_by lets the missing attachment become the only fault left.
			req.input_by = "";
			req.customer_notify_attach = new[] { "g7m_none.txt" };
			Assert.Equal("Unknown attachment: g7m_none.txt", new PBWS__ws_merit_request().ws_create_request(merit.user, merit.password, req).ws_message);
			Assert.Equal(before, scalar("select count(*) from request"));
			// A wrong password yields status -1.
			Assert.Equal(-1, new PBWS__ws_merit_request().ws_create_request(merit.user, "wrong", req).ws_status);
		}

		[Fact]
		public void count_only_requests_are_finalised_without_actions()
		{
			merit.srf("G7K");
			merit.srf("G7L");
			// Marking the function type count-only makes creation finalise the request at once
			// with no actions.
			merit.sql("update function_type set count_only = 'Y' where service_code = 'G7K'");
			request_creation made = new PBWS__ws_merit_request().ws_create_request(merit.user, merit.password, input("G7K", "Enquiry"));
			Assert.Equal("Y", made.count_only);
			Assert.Equal("C Y", scalar("select status_code || ' ' || finalised_ind from request where request_id = @p0", made.request_id));
			Assert.Equal(0L, scalar("select count(*) from action where request_id = @p0", made.request_id));

			request_input tally = input("", "Stats");
			tally.customer_name_det = new[] { new customer_name_details { surname = "G7Tally" } };
			tally.address_det = new[] { new address_details { street_name = "G7Tally" } };
			// The three arrays are parallel, one request per index, and all share the single
			// customer and address given, which is why only one name row and one address row are
			// expected while two requests are made.
			request_creation stats = new PBWS__ws_merit_request().ws_create_other_stats(merit.user, merit.password, tally, new[] { "G7K", "G7L" }, new[] { "R", "R" }, new[] { "F", "F" });
			Assert.Equal(0, stats.ws_status);
			Assert.Equal(2L, scalar("select (select count(*) from names where surname = 'G7Tally') + (select count(*) from address where street_name = 'G7Tally')"));
			// Both statistics requests are expected to be count-only and finalised, even though
			// only G7K has count_only set.
			Assert.Equal(2L, scalar("select count(*) from request where request_description = 'Stats' and count_only = 'Y' and finalised_ind = 'Y'"));
			Assert.Equal(0L, scalar("select count(*) from action a join request r on r.request_id = a.request_id where r.request_description = 'Stats'"));
		}

		[Fact]
		public void clone_copies_customers_and_addresses_under_the_new_srf_and_links_the_two()
		{
			merit.srf("G7O");
			merit.srf("G7P");
			request_input req = input("G7O", "Original");
			req.customer_name_det = new[] { new customer_name_details { surname = "Clone" } };
			req.address_det = new[] { new address_details { street_name = "Clone", address_type = "C" } };
			int original = new PBWS__ws_merit_request().ws_create_request(merit.user, merit.password, req).request_id;

			// The clone keeps the original description under the new service code.
			request_creation made = new PBWS__ws_merit_request().ws_clone_request(merit.user, merit.password, original, "G7P", "R", "F", "N", "");

			Assert.Equal(0, made.ws_status);
			Assert.Equal("G7P Original", scalar("select service_code || ' ' || request_description from request where request_id = @p0", made.request_id));
			// The clone reuses the original's name id rather than copying the name row.
			Assert.Equal(scalar("select name_id from request_name where request_id = @p0", original), scalar("select name_id from request_name where request_id = @p0", made.request_id));
			Assert.Equal(scalar("select name_id from request_address where request_id = @p0", made.request_id), scalar("select name_id from request_name where request_id = @p0", made.request_id));
			// The link row points from the clone back to the original.
			Assert.Equal(original, scalar("select link_id from request_link where request_id = @p0", made.request_id));
			Assert.Equal("Unknown request: 999999", new PBWS__ws_merit_request().ws_clone_request(merit.user, merit.password, 999999, "G7P", "R", "F", "N", "").ws_message);
		}

		[Fact]
		public void web_form_bookmarks_become_a_request_of_the_templates_srf()
		{
			merit.srf("G7T");
			// The row gives the category id, its name, the service, request and function codes,
			// and the template text.
			merit.sql("insert into web_template values (7001, 'G7 form', 'G7T', 'R', 'F', '<p>{surname}</p>')");
			Assert.Equal("<p>{surname}</p>", new PBWS__ws_merit_admin().ws_get_web_template(merit.user, merit.password, 7001).web_template_data);
			Assert.Contains(new PBWS__ws_merit_admin().ws_get_web_template_bookmarks(merit.user, merit.password).web_template_bm_dets, b => b.field_code == "street_name" && b.field_type == "A");

			// The category id is passed as text; each bookmark supplies one field of the new
			// request.
			ws_result made = new PBWS__ws_merit_request().ws_create_web_temp_requests(merit.user, merit.password, "7001", new[] {
				new web_template_bm_details { field_code = "surname", field_data = "Webb" }, new web_template_bm_details { field_code = "street_name", field_data = "Form" },
				new web_template_bm_details { field_code = "request_description", field_data = "From the web" } });

			Assert.Equal(0, made.ws_status);
			// This call returns the new request id in name_id.
			Assert.Equal("G7T From the web", scalar("select service_code || ' ' || request_description from request where request_id = @p0", made.name_id));
			Assert.Equal("Webb", scalar("select n.surname from request_name r join names n on n.name_id = r.name_id where r.request_id = @p0", made.name_id));
			Assert.Equal("Form", scalar("select a.street_name from request_address r join address a on a.address_id = r.address_id where r.request_id = @p0", made.name_id));
			// A bookmark code outside the known list is refused by name.
			Assert.Equal("Unknown bookmark: colour", new PBWS__ws_merit_request().ws_create_web_temp_requests(merit.user, merit.password, "7001",
				new[] { new web_template_bm_details { field_code = "colour", field_data = "red" } }).ws_message);
		}

		[Fact]
		public void offline_requests_are_made_with_their_attachments_and_failures_are_named()
		{
			merit.srf("G7F");
			merit.sql("insert into web_template (category_id, category, service_code, request_code, function_code) values (7002, 'G7 app', 'G7F', 'R', 'F')");
			new_request good = new new_request { category = "7002", description = "Captured off-line", surname = "Field", loc_street = "Field", loc_x_coord = "1.5", loc_y_coord = "2.5",
				attach_dets = new[] { new attach_details { file_name = "g7.txt", attachment_description = "Photo", attach_content = Convert.ToBase64String(new byte[] { 71, 55 }) } } };

			// The batch holds one good request and one with an unknown category; the last argument
			// is passed through unchanged.
			ws_result made = new PBWS__ws_merit_request().ws_create_offline_requests(merit.user, merit.password, new[] { good, new new_request { category = "7999" } }, "G7APP");

			// name_id counts the requests created, while ws_status -1 signals that at least one
			// failed, and the message names the failure by its 1-based place in the batch.
			Assert.Equal(1, made.name_id);
			Assert.Equal(-1, made.ws_status);
			Assert.Equal("Not created: request 2: Unknown category: 7999", made.ws_message);
			object id = scalar("select request_id from request where request_description = 'Captured off-line'");
			// Coordinates are stored as text, so the comparison is with the string.
			Assert.Equal("1.5", scalar("select x_coord from request_point where request_id = @p0", id));
			string path = (string)scalar("select document_path from remark where request_id = @p0 and note_class = 'F'", id);
			// The attachment is written to a file whose path is kept on a remark of class F, and
			// its text must equal the base64-decoded content.
			Assert.Equal("G7", File.ReadAllText(path));
		}

		[Fact]
		public void web_submitted_request_waits_for_allocation_which_starts_its_workflow()
		{
			merit.srf("G7A");
			// The id is taken as one past the highest so a request can be inserted directly,
			// bypassing creation and its workflow.
			int id = Convert.ToInt32(scalar("select coalesce(max(request_id), 0) + 1 from request"));
			merit.sql("insert into request (request_id, service_code, request_code, function_code, request_datetime, allocated_ind, request_description) values (@p0, 'G7A', 'R', 'F', @p1, 'N', 'Web')", id, monday);
			Assert.Contains(new PBWS__ws_merit_request().ws_get_allocation_created(merit.user, merit.password).requests_created_dets, r => r.request_id == id);

			// Allocating sets the allocation flag and responsible officer, computes the due date
			// from the stored request time and starts the workflow at INSP.
			request_creation made = new PBWS__ws_merit_request().ws_allocate_request(merit.user, merit.password, id, "N", "N", "N", "N");

			Assert.Equal(0, made.ws_status);
			Assert.Equal("Y " + merit.officer, scalar("select allocated_ind || ' ' || officer_responsible_code from request where request_id = @p0", id));
			Assert.Equal(new DateTime(2030, 1, 14, 9, 0, 0), scalar("select due_datetime from request where request_id = @p0", id));
			Assert.Equal("INSP", scalar("select action_required from action where request_id = @p0", id));
			// A second allocation of the same request is refused.
			Assert.Equal("Request " + id + " is already allocated", new PBWS__ws_merit_request().ws_allocate_request(merit.user, merit.password, id, "N", "N", "N", "N").ws_message);
		}
	}
}
