/*
 * Moves a list of merit_ini_details entries, with a status number and a message, between its
 * web-service class and the PowerBuilder object c__merit_ini_list. FromPB copies out each element
 * through merit_ini_details.FromPB, and the static ToPB creates the PB object through the web
 * service before the private ToPB copies the fields back.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
using merit_traveller;

//@ProxyGen('merit_traveller_ws.merit_ini_list')
namespace torlato
{

	public class merit_ini_list
	{
		#region Proxy Generator code
			
		// Constructor
		public merit_ini_list() 
		{
		} 

		// FromPB method
		public static merit_ini_list FromPB(c__merit_ini_list PB__OBJ) 
		{
			// Returns null both for a null reference and for a PB object whose Null flag is set.
			if (PB__OBJ == null || PB__OBJ.Null) return null;
			merit_ini_list NEW_OBJ = new merit_ini_list();
			if (!(PB__OBJ.merit_ini_det == null || PB__OBJ.merit_ini_det.Null)) 
			{
				NEW_OBJ.merit_ini_det = new merit_ini_details[PB__OBJ.merit_ini_det.GetSize()];
				int ARR_COUNTER1;
				// Reading at GetLowerBound(1) + i handles any PB starting index: lower bound 1 and
				// size 2 reads indices 1 and 2 into slots 0 and 1.
				for(ARR_COUNTER1 = 0; ARR_COUNTER1 < PB__OBJ.merit_ini_det.GetSize(); ARR_COUNTER1++) 
					NEW_OBJ.merit_ini_det[ARR_COUNTER1] = merit_ini_details.FromPB((c__merit_ini_details)PB__OBJ.merit_ini_det[PB__OBJ.merit_ini_det.GetLowerBound(1) + ARR_COUNTER1]);
			} 
			else 
			{
				NEW_OBJ.merit_ini_det = null;
			}
			NEW_OBJ.ws_status = (int)(PB__OBJ.ws_status);
			NEW_OBJ.ws_message = (string)(PB__OBJ.ws_message);
			return NEW_OBJ;
		} 

		// ToPB method
		public static c__merit_ini_list ToPB(PBWebService WEBSERVICE, merit_ini_list CS__THIS) 
		{
			c__merit_ini_list MY_OBJ = (c__merit_ini_list)WEBSERVICE.CreateObject(typeof(c__merit_ini_list));
			if (CS__THIS == null) 
				MY_OBJ.Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, MY_OBJ);
			return MY_OBJ;
		} 

		// ToPB (PBCallerType) method
		private void ToPB(PBWebService WEBSERVICE, c__merit_ini_list PB__OBJ) 
		{
			// A null array is sent as a Null-flagged PB array; otherwise slot i goes to PB index i
			// + 1, and an empty array writes nothing.
			if (merit_ini_det == null) 
				PB__OBJ.merit_ini_det.Null = true;
			else 
			{
				int ARR_COUNTER1;
				for(ARR_COUNTER1 = 0; ARR_COUNTER1 < merit_ini_det.Length; ARR_COUNTER1++) 
					PB__OBJ.merit_ini_det[ARR_COUNTER1+1] = merit_ini_details.ToPB(WEBSERVICE, merit_ini_det[ARR_COUNTER1]);
			} 

			// The status and message are written whether or not the array was null.
			PB__OBJ.ws_status = (PBLong)ws_status; 
			PB__OBJ.ws_message = (PBString)ws_message; 

		} 

		#endregion
		#region Instance Variables
			
		public torlato.merit_ini_details[] merit_ini_det;
		public System.Int32 ws_status;
		public System.String ws_message;
		#endregion
	}
}
