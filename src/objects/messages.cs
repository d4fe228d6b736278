using System;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_traveller
	{
		public c__ws_result ws_message_send(PBString user_id, PBString password, PBUnboundedStringArray send_to, PBString subject_txt, PBString message_txt, PBLong request_id)
		{
			throw new NotImplementedException("issue 23");
		}

		public c__message_list ws_message_received(PBString user_id, PBString password, PBString archived)
		{
			throw new NotImplementedException("issue 23");
		}

		public c__message_list ws_message_sent(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 23");
		}

		public c__message_list ws_message_specific(PBString user_id, PBString password, PBLong message_id)
		{
			throw new NotImplementedException("issue 23");
		}

		public c__ws_result ws_message_unread_count(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 23");
		}

		public c__ws_result ws_message_update_read(PBString user_id, PBString password, PBLong message_id)
		{
			throw new NotImplementedException("issue 23");
		}
	}

	public partial class c__ws_portal
	{
		public c__ws_result ws_add_chat_log(PBString user_id, PBString password, c__chat_input chat_input_dets)
		{
			throw new NotImplementedException("issue 23");
		}

		public c__chat_log_list ws_get_chat_log(PBString user_id, PBString password, PBString received_ind, PBString from_officer_code)
		{
			throw new NotImplementedException("issue 23");
		}
	}
}
