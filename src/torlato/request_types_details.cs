/*
 * Converts request-type records between a plain C# object and the PowerBuilder web-service
 * structure c__request_types_details, in both directions. FromPB reads a PB structure field by
 * field into a new instance and turns a PB null into a C# null. The public static ToPB asks the
 * PBWebService to create an empty PB structure and, unless the input is null, hands it to the
 * private ToPB to fill. Scalar fields map string to PBString, int to PBLong and DateTime to
 * PBDateTime, and the one nested array, adhoc_officers, is converted element by element through
 * adhoc_officer_det's own FromPB and ToPB.
 */
namespace torlato
{
	/// <summary>
	/// Holds one request type as public fields with no validation, each matching a member of
	/// c__request_types_details by name; a field added here crosses the boundary only if it is also
	/// added to FromPB and the private ToPB.
	/// </summary>
	public class request_types_details
	{
		public string service_code;
		public string request_code;
		public string request_name;
		public string count_only;
		public string priority;
		/// <summary>
		/// response_days, response_hrs and response_mins travel as three separate PBLong values;
		/// nothing here combines them into one duration.
		/// </summary>
		public int response_days;
		public int response_hrs;
		public int response_mins;
		public string include_sat;
		public string include_sun;
		public string include_holiday;
		public string include_sholiday;
		public string notify_client;
		public string provider;
		public string request_note;
		public string responsible_code;
		public string mail_notify;
		public string assign_to_input_officer;
		/// <summary>
		/// on_date is the only DateTime field and is cast to and from PBDateTime; a freshly
		/// constructed instance holds default(DateTime) until FromPB or a caller sets it.
		/// </summary>
		public System.DateTime on_date;
		public int max_no;
		public string name_type;
		public string count_ind;
		public string need_provider;
		public string need_function;
		public string esc_notify;
		public string esc_officer;
		public string active_ind;
		public string resp_from_actns;
		public string set_in_out_ind;
		public string set_esc_ind;
		public string cal_code;
		public string weekend_ind;
		public int allowance_no;
		public int allowance_day;
		public int allowance_month;
		public string request_auto_help_notes;
		public string customer_notify;
		public string edms_autosave_attach;
		/// <summary>
		/// Null and an empty array differ here: null makes ToPB flag the PB array Null, while an
		/// empty array writes no elements and leaves the PB array as it was created.
		/// </summary>
		public torlato.adhoc_officer_det[] adhoc_officers;
		public string edms_link;
		public string email_notify_message;
		public string email_notify_subject;
		public string email_notify_doc;
		public string sms_notify_message;
		public string edit_cust_notify;
		public string edit_sms_notify;
		public string name_type_desc;
		public int notify_cnt;
		public string request_completion;
		#region Constructors

		/// <summary>
		/// Leaves all fields at their defaults: strings and adhoc_officers null, ints zero.
		/// </summary>
		public request_types_details() {}

		#endregion

		#region ToPB and FromPB

