/*
 * Wraps a status code, a message and a list of community directory entries, and moves them between
 * C# and a PowerBuilder structure. Scalars are copied directly. Each list element goes through
 * com_directory_details' own FromPB or ToPB, so an element's nullness is carried across as null on
 * one side and the Null flag on the other.
 */
namespace torlato {
    using Sybase.PowerBuilder;
    using Sybase.PowerBuilder.Web.WebServices;
    public  class com_directory_srch_list {
        public System.Int32  ws_status;
        public System.String  ws_message;
        public torlato.com_directory_details[]  com_dir_dets;
        public com_directory_srch_list() {
        }
        public static torlato.com_directory_srch_list FromPB(c__com_directory_srch_list PB__OBJ) {
            torlato.com_directory_srch_list CS__NEW = null;
            int CS__DIM0;
            if (!((PBStructure)PB__OBJ == null) && !PB__OBJ.Null) {
                CS__NEW = new torlato.com_directory_srch_list();
                CS__NEW.ws_status = PB__OBJ.ws_status /*PBLong*/;
                CS__NEW.ws_message = PB__OBJ.ws_message /*PBString*/;
                // Both a null array reference and a Null-flagged array leave com_dir_dets null.
                if (!(((PBArray)PB__OBJ.com_dir_dets == null) || ((PBArray)PB__OBJ.com_dir_dets).Null)) {
                    // The array is sized from GetSize, so an empty PowerBuilder array gives a
                    // zero-length C# array rather than null.
                    CS__NEW.com_dir_dets = new torlato.com_directory_details[((PBArray)PB__OBJ.com_dir_dets).GetSize()];
                    CS__DIM0 = 0;
                    while (CS__DIM0 < ((PBArray)PB__OBJ.com_dir_dets).GetSize()) {
                        // Reading at GetLowerBound(1) + index keeps the first element at C# slot
                        // 0, so for a lower bound of 1, slot 0 reads element 1 and slot 4 reads
                        // element 5.
                        CS__NEW.com_dir_dets[CS__DIM0] = torlato.com_directory_details.FromPB((c__com_directory_details)((PBArray)PB__OBJ.com_dir_dets)[((PBArray)PB__OBJ.com_dir_dets).GetLowerBound(1) + CS__DIM0]);
                        CS__DIM0++;
                    }
                } else {
                    CS__NEW.com_dir_dets = null;
                }
            }
            return CS__NEW;
        }
        public static c__com_directory_srch_list ToPB(PBWebService WEBSERVICE, torlato.com_directory_srch_list CS__THIS) {
            c__com_directory_srch_list CS__NEW = (c__com_directory_srch_list)WEBSERVICE.CreateObject(typeof(c__com_directory_srch_list));
            if (CS__THIS == null) {
                CS__NEW.Null = true;
            } else {
                CS__THIS.ToPB(WEBSERVICE, (c__com_directory_srch_list)CS__NEW);
            }
            return CS__NEW;
        }
        private void ToPB(PBWebService WEBSERVICE, c__com_directory_srch_list PB__OBJ) {
            int CS__DIM0;
            PB__OBJ.ws_status = (PBLong)ws_status;
            PB__OBJ.ws_message = (PBString)ws_message;
            // A null list only flags the structure's array Null, and a zero-length list leaves it
            // untouched.
            if (com_dir_dets == null) {
                PB__OBJ.com_dir_dets.Null = true;
            } else {
                CS__DIM0 = 0;
                while (CS__DIM0 < com_dir_dets.Length) {
                    // Writes begin at index 1, so with three entries, C# slots 0 to 2 fill
                    // PowerBuilder indexes 1 to 3.
                    PB__OBJ.com_dir_dets[(CS__DIM0 + 1)] = torlato.com_directory_details.ToPB(WEBSERVICE, com_dir_dets[CS__DIM0]);
                    CS__DIM0++;
                }
            }
        }
    }
}
