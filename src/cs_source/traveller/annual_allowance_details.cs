/*
 * Converts annual allowance data for one address, in both directions, between a plain C# object
 * and the PowerBuilder object c__annual_allowance_details used by the web service. FromPB copies
 * the scalar fields and rebuilds the two nested arrays by calling annual_allowance_history.FromPB
 * for each element. The public ToPB asks the web service to create the PowerBuilder object, and
 * the private ToPB fills it, calling annual_allowance_history.ToPB for each element. A
 * Null-flagged PowerBuilder value becomes a C# null, and a C# null sets the Null flag.
 */
namespace torlato;

public class annual_allowance_details
{
	public short address_id;
	public string property_no;
	public string address_details;
	public annual_allowance_history[] allowance_history;
	public string ws_message;
	public short ws_status;
	public string available_text;
	public string srf_description;
	public int annual_allowance_count;
	public int available_count;
	public annual_allowance_history[] available_allowance;
	public static annual_allowance_details FromPB (c__annual_allowance_details PB__OBJ) {
		// Returns null both for a missing reference and for an object whose Null flag is set, so
		// callers must test the result before use.
		if (PB__OBJ == null || (bool)((Sybase.PowerBuilder.PBPowerObject)PB__OBJ).Null) return null;
		annual_allowance_details CS__THIS = new annual_allowance_details();
		CS__THIS.address_id = (short) PB__OBJ.address_id;
		CS__THIS.property_no = (string) PB__OBJ.property_no;
		CS__THIS.address_details = (string) PB__OBJ.address_details;
		// A missing or Null-flagged array becomes a C# null, not an empty array, while an empty
		// PowerBuilder array yields a zero-length array.
		if ((bool)(PB__OBJ.allowance_history == null || (Sybase.PowerBuilder.PBBoolean) (bool) PB__OBJ.allowance_history.Null)) CS__THIS.allowance_history = null; else {
			CS__THIS.allowance_history = new global::torlato.annual_allowance_history[PB__OBJ.allowance_history.GetSize()];
			// C# indexes from 0 but a PowerBuilder array may start at any bound, so each read adds
			// GetLowerBound(1); with lower bound 1 and size 3, elements 1, 2 and 3 land in slots
			// 0, 1 and 2.
			for (int __dw_idx = 0; __dw_idx < PB__OBJ.allowance_history.GetSize(); __dw_idx++)
			CS__THIS.allowance_history[__dw_idx] = global::torlato.annual_allowance_history.FromPB((c__annual_allowance_history) (object) PB__OBJ.allowance_history[PB__OBJ.allowance_history.GetLowerBound(1) + __dw_idx]);
		}
		CS__THIS.ws_message = (string) PB__OBJ.ws_message;
		CS__THIS.ws_status = (short) PB__OBJ.ws_status;
		CS__THIS.available_text = (string) PB__OBJ.available_text;
		CS__THIS.srf_description = (string) PB__OBJ.srf_description;
		CS__THIS.annual_allowance_count = (int) PB__OBJ.annual_allowance_count;
		CS__THIS.available_count = (int) PB__OBJ.available_count;
		// Same null and bound handling as allowance_history, with the same element type.
		if ((bool)(PB__OBJ.available_allowance == null || (Sybase.PowerBuilder.PBBoolean) (bool) PB__OBJ.available_allowance.Null)) CS__THIS.available_allowance = null; else {
			CS__THIS.available_allowance = new global::torlato.annual_allowance_history[PB__OBJ.available_allowance.GetSize()];
			for (int __dw_idx = 0; __dw_idx < PB__OBJ.available_allowance.GetSize(); __dw_idx++)
			CS__THIS.available_allowance[__dw_idx] = global::torlato.annual_allowance_history.FromPB((c__annual_allowance_history) (object) PB__OBJ.available_allowance[PB__OBJ.available_allowance.GetLowerBound(1) + __dw_idx]);
		}
		return CS__THIS;
	}

	public static c__annual_allowance_details ToPB (Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, annual_allowance_details CS__THIS) {
		// The object is created through the web service before the null check, so the caller gets
		// a created object even for null input.
		c__annual_allowance_details PB__OBJ = (c__annual_allowance_details) WEBSERVICE.CreateObject(typeof(c__annual_allowance_details));
		if (CS__THIS == null) ((Sybase.PowerBuilder.PBPowerObject)PB__OBJ).Null = true; else
		CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
		return PB__OBJ;
	}

	/// <summary>
	/// Fills the object the public ToPB has just created; being private, it is reached only through
	/// that overload.
	/// </summary>
	private void ToPB (Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__annual_allowance_details PB__OBJ) {
		PB__OBJ.address_id = address_id;
		PB__OBJ.property_no = property_no;
		PB__OBJ.address_details = this.address_details;
		// A null C# array sets the PowerBuilder array's Null flag, while a zero-length one writes
		// nothing and leaves that flag as it was.
		if ((bool)(this.allowance_history == null)) ((Sybase.PowerBuilder.PBArray)PB__OBJ.allowance_history).Null = true; else {
			// Elements are written from index 1 upward, PowerBuilder's default lower bound, so
			// slot 0 goes to index 1; a null element still becomes a created object with its Null
			// flag set.
			for (int __dw_idx = 0; __dw_idx < this.allowance_history.Length; __dw_idx++)
			((Sybase.PowerBuilder.PBArray)PB__OBJ.allowance_history)[__dw_idx + 1] = global::torlato.annual_allowance_history.ToPB(WEBSERVICE, this.allowance_history[__dw_idx]);
		}
		PB__OBJ.ws_message = ws_message;
		PB__OBJ.ws_status = ws_status;
		PB__OBJ.available_text = available_text;
		PB__OBJ.srf_description = srf_description;
		PB__OBJ.annual_allowance_count = annual_allowance_count;
		PB__OBJ.available_count = available_count;
		// Mirrors allowance_history: a null array sets the Null flag, otherwise elements go to
		// index 1 onward.
		if ((bool)(this.available_allowance == null)) ((Sybase.PowerBuilder.PBArray)PB__OBJ.available_allowance).Null = true; else {
			for (int __dw_idx = 0; __dw_idx < this.available_allowance.Length; __dw_idx++)
			((Sybase.PowerBuilder.PBArray)PB__OBJ.available_allowance)[__dw_idx + 1] = global::torlato.annual_allowance_history.ToPB(WEBSERVICE, this.available_allowance[__dw_idx]);
		}
	}
}
