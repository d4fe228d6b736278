/*
 * Maps a list reply between C# and the PowerBuilder object c__division_list. The reply holds an
 * array of division_details plus a status code and a message. Each element goes through
 * division_details.FromPB or division_details.ToPB, so null handling for single elements comes
 * from there. FromPB reads from the PowerBuilder array's own lower bound, while ToPB writes from
 * index 1.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
using Sybase.PowerBuilder.Core;

namespace torlato {
public class division_list {
    public division_details[] division_det;
    public int ws_status;
    public string ws_message;

    public division_list () {
    }

    public static division_list FromPB(c__division_list PB__OBJ) {
        division_list CS__THIS;
        int CS__I;

        if ((PB__OBJ == null) || PB__OBJ.Null) return null;
        CS__THIS = new division_list();
        // A missing or Null-flagged PowerBuilder array yields a null C# array, not an empty one.
        if ((PBBoolean) ((PB__OBJ.division_det == null) || PB__OBJ.division_det.Null)) {
            CS__THIS.division_det = null;
        } else {
            CS__THIS.division_det = new division_details[((PBArray) PB__OBJ.division_det).GetSize()];
            for (CS__I = 0; CS__I < ((PBArray) PB__OBJ.division_det).GetSize(); CS__I = CS__I + 1) {
                // With lower bound 1 and size 3, C# slots 0, 1 and 2 read PowerBuilder slots 1, 2
                // and 3.
                CS__THIS.division_det[CS__I] = division_details.FromPB((c__division_details) PB__OBJ.division_det[PB__OBJ.division_det.GetLowerBound(1) + CS__I]);
            }
        }
        CS__THIS.ws_status = PB__OBJ.ws_status;
        CS__THIS.ws_message = PB__OBJ.ws_message;
        return CS__THIS;
    }

    public static c__division_list ToPB(PBWebService WEBSERVICE,division_list CS__THIS) {
        c__division_list PB__OBJ = (c__division_list) WEBSERVICE.CreateObject(typeof(c__division_list));

        if (CS__THIS == null) PB__OBJ.Null = true; else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
        return PB__OBJ;
    }

    private void ToPB(PBWebService WEBSERVICE,c__division_list PB__OBJ) {
        division_list CS__THIS = this;
        int CS__I;

        if (CS__THIS.division_det == null) {
            PB__OBJ.division_det.Null = true;
        } else {
            for (CS__I = 0; CS__I < CS__THIS.division_det.Length; CS__I = CS__I + 1) {
                PB__OBJ.division_det[CS__I + 1] = division_details.ToPB(WEBSERVICE, CS__THIS.division_det[CS__I]);
            }
        }
        PB__OBJ.ws_status = CS__THIS.ws_status;
        PB__OBJ.ws_message = CS__THIS.ws_message;
    }
}
}
