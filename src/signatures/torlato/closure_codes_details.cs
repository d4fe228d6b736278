/*
 * Carries one closure code entry (an order number, a quick description and service, request and
 * function codes) and copies it field by field to and from its PowerBuilder web-service
 * counterpart c__closure_codes_details. FromPB builds a new instance from a PB object. The static
 * ToPB asks the web service to create an empty PB object, then hands it to the private instance
 * ToPB to fill.
 */
namespace torlato 
{
    public class closure_codes_details
    {

        public int order_no;

        public string quick_description;

        public string service_code;

        public string request_code;

        public string function_code;

        public closure_codes_details() { }

        public static closure_codes_details FromPB(c__closure_codes_details PB__OBJ)
        {
            // A null reference and a PB object flagged Null both give a null result, so the Null
            // flag set by the static ToPB reads back as null.
            if (PB__OBJ == null || PB__OBJ.Null) return null;
            closure_codes_details __val = new closure_codes_details();
            __val.order_no = (int)PB__OBJ.order_no;
            __val.quick_description = (string)PB__OBJ.quick_description;
            __val.service_code = (string)PB__OBJ.service_code;
            __val.request_code = (string)PB__OBJ.request_code;
            __val.function_code = (string)PB__OBJ.function_code;
            return __val;
        }

        public static c__closure_codes_details ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, closure_codes_details CS__THIS)
        {
            c__closure_codes_details PB__OBJ = (c__closure_codes_details) WEBSERVICE.CreateObject(typeof(c__closure_codes_details));
            // A null input still produces a created PB object, marked Null instead of being left
            // as a null reference.
            if (CS__THIS == null)
                PB__OBJ.Null = true;
            else
                CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            return PB__OBJ;
        }

        void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__closure_codes_details PB__OBJ)
        {
            PB__OBJ.order_no = order_no;
            PB__OBJ.quick_description = quick_description;
            PB__OBJ.service_code = service_code;
            PB__OBJ.request_code = request_code;
            PB__OBJ.function_code = function_code;
        }
    }
}
