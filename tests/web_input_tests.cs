/*
 * Tests the web service that handles requests submitted on the web: listing them, correcting them,
 * adding attachments, reassigning, allocating and deleting. Each test first passes its own service
 * codes to merit.srf, then writes a submission straight into the database with merit.sql and
 * drives the service with the merit user and password. Results are checked both through the
 * service's replies and by querying tables directly. The xUnit collection "merit" keeps these
 * tests from running in parallel with other tests in the same collection.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace torlato.tests
{
	[Collection("merit")]
	public class web_input_tests
	{
		/// <summary>
		/// One service instance is shared by every test in the class.
		/// </summary>
		static readonly PBWS__ws_merit_request ws = new PBWS__ws_merit_request();

		// A request of the SRF submitted on the web for the test officer: its customer, location address and one answer.
		static int submission(string service_code, string surname)
		{
			// The new id is one past the largest request_id, so an empty table gives 1.
			int request_id = Convert.ToInt32(merit.scalar("select coalesce(max(request_id), 0) + 1 from request"));
			merit.sql("insert into request (request_id, service_code, request_code, function_code, allocated_ind, officer_responsible_code, request_description) " +
				"values (@p0, @p1, 'R', 'F', 'N', @p2, 'Sent on the web')", request_id, service_code, merit.officer);
			// The CTE inserts the name and links the returned name_id in a single statement; the
			// address insert below works the same way.
			merit.sql("with n as (insert into names (surname, given_names) values (@p1, 'Wendy') returning name_id) insert into request_name (request_id, name_id) select @p0, name_id from n", request_id, surname);
			merit.sql("with a as (insert into address (house_number, street_name, locality) values ('21', 'Web', 'Town') returning address_id) " +
				"insert into request_address (request_id, address_id) select @p0, address_id from a", request_id);
			// Stores answer '1' for UDF number 1 of this request, so the correction later has a
			// value to overwrite.
			merit.sql("insert into udf_value (udf_class, key_id, udf_number, udf_data) values ('R', @p0, 1, '1')", request_id);
			return request_id;
		}

		[Fact]
		public void submission_is_listed_corrected_given_a_file_and_allocated()
		{
			merit.srf("W21A");
			merit.srf("W21B");
			// UDF 1 is defined only for W21B, the SRF the submission is corrected to below.
			merit.sql("insert into udf_definition (udf_class, service_code, request_code, function_code, udf_number, udf_name, udf_type) values ('R', 'W21B', 'R', 'F', 1, 'Bins', 'N')");
			int id = submission("W21A", "Webb");
			// Single fails if the new id is missing from the "M" list or listed twice.
			web_input_details listed = ws.ws_get_web_input_list(merit.user, merit.password, "M").web_input_det.Single(w => w.request_id == id);
			// The customer name shows given names before the surname, and the address joins house
			// number, street and locality with spaces.
			Assert.Equal("Wendy Webb", listed.customer_name);
			Assert.Equal("21 Web Town", listed.location_address);

			allocation_input fix = new allocation_input { service_code = "W21B", request_code = "R", function_code = "F", issue_desc = "Bins not collected" };
			fix.customer_det = new[] { new customer_name_details { surname = "Webber", given_names = "Wendy" } };
			fix.location_det = new[] { new address_details { house_number = "12", street_name = "Web", locality = "Town" } };
			fix.udf_dets = new[] { new udf_details { udf_number = 1, udf_name = "Bins", udf_data = "2" } };
			// A ws_status of 0 means the call succeeded; a wrong password gives -1, as the last
			// test checks.
			Assert.Equal(0, ws.ws_update_web_input(merit.user, merit.password, id, fix).ws_status);
			attach_details file = new attach_details { file_name = "w21.txt", attachment_description = "Photo", attach_content = Convert.ToBase64String(Encoding.UTF8.GetBytes("w21")) };
			attach_details same_name = new attach_details { file_name = "w21.txt", attachment_description = "Photo", attach_content = Convert.ToBase64String(Encoding.UTF8.GetBytes("w21 again")) };
			// Both attachments share a file name, and the check below expects both contents to be
			// kept, in this order.
			Assert.Equal(0, ws.ws_update_web_input_attachments(merit.user, merit.password, id, new[] { file, same_name }).ws_status);

			web_input_details corrected = ws.ws_get_webinput_v5(merit.user, merit.password, id);
			Assert.Equal("W21B Bins not collected Webber 12", corrected.service_code + " " + corrected.desc_issue + " " + corrected.surname + " " + corrected.loc_house_no);
			Assert.Equal("2", corrected.udf_dets.udf_dets.Single().udf_data);
			Assert.Equal(new[] { "w21", "w21 again" }, corrected.web_attach.attach_dets.Select(a => Encoding.UTF8.GetString(Convert.FromBase64String(a.attach_content))));
			Assert.All(ws.ws_get_web_input_attachments(merit.user, merit.password, id).attach_dets, a => Assert.True(File.Exists(a.document_path)));
			// There is still only one request_name row, so the corrected customer replaced the old
			// link rather than adding a second one.
			Assert.Equal(1L, merit.scalar("select count(*) from request_name where request_id = @p0", id));
			// Changing the SRF and the issue description leaves exactly one audit row for each
			// field.
			Assert.Equal(2L, merit.scalar("select count(*) from audit_details where request_id = @p0 and audit_field in ('srf', 'request_description')", id));

			Assert.Equal(0, ws.ws_allocate_request(merit.user, merit.password, id, "N", "N", "N", "N").ws_status);
			// Once the submission is allocated, its action row asks for INSP.
			Assert.Equal("INSP", merit.scalar("select action_required from action where request_id = @p0", id));
			Assert.DoesNotContain(ws.ws_get_web_input_list(merit.user, merit.password, "A").web_input_det, w => w.request_id == id);
			// An allocated submission is no longer a web input, so the summary call refuses it.
			Assert.Equal("Unknown web input: " + id, ws.ws_get_web_input_summary(merit.user, merit.password, id).ws_message);
		}

		[Fact]
		public void corrections_to_unknown_srf_customer_or_officer_are_refused_and_a_known_name_replaces_the_customer()
		{
			merit.srf("W21C");
			int id = submission("W21C", "Wrong");
			Assert.Equal("Unknown service/request/function: W21NONE/R/F", ws.ws_update_web_input(merit.user, merit.password, id, new allocation_input { service_code = "W21NONE", request_code = "R", function_code = "F" }).ws_message);
			Assert.Equal("Unknown customer: 999999", ws.ws_update_web_input(merit.user, merit.password, id, new allocation_input { name_id = 999999 }).ws_message);
			Assert.Equal("Unknown officer: NOBODY", ws.ws_reassign_webinput(merit.user, merit.password, id, "NOBODY").ws_message);
			// The refused reassignment leaves the original officer in place.
			Assert.Equal(merit.officer, merit.scalar("select officer_responsible_code from request where request_id = @p0", id));
			attach_details not_base64 = new attach_details { file_name = "w21c.txt", attach_content = "@@not base64@@" };
			Assert.Equal("The attachment is not in base64: w21c.txt", ws.ws_update_web_input_attachments(merit.user, merit.password, id, new[] { not_base64 }).ws_message);
			// The refused attachment leaves no remark rows behind.
			Assert.Equal(0L, merit.scalar("select count(*) from remark where request_id = @p0", id));

			int known = Convert.ToInt32(merit.scalar("insert into names (surname) values ('Known') returning name_id"));
			Assert.Equal(0, ws.ws_update_web_input(merit.user, merit.password, id, new allocation_input { name_id = known }).ws_status);
			Assert.Equal("Known", ws.ws_get_web_input_summary(merit.user, merit.password, id).surname);
			// The password is stored as a bcrypt hash made with pgcrypto's crypt and
			// gen_salt('bf'), so the officer can log in with "pw".
			merit.sql("insert into officer (responsible_code, user_id, password, surname) values ('W21O', 'w21o', crypt('pw', gen_salt('bf')), 'Other')");
			Assert.Equal(0, ws.ws_reassign_webinput(merit.user, merit.password, id, "W21O").ws_status);
			// The "M" list follows the caller's credentials, so after reassignment the submission
			// appears only for the new officer.
			Assert.DoesNotContain(ws.ws_get_web_input_list(merit.user, merit.password, "M").web_input_det, w => w.request_id == id);
			Assert.Contains(ws.ws_get_web_input_list("w21o", "pw", "M").web_input_det, w => w.request_id == id);
		}

		[Fact]
		public void deleted_submission_leaves_the_list_and_cannot_be_changed()
		{
			merit.srf("W21D");
			int id = submission("W21D", "Gone");
			Assert.Equal(0, ws.ws_delete_web_input(merit.user, merit.password, id).ws_status);
			// Deleting sets the status to D and marks the request finalised.
			Assert.Equal("D Y", merit.scalar("select status_code || ' ' || finalised_ind from request where request_id = @p0", id));
			Assert.DoesNotContain(ws.ws_get_web_input_list(merit.user, merit.password, "A").web_input_det, w => w.request_id == id);
			// A second delete of the same id is refused as unknown.
			Assert.Equal("Unknown web input: " + id, ws.ws_delete_web_input(merit.user, merit.password, id).ws_message);
			Assert.Equal(-1, ws.ws_delete_web_input(merit.user, "wrong", id).ws_status);
		}
	}
}
