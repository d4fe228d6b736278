/*
 * Converts between plain C# data classes and the matching c__ structures of the PowerBuilder
 * runtime, with one class per structure. Each class pairs a static FromPB, which reads a c__
 * structure into a new C# object, with a static ToPB, which asks the PBWebService to create an
 * empty c__ structure and then has a private instance ToPB copy the fields into it. A null C#
 * object and a structure whose Null flag is set stand for each other in both directions. The list
 * classes convert their arrays element by element through the element class's own FromPB and ToPB,
 * so nested values follow the same null rule. Strings and ints cross as PBString and PBLong values
 * through explicit casts.
 */
using System.Web;
using System.Web.Services;
using System.Xml.Serialization;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;

namespace torlato
{
	/// <summary>
	/// Holds one action's settings as flat public fields whose names repeat in groups. The over,
	/// under and atime groups each carry _act_off, _res_off, _sup_off, _inp_off, _oth_off and a
	/// _log. The esc2 to esc5 groups each carry that set plus _esc_ind, _over_days, _over_hrs,
	/// _up_priority and _priority, while esc1 has only its two priority fields. Each field is
	/// copied by name, so adding or renaming one means changing the declaration, FromPB, the
	/// private ToPB and c__action_reqd_details together.
	/// </summary>
	public  class action_reqd_details
	{
		public string service_code;
		public string request_code;
		public string function_code;
		public string assign_code;
		public string assign_name;
		public string priority_code;
		public string action_format;
		public string active_ind;
		public string escalation_ind;
		
		/// <summary>
		/// The day and hour thresholds are ints, so an object built with the constructor and never
		/// filled carries 0 for them, while unset string fields stay null.
		/// </summary>
		public int if_over_days;
		public int if_over_hrs;
		public int if_under_days;
		public int if_under_hrs;
		public string over_act_off;
		public string over_res_off;
		public string over_sup_off;
		public string over_inp_off;
		public string over_oth_off;
		public string under_act_off;
		public string under_res_off;
		public string under_sup_off;
		public string under_inp_off;
		public string under_oth_off;
		public string atime_act_off;
		public string atime_res_off;
		public string atime_sup_off;
		public string atime_inp_off;
		public string atime_oth_off;
		public string over_log;
		public string under_log;
		public string atime_log;
		public string esc1_up_priority;
		public string esc1_priority;
		public string esc2_act_off;
		public string esc2_res_off;
		public string esc2_sup_off;
		public string esc2_inp_off;
		public string esc2_oth_off;
		public string esc2_log;
		public string esc2_esc_ind;
		/// <summary>
		/// Each escalation level from 2 to 5 keeps its threshold as separate day and hour counts,
		/// in the same form as if_over_days and if_over_hrs.
		/// </summary>
		public int esc2_over_days;
		public int esc2_over_hrs;
		public string esc2_up_priority;
		public string esc2_priority;
		public string esc3_act_off;
		public string esc3_res_off;
		public string esc3_sup_off;
		public string esc3_inp_off;
		public string esc3_oth_off;
		public string esc3_log;
		public string esc3_esc_ind;
		public int esc3_over_days;
		public int esc3_over_hrs;
		public string esc3_up_priority;
		public string esc3_priority;
		public string esc4_act_off;
		public string esc4_res_off;
		public string esc4_sup_off;
		public string esc4_inp_off;
		public string esc4_oth_off;
		public string esc4_log;
		public string esc4_esc_ind;
		public int esc4_over_days;
		public int esc4_over_hrs;
		public string esc4_up_priority;
		public string esc4_priority;
		public string esc5_act_off;
		public string esc5_res_off;
		public string esc5_sup_off;
		public string esc5_inp_off;
		public string esc5_oth_off;
		public string esc5_log;
		public string esc5_esc_ind;
		public int esc5_over_days;
		public int esc5_over_hrs;
		public string esc5_up_priority;
		public string esc5_priority;
		public string allow_man_ind;
		
