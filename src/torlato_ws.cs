/*
 * Defines C# data classes that mirror PowerBuilder objects of the c__ types, and copies values
 * between the two forms for a PowerBuilder web service. Four container classes each hold an array
 * of detail records along with ws_status and ws_message, and three of them also carry address_id.
 * In each class, a static FromPB builds the C# object from a PowerBuilder object. A static ToPB
 * asks the PBWebService to create the PowerBuilder object and then fills it through a private
 * instance ToPB. Containers convert each array element through the element class's own FromPB or
 * ToPB, so a null element becomes a null reference on one side and a PowerBuilder object with Null
 * set on the other.
 */
namespace torlato
{
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
using System.Web.Services;
/// <summary>
/// Container whose array of alias_det_details crosses the PowerBuilder boundary together with three
/// scalar values.
/// </summary>
public  class alias_det_list 
{
	/// <summary>
	/// Zero-based on the C# side; stays null when the PowerBuilder array is null or flagged Null,
	/// so callers must not assume an empty array.
	/// </summary>
	public alias_det_details[] alias_det_det;
	public int ws_status;
	public string ws_message;
	public int address_id;

	public alias_det_list()
	{
	}

	/// <summary>
	/// Returns null for a null reference or for a PowerBuilder object whose Null flag is set.
	/// Otherwise it returns a new object holding converted copies of the array elements and the
	/// scalar values.
	/// </summary>
	static public alias_det_list FromPB(c__alias_det_list PB__OBJ)
	{
	alias_det_list CS__THIS;
	int i__;

		// Both checks are needed: a PowerBuilder object can exist as a reference and still be
		// marked Null.
		if(PB__OBJ == null || PB__OBJ.Null)
			return null;
		CS__THIS = new alias_det_list();
		// A missing or Null-flagged array maps to a null C# array, not to an empty one.
		if((PB__OBJ.alias_det_det == null) || (PB__OBJ.alias_det_det.Null))
		{
			CS__THIS.alias_det_det = null;
		}
		else
		{
		// The C# array is sized from GetSize. Each slot is then filled from the PowerBuilder
		// array, offset by its lower bound.
		CS__THIS.alias_det_det = new alias_det_details[PB__OBJ.alias_det_det.GetSize()];
		
			// Element i is read from position lowerBound + i. For example, with lower bound 1 and
			// size 3, positions 1, 2 and 3 fill C# slots 0, 1 and 2.
			for (i__ = 0; i__ < PB__OBJ.alias_det_det.GetSize(); i__++)
				CS__THIS.alias_det_det[i__] = alias_det_details.FromPB((c__alias_det_details)PB__OBJ.alias_det_det[PB__OBJ.alias_det_det.GetLowerBound(1) + i__]);
		}
		CS__THIS.ws_status = PB__OBJ.ws_status;
		CS__THIS.ws_message = PB__OBJ.ws_message;
		CS__THIS.address_id = PB__OBJ.address_id;
		return CS__THIS;
	}

	/// <summary>
	/// Always returns a PowerBuilder object, even for a null input. A null input is represented by
	/// setting the Null flag on a freshly created object.
	/// </summary>
	static public c__alias_det_list ToPB(PBWebService WEBSERVICE, alias_det_list CS__THIS)
	{
	c__alias_det_list PB__OBJ;

		// The object is created through the web service instead of with new, so it belongs to that
		// PBWebService instance.
		PB__OBJ = (c__alias_det_list)WEBSERVICE.CreateObject(typeof(c__alias_det_list));
		// The fields are copied only when there is data; a null input leaves the new object empty
		// and flagged Null.
		if(CS__THIS == null)
			PB__OBJ.Null = true;
		else
			CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
		return PB__OBJ;
	}

	/// <summary>
	/// Copies this object's fields onto a PowerBuilder object that the static ToPB has already
	/// created.
	/// </summary>
	private void ToPB(PBWebService WEBSERVICE, c__alias_det_list PB__OBJ)
	{
	int i__;

		// A null C# array is signalled by flagging the PowerBuilder array member as Null instead
		// of writing any elements.
		if(alias_det_det == null)
			PB__OBJ.alias_det_det.Null = true;
		else
		for(i__ = 0; i__ < alias_det_det.Length; i__++)
			PB__OBJ.alias_det_det[i__ + 1] = alias_det_details.ToPB(WEBSERVICE, alias_det_det[i__]);
		// The scalar fields are copied in both branches, after the array handling.
		PB__OBJ.ws_status = ws_status;
		PB__OBJ.ws_message = ws_message;
		PB__OBJ.address_id = address_id;
	}
}

/// <summary>
/// One alias record. It is converted field by field; it holds no array and needs no index handling.
/// </summary>
public  class alias_det_details 
{
	public int alias_ctr;
	public string alias_type;
	public string alias_desc;
	public string alias_txt;

