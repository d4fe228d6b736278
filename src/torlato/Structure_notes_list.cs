using Sybase.PowerBuilder;

namespace torlato
{
	public class notes_list
	{
		public int ws_status;
		public string ws_message;
		public torlato.notes_details[] notes_dets;
		public int total_notes;
		public torlato.cust_notify_details[] cust_notify_dets;
		public string name_txt;
		public string addr_line_1;
		public string addr_line_2;
		public notes_list()
		{
		}
		public static torlato.notes_list FromPB(torlato.c__notes_list PB__OBJ)
		{
			// A null reference and an object flagged Null both give null.
			if ((PB__OBJ == null) || PB__OBJ.Null) 
				return null;
			torlato.notes_list THIS = new torlato.notes_list();
			THIS.ws_status = (int) PB__OBJ.ws_status;
			THIS.ws_message = PB__OBJ.ws_message;
			// A Null-flagged array becomes a null C# array rather than an empty one.
			if ((PB__OBJ.notes_dets == null) || PB__OBJ.notes_dets.Null) 
				THIS.notes_dets = null;
			else
			{
				THIS.notes_dets = new torlato.notes_details[PB__OBJ.notes_dets.GetSize()];
				for (int i = 0 ; i < PB__OBJ.notes_dets.GetSize() ; i++)
				{
					// Reading at GetLowerBound(1) + i starts from the array's first slot; with
					// lower bound 1, C# index 0 reads slot 1.
					THIS.notes_dets[i] = torlato.notes_details.FromPB((torlato.c__notes_details) PB__OBJ.notes_dets[PB__OBJ.notes_dets.GetLowerBound(1) + i]);
				}
			}
			// total_notes is copied from its own field, not counted from notes_dets.
			THIS.total_notes = (int) PB__OBJ.total_notes;
			if ((PB__OBJ.cust_notify_dets == null) || PB__OBJ.cust_notify_dets.Null) 
				THIS.cust_notify_dets = null;
			else
			{
				THIS.cust_notify_dets = new torlato.cust_notify_details[PB__OBJ.cust_notify_dets.GetSize()];
				for (int i = 0 ; i < PB__OBJ.cust_notify_dets.GetSize() ; i++)
				{
					THIS.cust_notify_dets[i] = torlato.cust_notify_details.FromPB((torlato.c__cust_notify_details) PB__OBJ.cust_notify_dets[PB__OBJ.cust_notify_dets.GetLowerBound(1) + i]);
				}
			}
			THIS.name_txt = PB__OBJ.name_txt;
			THIS.addr_line_1 = PB__OBJ.addr_line_1;
			THIS.addr_line_2 = PB__OBJ.addr_line_2;
			return THIS;
		}
		public static torlato.c__notes_list ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.notes_list CS__THIS)
		{
			torlato.c__notes_list PB__OBJ = (torlato.c__notes_list) WEBSERVICE.CreateObject(typeof(torlato.c__notes_list));
			// A null input yields the created object with Null set, not a null reference.
			if (CS__THIS == null) 
				PB__OBJ.Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}
		private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.c__notes_list PB__OBJ)
		{
			PB__OBJ.ws_status = (PBLong) ws_status;
			PB__OBJ.ws_message = ws_message;
			if (notes_dets == null)
				PB__OBJ.notes_dets.Null = true;
			else
			{
				for (int i = 0 ; i < notes_dets.Length ; i++)
				{
					// Element i lands at index i + 1. An empty array writes nothing and leaves
					// Null unset.
					PB__OBJ.notes_dets[i + 1] = torlato.notes_details.ToPB(WEBSERVICE, notes_dets[i]);
				}
			}
			PB__OBJ.total_notes = (PBLong) total_notes;
			if (cust_notify_dets == null)
				PB__OBJ.cust_notify_dets.Null = true;
			else
			{
				for (int i = 0 ; i < cust_notify_dets.Length ; i++)
				{
					// Uses the same one-based offset as notes_dets above.
					PB__OBJ.cust_notify_dets[i + 1] = torlato.cust_notify_details.ToPB(WEBSERVICE, cust_notify_dets[i]);
				}
			}
			PB__OBJ.name_txt = name_txt;
			PB__OBJ.addr_line_1 = addr_line_1;
			PB__OBJ.addr_line_2 = addr_line_2;
		}
	}
}
