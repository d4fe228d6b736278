/*
 * Converts one action record between this plain class, whose public fields hold CLR types, and the
 * PowerBuilder structure c__action_details. FromPB reads every field of the PowerBuilder object,
 * casting each value to int, string or DateTime, and rebuilds the new_status_options array element
 * by element. ToPB does the reverse: its static overload asks the PBWebService to create the
 * PowerBuilder object, then the private instance overload fills it field by field. A null on one
 * side becomes the other side's null form. FromPB returns null for a missing or Null-flagged
 * object, and ToPB returns a created object with its Null flag set.
 */
namespace torlato {
	using System;
	using Sybase.PowerBuilder;
	using Sybase.PowerBuilder.Web.WebServices;

	// Struct
	// torlato::action_details
	public class action_details
	{
		public int action_id;
		public int request_id;
		public string action_officer_code;
		public string action_officer_name;
		/// <summary>
		/// DateTime is a value type, so these date fields can never be null on the C# side; both
		/// directions move them with a plain cast to or from PBDateTime.
		/// </summary>
		public DateTime assign_datetime;
		public DateTime outcome_datetime;
		public DateTime due_datetime;
		public string outcome_code;
		public string outcome_name;
		public string reason_assigned;
		public string reason_assigned_name;
		public string status_code;
		public string status;
		public string finalised_ind;
		public string priority_code;
		public string priority;
		public int position_no;
		public int after_pos_no;
		public string in_time_ind;
		public string escalated_ind;
		public string division_code;
		public string division_name;
		public string department_code;
		public string department_name;
		public string change_due_date;
		public string change_action_reqd;
		public string change_priority;
		public string change_action_officer;
		public string skip_time_taken;
		public string action_format;
		public string action_comments;
		/// <summary>
		/// ws_status and ws_message are copied in both directions like any other field; neither
		/// conversion method reads or checks their values.
		/// </summary>
		public int ws_status;
		public string ws_message;
		public string mand_comments_ind;
		public int audit_count;
		public string service_code;
		public string request_code;
		public string function_code;
		public string service_name;
		public string request_name;
		public string function_name;
		public string status_intime;
		/// <summary>
		/// Zero-based on this side. FromPB fills it from the PowerBuilder array starting at that
		/// array's own lower bound, while ToPB writes it back starting at PowerBuilder index 1.
		/// </summary>
		public string[] new_status_options;
		public string request_input_officer;
		public string previous_action_officer;
		public int comments_cnt;
		public int attach_cnt;
		public int notifications_cnt;
		public int previous_actions_cnt;
		public string edms_autosave_attach;
		public string alternate_officer;
		public string supervisor;
		public string doc_name;
		public string escalation_officer;
		public DateTime escalation_date;
		public DateTime previous_comm_date;
		public string previous_comm_officer;
		public string previous_act_comment;
		
		/// <summary>
		/// Leaves ints at 0, strings and the array at null, and DateTimes at DateTime.MinValue
		/// until FromPB or the caller assigns them.
		/// </summary>
		public action_details () {}
		
