/*
 * Drives the customer-facing calls of PBWS__ws_portal, plus one category call of
 * PBWS__ws_traveller, against the shared database. Customers register through the service itself.
 * The officers' side of the data (requests, notifications, remarks, tiles, addresses) is seeded
 * with SQL through merit. Each test uses its own user id, so customers of different tests stay
 * apart, while category() makes the PTL SRF and its web category once for all tests. Results are
 * checked through the service answers and by reading rows back, such as stored passwords that must
 * not equal the plain text.
 */
using System;
using System.Linq;
using Xunit;

namespace torlato.tests
{
	[Collection("merit")]
	public class portal_tests
	{
		readonly PBWS__ws_portal p = new PBWS__ws_portal();

		// A registered portal customer (password "pw", security question 1 answered "Rex"); answers their name id.
		int customer(string user_id)
		{
			// customer() skips ws_portal_to_register, and submit alone still answers OK.
			Assert.Equal("OK", p.ws_portal_to_submit(user_id, "pw", 1, "Rex"));
			// The login result's name_id is the customer's names row.
			return p.of_start_portal(user_id, "pw").name_id;
		}

		// The SRF PTL with a web category (category_id 2401, group "PT").
		static void category()
		{
			// scalar answers null when no row matches, so the first test that needs the SRF and
			// category makes them and later tests reuse them instead of calling merit.srf for PTL
			// again.
			if (merit.scalar("select category_id from web_template where category_id = 2401") != null) return;
			merit.srf("PTL");
			merit.sql("insert into web_template (category_id, category, service_code, request_code, function_code, category_group) values (2401, 'Rates notice', 'PTL', 'R', 'F', 'PT')");
		}

		[Fact]
		public void customer_registers_signs_in_submits_and_sees_the_request()
		{
			category();
			Assert.Equal("OK", p.ws_portal_to_register("pta@portal.test"));
			Assert.Equal("OK", p.ws_portal_to_submit("pta@portal.test", "secret", 2, "Smith"));
			// Once a user id has been submitted, a second registration of it is refused.
			Assert.Equal("User id already registered: pta@portal.test", p.ws_portal_to_register("pta@portal.test"));
			login_result login = p.of_start_portal("pta@portal.test", "secret");
			Assert.True(login.validated);
			// The stored password differs from the plain text. Login answers carry neither the
			// password nor the security answer, checked as null or empty.
			Assert.NotEqual("secret", merit.scalar("select password from portal_user where user_id = 'pta@portal.test'"));
			Assert.Equal("What is your mother's maiden name?", login.security_question);
			Assert.Equal("C", login.user_type);
			Assert.Equal("", login.password ?? "");
			Assert.Equal("", login.sec_quest_answer ?? "");

			// ws_add_new_portal_service answers the new request id in its name_id field.
			ws_result made = p.ws_add_new_portal_service("pta@portal.test", "secret", new portal_new_service_input { service_type = "2401", rates_no = "R-77", property_address = "1 High St", rate_payer_name = "A Smith", rate_amt = 12.5m });
			Assert.Equal(0, made.ws_status);
			// The request is created unallocated, with rates_no stored as refer_no, and with no
			// action rows, unlike merit.request.
			Assert.Equal("N", merit.scalar("select allocated_ind from request where request_id = @p0 and refer_no = 'R-77'", made.name_id));
			Assert.Equal(0L, merit.scalar("select count(*) from action where request_id = @p0", made.name_id));
			portal_issue_det issue = p.ws_get_portal_issues("pta@portal.test", "secret", "N", 0).issues.Single();
			Assert.Equal(made.name_id, (int)issue.request_id);
			// category_desc is expected to be the SRF's function name, not the web category's
			// name.
			Assert.Equal("PTL function", issue.category_desc);
			Assert.Contains("1 High St", issue.description_txt);
			// The "Y" filter is empty here, while "N" holds the new request.
			Assert.Empty(p.ws_get_portal_issues("pta@portal.test", "secret", "Y", 0).issues);
			Assert.Equal("Unknown category: 999", p.ws_add_new_portal_service("pta@portal.test", "secret", new portal_new_service_input { service_type = "999" }).ws_message);
		}

