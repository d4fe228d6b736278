using System;
using System.Data;
using System.Globalization;
using Sybase.PowerBuilder;

namespace torlato
{
	public partial class c__ws_merit_request
	{
		public c__request_udf_list ws_get_request_udfs(PBString user_id, PBString password, PBLong request_id)
		{
			c__request_udf_list result = new c__request_udf_list();
			return request_udfs(user_id, password, request_id, result, result.udf_dets);
		}

		public c__request_udf_list_v5 ws_get_request_udfs_v5(PBString user_id, PBString password, PBLong request_id)
		{
			c__request_udf_list_v5 result = new c__request_udf_list_v5();
			return request_udfs(user_id, password, request_id, result, result.udf_dets);
		}

		// A request's UDFs with their values, into the result's udf_dets.
		private static T request_udfs<T>(PBString user_id, PBString password, int request_id, T result, PBArray udf_dets) where T : PBStructure
		{
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				DataRow srf = request_srf(db, request_id);
				if (srf == null) return merit_db.status(result, -1, "Unknown request: " + request_id);
				merit_db.set_field(result, "request_id", request_id);
				udf_list(db, udf_dets, "R", srf, request_id, "", null);
			}
			return result;
		}

		// The active UDFs of a class ("R": of the SRF whose codes the row holds; others: codes '') shown for the access type
		// (all when blank), with the values of key_id (none for 0); with save_type, only those mandatory at that save type.
		internal static void udf_list(merit_db db, PBArray udf_dets, string udf_class, DataRow srf, int key_id, string access_type, string save_type)
		{
			db.retrieve(udf_dets, "select d.udf_number, d.udf_order, d.udf_name, d.udf_type, d.udf_looktype, d.udf_depends, d.udf_op_code, d.udf_dep_value, " +
				"d.udf_fld_size, d.udf_mandatory_ind, d.udf_active_ind, d.udf_action_reqd, d.udf_action_comp, v.udf_data, d.udf_level, " +
				"ar.assign_name as action_required, d.udf_action_reqd as action_required_code, d.showtext_inline, d.show_text from udf_definition d " +
				"left join udf_value v on v.udf_class = d.udf_class and v.key_id = @p4 and v.udf_number = d.udf_number " +
				"left join action_required ar on ar.service_code = d.service_code and ar.request_code = d.request_code " +
				"and ar.function_code = d.function_code and ar.assign_code = d.udf_action_reqd " +
				"where d.udf_class = @p0 and d.service_code = @p1 and d.request_code = @p2 and d.function_code = @p3 and d.udf_active_ind = 'Y' " +
				"and (d.access_type is null or strpos(d.access_type, @p5) > 0) " +
				"and (@p6::text is null or d.udf_mandatory_ind = 'Y' and (d.save_type is null or strpos(d.save_type, @p6) > 0)) " +
				"order by d.udf_order, d.udf_number", udf_class, code(srf, 0), code(srf, 1), code(srf, 2), key_id, access_type, save_type);
		}

		// The SRF codes of a request, or null.
		private static DataRow request_srf(merit_db db, int request_id)
		{
			DataTable srf = db.select("select service_code, request_code, function_code from request where request_id = @p0", request_id);
			return srf.Rows.Count == 0 ? null : srf.Rows[0];
		}

		private static string code(DataRow srf, int column)
		{
			return srf == null ? "" : (string)srf[column];
		}

