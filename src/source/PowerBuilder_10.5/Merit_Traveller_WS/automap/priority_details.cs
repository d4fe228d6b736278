/*
 * Converts a priority code and name between a plain C# object and the PowerBuilder object
 * c__priority_details. FromPB turns a null or Null-flagged input into null. The public ToPB has
 * the web service create the target and flags it Null for null input; otherwise the private ToPB
 * fills it.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
using Sybase.PowerBuilder.Core;

namespace torlato {
public class priority_details {
    public string priority_code;
    public string priority_name;

    public priority_details () {
    }

    public static priority_details FromPB(c__priority_details PB__OBJ) {
        priority_details CS__THIS;

        if ((PB__OBJ == null) || PB__OBJ.Null) return null;
        CS__THIS = new priority_details();
        CS__THIS.priority_code = PB__OBJ.priority_code;
        CS__THIS.priority_name = PB__OBJ.priority_name;
        return CS__THIS;
    }

    public static c__priority_details ToPB(PBWebService WEBSERVICE,priority_details CS__THIS) {
        c__priority_details PB__OBJ = (c__priority_details) WEBSERVICE.CreateObject(typeof(c__priority_details));

        if (CS__THIS == null) PB__OBJ.Null = true; else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
        return PB__OBJ;
    }

    private void ToPB(PBWebService WEBSERVICE,c__priority_details PB__OBJ) {
        priority_details CS__THIS = this;

        PB__OBJ.priority_code = CS__THIS.priority_code;
        PB__OBJ.priority_name = CS__THIS.priority_name;
    }
}
}