		/// <summary>
		/// FromPB relies on this parameterless constructor; it leaves every string null and every
		/// int 0 until fields are assigned.
		/// </summary>
		public action_reqd_details()
		{
		}
		/// <summary>
		/// Returns null for a missing structure or one flagged Null, so a PB null comes back as a
		/// C# null. Otherwise it builds a new object and copies each field by name.
		/// </summary>
		public static torlato.action_reqd_details FromPB(c__action_reqd_details PB__OBJ)
		{
			// Both tests are needed: a null reference and a present structure marked Null each map
			// to a null result.
			if (((PBStructure)PB__OBJ == (PBStructure)null || PB__OBJ.Null))
				return null;
			
			torlato.action_reqd_details CS__OBJ;
			CS__OBJ = new torlato.action_reqd_details();
			// The (string) and (int) casts are explicit conversions from the PB field values; each
			// line reads one field into the new object.
			CS__OBJ.service_code = (string) PB__OBJ.service_code;
			CS__OBJ.request_code = (string) PB__OBJ.request_code;
			CS__OBJ.function_code = (string) PB__OBJ.function_code;
			CS__OBJ.assign_code = (string) PB__OBJ.assign_code;
			CS__OBJ.assign_name = (string) PB__OBJ.assign_name;
			CS__OBJ.priority_code = (string) PB__OBJ.priority_code;
			CS__OBJ.action_format = (string) PB__OBJ.action_format;
			CS__OBJ.active_ind = (string) PB__OBJ.active_ind;
			CS__OBJ.escalation_ind = (string) PB__OBJ.escalation_ind;
			// The four if_ thresholds arrive as PB long values and are converted to int here; the
			// private ToPB turns them back into PBLong.
			CS__OBJ.if_over_days = (int) PB__OBJ.if_over_days;
			CS__OBJ.if_over_hrs = (int) PB__OBJ.if_over_hrs;
			CS__OBJ.if_under_days = (int) PB__OBJ.if_under_days;
			CS__OBJ.if_under_hrs = (int) PB__OBJ.if_under_hrs;
			CS__OBJ.over_act_off = (string) PB__OBJ.over_act_off;
			CS__OBJ.over_res_off = (string) PB__OBJ.over_res_off;
			CS__OBJ.over_sup_off = (string) PB__OBJ.over_sup_off;
			CS__OBJ.over_inp_off = (string) PB__OBJ.over_inp_off;
			CS__OBJ.over_oth_off = (string) PB__OBJ.over_oth_off;
			CS__OBJ.under_act_off = (string) PB__OBJ.under_act_off;
			CS__OBJ.under_res_off = (string) PB__OBJ.under_res_off;
			CS__OBJ.under_sup_off = (string) PB__OBJ.under_sup_off;
			CS__OBJ.under_inp_off = (string) PB__OBJ.under_inp_off;
			CS__OBJ.under_oth_off = (string) PB__OBJ.under_oth_off;
			CS__OBJ.atime_act_off = (string) PB__OBJ.atime_act_off;
			CS__OBJ.atime_res_off = (string) PB__OBJ.atime_res_off;
			CS__OBJ.atime_sup_off = (string) PB__OBJ.atime_sup_off;
			CS__OBJ.atime_inp_off = (string) PB__OBJ.atime_inp_off;
			CS__OBJ.atime_oth_off = (string) PB__OBJ.atime_oth_off;
			CS__OBJ.over_log = (string) PB__OBJ.over_log;
			CS__OBJ.under_log = (string) PB__OBJ.under_log;
			CS__OBJ.atime_log = (string) PB__OBJ.atime_log;
			CS__OBJ.esc1_up_priority = (string) PB__OBJ.esc1_up_priority;
			CS__OBJ.esc1_priority = (string) PB__OBJ.esc1_priority;
			CS__OBJ.esc2_act_off = (string) PB__OBJ.esc2_act_off;
			CS__OBJ.esc2_res_off = (string) PB__OBJ.esc2_res_off;
			CS__OBJ.esc2_sup_off = (string) PB__OBJ.esc2_sup_off;
			CS__OBJ.esc2_inp_off = (string) PB__OBJ.esc2_inp_off;
			CS__OBJ.esc2_oth_off = (string) PB__OBJ.esc2_oth_off;
			CS__OBJ.esc2_log = (string) PB__OBJ.esc2_log;
			CS__OBJ.esc2_esc_ind = (string) PB__OBJ.esc2_esc_ind;
			CS__OBJ.esc2_over_days = (int) PB__OBJ.esc2_over_days;
			CS__OBJ.esc2_over_hrs = (int) PB__OBJ.esc2_over_hrs;
			CS__OBJ.esc2_up_priority = (string) PB__OBJ.esc2_up_priority;
			CS__OBJ.esc2_priority = (string) PB__OBJ.esc2_priority;
			CS__OBJ.esc3_act_off = (string) PB__OBJ.esc3_act_off;
			CS__OBJ.esc3_res_off = (string) PB__OBJ.esc3_res_off;
			CS__OBJ.esc3_sup_off = (string) PB__OBJ.esc3_sup_off;
			CS__OBJ.esc3_inp_off = (string) PB__OBJ.esc3_inp_off;
			CS__OBJ.esc3_oth_off = (string) PB__OBJ.esc3_oth_off;
			CS__OBJ.esc3_log = (string) PB__OBJ.esc3_log;
			CS__OBJ.esc3_esc_ind = (string) PB__OBJ.esc3_esc_ind;
			CS__OBJ.esc3_over_days = (int) PB__OBJ.esc3_over_days;
			CS__OBJ.esc3_over_hrs = (int) PB__OBJ.esc3_over_hrs;
			CS__OBJ.esc3_up_priority = (string) PB__OBJ.esc3_up_priority;
			CS__OBJ.esc3_priority = (string) PB__OBJ.esc3_priority;
			CS__OBJ.esc4_act_off = (string) PB__OBJ.esc4_act_off;
			CS__OBJ.esc4_res_off = (string) PB__OBJ.esc4_res_off;
			CS__OBJ.esc4_sup_off = (string) PB__OBJ.esc4_sup_off;
			CS__OBJ.esc4_inp_off = (string) PB__OBJ.esc4_inp_off;
			CS__OBJ.esc4_oth_off = (string) PB__OBJ.esc4_oth_off;
			CS__OBJ.esc4_log = (string) PB__OBJ.esc4_log;
			CS__OBJ.esc4_esc_ind = (string) PB__OBJ.esc4_esc_ind;
			CS__OBJ.esc4_over_days = (int) PB__OBJ.esc4_over_days;
			CS__OBJ.esc4_over_hrs = (int) PB__OBJ.esc4_over_hrs;
			CS__OBJ.esc4_up_priority = (string) PB__OBJ.esc4_up_priority;
			CS__OBJ.esc4_priority = (string) PB__OBJ.esc4_priority;
			CS__OBJ.esc5_act_off = (string) PB__OBJ.esc5_act_off;
			CS__OBJ.esc5_res_off = (string) PB__OBJ.esc5_res_off;
			CS__OBJ.esc5_sup_off = (string) PB__OBJ.esc5_sup_off;
			CS__OBJ.esc5_inp_off = (string) PB__OBJ.esc5_inp_off;
			CS__OBJ.esc5_oth_off = (string) PB__OBJ.esc5_oth_off;
			CS__OBJ.esc5_log = (string) PB__OBJ.esc5_log;
			CS__OBJ.esc5_esc_ind = (string) PB__OBJ.esc5_esc_ind;
			CS__OBJ.esc5_over_days = (int) PB__OBJ.esc5_over_days;
			CS__OBJ.esc5_over_hrs = (int) PB__OBJ.esc5_over_hrs;
			CS__OBJ.esc5_up_priority = (string) PB__OBJ.esc5_up_priority;
			CS__OBJ.esc5_priority = (string) PB__OBJ.esc5_priority;
			CS__OBJ.allow_man_ind = (string) PB__OBJ.allow_man_ind;
			return CS__OBJ;
		}
		
