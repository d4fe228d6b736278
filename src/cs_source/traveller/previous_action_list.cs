/*
 * Moves a status code, a message and a list of action_details between a C# object and the
 * PowerBuilder object c__previous_action_list. FromPB builds the list by calling
 * action_details.FromPB for each element. The public ToPB creates the PowerBuilder object through
 * the web service before the private ToPB fills it, calling action_details.ToPB for each element.
 */
namespace torlato;

public class previous_action_list
{
	public string ws_message;
	/// <summary>
	/// ws_status is an int here, whereas annual_allowance_details holds its ws_status as a short.
	/// </summary>
	public int ws_status;
	public action_details[] action_dets;
	public static previous_action_list FromPB (c__previous_action_list PB__OBJ) {
		if (PB__OBJ == null || (bool)((Sybase.PowerBuilder.PBPowerObject)PB__OBJ).Null) return null;
		previous_action_list CS__THIS = new previous_action_list();
		CS__THIS.ws_message = (string) PB__OBJ.ws_message;
		CS__THIS.ws_status = (int) PB__OBJ.ws_status;
		// A missing or Null-flagged array becomes null; otherwise each element is read at
		// GetLowerBound(1) plus the C# index.
		if ((bool)(PB__OBJ.action_dets == null || (Sybase.PowerBuilder.PBBoolean) (bool) PB__OBJ.action_dets.Null)) CS__THIS.action_dets = null; else {
			CS__THIS.action_dets = new global::torlato.action_details[PB__OBJ.action_dets.GetSize()];
			for (int __dw_idx = 0; __dw_idx < PB__OBJ.action_dets.GetSize(); __dw_idx++)
			CS__THIS.action_dets[__dw_idx] = global::torlato.action_details.FromPB((c__action_details) (object) PB__OBJ.action_dets[PB__OBJ.action_dets.GetLowerBound(1) + __dw_idx]);
		}
		return CS__THIS;
	}

	public static c__previous_action_list ToPB (Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, previous_action_list CS__THIS) {
		c__previous_action_list PB__OBJ = (c__previous_action_list) WEBSERVICE.CreateObject(typeof(c__previous_action_list));
		if (CS__THIS == null) ((Sybase.PowerBuilder.PBPowerObject)PB__OBJ).Null = true; else
		CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
		return PB__OBJ;
	}

	private void ToPB (Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__previous_action_list PB__OBJ) {
		PB__OBJ.ws_message = ws_message;
		PB__OBJ.ws_status = ws_status;
		// A null list sets the Null flag on the PowerBuilder array; otherwise elements are written
		// from index 1 onward, so slot 0 becomes index 1.
		if ((bool)(this.action_dets == null)) ((Sybase.PowerBuilder.PBArray)PB__OBJ.action_dets).Null = true; else {
			for (int __dw_idx = 0; __dw_idx < this.action_dets.Length; __dw_idx++)
			((Sybase.PowerBuilder.PBArray)PB__OBJ.action_dets)[__dw_idx + 1] = global::torlato.action_details.ToPB(WEBSERVICE, this.action_dets[__dw_idx]);
		}
	}
}
