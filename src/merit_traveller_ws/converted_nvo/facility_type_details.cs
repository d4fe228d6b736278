/*
 * Maps a two-string record between a C# object and its PowerBuilder-side counterpart
 * c__facility_type_details. FromPB reads a PB object into a new C# instance, and the static ToPB
 * builds a new PB object through the web service and fills it through the private instance ToPB.
 */
using Sybase.PowerBuilder;

namespace torlato
{
	// StorageName of this class is facility_type_details

	public class facility_type_details
	{
		public string facility_type_code;
		public string facility_type_name;

		public facility_type_details()
		{
		}

		public static facility_type_details FromPB(c__facility_type_details PB__OBJ)
		{

			// A null reference and a PB object whose Null flag is set both give null, so callers
			// need only one null check.
			if (!(PB__OBJ == null) && !((PBPowerObject)PB__OBJ).Null) {
		
				facility_type_details cs__obj = new facility_type_details();
		
				cs__obj.facility_type_code = (PBString)PB__OBJ.facility_type_code;
				cs__obj.facility_type_name = (PBString)PB__OBJ.facility_type_name;
		
				return cs__obj;
			} else {
				return null;
			}
		}

		public static c__facility_type_details ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, facility_type_details CS__THIS)
		{

			c__facility_type_details PB__OBJ = (c__facility_type_details)WEBSERVICE.CreateObject(typeof(c__facility_type_details));

			if (CS__THIS == null)
				((PBPowerObject)PB__OBJ).Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);

			return PB__OBJ;
		}


		private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__facility_type_details PB__OBJ)
		{

			PB__OBJ.facility_type_code = (PBString)facility_type_code;
			PB__OBJ.facility_type_name = (PBString)facility_type_name;
		}
	}
}
