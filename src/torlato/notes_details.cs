/*
 * Converts a note record, including nested arrays of attachment and notification details, between
 * the C# class notes_details and the PowerBuilder structure c__notes_details. Scalar fields are
 * copied directly, while attach_dets and notification_dets are walked element by element, and each
 * element is handed to attach_details or notification_details for its own conversion. Reading uses
 * the PowerBuilder array's lower bound as the base index, whereas writing places elements from
 * index 1 upward, so C# element 0 lands at PowerBuilder index 1. A null C# array is sent as a
 * Null-flagged PowerBuilder array, and a null or Null-flagged PowerBuilder array comes back as a
 * null C# array.
 */
namespace torlato
{
  using System;
  using System.Web;
  using Sybase.PowerBuilder.Web.WebServices;
  using Sybase.PowerBuilder.Runtime;
  
  public  class notes_details
  {
    #region DATA
    public int request_id;
    public int action_id;
    public string note_type;
    public System.DateTime note_datetime;
    public string officer;
    public string sent_to;
    public string notes;
    public int note_id;
    public string action_name;
    public string reason;
    public string document_path;
    public string note_code;
    public string description;
    public int address_id;
    public System.DateTime from_date;
    public System.DateTime to_date;
    public System.DateTime set_date;
    public string set_by;
    public string active_ind;
    public string notified;
    public attach_details[] attach_dets;
    public string created_from;
    public notification_details[] notification_dets;
    public string notify_type;
    public string officer_type;
    public string generic_from_email;
    public string category_txt;
    public string in_out;
    public notes_details()
    { }
    /// <summary>
    /// Returns null for a missing or Null-flagged structure; otherwise copies the scalars in
    /// declaration order and rebuilds both nested arrays.
    /// </summary>
    public static notes_details FromPB(torlato.c__notes_details PB__OBJ)
    {
      if ((((Sybase.PowerBuilder.PBStructure)PB__OBJ) == ((Sybase.PowerBuilder.PBStructure)null)) || (((Sybase.PowerBuilder.PBPowerObject)PB__OBJ).Null))
        return null;
      notes_details CS__THIS = new notes_details();
      // request_id, action_id, note_id and address_id travel as PBLong on the PowerBuilder side
      // and are cast to int here.
      CS__THIS.request_id = (int)PB__OBJ.request_id;
      CS__THIS.action_id = (int)PB__OBJ.action_id;
      CS__THIS.note_type = (string)PB__OBJ.note_type;
      CS__THIS.note_datetime = (System.DateTime)PB__OBJ.note_datetime;
      CS__THIS.officer = (string)PB__OBJ.officer;
      CS__THIS.sent_to = (string)PB__OBJ.sent_to;
      CS__THIS.notes = (string)PB__OBJ.notes;
      CS__THIS.note_id = (int)PB__OBJ.note_id;
      CS__THIS.action_name = (string)PB__OBJ.action_name;
      CS__THIS.reason = (string)PB__OBJ.reason;
      CS__THIS.document_path = (string)PB__OBJ.document_path;
      CS__THIS.note_code = (string)PB__OBJ.note_code;
      CS__THIS.description = (string)PB__OBJ.description;
      CS__THIS.address_id = (int)PB__OBJ.address_id;
      CS__THIS.from_date = (System.DateTime)PB__OBJ.from_date;
      CS__THIS.to_date = (System.DateTime)PB__OBJ.to_date;
      CS__THIS.set_date = (System.DateTime)PB__OBJ.set_date;
      CS__THIS.set_by = (string)PB__OBJ.set_by;
      CS__THIS.active_ind = (string)PB__OBJ.active_ind;
      CS__THIS.notified = (string)PB__OBJ.notified;
      // A PowerBuilder array that is missing or flagged Null leaves attach_dets null; an existing
      // array with zero elements gives an empty C# array instead.
      if (((((Sybase.PowerBuilder.PBArray)PB__OBJ.attach_dets) == ((Sybase.PowerBuilder.PBArray)null)) || ((((Sybase.PowerBuilder.PBArray)PB__OBJ.attach_dets).Null))))
        CS__THIS.attach_dets = null;
      else
      {
        // The C# array is sized from GetSize(), and the loop reads element k at GetLowerBound(1) +
        // k, so an array with any lower bound maps to C# index 0. For a lower bound of 1 and size
        // 3, PowerBuilder indices 1, 2 and 3 become C# indices 0, 1 and 2.
        CS__THIS.attach_dets = new attach_details[((Sybase.PowerBuilder.PBArray)PB__OBJ.attach_dets).GetSize()];
        for (int CS__k = 0; CS__k < ((Sybase.PowerBuilder.PBArray)PB__OBJ.attach_dets).GetSize(); CS__k++)
        {
          // Each element goes through attach_details.FromPB, so a Null-flagged element becomes a
          // null entry and the loop continues.
          CS__THIS.attach_dets[CS__k] = attach_details.FromPB((torlato.c__attach_details)((Sybase.PowerBuilder.PBArray)PB__OBJ.attach_dets)[((Sybase.PowerBuilder.PBArray)PB__OBJ.attach_dets).GetLowerBound(1) + CS__k]);
        }
      }
      CS__THIS.created_from = (string)PB__OBJ.created_from;
      // notification_dets follows the same null, sizing and lower-bound rules as attach_dets, with
      // notification_details.FromPB converting each element.
      if (((((Sybase.PowerBuilder.PBArray)PB__OBJ.notification_dets) == ((Sybase.PowerBuilder.PBArray)null)) || ((((Sybase.PowerBuilder.PBArray)PB__OBJ.notification_dets).Null))))
        CS__THIS.notification_dets = null;
      else
      {
        CS__THIS.notification_dets = new notification_details[((Sybase.PowerBuilder.PBArray)PB__OBJ.notification_dets).GetSize()];
        for (int CS__k = 0; CS__k < ((Sybase.PowerBuilder.PBArray)PB__OBJ.notification_dets).GetSize(); CS__k++)
        {
          CS__THIS.notification_dets[CS__k] = notification_details.FromPB((torlato.c__notification_details)((Sybase.PowerBuilder.PBArray)PB__OBJ.notification_dets)[((Sybase.PowerBuilder.PBArray)PB__OBJ.notification_dets).GetLowerBound(1) + CS__k]);
        }
      }
      CS__THIS.notify_type = (string)PB__OBJ.notify_type;
      CS__THIS.officer_type = (string)PB__OBJ.officer_type;
      CS__THIS.generic_from_email = (string)PB__OBJ.generic_from_email;
      CS__THIS.category_txt = (string)PB__OBJ.category_txt;
      CS__THIS.in_out = (string)PB__OBJ.in_out;
      return CS__THIS;
    }
    /// <summary>
    /// A null argument still produces a created structure, flagged Null, instead of a null
    /// reference.
    /// </summary>
    public static torlato.c__notes_details ToPB(PBWebService WEBSERVICE, notes_details CS__THIS)
    {
      torlato.c__notes_details PB__OBJ = (torlato.c__notes_details)WEBSERVICE.CreateObject(typeof(torlato.c__notes_details));
      if (CS__THIS == null)
        PB__OBJ.Null = true;
      else
        CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
      return PB__OBJ;
    }
    private  void ToPB(PBWebService WEBSERVICE, torlato.c__notes_details PB__OBJ)
    {
      PB__OBJ.request_id = (Sybase.PowerBuilder.PBLong)this.request_id;
      PB__OBJ.action_id = (Sybase.PowerBuilder.PBLong)this.action_id;
      PB__OBJ.note_type = (Sybase.PowerBuilder.PBString)this.note_type;
      PB__OBJ.note_datetime = (Sybase.PowerBuilder.PBDateTime)this.note_datetime;
      PB__OBJ.officer = (Sybase.PowerBuilder.PBString)this.officer;
      PB__OBJ.sent_to = (Sybase.PowerBuilder.PBString)this.sent_to;
      PB__OBJ.notes = (Sybase.PowerBuilder.PBString)this.notes;
      PB__OBJ.note_id = (Sybase.PowerBuilder.PBLong)this.note_id;
      PB__OBJ.action_name = (Sybase.PowerBuilder.PBString)this.action_name;
      PB__OBJ.reason = (Sybase.PowerBuilder.PBString)this.reason;
      PB__OBJ.document_path = (Sybase.PowerBuilder.PBString)this.document_path;
      PB__OBJ.note_code = (Sybase.PowerBuilder.PBString)this.note_code;
      PB__OBJ.description = (Sybase.PowerBuilder.PBString)this.description;
      PB__OBJ.address_id = (Sybase.PowerBuilder.PBLong)this.address_id;
      PB__OBJ.from_date = (Sybase.PowerBuilder.PBDateTime)this.from_date;
      PB__OBJ.to_date = (Sybase.PowerBuilder.PBDateTime)this.to_date;
      PB__OBJ.set_date = (Sybase.PowerBuilder.PBDateTime)this.set_date;
      PB__OBJ.set_by = (Sybase.PowerBuilder.PBString)this.set_by;
      PB__OBJ.active_ind = (Sybase.PowerBuilder.PBString)this.active_ind;
      PB__OBJ.notified = (Sybase.PowerBuilder.PBString)this.notified;
      // A null attach_dets marks the existing PowerBuilder array as Null; an empty C# array skips
      // the loop and leaves that array unflagged.
      if ((this.attach_dets == null))
        PB__OBJ.attach_dets.Null = true;
      else
      {
        // Elements are written at CS__k + 1, so index 0 goes to PowerBuilder index 1; a null
        // element is written as a Null-flagged structure by attach_details.ToPB.
        for (int CS__k = 0; CS__k < this.attach_dets.Length; CS__k++)
        {
          ((Sybase.PowerBuilder.PBArray)PB__OBJ.attach_dets)[CS__k + 1] = attach_details.ToPB(WEBSERVICE, this.attach_dets[CS__k]);
        }
      }
      PB__OBJ.created_from = (Sybase.PowerBuilder.PBString)this.created_from;
      // notification_dets is handled the same way, with notification_details.ToPB creating each
      // element through the same WEBSERVICE.
      if ((this.notification_dets == null))
        PB__OBJ.notification_dets.Null = true;
      else
      {
        for (int CS__k = 0; CS__k < this.notification_dets.Length; CS__k++)
        {
          ((Sybase.PowerBuilder.PBArray)PB__OBJ.notification_dets)[CS__k + 1] = notification_details.ToPB(WEBSERVICE, this.notification_dets[CS__k]);
        }
      }
      PB__OBJ.notify_type = (Sybase.PowerBuilder.PBString)this.notify_type;
      PB__OBJ.officer_type = (Sybase.PowerBuilder.PBString)this.officer_type;
      PB__OBJ.generic_from_email = (Sybase.PowerBuilder.PBString)this.generic_from_email;
      PB__OBJ.category_txt = (Sybase.PowerBuilder.PBString)this.category_txt;
      PB__OBJ.in_out = (Sybase.PowerBuilder.PBString)this.in_out;
    }
    #endregion
  }
}
