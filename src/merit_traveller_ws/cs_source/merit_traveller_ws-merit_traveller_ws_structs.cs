/*
 * Converts between the plain C# data classes used by the web service and their PowerBuilder object
 * counterparts, in both directions. Each class has a static FromPB that builds a new C# instance
 * from a PowerBuilder object. It also has a public static ToPB that asks the PBWebService to
 * create a fresh PowerBuilder object, and a private instance ToPB that copies the fields into that
 * object. List classes hold arrays of detail classes, so converting a list calls the detail
 * class's FromPB or ToPB once per element. A null on one side becomes a null on the other: a null
 * C# value becomes a created object flagged Null, and a Null-flagged object becomes a null
 * reference.
 */
using System;
using System.Runtime.CompilerServices;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
namespace torlato {
/// <summary>
/// Carries a status, a message, a count and an array of officer detail records; the two ints cross
/// to PowerBuilder as PBLong and come back as int.
/// </summary>
public class adhoc_officer_list {
    /// <summary>
    /// Null here stands for a missing, Null-flagged or empty PowerBuilder array, because FromPB
    /// leaves it null in all three cases.
    /// </summary>
    public adhoc_officer_det[] officer_det;
    public string ws_message;
    public int ws_status;
    /// <summary>
    /// Copied as given in both directions; nothing in this class checks it against the length of
    /// officer_det.
    /// </summary>
    public int adhoc_count;
    public adhoc_officer_list() {
    }
    /// <summary>
    /// Returns null when the source reference is null or the object's Null flag is set, so callers
    /// must null-check the result before reading fields.
    /// </summary>
    public static adhoc_officer_list FromPB(c__adhoc_officer_list PB__OBJ) {
        if (PB__OBJ == null || ((PBPowerObject)PB__OBJ).Null) return null;
        adhoc_officer_list adhoc_officer_list_r = new adhoc_officer_list();
        // Skips the array entirely when it is missing or flagged Null, which leaves officer_det at
        // its default of null.
        if (!(((PBArray)PB__OBJ.officer_det)==null || (PBBoolean)((PBArray)PB__OBJ.officer_det).Null)) {
            // An empty source array is also mapped to null rather than to a zero-length C# array.
            if (((PBArray)PB__OBJ.officer_det).GetSize()==0)
                adhoc_officer_list_r.officer_det=null;
            else {
                adhoc_officer_list_r.officer_det=new adhoc_officer_det[((PBArray)PB__OBJ.officer_det).GetSize()];
                // Reads from the array's own lower bound, so any base works: with lower bound 1
                // and size 3, PowerBuilder elements 1, 2 and 3 land in C# slots 0, 1 and 2. Each
                // element goes through adhoc_officer_det.FromPB, so a Null element becomes a null
                // slot.
                for (int index=0; index < ((PBArray)PB__OBJ.officer_det).GetSize(); index++) 
                    adhoc_officer_list_r.officer_det[index]=adhoc_officer_det.FromPB((c__adhoc_officer_det)(object)((PBArray)PB__OBJ.officer_det)[((PBArray)PB__OBJ.officer_det).GetLowerBound(1) + index]);
            }
        }
        // Scalars are copied after the array; each field is independent, so this order has no
        // effect on the result.
        adhoc_officer_list_r.ws_message=(string)PB__OBJ.ws_message;
        adhoc_officer_list_r.ws_status=(int)PB__OBJ.ws_status;
        adhoc_officer_list_r.adhoc_count=(int)PB__OBJ.adhoc_count;
        return adhoc_officer_list_r;
    }
    /// <summary>
    /// Creates the target object through the web service before looking at the input, so a null
    /// input still yields a real object with Null set to true instead of a null reference; FromPB
    /// maps that flag back to null.
    /// </summary>
    public static c__adhoc_officer_list ToPB(PBWebService WEBSERVICE, adhoc_officer_list CS__THIS) {
        c__adhoc_officer_list c__adhoc_officer_list_r = (c__adhoc_officer_list)WEBSERVICE.CreateObject(typeof(c__adhoc_officer_list));
        if (CS__THIS==null) c__adhoc_officer_list_r.Null=true;
        else CS__THIS.ToPB(WEBSERVICE, c__adhoc_officer_list_r);
        return c__adhoc_officer_list_r;
    }
    /// <summary>
    /// Fills an object already created by the static ToPB; being private, it is reached only
    /// through the null handling there.
    /// </summary>
    private void ToPB(PBWebService WEBSERVICE, c__adhoc_officer_list PB__OBJ) {
        // A null C# array is sent as a PowerBuilder array whose Null flag is set.
        if (this.officer_det==null) {
            ((PBArray)PB__OBJ.officer_det).Null=true;
        } else {
            // Writes C# element i to position i + 1, targeting one-based positions: a
            // three-element array fills positions 1, 2 and 3. A zero-length array runs no
            // iterations and leaves the target array as created, not flagged Null, whereas FromPB
            // turns an empty array into null.
            for (int index=0; index < officer_det.Length; index++) 
                ((PBArray)PB__OBJ.officer_det)[index + 1]=adhoc_officer_det.ToPB(WEBSERVICE, officer_det[index]);
        }
        // Strings and ints are wrapped as PBString and PBLong through explicit casts.
        PB__OBJ.ws_message=(PBString)ws_message;
        PB__OBJ.ws_status=(PBLong)ws_status;
        PB__OBJ.adhoc_count=(PBLong)adhoc_count;
    }
}
/// <summary>
/// Flat result record with a status, a message and four string fields; it holds no arrays, so both
/// conversions are straight field-by-field copies.
/// </summary>
public class request_recategorise {
    public int ws_status;
    public string ws_message;
    public string notification_sent;
    public string new_service;
    public string new_request;
    public string new_function;
    public request_recategorise() {
    }
    /// <summary>
    /// Returns null for a null or Null-flagged source; otherwise copies all six fields into a new
    /// instance.
    /// </summary>
    public static request_recategorise FromPB(c__request_recategorise PB__OBJ) {
        if (PB__OBJ==null || ((PBPowerObject)PB__OBJ).Null) return null;
        request_recategorise request_recategorise_r = new request_recategorise();
        request_recategorise_r.ws_status=(int)PB__OBJ.ws_status;
        request_recategorise_r.ws_message=(string)PB__OBJ.ws_message;
        request_recategorise_r.notification_sent=(string)PB__OBJ.notification_sent;
        request_recategorise_r.new_service=(string)PB__OBJ.new_service;
        request_recategorise_r.new_request=(string)PB__OBJ.new_request;
        request_recategorise_r.new_function=(string)PB__OBJ.new_function;
        return request_recategorise_r;
    }
    /// <summary>
    /// Same create-then-fill pattern as the other classes: a null input produces a created object
    /// with Null set to true.
    /// </summary>
    public static c__request_recategorise ToPB(PBWebService WEBSERVICE, request_recategorise CS__THIS) {
        c__request_recategorise c__request_recategorise_r = (c__request_recategorise)WEBSERVICE.CreateObject(typeof(c__request_recategorise));
        if (CS__THIS==null) c__request_recategorise_r.Null=true;
        else CS__THIS.ToPB(WEBSERVICE, c__request_recategorise_r);
        return c__request_recategorise_r;
    }
    /// <summary>
    /// Copies the same six fields back, with no checks on their values.
    /// </summary>
    private void ToPB(PBWebService WEBSERVICE, c__request_recategorise PB__OBJ) {
        PB__OBJ.ws_status=(PBLong)ws_status;
        PB__OBJ.ws_message=(PBString)ws_message;
        PB__OBJ.notification_sent=(PBString)notification_sent;
        PB__OBJ.new_service=(PBString)new_service;
        PB__OBJ.new_request=(PBString)this.new_request;
        PB__OBJ.new_function=(PBString)new_function;
    }
}
/// <summary>
/// Holds a status, a message and an array of requests_created_details; it reads and writes the
/// scalars before the array, unlike adhoc_officer_list, with no effect on the result.
/// </summary>
public class requests_created_list {
    public int ws_status;
    public string ws_message;
    public requests_created_details[] requests_created_dets;
    public requests_created_list() {
    }
    public static requests_created_list FromPB(c__requests_created_list PB__OBJ) {
        if (PB__OBJ == null || ((PBPowerObject)PB__OBJ).Null) return null;
        requests_created_list requests_created_list_r = new requests_created_list();
        // Scalars are copied directly; the array below is handled separately.
        requests_created_list_r.ws_status=(int)PB__OBJ.ws_status;
        requests_created_list_r.ws_message=(string)PB__OBJ.ws_message;
        // Missing, Null-flagged or empty source arrays all leave requests_created_dets null.
        if (!(((PBArray)PB__OBJ.requests_created_dets)==null || (PBBoolean)((PBArray)PB__OBJ.requests_created_dets).Null)) {
            if (((PBArray)PB__OBJ.requests_created_dets).GetSize()==0)
                requests_created_list_r.requests_created_dets=null;
            else {
                requests_created_list_r.requests_created_dets=new requests_created_details[((PBArray)PB__OBJ.requests_created_dets).GetSize()];
                // Index is offset by GetLowerBound(1), so with a lower bound of 1 the first
                // element read is PowerBuilder position 1, stored at C# index 0.
                for (int index=0; index < ((PBArray)PB__OBJ.requests_created_dets).GetSize(); index++) 
                    requests_created_list_r.requests_created_dets[index]=requests_created_details.FromPB((c__requests_created_details)(object)((PBArray)PB__OBJ.requests_created_dets)[((PBArray)PB__OBJ.requests_created_dets).GetLowerBound(1) + index]);
            }
        }
        return requests_created_list_r;
    }
    public static c__requests_created_list ToPB(PBWebService WEBSERVICE, requests_created_list CS__THIS) {
        // Creates the PowerBuilder object first so that a null input can be sent as an object
        // flagged Null.
        c__requests_created_list c__requests_created_list_r = (c__requests_created_list)WEBSERVICE.CreateObject(typeof(c__requests_created_list));
        if (CS__THIS==null) c__requests_created_list_r.Null=true;
        else CS__THIS.ToPB(WEBSERVICE, c__requests_created_list_r);
        return c__requests_created_list_r;
    }
    private void ToPB(PBWebService WEBSERVICE, c__requests_created_list PB__OBJ) {
        PB__OBJ.ws_status=(PBLong)ws_status;
        PB__OBJ.ws_message=(PBString)ws_message;
        // Null in C# is sent as a Null PowerBuilder array.
        if (this.requests_created_dets==null) {
            ((PBArray)PB__OBJ.requests_created_dets).Null=true;
        } else {
            // Fills positions 1 through Length; each element is created by
            // requests_created_details.ToPB, so a null element arrives as an object flagged Null.
            for (int index=0; index < requests_created_dets.Length; index++) 
                ((PBArray)PB__OBJ.requests_created_dets)[index + 1]=requests_created_details.ToPB(WEBSERVICE, requests_created_dets[index]);
        }
    }
}
/// <summary>
/// One created-request row: an int id plus descriptive strings, converted field by field with no
/// nested objects.
/// </summary>
public class requests_created_details {
    public int request_id;
    public string service_name;
    public string request_name;
    public string function_name;
    public string location_address;
    public string customer_name;
    /// <summary>
    /// Kept as a string on both sides; no conversion to a boolean or number happens here.
    /// </summary>
    public string count_only;
    public string facility_name;
    public requests_created_details() {
    }
    /// <summary>
    /// Returns null for a null or Null-flagged source, which is how list conversions fill null
    /// slots for Null elements.
    /// </summary>
    public static requests_created_details FromPB(c__requests_created_details PB__OBJ) {
        if (PB__OBJ == null || ((PBPowerObject)PB__OBJ).Null) return null;
        requests_created_details requests_created_details_r = new requests_created_details();
        requests_created_details_r.request_id=(int)PB__OBJ.request_id;
        requests_created_details_r.service_name=(string)PB__OBJ.service_name;
        requests_created_details_r.request_name=(string)PB__OBJ.request_name;
        requests_created_details_r.function_name=(string)PB__OBJ.function_name;
        requests_created_details_r.location_address=(string)PB__OBJ.location_address;
        requests_created_details_r.customer_name=(string)PB__OBJ.customer_name;
        requests_created_details_r.count_only=(string)PB__OBJ.count_only;
        requests_created_details_r.facility_name=(string)PB__OBJ.facility_name;
        return requests_created_details_r;
    }
    /// <summary>
    /// Creates the object through the web service and marks it Null when the input is null.
    /// </summary>
    public static c__requests_created_details ToPB(PBWebService WEBSERVICE, requests_created_details CS__THIS) {
        c__requests_created_details c__requests_created_details_r = (c__requests_created_details)WEBSERVICE.CreateObject(typeof(c__requests_created_details));
        if (CS__THIS==null) c__requests_created_details_r.Null=true;
        else CS__THIS.ToPB(WEBSERVICE, c__requests_created_details_r);
        return c__requests_created_details_r;
    }
    /// <summary>
    /// Copies the id as PBLong and the seven strings as PBString.
    /// </summary>
    private void ToPB(PBWebService WEBSERVICE, c__requests_created_details PB__OBJ) {
        PB__OBJ.request_id=(PBLong)request_id;
        PB__OBJ.service_name=(PBString)service_name;
        PB__OBJ.request_name=(PBString)request_name;
        PB__OBJ.function_name=(PBString)function_name;
        PB__OBJ.location_address=(PBString)location_address;
        PB__OBJ.customer_name=(PBString)customer_name;
        PB__OBJ.count_only=(PBString)count_only;
        PB__OBJ.facility_name=(PBString)facility_name;
    }
}
/// <summary>
/// Pairs a request id with an array of notification_details plus status and message; each element
/// goes through notification_details' own FromPB and ToPB.
/// </summary>
public class notification_list {
    public int request_id;
    public notification_details[] notification_dets;
    public int ws_status;
    public string ws_message;
    public notification_list() {
    }
    public static notification_list FromPB(c__notification_list PB__OBJ) {
        if (PB__OBJ == null || ((PBPowerObject)PB__OBJ).Null) return null;
        notification_list notification_list_r = new notification_list();
        notification_list_r.request_id=(int)PB__OBJ.request_id;
        // A missing, Null-flagged or empty array leaves notification_dets null; request_id and the
        // status fields are still copied.
        if (!(((PBArray)PB__OBJ.notification_dets)==null || (PBBoolean)((PBArray)PB__OBJ.notification_dets).Null)) {
            if (((PBArray)PB__OBJ.notification_dets).GetSize()==0)
                notification_list_r.notification_dets=null;
            else {
                notification_list_r.notification_dets=new notification_details[((PBArray)PB__OBJ.notification_dets).GetSize()];
                // Reads each element at lower bound plus index, so a size-2 array based at 1
                // yields slots 0 and 1 from positions 1 and 2.
                for (int index=0; index < ((PBArray)PB__OBJ.notification_dets).GetSize(); index++) 
                    notification_list_r.notification_dets[index]=notification_details.FromPB((c__notification_details)(object)((PBArray)PB__OBJ.notification_dets)[((PBArray)PB__OBJ.notification_dets).GetLowerBound(1) + index]);
            }
        }
        notification_list_r.ws_status=(int)PB__OBJ.ws_status;
        notification_list_r.ws_message=(string)PB__OBJ.ws_message;
        return notification_list_r;
    }
    public static c__notification_list ToPB(PBWebService WEBSERVICE, notification_list CS__THIS) {
        c__notification_list c__notification_list_r = (c__notification_list)WEBSERVICE.CreateObject(typeof(c__notification_list));
        if (CS__THIS==null) c__notification_list_r.Null=true;
        else CS__THIS.ToPB(WEBSERVICE, c__notification_list_r);
        return c__notification_list_r;
    }
    private void ToPB(PBWebService WEBSERVICE, c__notification_list PB__OBJ) {
        PB__OBJ.request_id=(PBLong)request_id;
        // Null becomes a Null PowerBuilder array; the scalar fields are still written afterwards.
        if (this.notification_dets==null) {
            ((PBArray)PB__OBJ.notification_dets).Null=true;
        } else {
            // Writes to one-based positions; an empty array writes nothing and leaves the target
            // unflagged.
            for (int index=0; index < notification_dets.Length; index++) 
                ((PBArray)PB__OBJ.notification_dets)[index + 1]=notification_details.ToPB(WEBSERVICE, notification_dets[index]);
        }
        PB__OBJ.ws_status=(PBLong)ws_status;
        PB__OBJ.ws_message=(PBString)ws_message;
    }
}
/// <summary>
/// Status, message and an array of workflow_details, converted with the same null and lower-bound
/// handling as the other list classes.
/// </summary>
public class workflow_list {
    public int ws_status;
    public string ws_message;
    public workflow_details[] workflow_dets;
    public workflow_list() {
    }
    public static workflow_list FromPB(c__workflow_list PB__OBJ) {
        if (PB__OBJ == null || ((PBPowerObject)PB__OBJ).Null) return null;
        workflow_list workflow_list_r = new workflow_list();
        workflow_list_r.ws_status=(int)PB__OBJ.ws_status;
        workflow_list_r.ws_message=(string)PB__OBJ.ws_message;
        // Missing, Null-flagged or empty source arrays leave workflow_dets null.
        if (!(((PBArray)PB__OBJ.workflow_dets)==null || (PBBoolean)((PBArray)PB__OBJ.workflow_dets).Null)) {
            if (((PBArray)PB__OBJ.workflow_dets).GetSize()==0)
                workflow_list_r.workflow_dets=null;
            else {
                workflow_list_r.workflow_dets=new workflow_details[((PBArray)PB__OBJ.workflow_dets).GetSize()];
                // Offsets by the source lower bound so elements are read in order from the first
                // position.
                for (int index=0; index < ((PBArray)PB__OBJ.workflow_dets).GetSize(); index++) 
                    workflow_list_r.workflow_dets[index]=workflow_details.FromPB((c__workflow_details)(object)((PBArray)PB__OBJ.workflow_dets)[((PBArray)PB__OBJ.workflow_dets).GetLowerBound(1) + index]);
            }
        }
        return workflow_list_r;
    }
    public static c__workflow_list ToPB(PBWebService WEBSERVICE, workflow_list CS__THIS) {
        c__workflow_list c__workflow_list_r = (c__workflow_list)WEBSERVICE.CreateObject(typeof(c__workflow_list));
        if (CS__THIS==null) c__workflow_list_r.Null=true;
        else CS__THIS.ToPB(WEBSERVICE, c__workflow_list_r);
        return c__workflow_list_r;
    }
    private void ToPB(PBWebService WEBSERVICE, c__workflow_list PB__OBJ) {
        PB__OBJ.ws_status=(PBLong)ws_status;
        PB__OBJ.ws_message=(PBString)ws_message;
        // A null array is sent with its Null flag set rather than left empty.
        if (this.workflow_dets==null) {
            ((PBArray)PB__OBJ.workflow_dets).Null=true;
        } else {
            // Element i goes to position i + 1, so C# index 0 fills PowerBuilder position 1.
            for (int index=0; index < workflow_dets.Length; index++) 
                ((PBArray)PB__OBJ.workflow_dets)[index + 1]=workflow_details.ToPB(WEBSERVICE, workflow_dets[index]);
        }
    }
}
/// <summary>
/// All ten fields are strings, including the position numbers and the due date, so no parsing or
/// type conversion happens here and values travel as text both ways.
/// </summary>
public class workflow_details {
    public string action_name;
    public string action_type;
    public string position_no;
    public string after_position_no;
    public string due_date;
    public string action_notify;
    public string officer_name;
    public string action_status;
    public string action_outcome;
    public string action_trigger;
    public workflow_details() {
    }
    /// <summary>
    /// Returns null for a null or Null-flagged source; otherwise copies every field as a string.
    /// </summary>
    public static workflow_details FromPB(c__workflow_details PB__OBJ) {
        if (PB__OBJ == null || ((PBPowerObject)PB__OBJ).Null) return null;
        workflow_details workflow_details_r = new workflow_details();
        workflow_details_r.action_name=(string)PB__OBJ.action_name;
        workflow_details_r.action_type=(string)PB__OBJ.action_type;
        workflow_details_r.position_no=(string)PB__OBJ.position_no;
        workflow_details_r.after_position_no=(string)PB__OBJ.after_position_no;
        workflow_details_r.due_date=(string)PB__OBJ.due_date;
        workflow_details_r.action_notify=(string)PB__OBJ.action_notify;
        workflow_details_r.officer_name=(string)PB__OBJ.officer_name;
        workflow_details_r.action_status=(string)PB__OBJ.action_status;
        workflow_details_r.action_outcome=(string)PB__OBJ.action_outcome;
        workflow_details_r.action_trigger=(string)PB__OBJ.action_trigger;
        return workflow_details_r;
    }
    /// <summary>
    /// Creates the object first and flags it Null when given null.
    /// </summary>
    public static c__workflow_details ToPB(PBWebService WEBSERVICE, workflow_details CS__THIS) {
        c__workflow_details c__workflow_details_r = (c__workflow_details)WEBSERVICE.CreateObject(typeof(c__workflow_details));
        if (CS__THIS==null) c__workflow_details_r.Null=true;
        else CS__THIS.ToPB(WEBSERVICE, c__workflow_details_r);
        return c__workflow_details_r;
    }
    /// <summary>
    /// Copies the same ten strings back as PBString with no formatting or validation.
    /// </summary>
    private void ToPB(PBWebService WEBSERVICE, c__workflow_details PB__OBJ) {
        PB__OBJ.action_name=(PBString)action_name;
        PB__OBJ.action_type=(PBString)action_type;
        PB__OBJ.position_no=(PBString)position_no;
        PB__OBJ.after_position_no=(PBString)after_position_no;
        PB__OBJ.due_date=(PBString)due_date;
        PB__OBJ.action_notify=(PBString)action_notify;
        PB__OBJ.officer_name=(PBString)officer_name;
        PB__OBJ.action_status=(PBString)action_status;
        PB__OBJ.action_outcome=(PBString)action_outcome;
        PB__OBJ.action_trigger=(PBString)action_trigger;
    }
}
/// <summary>
/// Adds total_count, auto_show_count and request_open_close to the usual status, message and array;
/// the counts are copied as given and are not derived from the array length here.
/// </summary>
public class address_history_list {
    public int ws_status;
    public string ws_message;
    public address_history_details[] address_history_dets;
    public int total_count;
    public int auto_show_count;
    public string request_open_close;
    public address_history_list() {
    }
    public static address_history_list FromPB(c__address_history_list PB__OBJ) {
        if (PB__OBJ == null || ((PBPowerObject)PB__OBJ).Null) return null;
        address_history_list address_history_list_r = new address_history_list();
        address_history_list_r.ws_status=(int)PB__OBJ.ws_status;
        address_history_list_r.ws_message=(string)PB__OBJ.ws_message;
        // A missing, Null-flagged or empty array leaves address_history_dets null while the counts
        // below are still copied.
        if (!(((PBArray)PB__OBJ.address_history_dets)==null || (PBBoolean)((PBArray)PB__OBJ.address_history_dets).Null)) {
            if (((PBArray)PB__OBJ.address_history_dets).GetSize()==0)
                address_history_list_r.address_history_dets=null;
            else {
                address_history_list_r.address_history_dets=new address_history_details[((PBArray)PB__OBJ.address_history_dets).GetSize()];
                // Reads each element at lower bound plus index; with lower bound 1 and size 4,
                // positions 1 to 4 fill slots 0 to 3.
                for (int index=0; index < ((PBArray)PB__OBJ.address_history_dets).GetSize(); index++) 
                    address_history_list_r.address_history_dets[index]=address_history_details.FromPB((c__address_history_details)(object)((PBArray)PB__OBJ.address_history_dets)[((PBArray)PB__OBJ.address_history_dets).GetLowerBound(1) + index]);
            }
        }
        address_history_list_r.total_count=(int)PB__OBJ.total_count;
        address_history_list_r.auto_show_count=(int)PB__OBJ.auto_show_count;
        address_history_list_r.request_open_close=(string)PB__OBJ.request_open_close;
        return address_history_list_r;
    }
    public static c__address_history_list ToPB(PBWebService WEBSERVICE, address_history_list CS__THIS) {
        c__address_history_list c__address_history_list_r = (c__address_history_list)WEBSERVICE.CreateObject(typeof(c__address_history_list));
        if (CS__THIS==null) c__address_history_list_r.Null=true;
        else CS__THIS.ToPB(WEBSERVICE, c__address_history_list_r);
        return c__address_history_list_r;
    }
    private void ToPB(PBWebService WEBSERVICE, c__address_history_list PB__OBJ) {
        PB__OBJ.ws_status=(PBLong)ws_status;
        PB__OBJ.ws_message=(PBString)ws_message;
        // Null becomes a Null PowerBuilder array.
        if (this.address_history_dets==null) {
            ((PBArray)PB__OBJ.address_history_dets).Null=true;
        } else {
            // Writes one-based positions 1 to Length; an empty array leaves the target unflagged.
            for (int index=0; index < address_history_dets.Length; index++) 
                ((PBArray)PB__OBJ.address_history_dets)[index + 1]=address_history_details.ToPB(WEBSERVICE, address_history_dets[index]);
        }
        // The two counts go out as PBLong and the flag as PBString.
        PB__OBJ.total_count=(PBLong)total_count;
        PB__OBJ.auto_show_count=(PBLong)auto_show_count;
        PB__OBJ.request_open_close=(PBString)request_open_close;
    }
}
/// <summary>
/// The only class here with DateTime fields; the others are strings and two ints.
/// </summary>
public class address_history_details {
    public int request_id;
    /// <summary>
    /// Non-nullable DateTime, so the C# side has no null state for either date.
    /// </summary>
    public DateTime request_date;
    public DateTime due_date;
    public string service_name;
    public string request_name;
    public string function_name;
    public string service_code;
    public string request_code;
    public string function_code;
    public string finalised_ind;
    public string count_only;
    public string house_number;
    public string house_suffix;
    public string street_name;
    public string street_type;
    public string locality_name;
    public string postcode;
    public string location;
    public string customer_name;
    public int property_no;
    public address_history_details() {
    }
    public static address_history_details FromPB(c__address_history_details PB__OBJ) {
        if (PB__OBJ == null || ((PBPowerObject)PB__OBJ).Null) return null;
        address_history_details address_history_details_r = new address_history_details();
        address_history_details_r.request_id=(int)PB__OBJ.request_id;
        // Both dates are converted from the PowerBuilder fields by explicit cast to DateTime.
        address_history_details_r.request_date=(DateTime)PB__OBJ.request_date;
        address_history_details_r.due_date=(DateTime)PB__OBJ.due_date;
        address_history_details_r.service_name=(string)PB__OBJ.service_name;
        address_history_details_r.request_name=(string)PB__OBJ.request_name;
        address_history_details_r.function_name=(string)PB__OBJ.function_name;
        address_history_details_r.service_code=(string)PB__OBJ.service_code;
        address_history_details_r.request_code=(string)PB__OBJ.request_code;
        address_history_details_r.function_code=(string)PB__OBJ.function_code;
        address_history_details_r.finalised_ind=(string)PB__OBJ.finalised_ind;
        address_history_details_r.count_only=(string)PB__OBJ.count_only;
        address_history_details_r.house_number=(string)PB__OBJ.house_number;
        address_history_details_r.house_suffix=(string)PB__OBJ.house_suffix;
        address_history_details_r.street_name=(string)PB__OBJ.street_name;
        address_history_details_r.street_type=(string)PB__OBJ.street_type;
        address_history_details_r.locality_name=(string)PB__OBJ.locality_name;
        address_history_details_r.postcode=(string)PB__OBJ.postcode;
        address_history_details_r.location=(string)PB__OBJ.location;
        address_history_details_r.customer_name=(string)PB__OBJ.customer_name;
        // property_no and request_id are the only int fields besides the two dates.
        address_history_details_r.property_no=(int)PB__OBJ.property_no;
        return address_history_details_r;
    }
    /// <summary>
    /// Creates the object through the web service and flags it Null when given null.
    /// </summary>
    public static c__address_history_details ToPB(PBWebService WEBSERVICE, address_history_details CS__THIS) {
        c__address_history_details c__address_history_details_r = (c__address_history_details)WEBSERVICE.CreateObject(typeof(c__address_history_details));
        if (CS__THIS==null) c__address_history_details_r.Null=true;
        else CS__THIS.ToPB(WEBSERVICE, c__address_history_details_r);
        return c__address_history_details_r;
    }
    private void ToPB(PBWebService WEBSERVICE, c__address_history_details PB__OBJ) {
        PB__OBJ.request_id=(PBLong)request_id;
        // DateTime values go out as PBDate, the PowerBuilder date type.
        PB__OBJ.request_date=(PBDate)request_date;
        PB__OBJ.due_date=(PBDate)due_date;
        PB__OBJ.service_name=(PBString)service_name;
        PB__OBJ.request_name=(PBString)request_name;
        PB__OBJ.function_name=(PBString)function_name;
        PB__OBJ.service_code=(PBString)service_code;
        PB__OBJ.request_code=(PBString)request_code;
        PB__OBJ.function_code=(PBString)function_code;
        PB__OBJ.finalised_ind=(PBString)finalised_ind;
        PB__OBJ.count_only=(PBString)count_only;
        PB__OBJ.house_number=(PBString)house_number;
        PB__OBJ.house_suffix=(PBString)house_suffix;
        PB__OBJ.street_name=(PBString)street_name;
        PB__OBJ.street_type=(PBString)street_type;
        PB__OBJ.locality_name=(PBString)locality_name;
        PB__OBJ.postcode=(PBString)postcode;
        PB__OBJ.location=(PBString)location;
        PB__OBJ.customer_name=(PBString)customer_name;
        PB__OBJ.property_no=(PBLong)property_no;
    }
}
/// <summary>
/// Status, message and an array of audit_details, converted with the same pattern as the other list
/// classes.
/// </summary>
public class audit_list {
    public int ws_status;
    public string ws_message;
    public audit_details[] audit_dets;
    public audit_list() {
    }
    public static audit_list FromPB(c__audit_list PB__OBJ) {
        if (PB__OBJ == null || ((PBPowerObject)PB__OBJ).Null) return null;
        audit_list audit_list_r = new audit_list();
        audit_list_r.ws_status=(int)PB__OBJ.ws_status;
        audit_list_r.ws_message=(string)PB__OBJ.ws_message;
        // Missing, Null-flagged or empty source arrays leave audit_dets null.
        if (!(((PBArray)PB__OBJ.audit_dets)==null || (PBBoolean)((PBArray)PB__OBJ.audit_dets).Null)) {
            if (((PBArray)PB__OBJ.audit_dets).GetSize()==0)
                audit_list_r.audit_dets=null;
            else {
                audit_list_r.audit_dets=new audit_details[((PBArray)PB__OBJ.audit_dets).GetSize()];
                // Reads elements from the source lower bound onward, each converted by
                // audit_details.FromPB.
                for (int index=0; index < ((PBArray)PB__OBJ.audit_dets).GetSize(); index++) 
                    audit_list_r.audit_dets[index]=audit_details.FromPB((c__audit_details)(object)((PBArray)PB__OBJ.audit_dets)[((PBArray)PB__OBJ.audit_dets).GetLowerBound(1) + index]);
            }
        }
        return audit_list_r;
    }
    public static c__audit_list ToPB(PBWebService WEBSERVICE, audit_list CS__THIS) {
        // Creates the PowerBuilder object first so a null input can be returned as an object
        // flagged Null.
        c__audit_list c__audit_list_r = (c__audit_list)WEBSERVICE.CreateObject(typeof(c__audit_list));
        if (CS__THIS==null) c__audit_list_r.Null=true;
        else CS__THIS.ToPB(WEBSERVICE, c__audit_list_r);
        return c__audit_list_r;
    }
    private void ToPB(PBWebService WEBSERVICE, c__audit_list PB__OBJ) {
        PB__OBJ.ws_status=(PBLong)ws_status;
        PB__OBJ.ws_message=(PBString)ws_message;
        // A null array is sent with its Null flag set.
        if (this.audit_dets==null) {
            ((PBArray)PB__OBJ.audit_dets).Null=true;
        } else {
            // Fills one-based positions; a three-element array writes positions 1, 2 and 3, and an
            // empty one writes nothing.
            for (int index=0; index < audit_dets.Length; index++) 
                ((PBArray)PB__OBJ.audit_dets)[index + 1]=audit_details.ToPB(WEBSERVICE, audit_dets[index]);
        }
    }
}
}
