using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_merit_action
	{
		// The due-date rule (request creation, workflow actions, manual actions): adds the days, then the hours and
		// minutes, to start, counting only the days that count: Saturdays, Sundays, and the public and school holidays of
		// the calendar, only where their flag is "Y". A due date on a Saturday or Sunday moves on to the next day that
		// counts unless weekend is "Y".
		public static DateTime due_date(merit_db db, DateTime start, int days, int hours, int minutes, string inc_sat, string inc_sun, string inc_holiday, string inc_sholiday, string calendar, string weekend)
		{
			DataTable holidays = holidays_excluded(db, calendar, inc_holiday, inc_sholiday);
			DateTime due = start;
			for (int i = 0; i < days; i++) due = next_counted(due.AddDays(1), inc_sat, inc_sun, holidays);
			for (int i = 0; i < hours; i++) due = next_counted(due.AddHours(1), inc_sat, inc_sun, holidays);
			if (minutes > 0) due = next_counted(due.AddMinutes(minutes), inc_sat, inc_sun, holidays);
			if (weekend != "Y")
				while (due.DayOfWeek == DayOfWeek.Saturday || due.DayOfWeek == DayOfWeek.Sunday || !counts(due, inc_sat, inc_sun, holidays)) due = due.AddDays(1);
			return due;
		}

		// The due-date rule with the day flags, calendar and weekend of the SRF's function type.
		public static DateTime srf_due_date(merit_db db, object service_code, object request_code, object function_code, DateTime start, int days, int hours, int minutes)
		{
			DataRow f = db.select("select include_sat, include_sun, include_holiday, include_sholiday, cal_code, weekend_ind from function_type " +
				"where service_code = @p0 and request_code = @p1 and function_code = @p2", service_code, request_code, function_code).Rows[0];
			return due_date(db, start, days, hours, minutes, Convert.ToString(f["include_sat"]), Convert.ToString(f["include_sun"]), Convert.ToString(f["include_holiday"]),
				Convert.ToString(f["include_sholiday"]), Convert.ToString(f["cal_code"]), Convert.ToString(f["weekend_ind"]));
		}

		// The holidays of the calendar that don't count: public ones unless inc_holiday is "Y", school ones unless inc_sholiday is.
		internal static DataTable holidays_excluded(merit_db db, object calendar, string inc_holiday, string inc_sholiday)
		{
			return db.select("select date_from, date_to from holiday where cal_code = @p0 and ((holiday_type = 'P' and @p1 <> 'Y') or (holiday_type = 'S' and @p2 <> 'Y'))",
				calendar, inc_holiday ?? "", inc_sholiday ?? "");
		}

		// Whether the day counts: not a Saturday or Sunday unless included, nor one of the holidays.
		internal static bool counts(DateTime day, string inc_sat, string inc_sun, DataTable holidays)
		{
			if (day.DayOfWeek == DayOfWeek.Saturday && inc_sat != "Y") return false;
			if (day.DayOfWeek == DayOfWeek.Sunday && inc_sun != "Y") return false;
			foreach (DataRow h in holidays.Rows)
				if (day.Date >= (DateTime)h["date_from"] && day.Date <= (DateTime)h["date_to"]) return false;
			return true;
		}

		private static DateTime next_counted(DateTime day, string inc_sat, string inc_sun, DataTable holidays)
		{
			while (!counts(day, inc_sat, inc_sun, holidays)) day = day.AddDays(1);
			return day;
		}

		public PBDateTime ws_calc_due_date(PBString user_id, PBString password, PBDateTime assign_datetime, PBLong days, PBLong hours, PBString inc_sat, PBString inc_sun, PBString inc_holidays, PBString inc_sholidays, PBString calendar, PBString weekend)
		{
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return DateTime.MinValue;
				DateTime start = assign_datetime == DateTime.MinValue ? DateTime.Now : (DateTime)assign_datetime;
				return due_date(db, start, days, hours, 0, inc_sat, inc_sun, inc_holidays, inc_sholidays, calendar, weekend);
			}
		}

		// The workflow steps of a request's SRF that the condition picks (w the workflow, @p0 the request), with their
		// action type's name, priority and standard, and the officer that takes them: the step's, else the ad-hoc
		// officer picked for the request (step_officer).
		private static DataTable workflow_steps(merit_db db, string condition, params object[] args)
		{
			return db.select("select w.position_no, w.after_position_no, w.assign_code, a.assign_name, coalesce(w.officer, h.officer) as step_officer, " +
				"coalesce(w.response_days, a.response_days) as response_days, coalesce(w.response_hrs, a.response_hrs) as response_hrs, a.priority_code, " +
				"w.notify_officer, w.prompt_for_time from request r " +
				"join workflow w on w.service_code = r.service_code and w.request_code = r.request_code and w.function_code = r.function_code " +
				"join action_required a on a.service_code = w.service_code and a.request_code = w.request_code and a.function_code = w.function_code and a.assign_code = w.assign_code " +
				"left join request_adhoc_officer h on h.request_id = r.request_id and h.position_no = w.position_no " +
				"where r.request_id = @p0 and " + condition + " order by w.position_no", args);
		}

		// The workflow steps that follow the step at after_position when it is completed with the outcome (after_position 0:
		// the request's first steps).
		public static DataTable next_steps(merit_db db, int request_id, int after_position, string outcome)
		{
			return workflow_steps(db, "w.after_position_no = @p1 and (@p1 = 0 or w.how_triggered_outcome is null or w.how_triggered_outcome = @p2)", request_id, after_position, outcome);
		}

		// Starts workflow steps (next_steps) of a request: one action each (start_step), for the officer and with the prompt
		// time given for its position in the parallel arrays (null: none). Creation, completion, allocation and
		// recategorising call it. Answers the new actions' ids.
		public static List<int> start_steps(merit_db db, int request_id, DataTable steps, PBArray officer_positions, PBArray officers, PBArray prompt_positions, PBArray prompt_dates, bool notify)
		{
			List<int> ids = new List<int>();
			foreach (DataRow step in steps.Rows)
			{
				int position = Convert.ToInt32(step["position_no"]);
				object prompt = for_position(prompt_positions, prompt_dates, position);
				ids.Add(start_step(db, request_id, step, (string)step["assign_code"], Convert.ToString(for_position(officer_positions, officers, position)),
					DateTime.MinValue, prompt == null ? DateTime.MinValue : (DateTime)(PBDateTime)prompt, null, notify));
			}
			return ids;
		}

		// The element of values at the index where positions holds the position, or null.
		private static object for_position(PBArray positions, PBArray values, int position)
		{
			if (positions == null) return null;
			for (int i = 1; i <= positions.GetSize(); i++)
				if ((int)(PBLong)positions[i] == position) return values[i];
			return null;
		}

		// Starts one workflow step of a request: creates its action of type assign_code for the officer (blank: the step's
		// officer, else the request's responsible officer), due at due (MinValue: by the step's standard from now, or the
		// request's due date when it has none), and mails the officer when notify and the step say so. Answers its id.
		public static int start_step(merit_db db, int request_id, DataRow step, string assign_code, string officer, DateTime due, DateTime prompt, string udf_values, bool notify)
		{
			DataRow request = db.select("select service_code, request_code, function_code, due_datetime, priority_code, officer_responsible_code from request where request_id = @p0", request_id).Rows[0];
			if (blank(officer)) officer = Convert.ToString(step["step_officer"]);
			if (blank(officer)) officer = Convert.ToString(request["officer_responsible_code"]);
			int days = Convert.ToInt32(step["response_days"]), hours = Convert.ToInt32(step["response_hrs"]);
			DateTime now = DateTime.Now;
			object due_at = due;
			if (due == DateTime.MinValue)
				due_at = days == 0 && hours == 0 ? request["due_datetime"] : srf_due_date(db, request["service_code"], request["request_code"], request["function_code"], now, days, hours, 0);
			int action_id = (int)db.scalar("insert into action (request_id, position_no, after_pos_no, action_required, action_officer_code, assign_datetime, due_datetime, priority_code, prompt_datetime, udf_values) " +
				"values (@p0, @p1, @p2, @p3, nullif(@p4, ''), @p5, @p6::timestamp, coalesce(@p7, @p8), @p9::timestamp, nullif(@p10, '')) returning action_id", request_id, step["position_no"], step["after_position_no"],
				assign_code, officer, now, due_at, step["priority_code"], request["priority_code"], prompt == DateTime.MinValue ? null : (object)prompt, udf_values);
			db.audit("A", action_id, request_id, "action_required", "INSERT", null, assign_code, "Action started");
			if (notify && Convert.ToString(step["notify_officer"]) == "Y" && !blank(officer))
				db.notify(request_id, action_id, "O", officer, "Request " + request_id + ": " + step["assign_name"],
					"The action " + step["assign_name"] + " of request " + request_id + " is assigned to you, due " + due_at + ".", "Action assigned");
			return action_id;
		}

		// Finalises a request: completed with the outcome, in time when not past its due date.
		public static void finalise_request(merit_db db, int request_id, string outcome, DateTime when)
		{
			db.execute("update request set status_code = 'C', finalised_ind = 'Y', outcome_code = @p1, status_datetime = @p2, " +
				"in_time_ind = case when due_datetime is null or due_datetime >= @p2 then 'Y' else 'N' end where request_id = @p0", request_id, outcome, when);
			db.audit("R", request_id, request_id, "status_code", "UPDATE", "O", "C", "Request finalised");
		}

		// Mails the request's customers that have an address (with the files named, in the attachment folder); answers
		// whether one was sent.
		public static bool mail_customers(merit_db db, int request_id, int action_id, string subject, string body, string[] attachments = null)
		{
			bool sent = false;
			if (blank(body)) return false;
			foreach (DataRow n in db.select("select name_id from request_name where request_id = @p0 order by name_id", request_id).Rows)
				if (db.notify(request_id, action_id, "C", Convert.ToString(n["name_id"]), subject, body, "Customer notification", attachments)) sent = true;
			return sent;
		}

		// Records an SMS of the text to the request's customers that have a mobile number; answers whether there was one.
		public static bool sms_customers(merit_db db, int request_id, int action_id, string text)
		{
			if (blank(text)) return false;
			return db.execute("insert into notification (request_id, action_id, name_id, notify_type, officer_type, officer_type_code, sent_to, sent_by, reason_sent, comments) " +
				"select @p0, @p1::integer, n.name_id, 'SMS', 'C', n.name_id::text, n.mobile_no, @p2, 'Customer notification', @p3 from request_name r " +
				"join names n on n.name_id = r.name_id where r.request_id = @p0 and coalesce(n.mobile_no, '') <> ''", request_id, action_id == 0 ? null : (object)action_id, db.responsible_code, text) > 0;
		}

		// Keeps a file attached to a request or action (remark note_class "F"); its content (base 64), when given, is
		// written to the attachment folder under a name of its own. Answers why not, or null.
		public static string save_attachment(merit_db db, int request_id, int action_id, c__attach_details attachment)
		{
			string path = attachment.document_path;
			if (!blank(attachment.attach_content))
			{
				byte[] content = base64(attachment.attach_content);
				if (content == null) return "The attachment is not in base64: " + attachment.file_name;
				path = Path.Combine(c__traveller.attachment_folder, Guid.NewGuid().ToString("N") + "_" + Path.GetFileName(attachment.file_name));
				File.WriteAllBytes(path, content);
			}
			DateTime noted = attachment.note_datetime;
			db.execute("insert into remark (note_class, request_id, action_id, note_type, note_datetime, officer, description, file_name, document_path) " +
				"values ('F', @p0, @p1, 'Attachment', @p2, @p3, @p4, @p5, @p6)", request_id, action_id == 0 ? null : (object)action_id,
				noted == DateTime.MinValue ? DateTime.Now : noted, blank(attachment.officer_code) ? db.responsible_code : (string)attachment.officer_code,
				attachment.attachment_description, attachment.file_name, path);
			return null;
		}

		// The content given in base 64, or null when it isn't.
		internal static byte[] base64(string content)
		{
			try
			{
				return Convert.FromBase64String(content);
			}
			catch (FormatException)
			{
				return null;
			}
		}

		public static bool blank(object value)
		{
			return Convert.ToString(value).Trim() == "";
		}

		// The action of the request, with its SRF and what its workflow step and function type say about notifying the
		// customer; or null, with the message why: unknown, or its status not one of statuses.
		private static DataRow find_action(merit_db db, int request_id, int action_id, string statuses, out string message)
		{
			DataTable found = db.select("select a.action_id, a.position_no, a.action_required, a.status_code, a.due_datetime, a.suspend_from, r.service_code, r.request_code, " +
				"r.function_code, r.notify_customer_ind, w.notify_customer, f.email_notify_subject, f.email_notify_message, f.sms_notify_message from action a " +
				"join request r on r.request_id = a.request_id join function_type f on f.service_code = r.service_code and f.request_code = r.request_code and f.function_code = r.function_code " +
				"left join workflow w on w.service_code = r.service_code and w.request_code = r.request_code and w.function_code = r.function_code and w.position_no = a.position_no " +
				"where a.action_id = @p0 and a.request_id = @p1", action_id, request_id);
			message = null;
			if (found.Rows.Count == 0) message = "Unknown action: " + action_id;
			else if (statuses.IndexOf(Convert.ToString(found.Rows[0]["status_code"])) < 0) message = "Action " + action_id + (statuses == "S" ? " is not suspended" : " is not open");
			return message == null ? found.Rows[0] : null;
		}

		// The outcome of the action's type, or null when it has no such outcome.
		private static DataRow find_outcome(merit_db db, DataRow action, string outcome_code)
		{
			DataTable found = db.select("select status_code, outcome_finalised from action_completed where service_code = @p0 and request_code = @p1 and function_code = @p2 " +
				"and assign_code = @p3 and action_code = @p4 and active_ind = 'Y'", action["service_code"], action["request_code"], action["function_code"], action["action_required"], outcome_code);
			return found.Rows.Count == 0 ? null : found.Rows[0];
		}

		private static int open_actions(merit_db db, int request_id)
		{
			return Convert.ToInt32(db.scalar("select count(*) from action where request_id = @p0 and status_code in ('O', 'S')", request_id));
		}

		// Completes an action with the outcome, then starts the workflow steps that follow (with bypass "Y" they are only
		// listed, for ws_triggerdependant_action to start the ones chosen), mails the customers when the step says so,
		// and finalises the request when the outcome does or no open action is left.
		private static c__completed_action complete(merit_db db, int action_id, int request_id, string completed_code, string comments, DateTime completed_date, string bypass, PBArray officer_positions, PBArray officers, PBArray prompt_dates)
		{
			c__completed_action result = new c__completed_action();
			string message;
			DataRow action = find_action(db, request_id, action_id, "O", out message);
			if (action == null) return merit_db.status(result, -1, message);
			DataRow outcome = find_outcome(db, action, completed_code);
			if (outcome == null) return merit_db.status(result, -1, "Unknown outcome: " + completed_code);
			DateTime when = completed_date == DateTime.MinValue ? DateTime.Now : completed_date;
			db.execute("update action set status_code = @p1, finalised_ind = 'Y', outcome_code = @p2, outcome_datetime = @p3, " +
				"in_time_ind = case when due_datetime is null or due_datetime >= @p3 then 'Y' else 'N' end where action_id = @p0", action_id, outcome["status_code"], completed_code, when);
			db.audit("A", action_id, request_id, "outcome_code", "UPDATE", null, completed_code, "Action completed");
			db.comment(request_id, action_id, comments);
			result.request_id = request_id;
			result.action_id = action_id;
			result.position_no = Convert.ToInt32(action["position_no"]);
			result.bypass = bypass;
			bool finalises = Convert.ToString(outcome["outcome_finalised"]) == "Y";
			DataTable next = finalises ? new DataTable() : next_steps(db, request_id, result.position_no, completed_code);
			foreach (DataRow step in next.Rows)
			{
				int i = result.position_no_arr.GetSize() + 1;
				result.position_no_arr[i] = (PBLong)Convert.ToInt32(step["position_no"]);
				result.act_level_arr[i] = (PBString)(string)step["assign_code"];
				result.prompt_for_time[i] = (PBString)Convert.ToString(step["prompt_for_time"]);
			}
			if (bypass != "Y")
				started(db, result, start_steps(db, request_id, next, officer_positions, officers, officer_positions, prompt_dates, true));
			if (Convert.ToString(action["notify_customer"]) == "Y" && Convert.ToString(action["notify_customer_ind"]) == "Y")
			{
				result.email_msg_on_comp = Convert.ToString(action["email_notify_message"]);
				result.email_sent_on_comp = mail_customers(db, request_id, action_id, Convert.ToString(action["email_notify_subject"]), result.email_msg_on_comp);
				result.sms_msg_on_comp = Convert.ToString(action["sms_notify_message"]);
				result.sms_sent_on_comp = sms_customers(db, request_id, action_id, result.sms_msg_on_comp);
			}
			if (finalises || ((bypass != "Y" || next.Rows.Count == 0) && open_actions(db, request_id) == 0))
				finalise_request(db, request_id, completed_code, when);
			return result;
		}

		// Fills the answer with the officer, due date and priority of the first action started, and whether an officer was mailed.
		private static void started(merit_db db, c__completed_action result, List<int> ids)
		{
			if (ids.Count == 0) return;
			db.retrieve(result, "select a.action_officer_code as officer_code, trim(concat_ws(' ', o.given_names, o.surname)) as officer_name, a.due_datetime as due_date, " +
				"a.priority_code as priority from action a left join officer o on o.responsible_code = a.action_officer_code where a.action_id = @p0", ids[0]);
			result.email_sent = Convert.ToInt32(db.scalar("select count(*) from notification where action_id = any(@p0)", ids.ToArray())) > 0;
		}

		public c__completed_action ws_complete_action(PBString user_id, PBString password, PBLong action_id, PBLong request_id, PBString completed_code, PBString comments, PBDateTime completed_date, PBString bypass)
		{
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(new c__completed_action(), -1, merit_db.invalid_login);
				c__completed_action result = complete(db, action_id, request_id, completed_code, comments, completed_date, bypass, null, null, null);
				if (result.ws_status == 0) db.commit();
				return result;
			}
		}

		public c__next_action_details ws_get_next_actions(PBString user_id, PBString password, PBLong request_id, PBLong action_id, PBString outcome_code, PBString resubmit_ind)
		{
			c__next_action_details result = new c__next_action_details();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				string message;
				DataRow action = find_action(db, request_id, action_id, "OS", out message);
				if (action == null) return merit_db.status(result, -1, message);
				DataRow outcome = find_outcome(db, action, outcome_code);
				if (outcome == null) return merit_db.status(result, -1, "Unknown outcome: " + outcome_code);
				bool finalises = Convert.ToString(outcome["outcome_finalised"]) == "Y";
				DataTable next = finalises || resubmit_ind == "Y" ? new DataTable() : next_steps(db, request_id, Convert.ToInt32(action["position_no"]), outcome_code);
				foreach (DataRow step in next.Rows)
				{
					int i = result.next_action_code.GetSize() + 1;
					result.next_action_code[i] = (PBString)(string)step["assign_code"];
					result.next_action_name[i] = (PBString)(string)step["assign_name"];
					result.next_action_officer[i] = (PBString)Convert.ToString(step["step_officer"]);
					result.prompt_for_time[i] = (PBString)Convert.ToString(step["prompt_for_time"]);
					if (step["step_officer"] != DBNull.Value) continue;
					int j = result.adhoc_position_no.GetSize() + 1;
					result.adhoc_position_no[j] = (PBLong)Convert.ToInt32(step["position_no"]);
					result.adhoc_next_action[j] = (PBString)(string)step["assign_code"];
				}
				bool last = resubmit_ind != "Y" && (finalises || (next.Rows.Count == 0 && open_actions(db, request_id) == 1));
				result.last_action = last ? "Y" : "N";
				result.request_status = last ? "C" : "O";
			}
			return result;
		}

		public c__completed_action ws_triggerdependant_action(PBString user_id, PBString password, PBLong request_id, PBLong action_id, PBString resp_officer, PBString bypass, PBUnboundedLongArray position_no_arr, PBUnboundedStringArray action_type_arr, PBString act_type, PBLong position_no, PBString officer_type, PBDateTime due_datetime)
		{
			return ws_trigger_dependant_action_v5(user_id, password, request_id, action_id, resp_officer, bypass, position_no_arr, action_type_arr, act_type, position_no, officer_type, due_datetime,
				new PBUnboundedStringArray(), new PBUnboundedStringArray(), new PBUnboundedDateTimeArray());
		}

		// Starts the workflow steps at the positions chosen (after a completion with bypass): each of the type, officer, UDF
		// values and prompt time given for it (blank type: the step's; blank officer: resp_officer, else the step's);
		// due at due_datetime when given. A single position may come as position_no and act_type instead of the arrays.
		public c__completed_action ws_trigger_dependant_action_v5(PBString user_id, PBString password, PBLong request_id, PBLong action_id, PBString resp_officer, PBString bypass, PBUnboundedLongArray position_no_arr, PBUnboundedStringArray action_type_arr, PBString act_type, PBLong position_no, PBString officer_type, PBDateTime due_datetime, PBUnboundedStringArray act_officer_arr, PBUnboundedStringArray act_udf_arr, PBUnboundedDateTimeArray prompt_time_date)
		{
			c__completed_action result = new c__completed_action();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				string message;
				if (find_action(db, request_id, action_id, "OSC", out message) == null) return merit_db.status(result, -1, message);
				if (position_no_arr.GetSize() == 0 && position_no > 0)
				{
					position_no_arr[1] = position_no;
					action_type_arr[1] = act_type;
				}
				List<int> ids = new List<int>();
				for (int i = 1; i <= position_no_arr.GetSize(); i++)
				{
					DataTable step = workflow_steps(db, "w.position_no = @p1", (int)request_id, (int)position_no_arr[i]);
					if (step.Rows.Count == 0) return merit_db.status(result, -1, "Unknown workflow position: " + position_no_arr[i]);
					string type = blank(action_type_arr[i]) ? (string)step.Rows[0]["assign_code"] : (string)action_type_arr[i];
					string officer = blank(act_officer_arr[i]) ? (string)resp_officer : (string)act_officer_arr[i];
					ids.Add(start_step(db, request_id, step.Rows[0], type, officer, due_datetime, prompt_time_date[i], act_udf_arr[i], true));
					result.position_no_arr[i] = position_no_arr[i];
					result.act_level_arr[i] = (PBString)type;
				}
				result.request_id = request_id;
				result.action_id = action_id;
				result.bypass = bypass;
				started(db, result, ids);
				db.commit();
			}
			return result;
		}

		public c__ws_result ws_bulk_complete_actions(PBString user_id, PBString password, c__bulk_action_complete action_complete)
		{
			PBUnboundedStringArray codes = new PBUnboundedStringArray(), comments = new PBUnboundedStringArray();
			for (int i = 1; i <= action_complete.action_id.GetSize(); i++)
			{
				codes[i] = action_complete.completed_code;
				comments[i] = action_complete.comments;
			}
			return complete_all(user_id, password, action_complete.action_id, action_complete.request_id, codes, comments, action_complete.completed_date,
				action_complete.position_no, action_complete.adhoc_officer, action_complete.prompt_for_time, action_complete.bypass, null);
		}

		public c__ws_result ws_bulk_complete_actions_offline(PBString user_id, PBString password, c__bulk_action_complete_offline action_complete)
		{
			return complete_all(user_id, password, action_complete.action_id, action_complete.request_id, action_complete.completed_code, action_complete.comments,
				action_complete.completed_date, action_complete.position_no, action_complete.adhoc_officer, action_complete.prompt_for_time, action_complete.bypass, action_complete.attach_det);
		}

		// Completes each action listed, each in its own transaction, with the attachment at its index (when attachments are
		// given): name_id answers how many were completed; ws_status -1 and ws_message name the ones that were not.
		private static c__ws_result complete_all(PBString user_id, PBString password, PBArray action_ids, PBArray request_ids, PBArray codes, PBArray comments, DateTime completed_date, PBArray positions, PBArray officers, PBArray prompt_dates, string bypass, PBArray attachments)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
			string failed = "";
			for (int i = 1; i <= action_ids.GetSize(); i++)
				using (merit_db db = merit_db.merit())
				{
					db.login(user_id, password);
					int action_id = (PBLong)action_ids[i], request_id = (PBLong)request_ids[i];
					c__completed_action done = complete(db, action_id, request_id, (PBString)codes[i], (PBString)comments[i], completed_date, bypass, positions, officers, prompt_dates);
					if (done.ws_status != 0)
					{
						failed += "; action " + action_id + ": " + done.ws_message;
						continue;
					}
					string error = attachments != null && i <= attachments.GetSize() ? save_attachment(db, request_id, action_id, (c__attach_details)attachments[i]) : null;
					if (error != null)
					{
						failed += "; action " + action_id + ": " + error;
						continue;
					}
					db.commit();
					result.name_id = result.name_id + 1;
				}
			if (failed != "") merit_db.status(result, -1, "Not completed: " + failed.Substring(2));
			return result;
		}

		// Sets a field of an action, writing the change to the audit and the comment to the action's remarks.
		internal static void change_action(merit_db db, int request_id, int action_id, string field, object value, string description, string comments)
		{
			object before = db.scalar("select " + field + " from action where action_id = @p0", action_id);
			db.execute("update action set " + field + " = @p1 where action_id = @p0", action_id, value);
			db.audit("A", action_id, request_id, field, "UPDATE", before, value, description);
			db.comment(request_id, action_id, comments);
		}

		public c__ws_result ws_resubmit_action(PBString user_id, PBString password, PBLong request_id, PBLong action_id, PBDateTime resubmit_datetime, PBString comment)
		{
			return set_resubmit(user_id, password, request_id, action_id, "M", resubmit_datetime, comment);
		}

		public c__ws_result ws_modify_resubmit(PBString user_id, PBString password, PBLong request_id, PBLong action_id, PBString mode, PBDateTime new_resubmit_date)
		{
			return set_resubmit(user_id, password, request_id, action_id, mode, new_resubmit_date, null);
		}

		// Sets or changes (mode "M") or clears (mode "D") the date an open action is resubmitted on.
		private static c__ws_result set_resubmit(PBString user_id, PBString password, int request_id, int action_id, string mode, DateTime resubmit, string comment)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				string message;
				if (find_action(db, request_id, action_id, "O", out message) == null) return merit_db.status(result, -1, message);
				if (mode != "M" && mode != "D") return merit_db.status(result, -1, "Unknown mode: " + mode);
				if (mode == "M" && resubmit == DateTime.MinValue) return merit_db.status(result, -1, "A resubmit date is required");
				change_action(db, request_id, action_id, "resubmit_datetime", mode == "D" ? null : (object)resubmit, "Resubmit date", comment);
				db.commit();
			}
			return result;
		}

		public c__ws_result ws_change_act_due(PBString user_id, PBString password, PBLong request_id, PBLong action_id, PBDateTime new_duedate, PBString comments)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				string message;
				if (find_action(db, request_id, action_id, "OS", out message) == null) return merit_db.status(result, -1, message);
				if (new_duedate == DateTime.MinValue) return merit_db.status(result, -1, "A due date is required");
				change_action(db, request_id, action_id, "due_datetime", (DateTime)new_duedate, "Due date changed", comments);
				db.commit();
			}
			return result;
		}

		public c__ws_result ws_change_act_priority(PBString user_id, PBString password, PBLong request_id, PBLong action_id, PBString new_priority_code, PBString comments)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				string message;
				if (find_action(db, request_id, action_id, "OS", out message) == null) return merit_db.status(result, -1, message);
				if (db.scalar("select priority_code from priority where priority_code = @p0", new_priority_code) == null) return merit_db.status(result, -1, "Unknown priority: " + new_priority_code);
				change_action(db, request_id, action_id, "priority_code", (string)new_priority_code, "Priority changed", comments);
				db.commit();
			}
			return result;
		}

		// Suspends an open action from date_from (not given: now) to date_to (not given: until it is activated).
		public c__ws_result ws_suspend_action(PBString user_id, PBString password, PBLong request_id, PBLong action_id, PBDateTime date_from, PBDateTime date_to, PBString comments)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				string message;
				if (find_action(db, request_id, action_id, "O", out message) == null) return merit_db.status(result, -1, message);
				DateTime from = date_from == DateTime.MinValue ? DateTime.Now : (DateTime)date_from;
				if (date_to != DateTime.MinValue && from > date_to) return merit_db.status(result, -1, "Date from is after date to");
				change_action(db, request_id, action_id, "status_code", "S", "Action suspended", comments);
				change_action(db, request_id, action_id, "suspend_from", from, "Action suspended", null);
				change_action(db, request_id, action_id, "suspend_to", date_to == DateTime.MinValue ? null : (object)(DateTime)date_to, "Action suspended", null);
				db.commit();
			}
			return result;
		}

		// Takes a suspended action out of suspension on activate_date (not given: now); its due date moves by the time it was suspended.
		public c__ws_result ws_activate_action(PBString user_id, PBString password, PBLong request_id, PBLong action_id, PBDateTime activate_date, PBString comments)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				string message;
				DataRow action = find_action(db, request_id, action_id, "S", out message);
				if (action == null) return merit_db.status(result, -1, message);
				DateTime when = activate_date == DateTime.MinValue ? DateTime.Now : (DateTime)activate_date;
				if (action["due_datetime"] != DBNull.Value && action["suspend_from"] != DBNull.Value && when > (DateTime)action["suspend_from"])
					change_action(db, request_id, action_id, "due_datetime", (DateTime)action["due_datetime"] + (when - (DateTime)action["suspend_from"]), "Action activated", null);
				change_action(db, request_id, action_id, "status_code", "O", "Action activated", comments);
				db.commit();
			}
			return result;
		}
	}

	public partial class c__ws_traveller
	{
		// The working days from date_from to date_to, both counted, in name_id: weekdays that are not public holidays of
		// the caller's calendar.
		public c__ws_result ws_get_working_days(PBString user_id, PBString password, PBDate date_from, PBDate date_to)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				if ((DateTime)date_from > date_to) return merit_db.status(result, -1, "Date from is after date to");
				DataTable holidays = c__ws_merit_action.holidays_excluded(db, db.scalar("select calendar_code from officer where responsible_code = @p0", db.responsible_code), "N", "Y");
				int count = 0;
				for (DateTime day = ((DateTime)date_from).Date; day <= ((DateTime)date_to).Date; day = day.AddDays(1))
					if (c__ws_merit_action.counts(day, "N", "N", holidays)) count++;
				result.name_id = count;
			}
			return result;
		}
	}
}
