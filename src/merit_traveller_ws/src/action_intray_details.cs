/*
 * Converts an intray action record in both directions between a plain C# object with public fields
 * and the PowerBuilder object c__action_intray_details. FromPB reads each PowerBuilder field,
 * unwraps it through the matching PBLong, PBString or PBDateTime type and stores it on a new
 * instance. The static ToPB creates the PowerBuilder object through the web service and hands it
 * to the private ToPB, which writes every field back. The two string lists are the only fields
 * that need loops, because PowerBuilder arrays carry their own lower bound and Null flag. A null
 * object on one side becomes a null or Null-flagged object on the other.
 */
using System;
using System.Web;
using System.Web.SessionState;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;

namespace torlato
{
	/// <summary>
	/// Every public field is copied by name in both FromPB and the private ToPB. A field added or
	/// renamed must therefore be changed in all three places, and on the PowerBuilder type, or it
	/// will not travel in that direction.
	/// </summary>
	public class action_intray_details
	{
		/// <summary>
		/// Integer ids and counts in this class cross to PowerBuilder as PBLong in both directions.
		/// </summary>
		public int request_id;
		public int action_id;
		/// <summary>
		/// Dates and times are held in separate DateTime fields, such as assign_date and
		/// assign_time or due_date and due_time. Each one is converted on its own, and nothing in
		/// this class merges the date part of one with the time part of the other.
		/// </summary>
		public DateTime assign_date;
		public DateTime assign_time;
		public DateTime due_date;
		public DateTime due_time;
		public string priority;
		public string assign_name;
		public string customer_surname;
		public string customer_given_name;
		public string service_name;
		public string request_name;
		public string function_name;
		public DateTime request_date;
		public DateTime request_time;
		public string provider;
		public string provider_notified;
		public string officer_surname;
		public string officer_given_name;
		public string division;
		public string department_name;
		public int address_id;
		public int location_id;
		public string refer_no;
		public string user_id;
		public string in_time_ind;
		public string escalated_ind;
		public string posted_ind;
		public string finalised_ind;
		public DateTime outcome_time;
		public string customer_house_no;
		public string customer_street_name;
		public string customer_street_type;
		public string customer_locality_name;
		/// <summary>
		/// GIS coordinates are kept as strings and copied as text, so no numeric parsing or
		/// rounding happens in this class.
		/// </summary>
		public string customer_gis_x_coord;
		public string customer_gis_y_coord;
		public string status;
		public string location_house_no;
		public string location_house_suffix;
		public string location_street_name;
		public string location_street_type;
		public string location_locality_name;
		public string location_gis_x_coord;
		public string location_gis_y_coord;
		public string request_description;
		public string status_code;
		public string action_comment;
		public string facility_name;
		public string outcome_code;
		public string reason_assigned;
		public DateTime date_notified;
		public DateTime status_date;
		public DateTime status_time;
		public string count_only;
		public string centre_name;
		public string location_name;
		public string officer_code;
		public string with_action;
		public string how_received;
		public string facility_type;
		public string srf;
		public int notes_cnt;
		public string escalated_intime;
		public string location_address;
		public string auto_edms;
		public int name_id;
		public string outcome_name;
		public string service_code;
		public string request_code;
		public string function_code;
		public string priority_name;
		/// <summary>
		/// The two lists are converted independently of each other, and nothing here checks that
		/// outcome_code_list and outcome_name_list have the same length.
		/// </summary>
		public string[] outcome_code_list;
		public string[] outcome_name_list;
		public string company_name;
		public string facility_address;
		/// <summary>
		/// Leaves strings and arrays null, ints at 0 and DateTime fields at DateTime.MinValue until
		/// FromPB or a caller sets them.
		/// </summary>
		public action_intray_details()
		{
		}
		
