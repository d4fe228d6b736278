using System;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_traveller
	{
		public c__category_list ws_retrieve_categories(PBString user_id, PBString password, PBString app_id, PBDateTime timestamp)
		{
			throw new NotImplementedException("issue 24");
		}
	}

	public partial class c__ws_portal
	{
		public c__login_result of_start_portal(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 24");
		}

		public c__customer_notifications ws_get_portal_notifications(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 24");
		}

		public c__portal_tile_list ws_portal_tiles(PBString user_id, PBString password, PBString screen)
		{
			throw new NotImplementedException("issue 24");
		}

		public PBString ws_portal_to_register(PBString user_id)
		{
			throw new NotImplementedException("issue 24");
		}

		public PBString ws_portal_to_submit(PBString user_id, PBString password, PBInt quest_no, PBString quest_answer)
		{
			throw new NotImplementedException("issue 24");
		}

		public c__portal_pw_reset ws_prep_pw_reset(PBString user_id)
		{
			throw new NotImplementedException("issue 24");
		}

		public c__portal_pw_reset ws_portal_pw_reset(PBString user_id, PBString answer_txt)
		{
			throw new NotImplementedException("issue 24");
		}

		public c__portal_pw_reset ws_portal_pw_new(PBString user_id, PBString new_password)
		{
			throw new NotImplementedException("issue 24");
		}

		public c__portal_services_list ws_get_portal_services(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 24");
		}

		public c__category_list ws_portal_categories(PBString user_id, PBString password, PBString app_id, PBDateTime timestamp, PBString category_group)
		{
			throw new NotImplementedException("issue 24");
		}

		public c__ws_result ws_add_portal_comment(PBString user_id, PBString password, PBLong request_id, PBString comment_txt)
		{
			throw new NotImplementedException("issue 24");
		}

		public c__ws_result ws_add_new_portal_service(PBString user_id, PBString password, c__portal_new_service_input new_service)
		{
			throw new NotImplementedException("issue 24");
		}

		public c__ws_result ws_update_portal_details(PBString user_id, PBString password, c__portal_details_input a_details_input)
		{
			throw new NotImplementedException("issue 24");
		}

		public c__portal_issue_list ws_get_portal_issues(PBString user_id, PBString password, PBString finalised_ind, PBLong name_id)
		{
			throw new NotImplementedException("issue 24");
		}

		public c__portal_activity_details ws_get_portal_activity_details(PBString user_id, PBString password, PBLong request_id)
		{
			throw new NotImplementedException("issue 24");
		}

		public c__portal_activity_details ws_get_portal_activity_details_bak(PBString user_id, PBString password, PBLong request_id)
		{
			throw new NotImplementedException("issue 24");
		}

		public c__remind_list ws_get_reminders_list(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 24");
		}

		public c__ws_result ws_maint_reminder(PBString user_id, PBString password, c__remind_input remind_inp, PBString mode)
		{
			throw new NotImplementedException("issue 24");
		}

		public c__remind_details ws_get_reminders_details(PBString user_id, PBString password, PBString reminder_guid)
		{
			throw new NotImplementedException("issue 24");
		}

		public c__portal_services_list ws_get_portal_service_links(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 24");
		}

		public c__portal_property_list ws_get_portal_services_list(PBString user_id, PBString password, PBString service_id, PBString ext_id, c__pr_assoc_details_input a_assoc_details)
		{
			throw new NotImplementedException("issue 24");
		}

		public c__ws_result ws_update_password(PBString user_id, PBString password, PBString new_password)
		{
			throw new NotImplementedException("issue 24");
		}
	}
}
