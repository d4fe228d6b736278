using System;
using Sybase.PowerBuilder.Web.WebServices;

namespace torlato {
	/// <summary>
	/// Structure/ValueObject for the web_template_bm_list structure
	/// </summary>
	[Sybase.PowerBuilder.PBType("torlato.web_template_bm_list", typeof(torlato.c__web_template_bm_list))]
	[System.Serializable()]
	public class web_template_bm_list {
		public String ws_message;
		public int ws_status;
		public torlato.web_template_bm_details[] web_template_bm_dets;

		public web_template_bm_list() {
		}

		/// <summary>
		/// IMPORTANT: we assume .NET has marshalled the structure out of the datawindow and
		/// populated all fields in the Value Object.
		/// </summary>
		/// <param name="PB__OBJ">The structure to convert</param>
		public static web_template_bm_list FromPB(c__web_template_bm_list PB__OBJ) {
			bool CS__NULL = PB__OBJ == null || PB__OBJ.Null;
			if (CS__NULL) return null;
			web_template_bm_list CS__THIS = new web_template_bm_list();
			CS__THIS.ws_message = (System.String)PB__OBJ.ws_message;
			CS__THIS.ws_status = (System.Int32)PB__OBJ.ws_status;
			CS__NULL = (System.Boolean) (PB__OBJ.web_template_bm_dets == null || PB__OBJ.web_template_bm_dets.Null);
			if (CS__NULL) {
				CS__THIS.web_template_bm_dets = null;
			} else {
				CS__THIS.web_template_bm_dets = new torlato.web_template_bm_details[PB__OBJ.web_template_bm_dets.GetSize()];
				for (int CS__I = 0; CS__I < PB__OBJ.web_template_bm_dets.GetSize(); CS__I++) {
					CS__THIS.web_template_bm_dets[CS__I] = torlato.web_template_bm_details.FromPB((torlato.c__web_template_bm_details) PB__OBJ.web_template_bm_dets[PB__OBJ.web_template_bm_dets.GetLowerBound(1) + CS__I]);
				}
			}
			return CS__THIS;
		}

		/// <summary>
		/// Converts a .NET object to a PB type. If the object is null, sets the Null property of the PB type.
		/// </summary>
		/// <param name="WEBSERVICE">The WebService object used to function as the Transaction</param>
		/// <param name="CS__THIS">The instance of this class where the method was invoked</param>
		public static c__web_template_bm_list ToPB( PBWebService WEBSERVICE, torlato.web_template_bm_list CS__THIS) {
			torlato.c__web_template_bm_list PB__RET = (c__web_template_bm_list) WEBSERVICE.CreateObject(typeof(c__web_template_bm_list));
			if (CS__THIS == null) PB__RET.Null = true;
			else CS__THIS.ToPB( WEBSERVICE, PB__RET);
			return PB__RET;
		}
	
		/// <summary>
		/// Copies all properties to a new Structure/PowerObject of the type c__web_template_bm_list
		/// </summary>
		/// <param name="WEBSERVICE">The WebService object used to function as the Transaction</param>
		/// <param name="PB__OBJ">The PB type to copy data to</param>
		private void ToPB(PBWebService WEBSERVICE, c__web_template_bm_list PB__OBJ) {
			PB__OBJ.ws_message = (Sybase.PowerBuilder.PBString)(System.String) this.ws_message;
			PB__OBJ.ws_status = (Sybase.PowerBuilder.PBLong)(System.Int32) this.ws_status;
			bool CS__NULL;
			CS__NULL = this.web_template_bm_dets == null;
			if (CS__NULL) {
				PB__OBJ.web_template_bm_dets.Null = true;
			} else {
				for (int CS__I = 0; CS__I < this.web_template_bm_dets.Length; CS__I++) {
					PB__OBJ.web_template_bm_dets[CS__I + 1] = torlato.web_template_bm_details.ToPB(WEBSERVICE, this.web_template_bm_dets[CS__I]);
				}
			}
		}
		
	}
}
