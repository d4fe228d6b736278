/*
 * Converts a record in both directions between C# and PowerBuilder form. The record holds a status
 * number, a message, an array of officer_notify_details and two further strings. Each array
 * element passes through officer_notify_details.FromPB or ToPB. The same WEBSERVICE is handed down
 * so that element objects are created by the same service as the list. Null records and null
 * arrays map to the PowerBuilder Null flag, and that flag maps back to null.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
namespace torlato
{
	[PBAlias(@"officer_notify_list")]
	public class officer_notify_list
	{
		[PBAlias(@"ws_status")]
		public System.Int32 ws_status;
		[PBAlias(@"ws_message")]
		public System.String ws_message;
		[PBAlias(@"officer_notify_dets")]
		public torlato.officer_notify_details[] officer_notify_dets;
		[PBAlias(@"from_email")]
		public System.String from_email;
		[PBAlias(@"from_email_type")]
		public System.String from_email_type;
		
		public officer_notify_list()
		{
		}
		
		public static torlato.officer_notify_list FromPB(torlato.c__officer_notify_list PB__OBJ)
		{
			torlato.officer_notify_list CS__OBJ;
			int CS__INDEX;
			if (!(PB__OBJ == null || (((PBPowerObject)PB__OBJ).Null))) {
				CS__OBJ = new torlato.officer_notify_list();
				// ws_status is the only numeric field: it is written as PBLong in ToPB and cast
				// back to Int32 here.
				CS__OBJ.ws_status = (System.Int32)PB__OBJ.ws_status;
				CS__OBJ.ws_message = (System.String)PB__OBJ.ws_message;
				// A missing array reference and a Null-flagged array both become null. An existing
				// array with no elements becomes an empty C# array, because GetSize() returns 0.
				if (((PBBoolean)(((PBArray)PB__OBJ.officer_notify_dets) == ((PBArray)null))) || ((PBBoolean)(((PBArray)PB__OBJ.officer_notify_dets).Null))) {
					CS__OBJ.officer_notify_dets = null;
				}
				else {
					CS__OBJ.officer_notify_dets = new torlato.officer_notify_details[((PBArray)PB__OBJ.officer_notify_dets).GetSize()];
					for (CS__INDEX = 0; CS__INDEX < ((PBArray)PB__OBJ.officer_notify_dets).GetSize(); CS__INDEX++) {
						// PowerBuilder arrays need not start at 0, so the source index is the
						// lower bound plus CS__INDEX. With lower bound 1 and size 3, C# slots 0, 1
						// and 2 read PowerBuilder slots 1, 2 and 3. A Null-flagged element becomes
						// a null slot.
						CS__OBJ.officer_notify_dets[CS__INDEX] = torlato.officer_notify_details.FromPB(((torlato.c__officer_notify_details)(((PBArray)PB__OBJ.officer_notify_dets)[((PBArray)PB__OBJ.officer_notify_dets).GetLowerBound(1) + CS__INDEX])));
					}
				}
				// The two strings after the array are read whether the array was null, empty or
				// filled.
				CS__OBJ.from_email = (System.String)PB__OBJ.from_email;
				CS__OBJ.from_email_type = (System.String)PB__OBJ.from_email_type;
				return CS__OBJ;
			}
			else {
				return null;
			}
		}
		
		public static torlato.c__officer_notify_list ToPB(PBWebService WEBSERVICE, torlato.officer_notify_list CS__THIS)
		{
			torlato.c__officer_notify_list PB__OBJ;
			// The result object is created before the null test, so null input still returns an
			// object, with its Null flag set.
			PB__OBJ = ((torlato.c__officer_notify_list)(WEBSERVICE.CreateObject(typeof(torlato.c__officer_notify_list))));
			if (CS__THIS == null) {
				((PBPowerObject)PB__OBJ).Null = true;
			}
			else {
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			}
			return PB__OBJ;
		}
		
		private void ToPB(PBWebService WEBSERVICE, c__officer_notify_list PB__OBJ)
		{
			int CS__INDEX;
			PB__OBJ.ws_status = (PBLong)(this.ws_status);
			PB__OBJ.ws_message = (PBString)(this.ws_message);
			// A null C# array sets the PowerBuilder array's Null flag. An empty C# array leaves
			// the array unflagged and writes nothing.
			if (this.officer_notify_dets == null) {
				((PBArray)PB__OBJ.officer_notify_dets).Null = true;
			}
			else {
				// Writes C# element i to PowerBuilder index i + 1, so a 3-element array fills
				// indexes 1 to 3. A null element is stored as a Null-flagged object returned by
				// ToPB, not as a null reference.
				for (CS__INDEX = 0; CS__INDEX < this.officer_notify_dets.Length; CS__INDEX++) {
					((PBArray)PB__OBJ.officer_notify_dets)[CS__INDEX + 1] = ((object)(torlato.officer_notify_details.ToPB(WEBSERVICE, this.officer_notify_dets[CS__INDEX])));
				}
			}
			PB__OBJ.from_email = (PBString)(this.from_email);
			PB__OBJ.from_email_type = (PBString)(this.from_email_type);
		}
	}
}
