/*
 * Converts data between a PowerBuilder object of type c__completed_action and a plain C# class
 * with matching public fields, so the web service layer can exchange it in both directions. FromPB
 * reads each PowerBuilder property, casts it to the matching .NET type and builds a new C#
 * instance. The static ToPB asks the PBWebService to create an empty PowerBuilder object and then
 * fills it through the private instance ToPB. Scalar fields are copied one to one, while the three
 * array fields get element-by-element copies with their own null handling.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
namespace torlato {
    /// <summary>
    /// Holds one flat snapshot of the PowerBuilder object, with every property exposed as a public
    /// field of the nearest .NET type: long to int, string to string, boolean to bool and datetime
    /// to DateTime.
    /// </summary>
    public class completed_action  {
        public int ws_status;

        public string ws_message;

        public int request_id;

        public int action_id;

        /// <summary>
        /// A null array stays null in both directions. A non-null array is copied into a zero-based
        /// C# array of the same size.
        /// </summary>
        public int[] position_no_arr;

        public int position_no;

        public string[] act_level_arr;

        public string reason_assigned;

        public string bypass;

        public string email;

        /// <summary>
        /// Because DateTime is a struct, this field can never be null on the C# side. FromPB
        /// assigns whatever the PBDateTime conversion yields.
        /// </summary>
        public System.DateTime due_date;

        public string priority;

        public string officer_name;

        public string officer_code;

        public string officer_type;

        public bool sms_sent;

        public string sms_msg;

        public bool email_sent;

        public string email_msg;

        public bool sms_sent_on_comp;

        public bool email_sent_on_comp;

        public string sms_msg_on_comp;

        public string email_msg_on_comp;

        public string[] prompt_for_time;

        public string clone_service_code;

        public string clone_request_code;

        public string clone_function_code;

        public string clone_request_ind;

        public string clone_service_name;

        public string clone_request_name;

        public string clone_function_name;

        public string clone_message;
        /// <summary>
        /// Leaves every field at its language default: strings and arrays null, numbers zero, flags
        /// false and due_date at DateTime.MinValue.
        /// </summary>
        public completed_action ()
        {
        }
        /// <summary>
        /// Returns null when there is nothing to copy. Otherwise it returns a new instance with
        /// every field filled from the matching PowerBuilder property.
        /// </summary>
        public static completed_action FromPB (c__completed_action PB__OBJ)
        {
                completed_action cs__this; 
						int i__;

            // Both a null reference and a PowerBuilder object flagged as Null produce a null
            // result, so callers must check before using it.
            if (PB__OBJ == null || ((PBPowerObject)PB__OBJ).Null) { return null; }
            cs__this = new completed_action();
            cs__this.ws_status = (int)((PBLong)PB__OBJ.ws_status);
            cs__this.ws_message = (string)((PBString)PB__OBJ.ws_message);
            cs__this.request_id = (int)((PBLong)PB__OBJ.request_id);
            cs__this.action_id = (int)((PBLong)PB__OBJ.action_id);
            // The PowerBuilder array can start at any lower bound, so the copy offsets by
            // GetLowerBound(1) and writes into C# index 0 onward.
            if (PB__OBJ.position_no_arr == null || ((PBArray)PB__OBJ.position_no_arr).Null) { cs__this.position_no_arr = null; }else {
                cs__this.position_no_arr = new int[((PBArray)PB__OBJ.position_no_arr).GetSize()];
                for (i__ = 0; i__ < ((PBArray)PB__OBJ.position_no_arr).GetSize(); i__ ++) {
                    // For example, a PowerBuilder array with bounds 1 to 3 has GetSize 3, and its
                    // elements 1, 2 and 3 land in C# slots 0, 1 and 2.
                    cs__this.position_no_arr[i__] = (int)((PBLong)((PBArray)PB__OBJ.position_no_arr)[((PBArray)PB__OBJ.position_no_arr).GetLowerBound(1) + i__]);
                }
            }
            cs__this.position_no = (int)((PBLong)PB__OBJ.position_no);
            if (PB__OBJ.act_level_arr == null || ((PBArray)PB__OBJ.act_level_arr).Null) { cs__this.act_level_arr = null; }else {
                cs__this.act_level_arr = new string[((PBArray)PB__OBJ.act_level_arr).GetSize()];
                for (i__ = 0; i__ < ((PBArray)PB__OBJ.act_level_arr).GetSize(); i__ ++) {
                    cs__this.act_level_arr[i__] = (string)((PBString)((PBArray)PB__OBJ.act_level_arr)[((PBArray)PB__OBJ.act_level_arr).GetLowerBound(1) + i__]);
                }
            }
            cs__this.reason_assigned = (string)((PBString)PB__OBJ.reason_assigned);
            cs__this.bypass = (string)((PBString)PB__OBJ.bypass);
            cs__this.email = (string)((PBString)PB__OBJ.email);
            cs__this.due_date = (System.DateTime)((PBDateTime)PB__OBJ.due_date);
            cs__this.priority = (string)((PBString)PB__OBJ.priority);
            cs__this.officer_name = (string)((PBString)PB__OBJ.officer_name);
            cs__this.officer_code = (string)((PBString)PB__OBJ.officer_code);
            cs__this.officer_type = (string)((PBString)PB__OBJ.officer_type);
            cs__this.sms_sent = (bool)((PBBoolean)PB__OBJ.sms_sent);
            cs__this.sms_msg = (string)((PBString)PB__OBJ.sms_msg);
            cs__this.email_sent = (bool)((PBBoolean)PB__OBJ.email_sent);
            cs__this.email_msg = (string)((PBString)PB__OBJ.email_msg);
            cs__this.sms_sent_on_comp = (bool)((PBBoolean)PB__OBJ.sms_sent_on_comp);
            cs__this.email_sent_on_comp = (bool)((PBBoolean)PB__OBJ.email_sent_on_comp);
            cs__this.sms_msg_on_comp = (string)((PBString)PB__OBJ.sms_msg_on_comp);
            cs__this.email_msg_on_comp = (string)((PBString)PB__OBJ.email_msg_on_comp);
            // Uses the same null-or-copy pattern as the two arrays above, here with string
            // elements.
            if (PB__OBJ.prompt_for_time == null || ((PBArray)PB__OBJ.prompt_for_time).Null) { cs__this.prompt_for_time = null; }else {
                cs__this.prompt_for_time = new string[((PBArray)PB__OBJ.prompt_for_time).GetSize()];
                for (i__ = 0; i__ < ((PBArray)PB__OBJ.prompt_for_time).GetSize(); i__ ++) {
                    cs__this.prompt_for_time[i__] = (string)((PBString)((PBArray)PB__OBJ.prompt_for_time)[((PBArray)PB__OBJ.prompt_for_time).GetLowerBound(1) + i__]);
                }
            }
            cs__this.clone_service_code = (string)((PBString)PB__OBJ.clone_service_code);
            cs__this.clone_request_code = (string)((PBString)PB__OBJ.clone_request_code);
            cs__this.clone_function_code = (string)((PBString)PB__OBJ.clone_function_code);
            cs__this.clone_request_ind = (string)((PBString)PB__OBJ.clone_request_ind);
            cs__this.clone_service_name = (string)((PBString)PB__OBJ.clone_service_name);
            cs__this.clone_request_name = (string)((PBString)PB__OBJ.clone_request_name);
            cs__this.clone_function_name = (string)((PBString)PB__OBJ.clone_function_name);
            cs__this.clone_message = (string)((PBString)PB__OBJ.clone_message);
            return cs__this;
        }
        /// <summary>
        /// Always returns a PowerBuilder object created by the web service, never a null reference.
        /// A null input is expressed through the object's Null flag instead.
        /// </summary>
        public static c__completed_action ToPB (PBWebService WEBSERVICE, completed_action CS__THIS)
        {
            c__completed_action pb__obj; 
            pb__obj = (c__completed_action)WEBSERVICE.CreateObject(typeof(c__completed_action));
            // The object must exist before the instance overload runs, because that overload only
            // assigns into an object it is given.
            if (CS__THIS == null) { ((PBPowerObject)pb__obj).Null = true; } else { CS__THIS.ToPB (WEBSERVICE, pb__obj); }
            return pb__obj;
        }
        /// <summary>
        /// Copies each field onto an existing PowerBuilder object. Arrays are written by index into
        /// the array properties that object already holds.
        /// </summary>
        void ToPB (PBWebService WEBSERVICE, c__completed_action PB__OBJ)
        {
						int i__;

            PB__OBJ.ws_status = (PBLong)(ws_status);
            PB__OBJ.ws_message = (PBString)(ws_message);
            PB__OBJ.request_id = (PBLong)(request_id);
            PB__OBJ.action_id = (PBLong)(action_id);
            // A null C# array sets the Null flag on the PowerBuilder array. A non-null array is
            // written starting at index 1.
            if (this.position_no_arr== null)
                ((PBArray)PB__OBJ.position_no_arr). Null = true; else {
                // For example, the C# array {10, 20} becomes PowerBuilder elements [1] = 10 and
                // [2] = 20. An empty array runs the loop zero times and leaves the Null flag
                // unchanged.
                for (i__ = 0; i__ < position_no_arr.Length; i__ ++) {
                    ((PBArray)PB__OBJ.position_no_arr)[i__ + 1] = (PBLong)(position_no_arr[i__]);
                }
            }
            PB__OBJ.position_no = (PBLong)(position_no);
            if (this.act_level_arr== null)
                ((PBArray)PB__OBJ.act_level_arr). Null = true; else {
                for (i__ = 0; i__ < act_level_arr.Length; i__ ++) {
                    ((PBArray)PB__OBJ.act_level_arr)[i__ + 1] = (PBString)(act_level_arr[i__]);
                }
            }
            PB__OBJ.reason_assigned = (PBString)(reason_assigned);
            PB__OBJ.bypass = (PBString)(bypass);
            PB__OBJ.email = (PBString)(email);
            PB__OBJ.due_date = (PBDateTime)(due_date);
            PB__OBJ.priority = (PBString)(priority);
            PB__OBJ.officer_name = (PBString)(officer_name);
            PB__OBJ.officer_code = (PBString)(officer_code);
            PB__OBJ.officer_type = (PBString)(officer_type);
            PB__OBJ.sms_sent = (PBBoolean)(sms_sent);
            PB__OBJ.sms_msg = (PBString)(sms_msg);
            PB__OBJ.email_sent = (PBBoolean)(email_sent);
            PB__OBJ.email_msg = (PBString)(email_msg);
            PB__OBJ.sms_sent_on_comp = (PBBoolean)(sms_sent_on_comp);
            PB__OBJ.email_sent_on_comp = (PBBoolean)(email_sent_on_comp);
            PB__OBJ.sms_msg_on_comp = (PBString)(sms_msg_on_comp);
            PB__OBJ.email_msg_on_comp = (PBString)(email_msg_on_comp);
            // Follows the same mapping as the arrays above: null sets the Null flag, and otherwise
            // the strings go into positions 1 through Length.
            if (this.prompt_for_time== null)
                ((PBArray)PB__OBJ.prompt_for_time). Null = true; else {
                for (i__ = 0; i__ < prompt_for_time.Length; i__ ++) {
                    ((PBArray)PB__OBJ.prompt_for_time)[i__ + 1] = (PBString)(prompt_for_time[i__]);
                }
            }
            // These assignments, like the other scalar copies, are independent of one another, so
            // their order has no effect on the result.
            PB__OBJ.clone_service_code = (PBString)(clone_service_code);
            PB__OBJ.clone_request_code = (PBString)(clone_request_code);
            PB__OBJ.clone_function_code = (PBString)(clone_function_code);
            PB__OBJ.clone_request_ind = (PBString)(clone_request_ind);
            PB__OBJ.clone_service_name = (PBString)(clone_service_name);
            PB__OBJ.clone_request_name = (PBString)(clone_request_name);
            PB__OBJ.clone_function_name = (PBString)(clone_function_name);
            PB__OBJ.clone_message = (PBString)(clone_message);
        }

    }
}
