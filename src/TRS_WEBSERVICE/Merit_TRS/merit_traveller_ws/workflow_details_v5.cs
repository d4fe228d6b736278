/*
 * Carries one entry of workflow_v5.workflow_dets: names, two position numbers, notification,
 * trigger and timing strings, a status, and an array of request_actions_details. It converts to
 * and from the PowerBuilder counterpart c__workflow_details_v5. The nested array is converted
 * element by element through request_actions_details.FromPB and ToPB, which makes this type the
 * middle of a three-level tree. All other fields are copied one to one with no checks.
 */
namespace torlato
{

using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;

public class workflow_details_v5
{
	public int key_id ;
	public string action_name;
	public string action_type;
	public string action_format;
	public int position_no;
	public int after_position_no;
	public string response_due;
	public string notify_officer;
	public string notify_customer;
	public string notify_other;
	public string officer_name;
	public string how_triggered;
	public string priority;
	public string fasttrack;
	public string time_calc;
	public request_actions_details[] action_dets;
	/// <summary>
	/// action_count is a separate field and is not derived from action_dets.Length in either
	/// direction, so the two can differ if a caller sets only one.
	/// </summary>
	public int action_count;
	public string current_status;
	public string how_triggered_outcome;

	public workflow_details_v5()
	{
	}

	public static workflow_details_v5 FromPB(c__workflow_details_v5 PB__OBJ)
	{
		if (PB__OBJ == null || PB__OBJ.Null)
			return null;
		workflow_details_v5 THIS = new workflow_details_v5();
		THIS.key_id = (int) PB__OBJ.key_id;
		THIS.action_name = (string) PB__OBJ.action_name;
		THIS.action_type = (string) PB__OBJ.action_type;
		THIS.action_format = (string) PB__OBJ.action_format;
		THIS.position_no = (int) PB__OBJ.position_no;
		THIS.after_position_no = (int) PB__OBJ.after_position_no;
		THIS.response_due = (string) PB__OBJ.response_due;
		THIS.notify_officer = (string) PB__OBJ.notify_officer;
		THIS.notify_customer = (string) PB__OBJ.notify_customer;
		THIS.notify_other = (string) PB__OBJ.notify_other;
		THIS.officer_name = (string) PB__OBJ.officer_name;
		THIS.how_triggered = (string) PB__OBJ.how_triggered;
		THIS.priority = (string) PB__OBJ.priority;
		THIS.fasttrack = (string) PB__OBJ.fasttrack;
		THIS.time_calc = (string) PB__OBJ.time_calc;
		// A missing or Null-flagged PowerBuilder array gives a null C# array, while a size-0 array
		// gives an empty one.
		if (PB__OBJ.action_dets == null || PB__OBJ.action_dets.Null)
		{
			THIS.action_dets = null;
		}
		else
		{
			THIS.action_dets = new request_actions_details[PB__OBJ.action_dets.GetSize()];
			// Reads start at GetLowerBound(1), so a PowerBuilder array with bounds 1 to 2 fills C#
			// slots 0 and 1. Each element is converted by request_actions_details.FromPB.
			for (int _OK_i = 0; _OK_i < PB__OBJ.action_dets.GetSize(); ++_OK_i)
				THIS.action_dets[_OK_i] = request_actions_details.FromPB((c__request_actions_details) PB__OBJ.action_dets[PB__OBJ.action_dets.GetLowerBound(1) + _OK_i]);
		}
		THIS.action_count = (int) PB__OBJ.action_count;
		THIS.current_status = (string) PB__OBJ.current_status;
		THIS.how_triggered_outcome = (string) PB__OBJ.how_triggered_outcome;
		return THIS;
	}

	public static c__workflow_details_v5 ToPB(PBWebService WEBSERVICE, workflow_details_v5 CS__THIS)
	{
		c__workflow_details_v5 PB__OBJ = (c__workflow_details_v5) WEBSERVICE.CreateObject(typeof(c__workflow_details_v5));
		if (CS__THIS == null)
			PB__OBJ.Null = true;
		else
			CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
		return PB__OBJ;
	}

	private void ToPB(PBWebService WEBSERVICE, c__workflow_details_v5 PB__OBJ)
	{
		PB__OBJ.key_id = key_id;
		PB__OBJ.action_name = action_name;
		PB__OBJ.action_type = action_type;
		PB__OBJ.action_format = action_format;
		PB__OBJ.position_no = position_no;
		PB__OBJ.after_position_no = after_position_no;
		PB__OBJ.response_due = response_due;
		PB__OBJ.notify_officer = notify_officer;
		PB__OBJ.notify_customer = notify_customer;
		PB__OBJ.notify_other = notify_other;
		PB__OBJ.officer_name = officer_name;
		PB__OBJ.how_triggered = how_triggered;
		PB__OBJ.priority = priority;
		PB__OBJ.fasttrack = fasttrack;
		PB__OBJ.time_calc = time_calc;
		// A null C# array sets Null on the counterpart's array member instead of leaving it empty,
		// so a round trip through FromPB keeps null and empty apart.
		if (this.action_dets == null)
		{
			PB__OBJ.action_dets.Null = true;
		}
		else
		{
			// Element i is written at index i + 1, so two actions go to indexes 1 and 2. Each
			// element gets its own counterpart from request_actions_details.ToPB.
			for (int _OK_i = 0; _OK_i < this.action_dets.Length; ++_OK_i)
				PB__OBJ.action_dets[_OK_i + 1] = request_actions_details.ToPB(WEBSERVICE, this.action_dets[_OK_i]);
		}
		PB__OBJ.action_count = action_count;
		PB__OBJ.current_status = current_status;
		PB__OBJ.how_triggered_outcome = how_triggered_outcome;
	}
}
}
