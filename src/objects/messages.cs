/*
 * Implements officers' internal messages and the chat between portal users and officers. Each
 * method opens a MERIT connection and checks the credentials before anything else, returning a
 * status result with -1 on any failure. The methods that write call commit last, after every check
 * has passed, so an early return leaves that call's changes uncommitted. The message reads that
 * use message_select pass the officer's own code as @p0, since the query marks rows 'R' or 'S' by
 * it, and any further argument as @p1. The chat methods use the portal login and its user_id
 * instead of an officer code.
 */
using System;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_traveller
	{
		// Messages as message_details shows them, one row per recipient; message_type 'R' received by the officer @p0, 'S' sent.
		private const string message_select = "select m.message_id, m.message_date, m.message_subject, m.message_txt, m.request_id, " +
			"m.sent_by_code, concat_ws(' ', f.given_names, f.surname) as sent_by, r.sent_to_code, concat_ws(' ', t.given_names, t.surname) as send_to, " +
			"r.read_ind, case when r.sent_to_code = @p0 then 'R' else 'S' end as message_type " +
			"from message m join message_recipient r on r.message_id = m.message_id join officer f on f.responsible_code = m.sent_by_code " +
			"join officer t on t.responsible_code = r.sent_to_code ";

		/// <summary>
		/// Stores one message from the logged-in officer and one recipient row for each code in
		/// send_to; a request_id of 0 means the message is tied to no request.
		/// </summary>
		public c__ws_result ws_message_send(PBString user_id, PBString password, PBUnboundedStringArray send_to, PBString subject_txt, PBString message_txt, PBLong request_id)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				if (send_to.GetSize() == 0) return merit_db.status(result, -1, "A recipient is required");
				// A nonzero request id must name an existing request; 0 skips the check and is
				// stored as null below.
				if (request_id != 0 && db.scalar("select request_id from request where request_id = @p0", request_id) == null)
					return merit_db.status(result, -1, "Unknown request: " + request_id);
				// returning message_id brings the new key back through scalar so that the
				// recipient rows can refer to it.
				object message_id = db.scalar("insert into message (message_subject, message_txt, sent_by_code, request_id) values (@p0, @p1, @p2, @p3) returning message_id",
					subject_txt, message_txt, db.responsible_code, request_id == 0 ? null : (object)request_id);
				// PowerBuilder arrays count from 1, so send_to is read from index 1 up to
				// GetSize().
				for (int i = 1; i <= send_to.GetSize(); i++)
				{
					// An unknown officer ends the call before commit, even when the message and
					// earlier recipients have already been inserted.
					if (db.scalar("select responsible_code from officer where responsible_code = @p0", send_to[i]) == null)
						return merit_db.status(result, -1, "Unknown officer: " + send_to[i]);
					// An insert that conflicts with an existing row is skipped instead of raising
					// an error.
					db.execute("insert into message_recipient (message_id, sent_to_code) values (@p0, @p1) on conflict do nothing", message_id, send_to[i]);
				}
				db.commit();
			}
			return result;
		}

		/// <summary>
		/// Messages sent to the officer: archived "Y" lists the ones already read, and any other
		/// value lists the unread ones. They come newest first, with the higher id first on the
		/// same date.
		/// </summary>
		public c__message_list ws_message_received(PBString user_id, PBString password, PBString archived)
		{
			c__message_list result = new c__message_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				db.retrieve(result.message_dets, message_select + "where r.sent_to_code = @p0 and r.read_ind = @p1 order by m.message_date desc, m.message_id desc",
					db.responsible_code, archived == "Y" ? "Y" : "N");
			}
			return result;
		}

		/// <summary>
		/// Every message the officer sent, one row per recipient, so a message to three officers
		/// gives three rows ordered by recipient code; a copy sent to oneself shows as 'R'.
		/// </summary>
		public c__message_list ws_message_sent(PBString user_id, PBString password)
		{
			c__message_list result = new c__message_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				db.retrieve(result.message_dets, message_select + "where m.sent_by_code = @p0 order by m.message_date desc, m.message_id desc, r.sent_to_code", db.responsible_code);
			}
			return result;
		}

		/// <summary>
		/// Two checks tell an unknown message apart from one the officer may not see. The sender
		/// gets every recipient row, while a recipient who did not send it gets only their own row.
		/// </summary>
		public c__message_list ws_message_specific(PBString user_id, PBString password, PBLong message_id)
		{
			c__message_list result = new c__message_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				if (db.scalar("select message_id from message where message_id = @p0", message_id) == null)
					return merit_db.status(result, -1, "Unknown message: " + message_id);
				if (db.retrieve(result.message_dets, message_select + "where m.message_id = @p1 and (r.sent_to_code = @p0 or m.sent_by_code = @p0) order by r.sent_to_code",
					db.responsible_code, message_id) == 0)
					return merit_db.status(result, -1, "Message " + message_id + " was not sent to or by you");
			}
			return result;
		}

		/// <summary>
		/// The number of the officer's recipient rows still unread goes back as text in ws_message.
		/// </summary>
		public c__ws_result ws_message_unread_count(PBString user_id, PBString password)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				result.ws_message = Convert.ToString(db.scalar("select count(*) from message_recipient where sent_to_code = @p0 and read_ind = 'N'", db.responsible_code));
			}
			return result;
		}

		/// <summary>
		/// An update of zero rows means the officer holds no recipient row for that id, whether or
		/// not the message exists; this is reported instead of committing.
		/// </summary>
		public c__ws_result ws_message_update_read(PBString user_id, PBString password, PBLong message_id)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				if (db.execute("update message_recipient set read_ind = 'Y' where message_id = @p0 and sent_to_code = @p1", message_id, db.responsible_code) == 0)
					return merit_db.status(result, -1, "Message " + message_id + " was not sent to you");
				db.commit();
			}
			return result;
		}
	}

	public partial class c__ws_portal
	{
		/// <summary>
		/// Records one chat line from the logged-in portal user to an existing officer, stored with
		/// received_ind 'N'.
		/// </summary>
		public c__ws_result ws_add_chat_log(PBString user_id, PBString password, c__chat_input chat_input_dets)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.portal_login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				if (db.scalar("select responsible_code from officer where responsible_code = @p0", chat_input_dets.to_officer) == null)
					return merit_db.status(result, -1, "Unknown officer: " + chat_input_dets.to_officer);
				// The text must hold more than whitespace; the untrimmed text is what gets stored.
				if (((string)chat_input_dets.chat_txt).Trim() == "") return merit_db.status(result, -1, "A chat line is required");
				db.execute("insert into chat_log (user_id, officer_code, received_ind, chat_txt) values (@p0, @p1, 'N', @p2)",
					db.user_id, chat_input_dets.to_officer, chat_input_dets.chat_txt);
				db.commit();
			}
			return result;
		}

		/// <summary>
		/// Fills from_officer_status with the officer's available_ind first. It then lists the chat
		/// lines between this portal user and that officer that have the chosen received_ind ("Y",
		/// otherwise 'N'), oldest first.
		/// </summary>
		public c__chat_log_list ws_get_chat_log(PBString user_id, PBString password, PBString received_ind, PBString from_officer_code)
		{
			c__chat_log_list result = new c__chat_log_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.portal_login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// A retrieve into the result itself returns false when no officer row matches,
				// which doubles as the existence check.
				if (!db.retrieve(result, "select available_ind as from_officer_status from officer where responsible_code = @p0", from_officer_code))
					return merit_db.status(result, -1, "Unknown officer: " + from_officer_code);
				db.retrieve(result.chat_log_dets, "select c.officer_code as from_officer_code, concat_ws(' ', o.given_names, o.surname) as from_officer_name, " +
					"c.chat_txt, c.chat_datetime from chat_log c join officer o on o.responsible_code = c.officer_code " +
					"where c.user_id = @p0 and c.officer_code = @p1 and c.received_ind = @p2 order by c.chat_datetime, c.chat_id",
					db.user_id, from_officer_code, received_ind == "Y" ? "Y" : "N");
			}
			return result;
		}
	}
}
