/*
 * Exposes a set of SOAP web methods that forward action-handling requests to a PowerBuilder
 * non-visual component of type c__ws_merit_action and convert the replies back into .NET types.
 * The PBWebService base runs session setup through InitSession, creates the component whose type
 * GetComponentType names, and passes the instance to ComponentCreated, which keeps it in PB__NVO.
 * Each web method follows the same path: Initialize, copy every .NET argument into a PowerBuilder
 * value, Activate, call the same-named method on PB__NVO, Deactivate, then map the result to a web
 * type. Any exception raised along that path goes to HandleException inside a catch.
 */
namespace torlato
{
    using Sybase.PowerBuilder;
    using Sybase.PowerBuilder.Web.WebServices;

    /// <summary>
    /// The Namespace and Name in this attribute set the identity published in the service
    /// description that clients bind to, so changing either changes the published contract even if
    /// the C# class name stays the same.
    /// </summary>
    [System.Web.Services.WebService(Namespace="http://tempurl.org",Name="ws_merit_action")]
    public class PBWS__ws_merit_action : PBWebService
    {
        /// <summary>
        /// Component instance shared by every web method below and set only in ComponentCreated. It
        /// stays null if the created object is not a c__ws_merit_action, because that assignment
        /// uses an as cast; a call through it then throws NullReferenceException, which lands in
        /// the calling method's catch.
        /// </summary>
        private c__ws_merit_action PB__NVO;

        public PBWS__ws_merit_action() { }

        /// <summary>
        /// Session hook for the base class: it first runs the static InitSession of c__traveller
        /// and then returns that same type, so the type it returns has had its session setup called
        /// before the base class receives it.
        /// </summary>
        protected override System.Type InitSession() {
            c__traveller.InitSession();
            return typeof(c__traveller);
        }

        /// <summary>
        /// Names the component the base class must create; it has to agree with the cast in
        /// ComponentCreated, or PB__NVO ends up null and every web method fails at its component
        /// call.
        /// </summary>
        protected override System.Type GetComponentType() {
            return typeof(c__ws_merit_action);
        }

        /// <summary>
        /// Called by the base class with the newly created component; storing it here is the only
        /// way the web methods in this class reach the component.
        /// </summary>
        protected override void ComponentCreated(PBNonVisualObject nvo) {
            PB__NVO = nvo as c__ws_merit_action;
        }

        /// <summary>
        /// Returns the details of one action. The credentials pass unchanged with action_id to the
        /// component, and the c__action_details it returns is mapped to the web-facing
        /// action_details by action_details.FromPB.
        /// </summary>
        [System.Web.Services.WebMethod]
        public action_details ws_get_action_details(string user_id, string password, int action_id) {
            try {
                // Initialize runs before any argument is converted, so if it throws, the catch is
                // reached before the component method is called.
                this.Initialize();

                // Each PowerBuilder argument starts at its default and is then assigned from the
                // matching .NET parameter through the PowerBuilder types' conversions; a C# int
                // fits a PBLong, which is a 32-bit signed value like int.
                PBString arg_user_id = default(PBString);
                PBString arg_password = default(PBString);
                PBLong arg_action_id = default(PBLong);

                arg_user_id = user_id;
                arg_password = password;
                arg_action_id = action_id;


                // Activate and Deactivate bracket only the component call. There is no finally
                // block, so if the call throws, Deactivate is skipped and control goes straight to
                // the catch.
                this.Activate();
                c__action_details result__ = PB__NVO.ws_get_action_details(arg_user_id, arg_password, arg_action_id);
                this.Deactivate();
                // Mapping to the web type happens after Deactivate; an exception thrown in FromPB
                // still reaches the catch, but by then the component has already been deactivated.
                action_details result = action_details.FromPB(result__);

                return result;
            }
            catch (System.Exception e) {
                // HandleException receives whatever is thrown anywhere in the try block: by
                // Initialize, by argument conversion, by the component call or by result mapping.
                this.HandleException(e);
                // C# does not let a catch in a non-void method end without returning or throwing,
                // so throw null closes the block; if HandleException returns normally, the caller
                // receives a NullReferenceException instead of a result.
                throw null;
            }
        }

        /// <summary>
        /// Returns the officer filters for filter_type, which passes through as a plain string, so
        /// the component decides which values it accepts. The c__filter_list reply goes through
        /// filter_list.FromPB after Deactivate, in the same order as ws_get_action_details.
        /// </summary>
        [System.Web.Services.WebMethod]
        public filter_list ws_get_officer_filters(string user_id, string password, string filter_type) {
            try {
                this.Initialize();

                PBString arg_user_id = default(PBString);
                PBString arg_password = default(PBString);
                PBString arg_filter_type = default(PBString);

                arg_user_id = user_id;
                arg_password = password;
                arg_filter_type = filter_type;


                this.Activate();
                c__filter_list result__ = PB__NVO.ws_get_officer_filters(arg_user_id, arg_password, arg_filter_type);
                this.Deactivate();
                filter_list result = filter_list.FromPB(result__);

                return result;
            }
            catch (System.Exception e) {
                this.HandleException(e);
                throw null;
            }
        }