		/// <summary>
		/// Always builds a new instance rather than filling an existing one, so the caller owns the
		/// returned object.
		/// </summary>
		public static action_details FromPB (c__action_details PB__OBJ) {
			// A missing reference and an object whose Null flag is set are both treated as absent,
			// so callers must handle a null return.
			if (PB__OBJ == null || PB__OBJ.Null) return null;
			action_details CS__THIS = new action_details();
			// PB__I is the only loop index in this method and is used only for the
			// new_status_options array.
			int PB__I;
			CS__THIS.action_id = (int)PB__OBJ.action_id;
			CS__THIS.request_id = (int)PB__OBJ.request_id;
			CS__THIS.action_officer_code = (string)PB__OBJ.action_officer_code;
			CS__THIS.action_officer_name = (string)PB__OBJ.action_officer_name;
			CS__THIS.assign_datetime = (DateTime)PB__OBJ.assign_datetime;
			CS__THIS.outcome_datetime = (DateTime)PB__OBJ.outcome_datetime;
			CS__THIS.due_datetime = (DateTime)PB__OBJ.due_datetime;
			CS__THIS.outcome_code = (string)PB__OBJ.outcome_code;
			CS__THIS.outcome_name = (string)PB__OBJ.outcome_name;
			CS__THIS.reason_assigned = (string)PB__OBJ.reason_assigned;
			CS__THIS.reason_assigned_name = (string)PB__OBJ.reason_assigned_name;
			CS__THIS.status_code = (string)PB__OBJ.status_code;
			CS__THIS.status = (string)PB__OBJ.status;
			CS__THIS.finalised_ind = (string)PB__OBJ.finalised_ind;
			CS__THIS.priority_code = (string)PB__OBJ.priority_code;
			CS__THIS.priority = (string)PB__OBJ.priority;
			CS__THIS.position_no = (int)PB__OBJ.position_no;
			CS__THIS.after_pos_no = (int)PB__OBJ.after_pos_no;
			CS__THIS.in_time_ind = (string)PB__OBJ.in_time_ind;
			CS__THIS.escalated_ind = (string)PB__OBJ.escalated_ind;
			CS__THIS.division_code = (string)PB__OBJ.division_code;
			CS__THIS.division_name = (string)PB__OBJ.division_name;
			CS__THIS.department_code = (string)PB__OBJ.department_code;
			CS__THIS.department_name = (string)PB__OBJ.department_name;
			CS__THIS.change_due_date = (string)PB__OBJ.change_due_date;
			CS__THIS.change_action_reqd = (string)PB__OBJ.change_action_reqd;
			CS__THIS.change_priority = (string)PB__OBJ.change_priority;
			CS__THIS.change_action_officer = (string)PB__OBJ.change_action_officer;
			CS__THIS.skip_time_taken = (string)PB__OBJ.skip_time_taken;
			CS__THIS.action_format = (string)PB__OBJ.action_format;
			CS__THIS.action_comments = (string)PB__OBJ.action_comments;
			CS__THIS.ws_status = (int)PB__OBJ.ws_status;
			CS__THIS.ws_message = (string)PB__OBJ.ws_message;
			CS__THIS.mand_comments_ind = (string)PB__OBJ.mand_comments_ind;
			CS__THIS.audit_count = (int)PB__OBJ.audit_count;
			CS__THIS.service_code = (string)PB__OBJ.service_code;
			CS__THIS.request_code = (string)PB__OBJ.request_code;
			CS__THIS.function_code = (string)PB__OBJ.function_code;
			CS__THIS.service_name = (string)PB__OBJ.service_name;
			CS__THIS.request_name = (string)PB__OBJ.request_name;
			CS__THIS.function_name = (string)PB__OBJ.function_name;
			CS__THIS.status_intime = (string)PB__OBJ.status_intime;
			// A missing or Null-flagged PowerBuilder array becomes null, not an empty array. A
			// present array with zero elements becomes a zero-length array, so callers can tell
			// absent from empty.
			if (PB__OBJ.new_status_options == null || PB__OBJ.new_status_options.Null) {
				CS__THIS.new_status_options = null;
			} else {
				// The array is sized from GetSize, the element count, so its length does not
				// depend on where the PowerBuilder indexes start.
				CS__THIS.new_status_options = new string[PB__OBJ.new_status_options.GetSize()];
				for (PB__I = 0; PB__I < PB__OBJ.new_status_options.GetSize(); PB__I++) {
					// PowerBuilder arrays need not start at 0, so the source index is the lower
					// bound of dimension 1 plus the loop index. With a lower bound of 1 and three
					// elements, C# slots 0, 1 and 2 read PowerBuilder indexes 1, 2 and 3. Each
					// element is cast first to PBString and then to string.
					CS__THIS.new_status_options[PB__I] = (string)(PBString) PB__OBJ.new_status_options[PB__OBJ.new_status_options.GetLowerBound(1) + PB__I];
				}
			}
			CS__THIS.request_input_officer = (string)PB__OBJ.request_input_officer;
			CS__THIS.previous_action_officer = (string)PB__OBJ.previous_action_officer;
			CS__THIS.comments_cnt = (int)PB__OBJ.comments_cnt;
			CS__THIS.attach_cnt = (int)PB__OBJ.attach_cnt;
			CS__THIS.notifications_cnt = (int)PB__OBJ.notifications_cnt;
			CS__THIS.previous_actions_cnt = (int)PB__OBJ.previous_actions_cnt;
			CS__THIS.edms_autosave_attach = (string)PB__OBJ.edms_autosave_attach;
			CS__THIS.alternate_officer = (string)PB__OBJ.alternate_officer;
			CS__THIS.supervisor = (string)PB__OBJ.supervisor;
			CS__THIS.doc_name = (string)PB__OBJ.doc_name;
			CS__THIS.escalation_officer = (string)PB__OBJ.escalation_officer;
			CS__THIS.escalation_date = (DateTime)PB__OBJ.escalation_date;
			CS__THIS.previous_comm_date = (DateTime)PB__OBJ.previous_comm_date;
			CS__THIS.previous_comm_officer = (string)PB__OBJ.previous_comm_officer;
			CS__THIS.previous_act_comment = (string)PB__OBJ.previous_act_comment;
			return CS__THIS;
		}

		/// <summary>
		/// Never returns null. A null argument still yields an object created by the service, with
		/// Null set instead of its fields filled.
		/// </summary>
		public static c__action_details ToPB (PBWebService WEBSERVICE, action_details CS__THIS) {
			// The outer object comes from the PBWebService passed in. The private overload only
			// assigns fields and array elements and never creates this object itself.
			c__action_details PB__OBJ = (c__action_details)WEBSERVICE.CreateObject(typeof(c__action_details));
			if (CS__THIS == null) PB__OBJ.Null = true; else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}

