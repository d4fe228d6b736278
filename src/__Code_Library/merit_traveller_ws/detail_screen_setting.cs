/*
 * Carries a screen-layout settings record between the web-service side and the PowerBuilder
 * runtime. FromPB copies a c__detail_screen_setting structure field by field into a plain object.
 * The static ToPB builds a new structure through the web service and fills it with the private
 * instance ToPB. Each order field is an int mapped to a PBLong, and each expand or message field
 * is a string mapped to a PBString, so the two directions mirror each other name for name. A null
 * on either side reads back as null: a Null-flagged structure becomes null, and a null object is
 * written out as a Null-flagged structure.
 */
namespace torlato {
	using System.Web.Services;
	using Sybase.PowerBuilder;
	using Sybase.PowerBuilder.Web.WebServices;

	/// <summary>
	/// Public fields carry the values. The parameterless constructor leaves every int at 0 and
	/// every string null until FromPB or a caller fills them.
	/// </summary>
	public class detail_screen_setting {
		public int request_order;
		public string request_expand;
		public int notes_order;
		public string notes_expand;
		public int notify_order;
		public string notify_expand;
		public int attach_order;
		public string attach_expand;
		public int docs_order;
		public string docs_expand;
		public int prev_act_order;
		public string prev_act_expand;
		public int audit_order;
		public string audit_expand;
		public int output_order;
		public string output_expand;
		public int ws_status;
		public string ws_message;
		public string show_next_acts;
		public int request_order_issue;
		public int request_order_desc;
		public int request_order_name_addr;
		public int request_order_location;
		public int request_order_notification;
		public detail_screen_setting() {}
		public static detail_screen_setting FromPB(c__detail_screen_setting PB__OBJ) {
			// A null reference and a structure whose Null flag is set are treated alike, so the
			// caller gets null rather than an object full of zeroes.
			if (PB__OBJ == null || ((PBStructure)PB__OBJ).Null) return null;
			detail_screen_setting CS__THIS = new detail_screen_setting();
			CS__THIS.request_order = (int)(PB__OBJ.request_order);
			CS__THIS.request_expand = (string)(PB__OBJ.request_expand);
			CS__THIS.notes_order = (int)(PB__OBJ.notes_order);
			CS__THIS.notes_expand = (string)(PB__OBJ.notes_expand);
			CS__THIS.notify_order = (int)(PB__OBJ.notify_order);
			CS__THIS.notify_expand = (string)(PB__OBJ.notify_expand);
			CS__THIS.attach_order = (int)(PB__OBJ.attach_order);
			CS__THIS.attach_expand = (string)(PB__OBJ.attach_expand);
			CS__THIS.docs_order = (int)(PB__OBJ.docs_order);
			CS__THIS.docs_expand = (string)(PB__OBJ.docs_expand);
			CS__THIS.prev_act_order = (int)(PB__OBJ.prev_act_order);
			CS__THIS.prev_act_expand = (string)(PB__OBJ.prev_act_expand);
			CS__THIS.audit_order = (int)(PB__OBJ.audit_order);
			CS__THIS.audit_expand = (string)(PB__OBJ.audit_expand);
			CS__THIS.output_order = (int)(PB__OBJ.output_order);
			CS__THIS.output_expand = (string)(PB__OBJ.output_expand);
			// The status and message travel in the same record as the layout values, so a single
			// return value carries both.
			CS__THIS.ws_status = (int)(PB__OBJ.ws_status);
			CS__THIS.ws_message = (string)(PB__OBJ.ws_message);
			CS__THIS.show_next_acts = (string)(PB__OBJ.show_next_acts);
			CS__THIS.request_order_issue = (int)(PB__OBJ.request_order_issue);
			CS__THIS.request_order_desc = (int)(PB__OBJ.request_order_desc);
			CS__THIS.request_order_name_addr = (int)(PB__OBJ.request_order_name_addr);
			CS__THIS.request_order_location = (int)(PB__OBJ.request_order_location);
			CS__THIS.request_order_notification = (int)(PB__OBJ.request_order_notification);
			return CS__THIS;
		}
		/// <summary>
		/// Always returns a newly created structure, never null; a null input is expressed by
		/// setting that structure's Null flag instead.
		/// </summary>
		public static c__detail_screen_setting ToPB(PBWebService WEBSERVICE, detail_screen_setting CS__THIS) {
			c__detail_screen_setting PB__OBJ = (c__detail_screen_setting)WEBSERVICE.CreateObject(typeof(c__detail_screen_setting));
			if (CS__THIS == null) ((PBStructure)PB__OBJ).Null = true;
			else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}
		/// <summary>
		/// Fills a structure that the static ToPB has already created. A field added here also
		/// needs its matching line in FromPB, or its value comes back as the C# default.
		/// </summary>
		private void ToPB(PBWebService WEBSERVICE, c__detail_screen_setting PB__OBJ) {
			PB__OBJ.request_order = (PBLong)request_order;
			PB__OBJ.request_expand = (PBString)request_expand;
			PB__OBJ.notes_order = (PBLong)notes_order;
			PB__OBJ.notes_expand = (PBString)notes_expand;
			PB__OBJ.notify_order = (PBLong)notify_order;
			PB__OBJ.notify_expand = (PBString)notify_expand;
			PB__OBJ.attach_order = (PBLong)attach_order;
			PB__OBJ.attach_expand = (PBString)attach_expand;
			PB__OBJ.docs_order = (PBLong)docs_order;
			PB__OBJ.docs_expand = (PBString)docs_expand;
			PB__OBJ.prev_act_order = (PBLong)prev_act_order;
			PB__OBJ.prev_act_expand = (PBString)prev_act_expand;
			PB__OBJ.audit_order = (PBLong)audit_order;
			PB__OBJ.audit_expand = (PBString)audit_expand;
			PB__OBJ.output_order = (PBLong)output_order;
			PB__OBJ.output_expand = (PBString)output_expand;
			PB__OBJ.ws_status = (PBLong)ws_status;
			PB__OBJ.ws_message = (PBString)ws_message;
			PB__OBJ.show_next_acts = (PBString)show_next_acts;
			PB__OBJ.request_order_issue = (PBLong)request_order_issue;
			PB__OBJ.request_order_desc = (PBLong)request_order_desc;
			PB__OBJ.request_order_name_addr = (PBLong)request_order_name_addr;
			PB__OBJ.request_order_location = (PBLong)request_order_location;
			PB__OBJ.request_order_notification = (PBLong)request_order_notification;
		}
	}
}
