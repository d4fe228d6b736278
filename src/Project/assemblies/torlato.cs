/*
 * Converts six plain C# data classes to and from matching PowerBuilder web-service objects, the
 * c__ types, so that homepage totals, filter lists, graph data and a file payload can cross
 * between the two sides. Each class uses the same pattern. A static FromPB reads a c__ object into
 * a new C# instance. A static ToPB asks the PBWebService to create an empty c__ object, then fills
 * it through a private instance ToPB. Array fields convert element by element through the element
 * class's own FromPB or ToPB, so nested objects follow the same null rules as top-level ones.
 */
using System;

#region Application Core

namespace torlato
{

#region torlato.homescrn_totals

/// <summary>
/// Holds per-user totals of actions and requests, grouped by state and due-date band, plus a
/// ws_status code and ws_message text returned with the call.
/// </summary>
public class homescrn_totals
{

#region Fields
public int ws_status;
public string ws_message;
public int unfin_act_tot;
public int overdue_act_tot;
public int esc_act_tot;
public int due_today_act_tot;
public int due_1_5_act_tot;
public int due_6_plus_act_tot;
public int fin_act_tot;
public int created_act_tot;
public int amend_act_tot;
public int overall_act_tot;
public int unfin_req_tot;
public int overdue_req_tot;
public int due_today_req_tot;
public int due_1_5_req_tot;
public int due_6_plus_req_tot;
public int fin_req_tot;
public int created_req_tot;
public int amend_req_tot;
public int overall_req_tot;
public int all_unalloc_req_tot;
public int my_unalloc_req_tot;
public int esc_req_tot;
public int my_req_created;
#endregion


#region Constructors
public homescrn_totals()
{
}
#endregion

#region Methods

/// <summary>
/// Copies every scalar field across with explicit casts from the PowerBuilder value types, so a
/// field added to c__homescrn_totals also needs a line here and in the private ToPB.
/// </summary>
public static homescrn_totals FromPB(c__homescrn_totals PB__OBJ)
{
	// A null reference and a PowerBuilder object flagged Null are treated alike, and both yield
	// null rather than an empty instance.
	if(PB__OBJ == null || PB__OBJ.Null)
		return null;
	homescrn_totals CS__OBJ = new homescrn_totals();
	CS__OBJ.ws_status = (int)(PB__OBJ.ws_status);
	CS__OBJ.ws_message = (string)(PB__OBJ.ws_message);
	CS__OBJ.unfin_act_tot = (int)(PB__OBJ.unfin_act_tot);
	CS__OBJ.overdue_act_tot = (int)(PB__OBJ.overdue_act_tot);
	CS__OBJ.esc_act_tot = (int)(PB__OBJ.esc_act_tot);
	CS__OBJ.due_today_act_tot = (int)(PB__OBJ.due_today_act_tot);
	CS__OBJ.due_1_5_act_tot = (int)(PB__OBJ.due_1_5_act_tot);
	CS__OBJ.due_6_plus_act_tot = (int)(PB__OBJ.due_6_plus_act_tot);
	CS__OBJ.fin_act_tot = (int)(PB__OBJ.fin_act_tot);
	CS__OBJ.created_act_tot = (int)(PB__OBJ.created_act_tot);
	CS__OBJ.amend_act_tot = (int)(PB__OBJ.amend_act_tot);
	CS__OBJ.overall_act_tot = (int)(PB__OBJ.overall_act_tot);
	CS__OBJ.unfin_req_tot = (int)(PB__OBJ.unfin_req_tot);
	CS__OBJ.overdue_req_tot = (int)(PB__OBJ.overdue_req_tot);
	CS__OBJ.due_today_req_tot = (int)(PB__OBJ.due_today_req_tot);
	CS__OBJ.due_1_5_req_tot = (int)(PB__OBJ.due_1_5_req_tot);
	CS__OBJ.due_6_plus_req_tot = (int)(PB__OBJ.due_6_plus_req_tot);
	CS__OBJ.fin_req_tot = (int)(PB__OBJ.fin_req_tot);
	CS__OBJ.created_req_tot = (int)(PB__OBJ.created_req_tot);
	CS__OBJ.amend_req_tot = (int)(PB__OBJ.amend_req_tot);
	CS__OBJ.overall_req_tot = (int)(PB__OBJ.overall_req_tot);
	CS__OBJ.all_unalloc_req_tot = (int)(PB__OBJ.all_unalloc_req_tot);
	CS__OBJ.my_unalloc_req_tot = (int)(PB__OBJ.my_unalloc_req_tot);
	CS__OBJ.esc_req_tot = (int)(PB__OBJ.esc_req_tot);
	CS__OBJ.my_req_created = (int)(PB__OBJ.my_req_created);
	return CS__OBJ;
}

/// <summary>
/// This static overload is the entry point, because the private overload expects an object that has
/// already been created. The service is needed to create the c__ object, which cannot be newly
/// constructed here.
/// </summary>
public static c__homescrn_totals ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, homescrn_totals CS__THIS)
{
	c__homescrn_totals PB__OBJ = (c__homescrn_totals)WEBSERVICE.CreateObject(typeof(c__homescrn_totals));
	// A null C# instance still produces a non-null c__ object with its Null flag set, which FromPB
	// maps back to null on the return trip.
	if(CS__THIS == null) PB__OBJ.Null = true;
	else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
	return PB__OBJ;
}
/// <summary>
/// Overwrites each field of the supplied object, so it must receive a freshly created target from
/// the static ToPB.
/// </summary>
private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__homescrn_totals PB__OBJ)
{
	PB__OBJ.ws_status = (Sybase.PowerBuilder.PBLong)(ws_status);
	PB__OBJ.ws_message = (Sybase.PowerBuilder.PBString)(ws_message);
	PB__OBJ.unfin_act_tot = (Sybase.PowerBuilder.PBLong)(unfin_act_tot);
	PB__OBJ.overdue_act_tot = (Sybase.PowerBuilder.PBLong)(overdue_act_tot);
	PB__OBJ.esc_act_tot = (Sybase.PowerBuilder.PBLong)(esc_act_tot);
	PB__OBJ.due_today_act_tot = (Sybase.PowerBuilder.PBLong)(due_today_act_tot);
	PB__OBJ.due_1_5_act_tot = (Sybase.PowerBuilder.PBLong)(due_1_5_act_tot);
	PB__OBJ.due_6_plus_act_tot = (Sybase.PowerBuilder.PBLong)(due_6_plus_act_tot);
	PB__OBJ.fin_act_tot = (Sybase.PowerBuilder.PBLong)(fin_act_tot);
	PB__OBJ.created_act_tot = (Sybase.PowerBuilder.PBLong)(created_act_tot);
	PB__OBJ.amend_act_tot = (Sybase.PowerBuilder.PBLong)(amend_act_tot);
	PB__OBJ.overall_act_tot = (Sybase.PowerBuilder.PBLong)(overall_act_tot);
	PB__OBJ.unfin_req_tot = (Sybase.PowerBuilder.PBLong)(unfin_req_tot);
	PB__OBJ.overdue_req_tot = (Sybase.PowerBuilder.PBLong)(overdue_req_tot);
	PB__OBJ.due_today_req_tot = (Sybase.PowerBuilder.PBLong)(due_today_req_tot);
	PB__OBJ.due_1_5_req_tot = (Sybase.PowerBuilder.PBLong)(due_1_5_req_tot);
	PB__OBJ.due_6_plus_req_tot = (Sybase.PowerBuilder.PBLong)(due_6_plus_req_tot);
	PB__OBJ.fin_req_tot = (Sybase.PowerBuilder.PBLong)(fin_req_tot);
	PB__OBJ.created_req_tot = (Sybase.PowerBuilder.PBLong)(created_req_tot);
	PB__OBJ.amend_req_tot = (Sybase.PowerBuilder.PBLong)(amend_req_tot);
	PB__OBJ.overall_req_tot = (Sybase.PowerBuilder.PBLong)(overall_req_tot);
	PB__OBJ.all_unalloc_req_tot = (Sybase.PowerBuilder.PBLong)(all_unalloc_req_tot);
	PB__OBJ.my_unalloc_req_tot = (Sybase.PowerBuilder.PBLong)(my_unalloc_req_tot);
	PB__OBJ.esc_req_tot = (Sybase.PowerBuilder.PBLong)(esc_req_tot);
	PB__OBJ.my_req_created = (Sybase.PowerBuilder.PBLong)(my_req_created);
}
#endregion

}
#endregion

