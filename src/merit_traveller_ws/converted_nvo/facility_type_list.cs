/*
 * Maps a list of facility_type_details records, a status number and a message between C# and the
 * PowerBuilder object c__facility_type_list, passing each element through
 * facility_type_details.FromPB or ToPB.
 */
using Sybase.PowerBuilder;

namespace torlato
{
	// StorageName of this class is facility_type_list

	public class facility_type_list
	{
		public facility_type_details[] facility_type_det;
		public int ws_status;
		public string ws_message;

		public facility_type_list()
		{
		}

		public static facility_type_list FromPB(c__facility_type_list PB__OBJ)
		{

			int i;
			bool tmpPBCtrlParm;
	
			if (!(PB__OBJ == null) && !((PBPowerObject)PB__OBJ).Null) {
		
				facility_type_list cs__obj = new facility_type_list();
		
				// A missing array reference and a PB array flagged Null both leave
				// facility_type_det null; an existing array of size zero gives an empty C# array
				// instead.
				if (PB__OBJ.facility_type_det == null || (bool)((PBArray)PB__OBJ.facility_type_det).Null)
				{
					tmpPBCtrlParm = true;
				}
				else
				{
					tmpPBCtrlParm = false;
				}
		
				if (tmpPBCtrlParm) {
					cs__obj.facility_type_det = null;
				} else {
					cs__obj.facility_type_det = new facility_type_details[((PBArray)PB__OBJ.facility_type_det).GetSize()];
				
					for(i = 0; i < ((PBArray)PB__OBJ.facility_type_det).GetSize(); i++) {
						// PB arrays need not start at zero, so index i reads PB element
						// GetLowerBound(1) + i; with lower bound 1 and size 3, PB elements 1, 2
						// and 3 fill C# slots 0, 1 and 2.
						cs__obj.facility_type_det[i] = facility_type_details.FromPB((c__facility_type_details)((PBArray)PB__OBJ.facility_type_det)[((PBArray)PB__OBJ.facility_type_det).GetLowerBound(1) + i]);
					}
				}
				cs__obj.ws_status = (PBLong)PB__OBJ.ws_status;
				cs__obj.ws_message = (PBString)PB__OBJ.ws_message;
		
				return cs__obj;
			} else {
				return null;
			}
		}

		public static c__facility_type_list ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, facility_type_list CS__THIS)
		{

			c__facility_type_list PB__OBJ = (c__facility_type_list)WEBSERVICE.CreateObject(typeof(c__facility_type_list));

			if (CS__THIS == null)
				((PBPowerObject)PB__OBJ).Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);

			return PB__OBJ;
		}


		private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__facility_type_list PB__OBJ)
		{

			int i;
    
			if (facility_type_det == null) {
				((PBArray)PB__OBJ.facility_type_det).Null = true;
			} else {
				// Writes use the fixed PB index i + 1, so C# slot 0 goes to PB element 1; an empty
				// array writes nothing and leaves the PB array not flagged Null.
				for(i = 0; i < facility_type_det.Length; i++) {
					((PBArray)PB__OBJ.facility_type_det)[i + 1] = facility_type_details.ToPB(WEBSERVICE, facility_type_det[i]);
				}
			}
			PB__OBJ.ws_status = (PBLong)ws_status;
			PB__OBJ.ws_message = (PBString)ws_message;
		}
	}
}