		/// <summary>
		/// Returns the structure made by WEBSERVICE.CreateObject instead of returning null: a null
		/// input marks that structure Null, and any other input has the private ToPB fill it.
		/// </summary>
		public static c__action_reqd_details ToPB(PBWebService WEBSERVICE, torlato.action_reqd_details CS__THIS)
		{
			c__action_reqd_details PB__OBJ;
			// The structure has to come from the service's CreateObject before any field is set,
			// because the private ToPB only fills an object it is handed.
			PB__OBJ = (c__action_reqd_details) WEBSERVICE.CreateObject(typeof(c__action_reqd_details));
			if (CS__THIS == null) 
				PB__OBJ.Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}
		
		/// <summary>
		/// Copies every field onto an already created structure, wrapping strings in PBString and
		/// ints in PBLong. It does not test PB__OBJ or itself for null, because the static ToPB has
		/// already dealt with the null case.
		/// </summary>
		private void ToPB(PBWebService WEBSERVICE, c__action_reqd_details PB__OBJ)
		{
			PB__OBJ.service_code = (PBString) service_code;
			PB__OBJ.request_code = (PBString) request_code;
			PB__OBJ.function_code = (PBString) function_code;
			PB__OBJ.assign_code = (PBString) assign_code;
			PB__OBJ.assign_name = (PBString) assign_name;
			PB__OBJ.priority_code = (PBString) priority_code;
			PB__OBJ.action_format = (PBString) action_format;
			PB__OBJ.active_ind = (PBString) active_ind;
			PB__OBJ.escalation_ind = (PBString) escalation_ind;
			// Thresholds go back as PBLong, the same type FromPB reads them from, so a value
			// passed out and back keeps its number.
			PB__OBJ.if_over_days = (PBLong) if_over_days;
			PB__OBJ.if_over_hrs = (PBLong) if_over_hrs;
			PB__OBJ.if_under_days = (PBLong) if_under_days;
			PB__OBJ.if_under_hrs = (PBLong) if_under_hrs;
			PB__OBJ.over_act_off = (PBString) over_act_off;
			PB__OBJ.over_res_off = (PBString) over_res_off;
			PB__OBJ.over_sup_off = (PBString) over_sup_off;
			PB__OBJ.over_inp_off = (PBString) over_inp_off;
			PB__OBJ.over_oth_off = (PBString) over_oth_off;
			PB__OBJ.under_act_off = (PBString) under_act_off;
			PB__OBJ.under_res_off = (PBString) under_res_off;
			PB__OBJ.under_sup_off = (PBString) under_sup_off;
			PB__OBJ.under_inp_off = (PBString) under_inp_off;
			PB__OBJ.under_oth_off = (PBString) under_oth_off;
			PB__OBJ.atime_act_off = (PBString) atime_act_off;
			PB__OBJ.atime_res_off = (PBString) atime_res_off;
			PB__OBJ.atime_sup_off = (PBString) atime_sup_off;
			PB__OBJ.atime_inp_off = (PBString) atime_inp_off;
			PB__OBJ.atime_oth_off = (PBString) atime_oth_off;
			PB__OBJ.over_log = (PBString) over_log;
			PB__OBJ.under_log = (PBString) under_log;
			PB__OBJ.atime_log = (PBString) atime_log;
			PB__OBJ.esc1_up_priority = (PBString) esc1_up_priority;
			PB__OBJ.esc1_priority = (PBString) esc1_priority;
			PB__OBJ.esc2_act_off = (PBString) esc2_act_off;
			PB__OBJ.esc2_res_off = (PBString) esc2_res_off;
			PB__OBJ.esc2_sup_off = (PBString) esc2_sup_off;
			PB__OBJ.esc2_inp_off = (PBString) esc2_inp_off;
			PB__OBJ.esc2_oth_off = (PBString) esc2_oth_off;
			PB__OBJ.esc2_log = (PBString) esc2_log;
			PB__OBJ.esc2_esc_ind = (PBString) esc2_esc_ind;
			PB__OBJ.esc2_over_days = (PBLong) esc2_over_days;
			PB__OBJ.esc2_over_hrs = (PBLong) esc2_over_hrs;
			PB__OBJ.esc2_up_priority = (PBString) esc2_up_priority;
			PB__OBJ.esc2_priority = (PBString) esc2_priority;
			PB__OBJ.esc3_act_off = (PBString) esc3_act_off;
			PB__OBJ.esc3_res_off = (PBString) esc3_res_off;
			PB__OBJ.esc3_sup_off = (PBString) esc3_sup_off;
			PB__OBJ.esc3_inp_off = (PBString) esc3_inp_off;
			PB__OBJ.esc3_oth_off = (PBString) esc3_oth_off;
			PB__OBJ.esc3_log = (PBString) esc3_log;
			PB__OBJ.esc3_esc_ind = (PBString) esc3_esc_ind;
			PB__OBJ.esc3_over_days = (PBLong) esc3_over_days;
			PB__OBJ.esc3_over_hrs = (PBLong) esc3_over_hrs;
			PB__OBJ.esc3_up_priority = (PBString) esc3_up_priority;
			PB__OBJ.esc3_priority = (PBString) esc3_priority;
			PB__OBJ.esc4_act_off = (PBString) esc4_act_off;
			PB__OBJ.esc4_res_off = (PBString) esc4_res_off;
			PB__OBJ.esc4_sup_off = (PBString) esc4_sup_off;
			PB__OBJ.esc4_inp_off = (PBString) esc4_inp_off;
			PB__OBJ.esc4_oth_off = (PBString) esc4_oth_off;
			PB__OBJ.esc4_log = (PBString) esc4_log;
			PB__OBJ.esc4_esc_ind = (PBString) esc4_esc_ind;
			PB__OBJ.esc4_over_days = (PBLong) esc4_over_days;
			PB__OBJ.esc4_over_hrs = (PBLong) esc4_over_hrs;
			PB__OBJ.esc4_up_priority = (PBString) esc4_up_priority;
			PB__OBJ.esc4_priority = (PBString) esc4_priority;
			PB__OBJ.esc5_act_off = (PBString) esc5_act_off;
			PB__OBJ.esc5_res_off = (PBString) esc5_res_off;
			PB__OBJ.esc5_sup_off = (PBString) esc5_sup_off;
			PB__OBJ.esc5_inp_off = (PBString) esc5_inp_off;
			PB__OBJ.esc5_oth_off = (PBString) esc5_oth_off;
			PB__OBJ.esc5_log = (PBString) esc5_log;
			PB__OBJ.esc5_esc_ind = (PBString) esc5_esc_ind;
			PB__OBJ.esc5_over_days = (PBLong) esc5_over_days;
			PB__OBJ.esc5_over_hrs = (PBLong) esc5_over_hrs;
			PB__OBJ.esc5_up_priority = (PBString) esc5_up_priority;
			PB__OBJ.esc5_priority = (PBString) esc5_priority;
			PB__OBJ.allow_man_ind = (PBString) allow_man_ind;
		}
	}
	