#region torlato.filter_list

/// <summary>
/// Wraps an array of filter_details with the status and message returned by the service call.
/// </summary>
public class filter_list
{

#region Fields
/// <summary>
/// Null and an empty array stay distinct: null maps to a PowerBuilder array flagged Null, while an
/// empty array maps to an unflagged one.
/// </summary>
public filter_details[] filter_det;
public int ws_status;
public string ws_message;
#endregion


#region Constructors
public filter_list()
{
}
#endregion

#region Methods

/// <summary>
/// The array is rebuilt before the scalar fields are copied, and each element is converted through
/// filter_details.FromPB, so a Null element becomes a null entry in the C# array.
/// </summary>
public static filter_list FromPB(c__filter_list PB__OBJ)
{
	filter_list CS__OBJ;

	if(PB__OBJ == null || PB__OBJ.Null)
		return null;
	CS__OBJ = new filter_list();
	// Checks the array's own Null flag as well as the reference, so a PowerBuilder array marked
	// Null becomes a null field, not an empty array.
	if(PB__OBJ.filter_det == null || (bool)PB__OBJ.filter_det.Null)
		CS__OBJ.filter_det = null;
	else
	{
		CS__OBJ.filter_det = new filter_details[PB__OBJ.filter_det.GetSize()];
		// PowerBuilder arrays need not start at zero, so each read is offset by GetLowerBound(1).
		// For example, with a lower bound of 1 and a size of 3, indexes 1, 2 and 3 are read into
		// C# slots 0, 1 and 2.
		for(int CS__I = 0; CS__I < PB__OBJ.filter_det.GetSize(); CS__I++)
			CS__OBJ.filter_det[CS__I] = filter_details.FromPB((c__filter_details)PB__OBJ.filter_det[PB__OBJ.filter_det.GetLowerBound(1) + CS__I]);
	}
	CS__OBJ.ws_status = (int)(PB__OBJ.ws_status);
	CS__OBJ.ws_message = (string)(PB__OBJ.ws_message);
	return CS__OBJ;
}

/// <summary>
/// Same creation and null-flag pattern as the other static ToPB methods, with the array handled in
/// the private overload.
/// </summary>
public static c__filter_list ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, filter_list CS__THIS)
{
	c__filter_list PB__OBJ = (c__filter_list)WEBSERVICE.CreateObject(typeof(c__filter_list));
	if(CS__THIS == null) PB__OBJ.Null = true;
	else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
	return PB__OBJ;
}
/// <summary>
/// The array is written before ws_status and ws_message, and the elements are created through the
/// same service instance as the parent.
/// </summary>
private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__filter_list PB__OBJ)
{
	// The cast to PBArray gives access to the Null flag on the array field itself.
	if(filter_det == null)
	{
		((Sybase.PowerBuilder.PBArray)PB__OBJ.filter_det).Null = true;
	}
	else
	{
		// Element i goes to PowerBuilder index i + 1, so a three-element array fills indexes 1 to
		// 3. No upper limit is applied to the count here.
		for(int CS__I = 0; CS__I < filter_det.Length; CS__I++)
			PB__OBJ.filter_det[(CS__I + 1)] = (object)torlato.filter_details.ToPB(WEBSERVICE, filter_det[CS__I]);
	}
	PB__OBJ.ws_status = (Sybase.PowerBuilder.PBLong)(ws_status);
	PB__OBJ.ws_message = (Sybase.PowerBuilder.PBString)(ws_message);
}
#endregion

}
#endregion

