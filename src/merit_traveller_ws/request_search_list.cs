/*
 * Converts a record in both directions between C# and PowerBuilder form. The record holds a status
 * number, a message and an array of request_search_details. Each array element is converted
 * through request_search_details.FromPB or ToPB, and ToPB passes its WEBSERVICE down so elements
 * are created by the same service. A null record or null array maps to the Null flag, and that
 * flag maps back to null.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
namespace torlato
{
	[PBAlias(@"request_search_list")]
	public class request_search_list
	{
		[PBAlias(@"ws_status")]
		public System.Int32 ws_status;
		[PBAlias(@"ws_message")]
		public System.String ws_message;
		[PBAlias(@"request_search_dets")]
		public torlato.request_search_details[] request_search_dets;
		
		public request_search_list()
		{
		}
		
		public static torlato.request_search_list FromPB(torlato.c__request_search_list PB__OBJ)
		{
			torlato.request_search_list CS__OBJ;
			int CS__INDEX;
			// A missing reference and a Null-flagged object both return null.
			if (!(PB__OBJ == null || (((PBPowerObject)PB__OBJ).Null))) {
				CS__OBJ = new torlato.request_search_list();
				CS__OBJ.ws_status = (System.Int32)PB__OBJ.ws_status;
				CS__OBJ.ws_message = (System.String)PB__OBJ.ws_message;
				// An absent or Null-flagged array becomes null, while an existing empty array
				// becomes a zero-length C# array.
				if (((PBBoolean)(((PBArray)PB__OBJ.request_search_dets) == ((PBArray)null))) || ((PBBoolean)(((PBArray)PB__OBJ.request_search_dets).Null))) {
					CS__OBJ.request_search_dets = null;
				}
				else {
					CS__OBJ.request_search_dets = new torlato.request_search_details[((PBArray)PB__OBJ.request_search_dets).GetSize()];
					for (CS__INDEX = 0; CS__INDEX < ((PBArray)PB__OBJ.request_search_dets).GetSize(); CS__INDEX++) {
						// The source index is offset by the array's lower bound. With lower bound
						// 1 and size 2, C# slots 0 and 1 read PowerBuilder slots 1 and 2.
						// Null-flagged elements come back as null.
						CS__OBJ.request_search_dets[CS__INDEX] = torlato.request_search_details.FromPB(((torlato.c__request_search_details)(((PBArray)PB__OBJ.request_search_dets)[((PBArray)PB__OBJ.request_search_dets).GetLowerBound(1) + CS__INDEX])));
					}
				}
				return CS__OBJ;
			}
			else {
				return null;
			}
		}
		
		public static torlato.c__request_search_list ToPB(PBWebService WEBSERVICE, torlato.request_search_list CS__THIS)
		{
			torlato.c__request_search_list PB__OBJ;
			// Even for null input this creates and returns an object, flagged Null, never a null
			// reference.
			PB__OBJ = ((torlato.c__request_search_list)(WEBSERVICE.CreateObject(typeof(torlato.c__request_search_list))));
			if (CS__THIS == null) {
				((PBPowerObject)PB__OBJ).Null = true;
			}
			else {
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			}
			return PB__OBJ;
		}
		
		private void ToPB(PBWebService WEBSERVICE, c__request_search_list PB__OBJ)
		{
			int CS__INDEX;
			PB__OBJ.ws_status = (PBLong)(this.ws_status);
			PB__OBJ.ws_message = (PBString)(this.ws_message);
			// A null C# array sets the PowerBuilder array's Null flag. An empty C# array skips the
			// loop and leaves the array unflagged.
			if (this.request_search_dets == null) {
				((PBArray)PB__OBJ.request_search_dets).Null = true;
			}
			else {
				// C# index i goes to PowerBuilder index i + 1. A null element becomes a
				// Null-flagged object.
				for (CS__INDEX = 0; CS__INDEX < this.request_search_dets.Length; CS__INDEX++) {
					((PBArray)PB__OBJ.request_search_dets)[CS__INDEX + 1] = ((object)(torlato.request_search_details.ToPB(WEBSERVICE, this.request_search_dets[CS__INDEX])));
				}
			}
		}
	}
}
