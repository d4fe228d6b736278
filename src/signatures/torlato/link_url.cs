/*
 * Carries a web-service message, a status and a backend_url string, and copies the three fields to
 * and from c__link_url.
 */
namespace torlato 
{
    public class link_url
    {

        public string ws_message;

        public int ws_status;

        public string backend_url;

        public link_url() { }

        public static link_url FromPB(c__link_url PB__OBJ)
        {
            // A null or Null-flagged PB object gives null. Otherwise each field is cast and
            // copied.
            if (PB__OBJ == null || PB__OBJ.Null) return null;
            link_url __val = new link_url();
            __val.ws_message = (string)PB__OBJ.ws_message;
            __val.ws_status = (int)PB__OBJ.ws_status;
            __val.backend_url = (string)PB__OBJ.backend_url;
            return __val;
        }

        public static c__link_url ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, link_url CS__THIS)
        {
            // The PB object is always created through the web service. A null input only sets its
            // Null flag.
            c__link_url PB__OBJ = (c__link_url) WEBSERVICE.CreateObject(typeof(c__link_url));
            if (CS__THIS == null)
                PB__OBJ.Null = true;
            else
                CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            return PB__OBJ;
        }

        void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__link_url PB__OBJ)
        {
            PB__OBJ.ws_message = ws_message;
            PB__OBJ.ws_status = ws_status;
            PB__OBJ.backend_url = backend_url;
        }
    }
}
