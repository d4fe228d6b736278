/*
 * Maps a message list, made of a status, a message and an array of message_details, between C# and
 * the PowerBuilder structure c__message_list. Each array element is converted by delegating to
 * message_details.FromPB or message_details.ToPB. So a Null-flagged element arrives as a null
 * entry, and a null C# entry goes out as a Null-flagged structure rather than a gap. The public
 * ToPB creates the outer structure through the web service before the private ToPB fills it.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;

namespace torlato
{
	// This class defines the underlying PowerBuilder type for parameters, return values, and properties.
	// It should not be used directly from your application.

 
	public class message_list
	{
		public int ws_status;
		public string ws_message;
		public torlato.message_details[] message_dets;

		public message_list(){}

		public static torlato.message_list FromPB( torlato.c__message_list PB__OBJ )
		{
			torlato.message_list result;

			if(! (PB__OBJ == (Sybase.PowerBuilder.PBStructure) null) && ! ((Sybase.PowerBuilder.PBPowerObject) PB__OBJ).Null)
			{
				result = new torlato.message_list();
				result.ws_status = (int) PB__OBJ.ws_status;
				result.ws_message = (string) PB__OBJ.ws_message;
				// A missing or Null-flagged PB array becomes null, while a present but empty one
				// becomes a zero-length array.
				if( (Sybase.PowerBuilder.PBArray) PB__OBJ.message_dets == (Sybase.PowerBuilder.PBArray) null || ((Sybase.PowerBuilder.PBArray) PB__OBJ.message_dets).Null == true)
				{
					result.message_dets = null;
				}
				else
				{
					result.message_dets = new torlato.message_details[((Sybase.PowerBuilder.PBArray) PB__OBJ.message_dets).GetSize()];
					for(int CS_IDX = 0; CS_IDX < ((Sybase.PowerBuilder.PBArray) PB__OBJ.message_dets).GetSize(); CS_IDX++)
					{
						// Reads from GetLowerBound(1) + CS_IDX, so for a PB array starting at 1,
						// PB slot 1 lands in C# index 0; each element passes through
						// message_details.FromPB, which may return null.
						result.message_dets[CS_IDX] = torlato.message_details.FromPB( (torlato.c__message_details) ((Sybase.PowerBuilder.PBArray) PB__OBJ.message_dets)[((Sybase.PowerBuilder.PBArray) PB__OBJ.message_dets).GetLowerBound(1) + CS_IDX]);
					}
				}
				return result;
			}
			else
			{
				return null ;
			}
		}

		public static torlato.c__message_list ToPB( PBWebService WEBSERVICE, torlato.message_list CS__THIS )
		{
			torlato.c__message_list result = (torlato.c__message_list) WEBSERVICE.CreateObject( typeof(torlato.c__message_list));
			if(CS__THIS == null) ((Sybase.PowerBuilder.PBPowerObject) result).Null = true; else  CS__THIS.ToPB( WEBSERVICE, result);
			return result;
		}

		private void ToPB( PBWebService WEBSERVICE, torlato.c__message_list PB__OBJ )
		{
			PB__OBJ.ws_status = (Sybase.PowerBuilder.PBLong) this.ws_status;
			PB__OBJ.ws_message = (Sybase.PowerBuilder.PBString) this.ws_message;
			// A null C# array sets the PB array's Null flag, while a zero-length array writes
			// nothing and leaves the flag clear.
			if(  this.message_dets == null)
			{
				((Sybase.PowerBuilder.PBArray) PB__OBJ.message_dets).Null = true;
			}
			else
			{
				// Each entry is written at CS_IDX + 1, so outgoing PB slots start at 1, and a null
				// entry still becomes a created structure flagged Null.
				for(int CS_IDX = 0; CS_IDX < this.message_dets.Length; CS_IDX++)
				{
					((Sybase.PowerBuilder.PBArray) PB__OBJ.message_dets)[CS_IDX + 1] = torlato.message_details.ToPB( WEBSERVICE, this.message_dets[CS_IDX]);
				}
			}
		}
	}
}
