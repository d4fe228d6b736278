/*
 * Carries a page of property entries, together with a status, a message and a total count, between
 * the PowerBuilder structure and plain objects. Each entry is converted through
 * portal_property_details. Array reads start at the PowerBuilder lower bound, and writes start at
 * index 1.
 */
namespace torlato {
	using System.Web.Services;
	using Sybase.PowerBuilder;
	using Sybase.PowerBuilder.Web.WebServices;

	public class portal_property_list {
		public string ws_message;
		public int ws_status;
		public portal_property_details[] portal_property_dets;
		public int total_property;
		public portal_property_list() {}
		public static portal_property_list FromPB(c__portal_property_list PB__OBJ) {
			if (PB__OBJ == null || ((PBStructure)PB__OBJ).Null) return null;
			portal_property_list CS__THIS = new portal_property_list();
			CS__THIS.ws_message = (string)(PB__OBJ.ws_message);
			CS__THIS.ws_status = (int)(PB__OBJ.ws_status);
			if ((PBArray)PB__OBJ.portal_property_dets == null || ((PBArray)PB__OBJ.portal_property_dets).Null) {
				CS__THIS.portal_property_dets = null;
			} else {
				CS__THIS.portal_property_dets = new portal_property_details[((PBArray)PB__OBJ.portal_property_dets).GetSize()];
				for (int a1 = 0; a1 < ((PBArray)PB__OBJ.portal_property_dets).GetSize(); a1++) {
					// An element that is null or Null-flagged becomes a null slot, because
					// portal_property_details.FromPB returns null for it. The array length
					// therefore still matches the source size.
					CS__THIS.portal_property_dets[a1] = portal_property_details.FromPB((c__portal_property_details)((PBArray)PB__OBJ.portal_property_dets)[((PBArray)PB__OBJ.portal_property_dets).GetLowerBound(1) + a1]);
				}
			}
			// total_property is copied on its own and is not derived from the array length.
			CS__THIS.total_property = (int)(PB__OBJ.total_property);
			return CS__THIS;
		}
		public static c__portal_property_list ToPB(PBWebService WEBSERVICE, portal_property_list CS__THIS) {
			c__portal_property_list PB__OBJ = (c__portal_property_list)WEBSERVICE.CreateObject(typeof(c__portal_property_list));
			if (CS__THIS == null) ((PBStructure)PB__OBJ).Null = true;
			else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}
		private void ToPB(PBWebService WEBSERVICE, c__portal_property_list PB__OBJ) {
			PB__OBJ.ws_message = (PBString)ws_message;
			PB__OBJ.ws_status = (PBLong)ws_status;
			if (portal_property_dets == null) {
				((PBArray)PB__OBJ.portal_property_dets).Null = true;
			} else {
				// A null slot is written as a newly created structure with its Null flag set, so
				// the positions of later entries are kept on the way out.
				for (int a1 = 0; a1 < portal_property_dets.Length; a1++) {
					((PBArray)PB__OBJ.portal_property_dets)[a1 + 1] = torlato.portal_property_details.ToPB(WEBSERVICE, portal_property_dets[a1]);
				}
			}
			PB__OBJ.total_property = (PBLong)total_property;
		}
	}
}
