/*
 * Converts one record of step, option and code values between a plain .NET object with public
 * fields and the PowerBuilder runtime object c__st_rs_kbase_det. FromPB reads a runtime object
 * field by field into a new instance. The static ToPB asks the PBWebService to create a runtime
 * object and hands it to the private ToPB, which fills it. Scalars cross through explicit casts to
 * and from PBString, PBDecimal and PBLong, and arrays are copied element by element. A null on
 * either side maps to the other side's Null marker, so a null object or null array survives a
 * round trip.
 */
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Microsoft.CSharp;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web;
using Sybase.PowerBuilder.Web.WebServices;

namespace torlato {
	/// <summary>
	/// Holds the converted values as independent public fields with no logic of its own. Nothing
	/// here checks that the option, code and name arrays share a length or agree with s_array_cnt.
	/// </summary>
	public class st_rs_kbase_det {
		public string s_operation;
		public string s_mode;
		/// <summary>
		/// The decimal fields and the decimal arrays cross as PBDecimal, while the three int fields
		/// s_cur_step, ws_status and s_prev_step cross as PBLong.
		/// </summary>
		public decimal s_picked_step;
		public decimal s_array_cnt;
		/// <summary>
		/// Each array field may be null. FromPB produces null when the runtime array is missing or
		/// flagged Null, and ToPB turns null back into that flag.
		/// </summary>
		public decimal[] s_selected_steps;
		public decimal[] s_called_from;
		public string s_head_txt;
		public string s_cur_name;
		public string s_top_txt;
		public string s_bottom_txt;
		public string s_back_ind;
		public string s_next_ind;
		public string s_cur_scode;
		public string s_cur_rcode;
		public string s_cur_fcode;
		public string s_cur_url;
		public string s_cur_doc;
		public decimal[] s_opt_step;
		public string[] s_opt_txt;
		public string[] s_opt_url;
		public string[] s_opt_doc;
		public string[] s_s_code;
		public string[] s_r_code;
		public string[] s_f_code;
		public int s_cur_step;
		public string ws_message;
		public int ws_status;
		public string[] s_s_name;
		public string[] s_r_name;
		public string[] s_f_name;
		public string[] s_opt_next_ind;
		public int s_prev_step;
			
		/// <summary>
		/// A new instance starts with null strings and arrays and zero numbers until FromPB or a
		/// caller sets them.
		/// </summary>
		public st_rs_kbase_det() {
		}

