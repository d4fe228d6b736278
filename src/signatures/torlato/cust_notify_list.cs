/*
 * Pairs a web-service status and message with an array of cust_notify_details and a
 * request_completion string, converting all of it to and from c__cust_notify_list. The array is
 * converted element by element through cust_notify_details.FromPB and ToPB. Scalar fields are
 * copied as they are, both before and after the array.
 */
namespace torlato 
{
    public class cust_notify_list
    {

        public int ws_status;

        public string ws_message;

        public cust_notify_details [] cust_notify_dets;

        public string request_completion;

        public cust_notify_list() { }

        public static cust_notify_list FromPB(c__cust_notify_list PB__OBJ)
        {
            if (PB__OBJ == null || PB__OBJ.Null) return null;
            cust_notify_list __val = new cust_notify_list();
            __val.ws_status = (int)PB__OBJ.ws_status;
            __val.ws_message = (string)PB__OBJ.ws_message;
            // A null or Null-flagged PB array maps to null. Size zero maps to an empty array, so
            // callers must tell null apart from empty.
            if (PB__OBJ.cust_notify_dets == null || PB__OBJ.cust_notify_dets.Null)
                __val.cust_notify_dets = null;
            else
            {
                __val.cust_notify_dets = new cust_notify_details[PB__OBJ.cust_notify_dets.GetSize()];
                // Each PB element is read at its offset from GetLowerBound(1), which makes the
                // loop work whatever the PB array's base is. For example, with base 1 and size 2
                // it reads indexes 1 and 2.
                for (int __i = 0; __i < PB__OBJ.cust_notify_dets.GetSize(); __i++)
                    __val.cust_notify_dets[__i] = cust_notify_details.FromPB((c__cust_notify_details) PB__OBJ.cust_notify_dets[PB__OBJ.cust_notify_dets.GetLowerBound(1) + __i]);
            }
            __val.request_completion = (string)PB__OBJ.request_completion;
            return __val;
        }

        public static c__cust_notify_list ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, cust_notify_list CS__THIS)
        {
            c__cust_notify_list PB__OBJ = (c__cust_notify_list) WEBSERVICE.CreateObject(typeof(c__cust_notify_list));
            if (CS__THIS == null)
                PB__OBJ.Null = true;
            else
                CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            return PB__OBJ;
        }

        void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__cust_notify_list PB__OBJ)
        {
            PB__OBJ.ws_status = ws_status;
            PB__OBJ.ws_message = ws_message;
            // Only a null C# array sets Null on the PB array. A zero-length array writes nothing.
            if (cust_notify_dets == null)
                PB__OBJ.cust_notify_dets.Null = true;
            else
            {
                // Elements are stored at PB indexes 1 to Length, one above their C# index. Null
                // elements become PB objects flagged Null, and FromPB reads those back as null.
                for (int __i = 0; __i < cust_notify_dets.Length; __i++)
                    PB__OBJ.cust_notify_dets[__i+1] = cust_notify_details.ToPB(WEBSERVICE, cust_notify_dets[__i]);
            }
            // request_completion is written after the array, in any case, just as FromPB reads it
            // last.
            PB__OBJ.request_completion = request_completion;
        }
    }
}
