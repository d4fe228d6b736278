/*
 * Converts a reply between a plain C# object and its PowerBuilder counterpart: a message, an
 * integer status, and thirteen arrays of homescrn_cal_detail entries (month_01 to month_12 and
 * year_total). FromPB walks each PowerBuilder array and converts every element through
 * homescrn_cal_detail.FromPB. The static ToPB creates the PowerBuilder object through the web
 * service and hands it to the instance ToPB, which fills each array through
 * homescrn_cal_detail.ToPB. Null is carried both ways: a null object or array on one side becomes
 * a null, or Null-flagged, value on the other.
 */
using Sybase.PowerBuilder;
namespace torlato {
	public class homescrn_cal_month	{
		public string ws_message;
		public int ws_status;
		/// <summary>
		/// Each array may be null, which is not the same as empty: a null array is sent as a
		/// PowerBuilder array with its Null flag set, while an empty one is sent without the flag.
		/// </summary>
		public homescrn_cal_detail[] month_01;
		public homescrn_cal_detail[] month_02;
		public homescrn_cal_detail[] month_03;
		public homescrn_cal_detail[] month_04;
		public homescrn_cal_detail[] month_05;
		public homescrn_cal_detail[] month_06;
		public homescrn_cal_detail[] month_07;
		public homescrn_cal_detail[] month_08;
		public homescrn_cal_detail[] month_09;
		public homescrn_cal_detail[] month_10;
		public homescrn_cal_detail[] month_11;
		public homescrn_cal_detail[] month_12;
		/// <summary>
		/// year_total goes through the same null test and element conversion as the twelve month
		/// arrays; nothing here computes it from them or checks it against them.
		/// </summary>
		public homescrn_cal_detail[] year_total;