		/// <summary>
		/// Builds a new instance from a PB structure, or returns null when the PB side holds no
		/// value, so callers must handle a null result.
		/// </summary>
		public static request_types_details FromPB(torlato.c__request_types_details PB__OBJ)
		{
			// The cast to object makes this a plain reference check that no overloaded == on the
			// PB type can change; the Null flag then catches a structure that exists but holds a
			// PB null.
			if ((object)PB__OBJ == null || PB__OBJ.Null)
				return null;

			request_types_details CS__THIS = new request_types_details();
			// Each line uses the PB type's explicit conversion to string, int or DateTime; the
			// assignments are independent, so their order has no effect on the result.
			CS__THIS.service_code = (string)PB__OBJ.service_code;
			CS__THIS.request_code = (string)PB__OBJ.request_code;
			CS__THIS.request_name = (string)PB__OBJ.request_name;
			CS__THIS.count_only = (string)PB__OBJ.count_only;
			CS__THIS.priority = (string)PB__OBJ.priority;
			CS__THIS.response_days = (int)PB__OBJ.response_days;
			CS__THIS.response_hrs = (int)PB__OBJ.response_hrs;
			CS__THIS.response_mins = (int)PB__OBJ.response_mins;
			CS__THIS.include_sat = (string)PB__OBJ.include_sat;
			CS__THIS.include_sun = (string)PB__OBJ.include_sun;
			CS__THIS.include_holiday = (string)PB__OBJ.include_holiday;
			CS__THIS.include_sholiday = (string)PB__OBJ.include_sholiday;
			CS__THIS.notify_client = (string)PB__OBJ.notify_client;
			CS__THIS.provider = (string)PB__OBJ.provider;
			CS__THIS.request_note = (string)PB__OBJ.request_note;
			CS__THIS.responsible_code = (string)PB__OBJ.responsible_code;
			CS__THIS.mail_notify = (string)PB__OBJ.mail_notify;
			CS__THIS.assign_to_input_officer = (string)PB__OBJ.assign_to_input_officer;
			CS__THIS.on_date = (System.DateTime)PB__OBJ.on_date;
			CS__THIS.max_no = (int)PB__OBJ.max_no;
			CS__THIS.name_type = (string)PB__OBJ.name_type;
			CS__THIS.count_ind = (string)PB__OBJ.count_ind;
			CS__THIS.need_provider = (string)PB__OBJ.need_provider;
			CS__THIS.need_function = (string)PB__OBJ.need_function;
			CS__THIS.esc_notify = (string)PB__OBJ.esc_notify;
			CS__THIS.esc_officer = (string)PB__OBJ.esc_officer;
			CS__THIS.active_ind = (string)PB__OBJ.active_ind;
			CS__THIS.resp_from_actns = (string)PB__OBJ.resp_from_actns;
			CS__THIS.set_in_out_ind = (string)PB__OBJ.set_in_out_ind;
			CS__THIS.set_esc_ind = (string)PB__OBJ.set_esc_ind;
			CS__THIS.cal_code = (string)PB__OBJ.cal_code;
			CS__THIS.weekend_ind = (string)PB__OBJ.weekend_ind;
			CS__THIS.allowance_no = (int)PB__OBJ.allowance_no;
			CS__THIS.allowance_day = (int)PB__OBJ.allowance_day;
			CS__THIS.allowance_month = (int)PB__OBJ.allowance_month;
			CS__THIS.request_auto_help_notes = (string)PB__OBJ.request_auto_help_notes;
			CS__THIS.customer_notify = (string)PB__OBJ.customer_notify;
			CS__THIS.edms_autosave_attach = (string)PB__OBJ.edms_autosave_attach;
			// Both a missing array object and one flagged Null give a null C# array rather than an
			// empty one.
			if (PB__OBJ.adhoc_officers == null || PB__OBJ.adhoc_officers.Null)
			{
				CS__THIS.adhoc_officers = null;
			}
			else
			{
				// The C# array is sized from GetSize, the number of PB elements, and is indexed
				// from zero.
				CS__THIS.adhoc_officers = new torlato.adhoc_officer_det[PB__OBJ.adhoc_officers.GetSize()];
				for (int i = 0; i < PB__OBJ.adhoc_officers.GetSize(); i++)
				{
					// PB arrays need not start at zero, so the element is read at the lower bound
					// of dimension 1 plus i; with a lower bound of 1 and three elements, PB
					// indexes 1, 2 and 3 fill C# slots 0, 1 and 2.
					CS__THIS.adhoc_officers[i] = torlato.adhoc_officer_det.FromPB((torlato.c__adhoc_officer_det)PB__OBJ.adhoc_officers[PB__OBJ.adhoc_officers.GetLowerBound(1) + i]);
				}
			}
			CS__THIS.edms_link = (string)PB__OBJ.edms_link;
			CS__THIS.email_notify_message = (string)PB__OBJ.email_notify_message;
			CS__THIS.email_notify_subject = (string)PB__OBJ.email_notify_subject;
			CS__THIS.email_notify_doc = (string)PB__OBJ.email_notify_doc;
			CS__THIS.sms_notify_message = (string)PB__OBJ.sms_notify_message;
			CS__THIS.edit_cust_notify = (string)PB__OBJ.edit_cust_notify;
			CS__THIS.edit_sms_notify = (string)PB__OBJ.edit_sms_notify;
			CS__THIS.name_type_desc = (string)PB__OBJ.name_type_desc;
			CS__THIS.notify_cnt = (int)PB__OBJ.notify_cnt;
			CS__THIS.request_completion = (string)PB__OBJ.request_completion;
			return CS__THIS;
		}

