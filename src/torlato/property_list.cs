/*
 * Pairs an array of property_details with ws_message and ws_status, and converts the pair to and
 * from c__property_list, passing each array entry through property_details. In both directions the
 * array is handled before the two status fields, which follows the order the fields are declared
 * in.
 */
namespace torlato {
	using Sybase.PowerBuilder;
	using Sybase.PowerBuilder.Web.WebServices;

	// Struct
	// torlato::property_list
	public class property_list
	{
		public property_details[] property_dets;
		public string ws_message;
		public int ws_status;
		
		public property_list () {}
		
		public static property_list FromPB (c__property_list PB__OBJ) {
			if (PB__OBJ == null || PB__OBJ.Null) return null;
			property_list CS__THIS = new property_list();
			int PB__I;
			// A missing or Null-flagged source array yields a null property_dets, while an empty
			// one yields a zero-length array.
			if (PB__OBJ.property_dets == null || PB__OBJ.property_dets.Null) {
				CS__THIS.property_dets = null;
			} else {
				CS__THIS.property_dets = new property_details[PB__OBJ.property_dets.GetSize()];
				for (PB__I = 0; PB__I < PB__OBJ.property_dets.GetSize(); PB__I++) {
					// Reads from the PowerBuilder array's lower bound upward. Null-flagged
					// elements become null entries, so the C# length matches GetSize.
					CS__THIS.property_dets[PB__I] = torlato.property_details.FromPB((c__property_details)PB__OBJ.property_dets[PB__OBJ.property_dets.GetLowerBound(1) + PB__I]);
				}
			}
			CS__THIS.ws_message = (string)PB__OBJ.ws_message;
			CS__THIS.ws_status = (int)PB__OBJ.ws_status;
			return CS__THIS;
		}

		public static c__property_list ToPB (PBWebService WEBSERVICE, property_list CS__THIS) {
			c__property_list PB__OBJ = (c__property_list)WEBSERVICE.CreateObject(typeof(c__property_list));
			if (CS__THIS == null) PB__OBJ.Null = true; else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}

		private void ToPB (PBWebService WEBSERVICE, c__property_list PB__OBJ) {
			int PB__I;
			if (property_dets == null) PB__OBJ.property_dets.Null = true;
			else {
				for (PB__I = 0; PB__I < property_dets.Length; PB__I++) {
					// Writes from index 1, one PowerBuilder object per C# entry. Null entries
					// still produce a created object flagged Null, because property_details.ToPB
					// never returns null.
					PB__OBJ.property_dets[PB__I+1] = torlato.property_details.ToPB(WEBSERVICE, property_dets[PB__I]);
				}
			}
			PB__OBJ.ws_message = (PBString)ws_message;
			PB__OBJ.ws_status = (PBLong)ws_status;
		}
	}
}
