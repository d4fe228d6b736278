/*
 * Converts between these plain C# classes with public fields and PowerBuilder web-service objects
 * (the c__ types), in both directions. Each class has a static FromPB that copies every field out
 * of the PowerBuilder object through explicit casts, and a static ToPB that has the PBWebService
 * create a fresh target object and fills it through a private instance ToPB. A null reference or a
 * PowerBuilder Null flag on one side becomes the matching null marker on the other. Nested arrays
 * are converted element by element through each element type's own FromPB and ToPB, so a
 * facility_details carries its whole tree of request, note and udf records across in one call.
 */
namespace torlato
{
	using Sybase.PowerBuilder.Web.WebServices;
	using System;
	/// <summary>
	/// Holds a customer name record, including its contact fields and its own udf_details array,
	/// which crosses the boundary element by element.
	/// </summary>
	public class customer_name_details
	{
		public int name_id;
		public string surname;
		public string given_names;
		public string initials;
		public string pref_title;
		public string telephone;
		public string work_phone;
		public string mobile_no;
		public string fax_no;
		public string email_address;
		public string company_name;
		public int name_ctr;
		public string name_type;
		public udf_details[] udf_dets;
		public string address;
		public string full_name;
		public string responsible_code;

		/// <summary>
		/// Returns null, not an empty object, when there is nothing to convert, so callers must
		/// null-check the result before reading any field.
		/// </summary>
		public static customer_name_details FromPB(c__customer_name_details PB__OBJ)
		{
			// A PowerBuilder object can exist yet be flagged Null, so both the missing reference
			// and the Null flag are treated as no value.
			if ( PB__OBJ == null || PB__OBJ.Null ) return null;
			customer_name_details CS__OBJ = new customer_name_details();
			CS__OBJ.name_id = (int)PB__OBJ.name_id;
			CS__OBJ.surname = (string)PB__OBJ.surname;
			CS__OBJ.given_names = (string)PB__OBJ.given_names;
			CS__OBJ.initials = (string)PB__OBJ.initials;
			CS__OBJ.pref_title = (string)PB__OBJ.pref_title;
			CS__OBJ.telephone = (string)PB__OBJ.telephone;
			CS__OBJ.work_phone = (string)PB__OBJ.work_phone;
			CS__OBJ.mobile_no = (string)PB__OBJ.mobile_no;
			CS__OBJ.fax_no = (string)PB__OBJ.fax_no;
			CS__OBJ.email_address = (string)PB__OBJ.email_address;
			CS__OBJ.company_name = (string)PB__OBJ.company_name;
			CS__OBJ.name_ctr = (int)PB__OBJ.name_ctr;
			CS__OBJ.name_type = (string)PB__OBJ.name_type;
			// A missing or Null PowerBuilder array becomes a null C# array, while an array with
			// zero size becomes an empty C# array, so callers can tell the two cases apart.
			if ( PB__OBJ.udf_dets == null || PB__OBJ.udf_dets.Null )
			{
				CS__OBJ.udf_dets = null;
			}
			else
			{
				// The C# array is always zero-based and sized to the PowerBuilder array's element
				// count, whatever lower bound the PowerBuilder array uses.
				CS__OBJ.udf_dets = new udf_details[PB__OBJ.udf_dets.GetSize()];
				for (int CS__I = 0; CS__I < PB__OBJ.udf_dets.GetSize(); CS__I++)
				{
					// Offsets each read from the PowerBuilder array's lower bound, so for lower
					// bound 1 and size 3 the C# index 0 reads slot 1 and index 2 reads slot 3.
					CS__OBJ.udf_dets[CS__I] = udf_details.FromPB((c__udf_details) PB__OBJ.udf_dets[PB__OBJ.udf_dets.GetLowerBound(1) + CS__I] );
				}
			}
			CS__OBJ.address = (string)PB__OBJ.address;
			CS__OBJ.full_name = (string)PB__OBJ.full_name;
			CS__OBJ.responsible_code = (string)PB__OBJ.responsible_code;
			return CS__OBJ;
		}

