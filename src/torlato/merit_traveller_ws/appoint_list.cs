/*
 * Wraps a service status code and message with a list of appointments, and converts the whole set
 * between C# and a PowerBuilder structure. Both directions copy the scalar fields directly and
 * convert each array element through appoint_details, so a null entry on one side becomes a
 * Null-flagged entry on the other.
 */
namespace torlato {
    using Sybase.PowerBuilder;
    using Sybase.PowerBuilder.Web.WebServices;
    public  class appoint_list {
        public System.String  ws_message;
        public System.Int32  ws_status;
        public torlato.appoint_details[]  appoint_dets;
        public appoint_list() {
        }
        public static torlato.appoint_list FromPB(c__appoint_list PB__OBJ) {
            torlato.appoint_list CS__NEW = null;
            int CS__DIM0;
            if (!((PBStructure)PB__OBJ == null) && !PB__OBJ.Null) {
                CS__NEW = new torlato.appoint_list();
                CS__NEW.ws_message = PB__OBJ.ws_message /*PBString*/;
                CS__NEW.ws_status = PB__OBJ.ws_status /*PBLong*/;
                // A missing or Null-flagged array maps to a null C# array, while an empty one maps
                // to a zero-length array.
                if (!(((PBArray)PB__OBJ.appoint_dets == null) || ((PBArray)PB__OBJ.appoint_dets).Null)) {
                    CS__NEW.appoint_dets = new torlato.appoint_details[((PBArray)PB__OBJ.appoint_dets).GetSize()];
                    CS__DIM0 = 0;
                    while (CS__DIM0 < ((PBArray)PB__OBJ.appoint_dets).GetSize()) {
                        // Elements are read from the array's lower bound on, so with lower bound 1
                        // and size 3, PowerBuilder elements 1, 2 and 3 land in C# slots 0, 1 and
                        // 2.
                        CS__NEW.appoint_dets[CS__DIM0] = torlato.appoint_details.FromPB((c__appoint_details)((PBArray)PB__OBJ.appoint_dets)[((PBArray)PB__OBJ.appoint_dets).GetLowerBound(1) + CS__DIM0]);
                        CS__DIM0++;
                    }
                } else {
                    CS__NEW.appoint_dets = null;
                }
            }
            return CS__NEW;
        }
        public static c__appoint_list ToPB(PBWebService WEBSERVICE, torlato.appoint_list CS__THIS) {
            c__appoint_list CS__NEW = (c__appoint_list)WEBSERVICE.CreateObject(typeof(c__appoint_list));
            if (CS__THIS == null) {
                CS__NEW.Null = true;
            } else {
                CS__THIS.ToPB(WEBSERVICE, (c__appoint_list)CS__NEW);
            }
            return CS__NEW;
        }
        private void ToPB(PBWebService WEBSERVICE, c__appoint_list PB__OBJ) {
            int CS__DIM0;
            PB__OBJ.ws_message = (PBString)ws_message;
            PB__OBJ.ws_status = (PBLong)ws_status;
            // A zero-length C# array skips the loop and leaves the structure's array neither
            // filled nor flagged Null.
            if (appoint_dets == null) {
                PB__OBJ.appoint_dets.Null = true;
            } else {
                CS__DIM0 = 0;
                while (CS__DIM0 < appoint_dets.Length) {
                    // Writes start at index 1, so C# slot 0 goes to PowerBuilder index 1.
                    PB__OBJ.appoint_dets[(CS__DIM0 + 1)] = torlato.appoint_details.ToPB(WEBSERVICE, appoint_dets[CS__DIM0]);
                    CS__DIM0++;
                }
            }
        }
    }
}
