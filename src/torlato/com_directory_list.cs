/*
 * Converts a directory lookup result between C# and the PowerBuilder structure
 * c__com_directory_list: a status code, a message and six arrays. Four arrays hold
 * com_directory_codes_details entries, one holds facility_details and one holds locality_details.
 * Every array follows the same pattern, converting elements one by one through the element type's
 * FromPB or ToPB. FromPB builds the C# object from a structure; the static ToPB creates a
 * structure through the web service and, for non-null input, the private ToPB fills it. Each array
 * is handled on its own, so a null in one list does not affect the others.
 */
namespace torlato {
    
    public class com_directory_list {
        public string ws_message;
        /// <summary>
        /// Copied unchanged in both directions and written out as PBLong; this class neither checks
        /// nor sets its value.
        /// </summary>
        public int ws_status;
        /// <summary>
        /// The four code lists share the element type com_directory_codes_details and so share its
        /// converter. Null and empty are kept distinct in both directions.
        /// </summary>
        public com_directory_codes_details[] category_list;
        public com_directory_codes_details[] audience_list;
        public com_directory_codes_details[] organisation_list;
        public com_directory_codes_details[] languages_list;
        /// <summary>
        /// Converted element by element through facility_details.FromPB and facility_details.ToPB.
        /// </summary>
        public facility_details[] facility_list;
        public locality_details[] locality_list;
        
        public com_directory_list() {
        }
        
