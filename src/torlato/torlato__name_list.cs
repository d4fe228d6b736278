/*
 * Maps a name list, made of a message, a status and an array of name_list_details, between C# and
 * the PowerBuilder structure c__name_list. FromPB returns null for a null or Null-flagged
 * structure and otherwise converts the array element by element through name_list_details.FromPB.
 * The public ToPB always creates the structure through the web service, then flags it Null or has
 * the private ToPB fill it, using name_list_details.ToPB for each element.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;

namespace torlato
{
	// This class defines the underlying PowerBuilder type for parameters, return values, and properties.
	// It should not be used directly from your application.

 
	public class name_list
	{
		public string ws_message;
		public int ws_status;
		public torlato.name_list_details[] name_list_dets;

		public name_list(){}

		public static torlato.name_list FromPB( torlato.c__name_list PB__OBJ )
		{
			torlato.name_list result;

			if(! (PB__OBJ == (Sybase.PowerBuilder.PBStructure) null) && ! ((Sybase.PowerBuilder.PBPowerObject) PB__OBJ).Null)
			{
				result = new torlato.name_list();
				result.ws_message = (string) PB__OBJ.ws_message;
				result.ws_status = (int) PB__OBJ.ws_status;
				// A null reference or a Null-flagged array maps to null; a present array of size
				// zero maps to an empty C# array instead.
				if( (Sybase.PowerBuilder.PBArray) PB__OBJ.name_list_dets == (Sybase.PowerBuilder.PBArray) null || ((Sybase.PowerBuilder.PBArray) PB__OBJ.name_list_dets).Null == true)
				{
					result.name_list_dets = null;
				}
				else
				{
					result.name_list_dets = new torlato.name_list_details[((Sybase.PowerBuilder.PBArray) PB__OBJ.name_list_dets).GetSize()];
					for(int CS_IDX = 0; CS_IDX < ((Sybase.PowerBuilder.PBArray) PB__OBJ.name_list_dets).GetSize(); CS_IDX++)
					{
						// The offset GetLowerBound(1) + CS_IDX lets a PB array with any lower
						// bound fill a zero-based C# array; with lower bound 1 and size 2, PB
						// slots 1 and 2 go to C# 0 and 1.
						result.name_list_dets[CS_IDX] = torlato.name_list_details.FromPB( (torlato.c__name_list_details) ((Sybase.PowerBuilder.PBArray) PB__OBJ.name_list_dets)[((Sybase.PowerBuilder.PBArray) PB__OBJ.name_list_dets).GetLowerBound(1) + CS_IDX]);
					}
				}
				return result;
			}
			else
			{
				return null ;
			}
		}

		public static torlato.c__name_list ToPB( PBWebService WEBSERVICE, torlato.name_list CS__THIS )
		{
			torlato.c__name_list result = (torlato.c__name_list) WEBSERVICE.CreateObject( typeof(torlato.c__name_list));
			// A null input gives a created structure with its Null flag set rather than a null
			// reference.
			if(CS__THIS == null) ((Sybase.PowerBuilder.PBPowerObject) result).Null = true; else  CS__THIS.ToPB( WEBSERVICE, result);
			return result;
		}

		private void ToPB( PBWebService WEBSERVICE, torlato.c__name_list PB__OBJ )
		{
			PB__OBJ.ws_message = (Sybase.PowerBuilder.PBString) this.ws_message;
			PB__OBJ.ws_status = (Sybase.PowerBuilder.PBLong) this.ws_status;
			// A null array sets the PB array's Null flag; an empty array writes no elements and
			// leaves the flag clear.
			if(  this.name_list_dets == null)
			{
				((Sybase.PowerBuilder.PBArray) PB__OBJ.name_list_dets).Null = true;
			}
			else
			{
				// Writes start at PB index 1 (CS_IDX + 1), and each element gets a fresh structure
				// from name_list_details.ToPB.
				for(int CS_IDX = 0; CS_IDX < this.name_list_dets.Length; CS_IDX++)
				{
					((Sybase.PowerBuilder.PBArray) PB__OBJ.name_list_dets)[CS_IDX + 1] = torlato.name_list_details.ToPB( WEBSERVICE, this.name_list_dets[CS_IDX]);
				}
			}
		}
	}
}
