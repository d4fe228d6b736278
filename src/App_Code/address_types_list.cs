/*
 * Carries a list of address type entries plus a status code and message, and converts the whole
 * list between C# and PowerBuilder form. Each element goes through address_types_details.FromPB or
 * ToPB. The C# array is zero-based, while the PowerBuilder array is read from its lower bound and
 * written from index 1.
 */
namespace torlato {
    using System.Web.Services;
    using Sybase.PowerBuilder.Web.WebServices;
    using Sybase.PowerBuilder.Web;
    using Sybase.PowerBuilder;
    
    public class address_types_list { 
        
        public address_types_details[] address_types_det;
        
        public int ws_status;
        
        public string ws_message;
        
        public address_types_list() {
        }
        
        public static address_types_list FromPB(c__address_types_list PB__OBJ) {
            address_types_list CS__OBJ;
            int PB_i1;
            if (((PBStructure)PB__OBJ == (PBStructure)null) || PB__OBJ.Null) {
                return null;
            }
            CS__OBJ = new address_types_list();
            // A missing or Null-flagged PowerBuilder array gives a C# null, not an empty array.
            if (((PBArray)PB__OBJ.address_types_det == (PBArray)null) || ((PBArray)PB__OBJ.address_types_det).Null) {
                CS__OBJ.address_types_det = null;
            }
            else {
                // The C# array takes the PowerBuilder size, and an element that is itself null or
                // Null-flagged becomes a null entry.
                CS__OBJ.address_types_det = new address_types_details[((PBArray)PB__OBJ.address_types_det).GetSize()];
                PB_i1 = 0;
                while ((PB_i1 < ((PBArray)PB__OBJ.address_types_det).GetSize())) {
                    // PowerBuilder arrays need not start at 0: with lower bound 1 and size 3, C#
                    // slots 0, 1 and 2 read PowerBuilder elements 1, 2 and 3.
                    CS__OBJ.address_types_det[PB_i1] = address_types_details.FromPB(((c__address_types_details)(((PBArray)PB__OBJ.address_types_det)[((PBArray)PB__OBJ.address_types_det).GetLowerBound(1) + PB_i1])));
                    PB_i1 = (PB_i1 + 1);
                }
            }
            CS__OBJ.ws_status = (int)(PB__OBJ.ws_status);
            CS__OBJ.ws_message = (string)(PB__OBJ.ws_message);
            return CS__OBJ;
        }
        
        public static c__address_types_list ToPB(PBWebService WEBSERVICE, address_types_list CS__THIS) {
            c__address_types_list PB__OBJ = ((c__address_types_list)(WEBSERVICE.CreateObject(typeof(c__address_types_list))));
            if ((CS__THIS == null)) {
                PB__OBJ.Null = true;
            }
            else {
                CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            }
            return PB__OBJ;
        }
        
        private void ToPB(PBWebService WEBSERVICE, c__address_types_list PB__OBJ) {
            int PB_i1;
            // A null C# array marks the PowerBuilder array Null. An empty one leaves it as
            // created, since the loop writes nothing.
            if ((address_types_det == null)) {
                ((PBArray)PB__OBJ.address_types_det).Null = true;
            }
            else {
                PB_i1 = 0;
                // Slot i is written at PowerBuilder index i + 1, so C# element 0 lands at index 1.
                // Each entry goes through address_types_details.ToPB, so a null entry becomes a
                // Null-flagged structure.
                while ((PB_i1 < address_types_det.Length)) {
                    ((PBArray)PB__OBJ.address_types_det)[(PB_i1 + 1)] = (address_types_details.ToPB(WEBSERVICE, address_types_det[PB_i1]));
                    PB_i1 = (PB_i1 + 1);
                }
            }
            // ws_status is stored as a PBLong and read back as an int in FromPB.
            PB__OBJ.ws_status = (((PBLong)(ws_status)));
            PB__OBJ.ws_message = (((PBString)(ws_message)));
        }
    }
}
