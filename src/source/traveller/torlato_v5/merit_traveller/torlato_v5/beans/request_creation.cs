using System;
using Sybase.PowerBuilder.Web.WebServices;

namespace torlato {
	/// <summary>
	/// Structure/ValueObject for the request_creation structure
	/// </summary>
	[Sybase.PowerBuilder.PBType("torlato.request_creation", typeof(torlato.c__request_creation))]
	[System.Serializable()]
	public class request_creation {
		public int request_id;
		public int ws_status;
		public String ws_message;
		public String count_only;
		public bool sms_sent;
		public String sms_message;
		public bool email_sent;
		public String email_message;

		public request_creation() {
		}

		/// <summary>
		/// IMPORTANT: we assume .NET has marshalled the structure out of the datawindow and
		/// populated all fields in the Value Object.
		/// </summary>
		/// <param name="PB__OBJ">The structure to convert</param>
		public static request_creation FromPB(c__request_creation PB__OBJ) {
			bool CS__NULL = PB__OBJ == null || PB__OBJ.Null;
			if (CS__NULL) return null;
			request_creation CS__THIS = new request_creation();
			CS__THIS.request_id = (System.Int32)PB__OBJ.request_id;
			CS__THIS.ws_status = (System.Int32)PB__OBJ.ws_status;
			CS__THIS.ws_message = (System.String)PB__OBJ.ws_message;
			CS__THIS.count_only = (System.String)PB__OBJ.count_only;
			CS__THIS.sms_sent = (System.Boolean)PB__OBJ.sms_sent;
			CS__THIS.sms_message = (System.String)PB__OBJ.sms_message;
			CS__THIS.email_sent = (System.Boolean)PB__OBJ.email_sent;
			CS__THIS.email_message = (System.String)PB__OBJ.email_message;
			return CS__THIS;
		}

		/// <summary>
		/// Converts a .NET object to a PB type. If the object is null, sets the Null property of the PB type.
		/// </summary>
		/// <param name="WEBSERVICE">The WebService object used to function as the Transaction</param>
		/// <param name="CS__THIS">The instance of this class where the method was invoked</param>
		public static c__request_creation ToPB( PBWebService WEBSERVICE, torlato.request_creation CS__THIS) {
			torlato.c__request_creation PB__RET = (c__request_creation) WEBSERVICE.CreateObject(typeof(c__request_creation));
			if (CS__THIS == null) PB__RET.Null = true;
			else CS__THIS.ToPB( WEBSERVICE, PB__RET);
			return PB__RET;
		}
	
		/// <summary>
		/// Copies all properties to a new Structure/PowerObject of the type c__request_creation
		/// </summary>
		/// <param name="WEBSERVICE">The WebService object used to function as the Transaction</param>
		/// <param name="PB__OBJ">The PB type to copy data to</param>
		private void ToPB(PBWebService WEBSERVICE, c__request_creation PB__OBJ) {
			PB__OBJ.request_id = (Sybase.PowerBuilder.PBLong)(System.Int32) this.request_id;
			PB__OBJ.ws_status = (Sybase.PowerBuilder.PBLong)(System.Int32) this.ws_status;
			PB__OBJ.ws_message = (Sybase.PowerBuilder.PBString)(System.String) this.ws_message;
			PB__OBJ.count_only = (Sybase.PowerBuilder.PBString)(System.String) this.count_only;
			PB__OBJ.sms_sent = (Sybase.PowerBuilder.PBBoolean)(System.Boolean) this.sms_sent;
			PB__OBJ.sms_message = (Sybase.PowerBuilder.PBString)(System.String) this.sms_message;
			PB__OBJ.email_sent = (Sybase.PowerBuilder.PBBoolean)(System.Boolean) this.email_sent;
			PB__OBJ.email_message = (Sybase.PowerBuilder.PBString)(System.String) this.email_message;
		}
		
	}
}