#region torlato.filter_details

/// <summary>
/// Describes one saved filter. All of its fields are text except filter_no, and the values are
/// passed through unchanged in both directions.
/// </summary>
public class filter_details
{

#region Fields
public int filter_no;
public string filter_type;
public string filter_name;
public string filter_share;
public string filter_data;
public string group_code;
public string at_runtime;
#endregion


#region Constructors
public filter_details()
{
}
#endregion

#region Methods

/// <summary>
/// Flat copy with no nested objects, and the same null rule as the other FromPB methods.
/// </summary>
public static filter_details FromPB(c__filter_details PB__OBJ)
{
	if(PB__OBJ == null || PB__OBJ.Null)
		return null;
	filter_details CS__OBJ = new filter_details();
	CS__OBJ.filter_no = (int)(PB__OBJ.filter_no);
	CS__OBJ.filter_type = (string)(PB__OBJ.filter_type);
	CS__OBJ.filter_name = (string)(PB__OBJ.filter_name);
	CS__OBJ.filter_share = (string)(PB__OBJ.filter_share);
	CS__OBJ.filter_data = (string)(PB__OBJ.filter_data);
	CS__OBJ.group_code = (string)(PB__OBJ.group_code);
	CS__OBJ.at_runtime = (string)(PB__OBJ.at_runtime);
	return CS__OBJ;
}

/// <summary>
/// Also called once per element from filter_list's private ToPB, so a null array entry becomes a
/// Null-flagged c__filter_details.
/// </summary>
public static c__filter_details ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, filter_details CS__THIS)
{
	c__filter_details PB__OBJ = (c__filter_details)WEBSERVICE.CreateObject(typeof(c__filter_details));
	if(CS__THIS == null) PB__OBJ.Null = true;
	else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
	return PB__OBJ;
}
/// <summary>
/// Writes the scalar fields only, and the service argument is not used in this overload.
/// </summary>
private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__filter_details PB__OBJ)
{
	PB__OBJ.filter_no = (Sybase.PowerBuilder.PBLong)(filter_no);
	PB__OBJ.filter_type = (Sybase.PowerBuilder.PBString)(filter_type);
	PB__OBJ.filter_name = (Sybase.PowerBuilder.PBString)(filter_name);
	PB__OBJ.filter_share = (Sybase.PowerBuilder.PBString)(filter_share);
	PB__OBJ.filter_data = (Sybase.PowerBuilder.PBString)(filter_data);
	PB__OBJ.group_code = (Sybase.PowerBuilder.PBString)(group_code);
	PB__OBJ.at_runtime = (Sybase.PowerBuilder.PBString)(at_runtime);
}
#endregion

}
#endregion

