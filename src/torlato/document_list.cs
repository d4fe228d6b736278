/*
 * Wraps an array of document_details together with ws_status and ws_message, and converts the
 * whole structure to and from c__document_list. Each list entry is delegated to document_details,
 * which in turn delegates its metadata to doc_meta_data. One FromPB or ToPB call therefore
 * converts the full three-level tree.
 */
namespace torlato {
	using Sybase.PowerBuilder;
	using Sybase.PowerBuilder.Web.WebServices;

	// Struct
	// torlato::document_list
	public class document_list
	{
		public int ws_status;
		public string ws_message;
		public document_details[] doc_dets;
		
		public document_list () {}
		
		public static document_list FromPB (c__document_list PB__OBJ) {
			if (PB__OBJ == null || PB__OBJ.Null) return null;
			document_list CS__THIS = new document_list();
			int PB__I;
			CS__THIS.ws_status = (int)PB__OBJ.ws_status;
			CS__THIS.ws_message = (string)PB__OBJ.ws_message;
			// A missing or Null-flagged source array gives a null doc_dets, while an empty one
			// gives a zero-length array.
			if (PB__OBJ.doc_dets == null || PB__OBJ.doc_dets.Null) {
				CS__THIS.doc_dets = null;
			} else {
				CS__THIS.doc_dets = new document_details[PB__OBJ.doc_dets.GetSize()];
				for (PB__I = 0; PB__I < PB__OBJ.doc_dets.GetSize(); PB__I++) {
					// The source index is the array's lower bound plus i. Each entry becomes
					// either a document_details instance or null.
					CS__THIS.doc_dets[PB__I] = torlato.document_details.FromPB((c__document_details)PB__OBJ.doc_dets[PB__OBJ.doc_dets.GetLowerBound(1) + PB__I]);
				}
			}
			return CS__THIS;
		}

		public static c__document_list ToPB (PBWebService WEBSERVICE, document_list CS__THIS) {
			c__document_list PB__OBJ = (c__document_list)WEBSERVICE.CreateObject(typeof(c__document_list));
			if (CS__THIS == null) PB__OBJ.Null = true; else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}

		private void ToPB (PBWebService WEBSERVICE, c__document_list PB__OBJ) {
			int PB__I;
			PB__OBJ.ws_status = (PBLong)ws_status;
			PB__OBJ.ws_message = (PBString)ws_message;
			if (doc_dets == null) PB__OBJ.doc_dets.Null = true;
			else {
				for (PB__I = 0; PB__I < doc_dets.Length; PB__I++) {
					// C# index i maps to PowerBuilder index i+1. A null entry arrives as a
					// Null-flagged object, not as a gap.
					PB__OBJ.doc_dets[PB__I+1] = torlato.document_details.ToPB(WEBSERVICE, doc_dets[PB__I]);
				}
			}
		}
	}
}
