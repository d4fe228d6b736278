/*
 * Carries a set of text and background string pairs for activity states (open, close, overdue,
 * escalated and suspended), plus a web-service status and message. It copies all twelve fields one
 * to one to and from c__intray_colours. There are no arrays or nested objects, so conversion is
 * flat assignment in both directions. The static ToPB creates the PB object through the web
 * service, and the private instance ToPB fills it.
 */
namespace torlato 
{
    public class intray_colours
    {

        /// <summary>
        /// Each state has a _text and a _background string. Both are passed through unchanged, and
        /// no format is checked or parsed here.
        /// </summary>
        public string act_open_text;

        public string act_open_background;

        public string act_close_text;

        public string act_close_background;

        public string act_overdue_text;

        public string act_overdue_background;

        public string act_escalated_text;

        public string act_escalated_background;

        public string act_suspended_text;

        public string act_suspended_background;

        public string ws_message;

        /// <summary>
        /// ws_status and ws_message come last in field order but are copied like every other field.
        /// </summary>
        public int ws_status;

        public intray_colours() { }

        public static intray_colours FromPB(c__intray_colours PB__OBJ)
        {
            // Returns null both for a null reference and for a PB object whose Null flag is set.
            if (PB__OBJ == null || PB__OBJ.Null) return null;
            intray_colours __val = new intray_colours();
            __val.act_open_text = (string)PB__OBJ.act_open_text;
            __val.act_open_background = (string)PB__OBJ.act_open_background;
            __val.act_close_text = (string)PB__OBJ.act_close_text;
            __val.act_close_background = (string)PB__OBJ.act_close_background;
            __val.act_overdue_text = (string)PB__OBJ.act_overdue_text;
            __val.act_overdue_background = (string)PB__OBJ.act_overdue_background;
            __val.act_escalated_text = (string)PB__OBJ.act_escalated_text;
            __val.act_escalated_background = (string)PB__OBJ.act_escalated_background;
            __val.act_suspended_text = (string)PB__OBJ.act_suspended_text;
            __val.act_suspended_background = (string)PB__OBJ.act_suspended_background;
            __val.ws_message = (string)PB__OBJ.ws_message;
            __val.ws_status = (int)PB__OBJ.ws_status;
            return __val;
        }

        public static c__intray_colours ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, intray_colours CS__THIS)
        {
            c__intray_colours PB__OBJ = (c__intray_colours) WEBSERVICE.CreateObject(typeof(c__intray_colours));
            // A null C# value yields a PB object flagged Null, not a null reference, so the caller
            // always receives an object.
            if (CS__THIS == null)
                PB__OBJ.Null = true;
            else
                CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            return PB__OBJ;
        }

        /// <summary>
        /// Assigns every field directly. A null string in C# is passed to the PB side as null,
        /// without being replaced by an empty value.
        /// </summary>
        void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__intray_colours PB__OBJ)
        {
            PB__OBJ.act_open_text = act_open_text;
            PB__OBJ.act_open_background = act_open_background;
            PB__OBJ.act_close_text = act_close_text;
            PB__OBJ.act_close_background = act_close_background;
            PB__OBJ.act_overdue_text = act_overdue_text;
            PB__OBJ.act_overdue_background = act_overdue_background;
            PB__OBJ.act_escalated_text = act_escalated_text;
            PB__OBJ.act_escalated_background = act_escalated_background;
            PB__OBJ.act_suspended_text = act_suspended_text;
            PB__OBJ.act_suspended_background = act_suspended_background;
            PB__OBJ.ws_message = ws_message;
            PB__OBJ.ws_status = ws_status;
        }
    }
}