	public alias_det_details()
	{
	}

	/// <summary>
	/// Gives null for a null or Null-flagged source; otherwise it copies the four fields one to
	/// one.
	/// </summary>
	static public alias_det_details FromPB(c__alias_det_details PB__OBJ)
	{
	alias_det_details CS__THIS;

		if(PB__OBJ == null || PB__OBJ.Null)
			return null;
		CS__THIS = new alias_det_details();
		CS__THIS.alias_ctr = PB__OBJ.alias_ctr;
		CS__THIS.alias_type = PB__OBJ.alias_type;
		CS__THIS.alias_desc = PB__OBJ.alias_desc;
		CS__THIS.alias_txt = PB__OBJ.alias_txt;
		return CS__THIS;
	}

	/// <summary>
	/// Used per element by alias_det_list.ToPB. A null element yields a created object with Null
	/// set, not a null reference.
	/// </summary>
	static public c__alias_det_details ToPB(PBWebService WEBSERVICE, alias_det_details CS__THIS)
	{
	c__alias_det_details PB__OBJ;

		PB__OBJ = (c__alias_det_details)WEBSERVICE.CreateObject(typeof(c__alias_det_details));
		if(CS__THIS == null)
			PB__OBJ.Null = true;
		else
			CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
		return PB__OBJ;
	}

	/// <summary>
	/// Plain assignment of the four fields. New fields must be added here and in FromPB to survive
	/// a round trip.
	/// </summary>
	private void ToPB(PBWebService WEBSERVICE, c__alias_det_details PB__OBJ)
	{
		PB__OBJ.alias_ctr = alias_ctr;
		PB__OBJ.alias_type = alias_type;
		PB__OBJ.alias_desc = alias_desc;
		PB__OBJ.alias_txt = alias_txt;
	}
}

/// <summary>
/// Same container shape as alias_det_list, holding attrib_sum_details elements.
/// </summary>
public  class attrib_sum_list 
{
	public attrib_sum_details[] attrib_sum_det;
	public int ws_status;
	public string ws_message;
	public int address_id;

	public attrib_sum_list()
	{
	}

	/// <summary>
	/// Uses the same null rules and lower-bound indexing as the other list conversions. Each
	/// element is converted by attrib_sum_details.FromPB.
	/// </summary>
	static public attrib_sum_list FromPB(c__attrib_sum_list PB__OBJ)
	{
	attrib_sum_list CS__THIS;
	int i__;

		if(PB__OBJ == null || PB__OBJ.Null)
			return null;
		CS__THIS = new attrib_sum_list();
		if((PB__OBJ.attrib_sum_det == null) || (PB__OBJ.attrib_sum_det.Null))
		{
			CS__THIS.attrib_sum_det = null;
		}
		else
		{
		CS__THIS.attrib_sum_det = new attrib_sum_details[PB__OBJ.attrib_sum_det.GetSize()];
		
			for (i__ = 0; i__ < PB__OBJ.attrib_sum_det.GetSize(); i__++)
				CS__THIS.attrib_sum_det[i__] = attrib_sum_details.FromPB((c__attrib_sum_details)PB__OBJ.attrib_sum_det[PB__OBJ.attrib_sum_det.GetLowerBound(1) + i__]);
		}
		CS__THIS.ws_status = PB__OBJ.ws_status;
		CS__THIS.ws_message = PB__OBJ.ws_message;
		CS__THIS.address_id = PB__OBJ.address_id;
		return CS__THIS;
	}

	/// <summary>
	/// Creates the PowerBuilder object through the web service and either sets Null on it or fills
	/// it through the private ToPB.
	/// </summary>
	static public c__attrib_sum_list ToPB(PBWebService WEBSERVICE, attrib_sum_list CS__THIS)
	{
	c__attrib_sum_list PB__OBJ;

		PB__OBJ = (c__attrib_sum_list)WEBSERVICE.CreateObject(typeof(c__attrib_sum_list));
		if(CS__THIS == null)
			PB__OBJ.Null = true;
		else
			CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
		return PB__OBJ;
	}

