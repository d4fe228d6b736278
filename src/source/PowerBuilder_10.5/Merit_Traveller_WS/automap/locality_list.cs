/*
 * Maps a list reply between C# and the PowerBuilder object c__locality_list. The reply holds an
 * array of locality_details plus a status code and a message. Elements are converted by
 * locality_details.FromPB and locality_details.ToPB. Reading uses the PowerBuilder array's lower
 * bound, and writing starts at index 1.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
using Sybase.PowerBuilder.Core;

namespace torlato {
public class locality_list {
    public locality_details[] locality_det;
    public int ws_status;
    public string ws_message;

    public locality_list () {
    }

    public static locality_list FromPB(c__locality_list PB__OBJ) {
        locality_list CS__THIS;
        int CS__I;

        if ((PB__OBJ == null) || PB__OBJ.Null) return null;
        CS__THIS = new locality_list();
        if ((PBBoolean) ((PB__OBJ.locality_det == null) || PB__OBJ.locality_det.Null)) {
            CS__THIS.locality_det = null;
        } else {
            CS__THIS.locality_det = new locality_details[((PBArray) PB__OBJ.locality_det).GetSize()];
            for (CS__I = 0; CS__I < ((PBArray) PB__OBJ.locality_det).GetSize(); CS__I = CS__I + 1) {
                // The size comes from GetSize and each read is offset by GetLowerBound(1), so an
                // array that starts at 1 or at 0 lands in C# slots from 0.
                CS__THIS.locality_det[CS__I] = locality_details.FromPB((c__locality_details) PB__OBJ.locality_det[PB__OBJ.locality_det.GetLowerBound(1) + CS__I]);
            }
        }
        CS__THIS.ws_status = PB__OBJ.ws_status;
        CS__THIS.ws_message = PB__OBJ.ws_message;
        return CS__THIS;
    }

    public static c__locality_list ToPB(PBWebService WEBSERVICE,locality_list CS__THIS) {
        c__locality_list PB__OBJ = (c__locality_list) WEBSERVICE.CreateObject(typeof(c__locality_list));

        if (CS__THIS == null) PB__OBJ.Null = true; else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
        return PB__OBJ;
    }

    private void ToPB(PBWebService WEBSERVICE,c__locality_list PB__OBJ) {
        locality_list CS__THIS = this;
        int CS__I;

        // A null C# array only sets the Null flag on the array member of the created object.
        // ws_status and ws_message are still copied after it.
        if (CS__THIS.locality_det == null) {
            PB__OBJ.locality_det.Null = true;
        } else {
            for (CS__I = 0; CS__I < CS__THIS.locality_det.Length; CS__I = CS__I + 1) {
                PB__OBJ.locality_det[CS__I + 1] = locality_details.ToPB(WEBSERVICE, CS__THIS.locality_det[CS__I]);
            }
        }
        PB__OBJ.ws_status = CS__THIS.ws_status;
        PB__OBJ.ws_message = CS__THIS.ws_message;
    }
}
}