        /// <summary>
        /// Adds a comment to an action and returns the component's string reply as is. The three
        /// email_ flags, action_required and t_action are passed as plain strings whose accepted
        /// values the component decides. Here action_id comes before request_id in the parameter
        /// list, unlike most methods in this class, so callers binding by position must keep that
        /// order.
        /// </summary>
        [System.Web.Services.WebMethod]
        public string ws_add_action_comment(string user_id, string password, string comment_text, int action_id, int request_id, string email_act_officer, string email_resp_officer, string email_all_officer, string action_required, string t_action) {
            try {
                this.Initialize();

                PBString arg_user_id = default(PBString);
                PBString arg_password = default(PBString);
                PBString arg_comment_text = default(PBString);
                PBLong arg_action_id = default(PBLong);
                PBLong arg_request_id = default(PBLong);
                PBString arg_email_act_officer = default(PBString);
                PBString arg_email_resp_officer = default(PBString);
                PBString arg_email_all_officer = default(PBString);
                PBString arg_action_required = default(PBString);
                PBString arg_t_action = default(PBString);

                arg_user_id = user_id;
                arg_password = password;
                arg_comment_text = comment_text;
                arg_action_id = action_id;
                arg_request_id = request_id;
                arg_email_act_officer = email_act_officer;
                arg_email_resp_officer = email_resp_officer;
                arg_email_all_officer = email_all_officer;
                arg_action_required = action_required;
                arg_t_action = t_action;


                this.Activate();
                PBString result__ = PB__NVO.ws_add_action_comment(arg_user_id, arg_password, arg_comment_text, arg_action_id, arg_request_id, arg_email_act_officer, arg_email_resp_officer, arg_email_all_officer, arg_action_required, arg_t_action);
                this.Deactivate();
                // The PBString reply is cast explicitly to string; no further mapping is applied,
                // so whatever text the component returns goes straight to the client.
                string result = (string)result__;

                return result;
            }
            catch (System.Exception e) {
                this.HandleException(e);
                throw null;
            }
        }

        /// <summary>
        /// Returns the remarks recorded for one action. It has the same shape as
        /// ws_get_action_details: the credentials and a PBLong action_id go in, and a
        /// c__action_remarks comes back and is mapped by action_remarks.FromPB.
        /// </summary>
        [System.Web.Services.WebMethod]
        public action_remarks ws_get_action_remarks(string user_id, string password, int action_id) {
            try {
                this.Initialize();

                PBString arg_user_id = default(PBString);
                PBString arg_password = default(PBString);
                PBLong arg_action_id = default(PBLong);

                arg_user_id = user_id;
                arg_password = password;
                arg_action_id = action_id;


                this.Activate();
                c__action_remarks result__ = PB__NVO.ws_get_action_remarks(arg_user_id, arg_password, arg_action_id);
                this.Deactivate();
                action_remarks result = action_remarks.FromPB(result__);

                return result;
            }
            catch (System.Exception e) {
                this.HandleException(e);
                throw null;
            }
        }

        /// <summary>
        /// Creates a new action on request_id and returns the component's string reply.
        /// action_reqd_code, reason, send_email and officer are passed as strings whose meaning the
        /// component decides.
        /// </summary>
        [System.Web.Services.WebMethod]
        public string ws_add_new_action(string user_id, string password, int request_id, string action_reqd_code, System.DateTime due_date, string reason, string send_email, string officer) {
            try {
                this.Initialize();

                PBString arg_user_id = default(PBString);
                PBString arg_password = default(PBString);
                PBLong arg_request_id = default(PBLong);
                PBString arg_action_reqd_code = default(PBString);
                // due_date becomes a PBDateTime here, whereas ws_create_manual_action converts its
                // due_date to PBDate; keep that difference in mind when comparing the two.
                PBDateTime arg_due_date = default(PBDateTime);
                PBString arg_reason = default(PBString);
                PBString arg_send_email = default(PBString);
                PBString arg_officer = default(PBString);

                arg_user_id = user_id;
                arg_password = password;
                arg_request_id = request_id;
                arg_action_reqd_code = action_reqd_code;
                arg_due_date = due_date;
                arg_reason = reason;
                arg_send_email = send_email;
                arg_officer = officer;


                this.Activate();
                PBString result__ = PB__NVO.ws_add_new_action(arg_user_id, arg_password, arg_request_id, arg_action_reqd_code, arg_due_date, arg_reason, arg_send_email, arg_officer);
                this.Deactivate();
                string result = (string)result__;

                return result;
            }
            catch (System.Exception e) {
                this.HandleException(e);
                throw null;
            }
        }

        /// <summary>
        /// Asks the component to work out a due date from assign_datetime plus days and hours. The
        /// inc_ flags, calendar and weekend are strings whose meaning the component decides, so
        /// this method does no date arithmetic itself.
        /// </summary>
        [System.Web.Services.WebMethod]
        public System.DateTime ws_calc_due_date(string user_id, string password, System.DateTime assign_datetime, int days, int hours, string inc_sat, string inc_sun, string inc_holidays, string inc_sholidays, string calendar, string weekend) {
            try {
                this.Initialize();

                PBString arg_user_id = default(PBString);
                PBString arg_password = default(PBString);
                PBDateTime arg_assign_datetime = default(PBDateTime);
                PBLong arg_days = default(PBLong);
                PBLong arg_hours = default(PBLong);
                PBString arg_inc_sat = default(PBString);
                PBString arg_inc_sun = default(PBString);
                PBString arg_inc_holidays = default(PBString);
                PBString arg_inc_sholidays = default(PBString);
                PBString arg_calendar = default(PBString);
                PBString arg_weekend = default(PBString);

                arg_user_id = user_id;
                arg_password = password;
                arg_assign_datetime = assign_datetime;
                arg_days = days;
                arg_hours = hours;
                arg_inc_sat = inc_sat;
                arg_inc_sun = inc_sun;
                arg_inc_holidays = inc_holidays;
                arg_inc_sholidays = inc_sholidays;
                arg_calendar = calendar;
                arg_weekend = weekend;


                this.Activate();
                PBDateTime result__ = PB__NVO.ws_calc_due_date(arg_user_id, arg_password, arg_assign_datetime, arg_days, arg_hours, arg_inc_sat, arg_inc_sun, arg_inc_holidays, arg_inc_sholidays, arg_calendar, arg_weekend);
                this.Deactivate();
                // The PBDateTime reply is cast explicitly to System.DateTime; this cast is the
                // only conversion applied to the computed date before it reaches the client.
                System.DateTime result = (System.DateTime)result__;

                return result;
            }
            catch (System.Exception e) {
                this.HandleException(e);
                throw null;
            }
        }