		/// <summary>
		/// Always returns a new object from the web service, even for null input, so callers always
		/// get a non-null reference whose Null flag carries the absence.
		/// </summary>
		public static c__customer_name_details ToPB(PBWebService WEBSERVICE, customer_name_details CS__THIS)
		{
			// The object must come from the web service's CreateObject, not from a constructor,
			// because the instance ToPB then writes straight into the array members it already
			// holds.
			c__customer_name_details PB__OBJ = (c__customer_name_details) WEBSERVICE.CreateObject(typeof(c__customer_name_details));
			// A null C# value becomes a Null-flagged object with its fields left as created,
			// rather than a null reference.
			if ( CS__THIS == null ) PB__OBJ.Null = true;
			else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}

		/// <summary>
		/// Fills an already created PowerBuilder object in place, field by field. It is reached
		/// only through the static ToPB, which guarantees both the instance and the target are
		/// non-null.
		/// </summary>
		void ToPB(PBWebService WEBSERVICE, c__customer_name_details PB__OBJ)
		{
			PB__OBJ.name_id = (Sybase.PowerBuilder.PBLong)this.name_id;
			PB__OBJ.surname = (Sybase.PowerBuilder.PBString)this.surname;
			PB__OBJ.given_names = (Sybase.PowerBuilder.PBString)this.given_names;
			PB__OBJ.initials = (Sybase.PowerBuilder.PBString)this.initials;
			PB__OBJ.pref_title = (Sybase.PowerBuilder.PBString)this.pref_title;
			PB__OBJ.telephone = (Sybase.PowerBuilder.PBString)this.telephone;
			PB__OBJ.work_phone = (Sybase.PowerBuilder.PBString)this.work_phone;
			PB__OBJ.mobile_no = (Sybase.PowerBuilder.PBString)this.mobile_no;
			PB__OBJ.fax_no = (Sybase.PowerBuilder.PBString)this.fax_no;
			PB__OBJ.email_address = (Sybase.PowerBuilder.PBString)this.email_address;
			PB__OBJ.company_name = (Sybase.PowerBuilder.PBString)this.company_name;
			PB__OBJ.name_ctr = (Sybase.PowerBuilder.PBLong)this.name_ctr;
			PB__OBJ.name_type = (Sybase.PowerBuilder.PBString)this.name_type;
			// The array member of the target is dereferenced without a check, so it must already
			// exist on the object returned by CreateObject.
			if ( this.udf_dets == null )
			{
				// A null C# array is signalled by setting Null on the existing PowerBuilder array,
				// not by replacing it.
				PB__OBJ.udf_dets.Null = true;
			}
			else
			{
				// An empty C# array runs no iterations and leaves the PowerBuilder array as
				// created, so it is not flagged Null and stays distinct from a null array.
				for (int CS__I = 0; CS__I < this.udf_dets.Length; CS__I++)
				{
					// Writes start at slot 1 whatever the array's lower bound is, so a C# array of
					// length 3 fills slots 1, 2 and 3. Each element gets its own newly created
					// PowerBuilder object through udf_details.ToPB.
					PB__OBJ.udf_dets[CS__I + 1] = (c__udf_details) udf_details.ToPB(WEBSERVICE, this.udf_dets[CS__I]);
				}
			}
			PB__OBJ.address = (Sybase.PowerBuilder.PBString)this.address;
			PB__OBJ.full_name = (Sybase.PowerBuilder.PBString)this.full_name;
			PB__OBJ.responsible_code = (Sybase.PowerBuilder.PBString)this.responsible_code;
		}

	}

	/// <summary>
	/// Holds one action on a request, with its officer, priority, status and indicator strings and
	/// its assign, outcome, due and escalation timestamps; it has no nested arrays.
	/// </summary>
	public class request_actions_details
	{
		public int action_id;
		public string action_officer;
		public string action_required;
		public string action_completed;
		public string priority;
		public string action_type;
		public string finalised_ind;
		public string in_time_ind;
		public string escalated_ind;
		public System.DateTime assign_time;
		public System.DateTime outcome_time;
		public System.DateTime due_time;
		public string comments;
		public string status;
		public string status_code;
		public string outcome;
		public string can_modify_act_due;
		public string escalation_officer;
		public System.DateTime escalation_datetime;
		public string act_intime;

