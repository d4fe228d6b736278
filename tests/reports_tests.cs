/*
 * Checks the request report methods through one shared ws_merit_request proxy, against a fixed set
 * of requests that the static constructor writes once for the class. The request helper derives
 * each request's id, due date, finalised flag and status time from a few inputs, so the fixture
 * reads as a list of cases. The tests compare the reports' counts, percentages and averages with
 * figures worked out by hand from those cases. Each report narrows the set by period or reference
 * date, by report type and by description criteria. The last test checks empty periods and refused
 * input.
 */
using System;
using System.Linq;
using Xunit;

namespace torlato.tests
{
	[Collection("merit")]
	public class reports_tests
	{
		static readonly PBWS__ws_merit_request service = new PBWS__ws_merit_request();
		const string u = merit.user, pw = merit.password;
		static readonly DateTime march = new DateTime(2020, 3, 1), march_end = new DateTime(2020, 3, 31);

		// RP1's requests, due 5 days after they are received: in March 2020, department A (officer RPO1) one completed in time and one 12 days
		// late and escalated, department B (RPO2) one still open and one count-only completed at once, and one deleted; in July 2019 one in time.
		static reports_tests()
		{
			// Runs once before the first test, so all three tests read the same rows, and none of
			// them changes those rows.
			merit.srf("RP1");
			merit.sql("insert into division values ('RPD', 'RP division')");
			merit.sql("insert into department values ('RPA', 'RPD', 'RP dept A'), ('RPB', 'RPD', 'RP dept B')");
			merit.sql("insert into officer (responsible_code, user_id, password, surname, given_names) values ('RPO1', 'rpo1', 'x', 'One', 'Rp'), ('RPO2', 'rpo2', 'x', 'Two', 'Rp')");
			int in_time = request("RPA", "RPO1", "2020-03-02", "C", "2020-03-05", "N");
			request("RPA", "RPO1", "2020-03-03", "C", "2020-03-20", "N");
			// Ids are consecutive, so in_time + 1 is the late request inserted just above; that is
			// the one marked escalated.
			merit.sql("update request set escalated_ind = 'Y' where request_id = @p0", in_time + 1);
			request("RPB", "RPO2", "2020-03-10", "O", null, "N");
			request("RPB", "RPO2", "2020-03-11", "C", "2020-03-11", "Y");
			request("RPB", "RPO2", "2020-03-12", "D", "2020-03-12", "N");
			request("RPA", "RPO1", "2019-07-01", "C", "2019-07-02", "N");
			// Two actions on the in-time request: one assigned in March to RPO2 and one in April
			// to RPO1. The action volume report for RPO1 therefore expects a count in April only.
			merit.sql("insert into action (request_id, action_required, action_officer_code, assign_datetime) values (@p0, 'INSP', 'RPO2', '2020-03-02'), (@p0, 'FIX', 'RPO1', '2020-04-02')", in_time);
		}

		static int request(string department, string officer, string received, string status, string completed, string count_only)
		{
			// The next id is one more than the highest existing id, or 1 when the table is empty.
			int id = Convert.ToInt32(merit.scalar("select coalesce(max(request_id), 0) + 1 from request"));
			// A count-only request gets no due date; other requests are due 5 days after receipt.
			// Statuses C and D are finalised, and status_datetime is the completion time, or the
			// receipt time when there is none. For example, a request received on the 3rd and
			// completed on the 20th is due on the 8th, so it is 12 days late.
			merit.sql("insert into request (request_id, service_code, request_code, function_code, division_code, department_code, officer_responsible_code, request_datetime, " +
				"due_datetime, status_code, finalised_ind, status_datetime, count_only) values (@p0, 'RP1', 'R', 'F', 'RPD', @p1, @p2, @p3::timestamp, " +
				"case when @p6 = 'N' then @p3::timestamp + interval '5 days' end, @p4, case when @p4 in ('C', 'D') then 'Y' else 'N' end, coalesce(@p5::timestamp, @p3::timestamp), @p6)",
				id, department, officer, received, status, completed, count_only);
			return id;
		}

