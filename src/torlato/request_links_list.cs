/*
 * Converts a ws_message/ws_status pair and a list of request links between c__request_links_list
 * and a plain C# class. The two scalar fields are copied directly, and each link goes through
 * request_links_details, whose FromPB and ToPB handle null per element.
 */
using torlato;
using teldara_sc;
using System.Web.Services;
using System.Xml.Serialization;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
namespace torlato{
public class request_links_list {
	public string ws_message;
	public int ws_status;
	public request_links_details[] request_links_dets;
	//========================
	public request_links_list(){}
	//========================
	public static request_links_list FromPB(c__request_links_list PB__OBJ){
		if(PB__OBJ == null || PB__OBJ.Null) return null;
		request_links_list CS__THIS = new request_links_list();
		CS__THIS.ws_message = PB__OBJ.ws_message;
		CS__THIS.ws_status = PB__OBJ.ws_status;
		if(PB__OBJ.request_links_dets == null || PB__OBJ.request_links_dets.Null){
			CS__THIS.request_links_dets = null;
		} else {
			// A PB array of size 2 with lower bound 1 gives a two-slot C# array filled from PB
			// elements 1 and 2. A Null-flagged element becomes a null slot, because
			// request_links_details.FromPB returns null for it.
			CS__THIS.request_links_dets = new request_links_details[PB__OBJ.request_links_dets.GetSize()];
			for(int CS__INDEX = 0; CS__INDEX < PB__OBJ.request_links_dets.GetSize(); CS__INDEX++){
				CS__THIS.request_links_dets[CS__INDEX] = torlato.request_links_details.FromPB((c__request_links_details) PB__OBJ.request_links_dets[PB__OBJ.request_links_dets.GetLowerBound(1) + CS__INDEX]);
			}
		}
		return CS__THIS;
	}
	//========================
	public static c__request_links_list ToPB(PBWebService WEBSERVICE, request_links_list CS__THIS){
		c__request_links_list PB__OBJ = (c__request_links_list) WEBSERVICE.CreateObject(typeof(c__request_links_list));
		if (CS__THIS == null) PB__OBJ.Null = true; else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
		return PB__OBJ;
	}
	//========================
	private void ToPB(PBWebService WEBSERVICE, c__request_links_list PB__OBJ){
		PB__OBJ.ws_message = ws_message;
		PB__OBJ.ws_status = ws_status;
		if(request_links_dets == null){
			PB__OBJ.request_links_dets.Null = true;
		} else {
			for(int CS__INDEX = 0; CS__INDEX < request_links_dets.Length; CS__INDEX++){
				// Writing starts at PB index 1. A null C# slot still produces a PB element, which
				// request_links_details.ToPB creates and flags Null.
				PB__OBJ.request_links_dets[CS__INDEX + 1] = torlato.request_links_details.ToPB(WEBSERVICE, request_links_dets[CS__INDEX]);
			}
		}
	}
}}
