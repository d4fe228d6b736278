using System;
using System.Data;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_traveller
	{
		// An animal with its owner and the address it is registered at, named as animal_details.
		private static readonly string animal_sql = "select a.*, date_part('year', age(a.dob))::integer as age, concat_ws(' ', o.given_names, o.surname) as owner_name, " +
			"o.surname as owner_surname, o.telephone as owner_home_phone, o.mobile_no as owner_mobile, o.work_phone as owner_work_phone, " +
			"o.email_address as owner_email, o.name_ctr as owner_key, " + address_line("p") + " as address, now() as date_today " +
			"from animal a left join prop_name o on o.name_ctr = a.owner_ctr left join property p on p.property_no = a.property_no";

		// A property's aliases (@p0 the property), named as alias_det_details and st_proprating_alias.
		private const string alias_sql = "select l.alias_ctr, t.type_txt as alias_type, l.description, l.description as alias_desc, l.alias_txt " +
			"from prop_alias l join prop_type t on t.type_code = l.type_code where l.property_no = @p0";

		// The headings of a kind's data columns (@p0 the kind).
		internal const string headings_sql = "select tag_txt from prop_type_heading where type_code = @p0 order by column_no";

		// The property at the officer's MERIT address (or the one given when address_id is 0), when the property system
		// knows it; else null, with the result's status set.
		private static string officer_property(PBStructure result, PBString user_id, PBString password, int address_id, string property_no)
		{
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) { merit_db.status(result, -1, merit_db.invalid_login); return null; }
				if (address_id != 0) property_no = (string)db.scalar("select property_no from address where address_id = @p0", address_id);
			}
			if (property_no == null) { merit_db.status(result, -1, "No property at address: " + address_id); return null; }
			return known_property(result, property_no);
		}

		internal static string known_property(PBStructure result, string property_no)
		{
			using (merit_db db = merit_db.propsys())
				if (db.scalar("select property_no from property where property_no = @p0", property_no) != null) return property_no;
			merit_db.status(result, -1, "Unknown property: " + property_no);
			return null;
		}

		// The property's records of a group ("ASSOC" associations, "ATTRIB" attributes) counted by kind, and by status when
		// by_status; history_ind "Y" counts the ended ones too.
		internal static void record_summary(merit_db db, PBArray target, string property_no, string type_group, string history_ind, bool by_status)
		{
			string status = by_status ? ", r.status_ind" : "";
			db.retrieve(target, "select t.type_code, t.type_txt, t.type_txt as type_text, t.type_desc, t.sys_name, t.form_name, t.key_name, " +
				"t.type_group as assoc_type, p.property_no, p.property_no as type_key, p.address_ctr, count(*) as type_cnt" + status +
				" from prop_record r join prop_type t on t.type_code = r.type_code join property p on p.property_no = r.property_no " +
				"where r.property_no = @p0 and t.type_group = @p1 and (r.status_ind = 'C' or @p2 = 'Y') " +
				"group by t.type_code, p.property_no" + status + " order by t.type_txt" + status, property_no, type_group, history_ind);
		}

		// The records of a kind at a property (@p0 the property, @p1 the kind) that the condition picks, one structure each
		// appended to the array: the record's data in the fields data_field names with the column number ("data_txt{0:00}"),
		// the kind's headings likewise in those heading_field names (when not null).
		internal static void prop_records(merit_db db, PBArray target, string data_field, string heading_field, string condition, params object[] args)
		{
			foreach (DataRow record in db.select("select r.record_ctr, r.record_ctr as attrib_ctr, r.desc_txt from prop_record r " +
				"where r.property_no = @p0 and r.type_code = @p1 and " + condition + " order by r.record_ctr", args).Rows)
			{
				PBStructure element = (PBStructure)target[target.GetSize() + 1];
				merit_db.fill(element, record);
				foreach (DataRow column in db.select("select h.column_no, h.tag_txt, d.data_txt from prop_record r join prop_type_heading h on h.type_code = r.type_code " +
					"left join prop_record_data d on d.record_ctr = r.record_ctr and d.column_no = h.column_no where r.record_ctr = @p0", record["record_ctr"]).Rows)
				{
					merit_db.set_field(element, string.Format(data_field, column["column_no"]), column["data_txt"]);
					if (heading_field != null) merit_db.set_field(element, string.Format(heading_field, column["column_no"]), column["tag_txt"]);
				}
				target[target.GetSize() + 1] = element;
			}
		}

		// What the property system holds for the summary's property: the property, its aliases, notices and animals, and the
		// counts of its current associations and attributes. When the summary has no property number, the property at the
		// address parts given (as address_parts) comes into it first; false when there is none.
		private static bool property_summary(c__address_summary result, object[] parts)
		{
			using (merit_db db = merit_db.propsys())
			{
				if ((string)result.property_no == "" && (parts == null || !db.retrieve(result, "select * from property where " + address_parts + " order by property_no limit 1", parts))) return false;
				string property_no = result.property_no;
				db.retrieve(result.property_dets, "select p.*, p.locality as locality_name, " + address_line("p") + " as address_detail from property p where p.property_no = @p0", property_no);
				result.assessment_no = result.property_dets.assessment_no;
				result.alias_cnt = db.retrieve(result.alias_dets, alias_sql + " order by l.alias_ctr", property_no);
				db.retrieve(result.notice_dets, "select * from prop_notice where property_no = @p0 order by notice_datetime desc, notice_ctr desc", property_no);
				db.retrieve(result.animal_dets, animal_sql + " where a.property_no = @p0 order by a.animal_no", property_no);
				db.retrieve(result, "select count(*) filter (where t.type_group = 'ASSOC') as assoc_cnt, count(*) filter (where t.type_group = 'ATTRIB') as attrib_cnt " +
					"from prop_record r join prop_type t on t.type_code = r.type_code where r.property_no = @p0 and r.status_ind = 'C'", property_no);
			}
			return true;
		}

		public c__animal_list ws_get_animal_details(PBString user_id, PBString password, PBLong animal_id)
		{
			c__animal_list result = new c__animal_list();
			if (!officer_login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
			using (merit_db db = merit_db.propsys())
				if (db.retrieve(result.animal_dets, animal_sql + " where a.animal_no = @p0", animal_id) == 0) return merit_db.status(result, -1, "Unknown animal: " + animal_id);
			return result;
		}

		public c__assoc_sum_list ws_get_addr_assocs(PBString user_id, PBString password, PBLong address_id, PBString history_ind)
		{
			c__assoc_sum_list result = new c__assoc_sum_list();
			string property_no = officer_property(result, user_id, password, address_id, null);
			if (property_no == null) return result;
			result.address_id = address_id;
			using (merit_db db = merit_db.propsys()) record_summary(db, result.assoc_sum_det, property_no, "ASSOC", history_ind, false);
			return result;
		}

		// The associations of one kind (type_code) at the address; the other fields of its summary row are not needed.
		public c__assoc_det_list ws_get_assoc_dets(PBString user_id, PBString password, PBString type_txt, PBString type_desc, PBLong type_cnt, PBString type_key, PBLong type_code, PBString form_name, PBString key_name, PBLong address_id, PBString history_ind)
		{
			c__assoc_det_list result = new c__assoc_det_list();
			string property_no = officer_property(result, user_id, password, address_id, null);
			if (property_no == null) return result;
			result.address_id = address_id;
			using (merit_db db = merit_db.propsys())
			{
				db.retrieve(result.tag_txt, headings_sql, type_code);
				prop_records(db, result.assoc_det_det, "data_txt{0:00}", null, "(r.status_ind = 'C' or @p2 = 'Y')", property_no, type_code, history_ind);
			}
			return result;
		}

		public c__alias_sum_list ws_get_addr_alias(PBString user_id, PBString password, PBLong address_id)
		{
			c__alias_sum_list result = new c__alias_sum_list();
			string property_no = officer_property(result, user_id, password, address_id, null);
			if (property_no == null) return result;
			result.address_id = address_id;
			using (merit_db db = merit_db.propsys())
				db.retrieve(result.alias_sum_det, "select t.type_code, t.type_txt, t.type_desc, l.property_no as type_key, count(*) as type_cnt " +
					"from prop_alias l join prop_type t on t.type_code = l.type_code where l.property_no = @p0 group by t.type_code, l.property_no order by t.type_txt", property_no);
			return result;
		}

		public c__alias_det_list ws_get_alias_dets(PBString user_id, PBString password, PBLong address_id, PBString type_txt, PBString type_desc, PBLong type_cnt, PBString type_key, PBLong type_code)
		{
			c__alias_det_list result = new c__alias_det_list();
			string property_no = officer_property(result, user_id, password, address_id, null);
			if (property_no == null) return result;
			result.address_id = address_id;
			using (merit_db db = merit_db.propsys())
				db.retrieve(result.alias_det_det, alias_sql + " and l.type_code = @p1 order by l.alias_ctr", property_no, type_code);
			return result;
		}

		// The attributes at the address counted by kind and status (status_ind "C" current, "H" ended).
		public c__attrib_sum_list ws_get_addr_attributes(PBString user_id, PBString password, PBLong address_id, PBString history_ind)
		{
			c__attrib_sum_list result = new c__attrib_sum_list();
			string property_no = officer_property(result, user_id, password, address_id, null);
			if (property_no == null) return result;
			result.address_id = address_id;
			using (merit_db db = merit_db.propsys()) record_summary(db, result.attrib_sum_det, property_no, "ATTRIB", history_ind, true);
			return result;
		}

		// The attributes of one kind (type_code) and status at the address, each with its headings and data.
		public c__attrib_det_list ws_get_attrib_dets(PBString user_id, PBString password, PBLong address_id, PBString type_txt, PBString type_desc, PBLong type_cnt, PBString type_key, PBString status_ind, PBLong type_code)
		{
			c__attrib_det_list result = new c__attrib_det_list();
			string property_no = officer_property(result, user_id, password, address_id, null);
			if (property_no == null) return result;
			result.address_id = address_id;
			using (merit_db db = merit_db.propsys())
				prop_records(db, result.attrib_det_det, "fld_{0:00}_data", "fld_{0:00}_txt", "r.status_ind = @p2", property_no, type_code, status_ind);
			return result;
		}

		// The property at the MERIT address, or else at the address parts given.
		public c__property_list ws_get_property(PBString user_id, PBString password, PBLong address_id, PBString house_no, PBString street_name, PBString street_type, PBString locality_name)
		{
			c__property_list result = new c__property_list();
			string property_no = null;
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				if (address_id == 0 && ((string)street_name).Trim() == "") return merit_db.status(result, -1, "An address id or a street name is required");
				if (address_id != 0 && (property_no = (string)db.scalar("select property_no from address where address_id = @p0", address_id)) == null)
					return merit_db.status(result, -1, "No property at address: " + address_id);
			}
			string property_sql = "select p.*, p.property_type as prop_type, p.property_status as status, " + address_line("p") + " as address_description from property p where ";
			using (merit_db db = merit_db.propsys())
			{
				if (property_no != null) db.retrieve(result.property_dets, property_sql + "p.property_no = @p0", property_no);
				else db.retrieve(result.property_dets, property_sql + address_parts + " order by p.property_no", house_no, "", street_name, street_type, locality_name);
			}
			return result;
		}

		// The property system's address of the property, with the request's MERIT address at it (address_id) when it has one.
		public c__address_lookup_result ws_property_lookup(PBString user_id, PBString password, PBString property_no, PBLong request_id)
		{
			c__address_lookup_result result = new c__address_lookup_result();
			object address_id;
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				address_id = db.scalar("select a.address_id from request_address ra join address a on a.address_id = ra.address_id " +
					"where ra.request_id = @p0 and a.property_no = @p1 order by a.address_id limit 1", request_id, property_no);
			}
			using (merit_db db = merit_db.propsys())
				if (db.retrieve(result.address_list, "select p.*, 'P' as origin_code, 'PROPSYS' as origin_name from property p where p.property_no = @p0", property_no) == 0)
					return merit_db.status(result, -1, "Unknown property: " + property_no);
			if (address_id != null) ((c__address_lookup_det)result.address_list[1]).address_id = (int)address_id;
			return result;
		}

		// The URL of the property system's screen for the search, from the back-end link of that name, in ws_message.
		public c__ws_result ws_show_proprating(PBString user_id, PBString password, PBString search_param, PBString link_name)
		{
			c__link_url url = new c__ws_merit_admin().ws_build_backend_url(user_id, password, link_name, search_param);
			return merit_db.status(new c__ws_result(), url.ws_status, url.ws_status == 0 ? url.backend_url : url.ws_message);
		}

		public c__animal_list ws_get_ci_animals(PBString user_id, PBString password, PBString property_no)
		{
			c__animal_list result = new c__animal_list();
			if (officer_property(result, user_id, password, 0, property_no) == null) return result;
			using (merit_db db = merit_db.propsys())
				db.retrieve(result.animal_dets, animal_sql + " where a.property_no = @p0 order by a.animal_no", property_no);
			return result;
		}

		// The property system's addresses whose text holds the text given.
		public c__address_list ws_search_proprating_address(PBString user_id, PBString password, PBString address_text)
		{
			c__address_list result = new c__address_list();
			if (!officer_login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
			if (((string)address_text).Trim() == "") return merit_db.status(result, -1, "An address to search for is required");
			using (merit_db db = merit_db.propsys())
				db.retrieve(result.address_list_dets, "select p.property_no, p.address_ctr, p.house_number as street_number, p.house_suffix as street_suffix, " +
					"p.street_name, p.street_type, p.locality, p.postcode, " + address_line("p") + " as full_address from property p " +
					"where " + address_line("p") + " ilike '%' || @p0 || '%' order by p.street_name, p.locality, p.house_number", ((string)address_text).Trim());
			return result;
		}
	}

	public partial class c__ws_portal
	{
		// The portal customer's property (one of their name's addresses) by number, MERIT address or property-system
		// address, when the property system knows it; else null, with the result's status set.
		private static string customer_property(PBStructure result, PBString user_id, PBString password, int address_id, int address_ctr, string property_no)
		{
			string own;
			using (merit_db db = merit_db.merit())
			{
				if (!db.portal_login(user_id, password)) { merit_db.status(result, -1, merit_db.invalid_login); return null; }
				own = (string)db.scalar("select a.property_no from name_address na join address a on a.address_id = na.address_id where na.name_id = @p0 " +
					"and (a.property_no = @p1 or a.address_id = @p2 or a.address_ctr = @p3 and @p3 <> 0) order by a.address_id limit 1", db.name_id, property_no, address_id, address_ctr);
			}
			if (own == null) { merit_db.status(result, -1, "Not a property of the customer: " + property_no); return null; }
			return c__ws_traveller.known_property(result, own);
		}

		public c__portal_property_list ws_get_portal_properties(PBString user_id, PBString password)
		{
			c__portal_property_list result = new c__portal_property_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.portal_login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				result.total_property = db.retrieve(result.portal_property_dets, "select a.address_id, a.address_ctr, a.property_no, " + c__ws_traveller.address_line("a") +
					" as address_txt from name_address na join address a on a.address_id = na.address_id where na.name_id = @p0 and a.property_no is not null " +
					"order by a.address_id", db.name_id);
			}
			return result;
		}

		// The property with its names, one row each, and its rating.
		public c__prop_rating_list ws_get_propsys_addr_details(PBString user_id, PBString password, PBLong address_id, PBLong address_ctr, PBString property_no)
		{
			c__prop_rating_list result = new c__prop_rating_list();
			string own = customer_property(result, user_id, password, address_id, address_ctr, property_no);
			if (own == null) return result;
			using (merit_db db = merit_db.propsys())
				result.record_num = db.retrieve(result.prop_rating_dets, "select n.surname, n.given_names as given_name, n.pref_title as title, n.initials, " +
					"n.telephone, n.work_phone, n.mobile_no as mobile_phone, n.fax_no, n.email_address as email, 'PROPSYS' as name_origin, 'P' as name_origin_code, " +
					"n.name_ctr, pn.order_no, n.company_name, p.house_number, p.house_suffix, p.street_name, p.street_type, p.locality as locality_name, p.postcode, " +
					"p.property_no, p.address_ctr, p.unit_no, p.street_suffix, p.bank_reference as bank_ref, p.property_status as status, " +
					"p.property_balance as charge_balance, p.prop_override_desc as override_legal_desc, p.additional_description as additional_desc, " +
					"p.property_type as property_type_desc, p.rate_notice as rate_notice_desc, p.rate_recovery as rate_recover_desc, " +
					"p.rate_analysis as rate_analysis_desc, p.assessment_no, " + c__ws_traveller.address_line("p") + " as address_txt from property p " +
					"left join property_name pn on pn.property_no = p.property_no left join prop_name n on n.name_ctr = pn.name_ctr " +
					"where p.property_no = @p0 order by pn.order_no", own);
			return result;
		}

		// The current associations of the customer's property, counted by kind.
		public c__assoc_sum_list ws_get_prop_associations(PBString user_id, PBString password, PBLong address_id, PBLong address_ctr, PBString property_no)
		{
			c__assoc_sum_list result = new c__assoc_sum_list();
			string own = customer_property(result, user_id, password, address_id, address_ctr, property_no);
			if (own == null) return result;
			result.address_id = address_id;
			using (merit_db db = merit_db.propsys()) c__ws_traveller.record_summary(db, result.assoc_sum_det, own, "ASSOC", "N", false);
			return result;
		}

		// The current associations of one kind (type_code) at the customer's property, with the kind's headings.
		public c__pr_assoc_details_list ws_get_prop_assoction_details(PBString user_id, PBString password, c__pr_assoc_details_input search_params)
		{
			c__pr_assoc_details_list result = new c__pr_assoc_details_list();
			string own = customer_property(result, user_id, password, 0, search_params.addr_ctr, search_params.property_no);
			if (own == null) return result;
			using (merit_db db = merit_db.propsys())
			{
				db.retrieve(result.field_txt, c__ws_traveller.headings_sql, search_params.type_code);
				c__ws_traveller.prop_records(db, result.assoc_details, "data{0}", null, "r.status_ind = 'C'", own, search_params.type_code);
			}
			return result;
		}
	}
}
