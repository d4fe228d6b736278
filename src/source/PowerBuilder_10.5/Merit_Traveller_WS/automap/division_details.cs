/*
 * Converts a record of two strings between a plain C# object and the PowerBuilder object
 * c__division_details, in both directions. FromPB copies the fields out of an incoming object. The
 * public ToPB has the web service create the target, and the private ToPB then copies the fields
 * into it.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
using Sybase.PowerBuilder.Core;

namespace torlato {
public class division_details {
    public string division_code;
    public string division_name;

    public division_details () {
    }

    public static division_details FromPB(c__division_details PB__OBJ) {
        division_details CS__THIS;

        if ((PB__OBJ == null) || PB__OBJ.Null) return null;
        CS__THIS = new division_details();
        CS__THIS.division_code = PB__OBJ.division_code;
        CS__THIS.division_name = PB__OBJ.division_name;
        return CS__THIS;
    }

    public static c__division_details ToPB(PBWebService WEBSERVICE,division_details CS__THIS) {
        c__division_details PB__OBJ = (c__division_details) WEBSERVICE.CreateObject(typeof(c__division_details));

        // Returns the created object even for null input, with its Null flag set instead of a null
        // reference.
        if (CS__THIS == null) PB__OBJ.Null = true; else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
        return PB__OBJ;
    }

    private void ToPB(PBWebService WEBSERVICE,c__division_details PB__OBJ) {
        division_details CS__THIS = this;

        PB__OBJ.division_code = CS__THIS.division_code;
        PB__OBJ.division_name = CS__THIS.division_name;
    }
}
}
