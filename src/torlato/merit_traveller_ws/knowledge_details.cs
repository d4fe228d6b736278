/*
 * Carries one knowledge record of ten fields, nine strings and one date-time, between C# fields
 * and a PowerBuilder structure. FromPB copies a structure into a new instance. The static ToPB
 * creates a structure through the web service and passes a non-null instance to the private ToPB,
 * which copies the same ten fields back in the same order.
 */
namespace torlato {
    using Sybase.PowerBuilder;
    using Sybase.PowerBuilder.Web.WebServices;
    public  class knowledge_details {
        public System.String  category_txt;
        public System.String  helpnotes;
        public System.String  know_created_by;
        public System.DateTime  know_created_date;
        public System.String  know_actn_reqd;
        public System.String  know_actn_comp;
        public System.String  service_code;
        public System.String  request_code;
        public System.String  function_code;
        public System.String  note_type;
        public knowledge_details() {
        }
        public static torlato.knowledge_details FromPB(c__knowledge_details PB__OBJ) {
            torlato.knowledge_details CS__NEW = null;
            // A null reference or a Null-flagged structure produces null, and no fields are read.
            if (!((PBStructure)PB__OBJ == null) && !PB__OBJ.Null) {
                CS__NEW = new torlato.knowledge_details();
                CS__NEW.category_txt = PB__OBJ.category_txt /*PBString*/;
                CS__NEW.helpnotes = PB__OBJ.helpnotes /*PBString*/;
                CS__NEW.know_created_by = PB__OBJ.know_created_by /*PBString*/;
                // know_created_date is the only non-string field, and it is taken from the
                // structure's PBDateTime value.
                CS__NEW.know_created_date = PB__OBJ.know_created_date /*PBDateTime*/;
                CS__NEW.know_actn_reqd = PB__OBJ.know_actn_reqd /*PBString*/;
                CS__NEW.know_actn_comp = PB__OBJ.know_actn_comp /*PBString*/;
                CS__NEW.service_code = PB__OBJ.service_code /*PBString*/;
                CS__NEW.request_code = PB__OBJ.request_code /*PBString*/;
                CS__NEW.function_code = PB__OBJ.function_code /*PBString*/;
                CS__NEW.note_type = PB__OBJ.note_type /*PBString*/;
            }
            return CS__NEW;
        }
        public static c__knowledge_details ToPB(PBWebService WEBSERVICE, torlato.knowledge_details CS__THIS) {
            // The structure is created before the null check, so a null instance still returns an
            // object, marked with the Null flag instead of filled.
            c__knowledge_details CS__NEW = (c__knowledge_details)WEBSERVICE.CreateObject(typeof(c__knowledge_details));
            if (CS__THIS == null) {
                CS__NEW.Null = true;
            } else {
                CS__THIS.ToPB(WEBSERVICE, (c__knowledge_details)CS__NEW);
            }
            return CS__NEW;
        }
        private void ToPB(PBWebService WEBSERVICE, c__knowledge_details PB__OBJ) {
            PB__OBJ.category_txt = (PBString)category_txt;
            PB__OBJ.helpnotes = (PBString)helpnotes;
            PB__OBJ.know_created_by = (PBString)know_created_by;
            // The cast to PBDateTime is the counterpart of the date-time read in FromPB, so the
            // value round-trips through both methods.
            PB__OBJ.know_created_date = (PBDateTime)know_created_date;
            PB__OBJ.know_actn_reqd = (PBString)know_actn_reqd;
            PB__OBJ.know_actn_comp = (PBString)know_actn_comp;
            PB__OBJ.service_code = (PBString)service_code;
            PB__OBJ.request_code = (PBString)request_code;
            PB__OBJ.function_code = (PBString)function_code;
            PB__OBJ.note_type = (PBString)note_type;
        }
    }
}
