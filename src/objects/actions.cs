/*
 * Serves the web calls about a request's actions: reading an action's details, remarks, possible
 * outcomes and the in-tray list, and adding comments, new actions, reassignments, deletions and
 * reopenings. Each entry point opens a merit_db in a using block and logs in before any other
 * query. Every refusal returns its message before db.commit, and the writing calls commit once
 * after all their steps. The SQL is built from shared pieces: action_joins for an action's request
 * and names, and last_comment for its latest comment. The add, reopen and mail helpers are used by
 * more than one call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_merit_action
	{
		// An action (a) with its request (r), action type (ar), SRF names (f, t, s), officer (o), priority (pr), division
		// (dv) and department (dp).
		private const string action_joins = " from action a join request r on r.request_id = a.request_id " +
			"left join action_required ar on ar.service_code = r.service_code and ar.request_code = r.request_code and ar.function_code = r.function_code and ar.assign_code = a.action_required " +
			"join function_type f on f.service_code = r.service_code and f.request_code = r.request_code and f.function_code = r.function_code " +
			"join request_type t on t.service_code = r.service_code and t.request_code = r.request_code join service_type s on s.service_code = r.service_code " +
			"left join officer o on o.responsible_code = a.action_officer_code left join priority pr on pr.priority_code = a.priority_code " +
			"left join division dv on dv.division_code = r.division_code left join department dp on dp.department_code = r.department_code ";

		// A subquery: the latest comment of the action whose id is the expression given.
		private static string last_comment(string action_id)
		{
			// action_id is spliced into the SQL text as it is, so callers pass a column expression
			// such as a.action_id or p.action_id. When two comments share a time, the higher
			// note_id wins.
			return "(select m.comment from remark m where m.action_id = " + action_id + " and m.note_class = 'C' order by m.note_datetime desc, m.note_id desc limit 1)";
		}

		public c__action_details ws_get_action_details(PBString user_id, PBString password, PBLong action_id)
		{
			c__action_details result = new c__action_details();
			using (merit_db db = merit_db.merit())
			{
				// A failed login gives status -1 with the invalid_login text.
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// retrieve answers false when no row matches, which is reported as an unknown
				// action. In status_intime, AND binds tighter than OR. An open or suspended action
				// past its due time is overdue, and so is any action with in_time_ind 'N' whatever
				// its status. The lateral p is the same request's action with the highest lower
				// id. The lateral m is the request's latest 'M' remark.
				if (!db.retrieve(result, "select a.action_id, a.request_id, a.action_officer_code, trim(concat_ws(' ', o.given_names, o.surname)) as action_officer_name, " +
					"a.assign_datetime, a.outcome_datetime, a.due_datetime, a.outcome_code, c.action_name as outcome_name, a.action_required as reason_assigned, " +
					"ar.assign_name as reason_assigned_name, a.status_code, st.status_name as status, a.finalised_ind, a.priority_code, pr.priority_name as priority, " +
					"a.position_no, a.after_pos_no, a.in_time_ind, a.escalated_ind, r.division_code, dv.division_name, r.department_code, dp.department_name, " +
					"ar.action_format, " + last_comment("a.action_id") + " as action_comments, r.service_code, r.request_code, r.function_code, s.service_name, t.request_name, " +
					"f.function_name, st.status_name || case when a.status_code in ('O', 'S') and a.due_datetime < now() or a.in_time_ind = 'N' then ' - overdue' else ' - in time' end as status_intime, " +
					"r.input_by_code as request_input_officer, o.alternate_officer, o.supervisor_code as supervisor, a.escalation_officer, a.escalation_date, " +
					"(select count(*) from audit_details where audit_type = 'A' and a_id = a.action_id) as audit_count, " +
					"(select count(*) from remark where action_id = a.action_id and note_class = 'C') as comments_cnt, " +
					"(select count(*) from remark where action_id = a.action_id and note_class = 'F') as attach_cnt, " +
					"(select count(*) from notification where action_id = a.action_id) as notifications_cnt, " +
					"(select count(*) from action where request_id = a.request_id and action_id < a.action_id) as previous_actions_cnt, " +
					"p.action_officer_code as previous_action_officer, " + last_comment("p.action_id") + " as previous_act_comment, " +
					"m.note_datetime as previous_comm_date, m.officer as previous_comm_officer" + action_joins +
					"left join status_type st on st.status_code = a.status_code left join action_completed c on c.service_code = r.service_code and c.request_code = r.request_code " +
					"and c.function_code = r.function_code and c.assign_code = a.action_required and c.action_code = a.outcome_code " +
					"left join lateral (select * from action where request_id = a.request_id and action_id < a.action_id order by action_id desc limit 1) p on true " +
					"left join lateral (select * from remark where request_id = a.request_id and note_class = 'M' order by note_datetime desc, note_id desc limit 1) m on true " +
					"where a.action_id = @p0", action_id))
					return merit_db.status(result, -1, "Unknown action: " + action_id);
				// What the action may be changed to, and whether it may be changed: only while it is open or suspended.
				string status = result.status_code;
				// The letters are the statuses it may move to. For example, "O" gives "CSD", "S"
				// gives "OD", "C" gives "O", and anything else gives none.
				string options = status == "O" ? "CSD" : status == "S" ? "OD" : status == "C" ? "O" : "";
				// PowerBuilder arrays start at 1, so letter i goes to element i + 1. For "CSD" the
				// elements 1, 2 and 3 get C, S and D.
				for (int i = 0; i < options.Length; i++) result.new_status_options[i + 1] = (PBString)options.Substring(i, 1);
				string open = status == "O" || status == "S" ? "Y" : "N";
				result.change_due_date = open;
				result.change_action_reqd = open;
				result.change_priority = open;
				result.change_action_officer = open;
			}
			return result;
		}

		public c__action_remarks ws_get_action_remarks(PBString user_id, PBString password, PBLong action_id)
		{
			c__action_remarks result = new c__action_remarks();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// The separate existence check lets an action without remarks answer success with
				// an empty list, while an unknown id is still refused.
				if (db.scalar("select action_id from action where action_id = @p0", action_id) == null) return merit_db.status(result, -1, "Unknown action: " + action_id);
				result.action_id = action_id;
				// Only active remarks are listed, newest first, with note_id breaking ties of
				// equal time.
				db.retrieve(result.act_remark_dets, "select note_type, note_datetime, sub_type, officer, comment, description, file_name as attachment, sent_by from remark " +
					"where action_id = @p0 and active_ind = 'Y' order by note_datetime desc, note_id desc", action_id);
			}
			return result;
		}

		// Keeps the comment in the action's remarks and mails it to the action's officer, the request's responsible officer
		// and the officers of all its open actions, as asked.
		public PBString ws_add_action_comment(PBString user_id, PBString password, PBString comment_text, PBLong action_id, PBLong request_id, PBString email_act_officer, PBString email_resp_officer, PBString email_all_officer, PBString action_required, PBString t_action)
		{
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.invalid_login;
				string message;
				// The action must be found before the comment text is checked, so an unknown
				// action is reported even when the comment is blank.
				if (find_action(db, request_id, action_id, "OSCD", out message) == null) return message;
				if (blank(comment_text)) return "A comment is required";
				// The comment is stored before any mail goes out, and both happen in the one
				// transaction committed below.
				db.comment(request_id, action_id, comment_text);
				List<string> officers = new List<string>();
				// Convert.ToString turns a null scalar into an empty string, which mail_officers
				// then skips.
				if (email_act_officer == "Y") officers.Add(Convert.ToString(db.scalar("select action_officer_code from action where action_id = @p0", action_id)));
				if (email_resp_officer == "Y") officers.Add(Convert.ToString(db.scalar("select officer_responsible_code from request where request_id = @p0", request_id)));
				// Every open or suspended action of the request adds its officer, so the list can
				// repeat codes. mail_officers drops the repeats.
				if (email_all_officer == "Y")
					foreach (DataRow row in db.select("select action_officer_code from action where request_id = @p0 and status_code in ('O', 'S')", request_id).Rows)
						officers.Add(Convert.ToString(row[0]));
				// The subject names t_action, or action_required when t_action is blank.
				mail_officers(db, request_id, action_id, officers, "Request " + request_id + ": comment on " + (blank(t_action) ? (string)action_required : (string)t_action),
					comment_text, "Action comment");
				db.commit();
			}
			return "OK";
		}

		// Mails each officer of the list once (blank ones left out).
		private static void mail_officers(merit_db db, int request_id, int action_id, List<string> officers, string subject, string body, string reason)
		{
			// Duplicates are found by exact, case-sensitive string match, and the first appearance
			// keeps its place. For example, ["A1", "", "A1", "B2"] notifies A1 and then B2.
			List<string> mailed = new List<string>();
			foreach (string officer in officers)
			{
				if (blank(officer) || mailed.Contains(officer)) continue;
				mailed.Add(officer);
				db.notify(request_id, action_id, "O", officer, subject, body, reason);
			}
		}

		// The outcomes the action may be completed with: the active outcomes of its type, with the SRF's customer messages.
		public c__action_completed_list ws_get_action_completed(PBString user_id, PBString password, PBLong request_id, PBString action_id)
		{
			c__action_completed_list result = new c__action_completed_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// action_required is inner-joined here, so an action whose type is missing from it
				// is reported as unknown.
				string joins = " from action a join request r on r.request_id = a.request_id join action_required ar on ar.service_code = r.service_code " +
					"and ar.request_code = r.request_code and ar.function_code = r.function_code and ar.assign_code = a.action_required ";
				// action_id arrives as a string, so the id is compared as text. The action must
				// also belong to request_id.
				string where = " where a.request_id = @p0 and a.action_id::text = @p1";
				if (!db.retrieve(result, "select ar.assign_name, a.finalised_ind, ar.action_format" + joins + where, request_id, action_id))
					return merit_db.status(result, -1, "Unknown action: " + action_id);
				// help_notes counts the knowledge rows for that type and outcome pair. Only active
				// outcomes are listed, by name.
				db.retrieve(result.action_completed_det, "select c.service_code, c.request_code, c.function_code, c.assign_code, c.action_code, c.action_name, c.active_ind, " +
					"c.status_code, ar.allow_man_ind, c.note_ind, c.resubmit, c.outcome_finalised, f.email_notify_message, f.email_notify_subject, f.sms_notify_message, " +
					"(select count(*) from knowledge k where k.service_code = c.service_code and k.request_code = c.request_code and k.function_code = c.function_code " +
					"and k.know_actn_reqd = c.assign_code and k.know_actn_comp = c.action_code) as help_notes" + joins + "join action_completed c on c.service_code = ar.service_code " +
					"and c.request_code = ar.request_code and c.function_code = ar.function_code and c.assign_code = ar.assign_code join function_type f on f.service_code = r.service_code " +
					"and f.request_code = r.request_code and f.function_code = r.function_code" + where + " and c.active_ind = 'Y' order by c.action_name", request_id, action_id);
			}
			return result;
		}

		// The rows of an in-tray query that the caller's in-tray filter of the type ("R" requests, "A" actions; by number,
		// else by name; none when neither is given) selects: its filter_data is a DataWindow-style filter expression over
		// the query's columns. Null with the message when there is no such filter or its expression can't be used.
		internal static DataRow[] intray_rows(merit_db db, string filter_type, string filter_no, string filter_name, string sql, object[] args, out string message)
		{
			message = null;
			string filter = null;
			// A filter is looked up only for a number other than blank or "0", or for a non-blank
			// name. Otherwise filter stays null and Select returns every row.
			if ((!blank(filter_no) && filter_no != "0") || !blank(filter_name))
			{
				// Parameters: @p0 is the caller, @p1 the trimmed number, @p2 the name and @p3 the
				// type. The name is tried only when the number is '' or '0', so a number takes
				// precedence over a name.
				DataTable found = db.select("select f.filter_data from officer_filter f join officer o on o.responsible_code = @p0 where f.filter_type = @p3 " +
					"and (f.filter_no::text = @p1 or (@p1 in ('', '0') and f.filter_name = @p2)) and " + officers_filter, db.responsible_code, filter_no.Trim(), filter_name, filter_type);
				if (found.Rows.Count == 0)
				{
					// The message names the number when one was given, else the name.
					message = "Unknown filter: " + (blank(filter_no) || filter_no == "0" ? filter_name : filter_no);
					return null;
				}
				// If several filters match, only the first row's expression is used.
				filter = Convert.ToString(found.Rows[0][0]);
			}
			try
			{
				// The whole query runs first. The filter is then applied in memory by
				// DataTable.Select, so it uses DataTable expression syntax over the result's
				// column names, such as due_date or status.
				return db.select(sql, args).Select(filter);
			}
			catch (InvalidExpressionException e)
			{
				// DataTable.Select's syntax and evaluation errors both derive from
				// InvalidExpressionException, so a bad stored filter becomes a message. Other
				// errors are not caught here.
				message = "Invalid filter: " + e.Message;
				return null;
			}
		}

		public c__action_intray_list ws_get_action_intray(PBString user_id, PBString password, PBString data_group, PBLong filter_no, PBDate from_date, PBDate to_date)
		{
			// This older entry has no filter name and passes a blank date type, so it filters by
			// number only and ranges by assigned date.
			return intray(user_id, password, data_group, filter_no, "", from_date, to_date, "");
		}

		public c__action_intray_list ws_get_action_intray_v5(PBString user_id, PBString password, PBString data_group, PBLong filter_no, PBDateTime from_date, PBDateTime to_date, PBString filter_name, PBString date_type)
		{
			return intray(user_id, password, data_group, filter_no, filter_name, from_date, to_date, date_type);
		}

		// The open and suspended actions of the caller (data_group blank) or of the officers of the data group that the
		// caller's action filter (filter_no, else filter_name; neither: all) selects, whose date (date_type "D" due, "R"
		// request, else assigned) is within the days from_date to to_date when given, by due date. status is the caller's
		// colour for the row (officer_options' actlist_ colour of a suspended, escalated, overdue or open action).
		// min/max_intray_date span the dates of the actions selected before the date range.
		private static c__action_intray_list intray(PBString user_id, PBString password, string data_group, int filter_no, string filter_name, DateTime from_date, DateTime to_date, string date_type)
		{
			c__action_intray_list result = new c__action_intray_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// Blank or "A" gives the assigned date. Any other unknown letter leaves date null
				// and is refused below.
				string date = date_type == "D" ? "a.due_datetime" : date_type == "R" ? "r.request_datetime" : date_type == "A" || blank(date_type) ? "a.assign_datetime" : null;
				if (date == null) return merit_db.status(result, -1, "Unknown date type: " + date_type);
				// DateTime.MinValue means a date was not given. The order of the two dates is
				// checked only when both are given.
				if (from_date != DateTime.MinValue && to_date != DateTime.MinValue && from_date > to_date) return merit_db.status(result, -1, "Date from is after date to");
				// @p0 and @p1 are always present, so the date parameters added below are numbered
				// from @p2.
				List<object> args = new List<object> { db.responsible_code, data_group };
				// With a data group, actions are kept by their officer's data_group through the
				// officer join in action_joins, so an action without an officer falls out.
				string where = " where a.status_code in ('O', 'S') and " + (blank(data_group) ? "a.action_officer_code = @p0" : "o.data_group = @p1");
				// c is the request's first customer. ca is its first customer address, type 'C'.
				// la is its first other address, where a null type counts as a location. "First"
				// means the lowest id in each case.
				string tables = action_joins + "left join officer_options p on p.responsible_code = @p0 left join provider pv on pv.provider_no = r.provider_code " +
					"left join centre ce on ce.centre_code = r.centre_code left join how_received hr on hr.how_received_code = r.how_received_code left join facility fa on fa.facility_id = r.facility_id " +
					"left join lateral (select n.* from request_name rn join names n on n.name_id = rn.name_id where rn.request_id = r.request_id order by n.name_id limit 1) c on true " +
					"left join lateral (select d.* from request_address ra join address d on d.address_id = ra.address_id where ra.request_id = r.request_id and ra.address_type = 'C' " +
					"order by d.address_id limit 1) ca on true left join lateral (select d.* from request_address ra join address d on d.address_id = ra.address_id " +
					"where ra.request_id = r.request_id and coalesce(ra.address_type, '') <> 'C' order by d.address_id limit 1) la on true";
				// This runs before the in-tray filter as well as before the date range, so the
				// span covers every open or suspended action in scope.
				db.retrieve(result, "select min(" + date + ")::date as min_intray_date, max(" + date + ")::date as max_intray_date" + tables + where, args.ToArray());
				if (from_date != DateTime.MinValue)
				{
					// The new parameter's number is its index, args.Count - 1. From alone becomes
					// @p2, and with both dates from is @p2 and to is @p3.
					args.Add(from_date.Date);
					where += " and " + date + " >= @p" + (args.Count - 1);
				}
				if (to_date != DateTime.MinValue)
				{
					// The bound is the next midnight with <, so any time on the to day is
					// included. A to_date on day D keeps times below D+1 00:00.
					args.Add(to_date.Date.AddDays(1));
					where += " and " + date + " < @p" + (args.Count - 1);
				}
				string message;
				// Several columns are selected twice under two names, for example assign_date and
				// assign_time, due, request and status, so each part can be read separately. For
				// status, suspension wins over escalation, which wins over overdue. Rows with
				// equal due dates are ordered by action_id.
				DataRow[] rows = intray_rows(db, "A", filter_no.ToString(), filter_name, "select r.request_id, a.action_id, a.assign_datetime as assign_date, a.assign_datetime as assign_time, a.due_datetime as due_date, " +
					"a.due_datetime as due_time, a.priority_code as priority, pr.priority_name, ar.assign_name, c.name_id, c.surname as customer_surname, c.given_names as customer_given_name, " +
					"c.company_name, s.service_name, t.request_name, f.function_name, r.request_datetime as request_date, r.request_datetime as request_time, pv.provider_name as provider, " +
					"o.surname as officer_surname, o.given_names as officer_given_name, o.user_id, a.action_officer_code as officer_code, dv.division_name as division, dp.department_name, " +
					"ca.address_id, la.address_id as location_id, r.refer_no, a.in_time_ind, a.escalated_ind, a.finalised_ind, a.outcome_datetime as outcome_time, a.outcome_code, " +
					"ca.house_number as customer_house_no, ca.street_name as customer_street_name, ca.street_type as customer_street_type, ca.locality as customer_locality_name, " +
					"ca.gis_x_coord as customer_gis_x_coord, ca.gis_y_coord as customer_gis_y_coord, la.house_number as location_house_no, la.house_suffix as location_house_suffix, " +
					"la.street_name as location_street_name, la.street_type as location_street_type, la.locality as location_locality_name, la.gis_x_coord as location_gis_x_coord, " +
					"la.gis_y_coord as location_gis_y_coord, trim(concat_ws(' ', la.house_number, la.street_name, la.street_type, la.locality)) as location_address, " +
					"r.request_description, a.status_code, " + last_comment("a.action_id") + " as action_comment, fa.facility_name, fa.facility_type, a.action_required as reason_assigned, " +
					"coalesce(a.outcome_datetime, a.assign_datetime) as status_date, coalesce(a.outcome_datetime, a.assign_datetime) as status_time, r.count_only, ce.centre_name, " +
					"hr.how_received_name as how_received, concat_ws('/', r.service_code, r.request_code, r.function_code) as srf, r.service_code, r.request_code, r.function_code, " +
					"(select count(*) from remark where action_id = a.action_id) as notes_cnt, " +
					"case when a.status_code = 'S' then p.actlist_susp when a.escalated_ind = 'Y' then p.actlist_esc when a.due_datetime < now() then p.actlist_odue " +
					"else p.actlist_open end as status" +
					tables + where + " order by a.due_datetime, a.action_id", args.ToArray(), out message);
				// Null rows means the filter was unknown or invalid. The message from intray_rows
				// is passed on.
				if (rows == null) return merit_db.status(result, -1, message);
				foreach (DataRow row in rows)
				{
					c__action_intray_details d = new c__action_intray_details();
					merit_db.fill(d, row);
					// Writing at GetSize() + 1 appends to the 1-based array.
					result.action_intray_det[result.action_intray_det.GetSize() + 1] = d;
					// Both lists share this where and order, so element i of the code list and
					// element i of the name list are the same outcome. Two queries run for each
					// row.
					string outcomes = " from action_completed where service_code = @p0 and request_code = @p1 and function_code = @p2 and assign_code = @p3 and active_ind = 'Y' order by action_name";
					db.retrieve(d.outcome_code_list, "select action_code" + outcomes, d.service_code, d.request_code, d.function_code, d.reason_assigned);
					db.retrieve(d.outcome_name_list, "select action_name" + outcomes, d.service_code, d.request_code, d.function_code, d.reason_assigned);
				}
			}
			return result;
		}

		// Adds an action outside the workflow to a request: of an action type of its SRF, for the officer (blank: the
		// request's responsible officer), due at due (not given, or time_calc: by the type's standard from now, else the
		// request's due date), the officer mailed when email is "Y", the comment kept. A finalised request opens again
		// with reopen and is refused without. Its position is -1, which no workflow step follows, so completing it starts
		// none. Answers what was wrong, or null.
		private static string add_action(merit_db db, int request_id, string code, string officer, DateTime due, bool time_calc, string email, string comment, bool reopen, out int action_id)
		{
			action_id = 0;
			// A null scalar means no request row, which is refused before anything is written.
			object finalised = db.scalar("select finalised_ind from request where request_id = @p0", request_id);
			if (finalised == null) return "Unknown request: " + request_id;
			// The row is shaped like a workflow step so start_step can take it. It has position
			// -1, follows position 0 and has no step officer. The response time and priority come
			// from the action type, and notify is 'Y'.
			DataTable step = db.select("select -1 as position_no, 0 as after_position_no, null as step_officer, a.response_days, a.response_hrs, a.priority_code, " +
				"'Y' as notify_officer, a.assign_name from request r join action_required a on a.service_code = r.service_code and a.request_code = r.request_code " +
				"and a.function_code = r.function_code where r.request_id = @p0 and a.assign_code = @p1", request_id, code);
			// No row means the code is not an action type of the request's SRF.
			if (step.Rows.Count == 0) return "Unknown action code: " + code;
			if (!c__ws_merit_request.officer_known(db, officer)) return "Unknown officer: " + officer;
			// Every refusal comes before the first write, in this order: request, code, officer,
			// finalised. A refused call therefore changes nothing.
			if ((string)finalised == "Y" && !reopen) return "Request " + request_id + " is finalised";
			// For a request that is not finalised this does nothing, because reopen_request finds
			// no row.
			reopen_request(db, request_id);
			// With time_calc, DateTime.MinValue is passed in place of due, so any due date the
			// caller gave is ignored.
			action_id = start_step(db, request_id, step.Rows[0], code, officer, time_calc ? DateTime.MinValue : due, DateTime.MinValue, null, email == "Y");
			// The comment is stored against the new action's id, which start_step has just
			// returned.
			db.comment(request_id, action_id, comment);
			return null;
		}

		// Opens a finalised request again.
		private static void reopen_request(merit_db db, int request_id)
		{
			// The query finds a row only for a finalised request. The status it returns is the old
			// value written to the audit below.
			object status = db.scalar("select status_code from request where request_id = @p0 and finalised_ind = 'Y'", request_id);
			if (status == null) return;
			// The outcome and the in-time flag are cleared along with the finalised flag, and the
			// status time is reset.
			db.execute("update request set status_code = 'O', finalised_ind = 'N', outcome_code = null, in_time_ind = null, status_datetime = now() where request_id = @p0", request_id);
			db.audit("R", request_id, request_id, "status_code", "UPDATE", status, "O", "Request reopened");
		}

		public PBString ws_add_new_action(PBString user_id, PBString password, PBLong request_id, PBString action_reqd_code, PBDateTime due_date, PBString reason, PBString send_email, PBString officer)
		{
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.invalid_login;
				int action_id;
				// time_calc and reopen are both false here. A finalised request is refused, and
				// the given due date is passed on. The new action's id is not returned.
				string message = add_action(db, request_id, action_reqd_code, officer, due_date, false, send_email, reason, false, out action_id);
				if (message != null) return message;
				db.commit();
			}
			return "OK";
		}

		public c__action_manual ws_create_manual_action(PBString user_id, PBString password, PBLong request_id, PBString action_required, PBString officer_assigned, PBDate due_date, PBString email_officer, PBString comment_text, PBBoolean reopen)
		{
			// The older call never uses time_calc, so it passes "N".
			return ws_create_manual_action_v5(user_id, password, request_id, action_required, officer_assigned, due_date, email_officer, comment_text, reopen, "N");
		}

		public c__action_manual ws_create_manual_action_v5(PBString user_id, PBString password, PBLong request_id, PBString action_required, PBString officer_assigned, PBDate due_date, PBString email_officer, PBString comment_text, PBBoolean reopen, PBString time_calc)
		{
			c__action_manual result = new c__action_manual();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				int action_id;
				// Only "Y" turns on the standard-time calculation, so any other value uses the
				// given due date.
				string message = add_action(db, request_id, action_required, officer_assigned, due_date, time_calc == "Y", email_officer, comment_text, reopen, out action_id);
				if (message != null) return merit_db.status(result, -1, message);
				db.commit();
				// The id is set only after a successful commit. Refusals return with the status
				// and no id.
				result.action_id = action_id;
			}
			return result;
		}

		// Gives an open or suspended action to another officer, kept in the reassign history; mails the request's
		// responsible officer and the old and new action officers, as asked.
		public PBString ws_reassign_action(PBString user_id, PBString password, PBLong action_id, PBLong request_id, PBString new_officer, PBString reassign_type, PBString reassign_to_type, PBString email_responsible_officer, PBString email_old_action_officer, PBString email_new_action_officer, PBString reason)
		{
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.invalid_login;
				string message;
				// Only an open or suspended action can be reassigned.
				if (find_action(db, request_id, action_id, "OS", out message) == null) return message;
				// A blank officer is refused here, so a reassignment always names an officer.
				if (blank(new_officer) || !c__ws_merit_request.officer_known(db, new_officer)) return "Unknown officer: " + new_officer;
				// The old officer is read before the change, for the history row and the mail. No
				// officer gives "".
				string old_officer = Convert.ToString(db.scalar("select action_officer_code from action where action_id = @p0", action_id));
				change_action(db, request_id, action_id, "action_officer_code", (string)new_officer, "Action reassigned", reason);
				// nullif stores a null old_responsible when the action had no officer. @p2 records
				// the caller as the one who made the change.
				db.execute("insert into reassign (request_id, action_id, change_officer, reassign_type, reassign_code, old_responsible, new_responsible, comments) " +
					"values (@p0, @p1, @p2, @p3, @p4, nullif(@p5, ''), @p6, @p7)", request_id, action_id, db.responsible_code, reassign_type, reassign_to_type, old_officer, new_officer, reason);
				List<string> officers = new List<string>();
				if (email_responsible_officer == "Y") officers.Add(Convert.ToString(db.scalar("select officer_responsible_code from request where request_id = @p0", request_id)));
				if (email_old_action_officer == "Y") officers.Add(old_officer);
				if (email_new_action_officer == "Y") officers.Add(new_officer);
				// The body names both officer codes and then appends the reason.
				mail_officers(db, request_id, action_id, officers, "Request " + request_id + ": action " + action_id + " reassigned",
					"Action " + action_id + " of request " + request_id + " was reassigned from " + old_officer + " to " + new_officer + ". " + reason, "Action reassigned");
				db.commit();
			}
			return "OK";
		}

		public PBString ws_delete_action(PBString user_id, PBString password, PBLong request_id, PBLong action_id, PBString comment_text)
		{
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.invalid_login;
				string message;
				if (find_action(db, request_id, action_id, "OS", out message) == null) return message;
				// The status changes to D first. The action is then finalised with the current
				// time as its outcome time. The request itself is left as it is.
				change_action(db, request_id, action_id, "status_code", "D", "Action deleted", comment_text);
				db.execute("update action set finalised_ind = 'Y', outcome_datetime = now() where action_id = @p0", action_id);
				db.commit();
			}
			return "OK";
		}

		public PBString ws_reopen_action(PBString user_id, PBString password, PBLong request_id, PBLong action_id, PBString action_officer, PBString comment_text)
		{
			// The older call forwards its arguments unchanged.
			return ws_reopen_action_v5(user_id, password, request_id, action_id, action_officer, comment_text);
		}

		// Opens a completed action again, for action_officer when given; its request opens with it.
		public PBString ws_reopen_action_v5(PBString user_id, PBString password, PBLong request_id, PBLong action_id, PBString action_officer, PBString comment_text)
		{
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.invalid_login;
				string message;
				// All four statuses are accepted here so the check below can answer "not
				// completed" rather than an unknown action.
				DataRow action = find_action(db, request_id, action_id, "OSCD", out message);
				if (action == null) return message;
				if ((string)action["status_code"] != "C") return "Action " + action_id + " is not completed";
				// The officer is checked before any write, so an unknown officer leaves the action
				// completed.
				if (!c__ws_merit_request.officer_known(db, action_officer)) return "Unknown officer: " + action_officer;
				change_action(db, request_id, action_id, "status_code", "O", "Action reopened", comment_text);
				// Reopening clears the outcome, its time and the in-time flag, so the action reads
				// as not yet done.
				db.execute("update action set finalised_ind = 'N', outcome_code = null, outcome_datetime = null, in_time_ind = null where action_id = @p0", action_id);
				// The officer changes only when one is given. Otherwise the action keeps its
				// previous officer.
				if (!blank(action_officer)) change_action(db, request_id, action_id, "action_officer_code", (string)action_officer, "Action reopened", null);
				// The request opens again only if it was finalised.
				reopen_request(db, request_id);
				db.commit();
			}
			return "OK";
		}
	}
}
