/*
 * Carries a status code, a message and an array of keyword records between C# and the PowerBuilder
 * structure c__com_directory_keyword_list. FromPB copies the scalars and converts each array
 * element through com_directory_keyword_details.FromPB. The static ToPB builds the structure and
 * the private ToPB fills it, converting elements with com_directory_keyword_details.ToPB.
 */
namespace torlato {
    
    public class com_directory_keyword_list {
        public string ws_message;
        public int ws_status;
        /// <summary>
        /// A null here and a PowerBuilder array flagged Null map onto each other. An empty array is
        /// different from null and round-trips as empty: GetSize of 0 gives a zero-length array,
        /// and writing zero entries sets no Null flag.
        /// </summary>
        public com_directory_keyword_details[] com_dir_keyword_dets;
        
        public com_directory_keyword_list() {
        }
        
        public static com_directory_keyword_list FromPB(c__com_directory_keyword_list PB__OBJ) {
            com_directory_keyword_list THIS;
            int i;
            if (((Sybase.PowerBuilder.PBStructure) (PB__OBJ)) == (null) || ((Sybase.PowerBuilder.PBPowerObject) (PB__OBJ)).Null) {
                return null;
            }
            THIS = new torlato.com_directory_keyword_list();
            THIS.ws_message = ((string) (PB__OBJ.ws_message));
            THIS.ws_status = ((int) (PB__OBJ.ws_status));
            // A missing array and one flagged Null both leave the C# field null instead of
            // creating an empty array.
            if ((bool) (((Sybase.PowerBuilder.PBArray) (PB__OBJ.com_dir_keyword_dets)) == (null) || ((Sybase.PowerBuilder.PBBoolean) (((Sybase.PowerBuilder.PBArray) (PB__OBJ.com_dir_keyword_dets)).Null)))) {
                THIS.com_dir_keyword_dets = null;
            }
            else { 
                THIS.com_dir_keyword_dets = new torlato.com_directory_keyword_details[((Sybase.PowerBuilder.PBArray) (PB__OBJ.com_dir_keyword_dets)).GetSize()];
                for (i = (0); (i < ((Sybase.PowerBuilder.PBArray) (PB__OBJ.com_dir_keyword_dets)).GetSize()); i = (i + 1)) {
                    // PowerBuilder arrays need not start at zero, so element i is read at
                    // GetLowerBound(1) + i. With a lower bound of 1 and size 3, C# slots 0, 1 and
                    // 2 take PowerBuilder elements 1, 2 and 3.
                    THIS.com_dir_keyword_dets[i] = ((torlato.com_directory_keyword_details) (torlato.com_directory_keyword_details.FromPB(((c__com_directory_keyword_details) (((Sybase.PowerBuilder.PBArray) (PB__OBJ.com_dir_keyword_dets))[((Sybase.PowerBuilder.PBArray) (PB__OBJ.com_dir_keyword_dets)).GetLowerBound(1) + (i)])))));
                }
            }
            return THIS;
        }
        
        public static c__com_directory_keyword_list ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, com_directory_keyword_list CS__THIS) {
            c__com_directory_keyword_list PB__OBJ = ((c__com_directory_keyword_list) (WEBSERVICE.CreateObject(typeof(c__com_directory_keyword_list))));
            if ((CS__THIS) == (null)) {
                ((Sybase.PowerBuilder.PBPowerObject) (PB__OBJ)).Null = true;
            }
            else { 
                CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            }
            return PB__OBJ;
        }
        
        private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__com_directory_keyword_list PB__OBJ) {
            int i;
            PB__OBJ.ws_message = ((Sybase.PowerBuilder.PBString) (this.ws_message));
            PB__OBJ.ws_status = ((Sybase.PowerBuilder.PBLong) (this.ws_status));
            if ((this.com_dir_keyword_dets) == (null)) {
                ((Sybase.PowerBuilder.PBArray) (PB__OBJ.com_dir_keyword_dets)).Null = true;
            }
            else { 
                // Writing uses fixed indices starting at 1, so C# element 0 goes to PowerBuilder
                // index 1. Null elements become structures flagged Null rather than gaps.
                for (i = 0; (i < this.com_dir_keyword_dets.Length); i = (i + 1)) {
                    ((Sybase.PowerBuilder.PBArray) (PB__OBJ.com_dir_keyword_dets))[(i + 1)] = torlato.com_directory_keyword_details.ToPB(WEBSERVICE, this.com_dir_keyword_dets[i]);
                }
            }
        }
    }
}
