/*
 * Moves attachment details (path, description, content, note time, officer code, file name and an
 * error message) between the C# class attach_details and the PowerBuilder structure
 * c__attach_details, using the same FromPB/ToPB pattern as the other record classes. notes_details
 * uses these methods for each element of its attach_dets array.
 */
namespace torlato
{
  using System;
  using System.Web;
  using Sybase.PowerBuilder.Web.WebServices;
  using Sybase.PowerBuilder.Runtime;
  
  public  class attach_details
  {
    #region DATA
    public string document_path;
    public string attachment_description;
    public string attach_content;
    public System.DateTime note_datetime;
    public string officer_code;
    public string file_name;
    public string error_msg;
    public attach_details()
    { }
    /// <summary>
    /// Returns null for a missing or Null-flagged structure, so a Null-flagged element in a
    /// PowerBuilder array becomes a null entry in the C# array built by notes_details.FromPB.
    /// </summary>
    public static attach_details FromPB(torlato.c__attach_details PB__OBJ)
    {
      if ((((Sybase.PowerBuilder.PBStructure)PB__OBJ) == ((Sybase.PowerBuilder.PBStructure)null)) || (((Sybase.PowerBuilder.PBPowerObject)PB__OBJ).Null))
        return null;
      attach_details CS__THIS = new attach_details();
      CS__THIS.document_path = (string)PB__OBJ.document_path;
      CS__THIS.attachment_description = (string)PB__OBJ.attachment_description;
      CS__THIS.attach_content = (string)PB__OBJ.attach_content;
      CS__THIS.note_datetime = (System.DateTime)PB__OBJ.note_datetime;
      CS__THIS.officer_code = (string)PB__OBJ.officer_code;
      CS__THIS.file_name = (string)PB__OBJ.file_name;
      CS__THIS.error_msg = (string)PB__OBJ.error_msg;
      return CS__THIS;
    }
    /// <summary>
    /// A null argument yields a created structure with Null set rather than a null reference, so
    /// array slots written from null C# elements still hold an object.
    /// </summary>
    public static torlato.c__attach_details ToPB(PBWebService WEBSERVICE, attach_details CS__THIS)
    {
      torlato.c__attach_details PB__OBJ = (torlato.c__attach_details)WEBSERVICE.CreateObject(typeof(torlato.c__attach_details));
      if (CS__THIS == null)
        PB__OBJ.Null = true;
      else
        CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
      return PB__OBJ;
    }
    private  void ToPB(PBWebService WEBSERVICE, torlato.c__attach_details PB__OBJ)
    {
      PB__OBJ.document_path = (Sybase.PowerBuilder.PBString)this.document_path;
      PB__OBJ.attachment_description = (Sybase.PowerBuilder.PBString)this.attachment_description;
      PB__OBJ.attach_content = (Sybase.PowerBuilder.PBString)this.attach_content;
      PB__OBJ.note_datetime = (Sybase.PowerBuilder.PBDateTime)this.note_datetime;
      PB__OBJ.officer_code = (Sybase.PowerBuilder.PBString)this.officer_code;
      PB__OBJ.file_name = (Sybase.PowerBuilder.PBString)this.file_name;
      PB__OBJ.error_msg = (Sybase.PowerBuilder.PBString)this.error_msg;
    }
    #endregion
  }
}
