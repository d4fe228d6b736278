using System;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_merit_request
	{
		public c__web_input_details ws_get_web_input_summary(PBString user_id, PBString password, PBLong request_id)
		{
			throw new NotImplementedException("issue 21");
		}

		public c__ws_result ws_update_web_input(PBString user_id, PBString password, PBLong request_id, c__allocation_input a_param)
		{
			throw new NotImplementedException("issue 21");
		}

		public c__attach_list ws_get_web_input_attachments(PBString user_id, PBString password, PBLong request_id)
		{
			throw new NotImplementedException("issue 21");
		}

		public c__ws_result ws_update_web_input_attachments_c__attach_details(PBString user_id, PBString password, PBLong request_id, PBUnboundedArray attach_dets)
		{
			throw new NotImplementedException("issue 21");
		}

		public c__ws_result ws_reassign_webinput(PBString user_id, PBString password, PBLong request_id, PBString new_officer_code)
		{
			throw new NotImplementedException("issue 21");
		}

		public c__ws_result ws_delete_web_input(PBString user_id, PBString password, PBLong request_id)
		{
			throw new NotImplementedException("issue 21");
		}

		public c__web_input_list ws_get_web_input_list(PBString user_id, PBString password, PBString retrieve_type)
		{
			throw new NotImplementedException("issue 21");
		}

		public c__web_input_details ws_get_webinput_v5(PBString user_id, PBString password, PBLong request_id)
		{
			throw new NotImplementedException("issue 21");
		}
	}
}
