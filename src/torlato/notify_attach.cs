/*
 * Converts a notification payload between c__notify_attach and a C# class. The payload carries a
 * ws_message/ws_status pair, remark entries, a document_list, officer notification entries, sender
 * email fields and a std_letters array. The three arrays are converted element by element, and the
 * single doc_list object is handed to document_list's own FromPB and ToPB. A null or Null-flagged
 * PB array becomes null in C#, and a null C# array sets the matching PB array's Null flag.
 */
using torlato;
using teldara_sc;
using System.Web.Services;
using System.Xml.Serialization;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
namespace torlato{
public class notify_attach {
	public string ws_message;
	public int ws_status;
	public request_remark_details[] req_remark_dets;
	public document_list doc_list;
	public officer_notify_details[] officer_notify_dets;
	public string from_email;
	public string from_email_type;
	public std_letters[] list;
	//========================
	public notify_attach(){}
	//========================
	public static notify_attach FromPB(c__notify_attach PB__OBJ){
		if(PB__OBJ == null || PB__OBJ.Null) return null;
		notify_attach CS__THIS = new notify_attach();
		CS__THIS.ws_message = PB__OBJ.ws_message;
		CS__THIS.ws_status = PB__OBJ.ws_status;
		if(PB__OBJ.req_remark_dets == null || PB__OBJ.req_remark_dets.Null){
			CS__THIS.req_remark_dets = null;
		} else {
			CS__THIS.req_remark_dets = new request_remark_details[PB__OBJ.req_remark_dets.GetSize()];
			for(int CS__INDEX = 0; CS__INDEX < PB__OBJ.req_remark_dets.GetSize(); CS__INDEX++){
				// Each of the three arrays is read from its own GetLowerBound(1) for GetSize
				// elements, so every C# result is zero-based whatever the PB bounds are.
				CS__THIS.req_remark_dets[CS__INDEX] = torlato.request_remark_details.FromPB((c__request_remark_details) PB__OBJ.req_remark_dets[PB__OBJ.req_remark_dets.GetLowerBound(1) + CS__INDEX]);
			}
		}
		// doc_list gets no null check here. Whether a null or Null-flagged PB value becomes null
		// is decided inside document_list.FromPB.
		CS__THIS.doc_list = torlato.document_list.FromPB(PB__OBJ.doc_list);
		if(PB__OBJ.officer_notify_dets == null || PB__OBJ.officer_notify_dets.Null){
			CS__THIS.officer_notify_dets = null;
		} else {
			CS__THIS.officer_notify_dets = new officer_notify_details[PB__OBJ.officer_notify_dets.GetSize()];
			for(int CS__INDEX = 0; CS__INDEX < PB__OBJ.officer_notify_dets.GetSize(); CS__INDEX++){
				CS__THIS.officer_notify_dets[CS__INDEX] = torlato.officer_notify_details.FromPB((c__officer_notify_details) PB__OBJ.officer_notify_dets[PB__OBJ.officer_notify_dets.GetLowerBound(1) + CS__INDEX]);
			}
		}
		CS__THIS.from_email = PB__OBJ.from_email;
		CS__THIS.from_email_type = PB__OBJ.from_email_type;
		if(PB__OBJ.list == null || PB__OBJ.list.Null){
			CS__THIS.list = null;
		} else {
			CS__THIS.list = new std_letters[PB__OBJ.list.GetSize()];
			for(int CS__INDEX = 0; CS__INDEX < PB__OBJ.list.GetSize(); CS__INDEX++){
				CS__THIS.list[CS__INDEX] = torlato.std_letters.FromPB((c__std_letters) PB__OBJ.list[PB__OBJ.list.GetLowerBound(1) + CS__INDEX]);
			}
		}
		return CS__THIS;
	}
	//========================
	public static c__notify_attach ToPB(PBWebService WEBSERVICE, notify_attach CS__THIS){
		c__notify_attach PB__OBJ = (c__notify_attach) WEBSERVICE.CreateObject(typeof(c__notify_attach));
		if (CS__THIS == null) PB__OBJ.Null = true; else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
		return PB__OBJ;
	}
	//========================
	private void ToPB(PBWebService WEBSERVICE, c__notify_attach PB__OBJ){
		PB__OBJ.ws_message = ws_message;
		PB__OBJ.ws_status = ws_status;
		if(req_remark_dets == null){
			PB__OBJ.req_remark_dets.Null = true;
		} else {
			for(int CS__INDEX = 0; CS__INDEX < req_remark_dets.Length; CS__INDEX++){
				// Elements are written to PB indices 1 and up. The same one-based rule holds for
				// officer_notify_dets and list below.
				PB__OBJ.req_remark_dets[CS__INDEX + 1] = torlato.request_remark_details.ToPB(WEBSERVICE, req_remark_dets[CS__INDEX]);
			}
		}
		// doc_list is passed even when it is null, so document_list.ToPB decides what the PB side
		// receives.
		PB__OBJ.doc_list = torlato.document_list.ToPB(WEBSERVICE, doc_list);
		if(officer_notify_dets == null){
			PB__OBJ.officer_notify_dets.Null = true;
		} else {
			for(int CS__INDEX = 0; CS__INDEX < officer_notify_dets.Length; CS__INDEX++){
				PB__OBJ.officer_notify_dets[CS__INDEX + 1] = torlato.officer_notify_details.ToPB(WEBSERVICE, officer_notify_dets[CS__INDEX]);
			}
		}
		PB__OBJ.from_email = from_email;
		PB__OBJ.from_email_type = from_email_type;
		if(list == null){
			PB__OBJ.list.Null = true;
		} else {
			for(int CS__INDEX = 0; CS__INDEX < list.Length; CS__INDEX++){
				PB__OBJ.list[CS__INDEX + 1] = torlato.std_letters.ToPB(WEBSERVICE, list[CS__INDEX]);
			}
		}
	}
}}
