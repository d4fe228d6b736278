/*
 * Converts one directory contact between the C# class com_directory_contacts and the PowerBuilder
 * object c__com_directory_contacts. The eight string fields are copied one by one with casts
 * between System.String and PBString. The public static ToPB creates the PowerBuilder object
 * through the web service and hands it to the private ToPB to fill. com_directory_input calls
 * these methods for each entry of its additional_contacts array.
 */
using System;
using System.Web.Services;
using System.Web;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;

namespace torlato
{
	public class com_directory_contacts
	{
		public System.String contact_name;
		public System.String position_txt;
		public System.String email_addr;
		public System.String phone_no;
		public System.String mobile_no;
		public System.String fax_no;
		public System.String private_ind;
		public System.String active_ind;

		static public torlato.com_directory_contacts FromPB(c__com_directory_contacts PB__OBJ)
		{
			// A null reference and a PowerBuilder object with its Null flag set both map to null.
			// This is how a null slot in an additional_contacts array survives a round trip.
			if ((PB__OBJ == null) || PB__OBJ.Null)
				return null;
			torlato.com_directory_contacts CS__THIS = new torlato.com_directory_contacts();
			
			CS__THIS.contact_name = (System.String)PB__OBJ.contact_name;
			CS__THIS.position_txt = (System.String)PB__OBJ.position_txt;
			CS__THIS.email_addr = (System.String)PB__OBJ.email_addr;
			CS__THIS.phone_no = (System.String)PB__OBJ.phone_no;
			CS__THIS.mobile_no = (System.String)PB__OBJ.mobile_no;
			CS__THIS.fax_no = (System.String)PB__OBJ.fax_no;
			CS__THIS.private_ind = (System.String)PB__OBJ.private_ind;
			CS__THIS.active_ind = (System.String)PB__OBJ.active_ind;
		
			return CS__THIS;
		}
	

		static public c__com_directory_contacts ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.com_directory_contacts CS__THIS)
		{
			c__com_directory_contacts PB__OBJ = (c__com_directory_contacts)WEBSERVICE.CreateObject(typeof(c__com_directory_contacts));
			if (CS__THIS == null)
				PB__OBJ.Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
	
			return PB__OBJ;
		}

	
	
	
		private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__com_directory_contacts PB__OBJ)
		{
			PB__OBJ.contact_name = (PBString)this.contact_name;
			PB__OBJ.position_txt = (PBString)this.position_txt;
			PB__OBJ.email_addr = (PBString)this.email_addr;
			PB__OBJ.phone_no = (PBString)this.phone_no;
			PB__OBJ.mobile_no = (PBString)this.mobile_no;
			PB__OBJ.fax_no = (PBString)this.fax_no;
			PB__OBJ.private_ind = (PBString)this.private_ind;
			PB__OBJ.active_ind = (PBString)this.active_ind;
		}
	}
	
}