#region torlato.homescrn_graph

/// <summary>
/// Carries the data for the homepage graph: two series of hsg_totals, one per day of month and one
/// per hour of day, with title, date text and paired my/all counts per due band.
/// </summary>
public class homescrn_graph
{

#region Fields
public string ws_message;
public int ws_status;
/// <summary>
/// Only the first 31 entries are sent to PowerBuilder by ToPB.
/// </summary>
public hsg_totals[] tot_dayofmonth;
/// <summary>
/// Only the first 24 entries are sent to PowerBuilder by ToPB.
/// </summary>
public hsg_totals[] tot_hrofday;
public string graph_title;
public string date_used;
public int over_my;
public int over_all;
public int today_my;
public int today_all;
public int tmrw_my;
public int tmrw_all;
public int twofive_my;
public int twofive_all;
public int sixplus_my;
public int sixplus_all;
#endregion


#region Constructors
public homescrn_graph()
{
}
#endregion

#region Methods

/// <summary>
/// Both series are converted independently, so one can be null while the other holds data.
/// </summary>
public static homescrn_graph FromPB(c__homescrn_graph PB__OBJ)
{
	homescrn_graph CS__OBJ;

	if(PB__OBJ == null || PB__OBJ.Null)
		return null;
	CS__OBJ = new homescrn_graph();
	CS__OBJ.ws_message = (string)(PB__OBJ.ws_message);
	CS__OBJ.ws_status = (int)(PB__OBJ.ws_status);
	// Null reference and Null flag both give a null series, as in filter_list.
	if(PB__OBJ.tot_dayofmonth == null || (bool)PB__OBJ.tot_dayofmonth.Null)
		CS__OBJ.tot_dayofmonth = null;
	else
	{
		// The C# array length comes from GetSize, so it may be shorter than the 31-slot cap that
		// ToPB applies on the way back.
		CS__OBJ.tot_dayofmonth = new hsg_totals[PB__OBJ.tot_dayofmonth.GetSize()];
		for(int CS__I = 0; CS__I < PB__OBJ.tot_dayofmonth.GetSize(); CS__I++)
			CS__OBJ.tot_dayofmonth[CS__I] = hsg_totals.FromPB((c__hsg_totals)PB__OBJ.tot_dayofmonth[PB__OBJ.tot_dayofmonth.GetLowerBound(1) + CS__I]);
	}
	// Same lower-bound-offset reading as the day-of-month series.
	if(PB__OBJ.tot_hrofday == null || (bool)PB__OBJ.tot_hrofday.Null)
		CS__OBJ.tot_hrofday = null;
	else
	{
		CS__OBJ.tot_hrofday = new hsg_totals[PB__OBJ.tot_hrofday.GetSize()];
		for(int CS__I = 0; CS__I < PB__OBJ.tot_hrofday.GetSize(); CS__I++)
			CS__OBJ.tot_hrofday[CS__I] = hsg_totals.FromPB((c__hsg_totals)PB__OBJ.tot_hrofday[PB__OBJ.tot_hrofday.GetLowerBound(1) + CS__I]);
	}
	CS__OBJ.graph_title = (string)(PB__OBJ.graph_title);
	CS__OBJ.date_used = (string)(PB__OBJ.date_used);
	CS__OBJ.over_my = (int)(PB__OBJ.over_my);
	CS__OBJ.over_all = (int)(PB__OBJ.over_all);
	CS__OBJ.today_my = (int)(PB__OBJ.today_my);
	CS__OBJ.today_all = (int)(PB__OBJ.today_all);
	CS__OBJ.tmrw_my = (int)(PB__OBJ.tmrw_my);
	CS__OBJ.tmrw_all = (int)(PB__OBJ.tmrw_all);
	CS__OBJ.twofive_my = (int)(PB__OBJ.twofive_my);
	CS__OBJ.twofive_all = (int)(PB__OBJ.twofive_all);
	CS__OBJ.sixplus_my = (int)(PB__OBJ.sixplus_my);
	CS__OBJ.sixplus_all = (int)(PB__OBJ.sixplus_all);
	return CS__OBJ;
}

/// <summary>
/// Entry point for sending graph data, following the same Null-flag convention as the other
/// classes.
/// </summary>
public static c__homescrn_graph ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, homescrn_graph CS__THIS)
{
	c__homescrn_graph PB__OBJ = (c__homescrn_graph)WEBSERVICE.CreateObject(typeof(c__homescrn_graph));
	if(CS__THIS == null) PB__OBJ.Null = true;
	else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
	return PB__OBJ;
}
/// <summary>
/// Unlike filter_list, element indexes here are offset by the target array's own lower bound rather
/// than a fixed + 1.
/// </summary>
private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__homescrn_graph PB__OBJ)
{
	PB__OBJ.ws_message = (Sybase.PowerBuilder.PBString)(ws_message);
	PB__OBJ.ws_status = (Sybase.PowerBuilder.PBLong)(ws_status);
	// A null series marks the PowerBuilder array Null instead of leaving it empty.
	if(tot_dayofmonth == null)
	{
		((Sybase.PowerBuilder.PBArray)PB__OBJ.tot_dayofmonth).Null = true;
	}
	else
	{
		// Math.Min caps the copy at 31 entries. A 40-element array writes only its first 31, while
		// a 10-element array writes 10 and leaves the remaining slots as created.
		for(int CS__I = 0; CS__I < Math.Min(31, tot_dayofmonth.Length); CS__I++)
			PB__OBJ.tot_dayofmonth[PB__OBJ.tot_dayofmonth.GetLowerBound(1) + CS__I] = (object)torlato.hsg_totals.ToPB(WEBSERVICE, tot_dayofmonth[CS__I]);
	}
	if(tot_hrofday == null)
	{
		((Sybase.PowerBuilder.PBArray)PB__OBJ.tot_hrofday).Null = true;
	}
	else
	{
		// Capped at 24 entries the same way. For example, 30 entries write 24 and 5 entries write
		// 5.
		for(int CS__I = 0; CS__I < Math.Min(24, tot_hrofday.Length); CS__I++)
			PB__OBJ.tot_hrofday[PB__OBJ.tot_hrofday.GetLowerBound(1) + CS__I] = (object)torlato.hsg_totals.ToPB(WEBSERVICE, tot_hrofday[CS__I]);
	}
	PB__OBJ.graph_title = (Sybase.PowerBuilder.PBString)(graph_title);
	PB__OBJ.date_used = (Sybase.PowerBuilder.PBString)(date_used);
	PB__OBJ.over_my = (Sybase.PowerBuilder.PBLong)(over_my);
	PB__OBJ.over_all = (Sybase.PowerBuilder.PBLong)(over_all);
	PB__OBJ.today_my = (Sybase.PowerBuilder.PBLong)(today_my);
	PB__OBJ.today_all = (Sybase.PowerBuilder.PBLong)(today_all);
	PB__OBJ.tmrw_my = (Sybase.PowerBuilder.PBLong)(tmrw_my);
	PB__OBJ.tmrw_all = (Sybase.PowerBuilder.PBLong)(tmrw_all);
	PB__OBJ.twofive_my = (Sybase.PowerBuilder.PBLong)(twofive_my);
	PB__OBJ.twofive_all = (Sybase.PowerBuilder.PBLong)(twofive_all);
	PB__OBJ.sixplus_my = (Sybase.PowerBuilder.PBLong)(sixplus_my);
	PB__OBJ.sixplus_all = (Sybase.PowerBuilder.PBLong)(sixplus_all);
}
#endregion

}
#endregion

