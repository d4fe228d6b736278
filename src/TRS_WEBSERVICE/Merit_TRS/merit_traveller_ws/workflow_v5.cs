/*
 * Top of a nested tree: a status code and message, a JSON string, nine descriptive strings, and an
 * array of workflow_details_v5, each of which holds its own array of request_actions_details.
 * FromPB and the public ToPB convert the whole tree to and from the PowerBuilder counterpart
 * c__workflow_v5 in one call, because each level converts its children through the child type's
 * own FromPB and ToPB.
 */
namespace torlato
{

using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;

public class workflow_v5
{
	public int ws_status;
	public string ws_message;
	public workflow_details_v5[] workflow_dets;
	/// <summary>
	/// json_data is carried as an opaque string. Nothing here parses it or keeps it in step with
	/// workflow_dets.
	/// </summary>
	public string json_data;
	public string service_name;
	public string request_name;
	public string function_name;
	public string service_code;
	public string request_code;
	public string function_code;
	public string priority_name;
	public string response_time;
	public string responsible_name;

	public workflow_v5()
	{
	}

	public static workflow_v5 FromPB(c__workflow_v5 PB__OBJ)
	{
		if (PB__OBJ == null || PB__OBJ.Null)
			return null;
		workflow_v5 THIS = new workflow_v5();
		THIS.ws_status = (int) PB__OBJ.ws_status;
		THIS.ws_message = (string) PB__OBJ.ws_message;
		// As at every level of this tree, a missing or Null-flagged array becomes null, and reads
		// are offset from GetLowerBound(1).
		if (PB__OBJ.workflow_dets == null || PB__OBJ.workflow_dets.Null)
		{
			THIS.workflow_dets = null;
		}
		else
		{
			THIS.workflow_dets = new workflow_details_v5[PB__OBJ.workflow_dets.GetSize()];
			for (int _OK_i = 0; _OK_i < PB__OBJ.workflow_dets.GetSize(); ++_OK_i)
				THIS.workflow_dets[_OK_i] = workflow_details_v5.FromPB((c__workflow_details_v5) PB__OBJ.workflow_dets[PB__OBJ.workflow_dets.GetLowerBound(1) + _OK_i]);
		}
		THIS.json_data = (string) PB__OBJ.json_data;
		THIS.service_name = (string) PB__OBJ.service_name;
		THIS.request_name = (string) PB__OBJ.request_name;
		THIS.function_name = (string) PB__OBJ.function_name;
		THIS.service_code = (string) PB__OBJ.service_code;
		THIS.request_code = (string) PB__OBJ.request_code;
		THIS.function_code = (string) PB__OBJ.function_code;
		THIS.priority_name = (string) PB__OBJ.priority_name;
		THIS.response_time = (string) PB__OBJ.response_time;
		THIS.responsible_name = (string) PB__OBJ.responsible_name;
		return THIS;
	}

	public static c__workflow_v5 ToPB(PBWebService WEBSERVICE, workflow_v5 CS__THIS)
	{
		c__workflow_v5 PB__OBJ = (c__workflow_v5) WEBSERVICE.CreateObject(typeof(c__workflow_v5));
		if (CS__THIS == null)
			PB__OBJ.Null = true;
		else
			CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
		return PB__OBJ;
	}

	private void ToPB(PBWebService WEBSERVICE, c__workflow_v5 PB__OBJ)
	{
		PB__OBJ.ws_status = ws_status;
		PB__OBJ.ws_message = ws_message;
		// Null here marks the whole workflow_dets array as absent. Individual null entries are
		// handled by workflow_details_v5.ToPB instead, which creates a Null-flagged counterpart
		// for each one.
		if (this.workflow_dets == null)
		{
			PB__OBJ.workflow_dets.Null = true;
		}
		else
		{
			// Entries go to PowerBuilder indexes from 1 upward, so three workflow_dets land at 1,
			// 2 and 3.
			for (int _OK_i = 0; _OK_i < this.workflow_dets.Length; ++_OK_i)
				PB__OBJ.workflow_dets[_OK_i + 1] = workflow_details_v5.ToPB(WEBSERVICE, this.workflow_dets[_OK_i]);
		}
		PB__OBJ.json_data = json_data;
		PB__OBJ.service_name = service_name;
		PB__OBJ.request_name = request_name;
		PB__OBJ.function_name = function_name;
		PB__OBJ.service_code = service_code;
		PB__OBJ.request_code = request_code;
		PB__OBJ.function_code = function_code;
		PB__OBJ.priority_name = priority_name;
		PB__OBJ.response_time = response_time;
		PB__OBJ.responsible_name = responsible_name;
	}
}
}
