/*
 * Converts a list of request profiles, together with a status number and a message, between C# and
 * PowerBuilder, and passes each element to request_profile_details. FromPB reads the PowerBuilder
 * array from its lower bound into a zero-based C# array. ToPB writes the C# array into the
 * PowerBuilder array from index 1.
 */
using Sybase.PowerBuilder;

namespace torlato
{
    public class request_profile_list
    {
        public request_profile_details[] request_profile_det;
        public int ws_status;
        public string ws_message;

        public static torlato.request_profile_list FromPB(torlato.c__request_profile_list PB__OBJ)
        {
            if((PB__OBJ == null) || PB__OBJ.Null) return null;
            torlato.request_profile_list CS__OBJ = new torlato.request_profile_list();

            // A missing array or one flagged Null gives a null C# array, not an empty one.
            if(((PBArray)PB__OBJ.request_profile_det == null) || ((PBArray)PB__OBJ.request_profile_det).Null)
            {
                CS__OBJ.request_profile_det = null;
            }
            else
            {
                // Reads are offset by the lower bound: with a lower bound of 1 and a size of 3,
                // elements 1, 2 and 3 fill slots 0, 1 and 2.
                CS__OBJ.request_profile_det = new request_profile_details[((PBArray)PB__OBJ.request_profile_det).GetSize()];
                for(int CS__INDEX0 = 0; CS__INDEX0 < ((PBArray)PB__OBJ.request_profile_det).GetSize(); CS__INDEX0++)
                    CS__OBJ.request_profile_det[CS__INDEX0] = torlato.request_profile_details.FromPB((torlato.c__request_profile_details)((PBArray)PB__OBJ.request_profile_det)[(((PBArray)PB__OBJ.request_profile_det).GetLowerBound(1) + CS__INDEX0)]);
            }

            CS__OBJ.ws_status = (int)PB__OBJ.ws_status;
            CS__OBJ.ws_message = (string)PB__OBJ.ws_message;
            return CS__OBJ;
        }

        public static torlato.c__request_profile_list ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.request_profile_list CS__THIS)
        {
            torlato.c__request_profile_list PB__OBJ = (torlato.c__request_profile_list)WEBSERVICE.CreateObject(typeof(torlato.c__request_profile_list));
            if(CS__THIS == null)
                PB__OBJ.Null = true;
            else
                CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            return PB__OBJ;
        }

        private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.c__request_profile_list PB__OBJ)
        {
            // A null C# array sets the PowerBuilder array's Null flag; an empty array writes
            // nothing and leaves the flag as it was.
            if(this.request_profile_det == null)
            {
                ((PBArray)PB__OBJ.request_profile_det).Null = true;
            }
            else
            {
                // Slot i is written to PowerBuilder index i + 1, so two elements fill indexes 1
                // and 2; a null element still becomes a created object flagged Null.
                for(int CS__INDEX0 = 0; CS__INDEX0 < this.request_profile_det.Length; CS__INDEX0++)
                    ((PBArray)PB__OBJ.request_profile_det)[CS__INDEX0 + 1] = (object)torlato.request_profile_details.ToPB(WEBSERVICE, this.request_profile_det[CS__INDEX0]);
            }
            PB__OBJ.ws_status = (PBLong)ws_status;
            PB__OBJ.ws_message = (PBString)ws_message;
        }
    }
}
