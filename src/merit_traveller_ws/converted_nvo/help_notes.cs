/*
 * Copies four string fields and one integer between the C# help_notes object and the PowerBuilder
 * object c__help_notes. FromPB returns null for a null or Null-flagged PB object, while the static
 * ToPB always creates a new PB object and, when given null, returns that object with its Null flag
 * set instead of returning null.
 */
using Sybase.PowerBuilder;

namespace torlato
{
	// StorageName of this class is help_notes

	public class help_notes
	{
		public string help_text;
		public string help_url;
		public string ws_message;
		public int ws_status;
		public string read_ind;

		public help_notes()
		{
		}

		public static help_notes FromPB(c__help_notes PB__OBJ)
		{

			if (!(PB__OBJ == null) && !((PBPowerObject)PB__OBJ).Null) {
		
				help_notes cs__obj = new help_notes();
		
				cs__obj.help_text = (PBString)PB__OBJ.help_text;
				cs__obj.help_url = (PBString)PB__OBJ.help_url;
				cs__obj.ws_message = (PBString)PB__OBJ.ws_message;
				// ws_status is the only field here that is not a string, and it is read through a
				// PBLong cast into a C# int.
				cs__obj.ws_status = (PBLong)PB__OBJ.ws_status;
				cs__obj.read_ind = (PBString)PB__OBJ.read_ind;
		
				return cs__obj;
			} else {
				return null;
			}
		}

		public static c__help_notes ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, help_notes CS__THIS)
		{

			c__help_notes PB__OBJ = (c__help_notes)WEBSERVICE.CreateObject(typeof(c__help_notes));

			if (CS__THIS == null)
				((PBPowerObject)PB__OBJ).Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);

			return PB__OBJ;
		}


		private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__help_notes PB__OBJ)
		{

			PB__OBJ.help_text = (PBString)help_text;
			PB__OBJ.help_url = (PBString)help_url;
			PB__OBJ.ws_message = (PBString)ws_message;
			PB__OBJ.ws_status = (PBLong)ws_status;
			PB__OBJ.read_ind = (PBString)read_ind;
		}
	}
}