#region torlato.hsg_totals

/// <summary>
/// One graph data point: received, due and completed counts for actions and requests at the date or
/// time given by yaxis_date.
/// </summary>
public class hsg_totals
{

#region Fields
public int act_rcvd_cnt;
public int act_due_cnt;
public int act_comp_cnt;
public int req_rcvd_cnt;
public int req_due_cnt;
public int req_comp_cnt;
/// <summary>
/// A non-nullable DateTime, so it always holds a value on the C# side.
/// </summary>
public DateTime yaxis_date;
#endregion


#region Constructors
public hsg_totals()
{
}
#endregion

#region Methods

/// <summary>
/// Called per element by homescrn_graph.FromPB for both series, and returns null for Null-flagged
/// elements.
/// </summary>
public static hsg_totals FromPB(c__hsg_totals PB__OBJ)
{
	if(PB__OBJ == null || PB__OBJ.Null)
		return null;
	hsg_totals CS__OBJ = new hsg_totals();
	CS__OBJ.act_rcvd_cnt = (int)(PB__OBJ.act_rcvd_cnt);
	CS__OBJ.act_due_cnt = (int)(PB__OBJ.act_due_cnt);
	CS__OBJ.act_comp_cnt = (int)(PB__OBJ.act_comp_cnt);
	CS__OBJ.req_rcvd_cnt = (int)(PB__OBJ.req_rcvd_cnt);
	CS__OBJ.req_due_cnt = (int)(PB__OBJ.req_due_cnt);
	CS__OBJ.req_comp_cnt = (int)(PB__OBJ.req_comp_cnt);
	// Converted by an explicit cast from the PowerBuilder date-time value.
	CS__OBJ.yaxis_date = (DateTime)(PB__OBJ.yaxis_date);
	return CS__OBJ;
}

/// <summary>
/// Called per element by homescrn_graph's private ToPB, and a null element becomes a Null-flagged
/// c__hsg_totals.
/// </summary>
public static c__hsg_totals ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, hsg_totals CS__THIS)
{
	c__hsg_totals PB__OBJ = (c__hsg_totals)WEBSERVICE.CreateObject(typeof(c__hsg_totals));
	if(CS__THIS == null) PB__OBJ.Null = true;
	else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
	return PB__OBJ;
}
/// <summary>
/// The date goes back through an explicit PBDateTime cast, matching the cast used in FromPB.
/// </summary>
private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__hsg_totals PB__OBJ)
{
	PB__OBJ.act_rcvd_cnt = (Sybase.PowerBuilder.PBLong)(act_rcvd_cnt);
	PB__OBJ.act_due_cnt = (Sybase.PowerBuilder.PBLong)(act_due_cnt);
	PB__OBJ.act_comp_cnt = (Sybase.PowerBuilder.PBLong)(act_comp_cnt);
	PB__OBJ.req_rcvd_cnt = (Sybase.PowerBuilder.PBLong)(req_rcvd_cnt);
	PB__OBJ.req_due_cnt = (Sybase.PowerBuilder.PBLong)(req_due_cnt);
	PB__OBJ.req_comp_cnt = (Sybase.PowerBuilder.PBLong)(req_comp_cnt);
	PB__OBJ.yaxis_date = (Sybase.PowerBuilder.PBDateTime)(yaxis_date);
}
#endregion

}
#endregion

