namespace torlato
{
	public class outlook_actions
	{

		/* Define the member variables of PBNI structure */ 
		public string ws_message;
		public int ws_status;
		public request_header [] action_list_dets;

		/* THIS SECTION CONTAINS THE BLUEPRINT FOR THE PBDOTNET ENVIRONMENT */ 
		/* DO NOT DELETE OR ATTEMPT TO EDIT THIS SECTION */ 
		/* THIS SECTION IS EXTERNAL AND INTERNAL FACING */ 
		/* %GENERATION_GROUP%outlook_actions */
			
			public outlook_actions ()
			{
			}
			
			/*convert from PBNIStructure (c__outlook_actions) to c# class structure*/
			public static outlook_actions FromPB(c__outlook_actions PB__OBJ)
			{
				outlook_actions temp;
				int i;
					
				if (PB__OBJ == null || PB__OBJ.Null) 
					return null;
			
				temp = new outlook_actions();
				temp.ws_message = (string) PB__OBJ.ws_message;
				temp.ws_status = (int) PB__OBJ.ws_status;
				if ((PB__OBJ.action_list_dets == null) || PB__OBJ.action_list_dets.Null) 
					temp.action_list_dets = null;
				else {
					temp.action_list_dets = new request_header[PB__OBJ.action_list_dets.GetSize()];
					for (i=0; i<PB__OBJ.action_list_dets.GetSize(); i++)
						temp.action_list_dets[i] = torlato.request_header.FromPB(((torlato.c__request_header)PB__OBJ.action_list_dets[PB__OBJ.action_list_dets.GetLowerBound(1) + i]));
				}
				return temp;
			}
			
			/*convert from c# class structure to PBNIStructure (c__outlook_actions)*/
			public static c__outlook_actions ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE,outlook_actions CS__THIS)
			{
				c__outlook_actions temp =  (c__outlook_actions) WEBSERVICE.CreateObject(typeof(torlato.c__outlook_actions));
				if (CS__THIS == null) 
					temp.Null = true;
				else
					CS__THIS.ToPB(WEBSERVICE, temp);
				return temp;
			}

			private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE,c__outlook_actions PB__OBJ)
			{
				int i;

				PB__OBJ.ws_message = ws_message;
				PB__OBJ.ws_status = ws_status;
				if (action_list_dets == null)
					PB__OBJ.action_list_dets.Null = true; 						
				else {
					for (i=0; i<action_list_dets.Length; i++)
						PB__OBJ.action_list_dets[i + 1] = torlato.request_header.ToPB(WEBSERVICE,action_list_dets[i]);
				}
			}
		/* %GENERATION_GROUP%outlook_actions */
		/* EOF */ 
		/* DO NOT EDIT OR DELETE THIS OR ANY LINES ABOVE THIS LINE */

	}
}
