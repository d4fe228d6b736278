/*
 * Exercises the request comment, note and attachment services end to end against a live database.
 * Each test creates its own request, name or address rows, calls the web service wrappers, then
 * reads the data back through the services or with direct SQL through merit.scalar. Files to
 * attach are first written into c__traveller.upload_folder by upload, and the attach calls receive
 * only the bare file name. Refusal cases are checked both by their message text and by counting
 * rows, so that a refused call is shown to leave nothing behind.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace torlato.tests
{
	/// <summary>
	/// Tests in the same xUnit collection never run in parallel, so these tests take turns on the
	/// shared database with the other "merit" classes.
	/// </summary>
	[Collection("merit")]
	public class comments_tests
	{
		/// <summary>
		/// One service wrapper instance is shared by all tests in the class; the tests keep no
		/// state in it, only in the database.
		/// </summary>
		static PBWS__ws_merit_request requests = new PBWS__ws_merit_request();
		static PBWS__ws_traveller traveller = new PBWS__ws_traveller();

		/// <summary>
		/// Registers the given code with merit.srf before raising a request under it with the
		/// description code + " request", and returns the new request id.
		/// </summary>
		static int request(string code)
		{
			merit.srf(code);
			return merit.request(code, code + " request");
		}

		/// <summary>
		/// Writes the content into the upload folder and returns only the file name, which is the
		/// form the attach services look up.
		/// </summary>
		static string upload(string file_name, string content)
		{
			File.WriteAllText(Path.Combine(c__traveller.upload_folder, file_name), content);
			return file_name;
		}

		/// <summary>
		/// For "insert ... returning" statements; the scalar is converted to int so it can be
		/// passed as an id.
		/// </summary>
		static int insert_id(string sql)
		{
			return Convert.ToInt32(merit.scalar(sql));
		}

		[Fact]
		public void comment_note_and_attachment_are_read_back()
		{
			int id = request("CMA");
			// A comment is answered with the plain string "OK", while notes report success as
			// ws_status 0 on a result object.
			Assert.Equal("OK", requests.ws_add_req_comment(merit.user, merit.password, id, "Rang the customer", "Y", "Y"));
			Assert.Equal(0, requests.ws_add_request_notes(merit.user, merit.password, new notes_input { request_id = id, note_type = "Visit", notes = "Site visited" }).ws_status);
			Assert.Equal("OK", traveller.ws_attach_req_file(merit.user, merit.password, id, upload("cma_photo.txt", "a photo"), "Photo of the site"));

			Assert.Equal("Rang the customer", requests.ws_get_request_comments(merit.user, merit.password, id).req_remark_dets.Single().comment);
			notes_list notes = requests.ws_get_request_notes(merit.user, merit.password, id);
			Assert.Equal(1, notes.total_notes);
			Assert.Equal("Site visited", notes.notes_dets.Single().notes);
			// The note records the officer of the calling user rather than any name sent in the
			// input.
			Assert.Equal(merit.officer, notes.notes_dets.Single().set_by);
			request_remark_details attach = requests.ws_get_request_attach_v5(merit.user, merit.password, id).req_remark_dets.Single();
			Assert.Equal("cma_photo.txt", attach.file_name);
			Assert.Equal("Photo of the site", attach.description);
			// The attachment field holds a readable path whose content matches what upload wrote.
			Assert.Equal("a photo", File.ReadAllText(attach.attachment));
			// The three items added above come back as three remarks of classes C, F and N; they
			// are sorted because the service order is not asserted.
			Assert.Equal(new[] { "C", "F", "N" }, requests.ws_get_request_remarks(merit.user, merit.password, id).req_remark_dets.Select(r => r.note_class).OrderBy(c => c));
			// the responsible officer and the officer of the open action are both mailed
			Assert.Equal(2L, merit.scalar("select count(*) from notification where request_id = @p0 and officer_type_code = @p1", id, merit.officer));
		}

		[Fact]
		public void comments_and_attachments_are_modified_and_deleted()
		{
			int id = request("CMM");
			requests.ws_add_req_comment(merit.user, merit.password, id, "First words", "N", "N");
			// The note id is read back because the modify and delete calls address a comment only
			// by that id.
			int note_id = requests.ws_get_request_comments(merit.user, merit.password, id).req_remark_dets.Single().note_id;
			Assert.Equal("Unknown mode: X", requests.ws_modify_delete_comments(merit.user, merit.password, "X", note_id, "C", 0, "Other"));
			// Mode "M" with class "N" for a comment id is refused, so the class given must match
			// the stored note.
			Assert.Equal("Unknown note: " + note_id, requests.ws_modify_delete_comments(merit.user, merit.password, "M", note_id, "N", 0, "Other"));
			Assert.Equal("OK", requests.ws_modify_delete_comments(merit.user, merit.password, "M", note_id, "C", 7, "Second words"));
			Assert.Equal("Second words", requests.ws_get_request_comments(merit.user, merit.password, id).req_remark_dets.Single().comment);
			Assert.Equal("OK", requests.ws_modify_delete_comments(merit.user, merit.password, "D", note_id, "C", 0, ""));
			Assert.Empty(requests.ws_get_request_comments(merit.user, merit.password, id).req_remark_dets);

			traveller.ws_attach_req_file_multiple(merit.user, merit.password, id, new[] { upload("cmm_a.txt", "a"), upload("cmm_b.txt", "b") }, new[] { "A", "B" });
			// The attachment timestamp forms part of the key that ws_modify_delete_attachments
			// matches on.
			DateTime attached = requests.ws_get_request_attach(merit.user, merit.password, id).req_remark_dets.First().note_datetime;
			// The same request and file name with a time five minutes earlier matches nothing, so
			// the change is refused.
			Assert.Equal("Unknown attachment: cmm_a.txt", requests.ws_modify_delete_attachments(merit.user, merit.password, "M", id, 0, "", "New", "cmm_a.txt", attached.AddMinutes(-5)));
			Assert.Equal("OK", requests.ws_modify_delete_attachments(merit.user, merit.password, "M", id, 0, "", "New A", "cmm_a.txt", attached));
			// Deletion of cmm_b.txt succeeds here even though DateTime.MinValue is passed as the
			// time.
			Assert.Equal("OK", requests.ws_modify_delete_attachments(merit.user, merit.password, "D", id, 0, "", "", "cmm_b.txt", DateTime.MinValue));
			// After cmm_a.txt is renamed and cmm_b.txt deleted, exactly one attachment remains,
			// carrying the new description.
			Assert.Equal("New A", requests.ws_get_request_attach(merit.user, merit.password, id).req_remark_dets.Single().description);
		}

		[Fact]
		public void refusals_change_nothing()
		{
			int id = request("CMR");
			Assert.Equal("Unknown request: 999999", requests.ws_add_req_comment(merit.user, merit.password, 999999, "Text", "N", "N"));
			// A comment of whitespace only counts as missing.
			Assert.Equal("A comment is required", requests.ws_add_req_comment(merit.user, merit.password, id, " ", "N", "N"));
			Assert.Equal("Invalid user id or password", requests.ws_add_req_comment(merit.user, "wrong", id, "Text", "N", "N"));
			// cmr_a.txt exists but cmr_none.txt does not; the whole call is refused, naming the
			// missing file.
			Assert.Equal("Unknown file: cmr_none.txt", traveller.ws_attach_req_file_multiple(merit.user, merit.password, id, new[] { upload("cmr_a.txt", "a"), "cmr_none.txt" }, new[] { "A", "None" }));
			// The message names only "passwd", so a path leading out of the upload folder is cut
			// to its last part, which does not exist there.
			Assert.Equal("Unknown file: passwd", traveller.ws_attach_req_file(merit.user, merit.password, id, "../../etc/passwd", "Escape"));
			Assert.Equal("Unknown action: 999999", requests.ws_add_request_notes(merit.user, merit.password, new notes_input { request_id = id, action_id = 999999, notes = "Note" }).ws_message);
			// Reading notes for an unknown request reports ws_status -1 rather than an empty list.
			Assert.Equal(-1, requests.ws_get_request_notes(merit.user, merit.password, 999999).ws_status);
			notes_input not_base64 = new notes_input { request_id = id, notes = "Note", attach_dets = new[] { new attach_details { file_name = "cmr.txt", attach_content = "%%%" } } };
			Assert.Equal("The attachment is not in base64: cmr.txt", requests.ws_add_request_notes(merit.user, merit.password, not_base64).ws_message);
			// No remark row exists for the request, so even the partly valid multiple attachment
			// above stored nothing.
			Assert.Equal(0L, merit.scalar("select count(*) from remark where request_id = @p0", id));
		}

		[Fact]
		public void customer_communications_are_kept_apart_from_notes()
		{
			int id = request("CMC"), other = merit.request("CMC", "Other request");
			int name_id = insert_id("insert into names (surname, given_names) values ('Comms', 'Cath') returning name_id");
			int address_id = insert_id("insert into address (house_number, street_name, street_type, locality) values ('4', 'Comms', 'St', 'Town') returning address_id");
			// The second request shares the same customer name, which is what the "Y" flag below
			// draws on.
			merit.sql("insert into request_name (request_id, name_id) values (@p0, @p2), (@p1, @p2)", id, other, name_id);
			merit.sql("insert into request_address (request_id, address_id) values (@p0, @p1)", id, address_id);
			requests.ws_add_request_notes(merit.user, merit.password, new notes_input { request_id = id, notes = "Customer rang in", in_out = "IN", category_txt = "Phone" });
			requests.ws_add_request_notes(merit.user, merit.password, new notes_input { request_id = other, notes = "Letter sent", in_out = "OUT" });
			// A notification to the customer, keyed by name id, becomes a communication alongside
			// the IN note.
			merit.sql("insert into notification (request_id, name_id, officer_type, officer_type_code, sent_to, subject, comments) values (@p0, @p1, 'C', @p1::text, 'cath@home', 'Update', 'We are on it')", id, name_id);

			// Notes given an in_out direction are customer communications and are left out of the
			// ordinary note list.
			Assert.Empty(requests.ws_get_request_notes(merit.user, merit.password, id).notes_dets);
			notes_list coms = requests.ws_get_customer_coms(merit.user, merit.password, id, "N");
			// With "N", only the request's own IN note and its notification appear, giving 2.
			Assert.Equal(new[] { "Customer rang in", "We are on it" }, coms.notes_dets.Select(n => n.notes));
			Assert.Equal("Phone", coms.notes_dets[0].category_txt);
			Assert.Equal(2, coms.total_notes);
			Assert.Equal("Cath Comms", coms.name_txt);
			// The first address line is house number, street name and street type; the locality is
			// not part of it.
			Assert.Equal("4 Comms St", coms.addr_line_1);
			// With "Y", the OUT letter on the other request of the same customer is added, giving
			// 3.
			Assert.Equal(3, requests.ws_get_customer_coms(merit.user, merit.password, id, "Y").total_notes);
		}

		[Fact]
		public void name_and_address_notes_hold_for_their_period()
		{
			int name_id = insert_id("insert into names (surname) values ('Period') returning name_id");
			DateTime now = DateTime.Now;
			// Periods relative to now: from -1 to +1 day is current, from -9 to -2 days is past,
			// and from +3 days with no end is future.
			Assert.Equal(0, traveller.ws_mod_name_notes(merit.user, merit.password, name_id, 0, now.AddDays(-1), now.AddDays(1), "Dog on site", "A").ws_status);
			Assert.Equal(0, traveller.ws_mod_name_notes(merit.user, merit.password, name_id, 0, now.AddDays(-9), now.AddDays(-2), "Was away", "A").ws_status);
			// DateTime.MinValue as the end date leaves the period open.
			Assert.Equal(0, traveller.ws_mod_name_notes(merit.user, merit.password, name_id, 0, now.AddDays(3), DateTime.MinValue, "Moving", "A").ws_status);
			// An end date before the start date is refused with status -1 and stores nothing.
			Assert.Equal(-1, traveller.ws_mod_name_notes(merit.user, merit.password, name_id, 0, now, now.AddDays(-1), "Backwards", "A").ws_status);
			// Only the note whose period contains now is returned as a current remark.
			Assert.Equal("Dog on site", traveller.ws_get_name_remarks(merit.user, merit.password, name_id).req_remark_dets.Single().comment);

			notes_list all = traveller.ws_get_name_address_notes(merit.user, merit.password, "N", name_id);
			// All notes are listed in order of start date (-9, -1, +3 days), not in order of
			// entry.
			Assert.Equal(new[] { "Was away", "Dog on site", "Moving" }, all.notes_dets.Select(n => n.notes));
			int moving = all.notes_dets[2].note_id;
			// Moving the start of "Moving" to a day ago with an open end makes it current, so two
			// remarks are now current.
			Assert.Equal(0, traveller.ws_mod_name_notes(merit.user, merit.password, name_id, moving, now.AddDays(-1), DateTime.MinValue, "Moved", "M").ws_status);
			Assert.Equal(2, traveller.ws_get_name_remarks(merit.user, merit.password, name_id).req_remark_dets.Length);
			Assert.Equal(0, traveller.ws_mod_name_notes(merit.user, merit.password, name_id, moving, DateTime.MinValue, DateTime.MinValue, "", "D").ws_status);
			Assert.Equal(2, traveller.ws_get_name_address_notes(merit.user, merit.password, "N", name_id).total_notes);
			Assert.Equal(2, traveller.ws_get_name_summary(merit.user, merit.password, name_id, 5).notes_dets.Length);
			// Once a note is deleted, modifying it reports it as unknown.
			Assert.Equal("Unknown note: " + moving, traveller.ws_mod_name_notes(merit.user, merit.password, name_id, moving, now, now, "Again", "M").ws_message);
			Assert.Equal("Unknown name: 999999", traveller.ws_mod_name_notes(merit.user, merit.password, 999999, 0, now, now, "Nobody", "A").ws_message);
		}

		[Fact]
		public void a_whole_street_note_goes_on_every_address_of_the_street()
		{
			int first = insert_id("insert into address (house_number, street_name, street_type, locality) values ('1', 'Notes', 'Rd', 'Town') returning address_id");
			int second = insert_id("insert into address (house_number, street_name, street_type, locality) values ('2', 'Notes', 'Rd', 'Town') returning address_id");
			int elsewhere = insert_id("insert into address (house_number, street_name, street_type, locality) values ('1', 'Notes', 'Rd', 'Village') returning address_id");
			// The last flag "Y" spreads the note to every address with the same street name,
			// street type and locality.
			Assert.Equal(0, traveller.ws_mod_address_notes(merit.user, merit.password, first, 0, DateTime.MinValue, DateTime.MinValue, "Road works", "A", "Y").ws_status);
			Assert.Equal(0, traveller.ws_mod_address_notes(merit.user, merit.password, first, 0, DateTime.MinValue, DateTime.MinValue, "Gate locked", "A", "N").ws_status);
			// The second address sees only the street note; "Gate locked" stays on the first
			// address alone.
			Assert.Equal("Road works", traveller.ws_get_address_remarks(merit.user, merit.password, second).req_remark_dets.Single().comment);
			Assert.Equal(2, traveller.ws_get_name_address_notes(merit.user, merit.password, "A", first).total_notes);
			// An address with the same street but a different locality gets no copy.
			Assert.Empty(traveller.ws_get_address_remarks(merit.user, merit.password, elsewhere).req_remark_dets);
		}

		[Fact]
		public void portal_customers_add_notes_to_their_own_requests_only()
		{
			int own = request("CMP"), others = merit.request("CMP", "Someone else's");
			int name_id = insert_id("insert into names (surname) values ('Portal') returning name_id");
			merit.sql("insert into request_name (request_id, name_id) values (@p0, @p1)", own, name_id);
			// The password is stored hashed through the pgcrypto crypt function with a bcrypt
			// salt, and the portal service checks "pw" against that hash.
			merit.sql("insert into portal_user (user_id, password, name_id) values ('cmp@home', crypt('pw', gen_salt('bf')), @p0)", name_id);
			PBWS__ws_portal portal = new PBWS__ws_portal();

			Assert.Equal(0, portal.ws_add_portal_request_notes("cmp@home", "pw", new notes_input { request_id = own, notes = "Still broken" }).ws_status);
			// The portal user may add notes only to requests linked to their own name.
			ws_result refused = portal.ws_add_portal_request_notes("cmp@home", "pw", new notes_input { request_id = others, notes = "Not mine" });
			Assert.Equal(-1, refused.ws_status);
			Assert.Equal(-1, portal.ws_add_portal_request_notes("cmp@home", "wrong", new notes_input { request_id = own, notes = "Bad" }).ws_status);
			notes_details note = requests.ws_get_request_notes(merit.user, merit.password, own).notes_dets.Single();
			// A portal note records the portal user id as its author and "PORTAL" as its origin.
			Assert.Equal("cmp@home", note.set_by);
			Assert.Equal("PORTAL", note.created_from);
			// The refused note left nothing on the other request.
			Assert.Empty(requests.ws_get_request_notes(merit.user, merit.password, others).notes_dets);
		}
	}
}
