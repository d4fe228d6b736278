/*
 * Checks the officer-facing totals, calendar, graph, summary and report calls of
 * PBWS__ws_traveller against rows seeded straight into the database. A static constructor makes
 * the H18 SRF once. Helpers add officers, requests and actions with a chosen status and due time:
 * status C or D sets finalised_ind to Y, and C also stamps the outcome time. Each test uses its
 * own officer code, so per-officer totals only see that test's rows, while totals across all
 * officers are checked only as lower bounds.
 */
using System;
using System.Linq;
using Xunit;

namespace torlato.tests
{
	[Collection("merit")]
	public class officer_summary_tests
	{
		static readonly PBWS__ws_traveller traveller = new PBWS__ws_traveller();

		static officer_summary_tests()
		{
			// A static constructor runs once per process, so the SRF rows are inserted only once
			// although every test here uses them.
			merit.srf("H18");
		}

		// An officer of these tests, who logs in with their code in lower case and password "pw".
		static void officer(string code)
		{
			merit.sql("insert into officer (responsible_code, user_id, password, surname, given_names) values (@p0, lower(@p0), crypt('pw', gen_salt('bf')), @p0 || ' Surname', 'Given')", code);
		}

		// A request of the H18 SRF for the officer, with that status and due time (an SQL expression).
		static int request(string officer, string status, string due)
		{
			// Uses the same max+1 id scheme as merit.request. due is spliced into the SQL text as
			// an expression, such as now() + interval '3 days' or null, not bound as a parameter.
			int id = Convert.ToInt32(merit.scalar("select coalesce(max(request_id), 0) + 1 from request"));
			merit.sql("insert into request (request_id, service_code, request_code, function_code, officer_responsible_code, status_code, finalised_ind, due_datetime) " +
				"values (@p0, 'H18', 'R', 'F', @p1, @p2, case when @p2 in ('C', 'D') then 'Y' else 'N' end, " + due + ")", id, officer, status);
			return id;
		}

		// An action of the request for the officer, with that status and due time (an SQL expression); completed now when 'C'.
		static int action(int request_id, string officer, string status, string due)
		{
			// The action id comes from the insert's returning clause rather than being chosen
			// here.
			return Convert.ToInt32(merit.scalar("insert into action (request_id, action_required, action_officer_code, status_code, finalised_ind, due_datetime, outcome_datetime) " +
				"values (@p0, 'INSP', @p1, @p2, case when @p2 in ('C', 'D') then 'Y' else 'N' end, " + due + ", case when @p2 = 'C' then now() end) returning action_id", request_id, officer, status));
		}

		/// <summary>
		/// Halfway between now and the next midnight, so it always falls later the same day: at
		/// 18:00 midnight is 6 hours away, and this gives 21:00.
		/// </summary>
		const string later_today = "now() + (current_date + 1 - now()) / 2";

		[Fact]
		public void home_screen_totals_count_the_callers_requests_and_actions()
		{
			officer("HS1");
			int soon = request("HS1", "O", "now() + interval '3 days'");
			request("HS1", "C", "now() + interval '1 day'");
			merit.sql("update request set input_by_code = 'HS1', allocated_ind = 'N' where request_id = @p0", soon);
			action(soon, "HS1", "O", later_today);
			int overdue = action(soon, "HS1", "O", "now() - interval '1 hour'");
			action(soon, "HS1", "O", "now() + interval '7 days'");
			action(soon, "HS1", "C", "now() + interval '1 day'");
			merit.sql("insert into audit_details (audit_type, a_id, request_id, audit_field) values ('A', @p0, @p1, 'due_datetime')", overdue, soon);

			homescrn_totals t = traveller.ws_get_homescrn_totals("hs1", "pw");

			Assert.Equal(0, t.ws_status);
			// Traces the action totals: three open actions (one an hour overdue, one later today,
			// one in 7 days) and one finalised action, four in all. The audit_details row on the
			// overdue action makes one amended. The completed action due tomorrow does not land in
			// the 1 to 5 day bucket.
			Assert.Equal(new[] { 3, 1, 1, 0, 1, 1, 4, 1, 4 }, new[] { t.unfin_act_tot, t.overdue_act_tot, t.due_today_act_tot, t.due_1_5_act_tot, t.due_6_plus_act_tot,
				t.fin_act_tot, t.created_act_tot, t.amend_act_tot, t.overall_act_tot });
			// Of the two requests, one is open and due in 3 days and one is completed. Both count
			// as created, but only the one with input_by_code HS1 counts as the caller's own
			// creation, and its allocated_ind N makes it the caller's one unallocated request.
			Assert.Equal(new[] { 1, 0, 1, 0, 1, 2, 0, 2, 1, 1 }, new[] { t.unfin_req_tot, t.overdue_req_tot, t.due_1_5_req_tot, t.due_6_plus_req_tot, t.fin_req_tot,
				t.created_req_tot, t.amend_req_tot, t.overall_req_tot, t.my_unalloc_req_tot, t.my_req_created });
			// This total spans every officer's unallocated requests, so rows from other tests can
			// raise it, and only a lower bound holds.
			Assert.True(t.all_unalloc_req_tot >= 1);
			Assert.Equal(-1, traveller.ws_get_homescrn_totals("hs1", "wrong").ws_status);
		}