		/// <summary>
		/// Returns null when the PowerBuilder object is itself null or carries its Null flag.
		/// Otherwise it builds a new instance field by field, and each list gets a freshly
		/// allocated C# array.
		/// </summary>
		public static action_intray_details FromPB(c__action_intray_details PB__OBJ)
		{
			if(PB__OBJ == null || ((PBPowerObject)PB__OBJ).Null == true)
				return null;
			
			action_intray_details CS__OBJ = new action_intray_details();
			// Each scalar is unwrapped in two casts: first to the PowerBuilder wrapper (PBLong,
			// PBString or PBDateTime), then to the matching .NET type.
			CS__OBJ.request_id = (int)(PBLong)PB__OBJ.request_id;
			CS__OBJ.action_id = (int)(PBLong)PB__OBJ.action_id;
			CS__OBJ.assign_date = (DateTime)(PBDateTime)PB__OBJ.assign_date;
			CS__OBJ.assign_time = (DateTime)(PBDateTime)PB__OBJ.assign_time;
			CS__OBJ.due_date = (DateTime)(PBDateTime)PB__OBJ.due_date;
			CS__OBJ.due_time = (DateTime)(PBDateTime)PB__OBJ.due_time;
			CS__OBJ.priority = (string)(PBString)PB__OBJ.priority;
			CS__OBJ.assign_name = (string)(PBString)PB__OBJ.assign_name;
			CS__OBJ.customer_surname = (string)(PBString)PB__OBJ.customer_surname;
			CS__OBJ.customer_given_name = (string)(PBString)PB__OBJ.customer_given_name;
			CS__OBJ.service_name = (string)(PBString)PB__OBJ.service_name;
			CS__OBJ.request_name = (string)(PBString)PB__OBJ.request_name;
			CS__OBJ.function_name = (string)(PBString)PB__OBJ.function_name;
			CS__OBJ.request_date = (DateTime)(PBDateTime)PB__OBJ.request_date;
			CS__OBJ.request_time = (DateTime)(PBDateTime)PB__OBJ.request_time;
			CS__OBJ.provider = (string)(PBString)PB__OBJ.provider;
			CS__OBJ.provider_notified = (string)(PBString)PB__OBJ.provider_notified;
			CS__OBJ.officer_surname = (string)(PBString)PB__OBJ.officer_surname;
			CS__OBJ.officer_given_name = (string)(PBString)PB__OBJ.officer_given_name;
			CS__OBJ.division = (string)(PBString)PB__OBJ.division;
			CS__OBJ.department_name = (string)(PBString)PB__OBJ.department_name;
			CS__OBJ.address_id = (int)(PBLong)PB__OBJ.address_id;
			CS__OBJ.location_id = (int)(PBLong)PB__OBJ.location_id;
			CS__OBJ.refer_no = (string)(PBString)PB__OBJ.refer_no;
			CS__OBJ.user_id = (string)(PBString)PB__OBJ.user_id;
			CS__OBJ.in_time_ind = (string)(PBString)PB__OBJ.in_time_ind;
			CS__OBJ.escalated_ind = (string)(PBString)PB__OBJ.escalated_ind;
			CS__OBJ.posted_ind = (string)(PBString)PB__OBJ.posted_ind;
			CS__OBJ.finalised_ind = (string)(PBString)PB__OBJ.finalised_ind;
			CS__OBJ.outcome_time = (DateTime)(PBDateTime)PB__OBJ.outcome_time;
			CS__OBJ.customer_house_no = (string)(PBString)PB__OBJ.customer_house_no;
			CS__OBJ.customer_street_name = (string)(PBString)PB__OBJ.customer_street_name;
			CS__OBJ.customer_street_type = (string)(PBString)PB__OBJ.customer_street_type;
			CS__OBJ.customer_locality_name = (string)(PBString)PB__OBJ.customer_locality_name;
			CS__OBJ.customer_gis_x_coord = (string)(PBString)PB__OBJ.customer_gis_x_coord;
			CS__OBJ.customer_gis_y_coord = (string)(PBString)PB__OBJ.customer_gis_y_coord;
			CS__OBJ.status = (string)(PBString)PB__OBJ.status;
			CS__OBJ.location_house_no = (string)(PBString)PB__OBJ.location_house_no;
			CS__OBJ.location_house_suffix = (string)(PBString)PB__OBJ.location_house_suffix;
			CS__OBJ.location_street_name = (string)(PBString)PB__OBJ.location_street_name;
			CS__OBJ.location_street_type = (string)(PBString)PB__OBJ.location_street_type;
			CS__OBJ.location_locality_name = (string)(PBString)PB__OBJ.location_locality_name;
			CS__OBJ.location_gis_x_coord = (string)(PBString)PB__OBJ.location_gis_x_coord;
			CS__OBJ.location_gis_y_coord = (string)(PBString)PB__OBJ.location_gis_y_coord;
			CS__OBJ.request_description = (string)(PBString)PB__OBJ.request_description;
			CS__OBJ.status_code = (string)(PBString)PB__OBJ.status_code;
			CS__OBJ.action_comment = (string)(PBString)PB__OBJ.action_comment;
			CS__OBJ.facility_name = (string)(PBString)PB__OBJ.facility_name;
			CS__OBJ.outcome_code = (string)(PBString)PB__OBJ.outcome_code;
			CS__OBJ.reason_assigned = (string)(PBString)PB__OBJ.reason_assigned;
			CS__OBJ.date_notified = (DateTime)(PBDateTime)PB__OBJ.date_notified;
			CS__OBJ.status_date = (DateTime)(PBDateTime)PB__OBJ.status_date;
			CS__OBJ.status_time = (DateTime)(PBDateTime)PB__OBJ.status_time;
			CS__OBJ.count_only = (string)(PBString)PB__OBJ.count_only;
			CS__OBJ.centre_name = (string)(PBString)PB__OBJ.centre_name;
			CS__OBJ.location_name = (string)(PBString)PB__OBJ.location_name;
			CS__OBJ.officer_code = (string)(PBString)PB__OBJ.officer_code;
			CS__OBJ.with_action = (string)(PBString)PB__OBJ.with_action;
			CS__OBJ.how_received = (string)(PBString)PB__OBJ.how_received;
			CS__OBJ.facility_type = (string)(PBString)PB__OBJ.facility_type;
			CS__OBJ.srf = (string)(PBString)PB__OBJ.srf;
			CS__OBJ.notes_cnt = (int)(PBLong)PB__OBJ.notes_cnt;
			CS__OBJ.escalated_intime = (string)(PBString)PB__OBJ.escalated_intime;
			CS__OBJ.location_address = (string)(PBString)PB__OBJ.location_address;
			CS__OBJ.auto_edms = (string)(PBString)PB__OBJ.auto_edms;
			CS__OBJ.name_id = (int)(PBLong)PB__OBJ.name_id;
			CS__OBJ.outcome_name = (string)(PBString)PB__OBJ.outcome_name;
			CS__OBJ.service_code = (string)(PBString)PB__OBJ.service_code;
			CS__OBJ.request_code = (string)(PBString)PB__OBJ.request_code;
			CS__OBJ.function_code = (string)(PBString)PB__OBJ.function_code;
			CS__OBJ.priority_name = (string)(PBString)PB__OBJ.priority_name;
			// A missing array and a PowerBuilder array flagged Null both become a C# null, so
			// callers cannot tell these two cases apart. An array of size zero becomes an empty C#
			// array instead.
			if((PBArray)PB__OBJ.outcome_code_list == (PBArray)null || ((PBArray)PB__OBJ.outcome_code_list).Null == true)
			{
				CS__OBJ.outcome_code_list = null;
			}
			else
			{
				// The C# array is sized from GetSize, which counts the elements wherever
				// PowerBuilder indexing starts.
				CS__OBJ.outcome_code_list = new string[((PBArray)PB__OBJ.outcome_code_list).GetSize()];
				for(int outcome_code_list_index = 0;outcome_code_list_index < ((PBArray)PB__OBJ.outcome_code_list).GetSize();outcome_code_list_index++)
				{
					// The read index is offset by GetLowerBound(1), so the copy works whatever
					// index the PowerBuilder array starts at. With lower bound 1 and size 3, the
					// loop reads PowerBuilder elements 1, 2 and 3 into C# slots 0, 1 and 2.
					CS__OBJ.outcome_code_list[outcome_code_list_index] = (string)(PBString)(object)((PBArray)PB__OBJ.outcome_code_list)[((PBArray)PB__OBJ.outcome_code_list).GetLowerBound(1) + outcome_code_list_index];
				}
			}
			// Same null and lower-bound handling as outcome_code_list above.
			if((PBArray)PB__OBJ.outcome_name_list == (PBArray)null || ((PBArray)PB__OBJ.outcome_name_list).Null == true)
			{
				CS__OBJ.outcome_name_list = null;
			}
			else
			{
				CS__OBJ.outcome_name_list = new string[((PBArray)PB__OBJ.outcome_name_list).GetSize()];
				for(int outcome_name_list_index = 0;outcome_name_list_index < ((PBArray)PB__OBJ.outcome_name_list).GetSize();outcome_name_list_index++)
				{
					CS__OBJ.outcome_name_list[outcome_name_list_index] = (string)(PBString)(object)((PBArray)PB__OBJ.outcome_name_list)[((PBArray)PB__OBJ.outcome_name_list).GetLowerBound(1) + outcome_name_list_index];
				}
			}
			// These two scalars follow the arrays only by position; no field's conversion depends
			// on another, so the copy order carries no meaning.
			CS__OBJ.company_name = (string)(PBString)PB__OBJ.company_name;
			CS__OBJ.facility_address = (string)(PBString)PB__OBJ.facility_address;
			return CS__OBJ;
		}
		
