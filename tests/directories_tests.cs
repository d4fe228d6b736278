/*
 * Tests the community directory, the business directory, newsletter subscriptions, knowledge
 * entries and the knowledge base tree through the portal, admin and traveller service wrappers.
 * xUnit builds a new class instance for each test, so the constructors seed their code tables
 * before every test; "on conflict do nothing" and the portal user lookup keep that repeated
 * seeding harmless. Several tests follow a two-stage flow in which a change is saved as pending,
 * checked to leave the published data untouched, and then approved or withdrawn. The static
 * directories_tests class supplies the name and portal user rows, always with password "pw", that
 * the other classes log in with.
 */
using System;
using System.Linq;
using Xunit;

namespace torlato.tests
{
	/// <summary>
	/// Shares the "merit" collection with the other database tests, so none of them run in
	/// parallel.
	/// </summary>
	[Collection("merit")]
	public class community_directory_tests
	{
		static readonly PBWS__ws_portal portal = new PBWS__ws_portal();

		public community_directory_tests()
		{
			// Codes are seeded by type; the category, audience, organisation and language codes
			// below are the ones entry refers to.
			merit.sql("insert into com_dir_code values ('CATEGORY', 'D25SPORT', 'Sport'), ('CATEGORY', 'D25ART', 'Arts'), ('CATEGORY', 'D25MUSIC', 'Music'), ('AUDIENCE', 'D25YOUTH', 'Youth'), " +
				"('ORGANISATION', 'D25CLUB', 'Club'), ('LANGUAGE', 'D25GR', 'Greek') on conflict do nothing");
			// Keywords belong to a category: Football and Netball to D25SPORT, Painting to D25ART.
			merit.sql("insert into com_dir_keyword values ('D25FB', 'D25SPORT', 'Football'), ('D25NET', 'D25SPORT', 'Netball'), ('D25PAINT', 'D25ART', 'Painting') on conflict do nothing");
			// The portal user insert has no conflict clause, so it is skipped once the user
			// exists.
			if (merit.scalar("select user_id from portal_user where user_id = 'd25com'") == null) directories_tests.portal_user("d25com", "Community");
		}

		/// <summary>
		/// Builds a full entry in which only the guid, organisation name and status vary; it gives
		/// Sport with Football as a category and keyword pair and, separately, Arts and Painting as
		/// plain lists.
		/// </summary>
		static com_directory_input entry(string guid, string name, string cd_status)
		{
			return new com_directory_input { com_dir_guid = guid, organisation_name = name, service_name = "Junior games", organise_type = "D25CLUB",
				audience_type = "D25YOUTH", locality_code = "D25VILLE", waiting_list_ind = "Y", cd_status = cd_status, language = new[] { "D25GR" },
				cat_key_dets = new[] { new com_directory_catkey_dets { category_code = "D25SPORT", keyword_code = new[] { "D25FB" } } },
				category = new[] { "D25ART" }, keywords = new[] { "D25PAINT" }, additional_contacts = new[] { new com_directory_contacts { contact_name = "Coach Carter", phone_no = "555 025" } } };
		}

		[Fact]
		public void entry_is_added_found_and_detailed()
		{
			Assert.Contains(portal.ws_get_community_dir_codes("d25com", "pw").category_list, c => c.code_code == "D25SPORT" && c.code_desc == "Sport");
			// Keywords are returned for the one category asked for, so Painting is absent.
			Assert.Equal(new[] { "Football", "Netball" }, portal.ws_get_community_dir_keywords("d25com", "pw", "D25SPORT").com_dir_keyword_dets.Select(k => k.com_keyword));

			ws_result added = portal.ws_maint_community_directory("d25com", "pw", entry("d25-add", "Dee Rovers", "A"), "A", "");
			Assert.Equal(0, added.ws_status);

			// The search ignores case and matches parts of words: "footb" finds the Football
			// keyword and "d25ville" finds locality D25VILLE.
			com_directory_details found = portal.ws_community_dir_srch("d25com", "pw", new com_directory_srch_input { community_keyword = "footb", suburb = "d25ville" }).com_dir_dets.Single();
			Assert.Equal("d25-add", found.com_dir_guid);
			Assert.Equal("Club", found.org_type_name);
			// The name matches but the category does not, so search filters combine and the result
			// is empty.
			Assert.Empty(portal.ws_community_dir_srch("d25com", "pw", new com_directory_srch_input { community_name = "Rovers", community_category = "D25MUSIC" }).com_dir_dets);

			com_directory_details details = portal.ws_get_community_dir_details("d25com", "pw", "d25-add", "", "");
			Assert.Equal("Dee Rovers", details.organisation_name);
			Assert.Equal("Youth", details.audience_name);
			// The "Y" waiting list flag is shown as "Yes".
			Assert.Equal("Yes", details.waiting_list_txt);
			// Categories from both the pairs and the plain list are merged and shown by name.
			Assert.Equal(new[] { "Arts", "Sport" }, details.category);
			Assert.Equal(new[] { "Football", "Painting" }, details.keywords);
			Assert.Equal("Greek", details.language.Single());
			Assert.Equal("Coach Carter", details.additional_contacts.Single().contact_name);
			com_directory_catkey_dets sport = details.cat_key_dets.Single(c => c.category_code == "D25SPORT");
			Assert.Equal("D25FB", sport.keyword_code.Single());
			Assert.Equal("Football", sport.keyword_name.Single());
			// Painting was sent in the plain keyword list yet appears under Arts, as the keyword
			// table places it in that category.
			Assert.Equal("Painting", details.cat_key_dets.Single(c => c.category_code == "D25ART").keyword_name.Single());
		}

