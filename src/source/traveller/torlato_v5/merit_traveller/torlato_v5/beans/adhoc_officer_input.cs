using System;
using Sybase.PowerBuilder.Web.WebServices;

namespace torlato {
	/// <summary>
	/// Structure/ValueObject for the adhoc_officer_input structure
	/// </summary>
	[Sybase.PowerBuilder.PBType("torlato.adhoc_officer_input", typeof(torlato.c__adhoc_officer_input))]
	[System.Serializable()]
	public class adhoc_officer_input {
		public int position_no;
		public String action_reqd;
		public String officer;
		public String prompt_for_time;

		public adhoc_officer_input() {
		}

		/// <summary>
		/// IMPORTANT: we assume .NET has marshalled the structure out of the datawindow and
		/// populated all fields in the Value Object.
		/// </summary>
		/// <param name="PB__OBJ">The structure to convert</param>
		public static adhoc_officer_input FromPB(c__adhoc_officer_input PB__OBJ) {
			bool CS__NULL = PB__OBJ == null || PB__OBJ.Null;
			if (CS__NULL) return null;
			adhoc_officer_input CS__THIS = new adhoc_officer_input();
			CS__THIS.position_no = (System.Int32)PB__OBJ.position_no;
			CS__THIS.action_reqd = (System.String)PB__OBJ.action_reqd;
			CS__THIS.officer = (System.String)PB__OBJ.officer;
			CS__THIS.prompt_for_time = (System.String)PB__OBJ.prompt_for_time;
			return CS__THIS;
		}

		/// <summary>
		/// Converts a .NET object to a PB type. If the object is null, sets the Null property of the PB type.
		/// </summary>
		/// <param name="WEBSERVICE">The WebService object used to function as the Transaction</param>
		/// <param name="CS__THIS">The instance of this class where the method was invoked</param>
		public static c__adhoc_officer_input ToPB( PBWebService WEBSERVICE, torlato.adhoc_officer_input CS__THIS) {
			torlato.c__adhoc_officer_input PB__RET = (c__adhoc_officer_input) WEBSERVICE.CreateObject(typeof(c__adhoc_officer_input));
			if (CS__THIS == null) PB__RET.Null = true;
			else CS__THIS.ToPB( WEBSERVICE, PB__RET);
			return PB__RET;
		}
	
		/// <summary>
		/// Copies all properties to a new Structure/PowerObject of the type c__adhoc_officer_input
		/// </summary>
		/// <param name="WEBSERVICE">The WebService object used to function as the Transaction</param>
		/// <param name="PB__OBJ">The PB type to copy data to</param>
		private void ToPB(PBWebService WEBSERVICE, c__adhoc_officer_input PB__OBJ) {
			PB__OBJ.position_no = (Sybase.PowerBuilder.PBLong)(System.Int32) this.position_no;
			PB__OBJ.action_reqd = (Sybase.PowerBuilder.PBString)(System.String) this.action_reqd;
			PB__OBJ.officer = (Sybase.PowerBuilder.PBString)(System.String) this.officer;
			PB__OBJ.prompt_for_time = (Sybase.PowerBuilder.PBString)(System.String) this.prompt_for_time;
		}
		
	}
}
