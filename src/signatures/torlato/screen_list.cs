/*
 * Holds a web-service message and status with an array of screen_details, converting between it
 * and c__screen_list. The elements are converted through screen_details.FromPB and ToPB, with the
 * same array rules as the other list wrappers.
 */
namespace torlato 
{
    public class screen_list
    {

        public string ws_message;

        public int ws_status;

        public screen_details [] screen_dets;

        public screen_list() { }

        public static screen_list FromPB(c__screen_list PB__OBJ)
        {
            if (PB__OBJ == null || PB__OBJ.Null) return null;
            screen_list __val = new screen_list();
            __val.ws_message = (string)PB__OBJ.ws_message;
            __val.ws_status = (int)PB__OBJ.ws_status;
            // An absent or Null-flagged PB array gives null. Size zero gives an empty array, not
            // null.
            if (PB__OBJ.screen_dets == null || PB__OBJ.screen_dets.Null)
                __val.screen_dets = null;
            else
            {
                __val.screen_dets = new screen_details[PB__OBJ.screen_dets.GetSize()];
                // The PB index is GetLowerBound(1) + i. With base 1 and size 3, indexes 1 to 3 map
                // to slots 0 to 2.
                for (int __i = 0; __i < PB__OBJ.screen_dets.GetSize(); __i++)
                    __val.screen_dets[__i] = screen_details.FromPB((c__screen_details) PB__OBJ.screen_dets[PB__OBJ.screen_dets.GetLowerBound(1) + __i]);
            }
            return __val;
        }

        public static c__screen_list ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, screen_list CS__THIS)
        {
            c__screen_list PB__OBJ = (c__screen_list) WEBSERVICE.CreateObject(typeof(c__screen_list));
            if (CS__THIS == null)
                PB__OBJ.Null = true;
            else
                CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            return PB__OBJ;
        }

        void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__screen_list PB__OBJ)
        {
            PB__OBJ.ws_message = ws_message;
            PB__OBJ.ws_status = ws_status;
            // A null array sets the PB array's Null flag. An empty array writes no elements and
            // leaves the flag unchanged.
            if (screen_dets == null)
                PB__OBJ.screen_dets.Null = true;
            else
            {
                // Each element goes to PB index i+1, and a null element is stored as a PB object
                // flagged Null.
                for (int __i = 0; __i < screen_dets.Length; __i++)
                    PB__OBJ.screen_dets[__i+1] = screen_details.ToPB(WEBSERVICE, screen_dets[__i]);
            }
        }
    }
}
