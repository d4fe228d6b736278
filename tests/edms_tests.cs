/*
 * Exercises the document-store web methods: storing, searching, linking, unlinking and viewing
 * documents, and refusing bad ids or a rejected store login. The constructor points the static
 * c__traveller.edms_folder at a new temporary folder holding users.txt before each test, and
 * Dispose deletes it. Because that folder is shared static state, the tests depend on the "merit"
 * collection running them one at a time. The officer row is inserted only once, guarded by the
 * static made flag, and side effects are checked by reading rows through merit.scalar.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace torlato.tests
{
	[Collection("merit")]
	public class edms_tests : IDisposable
	{
		/// <summary>
		/// Static so it outlives the per-test instances xUnit creates; without it every test would
		/// insert the EDMS officer again.
		/// </summary>
		static bool made;
		readonly PBWS__ws_traveller t = new PBWS__ws_traveller();

		// Each test: a fresh document store accepting the login trimuser/trimpw, which the officer edms/edms holds.
		public edms_tests()
		{
			// A new GUID per construction means each test starts with only users.txt and no
			// documents.txt.
			c__traveller.edms_folder = Path.Combine(Path.GetTempPath(), "merit_edms_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(c__traveller.edms_folder);
			// Tab-separated user and password, one pair per line; it matches the edms_user_id and
			// edms_password of the EDMS officer, so a different password is rejected.
			File.WriteAllText(Path.Combine(c__traveller.edms_folder, "users.txt"), "trimuser\ttrimpw\n");
			// The folder is set up per test before this return, while the database rows below are
			// set up once.
			if (made) return;
			made = true;
			merit.srf("EDMS");
			merit.sql("insert into officer (responsible_code, user_id, password, surname, edms_user_id, edms_password) values ('EDMS', 'edms', crypt('edms', gen_salt('bf')), 'Docs', 'trimuser', 'trimpw')");
		}

		public void Dispose()
		{
			// Recursive, so documents written during the test go with the folder.
			Directory.Delete(c__traveller.edms_folder, true);
		}

		static string base64(string text)
		{
			return Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
		}

		[Fact]
		public void document_is_stored_found_linked_and_viewed()
		{
			// The setting row persists across tests, so a conflict is ignored rather than failing.
			merit.sql("insert into merit_ini values ('SETTINGS', 'ws_edms_system', 'TRIM') on conflict do nothing");
			ws_result available = t.ws_edms_available("edms", "edms");
			Assert.Equal(0, available.ws_status);
			Assert.Equal("TRIM", available.ws_edms_system);
			int first = merit.request("EDMS", "Pothole"), second = merit.request("EDMS", "Kerb");

			// The description comes from the file name without its extension: "Pothole photo.jpg"
			// becomes "Pothole photo", which the uppercase text search "POTHOLE" still finds.
			Assert.Equal(0, t.ws_edms_link_new_document("edms", "edms", first, base64("photo"), "Pothole photo.jpg").ws_status);
			document_details found = t.ws_edms_search("edms", "edms", "POTHOLE", "T").doc_dets.Single();
			Assert.Equal("Pothole photo", found.document_desc);
			// Search type "N" matches the document id, while "T" with the same id finds nothing,
			// so the type selects what is matched.
			Assert.Equal(found.document_id, t.ws_edms_search("edms", "edms", found.document_id, "N").doc_dets.Single().document_id);
			Assert.Empty(t.ws_edms_search("edms", "edms", found.document_id, "T").doc_dets);

			Assert.Equal(0, t.ws_edms_link_document("edms", "edms", second.ToString(), found.document_id).ws_status);
			Assert.Equal("Pothole photo", t.ws_get_edms_links("edms", "edms", second.ToString()).doc_dets.Single().document_desc);
			edms_request_list requests = t.ws_get_edms_request_list("edms", "edms", found.document_id);
			// Linked requests come back in link order: first, then second.
			Assert.Equal(new[] { first, second }, requests.request_dets.Select(r => r.request_id));
			Assert.Equal("Pothole photo", requests.document_description);
			Assert.Equal("Kerb", requests.request_dets[1].request_details);

			trim_view view = t.ws_edms_view_document("edms", "edms", found.document_id, first.ToString());
			Assert.Equal("photo", Encoding.UTF8.GetString(Convert.FromBase64String(view.base64_string)));
			Assert.Equal("Pothole photo.jpg", view.file_name);
			// One audit row per linked request, so linking the document to both requests gives
			// two.
			Assert.Equal(2L, merit.scalar("select count(*) from audit_details where audit_field = 'edms_document' and request_id in (@p0, @p1)", first, second));
		}

		[Fact]
		public void unlinking_removes_the_link_once()
		{
			int request_id = merit.request("EDMS", "Unlink");
			t.ws_edms_link_new_document("edms", "edms", request_id, base64("letter"), "Unlink letter.txt");
			string doc_id = t.ws_get_edms_links("edms", "edms", request_id.ToString()).doc_dets.Single().document_id;
			// Linking the same document to the same request again is refused with this message.
			Assert.Equal("Document " + doc_id + " is already linked to request " + request_id, t.ws_edms_link_document("edms", "edms", request_id.ToString(), doc_id).ws_message);

			Assert.Equal(0, t.ws_edms_unlink_document("edms", "edms", request_id.ToString(), doc_id).ws_status);
			Assert.Empty(t.ws_get_edms_links("edms", "edms", request_id.ToString()).doc_dets);
			// A second unlink of the removed link reports -1.
			Assert.Equal(-1, t.ws_edms_unlink_document("edms", "edms", request_id.ToString(), doc_id).ws_status);
			// The document itself survives the unlink, and an empty search type still finds it by
			// lowercase text.
			Assert.Single(t.ws_edms_search("edms", "edms", "unlink", "").doc_dets);
		}

		[Fact]
		public void unknown_document_or_request_is_refused()
		{
			int request_id = merit.request("EDMS", "Unknown");
			Assert.Equal("Unknown document: 999", t.ws_edms_link_document("edms", "edms", request_id.ToString(), "999").ws_message);
			Assert.Equal(-1, t.ws_edms_view_document("edms", "edms", "999", request_id.ToString()).ws_status);
			Assert.Equal(-1, t.ws_get_edms_request_list("edms", "edms", "999").ws_status);
			Assert.Equal("Unknown request: 999999", t.ws_edms_link_new_document("edms", "edms", 999999, base64("x"), "x.txt").ws_message);
			Assert.Equal(-1, t.ws_get_edms_links("edms", "edms", "999999").ws_status);
			Assert.Equal(0L, merit.scalar("select count(*) from edms_link where request_id = @p0", request_id));
			// Refused calls write no documents.txt and no edms_link rows.
			Assert.False(File.Exists(Path.Combine(c__traveller.edms_folder, "documents.txt")));
		}

		[Fact]
		public void document_system_needs_an_accepted_edms_login()
		{
			// EDMSX holds the right store user but a wrong store password.
			merit.sql("insert into officer (responsible_code, user_id, password, surname, edms_user_id, edms_password) values ('EDMSX', 'edmsx', crypt('edmsx', gen_salt('bf')), 'Wrong', 'trimuser', 'wrong')");
			// EDMSN has no store credentials at all.
			merit.sql("insert into officer (responsible_code, user_id, password, surname) values ('EDMSN', 'edmsn', crypt('edmsn', gen_salt('bf')), 'None')");
			int request_id = merit.request("EDMS", "Refused");
			Assert.Equal(-1, t.ws_edms_available("edmsx", "edmsx").ws_status);
			Assert.Equal(-1, t.ws_edms_available("edmsn", "edmsn").ws_status);
			Assert.Equal(-1, t.ws_edms_search("edmsx", "edmsx", "photo", "T").ws_status);
			Assert.Equal(-1, t.ws_edms_link_new_document("edmsx", "edmsx", request_id, base64("x"), "x.txt").ws_status);
			Assert.False(File.Exists(Path.Combine(c__traveller.edms_folder, "documents.txt")));
			Assert.Equal(0L, merit.scalar("select count(*) from edms_link where request_id = @p0", request_id));
		}
	}
}