	/// <summary>
	/// Carries three client version numbers and three service version numbers, each split into
	/// major, minor and build. It also has the ws_message and ws_status pair that srf_override,
	/// facility_list and keyword_list carry too.
	/// </summary>
	public  class version_details
	{
		public string ws_message;
		public int ws_status;
		
		public int client_maj_version;
		public int client_min_version;
		public int client_bld_version;
		public int ws_maj_version;
		public int ws_min_version;
		public int ws_bld_version;
		
		public version_details()
		{
		}
		/// <summary>
		/// Follows the same null rule as the other FromPB methods, and then converts ws_status and
		/// the six version numbers from PB values to int.
		/// </summary>
		public static torlato.version_details FromPB(c__version_details PB__OBJ)
		{
			if (((PBStructure)PB__OBJ == (PBStructure)null || PB__OBJ.Null))
				return null;
			
			torlato.version_details CS__OBJ;
			CS__OBJ = new torlato.version_details();
			CS__OBJ.ws_message = (string) PB__OBJ.ws_message;
			CS__OBJ.ws_status = (int) PB__OBJ.ws_status;
			CS__OBJ.client_maj_version = (int) PB__OBJ.client_maj_version;
			CS__OBJ.client_min_version = (int) PB__OBJ.client_min_version;
			CS__OBJ.client_bld_version = (int) PB__OBJ.client_bld_version;
			CS__OBJ.ws_maj_version = (int) PB__OBJ.ws_maj_version;
			CS__OBJ.ws_min_version = (int) PB__OBJ.ws_min_version;
			CS__OBJ.ws_bld_version = (int) PB__OBJ.ws_bld_version;
			return CS__OBJ;
		}
		
