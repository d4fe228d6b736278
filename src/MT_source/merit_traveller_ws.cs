/*
 * Defines four data classes whose fields mirror PowerBuilder objects (the c__ types) and copies
 * values both ways between them. FromPB maps a null or PB-null object to C# null, and otherwise
 * builds a new instance by casting each field. The public static ToPB always creates a fresh PB
 * object through the supplied PBWebService: for null input it sets that object's Null flag, and
 * otherwise it hands the object to a private instance ToPB that writes the fields. remind_list
 * contains remind_details, so its conversions call remind_details' own FromPB and ToPB for each
 * element.
 */
using System;

using Sybase;
using Sybase.PowerBuilder;
using Sybase.Collections;
using Sybase.PowerBuilder.IO;
using Sybase.PowerBuilder.Text;
using Sybase.PowerBuilder.Web.WebServices;
using Sybase.PowerBuilder.Utility;
using Sybase.PowerBuilder.ActiveDataTypes;

namespace torlato
{
  /// <summary>
  /// Notification record with scalar fields and two string arrays. The arrays are converted element
  /// by element, and null is kept distinct from an empty array.
  /// </summary>
  public  class portal_notify_details
  {
    public System.DateTime note_datetime;
    public string in_out;
    public string description;
    public string comment_txt;
    public int key_id;
    public string notify_type;
    public string sender;
    public string reason;
    public string created_from;
    public string[] doc_path;
    public string[] attach_desc;

    #region "Generated Support Methods"

    /// <summary>
    /// Returns a new object on every call, so changes to the result do not touch PB__OBJ's scalar
    /// fields.
    /// </summary>
    static public torlato.portal_notify_details FromPB(c__portal_notify_details PB__OBJ)
    {
      		
	if (PB__OBJ == null || PB__OBJ.Null) return null;
      
      torlato.portal_notify_details CS__THIS = new  torlato.portal_notify_details();
      CS__THIS.note_datetime = (System.DateTime)PB__OBJ.note_datetime;
      CS__THIS.in_out = (string)PB__OBJ.in_out;
      CS__THIS.description = (string)PB__OBJ.description;
      CS__THIS.comment_txt = (string)PB__OBJ.comment_txt;
      CS__THIS.key_id = (int)PB__OBJ.key_id;
      CS__THIS.notify_type = (string)PB__OBJ.notify_type;
      CS__THIS.sender = (string)PB__OBJ.sender;
      CS__THIS.reason = (string)PB__OBJ.reason;
      CS__THIS.created_from = (string)PB__OBJ.created_from;
			// A null or PB-null array becomes a C# null rather than an empty array, which keeps
			// the distinction for callers.
			if ((PBArray)PB__OBJ.doc_path == (PBArray)null || ((PBArray)PB__OBJ.doc_path).Null)
			{
				CS__THIS.doc_path = null;
			}
			else
			{
				CS__THIS.doc_path = new string[((PBArray)PB__OBJ.doc_path).GetSize()];
				// Source indexes are offset by the PB array's lower bound. If the bound is 1 and
				// the size is 3, PB elements 1, 2 and 3 go to C# indexes 0, 1 and 2.
				for(int i = 0; i < ((PBArray)PB__OBJ.doc_path).GetSize(); i++) CS__THIS.doc_path[i] = (string)(PBString)( ((PBArray)PB__OBJ.doc_path)[ ((PBArray)PB__OBJ.doc_path).GetLowerBound(1) + i] );
			}
			if ((PBArray)PB__OBJ.attach_desc == (PBArray)null || ((PBArray)PB__OBJ.attach_desc).Null)
			{
				CS__THIS.attach_desc = null;
			}
			else
			{
				CS__THIS.attach_desc = new string[((PBArray)PB__OBJ.attach_desc).GetSize()];
				for(int i = 0; i < ((PBArray)PB__OBJ.attach_desc).GetSize(); i++) CS__THIS.attach_desc[i] = (string)(PBString)( ((PBArray)PB__OBJ.attach_desc)[ ((PBArray)PB__OBJ.attach_desc).GetLowerBound(1) + i] );
			}
      return CS__THIS;

    }

    /// <summary>
    /// Never returns null. A null CS__THIS yields a PB object flagged Null, which FromPB turns back
    /// into null, so null survives a round trip.
    /// </summary>
    static public torlato.c__portal_notify_details ToPB(PBWebService WEBSERVICE, torlato.portal_notify_details CS__THIS )
    {
      c__portal_notify_details PB__OBJ = (c__portal_notify_details)WEBSERVICE.CreateObject(typeof(c__portal_notify_details));

			if (CS__THIS == null)
			{
				PB__OBJ.Null = true;
			}
			else
			{
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			}
			return PB__OBJ;
     
    }

