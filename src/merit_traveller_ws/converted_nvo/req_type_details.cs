/*
 * Copies a code and a name between C# req_type_details and PowerBuilder c__req_type_details.
 * FromPB yields null for a null or Null-flagged PB object, and the static ToPB yields a new,
 * Null-flagged PB object for null input.
 */
using Sybase.PowerBuilder;

namespace torlato
{
	// StorageName of this class is req_type_details

	public class req_type_details
	{
		public string req_type_name;
		public string req_type_code;

		public req_type_details()
		{
		}

		public static req_type_details FromPB(c__req_type_details PB__OBJ)
		{

			if (!(PB__OBJ == null) && !((PBPowerObject)PB__OBJ).Null) {
		
				req_type_details cs__obj = new req_type_details();
		
				cs__obj.req_type_name = (PBString)PB__OBJ.req_type_name;
				cs__obj.req_type_code = (PBString)PB__OBJ.req_type_code;
		
				return cs__obj;
			} else {
				return null;
			}
		}

		public static c__req_type_details ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, req_type_details CS__THIS)
		{

			c__req_type_details PB__OBJ = (c__req_type_details)WEBSERVICE.CreateObject(typeof(c__req_type_details));

			if (CS__THIS == null)
				((PBPowerObject)PB__OBJ).Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);

			return PB__OBJ;
		}


		private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__req_type_details PB__OBJ)
		{

			// Both values pass through PBString casts in each direction, with no trimming or
			// validation here.
			PB__OBJ.req_type_name = (PBString)req_type_name;
			PB__OBJ.req_type_code = (PBString)req_type_code;
		}
	}
}
