/*
 * Moves appointment input between C# and c__appoint_input: identifiers, a comment, a timestamp,
 * and two string lists of attachments and their descriptions. FromPB copies the scalars and turns
 * each PB string array into a zero-based C# array. The static ToPB creates the PB object through
 * the web service, and the private ToPB writes each list back starting at PB index 1. The two
 * lists are converted independently, and nothing here checks that appoint_attach and
 * appoint_attach_desc have the same length.
 */
namespace torlato {
public class appoint_input {
	public string appoint_date_guid;
	public string appoint_comment;
	public string[] appoint_attach;
	public System.DateTime appoint_datetime;
	public string[] appoint_attach_desc;
	public string appoint_guid;
	public appoint_input() {
	}
	public static appoint_input FromPB(c__appoint_input PB__OBJ) { 
		// Null or Null-flagged input yields null, so callers must check the result before reading
		// its fields.
		if (PB__OBJ == null || PB__OBJ.Null) return null;
		appoint_input CS__THIS = new appoint_input();
		CS__THIS.appoint_date_guid = (string) PB__OBJ.appoint_date_guid;
		CS__THIS.appoint_comment = (string) PB__OBJ.appoint_comment;
		// A Null-flagged PB array becomes a null C# array, while a non-null array of size zero
		// becomes an empty one, so the two cases stay distinct.
		if (PB__OBJ.appoint_attach == null || PB__OBJ.appoint_attach.Null) { CS__THIS.appoint_attach = null; } else {
			CS__THIS.appoint_attach = new string[PB__OBJ.appoint_attach.GetSize()];
			for (int CS__I = 0; CS__I < PB__OBJ.appoint_attach.GetSize(); CS__I++) {
				// Offsets by the PB lower bound, so a PB array declared 0 to 1 fills slots 0 and 1
				// directly.
				CS__THIS.appoint_attach[CS__I] = (string) PB__OBJ.appoint_attach[PB__OBJ.appoint_attach.GetLowerBound(1) + CS__I];
			}
		}
		CS__THIS.appoint_datetime = (System.DateTime) PB__OBJ.appoint_datetime;
		if (PB__OBJ.appoint_attach_desc == null || PB__OBJ.appoint_attach_desc.Null) { CS__THIS.appoint_attach_desc = null; } else {
			CS__THIS.appoint_attach_desc = new string[PB__OBJ.appoint_attach_desc.GetSize()];
			for (int CS__I = 0; CS__I < PB__OBJ.appoint_attach_desc.GetSize(); CS__I++) {
				CS__THIS.appoint_attach_desc[CS__I] = (string) PB__OBJ.appoint_attach_desc[PB__OBJ.appoint_attach_desc.GetLowerBound(1) + CS__I];
			}
		}
		CS__THIS.appoint_guid = (string) PB__OBJ.appoint_guid;
		return CS__THIS;
	}
	public static c__appoint_input ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, appoint_input CS__THIS) { 
		c__appoint_input PB__OBJ = (c__appoint_input) WEBSERVICE.CreateObject(typeof(c__appoint_input));
		if (CS__THIS == null) PB__OBJ.Null = true; else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
		return PB__OBJ;
	}
	private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__appoint_input PB__OBJ) { 
		PB__OBJ.appoint_date_guid = (Sybase.PowerBuilder.PBString) appoint_date_guid;
		PB__OBJ.appoint_comment = (Sybase.PowerBuilder.PBString) appoint_comment;
		// Setting Null on the existing member requires CreateObject to have already given it an
		// array instance.
		if (appoint_attach == null) { PB__OBJ.appoint_attach.Null = true; } else {
			for (int CS__I = 0; CS__I < appoint_attach.Length; CS__I++) {
				// C# element i goes to PB index i+1, so for two attachments PB elements 1 and 2
				// are written.
				PB__OBJ.appoint_attach[CS__I + 1] = (Sybase.PowerBuilder.PBString) appoint_attach[CS__I];
			}
		}
		PB__OBJ.appoint_datetime = (Sybase.PowerBuilder.PBDateTime) appoint_datetime;
		if (appoint_attach_desc == null) { PB__OBJ.appoint_attach_desc.Null = true; } else {
			for (int CS__I = 0; CS__I < appoint_attach_desc.Length; CS__I++) {
				PB__OBJ.appoint_attach_desc[CS__I + 1] = (Sybase.PowerBuilder.PBString) appoint_attach_desc[CS__I];
			}
		}
		PB__OBJ.appoint_guid = (Sybase.PowerBuilder.PBString) appoint_guid;
	}
}
}
