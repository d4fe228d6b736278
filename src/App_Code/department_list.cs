/*
 * Wraps a list of department entries with a status code and message, and converts it between C#
 * and PowerBuilder form by passing each entry to department_details. C# arrays are zero-based,
 * while PowerBuilder arrays are read from their lower bound and written from index 1.
 */
namespace torlato {
    using System.Web.Services;
    using Sybase.PowerBuilder.Web.WebServices;
    using Sybase.PowerBuilder.Web;
    using Sybase.PowerBuilder;
    
    public class department_list { 
        
        public department_details[] department_det;
        
        public int ws_status;
        
        public string ws_message;
        
        public department_list() {
        }
        
        public static department_list FromPB(c__department_list PB__OBJ) {
            department_list CS__OBJ;
            int PB_i1;
            // Returns null when the structure is missing or flagged Null, before any field is
            // read.
            if (((PBStructure)PB__OBJ == (PBStructure)null) || PB__OBJ.Null) {
                return null;
            }
            CS__OBJ = new department_list();
            // A missing or Null-flagged array gives null rather than an empty array.
            if (((PBArray)PB__OBJ.department_det == (PBArray)null) || ((PBArray)PB__OBJ.department_det).Null) {
                CS__OBJ.department_det = null;
            }
            else {
                CS__OBJ.department_det = new department_details[((PBArray)PB__OBJ.department_det).GetSize()];
                PB_i1 = 0;
                while ((PB_i1 < ((PBArray)PB__OBJ.department_det).GetSize())) {
                    // Slot i reads element GetLowerBound(1) + i. With lower bound 1 and size 3,
                    // elements 1 to 3 fill slots 0 to 2, and a Null-flagged element becomes a null
                    // entry.
                    CS__OBJ.department_det[PB_i1] = department_details.FromPB(((c__department_details)(((PBArray)PB__OBJ.department_det)[((PBArray)PB__OBJ.department_det).GetLowerBound(1) + PB_i1])));
                    PB_i1 = (PB_i1 + 1);
                }
            }
            CS__OBJ.ws_status = (int)(PB__OBJ.ws_status);
            CS__OBJ.ws_message = (string)(PB__OBJ.ws_message);
            return CS__OBJ;
        }
        
        /// <summary>
        /// Always returns a new structure. A null list yields one with its Null flag set.
        /// </summary>
        public static c__department_list ToPB(PBWebService WEBSERVICE, department_list CS__THIS) {
            c__department_list PB__OBJ = ((c__department_list)(WEBSERVICE.CreateObject(typeof(c__department_list))));
            if ((CS__THIS == null)) {
                PB__OBJ.Null = true;
            }
            else {
                CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            }
            return PB__OBJ;
        }
        
        private void ToPB(PBWebService WEBSERVICE, c__department_list PB__OBJ) {
            int PB_i1;
            // A null C# array sets the PowerBuilder array's Null flag. An empty one leaves it as
            // created, since the loop never runs.
            if ((department_det == null)) {
                ((PBArray)PB__OBJ.department_det).Null = true;
            }
            else {
                PB_i1 = 0;
                // Entry i is written at index i + 1 through department_details.ToPB, so a null
                // entry becomes a Null-flagged structure.
                while ((PB_i1 < department_det.Length)) {
                    ((PBArray)PB__OBJ.department_det)[(PB_i1 + 1)] = (department_details.ToPB(WEBSERVICE, department_det[PB_i1]));
                    PB_i1 = (PB_i1 + 1);
                }
            }
            // ws_status is stored as a PBLong and read back as an int in FromPB.
            PB__OBJ.ws_status = (((PBLong)(ws_status)));
            PB__OBJ.ws_message = (((PBString)(ws_message)));
        }
    }
}
