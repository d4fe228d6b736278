/*
 * Converts the full directory-listing record between the C# class com_directory_input and the
 * PowerBuilder object c__com_directory_input, in both directions. Scalar fields are copied with
 * casts: strings to and from PBString, and service_amt to and from PBDecimal. String arrays are
 * copied element by element, and the two arrays of nested records are converted by calling
 * com_directory_contacts and com_directory_catkey_dets for each element. FromPB builds a new C#
 * object from a PowerBuilder one. The public ToPB creates a PowerBuilder object through the web
 * service, and the private ToPB fills it, passing the same web service down so that nested
 * PowerBuilder objects are created by it too. Null objects and null arrays cross over as null on
 * the C# side and as a set Null flag on the PowerBuilder side.
 */
using System;
using System.Web.Services;
using System.Web;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;

namespace torlato
{
	public class com_directory_input
	{
		public System.String organisation_name;
		public System.String service_name;
		public System.String organise_type;
		public System.String audience_type;
		public System.String list_desc;
		public System.String hrs_of_op;
		public System.String loc_addr_txt;
		public System.String locality_code;
		public System.String po_addr_ind;
		public System.String po_addr_txt;
		public System.String cd_status;
		public System.String finalised_ind;
		public System.String facebook_txt;
		public System.String twitter_txt;
		public System.String contact_name;
		public System.String position_txt;
		public System.String email_addr;
		public System.String phone_no;
		public System.String mobile_no;
		public System.String fax_no;
		public System.String service_area;
		public System.String free_ind;
		/// <summary>
		/// service_amt is a value type, so unlike the string fields it cannot be null in C#; FromPB
		/// casts the PowerBuilder decimal straight into it.
		/// </summary>
		public System.Decimal service_amt;
		public System.String service_cost;
		public System.String referral_desc;
		public System.String eligibility_desc;
		public System.String waiting_list_ind;
		public System.String volunteer_op_ind;
		public System.String wchair_acc_ind;
		public System.String pub_trans_acc_ind;
		public System.String affiliate_txt;
		public System.String agm_desc;
		public System.String more_info_desc;
		public System.String comment_txt;
		public System.String mode;
		public System.String[] category;
		public System.String[] language;
		/// <summary>
		/// Entries are com_directory_contacts objects converted one by one. An entry may be null,
		/// which ToPB sends as a PowerBuilder object with its Null flag set.
		/// </summary>
		public com_directory_contacts[] additional_contacts;
		public System.String com_dir_guid;
		public System.String[] keywords;
		public System.String meet_addr_ind;
		public System.String meet_addr_txt;
		public System.String website_txt;
		public System.String involvement;
		/// <summary>
		/// Each entry carries its own keyword arrays, so converting this field walks two levels of
		/// arrays through com_directory_catkey_dets.
		/// </summary>
		public com_directory_catkey_dets[] cat_key_dets;

