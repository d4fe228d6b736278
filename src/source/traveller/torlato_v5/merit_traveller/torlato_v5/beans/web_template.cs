using System;
using Sybase.PowerBuilder.Web.WebServices;

namespace torlato {
	/// <summary>
	/// Structure/ValueObject for the web_template structure
	/// </summary>
	[Sybase.PowerBuilder.PBType("torlato.web_template", typeof(torlato.c__web_template))]
	[System.Serializable()]
	public class web_template {
		public String ws_message;
		public int ws_status;
		public String web_template_data;

		public web_template() {
		}

		/// <summary>
		/// IMPORTANT: we assume .NET has marshalled the structure out of the datawindow and
		/// populated all fields in the Value Object.
		/// </summary>
		/// <param name="PB__OBJ">The structure to convert</param>
		public static web_template FromPB(c__web_template PB__OBJ) {
			bool CS__NULL = PB__OBJ == null || PB__OBJ.Null;
			if (CS__NULL) return null;
			web_template CS__THIS = new web_template();
			CS__THIS.ws_message = (System.String)PB__OBJ.ws_message;
			CS__THIS.ws_status = (System.Int32)PB__OBJ.ws_status;
			CS__THIS.web_template_data = (System.String)PB__OBJ.web_template_data;
			return CS__THIS;
		}

		/// <summary>
		/// Converts a .NET object to a PB type. If the object is null, sets the Null property of the PB type.
		/// </summary>
		/// <param name="WEBSERVICE">The WebService object used to function as the Transaction</param>
		/// <param name="CS__THIS">The instance of this class where the method was invoked</param>
		public static c__web_template ToPB( PBWebService WEBSERVICE, torlato.web_template CS__THIS) {
			torlato.c__web_template PB__RET = (c__web_template) WEBSERVICE.CreateObject(typeof(c__web_template));
			if (CS__THIS == null) PB__RET.Null = true;
			else CS__THIS.ToPB( WEBSERVICE, PB__RET);
			return PB__RET;
		}
	
		/// <summary>
		/// Copies all properties to a new Structure/PowerObject of the type c__web_template
		/// </summary>
		/// <param name="WEBSERVICE">The WebService object used to function as the Transaction</param>
		/// <param name="PB__OBJ">The PB type to copy data to</param>
		private void ToPB(PBWebService WEBSERVICE, c__web_template PB__OBJ) {
			PB__OBJ.ws_message = (Sybase.PowerBuilder.PBString)(System.String) this.ws_message;
			PB__OBJ.ws_status = (Sybase.PowerBuilder.PBLong)(System.Int32) this.ws_status;
			PB__OBJ.web_template_data = (Sybase.PowerBuilder.PBString)(System.String) this.web_template_data;
		}
		
	}
}