		[Fact]
		public void change_waits_for_approval_and_then_replaces_the_published_entry()
		{
			portal.ws_maint_community_directory("d25com", "pw", entry("d25-chg", "Old Harriers", "A"), "A", "");
			// Mode "C" with status "P" stores a pending version beside the published one.
			Assert.Equal(0, portal.ws_maint_community_directory("d25com", "pw", entry("d25-chg", "New Harriers", "P"), "C", "").ws_status);

			// With no version flags, the details still show the published entry.
			Assert.Equal("Old Harriers", portal.ws_get_community_dir_details("d25com", "pw", "d25-chg", "", "").organisation_name);
			// Either "E" as the first flag or "P" as the status returns the pending version.
			Assert.Equal("New Harriers", portal.ws_get_community_dir_details("d25com", "pw", "d25-chg", "E", "").organisation_name);
			Assert.Equal("New Harriers", portal.ws_get_community_dir_details("d25com", "pw", "d25-chg", "", "P").organisation_name);
			// Search sees only published entries, so the pending name is not found.
			Assert.Empty(portal.ws_community_dir_srch("d25com", "pw", new com_directory_srch_input { community_name = "New Harriers" }).com_dir_dets);

			// Changing again with status "A" replaces the published entry with the new version.
			portal.ws_maint_community_directory("d25com", "pw", entry("d25-chg", "New Harriers", "A"), "C", "");
			Assert.Equal("New Harriers", portal.ws_get_community_dir_details("d25com", "pw", "d25-chg", "", "").organisation_name);
			// No pending version is left after it is applied, so asking for one fails.
			Assert.Equal(-1, portal.ws_get_community_dir_details("d25com", "pw", "d25-chg", "", "P").ws_status);
			Assert.Single(portal.ws_community_dir_srch("d25com", "pw", new com_directory_srch_input { community_name = "New Harriers" }).com_dir_dets);

			// Mode "C" with "W" needs only the guid and takes the entry out of search, marking it
			// finalised.
			Assert.Equal(0, portal.ws_maint_community_directory("d25com", "pw", new com_directory_input { com_dir_guid = "d25-chg" }, "C", "W").ws_status);
			Assert.Empty(portal.ws_community_dir_srch("d25com", "pw", new com_directory_srch_input { community_name = "New Harriers" }).com_dir_dets);
			Assert.Equal("Y", portal.ws_get_community_dir_details("d25com", "pw", "d25-chg", "", "").finalised_ind);
		}

