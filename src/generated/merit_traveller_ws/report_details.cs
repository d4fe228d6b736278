namespace torlato
{
	public class report_details
	{

		/* Define the member variables of PBNI structure */ 
		public int report_no;
		public string report_name;
		public string report_type;
		public string access_type;
		public string next_scheduled_report;
		public string report_type_code;
		public string description;
		public string report_data;
		public string date_range_type;
		public string date_range_name;
		public string access_for;

		/* THIS SECTION CONTAINS THE BLUEPRINT FOR THE PBDOTNET ENVIRONMENT */ 
		/* DO NOT DELETE OR ATTEMPT TO EDIT THIS SECTION */ 
		/* THIS SECTION IS EXTERNAL AND INTERNAL FACING */ 
		/* %GENERATION_GROUP%REPORT_DETAILS */
			
			public report_details ()
			{
			}
			
			/*convert from PBNIStructure (c__report_details) to c# class structure*/
			public static report_details FromPB(c__report_details PB__OBJ)
			{
				if (PB__OBJ == null || PB__OBJ.Null) 
					return null;
			
				report_details temp = new report_details();
				temp.report_no = (int) PB__OBJ.report_no;
				temp.report_name = (string) PB__OBJ.report_name;
				temp.report_type = (string) PB__OBJ.report_type;
				temp.access_type = (string) PB__OBJ.access_type;
				temp.next_scheduled_report = (string) PB__OBJ.next_scheduled_report;
				temp.report_type_code = (string) PB__OBJ.report_type_code;
				temp.description = (string) PB__OBJ.description;
				temp.report_data = (string) PB__OBJ.report_data;
				temp.date_range_type = (string) PB__OBJ.date_range_type;
				temp.date_range_name = (string) PB__OBJ.date_range_name;
				temp.access_for = (string) PB__OBJ.access_for;
				return temp;
			}
			
			/*convert from c# class structure to PBNIStructure (c__Report_Details)*/
			public static c__report_details ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE,report_details CS__THIS)
			{
				c__report_details temp =  (c__report_details) WEBSERVICE.CreateObject(typeof(torlato.c__report_details));
				if (CS__THIS == null) 
					temp.Null = true;
				else
					CS__THIS.ToPB(WEBSERVICE, temp);
				return temp;
			}

			private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE,c__report_details PB__OBJ)
			{
				PB__OBJ.report_no = report_no;
				PB__OBJ.report_name = report_name;
				PB__OBJ.report_type = report_type;
				PB__OBJ.access_type = access_type;
				PB__OBJ.next_scheduled_report = next_scheduled_report;
				PB__OBJ.report_type_code = report_type_code;
				PB__OBJ.description = description;
				PB__OBJ.report_data = report_data;
				PB__OBJ.date_range_type = date_range_type;
				PB__OBJ.date_range_name = date_range_name;
				PB__OBJ.access_for = access_for;
			}
		/* %GENERATION_GROUP%REPORT_DETAILS */
		/* EOF */ 
		/* DO NOT EDIT OR DELETE THIS OR ANY LINES ABOVE THIS LINE */

	}
}
