/*
 * Translates a list reply between C# and the PowerBuilder object c__name_types_list. The reply is
 * an array of name_types_details plus ws_status and ws_message. Each element passes through
 * name_types_details.FromPB or name_types_details.ToPB, so a null element on one side becomes a
 * null or Null-flagged element on the other.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
using Sybase.PowerBuilder.Core;

namespace torlato {
public class name_types_list {
    public name_types_details[] name_types_det;
    public int ws_status;
    public string ws_message;

    public name_types_list () {
    }

    public static name_types_list FromPB(c__name_types_list PB__OBJ) {
        name_types_list CS__THIS;
        int CS__I;

        if ((PB__OBJ == null) || PB__OBJ.Null) return null;
        CS__THIS = new name_types_list();
        // An absent or Null-flagged PowerBuilder array gives a null C# array rather than an empty
        // one.
        if ((PBBoolean) ((PB__OBJ.name_types_det == null) || PB__OBJ.name_types_det.Null)) {
            CS__THIS.name_types_det = null;
        } else {
            CS__THIS.name_types_det = new name_types_details[((PBArray) PB__OBJ.name_types_det).GetSize()];
            for (CS__I = 0; CS__I < ((PBArray) PB__OBJ.name_types_det).GetSize(); CS__I = CS__I + 1) {
                // The offset from GetLowerBound(1) lets PowerBuilder arrays start at any index:
                // with lower bound 1, C# slot 0 reads slot 1.
                CS__THIS.name_types_det[CS__I] = name_types_details.FromPB((c__name_types_details) PB__OBJ.name_types_det[PB__OBJ.name_types_det.GetLowerBound(1) + CS__I]);
            }
        }
        CS__THIS.ws_status = PB__OBJ.ws_status;
        CS__THIS.ws_message = PB__OBJ.ws_message;
        return CS__THIS;
    }

    public static c__name_types_list ToPB(PBWebService WEBSERVICE,name_types_list CS__THIS) {
        c__name_types_list PB__OBJ = (c__name_types_list) WEBSERVICE.CreateObject(typeof(c__name_types_list));

        if (CS__THIS == null) PB__OBJ.Null = true; else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
        return PB__OBJ;
    }

    private void ToPB(PBWebService WEBSERVICE,c__name_types_list PB__OBJ) {
        name_types_list CS__THIS = this;
        int CS__I;

        if (CS__THIS.name_types_det == null) {
            PB__OBJ.name_types_det.Null = true;
        } else {
            for (CS__I = 0; CS__I < CS__THIS.name_types_det.Length; CS__I = CS__I + 1) {
                // Writing starts at PowerBuilder index 1, so a two-element C# array fills slots 1
                // and 2.
                PB__OBJ.name_types_det[CS__I + 1] = name_types_details.ToPB(WEBSERVICE, CS__THIS.name_types_det[CS__I]);
            }
        }
        PB__OBJ.ws_status = CS__THIS.ws_status;
        PB__OBJ.ws_message = CS__THIS.ws_message;
    }
}
}
