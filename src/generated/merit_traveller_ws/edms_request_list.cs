namespace torlato
{
	public class edms_request_list
	{

		/* Define the member variables of PBNI structure */ 
		public int ws_status;
		public string ws_message;
		public request_header [] request_dets;
		public string document_description;

		/* THIS SECTION CONTAINS THE BLUEPRINT FOR THE PBDOTNET ENVIRONMENT */ 
		/* DO NOT DELETE OR ATTEMPT TO EDIT THIS SECTION */ 
		/* THIS SECTION IS EXTERNAL AND INTERNAL FACING */ 
		/* %GENERATION_GROUP%EDMS_Request_List */
			
			public edms_request_list ()
			{
			}
			
			/*convert from PBNIStructure (c__edms_request_list) to c# class structure*/
			public static edms_request_list FromPB(c__edms_request_list PB__OBJ)
			{
				edms_request_list temp;
				int i;
					
				if (PB__OBJ == null || PB__OBJ.Null) 
					return null;
			
				temp = new edms_request_list();
				temp.ws_status = (int) PB__OBJ.ws_status;
				temp.ws_message = (string) PB__OBJ.ws_message;
				if ((PB__OBJ.request_dets == null) || PB__OBJ.request_dets.Null) 
					temp.request_dets = null;
				else {
					temp.request_dets = new request_header[PB__OBJ.request_dets.GetSize()];
					for (i=0; i<PB__OBJ.request_dets.GetSize(); i++)
						temp.request_dets[i] = torlato.request_header.FromPB(((torlato.c__request_header)PB__OBJ.request_dets[PB__OBJ.request_dets.GetLowerBound(1) + i]));
				}
				temp.document_description = (string) PB__OBJ.document_description;
				return temp;
			}
			
			/*convert from c# class structure to PBNIStructure (c__EDMS_Request_List)*/
			public static c__edms_request_list ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE,edms_request_list CS__THIS)
			{
				c__edms_request_list temp =  (c__edms_request_list) WEBSERVICE.CreateObject(typeof(torlato.c__edms_request_list));
				if (CS__THIS == null) 
					temp.Null = true;
				else
					CS__THIS.ToPB(WEBSERVICE, temp);
				return temp;
			}

			private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE,c__edms_request_list PB__OBJ)
			{
				int i;

				PB__OBJ.ws_status = ws_status;
				PB__OBJ.ws_message = ws_message;
				if (request_dets == null)
					PB__OBJ.request_dets.Null = true; 						
				else {
					for (i=0; i<request_dets.Length; i++)
						PB__OBJ.request_dets[i + 1] = torlato.request_header.ToPB(WEBSERVICE,request_dets[i]);
				}
				PB__OBJ.document_description = document_description;
			}
		/* %GENERATION_GROUP%EDMS_Request_List */
		/* EOF */ 
		/* DO NOT EDIT OR DELETE THIS OR ANY LINES ABOVE THIS LINE */

	}
}
