/*
 * Converts a notification entry between the C# class notification_details and the PowerBuilder
 * structure c__notification_details; notes_details calls these methods for each element of its
 * notification_dets array. Its one array, attachments, holds plain strings, so its elements are
 * converted with PBString casts rather than by another class.
 */
namespace torlato
{
  using System;
  using System.Web;
  using Sybase.PowerBuilder.Web.WebServices;
  using Sybase.PowerBuilder.Runtime;
  
  public  class notification_details
  {
    #region DATA
    public System.DateTime escalate_time;
    public string reason_sent;
    public string sent_to;
    public string sent_by;
    public string auto_ind;
    public string comments;
    public string officer_type;
    public string officer_type_code;
    public string[] attachments;
    public string generic_from_email;
    public notification_details()
    { }
    /// <summary>
    /// Returns null for a missing or Null-flagged structure; otherwise copies the scalar fields and
    /// rebuilds attachments.
    /// </summary>
    public static notification_details FromPB(torlato.c__notification_details PB__OBJ)
    {
      if ((((Sybase.PowerBuilder.PBStructure)PB__OBJ) == ((Sybase.PowerBuilder.PBStructure)null)) || (((Sybase.PowerBuilder.PBPowerObject)PB__OBJ).Null))
        return null;
      notification_details CS__THIS = new notification_details();
      CS__THIS.escalate_time = (System.DateTime)PB__OBJ.escalate_time;
      CS__THIS.reason_sent = (string)PB__OBJ.reason_sent;
      CS__THIS.sent_to = (string)PB__OBJ.sent_to;
      CS__THIS.sent_by = (string)PB__OBJ.sent_by;
      CS__THIS.auto_ind = (string)PB__OBJ.auto_ind;
      CS__THIS.comments = (string)PB__OBJ.comments;
      CS__THIS.officer_type = (string)PB__OBJ.officer_type;
      CS__THIS.officer_type_code = (string)PB__OBJ.officer_type_code;
      // A missing or Null-flagged PowerBuilder array yields a null attachments array; otherwise
      // its size sets the C# length, and a size of zero gives an empty array.
      if (((((Sybase.PowerBuilder.PBArray)PB__OBJ.attachments) == ((Sybase.PowerBuilder.PBArray)null)) || ((((Sybase.PowerBuilder.PBArray)PB__OBJ.attachments).Null))))
        CS__THIS.attachments = null;
      else
      {
        CS__THIS.attachments = new string[((Sybase.PowerBuilder.PBArray)PB__OBJ.attachments).GetSize()];
        for (int CS__k = 0; CS__k < ((Sybase.PowerBuilder.PBArray)PB__OBJ.attachments).GetSize(); CS__k++)
        {
          // Each element is read at GetLowerBound(1) + CS__k and cast first to PBString, then to
          // string; with a lower bound of 1, C# index 2 reads PowerBuilder index 3.
          CS__THIS.attachments[CS__k] = (string)((Sybase.PowerBuilder.PBString)((Sybase.PowerBuilder.PBArray)PB__OBJ.attachments)[((Sybase.PowerBuilder.PBArray)PB__OBJ.attachments).GetLowerBound(1) + CS__k]);
        }
      }
      CS__THIS.generic_from_email = (string)PB__OBJ.generic_from_email;
      return CS__THIS;
    }
    /// <summary>
    /// Returns a created structure in all cases, flagged Null when the argument is null.
    /// </summary>
    public static torlato.c__notification_details ToPB(PBWebService WEBSERVICE, notification_details CS__THIS)
    {
      torlato.c__notification_details PB__OBJ = (torlato.c__notification_details)WEBSERVICE.CreateObject(typeof(torlato.c__notification_details));
      if (CS__THIS == null)
        PB__OBJ.Null = true;
      else
        CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
      return PB__OBJ;
    }
    private  void ToPB(PBWebService WEBSERVICE, torlato.c__notification_details PB__OBJ)
    {
      PB__OBJ.escalate_time = (Sybase.PowerBuilder.PBDateTime)this.escalate_time;
      PB__OBJ.reason_sent = (Sybase.PowerBuilder.PBString)this.reason_sent;
      PB__OBJ.sent_to = (Sybase.PowerBuilder.PBString)this.sent_to;
      PB__OBJ.sent_by = (Sybase.PowerBuilder.PBString)this.sent_by;
      PB__OBJ.auto_ind = (Sybase.PowerBuilder.PBString)this.auto_ind;
      PB__OBJ.comments = (Sybase.PowerBuilder.PBString)this.comments;
      PB__OBJ.officer_type = (Sybase.PowerBuilder.PBString)this.officer_type;
      PB__OBJ.officer_type_code = (Sybase.PowerBuilder.PBString)this.officer_type_code;
      // A null attachments array marks the PowerBuilder array Null; otherwise the strings go to
      // indices 1 through Length, so two strings fill indices 1 and 2.
      if ((this.attachments == null))
        PB__OBJ.attachments.Null = true;
      else
      {
        for (int CS__k = 0; CS__k < this.attachments.Length; CS__k++)
        {
          ((Sybase.PowerBuilder.PBArray)PB__OBJ.attachments)[CS__k + 1] = (Sybase.PowerBuilder.PBString)this.attachments[CS__k];
        }
      }
      PB__OBJ.generic_from_email = (Sybase.PowerBuilder.PBString)this.generic_from_email;
    }
    #endregion
  }
}
