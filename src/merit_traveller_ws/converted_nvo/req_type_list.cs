/*
 * Maps a message, a status number and an array of req_type_details between C# and PowerBuilder
 * c__req_type_list. The scalars are copied before the array in both directions, and each element
 * goes through req_type_details.FromPB or ToPB.
 */
using Sybase.PowerBuilder;

namespace torlato
{
	// StorageName of this class is req_type_list

	public class req_type_list
	{
		public string ws_message;
		public int ws_status;
		public req_type_details[] req_type_dets;

		public req_type_list()
		{
		}

		public static req_type_list FromPB(c__req_type_list PB__OBJ)
		{

			int i;
			bool tmpPBCtrlParm;
	
			if (!(PB__OBJ == null) && !((PBPowerObject)PB__OBJ).Null) {
		
				req_type_list cs__obj = new req_type_list();
		
				cs__obj.ws_message = (PBString)PB__OBJ.ws_message;
				cs__obj.ws_status = (PBLong)PB__OBJ.ws_status;
		
				// A missing or Null-flagged PB array becomes a null C# array; any other array,
				// even one of size zero, becomes a C# array of GetSize slots.
				if (PB__OBJ.req_type_dets == null || (bool)((PBArray)PB__OBJ.req_type_dets).Null)
				{
					tmpPBCtrlParm = true;
				}
				else
				{
					tmpPBCtrlParm = false;
				}
		
				if (tmpPBCtrlParm) {
					cs__obj.req_type_dets = null;
				} else {
					cs__obj.req_type_dets = new req_type_details[((PBArray)PB__OBJ.req_type_dets).GetSize()];
				
					for(i = 0; i < ((PBArray)PB__OBJ.req_type_dets).GetSize(); i++) {
						// C# slot i takes PB element GetLowerBound(1) + i, so a PB array starting
						// at 1 with two entries fills slots 0 and 1.
						cs__obj.req_type_dets[i] = req_type_details.FromPB((c__req_type_details)((PBArray)PB__OBJ.req_type_dets)[((PBArray)PB__OBJ.req_type_dets).GetLowerBound(1) + i]);
					}
				}
		
				return cs__obj;
			} else {
				return null;
			}
		}

		public static c__req_type_list ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, req_type_list CS__THIS)
		{

			c__req_type_list PB__OBJ = (c__req_type_list)WEBSERVICE.CreateObject(typeof(c__req_type_list));

			if (CS__THIS == null)
				((PBPowerObject)PB__OBJ).Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);

			return PB__OBJ;
		}


		private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__req_type_list PB__OBJ)
		{

			int i;
			PB__OBJ.ws_message = (PBString)ws_message;
			PB__OBJ.ws_status = (PBLong)ws_status;
    
			if (req_type_dets == null) {
				((PBArray)PB__OBJ.req_type_dets).Null = true;
			} else {
				// Writes start at PB index 1 (i + 1) and stop at Length, so an empty array writes
				// nothing and leaves the PB array not flagged Null.
				for(i = 0; i < req_type_dets.Length; i++) {
					((PBArray)PB__OBJ.req_type_dets)[i + 1] = req_type_details.ToPB(WEBSERVICE, req_type_dets[i]);
				}
			}
		}
	}
}
