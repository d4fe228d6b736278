/*
 * Copies an audit entry (date, field, operation, before and after data, officer, type, description
 * and level) between the C# class audit_details and the PowerBuilder structure c__audit_details.
 * FromPB builds a new instance from a structure. The public ToPB creates a structure through the
 * web service and fills it via the private ToPB.
 */
namespace torlato
{
  using System;
  using System.Web;
  using Sybase.PowerBuilder.Web.WebServices;
  using Sybase.PowerBuilder.Runtime;
  
  public  class audit_details
  {
    #region DATA
    public System.DateTime audit_date;
    public string audit_field;
    public string audit_operation;
    public string before_data;
    public string after_data;
    public string audit_officer;
    public string audit_type;
    public string audit_description;
    public string audit_level;
    public audit_details()
    { }
    /// <summary>
    /// A null reference and a structure whose Null flag is set both give null; otherwise all nine
    /// fields are copied one to one.
    /// </summary>
    public static audit_details FromPB(torlato.c__audit_details PB__OBJ)
    {
      if ((((Sybase.PowerBuilder.PBStructure)PB__OBJ) == ((Sybase.PowerBuilder.PBStructure)null)) || (((Sybase.PowerBuilder.PBPowerObject)PB__OBJ).Null))
        return null;
      audit_details CS__THIS = new audit_details();
      // audit_date is the only non-string field; it converts through DateTime here and through
      // PBDateTime in the private ToPB.
      CS__THIS.audit_date = (System.DateTime)PB__OBJ.audit_date;
      CS__THIS.audit_field = (string)PB__OBJ.audit_field;
      CS__THIS.audit_operation = (string)PB__OBJ.audit_operation;
      CS__THIS.before_data = (string)PB__OBJ.before_data;
      CS__THIS.after_data = (string)PB__OBJ.after_data;
      CS__THIS.audit_officer = (string)PB__OBJ.audit_officer;
      CS__THIS.audit_type = (string)PB__OBJ.audit_type;
      CS__THIS.audit_description = (string)PB__OBJ.audit_description;
      CS__THIS.audit_level = (string)PB__OBJ.audit_level;
      return CS__THIS;
    }
    /// <summary>
    /// Always returns a structure; for a null argument it is flagged Null instead of filled, which
    /// FromPB turns back into null.
    /// </summary>
    public static torlato.c__audit_details ToPB(PBWebService WEBSERVICE, audit_details CS__THIS)
    {
      torlato.c__audit_details PB__OBJ = (torlato.c__audit_details)WEBSERVICE.CreateObject(typeof(torlato.c__audit_details));
      if (CS__THIS == null)
        PB__OBJ.Null = true;
      else
        CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
      return PB__OBJ;
    }
    private  void ToPB(PBWebService WEBSERVICE, torlato.c__audit_details PB__OBJ)
    {
      PB__OBJ.audit_date = (Sybase.PowerBuilder.PBDateTime)this.audit_date;
      PB__OBJ.audit_field = (Sybase.PowerBuilder.PBString)this.audit_field;
      PB__OBJ.audit_operation = (Sybase.PowerBuilder.PBString)this.audit_operation;
      PB__OBJ.before_data = (Sybase.PowerBuilder.PBString)this.before_data;
      PB__OBJ.after_data = (Sybase.PowerBuilder.PBString)this.after_data;
      PB__OBJ.audit_officer = (Sybase.PowerBuilder.PBString)this.audit_officer;
      PB__OBJ.audit_type = (Sybase.PowerBuilder.PBString)this.audit_type;
      PB__OBJ.audit_description = (Sybase.PowerBuilder.PBString)this.audit_description;
      PB__OBJ.audit_level = (Sybase.PowerBuilder.PBString)this.audit_level;
    }
    #endregion
  }
}