		/// <summary>
		/// Copies the action fields one by one; the same Null check as the other FromPB methods
		/// decides between a new object and null.
		/// </summary>
		public static request_actions_details FromPB(c__request_actions_details PB__OBJ)
		{
			if ( PB__OBJ == null || PB__OBJ.Null ) return null;
			request_actions_details CS__OBJ = new request_actions_details();
			CS__OBJ.action_id = (int)PB__OBJ.action_id;
			CS__OBJ.action_officer = (string)PB__OBJ.action_officer;
			CS__OBJ.action_required = (string)PB__OBJ.action_required;
			CS__OBJ.action_completed = (string)PB__OBJ.action_completed;
			CS__OBJ.priority = (string)PB__OBJ.priority;
			CS__OBJ.action_type = (string)PB__OBJ.action_type;
			CS__OBJ.finalised_ind = (string)PB__OBJ.finalised_ind;
			CS__OBJ.in_time_ind = (string)PB__OBJ.in_time_ind;
			CS__OBJ.escalated_ind = (string)PB__OBJ.escalated_ind;
			// The three timestamps and escalation_datetime are non-nullable DateTime fields, so
			// they always hold a value after the cast.
			CS__OBJ.assign_time = (System.DateTime)PB__OBJ.assign_time;
			CS__OBJ.outcome_time = (System.DateTime)PB__OBJ.outcome_time;
			CS__OBJ.due_time = (System.DateTime)PB__OBJ.due_time;
			CS__OBJ.comments = (string)PB__OBJ.comments;
			CS__OBJ.status = (string)PB__OBJ.status;
			CS__OBJ.status_code = (string)PB__OBJ.status_code;
			CS__OBJ.outcome = (string)PB__OBJ.outcome;
			CS__OBJ.can_modify_act_due = (string)PB__OBJ.can_modify_act_due;
			CS__OBJ.escalation_officer = (string)PB__OBJ.escalation_officer;
			CS__OBJ.escalation_datetime = (System.DateTime)PB__OBJ.escalation_datetime;
			CS__OBJ.act_intime = (string)PB__OBJ.act_intime;
			return CS__OBJ;
		}

		/// <summary>
		/// Follows the same create-then-fill pattern as the other classes: a null action produces a
		/// Null-flagged object, not a null reference.
		/// </summary>
		public static c__request_actions_details ToPB(PBWebService WEBSERVICE, request_actions_details CS__THIS)
		{
			c__request_actions_details PB__OBJ = (c__request_actions_details) WEBSERVICE.CreateObject(typeof(c__request_actions_details));
			if ( CS__THIS == null ) PB__OBJ.Null = true;
			else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}

		/// <summary>
		/// Writes every field back with the PowerBuilder type matching its C# type: PBLong for int,
		/// PBString for string and PBDateTime for DateTime.
		/// </summary>
		void ToPB(PBWebService WEBSERVICE, c__request_actions_details PB__OBJ)
		{
			PB__OBJ.action_id = (Sybase.PowerBuilder.PBLong)this.action_id;
			PB__OBJ.action_officer = (Sybase.PowerBuilder.PBString)this.action_officer;
			PB__OBJ.action_required = (Sybase.PowerBuilder.PBString)this.action_required;
			PB__OBJ.action_completed = (Sybase.PowerBuilder.PBString)this.action_completed;
			PB__OBJ.priority = (Sybase.PowerBuilder.PBString)this.priority;
			PB__OBJ.action_type = (Sybase.PowerBuilder.PBString)this.action_type;
			PB__OBJ.finalised_ind = (Sybase.PowerBuilder.PBString)this.finalised_ind;
			PB__OBJ.in_time_ind = (Sybase.PowerBuilder.PBString)this.in_time_ind;
			PB__OBJ.escalated_ind = (Sybase.PowerBuilder.PBString)this.escalated_ind;
			// The timestamps go back as PBDateTime; workorder_details, by contrast, uses PBDate
			// for its dates.
			PB__OBJ.assign_time = (Sybase.PowerBuilder.PBDateTime)this.assign_time;
			PB__OBJ.outcome_time = (Sybase.PowerBuilder.PBDateTime)this.outcome_time;
			PB__OBJ.due_time = (Sybase.PowerBuilder.PBDateTime)this.due_time;
			PB__OBJ.comments = (Sybase.PowerBuilder.PBString)this.comments;
			PB__OBJ.status = (Sybase.PowerBuilder.PBString)this.status;
			PB__OBJ.status_code = (Sybase.PowerBuilder.PBString)this.status_code;
			PB__OBJ.outcome = (Sybase.PowerBuilder.PBString)this.outcome;
			PB__OBJ.can_modify_act_due = (Sybase.PowerBuilder.PBString)this.can_modify_act_due;
			PB__OBJ.escalation_officer = (Sybase.PowerBuilder.PBString)this.escalation_officer;
			PB__OBJ.escalation_datetime = (Sybase.PowerBuilder.PBDateTime)this.escalation_datetime;
			PB__OBJ.act_intime = (Sybase.PowerBuilder.PBString)this.act_intime;
		}

	}

