/*
 * Carries one remark record (note type and time, sub type, officer, comment, description,
 * attachment and sender) between C# callers and the PowerBuilder web service object
 * c__action_remark_details. FromPB builds a C# copy from a PB object. The static ToPB creates the
 * PB object through the service's CreateObject and passes it to the private ToPB to fill.
 */
namespace torlato {
public class action_remark_details {
	public string note_type;
	public System.DateTime note_datetime;
	public string sub_type;
	public string officer;
	public string comment;
	public string description;
	public string attachment;
	public string sent_by;
	public action_remark_details() {
	}
	public static action_remark_details FromPB(c__action_remark_details PB__OBJ) { 
		// A missing PB object and one whose Null flag is set both come back as null, which matches
		// how ToPB encodes a null record.
		if (PB__OBJ == null || PB__OBJ.Null) return null;
		action_remark_details CS__THIS = new action_remark_details();
		CS__THIS.note_type = (string) PB__OBJ.note_type;
		CS__THIS.note_datetime = (System.DateTime) PB__OBJ.note_datetime;
		CS__THIS.sub_type = (string) PB__OBJ.sub_type;
		CS__THIS.officer = (string) PB__OBJ.officer;
		CS__THIS.comment = (string) PB__OBJ.comment;
		CS__THIS.description = (string) PB__OBJ.description;
		CS__THIS.attachment = (string) PB__OBJ.attachment;
		CS__THIS.sent_by = (string) PB__OBJ.sent_by;
		return CS__THIS;
	}
	public static c__action_remark_details ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, action_remark_details CS__THIS) { 
		c__action_remark_details PB__OBJ = (c__action_remark_details) WEBSERVICE.CreateObject(typeof(c__action_remark_details));
		// A null record is sent as a PB object with its Null flag set, not as a missing object, so
		// FromPB can turn it back into null.
		if (CS__THIS == null) PB__OBJ.Null = true; else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
		return PB__OBJ;
	}
	private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__action_remark_details PB__OBJ) { 
		PB__OBJ.note_type = (Sybase.PowerBuilder.PBString) note_type;
		PB__OBJ.note_datetime = (Sybase.PowerBuilder.PBDateTime) note_datetime;
		PB__OBJ.sub_type = (Sybase.PowerBuilder.PBString) sub_type;
		PB__OBJ.officer = (Sybase.PowerBuilder.PBString) officer;
		PB__OBJ.comment = (Sybase.PowerBuilder.PBString) comment;
		PB__OBJ.description = (Sybase.PowerBuilder.PBString) description;
		PB__OBJ.attachment = (Sybase.PowerBuilder.PBString) attachment;
		PB__OBJ.sent_by = (Sybase.PowerBuilder.PBString) sent_by;
	}
}
}
