/*
 * Converts plain C# record classes to and from their PowerBuilder counterparts (the c__ types) so
 * data can cross a PBWebService boundary. Each class has a static FromPB that reads a PowerBuilder
 * object into a new C# instance, and a static ToPB that has the web service create the
 * PowerBuilder object, then lets a private instance ToPB copy the fields into it. A C# null maps
 * to an object whose Null flag is set, in both directions. The list classes and
 * portal_services_details convert nested records through those records' own FromPB and ToPB, so
 * one call converts a whole tree.
 */
namespace torlato
{
	/// <summary>
	/// Flat record of thirty-two string slots, mirrored one to one with c__pr_assoc_details. Adding
	/// a slot means adding it to the field list, to FromPB and to the private ToPB, or it silently
	/// drops out of one direction.
	/// </summary>
	public class pr_assoc_details
	{
		public string data1;
		public string data2;
		public string data3;
		public string data4;
		public string data5;
		public string data6;
		public string data7;
		public string data8;
		public string data9;
		public string data10;
		public string data11;
		public string data12;
		public string data13;
		public string data14;
		public string data15;
		public string data16;
		public string data17;
		public string data18;
		public string data19;
		public string data20;
		public string data21;
		public string data22;
		public string data23;
		public string data24;
		public string data25;
		public string data26;
		public string data27;
		public string data28;
		public string data29;
		public string data30;
		public string data31;
		public string data32;

		/// <summary>
		/// Builds a fresh C# instance from a PowerBuilder object and never changes the source
		/// object.
		/// </summary>
		public static torlato.pr_assoc_details FromPB(torlato.c__pr_assoc_details PB__OBJ)
		{
			// Both a missing reference and a PowerBuilder object flagged Null count as "no value".
			// Either one yields a C# null, so callers must check the result before reading fields.
			if (PB__OBJ == null || PB__OBJ.Null) return null;
			torlato.pr_assoc_details THIS__OBJ = new torlato.pr_assoc_details();
			// Each PowerBuilder value is cast to the C# field's type and copied one field at a
			// time. The order has no effect because no field depends on another.
			THIS__OBJ.data1 = (string)PB__OBJ.data1;
			THIS__OBJ.data2 = (string)PB__OBJ.data2;
			THIS__OBJ.data3 = (string)PB__OBJ.data3;
			THIS__OBJ.data4 = (string)PB__OBJ.data4;
			THIS__OBJ.data5 = (string)PB__OBJ.data5;
			THIS__OBJ.data6 = (string)PB__OBJ.data6;
			THIS__OBJ.data7 = (string)PB__OBJ.data7;
			THIS__OBJ.data8 = (string)PB__OBJ.data8;
			THIS__OBJ.data9 = (string)PB__OBJ.data9;
			THIS__OBJ.data10 = (string)PB__OBJ.data10;
			THIS__OBJ.data11 = (string)PB__OBJ.data11;
			THIS__OBJ.data12 = (string)PB__OBJ.data12;
			THIS__OBJ.data13 = (string)PB__OBJ.data13;
			THIS__OBJ.data14 = (string)PB__OBJ.data14;
			THIS__OBJ.data15 = (string)PB__OBJ.data15;
			THIS__OBJ.data16 = (string)PB__OBJ.data16;
			THIS__OBJ.data17 = (string)PB__OBJ.data17;
			THIS__OBJ.data18 = (string)PB__OBJ.data18;
			THIS__OBJ.data19 = (string)PB__OBJ.data19;
			THIS__OBJ.data20 = (string)PB__OBJ.data20;
			THIS__OBJ.data21 = (string)PB__OBJ.data21;
			THIS__OBJ.data22 = (string)PB__OBJ.data22;
			THIS__OBJ.data23 = (string)PB__OBJ.data23;
			THIS__OBJ.data24 = (string)PB__OBJ.data24;
			THIS__OBJ.data25 = (string)PB__OBJ.data25;
			THIS__OBJ.data26 = (string)PB__OBJ.data26;
			THIS__OBJ.data27 = (string)PB__OBJ.data27;
			THIS__OBJ.data28 = (string)PB__OBJ.data28;
			THIS__OBJ.data29 = (string)PB__OBJ.data29;
			THIS__OBJ.data30 = (string)PB__OBJ.data30;
			THIS__OBJ.data31 = (string)PB__OBJ.data31;
			THIS__OBJ.data32 = (string)PB__OBJ.data32;
			return THIS__OBJ;
		}

