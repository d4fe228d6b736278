/*
 * Carries a service status and message, a list of appointment date-time entries and one location
 * between C# and a PowerBuilder structure. Both directions copy the scalars, convert the array
 * element by element through appt_datetime_details, and copy the location last. The static ToPB
 * creates the structure through the web service before the private ToPB fills it.
 */
namespace torlato {
    using Sybase.PowerBuilder;
    using Sybase.PowerBuilder.Web.WebServices;
    public  class appt_date_list {
        public System.String  ws_message;
        public System.Int32  ws_status;
        public torlato.appt_datetime_details[]  appt_datetime_dets;
        public System.String  appt_location;
        public appt_date_list() {
        }
        public static torlato.appt_date_list FromPB(c__appt_date_list PB__OBJ) {
            torlato.appt_date_list CS__NEW = null;
            int CS__DIM0;
            if (!((PBStructure)PB__OBJ == null) && !PB__OBJ.Null) {
                CS__NEW = new torlato.appt_date_list();
                CS__NEW.ws_message = PB__OBJ.ws_message /*PBString*/;
                CS__NEW.ws_status = PB__OBJ.ws_status /*PBLong*/;
                // A null reference or a Null flag on the structure's array gives a null C# array,
                // and an empty one gives a zero-length array.
                if (!(((PBArray)PB__OBJ.appt_datetime_dets == null) || ((PBArray)PB__OBJ.appt_datetime_dets).Null)) {
                    CS__NEW.appt_datetime_dets = new torlato.appt_datetime_details[((PBArray)PB__OBJ.appt_datetime_dets).GetSize()];
                    CS__DIM0 = 0;
                    while (CS__DIM0 < ((PBArray)PB__OBJ.appt_datetime_dets).GetSize()) {
                        // Offsetting by GetLowerBound(1) reads from the array's first element
                        // whatever its lower bound, so with bound 1, C# slot 2 reads PowerBuilder
                        // element 3.
                        CS__NEW.appt_datetime_dets[CS__DIM0] = torlato.appt_datetime_details.FromPB((c__appt_datetime_details)((PBArray)PB__OBJ.appt_datetime_dets)[((PBArray)PB__OBJ.appt_datetime_dets).GetLowerBound(1) + CS__DIM0]);
                        CS__DIM0++;
                    }
                } else {
                    CS__NEW.appt_datetime_dets = null;
                }
                CS__NEW.appt_location = PB__OBJ.appt_location /*PBString*/;
            }
            return CS__NEW;
        }
        public static c__appt_date_list ToPB(PBWebService WEBSERVICE, torlato.appt_date_list CS__THIS) {
            c__appt_date_list CS__NEW = (c__appt_date_list)WEBSERVICE.CreateObject(typeof(c__appt_date_list));
            if (CS__THIS == null) {
                CS__NEW.Null = true;
            } else {
                CS__THIS.ToPB(WEBSERVICE, (c__appt_date_list)CS__NEW);
            }
            return CS__NEW;
        }
        private void ToPB(PBWebService WEBSERVICE, c__appt_date_list PB__OBJ) {
            int CS__DIM0;
            PB__OBJ.ws_message = (PBString)ws_message;
            PB__OBJ.ws_status = (PBLong)ws_status;
            // A null array only sets the Null flag on the structure's array, and a zero-length
            // array writes nothing and leaves the flag alone.
            if (appt_datetime_dets == null) {
                PB__OBJ.appt_datetime_dets.Null = true;
            } else {
                CS__DIM0 = 0;
                while (CS__DIM0 < appt_datetime_dets.Length) {
                    // C# slot i goes to index i + 1, and a null element becomes a Null-flagged
                    // structure rather than a null.
                    PB__OBJ.appt_datetime_dets[(CS__DIM0 + 1)] = torlato.appt_datetime_details.ToPB(WEBSERVICE, appt_datetime_dets[CS__DIM0]);
                    CS__DIM0++;
                }
            }
            PB__OBJ.appt_location = (PBString)appt_location;
        }
    }
}