        public static com_directory_list FromPB(c__com_directory_list PB__OBJ) {
            com_directory_list THIS;
            int i;
            // A null reference or a set Null flag on the incoming structure gives null without
            // reading any field.
            if (((Sybase.PowerBuilder.PBStructure) (PB__OBJ)) == (null) || ((Sybase.PowerBuilder.PBPowerObject) (PB__OBJ)).Null) {
                return null;
            }
            THIS = new com_directory_list();
            THIS.ws_message = ((string) (PB__OBJ.ws_message));
            THIS.ws_status = ((int) (PB__OBJ.ws_status));
            // A missing or Null-flagged array leaves the list null; otherwise a C# array of
            // GetSize() slots is created and filled.
            if ((bool) (((Sybase.PowerBuilder.PBArray) (PB__OBJ.category_list)) == (null) || ((Sybase.PowerBuilder.PBBoolean) (((Sybase.PowerBuilder.PBArray) (PB__OBJ.category_list)).Null)))) {
                THIS.category_list = null;
            }
            else { 
                THIS.category_list = new com_directory_codes_details[((Sybase.PowerBuilder.PBArray) (PB__OBJ.category_list)).GetSize()];
                for (i = (0); (i < ((Sybase.PowerBuilder.PBArray) (PB__OBJ.category_list)).GetSize()); i = (i + 1)) {
                    // Reads at GetLowerBound(1) + i so that a PowerBuilder array with any lower
                    // bound maps onto zero-based slots. With bound 1 and size 2, slots 0 and 1
                    // take elements 1 and 2.
                    THIS.category_list[i] = ((torlato.com_directory_codes_details) (torlato.com_directory_codes_details.FromPB(((c__com_directory_codes_details) (((Sybase.PowerBuilder.PBArray) (PB__OBJ.category_list))[((Sybase.PowerBuilder.PBArray) (PB__OBJ.category_list)).GetLowerBound(1) + (i)])))));
                }
            }
            // Same conversion as category_list. The loop counter i is reset to 0 for each list, so
            // the blocks do not depend on one another.
            if ((bool) (((Sybase.PowerBuilder.PBArray) (PB__OBJ.audience_list)) == (null) || ((Sybase.PowerBuilder.PBBoolean) (((Sybase.PowerBuilder.PBArray) (PB__OBJ.audience_list)).Null)))) {
                THIS.audience_list = null;
            }
            else { 
                THIS.audience_list = new com_directory_codes_details[((Sybase.PowerBuilder.PBArray) (PB__OBJ.audience_list)).GetSize()];
                for (i = (0); (i < ((Sybase.PowerBuilder.PBArray) (PB__OBJ.audience_list)).GetSize()); i = (i + 1)) {
                    THIS.audience_list[i] = ((torlato.com_directory_codes_details) (torlato.com_directory_codes_details.FromPB(((c__com_directory_codes_details) (((Sybase.PowerBuilder.PBArray) (PB__OBJ.audience_list))[((Sybase.PowerBuilder.PBArray) (PB__OBJ.audience_list)).GetLowerBound(1) + (i)])))));
                }
            }
            // Same pattern again. Any null entry read from the PowerBuilder side becomes a null
            // slot, since the element FromPB returns null for it.
            if ((bool) (((Sybase.PowerBuilder.PBArray) (PB__OBJ.organisation_list)) == (null) || ((Sybase.PowerBuilder.PBBoolean) (((Sybase.PowerBuilder.PBArray) (PB__OBJ.organisation_list)).Null)))) {
                THIS.organisation_list = null;
            }
            else { 
                THIS.organisation_list = new com_directory_codes_details[((Sybase.PowerBuilder.PBArray) (PB__OBJ.organisation_list)).GetSize()];
                for (i = (0); (i < ((Sybase.PowerBuilder.PBArray) (PB__OBJ.organisation_list)).GetSize()); i = (i + 1)) {
                    THIS.organisation_list[i] = ((torlato.com_directory_codes_details) (torlato.com_directory_codes_details.FromPB(((c__com_directory_codes_details) (((Sybase.PowerBuilder.PBArray) (PB__OBJ.organisation_list))[((Sybase.PowerBuilder.PBArray) (PB__OBJ.organisation_list)).GetLowerBound(1) + (i)])))));
                }
            }
            // The last of the four code lists, converted exactly as the three before it.
            if ((bool) (((Sybase.PowerBuilder.PBArray) (PB__OBJ.languages_list)) == (null) || ((Sybase.PowerBuilder.PBBoolean) (((Sybase.PowerBuilder.PBArray) (PB__OBJ.languages_list)).Null)))) {
                THIS.languages_list = null;
            }
            else { 
                THIS.languages_list = new com_directory_codes_details[((Sybase.PowerBuilder.PBArray) (PB__OBJ.languages_list)).GetSize()];
                for (i = (0); (i < ((Sybase.PowerBuilder.PBArray) (PB__OBJ.languages_list)).GetSize()); i = (i + 1)) {
                    THIS.languages_list[i] = ((torlato.com_directory_codes_details) (torlato.com_directory_codes_details.FromPB(((c__com_directory_codes_details) (((Sybase.PowerBuilder.PBArray) (PB__OBJ.languages_list))[((Sybase.PowerBuilder.PBArray) (PB__OBJ.languages_list)).GetLowerBound(1) + (i)])))));
                }
            }
            if ((bool) (((Sybase.PowerBuilder.PBArray) (PB__OBJ.facility_list)) == (null) || ((Sybase.PowerBuilder.PBBoolean) (((Sybase.PowerBuilder.PBArray) (PB__OBJ.facility_list)).Null)))) {
                THIS.facility_list = null;
            }
            else { 
                // The element type differs here: slots are facility_details, and each entry is
                // cast to c__facility_details before conversion.
                THIS.facility_list = new torlato.facility_details[((Sybase.PowerBuilder.PBArray) (PB__OBJ.facility_list)).GetSize()];
                for (i = (0); (i < ((Sybase.PowerBuilder.PBArray) (PB__OBJ.facility_list)).GetSize()); i = (i + 1)) {
                    THIS.facility_list[i] = ((torlato.facility_details) (torlato.facility_details.FromPB(((c__facility_details) (((Sybase.PowerBuilder.PBArray) (PB__OBJ.facility_list))[((Sybase.PowerBuilder.PBArray) (PB__OBJ.facility_list)).GetLowerBound(1) + (i)])))));
                }
            }
            if ((bool) (((Sybase.PowerBuilder.PBArray) (PB__OBJ.locality_list)) == (null) || ((Sybase.PowerBuilder.PBBoolean) (((Sybase.PowerBuilder.PBArray) (PB__OBJ.locality_list)).Null)))) {
                THIS.locality_list = null;
            }
            else { 
                // Locality entries convert through locality_details.FromPB, which returns null for
                // a missing or Null-flagged structure.
                THIS.locality_list = new torlato.locality_details[((Sybase.PowerBuilder.PBArray) (PB__OBJ.locality_list)).GetSize()];
                for (i = (0); (i < ((Sybase.PowerBuilder.PBArray) (PB__OBJ.locality_list)).GetSize()); i = (i + 1)) {
                    THIS.locality_list[i] = ((torlato.locality_details) (torlato.locality_details.FromPB(((c__locality_details) (((Sybase.PowerBuilder.PBArray) (PB__OBJ.locality_list))[((Sybase.PowerBuilder.PBArray) (PB__OBJ.locality_list)).GetLowerBound(1) + (i)])))));
                }
            }
            return THIS;
        }
        