		[Fact]
		public void registration_refuses_what_it_cannot_use_and_finds_the_customers_name()
		{
			// Blank or whitespace-only values count as missing, and none of these failures leaves
			// a portal_user row.
			Assert.Equal("A user id is required", p.ws_portal_to_register(" "));
			Assert.Equal("A password is required", p.ws_portal_to_submit("ptb@portal.test", "", 1, "Rex"));
			Assert.Equal("Unknown security question: 99", p.ws_portal_to_submit("ptb@portal.test", "pw", 99, "Rex"));
			Assert.Equal("An answer to the security question is required", p.ws_portal_to_submit("ptb@portal.test", "pw", 1, " "));
			Assert.Null(merit.scalar("select user_id from portal_user where user_id = 'ptb@portal.test'"));

			category();
			// The names row holds the user id in a different letter case. Registration is still
			// expected to link to it, so the customer gets this name id and its request lodged by
			// phone.
			int name_id = Convert.ToInt32(merit.scalar("insert into names (surname, given_names, email_address) values ('Brown', 'Bea', 'PTB@portal.test') returning name_id"));
			int request_id = merit.request("PTL", "Lodged by phone");
			merit.sql("insert into request_name (request_id, name_id) values (@p0, @p1)", request_id, name_id);
			Assert.Equal(name_id, customer("ptb@portal.test"));
			// user_name is the given names followed by the surname.
			Assert.Equal("Bea Brown", p.of_start_portal("ptb@portal.test", "pw").user_name);
			// An empty status filter with a name id lists that name's requests.
			Assert.Equal("Lodged by phone", p.ws_get_portal_issues("ptb@portal.test", "pw", "", name_id).issues.Single().description_txt);
		}

		[Fact]
		public void new_password_only_after_the_right_answer()
		{
			customer("ptc@portal.test");
			// Question 1 is the first-pet question, which customer() chose.
			Assert.Equal("What was the name of your first pet?", p.ws_prep_pw_reset("ptc@portal.test").ws_question);
			Assert.Equal("Unknown user id: nobody", p.ws_prep_pw_reset("nobody").ws_message);
			// ws_portal_pw_new needs a correct answer first, and a wrong answer leaves it refused.
			Assert.Equal("Answer the security question first", p.ws_portal_pw_new("ptc@portal.test", "new").ws_message);
			Assert.Equal("Wrong answer to the security question", p.ws_portal_pw_reset("ptc@portal.test", "Fido").ws_message);
			Assert.Equal(-1, p.ws_portal_pw_new("ptc@portal.test", "new").ws_status);
			// The answer is matched without regard to case or surrounding spaces, so " rex "
			// matches "Rex".
			Assert.Equal(0, p.ws_portal_pw_reset("ptc@portal.test", " rex ").ws_status);
			Assert.Equal(0, p.ws_portal_pw_new("ptc@portal.test", "new").ws_status);
			Assert.False(p.of_start_portal("ptc@portal.test", "pw").validated);
			Assert.True(p.of_start_portal("ptc@portal.test", "new").validated);
			Assert.NotEqual("new", merit.scalar("select password from portal_user where user_id = 'ptc@portal.test'"));
			// A correct answer allows one new password only, so a second attempt is refused.
			Assert.Equal(-1, p.ws_portal_pw_new("ptc@portal.test", "again").ws_status);
			// ws_update_password needs the current password. After the change "new" is no longer
			// current, so the next call fails.
			Assert.Equal(0, p.ws_update_password("ptc@portal.test", "new", "newer").ws_status);
			Assert.Equal(-1, p.ws_update_password("ptc@portal.test", "new", "x").ws_status);
			Assert.True(p.of_start_portal("ptc@portal.test", "newer").validated);
			Assert.NotEqual("newer", merit.scalar("select password from portal_user where user_id = 'ptc@portal.test'"));
		}

