/*
 * Converts a chat message between this plain C# object and the PowerBuilder c__chat_input object
 * used by the web service. FromPB copies both text fields into a new instance. The static ToPB has
 * WEBSERVICE create the target and lets the private overload fill it.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web;
using Sybase.PowerBuilder.Web.WebServices;
using Sybase.PowerBuilder.Web.WebServices.Soap;

namespace torlato
{
   public class chat_input
   {
      public string to_officer;
      public string chat_txt;

      public chat_input ()
      {
      }
		
      public static chat_input FromPB( c__chat_input PB__OBJ )			
      {
      // A missing source and one whose Null flag is set both map to null, so callers get no
      // half-filled instance.
      if ( PB__OBJ == null || PB__OBJ.Null ) return null;
      chat_input CS__THIS = new chat_input();
      CS__THIS.to_officer = (string)PB__OBJ.to_officer;
      CS__THIS.chat_txt = (string)PB__OBJ.chat_txt;
      return CS__THIS;
      }
		
      public static c__chat_input ToPB( PBWebService WEBSERVICE, chat_input CS__THIS )			
      {
      c__chat_input PB__OBJ = (c__chat_input)WEBSERVICE.CreateObject(typeof(c__chat_input));
      // A null input still yields an object, with its Null flag set, which FromPB maps back to
      // null.
      if ( CS__THIS == null ) PB__OBJ.Null = true;
      else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
      return PB__OBJ;
      }
		
      private void ToPB( PBWebService WEBSERVICE, c__chat_input PB__OBJ )			
      {
      PB__OBJ.to_officer = (PBString)to_officer;
      PB__OBJ.chat_txt = (PBString)chat_txt;
      }
   }
}
