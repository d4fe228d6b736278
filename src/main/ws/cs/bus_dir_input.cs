/*
 * Copies a business directory entry between C# and c__bus_dir_input: a name, address parts, a
 * heard field and three phone fields. All ten fields are plain strings, so each direction is a
 * direct cast with no arrays or nested objects. FromPB returns null for a missing or Null-flagged
 * PB object. The static ToPB always creates a PB object through the web service, then either flags
 * it Null or passes it to the private ToPB to fill.
 */
namespace torlato {
public class bus_dir_input {
	public string bus_name;
	public string bus_house_no;
	public string bus_street_name;
	public string bus_street_type;
	public string bus_postcode;
	public string bus_heard;
	public string bus_suburb;
	public string bus_telephone;
	public string bus_mobile;
	public string bus_work;
	public bus_dir_input() {
	}
	public static bus_dir_input FromPB(c__bus_dir_input PB__OBJ) { 
		if (PB__OBJ == null || PB__OBJ.Null) return null;
		bus_dir_input CS__THIS = new bus_dir_input();
		CS__THIS.bus_name = (string) PB__OBJ.bus_name;
		CS__THIS.bus_house_no = (string) PB__OBJ.bus_house_no;
		CS__THIS.bus_street_name = (string) PB__OBJ.bus_street_name;
		CS__THIS.bus_street_type = (string) PB__OBJ.bus_street_type;
		CS__THIS.bus_postcode = (string) PB__OBJ.bus_postcode;
		CS__THIS.bus_heard = (string) PB__OBJ.bus_heard;
		CS__THIS.bus_suburb = (string) PB__OBJ.bus_suburb;
		CS__THIS.bus_telephone = (string) PB__OBJ.bus_telephone;
		CS__THIS.bus_mobile = (string) PB__OBJ.bus_mobile;
		CS__THIS.bus_work = (string) PB__OBJ.bus_work;
		return CS__THIS;
	}
	public static c__bus_dir_input ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, bus_dir_input CS__THIS) { 
		c__bus_dir_input PB__OBJ = (c__bus_dir_input) WEBSERVICE.CreateObject(typeof(c__bus_dir_input));
		// A null entry becomes a Null-flagged PB object, which FromPB maps back to null.
		if (CS__THIS == null) PB__OBJ.Null = true; else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
		return PB__OBJ;
	}
	/// <summary>
	/// Fields are written in the same order FromPB reads them. Adding a field means editing both
	/// methods, and the PB type must expose a matching member.
	/// </summary>
	private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__bus_dir_input PB__OBJ) { 
		PB__OBJ.bus_name = (Sybase.PowerBuilder.PBString) bus_name;
		PB__OBJ.bus_house_no = (Sybase.PowerBuilder.PBString) bus_house_no;
		PB__OBJ.bus_street_name = (Sybase.PowerBuilder.PBString) bus_street_name;
		PB__OBJ.bus_street_type = (Sybase.PowerBuilder.PBString) bus_street_type;
		PB__OBJ.bus_postcode = (Sybase.PowerBuilder.PBString) bus_postcode;
		PB__OBJ.bus_heard = (Sybase.PowerBuilder.PBString) bus_heard;
		PB__OBJ.bus_suburb = (Sybase.PowerBuilder.PBString) bus_suburb;
		PB__OBJ.bus_telephone = (Sybase.PowerBuilder.PBString) bus_telephone;
		PB__OBJ.bus_mobile = (Sybase.PowerBuilder.PBString) bus_mobile;
		PB__OBJ.bus_work = (Sybase.PowerBuilder.PBString) bus_work;
	}
}
}
