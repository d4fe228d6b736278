/*
 * Carries a list of strings with a web-service status and message between the PowerBuilder
 * c__udf_ddlb_list object and plain C# fields. FromPB copies the strings into a zero-based array.
 * The static ToPB creates the PowerBuilder object through the web service before the private ToPB
 * fills it from index 1.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;


namespace torlato {
#pragma warning disable
public  class udf_ddlb_list
{

	public  System.String[] udf_ddlb_det;
	public  int ws_status;
	public  System.String ws_message;

	public static @torlato.udf_ddlb_list FromPB (c__udf_ddlb_list PB__OBJ) {
		if (PB__OBJ == null || PB__OBJ.Null ) return null;

		@torlato.udf_ddlb_list retVAL = new @torlato.udf_ddlb_list ();

		// A null or Null-flagged array gives a null C# array; element reads are shifted by
		// GetLowerBound(1).
		if( (PB__OBJ.udf_ddlb_det == null) ||  PB__OBJ.udf_ddlb_det.Null  ) {
			retVAL.udf_ddlb_det = null;
		} else {
			retVAL.udf_ddlb_det = new System.String [ PB__OBJ.udf_ddlb_det . GetSize()];
			for(int i=0; i < PB__OBJ.udf_ddlb_det . GetSize(); i++ ) {
				retVAL.udf_ddlb_det [ i ] = (System.String)PB__OBJ.udf_ddlb_det [ PB__OBJ.udf_ddlb_det . GetLowerBound(1) + i ];
			}
		}
		retVAL.ws_status = (int)PB__OBJ.ws_status;
		retVAL.ws_message = (System.String)PB__OBJ.ws_message;
		return retVAL;
	}

	public static torlato.c__udf_ddlb_list ToPB (PBWebService WEBSERVICE, @torlato.udf_ddlb_list CS__THIS) {
		torlato.c__udf_ddlb_list retVAL = (torlato.c__udf_ddlb_list)WEBSERVICE.CreateObject(typeof(torlato.c__udf_ddlb_list));
		if( CS__THIS == null )
			retVAL.Null = true;
		else
			CS__THIS.ToPB(WEBSERVICE, retVAL);
		return retVAL;
	}

	private void ToPB (PBWebService WEBSERVICE, torlato.c__udf_ddlb_list PB__OBJ) {
		// A null array only sets the Null flag; otherwise C# element i is written to index i+1.
		if( this.udf_ddlb_det == null )
			PB__OBJ.udf_ddlb_det.Null = true;
		else {
		for ( int i = 0; i < this.udf_ddlb_det .  Length; ++i)
			PB__OBJ.udf_ddlb_det[i+1] = (PBString)this.udf_ddlb_det [ i ];
		}
		PB__OBJ.ws_status = (PBLong)this.ws_status;
		PB__OBJ.ws_message = (PBString)this.ws_message;
	}
}
#pragma warning restore
}
