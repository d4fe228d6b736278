/*
 * Converts one request link, an integer request_id paired with an srf_name string, between
 * c__request_links_details and a plain C# class. FromPB returns null for a null or Null-flagged PB
 * object. ToPB always returns a web-service-created PB object, marked Null when given null.
 */
using torlato;
using teldara_sc;
using System.Web.Services;
using System.Xml.Serialization;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
namespace torlato{
public class request_links_details {
	public int request_id;
	public string srf_name;
	//========================
	public request_links_details(){}
	//========================
	public static request_links_details FromPB(c__request_links_details PB__OBJ){
		if(PB__OBJ == null || PB__OBJ.Null) return null;
		request_links_details CS__THIS = new request_links_details();
		CS__THIS.request_id = PB__OBJ.request_id;
		CS__THIS.srf_name = PB__OBJ.srf_name;
		return CS__THIS;
	}
	//========================
	public static c__request_links_details ToPB(PBWebService WEBSERVICE, request_links_details CS__THIS){
		c__request_links_details PB__OBJ = (c__request_links_details) WEBSERVICE.CreateObject(typeof(c__request_links_details));
		if (CS__THIS == null) PB__OBJ.Null = true; else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
		return PB__OBJ;
	}
	//========================
	private void ToPB(PBWebService WEBSERVICE, c__request_links_details PB__OBJ){
		// request_id is an int and is always written. Only srf_name can carry null across.
		PB__OBJ.request_id = request_id;
		PB__OBJ.srf_name = srf_name;
	}
}}
