/*
 * Holds a year number, twelve month-named counts, a total and four name strings, and copies them
 * one to one between this C# object and its PowerBuilder counterpart c__req_vol_mth_year_details.
 * FromPB reads a counterpart into a fresh instance. The public static ToPB asks the web service to
 * create a counterpart and, for a non-null source, lets the private ToPB overload copy each field
 * into it. No value is derived on the way: total_cnt travels as given and is never checked against
 * the sum of the monthly counts.
 */
namespace torlato
{

using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;

public class req_vol_mth_year_details
{
	public int request_year;
	public int jan_cnt;
	public int feb_cnt;
	public int mar_cnt;
	public int apr_cnt;
	public int may_cnt;
	public int june_cnt;
	public int july_cnt;
	public int aug_cnt;
	public int sep_cnt;
	public int oct_cnt;
	public int nov_cnt;
	public int dec_cnt;
	public string officer_name;
	public string service_name;
	public string request_name;
	public string function_name;
	public int total_cnt;

	public req_vol_mth_year_details()
	{
	}

	public static req_vol_mth_year_details FromPB(c__req_vol_mth_year_details PB__OBJ)
	{
		// A null reference and a counterpart whose Null flag is set both come back as null, so
		// callers must test the result before reading its fields.
		if (PB__OBJ == null || PB__OBJ.Null)
			return null;
		req_vol_mth_year_details THIS = new req_vol_mth_year_details();
		THIS.request_year = (int) PB__OBJ.request_year;
		THIS.jan_cnt = (int) PB__OBJ.jan_cnt;
		THIS.feb_cnt = (int) PB__OBJ.feb_cnt;
		THIS.mar_cnt = (int) PB__OBJ.mar_cnt;
		THIS.apr_cnt = (int) PB__OBJ.apr_cnt;
		THIS.may_cnt = (int) PB__OBJ.may_cnt;
		THIS.june_cnt = (int) PB__OBJ.june_cnt;
		THIS.july_cnt = (int) PB__OBJ.july_cnt;
		THIS.aug_cnt = (int) PB__OBJ.aug_cnt;
		THIS.sep_cnt = (int) PB__OBJ.sep_cnt;
		THIS.oct_cnt = (int) PB__OBJ.oct_cnt;
		THIS.nov_cnt = (int) PB__OBJ.nov_cnt;
		THIS.dec_cnt = (int) PB__OBJ.dec_cnt;
		THIS.officer_name = (string) PB__OBJ.officer_name;
		THIS.service_name = (string) PB__OBJ.service_name;
		THIS.request_name = (string) PB__OBJ.request_name;
		THIS.function_name = (string) PB__OBJ.function_name;
		THIS.total_cnt = (int) PB__OBJ.total_cnt;
		return THIS;
	}

	public static c__req_vol_mth_year_details ToPB(PBWebService WEBSERVICE, req_vol_mth_year_details CS__THIS)
	{
		// The counterpart is created even for null input. A null source yields an object with Null
		// set rather than a null reference, and FromPB turns that back into null.
		c__req_vol_mth_year_details PB__OBJ = (c__req_vol_mth_year_details) WEBSERVICE.CreateObject(typeof(c__req_vol_mth_year_details));
		if (CS__THIS == null)
			PB__OBJ.Null = true;
		else
			CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
		return PB__OBJ;
	}

	private void ToPB(PBWebService WEBSERVICE, c__req_vol_mth_year_details PB__OBJ)
	{
		PB__OBJ.request_year = request_year;
		PB__OBJ.jan_cnt = jan_cnt;
		PB__OBJ.feb_cnt = feb_cnt;
		PB__OBJ.mar_cnt = mar_cnt;
		PB__OBJ.apr_cnt = apr_cnt;
		PB__OBJ.may_cnt = may_cnt;
		PB__OBJ.june_cnt = june_cnt;
		PB__OBJ.july_cnt = july_cnt;
		PB__OBJ.aug_cnt = aug_cnt;
		PB__OBJ.sep_cnt = sep_cnt;
		PB__OBJ.oct_cnt = oct_cnt;
		PB__OBJ.nov_cnt = nov_cnt;
		PB__OBJ.dec_cnt = dec_cnt;
		PB__OBJ.officer_name = officer_name;
		PB__OBJ.service_name = service_name;
		PB__OBJ.request_name = request_name;
		PB__OBJ.function_name = function_name;
		PB__OBJ.total_cnt = total_cnt;
	}
}
}
