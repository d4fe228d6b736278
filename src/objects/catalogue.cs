/*
 * Serves catalogue lookups for services, request types and functions (an SRF is one service,
 * request and function code triple), from role-filtered type lists through actions, help notes,
 * mandatory fields, workflows and standard notes to display names. Most public methods open a
 * merit_db in a using block, log the caller in and check the codes through srf_login or
 * role_types, and only then run queries whose @p0, @p1 and so on are bound in order to the extra
 * arguments. A refusal does not throw. The result's status is set to -1 with a message by
 * merit_db.status, and the result is returned without its data. The static helpers srf_retrieve,
 * srf_login, unknown_srf, adhoc_steps and mandatory_fields are shared by the other partial classes
 * here, while the portal's name lookups skip login.
 */
using System;
using System.Data;
using System.Globalization;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_merit_admin
	{
		// The types a role may use (role_srf): @p0 the role, @p1/@p2 the service and request type that narrow the list.
		private const string service_types_sql = "select t.* from service_type t " +
			"where exists (select 1 from role_srf x where x.role_code = @p0 and x.service_code = t.service_code)";
		/// <summary>
		/// Each type is matched to role_srf on one more code than the level above. A request type
		/// needs its service and request codes granted to the role, and a function type needs all
		/// three.
		/// </summary>
		private const string request_types_sql = "select t.* from request_type t where exists (select 1 from role_srf x " +
			"where x.role_code = @p0 and x.service_code = t.service_code and x.request_code = t.request_code)";
		/// <summary>
		/// notify_cnt is a correlated count, so a function type with no srf_cust_notify rows still
		/// appears, with 0.
		/// </summary>
		private const string function_types_sql = "select t.*, (select count(*) from srf_cust_notify c where c.service_code = t.service_code " +
			"and c.request_code = t.request_code and c.function_code = t.function_code) as notify_cnt from function_type t " +
			"where exists (select 1 from role_srf x where x.role_code = @p0 and x.service_code = t.service_code " +
			"and x.request_code = t.request_code and x.function_code = t.function_code)";
		/// <summary>
		/// Starts with " and" because it is appended after the exists clause. Callers add it before
		/// any code filter and before " order by", since SQL does not allow the clause after
		/// ordering.
		/// </summary>
		private const string web_enabled = " and t.wb_ind = 'Y' and t.active_ind = 'Y'";

		/// <summary>
		/// Ends with a space so callers can append "where" or "order by" directly. The inner join
		/// drops a completed action that has no matching action_required row, and brings its
		/// allow_man_ind along.
		/// </summary>
		private const string action_completed_sql = "select c.*, a.allow_man_ind from action_completed c join action_required a " +
			"on a.service_code = c.service_code and a.request_code = c.request_code and a.function_code = c.function_code and a.assign_code = c.assign_code ";

		public c__service_types_list ws_get_service_types(PBString user_id, PBString password, PBString role)
		{
			c__service_types_list result = new c__service_types_list();
			// Null service and request codes make role_types skip the catalogue check. The SQL
			// does not use @p1 or @p2, so their "" bindings have no effect.
			return role_types(result, result.service_types_det, user_id, password, role, service_types_sql + " order by t.service_name", null, null);
		}

		public c__request_types_list ws_get_request_types(PBString user_id, PBString password, PBString role)
		{
			c__request_types_list result = new c__request_types_list();
			return role_types(result, result.request_types_det, user_id, password, role, request_types_sql + " order by t.request_name", null, null);
		}

		public c__function_types_list ws_get_function_types(PBString user_id, PBString password, PBString role)
		{
			c__function_types_list result = new c__function_types_list();
			return role_types(result, result.function_types_det, user_id, password, role, function_types_sql + " order by t.function_name", null, null);
		}

		public c__service_types_list ws_get_wb_service_types(PBString user_id, PBString password, PBString role)
		{
			c__service_types_list result = new c__service_types_list();
			return role_types(result, result.service_types_det, user_id, password, role, service_types_sql + web_enabled + " order by t.service_name", null, null);
		}

		public c__request_types_list ws_get_wb_request_types(PBString user_id, PBString password, PBString role)
		{
			c__request_types_list result = new c__request_types_list();
			return role_types(result, result.request_types_det, user_id, password, role, request_types_sql + web_enabled + " order by t.request_name", null, null);
		}

		public c__function_types_list ws_get_wb_function_types(PBString user_id, PBString password, PBString role)
		{
			c__function_types_list result = new c__function_types_list();
			return role_types(result, result.function_types_det, user_id, password, role, function_types_sql + web_enabled + " order by t.function_name", null, null);
		}

		public c__request_types_list ws_get_wb_request_types_v5(PBString user_id, PBString password, PBString role, PBString service_code)
		{
			c__request_types_list result = new c__request_types_list();
			// The request code is "" rather than null so the service is still checked. unknown_srf
			// treats "" as "don't check this level", so only the service code must exist.
			return role_types(result, result.request_types_det, user_id, password, role,
				request_types_sql + web_enabled + " and t.service_code = @p1 order by t.request_name", service_code, "");
		}

		public c__function_types_list ws_get_wb_function_types_v5(PBString user_id, PBString password, PBString role, PBString service_code, PBString request_code)
		{
			c__function_types_list result = new c__function_types_list();
			// Both codes are checked through unknown_srf before the list is read, so an unknown
			// pair gets a refusal message rather than an empty list.
			return role_types(result, result.function_types_det, user_id, password, role,
				function_types_sql + web_enabled + " and t.service_code = @p1 and t.request_code = @p2 order by t.function_name", service_code, request_code);
		}

		// Fills the list with the types of the query for the role, and each function type's ad-hoc steps; refuses an
		// unknown role, and an unknown service or request type when they narrow the list (null: they don't).
		private static T role_types<T>(T result, PBArray list, string user_id, string password, string role, string sql, string service_code, string request_code) where T : PBStructure
		{
			using (merit_db db = merit_db.merit())
			{
				// The checks run in order and stop at the first refusal: login, then the role's
				// existence, then the service and request only when a service code was passed. The
				// function code is always passed as "", so it is never checked here. Example: a
				// role that exists with service "X" missing from service_type gives "Unknown
				// service/request/function: X//" when the request code is "", as it is for the v5
				// request list.
				string refused = !db.login(user_id, password) ? merit_db.invalid_login :
					db.scalar("select role_code from role where role_code = @p0", role) == null ? "Unknown role: " + role :
					service_code == null ? null : unknown_srf(db, service_code, request_code, "");
				if (refused != null) return merit_db.status(result, -1, refused);
				// The "" bindings fill @p1 and @p2 for queries that don't use them, so one call
				// shape serves every list.
				db.retrieve(list, sql, role, service_code ?? "", request_code ?? "");
				// PBArray is indexed from 1 to GetSize inclusive, and the loop follows that.
				for (int i = 1; i <= list.GetSize(); i++)
				{
					// The as-cast yields null for the service and request lists' elements, so only
					// function-type rows get their ad-hoc steps. Each such row costs one more
					// query.
					c__function_types_details f = list[i] as c__function_types_details;
					if (f != null) adhoc_steps(db, f.adhoc_officers, f.service_code, f.request_code, f.function_code);
				}
			}
			return result;
		}

		public c__action_completed_list ws_get_action_completed_all(PBString user_id, PBString password)
		{
			c__action_completed_list result = new c__action_completed_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// There is no code check here: all completed actions come back, grouped by their
				// full key and then by name.
				db.retrieve(result.action_completed_det, action_completed_sql + "order by c.service_code, c.request_code, c.function_code, c.assign_code, c.action_name");
			}
			return result;
		}

		public c__action_completed_list ws_get_action_completed(PBString user_id, PBString password, PBString service, PBString request, PBString func)
		{
			c__action_completed_list result = new c__action_completed_list();
			// srf_retrieve checks the three codes first, then binds them in order to @p0, @p1 and
			// @p2 of this query.
			return srf_retrieve(result, result.action_completed_det, user_id, password, service, request, func, action_completed_sql +
				"where c.service_code = @p0 and c.request_code = @p1 and c.function_code = @p2 order by c.assign_code, c.action_name");
		}

		public c__action_reqd_list ws_get_action_required(PBString user_id, PBString password, PBString service, PBString request, PBString func)
		{
			c__action_reqd_list result = new c__action_reqd_list();
			return srf_retrieve(result, result.action_reqd_det, user_id, password, service, request, func,
				"select * from action_required where service_code = @p0 and request_code = @p1 and function_code = @p2 order by assign_name");
		}

		public c__action_reqd_list ws_get_action_required_all(PBString user_id, PBString password)
		{
			c__action_reqd_list result = new c__action_reqd_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				db.retrieve(result.action_reqd_det, "select * from action_required order by service_code, request_code, function_code, assign_name");
			}
			return result;
		}

		public c__srf_override ws_chk_override_ind(PBString user_id, PBString password, PBString service, PBString request, PBString func)
		{
			c__srf_override result = new c__srf_override();
			// The structure itself is the target, so its single row fills the result's fields.
			// oride_ind is renamed to override_ind to match the result's field.
			return srf_retrieve(result, result, user_id, password, service, request, func,
				"select oride_ind as override_ind from function_type where service_code = @p0 and request_code = @p1 and function_code = @p2");
		}

		// workflow_ind 'Y' when the SRF's workflow has first actions (steps that start with the request).
		public c__srf_workflow ws_chk_if_workflow(PBString user_id, PBString password, PBString service, PBString request, PBString func)
		{
			c__srf_workflow result = new c__srf_workflow();
			// A select with no from clause always yields exactly one row, so workflow_ind is 'Y'
			// or 'N' even when the SRF has no workflow rows at all.
			return srf_retrieve(result, result, user_id, password, service, request, func, "select case when exists (select 1 from workflow " +
				"where service_code = @p0 and request_code = @p1 and function_code = @p2 and after_position_no = 0) then 'Y' else 'N' end as workflow_ind");
		}

		// The help note at the codes given: a service's (request and function ''), a request type's (function '') or an SRF's.
		public c__help_notes ws_get_help_notes(PBString user_id, PBString password, PBString service, PBString request, PBString func)
		{
			c__help_notes result = new c__help_notes();
			using (merit_db db = merit_db.merit())
			{
				// request_id 0 tells srf_login not to check a request. Empty codes pass
				// unknown_srf, so only the levels actually given must exist.
				if (!srf_login(db, result, user_id, password, service, request, func, 0)) return result;
				// The empty prefix gives the plain field names help_text, help_url and read_ind.
				help_note(db, result, "", service, request, func);
			}
			return result;
		}

		public c__help_notes_v5 ws_get_help_notes_v5(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code)
		{
			c__help_notes_v5 result = new c__help_notes_v5();
			using (merit_db db = merit_db.merit())
			{
				if (!srf_login(db, result, user_id, password, service_code, request_code, function_code, 0)) return result;
				// The three calls fill separate prefixed fields from the same result. The service
				// note is keyed by empty request and function codes, and the request note by an
				// empty function code.
				help_note(db, result, "serv_", service_code, "", "");
				help_note(db, result, "req_", service_code, request_code, "");
				help_note(db, result, "func_", service_code, request_code, function_code);
			}
			return result;
		}

		// Fills the help text, url and whether the caller has read it, into the fields named with the prefix.
		private static void help_note(merit_db db, PBStructure result, string prefix, string service_code, string request_code, string function_code)
		{
			// The left join keeps the note when the caller has never read it, and read_ind then
			// comes out 'N'. @p3 is db.responsible_code, read after a successful srf_login.
			db.retrieve(result, "select h.help_text as " + prefix + "help_text, h.help_url as " + prefix + "help_url, " +
				"case when d.responsible_code is null then 'N' else 'Y' end as " + prefix + "read_ind from help_note h " +
				"left join help_note_read d on d.responsible_code = @p3 and d.service_code = h.service_code and d.request_code = h.request_code " +
				"and d.function_code = h.function_code where h.service_code = @p0 and h.request_code = @p1 and h.function_code = @p2",
				service_code, request_code, function_code, db.responsible_code);
		}

		// Records that the caller has read the help note at the codes given.
		public c__ws_result ws_upd_help_notes(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!srf_login(db, result, user_id, password, service_code, request_code, function_code, 0)) return result;
				// The insert uses PostgreSQL's on conflict clause, so reading a note again only
				// refreshes read_datetime and leaves a single row per caller and note.
				db.execute("insert into help_note_read (responsible_code, service_code, request_code, function_code) values (@p0, @p1, @p2, @p3) " +
					"on conflict (responsible_code, service_code, request_code, function_code) do update set read_datetime = now()",
					db.responsible_code, service_code, request_code, function_code);
				// The write is committed explicitly before the using block disposes the database
				// object.
				db.commit();
			}
			return result;
		}

		// The SRF's customer-notification settings, each with when and by whom it was last sent for the request (0: none).
		public c__cust_notify_list ws_get_customer_notifications(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code, PBLong request_id)
		{
			c__cust_notify_list result = new c__cust_notify_list();
			using (merit_db db = merit_db.merit())
			{
				if (!srf_login(db, result, user_id, password, service_code, request_code, function_code, request_id)) return result;
				// This fills the result's own request_completion field first, and the next query
				// then fills its list.
				db.retrieve(result, "select request_completion from function_type where service_code = @p0 and request_code = @p1 and function_code = @p2",
					service_code, request_code, function_code);
				// For each setting, the lateral subquery takes only the highest notification_id of
				// type 'C' on the request whose action sits at the setting's position.
				// coalesce(a.position_no, 0) lets a notification with no action match a setting at
				// position 0. The "on true" left join keeps settings that were never sent, with
				// null time and officer.
				db.retrieve(result.cust_notify_dets, "select c.*, n.escalate_time as notification_datetime, n.sent_by as officer_code, " +
					"concat_ws(' ', o.given_names, o.surname) as officer_name from srf_cust_notify c " +
					"left join lateral (select n.* from notification n left join action a on a.action_id = n.action_id where n.request_id = @p3 " +
					"and n.officer_type = 'C' and coalesce(a.position_no, 0) = c.position_no order by n.notification_id desc limit 1) n on true " +
					"left join officer o on o.responsible_code = n.sent_by " +
					"where c.service_code = @p0 and c.request_code = @p1 and c.function_code = @p2 order by c.position_no",
					service_code, request_code, function_code, request_id);
			}
			return result;
		}

		public c__request_mandatory_fields ws_get_srf_chk(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code)
		{
			return mandatory_fields(user_id, password, service_code, request_code, function_code);
		}

		// The request fields the SRF makes mandatory ('Y', else 'N'), whether it is count-only, and its ad-hoc steps.
		public static c__request_mandatory_fields mandatory_fields(string user_id, string password, string service_code, string request_code, string function_code)
		{
			c__request_mandatory_fields result = new c__request_mandatory_fields();
			using (merit_db db = merit_db.merit())
			{
				if (!srf_login(db, result, user_id, password, service_code, request_code, function_code, 0)) return result;
				// "where false" returns no rows but gives srf_mandatory's columns, so every
				// column's field is first set to "N". The next retrieve overwrites them only when
				// the SRF has a row, so an SRF without one reads all 'N'.
				foreach (DataColumn column in db.select("select * from srf_mandatory where false").Columns)
					merit_db.set_field(result, column.ColumnName, "N");
				db.retrieve(result, "select m.* from srf_mandatory m where service_code = @p0 and request_code = @p1 and function_code = @p2",
					service_code, request_code, function_code);
				// count_only is selected twice under two names to fill two fields of the result.
				db.retrieve(result, "select count_only, count_only as count_only_flag_value from function_type " +
					"where service_code = @p0 and request_code = @p1 and function_code = @p2", service_code, request_code, function_code);
				result.adhoc_count = adhoc_steps(db, result.officer_det, service_code, request_code, function_code);
			}
			return result;
		}

		// Appends the SRF's ad-hoc workflow steps (no fixed officer: the creator picks one); answers how many.
		public static int adhoc_steps(merit_db db, PBArray list, string service_code, string request_code, string function_code)
		{
			// A workflow step with a null officer counts as ad hoc. The count returned is whatever
			// db.retrieve returns for the rows added.
			return db.retrieve(list, "select position_no, assign_code as action_reqd, prompt_for_time from workflow " +
				"where service_code = @p0 and request_code = @p1 and function_code = @p2 and officer is null order by position_no",
				service_code, request_code, function_code);
		}

		// The message naming a service, request type or SRF (as far as codes are given) that the catalogue lacks, or null.
		public static string unknown_srf(merit_db db, string service_code, string request_code, string function_code)
		{
			// The service must exist. Each further level is checked only when its code is not "",
			// through the "@p1 = ''" and "@p2 = ''" tests. The function join also matches on @p1,
			// so a function is looked for under the request code as passed. Example: ("S", "R",
			// "") needs only service S and request type S/R.
			if (db.scalar("select 1 from service_type s left join request_type r on r.service_code = s.service_code and r.request_code = @p1 " +
				"left join function_type f on f.service_code = s.service_code and f.request_code = @p1 and f.function_code = @p2 " +
				"where s.service_code = @p0 and (@p1 = '' or r.request_code is not null) and (@p2 = '' or f.function_code is not null)",
				service_code, request_code, function_code) != null) return null;
			// With codes "S", "R" and "", the message reads "Unknown service/request/function:
			// S/R/".
			return "Unknown service/request/function: " + service_code + "/" + request_code + "/" + function_code;
		}

		// Logs the caller in, checks the SRF and fills the target (the result, or a list of it) from the query of the SRF's codes (@p0, @p1, @p2).
		public static T srf_retrieve<T>(T result, object target, string user_id, string password, string service_code, string request_code, string function_code, string sql) where T : PBStructure
		{
			using (merit_db db = merit_db.merit())
			{
				if (!srf_login(db, result, user_id, password, service_code, request_code, function_code, 0)) return result;
				// The target's runtime type chooses the overload: a list gets rows, and a
				// structure gets one row's fields. The result itself is returned either way, since
				// a list target lives inside it.
				if (target is PBArray) db.retrieve((PBArray)target, sql, service_code, request_code, function_code);
				else db.retrieve((PBStructure)target, sql, service_code, request_code, function_code);
			}
			return result;
		}

		// Logs the caller in and checks the SRF and the request (0: none); false, with the result's status set, when one fails.
		public static bool srf_login(merit_db db, PBStructure result, string user_id, string password, string service_code, string request_code, string function_code, int request_id)
		{
			// unknown_srf runs only after a successful login, because of the conditional.
			string refused = !db.login(user_id, password) ? merit_db.invalid_login : unknown_srf(db, service_code, request_code, function_code);
			// The request is looked up only when login and codes both passed and an id other than
			// 0 was given.
			if (refused == null && request_id != 0 && db.scalar("select request_id from request where request_id = @p0", request_id) == null)
				refused = "Unknown request: " + request_id;
			// The value merit_db.status returns is not needed here. Callers return their own
			// result when this answers false.
			if (refused != null) merit_db.status(result, -1, refused);
			return refused == null;
		}
	}

	public partial class c__ws_merit_request
	{
		// An SRF's workflow steps (w) with their action type (a), the latest action at each step on request @p3 (x; none
		// for 0) with its status (st) and outcome (c), and the step's officer (o): the action's, else the step's own, else
		// the one picked for the request when the step is ad hoc.
		private const string workflow_from = " from workflow w join action_required a on a.service_code = w.service_code " +
			"and a.request_code = w.request_code and a.function_code = w.function_code and a.assign_code = w.assign_code " +
			"left join lateral (select * from action x where x.request_id = @p3 and x.position_no = w.position_no order by x.action_id desc limit 1) x on true " +
			"left join status_type st on st.status_code = x.status_code left join action_completed c on c.service_code = w.service_code " +
			"and c.request_code = w.request_code and c.function_code = w.function_code and c.assign_code = w.assign_code and c.action_code = x.outcome_code " +
			"left join request_adhoc_officer h on h.request_id = @p3 and h.position_no = w.position_no " +
			"left join officer o on o.responsible_code = coalesce(x.action_officer_code, w.officer, h.officer) " +
			"where w.service_code = @p0 and w.request_code = @p1 and w.function_code = @p2 order by w.position_no";

		public c__request_countonly ws_chk_count_only(PBString user_id, PBString password, PBString s_code, PBString r_code, PBString f_code)
		{
			c__request_countonly result = new c__request_countonly();
			// count_only is read twice, as count_only and flag_value, to fill two fields of the
			// result.
			return c__ws_merit_admin.srf_retrieve(result, result, user_id, password, s_code, r_code, f_code,
				"select count_only, count_only as flag_value from function_type where service_code = @p0 and request_code = @p1 and function_code = @p2");
		}

		public c__adhoc_officer_list ws_chk_adhoc_officer(PBString user_id, PBString password, PBString s_code, PBString r_code, PBString f_code)
		{
			c__adhoc_officer_list result = new c__adhoc_officer_list();
			using (merit_db db = merit_db.merit())
			{
				if (!c__ws_merit_admin.srf_login(db, result, user_id, password, s_code, r_code, f_code, 0)) return result;
				// adhoc_count is the number of rows adhoc_steps added to officer_det.
				result.adhoc_count = c__ws_merit_admin.adhoc_steps(db, result.officer_det, s_code, r_code, f_code);
			}
			return result;
		}

		public c__workflow_list ws_get_workflow(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code, PBLong request_id)
		{
			c__workflow_list result = new c__workflow_list();
			using (merit_db db = merit_db.merit())
			{
				if (!c__ws_merit_admin.srf_login(db, result, user_id, password, service_code, request_code, function_code, request_id)) return result;
				// Four values are bound because workflow_from uses @p3 for the request id. The
				// aliases match workflow_dets' field names.
				db.retrieve(result.workflow_dets, "select a.assign_name as action_name, w.assign_code as action_type, w.position_no, w.after_position_no, " +
					"x.due_datetime as due_date, w.notify_officer as action_notify, concat_ws(' ', o.given_names, o.surname) as officer_name, " +
					"st.status_name as action_status, c.action_name as action_outcome, w.how_triggered_outcome as action_trigger" + workflow_from,
					service_code, request_code, function_code, request_id);
			}
			return result;
		}

		public c__request_mandatory_fields ws_check_request_mandatory_fields(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code)
		{
			// Shares the same logic as ws_get_srf_chk through the static mandatory_fields.
			return c__ws_merit_admin.mandatory_fields(user_id, password, service_code, request_code, function_code);
		}

		public c__workflow_v5 ws_get_workflow_v5(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code, PBLong request_id)
		{
			c__workflow_v5 result = new c__workflow_v5();
			using (merit_db db = merit_db.merit())
			{
				if (!c__ws_merit_admin.srf_login(db, result, user_id, password, service_code, request_code, function_code, request_id)) return result;
				// Fills the header fields of the result. response_time joins numbers with
				// PostgreSQL's ||, so 2, 4 and 30 give "2 days 4 hrs 30 mins", and a null in any
				// part makes the whole text null.
				db.retrieve(result, "select f.service_code, f.request_code, f.function_code, s.service_name, t.request_name, f.function_name, p.priority_name, " +
					"f.response_days || ' days ' || f.response_hrs || ' hrs ' || f.response_mins || ' mins' as response_time, " +
					"concat_ws(' ', o.given_names, o.surname) as responsible_name from function_type f join service_type s on s.service_code = f.service_code " +
					"join request_type t on t.service_code = f.service_code and t.request_code = f.request_code left join priority p on p.priority_code = f.priority " +
					"left join officer o on o.responsible_code = f.responsible_code where f.service_code = @p0 and f.request_code = @p1 and f.function_code = @p2",
					service_code, request_code, function_code);
				// Each part of response_due falls back on its own from the step's value to the
				// action type's. how_triggered turns after_position_no 0 into "Request created"
				// and 3 into "After step 3".
				db.retrieve(result.workflow_dets, "select w.position_no as key_id, a.assign_name as action_name, w.assign_code as action_type, a.action_format, " +
					"w.position_no, w.after_position_no, coalesce(w.response_days, a.response_days) || ' days ' || coalesce(w.response_hrs, a.response_hrs) || ' hrs' as response_due, " +
					"w.notify_officer, w.notify_customer, concat_ws(' ', o.given_names, o.surname) as officer_name, " +
					"case when w.after_position_no = 0 then 'Request created' else 'After step ' || w.after_position_no end as how_triggered, " +
					"a.priority_code as priority, st.status_name as current_status, w.how_triggered_outcome" + workflow_from,
					service_code, request_code, function_code, request_id);
				// Unlike workflow_from, which keeps only the latest action, this lists every
				// action on the request at each step. The direct cast throws if an element is not
				// a c__workflow_details_v5.
				for (int i = 1; i <= result.workflow_dets.GetSize(); i++)
				{
					c__workflow_details_v5 step = (c__workflow_details_v5)result.workflow_dets[i];
					// Here @p0 is the request id and @p1 the step's position, not the SRF codes.
					// action_count takes the number of rows retrieve added.
					step.action_count = db.retrieve(step.action_dets, "select x.action_id, concat_ws(' ', o.given_names, o.surname) as action_officer, " +
						"a.assign_name as action_required, c.action_name as action_completed, x.priority_code as priority, x.action_required as action_type, " +
						"x.finalised_ind, x.in_time_ind, x.escalated_ind, x.assign_datetime as assign_time, x.outcome_datetime as outcome_time, " +
						"x.due_datetime as due_time, st.status_name as status, x.status_code, x.outcome_code as outcome, x.escalation_officer, " +
						"x.escalation_date as escalation_datetime from action x join request r on r.request_id = x.request_id " +
						"left join officer o on o.responsible_code = x.action_officer_code left join status_type st on st.status_code = x.status_code " +
						"left join action_required a on a.service_code = r.service_code and a.request_code = r.request_code " +
						"and a.function_code = r.function_code and a.assign_code = x.action_required left join action_completed c " +
						"on c.service_code = a.service_code and c.request_code = a.request_code and c.function_code = a.function_code " +
						"and c.assign_code = a.assign_code and c.action_code = x.outcome_code where x.request_id = @p0 and x.position_no = @p1 order by x.action_id",
						request_id, step.position_no);
				}
			}
			return result;
		}
	}

	public partial class c__ws_traveller
	{
		// The standard note's text in ws_message, each {field} place-holder replaced by the request's field (request 0: as it is).
		public c__ws_result ws_get_std_note_text(PBString user_id, PBString password, PBLong request_id, PBString service_code, PBString request_code, PBString function_code, PBString note_name, PBLong note_no)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!c__ws_merit_admin.srf_login(db, result, user_id, password, service_code, request_code, function_code, request_id)) return result;
				// A note that does not exist gives null from the cast and is refused below.
				string text = (string)db.scalar("select note_text from standard_note where service_code = @p0 and request_code = @p1 and function_code = @p2 " +
					"and note_name = @p3 and note_no = @p4", service_code, request_code, function_code, note_name, note_no);
				if (text == null) return merit_db.status(result, -1, "Unknown standard note: " + note_name + " " + note_no);
				// This yields at most one row: the request with its first name and first address
				// by id, picked by the lateral subqueries. For request 0 no row is found, so the
				// loops below never run and the text keeps its place-holders.
				DataTable fields = db.select("select r.*, s.service_name, t.request_name, f.function_name, concat_ws(' ', o.given_names, o.surname) as officer_name, " +
					"n.surname, n.given_names, n.pref_title, concat_ws(' ', n.given_names, n.surname) as customer_name, " +
					"d.house_number, d.house_suffix, d.street_name, d.street_type, d.locality, d.postcode from request r " +
					"join service_type s on s.service_code = r.service_code join request_type t on t.service_code = r.service_code and t.request_code = r.request_code " +
					"join function_type f on f.service_code = r.service_code and f.request_code = r.request_code and f.function_code = r.function_code " +
					"left join officer o on o.responsible_code = r.officer_responsible_code " +
					"left join lateral (select n.* from request_name q join names n on n.name_id = q.name_id where q.request_id = r.request_id order by n.name_id limit 1) n on true " +
					"left join lateral (select d.* from request_address q join address d on d.address_id = q.address_id where q.request_id = r.request_id " +
					"order by d.address_id limit 1) d on true where r.request_id = @p0", request_id);
				// Every column name becomes a place-holder, applied one after another to the same
				// text. Place-holders naming no column are left as they are.
				foreach (DataRow row in fields.Rows)
					foreach (DataColumn column in fields.Columns)
					{
						object value = row[column];
						// Dates are written with two-digit day and month and four-digit year.
						// Other values use the invariant culture, and a database null becomes "",
						// so "Ref {request_id}" for request 42 becomes "Ref 42".
						text = text.Replace("{" + column.ColumnName + "}", value is DateTime ? ((DateTime)value).ToString("dd/MM/yyyy") : Convert.ToString(value, CultureInfo.InvariantCulture));
					}
				result.ws_message = text;
			}
			return result;
		}

		public c__standard_notes_list ws_get_standard_notes_list(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code)
		{
			c__standard_notes_list result = new c__standard_notes_list();
			// Notes are grouped by name, then ordered by number within each name.
			return c__ws_merit_admin.srf_retrieve(result, result.standard_notes_dets, user_id, password, service_code, request_code, function_code,
				"select * from standard_note where service_code = @p0 and request_code = @p1 and function_code = @p2 order by note_name, note_no");
		}
	}

	public partial class c__ws_portal
	{
		public PBString of_get_service_type(PBString a_service_code)
		{
			// Empty request and function codes fill the unused @p1 and @p2.
			return catalogue_name("select service_name from service_type where service_code = @p0", a_service_code, "", "");
		}

		public PBString of_get_request_type(PBString a_service_code, PBString a_request_code)
		{
			return catalogue_name("select request_name from request_type where service_code = @p0 and request_code = @p1", a_service_code, a_request_code, "");
		}

		public PBString of_get_function_type(PBString a_service_code, PBString a_request_code, PBString a_function_code)
		{
			return catalogue_name("select function_name from function_type where service_code = @p0 and request_code = @p1 and function_code = @p2",
				a_service_code, a_request_code, a_function_code);
		}

		public PBString of_get_srf_desc(PBString a_service_code, PBString a_request_code, PBString a_function_code)
		{
			// concat_ws skips null names. The inner joins mean a function whose service or request
			// type is missing finds no row, and so gives "".
			return catalogue_name("select concat_ws(' - ', s.service_name, t.request_name, f.function_name) from function_type f " +
				"join service_type s on s.service_code = f.service_code join request_type t on t.service_code = f.service_code and t.request_code = f.request_code " +
				"where f.service_code = @p0 and f.request_code = @p1 and f.function_code = @p2", a_service_code, a_request_code, a_function_code);
		}

		// The name the query finds for the codes, or "".
		private static PBString catalogue_name(string sql, string service_code, string request_code, string function_code)
		{
			// There is no login here. The ?? turns "no row" into "" rather than null.
			using (merit_db db = merit_db.merit())
				return (string)db.scalar(sql, service_code, request_code, function_code) ?? "";
		}
	}
}
