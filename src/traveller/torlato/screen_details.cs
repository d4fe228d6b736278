/*
 * Converts a screen's name and code between a C# object and the PowerBuilder object
 * c__screen_details. Null is carried as the Null flag on the PowerBuilder side.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;

namespace torlato
{
	public class screen_details
	{
		public string screen_name;
		public string screen_code;
		
		public screen_details() 
		{
		}
		
		/// <summary>
		/// Returns null for a null or Null-flagged input; otherwise it copies both strings.
		/// </summary>
		public static screen_details @FromPB(c__screen_details PB__OBJ) 
		{
			if (PB__OBJ == null || PB__OBJ.Null == true)
				return null;
			screen_details CS__OBJ = new screen_details();
			CS__OBJ.screen_name = (string)(System.String)PB__OBJ.screen_name;
			CS__OBJ.screen_code = (string)(System.String)PB__OBJ.screen_code;
			return CS__OBJ;
		}
		
		/// <summary>
		/// Always returns a PowerBuilder object, flagged Null when CS__THIS is null.
		/// </summary>
		public static c__screen_details @ToPB(PBWebService WEBSERVICE, screen_details CS__THIS) 
		{
			c__screen_details PB__OBJ = (c__screen_details)WEBSERVICE.CreateObject(typeof(c__screen_details));
			if (CS__THIS == null)
				PB__OBJ.Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}
		
		private void ToPB(PBWebService WEBSERVICE, c__screen_details PB__OBJ) 
		{
			PB__OBJ.screen_name = (Sybase.PowerBuilder.PBString)(System.String)this.screen_name;
			PB__OBJ.screen_code = (Sybase.PowerBuilder.PBString)(System.String)this.screen_code;
		}
		
	}
	
}
