/*
 * Converts an activity record and its list of notification records between the C# class
 * portal_activity_details and the PowerBuilder object c__portal_activity_details. FromPB copies
 * strings, 32-bit integers (to and from PBLong) and dates (to and from PBDateTime), and converts
 * each notification through portal_notify_details. The public ToPB creates the PowerBuilder object
 * via the web service and marks it Null for null input; otherwise the private ToPB fills it.
 */
using System;
using System.Web.Services;
using System.Web;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;

namespace torlato
{
	public class portal_activity_details
	{
		public System.String ws_message;
		public System.Int32 ws_status;
		public portal_notify_details[] portal_notify_dets;
		/// <summary>
		/// The three DateTime fields are value types, so unlike the strings they cannot be null on
		/// the C# side, and FromPB always assigns a value to each.
		/// </summary>
		public System.DateTime input_date;
		public System.DateTime due_date;
		public System.DateTime completed_date;
		public System.String category_desc;
		public System.String description_txt;
		public System.String location_txt;
		public System.Int32 request_id;
		public System.String finalised_ind;
		public System.String status_name;

		static public torlato.portal_activity_details FromPB(c__portal_activity_details PB__OBJ)
		{
			if ((PB__OBJ == null) || PB__OBJ.Null)
				return null;
			torlato.portal_activity_details CS__THIS = new torlato.portal_activity_details();
			
			CS__THIS.ws_message = (System.String)PB__OBJ.ws_message;
			CS__THIS.ws_status = (System.Int32)PB__OBJ.ws_status;
			if (PB__OBJ.portal_notify_dets == null || PB__OBJ.portal_notify_dets.Null)
				CS__THIS.portal_notify_dets = null;
			else
			{
				CS__THIS.portal_notify_dets = new portal_notify_details[((PBArray)PB__OBJ.portal_notify_dets).GetSize()];
			    
				for (int PBI = 0; PBI < ((PBArray)PB__OBJ.portal_notify_dets).GetSize(); ++PBI)
				{
					// Reading starts at the array's lower bound, and each element is converted by
					// portal_notify_details.FromPB. With lower bound 1 and two notifications,
					// PowerBuilder elements 1 and 2 fill slots 0 and 1.
					CS__THIS.portal_notify_dets[PBI] = torlato.portal_notify_details.FromPB((c__portal_notify_details) ((PBArray)PB__OBJ.portal_notify_dets)[((PBArray)PB__OBJ.portal_notify_dets).GetLowerBound(1) + PBI]);
				}
			}
			CS__THIS.input_date = (System.DateTime)PB__OBJ.input_date;
			CS__THIS.due_date = (System.DateTime)PB__OBJ.due_date;
			CS__THIS.completed_date = (System.DateTime)PB__OBJ.completed_date;
			CS__THIS.category_desc = (System.String)PB__OBJ.category_desc;
			CS__THIS.description_txt = (System.String)PB__OBJ.description_txt;
			CS__THIS.location_txt = (System.String)PB__OBJ.location_txt;
			CS__THIS.request_id = (System.Int32)PB__OBJ.request_id;
			CS__THIS.finalised_ind = (System.String)PB__OBJ.finalised_ind;
			CS__THIS.status_name = (System.String)PB__OBJ.status_name;
		
			return CS__THIS;
		}
	

		static public c__portal_activity_details ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.portal_activity_details CS__THIS)
		{
			c__portal_activity_details PB__OBJ = (c__portal_activity_details)WEBSERVICE.CreateObject(typeof(c__portal_activity_details));
			if (CS__THIS == null)
				PB__OBJ.Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
	
			return PB__OBJ;
		}

	
	
	
		private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__portal_activity_details PB__OBJ)
		{
			PB__OBJ.ws_message = (PBString)this.ws_message;
			PB__OBJ.ws_status = (PBLong)this.ws_status;
			// A null notification array sets the Null flag. Otherwise each entry is converted with
			// the same web service and written starting at index 1, so a null entry arrives as a
			// Null-flagged object in its slot.
			if (this.portal_notify_dets == null)
				((PBArray)PB__OBJ.portal_notify_dets).Null = true;
			else
				for (int PBI = 0; PBI < this.portal_notify_dets.Length; ++PBI)
				{
					((PBArray)PB__OBJ.portal_notify_dets)[PBI + 1] = torlato.portal_notify_details.ToPB(WEBSERVICE, this.portal_notify_dets[PBI]);
				}
			PB__OBJ.input_date = (PBDateTime)this.input_date;
			PB__OBJ.due_date = (PBDateTime)this.due_date;
			PB__OBJ.completed_date = (PBDateTime)this.completed_date;
			PB__OBJ.category_desc = (PBString)this.category_desc;
			PB__OBJ.description_txt = (PBString)this.description_txt;
			PB__OBJ.location_txt = (PBString)this.location_txt;
			PB__OBJ.request_id = (PBLong)this.request_id;
			PB__OBJ.finalised_ind = (PBString)this.finalised_ind;
			PB__OBJ.status_name = (PBString)this.status_name;
		}
	}
	
}
