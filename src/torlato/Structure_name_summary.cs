using Sybase.PowerBuilder;

namespace torlato
{
	public class name_summary
	{
		public string ws_message;
		public int ws_status;
		public int name_id;
		public string name_txt;
		public string initials;
		public string address;
		public int address_id;
		public string email_addr;
		public string company_name;
		public string phone_no;
		public string mobile_no;
		public string work_no;
		public string fax_no;
		public int nar_id;
		public torlato.request_header[] request_dets;
		public torlato.udf_details[] udf_dets;
		public torlato.notes_details[] notes_dets;
		public torlato.address_details[] address_dets;
		public string surname;
		public string given_name;
		public string pref_title;
		/// <summary>
		/// This holds the same element type as notes_dets and goes through the same notes_details
		/// converter, but it is kept and copied as a separate field.
		/// </summary>
		public torlato.notes_details[] notify_dets;
		public torlato.audit_details[] audit_dets;
		/// <summary>
		/// These counts are copied as given in both directions. Nothing checks them against the
		/// lengths of audit_dets, notify_dets or request_dets.
		/// </summary>
		public int audit_cnt;
		public int cust_notify_cnt;
		public int request_cnt;
		public name_summary()
		{
		}
		public static torlato.name_summary FromPB(torlato.c__name_summary PB__OBJ)
		{
			// A null reference and an object flagged Null are treated alike and return null before
			// any field is read, so no partial instance is built.
			if ((PB__OBJ == null) || PB__OBJ.Null) 
				return null;
			torlato.name_summary THIS = new torlato.name_summary();
			THIS.ws_message = PB__OBJ.ws_message;
			// Casts the PowerBuilder numeric value to a C# int. The private ToPB reverses this
			// with a PBLong cast.
			THIS.ws_status = (int) PB__OBJ.ws_status;
			THIS.name_id = (int) PB__OBJ.name_id;
			THIS.name_txt = PB__OBJ.name_txt;
			THIS.initials = PB__OBJ.initials;
			THIS.address = PB__OBJ.address;
			THIS.address_id = (int) PB__OBJ.address_id;
			THIS.email_addr = PB__OBJ.email_addr;
			THIS.company_name = PB__OBJ.company_name;
			THIS.phone_no = PB__OBJ.phone_no;
			THIS.mobile_no = PB__OBJ.mobile_no;
			THIS.work_no = PB__OBJ.work_no;
			THIS.fax_no = PB__OBJ.fax_no;
			THIS.nar_id = (int) PB__OBJ.nar_id;
			// A PowerBuilder array flagged Null becomes a null C# array, not an empty one, so
			// callers must test for null before reading Length.
			if ((PB__OBJ.request_dets == null) || PB__OBJ.request_dets.Null) 
				THIS.request_dets = null;
			else
			{
				THIS.request_dets = new torlato.request_header[PB__OBJ.request_dets.GetSize()];
				for (int i = 0 ; i < PB__OBJ.request_dets.GetSize() ; i++)
				{
					// Offsetting by GetLowerBound(1) reads from the array's first slot whatever
					// its bound. With lower bound 1 and size 3, C# indexes 0 to 2 read slots 1 to
					// 3.
					THIS.request_dets[i] = torlato.request_header.FromPB((torlato.c__request_header) PB__OBJ.request_dets[PB__OBJ.request_dets.GetLowerBound(1) + i]);
				}
			}
			if ((PB__OBJ.udf_dets == null) || PB__OBJ.udf_dets.Null) 
				THIS.udf_dets = null;
			else
			{
				THIS.udf_dets = new torlato.udf_details[PB__OBJ.udf_dets.GetSize()];
				for (int i = 0 ; i < PB__OBJ.udf_dets.GetSize() ; i++)
				{
					THIS.udf_dets[i] = torlato.udf_details.FromPB((torlato.c__udf_details) PB__OBJ.udf_dets[PB__OBJ.udf_dets.GetLowerBound(1) + i]);
				}
			}
			if ((PB__OBJ.notes_dets == null) || PB__OBJ.notes_dets.Null) 
				THIS.notes_dets = null;
			else
			{
				THIS.notes_dets = new torlato.notes_details[PB__OBJ.notes_dets.GetSize()];
				for (int i = 0 ; i < PB__OBJ.notes_dets.GetSize() ; i++)
				{
					THIS.notes_dets[i] = torlato.notes_details.FromPB((torlato.c__notes_details) PB__OBJ.notes_dets[PB__OBJ.notes_dets.GetLowerBound(1) + i]);
				}
			}
			if ((PB__OBJ.address_dets == null) || PB__OBJ.address_dets.Null) 
				THIS.address_dets = null;
			else
			{
				THIS.address_dets = new torlato.address_details[PB__OBJ.address_dets.GetSize()];
				for (int i = 0 ; i < PB__OBJ.address_dets.GetSize() ; i++)
				{
					THIS.address_dets[i] = torlato.address_details.FromPB((torlato.c__address_details) PB__OBJ.address_dets[PB__OBJ.address_dets.GetLowerBound(1) + i]);
				}
			}
			// surname, given_name and pref_title are copied independently of name_txt and
			// initials; neither direction derives one from another.
			THIS.surname = PB__OBJ.surname;
			THIS.given_name = PB__OBJ.given_name;
			THIS.pref_title = PB__OBJ.pref_title;
			if ((PB__OBJ.notify_dets == null) || PB__OBJ.notify_dets.Null) 
				THIS.notify_dets = null;
			else
			{
				THIS.notify_dets = new torlato.notes_details[PB__OBJ.notify_dets.GetSize()];
				for (int i = 0 ; i < PB__OBJ.notify_dets.GetSize() ; i++)
				{
					THIS.notify_dets[i] = torlato.notes_details.FromPB((torlato.c__notes_details) PB__OBJ.notify_dets[PB__OBJ.notify_dets.GetLowerBound(1) + i]);
				}
			}
			if ((PB__OBJ.audit_dets == null) || PB__OBJ.audit_dets.Null) 
				THIS.audit_dets = null;
			else
			{
				THIS.audit_dets = new torlato.audit_details[PB__OBJ.audit_dets.GetSize()];
				for (int i = 0 ; i < PB__OBJ.audit_dets.GetSize() ; i++)
				{
					THIS.audit_dets[i] = torlato.audit_details.FromPB((torlato.c__audit_details) PB__OBJ.audit_dets[PB__OBJ.audit_dets.GetLowerBound(1) + i]);
				}
			}
			// Each count comes straight from its own PowerBuilder field, not from the size of the
			// arrays read above.
			THIS.audit_cnt = (int) PB__OBJ.audit_cnt;
			THIS.cust_notify_cnt = (int) PB__OBJ.cust_notify_cnt;
			THIS.request_cnt = (int) PB__OBJ.request_cnt;
			return THIS;
		}
		public static torlato.c__name_summary ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.name_summary CS__THIS)
		{
			torlato.c__name_summary PB__OBJ = (torlato.c__name_summary) WEBSERVICE.CreateObject(typeof(torlato.c__name_summary));
			// A null input is not passed on as null. The created object is returned with its Null
			// flag set instead, matching what FromPB turns back into null.
			if (CS__THIS == null) 
				PB__OBJ.Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}
		private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.c__name_summary PB__OBJ)
		{
			PB__OBJ.ws_message = ws_message;
			// The PBLong casts mirror the int casts in FromPB for the status, id and count fields.
			PB__OBJ.ws_status = (PBLong) ws_status;
			PB__OBJ.name_id = (PBLong) name_id;
			PB__OBJ.name_txt = name_txt;
			PB__OBJ.initials = initials;
			PB__OBJ.address = address;
			PB__OBJ.address_id = (PBLong) address_id;
			PB__OBJ.email_addr = email_addr;
			PB__OBJ.company_name = company_name;
			PB__OBJ.phone_no = phone_no;
			PB__OBJ.mobile_no = mobile_no;
			PB__OBJ.work_no = work_no;
			PB__OBJ.fax_no = fax_no;
			PB__OBJ.nar_id = (PBLong) nar_id;
			// For a null C# array, only the Null flag is set on the array PB__OBJ already holds;
			// no new array is assigned.
			if (request_dets == null)
				PB__OBJ.request_dets.Null = true;
			else
			{
				for (int i = 0 ; i < request_dets.Length ; i++)
				{
					// Writes use a fixed offset of one, so element i goes to index i + 1 and
					// element 0 lands at 1. FromPB, by contrast, reads from the array's own lower
					// bound.
					PB__OBJ.request_dets[i + 1] = torlato.request_header.ToPB(WEBSERVICE, request_dets[i]);
				}
			}
			if (udf_dets == null)
				PB__OBJ.udf_dets.Null = true;
			else
			{
				for (int i = 0 ; i < udf_dets.Length ; i++)
				{
					PB__OBJ.udf_dets[i + 1] = torlato.udf_details.ToPB(WEBSERVICE, udf_dets[i]);
				}
			}
			if (notes_dets == null)
				PB__OBJ.notes_dets.Null = true;
			else
			{
				for (int i = 0 ; i < notes_dets.Length ; i++)
				{
					PB__OBJ.notes_dets[i + 1] = torlato.notes_details.ToPB(WEBSERVICE, notes_dets[i]);
				}
			}
			if (address_dets == null)
				PB__OBJ.address_dets.Null = true;
			else
			{
				for (int i = 0 ; i < address_dets.Length ; i++)
				{
					PB__OBJ.address_dets[i + 1] = torlato.address_details.ToPB(WEBSERVICE, address_dets[i]);
				}
			}
			PB__OBJ.surname = surname;
			PB__OBJ.given_name = given_name;
			PB__OBJ.pref_title = pref_title;
			if (notify_dets == null)
				PB__OBJ.notify_dets.Null = true;
			else
			{
				for (int i = 0 ; i < notify_dets.Length ; i++)
				{
					PB__OBJ.notify_dets[i + 1] = torlato.notes_details.ToPB(WEBSERVICE, notify_dets[i]);
				}
			}
			if (audit_dets == null)
				PB__OBJ.audit_dets.Null = true;
			else
			{
				for (int i = 0 ; i < audit_dets.Length ; i++)
				{
					PB__OBJ.audit_dets[i + 1] = torlato.audit_details.ToPB(WEBSERVICE, audit_dets[i]);
				}
			}
			// The counts are written as stored, even if they differ from the lengths of the arrays
			// written above.
			PB__OBJ.audit_cnt = (PBLong) audit_cnt;
			PB__OBJ.cust_notify_cnt = (PBLong) cust_notify_cnt;
			PB__OBJ.request_cnt = (PBLong) request_cnt;
		}
	}
}
