/*
 * Carries one input record of officer option settings: availability with a from/to date range and
 * an alternate officer, a role, password, start screen and theme, two default filter numbers and
 * several string-valued switches. It copies all fifteen fields one to one to and from
 * c__officer_options_input. FromPB builds a new instance from a PB object. The static ToPB creates
 * the PB object through the web service and lets the private instance ToPB fill it.
 */
using System;

namespace torlato 
{
    public class officer_options_input
    {

        public string available_ind;

        /// <summary>
        /// unavailable_from and unavailable_to are DateTime value types, so they can never be null.
        /// An instance that never had them set holds default(DateTime), and that value is what ToPB
        /// sends.
        /// </summary>
        public DateTime unavailable_from;

        public DateTime unavailable_to;

        public string alternate_officer;

        public string new_role_code;

        public string new_password;

        public string new_start_screen;

        public string new_colour_theme;

        /// <summary>
        /// The two default filter fields are plain ints and default to 0 when unset.
        /// </summary>
        public int new_def_req_filter;

        public int new_def_act_filter;

        public string req_det_bef_sum;

        public string set_role_as_default;

        public string tablet_view;

        /// <summary>
        /// session_timeout and rpt_list_min_row are strings, not numbers. No parsing or range check
        /// is done here.
        /// </summary>
        public string session_timeout;

        public string rpt_list_min_row;

        public officer_options_input() { }

        public static officer_options_input FromPB(c__officer_options_input PB__OBJ)
        {
            // A null reference or a Null-flagged PB object returns null, before any field is read.
            if (PB__OBJ == null || PB__OBJ.Null) return null;
            officer_options_input __val = new officer_options_input();
            __val.available_ind = (string)PB__OBJ.available_ind;
            // The PB date values are cast straight to DateTime, so each PB field has to hold a
            // value that this cast accepts.
            __val.unavailable_from = (DateTime)PB__OBJ.unavailable_from;
            __val.unavailable_to = (DateTime)PB__OBJ.unavailable_to;
            __val.alternate_officer = (string)PB__OBJ.alternate_officer;
            __val.new_role_code = (string)PB__OBJ.new_role_code;
            __val.new_password = (string)PB__OBJ.new_password;
            __val.new_start_screen = (string)PB__OBJ.new_start_screen;
            __val.new_colour_theme = (string)PB__OBJ.new_colour_theme;
            __val.new_def_req_filter = (int)PB__OBJ.new_def_req_filter;
            __val.new_def_act_filter = (int)PB__OBJ.new_def_act_filter;
            __val.req_det_bef_sum = (string)PB__OBJ.req_det_bef_sum;
            __val.set_role_as_default = (string)PB__OBJ.set_role_as_default;
            __val.tablet_view = (string)PB__OBJ.tablet_view;
            __val.session_timeout = (string)PB__OBJ.session_timeout;
            __val.rpt_list_min_row = (string)PB__OBJ.rpt_list_min_row;
            return __val;
        }

        public static c__officer_options_input ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, officer_options_input CS__THIS)
        {
            c__officer_options_input PB__OBJ = (c__officer_options_input) WEBSERVICE.CreateObject(typeof(c__officer_options_input));
            // A null input gives a created PB object flagged Null, and none of its fields are set.
            if (CS__THIS == null)
                PB__OBJ.Null = true;
            else
                CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            return PB__OBJ;
        }

        /// <summary>
        /// Copies every field in declaration order, including new_password, which is passed as-is
        /// like the other strings.
        /// </summary>
        void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__officer_options_input PB__OBJ)
        {
            PB__OBJ.available_ind = available_ind;
            PB__OBJ.unavailable_from = unavailable_from;
            PB__OBJ.unavailable_to = unavailable_to;
            PB__OBJ.alternate_officer = alternate_officer;
            PB__OBJ.new_role_code = new_role_code;
            PB__OBJ.new_password = new_password;
            PB__OBJ.new_start_screen = new_start_screen;
            PB__OBJ.new_colour_theme = new_colour_theme;
            PB__OBJ.new_def_req_filter = new_def_req_filter;
            PB__OBJ.new_def_act_filter = new_def_act_filter;
            PB__OBJ.req_det_bef_sum = req_det_bef_sum;
            PB__OBJ.set_role_as_default = set_role_as_default;
            PB__OBJ.tablet_view = tablet_view;
            PB__OBJ.session_timeout = session_timeout;
            PB__OBJ.rpt_list_min_row = rpt_list_min_row;
        }
    }
}