	/// <summary>
	/// Holds a pair of integer ids, name_id and address_id, and converts them as PBLong in both
	/// directions.
	/// </summary>
	public class request_name_addr_xref
	{
		public int name_id;
		public int address_id;

		/// <summary>
		/// Converts both ids with explicit casts; there are no strings or arrays to handle here.
		/// </summary>
		public static request_name_addr_xref FromPB(c__request_name_addr_xref PB__OBJ)
		{
			if ( PB__OBJ == null || PB__OBJ.Null ) return null;
			request_name_addr_xref CS__OBJ = new request_name_addr_xref();
			CS__OBJ.name_id = (int)PB__OBJ.name_id;
			CS__OBJ.address_id = (int)PB__OBJ.address_id;
			return CS__OBJ;
		}

		public static c__request_name_addr_xref ToPB(PBWebService WEBSERVICE, request_name_addr_xref CS__THIS)
		{
			c__request_name_addr_xref PB__OBJ = (c__request_name_addr_xref) WEBSERVICE.CreateObject(typeof(c__request_name_addr_xref));
			if ( CS__THIS == null ) PB__OBJ.Null = true;
			else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}

		void ToPB(PBWebService WEBSERVICE, c__request_name_addr_xref PB__OBJ)
		{
			PB__OBJ.name_id = (Sybase.PowerBuilder.PBLong)this.name_id;
			PB__OBJ.address_id = (Sybase.PowerBuilder.PBLong)this.address_id;
		}

	}

	/// <summary>
	/// Holds a facility with its address fields and three nested arrays: udf_details,
	/// request_details and notes_details. Because each element converts through its own type,
	/// converting one facility_details converts every nested record with it.
	/// </summary>
	public class facility_details
	{
		public int facility_id;
		public string facility_name;
		public string facility_desc;
		public string facility_no;
		public string facility_type;
		public int address_id;
		public string house_number;
		public string house_suffix;
		public string street_name;
		public string street_type;
		public string locality;
		public string postcode;
		public string property_no;
		public string gis_x_coord;
		public string gis_y_coord;
		public int address_ctr;
		public string melway_map;
		public string melway_ref;
		public string address_type;
		public string address_desc;
		public string officer_name;
		public udf_details[] udf_dets;
		public request_details[] request_dets;
		public notes_details[] note_dets;
		public string active_ind;
		public int ws_status;
		public string ws_message;
		public int request_cnt;

