/*
 * Carries only a status number and a message between C# and the PowerBuilder object
 * c__initial_screen_result, in both directions.
 */
using Sybase.PowerBuilder;

namespace torlato
{
	// StorageName of this class is initial_screen_result

	public class initial_screen_result
	{
		public int ws_status;
		public string ws_message;

		public initial_screen_result()
		{
		}

		public static initial_screen_result FromPB(c__initial_screen_result PB__OBJ)
		{

			if (!(PB__OBJ == null) && !((PBPowerObject)PB__OBJ).Null) {
		
				initial_screen_result cs__obj = new initial_screen_result();
		
				cs__obj.ws_status = (PBLong)PB__OBJ.ws_status;
				cs__obj.ws_message = (PBString)PB__OBJ.ws_message;
		
				return cs__obj;
			} else {
				return null;
			}
		}

		public static c__initial_screen_result ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, initial_screen_result CS__THIS)
		{

			// The PB object is created even when CS__THIS is null, because a null C# value reaches
			// PowerBuilder as that object with its Null flag set, not as a null reference.
			c__initial_screen_result PB__OBJ = (c__initial_screen_result)WEBSERVICE.CreateObject(typeof(c__initial_screen_result));

			if (CS__THIS == null)
				((PBPowerObject)PB__OBJ).Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);

			return PB__OBJ;
		}


		private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__initial_screen_result PB__OBJ)
		{

			PB__OBJ.ws_status = (PBLong)ws_status;
			PB__OBJ.ws_message = (PBString)ws_message;
		}
	}
}
