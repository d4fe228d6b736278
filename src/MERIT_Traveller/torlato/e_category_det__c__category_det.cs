/*
 * Converts a category record between the PowerBuilder structure torlato.c__category_det and a C#
 * object with public fields. FromPB copies a structure into a new category_det. The static ToPB
 * creates a fresh structure through the web service and has the private ToPB fill it. The nested
 * category_field_opt goes through category_field_options' own FromPB and ToPB, so its null
 * handling follows that type. A null or Null-flagged structure reads as a C# null, and a C# null
 * is written as a created structure flagged Null.
 */
namespace torlato
{
	public class category_det
	{
		public  string				category;
		public  string				category_id;
		public  string				active_ind;
		public  string				category_desc;
		public  string				category_url;
		public  torlato.category_field_options				category_field_opt;
		public  string				bypass;
		public  string				show_ind;
		public  string				category_group;
		/// <summary>
		/// payment_amt and kbase_id are read as int and written back as PBLong.
		/// </summary>
		public  int				payment_amt;
		public  int				kbase_id;

		public category_det ()
		{
		}

		public static	category_det FromPB (torlato.c__category_det PB__OBJ) {
			// Returns null both for a null reference and for a structure whose Null flag is set,
			// so only a live structure gets copied.
			if (! ((Sybase.PowerBuilder.PBStructure) PB__OBJ == (Sybase.PowerBuilder.PBStructure) null ? false : ! ((Sybase.PowerBuilder.PBPowerObject) PB__OBJ).Null))
				return null;
			category_det CS__THIS = new category_det ( );
			{
				CS__THIS.category = (string) PB__OBJ.category;
				CS__THIS.category_id = (string) PB__OBJ.category_id;
				CS__THIS.active_ind = (string) PB__OBJ.active_ind;
				CS__THIS.category_desc = (string) PB__OBJ.category_desc;
				CS__THIS.category_url = (string) PB__OBJ.category_url;
				// Can end up null when the nested structure is null or flagged Null.
				CS__THIS.category_field_opt = torlato.category_field_options.FromPB (PB__OBJ.category_field_opt);
				CS__THIS.bypass = (string) PB__OBJ.bypass;
				CS__THIS.show_ind = (string) PB__OBJ.show_ind;
				CS__THIS.category_group = (string) PB__OBJ.category_group;
				CS__THIS.payment_amt = (int) PB__OBJ.payment_amt;
				CS__THIS.kbase_id = (int) PB__OBJ.kbase_id;
			}
			return CS__THIS;
		}

		public static	torlato.c__category_det ToPB (Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, category_det CS__THIS) {
			// Created before the null check, so callers get an object back even for a null
			// argument.
			torlato.c__category_det PB__OBJ = (torlato.c__category_det) WEBSERVICE.CreateObject (typeof (torlato.c__category_det));
			if (CS__THIS == null)
				((Sybase.PowerBuilder.PBPowerObject) PB__OBJ).Null = true;
			else
				CS__THIS.ToPB (WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}

		private	void ToPB (Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.c__category_det PB__OBJ) {
			PB__OBJ.category = (Sybase.PowerBuilder.PBString) category;
			PB__OBJ.category_id = (Sybase.PowerBuilder.PBString) category_id;
			PB__OBJ.active_ind = (Sybase.PowerBuilder.PBString) active_ind;
			PB__OBJ.category_desc = (Sybase.PowerBuilder.PBString) category_desc;
			PB__OBJ.category_url = (Sybase.PowerBuilder.PBString) category_url;
			PB__OBJ.category_field_opt = torlato.category_field_options.ToPB (WEBSERVICE, category_field_opt);
			PB__OBJ.bypass = (Sybase.PowerBuilder.PBString) bypass;
			PB__OBJ.show_ind = (Sybase.PowerBuilder.PBString) show_ind;
			PB__OBJ.category_group = (Sybase.PowerBuilder.PBString) category_group;
			PB__OBJ.payment_amt = (Sybase.PowerBuilder.PBLong) payment_amt;
			PB__OBJ.kbase_id = (Sybase.PowerBuilder.PBLong) kbase_id;
		}
	}
}
