/*
 * Copies seven string fields one to one between officer_notify_details and the PowerBuilder object
 * c__officer_notify_details. FromPB fills a new C# instance from a PowerBuilder object. The static
 * ToPB creates the PowerBuilder object through the web service and then has the private instance
 * ToPB write the fields into it. A null C# value becomes a Null-flagged object, and FromPB turns
 * that back into null.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
namespace torlato
{
	[PBAlias(@"officer_notify_details")]
	public class officer_notify_details
	{
		[PBAlias(@"officer_code")]
		public System.String officer_code;
		[PBAlias(@"officer_name")]
		public System.String officer_name;
		[PBAlias(@"officer_email")]
		public System.String officer_email;
		[PBAlias(@"officer_mobile")]
		public System.String officer_mobile;
		[PBAlias(@"officer_type")]
		public System.String officer_type;
		[PBAlias(@"officer_type_name")]
		public System.String officer_type_name;
		[PBAlias(@"officer_role")]
		public System.String officer_role;
		
		public officer_notify_details()
		{
		}
		
		/// <summary>
		/// Returns null both for a missing reference and for an object whose Null flag is set, so
		/// callers only have to test for one form of absence.
		/// </summary>
		public static torlato.officer_notify_details FromPB(torlato.c__officer_notify_details PB__OBJ)
		{
			torlato.officer_notify_details CS__OBJ;
			if (!(PB__OBJ == null || (((PBPowerObject)PB__OBJ).Null))) {
				CS__OBJ = new torlato.officer_notify_details();
				CS__OBJ.officer_code = (System.String)PB__OBJ.officer_code;
				CS__OBJ.officer_name = (System.String)PB__OBJ.officer_name;
				CS__OBJ.officer_email = (System.String)PB__OBJ.officer_email;
				CS__OBJ.officer_mobile = (System.String)PB__OBJ.officer_mobile;
				CS__OBJ.officer_type = (System.String)PB__OBJ.officer_type;
				CS__OBJ.officer_type_name = (System.String)PB__OBJ.officer_type_name;
				CS__OBJ.officer_role = (System.String)PB__OBJ.officer_role;
				return CS__OBJ;
			}
			else {
				return null;
			}
		}
		
		/// <summary>
		/// Never returns a null reference. The result always comes from WEBSERVICE.CreateObject,
		/// and a null CS__THIS yields that object with Null set to true.
		/// </summary>
		public static torlato.c__officer_notify_details ToPB(PBWebService WEBSERVICE, torlato.officer_notify_details CS__THIS)
		{
			torlato.c__officer_notify_details PB__OBJ;
			PB__OBJ = ((torlato.c__officer_notify_details)(WEBSERVICE.CreateObject(typeof(torlato.c__officer_notify_details))));
			if (CS__THIS == null) {
				((PBPowerObject)PB__OBJ).Null = true;
			}
			else {
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			}
			return PB__OBJ;
		}
		
		/// <summary>
		/// Expects PB__OBJ to exist already and only overwrites its fields.
		/// </summary>
		private void ToPB(PBWebService WEBSERVICE, c__officer_notify_details PB__OBJ)
		{
			PB__OBJ.officer_code = (PBString)(this.officer_code);
			PB__OBJ.officer_name = (PBString)(this.officer_name);
			PB__OBJ.officer_email = (PBString)(this.officer_email);
			PB__OBJ.officer_mobile = (PBString)(this.officer_mobile);
			PB__OBJ.officer_type = (PBString)(this.officer_type);
			PB__OBJ.officer_type_name = (PBString)(this.officer_type_name);
			PB__OBJ.officer_role = (PBString)(this.officer_role);
		}
	}
}
