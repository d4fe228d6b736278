/*
 * Serves the web service calls on requests submitted on the web that still wait, meaning
 * allocated_ind 'N' and status_code 'O': listing them, reading one in summary or in full,
 * correcting one, reading and adding its files, reassigning it and deleting it. Each call opens a
 * merit_db in a using block and logs in first. Calls on one request go through web_input_login,
 * which also confirms that the request still waits. The reads share web_input_sql and append an
 * "and ..." clause to its where. The writing calls run their statements, audit each change and
 * call db.commit only as their last step, so an early return never reaches the commit.
 */
using System;
using System.Data;
using System.IO;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_merit_request
	{
		// The requests submitted on the web that wait to be allocated (r), with their SRF, first customer (n), customer
		// address (ca), location address (la) and point.
		private static readonly string web_input_sql = "select r.request_id, r.refer_no as ref_no, r.input_datetime as inp_date, r.request_description as desc_issue, " +
			"r.request_instruction as req_inst, r.priority_code, pr.priority_name, r.provider_code as provider_no, r.how_received_code, h.how_received_name as how_received, " +
			"r.input_by_code as received_by_code, trim(concat_ws(' ', ib.given_names, ib.surname)) as received_by, ce.centre_name as centre, " +
			"r.officer_responsible_code as resp_officer_code, trim(concat_ws(' ', ro.given_names, ro.surname)) as responsible_officer, st.status_name as status, " +
			"st.status_name as status_txt, r.notify_customer_ind as notify_cust, r.request_type_code as req_type_code, q.req_type_name, r.facility_id, " +
			"r.service_code, r.request_code, r.function_code, " + srf_text + " as srf_name, s.service_name, t.request_name, f.function_name, s.service_note as serv_note, " +
			"s.service_auto_help_notes as serv_auto_help_notes, t.request_note as req_note, t.request_auto_help_notes as req_auto_help_notes, f.function_note as func_note, " +
			"f.function_auto_help_notes as func_auto_help_notes, f.count_only as func_count_only, f.priority as func_priority, f.allowance_no as func_allowance_no, " +
			"f.email_notify_subject as func_email_notify_subject, f.email_notify_message as func_email_notify_message, f.sms_notify_message as func_sms_notify_message, " +
			"f.customer_notify as show_cust_notify, (select w.category from web_template w where w.service_code = r.service_code and w.request_code = r.request_code " +
			"and w.function_code = r.function_code limit 1) as category, rn.name_id, rn.name_type, n.pref_title, n.given_names, n.surname, n.telephone, n.work_phone, " +
			"n.mobile_no, n.email_address, n.company_name as company, trim(concat_ws(' ', n.given_names, n.surname)) as customer_name, ca.address_id, " +
			"ca.house_number as cust_house, ca.house_suffix as cust_suffix, ca.street_name, ca.street_type as type_name, ca.locality as locality_name, ca.postcode, " +
			"ca.address_desc, ca.address_text as customer_address, la.address_id as location_id, la.house_number as loc_house_no, la.house_suffix as loc_suffix, " +
			"la.street_name as loc_street, la.street_type as loc_str_type, la.locality as loc_locality, la.address_desc as loc_desc, la.address_text as location_address, " +
			"pt.x_coord as locn_x_coord, pt.y_coord as locn_y_coord from request r join function_type f on f.service_code = r.service_code " +
			"and f.request_code = r.request_code and f.function_code = r.function_code" + srf_names + first_customer + first_address("ca", "= 'C'") + first_address("la", "<> 'C'") +
			" left join priority pr on pr.priority_code = r.priority_code left join how_received h on h.how_received_code = r.how_received_code " +
			"left join officer ib on ib.responsible_code = r.input_by_code left join officer ro on ro.responsible_code = r.officer_responsible_code " +
			"left join centre ce on ce.centre_code = r.centre_code left join status_type st on st.status_code = r.status_code " +
			"left join req_type q on q.req_type_code = r.request_type_code left join request_point pt on pt.request_id = r.request_id and pt.point_no = 1 " +
			"where r.allocated_ind = 'N' and r.status_code = 'O' ";

		// Logs the caller in and checks that the request is a waiting submission; false, with the result's status set, when not.
		private static bool web_input_login(merit_db db, PBStructure result, string user_id, string password, int request_id)
		{
			// The request is looked up only when the login succeeds, so a bad password is reported
			// as a login failure even for an unknown id. The lookup uses the same allocated_ind
			// and status_code tests as web_input_sql's where. A request that was already
			// allocated, or that ws_delete_web_input marked 'D', therefore yields "Unknown web
			// input: " followed by its id.
			string refused = !db.login(user_id, password) ? merit_db.invalid_login :
				db.scalar("select 1 from request where request_id = @p0 and allocated_ind = 'N' and status_code = 'O'", request_id) == null ? "Unknown web input: " + request_id : null;
			// A status of -1 with the message is the only sign of refusal the caller gets; the
			// boolean just tells the calling method to stop.
			if (refused != null) merit_db.status(result, -1, refused);
			return refused == null;
		}

		// The waiting submissions: all (retrieve_type "A") or those the caller is responsible for.
		public c__web_input_list ws_get_web_input_list(PBString user_id, PBString password, PBString retrieve_type)
		{
			c__web_input_list result = new c__web_input_list();
			// The using block disposes the connection on every return path, including the early
			// one after a failed login.
			using (merit_db db = merit_db.merit())
			{
				// A failed login ends the call before any query, so web_input_det stays empty.
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// Arguments bind in order, so retrieve_type is @p0 and the logged-in officer's
				// responsible_code is @p1. With "A" the first test is true and every waiting
				// submission is listed. With any other value only rows where
				// r.officer_responsible_code equals the caller's code remain. Rows are ordered by
				// request_id.
				db.retrieve(result.web_input_det, web_input_sql + "and (@p0 = 'A' or r.officer_responsible_code = @p1) order by r.request_id", retrieve_type, db.responsible_code);
			}
			return result;
		}

		// One waiting submission with its customer, addresses and answers; full: also its customers' and addresses' MERIT
		// records, facilities and files.
		private static c__web_input_details web_input(PBString user_id, PBString password, int request_id, bool full)
		{
			c__web_input_details result = new c__web_input_details();
			using (merit_db db = merit_db.merit())
			{
				// On refusal the result comes back with only its status set; none of its data
				// fields are filled.
				if (!web_input_login(db, result, user_id, password, request_id)) return result;
				// The request_id condition is appended to web_input_sql's trailing where, so a
				// request that stopped waiting between the login check and this read yields no
				// row.
				db.retrieve(result, web_input_sql + "and r.request_id = @p0", request_id);
				// The id is set on the answer list before udf_list fills it, so the list names its
				// request even when no answers come back.
				result.udf_dets.request_id = request_id;
				// The answers are listed against the SRF the request holds now, read by
				// request_srf, and not against any SRF the caller may be about to choose.
				udf_list(db, result.udf_dets.udf_dets, "R", request_srf(db, request_id), request_id, "", null);
				// The summary form stops here, so its MERIT lists, facilities, copied address
				// texts and files stay empty.
				if (!full) return result;
				// Every name linked to the request is returned, ordered by name_id, whereas
				// web_input_sql reports just the first customer.
				db.retrieve(result.merit_name_det, "select n.* from request_name rn join names n on n.name_id = rn.name_id where rn.request_id = @p0 order by n.name_id", request_id);
				// Customer addresses are the links with address_type 'C'. Coalesce makes a null
				// type count as not 'C', so a link without a type is listed with the locations by
				// the next query.
				db.retrieve(result.merit_cust_addr_det, "select a.* from request_address ra join address a on a.address_id = ra.address_id " +
					"where ra.request_id = @p0 and coalesce(ra.address_type, '') = 'C' order by a.address_id", request_id);
				db.retrieve(result.merit_loc_addr_det, "select a.* from request_address ra join address a on a.address_id = ra.address_id " +
					"where ra.request_id = @p0 and coalesce(ra.address_type, '') <> 'C' order by a.address_id", request_id);
				// The aliases officer_code and facility_description match the field names of
				// c__facility_list_det.
				db.retrieve(result.facility_det, "select fa.facility_id, fa.address_id, fa.facility_name, fa.facility_type, fa.officer as officer_code, " +
					"fa.facility_desc as facility_description, fa.facility_no from request_facility rf join facility fa on fa.facility_id = rf.facility_id where rf.request_id = @p0", request_id);
				// The address texts already read by web_input_sql are copied into the MERIT
				// fields; there is no second query for them.
				result.merit_cust_addr = result.customer_address;
				result.mert_loc_addr = result.location_address;
				// The files are listed with their content, as ws_get_web_input_attachments would
				// return them.
				web_attachments(db, result.web_attach, request_id);
			}
			return result;
		}

		/// <summary>
		/// Returns the same result as the full read, without the MERIT records, facilities and
		/// files.
		/// </summary>
		public c__web_input_details ws_get_web_input_summary(PBString user_id, PBString password, PBLong request_id)
		{
			return web_input(user_id, password, request_id, false);
		}

		/// <summary>
		/// Returns the summary plus the linked names, addresses by kind, facilities and attached
		/// files.
		/// </summary>
		public c__web_input_details ws_get_webinput_v5(PBString user_id, PBString password, PBLong request_id)
		{
			return web_input(user_id, password, request_id, true);
		}

		// Corrects a waiting submission before allocation: its SRF, description, provider, how received, reference, priority,
		// request type and customer notification (each when given); its customer (web_input_customer), customer address
		// (address_id, else address_det) and location (location_id, else location_det) (web_input_address); and its answers.
		public c__ws_result ws_update_web_input(PBString user_id, PBString password, PBLong request_id, c__allocation_input a_param)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!web_input_login(db, result, user_id, password, request_id)) return result;
				// The three codes are joined as service/request/function, the same shape as the
				// "before" value built in SQL below. When the two strings are equal, no update or
				// audit is made.
				string srf = a_param.service_code + "/" + a_param.request_code + "/" + a_param.function_code;
				// The checks run in order and the first refusal wins. The SRF is checked only when
				// service_code is non-blank, and the customer only when name_id is above zero.
				string refused = ((string)a_param.service_code).Trim() != "" && db.scalar("select 1 from function_type where service_code = @p0 and request_code = @p1 and function_code = @p2",
					a_param.service_code, a_param.request_code, a_param.function_code) == null ? "Unknown service/request/function: " + srf :
					a_param.name_id > 0 && db.scalar("select 1 from names where name_id = @p0", a_param.name_id) == null ? "Unknown customer: " + a_param.name_id : null;
				// The customer address and then the location are checked. Once a refusal is set,
				// the remaining id is not looked up.
				foreach (int address_id in new int[] { a_param.address_id, a_param.location_id })
					if (refused == null && address_id > 0 && db.scalar("select 1 from address where address_id = @p0", address_id) == null) refused = "Unknown address: " + address_id;
				// All refusals return before any statement writes, so a rejected call changes
				// nothing.
				if (refused != null) return merit_db.status(result, -1, refused);
				string before = (string)db.scalar("select service_code || '/' || request_code || '/' || function_code from request where request_id = @p0", request_id);
				// A blank service_code keeps the request's SRF even if request_code or
				// function_code were given.
				if (((string)a_param.service_code).Trim() != "" && before != srf)
				{
					db.execute("update request set service_code = @p1, request_code = @p2, function_code = @p3 where request_id = @p0",
						request_id, a_param.service_code, a_param.request_code, a_param.function_code);
					db.audit("R", request_id, request_id, "srf", "UPDATE", before, srf, "Web input corrected");
				}
				// The columns and values are paired by index; both arrays hold seven entries, and
				// adding a column means adding its value at the same position.
				string[] columns = { "request_description", "provider_code", "how_received_code", "refer_no", "priority_code", "request_type_code", "notify_customer_ind" };
				string[] values = { a_param.issue_desc, a_param.provider_no, a_param.how_received_code, a_param.ref_no, a_param.priority_code, a_param.req_type, a_param.notify_customer_on_allocation };
				for (int i = 0; i < columns.Length; i++)
				{
					// The column name comes only from the fixed list above; the value itself is
					// passed as a parameter.
					object old = db.scalar("select " + columns[i] + " from request where request_id = @p0", request_id);
					// A blank value is skipped, so this call can set a column but never clear it.
					// Convert.ToString turns a null column into an empty string before the
					// comparison. For example, a stored priority of "2" with "2" given is skipped
					// with no audit, while "3" given is updated and audited as 2 to 3.
					if (values[i].Trim() == "" || Convert.ToString(old) == values[i]) continue;
					db.execute("update request set " + columns[i] + " = @p1 where request_id = @p0", request_id, values[i]);
					db.audit("R", request_id, request_id, columns[i], "UPDATE", old, values[i], "Web input corrected");
				}
				// The customer is settled before the addresses because the customer address link
				// is tied to the name id returned here.
				object name_id = web_input_customer(db, request_id, a_param.name_id, a_param.customer_det);
				web_input_address(db, request_id, true, a_param.address_id, a_param.address_det, name_id);
				// A location link gets no name id.
				web_input_address(db, request_id, false, a_param.location_id, a_param.location_det, null);
				// The caller's answers are wrapped in a fresh list. The SRF is read after any
				// update above, so the answers are stored against the new SRF.
				c__request_udf_list answers = new c__request_udf_list();
				answers.udf_dets = a_param.udf_dets;
				refused = store_udfs(db, "R", request_srf(db, request_id), request_id, answers, request_id);
				// A refusal from store_udfs returns after the earlier updates have run, but
				// without reaching db.commit.
				if (refused != null) return merit_db.status(result, -1, refused);
				db.commit();
			}
			return result;
		}

		// Makes the MERIT name name_id (when given) the request's customer in place of its first one, else corrects its first
		// customer with the details given (a new name when it has none). Answers the customer's name id, or null.
		private static object web_input_customer(merit_db db, int request_id, int name_id, PBArray details)
		{
			// The request's customer is taken to be its linked name with the lowest name_id.
			object current = db.scalar("select name_id from request_name where request_id = @p0 order by name_id limit 1", request_id);
			// With no name id and no details, the link is left as it is and no audit entry is
			// written.
			if (name_id <= 0 && details.GetSize() == 0) return current;
			// The id is chosen in order: the given name_id; else the current customer, to be
			// corrected in place; else a new names row with default values, whose id the insert
			// returns.
			int id = name_id > 0 ? name_id : current != null ? (int)current : (int)db.scalar("insert into names default values returning name_id");
			// A request without a customer gains a link. Otherwise, when the customer changes, its
			// name link and every request_address row carrying the old name id move to the new
			// one, so the addresses follow the customer.
			if (current == null) db.execute("insert into request_name (request_id, name_id) values (@p0, @p1)", request_id, id);
			else if ((int)current != id)
			{
				db.execute("update request_name set name_id = @p1 where request_id = @p0 and name_id = @p2", request_id, id, current);
				db.execute("update request_address set name_id = @p1 where request_id = @p0 and name_id = @p2", request_id, id, current);
			}
			if (name_id <= 0)
			{
				c__customer_name_details c = (c__customer_name_details)details[1];
				db.execute("update names set surname = @p1, given_names = @p2, initials = @p3, pref_title = @p4, telephone = @p5, work_phone = @p6, mobile_no = @p7, " +
					"fax_no = @p8, email_address = @p9, company_name = @p10 where name_id = @p0", id, c.surname, c.given_names, c.initials, c.pref_title, c.telephone,
					c.work_phone, c.mobile_no, c.fax_no, c.email_address, c.company_name);
			}
			// The audit is written even when the id is unchanged and only the details were
			// corrected; "before" is null when the request had no customer.
			db.audit("R", request_id, request_id, "customer", "UPDATE", current, id, "Web input corrected");
			// The id is always returned, even when it did not change, so the customer address can
			// be tied to it.
			return id;
		}

		// Makes the address address_id (when given) the request's first customer (customer) or location address, else
		// corrects that address with the details given (a new address when it has none); a customer address is tied to
		// the customer name_id.
		private static void web_input_address(merit_db db, int request_id, bool customer, int address_id, PBArray details, object name_id)
		{
			// The current link is the lowest address id of the requested kind: 'C' for the
			// customer, anything else, including null, for the location.
			object current = db.scalar("select address_id from request_address where request_id = @p0 and coalesce(address_type, '') " + (customer ? "= 'C'" : "<> 'C'") +
				" order by address_id limit 1", request_id);
			// With neither an id nor details, the method returns without writing and without an
			// audit entry.
			if (address_id <= 0 && details.GetSize() == 0) return;
			// Details are used only when no address id was given, and only the first element, at
			// index 1.
			c__address_details a = address_id > 0 ? null : (c__address_details)details[1];
			// The id is chosen in order: the given address; else the current one, to be corrected
			// in place; else a new address row.
			int id = address_id > 0 ? address_id : current != null ? (int)current : (int)db.scalar("insert into address default values returning address_id");
			// A new customer link is always typed 'C'. A new location link takes the details'
			// address_type, or null when it is blank or no details were given.
			if (current == null)
				db.execute("insert into request_address (request_id, address_id, address_type, name_id) values (@p0, @p1, @p2, @p3)", request_id, id,
					customer ? "C" : a == null || ((string)a.address_type).Trim() == "" ? null : (string)a.address_type, name_id);
			else if ((int)current != id) db.execute("update request_address set address_id = @p1 where request_id = @p0 and address_id = @p2", request_id, id, current);
			// property_no passes through nullif, so an empty string is stored as null.
			if (a != null)
				db.execute("update address set house_number = @p1, house_suffix = @p2, street_name = @p3, street_type = @p4, locality = @p5, postcode = @p6, property_no = nullif(@p7, ''), " +
					"gis_x_coord = @p8, gis_y_coord = @p9, address_desc = @p10, area_group = @p11 where address_id = @p0", id, a.house_number, a.house_suffix, a.street_name,
					a.street_type, a.locality, a.postcode, a.property_no, a.gis_x_coord, a.gis_y_coord, a.address_desc, a.area_group);
			// As with the customer, the audit is written even when only the details changed.
			db.audit("R", request_id, request_id, customer ? "customer_address" : "location_address", "UPDATE", current, id, "Web input corrected");
		}

		// The files of a request (remarks of class "F"), each with its content as base 64 when it is in a folder here.
		private static void web_attachments(merit_db db, c__attach_list list, int request_id)
		{
			// Only active remarks of class "F" are listed, in note_id order. The aliases match
			// c__attach_details, and remark.description and remark.officer fill
			// attachment_description and officer_code.
			db.retrieve(list.attach_dets, "select document_path, description as attachment_description, note_datetime, officer as officer_code, file_name from remark " +
				"where request_id = @p0 and note_class = 'F' and active_ind = 'Y' order by note_id", request_id);
			// The index runs from 1 to GetSize(), the way these arrays are read here.
			for (int i = 1; i <= list.attach_dets.GetSize(); i++)
			{
				c__attach_details a = (c__attach_details)list.attach_dets[i];
				// Each existing file is read whole into memory and encoded. A missing path leaves
				// attach_content as the retrieve left it, and the entry is still returned.
				if (File.Exists(a.document_path)) a.attach_content = Convert.ToBase64String(File.ReadAllBytes(a.document_path));
			}
			// file_path is set even when the request has no files.
			list.file_path = c__traveller.attachment_folder;
		}

		public c__attach_list ws_get_web_input_attachments(PBString user_id, PBString password, PBLong request_id)
		{
			// Unlike ws_update_web_input, this read needs a request that still waits;
			// web_input_login refuses any other.
			c__attach_list result = new c__attach_list();
			using (merit_db db = merit_db.merit())
			{
				if (!web_input_login(db, result, user_id, password, request_id)) return result;
				web_attachments(db, result, request_id);
			}
			return result;
		}

		// Adds files to a waiting submission: each kept in the attachment folder (content as base 64) and in its remarks.
		public c__ws_result ws_update_web_input_attachments_c__attach_details(PBString user_id, PBString password, PBLong request_id, PBUnboundedArray attach_dets)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!web_input_login(db, result, user_id, password, request_id)) return result;
				string error = null;
				// The loop stops at the first error message from save_attachment, and that message
				// is returned.
				for (int i = 1; error == null && i <= attach_dets.GetSize(); i++) error = c__ws_merit_action.save_attachment(db, request_id, 0, (c__attach_details)attach_dets[i]);
				// Any error returns before db.commit, so a failure leaves all the files of this
				// call uncommitted.
				if (error != null) return merit_db.status(result, -1, error);
				db.commit();
			}
			return result;
		}

		// Makes another officer responsible for a waiting submission.
		public c__ws_result ws_reassign_webinput(PBString user_id, PBString password, PBLong request_id, PBString new_officer_code)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!web_input_login(db, result, user_id, password, request_id)) return result;
				// The new officer must exist; the reassignment is refused before any write
				// otherwise.
				if (db.scalar("select 1 from officer where responsible_code = @p0", new_officer_code) == null) return merit_db.status(result, -1, "Unknown officer: " + new_officer_code);
				// The old officer is read before the update so that the reassign row and the audit
				// can record it.
				object old = db.scalar("select officer_responsible_code from request where request_id = @p0", request_id);
				db.execute("update request set officer_responsible_code = @p1 where request_id = @p0", request_id, new_officer_code);
				// The reassign row records the caller's responsible_code as change_officer and
				// 'WEB' as its type.
				db.execute("insert into reassign (request_id, change_officer, reassign_type, old_responsible, new_responsible) values (@p0, @p1, 'WEB', @p2, @p3)",
					request_id, db.responsible_code, old, new_officer_code);
				db.audit("R", request_id, request_id, "officer_responsible_code", "UPDATE", old, new_officer_code, "Web input reassigned");
				db.commit();
			}
			return result;
		}

		// Deletes a waiting submission (status "D").
		public c__ws_result ws_delete_web_input(PBString user_id, PBString password, PBLong request_id)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!web_input_login(db, result, user_id, password, request_id)) return result;
				// Deletion only sets status 'D', finalised_ind 'Y' and the status time. Afterwards
				// the request fails web_input_login's 'O' test, so every later call on it is
				// refused.
				db.execute("update request set status_code = 'D', finalised_ind = 'Y', status_datetime = now() where request_id = @p0", request_id);
				// The old status is recorded as the literal "O" because web_input_login has just
				// confirmed it.
				db.audit("R", request_id, request_id, "status_code", "UPDATE", "O", "D", "Web input deleted");
				db.commit();
			}
			return result;
		}
	}
}
