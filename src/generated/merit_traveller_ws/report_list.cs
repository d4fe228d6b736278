namespace torlato
{
	public class report_list
	{

		/* Define the member variables of PBNI structure */ 
		public int ws_status;
		public string ws_message;
		public report_details [] report_dets;

		/* THIS SECTION CONTAINS THE BLUEPRINT FOR THE PBDOTNET ENVIRONMENT */ 
		/* DO NOT DELETE OR ATTEMPT TO EDIT THIS SECTION */ 
		/* THIS SECTION IS EXTERNAL AND INTERNAL FACING */ 
		/* %GENERATION_GROUP%REPORT_LIST */
			
			public report_list ()
			{
			}
			
			/*convert from PBNIStructure (c__report_list) to c# class structure*/
			public static report_list FromPB(c__report_list PB__OBJ)
			{
				report_list temp;
				int i;
					
				if (PB__OBJ == null || PB__OBJ.Null) 
					return null;
			
				temp = new report_list();
				temp.ws_status = (int) PB__OBJ.ws_status;
				temp.ws_message = (string) PB__OBJ.ws_message;
				if ((PB__OBJ.report_dets == null) || PB__OBJ.report_dets.Null) 
					temp.report_dets = null;
				else {
					temp.report_dets = new report_details[PB__OBJ.report_dets.GetSize()];
					for (i=0; i<PB__OBJ.report_dets.GetSize(); i++)
						temp.report_dets[i] = torlato.report_details.FromPB(((torlato.c__report_details)PB__OBJ.report_dets[PB__OBJ.report_dets.GetLowerBound(1) + i]));
				}
				return temp;
			}
			
			/*convert from c# class structure to PBNIStructure (c__Report_List)*/
			public static c__report_list ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE,report_list CS__THIS)
			{
				c__report_list temp =  (c__report_list) WEBSERVICE.CreateObject(typeof(torlato.c__report_list));
				if (CS__THIS == null) 
					temp.Null = true;
				else
					CS__THIS.ToPB(WEBSERVICE, temp);
				return temp;
			}

			private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE,c__report_list PB__OBJ)
			{
				int i;

				PB__OBJ.ws_status = ws_status;
				PB__OBJ.ws_message = ws_message;
				if (report_dets == null)
					PB__OBJ.report_dets.Null = true; 						
				else {
					for (i=0; i<report_dets.Length; i++)
						PB__OBJ.report_dets[i + 1] = torlato.report_details.ToPB(WEBSERVICE,report_dets[i]);
				}
			}
		/* %GENERATION_GROUP%REPORT_LIST */
		/* EOF */ 
		/* DO NOT EDIT OR DELETE THIS OR ANY LINES ABOVE THIS LINE */

	}
}
