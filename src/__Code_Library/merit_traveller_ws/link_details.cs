/*
 * Moves a link name and its data type, both strings, between a c__link_details structure and a
 * plain object. FromPB turns a null or Null-flagged structure into null, and ToPB always creates a
 * new structure, flagging it Null when given null.
 */
namespace torlato {
	using System.Web.Services;
	using Sybase.PowerBuilder;
	using Sybase.PowerBuilder.Web.WebServices;

	public class link_details {
		public string link_name;
		public string link_data_type;
		public link_details() {}
		public static link_details FromPB(c__link_details PB__OBJ) {
			if (PB__OBJ == null || ((PBStructure)PB__OBJ).Null) return null;
			link_details CS__THIS = new link_details();
			CS__THIS.link_name = (string)(PB__OBJ.link_name);
			CS__THIS.link_data_type = (string)(PB__OBJ.link_data_type);
			return CS__THIS;
		}
		public static c__link_details ToPB(PBWebService WEBSERVICE, link_details CS__THIS) {
			c__link_details PB__OBJ = (c__link_details)WEBSERVICE.CreateObject(typeof(c__link_details));
			if (CS__THIS == null) ((PBStructure)PB__OBJ).Null = true;
			else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}
		private void ToPB(PBWebService WEBSERVICE, c__link_details PB__OBJ) {
			PB__OBJ.link_name = (PBString)link_name;
			PB__OBJ.link_data_type = (PBString)link_data_type;
		}
	}
}
