/*
 * Converts a list of function types, together with a status number and a message, between its
 * web-service class and the PowerBuilder object c__function_types_list. FromPB rebuilds the array
 * by calling function_types_details.FromPB on each PB element. The static ToPB obtains a PB object
 * from the web service and has the private ToPB fill it, converting each element through
 * function_types_details.ToPB.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
using merit_traveller;

//@ProxyGen('merit_traveller_ws.function_types_list')
namespace torlato
{

	public class function_types_list
	{
		#region Proxy Generator code
			
		// Constructor
		public function_types_list() 
		{
		} 

		// FromPB method
		public static function_types_list FromPB(c__function_types_list PB__OBJ) 
		{
			// null and Null-flagged PB objects both map to null.
			if (PB__OBJ == null || PB__OBJ.Null) return null;
			function_types_list NEW_OBJ = new function_types_list();
			if (!(PB__OBJ.function_types_det == null || PB__OBJ.function_types_det.Null)) 
			{
				NEW_OBJ.function_types_det = new function_types_details[PB__OBJ.function_types_det.GetSize()];
				int ARR_COUNTER1;
				// Element i is read at GetLowerBound(1) + i, so a PB array with lower bound 1 and
				// size 4 maps indices 1 to 4 onto slots 0 to 3.
				for(ARR_COUNTER1 = 0; ARR_COUNTER1 < PB__OBJ.function_types_det.GetSize(); ARR_COUNTER1++) 
					NEW_OBJ.function_types_det[ARR_COUNTER1] = function_types_details.FromPB((c__function_types_details)PB__OBJ.function_types_det[PB__OBJ.function_types_det.GetLowerBound(1) + ARR_COUNTER1]);
			} 
			else 
			{
				NEW_OBJ.function_types_det = null;
			}
			NEW_OBJ.ws_status = (int)(PB__OBJ.ws_status);
			NEW_OBJ.ws_message = (string)(PB__OBJ.ws_message);
			return NEW_OBJ;
		} 

		// ToPB method
		public static c__function_types_list ToPB(PBWebService WEBSERVICE, function_types_list CS__THIS) 
		{
			c__function_types_list MY_OBJ = (c__function_types_list)WEBSERVICE.CreateObject(typeof(c__function_types_list));
			if (CS__THIS == null) 
				MY_OBJ.Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, MY_OBJ);
			return MY_OBJ;
		} 

		// ToPB (PBCallerType) method
		private void ToPB(PBWebService WEBSERVICE, c__function_types_list PB__OBJ) 
		{
			// A null array becomes a Null-flagged PB array; ws_status and ws_message are still
			// written afterwards.
			if (function_types_det == null) 
				PB__OBJ.function_types_det.Null = true;
			else 
			{
				int ARR_COUNTER1;
				// Slot i is stored at PB index i + 1. An empty array stores nothing and leaves the
				// Null flag unset.
				for(ARR_COUNTER1 = 0; ARR_COUNTER1 < function_types_det.Length; ARR_COUNTER1++) 
					PB__OBJ.function_types_det[ARR_COUNTER1+1] = function_types_details.ToPB(WEBSERVICE, function_types_det[ARR_COUNTER1]);
			} 

			PB__OBJ.ws_status = (PBLong)ws_status; 
			PB__OBJ.ws_message = (PBString)ws_message; 

		} 

		#endregion
		#region Instance Variables
			
		public torlato.function_types_details[] function_types_det;
		public System.Int32 ws_status;
		public System.String ws_message;
		#endregion
	}
}