	/// <summary>
	/// C# slot i lands at PowerBuilder position i + 1, so a two-element array is written to
	/// positions 1 and 2.
	/// </summary>
	private void ToPB(PBWebService WEBSERVICE, c__attrib_sum_list PB__OBJ)
	{
	int i__;

		if(attrib_sum_det == null)
			PB__OBJ.attrib_sum_det.Null = true;
		else
		for(i__ = 0; i__ < attrib_sum_det.Length; i__++)
			PB__OBJ.attrib_sum_det[i__ + 1] = attrib_sum_details.ToPB(WEBSERVICE, attrib_sum_det[i__]);
		PB__OBJ.ws_status = ws_status;
		PB__OBJ.ws_message = ws_message;
		PB__OBJ.address_id = address_id;
	}
}

/// <summary>
/// Summary record with eight fields, copied unchanged in both directions.
/// </summary>
public  class attrib_sum_details 
{
	public string type_txt;
	public string type_desc;
	public int type_cnt;
	public string type_key;
	public string status_ind;
	public int type_code;
	public string form_name;
	public string key_name;

	public attrib_sum_details()
	{
	}

	/// <summary>
	/// Null or Null-flagged input gives null; otherwise a new object receives the eight values as
	/// they stand.
	/// </summary>
	static public attrib_sum_details FromPB(c__attrib_sum_details PB__OBJ)
	{
	attrib_sum_details CS__THIS;

		if(PB__OBJ == null || PB__OBJ.Null)
			return null;
		CS__THIS = new attrib_sum_details();
		CS__THIS.type_txt = PB__OBJ.type_txt;
		CS__THIS.type_desc = PB__OBJ.type_desc;
		CS__THIS.type_cnt = PB__OBJ.type_cnt;
		CS__THIS.type_key = PB__OBJ.type_key;
		CS__THIS.status_ind = PB__OBJ.status_ind;
		CS__THIS.type_code = PB__OBJ.type_code;
		CS__THIS.form_name = PB__OBJ.form_name;
		CS__THIS.key_name = PB__OBJ.key_name;
		return CS__THIS;
	}

	/// <summary>
	/// Never returns null; a null argument becomes a created PowerBuilder object whose Null flag is
	/// set.
	/// </summary>
	static public c__attrib_sum_details ToPB(PBWebService WEBSERVICE, attrib_sum_details CS__THIS)
	{
	c__attrib_sum_details PB__OBJ;

		PB__OBJ = (c__attrib_sum_details)WEBSERVICE.CreateObject(typeof(c__attrib_sum_details));
		if(CS__THIS == null)
			PB__OBJ.Null = true;
		else
			CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
		return PB__OBJ;
	}

	/// <summary>
	/// Each field must appear both here and in FromPB, or its value is lost when crossing in one
	/// direction.
	/// </summary>
	private void ToPB(PBWebService WEBSERVICE, c__attrib_sum_details PB__OBJ)
	{
		PB__OBJ.type_txt = type_txt;
		PB__OBJ.type_desc = type_desc;
		PB__OBJ.type_cnt = type_cnt;
		PB__OBJ.type_key = type_key;
		PB__OBJ.status_ind = status_ind;
		PB__OBJ.type_code = type_code;
		PB__OBJ.form_name = form_name;
		PB__OBJ.key_name = key_name;
	}
}

/// <summary>
/// Same container shape again, holding attrib_det_details elements.
/// </summary>
public  class attrib_det_list 
{
	public attrib_det_details[] attrib_det_det;
	public int ws_status;
	public string ws_message;
	public int address_id;

	public attrib_det_list()
	{
	}