		[Fact]
		public void overdue_is_open_past_due_and_escalated_is_unfinalised()
		{
			officer("HS2");
			int late = request("HS2", "O", "now() - interval '1 minute'");
			request("HS2", "S", "now() - interval '3 days'");
			int done = request("HS2", "C", "now() - interval '3 days'");
			request("HS2", "D", "now() - interval '3 days'");
			merit.sql("update request set escalated_ind = 'Y' where request_id in (@p0, @p1)", late, done);
			int escalated = action(late, "HS2", "O", "now() + interval '1 minute'");
			action(late, "HS2", "S", "now() - interval '3 days'");
			int finished = action(late, "HS2", "C", "now() - interval '3 days'");
			action(late, "HS2", "D", "now() - interval '3 days'");
			action(late, "HS2", "O", "now() - interval '1 minute'");
			merit.sql("update action set escalated_ind = 'Y' where action_id in (@p0, @p1)", escalated, finished);

			homescrn_totals t = traveller.ws_get_homescrn_totals("hs2", "pw");

			// Only open items past due count as overdue; the suspended and finalised rows past due
			// do not. Escalation counts only unfinalised rows, so the escalated completed request
			// and action drop out. The overall totals are one below the rows made: 4 of 5 actions
			// and 3 of 4 requests.
			Assert.Equal(new[] { 1, 1, 3, 4 }, new[] { t.overdue_act_tot, t.esc_act_tot, t.unfin_act_tot, t.overall_act_tot });
			Assert.Equal(new[] { 1, 1, 2, 3 }, new[] { t.overdue_req_tot, t.esc_req_tot, t.unfin_req_tot, t.overall_req_tot });
			homescrn_graph graph = traveller.ws_get_homescrn_graph("hs2", "pw", DateTime.Now.AddDays(3));
			Assert.Equal(2, graph.over_my);
			// over_all spans all officers, so it is at least the caller's own count.
			Assert.True(graph.over_all >= graph.over_my);
		}

		[Fact]
		public void calendar_and_graph_count_each_action_in_the_day_and_hour_it_falls_in()
		{
			officer("HS3");
			// The request has no due time, so only the actions fill the calendar.
			int id = request("HS3", "O", "null");
			// The due times come in pairs that straddle boundaries: the last second of the year
			// before against the first instant of the year, the last second of day 5 against the
			// first instant of day 6, and late on the month's last day against the first instant
			// of the next month.
			foreach (string due in new[] { "2030-12-31 23:59:59", "2031-01-01 00:00", "2031-05-05 23:59:59", "2031-05-06 00:00", "2031-05-31 23:00", "2031-06-01 00:00" })
				action(id, "HS3", "O", "'" + due + "'");
			// The day-6 action is completed at its due time, and its assign time also falls on day
			// 6, where the graph below expects one received.
			merit.sql("update action set status_code = 'C', finalised_ind = 'Y', outcome_datetime = due_datetime, assign_datetime = '2031-05-06 10:30' " +
				"where action_officer_code = 'HS3' and due_datetime = '2031-05-06 00:00'");

			homescrn_cal_day days = traveller.ws_get_homescrn_cal_day("hs3", "pw", "2031-05-17");
			Assert.Equal(0, days.ws_status);
			Assert.Equal(1, days.day_05.Single(d => d.total_type == "Due").total);
			Assert.Equal(1, days.day_06.Single(d => d.total_type == "Completed").total);
			Assert.Equal(0, days.day_06.Single(d => d.total_type == "Open").total);
			Assert.Equal(1, days.day_31.Single(d => d.total_type == "Due").total);
			// The month's Due total is 3 (days 5, 6 and 31). The completed action still counts as
			// due, and the last-second and first-instant rows each land on their own day.
			Assert.Equal(3, days.month_total.Single(d => d.total_type == "Due").total);
			// The next month has 30 days, so its day_31 list is empty.
			Assert.Empty(traveller.ws_get_homescrn_cal_day("hs3", "pw", "2031-06-01").day_31);
			homescrn_cal_month months = traveller.ws_get_homescrn_cal_month("hs3", "pw", "2031-05-06");
			// By month the count is 1 in month 1, holding only the first instant of the year and
			// not the previous year's last second, then 3 in month 5 and 1 in month 6, for a year
			// total of 5.
			Assert.Equal(new[] { 1, 0, 0, 0, 3, 1 }, new[] { months.month_01, months.month_02, months.month_03, months.month_04, months.month_05, months.month_06 }.Select(m => m.Single(d => d.total_type == "Due").total));
			Assert.Equal(5, months.year_total.Single(d => d.total_type == "Due").total);
			Assert.Equal("Invalid start date: someday", traveller.ws_get_homescrn_cal_month("hs3", "pw", "someday").ws_message);

			homescrn_graph graph = traveller.ws_get_homescrn_graph("hs3", "pw", new DateTime(2031, 5, 5, 12, 0, 0));
			// tot_dayofmonth is indexed from zero, so [4] is day 5 and [5] is day 6. tot_hrofday
			// has one slot per hour, and [23] covers 23:00 onwards.
			Assert.Equal(31, graph.tot_dayofmonth.Length);
			Assert.Equal(new[] { 1, 1 }, new[] { graph.tot_dayofmonth[4].act_due_cnt, graph.tot_dayofmonth[5].act_due_cnt });
			Assert.Equal(1, graph.tot_dayofmonth[5].act_rcvd_cnt);
			Assert.Equal(24, graph.tot_hrofday.Length);
			Assert.Equal(1, graph.tot_hrofday[23].act_due_cnt);
			// Measured from noon on day 5, the two open actions at the turn of the year are
			// overdue and day 5's is today. Day 6's is completed, so tomorrow is 0, and the two at
			// month end and after are six or more days out.
			Assert.Equal(new[] { 2, 1, 0, 2 }, new[] { graph.over_my, graph.today_my, graph.tmrw_my, graph.sixplus_my });
		}