		/// <summary>
		/// Returns null when the PowerBuilder object is null or flagged Null. Otherwise it
		/// allocates new C# arrays and new nested objects, so the result shares no array with the
		/// PowerBuilder object.
		/// </summary>
		static public torlato.com_directory_input FromPB(c__com_directory_input PB__OBJ)
		{
			if ((PB__OBJ == null) || PB__OBJ.Null)
				return null;
			torlato.com_directory_input CS__THIS = new torlato.com_directory_input();
			
			CS__THIS.organisation_name = (System.String)PB__OBJ.organisation_name;
			CS__THIS.service_name = (System.String)PB__OBJ.service_name;
			CS__THIS.organise_type = (System.String)PB__OBJ.organise_type;
			CS__THIS.audience_type = (System.String)PB__OBJ.audience_type;
			CS__THIS.list_desc = (System.String)PB__OBJ.list_desc;
			CS__THIS.hrs_of_op = (System.String)PB__OBJ.hrs_of_op;
			CS__THIS.loc_addr_txt = (System.String)PB__OBJ.loc_addr_txt;
			CS__THIS.locality_code = (System.String)PB__OBJ.locality_code;
			CS__THIS.po_addr_ind = (System.String)PB__OBJ.po_addr_ind;
			CS__THIS.po_addr_txt = (System.String)PB__OBJ.po_addr_txt;
			CS__THIS.cd_status = (System.String)PB__OBJ.cd_status;
			CS__THIS.finalised_ind = (System.String)PB__OBJ.finalised_ind;
			CS__THIS.facebook_txt = (System.String)PB__OBJ.facebook_txt;
			CS__THIS.twitter_txt = (System.String)PB__OBJ.twitter_txt;
			CS__THIS.contact_name = (System.String)PB__OBJ.contact_name;
			CS__THIS.position_txt = (System.String)PB__OBJ.position_txt;
			CS__THIS.email_addr = (System.String)PB__OBJ.email_addr;
			CS__THIS.phone_no = (System.String)PB__OBJ.phone_no;
			CS__THIS.mobile_no = (System.String)PB__OBJ.mobile_no;
			CS__THIS.fax_no = (System.String)PB__OBJ.fax_no;
			CS__THIS.service_area = (System.String)PB__OBJ.service_area;
			CS__THIS.free_ind = (System.String)PB__OBJ.free_ind;
			CS__THIS.service_amt = (System.Decimal)PB__OBJ.service_amt;
			CS__THIS.service_cost = (System.String)PB__OBJ.service_cost;
			CS__THIS.referral_desc = (System.String)PB__OBJ.referral_desc;
			CS__THIS.eligibility_desc = (System.String)PB__OBJ.eligibility_desc;
			CS__THIS.waiting_list_ind = (System.String)PB__OBJ.waiting_list_ind;
			CS__THIS.volunteer_op_ind = (System.String)PB__OBJ.volunteer_op_ind;
			CS__THIS.wchair_acc_ind = (System.String)PB__OBJ.wchair_acc_ind;
			CS__THIS.pub_trans_acc_ind = (System.String)PB__OBJ.pub_trans_acc_ind;
			CS__THIS.affiliate_txt = (System.String)PB__OBJ.affiliate_txt;
			CS__THIS.agm_desc = (System.String)PB__OBJ.agm_desc;
			CS__THIS.more_info_desc = (System.String)PB__OBJ.more_info_desc;
			CS__THIS.comment_txt = (System.String)PB__OBJ.comment_txt;
			CS__THIS.mode = (System.String)PB__OBJ.mode;
			// A PowerBuilder array with its Null flag set gives a null C# array, not an empty one.
			// An unflagged array of size zero gives an empty C# array.
			if (PB__OBJ.category == null || PB__OBJ.category.Null)
				CS__THIS.category = null;
			else
			{
				CS__THIS.category = new System.String[((PBArray)PB__OBJ.category).GetSize()];
			    
				for (int PBI = 0; PBI < ((PBArray)PB__OBJ.category).GetSize(); ++PBI)
				{
					// The source index is offset by the array's lower bound in dimension 1, so for
					// an array declared from 1, element 1 maps to slot 0. ToPB, in turn, always
					// writes starting at index 1.
					CS__THIS.category[PBI] = (System.String)(PBString)((PBArray)PB__OBJ.category)[((PBArray)PB__OBJ.category).GetLowerBound(1) + PBI];
				}
			}
			if (PB__OBJ.language == null || PB__OBJ.language.Null)
				CS__THIS.language = null;
			else
			{
				CS__THIS.language = new System.String[((PBArray)PB__OBJ.language).GetSize()];
			    
				for (int PBI = 0; PBI < ((PBArray)PB__OBJ.language).GetSize(); ++PBI)
				{
					CS__THIS.language[PBI] = (System.String)(PBString)((PBArray)PB__OBJ.language)[((PBArray)PB__OBJ.language).GetLowerBound(1) + PBI];
				}
			}
			if (PB__OBJ.additional_contacts == null || PB__OBJ.additional_contacts.Null)
				CS__THIS.additional_contacts = null;
			else
			{
				CS__THIS.additional_contacts = new com_directory_contacts[((PBArray)PB__OBJ.additional_contacts).GetSize()];
			    
				for (int PBI = 0; PBI < ((PBArray)PB__OBJ.additional_contacts).GetSize(); ++PBI)
				{
					// Each element is cast to the PowerBuilder contact type and converted by
					// com_directory_contacts.FromPB. That method returns null for a Null-flagged
					// element, so the C# array can hold null entries.
					CS__THIS.additional_contacts[PBI] = torlato.com_directory_contacts.FromPB((c__com_directory_contacts) ((PBArray)PB__OBJ.additional_contacts)[((PBArray)PB__OBJ.additional_contacts).GetLowerBound(1) + PBI]);
				}
			}
			CS__THIS.com_dir_guid = (System.String)PB__OBJ.com_dir_guid;
			if (PB__OBJ.keywords == null || PB__OBJ.keywords.Null)
				CS__THIS.keywords = null;
			else
			{
				CS__THIS.keywords = new System.String[((PBArray)PB__OBJ.keywords).GetSize()];
			    
				for (int PBI = 0; PBI < ((PBArray)PB__OBJ.keywords).GetSize(); ++PBI)
				{
					CS__THIS.keywords[PBI] = (System.String)(PBString)((PBArray)PB__OBJ.keywords)[((PBArray)PB__OBJ.keywords).GetLowerBound(1) + PBI];
				}
			}
			CS__THIS.meet_addr_ind = (System.String)PB__OBJ.meet_addr_ind;
			CS__THIS.meet_addr_txt = (System.String)PB__OBJ.meet_addr_txt;
			CS__THIS.website_txt = (System.String)PB__OBJ.website_txt;
			CS__THIS.involvement = (System.String)PB__OBJ.involvement;
			if (PB__OBJ.cat_key_dets == null || PB__OBJ.cat_key_dets.Null)
				CS__THIS.cat_key_dets = null;
			else
			{
				CS__THIS.cat_key_dets = new com_directory_catkey_dets[((PBArray)PB__OBJ.cat_key_dets).GetSize()];
			    
				for (int PBI = 0; PBI < ((PBArray)PB__OBJ.cat_key_dets).GetSize(); ++PBI)
				{
					// Same per-element conversion as for additional_contacts, here through
					// com_directory_catkey_dets.FromPB, which also converts that record's
					// keyword_code and keyword_name arrays.
					CS__THIS.cat_key_dets[PBI] = torlato.com_directory_catkey_dets.FromPB((c__com_directory_catkey_dets) ((PBArray)PB__OBJ.cat_key_dets)[((PBArray)PB__OBJ.cat_key_dets).GetLowerBound(1) + PBI]);
				}
			}
		
			return CS__THIS;
		}
	

