/*
 * Carries one chat log entry, with sender code and name, text, timestamp and status, between C#
 * and the PowerBuilder c__chat_log_details object. FromPB reads a new instance from the
 * PowerBuilder side. The static ToPB creates the target through WEBSERVICE and fills it through
 * the private overload. chat_log_list converts its list elements through these same methods.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web;
using Sybase.PowerBuilder.Web.WebServices;
using Sybase.PowerBuilder.Web.WebServices.Soap;

namespace torlato
{
   public class chat_log_details
   {
      public string from_officer_code;
      public string from_officer_name;
      public string chat_txt;
      /// <summary>
      /// chat_datetime is a value type, so it holds a value even where every string member is null.
      /// </summary>
      public DateTime chat_datetime;
      public string chat_status;

      public chat_log_details ()
      {
      }
		
      public static chat_log_details FromPB( c__chat_log_details PB__OBJ )			
      {
      if ( PB__OBJ == null || PB__OBJ.Null ) return null;
      chat_log_details CS__THIS = new chat_log_details();
      CS__THIS.from_officer_code = (string)PB__OBJ.from_officer_code;
      CS__THIS.from_officer_name = (string)PB__OBJ.from_officer_name;
      CS__THIS.chat_txt = (string)PB__OBJ.chat_txt;
      // The timestamp is cast straight to DateTime, as the string members are cast to string.
      CS__THIS.chat_datetime = (DateTime)PB__OBJ.chat_datetime;
      CS__THIS.chat_status = (string)PB__OBJ.chat_status;
      return CS__THIS;
      }
		
      public static c__chat_log_details ToPB( PBWebService WEBSERVICE, chat_log_details CS__THIS )			
      {
      c__chat_log_details PB__OBJ = (c__chat_log_details)WEBSERVICE.CreateObject(typeof(c__chat_log_details));
      // Whatever the input, ToPB returns a new object. A null input only sets that object's Null
      // flag, and FromPB turns that flag back into null.
      if ( CS__THIS == null ) PB__OBJ.Null = true;
      else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
      return PB__OBJ;
      }
		
      private void ToPB( PBWebService WEBSERVICE, c__chat_log_details PB__OBJ )			
      {
      PB__OBJ.from_officer_code = (PBString)from_officer_code;
      PB__OBJ.from_officer_name = (PBString)from_officer_name;
      PB__OBJ.chat_txt = (PBString)chat_txt;
      // PBDateTime is the PowerBuilder counterpart of the DateTime read in FromPB.
      PB__OBJ.chat_datetime = (PBDateTime)chat_datetime;
      PB__OBJ.chat_status = (PBString)chat_status;
      }
   }
}
