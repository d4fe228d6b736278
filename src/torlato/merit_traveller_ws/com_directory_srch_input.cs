/*
 * Carries community directory search criteria (name, suburb, category, keyword and audience type)
 * between C# fields and a PowerBuilder structure. FromPB builds a new instance from a structure.
 * The static ToPB asks the web service for a fresh structure and, for a non-null instance, lets
 * the private ToPB copy the five strings into it.
 */
namespace torlato {
    using Sybase.PowerBuilder;
    using Sybase.PowerBuilder.Web.WebServices;
    public  class com_directory_srch_input {
        public System.String  community_name;
        public System.String  suburb;
        public System.String  community_category;
        public System.String  community_keyword;
        public System.String  audience_type;
        public com_directory_srch_input() {
        }
        public static torlato.com_directory_srch_input FromPB(c__com_directory_srch_input PB__OBJ) {
            torlato.com_directory_srch_input CS__NEW = null;
            // Nothing is copied for a null or Null-flagged structure, and the caller gets null
            // instead of an instance with empty criteria.
            if (!((PBStructure)PB__OBJ == null) && !PB__OBJ.Null) {
                CS__NEW = new torlato.com_directory_srch_input();
                CS__NEW.community_name = PB__OBJ.community_name /*PBString*/;
                CS__NEW.suburb = PB__OBJ.suburb /*PBString*/;
                CS__NEW.community_category = PB__OBJ.community_category /*PBString*/;
                CS__NEW.community_keyword = PB__OBJ.community_keyword /*PBString*/;
                CS__NEW.audience_type = PB__OBJ.audience_type /*PBString*/;
            }
            return CS__NEW;
        }
        public static c__com_directory_srch_input ToPB(PBWebService WEBSERVICE, torlato.com_directory_srch_input CS__THIS) {
            c__com_directory_srch_input CS__NEW = (c__com_directory_srch_input)WEBSERVICE.CreateObject(typeof(c__com_directory_srch_input));
            // Null input still yields a structure, flagged Null rather than filled.
            if (CS__THIS == null) {
                CS__NEW.Null = true;
            } else {
                CS__THIS.ToPB(WEBSERVICE, (c__com_directory_srch_input)CS__NEW);
            }
            return CS__NEW;
        }
        private void ToPB(PBWebService WEBSERVICE, c__com_directory_srch_input PB__OBJ) {
            PB__OBJ.community_name = (PBString)community_name;
            PB__OBJ.suburb = (PBString)suburb;
            PB__OBJ.community_category = (PBString)community_category;
            PB__OBJ.community_keyword = (PBString)community_keyword;
            PB__OBJ.audience_type = (PBString)audience_type;
        }
    }
}
