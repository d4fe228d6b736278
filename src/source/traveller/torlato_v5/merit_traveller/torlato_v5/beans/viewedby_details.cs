using System;
using Sybase.PowerBuilder.Web.WebServices;

namespace torlato {
	/// <summary>
	/// Structure/ValueObject for the viewedby_details structure
	/// </summary>
	[Sybase.PowerBuilder.PBType("torlato.viewedby_details", typeof(torlato.c__viewedby_details))]
	[System.Serializable()]
	public class viewedby_details {
		public DateTime viewed_date;
		public String mode;
		public String officer_name;
		public String screen;

		public viewedby_details() {
		}

		/// <summary>
		/// IMPORTANT: we assume .NET has marshalled the structure out of the datawindow and
		/// populated all fields in the Value Object.
		/// </summary>
		/// <param name="PB__OBJ">The structure to convert</param>
		public static viewedby_details FromPB(c__viewedby_details PB__OBJ) {
			bool CS__NULL = PB__OBJ == null || PB__OBJ.Null;
			if (CS__NULL) return null;
			viewedby_details CS__THIS = new viewedby_details();
			CS__THIS.viewed_date = (System.DateTime)PB__OBJ.viewed_date;
			CS__THIS.mode = (System.String)PB__OBJ.mode;
			CS__THIS.officer_name = (System.String)PB__OBJ.officer_name;
			CS__THIS.screen = (System.String)PB__OBJ.screen;
			return CS__THIS;
		}

		/// <summary>
		/// Converts a .NET object to a PB type. If the object is null, sets the Null property of the PB type.
		/// </summary>
		/// <param name="WEBSERVICE">The WebService object used to function as the Transaction</param>
		/// <param name="CS__THIS">The instance of this class where the method was invoked</param>
		public static c__viewedby_details ToPB( PBWebService WEBSERVICE, torlato.viewedby_details CS__THIS) {
			torlato.c__viewedby_details PB__RET = (c__viewedby_details) WEBSERVICE.CreateObject(typeof(c__viewedby_details));
			if (CS__THIS == null) PB__RET.Null = true;
			else CS__THIS.ToPB( WEBSERVICE, PB__RET);
			return PB__RET;
		}
	
		/// <summary>
		/// Copies all properties to a new Structure/PowerObject of the type c__viewedby_details
		/// </summary>
		/// <param name="WEBSERVICE">The WebService object used to function as the Transaction</param>
		/// <param name="PB__OBJ">The PB type to copy data to</param>
		private void ToPB(PBWebService WEBSERVICE, c__viewedby_details PB__OBJ) {
			PB__OBJ.viewed_date = (Sybase.PowerBuilder.PBDateTime)(System.DateTime) this.viewed_date;
			PB__OBJ.mode = (Sybase.PowerBuilder.PBString)(System.String) this.mode;
			PB__OBJ.officer_name = (Sybase.PowerBuilder.PBString)(System.String) this.officer_name;
			PB__OBJ.screen = (Sybase.PowerBuilder.PBString)(System.String) this.screen;
		}
		
	}
}
