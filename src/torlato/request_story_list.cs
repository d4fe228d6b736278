/*
 * Wraps an array of story entries together with a web-service status and message, converting
 * between the PowerBuilder c__request_story_list object and plain C# fields. Each array element is
 * handed to request_story_details.FromPB or ToPB, so this class only handles array bounds and null
 * state.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;


namespace torlato {
#pragma warning disable
public  class request_story_list
{

	public  @torlato.request_story_details[] req_story_dets;
	public  int ws_status;
	public  System.String ws_message;

	public static @torlato.request_story_list FromPB (c__request_story_list PB__OBJ) {
		if (PB__OBJ == null || PB__OBJ.Null ) return null;

		@torlato.request_story_list retVAL = new @torlato.request_story_list ();

		// A null or Null-flagged PowerBuilder array becomes a null C# array. Otherwise reads are
		// offset by GetLowerBound(1), so with a lower bound of 1, element 1 maps to slot 0.
		if( (PB__OBJ.req_story_dets == null) ||  PB__OBJ.req_story_dets.Null  ) {
			retVAL.req_story_dets = null;
		} else {
			retVAL.req_story_dets = new @torlato.request_story_details [ PB__OBJ.req_story_dets . GetSize()];
			for(int i=0; i < PB__OBJ.req_story_dets . GetSize(); i++ ) {
				retVAL.req_story_dets [ i ] = torlato.request_story_details.FromPB ((torlato.c__request_story_details)PB__OBJ.req_story_dets [ PB__OBJ.req_story_dets . GetLowerBound(1) + i ]);
			}
		}
		retVAL.ws_status = (int)PB__OBJ.ws_status;
		retVAL.ws_message = (System.String)PB__OBJ.ws_message;
		return retVAL;
	}

	public static torlato.c__request_story_list ToPB (PBWebService WEBSERVICE, @torlato.request_story_list CS__THIS) {
		torlato.c__request_story_list retVAL = (torlato.c__request_story_list)WEBSERVICE.CreateObject(typeof(torlato.c__request_story_list));
		if( CS__THIS == null )
			retVAL.Null = true;
		else
			CS__THIS.ToPB(WEBSERVICE, retVAL);
		return retVAL;
	}

	private void ToPB (PBWebService WEBSERVICE, torlato.c__request_story_list PB__OBJ) {
		if( this.req_story_dets == null )
			PB__OBJ.req_story_dets.Null = true;
		else {
		// Writes begin at PowerBuilder index 1; an empty C# array writes nothing and leaves the
		// array unflagged.
		for ( int i = 0; i < this.req_story_dets .  Length; ++i)
			PB__OBJ.req_story_dets[i+1] = (torlato.c__request_story_details)torlato.request_story_details.ToPB(WEBSERVICE, this.req_story_dets [ i ] );
		}
		PB__OBJ.ws_status = (PBLong)this.ws_status;
		PB__OBJ.ws_message = (PBString)this.ws_message;
	}
}
#pragma warning restore
}
