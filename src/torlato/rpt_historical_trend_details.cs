/*
 * Converts one row of historical-trend report data between rpt_historical_trend_details and the
 * PowerBuilder object c__rpt_historical_trend_details. FromPB copies a PowerBuilder object into a
 * new instance. The static ToPB has the PBWebService create the PowerBuilder object and lets the
 * private instance ToPB copy each field into it. rpt_historical_trend_list runs every element of
 * its historical_trend_dets array through these methods. Nulls carry across in both directions: a
 * missing or Null-flagged source yields null, and a null instance yields a Null-flagged
 * PowerBuilder object.
 */
using System;
using System.Xml.Schema;

using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
namespace torlato
{
/******************************************************************************
** rpt_historical_trend_details
**   SKEL object representation of PowerBuilder
**   non-visual object or user object/structure (Type: 1)
**
**   This type was generated for serialization purposes (part of Web Service)
**   and should not be changed.
**
******************************************************************************/
public class rpt_historical_trend_details
{
	/// <summary>
	/// Each of the eighteen fields matches a same-named PowerBuilder member. The copy methods pair
	/// DateTime with PBDateTime, int with PBLong, decimal with PBDecimal and string with PBString,
	/// and a new field has to be added to both methods.
	/// </summary>
	public System.DateTime report_datetime;
	public string month_name;
	public int date_year;
	public int service_cnt;
	public int count_cnt;
	public int total_cnt;
	public int open_cnt;
	public int closed_cnt;
	public int intime_cnt;
	public int outtime_cnt;
	public int escalated_cnt;
	/// <summary>
	/// report_percent is stored as received. Nothing in this class computes it from the counts
	/// above.
	/// </summary>
	public decimal report_percent;
	public string service_name;
	public string request_name;
	public string function_name;
	public string officer_name;
	public string division_name;
	public string department_name;
/******************************************************************************
** default constructor sets default values
******************************************************************************/
public rpt_historical_trend_details()
{
}
/******************************************************************************
** FromPB
**   Returns a .NET object corresponding to the target PowerBuilder
**   object.   It makes no unnecessary copies.
**
******************************************************************************/
public static torlato.rpt_historical_trend_details FromPB(torlato.c__rpt_historical_trend_details PB__OBJ)
{
	// The object is treated as absent when the reference is null or when its PowerBuilder Null
	// flag is set. In either case no instance is built.
	if((torlato.c__rpt_historical_trend_details)PB__OBJ == null || ((PBPowerObject)PB__OBJ).Null)
		return null;
	torlato.rpt_historical_trend_details VAR__RET = new torlato.rpt_historical_trend_details();
	// report_datetime is a value type, so unlike the string fields it can never be null here. A
	// freshly constructed instance holds DateTime.MinValue until this line assigns it.
	VAR__RET.report_datetime = (System.DateTime)PB__OBJ.report_datetime;
	VAR__RET.month_name = (string)PB__OBJ.month_name;
	VAR__RET.date_year = (int)PB__OBJ.date_year;
	VAR__RET.service_cnt = (int)PB__OBJ.service_cnt;
	VAR__RET.count_cnt = (int)PB__OBJ.count_cnt;
	VAR__RET.total_cnt = (int)PB__OBJ.total_cnt;
	VAR__RET.open_cnt = (int)PB__OBJ.open_cnt;
	VAR__RET.closed_cnt = (int)PB__OBJ.closed_cnt;
	VAR__RET.intime_cnt = (int)PB__OBJ.intime_cnt;
	VAR__RET.outtime_cnt = (int)PB__OBJ.outtime_cnt;
	VAR__RET.escalated_cnt = (int)PB__OBJ.escalated_cnt;
	VAR__RET.report_percent = (decimal)PB__OBJ.report_percent;
	VAR__RET.service_name = (string)PB__OBJ.service_name;
	VAR__RET.request_name = (string)PB__OBJ.request_name;
	VAR__RET.function_name = (string)PB__OBJ.function_name;
	VAR__RET.officer_name = (string)PB__OBJ.officer_name;
	VAR__RET.division_name = (string)PB__OBJ.division_name;
	VAR__RET.department_name = (string)PB__OBJ.department_name;
	return VAR__RET;
}
/******************************************************************************
** ToPB
**   Returns a PowerBuilder object corresponding to the target .NET
**   object.   It makes no unnecessary copies.
**
******************************************************************************/
public static torlato.c__rpt_historical_trend_details ToPB(PBWebService WEBSERVICE, torlato.rpt_historical_trend_details CS__THIS)
{
	// The created PowerBuilder object is returned even for a null input; it is then only marked
	// Null. A null check on the result will not detect the missing source.
	torlato.c__rpt_historical_trend_details VAR__RET = (torlato.c__rpt_historical_trend_details)WEBSERVICE.CreateObject(typeof(torlato.c__rpt_historical_trend_details));
	if(CS__THIS == null)
		((PBPowerObject)VAR__RET).Null = true;
	else
		CS__THIS.ToPB(WEBSERVICE, VAR__RET);
	return VAR__RET;
}
/// <summary>
/// Writes all eighteen fields into the created object. A field left out here would keep whatever
/// initial value the created PowerBuilder object had.
/// </summary>
private void ToPB(PBWebService WEBSERVICE, torlato.c__rpt_historical_trend_details PB__OBJ)
{
	PB__OBJ.report_datetime = (PBDateTime)report_datetime;
	PB__OBJ.month_name = (PBString)month_name;
	PB__OBJ.date_year = (PBLong)date_year;
	PB__OBJ.service_cnt = (PBLong)service_cnt;
	PB__OBJ.count_cnt = (PBLong)count_cnt;
	PB__OBJ.total_cnt = (PBLong)total_cnt;
	PB__OBJ.open_cnt = (PBLong)open_cnt;
	PB__OBJ.closed_cnt = (PBLong)closed_cnt;
	PB__OBJ.intime_cnt = (PBLong)intime_cnt;
	PB__OBJ.outtime_cnt = (PBLong)outtime_cnt;
	PB__OBJ.escalated_cnt = (PBLong)escalated_cnt;
	// report_percent is the only field converted to PBDecimal. Every count goes through PBLong.
	PB__OBJ.report_percent = (PBDecimal)report_percent;
	PB__OBJ.service_name = (PBString)service_name;
	PB__OBJ.request_name = (PBString)request_name;
	PB__OBJ.function_name = (PBString)function_name;
	PB__OBJ.officer_name = (PBString)officer_name;
	PB__OBJ.division_name = (PBString)division_name;
	PB__OBJ.department_name = (PBString)department_name;
}
}

}
