/*
 * Holds a division code, department code and department name, and converts them between a C#
 * object and the matching PowerBuilder structure. FromPB reads into a new object and ToPB writes
 * into a new structure, so null on one side maps to null or a Null flag on the other.
 */
namespace torlato {
    using System.Web.Services;
    using Sybase.PowerBuilder.Web.WebServices;
    using Sybase.PowerBuilder.Web;
    using Sybase.PowerBuilder;
    
    public class department_details { 
        
        public string division_code;
        
        public string department_code;
        
        public string department_name;
        
        public department_details() {
        }
        
        public static department_details FromPB(c__department_details PB__OBJ) {
            department_details CS__OBJ;
            // Either a null reference or the structure's own Null flag counts as no value.
            if (((PBStructure)PB__OBJ == (PBStructure)null) || PB__OBJ.Null) {
                return null;
            }
            CS__OBJ = new department_details();
            CS__OBJ.division_code = (string)(PB__OBJ.division_code);
            CS__OBJ.department_code = (string)(PB__OBJ.department_code);
            CS__OBJ.department_name = (string)(PB__OBJ.department_name);
            return CS__OBJ;
        }
        
        public static c__department_details ToPB(PBWebService WEBSERVICE, department_details CS__THIS) {
            // CreateObject runs even for a null argument, so the caller always gets a structure
            // back.
            c__department_details PB__OBJ = ((c__department_details)(WEBSERVICE.CreateObject(typeof(c__department_details))));
            if ((CS__THIS == null)) {
                PB__OBJ.Null = true;
            }
            else {
                CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            }
            return PB__OBJ;
        }
        
        private void ToPB(PBWebService WEBSERVICE, c__department_details PB__OBJ) {
            PB__OBJ.division_code = (((PBString)(division_code)));
            PB__OBJ.department_code = (((PBString)(department_code)));
            PB__OBJ.department_name = (((PBString)(department_name)));
        }
    }
}