        /// <summary>
        /// Reassigns an action to new_officer and returns the component's string reply.
        /// reassign_type, reassign_to_type, the three email_ flags and reason are forwarded as
        /// plain strings. As in ws_add_action_comment, action_id comes before request_id in the
        /// parameter list.
        /// </summary>
        [System.Web.Services.WebMethod]
        public string ws_reassign_action(string user_id, string password, int action_id, int request_id, string new_officer, string reassign_type, string reassign_to_type, string email_responsible_officer, string email_old_action_officer, string email_new_action_officer, string reason) {
            try {
                this.Initialize();

                PBString arg_user_id = default(PBString);
                PBString arg_password = default(PBString);
                PBLong arg_action_id = default(PBLong);
                PBLong arg_request_id = default(PBLong);
                PBString arg_new_officer = default(PBString);
                PBString arg_reassign_type = default(PBString);
                PBString arg_reassign_to_type = default(PBString);
                PBString arg_email_responsible_officer = default(PBString);
                PBString arg_email_old_action_officer = default(PBString);
                PBString arg_email_new_action_officer = default(PBString);
                PBString arg_reason = default(PBString);

                arg_user_id = user_id;
                arg_password = password;
                arg_action_id = action_id;
                arg_request_id = request_id;
                arg_new_officer = new_officer;
                arg_reassign_type = reassign_type;
                arg_reassign_to_type = reassign_to_type;
                arg_email_responsible_officer = email_responsible_officer;
                arg_email_old_action_officer = email_old_action_officer;
                arg_email_new_action_officer = email_new_action_officer;
                arg_reason = reason;


                this.Activate();
                PBString result__ = PB__NVO.ws_reassign_action(arg_user_id, arg_password, arg_action_id, arg_request_id, arg_new_officer, arg_reassign_type, arg_reassign_to_type, arg_email_responsible_officer, arg_email_old_action_officer, arg_email_new_action_officer, arg_reason);
                this.Deactivate();
                string result = (string)result__;

                return result;
            }
            catch (System.Exception e) {
                this.HandleException(e);
                throw null;
            }
        }

        /// <summary>
        /// Triggers the dependent actions of a request and returns a completed_action. Besides the
        /// scalar values, it takes two parallel-looking arrays, position_no_arr and
        /// action_type_arr, and converts each into a PowerBuilder unbounded array before the call.
        /// </summary>
        [System.Web.Services.WebMethod]
        public completed_action ws_triggerdependant_action(string user_id, string password, int request_id, int action_id, string resp_officer, string bypass, int[] position_no_arr, string[] action_type_arr, string act_type, int position_no, string officer_type, System.DateTime due_datetime) {
            try {
                this.Initialize();

                PBString arg_user_id = default(PBString);
                PBString arg_password = default(PBString);
                PBLong arg_request_id = default(PBLong);
                PBLong arg_action_id = default(PBLong);
                PBString arg_resp_officer = default(PBString);
                PBString arg_bypass = default(PBString);
                // The PowerBuilder arrays are created with new rather than left at default,
                // because the code below either flags them as null or fills them element by
                // element, and both need an existing instance.
                PBUnboundedLongArray arg_position_no_arr = new PBUnboundedLongArray();
                PBUnboundedStringArray arg_action_type_arr = new PBUnboundedStringArray();
                PBString arg_act_type = default(PBString);
                PBLong arg_position_no = default(PBLong);
                PBString arg_officer_type = default(PBString);
                PBDateTime arg_due_datetime = default(PBDateTime);

                arg_user_id = user_id;
                arg_password = password;
                arg_request_id = request_id;
                arg_action_id = action_id;
                arg_resp_officer = resp_officer;
                arg_bypass = bypass;
                // A null .NET array sets the Null flag on the PowerBuilder array, while an empty
                // one leaves it empty but not null, so the component can tell a missing argument
                // from an empty list.
                if (position_no_arr == null) {
                    arg_position_no_arr.Null = true;
                }
                else {
                    // PowerBuilder arrays start at index 1, so C# element i goes to slot i + 1.
                    // For position_no_arr {4, 7} the loop runs with i = 0 and 1 and fills [1] = 4
                    // and [2] = 7.
                    for (int i__ = 0; i__ < position_no_arr.Length; i__++) {
                        arg_position_no_arr[i__ + 1] = (PBLong)position_no_arr[i__];
                    }
                }
                // action_type_arr follows the same null-or-copy rule, converted on its own; no
                // length match with position_no_arr is enforced here, so each array reaches the
                // component with its own length.
                if (action_type_arr == null) {
                    arg_action_type_arr.Null = true;
                }
                else {
                    for (int i__ = 0; i__ < action_type_arr.Length; i__++) {
                        arg_action_type_arr[i__ + 1] = (PBString)action_type_arr[i__];
                    }
                }
                arg_act_type = act_type;
                arg_position_no = position_no;
                arg_officer_type = officer_type;
                arg_due_datetime = due_datetime;


                this.Activate();
                c__completed_action result__ = PB__NVO.ws_triggerdependant_action(arg_user_id, arg_password, arg_request_id, arg_action_id, arg_resp_officer, arg_bypass, arg_position_no_arr, arg_action_type_arr, arg_act_type, arg_position_no, arg_officer_type, arg_due_datetime);
                this.Deactivate();
                completed_action result = completed_action.FromPB(result__);

                return result;
            }
            catch (System.Exception e) {
                this.HandleException(e);
                throw null;
            }
        }

