/*
 * Copies a message, a status number and a workflow indicator string between C# srf_workflow and
 * PowerBuilder c__srf_workflow, in both directions.
 */
using Sybase.PowerBuilder;

namespace torlato
{
	// StorageName of this class is srf_workflow

	public class srf_workflow
	{
		public string ws_message;
		public int ws_status;
		public string workflow_ind;

		public srf_workflow()
		{
		}

		public static srf_workflow FromPB(c__srf_workflow PB__OBJ)
		{

			// A null PB object and a Null-flagged one both map to a null C# result; a C# null sent
			// the other way becomes a new PB object with its Null flag set.
			if (!(PB__OBJ == null) && !((PBPowerObject)PB__OBJ).Null) {
		
				srf_workflow cs__obj = new srf_workflow();
		
				cs__obj.ws_message = (PBString)PB__OBJ.ws_message;
				cs__obj.ws_status = (PBLong)PB__OBJ.ws_status;
				cs__obj.workflow_ind = (PBString)PB__OBJ.workflow_ind;
		
				return cs__obj;
			} else {
				return null;
			}
		}

		public static c__srf_workflow ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, srf_workflow CS__THIS)
		{

			c__srf_workflow PB__OBJ = (c__srf_workflow)WEBSERVICE.CreateObject(typeof(c__srf_workflow));

			if (CS__THIS == null)
				((PBPowerObject)PB__OBJ).Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);

			return PB__OBJ;
		}


		private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__srf_workflow PB__OBJ)
		{

			PB__OBJ.ws_message = (PBString)ws_message;
			PB__OBJ.ws_status = (PBLong)ws_status;
			PB__OBJ.workflow_ind = (PBString)workflow_ind;
		}
	}
}
