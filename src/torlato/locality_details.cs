/*
 * Maps a locality record (code, name and postcode, all strings) between a C# class and the
 * PowerBuilder structure c__locality_details. com_directory_list uses it for each entry of
 * locality_list.
 */
namespace torlato {
    
    public class locality_details {
        public string locality_code;
        public string locality_name;
        public string postcode;
        
        public locality_details() {
        }
        
        /// <summary>
        /// Gives null for a missing or Null-flagged structure, so a null locality entry stays null
        /// in the C# array.
        /// </summary>
        public static locality_details FromPB(c__locality_details PB__OBJ) {
            locality_details THIS;
            if (((Sybase.PowerBuilder.PBStructure) (PB__OBJ)) == (null) || ((Sybase.PowerBuilder.PBPowerObject) (PB__OBJ)).Null) {
                return null;
            }
            THIS = new torlato.locality_details();
            THIS.locality_code = ((string) (PB__OBJ.locality_code));
            THIS.locality_name = ((string) (PB__OBJ.locality_name));
            THIS.postcode = ((string) (PB__OBJ.postcode));
            return THIS;
        }
        
        /// <summary>
        /// Null input does not return null: the structure from the web service is returned with its
        /// Null flag set.
        /// </summary>
        public static c__locality_details ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, locality_details CS__THIS) {
            c__locality_details PB__OBJ = ((c__locality_details) (WEBSERVICE.CreateObject(typeof(c__locality_details))));
            if ((CS__THIS) == (null)) {
                ((Sybase.PowerBuilder.PBPowerObject) (PB__OBJ)).Null = true;
            }
            else { 
                CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            }
            return PB__OBJ;
        }
        
        /// <summary>
        /// Each string field is converted to PBString one for one, so a field added to the class
        /// must also be added here and in FromPB.
        /// </summary>
        private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__locality_details PB__OBJ) {
            PB__OBJ.locality_code = ((Sybase.PowerBuilder.PBString) (this.locality_code));
            PB__OBJ.locality_name = ((Sybase.PowerBuilder.PBString) (this.locality_name));
            PB__OBJ.postcode = ((Sybase.PowerBuilder.PBString) (this.postcode));
        }
    }
}