		[Fact]
		public void each_report_counts_the_requests_made_for_it()
		{
			// Department A has both requests closed, one in time and one late and escalated.
			// Department B has one open request and one count-only request. The deleted request is
			// not counted anywhere.
			rpt_organisation_list org = service.ws_rpt_organisation(u, pw, march, march_end, "department", "", "", "", "", "RP1 service", "", "");
			Assert.Equal(0, org.ws_status);
			Assert.Equal(new[] { "RP dept A", "RP dept B" }, org.rpt_organisation_dets.Select(d => d.department_name));
			rpt_organisation_details a = org.rpt_organisation_dets[0], b = org.rpt_organisation_dets[1];
			Assert.Equal(new[] { 2, 0, 0, 2, 1, 1, 1, 2 }, new[] { a.total_refer, a.total_count, a.total_open, a.total_closed, a.total_intimeclosed, a.total_outtimeclosed, a.total_escalated, a.total_div_dep });
			Assert.Equal(new[] { 1, 1, 1, 0, 1, 1, 0 }, new[] { b.total_refer, b.total_count, b.total_open, b.total_intimeopen, b.total_outtimeopen, b.total_intimeclosed, b.total_outtimeclosed });
			// The division total adds referred and count-only requests: 3 + 1 = 4.
			Assert.Equal(new[] { 3, 1, 4, 2, 1 }, new[] { org.grand_total_refer, org.grand_total_count, org.grand_total_division, org.grand_total_intimeclosed, org.grand_total_outtimeopen });

			rpt_service_standard_list std = service.ws_rpt_service_standard(u, pw, march, march_end, "request", "", "", "", "", "RP1 service", "", "");
			rpt_service_standard_details s = std.rpt_service_standard_dets.Single();
			// The standard is 5 days over 4 requests. Days to complete sum the closed requests: 3
			// for the in-time one, 17 for the late one and 0 for the count-only one, 20 in all; 20
			// / 3 is read back as 7. The late request is 12 days overdue, so it falls in the
			// under-30 bucket, and the open request is counted as more than 30 days overdue.
			Assert.Equal(new[] { 5, 4, 2, 1, 0, 1, 0, 0, 1, 0, 0, 1, 20, 7, 1 }, new[] { s.service_standard, s.total_cnt, s.intime_closed, s.outtime_closed, s.closed_overdue_less5,
				s.closed_overdue_less30, s.closed_overdue_greater30, s.intime_open, s.outtime_open, s.open_overdue_less5, s.open_overdue_less30, s.open_overdue_greater30,
				s.days_to_complete, s.avg_days_to_complete, s.escalated });
			// Two of the three closed requests were in time, giving 66.67 and 33.33 to two places.
			// The one open request is out of time, giving 0 and 100.
			Assert.Equal(new[] { 66.67m, 33.33m, 0m, 100m }, new[] { s.percent_inside_closed, s.percent_outside_closed, s.percent_inside_open, s.percent_outside_open });
			Assert.Equal(new[] { 4, 2, 1, 20, 7 }, new[] { std.grand_total_cnt, std.total_intime_closed, std.total_overdue_greater30_open, std.total_daysto_complete, std.total_avg_daysto_complete });
			Assert.Equal(66.67m, std.total_percent_insideclosed);

			// A mid-month reference date gives twelve months ending with that month, so entry 0 is
			// April, entry 3 is July and entry 11 is March.
			rpt_historical_trend_details[] trend = service.ws_rpt_historical_trend(u, pw, new DateTime(2020, 3, 15), "", "RP1 service", "", "", "", "", "").historical_trend_dets;
			Assert.Equal(12, trend.Length);
			Assert.Equal(new DateTime(2019, 4, 1), trend[0].report_datetime);
			rpt_historical_trend_details m = trend[11], july = trend[3];
			// March has 3 service requests and 1 count-only request, 4 in all; 2 of 3 closed in
			// time gives 66.67.
			Assert.Equal(new object[] { "March", 2020, 3, 1, 4, 1, 3, 2, 1, 1, 66.67m }, new object[] { m.month_name, m.date_year, m.service_cnt, m.count_cnt, m.total_cnt,
				m.open_cnt, m.closed_cnt, m.intime_cnt, m.outtime_cnt, m.escalated_cnt, m.report_percent });
			Assert.Equal(new[] { 1, 1, 1 }, new[] { july.total_cnt, july.closed_cnt, july.intime_cnt });
			// Entry 6 is October, a month with no requests.
			Assert.Equal(0, trend[6].total_cnt);

			// Type "R" counts requests by month; the rows are the two years that have requests,
			// ending with the given year.
			req_vol_mth_year_details[] volume = service.ws_rpt_request_byvolume_month_year(u, pw, 2020, "", "RP1 service", "", "", "", "", "R", "").req_vol_mth_year_dets;
			Assert.Equal(new[] { 2019, 2020 }, volume.Select(v => v.request_year));
			Assert.Equal(new[] { 1, 1, 4, 4 }, new[] { volume[0].july_cnt, volume[0].total_cnt, volume[1].mar_cnt, volume[1].total_cnt });
			// Type "A" counts the actions of the named officer instead of requests.
			req_vol_mth_year_details acts = service.ws_rpt_request_byvolume_month_year(u, pw, 2020, "RPO1", "RP1 service", "", "", "", "", "A", "").req_vol_mth_year_dets.Single();
			Assert.Equal(new object[] { 0, 1, 1, "Rp One" }, new object[] { acts.mar_cnt, acts.apr_cnt, acts.total_cnt, acts.officer_name });

			rpt_mview view = service.ws_rpt_merit_view(u, pw, 2, march, march_end);
			Assert.Equal("Requests by department", view.mview_title);
			Assert.Equal("2020-03-01 - 2020-03-31", view.mview_dates);
			// The first row holds the column headings.
			Assert.Equal("Overdue", view.mview_dets[0].data_value[5]);
			// Rows are keyed by the division name and department name joined with " / ".
			Assert.Equal(new[] { "1", "1", "1", "1", "0", "1", "1", "0", "0", "2" }, view.mview_dets.Single(d => d.field_name == "RP division / RP dept B").data_value);
		}

