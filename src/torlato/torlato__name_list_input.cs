/*
 * Maps a name_list_input record, holding name and contact values, codes, a request id and three
 * date ranges, between C# and the PowerBuilder structure c__name_list_input. FromPB returns null
 * for a null or Null-flagged structure and otherwise casts its twenty-four fields across one by
 * one. The public ToPB always creates a structure through the web service and then flags it Null
 * or fills it through the private ToPB. Unlike name_list_details, it carries codes and from/to
 * date pairs rather than names and separate time fields.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;

namespace torlato
{
	// This class defines the underlying PowerBuilder type for parameters, return values, and properties.
	// It should not be used directly from your application.

 
	public class name_list_input
	{
		public string surname;
		public string given_name;
		public string officer_code;
		public string company;
		public string email;
		public string name_type;
		public string phone_no;
		public string work_no;
		public string mobile_no;
		/// <summary>
		/// request_id is an int, a value type, so it always holds a number on the C# side and has
		/// no null state of its own.
		/// </summary>
		public int request_id;
		public string priority_code;
		public string status_code;
		public string division_code;
		public string department_code;
		public string provider;
		public string service_code;
		public string request_code;
		public string function_code;
		/// <summary>
		/// Each range is a from/to pair of DateTime values; nothing in this mapping checks that
		/// from comes before to.
		/// </summary>
		public System.DateTime request_date_from;
		public System.DateTime request_date_to;
		public System.DateTime due_date_from;
		public System.DateTime due_date_to;
		public System.DateTime status_date_from;
		public System.DateTime status_date_to;

		public name_list_input(){}

		public static torlato.name_list_input FromPB( torlato.c__name_list_input PB__OBJ )
		{
			torlato.name_list_input result;

			// Both a null reference and a set Null flag return null before any field is read.
			if(PB__OBJ == (Sybase.PowerBuilder.PBStructure) null || ((Sybase.PowerBuilder.PBPowerObject) PB__OBJ).Null)
			{
			return null;
			}
			else
			{
				result = new torlato.name_list_input();
				result.surname = (string) PB__OBJ.surname;
				result.given_name = (string) PB__OBJ.given_name;
				result.officer_code = (string) PB__OBJ.officer_code;
				result.company = (string) PB__OBJ.company;
				result.email = (string) PB__OBJ.email;
				result.name_type = (string) PB__OBJ.name_type;
				result.phone_no = (string) PB__OBJ.phone_no;
				result.work_no = (string) PB__OBJ.work_no;
				result.mobile_no = (string) PB__OBJ.mobile_no;
				result.request_id = (int) PB__OBJ.request_id;
				result.priority_code = (string) PB__OBJ.priority_code;
				result.status_code = (string) PB__OBJ.status_code;
				result.division_code = (string) PB__OBJ.division_code;
				result.department_code = (string) PB__OBJ.department_code;
				result.provider = (string) PB__OBJ.provider;
				result.service_code = (string) PB__OBJ.service_code;
				result.request_code = (string) PB__OBJ.request_code;
				result.function_code = (string) PB__OBJ.function_code;
				// Range bounds come back by casting each PB value straight to DateTime.
				result.request_date_from = (System.DateTime) PB__OBJ.request_date_from;
				result.request_date_to = (System.DateTime) PB__OBJ.request_date_to;
				result.due_date_from = (System.DateTime) PB__OBJ.due_date_from;
				result.due_date_to = (System.DateTime) PB__OBJ.due_date_to;
				result.status_date_from = (System.DateTime) PB__OBJ.status_date_from;
				result.status_date_to = (System.DateTime) PB__OBJ.status_date_to;
				return result;
			}
		}

		public static torlato.c__name_list_input ToPB( PBWebService WEBSERVICE, torlato.name_list_input CS__THIS )
		{
			torlato.c__name_list_input result = (torlato.c__name_list_input) WEBSERVICE.CreateObject( typeof(torlato.c__name_list_input));
			// A null input yields a created structure flagged Null rather than a null reference.
			if(CS__THIS == null) ((Sybase.PowerBuilder.PBPowerObject) result).Null = true; else  CS__THIS.ToPB( WEBSERVICE, result);
			return result;
		}

		private void ToPB( PBWebService WEBSERVICE, torlato.c__name_list_input PB__OBJ )
		{
			PB__OBJ.surname = (Sybase.PowerBuilder.PBString) this.surname;
			PB__OBJ.given_name = (Sybase.PowerBuilder.PBString) this.given_name;
			PB__OBJ.officer_code = (Sybase.PowerBuilder.PBString) this.officer_code;
			PB__OBJ.company = (Sybase.PowerBuilder.PBString) this.company;
			PB__OBJ.email = (Sybase.PowerBuilder.PBString) this.email;
			PB__OBJ.name_type = (Sybase.PowerBuilder.PBString) this.name_type;
			PB__OBJ.phone_no = (Sybase.PowerBuilder.PBString) this.phone_no;
			PB__OBJ.work_no = (Sybase.PowerBuilder.PBString) this.work_no;
			PB__OBJ.mobile_no = (Sybase.PowerBuilder.PBString) this.mobile_no;
			// request_id goes out as PBLong, as every int field in these mappings does.
			PB__OBJ.request_id = (Sybase.PowerBuilder.PBLong) this.request_id;
			PB__OBJ.priority_code = (Sybase.PowerBuilder.PBString) this.priority_code;
			PB__OBJ.status_code = (Sybase.PowerBuilder.PBString) this.status_code;
			PB__OBJ.division_code = (Sybase.PowerBuilder.PBString) this.division_code;
			PB__OBJ.department_code = (Sybase.PowerBuilder.PBString) this.department_code;
			PB__OBJ.provider = (Sybase.PowerBuilder.PBString) this.provider;
			PB__OBJ.service_code = (Sybase.PowerBuilder.PBString) this.service_code;
			PB__OBJ.request_code = (Sybase.PowerBuilder.PBString) this.request_code;
			PB__OBJ.function_code = (Sybase.PowerBuilder.PBString) this.function_code;
			// All six range bounds are sent as PBDate, whereas message_details sends its timestamp
			// as PBDateTime.
			PB__OBJ.request_date_from = (Sybase.PowerBuilder.PBDate) this.request_date_from;
			PB__OBJ.request_date_to = (Sybase.PowerBuilder.PBDate) this.request_date_to;
			PB__OBJ.due_date_from = (Sybase.PowerBuilder.PBDate) this.due_date_from;
			PB__OBJ.due_date_to = (Sybase.PowerBuilder.PBDate) this.due_date_to;
			PB__OBJ.status_date_from = (Sybase.PowerBuilder.PBDate) this.status_date_from;
			PB__OBJ.status_date_to = (Sybase.PowerBuilder.PBDate) this.status_date_to;
		}
	}
}
