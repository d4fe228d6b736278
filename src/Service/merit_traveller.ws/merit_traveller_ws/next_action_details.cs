/*
 * Carries seven arrays and five scalar values between C# and the PowerBuilder object
 * c__next_action_details. FromPB and the instance ToPB handle the same fields in the same order.
 * Each array is converted element by element, and each scalar by one cast. Every array is
 * converted on its own, so nothing checks that related arrays, such as the code and name arrays,
 * have the same length. The public static ToPB creates the PowerBuilder object through the web
 * service before the instance ToPB fills it.
 */
namespace torlato
{
	using System;

	using Sybase.PowerBuilder;
	using Sybase.PowerBuilder.Web.WebServices;

	public class next_action_details
	{
		public string[]  next_action_code;
		public string[]  next_action_name;
		public string[]  next_action_officer;
		public string  request_status;
		public int     ws_status;
		public string  ws_message;
		/// <summary>
		/// adhoc_position_no is the only numeric array; the other six arrays hold strings.
		/// </summary>
		public int[]  adhoc_position_no;
		public string[]  adhoc_next_action;
		public string[]  prompt_for_time;
		public string[]  bypass;
		public string  bypass_message;
		public string  last_action;

		public next_action_details() {}

		public static torlato.next_action_details FromPB(torlato.c__next_action_details PB__OBJ)
		{
			// A missing reference and a Null-flagged object both give null rather than an instance
			// with empty fields.
			if (PB__OBJ == null || ((PBPowerObject)PB__OBJ).Null)
				return null;

			torlato.next_action_details CS__THIS = new torlato.next_action_details();

			// Every array block below follows one pattern. A missing or Null-flagged PowerBuilder
			// array gives a null C# array. Otherwise a C# array of GetSize() elements is filled
			// relative to GetLowerBound(1), so a source with lower bound 1 and size 2 fills slots
			// 0 and 1 from elements 1 and 2.
			if (!(PB__OBJ.next_action_code==null || ((PBArray)PB__OBJ.next_action_code).Null))
			{
				CS__THIS.next_action_code = new string[((PBArray)PB__OBJ.next_action_code).GetSize()];
				// Each element is cast to PBString and then to string, because the element read
				// from the PBArray indexer has to be cast before it can be converted.
				for (int PB__IDX = 0; PB__IDX < ((PBArray)PB__OBJ.next_action_code).GetSize(); PB__IDX++)
					CS__THIS.next_action_code[PB__IDX] = (System.String)(Sybase.PowerBuilder.PBString)((PBArray)PB__OBJ.next_action_code)[((PBArray)PB__OBJ.next_action_code).GetLowerBound(1) + PB__IDX];
			}
			else
				CS__THIS.next_action_code = null;

			if (!(PB__OBJ.next_action_name==null || ((PBArray)PB__OBJ.next_action_name).Null))
			{
				CS__THIS.next_action_name = new string[((PBArray)PB__OBJ.next_action_name).GetSize()];
				for (int PB__IDX = 0; PB__IDX < ((PBArray)PB__OBJ.next_action_name).GetSize(); PB__IDX++)
					CS__THIS.next_action_name[PB__IDX] = (System.String)(Sybase.PowerBuilder.PBString)((PBArray)PB__OBJ.next_action_name)[((PBArray)PB__OBJ.next_action_name).GetLowerBound(1) + PB__IDX];
			}
			else
				CS__THIS.next_action_name = null;

			if (!(PB__OBJ.next_action_officer==null || ((PBArray)PB__OBJ.next_action_officer).Null))
			{
				CS__THIS.next_action_officer = new string[((PBArray)PB__OBJ.next_action_officer).GetSize()];
				for (int PB__IDX = 0; PB__IDX < ((PBArray)PB__OBJ.next_action_officer).GetSize(); PB__IDX++)
					CS__THIS.next_action_officer[PB__IDX] = (System.String)(Sybase.PowerBuilder.PBString)((PBArray)PB__OBJ.next_action_officer)[((PBArray)PB__OBJ.next_action_officer).GetLowerBound(1) + PB__IDX];
			}
			else
				CS__THIS.next_action_officer = null;

			// These scalars are read between the arrays, in the same order the instance ToPB
			// writes them. Each assignment stands alone, so the order creates no dependency
			// between them.
			CS__THIS.request_status  = (System.String)PB__OBJ.request_status;
			CS__THIS.ws_status  = (System.Int32)PB__OBJ.ws_status;
			CS__THIS.ws_message  = (System.String)PB__OBJ.ws_message;

			if (!(PB__OBJ.adhoc_position_no==null || ((PBArray)PB__OBJ.adhoc_position_no).Null))
			{
				CS__THIS.adhoc_position_no = new int[((PBArray)PB__OBJ.adhoc_position_no).GetSize()];
				// Elements pass through PBLong to Int32. This is the only numeric conversion among
				// the arrays.
				for (int PB__IDX = 0; PB__IDX < ((PBArray)PB__OBJ.adhoc_position_no).GetSize(); PB__IDX++)
					CS__THIS.adhoc_position_no[PB__IDX] = (System.Int32)(Sybase.PowerBuilder.PBLong)((PBArray)PB__OBJ.adhoc_position_no)[((PBArray)PB__OBJ.adhoc_position_no).GetLowerBound(1) + PB__IDX];
			}
			else
				CS__THIS.adhoc_position_no = null;

			if (!(PB__OBJ.adhoc_next_action==null || ((PBArray)PB__OBJ.adhoc_next_action).Null))
			{
				CS__THIS.adhoc_next_action = new string[((PBArray)PB__OBJ.adhoc_next_action).GetSize()];
				for (int PB__IDX = 0; PB__IDX < ((PBArray)PB__OBJ.adhoc_next_action).GetSize(); PB__IDX++)
					CS__THIS.adhoc_next_action[PB__IDX] = (System.String)(Sybase.PowerBuilder.PBString)((PBArray)PB__OBJ.adhoc_next_action)[((PBArray)PB__OBJ.adhoc_next_action).GetLowerBound(1) + PB__IDX];
			}
			else
				CS__THIS.adhoc_next_action = null;

			if (!(PB__OBJ.prompt_for_time==null || ((PBArray)PB__OBJ.prompt_for_time).Null))
			{
				CS__THIS.prompt_for_time = new string[((PBArray)PB__OBJ.prompt_for_time).GetSize()];
				for (int PB__IDX = 0; PB__IDX < ((PBArray)PB__OBJ.prompt_for_time).GetSize(); PB__IDX++)
					CS__THIS.prompt_for_time[PB__IDX] = (System.String)(Sybase.PowerBuilder.PBString)((PBArray)PB__OBJ.prompt_for_time)[((PBArray)PB__OBJ.prompt_for_time).GetLowerBound(1) + PB__IDX];
			}
			else
				CS__THIS.prompt_for_time = null;

			// bypass is the last array block; bypass_message and last_action after it are plain
			// scalar casts.
			if (!(PB__OBJ.bypass==null || ((PBArray)PB__OBJ.bypass).Null))
			{
				CS__THIS.bypass = new string[((PBArray)PB__OBJ.bypass).GetSize()];
				for (int PB__IDX = 0; PB__IDX < ((PBArray)PB__OBJ.bypass).GetSize(); PB__IDX++)
					CS__THIS.bypass[PB__IDX] = (System.String)(Sybase.PowerBuilder.PBString)((PBArray)PB__OBJ.bypass)[((PBArray)PB__OBJ.bypass).GetLowerBound(1) + PB__IDX];
			}
			else
				CS__THIS.bypass = null;

			CS__THIS.bypass_message  = (System.String)PB__OBJ.bypass_message;
			CS__THIS.last_action  = (System.String)PB__OBJ.last_action;
			return CS__THIS;
		}