	/// <summary>
	/// Reads each element from the PowerBuilder array's lower bound upward and hands it to
	/// attrib_det_details.FromPB.
	/// </summary>
	static public attrib_det_list FromPB(c__attrib_det_list PB__OBJ)
	{
	attrib_det_list CS__THIS;
	int i__;

		if(PB__OBJ == null || PB__OBJ.Null)
			return null;
		CS__THIS = new attrib_det_list();
		if((PB__OBJ.attrib_det_det == null) || (PB__OBJ.attrib_det_det.Null))
		{
			CS__THIS.attrib_det_det = null;
		}
		else
		{
		CS__THIS.attrib_det_det = new attrib_det_details[PB__OBJ.attrib_det_det.GetSize()];
		
			for (i__ = 0; i__ < PB__OBJ.attrib_det_det.GetSize(); i__++)
				CS__THIS.attrib_det_det[i__] = attrib_det_details.FromPB((c__attrib_det_details)PB__OBJ.attrib_det_det[PB__OBJ.attrib_det_det.GetLowerBound(1) + i__]);
		}
		CS__THIS.ws_status = PB__OBJ.ws_status;
		CS__THIS.ws_message = PB__OBJ.ws_message;
		CS__THIS.address_id = PB__OBJ.address_id;
		return CS__THIS;
	}

	/// <summary>
	/// Object creation goes through WEBSERVICE, matching the other static ToPB methods.
	/// </summary>
	static public c__attrib_det_list ToPB(PBWebService WEBSERVICE, attrib_det_list CS__THIS)
	{
	c__attrib_det_list PB__OBJ;

		PB__OBJ = (c__attrib_det_list)WEBSERVICE.CreateObject(typeof(c__attrib_det_list));
		if(CS__THIS == null)
			PB__OBJ.Null = true;
		else
			CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
		return PB__OBJ;
	}

	/// <summary>
	/// Writing starts at PowerBuilder position 1 regardless of what lower bound the reading side
	/// used.
	/// </summary>
	private void ToPB(PBWebService WEBSERVICE, c__attrib_det_list PB__OBJ)
	{
	int i__;

		if(attrib_det_det == null)
			PB__OBJ.attrib_det_det.Null = true;
		else
		for(i__ = 0; i__ < attrib_det_det.Length; i__++)
			PB__OBJ.attrib_det_det[i__ + 1] = attrib_det_details.ToPB(WEBSERVICE, attrib_det_det[i__]);
		PB__OBJ.ws_status = ws_status;
		PB__OBJ.ws_message = ws_message;
		PB__OBJ.address_id = address_id;
	}
}

/// <summary>
/// Wide record made of attrib_ctr, desc_txt and thirty numbered pairs of _txt and _data strings,
/// sixty-two fields in all.
/// </summary>
public  class attrib_det_details 
{
	public int attrib_ctr;
	public string desc_txt;
	/// <summary>
	/// The numbered pairs run from 01 to 30. FromPB and the private ToPB list every pair in the
	/// same order, so a new pair needs a declaration and two assignments.
	/// </summary>
	public string fld_01_txt;
	public string fld_01_data;
	public string fld_02_txt;
	public string fld_02_data;
	public string fld_03_txt;
	public string fld_03_data;
	public string fld_04_txt;
	public string fld_04_data;
	public string fld_05_txt;
	public string fld_05_data;
	public string fld_06_txt;
	public string fld_06_data;
	public string fld_07_txt;
	public string fld_07_data;
	public string fld_08_txt;
	public string fld_08_data;
	public string fld_09_txt;
	public string fld_09_data;
	public string fld_10_txt;
	public string fld_10_data;
	public string fld_11_txt;
	public string fld_11_data;
	public string fld_12_txt;
	public string fld_12_data;
	public string fld_13_txt;
	public string fld_13_data;
	public string fld_14_txt;
	public string fld_14_data;
	public string fld_15_txt;
	public string fld_15_data;
	public string fld_16_txt;
	public string fld_16_data;
	public string fld_17_txt;
	public string fld_17_data;
	public string fld_18_txt;
	public string fld_18_data;
	public string fld_19_txt;
	public string fld_19_data;
	public string fld_20_txt;
	public string fld_20_data;
	public string fld_21_txt;
	public string fld_21_data;
	public string fld_22_txt;
	public string fld_22_data;
	public string fld_23_txt;
	public string fld_23_data;
	public string fld_24_txt;
	public string fld_24_data;
	public string fld_25_txt;
	public string fld_25_data;
	public string fld_26_txt;
	public string fld_26_data;
	public string fld_27_txt;
	public string fld_27_data;
	public string fld_28_txt;
	public string fld_28_data;
	public string fld_29_txt;
	public string fld_29_data;
	public string fld_30_txt;
	public string fld_30_data;

