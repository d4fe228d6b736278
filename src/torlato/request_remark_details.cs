/*
 * Converts a single remark entry (note type and time, sub type, officer, comment, description,
 * attachment, action and note identifiers, sender, class and file name) between the C# class
 * request_remark_details and the PowerBuilder structure c__request_remark_details. request_remarks
 * converts each element of its req_remark_dets array through these methods.
 */
namespace torlato
{
  using System;
  using System.Web;
  using Sybase.PowerBuilder.Web.WebServices;
  using Sybase.PowerBuilder.Runtime;
  
  public  class request_remark_details
  {
    #region DATA
    public string note_type;
    public System.DateTime note_datetime;
    public string sub_type;
    public string officer;
    public string comment;
    public string description;
    public string attachment;
    public int action_id;
    public string sent_by;
    public string action_name;
    public int note_id;
    public string note_class;
    public string file_name;
    public request_remark_details()
    { }
    /// <summary>
    /// Yields null for a missing or Null-flagged structure, which request_remarks.FromPB stores as
    /// a null array entry.
    /// </summary>
    public static request_remark_details FromPB(torlato.c__request_remark_details PB__OBJ)
    {
      if ((((Sybase.PowerBuilder.PBStructure)PB__OBJ) == ((Sybase.PowerBuilder.PBStructure)null)) || (((Sybase.PowerBuilder.PBPowerObject)PB__OBJ).Null))
        return null;
      request_remark_details CS__THIS = new request_remark_details();
      CS__THIS.note_type = (string)PB__OBJ.note_type;
      CS__THIS.note_datetime = (System.DateTime)PB__OBJ.note_datetime;
      CS__THIS.sub_type = (string)PB__OBJ.sub_type;
      CS__THIS.officer = (string)PB__OBJ.officer;
      CS__THIS.comment = (string)PB__OBJ.comment;
      CS__THIS.description = (string)PB__OBJ.description;
      CS__THIS.attachment = (string)PB__OBJ.attachment;
      // action_id and note_id are the only integer fields; they are cast to int here and wrapped
      // as PBLong in the private ToPB.
      CS__THIS.action_id = (int)PB__OBJ.action_id;
      CS__THIS.sent_by = (string)PB__OBJ.sent_by;
      CS__THIS.action_name = (string)PB__OBJ.action_name;
      CS__THIS.note_id = (int)PB__OBJ.note_id;
      CS__THIS.note_class = (string)PB__OBJ.note_class;
      CS__THIS.file_name = (string)PB__OBJ.file_name;
      return CS__THIS;
    }
    /// <summary>
    /// Returns a created structure even for a null argument, setting its Null flag so that FromPB
    /// maps it back to null.
    /// </summary>
    public static torlato.c__request_remark_details ToPB(PBWebService WEBSERVICE, request_remark_details CS__THIS)
    {
      torlato.c__request_remark_details PB__OBJ = (torlato.c__request_remark_details)WEBSERVICE.CreateObject(typeof(torlato.c__request_remark_details));
      if (CS__THIS == null)
        PB__OBJ.Null = true;
      else
        CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
      return PB__OBJ;
    }
    /// <summary>
    /// Copies all thirteen fields in declaration order with no checks; null strings are passed to
    /// the PBString conversion as they are.
    /// </summary>
    private  void ToPB(PBWebService WEBSERVICE, torlato.c__request_remark_details PB__OBJ)
    {
      PB__OBJ.note_type = (Sybase.PowerBuilder.PBString)this.note_type;
      PB__OBJ.note_datetime = (Sybase.PowerBuilder.PBDateTime)this.note_datetime;
      PB__OBJ.sub_type = (Sybase.PowerBuilder.PBString)this.sub_type;
      PB__OBJ.officer = (Sybase.PowerBuilder.PBString)this.officer;
      PB__OBJ.comment = (Sybase.PowerBuilder.PBString)this.comment;
      PB__OBJ.description = (Sybase.PowerBuilder.PBString)this.description;
      PB__OBJ.attachment = (Sybase.PowerBuilder.PBString)this.attachment;
      PB__OBJ.action_id = (Sybase.PowerBuilder.PBLong)this.action_id;
      PB__OBJ.sent_by = (Sybase.PowerBuilder.PBString)this.sent_by;
      PB__OBJ.action_name = (Sybase.PowerBuilder.PBString)this.action_name;
      PB__OBJ.note_id = (Sybase.PowerBuilder.PBLong)this.note_id;
      PB__OBJ.note_class = (Sybase.PowerBuilder.PBString)this.note_class;
      PB__OBJ.file_name = (Sybase.PowerBuilder.PBString)this.file_name;
    }
    #endregion
  }
}