        /// <summary>
        /// The structure is created before the input is checked, so null input still returns a
        /// non-null structure, only flagged Null.
        /// </summary>
        public static c__com_directory_list ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, com_directory_list CS__THIS) {
            c__com_directory_list PB__OBJ = ((c__com_directory_list) (WEBSERVICE.CreateObject(typeof(c__com_directory_list))));
            if ((CS__THIS) == (null)) {
                ((Sybase.PowerBuilder.PBPowerObject) (PB__OBJ)).Null = true;
            }
            else { 
                CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            }
            return PB__OBJ;
        }
        
        /// <summary>
        /// Scalars are written first, then each array. A null list sets the Null flag on that
        /// PowerBuilder array only and leaves the others untouched.
        /// </summary>
        private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__com_directory_list PB__OBJ) {
            int i;
            PB__OBJ.ws_message = ((Sybase.PowerBuilder.PBString) (this.ws_message));
            PB__OBJ.ws_status = ((Sybase.PowerBuilder.PBLong) (this.ws_status));
            if ((this.category_list) == (null)) {
                ((Sybase.PowerBuilder.PBArray) (PB__OBJ.category_list)).Null = true;
            }
            else { 
                // Targets start at index 1 whatever lower bound FromPB saw. C# slot 0 is written
                // to PowerBuilder index 1, slot 1 to index 2, and so on.
                for (i = 0; (i < this.category_list.Length); i = (i + 1)) {
                    ((Sybase.PowerBuilder.PBArray) (PB__OBJ.category_list))[(i + 1)] = torlato.com_directory_codes_details.ToPB(WEBSERVICE, this.category_list[i]);
                }
            }
            // A null element in the C# list still produces a structure, flagged Null, at its
            // position, so positions stay aligned.
            if ((this.audience_list) == (null)) {
                ((Sybase.PowerBuilder.PBArray) (PB__OBJ.audience_list)).Null = true;
            }
            else { 
                for (i = 0; (i < this.audience_list.Length); i = (i + 1)) {
                    ((Sybase.PowerBuilder.PBArray) (PB__OBJ.audience_list))[(i + 1)] = torlato.com_directory_codes_details.ToPB(WEBSERVICE, this.audience_list[i]);
                }
            }
            if ((this.organisation_list) == (null)) {
                ((Sybase.PowerBuilder.PBArray) (PB__OBJ.organisation_list)).Null = true;
            }
            else { 
                for (i = 0; (i < this.organisation_list.Length); i = (i + 1)) {
                    ((Sybase.PowerBuilder.PBArray) (PB__OBJ.organisation_list))[(i + 1)] = torlato.com_directory_codes_details.ToPB(WEBSERVICE, this.organisation_list[i]);
                }
            }
            if ((this.languages_list) == (null)) {
                ((Sybase.PowerBuilder.PBArray) (PB__OBJ.languages_list)).Null = true;
            }
            else { 
                for (i = 0; (i < this.languages_list.Length); i = (i + 1)) {
                    ((Sybase.PowerBuilder.PBArray) (PB__OBJ.languages_list))[(i + 1)] = torlato.com_directory_codes_details.ToPB(WEBSERVICE, this.languages_list[i]);
                }
            }
            // Facility entries go through facility_details.ToPB, but the null-list and indexing
            // rules match those of the code lists.
            if ((this.facility_list) == (null)) {
                ((Sybase.PowerBuilder.PBArray) (PB__OBJ.facility_list)).Null = true;
            }
            else { 
                for (i = 0; (i < this.facility_list.Length); i = (i + 1)) {
                    ((Sybase.PowerBuilder.PBArray) (PB__OBJ.facility_list))[(i + 1)] = torlato.facility_details.ToPB(WEBSERVICE, this.facility_list[i]);
                }
            }
            // Locality entries use locality_details.ToPB, which flags the structure for a null
            // entry as Null instead of skipping it.
            if ((this.locality_list) == (null)) {
                ((Sybase.PowerBuilder.PBArray) (PB__OBJ.locality_list)).Null = true;
            }
            else { 
                for (i = 0; (i < this.locality_list.Length); i = (i + 1)) {
                    ((Sybase.PowerBuilder.PBArray) (PB__OBJ.locality_list))[(i + 1)] = torlato.locality_details.ToPB(WEBSERVICE, this.locality_list[i]);
                }
            }
        }
    }
}