		/// <summary>
		/// Creates the structure through the service first, then either marks it Null or fills it,
		/// as the other static ToPB methods do.
		/// </summary>
		public static c__version_details ToPB(PBWebService WEBSERVICE, torlato.version_details CS__THIS)
		{
			c__version_details PB__OBJ;
			PB__OBJ = (c__version_details) WEBSERVICE.CreateObject(typeof(c__version_details));
			if (CS__THIS == null) 
				PB__OBJ.Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}
		
		/// <summary>
		/// Writes the message as a PBString and all seven numbers as PBLong values.
		/// </summary>
		private void ToPB(PBWebService WEBSERVICE, c__version_details PB__OBJ)
		{
			PB__OBJ.ws_message = (PBString) ws_message;
			PB__OBJ.ws_status = (PBLong) ws_status;
			PB__OBJ.client_maj_version = (PBLong) client_maj_version;
			PB__OBJ.client_min_version = (PBLong) client_min_version;
			PB__OBJ.client_bld_version = (PBLong) client_bld_version;
			PB__OBJ.ws_maj_version = (PBLong) ws_maj_version;
			PB__OBJ.ws_min_version = (PBLong) ws_min_version;
			PB__OBJ.ws_bld_version = (PBLong) ws_bld_version;
		}
	}
	
