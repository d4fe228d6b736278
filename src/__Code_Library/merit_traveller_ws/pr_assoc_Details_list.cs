/*
 * Converts a list reply between its PowerBuilder structure and plain arrays; the reply holds a
 * status, a message, a string array and an array of pr_assoc_details entries. FromPB walks each
 * PowerBuilder array from its lower bound and fills a zero-based C# array of the same size,
 * converting each entry with pr_assoc_details.FromPB. ToPB writes the elements back starting at
 * index 1.
 */
namespace torlato {
	using System.Web.Services;
	using Sybase.PowerBuilder;
	using Sybase.PowerBuilder.Web.WebServices;

	public class pr_assoc_details_list {
		public string ws_message;
		public int ws_status;
		public string[] field_txt;
		public pr_assoc_details[] assoc_details;
		public pr_assoc_details_list() {}
		public static pr_assoc_details_list FromPB(c__pr_assoc_details_list PB__OBJ) {
			if (PB__OBJ == null || ((PBStructure)PB__OBJ).Null) return null;
			pr_assoc_details_list CS__THIS = new pr_assoc_details_list();
			CS__THIS.ws_message = (string)(PB__OBJ.ws_message);
			CS__THIS.ws_status = (int)(PB__OBJ.ws_status);
			if ((PBArray)PB__OBJ.field_txt == null || ((PBArray)PB__OBJ.field_txt).Null) {
				CS__THIS.field_txt = null;
			} else {
				CS__THIS.field_txt = new string[((PBArray)PB__OBJ.field_txt).GetSize()];
				for (int a1 = 0; a1 < ((PBArray)PB__OBJ.field_txt).GetSize(); a1++) {
					// Offsetting by GetLowerBound(1) lets the read work whatever the array's first
					// index is: with a lower bound of 1 and size 3, C# slots 0 to 2 take elements
					// 1 to 3.
					CS__THIS.field_txt[a1] = (string)((PBString)((PBArray)PB__OBJ.field_txt)[((PBArray)PB__OBJ.field_txt).GetLowerBound(1) + a1]);
				}
			}
			if ((PBArray)PB__OBJ.assoc_details == null || ((PBArray)PB__OBJ.assoc_details).Null) {
				CS__THIS.assoc_details = null;
			} else {
				CS__THIS.assoc_details = new pr_assoc_details[((PBArray)PB__OBJ.assoc_details).GetSize()];
				for (int a1 = 0; a1 < ((PBArray)PB__OBJ.assoc_details).GetSize(); a1++) {
					CS__THIS.assoc_details[a1] = torlato.pr_assoc_details.FromPB((c__pr_assoc_details)((PBArray)PB__OBJ.assoc_details)[((PBArray)PB__OBJ.assoc_details).GetLowerBound(1) + a1]);
				}
			}
			return CS__THIS;
		}
		public static c__pr_assoc_details_list ToPB(PBWebService WEBSERVICE, pr_assoc_details_list CS__THIS) {
			c__pr_assoc_details_list PB__OBJ = (c__pr_assoc_details_list)WEBSERVICE.CreateObject(typeof(c__pr_assoc_details_list));
			if (CS__THIS == null) ((PBStructure)PB__OBJ).Null = true;
			else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}
		private void ToPB(PBWebService WEBSERVICE, c__pr_assoc_details_list PB__OBJ) {
			PB__OBJ.ws_message = (PBString)ws_message;
			PB__OBJ.ws_status = (PBLong)ws_status;
			if (field_txt == null) {
				((PBArray)PB__OBJ.field_txt).Null = true;
			} else {
				// Writes use index a1 + 1, so field_txt[0] lands in element 1. An empty array
				// writes nothing and leaves the Null flag untouched, unlike a null one.
				for (int a1 = 0; a1 < field_txt.Length; a1++) {
					((PBArray)PB__OBJ.field_txt)[a1 + 1] = (PBString)field_txt[a1];
				}
			}
			if (assoc_details == null) {
				((PBArray)PB__OBJ.assoc_details).Null = true;
			} else {
				// Each entry is converted by pr_assoc_details.ToPB with the same web service, so
				// element a1 + 1 holds the converted assoc_details[a1].
				for (int a1 = 0; a1 < assoc_details.Length; a1++) {
					((PBArray)PB__OBJ.assoc_details)[a1 + 1] = torlato.pr_assoc_details.ToPB(WEBSERVICE, assoc_details[a1]);
				}
			}
		}
	}
}
