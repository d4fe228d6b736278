/*
 * Converts an address record between the plain C# class address_summary and the PowerBuilder
 * object c__address_summary, so a PowerBuilder web service can exchange it. FromPB reads the PB
 * object's scalar fields through PBLong, PBString and PBDateTime casts. It rebuilds each PB array
 * as a zero-based C# array, and each nested record type converts its own elements through its
 * FromPB. The static ToPB has the web service create a fresh PB object and flags it Null for a
 * null input; otherwise it passes the object to the private instance ToPB. That method writes
 * every field back and fills each PB array starting at index 1. A null C# array and a PB array
 * flagged Null map to each other in both directions.
 */
namespace torlato
{
    /// <summary>
    ///  Summary data class for addresses
    /// </summary>
    public class address_summary
    {
        /// <summary>
        ///  Fields
        /// </summary>
        public int    address_id;
        /// <summary>
        /// The string fields are copied one-to-one through PBString casts in FromPB and ToPB, and
        /// this class does no trimming, defaulting or validation of its own. Whatever text the PB
        /// object holds arrives here unchanged, and the same goes for the return trip.
        /// </summary>
        public string house_number;
        public string house_suffix;
        public string street_name;
        public string street_type;
        public string locality;
        public string postcode;
        public string property_no;
        /// <summary>
        /// The coordinates are held as strings, not numbers. Any parsing into numeric values, and
        /// handling of blank or malformed text, is up to the caller.
        /// </summary>
        public string gis_x_coord;
        public string gis_y_coord;
        public int    address_ctr;
        public string melway_map;
        public string melway_ref;
        public string address_type;
        public string address_desc;
        public string address_type_code;
        /// <summary>
        /// ws_status and ws_message are carried in both directions like any other field. Nothing in
        /// this class sets them or branches on them, so their meaning is fixed by whoever fills the
        /// PB object.
        /// </summary>
        public int    ws_status;
        public string ws_message;

        public string confidential;
        public string area_group;
        public string area_name;
        public string municipality;
        public string road_type;
        public string road_responsibility;

        /// <summary>
        /// These detail arrays are zero-based here, but FromPB offsets into the PB array by its
        /// GetLowerBound(1), and ToPB writes from PB index 1. When the PB array starts at 1,
        /// element i here matches PB index i+1. A null value means the PB array was null or flagged
        /// Null, which is a different state from a zero-length array.
        /// </summary>
        public name_details[] name_dets;
        public request_details[] req_dets;
        public animal_details[] animal_dets;
        public facility_details[] fac_dets;
        public audit_details[] audit_dets;

        /// <summary>
        /// street_id and facility_id are plain ints copied through PBLong casts. This class neither
        /// looks them up nor checks them against the detail arrays.
        /// </summary>
        public int street_id;
        public int facility_id;

        public string address_notes;
        public string mapkey;

        /// <summary>
        /// The counts are copied as stored values. They are not derived from or checked against the
        /// lengths of the arrays, so a count and its array can disagree if the PB side filled them
        /// differently.
        /// </summary>
        public int assoc_cnt;
        public int alias_cnt;
        public int attrib_cnt;

        public int property_count;
        public string addr_line_1;
        public string addr_line_2;

        public string assessment_no;
        public string customer_name;
        public int name_id;

        /// <summary>
        /// Each of these request arrays is converted on its own, and nothing in this class keeps
        /// their lengths equal. Code that pairs request_ids[k] with req_due_date[k] or req_names[k]
        /// depends on the PB side having filled them together.
        /// </summary>
        public int[] request_ids ;
        public string[] req_completed;
        /// <summary>
        /// DateTime is a value type, so an element of these arrays can never be null on this side.
        /// Each element comes across through a PBDateTime cast.
        /// </summary>
        public System.DateTime[] req_recvd_date;
        public System.DateTime[] req_due_date;
        public string[] req_srf;
        public string[] req_names;
        public string[] req_officer_name;
        public string[] req_officer_code;
        public string[] req_intime;
        public string[] req_addr_type;

        /// <summary>
        /// udf_cnt and notes_cnt are stored separately from udf_dets and notes_dets. Like the other
        /// counts, they are copied, never computed from the array lengths.
        /// </summary>
        public int udf_cnt;
        public notes_details[] notes_dets;
        public int notes_cnt;
        public udf_details[] udf_dets;

        public st_proprating_alias[] alias_dets;
        public st_proprating_notices[] notice_dets;
        /// <summary>
        /// property_dets is a single nested record, not an array, so it has no Null-array check. It
        /// is converted wholly by st_proprating_property's own FromPB and ToPB.
        /// </summary>
        public st_proprating_property property_dets;

        public int audit_cnt;
        public int request_cnt;
        /// <summary>
        /// prop_db_status and prop_db_message travel alongside ws_status and ws_message as a second
        /// status pair. This class copies them without interpreting either one.
        /// </summary>
        public int prop_db_status;
        public string prop_db_message;

