/*
 * Holds a web-service status code and message with an array of closure_codes_details, and converts
 * the whole list to and from c__closure_codes_list. Each element goes through
 * closure_codes_details.FromPB or ToPB, so null handling for a single item follows that class.
 */
namespace torlato 
{
    public class closure_codes_list
    {

        public int ws_status;

        public string ws_message;

        public closure_codes_details [] closure_code_dets;

        public closure_codes_list() { }

        public static closure_codes_list FromPB(c__closure_codes_list PB__OBJ)
        {
            if (PB__OBJ == null || PB__OBJ.Null) return null;
            closure_codes_list __val = new closure_codes_list();
            __val.ws_status = (int)PB__OBJ.ws_status;
            __val.ws_message = (string)PB__OBJ.ws_message;
            // A missing or Null-flagged PB array becomes a null C# array. A present PB array of
            // size zero becomes an empty C# array instead.
            if (PB__OBJ.closure_code_dets == null || PB__OBJ.closure_code_dets.Null)
                __val.closure_code_dets = null;
            else
            {
                __val.closure_code_dets = new closure_codes_details[PB__OBJ.closure_code_dets.GetSize()];
                // The read starts at the PB array's own lower bound: element i comes from
                // GetLowerBound(1) + i, so with lower bound 1 and size 3 PB indexes 1, 2 and 3
                // fill C# slots 0, 1 and 2.
                for (int __i = 0; __i < PB__OBJ.closure_code_dets.GetSize(); __i++)
                    __val.closure_code_dets[__i] = closure_codes_details.FromPB((c__closure_codes_details) PB__OBJ.closure_code_dets[PB__OBJ.closure_code_dets.GetLowerBound(1) + __i]);
            }
            return __val;
        }

        public static c__closure_codes_list ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, closure_codes_list CS__THIS)
        {
            c__closure_codes_list PB__OBJ = (c__closure_codes_list) WEBSERVICE.CreateObject(typeof(c__closure_codes_list));
            if (CS__THIS == null)
                PB__OBJ.Null = true;
            else
                CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            return PB__OBJ;
        }

        void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__closure_codes_list PB__OBJ)
        {
            PB__OBJ.ws_status = ws_status;
            PB__OBJ.ws_message = ws_message;
            // Only a null C# array sets the PB array's Null flag. An empty array writes no
            // elements and leaves the flag unchanged.
            if (closure_code_dets == null)
                PB__OBJ.closure_code_dets.Null = true;
            else
            {
                // Writing starts at PB index 1, so C# slot 0 goes to index 1. A null element is
                // stored as a created PB object flagged Null.
                for (int __i = 0; __i < closure_code_dets.Length; __i++)
                    PB__OBJ.closure_code_dets[__i+1] = closure_codes_details.ToPB(WEBSERVICE, closure_code_dets[__i]);
            }
        }
    }
}
