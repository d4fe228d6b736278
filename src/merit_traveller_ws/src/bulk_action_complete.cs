/*
 * Converts a record that pairs five arrays (action_id, request_id, adhoc_officer, position_no,
 * prompt_for_time) with single values (completed_code, comments, completed_date, bypass). It
 * converts between a C# object and the PowerBuilder object c__bulk_action_complete. FromPB copies
 * each PowerBuilder array into a zero-based C# array, reading from that array's own lower bound,
 * and maps a missing or Null-flagged array to null. ToPB creates the PowerBuilder object through
 * the web service and writes each C# array back starting at index 1. Scalars are unwrapped or
 * wrapped through PBLong, PBString and PBDateTime.
 */
using System;
using System.Web;
using System.Web.SessionState;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;

namespace torlato
{
	/// <summary>
	/// The five arrays are converted one by one, with no check that their lengths agree, so any
	/// pairing of elements by position is left to callers.
	/// </summary>
	public class bulk_action_complete
	{
		public int[] action_id;
		public int[] request_id;
		public string completed_code;
		public string comments;
		public DateTime completed_date;
		public string[] adhoc_officer;
		public int[] position_no;
		public DateTime[] prompt_for_time;
		public string bypass;
		public bulk_action_complete()
		{
		}
		
		public static bulk_action_complete FromPB(c__bulk_action_complete PB__OBJ)
		{
			if(PB__OBJ == null || ((PBPowerObject)PB__OBJ).Null == true)
				return null;
			
			bulk_action_complete CS__OBJ = new bulk_action_complete();
			// A null array and a Null-flagged PowerBuilder array both give null here; a size-zero
			// array gives an empty C# array.
			if((PBArray)PB__OBJ.action_id == (PBArray)null || ((PBArray)PB__OBJ.action_id).Null == true)
			{
				CS__OBJ.action_id = null;
			}
			else
			{
				CS__OBJ.action_id = new int[((PBArray)PB__OBJ.action_id).GetSize()];
				for(int action_id_index = 0;action_id_index < ((PBArray)PB__OBJ.action_id).GetSize();action_id_index++)
				{
					// With lower bound 1 and size 2, this reads PowerBuilder elements 1 and 2 into
					// slots 0 and 1. With lower bound 0 it would read elements 0 and 1, so the
					// offset keeps the copy correct for either base.
					CS__OBJ.action_id[action_id_index] = (int)(PBLong)(object)((PBArray)PB__OBJ.action_id)[((PBArray)PB__OBJ.action_id).GetLowerBound(1) + action_id_index];
				}
			}
			if((PBArray)PB__OBJ.request_id == (PBArray)null || ((PBArray)PB__OBJ.request_id).Null == true)
			{
				CS__OBJ.request_id = null;
			}
			else
			{
				CS__OBJ.request_id = new int[((PBArray)PB__OBJ.request_id).GetSize()];
				for(int request_id_index = 0;request_id_index < ((PBArray)PB__OBJ.request_id).GetSize();request_id_index++)
				{
					CS__OBJ.request_id[request_id_index] = (int)(PBLong)(object)((PBArray)PB__OBJ.request_id)[((PBArray)PB__OBJ.request_id).GetLowerBound(1) + request_id_index];
				}
			}
			CS__OBJ.completed_code = (string)(PBString)PB__OBJ.completed_code;
			CS__OBJ.comments = (string)(PBString)PB__OBJ.comments;
			CS__OBJ.completed_date = (DateTime)(PBDateTime)PB__OBJ.completed_date;
			if((PBArray)PB__OBJ.adhoc_officer == (PBArray)null || ((PBArray)PB__OBJ.adhoc_officer).Null == true)
			{
				CS__OBJ.adhoc_officer = null;
			}
			else
			{
				CS__OBJ.adhoc_officer = new string[((PBArray)PB__OBJ.adhoc_officer).GetSize()];
				for(int adhoc_officer_index = 0;adhoc_officer_index < ((PBArray)PB__OBJ.adhoc_officer).GetSize();adhoc_officer_index++)
				{
					CS__OBJ.adhoc_officer[adhoc_officer_index] = (string)(PBString)(object)((PBArray)PB__OBJ.adhoc_officer)[((PBArray)PB__OBJ.adhoc_officer).GetLowerBound(1) + adhoc_officer_index];
				}
			}
			if((PBArray)PB__OBJ.position_no == (PBArray)null || ((PBArray)PB__OBJ.position_no).Null == true)
			{
				CS__OBJ.position_no = null;
			}
			else
			{
				CS__OBJ.position_no = new int[((PBArray)PB__OBJ.position_no).GetSize()];
				for(int position_no_index = 0;position_no_index < ((PBArray)PB__OBJ.position_no).GetSize();position_no_index++)
				{
					CS__OBJ.position_no[position_no_index] = (int)(PBLong)(object)((PBArray)PB__OBJ.position_no)[((PBArray)PB__OBJ.position_no).GetLowerBound(1) + position_no_index];
				}
			}
			if((PBArray)PB__OBJ.prompt_for_time == (PBArray)null || ((PBArray)PB__OBJ.prompt_for_time).Null == true)
			{
				CS__OBJ.prompt_for_time = null;
			}
			else
			{
				CS__OBJ.prompt_for_time = new DateTime[((PBArray)PB__OBJ.prompt_for_time).GetSize()];
				for(int prompt_for_time_index = 0;prompt_for_time_index < ((PBArray)PB__OBJ.prompt_for_time).GetSize();prompt_for_time_index++)
				{
					// prompt_for_time uses the same loop but unwraps each element through
					// PBDateTime; it is the only array of dates in this class.
					CS__OBJ.prompt_for_time[prompt_for_time_index] = (DateTime)(PBDateTime)(object)((PBArray)PB__OBJ.prompt_for_time)[((PBArray)PB__OBJ.prompt_for_time).GetLowerBound(1) + prompt_for_time_index];
				}
			}
			CS__OBJ.bypass = (string)(PBString)PB__OBJ.bypass;
			return CS__OBJ;
		}
		
