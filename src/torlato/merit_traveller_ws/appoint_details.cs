/*
 * Carries one appointment's date-time, type, reason, location and identifier between plain C#
 * fields and a PowerBuilder structure. FromPB reads a structure into a new instance. The static
 * ToPB builds a structure through the web service and hands a non-null instance to the private
 * ToPB, which copies each field back.
 */
namespace torlato {
    using Sybase.PowerBuilder;
    using Sybase.PowerBuilder.Web.WebServices;
    public  class appoint_details {
        public System.DateTime  appoint_datetime;
        public System.String  appoint_type;
        public System.String  appoint_reason;
        public System.String  appoint_location;
        public System.String  appoint_guid;
        public appoint_details() {
        }
        public static torlato.appoint_details FromPB(c__appoint_details PB__OBJ) {
            torlato.appoint_details CS__NEW = null;
            // A null reference and a structure flagged Null both yield null, so callers must check
            // the result.
            if (!((PBStructure)PB__OBJ == null) && !PB__OBJ.Null) {
                CS__NEW = new torlato.appoint_details();
                CS__NEW.appoint_datetime = PB__OBJ.appoint_datetime /*PBDateTime*/;
                CS__NEW.appoint_type = PB__OBJ.appoint_type /*PBString*/;
                CS__NEW.appoint_reason = PB__OBJ.appoint_reason /*PBString*/;
                CS__NEW.appoint_location = PB__OBJ.appoint_location /*PBString*/;
                CS__NEW.appoint_guid = PB__OBJ.appoint_guid /*PBString*/;
            }
            return CS__NEW;
        }
        public static c__appoint_details ToPB(PBWebService WEBSERVICE, torlato.appoint_details CS__THIS) {
            // A structure is created even for null input, and the null case is signalled by its
            // Null flag instead of a null return, which FromPB turns back into null.
            c__appoint_details CS__NEW = (c__appoint_details)WEBSERVICE.CreateObject(typeof(c__appoint_details));
            if (CS__THIS == null) {
                CS__NEW.Null = true;
            } else {
                CS__THIS.ToPB(WEBSERVICE, (c__appoint_details)CS__NEW);
            }
            return CS__NEW;
        }
        private void ToPB(PBWebService WEBSERVICE, c__appoint_details PB__OBJ) {
            PB__OBJ.appoint_datetime = (PBDateTime)appoint_datetime;
            PB__OBJ.appoint_type = (PBString)appoint_type;
            PB__OBJ.appoint_reason = (PBString)appoint_reason;
            PB__OBJ.appoint_location = (PBString)appoint_location;
            PB__OBJ.appoint_guid = (PBString)appoint_guid;
        }
    }
}
