/*
 * Carries one completed-action record between C# callers and the PowerBuilder object
 * c__action_completed_details by copying its nineteen fields, eighteen strings and one int, in
 * both directions. FromPB builds a new C# instance from a PowerBuilder object. The public static
 * ToPB has the web service create a fresh PowerBuilder object and then fills it through the
 * private instance ToPB. Null on either side is carried across as a null marker, so a record keeps
 * its nullness through a round trip.
 */
namespace torlato
{
	using System;

	using Sybase.PowerBuilder;
	using Sybase.PowerBuilder.Web.WebServices;

	public class action_completed_details
	{
		public string  service_code;
		public string  request_code;
		public string  function_code;
		public string  assign_code;
		public string  action_code;
		public string  action_name;
		public string  active_ind;
		public string  status_code;
		public string  allow_man_ind;
		public string  true_false_ind;
		public string  note_ind;
		public string  resubmit;
		public string  outcome_finalised;
		public string  email_notify_message;
		public string  email_notify_subject;
		public string  email_notify_doc;
		public string  sms_notify_message;
		public string  edit_cust_notify;
		public int     help_notes;

		public action_completed_details() {}

		public static torlato.action_completed_details FromPB(torlato.c__action_completed_details PB__OBJ)
		{
			// A missing reference and a PowerBuilder object whose Null flag is set both give null,
			// so an empty C# instance never stands in for a null record.
			if (PB__OBJ == null || ((PBPowerObject)PB__OBJ).Null)
				return null;

			torlato.action_completed_details CS__THIS = new torlato.action_completed_details();

			// Each field is converted by its own explicit cast. A field added to the PowerBuilder
			// object must also be added here and in the instance ToPB, or it is left out of the
			// copy.
			CS__THIS.service_code  = (System.String)PB__OBJ.service_code;
			CS__THIS.request_code  = (System.String)PB__OBJ.request_code;
			CS__THIS.function_code  = (System.String)PB__OBJ.function_code;
			CS__THIS.assign_code  = (System.String)PB__OBJ.assign_code;
			CS__THIS.action_code  = (System.String)PB__OBJ.action_code;
			CS__THIS.action_name  = (System.String)PB__OBJ.action_name;
			CS__THIS.active_ind  = (System.String)PB__OBJ.active_ind;
			CS__THIS.status_code  = (System.String)PB__OBJ.status_code;
			CS__THIS.allow_man_ind  = (System.String)PB__OBJ.allow_man_ind;
			CS__THIS.true_false_ind  = (System.String)PB__OBJ.true_false_ind;
			CS__THIS.note_ind  = (System.String)PB__OBJ.note_ind;
			CS__THIS.resubmit  = (System.String)PB__OBJ.resubmit;
			CS__THIS.outcome_finalised  = (System.String)PB__OBJ.outcome_finalised;
			CS__THIS.email_notify_message  = (System.String)PB__OBJ.email_notify_message;
			CS__THIS.email_notify_subject  = (System.String)PB__OBJ.email_notify_subject;
			CS__THIS.email_notify_doc  = (System.String)PB__OBJ.email_notify_doc;
			CS__THIS.sms_notify_message  = (System.String)PB__OBJ.sms_notify_message;
			CS__THIS.edit_cust_notify  = (System.String)PB__OBJ.edit_cust_notify;
			// help_notes is the only numeric field and is read as a 32-bit int, unlike the string
			// fields above.
			CS__THIS.help_notes  = (System.Int32)PB__OBJ.help_notes;
			return CS__THIS;
		}

		public static torlato.c__action_completed_details ToPB(PBWebService WEBSERVICE, torlato.action_completed_details CS__THIS)
		{
			// The PowerBuilder object is created before the null check, so this method never
			// returns a null reference. A null input comes back as an object with its Null flag
			// set, and FromPB turns that object back into null.
			torlato.c__action_completed_details PB__OBJ = (torlato.c__action_completed_details) WEBSERVICE.CreateObject(typeof(torlato.c__action_completed_details));
			if (CS__THIS == null)
				((PBPowerObject) PB__OBJ).Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}

		/// <summary>
		/// Only writes fields into an object the static ToPB has already created. It neither
		/// creates an object nor checks for null itself.
		/// </summary>
		private void ToPB(PBWebService WEBSERVICE, torlato.c__action_completed_details PB__OBJ)
		{
			PB__OBJ.service_code  = (Sybase.PowerBuilder.PBString)service_code;
			PB__OBJ.request_code  = (Sybase.PowerBuilder.PBString)request_code;
			PB__OBJ.function_code  = (Sybase.PowerBuilder.PBString)function_code;
			PB__OBJ.assign_code  = (Sybase.PowerBuilder.PBString)assign_code;
			PB__OBJ.action_code  = (Sybase.PowerBuilder.PBString)action_code;
			PB__OBJ.action_name  = (Sybase.PowerBuilder.PBString)action_name;
			PB__OBJ.active_ind  = (Sybase.PowerBuilder.PBString)active_ind;
			PB__OBJ.status_code  = (Sybase.PowerBuilder.PBString)status_code;
			PB__OBJ.allow_man_ind  = (Sybase.PowerBuilder.PBString)allow_man_ind;
			PB__OBJ.true_false_ind  = (Sybase.PowerBuilder.PBString)true_false_ind;
			PB__OBJ.note_ind  = (Sybase.PowerBuilder.PBString)note_ind;
			PB__OBJ.resubmit  = (Sybase.PowerBuilder.PBString)resubmit;
			PB__OBJ.outcome_finalised  = (Sybase.PowerBuilder.PBString)outcome_finalised;
			PB__OBJ.email_notify_message  = (Sybase.PowerBuilder.PBString)email_notify_message;
			PB__OBJ.email_notify_subject  = (Sybase.PowerBuilder.PBString)email_notify_subject;
			PB__OBJ.email_notify_doc  = (Sybase.PowerBuilder.PBString)email_notify_doc;
			PB__OBJ.sms_notify_message  = (Sybase.PowerBuilder.PBString)sms_notify_message;
			PB__OBJ.edit_cust_notify  = (Sybase.PowerBuilder.PBString)edit_cust_notify;
			// help_notes goes back as a PowerBuilder long, the counterpart of the Int32 read in
			// FromPB.
			PB__OBJ.help_notes  = (Sybase.PowerBuilder.PBLong)help_notes;
		}
	}
}
