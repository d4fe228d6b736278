using System;
using System.Globalization;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_traveller
	{
		// A request r with its SRF (s, t, f), status st, division v, department d, priority p and responsible officer o.
		internal const string report_request_joins = "request r join service_type s on s.service_code = r.service_code " +
			"join request_type t on t.service_code = r.service_code and t.request_code = r.request_code " +
			"join function_type f on f.service_code = r.service_code and f.request_code = r.request_code and f.function_code = r.function_code " +
			"join status_type st on st.status_code = r.status_code left join division v on v.division_code = r.division_code " +
			"left join department d on d.department_code = r.department_code left join priority p on p.priority_code = r.priority_code " +
			"left join officer o on o.responsible_code = r.officer_responsible_code ";

		// An officer's (@p0) open requests, the latest first, the first @p1 of them when @p1 is above 0.
		private const string officer_requests_sql = "select r.request_id, r.service_code, r.request_code, r.function_code, s.service_name, t.request_name, " +
			"f.function_name, r.request_type_code, r.request_datetime, r.due_datetime, r.status_datetime, r.division_code, v.division_name, r.department_code, " +
			"d.department_name, r.priority_code, p.priority_name as priority, r.status_code, st.status_name as status, r.in_time_ind, r.finalised_ind, r.count_only, " +
			"r.escalated_ind, r.refer_no, r.officer_responsible_code, concat_ws(' ', o.given_names, o.surname) as officer_responsible_name, r.input_by_code, " +
			"r.request_description, r.request_instruction from " + report_request_joins + "where r.officer_responsible_code = @p0 and r.finalised_ind = 'N' " +
			"order by r.request_datetime desc, r.request_id desc limit case when @p1 > 0 then @p1 end";

		// An officer's (@p0) open actions, the first due first; reason_assigned is the action required.
		private const string officer_actions_sql = "select a.action_id, a.request_id, a.action_officer_code, concat_ws(' ', ao.given_names, ao.surname) as action_officer_name, " +
			"a.assign_datetime, a.due_datetime, a.action_required as reason_assigned, ar.assign_name as reason_assigned_name, ar.action_format, a.status_code, " +
			"ast.status_name as status, a.finalised_ind, a.priority_code, ap.priority_name as priority, a.position_no, a.after_pos_no, a.in_time_ind, a.escalated_ind, " +
			"a.escalation_officer, a.escalation_date, r.division_code, v.division_name, r.department_code, d.department_name, r.service_code, r.request_code, " +
			"r.function_code, s.service_name, t.request_name, f.function_name from " + report_request_joins + "join action a on a.request_id = r.request_id " +
			"join status_type ast on ast.status_code = a.status_code left join priority ap on ap.priority_code = a.priority_code " +
			"left join officer ao on ao.responsible_code = a.action_officer_code left join action_required ar on ar.service_code = r.service_code " +
			"and ar.request_code = r.request_code and ar.function_code = r.function_code and ar.assign_code = a.action_required " +
			"where a.action_officer_code = @p0 and a.finalised_ind = 'N' order by a.due_datetime, a.action_id";

		// The caller's (@p0) totals. Open is not finalised (open or suspended); overdue is open (status 'O') past its due time; due today,
		// in 1 to 5 and in 6 or more days count the open ones not yet overdue; finalised, created and amended count today's; deleted ones never count.
		private const string totals_sql = "select * from (select count(*) filter (where a.finalised_ind = 'N') as unfin_act_tot, " +
			"count(*) filter (where a.status_code = 'O' and a.due_datetime < now()) as overdue_act_tot, " +
			"count(*) filter (where a.finalised_ind = 'N' and a.escalated_ind = 'Y') as esc_act_tot, " +
			"count(*) filter (where a.status_code = 'O' and a.due_datetime >= now() and a.due_datetime < current_date + 1) as due_today_act_tot, " +
			"count(*) filter (where a.status_code = 'O' and a.due_datetime >= current_date + 1 and a.due_datetime < current_date + 6) as due_1_5_act_tot, " +
			"count(*) filter (where a.status_code = 'O' and a.due_datetime >= current_date + 6) as due_6_plus_act_tot, " +
			"count(*) filter (where a.status_code = 'C' and a.outcome_datetime >= current_date) as fin_act_tot, " +
			"count(*) filter (where a.assign_datetime >= current_date) as created_act_tot, count(*) filter (where exists (select 1 from audit_details u " +
			"where u.audit_type = 'A' and u.a_id = a.action_id and u.audit_date >= current_date)) as amend_act_tot, count(*) as overall_act_tot " +
			"from action a where a.action_officer_code = @p0 and a.status_code <> 'D') a, " +
			"(select count(*) filter (where r.finalised_ind = 'N') as unfin_req_tot, " +
			"count(*) filter (where r.status_code = 'O' and r.due_datetime < now()) as overdue_req_tot, " +
			"count(*) filter (where r.finalised_ind = 'N' and r.escalated_ind = 'Y') as esc_req_tot, " +
			"count(*) filter (where r.status_code = 'O' and r.due_datetime >= now() and r.due_datetime < current_date + 1) as due_today_req_tot, " +
			"count(*) filter (where r.status_code = 'O' and r.due_datetime >= current_date + 1 and r.due_datetime < current_date + 6) as due_1_5_req_tot, " +
			"count(*) filter (where r.status_code = 'O' and r.due_datetime >= current_date + 6) as due_6_plus_req_tot, " +
			"count(*) filter (where r.status_code = 'C' and r.status_datetime >= current_date) as fin_req_tot, " +
			"count(*) filter (where r.request_datetime >= current_date) as created_req_tot, count(*) filter (where exists (select 1 from audit_details u " +
			"where u.audit_type = 'R' and u.a_id = r.request_id and u.audit_date >= current_date)) as amend_req_tot, count(*) as overall_req_tot, " +
			"count(*) filter (where r.allocated_ind = 'N' and r.finalised_ind = 'N') as my_unalloc_req_tot, " +
			"(select count(*) from request where allocated_ind = 'N' and finalised_ind = 'N') as all_unalloc_req_tot, " +
			"(select count(*) from request where input_by_code = @p0 and input_datetime >= current_date and status_code <> 'D') as my_req_created " +
			"from request r where r.officer_responsible_code = @p0 and r.status_code <> 'D') r";

		// The caller's (@p0) actions and requests received, due and completed in each @p1 ('day' or 'hour') of the @p2 ('month' or 'day') of @p3.
		private const string graph_sql = "select g.yaxis_date, " +
			"(select count(*) from action a where a.action_officer_code = @p0 and a.status_code <> 'D' and date_trunc(@p1, a.assign_datetime) = g.yaxis_date) as act_rcvd_cnt, " +
			"(select count(*) from action a where a.action_officer_code = @p0 and a.status_code <> 'D' and date_trunc(@p1, a.due_datetime) = g.yaxis_date) as act_due_cnt, " +
			"(select count(*) from action a where a.action_officer_code = @p0 and a.status_code = 'C' and date_trunc(@p1, a.outcome_datetime) = g.yaxis_date) as act_comp_cnt, " +
			"(select count(*) from request r where r.officer_responsible_code = @p0 and r.status_code <> 'D' and date_trunc(@p1, r.request_datetime) = g.yaxis_date) as req_rcvd_cnt, " +
			"(select count(*) from request r where r.officer_responsible_code = @p0 and r.status_code <> 'D' and date_trunc(@p1, r.due_datetime) = g.yaxis_date) as req_due_cnt, " +
			"(select count(*) from request r where r.officer_responsible_code = @p0 and r.status_code = 'C' and date_trunc(@p1, r.status_datetime) = g.yaxis_date) as req_comp_cnt " +
			"from generate_series(date_trunc(@p2, @p3::timestamp), date_trunc(@p2, @p3::timestamp) + ('1 ' || @p2)::interval - ('1 ' || @p1)::interval, " +
			"('1 ' || @p1)::interval) g(yaxis_date) order by g.yaxis_date";

		// The open actions of the caller (@p0, "my") and of everyone ("all") overdue at @p1, due later that day, the next day, in 2 to 5 and in 6 or more days.
		private const string graph_bands_sql = "select count(*) filter (where a.action_officer_code = @p0 and a.due_datetime < @p1) as over_my, " +
			"count(*) filter (where a.due_datetime < @p1) as over_all, " +
			"count(*) filter (where a.action_officer_code = @p0 and a.due_datetime >= @p1 and a.due_datetime < @p1::date + 1) as today_my, " +
			"count(*) filter (where a.due_datetime >= @p1 and a.due_datetime < @p1::date + 1) as today_all, " +
			"count(*) filter (where a.action_officer_code = @p0 and a.due_datetime >= @p1::date + 1 and a.due_datetime < @p1::date + 2) as tmrw_my, " +
			"count(*) filter (where a.due_datetime >= @p1::date + 1 and a.due_datetime < @p1::date + 2) as tmrw_all, " +
			"count(*) filter (where a.action_officer_code = @p0 and a.due_datetime >= @p1::date + 2 and a.due_datetime < @p1::date + 6) as twofive_my, " +
			"count(*) filter (where a.due_datetime >= @p1::date + 2 and a.due_datetime < @p1::date + 6) as twofive_all, " +
			"count(*) filter (where a.action_officer_code = @p0 and a.due_datetime >= @p1::date + 6) as sixplus_my, " +
			"count(*) filter (where a.due_datetime >= @p1::date + 6) as sixplus_all from action a where a.status_code = 'O'";

		// The caller's (@p0) actions due from @p1 until before @p2, by total type: all of them, those still open, overdue and completed.
		// (Appointments are not kept in MERIT's tables.)
		private const string calendar_sql = "select unnest(array['Due', 'Open', 'Overdue', 'Completed']) as total_type, unnest(array[count(*), " +
			"count(*) filter (where a.finalised_ind = 'N'), count(*) filter (where a.status_code = 'O' and a.due_datetime < now()), " +
			"count(*) filter (where a.status_code = 'C')]) as total from action a where a.action_officer_code = @p0 and a.status_code <> 'D' " +
			"and a.due_datetime >= @p1 and a.due_datetime < @p2";

		public c__officer_sum ws_get_officer_details(PBString user_id, PBString password, PBString officer_code)
		{
			c__officer_sum result = new c__officer_sum();
			return officer_summary(user_id, password, officer_code, result, result.officer_det, null, 0, null);
		}

		public c__officer_request_sum ws_get_officer_requests(PBString user_id, PBString password, PBString officer_code)
		{
			c__officer_request_sum result = new c__officer_request_sum();
			return officer_summary(user_id, password, officer_code, result, new c__officer_details(), result.request_det, 0, null);
		}

		public c__officer_action_sum ws_get_officer_actions(PBString user_id, PBString password, PBString officer_code)
		{
			c__officer_action_sum result = new c__officer_action_sum();
			return officer_summary(user_id, password, officer_code, result, new c__officer_details(), null, 0, result.action_det);
		}

		public c__officer_summary ws_get_officer_summary(PBString user_id, PBString password, PBString officer_code, PBLong max_req)
		{
			c__officer_summary result = new c__officer_summary();
			officer_summary(user_id, password, officer_code, result, result.officer_det, result.request_det, max_req, result.action_det);
			result.request_cnt = result.officer_det.request_count;
			return result;
		}

		// Fills an officer's details (with their counts of open requests and actions), and their open requests (the latest max_req
		// of them when max_req is above 0) and open actions into the arrays given (null: not wanted).
		private static T officer_summary<T>(PBString user_id, PBString password, PBString officer_code, T result, c__officer_details officer_det, PBArray request_det, int max_req, PBArray action_det) where T : PBStructure
		{
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				if (!db.retrieve(officer_det, c__ws_merit_admin.officers_sql + "where o.responsible_code = @p0", officer_code)) return merit_db.status(result, -1, "Unknown officer: " + officer_code);
				if (request_det != null) db.retrieve(request_det, officer_requests_sql, officer_code, max_req);
				if (action_det != null) db.retrieve(action_det, officer_actions_sql, officer_code);
			}
			return result;
		}

		public c__homescrn_totals ws_get_homescrn_totals(PBString user_id, PBString password)
		{
			c__homescrn_totals result = new c__homescrn_totals();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				db.retrieve(result, totals_sql, db.responsible_code);
			}
			return result;
		}

		// The days of graph_date's month and the hours of its day, and the open actions by how soon they are due from it (now when not given).
		public c__homescrn_graph ws_get_homescrn_graph(PBString user_id, PBString password, PBDateTime graph_date)
		{
			c__homescrn_graph result = new c__homescrn_graph();
			DateTime date = (DateTime)graph_date == DateTime.MinValue ? DateTime.Now : (DateTime)graph_date;
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				db.retrieve(result.tot_dayofmonth, graph_sql, db.responsible_code, "day", "month", date);
				db.retrieve(result.tot_hrofday, graph_sql, db.responsible_code, "hour", "day", date);
				db.retrieve(result, graph_bands_sql, db.responsible_code, date);
			}
			result.graph_title = date.ToString("MMMM yyyy", CultureInfo.InvariantCulture);
			result.date_used = date.ToString("yyyy-MM-dd HH:mm:ss");
			return result;
		}

		// month_01 to month_12: the caller's actions due in each month of start_date's year; year_total: in the year.
		public c__homescrn_cal_month ws_get_homescrn_cal_month(PBString user_id, PBString password, PBString start_date)
		{
			c__homescrn_cal_month result = new c__homescrn_cal_month();
			DateTime start;
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				if (!DateTime.TryParse(start_date, CultureInfo.InvariantCulture, DateTimeStyles.None, out start)) return merit_db.status(result, -1, "Invalid start date: " + start_date);
				DateTime year = new DateTime(start.Year, 1, 1);
				for (int i = 1; i <= 12; i++) calendar(db, result, "month_" + i.ToString("00"), year.AddMonths(i - 1), year.AddMonths(i));
				calendar(db, result, "year_total", year, year.AddYears(1));
			}
			return result;
		}

		// day_01 to day_31: the caller's actions due in each day of start_date's month (none past its end); month_total: in the month.
		public c__homescrn_cal_day ws_get_homescrn_cal_day(PBString user_id, PBString password, PBString start_date)
		{
			c__homescrn_cal_day result = new c__homescrn_cal_day();
			DateTime start;
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				if (!DateTime.TryParse(start_date, CultureInfo.InvariantCulture, DateTimeStyles.None, out start)) return merit_db.status(result, -1, "Invalid start date: " + start_date);
				DateTime month = new DateTime(start.Year, start.Month, 1);
				for (int i = 1; i <= DateTime.DaysInMonth(month.Year, month.Month); i++) calendar(db, result, "day_" + i.ToString("00"), month.AddDays(i - 1), month.AddDays(i));
				calendar(db, result, "month_total", month, month.AddMonths(1));
			}
			return result;
		}

		// Fills the result's array of that name with the caller's actions due from until before to, by total type.
		private static void calendar(merit_db db, PBStructure result, string field, DateTime from, DateTime to)
		{
			db.retrieve((PBArray)result.GetType().GetField(field).GetValue(result), calendar_sql, db.responsible_code, from, to);
		}

		// The reports of everyone and those of the role.
		public c__report_list ws_get_report_list(PBString user_id, PBString password, PBString def_role)
		{
			c__report_list result = new c__report_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				if (db.scalar("select role_code from role where role_code = @p0", def_role) == null) return merit_db.status(result, -1, "Unknown role: " + def_role);
				db.retrieve(result.report_dets, "select * from report where access_type = 'A' or (access_type = 'R' and access_for = @p0) order by report_name, report_no", def_role);
			}
			return result;
		}

		public c__report_list ws_get_rpt_dashoard(PBString user_id, PBString password)
		{
			c__report_list result = new c__report_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				db.retrieve(result.report_dets, "select r.* from report_dashboard b join report r on r.report_no = b.report_no where b.responsible_code = @p0 " +
					"order by b.order_no, r.report_name", db.responsible_code);
			}
			return result;
		}
	}
}
