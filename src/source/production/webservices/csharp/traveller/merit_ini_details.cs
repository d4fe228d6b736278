/*
 * Maps one entry of three strings (group, name and data) between the PB type c__merit_ini_details
 * and .NET, following the same scheme as login_result. FromPB turns a null or Null-flagged PB
 * object into null. The static ToPB always creates a PB object and flags it Null when the source
 * is null.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;

namespace torlato {

//A public class declaration statement
public class merit_ini_details {

public String ini_group;
public String ini_name;
public String ini_data;

public merit_ini_details () {
}

//A public static method with return type object.
public static merit_ini_details FromPB (c__merit_ini_details PB__OBJ) {
    bool ROOT_CONDITION;
    merit_ini_details value;
	
{
    // && skips reading Null when the reference itself is null.
    ROOT_CONDITION = !(PB__OBJ == (c__merit_ini_details) null) && !PB__OBJ.Null;
    if (!ROOT_CONDITION)
      return null;
    value = new merit_ini_details();
    value.ini_group = (String)PB__OBJ.ini_group;
    value.ini_name = (String)PB__OBJ.ini_name;
    value.ini_data = (String)PB__OBJ.ini_data;
    return value;
}
}

//A public static method with return type object.
public static c__merit_ini_details ToPB (PBWebService WEBSERVICE, merit_ini_details CS__THIS) {
    c__merit_ini_details PB__OBJ;
	
{
    PB__OBJ = (c__merit_ini_details)WEBSERVICE.CreateObject(typeof(c__merit_ini_details));
    if (CS__THIS == null)
      PB__OBJ.Null = true;
    else
      CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
    return PB__OBJ;
}
}

/// <summary>
/// Fills the PB object that the static ToPB created. The null source never reaches this method,
/// because the static ToPB handles it.
/// </summary>
private void ToPB (PBWebService WEBSERVICE, c__merit_ini_details PB__OBJ) {
{
    PB__OBJ.ini_group = (PBString)ini_group;
    PB__OBJ.ini_name = (PBString)ini_name;
    PB__OBJ.ini_data = (PBString)ini_data;
}
}



}
}
