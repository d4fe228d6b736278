/*
 * Changes an existing request through web service calls: its text and codes, its customers,
 * addresses and facilities, its responsible officer and category, and its state (deleted,
 * reopened, suspended, activated). Each public method opens its own merit_db, logs in, checks the
 * request and any ids it is given, and then writes. It commits only once everything has passed.
 * Returning early with a message skips the commit. Most field writes go through change_request or
 * change_row, which write and audit only values whose text differs. Errors come back either as a
 * message string or as a result given status -1 by merit_db.status.
 */
using System;
using System.Data;
using System.Globalization;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_merit_request
	{
		/// <summary>
		/// Columns that ws_modify_name copies into a new names row and that change_row compares.
		/// change_row reads each one by reflection as the public field of the same name on the
		/// structure, so every entry must be a field of c__name_details, or GetField gives null and
		/// GetValue throws.
		/// </summary>
		private static readonly string[] name_columns = { "surname", "given_names", "initials", "pref_title", "telephone", "work_phone", "mobile_no", "fax_no", "email_address", "company_name" };
		/// <summary>
		/// Columns compared by change_row in ws_modify_address. address_type and street_id are not
		/// in the list, so modifying an address never changes them.
		/// </summary>
		private static readonly string[] address_fields = { "house_number", "house_suffix", "street_name", "street_type", "locality", "postcode", "property_no", "gis_x_coord", "gis_y_coord",
			"melway_map", "melway_ref", "address_desc", "area_group", "municipality", "road_type", "road_responsibility" };

		// The request's status, finalised flag, responsible officer and due date, or null when it isn't there.
		private static DataRow request_row(merit_db db, int request_id)
		{
			DataTable found = db.select("select status_code, finalised_ind, officer_responsible_code, due_datetime from request where request_id = @p0", request_id);
			// A missing request gives null, which callers turn into an "Unknown request" message.
			// Otherwise the first row is used.
			return found.Rows.Count == 0 ? null : found.Rows[0];
		}

		// Sets a field of the request when the value differs, writing the change to the audit.
		private static void change_request(merit_db db, int request_id, string field, object value, string description)
		{
			// The field name is put into the SQL text, so only column names chosen by this class's
			// own callers are passed.
			object before = db.scalar("select " + field + " from request where request_id = @p0", request_id);
			// The old and new values are compared as text, so a stored number or timestamp matches
			// a value of another type with the same text. Convert.ToString gives "" for both null
			// and DBNull. Setting null over a NULL column (both "") therefore writes nothing and
			// adds no audit row.
			if (Convert.ToString(before) == Convert.ToString(value)) return;
			db.execute("update request set " + field + " = @p1 where request_id = @p0", request_id, value);
			// Because equal values returned above, each audit row records a real change, with the
			// old value as read and the new one as given.
			db.audit("R", request_id, request_id, field, "UPDATE", before, value, description);
		}

		// Sets the columns of a names or address row to the structure's fields of the same names, where they differ,
		// writing each change to the request's audit.
		private static void change_row(merit_db db, int request_id, string table, string key, int id, PBStructure values, string[] columns, string description)
		{
			// The whole row is read once, before any update, so each audit row gets the column's
			// original value. Rows[0] needs the row to exist, which callers first check with
			// not_on.
			DataRow before = db.select("select * from " + table + " where " + key + " = @p0", id).Rows[0];
			foreach (string column in columns)
			{
				// Reflection reads the structure's public field of the same name, and
				// Convert.ToString turns a null field into "".
				string value = Convert.ToString(values.GetType().GetField(column).GetValue(values));
				// Example: a column holding "Smith" and a field "Smyth" differ, so that column is
				// written and audited. A NULL column and a null or "" field both read as "", so
				// that column is skipped.
				if (Convert.ToString(before[column]) == value) continue;
				// nullif turns "" into NULL, so a blank field clears the column instead of storing
				// an empty string.
				db.execute("update " + table + " set " + column + " = nullif(@p1, '') where " + key + " = @p0", id, value);
				// DBNull is passed to the audit as null, matching how change_request records a
				// missing old value.
				db.audit("R", request_id, request_id, table + "." + column, "UPDATE", before[column] == DBNull.Value ? null : before[column], value, description);
			}
		}

		// Mails the officers of the actions (email_act "Y") and the responsible officer (email_resp "Y") what happened to the
		// request; answers whether a mail was sent.
		private static bool mail_officers(merit_db db, int request_id, DataTable actions, string email_act, string email_resp, string what, string comment)
		{
			string subject = "Request " + request_id + " " + what;
			// Example: request 42 with what "deleted" gives the subject "Request 42 deleted". The
			// body adds " by " and the logged-in officer's code, then the comment after a blank
			// line when the comment isn't blank.
			string body = subject + " by " + db.responsible_code + "." + (c__ws_merit_action.blank(comment) ? "" : "\n\n" + comment);
			bool sent = false;
			// Callers pass the actions read before they were closed, so those officers are still
			// mailed. An action with no officer is skipped. sent becomes true if any notify
			// answers true.
			if (email_act == "Y")
				foreach (DataRow a in actions.Rows)
					if (a["action_officer_code"] != DBNull.Value && db.notify(request_id, (int)a["action_id"], "O", (string)a["action_officer_code"], subject, body, "Request " + what)) sent = true;
			// The responsible officer is read now, inside this transaction, rather than taken from
			// request_row.
			object responsible = db.scalar("select officer_responsible_code from request where request_id = @p0", request_id);
			// Action id 0 marks the notice as being about the request itself rather than one of
			// its actions.
			if (email_resp == "Y" && responsible != null && db.notify(request_id, 0, "O", (string)responsible, subject, body, "Request " + what)) sent = true;
			return sent;
		}

		// The request's open and suspended actions.
		private static DataTable open_actions(merit_db db, int request_id)
		{
			// Status 'O' is open and 'S' is suspended. Both are returned so that recategorising
			// and deleting close suspended actions too. Suspend and activate filter by status
			// themselves.
			return db.select("select action_id, action_officer_code, status_code, due_datetime, suspend_from, assign_datetime from action " +
				"where request_id = @p0 and status_code in ('O', 'S') order by action_id", request_id);
		}

		// Finalises each of the actions with the status.
		private static void close_actions(merit_db db, int request_id, DataTable actions, string status_code, string description)
		{
			foreach (DataRow a in actions.Rows)
			{
				// The finalised flag and outcome time are set directly. The status change then
				// goes through c__ws_merit_action.change_action with the description.
				db.execute("update action set finalised_ind = 'Y', outcome_datetime = now() where action_id = @p0", a["action_id"]);
				c__ws_merit_action.change_action(db, request_id, (int)a["action_id"], "status_code", status_code, description, null);
			}
		}

		public PBString ws_modify_req_description(PBString user_id, PBString password, PBLong request_id, PBString comment_text)
		{
			// required is true here, so a blank description is refused.
			return set_text(user_id, password, request_id, "request_description", comment_text, "Description changed", true);
		}

		public PBString ws_modify_req_instruction(PBString user_id, PBString password, PBLong request_id, PBString comment_text)
		{
			// required is false, so the instruction may be cleared with blank text.
			return set_text(user_id, password, request_id, "request_instruction", comment_text, "Instruction changed", false);
		}

		// Sets the request's description or instruction (required: it may not be blank).
		private static string set_text(PBString user_id, PBString password, int request_id, string field, string text, string description, bool required)
		{
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.invalid_login;
				// unknown_request answers a message when the request can't be changed, and null
				// otherwise. Its message is returned unchanged.
				string message = unknown_request(db, request_id, 0);
				if (message != null) return message;
				// Substring(8) drops the eight characters "request_", so "request_description"
				// gives "A description is required".
				if (required && c__ws_merit_action.blank(text)) return "A " + field.Substring(8) + " is required";
				change_request(db, request_id, field, text, description);
				// The commit is reached only when every check has passed. All earlier returns
				// leave the change uncommitted.
				db.commit();
			}
			return "OK";
		}

		// Sets the request's codes (each one that exists, or blank: none) and reference number, and its due date (blank: unchanged).
		public PBString ws_modify_request_details(PBString user_id, PBString password, PBLong request_id, PBString request_type, PBString due_datetime, PBString provider, PBString division, PBString department, PBString how_received, PBString reference_no, PBString priority, PBString centre)
		{
			// The codes come in groups of five: the request column, the lookup table, the lookup
			// table's key column, the given value, and the name used in the error. For example,
			// provider is checked in provider.provider_no and written to request.provider_code.
			string[] codes = { "request_type_code", "req_type", "req_type_code", request_type, "request type", "provider_code", "provider", "provider_no", provider, "provider",
				"division_code", "division", "division_code", division, "division", "department_code", "department", "department_code", department, "department",
				"how_received_code", "how_received", "how_received_code", how_received, "how received", "priority_code", "priority", "priority_code", priority, "priority",
				"centre_code", "centre", "centre_code", centre, "centre" };
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.invalid_login;
				string message = unknown_request(db, request_id, 0);
				if (message != null) return message;
				// Every non-blank code is checked before any write, so one unknown code leaves the
				// whole request unchanged. Example: priority "X9" with no priority row answers
				// "Unknown priority: X9".
				for (int i = 0; i < codes.Length; i += 5)
					if (codes[i + 3].Trim() != "" && db.scalar("select " + codes[i + 2] + " from " + codes[i + 1] + " where " + codes[i + 2] + " = @p0", codes[i + 3]) == null)
						return "Unknown " + codes[i + 4] + ": " + codes[i + 3];
				DateTime due;
				// A blank due date means unchanged. A non-blank one that won't parse under the
				// invariant culture (month before day in numeric forms) is refused. due is used
				// only when new_due is true.
				bool new_due = !c__ws_merit_action.blank(due_datetime);
				if (!DateTime.TryParse(due_datetime, CultureInfo.InvariantCulture, DateTimeStyles.None, out due) && new_due) return "Invalid due date: " + due_datetime;
				// This second pass writes each code. A blank or whitespace-only value is stored as
				// null, clearing the code; any other value is written untrimmed.
				for (int i = 0; i < codes.Length; i += 5)
					change_request(db, request_id, codes[i], codes[i + 3].Trim() == "" ? null : codes[i + 3], "Request details changed");
				// A blank reference number clears refer_no.
				change_request(db, request_id, "refer_no", c__ws_merit_action.blank(reference_no) ? null : (string)reference_no, "Request details changed");
				if (new_due) change_request(db, request_id, "due_datetime", due, "Request details changed");
				db.commit();
			}
			return "OK";
		}

		// Adds a customer to the request (a new name made from the details when name_id is 0; one already on it stays as it
		// is), or answers what was wrong.
		private static string add_name(merit_db db, int request_id, c__name_details n, string name_type, out int name_id)
		{
			// A positive name_id must already exist in names. A name_id of 0 or less makes a new
			// row from the details.
			name_id = n.name_id;
			if (name_id > 0 && db.scalar("select name_id from names where name_id = @p0", name_id) == null) return "Unknown customer: " + name_id;
			if (name_id <= 0)
				name_id = (int)db.scalar("insert into names (surname, given_names, initials, pref_title, telephone, work_phone, mobile_no, fax_no, email_address, company_name, name_type) " +
					"values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, nullif(@p10, '')) returning name_id", n.surname, n.given_names, n.initials, n.pref_title, n.telephone,
					n.work_phone, n.mobile_no, n.fax_no, n.email_address, n.company_name, name_type);
			// When the request already has the link, the conflict skips the insert, execute
			// answers 0, and no audit row is written.
			if (db.execute("insert into request_name (request_id, name_id, name_type) values (@p0, @p1, nullif(@p2, '')) on conflict do nothing", request_id, name_id, name_type) > 0)
				db.audit("R", request_id, request_id, "name_id", "INSERT", null, name_id, "Customer added");
			return null;
		}

		// Adds an address to the request (a new one made from the details when address_id is 0) of the type, tied to the
		// customer name_id (null: none), or answers what was wrong.
		private static string add_address(merit_db db, int request_id, c__address_details a, string address_type, object name_id, out int address_id)
		{
			address_id = a.address_id;
			// The same rule as add_name: a positive id must exist, and 0 or less creates a new
			// address.
			if (address_id > 0 && db.scalar("select address_id from address where address_id = @p0", address_id) == null) return "Unknown address: " + address_id;
			if (address_id <= 0)
				address_id = (int)db.scalar("insert into address (house_number, house_suffix, street_name, street_type, locality, postcode, property_no, gis_x_coord, gis_y_coord, " +
					"melway_map, melway_ref, address_type, address_desc, area_group, municipality, road_type, road_responsibility, street_id) values (@p0, @p1, @p2, @p3, @p4, @p5, nullif(@p6, ''), " +
					"@p7, @p8, @p9, @p10, nullif(@p11, ''), @p12, @p13, @p14, @p15, @p16, nullif(@p17, 0)) returning address_id", a.house_number, a.house_suffix, a.street_name,
					a.street_type, a.locality, a.postcode, a.property_no, a.gis_x_coord, a.gis_y_coord, a.melway_map, a.melway_ref, address_type, a.address_desc, a.area_group,
					a.municipality, a.road_type, a.road_responsibility, a.street_id);
			// Unlike a customer, an address already on the request is refused with a message.
			if (db.scalar("select address_id from request_address where request_id = @p0 and address_id = @p1", request_id, address_id) != null)
				return "Address " + address_id + " is already on request " + request_id;
			// A null name_id leaves the address tied to no customer.
			db.execute("insert into request_address (request_id, address_id, address_type, name_id) values (@p0, @p1, nullif(@p2, ''), @p3)", request_id, address_id, address_type, name_id);
			db.audit("R", request_id, request_id, "address_id", "INSERT", null, address_id, "Address added");
			return null;
		}

		// Answers the result with ws_status -1 and the message, or commits and answers it with the id in name_id.
		private static c__ws_result done(merit_db db, c__ws_result result, string message, int id)
		{
			// With a message, the result gets status -1 and nothing is committed. Otherwise the
			// commit happens first, and then the id is placed in name_id.
			if (message != null) return merit_db.status(result, -1, message);
			db.commit();
			// name_id carries whatever id the caller passes: a name, an address or a facility id,
			// or 0.
			result.name_id = id;
			return result;
		}

		public c__ws_result ws_add_request_customer(PBString user_id, PBString password, PBLong request_id, c__name_details name_dets, PBString name_type)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				int name_id = 0;
				string message = unknown_request(db, request_id, 0);
				// The duplicate check is made here rather than in add_name. This lets
				// ws_add_request_customer_address accept a customer that is already on the
				// request.
				if (message == null && db.scalar("select name_id from request_name where request_id = @p0 and name_id = @p1", request_id, name_dets.name_id) != null)
					message = "Customer " + name_dets.name_id + " is already on request " + request_id;
				// add_name runs only when there is no message yet. Otherwise name_id stays 0.
				return done(db, result, message ?? add_name(db, request_id, name_dets, name_type, out name_id), name_id);
			}
		}

		public c__ws_result ws_add_request_address(PBString user_id, PBString password, PBLong request_id, c__address_details address_dets)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				int address_id = 0;
				// The address type comes from the details, and no customer is tied to the address.
				string message = unknown_request(db, request_id, 0) ?? add_address(db, request_id, address_dets, address_dets.address_type, null, out address_id);
				return done(db, result, message, address_id);
			}
		}

		// Adds an address of a customer (added to the request when not on it yet): a customer address ("C") of the request
		// tied to the customer, and one of the customer's addresses.
		public c__ws_result ws_add_request_customer_address(PBString user_id, PBString password, PBLong request_id, c__name_details name_dets, c__address_details address_dets)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				int name_id = 0, address_id = 0;
				// Each ?? step runs only while the message is still null. The address is added
				// with type "C" and tied to the name just found or created. A customer already on
				// the request passes, but an address already on it is refused.
				string message = unknown_request(db, request_id, 0) ?? add_name(db, request_id, name_dets, name_dets.name_type, out name_id) ??
					add_address(db, request_id, address_dets, "C", name_id, out address_id);
				// The name's own address list also gets the address, and an existing link is left
				// as it is.
				if (message == null)
					db.execute("insert into name_address (name_id, address_id, address_type) values (@p0, @p1, 'C') on conflict do nothing", name_id, address_id);
				// The result carries the name id, not the address id.
				return done(db, result, message, name_id);
			}
		}

		// Changes an address of the request.
		public c__ws_result ws_modify_address(PBString user_id, PBString password, PBLong request_id, c__address_details address_dets)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// not_on confirms that the address is linked to this request.
				string message = unknown_request(db, request_id, 0) ?? not_on(db, request_id, "request_address", "address_id", address_dets.address_id, "Address ");
				// The address row itself is changed, so every other request or name linked to the
				// same address_id sees the change.
				if (message == null) change_row(db, request_id, "address", "address_id", address_dets.address_id, address_dets, address_fields, "Address changed");
				return done(db, result, message, address_dets.address_id);
			}
		}

		// Changes a customer of the request; with new_name "Y" the details become a new name that takes the old one's place
		// on the request (other requests keep the old one).
		public c__ws_result ws_modify_name(PBString user_id, PBString password, PBLong request_id, c__name_details name_dets, PBString new_name)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// name_id starts as the customer's id. It becomes the copy's id when new_name is
				// "Y", and change_row then works on that row.
				int name_id = name_dets.name_id;
				string message = unknown_request(db, request_id, 0) ?? not_on(db, request_id, "request_name", "name_id", name_id, "Customer ");
				if (message == null && new_name == "Y")
				{
					// The copy is made from the stored row, not from the details. change_row below
					// then audits each field where the details differ from the copy.
					name_id = (int)db.scalar("insert into names (" + string.Join(", ", name_columns) + ", name_type) select " + string.Join(", ", name_columns) + ", name_type " +
						"from names where name_id = @p0 returning name_id", name_dets.name_id);
					// Only this request's customer link and the addresses tied to it are moved to
					// the copy. Other requests keep the old row.
					db.execute("update request_name set name_id = @p2 where request_id = @p0 and name_id = @p1", request_id, name_dets.name_id, name_id);
					db.execute("update request_address set name_id = @p2 where request_id = @p0 and name_id = @p1", request_id, name_dets.name_id, name_id);
					db.audit("R", request_id, request_id, "name_id", "UPDATE", name_dets.name_id, name_id, "Customer replaced by a new name");
				}
				// Without new_name "Y", the shared names row is changed in place, and every
				// request holding that name sees it.
				if (message == null) change_row(db, request_id, "names", "name_id", name_id, name_dets, name_columns, "Customer changed");
				return done(db, result, message, name_id);
			}
		}

		// "<what>N is not on request R" when the request's table has no row of the id, else null.
		private static string not_on(merit_db db, int request_id, string table, string key, int id, string what)
		{
			// A row found gives null. ws_add_request_facility relies on this with what "",
			// treating null as "already on".
			return db.scalar("select " + key + " from " + table + " where request_id = @p0 and " + key + " = @p1", request_id, id) == null ? what + id + " is not on request " + request_id : null;
		}

		// Takes a customer, address or facility off the request: its row of the table, audited.
		private static c__ws_result remove(PBString user_id, PBString password, int request_id, string table, string key, int id, string what)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				string message = unknown_request(db, request_id, 0) ?? not_on(db, request_id, table, key, id, what);
				if (message != null) return merit_db.status(result, -1, message);
				// Only the link row is deleted. The names, address or facility row itself stays.
				db.execute("delete from " + table + " where request_id = @p0 and " + key + " = @p1", request_id, id);
				// what ends with a space, so "Customer " becomes "Customer removed".
				db.audit("R", request_id, request_id, key, "DELETE", id, null, what + "removed");
				// Addresses of the request that were tied to a removed customer stay on the
				// request, tied to no customer.
				if (key == "name_id") db.execute("update request_address set name_id = null where request_id = @p0 and name_id = @p1", request_id, id);
				// Whichever facility is removed, the request's facility becomes the lowest
				// remaining id, or null when none remain. Example: with facilities 5, 7 and 9 and
				// request facility 9, removing 7 sets it to 5.
				if (key == "facility_id")
					change_request(db, request_id, "facility_id", db.scalar("select min(facility_id) from request_facility where request_id = @p0", request_id), "Facility removed");
				db.commit();
			}
			return result;
		}

		public c__ws_result ws_delete_request_name(PBString user_id, PBString password, PBLong name_id, PBLong request_id)
		{
			// The id comes before request_id here and in ws_delete_request_address, but after it
			// in ws_delete_request_facility.
			return remove(user_id, password, request_id, "request_name", "name_id", name_id, "Customer ");
		}

		public c__ws_result ws_delete_request_address(PBString user_id, PBString password, PBLong address_id, PBLong request_id)
		{
			return remove(user_id, password, request_id, "request_address", "address_id", address_id, "Address ");
		}

		public c__ws_result ws_delete_request_facility(PBString user_id, PBString password, PBLong request_id, PBLong facility_id)
		{
			return remove(user_id, password, request_id, "request_facility", "facility_id", facility_id, "Facility ");
		}

		// Adds a facility to the request; the first one is the request's facility.
		public c__ws_result ws_add_request_facility(PBString user_id, PBString password, PBLong request_id, PBLong facility_id)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				string message = unknown_request(db, request_id, 0);
				if (message == null && db.scalar("select facility_id from facility where facility_id = @p0", facility_id) == null) message = "Unknown facility: " + facility_id;
				// not_on answering null means a link row exists, so the facility is already on the
				// request.
				if (message == null && not_on(db, request_id, "request_facility", "facility_id", facility_id, "") == null) message = "Facility " + facility_id + " is already on request " + request_id;
				if (message == null)
				{
					db.execute("insert into request_facility (request_id, facility_id) values (@p0, @p1)", request_id, facility_id);
					db.audit("R", request_id, request_id, "facility_id", "INSERT", null, facility_id, "Facility added");
					// coalesce keeps an existing request facility. Example: with no facility,
					// adding 12 sets it to 12. With facility 5, adding 12 reads back 5, and
					// change_request writes nothing.
					change_request(db, request_id, "facility_id", db.scalar("select coalesce(facility_id, @p1) from request where request_id = @p0", request_id, facility_id), "Facility added");
				}
				// The result's name_id carries the facility id.
				return done(db, result, message, facility_id);
			}
		}

		public c__ws_result ws_modify_customer_notify_flag(PBString user_id, PBString password, PBLong request_id, PBString customer_notify_ind)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				string message = unknown_request(db, request_id, 0);
				// Only "Y" and "N" are accepted, and case matters.
				if (message == null && customer_notify_ind != "Y" && customer_notify_ind != "N") message = "Unknown notify flag: " + customer_notify_ind;
				if (message == null) change_request(db, request_id, "notify_customer_ind", (string)customer_notify_ind, "Customer notification changed");
				return done(db, result, message, 0);
			}
		}

		public c__request_recategorise ws_recategorise_request(PBString user_id, PBString password, PBLong request_id, PBString new_service, PBString new_request, PBString new_function, PBString email_act_officer, PBString email_resp_officer, PBString comment_text)
		{
			// Forwards every argument unchanged to ws_recategorise_request_v5.
			return ws_recategorise_request_v5(user_id, password, request_id, new_service, new_request, new_function, email_act_officer, email_resp_officer, comment_text);
		}

		// Moves an open request to another SRF: its open actions are closed (their officers mailed with email_act_officer "Y")
		// and the new SRF's workflow starts.
		public c__request_recategorise ws_recategorise_request_v5(PBString user_id, PBString password, PBLong request_id, PBString new_service, PBString new_request, PBString new_function, PBString email_act_officer, PBString email_resp_officer, PBString comment_text)
		{
			c__request_recategorise result = new c__request_recategorise();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				DataRow r = request_row(db, request_id);
				if (r == null) return merit_db.status(result, -1, "Unknown request: " + request_id);
				// Suspended requests may be recategorised. Only finalised ones are refused.
				if ((string)r["finalised_ind"] == "Y") return merit_db.status(result, -1, "Request " + request_id + " is finalised");
				string srf = new_service + "/" + new_request + "/" + new_function;
				// The three codes must exist together as one row of function_type.
				if (db.scalar("select function_code from function_type where service_code = @p0 and request_code = @p1 and function_code = @p2", new_service, new_request, new_function) == null)
					return merit_db.status(result, -1, "Unknown SRF: " + srf);
				DataTable actions = open_actions(db, request_id);
				// Open and suspended actions are both closed with status "C". The same table is
				// kept for mailing their officers after the change.
				close_actions(db, request_id, actions, "C", "Closed by recategorising");
				// The old category is read as one "service/request/function" text, so the audit
				// shows a single "srf" change.
				object before = db.scalar("select service_code || '/' || request_code || '/' || function_code from request where request_id = @p0", request_id);
				db.execute("update request set service_code = @p1, request_code = @p2, function_code = @p3 where request_id = @p0", request_id, new_service, new_request, new_function);
				db.audit("R", request_id, request_id, "srf", "UPDATE", before, srf, "Request recategorised");
				// The request's ad hoc officers are removed before the new workflow starts.
				db.execute("delete from request_adhoc_officer where request_id = @p0", request_id);
				// This runs after the SRF columns are updated, so anything these calls read about
				// the request's category in this transaction is the new SRF.
				c__ws_merit_action.start_steps(db, request_id, c__ws_merit_action.next_steps(db, request_id, 0, null), null, null, null, null, true);
				db.comment(request_id, 0, comment_text);
				// "Y" when at least one officer notice answered true.
				result.notification_sent = mail_officers(db, request_id, actions, email_act_officer, email_resp_officer, "recategorised to " + srf, comment_text) ? "Y" : "N";
				result.new_service = new_service;
				result.new_request = new_request;
				result.new_function = new_function;
				db.commit();
			}
			return result;
		}

		// Makes another officer responsible for the request, kept in its reassign history.
		public c__ws_result ws_reassign_request(PBString user_id, PBString password, PBLong request_id, PBString new_request_officer)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				DataRow r = request_row(db, request_id);
				if (r == null) return merit_db.status(result, -1, "Unknown request: " + request_id);
				// The new officer must exist in officer.
				if (db.scalar("select responsible_code from officer where responsible_code = @p0", new_request_officer) == null)
					return merit_db.status(result, -1, "Unknown officer: " + new_request_officer);
				// The history row keeps the officer responsible before the change (from
				// request_row), the new one, and the logged-in officer. It is added even when the
				// officer is unchanged, while change_request then writes nothing.
				db.execute("insert into reassign (request_id, change_officer, reassign_type, old_responsible, new_responsible) values (@p0, @p1, 'R', @p2, @p3)",
					request_id, db.responsible_code, r["officer_responsible_code"], new_request_officer);
				change_request(db, request_id, "officer_responsible_code", (string)new_request_officer, "Request reassigned");
				db.commit();
			}
			return result;
		}

		// Marks an unfinalised request deleted, with its open actions.
		public PBString ws_delete_request(PBString user_id, PBString password, PBLong request_id, PBString comment_text, PBString email_act_officers, PBString email_resp_officer)
		{
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.invalid_login;
				DataRow r = request_row(db, request_id);
				if (r == null) return "Unknown request: " + request_id;
				if ((string)r["finalised_ind"] == "Y") return "Request " + request_id + " is finalised";
				// Open and suspended actions are closed with status "D". The table is kept so that
				// their officers can be mailed.
				DataTable actions = open_actions(db, request_id);
				close_actions(db, request_id, actions, "D", "Deleted with the request");
				db.execute("update request set finalised_ind = 'Y', status_datetime = now() where request_id = @p0", request_id);
				// Any suspension still open ends now, so the deleted request is left with no open
				// suspension.
				db.execute("update request_suspend set open_ind = 'N', suspend_to = now() where request_id = @p0 and open_ind = 'Y'", request_id);
				change_request(db, request_id, "status_code", "D", "Request deleted");
				db.comment(request_id, 0, comment_text);
				// Whether a mail was sent doesn't change the answer, which is "OK" either way.
				mail_officers(db, request_id, actions, email_act_officers, email_resp_officer, "deleted", comment_text);
				db.commit();
			}
			return "OK";
		}

		// Opens a finalised request again.
		public PBString ws_reopen_request(PBString user_id, PBString password, PBLong request_id, PBString comment_text, PBString email_resp_officer)
		{
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.invalid_login;
				DataRow r = request_row(db, request_id);
				if (r == null) return "Unknown request: " + request_id;
				if ((string)r["finalised_ind"] != "Y") return "Request " + request_id + " is not finalised";
				// The outcome and in-time flag are cleared. The request's actions are left as they
				// are.
				db.execute("update request set finalised_ind = 'N', outcome_code = null, in_time_ind = null, status_datetime = now() where request_id = @p0", request_id);
				change_request(db, request_id, "status_code", "O", "Request reopened");
				db.comment(request_id, 0, comment_text);
				// An empty action table and "N" mean that only the responsible officer can be
				// mailed.
				mail_officers(db, request_id, new DataTable(), "N", email_resp_officer, "reopened", comment_text);
				db.commit();
			}
			return "OK";
		}

		// Suspends an open request from date_from (not given: now) to date_to (not given: until it is activated), with its
		// open actions that had started by date_from (susp_acts_started "Y") and those that had not (susp_acts_not_started "Y").
		public c__ws_result ws_suspend_request(PBString user_id, PBString password, PBLong request_id, PBDateTime date_from, PBDateTime date_to, PBString comment, PBString susp_acts_not_started, PBString susp_acts_started)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				DataRow r = request_row(db, request_id);
				if (r == null) return merit_db.status(result, -1, "Unknown request: " + request_id);
				// Only status "O" may be suspended, so a request already suspended can't get a
				// second suspension.
				if ((string)r["status_code"] != "O") return merit_db.status(result, -1, "Request " + request_id + " is not open");
				// A date_from equal to DateTime.MinValue counts as not given.
				DateTime from = date_from == DateTime.MinValue ? DateTime.Now : (DateTime)date_from;
				object to = c__ws_merit_admin.given(date_to);
				// A given end before the start is refused. With no end, to is null.
				if (to != null && from > (DateTime)to) return merit_db.status(result, -1, "Date from is after date to");
				// The ::timestamp cast gives a type to a null end date.
				db.execute("insert into request_suspend (request_id, suspend_from, suspend_to, suspend_by, comments) values (@p0, @p1, @p2::timestamp, @p3, @p4)",
					request_id, from, to, db.responsible_code, comment);
				change_request(db, request_id, "status_code", "S", "Request suspended");
				// The request's status time is the start of the suspension, not the time of the
				// call.
				db.execute("update request set status_datetime = @p1 where request_id = @p0", request_id, from);
				foreach (DataRow a in open_actions(db, request_id).Rows)
				{
					// An action has started when it was assigned at or before from. Example: with
					// from at 10:00, an action assigned at 09:00 follows susp_acts_started, and
					// one assigned at 11:00 follows susp_acts_not_started.
					bool started = (DateTime)a["assign_datetime"] <= from;
					// Actions already suspended keep their own suspension. Each other open action
					// is suspended only when its flag is "Y".
					if ((string)a["status_code"] != "O" || (started ? susp_acts_started : susp_acts_not_started) != "Y") continue;
					c__ws_merit_action.change_action(db, request_id, (int)a["action_id"], "status_code", "S", "Suspended with the request", null);
					// Actions get the request's own from and to. ws_activate_request matches on
					// that suspend_from to find the actions suspended with the request.
					db.execute("update action set suspend_from = @p1, suspend_to = @p2::timestamp where action_id = @p0", a["action_id"], from, to);
				}
				db.comment(request_id, 0, comment);
				db.commit();
			}
			return result;
		}

		// Takes a suspended request out of suspension on activate_datetime (not given: now); its due date moves by the time
		// it was suspended, as do those of the actions activated: the ones suspended with it, or all (activate_all_susp_acts "Y").
		public c__ws_result ws_activate_request(PBString user_id, PBString password, PBLong request_id, PBDateTime activate_datetime, PBString comment, PBString activate_all_susp_acts)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				DataRow r = request_row(db, request_id);
				if (r == null) return merit_db.status(result, -1, "Unknown request: " + request_id);
				if ((string)r["status_code"] != "S") return merit_db.status(result, -1, "Request " + request_id + " is not suspended");
				// A missing activate_datetime (DateTime.MinValue) means now.
				DateTime when = activate_datetime == DateTime.MinValue ? DateTime.Now : (DateTime)activate_datetime;
				// The latest open suspension's start is used. When there is none, from equals when
				// and the due date doesn't move.
				object from = db.scalar("select max(suspend_from) from request_suspend where request_id = @p0 and open_ind = 'Y'", request_id) ?? when;
				// Example: suspended at 10:00 and activated at 15:00, the due date moves five
				// hours later. Activating at or before the start moves nothing. A request with no
				// due date keeps none.
				if (r["due_datetime"] != DBNull.Value && when > (DateTime)from)
					change_request(db, request_id, "due_datetime", (DateTime)r["due_datetime"] + (when - (DateTime)from), "Request activated");
				change_request(db, request_id, "status_code", "O", "Request activated");
				db.execute("update request set status_datetime = @p1 where request_id = @p0", request_id, when);
				// The open suspension is closed at the activation time, so the next suspension
				// starts a new row.
				db.execute("update request_suspend set open_ind = 'N', suspend_to = @p1 where request_id = @p0 and open_ind = 'Y'", request_id, when);
				foreach (DataRow a in open_actions(db, request_id).Rows)
				{
					// An action counts as suspended with the request when its suspend_from is
					// exactly the request suspension's start, as ws_suspend_request sets it.
					bool with_request = a["suspend_from"] != DBNull.Value && (DateTime)a["suspend_from"] == (DateTime)from;
					// Only suspended actions are activated. With activate_all_susp_acts "Y", those
					// suspended separately are activated too.
					if ((string)a["status_code"] != "S" || (activate_all_susp_acts != "Y" && !with_request)) continue;
					// Each action's due date moves by its own suspended time, when minus its
					// suspend_from, which for separately suspended actions can differ from the
					// request's.
					if (a["due_datetime"] != DBNull.Value && a["suspend_from"] != DBNull.Value && when > (DateTime)a["suspend_from"])
						c__ws_merit_action.change_action(db, request_id, (int)a["action_id"], "due_datetime", (DateTime)a["due_datetime"] + (when - (DateTime)a["suspend_from"]), "Activated with the request", null);
					// The status becomes "O" after the due date change, so both are audited with
					// the same description.
					c__ws_merit_action.change_action(db, request_id, (int)a["action_id"], "status_code", "O", "Activated with the request", null);
				}
				db.comment(request_id, 0, comment);
				db.commit();
			}
			return result;
		}
	}
}
