/*
 * Carries one service request between its PowerBuilder web-service form, c__request_process, and a
 * plain C# object. The object holds the request's scalar details, a set of per-action act_*
 * arrays, two escalation arrays, display colour components and the ws_status/ws_message pair.
 * FromPB copies each field from the PowerBuilder structure into a new instance and turns every
 * PowerBuilder array into a zero-based C# array, reading from the source's lower bound. The public
 * static ToPB creates an empty PowerBuilder object through the supplied PBWebService and, unless
 * the input is null, hands it to the private instance ToPB, which fills scalars by cast and arrays
 * at one-based positions. In both directions a null array travels as a Null-flagged PowerBuilder
 * array.
 */
namespace torlato
{
    using System;
    using Sybase.PowerBuilder;
    using Sybase.PowerBuilder.Web.WebServices;

    public class request_process
    {
        /// <summary>
        /// request_id, customer_id, location_id and facility_id are C# ints; ToPB writes them as
        /// PBLong and FromPB reads them back with an int cast.
        /// </summary>
        public int request_id;
        public string request_description;
        public string centre_name;
        public string priority_txt;
        public string priority_code;
        public string status_txt;
        public string status_code;
        public string srf_txt;
        public string service_code;
        public string request_code;
        public string function_code;
        public string customer_txt;
        public int customer_id;
        public string via_txt;
        public string location_txt;
        public int location_id;
        /// <summary>
        /// req_received_dt and req_due_dt are non-nullable DateTime values, so this class has no
        /// null state for them, unlike the array fields.
        /// </summary>
        public DateTime req_received_dt;
        public string responsible_txt;
        public string responsible_code;
        public DateTime req_due_dt;
        public string req_final_ind;
        /// <summary>
        /// The act_* arrays from here to act_intime, together with act_status, are each converted
        /// separately. Nothing in this class checks that their lengths agree, so index i lines up
        /// across them only if the source keeps them aligned.
        /// </summary>
        public string[] act_final_ind;
        public DateTime[] act_assigned_dt;
        public DateTime[] act_due_dt;
        public string[] act_txt;
        public int[] act_id;
        public string[] act_officer_txt;
        public string[] act_officer_code;
        public string[] act_outcome;
        public string[] act_intime;
        /// <summary>
        /// The colour components are shorts here and PBInt on the PowerBuilder side; FromPB narrows
        /// them with a short cast and ToPB widens them again.
        /// </summary>
        public short req_colour_r;
        public short req_colour_g;
        public short req_colour_b;
        public string ws_message;
        /// <summary>
        /// ws_status is an int carried as PBLong, like the id fields, while ws_message travels as
        /// PBString.
        /// </summary>
        public int ws_status;
        public string count_only_ind;
        public string notify_customer_ind;
        public string[] act_status;
        public string customer_type;
        public string linked_officer_code;
        public string facility_name;
        public int facility_id;
        /// <summary>
        /// escalation_officer and escalation_date form a second pair of arrays; they follow the
        /// same null and indexing rules as the act_* arrays and are likewise never checked for
        /// equal length.
        /// </summary>
        public string[] escalation_officer;
        public DateTime[] escalation_date;
        #pragma warning restore 1591

        /// <summary>
        /// The parameterless constructor leaves every field at its default: zero for numbers, null
        /// for strings and arrays, and DateTime.MinValue for dates. FromPB then overwrites each
        /// field.
        /// </summary>
        public request_process()
        {
        }