		/// <summary>
		/// Returns null when the source reference is null or its Null flag is set, so callers must
		/// test the result before reading its fields. Otherwise every field is copied into a fresh
		/// instance, and the source is only read.
		/// </summary>
		public static st_rs_kbase_det FromPB(c__st_rs_kbase_det PB__OBJ) {
			st_rs_kbase_det THIS__OBJ;
			int i;
			if ((PB__OBJ == null) || PB__OBJ.Null) return null;
			THIS__OBJ = new st_rs_kbase_det();
			THIS__OBJ.s_operation = (string)PB__OBJ.s_operation;
			THIS__OBJ.s_mode = (string)PB__OBJ.s_mode;
			THIS__OBJ.s_picked_step = (decimal)PB__OBJ.s_picked_step;
			THIS__OBJ.s_array_cnt = (decimal)PB__OBJ.s_array_cnt;
			if ((PB__OBJ.s_selected_steps == null) || PB__OBJ.s_selected_steps.Null) {
				THIS__OBJ.s_selected_steps = null;
			} else {
				// The runtime array may start at any lower bound, so the loop reads from
				// GetLowerBound(1) + i into zero-based slot i. With lower bound 1 and size 3,
				// source elements 1, 2 and 3 land in slots 0, 1 and 2.
				THIS__OBJ.s_selected_steps = new decimal[PB__OBJ.s_selected_steps.GetSize()];
				for (i = 0; i < PB__OBJ.s_selected_steps.GetSize(); i++) {
					// Each element is unwrapped through PBDecimal before the conversion to
					// decimal.
					THIS__OBJ.s_selected_steps[i] = (decimal)(PBDecimal)PB__OBJ.s_selected_steps[PB__OBJ.s_selected_steps.GetLowerBound(1) + i];
				}
			}
			if ((PB__OBJ.s_called_from == null) || PB__OBJ.s_called_from.Null) {
				THIS__OBJ.s_called_from = null;
			} else {
				THIS__OBJ.s_called_from = new decimal[PB__OBJ.s_called_from.GetSize()];
				for (i = 0; i < PB__OBJ.s_called_from.GetSize(); i++) {
					THIS__OBJ.s_called_from[i] = (decimal)(PBDecimal)PB__OBJ.s_called_from[PB__OBJ.s_called_from.GetLowerBound(1) + i];
				}
			}
			THIS__OBJ.s_head_txt = (string)PB__OBJ.s_head_txt;
			THIS__OBJ.s_cur_name = (string)PB__OBJ.s_cur_name;
			THIS__OBJ.s_top_txt = (string)PB__OBJ.s_top_txt;
			THIS__OBJ.s_bottom_txt = (string)PB__OBJ.s_bottom_txt;
			THIS__OBJ.s_back_ind = (string)PB__OBJ.s_back_ind;
			THIS__OBJ.s_next_ind = (string)PB__OBJ.s_next_ind;
			THIS__OBJ.s_cur_scode = (string)PB__OBJ.s_cur_scode;
			THIS__OBJ.s_cur_rcode = (string)PB__OBJ.s_cur_rcode;
			THIS__OBJ.s_cur_fcode = (string)PB__OBJ.s_cur_fcode;
			THIS__OBJ.s_cur_url = (string)PB__OBJ.s_cur_url;
			THIS__OBJ.s_cur_doc = (string)PB__OBJ.s_cur_doc;
			if ((PB__OBJ.s_opt_step == null) || PB__OBJ.s_opt_step.Null) {
				THIS__OBJ.s_opt_step = null;
			} else {
				THIS__OBJ.s_opt_step = new decimal[PB__OBJ.s_opt_step.GetSize()];
				for (i = 0; i < PB__OBJ.s_opt_step.GetSize(); i++) {
					THIS__OBJ.s_opt_step[i] = (decimal)(PBDecimal)PB__OBJ.s_opt_step[PB__OBJ.s_opt_step.GetLowerBound(1) + i];
				}
			}
			if ((PB__OBJ.s_opt_txt == null) || PB__OBJ.s_opt_txt.Null) {
				THIS__OBJ.s_opt_txt = null;
			} else {
				THIS__OBJ.s_opt_txt = new string[PB__OBJ.s_opt_txt.GetSize()];
				for (i = 0; i < PB__OBJ.s_opt_txt.GetSize(); i++) {
					// String arrays use the same lower-bound offset and unwrap each element
					// through PBString.
					THIS__OBJ.s_opt_txt[i] = (string)(PBString)PB__OBJ.s_opt_txt[PB__OBJ.s_opt_txt.GetLowerBound(1) + i];
				}
			}
			if ((PB__OBJ.s_opt_url == null) || PB__OBJ.s_opt_url.Null) {
				THIS__OBJ.s_opt_url = null;
			} else {
				THIS__OBJ.s_opt_url = new string[PB__OBJ.s_opt_url.GetSize()];
				for (i = 0; i < PB__OBJ.s_opt_url.GetSize(); i++) {
					THIS__OBJ.s_opt_url[i] = (string)(PBString)PB__OBJ.s_opt_url[PB__OBJ.s_opt_url.GetLowerBound(1) + i];
				}
			}
			if ((PB__OBJ.s_opt_doc == null) || PB__OBJ.s_opt_doc.Null) {
				THIS__OBJ.s_opt_doc = null;
			} else {
				THIS__OBJ.s_opt_doc = new string[PB__OBJ.s_opt_doc.GetSize()];
				for (i = 0; i < PB__OBJ.s_opt_doc.GetSize(); i++) {
					THIS__OBJ.s_opt_doc[i] = (string)(PBString)PB__OBJ.s_opt_doc[PB__OBJ.s_opt_doc.GetLowerBound(1) + i];
				}
			}
			if ((PB__OBJ.s_s_code == null) || PB__OBJ.s_s_code.Null) {
				THIS__OBJ.s_s_code = null;
			} else {
				THIS__OBJ.s_s_code = new string[PB__OBJ.s_s_code.GetSize()];
				for (i = 0; i < PB__OBJ.s_s_code.GetSize(); i++) {
					THIS__OBJ.s_s_code[i] = (string)(PBString)PB__OBJ.s_s_code[PB__OBJ.s_s_code.GetLowerBound(1) + i];
				}
			}
			if ((PB__OBJ.s_r_code == null) || PB__OBJ.s_r_code.Null) {
				THIS__OBJ.s_r_code = null;
			} else {
				THIS__OBJ.s_r_code = new string[PB__OBJ.s_r_code.GetSize()];
				for (i = 0; i < PB__OBJ.s_r_code.GetSize(); i++) {
					THIS__OBJ.s_r_code[i] = (string)(PBString)PB__OBJ.s_r_code[PB__OBJ.s_r_code.GetLowerBound(1) + i];
				}
			}
			if ((PB__OBJ.s_f_code == null) || PB__OBJ.s_f_code.Null) {
				THIS__OBJ.s_f_code = null;
			} else {
				THIS__OBJ.s_f_code = new string[PB__OBJ.s_f_code.GetSize()];
				for (i = 0; i < PB__OBJ.s_f_code.GetSize(); i++) {
					THIS__OBJ.s_f_code[i] = (string)(PBString)PB__OBJ.s_f_code[PB__OBJ.s_f_code.GetLowerBound(1) + i];
				}
			}
			// These int conversions pair with the PBLong casts that ToPB uses for the same three
			// fields.
			THIS__OBJ.s_cur_step = (int)PB__OBJ.s_cur_step;
			THIS__OBJ.ws_message = (string)PB__OBJ.ws_message;
			THIS__OBJ.ws_status = (int)PB__OBJ.ws_status;
			if ((PB__OBJ.s_s_name == null) || PB__OBJ.s_s_name.Null) {
				THIS__OBJ.s_s_name = null;
			} else {
				THIS__OBJ.s_s_name = new string[PB__OBJ.s_s_name.GetSize()];
				for (i = 0; i < PB__OBJ.s_s_name.GetSize(); i++) {
					THIS__OBJ.s_s_name[i] = (string)(PBString)PB__OBJ.s_s_name[PB__OBJ.s_s_name.GetLowerBound(1) + i];
				}
			}
			if ((PB__OBJ.s_r_name == null) || PB__OBJ.s_r_name.Null) {
				THIS__OBJ.s_r_name = null;
			} else {
				THIS__OBJ.s_r_name = new string[PB__OBJ.s_r_name.GetSize()];
				for (i = 0; i < PB__OBJ.s_r_name.GetSize(); i++) {
					THIS__OBJ.s_r_name[i] = (string)(PBString)PB__OBJ.s_r_name[PB__OBJ.s_r_name.GetLowerBound(1) + i];
				}
			}
			if ((PB__OBJ.s_f_name == null) || PB__OBJ.s_f_name.Null) {
				THIS__OBJ.s_f_name = null;
			} else {
				THIS__OBJ.s_f_name = new string[PB__OBJ.s_f_name.GetSize()];
				for (i = 0; i < PB__OBJ.s_f_name.GetSize(); i++) {
					THIS__OBJ.s_f_name[i] = (string)(PBString)PB__OBJ.s_f_name[PB__OBJ.s_f_name.GetLowerBound(1) + i];
				}
			}
			if ((PB__OBJ.s_opt_next_ind == null) || PB__OBJ.s_opt_next_ind.Null) {
				THIS__OBJ.s_opt_next_ind = null;
			} else {
				THIS__OBJ.s_opt_next_ind = new string[PB__OBJ.s_opt_next_ind.GetSize()];
				for (i = 0; i < PB__OBJ.s_opt_next_ind.GetSize(); i++) {
					THIS__OBJ.s_opt_next_ind[i] = (string)(PBString)PB__OBJ.s_opt_next_ind[PB__OBJ.s_opt_next_ind.GetLowerBound(1) + i];
				}
			}
			THIS__OBJ.s_prev_step = (int)PB__OBJ.s_prev_step;
			// Every array in the result is newly allocated, so changing it does not touch the
			// source arrays.
			return THIS__OBJ;
		}

