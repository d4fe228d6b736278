/*
 * Copies one ad hoc officer entry, made of a position number and two strings, between its
 * web-service class and the PowerBuilder object c__adhoc_officer_det. FromPB reads the fields out,
 * and the static ToPB creates the PB object so the private ToPB can write them back.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
using merit_traveller;

//@ProxyGen('merit_traveller_ws.adhoc_officer_det')
namespace torlato
{

	public class adhoc_officer_det
	{
		#region Proxy Generator code
			
		// Constructor
		public adhoc_officer_det() 
		{
		} 

		// FromPB method
		public static adhoc_officer_det FromPB(c__adhoc_officer_det PB__OBJ) 
		{
			// A null reference or a Null-flagged PB object returns null, so an array slot built
			// from such an element stays null.
			if (PB__OBJ == null || PB__OBJ.Null) return null;
			adhoc_officer_det NEW_OBJ = new adhoc_officer_det();
			NEW_OBJ.position_no = (int)(PB__OBJ.position_no);
			NEW_OBJ.action_reqd = (string)(PB__OBJ.action_reqd);
			NEW_OBJ.officer = (string)(PB__OBJ.officer);
			return NEW_OBJ;
		} 

		// ToPB method
		public static c__adhoc_officer_det ToPB(PBWebService WEBSERVICE, adhoc_officer_det CS__THIS) 
		{
			c__adhoc_officer_det MY_OBJ = (c__adhoc_officer_det)WEBSERVICE.CreateObject(typeof(c__adhoc_officer_det));
			// A null instance still produces a PB object, which is created and then flagged Null
			// instead of being a null reference.
			if (CS__THIS == null) 
				MY_OBJ.Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, MY_OBJ);
			return MY_OBJ;
		} 

		// ToPB (PBCallerType) method
		private void ToPB(PBWebService WEBSERVICE, c__adhoc_officer_det PB__OBJ) 
		{
			PB__OBJ.position_no = (PBLong)position_no; 
			PB__OBJ.action_reqd = (PBString)action_reqd; 
			PB__OBJ.officer = (PBString)officer; 

		} 

		#endregion
		#region Instance Variables
			
		public System.Int32 position_no;
		public System.String action_reqd;
		public System.String officer;
		#endregion
	}
}