		[Fact]
		public void criteria_narrow_the_requests_counted()
		{
			Func<string, string, string, string, int> total = (division, department, officer, count_only) =>
				service.ws_rpt_organisation(u, pw, march, march_end, "division", count_only, division, department, officer, "RP1 service", "RP1 request", "RP1 function").grand_total_division;
			// The expected totals are 4 for all, 2 for department B, 2 for RPO1, 1 count-only, 3
			// not count-only, and 0 for a division with no requests.
			Assert.Equal(new[] { 4, 2, 2, 1, 3, 0 }, new[] { total("RP division", "", "", ""), total("", "RP dept B", "", ""), total("", "", "RPO1", ""),
				total("", "", "", "Y"), total("", "", "", "N"), total("Other division", "", "", "") });
			Assert.Equal(new[] { "Rp One", "Rp Two" }, service.ws_rpt_organisation(u, pw, march, march_end, "officer", "", "", "", "", "RP1 service", "", "").rpt_organisation_dets.Select(d => d.officer_name));
			// MinValue dates leave the period open, so the earlier in-time request is added to the
			// four from March, giving 5.
			Assert.Equal(5, service.ws_rpt_service_standard(u, pw, DateTime.MinValue, DateTime.MinValue, "service", "", "", "", "", "RP1 service", "", "").grand_total_cnt);
			// RPO2 has one request in the last month that is neither count-only nor deleted.
			Assert.Equal(1, service.ws_rpt_historical_trend(u, pw, new DateTime(2020, 3, 1), "RPO2", "RP1 service", "", "", "", "", "department").historical_trend_dets.Last().service_cnt);
		}

		[Fact]
		public void an_empty_period_counts_nothing_and_bad_criteria_are_refused()
		{
			// A month with no requests still returns success, with no rows and zero totals.
			rpt_organisation_list org = service.ws_rpt_organisation(u, pw, new DateTime(2020, 2, 1), new DateTime(2020, 2, 29), "department", "", "", "", "", "RP1 service", "", "");
			Assert.Equal(0, org.ws_status);
			Assert.Empty(org.rpt_organisation_dets);
			Assert.Equal(0, org.grand_total_division);
			rpt_service_standard_list std = service.ws_rpt_service_standard(u, pw, new DateTime(2020, 2, 1), new DateTime(2020, 2, 29), "service", "", "", "", "", "RP1 service", "", "");
			Assert.Empty(std.rpt_service_standard_dets);
			// With nothing closed, the percentage is 0 rather than a failure.
			Assert.Equal(0m, std.total_percent_insideclosed);
			Assert.Empty(service.ws_rpt_request_byvolume_month_year(u, pw, 2018, "", "RP1 service", "", "", "", "", "R", "").req_vol_mth_year_dets);

			Assert.Equal("Unknown officer: NOBODY", service.ws_rpt_organisation(u, pw, march, march_end, "division", "", "", "", "NOBODY", "", "", "").ws_message);
			Assert.Equal("The start date is after the end date", service.ws_rpt_organisation(u, pw, march_end, march, "division", "", "", "", "", "", "", "").ws_message);
			// The service-standard report does not accept the "division" type that the
			// organisation report accepts.
			Assert.Equal("Unknown report type: division", service.ws_rpt_service_standard(u, pw, march, march_end, "division", "", "", "", "", "", "", "").ws_message);
			Assert.Equal("Unknown report type: weekly", service.ws_rpt_historical_trend(u, pw, march, "", "", "", "", "", "", "weekly").ws_message);
			Assert.Equal("Unknown MERIT view: 99", service.ws_rpt_merit_view(u, pw, 99, march, march_end).ws_message);
			Assert.Equal(-1, service.ws_rpt_merit_view(u, "wrong", 2, march, march_end).ws_status);
		}
	}
}
