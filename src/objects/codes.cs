/*
 * Serves code tables and lookup lists to callers who pass a user id and password. Each ws_ method
 * opens a merit_db connection, logs in, and fills the arrays of a PowerBuilder result structure
 * from SQL queries. Most methods go through code_list, which runs one query into one array and
 * returns the result object it was given. The bundle methods ws_get_req_codes, ws_get_req_codes_1
 * and ws_get_req_codes_2 log in once and fill many arrays on one connection, sharing the query
 * constants and the helpers service_types and closure_codes. Search methods pass text as @p0
 * onward, which the queries match with ilike as a prefix or substring.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_merit_admin
	{
		/// <summary>
		/// Most code-table queries order by their name or description column, so lists come back
		/// sorted for display rather than by code.
		/// </summary>
		private const string address_types_sql = "select address_type, address_type_desc from address_type order by address_type_desc";
		private const string centres_sql = "select centre_code, centre_name from centre order by centre_name";
		/// <summary>
		/// Departments carry their division_code, so each row says which division it belongs to.
		/// </summary>
		private const string departments_sql = "select division_code, department_code, department_name from department order by department_name";
		private const string divisions_sql = "select division_code, division_name from division order by division_name";
		private const string how_received_sql = "select how_received_code, how_received_name from how_received order by how_received_name";
		/// <summary>
		/// Localities carry their postcode along with the name.
		/// </summary>
		private const string localities_sql = "select locality_code, locality_name, postcode from locality order by locality_name";
		private const string name_types_sql = "select name_type, name_type_desc, input_add from name_type order by name_type_desc";
		private const string priorities_sql = "select priority_code, priority_name from priority order by priority_name";
		/// <summary>
		/// select * returns every provider column; ws_get_provider_summary reads the same table by
		/// provider number.
		/// </summary>
		private const string providers_sql = "select * from provider order by provider_name";
		private const string req_types_sql = "select req_type_code, req_type_name from req_type order by req_type_name";
		private const string facility_types_sql = "select facility_type_code, facility_type_name from facility_type order by facility_type_name";
		/// <summary>
		/// The keyword table holds one row per keyword and SRF, which keyword_hits_sql joins on
		/// service, request and function codes, so distinct lists each keyword once.
		/// </summary>
		private const string keywords_sql = "select distinct keyword from keyword order by keyword";
		private const string quick_requests_sql = "select order_no, quick_description, service_code, request_code, function_code from quick_request order by order_no, quick_description";
		/// <summary>
		/// Internal rather than private because c__ws_merit_request.ws_get_std_letters reads it
		/// from the other class.
		/// </summary>
		internal const string std_letters_sql = "select document_title, document_path from std_letter order by document_title";
		/// <summary>
		/// The next request id is one above the highest. An empty request table gives
		/// coalesce(null, 0) + 1 = 1, and a highest id of 41 gives 42.
		/// </summary>
		private const string next_request_sql = "select coalesce(max(request_id), 0) + 1 from request";
		/// <summary>
		/// Only rows of the SETTINGS group, as name and data pairs that are handed to
		/// merit_db.fill_pairs in ws_get_req_codes and ws_get_req_codes_1.
		/// </summary>
		private const string settings_sql = "select ini_name, ini_data from merit_ini where ini_group = 'SETTINGS'";

		// Officers with their centre, division and department names and their open requests and actions.
		internal const string officers_sql = "select o.responsible_code, o.surname, o.given_names, o.telephone, o.supervisor_code, o.user_id, " +
			"o.email_address as mail_id, o.data_group as group_code, o.status_ind, o.alternate_officer as other_officer, o.terminate_ind, o.fax_no, " +
			"o.level_no, o.div_code, o.dep_code, o.mobile_no, o.location, o.officer_type, o.provider_no, o.comments, o.calendar_code, o.security_group, " +
			"o.class as class_name, c.centre_name, v.division_name as div_name, d.department_name as dep_name, " +
			"(select count(*) from request r where r.officer_responsible_code = o.responsible_code and r.finalised_ind = 'N') as request_count, " +
			"(select count(*) from action a where a.action_officer_code = o.responsible_code and a.finalised_ind = 'N') as action_count " +
			"from officer o left join centre c on c.centre_code = o.centre_code left join division v on v.division_code = o.div_code " +
			"left join department d on d.department_code = o.dep_code ";
		/// <summary>
		/// officers_sql ends in a space and has no where clause, so each variant appends its own
		/// where and order by. Current officers are status 'A' and not terminated.
		/// </summary>
		private const string current_officers_sql = officers_sql + "where o.status_ind = 'A' and o.terminate_ind = 'N' order by o.surname, o.given_names";
		/// <summary>
		/// Same filter as current officers plus adhoc_ind = 'Y', so ad hoc officers are a subset of
		/// the current ones.
		/// </summary>
		private const string adhoc_officers_sql = officers_sql + "where o.status_ind = 'A' and o.terminate_ind = 'N' and o.adhoc_ind = 'Y' order by o.surname, o.given_names";

		// Streets whose name starts with the text.
		private const string partial_streets_sql = "select street_code, street_name from street where street_name ilike @p0 || '%' order by street_name";

		// Active SRFs with what their keywords find; the condition on k.keyword is added.
		private const string keyword_hits_sql = "select k.keyword, k.service_code, k.request_code, k.function_code, s.service_name, r.request_name, f.function_name, " +
			"f.function_note as help_text, f.priority as function_priority, s.service_auto_help_notes as service_auto_help, " +
			"r.request_auto_help_notes as request_auto_help, f.function_auto_help_notes as function_auto_help, f.count_only as function_count_ind, " +
			"f.customer_notify, f.email_notify_subject, f.email_notify_message, f.sms_notify_message from keyword k " +
			"join service_type s on s.service_code = k.service_code " +
			"join request_type r on r.service_code = k.service_code and r.request_code = k.request_code " +
			"join function_type f on f.service_code = k.service_code and f.request_code = k.request_code and f.function_code = k.function_code " +
			"where s.active_ind = 'Y' and r.active_ind = 'Y' and f.active_ind = 'Y' and ";

		// A list from a code table for an officer: the rows of the query appended to the result's array.
		public static T code_list<T>(PBString user_id, PBString password, T result, PBArray list, string sql, params object[] args) where T : PBStructure
		{
			// The using block disposes the connection on every path, including the early return
			// after a failed login.
			using (merit_db db = merit_db.merit())
			{
				// After a failed login nothing is retrieved, the list stays empty, and the result
				// carries status -1 with merit_db.invalid_login.
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// The args give the values of @p0, @p1 and so on in the SQL, in the order the
				// callers pass them. Callers without parameters pass none.
				db.retrieve(list, sql, args);
			}
			// Returns the same object the caller passed in, so a caller can ignore the return and
			// read that object afterwards, as ws_get_specific_officer does.
			return result;
		}

		public c__address_types_list ws_get_address_types(PBString user_id, PBString password)
		{
			c__address_types_list result = new c__address_types_list();
			return code_list(user_id, password, result, result.address_types_det, address_types_sql);
		}

		public c__centre_list ws_get_centres(PBString user_id, PBString password)
		{
			c__centre_list result = new c__centre_list();
			return code_list(user_id, password, result, result.centre_det, centres_sql);
		}

		public c__department_list ws_get_departments(PBString user_id, PBString password)
		{
			c__department_list result = new c__department_list();
			return code_list(user_id, password, result, result.department_det, departments_sql);
		}

		public c__division_list ws_get_division(PBString user_id, PBString password)
		{
			c__division_list result = new c__division_list();
			return code_list(user_id, password, result, result.division_det, divisions_sql);
		}

		public c__how_received_list ws_get_how_received(PBString user_id, PBString password)
		{
			c__how_received_list result = new c__how_received_list();
			return code_list(user_id, password, result, result.how_received_det, how_received_sql);
		}

		public c__locality_list ws_get_localities(PBString user_id, PBString password)
		{
			c__locality_list result = new c__locality_list();
			return code_list(user_id, password, result, result.locality_det, localities_sql);
		}

		public c__name_types_list ws_get_name_types(PBString user_id, PBString password)
		{
			c__name_types_list result = new c__name_types_list();
			return code_list(user_id, password, result, result.name_types_det, name_types_sql);
		}

		public c__officers_list ws_get_officers(PBString user_id, PBString password)
		{
			c__officers_list result = new c__officers_list();
			return code_list(user_id, password, result, result.merit_officer_details, current_officers_sql);
		}

		public c__priority_list ws_get_priority(PBString user_id, PBString password)
		{
			c__priority_list result = new c__priority_list();
			return code_list(user_id, password, result, result.priority_det, priorities_sql);
		}

		public c__provider_list ws_get_providers(PBString user_id, PBString password)
		{
			c__provider_list result = new c__provider_list();
			return code_list(user_id, password, result, result.provider_det, providers_sql);
		}

		// The steps of every SRF's workflow, with the action's priority and format and the function's due-time rules.
		public c__request_profile_list ws_get_request_profile(PBString user_id, PBString password)
		{
			c__request_profile_list result = new c__request_profile_list();
			// A workflow step's own response_days and response_hrs win over the action's when they
			// are not null. A step with null days whose action has 3 gives 3, and a step with 1
			// gives 1. Minutes and the weekend and holiday rules come only from the function. Rows
			// are ordered by SRF, then position_no, so each workflow's steps are in sequence.
			// Renamed columns such as prompt_for_time as promt_for_time should keep their names as
			// they stand.
			return code_list(user_id, password, result, result.request_profile_det, "select w.service_code, w.request_code, w.function_code, w.position_no, " +
				"w.assign_code, w.officer as responsible_code, w.notify_officer as mail_notify, w.notify_customer as notify_client, w.prompt_for_time as promt_for_time, a.priority_code, " +
				"coalesce(w.response_days, a.response_days) as response_days, coalesce(w.response_hrs, a.response_hrs) as response_hrs, f.response_mins, " +
				"f.include_sat, f.include_sun, f.include_holiday as include_holidays, f.include_sholiday as include_sholidays, f.weekend_ind, " +
				"w.after_position_no as after_pos_no, a.action_format, f.cal_code from workflow w " +
				"join action_required a on a.service_code = w.service_code and a.request_code = w.request_code and a.function_code = w.function_code and a.assign_code = w.assign_code " +
				"join function_type f on f.service_code = w.service_code and f.request_code = w.request_code and f.function_code = w.function_code " +
				"order by w.service_code, w.request_code, w.function_code, w.position_no");
		}

		public c__status_types_list ws_get_status_types(PBString user_id, PBString password)
		{
			c__status_types_list result = new c__status_types_list();
			return code_list(user_id, password, result, result.status_types_det, "select * from status_type order by status_name");
		}

		public c__street_segment_list ws_get_street_segment(PBString user_id, PBString password)
		{
			c__street_segment_list result = new c__street_segment_list();
			// The inner join returns only segments whose street exists. The list is ordered by
			// street name, not by street code.
			return code_list(user_id, password, result, result.street_segment_det, "select g.* from street_segment g join street s on s.street_code = g.street_code " +
				"order by s.street_name, g.type_code, g.locality_code, g.street_id");
		}

		public c__street_types_list ws_get_street_types(PBString user_id, PBString password)
		{
			c__street_types_list result = new c__street_types_list();
			return code_list(user_id, password, result, result.street_type_det, "select street_type_code, street_type_name from street_type order by street_type_name");
		}

		public c__street_list ws_get_streets(PBString user_id, PBString password)
		{
			c__street_list result = new c__street_list();
			return code_list(user_id, password, result, result.street_det, "select street_code, street_name from street order by street_name");
		}

		public c__officers_list ws_get_specific_officer(PBString user_id, PBString password, PBString responsible_code)
		{
			c__officers_list result = new c__officers_list();
			// The return value is not used because result is the same object. The where clause
			// attaches to officers_sql, which ends in a space.
			code_list(user_id, password, result, result.merit_officer_details, officers_sql + "where o.responsible_code = @p0", responsible_code);
			// A good login that finds no row becomes status -1 with 'Unknown officer: ' and the
			// code. ws_status 0 is tested first, so a failed login keeps its own message.
			if (result.ws_status == 0 && result.merit_officer_details.GetSize() == 0) return merit_db.status(result, -1, "Unknown officer: " + responsible_code);
			return result;
		}

		public c__facility_list ws_get_facility_list(PBString user_id, PBString password)
		{
			// Empty name and type mean every active facility: ilike '' || '%' matches any name,
			// and @p1 = '' skips the type test.
			return facilities(user_id, password, "", "");
		}

		public c__keyword_list ws_get_keyword_list(PBString user_id, PBString password)
		{
			c__keyword_list result = new c__keyword_list();
			return code_list(user_id, password, result, result.keyword_det, keywords_sql);
		}

		// The SRFs with that keyword.
		public c__keyword_result_list ws_get_keyword_hits(PBString user_id, PBString password, PBString keyword)
		{
			// Exact match that ignores case. 'graffiti' finds a keyword stored as 'GRAFFITI' but
			// not 'graffiti removal'.
			return keyword_hits(user_id, password, keyword, "upper(k.keyword) = upper(@p0)");
		}

		public c__street_list ws_get_partial_street(PBString user_id, PBString password, PBString partial_street)
		{
			c__street_list result = new c__street_list();
			// The text is a case-insensitive prefix, so 'mai' finds 'Main' and 'Maitland'. An
			// empty text lists every street.
			return code_list(user_id, password, result, result.street_det, partial_streets_sql, partial_street);
		}

		// Localities whose name starts with the text; when a street is given, only those with a segment of that street
		// (of that type code, and whose ranges hold the house number, when given).
		public c__locality_list ws_get_partial_locality(PBString user_id, PBString password, PBString house, PBString street, PBString street_type, PBString partial_locality)
		{
			c__locality_list result = new c__locality_list();
			// The house number is the leading digits after optional spaces, so ' 12A' gives 12.
			// 'Lot 5' or an empty text has no match and gives 0. Too many digits for an int make
			// int.Parse throw before any login.
			Match house_no = Regex.Match(house, "^\\s*(\\d+)");
			// The arguments are @p0 locality text, @p1 street, @p2 type and @p3 house. A house of
			// 0 skips the range test. 12 is even, so it must lie between range_even_low and
			// range_even_high, while 7 uses the odd range. Street names compare whole and ignore
			// case, as does the type code.
			return code_list(user_id, password, result, result.locality_det, "select l.locality_code, l.locality_name, l.postcode from locality l " +
				"where l.locality_name ilike @p0 || '%' and (@p1 = '' or exists (select 1 from street_segment g join street s on s.street_code = g.street_code " +
				"where g.locality_code = l.locality_code and upper(s.street_name) = upper(@p1) and (@p2 = '' or upper(g.type_code) = upper(@p2)) " +
				"and (@p3 = 0 or (@p3 % 2 = 1 and @p3 between g.range_odd_low and g.range_odd_high) or (@p3 % 2 = 0 and @p3 between g.range_even_low and g.range_even_high)))) " +
				"order by l.locality_name", partial_locality, street, street_type, house_no.Success ? int.Parse(house_no.Groups[1].Value) : 0);
		}

		// Street types whose name or code starts with the text; when a street is given, only the types it has.
		public c__street_types_list ws_get_partial_street_type(PBString user_id, PBString password, PBString street, PBString partial_type)
		{
			c__street_types_list result = new c__street_types_list();
			// The text matches as a prefix of either the type name or the type code. The street
			// filter compares segment type codes exactly but street names ignoring case.
			return code_list(user_id, password, result, result.street_type_det, "select t.street_type_code, t.street_type_name from street_type t " +
				"where (t.street_type_name ilike @p0 || '%' or t.street_type_code ilike @p0 || '%') and (@p1 = '' or exists (select 1 from street_segment g " +
				"join street s on s.street_code = g.street_code where g.type_code = t.street_type_code and upper(s.street_name) = upper(@p1))) " +
				"order by t.street_type_name", partial_type, street);
		}

		public c__facility_type_list ws_get_facility_types(PBString user_id, PBString password)
		{
			c__facility_type_list result = new c__facility_type_list();
			return code_list(user_id, password, result, result.facility_type_det, facility_types_sql);
		}

		public c__facility_list ws_get_partial_facility(PBString user_id, PBString password, PBString facility, PBString facility_type)
		{
			// Same call as ws_get_facility_list_v5. An empty facility_type leaves the type
			// unfiltered.
			return facilities(user_id, password, facility, facility_type);
		}

		public c__req_type_list ws_get_req_types(PBString user_id, PBString password)
		{
			c__req_type_list result = new c__req_type_list();
			return code_list(user_id, password, result, result.req_type_dets, req_types_sql);
		}

		public c__window_types_list ws_get_window_types(PBString user_id, PBString password)
		{
			c__window_types_list result = new c__window_types_list();
			return code_list(user_id, password, result, result.window_types_dets, "select window_type, description from window_type order by description");
		}

		public c__officers_list ws_get_adhoc_officers(PBString user_id, PBString password)
		{
			c__officers_list result = new c__officers_list();
			return code_list(user_id, password, result, result.merit_officer_details, adhoc_officers_sql);
		}

		public c__closure_codes_list ws_get_quick_request_list(PBString user_id, PBString password)
		{
			c__closure_codes_list result = new c__closure_codes_list();
			// Fills closure_code_dets with the quick_request rows, ordered by order_no and then
			// description.
			return code_list(user_id, password, result, result.closure_code_dets, quick_requests_sql);
		}

		public c__facility_list ws_get_facility_list_v5(PBString user_id, PBString password, PBString facility, PBString facility_type)
		{
			return facilities(user_id, password, facility, facility_type);
		}

		public c__other_stats_list ws_get_closure_codes(PBString user_id, PBString password)
		{
			c__other_stats_list result = new c__other_stats_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// Uses closure_codes rather than code_list because each code needs a further query
				// for its SRFs on the same connection.
				closure_codes(db, result.other_stats_dets);
			}
			return result;
		}

		public c__provider_list ws_get_provider_summary(PBString user_id, PBString password, PBString provider_no)
		{
			c__provider_list result = new c__provider_list();
			code_list(user_id, password, result, result.provider_det, "select * from provider where provider_no = @p0", provider_no);
			// As with officers, a good login that finds no row gives -1 with 'Unknown provider: '
			// and the number.
			if (result.ws_status == 0 && result.provider_det.GetSize() == 0) return merit_db.status(result, -1, "Unknown provider: " + provider_no);
			return result;
		}

		// The SRFs with a keyword that holds the text.
		public c__keyword_result_list ws_get_search_hits(PBString user_id, PBString password, PBString keyword)
		{
			// Substring match that ignores case, so 'raff' finds 'graffiti'. As in any like
			// pattern, a % or _ typed in the text acts as a wildcard.
			return keyword_hits(user_id, password, keyword, "k.keyword ilike '%' || @p0 || '%'");
		}

		public c__request_codes ws_get_req_codes(PBString user_id, PBString password)
		{
			c__request_codes result = new c__request_codes();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// One login serves every list. No query reads another's output; each writes its
				// own array.
				merit_db.fill_pairs(result, db.select(settings_sql));
				db.retrieve(result.keyword_dets, keywords_sql);
				closure_codes(db, result.other_stats_dets);
				db.retrieve(result.priority_det, priorities_sql);
				db.retrieve(result.facility_type_det, facility_types_sql);
				db.retrieve(result.merit_officer_details, current_officers_sql);
				db.retrieve(result.adhoc_officer_details, adhoc_officers_sql);
				db.retrieve(result.division_det, divisions_sql);
				db.retrieve(result.department_det, departments_sql);
				db.retrieve(result.how_received_det, how_received_sql);
				db.retrieve(result.centre_det, centres_sql);
				db.retrieve(result.name_types_det, name_types_sql);
				db.retrieve(result.provider_det, providers_sql);
				db.retrieve(result.locality_det, localities_sql);
				db.retrieve(result.req_type_dets, req_types_sql);
				db.retrieve(result.address_types_det, address_types_sql);
				db.retrieve(result.link_det, "select link_name, link_data_type from backend_link order by link_name");
				// An empty role gives every active service.
				service_types(db, result.service_types_det, "");
				db.retrieve(result.list, std_letters_sql);
				db.retrieve(result.closure_code_dets, quick_requests_sql);
				// An aggregate with no group by always yields exactly one row, and the coalesce
				// keeps it from being null.
				result.next_request_id = Convert.ToInt32(db.scalar(next_request_sql));
			}
			return result;
		}

		public c__request_codes_1 ws_get_req_codes_1(PBString user_id, PBString password)
		{
			c__request_codes_1 result = new c__request_codes_1();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// A smaller bundle: settings, closure codes and a subset of the lists, plus the
				// next request id.
				merit_db.fill_pairs(result, db.select(settings_sql));
				closure_codes(db, result.other_stats_dets);
				db.retrieve(result.priority_det, priorities_sql);
				db.retrieve(result.name_types_det, name_types_sql);
				db.retrieve(result.provider_det, providers_sql);
				db.retrieve(result.locality_det, localities_sql);
				db.retrieve(result.req_type_dets, req_types_sql);
				db.retrieve(result.address_types_det, address_types_sql);
				db.retrieve(result.closure_code_dets, quick_requests_sql);
				result.next_request_id = Convert.ToInt32(db.scalar(next_request_sql));
			}
			return result;
		}

		// The services are those the role may use when a role is given; the streets those that start with the text.
		public c__request_codes_2 ws_get_req_codes_2(PBString user_id, PBString password, PBString role, PBString partial_street)
		{
			c__request_codes_2 result = new c__request_codes_2();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// The role is checked before any list is read. A non-empty role with no row in
				// role returns -1 with 'Unknown role: ' and the role. An empty role skips the
				// check.
				if ((string)role != "" && db.scalar("select role_code from role where role_code = @p0", role) == null) return merit_db.status(result, -1, "Unknown role: " + role);
				db.retrieve(result.keyword_dets, keywords_sql);
				db.retrieve(result.facility_type_det, facility_types_sql);
				service_types(db, result.service_types_det, role);
				// The same prefix query as ws_get_partial_street, so an empty text fills every
				// street.
				db.retrieve(result.street_det, partial_streets_sql, partial_street);
			}
			return result;
		}

		// The active services, only those with an SRF of the role when a role is given.
		private static void service_types(merit_db db, PBArray list, string role)
		{
			// @p0 = '' turns the role filter off. Otherwise a service is kept only if role_srf
			// links it to that role code. Inactive services are left out either way.
			db.retrieve(list, "select service_code, service_name, service_note, active_ind, service_auto_help_notes from service_type where active_ind = 'Y' " +
				"and (@p0 = '' or service_code in (select service_code from role_srf where role_code = @p0)) order by service_name", role);
		}

		// The closure codes, each with the SRFs it counts.
		private static void closure_codes(merit_db db, PBArray list)
		{
			// Fills the codes first, then walks them from 1 to GetSize, since PowerBuilder arrays
			// start at 1. Each code gets one query into its own closure_code_dets, so ten codes
			// mean eleven queries.
			db.retrieve(list, "select other_stats_code, other_stats_desc from closure_code order by other_stats_desc");
			for (int i = 1; i <= list.GetSize(); i++)
			{
				// The cast requires the list to hold c__other_stats_details, which is why callers
				// pass their other_stats_dets arrays.
				c__other_stats_details code = (c__other_stats_details)list[i];
				db.retrieve(code.closure_code_dets, "select order_no, quick_description, service_code, request_code, function_code from closure_code_srf " +
					"where other_stats_code = @p0 order by order_no, quick_description", code.other_stats_code);
			}
		}

		// Active facilities whose name starts with the text, of that type when one is given, with their address and officer.
		private static c__facility_list facilities(PBString user_id, PBString password, PBString facility, PBString facility_type)
		{
			c__facility_list result = new c__facility_list();
			// The left joins keep facilities with no address or officer, leaving those columns
			// null. concat_ws skips nulls, so given names 'Ann' with a null surname give 'Ann'.
			// concat treats null as empty, so house 12 with suffix 'A' gives '12A', and with no
			// suffix gives '12'.
			return code_list(user_id, password, result, result.facility_det, "select f.facility_id, f.address_id, f.facility_name, f.facility_type, " +
				"f.officer as officer_code, concat_ws(' ', o.given_names, o.surname) as officer_name, f.facility_desc as facility_description, f.facility_no, " +
				"concat(a.house_number, a.house_suffix) as full_house_no, a.street_name, a.street_type, a.locality as locality_name, a.postcode " +
				"from facility f left join address a on a.address_id = f.address_id left join officer o on o.responsible_code = f.officer " +
				"where f.active_ind = 'Y' and f.facility_name ilike @p0 || '%' and (@p1 = '' or f.facility_type = @p1) order by f.facility_name", facility, facility_type);
		}

		private static c__keyword_result_list keyword_hits(PBString user_id, PBString password, PBString keyword, string condition)
		{
			c__keyword_result_list result = new c__keyword_result_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// Login is checked before the keyword, so bad credentials report invalid_login
				// even with an empty keyword. A keyword of only spaces counts as empty.
				if (((string)keyword).Trim() == "") return merit_db.status(result, -1, "A keyword is required");
				// The condition goes after the trailing 'and ' of keyword_hits_sql and before the
				// order by, and it must refer to the keyword as @p0.
				db.retrieve(result.keyword_result, keyword_hits_sql + condition + " order by s.service_name, r.request_name, f.function_name", keyword);
			}
			return result;
		}
	}

	public partial class c__ws_merit_request
	{
		public c__udf_ddlb_list ws_get_udf_ddlb_dets(PBString user_id, PBString password, PBString look_type)
		{
			c__udf_ddlb_list result = new c__udf_ddlb_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// Kept as System.String: the generated udf_ddlb_list.FromPB casts each element to it.
				foreach (DataRow row in db.select("select coalesce(ddlb_desc, ddlb_code) from udf_ddlb where udf_looktype = @p0 order by 1", look_type).Rows)
					result.udf_ddlb_det[result.udf_ddlb_det.GetSize() + 1] = (string)row[0];
			}
			return result;
		}

		public c__std_letters_list ws_get_std_letters(PBString user_id, PBString password)
		{
			c__std_letters_list result = new c__std_letters_list();
			// Reuses the admin class's public code_list and internal std_letters_sql, so both
			// classes read letters the same way.
			return c__ws_merit_admin.code_list(user_id, password, result, result.list, c__ws_merit_admin.std_letters_sql);
		}
	}
}
