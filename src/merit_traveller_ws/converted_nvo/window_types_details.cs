/*
 * Copies two strings, a window type and a description, between C# window_types_details and
 * PowerBuilder c__window_types_details; window_types_list uses it element by element.
 */
using Sybase.PowerBuilder;

namespace torlato
{
	// StorageName of this class is window_types_details

	public class window_types_details
	{
		public string window_type;
		public string description;

		public window_types_details()
		{
		}

		public static window_types_details FromPB(c__window_types_details PB__OBJ)
		{

			if (!(PB__OBJ == null) && !((PBPowerObject)PB__OBJ).Null) {
		
				window_types_details cs__obj = new window_types_details();
		
				cs__obj.window_type = (PBString)PB__OBJ.window_type;
				cs__obj.description = (PBString)PB__OBJ.description;
		
				return cs__obj;
			} else {
				return null;
			}
		}

		public static c__window_types_details ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, window_types_details CS__THIS)
		{

			// A PB object is always created, and for a null CS__THIS it is returned flagged Null,
			// so callers filling a PB array never store a null reference.
			c__window_types_details PB__OBJ = (c__window_types_details)WEBSERVICE.CreateObject(typeof(c__window_types_details));

			if (CS__THIS == null)
				((PBPowerObject)PB__OBJ).Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);

			return PB__OBJ;
		}


		private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__window_types_details PB__OBJ)
		{

			PB__OBJ.window_type = (PBString)window_type;
			PB__OBJ.description = (PBString)description;
		}
	}
}