		/// <summary>
		/// Always returns an object, never null. A null CS__THIS produces a PowerBuilder object
		/// with its Null flag set, which FromPB turns back into null, so null round-trips.
		/// </summary>
		public static torlato.c__pr_assoc_details ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.pr_assoc_details CS__THIS)
		{
			// The object comes from WEBSERVICE.CreateObject and not from a constructor, so its
			// creation stays with the service that will carry it. That is why the service must be
			// passed down to every nested conversion.
			torlato.c__pr_assoc_details PB__OBJ = (torlato.c__pr_assoc_details)WEBSERVICE.CreateObject(typeof(torlato.c__pr_assoc_details));
			// A null input skips field copying entirely, and the new object keeps whatever
			// defaults CreateObject gave it apart from the Null flag.
			if (CS__THIS == null) PB__OBJ.Null = true;
			else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}

		/// <summary>
		/// Fills an object that the static ToPB has already created. It is private so that the null
		/// check and creation always happen first.
		/// </summary>
		private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.c__pr_assoc_details PB__OBJ)
		{
			PB__OBJ.data1 = this.data1;
			PB__OBJ.data2 = this.data2;
			PB__OBJ.data3 = this.data3;
			PB__OBJ.data4 = this.data4;
			PB__OBJ.data5 = this.data5;
			PB__OBJ.data6 = this.data6;
			PB__OBJ.data7 = this.data7;
			PB__OBJ.data8 = this.data8;
			PB__OBJ.data9 = this.data9;
			PB__OBJ.data10 = this.data10;
			PB__OBJ.data11 = this.data11;
			PB__OBJ.data12 = this.data12;
			PB__OBJ.data13 = this.data13;
			PB__OBJ.data14 = this.data14;
			PB__OBJ.data15 = this.data15;
			PB__OBJ.data16 = this.data16;
			PB__OBJ.data17 = this.data17;
			PB__OBJ.data18 = this.data18;
			PB__OBJ.data19 = this.data19;
			PB__OBJ.data20 = this.data20;
			PB__OBJ.data21 = this.data21;
			PB__OBJ.data22 = this.data22;
			PB__OBJ.data23 = this.data23;
			PB__OBJ.data24 = this.data24;
			PB__OBJ.data25 = this.data25;
			PB__OBJ.data26 = this.data26;
			PB__OBJ.data27 = this.data27;
			PB__OBJ.data28 = this.data28;
			PB__OBJ.data29 = this.data29;
			PB__OBJ.data30 = this.data30;
			PB__OBJ.data31 = this.data31;
			PB__OBJ.data32 = this.data32;
		}
	}

	/// <summary>
	/// Result wrapper that pairs a web-service status and message with an array of
	/// prop_rating_details and a few scalar values.
	/// </summary>
	public class prop_rating_list
	{
		public string ws_message;
		public int ws_status;
		/// <summary>
		/// Null and empty are distinct here: null maps to a PowerBuilder array with its Null flag
		/// set, while a zero-length array maps to a non-null array with no elements.
		/// </summary>
		public torlato.prop_rating_details[] prop_rating_dets;
		public int record_num;
		public int s_ass_int_id;
		public int s_count;
		public string s_use;
		public string s_ass_id;

		/// <summary>
		/// Converts the scalar fields and the array. Each array element goes through
		/// prop_rating_details.FromPB, so element-level nulls are kept.
		/// </summary>
		public static torlato.prop_rating_list FromPB(torlato.c__prop_rating_list PB__OBJ)
		{
			if (PB__OBJ == null || PB__OBJ.Null) return null;
			torlato.prop_rating_list THIS__OBJ = new torlato.prop_rating_list();
			THIS__OBJ.ws_message = (string)PB__OBJ.ws_message;
			THIS__OBJ.ws_status = (int)PB__OBJ.ws_status;
			// A missing array reference and an array flagged Null both become a C# null array
			// rather than an empty one.
			if (PB__OBJ.prop_rating_dets == null || ((Sybase.PowerBuilder.PBBoolean)PB__OBJ.prop_rating_dets.Null))
			{
				THIS__OBJ.prop_rating_dets = null;
			}
			else
			{
				// The C# array is sized to the PowerBuilder array's element count. A size of 0
				// gives an empty, non-null C# array, and the loop below then does nothing.
				THIS__OBJ.prop_rating_dets = new torlato.prop_rating_details[((Sybase.PowerBuilder.PBArray)PB__OBJ.prop_rating_dets).GetSize()];
				for (int __COUNTER__ = 0; __COUNTER__ < ((Sybase.PowerBuilder.PBArray)PB__OBJ.prop_rating_dets).GetSize(); __COUNTER__++)
				{
					// PowerBuilder arrays need not start at index 0, so each read is offset by the
					// array's lower bound. With a lower bound of 1 and size 3, C# slots 0, 1 and 2
					// take PowerBuilder elements 1, 2 and 3.
					THIS__OBJ.prop_rating_dets[__COUNTER__] = torlato.prop_rating_details.FromPB((torlato.c__prop_rating_details)((Sybase.PowerBuilder.PBArray)PB__OBJ.prop_rating_dets)[((Sybase.PowerBuilder.PBArray)PB__OBJ.prop_rating_dets).GetLowerBound(1) + __COUNTER__]);
				}
			}
			// These scalars are copied after the array, but none of them depends on it, so their
			// position has no effect.
			THIS__OBJ.record_num = (int)PB__OBJ.record_num;
			THIS__OBJ.s_ass_int_id = (int)PB__OBJ.s_ass_int_id;
			THIS__OBJ.s_count = (int)PB__OBJ.s_count;
			THIS__OBJ.s_use = (string)PB__OBJ.s_use;
			THIS__OBJ.s_ass_id = (string)PB__OBJ.s_ass_id;
			return THIS__OBJ;
		}

		/// <summary>
		/// Same null contract as the other static ToPB methods: the result is never null, and a
		/// null list becomes a Null-flagged PowerBuilder object.
		/// </summary>
		public static torlato.c__prop_rating_list ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.prop_rating_list CS__THIS)
		{
			torlato.c__prop_rating_list PB__OBJ = (torlato.c__prop_rating_list)WEBSERVICE.CreateObject(typeof(torlato.c__prop_rating_list));
			if (CS__THIS == null) PB__OBJ.Null = true;
			else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}

		/// <summary>
		/// Copies the status fields, the array and the trailing scalars into the already-created
		/// PowerBuilder object.
		/// </summary>
		private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.c__prop_rating_list PB__OBJ)
		{
			PB__OBJ.ws_message = this.ws_message;
			PB__OBJ.ws_status = this.ws_status;
			// The array already exists on the new PowerBuilder object; only its Null flag is set
			// here, and it is not replaced.
			if (this.prop_rating_dets == null)
			{
				((Sybase.PowerBuilder.PBArray)PB__OBJ.prop_rating_dets).Null = true;
			}
			else
			{
				// Writes go to PowerBuilder index counter + 1, a 1-based layout. A three-element
				// C# array fills PowerBuilder indices 1, 2 and 3, which FromPB reads back through
				// the lower bound. Each element is created through WEBSERVICE, and a null element
				// becomes a Null-flagged object.
				for (int __COUNTER__ = 0; __COUNTER__ < this.prop_rating_dets.Length; __COUNTER__++)
				{
					((Sybase.PowerBuilder.PBArray)PB__OBJ.prop_rating_dets)[__COUNTER__ + 1] = torlato.prop_rating_details.ToPB(WEBSERVICE, this.prop_rating_dets[__COUNTER__]);
				}
			}
			// Scalars go across unchanged. Integers and strings keep their C# values.
			PB__OBJ.record_num = this.record_num;
			PB__OBJ.s_ass_int_id = this.s_ass_int_id;
			PB__OBJ.s_count = this.s_count;
			PB__OBJ.s_use = this.s_use;
			PB__OBJ.s_ass_id = this.s_ass_id;
		}
	}

	/// <summary>
	/// Flat record of name, contact, address and rating text fields, plus a few integer counters
	/// and references. It is used as the element type of prop_rating_list.
	/// </summary>
	public class prop_rating_details
	{
		public string surname;
		public string given_name;
		public string title;
		public string initials;
		public string telephone;
		public string work_phone;
		public string mobile_phone;
		public string fax_no;
		public string email;
		public string name_origin;
		public string name_origin_code;
		public int name_ctr;
		public int order_no;
		public string company_name;
		public string house_number;
		public string house_suffix;
		public string street_name;
		public string street_type;
		public string locality_name;
		public string postcode;
		public string property_no;
		public int address_ctr;
		public string unit_no;
		public string street_suffix;
		public int bank_ref;
		public string status;
		public string charge_balance;
		public string override_legal_desc;
		public string additional_desc;
		public string property_type_desc;
		public string rate_notice_desc;
		public string rate_recover_desc;
		public string rate_analysis_desc;
		public string assessment_no;
		public string address_txt;

		/// <summary>
		/// Called once per element by prop_rating_list.FromPB. A null or Null-flagged element
		/// yields a null slot in the C# array.
		/// </summary>
		public static torlato.prop_rating_details FromPB(torlato.c__prop_rating_details PB__OBJ)
		{
			if (PB__OBJ == null || PB__OBJ.Null) return null;
			torlato.prop_rating_details THIS__OBJ = new torlato.prop_rating_details();
			THIS__OBJ.surname = (string)PB__OBJ.surname;
			THIS__OBJ.given_name = (string)PB__OBJ.given_name;
			THIS__OBJ.title = (string)PB__OBJ.title;
			THIS__OBJ.initials = (string)PB__OBJ.initials;
			THIS__OBJ.telephone = (string)PB__OBJ.telephone;
			THIS__OBJ.work_phone = (string)PB__OBJ.work_phone;
			THIS__OBJ.mobile_phone = (string)PB__OBJ.mobile_phone;
			THIS__OBJ.fax_no = (string)PB__OBJ.fax_no;
			THIS__OBJ.email = (string)PB__OBJ.email;
			THIS__OBJ.name_origin = (string)PB__OBJ.name_origin;
			THIS__OBJ.name_origin_code = (string)PB__OBJ.name_origin_code;
			// The integer fields are cast to int, like the strings, with no range checks or
			// defaults applied here.
			THIS__OBJ.name_ctr = (int)PB__OBJ.name_ctr;
			THIS__OBJ.order_no = (int)PB__OBJ.order_no;
			THIS__OBJ.company_name = (string)PB__OBJ.company_name;
			THIS__OBJ.house_number = (string)PB__OBJ.house_number;
			THIS__OBJ.house_suffix = (string)PB__OBJ.house_suffix;
			THIS__OBJ.street_name = (string)PB__OBJ.street_name;
			THIS__OBJ.street_type = (string)PB__OBJ.street_type;
			THIS__OBJ.locality_name = (string)PB__OBJ.locality_name;
			THIS__OBJ.postcode = (string)PB__OBJ.postcode;
			THIS__OBJ.property_no = (string)PB__OBJ.property_no;
			THIS__OBJ.address_ctr = (int)PB__OBJ.address_ctr;
			THIS__OBJ.unit_no = (string)PB__OBJ.unit_no;
			THIS__OBJ.street_suffix = (string)PB__OBJ.street_suffix;
			THIS__OBJ.bank_ref = (int)PB__OBJ.bank_ref;
			THIS__OBJ.status = (string)PB__OBJ.status;
			THIS__OBJ.charge_balance = (string)PB__OBJ.charge_balance;
			THIS__OBJ.override_legal_desc = (string)PB__OBJ.override_legal_desc;
			THIS__OBJ.additional_desc = (string)PB__OBJ.additional_desc;
			THIS__OBJ.property_type_desc = (string)PB__OBJ.property_type_desc;
			THIS__OBJ.rate_notice_desc = (string)PB__OBJ.rate_notice_desc;
			THIS__OBJ.rate_recover_desc = (string)PB__OBJ.rate_recover_desc;
			THIS__OBJ.rate_analysis_desc = (string)PB__OBJ.rate_analysis_desc;
			THIS__OBJ.assessment_no = (string)PB__OBJ.assessment_no;
			THIS__OBJ.address_txt = (string)PB__OBJ.address_txt;
			return THIS__OBJ;
		}

		/// <summary>
		/// Called per element by prop_rating_list's private ToPB, so a null slot in the C# array
		/// becomes a Null-flagged PowerBuilder element and not a missing one.
		/// </summary>
		public static torlato.c__prop_rating_details ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.prop_rating_details CS__THIS)
		{
			torlato.c__prop_rating_details PB__OBJ = (torlato.c__prop_rating_details)WEBSERVICE.CreateObject(typeof(torlato.c__prop_rating_details));
			if (CS__THIS == null) PB__OBJ.Null = true;
			else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}

		/// <summary>
		/// Plain field-by-field copy with no conversions beyond assignment. Every field listed in
		/// the class is written.
		/// </summary>
		private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.c__prop_rating_details PB__OBJ)
		{
			PB__OBJ.surname = this.surname;
			PB__OBJ.given_name = this.given_name;
			PB__OBJ.title = this.title;
			PB__OBJ.initials = this.initials;
			PB__OBJ.telephone = this.telephone;
			PB__OBJ.work_phone = this.work_phone;
			PB__OBJ.mobile_phone = this.mobile_phone;
			PB__OBJ.fax_no = this.fax_no;
			PB__OBJ.email = this.email;
			PB__OBJ.name_origin = this.name_origin;
			PB__OBJ.name_origin_code = this.name_origin_code;
			PB__OBJ.name_ctr = this.name_ctr;
			PB__OBJ.order_no = this.order_no;
			PB__OBJ.company_name = this.company_name;
			PB__OBJ.house_number = this.house_number;
			PB__OBJ.house_suffix = this.house_suffix;
			PB__OBJ.street_name = this.street_name;
			PB__OBJ.street_type = this.street_type;
			PB__OBJ.locality_name = this.locality_name;
			PB__OBJ.postcode = this.postcode;
			PB__OBJ.property_no = this.property_no;
			PB__OBJ.address_ctr = this.address_ctr;
			PB__OBJ.unit_no = this.unit_no;
			PB__OBJ.street_suffix = this.street_suffix;
			PB__OBJ.bank_ref = this.bank_ref;
			PB__OBJ.status = this.status;
			PB__OBJ.charge_balance = this.charge_balance;
			PB__OBJ.override_legal_desc = this.override_legal_desc;
			PB__OBJ.additional_desc = this.additional_desc;
			PB__OBJ.property_type_desc = this.property_type_desc;
			PB__OBJ.rate_notice_desc = this.rate_notice_desc;
			PB__OBJ.rate_recover_desc = this.rate_recover_desc;
			PB__OBJ.rate_analysis_desc = this.rate_analysis_desc;
			PB__OBJ.assessment_no = this.assessment_no;
			PB__OBJ.address_txt = this.address_txt;
		}
	}

	/// <summary>
	/// Flat record of fourteen strings and integers, with the same conversion contract as the other
	/// records in this namespace.
	/// </summary>
	public class pr_assoc_details_input
	{
		public string type_text;
		public string type_desc;
		public int type_cnt;
		public string status_ind;
		public int type_code;
		public string form_name;
		public string key_name;
		public string assoc_type;
		public string mode;
		public string sys_name;
		public string property_no;
		public int addr_ctr;
		public string type_key;
		public int name_ctr;

		/// <summary>
		/// Returns null for a missing or Null-flagged object, and otherwise a new instance with all
		/// fourteen fields copied.
		/// </summary>
		public static torlato.pr_assoc_details_input FromPB(torlato.c__pr_assoc_details_input PB__OBJ)
		{
			if (PB__OBJ == null || PB__OBJ.Null) return null;
			torlato.pr_assoc_details_input THIS__OBJ = new torlato.pr_assoc_details_input();
			THIS__OBJ.type_text = (string)PB__OBJ.type_text;
			THIS__OBJ.type_desc = (string)PB__OBJ.type_desc;
			THIS__OBJ.type_cnt = (int)PB__OBJ.type_cnt;
			THIS__OBJ.status_ind = (string)PB__OBJ.status_ind;
			THIS__OBJ.type_code = (int)PB__OBJ.type_code;
			THIS__OBJ.form_name = (string)PB__OBJ.form_name;
			THIS__OBJ.key_name = (string)PB__OBJ.key_name;
			THIS__OBJ.assoc_type = (string)PB__OBJ.assoc_type;
			THIS__OBJ.mode = (string)PB__OBJ.mode;
			THIS__OBJ.sys_name = (string)PB__OBJ.sys_name;
			THIS__OBJ.property_no = (string)PB__OBJ.property_no;
			THIS__OBJ.addr_ctr = (int)PB__OBJ.addr_ctr;
			THIS__OBJ.type_key = (string)PB__OBJ.type_key;
			THIS__OBJ.name_ctr = (int)PB__OBJ.name_ctr;
			return THIS__OBJ;
		}

		/// <summary>
		/// Creates the PowerBuilder object through the service even when the input is null, so the
		/// caller always gets an object back.
		/// </summary>
		public static torlato.c__pr_assoc_details_input ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.pr_assoc_details_input CS__THIS)
		{
			torlato.c__pr_assoc_details_input PB__OBJ = (torlato.c__pr_assoc_details_input)WEBSERVICE.CreateObject(typeof(torlato.c__pr_assoc_details_input));
			if (CS__THIS == null) PB__OBJ.Null = true;
			else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}

		/// <summary>
		/// Direct assignment of each field. The counters and codes go across as ints with no
		/// translation.
		/// </summary>
		private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.c__pr_assoc_details_input PB__OBJ)
		{
			PB__OBJ.type_text = this.type_text;
			PB__OBJ.type_desc = this.type_desc;
			PB__OBJ.type_cnt = this.type_cnt;
			PB__OBJ.status_ind = this.status_ind;
			PB__OBJ.type_code = this.type_code;
			PB__OBJ.form_name = this.form_name;
			PB__OBJ.key_name = this.key_name;
			PB__OBJ.assoc_type = this.assoc_type;
			PB__OBJ.mode = this.mode;
			PB__OBJ.sys_name = this.sys_name;
			PB__OBJ.property_no = this.property_no;
			PB__OBJ.addr_ctr = this.addr_ctr;
			PB__OBJ.type_key = this.type_key;
			PB__OBJ.name_ctr = this.name_ctr;
		}
	}

	/// <summary>
	/// Status and message wrapper around an array of portal_services_details. Its array handling
	/// matches prop_rating_list, but it carries no extra scalars.
	/// </summary>
	public class portal_services_list
	{
		public string ws_message;
		public int ws_status;
		public torlato.portal_services_details[] portal_services_dets;

		/// <summary>
		/// Mirrors prop_rating_list.FromPB: the status fields are copied first, then the array is
		/// converted element by element.
		/// </summary>
		public static torlato.portal_services_list FromPB(torlato.c__portal_services_list PB__OBJ)
		{
			if (PB__OBJ == null || PB__OBJ.Null) return null;
			torlato.portal_services_list THIS__OBJ = new torlato.portal_services_list();
			THIS__OBJ.ws_message = (string)PB__OBJ.ws_message;
			THIS__OBJ.ws_status = (int)PB__OBJ.ws_status;
			// A missing or Null-flagged PowerBuilder array gives a null C# array. A present but
			// empty one gives a zero-length array.
			if (PB__OBJ.portal_services_dets == null || ((Sybase.PowerBuilder.PBBoolean)PB__OBJ.portal_services_dets.Null))
			{
				THIS__OBJ.portal_services_dets = null;
			}
			else
			{
				// Sized from GetSize, so the C# array always has exactly as many slots as the
				// PowerBuilder array has elements.
				THIS__OBJ.portal_services_dets = new torlato.portal_services_details[((Sybase.PowerBuilder.PBArray)PB__OBJ.portal_services_dets).GetSize()];
				for (int __COUNTER__ = 0; __COUNTER__ < ((Sybase.PowerBuilder.PBArray)PB__OBJ.portal_services_dets).GetSize(); __COUNTER__++)
				{
					// The read index is the lower bound plus the counter. For a lower bound of 1,
					// slot 0 reads element 1, and so on. Each element is converted by
					// portal_services_details.FromPB, which in turn converts its nested record.
					THIS__OBJ.portal_services_dets[__COUNTER__] = torlato.portal_services_details.FromPB((torlato.c__portal_services_details)((Sybase.PowerBuilder.PBArray)PB__OBJ.portal_services_dets)[((Sybase.PowerBuilder.PBArray)PB__OBJ.portal_services_dets).GetLowerBound(1) + __COUNTER__]);
				}
			}
			return THIS__OBJ;
		}

		/// <summary>
		/// Never returns null. A null list is sent as a Null-flagged PowerBuilder object.
		/// </summary>
		public static torlato.c__portal_services_list ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.portal_services_list CS__THIS)
		{
			torlato.c__portal_services_list PB__OBJ = (torlato.c__portal_services_list)WEBSERVICE.CreateObject(typeof(torlato.c__portal_services_list));
			if (CS__THIS == null) PB__OBJ.Null = true;
			else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}

		/// <summary>
		/// Copies both status fields, then the array. Nothing else follows.
		/// </summary>
		private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.c__portal_services_list PB__OBJ)
		{
			PB__OBJ.ws_message = this.ws_message;
			PB__OBJ.ws_status = this.ws_status;
			// Keeps null distinct from empty on the PowerBuilder side by flagging the existing
			// array instead of leaving it unfilled.
			if (this.portal_services_dets == null)
			{
				((Sybase.PowerBuilder.PBArray)PB__OBJ.portal_services_dets).Null = true;
			}
			else
			{
				// Fills PowerBuilder indices starting at 1. A two-element C# array fills indices 1
				// and 2, each through portal_services_details.ToPB with the same WEBSERVICE.
				for (int __COUNTER__ = 0; __COUNTER__ < this.portal_services_dets.Length; __COUNTER__++)
				{
					((Sybase.PowerBuilder.PBArray)PB__OBJ.portal_services_dets)[__COUNTER__ + 1] = torlato.portal_services_details.ToPB(WEBSERVICE, this.portal_services_dets[__COUNTER__]);
				}
			}
		}
	}

	/// <summary>
	/// Service record that carries a nested assoc_sum_details in addition to its own scalar fields.
	/// </summary>
	public class portal_services_details
	{
		public string service_id;
		public string service_desc;
		public string ext_id;
		public string cd_status;
		public int prop_type_code;
		/// <summary>
		/// Converted through assoc_sum_details' own FromPB and ToPB, so that class must be kept in
		/// step with this one.
		/// </summary>
		public torlato.assoc_sum_details assoc_sum_dets;

		public static torlato.portal_services_details FromPB(torlato.c__portal_services_details PB__OBJ)
		{
			if (PB__OBJ == null || PB__OBJ.Null) return null;
			torlato.portal_services_details THIS__OBJ = new torlato.portal_services_details();
			THIS__OBJ.service_id = (string)PB__OBJ.service_id;
			THIS__OBJ.service_desc = (string)PB__OBJ.service_desc;
			THIS__OBJ.ext_id = (string)PB__OBJ.ext_id;
			THIS__OBJ.cd_status = (string)PB__OBJ.cd_status;
			THIS__OBJ.prop_type_code = (int)PB__OBJ.prop_type_code;
			// The nested PowerBuilder record is passed straight to assoc_sum_details.FromPB, which
			// decides how a missing or Null-flagged nested object is read.
			THIS__OBJ.assoc_sum_dets = torlato.assoc_sum_details.FromPB(PB__OBJ.assoc_sum_dets);
			return THIS__OBJ;
		}

		/// <summary>
		/// Same contract as the other static ToPB methods: the object is always created, and a null
		/// input only sets its Null flag.
		/// </summary>
		public static torlato.c__portal_services_details ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.portal_services_details CS__THIS)
		{
			torlato.c__portal_services_details PB__OBJ = (torlato.c__portal_services_details)WEBSERVICE.CreateObject(typeof(torlato.c__portal_services_details));
			if (CS__THIS == null) PB__OBJ.Null = true;
			else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}

		private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.c__portal_services_details PB__OBJ)
		{
			PB__OBJ.service_id = this.service_id;
			PB__OBJ.service_desc = this.service_desc;
			PB__OBJ.ext_id = this.ext_id;
			PB__OBJ.cd_status = this.cd_status;
			PB__OBJ.prop_type_code = this.prop_type_code;
			// The nested record is rebuilt through the same WEBSERVICE, so the parent and child
			// PowerBuilder objects come from one service.
			PB__OBJ.assoc_sum_dets = torlato.assoc_sum_details.ToPB(WEBSERVICE, this.assoc_sum_dets);
		}
	}

	/// <summary>
	/// Input record for a new service request. It is the only class here with a decimal field.
	/// </summary>
	public class portal_new_service_input
	{
		public string service_type;
		public string rates_no;
		public string property_address;
		public string rate_payer_name;
		/// <summary>
		/// Held as decimal, not a floating type, so an amount such as 12.34 is carried exactly.
		/// </summary>
		public decimal rate_amt;

		public static torlato.portal_new_service_input FromPB(torlato.c__portal_new_service_input PB__OBJ)
		{
			if (PB__OBJ == null || PB__OBJ.Null) return null;
			torlato.portal_new_service_input THIS__OBJ = new torlato.portal_new_service_input();
			THIS__OBJ.service_type = (string)PB__OBJ.service_type;
			THIS__OBJ.rates_no = (string)PB__OBJ.rates_no;
			THIS__OBJ.property_address = (string)PB__OBJ.property_address;
			THIS__OBJ.rate_payer_name = (string)PB__OBJ.rate_payer_name;
			// The PowerBuilder amount is cast to decimal, so its digits pass through without
			// binary rounding.
			THIS__OBJ.rate_amt = (decimal)PB__OBJ.rate_amt;
			return THIS__OBJ;
		}

		/// <summary>
		/// Creates the PowerBuilder object and either flags it Null or fills it from CS__THIS.
		/// </summary>
		public static torlato.c__portal_new_service_input ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.portal_new_service_input CS__THIS)
		{
			torlato.c__portal_new_service_input PB__OBJ = (torlato.c__portal_new_service_input)WEBSERVICE.CreateObject(typeof(torlato.c__portal_new_service_input));
			if (CS__THIS == null) PB__OBJ.Null = true;
			else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}

		private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.c__portal_new_service_input PB__OBJ)
		{
			PB__OBJ.service_type = this.service_type;
			PB__OBJ.rates_no = this.rates_no;
			PB__OBJ.property_address = this.property_address;
			PB__OBJ.rate_payer_name = this.rate_payer_name;
			// The decimal is assigned as is, so no scaling or rounding happens on the way out
			// either.
			PB__OBJ.rate_amt = this.rate_amt;
		}
	}

	/// <summary>
	/// Input record of personal and contact details, with an integer security question and a string
	/// answer.
	/// </summary>
	public class portal_details_input
	{
		public string title;
		public string surname;
		public string given_name;
		public string telephone;
		public string mobile_no;
		public string user_address;
		public string password;
		public int security_question;
		public string security_quest_answer;
		public string email_address;

		/// <summary>
		/// Returns null for a missing or Null-flagged object. Otherwise every field, the integer
		/// security_question included, is copied by cast.
		/// </summary>
		public static torlato.portal_details_input FromPB(torlato.c__portal_details_input PB__OBJ)
		{
			if (PB__OBJ == null || PB__OBJ.Null) return null;
			torlato.portal_details_input THIS__OBJ = new torlato.portal_details_input();
			THIS__OBJ.title = (string)PB__OBJ.title;
			THIS__OBJ.surname = (string)PB__OBJ.surname;
			THIS__OBJ.given_name = (string)PB__OBJ.given_name;
			THIS__OBJ.telephone = (string)PB__OBJ.telephone;
			THIS__OBJ.mobile_no = (string)PB__OBJ.mobile_no;
			THIS__OBJ.user_address = (string)PB__OBJ.user_address;
			THIS__OBJ.password = (string)PB__OBJ.password;
			THIS__OBJ.security_question = (int)PB__OBJ.security_question;
			THIS__OBJ.security_quest_answer = (string)PB__OBJ.security_quest_answer;
			THIS__OBJ.email_address = (string)PB__OBJ.email_address;
			return THIS__OBJ;
		}

		/// <summary>
		/// As elsewhere, the result is never null, and a null input yields a Null-flagged
		/// PowerBuilder object.
		/// </summary>
		public static torlato.c__portal_details_input ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.portal_details_input CS__THIS)
		{
			torlato.c__portal_details_input PB__OBJ = (torlato.c__portal_details_input)WEBSERVICE.CreateObject(typeof(torlato.c__portal_details_input));
			if (CS__THIS == null) PB__OBJ.Null = true;
			else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}

		/// <summary>
		/// Straight field copy in declaration order. Every string, including password and the
		/// security answer, is assigned without any change.
		/// </summary>
		private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.c__portal_details_input PB__OBJ)
		{
			PB__OBJ.title = this.title;
			PB__OBJ.surname = this.surname;
			PB__OBJ.given_name = this.given_name;
			PB__OBJ.telephone = this.telephone;
			PB__OBJ.mobile_no = this.mobile_no;
			PB__OBJ.user_address = this.user_address;
			PB__OBJ.password = this.password;
			PB__OBJ.security_question = this.security_question;
			PB__OBJ.security_quest_answer = this.security_quest_answer;
			PB__OBJ.email_address = this.email_address;
		}
	}
}
