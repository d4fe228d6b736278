/*
 * Wraps a list of centre entries with a status code and message, and converts it between C# and
 * PowerBuilder form by passing each entry to centre_details. Arrays are read from the PowerBuilder
 * lower bound and written from index 1.
 */
namespace torlato {
    using System.Web.Services;
    using Sybase.PowerBuilder.Web.WebServices;
    using Sybase.PowerBuilder.Web;
    using Sybase.PowerBuilder;
    
    public class centre_list { 
        
        public centre_details[] centre_det;
        
        public int ws_status;
        
        public string ws_message;
        
        public centre_list() {
        }
        
        public static centre_list FromPB(c__centre_list PB__OBJ) {
            centre_list CS__OBJ;
            int PB_i1;
            // Returns null when the structure is missing or flagged Null, before any field is
            // read.
            if (((PBStructure)PB__OBJ == (PBStructure)null) || PB__OBJ.Null) {
                return null;
            }
            CS__OBJ = new centre_list();
            // A missing or Null-flagged array gives null rather than an empty array.
            if (((PBArray)PB__OBJ.centre_det == (PBArray)null) || ((PBArray)PB__OBJ.centre_det).Null) {
                CS__OBJ.centre_det = null;
            }
            else {
                CS__OBJ.centre_det = new centre_details[((PBArray)PB__OBJ.centre_det).GetSize()];
                PB_i1 = 0;
                while ((PB_i1 < ((PBArray)PB__OBJ.centre_det).GetSize())) {
                    // Slot i reads element GetLowerBound(1) + i, so lower bound 1 and size 2 map
                    // elements 1 and 2 to slots 0 and 1. A Null-flagged element becomes a null
                    // entry.
                    CS__OBJ.centre_det[PB_i1] = centre_details.FromPB(((c__centre_details)(((PBArray)PB__OBJ.centre_det)[((PBArray)PB__OBJ.centre_det).GetLowerBound(1) + PB_i1])));
                    PB_i1 = (PB_i1 + 1);
                }
            }
            CS__OBJ.ws_status = (int)(PB__OBJ.ws_status);
            CS__OBJ.ws_message = (string)(PB__OBJ.ws_message);
            return CS__OBJ;
        }
        
        public static c__centre_list ToPB(PBWebService WEBSERVICE, centre_list CS__THIS) {
            c__centre_list PB__OBJ = ((c__centre_list)(WEBSERVICE.CreateObject(typeof(c__centre_list))));
            if ((CS__THIS == null)) {
                PB__OBJ.Null = true;
            }
            else {
                CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            }
            return PB__OBJ;
        }
        
        private void ToPB(PBWebService WEBSERVICE, c__centre_list PB__OBJ) {
            int PB_i1;
            // A null C# array sets the Null flag on the PowerBuilder array. An empty one leaves it
            // untouched.
            if ((centre_det == null)) {
                ((PBArray)PB__OBJ.centre_det).Null = true;
            }
            else {
                PB_i1 = 0;
                // Entry i is written at index i + 1. Each entry passes through
                // centre_details.ToPB, so a null entry becomes a Null-flagged structure.
                while ((PB_i1 < centre_det.Length)) {
                    ((PBArray)PB__OBJ.centre_det)[(PB_i1 + 1)] = (centre_details.ToPB(WEBSERVICE, centre_det[PB_i1]));
                    PB_i1 = (PB_i1 + 1);
                }
            }
            // ws_status is stored as a PBLong and read back as an int in FromPB.
            PB__OBJ.ws_status = (((PBLong)(ws_status)));
            PB__OBJ.ws_message = (((PBString)(ws_message)));
        }
    }
}
