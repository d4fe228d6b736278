/*
 * Converts a list of streets, plus a status number and message, between C# and PowerBuilder, and
 * passes each element to street_details. FromPB reads from the PowerBuilder array's lower bound
 * into a zero-based array, and ToPB writes from index 1.
 */
using Sybase.PowerBuilder;

namespace torlato
{
    public class street_list
    {
        public street_details[] street_det;
        public int ws_status;
        public string ws_message;

        public static torlato.street_list FromPB(torlato.c__street_list PB__OBJ)
        {
            if((PB__OBJ == null) || PB__OBJ.Null) return null;
            torlato.street_list CS__OBJ = new torlato.street_list();

            // A missing or Null-flagged array gives a null C# array, not an empty one.
            if(((PBArray)PB__OBJ.street_det == null) || ((PBArray)PB__OBJ.street_det).Null)
            {
                CS__OBJ.street_det = null;
            }
            else
            {
                // Each read adds the lower bound: with a lower bound of 1 and a size of 2,
                // elements 1 and 2 fill slots 0 and 1.
                CS__OBJ.street_det = new street_details[((PBArray)PB__OBJ.street_det).GetSize()];
                for(int CS__INDEX0 = 0; CS__INDEX0 < ((PBArray)PB__OBJ.street_det).GetSize(); CS__INDEX0++)
                    CS__OBJ.street_det[CS__INDEX0] = torlato.street_details.FromPB((torlato.c__street_details)((PBArray)PB__OBJ.street_det)[(((PBArray)PB__OBJ.street_det).GetLowerBound(1) + CS__INDEX0)]);
            }

            CS__OBJ.ws_status = (int)PB__OBJ.ws_status;
            CS__OBJ.ws_message = (string)PB__OBJ.ws_message;
            return CS__OBJ;
        }

        public static torlato.c__street_list ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.street_list CS__THIS)
        {
            torlato.c__street_list PB__OBJ = (torlato.c__street_list)WEBSERVICE.CreateObject(typeof(torlato.c__street_list));
            if(CS__THIS == null)
                PB__OBJ.Null = true;
            else
                CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            return PB__OBJ;
        }

        private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.c__street_list PB__OBJ)
        {
            // A null array sets the PowerBuilder array's Null flag; an empty array writes nothing.
            if(this.street_det == null)
            {
                ((PBArray)PB__OBJ.street_det).Null = true;
            }
            else
            {
                // Slot i is written to index i + 1, and a null element becomes a created object
                // flagged Null.
                for(int CS__INDEX0 = 0; CS__INDEX0 < this.street_det.Length; CS__INDEX0++)
                    ((PBArray)PB__OBJ.street_det)[CS__INDEX0 + 1] = (object)torlato.street_details.ToPB(WEBSERVICE, this.street_det[CS__INDEX0]);
            }
            PB__OBJ.ws_status = (PBLong)ws_status;
            PB__OBJ.ws_message = (PBString)ws_message;
        }
    }
}
