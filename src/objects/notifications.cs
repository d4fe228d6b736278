/*
 * Serves the notification calls of the MERIT request service and the customer history call of the
 * traveller service. Each call opens its own merit_db, checks the officer's login, and usually
 * checks with unknown_request that the request (and action) exists before reading or writing the
 * notification table. Calls that write end with commit; an early return disposes the connection
 * and rolls back every insert made so far. Failures come back as ws_status -1 with a ws_message,
 * except for ws_send_manual_notification, which answers the message itself or "OK".
 * notify_officers is shared by the two listing calls, and record writes the rows for manual
 * notifications.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Net.Mail;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_merit_request
	{
		// Mail goes from the system's address (from_email_type "G", generic).
		private const string from_email_type = "G";

		// What was sent for the request (all of it, or the action's when one is given).
		public c__notification_list ws_get_request_notifications(PBString user_id, PBString password, PBLong request_id, PBLong action_id)
		{
			c__notification_list result = new c__notification_list();
			using (merit_db db = merit_db.merit())
			{
				// A failed login returns before any query, and the using block still disposes the
				// connection.
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				string message = unknown_request(db, request_id, action_id);
				if (message != null) return merit_db.status(result, -1, message);
				result.request_id = request_id;
				// An action_id of 0 makes "@p1 = 0" true, so every notification of the request is
				// listed; notification_id orders rows that share an escalate_time.
				foreach (DataRow row in db.select("select escalate_time, reason_sent, sent_to, sent_by, auto_ind, comments, officer_type, officer_type_code, attachments " +
					"from notification where request_id = @p0 and (@p1 = 0 or action_id = @p1) order by escalate_time, notification_id", request_id, action_id).Rows)
				{
					c__notification_details d = new c__notification_details();
					// set_field skips array fields, so fill leaves d.attachments empty and the
					// stored list is split here.
					merit_db.fill(d, row);
					// The column holds file names joined by ";". A null becomes "" through
					// Convert.ToString, so it adds nothing, and empty pieces are dropped:
					// "a.pdf;;b.doc" gives two entries.
					foreach (string file in Convert.ToString(row["attachments"]).Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
						d.attachments[d.attachments.GetSize() + 1] = (PBString)file;
					result.notification_dets[result.notification_dets.GetSize() + 1] = d;
				}
			}
			return result;
		}

		// Why the request (and the action, when one is given) can't be used, or null.
		internal static string unknown_request(merit_db db, int request_id, int action_id)
		{
			// The request is checked first, so a bad request is reported even when the action is
			// also unknown.
			if (db.scalar("select request_id from request where request_id = @p0", request_id) == null) return "Unknown request: " + request_id;
			// The action must belong to the request: action 7 of request 5, asked for with request
			// 6, answers "Unknown action: 7".
			if (action_id != 0 && db.scalar("select action_id from action where action_id = @p0 and request_id = @p1", action_id, request_id) == null) return "Unknown action: " + action_id;
			return null;
		}

		public c__officer_notify_list ws_get_notify_officers_list(PBString user_id, PBString password, PBLong request_id, PBLong action_id)
		{
			// With no list types and an empty notify_type, every officer type is listed, with no
			// check of e-mail address or mobile.
			return ws_get_notify_officers_v5(user_id, password, request_id, action_id, new PBUnboundedStringArray(), "", "", "", "");
		}

		// The officers who may be notified of the request (or, without one, of a request of the SRF given), of the types
		// listed (all when none is): "R" the responsible officer, "A" the officers of its actions (of the action, when one is
		// given), the SRF's "S" default officer, "E" escalation officer and "I" insurance officer. Those without an e-mail
		// address (notify_type "EMAIL") or mobile (notify_type "SMS") are left out.
		public c__officer_notify_list ws_get_notify_officers_v5(PBString user_id, PBString password, PBLong request_id, PBLong action_id, PBUnboundedStringArray list_type, PBString notify_type, PBString service_code, PBString request_code, PBString function_code)
		{
			c__officer_notify_list result = new c__officer_notify_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// A request_id of 0 skips the check, because the list then comes from the SRF
				// codes given.
				string message = request_id == 0 ? null : unknown_request(db, request_id, action_id);
				if (message != null) return merit_db.status(result, -1, message);
				notify_officers(db, result.officer_notify_dets, request_id, action_id, list_type, notify_type, service_code, request_code, function_code);
				// The sender is the configured mail_from, marked as the generic address.
				result.from_email = c__traveller.mail_from;
				result.from_email_type = from_email_type;
			}
			return result;
		}

		private static void notify_officers(merit_db db, PBArray list, int request_id, int action_id, PBUnboundedStringArray list_type, string notify_type, string service_code, string request_code, string function_code)
		{
			List<string> types = new List<string>();
			// Blank entries are dropped, and the rest are trimmed and upper-cased so " r " matches
			// 'R'. An empty list reaches the query as an empty array, whose cardinality of 0 lets
			// every type through.
			for (int i = 1; i <= list_type.GetSize(); i++) if (!c__ws_merit_action.blank(list_type[i])) types.Add(((string)list_type[i]).Trim().ToUpper());
			// The srf part picks the request's SRF, or the SRF of the three codes when request_id
			// is 0. Union drops duplicate rows, so an officer on two actions is listed once, while
			// one officer in two roles appears once per type. The inner join on officer drops
			// codes with no officer row. Deleted actions (status 'D') are left out. The
			// notify_type tests pass for any value other than "EMAIL" or "SMS".
			db.retrieve(list, "with srf as (select * from function_type where (@p0 <> 0 and (service_code, request_code, function_code) in " +
				"(select service_code, request_code, function_code from request where request_id = @p0)) or (@p0 = 0 and service_code = @p2 and request_code = @p3 and function_code = @p4)) " +
				"select x.officer_type, x.officer_type_name, o.responsible_code as officer_code, trim(concat_ws(' ', o.given_names, o.surname)) as officer_name, " +
				"o.email_address as officer_email, o.mobile_no as officer_mobile, ro.role_name as officer_role from (" +
				"select 1 as sort_no, 'R' as officer_type, 'Responsible officer' as officer_type_name, officer_responsible_code as code from request where request_id = @p0 " +
				"union select 2, 'A', 'Action officer', action_officer_code from action where request_id = @p0 and (@p1 = 0 or action_id = @p1) and status_code <> 'D' " +
				"union select 3, 'S', 'SRF officer', responsible_code from srf union select 4, 'E', 'Escalation officer', esc_officer from srf " +
				"union select 5, 'I', 'Insurance officer', insurance_officer from srf) x join officer o on o.responsible_code = x.code " +
				"left join role ro on ro.role_code = o.default_role where (cardinality(@p5::text[]) = 0 or x.officer_type = any(@p5::text[])) " +
				"and (@p6 <> 'EMAIL' or coalesce(o.email_address, '') <> '') and (@p6 <> 'SMS' or coalesce(o.mobile_no, '') <> '') order by x.sort_no, officer_name",
				request_id, action_id, service_code, request_code, function_code, types.ToArray(), notify_type.Trim().ToUpper());
		}

		// The files that may go with a notification of the request: its attachments, the standard letters; and whom it may go to.
		public c__notify_attach ws_get_notify_attach(PBString user_id, PBString password, PBLong request_id, PBLong action_id, PBUnboundedStringArray list_type, PBString notify_type, PBString service_code, PBString request_code, PBString function_code)
		{
			c__notify_attach result = new c__notify_attach();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				string message = unknown_request(db, request_id, action_id);
				if (message != null) return merit_db.status(result, -1, message);
				// Only active file remarks (note_class 'F') are offered; the action's name comes
				// from the action required under the request's SRF.
				db.retrieve(result.req_remark_dets, "select m.note_type, m.note_datetime, m.sub_type, m.officer, m.comment, m.description, m.document_path as attachment, " +
					"m.action_id, m.sent_by, q.assign_name as action_name, m.note_id, m.note_class, m.file_name from remark m join request r on r.request_id = m.request_id " +
					"left join action a on a.action_id = m.action_id left join action_required q on q.service_code = r.service_code and q.request_code = r.request_code " +
					"and q.function_code = r.function_code and q.assign_code = a.action_required where m.request_id = @p0 and m.note_class = 'F' and m.active_ind = 'Y' " +
					"order by m.note_datetime, m.note_id", request_id);
				db.retrieve(result.list, c__ws_merit_admin.std_letters_sql);
				// The officers use the same filters as ws_get_notify_officers_v5, but here the
				// request must exist even when SRF codes are given.
				notify_officers(db, result.officer_notify_dets, request_id, action_id, list_type, notify_type, service_code, request_code, function_code);
				result.from_email = c__traveller.mail_from;
				result.from_email_type = from_email_type;
			}
			return result;
		}

		// Mails each e-mail recipient (email_name_type "O" an officer, "C" a customer, with its code; the address looked up
		// when email_to is empty) the subject and body with the files of email_attach (";" between them, under the attachment
		// folder), and records the SMS text for each mobile number; every message is recorded.
		public PBString ws_send_manual_notification(PBString user_id, PBString password, c__notify_input notify_input)
		{
			// Everything is checked before any mail goes out: every attachment, then every
			// recipient. The first problem returns its message with nothing sent or recorded.
			c__notify_input n = notify_input;
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.invalid_login;
				string message = unknown_request(db, n.request_id, n.action_id);
				if (message != null) return message;
				List<string> files = new List<string>();
				foreach (string file in ((string)n.email_attach).Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
				{
					if (c__ws_merit_action.blank(file)) continue;
					// A name that resolves outside the attachment folder, or names no file, stops
					// the call. The path kept is absolute, so the Path.Combine in send_mail leaves
					// it unchanged.
					string path = c__traveller.attachment(file.Trim());
					if (path == null) return "Unknown attachment: " + file.Trim();
					files.Add(path);
				}
				List<string> to = new List<string>();
				// email_to, email_name_code, email_name_type and email_name are parallel arrays
				// read at the same index.
				for (int i = 1; i <= n.email_to.GetSize(); i++)
				{
					string address = ((string)(PBString)n.email_to[i]).Trim(), code = (PBString)n.email_name_code[i];
					// An empty address is looked up by name id for a customer, or by responsible
					// code otherwise. A missing row gives null, which Convert.ToString turns into
					// "", so the next check reports it.
					if (address == "" && (string)(PBString)n.email_name_type[i] == "C") address = Convert.ToString(db.scalar("select email_address from names where name_id::text = @p0", code));
					else if (address == "") address = Convert.ToString(db.scalar("select email_address from officer where responsible_code = @p0", code));
					if (address.Trim() == "") return "No e-mail address for " + ((string)(PBString)n.email_name[i] == "" ? code : (string)(PBString)n.email_name[i]);
					// The MailAddress constructor throws FormatException for a malformed address,
					// and that is used here only as a check.
					try { new MailAddress(address); }
					catch (FormatException) { return "Invalid e-mail address: " + address; }
					to.Add(address);
				}
				// SMS numbers alone are enough to go on.
				if (to.Count == 0 && n.sms_mobile_no.GetSize() == 0) return "No one to notify";
				// Every email_to entry either returns or is added, so to[i - 1] lines up with
				// entry i of the other arrays.
				for (int i = 1; i <= to.Count; i++)
				{
					c__traveller.send_mail(to[i - 1], n.email_subject, n.email_body, files.ToArray());
					// The record keeps the caller's email_attach text, not the resolved paths.
					record(db, n.request_id, n.action_id, "EMAIL", (PBString)n.email_name_type[i], (PBString)n.email_name_code[i], to[i - 1], "Manual notification", n.email_subject, n.email_body, n.email_attach);
				}
				// Nothing is sent by SMS here; the message is only recorded for each mobile
				// number.
				for (int i = 1; i <= n.sms_mobile_no.GetSize(); i++)
					record(db, n.request_id, n.action_id, "SMS", (PBString)n.sms_name_type[i], (PBString)n.sms_name_code[i], (PBString)n.sms_mobile_no[i], "Manual notification", "", n.sms_message, "");
				// The records are kept only by this commit, after every mail has been handed to
				// send_mail.
				db.commit();
			}
			return "OK";
		}

		// Records a notification of the request (or action) to an officer (officer_type "O") or customer ("C", code its name id).
		private static void record(merit_db db, int request_id, int action_id, string notify_type, string officer_type, string code, string sent_to, string reason, string subject, string comments, string attachments)
		{
			// A customer's name_id is stored only when officer_type is "C" and the code parses as
			// a number. An action_id of 0, and a blank type, code, subject or attachment list, are
			// stored as null.
			int name_id;
			db.execute("insert into notification (request_id, action_id, name_id, notify_type, officer_type, officer_type_code, sent_to, sent_by, reason_sent, subject, comments, attachments) " +
				"values (@p0, @p1, @p2, @p3, nullif(@p4, ''), nullif(@p5, ''), @p6, @p7, @p8, nullif(@p9, ''), @p10, nullif(@p11, ''))", request_id, action_id == 0 ? null : (object)action_id,
				officer_type == "C" && int.TryParse(code, out name_id) ? (object)name_id : null, notify_type, officer_type, code, sent_to, db.responsible_code, reason, subject, comments, attachments);
		}

		// Mails the insurance officer of the request's SRF the request's details.
		public c__ws_result ws_notify_insurance_officer(PBString user_id, PBString password, PBLong request_id)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// The first column is the officer code, and each later one carries a quoted label
				// for the mail. @p0 is the request and @p1 the caller's responsible code.
				DataTable found = db.select("select f.insurance_officer, d.request_id as \"Request\", d.srf_txt as \"SRF\", to_char(d.request_datetime, 'YYYY-MM-DD HH24:MI') as \"Received\", " +
					"to_char(d.due_datetime, 'YYYY-MM-DD HH24:MI') as \"Due\", d.status as \"Status\", d.location_txt as \"Location\", d.facility_name as \"Facility\", " +
					"d.customer_txt as \"Customer\", d.customer_phone as \"Telephone\", d.customer_email as \"E-mail\", d.refer_no as \"Reference\", " +
					"d.request_description as \"Description\" from (" + details_sql + ") d join function_type f on f.service_code = d.service_code " +
					"and f.request_code = d.request_code and f.function_code = d.function_code", request_id, db.responsible_code);
				// No row comes back when the request is unknown or has no matching function_type.
				if (found.Rows.Count == 0) return merit_db.status(result, -1, "Unknown request: " + request_id);
				DataRow row = found.Rows[0];
				if (row["insurance_officer"] == DBNull.Value) return merit_db.status(result, -1, "The request's SRF has no insurance officer");
				string body = "";
				// The loop starts at 1 to skip insurance_officer, so each line reads "Label:
				// value", such as "Request: 42".
				for (int i = 1; i < found.Columns.Count; i++) body += found.Columns[i].ColumnName + ": " + row[i] + "\r\n";
				// notify answers false when the officer has no e-mail address; nothing is
				// committed then.
				if (!db.notify(request_id, 0, "O", (string)row["insurance_officer"], "Request " + request_id + ": " + row["SRF"], body, "Insurance officer"))
					return merit_db.status(result, -1, "No e-mail address for officer " + row["insurance_officer"]);
				db.commit();
			}
			return result;
		}

		// Records communications with the request's (first) customer made outside MERIT: when (empty: now), the text, the
		// subject and how (notify_type, empty: "EMAIL"), one of each per communication.
		public c__ws_result ws_add_adhoc_cust_notify(PBString user_id, PBString password, PBLong request_id, PBUnboundedStringArray sent_datetime, PBUnboundedStringArray notify_text, PBUnboundedStringArray email_subject, PBUnboundedStringArray notify_type)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				string message = unknown_request(db, request_id, 0);
				if (message != null) return merit_db.status(result, -1, message);
				// notify_text sets the count, and the other arrays are read at the same index.
				for (int i = 1; i <= notify_text.GetSize(); i++)
				{
					DateTime sent = DateTime.Now;
					// A blank date means now. An unparsable one returns at once, and the rows
					// inserted for earlier entries are rolled back.
					if (!c__ws_merit_action.blank(sent_datetime[i]) && !DateTime.TryParse(sent_datetime[i], CultureInfo.InvariantCulture, DateTimeStyles.None, out sent))
						return merit_db.status(result, -1, "Invalid date: " + sent_datetime[i]);
					// The left join onto "select 1" inserts a row even when the request has no
					// customer; name_id, the code and sent_to are then null. The customer is the
					// request's lowest name_id. A blank notify_type becomes "EMAIL" and a blank
					// subject null.
					db.execute("insert into notification (request_id, name_id, escalate_time, notify_type, officer_type, officer_type_code, sent_to, sent_by, reason_sent, subject, comments) " +
						"select @p0, n.name_id, @p1, coalesce(nullif(@p2, ''), 'EMAIL'), 'C', n.name_id::text, trim(concat_ws(' ', n.given_names, n.surname)), @p3, 'Ad hoc customer notification', " +
						"nullif(@p4, ''), @p5 from (select 1) one left join (select n.* from request_name rn join names n on n.name_id = rn.name_id where rn.request_id = @p0 " +
						"order by n.name_id limit 1) n on true", request_id, sent, ((string)notify_type[i]).Trim().ToUpper(), db.responsible_code, email_subject[i], notify_text[i]);
				}
				db.commit();
			}
			return result;
		}
	}

	public partial class c__ws_traveller
	{
		// What was sent to the customer (and recorded of communications with them), across their requests, newest first.
		public c__customer_notifications ws_get_customer_notifications(PBString user_id, PBString password, PBLong name_id)
		{
			c__customer_notifications result = new c__customer_notifications();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// The customer must exist, but having no notifications is not an error and gives
				// an empty list.
				if (db.scalar("select name_id from names where name_id = @p0", name_id) == null) return merit_db.status(result, -1, "Unknown customer: " + name_id);
				// Left joins keep notifications whose request or action no longer matches. Rows
				// with the same time come out by notification_id, highest first.
				db.retrieve(result.notify_dets, "select n.notification_id as note_id, n.request_id, n.action_id, 'Notification' as note_type, n.escalate_time as note_datetime, " +
					"n.sent_by as officer, n.sent_to, n.comments as notes, n.subject as description, n.reason_sent as reason, n.notify_type, n.officer_type, q.assign_name as action_name " +
					"from notification n left join request r on r.request_id = n.request_id left join action a on a.action_id = n.action_id " +
					"left join action_required q on q.service_code = r.service_code and q.request_code = r.request_code and q.function_code = r.function_code " +
					"and q.assign_code = a.action_required where n.name_id = @p0 order by n.escalate_time desc, n.notification_id desc", name_id);
			}
			return result;
		}
	}
}