		public static torlato.c__next_action_details ToPB(PBWebService WEBSERVICE, torlato.next_action_details CS__THIS)
		{
			// A null input still gets a newly created object, marked Null, so the caller never
			// receives a null reference.
			torlato.c__next_action_details PB__OBJ = (torlato.c__next_action_details) WEBSERVICE.CreateObject(typeof(torlato.c__next_action_details));
			if (CS__THIS == null)
				((PBPowerObject) PB__OBJ).Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}

		private void ToPB(PBWebService WEBSERVICE, torlato.c__next_action_details PB__OBJ)
		{
			// As with every array below, a null C# array is marked Null on the PowerBuilder side.
			// An empty C# array writes no elements.
			if (next_action_code==null)
				((PBArray)PB__OBJ.next_action_code).Null = true;
			else
			{
				// Elements are written from index 1 upward: C# slot 0 goes to PowerBuilder index
				// 1, and slot 2 goes to index 3. FromPB reads them back from the array's lower
				// bound.
				for (int PB__IDX = 0; PB__IDX < next_action_code.Length; PB__IDX++)
					((PBArray)PB__OBJ.next_action_code)[PB__IDX + 1] = (object)((Sybase.PowerBuilder.PBString)next_action_code[PB__IDX]);
			}
			if (next_action_name==null)
				((PBArray)PB__OBJ.next_action_name).Null = true;
			else
			{
				for (int PB__IDX = 0; PB__IDX < next_action_name.Length; PB__IDX++)
					((PBArray)PB__OBJ.next_action_name)[PB__IDX + 1] = (object)((Sybase.PowerBuilder.PBString)next_action_name[PB__IDX]);
			}
			if (next_action_officer==null)
				((PBArray)PB__OBJ.next_action_officer).Null = true;
			else
			{
				for (int PB__IDX = 0; PB__IDX < next_action_officer.Length; PB__IDX++)
					((PBArray)PB__OBJ.next_action_officer)[PB__IDX + 1] = (object)((Sybase.PowerBuilder.PBString)next_action_officer[PB__IDX]);
			}
			// These scalars sit between the array blocks, in the same order FromPB reads them.
			PB__OBJ.request_status  = (Sybase.PowerBuilder.PBString)request_status;
			PB__OBJ.ws_status  = (Sybase.PowerBuilder.PBLong)ws_status;
			PB__OBJ.ws_message  = (Sybase.PowerBuilder.PBString)ws_message;
			if (adhoc_position_no==null)
				((PBArray)PB__OBJ.adhoc_position_no).Null = true;
			else
			{
				// Position numbers are written as PBLong, the counterpart of the PBLong-to-Int32
				// read in FromPB.
				for (int PB__IDX = 0; PB__IDX < adhoc_position_no.Length; PB__IDX++)
					((PBArray)PB__OBJ.adhoc_position_no)[PB__IDX + 1] = (object)((Sybase.PowerBuilder.PBLong)adhoc_position_no[PB__IDX]);
			}
			if (adhoc_next_action==null)
				((PBArray)PB__OBJ.adhoc_next_action).Null = true;
			else
			{
				for (int PB__IDX = 0; PB__IDX < adhoc_next_action.Length; PB__IDX++)
					((PBArray)PB__OBJ.adhoc_next_action)[PB__IDX + 1] = (object)((Sybase.PowerBuilder.PBString)adhoc_next_action[PB__IDX]);
			}
			if (prompt_for_time==null)
				((PBArray)PB__OBJ.prompt_for_time).Null = true;
			else
			{
				for (int PB__IDX = 0; PB__IDX < prompt_for_time.Length; PB__IDX++)
					((PBArray)PB__OBJ.prompt_for_time)[PB__IDX + 1] = (object)((Sybase.PowerBuilder.PBString)prompt_for_time[PB__IDX]);
			}
			if (bypass==null)
				((PBArray)PB__OBJ.bypass).Null = true;
			else
			{
				for (int PB__IDX = 0; PB__IDX < bypass.Length; PB__IDX++)
					((PBArray)PB__OBJ.bypass)[PB__IDX + 1] = (object)((Sybase.PowerBuilder.PBString)bypass[PB__IDX]);
			}
			// The two remaining scalars close the copy. A field added to the PowerBuilder object
			// also needs a line here and in FromPB, or it is left out of the copy.
			PB__OBJ.bypass_message  = (Sybase.PowerBuilder.PBString)bypass_message;
			PB__OBJ.last_action  = (Sybase.PowerBuilder.PBString)last_action;
		}
	}
}
