/*
 * Holds one address type code and its description, and converts it between a C# object and the
 * matching PowerBuilder structure. FromPB reads a structure into a new C# object, and ToPB builds
 * a new structure from one, so a null on either side maps to null or a Null flag on the other.
 */
namespace torlato {
    using System.Web.Services;
    using Sybase.PowerBuilder.Web.WebServices;
    using Sybase.PowerBuilder.Web;
    using Sybase.PowerBuilder;
    
    public class address_types_details { 
        
        public string address_type;
        
        public string address_type_desc;
        
        public address_types_details() {
        }
        
        public static address_types_details FromPB(c__address_types_details PB__OBJ) {
            address_types_details CS__OBJ;
            // A missing reference and a structure flagged Null both give null, so callers never
            // get a half-filled object.
            if (((PBStructure)PB__OBJ == (PBStructure)null) || PB__OBJ.Null) {
                return null;
            }
            CS__OBJ = new address_types_details();
            CS__OBJ.address_type = (string)(PB__OBJ.address_type);
            CS__OBJ.address_type_desc = (string)(PB__OBJ.address_type_desc);
            return CS__OBJ;
        }
        
        public static c__address_types_details ToPB(PBWebService WEBSERVICE, address_types_details CS__THIS) {
            c__address_types_details PB__OBJ = ((c__address_types_details)(WEBSERVICE.CreateObject(typeof(c__address_types_details))));
            if ((CS__THIS == null)) {
                PB__OBJ.Null = true;
            }
            else {
                CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            }
            return PB__OBJ;
        }
        
        private void ToPB(PBWebService WEBSERVICE, c__address_types_details PB__OBJ) {
            PB__OBJ.address_type = (((PBString)(address_type)));
            PB__OBJ.address_type_desc = (((PBString)(address_type_desc)));
        }
    }
}
