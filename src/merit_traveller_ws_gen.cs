/*
 * Converts records between plain C# classes and their PowerBuilder counterparts (the c__ types) in
 * both directions. Each class has a static FromPB that builds a C# object from a PowerBuilder
 * object, plus a static ToPB and a private instance ToPB that together build the PowerBuilder
 * object from a C# one. FromPB returns null when the PowerBuilder object is a null reference or is
 * flagged Null; otherwise it copies each field through PBLong, PBString, PBDate or PBTime
 * conversions. List classes convert their array member element by element through the detail
 * class's own FromPB or ToPB. Nothing is shared between calls, and only ToPB needs the
 * PBWebService, which creates the PowerBuilder objects.
 */
using System;
using System.Runtime.CompilerServices;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Core;
using Sybase.PowerBuilder.Core.Attributes;
using Sybase.PowerBuilder.Web.WebServices;
using System.Web.Services;
namespace torlato {
	/// <summary>
	/// Wraps a status code, a message and an array of address_list_details, and maps them to and
	/// from c__address_list; the array is its only nested member.
	/// </summary>
	public class address_list {
		public System.Int32 ws_status;
		public System.String ws_message;
		/// <summary>
		/// A null array here corresponds to a Null-flagged PowerBuilder array in both directions;
		/// an empty array does not.
		/// </summary>
		public torlato.address_list_details[] address_list_dets;
		public address_list() {
		}
		/// <summary>
		/// Returns null for both a null reference and a Null-flagged object, so callers cannot tell
		/// the two apart; any other input produces a new address_list with all three members
		/// filled.
		/// </summary>
		public static address_list FromPB(c__address_list PB__OBJ) {
			address_list CS__THIS;
			System.Int32 i;
			Sybase.PowerBuilder.PBBoolean boo;
			// The cast to PBPowerObject exposes the Null flag; because || short-circuits, the flag
			// is read only when the reference itself is not null.
			if (!(PB__OBJ == null || ((Sybase.PowerBuilder.PBPowerObject)PB__OBJ).Null)) {
				CS__THIS = new address_list();
				// The explicit conversion operators of the PowerBuilder value types produce the C#
				// value; ToPB applies the reverse conversion to the same field.
				CS__THIS.ws_status = (System.Int32)((Sybase.PowerBuilder.PBLong)PB__OBJ.ws_status);
				CS__THIS.ws_message = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.ws_message);
				// boo is true when the array member is missing or Null-flagged. That case leaves
				// address_list_dets null instead of allocating an array.
				boo = ((Sybase.PowerBuilder.PBArray)PB__OBJ.address_list_dets == null || ((Sybase.PowerBuilder.PBArray)PB__OBJ.address_list_dets).Null);
				if (!((Sybase.PowerBuilder.PBBoolean)boo)) {
					// The size comes from GetSize, so a PowerBuilder array that exists but holds
					// no elements becomes a zero-length C# array, not null.
					CS__THIS.address_list_dets = new address_list_details[((Sybase.PowerBuilder.PBArray)PB__OBJ.address_list_dets).GetSize()];
					// The loop bound is read from the PowerBuilder array on each pass, so the C#
					// array length and the loop count agree only while that size stays unchanged
					// during the copy.
					for (i = 0; ((System.Int32)i) < ((Sybase.PowerBuilder.PBArray)PB__OBJ.address_list_dets).GetSize(); i = i + 1) {
						// C# index i reads PowerBuilder element GetLowerBound(1)+i. For example,
						// with a lower bound of 1 and a size of 3, i = 0, 1, 2 reads elements 1,
						// 2, 3. Each element goes through address_list_details.FromPB, so a null
						// or Null-flagged element becomes a null entry in the C# array.
						CS__THIS.address_list_dets[((System.Int32)i)] = (torlato.address_list_details)torlato.address_list_details.FromPB((torlato.c__address_list_details)((Sybase.PowerBuilder.PBArray)PB__OBJ.address_list_dets)[((Sybase.PowerBuilder.PBArray)PB__OBJ.address_list_dets).GetLowerBound(1) + ((System.Int32)i)]);
					}
				}
				else
					CS__THIS.address_list_dets = null;
				return CS__THIS;
			}
			return null;
		}
		/// <summary>
		/// Always creates a new c__address_list through WEBSERVICE.CreateObject, including for a
		/// null input. A null input is expressed by setting that object's Null flag, so the caller
		/// always gets an object back and never a null reference.
		/// </summary>
		public static torlato.c__address_list ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE,address_list CS__THIS) {
			torlato.c__address_list PB__OBJ = (torlato.c__address_list)WEBSERVICE.CreateObject(typeof(torlato.c__address_list));
			if (CS__THIS == null)
				((Sybase.PowerBuilder.PBPowerObject)PB__OBJ).Null = true;
			else
				CS__THIS.ToPB((Sybase.PowerBuilder.Web.WebServices.PBWebService)WEBSERVICE,(torlato.c__address_list)PB__OBJ);
			return PB__OBJ;
		}
		/// <summary>
		/// Copies this object's members into a PowerBuilder object that the static ToPB has already
		/// created; it allocates nothing itself except the element objects made by
		/// address_list_details.ToPB.
		/// </summary>
		void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE,torlato.c__address_list PB__OBJ) {
			System.Int32 i;
			PB__OBJ.ws_status = (Sybase.PowerBuilder.PBLong)((System.Int32)this.ws_status);
			PB__OBJ.ws_message = (Sybase.PowerBuilder.PBString)((System.String)this.ws_message);
			// A null C# array sets the Null flag on the PowerBuilder object's existing array
			// member instead of replacing that member.
			if (this.address_list_dets == null)
				((Sybase.PowerBuilder.PBArray)PB__OBJ.address_list_dets).Null = true;
			else {
				// Writes start at PowerBuilder position 1: C# element 0 goes to position 1 and
				// element 2 goes to position 3. An empty C# array runs no passes, so the
				// PowerBuilder array is neither Null-flagged nor given elements. A null element is
				// still written, as a Null-flagged object from address_list_details.ToPB.
				for (i = 0; ((System.Int32)i) < this.address_list_dets.Length; i = i + 1) {
					((Sybase.PowerBuilder.PBArray)PB__OBJ.address_list_dets)[((System.Int32)i) + 1] = (torlato.c__address_list_details)torlato.address_list_details.ToPB(WEBSERVICE,this.address_list_dets[((System.Int32)i)]);
				}
			}
		}
	}
	/// <summary>
	/// Holds one flat record with address parts, customer names, request identifiers, date and time
	/// pairs, and status texts; it has no nested objects or arrays, so both directions are a
	/// straight field-by-field copy.
	/// </summary>
	public class address_list_details {
		public System.Int32 address_id;
		public System.String street_number;
		public System.String street_suffix;
		public System.String street_name;
		public System.String street_type;
		public System.String locality;
		public System.String address_description;
		public System.String x_coord;
		public System.String y_coord;
		public System.String customer_surname;
		public System.String customer_given;
		/// <summary>
		/// Like address_id and address_ctr, this Int32 crosses to PowerBuilder as a PBLong.
		/// </summary>
		public System.Int32 request_id;
		public System.String service_name;
		public System.String request_name;
		public System.String function_name;
		/// <summary>
		/// Dates and times are kept in separate DateTime fields. Each *_date field converts through
		/// PBDate and each *_time field through PBTime, and FromPB and ToPB must keep the same
		/// pairing for each field.
		/// </summary>
		public System.DateTime request_date;
		public System.DateTime request_time;
		public System.DateTime due_date;
		public System.DateTime due_time;
		public System.DateTime status_date;
		public System.DateTime status_time;
		public System.String provider_name;
		public System.String status_name;
		public System.String priority;
		/// <summary>
		/// finalised, count_only and escalated are strings copied as-is; no Boolean conversion
		/// happens anywhere in this class.
		/// </summary>
		public System.String finalised;
		public System.String count_only;
		public System.String escalated;
		public System.String division_name;
		public System.String department_name;
		public System.String officer_name;
		public System.String intime;
		public System.String property_no;
		public System.String road_responsible;
		public System.String full_address;
		public System.Int32 address_ctr;
		public System.String postcode;
		public address_list_details() {
		}
		/// <summary>
		/// Uses the same null rule as the list classes: a null reference or a Null-flagged object
		/// gives null, and anything else gives a new record with all 36 fields copied.
		/// </summary>
		public static address_list_details FromPB(c__address_list_details PB__OBJ) {
			address_list_details CS__THIS;
			if (!(PB__OBJ == null || ((Sybase.PowerBuilder.PBPowerObject)PB__OBJ).Null)) {
				CS__THIS = new address_list_details();
				CS__THIS.address_id = (System.Int32)((Sybase.PowerBuilder.PBLong)PB__OBJ.address_id);
				CS__THIS.street_number = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.street_number);
				CS__THIS.street_suffix = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.street_suffix);
				CS__THIS.street_name = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.street_name);
				CS__THIS.street_type = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.street_type);
				CS__THIS.locality = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.locality);
				CS__THIS.address_description = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.address_description);
				CS__THIS.x_coord = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.x_coord);
				CS__THIS.y_coord = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.y_coord);
				CS__THIS.customer_surname = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.customer_surname);
				CS__THIS.customer_given = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.customer_given);
				CS__THIS.request_id = (System.Int32)((Sybase.PowerBuilder.PBLong)PB__OBJ.request_id);
				CS__THIS.service_name = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.service_name);
				CS__THIS.request_name = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.request_name);
				CS__THIS.function_name = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.function_name);
				// request_date reads through PBDate while request_time, on the next line, reads
				// through PBTime; the same split applies to the due and status pairs below.
				CS__THIS.request_date = (System.DateTime)((Sybase.PowerBuilder.PBDate)PB__OBJ.request_date);
				CS__THIS.request_time = (System.DateTime)((Sybase.PowerBuilder.PBTime)PB__OBJ.request_time);
				CS__THIS.due_date = (System.DateTime)((Sybase.PowerBuilder.PBDate)PB__OBJ.due_date);
				CS__THIS.due_time = (System.DateTime)((Sybase.PowerBuilder.PBTime)PB__OBJ.due_time);
				CS__THIS.status_date = (System.DateTime)((Sybase.PowerBuilder.PBDate)PB__OBJ.status_date);
				CS__THIS.status_time = (System.DateTime)((Sybase.PowerBuilder.PBTime)PB__OBJ.status_time);
				CS__THIS.provider_name = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.provider_name);
				CS__THIS.status_name = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.status_name);
				CS__THIS.priority = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.priority);
				CS__THIS.finalised = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.finalised);
				CS__THIS.count_only = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.count_only);
				CS__THIS.escalated = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.escalated);
				CS__THIS.division_name = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.division_name);
				CS__THIS.department_name = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.department_name);
				CS__THIS.officer_name = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.officer_name);
				CS__THIS.intime = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.intime);
				CS__THIS.property_no = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.property_no);
				CS__THIS.road_responsible = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.road_responsible);
				CS__THIS.full_address = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.full_address);
				// address_ctr is copied like any other numeric field; nothing here derives it from
				// other values.
				CS__THIS.address_ctr = (System.Int32)((Sybase.PowerBuilder.PBLong)PB__OBJ.address_ctr);
				CS__THIS.postcode = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.postcode);
				return CS__THIS;
			}
			return null;
		}
		/// <summary>
		/// Creates the PowerBuilder record through the web service even when CS__THIS is null, and
		/// only flags that object as Null, so list conversions always receive a non-null element to
		/// store.
		/// </summary>
		public static torlato.c__address_list_details ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE,address_list_details CS__THIS) {
			torlato.c__address_list_details PB__OBJ = (torlato.c__address_list_details)WEBSERVICE.CreateObject(typeof(torlato.c__address_list_details));
			if (CS__THIS == null)
				((Sybase.PowerBuilder.PBPowerObject)PB__OBJ).Null = true;
			else
				CS__THIS.ToPB((Sybase.PowerBuilder.Web.WebServices.PBWebService)WEBSERVICE,(torlato.c__address_list_details)PB__OBJ);
			return PB__OBJ;
		}
		/// <summary>
		/// Mirrors FromPB field for field, in the same order and with the same PowerBuilder types,
		/// so a field added to one direction needs a matching line in the other.
		/// </summary>
		void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE,torlato.c__address_list_details PB__OBJ) {
			PB__OBJ.address_id = (Sybase.PowerBuilder.PBLong)((System.Int32)this.address_id);
			PB__OBJ.street_number = (Sybase.PowerBuilder.PBString)((System.String)this.street_number);
			PB__OBJ.street_suffix = (Sybase.PowerBuilder.PBString)((System.String)this.street_suffix);
			PB__OBJ.street_name = (Sybase.PowerBuilder.PBString)((System.String)this.street_name);
			PB__OBJ.street_type = (Sybase.PowerBuilder.PBString)((System.String)this.street_type);
			PB__OBJ.locality = (Sybase.PowerBuilder.PBString)((System.String)this.locality);
			PB__OBJ.address_description = (Sybase.PowerBuilder.PBString)((System.String)this.address_description);
			PB__OBJ.x_coord = (Sybase.PowerBuilder.PBString)((System.String)this.x_coord);
			PB__OBJ.y_coord = (Sybase.PowerBuilder.PBString)((System.String)this.y_coord);
			PB__OBJ.customer_surname = (Sybase.PowerBuilder.PBString)((System.String)this.customer_surname);
			PB__OBJ.customer_given = (Sybase.PowerBuilder.PBString)((System.String)this.customer_given);
			PB__OBJ.request_id = (Sybase.PowerBuilder.PBLong)((System.Int32)this.request_id);
			PB__OBJ.service_name = (Sybase.PowerBuilder.PBString)((System.String)this.service_name);
			PB__OBJ.request_name = (Sybase.PowerBuilder.PBString)((System.String)this.request_name);
			PB__OBJ.function_name = (Sybase.PowerBuilder.PBString)((System.String)this.function_name);
			// Date fields are written through PBDate and time fields through PBTime, exactly as
			// FromPB reads them.
			PB__OBJ.request_date = (Sybase.PowerBuilder.PBDate)((System.DateTime)this.request_date);
			PB__OBJ.request_time = (Sybase.PowerBuilder.PBTime)((System.DateTime)this.request_time);
			PB__OBJ.due_date = (Sybase.PowerBuilder.PBDate)((System.DateTime)this.due_date);
			PB__OBJ.due_time = (Sybase.PowerBuilder.PBTime)((System.DateTime)this.due_time);
			PB__OBJ.status_date = (Sybase.PowerBuilder.PBDate)((System.DateTime)this.status_date);
			PB__OBJ.status_time = (Sybase.PowerBuilder.PBTime)((System.DateTime)this.status_time);
			PB__OBJ.provider_name = (Sybase.PowerBuilder.PBString)((System.String)this.provider_name);
			PB__OBJ.status_name = (Sybase.PowerBuilder.PBString)((System.String)this.status_name);
			PB__OBJ.priority = (Sybase.PowerBuilder.PBString)((System.String)this.priority);
			PB__OBJ.finalised = (Sybase.PowerBuilder.PBString)((System.String)this.finalised);
			PB__OBJ.count_only = (Sybase.PowerBuilder.PBString)((System.String)this.count_only);
			PB__OBJ.escalated = (Sybase.PowerBuilder.PBString)((System.String)this.escalated);
			PB__OBJ.division_name = (Sybase.PowerBuilder.PBString)((System.String)this.division_name);
			PB__OBJ.department_name = (Sybase.PowerBuilder.PBString)((System.String)this.department_name);
			PB__OBJ.officer_name = (Sybase.PowerBuilder.PBString)((System.String)this.officer_name);
			PB__OBJ.intime = (Sybase.PowerBuilder.PBString)((System.String)this.intime);
			PB__OBJ.property_no = (Sybase.PowerBuilder.PBString)((System.String)this.property_no);
			PB__OBJ.road_responsible = (Sybase.PowerBuilder.PBString)((System.String)this.road_responsible);
			PB__OBJ.full_address = (Sybase.PowerBuilder.PBString)((System.String)this.full_address);
			PB__OBJ.address_ctr = (Sybase.PowerBuilder.PBLong)((System.Int32)this.address_ctr);
			PB__OBJ.postcode = (Sybase.PowerBuilder.PBString)((System.String)this.postcode);
		}
	}
	/// <summary>
	/// Holds a flat record of address parts, string codes, a request_id and three from/to date
	/// pairs; it has no arrays and no time fields.
	/// </summary>
	public class address_list_input {
		public System.String street_number;
		public System.String street_suffix;
		public System.String street_name;
		public System.String street_type;
		public System.String locality;
		public System.String property_no;
		public System.String road_resp;
		public System.String addr_desc;
		public System.String x_coord;
		public System.String y_coord;
		public System.Int32 request_id;
		public System.String priority_code;
		public System.String status_code;
		public System.String division_code;
		public System.String department_code;
		public System.String provider;
		public System.String service_code;
		public System.String request_code;
		public System.String function_code;
		/// <summary>
		/// Each range bound is its own DateTime and converts through PBDate in both directions.
		/// Nothing here checks that a "from" value precedes its "to" value.
		/// </summary>
		public System.DateTime request_date_from;
		public System.DateTime request_date_to;
		public System.DateTime due_date_from;
		public System.DateTime due_date_to;
		public System.DateTime status_date_from;
		public System.DateTime status_date_to;
		public address_list_input() {
		}
		/// <summary>
		/// Uses the same null rule as every FromPB: a null or Null-flagged object gives null, and
		/// otherwise each of the 25 fields is copied into a new instance.
		/// </summary>
		public static address_list_input FromPB(c__address_list_input PB__OBJ) {
			address_list_input CS__THIS;
			if (!(PB__OBJ == null || ((Sybase.PowerBuilder.PBPowerObject)PB__OBJ).Null)) {
				CS__THIS = new address_list_input();
				CS__THIS.street_number = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.street_number);
				CS__THIS.street_suffix = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.street_suffix);
				CS__THIS.street_name = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.street_name);
				CS__THIS.street_type = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.street_type);
				CS__THIS.locality = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.locality);
				CS__THIS.property_no = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.property_no);
				CS__THIS.road_resp = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.road_resp);
				CS__THIS.addr_desc = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.addr_desc);
				CS__THIS.x_coord = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.x_coord);
				CS__THIS.y_coord = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.y_coord);
				CS__THIS.request_id = (System.Int32)((Sybase.PowerBuilder.PBLong)PB__OBJ.request_id);
				CS__THIS.priority_code = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.priority_code);
				CS__THIS.status_code = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.status_code);
				CS__THIS.division_code = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.division_code);
				CS__THIS.department_code = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.department_code);
				CS__THIS.provider = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.provider);
				CS__THIS.service_code = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.service_code);
				CS__THIS.request_code = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.request_code);
				CS__THIS.function_code = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.function_code);
				// The six range bounds below are all date-only conversions through PBDate, unlike
				// the paired date/time fields of address_list_details.
				CS__THIS.request_date_from = (System.DateTime)((Sybase.PowerBuilder.PBDate)PB__OBJ.request_date_from);
				CS__THIS.request_date_to = (System.DateTime)((Sybase.PowerBuilder.PBDate)PB__OBJ.request_date_to);
				CS__THIS.due_date_from = (System.DateTime)((Sybase.PowerBuilder.PBDate)PB__OBJ.due_date_from);
				CS__THIS.due_date_to = (System.DateTime)((Sybase.PowerBuilder.PBDate)PB__OBJ.due_date_to);
				CS__THIS.status_date_from = (System.DateTime)((Sybase.PowerBuilder.PBDate)PB__OBJ.status_date_from);
				CS__THIS.status_date_to = (System.DateTime)((Sybase.PowerBuilder.PBDate)PB__OBJ.status_date_to);
				return CS__THIS;
			}
			return null;
		}
		/// <summary>
		/// As with the other types, the PowerBuilder object is always created first, and a null
		/// input only sets its Null flag.
		/// </summary>
		public static torlato.c__address_list_input ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE,address_list_input CS__THIS) {
			torlato.c__address_list_input PB__OBJ = (torlato.c__address_list_input)WEBSERVICE.CreateObject(typeof(torlato.c__address_list_input));
			if (CS__THIS == null)
				((Sybase.PowerBuilder.PBPowerObject)PB__OBJ).Null = true;
			else
				CS__THIS.ToPB((Sybase.PowerBuilder.Web.WebServices.PBWebService)WEBSERVICE,(torlato.c__address_list_input)PB__OBJ);
			return PB__OBJ;
		}
		/// <summary>
		/// Writes the fields back in the same order and with the same PowerBuilder types that
		/// FromPB uses to read them.
		/// </summary>
		void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE,torlato.c__address_list_input PB__OBJ) {
			PB__OBJ.street_number = (Sybase.PowerBuilder.PBString)((System.String)this.street_number);
			PB__OBJ.street_suffix = (Sybase.PowerBuilder.PBString)((System.String)this.street_suffix);
			PB__OBJ.street_name = (Sybase.PowerBuilder.PBString)((System.String)this.street_name);
			PB__OBJ.street_type = (Sybase.PowerBuilder.PBString)((System.String)this.street_type);
			PB__OBJ.locality = (Sybase.PowerBuilder.PBString)((System.String)this.locality);
			PB__OBJ.property_no = (Sybase.PowerBuilder.PBString)((System.String)this.property_no);
			PB__OBJ.road_resp = (Sybase.PowerBuilder.PBString)((System.String)this.road_resp);
			PB__OBJ.addr_desc = (Sybase.PowerBuilder.PBString)((System.String)this.addr_desc);
			PB__OBJ.x_coord = (Sybase.PowerBuilder.PBString)((System.String)this.x_coord);
			PB__OBJ.y_coord = (Sybase.PowerBuilder.PBString)((System.String)this.y_coord);
			PB__OBJ.request_id = (Sybase.PowerBuilder.PBLong)((System.Int32)this.request_id);
			PB__OBJ.priority_code = (Sybase.PowerBuilder.PBString)((System.String)this.priority_code);
			PB__OBJ.status_code = (Sybase.PowerBuilder.PBString)((System.String)this.status_code);
			PB__OBJ.division_code = (Sybase.PowerBuilder.PBString)((System.String)this.division_code);
			PB__OBJ.department_code = (Sybase.PowerBuilder.PBString)((System.String)this.department_code);
			PB__OBJ.provider = (Sybase.PowerBuilder.PBString)((System.String)this.provider);
			PB__OBJ.service_code = (Sybase.PowerBuilder.PBString)((System.String)this.service_code);
			PB__OBJ.request_code = (Sybase.PowerBuilder.PBString)((System.String)this.request_code);
			PB__OBJ.function_code = (Sybase.PowerBuilder.PBString)((System.String)this.function_code);
			// PBDate is used for every bound, which matches the reads in FromPB.
			PB__OBJ.request_date_from = (Sybase.PowerBuilder.PBDate)((System.DateTime)this.request_date_from);
			PB__OBJ.request_date_to = (Sybase.PowerBuilder.PBDate)((System.DateTime)this.request_date_to);
			PB__OBJ.due_date_from = (Sybase.PowerBuilder.PBDate)((System.DateTime)this.due_date_from);
			PB__OBJ.due_date_to = (Sybase.PowerBuilder.PBDate)((System.DateTime)this.due_date_to);
			PB__OBJ.status_date_from = (Sybase.PowerBuilder.PBDate)((System.DateTime)this.status_date_from);
			PB__OBJ.status_date_to = (Sybase.PowerBuilder.PBDate)((System.DateTime)this.status_date_to);
		}
	}
	/// <summary>
	/// Holds a status and message, an array of name_history_details, and two counts. The counts are
	/// stored values copied as they are; they are not computed from the array length.
	/// </summary>
	public class name_history_list {
		public System.Int32 ws_status;
		public System.String ws_message;
		public torlato.name_history_details[] history_dets;
		public System.Int32 total_count;
		public System.Int32 auto_show_count;
		public name_history_list() {
		}
		/// <summary>
		/// Follows the same pattern as address_list.FromPB, then copies the two counts after the
		/// array has been converted.
		/// </summary>
		public static name_history_list FromPB(c__name_history_list PB__OBJ) {
			name_history_list CS__THIS;
			System.Int32 i;
			Sybase.PowerBuilder.PBBoolean boo;
			if (!(PB__OBJ == null || ((Sybase.PowerBuilder.PBPowerObject)PB__OBJ).Null)) {
				CS__THIS = new name_history_list();
				CS__THIS.ws_status = (System.Int32)((Sybase.PowerBuilder.PBLong)PB__OBJ.ws_status);
				CS__THIS.ws_message = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.ws_message);
				// boo is true when history_dets is missing or Null-flagged; in that case the C#
				// array stays null instead of becoming empty.
				boo = ((Sybase.PowerBuilder.PBArray)PB__OBJ.history_dets == null || ((Sybase.PowerBuilder.PBArray)PB__OBJ.history_dets).Null);
				if (!((Sybase.PowerBuilder.PBBoolean)boo)) {
					// The C# length equals GetSize, so an existing but empty PowerBuilder array
					// gives a zero-length array.
					CS__THIS.history_dets = new name_history_details[((Sybase.PowerBuilder.PBArray)PB__OBJ.history_dets).GetSize()];
					for (i = 0; ((System.Int32)i) < ((Sybase.PowerBuilder.PBArray)PB__OBJ.history_dets).GetSize(); i = i + 1) {
						// C# index i reads PowerBuilder element GetLowerBound(1)+i, so a lower
						// bound of 1 maps index 0 to element 1. Each element is converted by
						// name_history_details.FromPB, and a Null-flagged element becomes null.
						CS__THIS.history_dets[((System.Int32)i)] = (torlato.name_history_details)torlato.name_history_details.FromPB((torlato.c__name_history_details)((Sybase.PowerBuilder.PBArray)PB__OBJ.history_dets)[((Sybase.PowerBuilder.PBArray)PB__OBJ.history_dets).GetLowerBound(1) + ((System.Int32)i)]);
					}
				}
				else
					CS__THIS.history_dets = null;
				// total_count and auto_show_count are copied straight from PowerBuilder; nothing
				// here compares them with history_dets.Length.
				CS__THIS.total_count = (System.Int32)((Sybase.PowerBuilder.PBLong)PB__OBJ.total_count);
				CS__THIS.auto_show_count = (System.Int32)((Sybase.PowerBuilder.PBLong)PB__OBJ.auto_show_count);
				return CS__THIS;
			}
			return null;
		}
		/// <summary>
		/// The result is never a null reference: a null list becomes a new c__name_history_list
		/// with its Null flag set.
		/// </summary>
		public static torlato.c__name_history_list ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE,name_history_list CS__THIS) {
			torlato.c__name_history_list PB__OBJ = (torlato.c__name_history_list)WEBSERVICE.CreateObject(typeof(torlato.c__name_history_list));
			if (CS__THIS == null)
				((Sybase.PowerBuilder.PBPowerObject)PB__OBJ).Null = true;
			else
				CS__THIS.ToPB((Sybase.PowerBuilder.Web.WebServices.PBWebService)WEBSERVICE,(torlato.c__name_history_list)PB__OBJ);
			return PB__OBJ;
		}
		/// <summary>
		/// Copies the status and message, then the array, then the two counts; the order affects
		/// only the sequence of writes.
		/// </summary>
		void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE,torlato.c__name_history_list PB__OBJ) {
			System.Int32 i;
			PB__OBJ.ws_status = (Sybase.PowerBuilder.PBLong)((System.Int32)this.ws_status);
			PB__OBJ.ws_message = (Sybase.PowerBuilder.PBString)((System.String)this.ws_message);
			// A null array sets the Null flag on the PowerBuilder array member that already exists
			// on PB__OBJ.
			if (this.history_dets == null)
				((Sybase.PowerBuilder.PBArray)PB__OBJ.history_dets).Null = true;
			else {
				// Writes start at PowerBuilder position 1, so C# element i lands at position i+1.
				// An empty array writes nothing and sets no flag.
				for (i = 0; ((System.Int32)i) < this.history_dets.Length; i = i + 1) {
					((Sybase.PowerBuilder.PBArray)PB__OBJ.history_dets)[((System.Int32)i) + 1] = (torlato.c__name_history_details)torlato.name_history_details.ToPB(WEBSERVICE,this.history_dets[((System.Int32)i)]);
				}
			}
			// The counts are written as given; they are not adjusted to the number of elements
			// just written.
			PB__OBJ.total_count = (Sybase.PowerBuilder.PBLong)((System.Int32)this.total_count);
			PB__OBJ.auto_show_count = (Sybase.PowerBuilder.PBLong)((System.Int32)this.auto_show_count);
		}
	}
	/// <summary>
	/// Holds a flat record with a request id, two date-only fields, name and code triples, two
	/// indicator strings, a location and a customer name.
	/// </summary>
	public class name_history_details {
		public System.Int32 request_id;
		/// <summary>
		/// request_date and due_date convert through PBDate; unlike address_list_details, this
		/// record has no separate time fields.
		/// </summary>
		public System.DateTime request_date;
		public System.DateTime due_date;
		public System.String service_name;
		public System.String request_name;
		public System.String function_name;
		public System.String service_code;
		public System.String request_code;
		public System.String function_code;
		/// <summary>
		/// finalised_ind and count_only are plain strings on both sides, with no Boolean
		/// conversion.
		/// </summary>
		public System.String finalised_ind;
		public System.String count_only;
		public System.String location;
		public System.String customer_name;
		public name_history_details() {
		}
		/// <summary>
		/// Returns null for a null or Null-flagged object; otherwise it copies all 13 fields into a
		/// new record.
		/// </summary>
		public static name_history_details FromPB(c__name_history_details PB__OBJ) {
			name_history_details CS__THIS;
			if (!(PB__OBJ == null || ((Sybase.PowerBuilder.PBPowerObject)PB__OBJ).Null)) {
				CS__THIS = new name_history_details();
				CS__THIS.request_id = (System.Int32)((Sybase.PowerBuilder.PBLong)PB__OBJ.request_id);
				CS__THIS.request_date = (System.DateTime)((Sybase.PowerBuilder.PBDate)PB__OBJ.request_date);
				CS__THIS.due_date = (System.DateTime)((Sybase.PowerBuilder.PBDate)PB__OBJ.due_date);
				CS__THIS.service_name = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.service_name);
				CS__THIS.request_name = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.request_name);
				CS__THIS.function_name = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.function_name);
				CS__THIS.service_code = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.service_code);
				CS__THIS.request_code = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.request_code);
				CS__THIS.function_code = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.function_code);
				CS__THIS.finalised_ind = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.finalised_ind);
				CS__THIS.count_only = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.count_only);
				CS__THIS.location = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.location);
				CS__THIS.customer_name = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.customer_name);
				return CS__THIS;
			}
			return null;
		}
		/// <summary>
		/// Creates the PowerBuilder record through the web service before checking for null, so a
		/// null input still yields a Null-flagged object.
		/// </summary>
		public static torlato.c__name_history_details ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE,name_history_details CS__THIS) {
			torlato.c__name_history_details PB__OBJ = (torlato.c__name_history_details)WEBSERVICE.CreateObject(typeof(torlato.c__name_history_details));
			if (CS__THIS == null)
				((Sybase.PowerBuilder.PBPowerObject)PB__OBJ).Null = true;
			else
				CS__THIS.ToPB((Sybase.PowerBuilder.Web.WebServices.PBWebService)WEBSERVICE,(torlato.c__name_history_details)PB__OBJ);
			return PB__OBJ;
		}
		/// <summary>
		/// Mirrors FromPB one field at a time; both date fields are written through PBDate.
		/// </summary>
		void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE,torlato.c__name_history_details PB__OBJ) {
			PB__OBJ.request_id = (Sybase.PowerBuilder.PBLong)((System.Int32)this.request_id);
			PB__OBJ.request_date = (Sybase.PowerBuilder.PBDate)((System.DateTime)this.request_date);
			PB__OBJ.due_date = (Sybase.PowerBuilder.PBDate)((System.DateTime)this.due_date);
			PB__OBJ.service_name = (Sybase.PowerBuilder.PBString)((System.String)this.service_name);
			PB__OBJ.request_name = (Sybase.PowerBuilder.PBString)((System.String)this.request_name);
			PB__OBJ.function_name = (Sybase.PowerBuilder.PBString)((System.String)this.function_name);
			PB__OBJ.service_code = (Sybase.PowerBuilder.PBString)((System.String)this.service_code);
			PB__OBJ.request_code = (Sybase.PowerBuilder.PBString)((System.String)this.request_code);
			PB__OBJ.function_code = (Sybase.PowerBuilder.PBString)((System.String)this.function_code);
			PB__OBJ.finalised_ind = (Sybase.PowerBuilder.PBString)((System.String)this.finalised_ind);
			PB__OBJ.count_only = (Sybase.PowerBuilder.PBString)((System.String)this.count_only);
			PB__OBJ.location = (Sybase.PowerBuilder.PBString)((System.String)this.location);
			PB__OBJ.customer_name = (Sybase.PowerBuilder.PBString)((System.String)this.customer_name);
		}
	}
	/// <summary>
	/// Holds an array of search_details followed by a list-level status and message. The
	/// declaration order matters only in that FromPB converts the array before copying the status
	/// fields.
	/// </summary>
	public class search_list {
		public torlato.search_details[] search_dets;
		public System.Int32 ws_status;
		public System.String ws_message;
		public search_list() {
		}
		/// <summary>
		/// Returns null for a null or Null-flagged object. Otherwise it converts the array first
		/// and then copies ws_status and ws_message.
		/// </summary>
		public static search_list FromPB(c__search_list PB__OBJ) {
			search_list CS__THIS;
			System.Int32 i;
			Sybase.PowerBuilder.PBBoolean boo;
			if (!(PB__OBJ == null || ((Sybase.PowerBuilder.PBPowerObject)PB__OBJ).Null)) {
				CS__THIS = new search_list();
				// A missing or Null-flagged search_dets leaves the C# array null; an existing
				// array of size zero gives an empty array.
				boo = ((Sybase.PowerBuilder.PBArray)PB__OBJ.search_dets == null || ((Sybase.PowerBuilder.PBArray)PB__OBJ.search_dets).Null);
				if (!((Sybase.PowerBuilder.PBBoolean)boo)) {
					CS__THIS.search_dets = new search_details[((Sybase.PowerBuilder.PBArray)PB__OBJ.search_dets).GetSize()];
					for (i = 0; ((System.Int32)i) < ((Sybase.PowerBuilder.PBArray)PB__OBJ.search_dets).GetSize(); i = i + 1) {
						// Element GetLowerBound(1)+i is read into C# slot i. For example, a lower
						// bound of 1 and a size of 2 fill slots 0 and 1 from elements 1 and 2,
						// each through search_details.FromPB.
						CS__THIS.search_dets[((System.Int32)i)] = (torlato.search_details)torlato.search_details.FromPB((torlato.c__search_details)((Sybase.PowerBuilder.PBArray)PB__OBJ.search_dets)[((Sybase.PowerBuilder.PBArray)PB__OBJ.search_dets).GetLowerBound(1) + ((System.Int32)i)]);
					}
				}
				else
					CS__THIS.search_dets = null;
				// The list-level status is copied independently of any ws_status carried by the
				// individual search_details entries.
				CS__THIS.ws_status = (System.Int32)((Sybase.PowerBuilder.PBLong)PB__OBJ.ws_status);
				CS__THIS.ws_message = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.ws_message);
				return CS__THIS;
			}
			return null;
		}
		/// <summary>
		/// Always returns a new c__search_list, which is Null-flagged when CS__THIS is null.
		/// </summary>
		public static torlato.c__search_list ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE,search_list CS__THIS) {
			torlato.c__search_list PB__OBJ = (torlato.c__search_list)WEBSERVICE.CreateObject(typeof(torlato.c__search_list));
			if (CS__THIS == null)
				((Sybase.PowerBuilder.PBPowerObject)PB__OBJ).Null = true;
			else
				CS__THIS.ToPB((Sybase.PowerBuilder.Web.WebServices.PBWebService)WEBSERVICE,(torlato.c__search_list)PB__OBJ);
			return PB__OBJ;
		}
		/// <summary>
		/// Converts the array first and then the status fields, matching the order FromPB uses.
		/// </summary>
		void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE,torlato.c__search_list PB__OBJ) {
			System.Int32 i;
			// A null array is expressed by the Null flag on PB__OBJ's existing array member.
			if (this.search_dets == null)
				((Sybase.PowerBuilder.PBArray)PB__OBJ.search_dets).Null = true;
			else {
				// C# element i is stored at PowerBuilder position i+1 through search_details.ToPB.
				// An empty array leaves the PowerBuilder array untouched.
				for (i = 0; ((System.Int32)i) < this.search_dets.Length; i = i + 1) {
					((Sybase.PowerBuilder.PBArray)PB__OBJ.search_dets)[((System.Int32)i) + 1] = (torlato.c__search_details)torlato.search_details.ToPB(WEBSERVICE,this.search_dets[((System.Int32)i)]);
				}
			}
			PB__OBJ.ws_status = (Sybase.PowerBuilder.PBLong)((System.Int32)this.ws_status);
			PB__OBJ.ws_message = (Sybase.PowerBuilder.PBString)((System.String)this.ws_message);
		}
	}
	/// <summary>
	/// Holds a flat record with result strings, a key, a description, a request_id, a link name,
	/// and its own ws_status and ws_message, which are separate from the list-level pair in
	/// search_list.
	/// </summary>
	public class search_details {
		public System.String result_type;
		public System.String key_id;
		public System.String description;
		public System.Int32 ws_status;
		public System.String ws_message;
		public System.String result_code;
		public System.Int32 request_id;
		public System.String pr_link_name;
		public search_details() {
		}
		/// <summary>
		/// Returns null for a null or Null-flagged object; otherwise it copies all eight fields.
		/// </summary>
		public static search_details FromPB(c__search_details PB__OBJ) {
			search_details CS__THIS;
			if (!(PB__OBJ == null || ((Sybase.PowerBuilder.PBPowerObject)PB__OBJ).Null)) {
				CS__THIS = new search_details();
				CS__THIS.result_type = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.result_type);
				CS__THIS.key_id = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.key_id);
				CS__THIS.description = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.description);
				CS__THIS.ws_status = (System.Int32)((Sybase.PowerBuilder.PBLong)PB__OBJ.ws_status);
				CS__THIS.ws_message = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.ws_message);
				CS__THIS.result_code = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.result_code);
				CS__THIS.request_id = (System.Int32)((Sybase.PowerBuilder.PBLong)PB__OBJ.request_id);
				CS__THIS.pr_link_name = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.pr_link_name);
				return CS__THIS;
			}
			return null;
		}
		/// <summary>
		/// The PowerBuilder object is created before the null check, so a null record becomes a
		/// Null-flagged object rather than a null reference.
		/// </summary>
		public static torlato.c__search_details ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE,search_details CS__THIS) {
			torlato.c__search_details PB__OBJ = (torlato.c__search_details)WEBSERVICE.CreateObject(typeof(torlato.c__search_details));
			if (CS__THIS == null)
				((Sybase.PowerBuilder.PBPowerObject)PB__OBJ).Null = true;
			else
				CS__THIS.ToPB((Sybase.PowerBuilder.Web.WebServices.PBWebService)WEBSERVICE,(torlato.c__search_details)PB__OBJ);
			return PB__OBJ;
		}
		/// <summary>
		/// Writes the eight fields back with the same PowerBuilder types that FromPB reads them
		/// with.
		/// </summary>
		void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE,torlato.c__search_details PB__OBJ) {
			PB__OBJ.result_type = (Sybase.PowerBuilder.PBString)((System.String)this.result_type);
			PB__OBJ.key_id = (Sybase.PowerBuilder.PBString)((System.String)this.key_id);
			PB__OBJ.description = (Sybase.PowerBuilder.PBString)((System.String)this.description);
			PB__OBJ.ws_status = (Sybase.PowerBuilder.PBLong)((System.Int32)this.ws_status);
			PB__OBJ.ws_message = (Sybase.PowerBuilder.PBString)((System.String)this.ws_message);
			PB__OBJ.result_code = (Sybase.PowerBuilder.PBString)((System.String)this.result_code);
			PB__OBJ.request_id = (Sybase.PowerBuilder.PBLong)((System.Int32)this.request_id);
			PB__OBJ.pr_link_name = (Sybase.PowerBuilder.PBString)((System.String)this.pr_link_name);
		}
	}
	/// <summary>
	/// Holds a status and message, a request_id, and an array whose elements are converted through
	/// udf_details.FromPB and udf_details.ToPB.
	/// </summary>
	public class request_udf_list {
		public System.Int32 ws_status;
		public System.String ws_message;
		public System.Int32 request_id;
		public torlato.udf_details[] udf_dets;
		public request_udf_list() {
		}
		/// <summary>
		/// Copies the three scalar members and then the array; a null or Null-flagged object gives
		/// null.
		/// </summary>
		public static request_udf_list FromPB(c__request_udf_list PB__OBJ) {
			request_udf_list CS__THIS;
			System.Int32 i;
			Sybase.PowerBuilder.PBBoolean boo;
			if (!(PB__OBJ == null || ((Sybase.PowerBuilder.PBPowerObject)PB__OBJ).Null)) {
				CS__THIS = new request_udf_list();
				CS__THIS.ws_status = (System.Int32)((Sybase.PowerBuilder.PBLong)PB__OBJ.ws_status);
				CS__THIS.ws_message = (System.String)((Sybase.PowerBuilder.PBString)PB__OBJ.ws_message);
				CS__THIS.request_id = (System.Int32)((Sybase.PowerBuilder.PBLong)PB__OBJ.request_id);
				// boo is true when udf_dets is missing or Null-flagged; in that case the C# array
				// stays null.
				boo = ((Sybase.PowerBuilder.PBArray)PB__OBJ.udf_dets == null || ((Sybase.PowerBuilder.PBArray)PB__OBJ.udf_dets).Null);
				if (!((Sybase.PowerBuilder.PBBoolean)boo)) {
					// The C# array takes the size GetSize reports, so an existing but empty
					// PowerBuilder array gives a zero-length array.
					CS__THIS.udf_dets = new udf_details[((Sybase.PowerBuilder.PBArray)PB__OBJ.udf_dets).GetSize()];
					for (i = 0; ((System.Int32)i) < ((Sybase.PowerBuilder.PBArray)PB__OBJ.udf_dets).GetSize(); i = i + 1) {
						// C# index i reads PowerBuilder element GetLowerBound(1)+i, and each
						// element is converted by udf_details.FromPB.
						CS__THIS.udf_dets[((System.Int32)i)] = (torlato.udf_details)torlato.udf_details.FromPB((torlato.c__udf_details)((Sybase.PowerBuilder.PBArray)PB__OBJ.udf_dets)[((Sybase.PowerBuilder.PBArray)PB__OBJ.udf_dets).GetLowerBound(1) + ((System.Int32)i)]);
					}
				}
				else
					CS__THIS.udf_dets = null;
				return CS__THIS;
			}
			return null;
		}
		/// <summary>
		/// A new c__request_udf_list is created in every case, and a null input only sets its Null
		/// flag.
		/// </summary>
		public static torlato.c__request_udf_list ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE,request_udf_list CS__THIS) {
			torlato.c__request_udf_list PB__OBJ = (torlato.c__request_udf_list)WEBSERVICE.CreateObject(typeof(torlato.c__request_udf_list));
			if (CS__THIS == null)
				((Sybase.PowerBuilder.PBPowerObject)PB__OBJ).Null = true;
			else
				CS__THIS.ToPB((Sybase.PowerBuilder.Web.WebServices.PBWebService)WEBSERVICE,(torlato.c__request_udf_list)PB__OBJ);
			return PB__OBJ;
		}
		/// <summary>
		/// Writes the scalars first and then the array, the same order FromPB reads them in.
		/// </summary>
		void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE,torlato.c__request_udf_list PB__OBJ) {
			System.Int32 i;
			PB__OBJ.ws_status = (Sybase.PowerBuilder.PBLong)((System.Int32)this.ws_status);
			PB__OBJ.ws_message = (Sybase.PowerBuilder.PBString)((System.String)this.ws_message);
			PB__OBJ.request_id = (Sybase.PowerBuilder.PBLong)((System.Int32)this.request_id);
			// A null C# array sets the Null flag on the existing PowerBuilder array member and
			// writes no elements.
			if (this.udf_dets == null)
				((Sybase.PowerBuilder.PBArray)PB__OBJ.udf_dets).Null = true;
			else {
				// C# element i goes to PowerBuilder position i+1, so element 0 lands at position
				// 1. An empty array leaves the PowerBuilder array neither flagged nor filled.
				for (i = 0; ((System.Int32)i) < this.udf_dets.Length; i = i + 1) {
					((Sybase.PowerBuilder.PBArray)PB__OBJ.udf_dets)[((System.Int32)i) + 1] = (torlato.c__udf_details)torlato.udf_details.ToPB(WEBSERVICE,this.udf_dets[((System.Int32)i)]);
				}
			}
		}
	}
}