        /// <summary>
        /// Returns the action in-tray for data_group and filter_no within a date range. The reply
        /// is a c__action_intray_list mapped by action_intray_list.FromPB.
        /// </summary>
        [System.Web.Services.WebMethod]
        public action_intray_list ws_get_action_intray(string user_id, string password, string data_group, int filter_no, System.DateTime from_date, System.DateTime to_date) {
            try {
                this.Initialize();

                PBString arg_user_id = default(PBString);
                PBString arg_password = default(PBString);
                PBString arg_data_group = default(PBString);
                PBLong arg_filter_no = default(PBLong);
                // The range ends are converted to PBDate here, while ws_get_action_intray_v5
                // converts the same parameters to PBDateTime; the two methods pass different
                // PowerBuilder types for the same DateTime input.
                PBDate arg_from_date = default(PBDate);
                PBDate arg_to_date = default(PBDate);

                arg_user_id = user_id;
                arg_password = password;
                arg_data_group = data_group;
                arg_filter_no = filter_no;
                arg_from_date = from_date;
                arg_to_date = to_date;


                this.Activate();
                c__action_intray_list result__ = PB__NVO.ws_get_action_intray(arg_user_id, arg_password, arg_data_group, arg_filter_no, arg_from_date, arg_to_date);
                this.Deactivate();
                action_intray_list result = action_intray_list.FromPB(result__);

                return result;
            }
            catch (System.Exception e) {
                this.HandleException(e);
                throw null;
            }
        }

        /// <summary>
        /// Creates a manual action on request_id and returns an action_manual mapped from the
        /// component's c__action_manual. The bool reopen becomes a PBBoolean; the remaining text
        /// values pass as strings.
        /// </summary>
        [System.Web.Services.WebMethod]
        public action_manual ws_create_manual_action(string user_id, string password, int request_id, string action_required, string officer_assigned, System.DateTime due_date, string email_officer, string comment_text, bool reopen) {
            try {
                this.Initialize();

                PBString arg_user_id = default(PBString);
                PBString arg_password = default(PBString);
                PBLong arg_request_id = default(PBLong);
                PBString arg_action_required = default(PBString);
                PBString arg_officer_assigned = default(PBString);
                // due_date goes in as PBDate, not PBDateTime, unlike ws_add_new_action;
                // ws_create_manual_action_v5 uses PBDate as well.
                PBDate arg_due_date = default(PBDate);
                PBString arg_email_officer = default(PBString);
                PBString arg_comment_text = default(PBString);
                PBBoolean arg_reopen = default(PBBoolean);

                arg_user_id = user_id;
                arg_password = password;
                arg_request_id = request_id;
                arg_action_required = action_required;
                arg_officer_assigned = officer_assigned;
                arg_due_date = due_date;
                arg_email_officer = email_officer;
                arg_comment_text = comment_text;
                arg_reopen = reopen;


                this.Activate();
                c__action_manual result__ = PB__NVO.ws_create_manual_action(arg_user_id, arg_password, arg_request_id, arg_action_required, arg_officer_assigned, arg_due_date, arg_email_officer, arg_comment_text, arg_reopen);
                this.Deactivate();
                action_manual result = action_manual.FromPB(result__);

                return result;
            }
            catch (System.Exception e) {
                this.HandleException(e);
                throw null;
            }
        }

        /// <summary>
        /// Deletes one action of a request, passing comment_text along, and returns the component's
        /// string reply unchanged after an explicit cast.
        /// </summary>
        [System.Web.Services.WebMethod]
        public string ws_delete_action(string user_id, string password, int request_id, int action_id, string comment_text) {
            try {
                this.Initialize();

                PBString arg_user_id = default(PBString);
                PBString arg_password = default(PBString);
                PBLong arg_request_id = default(PBLong);
                PBLong arg_action_id = default(PBLong);
                PBString arg_comment_text = default(PBString);

                arg_user_id = user_id;
                arg_password = password;
                arg_request_id = request_id;
                arg_action_id = action_id;
                arg_comment_text = comment_text;


                this.Activate();
                PBString result__ = PB__NVO.ws_delete_action(arg_user_id, arg_password, arg_request_id, arg_action_id, arg_comment_text);
                this.Deactivate();
                string result = (string)result__;

                return result;
            }
            catch (System.Exception e) {
                this.HandleException(e);
                throw null;
            }
        }

        /// <summary>
        /// Reopens an action for action_officer with a comment and returns the component's string
        /// reply. Its parameter list and conversions match ws_reopen_action_v5 exactly; the two
        /// differ only in which component method they call.
        /// </summary>
        [System.Web.Services.WebMethod]
        public string ws_reopen_action(string user_id, string password, int request_id, int action_id, string action_officer, string comment_text) {
            try {
                this.Initialize();

                PBString arg_user_id = default(PBString);
                PBString arg_password = default(PBString);
                PBLong arg_request_id = default(PBLong);
                PBLong arg_action_id = default(PBLong);
                PBString arg_action_officer = default(PBString);
                PBString arg_comment_text = default(PBString);

                arg_user_id = user_id;
                arg_password = password;
                arg_request_id = request_id;
                arg_action_id = action_id;
                arg_action_officer = action_officer;
                arg_comment_text = comment_text;


                this.Activate();
                PBString result__ = PB__NVO.ws_reopen_action(arg_user_id, arg_password, arg_request_id, arg_action_id, arg_action_officer, arg_comment_text);
                this.Deactivate();
                string result = (string)result__;

                return result;
            }
            catch (System.Exception e) {
                this.HandleException(e);
                throw null;
            }
        }