		/// <summary>
		/// Applies the same Null-to-null rule at every level. A Null facility returns null, and
		/// each Null array inside a non-null facility becomes a null C# array.
		/// </summary>
		public static facility_details FromPB(c__facility_details PB__OBJ)
		{
			if ( PB__OBJ == null || PB__OBJ.Null ) return null;
			facility_details CS__OBJ = new facility_details();
			CS__OBJ.facility_id = (int)PB__OBJ.facility_id;
			CS__OBJ.facility_name = (string)PB__OBJ.facility_name;
			CS__OBJ.facility_desc = (string)PB__OBJ.facility_desc;
			CS__OBJ.facility_no = (string)PB__OBJ.facility_no;
			CS__OBJ.facility_type = (string)PB__OBJ.facility_type;
			CS__OBJ.address_id = (int)PB__OBJ.address_id;
			CS__OBJ.house_number = (string)PB__OBJ.house_number;
			CS__OBJ.house_suffix = (string)PB__OBJ.house_suffix;
			CS__OBJ.street_name = (string)PB__OBJ.street_name;
			CS__OBJ.street_type = (string)PB__OBJ.street_type;
			CS__OBJ.locality = (string)PB__OBJ.locality;
			CS__OBJ.postcode = (string)PB__OBJ.postcode;
			CS__OBJ.property_no = (string)PB__OBJ.property_no;
			CS__OBJ.gis_x_coord = (string)PB__OBJ.gis_x_coord;
			CS__OBJ.gis_y_coord = (string)PB__OBJ.gis_y_coord;
			CS__OBJ.address_ctr = (int)PB__OBJ.address_ctr;
			CS__OBJ.melway_map = (string)PB__OBJ.melway_map;
			CS__OBJ.melway_ref = (string)PB__OBJ.melway_ref;
			CS__OBJ.address_type = (string)PB__OBJ.address_type;
			CS__OBJ.address_desc = (string)PB__OBJ.address_desc;
			CS__OBJ.officer_name = (string)PB__OBJ.officer_name;
			// The udf array follows the same lower-bound offset as in customer_name_details.
			if ( PB__OBJ.udf_dets == null || PB__OBJ.udf_dets.Null )
			{
				CS__OBJ.udf_dets = null;
			}
			else
			{
				CS__OBJ.udf_dets = new udf_details[PB__OBJ.udf_dets.GetSize()];
				for (int CS__I = 0; CS__I < PB__OBJ.udf_dets.GetSize(); CS__I++)
				{
					CS__OBJ.udf_dets[CS__I] = udf_details.FromPB((c__udf_details) PB__OBJ.udf_dets[PB__OBJ.udf_dets.GetLowerBound(1) + CS__I] );
				}
			}
			// Requests are rebuilt through request_details.FromPB; each C# slot i reads the
			// PowerBuilder slot at lower bound plus i.
			if ( PB__OBJ.request_dets == null || PB__OBJ.request_dets.Null )
			{
				CS__OBJ.request_dets = null;
			}
			else
			{
				CS__OBJ.request_dets = new request_details[PB__OBJ.request_dets.GetSize()];
				for (int CS__I = 0; CS__I < PB__OBJ.request_dets.GetSize(); CS__I++)
				{
					CS__OBJ.request_dets[CS__I] = request_details.FromPB((c__request_details) PB__OBJ.request_dets[PB__OBJ.request_dets.GetLowerBound(1) + CS__I] );
				}
			}
			// Notes are handled the same way through notes_details.FromPB, into a zero-based array
			// sized by GetSize.
			if ( PB__OBJ.note_dets == null || PB__OBJ.note_dets.Null )
			{
				CS__OBJ.note_dets = null;
			}
			else
			{
				CS__OBJ.note_dets = new notes_details[PB__OBJ.note_dets.GetSize()];
				for (int CS__I = 0; CS__I < PB__OBJ.note_dets.GetSize(); CS__I++)
				{
					CS__OBJ.note_dets[CS__I] = notes_details.FromPB((c__notes_details) PB__OBJ.note_dets[PB__OBJ.note_dets.GetLowerBound(1) + CS__I] );
				}
			}
			// The scalar fields after the arrays, including ws_status, ws_message and request_cnt,
			// are copied directly like the address fields above.
			CS__OBJ.active_ind = (string)PB__OBJ.active_ind;
			CS__OBJ.ws_status = (int)PB__OBJ.ws_status;
			CS__OBJ.ws_message = (string)PB__OBJ.ws_message;
			CS__OBJ.request_cnt = (int)PB__OBJ.request_cnt;
			return CS__OBJ;
		}

