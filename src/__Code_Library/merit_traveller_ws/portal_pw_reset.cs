/*
 * Wraps the reply to a password-reset request: a status number, a message and a question string,
 * copied one to one between the c__portal_pw_reset structure and a plain object.
 */
namespace torlato {
	using System.Web.Services;
	using Sybase.PowerBuilder;
	using Sybase.PowerBuilder.Web.WebServices;

	public class portal_pw_reset {
		public string ws_message;
		public int ws_status;
		public string ws_question;
		public portal_pw_reset() {}
		public static portal_pw_reset FromPB(c__portal_pw_reset PB__OBJ) {
			if (PB__OBJ == null || ((PBStructure)PB__OBJ).Null) return null;
			portal_pw_reset CS__THIS = new portal_pw_reset();
			CS__THIS.ws_message = (string)(PB__OBJ.ws_message);
			CS__THIS.ws_status = (int)(PB__OBJ.ws_status);
			CS__THIS.ws_question = (string)(PB__OBJ.ws_question);
			return CS__THIS;
		}
		/// <summary>
		/// Null input gives a newly created structure marked Null, which FromPB then reads back as
		/// null, so a missing reply round-trips as null.
		/// </summary>
		public static c__portal_pw_reset ToPB(PBWebService WEBSERVICE, portal_pw_reset CS__THIS) {
			c__portal_pw_reset PB__OBJ = (c__portal_pw_reset)WEBSERVICE.CreateObject(typeof(c__portal_pw_reset));
			if (CS__THIS == null) ((PBStructure)PB__OBJ).Null = true;
			else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}
		private void ToPB(PBWebService WEBSERVICE, c__portal_pw_reset PB__OBJ) {
			PB__OBJ.ws_message = (PBString)ws_message;
			PB__OBJ.ws_status = (PBLong)ws_status;
			PB__OBJ.ws_question = (PBString)ws_question;
		}
	}
}
