/*
 * Converts a record of three strings (name_type, name_type_desc and input_add) between a plain C#
 * object and the PowerBuilder object c__name_types_details. FromPB copies fields out of an
 * incoming object. The public ToPB has the web service create the target, and the private ToPB
 * fills it.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
using Sybase.PowerBuilder.Core;

namespace torlato {
public class name_types_details {
    public string name_type;
    public string name_type_desc;
    public string input_add;

    public name_types_details () {
    }

    public static name_types_details FromPB(c__name_types_details PB__OBJ) {
        name_types_details CS__THIS;

        if ((PB__OBJ == null) || PB__OBJ.Null) return null;
        CS__THIS = new name_types_details();
        CS__THIS.name_type = PB__OBJ.name_type;
        CS__THIS.name_type_desc = PB__OBJ.name_type_desc;
        CS__THIS.input_add = PB__OBJ.input_add;
        return CS__THIS;
    }

    public static c__name_types_details ToPB(PBWebService WEBSERVICE,name_types_details CS__THIS) {
        c__name_types_details PB__OBJ = (c__name_types_details) WEBSERVICE.CreateObject(typeof(c__name_types_details));

        // A null C# value still produces a created object, flagged Null, so the caller always
        // receives an object.
        if (CS__THIS == null) PB__OBJ.Null = true; else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
        return PB__OBJ;
    }

    private void ToPB(PBWebService WEBSERVICE,c__name_types_details PB__OBJ) {
        name_types_details CS__THIS = this;

        // A field added to this class has to be copied here and in FromPB, or it is dropped in
        // that direction.
        PB__OBJ.name_type = CS__THIS.name_type;
        PB__OBJ.name_type_desc = CS__THIS.name_type_desc;
        PB__OBJ.input_add = CS__THIS.input_add;
    }
}
}