	public attrib_det_details()
	{
	}

	/// <summary>
	/// A null or Null-flagged source yields null; otherwise all sixty-two fields are copied one by
	/// one.
	/// </summary>
	static public attrib_det_details FromPB(c__attrib_det_details PB__OBJ)
	{
	attrib_det_details CS__THIS;

		if(PB__OBJ == null || PB__OBJ.Null)
			return null;
		CS__THIS = new attrib_det_details();
		CS__THIS.attrib_ctr = PB__OBJ.attrib_ctr;
		CS__THIS.desc_txt = PB__OBJ.desc_txt;
		CS__THIS.fld_01_txt = PB__OBJ.fld_01_txt;
		CS__THIS.fld_01_data = PB__OBJ.fld_01_data;
		CS__THIS.fld_02_txt = PB__OBJ.fld_02_txt;
		CS__THIS.fld_02_data = PB__OBJ.fld_02_data;
		CS__THIS.fld_03_txt = PB__OBJ.fld_03_txt;
		CS__THIS.fld_03_data = PB__OBJ.fld_03_data;
		CS__THIS.fld_04_txt = PB__OBJ.fld_04_txt;
		CS__THIS.fld_04_data = PB__OBJ.fld_04_data;
		CS__THIS.fld_05_txt = PB__OBJ.fld_05_txt;
		CS__THIS.fld_05_data = PB__OBJ.fld_05_data;
		CS__THIS.fld_06_txt = PB__OBJ.fld_06_txt;
		CS__THIS.fld_06_data = PB__OBJ.fld_06_data;
		CS__THIS.fld_07_txt = PB__OBJ.fld_07_txt;
		CS__THIS.fld_07_data = PB__OBJ.fld_07_data;
		CS__THIS.fld_08_txt = PB__OBJ.fld_08_txt;
		CS__THIS.fld_08_data = PB__OBJ.fld_08_data;
		CS__THIS.fld_09_txt = PB__OBJ.fld_09_txt;
		CS__THIS.fld_09_data = PB__OBJ.fld_09_data;
		CS__THIS.fld_10_txt = PB__OBJ.fld_10_txt;
		CS__THIS.fld_10_data = PB__OBJ.fld_10_data;
		CS__THIS.fld_11_txt = PB__OBJ.fld_11_txt;
		CS__THIS.fld_11_data = PB__OBJ.fld_11_data;
		CS__THIS.fld_12_txt = PB__OBJ.fld_12_txt;
		CS__THIS.fld_12_data = PB__OBJ.fld_12_data;
		CS__THIS.fld_13_txt = PB__OBJ.fld_13_txt;
		CS__THIS.fld_13_data = PB__OBJ.fld_13_data;
		CS__THIS.fld_14_txt = PB__OBJ.fld_14_txt;
		CS__THIS.fld_14_data = PB__OBJ.fld_14_data;
		CS__THIS.fld_15_txt = PB__OBJ.fld_15_txt;
		CS__THIS.fld_15_data = PB__OBJ.fld_15_data;
		CS__THIS.fld_16_txt = PB__OBJ.fld_16_txt;
		CS__THIS.fld_16_data = PB__OBJ.fld_16_data;
		CS__THIS.fld_17_txt = PB__OBJ.fld_17_txt;
		CS__THIS.fld_17_data = PB__OBJ.fld_17_data;
		CS__THIS.fld_18_txt = PB__OBJ.fld_18_txt;
		CS__THIS.fld_18_data = PB__OBJ.fld_18_data;
		CS__THIS.fld_19_txt = PB__OBJ.fld_19_txt;
		CS__THIS.fld_19_data = PB__OBJ.fld_19_data;
		CS__THIS.fld_20_txt = PB__OBJ.fld_20_txt;
		CS__THIS.fld_20_data = PB__OBJ.fld_20_data;
		CS__THIS.fld_21_txt = PB__OBJ.fld_21_txt;
		CS__THIS.fld_21_data = PB__OBJ.fld_21_data;
		CS__THIS.fld_22_txt = PB__OBJ.fld_22_txt;
		CS__THIS.fld_22_data = PB__OBJ.fld_22_data;
		CS__THIS.fld_23_txt = PB__OBJ.fld_23_txt;
		CS__THIS.fld_23_data = PB__OBJ.fld_23_data;
		CS__THIS.fld_24_txt = PB__OBJ.fld_24_txt;
		CS__THIS.fld_24_data = PB__OBJ.fld_24_data;
		CS__THIS.fld_25_txt = PB__OBJ.fld_25_txt;
		CS__THIS.fld_25_data = PB__OBJ.fld_25_data;
		CS__THIS.fld_26_txt = PB__OBJ.fld_26_txt;
		CS__THIS.fld_26_data = PB__OBJ.fld_26_data;
		CS__THIS.fld_27_txt = PB__OBJ.fld_27_txt;
		CS__THIS.fld_27_data = PB__OBJ.fld_27_data;
		CS__THIS.fld_28_txt = PB__OBJ.fld_28_txt;
		CS__THIS.fld_28_data = PB__OBJ.fld_28_data;
		CS__THIS.fld_29_txt = PB__OBJ.fld_29_txt;
		CS__THIS.fld_29_data = PB__OBJ.fld_29_data;
		CS__THIS.fld_30_txt = PB__OBJ.fld_30_txt;
		CS__THIS.fld_30_data = PB__OBJ.fld_30_data;
		return CS__THIS;
	}

