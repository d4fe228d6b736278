/*
 * Exercises the request service's notification calls against a shared database: manual e-mail and
 * SMS notifications, listing the officers to notify, ad hoc customer communications and mailing
 * the insurance officer. Each test first creates its own SRF, officers and a request with a linked
 * customer through the small helpers at the top, then calls the service and checks three things.
 * These are the mail files written to the pick-up folder since the test started, the notification
 * rows the service recorded, and what the traveller service reports back for the customer. Codes
 * beginning G13 keep each test's rows apart from other tests' rows.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace torlato.tests
{
	/// <summary>
	/// xUnit runs the tests of one collection one at a time, so tests here and in other "merit"
	/// classes never touch the database at the same moment.
	/// </summary>
	[Collection("merit")]
	public class notifications_tests
	{
		/// <summary>
		/// One service object shared by every test in the class; the tests pass credentials on each
		/// call rather than holding a session.
		/// </summary>
		static readonly PBWS__ws_merit_request requests = new PBWS__ws_merit_request();

		/// <summary>
		/// Adds an officer whose login is the code in lower case with password "pw". A null email
		/// or mobile is stored as given, which the refusal tests rely on to produce "No e-mail
		/// address" answers.
		/// </summary>
		static void officer(string code, string email, string mobile)
		{
			merit.sql("insert into officer (responsible_code, user_id, password, surname, given_names, email_address, mobile_no) values (@p0, lower(@p0), 'pw', @p0, 'Officer', @p1, @p2)", code, email, mobile);
		}

		// A request of the SRF with a customer; answers its id and, in name_id, the customer's.
		static int request(string srf, string surname, out int name_id)
		{
			int id = merit.request(srf, srf + " request");
			name_id = Convert.ToInt32(merit.scalar("insert into names (surname, given_names, email_address) values (@p0, 'Kim', lower(@p0) || '@customer.test') returning name_id", surname));
			// Linking the name to the request is what makes this the request's customer; without
			// it the customer-side queries in the tests would find nothing.
			merit.sql("insert into request_name (request_id, name_id) values (@p0, @p1)", id, name_id);
			return id;
		}

		// The mails put in the pick-up folder since the time whose text holds the subject.
		static string[] mails(string subject, DateTime since)
		{
			// Only .eml files written at or after one second before since are read, so older mails
			// in the shared folder are skipped while a file stamped just before the start still
			// counts. The subject filter then picks this test's mails.
			return Directory.GetFiles(c__traveller.mail_folder, "*.eml").Where(f => File.GetLastWriteTimeUtc(f) >= since.AddSeconds(-1))
				.Select(File.ReadAllText).Where(m => m.Contains(subject)).ToArray();
		}

		static int count(int request_id)
		{
			// Counts the recorded notification rows of one request, whether or not anything was
			// mailed.
			return Convert.ToInt32(merit.scalar("select count(*) from notification where request_id = @p0", request_id));
		}

		[Fact]
		public void manual_notification_is_mailed_with_its_attachment_and_recorded()
		{
			// Taken before anything is sent, so mails() later sees only files written during this
			// test.
			DateTime start = DateTime.UtcNow;
			merit.srf("G13M");
			officer("G13A", "g13a@council.test", null);
			int name_id;
			int request_id = request("G13M", "Manual", out name_id);
			// The attachment has to exist in the attachment folder under the name passed in
			// email_attach, or the send is refused as the next test shows.
			File.WriteAllText(Path.Combine(c__traveller.attachment_folder, "g13_plan.txt"), "the plan");
			// A fresh Guid in the subject ties the mails found later to this run alone, even if
			// earlier runs left files in the folder.
			string subject = "G13 manual " + Guid.NewGuid().ToString("N");
			notify_input input = new notify_input { request_id = request_id, email_subject = subject, email_body = "Please look", email_attach = "g13_plan.txt",
				email_to = new[] { "", "kim@elsewhere.test" }, email_name_type = new[] { "O", "C" }, email_name_code = new[] { "G13A", name_id.ToString() }, email_name = new[] { "", "Kim" } };

			Assert.Equal("OK", requests.ws_send_manual_notification(merit.user, merit.password, input));

			string[] sent = mails(subject, start);
			// One mail per recipient, two in all, each carrying the attachment name.
			Assert.Equal(2, sent.Length);
			Assert.Contains(sent, m => m.Contains("g13a@council.test"));
			Assert.All(sent, m => Assert.Contains("g13_plan.txt", m));
			notification_list list = requests.ws_get_request_notifications(merit.user, merit.password, request_id, 0);
			// Recorded rows keep the input order, and the officer's row holds the looked-up
			// address rather than the blank that was passed in.
			Assert.Equal(new[] { "g13a@council.test", "kim@elsewhere.test" }, list.notification_dets.Select(n => n.sent_to));
			Assert.Equal(new[] { "O", "C" }, list.notification_dets.Select(n => n.officer_type));
			Assert.Equal(new[] { "g13_plan.txt" }, list.notification_dets[0].attachments);
			Assert.Equal(merit.officer, list.notification_dets[0].sent_by);
			// Only the customer's slot is recorded against the customer's name, so Single finds
			// exactly one notification for name_id.
			notes_details to_customer = new PBWS__ws_traveller().ws_get_customer_notifications(merit.user, merit.password, name_id).notify_dets.Single();
			Assert.Equal(subject, to_customer.description);
			Assert.Equal(request_id, to_customer.request_id);
		}

		[Fact]
		public void manual_notification_refuses_what_it_cannot_send_and_sends_nothing()
		{
			DateTime start = DateTime.UtcNow;
			merit.srf("G13R");
			// G13N has a mobile but no e-mail, so it can be reached by SMS only.
			officer("G13N", null, "0400 000 000");
			int name_id;
			int request_id = request("G13R", "Refused", out name_id);
			Func<notify_input, string> send = n => { n.request_id = n.request_id == 0 ? request_id : n.request_id; n.email_subject = "G13 refused"; return requests.ws_send_manual_notification(merit.user, merit.password, n); };

			Assert.Equal("Unknown attachment: g13_missing.txt", send(new notify_input { email_to = new[] { "a@b.test" }, email_attach = "g13_missing.txt" }));
			// The first recipient is valid, yet the officer without an address refuses the whole
			// call.
			Assert.Equal("No e-mail address for G13N", send(new notify_input { email_to = new[] { "a@b.test", "" }, email_name_type = new[] { "C", "O" }, email_name_code = new[] { "", "G13N" } }));
			Assert.Equal("Invalid e-mail address: not an address", send(new notify_input { email_to = new[] { "not an address" } }));
			// An input with no e-mail and no SMS recipients at all is refused.
			Assert.Equal("No one to notify", send(new notify_input()));
			Assert.Equal("Unknown request: 999999", send(new notify_input { request_id = 999999, email_to = new[] { "a@b.test" } }));
			// None of the refused calls mailed anything or recorded a row, so checks happen before
			// any send.
			Assert.Empty(mails("G13 refused", start));
			Assert.Equal(0, count(request_id));
			// An SMS-only input needs no e-mail address and is accepted.
			Assert.Equal("OK", send(new notify_input { sms_message = "On our way", sms_mobile_no = new[] { "0400 111 222" }, sms_name_type = new[] { "C" }, sms_name_code = new[] { name_id.ToString() } }));
			// The row stores the mobile number exactly as passed, spaces included, under type SMS
			// and officer type C.
			Assert.Equal("SMS C 0400 111 222", merit.scalar("select notify_type || ' ' || officer_type || ' ' || sent_to from notification where request_id = @p0", request_id));
		}

		[Fact]
		public void officers_to_notify_are_the_requests_and_the_srfs()
		{
			merit.srf("G13L");
			officer("G13R", "r@council.test", null);
			officer("G13X", "x@council.test", "0400 1");
			officer("G13E", "e@council.test", "0400 2");
			officer("G13I", "i@council.test", null);
			// Sets the SRF's responsible, escalation and insurance officers. G13R is also made the
			// request's responsible officer below, so it appears twice under different types.
			merit.sql("update function_type set responsible_code = 'G13R', esc_officer = 'G13E', insurance_officer = 'G13I' where service_code = 'G13L'");
			int name_id;
			int request_id = request("G13L", "Listed", out name_id);
			merit.sql("update request set officer_responsible_code = 'G13R' where request_id = @p0", request_id);
			int action_id = Convert.ToInt32(merit.scalar("insert into action (request_id, position_no, action_required, action_officer_code) values (@p0, 2, 'FIX', 'G13X') returning action_id", request_id));
			// An attachment remark of note class F; its document_path, not its file_name, is what
			// the attach call is expected to return.
			merit.sql("insert into remark (note_class, request_id, note_type, file_name, document_path) values ('F', @p0, 'Attachment', 'g13.pdf', 'att/g13.pdf')", request_id);

			officer_notify_list all = requests.ws_get_notify_officers_list(merit.user, merit.password, request_id, 0);
			// Request-level officers come first (R, then action officers A), then the SRF's S, E
			// and I, with no de-duplication of G13R across types.
			Assert.Equal(new[] { "R G13R", "A G13X", "A TEST", "S G13R", "E G13E", "I G13I" }, all.officer_notify_dets.Select(o => o.officer_type + " " + o.officer_code));
			Assert.Equal("i@council.test", all.officer_notify_dets.Last().officer_email);
			Assert.Equal(new[] { "G13X" }, requests.ws_get_notify_officers_v5(merit.user, merit.password, request_id, action_id, new[] { "A" }, "", "", "", "").officer_notify_dets.Select(o => o.officer_code));
			// With "SMS" only officers holding a mobile remain: G13X and G13E have one, G13R and
			// G13I do not.
			Assert.Equal(new[] { "G13X", "G13E" }, requests.ws_get_notify_officers_v5(merit.user, merit.password, request_id, 0, null, "SMS", "", "", "").officer_notify_dets.Select(o => o.officer_code));
			Assert.Equal(new[] { "S", "E", "I" }, requests.ws_get_notify_officers_v5(merit.user, merit.password, 0, 0, null, "", "G13L", "R", "F").officer_notify_dets.Select(o => o.officer_type));
			Assert.Equal("Unknown request: 999999", requests.ws_get_notify_officers_list(merit.user, merit.password, 999999, 0).ws_message);
			// An action id that does not belong to the request makes the call fail with status -1.
			Assert.Equal(-1, requests.ws_get_notify_officers_list(merit.user, merit.password, request_id, action_id + 1000).ws_status);

			notify_attach attach = requests.ws_get_notify_attach(merit.user, merit.password, request_id, 0, new[] { "I" }, "EMAIL", "", "", "");
			Assert.Equal("att/g13.pdf", attach.req_remark_dets.Single().attachment);
			Assert.Equal("G13I", attach.officer_notify_dets.Single().officer_code);
			Assert.Equal(c__traveller.mail_from, attach.from_email);
		}

		[Fact]
		public void adhoc_customer_communications_are_recorded()
		{
			merit.srf("G13H");
			int name_id;
			int request_id = request("G13H", "Adhoc", out name_id);

			// The four arrays are parallel per entry: date, comments, description and type. An
			// empty date or type is allowed.
			ws_result added = requests.ws_add_adhoc_cust_notify(merit.user, merit.password, request_id, new[] { "2030-06-01 09:30", "" }, new[] { "Rang them", "Wrote to them" }, new[] { "", "Your request" }, new[] { "phone", "" });
			Assert.Equal(0, added.ws_status);
			notification_list list = requests.ws_get_request_notifications(merit.user, merit.password, request_id, 0);
			Assert.Equal(new[] { "Wrote to them", "Rang them" }, list.notification_dets.Select(n => n.comments));
			// The entry given a date keeps it as escalate_time; it is the second row in the
			// returned order.
			Assert.Equal(new DateTime(2030, 6, 1, 9, 30, 0), list.notification_dets[1].escalate_time);
			Assert.All(list.notification_dets, n => Assert.Equal("Kim Adhoc", n.sent_to));
			notes_details[] customer = new PBWS__ws_traveller().ws_get_customer_notifications(merit.user, merit.password, name_id).notify_dets;
			// The type "phone" comes back upper-cased, and the entry with no type is recorded as
			// EMAIL.
			Assert.Equal(new[] { "PHONE", "EMAIL" }, customer.Select(n => n.notify_type));
			Assert.Equal("Your request", customer[1].description);

			Assert.Equal("Invalid date: someday", requests.ws_add_adhoc_cust_notify(merit.user, merit.password, request_id, new[] { "", "someday" }, new[] { "One", "Two" }, null, null).ws_message);
			// Still two rows: the bad date in the second entry rejected the whole call, so "One"
			// was not recorded either.
			Assert.Equal(2, count(request_id));
			Assert.Equal(-1, requests.ws_add_adhoc_cust_notify(merit.user, merit.password, 999999, null, new[] { "x" }, null, null).ws_status);
			Assert.Equal("Unknown customer: 0", new PBWS__ws_traveller().ws_get_customer_notifications(merit.user, merit.password, 0).ws_message);
		}

		[Fact]
		public void insurance_officer_is_mailed_the_request()
		{
			DateTime start = DateTime.UtcNow;
			merit.srf("G13I");
			merit.srf("G13J");
			officer("G13S", "insure@council.test", null);
			officer("G13T", null, null);
			merit.sql("update function_type set insurance_officer = 'G13S' where service_code = 'G13I'");
			int name_id;
			int request_id = request("G13I", "Insured", out name_id);
			// name_id is overwritten here, but the rest of the test uses only the request ids.
			int without = request("G13J", "Uninsured", out name_id);

			Assert.Equal(0, requests.ws_notify_insurance_officer(merit.user, merit.password, request_id).ws_status);
			// The mail's subject names the request and the SRF's service, e.g. "Request 42: G13I
			// service" for request 42.
			string mail = mails("Request " + request_id + ": G13I service", start).Single();
			Assert.Contains("insure@council.test", mail);
			Assert.Equal("G13S Insurance officer", merit.scalar("select officer_type_code || ' ' || reason_sent from notification where request_id = @p0", request_id));

			// G13J has no insurance officer yet, so the call fails; the next step gives it one who
			// has no address.
			Assert.Equal(-1, requests.ws_notify_insurance_officer(merit.user, merit.password, without).ws_status);
			merit.sql("update function_type set insurance_officer = 'G13T' where service_code = 'G13J'");
			Assert.Equal("No e-mail address for officer G13T", requests.ws_notify_insurance_officer(merit.user, merit.password, without).ws_message);
			// Neither failed call left a notification row.
			Assert.Equal(0, count(without));
		}
	}
}