    /// <summary>
    /// Only called from the static ToPB, after WEBSERVICE.CreateObject has supplied PB__OBJ.
    /// </summary>
    private void ToPB(PBWebService WEBSERVICE,c__portal_notify_details PB__OBJ)
    {
      PB__OBJ.note_datetime = (PBDateTime)note_datetime;
      PB__OBJ.in_out = (PBString)in_out;
      PB__OBJ.description = (PBString)description;
      PB__OBJ.comment_txt = (PBString)comment_txt;
      // key_id is written as a PBLong, matching the (int) cast used when reading it back in
      // FromPB.
      PB__OBJ.key_id = (PBLong)key_id;
      PB__OBJ.notify_type = (PBString)notify_type;
      PB__OBJ.sender = (PBString)sender;
      PB__OBJ.reason = (PBString)reason;
      PB__OBJ.created_from = (PBString)created_from;
			if( doc_path == null )
			{
				((PBArray)PB__OBJ.doc_path).Null = true;
			}
			else
			{
				// Writing starts at PB index 1 whatever the array's lower bound is. A two-element
				// doc_path fills PB indexes 1 and 2. An empty array runs no iterations and leaves
				// the PB array without its Null flag set.
				for(int i = 0; i < doc_path.Length; i++) ((PBArray)PB__OBJ.doc_path)[ i + 1] = (PBString)doc_path[i];
			}
			if( attach_desc == null )
			{
				((PBArray)PB__OBJ.attach_desc).Null = true;
			}
			else
			{
				for(int i = 0; i < attach_desc.Length; i++) ((PBArray)PB__OBJ.attach_desc)[ i + 1] = (PBString)attach_desc[i];
			}

    }

    #endregion


  }

  /// <summary>
  /// Wraps a status message and code around an array of remind_details.
  /// </summary>
  public  class remind_list
  {
    public string ws_message;
    public int ws_status;
    public torlato.remind_details[] remind_dets;

    #region "Generated Support Methods"

    static public torlato.remind_list FromPB(c__remind_list PB__OBJ)
    {
      		
	if (PB__OBJ == null || PB__OBJ.Null) return null;
      
      torlato.remind_list CS__THIS = new  torlato.remind_list();
      CS__THIS.ws_message = (string)PB__OBJ.ws_message;
      CS__THIS.ws_status = (int)PB__OBJ.ws_status;
			if ((PBArray)PB__OBJ.remind_dets == (PBArray)null || ((PBArray)PB__OBJ.remind_dets).Null)
			{
				CS__THIS.remind_dets = null;
			}
			else
			{
				CS__THIS.remind_dets = new torlato.remind_details[((PBArray)PB__OBJ.remind_dets).GetSize()];
				// Each element passes through remind_details.FromPB, so a PB-null element becomes
				// a null entry in remind_dets instead of stopping the copy.
				for(int i = 0; i < ((PBArray)PB__OBJ.remind_dets).GetSize(); i++) CS__THIS.remind_dets[i] = torlato.remind_details.FromPB((c__remind_details)( ((PBArray)PB__OBJ.remind_dets)[ ((PBArray)PB__OBJ.remind_dets).GetLowerBound(1) + i] ));
			}
      return CS__THIS;

    }

    static public torlato.c__remind_list ToPB(PBWebService WEBSERVICE, torlato.remind_list CS__THIS )
    {
      c__remind_list PB__OBJ = (c__remind_list)WEBSERVICE.CreateObject(typeof(c__remind_list));

			if (CS__THIS == null)
			{
				PB__OBJ.Null = true;
			}
			else
			{
				// Instance conversion that also converts the nested remind_dets array.
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			}
			return PB__OBJ;
     
    }

    private void ToPB(PBWebService WEBSERVICE,c__remind_list PB__OBJ)
    {
      PB__OBJ.ws_message = (PBString)ws_message;
      PB__OBJ.ws_status = (PBLong)ws_status;
			if( remind_dets == null )
			{
				((PBArray)PB__OBJ.remind_dets).Null = true;
			}
			else
			{
				// Each element goes through remind_details.ToPB, so a null C# entry becomes a PB
				// object with Null set rather than an empty slot.
				for(int i = 0; i < remind_dets.Length; i++) ((PBArray)PB__OBJ.remind_dets)[ i + 1] = torlato.remind_details.ToPB(WEBSERVICE, remind_dets[i]);
			}

    }

    #endregion


  }

  /// <summary>
  /// Reminder record that adds ws_message, ws_status and sent_ind to the fields also found in
  /// remind_input. It has no arrays, so its conversions copy fields only.
  /// </summary>
  public  class remind_details
  {
    public System.DateTime remind_date;
    public string remind_type;
    public string remind_text;
    public int repeat_days;
    public int repeat_months;
    public string active_ind;
    public string remind_guid;
    public string ws_message;
    public int ws_status;
    public string sent_ind;

    #region "Generated Support Methods"

