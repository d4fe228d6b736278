/*
 * Maps an array of window_types_details plus a status number and a message between C# and
 * PowerBuilder c__window_types_list, passing each element through window_types_details.FromPB or
 * ToPB.
 */
using Sybase.PowerBuilder;

namespace torlato
{
	// StorageName of this class is window_types_list

	public class window_types_list
	{
		public window_types_details[] window_types_dets;
		public int ws_status;
		public string ws_message;

		public window_types_list()
		{
		}

		public static window_types_list FromPB(c__window_types_list PB__OBJ)
		{

			int i;
			bool tmpPBCtrlParm;
	
			if (!(PB__OBJ == null) && !((PBPowerObject)PB__OBJ).Null) {
		
				window_types_list cs__obj = new window_types_list();
		
				// A missing PB array and one flagged Null are treated alike and leave
				// window_types_dets null.
				if (PB__OBJ.window_types_dets == null || (bool)((PBArray)PB__OBJ.window_types_dets).Null)
				{
					tmpPBCtrlParm = true;
				}
				else
				{
					tmpPBCtrlParm = false;
				}
		
				if (tmpPBCtrlParm) {
					cs__obj.window_types_dets = null;
				} else {
					cs__obj.window_types_dets = new window_types_details[((PBArray)PB__OBJ.window_types_dets).GetSize()];
				
					for(i = 0; i < ((PBArray)PB__OBJ.window_types_dets).GetSize(); i++) {
						// Reads from the PB array's own lower bound, so with lower bound 1 and
						// size 4, PB elements 1 to 4 fill C# slots 0 to 3; a null element stays
						// null.
						cs__obj.window_types_dets[i] = window_types_details.FromPB((c__window_types_details)((PBArray)PB__OBJ.window_types_dets)[((PBArray)PB__OBJ.window_types_dets).GetLowerBound(1) + i]);
					}
				}
				cs__obj.ws_status = (PBLong)PB__OBJ.ws_status;
				cs__obj.ws_message = (PBString)PB__OBJ.ws_message;
		
				return cs__obj;
			} else {
				return null;
			}
		}

		public static c__window_types_list ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, window_types_list CS__THIS)
		{

			c__window_types_list PB__OBJ = (c__window_types_list)WEBSERVICE.CreateObject(typeof(c__window_types_list));

			if (CS__THIS == null)
				((PBPowerObject)PB__OBJ).Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);

			return PB__OBJ;
		}


		private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__window_types_list PB__OBJ)
		{

			int i;
    
			if (window_types_dets == null) {
				((PBArray)PB__OBJ.window_types_dets).Null = true;
			} else {
				// Writes always start at PB index 1, with slot 0 going to element 1; a null C#
				// array instead sets the PB array's Null flag, and an empty one writes nothing.
				for(i = 0; i < window_types_dets.Length; i++) {
					((PBArray)PB__OBJ.window_types_dets)[i + 1] = window_types_details.ToPB(WEBSERVICE, window_types_dets[i]);
				}
			}
			PB__OBJ.ws_status = (PBLong)ws_status;
			PB__OBJ.ws_message = (PBString)ws_message;
		}
	}
}
