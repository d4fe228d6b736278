/*
 * Wraps an array of issue records with a status code and a message, converting between C# and the
 * PowerBuilder structure c__portal_issue_list. FromPB and the private ToPB walk the issues array
 * entry by entry through portal_issue_det. The static ToPB supplies a structure from the web
 * service, flagged Null when the input is null.
 */
namespace torlato {
    
    public class portal_issue_list {
        /// <summary>
        /// Null and empty stay distinct: a null array maps to a Null-flagged PowerBuilder array,
        /// and an empty one maps to an array with no entries.
        /// </summary>
        public portal_issue_det[] issues;
        public string ws_message;
        public int ws_status;
        
        public portal_issue_list() {
        }
        
        public static portal_issue_list FromPB(c__portal_issue_list PB__OBJ) {
            portal_issue_list THIS;
            int i;
            if (((Sybase.PowerBuilder.PBStructure) (PB__OBJ)) == (null) || ((Sybase.PowerBuilder.PBPowerObject) (PB__OBJ)).Null) {
                return null;
            }
            THIS = new portal_issue_list();
            if ((bool) (((Sybase.PowerBuilder.PBArray) (PB__OBJ.issues)) == (null) || ((Sybase.PowerBuilder.PBBoolean) (((Sybase.PowerBuilder.PBArray) (PB__OBJ.issues)).Null)))) {
                THIS.issues = null;
            }
            else { 
                THIS.issues = new portal_issue_det[((Sybase.PowerBuilder.PBArray) (PB__OBJ.issues)).GetSize()];
                for (i = (0); (i < ((Sybase.PowerBuilder.PBArray) (PB__OBJ.issues)).GetSize()); i = (i + 1)) {
                    // Entry i comes from GetLowerBound(1) + i. With bound 1 and three issues,
                    // slots 0 to 2 read elements 1 to 3.
                    THIS.issues[i] = ((torlato.portal_issue_det) (torlato.portal_issue_det.FromPB(((c__portal_issue_det) (((Sybase.PowerBuilder.PBArray) (PB__OBJ.issues))[((Sybase.PowerBuilder.PBArray) (PB__OBJ.issues)).GetLowerBound(1) + (i)])))));
                }
            }
            THIS.ws_message = ((string) (PB__OBJ.ws_message));
            THIS.ws_status = ((int) (PB__OBJ.ws_status));
            return THIS;
        }
        
        public static c__portal_issue_list ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, portal_issue_list CS__THIS) {
            c__portal_issue_list PB__OBJ = ((c__portal_issue_list) (WEBSERVICE.CreateObject(typeof(c__portal_issue_list))));
            if ((CS__THIS) == (null)) {
                ((Sybase.PowerBuilder.PBPowerObject) (PB__OBJ)).Null = true;
            }
            else { 
                CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            }
            return PB__OBJ;
        }
        
        private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__portal_issue_list PB__OBJ) {
            int i;
            if ((this.issues) == (null)) {
                ((Sybase.PowerBuilder.PBArray) (PB__OBJ.issues)).Null = true;
            }
            else { 
                // Entries are written from index 1 upward, and a null issue becomes a structure
                // flagged Null at its position.
                for (i = 0; (i < this.issues.Length); i = (i + 1)) {
                    ((Sybase.PowerBuilder.PBArray) (PB__OBJ.issues))[(i + 1)] = torlato.portal_issue_det.ToPB(WEBSERVICE, this.issues[i]);
                }
            }
            // The scalars are written after the array; neither step reads what the other writes,
            // so their order does not matter.
            PB__OBJ.ws_message = ((Sybase.PowerBuilder.PBString) (this.ws_message));
            PB__OBJ.ws_status = ((Sybase.PowerBuilder.PBLong) (this.ws_status));
        }
    }
}
