/*
 * Carries the set of portal tiles, along with a count, a status and a message, between the
 * c__portal_tile_list structure and a plain object. The tiles are held as separate string arrays
 * for tips, sources, icons, names, colors and category groups. FromPB turns each array into a
 * zero-based C# array read from the PowerBuilder lower bound, and ToPB writes each one back
 * starting at index 1. The arrays are converted one at a time with no link between them, so their
 * lengths are not checked against each other or against tile_no.
 */
namespace torlato {
	using System.Web.Services;
	using Sybase.PowerBuilder;
	using Sybase.PowerBuilder.Web.WebServices;

	/// <summary>
	/// Array fields that a caller leaves unset stay null and are written out as Null-flagged
	/// arrays, not as empty ones.
	/// </summary>
	public class portal_tile_list {
		public string[] tile_tip;
		public string[] tile_source;
		public string[] tile_icon;
		public string[] tile_name;
		public string[] tile_color;
		public int tile_no;
		public string ws_message;
		public int ws_status;
		public string[] category_group;
		public portal_tile_list() {}
		public static portal_tile_list FromPB(c__portal_tile_list PB__OBJ) {
			if (PB__OBJ == null || ((PBStructure)PB__OBJ).Null) return null;
			portal_tile_list CS__THIS = new portal_tile_list();
			// A missing or Null-flagged array gives a null field, not an empty array.
			if ((PBArray)PB__OBJ.tile_tip == null || ((PBArray)PB__OBJ.tile_tip).Null) {
				CS__THIS.tile_tip = null;
			} else {
				CS__THIS.tile_tip = new string[((PBArray)PB__OBJ.tile_tip).GetSize()];
				for (int a1 = 0; a1 < ((PBArray)PB__OBJ.tile_tip).GetSize(); a1++) {
					// For example, with lower bound 1 and size 2, elements 1 and 2 are read into
					// tile_tip[0] and tile_tip[1], each unwrapped from PBString to string.
					CS__THIS.tile_tip[a1] = (string)((PBString)((PBArray)PB__OBJ.tile_tip)[((PBArray)PB__OBJ.tile_tip).GetLowerBound(1) + a1]);
				}
			}
			if ((PBArray)PB__OBJ.tile_source == null || ((PBArray)PB__OBJ.tile_source).Null) {
				CS__THIS.tile_source = null;
			} else {
				CS__THIS.tile_source = new string[((PBArray)PB__OBJ.tile_source).GetSize()];
				for (int a1 = 0; a1 < ((PBArray)PB__OBJ.tile_source).GetSize(); a1++) {
					CS__THIS.tile_source[a1] = (string)((PBString)((PBArray)PB__OBJ.tile_source)[((PBArray)PB__OBJ.tile_source).GetLowerBound(1) + a1]);
				}
			}
			if ((PBArray)PB__OBJ.tile_icon == null || ((PBArray)PB__OBJ.tile_icon).Null) {
				CS__THIS.tile_icon = null;
			} else {
				CS__THIS.tile_icon = new string[((PBArray)PB__OBJ.tile_icon).GetSize()];
				for (int a1 = 0; a1 < ((PBArray)PB__OBJ.tile_icon).GetSize(); a1++) {
					CS__THIS.tile_icon[a1] = (string)((PBString)((PBArray)PB__OBJ.tile_icon)[((PBArray)PB__OBJ.tile_icon).GetLowerBound(1) + a1]);
				}
			}
			if ((PBArray)PB__OBJ.tile_name == null || ((PBArray)PB__OBJ.tile_name).Null) {
				CS__THIS.tile_name = null;
			} else {
				CS__THIS.tile_name = new string[((PBArray)PB__OBJ.tile_name).GetSize()];
				for (int a1 = 0; a1 < ((PBArray)PB__OBJ.tile_name).GetSize(); a1++) {
					CS__THIS.tile_name[a1] = (string)((PBString)((PBArray)PB__OBJ.tile_name)[((PBArray)PB__OBJ.tile_name).GetLowerBound(1) + a1]);
				}
			}
			if ((PBArray)PB__OBJ.tile_color == null || ((PBArray)PB__OBJ.tile_color).Null) {
				CS__THIS.tile_color = null;
			} else {
				CS__THIS.tile_color = new string[((PBArray)PB__OBJ.tile_color).GetSize()];
				for (int a1 = 0; a1 < ((PBArray)PB__OBJ.tile_color).GetSize(); a1++) {
					CS__THIS.tile_color[a1] = (string)((PBString)((PBArray)PB__OBJ.tile_color)[((PBArray)PB__OBJ.tile_color).GetLowerBound(1) + a1]);
				}
			}
			// tile_no is copied as given and is not recomputed from any array length.
			CS__THIS.tile_no = (int)(PB__OBJ.tile_no);
			CS__THIS.ws_message = (string)(PB__OBJ.ws_message);
			CS__THIS.ws_status = (int)(PB__OBJ.ws_status);
			// category_group uses the same null check and lower-bound read as the tile arrays.
			if ((PBArray)PB__OBJ.category_group == null || ((PBArray)PB__OBJ.category_group).Null) {
				CS__THIS.category_group = null;
			} else {
				CS__THIS.category_group = new string[((PBArray)PB__OBJ.category_group).GetSize()];
				for (int a1 = 0; a1 < ((PBArray)PB__OBJ.category_group).GetSize(); a1++) {
					CS__THIS.category_group[a1] = (string)((PBString)((PBArray)PB__OBJ.category_group)[((PBArray)PB__OBJ.category_group).GetLowerBound(1) + a1]);
				}
			}
			return CS__THIS;
		}
		/// <summary>
		/// Returns a new structure even for null input, marking it Null so that FromPB reads it
		/// back as null.
		/// </summary>
		public static c__portal_tile_list ToPB(PBWebService WEBSERVICE, portal_tile_list CS__THIS) {
			c__portal_tile_list PB__OBJ = (c__portal_tile_list)WEBSERVICE.CreateObject(typeof(c__portal_tile_list));
			if (CS__THIS == null) ((PBStructure)PB__OBJ).Null = true;
			else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}
		private void ToPB(PBWebService WEBSERVICE, c__portal_tile_list PB__OBJ) {
			// A null array sets the PowerBuilder array's Null flag. An empty array writes nothing
			// and leaves that flag as it was.
			if (tile_tip == null) {
				((PBArray)PB__OBJ.tile_tip).Null = true;
			} else {
				// Index a1 + 1 makes tile_tip[0] element 1 of the PowerBuilder array, which FromPB
				// reads back as slot 0 when the lower bound is 1.
				for (int a1 = 0; a1 < tile_tip.Length; a1++) {
					((PBArray)PB__OBJ.tile_tip)[a1 + 1] = (PBString)tile_tip[a1];
				}
			}
			if (tile_source == null) {
				((PBArray)PB__OBJ.tile_source).Null = true;
			} else {
				for (int a1 = 0; a1 < tile_source.Length; a1++) {
					((PBArray)PB__OBJ.tile_source)[a1 + 1] = (PBString)tile_source[a1];
				}
			}
			if (tile_icon == null) {
				((PBArray)PB__OBJ.tile_icon).Null = true;
			} else {
				for (int a1 = 0; a1 < tile_icon.Length; a1++) {
					((PBArray)PB__OBJ.tile_icon)[a1 + 1] = (PBString)tile_icon[a1];
				}
			}
			if (tile_name == null) {
				((PBArray)PB__OBJ.tile_name).Null = true;
			} else {
				for (int a1 = 0; a1 < tile_name.Length; a1++) {
					((PBArray)PB__OBJ.tile_name)[a1 + 1] = (PBString)tile_name[a1];
				}
			}
			if (tile_color == null) {
				((PBArray)PB__OBJ.tile_color).Null = true;
			} else {
				for (int a1 = 0; a1 < tile_color.Length; a1++) {
					((PBArray)PB__OBJ.tile_color)[a1 + 1] = (PBString)tile_color[a1];
				}
			}
			PB__OBJ.tile_no = (PBLong)tile_no;
			PB__OBJ.ws_message = (PBString)ws_message;
			PB__OBJ.ws_status = (PBLong)ws_status;
			// category_group is written with the same null flagging and one-based indexing as the
			// tile arrays.
			if (category_group == null) {
				((PBArray)PB__OBJ.category_group).Null = true;
			} else {
				for (int a1 = 0; a1 < category_group.Length; a1++) {
					((PBArray)PB__OBJ.category_group)[a1 + 1] = (PBString)category_group[a1];
				}
			}
		}
	}
}
