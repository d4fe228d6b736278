/*
 * Holds one row of six name strings and ten integer totals, and copies it both ways between this
 * C# object and its PowerBuilder counterpart c__rpt_organisation_details. FromPB builds an
 * instance from a counterpart. ToPB builds a counterpart from an instance: the public overload
 * creates the target and the private overload copies the fields. Instances of this type fill the
 * array inside rpt_organisation_list, whose conversion calls these methods once for each element.
 */
namespace torlato
{

using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;

public class rpt_organisation_details
{
	public string division_name;
	public string department_name;
	public string service_name;
	public string request_name;
	public string function_name;
	public string officer_name;
	/// <summary>
	/// The totals are plain copies. Nothing here keeps, for example, total_open plus total_closed
	/// equal to total_count, so any such rule is left to whoever fills the object.
	/// </summary>
	public int total_refer;
	public int total_count;
	public int total_open;
	public int total_closed;
	public int total_intimeopen;
	public int total_outtimeopen;
	public int total_intimeclosed;
	public int total_outtimeclosed;
	public int total_escalated;
	public int total_div_dep;

	public rpt_organisation_details()
	{
	}

	public static rpt_organisation_details FromPB(c__rpt_organisation_details PB__OBJ)
	{
		// rpt_organisation_list converts each array element through here, so a null or
		// Null-flagged element becomes a null slot in the C# array rather than an error.
		if (PB__OBJ == null || PB__OBJ.Null)
			return null;
		rpt_organisation_details THIS = new rpt_organisation_details();
		THIS.division_name = (string) PB__OBJ.division_name;
		THIS.department_name = (string) PB__OBJ.department_name;
		THIS.service_name = (string) PB__OBJ.service_name;
		THIS.request_name = (string) PB__OBJ.request_name;
		THIS.function_name = (string) PB__OBJ.function_name;
		THIS.officer_name = (string) PB__OBJ.officer_name;
		THIS.total_refer = (int) PB__OBJ.total_refer;
		THIS.total_count = (int) PB__OBJ.total_count;
		THIS.total_open = (int) PB__OBJ.total_open;
		THIS.total_closed = (int) PB__OBJ.total_closed;
		THIS.total_intimeopen = (int) PB__OBJ.total_intimeopen;
		THIS.total_outtimeopen = (int) PB__OBJ.total_outtimeopen;
		THIS.total_intimeclosed = (int) PB__OBJ.total_intimeclosed;
		THIS.total_outtimeclosed = (int) PB__OBJ.total_outtimeclosed;
		THIS.total_escalated = (int) PB__OBJ.total_escalated;
		THIS.total_div_dep = (int) PB__OBJ.total_div_dep;
		return THIS;
	}

	public static c__rpt_organisation_details ToPB(PBWebService WEBSERVICE, rpt_organisation_details CS__THIS)
	{
		// A null source still yields a created counterpart, which is marked Null instead of
		// filled.
		c__rpt_organisation_details PB__OBJ = (c__rpt_organisation_details) WEBSERVICE.CreateObject(typeof(c__rpt_organisation_details));
		if (CS__THIS == null)
			PB__OBJ.Null = true;
		else
			CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
		return PB__OBJ;
	}

	private void ToPB(PBWebService WEBSERVICE, c__rpt_organisation_details PB__OBJ)
	{
		PB__OBJ.division_name = division_name;
		PB__OBJ.department_name = department_name;
		PB__OBJ.service_name = service_name;
		PB__OBJ.request_name = request_name;
		PB__OBJ.function_name = function_name;
		PB__OBJ.officer_name = officer_name;
		PB__OBJ.total_refer = total_refer;
		PB__OBJ.total_count = total_count;
		PB__OBJ.total_open = total_open;
		PB__OBJ.total_closed = total_closed;
		PB__OBJ.total_intimeopen = total_intimeopen;
		PB__OBJ.total_outtimeopen = total_outtimeopen;
		PB__OBJ.total_intimeclosed = total_intimeclosed;
		PB__OBJ.total_outtimeclosed = total_outtimeclosed;
		PB__OBJ.total_escalated = total_escalated;
		PB__OBJ.total_div_dep = total_div_dep;
	}
}
}
