/*
 * Converts a new request record between the PowerBuilder object c__new_request and a plain C#
 * class, copying each field one to one in both directions. The record has two parallel address
 * groups, the cust_ fields and the loc_ fields, plus coordinates and free-text location fields,
 * all held as strings. FromPB returns null for a null or Null-flagged source. The static ToPB
 * always returns a PB object from the PBWebService, flagged Null when its input is null and
 * otherwise filled by the private ToPB. attach_dets is the only nested collection and is converted
 * through attach_details.
 */
using torlato;
using teldara_sc;
using System.Web.Services;
using System.Xml.Serialization;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
namespace torlato{
public class new_request {
	public string category;
	public string description;
	public string surname;
	public string given_name;
	public string initials;
	public string title;
	public string telephone;
	public string work_phone;
	public string mobile_no;
	public string email_address;
	public string company_name;
	public string cust_house;
	public string cust_suffix;
	public string cust_street;
	public string cust_street_type;
	public string cust_locality;
	public string cust_pcode;
	public string loc_house;
	public string loc_suffix;
	public string loc_street;
	public string loc_street_type;
	public string loc_locality;
	public string loc_pcode;
	public string loc_x_coord;
	public string loc_y_coord;
	public string nearest_address;
	public string location_description;
	/// <summary>
	/// Null and empty are distinct here. Null maps to a Null-flagged PB array, while an empty array
	/// leaves the PB array with no elements written.
	/// </summary>
	public attach_details[] attach_dets;
	public string officer_code;
	//========================
	public new_request(){}
	//========================
	public static new_request FromPB(c__new_request PB__OBJ){
		// A missing object and a PB object flagged Null both give null, so callers cannot tell
		// them apart.
		if(PB__OBJ == null || PB__OBJ.Null) return null;
		new_request CS__THIS = new new_request();
		CS__THIS.category = PB__OBJ.category;
		CS__THIS.description = PB__OBJ.description;
		CS__THIS.surname = PB__OBJ.surname;
		CS__THIS.given_name = PB__OBJ.given_name;
		CS__THIS.initials = PB__OBJ.initials;
		CS__THIS.title = PB__OBJ.title;
		CS__THIS.telephone = PB__OBJ.telephone;
		CS__THIS.work_phone = PB__OBJ.work_phone;
		CS__THIS.mobile_no = PB__OBJ.mobile_no;
		CS__THIS.email_address = PB__OBJ.email_address;
		CS__THIS.company_name = PB__OBJ.company_name;
		CS__THIS.cust_house = PB__OBJ.cust_house;
		CS__THIS.cust_suffix = PB__OBJ.cust_suffix;
		CS__THIS.cust_street = PB__OBJ.cust_street;
		CS__THIS.cust_street_type = PB__OBJ.cust_street_type;
		CS__THIS.cust_locality = PB__OBJ.cust_locality;
		CS__THIS.cust_pcode = PB__OBJ.cust_pcode;
		CS__THIS.loc_house = PB__OBJ.loc_house;
		CS__THIS.loc_suffix = PB__OBJ.loc_suffix;
		CS__THIS.loc_street = PB__OBJ.loc_street;
		CS__THIS.loc_street_type = PB__OBJ.loc_street_type;
		CS__THIS.loc_locality = PB__OBJ.loc_locality;
		CS__THIS.loc_pcode = PB__OBJ.loc_pcode;
		CS__THIS.loc_x_coord = PB__OBJ.loc_x_coord;
		CS__THIS.loc_y_coord = PB__OBJ.loc_y_coord;
		CS__THIS.nearest_address = PB__OBJ.nearest_address;
		CS__THIS.location_description = PB__OBJ.location_description;
		if(PB__OBJ.attach_dets == null || PB__OBJ.attach_dets.Null){
			CS__THIS.attach_dets = null;
		} else {
			// Reading starts at the PB array's own lower bound. A size-2 array with lower bound 1
			// fills slots 0 and 1 from PB elements 1 and 2.
			CS__THIS.attach_dets = new attach_details[PB__OBJ.attach_dets.GetSize()];
			for(int CS__INDEX = 0; CS__INDEX < PB__OBJ.attach_dets.GetSize(); CS__INDEX++){
				CS__THIS.attach_dets[CS__INDEX] = torlato.attach_details.FromPB((c__attach_details) PB__OBJ.attach_dets[PB__OBJ.attach_dets.GetLowerBound(1) + CS__INDEX]);
			}
		}
		CS__THIS.officer_code = PB__OBJ.officer_code;
		return CS__THIS;
	}
	//========================
	public static c__new_request ToPB(PBWebService WEBSERVICE, new_request CS__THIS){
		c__new_request PB__OBJ = (c__new_request) WEBSERVICE.CreateObject(typeof(c__new_request));
		// The PB object is created before the null test, so a Null-flagged object is returned even
		// for null input.
		if (CS__THIS == null) PB__OBJ.Null = true; else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
		return PB__OBJ;
	}
	//========================
	private void ToPB(PBWebService WEBSERVICE, c__new_request PB__OBJ){
		PB__OBJ.category = category;
		PB__OBJ.description = description;
		PB__OBJ.surname = surname;
		PB__OBJ.given_name = given_name;
		PB__OBJ.initials = initials;
		PB__OBJ.title = title;
		PB__OBJ.telephone = telephone;
		PB__OBJ.work_phone = work_phone;
		PB__OBJ.mobile_no = mobile_no;
		PB__OBJ.email_address = email_address;
		PB__OBJ.company_name = company_name;
		PB__OBJ.cust_house = cust_house;
		PB__OBJ.cust_suffix = cust_suffix;
		PB__OBJ.cust_street = cust_street;
		PB__OBJ.cust_street_type = cust_street_type;
		PB__OBJ.cust_locality = cust_locality;
		PB__OBJ.cust_pcode = cust_pcode;
		PB__OBJ.loc_house = loc_house;
		PB__OBJ.loc_suffix = loc_suffix;
		PB__OBJ.loc_street = loc_street;
		PB__OBJ.loc_street_type = loc_street_type;
		PB__OBJ.loc_locality = loc_locality;
		PB__OBJ.loc_pcode = loc_pcode;
		PB__OBJ.loc_x_coord = loc_x_coord;
		PB__OBJ.loc_y_coord = loc_y_coord;
		PB__OBJ.nearest_address = nearest_address;
		PB__OBJ.location_description = location_description;
		if(attach_dets == null){
			PB__OBJ.attach_dets.Null = true;
		} else {
			for(int CS__INDEX = 0; CS__INDEX < attach_dets.Length; CS__INDEX++){
				// The PB side is written one-based, so C# slot 0 becomes PB element 1 whatever
				// lower bound FromPB saw when reading.
				PB__OBJ.attach_dets[CS__INDEX + 1] = torlato.attach_details.ToPB(WEBSERVICE, attach_dets[CS__INDEX]);
			}
		}
		PB__OBJ.officer_code = officer_code;
	}
}}
