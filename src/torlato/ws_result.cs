/*
 * Holds five scalar values, two integers and three strings, and converts them to and from
 * c__ws_result by casting each field, with no arrays or nested types. FromPB maps a missing or
 * Null-flagged object to null. ToPB always returns an object created by the PBWebService, flagged
 * Null when the argument is null and otherwise filled by the private overload.
 */
namespace torlato {
	using Sybase.PowerBuilder;
	using Sybase.PowerBuilder.Web.WebServices;

	// Struct
	// torlato::ws_result
	public class ws_result
	{
		public int ws_status;
		public string ws_message;
		public string infoxpert_ticket;
		public int name_id;
		public string ws_edms_system;
		
		public ws_result () {}
		
		public static ws_result FromPB (c__ws_result PB__OBJ) {
			if (PB__OBJ == null || PB__OBJ.Null) return null;
			ws_result CS__THIS = new ws_result();
			CS__THIS.ws_status = (int)PB__OBJ.ws_status;
			CS__THIS.ws_message = (string)PB__OBJ.ws_message;
			CS__THIS.infoxpert_ticket = (string)PB__OBJ.infoxpert_ticket;
			CS__THIS.name_id = (int)PB__OBJ.name_id;
			CS__THIS.ws_edms_system = (string)PB__OBJ.ws_edms_system;
			return CS__THIS;
		}

		public static c__ws_result ToPB (PBWebService WEBSERVICE, ws_result CS__THIS) {
			c__ws_result PB__OBJ = (c__ws_result)WEBSERVICE.CreateObject(typeof(c__ws_result));
			if (CS__THIS == null) PB__OBJ.Null = true; else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}

		/// <summary>
		/// The two integer fields cross as PBLong and the three strings as PBString, in declaration
		/// order.
		/// </summary>
		private void ToPB (PBWebService WEBSERVICE, c__ws_result PB__OBJ) {
			PB__OBJ.ws_status = (PBLong)ws_status;
			PB__OBJ.ws_message = (PBString)ws_message;
			PB__OBJ.infoxpert_ticket = (PBString)infoxpert_ticket;
			PB__OBJ.name_id = (PBLong)name_id;
			PB__OBJ.ws_edms_system = (PBString)ws_edms_system;
		}
	}
}