        /// <summary>
        /// Completes several actions in one call. The whole request is a single
        /// bulk_action_complete object rather than separate parameters, and the reply is a
        /// c__ws_result mapped by ws_result.FromPB.
        /// </summary>
        [System.Web.Services.WebMethod]
        public ws_result ws_bulk_complete_actions(string user_id, string password, bulk_action_complete action_complete) {
            try {
                this.Initialize();

                PBString arg_user_id = default(PBString);
                PBString arg_password = default(PBString);
                c__bulk_action_complete arg_action_complete = new c__bulk_action_complete();

                arg_user_id = user_id;
                arg_password = password;
                // bulk_action_complete.ToPB receives this service instance together with the
                // request and builds the c__bulk_action_complete that is passed on; its result
                // replaces the object assigned at declaration.
                arg_action_complete = bulk_action_complete.ToPB(this, action_complete);


                this.Activate();
                c__ws_result result__ = PB__NVO.ws_bulk_complete_actions(arg_user_id, arg_password, arg_action_complete);
                this.Deactivate();
                ws_result result = ws_result.FromPB(result__);

                return result;
            }
            catch (System.Exception e) {
                this.HandleException(e);
                throw null;
            }
        }

        /// <summary>
        /// Returns the completed actions of a request. Unlike the other methods in this class,
        /// action_id here is a string and is passed as a PBString, so its format is decided by the
        /// component.
        /// </summary>
        [System.Web.Services.WebMethod]
        public action_completed_list ws_get_action_completed(string user_id, string password, int request_id, string action_id) {
            try {
                this.Initialize();

                PBString arg_user_id = default(PBString);
                PBString arg_password = default(PBString);
                PBLong arg_request_id = default(PBLong);
                PBString arg_action_id = default(PBString);

                arg_user_id = user_id;
                arg_password = password;
                arg_request_id = request_id;
                arg_action_id = action_id;


                this.Activate();
                c__action_completed_list result__ = PB__NVO.ws_get_action_completed(arg_user_id, arg_password, arg_request_id, arg_action_id);
                this.Deactivate();
                action_completed_list result = action_completed_list.FromPB(result__);

                return result;
            }
            catch (System.Exception e) {
                this.HandleException(e);
                throw null;
            }
        }

        /// <summary>
        /// Schedules an action for resubmission at resubmit_datetime, which passes as a PBDateTime,
        /// with a comment. The c__ws_result reply is mapped by ws_result.FromPB after Deactivate.
        /// </summary>
        [System.Web.Services.WebMethod]
        public ws_result ws_resubmit_action(string user_id, string password, int request_id, int action_id, System.DateTime resubmit_datetime, string comment) {
            try {
                this.Initialize();

                PBString arg_user_id = default(PBString);
                PBString arg_password = default(PBString);
                PBLong arg_request_id = default(PBLong);
                PBLong arg_action_id = default(PBLong);
                PBDateTime arg_resubmit_datetime = default(PBDateTime);
                PBString arg_comment = default(PBString);

                arg_user_id = user_id;
                arg_password = password;
                arg_request_id = request_id;
                arg_action_id = action_id;
                arg_resubmit_datetime = resubmit_datetime;
                arg_comment = comment;


                this.Activate();
                c__ws_result result__ = PB__NVO.ws_resubmit_action(arg_user_id, arg_password, arg_request_id, arg_action_id, arg_resubmit_datetime, arg_comment);
                this.Deactivate();
                ws_result result = ws_result.FromPB(result__);

                return result;
            }
            catch (System.Exception e) {
                this.HandleException(e);
                throw null;
            }
        }

        /// <summary>
        /// Changes an action's due date to new_duedate, passed as a PBDateTime, with comments. It
        /// is built in the same order as ws_resubmit_action and returns a ws_result.
        /// </summary>
        [System.Web.Services.WebMethod]
        public ws_result ws_change_act_due(string user_id, string password, int request_id, int action_id, System.DateTime new_duedate, string comments) {
            try {
                this.Initialize();

                PBString arg_user_id = default(PBString);
                PBString arg_password = default(PBString);
                PBLong arg_request_id = default(PBLong);
                PBLong arg_action_id = default(PBLong);
                PBDateTime arg_new_duedate = default(PBDateTime);
                PBString arg_comments = default(PBString);

                arg_user_id = user_id;
                arg_password = password;
                arg_request_id = request_id;
                arg_action_id = action_id;
                arg_new_duedate = new_duedate;
                arg_comments = comments;


                this.Activate();
                c__ws_result result__ = PB__NVO.ws_change_act_due(arg_user_id, arg_password, arg_request_id, arg_action_id, arg_new_duedate, arg_comments);
                this.Deactivate();
                ws_result result = ws_result.FromPB(result__);

                return result;
            }
            catch (System.Exception e) {
                this.HandleException(e);
                throw null;
            }
        }

        /// <summary>
        /// Returns the next actions that would follow an action for a given outcome_code and
        /// resubmit_ind. Both are passed as strings whose values the component decides; the reply
        /// is mapped by next_action_details.FromPB.
        /// </summary>
        [System.Web.Services.WebMethod]
        public next_action_details ws_get_next_actions(string user_id, string password, int request_id, int action_id, string outcome_code, string resubmit_ind) {
            try {
                this.Initialize();

                PBString arg_user_id = default(PBString);
                PBString arg_password = default(PBString);
                PBLong arg_request_id = default(PBLong);
                PBLong arg_action_id = default(PBLong);
                PBString arg_outcome_code = default(PBString);
                PBString arg_resubmit_ind = default(PBString);

                arg_user_id = user_id;
                arg_password = password;
                arg_request_id = request_id;
                arg_action_id = action_id;
                arg_outcome_code = outcome_code;
                arg_resubmit_ind = resubmit_ind;


                this.Activate();
                c__next_action_details result__ = PB__NVO.ws_get_next_actions(arg_user_id, arg_password, arg_request_id, arg_action_id, arg_outcome_code, arg_resubmit_ind);
                this.Deactivate();
                next_action_details result = next_action_details.FromPB(result__);

                return result;
            }
            catch (System.Exception e) {
                this.HandleException(e);
                throw null;
            }
        }