        /// <summary>
        ///  Transfer values from PB object
        /// </summary>
        public static address_summary FromPB(c__address_summary PB__OBJ)
        {
            // Returns null both for a null reference and for a PB object whose Null flag is set,
            // so callers deal with a single null case. The || short-circuits, so the Null flag is
            // read only on an existing reference.
            if (PB__OBJ == null || (bool)((Sybase.PowerBuilder.PBPowerObject)PB__OBJ).Null)
                return null ;

            // Each field of the new object is assigned independently below. The order of the
            // assignments carries no dependency and could be rearranged without changing the
            // result.
            address_summary a = new address_summary();

            // Integer fields pass through a PBLong cast and then an int cast. For example, a PB
            // address_id holding 4711 arrives here as the int 4711.
            a.address_id = (int)(Sybase.PowerBuilder.PBLong)PB__OBJ.address_id;
            a.house_number = (string)(Sybase.PowerBuilder.PBString)PB__OBJ.house_number;
            a.house_suffix = (string)(Sybase.PowerBuilder.PBString)PB__OBJ.house_suffix;
            a.street_name = (string)(Sybase.PowerBuilder.PBString)PB__OBJ.street_name;
            a.street_type = (string)(Sybase.PowerBuilder.PBString)PB__OBJ.street_type;
            a.locality = (string)(Sybase.PowerBuilder.PBString)PB__OBJ.locality;
            a.postcode = (string)(Sybase.PowerBuilder.PBString)PB__OBJ.postcode;
            a.property_no = (string)(Sybase.PowerBuilder.PBString)PB__OBJ.property_no;
            a.gis_x_coord = (string)(Sybase.PowerBuilder.PBString)PB__OBJ.gis_x_coord;
            a.gis_y_coord = (string)(Sybase.PowerBuilder.PBString)PB__OBJ.gis_y_coord;
            a.address_ctr = (int)(Sybase.PowerBuilder.PBLong)PB__OBJ.address_ctr;
            a.melway_map = (string)(Sybase.PowerBuilder.PBString)PB__OBJ.melway_map;
            a.melway_ref = (string)(Sybase.PowerBuilder.PBString)PB__OBJ.melway_ref;
            a.address_type = (string)(Sybase.PowerBuilder.PBString)PB__OBJ.address_type;
            a.address_desc = (string)(Sybase.PowerBuilder.PBString)PB__OBJ.address_desc;
            a.address_type_code = (string)(Sybase.PowerBuilder.PBString)PB__OBJ.address_type_code;
            a.ws_status = (int)(Sybase.PowerBuilder.PBLong)PB__OBJ.ws_status;
            a.ws_message = (string)(Sybase.PowerBuilder.PBString)PB__OBJ.ws_message;

            a.confidential = (string)(Sybase.PowerBuilder.PBString)PB__OBJ.confidential;
            a.area_group = (string)(Sybase.PowerBuilder.PBString)PB__OBJ.area_group;
            a.area_name = (string)(Sybase.PowerBuilder.PBString)PB__OBJ.area_name;
            a.municipality = (string)(Sybase.PowerBuilder.PBString)PB__OBJ.municipality;
            a.road_type = (string)(Sybase.PowerBuilder.PBString)PB__OBJ.road_type;
            a.road_responsibility = (string)(Sybase.PowerBuilder.PBString)PB__OBJ.road_responsibility;

            // The condition is true for a null array reference or a PB array flagged Null, and
            // either case leaves name_dets null. Any other array, including an empty one, produces
            // a C# array of the same size, so zero elements give a zero-length array rather than
            // null.
            if ((bool)(PB__OBJ.name_dets == null || (Sybase.PowerBuilder.PBBoolean)((Sybase.PowerBuilder.PBArray)PB__OBJ.name_dets).Null))
                a.name_dets = null ;
            else
            {
                // The size comes from GetSize, and each element is read at GetLowerBound(1) + i,
                // so the copy works whatever the PB array's first index is. For example, a PB
                // array with bounds 1..3 gives GetSize 3 and a new array of 3, and the loop reads
                // PB indexes 1, 2 and 3 into slots 0, 1 and 2.
                a.name_dets = new name_details[((Sybase.PowerBuilder.PBArray)PB__OBJ.name_dets).GetSize()];
                for (int i = 0; i < ((Sybase.PowerBuilder.PBArray)PB__OBJ.name_dets).GetSize(); i++)
                    a.name_dets[i] = name_details.FromPB((c__name_details)((Sybase.PowerBuilder.PBArray)PB__OBJ.name_dets)[((Sybase.PowerBuilder.PBArray)PB__OBJ.name_dets).GetLowerBound(1) + i]);
            }



            // Same pattern as name_dets. Each PB element is cast to c__request_details and
            // converted by request_details.FromPB, so null handling for a single element is
            // whatever that method does.
            if ((bool)(PB__OBJ.req_dets == null || (Sybase.PowerBuilder.PBBoolean)((Sybase.PowerBuilder.PBArray)PB__OBJ.req_dets).Null))
                a.req_dets = null ;
            else
            {
                a.req_dets = new request_details[((Sybase.PowerBuilder.PBArray)PB__OBJ.req_dets).GetSize()];
                for (int i = 0; i < ((Sybase.PowerBuilder.PBArray)PB__OBJ.req_dets).GetSize(); i++)
                    a.req_dets[i] = request_details.FromPB((c__request_details)((Sybase.PowerBuilder.PBArray)PB__OBJ.req_dets)[((Sybase.PowerBuilder.PBArray)PB__OBJ.req_dets).GetLowerBound(1) + i]);
            }



            // Animal details follow the same null check, sizing and lower-bound offset as the
            // arrays above.
            if ((bool)(PB__OBJ.animal_dets == null || (Sybase.PowerBuilder.PBBoolean)((Sybase.PowerBuilder.PBArray)PB__OBJ.animal_dets).Null))
                a.animal_dets = null ;
            else
            {
                a.animal_dets = new animal_details[((Sybase.PowerBuilder.PBArray)PB__OBJ.animal_dets).GetSize()];
                for (int i = 0; i < ((Sybase.PowerBuilder.PBArray)PB__OBJ.animal_dets).GetSize(); i++)
                    a.animal_dets[i] = animal_details.FromPB((c__animal_details)((Sybase.PowerBuilder.PBArray)PB__OBJ.animal_dets)[((Sybase.PowerBuilder.PBArray)PB__OBJ.animal_dets).GetLowerBound(1) + i]);
            }



            // Facility details are converted element by element through facility_details.FromPB,
            // with the same lower-bound offset.
            if ((bool)(PB__OBJ.fac_dets == null || (Sybase.PowerBuilder.PBBoolean)((Sybase.PowerBuilder.PBArray)PB__OBJ.fac_dets).Null))
                a.fac_dets = null ;
            else
            {
                a.fac_dets = new facility_details[((Sybase.PowerBuilder.PBArray)PB__OBJ.fac_dets).GetSize()];
                for (int i = 0; i < ((Sybase.PowerBuilder.PBArray)PB__OBJ.fac_dets).GetSize(); i++)
                    a.fac_dets[i] = facility_details.FromPB((c__facility_details)((Sybase.PowerBuilder.PBArray)PB__OBJ.fac_dets)[((Sybase.PowerBuilder.PBArray)PB__OBJ.fac_dets).GetLowerBound(1) + i]);
            }



            // Audit details use the same pattern. audit_cnt, read near the end of this method, is
            // copied on its own and is not taken from this array's size.
            if ((bool)(PB__OBJ.audit_dets == null || (Sybase.PowerBuilder.PBBoolean)((Sybase.PowerBuilder.PBArray)PB__OBJ.audit_dets).Null))
                a.audit_dets = null ;
            else
            {
                a.audit_dets = new audit_details[((Sybase.PowerBuilder.PBArray)PB__OBJ.audit_dets).GetSize()];
                for (int i = 0; i < ((Sybase.PowerBuilder.PBArray)PB__OBJ.audit_dets).GetSize(); i++)
                    a.audit_dets[i] = audit_details.FromPB((c__audit_details)((Sybase.PowerBuilder.PBArray)PB__OBJ.audit_dets)[((Sybase.PowerBuilder.PBArray)PB__OBJ.audit_dets).GetLowerBound(1) + i]);
            }


            // The scalar assignments resume after the nested arrays. As above, each one is an
            // independent PBLong or PBString cast.
            a.street_id = (int)(Sybase.PowerBuilder.PBLong)PB__OBJ.street_id;
            a.facility_id = (int)(Sybase.PowerBuilder.PBLong)PB__OBJ.facility_id;
            a.address_notes = (string)(Sybase.PowerBuilder.PBString)PB__OBJ.address_notes;
            a.mapkey = (string)(Sybase.PowerBuilder.PBString)PB__OBJ.mapkey;
            a.assoc_cnt = (int)(Sybase.PowerBuilder.PBLong)PB__OBJ.assoc_cnt;
            a.alias_cnt = (int)(Sybase.PowerBuilder.PBLong)PB__OBJ.alias_cnt;
            a.attrib_cnt = (int)(Sybase.PowerBuilder.PBLong)PB__OBJ.attrib_cnt;
            a.property_count = (int)(Sybase.PowerBuilder.PBLong)PB__OBJ.property_count;
            a.addr_line_1 = (string)(Sybase.PowerBuilder.PBString)PB__OBJ.addr_line_1;
            a.addr_line_2 = (string)(Sybase.PowerBuilder.PBString)PB__OBJ.addr_line_2;
            a.assessment_no = (string)(Sybase.PowerBuilder.PBString)PB__OBJ.assessment_no;
            a.customer_name = (string)(Sybase.PowerBuilder.PBString)PB__OBJ.customer_name;
            a.name_id = (int)(Sybase.PowerBuilder.PBLong)PB__OBJ.name_id;

            // request_ids holds primitive values, so each element is cast through PBLong to int
            // instead of going through a nested FromPB. Null and Null-flagged arrays still map to
            // null here.
            if ((bool)(PB__OBJ.request_ids == null || (Sybase.PowerBuilder.PBBoolean)((Sybase.PowerBuilder.PBArray)PB__OBJ.request_ids).Null))
                a.request_ids = null ;
            else
            {
                a.request_ids = new int[((Sybase.PowerBuilder.PBArray)PB__OBJ.request_ids).GetSize()];
                for (int i = 0; i < ((Sybase.PowerBuilder.PBArray)PB__OBJ.request_ids).GetSize(); i++)
                    a.request_ids[i] = (int)(Sybase.PowerBuilder.PBLong)((Sybase.PowerBuilder.PBArray)PB__OBJ.request_ids)[((Sybase.PowerBuilder.PBArray)PB__OBJ.request_ids).GetLowerBound(1) + i];
            }



            // The string request arrays from here to req_addr_type share one pattern: a null
            // check, a size from GetSize, and a PBString cast of each element read at
            // GetLowerBound(1) + i.
            if ((bool)(PB__OBJ.req_completed == null || (Sybase.PowerBuilder.PBBoolean)((Sybase.PowerBuilder.PBArray)PB__OBJ.req_completed).Null))
                a.req_completed = null ;
            else
            {
                a.req_completed = new string[((Sybase.PowerBuilder.PBArray)PB__OBJ.req_completed).GetSize()];
                for (int i = 0; i < ((Sybase.PowerBuilder.PBArray)PB__OBJ.req_completed).GetSize(); i++)
                    a.req_completed[i] = (string)(Sybase.PowerBuilder.PBString)((Sybase.PowerBuilder.PBArray)PB__OBJ.req_completed)[((Sybase.PowerBuilder.PBArray)PB__OBJ.req_completed).GetLowerBound(1) + i];
            }



            // Each date element is cast from PBDateTime to System.DateTime. The C# array elements
            // are values, so each slot holds whatever that cast yields.
            if ((bool)(PB__OBJ.req_recvd_date == null || (Sybase.PowerBuilder.PBBoolean)((Sybase.PowerBuilder.PBArray)PB__OBJ.req_recvd_date).Null))
                a.req_recvd_date = null ;
            else
            {
                a.req_recvd_date = new System.DateTime[((Sybase.PowerBuilder.PBArray)PB__OBJ.req_recvd_date).GetSize()];
                for (int i = 0; i < ((Sybase.PowerBuilder.PBArray)PB__OBJ.req_recvd_date).GetSize(); i++)
                    a.req_recvd_date[i] = (System.DateTime)(Sybase.PowerBuilder.PBDateTime)((Sybase.PowerBuilder.PBArray)PB__OBJ.req_recvd_date)[((Sybase.PowerBuilder.PBArray)PB__OBJ.req_recvd_date).GetLowerBound(1) + i];
            }



            // The due dates are converted the same way as the received dates, in a separate loop.
            // Nothing links the two arrays' lengths.
            if ((bool)(PB__OBJ.req_due_date == null || (Sybase.PowerBuilder.PBBoolean)((Sybase.PowerBuilder.PBArray)PB__OBJ.req_due_date).Null))
                a.req_due_date = null ;
            else
            {
                a.req_due_date = new System.DateTime[((Sybase.PowerBuilder.PBArray)PB__OBJ.req_due_date).GetSize()];
                for (int i = 0; i < ((Sybase.PowerBuilder.PBArray)PB__OBJ.req_due_date).GetSize(); i++)
                    a.req_due_date[i] = (System.DateTime)(Sybase.PowerBuilder.PBDateTime)((Sybase.PowerBuilder.PBArray)PB__OBJ.req_due_date)[((Sybase.PowerBuilder.PBArray)PB__OBJ.req_due_date).GetLowerBound(1) + i];
            }



            if ((bool)(PB__OBJ.req_srf == null || (Sybase.PowerBuilder.PBBoolean)((Sybase.PowerBuilder.PBArray)PB__OBJ.req_srf).Null))
                a.req_srf = null ;
            else
            {
                a.req_srf = new string[((Sybase.PowerBuilder.PBArray)PB__OBJ.req_srf).GetSize()];
                for (int i = 0; i < ((Sybase.PowerBuilder.PBArray)PB__OBJ.req_srf).GetSize(); i++)
                    a.req_srf[i] = (string)(Sybase.PowerBuilder.PBString)((Sybase.PowerBuilder.PBArray)PB__OBJ.req_srf)[((Sybase.PowerBuilder.PBArray)PB__OBJ.req_srf).GetLowerBound(1) + i];
            }



            // req_names is copied the same way as req_srf.
            if ((bool)(PB__OBJ.req_names == null || (Sybase.PowerBuilder.PBBoolean)((Sybase.PowerBuilder.PBArray)PB__OBJ.req_names).Null))
                a.req_names = null ;
            else
            {
                a.req_names = new string[((Sybase.PowerBuilder.PBArray)PB__OBJ.req_names).GetSize()];
                for (int i = 0; i < ((Sybase.PowerBuilder.PBArray)PB__OBJ.req_names).GetSize(); i++)
                    a.req_names[i] = (string)(Sybase.PowerBuilder.PBString)((Sybase.PowerBuilder.PBArray)PB__OBJ.req_names)[((Sybase.PowerBuilder.PBArray)PB__OBJ.req_names).GetLowerBound(1) + i];
            }



            // The officer name and officer code arrays are converted separately, so the code at
            // index k matches the name at index k only if the PB side kept them aligned.
            if ((bool)(PB__OBJ.req_officer_name == null || (Sybase.PowerBuilder.PBBoolean)((Sybase.PowerBuilder.PBArray)PB__OBJ.req_officer_name).Null))
                a.req_officer_name = null ;
            else
            {
                a.req_officer_name = new string[((Sybase.PowerBuilder.PBArray)PB__OBJ.req_officer_name).GetSize()];
                for (int i = 0; i < ((Sybase.PowerBuilder.PBArray)PB__OBJ.req_officer_name).GetSize(); i++)
                    a.req_officer_name[i] = (string)(Sybase.PowerBuilder.PBString)((Sybase.PowerBuilder.PBArray)PB__OBJ.req_officer_name)[((Sybase.PowerBuilder.PBArray)PB__OBJ.req_officer_name).GetLowerBound(1) + i];
            }



            if ((bool)(PB__OBJ.req_officer_code == null || (Sybase.PowerBuilder.PBBoolean)((Sybase.PowerBuilder.PBArray)PB__OBJ.req_officer_code).Null))
                a.req_officer_code = null ;
            else
            {
                a.req_officer_code = new string[((Sybase.PowerBuilder.PBArray)PB__OBJ.req_officer_code).GetSize()];
                for (int i = 0; i < ((Sybase.PowerBuilder.PBArray)PB__OBJ.req_officer_code).GetSize(); i++)
                    a.req_officer_code[i] = (string)(Sybase.PowerBuilder.PBString)((Sybase.PowerBuilder.PBArray)PB__OBJ.req_officer_code)[((Sybase.PowerBuilder.PBArray)PB__OBJ.req_officer_code).GetLowerBound(1) + i];
            }



            // req_intime is held as strings, not as times or flags, and is copied text for text.
            if ((bool)(PB__OBJ.req_intime == null || (Sybase.PowerBuilder.PBBoolean)((Sybase.PowerBuilder.PBArray)PB__OBJ.req_intime).Null))
                a.req_intime = null ;
            else
            {
                a.req_intime = new string[((Sybase.PowerBuilder.PBArray)PB__OBJ.req_intime).GetSize()];
                for (int i = 0; i < ((Sybase.PowerBuilder.PBArray)PB__OBJ.req_intime).GetSize(); i++)
                    a.req_intime[i] = (string)(Sybase.PowerBuilder.PBString)((Sybase.PowerBuilder.PBArray)PB__OBJ.req_intime)[((Sybase.PowerBuilder.PBArray)PB__OBJ.req_intime).GetLowerBound(1) + i];
            }



            // req_addr_type follows the same string-array pattern.
            if ((bool)(PB__OBJ.req_addr_type == null || (Sybase.PowerBuilder.PBBoolean)((Sybase.PowerBuilder.PBArray)PB__OBJ.req_addr_type).Null))
                a.req_addr_type = null ;
            else
            {
                a.req_addr_type = new string[((Sybase.PowerBuilder.PBArray)PB__OBJ.req_addr_type).GetSize()];
                for (int i = 0; i < ((Sybase.PowerBuilder.PBArray)PB__OBJ.req_addr_type).GetSize(); i++)
                    a.req_addr_type[i] = (string)(Sybase.PowerBuilder.PBString)((Sybase.PowerBuilder.PBArray)PB__OBJ.req_addr_type)[((Sybase.PowerBuilder.PBArray)PB__OBJ.req_addr_type).GetLowerBound(1) + i];
            }


            // udf_cnt is read between the request arrays and notes_dets. Its position makes no
            // difference because no assignment depends on another.
            a.udf_cnt = (int)(Sybase.PowerBuilder.PBLong)PB__OBJ.udf_cnt;

            // The notes elements are cast to c__notes_details and converted by
            // notes_details.FromPB.
            if ((bool)(PB__OBJ.notes_dets == null || (Sybase.PowerBuilder.PBBoolean)((Sybase.PowerBuilder.PBArray)PB__OBJ.notes_dets).Null))
                a.notes_dets = null ;
            else
            {
                a.notes_dets = new notes_details[((Sybase.PowerBuilder.PBArray)PB__OBJ.notes_dets).GetSize()];
                for (int i = 0; i < ((Sybase.PowerBuilder.PBArray)PB__OBJ.notes_dets).GetSize(); i++)
                    a.notes_dets[i] = notes_details.FromPB((c__notes_details)((Sybase.PowerBuilder.PBArray)PB__OBJ.notes_dets)[((Sybase.PowerBuilder.PBArray)PB__OBJ.notes_dets).GetLowerBound(1) + i]);
            }


            // notes_cnt is copied as stored and is not compared with notes_dets.Length.
            a.notes_cnt = (int)(Sybase.PowerBuilder.PBLong)PB__OBJ.notes_cnt;

            // The udf elements go through udf_details.FromPB with the same null check and
            // lower-bound offset.
            if ((bool)(PB__OBJ.udf_dets == null || (Sybase.PowerBuilder.PBBoolean)((Sybase.PowerBuilder.PBArray)PB__OBJ.udf_dets).Null))
                a.udf_dets = null ;
            else
            {
                a.udf_dets = new udf_details[((Sybase.PowerBuilder.PBArray)PB__OBJ.udf_dets).GetSize()];
                for (int i = 0; i < ((Sybase.PowerBuilder.PBArray)PB__OBJ.udf_dets).GetSize(); i++)
                    a.udf_dets[i] = udf_details.FromPB((c__udf_details)((Sybase.PowerBuilder.PBArray)PB__OBJ.udf_dets)[((Sybase.PowerBuilder.PBArray)PB__OBJ.udf_dets).GetLowerBound(1) + i]);
            }


            // The alias and notice arrays hold st_proprating_ record types and are converted by
            // those types' own FromPB methods.
            if ((bool)(PB__OBJ.alias_dets == null || (Sybase.PowerBuilder.PBBoolean)((Sybase.PowerBuilder.PBArray)PB__OBJ.alias_dets).Null))
                a.alias_dets = null ;
            else
            {
                a.alias_dets = new st_proprating_alias[((Sybase.PowerBuilder.PBArray)PB__OBJ.alias_dets).GetSize()];
                for (int i = 0; i < ((Sybase.PowerBuilder.PBArray)PB__OBJ.alias_dets).GetSize(); i++)
                    a.alias_dets[i] = st_proprating_alias.FromPB((c__st_proprating_alias)((Sybase.PowerBuilder.PBArray)PB__OBJ.alias_dets)[((Sybase.PowerBuilder.PBArray)PB__OBJ.alias_dets).GetLowerBound(1) + i]);
            }


            if ((bool)(PB__OBJ.notice_dets == null || (Sybase.PowerBuilder.PBBoolean)((Sybase.PowerBuilder.PBArray)PB__OBJ.notice_dets).Null))
                a.notice_dets = null ;
            else
            {
                a.notice_dets = new st_proprating_notices[((Sybase.PowerBuilder.PBArray)PB__OBJ.notice_dets).GetSize()];
                for (int i = 0; i < ((Sybase.PowerBuilder.PBArray)PB__OBJ.notice_dets).GetSize(); i++)
                    a.notice_dets[i] = st_proprating_notices.FromPB((c__st_proprating_notices)((Sybase.PowerBuilder.PBArray)PB__OBJ.notice_dets)[((Sybase.PowerBuilder.PBArray)PB__OBJ.notice_dets).GetLowerBound(1) + i]);
            }


            // Unlike the arrays, property_dets gets no null or Null-flag test here. The PB member
            // is passed straight to st_proprating_property.FromPB, so that method decides what a
            // null or Null-flagged member becomes.
            a.property_dets = st_proprating_property.FromPB(PB__OBJ.property_dets);
            a.audit_cnt = (int)(Sybase.PowerBuilder.PBLong)PB__OBJ.audit_cnt;
            a.request_cnt = (int)(Sybase.PowerBuilder.PBLong)PB__OBJ.request_cnt;
            a.prop_db_status = (int)(Sybase.PowerBuilder.PBLong)PB__OBJ.prop_db_status;
            a.prop_db_message = (string)(Sybase.PowerBuilder.PBString)PB__OBJ.prop_db_message;
            // The returned object shares no PB arrays with PB__OBJ, because every array was copied
            // into a new C# array.
            return a;
        }
        
