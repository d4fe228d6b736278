namespace torlato
{
	public class udf_details_v5
	{

		/* Define the member variables of PBNI structure */ 
		public int udf_number;
		public int udf_order;
		public string udf_name;
		public string udf_type;
		public string udf_looktype;
		public int udf_depends;
		public string udf_op_code;
		public string udf_dep_value;
		public int udf_fld_size;
		public string udf_mandatory_ind;
		public string udf_active_ind;
		public string udf_action_reqd;
		public string udf_action_comp;
		public int udf_action_id;
		public string udf_data;
		public string udf_level;
		public string action_required;
		public string action_required_code;
		public udf_details [] act_udfs;
		public string showtext_inline;
		public string show_text;

		/* THIS SECTION CONTAINS THE BLUEPRINT FOR THE PBDOTNET ENVIRONMENT */ 
		/* DO NOT DELETE OR ATTEMPT TO EDIT THIS SECTION */ 
		/* THIS SECTION IS EXTERNAL AND INTERNAL FACING */ 
		/* %GENERATION_GROUP%UDF_V5 */
			
			public udf_details_v5 ()
			{
			}
			
			/*convert from PBNIStructure (c__udf_details_v5) to c# class structure*/
			public static udf_details_v5 FromPB(c__udf_details_v5 PB__OBJ)
			{
				udf_details_v5 temp;
				int i;
					
				if (PB__OBJ == null || PB__OBJ.Null) 
					return null;
			
				temp = new udf_details_v5();
				temp.udf_number = (int) PB__OBJ.udf_number;
				temp.udf_order = (int) PB__OBJ.udf_order;
				temp.udf_name = (string) PB__OBJ.udf_name;
				temp.udf_type = (string) PB__OBJ.udf_type;
				temp.udf_looktype = (string) PB__OBJ.udf_looktype;
				temp.udf_depends = (int) PB__OBJ.udf_depends;
				temp.udf_op_code = (string) PB__OBJ.udf_op_code;
				temp.udf_dep_value = (string) PB__OBJ.udf_dep_value;
				temp.udf_fld_size = (int) PB__OBJ.udf_fld_size;
				temp.udf_mandatory_ind = (string) PB__OBJ.udf_mandatory_ind;
				temp.udf_active_ind = (string) PB__OBJ.udf_active_ind;
				temp.udf_action_reqd = (string) PB__OBJ.udf_action_reqd;
				temp.udf_action_comp = (string) PB__OBJ.udf_action_comp;
				temp.udf_action_id = (int) PB__OBJ.udf_action_id;
				temp.udf_data = (string) PB__OBJ.udf_data;
				temp.udf_level = (string) PB__OBJ.udf_level;
				temp.action_required = (string) PB__OBJ.action_required;
				temp.action_required_code = (string) PB__OBJ.action_required_code;
				if ((PB__OBJ.act_udfs == null) || PB__OBJ.act_udfs.Null) 
					temp.act_udfs = null;
				else {
					temp.act_udfs = new udf_details[PB__OBJ.act_udfs.GetSize()];
					for (i=0; i<PB__OBJ.act_udfs.GetSize(); i++)
						temp.act_udfs[i] = torlato.udf_details.FromPB(((torlato.c__udf_details)PB__OBJ.act_udfs[PB__OBJ.act_udfs.GetLowerBound(1) + i]));
				}
				temp.showtext_inline = (string) PB__OBJ.showtext_inline;
				temp.show_text = (string) PB__OBJ.show_text;
				return temp;
			}
			
			/*convert from c# class structure to PBNIStructure (c__udf_details_v5)*/
			public static c__udf_details_v5 ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE,udf_details_v5 CS__THIS)
			{
				c__udf_details_v5 temp =  (c__udf_details_v5) WEBSERVICE.CreateObject(typeof(torlato.c__udf_details_v5));
				if (CS__THIS == null) 
					temp.Null = true;
				else
					CS__THIS.ToPB(WEBSERVICE, temp);
				return temp;
			}

			private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE,c__udf_details_v5 PB__OBJ)
			{
				int i;

				PB__OBJ.udf_number = udf_number;
				PB__OBJ.udf_order = udf_order;
				PB__OBJ.udf_name = udf_name;
				PB__OBJ.udf_type = udf_type;
				PB__OBJ.udf_looktype = udf_looktype;
				PB__OBJ.udf_depends = udf_depends;
				PB__OBJ.udf_op_code = udf_op_code;
				PB__OBJ.udf_dep_value = udf_dep_value;
				PB__OBJ.udf_fld_size = udf_fld_size;
				PB__OBJ.udf_mandatory_ind = udf_mandatory_ind;
				PB__OBJ.udf_active_ind = udf_active_ind;
				PB__OBJ.udf_action_reqd = udf_action_reqd;
				PB__OBJ.udf_action_comp = udf_action_comp;
				PB__OBJ.udf_action_id = udf_action_id;
				PB__OBJ.udf_data = udf_data;
				PB__OBJ.udf_level = udf_level;
				PB__OBJ.action_required = action_required;
				PB__OBJ.action_required_code = action_required_code;
				if (act_udfs == null)
					PB__OBJ.act_udfs.Null = true; 						
				else {
					for (i=0; i<act_udfs.Length; i++)
						PB__OBJ.act_udfs[i + 1] = torlato.udf_details.ToPB(WEBSERVICE,act_udfs[i]);
				}
				PB__OBJ.showtext_inline = showtext_inline;
				PB__OBJ.show_text = show_text;
			}
		/* %GENERATION_GROUP%UDF_V5 */
		/* EOF */ 
		/* DO NOT EDIT OR DELETE THIS OR ANY LINES ABOVE THIS LINE */

	}
}
