/*
 * Public methods that link the database's requests to documents held in a separate document
 * system, and that search, list, view and store those documents. Each method opens a merit_db for
 * the call and logs the caller in. It returns early with status -1 and a message at the first
 * check that fails. Links live in the edms_link table as (request_id, document_id) pairs. Titles,
 * file names and content come from the document system through an edms_server session opened with
 * the EDMS login stored on the caller's officer row. The link, unlink and new-document methods
 * write to the database, and each records an audit entry before it commits.
 */
using System;
using System.Data;
using System.IO;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_traveller
	{
		public c__document_list ws_get_edms_links(PBString user_id, PBString password, PBString request_id)
		{
			c__document_list result = new c__document_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				int id = edms_request(db, request_id);
				if (id == 0) return merit_db.status(result, -1, "Unknown request: " + request_id);
				edms_server edms = edms_connect(db, result);
				if (edms == null) return result;
				// Links are read in document-number order. A linked document that the system no
				// longer finds is still listed, with an empty description, rather than dropped.
				foreach (DataRow row in db.select("select document_id from edms_link where request_id = @p0 order by document_id", id).Rows)
				{
					string[] doc = edms.find((string)row[0]);
					edms_document(result.doc_dets, (string)row[0], doc == null ? "" : doc[1]);
				}
			}
			return result;
		}

		public c__document_list ws_edms_search(PBString user_id, PBString password, PBString search_param, PBString search_type)
		{
			c__document_list result = new c__document_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// Blank or all-space text is refused before any connection is opened. search_type
				// is passed on to the document system as given.
				if (((string)search_param).Trim() == "") return merit_db.status(result, -1, "A search text is required");
				edms_server edms = edms_connect(db, result);
				if (edms == null) return result;
				// The first two entries of each hit are taken as the document's number and title.
				foreach (string[] doc in edms.search(search_param, search_type)) edms_document(result.doc_dets, doc[0], doc[1]);
			}
			return result;
		}

		public c__ws_result ws_edms_link_document(PBString user_id, PBString password, PBString request_id, PBString doc_id)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				int id = edms_request(db, request_id);
				if (id == 0) return merit_db.status(result, -1, "Unknown request: " + request_id);
				edms_server edms;
				// edms_find both checks that the document exists and sets the status when it
				// doesn't, so a null needs no further message here.
				if (edms_find(db, result, doc_id, out edms) == null) return result;
				// With on conflict do nothing, a second link of the same pair inserts no row. The
				// resulting count of 0 is reported as already linked instead of raising an error.
				if (db.execute("insert into edms_link values (@p0, @p1) on conflict do nothing", id, doc_id) == 0)
					return merit_db.status(result, -1, "Document " + doc_id + " is already linked to request " + id);
				// The audit records no old value and the document number as the new value; unlink
				// records the reverse.
				db.audit("R", id, id, "edms_document", "Link", null, doc_id, "Document " + doc_id + " linked");
				db.commit();
			}
			return result;
		}

		public c__ws_result ws_edms_available(PBString user_id, PBString password)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// The configured system name goes into the result's ws_edms_system field. The
				// connection attempt that follows only sets the status when the system can't be
				// reached or refuses the login, and its session is not kept.
				db.retrieve(result, "select ini_data as ws_edms_system from merit_ini where ini_group = 'SETTINGS' and ini_name = 'ws_edms_system'");
				edms_connect(db, result);
			}
			return result;
		}

		public c__ws_result ws_edms_unlink_document(PBString user_id, PBString password, PBString request_id, PBString doc_id)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				int id = edms_request(db, request_id);
				if (id == 0) return merit_db.status(result, -1, "Unknown request: " + request_id);
				// No document-system connection is made, so unlinking works from edms_link alone,
				// even for a document the system no longer has. Zero deleted rows means the pair
				// was not linked.
				if (db.execute("delete from edms_link where request_id = @p0 and document_id = @p1", id, doc_id) == 0)
					return merit_db.status(result, -1, "Document " + doc_id + " is not linked to request " + id);
				db.audit("R", id, id, "edms_document", "Unlink", doc_id, null, "Document " + doc_id + " unlinked");
				db.commit();
			}
			return result;
		}

		public c__ws_result ws_edms_link_new_document(PBString user_id, PBString password, PBLong request_id, PBString base64_document, PBString file_name)
		{
			c__ws_result result = new c__ws_result();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				// The numeric id is turned into text because edms_request compares it with
				// request_id as text.
				int id = edms_request(db, request_id.ToString());
				if (id == 0) return merit_db.status(result, -1, "Unknown request: " + request_id);
				// The file name and base64 checks both run before connecting, so bad input never
				// reaches the document system.
				if (((string)file_name).Trim() == "") return merit_db.status(result, -1, "A file name is required");
				byte[] content;
				try
				{
					content = Convert.FromBase64String(base64_document);
				}
				catch (FormatException)
				{
					return merit_db.status(result, -1, "The document is not in base64");
				}
				edms_server edms = edms_connect(db, result);
				if (edms == null) return result;
				// The document's title is the file name without its extension; for example,
				// report.pdf is stored titled report. The number the system returns is what gets
				// linked.
				string doc_id = edms.store(Path.GetFileNameWithoutExtension(file_name), file_name, content);
				db.execute("insert into edms_link values (@p0, @p1)", id, doc_id);
				db.audit("R", id, id, "edms_document", "Link", null, doc_id, "New document " + doc_id + " linked");
				db.commit();
			}
			return result;
		}

		public c__trim_view ws_edms_view_document(PBString user_id, PBString password, PBString document_id, PBString request_id)
		{
			c__trim_view result = new c__trim_view();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				edms_server edms;
				string[] doc = edms_find(db, result, document_id, out edms);
				if (doc == null) return result;
				// doc[2] is the file name in the (number, title, file name) array. The content is
				// read through the same session that found the document and returned
				// base64-encoded.
				result.file_name = doc[2];
				result.base64_string = Convert.ToBase64String(edms.content(doc));
			}
			return result;
		}

		public c__edms_request_list ws_get_edms_request_list(PBString user_id, PBString password, PBString doc_id)
		{
			c__edms_request_list result = new c__edms_request_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				edms_server edms;
				string[] doc = edms_find(db, result, doc_id, out edms);
				if (doc == null) return result;
				result.document_description = doc[1];
				// The inner joins to function_type and status_type drop requests that lack either.
				// The officer join is a left join, so requests without a responsible officer stay
				// listed, and concat_ws skips any missing name parts.
				db.retrieve(result.request_dets, "select r.request_id, f.function_name as srf_name, r.request_datetime as received_date, " +
					"r.due_datetime as due_date, r.officer_responsible_code as officer_code, concat_ws(' ', o.given_names, o.surname) as officer_name, " +
					"s.status_name as request_status, r.finalised_ind as completed_ind, r.in_time_ind as intime_ind, r.request_description as request_details " +
					"from edms_link l join request r on r.request_id = l.request_id join function_type f on f.service_code = r.service_code " +
					"and f.request_code = r.request_code and f.function_code = r.function_code join status_type s on s.status_code = r.status_code " +
					"left join officer o on o.responsible_code = r.officer_responsible_code where l.document_id = @p0 order by r.request_id", doc_id);
			}
			return result;
		}

		// The id of the request, or 0 when there is none.
		private static int edms_request(merit_db db, string request_id)
		{
			// Comparing as text means input that isn't a number finds nothing instead of failing a
			// cast; for example, "abc" gives 0. The input must match the stored number exactly, so
			// "042" doesn't find request 42.
			object id = db.scalar("select request_id from request where request_id::text = @p0", request_id);
			return id == null ? 0 : (int)id;
		}

		// A session of the document system as the caller's EDMS login; null, with the result's status set, when the
		// system does not answer or refuses the login.
		private static edms_server edms_connect(merit_db db, PBStructure result)
		{
			// The login is read from the caller's officer row (db.responsible_code).
			// Convert.ToString turns a null column into an empty string before it is passed to
			// connect.
			DataRow login = db.select("select edms_user_id, edms_password from officer where responsible_code = @p0", db.responsible_code).Rows[0];
			edms_server edms = edms_server.connect(Convert.ToString(login[0]), Convert.ToString(login[1]));
			if (edms == null) merit_db.status(result, -1, "The document system does not answer or refuses your EDMS login");
			return edms;
		}

		// The document (number, title, file name) with that number, and the session that found it; null, with the result's
		// status set, when the system refuses the caller or has no such document.
		private static string[] edms_find(merit_db db, PBStructure result, string doc_id, out edms_server edms)
		{
			edms = edms_connect(db, result);
			if (edms == null) return null;
			string[] doc = edms.find(doc_id);
			if (doc == null) merit_db.status(result, -1, "Unknown document: " + doc_id);
			return doc;
		}

		private static void edms_document(PBArray doc_dets, string document_id, string document_desc)
		{
			c__document_details doc = new c__document_details();
			doc.document_id = document_id;
			doc.document_desc = document_desc;
			// PowerBuilder arrays start at 1 and grow on assignment, so index GetSize() + 1
			// appends after the last entry. In an empty list, the first document lands at index 1.
			doc_dets[doc_dets.GetSize() + 1] = doc;
		}
	}
}