	/// <summary>
	/// Pairs the ws_message and ws_status fields with a single override_ind string; it converts
	/// through the same three methods as the other flat classes.
	/// </summary>
	public  class srf_override
	{
		public string ws_message;
		public int ws_status;
		public string override_ind;
		
		public srf_override()
		{
		}
		public static torlato.srf_override FromPB(c__srf_override PB__OBJ)
		{
			if (((PBStructure)PB__OBJ == (PBStructure)null || PB__OBJ.Null))
				return null;
			
			torlato.srf_override CS__OBJ;
			CS__OBJ = new torlato.srf_override();
			CS__OBJ.ws_message = (string) PB__OBJ.ws_message;
			CS__OBJ.ws_status = (int) PB__OBJ.ws_status;
			CS__OBJ.override_ind = (string) PB__OBJ.override_ind;
			return CS__OBJ;
		}
		
		public static c__srf_override ToPB(PBWebService WEBSERVICE, torlato.srf_override CS__THIS)
		{
			c__srf_override PB__OBJ;
			PB__OBJ = (c__srf_override) WEBSERVICE.CreateObject(typeof(c__srf_override));
			if (CS__THIS == null) 
				PB__OBJ.Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}
		
		private void ToPB(PBWebService WEBSERVICE, c__srf_override PB__OBJ)
		{
			PB__OBJ.ws_message = (PBString) ws_message;
			PB__OBJ.ws_status = (PBLong) ws_status;
			PB__OBJ.override_ind = (PBString) override_ind;
		}
	}

	/// <summary>
	/// Wraps an array of facility_list_det with the ws_message and ws_status pair. Unlike the flat
	/// classes, its conversions also have to map between a PB array and a zero-based C# array.
	/// </summary>
	public class facility_list
	{
		public string ws_message;
		public int ws_status;
		/// <summary>
		/// A null here and a PB array marked Null stand for each other. An empty array is kept
		/// distinct: FromPB turns a PB array of size 0 into a zero-length C# array, and ToPB leaves
		/// it unmarked.
		/// </summary>
		public facility_list_det[] facility_det;
		
		public facility_list()
		{
		}
		
		public static torlato.facility_list FromPB(c__facility_list PB__OBJ)
		{
			if (((PBStructure) PB__OBJ == (PBStructure) null || PB__OBJ.Null))
				return null;
			
			torlato.facility_list CS__OBJ;
			CS__OBJ = new torlato.facility_list();
			CS__OBJ.ws_message = (string) PB__OBJ.ws_message;
			CS__OBJ.ws_status = (int) PB__OBJ.ws_status;
			// A missing PB array and one flagged Null both leave the C# array null, so callers
			// must test for null before reading Length.
			if ((PB__OBJ.facility_det == (PBArray) null) || PB__OBJ.facility_det.Null)
				CS__OBJ.facility_det = null;
			else
			{
				// The C# array is sized by GetSize and read from GetLowerBound(1) upward. For
				// example, PB bounds 1 to 3 fill indices 0, 1 and 2 from PB elements 1, 2 and 3,
				// and PB bounds 0 to 2 fill the same indices from elements 0, 1 and 2.
				CS__OBJ.facility_det = new facility_list_det [PB__OBJ.facility_det.GetSize()];
				// GetSize is evaluated again on every pass, and the element count comes from the
				// same call that sized the array.
				for (int CS__TEMP = 0 ; CS__TEMP < PB__OBJ.facility_det.GetSize(); CS__TEMP++)
					CS__OBJ.facility_det[CS__TEMP] = facility_list_det.FromPB((c__facility_list_det) PB__OBJ.facility_det[PB__OBJ.facility_det.GetLowerBound(1) + CS__TEMP]);
			}
			return CS__OBJ;
		}
		
		public static c__facility_list ToPB(PBWebService WEBSERVICE, torlato.facility_list CS__THIS)
		{
			c__facility_list PB__OBJ;
			PB__OBJ = (c__facility_list) WEBSERVICE.CreateObject(typeof(c__facility_list));
			if (CS__THIS == null) 
				PB__OBJ.Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}
		
