/*
 * Converts officer records and their request and action summaries between PowerBuilder web-service
 * objects (the c__ types) and plain C# classes. Each class pairs a static FromPB, which builds a
 * new C# instance from a PB object, with a static ToPB, which asks the PBWebService to create a PB
 * object and hands it to a private instance ToPB to fill. Nested objects and array elements go
 * through the matching class's own FromPB or ToPB, so conversion recurses from a summary down to
 * each detail record. A null C# value becomes a PB object with its Null flag set, and FromPB turns
 * that back into null.
 */
using Sybase.PowerBuilder.Web.WebServices;

namespace torlato
{
    /// <summary>
    /// Holds one officer's details together with a status code and message, mirroring
    /// c__officer_sum field for field.
    /// </summary>
    public class officer_sum
    {

        /// <summary>
        /// Converted through officer_details.FromPB and ToPB, so it is null here whenever the PB
        /// side is null or flagged Null.
        /// </summary>
        public officer_details officer_det;
        /// <summary>
        /// Copied unchanged in both directions; nothing in these classes reads or sets it beyond
        /// the copy.
        /// </summary>
        public int ws_status;
        public string ws_message;

        public officer_sum()
        {
        } // end constructor

        /// <summary>
        /// Returns null for a null reference or a PB object flagged Null; otherwise returns a new
        /// instance with every field copied, the nested officer record converted first.
        /// </summary>
        public static officer_sum FromPB(c__officer_sum PB__OBJ)
        {
            // Both checks are needed because a PB object can exist and still stand for null
            // through its Null flag.
            if (PB__OBJ == null || PB__OBJ.Null) return null;
            officer_sum CS__THIS = new officer_sum();

            // Begin INSTANCE VARIABLES

            CS__THIS.officer_det = officer_details.FromPB(PB__OBJ.officer_det);
            CS__THIS.ws_status = (int)PB__OBJ.ws_status;
            CS__THIS.ws_message = (string)PB__OBJ.ws_message;
            // End INSTANCE VARIABLES

            return CS__THIS;
        }

        /// <summary>
        /// Always returns a newly created PB object, never null, so callers can assign the result
        /// straight into a PB field; absence is carried by the Null flag instead.
        /// </summary>
        public static c__officer_sum ToPB(PBWebService WEBSERVICE, officer_sum CS__THIS)
        {
            c__officer_sum PB__OBJ = (c__officer_sum)WEBSERVICE.CreateObject(typeof(c__officer_sum));


            // Only the flag is set in this case, so the PB object's fields stay as CreateObject
            // left them.
            if (CS__THIS == null) PB__OBJ.Null = true;
            else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);

            return PB__OBJ;
        }

