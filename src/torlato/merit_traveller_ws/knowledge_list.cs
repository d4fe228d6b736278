/*
 * Wraps a status code and message with a list of knowledge records for exchange with a
 * PowerBuilder structure. FromPB copies the scalars and maps each array element through
 * knowledge_details.FromPB. The static ToPB creates the structure through the web service, and the
 * private ToPB copies the scalars and writes each element through knowledge_details.ToPB.
 */
namespace torlato {
    using Sybase.PowerBuilder;
    using Sybase.PowerBuilder.Web.WebServices;
    public  class knowledge_list {
        public System.String  ws_message;
        public System.Int32  ws_status;
        public torlato.knowledge_details[]  knowledge_dets;
        public knowledge_list() {
        }
        public static torlato.knowledge_list FromPB(c__knowledge_list PB__OBJ) {
            torlato.knowledge_list CS__NEW = null;
            int CS__DIM0;
            if (!((PBStructure)PB__OBJ == null) && !PB__OBJ.Null) {
                CS__NEW = new torlato.knowledge_list();
                CS__NEW.ws_message = PB__OBJ.ws_message /*PBString*/;
                CS__NEW.ws_status = PB__OBJ.ws_status /*PBLong*/;
                // A null or Null-flagged array yields a null knowledge_dets, and an empty one
                // yields a zero-length array.
                if (!(((PBArray)PB__OBJ.knowledge_dets == null) || ((PBArray)PB__OBJ.knowledge_dets).Null)) {
                    CS__NEW.knowledge_dets = new torlato.knowledge_details[((PBArray)PB__OBJ.knowledge_dets).GetSize()];
                    CS__DIM0 = 0;
                    while (CS__DIM0 < ((PBArray)PB__OBJ.knowledge_dets).GetSize()) {
                        // The element index is the lower bound plus the C# index, so with lower
                        // bound 1 the record at slot 0 comes from element 1.
                        CS__NEW.knowledge_dets[CS__DIM0] = torlato.knowledge_details.FromPB((c__knowledge_details)((PBArray)PB__OBJ.knowledge_dets)[((PBArray)PB__OBJ.knowledge_dets).GetLowerBound(1) + CS__DIM0]);
                        CS__DIM0++;
                    }
                } else {
                    CS__NEW.knowledge_dets = null;
                }
            }
            return CS__NEW;
        }
        public static c__knowledge_list ToPB(PBWebService WEBSERVICE, torlato.knowledge_list CS__THIS) {
            c__knowledge_list CS__NEW = (c__knowledge_list)WEBSERVICE.CreateObject(typeof(c__knowledge_list));
            if (CS__THIS == null) {
                CS__NEW.Null = true;
            } else {
                CS__THIS.ToPB(WEBSERVICE, (c__knowledge_list)CS__NEW);
            }
            return CS__NEW;
        }
        private void ToPB(PBWebService WEBSERVICE, c__knowledge_list PB__OBJ) {
            int CS__DIM0;
            PB__OBJ.ws_message = (PBString)ws_message;
            PB__OBJ.ws_status = (PBLong)ws_status;
            // A null knowledge_dets only sets the Null flag on the structure's array, and a
            // zero-length array writes nothing and leaves the flag unset.
            if (knowledge_dets == null) {
                PB__OBJ.knowledge_dets.Null = true;
            } else {
                CS__DIM0 = 0;
                while (CS__DIM0 < knowledge_dets.Length) {
                    // C# slot i is stored at index i + 1, and a null record becomes a Null-flagged
                    // structure.
                    PB__OBJ.knowledge_dets[(CS__DIM0 + 1)] = torlato.knowledge_details.ToPB(WEBSERVICE, knowledge_dets[CS__DIM0]);
                    CS__DIM0++;
                }
            }
        }
    }
}
