/*
 * Converts one officer role entry of sixteen fields (system, function, order number, a set of
 * indicator strings, and role code and name) between a C# object and the PowerBuilder object
 * c__officer_role_details. FromPB and the static ToPB are mirror images; a null C# object and a
 * PowerBuilder object flagged Null stand for each other. Both directions copy the same fields, so
 * a field added to one must be added to the other.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;

namespace torlato
{
	/// <summary>
	/// Exposes its values as public fields for the serializer; the indicator fields are plain
	/// strings and are copied without any check of their content.
	/// </summary>
	public class officer_role_details
	{
		public string sys_code;
		public string function_code;
		/// <summary>
		/// The only numeric field; ToPB writes it as a PBLong and FromPB reads it back as an int.
		/// </summary>
		public int order_no;
		public string avail_ind;
		public string add_ind;
		public string modify_ind;
		public string delete_ind;
		public string other1_ind;
		public string other2_ind;
		public string other3_ind;
		public string other4_ind;
		public string other5_ind;
		public string gen_code;
		public string wb_code;
		public string role_code;
		public string role_name;
		
		/// <summary>
		/// Kept public and parameterless so XmlSerializer can create instances.
		/// </summary>
		public officer_role_details() 
		{
		}
		
		/// <summary>
		/// Builds a new officer_role_details only for a live PowerBuilder object, copying each
		/// field in declaration order.
		/// </summary>
		public static officer_role_details @FromPB(c__officer_role_details PB__OBJ) 
		{
			// A null reference and an object flagged Null both give null.
			if (PB__OBJ == null || PB__OBJ.Null == true)
				return null;
			officer_role_details CS__OBJ = new officer_role_details();
			CS__OBJ.sys_code = (string)(System.String)PB__OBJ.sys_code;
			CS__OBJ.function_code = (string)(System.String)PB__OBJ.function_code;
			CS__OBJ.order_no = (int)(System.Int32)PB__OBJ.order_no;
			CS__OBJ.avail_ind = (string)(System.String)PB__OBJ.avail_ind;
			CS__OBJ.add_ind = (string)(System.String)PB__OBJ.add_ind;
			CS__OBJ.modify_ind = (string)(System.String)PB__OBJ.modify_ind;
			CS__OBJ.delete_ind = (string)(System.String)PB__OBJ.delete_ind;
			CS__OBJ.other1_ind = (string)(System.String)PB__OBJ.other1_ind;
			CS__OBJ.other2_ind = (string)(System.String)PB__OBJ.other2_ind;
			CS__OBJ.other3_ind = (string)(System.String)PB__OBJ.other3_ind;
			CS__OBJ.other4_ind = (string)(System.String)PB__OBJ.other4_ind;
			CS__OBJ.other5_ind = (string)(System.String)PB__OBJ.other5_ind;
			CS__OBJ.gen_code = (string)(System.String)PB__OBJ.gen_code;
			CS__OBJ.wb_code = (string)(System.String)PB__OBJ.wb_code;
			CS__OBJ.role_code = (string)(System.String)PB__OBJ.role_code;
			CS__OBJ.role_name = (string)(System.String)PB__OBJ.role_name;
			return CS__OBJ;
		}
		
		/// <summary>
		/// Always returns a PowerBuilder object; for a null CS__THIS it is flagged Null, which
		/// FromPB maps back to null.
		/// </summary>
		public static c__officer_role_details @ToPB(PBWebService WEBSERVICE, officer_role_details CS__THIS) 
		{
			// Created through the web service, not with new, before deciding between the two
			// branches.
			c__officer_role_details PB__OBJ = (c__officer_role_details)WEBSERVICE.CreateObject(typeof(c__officer_role_details));
			if (CS__THIS == null)
				PB__OBJ.Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}
		
		/// <summary>
		/// Fills an already-created PB__OBJ from this object, field by field.
		/// </summary>
		private void ToPB(PBWebService WEBSERVICE, c__officer_role_details PB__OBJ) 
		{
			PB__OBJ.sys_code = (Sybase.PowerBuilder.PBString)(System.String)this.sys_code;
			PB__OBJ.function_code = (Sybase.PowerBuilder.PBString)(System.String)this.function_code;
			PB__OBJ.order_no = (Sybase.PowerBuilder.PBLong)(System.Int32)this.order_no;
			PB__OBJ.avail_ind = (Sybase.PowerBuilder.PBString)(System.String)this.avail_ind;
			PB__OBJ.add_ind = (Sybase.PowerBuilder.PBString)(System.String)this.add_ind;
			PB__OBJ.modify_ind = (Sybase.PowerBuilder.PBString)(System.String)this.modify_ind;
			PB__OBJ.delete_ind = (Sybase.PowerBuilder.PBString)(System.String)this.delete_ind;
			PB__OBJ.other1_ind = (Sybase.PowerBuilder.PBString)(System.String)this.other1_ind;
			PB__OBJ.other2_ind = (Sybase.PowerBuilder.PBString)(System.String)this.other2_ind;
			PB__OBJ.other3_ind = (Sybase.PowerBuilder.PBString)(System.String)this.other3_ind;
			PB__OBJ.other4_ind = (Sybase.PowerBuilder.PBString)(System.String)this.other4_ind;
			PB__OBJ.other5_ind = (Sybase.PowerBuilder.PBString)(System.String)this.other5_ind;
			PB__OBJ.gen_code = (Sybase.PowerBuilder.PBString)(System.String)this.gen_code;
			PB__OBJ.wb_code = (Sybase.PowerBuilder.PBString)(System.String)this.wb_code;
			PB__OBJ.role_code = (Sybase.PowerBuilder.PBString)(System.String)this.role_code;
			PB__OBJ.role_name = (Sybase.PowerBuilder.PBString)(System.String)this.role_name;
		}
		
	}
	
}