        /// <summary>
        /// Fills an object that the static ToPB has already created. The nested officer record goes
        /// through the static officer_details.ToPB, so a null officer_det becomes a Null-flagged PB
        /// object rather than a null reference.
        /// </summary>
        private void ToPB(PBWebService WEBSERVICE, c__officer_sum PB__OBJ)
        {
            // Begin INSTANCE VARIABLES

            PB__OBJ.officer_det = officer_details.ToPB(WEBSERVICE, officer_det);
            PB__OBJ.ws_status = ws_status;
            PB__OBJ.ws_message = ws_message;
            // End INSTANCE VARIABLES
        }

    } // end class

    /// <summary>
    /// Flat officer record of string fields plus two int counters; every field maps one to one, by
    /// name, onto c__officer_details.
    /// </summary>
    public class officer_details
    {

        public string responsible_code;
        public string surname;
        public string given_names;
        public string telephone;
        public string supervisor_code;
        public string user_id;
        public string mail_id;
        public string group_code;
        public string status_ind;
        public string other_officer;
        public string terminate_ind;
        public string fax_no;
        public string level_no;
        public string div_code;
        public string dep_code;
        public string default_printer;
        public string mobile_no;
        public string location;
        public string officer_type;
        public string provider_no;
        public string comments;
        public string profile_name;
        public string profile_password;
        public string mail_client_type;
        public string calendar_code;
        public string user_profile;
        public string security_group;
        public string case_mgr;
        public string class_name;
        public string centre_name;
        public string div_name;
        public string dep_name;
        /// <summary>
        /// The two counters are ints; as value types they are 0 on a new instance rather than null.
        /// </summary>
        public int request_count;
        public int action_count;

        public officer_details()
        {
        } // end constructor

        /// <summary>
        /// Same null rule as officer_sum.FromPB; each field is cast to its C# type and copied, with
        /// no checks on the values.
        /// </summary>
        public static officer_details FromPB(c__officer_details PB__OBJ)
        {
            if (PB__OBJ == null || PB__OBJ.Null) return null;
            officer_details CS__THIS = new officer_details();

            // Begin INSTANCE VARIABLES

            CS__THIS.responsible_code = (string)PB__OBJ.responsible_code;
            CS__THIS.surname = (string)PB__OBJ.surname;
            CS__THIS.given_names = (string)PB__OBJ.given_names;
            CS__THIS.telephone = (string)PB__OBJ.telephone;
            CS__THIS.supervisor_code = (string)PB__OBJ.supervisor_code;
            CS__THIS.user_id = (string)PB__OBJ.user_id;
            CS__THIS.mail_id = (string)PB__OBJ.mail_id;
            CS__THIS.group_code = (string)PB__OBJ.group_code;
            CS__THIS.status_ind = (string)PB__OBJ.status_ind;
            CS__THIS.other_officer = (string)PB__OBJ.other_officer;
            CS__THIS.terminate_ind = (string)PB__OBJ.terminate_ind;
            CS__THIS.fax_no = (string)PB__OBJ.fax_no;
            CS__THIS.level_no = (string)PB__OBJ.level_no;
            CS__THIS.div_code = (string)PB__OBJ.div_code;
            CS__THIS.dep_code = (string)PB__OBJ.dep_code;
            CS__THIS.default_printer = (string)PB__OBJ.default_printer;
            CS__THIS.mobile_no = (string)PB__OBJ.mobile_no;
            CS__THIS.location = (string)PB__OBJ.location;
            CS__THIS.officer_type = (string)PB__OBJ.officer_type;
            CS__THIS.provider_no = (string)PB__OBJ.provider_no;
            CS__THIS.comments = (string)PB__OBJ.comments;
            CS__THIS.profile_name = (string)PB__OBJ.profile_name;
            CS__THIS.profile_password = (string)PB__OBJ.profile_password;
            CS__THIS.mail_client_type = (string)PB__OBJ.mail_client_type;
            CS__THIS.calendar_code = (string)PB__OBJ.calendar_code;
            CS__THIS.user_profile = (string)PB__OBJ.user_profile;
            CS__THIS.security_group = (string)PB__OBJ.security_group;
            CS__THIS.case_mgr = (string)PB__OBJ.case_mgr;
            CS__THIS.class_name = (string)PB__OBJ.class_name;
            CS__THIS.centre_name = (string)PB__OBJ.centre_name;
            CS__THIS.div_name = (string)PB__OBJ.div_name;
            CS__THIS.dep_name = (string)PB__OBJ.dep_name;
            CS__THIS.request_count = (int)PB__OBJ.request_count;
            CS__THIS.action_count = (int)PB__OBJ.action_count;
            // End INSTANCE VARIABLES

            return CS__THIS;
        }

        /// <summary>
        /// Same pattern as officer_sum.ToPB: a fresh PB object every time, flagged Null when the
        /// input is null.
        /// </summary>
        public static c__officer_details ToPB(PBWebService WEBSERVICE, officer_details CS__THIS)
        {
            c__officer_details PB__OBJ = (c__officer_details)WEBSERVICE.CreateObject(typeof(c__officer_details));


            if (CS__THIS == null) PB__OBJ.Null = true;
            else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);

            return PB__OBJ;
        }

        /// <summary>
        /// Copies fields in declaration order; none depends on another, so the order has no effect.
        /// </summary>
        private void ToPB(PBWebService WEBSERVICE, c__officer_details PB__OBJ)
        {
            // Begin INSTANCE VARIABLES

            PB__OBJ.responsible_code = responsible_code;
            PB__OBJ.surname = surname;
            PB__OBJ.given_names = given_names;
            PB__OBJ.telephone = telephone;
            PB__OBJ.supervisor_code = supervisor_code;
            PB__OBJ.user_id = user_id;
            PB__OBJ.mail_id = mail_id;
            PB__OBJ.group_code = group_code;
            PB__OBJ.status_ind = status_ind;
            PB__OBJ.other_officer = other_officer;
            PB__OBJ.terminate_ind = terminate_ind;
            PB__OBJ.fax_no = fax_no;
            PB__OBJ.level_no = level_no;
            PB__OBJ.div_code = div_code;
            PB__OBJ.dep_code = dep_code;
            PB__OBJ.default_printer = default_printer;
            PB__OBJ.mobile_no = mobile_no;
            PB__OBJ.location = location;
            PB__OBJ.officer_type = officer_type;
            PB__OBJ.provider_no = provider_no;
            PB__OBJ.comments = comments;
            PB__OBJ.profile_name = profile_name;
            PB__OBJ.profile_password = profile_password;
            PB__OBJ.mail_client_type = mail_client_type;
            PB__OBJ.calendar_code = calendar_code;
            PB__OBJ.user_profile = user_profile;
            PB__OBJ.security_group = security_group;
            PB__OBJ.case_mgr = case_mgr;
            PB__OBJ.class_name = class_name;
            PB__OBJ.centre_name = centre_name;
            PB__OBJ.div_name = div_name;
            PB__OBJ.dep_name = dep_name;
            PB__OBJ.request_count = request_count;
            PB__OBJ.action_count = action_count;
            // End INSTANCE VARIABLES
        }

    } // end class

    /// <summary>
    /// Wraps an array of request records with the same status and message pair as officer_sum.
    /// </summary>
    public class officer_request_sum
    {

        /// <summary>
        /// Null when the PB array is null or flagged Null; an empty PB array gives an empty,
        /// non-null C# array.
        /// </summary>
        public request_details[] request_det;
        public int ws_status;
        public string ws_message;

        public officer_request_sum()
        {
        } // end constructor

        public static officer_request_sum FromPB(c__officer_request_sum PB__OBJ)
        {
            if (PB__OBJ == null || PB__OBJ.Null) return null;
            officer_request_sum CS__THIS = new officer_request_sum();

            // Begin INSTANCE VARIABLES

            if (PB__OBJ.request_det == null || PB__OBJ.request_det.Null)
            {
                // Covers both a missing array reference and an array that exists but is flagged
                // Null.
                CS__THIS.request_det = null;
            }
            else
            {
                // GetSize gives the element count, so the C# array is sized to match and indexed
                // from 0.
                CS__THIS.request_det = new request_details[PB__OBJ.request_det.GetSize()];

                for (int cs__1 = 0 ; cs__1 < PB__OBJ.request_det.GetSize() ; cs__1 ++)
                {
                    // PB arrays may start at any lower bound, so the read index is shifted by it.
                    // Example: lower bound 1 and size 3 read PB elements 1, 2 and 3 into C# slots
                    // 0, 1 and 2.
                    CS__THIS.request_det[cs__1] = request_details.FromPB((c__request_details) PB__OBJ.request_det[PB__OBJ.request_det.GetLowerBound(1) + cs__1]);
                }


            }
            CS__THIS.ws_status = (int)PB__OBJ.ws_status;
            CS__THIS.ws_message = (string)PB__OBJ.ws_message;
            // End INSTANCE VARIABLES

            return CS__THIS;
        }

        public static c__officer_request_sum ToPB(PBWebService WEBSERVICE, officer_request_sum CS__THIS)
        {
            c__officer_request_sum PB__OBJ = (c__officer_request_sum)WEBSERVICE.CreateObject(typeof(c__officer_request_sum));


            if (CS__THIS == null) PB__OBJ.Null = true;
            else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);

            return PB__OBJ;
        }

        /// <summary>
        /// Writes the array first, then the status and message; the two parts touch separate
        /// fields.
        /// </summary>
        private void ToPB(PBWebService WEBSERVICE, c__officer_request_sum PB__OBJ)
        {
            // Begin INSTANCE VARIABLES

            if (request_det == null)
            {
                // Rather than replacing the array, this sets the Null flag on the array the new PB
                // object already holds.
                PB__OBJ.request_det.Null = true;
            }
            else
            {
                // A zero-length array skips the loop and writes no elements.
                for (int cs__1 = 0 ; cs__1 < request_det.Length ; cs__1 ++)
                {
                    // Writes start at PB index 1 whatever the array's lower bound. Example: C#
                    // slots 0 and 1 go to PB indexes 1 and 2. Each element goes through
                    // request_details.ToPB, so a null slot becomes a Null-flagged PB object.
                    PB__OBJ.request_det[cs__1 + 1] = request_details.ToPB(WEBSERVICE, request_det[cs__1]);
                }

            }
            PB__OBJ.ws_status = ws_status;
            PB__OBJ.ws_message = ws_message;
            // End INSTANCE VARIABLES
        }

    } // end class

    /// <summary>
    /// Same shape and conversion rules as officer_request_sum, carrying action records instead of
    /// request records.
    /// </summary>
    public class officer_action_sum
    {

        public action_details[] action_det;
        public int ws_status;
        public string ws_message;

        public officer_action_sum()
        {
        } // end constructor

        public static officer_action_sum FromPB(c__officer_action_sum PB__OBJ)
        {
            if (PB__OBJ == null || PB__OBJ.Null) return null;
            officer_action_sum CS__THIS = new officer_action_sum();

            // Begin INSTANCE VARIABLES

            if (PB__OBJ.action_det == null || PB__OBJ.action_det.Null)
            {
                CS__THIS.action_det = null;
            }
            else
            {
                CS__THIS.action_det = new action_details[PB__OBJ.action_det.GetSize()];

                for (int cs__1 = 0 ; cs__1 < PB__OBJ.action_det.GetSize() ; cs__1 ++)
                {
                    // Same lower-bound shift as the request array: with lower bound 1, PB element
                    // 1 lands in C# slot 0.
                    CS__THIS.action_det[cs__1] = action_details.FromPB((c__action_details) PB__OBJ.action_det[PB__OBJ.action_det.GetLowerBound(1) + cs__1]);
                }


            }
            CS__THIS.ws_status = (int)PB__OBJ.ws_status;
            CS__THIS.ws_message = (string)PB__OBJ.ws_message;
            // End INSTANCE VARIABLES

            return CS__THIS;
        }

        public static c__officer_action_sum ToPB(PBWebService WEBSERVICE, officer_action_sum CS__THIS)
        {
            c__officer_action_sum PB__OBJ = (c__officer_action_sum)WEBSERVICE.CreateObject(typeof(c__officer_action_sum));


            if (CS__THIS == null) PB__OBJ.Null = true;
            else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);

            return PB__OBJ;
        }

        private void ToPB(PBWebService WEBSERVICE, c__officer_action_sum PB__OBJ)
        {
            // Begin INSTANCE VARIABLES

            if (action_det == null)
            {
                PB__OBJ.action_det.Null = true;
            }
            else
            {
                for (int cs__1 = 0 ; cs__1 < action_det.Length ; cs__1 ++)
                {
                    // Same 1-based write as the request array: C# slot n goes to PB index n + 1.
                    PB__OBJ.action_det[cs__1 + 1] = action_details.ToPB(WEBSERVICE, action_det[cs__1]);
                }

            }
            PB__OBJ.ws_status = ws_status;
            PB__OBJ.ws_message = ws_message;
            // End INSTANCE VARIABLES
        }

    } // end class
}
