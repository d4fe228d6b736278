/*
 * Serves the customer portal, plus the officers' list of request categories for the off-line app.
 * A call signs the customer in with portal_login, whose name_id and user_id then limit the queries
 * about the customer's requests, notifications, properties and reminders to their own. It reads
 * into the result or writes, and commits only after every check has passed, so an early return
 * leaves the open transaction to be rolled back on dispose. Registration and password reset need
 * no sign-in: ws_portal_to_register or ws_portal_to_submit, and ws_prep_pw_reset, then
 * ws_portal_pw_reset, which marks the user, then ws_portal_pw_new, which uses that mark once.
 * address_txt, issue_select, not_own and categories are shared by several calls.
 */
using System;
using System.Globalization;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_traveller
	{
		// The request categories of the off-line app, those changed since the timestamp.
		public c__category_list ws_retrieve_categories(PBString user_id, PBString password, PBString app_id, PBDateTime timestamp)
		{
			c__category_list result = new c__category_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// Signs in as an officer rather than a portal customer, and passes an empty group,
				// which categories treats as every group.
				c__ws_portal.categories(db, result.categories, app_id, timestamp, "");
			}
			return result;
		}
	}

	// The customer portal: customers (MERIT names) registered as portal users, who sign in with their user id (their
	// e-mail address) and password, see their requests (those with a request_name row for their name) and send in their own.
	public partial class c__ws_portal
	{
		// An address (a) as one line of text.
		private const string address_txt = "trim(concat_ws(' ', a.house_number, a.street_name, a.street_type, a.locality))";

		// Requests as the portal shows them (portal_issue_det, portal_activity_details).
		private const string issue_select = "select r.request_id, r.input_datetime as input_date, r.due_datetime as due_date, " +
			"case when r.finalised_ind = 'Y' then r.status_datetime end as completed_date, f.function_name as category_desc, r.request_description as description_txt, " +
			"(select " + address_txt + " from request_address ra join address a on a.address_id = ra.address_id where ra.request_id = r.request_id " +
			"and coalesce(ra.address_type, '') <> 'C' order by a.address_id limit 1) as location_txt, r.finalised_ind, s.status_name, s.status_name as status_txt, " +
			"s.resubmit_ind as reopen, case when r.finalised_ind = 'Y' then 'N' else 'Y' end as can_comment, " +
			"(select count(*) from remark m where m.request_id = r.request_id and m.note_class = 'M' and m.active_ind = 'Y') as total_comments from request r " +
			"join function_type f on f.service_code = r.service_code and f.request_code = r.request_code and f.function_code = r.function_code " +
			"join status_type s on s.status_code = r.status_code ";

		public c__login_result of_start_portal(PBString user_id, PBString password)
		{
			c__login_result result = new c__login_result();
			using (merit_db db = merit_db.merit())
			{
				// Portal users are checked against portal_user, not officer; a successful
				// portal_login sets db.user_id and db.name_id, which the query below uses.
				if (!db.portal_login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// Only these four PORTAL settings are copied, each into the result field of the
				// same name.
				merit_db.fill_pairs(result, db.select("select ini_name, ini_data from merit_ini where ini_group = 'PORTAL' and ini_name in ('portal_id', 'site_name', 'url_247', 'url_pozi')"));
				// user_name falls back from the given names and surname, to the company name, to
				// the user id: with both names blank, concat_ws gives an empty string, which
				// nullif turns into null. user_type is 'B' when the name has a business row, else
				// 'C'. customer_address is the portal user's own address, or else the name's
				// address with the lowest id.
				db.retrieve(result, "select u.user_id, n.name_id, n.surname, n.given_names as given_name, n.pref_title, n.mobile_no, n.telephone, " +
					"coalesce(nullif(trim(concat_ws(' ', n.given_names, n.surname)), ''), n.company_name, u.user_id) as user_name, " +
					"case when exists (select 1 from business b where b.name_id = n.name_id) then 'B' else 'C' end as user_type, " +
					"coalesce(u.user_address, (select " + address_txt + " from name_address na join address a on a.address_id = na.address_id " +
					"where na.name_id = n.name_id order by a.address_id limit 1)) as customer_address, q.question_txt as security_question " +
					"from portal_user u join names n on n.name_id = u.name_id left join portal_question q on q.question_no = u.security_question where u.user_id = @p0", db.user_id);
				result.validated = true;
			}
			return result;
		}

		// What the customer was sent: the notifications to their name and the communications ('M' remarks) to them.
		public c__customer_notifications ws_get_portal_notifications(PBString user_id, PBString password)
		{
			c__customer_notifications result = new c__customer_notifications();
			using (merit_db db = merit_db.merit())
			{
				if (!db.portal_login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// Two sources are merged with union all and ordered newest first, note_id breaking
				// ties: notifications sent to the customer's name, and active 'M' remarks that are
				// not incoming, attached to the name or to any request linked to it. The second
				// branch's columns take the names of the first, and the fields are filled by those
				// names; @p0 appears three times but is bound once.
				db.retrieve(result.notify_dets, "select * from (select n.notification_id as note_id, n.request_id, n.action_id, 'Notification' as note_type, n.notify_type, " +
					"n.escalate_time as note_datetime, n.sent_to, n.sent_by as officer, n.subject as description, n.comments as notes, n.reason_sent as reason, n.officer_type, " +
					"'OUT' as in_out, 'notification' as created_from from notification n where n.name_id = @p0 union all select m.note_id, m.request_id, m.action_id, m.note_type, null, " +
					"m.note_datetime, m.sent_to, m.officer, m.description, m.comment, null, null, m.in_out, 'remark' from remark m where m.note_class = 'M' and m.active_ind = 'Y' " +
					"and coalesce(m.in_out, '') <> 'IN' and (m.name_id = @p0 or m.request_id in (select request_id from request_name where name_id = @p0))) x " +
					"order by note_datetime desc, note_id desc", db.name_id);
			}
			return result;
		}

		public c__portal_tile_list ws_portal_tiles(PBString user_id, PBString password, PBString screen)
		{
			c__portal_tile_list result = new c__portal_tile_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.portal_login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// Six parallel arrays are filled by six queries over the same rows, each ordered
				// by tile_no, so that the arrays line up by position; each array takes the first
				// column converted to its element type.
				string tiles = " from portal_tile where screen = @p0 order by tile_no";
				db.retrieve(result.tile_name, "select tile_name" + tiles, screen);
				db.retrieve(result.tile_tip, "select tile_tip" + tiles, screen);
				db.retrieve(result.tile_source, "select tile_source" + tiles, screen);
				db.retrieve(result.tile_icon, "select tile_icon" + tiles, screen);
				db.retrieve(result.tile_color, "select tile_color" + tiles, screen);
				db.retrieve(result.category_group, "select category_group" + tiles, screen);
				// tile_no answers the number of tiles, the length of each array.
				result.tile_no = result.tile_name.GetSize();
			}
			return result;
		}

		// "OK" when the user id may register, else why not.
		public PBString ws_portal_to_register(PBString user_id)
		{
			// Needs no sign-in, since the caller is not registered yet; the database is opened
			// only to look the user id up.
			using (merit_db db = merit_db.merit())
				return not_registrable(db, user_id) ?? "OK";
		}

		// Registers the user id with its password and security question, for the MERIT name with that e-mail address (a new
		// name when there is none); answers "OK" or why not.
		public PBString ws_portal_to_submit(PBString user_id, PBString password, PBInt quest_no, PBString quest_answer)
		{
			using (merit_db db = merit_db.merit())
			{
				// Checks run in order and only the first problem is answered: user id, password,
				// security question number, then answer.
				string refused = not_registrable(db, user_id);
				if (refused != null) return refused;
				if (((string)password).Trim() == "") return "A password is required";
				if (!question_known(db, quest_no)) return "Unknown security question: " + quest_no;
				if (((string)quest_answer).Trim() == "") return "An answer to the security question is required";
				// min over no rows still answers one null row, which scalar turns into null, so
				// the insert runs only when no name has that e-mail address, compared without
				// regard to case. When several names match, the lowest name_id is taken; a new
				// name holds only the e-mail address.
				object name_id = db.scalar("select min(name_id) from names where lower(email_address) = lower(@p0)", user_id) ??
					db.scalar("insert into names (email_address) values (@p0) returning name_id", user_id);
				// The password is stored as a bcrypt hash, the form portal_login checks; the
				// answer is stored as given and compared later by ws_portal_pw_reset.
				db.execute("insert into portal_user (user_id, password, name_id, security_question, security_quest_answer) values (@p0, crypt(@p1, gen_salt('bf')), @p2, @p3, @p4)",
					user_id, password, name_id, quest_no, quest_answer);
				// One commit covers the new name and the portal user, so a failure before it keeps
				// neither.
				db.commit();
			}
			return "OK";
		}

		// Why the user id may not register, or null.
		private static string not_registrable(merit_db db, string user_id)
		{
			// A blank user id is refused before the database is asked.
			if (user_id.Trim() == "") return "A user id is required";
			if (db.scalar("select user_id from portal_user where user_id = @p0", user_id) != null) return "User id already registered: " + user_id;
			return null;
		}

		private static bool question_known(merit_db db, object question_no)
		{
			return db.scalar("select question_no from portal_question where question_no = @p0", question_no) != null;
		}

		// The user's security question, in ws_question.
		public c__portal_pw_reset ws_prep_pw_reset(PBString user_id)
		{
			c__portal_pw_reset result = new c__portal_pw_reset();
			using (merit_db db = merit_db.merit())
			{
				// retrieve is false only when there is no portal_user row; a user whose question
				// number matches no portal_question still gives a row, but its null is skipped by
				// set_field, leaving ws_question as the new structure had it, which the check
				// below treats as no question when empty.
				if (!db.retrieve(result, "select q.question_txt as ws_question from portal_user u left join portal_question q on q.question_no = u.security_question " +
					"where u.user_id = @p0", user_id))
					return merit_db.status(result, -1, "Unknown user id: " + user_id);
				if ((string)result.ws_question == "") return merit_db.status(result, -1, "No security question for user id: " + user_id);
			}
			return result;
		}

		// The right answer (case and spaces around it aside) allows the user one new password (ws_portal_pw_new).
		public c__portal_pw_reset ws_portal_pw_reset(PBString user_id, PBString answer_txt)
		{
			c__portal_pw_reset result = new c__portal_pw_reset();
			using (merit_db db = merit_db.merit())
			{
				// Looking the user up first tells an unknown user id apart from a wrong answer.
				if (db.scalar("select user_id from portal_user where user_id = @p0", user_id) == null) return merit_db.status(result, -1, "Unknown user id: " + user_id);
				// The update matches only when the trimmed answers agree without regard to case
				// and the given answer is not blank, so a stored ' Rex ' accepts 'rex' but an
				// empty answer never matches; no row changed means a wrong answer.
				if (db.execute("update portal_user set pw_reset_ind = 'Y' where user_id = @p0 and lower(trim(security_quest_answer)) = lower(trim(@p1)) and trim(@p1) <> ''",
					user_id, answer_txt) == 0)
					return merit_db.status(result, -1, "Wrong answer to the security question");
				db.commit();
			}
			return result;
		}

		public c__portal_pw_reset ws_portal_pw_new(PBString user_id, PBString new_password)
		{
			c__portal_pw_reset result = new c__portal_pw_reset();
			using (merit_db db = merit_db.merit())
			{
				// pw_reset_ind is 'Y' only after a correct answer in ws_portal_pw_reset, and
				// setting the new password clears it, so each correct answer allows one change.
				object reset = db.scalar("select pw_reset_ind from portal_user where user_id = @p0", user_id);
				if (reset == null) return merit_db.status(result, -1, "Unknown user id: " + user_id);
				if ((string)reset != "Y") return merit_db.status(result, -1, "Answer the security question first");
				if (((string)new_password).Trim() == "") return merit_db.status(result, -1, "A new password is required");
				db.execute("update portal_user set password = crypt(@p1, gen_salt('bf')), pw_reset_ind = 'N' where user_id = @p0", user_id, new_password);
				db.commit();
			}
			return result;
		}

		public c__ws_result ws_update_password(PBString user_id, PBString password, PBString new_password)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.portal_login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				if (((string)new_password).Trim() == "") return merit_db.status(result, -1, "A new password is required");
				// Uses the user id that portal_login accepted; a pending reset from a security
				// answer is cleared along with the new password.
				db.execute("update portal_user set password = crypt(@p1, gen_salt('bf')), pw_reset_ind = 'N' where user_id = @p0", db.user_id, new_password);
				db.commit();
			}
			return result;
		}

		public c__portal_services_list ws_get_portal_services(PBString user_id, PBString password)
		{
			// Services whose list_type is anything but 'L'; ws_get_portal_service_links answers
			// those that are 'L'.
			return services(user_id, password, "list_type <> 'L'");
		}

		public c__portal_services_list ws_get_portal_service_links(PBString user_id, PBString password)
		{
			return services(user_id, password, "list_type = 'L'");
		}

		// The portal's services of the condition.
		private static c__portal_services_list services(string user_id, string password, string condition)
		{
			c__portal_services_list result = new c__portal_services_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.portal_login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// The condition is joined into the SQL text as it is; the two public calls pass
				// fixed conditions. Services are ordered by order_no, then by description.
				db.retrieve(result.portal_services_dets, "select service_id, service_desc, ext_id, prop_type_code from portal_service where " + condition + " order by order_no, service_desc");
			}
			return result;
		}

		// The customer's items of the service: their properties (their name's addresses) or their community directory
		// entries; ext_id, when given, the property number or entry wanted.
		public c__portal_property_list ws_get_portal_services_list(PBString user_id, PBString password, PBString service_id, PBString ext_id, c__pr_assoc_details_input a_assoc_details)
		{
			c__portal_property_list result = new c__portal_property_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.portal_login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// The service's list_type chooses the list: 'P' gives the properties at the
				// addresses of the customer's name, 'D' their community directory entries, and any
				// other type an empty list with no error.
				object list_type = db.scalar("select list_type from portal_service where service_id = @p0", service_id);
				if (list_type == null) return merit_db.status(result, -1, "Unknown service: " + service_id);
				// An empty ext_id matches every item; otherwise only the property number, or below
				// the directory guid, equal to it.
				if ((string)list_type == "P")
					db.retrieve(result.portal_property_dets, "select a.address_id, a.address_ctr, " + address_txt + " as address_txt, a.property_no, 'Y' as active_ind " +
						"from name_address na join address a on a.address_id = na.address_id where na.name_id = @p0 and (@p1 = '' or a.property_no = @p1) order by a.address_id",
						db.name_id, ext_id);
				if ((string)list_type == "D")
					db.retrieve(result.portal_property_dets, "select com_dir_guid as cd_guid, coalesce(service_name, organisation_name) as cd_desc, cd_status, " +
						"case when finalised_ind = 'Y' then 'N' else 'Y' end as active_ind from com_directory where name_id = @p0 and (@p1 = '' or com_dir_guid = @p1) " +
						"order by cd_desc, com_dir_guid, cd_status", db.name_id, ext_id);
				// total_property answers how many items the list holds.
				result.total_property = result.portal_property_dets.GetSize();
			}
			return result;
		}

		public c__category_list ws_portal_categories(PBString user_id, PBString password, PBString app_id, PBDateTime timestamp, PBString category_group)
		{
			c__category_list result = new c__category_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.portal_login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				categories(db, result.categories, app_id, timestamp, category_group);
			}
			return result;
		}

		// The request categories (web_template) for the app changed since the timestamp, of the group when one is given, each
		// with the fields its SRF makes mandatory and its knowledge base article.
		public static void categories(merit_db db, PBArray list, string app_id, DateTime timestamp, string category_group)
		{
			// A template applies when it names no app or names this one, and only templates
			// changed after the timestamp are listed, so an early timestamp gives all of them and
			// a later one the changes since. active_ind is 'Y' only when the function is both
			// web-enabled and active; kbase_id is the lowest knowledge base step for the
			// category's function, or null.
			db.retrieve(list, "select w.category_id, w.category, w.category_desc, w.category_url, w.category_group, w.show_ind, w.bypass, w.payment_amt, " +
				"case when f.wb_ind = 'Y' and f.active_ind = 'Y' then 'Y' else 'N' end as active_ind, (select min(k.step_no) from kbase_srf k " +
				"where k.service_code = w.service_code and k.request_code = w.request_code and k.function_code = w.function_code) as kbase_id from web_template w " +
				"join function_type f on f.service_code = w.service_code and f.request_code = w.request_code and f.function_code = w.function_code " +
				"where (w.app_id is null or w.app_id = @p0) and w.changed_datetime > @p1 and (@p2 = '' or w.category_group = @p2) order by w.category, w.category_id",
				app_id, timestamp, category_group);
			// The array is 1-based; each category costs one more query, for its mandatory fields,
			// found through web_template by category id.
			for (int i = 1; i <= list.GetSize(); i++)
			{
				c__category_det c = (c__category_det)list[i];
				// mand_loc_street_name is 'Y' when either the street name or the location address
				// is mandatory; category_id is passed as text and cast back to an integer in the
				// query.
				db.retrieve(c.category_field_opt, "select m.request_description as mand_description, m.house_no as mand_loc_street_no, " +
					"case when m.street_name = 'Y' or m.location_address = 'Y' then 'Y' else 'N' end as mand_loc_street_name, m.street_type as mand_loc_type_name, " +
					"m.locality as mand_loc_suburb, m.address_description as mand_loc_additional_desc, m.customer_address as mand_cust_street_name, " +
					"m.pref_title as mand_cust_title, m.given_name as mand_cust_givenname, m.surname as mand_cust_surname, m.telephone as mand_phone_no, " +
					"m.work_phone as mand_work_no, m.mobile_no as mand_mobile_no, m.company_name as mand_company, m.email_address as mand_email_address " +
					"from srf_mandatory m join web_template w on w.service_code = m.service_code and w.request_code = m.request_code and w.function_code = m.function_code " +
					"where w.category_id = @p0::integer", (string)c.category_id);
			}
		}

		// Why the caller may not see or add to the request, or null: it is unknown, or not one of theirs.
		private static string not_own(merit_db db, int request_id)
		{
			// Two lookups, so an unknown request and another customer's request get different
			// messages; a request is the customer's when request_name links it to their name.
			if (db.scalar("select request_id from request where request_id = @p0", request_id) == null) return "Unknown request: " + request_id;
			if (db.scalar("select request_id from request_name where request_id = @p0 and name_id = @p1", request_id, db.name_id) == null)
				return "Request " + request_id + " is not one of yours";
			return null;
		}

		// The customer's comment, kept as a communication from them ('M' remark, in_out "IN").
		public c__ws_result ws_add_portal_comment(PBString user_id, PBString password, PBLong request_id, PBString comment_txt)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.portal_login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				string refused = not_own(db, request_id);
				if (refused != null) return merit_db.status(result, -1, refused);
				// A blank or spaces-only comment is refused after the ownership check.
				if (((string)comment_txt).Trim() == "") return merit_db.status(result, -1, "A comment is required");
				// Stored as an incoming 'M' remark sent by the user id;
				// ws_get_portal_notifications leaves incoming remarks out, while
				// ws_get_portal_activity_details shows them.
				db.execute("insert into remark (note_class, request_id, name_id, note_type, in_out, sent_by, comment) values ('M', @p0, @p1, 'Portal comment', 'IN', @p2, @p3)",
					request_id, db.name_id, db.user_id, comment_txt);
				db.commit();
			}
			return result;
		}

		// A new request of the category (service_type, a web_template category) for the customer, as a web submission: not
		// allocated and without actions until an officer allocates it. Answers the request's id in name_id.
		public c__ws_result ws_add_new_portal_service(PBString user_id, PBString password, c__portal_new_service_input new_service)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.portal_login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				int request_id = c__ws_merit_request.next_request_id(db);
				// The description records what the customer entered, with the rate amount in
				// invariant culture, so 1234.5 is written 1234.5 whatever the server's locale.
				string description = "Property address: " + new_service.property_address + "\nRate payer: " + new_service.rate_payer_name +
					"\nRate amount: " + ((decimal)new_service.rate_amt).ToString(CultureInfo.InvariantCulture);
				// insert ... select adds a row only when a web_template's category id, as text,
				// equals service_type; its function's responsible code becomes the request's
				// officer, and a blank rates number becomes a null refer_no. No row inserted means
				// an unknown category.
				if (db.execute("insert into request (request_id, service_code, request_code, function_code, allocated_ind, officer_responsible_code, refer_no, request_description) " +
					"select @p0, w.service_code, w.request_code, w.function_code, 'N', f.responsible_code, nullif(@p2, ''), @p3 from web_template w join function_type f " +
					"on f.service_code = w.service_code and f.request_code = w.request_code and f.function_code = w.function_code where w.category_id::text = @p1",
					request_id, new_service.service_type, new_service.rates_no, description) == 0)
					return merit_db.status(result, -1, "Unknown category: " + new_service.service_type);
				// Linking the request to the customer's name is what makes it theirs for not_own
				// and ws_get_portal_issues.
				db.execute("insert into request_name (request_id, name_id) values (@p0, @p1)", request_id, db.name_id);
				// The audit row records the new request id as inserted, under the signed-in user
				// id, in the same transaction as the request.
				db.audit("R", request_id, request_id, "request_id", "INSERT", null, request_id, "Request submitted on the portal by " + db.user_id);
				db.commit();
				result.name_id = request_id;
			}
			return result;
		}

		// The customer's contact details (their name's), address and, when given, a new password and security question.
		public c__ws_result ws_update_portal_details(PBString user_id, PBString password, c__portal_details_input a_details_input)
		{
			c__ws_result result = new c__ws_result();
			c__portal_details_input d = a_details_input;
			using (merit_db db = merit_db.merit())
			{
				if (!db.portal_login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// A security question of 0 means no change, so only a non-zero number is checked.
				if (d.security_question != 0 && !question_known(db, d.security_question)) return merit_db.status(result, -1, "Unknown security question: " + d.security_question);
				// Every contact field is written as given, so a blank value replaces what was
				// stored.
				db.execute("update names set pref_title = @p1, surname = @p2, given_names = @p3, telephone = @p4, mobile_no = @p5, email_address = @p6 where name_id = @p0",
					db.name_id, d.title, d.surname, d.given_name, d.telephone, d.mobile_no, d.email_address);
				// A blank user address is stored as null; a blank password, question 0 or blank
				// answer keeps the stored value, since nullif gives null, crypt of null is null
				// and coalesce falls back to the current column.
				db.execute("update portal_user set user_address = nullif(@p1, ''), password = coalesce(crypt(nullif(@p2, ''), gen_salt('bf')), password), " +
					"security_question = coalesce(nullif(@p3, 0), security_question), security_quest_answer = coalesce(nullif(@p4, ''), security_quest_answer) where user_id = @p0",
					db.user_id, d.user_address, d.password, d.security_question, d.security_quest_answer);
				db.commit();
			}
			return result;
		}

		// The customer's requests: open (finalised_ind "N"), finalised ("Y") or all (""); name_id, when given, must be theirs.
		public c__portal_issue_list ws_get_portal_issues(PBString user_id, PBString password, PBString finalised_ind, PBLong name_id)
		{
			c__portal_issue_list result = new c__portal_issue_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.portal_login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// A name_id of 0 means the caller's own; any other must equal it.
				if (name_id != 0 && name_id != db.name_id) return merit_db.status(result, -1, "Name " + name_id + " is not yours");
				// An empty finalised_ind matches every request; the newest request id comes first.
				db.retrieve(result.issues, issue_select + "where r.request_id in (select request_id from request_name where name_id = @p0) " +
					"and (@p1 = '' or r.finalised_ind = @p1) order by r.request_id desc", db.name_id, finalised_ind);
			}
			return result;
		}

		// One of the customer's requests with its progress: its actions, the notifications sent to the customer about it and
		// the communications with the customer, oldest first.
		public c__portal_activity_details ws_get_portal_activity_details(PBString user_id, PBString password, PBLong request_id)
		{
			c__portal_activity_details result = new c__portal_activity_details();
			using (merit_db db = merit_db.merit())
			{
				if (!db.portal_login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				string refused = not_own(db, request_id);
				if (refused != null) return merit_db.status(result, -1, refused);
				// Fills the request's own fields from issue_select's columns, which are aliased to
				// the structure's field names.
				db.retrieve(result, issue_select + "where r.request_id = @p0", request_id);
				// Three sources are merged oldest first, key_id breaking ties: the request's
				// actions except those with status 'D', dated by outcome or else assignment;
				// notifications sent to this customer about it; and its active 'M' remarks in both
				// directions, outgoing where in_out is null.
				db.retrieve(result.portal_notify_dets, "select * from (select coalesce(a.outcome_datetime, a.assign_datetime) as note_datetime, 'OUT' as in_out, " +
					"q.assign_name as description, s.status_name as comment_txt, a.action_id as key_id, null as notify_type, null as sender, a.reason_assigned as reason, " +
					"'action' as created_from from action a join request r on r.request_id = a.request_id join action_required q on q.service_code = r.service_code " +
					"and q.request_code = r.request_code and q.function_code = r.function_code and q.assign_code = a.action_required " +
					"join status_type s on s.status_code = a.status_code where a.request_id = @p0 and a.status_code <> 'D' " +
					"union all select n.escalate_time, 'OUT', n.subject, n.comments, n.notification_id, n.notify_type, n.sent_by, n.reason_sent, 'notification' " +
					"from notification n where n.request_id = @p0 and n.name_id = @p1 union all select m.note_datetime, coalesce(m.in_out, 'OUT'), m.description, m.comment, " +
					"m.note_id, m.note_type, coalesce(m.sent_by, m.officer), null, 'remark' from remark m where m.request_id = @p0 and m.note_class = 'M' and m.active_ind = 'Y') x " +
					"order by note_datetime, key_id", request_id, db.name_id);
			}
			return result;
		}

		// The earlier version of ws_get_portal_activity_details, kept for older portals: the same answer.
		public c__portal_activity_details ws_get_portal_activity_details_bak(PBString user_id, PBString password, PBLong request_id)
		{
			return ws_get_portal_activity_details(user_id, password, request_id);
		}

		public c__remind_list ws_get_reminders_list(PBString user_id, PBString password)
		{
			c__remind_list result = new c__remind_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.portal_login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// Reminders belong to the portal user id, not to the name, and come in date order,
				// guid breaking ties.
				db.retrieve(result.remind_dets, "select * from reminder where user_id = @p0 order by remind_date, remind_guid", db.user_id);
			}
			return result;
		}

		public c__remind_details ws_get_reminders_details(PBString user_id, PBString password, PBString reminder_guid)
		{
			c__remind_details result = new c__remind_details();
			using (merit_db db = merit_db.merit())
			{
				if (!db.portal_login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// Matching on the user id too means another user's reminder guid is answered as
				// unknown.
				if (!db.retrieve(result, "select * from reminder where remind_guid = @p0 and user_id = @p1", reminder_guid, db.user_id))
					return merit_db.status(result, -1, "Unknown reminder: " + reminder_guid);
			}
			return result;
		}

		// mode "A" adds a reminder (ws_message answers its guid), "C" changes one of the caller's (to be sent again), "D" deletes one.
		public c__ws_result ws_maint_reminder(PBString user_id, PBString password, c__remind_input remind_inp, PBString mode)
		{
			c__ws_result result = new c__ws_result();
			c__remind_input r = remind_inp;
			using (merit_db db = merit_db.merit())
			{
				if (!db.portal_login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// Any mode other than A, C or D is refused before anything is written.
				if ((string)mode != "A" && (string)mode != "C" && (string)mode != "D") return merit_db.status(result, -1, "Unknown mode: " + mode);
				// Adding or changing needs a reminder date, and DateTime.MinValue is taken as
				// none; deleting needs only the guid.
				if ((string)mode != "D" && (DateTime)r.remind_date == DateTime.MinValue) return merit_db.status(result, -1, "A reminder date is required");
				// Only adding makes a new guid; changing and deleting use the one given.
				string guid = (string)mode == "A" ? Guid.NewGuid().ToString() : (string)r.remind_guid;
				// The three statements take the same argument list; an active_ind left blank is
				// stored as 'Y', and a change resets sent_ind to 'N'.
				string sql = (string)mode == "A" ? "insert into reminder (remind_guid, user_id, remind_date, remind_type, remind_text, repeat_days, repeat_months, active_ind) " +
					"values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, coalesce(nullif(@p7, ''), 'Y'))" :
					(string)mode == "C" ? "update reminder set remind_date = @p2, remind_type = @p3, remind_text = @p4, repeat_days = @p5, repeat_months = @p6, " +
					"active_ind = coalesce(nullif(@p7, ''), 'Y'), sent_ind = 'N' where remind_guid = @p0 and user_id = @p1" :
					"delete from reminder where remind_guid = @p0 and user_id = @p1";
				// No row changed means no reminder with that guid for this user.
				if (db.execute(sql, guid, db.user_id, r.remind_date, r.remind_type, r.remind_text, r.repeat_days, r.repeat_months, r.active_ind) == 0)
					return merit_db.status(result, -1, "Unknown reminder: " + guid);
				db.commit();
				// The new guid goes into ws_message after the commit, so the client gets it only
				// once the reminder is stored.
				if ((string)mode == "A") result.ws_message = guid;
			}
			return result;
		}
	}
}