        /// <summary>
        ///  Transfer values to a PB object
        /// </summary>
        public static c__address_summary ToPB (Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, address_summary CS__THIS)
        {
            // The PB object is created through the web service passed in, not with new. An object
            // is returned even when CS__THIS is null.
            c__address_summary PB__OBJ ; 
            PB__OBJ = (c__address_summary) WEBSERVICE.CreateObject(typeof(c__address_summary));
            // A null input gives a non-null PB object with its Null flag set, which FromPB maps
            // back to null. A null record therefore survives the round trip ToPB then FromPB as
            // null.
            if (CS__THIS == null)
                ((Sybase.PowerBuilder.PBPowerObject)PB__OBJ).Null = true;
            else
                CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            return PB__OBJ;
        }
        /// <summary>
        /// Writes into a PB object that already exists, which the static ToPB has just created
        /// through WEBSERVICE. The array members of PB__OBJ are used directly, so this method
        /// depends on that created object already having them.
        /// </summary>
        private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__address_summary PB__OBJ)
        {

            // Each int is cast to PBLong and each string to PBString. These are the reverse of the
            // casts in FromPB.
            PB__OBJ.address_id = (Sybase.PowerBuilder.PBLong)address_id;
            PB__OBJ.house_number = (Sybase.PowerBuilder.PBString)house_number;
            PB__OBJ.house_suffix = (Sybase.PowerBuilder.PBString)house_suffix;
            PB__OBJ.street_name = (Sybase.PowerBuilder.PBString)street_name;
            PB__OBJ.street_type = (Sybase.PowerBuilder.PBString)street_type;
            PB__OBJ.locality = (Sybase.PowerBuilder.PBString)locality;
            PB__OBJ.postcode = (Sybase.PowerBuilder.PBString)postcode;
            PB__OBJ.property_no = (Sybase.PowerBuilder.PBString)property_no;
            PB__OBJ.gis_x_coord = (Sybase.PowerBuilder.PBString)gis_x_coord;
            PB__OBJ.gis_y_coord = (Sybase.PowerBuilder.PBString)gis_y_coord;
            PB__OBJ.address_ctr = (Sybase.PowerBuilder.PBLong)address_ctr;
            PB__OBJ.melway_map = (Sybase.PowerBuilder.PBString)melway_map;
            PB__OBJ.melway_ref = (Sybase.PowerBuilder.PBString)melway_ref;
            PB__OBJ.address_type = (Sybase.PowerBuilder.PBString)address_type;
            PB__OBJ.address_desc = (Sybase.PowerBuilder.PBString)address_desc;
            PB__OBJ.address_type_code = (Sybase.PowerBuilder.PBString)address_type_code;
            PB__OBJ.ws_status = (Sybase.PowerBuilder.PBLong)ws_status;
            PB__OBJ.ws_message = (Sybase.PowerBuilder.PBString)ws_message;
            PB__OBJ.confidential = (Sybase.PowerBuilder.PBString)confidential;
            PB__OBJ.area_group = (Sybase.PowerBuilder.PBString)area_group;
            PB__OBJ.area_name = (Sybase.PowerBuilder.PBString)area_name;
            PB__OBJ.municipality = (Sybase.PowerBuilder.PBString)municipality;
            PB__OBJ.road_type = (Sybase.PowerBuilder.PBString)road_type;
            PB__OBJ.road_responsibility = (Sybase.PowerBuilder.PBString)road_responsibility;



            // A null array sets the PB array's Null flag. Otherwise, elements are written from PB
            // index 1 upward with no use of GetLowerBound, so name_dets of length 2 fills PB
            // indexes 1 and 2. A zero-length array writes nothing and leaves the PB array
            // unflagged.
            if (name_dets == null)
                ((Sybase.PowerBuilder.PBArray)PB__OBJ.name_dets).Null = true ;
            else
            {
                // Each element gets its own PB object from name_details.ToPB using the same
                // WEBSERVICE. It is boxed as object because the PBArray indexer takes object.
                for (int i = 0; i < name_dets.Length; i++)
                    ((Sybase.PowerBuilder.PBArray)PB__OBJ.name_dets)[i + 1] = (object)torlato.name_details.ToPB(WEBSERVICE, name_dets[i]);
            }



            // The request details are written from index 1 through request_details.ToPB, with a
            // null array mapped to the Null flag.
            if (req_dets == null)
                ((Sybase.PowerBuilder.PBArray)PB__OBJ.req_dets).Null = true ;
            else
            {
                for (int i = 0; i < req_dets.Length; i++)
                    ((Sybase.PowerBuilder.PBArray)PB__OBJ.req_dets)[i + 1] = (object)torlato.request_details.ToPB(WEBSERVICE, req_dets[i]);
            }



            // The animal details follow the same null-flag and 1-based write pattern.
            if (animal_dets == null)
                ((Sybase.PowerBuilder.PBArray)PB__OBJ.animal_dets).Null = true ;
            else
            {
                for (int i = 0; i < animal_dets.Length; i++)
                    ((Sybase.PowerBuilder.PBArray)PB__OBJ.animal_dets)[i + 1] = (object)torlato.animal_details.ToPB(WEBSERVICE, animal_dets[i]);
            }



            // The facility details are converted element by element through facility_details.ToPB.
            if (fac_dets == null)
                ((Sybase.PowerBuilder.PBArray)PB__OBJ.fac_dets).Null = true ;
            else
            {
                for (int i = 0; i < fac_dets.Length; i++)
                    ((Sybase.PowerBuilder.PBArray)PB__OBJ.fac_dets)[i + 1] = (object)torlato.facility_details.ToPB(WEBSERVICE, fac_dets[i]);
            }




            // The audit details use the same pattern. audit_cnt is written separately near the end
            // and is not set from audit_dets.Length.
            if (audit_dets == null)
                ((Sybase.PowerBuilder.PBArray)PB__OBJ.audit_dets).Null = true ;
            else
            {
                for (int i = 0; i < audit_dets.Length; i++)
                    ((Sybase.PowerBuilder.PBArray)PB__OBJ.audit_dets)[i + 1] = (object)torlato.audit_details.ToPB(WEBSERVICE, audit_dets[i]);
            }



            // The scalar fields between the object arrays and the request arrays are written here,
            // in the same order FromPB reads them.
            PB__OBJ.street_id = (Sybase.PowerBuilder.PBLong)street_id;
            PB__OBJ.facility_id = (Sybase.PowerBuilder.PBLong)facility_id;
            PB__OBJ.address_notes = (Sybase.PowerBuilder.PBString)address_notes;
            PB__OBJ.mapkey = (Sybase.PowerBuilder.PBString)mapkey;
            PB__OBJ.assoc_cnt = (Sybase.PowerBuilder.PBLong)assoc_cnt;
            PB__OBJ.alias_cnt = (Sybase.PowerBuilder.PBLong)alias_cnt;
            PB__OBJ.attrib_cnt = (Sybase.PowerBuilder.PBLong)attrib_cnt;
            PB__OBJ.property_count = (Sybase.PowerBuilder.PBLong)property_count;
            PB__OBJ.addr_line_1 = (Sybase.PowerBuilder.PBString)addr_line_1;
            PB__OBJ.addr_line_2 = (Sybase.PowerBuilder.PBString)addr_line_2;
            PB__OBJ.assessment_no = (Sybase.PowerBuilder.PBString)assessment_no;
            PB__OBJ.customer_name = (Sybase.PowerBuilder.PBString)customer_name;
            PB__OBJ.name_id = (Sybase.PowerBuilder.PBLong)name_id;



            // Each int is cast to PBLong and then boxed to object for the PBArray indexer, and the
            // result is written at PB index i+1. For example, request_ids {7, 9} lands at PB
            // indexes 1 and 2.
            if (request_ids == null)
                ((Sybase.PowerBuilder.PBArray)PB__OBJ.request_ids).Null = true ;
            else
            {
                for (int i = 0; i < request_ids.Length; i++)
                    ((Sybase.PowerBuilder.PBArray)PB__OBJ.request_ids)[i + 1] = (object)(Sybase.PowerBuilder.PBLong)request_ids[i];
            }



            // The string request arrays below are written with PBString casts from index 1. A null
            // C# array flags its PB array Null rather than leaving it empty.
            if (req_completed == null)
                ((Sybase.PowerBuilder.PBArray)PB__OBJ.req_completed).Null = true ;
            else
            {
                for (int i = 0; i < req_completed.Length; i++)
                    ((Sybase.PowerBuilder.PBArray)PB__OBJ.req_completed)[i + 1] = (object)(Sybase.PowerBuilder.PBString)req_completed[i];
            }



            // Each DateTime is cast to PBDateTime before boxing. The received and due date arrays
            // are written independently.
            if (req_recvd_date == null)
                ((Sybase.PowerBuilder.PBArray)PB__OBJ.req_recvd_date).Null = true ;
            else
            {
                for (int i = 0; i < req_recvd_date.Length; i++)
                    ((Sybase.PowerBuilder.PBArray)PB__OBJ.req_recvd_date)[i + 1] = (object)(Sybase.PowerBuilder.PBDateTime)req_recvd_date[i];
            }



            // The due dates use the same cast and indexing as the received dates.
            if (req_due_date == null)
                ((Sybase.PowerBuilder.PBArray)PB__OBJ.req_due_date).Null = true ;
            else
            {
                for (int i = 0; i < req_due_date.Length; i++)
                    ((Sybase.PowerBuilder.PBArray)PB__OBJ.req_due_date)[i + 1] = (object)(Sybase.PowerBuilder.PBDateTime)req_due_date[i];
            }



            if (req_srf == null)
                ((Sybase.PowerBuilder.PBArray)PB__OBJ.req_srf).Null = true ;
            else
            {
                for (int i = 0; i < req_srf.Length; i++)
                    ((Sybase.PowerBuilder.PBArray)PB__OBJ.req_srf)[i + 1] = (object)(Sybase.PowerBuilder.PBString)req_srf[i];
            }



            // req_names follows the same 1-based string-write pattern as req_srf.
            if (req_names == null)
                ((Sybase.PowerBuilder.PBArray)PB__OBJ.req_names).Null = true ;
            else
            {
                for (int i = 0; i < req_names.Length; i++)
                    ((Sybase.PowerBuilder.PBArray)PB__OBJ.req_names)[i + 1] = (object)(Sybase.PowerBuilder.PBString)req_names[i];
            }



            // The officer name and officer code arrays are written separately, so any pairing
            // between them is kept only if the two C# arrays already line up.
            if (req_officer_name == null)
                ((Sybase.PowerBuilder.PBArray)PB__OBJ.req_officer_name).Null = true ;
            else
            {
                for (int i = 0; i < req_officer_name.Length; i++)
                    ((Sybase.PowerBuilder.PBArray)PB__OBJ.req_officer_name)[i + 1] = (object)(Sybase.PowerBuilder.PBString)req_officer_name[i];
            }



            if (req_officer_code == null)
                ((Sybase.PowerBuilder.PBArray)PB__OBJ.req_officer_code).Null = true ;
            else
            {
                for (int i = 0; i < req_officer_code.Length; i++)
                    ((Sybase.PowerBuilder.PBArray)PB__OBJ.req_officer_code)[i + 1] = (object)(Sybase.PowerBuilder.PBString)req_officer_code[i];
            }



            // req_intime is written as strings, matching how FromPB reads it.
            if (req_intime == null)
                ((Sybase.PowerBuilder.PBArray)PB__OBJ.req_intime).Null = true ;
            else
            {
                for (int i = 0; i < req_intime.Length; i++)
                    ((Sybase.PowerBuilder.PBArray)PB__OBJ.req_intime)[i + 1] = (object)(Sybase.PowerBuilder.PBString)req_intime[i];
            }



            // req_addr_type is the last of the parallel-looking request arrays and uses the same
            // pattern.
            if (req_addr_type == null)
                ((Sybase.PowerBuilder.PBArray)PB__OBJ.req_addr_type).Null = true ;
            else
            {
                for (int i = 0; i < req_addr_type.Length; i++)
                    ((Sybase.PowerBuilder.PBArray)PB__OBJ.req_addr_type)[i + 1] = (object)(Sybase.PowerBuilder.PBString)req_addr_type[i];
            }


            // udf_cnt is written as stored, independent of udf_dets.Length.
            PB__OBJ.udf_cnt = (Sybase.PowerBuilder.PBLong)udf_cnt;

            // The notes elements become PB objects through notes_details.ToPB with the same
            // WEBSERVICE.
            if (notes_dets == null)
                ((Sybase.PowerBuilder.PBArray)PB__OBJ.notes_dets).Null = true ;
            else
            {
                for (int i = 0; i < notes_dets.Length; i++)
                    ((Sybase.PowerBuilder.PBArray)PB__OBJ.notes_dets)[i + 1] = (object)torlato.notes_details.ToPB(WEBSERVICE, notes_dets[i]);
            }


            // notes_cnt is written as stored and not recomputed from notes_dets.
            PB__OBJ.notes_cnt = (Sybase.PowerBuilder.PBLong)notes_cnt;

            // The udf elements go through udf_details.ToPB from index 1, with a null array mapped
            // to the Null flag.
            if (udf_dets == null)
                ((Sybase.PowerBuilder.PBArray)PB__OBJ.udf_dets).Null = true ;
            else
            {
                for (int i = 0; i < udf_dets.Length; i++)
                    ((Sybase.PowerBuilder.PBArray)PB__OBJ.udf_dets)[i + 1] = (object)torlato.udf_details.ToPB(WEBSERVICE, udf_dets[i]);
            }


            // The alias and notice arrays are converted by their st_proprating_ types' own static
            // ToPB methods.
            if (alias_dets == null)
                ((Sybase.PowerBuilder.PBArray)PB__OBJ.alias_dets).Null = true ;
            else
            {
                for (int i = 0; i < alias_dets.Length; i++)
                    ((Sybase.PowerBuilder.PBArray)PB__OBJ.alias_dets)[i + 1] = (object)torlato.st_proprating_alias.ToPB(WEBSERVICE, alias_dets[i]);
            }


            // The notice elements are written from PB index 1 like the other object arrays.
            if (notice_dets == null)
                ((Sybase.PowerBuilder.PBArray)PB__OBJ.notice_dets).Null = true ;
            else
            {
                for (int i = 0; i < notice_dets.Length; i++)
                    ((Sybase.PowerBuilder.PBArray)PB__OBJ.notice_dets)[i + 1] = (object)torlato.st_proprating_notices.ToPB(WEBSERVICE, notice_dets[i]);
            }


            // property_dets is handed to the static st_proprating_property.ToPB with the same
            // WEBSERVICE, so the nested object is created by the same service. Null handling for
            // it is left to that method.
            PB__OBJ.property_dets = st_proprating_property.ToPB(WEBSERVICE, property_dets);
            PB__OBJ.audit_cnt = (Sybase.PowerBuilder.PBLong)audit_cnt;
            PB__OBJ.request_cnt = (Sybase.PowerBuilder.PBLong)request_cnt;
            PB__OBJ.prop_db_status = (Sybase.PowerBuilder.PBLong)prop_db_status;
            // prop_db_status and prop_db_message are the last fields written. No field here
            // depends on another, so the order of these writes is free.
            PB__OBJ.prop_db_message = (Sybase.PowerBuilder.PBString)prop_db_message;
        }
    }
}