		[Fact]
		public void officer_summary_holds_their_open_requests_and_actions()
		{
			officer("HS4");
			int first = request("HS4", "O", "now() + interval '2 days'");
			int second = request("HS4", "S", "now() + interval '2 days'");
			int third = request("HS4", "O", "now() + interval '2 days'");
			request("HS4", "C", "now()");
			int open = action(first, "HS4", "O", "now() + interval '1 day'");
			action(first, "HS4", "C", "now()");

			// The fixture's officer asks about HS4. The last argument 2 caps request_det at two
			// rows, while request_cnt still counts all three open or suspended requests.
			officer_summary summary = traveller.ws_get_officer_summary(merit.user, merit.password, "HS4", 2);

			Assert.Equal(0, summary.ws_status);
			Assert.Equal("HS4 Surname", summary.officer_det.surname);
			Assert.Equal(3, summary.request_cnt);
			// The expected order is third, then second, the two highest ids.
			Assert.Equal(new[] { third, second }, summary.request_det.Select(r => r.request_id));
			Assert.Equal("Suspended", summary.request_det[1].status);
			Assert.Equal("H18 service", summary.request_det[0].service_name);
			// Only the open action appears, and the completed one is left out.
			Assert.Equal(open, summary.action_det.Single().action_id);
			Assert.Equal("Inspect", summary.action_det[0].reason_assigned_name);
			Assert.Equal(3, traveller.ws_get_officer_requests(merit.user, merit.password, "HS4").request_det.Length);
			Assert.Single(traveller.ws_get_officer_actions(merit.user, merit.password, "HS4").action_det);
			Assert.Equal(1, traveller.ws_get_officer_details(merit.user, merit.password, "HS4").officer_det.action_count);
			Assert.Equal("Unknown officer: NOBODY", traveller.ws_get_officer_summary(merit.user, merit.password, "NOBODY", 0).ws_message);
			Assert.Equal(-1, traveller.ws_get_officer_actions(merit.user, merit.password, "NOBODY").ws_status);
		}

		[Fact]
		public void report_list_is_the_roles_and_the_dashboard_the_callers()
		{
			officer("HS5");
			merit.sql("insert into role values ('HS5R', 'HS5 role'), ('HS5X', 'HS5 other')");
			int all = Convert.ToInt32(merit.scalar("insert into report (report_name, access_type) values ('HS5 everyone', 'A') returning report_no"));
			int mine = Convert.ToInt32(merit.scalar("insert into report (report_name, access_type, access_for, date_range_name) values ('HS5 role only', 'R', 'HS5R', 'Last month') returning report_no"));
			merit.sql("insert into report (report_name, access_type, access_for) values ('HS5 other role', 'R', 'HS5X')");
			// The third value orders the dashboard, so mine (1) comes before all (2).
			merit.sql("insert into report_dashboard values ('HS5', @p0, 2), ('HS5', @p1, 1)", all, mine);

			// Access 'A' reports are listed for any role and 'R' reports only for the role named
			// in access_for, so HS5X's report is absent.
			report_list list = traveller.ws_get_report_list("hs5", "pw", "HS5R");
			Assert.Equal(new[] { "HS5 everyone", "HS5 role only" }, list.report_dets.Where(r => r.report_name.StartsWith("HS5")).Select(r => r.report_name));
			Assert.Equal("Last month", list.report_dets.Single(r => r.report_no == mine).date_range_name);
			Assert.Equal(new[] { mine, all }, traveller.ws_get_rpt_dashoard("hs5", "pw").report_dets.Select(r => r.report_no));
			// The fixture's officer has no dashboard rows, so the list is empty.
			Assert.Empty(traveller.ws_get_rpt_dashoard(merit.user, merit.password).report_dets);
			Assert.Equal("Unknown role: NOPE", traveller.ws_get_report_list("hs5", "pw", "NOPE").ws_message);
		}
	}
}
