/*
 * Builds the SQL for request in-trays, request searches, address and customer histories, a text
 * search over several kinds of record, and an officer's action list, and returns the rows through
 * merit_db. Shared pieces (request_joins, the column lists, and the criteria, date and kind
 * tables) are joined with conditions. Each condition's value is appended to an argument list, and
 * its position there gives its @pN placeholder, so the order in which arguments are added must
 * match the numbers written into the SQL. Every public method logs in first and reports a failed
 * check as status -1 with a message. The history methods share one builder that both lists and
 * counts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_merit_request
	{
		// What a request (r) is shown with: its SRF's names (s, t, f), its first customer (c) and that customer's address on
		// the request (ca, address_type "C"), its first location address (l, any other type), its facility (fa, at address fd)
		// and its responsible officer (o).
		internal const string request_joins = " join service_type s on s.service_code = r.service_code " +
			"join request_type t on t.service_code = r.service_code and t.request_code = r.request_code " +
			"join function_type f on f.service_code = r.service_code and f.request_code = r.request_code and f.function_code = r.function_code " +
			"left join lateral (select n.* from request_name rn join names n on n.name_id = rn.name_id where rn.request_id = r.request_id order by n.name_id limit 1) c on true " +
			"left join lateral (select a.* from request_address ra join address a on a.address_id = ra.address_id where ra.request_id = r.request_id " +
			"and ra.address_type = 'C' order by a.address_id limit 1) ca on true " +
			"left join lateral (select a.* from request_address ra join address a on a.address_id = ra.address_id where ra.request_id = r.request_id " +
			"and coalesce(ra.address_type, '') <> 'C' order by a.address_id limit 1) l on true " +
			"left join facility fa on fa.facility_id = r.facility_id left join address fd on fd.address_id = fa.address_id " +
			"left join officer o on o.responsible_code = r.officer_responsible_code ";

		// The in-tray row of a request, with its first open action (a) and, in status, the caller's (@p0) colour for its status.
		private static readonly string intray_columns = "r.request_id, a.action_id, a.assign_datetime as assign_date, a.assign_datetime as assign_time, " +
			"r.due_datetime as due_date, r.due_datetime as due_time, r.priority_code as priority, p.priority_name, a.assign_name, a.reason_assigned, " +
			"c.surname as customer_surname, c.given_names as customer_given_name, c.company_name, c.name_id, s.service_name, t.request_name, f.function_name, " +
			"r.service_code, r.request_code, r.function_code, r.request_datetime as request_date, r.request_datetime as request_time, r.provider_code as provider, " +
			"o.surname as officer_surname, o.given_names as officer_given_name, r.officer_responsible_code as officer_code, o.user_id, dv.division_name as division, " +
			"dp.department_name, ce.centre_name, h.how_received_name as how_received, r.refer_no, r.in_time_ind, r.escalated_ind, r.finalised_ind, r.count_only, " +
			"r.status_code, r.status_datetime as status_date, r.status_datetime as status_time, case when r.finalised_ind = 'Y' then r.status_datetime end as outcome_time, " +
			"r.outcome_code, r.request_description, ca.address_id, ca.house_number as customer_house_no, ca.street_name as customer_street_name, " +
			"ca.street_type as customer_street_type, ca.locality as customer_locality_name, ca.gis_x_coord as customer_gis_x_coord, ca.gis_y_coord as customer_gis_y_coord, " +
			"l.address_id as location_id, l.house_number as location_house_no, l.house_suffix as location_house_suffix, l.street_name as location_street_name, " +
			"l.street_type as location_street_type, l.locality as location_locality_name, l.gis_x_coord as location_gis_x_coord, l.gis_y_coord as location_gis_y_coord, " +
			c__ws_traveller.address_line("l") + " as location_address, fa.facility_name, fa.facility_type, " +
			c__ws_traveller.address_line("fd") + " as facility_address, " +
			"case when a.action_id is null then 'N' else 'Y' end as with_action, " +
			"(select count(*) from remark m where m.request_id = r.request_id and m.note_class = 'N' and m.active_ind = 'Y') as notes_cnt, " +
			"case when r.finalised_ind = 'Y' then op.reqlist_close when r.status_code = 'S' then op.reqlist_susp when r.escalated_ind = 'Y' then op.reqlist_esc " +
			"when r.due_datetime < now() then op.reqlist_odue else op.reqlist_open end as status from request r" + request_joins +
			"left join lateral (select x.action_id, x.assign_datetime, x.reason_assigned, q.assign_name from action x left join action_required q " +
			"on q.service_code = r.service_code and q.request_code = r.request_code and q.function_code = r.function_code and q.assign_code = x.action_required " +
			"where x.request_id = r.request_id and x.finalised_ind = 'N' order by x.due_datetime, x.action_id limit 1) a on true " +
			"left join priority p on p.priority_code = r.priority_code left join division dv on dv.division_code = r.division_code " +
			"left join department dp on dp.department_code = r.department_code left join centre ce on ce.centre_code = r.centre_code " +
			"left join how_received h on h.how_received_code = r.how_received_code left join officer_options op on op.responsible_code = @p0 where true";

		/// <summary>
		/// Search result columns. As with intray_columns, the closing where true lets every
		/// condition, the first included, be appended as " and ...".
		/// </summary>
		private const string search_columns = "select r.request_id, s.service_name, t.request_name, f.function_name, r.input_datetime as input_date, r.finalised_ind, " +
			"c.surname, c.given_names as given_name, c.company_name, l.house_number as house_no, l.house_suffix, l.street_name, l.street_type, l.locality as locality_name, " +
			"l.gis_x_coord, l.gis_y_coord, r.in_time_ind as intime_ind, r.escalated_ind, fa.facility_name, fa.facility_no, r.count_only, r.request_description " +
			"from request r" + request_joins + "where true";

		// The search criteria: the input's field, where it looks ("R" the request, "N" one of its customers n, "A" one of
		// its addresses d) and the condition on its value {0}.
		private static readonly string[] search_criteria = {
			"request_id", "R", "r.request_id = {0}::integer", "service_code", "R", "r.service_code = {0}", "request_code", "R", "r.request_code = {0}",
			"function_code", "R", "r.function_code = {0}", "input_officer", "R", "r.input_by_code = {0}", "finalised_ind", "R", "r.finalised_ind = {0}",
			"count_only", "R", "r.count_only = {0}", "in_time_ind", "R", "r.in_time_ind = {0}", "escalated_ind", "R", "r.escalated_ind = {0}",
			"received_via", "R", "r.how_received_code = {0}", "status_code", "R", "r.status_code = {0}", "responsible_officer", "R", "r.officer_responsible_code = {0}",
			"request_description", "R", "(r.request_description ilike '%' || {0} || '%' or upper(r.refer_no) = upper({0}))",
			"action_officer", "R", "exists (select 1 from action x where x.request_id = r.request_id and x.action_officer_code = {0})",
			"facility_type", "R", "fa.facility_type = {0}", "facility_name", "R", "fa.facility_name ilike {0} || '%'",
			"customer_surname", "N", "n.surname ilike {0} || '%'", "customer_given_name", "N", "n.given_names ilike {0} || '%'",
			"company_name", "N", "n.company_name ilike {0} || '%'", "name_type", "N", "rn.name_type = {0}",
			"telephone", "N", "(n.telephone = {0} or n.work_phone = {0})", "mobile_no", "N", "n.mobile_no = {0}", "email_address", "N", "upper(n.email_address) = upper({0})",
			"house_number", "A", "upper(d.house_number) = upper({0})", "street_name", "A", "d.street_name ilike {0} || '%'", "street_type", "A", "upper(d.street_type) = upper({0})",
			"locality_name", "A", "d.locality ilike {0} || '%'", "gis_x_coord", "A", "d.gis_x_coord = {0}", "gis_y_coord", "A", "d.gis_y_coord = {0}",
			"address_details", "A", "d.address_desc ilike '%' || {0} || '%'" };

		// The dates an in-tray can be dated by (date_type, empty the request date).
		private static readonly string[] intray_dates = { "", "r.request_datetime", "R", "r.request_datetime", "D", "r.due_datetime", "I", "r.input_datetime", "S", "r.status_datetime" };

		/// <summary>
		/// customer_name is trimmed because concat_ws skips nulls but still puts a space beside an
		/// empty string. location is the address line of the first location address l from
		/// request_joins.
		/// </summary>
		private static readonly string history_columns = "r.request_id, r.request_datetime as request_date, r.due_datetime as due_date, s.service_name, t.request_name, f.function_name, " +
			"r.service_code, r.request_code, r.function_code, r.finalised_ind, r.count_only, trim(concat_ws(' ', c.given_names, c.surname)) as customer_name, " +
			c__ws_traveller.address_line("l") + " as location";

		// The address's parts (@p3 the street, then house number, suffix, street type and locality; each but the street only when given).
		private const string address_match = " join request_address ra on ra.request_id = r.request_id join address d on d.address_id = ra.address_id " +
			"where upper(d.street_name) = upper(@p3) and (@p4 = '' or upper(d.house_number) = upper(@p4)) and (@p5 = '' or upper(coalesce(d.house_suffix, '')) = upper(@p5)) " +
			"and (@p6 = '' or upper(d.street_type) = upper(@p6)) and (@p7 = '' or upper(d.locality) = upper(@p7))";

		/// <summary>
		/// The older call: no filter name, no date bounds and the received date. It lists the
		/// caller's or the group's whole in-tray, narrowed only by filter_no.
		/// </summary>
		public c__action_intray_list ws_get_request_intray(PBString user_id, PBString password, PBString data_group, PBString filter_no)
		{
			return ws_get_request_intray_v5(user_id, password, data_group, filter_no, "", DateTime.MinValue, DateTime.MinValue, "");
		}

		// The requests of the data group's officers (the caller's own when no group is given) that the caller's request filter
		// (by number, else by name; none for "0" or empty) selects, dated from from_date to to_date (days, each when given) by
		// date_type: "R" (or empty) received, "D" due, "I" input, "S" last status change.
		public c__action_intray_list ws_get_request_intray_v5(PBString user_id, PBString password, PBString data_group, PBString filter_no, PBString filter_name, PBDateTime from_date, PBDateTime to_date, PBString date_type)
		{
			c__action_intray_list result = new c__action_intray_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// intray_dates holds key and column pairs, with the keys at even indices and each
				// column at the index after its key. For example, "d" upper-cased is "D" at index
				// 4, so the in-tray is dated by r.due_datetime; an empty type matches index 0, the
				// received date. An odd index would mean the input matched a column text, and it
				// is refused like an unknown key.
				int date_index = Array.IndexOf(intray_dates, ((string)date_type).ToUpper());
				if (date_index < 0 || date_index % 2 == 1) return merit_db.status(result, -1, "Unknown date type: " + date_type);
				DateTime from = from_date, to = to_date;
				// Only the days are compared, so equal from and to days with different times are
				// accepted.
				if (from != DateTime.MinValue && to != DateTime.MinValue && from.Date > to.Date) return merit_db.status(result, -1, "The from date is after the to date");
				string group = ((string)data_group).Trim();
				string column = intray_dates[date_index + 1];
				// @p0 is always the caller, through which intray_columns reads the caller's status
				// colours. @p1 is the data group, or the caller again when no group is given,
				// matched by whichever officer condition is chosen below.
				List<object> args = new List<object> { db.responsible_code, group == "" ? db.responsible_code : group };
				string sql = "select " + column + " as intray_date, " + intray_columns + (group == "" ? " and r.officer_responsible_code = @p1" : " and o.data_group = @p1");
				// Each bound's placeholder number is the position its value takes in args: from
				// alone becomes @p2, and to becomes @p3 after a from or @p2 without one. The to
				// bound is the start of the following day and is exclusive, so a to date at any
				// time includes that whole day.
				if (from != DateTime.MinValue) { args.Add(from.Date); sql += " and " + column + " >= @p" + (args.Count - 1); }
				if (to != DateTime.MinValue) { args.Add(to.Date.AddDays(1)); sql += " and " + column + " < @p" + (args.Count - 1); }
				string message;
				// intray_rows applies the caller's request filter (type "R") to this query and
				// returns null with a message when it can't. The order puts the soonest due first,
				// with request id breaking ties.
				DataRow[] rows = c__ws_merit_action.intray_rows(db, "R", filter_no, filter_name, sql + " order by r.due_datetime, r.request_id", args.ToArray(), out message);
				if (rows == null) return merit_db.status(result, -1, message);
				// min and max track the in-tray dates of the returned rows. A row with a null date
				// is still listed but skipped for this range.
				DateTime min = DateTime.MaxValue, max = DateTime.MinValue;
				foreach (DataRow row in rows)
				{
					c__action_intray_details d = new c__action_intray_details();
					merit_db.fill(d, row);
					result.action_intray_det[result.action_intray_det.GetSize() + 1] = d;
					if (row["intray_date"] == DBNull.Value) continue;
					if ((DateTime)row["intray_date"] < min) min = (DateTime)row["intray_date"];
					if ((DateTime)row["intray_date"] > max) max = (DateTime)row["intray_date"];
				}
				// max stays MinValue only when no row had a date, whether there were no rows or
				// all dates were null. Both fields are then left unset rather than reporting
				// MaxValue and MinValue.
				if (max != DateTime.MinValue) { result.min_intray_date = min; result.max_intray_date = max; }
			}
			return result;
		}

		public c__request_search_list ws_request_search(PBString user_id, PBString password, c__search_input input_search)
		{
			c__request_search_list result = new c__request_search_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// The caller's code takes @p0, so the criteria's values are numbered from @p1.
				List<object> args = new List<object> { db.responsible_code };
				string message;
				string condition = search_condition(input_search, args, out message);
				// A message means a date was unparsable or the dates were out of order; the partly
				// built condition is then discarded.
				if (message != null) return merit_db.status(result, -1, message);
				db.retrieve(result.request_search_dets, search_columns + condition + " order by r.request_id desc", args.ToArray());
			}
			return result;
		}

		// As ws_request_search, the rows as the in-tray shows them. inc_count_only "N" leaves count-only requests out;
		// only_officers "Y" keeps the caller's (responsible, or with an action); a role keeps the SRFs it may use.
		public c__request_search_list_v5 ws_request_search_v5(PBString user_id, PBString password, c__search_input_v5 input_search, PBString search_type, PBString role)
		{
			c__request_search_list_v5 result = new c__request_search_list_v5();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// A given role must exist, so an unknown role is refused rather than filtering
				// every request out through role_srf.
				if (!c__ws_merit_action.blank(role) && db.scalar("select role_code from role where role_code = @p0", role) == null) return merit_db.status(result, -1, "Unknown role: " + role);
				// @p0 is the caller, used by intray_columns' colours and by only_officers, and @p1
				// is the role. The role is added even when empty, so the criteria always start at
				// @p2.
				List<object> args = new List<object> { db.responsible_code, (string)role };
				string message;
				string condition = search_condition(input_search, args, out message);
				if (message != null) return merit_db.status(result, -1, message);
				// These conditions are appended after search_condition and use only @p0 and @p1,
				// so they add no arguments.
				if ((string)input_search.inc_count_only == "N") condition += " and r.count_only = 'N'";
				if ((string)input_search.only_officers == "Y") condition += " and (r.officer_responsible_code = @p0 or exists (select 1 from action x where x.request_id = r.request_id and x.action_officer_code = @p0))";
				// A role keeps only the requests whose whole (service, request, function) triple
				// is listed for it in role_srf.
				if (!c__ws_merit_action.blank(role)) condition += " and (r.service_code, r.request_code, r.function_code) in (select service_code, request_code, function_code from role_srf where role_code = @p1)";
				// intray_columns ends with where true, so the condition's " and ..." parts append
				// directly; the newest request ids come first.
				db.retrieve(result.request_search_dets, "select " + intray_columns + condition + " order by r.request_id desc", args.ToArray());
			}
			return result;
		}

		// The conditions of the search input's criteria that are given (their values added to args), each customer criterion
		// on the same customer and each address one on the same address; or the message why the input can't be used.
		private static string search_condition(PBStructure input, List<object> args, out string message)
		{
			message = null;
			string condition = "", names = "", addresses = "";
			// search_criteria is read in steps of three: field name, where it looks, and condition
			// template. Fields an input type doesn't have read as empty and are skipped, so one
			// table serves both search input types.
			for (int i = 0; i < search_criteria.Length; i += 3)
			{
				string value = input_text(input, search_criteria[i]);
				if (value.Trim() == "") continue;
				args.Add(value);
				// string.Format puts the value's placeholder into every {0}, so templates that use
				// the value twice, such as request_description and telephone, bind one argument.
				// For example, with two arguments already in args, a given surname becomes " and
				// n.surname ilike @p2 || '%'".
				string part = " and " + string.Format(search_criteria[i + 2], "@p" + (args.Count - 1));
				if (search_criteria[i + 1] == "N") names += part;
				else if (search_criteria[i + 1] == "A") addresses += part;
				else condition += part;
			}
			// All customer conditions go into one exists, so they must hold on the same customer
			// of the request: a surname found on one customer and a mobile number found on another
			// don't match. Address conditions work the same way in the next line.
			if (names != "") condition += " and exists (select 1 from request_name rn join names n on n.name_id = rn.name_id where rn.request_id = r.request_id" + names + ")";
			if (addresses != "") condition += " and exists (select 1 from request_address ra join address d on d.address_id = ra.address_id where ra.request_id = r.request_id" + addresses + ")";
			DateTime from = DateTime.MinValue, to = DateTime.MinValue;
			string from_text = input_text(input, "request_from_date"), to_text = input_text(input, "request_to_date");
			// Dates are parsed with the invariant culture. The first problem found sets the
			// message, and the order check runs only when both dates parsed.
			if (from_text.Trim() != "" && !DateTime.TryParse(from_text, CultureInfo.InvariantCulture, DateTimeStyles.None, out from)) message = "Invalid date: " + from_text;
			else if (to_text.Trim() != "" && !DateTime.TryParse(to_text, CultureInfo.InvariantCulture, DateTimeStyles.None, out to)) message = "Invalid date: " + to_text;
			else if (from != DateTime.MinValue && to != DateTime.MinValue && from.Date > to.Date) message = "The from date is after the to date";
			// As with the in-tray bounds, the to date becomes the exclusive start of the following
			// day; here the filter is on the received date.
			if (from != DateTime.MinValue) { args.Add(from.Date); condition += " and r.request_datetime >= @p" + (args.Count - 1); }
			if (to != DateTime.MinValue) { args.Add(to.Date.AddDays(1)); condition += " and r.request_datetime < @p" + (args.Count - 1); }
			return condition;
		}

		// A field of the input as text; empty when it has no such field, or a number that is 0.
		private static string input_text(PBStructure input, string name)
		{
			// GetField finds only a public field with exactly this name.
			FieldInfo field = input.GetType().GetField(name);
			if (field == null) return "";
			object value = field.GetValue(input);
			// A PBLong of 0 counts as not given, so a zero request_id adds no condition. Other
			// values go through Convert.ToString, which turns a null into an empty string.
			if (value is PBLong) return (int)(PBLong)value == 0 ? "" : value.ToString();
			return Convert.ToString(value);
		}

		public c__address_history_list ws_get_address_history(PBString user_id, PBString password, PBString house_no, PBString house_suffix, PBString street_name, PBString street_type, PBString locality)
		{
			// Both list calls give no SRF, since empty codes match every SRF, and ask for rows as
			// well as counts. The count variants below pass the SRF and ask for counts only.
			return address_history(user_id, password, "", "", "", house_no, house_suffix, street_name, street_type, locality, true);
		}

		public c__address_history_list ws_get_address_history_v5(PBString user_id, PBString password, PBString house_no, PBString house_suffix, PBString street_name, PBString street_type, PBString locality)
		{
			return address_history(user_id, password, "", "", "", house_no, house_suffix, street_name, street_type, locality, true);
		}

		public c__address_history_list ws_get_address_history_count(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code, PBString house_no, PBString house_suffix, PBString street_name, PBString street_type, PBString locality)
		{
			return address_history(user_id, password, service_code, request_code, function_code, house_no, house_suffix, street_name, street_type, locality, false);
		}

		public c__address_history_list ws_get_address_history_cnt_v5(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code, PBString house_no, PBString house_suffix, PBString street_name, PBString street_type, PBString locality)
		{
			return address_history(user_id, password, service_code, request_code, function_code, house_no, house_suffix, street_name, street_type, locality, false);
		}

		// The requests at the address (of the SRF, when given): listed when rows is true, and counted.
		private static c__address_history_list address_history(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code, PBString house_no, PBString house_suffix, PBString street_name, PBString street_type, PBString locality, bool rows)
		{
			c__address_history_list result = new c__address_history_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// Only the street is required; the other address parts narrow the match only when
				// given.
				if (c__ws_merit_action.blank(street_name)) return merit_db.status(result, -1, "A street name is required");
				// Arguments are numbered as address_match and history expect. The SRF codes are
				// @p0 to @p2 and the street, as given, is @p3. House number, suffix, street type
				// and locality are @p4 to @p7, trimmed so that all-space parts count as not given.
				// property_no is returned as a number only when it is all digits, otherwise as
				// null. A request with two matching addresses gets one list row per address.
				history(db, result, rows ? result.address_history_dets : null, history_columns + ", d.house_number, d.house_suffix, d.street_name, d.street_type, " +
					"d.locality as locality_name, d.postcode, case when d.property_no ~ '^[0-9]+$' then d.property_no::integer end as property_no", address_match,
					service_code, request_code, function_code, street_name, ((string)house_no).Trim(), ((string)house_suffix).Trim(), ((string)street_type).Trim(), ((string)locality).Trim());
			}
			return result;
		}

		public c__name_history_list ws_get_name_history_v5(PBString user_id, PBString password, PBString surname, PBString given_names)
		{
			// Name id 0 makes the match use the surname and given names, with no SRF, and both
			// list and count.
			return customer_history(user_id, password, "", "", "", 0, surname, given_names, "", "", "", "", true);
		}

		public c__name_history_list ws_get_name_history_cnt_v5(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code, PBString surname, PBString given_names)
		{
			return customer_history(user_id, password, service_code, request_code, function_code, 0, surname, given_names, "", "", "", "", false);
		}

		// The requests of the customer (by name id, else by the details given; of the SRF, when given): listed when rows is true, and counted.
		internal static c__name_history_list customer_history(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code, int name_id, string surname, string given_names, string telephone, string work_phone, string mobile_no, string email_address, bool rows)
		{
			c__name_history_list result = new c__name_history_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// With no name id, at least one detail must be given, because each empty detail
				// matches any customer.
				if (name_id == 0 && (surname + given_names + telephone + work_phone + mobile_no + email_address).Trim() == "") return merit_db.status(result, -1, "A customer is required");
				// In SQL, and binds tighter than or, so a nonzero @p3 matches that name id alone
				// and the details are ignored, while @p3 = 0 applies each detail given. For
				// example, a surname of smith with nothing else matches every customer surnamed
				// SMITH in any case.
				history(db, result, rows ? result.history_dets : null, history_columns, " where exists (select 1 from request_name rn join names n on n.name_id = rn.name_id " +
					"where rn.request_id = r.request_id and (n.name_id = @p3 or @p3 = 0 and (@p4 = '' or upper(n.surname) = upper(@p4)) and (@p5 = '' or upper(n.given_names) = upper(@p5)) " +
					"and (@p6 = '' or n.telephone = @p6) and (@p7 = '' or n.work_phone = @p7) and (@p8 = '' or n.mobile_no = @p8) and (@p9 = '' or upper(n.email_address) = upper(@p9))))",
					service_code, request_code, function_code, name_id, surname.Trim(), given_names.Trim(), telephone.Trim(), work_phone.Trim(), mobile_no.Trim(), email_address.Trim());
			}
			return result;
		}

		// The requests that match (match: joins and a where clause on r, its arguments from @p3), of the SRF @p0/@p1/@p2
		// when given: into the list, newest first, when one is given; counted in total_count, the open ones in auto_show_count.
		private static void history(merit_db db, PBStructure result, PBArray list, string columns, string match, params object[] args)
		{
			// match already carries its where, so these are appended with and. Each empty SRF code
			// matches any code, so a service code alone covers all of its request and function
			// codes.
			match += " and (@p0 = '' or r.service_code = @p0) and (@p1 = '' or r.request_code = @p1) and (@p2 = '' or r.function_code = @p2)";
			// The list query adds request_joins for the display columns and orders by received
			// time, newest first, with ids breaking ties.
			if (list != null) db.retrieve(list, "select " + columns + " from request r" + request_joins + match + " order by r.request_datetime desc, r.request_id desc", args);
			// The count query uses match alone, without the display joins, and runs even when the
			// list is skipped. count(distinct) stops a request reached through several matching
			// addresses or names from counting twice. The filter limits auto_show_count to
			// unfinalised requests.
			db.retrieve(result, "select count(distinct r.request_id) as total_count, count(distinct r.request_id) filter (where r.finalised_ind = 'N') as auto_show_count from request r" + match, args);
		}
	}

	public partial class c__ws_traveller
	{
		// The kinds ws_search looks in (by the first letter of a search type): the rows whose text holds @p0, at most @p1.
		private static readonly string[] search_kinds = {
			"R", "select 'R' as result_type, r.request_id::text as key_id, r.request_id, r.service_code || '/' || r.request_code || '/' || r.function_code as result_code, " +
				"concat_ws(' - ', r.request_id::text, f.function_name, r.request_description) as description from request r join function_type f " +
				"on f.service_code = r.service_code and f.request_code = r.request_code and f.function_code = r.function_code " +
				"where r.request_id::text = @p0 or r.request_description ilike '%' || @p0 || '%' or upper(r.refer_no) = upper(@p0) order by r.request_id desc limit @p1",
			"N", "select 'N' as result_type, n.name_id::text as key_id, n.name_type as result_code, trim(concat_ws(' ', n.given_names, n.surname, n.company_name)) as description " +
				"from names n where concat_ws(' ', n.given_names, n.surname) ilike '%' || @p0 || '%' or n.company_name ilike '%' || @p0 || '%' " +
				"or n.email_address ilike '%' || @p0 || '%' order by n.surname, n.given_names, n.name_id limit @p1",
			"A", "select 'A' as result_type, d.address_id::text as key_id, d.property_no as result_code, " +
				address_line("d") + " as description from address d " +
				"where " + address_line("d") + " ilike '%' || @p0 || '%' or d.address_desc ilike '%' || @p0 || '%' " +
				"order by description, d.address_id limit @p1",
			"F", "select 'F' as result_type, fa.facility_id::text as key_id, fa.facility_type as result_code, fa.facility_name as description from facility fa " +
				"where fa.active_ind = 'Y' and (fa.facility_name ilike '%' || @p0 || '%' or fa.facility_no = @p0) order by fa.facility_name limit @p1",
			"K", "select 'K' as result_type, k.knowledge_id::text as key_id, k.request_id, concat_ws('/', k.service_code, k.request_code, k.function_code) as result_code, " +
				"k.helpnotes as description from knowledge k where k.helpnotes ilike '%' || @p0 || '%' order by k.knowledge_id desc limit @p1" };

		public c__name_history_list ws_get_name_history_cnt(PBString user_id, PBString password, PBLong name_id, PBString surname, PBString given_name, PBString telephone, PBString work_phone, PBString mobile_no, PBString email_address)
		{
			// Counts only, with no SRF; a name id of 0 falls back to matching by the details.
			return c__ws_merit_request.customer_history(user_id, password, "", "", "", name_id, surname, given_name, telephone, work_phone, mobile_no, email_address, false);
		}

		// The text looked for in the kinds named (R requests, N names, A addresses, F facilities, K knowledge; all when none
		// is named), at most search_limit rows in all (no limit when 0).
		public c__search_list ws_search(PBString user_id, PBString password, PBString search_param, PBInt search_limit, PBUnboundedStringArray search_type)
		{
			c__search_list result = new c__search_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				if (c__ws_merit_action.blank(search_param)) return merit_db.status(result, -1, "A search text is required");
				List<string> kinds = new List<string>();
				// Each type is trimmed and upper-cased, and only its first letter is looked up, so
				// "requests" selects R. An empty entry is looked up as "?", which is no key, and
				// is refused. An odd index would be a match on SQL text and is refused too.
				for (int i = 1; i <= search_type.GetSize(); i++)
				{
					string kind = ((string)search_type[i]).Trim().ToUpper();
					int k = Array.IndexOf(search_kinds, kind == "" ? "?" : kind.Substring(0, 1));
					if (k < 0 || k % 2 == 1) return merit_db.status(result, -1, "Unknown search type: " + search_type[i]);
					kinds.Add(search_kinds[k + 1]);
				}
				// With no types named, every kind is searched in table order: requests, names,
				// addresses, facilities, then knowledge.
				if (kinds.Count == 0) for (int k = 1; k < search_kinds.Length; k += 2) kinds.Add(search_kinds[k]);
				// A limit of 0 or less means no limit.
				int limit = search_limit > 0 ? (int)search_limit : int.MaxValue;
				foreach (string sql in kinds)
					if (result.search_dets.GetSize() < limit) db.retrieve(result.search_dets, sql, ((string)search_param).Trim(), limit - result.search_dets.GetSize());
			}
			return result;
		}

		// The actions of the caller (of the data group's officers, when one is given) due from start_date to action_date
		// (that day alone without a start date), finalised or not as finalised says ("Y" or "N"; both when empty).
		public c__outlook_actions ws_get_outlook_actions(PBString user_id, PBString password, PBDate action_date, PBString data_group, PBString finalised, PBDate start_date, PBString srch_type)
		{
			c__outlook_actions result = new c__outlook_actions();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// Without a start date, the range is the action date's day alone.
				DateTime to = action_date, from = start_date == DateTime.MinValue ? to : (DateTime)start_date;
				if (to == DateTime.MinValue) return merit_db.status(result, -1, "An action date is required");
				if (from > to) return merit_db.status(result, -1, "The start date is after the action date");
				bool group = !c__ws_merit_action.blank(data_group);
				// Actions with status D are left out. Due dates run from the start of from's day
				// up to, but not including, the start of the day after the action date. finalised
				// is trimmed and upper-cased, and empty keeps both. @p3 is the data group when one
				// is given, matched on the action officer's data_group; otherwise it is the
				// caller's own code, matched on action_officer_code.
				db.retrieve(result.action_list_dets, "select ac.action_id, r.request_id, concat_ws(' - ', s.service_name, t.request_name, f.function_name) as srf_name, " +
					"trim(concat_ws(' ', c.given_names, c.surname)) as customer_name, c.email_address as customer_email, c.telephone as customer_phone, " +
					"c.mobile_no as customer_mobile, c.name_id, c.name_type, l.address_id as location_id, " +
					address_line("l") + " as location_address, " +
					address_line("ca") + " as customer_address, " +
					"ac.finalised_ind as completed_ind, r.request_datetime as received_date, ac.due_datetime as due_date, trim(concat_ws(' ', ao.given_names, ao.surname)) as officer_name, " +
					"ac.action_officer_code as officer_code, ac.in_time_ind as intime_ind, st.status_name as request_status, r.request_description as request_details, " +
					"q.assign_name as action_reqd_name, fa.facility_name, " + address_line("fd") + " as facility_address " +
					"from action ac join request r on r.request_id = ac.request_id" + c__ws_merit_request.request_joins + "join officer ao on ao.responsible_code = ac.action_officer_code " +
					"left join action_required q on q.service_code = r.service_code and q.request_code = r.request_code and q.function_code = r.function_code and q.assign_code = ac.action_required " +
					"left join status_type st on st.status_code = r.status_code where ac.status_code <> 'D' and ac.due_datetime >= @p0 and ac.due_datetime < @p1 " +
					"and (@p2 = '' or ac.finalised_ind = @p2) and " + (group ? "ao.data_group = @p3" : "ac.action_officer_code = @p3") + " order by ac.due_datetime, ac.action_id",
					from.Date, to.Date.AddDays(1), ((string)finalised).Trim().ToUpper(), group ? (string)data_group : db.responsible_code);
			}
			return result;
		}

		public c__outlook_actions ws_get_outlook_actions_bak(PBString user_id, PBString password, PBDate action_date, PBString data_group, PBString finalised, PBDate start_date, PBString srch_type)
		{
			// Passes every argument to ws_get_outlook_actions unchanged, so both calls return the
			// same result.
			return ws_get_outlook_actions(user_id, password, action_date, data_group, finalised, start_date, srch_type);
		}
	}
}
