using System;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_merit_admin
	{
		public c__service_types_list ws_get_service_types(PBString user_id, PBString password, PBString role)
		{
			throw new NotImplementedException("issue 6");
		}

		public c__request_types_list ws_get_request_types(PBString user_id, PBString password, PBString role)
		{
			throw new NotImplementedException("issue 6");
		}

		public c__function_types_list ws_get_function_types(PBString user_id, PBString password, PBString role)
		{
			throw new NotImplementedException("issue 6");
		}

		public c__action_completed_list ws_get_action_completed_all(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 6");
		}

		public c__action_completed_list ws_get_action_completed(PBString user_id, PBString password, PBString service, PBString request, PBString func)
		{
			throw new NotImplementedException("issue 6");
		}

		public c__action_reqd_list ws_get_action_required(PBString user_id, PBString password, PBString service, PBString request, PBString func)
		{
			throw new NotImplementedException("issue 6");
		}

		public c__action_reqd_list ws_get_action_required_all(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 6");
		}

		public c__srf_override ws_chk_override_ind(PBString user_id, PBString password, PBString service, PBString request, PBString func)
		{
			throw new NotImplementedException("issue 6");
		}

		public c__service_types_list ws_get_wb_service_types(PBString user_id, PBString password, PBString role)
		{
			throw new NotImplementedException("issue 6");
		}

		public c__request_types_list ws_get_wb_request_types(PBString user_id, PBString password, PBString role)
		{
			throw new NotImplementedException("issue 6");
		}

		public c__function_types_list ws_get_wb_function_types(PBString user_id, PBString password, PBString role)
		{
			throw new NotImplementedException("issue 6");
		}

		public c__help_notes ws_get_help_notes(PBString user_id, PBString password, PBString service, PBString request, PBString func)
		{
			throw new NotImplementedException("issue 6");
		}

		public c__srf_workflow ws_chk_if_workflow(PBString user_id, PBString password, PBString service, PBString request, PBString func)
		{
			throw new NotImplementedException("issue 6");
		}

		public c__ws_result ws_upd_help_notes(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code)
		{
			throw new NotImplementedException("issue 6");
		}

		public c__cust_notify_list ws_get_customer_notifications(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code, PBLong request_id)
		{
			throw new NotImplementedException("issue 6");
		}

		public c__request_types_list ws_get_wb_request_types_v5(PBString user_id, PBString password, PBString role, PBString service_code)
		{
			throw new NotImplementedException("issue 6");
		}

		public c__function_types_list ws_get_wb_function_types_v5(PBString user_id, PBString password, PBString role, PBString service_code, PBString request_code)
		{
			throw new NotImplementedException("issue 6");
		}

		public c__help_notes_v5 ws_get_help_notes_v5(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code)
		{
			throw new NotImplementedException("issue 6");
		}

		public c__request_mandatory_fields ws_get_srf_chk(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code)
		{
			throw new NotImplementedException("issue 6");
		}
	}

	public partial class c__ws_merit_request
	{
		public c__request_countonly ws_chk_count_only(PBString user_id, PBString password, PBString s_code, PBString r_code, PBString f_code)
		{
			throw new NotImplementedException("issue 6");
		}

		public c__adhoc_officer_list ws_chk_adhoc_officer(PBString user_id, PBString password, PBString s_code, PBString r_code, PBString f_code)
		{
			throw new NotImplementedException("issue 6");
		}

		public c__workflow_list ws_get_workflow(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code, PBLong request_id)
		{
			throw new NotImplementedException("issue 6");
		}

		public c__request_mandatory_fields ws_check_request_mandatory_fields(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code)
		{
			throw new NotImplementedException("issue 6");
		}

		public c__workflow_v5 ws_get_workflow_v5(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code, PBLong request_id)
		{
			throw new NotImplementedException("issue 6");
		}
	}

	public partial class c__ws_traveller
	{
		public c__ws_result ws_get_std_note_text(PBString user_id, PBString password, PBLong request_id, PBString service_code, PBString request_code, PBString function_code, PBString note_name, PBLong note_no)
		{
			throw new NotImplementedException("issue 6");
		}

		public c__standard_notes_list ws_get_standard_notes_list(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code)
		{
			throw new NotImplementedException("issue 6");
		}
	}

	public partial class c__ws_portal
	{
		public PBString of_get_service_type(PBString a_service_code)
		{
			throw new NotImplementedException("issue 6");
		}

		public PBString of_get_request_type(PBString a_service_code, PBString a_request_code)
		{
			throw new NotImplementedException("issue 6");
		}

		public PBString of_get_function_type(PBString a_service_code, PBString a_request_code, PBString a_function_code)
		{
			throw new NotImplementedException("issue 6");
		}

		public PBString of_get_srf_desc(PBString a_service_code, PBString a_request_code, PBString a_function_code)
		{
			throw new NotImplementedException("issue 6");
		}
	}
}
