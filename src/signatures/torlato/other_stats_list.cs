/*
 * Wraps a web-service message and status with an array of other_stats_details. Each of those
 * carries its own closure_codes_details array, so conversion to and from c__other_stats_list runs
 * two levels deep. Each level calls the FromPB or ToPB of the level below, element by element.
 */
namespace torlato 
{
    public class other_stats_list
    {

        public string ws_message;

        public int ws_status;

        public other_stats_details [] other_stats_dets;

        public other_stats_list() { }

        public static other_stats_list FromPB(c__other_stats_list PB__OBJ)
        {
            if (PB__OBJ == null || PB__OBJ.Null) return null;
            other_stats_list __val = new other_stats_list();
            __val.ws_message = (string)PB__OBJ.ws_message;
            __val.ws_status = (int)PB__OBJ.ws_status;
            // A null or Null-flagged PB array gives null. A size-zero array gives an empty array.
            if (PB__OBJ.other_stats_dets == null || PB__OBJ.other_stats_dets.Null)
                __val.other_stats_dets = null;
            else
            {
                __val.other_stats_dets = new other_stats_details[PB__OBJ.other_stats_dets.GetSize()];
                // Each element is read at its offset from GetLowerBound(1), and its nested closure
                // codes are converted inside other_stats_details.FromPB.
                for (int __i = 0; __i < PB__OBJ.other_stats_dets.GetSize(); __i++)
                    __val.other_stats_dets[__i] = other_stats_details.FromPB((c__other_stats_details) PB__OBJ.other_stats_dets[PB__OBJ.other_stats_dets.GetLowerBound(1) + __i]);
            }
            return __val;
        }

        public static c__other_stats_list ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, other_stats_list CS__THIS)
        {
            c__other_stats_list PB__OBJ = (c__other_stats_list) WEBSERVICE.CreateObject(typeof(c__other_stats_list));
            if (CS__THIS == null)
                PB__OBJ.Null = true;
            else
                CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            return PB__OBJ;
        }

        void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__other_stats_list PB__OBJ)
        {
            PB__OBJ.ws_message = ws_message;
            PB__OBJ.ws_status = ws_status;
            // Only a null C# array sets Null on the PB array.
            if (other_stats_dets == null)
                PB__OBJ.other_stats_dets.Null = true;
            else
            {
                // Writes to PB index i+1. other_stats_details.ToPB creates and fills each nested
                // PB object, including its closure codes array.
                for (int __i = 0; __i < other_stats_dets.Length; __i++)
                    PB__OBJ.other_stats_dets[__i+1] = other_stats_details.ToPB(WEBSERVICE, other_stats_dets[__i]);
            }
        }
    }
}