		[Fact]
		public void another_customers_request_is_refused()
		{
			category();
			int own = customer("ptd@portal.test");
			customer("pte@portal.test");
			// The request id comes back in name_id.
			int request_id = p.ws_add_new_portal_service("ptd@portal.test", "pw", new portal_new_service_input { service_type = "2401" }).name_id;

			// Another customer is refused the request and its comments, and cannot filter issues
			// by someone else's name id.
			Assert.Equal("Request " + request_id + " is not one of yours", p.ws_get_portal_activity_details("pte@portal.test", "pw", request_id).ws_message);
			Assert.Equal(-1, p.ws_add_portal_comment("pte@portal.test", "pw", request_id, "Not mine").ws_status);
			Assert.Equal("Name " + own + " is not yours", p.ws_get_portal_issues("pte@portal.test", "pw", "", own).ws_message);
			Assert.Equal("Unknown request: 999999", p.ws_get_portal_activity_details("ptd@portal.test", "pw", 999999).ws_message);
			// A wrong password and an officer's credentials both answer merit_db.invalid_login,
			// because officer logins are not portal users.
			Assert.Equal(merit_db.invalid_login, p.ws_get_portal_issues("ptd@portal.test", "wrong", "", 0).ws_message);
			Assert.Equal(merit_db.invalid_login, p.ws_get_portal_issues(merit.user, merit.password, "", 0).ws_message);

			Assert.Equal(0, p.ws_add_portal_comment("ptd@portal.test", "pw", request_id, "When will it be done?").ws_status);
			// The refused comment left no remark row.
			Assert.Equal(0L, merit.scalar("select count(*) from remark where request_id = @p0 and comment = 'Not mine'", request_id));
			// The _bak call is expected to show status Open and the customer's accepted comment as
			// an IN entry.
			portal_activity_details details = p.ws_get_portal_activity_details_bak("ptd@portal.test", "pw", request_id);
			Assert.Equal("Open", details.status_name);
			Assert.Equal("IN", details.portal_notify_dets.Single().in_out);
			// total_comments counts the one accepted comment.
			Assert.Equal(1, p.ws_get_portal_issues("ptd@portal.test", "pw", "N", 0).issues.Single().total_comments);
		}

		[Fact]
		public void customer_sees_what_they_were_sent_and_the_progress_of_their_request()
		{
			category();
			int name_id = customer("ptf@portal.test");
			int request_id = merit.request("PTL", "Broken footpath");
			merit.sql("insert into request_name (request_id, name_id) values (@p0, @p1)", request_id, name_id);
			// The notification to the customer and the OUT remark are expected to reach them, and
			// the class 'C' remark without in_out is not.
			merit.sql("insert into notification (request_id, name_id, officer_type, sent_to, subject, comments) values (@p0, @p1, 'C', 'ptf@portal.test', 'Received', 'We have your request')", request_id, name_id);
			merit.sql("insert into remark (note_class, request_id, in_out, comment) values ('M', @p0, 'OUT', 'Phoned the customer')", request_id);
			merit.sql("insert into remark (note_class, request_id, comment) values ('C', @p0, 'Officers only')", request_id);

			notes_details[] sent = p.ws_get_portal_notifications("ptf@portal.test", "pw").notify_dets;
			// Both sides are sorted descending so the check does not depend on the order the
			// service returns, and W sorts after P.
			Assert.Equal(new[] { "We have your request", "Phoned the customer" }, sent.Select(n => n.notes).OrderByDescending(n => n));
			portal_notify_details[] progress = p.ws_get_portal_activity_details("ptf@portal.test", "pw", request_id).portal_notify_dets;
			// Progress merges the INSP action from merit.request, the notification and exactly one
			// remark, so the officers-only remark is excluded.
			Assert.Equal(new[] { "action", "notification", "remark" }, progress.Select(n => n.created_from).OrderBy(n => n));
			// An action entry's description is the action_required name.
			Assert.Equal("Inspect", progress.Single(n => n.created_from == "action").description);
		}

