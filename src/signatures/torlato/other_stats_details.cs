/*
 * Holds one statistics entry (a description and a code) together with its own array of
 * closure_codes_details, and converts it to and from c__other_stats_details. The nested array
 * follows the same null, size and indexing rules as closure_codes_list, and each item passes
 * through closure_codes_details.FromPB and ToPB.
 */
namespace torlato 
{
    public class other_stats_details
    {

        public string other_stats_desc;

        public string other_stats_code;

        /// <summary>
        /// The same element type that closure_codes_list holds, so closure codes can appear nested
        /// under a statistics entry.
        /// </summary>
        public closure_codes_details [] closure_code_dets;

        public other_stats_details() { }

        public static other_stats_details FromPB(c__other_stats_details PB__OBJ)
        {
            if (PB__OBJ == null || PB__OBJ.Null) return null;
            other_stats_details __val = new other_stats_details();
            __val.other_stats_desc = (string)PB__OBJ.other_stats_desc;
            __val.other_stats_code = (string)PB__OBJ.other_stats_code;
            // A PB array that is absent or flagged Null gives a null field. Size zero gives an
            // empty array.
            if (PB__OBJ.closure_code_dets == null || PB__OBJ.closure_code_dets.Null)
                __val.closure_code_dets = null;
            else
            {
                __val.closure_code_dets = new closure_codes_details[PB__OBJ.closure_code_dets.GetSize()];
                // Reads from GetLowerBound(1) + i, so the PB base index is taken from the array
                // itself. With base 1 and size 2, PB indexes 1 and 2 fill slots 0 and 1.
                for (int __i = 0; __i < PB__OBJ.closure_code_dets.GetSize(); __i++)
                    __val.closure_code_dets[__i] = closure_codes_details.FromPB((c__closure_codes_details) PB__OBJ.closure_code_dets[PB__OBJ.closure_code_dets.GetLowerBound(1) + __i]);
            }
            return __val;
        }

        public static c__other_stats_details ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, other_stats_details CS__THIS)
        {
            c__other_stats_details PB__OBJ = (c__other_stats_details) WEBSERVICE.CreateObject(typeof(c__other_stats_details));
            if (CS__THIS == null)
                PB__OBJ.Null = true;
            else
                CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            return PB__OBJ;
        }

        void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__other_stats_details PB__OBJ)
        {
            PB__OBJ.other_stats_desc = other_stats_desc;
            PB__OBJ.other_stats_code = other_stats_code;
            // A null array sets the PB array's Null flag. An empty one leaves the flag unchanged
            // and writes nothing.
            if (closure_code_dets == null)
                PB__OBJ.closure_code_dets.Null = true;
            else
            {
                // Stores each item at PB index i+1. Null items become Null-flagged PB objects.
                for (int __i = 0; __i < closure_code_dets.Length; __i++)
                    PB__OBJ.closure_code_dets[__i+1] = closure_codes_details.ToPB(WEBSERVICE, closure_code_dets[__i]);
            }
        }
    }
}
