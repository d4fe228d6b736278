using System;
using System.Data;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_merit_request
	{
		// The requests a report counts, r: not deleted, kept by the criteria @p1 service name, @p2 request name, @p3 function name,
		// @p4 division name, @p5 department name, @p6 count-only ('Y' or 'N'), an empty one keeping all; with their SRF, division,
		// department and officer names, is_open (not finalised), is_closed (completed) and days_late: how long after its due time it was
		// completed or, open, is now (0 or less in time; 0 without a due time or while suspended). @p0, the officer, the report checks itself.
		private const string requests_sql = "(select r.*, s.service_name, t.request_name, f.function_name, f.response_days as service_standard, " +
			"v.division_name, d.department_name, concat_ws(' ', o.given_names, o.surname) as officer_name, r.finalised_ind = 'N' as is_open, " +
			"r.status_code = 'C' as is_closed, coalesce(extract(epoch from case r.status_code when 'C' then r.status_datetime when 'O' then now() end " +
			"- r.due_datetime) / 86400, 0) as days_late from " + c__ws_traveller.report_request_joins + "where r.status_code <> 'D' and (@p1 = '' or s.service_name = @p1) " +
			"and (@p2 = '' or t.request_name = @p2) and (@p3 = '' or f.function_name = @p3) and (@p4 = '' or v.division_name = @p4) " +
			"and (@p5 = '' or d.department_name = @p5) and (@p6 = '' or r.count_only = @p6)) r ";

		// The requests of the officer @p0 (any when empty) received from @p7 until before @p8.
		private const string period_sql = "where (@p0 = '' or r.officer_responsible_code = @p0) and r.request_datetime >= @p7 and r.request_datetime < @p8 ";

		// Referred (not count-only) and count-only, open, completed, each in and out of time, escalated and all requests.
		private const string organisation_sql = "count(*) filter (where count_only = 'N') as total_refer, count(*) filter (where count_only = 'Y') as total_count, " +
			"count(*) filter (where is_open) as total_open, count(*) filter (where is_closed) as total_closed, " +
			"count(*) filter (where is_open and days_late <= 0) as total_intimeopen, count(*) filter (where is_open and days_late > 0) as total_outtimeopen, " +
			"count(*) filter (where is_closed and days_late <= 0) as total_intimeclosed, count(*) filter (where is_closed and days_late > 0) as total_outtimeclosed, " +
			"count(*) filter (where escalated_ind = 'Y') as total_escalated, count(*) as total_div_dep ";
		private static readonly string[] organisation_headings = { "Referred", "Count only", "Open", "Completed", "Open in time", "Overdue", "Completed in time", "Completed late", "Escalated", "Total" };

		// Completed and open requests in and out of time, those out of time by less than 5, 5 to 30 and 30 or more days, the days taken
		// to complete, escalated and all requests.
		private const string service_standard_sql = "count(*) as total_cnt, count(*) filter (where is_closed and days_late <= 0) as intime_closed, " +
			"count(*) filter (where is_closed and days_late > 0) as outtime_closed, count(*) filter (where is_closed and days_late > 0 and days_late < 5) as closed_overdue_less5, " +
			"count(*) filter (where is_closed and days_late >= 5 and days_late < 30) as closed_overdue_less30, count(*) filter (where is_closed and days_late >= 30) as closed_overdue_greater30, " +
			"coalesce(sum(status_datetime::date - request_datetime::date) filter (where is_closed), 0) as days_to_complete, " +
			"count(*) filter (where is_open and days_late <= 0) as intime_open, count(*) filter (where is_open and days_late > 0) as outtime_open, " +
			"count(*) filter (where is_open and days_late > 0 and days_late < 5) as open_overdue_less5, count(*) filter (where is_open and days_late >= 5 and days_late < 30) as open_overdue_less30, " +
			"count(*) filter (where is_open and days_late >= 30) as open_overdue_greater30, count(*) filter (where escalated_ind = 'Y') as escalated ";

		private static readonly string[] volume_months = { "jan", "feb", "mar", "apr", "may", "june", "july", "aug", "sep", "oct", "nov", "dec" };

		// The columns a report's rows are grouped by for a report type ("" for one row of all); null for a type there is not.
		private static string group_columns(string report_type)
		{
			switch (report_type.ToLower())
			{
				case "": return "";
				case "division": return "division_name";
				case "department": return "division_name, department_name";
				case "officer": return "officer_name";
				case "service": return "service_name";
				case "request": return "service_name, request_name";
				case "function": return "service_name, request_name, function_name";
			}
			return null;
		}

		// The query of a report's rows (grouped by the columns given, when any) from the requests the where clause keeps.
		private static string report_sql(string group, string measures, string where)
		{
			if (group == "") return "select " + measures + "from " + requests_sql + where;
			return "select " + group + ", " + measures + "from " + requests_sql + where + "group by " + group + " order by " + group;
		}

		// What is wrong with a report's officer (an unknown one), period (the wrong way round) or report type (not one it knows); null when nothing.
		private static string refused(merit_db db, string officer_code, DateTime start_date, DateTime end_date, string report_type, bool type_known)
		{
			if (officer_code != "" && db.scalar("select 1 from officer where responsible_code = @p0", officer_code) == null) return "Unknown officer: " + officer_code;
			if (end_date != DateTime.MinValue && start_date > end_date) return "The start date is after the end date";
			if (!type_known) return "Unknown report type: " + report_type;
			return null;
		}

		// The arguments of a report's query: its criteria, and the period of whole days from start_date to end_date (open at an end not given).
		private static object[] report_args(PBString officer_code, PBString service_name, PBString request_name, PBString function_name, PBString division_name, PBString department_name, PBString count_only, DateTime start_date, DateTime end_date)
		{
			return new object[] { officer_code, service_name, request_name, function_name, division_name, department_name, count_only, start_date,
				end_date == DateTime.MinValue ? DateTime.MaxValue.Date : end_date.AddDays(1) };
		}

		// Requests received (or, req_act "A", actions assigned) in each month of end_year and the years before it, a row a year.
		public c__req_vol_mth_year ws_rpt_request_byvolume_month_year(PBString user_id, PBString password, PBLong end_year, PBString officer_code, PBString service_name, PBString request_name, PBString function_name, PBString div_name, PBString dept_name, PBString req_act, PBString count_only)
		{
			c__req_vol_mth_year result = new c__req_vol_mth_year();
			bool actions = ((string)req_act).ToUpper() == "A";
			string date = actions ? "a.assign_datetime" : "r.request_datetime";
			string sql = "select extract(year from " + date + ")::int as request_year, ";
			for (int i = 0; i < 12; i++) sql += "count(*) filter (where extract(month from " + date + ") = " + (i + 1) + ") as " + volume_months[i] + "_cnt, ";
			sql += "count(*) as total_cnt, (select concat_ws(' ', given_names, surname) from officer where responsible_code = @p0) as officer_name, " +
				"@p1 as service_name, @p2 as request_name, @p3 as function_name from " + requests_sql + (actions ? "join action a on a.request_id = r.request_id " +
				"where a.status_code <> 'D' and (@p0 = '' or a.action_officer_code = @p0) " : "where (@p0 = '' or r.officer_responsible_code = @p0) ") +
				"and extract(year from " + date + ") <= @p7 group by 1 order by 1";
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				string message = refused(db, officer_code, DateTime.MinValue, DateTime.MinValue, "", true);
				if (message != null) return merit_db.status(result, -1, message);
				db.retrieve(result.req_vol_mth_year_dets, sql, officer_code, service_name, request_name, function_name, div_name, dept_name, count_only, (int)end_year);
			}
			return result;
		}

		// Per division, department or officer (or service, request or function: report_type) the requests received in the period.
		public c__rpt_organisation_list ws_rpt_organisation(PBString user_id, PBString password, PBDate start_date, PBDate end_date, PBString report_type, PBString count_only, PBString division_name, PBString department_name, PBString officer_code, PBString service_name, PBString request_name, PBString function_name)
		{
			c__rpt_organisation_list result = new c__rpt_organisation_list();
			string group = group_columns(report_type);
			string sql = report_sql(group ?? "", organisation_sql, period_sql);
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				string message = refused(db, officer_code, start_date, end_date, report_type, group != null);
				if (message != null) return merit_db.status(result, -1, message);
				object[] args = report_args(officer_code, service_name, request_name, function_name, division_name, department_name, count_only, start_date, end_date);
				db.retrieve(result.rpt_organisation_dets, sql, args);
				db.retrieve(result, "select sum(total_refer) as grand_total_refer, sum(total_count) as grand_total_count, sum(total_open) as grand_total_open, " +
					"sum(total_closed) as grand_total_closed, sum(total_intimeopen) as grand_total_intimeopen, sum(total_intimeclosed) as grand_total_intimeclosed, " +
					"sum(total_outtimeopen) as grand_total_outtimeopen, sum(total_outtimeclosed) as grand_total_outtimeclosed, sum(total_escalated) as grand_total_escalated, " +
					"sum(total_div_dep) as grand_total_division from (" + sql + ") x", args);
			}
			return result;
		}

		// Per service, request or function (report_type) and its standard (days), the requests received in the period in and out of it.
		public c__rpt_service_standard_list ws_rpt_service_standard(PBString user_id, PBString password, PBDate start_date, PBDate end_date, PBString report_type, PBString count_only, PBString division_name, PBString department_name, PBString officer_code, PBString service_name, PBString request_name, PBString function_name)
		{
			c__rpt_service_standard_list result = new c__rpt_service_standard_list();
			string group = group_columns(report_type);
			bool srf = group != null && group.StartsWith("service_name");
			string sql = report_sql(srf ? group + ", service_standard" : "", service_standard_sql, period_sql);
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				string message = refused(db, officer_code, start_date, end_date, report_type, srf);
				if (message != null) return merit_db.status(result, -1, message);
				object[] args = report_args(officer_code, service_name, request_name, function_name, division_name, department_name, count_only, start_date, end_date);
				db.retrieve(result.rpt_service_standard_dets, "select x.*, round(100.0 * intime_closed / nullif(intime_closed + outtime_closed, 0), 2) as percent_inside_closed, " +
					"round(100.0 * outtime_closed / nullif(intime_closed + outtime_closed, 0), 2) as percent_outside_closed, " +
					"round(100.0 * intime_open / nullif(intime_open + outtime_open, 0), 2) as percent_inside_open, " +
					"round(100.0 * outtime_open / nullif(intime_open + outtime_open, 0), 2) as percent_outside_open, " +
					"round(days_to_complete::numeric / nullif(intime_closed + outtime_closed, 0)) as avg_days_to_complete from (" + sql + ") x", args);
				db.retrieve(result, "select sum(total_cnt) as grand_total_cnt, sum(intime_closed) as total_intime_closed, sum(outtime_closed) as total_outtime_closed, " +
					"sum(closed_overdue_less5) as total_overdue_less5_closed, sum(closed_overdue_less30) as total_overdue_less30_closed, " +
					"sum(closed_overdue_greater30) as total_overdue_greater30_closed, sum(intime_open) as total_intime_open_cnt, sum(outtime_open) as total_outtime_open_cnt, " +
					"sum(open_overdue_less5) as total_overdue_less5_open, sum(open_overdue_less30) as total_overdue_less30_open, " +
					"sum(open_overdue_greater30) as total_overdue_greater30_open, sum(escalated) as total_escalated, sum(days_to_complete) as total_daysto_complete, " +
					"round(100.0 * sum(intime_closed) / nullif(sum(intime_closed + outtime_closed), 0), 2) as total_percent_insideclosed, " +
					"round(100.0 * sum(outtime_closed) / nullif(sum(intime_closed + outtime_closed), 0), 2) as total_percent_outsideclosed, " +
					"round(100.0 * sum(intime_open) / nullif(sum(intime_open + outtime_open), 0), 2) as total_percent_insideopen, " +
					"round(100.0 * sum(outtime_open) / nullif(sum(intime_open + outtime_open), 0), 2) as total_percent_outsideopen, " +
					"round(sum(days_to_complete)::numeric / nullif(sum(intime_closed + outtime_closed), 0)) as total_avg_daysto_complete from (" + sql + ") x", args);
			}
			return result;
		}

		// Each month of the year to end_date's month (today's when not given): the requests received in it (referred and count-only,
		// still open, escalated) and those completed in it (in and out of time, and the share in time), per report_type's group when given.
		public c__rpt_historical_trend_list ws_rpt_historical_trend(PBString user_id, PBString password, PBDate end_date, PBString officer_code, PBString service_name, PBString request_name, PBString function_name, PBString division_name, PBString department_name, PBString report_type)
		{
			c__rpt_historical_trend_list result = new c__rpt_historical_trend_list();
			string group = group_columns(report_type);
			string by = string.IsNullOrEmpty(group) ? "" : ", " + group;
			string sql = "select m.report_datetime, to_char(m.report_datetime, 'FMMonth') as month_name, extract(year from m.report_datetime)::int as date_year" +
				by + ", count(*) filter (where received and count_only = 'N') as service_cnt, " +
				"count(*) filter (where received and count_only = 'Y') as count_cnt, count(*) filter (where received) as total_cnt, " +
				"count(*) filter (where received and is_open) as open_cnt, count(*) filter (where completed) as closed_cnt, " +
				"count(*) filter (where completed and days_late <= 0) as intime_cnt, count(*) filter (where completed and days_late > 0) as outtime_cnt, " +
				"count(*) filter (where received and escalated_ind = 'Y') as escalated_cnt, " +
				"round(100.0 * count(*) filter (where completed and days_late <= 0) / nullif(count(*) filter (where completed), 0), 2) as report_percent " +
				"from generate_series(date_trunc('month', @p7::timestamp) - interval '11 months', date_trunc('month', @p7::timestamp), interval '1 month') m(report_datetime) " +
				"left join lateral (select r.*, date_trunc('month', r.request_datetime) = m.report_datetime as received, " +
				"r.is_closed and date_trunc('month', r.status_datetime) = m.report_datetime as completed from " + requests_sql +
				"where (@p0 = '' or r.officer_responsible_code = @p0)) r on r.received or r.completed group by m.report_datetime" + by + " order by m.report_datetime" + by;
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				string message = refused(db, officer_code, DateTime.MinValue, DateTime.MinValue, report_type, group != null);
				if (message != null) return merit_db.status(result, -1, message);
				db.retrieve(result.historical_trend_dets, sql, officer_code, service_name, request_name, function_name, division_name, department_name, "",
					(DateTime)end_date == DateTime.MinValue ? DateTime.Today : (DateTime)end_date);
			}
			return result;
		}

		// The MERIT view report_no (merit_view): its first row the headings, then a row per group (field_name) with the organisation
		// report's counts of the requests received in the period.
		public c__rpt_mview ws_rpt_merit_view(PBString user_id, PBString password, PBLong report_no, PBDate date_from, PBDate date_to)
		{
			c__rpt_mview result = new c__rpt_mview();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				string report_type = (string)db.scalar("select report_type from merit_view where report_no = @p0", report_no);
				if (report_type == null) return merit_db.status(result, -1, "Unknown MERIT view: " + report_no);
				string group = group_columns(report_type);
				string message = refused(db, "", date_from, date_to, report_type, group != null && group != "");
				if (message != null) return merit_db.status(result, -1, message);
				db.retrieve(result, "select mview_title, mview_description from merit_view where report_no = @p0", report_no);
				result.mview_dates = ((DateTime)date_from == DateTime.MinValue ? "" : date_from.ToString()) + " - " + ((DateTime)date_to == DateTime.MinValue ? "" : date_to.ToString());
				DataTable table = db.select("select concat_ws(' / ', " + group + ") as field_name, " + organisation_sql + "from " + requests_sql + period_sql +
					"group by " + group + " order by " + group, report_args("", "", "", "", "", "", "", date_from, date_to));
				mview_row(result, report_type, organisation_headings, 0);
				foreach (DataRow row in table.Rows) mview_row(result, Convert.ToString(row[0]), row.ItemArray, 1);
			}
			return result;
		}

		// Adds a row to the MERIT view: its field name and the values from first on.
		private static void mview_row(c__rpt_mview result, string field_name, object[] values, int first)
		{
			c__rpt_mview_details det = new c__rpt_mview_details();
			det.field_name = field_name;
			for (int i = first; i < values.Length; i++) det.data_value[i - first + 1] = (PBString)Convert.ToString(values[i]);
			result.mview_dets[result.mview_dets.GetSize() + 1] = det;
		}
	}
}
