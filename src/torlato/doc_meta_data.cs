/*
 * Carries one tag and value pair of document metadata and converts it to and from c__doc_meta_data
 * with two string casts. FromPB returns null for a missing or Null-flagged source. ToPB always
 * returns an object created by the service, flagged Null when given null. document_details calls
 * both methods for each element of its metadata array.
 */
namespace torlato {
	using Sybase.PowerBuilder;
	using Sybase.PowerBuilder.Web.WebServices;

	// Struct
	// torlato::doc_meta_data
	public class doc_meta_data
	{
		public string meta_tag;
		public string meta_data;
		
		public doc_meta_data () {}
		
		public static doc_meta_data FromPB (c__doc_meta_data PB__OBJ) {
			if (PB__OBJ == null || PB__OBJ.Null) return null;
			doc_meta_data CS__THIS = new doc_meta_data();
			CS__THIS.meta_tag = (string)PB__OBJ.meta_tag;
			CS__THIS.meta_data = (string)PB__OBJ.meta_data;
			return CS__THIS;
		}

		public static c__doc_meta_data ToPB (PBWebService WEBSERVICE, doc_meta_data CS__THIS) {
			c__doc_meta_data PB__OBJ = (c__doc_meta_data)WEBSERVICE.CreateObject(typeof(c__doc_meta_data));
			if (CS__THIS == null) PB__OBJ.Null = true; else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}

		private void ToPB (PBWebService WEBSERVICE, c__doc_meta_data PB__OBJ) {
			PB__OBJ.meta_tag = (PBString)meta_tag;
			PB__OBJ.meta_data = (PBString)meta_data;
		}
	}
}
