namespace torlato
{
	public class request_udf_list_v5
	{

		/* Define the member variables of PBNI structure */ 
		public int ws_status;
		public string ws_message;
		public int request_id;
		public udf_details_v5 [] udf_dets;

		/* THIS SECTION CONTAINS THE BLUEPRINT FOR THE PBDOTNET ENVIRONMENT */ 
		/* DO NOT DELETE OR ATTEMPT TO EDIT THIS SECTION */ 
		/* THIS SECTION IS EXTERNAL AND INTERNAL FACING */ 
		/* %GENERATION_GROUP%request_udf_list_v5 */
			
			public request_udf_list_v5 ()
			{
			}
			
			/*convert from PBNIStructure (c__request_udf_list_v5) to c# class structure*/
			public static request_udf_list_v5 FromPB(c__request_udf_list_v5 PB__OBJ)
			{
				request_udf_list_v5 temp;
				int i;
					
				if (PB__OBJ == null || PB__OBJ.Null) 
					return null;
			
				temp = new request_udf_list_v5();
				temp.ws_status = (int) PB__OBJ.ws_status;
				temp.ws_message = (string) PB__OBJ.ws_message;
				temp.request_id = (int) PB__OBJ.request_id;
				if ((PB__OBJ.udf_dets == null) || PB__OBJ.udf_dets.Null) 
					temp.udf_dets = null;
				else {
					temp.udf_dets = new udf_details_v5[PB__OBJ.udf_dets.GetSize()];
					for (i=0; i<PB__OBJ.udf_dets.GetSize(); i++)
						temp.udf_dets[i] = torlato.udf_details_v5.FromPB(((torlato.c__udf_details_v5)PB__OBJ.udf_dets[PB__OBJ.udf_dets.GetLowerBound(1) + i]));
				}
				return temp;
			}
			
			/*convert from c# class structure to PBNIStructure (c__request_udf_list_v5)*/
			public static c__request_udf_list_v5 ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE,request_udf_list_v5 CS__THIS)
			{
				c__request_udf_list_v5 temp =  (c__request_udf_list_v5) WEBSERVICE.CreateObject(typeof(torlato.c__request_udf_list_v5));
				if (CS__THIS == null) 
					temp.Null = true;
				else
					CS__THIS.ToPB(WEBSERVICE, temp);
				return temp;
			}

			private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE,c__request_udf_list_v5 PB__OBJ)
			{
				int i;

				PB__OBJ.ws_status = ws_status;
				PB__OBJ.ws_message = ws_message;
				PB__OBJ.request_id = request_id;
				if (udf_dets == null)
					PB__OBJ.udf_dets.Null = true; 						
				else {
					for (i=0; i<udf_dets.Length; i++)
						PB__OBJ.udf_dets[i + 1] = torlato.udf_details_v5.ToPB(WEBSERVICE,udf_dets[i]);
				}
			}
		/* %GENERATION_GROUP%request_udf_list_v5 */
		/* EOF */ 
		/* DO NOT EDIT OR DELETE THIS OR ANY LINES ABOVE THIS LINE */

	}
}