		[Fact]
		public void new_entry_without_guid_gets_one_and_bad_input_is_refused()
		{
			// With an empty guid the service makes one and returns it in ws_message, which the
			// next lines use as the key.
			ws_result added = portal.ws_maint_community_directory("d25com", "pw", entry("", "Guidless Club", "P"), "A", "");
			Assert.Equal(0, added.ws_status);
			Assert.Equal("Guidless Club", portal.ws_get_community_dir_details("d25com", "pw", added.ws_message, "", "P").organisation_name);

			Assert.Equal("Community directory entry already exists: " + added.ws_message, portal.ws_maint_community_directory("d25com", "pw", entry(added.ws_message, "Again", "A"), "A", "").ws_message);
			Assert.Equal("Unknown community directory entry: d25-none", portal.ws_maint_community_directory("d25com", "pw", entry("d25-none", "None", "A"), "C", "").ws_message);
			Assert.Equal("Unknown mode: X", portal.ws_maint_community_directory("d25com", "pw", entry("d25-x", "X", "A"), "X", "").ws_message);
			Assert.Equal("Unknown category: D25NONE", portal.ws_get_community_dir_keywords("d25com", "pw", "D25NONE").ws_message);
			// Staff credentials are refused by the portal, which accepts only portal users.
			Assert.Equal("Invalid user id or password", portal.ws_maint_community_directory(merit.user, merit.password, entry("d25-x", "X", "A"), "A", "").ws_message);
			// Neither the unknown mode call nor the refused login left an entry behind.
			Assert.Equal(0L, merit.scalar("select count(*) from com_directory where com_dir_guid = 'd25-x'"));
		}
	}

	[Collection("merit")]
	public class business_directory_tests
	{
		/// <summary>
		/// One admin wrapper is shared by every test in the class.
		/// </summary>
		static readonly PBWS__ws_merit_admin admin = new PBWS__ws_merit_admin();

		public business_directory_tests()
		{
			// D25OLD is seeded with "N" in its last column, which is what the current-only listing
			// below leaves out.
			merit.sql("insert into bus_category values ('D25CAFE', 'Food', 'Cafes', null, 'Y'), ('D25OLD', 'Food', 'Milk bars', null, 'N') on conflict do nothing");
		}

		[Fact]
		public void entry_is_created_listed_and_detailed()
		{
			int name_id = directories_tests.name("Bean There");
			// Creating the entry also creates portal user d25bean with password "beans".
			ws_result created = admin.ws_create_bus_dir_entry(merit.user, merit.password, name_id, "d25bean", "beans", "Newspaper", "PO Box 25", "", "Deeville", "3025");
			Assert.Equal(0, created.ws_status);
			// The new user can log in to the portal with the given password.
			Assert.Equal(0, new PBWS__ws_portal().ws_get_community_dir_codes("d25bean", "beans").ws_status);
			// The password is not stored as plain text.
			Assert.NotEqual("beans", merit.scalar("select password from portal_user where user_id = 'd25bean'"));

			bus_list_dets listed = admin.ws_get_business_list(merit.user, merit.password).business_det.Single(b => b.name_id == name_id);
			Assert.Equal("Bean There", listed.company_name);
			Assert.Equal("A", listed.status_ind);

			business_details details = admin.ws_get_business_details(merit.user, merit.password, name_id);
			Assert.Equal("PO Box 25", details.po_addr_1);
			Assert.Equal("Deeville", details.po_suburb);
			Assert.Equal("d25bean", details.user_id);

			// A name can hold only one business entry, regardless of the user id offered.
			Assert.Equal("Already in the business directory: " + name_id, admin.ws_create_bus_dir_entry(merit.user, merit.password, name_id, "d25bean2", "x", "", "", "", "", "").ws_message);
			// A user id already in use is refused even for a different name.
			Assert.Equal("User id already in use: d25bean", admin.ws_create_bus_dir_entry(merit.user, merit.password, directories_tests.name("Other"), "d25bean", "x", "", "", "", "", "").ws_message);
			Assert.Equal(-1, admin.ws_get_business_details(merit.user, merit.password, -25).ws_status);
		}

