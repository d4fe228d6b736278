/*
 * Converts an action-required list between its web-service class and the PowerBuilder object
 * c__action_reqd_list, in both directions. FromPB builds a new instance from the PB object and
 * converts each array element through action_reqd_details.FromPB. The static ToPB creates the PB
 * object through the web service and passes it to the private instance ToPB, which copies the
 * fields back.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
using merit_traveller;

//@ProxyGen('merit_traveller_ws.action_reqd_list')
namespace torlato
{

	public class action_reqd_list
	{
		#region Proxy Generator code
			
		// Constructor
		public action_reqd_list() 
		{
		} 

		// FromPB method
		public static action_reqd_list FromPB(c__action_reqd_list PB__OBJ) 
		{
			// A null reference and a PB object whose Null flag is set both return null.
			if (PB__OBJ == null || PB__OBJ.Null) return null;
			action_reqd_list NEW_OBJ = new action_reqd_list();
			if (!(PB__OBJ.action_reqd_det == null || PB__OBJ.action_reqd_det.Null)) 
			{
				NEW_OBJ.action_reqd_det = new action_reqd_details[PB__OBJ.action_reqd_det.GetSize()];
				int ARR_COUNTER1;
				// Element i is read at GetLowerBound(1) + i, so any PB starting index works: with
				// lower bound 1 and size 3, PB indices 1, 2 and 3 fill slots 0, 1 and 2.
				for(ARR_COUNTER1 = 0; ARR_COUNTER1 < PB__OBJ.action_reqd_det.GetSize(); ARR_COUNTER1++) 
					NEW_OBJ.action_reqd_det[ARR_COUNTER1] = action_reqd_details.FromPB((c__action_reqd_details)PB__OBJ.action_reqd_det[PB__OBJ.action_reqd_det.GetLowerBound(1) + ARR_COUNTER1]);
			} 
			else 
			{
				NEW_OBJ.action_reqd_det = null;
			}
			NEW_OBJ.ws_status = (int)(PB__OBJ.ws_status);
			NEW_OBJ.ws_message = (string)(PB__OBJ.ws_message);
			return NEW_OBJ;
		} 

		// ToPB method
		public static c__action_reqd_list ToPB(PBWebService WEBSERVICE, action_reqd_list CS__THIS) 
		{
			c__action_reqd_list MY_OBJ = (c__action_reqd_list)WEBSERVICE.CreateObject(typeof(c__action_reqd_list));
			if (CS__THIS == null) 
				MY_OBJ.Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, MY_OBJ);
			return MY_OBJ;
		} 

		// ToPB (PBCallerType) method
		private void ToPB(PBWebService WEBSERVICE, c__action_reqd_list PB__OBJ) 
		{
			if (action_reqd_det == null) 
				PB__OBJ.action_reqd_det.Null = true;
			else 
			{
				int ARR_COUNTER1;
				// Element i is written to PB index i + 1, so slot 0 lands at index 1; an empty
				// array writes nothing and leaves the PB array's Null flag unset.
				for(ARR_COUNTER1 = 0; ARR_COUNTER1 < action_reqd_det.Length; ARR_COUNTER1++) 
					PB__OBJ.action_reqd_det[ARR_COUNTER1+1] = action_reqd_details.ToPB(WEBSERVICE, action_reqd_det[ARR_COUNTER1]);
			} 

			PB__OBJ.ws_status = (PBLong)ws_status; 
			PB__OBJ.ws_message = (PBString)ws_message; 

		} 

		#endregion
		#region Instance Variables
			
		public torlato.action_reqd_details[] action_reqd_det;
		public System.Int32 ws_status;
		public System.String ws_message;
		#endregion
	}
}