		/// <summary>
		/// Creates the PowerBuilder facility through the web service, so its three array members
		/// exist before the instance ToPB writes into them.
		/// </summary>
		public static c__facility_details ToPB(PBWebService WEBSERVICE, facility_details CS__THIS)
		{
			c__facility_details PB__OBJ = (c__facility_details) WEBSERVICE.CreateObject(typeof(c__facility_details));
			if ( CS__THIS == null ) PB__OBJ.Null = true;
			else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}

		/// <summary>
		/// Writes the scalar fields, then the three arrays, then the trailing scalar fields. Each
		/// array independently becomes either Null-flagged or filled from slot 1 upward.
		/// </summary>
		void ToPB(PBWebService WEBSERVICE, c__facility_details PB__OBJ)
		{
			PB__OBJ.facility_id = (Sybase.PowerBuilder.PBLong)this.facility_id;
			PB__OBJ.facility_name = (Sybase.PowerBuilder.PBString)this.facility_name;
			PB__OBJ.facility_desc = (Sybase.PowerBuilder.PBString)this.facility_desc;
			PB__OBJ.facility_no = (Sybase.PowerBuilder.PBString)this.facility_no;
			PB__OBJ.facility_type = (Sybase.PowerBuilder.PBString)this.facility_type;
			PB__OBJ.address_id = (Sybase.PowerBuilder.PBLong)this.address_id;
			PB__OBJ.house_number = (Sybase.PowerBuilder.PBString)this.house_number;
			PB__OBJ.house_suffix = (Sybase.PowerBuilder.PBString)this.house_suffix;
			PB__OBJ.street_name = (Sybase.PowerBuilder.PBString)this.street_name;
			PB__OBJ.street_type = (Sybase.PowerBuilder.PBString)this.street_type;
			PB__OBJ.locality = (Sybase.PowerBuilder.PBString)this.locality;
			PB__OBJ.postcode = (Sybase.PowerBuilder.PBString)this.postcode;
			PB__OBJ.property_no = (Sybase.PowerBuilder.PBString)this.property_no;
			PB__OBJ.gis_x_coord = (Sybase.PowerBuilder.PBString)this.gis_x_coord;
			PB__OBJ.gis_y_coord = (Sybase.PowerBuilder.PBString)this.gis_y_coord;
			PB__OBJ.address_ctr = (Sybase.PowerBuilder.PBLong)this.address_ctr;
			PB__OBJ.melway_map = (Sybase.PowerBuilder.PBString)this.melway_map;
			PB__OBJ.melway_ref = (Sybase.PowerBuilder.PBString)this.melway_ref;
			PB__OBJ.address_type = (Sybase.PowerBuilder.PBString)this.address_type;
			PB__OBJ.address_desc = (Sybase.PowerBuilder.PBString)this.address_desc;
			PB__OBJ.officer_name = (Sybase.PowerBuilder.PBString)this.officer_name;
			// A null udf array sets Null on the target's existing array; an empty one leaves it
			// unflagged.
			if ( this.udf_dets == null )
			{
				PB__OBJ.udf_dets.Null = true;
			}
			else
			{
				for (int CS__I = 0; CS__I < this.udf_dets.Length; CS__I++)
				{
					PB__OBJ.udf_dets[CS__I + 1] = (c__udf_details) udf_details.ToPB(WEBSERVICE, this.udf_dets[CS__I]);
				}
			}
			// Requests go back through request_details.ToPB, one newly created PowerBuilder object
			// per element.
			if ( this.request_dets == null )
			{
				PB__OBJ.request_dets.Null = true;
			}
			else
			{
				for (int CS__I = 0; CS__I < this.request_dets.Length; CS__I++)
				{
					// Element i of the C# array goes to PowerBuilder slot i + 1, so request 0
					// lands in slot 1.
					PB__OBJ.request_dets[CS__I + 1] = (c__request_details) request_details.ToPB(WEBSERVICE, this.request_dets[CS__I]);
				}
			}
			// Notes go back through notes_details.ToPB with the same one-based slot offset and the
			// same null handling.
			if ( this.note_dets == null )
			{
				PB__OBJ.note_dets.Null = true;
			}
			else
			{
				for (int CS__I = 0; CS__I < this.note_dets.Length; CS__I++)
				{
					PB__OBJ.note_dets[CS__I + 1] = (c__notes_details) notes_details.ToPB(WEBSERVICE, this.note_dets[CS__I]);
				}
			}
			PB__OBJ.active_ind = (Sybase.PowerBuilder.PBString)this.active_ind;
			PB__OBJ.ws_status = (Sybase.PowerBuilder.PBLong)this.ws_status;
			PB__OBJ.ws_message = (Sybase.PowerBuilder.PBString)this.ws_message;
			PB__OBJ.request_cnt = (Sybase.PowerBuilder.PBLong)this.request_cnt;
		}

	}

