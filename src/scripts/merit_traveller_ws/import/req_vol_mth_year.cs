/*
 * Converts a response structure between its PowerBuilder web-service form, c__req_vol_mth_year,
 * and a plain C# object that holds a status code, a message and an array of detail records. FromPB
 * reads the PowerBuilder side into a new instance. ToPB creates a fresh PowerBuilder object
 * through the supplied PBWebService and fills it. Detail records are converted one element at a
 * time by req_vol_mth_year_details' own FromPB and ToPB.
 */
namespace torlato
{
    using Sybase.PowerBuilder;
    using Sybase.PowerBuilder.Web.WebServices;

    public class req_vol_mth_year
    {
        public int ws_status;
        public string ws_message;
        /// <summary>
        /// This is null when the PowerBuilder array was null or carried the Null flag; otherwise it
        /// holds one converted entry per source element, in source order.
        /// </summary>
        public req_vol_mth_year_details[] req_vol_mth_year_dets;
        #pragma warning restore 1591

        public req_vol_mth_year()
        {
        }

        #pragma warning disable 1591
        /// <summary>
        /// Returns null rather than an empty instance when the wrapper is a null reference or has
        /// its PowerBuilder Null flag set, so callers must check for null.
        /// </summary>
        public static req_vol_mth_year FromPB(c__req_vol_mth_year PB__OBJ)
        {
            req_vol_mth_year CS__THIS;
            int CS__INDEX;

            if ((object)((PBStructure)PB__OBJ) == (PBStructure)null || ((PBPowerObject)PB__OBJ).Null)
            {
                return null;
            }
            CS__THIS = new req_vol_mth_year();
            CS__THIS.ws_status = (int)PB__OBJ.ws_status;
            CS__THIS.ws_message = (string)PB__OBJ.ws_message;
            if ((object)PB__OBJ.req_vol_mth_year_dets == (PBArray)null || ((PBArray)PB__OBJ.req_vol_mth_year_dets).Null)
            {
                CS__THIS.req_vol_mth_year_dets = null;
            }
            else
            {
                CS__THIS.req_vol_mth_year_dets = new req_vol_mth_year_details[((PBArray)PB__OBJ.req_vol_mth_year_dets).GetSize()];
                for (CS__INDEX = 0; CS__INDEX < ((PBArray)PB__OBJ.req_vol_mth_year_dets).GetSize() ; CS__INDEX++)
                {
                    // Source arrays need not start at zero. With lower bound 1 and size 3, C#
                    // slots 0, 1 and 2 read source elements 1, 2 and 3.
                    CS__THIS.req_vol_mth_year_dets[CS__INDEX] = req_vol_mth_year_details.FromPB(((c__req_vol_mth_year_details)PB__OBJ.req_vol_mth_year_dets[((PBArray)PB__OBJ.req_vol_mth_year_dets).GetLowerBound(1) + CS__INDEX]));
                }
            }
            return CS__THIS;
        }

        public static c__req_vol_mth_year ToPB(PBWebService WEBSERVICE, req_vol_mth_year CS__THIS)
        {
            c__req_vol_mth_year PB__OBJ;

            PB__OBJ = (c__req_vol_mth_year)WEBSERVICE.CreateObject(typeof(c__req_vol_mth_year));
            // A null input still yields a new object, marked Null, so this method never returns a
            // null reference.
            if (CS__THIS == null) ((PBPowerObject)PB__OBJ).Null = true; else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            return PB__OBJ;
        }

        private void ToPB(PBWebService WEBSERVICE, c__req_vol_mth_year PB__OBJ)
        {
            int CS__INDEX;

            PB__OBJ.ws_status = (PBLong)this.ws_status;
            PB__OBJ.ws_message = (PBString)this.ws_message;
            if (this.req_vol_mth_year_dets==null)
            {
                ((PBArray)PB__OBJ.req_vol_mth_year_dets).Null = true;
            }
            else
            {
                // Elements are written at one-based positions, so a three-item array fills
                // positions 1, 2 and 3.
                for (CS__INDEX = 0; CS__INDEX < this.req_vol_mth_year_dets.Length ; CS__INDEX++)
                {
                    ((PBArray)PB__OBJ.req_vol_mth_year_dets)[CS__INDEX + 1] = req_vol_mth_year_details.ToPB(WEBSERVICE, this.req_vol_mth_year_dets[CS__INDEX]);
                }
            }
        }
        #pragma warning restore 1591
    }
}
