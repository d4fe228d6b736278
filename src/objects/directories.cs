/*
 * Web methods over a PostgreSQL database for three areas: business directory administration, a
 * knowledge base that is walked one step at a time, and a community and business directory for
 * portal users with knowledge notes attached to requests. Each public method opens its own
 * merit_db through merit_db.merit() and logs in first, with db.login for officers and
 * db.portal_login for portal users. It then checks its input, returning status -1 with a message
 * on the first failed check, runs its SQL and commits when it writes. business_change is the
 * shared staging table: save_bus_changes fills it from both the officer and the portal side, and
 * ws_approve_bus_dir_changes copies it into business and names and then clears it.
 */
using System;
using System.Data;
using Sybase.PowerBuilder;

namespace torlato
{
	// The business directory: businesses are MERIT names; a business's changes wait in business_change until approved.
	public partial class c__ws_merit_admin
	{
		public const string bus_listing = "po_addr_1, po_addr_2, po_suburb, po_pcode, web_url, service_desc, company_desc, " +
			"category_1, category_2, category_3, category_4, pay_cash, pay_cheque, pay_eftpos, pay_visa, pay_master, pay_amex, pay_bpay, pay_ppal, " +
			"business_logo, ebulletin_ind, search_string";
		public const string bus_name_columns = "company_name, telephone, email_address, surname, given_names, mobile_no";

		/// <summary>
		/// Publishes a business's waiting changes. The listing columns are copied into business and
		/// the name columns into names, status_ind becomes 'A', the change row is removed and the
		/// business is notified.
		/// </summary>
		public c__ws_result ws_approve_bus_dir_changes(PBString user_id, PBString password, PBLong name_id)
		{
			c__ws_result result = new c__ws_result();
			// The using block disposes the db on every return path, including the early status
			// returns.
			using (merit_db db = merit_db.merit())
			{
				// merit_db.status marks the result with -1 and the message and hands it back, so
				// each failed check ends the call at once.
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				if (db.scalar("select name_id from business where name_id = @p0", name_id) == null) return merit_db.status(result, -1, "Unknown business: " + name_id);
				// Without a change row the subqueries below would find nothing, so approval is
				// refused here instead.
				if (db.scalar("select name_id from business_change where name_id = @p0", name_id) == null) return merit_db.status(result, -1, "No changes wait for approval for business: " + name_id);
				// A row-valued update copies all listing columns from the single business_change
				// row in one statement, so business gets the whole waiting listing at once.
				db.execute("update business set (" + bus_listing + ") = (select " + bus_listing + " from business_change where name_id = @p0), status_ind = 'A' where name_id = @p0", name_id);
				db.execute("update names set (" + bus_name_columns + ") = (select " + bus_name_columns + " from business_change where name_id = @p0) where name_id = @p0", name_id);
				// The delete must follow both copies, because both updates read their values from
				// this row.
				db.execute("delete from business_change where name_id = @p0", name_id);
				// The name id is passed as text. The notification is written before the commit, so
				// it is part of the same unit of work as the approval.
				db.notify(0, 0, "C", ((int)name_id).ToString(), "Business directory entry approved",
					"The changes to your business directory entry have been approved and are now published.", "Business directory changes approved");
				db.commit();
			}
			return result;
		}

		// The business's details: its changes waiting for approval where there are some, and its name's current details as old_*.
		public c__business_details ws_get_business_details(PBString user_id, PBString password, PBLong name_id)
		{
			// The result is filled in up to four passes, and each later retrieve sets the fields
			// whose names match its columns.
			c__business_details result = new c__business_details();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// retrieve answers false when no row matches, which here means the name is not in
				// business. The names columns appear twice: once under their own names, which a
				// waiting change may replace, and once as old_*, which keep the current values.
				// user_id is the lowest portal user id linked to the name, or null when there is
				// none.
				if (!db.retrieve(result, "select b.*, n.company_name, n.telephone, n.email_address, n.surname, n.given_names, n.mobile_no, " +
					"n.company_name as old_company_name, n.telephone as old_telephone, n.email_address as old_email_address, " +
					"(select min(u.user_id) from portal_user u where u.name_id = b.name_id) as user_id " +
					"from business b join names n on n.name_id = b.name_id where b.name_id = @p0", name_id))
					return merit_db.status(result, -1, "Unknown business: " + name_id);
				// Where a change row exists, its columns take the place of the same-named values
				// read above; with no change row nothing is replaced.
				db.retrieve(result, "select * from business_change where name_id = @p0", name_id);
				// concat_ws skips nulls, so levels 'Trade', 'Building' and null give 'Trade -
				// Building'.
				string category = "(select concat_ws(' - ', bus_cat_level1, bus_cat_level2, bus_cat_level3) from bus_category where bus_cat_code = ";
				// The four category codes are read after the overlay, so the descriptions match
				// the waiting categories when there are any. A code with no bus_category row gives
				// a null description.
				db.retrieve(result, "select " + category + "@p0) as cat_1_string, " + category + "@p1) as cat_2_string, " + category + "@p2) as cat_3_string, " +
					category + "@p3) as cat_4_string", result.category_1, result.category_2, result.category_3, result.category_4);
			}
			return result;
		}

