/*
 * Maps a list reply between C# and the PowerBuilder object c__provider_list. The reply holds an
 * array of provider_details plus a status code and a message. Elements are converted through
 * provider_details.FromPB and provider_details.ToPB. FromPB reads from the source array's own
 * lower bound, while ToPB writes from index 1.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
using Sybase.PowerBuilder.Core;

namespace torlato {
public class provider_list {
    public provider_details[] provider_det;
    public int ws_status;
    public string ws_message;

    public provider_list () {
    }

    public static provider_list FromPB(c__provider_list PB__OBJ) {
        provider_list CS__THIS;
        int CS__I;

        if ((PB__OBJ == null) || PB__OBJ.Null) return null;
        CS__THIS = new provider_list();
        // An absent or Null-flagged PowerBuilder array yields a null C# array, not an empty one.
        if ((PBBoolean) ((PB__OBJ.provider_det == null) || PB__OBJ.provider_det.Null)) {
            CS__THIS.provider_det = null;
        } else {
            CS__THIS.provider_det = new provider_details[((PBArray) PB__OBJ.provider_det).GetSize()];
            for (CS__I = 0; CS__I < ((PBArray) PB__OBJ.provider_det).GetSize(); CS__I = CS__I + 1) {
                // With lower bound 1 and size 3, C# slots 0, 1 and 2 read PowerBuilder slots 1, 2
                // and 3.
                CS__THIS.provider_det[CS__I] = provider_details.FromPB((c__provider_details) PB__OBJ.provider_det[PB__OBJ.provider_det.GetLowerBound(1) + CS__I]);
            }
        }
        CS__THIS.ws_status = PB__OBJ.ws_status;
        CS__THIS.ws_message = PB__OBJ.ws_message;
        return CS__THIS;
    }

    public static c__provider_list ToPB(PBWebService WEBSERVICE,provider_list CS__THIS) {
        c__provider_list PB__OBJ = (c__provider_list) WEBSERVICE.CreateObject(typeof(c__provider_list));

        if (CS__THIS == null) PB__OBJ.Null = true; else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
        return PB__OBJ;
    }

    private void ToPB(PBWebService WEBSERVICE,c__provider_list PB__OBJ) {
        provider_list CS__THIS = this;
        int CS__I;

        if (CS__THIS.provider_det == null) {
            PB__OBJ.provider_det.Null = true;
        } else {
            for (CS__I = 0; CS__I < CS__THIS.provider_det.Length; CS__I = CS__I + 1) {
                // C# index 0 goes to PowerBuilder index 1. A null element is written as an object
                // flagged Null.
                PB__OBJ.provider_det[CS__I + 1] = provider_details.ToPB(WEBSERVICE, CS__THIS.provider_det[CS__I]);
            }
        }
        PB__OBJ.ws_status = CS__THIS.ws_status;
        PB__OBJ.ws_message = CS__THIS.ws_message;
    }
}
}
