/*
 * Converts one service-standard report row between rpt_service_standard_details and the
 * PowerBuilder object c__rpt_service_standard_details. The row holds two name strings, fifteen
 * integer counts and four decimal percentages. FromPB builds a new instance from a PowerBuilder
 * object. The static ToPB has the PBWebService create the PowerBuilder object, and the private
 * instance ToPB fills it. rpt_service_standard_list runs each element of its
 * rpt_service_standard_dets array through these methods, so a null element on one side becomes a
 * null or Null-flagged element on the other.
 */
using System;
using System.Xml.Schema;

using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
namespace torlato
{
/******************************************************************************
** rpt_service_standard_details
**   SKEL object representation of PowerBuilder
**   non-visual object or user object/structure (Type: 1)
**
**   This type was generated for serialization purposes (part of Web Service)
**   and should not be changed.
**
******************************************************************************/
public class rpt_service_standard_details
{
	/// <summary>
	/// Each field matches a same-named member of the PowerBuilder object and is copied one by one
	/// in FromPB and ToPB, so the field lists of the two methods must be kept in step. Ints map to
	/// PBLong, decimals to PBDecimal and strings to PBString.
	/// </summary>
	public string service_name;
	public string request_name;
	public int service_standard;
	public int total_cnt;
	public int intime_closed;
	public int outtime_closed;
	public int closed_overdue_less5;
	public int closed_overdue_less30;
	public int closed_overdue_greater30;
	/// <summary>
	/// The percentages are copied as given. No field in this class is computed from another, so
	/// these values are not recalculated from total_cnt or the in-time and out-of-time counts.
	/// </summary>
	public decimal percent_inside_closed;
	public decimal percent_outside_closed;
	public int days_to_complete;
	/// <summary>
	/// avg_days_to_complete is an int on both sides, so it can hold only whole numbers. Any
	/// fractional average has to be reduced before it reaches this field.
	/// </summary>
	public int avg_days_to_complete;
	public int intime_open;
	public int outtime_open;
	public int open_overdue_less5;
	public int open_overdue_less30;
	public int open_overdue_greater30;
	public decimal percent_inside_open;
	public decimal percent_outside_open;
	public int escalated;
/******************************************************************************
** default constructor sets default values
******************************************************************************/
public rpt_service_standard_details()
{
}
/******************************************************************************
** FromPB
**   Returns a .NET object corresponding to the target PowerBuilder
**   object.   It makes no unnecessary copies.
**
******************************************************************************/
public static torlato.rpt_service_standard_details FromPB(torlato.c__rpt_service_standard_details PB__OBJ)
{
	// A null reference and a Null-flagged PowerBuilder object both return null, so a caller cannot
	// tell these two cases apart from the result.
	if((torlato.c__rpt_service_standard_details)PB__OBJ == null || ((PBPowerObject)PB__OBJ).Null)
		return null;
	// Every call allocates a new instance. The default constructor sets nothing, so any field not
	// assigned below would stay at 0 or null.
	torlato.rpt_service_standard_details VAR__RET = new torlato.rpt_service_standard_details();
	VAR__RET.service_name = (string)PB__OBJ.service_name;
	VAR__RET.request_name = (string)PB__OBJ.request_name;
	VAR__RET.service_standard = (int)PB__OBJ.service_standard;
	VAR__RET.total_cnt = (int)PB__OBJ.total_cnt;
	VAR__RET.intime_closed = (int)PB__OBJ.intime_closed;
	VAR__RET.outtime_closed = (int)PB__OBJ.outtime_closed;
	VAR__RET.closed_overdue_less5 = (int)PB__OBJ.closed_overdue_less5;
	VAR__RET.closed_overdue_less30 = (int)PB__OBJ.closed_overdue_less30;
	VAR__RET.closed_overdue_greater30 = (int)PB__OBJ.closed_overdue_greater30;
	VAR__RET.percent_inside_closed = (decimal)PB__OBJ.percent_inside_closed;
	VAR__RET.percent_outside_closed = (decimal)PB__OBJ.percent_outside_closed;
	VAR__RET.days_to_complete = (int)PB__OBJ.days_to_complete;
	VAR__RET.avg_days_to_complete = (int)PB__OBJ.avg_days_to_complete;
	VAR__RET.intime_open = (int)PB__OBJ.intime_open;
	VAR__RET.outtime_open = (int)PB__OBJ.outtime_open;
	VAR__RET.open_overdue_less5 = (int)PB__OBJ.open_overdue_less5;
	VAR__RET.open_overdue_less30 = (int)PB__OBJ.open_overdue_less30;
	VAR__RET.open_overdue_greater30 = (int)PB__OBJ.open_overdue_greater30;
	VAR__RET.percent_inside_open = (decimal)PB__OBJ.percent_inside_open;
	VAR__RET.percent_outside_open = (decimal)PB__OBJ.percent_outside_open;
	// escalated is the last field copied. It has a matching line at the end of the private ToPB.
	VAR__RET.escalated = (int)PB__OBJ.escalated;
	return VAR__RET;
}
/******************************************************************************
** ToPB
**   Returns a PowerBuilder object corresponding to the target .NET
**   object.   It makes no unnecessary copies.
**
******************************************************************************/
public static torlato.c__rpt_service_standard_details ToPB(PBWebService WEBSERVICE, torlato.rpt_service_standard_details CS__THIS)
{
	// The PowerBuilder object is created before the null test, so a null input still produces an
	// object, only flagged Null.
	torlato.c__rpt_service_standard_details VAR__RET = (torlato.c__rpt_service_standard_details)WEBSERVICE.CreateObject(typeof(torlato.c__rpt_service_standard_details));
	if(CS__THIS == null)
		((PBPowerObject)VAR__RET).Null = true;
	else
		CS__THIS.ToPB(WEBSERVICE, VAR__RET);
	return VAR__RET;
}
/// <summary>
/// Private, and called only after the static ToPB has handled null. It writes all twenty-one fields
/// into the object passed in.
/// </summary>
private void ToPB(PBWebService WEBSERVICE, torlato.c__rpt_service_standard_details PB__OBJ)
{
	PB__OBJ.service_name = (PBString)service_name;
	PB__OBJ.request_name = (PBString)request_name;
	PB__OBJ.service_standard = (PBLong)service_standard;
	PB__OBJ.total_cnt = (PBLong)total_cnt;
	PB__OBJ.intime_closed = (PBLong)intime_closed;
	PB__OBJ.outtime_closed = (PBLong)outtime_closed;
	PB__OBJ.closed_overdue_less5 = (PBLong)closed_overdue_less5;
	PB__OBJ.closed_overdue_less30 = (PBLong)closed_overdue_less30;
	PB__OBJ.closed_overdue_greater30 = (PBLong)closed_overdue_greater30;
	// The four percentage fields go through PBDecimal. All other numeric fields use PBLong.
	PB__OBJ.percent_inside_closed = (PBDecimal)percent_inside_closed;
	PB__OBJ.percent_outside_closed = (PBDecimal)percent_outside_closed;
	PB__OBJ.days_to_complete = (PBLong)days_to_complete;
	PB__OBJ.avg_days_to_complete = (PBLong)avg_days_to_complete;
	PB__OBJ.intime_open = (PBLong)intime_open;
	PB__OBJ.outtime_open = (PBLong)outtime_open;
	PB__OBJ.open_overdue_less5 = (PBLong)open_overdue_less5;
	PB__OBJ.open_overdue_less30 = (PBLong)open_overdue_less30;
	PB__OBJ.open_overdue_greater30 = (PBLong)open_overdue_greater30;
	PB__OBJ.percent_inside_open = (PBDecimal)percent_inside_open;
	PB__OBJ.percent_outside_open = (PBDecimal)percent_outside_open;
	PB__OBJ.escalated = (PBLong)escalated;
}
}

}
