/*
 * Converts a status-type record of six text fields between the C# class status_types_details and
 * the PowerBuilder object c__status_types_details. FromPB maps a missing or Null-flagged object to
 * null and otherwise copies every field. The static ToPB creates the PowerBuilder object through
 * the web service, flags it Null for a null input, and otherwise lets the private ToPB fill it.
 */
using Sybase.PowerBuilder;

namespace torlato
{
    public class status_types_details
    {
        public string status_code;
        public string status_name;
        public string finalised_ind;
        public string letter_code;
        public string log_letter;
        public string resubmit_ind;

        public static torlato.status_types_details FromPB(torlato.c__status_types_details PB__OBJ)
        {
            // The reference is tested before Null, so the flag is never read on a missing object.
            if((PB__OBJ == null) || PB__OBJ.Null) return null;
            torlato.status_types_details CS__OBJ = new torlato.status_types_details();

            CS__OBJ.status_code = (string)PB__OBJ.status_code;
            CS__OBJ.status_name = (string)PB__OBJ.status_name;
            CS__OBJ.finalised_ind = (string)PB__OBJ.finalised_ind;
            CS__OBJ.letter_code = (string)PB__OBJ.letter_code;
            CS__OBJ.log_letter = (string)PB__OBJ.log_letter;
            CS__OBJ.resubmit_ind = (string)PB__OBJ.resubmit_ind;
            return CS__OBJ;
        }

        public static torlato.c__status_types_details ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.status_types_details CS__THIS)
        {
            torlato.c__status_types_details PB__OBJ = (torlato.c__status_types_details)WEBSERVICE.CreateObject(typeof(torlato.c__status_types_details));
            if(CS__THIS == null)
                PB__OBJ.Null = true;
            else
                CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            return PB__OBJ;
        }

        /// <summary>
        /// Every field crosses as PBString, so a new field needs a matching line here and in
        /// FromPB.
        /// </summary>
        private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.c__status_types_details PB__OBJ)
        {
            PB__OBJ.status_code = (PBString)status_code;
            PB__OBJ.status_name = (PBString)status_name;
            PB__OBJ.finalised_ind = (PBString)finalised_ind;
            PB__OBJ.letter_code = (PBString)letter_code;
            PB__OBJ.log_letter = (PBString)log_letter;
            PB__OBJ.resubmit_ind = (PBString)resubmit_ind;
        }
    }
}
