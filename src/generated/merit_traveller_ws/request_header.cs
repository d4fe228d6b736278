namespace torlato
{
	using System;
	
	public class request_header
	{

		/* Define the member variables of PBNI structure */ 
		public string srf_name;
		public string customer_name;
		public string customer_email;
		public string customer_phone;
		public string customer_mobile;
		public string location_address;
		public int ws_status;
		public string ws_message;
		public int name_id;
		public int location_id;
		public int request_id;
		public string completed_ind;
		public DateTime received_date;
		public DateTime due_date;
		public string officer_name;
		public string officer_code;
		public string name_type;
		public string intime_ind;
		public string customer_address;
		public string request_status;
		public string request_details;
		public int action_id;
		public string action_reqd_name;
		public string facility_name;
		public string facility_address;

		/* THIS SECTION CONTAINS THE BLUEPRINT FOR THE PBDOTNET ENVIRONMENT */ 
		/* DO NOT DELETE OR ATTEMPT TO EDIT THIS SECTION */ 
		/* THIS SECTION IS EXTERNAL AND INTERNAL FACING */ 
		/* %GENERATION_GROUP%REQUEST_HEADER_2 */
			
			public request_header ()
			{
			}
			
			/*convert from PBNIStructure (c__request_header) to c# class structure*/
			public static request_header FromPB(c__request_header PB__OBJ)
			{
				if (PB__OBJ == null || PB__OBJ.Null) 
					return null;
			
				request_header temp = new request_header();
				temp.srf_name = (string) PB__OBJ.srf_name;
				temp.customer_name = (string) PB__OBJ.customer_name;
				temp.customer_email = (string) PB__OBJ.customer_email;
				temp.customer_phone = (string) PB__OBJ.customer_phone;
				temp.customer_mobile = (string) PB__OBJ.customer_mobile;
				temp.location_address = (string) PB__OBJ.location_address;
				temp.ws_status = (int) PB__OBJ.ws_status;
				temp.ws_message = (string) PB__OBJ.ws_message;
				temp.name_id = (int) PB__OBJ.name_id;
				temp.location_id = (int) PB__OBJ.location_id;
				temp.request_id = (int) PB__OBJ.request_id;
				temp.completed_ind = (string) PB__OBJ.completed_ind;
				temp.received_date = (DateTime) PB__OBJ.received_date;
				temp.due_date = (DateTime) PB__OBJ.due_date;
				temp.officer_name = (string) PB__OBJ.officer_name;
				temp.officer_code = (string) PB__OBJ.officer_code;
				temp.name_type = (string) PB__OBJ.name_type;
				temp.intime_ind = (string) PB__OBJ.intime_ind;
				temp.customer_address = (string) PB__OBJ.customer_address;
				temp.request_status = (string) PB__OBJ.request_status;
				temp.request_details = (string) PB__OBJ.request_details;
				temp.action_id = (int) PB__OBJ.action_id;
				temp.action_reqd_name = (string) PB__OBJ.action_reqd_name;
				temp.facility_name = (string) PB__OBJ.facility_name;
				temp.facility_address = (string) PB__OBJ.facility_address;
				return temp;
			}
			
			/*convert from c# class structure to PBNIStructure (c__Request_Header)*/
			public static c__request_header ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE,request_header CS__THIS)
			{
				c__request_header temp =  (c__request_header) WEBSERVICE.CreateObject(typeof(torlato.c__request_header));
				if (CS__THIS == null) 
					temp.Null = true;
				else
					CS__THIS.ToPB(WEBSERVICE, temp);
				return temp;
			}

			private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE,c__request_header PB__OBJ)
			{
				PB__OBJ.srf_name = srf_name;
				PB__OBJ.customer_name = customer_name;
				PB__OBJ.customer_email = customer_email;
				PB__OBJ.customer_phone = customer_phone;
				PB__OBJ.customer_mobile = customer_mobile;
				PB__OBJ.location_address = location_address;
				PB__OBJ.ws_status = ws_status;
				PB__OBJ.ws_message = ws_message;
				PB__OBJ.name_id = name_id;
				PB__OBJ.location_id = location_id;
				PB__OBJ.request_id = request_id;
				PB__OBJ.completed_ind = completed_ind;
				PB__OBJ.received_date = received_date;
				PB__OBJ.due_date = due_date;
				PB__OBJ.officer_name = officer_name;
				PB__OBJ.officer_code = officer_code;
				PB__OBJ.name_type = name_type;
				PB__OBJ.intime_ind = intime_ind;
				PB__OBJ.customer_address = customer_address;
				PB__OBJ.request_status = request_status;
				PB__OBJ.request_details = this.request_details;
				PB__OBJ.action_id = action_id;
				PB__OBJ.action_reqd_name = action_reqd_name;
				PB__OBJ.facility_name = facility_name;
				PB__OBJ.facility_address = facility_address;
			}
		/* %GENERATION_GROUP%REQUEST_HEADER_2 */
		/* EOF */ 
		/* DO NOT EDIT OR DELETE THIS OR ANY LINES ABOVE THIS LINE */

	}
}
