/*
 * Converts one booking record between the .NET type bookings_info and the PowerBuilder object
 * c__bookings_info, in both directions. FromPB reads a PowerBuilder object into a new instance.
 * The static ToPB has the PBWebService create an empty c__bookings_info and then passes it to the
 * private instance ToPB, which fills it field by field. Both directions carry the same nineteen
 * fields: eighteen strings and one integer. bookings_list converts each element of its bookings
 * array through these two methods.
 */
using System;
using System.Xml.Schema;

using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
namespace torlato
{
/******************************************************************************
** bookings_info
**   SKEL object representation of PowerBuilder
**   non-visual object or user object/structure (Type: 1)
**
**   This type was generated for serialization purposes (part of Web Service)
**   and should not be changed.
**
******************************************************************************/
public class bookings_info
{
	/// <summary>
	/// Each field matches a same-named member of c__bookings_info and is copied in both FromPB and
	/// ToPB, so adding or renaming a field means editing both methods. After the default
	/// constructor runs, the strings are null and max_count is 0.
	/// </summary>
	public string service_code;
	public string request_code;
	public string function_code;
	public string area_code;
	public string provider_code;
	public string booking_type;
	/// <summary>
	/// next_book_date is a string on both sides, cast to and from PBString, so no date parsing or
	/// formatting happens in this class.
	/// </summary>
	public string next_book_date;
	public string srf_name;
	public string area_name;
	public string sub_area;
	public string provider;
	/// <summary>
	/// max_count is the only non-string field. It is sent as a PowerBuilder long and read back
	/// through an explicit int conversion.
	/// </summary>
	public int max_count;
	public string response;
	public string include_sunday;
	public string include_saturday;
	public string include_holidays;
	public string include_sholidays;
	public string calendar_code;
	public string calendar_name;
/******************************************************************************
** default constructor sets default values
******************************************************************************/
public bookings_info()
{
}
/******************************************************************************
** FromPB
**   Returns a .NET object corresponding to the target PowerBuilder
**   object.   It makes no unnecessary copies.
**
******************************************************************************/
public static torlato.bookings_info FromPB(torlato.c__bookings_info PB__OBJ)
{
	// A C# null and a PowerBuilder object with its Null flag set both mean "no value". As a
	// result, a Null-flagged element read by bookings_list.FromPB becomes a null entry in the .NET
	// array.
	if((torlato.c__bookings_info)PB__OBJ == null || ((PBPowerObject)PB__OBJ).Null)
		return null;
	// A new instance is built on every call and nothing is cached, so two calls on the same source
	// return two distinct objects.
	torlato.bookings_info VAR__RET = new torlato.bookings_info();
	VAR__RET.service_code = (string)PB__OBJ.service_code;
	VAR__RET.request_code = (string)PB__OBJ.request_code;
	VAR__RET.function_code = (string)PB__OBJ.function_code;
	VAR__RET.area_code = (string)PB__OBJ.area_code;
	VAR__RET.provider_code = (string)PB__OBJ.provider_code;
	VAR__RET.booking_type = (string)PB__OBJ.booking_type;
	VAR__RET.next_book_date = (string)PB__OBJ.next_book_date;
	VAR__RET.srf_name = (string)PB__OBJ.srf_name;
	VAR__RET.area_name = (string)PB__OBJ.area_name;
	VAR__RET.sub_area = (string)PB__OBJ.sub_area;
	VAR__RET.provider = (string)PB__OBJ.provider;
	VAR__RET.max_count = (int)PB__OBJ.max_count;
	VAR__RET.response = (string)PB__OBJ.response;
	VAR__RET.include_sunday = (string)PB__OBJ.include_sunday;
	VAR__RET.include_saturday = (string)PB__OBJ.include_saturday;
	VAR__RET.include_holidays = (string)PB__OBJ.include_holidays;
	VAR__RET.include_sholidays = (string)PB__OBJ.include_sholidays;
	VAR__RET.calendar_code = (string)PB__OBJ.calendar_code;
	VAR__RET.calendar_name = (string)PB__OBJ.calendar_name;
	return VAR__RET;
}
/******************************************************************************
** ToPB
**   Returns a PowerBuilder object corresponding to the target .NET
**   object.   It makes no unnecessary copies.
**
******************************************************************************/
public static torlato.c__bookings_info ToPB(PBWebService WEBSERVICE, torlato.bookings_info CS__THIS)
{
	// The PowerBuilder object is created even when the input is null, so callers get the created
	// object back rather than a C# null. Callers must test its Null flag.
	torlato.c__bookings_info VAR__RET = (torlato.c__bookings_info)WEBSERVICE.CreateObject(typeof(torlato.c__bookings_info));
	if(CS__THIS == null)
		((PBPowerObject)VAR__RET).Null = true;
	else
		CS__THIS.ToPB(WEBSERVICE, VAR__RET);
	return VAR__RET;
}
/// <summary>
/// Copies every field of this instance into a PowerBuilder object that already exists. Because the
/// method is private, it is reached only through the static ToPB, after that method has dealt with
/// a null input.
/// </summary>
private void ToPB(PBWebService WEBSERVICE, torlato.c__bookings_info PB__OBJ)
{
	PB__OBJ.service_code = (PBString)service_code;
	PB__OBJ.request_code = (PBString)request_code;
	PB__OBJ.function_code = (PBString)function_code;
	PB__OBJ.area_code = (PBString)area_code;
	PB__OBJ.provider_code = (PBString)provider_code;
	PB__OBJ.booking_type = (PBString)booking_type;
	PB__OBJ.next_book_date = (PBString)next_book_date;
	PB__OBJ.srf_name = (PBString)srf_name;
	PB__OBJ.area_name = (PBString)area_name;
	PB__OBJ.sub_area = (PBString)sub_area;
	PB__OBJ.provider = (PBString)provider;
	// max_count is converted to PBLong here, the counterpart of the (int) cast in FromPB.
	PB__OBJ.max_count = (PBLong)max_count;
	PB__OBJ.response = (PBString)response;
	PB__OBJ.include_sunday = (PBString)include_sunday;
	PB__OBJ.include_saturday = (PBString)include_saturday;
	PB__OBJ.include_holidays = (PBString)include_holidays;
	PB__OBJ.include_sholidays = (PBString)include_sholidays;
	PB__OBJ.calendar_code = (PBString)calendar_code;
	PB__OBJ.calendar_name = (PBString)calendar_name;
}
}

}