        /// <summary>
        /// Changes an action's priority to new_priority_code with comments and returns a ws_result.
        /// The priority code passes as a plain string.
        /// </summary>
        [System.Web.Services.WebMethod]
        public ws_result ws_change_act_priority(string user_id, string password, int request_id, int action_id, string new_priority_code, string comments) {
            try {
                this.Initialize();

                PBString arg_user_id = default(PBString);
                PBString arg_password = default(PBString);
                PBLong arg_request_id = default(PBLong);
                PBLong arg_action_id = default(PBLong);
                PBString arg_new_priority_code = default(PBString);
                PBString arg_comments = default(PBString);

                arg_user_id = user_id;
                arg_password = password;
                arg_request_id = request_id;
                arg_action_id = action_id;
                arg_new_priority_code = new_priority_code;
                arg_comments = comments;


                this.Activate();
                c__ws_result result__ = PB__NVO.ws_change_act_priority(arg_user_id, arg_password, arg_request_id, arg_action_id, arg_new_priority_code, arg_comments);
                this.Deactivate();
                ws_result result = ws_result.FromPB(result__);

                return result;
            }
            catch (System.Exception e) {
                this.HandleException(e);
                throw null;
            }
        }

        /// <summary>
        /// Activates an action as of activate_date, passed as a PBDateTime, with comments, and
        /// returns a ws_result mapped by ws_result.FromPB.
        /// </summary>
        [System.Web.Services.WebMethod]
        public ws_result ws_activate_action(string user_id, string password, int request_id, int action_id, System.DateTime activate_date, string comments) {
            try {
                this.Initialize();

                PBString arg_user_id = default(PBString);
                PBString arg_password = default(PBString);
                PBLong arg_request_id = default(PBLong);
                PBLong arg_action_id = default(PBLong);
                PBDateTime arg_activate_date = default(PBDateTime);
                PBString arg_comments = default(PBString);

                arg_user_id = user_id;
                arg_password = password;
                arg_request_id = request_id;
                arg_action_id = action_id;
                arg_activate_date = activate_date;
                arg_comments = comments;


                this.Activate();
                c__ws_result result__ = PB__NVO.ws_activate_action(arg_user_id, arg_password, arg_request_id, arg_action_id, arg_activate_date, arg_comments);
                this.Deactivate();
                ws_result result = ws_result.FromPB(result__);

                return result;
            }
            catch (System.Exception e) {
                this.HandleException(e);
                throw null;
            }
        }

        /// <summary>
        /// Same parameters, conversions and string reply as ws_reopen_action; only the component
        /// method called, ws_reopen_action_v5, differs.
        /// </summary>
        [System.Web.Services.WebMethod]
        public string ws_reopen_action_v5(string user_id, string password, int request_id, int action_id, string action_officer, string comment_text) {
            try {
                this.Initialize();

                PBString arg_user_id = default(PBString);
                PBString arg_password = default(PBString);
                PBLong arg_request_id = default(PBLong);
                PBLong arg_action_id = default(PBLong);
                PBString arg_action_officer = default(PBString);
                PBString arg_comment_text = default(PBString);

                arg_user_id = user_id;
                arg_password = password;
                arg_request_id = request_id;
                arg_action_id = action_id;
                arg_action_officer = action_officer;
                arg_comment_text = comment_text;


                this.Activate();
                PBString result__ = PB__NVO.ws_reopen_action_v5(arg_user_id, arg_password, arg_request_id, arg_action_id, arg_action_officer, arg_comment_text);
                this.Deactivate();
                string result = (string)result__;

                return result;
            }
            catch (System.Exception e) {
                this.HandleException(e);
                throw null;
            }
        }

        /// <summary>
        /// Same as ws_create_manual_action plus a time_calc string, which is passed last. due_date
        /// is still converted to PBDate, and the reply is mapped by action_manual.FromPB.
        /// </summary>
        [System.Web.Services.WebMethod]
        public action_manual ws_create_manual_action_v5(string user_id, string password, int request_id, string action_required, string officer_assigned, System.DateTime due_date, string email_officer, string comment_text, bool reopen, string time_calc) {
            try {
                this.Initialize();

                PBString arg_user_id = default(PBString);
                PBString arg_password = default(PBString);
                PBLong arg_request_id = default(PBLong);
                PBString arg_action_required = default(PBString);
                PBString arg_officer_assigned = default(PBString);
                PBDate arg_due_date = default(PBDate);
                PBString arg_email_officer = default(PBString);
                PBString arg_comment_text = default(PBString);
                PBBoolean arg_reopen = default(PBBoolean);
                PBString arg_time_calc = default(PBString);

                arg_user_id = user_id;
                arg_password = password;
                arg_request_id = request_id;
                arg_action_required = action_required;
                arg_officer_assigned = officer_assigned;
                arg_due_date = due_date;
                arg_email_officer = email_officer;
                arg_comment_text = comment_text;
                arg_reopen = reopen;
                arg_time_calc = time_calc;


                this.Activate();
                c__action_manual result__ = PB__NVO.ws_create_manual_action_v5(arg_user_id, arg_password, arg_request_id, arg_action_required, arg_officer_assigned, arg_due_date, arg_email_officer, arg_comment_text, arg_reopen, arg_time_calc);
                this.Deactivate();
                action_manual result = action_manual.FromPB(result__);

                return result;
            }
            catch (System.Exception e) {
                this.HandleException(e);
                throw null;
            }
        }

