/*
 * Maps the full login response between the PB type c__merit_login and .NET, including nested
 * objects and arrays. Scalar fields are cast directly, and each nested object goes through its own
 * type's FromPB or ToPB, so login_dets uses login_result and the INI entries use
 * merit_ini_details. Arrays need extra steps: on the way in, a PB array may be missing, flagged
 * Null, or start at any lower bound. On the way out, as with the other types, a PB object is
 * always created and then filled through the private instance ToPB.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;

namespace torlato {

//A public class declaration statement
public class merit_login {

public String ws_message;
public int ws_status;
/// <summary>
/// The nested objects are held as their .NET mapping types. ToPB passes each one, even a null one,
/// to that type's static ToPB.
/// </summary>
public db_connection_result merit_db_connection_result;
public db_connection_result prop_db_connection_result;
public login_result login_dets;
/// <summary>
/// The four array fields (merit_ini_det, screen_dets, merit_roles and link_det) are zero-based .NET
/// arrays. Null here stands for a missing or Null-flagged PB array.
/// </summary>
public merit_ini_details [] merit_ini_det;
public officer_options officer_option_dets;
public screen_details [] screen_dets;
public officer_role_details [] merit_roles;
public traveller_security traveller_security_det;
public detail_screen_setting screen_settings_det;
public String ws_edms_system;
public String edms_message;
public link_details [] link_det;
public String backend_link_message;
public String property_system;
public String show_name_udf;
public String show_address_udf;
public String show_facility_udf;
public String asset_system;
public String show_facility;

public merit_login () {
}

//A public static method with return type object.
public static merit_login FromPB (c__merit_login PB__OBJ) {
    bool ROOT_CONDITION;
    // localop_0 is one PB boolean reused for all four array checks. It becomes true when the PB
    // array reference is null or its Null flag is set.
    PBBoolean localop_0;
    int local_i;
    merit_login value;
	
{
    ROOT_CONDITION = !(PB__OBJ == (c__merit_login) null) && !PB__OBJ.Null;
    if (!ROOT_CONDITION)
      return null;
    value = new merit_login();
    value.ws_message = (String)PB__OBJ.ws_message;
    value.ws_status = (int)PB__OBJ.ws_status;
    // Nested objects are converted by their own FromPB; what a null PB member turns into is
    // decided there.
    value.merit_db_connection_result = db_connection_result.FromPB(PB__OBJ.merit_db_connection_result);
    value.prop_db_connection_result = db_connection_result.FromPB(PB__OBJ.prop_db_connection_result);
    value.login_dets = login_result.FromPB(PB__OBJ.login_dets);
    // The reference is tested first, and the Null flag is read only when the reference exists.
    // Because localop_0 is false at that point, the OR below yields just the Null flag.
    localop_0 = PB__OBJ.merit_ini_det == null;
    if (!(bool)localop_0)
      localop_0 = localop_0 | (PBBoolean)PB__OBJ.merit_ini_det.Null;
    ROOT_CONDITION = !(bool)localop_0;
    if (!ROOT_CONDITION)
      value.merit_ini_det = null;
    else {
      // The array is sized from GetSize, so an empty PB array gives a zero-length .NET array
      // rather than null.
      value.merit_ini_det = new merit_ini_details[PB__OBJ.merit_ini_det.GetSize()];
      for(
          local_i = 0;
          local_i < PB__OBJ.merit_ini_det.GetSize();
          local_i = local_i + 1
      ) {
        // The source index is GetLowerBound(1) plus the zero-based position, so PB arrays starting
        // at any bound are read correctly. Example: lower bound 1 and size 3 map PB elements 1, 2,
        // 3 to .NET 0, 1, 2. Each element is cast to c__merit_ini_details before conversion, so a
        // Null-flagged element becomes a null entry.
        value.merit_ini_det[local_i] = merit_ini_details.FromPB((c__merit_ini_details)PB__OBJ.merit_ini_det[PB__OBJ.merit_ini_det.GetLowerBound(1) + local_i]);
      }
    }
    value.officer_option_dets = officer_options.FromPB(PB__OBJ.officer_option_dets);
    // screen_dets repeats the null and flag test and the bound-offset copy used for merit_ini_det;
    // merit_roles and link_det below do the same.
    localop_0 = PB__OBJ.screen_dets == null;
    if (!(bool)localop_0)
      localop_0 = localop_0 | (PBBoolean)PB__OBJ.screen_dets.Null;
    ROOT_CONDITION = !(bool)localop_0;
    if (!ROOT_CONDITION)
      value.screen_dets = null;
    else {
      value.screen_dets = new screen_details[PB__OBJ.screen_dets.GetSize()];
      for(
          local_i = 0;
          local_i < PB__OBJ.screen_dets.GetSize();
          local_i = local_i + 1
      ) {
        value.screen_dets[local_i] = screen_details.FromPB((c__screen_details)PB__OBJ.screen_dets[PB__OBJ.screen_dets.GetLowerBound(1) + local_i]);
      }
    }
    localop_0 = PB__OBJ.merit_roles == null;
    if (!(bool)localop_0)
      localop_0 = localop_0 | (PBBoolean)PB__OBJ.merit_roles.Null;
    ROOT_CONDITION = !(bool)localop_0;
    if (!ROOT_CONDITION)
      value.merit_roles = null;
    else {
      value.merit_roles = new officer_role_details[PB__OBJ.merit_roles.GetSize()];
      for(
          local_i = 0;
          local_i < PB__OBJ.merit_roles.GetSize();
          local_i = local_i + 1
      ) {
        value.merit_roles[local_i] = officer_role_details.FromPB((c__officer_role_details)PB__OBJ.merit_roles[PB__OBJ.merit_roles.GetLowerBound(1) + local_i]);
      }
    }
    value.traveller_security_det = traveller_security.FromPB(PB__OBJ.traveller_security_det);
    value.screen_settings_det = detail_screen_setting.FromPB(PB__OBJ.screen_settings_det);
    value.ws_edms_system = (String)PB__OBJ.ws_edms_system;
    value.edms_message = (String)PB__OBJ.edms_message;
    localop_0 = PB__OBJ.link_det == null;
    if (!(bool)localop_0)
      localop_0 = localop_0 | (PBBoolean)PB__OBJ.link_det.Null;
    ROOT_CONDITION = !(bool)localop_0;
    if (!ROOT_CONDITION)
      value.link_det = null;
    else {
      value.link_det = new link_details[PB__OBJ.link_det.GetSize()];
      for(
          local_i = 0;
          local_i < PB__OBJ.link_det.GetSize();
          local_i = local_i + 1
      ) {
        value.link_det[local_i] = link_details.FromPB((c__link_details)PB__OBJ.link_det[PB__OBJ.link_det.GetLowerBound(1) + local_i]);
      }
    }
    value.backend_link_message = (String)PB__OBJ.backend_link_message;
    value.property_system = (String)PB__OBJ.property_system;
    value.show_name_udf = (String)PB__OBJ.show_name_udf;
    value.show_address_udf = (String)PB__OBJ.show_address_udf;
    value.show_facility_udf = (String)PB__OBJ.show_facility_udf;
    value.asset_system = (String)PB__OBJ.asset_system;
    value.show_facility = (String)PB__OBJ.show_facility;
    return value;
}
}

//A public static method with return type object.
public static c__merit_login ToPB (PBWebService WEBSERVICE, merit_login CS__THIS) {
    c__merit_login PB__OBJ;
	
{
    // Always yields a PB object; a null merit_login gives one flagged Null.
    PB__OBJ = (c__merit_login)WEBSERVICE.CreateObject(typeof(c__merit_login));
    if (CS__THIS == null)
      PB__OBJ.Null = true;
    else
      CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
    return PB__OBJ;
}
}

/// <summary>
/// Copies this object into the PB object the static ToPB created, passing WEBSERVICE down to every
/// nested ToPB so each can create its own PB object.
/// </summary>
private void ToPB (PBWebService WEBSERVICE, c__merit_login PB__OBJ) {
    bool ROOT_CONDITION;
    int local_i;
    
{
    PB__OBJ.ws_message = (PBString)ws_message;
    PB__OBJ.ws_status = (PBLong)ws_status;
    PB__OBJ.merit_db_connection_result = db_connection_result.ToPB(WEBSERVICE, merit_db_connection_result);
    PB__OBJ.prop_db_connection_result = db_connection_result.ToPB(WEBSERVICE, prop_db_connection_result);
    PB__OBJ.login_dets = login_result.ToPB(WEBSERVICE, login_dets);
    ROOT_CONDITION = merit_ini_det == null;
    // A null .NET array sets the Null flag on the PB array already held by the new object rather
    // than replacing it. This requires that array to exist on PB__OBJ after CreateObject.
    if (ROOT_CONDITION)
      PB__OBJ.merit_ini_det.Null = true;
    else {
      for(
          local_i = 0;
          local_i < merit_ini_det.Length;
          local_i = local_i + 1
      ) {
        // Elements are written with a fixed offset of one, so .NET element 0 lands at PB index 1.
        // Example: a two-element array fills PB indices 1 and 2. A null element is still passed to
        // merit_ini_details.ToPB, which returns a Null-flagged object in its place.
        PB__OBJ.merit_ini_det[local_i + 1] = (object)merit_ini_details.ToPB(WEBSERVICE, merit_ini_det[local_i]);
      }
    }
    PB__OBJ.officer_option_dets = officer_options.ToPB(WEBSERVICE, officer_option_dets);
    // screen_dets, merit_roles and link_det follow the same pattern: the Null flag for a null
    // array, otherwise one element per PB index counting from 1.
    ROOT_CONDITION = screen_dets == null;
    if (ROOT_CONDITION)
      PB__OBJ.screen_dets.Null = true;
    else {
      for(
          local_i = 0;
          local_i < screen_dets.Length;
          local_i = local_i + 1
      ) {
        PB__OBJ.screen_dets[local_i + 1] = (object)screen_details.ToPB(WEBSERVICE, screen_dets[local_i]);
      }
    }
    ROOT_CONDITION = merit_roles == null;
    if (ROOT_CONDITION)
      PB__OBJ.merit_roles.Null = true;
    else {
      for(
          local_i = 0;
          local_i < merit_roles.Length;
          local_i = local_i + 1
      ) {
        PB__OBJ.merit_roles[local_i + 1] = (object)officer_role_details.ToPB(WEBSERVICE, merit_roles[local_i]);
      }
    }
    // The remaining nested objects go through their own static ToPB with the same WEBSERVICE.
    PB__OBJ.traveller_security_det = traveller_security.ToPB(WEBSERVICE, traveller_security_det);
    PB__OBJ.screen_settings_det = detail_screen_setting.ToPB(WEBSERVICE, screen_settings_det);
    PB__OBJ.ws_edms_system = (PBString)ws_edms_system;
    PB__OBJ.edms_message = (PBString)edms_message;
    ROOT_CONDITION = link_det == null;
    if (ROOT_CONDITION)
      PB__OBJ.link_det.Null = true;
    else {
      for(
          local_i = 0;
          local_i < link_det.Length;
          local_i = local_i + 1
      ) {
        PB__OBJ.link_det[local_i + 1] = (object)link_details.ToPB(WEBSERVICE, link_det[local_i]);
      }
    }
    PB__OBJ.backend_link_message = (PBString)backend_link_message;
    PB__OBJ.property_system = (PBString)property_system;
    PB__OBJ.show_name_udf = (PBString)show_name_udf;
    PB__OBJ.show_address_udf = (PBString)show_address_udf;
    PB__OBJ.show_facility_udf = (PBString)show_facility_udf;
    PB__OBJ.asset_system = (PBString)asset_system;
    PB__OBJ.show_facility = (PBString)show_facility;
}
}



}
}
