using System;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_merit_request
	{
		public c__request_remarks ws_get_request_remarks(PBString user_id, PBString password, PBLong request_id)
		{
			throw new NotImplementedException("issue 10");
		}

		public PBString ws_add_req_comment(PBString user_id, PBString password, PBLong request_id, PBString comment_text, PBString email_resp_officer, PBString email_current_act_officers)
		{
			throw new NotImplementedException("issue 10");
		}

		public c__request_remarks ws_get_request_comments(PBString user_id, PBString password, PBLong request_id)
		{
			throw new NotImplementedException("issue 10");
		}

		public c__request_remarks ws_get_request_attach(PBString user_id, PBString password, PBLong request_id)
		{
			throw new NotImplementedException("issue 10");
		}

		public PBString ws_modify_delete_comments(PBString user_id, PBString password, PBString mode, PBLong note_id, PBString note_class, PBLong note_code, PBString comment_txt)
		{
			throw new NotImplementedException("issue 10");
		}

		public PBString ws_modify_delete_attachments(PBString user_id, PBString password, PBString mode, PBLong request_id, PBLong action_id, PBString note_code, PBString comment_txt, PBString doc_name, PBDateTime note_datetime)
		{
			throw new NotImplementedException("issue 10");
		}

		public c__notes_list ws_get_request_notes(PBString user_id, PBString password, PBLong request_id)
		{
			throw new NotImplementedException("issue 10");
		}

		public c__ws_result ws_add_request_notes(PBString user_id, PBString password, c__notes_input a_notes_input)
		{
			throw new NotImplementedException("issue 10");
		}

		public c__request_remarks ws_get_request_attach_v5(PBString user_id, PBString password, PBLong request_id)
		{
			throw new NotImplementedException("issue 10");
		}

		public c__notes_list ws_get_customer_coms(PBString user_id, PBString password, PBLong request_id, PBString show_all)
		{
			throw new NotImplementedException("issue 10");
		}
	}

	public partial class c__ws_traveller
	{
		public c__request_remarks ws_get_name_remarks(PBString user_id, PBString password, PBLong name_id)
		{
			throw new NotImplementedException("issue 10");
		}

		public c__request_remarks ws_get_address_remarks(PBString user_id, PBString password, PBLong address_id)
		{
			throw new NotImplementedException("issue 10");
		}

		public PBString ws_attach_req_file_multiple(PBString user_id, PBString password, PBLong request_id, PBUnboundedStringArray filename, PBUnboundedStringArray description)
		{
			throw new NotImplementedException("issue 10");
		}

		public PBString ws_attach_req_file(PBString user_id, PBString password, PBLong request_id, PBString filename, PBString description)
		{
			throw new NotImplementedException("issue 10");
		}

		public c__ws_result ws_mod_name_notes(PBString user_id, PBString password, PBLong name_id, PBLong note_id, PBDateTime from_datetime, PBDateTime to_datetime, PBString comment, PBString mode)
		{
			throw new NotImplementedException("issue 10");
		}

		public c__ws_result ws_mod_address_notes(PBString user_id, PBString password, PBLong address_id, PBLong note_id, PBDateTime from_datetime, PBDateTime to_datetime, PBString comments, PBString mode, PBString whole_street)
		{
			throw new NotImplementedException("issue 10");
		}

		public c__notes_list ws_get_name_address_notes(PBString user_id, PBString password, PBString note_type, PBLong a_id)
		{
			throw new NotImplementedException("issue 10");
		}
	}

	public partial class c__ws_portal
	{
		public c__ws_result ws_add_portal_request_notes(PBString user_id, PBString password, c__notes_input a_notes_input)
		{
			throw new NotImplementedException("issue 10");
		}
	}
}