		[Fact]
		public void changes_wait_for_approval_then_become_current_and_the_business_is_mailed()
		{
			int name_id = directories_tests.name("Sole Traders");
			merit.sql("update names set email_address = 'sole@d25.test' where name_id = @p0", name_id);
			admin.ws_create_bus_dir_entry(merit.user, merit.password, name_id, "d25sole", "pw", "", "", "", "", "");
			business_details changes = admin.ws_get_business_details(merit.user, merit.password, name_id);
			changes.company_name = "Sole Traders Cafe";
			changes.category_1 = "D25CAFE";
			changes.web_url = "http://sole.d25";
			// Saving stores the changes as pending rather than writing them to the name.
			Assert.Equal(0, admin.ws_save_business_details(merit.user, merit.password, changes).ws_status);

			business_details waiting = admin.ws_get_business_details(merit.user, merit.password, name_id);
			Assert.Equal("Sole Traders Cafe", waiting.company_name);
			// The pending details carry both the new and the old company name.
			Assert.Equal("Sole Traders", waiting.old_company_name);
			// The category string joins the two levels: "Food" and "Cafes" give "Food - Cafes".
			Assert.Equal("Food - Cafes", waiting.cat_1_string);
			Assert.Equal("C", waiting.status_ind);
			// Until approval the names row keeps the old company name and the listing shows no web
			// address.
			Assert.Equal("Sole Traders", merit.scalar("select company_name from names where name_id = @p0", name_id));
			Assert.Equal("", admin.ws_get_business_list(merit.user, merit.password).business_det.Single(b => b.name_id == name_id).web_url);

			// Approval copies the pending changes into the name and listing and sets status "A".
			Assert.Equal(0, admin.ws_approve_bus_dir_changes(merit.user, merit.password, name_id).ws_status);
			Assert.Equal("Sole Traders Cafe", merit.scalar("select company_name from names where name_id = @p0", name_id));
			bus_list_dets listed = admin.ws_get_business_list(merit.user, merit.password).business_det.Single(b => b.name_id == name_id);
			Assert.Equal("http://sole.d25", listed.web_url);
			Assert.Equal("A", listed.status_ind);
			// Approval sends a notification to the business's email address.
			Assert.Equal("sole@d25.test", merit.scalar("select sent_to from notification where name_id = @p0", name_id));

			// A second approval has nothing pending and is refused with a message naming the
			// business.
			Assert.Equal("No changes wait for approval for business: " + name_id, admin.ws_approve_bus_dir_changes(merit.user, merit.password, name_id).ws_message);
			Assert.Equal(-1, admin.ws_approve_bus_dir_changes(merit.user, "wrong", name_id).ws_status);
		}

		[Fact]
		public void business_joins_from_the_portal_once_approved_and_can_withdraw()
		{
			// The portal user's own name becomes the business, so the name id returned here is the
			// entry's key.
			int name_id = directories_tests.portal_user("d25shop", "Shopkeeper");
			PBWS__ws_portal portal = new PBWS__ws_portal();
			bus_dir_input input = new bus_dir_input { bus_name = "Corner Shop", bus_telephone = "555 125", bus_work = "555 225", bus_heard = "Radio",
				bus_house_no = "25", bus_street_name = "Dee", bus_street_type = "St", bus_suburb = "Deeville", bus_postcode = "3025" };
			business_details listing = new business_details { po_addr_1 = "PO Box 125", pay_cash = "Y" };
			// Mode "A" from the portal adds the business, taking its name and address from input
			// and its listing details from listing.
			Assert.Equal(0, portal.ws_maint_business_directory("d25shop", "pw", input, "A", "", listing).ws_status);
			Assert.Equal("Already in the business directory: " + name_id, portal.ws_maint_business_directory("d25shop", "pw", input, "A", "", listing).ws_message);

			// Portal additions wait with status "P" until approved.
			Assert.Equal("P", admin.ws_get_business_details(merit.user, merit.password, name_id).status_ind);
			// The address from the input is linked to the name through name_address.
			Assert.Equal("Dee", merit.scalar("select a.street_name from name_address n join address a on a.address_id = n.address_id where n.name_id = @p0", name_id));
			Assert.Equal(0, admin.ws_approve_bus_dir_changes(merit.user, merit.password, name_id).ws_status);
			business_details approved = admin.ws_get_business_details(merit.user, merit.password, name_id);
			Assert.Equal("A", approved.status_ind);
			Assert.Equal("Corner Shop", approved.company_name);
			Assert.Equal("PO Box 125", approved.po_addr_1);

			Assert.Equal("Unknown mode: X", portal.ws_maint_business_directory("d25shop", "pw", input, "X", "", listing).ws_message);
			// Mode "C" with "W" withdraws the business, leaving status "W".
			Assert.Equal(0, portal.ws_maint_business_directory("d25shop", "pw", input, "C", "W", listing).ws_status);
			Assert.Equal("W", admin.ws_get_business_details(merit.user, merit.password, name_id).status_ind);
		}

		[Fact]
		public void categories_are_listed_current_or_all()
		{
			// With "N" every category is listed, including D25OLD.
			Assert.Contains(admin.ws_get_business_category(merit.user, merit.password, "", "N").bus_categories, c => c.bus_cat_code == "D25OLD");
			Assert.DoesNotContain(admin.ws_get_business_category(merit.user, merit.password, "", "Y").bus_categories, c => c.bus_cat_code == "D25OLD");
			// Given a code, only that category is returned, with its second level name "Cafes".
			Assert.Equal("Cafes", admin.ws_get_business_category(merit.user, merit.password, "D25CAFE", "Y").bus_categories.Single().bus_cat_level2);
			Assert.Equal("Unknown business category: D25NONE", admin.ws_get_business_category(merit.user, merit.password, "D25NONE", "Y").ws_message);
		}