        /// <summary>
        /// Extends ws_get_action_intray with filter_name and date_type strings. Here from_date and
        /// to_date become PBDateTime rather than PBDate, so the two in-tray methods pass different
        /// PowerBuilder types for the same inputs.
        /// </summary>
        [System.Web.Services.WebMethod]
        public action_intray_list ws_get_action_intray_v5(string user_id, string password, string data_group, int filter_no, System.DateTime from_date, System.DateTime to_date, string filter_name, string date_type) {
            try {
                this.Initialize();

                PBString arg_user_id = default(PBString);
                PBString arg_password = default(PBString);
                PBString arg_data_group = default(PBString);
                PBLong arg_filter_no = default(PBLong);
                PBDateTime arg_from_date = default(PBDateTime);
                PBDateTime arg_to_date = default(PBDateTime);
                PBString arg_filter_name = default(PBString);
                PBString arg_date_type = default(PBString);

                arg_user_id = user_id;
                arg_password = password;
                arg_data_group = data_group;
                arg_filter_no = filter_no;
                arg_from_date = from_date;
                arg_to_date = to_date;
                arg_filter_name = filter_name;
                arg_date_type = date_type;


                this.Activate();
                c__action_intray_list result__ = PB__NVO.ws_get_action_intray_v5(arg_user_id, arg_password, arg_data_group, arg_filter_no, arg_from_date, arg_to_date, arg_filter_name, arg_date_type);
                this.Deactivate();
                action_intray_list result = action_intray_list.FromPB(result__);

                return result;
            }
            catch (System.Exception e) {
                this.HandleException(e);
                throw null;
            }
        }

        /// <summary>
        /// Extends the dependent-action trigger with three more arrays: act_officer_arr,
        /// act_udf_arr and prompt_time_date. Its name is spelled trigger_dependant, while the older
        /// method is spelled triggerdependant. Each of the five arrays follows the same
        /// null-or-copy rule, with C# index i placed at PowerBuilder index i + 1.
        /// </summary>
        [System.Web.Services.WebMethod]
        public completed_action ws_trigger_dependant_action_v5(string user_id, string password, int request_id, int action_id, string resp_officer, string bypass, int[] position_no_arr, string[] action_type_arr, string act_type, int position_no, string officer_type, System.DateTime due_datetime, string[] act_officer_arr, string[] act_udf_arr, System.DateTime[] prompt_time_date) {
            try {
                this.Initialize();

                PBString arg_user_id = default(PBString);
                PBString arg_password = default(PBString);
                PBLong arg_request_id = default(PBLong);
                PBLong arg_action_id = default(PBLong);
                PBString arg_resp_officer = default(PBString);
                PBString arg_bypass = default(PBString);
                // The five PowerBuilder arrays are created with new so the loops below can fill
                // them, or the null branches can set their Null flag.
                PBUnboundedLongArray arg_position_no_arr = new PBUnboundedLongArray();
                PBUnboundedStringArray arg_action_type_arr = new PBUnboundedStringArray();
                PBString arg_act_type = default(PBString);
                PBLong arg_position_no = default(PBLong);
                PBString arg_officer_type = default(PBString);
                PBDateTime arg_due_datetime = default(PBDateTime);
                PBUnboundedStringArray arg_act_officer_arr = new PBUnboundedStringArray();
                PBUnboundedStringArray arg_act_udf_arr = new PBUnboundedStringArray();
                PBUnboundedDateTimeArray arg_prompt_time_date = new PBUnboundedDateTimeArray();

                arg_user_id = user_id;
                arg_password = password;
                arg_request_id = request_id;
                arg_action_id = action_id;
                arg_resp_officer = resp_officer;
                arg_bypass = bypass;
                if (position_no_arr == null) {
                    arg_position_no_arr.Null = true;
                }
                else {
                    for (int i__ = 0; i__ < position_no_arr.Length; i__++) {
                        arg_position_no_arr[i__ + 1] = (PBLong)position_no_arr[i__];
                    }
                }
                if (action_type_arr == null) {
                    arg_action_type_arr.Null = true;
                }
                else {
                    for (int i__ = 0; i__ < action_type_arr.Length; i__++) {
                        arg_action_type_arr[i__ + 1] = (PBString)action_type_arr[i__];
                    }
                }
                arg_act_type = act_type;
                arg_position_no = position_no;
                arg_officer_type = officer_type;
                arg_due_datetime = due_datetime;
                // act_officer_arr and act_udf_arr are converted in the same way as
                // action_type_arr; none of the array lengths are checked against each other before
                // the call.
                if (act_officer_arr == null) {
                    arg_act_officer_arr.Null = true;
                }
                else {
                    for (int i__ = 0; i__ < act_officer_arr.Length; i__++) {
                        arg_act_officer_arr[i__ + 1] = (PBString)act_officer_arr[i__];
                    }
                }
                if (act_udf_arr == null) {
                    arg_act_udf_arr.Null = true;
                }
                else {
                    for (int i__ = 0; i__ < act_udf_arr.Length; i__++) {
                        arg_act_udf_arr[i__ + 1] = (PBString)act_udf_arr[i__];
                    }
                }
                // prompt_time_date is copied into a PBUnboundedDateTimeArray by casting each
                // DateTime to PBDateTime. A null array sets the Null flag, and an empty array
                // reaches the component with no elements.
                if (prompt_time_date == null) {
                    arg_prompt_time_date.Null = true;
                }
                else {
                    for (int i__ = 0; i__ < prompt_time_date.Length; i__++) {
                        arg_prompt_time_date[i__ + 1] = (PBDateTime)prompt_time_date[i__];
                    }
                }


                this.Activate();
                c__completed_action result__ = PB__NVO.ws_trigger_dependant_action_v5(arg_user_id, arg_password, arg_request_id, arg_action_id, arg_resp_officer, arg_bypass, arg_position_no_arr, arg_action_type_arr, arg_act_type, arg_position_no, arg_officer_type, arg_due_datetime, arg_act_officer_arr, arg_act_udf_arr, arg_prompt_time_date);
                this.Deactivate();
                completed_action result = completed_action.FromPB(result__);

                return result;
            }
            catch (System.Exception e) {
                this.HandleException(e);
                throw null;
            }
        }

