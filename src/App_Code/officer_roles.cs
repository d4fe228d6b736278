/*
 * Carries a list of officer role entries, a status code and message, and a security group string,
 * and converts all of them between C# and PowerBuilder form. Role entries are converted one
 * element at a time through officer_role_details.FromPB and ToPB. Reads start at the PowerBuilder
 * lower bound and writes start at index 1.
 */
namespace torlato {
    using System.Web.Services;
    using Sybase.PowerBuilder.Web.WebServices;
    using Sybase.PowerBuilder.Web;
    using Sybase.PowerBuilder;
    
    public class officer_roles { 
        
        public officer_role_details[] merit_roles;
        
        public int ws_status;
        
        public string ws_message;
        
        public string security_group;
        
        public officer_roles() {
        }
        
        public static officer_roles FromPB(c__officer_roles PB__OBJ) {
            officer_roles CS__OBJ;
            int PB_i1;
            // Returns null when the structure is missing or flagged Null, before any field is
            // read.
            if (((PBStructure)PB__OBJ == (PBStructure)null) || PB__OBJ.Null) {
                return null;
            }
            CS__OBJ = new officer_roles();
            // A missing or Null-flagged array gives null rather than an empty array.
            if (((PBArray)PB__OBJ.merit_roles == (PBArray)null) || ((PBArray)PB__OBJ.merit_roles).Null) {
                CS__OBJ.merit_roles = null;
            }
            else {
                CS__OBJ.merit_roles = new officer_role_details[((PBArray)PB__OBJ.merit_roles).GetSize()];
                PB_i1 = 0;
                while ((PB_i1 < ((PBArray)PB__OBJ.merit_roles).GetSize())) {
                    // Slot i reads element GetLowerBound(1) + i, so lower bound 1 and size 2 map
                    // elements 1 and 2 to slots 0 and 1.
                    CS__OBJ.merit_roles[PB_i1] = officer_role_details.FromPB(((c__officer_role_details)(((PBArray)PB__OBJ.merit_roles)[((PBArray)PB__OBJ.merit_roles).GetLowerBound(1) + PB_i1])));
                    PB_i1 = (PB_i1 + 1);
                }
            }
            CS__OBJ.ws_status = (int)(PB__OBJ.ws_status);
            CS__OBJ.ws_message = (string)(PB__OBJ.ws_message);
            CS__OBJ.security_group = (string)(PB__OBJ.security_group);
            return CS__OBJ;
        }
        
        /// <summary>
        /// Always creates a new structure. A null argument marks it Null instead of returning null.
        /// </summary>
        public static c__officer_roles ToPB(PBWebService WEBSERVICE, officer_roles CS__THIS) {
            c__officer_roles PB__OBJ = ((c__officer_roles)(WEBSERVICE.CreateObject(typeof(c__officer_roles))));
            if ((CS__THIS == null)) {
                PB__OBJ.Null = true;
            }
            else {
                CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            }
            return PB__OBJ;
        }
        
        private void ToPB(PBWebService WEBSERVICE, c__officer_roles PB__OBJ) {
            int PB_i1;
            // A null C# array sets the PowerBuilder array's Null flag. An empty one writes
            // nothing.
            if ((merit_roles == null)) {
                ((PBArray)PB__OBJ.merit_roles).Null = true;
            }
            else {
                PB_i1 = 0;
                // Role i is written at PowerBuilder index i + 1 through officer_role_details.ToPB,
                // which is passed the same WEBSERVICE.
                while ((PB_i1 < merit_roles.Length)) {
                    ((PBArray)PB__OBJ.merit_roles)[(PB_i1 + 1)] = (officer_role_details.ToPB(WEBSERVICE, merit_roles[PB_i1]));
                    PB_i1 = (PB_i1 + 1);
                }
            }
            PB__OBJ.ws_status = (((PBLong)(ws_status)));
            PB__OBJ.ws_message = (((PBString)(ws_message)));
            // security_group is copied through PBString, the reverse of the string cast in FromPB.
            PB__OBJ.security_group = (((PBString)(security_group)));
        }
    }
}
