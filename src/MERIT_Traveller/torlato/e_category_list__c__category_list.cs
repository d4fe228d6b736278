/*
 * Converts a category list, with its ws_message and ws_status, between the PowerBuilder structure
 * torlato.c__category_list and a C# object. Each element of categories goes through
 * category_det.FromPB or category_det.ToPB in turn, and nulls at both the list and the array level
 * map to PowerBuilder Null flags.
 */
namespace torlato
{
	public class category_list
	{
		public  torlato.category_det[]				categories;
		public  string				ws_message;
		public  int				ws_status;

		public category_list ()
		{
		}

		public static	category_list FromPB (torlato.c__category_list PB__OBJ) {
			if (! ((Sybase.PowerBuilder.PBStructure) PB__OBJ == (Sybase.PowerBuilder.PBStructure) null ? false : ! ((Sybase.PowerBuilder.PBPowerObject) PB__OBJ).Null))
				return null;
			category_list CS__THIS = new category_list ( );
			{
				// Missing means a null array reference or a set Null flag, and either gives a null
				// C# field, not an empty array.
				bool categoriesMissing = (bool) ((Sybase.PowerBuilder.PBArray) PB__OBJ.categories == (Sybase.PowerBuilder.PBArray) null);
				if (! categoriesMissing)
					categoriesMissing = ((Sybase.PowerBuilder.PBArray) PB__OBJ.categories).Null;
				if (categoriesMissing)
					CS__THIS.categories = null;
				else {
					CS__THIS.categories = new torlato.category_det [((Sybase.PowerBuilder.PBArray) PB__OBJ.categories).GetSize ( )];
					// Reads are offset by the PowerBuilder lower bound: with lower bound 1 and
					// size 3, C# slots 0, 1, 2 take elements 1, 2, 3. Null-flagged elements become
					// null entries.
					for (int  index = 0; index < ((Sybase.PowerBuilder.PBArray) PB__OBJ.categories).GetSize ( ); index++)
						CS__THIS.categories [index] = torlato.category_det.FromPB ((torlato.c__category_det) ((Sybase.PowerBuilder.PBArray) PB__OBJ.categories) [((Sybase.PowerBuilder.PBArray) PB__OBJ.categories) . GetLowerBound (1) + index]);
				}
				CS__THIS.ws_message = (string) PB__OBJ.ws_message;
				CS__THIS.ws_status = (int) PB__OBJ.ws_status;
			}
			return CS__THIS;
		}

		public static	torlato.c__category_list ToPB (Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, category_list CS__THIS) {
			torlato.c__category_list PB__OBJ = (torlato.c__category_list) WEBSERVICE.CreateObject (typeof (torlato.c__category_list));
			if (CS__THIS == null)
				((Sybase.PowerBuilder.PBPowerObject) PB__OBJ).Null = true;
			else
				CS__THIS.ToPB (WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}

		private	void ToPB (Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.c__category_list PB__OBJ) {
			{
				// A null array sets the PowerBuilder array's Null flag. Otherwise writes start at
				// index 1 and a null element still becomes a created structure flagged Null. An
				// empty array writes nothing and leaves the Null flag untouched.
				if (categories == null)
					((Sybase.PowerBuilder.PBArray) PB__OBJ.categories).Null = true;
				else
					for (int  index = 0; index < categories.Length; index++)
						((Sybase.PowerBuilder.PBArray) PB__OBJ.categories) [index + 1] = torlato.category_det.ToPB (WEBSERVICE, categories [index]);
			}
			PB__OBJ.ws_message = (Sybase.PowerBuilder.PBString) ws_message;
			PB__OBJ.ws_status = (Sybase.PowerBuilder.PBLong) ws_status;
		}
	}
}