		[Fact]
		public void customer_updates_their_details()
		{
			customer("ptg@portal.test");
			// An unknown security question refuses the whole update.
			Assert.Equal("Unknown security question: 42", p.ws_update_portal_details("ptg@portal.test", "pw", new portal_details_input { surname = "Lost", security_question = 42 }).ws_message);
			Assert.Equal(0, p.ws_update_portal_details("ptg@portal.test", "pw", new portal_details_input { title = "Ms", given_name = "Gail", surname = "Green", mobile_no = "0400 000 000", user_address = "2 Low St" }).ws_status);
			login_result login = p.of_start_portal("ptg@portal.test", "pw");
			Assert.Equal("Gail Green", login.user_name);
			Assert.Equal("Ms", login.pref_title);
			Assert.Equal("2 Low St", login.customer_address);
			// The question stays the one chosen at registration when the update leaves
			// security_question unset.
			Assert.Equal("What was the name of your first pet?", login.security_question);
			// The details update can also change the password, and the new one is stored hashed.
			Assert.Equal(0, p.ws_update_portal_details("ptg@portal.test", "pw", new portal_details_input { surname = "Green", password = "pw2" }).ws_status);
			Assert.True(p.of_start_portal("ptg@portal.test", "pw2").validated);
			Assert.NotEqual("pw2", merit.scalar("select password from portal_user where user_id = 'ptg@portal.test'"));
		}

		[Fact]
		public void request_categories_for_the_app_changed_since_a_time()
		{
			category();
			merit.sql("update function_type set wb_ind = 'Y' where service_code = 'PTL'");
			// Category 2402 belongs to app PTAPP and has a change time well in the past, while
			// 2403 belongs to another app.
			merit.sql("insert into web_template (category_id, category, service_code, request_code, function_code, app_id, changed_datetime) values (2402, 'Old category', 'PTL', 'R', 'F', 'PTAPP', '2000-01-01')");
			merit.sql("insert into web_template (category_id, category, service_code, request_code, function_code, app_id) values (2403, 'Other app', 'PTL', 'R', 'F', 'OTHER')");
			merit.sql("insert into srf_mandatory (service_code, request_code, function_code, surname, location_address) values ('PTL', 'R', 'F', 'Y', 'Y')");

			// From the minimum time every category of PTAPP is listed, including 2401, which has
			// no app_id, and 2403 of the other app is left out.
			category_det[] all = new PBWS__ws_traveller().ws_retrieve_categories(merit.user, merit.password, "PTAPP", DateTime.MinValue).categories;
			Assert.Contains(all, c => c.category_id == "2402");
			Assert.DoesNotContain(all, c => c.category_id == "2403");
			category_det rates = all.Single(c => c.category_id == "2401");
			Assert.Equal("Y", rates.active_ind);
			// srf_mandatory's surname and location_address flags map to mand_cust_surname and
			// mand_loc_street_name, and email was not flagged, so it reads N.
			Assert.Equal("Y", rates.category_field_opt.mand_cust_surname);
			Assert.Equal("Y", rates.category_field_opt.mand_loc_street_name);
			Assert.Equal("N", rates.category_field_opt.mand_email_address);
			// A later since-time drops 2402, whose change time falls before it.
			Assert.DoesNotContain(new PBWS__ws_traveller().ws_retrieve_categories(merit.user, merit.password, "PTAPP", new DateTime(2020, 1, 1)).categories, c => c.category_id == "2402");

			customer("pth@portal.test");
			// Filtering by group PT leaves only 2401, the one category in that group.
			Assert.Equal("2401", p.ws_portal_categories("pth@portal.test", "pw", "PTAPP", DateTime.MinValue, "PT").categories.Single().category_id);
		}

