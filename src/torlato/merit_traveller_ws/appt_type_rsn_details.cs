/*
 * Holds a code and its description, and copies them field by field between C# and a PowerBuilder
 * structure in either direction.
 */
namespace torlato {
    using Sybase.PowerBuilder;
    using Sybase.PowerBuilder.Web.WebServices;
    public  class appt_type_rsn_details {
        public System.String  code_code;
        public System.String  code_desc;
        public appt_type_rsn_details() {
        }
        public static torlato.appt_type_rsn_details FromPB(c__appt_type_rsn_details PB__OBJ) {
            torlato.appt_type_rsn_details CS__NEW = null;
            // Returns null both for a null reference and for a structure whose Null flag is set.
            if (!((PBStructure)PB__OBJ == null) && !PB__OBJ.Null) {
                CS__NEW = new torlato.appt_type_rsn_details();
                CS__NEW.code_code = PB__OBJ.code_code /*PBString*/;
                CS__NEW.code_desc = PB__OBJ.code_desc /*PBString*/;
            }
            return CS__NEW;
        }
        public static c__appt_type_rsn_details ToPB(PBWebService WEBSERVICE, torlato.appt_type_rsn_details CS__THIS) {
            // The structure exists afterwards in every case, and a null argument is expressed by
            // setting its Null flag, so FromPB on the result gives null back.
            c__appt_type_rsn_details CS__NEW = (c__appt_type_rsn_details)WEBSERVICE.CreateObject(typeof(c__appt_type_rsn_details));
            if (CS__THIS == null) {
                CS__NEW.Null = true;
            } else {
                CS__THIS.ToPB(WEBSERVICE, (c__appt_type_rsn_details)CS__NEW);
            }
            return CS__NEW;
        }
        private void ToPB(PBWebService WEBSERVICE, c__appt_type_rsn_details PB__OBJ) {
            PB__OBJ.code_code = (PBString)code_code;
            PB__OBJ.code_desc = (PBString)code_desc;
        }
    }
}
