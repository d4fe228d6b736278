/*
 * Converts one story entry, covering dates, action and note codes, names, comments, status and
 * outcome, between the PowerBuilder c__request_story_details object and plain C# fields. FromPB
 * copies each field into a new instance. The static ToPB creates the PowerBuilder object through
 * the web service and lets the private ToPB copy the fields back. The class has no arrays, so each
 * conversion is a flat field-by-field copy. request_story_list uses both methods for each element
 * of its list.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;


namespace torlato {
#pragma warning disable
public  class request_story_details
{

	public  int id;
	public  System.DateTime storydate;
	public  int actionid;
	public  System.String firstname;
	public  System.String lastname;
	public  System.String notecode;
	public  System.String notename;
	public  System.String comments;
	public  System.String status;
	public  System.DateTime duedate;
	public  System.String story_type;
	public  System.String finalised_ind;
	public  System.DateTime outcomedate;

	public static @torlato.request_story_details FromPB (c__request_story_details PB__OBJ) {
		// A missing object, or one flagged Null, gives null, which request_story_list then stores
		// as a null slot in its array.
		if (PB__OBJ == null || PB__OBJ.Null ) return null;

		@torlato.request_story_details retVAL = new @torlato.request_story_details ();

		retVAL.id = (int)PB__OBJ.id;
		retVAL.storydate = (System.DateTime)PB__OBJ.storydate;
		retVAL.actionid = (int)PB__OBJ.actionid;
		retVAL.firstname = (System.String)PB__OBJ.firstname;
		retVAL.lastname = (System.String)PB__OBJ.lastname;
		retVAL.notecode = (System.String)PB__OBJ.notecode;
		retVAL.notename = (System.String)PB__OBJ.notename;
		retVAL.comments = (System.String)PB__OBJ.comments;
		retVAL.status = (System.String)PB__OBJ.status;
		retVAL.duedate = (System.DateTime)PB__OBJ.duedate;
		retVAL.story_type = (System.String)PB__OBJ.story_type;
		retVAL.finalised_ind = (System.String)PB__OBJ.finalised_ind;
		retVAL.outcomedate = (System.DateTime)PB__OBJ.outcomedate;
		return retVAL;
	}

	public static torlato.c__request_story_details ToPB (PBWebService WEBSERVICE, @torlato.request_story_details CS__THIS) {
		torlato.c__request_story_details retVAL = (torlato.c__request_story_details)WEBSERVICE.CreateObject(typeof(torlato.c__request_story_details));
		// A null input still yields a created object, marked Null rather than filled, so a null
		// list entry keeps its position.
		if( CS__THIS == null )
			retVAL.Null = true;
		else
			CS__THIS.ToPB(WEBSERVICE, retVAL);
		return retVAL;
	}

	private void ToPB (PBWebService WEBSERVICE, torlato.c__request_story_details PB__OBJ) {
		PB__OBJ.id = (PBLong)this.id;
		PB__OBJ.storydate = (PBDateTime)this.storydate;
		PB__OBJ.actionid = (PBLong)this.actionid;
		PB__OBJ.firstname = (PBString)this.firstname;
		PB__OBJ.lastname = (PBString)this.lastname;
		PB__OBJ.notecode = (PBString)this.notecode;
		PB__OBJ.notename = (PBString)this.notename;
		PB__OBJ.comments = (PBString)this.comments;
		PB__OBJ.status = (PBString)this.status;
		PB__OBJ.duedate = (PBDateTime)this.duedate;
		PB__OBJ.story_type = (PBString)this.story_type;
		PB__OBJ.finalised_ind = (PBString)this.finalised_ind;
		PB__OBJ.outcomedate = (PBDateTime)this.outcomedate;
	}
}
#pragma warning restore
}