		/// <summary>
		/// Returns the object created by WEBSERVICE rather than null. A null CS__THIS yields an
		/// object whose Null flag is set, and FromPB turns that back into null.
		/// </summary>
		public static c__st_rs_kbase_det ToPB(PBWebService WEBSERVICE, st_rs_kbase_det CS__THIS) {
			c__st_rs_kbase_det PB__ARGUMENT = (c__st_rs_kbase_det)WEBSERVICE.CreateObject(typeof(c__st_rs_kbase_det));
			// The object is created first because the private overload writes into it and into its
			// existing array members instead of building them.
			if (CS__THIS == null) PB__ARGUMENT.Null = true; else CS__THIS.ToPB(WEBSERVICE, PB__ARGUMENT);
			return PB__ARGUMENT;
		}

		/// <summary>
		/// Fills an already created runtime object and allocates nothing itself. Each array member
		/// of PB__OBJ must already exist before its elements or its Null flag are set.
		/// </summary>
		private void ToPB(PBWebService WEBSERVICE, c__st_rs_kbase_det PB__OBJ) {
			PB__OBJ.s_operation = (PBString)s_operation;
			PB__OBJ.s_mode = (PBString)s_mode;
			PB__OBJ.s_picked_step = (PBDecimal)s_picked_step;
			PB__OBJ.s_array_cnt = (PBDecimal)s_array_cnt;
			// A null array sets the target's Null flag. An empty array writes no elements and
			// leaves the flag as it was.
			if (s_selected_steps == null) {
				PB__OBJ.s_selected_steps.Null = true;
			} else {
				for (int i = 0; i < s_selected_steps.Length; i++) {
					// Target indexes start at 1, so .NET element i goes to slot i + 1, and a
					// three-element array fills slots 1, 2 and 3. FromPB accepts any lower bound,
					// but this writes from 1, so an array read from bound 0 comes back starting at
					// 1.
					PB__OBJ.s_selected_steps[i + 1] = (PBDecimal)s_selected_steps[i];
				}
			}
			if (s_called_from == null) {
				PB__OBJ.s_called_from.Null = true;
			} else {
				for (int i = 0; i < s_called_from.Length; i++) {
					PB__OBJ.s_called_from[i + 1] = (PBDecimal)s_called_from[i];
				}
			}
			PB__OBJ.s_head_txt = (PBString)s_head_txt;
			PB__OBJ.s_cur_name = (PBString)s_cur_name;
			PB__OBJ.s_top_txt = (PBString)s_top_txt;
			PB__OBJ.s_bottom_txt = (PBString)s_bottom_txt;
			PB__OBJ.s_back_ind = (PBString)s_back_ind;
			PB__OBJ.s_next_ind = (PBString)s_next_ind;
			PB__OBJ.s_cur_scode = (PBString)s_cur_scode;
			PB__OBJ.s_cur_rcode = (PBString)s_cur_rcode;
			PB__OBJ.s_cur_fcode = (PBString)s_cur_fcode;
			PB__OBJ.s_cur_url = (PBString)s_cur_url;
			PB__OBJ.s_cur_doc = (PBString)s_cur_doc;
			if (s_opt_step == null) {
				PB__OBJ.s_opt_step.Null = true;
			} else {
				for (int i = 0; i < s_opt_step.Length; i++) {
					PB__OBJ.s_opt_step[i + 1] = (PBDecimal)s_opt_step[i];
				}
			}
			if (s_opt_txt == null) {
				PB__OBJ.s_opt_txt.Null = true;
			} else {
				for (int i = 0; i < s_opt_txt.Length; i++) {
					// String arrays follow the same one-based writes and wrap each element as
					// PBString.
					PB__OBJ.s_opt_txt[i + 1] = (PBString)s_opt_txt[i];
				}
			}
			if (s_opt_url == null) {
				PB__OBJ.s_opt_url.Null = true;
			} else {
				for (int i = 0; i < s_opt_url.Length; i++) {
					PB__OBJ.s_opt_url[i + 1] = (PBString)s_opt_url[i];
				}
			}
			if (s_opt_doc == null) {
				PB__OBJ.s_opt_doc.Null = true;
			} else {
				for (int i = 0; i < s_opt_doc.Length; i++) {
					PB__OBJ.s_opt_doc[i + 1] = (PBString)s_opt_doc[i];
				}
			}
			if (s_s_code == null) {
				PB__OBJ.s_s_code.Null = true;
			} else {
				for (int i = 0; i < s_s_code.Length; i++) {
					PB__OBJ.s_s_code[i + 1] = (PBString)s_s_code[i];
				}
			}
			if (s_r_code == null) {
				PB__OBJ.s_r_code.Null = true;
			} else {
				for (int i = 0; i < s_r_code.Length; i++) {
					PB__OBJ.s_r_code[i + 1] = (PBString)s_r_code[i];
				}
			}
			if (s_f_code == null) {
				PB__OBJ.s_f_code.Null = true;
			} else {
				for (int i = 0; i < s_f_code.Length; i++) {
					PB__OBJ.s_f_code[i + 1] = (PBString)s_f_code[i];
				}
			}
			// The int fields go back as PBLong, the counterpart of the int conversions in FromPB.
			PB__OBJ.s_cur_step = (PBLong)s_cur_step;
			PB__OBJ.ws_message = (PBString)ws_message;
			PB__OBJ.ws_status = (PBLong)ws_status;
			if (s_s_name == null) {
				PB__OBJ.s_s_name.Null = true;
			} else {
				for (int i = 0; i < s_s_name.Length; i++) {
					PB__OBJ.s_s_name[i + 1] = (PBString)s_s_name[i];
				}
			}
			if (s_r_name == null) {
				PB__OBJ.s_r_name.Null = true;
			} else {
				for (int i = 0; i < s_r_name.Length; i++) {
					PB__OBJ.s_r_name[i + 1] = (PBString)s_r_name[i];
				}
			}
			if (s_f_name == null) {
				PB__OBJ.s_f_name.Null = true;
			} else {
				for (int i = 0; i < s_f_name.Length; i++) {
					PB__OBJ.s_f_name[i + 1] = (PBString)s_f_name[i];
				}
			}
			// Handled like the other string arrays. Lengths are copied as they are, so mismatched
			// array sizes pass through unchanged.
			if (s_opt_next_ind == null) {
				PB__OBJ.s_opt_next_ind.Null = true;
			} else {
				for (int i = 0; i < s_opt_next_ind.Length; i++) {
					PB__OBJ.s_opt_next_ind[i + 1] = (PBString)s_opt_next_ind[i];
				}
			}
			// s_prev_step is the last field set. The method returns nothing, and the static ToPB
			// hands back the filled object.
			PB__OBJ.s_prev_step = (PBLong)s_prev_step;
		}
	}
}
