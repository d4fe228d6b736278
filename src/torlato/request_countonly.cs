/*
 * Carries a count-only request between a PowerBuilder c__request_countonly object and plain C#
 * fields. FromPB copies the four fields into a new instance, and the static ToPB creates the
 * PowerBuilder object through the web service and fills it via the private ToPB.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;


namespace torlato {
#pragma warning disable
public  class request_countonly
{

	public  int ws_status;
	public  System.String ws_message;
	public  bool count_only;
	public  System.String flag_value;

	public static @torlato.request_countonly FromPB (c__request_countonly PB__OBJ) {
		// A missing object, or one whose Null flag is set, gives null rather than an instance with
		// default fields.
		if (PB__OBJ == null || PB__OBJ.Null ) return null;

		@torlato.request_countonly retVAL = new @torlato.request_countonly ();

		retVAL.ws_status = (int)PB__OBJ.ws_status;
		retVAL.ws_message = (System.String)PB__OBJ.ws_message;
		retVAL.count_only = (bool)PB__OBJ.count_only;
		retVAL.flag_value = (System.String)PB__OBJ.flag_value;
		return retVAL;
	}

	public static torlato.c__request_countonly ToPB (PBWebService WEBSERVICE, @torlato.request_countonly CS__THIS) {
		torlato.c__request_countonly retVAL = (torlato.c__request_countonly)WEBSERVICE.CreateObject(typeof(torlato.c__request_countonly));
		// A null input still produces a created object, marked Null instead of filled.
		if( CS__THIS == null )
			retVAL.Null = true;
		else
			CS__THIS.ToPB(WEBSERVICE, retVAL);
		return retVAL;
	}

	private void ToPB (PBWebService WEBSERVICE, torlato.c__request_countonly PB__OBJ) {
		PB__OBJ.ws_status = (PBLong)this.ws_status;
		PB__OBJ.ws_message = (PBString)this.ws_message;
		PB__OBJ.count_only = (PBBoolean)this.count_only;
		PB__OBJ.flag_value = (PBString)this.flag_value;
	}
}
#pragma warning restore
}
