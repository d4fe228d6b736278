/*
 * Wraps ten grand totals, an array of rpt_organisation_details rows, and a status code with a
 * message, and converts the whole tree to and from the PowerBuilder counterpart
 * c__rpt_organisation_list. Scalars are copied directly. The row array is converted element by
 * element through rpt_organisation_details.FromPB and ToPB, so null handling nests: a null list, a
 * null array and a null row each stay distinct. The grand totals are copied, not computed from the
 * rows.
 */
namespace torlato
{

using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;

public class rpt_organisation_list
{
	public int grand_total_refer;
	public int grand_total_count;
	public int grand_total_open;
	public int grand_total_closed;
	public int grand_total_intimeopen;
	public int grand_total_intimeclosed;
	public int grand_total_outtimeopen;
	public int grand_total_outtimeclosed;
	public int grand_total_escalated;
	public int grand_total_division;
	public rpt_organisation_details[] rpt_organisation_dets;
	public string ws_message;
	public int ws_status;

	public rpt_organisation_list()
	{
	}

	public static rpt_organisation_list FromPB(c__rpt_organisation_list PB__OBJ)
	{
		if (PB__OBJ == null || PB__OBJ.Null)
			return null;
		rpt_organisation_list THIS = new rpt_organisation_list();
		THIS.grand_total_refer = (int) PB__OBJ.grand_total_refer;
		THIS.grand_total_count = (int) PB__OBJ.grand_total_count;
		THIS.grand_total_open = (int) PB__OBJ.grand_total_open;
		THIS.grand_total_closed = (int) PB__OBJ.grand_total_closed;
		THIS.grand_total_intimeopen = (int) PB__OBJ.grand_total_intimeopen;
		THIS.grand_total_intimeclosed = (int) PB__OBJ.grand_total_intimeclosed;
		THIS.grand_total_outtimeopen = (int) PB__OBJ.grand_total_outtimeopen;
		THIS.grand_total_outtimeclosed = (int) PB__OBJ.grand_total_outtimeclosed;
		THIS.grand_total_escalated = (int) PB__OBJ.grand_total_escalated;
		THIS.grand_total_division = (int) PB__OBJ.grand_total_division;
		// A missing or Null-flagged PowerBuilder array becomes a null C# array, not an empty one.
		// A present array of size 0 becomes an empty C# array.
		if (PB__OBJ.rpt_organisation_dets == null || PB__OBJ.rpt_organisation_dets.Null)
		{
			THIS.rpt_organisation_dets = null;
		}
		else
		{
			THIS.rpt_organisation_dets = new rpt_organisation_details[PB__OBJ.rpt_organisation_dets.GetSize()];
			// Each read is offset from GetLowerBound(1) because the PowerBuilder array need not
			// start at 0. With lower bound 1 and size 3, indexes 1, 2 and 3 land in C# slots 0, 1
			// and 2.
			for (int _OK_i = 0; _OK_i < PB__OBJ.rpt_organisation_dets.GetSize(); ++_OK_i)
				THIS.rpt_organisation_dets[_OK_i] = rpt_organisation_details.FromPB((c__rpt_organisation_details) PB__OBJ.rpt_organisation_dets[PB__OBJ.rpt_organisation_dets.GetLowerBound(1) + _OK_i]);
		}
		THIS.ws_message = (string) PB__OBJ.ws_message;
		THIS.ws_status = (int) PB__OBJ.ws_status;
		return THIS;
	}

	public static c__rpt_organisation_list ToPB(PBWebService WEBSERVICE, rpt_organisation_list CS__THIS)
	{
		c__rpt_organisation_list PB__OBJ = (c__rpt_organisation_list) WEBSERVICE.CreateObject(typeof(c__rpt_organisation_list));
		if (CS__THIS == null)
			PB__OBJ.Null = true;
		else
			CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
		return PB__OBJ;
	}

	private void ToPB(PBWebService WEBSERVICE, c__rpt_organisation_list PB__OBJ)
	{
		PB__OBJ.grand_total_refer = grand_total_refer;
		PB__OBJ.grand_total_count = grand_total_count;
		PB__OBJ.grand_total_open = grand_total_open;
		PB__OBJ.grand_total_closed = grand_total_closed;
		PB__OBJ.grand_total_intimeopen = grand_total_intimeopen;
		PB__OBJ.grand_total_intimeclosed = grand_total_intimeclosed;
		PB__OBJ.grand_total_outtimeopen = grand_total_outtimeopen;
		PB__OBJ.grand_total_outtimeclosed = grand_total_outtimeclosed;
		PB__OBJ.grand_total_escalated = grand_total_escalated;
		PB__OBJ.grand_total_division = grand_total_division;
		// A null C# array is signalled by setting Null on the counterpart's array member, and
		// FromPB reads that back as a null array.
		if (this.rpt_organisation_dets == null)
		{
			PB__OBJ.rpt_organisation_dets.Null = true;
		}
		else
		{
			// Writes use a fixed offset of one: a C# array of length 3 fills PowerBuilder indexes
			// 1, 2 and 3, each element created through rpt_organisation_details.ToPB. A length of
			// 0 writes nothing and leaves the array unflagged.
			for (int _OK_i = 0; _OK_i < this.rpt_organisation_dets.Length; ++_OK_i)
				PB__OBJ.rpt_organisation_dets[_OK_i + 1] = rpt_organisation_details.ToPB(WEBSERVICE, this.rpt_organisation_dets[_OK_i]);
		}
		PB__OBJ.ws_message = ws_message;
		PB__OBJ.ws_status = ws_status;
	}
}
}
