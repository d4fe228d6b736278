/*
 * Serves officers' look-ups of names, addresses and facilities, together with their requests and
 * notes, mostly from MERIT and for some calls from the property system's database. Searches and
 * lists turn the given fields of an input structure into SQL conditions: search_conditions walks a
 * criteria table of field and condition pairs and numbers the parameters in one shared argument
 * list. Name and address lists append request_columns and request_joins, so each row also carries
 * one linked request. Summary methods fill the result structure first, then its nested arrays
 * through helpers such as name_addresses, latest_requests and remark_notes, all on the one open
 * connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_traveller
	{
		// An address of the table with that alias as one line of text; MERIT's address and the property system's property
		// share these columns.
		internal static string address_line(string alias)
		{
			// Example: house_number '12', suffix 'A', street 'High', type 'St' and locality 'Kew'
			// give '12A High St Kew'. A null suffix counts as empty, while a null house_number
			// makes the || part null, and concat_ws then drops it.
			return "concat_ws(' ', " + alias + ".house_number || coalesce(" + alias + ".house_suffix, ''), " + alias + ".street_name, " +
				alias + ".street_type, " + alias + ".locality)";
		}

		// The address given by its parts (@p0 house number, @p1 suffix, @p2 street name, @p3 street type, @p4 locality; blank
		// parts other than the street are not compared), in MERIT's address or the property system's property.
		private const string address_parts = "(@p0 = '' or house_number = @p0) and (@p1 = '' or house_suffix ilike @p1) and street_name ilike @p2 " +
			"and (@p3 = '' or street_type ilike @p3) and (@p4 = '' or locality ilike @p4)";

		// MERIT's address columns but its id and type, named as the fields of address_details, address_summary and facility_details.
		private const string address_columns = "a.house_number, a.house_suffix, a.street_name, a.street_type, a.locality, a.postcode, a.property_no, " +
			"a.gis_x_coord, a.gis_y_coord, a.address_ctr, a.melway_map, a.melway_ref, a.address_desc, a.confidential, a.area_group, a.municipality, " +
			"a.road_type, a.road_responsibility, a.street_id";

		// A request's columns, named as the fields of request_details, request_header and the name and address lists, and
		// the tables they come from (left joins, so that a list keeps its names and addresses without requests).
		private static readonly string request_columns = "r.request_id, r.service_code, r.request_code, r.function_code, s.service_name, " +
			"t.request_name, f.function_name, s.service_name || ' - ' || t.request_name || ' - ' || f.function_name as srf_name, r.request_type_code, " +
			"r.request_datetime, r.request_datetime as received_date, r.request_datetime::date as request_date, r.request_datetime::time as request_time, " +
			"r.due_datetime, r.due_datetime as due_date, r.due_datetime::time as due_time, " +
			"r.status_datetime, r.status_datetime::date as status_date, r.status_datetime::time as status_time, " +
			"r.status_code, st.status_name as status, st.status_name, st.status_name as request_status, r.outcome_code, r.refer_no, " +
			"r.finalised_ind, r.finalised_ind as completed_ind, r.finalised_ind as finalised, r.count_only, r.escalated_ind, r.escalated_ind as escalated, " +
			"r.in_time_ind, r.in_time_ind as intime_ind, r.in_time_ind as intime, r.priority_code, p.priority_name as priority, " +
			"r.division_code, dv.division_name, r.department_code, dp.department_name, r.provider_code, pv.provider_name, " +
			"r.centre_code, c.centre_name, r.how_received_code, h.how_received_name, r.officer_responsible_code, r.officer_responsible_code as officer_code, " +
			"concat_ws(' ', o.given_names, o.surname) as officer_responsible_name, concat_ws(' ', o.given_names, o.surname) as officer_name, " +
			"r.input_by_code, concat_ws(' ', i.given_names, i.surname) as input_by_name, r.request_description, r.request_description as request_details, " +
			"r.request_instruction, r.notify_customer_ind, r.facility_id, fa.facility_name, " +
			"(select " + address_line("la") + " from request_address x join address la on la.address_id = x.address_id " +
			"where x.request_id = r.request_id and coalesce(x.address_type, '') <> 'C' order by x.address_id limit 1) as location_address";

		/// <summary>
		/// Begins with a space so it can follow "from request r" or another join directly. Its
		/// aliases are the ones request_columns uses, and every lookup is a left join, so a request
		/// keeps its row when a code matches nothing.
		/// </summary>
		private const string request_joins = " left join service_type s on s.service_code = r.service_code " +
			"left join request_type t on t.service_code = r.service_code and t.request_code = r.request_code " +
			"left join function_type f on f.service_code = r.service_code and f.request_code = r.request_code and f.function_code = r.function_code " +
			"left join status_type st on st.status_code = r.status_code left join priority p on p.priority_code = r.priority_code " +
			"left join division dv on dv.division_code = r.division_code left join department dp on dp.department_code = r.department_code " +
			"left join provider pv on pv.provider_no = r.provider_code left join centre c on c.centre_code = r.centre_code " +
			"left join how_received h on h.how_received_code = r.how_received_code left join officer o on o.responsible_code = r.officer_responsible_code " +
			"left join officer i on i.responsible_code = r.input_by_code left join facility fa on fa.facility_id = r.facility_id";

		/// <summary>
		/// Callers append their own where clause, so the text ends with a join and no condition;
		/// officer_name is empty-joined when the facility's officer is not found.
		/// </summary>
		private static readonly string facility_sql = "select f.*, " + address_columns + ", a.address_type, concat_ws(' ', o.given_names, o.surname) as officer_name " +
			"from facility f left join address a on a.address_id = f.address_id left join officer o on o.responsible_code = f.officer";

		// Criteria: pairs of an input field and the condition it sets when given, @ standing for its value. Name look-ups
		// take the fields as they are, searches and lists as the start of the value.
		private static readonly string[] name_lookup_criteria = { "surname", "surname ilike @", "given_names", "given_names ilike @",
			"telephone", "@ in (telephone, work_phone, mobile_no)", "email_address", "email_address ilike @" };

		/// <summary>
		/// The same fields as the look-up, each matched as a prefix: surname 'smi' finds 'Smith'
		/// regardless of case. Phone numbers use like, which is case-sensitive.
		/// </summary>
		private static readonly string[] name_search_criteria = { "surname", "surname ilike @ || '%'", "given_names", "given_names ilike @ || '%'",
			"telephone", "(telephone like @ || '%' or work_phone like @ || '%' or mobile_no like @ || '%')", "email_address", "email_address ilike @ || '%'" };

		/// <summary>
		/// Keyed by the fields of the name list input. The officer_code condition uses alias r, so
		/// this table fits only queries that join request as r.
		/// </summary>
		private static readonly string[] name_list_criteria = { "surname", "n.surname ilike @ || '%'", "given_name", "n.given_names ilike @ || '%'",
			"company", "n.company_name ilike @ || '%'", "email", "n.email_address ilike @ || '%'", "name_type", "n.name_type = @",
			"phone_no", "n.telephone like @ || '%'", "work_no", "n.work_phone like @ || '%'", "mobile_no", "n.mobile_no like @ || '%'",
			"officer_code", "r.officer_responsible_code = @" };

		/// <summary>
		/// Numbers, suffix, type and coordinates must match exactly, while the description may hold
		/// the value anywhere.
		/// </summary>
		private static readonly string[] address_list_criteria = { "street_number", "a.house_number = @", "street_suffix", "a.house_suffix ilike @",
			"street_name", "a.street_name ilike @ || '%'", "street_type", "a.street_type ilike @", "locality", "a.locality ilike @ || '%'",
			"property_no", "a.property_no = @", "road_resp", "a.road_responsibility ilike @ || '%'", "addr_desc", "a.address_desc ilike '%' || @ || '%'",
			"x_coord", "a.gis_x_coord = @", "y_coord", "a.gis_y_coord = @" };

		/// <summary>
		/// full_address matches the value anywhere in the one-line address that address_line
		/// builds, so 'High St' finds '12A High St Kew'.
		/// </summary>
		private static readonly string[] address_search_criteria = { "house_number", "a.house_number = @",
			"full_address", address_line("a") + " ilike '%' || @ || '%'", "street_name", "a.street_name ilike @ || '%'", "street_type", "a.street_type ilike @",
			"locality", "a.locality ilike @ || '%'", "postcode", "a.postcode = @", "property_number", "a.property_no = @", "area_group", "a.area_group = @" };

		// The request criteria that the name and address lists share.
		private static readonly string[] request_criteria = { "request_id", "r.request_id = @", "priority_code", "r.priority_code = @",
			"status_code", "r.status_code = @", "division_code", "r.division_code = @", "department_code", "r.department_code = @",
			"provider", "r.provider_code = @", "service_code", "r.service_code = @", "request_code", "r.request_code = @", "function_code", "r.function_code = @",
			"request_date_from", "r.request_datetime >= @", "request_date_to", "r.request_datetime < @ + interval '1 day'",
			"due_date_from", "r.due_datetime >= @", "due_date_to", "r.due_datetime < @ + interval '1 day'",
			"status_date_from", "r.status_datetime >= @", "status_date_to", "r.status_datetime < @ + interval '1 day'" };

		// The conditions (" and ...") of the criteria whose field the input gives (a string not blank, a number not 0, a date
		// not DateTime.MinValue); their values are added to the arguments.
		private static string search_conditions(PBStructure input, string[] criteria, List<object> args)
		{
			// Conditions are added in criteria order; with nothing given the answer is "", which
			// callers use to tell that no field was set.
			string where = "";
			for (int i = 0; i < criteria.Length; i += 2)
			{
				// The field is read by reflection, so every criteria name must be a field of the
				// input's type, spelled exactly.
				object value = input.GetType().GetField(criteria[i]).GetValue(input);
				// Strings are trimmed, so a field of spaces counts as blank and the query gets the
				// trimmed value.
				if (value is PBString) value = ((string)(PBString)value).Trim();
				if ("".Equals(value) || value is PBLong && (int)(PBLong)value == 0 || value is PBDate && (DateTime)(PBDate)value == DateTime.MinValue) continue;
				// The placeholder is the argument's index, so calls that share args never reuse a
				// number. Surname 'Smi' followed by request_id 42 gives " and n.surname ilike @p0
				// || '%'" and " and r.request_id = @p1". Every @ in one condition becomes the same
				// parameter, so the phone search tests one value against three columns.
				args.Add(value);
				where += " and " + criteria[i + 1].Replace("@", "@p" + (args.Count - 1));
			}
			return where;
		}

		// A message for the first of a list input's date ranges (request, due, status date) given the wrong way round, or null.
		private static string wrong_date_range(PBStructure input)
		{
			// The input's type must have _from and _to date fields for all three ranges. A range
			// with either end unset is not checked, and equal ends pass, since request_criteria
			// makes the to date inclusive by adding a day.
			foreach (string range in new string[] { "request_date", "due_date", "status_date" })
			{
				DateTime from = (PBDate)input.GetType().GetField(range + "_from").GetValue(input);
				DateTime to = (PBDate)input.GetType().GetField(range + "_to").GetValue(input);
				if (from != DateTime.MinValue && to != DateTime.MinValue && from > to) return "The " + range.Replace("_", " ") + " range is the wrong way round";
			}
			return null;
		}

		// The latest of the requests whose ids the query picks (argument @p0 the id), at most max_req (all when 0), into the
		// array; answers how many it picks in all.
		private static int latest_requests(merit_db db, PBArray target, string request_ids, int id, int max_req)
		{
			// request_ids is a subquery whose @p0 is the id, so it serves both the list and the
			// count. A name with 30 requests and max_req 5 gets the 5 newest and the answer 30. A
			// max_req of 0 or less becomes int.MaxValue, which in effect sets no limit.
			db.retrieve(target, "select " + request_columns + " from request r" + request_joins + " where r.request_id in (" + request_ids + ") " +
				"order by r.request_datetime desc, r.request_id desc limit @p1", id, max_req > 0 ? max_req : int.MaxValue);
			// Counting over the subquery rather than the retrieved rows gives the full total; for
			// a union query, ids found by both parts are counted once.
			return Convert.ToInt32(db.scalar("select count(*) from (" + request_ids + ") q", id));
		}

		// The notes kept on a name or an address (key "name_id" or "address_id"), latest first; answers how many.
		private static int remark_notes(merit_db db, PBArray target, string key, int id)
		{
			// key goes into the SQL text as a column name. Only active notes of class 'N' are
			// read, and the answer is the number of rows retrieved.
			return db.retrieve(target, "select note_id, request_id, action_id, note_type, note_code, note_datetime, officer, comment as notes, description, " +
				"address_id, from_date, to_date, active_ind, in_out from remark where note_class = 'N' and active_ind = 'Y' and " + key + " = @p0 order by note_datetime desc, note_id desc", id);
		}

		/// <summary>
		/// The link's own address_type wins over the address's when it is set, so one address can
		/// show a different type for each name.
		/// </summary>
		private static void name_addresses(merit_db db, PBArray target, int name_id)
		{
			db.retrieve(target, "select a.address_id, " + address_columns + ", coalesce(na.address_type, a.address_type) as address_type " +
				"from name_address na join address a on a.address_id = na.address_id where na.name_id = @p0 order by a.address_id", name_id);
		}

		// The address with its names, into the structure; false when there is no such address.
		private static bool load_address(merit_db db, c__address_summary result, int address_id)
		{
			// The summary's own fields are filled from the address row; its names are read only
			// when that row exists.
			if (!db.retrieve(result, "select * from address where address_id = @p0", address_id)) return false;
			db.retrieve(result.name_dets, "select n.* from name_address na join names n on n.name_id = na.name_id where na.address_id = @p0 " +
				"order by n.surname, n.given_names, n.name_id", address_id);
			return true;
		}

		// Checks the officer's login, for the methods that read only the property system.
		private static bool officer_login(PBString user_id, PBString password)
		{
			// Opens a MERIT connection only for the check and closes it, so the property system
			// connection that follows is a separate one.
			using (merit_db db = merit_db.merit()) return db.login(user_id, password);
		}

		/// <summary>
		/// Fills the name, then its addresses, then every request linked to it (max_req 0), newest
		/// first.
		/// </summary>
		public c__name_details ws_get_name_details(PBString user_id, PBString password, PBLong name_id)
		{
			c__name_details result = new c__name_details();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				if (!db.retrieve(result, "select * from names where name_id = @p0", name_id)) return merit_db.status(result, -1, "Unknown name: " + name_id);
				name_addresses(db, result.address_det, name_id);
				latest_requests(db, result.req_dets, "select request_id from request_name where name_id = @p0", name_id, 0);
			}
			return result;
		}

		// A record of the property system (search_type "NAME" by name_ctr, "ADDRESS" by address_ctr) as field names and values.
		public c__external_data_details ws_get_external_data(PBString user_id, PBString password, PBString search_type, PBString search_id)
		{
			c__external_data_details result = new c__external_data_details();
			if (!officer_login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
			// Upper-casing lets "name" or "Address" select the same record.
			string type = ((string)search_type).ToUpper();
			// record holds the table and key column that the query completes with "::text = @p0".
			// For "NAME" this reads "select * from prop_name where name_ctr::text = @p0", so the
			// id is compared as text.
			string record = type == "NAME" ? "prop_name where name_ctr" : type == "ADDRESS" ? "property where address_ctr" : null;
			if (record == null) return merit_db.status(result, -1, "Unknown search type: " + search_type);
			using (merit_db db = merit_db.propsys())
			{
				DataTable rows = db.select("select * from " + record + "::text = @p0", search_id);
				if (rows.Rows.Count == 0) return merit_db.status(result, -1, "Unknown external " + type.ToLower() + ": " + search_id);
				// Only the first row is returned, as one field_name and data_value pair per
				// column. Both arrays are appended at GetSize()+1 so they stay in step, and values
				// are turned into text with the invariant culture so they do not follow the
				// server's locale.
				foreach (DataColumn column in rows.Columns)
				{
					result.field_name[result.field_name.GetSize() + 1] = (PBString)column.ColumnName;
					result.data_value[result.data_value.GetSize() + 1] = (PBString)Convert.ToString(rows.Rows[0][column], CultureInfo.InvariantCulture);
				}
			}
			return result;
		}

		// A name of the property system (by name_ctr) with the addresses of its properties.
		public c__name_details ws_get_external_name(PBString user_id, PBString password, PBString external_id)
		{
			c__name_details result = new c__name_details();
			if (!officer_login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
			using (merit_db db = merit_db.propsys())
			{
				// The name row fills the result's own fields, and its properties fill address_det
				// in order_no order.
				if (!db.retrieve(result, "select * from prop_name where name_ctr::text = @p0", external_id)) return merit_db.status(result, -1, "Unknown external name: " + external_id);
				db.retrieve(result.address_det, "select p.* from property_name pn join property p on p.property_no = pn.property_no " +
					"where pn.name_ctr::text = @p0 order by pn.order_no", external_id);
			}
			return result;
		}

		// An address of the property system (by address_ctr).
		public c__address_details ws_get_external_address(PBString user_id, PBString password, PBString external_id)
		{
			c__address_details result = new c__address_details();
			if (!officer_login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
			using (merit_db db = merit_db.propsys())
				if (!db.retrieve(result, "select * from property where address_ctr::text = @p0", external_id)) return merit_db.status(result, -1, "Unknown external address: " + external_id);
			return result;
		}

		// The names whose fields are those given (a look-up) ...
		public c__name_search_result ws_name_lookup(PBString user_id, PBString password, c__name_search search_param)
		{
			return find_names(user_id, password, search_param, name_lookup_criteria);
		}

		// ... or start so (a search).
		public c__name_search_result ws_name_search(PBString user_id, PBString password, c__name_search search_param)
		{
			return find_names(user_id, password, search_param, name_search_criteria);
		}

		// MERIT's names that meet the criteria for the search's surname, given names, phone and e-mail, then the property
		// system's when search_property_rating is set.
		private static c__name_search_result find_names(PBString user_id, PBString password, c__name_search search, string[] criteria)
		{
			// Conditions are built before the login check but used only after it has passed.
			c__name_search_result result = new c__name_search_result();
			List<object> args = new List<object>();
			string where = search_conditions(search, criteria, args);
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// At least one of surname, given names, phone or e-mail must be non-blank, or no
				// query runs.
				if (where == "") return merit_db.status(result, -1, "A surname, given name, phone or e-mail is required");
				db.retrieve(result.name_search_det, "select *, 'MERIT' as name_origin, 'M' as name_origin_code, concat_ws(' ', given_names, surname) as full_name " +
					"from names where true" + where + " order by surname, given_names, name_id", args.ToArray());
			}
			// The same where text and arguments run against prop_name, so the criteria's column
			// names are used there unchanged. Its rows are marked 'PROPSYS' and 'P'.
			if (search.search_property_rating)
				using (merit_db db = merit_db.propsys())
					db.retrieve(result.name_search_det, "select *, 'PROPSYS' as name_origin, 'P' as name_origin_code, concat_ws(' ', given_names, surname) as full_name " +
						"from prop_name where true" + where + " order by surname, given_names, name_ctr", args.ToArray());
			return result;
		}

		// The addresses of a name: of MERIT's name name_id, or (name_origin "PROPSYS") of the property system's name name_ctr.
		public c__address_lookup_result ws_address_lookup(PBString user_id, PBString password, PBString name_origin, PBLong name_id, PBLong name_ctr)
		{
			c__address_lookup_result result = new c__address_lookup_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// Any origin other than exactly "PROPSYS" reads MERIT by name_id and returns
				// inside the using. Only the "PROPSYS" branch goes on, after the MERIT connection
				// has closed.
				if (name_origin != "PROPSYS")
				{
					if (db.scalar("select name_id from names where name_id = @p0", name_id) == null) return merit_db.status(result, -1, "Unknown name: " + name_id);
					db.retrieve(result.address_list, "select a.*, 'M' as origin_code, 'MERIT' as origin_name from name_address na " +
						"join address a on a.address_id = na.address_id where na.name_id = @p0 order by a.address_id", name_id);
					return result;
				}
			}
			using (merit_db db = merit_db.propsys())
			{
				// Here the property system is read by name_ctr, and name_id is not used.
				if (db.scalar("select name_ctr from prop_name where name_ctr = @p0", name_ctr) == null) return merit_db.status(result, -1, "Unknown external name: " + name_ctr);
				db.retrieve(result.address_list, "select p.*, 'P' as origin_code, 'PROPSYS' as origin_name from property_name pn " +
					"join property p on p.property_no = pn.property_no where pn.name_ctr = @p0 order by pn.order_no", name_ctr);
			}
			return result;
		}

		public c__address_summary ws_get_address_details(PBString user_id, PBString password, PBLong address_id)
		{
			// Returns the address's fields and its linked names, or an error when the id matches
			// no address.
			c__address_summary result = new c__address_summary();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				if (!load_address(db, result, address_id)) return merit_db.status(result, -1, "Unknown address: " + address_id);
			}
			return result;
		}

		// MERIT's address by id, or else by its parts; with search_property also what the property system holds for it, or
		// the property system's address at those parts when MERIT has none.
		public c__address_summary ws_get_address(PBString user_id, PBString password, PBLong address_id, PBString house_no, PBString house_suffix, PBString street_name, PBString street_type, PBString locality_name, PBBoolean search_property)
		{
			c__address_summary result = new c__address_summary();
			// The parts are in the order of @p0 to @p4 in address_parts.
			object[] parts = { house_no, house_suffix, street_name, street_type, locality_name };
			bool found;
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// Either an id or a non-blank street name is needed, because the parts query
				// always compares street_name.
				if (address_id == 0 && ((string)street_name).Trim() == "") return merit_db.status(result, -1, "An address id or a street name is required");
				// A nonzero id is used as given, without a lookup; otherwise the lowest-id address
				// matching the parts is used, or null when none matches.
				object id = address_id != 0 ? (int)address_id : db.scalar("select address_id from address where " + address_parts + " order by address_id limit 1", parts);
				// found is false when the parts matched nothing or the id names no address.
				found = id != null && load_address(db, result, (int)id);
			}
			// property_summary gets the parts only when MERIT found nothing and gets null
			// otherwise; a true answer from it counts as found.
			if (search_property && property_summary(result, found ? null : parts)) found = true;
			// The error names the id when one was given, otherwise the parts joined by spaces.
			if (!found) return merit_db.status(result, -1, "Unknown address: " + (address_id != 0 ? address_id.ToString() : string.Join(" ", parts)));
			return result;
		}

		public c__name_list ws_get_name_list(PBString user_id, PBString password, c__name_list_input a_search)
		{
			c__name_list result = new c__name_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// A date range given the wrong way round is rejected before any condition is
				// built.
				string wrong = wrong_date_range(a_search);
				if (wrong != null) return merit_db.status(result, -1, wrong);
				List<object> args = new List<object>();
				// Both criteria tables share args, so the request conditions number their
				// parameters after the name ones.
				string where = search_conditions(a_search, name_list_criteria, args) + search_conditions(a_search, request_criteria, args);
				// The left joins give one row per name and linked request, or one row with null
				// request columns for a name with none. A request condition drops rows whose
				// request field is null, and with no criteria at all every name is listed.
				db.retrieve(result.name_list_dets, "select n.name_id, n.surname, n.given_names as given_name, n.pref_title, n.name_type, n.telephone as phone_no, " +
					"n.work_phone as work_no, n.mobile_no, n.email_address as email, n.company_name as company, " + request_columns +
					" from names n left join request_name rn on rn.name_id = n.name_id left join request r on r.request_id = rn.request_id" + request_joins +
					" where true" + where + " order by n.surname, n.given_names, n.name_id, r.request_id", args.ToArray());
			}
			return result;
		}

		public c__address_list ws_get_address_list(PBString user_id, PBString password, c__address_list_input a_search)
		{
			c__address_list result = new c__address_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				string wrong = wrong_date_range(a_search);
				if (wrong != null) return merit_db.status(result, -1, wrong);
				List<object> args = new List<object>();
				// The address conditions come first, and the request conditions take the parameter
				// numbers after theirs.
				string where = search_conditions(a_search, address_list_criteria, args) + search_conditions(a_search, request_criteria, args);
				// Rows are joined through request_address, so the customer is the name on that
				// link row. An address with no links gives one row whose name and request columns
				// are null.
				db.retrieve(result.address_list_dets, "select a.address_id, a.house_number as street_number, a.house_suffix as street_suffix, a.street_name, " +
					"a.street_type, a.locality, a.postcode, a.address_desc as address_description, a.gis_x_coord as x_coord, a.gis_y_coord as y_coord, " +
					"a.property_no, a.road_responsibility as road_responsible, a.address_ctr, " + address_line("a") + " as full_address, " +
					"n.surname as customer_surname, n.given_names as customer_given, " + request_columns +
					" from address a left join request_address ra on ra.address_id = a.address_id left join names n on n.name_id = ra.name_id " +
					"left join request r on r.request_id = ra.request_id" + request_joins +
					" where true" + where + " order by a.street_name, a.locality, a.house_number, a.address_id, r.request_id", args.ToArray());
			}
			return result;
		}

		public c__address_lookup_result ws_address_search(PBString user_id, PBString password, c__address_search a_addr_srch)
		{
			c__address_lookup_result result = new c__address_lookup_result();
			List<object> args = new List<object>();
			string where = search_conditions(a_addr_srch, address_search_criteria, args);
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// At least one field must be given, or no query runs.
				if (where == "") return merit_db.status(result, -1, "An address to search for is required");
				db.retrieve(result.address_list, "select a.*, 'M' as origin_code, 'MERIT' as origin_name from address a where true" + where +
					" order by a.street_name, a.locality, a.house_number, a.address_id", args.ToArray());
			}
			return result;
		}

		public c__name_summary ws_get_name_summary(PBString user_id, PBString password, PBLong name_id, PBLong max_req)
		{
			c__name_summary result = new c__name_summary();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// The left joins may give one row per address. The ordering and limit 1 keep the
				// lowest-id address as the summary's address, and a name without addresses still
				// gives a row, with null address columns.
				if (!db.retrieve(result, "select n.name_id, n.surname, n.given_names as given_name, n.pref_title, n.initials, n.company_name, " +
					"concat_ws(' ', n.pref_title, n.given_names, n.surname) as name_txt, n.email_address as email_addr, n.telephone as phone_no, " +
					"n.mobile_no, n.work_phone as work_no, n.fax_no, a.address_id, " + address_line("a") + " as address from names n " +
					"left join name_address na on na.name_id = n.name_id left join address a on a.address_id = na.address_id " +
					"where n.name_id = @p0 order by a.address_id limit 1", name_id)) return merit_db.status(result, -1, "Unknown name: " + name_id);
				name_addresses(db, result.address_dets, name_id);
				// request_cnt is the full count of linked requests, even when max_req shortens the
				// list.
				result.request_cnt = latest_requests(db, result.request_dets, "select request_id from request_name where name_id = @p0", name_id, max_req);
				remark_notes(db, result.notes_dets, "name_id", name_id);
				// cust_notify_cnt is the number of notification rows retrieved, latest
				// escalate_time first.
				result.cust_notify_cnt = db.retrieve(result.notify_dets, "select request_id, action_id, escalate_time as note_datetime, notify_type, " +
					"notify_type as note_type, sent_by as officer, sent_to, subject as description, comments as notes, reason_sent as reason, officer_type " +
					"from notification where name_id = @p0 order by escalate_time desc, notification_id desc", name_id);
			}
			return result;
		}

		public c__address_summary ws_get_address_summary(PBString user_id, PBString password, PBLong address_id, PBLong max_req)
		{
			c__address_summary result = new c__address_summary();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				if (!load_address(db, result, address_id)) return merit_db.status(result, -1, "Unknown address: " + address_id);
				// As for names, request_cnt counts every request on the address, while the list
				// holds at most max_req of them.
				result.request_cnt = latest_requests(db, result.req_dets, "select request_id from request_address where address_id = @p0", address_id, max_req);
				result.notes_cnt = remark_notes(db, result.notes_dets, "address_id", address_id);
				// Facilities at this address, each with its address columns and officer name.
				db.retrieve(result.fac_dets, facility_sql + " where f.address_id = @p0 order by f.facility_name", address_id);
			}
			// Called with null parts, after the MERIT connection has closed.
			property_summary(result, null);
			return result;
		}

		public c__facility_details ws_get_facility_summary(PBString user_id, PBString password, PBLong facility_id, PBLong max_req)
		{
			c__facility_details result = new c__facility_details();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				if (!db.retrieve(result, facility_sql + " where f.facility_id = @p0", facility_id)) return merit_db.status(result, -1, "Unknown facility: " + facility_id);
				// A request counts when its own facility_id matches or request_facility links it;
				// @p0 is used in both parts of the union.
				result.request_cnt = latest_requests(db, result.request_dets, "select request_id from request where facility_id = @p0 " +
					"union select request_id from request_facility where facility_id = @p0", facility_id, max_req);
			}
			return result;
		}
	}
}
