/*
 * Carries a list reply between C# and the PowerBuilder object c__how_received_list. The reply is
 * an array of how_received_details plus ws_status and ws_message. Array elements are converted one
 * by one through how_received_details.FromPB and how_received_details.ToPB. The status and message
 * are copied in both directions after the array, whether or not the array is null.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
using Sybase.PowerBuilder.Core;

namespace torlato {
public class how_received_list {
    public how_received_details[] how_received_det;
    public int ws_status;
    public string ws_message;

    public how_received_list () {
    }

    public static how_received_list FromPB(c__how_received_list PB__OBJ) {
        how_received_list CS__THIS;
        int CS__I;

        if ((PB__OBJ == null) || PB__OBJ.Null) return null;
        CS__THIS = new how_received_list();
        // Null in, null out: an absent or Null-flagged array leaves the C# array null, so null and
        // empty stay distinct.
        if ((PBBoolean) ((PB__OBJ.how_received_det == null) || PB__OBJ.how_received_det.Null)) {
            CS__THIS.how_received_det = null;
        } else {
            CS__THIS.how_received_det = new how_received_details[((PBArray) PB__OBJ.how_received_det).GetSize()];
            for (CS__I = 0; CS__I < ((PBArray) PB__OBJ.how_received_det).GetSize(); CS__I = CS__I + 1) {
                CS__THIS.how_received_det[CS__I] = how_received_details.FromPB((c__how_received_details) PB__OBJ.how_received_det[PB__OBJ.how_received_det.GetLowerBound(1) + CS__I]);
            }
        }
        CS__THIS.ws_status = PB__OBJ.ws_status;
        CS__THIS.ws_message = PB__OBJ.ws_message;
        return CS__THIS;
    }

    public static c__how_received_list ToPB(PBWebService WEBSERVICE,how_received_list CS__THIS) {
        c__how_received_list PB__OBJ = (c__how_received_list) WEBSERVICE.CreateObject(typeof(c__how_received_list));

        if (CS__THIS == null) PB__OBJ.Null = true; else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
        return PB__OBJ;
    }

    private void ToPB(PBWebService WEBSERVICE,c__how_received_list PB__OBJ) {
        how_received_list CS__THIS = this;
        int CS__I;

        if (CS__THIS.how_received_det == null) {
            PB__OBJ.how_received_det.Null = true;
        } else {
            for (CS__I = 0; CS__I < CS__THIS.how_received_det.Length; CS__I = CS__I + 1) {
                // C# index 0 goes to PowerBuilder index 1, so a three-element array fills slots 1
                // to 3. A null element is written as an object flagged Null.
                PB__OBJ.how_received_det[CS__I + 1] = how_received_details.ToPB(WEBSERVICE, CS__THIS.how_received_det[CS__I]);
            }
        }
        PB__OBJ.ws_status = CS__THIS.ws_status;
        PB__OBJ.ws_message = CS__THIS.ws_message;
    }
}
}
