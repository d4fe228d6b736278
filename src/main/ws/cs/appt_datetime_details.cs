/*
 * Carries the appointment slots for one day: a date plus parallel arrays of times and slot
 * identifiers, translated to and from c__appt_datetime_details. Both arrays use the same
 * lower-bound offset on the way in and 1-based writes on the way out. Matching positions therefore
 * stay matched when the sizes agree. Unlike the other DateTime fields in these types, the date is
 * sent as PBDate and each time as PBTime.
 */
namespace torlato {
public class appt_datetime_details {
	public System.DateTime appt_date;
	public System.DateTime[] appt_time;
	public string[] appt_date_guid;
	public appt_datetime_details() {
	}
	public static appt_datetime_details FromPB(c__appt_datetime_details PB__OBJ) { 
		if (PB__OBJ == null || PB__OBJ.Null) return null;
		appt_datetime_details CS__THIS = new appt_datetime_details();
		CS__THIS.appt_date = (System.DateTime) PB__OBJ.appt_date;
		if (PB__OBJ.appt_time == null || PB__OBJ.appt_time.Null) { CS__THIS.appt_time = null; } else {
			CS__THIS.appt_time = new System.DateTime[PB__OBJ.appt_time.GetSize()];
			for (int CS__I = 0; CS__I < PB__OBJ.appt_time.GetSize(); CS__I++) {
				// Each PB time comes back as a System.DateTime, read from the array's lower bound
				// onward.
				CS__THIS.appt_time[CS__I] = (System.DateTime) PB__OBJ.appt_time[PB__OBJ.appt_time.GetLowerBound(1) + CS__I];
			}
		}
		if (PB__OBJ.appt_date_guid == null || PB__OBJ.appt_date_guid.Null) { CS__THIS.appt_date_guid = null; } else {
			CS__THIS.appt_date_guid = new string[PB__OBJ.appt_date_guid.GetSize()];
			for (int CS__I = 0; CS__I < PB__OBJ.appt_date_guid.GetSize(); CS__I++) {
				CS__THIS.appt_date_guid[CS__I] = (string) PB__OBJ.appt_date_guid[PB__OBJ.appt_date_guid.GetLowerBound(1) + CS__I];
			}
		}
		return CS__THIS;
	}
	public static c__appt_datetime_details ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, appt_datetime_details CS__THIS) { 
		c__appt_datetime_details PB__OBJ = (c__appt_datetime_details) WEBSERVICE.CreateObject(typeof(c__appt_datetime_details));
		if (CS__THIS == null) PB__OBJ.Null = true; else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
		return PB__OBJ;
	}
	private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__appt_datetime_details PB__OBJ) { 
		// appt_date is cast to PBDate, not PBDateTime, so it travels as a date value.
		PB__OBJ.appt_date = (Sybase.PowerBuilder.PBDate) appt_date;
		if (appt_time == null) { PB__OBJ.appt_time.Null = true; } else {
			for (int CS__I = 0; CS__I < appt_time.Length; CS__I++) {
				// Times are cast to PBTime, and slot i goes to PB index i+1.
				PB__OBJ.appt_time[CS__I + 1] = (Sybase.PowerBuilder.PBTime) appt_time[CS__I];
			}
		}
		// A null identifier list flags the existing PB array as Null, independently of whether
		// appt_time was null.
		if (appt_date_guid == null) { PB__OBJ.appt_date_guid.Null = true; } else {
			for (int CS__I = 0; CS__I < appt_date_guid.Length; CS__I++) {
				PB__OBJ.appt_date_guid[CS__I + 1] = (Sybase.PowerBuilder.PBString) appt_date_guid[CS__I];
			}
		}
	}
}
}
