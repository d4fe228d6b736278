/*
 * Web-service calls that log the caller in on a fresh merit_db, build or load a request input, and
 * hand it to create. create first runs check, then takes the next request number under a table
 * lock and inserts the request, its customers, addresses, facilities, points and ad-hoc officers.
 * It then calls start_request, which either finalises the request or starts its workflow, and
 * sends the notifications. The entry points commit only when ws_status is 0. Other calls in this
 * file read web templates and bookmarks and list created requests.
 */
using System;
using System.Data;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_merit_admin
	{
		/// <summary>
		/// Loads one category's template data into result. An invalid login or a category_id with
		/// no row gives ws_status -1.
		/// </summary>
		public c__web_template ws_get_web_template(PBString user_id, PBString password, PBLong category_id)
		{
			c__web_template result = new c__web_template();
			using (merit_db db = merit_db.merit())
			{
				// status sets ws_status and the message on the object it is given and hands that
				// object back, so the failure returns straight from here.
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				if (!db.retrieve(result, "select web_template_data from web_template where category_id = @p0", category_id))
					return merit_db.status(result, -1, "Unknown web template: " + category_id);
			}
			return result;
		}

		/// <summary>
		/// Every bookmark, ordered by field_type and then field_code. The retrieve result is not
		/// checked, so an empty table gives an empty list with status untouched.
		/// </summary>
		public c__web_template_bm_list ws_get_web_template_bookmarks(PBString user_id, PBString password)
		{
			c__web_template_bm_list result = new c__web_template_bm_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				db.retrieve(result.web_template_bm_dets, "select field_code, field_type, field_desc from web_template_bookmark order by field_type, field_code");
			}
			return result;
		}
	}

	public partial class c__ws_merit_request
	{
		// The srf_mandatory columns, each with where its field is ("R" the request input, "C" its first customer, "A" its
		// first location address, "CA" its first customer address) and the field's name there.
		private static readonly string[] mandatory_fields = {
			"surname", "C", "surname", "given_name", "C", "given_names", "initials", "C", "initials", "pref_title", "C", "pref_title",
			"telephone", "C", "telephone", "work_phone", "C", "work_phone", "mobile_no", "C", "mobile_no", "fax", "C", "fax_no",
			"email_address", "C", "email_address", "name_type", "C", "name_type", "company_name", "C", "company_name",
			"refer_no", "R", "refer_no", "request_type", "R", "issue_type", "request_description", "R", "request_description",
			"house_no", "A", "house_number", "house_suffix", "A", "house_suffix", "street_name", "A", "street_name", "street_type", "A", "street_type",
			"locality", "A", "locality", "address_description", "A", "address_desc", "location_address", "A", "street_name",
			"customer_address", "CA", "street_name", "facility", "A", "facility_id" };

		/// <summary>
		/// Creates a request from req_input and commits it when create reports ws_status 0.
		/// </summary>
		public c__request_creation ws_create_request(PBString user_id, PBString password, c__request_input req_input)
		{
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(new c__request_creation(), -1, merit_db.invalid_login);
				c__request_creation result = create(db, req_input);
				// create returns a non-zero status only from check, before anything is written, so
				// a rejected input leaves nothing to commit.
				if (result.ws_status == 0) db.commit();
				return result;
			}
		}

		// The input's first customer address (address_type "C") or location address (any other type), or null.
		private static c__address_details address(c__request_input input, bool customer)
		{
			// PowerBuilder arrays here are indexed from 1 up to GetSize.
			for (int i = 1; i <= input.address_det.GetSize(); i++)
			{
				c__address_details a = (c__address_details)input.address_det[i];
				// Example: with types "L" then "C", customer true returns the second entry and
				// customer false returns the first.
				if (((string)a.address_type == "C") == customer) return a;
			}
			return null;
		}

		// Why the input can't make a request, or null: an unknown or unused SRF, a mandatory field left empty, an unknown
		// customer, address, facility, officer or file to send the customer (in the attachment folder).
		private static string check(merit_db db, c__request_input input)
		{
			// Builds the "service/request/function" text used in the messages, such as "S1/R2/F3".
			string srf = input.service_type + "/" + input.request_type + "/" + input.function_type;
			// Gives no row when the function type is unknown, and 'N' when any of the function,
			// request or service type is inactive.
			object active = db.scalar("select case when f.active_ind = 'Y' and r.active_ind = 'Y' and s.active_ind = 'Y' then 'Y' else 'N' end from function_type f " +
				"join request_type r on r.service_code = f.service_code and r.request_code = f.request_code join service_type s on s.service_code = f.service_code " +
				"where f.service_code = @p0 and f.request_code = @p1 and f.function_code = @p2", input.service_type, input.request_type, input.function_type);
			if (active == null) return "Unknown SRF: " + srf;
			if ((string)active != "Y") return "SRF not in use: " + srf;
			DataTable mandatory = db.select("select * from srf_mandatory where service_code = @p0 and request_code = @p1 and function_code = @p2", input.service_type, input.request_type, input.function_type);
			// Steps through mandatory_fields three entries at a time (column, where, field). The
			// loop runs only when srf_mandatory has a row for the SRF, and only that first row is
			// read.
			for (int i = 0; mandatory.Rows.Count > 0 && i < mandatory_fields.Length; i += 3)
			{
				if (Convert.ToString(mandatory.Rows[0][mandatory_fields[i]]) != "Y") continue;
				string where = mandatory_fields[i + 1];
				// "R" reads the input itself, "C" its first customer (null if it has none), and
				// "A" or "CA" the first location or customer address.
				PBStructure holder = where == "R" ? input : where == "C" ? (input.customer_name_det.GetSize() == 0 ? null : (PBStructure)input.customer_name_det[1]) : address(input, where == "CA");
				// Reads the named field by reflection. A missing customer or address counts as an
				// empty value.
				string value = holder == null ? "" : Convert.ToString(holder.GetType().GetField(mandatory_fields[i + 2]).GetValue(holder));
				// "0" also counts as missing, so a flagged numeric field such as facility fails
				// when the first location address has facility_id 0.
				if (value.Trim() == "" || value == "0") return "Mandatory field missing: " + mandatory_fields[i];
			}
			// A name_id of 0 or less means a new customer that create will insert, so only
			// positive ids must exist.
			for (int i = 1; i <= input.customer_name_det.GetSize(); i++)
			{
				int name_id = ((c__customer_name_details)input.customer_name_det[i]).name_id;
				if (name_id > 0 && db.scalar("select name_id from names where name_id = @p0", name_id) == null) return "Unknown customer: " + name_id;
			}
			for (int i = 1; i <= input.address_det.GetSize(); i++)
			{
				c__address_details a = (c__address_details)input.address_det[i];
				// Positive address and facility ids must exist. Zero or less means a new address
				// or no facility.
				if (a.address_id > 0 && db.scalar("select address_id from address where address_id = @p0", a.address_id) == null) return "Unknown address: " + a.address_id;
				if (a.facility_id > 0 && db.scalar("select facility_id from facility where facility_id = @p0", a.facility_id) == null) return "Unknown facility: " + a.facility_id;
			}
			// A blank input_by passes here; create then uses the caller's own code.
			if (!officer_known(db, input.input_by)) return "Unknown officer: " + input.input_by;
			for (int i = 1; i <= input.adhoc_officer.GetSize(); i++)
			{
				string officer = ((c__adhoc_officer_det)input.adhoc_officer[i]).officer;
				if (!officer_known(db, officer)) return "Unknown officer: " + officer;
			}
			for (int i = 1; i <= input.customer_notify_attach.GetSize(); i++)
				if (c__traveller.attachment((PBString)input.customer_notify_attach[i]) == null) return "Unknown attachment: " + input.customer_notify_attach[i];
			return null;
		}

		// Whether the officer is blank or one of MERIT's officers.
		internal static bool officer_known(merit_db db, string officer)
		{
			// A blank or all-space code is accepted without a query.
			return officer.Trim() == "" || db.scalar("select responsible_code from officer where responsible_code = @p0", officer) != null;
		}

		/// <summary>
		/// Returns one more than the highest request_id, or 1 on an empty table.
		/// </summary>
		internal static int next_request_id(merit_db db)
		{
			// The exclusive lock is held until the transaction ends, so a second creator waits
			// here and cannot read the same maximum before this request is inserted.
			db.execute("lock table request in exclusive mode");
			// Example: with 41 as the highest id this returns 42.
			return Convert.ToInt32(db.scalar("select coalesce(max(request_id), 0) + 1 from request"));
		}

		// Creates a request from the input (see check): the next request number, its customers (new ones stored as names),
		// addresses (a customer address tied to the first customer), points, facilities and ad-hoc officers, the input
		// officer (input_by, else the caller) and date; responsible is the SRF's officer, else the input officer. Then
		// starts it (start_request).
		private static c__request_creation create(merit_db db, c__request_input input)
		{
			c__request_creation result = new c__request_creation();
			// Validation runs before any write, so a rejected input leaves the database untouched.
			string message = check(db, input);
			if (message != null) return merit_db.status(result, -1, message);
			int request_id = next_request_id(db);
			// A blank input_by falls back to the logged-in caller's responsible_code.
			string input_by = ((string)input.input_by).Trim() == "" ? db.responsible_code : (string)input.input_by;
			// The insert selects from function_type, so the SRF supplies provider, priority when
			// the input's is blank, and the responsible officer when it has one, else input_by.
			// Division and department come from that officer and are null if no officer row
			// matches. An unset request date (DateTime.MinValue) becomes now. An unset due date
			// stays null for start_request to fill. notify_customer_ind is 'Y' only for exactly
			// "Y".
			db.execute("insert into request (request_id, service_code, request_code, function_code, request_type_code, request_datetime, due_datetime, division_code, department_code, " +
				"provider_code, centre_code, priority_code, how_received_code, refer_no, officer_responsible_code, input_by_code, request_description, request_instruction, notify_customer_ind) " +
				"select @p0, f.service_code, f.request_code, f.function_code, nullif(@p4, ''), @p5, @p6::timestamp, o.div_code, o.dep_code, f.provider, nullif(@p7, ''), " +
				"coalesce(nullif(@p8, ''), f.priority), nullif(@p9, ''), @p10, coalesce(f.responsible_code, @p11), @p11, @p12, @p13, case when @p14 = 'Y' then 'Y' else 'N' end " +
				"from function_type f left join officer o on o.responsible_code = coalesce(f.responsible_code, @p11) where f.service_code = @p1 and f.request_code = @p2 and f.function_code = @p3",
				request_id, input.service_type, input.request_type, input.function_type, input.issue_type,
				input.request_datetime == DateTime.MinValue ? DateTime.Now : (DateTime)input.request_datetime, input.due_datetime == DateTime.MinValue ? null : (object)(DateTime)input.due_datetime,
				input.centre, input.priority, input.how_received, input.refer_no, input_by, input.request_description, input.request_instruction, input.notify_customer);
			// Holds the first customer's name_id, new or existing, to tie customer addresses to
			// it.
			int first_name = 0;
			for (int i = 1; i <= input.customer_name_det.GetSize(); i++)
			{
				c__customer_name_details c = (c__customer_name_details)input.customer_name_det[i];
				int name_id = c.name_id;
				// A new customer is stored in names and gets its id back from returning.
				if (name_id <= 0)
					name_id = (int)db.scalar("insert into names (surname, given_names, initials, pref_title, telephone, work_phone, mobile_no, fax_no, email_address, company_name, name_type) " +
						"values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10) returning name_id", c.surname, c.given_names, c.initials, c.pref_title, c.telephone,
						c.work_phone, c.mobile_no, c.fax_no, c.email_address, c.company_name, c.name_type);
				// on conflict do nothing keeps a customer listed twice in the input down to one
				// link.
				db.execute("insert into request_name (request_id, name_id, name_type) values (@p0, @p1, nullif(@p2, '')) on conflict do nothing", request_id, name_id, c.name_type);
				// Writing the id back into the input makes a reused input, as in
				// ws_create_other_stats, link this name rather than insert it again.
				c.name_id = name_id;
				if (first_name == 0) first_name = name_id;
			}
			for (int i = 1; i <= input.address_det.GetSize(); i++)
			{
				c__address_details a = (c__address_details)input.address_det[i];
				int address_id = a.address_id;
				// A new address is stored and gets its id back; a street_id of 0 is stored as
				// null.
				if (address_id <= 0)
					address_id = (int)db.scalar("insert into address (house_number, house_suffix, street_name, street_type, locality, postcode, property_no, gis_x_coord, gis_y_coord, " +
						"melway_map, melway_ref, address_type, address_desc, confidential, area_group, municipality, road_type, road_responsibility, street_id) values (@p0, @p1, @p2, @p3, @p4, " +
						"@p5, nullif(@p6, ''), @p7, @p8, @p9, @p10, @p11, @p12, case when @p13 = 'Y' then 'Y' else 'N' end, @p14, @p15, @p16, @p17, nullif(@p18, 0)) returning address_id",
						a.house_number, a.house_suffix, a.street_name, a.street_type, a.locality, a.postcode, a.property_no, a.gis_x_coord, a.gis_y_coord, a.melway_map, a.melway_ref,
						a.address_type, a.address_desc, a.confidential, a.area_group, a.municipality, a.road_type, a.road_responsibility, a.street_id);
				// As with names, a reused input then links this address instead of inserting a
				// copy.
				a.address_id = address_id;
				// Only a "C" address is tied to the first customer. Without customers, first_name
				// is 0 and name_id stays null.
				db.execute("insert into request_address (request_id, address_id, address_type, name_id) values (@p0, @p1, nullif(@p2, ''), @p3) on conflict do nothing",
					request_id, address_id, a.address_type, (string)a.address_type == "C" && first_name > 0 ? (object)first_name : null);
				if ((string)a.address_type == "C" && first_name > 0)
					db.execute("insert into name_address (name_id, address_id, address_type) values (@p0, @p1, 'C') on conflict do nothing", first_name, address_id);
				// Addresses without a facility are done here; the rest link the facility to the
				// request.
				if (a.facility_id <= 0) continue;
				db.execute("insert into request_facility (request_id, facility_id) values (@p0, @p1) on conflict do nothing", request_id, a.facility_id);
				// coalesce keeps the first facility met as the request's own facility_id, and
				// later ones are only linked.
				db.execute("update request set facility_id = coalesce(facility_id, @p1) where request_id = @p0", request_id, a.facility_id);
			}
			for (int i = 1; i <= input.req_points.GetSize(); i++)
			{
				c__request_point_details p = (c__request_point_details)input.req_points[i];
				// point_no is the point's position in req_points, starting at 1.
				db.execute("insert into request_point (request_id, point_no, x_coord, y_coord, nearest_addr, point_desc) values (@p0, @p1, @p2, @p3, @p4, @p5)",
					request_id, i, p.x_coord, p.y_coord, p.nearest_addr, p.point_desc);
			}
			for (int i = 1; i <= input.adhoc_officer.GetSize(); i++)
			{
				c__adhoc_officer_det h = (c__adhoc_officer_det)input.adhoc_officer[i];
				db.execute("insert into request_adhoc_officer (request_id, position_no, action_reqd, officer) values (@p0, @p1, nullif(@p2, ''), @p3)", request_id, h.position_no, h.action_reqd, h.officer);
			}
			db.audit("R", request_id, request_id, "request_id", "INSERT", null, request_id, "Request created");
			// Runs after every row is in place, because start_request reads the stored request and
			// its SRF back.
			start_request(db, request_id, result, input.count_only, input.notify_insurance_officer, input.notify_customer, input.customer_notify_msg, input.customer_notify_attach,
				input.customer_sms_msg, input.cancel_oninput_notify, input.prompt_time_pos_no, input.prompt_time_date);
			// The id is set after start_request, which fills the other result fields.
			result.request_id = request_id;
			return result;
		}

		// Starts a stored request, as creation and allocation do: a count-only one (count_only "Y" or the SRF's) is
		// finalised; any other gets its due date from the SRF's standard (when it has none) and the actions of the
		// workflow's first steps (their officers mailed unless cancel_notify is "Y"). Then the notifications asked for:
		// the SRF's insurance officer, and the customers by mail (the message, else the SRF's text, with the files of
		// customer_attach) and SMS (recorded).
		private static void start_request(merit_db db, int request_id, c__request_creation result, string count_only, string notify_ins, string notify_customer, string customer_msg, PBArray customer_attach, string sms_msg, string cancel_notify, PBArray prompt_positions, PBArray prompt_dates)
		{
			// Reads the request back with its SRF's settings. Rows[0] relies on the request
			// existing, which creation and allocation both ensure beforehand.
			DataRow r = db.select("select r.service_code, r.request_code, r.function_code, r.request_datetime, r.due_datetime, r.request_description, f.count_only, f.response_days, " +
				"f.response_hrs, f.response_mins, f.insurance_officer, f.email_notify_subject, f.email_notify_message from request r join function_type f on f.service_code = r.service_code " +
				"and f.request_code = r.request_code and f.function_code = r.function_code where r.request_id = @p0", request_id).Rows[0];
			// Count-only when either the caller or the SRF says "Y".
			result.count_only = count_only == "Y" || Convert.ToString(r["count_only"]) == "Y" ? "Y" : "N";
			// Setting allocated_ind to 'Y' takes the request off the list of
			// ws_get_allocation_created.
			db.execute("update request set allocated_ind = 'Y', count_only = @p1 where request_id = @p0", request_id, (string)result.count_only);
			if (result.count_only == "Y") c__ws_merit_action.finalise_request(db, request_id, null, DateTime.Now);
			else
			{
				// A due date from the input is kept. Otherwise srf_due_date works one out from the
				// request date and the SRF's response days, hours and minutes.
				if (r["due_datetime"] == DBNull.Value)
					db.execute("update request set due_datetime = @p1 where request_id = @p0", request_id, c__ws_merit_action.srf_due_date(db, r["service_code"], r["request_code"], r["function_code"],
						(DateTime)r["request_datetime"], Convert.ToInt32(r["response_days"]), Convert.ToInt32(r["response_hrs"]), Convert.ToInt32(r["response_mins"])));
				// Starts the steps that follow step 0, with the prompt positions and dates passed
				// through. Officers are mailed unless cancel_notify is "Y".
				c__ws_merit_action.start_steps(db, request_id, c__ws_merit_action.next_steps(db, request_id, 0, null), null, null, prompt_positions, prompt_dates, cancel_notify != "Y");
			}
			// The insurance officer is notified only when asked for and when the SRF names one.
			if (notify_ins == "Y" && r["insurance_officer"] != DBNull.Value)
				db.notify(request_id, 0, "O", (string)r["insurance_officer"], "Request " + request_id + " (insurance)", "Request " + request_id + " was lodged: " + r["request_description"], "Insurance officer");
			if (notify_customer == "Y")
			{
				// A blank or all-space message falls back to the SRF's stored notify text. The
				// message used is returned in the result.
				result.email_message = customer_msg.Trim() == "" ? Convert.ToString(r["email_notify_message"]) : customer_msg;
				// A null attachment array gives no files. The PowerBuilder array, indexed from 1,
				// is copied into a string array indexed from 0.
				string[] files = new string[customer_attach == null ? 0 : customer_attach.GetSize()];
				for (int i = 0; i < files.Length; i++) files[i] = (PBString)customer_attach[i + 1];
				result.email_sent = c__ws_merit_action.mail_customers(db, request_id, 0, Convert.ToString(r["email_notify_subject"]), result.email_message, files);
			}
			result.sms_message = sms_msg;
			// sms_customers is called whether or not notify_customer is "Y", and with whatever
			// sms_msg was passed.
			result.sms_sent = c__ws_merit_action.sms_customers(db, request_id, 0, sms_msg);
		}

		// The number the next request will get, in name_id.
		public c__ws_result ws_get_next_request_id(PBString user_id, PBString password)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// Takes the same lock and max+1 as creation, but inserts nothing, so the number is
				// only the one the next request would get now.
				result.name_id = next_request_id(db);
			}
			return result;
		}

		// One count-only request per SRF of the arrays, from the same input; answers the last one.
		public c__request_creation ws_create_other_stats(PBString user_id, PBString password, c__request_input req_input, PBUnboundedStringArray service_code, PBUnboundedStringArray request_code, PBUnboundedStringArray function_code)
		{
			c__request_creation result = new c__request_creation();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// Forcing count_only makes start_request finalise every one of these requests.
				req_input.count_only = "Y";
				for (int i = 1; i <= service_code.GetSize(); i++)
				{
					// The three arrays are read in step from index 1, so they are expected to be
					// the same length as service_code.
					req_input.service_type = service_code[i];
					req_input.request_type = request_code[i];
					req_input.function_type = function_code[i];
					// The same req_input is reused for each SRF. The ids create writes back make
					// later requests link the customers and addresses made by the first one.
					result = create(db, req_input);
					// The first failure returns before the commit, so requests made earlier in the
					// loop are not committed either.
					if (result.ws_status != 0) return result;
				}
				// Example: three SRFs give three requests, and result holds the third one's id.
				db.commit();
			}
			return result;
		}

		// A new request under the new SRF with the customers, addresses and description (request_details, else the
		// original's) of the request, linked to it.
		public c__request_creation ws_clone_request(PBString user_id, PBString password, PBLong request_id, PBString new_service_code, PBString new_request_code, PBString new_function_code, PBString clone_request_ind, PBString request_details)
		{
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(new c__request_creation(), -1, merit_db.invalid_login);
				c__request_input input = new c__request_input();
				// The column aliases match the input's field names, so the original's type,
				// centre, source, reference, description and instruction are copied.
				if (!db.retrieve(input, "select request_type_code as issue_type, centre_code as centre, how_received_code as how_received, refer_no, request_description, " +
					"request_instruction from request where request_id = @p0", request_id))
					return merit_db.status(new c__request_creation(), -1, "Unknown request: " + request_id);
				input.service_type = new_service_code;
				input.request_type = new_request_code;
				input.function_type = new_function_code;
				// A blank request_details keeps the original's description.
				if (((string)request_details).Trim() != "") input.request_description = request_details;
				// Customers are loaded with their name_id, so create links the same names rather
				// than storing new ones.
				db.retrieve(input.customer_name_det, "select n.name_id, n.surname, n.given_names, n.initials, n.pref_title, n.telephone, n.work_phone, n.mobile_no, n.fax_no, " +
					"n.email_address, n.company_name, rn.name_type from request_name rn join names n on n.name_id = rn.name_id where rn.request_id = @p0 order by n.name_id", request_id);
				// Addresses keep their id and address_type, so customer addresses stay "C" and are
				// tied to the first customer again.
				db.retrieve(input.address_det, "select a.address_id, a.house_number, a.house_suffix, a.street_name, a.street_type, a.locality, a.address_desc, ra.address_type " +
					"from request_address ra join address a on a.address_id = ra.address_id where ra.request_id = @p0 order by a.address_id", request_id);
				c__request_creation result = create(db, input);
				if (result.ws_status != 0) return result;
				// Links both ways: new to original and original to new.
				db.execute("insert into request_link (request_id, link_id) values (@p0, @p1), (@p1, @p0)", result.request_id, request_id);
				db.commit();
				return result;
			}
		}

		// A new request input of the category's SRF, or null for an unknown category.
		private static c__request_input category_input(merit_db db, string category_id)
		{
			c__request_input input = new c__request_input();
			// category_id is compared as text, so the string parameter matches whatever type the
			// column has.
			return db.retrieve(input, "select service_code as service_type, request_code as request_type, function_code as function_type from web_template " +
				"where category_id::text = @p0", category_id) ? input : null;
		}

		// Creates each request captured off-line (category as web_template's category_id), with its attachments, each in its
		// own transaction: name_id answers how many were made; ws_status -1 and ws_message name the ones that failed.
		public c__ws_result ws_create_offline_requests_c__new_request(PBString user_id, PBString password, PBUnboundedArray new_request_inp, PBString app_id)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
			string failed = "";
			for (int i = 1; i <= new_request_inp.GetSize(); i++)
				using (merit_db db = merit_db.merit())
				{
					// The login passed above; it is repeated on this fresh connection.
					db.login(user_id, password);
					c__new_request n = (c__new_request)new_request_inp[i];
					c__request_input input = category_input(db, n.category);
					// An unknown category becomes a failed result without calling create.
					c__request_creation made = input == null ? merit_db.status(new c__request_creation(), -1, "Unknown category: " + n.category) : create(db, offline_input(input, n));
					if (made.ws_status != 0)
					{
						// Failures collect as "; request i: message", where i is the request's
						// position from 1.
						failed += "; request " + i + ": " + made.ws_message;
						continue;
					}
					string error = null;
					// Stops at the first attachment that fails. The request is then left
					// uncommitted.
					for (int j = 1; error == null && j <= n.attach_dets.GetSize(); j++) error = c__ws_merit_action.save_attachment(db, made.request_id, 0, (c__attach_details)n.attach_dets[j]);
					if (error != null)
					{
						failed += "; request " + i + ": " + error;
						continue;
					}
					db.audit("R", made.request_id, made.request_id, "app_id", "INSERT", null, app_id, "Request captured off-line");
					db.commit();
					// name_id counts only committed requests.
					result.name_id = result.name_id + 1;
				}
			// Substring(2) drops the leading "; ". Example: with requests 2 and 5 failing, the
			// message reads "Not created: request 2: …; request 5: …" and name_id still counts the
			// rest.
			if (failed != "") merit_db.status(result, -1, "Not created: " + failed.Substring(2));
			return result;
		}

		// The input of a request captured off-line: its customer, the customer's address, the location address and point.
		private static c__request_input offline_input(c__request_input input, c__new_request n)
		{
			// Fills in the category's input: the officer becomes input_by, so a blank one falls
			// back to the caller.
			input.input_by = n.officer_code;
			input.request_description = n.description;
			c__customer_name_details c = new c__customer_name_details();
			c.surname = n.surname; c.given_names = n.given_name; c.initials = n.initials; c.pref_title = n.title; c.telephone = n.telephone;
			c.work_phone = n.work_phone; c.mobile_no = n.mobile_no; c.email_address = n.email_address; c.company_name = n.company_name;
			// A customer is added only when surname or company name is not blank.
			if (((string)n.surname + n.company_name).Trim() != "") input.customer_name_det[1] = c;
			c__address_details a = new c__address_details();
			a.address_type = "C"; a.house_number = n.cust_house; a.house_suffix = n.cust_suffix; a.street_name = n.cust_street; a.street_type = n.cust_street_type;
			a.locality = n.cust_locality; a.postcode = n.cust_pcode;
			// The customer address is appended first, so it comes before the location address in
			// address_det.
			if (((string)n.cust_street).Trim() != "") input.address_det[input.address_det.GetSize() + 1] = a;
			a = new c__address_details();
			a.house_number = n.loc_house; a.house_suffix = n.loc_suffix; a.street_name = n.loc_street; a.street_type = n.loc_street_type; a.locality = n.loc_locality;
			a.postcode = n.loc_pcode; a.gis_x_coord = n.loc_x_coord; a.gis_y_coord = n.loc_y_coord; a.address_desc = n.location_description;
			// The location address has no address_type set, so it is not treated as a customer
			// address.
			if (((string)n.loc_street).Trim() != "") input.address_det[input.address_det.GetSize() + 1] = a;
			c__request_point_details p = new c__request_point_details();
			p.x_coord = n.loc_x_coord; p.y_coord = n.loc_y_coord; p.nearest_addr = n.nearest_address; p.point_desc = n.location_description;
			// A point is added only when the x coordinate's text is not blank.
			if (((string)n.loc_x_coord).Trim() != "") input.req_points[1] = p;
			return input;
		}

		// A request of the category's SRF from a web form: each bookmark's data goes to the field it names, of the request,
		// its customer or its location address. Answers the new request's id in name_id.
		public c__ws_result ws_create_web_temp_requests_c__web_template_bm_details(PBString user_id, PBString password, PBString category_id, PBUnboundedArray web_temp_bm_inp)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				c__request_input input = category_input(db, category_id);
				if (input == null) return merit_db.status(result, -1, "Unknown category: " + category_id);
				c__customer_name_details customer = new c__customer_name_details();
				c__address_details location = new c__address_details();
				for (int i = 1; i <= web_temp_bm_inp.GetSize(); i++)
				{
					c__web_template_bm_details bm = (c__web_template_bm_details)web_temp_bm_inp[i];
					// Every bookmark must exist, even a blank one; an unknown one stops the call
					// before create.
					object type = db.scalar("select field_type from web_template_bookmark where field_code = @p0", bm.field_code);
					if (type == null) return merit_db.status(result, -1, "Unknown bookmark: " + bm.field_code);
					if (((string)bm.field_data).Trim() == "") continue;
					// Field type "C" fills the customer, "A" the location address, and any other
					// type the request input.
					PBStructure target = (string)type == "C" ? customer : (string)type == "A" ? (PBStructure)location : input;
					// set_field writes the data to the field named by the bookmark's field_code.
					merit_db.set_field(target, bm.field_code, (string)bm.field_data);
					// The customer and address are placed in the input only once a field is set on
					// them. A form with no customer data therefore makes a request without a
					// customer.
					if (target == customer) input.customer_name_det[1] = customer;
					if (target == location) input.address_det[1] = location;
				}
				c__request_creation made = create(db, input);
				// A failure from create is copied into this result type with its message.
				if (made.ws_status != 0) return merit_db.status(result, -1, made.ws_message);
				db.commit();
				result.name_id = made.request_id;
			}
			return result;
		}

		// Requests with their SRF's names, first location address, first customer and facility, newest first.
		private static void created_list(merit_db db, PBArray list, string condition, params object[] args)
		{
			// condition is added to the SQL text, and args fill its @p parameters.
			db.retrieve(list, "select r.request_id, s.service_name, t.request_name, f.function_name, r.count_only, fa.facility_name, " +
				"(select trim(concat_ws(' ', a.house_number, a.street_name, a.street_type, a.locality)) from request_address ra join address a on a.address_id = ra.address_id " +
				"where ra.request_id = r.request_id and coalesce(ra.address_type, '') <> 'C' order by a.address_id limit 1) as location_address, " +
				"(select trim(concat_ws(' ', n.given_names, n.surname)) from request_name rn join names n on n.name_id = rn.name_id where rn.request_id = r.request_id " +
				"order by n.name_id limit 1) as customer_name from request r " +
				"join function_type f on f.service_code = r.service_code and f.request_code = r.request_code and f.function_code = r.function_code " +
				"join request_type t on t.service_code = r.service_code and t.request_code = r.request_code join service_type s on s.service_code = r.service_code " +
				"left join facility fa on fa.facility_id = r.facility_id where " + condition + " order by r.request_id desc", args);
		}

		// The requests the caller created in the last seven days.
		public c__requests_created_list ws_get_requests_created(PBString user_id, PBString password)
		{
			c__requests_created_list result = new c__requests_created_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// Matches requests whose input_by_code is the caller's code and whose input time
				// is within seven days of now.
				created_list(db, result.requests_created_dets, "r.input_by_code = @p0 and r.input_datetime >= now() - interval '7 days'", db.responsible_code);
			}
			return result;
		}

		// The requests submitted on the web that wait to be allocated.
		public c__requests_created_list ws_get_allocation_created(PBString user_id, PBString password)
		{
			c__requests_created_list result = new c__requests_created_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// Open requests (status 'O') that start_request has not yet marked allocated.
				created_list(db, result.requests_created_dets, "r.allocated_ind = 'N' and r.status_code = 'O'");
			}
			return result;
		}

		// Starts the workflow of a request submitted on the web, as creation does; the caller becomes responsible when
		// neither the request nor its SRF names an officer.
		public c__request_creation ws_allocate_request(PBString user_id, PBString password, PBLong request_id, PBString allocate_more, PBString count_only, PBString notify_ins_officer, PBString notify_customer)
		{
			c__request_creation result = new c__request_creation();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// Only open requests are found, so a closed one is reported as unknown.
				object allocated = db.scalar("select allocated_ind from request where request_id = @p0 and status_code = 'O'", request_id);
				if (allocated == null) return merit_db.status(result, -1, "Unknown request: " + request_id);
				if (Convert.ToString(allocated) == "Y") return merit_db.status(result, -1, "Request " + request_id + " is already allocated");
				// Keeps the request's own officer, else uses the SRF's, else the caller's code.
				db.execute("update request r set officer_responsible_code = coalesce(r.officer_responsible_code, f.responsible_code, @p1) from function_type f " +
					"where r.request_id = @p0 and f.service_code = r.service_code and f.request_code = r.request_code and f.function_code = r.function_code", request_id, db.responsible_code);
				db.audit("R", request_id, request_id, "allocated_ind", "UPDATE", "N", "Y", "Request allocated");
				// Allocation passes no customer message, attachments, SMS text or prompts.
				// Officers are mailed, since cancel_notify is "N".
				start_request(db, request_id, result, count_only, notify_ins_officer, notify_customer, "", null, null, "N", null, null);
				result.request_id = request_id;
				db.commit();
			}
			return result;
		}
	}
}
