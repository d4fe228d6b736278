using System;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_traveller
	{
		public c__document_list ws_get_edms_links(PBString user_id, PBString password, PBString request_id)
		{
			throw new NotImplementedException("issue 22");
		}

		public c__document_list ws_edms_search(PBString user_id, PBString password, PBString search_param, PBString search_type)
		{
			throw new NotImplementedException("issue 22");
		}

		public c__ws_result ws_edms_link_document(PBString user_id, PBString password, PBString request_id, PBString doc_id)
		{
			throw new NotImplementedException("issue 22");
		}

		public c__ws_result ws_edms_available(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 22");
		}

		public c__ws_result ws_edms_unlink_document(PBString user_id, PBString password, PBString request_id, PBString doc_id)
		{
			throw new NotImplementedException("issue 22");
		}

		public c__ws_result ws_edms_link_new_document(PBString user_id, PBString password, PBLong request_id, PBString base64_document, PBString file_name)
		{
			throw new NotImplementedException("issue 22");
		}

		public c__trim_view ws_edms_view_document(PBString user_id, PBString password, PBString document_id, PBString request_id)
		{
			throw new NotImplementedException("issue 22");
		}

		public c__edms_request_list ws_get_edms_request_list(PBString user_id, PBString password, PBString doc_id)
		{
			throw new NotImplementedException("issue 22");
		}
	}
}
