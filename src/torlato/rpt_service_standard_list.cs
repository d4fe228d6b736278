/*
 * Converts a service-standard report between rpt_service_standard_list and the PowerBuilder object
 * c__rpt_service_standard_list. The report has a status and message, an array of detail rows and a
 * set of report-wide totals. FromPB copies the status and message, then rebuilds the detail array
 * element by element through rpt_service_standard_details.FromPB, then copies the totals. The
 * static ToPB creates the PowerBuilder object through the PBWebService, and the private ToPB fills
 * it in the same order, converting each row with rpt_service_standard_details.ToPB. The two array
 * directions index differently: reading honours the PowerBuilder lower bound, while writing starts
 * at index 1.
 */
using System;
using System.Xml.Schema;

using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
namespace torlato
{
/******************************************************************************
** rpt_service_standard_list
**   SKEL object representation of PowerBuilder
**   non-visual object or user object/structure (Type: 1)
**
**   This type was generated for serialization purposes (part of Web Service)
**   and should not be changed.
**
******************************************************************************/
public class rpt_service_standard_list
{
	/// <summary>
	/// ws_status and ws_message are copied straight through in both directions. This class does not
	/// interpret them.
	/// </summary>
	public int ws_status;
	public string ws_message;
	/// <summary>
	/// Null and empty are different states here. Null maps to a Null-flagged PowerBuilder array,
	/// while an empty array leaves the PowerBuilder array untouched.
	/// </summary>
	public rpt_service_standard_details[] rpt_service_standard_dets;
	/// <summary>
	/// The totals from here down are copied as received. They are not summed from
	/// rpt_service_standard_dets, so changing a detail row does not update them.
	/// </summary>
	public int grand_total_cnt;
	public int total_intime_closed;
	public int total_outtime_closed;
	public int total_overdue_less5_closed;
	public int total_overdue_less30_closed;
	public int total_overdue_greater30_closed;
	public int total_intime_open_cnt;
	public int total_outtime_open_cnt;
	public int total_overdue_less5_open;
	public int total_overdue_less30_open;
	public int total_overdue_greater30_open;
	public int total_escalated;
	public decimal total_percent_insideclosed;
	public decimal total_percent_outsideclosed;
	public int total_daysto_complete;
	public int total_avg_daysto_complete;
	public decimal total_percent_insideopen;
	public decimal total_percent_outsideopen;
/******************************************************************************
** default constructor sets default values
******************************************************************************/
public rpt_service_standard_list()
{
}
/******************************************************************************
** FromPB
**   Returns a .NET object corresponding to the target PowerBuilder
**   object.   It makes no unnecessary copies.
**
******************************************************************************/
public static torlato.rpt_service_standard_list FromPB(torlato.c__rpt_service_standard_list PB__OBJ)
{
	// A null or Null-flagged source returns null before any field, array element or total is read.
	if((torlato.c__rpt_service_standard_list)PB__OBJ == null || ((PBPowerObject)PB__OBJ).Null)
		return null;
	torlato.rpt_service_standard_list VAR__RET = new torlato.rpt_service_standard_list();
	VAR__RET.ws_status = (int)PB__OBJ.ws_status;
	VAR__RET.ws_message = (string)PB__OBJ.ws_message;
	// A missing PowerBuilder array or one with its Null flag set gives a null .NET array, not an
	// empty one.
	if((PBArray)PB__OBJ.rpt_service_standard_dets == null || (PBBoolean)((PBArray)PB__OBJ.rpt_service_standard_dets).Null)
		VAR__RET.rpt_service_standard_dets = null;
	else
	{
		// The .NET array is sized from GetSize(). For example, a PowerBuilder array of 3 rows
		// gives a .NET array of length 3.
		VAR__RET.rpt_service_standard_dets = new torlato.rpt_service_standard_details[((PBArray)PB__OBJ.rpt_service_standard_dets).GetSize()];
		// GetSize() is evaluated again on every iteration. Nothing in the loop changes the
		// PowerBuilder array, so the bound stays the one used to allocate the array.
		for(int VAR__I = 0; VAR__I < ((PBArray)PB__OBJ.rpt_service_standard_dets).GetSize(); VAR__I++)
		{
			// .NET index i reads PowerBuilder index GetLowerBound(1) + i. With a lower bound of 1
			// and size 3, indices 0, 1 and 2 read PowerBuilder rows 1, 2 and 3. A Null-flagged row
			// becomes a null entry.
			VAR__RET.rpt_service_standard_dets[VAR__I] = (torlato.rpt_service_standard_details.FromPB((torlato.c__rpt_service_standard_details)((PBArray)PB__OBJ.rpt_service_standard_dets)[((PBArray)PB__OBJ.rpt_service_standard_dets).GetLowerBound(1) + VAR__I]));
		}
	}
	// The totals are independent of the array handling above. They are copied after it, one field
	// at a time.
	VAR__RET.grand_total_cnt = (int)PB__OBJ.grand_total_cnt;
	VAR__RET.total_intime_closed = (int)PB__OBJ.total_intime_closed;
	VAR__RET.total_outtime_closed = (int)PB__OBJ.total_outtime_closed;
	VAR__RET.total_overdue_less5_closed = (int)PB__OBJ.total_overdue_less5_closed;
	VAR__RET.total_overdue_less30_closed = (int)PB__OBJ.total_overdue_less30_closed;
	VAR__RET.total_overdue_greater30_closed = (int)PB__OBJ.total_overdue_greater30_closed;
	VAR__RET.total_intime_open_cnt = (int)PB__OBJ.total_intime_open_cnt;
	VAR__RET.total_outtime_open_cnt = (int)PB__OBJ.total_outtime_open_cnt;
	VAR__RET.total_overdue_less5_open = (int)PB__OBJ.total_overdue_less5_open;
	VAR__RET.total_overdue_less30_open = (int)PB__OBJ.total_overdue_less30_open;
	VAR__RET.total_overdue_greater30_open = (int)PB__OBJ.total_overdue_greater30_open;
	VAR__RET.total_escalated = (int)PB__OBJ.total_escalated;
	VAR__RET.total_percent_insideclosed = (decimal)PB__OBJ.total_percent_insideclosed;
	VAR__RET.total_percent_outsideclosed = (decimal)PB__OBJ.total_percent_outsideclosed;
	VAR__RET.total_daysto_complete = (int)PB__OBJ.total_daysto_complete;
	VAR__RET.total_avg_daysto_complete = (int)PB__OBJ.total_avg_daysto_complete;
	VAR__RET.total_percent_insideopen = (decimal)PB__OBJ.total_percent_insideopen;
	VAR__RET.total_percent_outsideopen = (decimal)PB__OBJ.total_percent_outsideopen;
	return VAR__RET;
}
/******************************************************************************
** ToPB
**   Returns a PowerBuilder object corresponding to the target .NET
**   object.   It makes no unnecessary copies.
**
******************************************************************************/
public static torlato.c__rpt_service_standard_list ToPB(PBWebService WEBSERVICE, torlato.rpt_service_standard_list CS__THIS)
{
	// The result object is created even for a null input and is then flagged Null instead of being
	// replaced by a C# null.
	torlato.c__rpt_service_standard_list VAR__RET = (torlato.c__rpt_service_standard_list)WEBSERVICE.CreateObject(typeof(torlato.c__rpt_service_standard_list));
	if(CS__THIS == null)
		((PBPowerObject)VAR__RET).Null = true;
	else
		CS__THIS.ToPB(WEBSERVICE, VAR__RET);
	return VAR__RET;
}
/// <summary>
/// Private, and reached only from the static ToPB once a non-null instance is known. It fills the
/// created object in place.
/// </summary>
private void ToPB(PBWebService WEBSERVICE, torlato.c__rpt_service_standard_list PB__OBJ)
{
	PB__OBJ.ws_status = (PBLong)ws_status;
	PB__OBJ.ws_message = (PBString)ws_message;
	// For a null array, only the Null flag of the PowerBuilder array is set and no elements are
	// written.
	if(rpt_service_standard_dets == null)
	{
		((PBArray)PB__OBJ.rpt_service_standard_dets).Null = true;
	}
	else
	{
		// Element i is written at PowerBuilder index i + 1, regardless of lower bound. A
		// two-element array fills indices 1 and 2, and a null element becomes a Null-flagged row.
		for(int VAR__I = 0; VAR__I < rpt_service_standard_dets.Length; VAR__I++)
		{
			((PBArray)PB__OBJ.rpt_service_standard_dets)[VAR__I + 1] = (torlato.rpt_service_standard_details.ToPB(WEBSERVICE, rpt_service_standard_dets[VAR__I]));
		}
	}
	// The totals are written after the array, mirroring FromPB. Ints become PBLong and the four
	// percentage totals become PBDecimal.
	PB__OBJ.grand_total_cnt = (PBLong)grand_total_cnt;
	PB__OBJ.total_intime_closed = (PBLong)total_intime_closed;
	PB__OBJ.total_outtime_closed = (PBLong)total_outtime_closed;
	PB__OBJ.total_overdue_less5_closed = (PBLong)total_overdue_less5_closed;
	PB__OBJ.total_overdue_less30_closed = (PBLong)total_overdue_less30_closed;
	PB__OBJ.total_overdue_greater30_closed = (PBLong)total_overdue_greater30_closed;
	PB__OBJ.total_intime_open_cnt = (PBLong)total_intime_open_cnt;
	PB__OBJ.total_outtime_open_cnt = (PBLong)total_outtime_open_cnt;
	PB__OBJ.total_overdue_less5_open = (PBLong)total_overdue_less5_open;
	PB__OBJ.total_overdue_less30_open = (PBLong)total_overdue_less30_open;
	PB__OBJ.total_overdue_greater30_open = (PBLong)total_overdue_greater30_open;
	PB__OBJ.total_escalated = (PBLong)total_escalated;
	PB__OBJ.total_percent_insideclosed = (PBDecimal)total_percent_insideclosed;
	PB__OBJ.total_percent_outsideclosed = (PBDecimal)total_percent_outsideclosed;
	PB__OBJ.total_daysto_complete = (PBLong)total_daysto_complete;
	PB__OBJ.total_avg_daysto_complete = (PBLong)total_avg_daysto_complete;
	PB__OBJ.total_percent_insideopen = (PBDecimal)total_percent_insideopen;
	PB__OBJ.total_percent_outsideopen = (PBDecimal)total_percent_outsideopen;
}
}

}
