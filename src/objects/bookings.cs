using System;
using System.Data;
using System.Globalization;
using System.IO;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_merit_request
	{
		// An address (a) as one line of text.
		private const string address_text = "trim(concat_ws(' ', a.house_number || coalesce(a.house_suffix, ''), a.street_name, a.street_type, a.locality))";

		// The names of the SRF of function type f (t its request type, s its service), and that SRF as one line of text.
		private const string srf_names = " join request_type t on t.service_code = f.service_code and t.request_code = f.request_code join service_type s on s.service_code = f.service_code";
		private const string srf_text = "concat_ws(' / ', s.service_name, t.request_name, f.function_name)";

		// Joins a request r's first customer (rn its request_name, n its name).
		private const string first_customer = " left join lateral (select x.name_id, x.name_type from request_name x where x.request_id = r.request_id " +
			"order by x.name_id limit 1) rn on true left join names n on n.name_id = rn.name_id";

		// Joins a request r's first address of the kind (address_type "= 'C'" a customer's, "<> 'C'" a location), as alias, with its text in address_text.
		private static string first_address(string alias, string kind)
		{
			return " left join lateral (select a.*, " + address_text + " as address_text from request_address ra join address a on a.address_id = ra.address_id " +
				"where ra.request_id = r.request_id and coalesce(ra.address_type, '') " + kind + " order by a.address_id limit 1) " + alias + " on true";
		}

		// The requests (r) booked for the SRF @p0/@p1/@p2 on the day @p3: not deleted, due that day, with a location address
		// in the area @p4 ('' any).
		private const string booked_where = "r.service_code = @p0 and r.request_code = @p1 and r.function_code = @p2 and r.status_code <> 'D' " +
			"and r.due_datetime::date = @p3::date and (@p4 = '' or exists (select 1 from request_address ra join address a on a.address_id = ra.address_id " +
			"where ra.request_id = r.request_id and coalesce(ra.address_type, '') <> 'C' and a.area_group = @p4))";

		// Booking set-ups (b) with their SRF's text, area and provider's name.
		private const string booking_sql = "select b.*, " + srf_text + " as srf_name, " + srf_text + " as service_request_function, coalesce(b.area_name, b.area_code) as area, " +
			"p.provider_name as provider from booking b join function_type f on f.service_code = b.service_code and f.request_code = b.request_code " +
			"and f.function_code = b.function_code" + srf_names + " left join provider p on p.provider_no = b.provider_code";

		// How many days from the first day a booking may be for are listed.
		private const int booking_days = 28;

		// The SRF's booking set-up in the area, else its set-up for all areas; null when it has none.
		private static DataRow booking_setup(merit_db db, string service_code, string request_code, string function_code, string area_code)
		{
			DataTable found = db.select(booking_sql + " where b.service_code = @p0 and b.request_code = @p1 and b.function_code = @p2 and b.area_code in (@p3, '') " +
				"order by b.area_code desc limit 1", service_code, request_code, function_code, area_code);
			return found.Rows.Count == 0 ? null : found.Rows[0];
		}

		// Fills the list with the SRF's booking set-up for the area and its dates from start (booking_dates); refuses an SRF
		// without one.
		private static c__booking_list booking_list(merit_db db, c__booking_list result, string service_code, string request_code, string function_code, string area_code, DateTime start)
		{
			DataRow b = booking_setup(db, service_code, request_code, function_code, area_code);
			if (b == null) return merit_db.status(result, -1, "No bookings for " + service_code + "/" + request_code + "/" + function_code + " in area " + area_code);
			merit_db.fill(result, b);
			booking_dates(db, result.booking_dets, b, start);
			return result;
		}

		// Appends the dates of a booking set-up from start (not given: today) and the days' notice it needs: an event's date,
		// else each day that counts in the next booking_days days; each with its places booked and left, and whether its
		// bookings are stopped.
		private static void booking_dates(merit_db db, PBArray dates, DataRow b, DateTime start)
		{
			DateTime first = (start == DateTime.MinValue ? DateTime.Today : start.Date).AddDays(Convert.ToInt32(b["response"]));
			bool is_event = Convert.ToString(b["booking_type"]) == "E";
			int days = booking_days;
			if (is_event)
			{
				days = b["event_date"] != DBNull.Value && (DateTime)b["event_date"] >= first ? 1 : 0;
				first = days == 0 ? first : (DateTime)b["event_date"];
			}
			DataTable holidays = c__ws_merit_action.holidays_excluded(db, b["calendar_code"], Convert.ToString(b["include_holidays"]), Convert.ToString(b["include_sholidays"]));
			for (int i = 0; i < days; i++)
			{
				DateTime day = first.AddDays(i);
				if (!is_event && !c__ws_merit_action.counts(day, Convert.ToString(b["include_saturday"]), Convert.ToString(b["include_sunday"]), holidays)) continue;
				c__booking_details d = new c__booking_details();
				d.booking_date = day;
				d.booked_count = Convert.ToInt32(db.scalar("select count(*) from request r where " + booked_where, b["service_code"], b["request_code"], b["function_code"], day, b["area_code"]));
				d.available_count = Math.Max(0, Convert.ToInt32(b["max_count"]) - d.booked_count);
				bool stopped = db.scalar("select 1 from booking_stop where service_code = @p0 and request_code = @p1 and function_code = @p2 and booking_date = @p3::date",
					b["service_code"], b["request_code"], b["function_code"], day) != null;
				d.service_stopped = stopped ? "Y" : "N";
				d.reason = stopped ? "Bookings stopped" : d.available_count == 0 ? "Fully booked" : "";
				dates[dates.GetSize() + 1] = d;
			}
		}

		// The dates the SRF can be booked on at the address (address_id, else the one with the house, street and locality
		// given), in its area.
		public c__booking_list ws_get_booking_details(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code, PBLong address_id, PBString house_number, PBString house_suffix, PBString street_name, PBString street_type, PBString locality_name, PBDateTime start_datetime)
		{
			c__booking_list result = new c__booking_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				DataTable found = db.select("select coalesce(a.area_group, '') as area_group, " + address_text + " as address from address a where a.address_id = @p0 " +
					"or (@p0 = 0 and upper(coalesce(a.house_number, '')) = upper(@p1) and upper(coalesce(a.house_suffix, '')) = upper(@p2) and upper(a.street_name) = upper(@p3) " +
					"and upper(coalesce(a.street_type, '')) = upper(@p4) and upper(a.locality) = upper(@p5)) order by a.address_id limit 1",
					address_id, house_number, house_suffix, street_name, street_type, locality_name);
				if (found.Rows.Count == 0)
					return merit_db.status(result, -1, "Unknown address: " + (address_id != 0 ? address_id.ToString() : (house_number + house_suffix + " " + street_name + " " + street_type + " " + locality_name).Trim()));
				result.address = (string)found.Rows[0]["address"];
				return booking_list(db, result, service_code, request_code, function_code, (string)found.Rows[0]["area_group"], start_datetime);
			}
		}

		public c__booking_list ws_get_booking_detail_v5(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code, PBLong address_id, PBString house_number, PBString house_suffix, PBString street_name, PBString street_type, PBString locality_name, PBDateTime start_datetime)
		{
			return ws_get_booking_details(user_id, password, service_code, request_code, function_code, address_id, house_number, house_suffix, street_name, street_type, locality_name, start_datetime);
		}

		public c__booking_list ws_get_booking_dates(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code, PBString area_code, PBDateTime start_datetime)
		{
			c__booking_list result = new c__booking_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				return booking_list(db, result, service_code, request_code, function_code, area_code, start_datetime);
			}
		}

		// The booking set-ups, each with the next date from today that has places left and is not stopped.
		public c__bookings_list ws_get_bookings_list(PBString user_id, PBString password)
		{
			c__bookings_list result = new c__bookings_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				DataTable setups = db.select(booking_sql + " order by srf_name, b.area_code");
				foreach (DataRow b in setups.Rows)
				{
					c__bookings_info info = new c__bookings_info();
					merit_db.fill(info, b);
					PBArray dates = new PBUnboundedArray(typeof(c__booking_details));
					booking_dates(db, dates, b, DateTime.MinValue);
					for (int i = 1; i <= dates.GetSize() && ((string)info.next_book_date) == ""; i++)
					{
						c__booking_details d = (c__booking_details)dates[i];
						if (d.available_count > 0 && (string)d.service_stopped == "N") info.next_book_date = d.booking_date.ToString();
					}
					result.bookings[result.bookings.GetSize() + 1] = info;
				}
			}
			return result;
		}

		// Stops (a_type "S") or reopens ("O") the SRF's bookings on the date.
		public c__ws_result ws_stop_start_booking(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code, PBDate booking_date, PBString a_type)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				if (db.scalar("select 1 from booking where service_code = @p0 and request_code = @p1 and function_code = @p2", service_code, request_code, function_code) == null)
					return merit_db.status(result, -1, "No bookings for " + service_code + "/" + request_code + "/" + function_code);
				if (booking_date == DateTime.MinValue) return merit_db.status(result, -1, "A booking date is required");
				if (a_type == "S")
					db.execute("insert into booking_stop (service_code, request_code, function_code, booking_date, stopped_by) values (@p0, @p1, @p2, @p3, @p4) on conflict do nothing",
						service_code, request_code, function_code, booking_date, db.responsible_code);
				else if (a_type == "O")
					db.execute("delete from booking_stop where service_code = @p0 and request_code = @p1 and function_code = @p2 and booking_date = @p3::date",
						service_code, request_code, function_code, booking_date);
				else return merit_db.status(result, -1, "Unknown type: " + a_type);
				db.commit();
			}
			return result;
		}

		// The requests of the SRF booked on the date (area_code and provider_no, when given, narrow them).
		private static c__booking_requests booked_requests(PBString user_id, PBString password, string service_code, string request_code, string function_code, string area_code, string provider_no, DateTime booking_date)
		{
			c__booking_requests result = new c__booking_requests();
			using (merit_db db = merit_db.merit())
			{
				if (!c__ws_merit_admin.srf_login(db, result, user_id, password, service_code, request_code, function_code, 0)) return result;
				db.retrieve(result.requests, "select r.request_id, " + srf_text + " as srf_name, n.name_id, trim(concat_ws(' ', n.given_names, n.surname)) as customer_name, " +
					"n.email_address as customer_email, n.telephone as customer_phone, n.mobile_no as customer_mobile, rn.name_type, la.address_id as location_id, " +
					"la.address_text as location_address, r.finalised_ind as completed_ind, r.request_datetime as received_date, r.due_datetime as due_date, " +
					"r.officer_responsible_code as officer_code, trim(concat_ws(' ', o.given_names, o.surname)) as officer_name, r.in_time_ind as intime_ind, " +
					"st.status_name as request_status, r.request_description as request_details, fa.facility_name from request r " +
					"join function_type f on f.service_code = r.service_code and f.request_code = r.request_code and f.function_code = r.function_code" + srf_names +
					first_customer + first_address("la", "<> 'C'") + " left join officer o on o.responsible_code = r.officer_responsible_code " +
					"left join status_type st on st.status_code = r.status_code left join facility fa on fa.facility_id = r.facility_id " +
					"where " + booked_where + " and (@p5 = '' or r.provider_code = @p5) order by r.request_id",
					service_code, request_code, function_code, booking_date, area_code, provider_no);
			}
			return result;
		}

		public c__booking_requests ws_get_booking_requests(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code, PBString area_code, PBString provider_no, PBDateTime booking_date)
		{
			return booked_requests(user_id, password, service_code, request_code, function_code, area_code, provider_no, booking_date);
		}

		public c__booking_requests ws_get_event_requests(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code, PBDateTime booking_date)
		{
			return booked_requests(user_id, password, service_code, request_code, function_code, "", "", booking_date);
		}

		// The SRF's event with its places left, and the bookings of it made for the customer (by surname; given name and
		// title, when given, narrow it): how many, for whom, and the day the last was made.
		public c__event_details ws_get_event_details(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code, PBString customer_surname, PBString customer_given_name, PBString customer_title)
		{
			c__event_details result = new c__event_details();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				DataRow b = booking_setup(db, service_code, request_code, function_code, "");
				if (b == null || Convert.ToString(b["booking_type"]) != "E" || b["event_date"] == DBNull.Value)
					return merit_db.status(result, -1, "No event for " + service_code + "/" + request_code + "/" + function_code);
				result.event_name = Convert.ToString(b["event_name"]);
				result.event_date = (DateTime)b["event_date"];
				result.maximum_slot = Convert.ToInt32(b["max_count"]);
				int booked = Convert.ToInt32(db.scalar("select count(*) from request r where " + booked_where, service_code, request_code, function_code, b["event_date"], ""));
				result.free_slots = Math.Max(0, result.maximum_slot - booked);
				db.retrieve(result, "select count(*) as total_attendees, max(trim(concat_ws(' ', n.pref_title, n.given_names, n.surname))) as on_behalf_of, " +
					"max(r.request_datetime) as booking_date from request r join request_name rn on rn.request_id = r.request_id join names n on n.name_id = rn.name_id " +
					"where " + booked_where + " and upper(n.surname) = upper(@p5) and (@p6 = '' or upper(n.given_names) = upper(@p6)) and (@p7 = '' or upper(n.pref_title) = upper(@p7))",
					service_code, request_code, function_code, b["event_date"], "", customer_surname, customer_given_name, customer_title);
			}
			return result;
		}

		// The SRFs with a yearly allowance (f), or the one with the codes given.
		private const string allowance_srf_sql = "select f.service_code, f.request_code, f.function_code, f.allowance_no, f.allowance_day, f.allowance_month, " +
			srf_text + " as srf_description from function_type f" + srf_names + " where f.allowance_no > 0 ";

		private static readonly string[] allowance_months = { "jan", "feb", "mar", "apr", "may", "jun", "jul", "aug", "sep", "oct", "nov", "dec" };

		// The start of the SRF's allowance year (its allowance_day and allowance_month, 0: 1 January) that holds the day.
		private static DateTime allowance_start(DataRow srf, DateTime day)
		{
			DateTime start = new DateTime(day.Year, Math.Max(1, Convert.ToInt32(srf["allowance_month"])), Math.Max(1, Convert.ToInt32(srf["allowance_day"])));
			return start > day ? start.AddYears(-1) : start;
		}

		// What the property has left of the SRF's (an allowance_srf_sql row) allowance in the allowance year that holds the
		// day, and what it used in each month of it.
		private static c__annual_allowance_history allowance_left(merit_db db, string property_no, DataRow srf, DateTime day)
		{
			c__annual_allowance_history left = new c__annual_allowance_history();
			merit_db.fill(left, srf);
			string sums = "";
			for (int m = 0; m < 12; m++) sums += ", coalesce(sum(number_used) filter (where extract(month from allowance_datetime) = " + (m + 1) + "), 0) as " + allowance_months[m] + "_cnt";
			DateTime start = allowance_start(srf, day);
			DataRow used = db.select("select coalesce(sum(number_used), 0) as used" + sums + " from annual_allowance where property_no = @p0 and service_code = @p1 " +
				"and request_code = @p2 and function_code = @p3 and allowance_datetime >= @p4 and allowance_datetime < @p5",
				property_no, srf["service_code"], srf["request_code"], srf["function_code"], start, start.AddYears(1)).Rows[0];
			merit_db.fill(left, used);
			left.available_cnt = (Convert.ToInt32(srf["allowance_no"]) - Convert.ToInt32(used["used"])).ToString();
			return left;
		}

		// Fills the result with the address and its property (property_no when given, else the address's); the message
		// why it can't, or null.
		private static string allowance_property(merit_db db, c__annual_allowance_details result, int address_id, string property_no)
		{
			if (address_id != 0 && !db.retrieve(result, "select a.address_id, a.property_no, " + address_text + " as address_details from address a where a.address_id = @p0", address_id))
				return "Unknown address: " + address_id;
			if (property_no.Trim() != "") result.property_no = property_no;
			return ((string)result.property_no).Trim() == "" ? "No property for address: " + address_id : null;
		}

		// The SRF's allowance row (allowance_srf_sql); null, with the message why, for an unknown SRF or one without an allowance.
		private static DataRow allowance_srf(merit_db db, string service_code, string request_code, string function_code, out string message)
		{
			DataTable found = db.select(allowance_srf_sql + "and f.service_code = @p0 and f.request_code = @p1 and f.function_code = @p2", service_code, request_code, function_code);
			message = found.Rows.Count > 0 ? null : c__ws_merit_admin.unknown_srf(db, service_code, request_code, function_code) ??
				"No annual allowance for " + service_code + "/" + request_code + "/" + function_code;
			return found.Rows.Count > 0 ? found.Rows[0] : null;
		}

		// How much of the SRF's allowance the property (see allowance_property) has used and has left in the allowance year
		// that holds the day, with its uses of that year (all years when all).
		private static c__annual_allowance_details allowance(PBString user_id, PBString password, int address_id, string property_no, string service_code, string request_code, string function_code, DateTime day, bool all)
		{
			c__annual_allowance_details result = new c__annual_allowance_details();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				string message = allowance_property(db, result, address_id, property_no);
				DataRow srf = message == null ? allowance_srf(db, service_code, request_code, function_code, out message) : null;
				if (message != null) return merit_db.status(result, -1, message);
				c__annual_allowance_history left = allowance_left(db, result.property_no, srf, day);
				result.available_allowance[1] = left;
				result.srf_description = left.srf_description;
				result.annual_allowance_count = Convert.ToInt32(srf["allowance_no"]);
				result.available_count = int.Parse(left.available_cnt);
				result.available_text = left.available_cnt + " of " + result.annual_allowance_count + " available";
				DateTime start = allowance_start(srf, day);
				db.retrieve(result.allowance_history, "select u.service_code, u.request_code, u.function_code, " + srf_text + " as srf_description, " +
					"to_char(u.allowance_datetime, 'YYYY-MM-DD') as allowance_date, u.number_used, u.allowance_datetime from annual_allowance u " +
					"join function_type f on f.service_code = u.service_code and f.request_code = u.request_code and f.function_code = u.function_code" + srf_names +
					" where u.property_no = @p0 and u.service_code = @p1 and u.request_code = @p2 and u.function_code = @p3 " +
					"and (@p4 or (u.allowance_datetime >= @p5 and u.allowance_datetime < @p6)) order by u.allowance_datetime",
					result.property_no, service_code, request_code, function_code, all, start, start.AddYears(1));
			}
			return result;
		}

		public c__annual_allowance_details ws_get_annual_allowance(PBString user_id, PBString password, PBLong address_id, PBString property_no, PBString service_code, PBString request_code, PBString function_code, PBString show_all)
		{
			return allowance(user_id, password, address_id, property_no, service_code, request_code, function_code, DateTime.Now, show_all == "Y");
		}

		// As ws_get_annual_allowance for the allowance year that starts in allowance_year (0: the current one).
		public c__annual_allowance_details ws_get_annual_allowance_v5(PBString user_id, PBString password, PBLong address_id, PBString property_no, PBString service_code, PBString request_code, PBString function_code, PBLong allowance_year)
		{
			return allowance(user_id, password, address_id, property_no, service_code, request_code, function_code,
				allowance_year == 0 ? DateTime.Now : new DateTime(allowance_year, 12, 31), false);
		}

		// What the address's property has left this allowance year of each SRF that has an allowance.
		public c__annual_allowance_details ws_get_annual_allowance_avail(PBString user_id, PBString password, PBLong address_id)
		{
			c__annual_allowance_details result = new c__annual_allowance_details();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				string message = allowance_property(db, result, address_id, "");
				if (message != null) return merit_db.status(result, -1, message);
				foreach (DataRow srf in db.select(allowance_srf_sql + "order by srf_description").Rows)
					result.available_allowance[result.available_allowance.GetSize() + 1] = allowance_left(db, result.property_no, srf, DateTime.Now);
			}
			return result;
		}

		// Records the property's (see allowance_property) use of the SRF's allowance on allowance_date (blank: now); refuses
		// a use past what is left of the allowance year.
		public c__ws_result ws_update_annual_allowance(PBString user_id, PBString password, PBLong address_id, PBString service_code, PBString request_code, PBString function_code, PBString property_no, PBString allowance_date, PBLong number_used, PBString type_ind)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				c__annual_allowance_details place = new c__annual_allowance_details();
				string message = allowance_property(db, place, address_id, property_no);
				DataRow srf = message == null ? allowance_srf(db, service_code, request_code, function_code, out message) : null;
				DateTime when = DateTime.Now;
				if (message == null && ((string)allowance_date).Trim() != "" && !DateTime.TryParse(allowance_date, CultureInfo.InvariantCulture, DateTimeStyles.None, out when))
					message = "Invalid allowance date: " + allowance_date;
				string left = message == null ? allowance_left(db, place.property_no, srf, when).available_cnt : "0";
				if (message == null && number_used > int.Parse(left)) message = "Annual allowance exceeded: " + left + " left, " + number_used + " asked";
				if (message != null) return merit_db.status(result, -1, message);
				db.execute("insert into annual_allowance (property_no, address_id, service_code, request_code, function_code, allowance_datetime, number_used, type_ind, responsible_code) " +
					"values (@p0, nullif(@p1, 0), @p2, @p3, @p4, @p5, @p6, @p7, @p8)", place.property_no, address_id, service_code, request_code, function_code, when, number_used, type_ind, db.responsible_code);
				db.commit();
			}
			return result;
		}
	}

	public partial class c__ws_portal
	{
		// The portal customer's booked appointments, soonest first.
		public c__appoint_list ws_get_appoint_list(PBString user_id, PBString password)
		{
			c__appoint_list result = new c__appoint_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.portal_login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				db.retrieve(result.appoint_dets, "select s.appt_datetime as appoint_datetime, coalesce(ty.code_desc, s.appt_type) as appoint_type, " +
					"coalesce(rs.code_desc, s.appt_reason) as appoint_reason, s.appt_location as appoint_location, a.appoint_guid from appointment a " +
					"join appt_slot s on s.appt_date_guid = a.appt_date_guid left join appt_code ty on ty.code_type = 'TYPE' and ty.code_code = s.appt_type " +
					"left join appt_code rs on rs.code_type = 'REASON' and rs.code_code = s.appt_reason where a.name_id = @p0 and a.status_ind = 'A' order by s.appt_datetime", db.name_id);
			}
			return result;
		}

		public c__appt_type_rsn_list ws_get_appt_type_reason(PBString user_id, PBString password)
		{
			c__appt_type_rsn_list result = new c__appt_type_rsn_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.portal_login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				db.retrieve(result.appt_reason_dets, "select code_code, code_desc from appt_code where code_type = 'REASON' order by code_desc");
				db.retrieve(result.appt_type_dets, "select code_code, code_desc from appt_code where code_type = 'TYPE' order by code_desc");
			}
			return result;
		}

		// The free appointment times from now of the reason and type, by day.
		public c__appt_date_list ws_get_appt_dates(PBString user_id, PBString password, PBString appt_reason, PBString appt_type)
		{
			c__appt_date_list result = new c__appt_date_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.portal_login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				if (db.scalar("select 1 from appt_code where code_type = 'REASON' and code_code = @p0", appt_reason) == null)
					return merit_db.status(result, -1, "Unknown appointment reason: " + appt_reason);
				if (db.scalar("select 1 from appt_code where code_type = 'TYPE' and code_code = @p0", appt_type) == null)
					return merit_db.status(result, -1, "Unknown appointment type: " + appt_type);
				c__appt_datetime_details day = null;
				foreach (DataRow s in db.select("select s.appt_date_guid, s.appt_datetime, s.appt_location from appt_slot s where s.appt_reason = @p0 and s.appt_type = @p1 " +
					"and s.appt_datetime > now() and not exists (select 1 from appointment a where a.appt_date_guid = s.appt_date_guid and a.status_ind = 'A') " +
					"order by s.appt_datetime", appt_reason, appt_type).Rows)
				{
					DateTime when = (DateTime)s["appt_datetime"];
					if (day == null || (DateTime)day.appt_date != when.Date)
					{
						day = new c__appt_datetime_details();
						day.appt_date = when.Date;
						result.appt_datetime_dets[result.appt_datetime_dets.GetSize() + 1] = day;
						if (((string)result.appt_location).Trim() == "") result.appt_location = Convert.ToString(s["appt_location"]);
					}
					// (the wrapper reads these two arrays' elements as DateTime and string)
					day.appt_time[day.appt_time.GetSize() + 1] = DateTime.MinValue.Add(when.TimeOfDay);
					day.appt_date_guid[day.appt_date_guid.GetSize() + 1] = (string)s["appt_date_guid"];
				}
			}
			return result;
		}

		// Why the appointment time can't be booked (unknown, or taken by a booked appointment), or null.
		private static string slot_refused(merit_db db, string appt_date_guid)
		{
			object taken = db.scalar("select exists (select 1 from appointment a where a.appt_date_guid = s.appt_date_guid and a.status_ind = 'A') from appt_slot s " +
				"where s.appt_date_guid = @p0", appt_date_guid);
			return taken == null ? "Unknown appointment time: " + appt_date_guid : (bool)taken ? "Appointment time taken: " + appt_date_guid : null;
		}

		// Books (mode "A") an appointment at the time appoint_date_guid, with its comment and files (names in the upload
		// folder, with their descriptions); moves ("M") the customer's appointment appoint_guid to that time; or cancels ("D") it.
		public c__ws_result ws_maint_appointments(PBString user_id, PBString password, PBString mode, c__appoint_input appoint_inp)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.portal_login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				string guid = appoint_inp.appoint_guid;
				string message = mode == "A" || mode == "M" ? slot_refused(db, appoint_inp.appoint_date_guid) : mode == "D" ? null : "Unknown mode: " + mode;
				if (message == null && mode != "A" && db.scalar("select 1 from appointment where appoint_guid = @p0 and name_id = @p1 and status_ind = 'A'", guid, db.name_id) == null)
					message = "Unknown appointment: " + guid;
				if (message != null) return merit_db.status(result, -1, message);
				if (mode == "A")
				{
					if (guid.Trim() == "") guid = Guid.NewGuid().ToString();
					db.execute("insert into appointment (appoint_guid, appt_date_guid, name_id, appoint_comment) values (@p0, @p1, @p2, @p3)", guid, appoint_inp.appoint_date_guid, db.name_id, appoint_inp.appoint_comment);
					for (int i = 1; i <= appoint_inp.appoint_attach.GetSize(); i++)
					{
						string file = (string)(PBString)appoint_inp.appoint_attach[i];
						db.execute("insert into remark (note_class, name_id, note_type, note_code, description, file_name, document_path) values ('F', @p0, 'Attachment', @p1, @p2, @p3, @p4)",
							db.name_id, guid, i <= appoint_inp.appoint_attach_desc.GetSize() ? (string)(PBString)appoint_inp.appoint_attach_desc[i] : "", file,
							Path.Combine(c__traveller.upload_folder, Path.GetFileName(file)));
					}
				}
				else if (mode == "M")
					db.execute("update appointment set appt_date_guid = @p1, appoint_comment = coalesce(nullif(@p2, ''), appoint_comment) where appoint_guid = @p0",
						guid, appoint_inp.appoint_date_guid, appoint_inp.appoint_comment);
				else db.execute("update appointment set status_ind = 'C' where appoint_guid = @p0", guid);
				db.commit();
			}
			return result;
		}
	}
}