		static public c__com_directory_input ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.com_directory_input CS__THIS)
		{
			// The object is created through the web service's CreateObject before the null test.
			// Null input therefore still yields an object, with its Null flag set, never a null
			// reference.
			c__com_directory_input PB__OBJ = (c__com_directory_input)WEBSERVICE.CreateObject(typeof(c__com_directory_input));
			if (CS__THIS == null)
				PB__OBJ.Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
	
			return PB__OBJ;
		}

	
	
	
		/// <summary>
		/// Fills an object already made by CreateObject. It assigns into the array members the new
		/// object already holds rather than creating arrays, so it relies on CreateObject having
		/// set those arrays up.
		/// </summary>
		private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__com_directory_input PB__OBJ)
		{
			PB__OBJ.organisation_name = (PBString)this.organisation_name;
			PB__OBJ.service_name = (PBString)this.service_name;
			PB__OBJ.organise_type = (PBString)this.organise_type;
			PB__OBJ.audience_type = (PBString)this.audience_type;
			PB__OBJ.list_desc = (PBString)this.list_desc;
			PB__OBJ.hrs_of_op = (PBString)this.hrs_of_op;
			PB__OBJ.loc_addr_txt = (PBString)this.loc_addr_txt;
			PB__OBJ.locality_code = (PBString)this.locality_code;
			PB__OBJ.po_addr_ind = (PBString)this.po_addr_ind;
			PB__OBJ.po_addr_txt = (PBString)this.po_addr_txt;
			PB__OBJ.cd_status = (PBString)this.cd_status;
			PB__OBJ.finalised_ind = (PBString)this.finalised_ind;
			PB__OBJ.facebook_txt = (PBString)this.facebook_txt;
			PB__OBJ.twitter_txt = (PBString)this.twitter_txt;
			PB__OBJ.contact_name = (PBString)this.contact_name;
			PB__OBJ.position_txt = (PBString)this.position_txt;
			PB__OBJ.email_addr = (PBString)this.email_addr;
			PB__OBJ.phone_no = (PBString)this.phone_no;
			PB__OBJ.mobile_no = (PBString)this.mobile_no;
			PB__OBJ.fax_no = (PBString)this.fax_no;
			PB__OBJ.service_area = (PBString)this.service_area;
			PB__OBJ.free_ind = (PBString)this.free_ind;
			// A C# decimal always holds a value, so no branch here can mark service_amt Null on
			// the PowerBuilder side.
			PB__OBJ.service_amt = (PBDecimal)this.service_amt;
			PB__OBJ.service_cost = (PBString)this.service_cost;
			PB__OBJ.referral_desc = (PBString)this.referral_desc;
			PB__OBJ.eligibility_desc = (PBString)this.eligibility_desc;
			PB__OBJ.waiting_list_ind = (PBString)this.waiting_list_ind;
			PB__OBJ.volunteer_op_ind = (PBString)this.volunteer_op_ind;
			PB__OBJ.wchair_acc_ind = (PBString)this.wchair_acc_ind;
			PB__OBJ.pub_trans_acc_ind = (PBString)this.pub_trans_acc_ind;
			PB__OBJ.affiliate_txt = (PBString)this.affiliate_txt;
			PB__OBJ.agm_desc = (PBString)this.agm_desc;
			PB__OBJ.more_info_desc = (PBString)this.more_info_desc;
			PB__OBJ.comment_txt = (PBString)this.comment_txt;
			PB__OBJ.mode = (PBString)this.mode;
			// A null C# array sets the PowerBuilder array's Null flag. An empty C# array writes
			// nothing and leaves the flag untouched, so null and empty stay distinct.
			if (this.category == null)
				((PBArray)PB__OBJ.category).Null = true;
			else
				for (int PBI = 0; PBI < this.category.Length; ++PBI)
				{
					((PBArray)PB__OBJ.category)[PBI + 1] = (PBString)this.category[PBI];
				}
			if (this.language == null)
				((PBArray)PB__OBJ.language).Null = true;
			else
				for (int PBI = 0; PBI < this.language.Length; ++PBI)
				{
					((PBArray)PB__OBJ.language)[PBI + 1] = (PBString)this.language[PBI];
				}
			// Each contact goes through com_directory_contacts.ToPB with the same web service. A
			// null entry becomes a Null-flagged PowerBuilder object at its position rather than a
			// gap; with three contacts, the slots written are 1, 2 and 3.
			if (this.additional_contacts == null)
				((PBArray)PB__OBJ.additional_contacts).Null = true;
			else
				for (int PBI = 0; PBI < this.additional_contacts.Length; ++PBI)
				{
					((PBArray)PB__OBJ.additional_contacts)[PBI + 1] = torlato.com_directory_contacts.ToPB(WEBSERVICE, this.additional_contacts[PBI]);
				}
			PB__OBJ.com_dir_guid = (PBString)this.com_dir_guid;
			if (this.keywords == null)
				((PBArray)PB__OBJ.keywords).Null = true;
			else
				for (int PBI = 0; PBI < this.keywords.Length; ++PBI)
				{
					((PBArray)PB__OBJ.keywords)[PBI + 1] = (PBString)this.keywords[PBI];
				}
			PB__OBJ.meet_addr_ind = (PBString)this.meet_addr_ind;
			PB__OBJ.meet_addr_txt = (PBString)this.meet_addr_txt;
			PB__OBJ.website_txt = (PBString)this.website_txt;
			PB__OBJ.involvement = (PBString)this.involvement;
			// Same pattern for the category-and-keyword records, whose own keyword arrays are in
			// turn written from index 1 by com_directory_catkey_dets.
			if (this.cat_key_dets == null)
				((PBArray)PB__OBJ.cat_key_dets).Null = true;
			else
				for (int PBI = 0; PBI < this.cat_key_dets.Length; ++PBI)
				{
					((PBArray)PB__OBJ.cat_key_dets)[PBI + 1] = torlato.com_directory_catkey_dets.ToPB(WEBSERVICE, this.cat_key_dets[PBI]);
				}
		}
	}
	
}