		// Stores the values of a_data's UDFs for key_id, each checked against its type (blank clears it); each change is
		// audited on the request audit_request_id (0: none). Answers why not, or null.
		internal static string store_udfs(merit_db db, string udf_class, DataRow srf, int key_id, c__request_udf_list a_data, int audit_request_id)
		{
			for (int i = 1; i <= a_data.udf_dets.GetSize(); i++)
			{
				c__udf_details u = (c__udf_details)a_data.udf_dets[i];
				DataTable found = db.select("select d.udf_name, d.udf_type, d.udf_looktype, v.udf_data from udf_definition d left join udf_value v " +
					"on v.udf_class = d.udf_class and v.key_id = @p4 and v.udf_number = d.udf_number where d.udf_class = @p0 and d.service_code = @p1 " +
					"and d.request_code = @p2 and d.function_code = @p3 and d.udf_number = @p5", udf_class, code(srf, 0), code(srf, 1), code(srf, 2), key_id, u.udf_number);
				if (found.Rows.Count == 0) return "Unknown UDF: " + u.udf_number;
				DataRow d = found.Rows[0];
				string name = (string)d["udf_name"], type = (string)d["udf_type"], value = u.udf_data;
				decimal number;
				DateTime date;
				if (value.Trim() != "" && type == "N" && !decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out number)) return name + " must be a number: " + value;
				if (value.Trim() != "" && type == "D" && !DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)) return name + " must be a date: " + value;
				// A look-up value is one of its type's drop-down values, by code or by description.
				if (value.Trim() != "" && type == "L" && db.scalar("select 1 from udf_ddlb where udf_looktype = @p0 and (ddlb_code = @p1 or ddlb_desc = @p1)", d["udf_looktype"], value) == null)
					return name + " must be one of its list: " + value;
				db.execute("insert into udf_value values (@p0, @p1, @p2, @p3) on conflict (udf_class, key_id, udf_number) do update set udf_data = excluded.udf_data",
					udf_class, key_id, u.udf_number, value);
				string before = Convert.ToString(d["udf_data"]);
				if (audit_request_id != 0 && before != value) db.audit("R", audit_request_id, audit_request_id, name, "Modify", before, value, "UDF changed");
			}
			return null;
		}

		public c__request_udf_list ws_get_srf_udfs(PBString user_id, PBString password, PBString s_code, PBString r_code, PBString f_code, PBString access_type)
		{
			c__request_udf_list result = new c__request_udf_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				DataTable srf = db.select("select service_code, request_code, function_code from function_type where service_code = @p0 and request_code = @p1 " +
					"and function_code = @p2", s_code, r_code, f_code);
				if (srf.Rows.Count == 0) return merit_db.status(result, -1, "Unknown SRF: " + s_code + "/" + r_code + "/" + f_code);
				udf_list(db, result.udf_dets, "R", srf.Rows[0], 0, access_type, null);
			}
			return result;
		}

		public c__request_udf_list ws_update_req_udfs(PBString user_id, PBString password, PBLong request_id, c__request_udf_list a_data)
		{
			c__request_udf_list result = new c__request_udf_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				DataRow srf = request_srf(db, request_id);
				if (srf == null) return merit_db.status(result, -1, "Unknown request: " + request_id);
				string error = store_udfs(db, "R", srf, request_id, a_data, request_id);
				if (error != null) return merit_db.status(result, -1, error);
				result.request_id = request_id;
				udf_list(db, result.udf_dets, "R", srf, request_id, "", null);
				db.commit();
			}
			return result;
		}

		// The mandatory UDFs of the save type that are still empty (with a_data's values, else those stored); status -1
		// when there are any, as the request may not be saved then.
		public c__request_udf_list ws_check_mandatory_udfs(PBString user_id, PBString password, PBLong request_id, c__request_udf_list a_data, PBString a_save_type)
		{
			c__request_udf_list result = new c__request_udf_list(), mandatory = new c__request_udf_list();
			string missing = "";
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				DataRow srf = request_srf(db, request_id);
				if (srf == null) return merit_db.status(result, -1, "Unknown request: " + request_id);
				udf_list(db, mandatory.udf_dets, "R", srf, request_id, "", a_save_type);
			}
			result.request_id = request_id;
			for (int i = 1; i <= mandatory.udf_dets.GetSize(); i++)
			{
				c__udf_details u = (c__udf_details)mandatory.udf_dets[i];
				for (int j = 1; j <= a_data.udf_dets.GetSize(); j++)
					if ((int)((c__udf_details)a_data.udf_dets[j]).udf_number == (int)u.udf_number) u.udf_data = ((c__udf_details)a_data.udf_dets[j]).udf_data;
				if (((string)u.udf_data).Trim() != "") continue;
				result.udf_dets[result.udf_dets.GetSize() + 1] = u;
				missing += ", " + u.udf_name;
			}
			if (missing != "") return merit_db.status(result, -1, "Mandatory UDFs not filled in: " + missing.Substring(2));
			return result;
		}

		public c__request_udf_list_v5 ws_update_req_udfs_v5(PBString user_id, PBString password, PBLong request_id, c__request_udf_list_v5 a_data)
		{
			c__request_udf_list data = new c__request_udf_list();
			for (int i = 1; i <= a_data.udf_dets.GetSize(); i++)
			{
				c__udf_details u = new c__udf_details();
				u.udf_number = ((c__udf_details_v5)a_data.udf_dets[i]).udf_number;
				u.udf_data = ((c__udf_details_v5)a_data.udf_dets[i]).udf_data;
				data.udf_dets[i] = u;
			}
			c__request_udf_list stored = ws_update_req_udfs(user_id, password, request_id, data);
			if (stored.ws_status != 0) return merit_db.status(new c__request_udf_list_v5(), stored.ws_status, stored.ws_message);
			return ws_get_request_udfs_v5(user_id, password, request_id);
		}
	}

	public partial class c__ws_traveller
	{
		public c__request_udf_list ws_update_other_udfs(PBString user_id, PBString password, PBLong key_id, PBString udf_class, c__request_udf_list a_data)
		{
			return ws_update_gen_udf(user_id, password, udf_class, key_id, a_data, 0);
		}

		// The UDFs of a name ("N"), address ("A") or facility ("F") with its values.
		public c__request_udf_list_v5 ws_get_gen_udfs(PBString user_id, PBString password, PBString udf_class, PBLong a_id)
		{
			c__request_udf_list_v5 result = new c__request_udf_list_v5();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				string unknown = unknown_udf_key(db, udf_class, a_id);
				if (unknown != null) return merit_db.status(result, -1, unknown);
				c__ws_merit_request.udf_list(db, result.udf_dets, udf_class, null, a_id, "", null);
			}
			return result;
		}

		// Stores the values of a name's, address's or facility's UDFs, audited on the request when one is given.
		public c__request_udf_list ws_update_gen_udf(PBString user_id, PBString password, PBString udf_class, PBLong a_id, c__request_udf_list a_data, PBLong request_id)
		{
			c__request_udf_list result = new c__request_udf_list();
			using (merit_db db = merit_db.merit())
			{
				if (!db.login(user_id, password)) return merit_db.status(result, -1, merit_db.invalid_login);
				string error = unknown_udf_key(db, udf_class, a_id);
				if (error == null && request_id != 0 && db.scalar("select 1 from request where request_id = @p0", request_id) == null) error = "Unknown request: " + request_id;
				if (error == null) error = c__ws_merit_request.store_udfs(db, udf_class, null, a_id, a_data, request_id);
				if (error != null) return merit_db.status(result, -1, error);
				result.request_id = request_id;
				c__ws_merit_request.udf_list(db, result.udf_dets, udf_class, null, a_id, "", null);
				db.commit();
			}
			return result;
		}

		// Why a_id is not a name (udf_class "N"), address ("A") or facility ("F"), or null.
		private static string unknown_udf_key(merit_db db, string udf_class, int a_id)
		{
			string what, table;
			if (udf_class == "N") { what = "name"; table = "names where name_id"; }
			else if (udf_class == "A") { what = "address"; table = "address where address_id"; }
			else if (udf_class == "F") { what = "facility"; table = "facility where facility_id"; }
			else return "Unknown UDF class: " + udf_class;
			return db.scalar("select 1 from " + table + " = @p0", a_id) == null ? "Unknown " + what + ": " + a_id : null;
		}
	}
}