		private void ToPB(PBWebService WEBSERVICE, c__facility_list PB__OBJ)
		{
			PB__OBJ.ws_message = (PBString) ws_message;
			PB__OBJ.ws_status = (PBLong) ws_status;
			// A null C# array sets the Null flag on the facility_det array that the newly created
			// structure already holds; no new array is assigned to it.
			if (facility_det == null)
				PB__OBJ.facility_det.Null = true;
			else
			{
				// Writes C# element i at PB index i + 1, so three entries land at PB positions 1,
				// 2 and 3. A null entry becomes a structure flagged Null, because it goes through
				// the static ToPB.
				for (int CS__TEMP = 0 ; CS__TEMP < facility_det.Length; CS__TEMP++)
					PB__OBJ.facility_det[CS__TEMP + 1] = facility_list_det.ToPB(WEBSERVICE, facility_det[CS__TEMP]);
			}
		}
	}
	
	/// <summary>
	/// One facility row with two numeric ids and eleven strings, copied field for field in both
	/// directions with no check beyond the Null test.
	/// </summary>
	public class facility_list_det
	{
		public int facility_id;
		public int address_id;
		public string facility_name;
		public string facility_type;
		public string officer_code;
		public string officer_name;
		public string facility_description;
		public string facility_no;
		public string full_house_no;
		public string street_name;
		public string street_type;
		public string locality_name;
		public string postcode;
		
		public facility_list_det()
		{
		}
		
		/// <summary>
		/// Returns null for a missing or Null-flagged structure, so a null element inside
		/// facility_list stays null in the C# array.
		/// </summary>
		public static torlato.facility_list_det FromPB(c__facility_list_det PB__OBJ)
		{
			if (((PBStructure) PB__OBJ == (PBStructure) null || PB__OBJ.Null))
				return null;
			
			torlato.facility_list_det CS__OBJ;
			CS__OBJ = new torlato.facility_list_det();
			CS__OBJ.facility_id = (int) PB__OBJ.facility_id;
			CS__OBJ.address_id = (int) PB__OBJ.address_id;
			CS__OBJ.facility_name = (string) PB__OBJ.facility_name;
			CS__OBJ.facility_type = (string) PB__OBJ.facility_type;
			CS__OBJ.officer_code = (string) PB__OBJ.officer_code;
			CS__OBJ.officer_name = (string) PB__OBJ.officer_name;
			CS__OBJ.facility_description = (string) PB__OBJ.facility_description;
			CS__OBJ.facility_no = (string) PB__OBJ.facility_no;
			CS__OBJ.full_house_no = (string) PB__OBJ.full_house_no;
			CS__OBJ.street_name = (string) PB__OBJ.street_name;
			CS__OBJ.street_type = (string) PB__OBJ.street_type;
			CS__OBJ.locality_name = (string) PB__OBJ.locality_name;
			CS__OBJ.postcode = (string) PB__OBJ.postcode;
			return CS__OBJ;
		}
		
		/// <summary>
		/// Called once per array element by facility_list's private ToPB, so each element gets its
		/// own structure from CreateObject.
		/// </summary>
		public static c__facility_list_det ToPB(PBWebService WEBSERVICE, torlato.facility_list_det CS__THIS)
		{
			c__facility_list_det PB__OBJ;
			PB__OBJ = (c__facility_list_det) WEBSERVICE.CreateObject(typeof(c__facility_list_det));
			if (CS__THIS == null) 
				PB__OBJ.Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}
		
		/// <summary>
		/// The ids go out as PBLong and every other field goes out as PBString, matching the casts
		/// in FromPB.
		/// </summary>
		private void ToPB(PBWebService WEBSERVICE, c__facility_list_det PB__OBJ)
		{
			PB__OBJ.facility_id = (PBLong) facility_id;
			PB__OBJ.address_id = (PBLong) address_id;
			PB__OBJ.facility_name = (PBString) facility_name;
			PB__OBJ.facility_type = (PBString) facility_type;
			PB__OBJ.officer_code = (PBString) officer_code;
			PB__OBJ.officer_name = (PBString) officer_name;
			PB__OBJ.facility_description = (PBString) facility_description;
			PB__OBJ.facility_no = (PBString) facility_no;
			PB__OBJ.full_house_no = (PBString) full_house_no;
			PB__OBJ.street_name = (PBString) street_name;
			PB__OBJ.street_type = (PBString) street_type;
			PB__OBJ.locality_name = (PBString) locality_name;
			PB__OBJ.postcode = (PBString) postcode;
		}
	}
	
	/// <summary>
	/// Has the same shape as facility_list, but with keyword_details entries; here the array is
	/// converted before ws_message and ws_status in both directions.
	/// </summary>
	public class keyword_list
	{
		public torlato.keyword_details[] keyword_det;
		public string ws_message;
		public int ws_status;
		