		public homescrn_cal_month() {
		}
		/// <summary>
		/// Returns null when the input is null or flagged Null, so callers must check the result
		/// before reading fields. Otherwise it copies the two scalar fields with casts and rebuilds
		/// each array as a new C# array of new detail objects.
		/// </summary>
		public static homescrn_cal_month FromPB(c__homescrn_cal_month PB__OBJ) {
			if (PB__OBJ == null || ((PBPowerObject)PB__OBJ).Null) return null;

			homescrn_cal_month CS__THIS;
			// One loop counter serves all thirteen copy loops; each for statement resets it to 0,
			// so the loops do not affect one another.
			int tmp___0000;

			CS__THIS = new homescrn_cal_month();
			CS__THIS.ws_message = (string)PB__OBJ.ws_message;
			CS__THIS.ws_status = (int)PB__OBJ.ws_status;
			// An array that is absent or flagged Null becomes a null field rather than an empty
			// array, which keeps the same null-versus-empty distinction that ToPB writes.
			if (PB__OBJ.month_01 == null || (PBBoolean)PB__OBJ.month_01.Null) CS__THIS.month_01 = null;
			else {
				// The C# array is sized from GetSize(), so it has exactly as many slots as the
				// PowerBuilder array reports, including slots whose element is Null-flagged.
				CS__THIS.month_01 = new torlato.homescrn_cal_detail[PB__OBJ.month_01.GetSize()];
				// Reads start at GetLowerBound(1), so a PowerBuilder array that does not start at
				// zero maps onto zero-based C# slots: with lower bound 1 and size 3, PowerBuilder
				// indices 1, 2 and 3 land in C# slots 0, 1 and 2. A Null-flagged element converts
				// to a null entry instead of being dropped, so positions stay aligned.
				for(tmp___0000 = 0; tmp___0000 < PB__OBJ.month_01.GetSize(); tmp___0000++) CS__THIS.month_01[tmp___0000]  = global::torlato.homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.month_01[PB__OBJ.month_01.GetLowerBound(1) + tmp___0000]);
			}
			if (PB__OBJ.month_02 == null || (PBBoolean)PB__OBJ.month_02.Null) CS__THIS.month_02 = null;
			else {
				CS__THIS.month_02 = new torlato.homescrn_cal_detail[PB__OBJ.month_02.GetSize()];
				for(tmp___0000 = 0; tmp___0000 < PB__OBJ.month_02.GetSize(); tmp___0000++) CS__THIS.month_02[tmp___0000]  = global::torlato.homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.month_02[PB__OBJ.month_02.GetLowerBound(1) + tmp___0000]);
			}
			if (PB__OBJ.month_03 == null || (PBBoolean)PB__OBJ.month_03.Null) CS__THIS.month_03 = null;
			else {
				CS__THIS.month_03 = new torlato.homescrn_cal_detail[PB__OBJ.month_03.GetSize()];
				for(tmp___0000 = 0; tmp___0000 < PB__OBJ.month_03.GetSize(); tmp___0000++) CS__THIS.month_03[tmp___0000]  = global::torlato.homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.month_03[PB__OBJ.month_03.GetLowerBound(1) + tmp___0000]);
			}
			if (PB__OBJ.month_04 == null || (PBBoolean)PB__OBJ.month_04.Null) CS__THIS.month_04 = null;
			else {
				CS__THIS.month_04 = new torlato.homescrn_cal_detail[PB__OBJ.month_04.GetSize()];
				for(tmp___0000 = 0; tmp___0000 < PB__OBJ.month_04.GetSize(); tmp___0000++) CS__THIS.month_04[tmp___0000]  = global::torlato.homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.month_04[PB__OBJ.month_04.GetLowerBound(1) + tmp___0000]);
			}
			if (PB__OBJ.month_05 == null || (PBBoolean)PB__OBJ.month_05.Null) CS__THIS.month_05 = null;
			else {
				CS__THIS.month_05 = new torlato.homescrn_cal_detail[PB__OBJ.month_05.GetSize()];
				for(tmp___0000 = 0; tmp___0000 < PB__OBJ.month_05.GetSize(); tmp___0000++) CS__THIS.month_05[tmp___0000]  = global::torlato.homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.month_05[PB__OBJ.month_05.GetLowerBound(1) + tmp___0000]);
			}
			if (PB__OBJ.month_06 == null || (PBBoolean)PB__OBJ.month_06.Null) CS__THIS.month_06 = null;
			else {
				CS__THIS.month_06 = new torlato.homescrn_cal_detail[PB__OBJ.month_06.GetSize()];
				for(tmp___0000 = 0; tmp___0000 < PB__OBJ.month_06.GetSize(); tmp___0000++) CS__THIS.month_06[tmp___0000]  = global::torlato.homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.month_06[PB__OBJ.month_06.GetLowerBound(1) + tmp___0000]);
			}
			if (PB__OBJ.month_07 == null || (PBBoolean)PB__OBJ.month_07.Null) CS__THIS.month_07 = null;
			else {
				CS__THIS.month_07 = new torlato.homescrn_cal_detail[PB__OBJ.month_07.GetSize()];
				for(tmp___0000 = 0; tmp___0000 < PB__OBJ.month_07.GetSize(); tmp___0000++) CS__THIS.month_07[tmp___0000]  = global::torlato.homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.month_07[PB__OBJ.month_07.GetLowerBound(1) + tmp___0000]);
			}
			if (PB__OBJ.month_08 == null || (PBBoolean)PB__OBJ.month_08.Null) CS__THIS.month_08 = null;
			else {
				CS__THIS.month_08 = new torlato.homescrn_cal_detail[PB__OBJ.month_08.GetSize()];
				for(tmp___0000 = 0; tmp___0000 < PB__OBJ.month_08.GetSize(); tmp___0000++) CS__THIS.month_08[tmp___0000]  = global::torlato.homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.month_08[PB__OBJ.month_08.GetLowerBound(1) + tmp___0000]);
			}
			if (PB__OBJ.month_09 == null || (PBBoolean)PB__OBJ.month_09.Null) CS__THIS.month_09 = null;
			else {
				CS__THIS.month_09 = new torlato.homescrn_cal_detail[PB__OBJ.month_09.GetSize()];
				for(tmp___0000 = 0; tmp___0000 < PB__OBJ.month_09.GetSize(); tmp___0000++) CS__THIS.month_09[tmp___0000]  = global::torlato.homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.month_09[PB__OBJ.month_09.GetLowerBound(1) + tmp___0000]);
			}
			if (PB__OBJ.month_10 == null || (PBBoolean)PB__OBJ.month_10.Null) CS__THIS.month_10 = null;
			else {
				CS__THIS.month_10 = new torlato.homescrn_cal_detail[PB__OBJ.month_10.GetSize()];
				for(tmp___0000 = 0; tmp___0000 < PB__OBJ.month_10.GetSize(); tmp___0000++) CS__THIS.month_10[tmp___0000]  = global::torlato.homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.month_10[PB__OBJ.month_10.GetLowerBound(1) + tmp___0000]);
			}
			if (PB__OBJ.month_11 == null || (PBBoolean)PB__OBJ.month_11.Null) CS__THIS.month_11 = null;
			else {
				CS__THIS.month_11 = new torlato.homescrn_cal_detail[PB__OBJ.month_11.GetSize()];
				for(tmp___0000 = 0; tmp___0000 < PB__OBJ.month_11.GetSize(); tmp___0000++) CS__THIS.month_11[tmp___0000]  = global::torlato.homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.month_11[PB__OBJ.month_11.GetLowerBound(1) + tmp___0000]);
			}
			if (PB__OBJ.month_12 == null || (PBBoolean)PB__OBJ.month_12.Null) CS__THIS.month_12 = null;
			else {
				CS__THIS.month_12 = new torlato.homescrn_cal_detail[PB__OBJ.month_12.GetSize()];
				for(tmp___0000 = 0; tmp___0000 < PB__OBJ.month_12.GetSize(); tmp___0000++) CS__THIS.month_12[tmp___0000]  = global::torlato.homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.month_12[PB__OBJ.month_12.GetLowerBound(1) + tmp___0000]);
			}
			if (PB__OBJ.year_total == null || (PBBoolean)PB__OBJ.year_total.Null) CS__THIS.year_total = null;
			else {
				CS__THIS.year_total = new torlato.homescrn_cal_detail[PB__OBJ.year_total.GetSize()];
				for(tmp___0000 = 0; tmp___0000 < PB__OBJ.year_total.GetSize(); tmp___0000++) CS__THIS.year_total[tmp___0000]  = global::torlato.homescrn_cal_detail.FromPB((c__homescrn_cal_detail)PB__OBJ.year_total[PB__OBJ.year_total.GetLowerBound(1) + tmp___0000]);
			}
			return CS__THIS;
		}
		/// <summary>
		/// Always returns a PowerBuilder object, never null: a null C# input yields a freshly
		/// created object with its Null flag set. The same WEBSERVICE is passed down so that nested
		/// detail objects are created through it as well.
		/// </summary>
		public static c__homescrn_cal_month ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, homescrn_cal_month CS__THIS) {
			c__homescrn_cal_month PB__OBJ;

			PB__OBJ = (c__homescrn_cal_month)WEBSERVICE.CreateObject(typeof(c__homescrn_cal_month));
			if (CS__THIS == null) ((PBPowerObject)PB__OBJ).Null = true;
			else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}
		/// <summary>
		/// Fills an already created PowerBuilder object. It is private and is called only from the
		/// static ToPB, which has already handled a null source.
		/// </summary>
		void ToPB (Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__homescrn_cal_month PB__OBJ) {
			int tmp___0000;

			// The scalars are copied first; ws_status, a C# int, is stored as a PowerBuilder long.
			PB__OBJ.ws_message = (PBString)ws_message;
			PB__OBJ.ws_status = (PBLong)ws_status;
			// A null C# array sets the Null flag on the PowerBuilder array. An empty C# array
			// skips the loop and leaves the array unflagged, so the two cases stay distinguishable
			// on the PowerBuilder side.
			if (this.month_01 == null) PB__OBJ.month_01.Null = true;
			else {
				// Writes start at PowerBuilder index 1 whatever the array's lower bound is: C#
				// slot 0 goes to index 1 and slot 2 to index 3. FromPB reads from GetLowerBound(1)
				// instead, so a round trip keeps the order when that bound is 1. A null entry is
				// still written, as a Null-flagged object from homescrn_cal_detail.ToPB, so later
				// positions do not shift.
				for(tmp___0000 = 0; tmp___0000 < this.month_01.Length; tmp___0000++) PB__OBJ.month_01[tmp___0000 + 1] = global::torlato.homescrn_cal_detail.ToPB(WEBSERVICE, this.month_01[tmp___0000]);
			}
			if (this.month_02 == null) PB__OBJ.month_02.Null = true;
			else {
				for(tmp___0000 = 0; tmp___0000 < this.month_02.Length; tmp___0000++) PB__OBJ.month_02[tmp___0000 + 1] = global::torlato.homescrn_cal_detail.ToPB(WEBSERVICE, this.month_02[tmp___0000]);
			}
			if (this.month_03 == null) PB__OBJ.month_03.Null = true;
			else {
				for(tmp___0000 = 0; tmp___0000 < this.month_03.Length; tmp___0000++) PB__OBJ.month_03[tmp___0000 + 1] = global::torlato.homescrn_cal_detail.ToPB(WEBSERVICE, this.month_03[tmp___0000]);
			}
			if (this.month_04 == null) PB__OBJ.month_04.Null = true;
			else {
				for(tmp___0000 = 0; tmp___0000 < this.month_04.Length; tmp___0000++) PB__OBJ.month_04[tmp___0000 + 1] = global::torlato.homescrn_cal_detail.ToPB(WEBSERVICE, this.month_04[tmp___0000]);
			}
			if (this.month_05 == null) PB__OBJ.month_05.Null = true;
			else {
				for(tmp___0000 = 0; tmp___0000 < this.month_05.Length; tmp___0000++) PB__OBJ.month_05[tmp___0000 + 1] = global::torlato.homescrn_cal_detail.ToPB(WEBSERVICE, this.month_05[tmp___0000]);
			}
			if (this.month_06 == null) PB__OBJ.month_06.Null = true;
			else {
				for(tmp___0000 = 0; tmp___0000 < this.month_06.Length; tmp___0000++) PB__OBJ.month_06[tmp___0000 + 1] = global::torlato.homescrn_cal_detail.ToPB(WEBSERVICE, this.month_06[tmp___0000]);
			}
			if (this.month_07 == null) PB__OBJ.month_07.Null = true;
			else {
				for(tmp___0000 = 0; tmp___0000 < this.month_07.Length; tmp___0000++) PB__OBJ.month_07[tmp___0000 + 1] = global::torlato.homescrn_cal_detail.ToPB(WEBSERVICE, this.month_07[tmp___0000]);
			}
			if (this.month_08 == null) PB__OBJ.month_08.Null = true;
			else {
				for(tmp___0000 = 0; tmp___0000 < this.month_08.Length; tmp___0000++) PB__OBJ.month_08[tmp___0000 + 1] = global::torlato.homescrn_cal_detail.ToPB(WEBSERVICE, this.month_08[tmp___0000]);
			}
			if (this.month_09 == null) PB__OBJ.month_09.Null = true;
			else {
				for(tmp___0000 = 0; tmp___0000 < this.month_09.Length; tmp___0000++) PB__OBJ.month_09[tmp___0000 + 1] = global::torlato.homescrn_cal_detail.ToPB(WEBSERVICE, this.month_09[tmp___0000]);
			}
			if (this.month_10 == null) PB__OBJ.month_10.Null = true;
			else {
				for(tmp___0000 = 0; tmp___0000 < this.month_10.Length; tmp___0000++) PB__OBJ.month_10[tmp___0000 + 1] = global::torlato.homescrn_cal_detail.ToPB(WEBSERVICE, this.month_10[tmp___0000]);
			}
			if (this.month_11 == null) PB__OBJ.month_11.Null = true;
			else {
				for(tmp___0000 = 0; tmp___0000 < this.month_11.Length; tmp___0000++) PB__OBJ.month_11[tmp___0000 + 1] = global::torlato.homescrn_cal_detail.ToPB(WEBSERVICE, this.month_11[tmp___0000]);
			}
			if (this.month_12 == null) PB__OBJ.month_12.Null = true;
			else {
				for(tmp___0000 = 0; tmp___0000 < this.month_12.Length; tmp___0000++) PB__OBJ.month_12[tmp___0000 + 1] = global::torlato.homescrn_cal_detail.ToPB(WEBSERVICE, this.month_12[tmp___0000]);
			}
			if (this.year_total == null) PB__OBJ.year_total.Null = true;
			else {
				// year_total is written last with the same offset. The arrays are written whatever
				// ws_status holds, since nothing here links the status value to which arrays are
				// present.
				for(tmp___0000 = 0; tmp___0000 < this.year_total.Length; tmp___0000++) PB__OBJ.year_total[tmp___0000 + 1] = global::torlato.homescrn_cal_detail.ToPB(WEBSERVICE, this.year_total[tmp___0000]);
			}
		}
	}
}
