/*
 * Exercises messages between officers and the chat between a portal user and an officer, through
 * PBWS__ws_traveller and PBWS__ws_portal. Each test makes its own officers with distinct codes, so
 * the per-officer unread counts and lists only see that test's messages even though all tests
 * share one database. Results are checked through the service answers and, where a failure must
 * leave nothing behind, by counting message rows directly.
 */
using System;
using System.Linq;
using Xunit;

namespace torlato.tests
{
	[Collection("merit")]
	public class messages_tests
	{
		readonly PBWS__ws_traveller t = new PBWS__ws_traveller();

		// An officer whose user id is the code in lower case and whose password is "pw".
		static void officer(string code)
		{
			// For the code MSA the user id is msa, given_names holds the code and the surname is
			// Officer, so the sender shows as "MSA Officer".
			merit.sql("insert into officer (responsible_code, user_id, password, surname, given_names) values (@p0, lower(@p0), crypt('pw', gen_salt('bf')), 'Officer', @p0)", code);
		}

		[Fact]
		public void sent_message_is_read_by_its_recipient()
		{
			officer("MSA");
			officer("MSB");
			// The last argument is a request id, and 0 is accepted here as linking no request.
			Assert.Equal(0, t.ws_message_send("msa", "pw", new[] { "MSB" }, "Hello", "About the pothole", 0).ws_status);
			Assert.Equal("1", t.ws_message_unread_count("msb", "pw").ws_message);
			// The "N" filter lists only unread messages. After the read update below the same call
			// is empty, and "Y" lists the message.
			message_details received = t.ws_message_received("msb", "pw", "N").message_dets.Single();
			Assert.Equal("MSA Officer", received.sent_by);
			Assert.Equal("Hello", received.message_subject);
			Assert.Equal("About the pothole", t.ws_message_specific("msb", "pw", received.message_id).message_dets.Single().message_txt);

			Assert.Equal(0, t.ws_message_update_read("msb", "pw", received.message_id).ws_status);
			Assert.Equal("0", t.ws_message_unread_count("msb", "pw").ws_message);
			Assert.Empty(t.ws_message_received("msb", "pw", "N").message_dets);
			Assert.Equal("Y", t.ws_message_received("msb", "pw", "Y").message_dets.Single().read_ind);
			// The sender's copy also reports whether the recipient has read the message.
			message_details sent = t.ws_message_sent("msa", "pw").message_dets.Single();
			Assert.Equal("MSB", sent.sent_to_code);
			Assert.Equal("Y", sent.read_ind);
		}

		[Fact]
		public void every_recipient_must_be_an_officer()
		{
			officer("MSC");
			officer("MSD");
			// Sending is checked as a whole: an unknown recipient, an unknown request or an empty
			// recipient list fails the call. The count below confirms no message row was written,
			// not even for the known recipient.
			Assert.Equal("Unknown officer: NOBODY", t.ws_message_send("msc", "pw", new[] { "MSD", "NOBODY" }, "Lost", "text", 0).ws_message);
			Assert.Equal("Unknown request: 999999", t.ws_message_send("msc", "pw", new[] { "MSD" }, "Lost", "text", 999999).ws_message);
			Assert.Equal(-1, t.ws_message_send("msc", "pw", new string[0], "Lost", "text", 0).ws_status);
			Assert.Equal(0L, merit.scalar("select count(*) from message where sent_by_code = 'MSC'"));
			Assert.Equal("0", t.ws_message_unread_count("msd", "pw").ws_message);
		}

		[Fact]
		public void only_sender_and_recipients_see_a_message()
		{
			officer("MSE");
			officer("MSF");
			officer("MSG");
			t.ws_message_send("mse", "pw", new[] { "MSF" }, "Private", "text", 0);
			int message_id = Convert.ToInt32(merit.scalar("select message_id from message where sent_by_code = 'MSE'"));
			Assert.Equal("Message " + message_id + " was not sent to or by you", t.ws_message_specific("msg", "pw", message_id).ws_message);
			Assert.Equal(-1, t.ws_message_update_read("msg", "pw", message_id).ws_status);
			// Even the sender gets -1, because only a recipient can mark a message read, so the
			// unread count stays 1.
			Assert.Equal(-1, t.ws_message_update_read("mse", "pw", message_id).ws_status);
			Assert.Equal("MSF", t.ws_message_specific("mse", "pw", message_id).message_dets.Single().sent_to_code);
			Assert.Equal("Unknown message: 999999", t.ws_message_specific("mse", "pw", 999999).ws_message);
			Assert.Equal("1", t.ws_message_unread_count("msf", "pw").ws_message);
		}

		[Fact]
		public void portal_user_chats_with_an_officer()
		{
			officer("MSH");
			// The portal user hangs off a names row. The officer's reply is inserted directly with
			// received_ind 'Y', so it comes back under the "Y" filter and the user's own chat
			// under "N".
			int name_id = Convert.ToInt32(merit.scalar("insert into names (surname) values ('Chatter') returning name_id"));
			merit.sql("insert into portal_user (user_id, password, name_id) values ('chatter', crypt('pw', gen_salt('bf')), @p0)", name_id);
			PBWS__ws_portal p = new PBWS__ws_portal();
			Assert.Equal(0, p.ws_add_chat_log("chatter", "pw", new chat_input { to_officer = "MSH", chat_txt = "Is my bin fixed?" }).ws_status);
			merit.sql("insert into chat_log (user_id, officer_code, received_ind, chat_txt) values ('chatter', 'MSH', 'Y', 'Tomorrow')");

			chat_log_list sent = p.ws_get_chat_log("chatter", "pw", "N", "MSH");
			Assert.Equal("Is my bin fixed?", sent.chat_log_dets.Single().chat_txt);
			Assert.Equal("Y", sent.from_officer_status);
			Assert.Equal("Tomorrow", p.ws_get_chat_log("chatter", "pw", "Y", "MSH").chat_log_dets.Single().chat_txt);
			Assert.Equal("Unknown officer: NOBODY", p.ws_add_chat_log("chatter", "pw", new chat_input { to_officer = "NOBODY", chat_txt = "Hello?" }).ws_message);
			// A wrong password answers -1.
			Assert.Equal(-1, p.ws_get_chat_log("chatter", "wrong", "N", "MSH").ws_status);
		}
	}
}
