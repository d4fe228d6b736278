/*
 * Translates a code and name pair between a plain C# object and the PowerBuilder object
 * c__how_received_details. FromPB reads an incoming object field by field. The public ToPB asks
 * the web service for a new object and hands it to the private ToPB to fill, so callers never
 * construct the PowerBuilder side themselves.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
using Sybase.PowerBuilder.Core;

namespace torlato {
public class how_received_details {
    public string how_received_code;
    public string how_received_name;

    public how_received_details () {
    }

    public static how_received_details FromPB(c__how_received_details PB__OBJ) {
        how_received_details CS__THIS;

        // Both a null reference and an object flagged Null come back as null.
        if ((PB__OBJ == null) || PB__OBJ.Null) return null;
        CS__THIS = new how_received_details();
        CS__THIS.how_received_code = PB__OBJ.how_received_code;
        CS__THIS.how_received_name = PB__OBJ.how_received_name;
        return CS__THIS;
    }

    public static c__how_received_details ToPB(PBWebService WEBSERVICE,how_received_details CS__THIS) {
        c__how_received_details PB__OBJ = (c__how_received_details) WEBSERVICE.CreateObject(typeof(c__how_received_details));

        if (CS__THIS == null) PB__OBJ.Null = true; else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
        return PB__OBJ;
    }

    private void ToPB(PBWebService WEBSERVICE,c__how_received_details PB__OBJ) {
        how_received_details CS__THIS = this;

        PB__OBJ.how_received_code = CS__THIS.how_received_code;
        PB__OBJ.how_received_name = CS__THIS.how_received_name;
    }
}
}
