/*
 * Converts a customer notification record between the PowerBuilder structure
 * torlato.c__cust_notify_details and a C# object with public fields. FromPB copies each structure
 * member into a new cust_notify_details. The static ToPB creates a structure through the web
 * service and lets the private ToPB fill it. A null or Null-flagged structure reads as a C# null,
 * and a C# null is written as a created structure flagged Null.
 */
namespace torlato
{
	public class cust_notify_details
	{
		/// <summary>
		/// A value type, so it cannot be null here, and a new object holds DateTime.MinValue until
		/// FromPB or a caller sets it. It is written back as PBDateTime.
		/// </summary>
		public  System.DateTime				notification_datetime;
		public  string				notification_method;
		public  string				notification_reason;
		public  string				officer_code;
		public  string				officer_name;
		public  string				edit_ind;
		public  string				notification_msg;
		public  string				notification_sms;
		/// <summary>
		/// position_no is read as int and written as PBLong.
		/// </summary>
		public  int				position_no;
		public  string				notification_subject;
		public  string				attach_name;
		public  string				attach_path;
		public  string				sms_edit;

		public cust_notify_details ()
		{
		}

		public static	cust_notify_details FromPB (torlato.c__cust_notify_details PB__OBJ) {
			// Same null test as the other converters: a null reference or a set Null flag returns
			// null before anything is copied.
			if (! ((Sybase.PowerBuilder.PBStructure) PB__OBJ == (Sybase.PowerBuilder.PBStructure) null ? false : ! ((Sybase.PowerBuilder.PBPowerObject) PB__OBJ).Null))
				return null;
			cust_notify_details CS__THIS = new cust_notify_details ( );
			{
				CS__THIS.notification_datetime = (System.DateTime) PB__OBJ.notification_datetime;
				CS__THIS.notification_method = (string) PB__OBJ.notification_method;
				CS__THIS.notification_reason = (string) PB__OBJ.notification_reason;
				CS__THIS.officer_code = (string) PB__OBJ.officer_code;
				CS__THIS.officer_name = (string) PB__OBJ.officer_name;
				CS__THIS.edit_ind = (string) PB__OBJ.edit_ind;
				CS__THIS.notification_msg = (string) PB__OBJ.notification_msg;
				CS__THIS.notification_sms = (string) PB__OBJ.notification_sms;
				CS__THIS.position_no = (int) PB__OBJ.position_no;
				CS__THIS.notification_subject = (string) PB__OBJ.notification_subject;
				CS__THIS.attach_name = (string) PB__OBJ.attach_name;
				CS__THIS.attach_path = (string) PB__OBJ.attach_path;
				CS__THIS.sms_edit = (string) PB__OBJ.sms_edit;
			}
			return CS__THIS;
		}

		public static	torlato.c__cust_notify_details ToPB (Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, cust_notify_details CS__THIS) {
			torlato.c__cust_notify_details PB__OBJ = (torlato.c__cust_notify_details) WEBSERVICE.CreateObject (typeof (torlato.c__cust_notify_details));
			// The structure already exists here, so a null argument yields a Null-flagged object,
			// never a null reference.
			if (CS__THIS == null)
				((Sybase.PowerBuilder.PBPowerObject) PB__OBJ).Null = true;
			else
				CS__THIS.ToPB (WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}

		private	void ToPB (Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.c__cust_notify_details PB__OBJ) {
			PB__OBJ.notification_datetime = (Sybase.PowerBuilder.PBDateTime) notification_datetime;
			PB__OBJ.notification_method = (Sybase.PowerBuilder.PBString) notification_method;
			PB__OBJ.notification_reason = (Sybase.PowerBuilder.PBString) notification_reason;
			PB__OBJ.officer_code = (Sybase.PowerBuilder.PBString) officer_code;
			PB__OBJ.officer_name = (Sybase.PowerBuilder.PBString) officer_name;
			PB__OBJ.edit_ind = (Sybase.PowerBuilder.PBString) edit_ind;
			PB__OBJ.notification_msg = (Sybase.PowerBuilder.PBString) notification_msg;
			PB__OBJ.notification_sms = (Sybase.PowerBuilder.PBString) notification_sms;
			PB__OBJ.position_no = (Sybase.PowerBuilder.PBLong) position_no;
			PB__OBJ.notification_subject = (Sybase.PowerBuilder.PBString) notification_subject;
			PB__OBJ.attach_name = (Sybase.PowerBuilder.PBString) attach_name;
			PB__OBJ.attach_path = (Sybase.PowerBuilder.PBString) attach_path;
			PB__OBJ.sms_edit = (Sybase.PowerBuilder.PBString) sms_edit;
		}
	}
}
