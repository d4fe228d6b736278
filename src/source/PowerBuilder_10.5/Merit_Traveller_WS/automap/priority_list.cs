/*
 * Carries a list reply between C# and the PowerBuilder object c__priority_list. The reply is an
 * array of priority_details plus ws_status and ws_message. Elements are converted by
 * priority_details.FromPB and priority_details.ToPB. Reading honours the PowerBuilder array's
 * lower bound, and writing starts at index 1.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
using Sybase.PowerBuilder.Core;

namespace torlato {
public class priority_list {
    public priority_details[] priority_det;
    public int ws_status;
    public string ws_message;

    public priority_list () {
    }

    public static priority_list FromPB(c__priority_list PB__OBJ) {
        priority_list CS__THIS;
        int CS__I;

        if ((PB__OBJ == null) || PB__OBJ.Null) return null;
        CS__THIS = new priority_list();
        // A missing or Null-flagged array maps to a null C# array, so null and empty stay
        // distinct.
        if ((PBBoolean) ((PB__OBJ.priority_det == null) || PB__OBJ.priority_det.Null)) {
            CS__THIS.priority_det = null;
        } else {
            CS__THIS.priority_det = new priority_details[((PBArray) PB__OBJ.priority_det).GetSize()];
            for (CS__I = 0; CS__I < ((PBArray) PB__OBJ.priority_det).GetSize(); CS__I = CS__I + 1) {
                // With lower bound 1 and size 2, C# slots 0 and 1 read PowerBuilder slots 1 and 2.
                CS__THIS.priority_det[CS__I] = priority_details.FromPB((c__priority_details) PB__OBJ.priority_det[PB__OBJ.priority_det.GetLowerBound(1) + CS__I]);
            }
        }
        CS__THIS.ws_status = PB__OBJ.ws_status;
        CS__THIS.ws_message = PB__OBJ.ws_message;
        return CS__THIS;
    }

    public static c__priority_list ToPB(PBWebService WEBSERVICE,priority_list CS__THIS) {
        c__priority_list PB__OBJ = (c__priority_list) WEBSERVICE.CreateObject(typeof(c__priority_list));

        if (CS__THIS == null) PB__OBJ.Null = true; else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
        return PB__OBJ;
    }

    private void ToPB(PBWebService WEBSERVICE,c__priority_list PB__OBJ) {
        priority_list CS__THIS = this;
        int CS__I;

        if (CS__THIS.priority_det == null) {
            // A null C# array only flags the PowerBuilder array Null; the status and message below
            // are still copied.
            PB__OBJ.priority_det.Null = true;
        } else {
            for (CS__I = 0; CS__I < CS__THIS.priority_det.Length; CS__I = CS__I + 1) {
                PB__OBJ.priority_det[CS__I + 1] = priority_details.ToPB(WEBSERVICE, CS__THIS.priority_det[CS__I]);
            }
        }
        PB__OBJ.ws_status = CS__THIS.ws_status;
        PB__OBJ.ws_message = CS__THIS.ws_message;
    }
}
}
