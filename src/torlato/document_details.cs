/*
 * Converts one document entry, including its array of doc_meta_data items, between this class and
 * c__document_details. Scalar fields are cast across directly. Each metadata element goes through
 * doc_meta_data.FromPB or doc_meta_data.ToPB, so null handling for single elements follows that
 * class. document_list uses these methods for every entry of its doc_dets array.
 */
namespace torlato {
	using Sybase.PowerBuilder;
	using Sybase.PowerBuilder.Web.WebServices;

	// Struct
	// torlato::document_details
	public class document_details
	{
		public string document_id;
		public string document_desc;
		public string document_url;
		public int document_uri;
		public doc_meta_data[] document_metadata;
		public string document_record_type;
		
		public document_details () {}
		
		public static document_details FromPB (c__document_details PB__OBJ) {
			if (PB__OBJ == null || PB__OBJ.Null) return null;
			document_details CS__THIS = new document_details();
			int PB__I;
			CS__THIS.document_id = (string)PB__OBJ.document_id;
			CS__THIS.document_desc = (string)PB__OBJ.document_desc;
			CS__THIS.document_url = (string)PB__OBJ.document_url;
			CS__THIS.document_uri = (int)PB__OBJ.document_uri;
			// A missing or Null-flagged array becomes null, while a present empty one becomes a
			// zero-length array.
			if (PB__OBJ.document_metadata == null || PB__OBJ.document_metadata.Null) {
				CS__THIS.document_metadata = null;
			} else {
				CS__THIS.document_metadata = new doc_meta_data[PB__OBJ.document_metadata.GetSize()];
				for (PB__I = 0; PB__I < PB__OBJ.document_metadata.GetSize(); PB__I++) {
					// Element i reads PowerBuilder index lower bound plus i. A Null-flagged
					// element becomes a null entry rather than being skipped, so the C# length
					// always equals GetSize.
					CS__THIS.document_metadata[PB__I] = torlato.doc_meta_data.FromPB((c__doc_meta_data)PB__OBJ.document_metadata[PB__OBJ.document_metadata.GetLowerBound(1) + PB__I]);
				}
			}
			CS__THIS.document_record_type = (string)PB__OBJ.document_record_type;
			return CS__THIS;
		}

		public static c__document_details ToPB (PBWebService WEBSERVICE, document_details CS__THIS) {
			c__document_details PB__OBJ = (c__document_details)WEBSERVICE.CreateObject(typeof(c__document_details));
			if (CS__THIS == null) PB__OBJ.Null = true; else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}

		private void ToPB (PBWebService WEBSERVICE, c__document_details PB__OBJ) {
			int PB__I;
			PB__OBJ.document_id = (PBString)document_id;
			PB__OBJ.document_desc = (PBString)document_desc;
			PB__OBJ.document_url = (PBString)document_url;
			PB__OBJ.document_uri = (PBLong)document_uri;
			if (document_metadata == null) PB__OBJ.document_metadata.Null = true;
			else {
				for (PB__I = 0; PB__I < document_metadata.Length; PB__I++) {
					// Writing starts at index 1. A null C# element still produces a created
					// PowerBuilder object with Null set, because doc_meta_data.ToPB never returns
					// null.
					PB__OBJ.document_metadata[PB__I+1] = torlato.doc_meta_data.ToPB(WEBSERVICE, document_metadata[PB__I]);
				}
			}
			PB__OBJ.document_record_type = (PBString)document_record_type;
		}
	}
}
