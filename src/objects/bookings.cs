using System;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_merit_request
	{
		public c__event_details ws_get_event_details(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code, PBString customer_surname, PBString customer_given_name, PBString customer_title)
		{
			throw new NotImplementedException("issue 20");
		}

		public c__booking_list ws_get_booking_details(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code, PBLong address_id, PBString house_number, PBString house_suffix, PBString street_name, PBString street_type, PBString locality_name, PBDateTime start_datetime)
		{
			throw new NotImplementedException("issue 20");
		}

		public c__ws_result ws_stop_start_booking(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code, PBDate booking_date, PBString a_type)
		{
			throw new NotImplementedException("issue 20");
		}

		public c__ws_result ws_update_annual_allowance(PBString user_id, PBString password, PBLong address_id, PBString service_code, PBString request_code, PBString function_code, PBString property_no, PBString allowance_date, PBLong number_used, PBString type_ind)
		{
			throw new NotImplementedException("issue 20");
		}

		public c__annual_allowance_details ws_get_annual_allowance(PBString user_id, PBString password, PBLong address_id, PBString property_no, PBString service_code, PBString request_code, PBString function_code, PBString show_all)
		{
			throw new NotImplementedException("issue 20");
		}

		public c__annual_allowance_details ws_get_annual_allowance_avail(PBString user_id, PBString password, PBLong address_id)
		{
			throw new NotImplementedException("issue 20");
		}

		public c__booking_list ws_get_booking_detail_v5(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code, PBLong address_id, PBString house_number, PBString house_suffix, PBString street_name, PBString street_type, PBString locality_name, PBDateTime start_datetime)
		{
			throw new NotImplementedException("issue 20");
		}

		public c__bookings_list ws_get_bookings_list(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 20");
		}

		public c__booking_list ws_get_booking_dates(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code, PBString area_code, PBDateTime start_datetime)
		{
			throw new NotImplementedException("issue 20");
		}

		public c__booking_requests ws_get_booking_requests(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code, PBString area_code, PBString provider_no, PBDateTime booking_date)
		{
			throw new NotImplementedException("issue 20");
		}

		public c__booking_requests ws_get_event_requests(PBString user_id, PBString password, PBString service_code, PBString request_code, PBString function_code, PBDateTime booking_date)
		{
			throw new NotImplementedException("issue 20");
		}

		public c__annual_allowance_details ws_get_annual_allowance_v5(PBString user_id, PBString password, PBLong address_id, PBString property_no, PBString service_code, PBString request_code, PBString function_code, PBLong allowance_year)
		{
			throw new NotImplementedException("issue 20");
		}
	}

	public partial class c__ws_portal
	{
		public c__appoint_list ws_get_appoint_list(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 20");
		}

		public c__appt_type_rsn_list ws_get_appt_type_reason(PBString user_id, PBString password)
		{
			throw new NotImplementedException("issue 20");
		}

		public c__appt_date_list ws_get_appt_dates(PBString user_id, PBString password, PBString appt_reason, PBString appt_type)
		{
			throw new NotImplementedException("issue 20");
		}

		public c__ws_result ws_maint_appointments(PBString user_id, PBString password, PBString mode, c__appoint_input appoint_inp)
		{
			throw new NotImplementedException("issue 20");
		}
	}
}