	/// <summary>
	/// Same create-then-flag-or-fill pattern as the other record classes.
	/// </summary>
	static public c__attrib_det_details ToPB(PBWebService WEBSERVICE, attrib_det_details CS__THIS)
	{
	c__attrib_det_details PB__OBJ;

		PB__OBJ = (c__attrib_det_details)WEBSERVICE.CreateObject(typeof(c__attrib_det_details));
		if(CS__THIS == null)
			PB__OBJ.Null = true;
		else
			CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
		return PB__OBJ;
	}

	/// <summary>
	/// Mirror of FromPB: the same sixty-two assignments in the opposite direction.
	/// </summary>
	private void ToPB(PBWebService WEBSERVICE, c__attrib_det_details PB__OBJ)
	{
		PB__OBJ.attrib_ctr = attrib_ctr;
		PB__OBJ.desc_txt = desc_txt;
		PB__OBJ.fld_01_txt = fld_01_txt;
		PB__OBJ.fld_01_data = fld_01_data;
		PB__OBJ.fld_02_txt = fld_02_txt;
		PB__OBJ.fld_02_data = fld_02_data;
		PB__OBJ.fld_03_txt = fld_03_txt;
		PB__OBJ.fld_03_data = fld_03_data;
		PB__OBJ.fld_04_txt = fld_04_txt;
		PB__OBJ.fld_04_data = fld_04_data;
		PB__OBJ.fld_05_txt = fld_05_txt;
		PB__OBJ.fld_05_data = fld_05_data;
		PB__OBJ.fld_06_txt = fld_06_txt;
		PB__OBJ.fld_06_data = fld_06_data;
		PB__OBJ.fld_07_txt = fld_07_txt;
		PB__OBJ.fld_07_data = fld_07_data;
		PB__OBJ.fld_08_txt = fld_08_txt;
		PB__OBJ.fld_08_data = fld_08_data;
		PB__OBJ.fld_09_txt = fld_09_txt;
		PB__OBJ.fld_09_data = fld_09_data;
		PB__OBJ.fld_10_txt = fld_10_txt;
		PB__OBJ.fld_10_data = fld_10_data;
		PB__OBJ.fld_11_txt = fld_11_txt;
		PB__OBJ.fld_11_data = fld_11_data;
		PB__OBJ.fld_12_txt = fld_12_txt;
		PB__OBJ.fld_12_data = fld_12_data;
		PB__OBJ.fld_13_txt = fld_13_txt;
		PB__OBJ.fld_13_data = fld_13_data;
		PB__OBJ.fld_14_txt = fld_14_txt;
		PB__OBJ.fld_14_data = fld_14_data;
		PB__OBJ.fld_15_txt = fld_15_txt;
		PB__OBJ.fld_15_data = fld_15_data;
		PB__OBJ.fld_16_txt = fld_16_txt;
		PB__OBJ.fld_16_data = fld_16_data;
		PB__OBJ.fld_17_txt = fld_17_txt;
		PB__OBJ.fld_17_data = fld_17_data;
		PB__OBJ.fld_18_txt = fld_18_txt;
		PB__OBJ.fld_18_data = fld_18_data;
		PB__OBJ.fld_19_txt = fld_19_txt;
		PB__OBJ.fld_19_data = fld_19_data;
		PB__OBJ.fld_20_txt = fld_20_txt;
		PB__OBJ.fld_20_data = fld_20_data;
		PB__OBJ.fld_21_txt = fld_21_txt;
		PB__OBJ.fld_21_data = fld_21_data;
		PB__OBJ.fld_22_txt = fld_22_txt;
		PB__OBJ.fld_22_data = fld_22_data;
		PB__OBJ.fld_23_txt = fld_23_txt;
		PB__OBJ.fld_23_data = fld_23_data;
		PB__OBJ.fld_24_txt = fld_24_txt;
		PB__OBJ.fld_24_data = fld_24_data;
		PB__OBJ.fld_25_txt = fld_25_txt;
		PB__OBJ.fld_25_data = fld_25_data;
		PB__OBJ.fld_26_txt = fld_26_txt;
		PB__OBJ.fld_26_data = fld_26_data;
		PB__OBJ.fld_27_txt = fld_27_txt;
		PB__OBJ.fld_27_data = fld_27_data;
		PB__OBJ.fld_28_txt = fld_28_txt;
		PB__OBJ.fld_28_data = fld_28_data;
		PB__OBJ.fld_29_txt = fld_29_txt;
		PB__OBJ.fld_29_data = fld_29_data;
		PB__OBJ.fld_30_txt = fld_30_txt;
		PB__OBJ.fld_30_data = fld_30_data;
	}
}

/// <summary>
/// Result container for name_search elements. Unlike the other containers it has no address_id,
/// only the array plus ws_status and ws_message.
/// </summary>
public  class name_search_result 
{
	public name_search[] name_search_det;
	public int ws_status;
	public string ws_message;

