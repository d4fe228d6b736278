/*
 * Holds a web-service message and status with an array of link_details, converting between it and
 * c__link_list. Array elements pass through link_details.FromPB and ToPB one by one.
 */
namespace torlato 
{
    public class link_list
    {

        public string ws_message;

        public int ws_status;

        public link_details [] link_det;

        public link_list() { }

        public static link_list FromPB(c__link_list PB__OBJ)
        {
            if (PB__OBJ == null || PB__OBJ.Null) return null;
            link_list __val = new link_list();
            __val.ws_message = (string)PB__OBJ.ws_message;
            __val.ws_status = (int)PB__OBJ.ws_status;
            // If the PB array is absent or flagged Null, the result's link_det is null. A present
            // array of size zero gives an empty array.
            if (PB__OBJ.link_det == null || PB__OBJ.link_det.Null)
                __val.link_det = null;
            else
            {
                __val.link_det = new link_details[PB__OBJ.link_det.GetSize()];
                // The PB index is GetLowerBound(1) + i: with base 1, C# slot 0 reads PB index 1.
                for (int __i = 0; __i < PB__OBJ.link_det.GetSize(); __i++)
                    __val.link_det[__i] = link_details.FromPB((c__link_details) PB__OBJ.link_det[PB__OBJ.link_det.GetLowerBound(1) + __i]);
            }
            return __val;
        }

        public static c__link_list ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, link_list CS__THIS)
        {
            c__link_list PB__OBJ = (c__link_list) WEBSERVICE.CreateObject(typeof(c__link_list));
            if (CS__THIS == null)
                PB__OBJ.Null = true;
            else
                CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            return PB__OBJ;
        }

        void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__link_list PB__OBJ)
        {
            PB__OBJ.ws_message = ws_message;
            PB__OBJ.ws_status = ws_status;
            // A null array sets the PB array's Null flag. An empty array writes no elements.
            if (link_det == null)
                PB__OBJ.link_det.Null = true;
            else
            {
                // Writes go to PB index i+1, so a 4-element array fills PB indexes 1 through 4.
                for (int __i = 0; __i < link_det.Length; __i++)
                    PB__OBJ.link_det[__i+1] = link_details.ToPB(WEBSERVICE, link_det[__i]);
            }
        }
    }
}
