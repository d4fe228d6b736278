/*
 * Carries one allowance record, made of descriptive strings plus twelve monthly int counts,
 * between a C# object and the PowerBuilder object c__annual_allowance_history. It has no nested
 * arrays, so FromPB and the private ToPB are flat field-for-field copies, and
 * annual_allowance_details calls both once per element of its two arrays. The public ToPB creates
 * the PowerBuilder object through the web service and then either fills it or sets its Null flag.
 */
namespace torlato;

public class annual_allowance_history
{
	public string srf_description;
	/// <summary>
	/// Dates and times are held as strings here, not DateTime, so neither direction parses or
	/// converts them.
	/// </summary>
	public string allowance_date;
	public string number_used;
	public string allowance_datetime;
	public string service_code;
	public string request_code;
	public string function_code;
	/// <summary>
	/// available_cnt is a string although the monthly counts are int, so it crosses as text.
	/// </summary>
	public string available_cnt;
	public int jan_cnt;
	public int feb_cnt;
	public int mar_cnt;
	public int apr_cnt;
	public int may_cnt;
	public int jun_cnt;
	public int jul_cnt;
	public int aug_cnt;
	public int sep_cnt;
	public int oct_cnt;
	public int nov_cnt;
	public int dec_cnt;
	public static annual_allowance_history FromPB (c__annual_allowance_history PB__OBJ) {
		// A missing or Null-flagged object yields null, which annual_allowance_details then stores
		// as a null element of its array.
		if (PB__OBJ == null || (bool)((Sybase.PowerBuilder.PBPowerObject)PB__OBJ).Null) return null;
		annual_allowance_history CS__THIS = new annual_allowance_history();
		CS__THIS.srf_description = (string) PB__OBJ.srf_description;
		CS__THIS.allowance_date = (string) PB__OBJ.allowance_date;
		CS__THIS.number_used = (string) PB__OBJ.number_used;
		CS__THIS.allowance_datetime = (string) PB__OBJ.allowance_datetime;
		CS__THIS.service_code = (string) PB__OBJ.service_code;
		CS__THIS.request_code = (string) PB__OBJ.request_code;
		CS__THIS.function_code = (string) PB__OBJ.function_code;
		CS__THIS.available_cnt = (string) PB__OBJ.available_cnt;
		CS__THIS.jan_cnt = (int) PB__OBJ.jan_cnt;
		CS__THIS.feb_cnt = (int) PB__OBJ.feb_cnt;
		CS__THIS.mar_cnt = (int) PB__OBJ.mar_cnt;
		CS__THIS.apr_cnt = (int) PB__OBJ.apr_cnt;
		CS__THIS.may_cnt = (int) PB__OBJ.may_cnt;
		CS__THIS.jun_cnt = (int) PB__OBJ.jun_cnt;
		CS__THIS.jul_cnt = (int) PB__OBJ.jul_cnt;
		CS__THIS.aug_cnt = (int) PB__OBJ.aug_cnt;
		CS__THIS.sep_cnt = (int) PB__OBJ.sep_cnt;
		CS__THIS.oct_cnt = (int) PB__OBJ.oct_cnt;
		CS__THIS.nov_cnt = (int) PB__OBJ.nov_cnt;
		CS__THIS.dec_cnt = (int) PB__OBJ.dec_cnt;
		return CS__THIS;
	}

	public static c__annual_allowance_history ToPB (Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, annual_allowance_history CS__THIS) {
		// Null input still produces a created object, only with its Null flag set, so every slot
		// the details loop writes receives an object.
		c__annual_allowance_history PB__OBJ = (c__annual_allowance_history) WEBSERVICE.CreateObject(typeof(c__annual_allowance_history));
		if (CS__THIS == null) ((Sybase.PowerBuilder.PBPowerObject)PB__OBJ).Null = true; else
		CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
		return PB__OBJ;
	}

	/// <summary>
	/// Copies every field in declaration order; a field added to the class must be added here and
	/// in FromPB, or it will not cross between the two sides.
	/// </summary>
	private void ToPB (Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__annual_allowance_history PB__OBJ) {
		PB__OBJ.srf_description = srf_description;
		PB__OBJ.allowance_date = allowance_date;
		PB__OBJ.number_used = number_used;
		PB__OBJ.allowance_datetime = allowance_datetime;
		PB__OBJ.service_code = service_code;
		PB__OBJ.request_code = request_code;
		PB__OBJ.function_code = function_code;
		PB__OBJ.available_cnt = available_cnt;
		// The twelve monthly counts are copied straight across as int values.
		PB__OBJ.jan_cnt = jan_cnt;
		PB__OBJ.feb_cnt = feb_cnt;
		PB__OBJ.mar_cnt = mar_cnt;
		PB__OBJ.apr_cnt = apr_cnt;
		PB__OBJ.may_cnt = may_cnt;
		PB__OBJ.jun_cnt = jun_cnt;
		PB__OBJ.jul_cnt = jul_cnt;
		PB__OBJ.aug_cnt = aug_cnt;
		PB__OBJ.sep_cnt = sep_cnt;
		PB__OBJ.oct_cnt = oct_cnt;
		PB__OBJ.nov_cnt = nov_cnt;
		PB__OBJ.dec_cnt = dec_cnt;
	}
}
