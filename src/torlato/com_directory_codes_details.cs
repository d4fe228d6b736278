/*
 * Converts a record of three strings (description, code and type) between a plain C# class and its
 * PowerBuilder structure counterpart c__com_directory_codes_details. FromPB reads a structure into
 * a new instance. The static ToPB creates a structure through the web service and passes non-null
 * input to the private ToPB, which writes the fields.
 */
namespace torlato {
    
    public class com_directory_codes_details {
        public string code_desc;
        public string code_code;
        public string code_type;
        
        public com_directory_codes_details() {
        }
        
        /// <summary>
        /// A null reference and a structure whose Null flag is set both give null, so PowerBuilder
        /// nulls come back as C# nulls.
        /// </summary>
        public static com_directory_codes_details FromPB(c__com_directory_codes_details PB__OBJ) {
            com_directory_codes_details THIS;
            if (((Sybase.PowerBuilder.PBStructure) (PB__OBJ)) == (null) || ((Sybase.PowerBuilder.PBPowerObject) (PB__OBJ)).Null) {
                return null;
            }
            THIS = new torlato.com_directory_codes_details();
            THIS.code_desc = ((string) (PB__OBJ.code_desc));
            THIS.code_code = ((string) (PB__OBJ.code_code));
            THIS.code_type = ((string) (PB__OBJ.code_type));
            return THIS;
        }
        
        /// <summary>
        /// A structure is created even for null input; it is flagged Null rather than left out, so
        /// the caller always gets an object back.
        /// </summary>
        public static c__com_directory_codes_details ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, com_directory_codes_details CS__THIS) {
            c__com_directory_codes_details PB__OBJ = ((c__com_directory_codes_details) (WEBSERVICE.CreateObject(typeof(c__com_directory_codes_details))));
            if ((CS__THIS) == (null)) {
                ((Sybase.PowerBuilder.PBPowerObject) (PB__OBJ)).Null = true;
            }
            else { 
                CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            }
            return PB__OBJ;
        }
        
        private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__com_directory_codes_details PB__OBJ) {
            PB__OBJ.code_desc = ((Sybase.PowerBuilder.PBString) (this.code_desc));
            PB__OBJ.code_code = ((Sybase.PowerBuilder.PBString) (this.code_code));
            PB__OBJ.code_type = ((Sybase.PowerBuilder.PBString) (this.code_type));
        }
    }
}
