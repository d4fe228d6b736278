/*
 * Converts one request-profile record between the C# class request_profile_details and the
 * PowerBuilder object c__request_profile_details, one field at a time. FromPB reads a PowerBuilder
 * object into a new C# instance. The public static ToPB has the web service create a PowerBuilder
 * object and hands it to the private instance ToPB to fill. Null is carried both ways: a null
 * reference or a Null-flagged object becomes null in C#, and a null C# instance becomes a created
 * object with Null set.
 */
using Sybase.PowerBuilder;

namespace torlato
{
    /// <summary>
    /// Holds one record as public fields, each named as its PowerBuilder counterpart, so a field
    /// added here also needs a line in FromPB and one in the private ToPB.
    /// </summary>
    public class request_profile_details
    {
        /// <summary>
        /// Text fields cross as PBString and whole numbers (position numbers, response days, hours
        /// and minutes) cross as PBLong, so each field's C# type must stay in step with the casts
        /// in both conversion methods.
        /// </summary>
        public string service_code;
        public string request_code;
        public string function_code;
        public int position_no;
        public string assign_code;
        public string responsible_code;
        public string mail_notify;
        public string notify_client;
        public string priority_code;
        public int response_days;
        public int response_hrs;
        public int response_mins;
        public string include_sat;
        public string include_sun;
        public string include_holidays;
        public string include_sholidays;
        public string weekend_ind;
        public int after_pos_no;
        public string change_due_date;
        public string change_action_reqd;
        public string change_action_officer;
        public string change_priority;
        public string skip_time_taken;
        public string trigger_priority;
        public string promt_for_time;
        public string request_out_time;
        public int true_pos_no;
        public int false_pos_no;
        public string action_format;
        public string cal_code;

        /// <summary>
        /// Returns null for a missing or Null-flagged object, otherwise a new instance with every
        /// field cast from its PowerBuilder value.
        /// </summary>
        public static torlato.request_profile_details FromPB(torlato.c__request_profile_details PB__OBJ)
        {
            // The reference test comes first, so Null is only read on an object that exists.
            if((PB__OBJ == null) || PB__OBJ.Null) return null;
            torlato.request_profile_details CS__OBJ = new torlato.request_profile_details();

            // Each assignment reads and writes a single field, so their order has no effect on the
            // result.
            CS__OBJ.service_code = (string)PB__OBJ.service_code;
            CS__OBJ.request_code = (string)PB__OBJ.request_code;
            CS__OBJ.function_code = (string)PB__OBJ.function_code;
            CS__OBJ.position_no = (int)PB__OBJ.position_no;
            CS__OBJ.assign_code = (string)PB__OBJ.assign_code;
            CS__OBJ.responsible_code = (string)PB__OBJ.responsible_code;
            CS__OBJ.mail_notify = (string)PB__OBJ.mail_notify;
            CS__OBJ.notify_client = (string)PB__OBJ.notify_client;
            CS__OBJ.priority_code = (string)PB__OBJ.priority_code;
            CS__OBJ.response_days = (int)PB__OBJ.response_days;
            CS__OBJ.response_hrs = (int)PB__OBJ.response_hrs;
            CS__OBJ.response_mins = (int)PB__OBJ.response_mins;
            CS__OBJ.include_sat = (string)PB__OBJ.include_sat;
            CS__OBJ.include_sun = (string)PB__OBJ.include_sun;
            CS__OBJ.include_holidays = (string)PB__OBJ.include_holidays;
            CS__OBJ.include_sholidays = (string)PB__OBJ.include_sholidays;
            CS__OBJ.weekend_ind = (string)PB__OBJ.weekend_ind;
            CS__OBJ.after_pos_no = (int)PB__OBJ.after_pos_no;
            CS__OBJ.change_due_date = (string)PB__OBJ.change_due_date;
            CS__OBJ.change_action_reqd = (string)PB__OBJ.change_action_reqd;
            CS__OBJ.change_action_officer = (string)PB__OBJ.change_action_officer;
            CS__OBJ.change_priority = (string)PB__OBJ.change_priority;
            CS__OBJ.skip_time_taken = (string)PB__OBJ.skip_time_taken;
            CS__OBJ.trigger_priority = (string)PB__OBJ.trigger_priority;
            CS__OBJ.promt_for_time = (string)PB__OBJ.promt_for_time;
            CS__OBJ.request_out_time = (string)PB__OBJ.request_out_time;
            CS__OBJ.true_pos_no = (int)PB__OBJ.true_pos_no;
            CS__OBJ.false_pos_no = (int)PB__OBJ.false_pos_no;
            CS__OBJ.action_format = (string)PB__OBJ.action_format;
            CS__OBJ.cal_code = (string)PB__OBJ.cal_code;
            return CS__OBJ;
        }

        /// <summary>
        /// CreateObject runs before the null test, so a null input still yields a created object,
        /// marked through its Null flag.
        /// </summary>
        public static torlato.c__request_profile_details ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.request_profile_details CS__THIS)
        {
            torlato.c__request_profile_details PB__OBJ = (torlato.c__request_profile_details)WEBSERVICE.CreateObject(typeof(torlato.c__request_profile_details));
            if(CS__THIS == null)
                PB__OBJ.Null = true;
            else
                CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            return PB__OBJ;
        }

        /// <summary>
        /// Fills an object the caller has already created; it leaves the Null flag alone, which the
        /// static ToPB sets only for a null input.
        /// </summary>
        private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.c__request_profile_details PB__OBJ)
        {
            // Each value goes through an explicit cast to the PowerBuilder type, PBString for text
            // and PBLong for the int fields.
            PB__OBJ.service_code = (PBString)service_code;
            PB__OBJ.request_code = (PBString)request_code;
            PB__OBJ.function_code = (PBString)function_code;
            PB__OBJ.position_no = (PBLong)position_no;
            PB__OBJ.assign_code = (PBString)assign_code;
            PB__OBJ.responsible_code = (PBString)responsible_code;
            PB__OBJ.mail_notify = (PBString)mail_notify;
            PB__OBJ.notify_client = (PBString)notify_client;
            PB__OBJ.priority_code = (PBString)priority_code;
            PB__OBJ.response_days = (PBLong)response_days;
            PB__OBJ.response_hrs = (PBLong)response_hrs;
            PB__OBJ.response_mins = (PBLong)response_mins;
            PB__OBJ.include_sat = (PBString)include_sat;
            PB__OBJ.include_sun = (PBString)include_sun;
            PB__OBJ.include_holidays = (PBString)include_holidays;
            PB__OBJ.include_sholidays = (PBString)include_sholidays;
            PB__OBJ.weekend_ind = (PBString)weekend_ind;
            PB__OBJ.after_pos_no = (PBLong)after_pos_no;
            PB__OBJ.change_due_date = (PBString)change_due_date;
            PB__OBJ.change_action_reqd = (PBString)change_action_reqd;
            PB__OBJ.change_action_officer = (PBString)change_action_officer;
            PB__OBJ.change_priority = (PBString)change_priority;
            PB__OBJ.skip_time_taken = (PBString)skip_time_taken;
            PB__OBJ.trigger_priority = (PBString)trigger_priority;
            PB__OBJ.promt_for_time = (PBString)promt_for_time;
            PB__OBJ.request_out_time = (PBString)request_out_time;
            PB__OBJ.true_pos_no = (PBLong)true_pos_no;
            PB__OBJ.false_pos_no = (PBLong)false_pos_no;
            PB__OBJ.action_format = (PBString)action_format;
            PB__OBJ.cal_code = (PBString)cal_code;
        }
    }
}
