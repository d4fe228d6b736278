/*
 * Maps one name_list_details record, holding contact details plus request, status and assignment
 * fields, between C# and the PowerBuilder structure c__name_list_details. FromPB returns null for
 * a null or Null-flagged structure and otherwise casts each of its thirty fields across. The
 * public ToPB always creates a structure through the web service, then either flags it Null or
 * fills it through the private ToPB. name_list converts its name_list_dets array by calling both
 * directions once per element.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;

namespace torlato
{
	// This class defines the underlying PowerBuilder type for parameters, return values, and properties.
	// It should not be used directly from your application.

 
	public class name_list_details
	{
		public int name_id;
		public string surname;
		public string given_name;
		public string pref_title;
		public string name_type;
		public string phone_no;
		public string work_no;
		public string mobile_no;
		public string email;
		public string company;
		public int request_id;
		public string service_name;
		public string request_name;
		public string function_name;
		/// <summary>
		/// Dates and times are held as separate DateTime pairs for request, due and status. Each
		/// *_date field is sent as PBDate and each *_time field as PBTime, while FromPB casts both
		/// kinds back to DateTime.
		/// </summary>
		public System.DateTime request_date;
		public System.DateTime request_time;
		public System.DateTime due_date;
		public System.DateTime due_time;
		public System.DateTime status_date;
		public System.DateTime status_time;
		public string provider_name;
		public string status_name;
		public string priority;
		/// <summary>
		/// finalised, count_only, escalated and intime are kept as plain strings; no conversion to
		/// bool or DateTime happens in either direction.
		/// </summary>
		public string finalised;
		public string count_only;
		public string escalated;
		public string division_name;
		public string department_name;
		public string officer_name;
		public string intime;

		public name_list_details(){}

		public static torlato.name_list_details FromPB( torlato.c__name_list_details PB__OBJ )
		{
			torlato.name_list_details result;

			// Either a null reference or a set Null flag counts as absent and returns null before
			// any field is read.
			if(PB__OBJ == (Sybase.PowerBuilder.PBStructure) null || ((Sybase.PowerBuilder.PBPowerObject) PB__OBJ).Null)
			{
			return null;
			}
			else
			{
				result = new torlato.name_list_details();
				// name_id and request_id come back through an (int) cast and go out as PBLong.
				result.name_id = (int) PB__OBJ.name_id;
				result.surname = (string) PB__OBJ.surname;
				result.given_name = (string) PB__OBJ.given_name;
				result.pref_title = (string) PB__OBJ.pref_title;
				result.name_type = (string) PB__OBJ.name_type;
				result.phone_no = (string) PB__OBJ.phone_no;
				result.work_no = (string) PB__OBJ.work_no;
				result.mobile_no = (string) PB__OBJ.mobile_no;
				result.email = (string) PB__OBJ.email;
				result.company = (string) PB__OBJ.company;
				result.request_id = (int) PB__OBJ.request_id;
				result.service_name = (string) PB__OBJ.service_name;
				result.request_name = (string) PB__OBJ.request_name;
				result.function_name = (string) PB__OBJ.function_name;
				// All six date and time fields come back through the same DateTime cast, whether
				// the PB field is a date or a time.
				result.request_date = (System.DateTime) PB__OBJ.request_date;
				result.request_time = (System.DateTime) PB__OBJ.request_time;
				result.due_date = (System.DateTime) PB__OBJ.due_date;
				result.due_time = (System.DateTime) PB__OBJ.due_time;
				result.status_date = (System.DateTime) PB__OBJ.status_date;
				result.status_time = (System.DateTime) PB__OBJ.status_time;
				result.provider_name = (string) PB__OBJ.provider_name;
				result.status_name = (string) PB__OBJ.status_name;
				result.priority = (string) PB__OBJ.priority;
				result.finalised = (string) PB__OBJ.finalised;
				result.count_only = (string) PB__OBJ.count_only;
				result.escalated = (string) PB__OBJ.escalated;
				result.division_name = (string) PB__OBJ.division_name;
				result.department_name = (string) PB__OBJ.department_name;
				result.officer_name = (string) PB__OBJ.officer_name;
				result.intime = (string) PB__OBJ.intime;
				return result;
			}
		}

		public static torlato.c__name_list_details ToPB( PBWebService WEBSERVICE, torlato.name_list_details CS__THIS )
		{
			torlato.c__name_list_details result = (torlato.c__name_list_details) WEBSERVICE.CreateObject( typeof(torlato.c__name_list_details));
			// A null input still gets a created structure, with its Null flag set, so ToPB never
			// returns a null reference.
			if(CS__THIS == null) ((Sybase.PowerBuilder.PBPowerObject) result).Null = true; else  CS__THIS.ToPB( WEBSERVICE, result);
			return result;
		}

		private void ToPB( PBWebService WEBSERVICE, torlato.c__name_list_details PB__OBJ )
		{
			PB__OBJ.name_id = (Sybase.PowerBuilder.PBLong) this.name_id;
			PB__OBJ.surname = (Sybase.PowerBuilder.PBString) this.surname;
			PB__OBJ.given_name = (Sybase.PowerBuilder.PBString) this.given_name;
			PB__OBJ.pref_title = (Sybase.PowerBuilder.PBString) this.pref_title;
			PB__OBJ.name_type = (Sybase.PowerBuilder.PBString) this.name_type;
			PB__OBJ.phone_no = (Sybase.PowerBuilder.PBString) this.phone_no;
			PB__OBJ.work_no = (Sybase.PowerBuilder.PBString) this.work_no;
			PB__OBJ.mobile_no = (Sybase.PowerBuilder.PBString) this.mobile_no;
			PB__OBJ.email = (Sybase.PowerBuilder.PBString) this.email;
			PB__OBJ.company = (Sybase.PowerBuilder.PBString) this.company;
			PB__OBJ.request_id = (Sybase.PowerBuilder.PBLong) this.request_id;
			PB__OBJ.service_name = (Sybase.PowerBuilder.PBString) this.service_name;
			PB__OBJ.request_name = (Sybase.PowerBuilder.PBString) this.request_name;
			PB__OBJ.function_name = (Sybase.PowerBuilder.PBString) this.function_name;
			// request_date is sent as PBDate and request_time as PBTime, and the due and status
			// pairs follow the same pattern; changing a cast changes the PowerBuilder type the
			// structure field receives.
			PB__OBJ.request_date = (Sybase.PowerBuilder.PBDate) this.request_date;
			PB__OBJ.request_time = (Sybase.PowerBuilder.PBTime) this.request_time;
			PB__OBJ.due_date = (Sybase.PowerBuilder.PBDate) this.due_date;
			PB__OBJ.due_time = (Sybase.PowerBuilder.PBTime) this.due_time;
			PB__OBJ.status_date = (Sybase.PowerBuilder.PBDate) this.status_date;
			PB__OBJ.status_time = (Sybase.PowerBuilder.PBTime) this.status_time;
			PB__OBJ.provider_name = (Sybase.PowerBuilder.PBString) this.provider_name;
			PB__OBJ.status_name = (Sybase.PowerBuilder.PBString) this.status_name;
			PB__OBJ.priority = (Sybase.PowerBuilder.PBString) this.priority;
			PB__OBJ.finalised = (Sybase.PowerBuilder.PBString) this.finalised;
			PB__OBJ.count_only = (Sybase.PowerBuilder.PBString) this.count_only;
			PB__OBJ.escalated = (Sybase.PowerBuilder.PBString) this.escalated;
			PB__OBJ.division_name = (Sybase.PowerBuilder.PBString) this.division_name;
			PB__OBJ.department_name = (Sybase.PowerBuilder.PBString) this.department_name;
			PB__OBJ.officer_name = (Sybase.PowerBuilder.PBString) this.officer_name;
			PB__OBJ.intime = (Sybase.PowerBuilder.PBString) this.intime;
		}
	}
}
