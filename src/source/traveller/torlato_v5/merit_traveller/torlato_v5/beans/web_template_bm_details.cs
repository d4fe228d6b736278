using System;
using Sybase.PowerBuilder.Web.WebServices;

namespace torlato {
	/// <summary>
	/// Structure/ValueObject for the web_template_bm_details structure
	/// </summary>
	[Sybase.PowerBuilder.PBType("torlato.web_template_bm_details", typeof(torlato.c__web_template_bm_details))]
	[System.Serializable()]
	public class web_template_bm_details {
		public String field_code;
		public String field_type;
		public String field_desc;
		public String field_data;

		public web_template_bm_details() {
		}

		/// <summary>
		/// IMPORTANT: we assume .NET has marshalled the structure out of the datawindow and
		/// populated all fields in the Value Object.
		/// </summary>
		/// <param name="PB__OBJ">The structure to convert</param>
		public static web_template_bm_details FromPB(c__web_template_bm_details PB__OBJ) {
			bool CS__NULL = PB__OBJ == null || PB__OBJ.Null;
			if (CS__NULL) return null;
			web_template_bm_details CS__THIS = new web_template_bm_details();
			CS__THIS.field_code = (System.String)PB__OBJ.field_code;
			CS__THIS.field_type = (System.String)PB__OBJ.field_type;
			CS__THIS.field_desc = (System.String)PB__OBJ.field_desc;
			CS__THIS.field_data = (System.String)PB__OBJ.field_data;
			return CS__THIS;
		}

		/// <summary>
		/// Converts a .NET object to a PB type. If the object is null, sets the Null property of the PB type.
		/// </summary>
		/// <param name="WEBSERVICE">The WebService object used to function as the Transaction</param>
		/// <param name="CS__THIS">The instance of this class where the method was invoked</param>
		public static c__web_template_bm_details ToPB( PBWebService WEBSERVICE, torlato.web_template_bm_details CS__THIS) {
			torlato.c__web_template_bm_details PB__RET = (c__web_template_bm_details) WEBSERVICE.CreateObject(typeof(c__web_template_bm_details));
			if (CS__THIS == null) PB__RET.Null = true;
			else CS__THIS.ToPB( WEBSERVICE, PB__RET);
			return PB__RET;
		}
	
		/// <summary>
		/// Copies all properties to a new Structure/PowerObject of the type c__web_template_bm_details
		/// </summary>
		/// <param name="WEBSERVICE">The WebService object used to function as the Transaction</param>
		/// <param name="PB__OBJ">The PB type to copy data to</param>
		private void ToPB(PBWebService WEBSERVICE, c__web_template_bm_details PB__OBJ) {
			PB__OBJ.field_code = (Sybase.PowerBuilder.PBString)(System.String) this.field_code;
			PB__OBJ.field_type = (Sybase.PowerBuilder.PBString)(System.String) this.field_type;
			PB__OBJ.field_desc = (Sybase.PowerBuilder.PBString)(System.String) this.field_desc;
			PB__OBJ.field_data = (Sybase.PowerBuilder.PBString)(System.String) this.field_data;
		}
		
	}
}