		public keyword_list()
		{
		}
		
		public static torlato.keyword_list FromPB(c__keyword_list PB__OBJ)
		{
			if (((PBStructure) PB__OBJ == (PBStructure) null || PB__OBJ.Null))
				return null;
			
			torlato.keyword_list CS__OBJ;
			CS__OBJ = new torlato.keyword_list();
			// A missing or Null-flagged PB array leaves keyword_det null; any other PB array, even
			// one of size 0, produces a C# array.
			if ((PB__OBJ.keyword_det == (PBArray) null) || PB__OBJ.keyword_det.Null)
				CS__OBJ.keyword_det = null;
			else
			{
				// Reads from the PB lower bound upward into zero-based slots. For example, PB
				// bounds 1 to 2 become C# indices 0 and 1, and each element goes through
				// keyword_details.FromPB.
				CS__OBJ.keyword_det = new torlato.keyword_details [PB__OBJ.keyword_det.GetSize()];
				for (int CS__TEMP = 0 ; CS__TEMP < PB__OBJ.keyword_det.GetSize(); CS__TEMP++)
					CS__OBJ.keyword_det[CS__TEMP] = torlato.keyword_details.FromPB((c__keyword_details) PB__OBJ.keyword_det[PB__OBJ.keyword_det.GetLowerBound(1) + CS__TEMP]);
			}
			CS__OBJ.ws_message = (string) PB__OBJ.ws_message;
			CS__OBJ.ws_status = (int) PB__OBJ.ws_status;
			return CS__OBJ;
		}
		
		public static c__keyword_list ToPB(PBWebService WEBSERVICE, torlato.keyword_list CS__THIS)
		{
			c__keyword_list PB__OBJ;
			PB__OBJ = (c__keyword_list) WEBSERVICE.CreateObject(typeof(c__keyword_list));
			if (CS__THIS == null) 
				PB__OBJ.Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}
		
		private void ToPB(PBWebService WEBSERVICE, c__keyword_list PB__OBJ)
		{
			// A null C# array marks the structure's existing keyword_det array Null instead of
			// writing any elements.
			if (keyword_det == null)
				PB__OBJ.keyword_det.Null = true;
			else
			{
				// C# index 0 goes to PB index 1, so two keywords fill PB positions 1 and 2; a null
				// entry arrives as a structure flagged Null.
				for (int CS__TEMP = 0 ; CS__TEMP < keyword_det.Length; CS__TEMP++)
					PB__OBJ.keyword_det[CS__TEMP + 1] = torlato.keyword_details.ToPB(WEBSERVICE, keyword_det[CS__TEMP]);
			}
			PB__OBJ.ws_message = (PBString) ws_message;
			PB__OBJ.ws_status = (PBLong) ws_status;
		}
	}
	
	/// <summary>
	/// Holds a single keyword string and serves as the element type of keyword_list's array.
	/// </summary>
	public class keyword_details
	{
		public string keyword;
		
		public keyword_details()
		{
		}
		
		/// <summary>
		/// Returns null for a missing or Null-flagged structure, so keyword_list can hold null
		/// entries.
		/// </summary>
		public static torlato.keyword_details FromPB(c__keyword_details PB__OBJ)
		{
			if (((PBStructure) PB__OBJ == (PBStructure) null || PB__OBJ.Null))
				return null;
			
			torlato.keyword_details CS__OBJ;
			CS__OBJ = new torlato.keyword_details();
			CS__OBJ.keyword = (string) PB__OBJ.keyword;
			return CS__OBJ;
		}
		
		/// <summary>
		/// Creates the structure through the service, then either marks it Null or fills it from
		/// the C# object.
		/// </summary>
		public static c__keyword_details ToPB(PBWebService WEBSERVICE, torlato.keyword_details CS__THIS)
		{
			c__keyword_details PB__OBJ;
			PB__OBJ = (c__keyword_details) WEBSERVICE.CreateObject(typeof(c__keyword_details));
			if (CS__THIS == null) 
				PB__OBJ.Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}
		
		/// <summary>
		/// Copies the one string field as a PBString.
		/// </summary>
		private void ToPB(PBWebService WEBSERVICE, c__keyword_details PB__OBJ)
		{
			PB__OBJ.keyword = (PBString) keyword;
		}
	}
}
