/*
 * Maps a list reply between C# and the PowerBuilder object c__officers_list. The reply holds an
 * array of officer_details in merit_officer_details, plus a status code and a message. Elements
 * are converted through officer_details.FromPB and officer_details.ToPB. FromPB follows the source
 * array's lower bound, while ToPB writes from index 1. Status and message are copied whatever
 * happens to the array.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
using Sybase.PowerBuilder.Core;

namespace torlato {
public class officers_list {
    public officer_details[] merit_officer_details;
    public int ws_status;
    public string ws_message;

    public officers_list () {
    }

    public static officers_list FromPB(c__officers_list PB__OBJ) {
        officers_list CS__THIS;
        int CS__I;

        if ((PB__OBJ == null) || PB__OBJ.Null) return null;
        CS__THIS = new officers_list();
        // Null in, null out: a missing or Null-flagged array leaves merit_officer_details null, so
        // callers can tell it apart from an empty list.
        if ((PBBoolean) ((PB__OBJ.merit_officer_details == null) || PB__OBJ.merit_officer_details.Null)) {
            CS__THIS.merit_officer_details = null;
        } else {
            CS__THIS.merit_officer_details = new officer_details[((PBArray) PB__OBJ.merit_officer_details).GetSize()];
            for (CS__I = 0; CS__I < ((PBArray) PB__OBJ.merit_officer_details).GetSize(); CS__I = CS__I + 1) {
                // With lower bound 1 and size 4, C# slots 0 to 3 read PowerBuilder slots 1 to 4.
                CS__THIS.merit_officer_details[CS__I] = officer_details.FromPB((c__officer_details) PB__OBJ.merit_officer_details[PB__OBJ.merit_officer_details.GetLowerBound(1) + CS__I]);
            }
        }
        CS__THIS.ws_status = PB__OBJ.ws_status;
        CS__THIS.ws_message = PB__OBJ.ws_message;
        return CS__THIS;
    }

    public static c__officers_list ToPB(PBWebService WEBSERVICE,officers_list CS__THIS) {
        c__officers_list PB__OBJ = (c__officers_list) WEBSERVICE.CreateObject(typeof(c__officers_list));

        if (CS__THIS == null) PB__OBJ.Null = true; else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
        return PB__OBJ;
    }

    private void ToPB(PBWebService WEBSERVICE,c__officers_list PB__OBJ) {
        officers_list CS__THIS = this;
        int CS__I;

        if (CS__THIS.merit_officer_details == null) {
            // For a null C# array only the Null flag is set; no elements are written.
            PB__OBJ.merit_officer_details.Null = true;
        } else {
            for (CS__I = 0; CS__I < CS__THIS.merit_officer_details.Length; CS__I = CS__I + 1) {
                // C# index 0 lands at PowerBuilder index 1. A null element is sent as an object
                // flagged Null.
                PB__OBJ.merit_officer_details[CS__I + 1] = officer_details.ToPB(WEBSERVICE, CS__THIS.merit_officer_details[CS__I]);
            }
        }
        PB__OBJ.ws_status = CS__THIS.ws_status;
        PB__OBJ.ws_message = CS__THIS.ws_message;
    }
}
}
