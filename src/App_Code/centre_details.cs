/*
 * Holds a centre code and name and converts them between a C# object and the matching PowerBuilder
 * structure, with FromPB for reading and ToPB for writing.
 */
namespace torlato {
    using System.Web.Services;
    using Sybase.PowerBuilder.Web.WebServices;
    using Sybase.PowerBuilder.Web;
    using Sybase.PowerBuilder;
    
    public class centre_details { 
        
        public string centre_code;
        
        public string centre_name;
        
        public centre_details() {
        }
        
        public static centre_details FromPB(c__centre_details PB__OBJ) {
            centre_details CS__OBJ;
            // Either a null reference or the structure's own Null flag counts as no value.
            if (((PBStructure)PB__OBJ == (PBStructure)null) || PB__OBJ.Null) {
                return null;
            }
            CS__OBJ = new centre_details();
            CS__OBJ.centre_code = (string)(PB__OBJ.centre_code);
            CS__OBJ.centre_name = (string)(PB__OBJ.centre_name);
            return CS__OBJ;
        }
        
        /// <summary>
        /// Always creates a new structure. A null argument marks it Null instead of returning null;
        /// otherwise the private overload fills it.
        /// </summary>
        public static c__centre_details ToPB(PBWebService WEBSERVICE, centre_details CS__THIS) {
            c__centre_details PB__OBJ = ((c__centre_details)(WEBSERVICE.CreateObject(typeof(c__centre_details))));
            if ((CS__THIS == null)) {
                PB__OBJ.Null = true;
            }
            else {
                CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            }
            return PB__OBJ;
        }
        
        /// <summary>
        /// Both strings are copied through PBString, the reverse of the string casts in FromPB.
        /// </summary>
        private void ToPB(PBWebService WEBSERVICE, c__centre_details PB__OBJ) {
            PB__OBJ.centre_code = (((PBString)(centre_code)));
            PB__OBJ.centre_name = (((PBString)(centre_name)));
        }
    }
}
