using System;
using Sybase.PowerBuilder.Web.WebServices;

namespace torlato {
	/// <summary>
	/// Structure/ValueObject for the reassign_list structure
	/// </summary>
	[Sybase.PowerBuilder.PBType("torlato.reassign_list", typeof(torlato.c__reassign_list))]
	[System.Serializable()]
	public class reassign_list {
		public int request_id;
		public torlato.reassign_details[] reassign_dets;
		public int ws_status;
		public String ws_message;

		public reassign_list() {
		}

		/// <summary>
		/// IMPORTANT: we assume .NET has marshalled the structure out of the datawindow and
		/// populated all fields in the Value Object.
		/// </summary>
		/// <param name="PB__OBJ">The structure to convert</param>
		public static reassign_list FromPB(c__reassign_list PB__OBJ) {
			bool CS__NULL = PB__OBJ == null || PB__OBJ.Null;
			if (CS__NULL) return null;
			reassign_list CS__THIS = new reassign_list();
			CS__THIS.request_id = (System.Int32)PB__OBJ.request_id;
			CS__NULL = (System.Boolean) (PB__OBJ.reassign_dets == null || PB__OBJ.reassign_dets.Null);
			if (CS__NULL) {
				CS__THIS.reassign_dets = null;
			} else {
				CS__THIS.reassign_dets = new torlato.reassign_details[PB__OBJ.reassign_dets.GetSize()];
				for (int CS__I = 0; CS__I < PB__OBJ.reassign_dets.GetSize(); CS__I++) {
					CS__THIS.reassign_dets[CS__I] = torlato.reassign_details.FromPB((torlato.c__reassign_details) PB__OBJ.reassign_dets[PB__OBJ.reassign_dets.GetLowerBound(1) + CS__I]);
				}
			}
			CS__THIS.ws_status = (System.Int32)PB__OBJ.ws_status;
			CS__THIS.ws_message = (System.String)PB__OBJ.ws_message;
			return CS__THIS;
		}

		/// <summary>
		/// Converts a .NET object to a PB type. If the object is null, sets the Null property of the PB type.
		/// </summary>
		/// <param name="WEBSERVICE">The WebService object used to function as the Transaction</param>
		/// <param name="CS__THIS">The instance of this class where the method was invoked</param>
		public static c__reassign_list ToPB( PBWebService WEBSERVICE, torlato.reassign_list CS__THIS) {
			torlato.c__reassign_list PB__RET = (c__reassign_list) WEBSERVICE.CreateObject(typeof(c__reassign_list));
			if (CS__THIS == null) PB__RET.Null = true;
			else CS__THIS.ToPB( WEBSERVICE, PB__RET);
			return PB__RET;
		}
	
		/// <summary>
		/// Copies all properties to a new Structure/PowerObject of the type c__reassign_list
		/// </summary>
		/// <param name="WEBSERVICE">The WebService object used to function as the Transaction</param>
		/// <param name="PB__OBJ">The PB type to copy data to</param>
		private void ToPB(PBWebService WEBSERVICE, c__reassign_list PB__OBJ) {
			PB__OBJ.request_id = (Sybase.PowerBuilder.PBLong)(System.Int32) this.request_id;
			bool CS__NULL;
			CS__NULL = this.reassign_dets == null;
			if (CS__NULL) {
				PB__OBJ.reassign_dets.Null = true;
			} else {
				for (int CS__I = 0; CS__I < this.reassign_dets.Length; CS__I++) {
					PB__OBJ.reassign_dets[CS__I + 1] = torlato.reassign_details.ToPB(WEBSERVICE, this.reassign_dets[CS__I]);
				}
			}
			PB__OBJ.ws_status = (Sybase.PowerBuilder.PBLong)(System.Int32) this.ws_status;
			PB__OBJ.ws_message = (Sybase.PowerBuilder.PBString)(System.String) this.ws_message;
		}
		
	}
}