		/// <summary>
		/// Fills an object that the static ToPB has already created. It writes into the object's
		/// existing new_status_options array and does not replace that array.
		/// </summary>
		private void ToPB (PBWebService WEBSERVICE, c__action_details PB__OBJ) {
			int PB__I;
			PB__OBJ.action_id = (PBLong)action_id;
			PB__OBJ.request_id = (PBLong)request_id;
			PB__OBJ.action_officer_code = (PBString)action_officer_code;
			PB__OBJ.action_officer_name = (PBString)action_officer_name;
			PB__OBJ.assign_datetime = (PBDateTime)assign_datetime;
			PB__OBJ.outcome_datetime = (PBDateTime)outcome_datetime;
			PB__OBJ.due_datetime = (PBDateTime)due_datetime;
			PB__OBJ.outcome_code = (PBString)outcome_code;
			PB__OBJ.outcome_name = (PBString)outcome_name;
			PB__OBJ.reason_assigned = (PBString)reason_assigned;
			PB__OBJ.reason_assigned_name = (PBString)reason_assigned_name;
			PB__OBJ.status_code = (PBString)status_code;
			PB__OBJ.status = (PBString)status;
			PB__OBJ.finalised_ind = (PBString)finalised_ind;
			PB__OBJ.priority_code = (PBString)priority_code;
			PB__OBJ.priority = (PBString)priority;
			PB__OBJ.position_no = (PBLong)position_no;
			PB__OBJ.after_pos_no = (PBLong)after_pos_no;
			PB__OBJ.in_time_ind = (PBString)in_time_ind;
			PB__OBJ.escalated_ind = (PBString)escalated_ind;
			PB__OBJ.division_code = (PBString)division_code;
			PB__OBJ.division_name = (PBString)division_name;
			PB__OBJ.department_code = (PBString)department_code;
			PB__OBJ.department_name = (PBString)department_name;
			PB__OBJ.change_due_date = (PBString)change_due_date;
			PB__OBJ.change_action_reqd = (PBString)change_action_reqd;
			PB__OBJ.change_priority = (PBString)change_priority;
			PB__OBJ.change_action_officer = (PBString)change_action_officer;
			PB__OBJ.skip_time_taken = (PBString)skip_time_taken;
			PB__OBJ.action_format = (PBString)action_format;
			PB__OBJ.action_comments = (PBString)action_comments;
			PB__OBJ.ws_status = (PBLong)ws_status;
			PB__OBJ.ws_message = (PBString)ws_message;
			PB__OBJ.mand_comments_ind = (PBString)mand_comments_ind;
			PB__OBJ.audit_count = (PBLong)audit_count;
			PB__OBJ.service_code = (PBString)service_code;
			PB__OBJ.request_code = (PBString)request_code;
			PB__OBJ.function_code = (PBString)function_code;
			PB__OBJ.service_name = (PBString)service_name;
			PB__OBJ.request_name = (PBString)request_name;
			PB__OBJ.function_name = (PBString)function_name;
			PB__OBJ.status_intime = (PBString)status_intime;
			// A null C# array sets the Null flag on the array the object already holds. An empty
			// C# array writes no elements and leaves that flag unchanged.
			if (new_status_options == null) PB__OBJ.new_status_options.Null = true;
			else {
				for (PB__I = 0; PB__I < new_status_options.Length; PB__I++) {
					// Target indexes start at 1, so C# element 0 goes to PowerBuilder index 1. A
					// three-element array fills indexes 1 to 3, and each string crosses through a
					// PBString cast.
					PB__OBJ.new_status_options[PB__I+1] = (PBString)new_status_options[PB__I];
				}
			}
			PB__OBJ.request_input_officer = (PBString)request_input_officer;
			PB__OBJ.previous_action_officer = (PBString)previous_action_officer;
			PB__OBJ.comments_cnt = (PBLong)comments_cnt;
			PB__OBJ.attach_cnt = (PBLong)attach_cnt;
			PB__OBJ.notifications_cnt = (PBLong)notifications_cnt;
			PB__OBJ.previous_actions_cnt = (PBLong)previous_actions_cnt;
			PB__OBJ.edms_autosave_attach = (PBString)edms_autosave_attach;
			PB__OBJ.alternate_officer = (PBString)alternate_officer;
			PB__OBJ.supervisor = (PBString)supervisor;
			PB__OBJ.doc_name = (PBString)doc_name;
			PB__OBJ.escalation_officer = (PBString)escalation_officer;
			PB__OBJ.escalation_date = (PBDateTime)escalation_date;
			PB__OBJ.previous_comm_date = (PBDateTime)previous_comm_date;
			PB__OBJ.previous_comm_officer = (PBString)previous_comm_officer;
			PB__OBJ.previous_act_comment = (PBString)previous_act_comment;
		}
	}
}
