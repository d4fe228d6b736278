/*
 * Converts a calendar result between the PowerBuilder object c__homescrn_cal_day and a plain C#
 * class holding a message, a status code, 31 per-day arrays of homescrn_cal_detail and a
 * month_total array. FromPB walks the PowerBuilder object field by field, building zero-based C#
 * arrays and passing each element to homescrn_cal_detail.FromPB. The static ToPB has the
 * PBWebService create an empty PowerBuilder object, then either flags it Null or lets the private
 * instance ToPB fill it, writing arrays from index 1 through homescrn_cal_detail.ToPB. Both
 * directions keep a null array apart from an empty one, and nothing is shared between calls.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;

namespace torlato
{
	/// <summary>
	/// Plain data holder with public fields and only the default constructor, so a new instance
	/// starts with a null message, a status of 0 and every array null until FromPB or a caller
	/// fills it.
	/// </summary>
	public class homescrn_cal_day
	{
		/// <summary>
		/// Copied as-is in both directions: cast from the PowerBuilder field on the way in and cast
		/// to PBString on the way out.
		/// </summary>
		public string ws_message;

		/// <summary>
		/// Read with an (int) cast from the PowerBuilder object and written back as a PBLong, so
		/// the two conversions are symmetric for any value that fits both types.
		/// </summary>
		public int ws_status;

		/// <summary>
		/// One of 31 numbered slots, day_01 to day_31, each converted by its own copy of the same
		/// block; a null slot and a zero-length slot are different values and both survive a
		/// conversion.
		/// </summary>
		public homescrn_cal_detail[] day_01;

		public homescrn_cal_detail[] day_02;

		public homescrn_cal_detail[] day_03;

		public homescrn_cal_detail[] day_04;

		public homescrn_cal_detail[] day_05;

		public homescrn_cal_detail[] day_06;

		public homescrn_cal_detail[] day_07;

		public homescrn_cal_detail[] day_08;

		public homescrn_cal_detail[] day_09;

		public homescrn_cal_detail[] day_10;

		public homescrn_cal_detail[] day_11;

		public homescrn_cal_detail[] day_12;

		public homescrn_cal_detail[] day_13;

		public homescrn_cal_detail[] day_14;

		/// <summary>
		/// Mid-month slots follow exactly the same rules as day_01; if a slot is added or renamed,
		/// FromPB and the instance ToPB each need a matching block, or that field is silently left
		/// out of one direction.
		/// </summary>
		public homescrn_cal_detail[] day_15;

		public homescrn_cal_detail[] day_16;

		public homescrn_cal_detail[] day_17;

		public homescrn_cal_detail[] day_18;

		public homescrn_cal_detail[] day_19;

		public homescrn_cal_detail[] day_20;

		public homescrn_cal_detail[] day_21;

		public homescrn_cal_detail[] day_22;

		public homescrn_cal_detail[] day_23;

		public homescrn_cal_detail[] day_24;

		public homescrn_cal_detail[] day_25;

		public homescrn_cal_detail[] day_26;

		public homescrn_cal_detail[] day_27;

		/// <summary>
		/// Slots 29 to 31 exist whatever month is described; nothing in this class checks that the
		/// number of filled slots matches the length of a month.
		/// </summary>
		public homescrn_cal_detail[] day_28;

		public homescrn_cal_detail[] day_29;

		public homescrn_cal_detail[] day_30;

		public homescrn_cal_detail[] day_31;

		/// <summary>
		/// Uses the same element type as the day slots and goes through the same null, empty and
		/// per-element conversion steps.
		/// </summary>
		public homescrn_cal_detail[] month_total;

		/// <summary>
		/// Builds a new C# instance from a PowerBuilder object, or returns null when there is
		/// nothing to convert; the PowerBuilder object is only read, never changed.
		/// </summary>
		public static homescrn_cal_day FromPB(c__homescrn_cal_day PB__OBJ) {
			// Both a missing reference and a PowerBuilder object whose Null flag is set count as
			// no value, and the result is null rather than an empty instance, so callers must
			// check for null.
			if ((PB__OBJ == null) || (PB__OBJ.Null)) 
				return null;
			
			// A fresh instance is filled on every call, so two calls with the same input give two
			// separate objects.
			homescrn_cal_day CS__THIS = new homescrn_cal_day();
			
			CS__THIS.ws_message = (string)PB__OBJ.@ws_message;
			// The cast reads the PowerBuilder status value as a C# int; it comes before the arrays
			// only by listing order, since no step here depends on another.
			CS__THIS.ws_status = (int)PB__OBJ.@ws_status;
			// A PowerBuilder array can be absent or present but marked Null; both leave the C#
			// field null, while a present array of size 0 gives a zero-length C# array instead.
			if ((PB__OBJ.@day_01 == null) || (PB__OBJ.@day_01.Null)) 
				CS__THIS.@day_01 = null;
			else
			{
				// GetSize is used as the element count, so the C# array has exactly as many slots
				// as the PowerBuilder array holds, starting at index 0.
				CS__THIS.@day_01 = new homescrn_cal_detail[PB__OBJ.@day_01.GetSize()];
				int ctr__i;
				
				// The loop counts from 0 and adds GetLowerBound(1) to find the source index, so
				// the copy does not depend on where the PowerBuilder array starts. Example: bounds
				// 1 to 3 give GetSize 3 and lower bound 1, so C# slots 0, 1, 2 read PowerBuilder
				// indices 1, 2, 3; bounds 5 to 7 would read 5, 6, 7.
				for (ctr__i = 0; ctr__i < PB__OBJ.@day_01.GetSize(); ctr__i++)
				{
					// Each element is cast to c__homescrn_cal_detail before conversion; under C#
					// cast rules an element of another type throws InvalidCastException and stops
					// the whole conversion partway through.
					CS__THIS.@day_01[ctr__i] = homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.@day_01[PB__OBJ.@day_01.GetLowerBound(1) + ctr__i]);
				}
			}
			if ((PB__OBJ.@day_02 == null) || (PB__OBJ.@day_02.Null)) 
				CS__THIS.@day_02 = null;
			else
			{
				CS__THIS.@day_02 = new homescrn_cal_detail[PB__OBJ.@day_02.GetSize()];
				// Every block declares its own ctr__i inside its own braces, which C# allows
				// because each scope is separate; moving the declaration outside would need a
				// single shared counter instead.
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < PB__OBJ.@day_02.GetSize(); ctr__i++)
				{
					CS__THIS.@day_02[ctr__i] = homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.@day_02[PB__OBJ.@day_02.GetLowerBound(1) + ctr__i]);
				}
			}
			if ((PB__OBJ.@day_03 == null) || (PB__OBJ.@day_03.Null)) 
				CS__THIS.@day_03 = null;
			else
			{
				CS__THIS.@day_03 = new homescrn_cal_detail[PB__OBJ.@day_03.GetSize()];
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < PB__OBJ.@day_03.GetSize(); ctr__i++)
				{
					CS__THIS.@day_03[ctr__i] = homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.@day_03[PB__OBJ.@day_03.GetLowerBound(1) + ctr__i]);
				}
			}
			if ((PB__OBJ.@day_04 == null) || (PB__OBJ.@day_04.Null)) 
				CS__THIS.@day_04 = null;
			else
			{
				CS__THIS.@day_04 = new homescrn_cal_detail[PB__OBJ.@day_04.GetSize()];
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < PB__OBJ.@day_04.GetSize(); ctr__i++)
				{
					CS__THIS.@day_04[ctr__i] = homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.@day_04[PB__OBJ.@day_04.GetLowerBound(1) + ctr__i]);
				}
			}
			if ((PB__OBJ.@day_05 == null) || (PB__OBJ.@day_05.Null)) 
				CS__THIS.@day_05 = null;
			else
			{
				CS__THIS.@day_05 = new homescrn_cal_detail[PB__OBJ.@day_05.GetSize()];
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < PB__OBJ.@day_05.GetSize(); ctr__i++)
				{
					CS__THIS.@day_05[ctr__i] = homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.@day_05[PB__OBJ.@day_05.GetLowerBound(1) + ctr__i]);
				}
			}
			if ((PB__OBJ.@day_06 == null) || (PB__OBJ.@day_06.Null)) 
				CS__THIS.@day_06 = null;
			else
			{
				CS__THIS.@day_06 = new homescrn_cal_detail[PB__OBJ.@day_06.GetSize()];
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < PB__OBJ.@day_06.GetSize(); ctr__i++)
				{
					CS__THIS.@day_06[ctr__i] = homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.@day_06[PB__OBJ.@day_06.GetLowerBound(1) + ctr__i]);
				}
			}
			if ((PB__OBJ.@day_07 == null) || (PB__OBJ.@day_07.Null)) 
				CS__THIS.@day_07 = null;
			else
			{
				CS__THIS.@day_07 = new homescrn_cal_detail[PB__OBJ.@day_07.GetSize()];
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < PB__OBJ.@day_07.GetSize(); ctr__i++)
				{
					CS__THIS.@day_07[ctr__i] = homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.@day_07[PB__OBJ.@day_07.GetLowerBound(1) + ctr__i]);
				}
			}
			if ((PB__OBJ.@day_08 == null) || (PB__OBJ.@day_08.Null)) 
				CS__THIS.@day_08 = null;
			else
			{
				CS__THIS.@day_08 = new homescrn_cal_detail[PB__OBJ.@day_08.GetSize()];
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < PB__OBJ.@day_08.GetSize(); ctr__i++)
				{
					CS__THIS.@day_08[ctr__i] = homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.@day_08[PB__OBJ.@day_08.GetLowerBound(1) + ctr__i]);
				}
			}
			// Same steps as day_01; only the field name changes, so a change to the conversion
			// rule has to be made in all 32 array blocks alike.
			if ((PB__OBJ.@day_09 == null) || (PB__OBJ.@day_09.Null)) 
				CS__THIS.@day_09 = null;
			else
			{
				CS__THIS.@day_09 = new homescrn_cal_detail[PB__OBJ.@day_09.GetSize()];
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < PB__OBJ.@day_09.GetSize(); ctr__i++)
				{
					CS__THIS.@day_09[ctr__i] = homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.@day_09[PB__OBJ.@day_09.GetLowerBound(1) + ctr__i]);
				}
			}
			if ((PB__OBJ.@day_10 == null) || (PB__OBJ.@day_10.Null)) 
				CS__THIS.@day_10 = null;
			else
			{
				CS__THIS.@day_10 = new homescrn_cal_detail[PB__OBJ.@day_10.GetSize()];
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < PB__OBJ.@day_10.GetSize(); ctr__i++)
				{
					CS__THIS.@day_10[ctr__i] = homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.@day_10[PB__OBJ.@day_10.GetLowerBound(1) + ctr__i]);
				}
			}
			if ((PB__OBJ.@day_11 == null) || (PB__OBJ.@day_11.Null)) 
				CS__THIS.@day_11 = null;
			else
			{
				CS__THIS.@day_11 = new homescrn_cal_detail[PB__OBJ.@day_11.GetSize()];
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < PB__OBJ.@day_11.GetSize(); ctr__i++)
				{
					CS__THIS.@day_11[ctr__i] = homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.@day_11[PB__OBJ.@day_11.GetLowerBound(1) + ctr__i]);
				}
			}
			if ((PB__OBJ.@day_12 == null) || (PB__OBJ.@day_12.Null)) 
				CS__THIS.@day_12 = null;
			else
			{
				CS__THIS.@day_12 = new homescrn_cal_detail[PB__OBJ.@day_12.GetSize()];
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < PB__OBJ.@day_12.GetSize(); ctr__i++)
				{
					CS__THIS.@day_12[ctr__i] = homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.@day_12[PB__OBJ.@day_12.GetLowerBound(1) + ctr__i]);
				}
			}
			if ((PB__OBJ.@day_13 == null) || (PB__OBJ.@day_13.Null)) 
				CS__THIS.@day_13 = null;
			else
			{
				CS__THIS.@day_13 = new homescrn_cal_detail[PB__OBJ.@day_13.GetSize()];
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < PB__OBJ.@day_13.GetSize(); ctr__i++)
				{
					CS__THIS.@day_13[ctr__i] = homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.@day_13[PB__OBJ.@day_13.GetLowerBound(1) + ctr__i]);
				}
			}
			if ((PB__OBJ.@day_14 == null) || (PB__OBJ.@day_14.Null)) 
				CS__THIS.@day_14 = null;
			else
			{
				CS__THIS.@day_14 = new homescrn_cal_detail[PB__OBJ.@day_14.GetSize()];
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < PB__OBJ.@day_14.GetSize(); ctr__i++)
				{
					CS__THIS.@day_14[ctr__i] = homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.@day_14[PB__OBJ.@day_14.GetLowerBound(1) + ctr__i]);
				}
			}
			if ((PB__OBJ.@day_15 == null) || (PB__OBJ.@day_15.Null)) 
				CS__THIS.@day_15 = null;
			else
			{
				CS__THIS.@day_15 = new homescrn_cal_detail[PB__OBJ.@day_15.GetSize()];
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < PB__OBJ.@day_15.GetSize(); ctr__i++)
				{
					CS__THIS.@day_15[ctr__i] = homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.@day_15[PB__OBJ.@day_15.GetLowerBound(1) + ctr__i]);
				}
			}
			if ((PB__OBJ.@day_16 == null) || (PB__OBJ.@day_16.Null)) 
				CS__THIS.@day_16 = null;
			else
			{
				CS__THIS.@day_16 = new homescrn_cal_detail[PB__OBJ.@day_16.GetSize()];
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < PB__OBJ.@day_16.GetSize(); ctr__i++)
				{
					CS__THIS.@day_16[ctr__i] = homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.@day_16[PB__OBJ.@day_16.GetLowerBound(1) + ctr__i]);
				}
			}
			if ((PB__OBJ.@day_17 == null) || (PB__OBJ.@day_17.Null)) 
				CS__THIS.@day_17 = null;
			else
			{
				CS__THIS.@day_17 = new homescrn_cal_detail[PB__OBJ.@day_17.GetSize()];
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < PB__OBJ.@day_17.GetSize(); ctr__i++)
				{
					CS__THIS.@day_17[ctr__i] = homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.@day_17[PB__OBJ.@day_17.GetLowerBound(1) + ctr__i]);
				}
			}
			if ((PB__OBJ.@day_18 == null) || (PB__OBJ.@day_18.Null)) 
				CS__THIS.@day_18 = null;
			else
			{
				CS__THIS.@day_18 = new homescrn_cal_detail[PB__OBJ.@day_18.GetSize()];
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < PB__OBJ.@day_18.GetSize(); ctr__i++)
				{
					CS__THIS.@day_18[ctr__i] = homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.@day_18[PB__OBJ.@day_18.GetLowerBound(1) + ctr__i]);
				}
			}
			if ((PB__OBJ.@day_19 == null) || (PB__OBJ.@day_19.Null)) 
				CS__THIS.@day_19 = null;
			else
			{
				CS__THIS.@day_19 = new homescrn_cal_detail[PB__OBJ.@day_19.GetSize()];
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < PB__OBJ.@day_19.GetSize(); ctr__i++)
				{
					CS__THIS.@day_19[ctr__i] = homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.@day_19[PB__OBJ.@day_19.GetLowerBound(1) + ctr__i]);
				}
			}
			// Handled like the other day slots: a missing or Null source leaves day_20 null,
			// otherwise every element is converted in source order.
			if ((PB__OBJ.@day_20 == null) || (PB__OBJ.@day_20.Null)) 
				CS__THIS.@day_20 = null;
			else
			{
				CS__THIS.@day_20 = new homescrn_cal_detail[PB__OBJ.@day_20.GetSize()];
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < PB__OBJ.@day_20.GetSize(); ctr__i++)
				{
					CS__THIS.@day_20[ctr__i] = homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.@day_20[PB__OBJ.@day_20.GetLowerBound(1) + ctr__i]);
				}
			}
			if ((PB__OBJ.@day_21 == null) || (PB__OBJ.@day_21.Null)) 
				CS__THIS.@day_21 = null;
			else
			{
				CS__THIS.@day_21 = new homescrn_cal_detail[PB__OBJ.@day_21.GetSize()];
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < PB__OBJ.@day_21.GetSize(); ctr__i++)
				{
					CS__THIS.@day_21[ctr__i] = homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.@day_21[PB__OBJ.@day_21.GetLowerBound(1) + ctr__i]);
				}
			}
			if ((PB__OBJ.@day_22 == null) || (PB__OBJ.@day_22.Null)) 
				CS__THIS.@day_22 = null;
			else
			{
				CS__THIS.@day_22 = new homescrn_cal_detail[PB__OBJ.@day_22.GetSize()];
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < PB__OBJ.@day_22.GetSize(); ctr__i++)
				{
					CS__THIS.@day_22[ctr__i] = homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.@day_22[PB__OBJ.@day_22.GetLowerBound(1) + ctr__i]);
				}
			}
			if ((PB__OBJ.@day_23 == null) || (PB__OBJ.@day_23.Null)) 
				CS__THIS.@day_23 = null;
			else
			{
				CS__THIS.@day_23 = new homescrn_cal_detail[PB__OBJ.@day_23.GetSize()];
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < PB__OBJ.@day_23.GetSize(); ctr__i++)
				{
					CS__THIS.@day_23[ctr__i] = homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.@day_23[PB__OBJ.@day_23.GetLowerBound(1) + ctr__i]);
				}
			}
			if ((PB__OBJ.@day_24 == null) || (PB__OBJ.@day_24.Null)) 
				CS__THIS.@day_24 = null;
			else
			{
				CS__THIS.@day_24 = new homescrn_cal_detail[PB__OBJ.@day_24.GetSize()];
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < PB__OBJ.@day_24.GetSize(); ctr__i++)
				{
					CS__THIS.@day_24[ctr__i] = homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.@day_24[PB__OBJ.@day_24.GetLowerBound(1) + ctr__i]);
				}
			}
			if ((PB__OBJ.@day_25 == null) || (PB__OBJ.@day_25.Null)) 
				CS__THIS.@day_25 = null;
			else
			{
				CS__THIS.@day_25 = new homescrn_cal_detail[PB__OBJ.@day_25.GetSize()];
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < PB__OBJ.@day_25.GetSize(); ctr__i++)
				{
					CS__THIS.@day_25[ctr__i] = homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.@day_25[PB__OBJ.@day_25.GetLowerBound(1) + ctr__i]);
				}
			}
			if ((PB__OBJ.@day_26 == null) || (PB__OBJ.@day_26.Null)) 
				CS__THIS.@day_26 = null;
			else
			{
				CS__THIS.@day_26 = new homescrn_cal_detail[PB__OBJ.@day_26.GetSize()];
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < PB__OBJ.@day_26.GetSize(); ctr__i++)
				{
					CS__THIS.@day_26[ctr__i] = homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.@day_26[PB__OBJ.@day_26.GetLowerBound(1) + ctr__i]);
				}
			}
			if ((PB__OBJ.@day_27 == null) || (PB__OBJ.@day_27.Null)) 
				CS__THIS.@day_27 = null;
			else
			{
				CS__THIS.@day_27 = new homescrn_cal_detail[PB__OBJ.@day_27.GetSize()];
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < PB__OBJ.@day_27.GetSize(); ctr__i++)
				{
					CS__THIS.@day_27[ctr__i] = homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.@day_27[PB__OBJ.@day_27.GetLowerBound(1) + ctr__i]);
				}
			}
			if ((PB__OBJ.@day_28 == null) || (PB__OBJ.@day_28.Null)) 
				CS__THIS.@day_28 = null;
			else
			{
				CS__THIS.@day_28 = new homescrn_cal_detail[PB__OBJ.@day_28.GetSize()];
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < PB__OBJ.@day_28.GetSize(); ctr__i++)
				{
					CS__THIS.@day_28[ctr__i] = homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.@day_28[PB__OBJ.@day_28.GetLowerBound(1) + ctr__i]);
				}
			}
			if ((PB__OBJ.@day_29 == null) || (PB__OBJ.@day_29.Null)) 
				CS__THIS.@day_29 = null;
			else
			{
				CS__THIS.@day_29 = new homescrn_cal_detail[PB__OBJ.@day_29.GetSize()];
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < PB__OBJ.@day_29.GetSize(); ctr__i++)
				{
					CS__THIS.@day_29[ctr__i] = homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.@day_29[PB__OBJ.@day_29.GetLowerBound(1) + ctr__i]);
				}
			}
			if ((PB__OBJ.@day_30 == null) || (PB__OBJ.@day_30.Null)) 
				CS__THIS.@day_30 = null;
			else
			{
				CS__THIS.@day_30 = new homescrn_cal_detail[PB__OBJ.@day_30.GetSize()];
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < PB__OBJ.@day_30.GetSize(); ctr__i++)
				{
					CS__THIS.@day_30[ctr__i] = homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.@day_30[PB__OBJ.@day_30.GetLowerBound(1) + ctr__i]);
				}
			}
			// The last day slot; as with the others, a PowerBuilder array of size 0 yields a
			// zero-length C# array rather than null.
			if ((PB__OBJ.@day_31 == null) || (PB__OBJ.@day_31.Null)) 
				CS__THIS.@day_31 = null;
			else
			{
				CS__THIS.@day_31 = new homescrn_cal_detail[PB__OBJ.@day_31.GetSize()];
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < PB__OBJ.@day_31.GetSize(); ctr__i++)
				{
					CS__THIS.@day_31[ctr__i] = homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.@day_31[PB__OBJ.@day_31.GetLowerBound(1) + ctr__i]);
				}
			}
			// month_total is converted last, with the same null check and the same offset by the
			// lower bound as the day slots.
			if ((PB__OBJ.@month_total == null) || (PB__OBJ.@month_total.Null)) 
				CS__THIS.@month_total = null;
			else
			{
				CS__THIS.@month_total = new homescrn_cal_detail[PB__OBJ.@month_total.GetSize()];
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < PB__OBJ.@month_total.GetSize(); ctr__i++)
				{
					CS__THIS.@month_total[ctr__i] = homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.@month_total[PB__OBJ.@month_total.GetLowerBound(1) + ctr__i]);
				}
			}
			
			// All fields are set by this point; any exception from an element conversion would
			// have left the method before the return, so no half-filled instance is handed back.
			return CS__THIS;
		}

		/// <summary>
		/// Always returns a PowerBuilder object, never a C# null: a null input becomes an object
		/// with its Null flag set, which is the form FromPB treats as no value.
		/// </summary>
		public static c__homescrn_cal_day ToPB(PBWebService WEBSERVICE, homescrn_cal_day CS__THIS) {
			// The object is created through the supplied web service rather than constructed
			// directly, and it is created even when the input is null, so it always exists before
			// its Null flag is set.
			c__homescrn_cal_day PB__OBJ = (c__homescrn_cal_day)WEBSERVICE.CreateObject(typeof(c__homescrn_cal_day));
			
			// Only a non-null instance is copied field by field; the else branch makes a null
			// input round-trip, because FromPB turns a Null-flagged object back into null.
			if (CS__THIS != null) 
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			else
				PB__OBJ.Null = true;
			
			return PB__OBJ;
		}

		/// <summary>
		/// Fills an object that the static ToPB has just created, which is why it is private: it
		/// assumes its target comes fresh from WEBSERVICE.CreateObject.
		/// </summary>
		private
		void ToPB(PBWebService WEBSERVICE, c__homescrn_cal_day PB__OBJ) {
			// The string and int are cast to PowerBuilder types; these casts are the reverse of
			// the ones FromPB uses.
			PB__OBJ.@ws_message = (PBString)(this.@ws_message);
			PB__OBJ.@ws_status = (PBLong)(this.@ws_status);
			// A null C# array sets the Null flag on the matching PowerBuilder array rather than
			// leaving it untouched, so FromPB reads it back as null and not as an empty array.
			if (this.@day_01 == null)
				((PBArray)PB__OBJ.@day_01).Null = true;
			else
			{
				int ctr__i;
				
				// C# index i is written to PowerBuilder index i + 1. Example: a three-element C#
				// array fills PowerBuilder indices 1, 2 and 3; FromPB reads them back into slots
				// 0, 1 and 2 when the array reports a lower bound of 1. A zero-length C# array
				// skips the loop and sets no Null flag.
				for (ctr__i = 0; ctr__i < this.@day_01.Length; ctr__i++)
				{
					((PBArray)(PB__OBJ.@day_01))[ctr__i + 1] = homescrn_cal_detail.ToPB(WEBSERVICE, this.@day_01[ctr__i]);
				}
			}
			if (this.@day_02 == null)
				((PBArray)PB__OBJ.@day_02).Null = true;
			else
			{
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < this.@day_02.Length; ctr__i++)
				{
					((PBArray)(PB__OBJ.@day_02))[ctr__i + 1] = homescrn_cal_detail.ToPB(WEBSERVICE, this.@day_02[ctr__i]);
				}
			}
			if (this.@day_03 == null)
				((PBArray)PB__OBJ.@day_03).Null = true;
			else
			{
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < this.@day_03.Length; ctr__i++)
				{
					((PBArray)(PB__OBJ.@day_03))[ctr__i + 1] = homescrn_cal_detail.ToPB(WEBSERVICE, this.@day_03[ctr__i]);
				}
			}
			if (this.@day_04 == null)
				((PBArray)PB__OBJ.@day_04).Null = true;
			else
			{
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < this.@day_04.Length; ctr__i++)
				{
					((PBArray)(PB__OBJ.@day_04))[ctr__i + 1] = homescrn_cal_detail.ToPB(WEBSERVICE, this.@day_04[ctr__i]);
				}
			}
			if (this.@day_05 == null)
				((PBArray)PB__OBJ.@day_05).Null = true;
			else
			{
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < this.@day_05.Length; ctr__i++)
				{
					((PBArray)(PB__OBJ.@day_05))[ctr__i + 1] = homescrn_cal_detail.ToPB(WEBSERVICE, this.@day_05[ctr__i]);
				}
			}
			if (this.@day_06 == null)
				((PBArray)PB__OBJ.@day_06).Null = true;
			else
			{
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < this.@day_06.Length; ctr__i++)
				{
					((PBArray)(PB__OBJ.@day_06))[ctr__i + 1] = homescrn_cal_detail.ToPB(WEBSERVICE, this.@day_06[ctr__i]);
				}
			}
			if (this.@day_07 == null)
				((PBArray)PB__OBJ.@day_07).Null = true;
			else
			{
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < this.@day_07.Length; ctr__i++)
				{
					((PBArray)(PB__OBJ.@day_07))[ctr__i + 1] = homescrn_cal_detail.ToPB(WEBSERVICE, this.@day_07[ctr__i]);
				}
			}
			if (this.@day_08 == null)
				((PBArray)PB__OBJ.@day_08).Null = true;
			else
			{
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < this.@day_08.Length; ctr__i++)
				{
					((PBArray)(PB__OBJ.@day_08))[ctr__i + 1] = homescrn_cal_detail.ToPB(WEBSERVICE, this.@day_08[ctr__i]);
				}
			}
			// Same write rule as day_01: each element goes through homescrn_cal_detail.ToPB with
			// the same web service, so nested objects are created by the service that created this
			// one.
			if (this.@day_09 == null)
				((PBArray)PB__OBJ.@day_09).Null = true;
			else
			{
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < this.@day_09.Length; ctr__i++)
				{
					((PBArray)(PB__OBJ.@day_09))[ctr__i + 1] = homescrn_cal_detail.ToPB(WEBSERVICE, this.@day_09[ctr__i]);
				}
			}
			if (this.@day_10 == null)
				((PBArray)PB__OBJ.@day_10).Null = true;
			else
			{
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < this.@day_10.Length; ctr__i++)
				{
					((PBArray)(PB__OBJ.@day_10))[ctr__i + 1] = homescrn_cal_detail.ToPB(WEBSERVICE, this.@day_10[ctr__i]);
				}
			}
			if (this.@day_11 == null)
				((PBArray)PB__OBJ.@day_11).Null = true;
			else
			{
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < this.@day_11.Length; ctr__i++)
				{
					((PBArray)(PB__OBJ.@day_11))[ctr__i + 1] = homescrn_cal_detail.ToPB(WEBSERVICE, this.@day_11[ctr__i]);
				}
			}
			if (this.@day_12 == null)
				((PBArray)PB__OBJ.@day_12).Null = true;
			else
			{
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < this.@day_12.Length; ctr__i++)
				{
					((PBArray)(PB__OBJ.@day_12))[ctr__i + 1] = homescrn_cal_detail.ToPB(WEBSERVICE, this.@day_12[ctr__i]);
				}
			}
			if (this.@day_13 == null)
				((PBArray)PB__OBJ.@day_13).Null = true;
			else
			{
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < this.@day_13.Length; ctr__i++)
				{
					((PBArray)(PB__OBJ.@day_13))[ctr__i + 1] = homescrn_cal_detail.ToPB(WEBSERVICE, this.@day_13[ctr__i]);
				}
			}
			if (this.@day_14 == null)
				((PBArray)PB__OBJ.@day_14).Null = true;
			else
			{
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < this.@day_14.Length; ctr__i++)
				{
					((PBArray)(PB__OBJ.@day_14))[ctr__i + 1] = homescrn_cal_detail.ToPB(WEBSERVICE, this.@day_14[ctr__i]);
				}
			}
			if (this.@day_15 == null)
				((PBArray)PB__OBJ.@day_15).Null = true;
			else
			{
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < this.@day_15.Length; ctr__i++)
				{
					((PBArray)(PB__OBJ.@day_15))[ctr__i + 1] = homescrn_cal_detail.ToPB(WEBSERVICE, this.@day_15[ctr__i]);
				}
			}
			if (this.@day_16 == null)
				((PBArray)PB__OBJ.@day_16).Null = true;
			else
			{
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < this.@day_16.Length; ctr__i++)
				{
					((PBArray)(PB__OBJ.@day_16))[ctr__i + 1] = homescrn_cal_detail.ToPB(WEBSERVICE, this.@day_16[ctr__i]);
				}
			}
			if (this.@day_17 == null)
				((PBArray)PB__OBJ.@day_17).Null = true;
			else
			{
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < this.@day_17.Length; ctr__i++)
				{
					((PBArray)(PB__OBJ.@day_17))[ctr__i + 1] = homescrn_cal_detail.ToPB(WEBSERVICE, this.@day_17[ctr__i]);
				}
			}
			if (this.@day_18 == null)
				((PBArray)PB__OBJ.@day_18).Null = true;
			else
			{
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < this.@day_18.Length; ctr__i++)
				{
					((PBArray)(PB__OBJ.@day_18))[ctr__i + 1] = homescrn_cal_detail.ToPB(WEBSERVICE, this.@day_18[ctr__i]);
				}
			}
			if (this.@day_19 == null)
				((PBArray)PB__OBJ.@day_19).Null = true;
			else
			{
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < this.@day_19.Length; ctr__i++)
				{
					((PBArray)(PB__OBJ.@day_19))[ctr__i + 1] = homescrn_cal_detail.ToPB(WEBSERVICE, this.@day_19[ctr__i]);
				}
			}
			// Elements are written in ascending order from index 1, so the order of detail entries
			// for this day is kept exactly.
			if (this.@day_20 == null)
				((PBArray)PB__OBJ.@day_20).Null = true;
			else
			{
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < this.@day_20.Length; ctr__i++)
				{
					((PBArray)(PB__OBJ.@day_20))[ctr__i + 1] = homescrn_cal_detail.ToPB(WEBSERVICE, this.@day_20[ctr__i]);
				}
			}
			if (this.@day_21 == null)
				((PBArray)PB__OBJ.@day_21).Null = true;
			else
			{
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < this.@day_21.Length; ctr__i++)
				{
					((PBArray)(PB__OBJ.@day_21))[ctr__i + 1] = homescrn_cal_detail.ToPB(WEBSERVICE, this.@day_21[ctr__i]);
				}
			}
			if (this.@day_22 == null)
				((PBArray)PB__OBJ.@day_22).Null = true;
			else
			{
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < this.@day_22.Length; ctr__i++)
				{
					((PBArray)(PB__OBJ.@day_22))[ctr__i + 1] = homescrn_cal_detail.ToPB(WEBSERVICE, this.@day_22[ctr__i]);
				}
			}
			if (this.@day_23 == null)
				((PBArray)PB__OBJ.@day_23).Null = true;
			else
			{
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < this.@day_23.Length; ctr__i++)
				{
					((PBArray)(PB__OBJ.@day_23))[ctr__i + 1] = homescrn_cal_detail.ToPB(WEBSERVICE, this.@day_23[ctr__i]);
				}
			}
			if (this.@day_24 == null)
				((PBArray)PB__OBJ.@day_24).Null = true;
			else
			{
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < this.@day_24.Length; ctr__i++)
				{
					((PBArray)(PB__OBJ.@day_24))[ctr__i + 1] = homescrn_cal_detail.ToPB(WEBSERVICE, this.@day_24[ctr__i]);
				}
			}
			if (this.@day_25 == null)
				((PBArray)PB__OBJ.@day_25).Null = true;
			else
			{
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < this.@day_25.Length; ctr__i++)
				{
					((PBArray)(PB__OBJ.@day_25))[ctr__i + 1] = homescrn_cal_detail.ToPB(WEBSERVICE, this.@day_25[ctr__i]);
				}
			}
			if (this.@day_26 == null)
				((PBArray)PB__OBJ.@day_26).Null = true;
			else
			{
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < this.@day_26.Length; ctr__i++)
				{
					((PBArray)(PB__OBJ.@day_26))[ctr__i + 1] = homescrn_cal_detail.ToPB(WEBSERVICE, this.@day_26[ctr__i]);
				}
			}
			if (this.@day_27 == null)
				((PBArray)PB__OBJ.@day_27).Null = true;
			else
			{
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < this.@day_27.Length; ctr__i++)
				{
					((PBArray)(PB__OBJ.@day_27))[ctr__i + 1] = homescrn_cal_detail.ToPB(WEBSERVICE, this.@day_27[ctr__i]);
				}
			}
			if (this.@day_28 == null)
				((PBArray)PB__OBJ.@day_28).Null = true;
			else
			{
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < this.@day_28.Length; ctr__i++)
				{
					((PBArray)(PB__OBJ.@day_28))[ctr__i + 1] = homescrn_cal_detail.ToPB(WEBSERVICE, this.@day_28[ctr__i]);
				}
			}
			if (this.@day_29 == null)
				((PBArray)PB__OBJ.@day_29).Null = true;
			else
			{
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < this.@day_29.Length; ctr__i++)
				{
					((PBArray)(PB__OBJ.@day_29))[ctr__i + 1] = homescrn_cal_detail.ToPB(WEBSERVICE, this.@day_29[ctr__i]);
				}
			}
			if (this.@day_30 == null)
				((PBArray)PB__OBJ.@day_30).Null = true;
			else
			{
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < this.@day_30.Length; ctr__i++)
				{
					((PBArray)(PB__OBJ.@day_30))[ctr__i + 1] = homescrn_cal_detail.ToPB(WEBSERVICE, this.@day_30[ctr__i]);
				}
			}
			// Last day slot; it is handled like the rest, so the filled object has all 31 day
			// arrays set or flagged Null before month_total.
			if (this.@day_31 == null)
				((PBArray)PB__OBJ.@day_31).Null = true;
			else
			{
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < this.@day_31.Length; ctr__i++)
				{
					((PBArray)(PB__OBJ.@day_31))[ctr__i + 1] = homescrn_cal_detail.ToPB(WEBSERVICE, this.@day_31[ctr__i]);
				}
			}
			// month_total is written last with the same null flag and 1-based indexing; after this
			// block the object returned by the static ToPB is complete.
			if (this.@month_total == null)
				((PBArray)PB__OBJ.@month_total).Null = true;
			else
			{
				int ctr__i;
				
				for (ctr__i = 0; ctr__i < this.@month_total.Length; ctr__i++)
				{
					((PBArray)(PB__OBJ.@month_total))[ctr__i + 1] = homescrn_cal_detail.ToPB(WEBSERVICE, this.@month_total[ctr__i]);
				}
			}
		}
	}
}
