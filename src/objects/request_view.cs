/*
 * Reads a request and everything tied to it from the database for the web services, and links or
 * unlinks two requests. Each public method opens a merit_db, logs in, and checks that the request
 * (or audited action) exists before running further queries. The queries are built from shared SQL
 * text: the address and name expressions, details_sql for the request row, actions_from for its
 * actions, and last_comment for an action's newest comment. Rows are copied into PowerBuilder
 * structures and arrays. Failures return the structure with status -1 and a message.
 */
using System;
using System.Data;
using System.Drawing;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_merit_request
	{
		// An address (a its alias) as one line of text.
		internal static string address_line(string a)
		{
			// Builds a SQL expression, not a value, so the alias must name an address row in the
			// calling query. concat_ws skips nulls, and regexp_replace collapses runs of spaces to
			// one. The suffix joins the number with no space, and a null house_number drops that
			// part entirely. Example: 12, 'A', 'High', 'St', null, '3000' gives "12A High St
			// 3000".
			return "trim(regexp_replace(concat_ws(' ', " + a + ".house_number || coalesce(" + a + ".house_suffix, ''), " + a + ".street_name, " + a + ".street_type, " + a + ".locality, " +
				a + ".postcode), ' +', ' ', 'g'))";
		}

		// An officer's or customer's given names and surname (o its alias); null when both are empty.
		private static string person_name(string o)
		{
			// concat_ws skips null parts, so a null given name with surname 'Smith' gives "Smith".
			// nullif turns an all-blank result into null so callers can coalesce onto another
			// value.
			return "nullif(trim(concat_ws(' ', " + o + ".given_names, " + o + ".surname)), '')";
		}

		// A customer's name, else their company's.
		private static string customer_name(string n)
		{
			// Falls back to company_name only when person_name gives null, meaning both name parts
			// are null or blank.
			return "coalesce(" + person_name(n) + ", " + n + ".company_name)";
		}

		/// <summary>
		/// Shared by the address and facility lists in request_parts, so both arrays get the same
		/// address fields in the same order. It leaves out a.address_type, which each query adds
		/// itself under its own name.
		/// </summary>
		private static readonly string address_columns = "a.address_id, a.house_number, a.house_suffix, a.street_name, a.street_type, a.locality, a.postcode, a.property_no, " +
			"a.gis_x_coord, a.gis_y_coord, a.address_ctr, a.melway_map, a.melway_ref, a.address_desc, a.confidential, a.area_group, a.municipality, a.road_type, a.road_responsibility, a.street_id";

		// A request (@p0) with the names of its codes and officers, its first customer (c), customer address (ca) and
		// location address (l), its counts, and req_colour: the caller's (@p1) request list colour for its status.
		private static readonly string details_sql = "select r.request_id, r.service_code, r.request_code, r.function_code, s.service_name, t.request_name, f.function_name, " +
			"concat_ws(' - ', s.service_name, t.request_name, f.function_name) as srf_txt, r.request_type_code, q.req_type_name as request_type, r.request_datetime, " +
			"r.due_datetime, r.status_datetime, r.status_code, st.status_name as status, st.status_name as status_txt, r.division_code, dv.division_name, r.department_code, " +
			"dp.department_name, r.provider_code, p.provider_name, r.outcome_code, (select min(c.action_name) from action_completed c where c.service_code = r.service_code " +
			"and c.request_code = r.request_code and c.function_code = r.function_code and c.action_code = r.outcome_code) as outcome, r.in_time_ind, r.finalised_ind, " +
			"r.count_only, r.escalated_ind, r.centre_code, ce.centre_name, r.priority_code, pr.priority_name as priority, r.refer_no, r.officer_responsible_code, " +
			person_name("ro") + " as officer_responsible_name, ro.div_code as resp_officer_div, ro.dep_code as resp_officer_dep, r.input_by_code, " + person_name("io") + " as input_by_name, " +
			"io.div_code as input_officer_div, io.dep_code as input_officer_dep, r.how_received_code, h.how_received_name, r.request_description, r.request_instruction, " +
			"r.notify_customer_ind, r.facility_id, fa.facility_name, " + address_line("fl") + " as facility_address, c.name_id, c.name_type, " + customer_name("c") + " as customer_txt, " +
			"c.email_address as customer_email, c.telephone as customer_phone, c.mobile_no as customer_mobile, ca.address_id, " + address_line("ca") + " as customer_address, " +
			"l.address_id as location_id, " + address_line("l") + " as location_txt, l.address_type, l.address_desc, " +
			"(select string_agg(m.comment, chr(10) order by m.note_datetime) from remark m where m.request_id = r.request_id and m.action_id is null and m.note_class = 'C') as request_comments, " +
			"case when exists (select 1 from action a where a.request_id = r.request_id and a.status_code in ('O', 'S')) then 'Y' else 'N' end as with_action, " +
			"(select count(*) from audit_details u where u.audit_type = 'R' and u.a_id = r.request_id) as audit_count, " +
			"(select count(*) from request_link k where k.request_id = r.request_id) as links_cnt, " +
			"(select count(*) from remark m where m.request_id = r.request_id and m.note_class = 'M') as customer_com_cnt, " +
			"(select count(*) from remark m where m.request_id = r.request_id and m.note_class = 'N') as notes_cnt, " +
			"(select count(*) from request_address x where x.request_id = r.request_id and x.address_type = 'C') as cust_addr_cnt, " +
			"case when r.finalised_ind = 'Y' then o.reqlist_close when r.status_code = 'S' then o.reqlist_susp when r.escalated_ind = 'Y' then o.reqlist_esc " +
			"when r.due_datetime < now() then o.reqlist_odue else o.reqlist_open end as req_colour " +
			"from request r join service_type s on s.service_code = r.service_code join request_type t on t.service_code = r.service_code and t.request_code = r.request_code " +
			"join function_type f on f.service_code = r.service_code and f.request_code = r.request_code and f.function_code = r.function_code " +
			"join status_type st on st.status_code = r.status_code left join req_type q on q.req_type_code = r.request_type_code " +
			"left join division dv on dv.division_code = r.division_code left join department dp on dp.department_code = r.department_code " +
			"left join provider p on p.provider_no = r.provider_code left join centre ce on ce.centre_code = r.centre_code left join priority pr on pr.priority_code = r.priority_code " +
			"left join how_received h on h.how_received_code = r.how_received_code left join officer ro on ro.responsible_code = r.officer_responsible_code " +
			"left join officer io on io.responsible_code = r.input_by_code left join facility fa on fa.facility_id = r.facility_id left join address fl on fl.address_id = fa.address_id " +
			"left join lateral (select n.name_id, n.surname, n.given_names, n.company_name, n.email_address, n.telephone, n.mobile_no, rn.name_type from request_name rn " +
			"join names n on n.name_id = rn.name_id where rn.request_id = r.request_id order by n.name_id limit 1) c on true " +
			"left join lateral (select a.* from request_address ra join address a on a.address_id = ra.address_id where ra.request_id = r.request_id and ra.address_type = 'C' " +
			"order by a.address_id limit 1) ca on true " +
			"left join lateral (select a.address_id, a.house_number, a.house_suffix, a.street_name, a.street_type, a.locality, a.postcode, a.address_desc, ra.address_type " +
			"from request_address ra join address a on a.address_id = ra.address_id where ra.request_id = r.request_id and coalesce(ra.address_type, '') <> 'C' " +
			"order by a.address_id limit 1) l on true " +
			"left join officer_options o on o.responsible_code = @p1 where r.request_id = @p0";

		// A request's actions (a, @p0 the request) with their type (q), outcome (c), officer (o), priority (pr) and status (st).
		private const string actions_from = " from action a join request r on r.request_id = a.request_id join status_type st on st.status_code = a.status_code " +
			"left join action_required q on q.service_code = r.service_code and q.request_code = r.request_code and q.function_code = r.function_code and q.assign_code = a.action_required " +
			"left join action_completed c on c.service_code = r.service_code and c.request_code = r.request_code and c.function_code = r.function_code " +
			"and c.assign_code = a.action_required and c.action_code = a.outcome_code left join officer o on o.responsible_code = a.action_officer_code " +
			"left join priority pr on pr.priority_code = a.priority_code where a.request_id = @p0 ";

		/// <summary>
		/// Correlated subquery that needs an action aliased a in the outer query, as actions_from
		/// provides. It gives the newest note_class 'C' remark of that action. note_id breaks ties
		/// on note_datetime so one row is picked; it is null when there is none.
		/// </summary>
		private const string last_comment = "(select m.comment from remark m where m.action_id = a.action_id and m.note_class = 'C' order by m.note_datetime desc, m.note_id desc limit 1)";

		// Fills the result from the query (details_sql or a select from it) and sets the colour of the request's status;
		// false for an unknown request.
		private static bool details(merit_db db, PBStructure result, string sql, int request_id)
		{
			// The sql must keep @p0 and @p1. @p1 is the logged-in officer's responsible_code,
			// which details_sql uses in the left join to officer_options to pick req_colour. With
			// no options row for that officer the colour is null.
			DataTable found = db.select(sql, request_id, db.responsible_code);
			// No row also results when the request's service, request type, function or status
			// code has no lookup row, because details_sql inner-joins those tables.
			if (found.Rows.Count == 0) return false;
			// Only the first row is used.
			merit_db.fill(result, found.Rows[0]);
			// A null colour becomes "" here, so rgb stays 0 and the colour is black.
			string colour = Convert.ToString(found.Rows[0]["req_colour"]).Trim();
			int rgb = 0;
			// The stored colour is either a decimal Win32 colour value or a colour name. TryParse
			// leaves rgb 0 on failure before the name is tried. Example: "Red" gives 255. An
			// unknown name gives a colour with all zero components, so it is also 0.
			if (colour != "" && !int.TryParse(colour, out rgb)) rgb = ColorTranslator.ToWin32(Color.FromName(colour));
			// Splits the Win32 value, red in the low byte, then green, then blue. Example: 65280
			// gives r 0, g 255, b 0.
			merit_db.set_field(result, "req_colour_r", rgb & 255);
			merit_db.set_field(result, "req_colour_g", (rgb >> 8) & 255);
			merit_db.set_field(result, "req_colour_b", (rgb >> 16) & 255);
			return true;
		}

		// A request's customers, addresses, the customer each address belongs to, and facilities.
		private static void request_parts(merit_db db, int request_id, PBArray customers, PBArray addresses, PBArray xref, PBArray facilities)
		{
			// Customers are ordered by name_id, as in details_sql's lateral join, so the first row
			// here is the customer shown in the details. Each customer's address is the lowest
			// address_id among this request's addresses tied to that name_id, and is null when
			// none is.
			db.retrieve(customers, "select n.name_id, n.surname, n.given_names, n.initials, n.pref_title, n.telephone, n.work_phone, n.mobile_no, n.fax_no, n.email_address, " +
				"n.company_name, n.name_ctr, rn.name_type, " + customer_name("n") + " as full_name, (select " + address_line("a") + " from request_address ra " +
				"join address a on a.address_id = ra.address_id where ra.request_id = rn.request_id and ra.name_id = n.name_id order by a.address_id limit 1) as address " +
				"from request_name rn join names n on n.name_id = rn.name_id where rn.request_id = @p0 order by n.name_id", request_id);
			// Lists every address of the request whatever its link type. ra.address_type is the
			// link's type, such as 'C' for customer, and the address's own type is renamed
			// address_type_code so the two do not clash.
			db.retrieve(addresses, "select " + address_columns + ", ra.address_type, a.address_type as address_type_code from request_address ra " +
				"join address a on a.address_id = ra.address_id where ra.request_id = @p0 order by a.address_id", request_id);
			// Name-and-address pairs for links that carry a customer, letting the caller match
			// rows of the customer and address arrays. Links with no name_id are skipped.
			db.retrieve(xref, "select name_id, address_id from request_address where request_id = @p0 and name_id is not null order by address_id", request_id);
			// The address is left-joined, so a facility with no address is still listed, with null
			// address columns.
			db.retrieve(facilities, "select fa.facility_id, fa.facility_name, fa.facility_desc, fa.facility_no, fa.facility_type, fa.active_ind, " + address_columns + ", " +
				"a.address_type, " + person_name("o") + " as officer_name from request_facility rf join facility fa on fa.facility_id = rf.facility_id " +
				"left join address a on a.address_id = fa.address_id left join officer o on o.responsible_code = fa.officer where rf.request_id = @p0 order by fa.facility_name", request_id);
		}

		// The requests linked to a request (@p0), with their SRFs.
		private const string links_sql = "select k.link_id as request_id, concat_ws(' - ', s.service_name, t.request_name, f.function_name) as srf_name from request_link k " +
			"join request r on r.request_id = k.link_id join service_type s on s.service_code = r.service_code " +
			"join request_type t on t.service_code = r.service_code and t.request_code = r.request_code " +
			"join function_type f on f.service_code = r.service_code and f.request_code = r.request_code and f.function_code = r.function_code " +
			"where k.request_id = @p0 order by k.link_id";

		// A list of a request's rows for an officer: the rows of the query (@p0 the request) appended to the result's array.
		private static T request_list<T>(PBString user_id, PBString password, int request_id, T result, PBArray list, string sql) where T : PBStructure
		{
			// Shared by the list services. It logs in, checks that the request exists, then runs
			// one query into the given array. On success the result is returned as given, with no
			// status set.
			using (merit_db db = merit_db.merit())
			{
				// merit_db.status marks the result -1 with the message and returns it, so the
				// caller gets its own structure type back.
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				string message = unknown_request(db, request_id, 0);
				if (message != null) return merit_db.status(result, -1, message);
				// The query receives the request id as its only parameter, so it may use only @p0.
				db.retrieve(list, sql, request_id);
			}
			return result;
		}

		/// <summary>
		/// Loads the request row first, so an unknown request returns before any of the other
		/// queries run.
		/// </summary>
		public c__request_details ws_get_request_details(PBString user_id, PBString password, PBLong request_id)
		{
			c__request_details result = new c__request_details();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				if (!details(db, result, details_sql, request_id)) return merit_db.status(result, -1, "Unknown request: " + request_id);
				// The four arrays are the structure's own fields and are filled in place.
				request_parts(db, request_id, result.customer_name_det, result.address_det, result.name_addr_xref, result.facility_det);
				// Names fall back to the raw codes when the officer or action type has no name.
				// act_intime uses the recorded in_time_ind once finalised. Otherwise it is 'N'
				// only when the due time has passed, so a null due time gives 'Y'. Actions whose
				// status_code has no status_type row are left out by the inner join in
				// actions_from.
				db.retrieve(result.request_actions_det, "select a.action_id, coalesce(" + person_name("o") + ", a.action_officer_code) as action_officer, " +
					"coalesce(q.assign_name, a.action_required) as action_required, a.action_required as action_type, c.action_name as action_completed, a.outcome_code as outcome, " +
					"pr.priority_name as priority, a.finalised_ind, a.in_time_ind, a.escalated_ind, a.assign_datetime as assign_time, a.outcome_datetime as outcome_time, " +
					"a.due_datetime as due_time, " + last_comment + " as comments, st.status_name as status, a.status_code, " +
					"case when a.finalised_ind = 'N' then 'Y' else 'N' end as can_modify_act_due, a.escalation_officer, a.escalation_date as escalation_datetime, " +
					"case when a.finalised_ind = 'Y' then a.in_time_ind when a.due_datetime < now() then 'N' else 'Y' end as act_intime" + actions_from + "order by a.action_id", request_id);
				// Links are read in one direction only. ws_upd_request_links writes both
				// directions, so each request of a pair lists the other.
				db.retrieve(result.request_link_dets, links_sql, request_id);
				db.retrieve(result.req_point_dets, "select x_coord, y_coord, nearest_addr, point_desc from request_point where request_id = @p0 order by point_no", request_id);
				db.retrieve(result.workorder_dets, "select work_request_id, work_request_status, workorder_id, date_created, workorder_status, date_completed from workorder " +
					"where request_id = @p0 order by date_created, work_request_id", request_id);
				db.retrieve(result.suspend_dets, "select suspend_from, suspend_to, suspend_by, open_ind, comments from request_suspend where request_id = @p0 order by suspend_from", request_id);
				// Takes no parameters. The three named SETTINGS entries come back as name/value
				// rows for fill_pairs, and an entry missing from merit_ini gives no row.
				merit_db.fill_pairs(result, db.select("select ini_name, ini_data from merit_ini where ini_group = 'SETTINGS' and ini_name in ('edms_autosave_attach', 'edms_autosave_email_attach', 'edms_link')"));
			}
			return result;
		}

		// The request's details as the storyboard shows them; a role given must be one that may use the request's SRF.
		public c__request_details_sb ws_get_request_details_sb(PBString user_id, PBString password, PBLong request_id, PBString role, PBString sb_type)
		{
			// Storyboard version: only the request row and its parts, with an optional role check.
			c__request_details_sb result = new c__request_details_sb();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				if (!details(db, result, details_sql, request_id)) return merit_db.status(result, -1, "Unknown request: " + request_id);
				// This check must follow details, because it reads the SRF codes that details
				// copied into result. A blank role skips it.
				if (!c__ws_merit_action.blank(role) && db.scalar("select role_code from role_srf where role_code = @p0 and service_code = @p1 and request_code = @p2 and function_code = @p3",
					role, result.service_code, result.request_code, result.function_code) == null)
					return merit_db.status(new c__request_details_sb(), -1, "Request " + request_id + " is not available to role " + role);
				request_parts(db, request_id, result.customer_name_det, result.address_det, result.name_addr_xref, result.facility_det);
			}
			return result;
		}

		// The request's header: its SRF, first customer and location, its current action, and the officer: with mode "A" the
		// current action's, else the responsible officer.
		public c__request_header ws_get_request_header(PBString user_id, PBString password, PBLong request_id, PBString mode)
		{
			c__request_header result = new c__request_header();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// Wraps details_sql to add the header's column names. d.* keeps req_colour, which
				// details needs.
				if (!details(db, result, "select d.*, d.srf_txt as srf_name, d.customer_txt as customer_name, d.location_txt as location_address, d.finalised_ind as completed_ind, " +
					"d.request_datetime as received_date, d.due_datetime as due_date, d.officer_responsible_name as officer_name, d.officer_responsible_code as officer_code, " +
					"d.in_time_ind as intime_ind, d.status as request_status, d.request_description as request_details from (" + details_sql + ") d", request_id))
					return merit_db.status(result, -1, "Unknown request: " + request_id);
				// Retrieves into the structure itself: the open ('O') or suspended ('S') action
				// with the lowest action_id. With mode "A" the row also carries officer_code and
				// officer_name, replacing the responsible officer's set from the details. With any
				// other mode those stay as they were.
				db.retrieve(result, "select a.action_id, coalesce(q.assign_name, a.action_required) as action_reqd_name" + (mode == "A" ? ", a.action_officer_code as officer_code, " +
					person_name("o") + " as officer_name" : "") + actions_from + "and a.status_code in ('O', 'S') order by a.action_id limit 1", request_id);
			}
			return result;
		}

		public PBString ws_get_request_description(PBString user_id, PBString password, PBLong request_id)
		{
			using (merit_db db = merit_db.merit())
			{
				// A failed login returns the message text in place of a description.
				if (!db.login(user_id, password)) return merit_db.invalid_login;
				return description(db, request_id);
			}
		}

		// The request's description, or what was wrong.
		internal static string description(merit_db db, int request_id)
		{
			// The second argument to unknown_request is the same 0 the other callers pass.
			string message = unknown_request(db, request_id, 0);
			// Convert.ToString turns a null or DBNull description into "", so callers get either a
			// message or the text and cannot tell them apart by type.
			return message ?? Convert.ToString(db.scalar("select request_description from request where request_id = @p0", request_id));
		}

		public c__reassign_list ws_get_request_reassigns(PBString user_id, PBString password, PBLong request_id)
		{
			c__reassign_list result = new c__reassign_list();
			// Set before request_list, so the id is filled even when login or the request check
			// fails.
			result.request_id = request_id;
			return request_list(user_id, password, request_id, result, result.reassign_dets, "select action_id, change_date, change_date as change_time, change_officer, " +
				"reassign_type, reassign_code, old_responsible, new_responsible, comments, active_ind from reassign where request_id = @p0 order by change_date, reassign_id");
		}

		// The request's events in time order: its creation, its actions, comments and reassignments.
		public c__request_story_list ws_get_request_storyboard(PBString user_id, PBString password, PBLong request_id)
		{
			c__request_story_list result = new c__request_story_list();
			// Unions four event sources into one column layout, named by the first branch.
			// story_order breaks ties at the same time: creation 0, actions 1, comments 2,
			// reassignments 3, then id. Comments keep their action_id, 0 when none. A reassignment
			// reads "old to new: comments", and a null old or new code drops the "to" part,
			// because || yields null. Action rows go through actions_from, so they obey its joins.
			return request_list(user_id, password, request_id, result, result.req_story_dets, "select * from (" +
				"select r.request_id as id, r.request_datetime as storydate, 0 as actionid, o.given_names as firstname, o.surname as lastname, 'REQUEST' as notecode, " +
				"'Request created' as notename, r.request_description as comments, st.status_name as status, r.due_datetime as duedate, 'REQUEST' as story_type, r.finalised_ind, " +
				"case when r.finalised_ind = 'Y' then r.status_datetime end as outcomedate, 0 as story_order from request r join status_type st on st.status_code = r.status_code " +
				"left join officer o on o.responsible_code = r.input_by_code where r.request_id = @p0 " +
				"union all select a.action_id, a.assign_datetime, a.action_id, o.given_names, o.surname, a.action_required, coalesce(q.assign_name, a.action_required), " +
				last_comment + ", st.status_name, a.due_datetime, 'ACTION', a.finalised_ind, a.outcome_datetime, 1" + actions_from +
				"union all select m.note_id, m.note_datetime, coalesce(m.action_id, 0), o.given_names, o.surname, m.note_code, m.note_type, m.comment, null, null, 'COMMENT', null, null, 2 " +
				"from remark m left join officer o on o.responsible_code = m.officer where m.request_id = @p0 and m.note_class = 'C' " +
				"union all select g.reassign_id, g.change_date, coalesce(g.action_id, 0), o.given_names, o.surname, g.reassign_code, 'Reassigned', " +
				"concat_ws(': ', g.old_responsible || ' to ' || g.new_responsible, g.comments), null, null, 'REASSIGN', null, null, 3 " +
				"from reassign g left join officer o on o.responsible_code = g.change_officer where g.request_id = @p0) story order by storydate, story_order, id");
		}

		// The request's finalised actions, in the order they were finalised.
		public c__previous_action_list ws_get_previous_actions(PBString user_id, PBString password, PBLong request_id)
		{
			c__previous_action_list result = new c__previous_action_list();
			// Only finalised actions. The audit_count subquery counts the action's type 'A' audit
			// rows, matching what ws_get_audit_count reports for it.
			return request_list(user_id, password, request_id, result, result.action_dets, "select a.action_id, a.request_id, a.action_officer_code, " + person_name("o") + " as action_officer_name, " +
				"a.assign_datetime, a.outcome_datetime, a.due_datetime, a.outcome_code, c.action_name as outcome_name, a.reason_assigned, a.status_code, st.status_name as status, " +
				"a.finalised_ind, a.priority_code, pr.priority_name as priority, a.position_no, a.after_pos_no, a.in_time_ind, a.escalated_ind, a.escalation_officer, a.escalation_date, " +
				"q.action_format, r.service_code, r.request_code, r.function_code, " + last_comment + " as action_comments, " +
				"(select count(*) from audit_details u where u.audit_type = 'A' and u.a_id = a.action_id) as audit_count" + actions_from +
				"and a.finalised_ind = 'Y' order by a.outcome_datetime, a.action_id");
		}

		// The request and its actions as a process: the finalised ones, the current ones, then the workflow steps to come
		// (those with no action yet, while the request is not finalised), in parallel arrays.
		public c__request_process ws_get_request_process(PBString user_id, PBString password, PBLong request_id)
		{
			c__request_process result = new c__request_process();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// Wraps details_sql to add the process's column names; d.* keeps req_colour for
				// details.
				if (!details(db, result, "select d.*, d.priority as priority_txt, d.name_id as customer_id, d.how_received_name as via_txt, d.request_datetime as req_received_dt, " +
					"d.officer_responsible_name as responsible_txt, d.officer_responsible_code as responsible_code, d.due_datetime as req_due_dt, d.finalised_ind as req_final_ind, " +
					"d.count_only as count_only_ind, d.name_type as customer_type from (" + details_sql + ") d", request_id))
					return merit_db.status(result, -1, "Unknown request: " + request_id);
				// Union of the request's actions (step_order 0 when finalised, else 1) and the
				// workflow steps still to come (2). Workflow rows appear only while the request's
				// finalised_ind is 'N', and only for positions with no action of the same
				// position_no and assign_code. Their officer is the workflow's, else the request's
				// ad hoc officer for that position. They have act_id 0 and a null step_date, so
				// they sort by position_no.
				string steps = "select a.finalised_ind as act_final_ind, a.assign_datetime as act_assigned_dt, a.due_datetime as act_due_dt, coalesce(q.assign_name, a.action_required) as act_txt, " +
					"a.action_id as act_id, coalesce(" + person_name("o") + ", '') as act_officer_txt, coalesce(a.action_officer_code, '') as act_officer_code, " +
					"coalesce(c.action_name, '') as act_outcome, coalesce(a.in_time_ind, '') as act_intime, a.status_code as act_status, coalesce(a.escalation_officer, '') as escalation_officer, " +
					"a.escalation_date, case when a.finalised_ind = 'Y' then 0 else 1 end as step_order, a.assign_datetime as step_date, a.action_id as step_no" + actions_from +
					"union all select 'N', null, null, q.assign_name, 0, coalesce(" + person_name("o") + ", ''), coalesce(w.officer, h.officer, ''), '', '', '', '', null, 2, null, w.position_no " +
					"from request r join workflow w on w.service_code = r.service_code and w.request_code = r.request_code and w.function_code = r.function_code " +
					"join action_required q on q.service_code = w.service_code and q.request_code = w.request_code and q.function_code = w.function_code and q.assign_code = w.assign_code " +
					"left join request_adhoc_officer h on h.request_id = r.request_id and h.position_no = w.position_no left join officer o on o.responsible_code = coalesce(w.officer, h.officer) " +
					"where r.request_id = @p0 and r.finalised_ind = 'N' and not exists (select 1 from action a where a.request_id = r.request_id and a.position_no = w.position_no " +
					"and a.action_required = w.assign_code)";
				// Runs one query per column with the same ordering, so index i holds the same step
				// in every array. The names must be public fields of the result that hold
				// PBArrays. GetField returns null for an absent name, and GetValue on it throws.
				foreach (string column in new string[] { "act_final_ind", "act_assigned_dt", "act_due_dt", "act_txt", "act_id", "act_officer_txt", "act_officer_code", "act_outcome",
					"act_intime", "act_status", "escalation_officer", "escalation_date" })
					db.retrieve((PBArray)result.GetType().GetField(column).GetValue(result), "select " + column + " from (" + steps + ") s order by step_order, step_date, step_no", request_id);
			}
			return result;
		}

		// The audit rows of a request (a_type "R") or an action ("A"), oldest first.
		public c__audit_list ws_get_audit_details(PBString user_id, PBString password, PBLong a_id, PBString a_type)
		{
			c__audit_list result = new c__audit_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// Checks that the audited request or action exists, and rejects unknown types.
				string message = unknown_audited(db, a_id, a_type);
				if (message != null) return merit_db.status(result, -1, message);
				// a_type is @p0 and a_id is @p1 here, the reverse of their order in the method's
				// parameters.
				db.retrieve(result.audit_dets, "select audit_date, audit_field, audit_operation, before_data, after_data, audit_officer, audit_type, audit_description, audit_level " +
					"from audit_details where audit_type = @p0 and a_id = @p1 order by audit_date, audit_id", a_type, a_id);
			}
			return result;
		}

		public PBLong ws_get_audit_count(PBString user_id, PBString password, PBLong a_id, PBString a_type)
		{
			using (merit_db db = merit_db.merit())
			{
				// -1 stands for both a failed login and an unknown request, action or type.
				if (!db.login(user_id, password) || unknown_audited(db, a_id, a_type) != null) return -1;
				// count(*) comes back as a 64-bit value, and Convert.ToInt32 narrows it.
				return Convert.ToInt32(db.scalar("select count(*) from audit_details where audit_type = @p0 and a_id = @p1", a_type, a_id));
			}
		}

		// Null when the request ("R") or action ("A") is there, else what was wrong.
		private static string unknown_audited(merit_db db, int a_id, string a_type)
		{
			// The request check is reused for "R".
			if (a_type == "R") return unknown_request(db, a_id, 0);
			if (a_type != "A") return "Unknown audit type: " + a_type;
			// Any type but "R" or "A" has already returned above.
			return db.scalar("select action_id from action where action_id = @p0", a_id) == null ? "Unknown action: " + a_id : null;
		}

		public c__request_links_list ws_get_request_links(PBString user_id, PBString password, PBLong request_id)
		{
			c__request_links_list result = new c__request_links_list();
			return request_list(user_id, password, request_id, result, result.request_links_dets, links_sql);
		}

		// Links two requests (mode "A") or removes their link ("D"), both ways; audited on both, the comment kept on the request.
		public c__ws_result ws_upd_request_links(PBString user_id, PBString password, PBLong request_id, PBLong link_id, PBString mode, PBString comment)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// Thanks to ??, link_id is checked only when request_id exists, so the first
				// unknown id is the one reported.
				string message = unknown_request(db, request_id, 0) ?? unknown_request(db, link_id, 0);
				if (message == null && request_id == link_id) message = "A request can't be linked to itself";
				if (message == null && mode != "A" && mode != "D") message = "Unknown mode: " + mode;
				// Checked in one direction only; adding and removing both write both directions.
				bool linked = db.scalar("select link_id from request_link where request_id = @p0 and link_id = @p1", request_id, link_id) != null;
				if (message == null && mode == "A" && linked) message = "Request " + request_id + " is already linked to " + link_id;
				if (message == null && mode == "D" && !linked) message = "Request " + request_id + " is not linked to " + link_id;
				if (message != null) return merit_db.status(result, -1, message);
				// One statement inserts both directions. Example: 10 and 20 give rows (10,20) and
				// (20,10). The delete removes both.
				if (mode == "A") db.execute("insert into request_link (request_id, link_id) values (@p0, @p1), (@p1, @p0)", request_id, link_id);
				else db.execute("delete from request_link where (request_id = @p0 and link_id = @p1) or (request_id = @p1 and link_id = @p0)", request_id, link_id);
				string operation = mode == "A" ? "INSERT" : "DELETE";
				// Each request gets its own audit row naming the other. Adding sets the after
				// value and leaves before null; removing is the reverse. The object casts let null
				// and the id share one type.
				db.audit("R", request_id, request_id, "link_id", operation, mode == "A" ? null : (object)link_id, mode == "A" ? (object)link_id : null, "Request link");
				db.audit("R", link_id, link_id, "link_id", operation, mode == "A" ? null : (object)request_id, mode == "A" ? (object)request_id : null, "Request link");
				// The comment is stored on request_id only, with action 0.
				db.comment(request_id, 0, comment);
				// Commits only after both writes, both audits and the comment have been issued.
				db.commit();
			}
			return result;
		}

		// The request's fields for a letter: one bookmark per field, named as the field.
		public c__request_bookmarks ws_get_bookmarks(PBString user_id, PBString password, PBLong request_id)
		{
			c__request_bookmarks result = new c__request_bookmarks();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// details_sql refers to @p1 even though req_colour is not selected here, so
				// responsible_code must still be passed.
				DataTable found = db.select("select d.request_id, d.srf_txt as srf_name, d.service_name, d.request_name, d.function_name, d.request_description, d.request_instruction, " +
					"d.request_datetime, d.due_datetime, d.status, d.outcome, d.refer_no, d.priority, d.centre_name, d.how_received_name, d.officer_responsible_name, d.input_by_name, " +
					"d.customer_txt as customer_name, d.customer_address, d.customer_email, d.customer_phone, d.customer_mobile, d.location_txt as location_address, d.facility_name " +
					"from (" + details_sql + ") d", request_id, db.responsible_code);
				if (found.Rows.Count == 0) return merit_db.status(result, -1, "Unknown request: " + request_id);
				// Each selected column becomes one bookmark, in column order, named as the column
				// or its alias.
				foreach (DataColumn column in found.Columns)
				{
					c__bookmarks bookmark = new c__bookmarks();
					bookmark.bookmark_name = column.ColumnName;
					// The raw value goes in as read, which may be DBNull.
					merit_db.set_field(bookmark, "bookmark_data", found.Rows[0][column]);
					// Writing one past the current size appends the bookmark to the array.
					result.bmarks[result.bmarks.GetSize() + 1] = bookmark;
				}
			}
			return result;
		}
	}

	public partial class c__ws_portal
	{
		// The address as one line of text, or what was wrong.
		public PBString of_get_address_txt(PBLong a_addr_id)
		{
			using (merit_db db = merit_db.merit())
			{
				// No login here. The scalar is null only when no address row matches. concat_ws
				// never returns null, so an address whose parts are all null gives "".
				object line = db.scalar("select " + c__ws_merit_request.address_line("a") + " from address a where a.address_id = @p0", a_addr_id);
				return line == null ? "Unknown address: " + a_addr_id : (string)line;
			}
		}

		public PBString of_get_request_desc(PBLong a_req_id)
		{
			// No login here, unlike ws_get_request_description; the result is the description or
			// the unknown-request message.
			using (merit_db db = merit_db.merit()) return c__ws_merit_request.description(db, a_req_id);
		}
	}
}
