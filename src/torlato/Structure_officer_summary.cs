using Sybase.PowerBuilder;

namespace torlato
{
	public class officer_summary
	{
		public torlato.officer_details officer_det;
		public torlato.request_details[] request_det;
		public torlato.action_details[] action_det;
		public int ws_status;
		public string ws_message;
		public int request_cnt;
		public officer_summary()
		{
		}
		public static torlato.officer_summary FromPB(torlato.c__officer_summary PB__OBJ)
		{
			// A null reference and an object flagged Null both give null.
			if ((PB__OBJ == null) || PB__OBJ.Null) 
				return null;
			torlato.officer_summary THIS = new torlato.officer_summary();
			// officer_det is a single record, not an array, and is passed straight to
			// officer_details.FromPB. Any null handling for it rests with that method.
			THIS.officer_det = torlato.officer_details.FromPB(PB__OBJ.officer_det);
			if ((PB__OBJ.request_det == null) || PB__OBJ.request_det.Null) 
				THIS.request_det = null;
			else
			{
				THIS.request_det = new torlato.request_details[PB__OBJ.request_det.GetSize()];
				for (int i = 0 ; i < PB__OBJ.request_det.GetSize() ; i++)
				{
					// Adding GetLowerBound(1) maps C# index 0 to the array's first slot; with
					// lower bound 1 and size 2, slots 1 and 2 are read.
					THIS.request_det[i] = torlato.request_details.FromPB((torlato.c__request_details) PB__OBJ.request_det[PB__OBJ.request_det.GetLowerBound(1) + i]);
				}
			}
			if ((PB__OBJ.action_det == null) || PB__OBJ.action_det.Null) 
				THIS.action_det = null;
			else
			{
				THIS.action_det = new torlato.action_details[PB__OBJ.action_det.GetSize()];
				for (int i = 0 ; i < PB__OBJ.action_det.GetSize() ; i++)
				{
					THIS.action_det[i] = torlato.action_details.FromPB((torlato.c__action_details) PB__OBJ.action_det[PB__OBJ.action_det.GetLowerBound(1) + i]);
				}
			}
			THIS.ws_status = (int) PB__OBJ.ws_status;
			THIS.ws_message = PB__OBJ.ws_message;
			THIS.request_cnt = (int) PB__OBJ.request_cnt;
			return THIS;
		}
		public static torlato.c__officer_summary ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.officer_summary CS__THIS)
		{
			torlato.c__officer_summary PB__OBJ = (torlato.c__officer_summary) WEBSERVICE.CreateObject(typeof(torlato.c__officer_summary));
			// A null input returns the created object with Null set.
			if (CS__THIS == null) 
				PB__OBJ.Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}
		private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.c__officer_summary PB__OBJ)
		{
			// officer_det is handed to officer_details.ToPB even when it is null, and the result
			// replaces the field on PB__OBJ.
			PB__OBJ.officer_det = torlato.officer_details.ToPB(WEBSERVICE, officer_det);
			if (request_det == null)
				PB__OBJ.request_det.Null = true;
			else
			{
				for (int i = 0 ; i < request_det.Length ; i++)
				{
					// Element i goes to index i + 1, so element 0 lands at 1. An empty array
					// writes nothing.
					PB__OBJ.request_det[i + 1] = torlato.request_details.ToPB(WEBSERVICE, request_det[i]);
				}
			}
			if (action_det == null)
				PB__OBJ.action_det.Null = true;
			else
			{
				for (int i = 0 ; i < action_det.Length ; i++)
				{
					PB__OBJ.action_det[i + 1] = torlato.action_details.ToPB(WEBSERVICE, action_det[i]);
				}
			}
			PB__OBJ.ws_status = (PBLong) ws_status;
			PB__OBJ.ws_message = ws_message;
			// request_cnt is written as stored, independent of the length of request_det.
			PB__OBJ.request_cnt = (PBLong) request_cnt;
		}
	}
}