		/// <summary>
		/// Always returns a PB object created by the web service, never null: a null input yields
		/// an object with Null set, so the PB side sees a null structure rather than a missing
		/// reference.
		/// </summary>
		public static torlato.c__request_types_details ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.request_types_details CS__THIS)
		{
			// The structure comes from the web service's CreateObject, and the same WEBSERVICE is
			// passed on so nested officer structures are created the same way.
			torlato.c__request_types_details PB__OBJ = (torlato.c__request_types_details)WEBSERVICE.CreateObject(typeof(torlato.c__request_types_details));
			if (CS__THIS == null)
				PB__OBJ.Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}

		/// <summary>
		/// Copies every field into an already created PB structure; it is only called from the
		/// static ToPB, after the null instance case has been handled.
		/// </summary>
		private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.c__request_types_details PB__OBJ)
		{
			// The inner (string) cast leaves the value as it is and the outer cast applies the
			// PBString conversion; int fields go through PBLong the same way.
			PB__OBJ.service_code = (Sybase.PowerBuilder.PBString)(string)this.service_code;
			PB__OBJ.request_code = (Sybase.PowerBuilder.PBString)(string)this.request_code;
			PB__OBJ.request_name = (Sybase.PowerBuilder.PBString)(string)this.request_name;
			PB__OBJ.count_only = (Sybase.PowerBuilder.PBString)(string)this.count_only;
			PB__OBJ.priority = (Sybase.PowerBuilder.PBString)(string)this.priority;
			PB__OBJ.response_days = (Sybase.PowerBuilder.PBLong)(int)this.response_days;
			PB__OBJ.response_hrs = (Sybase.PowerBuilder.PBLong)(int)this.response_hrs;
			PB__OBJ.response_mins = (Sybase.PowerBuilder.PBLong)(int)this.response_mins;
			PB__OBJ.include_sat = (Sybase.PowerBuilder.PBString)(string)this.include_sat;
			PB__OBJ.include_sun = (Sybase.PowerBuilder.PBString)(string)this.include_sun;
			PB__OBJ.include_holiday = (Sybase.PowerBuilder.PBString)(string)this.include_holiday;
			PB__OBJ.include_sholiday = (Sybase.PowerBuilder.PBString)(string)this.include_sholiday;
			PB__OBJ.notify_client = (Sybase.PowerBuilder.PBString)(string)this.notify_client;
			PB__OBJ.provider = (Sybase.PowerBuilder.PBString)(string)this.provider;
			PB__OBJ.request_note = (Sybase.PowerBuilder.PBString)(string)this.request_note;
			PB__OBJ.responsible_code = (Sybase.PowerBuilder.PBString)(string)this.responsible_code;
			PB__OBJ.mail_notify = (Sybase.PowerBuilder.PBString)(string)this.mail_notify;
			PB__OBJ.assign_to_input_officer = (Sybase.PowerBuilder.PBString)(string)this.assign_to_input_officer;
			PB__OBJ.on_date = (Sybase.PowerBuilder.PBDateTime)(System.DateTime)this.on_date;
			PB__OBJ.max_no = (Sybase.PowerBuilder.PBLong)(int)this.max_no;
			PB__OBJ.name_type = (Sybase.PowerBuilder.PBString)(string)this.name_type;
			PB__OBJ.count_ind = (Sybase.PowerBuilder.PBString)(string)this.count_ind;
			PB__OBJ.need_provider = (Sybase.PowerBuilder.PBString)(string)this.need_provider;
			PB__OBJ.need_function = (Sybase.PowerBuilder.PBString)(string)this.need_function;
			PB__OBJ.esc_notify = (Sybase.PowerBuilder.PBString)(string)this.esc_notify;
			PB__OBJ.esc_officer = (Sybase.PowerBuilder.PBString)(string)this.esc_officer;
			PB__OBJ.active_ind = (Sybase.PowerBuilder.PBString)(string)this.active_ind;
			PB__OBJ.resp_from_actns = (Sybase.PowerBuilder.PBString)(string)this.resp_from_actns;
			PB__OBJ.set_in_out_ind = (Sybase.PowerBuilder.PBString)(string)this.set_in_out_ind;
			PB__OBJ.set_esc_ind = (Sybase.PowerBuilder.PBString)(string)this.set_esc_ind;
			PB__OBJ.cal_code = (Sybase.PowerBuilder.PBString)(string)this.cal_code;
			PB__OBJ.weekend_ind = (Sybase.PowerBuilder.PBString)(string)this.weekend_ind;
			PB__OBJ.allowance_no = (Sybase.PowerBuilder.PBLong)(int)this.allowance_no;
			PB__OBJ.allowance_day = (Sybase.PowerBuilder.PBLong)(int)this.allowance_day;
			PB__OBJ.allowance_month = (Sybase.PowerBuilder.PBLong)(int)this.allowance_month;
			PB__OBJ.request_auto_help_notes = (Sybase.PowerBuilder.PBString)(string)this.request_auto_help_notes;
			PB__OBJ.customer_notify = (Sybase.PowerBuilder.PBString)(string)this.customer_notify;
			PB__OBJ.edms_autosave_attach = (Sybase.PowerBuilder.PBString)(string)this.edms_autosave_attach;
			// Setting Null dereferences the array member, so this relies on CreateObject having
			// given the structure a non-null adhoc_officers array.
			if (this.adhoc_officers == null)
			{
				PB__OBJ.adhoc_officers.Null = true;
			}
			else
			{
				for (int i = 0; i < this.adhoc_officers.Length; i++)
				{
					// Writes start at PB index 1, so C# slot 0 goes to PB index 1 and slot 2 to
					// index 3; each element is a new PB structure from adhoc_officer_det.ToPB,
					// cast to PBStructure for storage in the PB array.
					PB__OBJ.adhoc_officers[i + 1] = (Sybase.PowerBuilder.PBStructure)torlato.adhoc_officer_det.ToPB(WEBSERVICE, this.adhoc_officers[i]);
				}
			}
			PB__OBJ.edms_link = (Sybase.PowerBuilder.PBString)(string)this.edms_link;
			PB__OBJ.email_notify_message = (Sybase.PowerBuilder.PBString)(string)this.email_notify_message;
			PB__OBJ.email_notify_subject = (Sybase.PowerBuilder.PBString)(string)this.email_notify_subject;
			PB__OBJ.email_notify_doc = (Sybase.PowerBuilder.PBString)(string)this.email_notify_doc;
			PB__OBJ.sms_notify_message = (Sybase.PowerBuilder.PBString)(string)this.sms_notify_message;
			PB__OBJ.edit_cust_notify = (Sybase.PowerBuilder.PBString)(string)this.edit_cust_notify;
			PB__OBJ.edit_sms_notify = (Sybase.PowerBuilder.PBString)(string)this.edit_sms_notify;
			PB__OBJ.name_type_desc = (Sybase.PowerBuilder.PBString)(string)this.name_type_desc;
			PB__OBJ.notify_cnt = (Sybase.PowerBuilder.PBLong)(int)this.notify_cnt;
			PB__OBJ.request_completion = (Sybase.PowerBuilder.PBString)(string)this.request_completion;
			return;
		}

		#endregion
	}
}