		[Fact]
		public void reminders_are_added_changed_and_deleted_by_their_owner()
		{
			customer("pti@portal.test");
			customer("ptj@portal.test");
			// Mode A adds a reminder and answers its guid in ws_message.
			string guid = p.ws_maint_reminder("pti@portal.test", "pw", new remind_input { remind_date = new DateTime(2030, 1, 1), remind_type = "BIN", remind_text = "Bins out" }, "A").ws_message;
			Assert.Equal("Bins out", p.ws_get_reminders_list("pti@portal.test", "pw").remind_dets.Single().remind_text);
			// Mode C changes the reminder that the guid names.
			Assert.Equal(0, p.ws_maint_reminder("pti@portal.test", "pw", new remind_input { remind_guid = guid, remind_date = new DateTime(2030, 2, 1), remind_text = "Green bin", repeat_days = 14 }, "C").ws_status);
			remind_details details = p.ws_get_reminders_details("pti@portal.test", "pw", guid);
			Assert.Equal(14, details.repeat_days);
			Assert.Equal("Y", details.active_ind);

			// Reminders are looked up per owner, so another customer gets an unknown-reminder
			// answer and cannot delete it.
			Assert.Equal("Unknown reminder: " + guid, p.ws_get_reminders_details("ptj@portal.test", "pw", guid).ws_message);
			Assert.Equal(-1, p.ws_maint_reminder("ptj@portal.test", "pw", new remind_input { remind_guid = guid }, "D").ws_status);
			// A change without a reminder date is refused.
			Assert.Equal("A reminder date is required", p.ws_maint_reminder("pti@portal.test", "pw", new remind_input { remind_guid = guid }, "C").ws_message);
			Assert.Equal("Unknown mode: X", p.ws_maint_reminder("pti@portal.test", "pw", new remind_input(), "X").ws_message);
			Assert.Equal(0, p.ws_maint_reminder("pti@portal.test", "pw", new remind_input { remind_guid = guid }, "D").ws_status);
			Assert.Empty(p.ws_get_reminders_list("pti@portal.test", "pw").remind_dets);
		}

		[Fact]
		public void tiles_services_and_the_customers_items_of_a_service()
		{
			int name_id = customer("ptk@portal.test");
			// The tiles are inserted out of order and one has a null group. The answer lists them
			// by tile_no, gives their count in tile_no and turns the null group into an empty
			// string.
			merit.sql("insert into portal_tile (screen, tile_no, tile_name, tile_color, category_group) values ('PTHOME', 2, 'Report', 'red', 'PT'), ('PTHOME', 1, 'Pay', 'blue', null)");
			merit.sql("insert into portal_service (service_id, service_desc, list_type, ext_id) values ('PTPROP', 'My properties', 'P', null), ('PTDIR', 'My listings', 'D', null), ('PTLINK', 'Library', 'L', 'http://library')");
			// The property list reaches the address through name_address, and address_txt joins
			// house number, street and locality with spaces.
			int address_id = Convert.ToInt32(merit.scalar("insert into address (house_number, street_name, locality, property_no) values ('5', 'Elm', 'Town', 'PT5') returning address_id"));
			merit.sql("insert into name_address (name_id, address_id) values (@p0, @p1)", name_id, address_id);
			merit.sql("insert into com_directory (com_dir_guid, cd_status, name_id, service_name) values ('pt-guid', 'P', @p0, 'Choir')", name_id);

			portal_tile_list tiles = p.ws_portal_tiles("ptk@portal.test", "pw", "PTHOME");
			Assert.Equal(2, tiles.tile_no);
			Assert.Equal(new[] { "Pay", "Report" }, tiles.tile_name);
			Assert.Equal(new[] { "", "PT" }, tiles.category_group);
			Assert.Contains(p.ws_get_portal_services("ptk@portal.test", "pw").portal_services_dets, s => s.service_id == "PTDIR");
			Assert.Equal("http://library", p.ws_get_portal_service_links("ptk@portal.test", "pw").portal_services_dets.Single(s => s.service_id == "PTLINK").ext_id);

			portal_property_list properties = p.ws_get_portal_services_list("ptk@portal.test", "pw", "PTPROP", "", new pr_assoc_details_input());
			Assert.Equal(1, properties.total_property);
			Assert.Equal("5 Elm Town", properties.portal_property_dets.Single().address_txt);
			// OTHER as the fourth argument gives an empty list.
			Assert.Empty(p.ws_get_portal_services_list("ptk@portal.test", "pw", "PTPROP", "OTHER", new pr_assoc_details_input()).portal_property_dets);
			// The PTDIR list reads the customer's com_directory rows, with cd_desc taken from
			// service_name.
			Assert.Equal("Choir", p.ws_get_portal_services_list("ptk@portal.test", "pw", "PTDIR", "", new pr_assoc_details_input()).portal_property_dets.Single().cd_desc);
			Assert.Equal("Unknown service: NONE", p.ws_get_portal_services_list("ptk@portal.test", "pw", "NONE", "", new pr_assoc_details_input()).ws_message);
		}
	}
}
