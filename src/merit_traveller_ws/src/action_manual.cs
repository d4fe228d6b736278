/*
 * Copies a record of three values (the int ws_status, the string ws_message and the int action_id)
 * in both directions between a C# object and the PowerBuilder object c__action_manual. A null or
 * Null-flagged object on one side becomes null or Null-flagged on the other.
 */
using System.Web;
using System.Web.SessionState;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;

namespace torlato
{
	public class action_manual
	{
		public int ws_status;
		public string ws_message;
		public int action_id;
		public action_manual()
		{
		}
		
		public static action_manual FromPB(c__action_manual PB__OBJ)
		{
			if(PB__OBJ == null || ((PBPowerObject)PB__OBJ).Null == true)
				return null;
			
			action_manual CS__OBJ = new action_manual();
			CS__OBJ.ws_status = (int)(PBLong)PB__OBJ.ws_status;
			CS__OBJ.ws_message = (string)(PBString)PB__OBJ.ws_message;
			CS__OBJ.action_id = (int)(PBLong)PB__OBJ.action_id;
			return CS__OBJ;
		}
		
		/// <summary>
		/// Always returns a newly created PowerBuilder object, flagged Null when the input is null.
		/// </summary>
		public static c__action_manual ToPB(PBWebService WEBSERVICE, action_manual CS__THIS)
		{
			c__action_manual PB__OBJ = (c__action_manual)WEBSERVICE.CreateObject(typeof(c__action_manual));
			if(CS__THIS == null)
				((PBPowerObject)PB__OBJ).Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}
		
		private void ToPB(PBWebService WEBSERVICE, c__action_manual PB__OBJ)
		{
			PB__OBJ.ws_status = (PBLong)this.ws_status;
			PB__OBJ.ws_message = (PBString)this.ws_message;
			PB__OBJ.action_id = (PBLong)this.action_id;
		}
	}
	
}
