/*
 * Maps a standard notes list, made of a status, a message and an array of standard_notes_details,
 * between C# and the PowerBuilder structure c__standard_notes_list. FromPB returns null for a null
 * or Null-flagged structure and otherwise converts the array one element at a time through
 * standard_notes_details.FromPB. The public ToPB always creates the outer structure through the
 * web service, then flags it Null or has the private ToPB fill it, delegating each element to
 * standard_notes_details.ToPB.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;

namespace torlato
{
	// This class defines the underlying PowerBuilder type for parameters, return values, and properties.
	// It should not be used directly from your application.

 
	public class standard_notes_list
	{
		public int ws_status;
		public string ws_message;
		public torlato.standard_notes_details[] standard_notes_dets;

		public standard_notes_list(){}

		public static torlato.standard_notes_list FromPB( torlato.c__standard_notes_list PB__OBJ )
		{
			torlato.standard_notes_list result;

			if(! (PB__OBJ == (Sybase.PowerBuilder.PBStructure) null) && ! ((Sybase.PowerBuilder.PBPowerObject) PB__OBJ).Null)
			{
				result = new torlato.standard_notes_list();
				result.ws_status = (int) PB__OBJ.ws_status;
				result.ws_message = (string) PB__OBJ.ws_message;
				// A missing or Null-flagged PB array becomes null, so callers must check for null
				// before reading the array.
				if( (Sybase.PowerBuilder.PBArray) PB__OBJ.standard_notes_dets == (Sybase.PowerBuilder.PBArray) null || ((Sybase.PowerBuilder.PBArray) PB__OBJ.standard_notes_dets).Null == true)
				{
					result.standard_notes_dets = null;
				}
				else
				{
					// A present PB array of size zero gives a zero-length array here, not null.
					result.standard_notes_dets = new torlato.standard_notes_details[((Sybase.PowerBuilder.PBArray) PB__OBJ.standard_notes_dets).GetSize()];
					for(int CS_IDX = 0; CS_IDX < ((Sybase.PowerBuilder.PBArray) PB__OBJ.standard_notes_dets).GetSize(); CS_IDX++)
					{
						// C# slot CS_IDX reads PB slot GetLowerBound(1) + CS_IDX, so any lower
						// bound maps onto a zero-based array; a Null-flagged element becomes a
						// null entry.
						result.standard_notes_dets[CS_IDX] = torlato.standard_notes_details.FromPB( (torlato.c__standard_notes_details) ((Sybase.PowerBuilder.PBArray) PB__OBJ.standard_notes_dets)[((Sybase.PowerBuilder.PBArray) PB__OBJ.standard_notes_dets).GetLowerBound(1) + CS_IDX]);
					}
				}
				return result;
			}
			else
			{
				return null ;
			}
		}

		public static torlato.c__standard_notes_list ToPB( PBWebService WEBSERVICE, torlato.standard_notes_list CS__THIS )
		{
			torlato.c__standard_notes_list result = (torlato.c__standard_notes_list) WEBSERVICE.CreateObject( typeof(torlato.c__standard_notes_list));
			if(CS__THIS == null) ((Sybase.PowerBuilder.PBPowerObject) result).Null = true; else  CS__THIS.ToPB( WEBSERVICE, result);
			return result;
		}

		private void ToPB( PBWebService WEBSERVICE, torlato.c__standard_notes_list PB__OBJ )
		{
			PB__OBJ.ws_status = (Sybase.PowerBuilder.PBLong) this.ws_status;
			PB__OBJ.ws_message = (Sybase.PowerBuilder.PBString) this.ws_message;
			// A null C# array sets the PB array's Null flag; an empty one writes nothing and
			// leaves the flag clear.
			if(  this.standard_notes_dets == null)
			{
				((Sybase.PowerBuilder.PBArray) PB__OBJ.standard_notes_dets).Null = true;
			}
			else
			{
				// Entries go to PB index CS_IDX + 1, so three notes fill slots 1 to 3, and a null
				// note becomes a created structure flagged Null.
				for(int CS_IDX = 0; CS_IDX < this.standard_notes_dets.Length; CS_IDX++)
				{
					((Sybase.PowerBuilder.PBArray) PB__OBJ.standard_notes_dets)[CS_IDX + 1] = torlato.standard_notes_details.ToPB( WEBSERVICE, this.standard_notes_dets[CS_IDX]);
				}
			}
		}
	}
}