        #pragma warning disable 1591
        /// <summary>
        /// Builds a new request_process, or returns null when the wrapper is a null reference or
        /// has its Null flag set. The object cast makes the first test a plain reference comparison
        /// with null.
        /// </summary>
        public static request_process FromPB(c__request_process PB__OBJ)
        {
            request_process CS__THIS;
            // The same counter is reused by every array block below, and each loop resets it to
            // zero.
            int CS__INDEX;

            if ((object)((PBStructure)PB__OBJ) == (PBStructure)null || ((PBPowerObject)PB__OBJ).Null)
            {
                return null;
            }
            CS__THIS = new request_process();
            // Scalars are copied through explicit casts from the wrapper's properties, in
            // declaration order.
            CS__THIS.request_id = (int)PB__OBJ.request_id;
            CS__THIS.request_description = (string)PB__OBJ.request_description;
            CS__THIS.centre_name = (string)PB__OBJ.centre_name;
            CS__THIS.priority_txt = (string)PB__OBJ.priority_txt;
            CS__THIS.priority_code = (string)PB__OBJ.priority_code;
            CS__THIS.status_txt = (string)PB__OBJ.status_txt;
            CS__THIS.status_code = (string)PB__OBJ.status_code;
            CS__THIS.srf_txt = (string)PB__OBJ.srf_txt;
            CS__THIS.service_code = (string)PB__OBJ.service_code;
            CS__THIS.request_code = (string)PB__OBJ.request_code;
            CS__THIS.function_code = (string)PB__OBJ.function_code;
            CS__THIS.customer_txt = (string)PB__OBJ.customer_txt;
            CS__THIS.customer_id = (int)PB__OBJ.customer_id;
            CS__THIS.via_txt = (string)PB__OBJ.via_txt;
            CS__THIS.location_txt = (string)PB__OBJ.location_txt;
            CS__THIS.location_id = (int)PB__OBJ.location_id;
            // Dates arrive through a DateTime cast into a non-nullable field.
            CS__THIS.req_received_dt = (DateTime)PB__OBJ.req_received_dt;
            CS__THIS.responsible_txt = (string)PB__OBJ.responsible_txt;
            CS__THIS.responsible_code = (string)PB__OBJ.responsible_code;
            CS__THIS.req_due_dt = (DateTime)PB__OBJ.req_due_dt;
            CS__THIS.req_final_ind = (string)PB__OBJ.req_final_ind;
            // Every array follows the same pattern: a null reference or Null-flagged source
            // becomes a null C# array, and otherwise a new array of GetSize() elements is
            // allocated.
            if ((object)PB__OBJ.act_final_ind == (PBArray)null || ((PBArray)PB__OBJ.act_final_ind).Null)
            {
                CS__THIS.act_final_ind = null;
            }
            else
            {
                CS__THIS.act_final_ind = new string[((PBArray)PB__OBJ.act_final_ind).GetSize()];
                for (CS__INDEX = 0; CS__INDEX < ((PBArray)PB__OBJ.act_final_ind).GetSize() ; CS__INDEX++)
                {
                    // Element i is read at GetLowerBound(1) + i. A source with lower bound 1 and
                    // four elements maps positions 1 to 4 onto indexes 0 to 3, and a size of 0
                    // gives an empty, non-null array.
                    CS__THIS.act_final_ind[CS__INDEX] = ((PBString)PB__OBJ.act_final_ind[((PBArray)PB__OBJ.act_final_ind).GetLowerBound(1) + CS__INDEX]);
                }
            }
            if ((object)PB__OBJ.act_assigned_dt == (PBArray)null || ((PBArray)PB__OBJ.act_assigned_dt).Null)
            {
                CS__THIS.act_assigned_dt = null;
            }
            else
            {
                CS__THIS.act_assigned_dt = new DateTime[((PBArray)PB__OBJ.act_assigned_dt).GetSize()];
                for (CS__INDEX = 0; CS__INDEX < ((PBArray)PB__OBJ.act_assigned_dt).GetSize() ; CS__INDEX++)
                {
                    // Each date element is cast to PBDateTime first and then converted to DateTime
                    // on assignment.
                    CS__THIS.act_assigned_dt[CS__INDEX] = ((PBDateTime)PB__OBJ.act_assigned_dt[((PBArray)PB__OBJ.act_assigned_dt).GetLowerBound(1) + CS__INDEX]);
                }
            }
            if ((object)PB__OBJ.act_due_dt == (PBArray)null || ((PBArray)PB__OBJ.act_due_dt).Null)
            {
                CS__THIS.act_due_dt = null;
            }
            else
            {
                CS__THIS.act_due_dt = new DateTime[((PBArray)PB__OBJ.act_due_dt).GetSize()];
                for (CS__INDEX = 0; CS__INDEX < ((PBArray)PB__OBJ.act_due_dt).GetSize() ; CS__INDEX++)
                {
                    CS__THIS.act_due_dt[CS__INDEX] = ((PBDateTime)PB__OBJ.act_due_dt[((PBArray)PB__OBJ.act_due_dt).GetLowerBound(1) + CS__INDEX]);
                }
            }
            if ((object)PB__OBJ.act_txt == (PBArray)null || ((PBArray)PB__OBJ.act_txt).Null)
            {
                CS__THIS.act_txt = null;
            }
            else
            {
                CS__THIS.act_txt = new string[((PBArray)PB__OBJ.act_txt).GetSize()];
                for (CS__INDEX = 0; CS__INDEX < ((PBArray)PB__OBJ.act_txt).GetSize() ; CS__INDEX++)
                {
                    CS__THIS.act_txt[CS__INDEX] = ((PBString)PB__OBJ.act_txt[((PBArray)PB__OBJ.act_txt).GetLowerBound(1) + CS__INDEX]);
                }
            }
            if ((object)PB__OBJ.act_id == (PBArray)null || ((PBArray)PB__OBJ.act_id).Null)
            {
                CS__THIS.act_id = null;
            }
            else
            {
                CS__THIS.act_id = new int[((PBArray)PB__OBJ.act_id).GetSize()];
                for (CS__INDEX = 0; CS__INDEX < ((PBArray)PB__OBJ.act_id).GetSize() ; CS__INDEX++)
                {
                    // act_id elements pass through PBLong, the same type ToPB uses for them.
                    CS__THIS.act_id[CS__INDEX] = ((PBLong)PB__OBJ.act_id[((PBArray)PB__OBJ.act_id).GetLowerBound(1) + CS__INDEX]);
                }
            }
            if ((object)PB__OBJ.act_officer_txt == (PBArray)null || ((PBArray)PB__OBJ.act_officer_txt).Null)
            {
                CS__THIS.act_officer_txt = null;
            }
            else
            {
                CS__THIS.act_officer_txt = new string[((PBArray)PB__OBJ.act_officer_txt).GetSize()];
                for (CS__INDEX = 0; CS__INDEX < ((PBArray)PB__OBJ.act_officer_txt).GetSize() ; CS__INDEX++)
                {
                    CS__THIS.act_officer_txt[CS__INDEX] = ((PBString)PB__OBJ.act_officer_txt[((PBArray)PB__OBJ.act_officer_txt).GetLowerBound(1) + CS__INDEX]);
                }
            }
            if ((object)PB__OBJ.act_officer_code == (PBArray)null || ((PBArray)PB__OBJ.act_officer_code).Null)
            {
                CS__THIS.act_officer_code = null;
            }
            else
            {
                CS__THIS.act_officer_code = new string[((PBArray)PB__OBJ.act_officer_code).GetSize()];
                for (CS__INDEX = 0; CS__INDEX < ((PBArray)PB__OBJ.act_officer_code).GetSize() ; CS__INDEX++)
                {
                    CS__THIS.act_officer_code[CS__INDEX] = ((PBString)PB__OBJ.act_officer_code[((PBArray)PB__OBJ.act_officer_code).GetLowerBound(1) + CS__INDEX]);
                }
            }
            if ((object)PB__OBJ.act_outcome == (PBArray)null || ((PBArray)PB__OBJ.act_outcome).Null)
            {
                CS__THIS.act_outcome = null;
            }
            else
            {
                CS__THIS.act_outcome = new string[((PBArray)PB__OBJ.act_outcome).GetSize()];
                for (CS__INDEX = 0; CS__INDEX < ((PBArray)PB__OBJ.act_outcome).GetSize() ; CS__INDEX++)
                {
                    CS__THIS.act_outcome[CS__INDEX] = ((PBString)PB__OBJ.act_outcome[((PBArray)PB__OBJ.act_outcome).GetLowerBound(1) + CS__INDEX]);
                }
            }
            if ((object)PB__OBJ.act_intime == (PBArray)null || ((PBArray)PB__OBJ.act_intime).Null)
            {
                CS__THIS.act_intime = null;
            }
            else
            {
                CS__THIS.act_intime = new string[((PBArray)PB__OBJ.act_intime).GetSize()];
                for (CS__INDEX = 0; CS__INDEX < ((PBArray)PB__OBJ.act_intime).GetSize() ; CS__INDEX++)
                {
                    CS__THIS.act_intime[CS__INDEX] = ((PBString)PB__OBJ.act_intime[((PBArray)PB__OBJ.act_intime).GetLowerBound(1) + CS__INDEX]);
                }
            }
            // The colour components are narrowed to short here.
            CS__THIS.req_colour_r = (short)PB__OBJ.req_colour_r;
            CS__THIS.req_colour_g = (short)PB__OBJ.req_colour_g;
            CS__THIS.req_colour_b = (short)PB__OBJ.req_colour_b;
            CS__THIS.ws_message = (string)PB__OBJ.ws_message;
            CS__THIS.ws_status = (int)PB__OBJ.ws_status;
            CS__THIS.count_only_ind = (string)PB__OBJ.count_only_ind;
            CS__THIS.notify_customer_ind = (string)PB__OBJ.notify_customer_ind;
            // act_status is read after the indicator strings and apart from the other act_*
            // arrays, but follows the same null and lower-bound rules.
            if ((object)PB__OBJ.act_status == (PBArray)null || ((PBArray)PB__OBJ.act_status).Null)
            {
                CS__THIS.act_status = null;
            }
            else
            {
                CS__THIS.act_status = new string[((PBArray)PB__OBJ.act_status).GetSize()];
                for (CS__INDEX = 0; CS__INDEX < ((PBArray)PB__OBJ.act_status).GetSize() ; CS__INDEX++)
                {
                    CS__THIS.act_status[CS__INDEX] = ((PBString)PB__OBJ.act_status[((PBArray)PB__OBJ.act_status).GetLowerBound(1) + CS__INDEX]);
                }
            }
            CS__THIS.customer_type = (string)PB__OBJ.customer_type;
            CS__THIS.linked_officer_code = (string)PB__OBJ.linked_officer_code;
            CS__THIS.facility_name = (string)PB__OBJ.facility_name;
            CS__THIS.facility_id = (int)PB__OBJ.facility_id;
            if ((object)PB__OBJ.escalation_officer == (PBArray)null || ((PBArray)PB__OBJ.escalation_officer).Null)
            {
                CS__THIS.escalation_officer = null;
            }
            else
            {
                CS__THIS.escalation_officer = new string[((PBArray)PB__OBJ.escalation_officer).GetSize()];
                for (CS__INDEX = 0; CS__INDEX < ((PBArray)PB__OBJ.escalation_officer).GetSize() ; CS__INDEX++)
                {
                    CS__THIS.escalation_officer[CS__INDEX] = ((PBString)PB__OBJ.escalation_officer[((PBArray)PB__OBJ.escalation_officer).GetLowerBound(1) + CS__INDEX]);
                }
            }
            // escalation_date uses the same PBDateTime path as the act_assigned_dt and act_due_dt
            // arrays.
            if ((object)PB__OBJ.escalation_date == (PBArray)null || ((PBArray)PB__OBJ.escalation_date).Null)
            {
                CS__THIS.escalation_date = null;
            }
            else
            {
                CS__THIS.escalation_date = new DateTime[((PBArray)PB__OBJ.escalation_date).GetSize()];
                for (CS__INDEX = 0; CS__INDEX < ((PBArray)PB__OBJ.escalation_date).GetSize() ; CS__INDEX++)
                {
                    CS__THIS.escalation_date[CS__INDEX] = ((PBDateTime)PB__OBJ.escalation_date[((PBArray)PB__OBJ.escalation_date).GetLowerBound(1) + CS__INDEX]);
                }
            }
            // Any array whose source was null or Null-flagged comes back as null, not empty, so
            // consumers must tell the two apart.
            return CS__THIS;
        }

