/*
 * Converts one street-segment record between the C# class street_segment_details and the
 * PowerBuilder object c__street_segment_details. FromPB maps a missing or Null-flagged object to
 * null and otherwise casts every field. The static ToPB creates the PowerBuilder object through
 * the web service and either flags it Null or has the private ToPB fill it. The id crosses as a
 * decimal, the house-number ranges as whole numbers, and the rest as text.
 */
using Sybase.PowerBuilder;

namespace torlato
{
    public class street_segment_details
    {
        /// <summary>
        /// Held as decimal and converted through PBDecimal in both directions, so a change to this
        /// type needs both casts changed.
        /// </summary>
        public decimal street_id;
        public string street_code;
        public string type_code;
        public string locality_code;
        /// <summary>
        /// The odd and even low and high bounds are ints converted through PBLong; the code here
        /// does not check that each low is at most its high.
        /// </summary>
        public int range_odd_low;
        public int range_odd_high;
        public int range_even_low;
        public int range_even_high;
        public string municipality_code;
        public string melway_map;
        public string melway_ref;
        public string group_code;
        public string road_type_code;
        public string road_resp_code;

        public static torlato.street_segment_details FromPB(torlato.c__street_segment_details PB__OBJ)
        {
            // The reference is tested before Null, so the flag is never read on a missing object.
            if((PB__OBJ == null) || PB__OBJ.Null) return null;
            torlato.street_segment_details CS__OBJ = new torlato.street_segment_details();

            CS__OBJ.street_id = (decimal)PB__OBJ.street_id;
            CS__OBJ.street_code = (string)PB__OBJ.street_code;
            CS__OBJ.type_code = (string)PB__OBJ.type_code;
            CS__OBJ.locality_code = (string)PB__OBJ.locality_code;
            CS__OBJ.range_odd_low = (int)PB__OBJ.range_odd_low;
            CS__OBJ.range_odd_high = (int)PB__OBJ.range_odd_high;
            CS__OBJ.range_even_low = (int)PB__OBJ.range_even_low;
            CS__OBJ.range_even_high = (int)PB__OBJ.range_even_high;
            CS__OBJ.municipality_code = (string)PB__OBJ.municipality_code;
            CS__OBJ.melway_map = (string)PB__OBJ.melway_map;
            CS__OBJ.melway_ref = (string)PB__OBJ.melway_ref;
            CS__OBJ.group_code = (string)PB__OBJ.group_code;
            CS__OBJ.road_type_code = (string)PB__OBJ.road_type_code;
            CS__OBJ.road_resp_code = (string)PB__OBJ.road_resp_code;
            return CS__OBJ;
        }

        public static torlato.c__street_segment_details ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.street_segment_details CS__THIS)
        {
            // Creation comes before the null test, so a null input yields a created object flagged
            // Null.
            torlato.c__street_segment_details PB__OBJ = (torlato.c__street_segment_details)WEBSERVICE.CreateObject(typeof(torlato.c__street_segment_details));
            if(CS__THIS == null)
                PB__OBJ.Null = true;
            else
                CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            return PB__OBJ;
        }

        /// <summary>
        /// Fills an object already created by the static ToPB; each value is cast to PBDecimal,
        /// PBLong or PBString to match its field.
        /// </summary>
        private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.c__street_segment_details PB__OBJ)
        {
            PB__OBJ.street_id = (PBDecimal)street_id;
            PB__OBJ.street_code = (PBString)street_code;
            PB__OBJ.type_code = (PBString)type_code;
            PB__OBJ.locality_code = (PBString)locality_code;
            PB__OBJ.range_odd_low = (PBLong)range_odd_low;
            PB__OBJ.range_odd_high = (PBLong)range_odd_high;
            PB__OBJ.range_even_low = (PBLong)range_even_low;
            PB__OBJ.range_even_high = (PBLong)range_even_high;
            PB__OBJ.municipality_code = (PBString)municipality_code;
            PB__OBJ.melway_map = (PBString)melway_map;
            PB__OBJ.melway_ref = (PBString)melway_ref;
            PB__OBJ.group_code = (PBString)group_code;
            PB__OBJ.road_type_code = (PBString)road_type_code;
            PB__OBJ.road_resp_code = (PBString)road_resp_code;
        }
    }
}