#region torlato.trim_view

/// <summary>
/// Returns a file as text in base64_string together with file_name, plus the usual status fields.
/// </summary>
public class trim_view
{

#region Fields
public int ws_status;
public string ws_message;
/// <summary>
/// Carried as an opaque string in both directions, and nothing in this class encodes or decodes it.
/// </summary>
public string base64_string;
public string file_name;
#endregion


#region Constructors
public trim_view()
{
}
#endregion

#region Methods

/// <summary>
/// Flat four-field copy with the same null rule as the other classes.
/// </summary>
public static trim_view FromPB(c__trim_view PB__OBJ)
{
	if(PB__OBJ == null || PB__OBJ.Null)
		return null;
	trim_view CS__OBJ = new trim_view();
	CS__OBJ.ws_status = (int)(PB__OBJ.ws_status);
	CS__OBJ.ws_message = (string)(PB__OBJ.ws_message);
	CS__OBJ.base64_string = (string)(PB__OBJ.base64_string);
	CS__OBJ.file_name = (string)(PB__OBJ.file_name);
	return CS__OBJ;
}

/// <summary>
/// Same creation and null-flag pattern as the other static ToPB methods.
/// </summary>
public static c__trim_view ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, trim_view CS__THIS)
{
	c__trim_view PB__OBJ = (c__trim_view)WEBSERVICE.CreateObject(typeof(c__trim_view));
	if(CS__THIS == null) PB__OBJ.Null = true;
	else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
	return PB__OBJ;
}
/// <summary>
/// Copies the two status fields and the two file fields unchanged.
/// </summary>
private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__trim_view PB__OBJ)
{
	PB__OBJ.ws_status = (Sybase.PowerBuilder.PBLong)(ws_status);
	PB__OBJ.ws_message = (Sybase.PowerBuilder.PBString)(ws_message);
	PB__OBJ.base64_string = (Sybase.PowerBuilder.PBString)(base64_string);
	PB__OBJ.file_name = (Sybase.PowerBuilder.PBString)(file_name);
}
#endregion

}
#endregion

}
#endregion
