/*
 * Converts the remark list for one action, together with the web service's status code and
 * message, between C# and c__action_remarks. Each entry is handed to action_remark_details, so
 * nested records follow the same null rules. Array positions are shifted between PowerBuilder
 * indexing and zero-based C# arrays.
 */
namespace torlato {
public class action_remarks {
	public int action_id;
	public action_remark_details[] act_remark_dets;
	public int ws_status;
	public string ws_message;
	public action_remarks() {
	}
	public static action_remarks FromPB(c__action_remarks PB__OBJ) { 
		if (PB__OBJ == null || PB__OBJ.Null) return null;
		action_remarks CS__THIS = new action_remarks();
		CS__THIS.action_id = (int) PB__OBJ.action_id;
		if (PB__OBJ.act_remark_dets == null || PB__OBJ.act_remark_dets.Null) { CS__THIS.act_remark_dets = null; } else {
			CS__THIS.act_remark_dets = new action_remark_details[PB__OBJ.act_remark_dets.GetSize()];
			for (int CS__I = 0; CS__I < PB__OBJ.act_remark_dets.GetSize(); CS__I++) {
				// Reads from the PB array's own lower bound, so with bounds 1 to 3, PB elements 1,
				// 2 and 3 land in slots 0, 1 and 2. A Null-flagged entry comes back as null.
				CS__THIS.act_remark_dets[CS__I] = action_remark_details.FromPB((c__action_remark_details) PB__OBJ.act_remark_dets[PB__OBJ.act_remark_dets.GetLowerBound(1) + CS__I]);
			}
		}
		CS__THIS.ws_status = (int) PB__OBJ.ws_status;
		CS__THIS.ws_message = (string) PB__OBJ.ws_message;
		return CS__THIS;
	}
	public static c__action_remarks ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, action_remarks CS__THIS) { 
		c__action_remarks PB__OBJ = (c__action_remarks) WEBSERVICE.CreateObject(typeof(c__action_remarks));
		if (CS__THIS == null) PB__OBJ.Null = true; else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
		return PB__OBJ;
	}
	private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__action_remarks PB__OBJ) { 
		PB__OBJ.action_id = (Sybase.PowerBuilder.PBLong) action_id;
		// A null C# array marks the existing PB array member as Null rather than replacing it. An
		// empty array writes nothing and leaves the PB array as CreateObject produced it.
		if (act_remark_dets == null) { PB__OBJ.act_remark_dets.Null = true; } else {
			for (int CS__I = 0; CS__I < act_remark_dets.Length; CS__I++) {
				// Writes at index i+1, so C# slot 0 becomes PB element 1.
				PB__OBJ.act_remark_dets[CS__I + 1] = action_remark_details.ToPB(WEBSERVICE, act_remark_dets[CS__I]);
			}
		}
		PB__OBJ.ws_status = (Sybase.PowerBuilder.PBLong) ws_status;
		PB__OBJ.ws_message = (Sybase.PowerBuilder.PBString) ws_message;
	}
}
}