        /// <summary>
        /// Always creates the PowerBuilder object through WEBSERVICE.CreateObject, so a null input
        /// returns a non-null wrapper with its Null flag set, not a null reference.
        /// </summary>
        public static c__request_process ToPB(PBWebService WEBSERVICE, request_process CS__THIS)
        {
            c__request_process PB__OBJ;

            PB__OBJ = (c__request_process)WEBSERVICE.CreateObject(typeof(c__request_process));
            if (CS__THIS == null) ((PBPowerObject)PB__OBJ).Null = true; else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            return PB__OBJ;
        }

        /// <summary>
        /// Fills an object already made by the static ToPB. It creates no PowerBuilder arrays
        /// itself and writes into the arrays the created object already exposes.
        /// </summary>
        private void ToPB(PBWebService WEBSERVICE, c__request_process PB__OBJ)
        {
            int CS__INDEX;

            // Ints go out as PBLong, strings as PBString and dates as PBDateTime, the reverse of
            // the casts in FromPB.
            PB__OBJ.request_id = (PBLong)this.request_id;
            PB__OBJ.request_description = (PBString)this.request_description;
            PB__OBJ.centre_name = (PBString)this.centre_name;
            PB__OBJ.priority_txt = (PBString)this.priority_txt;
            PB__OBJ.priority_code = (PBString)this.priority_code;
            PB__OBJ.status_txt = (PBString)this.status_txt;
            PB__OBJ.status_code = (PBString)this.status_code;
            PB__OBJ.srf_txt = (PBString)this.srf_txt;
            PB__OBJ.service_code = (PBString)this.service_code;
            PB__OBJ.request_code = (PBString)this.request_code;
            PB__OBJ.function_code = (PBString)this.function_code;
            PB__OBJ.customer_txt = (PBString)this.customer_txt;
            PB__OBJ.customer_id = (PBLong)this.customer_id;
            PB__OBJ.via_txt = (PBString)this.via_txt;
            PB__OBJ.location_txt = (PBString)this.location_txt;
            PB__OBJ.location_id = (PBLong)this.location_id;
            PB__OBJ.req_received_dt = (PBDateTime)this.req_received_dt;
            PB__OBJ.responsible_txt = (PBString)this.responsible_txt;
            PB__OBJ.responsible_code = (PBString)this.responsible_code;
            PB__OBJ.req_due_dt = (PBDateTime)this.req_due_dt;
            PB__OBJ.req_final_ind = (PBString)this.req_final_ind;
            // A null C# array sets the Null flag on the target array. An empty one writes nothing
            // and leaves that flag as CreateObject left it.
            if (this.act_final_ind==null)
            {
                ((PBArray)PB__OBJ.act_final_ind).Null = true;
            }
            else
            {
                // Targets are one-based: C# index 0 goes to position 1, so three entries land at
                // 1, 2 and 3, whatever lower bound FromPB would read from.
                for (CS__INDEX = 0; CS__INDEX < this.act_final_ind.Length ; CS__INDEX++)
                {
                    ((PBArray)PB__OBJ.act_final_ind)[CS__INDEX + 1] = (PBString)this.act_final_ind[CS__INDEX];
                }
            }
            if (this.act_assigned_dt==null)
            {
                ((PBArray)PB__OBJ.act_assigned_dt).Null = true;
            }
            else
            {
                // Dates are wrapped as PBDateTime per element.
                for (CS__INDEX = 0; CS__INDEX < this.act_assigned_dt.Length ; CS__INDEX++)
                {
                    ((PBArray)PB__OBJ.act_assigned_dt)[CS__INDEX + 1] = (PBDateTime)this.act_assigned_dt[CS__INDEX];
                }
            }
            if (this.act_due_dt==null)
            {
                ((PBArray)PB__OBJ.act_due_dt).Null = true;
            }
            else
            {
                for (CS__INDEX = 0; CS__INDEX < this.act_due_dt.Length ; CS__INDEX++)
                {
                    ((PBArray)PB__OBJ.act_due_dt)[CS__INDEX + 1] = (PBDateTime)this.act_due_dt[CS__INDEX];
                }
            }
            if (this.act_txt==null)
            {
                ((PBArray)PB__OBJ.act_txt).Null = true;
            }
            else
            {
                for (CS__INDEX = 0; CS__INDEX < this.act_txt.Length ; CS__INDEX++)
                {
                    ((PBArray)PB__OBJ.act_txt)[CS__INDEX + 1] = (PBString)this.act_txt[CS__INDEX];
                }
            }
            if (this.act_id==null)
            {
                ((PBArray)PB__OBJ.act_id).Null = true;
            }
            else
            {
                // act_id values go out as PBLong, matching the scalar id fields.
                for (CS__INDEX = 0; CS__INDEX < this.act_id.Length ; CS__INDEX++)
                {
                    ((PBArray)PB__OBJ.act_id)[CS__INDEX + 1] = (PBLong)this.act_id[CS__INDEX];
                }
            }
            if (this.act_officer_txt==null)
            {
                ((PBArray)PB__OBJ.act_officer_txt).Null = true;
            }
            else
            {
                for (CS__INDEX = 0; CS__INDEX < this.act_officer_txt.Length ; CS__INDEX++)
                {
                    ((PBArray)PB__OBJ.act_officer_txt)[CS__INDEX + 1] = (PBString)this.act_officer_txt[CS__INDEX];
                }
            }
            if (this.act_officer_code==null)
            {
                ((PBArray)PB__OBJ.act_officer_code).Null = true;
            }
            else
            {
                for (CS__INDEX = 0; CS__INDEX < this.act_officer_code.Length ; CS__INDEX++)
                {
                    ((PBArray)PB__OBJ.act_officer_code)[CS__INDEX + 1] = (PBString)this.act_officer_code[CS__INDEX];
                }
            }
            if (this.act_outcome==null)
            {
                ((PBArray)PB__OBJ.act_outcome).Null = true;
            }
            else
            {
                for (CS__INDEX = 0; CS__INDEX < this.act_outcome.Length ; CS__INDEX++)
                {
                    ((PBArray)PB__OBJ.act_outcome)[CS__INDEX + 1] = (PBString)this.act_outcome[CS__INDEX];
                }
            }
            if (this.act_intime==null)
            {
                ((PBArray)PB__OBJ.act_intime).Null = true;
            }
            else
            {
                for (CS__INDEX = 0; CS__INDEX < this.act_intime.Length ; CS__INDEX++)
                {
                    ((PBArray)PB__OBJ.act_intime)[CS__INDEX + 1] = (PBString)this.act_intime[CS__INDEX];
                }
            }
            // The colour shorts are widened to PBInt.
            PB__OBJ.req_colour_r = (PBInt)this.req_colour_r;
            PB__OBJ.req_colour_g = (PBInt)this.req_colour_g;
            PB__OBJ.req_colour_b = (PBInt)this.req_colour_b;
            PB__OBJ.ws_message = (PBString)this.ws_message;
            PB__OBJ.ws_status = (PBLong)this.ws_status;
            PB__OBJ.count_only_ind = (PBString)this.count_only_ind;
            PB__OBJ.notify_customer_ind = (PBString)this.notify_customer_ind;
            // act_status is written at the same point in the sequence where FromPB reads it, after
            // the indicator strings.
            if (this.act_status==null)
            {
                ((PBArray)PB__OBJ.act_status).Null = true;
            }
            else
            {
                for (CS__INDEX = 0; CS__INDEX < this.act_status.Length ; CS__INDEX++)
                {
                    ((PBArray)PB__OBJ.act_status)[CS__INDEX + 1] = (PBString)this.act_status[CS__INDEX];
                }
            }
            PB__OBJ.customer_type = (PBString)this.customer_type;
            PB__OBJ.linked_officer_code = (PBString)this.linked_officer_code;
            PB__OBJ.facility_name = (PBString)this.facility_name;
            PB__OBJ.facility_id = (PBLong)this.facility_id;
            // escalation_officer entries go out as PBString at one-based positions.
            if (this.escalation_officer==null)
            {
                ((PBArray)PB__OBJ.escalation_officer).Null = true;
            }
            else
            {
                for (CS__INDEX = 0; CS__INDEX < this.escalation_officer.Length ; CS__INDEX++)
                {
                    ((PBArray)PB__OBJ.escalation_officer)[CS__INDEX + 1] = (PBString)this.escalation_officer[CS__INDEX];
                }
            }
            if (this.escalation_date==null)
            {
                ((PBArray)PB__OBJ.escalation_date).Null = true;
            }
            else
            {
                // escalation_date follows the DateTime-to-PBDateTime path used by the other date
                // arrays; this is the last field written.
                for (CS__INDEX = 0; CS__INDEX < this.escalation_date.Length ; CS__INDEX++)
                {
                    ((PBArray)PB__OBJ.escalation_date)[CS__INDEX + 1] = (PBDateTime)this.escalation_date[CS__INDEX];
                }
            }
        }
        #pragma warning restore 1591
    }
}
