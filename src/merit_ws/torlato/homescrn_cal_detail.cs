/*
 * Copies a total_type string and an integer total between a C# object and its PowerBuilder
 * counterpart. FromPB returns null for a null or Null-flagged input. The static ToPB creates the
 * PowerBuilder object through the web service, then either flags it Null or has the instance ToPB
 * copy both fields in.
 */
using Sybase.PowerBuilder;
namespace torlato {
	public class homescrn_cal_detail	{
		public string total_type;
		public int total;

		public homescrn_cal_detail() {
		}
		public static homescrn_cal_detail FromPB(c__homescrn_cal_detail PB__OBJ) {
			if (PB__OBJ == null || ((PBPowerObject)PB__OBJ).Null) return null;

			homescrn_cal_detail CS__THIS;

			CS__THIS = new homescrn_cal_detail();
			CS__THIS.total_type = (string)PB__OBJ.total_type;
			CS__THIS.total = (int)PB__OBJ.total;
			return CS__THIS;
		}
		public static c__homescrn_cal_detail ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, homescrn_cal_detail CS__THIS) {
			c__homescrn_cal_detail PB__OBJ;

			PB__OBJ = (c__homescrn_cal_detail)WEBSERVICE.CreateObject(typeof(c__homescrn_cal_detail));
			// A null input still yields a created object, so array slots filled from this call
			// always receive an object.
			if (CS__THIS == null) ((PBPowerObject)PB__OBJ).Null = true;
			else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}
		void ToPB (Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__homescrn_cal_detail PB__OBJ) {
			PB__OBJ.total_type = (PBString)total_type;
			PB__OBJ.total = (PBLong)total;
		}
	}
}