		/// <summary>
		/// Creates the PowerBuilder object before testing the input, so the caller always gets an
		/// object back, Null-flagged when the input is null.
		/// </summary>
		public static c__bulk_action_complete ToPB(PBWebService WEBSERVICE, bulk_action_complete CS__THIS)
		{
			c__bulk_action_complete PB__OBJ = (c__bulk_action_complete)WEBSERVICE.CreateObject(typeof(c__bulk_action_complete));
			if(CS__THIS == null)
				((PBPowerObject)PB__OBJ).Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}
		
		/// <summary>
		/// Fills the object the static ToPB has just created. Each array is written element by
		/// element into the target's existing array rather than assigned as a whole.
		/// </summary>
		private void ToPB(PBWebService WEBSERVICE, c__bulk_action_complete PB__OBJ)
		{
			if(this.action_id == null)
			{
				((PBArray)PB__OBJ.action_id).Null = true;
			}
			else
			{
				// C# index i maps to PowerBuilder index i + 1, so a two-element action_id writes
				// indices 1 and 2. An empty array writes nothing and leaves the Null flag unset.
				for(int action_id_index = 0;action_id_index < this.action_id.Length;action_id_index++)
				{
					((PBArray)PB__OBJ.action_id)[action_id_index + 1] = (PBLong)this.action_id[action_id_index];
				}
			}
			if(this.request_id == null)
			{
				((PBArray)PB__OBJ.request_id).Null = true;
			}
			else
			{
				for(int request_id_index = 0;request_id_index < this.request_id.Length;request_id_index++)
				{
					((PBArray)PB__OBJ.request_id)[request_id_index + 1] = (PBLong)this.request_id[request_id_index];
				}
			}
			PB__OBJ.completed_code = (PBString)this.completed_code;
			PB__OBJ.comments = (PBString)this.comments;
			PB__OBJ.completed_date = (PBDateTime)this.completed_date;
			if(this.adhoc_officer == null)
			{
				((PBArray)PB__OBJ.adhoc_officer).Null = true;
			}
			else
			{
				for(int adhoc_officer_index = 0;adhoc_officer_index < this.adhoc_officer.Length;adhoc_officer_index++)
				{
					((PBArray)PB__OBJ.adhoc_officer)[adhoc_officer_index + 1] = (PBString)this.adhoc_officer[adhoc_officer_index];
				}
			}
			if(this.position_no == null)
			{
				((PBArray)PB__OBJ.position_no).Null = true;
			}
			else
			{
				for(int position_no_index = 0;position_no_index < this.position_no.Length;position_no_index++)
				{
					((PBArray)PB__OBJ.position_no)[position_no_index + 1] = (PBLong)this.position_no[position_no_index];
				}
			}
			if(this.prompt_for_time == null)
			{
				((PBArray)PB__OBJ.prompt_for_time).Null = true;
			}
			else
			{
				// Each DateTime is wrapped as PBDateTime before it is stored, mirroring the unwrap
				// in FromPB.
				for(int prompt_for_time_index = 0;prompt_for_time_index < this.prompt_for_time.Length;prompt_for_time_index++)
				{
					((PBArray)PB__OBJ.prompt_for_time)[prompt_for_time_index + 1] = (PBDateTime)this.prompt_for_time[prompt_for_time_index];
				}
			}
			PB__OBJ.bypass = (PBString)this.bypass;
		}
	}
	
}
