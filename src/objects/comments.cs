/*
 * Reads, adds, changes and soft-deletes remarks, which are the comments, file attachments, notes
 * and customer communications kept in the one remark table and told apart by note_class ("C", "F",
 * "N", "M"). Remarks can belong to a request, one of its actions, a name or an address. Each
 * public call opens its own merit_db, logs in first, checks that the keys it was given exist, and
 * then reads or writes. A write is committed only at the end, after every check has passed; a
 * failure returns an error text (or status -1) before the commit. add_note and attach_file are
 * shared by the three classes, and every read skips rows whose active_ind is 'N'.
 */
using System;
using System.Data;
using System.IO;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_merit_request
	{
		// The name of the action (its action required) a remark r belongs to.
		internal const string remark_action = "left join action a on a.action_id = r.action_id left join request q on q.request_id = a.request_id " +
			"left join action_required ar on ar.service_code = q.service_code and ar.request_code = q.request_code " +
			"and ar.function_code = q.function_code and ar.assign_code = a.action_required ";

		// Remarks as request_remark_details.
		internal const string remark_select = "select r.note_type, r.note_datetime, r.sub_type, r.officer, r.comment, r.description, " +
			"r.document_path as attachment, r.action_id, r.sent_by, ar.assign_name as action_name, r.note_id, r.note_class, r.file_name from remark r " + remark_action;

		// Remarks as notes_details.
		private const string note_select = "select r.request_id, r.action_id, r.note_type, r.note_datetime, r.officer, r.sent_to, r.comment as notes, " +
			"r.note_id, ar.assign_name as action_name, r.reason, r.document_path, r.note_code, r.description, r.address_id, r.from_date, r.to_date, " +
			"r.note_datetime as set_date, coalesce(r.officer, r.sent_by) as set_by, r.active_ind, r.created_from, r.notify_type, r.category_txt, r.in_out " +
			"from remark r " + remark_action;

		public c__request_remarks ws_get_request_remarks(PBString user_id, PBString password, PBLong request_id)
		{
			// "CNFM" asks for all four note classes at once, because request_remarks matches each
			// remark's one-letter class against this string.
			return request_remarks(user_id, password, request_id, "CNFM");
		}

		public PBString ws_add_req_comment(PBString user_id, PBString password, PBLong request_id, PBString comment_text, PBString email_resp_officer, PBString email_current_act_officers)
		{
			using (merit_db db = merit_db.merit())
			{
				// A failed login returns at once, before anything is read or written.
				if (!db.login(user_id, password)) return merit_db.invalid_login;
				if (db.scalar("select 1 from request where request_id = @p0", request_id) == null) return "Unknown request: " + request_id;
				// A comment that is only blank is rejected before anything is written.
				if (((string)comment_text).Trim() == "") return "A comment is required";
				db.comment(request_id, 0, comment_text);
				string subject = "Comment added to request " + request_id;
				// When the request has no responsible officer, this is null and that officer is
				// simply not notified.
				string responsible = (string)db.scalar("select officer_responsible_code from request where request_id = @p0", request_id);
				if (email_resp_officer == "Y" && responsible != null) db.notify(request_id, 0, "O", responsible, subject, comment_text, "Comment added");
				// Each distinct officer on an unfinalised action gets one notification, tied to
				// their lowest action id. For example, an officer on open actions 7 and 9 is sent
				// one mail, under action 7.
				if (email_current_act_officers == "Y")
					foreach (DataRow row in db.select("select action_officer_code, min(action_id) from action where request_id = @p0 " +
						"and finalised_ind = 'N' and action_officer_code is not null group by action_officer_code", request_id).Rows)
						db.notify(request_id, Convert.ToInt32(row[1]), "O", (string)row[0], subject, comment_text, "Comment added");
				// The comment and its notifications are committed together, only after all of them
				// have been written.
				db.commit();
			}
			return "OK";
		}

		public c__request_remarks ws_get_request_comments(PBString user_id, PBString password, PBLong request_id)
		{
			return request_remarks(user_id, password, request_id, "C");
		}

		public c__request_remarks ws_get_request_attach(PBString user_id, PBString password, PBLong request_id)
		{
			return request_remarks(user_id, password, request_id, "F");
		}

		// The current remarks of a request and its actions of the note classes given (one letter each), latest first.
		private static c__request_remarks request_remarks(PBString user_id, PBString password, int request_id, string note_classes)
		{
			c__request_remarks result = new c__request_remarks();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				if (db.scalar("select 1 from request where request_id = @p0", request_id) == null) return merit_db.status(result, -1, "Unknown request: " + request_id);
				result.request_id = request_id;
				// strpos(@p1, r.note_class) > 0 keeps a remark whose class letter occurs in
				// note_classes, so "F" gives attachments only. Rows come latest first, and note_id
				// breaks ties between equal times.
				db.retrieve(result.req_remark_dets, remark_select + "where r.request_id = @p0 and strpos(@p1, r.note_class) > 0 and r.active_ind = 'Y' " +
					"order by r.note_datetime desc, r.note_id desc", request_id, note_classes);
			}
			return result;
		}

		public PBString ws_modify_delete_comments(PBString user_id, PBString password, PBString mode, PBLong note_id, PBString note_class, PBLong note_code, PBString comment_txt)
		{
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.invalid_login;
				// The note must be active and of the class given, so a deleted note, or a note_id
				// given with the wrong class, is answered "Unknown note".
				if (db.scalar("select 1 from remark where note_id = @p0 and note_class = @p1 and active_ind = 'Y'", note_id, note_class) == null) return "Unknown note: " + note_id;
				if (mode == "M")
				{
					if (((string)comment_txt).Trim() == "") return "A comment is required";
					// A note_code of 0 is sent as null, and coalesce then keeps the stored code.
					// For example, 0 leaves note_code as it was, while 12 stores "12".
					db.execute("update remark set comment = @p1, note_code = coalesce(@p2, note_code) where note_id = @p0", note_id, comment_txt, note_code == 0 ? null : note_code.ToString());
				}
				else if (mode == "D") db.execute("update remark set active_ind = 'N' where note_id = @p0", note_id);
				else return "Unknown mode: " + mode;
				db.commit();
			}
			return "OK";
		}

		// The attachment is the request's (or action's) file of that name, attached at that time when given.
		public PBString ws_modify_delete_attachments(PBString user_id, PBString password, PBString mode, PBLong request_id, PBLong action_id, PBString note_code, PBString comment_txt, PBString doc_name, PBDateTime note_datetime)
		{
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.invalid_login;
				string set;
				// Parameters follow the execute call below: @p4 is comment_txt, which becomes the
				// description, and @p5 is note_code. An empty note_code keeps the stored one
				// through nullif and coalesce.
				if (mode == "M") set = "description = @p4, note_code = coalesce(nullif(@p5, ''), note_code)";
				else if (mode == "D") set = "active_ind = 'N'";
				else return "Unknown mode: " + mode;
				// coalesce(action_id, 0) = @p1 lets action_id 0 match request-level files, which
				// attach_file stores with a null action_id. Both times are truncated to the
				// second. A note_datetime of DateTime.MinValue is sent as null, and then every
				// active attachment of that name on the request or action is changed.
				int changed = db.execute("update remark set " + set + " where note_class = 'F' and active_ind = 'Y' and request_id = @p0 and coalesce(action_id, 0) = @p1 " +
					"and file_name = @p2 and (@p3::timestamp is null or date_trunc('second', note_datetime) = date_trunc('second', @p3::timestamp))", request_id, action_id,
					doc_name, (DateTime)note_datetime == DateTime.MinValue ? null : (object)note_datetime, comment_txt, note_code);
				// The count of updated rows is the only existence check, so no match answers
				// "Unknown attachment".
				if (changed == 0) return "Unknown attachment: " + doc_name;
				db.commit();
			}
			return "OK";
		}

		public c__notes_list ws_get_request_notes(PBString user_id, PBString password, PBLong request_id)
		{
			c__notes_list result = new c__notes_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				if (db.scalar("select 1 from request where request_id = @p0", request_id) == null) return merit_db.status(result, -1, "Unknown request: " + request_id);
				// Only active "N" notes of the request are read, latest first, with note_id
				// breaking ties. total_notes is taken from what retrieve answers.
				result.total_notes = db.retrieve(result.notes_dets, note_select + "where r.request_id = @p0 and r.note_class = 'N' and r.active_ind = 'Y' " +
					"order by r.note_datetime desc, r.note_id desc", request_id);
			}
			return result;
		}

		public c__ws_result ws_add_request_notes(PBString user_id, PBString password, c__notes_input a_notes_input)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// An empty in_out makes a plain note ("N"); any value makes a customer
				// communication ("M"). The logged-in officer's responsible_code is stored as
				// officer, with no sent_by.
				string error = add_note(db, a_notes_input, (string)a_notes_input.in_out == "" ? "N" : "M", db.responsible_code, null, a_notes_input.created_from);
				// An error from add_note returns before the commit, so its insert is not committed
				// here.
				if (error != null) return merit_db.status(result, -1, error);
				db.commit();
			}
			return result;
		}

		// Keeps a note ("N"), or a customer communication ("M", in_out saying which way it went), on a request or one of
		// its actions, with the files attached to it; answers why not, or null.
		internal static string add_note(merit_db db, c__notes_input n, string note_class, string officer, string sent_by, string created_from)
		{
			int request_id = n.request_id, action_id = n.action_id;
			if (db.scalar("select 1 from request where request_id = @p0", request_id) == null) return "Unknown request: " + request_id;
			// An action_id of 0 means the note is on the request itself. Any other action must
			// belong to that same request.
			if (action_id != 0 && db.scalar("select 1 from action where action_id = @p0 and request_id = @p1", action_id, request_id) == null) return "Unknown action: " + action_id;
			if (((string)n.notes).Trim() == "") return "A note is required";
			// A blank note_type is stored as 'Note', and a note_datetime of DateTime.MinValue as
			// now(). An empty in_out becomes null, and action 0 becomes a null action_id.
			db.execute("insert into remark (note_class, request_id, action_id, note_type, note_datetime, officer, sent_to, sent_by, comment, reason, " +
				"document_path, note_code, description, in_out, notify_type, category_txt, created_from) values (@p0, @p1, @p2, coalesce(nullif(@p3, ''), 'Note'), " +
				"coalesce(@p4::timestamp, now()), @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, nullif(@p13, ''), @p14, @p15, @p16)", note_class, request_id,
				action_id == 0 ? null : (object)action_id, n.note_type, (DateTime)n.note_datetime == DateTime.MinValue ? null : (object)n.note_datetime,
				officer, n.sent_to, sent_by, n.notes, n.reason, n.document_path, n.note_code, n.description, n.in_out, n.notify_type, n.category_txt, created_from);
			// Attachments are added after the note itself, walking the array from 1 to GetSize().
			for (int i = 1; i <= n.attach_dets.GetSize(); i++)
			{
				c__attach_details a = (c__attach_details)n.attach_dets[i];
				string error = attach_file(db, request_id, action_id, a.file_name, a.attachment_description, a.attach_content);
				// The first attachment that fails stops the loop. The note and any earlier
				// attachments have already been inserted, and the caller skips its commit when an
				// error comes back.
				if (error != null) return error;
			}
			return null;
		}

		// Attaches a file to a request (or action): the content given (base64) or else the file of that name in the upload
		// folder, kept in the attachment folder; answers why not, or null.
		internal static string attach_file(merit_db db, int request_id, int action_id, string file_name, string description, string content)
		{
			// Only the last part of the name is kept. For example, "dir\a.pdf" becomes "a.pdf",
			// which is then both the name looked up in the upload folder and the name stored.
			file_name = Path.GetFileName(file_name);
			string upload = Path.Combine(c__traveller.upload_folder, file_name);
			// With no content, the file must already be in the upload folder; an empty name is
			// always refused.
			if (file_name == "" || (content == "" && !File.Exists(upload))) return "Unknown file: " + file_name;
			byte[] bytes = content == "" ? null : c__ws_merit_action.base64(content);
			// A null result from base64 is taken to mean the content could not be decoded.
			if (content != "" && bytes == null) return "The attachment is not in base64: " + file_name;
			// The 32-hex-digit Guid prefix keeps files of the same name apart. For example,
			// "a.pdf" is stored as "<guid>_a.pdf", while file_name keeps the plain "a.pdf".
			string path = Path.Combine(c__traveller.attachment_folder, Guid.NewGuid().ToString("N") + "_" + file_name);
			if (content != "") File.WriteAllBytes(path, bytes);
			else File.Copy(upload, path);
			// The remark records both the plain file_name and the stored path as document_path,
			// with the logged-in officer's responsible_code as officer.
			db.execute("insert into remark (note_class, request_id, action_id, note_type, officer, description, file_name, document_path) " +
				"values ('F', @p0, @p1, 'Attachment', @p2, @p3, @p4, @p5)", request_id, action_id == 0 ? null : (object)action_id,
				db.responsible_code, description, file_name, path);
			return null;
		}

		public c__request_remarks ws_get_request_attach_v5(PBString user_id, PBString password, PBLong request_id)
		{
			// Answers exactly what ws_get_request_attach answers.
			return ws_get_request_attach(user_id, password, request_id);
		}

		// The communications with the request's customer (show_all "Y": with all the requests of its customers): those
		// kept as remarks ("M") and the mails sent to customers; with the customer's name and address.
		public c__notes_list ws_get_customer_coms(PBString user_id, PBString password, PBLong request_id, PBString show_all)
		{
			c__notes_list result = new c__notes_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				if (db.scalar("select 1 from request where request_id = @p0", request_id) == null) return merit_db.status(result, -1, "Unknown request: " + request_id);
				// With show_all "Y", the set of requests is every request sharing a name_id with
				// this one, plus this request itself through the union. Otherwise it is just @p0,
				// which is used in both places.
				string requests = show_all == "Y" ? "(select b.request_id from request_name a join request_name b on b.name_id = a.name_id where a.request_id = @p0 union select @p0)" : "(@p0)";
				db.retrieve(result.notes_dets, note_select + "where r.request_id in " + requests + " and r.note_class = 'M' and r.active_ind = 'Y' " +
					"order by r.note_datetime desc, r.note_id desc", request_id);
				// Customer notifications (officer_type 'C') are mapped onto the note columns, with
				// in_out always 'OUT'. This query sorts only its own rows, by escalate_time.
				db.retrieve(result.notes_dets, "select request_id, action_id, 'Notification' as note_type, escalate_time as note_datetime, sent_by as officer, sent_to, " +
					"comments as notes, reason_sent as reason, subject as description, escalate_time as set_date, sent_by as set_by, notify_type, officer_type, " +
					"'OUT' as in_out from notification where officer_type = 'C' and request_id in " + requests + " order by escalate_time desc", request_id);
				// total_notes is set from the list size after both retrieves, not from either
				// retrieve's answer.
				result.total_notes = result.notes_dets.GetSize();
				// Only the name with the lowest name_id is used. trim removes the space left when
				// a given name or surname is missing.
				db.retrieve(result, "select trim(coalesce(n.given_names, '') || ' ' || coalesce(n.surname, '')) as name_txt from request_name rn " +
					"join names n on n.name_id = rn.name_id where rn.request_id = @p0 order by rn.name_id limit 1", request_id);
				// concat_ws skips null parts, and a null house_number makes the whole first part
				// null. For example, 12, "A", "Main", "St" gives "12A Main St".
				db.retrieve(result, "select concat_ws(' ', a.house_number || coalesce(a.house_suffix, ''), a.street_name, a.street_type) as addr_line_1, " +
					"concat_ws(' ', a.locality, a.postcode) as addr_line_2 from request_address ra join address a on a.address_id = ra.address_id " +
					"where ra.request_id = @p0 order by ra.address_id limit 1", request_id);
			}
			return result;
		}
	}

	public partial class c__ws_traveller
	{
		public c__request_remarks ws_get_name_remarks(PBString user_id, PBString password, PBLong name_id)
		{
			return current_notes(user_id, password, "name_id", name_id);
		}

		public c__request_remarks ws_get_address_remarks(PBString user_id, PBString password, PBLong address_id)
		{
			return current_notes(user_id, password, "address_id", address_id);
		}

		// The remarks of a name (column name_id) or address (address_id) valid now.
		private static c__request_remarks current_notes(PBString user_id, PBString password, string column, int a_id)
		{
			c__request_remarks result = new c__request_remarks();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				string unknown = unknown_key(db, column, a_id);
				if (unknown != null) return merit_db.status(result, -1, unknown);
				// column is placed into the SQL text, and the two callers here pass only "name_id"
				// or "address_id". A note counts as valid now when from_date is null or past and
				// to_date is null or future.
				db.retrieve(result.req_remark_dets, c__ws_merit_request.remark_select + "where r." + column + " = @p0 and r.active_ind = 'Y' " +
					"and (r.from_date is null or r.from_date <= now()) and (r.to_date is null or r.to_date >= now()) order by r.note_datetime desc, r.note_id desc", a_id);
			}
			return result;
		}

		// Why a name (column name_id) or an address (address_id) can't be used, or null.
		private static string unknown_key(merit_db db, string column, int a_id)
		{
			// Any column other than "name_id" is checked as an address.
			if (column == "name_id") return db.scalar("select 1 from names where name_id = @p0", a_id) == null ? "Unknown name: " + a_id : null;
			return db.scalar("select 1 from address where address_id = @p0", a_id) == null ? "Unknown address: " + a_id : null;
		}

		public PBString ws_attach_req_file_multiple(PBString user_id, PBString password, PBLong request_id, PBUnboundedStringArray filename, PBUnboundedStringArray description)
		{
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.invalid_login;
				if (db.scalar("select 1 from request where request_id = @p0", request_id) == null) return "Unknown request: " + request_id;
				// Files are attached in array order from index 1, at request level (action 0),
				// each copied from the upload folder because no content is given.
				for (int i = 1; i <= filename.GetSize(); i++)
				{
					string error = c__ws_merit_request.attach_file(db, request_id, 0, filename[i], description[i], "");
					// The first failing file returns before the commit, so none of the remarks are
					// committed.
					if (error != null) return error;
				}
				db.commit();
			}
			return "OK";
		}

		public PBString ws_attach_req_file(PBString user_id, PBString password, PBLong request_id, PBString filename, PBString description)
		{
			// A single file is wrapped in one-element arrays and goes through
			// ws_attach_req_file_multiple.
			PBUnboundedStringArray filenames = new PBUnboundedStringArray(), descriptions = new PBUnboundedStringArray();
			filenames[1] = filename;
			descriptions[1] = description;
			return ws_attach_req_file_multiple(user_id, password, request_id, filenames, descriptions);
		}

		public c__ws_result ws_mod_name_notes(PBString user_id, PBString password, PBLong name_id, PBLong note_id, PBDateTime from_datetime, PBDateTime to_datetime, PBString comment, PBString mode)
		{
			return mod_notes(user_id, password, "name_id", name_id, note_id, from_datetime, to_datetime, comment, mode, false);
		}

		public c__ws_result ws_mod_address_notes(PBString user_id, PBString password, PBLong address_id, PBLong note_id, PBDateTime from_datetime, PBDateTime to_datetime, PBString comments, PBString mode, PBString whole_street)
		{
			// whole_street counts only when it is exactly "Y", and mod_notes uses it only when
			// adding.
			return mod_notes(user_id, password, "address_id", address_id, note_id, from_datetime, to_datetime, comments, mode, whole_street == "Y");
		}

		// Adds (mode "A"), changes ("M") or deletes ("D") a note of a name (column name_id) or address (address_id), valid
		// from from_datetime to to_datetime (either not given: open); whole_street adds it to every address of the street.
		private static c__ws_result mod_notes(PBString user_id, PBString password, string column, int a_id, int note_id, DateTime from_datetime, DateTime to_datetime, string comment, string mode, bool whole_street)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// The mode is checked before the name or address, so a bad mode is reported first.
				if (mode != "A" && mode != "M" && mode != "D") return merit_db.status(result, -1, "Unknown mode: " + mode);
				string unknown = unknown_key(db, column, a_id);
				if (unknown != null) return merit_db.status(result, -1, unknown);
				// DateTime.MinValue means not given, and is stored as null, which leaves that end
				// of the period open.
				object from_date = from_datetime == DateTime.MinValue ? null : (object)from_datetime, to_date = to_datetime == DateTime.MinValue ? null : (object)to_datetime;
				// The order is checked only when both dates are given; equal dates pass.
				if (from_date != null && to_date != null && to_datetime < from_datetime) return merit_db.status(result, -1, "The note ends before it starts");
				// Changing or deleting needs an active note of that same name or address; its
				// note_class is not checked.
				if (mode != "A" && db.scalar("select 1 from remark where note_id = @p0 and " + column + " = @p1 and active_ind = 'Y'", note_id, a_id) == null)
					return merit_db.status(result, -1, "Unknown note: " + note_id);
				if (mode != "D" && comment.Trim() == "") return merit_db.status(result, -1, "A note is required");
				if (mode == "A")
				{
					// whole_street picks every address with the same street_name, street_type and
					// locality as the given one, including itself. "is not distinct from" lets
					// nulls match nulls.
					string keys = whole_street ? "select a.address_id from address a join address s on a.street_name = s.street_name and a.street_type is not distinct from s.street_type " +
						"and a.locality is not distinct from s.locality where s.address_id = @p0" : "select @p0";
					// The insert-select writes one 'N' note per key_id, so a street of five
					// addresses gets five rows.
					db.execute("insert into remark (note_class, note_type, " + column + ", officer, comment, from_date, to_date) " +
						"select 'N', 'Note', k.key_id, @p1, @p2, @p3::timestamp, @p4::timestamp from (" + keys + ") k (key_id)", a_id, db.responsible_code, comment, from_date, to_date);
				}
				else if (mode == "M") db.execute("update remark set comment = @p1, from_date = @p2::timestamp, to_date = @p3::timestamp where note_id = @p0", note_id, comment, from_date, to_date);
				else db.execute("update remark set active_ind = 'N' where note_id = @p0", note_id);
				db.commit();
			}
			return result;
		}

		// All the current notes of a name (note_type "N") or address ("A"), with the period each is valid.
		public c__notes_list ws_get_name_address_notes(PBString user_id, PBString password, PBString note_type, PBLong a_id)
		{
			c__notes_list result = new c__notes_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// Any note_type other than "N" or "A" is refused.
				string column = note_type == "N" ? "name_id" : note_type == "A" ? "address_id" : null;
				if (column == null) return merit_db.status(result, -1, "Unknown note type: " + note_type);
				string unknown = unknown_key(db, column, a_id);
				if (unknown != null) return merit_db.status(result, -1, unknown);
				// Unlike current_notes, this also lists active notes whose period has not started
				// or has ended. Rows are ordered by from_date, with open starts first.
				result.total_notes = db.retrieve(result.notes_dets, "select note_id, note_type, note_datetime, officer, comment as notes, address_id, from_date, to_date, " +
					"note_datetime as set_date, officer as set_by, active_ind from remark where " + column + " = @p0 and active_ind = 'Y' order by from_date nulls first, note_id", a_id);
			}
			return result;
		}
	}

	public partial class c__ws_portal
	{
		// A portal customer's note on one of their own requests.
		public c__ws_result ws_add_portal_request_notes(PBString user_id, PBString password, c__notes_input a_notes_input)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.portal_login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// The logged-in customer's name_id must be on the request, so a customer can only
				// note their own requests.
				if (db.scalar("select 1 from request_name where request_id = @p0 and name_id = @p1", a_notes_input.request_id, db.name_id) == null)
					return merit_db.status(result, -1, "Not one of your requests: " + a_notes_input.request_id);
				// The note is always class "N", with no officer, sent_by set to the portal
				// user_id, and created_from "PORTAL".
				string error = c__ws_merit_request.add_note(db, a_notes_input, "N", null, db.user_id, "PORTAL");
				if (error != null) return merit_db.status(result, -1, error);
				db.commit();
			}
			return result;
		}
	}
}
