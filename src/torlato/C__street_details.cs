/*
 * Converts a street record, a code and a name, between the C# class street_details and the
 * PowerBuilder object c__street_details. A missing or Null-flagged object reads as null, and a
 * null C# instance is written as a created object with Null set.
 */
using Sybase.PowerBuilder;

namespace torlato
{
    public class street_details
    {
        public string street_code;
        public string street_name;

        public static torlato.street_details FromPB(torlato.c__street_details PB__OBJ)
        {
            if((PB__OBJ == null) || PB__OBJ.Null) return null;
            torlato.street_details CS__OBJ = new torlato.street_details();

            CS__OBJ.street_code = (string)PB__OBJ.street_code;
            CS__OBJ.street_name = (string)PB__OBJ.street_name;
            return CS__OBJ;
        }

        public static torlato.c__street_details ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.street_details CS__THIS)
        {
            torlato.c__street_details PB__OBJ = (torlato.c__street_details)WEBSERVICE.CreateObject(typeof(torlato.c__street_details));
            // The object is created before the null test, so a null input comes back as a created
            // object flagged Null.
            if(CS__THIS == null)
                PB__OBJ.Null = true;
            else
                CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            return PB__OBJ;
        }

        private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.c__street_details PB__OBJ)
        {
            PB__OBJ.street_code = (PBString)street_code;
            PB__OBJ.street_name = (PBString)street_name;
        }
    }
}
