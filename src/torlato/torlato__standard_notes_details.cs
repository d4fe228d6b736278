/*
 * Maps one standard note, made of a name, three codes, a number and the note text, between C# and
 * the PowerBuilder structure c__standard_notes_details. FromPB returns null for a null or
 * Null-flagged structure and otherwise copies the six fields. The public ToPB always creates a
 * structure through the web service and either flags it Null or fills it through the private ToPB.
 * standard_notes_list uses both directions for each element of its array.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;

namespace torlato
{
	// This class defines the underlying PowerBuilder type for parameters, return values, and properties.
	// It should not be used directly from your application.

 
	public class standard_notes_details
	{
		public string note_name;
		public string service_code;
		public string request_code;
		public string function_code;
		public int note_no;
		public string note_text;

		public standard_notes_details(){}

		public static torlato.standard_notes_details FromPB( torlato.c__standard_notes_details PB__OBJ )
		{
			torlato.standard_notes_details result;

			// A null reference or a set Null flag returns null before any field is read.
			if(PB__OBJ == (Sybase.PowerBuilder.PBStructure) null || ((Sybase.PowerBuilder.PBPowerObject) PB__OBJ).Null)
			{
			return null;
			}
			else
			{
				result = new torlato.standard_notes_details();
				result.note_name = (string) PB__OBJ.note_name;
				result.service_code = (string) PB__OBJ.service_code;
				result.request_code = (string) PB__OBJ.request_code;
				result.function_code = (string) PB__OBJ.function_code;
				result.note_no = (int) PB__OBJ.note_no;
				result.note_text = (string) PB__OBJ.note_text;
				return result;
			}
		}

		public static torlato.c__standard_notes_details ToPB( PBWebService WEBSERVICE, torlato.standard_notes_details CS__THIS )
		{
			torlato.c__standard_notes_details result = (torlato.c__standard_notes_details) WEBSERVICE.CreateObject( typeof(torlato.c__standard_notes_details));
			// A null input still produces a created structure with its Null flag set, so the
			// result is never a null reference.
			if(CS__THIS == null) ((Sybase.PowerBuilder.PBPowerObject) result).Null = true; else  CS__THIS.ToPB( WEBSERVICE, result);
			return result;
		}

		private void ToPB( PBWebService WEBSERVICE, torlato.c__standard_notes_details PB__OBJ )
		{
			PB__OBJ.note_name = (Sybase.PowerBuilder.PBString) this.note_name;
			PB__OBJ.service_code = (Sybase.PowerBuilder.PBString) this.service_code;
			PB__OBJ.request_code = (Sybase.PowerBuilder.PBString) this.request_code;
			PB__OBJ.function_code = (Sybase.PowerBuilder.PBString) this.function_code;
			// note_no goes out as PBLong and comes back in FromPB through an (int) cast.
			PB__OBJ.note_no = (Sybase.PowerBuilder.PBLong) this.note_no;
			PB__OBJ.note_text = (Sybase.PowerBuilder.PBString) this.note_text;
		}
	}
}
