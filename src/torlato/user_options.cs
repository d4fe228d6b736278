/*
 * Converts a user's settings and profile between a plain C# object and the PowerBuilder object
 * c__user_options, in both directions. FromPB reads every field of a PowerBuilder instance into a
 * new user_options, turning the user_disp array into user_display elements one at a time. ToPB has
 * the web service create a fresh PowerBuilder object and fills it from the C# fields. A null on
 * one side becomes a null on the other: FromPB returns null for a missing or Null-flagged source,
 * and ToPB sets the Null flag on the object it creates. Each nested user_display is converted by
 * that type's own FromPB and ToPB.
 */
using pb;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
namespace torlato
{
    public class user_options
    {
        /// <summary>
        /// FromPB builds its result through this parameterless constructor and then sets every
        /// field itself.
        /// </summary>
        public user_options()
        {
        }
        public string double_click_open;
        public string name_format;
        public string status_format;
        public string new_mail_ind;
        public string new_if_i_add;
        public string new_if_assigned;
        /// <summary>
        /// The three filter numbers are the only int fields besides ws_status; they are cast from
        /// the PowerBuilder value on read and wrapped as PBLong on write.
        /// </summary>
        public int new_filter_no;
        public string ass_mail_id;
        public string ass_if_i_ass;
        public int ass_filter_no;
        public string esc_mail_ind;
        public string esc_if_i_ass;
        public int esc_filter_no;
        public string grey_closed;
        public string start_window;
        public string centre_code;
        public string show_tooltips;
        public string received_code;
        public string responsible_code;
        public string surname;
        public string given_name;
        public string telephone;
        public string supervisor_code;
        public string user_id;
        public string mail_client_type;
        public string mail_id;
        public string class_code;
        public string status_ind;
        public string other_officer;
        public string terminate_ind;
        public string level_no;
        public string div_code;
        public string dep_code;
        public string provider_no;
        public string security_group;
        public string fax_no;
        public string mobile_no;
        /// <summary>
        /// Null when the source array was missing or Null-flagged; otherwise it has exactly
        /// GetSize() elements.
        /// </summary>
        public user_display[] user_disp;
        public string ws_message;
        public int ws_status;
        /// <summary>
        /// Returns null when the source is null or carries the PowerBuilder Null flag; otherwise
        /// returns a new object with every field copied.
        /// </summary>
        public static user_options FromPB(c__user_options PB__OBJ)
        {
            // Both checks are needed, because a non-null PowerBuilder object can still be flagged
            // Null.
            if (PB__OBJ != null && !PB__OBJ.Null)
            {
                user_options CS__THIS = new user_options();
                CS__THIS.double_click_open = (string)PB__OBJ.double_click_open;
                CS__THIS.name_format = (string)PB__OBJ.name_format;
                CS__THIS.status_format = (string)PB__OBJ.status_format;
                CS__THIS.new_mail_ind = (string)PB__OBJ.new_mail_ind;
                CS__THIS.new_if_i_add = (string)PB__OBJ.new_if_i_add;
                CS__THIS.new_if_assigned = (string)PB__OBJ.new_if_assigned;
                CS__THIS.new_filter_no = (int)PB__OBJ.new_filter_no;
                CS__THIS.ass_mail_id = (string)PB__OBJ.ass_mail_id;
                CS__THIS.ass_if_i_ass = (string)PB__OBJ.ass_if_i_ass;
                CS__THIS.ass_filter_no = (int)PB__OBJ.ass_filter_no;
                CS__THIS.esc_mail_ind = (string)PB__OBJ.esc_mail_ind;
                CS__THIS.esc_if_i_ass = (string)PB__OBJ.esc_if_i_ass;
                CS__THIS.esc_filter_no = (int)PB__OBJ.esc_filter_no;
                CS__THIS.grey_closed = (string)PB__OBJ.grey_closed;
                CS__THIS.start_window = (string)PB__OBJ.start_window;
                CS__THIS.centre_code = (string)PB__OBJ.centre_code;
                CS__THIS.show_tooltips = (string)PB__OBJ.show_tooltips;
                CS__THIS.received_code = (string)PB__OBJ.received_code;
                CS__THIS.responsible_code = (string)PB__OBJ.responsible_code;
                CS__THIS.surname = (string)PB__OBJ.surname;
                CS__THIS.given_name = (string)PB__OBJ.given_name;
                CS__THIS.telephone = (string)PB__OBJ.telephone;
                CS__THIS.supervisor_code = (string)PB__OBJ.supervisor_code;
                CS__THIS.user_id = (string)PB__OBJ.user_id;
                CS__THIS.mail_client_type = (string)PB__OBJ.mail_client_type;
                CS__THIS.mail_id = (string)PB__OBJ.mail_id;
                CS__THIS.class_code = (string)PB__OBJ.class_code;
                CS__THIS.status_ind = (string)PB__OBJ.status_ind;
                CS__THIS.other_officer = (string)PB__OBJ.other_officer;
                CS__THIS.terminate_ind = (string)PB__OBJ.terminate_ind;
                CS__THIS.level_no = (string)PB__OBJ.level_no;
                CS__THIS.div_code = (string)PB__OBJ.div_code;
                CS__THIS.dep_code = (string)PB__OBJ.dep_code;
                CS__THIS.provider_no = (string)PB__OBJ.provider_no;
                CS__THIS.security_group = (string)PB__OBJ.security_group;
                CS__THIS.fax_no = (string)PB__OBJ.fax_no;
                CS__THIS.mobile_no = (string)PB__OBJ.mobile_no;
                // The array has the same two null states as the whole object, and both map to a
                // null user_disp.
                if (!(PB__OBJ.user_disp == null || ((bool)PB__OBJ.user_disp.Null)))
                {
                    CS__THIS.user_disp = new user_display[PB__OBJ.user_disp.GetSize()];
                    for (int idx1 = 0; idx1 < PB__OBJ.user_disp.GetSize(); idx1++)
                    {
                        // PowerBuilder arrays need not start at zero, so the read index is offset
                        // by the array's lower bound. For example, with a lower bound of 1 and a
                        // size of 3, elements 1, 2 and 3 fill C# slots 0, 1 and 2.
                        CS__THIS.user_disp[idx1] = user_display.FromPB((c__user_display)((PBArray)PB__OBJ.user_disp)[((PBArray)PB__OBJ.user_disp).GetLowerBound(1) + idx1]);
                    }
                }
                else
                {
                    CS__THIS.user_disp = null;
                }
                CS__THIS.ws_message = (string)PB__OBJ.ws_message;
                CS__THIS.ws_status = (int)PB__OBJ.ws_status;
                return CS__THIS;
            }
            else
                return null;
        }
        /// <summary>
        /// Always returns a newly created PowerBuilder object, never null; a null input only sets
        /// that object's Null flag.
        /// </summary>
        public static c__user_options ToPB(PBWebService WEBSERVICE, user_options CS__THIS)
        {
            // The object comes from the web service's CreateObject rather than a constructor, so
            // its members exist before the private ToPB writes to them.
            c__user_options PB__OBJ = (c__user_options)WEBSERVICE.CreateObject(typeof(c__user_options));
            if (CS__THIS == null) PB__OBJ.Null = true;
            else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            return (PB__OBJ);
        }
        /// <summary>
        /// Copies the fields of this instance into an object already created by the static ToPB, in
        /// the same field order that FromPB reads them.
        /// </summary>
        private void ToPB(PBWebService WEBSERVICE, c__user_options PB__OBJ)
        {
            PB__OBJ.double_click_open = (PBString)(double_click_open);
            PB__OBJ.name_format = (PBString)(name_format);
            PB__OBJ.status_format = (PBString)(status_format);
            PB__OBJ.new_mail_ind = (PBString)(new_mail_ind);
            PB__OBJ.new_if_i_add = (PBString)(new_if_i_add);
            PB__OBJ.new_if_assigned = (PBString)(new_if_assigned);
            PB__OBJ.new_filter_no = (PBLong)(new_filter_no);
            PB__OBJ.ass_mail_id = (PBString)(ass_mail_id);
            PB__OBJ.ass_if_i_ass = (PBString)(ass_if_i_ass);
            PB__OBJ.ass_filter_no = (PBLong)(ass_filter_no);
            PB__OBJ.esc_mail_ind = (PBString)(esc_mail_ind);
            PB__OBJ.esc_if_i_ass = (PBString)(esc_if_i_ass);
            PB__OBJ.esc_filter_no = (PBLong)(esc_filter_no);
            PB__OBJ.grey_closed = (PBString)(grey_closed);
            PB__OBJ.start_window = (PBString)(start_window);
            PB__OBJ.centre_code = (PBString)(centre_code);
            PB__OBJ.show_tooltips = (PBString)(show_tooltips);
            PB__OBJ.received_code = (PBString)(received_code);
            PB__OBJ.responsible_code = (PBString)(responsible_code);
            PB__OBJ.surname = (PBString)(surname);
            PB__OBJ.given_name = (PBString)(given_name);
            PB__OBJ.telephone = (PBString)(telephone);
            PB__OBJ.supervisor_code = (PBString)(supervisor_code);
            PB__OBJ.user_id = (PBString)(user_id);
            PB__OBJ.mail_client_type = (PBString)(mail_client_type);
            PB__OBJ.mail_id = (PBString)(mail_id);
            PB__OBJ.class_code = (PBString)(class_code);
            PB__OBJ.status_ind = (PBString)(status_ind);
            PB__OBJ.other_officer = (PBString)(other_officer);
            PB__OBJ.terminate_ind = (PBString)(terminate_ind);
            PB__OBJ.level_no = (PBString)(level_no);
            PB__OBJ.div_code = (PBString)(div_code);
            PB__OBJ.dep_code = (PBString)(dep_code);
            PB__OBJ.provider_no = (PBString)(provider_no);
            PB__OBJ.security_group = (PBString)(security_group);
            PB__OBJ.fax_no = (PBString)(fax_no);
            PB__OBJ.mobile_no = (PBString)(mobile_no);
            if (user_disp == null)
            {
                // The user_disp member that already exists on the created object is flagged Null
                // rather than replaced.
                PB__OBJ.user_disp.Null = true;
            }
            else
            {
                for (int idx1 = 0; idx1 < user_disp.Length; idx1++)
                {
                    // Writes start at index 1, so C# slot 0 goes to index 1. For example, two
                    // elements are stored at indices 1 and 2.
                    PB__OBJ.user_disp[idx1 + 1] = user_display.ToPB(WEBSERVICE, user_disp[idx1]);
                }
            }
            // The ws_message and ws_status values are copied back after the array, just as FromPB
            // reads them last.
            PB__OBJ.ws_message = (PBString)(ws_message);
            PB__OBJ.ws_status = (PBLong)(ws_status);
        } //ToPB
    }
}