	/// <summary>
	/// Holds two fields, the srf_name string and the request_id int; each crosses with a single
	/// cast.
	/// </summary>
	public class request_link_details
	{
		public string srf_name;
		public int request_id;

		public static request_link_details FromPB(c__request_link_details PB__OBJ)
		{
			if ( PB__OBJ == null || PB__OBJ.Null ) return null;
			request_link_details CS__OBJ = new request_link_details();
			CS__OBJ.srf_name = (string)PB__OBJ.srf_name;
			CS__OBJ.request_id = (int)PB__OBJ.request_id;
			return CS__OBJ;
		}

		public static c__request_link_details ToPB(PBWebService WEBSERVICE, request_link_details CS__THIS)
		{
			c__request_link_details PB__OBJ = (c__request_link_details) WEBSERVICE.CreateObject(typeof(c__request_link_details));
			if ( CS__THIS == null ) PB__OBJ.Null = true;
			else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}

		void ToPB(PBWebService WEBSERVICE, c__request_link_details PB__OBJ)
		{
			PB__OBJ.srf_name = (Sybase.PowerBuilder.PBString)this.srf_name;
			PB__OBJ.request_id = (Sybase.PowerBuilder.PBLong)this.request_id;
		}

	}

	/// <summary>
	/// Holds a point location; its coordinates are kept as strings, not numbers, on both sides and
	/// are passed through unchanged.
	/// </summary>
	public class request_point_details
	{
		public string x_coord;
		public string y_coord;
		public string nearest_addr;
		public string point_desc;

		public static request_point_details FromPB(c__request_point_details PB__OBJ)
		{
			if ( PB__OBJ == null || PB__OBJ.Null ) return null;
			request_point_details CS__OBJ = new request_point_details();
			CS__OBJ.x_coord = (string)PB__OBJ.x_coord;
			CS__OBJ.y_coord = (string)PB__OBJ.y_coord;
			CS__OBJ.nearest_addr = (string)PB__OBJ.nearest_addr;
			CS__OBJ.point_desc = (string)PB__OBJ.point_desc;
			return CS__OBJ;
		}

		public static c__request_point_details ToPB(PBWebService WEBSERVICE, request_point_details CS__THIS)
		{
			c__request_point_details PB__OBJ = (c__request_point_details) WEBSERVICE.CreateObject(typeof(c__request_point_details));
			if ( CS__THIS == null ) PB__OBJ.Null = true;
			else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}

		void ToPB(PBWebService WEBSERVICE, c__request_point_details PB__OBJ)
		{
			PB__OBJ.x_coord = (Sybase.PowerBuilder.PBString)this.x_coord;
			PB__OBJ.y_coord = (Sybase.PowerBuilder.PBString)this.y_coord;
			PB__OBJ.nearest_addr = (Sybase.PowerBuilder.PBString)this.nearest_addr;
			PB__OBJ.point_desc = (Sybase.PowerBuilder.PBString)this.point_desc;
		}

	}

	/// <summary>
	/// Holds work request and work order ids and statuses, all as strings, along with a created
	/// date and a completed date.
	/// </summary>
	public class workorder_details
	{
		public string work_request_id;
		public string work_request_status;
		public string workorder_id;
		public System.DateTime date_created;
		public string workorder_status;
		public System.DateTime date_completed;

