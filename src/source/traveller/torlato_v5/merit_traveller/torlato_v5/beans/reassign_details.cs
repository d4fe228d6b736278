using System;
using Sybase.PowerBuilder.Web.WebServices;

namespace torlato {
	/// <summary>
	/// Structure/ValueObject for the reassign_details structure
	/// </summary>
	[Sybase.PowerBuilder.PBType("torlato.reassign_details", typeof(torlato.c__reassign_details))]
	[System.Serializable()]
	public class reassign_details {
		public int action_id;
		public DateTime change_date;
		public DateTime change_time;
		public String change_officer;
		public String reassign_type;
		public String reassign_code;
		public String old_responsible;
		public String new_responsible;
		public String comments;
		public String active_ind;

		public reassign_details() {
		}

		/// <summary>
		/// IMPORTANT: we assume .NET has marshalled the structure out of the datawindow and
		/// populated all fields in the Value Object.
		/// </summary>
		/// <param name="PB__OBJ">The structure to convert</param>
		public static reassign_details FromPB(c__reassign_details PB__OBJ) {
			bool CS__NULL = PB__OBJ == null || PB__OBJ.Null;
			if (CS__NULL) return null;
			reassign_details CS__THIS = new reassign_details();
			CS__THIS.action_id = (System.Int32)PB__OBJ.action_id;
			CS__THIS.change_date = (System.DateTime)PB__OBJ.change_date;
			CS__THIS.change_time = (System.DateTime)PB__OBJ.change_time;
			CS__THIS.change_officer = (System.String)PB__OBJ.change_officer;
			CS__THIS.reassign_type = (System.String)PB__OBJ.reassign_type;
			CS__THIS.reassign_code = (System.String)PB__OBJ.reassign_code;
			CS__THIS.old_responsible = (System.String)PB__OBJ.old_responsible;
			CS__THIS.new_responsible = (System.String)PB__OBJ.new_responsible;
			CS__THIS.comments = (System.String)PB__OBJ.comments;
			CS__THIS.active_ind = (System.String)PB__OBJ.active_ind;
			return CS__THIS;
		}

		/// <summary>
		/// Converts a .NET object to a PB type. If the object is null, sets the Null property of the PB type.
		/// </summary>
		/// <param name="WEBSERVICE">The WebService object used to function as the Transaction</param>
		/// <param name="CS__THIS">The instance of this class where the method was invoked</param>
		public static c__reassign_details ToPB( PBWebService WEBSERVICE, torlato.reassign_details CS__THIS) {
			torlato.c__reassign_details PB__RET = (c__reassign_details) WEBSERVICE.CreateObject(typeof(c__reassign_details));
			if (CS__THIS == null) PB__RET.Null = true;
			else CS__THIS.ToPB( WEBSERVICE, PB__RET);
			return PB__RET;
		}
	
		/// <summary>
		/// Copies all properties to a new Structure/PowerObject of the type c__reassign_details
		/// </summary>
		/// <param name="WEBSERVICE">The WebService object used to function as the Transaction</param>
		/// <param name="PB__OBJ">The PB type to copy data to</param>
		private void ToPB(PBWebService WEBSERVICE, c__reassign_details PB__OBJ) {
			PB__OBJ.action_id = (Sybase.PowerBuilder.PBLong)(System.Int32) this.action_id;
			PB__OBJ.change_date = (Sybase.PowerBuilder.PBDateTime)(System.DateTime) this.change_date;
			PB__OBJ.change_time = (Sybase.PowerBuilder.PBDateTime)(System.DateTime) this.change_time;
			PB__OBJ.change_officer = (Sybase.PowerBuilder.PBString)(System.String) this.change_officer;
			PB__OBJ.reassign_type = (Sybase.PowerBuilder.PBString)(System.String) this.reassign_type;
			PB__OBJ.reassign_code = (Sybase.PowerBuilder.PBString)(System.String) this.reassign_code;
			PB__OBJ.old_responsible = (Sybase.PowerBuilder.PBString)(System.String) this.old_responsible;
			PB__OBJ.new_responsible = (Sybase.PowerBuilder.PBString)(System.String) this.new_responsible;
			PB__OBJ.comments = (Sybase.PowerBuilder.PBString)(System.String) this.comments;
			PB__OBJ.active_ind = (Sybase.PowerBuilder.PBString)(System.String) this.active_ind;
		}
		
	}
}