	public name_search_result()
	{
	}

	/// <summary>
	/// Follows the same null and lower-bound rules as the other containers, with each element
	/// passed to name_search.FromPB.
	/// </summary>
	static public name_search_result FromPB(c__name_search_result PB__OBJ)
	{
	name_search_result CS__THIS;
	int i__;

		if(PB__OBJ == null || PB__OBJ.Null)
			return null;
		CS__THIS = new name_search_result();
		// A missing or Null-flagged array yields a null C# array, so consumers must check for null
		// before reading Length.
		if((PB__OBJ.name_search_det == null) || (PB__OBJ.name_search_det.Null))
		{
			CS__THIS.name_search_det = null;
		}
		else
		{
		CS__THIS.name_search_det = new name_search[PB__OBJ.name_search_det.GetSize()];
		
			for (i__ = 0; i__ < PB__OBJ.name_search_det.GetSize(); i__++)
				CS__THIS.name_search_det[i__] = name_search.FromPB((c__name_search)PB__OBJ.name_search_det[PB__OBJ.name_search_det.GetLowerBound(1) + i__]);
		}
		// The status and message are copied even when the array is null.
		CS__THIS.ws_status = PB__OBJ.ws_status;
		CS__THIS.ws_message = PB__OBJ.ws_message;
		return CS__THIS;
	}

	/// <summary>
	/// Always returns a created PowerBuilder object; a null result is expressed through its Null
	/// flag.
	/// </summary>
	static public c__name_search_result ToPB(PBWebService WEBSERVICE, name_search_result CS__THIS)
	{
	c__name_search_result PB__OBJ;

		PB__OBJ = (c__name_search_result)WEBSERVICE.CreateObject(typeof(c__name_search_result));
		if(CS__THIS == null)
			PB__OBJ.Null = true;
		else
			CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
		return PB__OBJ;
	}

	/// <summary>
	/// Writes the elements at positions starting from 1, then the two scalar fields.
	/// </summary>
	private void ToPB(PBWebService WEBSERVICE, c__name_search_result PB__OBJ)
	{
	int i__;

		// A null C# array sets Null on the PowerBuilder array member, and no elements are written.
		if(name_search_det == null)
			PB__OBJ.name_search_det.Null = true;
		else
		for(i__ = 0; i__ < name_search_det.Length; i__++)
			PB__OBJ.name_search_det[i__ + 1] = name_search.ToPB(WEBSERVICE, name_search_det[i__]);
		PB__OBJ.ws_status = ws_status;
		PB__OBJ.ws_message = ws_message;
	}
}


}