		public static workorder_details FromPB(c__workorder_details PB__OBJ)
		{
			if ( PB__OBJ == null || PB__OBJ.Null ) return null;
			workorder_details CS__OBJ = new workorder_details();
			CS__OBJ.work_request_id = (string)PB__OBJ.work_request_id;
			CS__OBJ.work_request_status = (string)PB__OBJ.work_request_status;
			CS__OBJ.workorder_id = (string)PB__OBJ.workorder_id;
			CS__OBJ.date_created = (System.DateTime)PB__OBJ.date_created;
			CS__OBJ.workorder_status = (string)PB__OBJ.workorder_status;
			CS__OBJ.date_completed = (System.DateTime)PB__OBJ.date_completed;
			return CS__OBJ;
		}

		public static c__workorder_details ToPB(PBWebService WEBSERVICE, workorder_details CS__THIS)
		{
			c__workorder_details PB__OBJ = (c__workorder_details) WEBSERVICE.CreateObject(typeof(c__workorder_details));
			if ( CS__THIS == null ) PB__OBJ.Null = true;
			else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}

		void ToPB(PBWebService WEBSERVICE, c__workorder_details PB__OBJ)
		{
			PB__OBJ.work_request_id = (Sybase.PowerBuilder.PBString)this.work_request_id;
			PB__OBJ.work_request_status = (Sybase.PowerBuilder.PBString)this.work_request_status;
			PB__OBJ.workorder_id = (Sybase.PowerBuilder.PBString)this.workorder_id;
			// Both dates are converted as PBDate, not as the PBDateTime used by the other classes
			// in this document.
			PB__OBJ.date_created = (Sybase.PowerBuilder.PBDate)this.date_created;
			PB__OBJ.workorder_status = (Sybase.PowerBuilder.PBString)this.workorder_status;
			PB__OBJ.date_completed = (Sybase.PowerBuilder.PBDate)this.date_completed;
		}

	}

	/// <summary>
	/// Holds one suspension span, marked by from and to timestamps, plus who set it, an open
	/// indicator string and comments.
	/// </summary>
	public class suspend_details
	{
		public System.DateTime suspend_from;
		public System.DateTime suspend_to;
		public string suspend_by;
		public string open_ind;
		public string comments;

		/// <summary>
		/// Copies the two timestamps into non-nullable DateTime fields and the three strings as
		/// they stand. A null or Null-flagged source returns null.
		/// </summary>
		public static suspend_details FromPB(c__suspend_details PB__OBJ)
		{
			if ( PB__OBJ == null || PB__OBJ.Null ) return null;
			suspend_details CS__OBJ = new suspend_details();
			CS__OBJ.suspend_from = (System.DateTime)PB__OBJ.suspend_from;
			CS__OBJ.suspend_to = (System.DateTime)PB__OBJ.suspend_to;
			CS__OBJ.suspend_by = (string)PB__OBJ.suspend_by;
			CS__OBJ.open_ind = (string)PB__OBJ.open_ind;
			CS__OBJ.comments = (string)PB__OBJ.comments;
			return CS__OBJ;
		}

		public static c__suspend_details ToPB(PBWebService WEBSERVICE, suspend_details CS__THIS)
		{
			c__suspend_details PB__OBJ = (c__suspend_details) WEBSERVICE.CreateObject(typeof(c__suspend_details));
			if ( CS__THIS == null ) PB__OBJ.Null = true;
			else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}

		void ToPB(PBWebService WEBSERVICE, c__suspend_details PB__OBJ)
		{
			// Both bounds of the span go back as PBDateTime, keeping the same
			// DateTime-to-PBDateTime mapping used for the action timestamps.
			PB__OBJ.suspend_from = (Sybase.PowerBuilder.PBDateTime)this.suspend_from;
			PB__OBJ.suspend_to = (Sybase.PowerBuilder.PBDateTime)this.suspend_to;
			PB__OBJ.suspend_by = (Sybase.PowerBuilder.PBString)this.suspend_by;
			PB__OBJ.open_ind = (Sybase.PowerBuilder.PBString)this.open_ind;
			PB__OBJ.comments = (Sybase.PowerBuilder.PBString)this.comments;
		}

	}
}