		/// <summary>
		/// The PowerBuilder object is created before the null test, so a non-null object is always
		/// returned. For a null input it is marked Null rather than omitted, and FromPB reads that
		/// back as null.
		/// </summary>
		public static c__action_intray_details ToPB(PBWebService WEBSERVICE, action_intray_details CS__THIS)
		{
			c__action_intray_details PB__OBJ = (c__action_intray_details)WEBSERVICE.CreateObject(typeof(c__action_intray_details));
			if(CS__THIS == null)
				((PBPowerObject)PB__OBJ).Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}
		
		/// <summary>
		/// Writes every field of this instance onto an object already created by the static ToPB.
		/// The lists are written element by element into the target's existing arrays rather than
		/// assigned whole.
		/// </summary>
		private void ToPB(PBWebService WEBSERVICE, c__action_intray_details PB__OBJ)
		{
			// Each value is wrapped in its PowerBuilder type by an explicit cast, the reverse of
			// the unwrap in FromPB.
			PB__OBJ.request_id = (PBLong)this.request_id;
			PB__OBJ.action_id = (PBLong)this.action_id;
			PB__OBJ.assign_date = (PBDateTime)this.assign_date;
			PB__OBJ.assign_time = (PBDateTime)this.assign_time;
			PB__OBJ.due_date = (PBDateTime)this.due_date;
			PB__OBJ.due_time = (PBDateTime)this.due_time;
			PB__OBJ.priority = (PBString)this.priority;
			PB__OBJ.assign_name = (PBString)this.assign_name;
			PB__OBJ.customer_surname = (PBString)this.customer_surname;
			PB__OBJ.customer_given_name = (PBString)this.customer_given_name;
			PB__OBJ.service_name = (PBString)this.service_name;
			PB__OBJ.request_name = (PBString)this.request_name;
			PB__OBJ.function_name = (PBString)this.function_name;
			PB__OBJ.request_date = (PBDateTime)this.request_date;
			PB__OBJ.request_time = (PBDateTime)this.request_time;
			PB__OBJ.provider = (PBString)this.provider;
			PB__OBJ.provider_notified = (PBString)this.provider_notified;
			PB__OBJ.officer_surname = (PBString)this.officer_surname;
			PB__OBJ.officer_given_name = (PBString)this.officer_given_name;
			PB__OBJ.division = (PBString)this.division;
			PB__OBJ.department_name = (PBString)this.department_name;
			PB__OBJ.address_id = (PBLong)this.address_id;
			PB__OBJ.location_id = (PBLong)this.location_id;
			PB__OBJ.refer_no = (PBString)this.refer_no;
			PB__OBJ.user_id = (PBString)this.user_id;
			PB__OBJ.in_time_ind = (PBString)this.in_time_ind;
			PB__OBJ.escalated_ind = (PBString)this.escalated_ind;
			PB__OBJ.posted_ind = (PBString)this.posted_ind;
			PB__OBJ.finalised_ind = (PBString)this.finalised_ind;
			PB__OBJ.outcome_time = (PBDateTime)this.outcome_time;
			PB__OBJ.customer_house_no = (PBString)this.customer_house_no;
			PB__OBJ.customer_street_name = (PBString)this.customer_street_name;
			PB__OBJ.customer_street_type = (PBString)this.customer_street_type;
			PB__OBJ.customer_locality_name = (PBString)this.customer_locality_name;
			PB__OBJ.customer_gis_x_coord = (PBString)this.customer_gis_x_coord;
			PB__OBJ.customer_gis_y_coord = (PBString)this.customer_gis_y_coord;
			PB__OBJ.status = (PBString)this.status;
			PB__OBJ.location_house_no = (PBString)this.location_house_no;
			PB__OBJ.location_house_suffix = (PBString)this.location_house_suffix;
			PB__OBJ.location_street_name = (PBString)this.location_street_name;
			PB__OBJ.location_street_type = (PBString)this.location_street_type;
			PB__OBJ.location_locality_name = (PBString)this.location_locality_name;
			PB__OBJ.location_gis_x_coord = (PBString)this.location_gis_x_coord;
			PB__OBJ.location_gis_y_coord = (PBString)this.location_gis_y_coord;
			PB__OBJ.request_description = (PBString)this.request_description;
			PB__OBJ.status_code = (PBString)this.status_code;
			PB__OBJ.action_comment = (PBString)this.action_comment;
			PB__OBJ.facility_name = (PBString)this.facility_name;
			PB__OBJ.outcome_code = (PBString)this.outcome_code;
			PB__OBJ.reason_assigned = (PBString)this.reason_assigned;
			PB__OBJ.date_notified = (PBDateTime)this.date_notified;
			PB__OBJ.status_date = (PBDateTime)this.status_date;
			PB__OBJ.status_time = (PBDateTime)this.status_time;
			PB__OBJ.count_only = (PBString)this.count_only;
			PB__OBJ.centre_name = (PBString)this.centre_name;
			PB__OBJ.location_name = (PBString)this.location_name;
			PB__OBJ.officer_code = (PBString)this.officer_code;
			PB__OBJ.with_action = (PBString)this.with_action;
			PB__OBJ.how_received = (PBString)this.how_received;
			PB__OBJ.facility_type = (PBString)this.facility_type;
			PB__OBJ.srf = (PBString)this.srf;
			PB__OBJ.notes_cnt = (PBLong)this.notes_cnt;
			PB__OBJ.escalated_intime = (PBString)this.escalated_intime;
			PB__OBJ.location_address = (PBString)this.location_address;
			PB__OBJ.auto_edms = (PBString)this.auto_edms;
			PB__OBJ.name_id = (PBLong)this.name_id;
			PB__OBJ.outcome_name = (PBString)this.outcome_name;
			PB__OBJ.service_code = (PBString)this.service_code;
			PB__OBJ.request_code = (PBString)this.request_code;
			PB__OBJ.function_code = (PBString)this.function_code;
			PB__OBJ.priority_name = (PBString)this.priority_name;
			// A null C# list sets the Null flag on the PowerBuilder array instead of replacing the
			// array.
			if(this.outcome_code_list == null)
			{
				((PBArray)PB__OBJ.outcome_code_list).Null = true;
			}
			else
			{
				// C# slot i is written to PowerBuilder index i + 1, so a three-item list fills
				// indices 1, 2 and 3. An empty C# array writes nothing and does not set the Null
				// flag.
				for(int outcome_code_list_index = 0;outcome_code_list_index < this.outcome_code_list.Length;outcome_code_list_index++)
				{
					((PBArray)PB__OBJ.outcome_code_list)[outcome_code_list_index + 1] = (PBString)this.outcome_code_list[outcome_code_list_index];
				}
			}
			// Same handling as outcome_code_list: null sets the Null flag, and otherwise item i
			// lands at PowerBuilder index i + 1.
			if(this.outcome_name_list == null)
			{
				((PBArray)PB__OBJ.outcome_name_list).Null = true;
			}
			else
			{
				for(int outcome_name_list_index = 0;outcome_name_list_index < this.outcome_name_list.Length;outcome_name_list_index++)
				{
					((PBArray)PB__OBJ.outcome_name_list)[outcome_name_list_index + 1] = (PBString)this.outcome_name_list[outcome_name_list_index];
				}
			}
			PB__OBJ.company_name = (PBString)this.company_name;
			PB__OBJ.facility_address = (PBString)this.facility_address;
		}
	}
	
}