		/// <summary>
		/// Every subscription with its mailing list's name and active flag, ordered by list name
		/// and then address.
		/// </summary>
		public c__subscription_list ws_get_subscription_list(PBString user_id, PBString password)
		{
			c__subscription_list result = new c__subscription_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				db.retrieve(result.subscriptions, "select s.newsletter_id, n.newsletter_name, s.email_address, n.active_ind from subscription s " +
					"join newsletter n on n.newsletter_id = s.newsletter_id order by n.newsletter_name, s.email_address");
			}
			return result;
		}

		/// <summary>
		/// All businesses in the directory with their names' contact details, ordered by company
		/// name and then name id.
		/// </summary>
		public c__business_list ws_get_business_list(PBString user_id, PBString password)
		{
			c__business_list result = new c__business_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				db.retrieve(result.business_det, "select b.name_id, b.status_ind, b.po_suburb, b.web_url, b.category_1, n.email_address, n.telephone, n.company_name " +
					"from business b join names n on n.name_id = b.name_id order by n.company_name, b.name_id");
			}
			return result;
		}

		// The active mailing lists, each marked with whether the address is subscribed.
		public c__mailing_lists ws_get_subscriptions(PBString user_id, PBString password, PBString email_address)
		{
			c__mailing_lists result = new c__mailing_lists();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// The address is echoed back so the caller can send the same structure to
				// ws_save_subscriptions.
				result.email_address = email_address;
				// The address is matched in the join condition, not in the where clause, so every
				// active list still comes back, with 'N' where the address has no subscription
				// row.
				db.retrieve(result.newsletters, "select n.newsletter_id, n.newsletter_name, case when s.email_address is null then 'N' else 'Y' end as subcribed_ind " +
					"from newsletter n left join subscription s on s.newsletter_id = n.newsletter_id and s.email_address = @p0 " +
					"where n.active_ind = 'Y' order by n.newsletter_name", email_address);
			}
			return result;
		}

		// The address's subscriptions become the mailing lists marked subscribed, replacing the ones it had.
		public c__ws_result ws_save_subscriptions(PBString user_id, PBString password, c__mailing_lists sub_list)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// A blank or space-only address is refused before anything is deleted.
				if (((string)sub_list.email_address).Trim() == "") return merit_db.status(result, -1, "An email address is required");
				// All of the address's subscriptions are removed first, and then only the lists
				// marked 'Y' are inserted again, so an unmarked or missing list ends up
				// unsubscribed.
				db.execute("delete from subscription where email_address = @p0", sub_list.email_address);
				// PowerBuilder arrays are 1-based, so the loop runs from 1 to GetSize().
				for (int i = 1; i <= sub_list.newsletters.GetSize(); i++)
				{
					c__newsletter_det newsletter = (c__newsletter_det)sub_list.newsletters[i];
					// Any value other than exactly "Y" counts as not subscribed.
					if ((string)newsletter.subcribed_ind != "Y") continue;
					// Each list marked 'Y' must exist in newsletter before its subscription row is
					// written.
					if (db.scalar("select newsletter_id from newsletter where newsletter_id = @p0", newsletter.newsletter_id) == null)
						return merit_db.status(result, -1, "Unknown mailing list: " + newsletter.newsletter_id);
					db.execute("insert into subscription (email_address, newsletter_id) values (@p0, @p1)", sub_list.email_address, newsletter.newsletter_id);
				}
				db.commit();
			}
			return result;
		}

		/// <summary>
		/// An officer's save goes to business_change as waiting changes; ws_approve_bus_dir_changes
		/// publishes it later.
		/// </summary>
		public c__ws_result ws_save_business_details(PBString user_id, PBString password, c__business_details bus_det)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				if (db.scalar("select name_id from business where name_id = @p0", bus_det.name_id) == null) return merit_db.status(result, -1, "Unknown business: " + bus_det.name_id);
				// bus_det.name_id is the business whose change row is replaced.
				save_bus_changes(db, bus_det.name_id, bus_det);
				db.commit();
			}
			return result;
		}

		// Keeps the business's details as its changes waiting for approval (replacing any waiting before).
		public static void save_bus_changes(merit_db db, int name_id, c__business_details d)
		{
			// At most one change row is kept per business: the old one is deleted before the new
			// one is inserted.
			db.execute("delete from business_change where name_id = @p0", name_id);
			// There are 29 parameters: @p0 is name_id, @p1 to @p22 follow bus_listing and @p23 to
			// @p28 follow bus_name_columns, so the argument list must keep exactly the order of
			// those two constants.
			db.execute("insert into business_change (name_id, " + bus_listing + ", " + bus_name_columns + ") values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, " +
				"@p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25, @p26, @p27, @p28)", name_id,
				d.po_addr_1, d.po_addr_2, d.po_suburb, d.po_pcode, d.web_url, d.service_desc, d.company_desc, d.category_1, d.category_2, d.category_3, d.category_4,
				d.pay_cash, d.pay_cheque, d.pay_eftpos, d.pay_visa, d.pay_master, d.pay_amex, d.pay_bpay, d.pay_ppal, d.business_logo, d.ebulletin_ind, d.search_string,
				d.company_name, d.telephone, d.email_address, d.surname, d.given_names, d.mobile_no);
			// Marks the business as changed. A business still pending ('P', from a portal sign-up)
			// keeps 'P': an approved 'A' business becomes 'C', a 'P' one stays 'P', and both turn
			// 'A' on approval.
			db.execute("update business set status_ind = 'C' where name_id = @p0 and status_ind <> 'P'", name_id);
		}

		/// <summary>
		/// An empty business_category_code lists every category, and current_only "Y" keeps only
		/// the active ones; any other value of current_only keeps inactive categories too.
		/// </summary>
		public c__bus_category_list ws_get_business_category(PBString user_id, PBString password, PBString business_category_code, PBString current_only)
		{
			c__bus_category_list result = new c__bus_category_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// A code that is given must exist, so an unknown code is reported instead of
				// returning an empty list.
				if ((string)business_category_code != "" && db.scalar("select bus_cat_code from bus_category where bus_cat_code = @p0", business_category_code) == null)
					return merit_db.status(result, -1, "Unknown business category: " + business_category_code);
				// The '' and 'Y' tests inside the SQL make each filter optional. For example, code
				// '' with current_only 'Y' returns all active categories, ordered by their three
				// levels.
				db.retrieve(result.bus_categories, "select * from bus_category where (@p0 = '' or bus_cat_code = @p0) and (@p1 <> 'Y' or active_ind = 'Y') " +
					"order by bus_cat_level1, bus_cat_level2, bus_cat_level3", business_category_code, current_only);
			}
			return result;
		}

		// An officer puts a MERIT name in the business directory (published at once) and gives it its portal user id.
		public c__ws_result ws_create_bus_dir_entry(PBString user_id, PBString password, PBLong name_id, PBString bus_user_id, PBString bus_password, PBString bus_heard, PBString bus_addr_1, PBString bus_addr_2, PBString bus_suburb, PBString bus_postcode)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// The name must exist and must not already be in business; the user id must be
				// non-blank and not yet used in portal_user.
				if (db.scalar("select name_id from names where name_id = @p0", name_id) == null) return merit_db.status(result, -1, "Unknown name: " + name_id);
				if (db.scalar("select name_id from business where name_id = @p0", name_id) != null) return merit_db.status(result, -1, "Already in the business directory: " + name_id);
				if (((string)bus_user_id).Trim() == "") return merit_db.status(result, -1, "A user id is required");
				if (db.scalar("select user_id from portal_user where user_id = @p0", bus_user_id) != null) return merit_db.status(result, -1, "User id already in use: " + bus_user_id);
				// The password is stored as a pgcrypto crypt hash with a bcrypt ('bf') salt, so it
				// is never written as plain text.
				db.execute("insert into portal_user (user_id, password, name_id) values (@p0, crypt(@p1, gen_salt('bf')), @p2)", bus_user_id, bus_password, name_id);
				// The entry is inserted with status 'A' and no business_change row, so it is
				// published without approval. Only the postal address and bus_heard are set; the
				// other listing columns are left to their defaults.
				db.execute("insert into business (name_id, status_ind, bus_heard, po_addr_1, po_addr_2, po_suburb, po_pcode) values (@p0, 'A', @p1, @p2, @p3, @p4, @p5)",
					name_id, bus_heard, bus_addr_1, bus_addr_2, bus_suburb, bus_postcode);
				db.commit();
				// The name id is set only after the commit, so it comes back only when the entry
				// was saved.
				result.name_id = name_id;
			}
			return result;
		}
	}

	// The knowledge base: articles under step 0 (the top), each with its options (the articles under it) and SRF links.
	public partial class c__ws_traveller
	{
		/// <summary>
		/// Takes the knowledge-base request in c__st_rs_kbase_det and echoes it back through kbase.
		/// </summary>
		public c__st_rs_kbase_det ws_get_kbase_details(PBString user_id, PBString password, c__st_rs_kbase_det kbase_det)
		{
			c__st_rs_kbase_det result = new c__st_rs_kbase_det();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				return kbase(db, result, kbase_det.s_operation, kbase_det.s_mode, kbase_det.s_picked_step, kbase_det.s_cur_step);
			}
		}

		/// <summary>
		/// The same as ws_get_kbase_details, but the request arrives as c__kbase_det_input.
		/// </summary>
		public c__st_rs_kbase_det ws_get_kbase_details_v5(PBString user_id, PBString password, c__kbase_det_input kbase_det)
		{
			c__st_rs_kbase_det result = new c__st_rs_kbase_det();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				return kbase(db, result, kbase_det.s_operation, kbase_det.s_mode, kbase_det.s_picked_step, kbase_det.s_cur_step);
			}
		}

		// The picked article, or with operation "BACK" the article above the current one; s_selected_steps is its path from the top.
		private static c__st_rs_kbase_det kbase(merit_db db, c__st_rs_kbase_det result, PBString operation, PBString mode, PBDecimal picked_step, PBLong cur_step)
		{
			// The request fields are echoed into the result before any lookup, so they come back
			// even when the step is unknown.
			result.s_operation = operation;
			result.s_mode = mode;
			result.s_picked_step = picked_step;
			// Casting the decimal to int drops any fraction, so 4.0 gives step 4.
			int step = (int)(decimal)picked_step;
			// "BACK" moves to the parent of cur_step. A step that is missing or has a null parent
			// turns into 0, the top. For example, if cur_step 12 has parent 5, the page shown is
			// 5.
			if ((string)operation == "BACK") step = Convert.ToInt32(db.scalar("select parent_step from kbase_step where step_no = @p0", cur_step) ?? 0);
			// Step 0 has no row of its own to read, so only a non-zero step is looked up, and an
			// unknown non-zero step ends the call with -1.
			if (step != 0 && !db.retrieve(result, "select step_no as s_cur_step, step_name as s_cur_name, head_txt as s_head_txt, top_txt as s_top_txt, " +
				"bottom_txt as s_bottom_txt, url as s_cur_url, doc as s_cur_doc, parent_step as s_prev_step from kbase_step where step_no = @p0", step))
				return merit_db.status(result, -1, "Unknown knowledge base step: " + step);
			// Only the top level, step 0, has no way back.
			result.s_back_ind = step == 0 ? "N" : "Y";
			// The five option queries share this tail, with the same parent and order, so index i
			// of s_opt_step, s_opt_txt, s_opt_url, s_opt_doc and s_opt_next_ind describes the same
			// child article.
			string options = " from kbase_step o where o.parent_step = @p0 order by o.order_no, o.step_no";
			db.retrieve(result.s_opt_step, "select o.step_no" + options, step);
			db.retrieve(result.s_opt_txt, "select o.step_name" + options, step);
			db.retrieve(result.s_opt_url, "select o.url" + options, step);
			db.retrieve(result.s_opt_doc, "select o.doc" + options, step);
			// An option gets 'Y' when it has children of its own, so the client knows whether
			// picking it leads further down.
			db.retrieve(result.s_opt_next_ind, "select case when exists (select 1 from kbase_step c where c.parent_step = o.step_no) then 'Y' else 'N' end" + options, step);
			// The page itself offers a next step when it has any options.
			result.s_next_ind = result.s_opt_step.GetSize() > 0 ? "Y" : "N";
			// Links are joined to their service, request and function names. A link whose codes
			// miss any of the three type tables is left out. The six lists share this tail, so
			// index i refers to the same link in each.
			string links = " from kbase_srf k join service_type s on s.service_code = k.service_code " +
				"join request_type r on r.service_code = k.service_code and r.request_code = k.request_code " +
				"join function_type f on f.service_code = k.service_code and f.request_code = k.request_code and f.function_code = k.function_code " +
				"where k.step_no = @p0 order by s.service_name, r.request_name, f.function_name";
			db.retrieve(result.s_s_code, "select k.service_code" + links, step);
			db.retrieve(result.s_r_code, "select k.request_code" + links, step);
			db.retrieve(result.s_f_code, "select k.function_code" + links, step);
			db.retrieve(result.s_s_name, "select s.service_name" + links, step);
			db.retrieve(result.s_r_name, "select r.request_name" + links, step);
			db.retrieve(result.s_f_name, "select f.function_name" + links, step);
			// The recursive query walks up through parent_step and gives each ancestor a greater
			// depth. Ordering by depth descending puts the topmost article first and the current
			// step last. For example, if step 7 has parent 3 and 3 has parent 0, with no row for
			// 0, the path is 3, 7.
			db.retrieve(result.s_selected_steps, "with recursive p as (select step_no, parent_step, 0 as depth from kbase_step where step_no = @p0 " +
				"union all select k.step_no, k.parent_step, p.depth + 1 from kbase_step k join p on k.step_no = p.parent_step) select step_no from p order by depth desc", step);
			// s_array_cnt is the number of steps in that path.
			result.s_array_cnt = result.s_selected_steps.GetSize();
			return result;
		}
	}

	// The community directory (entries kept in versions by cd_status: 'A' approved, 'P' waiting for approval), the business's
	// own directory changes, and the knowledge kept from requests.
	public partial class c__ws_portal
	{
		private const string com_dir_columns = "organisation_name, service_name, organise_type, audience_type, list_desc, hrs_of_op, loc_addr_txt, " +
			"locality_code, po_addr_ind, po_addr_txt, facebook_txt, twitter_txt, contact_name, position_txt, email_addr, phone_no, mobile_no, fax_no, " +
			"service_area, free_ind, service_amt, service_cost, referral_desc, eligibility_desc, waiting_list_ind, volunteer_op_ind, wchair_acc_ind, " +
			"pub_trans_acc_ind, affiliate_txt, agm_desc, more_info_desc, comment_txt, meet_addr_ind, meet_addr_txt, website_txt, involvement";

		/// <summary>
		/// Shared select for reading entries. The left joins turn the organisation, audience and
		/// locality codes into names and give null when a code has no match. The four indicators
		/// become 'Yes' for 'Y', 'No' for 'N' and null for anything else.
		/// </summary>
		private const string com_dir_select = "select d.*, o.code_desc as org_type_name, a.code_desc as audience_name, l.locality_name, " +
			"d.service_area as serv_area_name, case d.waiting_list_ind when 'Y' then 'Yes' when 'N' then 'No' end as waiting_list_txt, " +
			"case d.wchair_acc_ind when 'Y' then 'Yes' when 'N' then 'No' end as wchair_txt, " +
			"case d.pub_trans_acc_ind when 'Y' then 'Yes' when 'N' then 'No' end as pub_trans_txt, " +
			"case d.volunteer_op_ind when 'Y' then 'Yes' when 'N' then 'No' end as volunteer_txt " +
			"from com_directory d left join com_dir_code o on o.code_type = 'ORGANISATION' and o.code_code = d.organise_type " +
			"left join com_dir_code a on a.code_type = 'AUDIENCE' and a.code_code = d.audience_type left join locality l on l.locality_code = d.locality_code";

		// Keywords of a category, or all of them when none is given.
		public c__com_directory_keyword_list ws_get_community_dir_keywords(PBString user_id, PBString password, PBString category_code)
		{
			c__com_directory_keyword_list result = new c__com_directory_keyword_list();
			using (merit_db db = merit_db.merit())
			{
				// Portal methods log in with portal_login; the keywords are then ordered by word.
				if (!db.portal_login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// A category is checked only when one is given; an empty code lists the keywords
				// of every category.
				if ((string)category_code != "" && db.scalar("select code_code from com_dir_code where code_type = 'CATEGORY' and code_code = @p0", category_code) == null)
					return merit_db.status(result, -1, "Unknown category: " + category_code);
				db.retrieve(result.com_dir_keyword_dets, "select com_keyword_id, com_keyword_cat_code, com_keyword from com_dir_keyword " +
					"where (@p0 = '' or com_keyword_cat_code = @p0) order by com_keyword", category_code);
			}
			return result;
		}

		public c__com_directory_list ws_get_community_dir_codes(PBString user_id, PBString password)
		{
			c__com_directory_list result = new c__com_directory_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.portal_login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// One query serves the four code types, with the type passed as @p0.
				string codes = "select code_desc, code_code, code_type from com_dir_code where code_type = @p0 order by code_desc";
				db.retrieve(result.category_list, codes, "CATEGORY");
				db.retrieve(result.audience_list, codes, "AUDIENCE");
				db.retrieve(result.organisation_list, codes, "ORGANISATION");
				db.retrieve(result.languages_list, codes, "LANGUAGE");
				// Only active facilities are listed. The address is left-joined, so a facility
				// with no address still appears with null address fields.
				db.retrieve(result.facility_list, "select f.facility_id, f.facility_name, f.facility_desc, f.facility_no, f.facility_type, f.address_id, a.house_number, " +
					"a.house_suffix, a.street_name, a.street_type, a.locality, a.postcode, f.active_ind from facility f " +
					"left join address a on a.address_id = f.address_id where f.active_ind = 'Y' order by f.facility_name");
				db.retrieve(result.locality_list, "select locality_code, locality_name, postcode from locality order by locality_name");
			}
			return result;
		}

		// mode "A" adds an entry (ws_message answers its guid), "C" changes one; act_type "W" withdraws it, else the entry is
		// saved as the version its cd_status says: "A" approved (published, replacing any change waiting), else waiting for approval.
		public c__ws_result ws_maint_community_directory(PBString user_id, PBString password, c__com_directory_input com_dir_input, PBString mode, PBString act_type)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.portal_login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				string guid = com_dir_input.com_dir_guid;
				// An entry may have two rows, approved 'A' and waiting 'P', so limit 1 simply asks
				// whether any version exists.
				bool exists = db.scalar("select com_dir_guid from com_directory where com_dir_guid = @p0 limit 1", guid) != null;
				// The checks run in order: the mode must be "A" or "C", "A" needs a new guid, and
				// "C" or a withdrawal needs an existing one.
				if ((string)mode != "A" && (string)mode != "C") return merit_db.status(result, -1, "Unknown mode: " + mode);
				if ((string)mode == "A" && exists) return merit_db.status(result, -1, "Community directory entry already exists: " + guid);
				if (((string)mode == "C" || (string)act_type == "W") && !exists) return merit_db.status(result, -1, "Unknown community directory entry: " + guid);
				// Withdrawal sets finalised_ind on every version of the entry, which keeps it out
				// of ws_community_dir_srch.
				if ((string)act_type == "W")
					db.execute("update com_directory set finalised_ind = 'Y' where com_dir_guid = @p0", guid);
				else
				{
					// A new guid is made only when none was sent.
					if (guid == "") guid = Guid.NewGuid().ToString();
					// Any cd_status other than exactly "A" is saved as 'P', waiting for approval.
					save_com_dir(db, com_dir_input, guid, (string)com_dir_input.cd_status == "A" ? "A" : "P");
					if ((string)mode == "A") result.ws_message = guid;
				}
				db.commit();
			}
			return result;
		}

		private static void save_com_dir(merit_db db, c__com_directory_input d, string guid, string cd_status)
		{
			// Saving 'A' deletes both the waiting version and the old approved one, so the
			// approval replaces any waiting change. Saving 'P' deletes only the waiting version
			// and leaves the published one as it is.
			db.execute("delete from com_directory where com_dir_guid = @p0 and (cd_status = 'P' or cd_status = @p1)", guid, cd_status);
			db.execute("insert into com_directory (com_dir_guid, cd_status, name_id, " + com_dir_columns + ") values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, " +
				"@p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25, @p26, @p27, @p28, @p29, @p30, @p31, @p32, " +
				"@p33, @p34, @p35, @p36, @p37, @p38)", guid, cd_status, db.name_id,
				d.organisation_name, d.service_name, d.organise_type, d.audience_type, d.list_desc, d.hrs_of_op, d.loc_addr_txt, d.locality_code, d.po_addr_ind,
				d.po_addr_txt, d.facebook_txt, d.twitter_txt, d.contact_name, d.position_txt, d.email_addr, d.phone_no, d.mobile_no, d.fax_no, d.service_area,
				d.free_ind, d.service_amt, d.service_cost, d.referral_desc, d.eligibility_desc, d.waiting_list_ind, d.volunteer_op_ind, d.wchair_acc_ind,
				d.pub_trans_acc_ind, d.affiliate_txt, d.agm_desc, d.more_info_desc, d.comment_txt, d.meet_addr_ind, d.meet_addr_txt, d.website_txt, d.involvement);
			// Where the insert conflicts with an existing link row, it is skipped instead of
			// failing the save. This matters when the same category or keyword arrives both in the
			// flat arrays and in cat_key_dets.
			string link = "insert into com_dir_link values (@p0, @p1, @p2, @p3) on conflict do nothing";
			// Links are written with the version's cd_status, so the approved and waiting versions
			// keep separate link sets.
			for (int i = 1; i <= d.category.GetSize(); i++) db.execute(link, guid, cd_status, "CATEGORY", d.category[i]);
			for (int i = 1; i <= d.language.GetSize(); i++) db.execute(link, guid, cd_status, "LANGUAGE", d.language[i]);
			for (int i = 1; i <= d.keywords.GetSize(); i++) db.execute(link, guid, cd_status, "KEYWORD", d.keywords[i]);
			// Each category in cat_key_dets is linked, together with the keywords chosen under it.
			for (int i = 1; i <= d.cat_key_dets.GetSize(); i++)
			{
				c__com_directory_catkey_dets cat_key = (c__com_directory_catkey_dets)d.cat_key_dets[i];
				db.execute(link, guid, cd_status, "CATEGORY", cat_key.category_code);
				for (int k = 1; k <= cat_key.keyword_code.GetSize(); k++) db.execute(link, guid, cd_status, "KEYWORD", cat_key.keyword_code[k]);
			}
			for (int i = 1; i <= d.additional_contacts.GetSize(); i++)
			{
				c__com_directory_contacts c = (c__com_directory_contacts)d.additional_contacts[i];
				// Contacts are numbered from 1 in the order they were sent, and contact_no is what
				// ws_get_community_dir_details sorts by.
				db.execute("insert into com_dir_contact values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)", guid, cd_status, i,
					c.contact_name, c.position_txt, c.email_addr, c.phone_no, c.mobile_no, c.fax_no, c.private_ind, c.active_ind);
			}
		}

		// The entry's version cd_status names; when none is named, the approved one, or in mode "E" (editing) the change waiting if there is one.
		public c__com_directory_details ws_get_community_dir_details(PBString user_id, PBString password, PBString com_dir_guid, PBString mode, PBString cd_status)
		{
			c__com_directory_details result = new c__com_directory_details();
			using (merit_db db = merit_db.merit())
			{
				if (!db.portal_login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				string status = cd_status;
				// An empty cd_status is resolved here. Mode "E" gets 'P' when a waiting row
				// exists; any other case gets 'A'. So editing an entry with a waiting change opens
				// the change, and viewing it shows the published version.
				if (status == "") status = (string)mode == "E" && db.scalar("select cd_status from com_directory where com_dir_guid = @p0 and cd_status = 'P'", com_dir_guid) != null ? "P" : "A";
				// Every later query uses the same status, so the links and contacts come from the
				// same version as the entry.
				if (!db.retrieve(result, com_dir_select + " where d.com_dir_guid = @p0 and d.cd_status = @p1", com_dir_guid, status))
					return merit_db.status(result, -1, "Unknown community directory entry: " + com_dir_guid);
				com_dir_links(db, result.category_code, result.category, com_dir_guid, status, "CATEGORY", "");
				com_dir_links(db, result.language_code, result.language, com_dir_guid, status, "LANGUAGE", "");
				com_dir_links(db, result.keywords_code, result.keywords, com_dir_guid, status, "KEYWORD", "");
				db.retrieve(result.additional_contacts, "select * from com_dir_contact where com_dir_guid = @p0 and cd_status = @p1 order by contact_no", com_dir_guid, status);
				// Each linked category is matched with the keywords that belong to it. Both come
				// from the lists filled just above, so entry i of cat_key_dets pairs with category
				// i.
				for (int i = 1; i <= result.category_code.GetSize(); i++)
				{
					c__com_directory_catkey_dets cat_key = (c__com_directory_catkey_dets)result.cat_key_dets[i];
					cat_key.category_code = (PBString)result.category_code[i];
					cat_key.category_name = (PBString)result.category[i];
					com_dir_links(db, cat_key.keyword_code, cat_key.keyword_name, com_dir_guid, status, "KEYWORD", cat_key.category_code);
					result.cat_key_dets[i] = cat_key;
				}
			}
			return result;
		}

		// The codes and names of a version's links of a type (keywords: of the category, when one is given).
		private static void com_dir_links(merit_db db, PBArray codes, PBArray names, string guid, string cd_status, string link_type, string category_code)
		{
			// A category or language name comes from com_dir_code, and a keyword name comes from
			// the keyword's own word. With a category_code given, only keywords of that category
			// pass. "order by 2" sorts by the name.
			DataTable rows = db.select("select l.link_code, coalesce(c.code_desc, k.com_keyword) from com_dir_link l " +
				"left join com_dir_code c on c.code_type = l.link_type and c.code_code = l.link_code " +
				"left join com_dir_keyword k on l.link_type = 'KEYWORD' and k.com_keyword_id = l.link_code " +
				"where l.com_dir_guid = @p0 and l.cd_status = @p1 and l.link_type = @p2 and (@p3 = '' or k.com_keyword_cat_code = @p3) order by 2", guid, cd_status, link_type, category_code);
			// DataTable rows start at 0 and PowerBuilder arrays start at 1, so row i - 1 goes into
			// slot i.
			for (int i = 1; i <= rows.Rows.Count; i++)
			{
				codes[i] = (PBString)Convert.ToString(rows.Rows[i - 1][0]);
				names[i] = (PBString)Convert.ToString(rows.Rows[i - 1][1]);
			}
		}

		// The approved entries, not withdrawn, matching each criterion given: text in the names or description, suburb,
		// category, keyword (its id or part of its word) and audience.
		public c__com_directory_srch_list ws_community_dir_srch(PBString user_id, PBString password, c__com_directory_srch_input srch_param)
		{
			c__com_directory_srch_list result = new c__com_directory_srch_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.portal_login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// Correlated link test, shared by the category and keyword filters and tied to the
				// same version as the entry.
				string link = "select 1 from com_dir_link l where l.com_dir_guid = d.com_dir_guid and l.cd_status = d.cd_status";
				// Only approved, unwithdrawn entries are searched. An empty filter matches
				// anything: '%' || '' || '%' matches any text that is not null. Suburb uses ilike
				// without wildcards, so it matches the whole code regardless of case. The keyword
				// filter accepts the exact id or part of the word; for example, "yout" matches the
				// keyword "Youth".
				db.retrieve(result.com_dir_dets, com_dir_select + " where d.cd_status = 'A' and d.finalised_ind = 'N' " +
					"and (d.organisation_name ilike '%' || @p0 || '%' or d.service_name ilike '%' || @p0 || '%' or d.list_desc ilike '%' || @p0 || '%') " +
					"and (@p1 = '' or d.locality_code ilike @p1) " +
					"and (@p2 = '' or exists (" + link + " and l.link_type = 'CATEGORY' and l.link_code = @p2)) " +
					"and (@p3 = '' or exists (" + link + " and l.link_type = 'KEYWORD' and exists (select 1 from com_dir_keyword k where k.com_keyword_id = l.link_code " +
					"and (k.com_keyword_id = @p3 or k.com_keyword ilike '%' || @p3 || '%')))) " +
					"and (@p4 = '' or d.audience_type = @p4) order by d.organisation_name, d.service_name",
					srch_param.community_name, srch_param.suburb, srch_param.community_category, srch_param.community_keyword, srch_param.audience_type);
			}
			return result;
		}

		// Knowledge from a request (and one of its actions): kept under the request's SRF with the action's step and outcome.
		public c__ws_result ws_add_knowledge(PBString user_id, PBString password, PBString knowledge_txt, PBLong request_id, PBLong action_id)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.portal_login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// The text must be non-blank and the request must exist. An action_id of 0 means
				// no action; any other action must belong to the request.
				if (((string)knowledge_txt).Trim() == "") return merit_db.status(result, -1, "The knowledge text is required");
				if (db.scalar("select request_id from request where request_id = @p0", request_id) == null) return merit_db.status(result, -1, "Unknown request: " + request_id);
				if (action_id != 0 && db.scalar("select action_id from action where action_id = @p0 and request_id = @p1", action_id, request_id) == null)
					return merit_db.status(result, -1, "Unknown action: " + action_id);
				// The row is built by an insert-select from the request. action_id is passed as
				// @p3 and request_id as @p2 to match the argument order. The action is
				// left-joined, so with action_id 0 the action columns are null.
				db.execute("insert into knowledge (helpnotes, note_type, know_created_by, request_id, action_id, know_actn_reqd, know_actn_comp, service_code, request_code, function_code) " +
					"select @p0, 'Knowledge', @p1, r.request_id, a.action_id, a.action_required, a.outcome_code, r.service_code, r.request_code, r.function_code " +
					"from request r left join action a on a.action_id = @p3 where r.request_id = @p2", knowledge_txt, db.user_id, request_id, action_id);
				db.commit();
			}
			return result;
		}

		public c__knowledge_list ws_srch_knowledge(PBString user_id, PBString password, PBString srch_txt, PBString service_code, PBString request_code, PBString function_code, PBLong category_id)
		{
			c__knowledge_list result = new c__knowledge_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.portal_login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// The search arguments go straight to knowledge; empty codes and category 0 leave
				// those filters off.
				knowledge(db, result, srch_txt, service_code, request_code, function_code, category_id);
			}
			return result;
		}

		public c__knowledge_list ws_get_knowledge_details(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code)
		{
			c__knowledge_list result = new c__knowledge_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.portal_login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// An empty search text and category 0 give all knowledge for the SRF codes, newest
				// first.
				knowledge(db, result, "", service_code, request_code, function_code, 0);
			}
			return result;
		}

		// The knowledge whose text holds srch_txt, of the SRF codes and category given (newest first).
		private static void knowledge(merit_db db, c__knowledge_list result, string srch_txt, string service_code, string request_code, string function_code, int category_id)
		{
			// Each empty code or zero category switches its filter off, and an empty srch_txt
			// matches every note whose text is not null. The category is left-joined, so a note
			// with no category still appears with a null category_txt. knowledge_id breaks ties
			// between notes made on the same date.
			db.retrieve(result.knowledge_dets, "select c.category_txt, k.helpnotes, k.know_created_by, k.know_created_date, k.know_actn_reqd, k.know_actn_comp, " +
				"k.service_code, k.request_code, k.function_code, k.note_type from knowledge k left join knowledge_category c on c.category_id = k.category_id " +
				"where k.helpnotes ilike '%' || @p0 || '%' and (@p1 = '' or k.service_code = @p1) and (@p2 = '' or k.request_code = @p2) " +
				"and (@p3 = '' or k.function_code = @p3) and (@p4 = 0 or k.category_id = @p4) order by k.know_created_date desc, k.knowledge_id desc",
				srch_txt, service_code, request_code, function_code, category_id);
		}

		// The business's own directory changes: mode "A" puts the customer's business in the directory (waiting for approval;
		// its name and phones from bus_dir_input, its street address kept as the name's), "C" changes it; either saves the
		// details as changes waiting for approval. act_type "W" withdraws the business from the directory.
		public c__ws_result ws_maint_business_directory(PBString user_id, PBString password, c__bus_dir_input bus_dir_input, PBString mode, PBString act_type, c__business_details bus_dets)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.portal_login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// The business is the logged-in portal user's own name, db.name_id, so a user can
				// only maintain their own entry.
				bool exists = db.scalar("select name_id from business where name_id = @p0", db.name_id) != null;
				if ((string)mode != "A" && (string)mode != "C") return merit_db.status(result, -1, "Unknown mode: " + mode);
				if ((string)mode == "A" && exists) return merit_db.status(result, -1, "Already in the business directory: " + db.name_id);
				if (((string)mode == "C" || (string)act_type == "W") && !exists) return merit_db.status(result, -1, "Unknown business: " + db.name_id);
				if ((string)act_type == "W")
				{
					// Withdrawal marks the business 'W' and drops its waiting change in the same
					// unit of work.
					db.execute("update business set status_ind = 'W' where name_id = @p0", db.name_id);
					db.execute("delete from business_change where name_id = @p0", db.name_id);
				}
				else
				{
					if ((string)mode == "A")
					{
						c__bus_dir_input b = bus_dir_input;
						// A new business starts as 'P'. save_bus_changes leaves 'P' in place, so
						// it waits for ws_approve_bus_dir_changes to set 'A'.
						db.execute("insert into business (name_id, status_ind, bus_heard) values (@p0, 'P', @p1)", db.name_id, b.bus_heard);
						db.execute("update names set work_phone = @p1 where name_id = @p0", db.name_id, b.bus_work);
						// A street address is written only when a street name is given. The new
						// address_id comes back from the insert's returning clause and is linked
						// to the name.
						if ((string)b.bus_street_name != "")
						{
							object address_id = db.scalar("insert into address (house_number, street_name, street_type, locality, postcode) values (@p0, @p1, @p2, @p3, @p4) returning address_id",
								b.bus_house_no, b.bus_street_name, b.bus_street_type, b.bus_suburb, b.bus_postcode);
							db.execute("insert into name_address (name_id, address_id) values (@p0, @p1)", db.name_id, address_id);
						}
						// The name fields from bus_dir_input overwrite those in bus_dets, so the
						// change row carries them into names when the business is approved.
						bus_dets.company_name = b.bus_name;
						bus_dets.telephone = b.bus_telephone;
						bus_dets.mobile_no = b.bus_mobile;
					}
					// Both "A" and "C" end in a waiting change row; a business already 'A' or 'C'
					// becomes 'C'.
					c__ws_merit_admin.save_bus_changes(db, db.name_id, bus_dets);
				}
				db.commit();
			}
			return result;
		}
	}
}
