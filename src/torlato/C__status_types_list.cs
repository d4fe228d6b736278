/*
 * Converts a list of status types, plus a status number and message, between C# and PowerBuilder,
 * and passes each element to status_types_details. Reading starts at the PowerBuilder array's
 * lower bound, and writing starts at index 1.
 */
using Sybase.PowerBuilder;

namespace torlato
{
    public class status_types_list
    {
        public status_types_details[] status_types_det;
        public int ws_status;
        public string ws_message;

        public static torlato.status_types_list FromPB(torlato.c__status_types_list PB__OBJ)
        {
            if((PB__OBJ == null) || PB__OBJ.Null) return null;
            torlato.status_types_list CS__OBJ = new torlato.status_types_list();

            // A missing or Null-flagged array becomes a null C# array rather than an empty one.
            if(((PBArray)PB__OBJ.status_types_det == null) || ((PBArray)PB__OBJ.status_types_det).Null)
            {
                CS__OBJ.status_types_det = null;
            }
            else
            {
                // The size comes from GetSize and each read adds the lower bound, so with a lower
                // bound of 1, element 1 lands in slot 0.
                CS__OBJ.status_types_det = new status_types_details[((PBArray)PB__OBJ.status_types_det).GetSize()];
                for(int CS__INDEX0 = 0; CS__INDEX0 < ((PBArray)PB__OBJ.status_types_det).GetSize(); CS__INDEX0++)
                    CS__OBJ.status_types_det[CS__INDEX0] = torlato.status_types_details.FromPB((torlato.c__status_types_details)((PBArray)PB__OBJ.status_types_det)[(((PBArray)PB__OBJ.status_types_det).GetLowerBound(1) + CS__INDEX0)]);
            }

            CS__OBJ.ws_status = (int)PB__OBJ.ws_status;
            CS__OBJ.ws_message = (string)PB__OBJ.ws_message;
            return CS__OBJ;
        }

        public static torlato.c__status_types_list ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.status_types_list CS__THIS)
        {
            torlato.c__status_types_list PB__OBJ = (torlato.c__status_types_list)WEBSERVICE.CreateObject(typeof(torlato.c__status_types_list));
            if(CS__THIS == null)
                PB__OBJ.Null = true;
            else
                CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            return PB__OBJ;
        }

        private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.c__status_types_list PB__OBJ)
        {
            // A null C# array is passed on as a Null-flagged PowerBuilder array; an empty one
            // writes no elements and does not set the flag.
            if(this.status_types_det == null)
            {
                ((PBArray)PB__OBJ.status_types_det).Null = true;
            }
            else
            {
                // C# slot i goes to PowerBuilder index i + 1, so three elements fill indexes 1 to
                // 3.
                for(int CS__INDEX0 = 0; CS__INDEX0 < this.status_types_det.Length; CS__INDEX0++)
                    ((PBArray)PB__OBJ.status_types_det)[CS__INDEX0 + 1] = (object)torlato.status_types_details.ToPB(WEBSERVICE, this.status_types_det[CS__INDEX0]);
            }
            // The status number and message are copied whether or not the array was null.
            PB__OBJ.ws_status = (PBLong)ws_status;
            PB__OBJ.ws_message = (PBString)ws_message;
        }
    }
}