		[Fact]
		public void saved_subscriptions_replace_the_old_ones()
		{
			merit.sql("insert into newsletter values ('D25A', 'D25 Arts news', 'Y'), ('D25B', 'D25 Business news', 'Y'), ('D25C', 'D25 Council news', 'Y')");
			// Builds one newsletter entry from an id and a "Y" or "N" flag.
			Func<string, string, newsletter_det> list = (id, ind) => new newsletter_det { newsletter_id = id, subcribed_ind = ind };
			// The first save subscribes to A and B; the second then turns A off and adds C.
			admin.ws_save_subscriptions(merit.user, merit.password, new mailing_lists { email_address = "reader@d25.test", newsletters = new[] { list("D25A", "Y"), list("D25B", "Y") } });
			Assert.Equal(0, admin.ws_save_subscriptions(merit.user, merit.password, new mailing_lists { email_address = "reader@d25.test",
				newsletters = new[] { list("D25A", "N"), list("D25B", "Y"), list("D25C", "Y") } }).ws_status);

			mailing_lists saved = admin.ws_get_subscriptions(merit.user, merit.password, "reader@d25.test");
			// The saved set is B and C, so each save replaces the previous one rather than merging
			// with it.
			Assert.Equal(new[] { "D25B", "D25C" }, saved.newsletters.Where(n => n.subcribed_ind == "Y").Select(n => n.newsletter_id));
			// A is still listed for the address, marked "N".
			Assert.Equal("N", saved.newsletters.Single(n => n.newsletter_id == "D25A").subcribed_ind);
			Assert.Equal(new[] { "D25B", "D25C" }, admin.ws_get_subscription_list(merit.user, merit.password).subscriptions.Where(s => s.email_address == "reader@d25.test").Select(s => s.newsletter_id));

			Assert.Equal("Unknown mailing list: D25X", admin.ws_save_subscriptions(merit.user, merit.password, new mailing_lists { email_address = "reader@d25.test", newsletters = new[] { list("D25X", "Y") } }).ws_message);
			Assert.Equal("An email address is required", admin.ws_save_subscriptions(merit.user, merit.password, new mailing_lists { email_address = " ", newsletters = new[] { list("D25A", "Y") } }).ws_message);
			// Only the two subscribed rows are stored, and the refused saves changed nothing.
			Assert.Equal(2L, merit.scalar("select count(*) from subscription where email_address = 'reader@d25.test'"));
		}
	}

	[Collection("merit")]
	public class knowledge_tests
	{
		[Fact]
		public void knowledge_is_kept_from_a_request_and_found_by_text_and_srf()
		{
			merit.srf("D25K");
			int request_id = merit.request("D25K", "Knowledge request");
			// Takes the action that merit.request created for the request, so that the knowledge
			// entry can be tied to it.
			int action_id = Convert.ToInt32(merit.scalar("select action_id from action where request_id = @p0", request_id));
			// The outcome set here is what the knowledge entry later reports as the completed
			// action.
			merit.sql("update action set outcome_code = 'DONE' where action_id = @p0", action_id);
			directories_tests.portal_user("d25know", "Knower");
			PBWS__ws_portal portal = new PBWS__ws_portal();

			Assert.Equal(0, portal.ws_add_knowledge("d25know", "pw", "Reset the d25 pump before inspecting", request_id, action_id).ws_status);
			// Text search ignores case: "D25 PUMP" finds "Reset the d25 pump ...".
			knowledge_details found = portal.ws_srch_knowledge("d25know", "pw", "D25 PUMP", "", "", "", 0).knowledge_dets.Single();
			Assert.Equal("D25K", found.service_code);
			Assert.Equal("INSP", found.know_actn_reqd);
			Assert.Equal("DONE", found.know_actn_comp);
			// The creator recorded is the portal user who added the entry.
			Assert.Equal("d25know", found.know_created_by);
			Assert.Single(portal.ws_get_knowledge_details("d25know", "pw", "D25K", "R", "F").knowledge_dets);
			// The same text with a non-matching last filter value finds nothing.
			Assert.Empty(portal.ws_srch_knowledge("d25know", "pw", "d25 pump", "D25K", "R", "OTHER", 0).knowledge_dets);

			// An action id that does not exist is refused by id.
			Assert.Equal("Unknown action: " + (action_id + 1000), portal.ws_add_knowledge("d25know", "pw", "More", request_id, action_id + 1000).ws_message);
			Assert.Equal("Unknown request: -25", portal.ws_add_knowledge("d25know", "pw", "More", -25, 0).ws_message);
			Assert.Equal("The knowledge text is required", portal.ws_add_knowledge("d25know", "pw", " ", request_id, 0).ws_message);
		}

