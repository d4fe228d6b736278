/*
 * Carries one login reply between the PowerBuilder object type c__login_result and a plain .NET
 * object whose public fields match it one to one. FromPB reads a PB object into a new
 * login_result. The public static ToPB goes the other way: it creates a fresh PB object through
 * the web service and hands it to the private instance ToPB to fill. Null is carried as a flag. A
 * null or Null-flagged PB object comes back as a null reference, and a null login_result goes out
 * as a created PB object with Null set. A field counts in a round trip only if it is copied in
 * both FromPB and the instance ToPB.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;

namespace torlato {

//A public class declaration statement
public class login_result {

/// <summary>
/// The fields are public, with no properties or logic. A login_result built only by the constructor
/// holds null strings, zero ints, false and default(DateTime) until FromPB assigns them.
/// </summary>
public String surname;
public String given_name;
public String responsible_code;
public String @class;
public String data_group;
public String security_group;
/// <summary>
/// This is the only bool field. FromPB casts it from the PB value with (bool), and ToPB wraps it
/// back as PBBoolean.
/// </summary>
public bool validated;
/// <summary>
/// ws_status, the three ws_*_version fields, edms_login and name_id are the int fields. Each is
/// read with an (int) cast and written back as PBLong.
/// </summary>
public int ws_status;
public String ws_message;
public int ws_major_version;
public int ws_minor_version;
public int ws_build_version;
public String initial_screen;
public String available_ind;
/// <summary>
/// avail_from and avail_to are non-nullable DateTime structs, so unlike the strings they can never
/// be null. FromPB reads them with a (DateTime) cast and ToPB writes them as PBDateTime.
/// </summary>
public DateTime avail_from;
public DateTime avail_to;
public String alternate_officer;
public String centre_code;
public String how_received_code;
public String alternate_officer_name;
public String notify_insurance;
public String div_name;
public String dept_name;
public String background_colour;
public String background_colour_2;
public String default_role_name;
public String def_name_type;
public String def_address_type;
public String def_location_type;
public String search_prop_no;
public String password;
public String actlist_open;
public String actlist_close;
public String actlist_odue;
public String actlist_esc;
public String actlist_susp;
public String actlist_open_background;
public String actlist_close_background;
public String actlist_odue_background;
public String actlist_esc_background;
public String actlist_susp_background;
public String reqlist_open;
public String reqlist_close;
public String reqlist_odue;
public String reqlist_esc;
public String reqlist_susp;
public String reqlist_open_background;
public String reqlist_close_background;
public String reqlist_odue_background;
public String reqlist_esc_background;
public String reqlist_susp_background;
public String actband_open;
public String actband_close;
public String actband_odue;
public String actband_susp;
public String actband_esc;
public String reqband_open;
public String reqband_close;
public String reqband_odue;
public String reqband_susp;
public String reqband_esc;
public int edms_login;
public String centre_name;
public String how_received_name;
public String hash_password;
public String portal_id;
public String user_type;
public String user_name;
public String url_247;
public String url_pozi;
public String user_id;
public int name_id;
public String customer_address;
public String pref_title;
public String mobile_no;
public String telephone;
public String security_question;
public String sec_quest_answer;
public String site_name;

/// <summary>
/// Leaves every field at its default. FromPB calls this constructor and then assigns each field
/// itself.
/// </summary>
public login_result () {
}

//A public static method with return type object.
public static login_result FromPB (c__login_result PB__OBJ) {
    // ROOT_CONDITION records whether there is real data to copy: the reference must be non-null
    // and its Null flag must be clear.
    bool ROOT_CONDITION;
    login_result value;
	
{
    // The reference test comes first, and && stops before PB__OBJ.Null is read, so a null argument
    // is never dereferenced. Example: a PB object that the static ToPB flagged Null for a null
    // login_result gives false here, so FromPB returns null and the null survives the round trip.
    ROOT_CONDITION = !(PB__OBJ == (c__login_result) null) && !PB__OBJ.Null;
    if (!ROOT_CONDITION)
      return null;
    // From here each field is copied with an explicit cast from the PB wrapper to its .NET type.
    // The order of the assignments carries no meaning, but together they must cover the whole
    // field list.
    value = new login_result();
    value.surname = (String)PB__OBJ.surname;
    value.given_name = (String)PB__OBJ.given_name;
    value.responsible_code = (String)PB__OBJ.responsible_code;
    value.@class = (String)PB__OBJ.@class;
    value.data_group = (String)PB__OBJ.data_group;
    value.security_group = (String)PB__OBJ.security_group;
    // This is the PB boolean to bool cast. Changing the field's type means changing this cast and
    // the PBBoolean wrap in the instance ToPB together.
    value.validated = (bool)PB__OBJ.validated;
    value.ws_status = (int)PB__OBJ.ws_status;
    value.ws_message = (String)PB__OBJ.ws_message;
    value.ws_major_version = (int)PB__OBJ.ws_major_version;
    value.ws_minor_version = (int)PB__OBJ.ws_minor_version;
    value.ws_build_version = (int)PB__OBJ.ws_build_version;
    value.initial_screen = (String)PB__OBJ.initial_screen;
    value.available_ind = (String)PB__OBJ.available_ind;
    // The two date-time casts turn PB date-time values into DateTime structs. Together with the
    // ints and validated, they are the only value-type copies.
    value.avail_from = (DateTime)PB__OBJ.avail_from;
    value.avail_to = (DateTime)PB__OBJ.avail_to;
    value.alternate_officer = (String)PB__OBJ.alternate_officer;
    value.centre_code = (String)PB__OBJ.centre_code;
    value.how_received_code = (String)PB__OBJ.how_received_code;
    value.alternate_officer_name = (String)PB__OBJ.alternate_officer_name;
    value.notify_insurance = (String)PB__OBJ.notify_insurance;
    value.div_name = (String)PB__OBJ.div_name;
    value.dept_name = (String)PB__OBJ.dept_name;
    value.background_colour = (String)PB__OBJ.background_colour;
    value.background_colour_2 = (String)PB__OBJ.background_colour_2;
    value.default_role_name = (String)PB__OBJ.default_role_name;
    value.def_name_type = (String)PB__OBJ.def_name_type;
    value.def_address_type = (String)PB__OBJ.def_address_type;
    value.def_location_type = (String)PB__OBJ.def_location_type;
    value.search_prop_no = (String)PB__OBJ.search_prop_no;
    value.password = (String)PB__OBJ.password;
    value.actlist_open = (String)PB__OBJ.actlist_open;
    value.actlist_close = (String)PB__OBJ.actlist_close;
    value.actlist_odue = (String)PB__OBJ.actlist_odue;
    value.actlist_esc = (String)PB__OBJ.actlist_esc;
    value.actlist_susp = (String)PB__OBJ.actlist_susp;
    value.actlist_open_background = (String)PB__OBJ.actlist_open_background;
    value.actlist_close_background = (String)PB__OBJ.actlist_close_background;
    value.actlist_odue_background = (String)PB__OBJ.actlist_odue_background;
    value.actlist_esc_background = (String)PB__OBJ.actlist_esc_background;
    value.actlist_susp_background = (String)PB__OBJ.actlist_susp_background;
    value.reqlist_open = (String)PB__OBJ.reqlist_open;
    value.reqlist_close = (String)PB__OBJ.reqlist_close;
    value.reqlist_odue = (String)PB__OBJ.reqlist_odue;
    value.reqlist_esc = (String)PB__OBJ.reqlist_esc;
    value.reqlist_susp = (String)PB__OBJ.reqlist_susp;
    value.reqlist_open_background = (String)PB__OBJ.reqlist_open_background;
    value.reqlist_close_background = (String)PB__OBJ.reqlist_close_background;
    value.reqlist_odue_background = (String)PB__OBJ.reqlist_odue_background;
    value.reqlist_esc_background = (String)PB__OBJ.reqlist_esc_background;
    value.reqlist_susp_background = (String)PB__OBJ.reqlist_susp_background;
    value.actband_open = (String)PB__OBJ.actband_open;
    value.actband_close = (String)PB__OBJ.actband_close;
    value.actband_odue = (String)PB__OBJ.actband_odue;
    value.actband_susp = (String)PB__OBJ.actband_susp;
    value.actband_esc = (String)PB__OBJ.actband_esc;
    value.reqband_open = (String)PB__OBJ.reqband_open;
    value.reqband_close = (String)PB__OBJ.reqband_close;
    value.reqband_odue = (String)PB__OBJ.reqband_odue;
    value.reqband_susp = (String)PB__OBJ.reqband_susp;
    value.reqband_esc = (String)PB__OBJ.reqband_esc;
    value.edms_login = (int)PB__OBJ.edms_login;
    value.centre_name = (String)PB__OBJ.centre_name;
    value.how_received_name = (String)PB__OBJ.how_received_name;
    value.hash_password = (String)PB__OBJ.hash_password;
    value.portal_id = (String)PB__OBJ.portal_id;
    value.user_type = (String)PB__OBJ.user_type;
    value.user_name = (String)PB__OBJ.user_name;
    value.url_247 = (String)PB__OBJ.url_247;
    value.url_pozi = (String)PB__OBJ.url_pozi;
    value.user_id = (String)PB__OBJ.user_id;
    value.name_id = (int)PB__OBJ.name_id;
    value.customer_address = (String)PB__OBJ.customer_address;
    value.pref_title = (String)PB__OBJ.pref_title;
    value.mobile_no = (String)PB__OBJ.mobile_no;
    value.telephone = (String)PB__OBJ.telephone;
    value.security_question = (String)PB__OBJ.security_question;
    value.sec_quest_answer = (String)PB__OBJ.sec_quest_answer;
    value.site_name = (String)PB__OBJ.site_name;
    // The result is a new object held by the caller; assigning to its fields later does not write
    // back into PB__OBJ.
    return value;
}
}

//A public static method with return type object.
public static c__login_result ToPB (PBWebService WEBSERVICE, login_result CS__THIS) {
    // The static ToPB never returns null. It always builds a PB object so the caller has something
    // to assign, and it reports a missing source through that object's Null flag.
    c__login_result PB__OBJ;
	
{
    // CreateObject on the web service builds the PB instance, and the result is cast to
    // c__login_result, so the typeof argument and the cast target must name the same type.
    PB__OBJ = (c__login_result)WEBSERVICE.CreateObject(typeof(c__login_result));
    // In the null case the new object is only flagged Null and its fields stay as CreateObject
    // left them. The instance ToPB is not called, so it never runs on a null source.
    if (CS__THIS == null)
      PB__OBJ.Null = true;
    else
      CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
    // The same PB object is returned whichever branch ran.
    return PB__OBJ;
}
}

/// <summary>
/// Writes each field of this object into a PB object that already exists. Strings are wrapped as
/// PBString, ints as PBLong, the bool as PBBoolean and the dates as PBDateTime. It neither creates
/// nor null-checks PB__OBJ, so it depends on the static ToPB having made one.
/// </summary>
private void ToPB (PBWebService WEBSERVICE, c__login_result PB__OBJ) {
{
    // String fields are cast one by one with no null test of their own; the Null-flag handling in
    // the static ToPB applies only to the object as a whole.
    PB__OBJ.surname = (PBString)surname;
    PB__OBJ.given_name = (PBString)given_name;
    PB__OBJ.responsible_code = (PBString)responsible_code;
    PB__OBJ.@class = (PBString)@class;
    PB__OBJ.data_group = (PBString)data_group;
    PB__OBJ.security_group = (PBString)security_group;
    PB__OBJ.validated = (PBBoolean)validated;
    // The ints go out as PBLong. If a field's type changes on either side, this cast and the
    // matching one in FromPB must change together.
    PB__OBJ.ws_status = (PBLong)ws_status;
    PB__OBJ.ws_message = (PBString)ws_message;
    PB__OBJ.ws_major_version = (PBLong)ws_major_version;
    PB__OBJ.ws_minor_version = (PBLong)ws_minor_version;
    PB__OBJ.ws_build_version = (PBLong)ws_build_version;
    PB__OBJ.initial_screen = (PBString)initial_screen;
    PB__OBJ.available_ind = (PBString)available_ind;
    // The dates leave as PBDateTime, mirroring the (DateTime) casts in FromPB.
    PB__OBJ.avail_from = (PBDateTime)avail_from;
    PB__OBJ.avail_to = (PBDateTime)avail_to;
    PB__OBJ.alternate_officer = (PBString)alternate_officer;
    PB__OBJ.centre_code = (PBString)centre_code;
    PB__OBJ.how_received_code = (PBString)how_received_code;
    PB__OBJ.alternate_officer_name = (PBString)alternate_officer_name;
    PB__OBJ.notify_insurance = (PBString)notify_insurance;
    PB__OBJ.div_name = (PBString)div_name;
    PB__OBJ.dept_name = (PBString)dept_name;
    PB__OBJ.background_colour = (PBString)background_colour;
    PB__OBJ.background_colour_2 = (PBString)background_colour_2;
    PB__OBJ.default_role_name = (PBString)default_role_name;
    PB__OBJ.def_name_type = (PBString)def_name_type;
    PB__OBJ.def_address_type = (PBString)def_address_type;
    PB__OBJ.def_location_type = (PBString)def_location_type;
    PB__OBJ.search_prop_no = (PBString)search_prop_no;
    PB__OBJ.password = (PBString)password;
    PB__OBJ.actlist_open = (PBString)actlist_open;
    PB__OBJ.actlist_close = (PBString)actlist_close;
    PB__OBJ.actlist_odue = (PBString)actlist_odue;
    PB__OBJ.actlist_esc = (PBString)actlist_esc;
    PB__OBJ.actlist_susp = (PBString)actlist_susp;
    PB__OBJ.actlist_open_background = (PBString)actlist_open_background;
    PB__OBJ.actlist_close_background = (PBString)actlist_close_background;
    PB__OBJ.actlist_odue_background = (PBString)actlist_odue_background;
    PB__OBJ.actlist_esc_background = (PBString)actlist_esc_background;
    PB__OBJ.actlist_susp_background = (PBString)actlist_susp_background;
    PB__OBJ.reqlist_open = (PBString)reqlist_open;
    PB__OBJ.reqlist_close = (PBString)reqlist_close;
    PB__OBJ.reqlist_odue = (PBString)reqlist_odue;
    PB__OBJ.reqlist_esc = (PBString)reqlist_esc;
    PB__OBJ.reqlist_susp = (PBString)reqlist_susp;
    PB__OBJ.reqlist_open_background = (PBString)reqlist_open_background;
    PB__OBJ.reqlist_close_background = (PBString)reqlist_close_background;
    PB__OBJ.reqlist_odue_background = (PBString)reqlist_odue_background;
    PB__OBJ.reqlist_esc_background = (PBString)reqlist_esc_background;
    PB__OBJ.reqlist_susp_background = (PBString)reqlist_susp_background;
    PB__OBJ.actband_open = (PBString)actband_open;
    PB__OBJ.actband_close = (PBString)actband_close;
    PB__OBJ.actband_odue = (PBString)actband_odue;
    PB__OBJ.actband_susp = (PBString)actband_susp;
    PB__OBJ.actband_esc = (PBString)actband_esc;
    PB__OBJ.reqband_open = (PBString)reqband_open;
    PB__OBJ.reqband_close = (PBString)reqband_close;
    PB__OBJ.reqband_odue = (PBString)reqband_odue;
    PB__OBJ.reqband_susp = (PBString)reqband_susp;
    PB__OBJ.reqband_esc = (PBString)reqband_esc;
    PB__OBJ.edms_login = (PBLong)edms_login;
    PB__OBJ.centre_name = (PBString)centre_name;
    PB__OBJ.how_received_name = (PBString)how_received_name;
    PB__OBJ.hash_password = (PBString)hash_password;
    PB__OBJ.portal_id = (PBString)portal_id;
    PB__OBJ.user_type = (PBString)user_type;
    PB__OBJ.user_name = (PBString)user_name;
    PB__OBJ.url_247 = (PBString)url_247;
    PB__OBJ.url_pozi = (PBString)url_pozi;
    PB__OBJ.user_id = (PBString)user_id;
    PB__OBJ.name_id = (PBLong)name_id;
    PB__OBJ.customer_address = (PBString)customer_address;
    PB__OBJ.pref_title = (PBString)pref_title;
    PB__OBJ.mobile_no = (PBString)mobile_no;
    PB__OBJ.telephone = (PBString)telephone;
    PB__OBJ.security_question = (PBString)security_question;
    PB__OBJ.sec_quest_answer = (PBString)sec_quest_answer;
    // This is the last field copy. A field added to the class needs a line here and a line in
    // FromPB, or its value is left behind on one side of the round trip.
    PB__OBJ.site_name = (PBString)site_name;
}
}



}
}
