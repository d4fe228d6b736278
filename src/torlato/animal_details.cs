/*
 * Carries an animal record, with licence, owner and date fields, between a plain C# class with
 * public fields and the PowerBuilder structure c__animal_details. FromPB copies every field out of
 * a structure into a new instance. The public ToPB asks the PBWebService to create a structure and
 * then lets the private ToPB fill it. Both directions use the same field set, so a field added on
 * one side must be added to the class, to FromPB and to the private ToPB together, or it is
 * dropped on that path.
 */
namespace torlato
{
  using System;
  using System.Web;
  using Sybase.PowerBuilder.Web.WebServices;
  using Sybase.PowerBuilder.Runtime;
  
  /// <summary>
  /// Public fields with no logic: unset string fields stay null and unset DateTime fields stay at
  /// DateTime.MinValue until FromPB or a caller assigns them.
  /// </summary>
  public  class animal_details
  {
    #region DATA
    public string animal_no;
    public string animal_type;
    public string licence_no;
    public System.DateTime dob;
    public string age;
    public string status;
    public string animal_name;
    public string desexed;
    public string breed;
    public string colour;
    public string gender;
    public string chip_no;
    public string owner_name;
    public string owner_home_phone;
    public string owner_mobile;
    public string owner_work_phone;
    public string property_no;
    public string address;
    public int ws_status;
    public string ws_message;
    public string @class;
    public string stage;
    public string description;
    public System.DateTime reg_date;
    public string renewal_period;
    public System.DateTime license_expiry_date;
    public string owner_surname;
    public string owner_email;
    public string owner_key;
    public System.DateTime next_reg_date;
    public System.DateTime first_mon_after_next_roll;
    public System.DateTime date_today;
    public System.DateTime date_first_licenced;
    public animal_details()
    { }
    /// <summary>
    /// Returns null both when the structure reference is null and when the structure exists but
    /// carries the PowerBuilder Null flag, so callers see one null case either way; otherwise every
    /// field is copied with an explicit conversion.
    /// </summary>
    public static animal_details FromPB(torlato.c__animal_details PB__OBJ)
    {
      // The casts to PBStructure and PBPowerObject select the base-type null comparison and the
      // Null property; the reference test runs first, so the Null flag is never read on a missing
      // object.
      if ((((Sybase.PowerBuilder.PBStructure)PB__OBJ) == ((Sybase.PowerBuilder.PBStructure)null)) || (((Sybase.PowerBuilder.PBPowerObject)PB__OBJ).Null))
        return null;
      animal_details CS__THIS = new animal_details();
      CS__THIS.animal_no = (string)PB__OBJ.animal_no;
      CS__THIS.animal_type = (string)PB__OBJ.animal_type;
      CS__THIS.licence_no = (string)PB__OBJ.licence_no;
      // dob is read as a DateTime here, but the private ToPB writes it back through PBDate rather
      // than PBDateTime as the other dates are.
      CS__THIS.dob = (System.DateTime)PB__OBJ.dob;
      CS__THIS.age = (string)PB__OBJ.age;
      CS__THIS.status = (string)PB__OBJ.status;
      CS__THIS.animal_name = (string)PB__OBJ.animal_name;
      CS__THIS.desexed = (string)PB__OBJ.desexed;
      CS__THIS.breed = (string)PB__OBJ.breed;
      CS__THIS.colour = (string)PB__OBJ.colour;
      CS__THIS.gender = (string)PB__OBJ.gender;
      CS__THIS.chip_no = (string)PB__OBJ.chip_no;
      CS__THIS.owner_name = (string)PB__OBJ.owner_name;
      CS__THIS.owner_home_phone = (string)PB__OBJ.owner_home_phone;
      CS__THIS.owner_mobile = (string)PB__OBJ.owner_mobile;
      CS__THIS.owner_work_phone = (string)PB__OBJ.owner_work_phone;
      CS__THIS.property_no = (string)PB__OBJ.property_no;
      CS__THIS.address = (string)PB__OBJ.address;
      // ws_status is a PBLong on the PowerBuilder side, as the private ToPB shows, and is
      // converted to int here by the explicit cast.
      CS__THIS.ws_status = (int)PB__OBJ.ws_status;
      CS__THIS.ws_message = (string)PB__OBJ.ws_message;
      // The @ prefix lets the C# keyword class be used as the field name on both sides.
      CS__THIS.@class = (string)PB__OBJ.@class;
      CS__THIS.stage = (string)PB__OBJ.stage;
      CS__THIS.description = (string)PB__OBJ.description;
      CS__THIS.reg_date = (System.DateTime)PB__OBJ.reg_date;
      CS__THIS.renewal_period = (string)PB__OBJ.renewal_period;
      CS__THIS.license_expiry_date = (System.DateTime)PB__OBJ.license_expiry_date;
      CS__THIS.owner_surname = (string)PB__OBJ.owner_surname;
      CS__THIS.owner_email = (string)PB__OBJ.owner_email;
      CS__THIS.owner_key = (string)PB__OBJ.owner_key;
      CS__THIS.next_reg_date = (System.DateTime)PB__OBJ.next_reg_date;
      CS__THIS.first_mon_after_next_roll = (System.DateTime)PB__OBJ.first_mon_after_next_roll;
      CS__THIS.date_today = (System.DateTime)PB__OBJ.date_today;
      CS__THIS.date_first_licenced = (System.DateTime)PB__OBJ.date_first_licenced;
      return CS__THIS;
    }
    /// <summary>
    /// Never returns null: a null input still yields a newly created structure, only with its Null
    /// flag set, which FromPB maps back to null.
    /// </summary>
    public static torlato.c__animal_details ToPB(PBWebService WEBSERVICE, animal_details CS__THIS)
    {
      // The structure comes from WEBSERVICE.CreateObject in both branches; only the Null flag or
      // the field values differ afterwards.
      torlato.c__animal_details PB__OBJ = (torlato.c__animal_details)WEBSERVICE.CreateObject(typeof(torlato.c__animal_details));
      if (CS__THIS == null)
        PB__OBJ.Null = true;
      else
        CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
      return PB__OBJ;
    }
    /// <summary>
    /// Writes every field of this instance into an existing structure; the public static ToPB calls
    /// it with a freshly created one.
    /// </summary>
    private  void ToPB(PBWebService WEBSERVICE, torlato.c__animal_details PB__OBJ)
    {
      PB__OBJ.animal_no = (Sybase.PowerBuilder.PBString)this.animal_no;
      PB__OBJ.animal_type = (Sybase.PowerBuilder.PBString)this.animal_type;
      PB__OBJ.licence_no = (Sybase.PowerBuilder.PBString)this.licence_no;
      // Unlike reg_date and the other dates, dob goes through PBDate.
      PB__OBJ.dob = (Sybase.PowerBuilder.PBDate)this.dob;
      PB__OBJ.age = (Sybase.PowerBuilder.PBString)this.age;
      PB__OBJ.status = (Sybase.PowerBuilder.PBString)this.status;
      PB__OBJ.animal_name = (Sybase.PowerBuilder.PBString)this.animal_name;
      PB__OBJ.desexed = (Sybase.PowerBuilder.PBString)this.desexed;
      PB__OBJ.breed = (Sybase.PowerBuilder.PBString)this.breed;
      PB__OBJ.colour = (Sybase.PowerBuilder.PBString)this.colour;
      PB__OBJ.gender = (Sybase.PowerBuilder.PBString)this.gender;
      PB__OBJ.chip_no = (Sybase.PowerBuilder.PBString)this.chip_no;
      PB__OBJ.owner_name = (Sybase.PowerBuilder.PBString)this.owner_name;
      PB__OBJ.owner_home_phone = (Sybase.PowerBuilder.PBString)this.owner_home_phone;
      PB__OBJ.owner_mobile = (Sybase.PowerBuilder.PBString)this.owner_mobile;
      PB__OBJ.owner_work_phone = (Sybase.PowerBuilder.PBString)this.owner_work_phone;
      PB__OBJ.property_no = (Sybase.PowerBuilder.PBString)this.property_no;
      PB__OBJ.address = (Sybase.PowerBuilder.PBString)this.address;
      // The int value is wrapped as PBLong, matching the int cast FromPB applies to ws_status.
      PB__OBJ.ws_status = (Sybase.PowerBuilder.PBLong)this.ws_status;
      PB__OBJ.ws_message = (Sybase.PowerBuilder.PBString)this.ws_message;
      PB__OBJ.@class = (Sybase.PowerBuilder.PBString)this.@class;
      PB__OBJ.stage = (Sybase.PowerBuilder.PBString)this.stage;
      PB__OBJ.description = (Sybase.PowerBuilder.PBString)this.description;
      PB__OBJ.reg_date = (Sybase.PowerBuilder.PBDateTime)this.reg_date;
      PB__OBJ.renewal_period = (Sybase.PowerBuilder.PBString)this.renewal_period;
      PB__OBJ.license_expiry_date = (Sybase.PowerBuilder.PBDateTime)this.license_expiry_date;
      PB__OBJ.owner_surname = (Sybase.PowerBuilder.PBString)this.owner_surname;
      PB__OBJ.owner_email = (Sybase.PowerBuilder.PBString)this.owner_email;
      PB__OBJ.owner_key = (Sybase.PowerBuilder.PBString)this.owner_key;
      PB__OBJ.next_reg_date = (Sybase.PowerBuilder.PBDateTime)this.next_reg_date;
      PB__OBJ.first_mon_after_next_roll = (Sybase.PowerBuilder.PBDateTime)this.first_mon_after_next_roll;
      PB__OBJ.date_today = (Sybase.PowerBuilder.PBDateTime)this.date_today;
      PB__OBJ.date_first_licenced = (Sybase.PowerBuilder.PBDateTime)this.date_first_licenced;
    }
    #endregion
  }
}