		[Fact]
		public void kbase_article_shows_its_options_srf_links_and_path_and_goes_back()
		{
			merit.srf("D25KB");
			// Step tree: 25001 is the top step (parent 0), with children 25003 (order 1) and 25002
			// (order 2), and 25004 sits under 25002.
			merit.sql("insert into kbase_step (step_no, parent_step, order_no, step_name, top_txt) values (25001, 0, 1, 'D25 Waste', 'Bins and rubbish'), " +
				"(25002, 25001, 2, 'D25 Missed bin', 'Report a missed bin'), (25003, 25001, 1, 'D25 Damaged bin', null), (25004, 25002, 1, 'D25 Street', null)");
			// Links step 25002 to the D25KB code registered above.
			merit.sql("insert into kbase_srf values (25002, 'D25KB', 'R', 'F')");
			PBWS__ws_traveller traveller = new PBWS__ws_traveller();

			// Picking step 0 lists the top-level steps; at the top there is no step to go back to.
			st_rs_kbase_det top = traveller.ws_get_kbase_details(merit.user, merit.password, new st_rs_kbase_det { s_picked_step = 0 });
			Assert.Contains(25001m, top.s_opt_step);
			Assert.Equal("N", top.s_back_ind);

			st_rs_kbase_det waste = traveller.ws_get_kbase_details(merit.user, merit.password, new st_rs_kbase_det { s_picked_step = 25001 });
			Assert.Equal("D25 Waste", waste.s_cur_name);
			// Options follow order_no, not step number: 25003 before 25002.
			Assert.Equal(new[] { 25003m, 25002m }, waste.s_opt_step);
			// The next flag is "Y" only for an option with children: 25002 has 25004 and 25003 has
			// none.
			Assert.Equal(new[] { "N", "Y" }, waste.s_opt_next_ind);

			st_rs_kbase_det missed = traveller.ws_get_kbase_details_v5(merit.user, merit.password, new kbase_det_input { s_picked_step = 25002 });
			Assert.Equal("Report a missed bin", missed.s_top_txt);
			// The selected steps are the path from the top to the picked step, and the count
			// matches its length.
			Assert.Equal(new[] { 25001m, 25002m }, missed.s_selected_steps);
			Assert.Equal(2m, missed.s_array_cnt);
			// Step 25002's link appears as the code and its function name.
			Assert.Equal("D25KB", missed.s_s_code.Single());
			Assert.Equal("D25KB function", missed.s_f_name.Single());

			// BACK from 25002 goes up to its parent 25001.
			st_rs_kbase_det back = traveller.ws_get_kbase_details(merit.user, merit.password, new st_rs_kbase_det { s_operation = "BACK", s_cur_step = 25002 });
			Assert.Equal(25001, back.s_cur_step);
			Assert.Equal("Unknown knowledge base step: 25999", traveller.ws_get_kbase_details_v5(merit.user, merit.password, new kbase_det_input { s_picked_step = 25999 }).ws_message);
			Assert.Equal(-1, traveller.ws_get_kbase_details(merit.user, "wrong", new st_rs_kbase_det()).ws_status);
		}
	}

	/// <summary>
	/// Helpers shared by the test classes above for creating names and portal users.
	/// </summary>
	public static class directories_tests
	{
		public static int name(string company_name)
		{
			// Every name made here has surname "Owner" and the given company name.
			return Convert.ToInt32(merit.scalar("insert into names (surname, company_name) values ('Owner', @p0) returning name_id", company_name));
		}

		// A portal user (password "pw") for a new name; answers the name id.
		public static int portal_user(string user_id, string surname)
		{
			// The surname argument becomes part of the company name; the stored surname stays
			// "Owner".
			int name_id = name(surname + " company");
			// The password is bcrypt-hashed through pgcrypto, as the portal login expects.
			merit.sql("insert into portal_user (user_id, password, name_id) values (@p0, crypt('pw', gen_salt('bf')), @p1)", user_id, name_id);
			return name_id;
		}
	}
}
