/*
 * Converts an officer's option settings between a plain C# object and the PowerBuilder object
 * c__officer_options, in both directions. FromPB reads a PowerBuilder instance into a new
 * officer_options. The static ToPB goes the other way: it has the PBWebService create the
 * PowerBuilder instance, then hands it to the private instance ToPB to fill. Null is carried as a
 * flag, and both directions copy the same twenty-one fields, so a new field must be added to both
 * methods.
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
	/// Holds one set of settings as public fields that the serializer reads and writes directly;
	/// nothing here validates a value or supplies a default.
	/// </summary>
	public class officer_options
	{
		public string available_ind;
		/// <summary>
		/// Both DateTime fields are value types, so unlike the string fields they can never be null
		/// on the C# side.
		/// </summary>
		public System.DateTime unavailable_from;
		public System.DateTime unavailable_to;
		public string alternate_officer_code;
		public string alternate_officer_name;
		public string start_screen;
		public string colour_theme;
		/// <summary>
		/// Like def_act_filter_code and ws_status, this C# int is written to the PowerBuilder side
		/// as a PBLong in ToPB.
		/// </summary>
		public int def_req_filter_code;
		public string def_req_filter_name;
		public int def_act_filter_code;
		public string def_act_filter_name;
		public string req_dets_bef_sum;
		public string ws_message;
		public int ws_status;
		public string role_code;
		public string role_name;
		public string tablet_view;
		public string session_timeout;
		public string start_screen_code;
		public string rpt_list_min_row;
		public string launch_browser;
		
		/// <summary>
		/// XmlSerializer, which ASP.NET web services use, needs a public parameterless constructor
		/// to build instances.
		/// </summary>
		public officer_options() 
		{
		}
		
		public static officer_options @FromPB(c__officer_options PB__OBJ) 
		{
			// A null reference and a PowerBuilder object flagged Null both give null, so the
			// caller cannot tell the two apart.
			if (PB__OBJ == null || PB__OBJ.Null == true)
				return null;
			officer_options CS__OBJ = new officer_options();
			// Each PowerBuilder value is converted to its System type and assigned, one field at a
			// time, in the order the fields are declared.
			CS__OBJ.available_ind = (string)(System.String)PB__OBJ.available_ind;
			CS__OBJ.unavailable_from = (System.DateTime)PB__OBJ.unavailable_from;
			CS__OBJ.unavailable_to = (System.DateTime)PB__OBJ.unavailable_to;
			CS__OBJ.alternate_officer_code = (string)(System.String)PB__OBJ.alternate_officer_code;
			CS__OBJ.alternate_officer_name = (string)(System.String)PB__OBJ.alternate_officer_name;
			CS__OBJ.start_screen = (string)(System.String)PB__OBJ.start_screen;
			CS__OBJ.colour_theme = (string)(System.String)PB__OBJ.colour_theme;
			CS__OBJ.def_req_filter_code = (int)(System.Int32)PB__OBJ.def_req_filter_code;
			CS__OBJ.def_req_filter_name = (string)(System.String)PB__OBJ.def_req_filter_name;
			CS__OBJ.def_act_filter_code = (int)(System.Int32)PB__OBJ.def_act_filter_code;
			CS__OBJ.def_act_filter_name = (string)(System.String)PB__OBJ.def_act_filter_name;
			CS__OBJ.req_dets_bef_sum = (string)(System.String)PB__OBJ.req_dets_bef_sum;
			CS__OBJ.ws_message = (string)(System.String)PB__OBJ.ws_message;
			CS__OBJ.ws_status = (int)(System.Int32)PB__OBJ.ws_status;
			CS__OBJ.role_code = (string)(System.String)PB__OBJ.role_code;
			CS__OBJ.role_name = (string)(System.String)PB__OBJ.role_name;
			CS__OBJ.tablet_view = (string)(System.String)PB__OBJ.tablet_view;
			CS__OBJ.session_timeout = (string)(System.String)PB__OBJ.session_timeout;
			CS__OBJ.start_screen_code = (string)(System.String)PB__OBJ.start_screen_code;
			CS__OBJ.rpt_list_min_row = (string)(System.String)PB__OBJ.rpt_list_min_row;
			CS__OBJ.launch_browser = (string)(System.String)PB__OBJ.launch_browser;
			return CS__OBJ;
		}
		
		/// <summary>
		/// Always returns a PowerBuilder object. When CS__THIS is null, the result is an unfilled
		/// instance with Null set, and FromPB turns it back into null; otherwise the private ToPB
		/// fills it.
		/// </summary>
		public static c__officer_options @ToPB(PBWebService WEBSERVICE, officer_options CS__THIS) 
		{
			// The instance is created through the web service rather than with new, and before the
			// null check, so both branches return one.
			c__officer_options PB__OBJ = (c__officer_options)WEBSERVICE.CreateObject(typeof(c__officer_options));
			if (CS__THIS == null)
				PB__OBJ.Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}
		
		/// <summary>
		/// Copies every field of this object onto PB__OBJ, which the static ToPB has already
		/// created.
		/// </summary>
		private void ToPB(PBWebService WEBSERVICE, c__officer_options PB__OBJ) 
		{
			PB__OBJ.available_ind = (Sybase.PowerBuilder.PBString)(System.String)this.available_ind;
			PB__OBJ.unavailable_from = (Sybase.PowerBuilder.PBDateTime)this.unavailable_from;
			PB__OBJ.unavailable_to = (Sybase.PowerBuilder.PBDateTime)this.unavailable_to;
			PB__OBJ.alternate_officer_code = (Sybase.PowerBuilder.PBString)(System.String)this.alternate_officer_code;
			PB__OBJ.alternate_officer_name = (Sybase.PowerBuilder.PBString)(System.String)this.alternate_officer_name;
			PB__OBJ.start_screen = (Sybase.PowerBuilder.PBString)(System.String)this.start_screen;
			PB__OBJ.colour_theme = (Sybase.PowerBuilder.PBString)(System.String)this.colour_theme;
			PB__OBJ.def_req_filter_code = (Sybase.PowerBuilder.PBLong)(System.Int32)this.def_req_filter_code;
			PB__OBJ.def_req_filter_name = (Sybase.PowerBuilder.PBString)(System.String)this.def_req_filter_name;
			PB__OBJ.def_act_filter_code = (Sybase.PowerBuilder.PBLong)(System.Int32)this.def_act_filter_code;
			PB__OBJ.def_act_filter_name = (Sybase.PowerBuilder.PBString)(System.String)this.def_act_filter_name;
			PB__OBJ.req_dets_bef_sum = (Sybase.PowerBuilder.PBString)(System.String)this.req_dets_bef_sum;
			PB__OBJ.ws_message = (Sybase.PowerBuilder.PBString)(System.String)this.ws_message;
			PB__OBJ.ws_status = (Sybase.PowerBuilder.PBLong)(System.Int32)this.ws_status;
			PB__OBJ.role_code = (Sybase.PowerBuilder.PBString)(System.String)this.role_code;
			PB__OBJ.role_name = (Sybase.PowerBuilder.PBString)(System.String)this.role_name;
			PB__OBJ.tablet_view = (Sybase.PowerBuilder.PBString)(System.String)this.tablet_view;
			PB__OBJ.session_timeout = (Sybase.PowerBuilder.PBString)(System.String)this.session_timeout;
			PB__OBJ.start_screen_code = (Sybase.PowerBuilder.PBString)(System.String)this.start_screen_code;
			PB__OBJ.rpt_list_min_row = (Sybase.PowerBuilder.PBString)(System.String)this.rpt_list_min_row;
			PB__OBJ.launch_browser = (Sybase.PowerBuilder.PBString)(System.String)this.launch_browser;
		}
		
	}
	
}