        /// <summary>
        /// Suspends an action between date_from and date_to, both passed as PBDateTime, with
        /// comments. No ordering check between the two dates happens here, and the reply is a
        /// ws_result.
        /// </summary>
        [System.Web.Services.WebMethod]
        public ws_result ws_suspend_action(string user_id, string password, int request_id, int action_id, System.DateTime date_from, System.DateTime date_to, string comments) {
            try {
                this.Initialize();

                PBString arg_user_id = default(PBString);
                PBString arg_password = default(PBString);
                PBLong arg_request_id = default(PBLong);
                PBLong arg_action_id = default(PBLong);
                PBDateTime arg_date_from = default(PBDateTime);
                PBDateTime arg_date_to = default(PBDateTime);
                PBString arg_comments = default(PBString);

                arg_user_id = user_id;
                arg_password = password;
                arg_request_id = request_id;
                arg_action_id = action_id;
                arg_date_from = date_from;
                arg_date_to = date_to;
                arg_comments = comments;


                this.Activate();
                c__ws_result result__ = PB__NVO.ws_suspend_action(arg_user_id, arg_password, arg_request_id, arg_action_id, arg_date_from, arg_date_to, arg_comments);
                this.Deactivate();
                ws_result result = ws_result.FromPB(result__);

                return result;
            }
            catch (System.Exception e) {
                this.HandleException(e);
                throw null;
            }
        }

        /// <summary>
        /// Completes one action with completed_code, comments and completed_date and returns a
        /// completed_action mapped by completed_action.FromPB. As in ws_add_action_comment and
        /// ws_reassign_action, action_id comes before request_id in the parameter list.
        /// </summary>
        [System.Web.Services.WebMethod]
        public completed_action ws_complete_action(string user_id, string password, int action_id, int request_id, string completed_code, string comments, System.DateTime completed_date, string bypass) {
            try {
                this.Initialize();

                PBString arg_user_id = default(PBString);
                PBString arg_password = default(PBString);
                PBLong arg_action_id = default(PBLong);
                PBLong arg_request_id = default(PBLong);
                PBString arg_completed_code = default(PBString);
                PBString arg_comments = default(PBString);
                PBDateTime arg_completed_date = default(PBDateTime);
                PBString arg_bypass = default(PBString);

                arg_user_id = user_id;
                arg_password = password;
                arg_action_id = action_id;
                arg_request_id = request_id;
                arg_completed_code = completed_code;
                arg_comments = comments;
                arg_completed_date = completed_date;
                arg_bypass = bypass;


                this.Activate();
                c__completed_action result__ = PB__NVO.ws_complete_action(arg_user_id, arg_password, arg_action_id, arg_request_id, arg_completed_code, arg_comments, arg_completed_date, arg_bypass);
                this.Deactivate();
                completed_action result = completed_action.FromPB(result__);

                return result;
            }
            catch (System.Exception e) {
                this.HandleException(e);
                throw null;
            }
        }

        /// <summary>
        /// Changes an action's resubmission according to mode, a plain string, and
        /// new_resubmit_date, passed as a PBDateTime. The reply is a ws_result.
        /// </summary>
        [System.Web.Services.WebMethod]
        public ws_result ws_modify_resubmit(string user_id, string password, int request_id, int action_id, string mode, System.DateTime new_resubmit_date) {
            try {
                this.Initialize();

                PBString arg_user_id = default(PBString);
                PBString arg_password = default(PBString);
                PBLong arg_request_id = default(PBLong);
                PBLong arg_action_id = default(PBLong);
                PBString arg_mode = default(PBString);
                PBDateTime arg_new_resubmit_date = default(PBDateTime);

                arg_user_id = user_id;
                arg_password = password;
                arg_request_id = request_id;
                arg_action_id = action_id;
                arg_mode = mode;
                arg_new_resubmit_date = new_resubmit_date;


                this.Activate();
                c__ws_result result__ = PB__NVO.ws_modify_resubmit(arg_user_id, arg_password, arg_request_id, arg_action_id, arg_mode, arg_new_resubmit_date);
                this.Deactivate();
                ws_result result = ws_result.FromPB(result__);

                return result;
            }
            catch (System.Exception e) {
                this.HandleException(e);
                throw null;
            }
        }

        /// <summary>
        /// Offline counterpart of ws_bulk_complete_actions: it takes a bulk_action_complete_offline
        /// request and calls the component's offline method, but its conversion, ordering and
        /// ws_result reply are the same.
        /// </summary>
        [System.Web.Services.WebMethod]
        public ws_result ws_bulk_complete_actions_offline(string user_id, string password, bulk_action_complete_offline action_complete) {
            try {
                this.Initialize();

                PBString arg_user_id = default(PBString);
                PBString arg_password = default(PBString);
                c__bulk_action_complete_offline arg_action_complete = new c__bulk_action_complete_offline();

                arg_user_id = user_id;
                arg_password = password;
                // bulk_action_complete_offline.ToPB builds the PowerBuilder request from this
                // service instance and the client object; its result replaces the instance created
                // at declaration and is what the component receives.
                arg_action_complete = bulk_action_complete_offline.ToPB(this, action_complete);


                this.Activate();
                c__ws_result result__ = PB__NVO.ws_bulk_complete_actions_offline(arg_user_id, arg_password, arg_action_complete);
                this.Deactivate();
                ws_result result = ws_result.FromPB(result__);

                return result;
            }
            catch (System.Exception e) {
                this.HandleException(e);
                throw null;
            }
        }
    }
}
