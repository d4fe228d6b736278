/*
 * Maps one community directory record between a plain C# object and the PowerBuilder
 * c__com_directory_details object, in both directions. FromPB casts each scalar member and
 * rebuilds eight array members into zero-based C# arrays. Six of those arrays hold strings.
 * additional_contacts and cat_key_dets hold nested objects, converted by com_directory_contacts
 * and com_directory_catkey_dets. The static ToPB gets a fresh target from WEBSERVICE.CreateObject
 * and the private overload fills it, with nested conversions reusing the same WEBSERVICE. Both
 * directions handle members in the same order, so a member added on one side is easy to match on
 * the other.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web;
using Sybase.PowerBuilder.Web.WebServices;
using Sybase.PowerBuilder.Web.WebServices.Soap;

namespace torlato
{
   /// <summary>
   /// The code keeps no link between paired lists such as category and category_code. Each is
   /// copied on its own, so their lengths can differ.
   /// </summary>
   public class com_directory_details
   {
      public string organisation_name;
      public string service_name;
      public string organise_type;
      public string audience_type;
      public string list_desc;
      public string hrs_of_op;
      public string loc_addr_txt;
      public string locality_code;
      public string po_addr_ind;
      public string po_addr_txt;
      public string cd_status;
      public string finalised_ind;
      public string facebook_txt;
      public string twitter_txt;
      public string contact_name;
      public string position_txt;
      public string email_addr;
      public string phone_no;
      public string mobile_no;
      public string fax_no;
      public string service_area;
      public string free_ind;
      /// <summary>
      /// service_amt is the only decimal member, and as a value type it is never null on the C#
      /// side.
      /// </summary>
      public decimal service_amt;
      public string service_cost;
      public string referral_desc;
      public string eligibility_desc;
      public string waiting_list_ind;
      public string volunteer_op_ind;
      public string wchair_acc_ind;
      public string pub_trans_acc_ind;
      public string affiliate_txt;
      public string agm_desc;
      public string more_info_desc;
      public string comment_txt;
      public string mode;
      /// <summary>
      /// The array members use zero-based C# indexing here. The conversions below shift indices to
      /// and from the PowerBuilder arrays.
      /// </summary>
      public string[] category;
      public string[] language;
      /// <summary>
      /// The elements here are objects, not strings, and each goes through its own type's FromPB or
      /// ToPB instead of a cast.
      /// </summary>
      public com_directory_contacts[] additional_contacts;
      public string com_dir_guid;
      public string[] keywords;
      public string meet_addr_ind;
      public string meet_addr_txt;
      public string website_txt;
      public string ws_message;
      /// <summary>
      /// ws_status is an int here and a PBLong on the PowerBuilder side.
      /// </summary>
      public int ws_status;
      public string involvement;
      public string org_type_name;
      public string audience_name;
      public string locality_name;
      public string serv_area_name;
      public string waiting_list_txt;
      public string wchair_txt;
      public string pub_trans_txt;
      public string volunteer_txt;
      public string[] category_code;
      public string[] keywords_code;
      public string[] language_code;
      public com_directory_catkey_dets[] cat_key_dets;
      /// <summary>
      /// The parameterless constructor leaves members at their defaults: null references, and 0 for
      /// ws_status and service_amt. FromPB starts from it and then assigns every member.
      /// </summary>
      public com_directory_details ()
      {
      }
		
      /// <summary>
      /// The source object is only read, and the result is a fresh instance.
      /// </summary>
      public static com_directory_details FromPB( c__com_directory_details PB__OBJ )			
      {
      // A null reference and a set Null flag are treated alike, and both produce null.
      if ( PB__OBJ == null || PB__OBJ.Null ) return null;
      com_directory_details CS__THIS = new com_directory_details();
      CS__THIS.organisation_name = (string)PB__OBJ.organisation_name;
      CS__THIS.service_name = (string)PB__OBJ.service_name;
      CS__THIS.organise_type = (string)PB__OBJ.organise_type;
      CS__THIS.audience_type = (string)PB__OBJ.audience_type;
      CS__THIS.list_desc = (string)PB__OBJ.list_desc;
      CS__THIS.hrs_of_op = (string)PB__OBJ.hrs_of_op;
      CS__THIS.loc_addr_txt = (string)PB__OBJ.loc_addr_txt;
      CS__THIS.locality_code = (string)PB__OBJ.locality_code;
      CS__THIS.po_addr_ind = (string)PB__OBJ.po_addr_ind;
      CS__THIS.po_addr_txt = (string)PB__OBJ.po_addr_txt;
      CS__THIS.cd_status = (string)PB__OBJ.cd_status;
      CS__THIS.finalised_ind = (string)PB__OBJ.finalised_ind;
      CS__THIS.facebook_txt = (string)PB__OBJ.facebook_txt;
      CS__THIS.twitter_txt = (string)PB__OBJ.twitter_txt;
      CS__THIS.contact_name = (string)PB__OBJ.contact_name;
      CS__THIS.position_txt = (string)PB__OBJ.position_txt;
      CS__THIS.email_addr = (string)PB__OBJ.email_addr;
      CS__THIS.phone_no = (string)PB__OBJ.phone_no;
      CS__THIS.mobile_no = (string)PB__OBJ.mobile_no;
      CS__THIS.fax_no = (string)PB__OBJ.fax_no;
      CS__THIS.service_area = (string)PB__OBJ.service_area;
      CS__THIS.free_ind = (string)PB__OBJ.free_ind;
      // service_amt is cast to decimal directly. It is the only numeric member besides ws_status.
      CS__THIS.service_amt = (decimal)PB__OBJ.service_amt;
      CS__THIS.service_cost = (string)PB__OBJ.service_cost;
      CS__THIS.referral_desc = (string)PB__OBJ.referral_desc;
      CS__THIS.eligibility_desc = (string)PB__OBJ.eligibility_desc;
      CS__THIS.waiting_list_ind = (string)PB__OBJ.waiting_list_ind;
      CS__THIS.volunteer_op_ind = (string)PB__OBJ.volunteer_op_ind;
      CS__THIS.wchair_acc_ind = (string)PB__OBJ.wchair_acc_ind;
      CS__THIS.pub_trans_acc_ind = (string)PB__OBJ.pub_trans_acc_ind;
      CS__THIS.affiliate_txt = (string)PB__OBJ.affiliate_txt;
      CS__THIS.agm_desc = (string)PB__OBJ.agm_desc;
      CS__THIS.more_info_desc = (string)PB__OBJ.more_info_desc;
      CS__THIS.comment_txt = (string)PB__OBJ.comment_txt;
      CS__THIS.mode = (string)PB__OBJ.mode;
      // A missing or Null-flagged PowerBuilder array gives null. An array of size 0 gives an empty
      // string array, so callers can tell the two apart. Each element is cast first to PBString,
      // then to string.
      if ( (bool)( PB__OBJ.category == null || PB__OBJ.category.Null ) ) CS__THIS.category = null;
      else
      {
      	CS__THIS.category = new string[PB__OBJ.category.GetSize()];
      	for (int CS__M0 = 0; CS__M0 < PB__OBJ.category.GetSize(); CS__M0++)
      		{
      		// Reading at GetLowerBound(1) plus the offset works for any lower bound. With lower
      		// bound 1 and size 3, source indices 1, 2 and 3 fill C# slots 0, 1 and 2.
      		CS__THIS.category[CS__M0] = (string)(PBString)PB__OBJ.category[PB__OBJ.category.GetLowerBound(1)+ CS__M0];
      		}
      }
      if ( (bool)( PB__OBJ.language == null || PB__OBJ.language.Null ) ) CS__THIS.language = null;
      else
      {
      	CS__THIS.language = new string[PB__OBJ.language.GetSize()];
      	for (int CS__M1 = 0; CS__M1 < PB__OBJ.language.GetSize(); CS__M1++)
      		{
      		CS__THIS.language[CS__M1] = (string)(PBString)PB__OBJ.language[PB__OBJ.language.GetLowerBound(1)+ CS__M1];
      		}
      }
      // The same null-versus-empty rule as category applies, but elements are objects.
      if ( (bool)( PB__OBJ.additional_contacts == null || PB__OBJ.additional_contacts.Null ) ) CS__THIS.additional_contacts = null;
      else
      {
      	CS__THIS.additional_contacts = new com_directory_contacts[PB__OBJ.additional_contacts.GetSize()];
      	for (int CS__M2 = 0; CS__M2 < PB__OBJ.additional_contacts.GetSize(); CS__M2++)
      		{
      		// Each element is cast to c__com_directory_contacts and converted by
      		// com_directory_contacts.FromPB, giving one result entry per source element.
      		CS__THIS.additional_contacts[CS__M2] = com_directory_contacts.FromPB((c__com_directory_contacts)PB__OBJ.additional_contacts[PB__OBJ.additional_contacts.GetLowerBound(1)+ CS__M2]);
      		}
      }
      CS__THIS.com_dir_guid = (string)PB__OBJ.com_dir_guid;
      if ( (bool)( PB__OBJ.keywords == null || PB__OBJ.keywords.Null ) ) CS__THIS.keywords = null;
      else
      {
      	CS__THIS.keywords = new string[PB__OBJ.keywords.GetSize()];
      	for (int CS__M3 = 0; CS__M3 < PB__OBJ.keywords.GetSize(); CS__M3++)
      		{
      		CS__THIS.keywords[CS__M3] = (string)(PBString)PB__OBJ.keywords[PB__OBJ.keywords.GetLowerBound(1)+ CS__M3];
      		}
      }
      CS__THIS.meet_addr_ind = (string)PB__OBJ.meet_addr_ind;
      CS__THIS.meet_addr_txt = (string)PB__OBJ.meet_addr_txt;
      CS__THIS.website_txt = (string)PB__OBJ.website_txt;
      CS__THIS.ws_message = (string)PB__OBJ.ws_message;
      CS__THIS.ws_status = (int)PB__OBJ.ws_status;
      CS__THIS.involvement = (string)PB__OBJ.involvement;
      CS__THIS.org_type_name = (string)PB__OBJ.org_type_name;
      CS__THIS.audience_name = (string)PB__OBJ.audience_name;
      CS__THIS.locality_name = (string)PB__OBJ.locality_name;
      CS__THIS.serv_area_name = (string)PB__OBJ.serv_area_name;
      CS__THIS.waiting_list_txt = (string)PB__OBJ.waiting_list_txt;
      CS__THIS.wchair_txt = (string)PB__OBJ.wchair_txt;
      CS__THIS.pub_trans_txt = (string)PB__OBJ.pub_trans_txt;
      CS__THIS.volunteer_txt = (string)PB__OBJ.volunteer_txt;
      // category_code, keywords_code and language_code follow the same null-versus-empty rule and
      // lower-bound offset as category, keywords and language.
      if ( (bool)( PB__OBJ.category_code == null || PB__OBJ.category_code.Null ) ) CS__THIS.category_code = null;
      else
      {
      	CS__THIS.category_code = new string[PB__OBJ.category_code.GetSize()];
      	for (int CS__M4 = 0; CS__M4 < PB__OBJ.category_code.GetSize(); CS__M4++)
      		{
      		CS__THIS.category_code[CS__M4] = (string)(PBString)PB__OBJ.category_code[PB__OBJ.category_code.GetLowerBound(1)+ CS__M4];
      		}
      }
      if ( (bool)( PB__OBJ.keywords_code == null || PB__OBJ.keywords_code.Null ) ) CS__THIS.keywords_code = null;
      else
      {
      	CS__THIS.keywords_code = new string[PB__OBJ.keywords_code.GetSize()];
      	for (int CS__M5 = 0; CS__M5 < PB__OBJ.keywords_code.GetSize(); CS__M5++)
      		{
      		CS__THIS.keywords_code[CS__M5] = (string)(PBString)PB__OBJ.keywords_code[PB__OBJ.keywords_code.GetLowerBound(1)+ CS__M5];
      		}
      }
      if ( (bool)( PB__OBJ.language_code == null || PB__OBJ.language_code.Null ) ) CS__THIS.language_code = null;
      else
      {
      	CS__THIS.language_code = new string[PB__OBJ.language_code.GetSize()];
      	for (int CS__M6 = 0; CS__M6 < PB__OBJ.language_code.GetSize(); CS__M6++)
      		{
      		CS__THIS.language_code[CS__M6] = (string)(PBString)PB__OBJ.language_code[PB__OBJ.language_code.GetLowerBound(1)+ CS__M6];
      		}
      }
      // cat_key_dets is the last member read. Its null handling matches the other arrays.
      if ( (bool)( PB__OBJ.cat_key_dets == null || PB__OBJ.cat_key_dets.Null ) ) CS__THIS.cat_key_dets = null;
      else
      {
      	CS__THIS.cat_key_dets = new com_directory_catkey_dets[PB__OBJ.cat_key_dets.GetSize()];
      	for (int CS__M7 = 0; CS__M7 < PB__OBJ.cat_key_dets.GetSize(); CS__M7++)
      		{
      		// Elements are cast to c__com_directory_catkey_dets and converted by
      		// com_directory_catkey_dets.FromPB, mirroring additional_contacts.
      		CS__THIS.cat_key_dets[CS__M7] = com_directory_catkey_dets.FromPB((c__com_directory_catkey_dets)PB__OBJ.cat_key_dets[PB__OBJ.cat_key_dets.GetLowerBound(1)+ CS__M7]);
      		}
      }
      return CS__THIS;
      }
		
      /// <summary>
      /// This never returns null. A null input yields the newly created object with its Null flag
      /// set, which FromPB maps back to null.
      /// </summary>
      public static c__com_directory_details ToPB( PBWebService WEBSERVICE, com_directory_details CS__THIS )			
      {
      // The target comes from WEBSERVICE.CreateObject, so it is a new object each call and never
      // one passed in by the caller.
      c__com_directory_details PB__OBJ = (c__com_directory_details)WEBSERVICE.CreateObject(typeof(c__com_directory_details));
      if ( CS__THIS == null ) PB__OBJ.Null = true;
      else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
      return PB__OBJ;
      }
		
      /// <summary>
      /// Fills PB__OBJ in place. For arrays it sets only the Null flag or element values on the
      /// arrays PB__OBJ already holds, and never assigns a new array.
      /// </summary>
      private void ToPB( PBWebService WEBSERVICE, c__com_directory_details PB__OBJ )			
      {
      PB__OBJ.organisation_name = (PBString)organisation_name;
      PB__OBJ.service_name = (PBString)service_name;
      PB__OBJ.organise_type = (PBString)organise_type;
      PB__OBJ.audience_type = (PBString)audience_type;
      PB__OBJ.list_desc = (PBString)list_desc;
      PB__OBJ.hrs_of_op = (PBString)hrs_of_op;
      PB__OBJ.loc_addr_txt = (PBString)loc_addr_txt;
      PB__OBJ.locality_code = (PBString)locality_code;
      PB__OBJ.po_addr_ind = (PBString)po_addr_ind;
      PB__OBJ.po_addr_txt = (PBString)po_addr_txt;
      PB__OBJ.cd_status = (PBString)cd_status;
      PB__OBJ.finalised_ind = (PBString)finalised_ind;
      PB__OBJ.facebook_txt = (PBString)facebook_txt;
      PB__OBJ.twitter_txt = (PBString)twitter_txt;
      PB__OBJ.contact_name = (PBString)contact_name;
      PB__OBJ.position_txt = (PBString)position_txt;
      PB__OBJ.email_addr = (PBString)email_addr;
      PB__OBJ.phone_no = (PBString)phone_no;
      PB__OBJ.mobile_no = (PBString)mobile_no;
      PB__OBJ.fax_no = (PBString)fax_no;
      PB__OBJ.service_area = (PBString)service_area;
      PB__OBJ.free_ind = (PBString)free_ind;
      // service_amt crosses as PBDecimal, the counterpart of the decimal cast in FromPB.
      PB__OBJ.service_amt = (PBDecimal)service_amt;
      PB__OBJ.service_cost = (PBString)service_cost;
      PB__OBJ.referral_desc = (PBString)referral_desc;
      PB__OBJ.eligibility_desc = (PBString)eligibility_desc;
      PB__OBJ.waiting_list_ind = (PBString)waiting_list_ind;
      PB__OBJ.volunteer_op_ind = (PBString)volunteer_op_ind;
      PB__OBJ.wchair_acc_ind = (PBString)wchair_acc_ind;
      PB__OBJ.pub_trans_acc_ind = (PBString)pub_trans_acc_ind;
      PB__OBJ.affiliate_txt = (PBString)affiliate_txt;
      PB__OBJ.agm_desc = (PBString)agm_desc;
      PB__OBJ.more_info_desc = (PBString)more_info_desc;
      PB__OBJ.comment_txt = (PBString)comment_txt;
      PB__OBJ.mode = (PBString)mode;
      // A null C# list sets the Null flag on the target's existing array. An empty list skips the
      // loop and sets no flag, so null and empty stay distinct.
      if ( category == null )
      {
         PB__OBJ.category.Null = true;
      }
      else
      {
    		for (int CS__M0 = 0; CS__M0 < category.Length; CS__M0++)
    		{
		      // Writes at CS__M0 + 1, so the first C# element lands at PowerBuilder index 1. A
		      // three-item list fills indices 1, 2 and 3.
		      PB__OBJ.category[CS__M0 + 1] = (PBString)category[CS__M0];
    		}
      }
      // language follows the same null flag and index-plus-one rule as category.
      if ( language == null )
      {
         PB__OBJ.language.Null = true;
      }
      else
      {
    		for (int CS__M1 = 0; CS__M1 < language.Length; CS__M1++)
    		{
		      PB__OBJ.language[CS__M1 + 1] = (PBString)language[CS__M1];
    		}
      }
      // For a null contact list only the flag is set, and no nested conversion runs.
      if ( additional_contacts == null )
      {
         PB__OBJ.additional_contacts.Null = true;
      }
      else
      {
    		for (int CS__M2 = 0; CS__M2 < additional_contacts.Length; CS__M2++)
    		{
		      // Each contact goes through com_directory_contacts.ToPB with the same WEBSERVICE,
		      // one result per index from 1 upward.
		      PB__OBJ.additional_contacts[CS__M2 + 1] = com_directory_contacts.ToPB(WEBSERVICE, additional_contacts[CS__M2]);
    		}
      }
      PB__OBJ.com_dir_guid = (PBString)com_dir_guid;
      // keywords uses the same null flag and index-plus-one rule as the other string arrays.
      if ( keywords == null )
      {
         PB__OBJ.keywords.Null = true;
      }
      else
      {
    		for (int CS__M3 = 0; CS__M3 < keywords.Length; CS__M3++)
    		{
		      PB__OBJ.keywords[CS__M3 + 1] = (PBString)keywords[CS__M3];
    		}
      }
      PB__OBJ.meet_addr_ind = (PBString)meet_addr_ind;
      PB__OBJ.meet_addr_txt = (PBString)meet_addr_txt;
      PB__OBJ.website_txt = (PBString)website_txt;
      PB__OBJ.ws_message = (PBString)ws_message;
      // ws_status goes out as PBLong, matching the int cast in FromPB.
      PB__OBJ.ws_status = (PBLong)ws_status;
      PB__OBJ.involvement = (PBString)involvement;
      PB__OBJ.org_type_name = (PBString)org_type_name;
      PB__OBJ.audience_name = (PBString)audience_name;
      PB__OBJ.locality_name = (PBString)locality_name;
      PB__OBJ.serv_area_name = (PBString)serv_area_name;
      PB__OBJ.waiting_list_txt = (PBString)waiting_list_txt;
      PB__OBJ.wchair_txt = (PBString)wchair_txt;
      PB__OBJ.pub_trans_txt = (PBString)pub_trans_txt;
      PB__OBJ.volunteer_txt = (PBString)volunteer_txt;
      // The three code lists repeat the category pattern. A null list sets the flag, and otherwise
      // C# element i is written at index i + 1.
      if ( category_code == null )
      {
         PB__OBJ.category_code.Null = true;
      }
      else
      {
    		for (int CS__M4 = 0; CS__M4 < category_code.Length; CS__M4++)
    		{
		      PB__OBJ.category_code[CS__M4 + 1] = (PBString)category_code[CS__M4];
    		}
      }
      if ( keywords_code == null )
      {
         PB__OBJ.keywords_code.Null = true;
      }
      else
      {
    		for (int CS__M5 = 0; CS__M5 < keywords_code.Length; CS__M5++)
    		{
		      PB__OBJ.keywords_code[CS__M5 + 1] = (PBString)keywords_code[CS__M5];
    		}
      }
      if ( language_code == null )
      {
         PB__OBJ.language_code.Null = true;
      }
      else
      {
    		for (int CS__M6 = 0; CS__M6 < language_code.Length; CS__M6++)
    		{
		      PB__OBJ.language_code[CS__M6 + 1] = (PBString)language_code[CS__M6];
    		}
      }
      // cat_key_dets is the last member written. Null sets the flag, and otherwise each element is
      // converted individually.
      if ( cat_key_dets == null )
      {
         PB__OBJ.cat_key_dets.Null = true;
      }
      else
      {
    		for (int CS__M7 = 0; CS__M7 < cat_key_dets.Length; CS__M7++)
    		{
		      // com_directory_catkey_dets.ToPB converts each element with the shared WEBSERVICE.
		      // C# element 0 goes to PowerBuilder index 1.
		      PB__OBJ.cat_key_dets[CS__M7 + 1] = com_directory_catkey_dets.ToPB(WEBSERVICE, cat_key_dets[CS__M7]);
    		}
      }
      }
   }
}
