/*
 * Converts a full request record between the PowerBuilder c__request_input object and plain C#
 * fields, including nested arrays of customer names, addresses, request points and ad hoc
 * officers. FromPB copies scalars directly and rebuilds each array zero-based, passing nested
 * elements to each element type's own FromPB. The static ToPB asks the web service to create the
 * PowerBuilder object and, unless the input is null, hands it to the private ToPB. That method
 * writes the same fields back and fills arrays from index 1 through each element type's static
 * ToPB. Both directions map a null array to the PowerBuilder array's Null flag.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;


namespace torlato {
#pragma warning disable
public  class request_input
{

	public  int request_id;
	public  System.String service_type;
	public  System.String request_type;
	public  System.String function_type;
	public  System.String issue_type;
	public  System.DateTime request_datetime;
	public  System.DateTime due_datetime;
	/// <summary>
	/// Held as a string here, unlike the bool field of the same name on request_countonly, so the
	/// two types do not share one representation.
	/// </summary>
	public  System.String count_only;
	public  System.String centre;
	public  System.String priority;
	public  System.String refer_no;
	public  System.String input_by;
	public  System.String how_received;
	public  System.String request_description;
	public  System.String request_instruction;
	public  @torlato.customer_name_details[] customer_name_det;
	public  @torlato.address_details[] address_det;
	public  int ws_status;
	public  System.String ws_message;
	public  @torlato.request_point_details[] req_points;
	public  @torlato.adhoc_officer_det[] adhoc_officer;
	public  System.String notify_insurance_officer;
	public  System.String notify_customer;
	public  System.String customer_notify_msg;
	public  System.String[] customer_notify_attach;
	public  System.String customer_sms_msg;
	public  System.String cancel_oninput_notify;
	/// <summary>
	/// Converted independently of prompt_time_pos_no; neither method relates the two arrays'
	/// lengths.
	/// </summary>
	public  System.DateTime[] prompt_time_date;
	public  int[] prompt_time_pos_no;

	public static @torlato.request_input FromPB (c__request_input PB__OBJ) {
		// Returns null both for a missing reference and for an object flagged Null, so callers
		// must check the result before reading fields.
		if (PB__OBJ == null || PB__OBJ.Null ) return null;

		@torlato.request_input retVAL = new @torlato.request_input ();

		retVAL.request_id = (int)PB__OBJ.request_id;
		retVAL.service_type = (System.String)PB__OBJ.service_type;
		retVAL.request_type = (System.String)PB__OBJ.request_type;
		retVAL.function_type = (System.String)PB__OBJ.function_type;
		retVAL.issue_type = (System.String)PB__OBJ.issue_type;
		retVAL.request_datetime = (System.DateTime)PB__OBJ.request_datetime;
		retVAL.due_datetime = (System.DateTime)PB__OBJ.due_datetime;
		retVAL.count_only = (System.String)PB__OBJ.count_only;
		retVAL.centre = (System.String)PB__OBJ.centre;
		retVAL.priority = (System.String)PB__OBJ.priority;
		retVAL.refer_no = (System.String)PB__OBJ.refer_no;
		retVAL.input_by = (System.String)PB__OBJ.input_by;
		retVAL.how_received = (System.String)PB__OBJ.how_received;
		retVAL.request_description = (System.String)PB__OBJ.request_description;
		retVAL.request_instruction = (System.String)PB__OBJ.request_instruction;
		// A missing array member, or one flagged Null, becomes a null C# array rather than an
		// empty one; the same test guards every array below.
		if( (PB__OBJ.customer_name_det == null) ||  PB__OBJ.customer_name_det.Null  ) {
			retVAL.customer_name_det = null;
		} else {
			// PowerBuilder arrays need not start at index 0, so the C# array is sized by GetSize
			// and each read is offset by GetLowerBound(1). For a lower bound of 1 and a size of 3,
			// PowerBuilder elements 1, 2 and 3 land in C# slots 0, 1 and 2.
			retVAL.customer_name_det = new @torlato.customer_name_details [ PB__OBJ.customer_name_det . GetSize()];
			for(int i=0; i < PB__OBJ.customer_name_det . GetSize(); i++ ) {
				// Each element goes through customer_name_details.FromPB, so an element flagged
				// Null arrives as a null entry while the array itself stays allocated.
				retVAL.customer_name_det [ i ] = torlato.customer_name_details.FromPB ((torlato.c__customer_name_details)PB__OBJ.customer_name_det [ PB__OBJ.customer_name_det . GetLowerBound(1) + i ]);
			}
		}
		if( (PB__OBJ.address_det == null) ||  PB__OBJ.address_det.Null  ) {
			retVAL.address_det = null;
		} else {
			retVAL.address_det = new @torlato.address_details [ PB__OBJ.address_det . GetSize()];
			for(int i=0; i < PB__OBJ.address_det . GetSize(); i++ ) {
				retVAL.address_det [ i ] = torlato.address_details.FromPB ((torlato.c__address_details)PB__OBJ.address_det [ PB__OBJ.address_det . GetLowerBound(1) + i ]);
			}
		}
		retVAL.ws_status = (int)PB__OBJ.ws_status;
		retVAL.ws_message = (System.String)PB__OBJ.ws_message;
		if( (PB__OBJ.req_points == null) ||  PB__OBJ.req_points.Null  ) {
			retVAL.req_points = null;
		} else {
			retVAL.req_points = new @torlato.request_point_details [ PB__OBJ.req_points . GetSize()];
			for(int i=0; i < PB__OBJ.req_points . GetSize(); i++ ) {
				retVAL.req_points [ i ] = torlato.request_point_details.FromPB ((torlato.c__request_point_details)PB__OBJ.req_points [ PB__OBJ.req_points . GetLowerBound(1) + i ]);
			}
		}
		if( (PB__OBJ.adhoc_officer == null) ||  PB__OBJ.adhoc_officer.Null  ) {
			retVAL.adhoc_officer = null;
		} else {
			retVAL.adhoc_officer = new @torlato.adhoc_officer_det [ PB__OBJ.adhoc_officer . GetSize()];
			for(int i=0; i < PB__OBJ.adhoc_officer . GetSize(); i++ ) {
				retVAL.adhoc_officer [ i ] = torlato.adhoc_officer_det.FromPB ((torlato.c__adhoc_officer_det)PB__OBJ.adhoc_officer [ PB__OBJ.adhoc_officer . GetLowerBound(1) + i ]);
			}
		}
		retVAL.notify_insurance_officer = (System.String)PB__OBJ.notify_insurance_officer;
		retVAL.notify_customer = (System.String)PB__OBJ.notify_customer;
		retVAL.customer_notify_msg = (System.String)PB__OBJ.customer_notify_msg;
		if( (PB__OBJ.customer_notify_attach == null) ||  PB__OBJ.customer_notify_attach.Null  ) {
			retVAL.customer_notify_attach = null;
		} else {
			retVAL.customer_notify_attach = new System.String [ PB__OBJ.customer_notify_attach . GetSize()];
			for(int i=0; i < PB__OBJ.customer_notify_attach . GetSize(); i++ ) {
				// Plain values such as these strings are cast element by element instead of going
				// through a nested converter.
				retVAL.customer_notify_attach [ i ] = (System.String)PB__OBJ.customer_notify_attach [ PB__OBJ.customer_notify_attach . GetLowerBound(1) + i ];
			}
		}
		retVAL.customer_sms_msg = (System.String)PB__OBJ.customer_sms_msg;
		retVAL.cancel_oninput_notify = (System.String)PB__OBJ.cancel_oninput_notify;
		if( (PB__OBJ.prompt_time_date == null) ||  PB__OBJ.prompt_time_date.Null  ) {
			retVAL.prompt_time_date = null;
		} else {
			retVAL.prompt_time_date = new System.DateTime [ PB__OBJ.prompt_time_date . GetSize()];
			for(int i=0; i < PB__OBJ.prompt_time_date . GetSize(); i++ ) {
				// Dates follow the same lower-bound offset as the object arrays above.
				retVAL.prompt_time_date [ i ] = (System.DateTime)PB__OBJ.prompt_time_date [ PB__OBJ.prompt_time_date . GetLowerBound(1) + i ];
			}
		}
		if( (PB__OBJ.prompt_time_pos_no == null) ||  PB__OBJ.prompt_time_pos_no.Null  ) {
			retVAL.prompt_time_pos_no = null;
		} else {
			retVAL.prompt_time_pos_no = new int [ PB__OBJ.prompt_time_pos_no . GetSize()];
			for(int i=0; i < PB__OBJ.prompt_time_pos_no . GetSize(); i++ ) {
				retVAL.prompt_time_pos_no [ i ] = (int)PB__OBJ.prompt_time_pos_no [ PB__OBJ.prompt_time_pos_no . GetLowerBound(1) + i ];
			}
		}
		return retVAL;
	}

	/// <summary>
	/// Always returns a web-service-created object; for a null input that object only carries the
	/// Null flag, which FromPB turns back into null.
	/// </summary>
	public static torlato.c__request_input ToPB (PBWebService WEBSERVICE, @torlato.request_input CS__THIS) {
		torlato.c__request_input retVAL = (torlato.c__request_input)WEBSERVICE.CreateObject(typeof(torlato.c__request_input));
		if( CS__THIS == null )
			retVAL.Null = true;
		else
			CS__THIS.ToPB(WEBSERVICE, retVAL);
		return retVAL;
	}

	/// <summary>
	/// Expects PB__OBJ to have just been created by the static ToPB, because array members are
	/// written by index or flagged Null without first being checked for null.
	/// </summary>
	private void ToPB (PBWebService WEBSERVICE, torlato.c__request_input PB__OBJ) {
		PB__OBJ.request_id = (PBLong)this.request_id;
		PB__OBJ.service_type = (PBString)this.service_type;
		PB__OBJ.request_type = (PBString)this.request_type;
		PB__OBJ.function_type = (PBString)this.function_type;
		PB__OBJ.issue_type = (PBString)this.issue_type;
		PB__OBJ.request_datetime = (PBDateTime)this.request_datetime;
		PB__OBJ.due_datetime = (PBDateTime)this.due_datetime;
		PB__OBJ.count_only = (PBString)this.count_only;
		PB__OBJ.centre = (PBString)this.centre;
		PB__OBJ.priority = (PBString)this.priority;
		PB__OBJ.refer_no = (PBString)this.refer_no;
		PB__OBJ.input_by = (PBString)this.input_by;
		PB__OBJ.how_received = (PBString)this.how_received;
		PB__OBJ.request_description = (PBString)this.request_description;
		PB__OBJ.request_instruction = (PBString)this.request_instruction;
		// A null C# array sets the PowerBuilder array's Null flag; an empty one runs no iterations
		// and leaves the array unflagged.
		if( this.customer_name_det == null )
			PB__OBJ.customer_name_det.Null = true;
		else {
		// Writes start at index 1, the counterpart of the lower-bound offset in FromPB: C#
		// elements 0, 1 and 2 go to PowerBuilder indices 1, 2 and 3. Each element is built by
		// customer_name_details.ToPB, so a null element becomes a created object flagged Null.
		for ( int i = 0; i < this.customer_name_det .  Length; ++i)
			PB__OBJ.customer_name_det[i+1] = (torlato.c__customer_name_details)torlato.customer_name_details.ToPB(WEBSERVICE, this.customer_name_det [ i ] );
		}
		if( this.address_det == null )
			PB__OBJ.address_det.Null = true;
		else {
		for ( int i = 0; i < this.address_det .  Length; ++i)
			PB__OBJ.address_det[i+1] = (torlato.c__address_details)torlato.address_details.ToPB(WEBSERVICE, this.address_det [ i ] );
		}
		PB__OBJ.ws_status = (PBLong)this.ws_status;
		PB__OBJ.ws_message = (PBString)this.ws_message;
		if( this.req_points == null )
			PB__OBJ.req_points.Null = true;
		else {
		// Same null and 1-based rules as above, with each point converted by
		// request_point_details.ToPB.
		for ( int i = 0; i < this.req_points .  Length; ++i)
			PB__OBJ.req_points[i+1] = (torlato.c__request_point_details)torlato.request_point_details.ToPB(WEBSERVICE, this.req_points [ i ] );
		}
		if( this.adhoc_officer == null )
			PB__OBJ.adhoc_officer.Null = true;
		else {
		for ( int i = 0; i < this.adhoc_officer .  Length; ++i)
			PB__OBJ.adhoc_officer[i+1] = (torlato.c__adhoc_officer_det)torlato.adhoc_officer_det.ToPB(WEBSERVICE, this.adhoc_officer [ i ] );
		}
		PB__OBJ.notify_insurance_officer = (PBString)this.notify_insurance_officer;
		PB__OBJ.notify_customer = (PBString)this.notify_customer;
		PB__OBJ.customer_notify_msg = (PBString)this.customer_notify_msg;
		if( this.customer_notify_attach == null )
			PB__OBJ.customer_notify_attach.Null = true;
		else {
		// Strings are cast straight into the PowerBuilder array at i+1 without a nested converter.
		for ( int i = 0; i < this.customer_notify_attach .  Length; ++i)
			PB__OBJ.customer_notify_attach[i+1] = (PBString)this.customer_notify_attach [ i ];
		}
		PB__OBJ.customer_sms_msg = (PBString)this.customer_sms_msg;
		PB__OBJ.cancel_oninput_notify = (PBString)this.cancel_oninput_notify;
		if( this.prompt_time_date == null )
			PB__OBJ.prompt_time_date.Null = true;
		else {
		for ( int i = 0; i < this.prompt_time_date .  Length; ++i)
			PB__OBJ.prompt_time_date[i+1] = (PBDateTime)this.prompt_time_date [ i ];
		}
		if( this.prompt_time_pos_no == null )
			PB__OBJ.prompt_time_pos_no.Null = true;
		else {
		// Integer positions are cast to PBLong, the same PowerBuilder type used for request_id and
		// ws_status.
		for ( int i = 0; i < this.prompt_time_pos_no .  Length; ++i)
			PB__OBJ.prompt_time_pos_no[i+1] = (PBLong)this.prompt_time_pos_no [ i ];
		}
	}
}
#pragma warning restore
}
