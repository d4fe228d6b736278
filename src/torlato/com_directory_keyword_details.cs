/*
 * Maps a keyword record (identifier, category code and keyword text, all strings) in both
 * directions between a C# class and the PowerBuilder structure c__com_directory_keyword_details.
 * com_directory_keyword_list uses it as its element converter, calling FromPB and the static ToPB
 * once per array entry.
 */
namespace torlato {
    
    public class com_directory_keyword_details {
        public string com_keyword_id;
        public string com_keyword_cat_code;
        public string com_keyword;
        
        public com_directory_keyword_details() {
        }
        
        /// <summary>
        /// Returns null for a missing structure or one flagged Null, so an array entry that is null
        /// on the PowerBuilder side becomes a null slot in the C# array.
        /// </summary>
        public static com_directory_keyword_details FromPB(c__com_directory_keyword_details PB__OBJ) {
            com_directory_keyword_details THIS;
            if (((Sybase.PowerBuilder.PBStructure) (PB__OBJ)) == (null) || ((Sybase.PowerBuilder.PBPowerObject) (PB__OBJ)).Null) {
                return null;
            }
            THIS = new torlato.com_directory_keyword_details();
            THIS.com_keyword_id = ((string) (PB__OBJ.com_keyword_id));
            THIS.com_keyword_cat_code = ((string) (PB__OBJ.com_keyword_cat_code));
            THIS.com_keyword = ((string) (PB__OBJ.com_keyword));
            return THIS;
        }
        
        /// <summary>
        /// Every call returns a new structure from the web service; null input sets that
        /// structure's Null flag instead of copying fields.
        /// </summary>
        public static c__com_directory_keyword_details ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, com_directory_keyword_details CS__THIS) {
            c__com_directory_keyword_details PB__OBJ = ((c__com_directory_keyword_details) (WEBSERVICE.CreateObject(typeof(c__com_directory_keyword_details))));
            if ((CS__THIS) == (null)) {
                ((Sybase.PowerBuilder.PBPowerObject) (PB__OBJ)).Null = true;
            }
            else { 
                CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            }
            return PB__OBJ;
        }
        
        private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__com_directory_keyword_details PB__OBJ) {
            PB__OBJ.com_keyword_id = ((Sybase.PowerBuilder.PBString) (this.com_keyword_id));
            PB__OBJ.com_keyword_cat_code = ((Sybase.PowerBuilder.PBString) (this.com_keyword_cat_code));
            PB__OBJ.com_keyword = ((Sybase.PowerBuilder.PBString) (this.com_keyword));
        }
    }
}
