/*
 * Converts a list response between C# and the PowerBuilder c__chat_log_list object. It holds
 * ws_message, ws_status, from_officer_status and an array of chat entries. Scalars are cast one by
 * one, and each array element passes through chat_log_details.FromPB or chat_log_details.ToPB. The
 * static ToPB creates the target through WEBSERVICE, and the same WEBSERVICE is handed down to
 * each element's conversion.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web;
using Sybase.PowerBuilder.Web.WebServices;
using Sybase.PowerBuilder.Web.WebServices.Soap;

namespace torlato
{
   public class chat_log_list
   {
      public string ws_message;
      public int ws_status;
      public chat_log_details[] chat_log_dets;
      public string from_officer_status;

      public chat_log_list ()
      {
      }
		
      public static chat_log_list FromPB( c__chat_log_list PB__OBJ )			
      {
      if ( PB__OBJ == null || PB__OBJ.Null ) return null;
      chat_log_list CS__THIS = new chat_log_list();
      CS__THIS.ws_message = (string)PB__OBJ.ws_message;
      CS__THIS.ws_status = (int)PB__OBJ.ws_status;
      // A missing or Null-flagged PowerBuilder array becomes null. A size-0 array becomes an empty
      // C# array, so the two cases stay distinct.
      if ( (bool)( PB__OBJ.chat_log_dets == null || PB__OBJ.chat_log_dets.Null ) ) CS__THIS.chat_log_dets = null;
      else
      {
      	CS__THIS.chat_log_dets = new chat_log_details[PB__OBJ.chat_log_dets.GetSize()];
      	for (int CS__M0 = 0; CS__M0 < PB__OBJ.chat_log_dets.GetSize(); CS__M0++)
      		{
      		// Reading at GetLowerBound(1) plus the offset copes with any lower bound. With lower
      		// bound 1 and size 2, source indices 1 and 2 fill slots 0 and 1.
      		CS__THIS.chat_log_dets[CS__M0] = chat_log_details.FromPB((c__chat_log_details)PB__OBJ.chat_log_dets[PB__OBJ.chat_log_dets.GetLowerBound(1)+ CS__M0]);
      		}
      }
      CS__THIS.from_officer_status = (string)PB__OBJ.from_officer_status;
      return CS__THIS;
      }
		
      public static c__chat_log_list ToPB( PBWebService WEBSERVICE, chat_log_list CS__THIS )			
      {
      c__chat_log_list PB__OBJ = (c__chat_log_list)WEBSERVICE.CreateObject(typeof(c__chat_log_list));
      if ( CS__THIS == null ) PB__OBJ.Null = true;
      else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
      return PB__OBJ;
      }
		
      private void ToPB( PBWebService WEBSERVICE, c__chat_log_list PB__OBJ )			
      {
      PB__OBJ.ws_message = (PBString)ws_message;
      PB__OBJ.ws_status = (PBLong)ws_status;
      if ( chat_log_dets == null )
      {
         // This sets the Null flag on the array the target already has, and assigns no new array.
         PB__OBJ.chat_log_dets.Null = true;
      }
      else
      {
    		for (int CS__M0 = 0; CS__M0 < chat_log_dets.Length; CS__M0++)
    		{
		      // Writes at index CS__M0 + 1, so C# element 0 lands at PowerBuilder index 1.
		      PB__OBJ.chat_log_dets[CS__M0 + 1] = chat_log_details.ToPB(WEBSERVICE, chat_log_dets[CS__M0]);
    		}
      }
      PB__OBJ.from_officer_status = (PBString)from_officer_status;
      }
   }
}