    static public torlato.remind_details FromPB(c__remind_details PB__OBJ)
    {
      		
	if (PB__OBJ == null || PB__OBJ.Null) return null;
      
      torlato.remind_details CS__THIS = new  torlato.remind_details();
      // Casts each PB value straight to its C# type. No per-field null checks are made here,
      // unlike the object and array checks.
      CS__THIS.remind_date = (System.DateTime)PB__OBJ.remind_date;
      CS__THIS.remind_type = (string)PB__OBJ.remind_type;
      CS__THIS.remind_text = (string)PB__OBJ.remind_text;
      CS__THIS.repeat_days = (int)PB__OBJ.repeat_days;
      CS__THIS.repeat_months = (int)PB__OBJ.repeat_months;
      CS__THIS.active_ind = (string)PB__OBJ.active_ind;
      CS__THIS.remind_guid = (string)PB__OBJ.remind_guid;
      CS__THIS.ws_message = (string)PB__OBJ.ws_message;
      CS__THIS.ws_status = (int)PB__OBJ.ws_status;
      CS__THIS.sent_ind = (string)PB__OBJ.sent_ind;
      return CS__THIS;

    }

    /// <summary>
    /// Also called by remind_list's ToPB for each entry of remind_dets, so every list element gets
    /// its own PB object from WEBSERVICE.
    /// </summary>
    static public torlato.c__remind_details ToPB(PBWebService WEBSERVICE, torlato.remind_details CS__THIS )
    {
      c__remind_details PB__OBJ = (c__remind_details)WEBSERVICE.CreateObject(typeof(c__remind_details));

			if (CS__THIS == null)
			{
				PB__OBJ.Null = true;
			}
			else
			{
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			}
			return PB__OBJ;
     
    }

    private void ToPB(PBWebService WEBSERVICE,c__remind_details PB__OBJ)
    {
      // Field order matches FromPB. A field added to the class must be added to both methods or it
      // is lost in one direction.
      PB__OBJ.remind_date = (PBDateTime)remind_date;
      PB__OBJ.remind_type = (PBString)remind_type;
      PB__OBJ.remind_text = (PBString)remind_text;
      PB__OBJ.repeat_days = (PBLong)repeat_days;
      PB__OBJ.repeat_months = (PBLong)repeat_months;
      PB__OBJ.active_ind = (PBString)active_ind;
      PB__OBJ.remind_guid = (PBString)remind_guid;
      PB__OBJ.ws_message = (PBString)ws_message;
      PB__OBJ.ws_status = (PBLong)ws_status;
      PB__OBJ.sent_ind = (PBString)sent_ind;

    }

    #endregion


  }

  /// <summary>
  /// Reminder input holding the same seven fields that remind_details begins with, without the
  /// status and sent fields.
  /// </summary>
  public  class remind_input
  {
    public System.DateTime remind_date;
    public string remind_type;
    public string remind_text;
    public int repeat_days;
    public int repeat_months;
    public string active_ind;
    public string remind_guid;

    #region "Generated Support Methods"

    /// <summary>
    /// Same pattern as remind_details.FromPB, limited to the seven input fields.
    /// </summary>
    static public torlato.remind_input FromPB(c__remind_input PB__OBJ)
    {
      		
	if (PB__OBJ == null || PB__OBJ.Null) return null;
      
      torlato.remind_input CS__THIS = new  torlato.remind_input();
      CS__THIS.remind_date = (System.DateTime)PB__OBJ.remind_date;
      CS__THIS.remind_type = (string)PB__OBJ.remind_type;
      CS__THIS.remind_text = (string)PB__OBJ.remind_text;
      CS__THIS.repeat_days = (int)PB__OBJ.repeat_days;
      CS__THIS.repeat_months = (int)PB__OBJ.repeat_months;
      CS__THIS.active_ind = (string)PB__OBJ.active_ind;
      CS__THIS.remind_guid = (string)PB__OBJ.remind_guid;
      return CS__THIS;

    }

    static public torlato.c__remind_input ToPB(PBWebService WEBSERVICE, torlato.remind_input CS__THIS )
    {
      // An object is created even for null input, so the caller always receives a PB object it can
      // inspect for Null.
      c__remind_input PB__OBJ = (c__remind_input)WEBSERVICE.CreateObject(typeof(c__remind_input));

			if (CS__THIS == null)
			{
				PB__OBJ.Null = true;
			}
			else
			{
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			}
			return PB__OBJ;
     
    }

    /// <summary>
    /// Copies the seven fields in the same order FromPB reads them. repeat_days and repeat_months
    /// become PBLong values.
    /// </summary>
    private void ToPB(PBWebService WEBSERVICE,c__remind_input PB__OBJ)
    {
      PB__OBJ.remind_date = (PBDateTime)remind_date;
      PB__OBJ.remind_type = (PBString)remind_type;
      PB__OBJ.remind_text = (PBString)remind_text;
      PB__OBJ.repeat_days = (PBLong)repeat_days;
      PB__OBJ.repeat_months = (PBLong)repeat_months;
      PB__OBJ.active_ind = (PBString)active_ind;
      PB__OBJ.remind_guid = (PBString)remind_guid;

    }

    #endregion


  }
}
