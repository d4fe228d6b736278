/*
 * Converts a single service type, five string fields, between the C# class and the PowerBuilder
 * structure c__service_types_details. FromPB returns null for a null or Null-flagged PB object,
 * while the public ToPB always returns a structure created by the web service, flagged Null when
 * the input is null and otherwise filled through the private ToPB.
 */
namespace torlato
{
	public class service_types_details
	{
		public string service_code;
		public string service_name;
		public string service_note;
		public string active_ind;
		public string service_auto_help_notes;
		#region Constructors

		public service_types_details() {}

		#endregion

		#region ToPB and FromPB

		public static service_types_details FromPB(torlato.c__service_types_details PB__OBJ)
		{
			// Casting to object keeps this a reference test that no overloaded == can change.
			if ((object)PB__OBJ == null || PB__OBJ.Null)
				return null;

			service_types_details CS__THIS = new service_types_details();
			CS__THIS.service_code = (string)PB__OBJ.service_code;
			CS__THIS.service_name = (string)PB__OBJ.service_name;
			CS__THIS.service_note = (string)PB__OBJ.service_note;
			CS__THIS.active_ind = (string)PB__OBJ.active_ind;
			CS__THIS.service_auto_help_notes = (string)PB__OBJ.service_auto_help_notes;
			return CS__THIS;
		}

		public static torlato.c__service_types_details ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.service_types_details CS__THIS)
		{
			torlato.c__service_types_details PB__OBJ = (torlato.c__service_types_details)WEBSERVICE.CreateObject(typeof(torlato.c__service_types_details));
			if (CS__THIS == null)
				PB__OBJ.Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}

		private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.c__service_types_details PB__OBJ)
		{
			// Each string goes through the PBString conversion; a new field must be added both
			// here and in FromPB to cross the boundary.
			PB__OBJ.service_code = (Sybase.PowerBuilder.PBString)(string)this.service_code;
			PB__OBJ.service_name = (Sybase.PowerBuilder.PBString)(string)this.service_name;
			PB__OBJ.service_note = (Sybase.PowerBuilder.PBString)(string)this.service_note;
			PB__OBJ.active_ind = (Sybase.PowerBuilder.PBString)(string)this.active_ind;
			PB__OBJ.service_auto_help_notes = (Sybase.PowerBuilder.PBString)(string)this.service_auto_help_notes;
			return;
		}

		#endregion
	}
}
