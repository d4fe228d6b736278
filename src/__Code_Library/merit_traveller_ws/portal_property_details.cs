/*
 * Converts one property entry between its PowerBuilder structure and a plain object. The address
 * and code fields are copied directly, and the nested association list is handed to
 * pr_assoc_details_list for its own conversion in both directions, so that converter's null
 * handling applies to this field too.
 */
namespace torlato {
	using System.Web.Services;
	using Sybase.PowerBuilder;
	using Sybase.PowerBuilder.Web.WebServices;

	public class portal_property_details {
		public int address_id;
		public int address_ctr;
		public string address_txt;
		public string active_ind;
		public string property_no;
		public string cd_guid;
		public string cd_desc;
		public string cd_status;
		public pr_assoc_details_list pr_assoc_details;
		public portal_property_details() {}
		public static portal_property_details FromPB(c__portal_property_details PB__OBJ) {
			if (PB__OBJ == null || ((PBStructure)PB__OBJ).Null) return null;
			portal_property_details CS__THIS = new portal_property_details();
			CS__THIS.address_id = (int)(PB__OBJ.address_id);
			CS__THIS.address_ctr = (int)(PB__OBJ.address_ctr);
			CS__THIS.address_txt = (string)(PB__OBJ.address_txt);
			CS__THIS.active_ind = (string)(PB__OBJ.active_ind);
			CS__THIS.property_no = (string)(PB__OBJ.property_no);
			CS__THIS.cd_guid = (string)(PB__OBJ.cd_guid);
			CS__THIS.cd_desc = (string)(PB__OBJ.cd_desc);
			CS__THIS.cd_status = (string)(PB__OBJ.cd_status);
			// The nested list comes back as null, not as an empty list, when the structure's list
			// is null or Null-flagged.
			CS__THIS.pr_assoc_details = torlato.pr_assoc_details_list.FromPB((c__pr_assoc_details_list)(PB__OBJ.pr_assoc_details));
			return CS__THIS;
		}
		public static c__portal_property_details ToPB(PBWebService WEBSERVICE, portal_property_details CS__THIS) {
			c__portal_property_details PB__OBJ = (c__portal_property_details)WEBSERVICE.CreateObject(typeof(c__portal_property_details));
			if (CS__THIS == null) ((PBStructure)PB__OBJ).Null = true;
			else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}
		private void ToPB(PBWebService WEBSERVICE, c__portal_property_details PB__OBJ) {
			PB__OBJ.address_id = (PBLong)address_id;
			PB__OBJ.address_ctr = (PBLong)address_ctr;
			PB__OBJ.address_txt = (PBString)address_txt;
			PB__OBJ.active_ind = (PBString)active_ind;
			PB__OBJ.property_no = (PBString)property_no;
			PB__OBJ.cd_guid = (PBString)cd_guid;
			PB__OBJ.cd_desc = (PBString)cd_desc;
			PB__OBJ.cd_status = (PBString)cd_status;
			// A null list still yields a structure, created by the nested ToPB with its Null flag
			// set, so this field is always assigned.
			PB__OBJ.pr_assoc_details = torlato.pr_assoc_details_list.ToPB(WEBSERVICE, this.pr_assoc_details);
		}
	}
}
