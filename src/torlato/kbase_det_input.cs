/*
 * Copies a request/response record between a plain C# object and a PowerBuilder runtime object of
 * type c__kbase_det_input, in both directions. FromPB reads each scalar field by cast and turns
 * each PowerBuilder array into a zero-based C# array, reading from that array's own lower bound.
 * ToPB has the web service create the PowerBuilder object and then writes every field back,
 * placing C# element i at PowerBuilder index i + 1. Nulls carry across at two levels: a null
 * object on one side becomes a null or Null-flagged object on the other, and the same holds for
 * each array field.
 */
using System.Web.Services;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web;
using Sybase.PowerBuilder.Web.WebServices;
namespace torlato {
	/// <summary>
	/// Plain field holder with no logic of its own; the conversions below read and write each field
	/// by name, so a field added here has to be added to both FromPB and the private ToPB, or it
	/// will not cross over.
	/// </summary>
	public class kbase_det_input {
		public string s_operation;
		public string s_mode;
		public decimal s_picked_step;
		/// <summary>
		/// Stored and copied as a separate value; neither conversion checks it against the length
		/// of any array field.
		/// </summary>
		public decimal s_array_cnt;
		/// <summary>
		/// A null here stands for a PowerBuilder array whose Null flag is set; a non-null array is
		/// zero-based even when the PowerBuilder side starts at another index.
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
		/// <summary>
		/// Held as int here while the step fields above are decimal; both conversions cast it with
		/// (int).
		/// </summary>
		public int s_cur_step;
		public string ws_message;
		public int ws_status;
		public string[] s_s_name;
		public string[] s_r_name;
		public string[] s_f_name;
		public string[] s_opt_next_ind;
		public int s_prev_step;
		/// <summary>
		/// Leaves every string and array null and every number zero, so ToPB on a fresh instance
		/// sets every array's Null flag.
		/// </summary>
		public kbase_det_input()
			{
		}
		/// <summary>
		/// Builds a new C# instance from a PowerBuilder object, field by field in declaration
		/// order, and returns null for a missing object.
		/// </summary>
		public static kbase_det_input FromPB(c__kbase_det_input PB__OBJ) {
			// A null C# reference and a PowerBuilder object flagged Null are distinct cases; both
			// give null here.
			if ((PB__OBJ == null))
				return null;
			if ((PB__OBJ.Null))
				return null;
			kbase_det_input CS__THIS = new kbase_det_input();
			CS__THIS.s_operation = (string) PB__OBJ.s_operation;
			CS__THIS.s_mode = (string) PB__OBJ.s_mode;
			CS__THIS.s_picked_step = (decimal) PB__OBJ.s_picked_step;
			CS__THIS.s_array_cnt = (decimal) PB__OBJ.s_array_cnt;
			// The array's Null flag is read as a PowerBuilder boolean and then tested as a C#
			// condition; only a non-null array is copied.
			if ((!(((Sybase.PowerBuilder.PBBoolean) (PB__OBJ.s_selected_steps.Null))))) {
				// GetSize gives the element count, so the C# array holds exactly that many
				// elements and an empty PowerBuilder array yields a zero-length array, not null.
				CS__THIS.s_selected_steps = new decimal[PB__OBJ.s_selected_steps.GetSize()];
				for (int CS__I = 0; (CS__I <= (PB__OBJ.s_selected_steps.GetSize() - 1)); CS__I++) {
					// The source index is offset by the lower bound of dimension 1. Example: with
					// lower bound 1 and size 3, PowerBuilder indexes 1, 2, 3 fill C# slots 0, 1,
					// 2; with lower bound 5 they would be 5, 6, 7.
					CS__THIS.s_selected_steps[CS__I] = (decimal) (((Sybase.PowerBuilder.PBDecimal) PB__OBJ.s_selected_steps[(PB__OBJ.s_selected_steps.GetLowerBound(1) + CS__I)]));
				}
			}
			else {
				// Keeps the null distinct from an empty array, so ToPB can restore the Null flag
				// later.
				CS__THIS.s_selected_steps = null;
			}
			// Same copy pattern as for s_selected_steps, with decimal elements.
			if ((!(((Sybase.PowerBuilder.PBBoolean) (PB__OBJ.s_called_from.Null))))) {
				CS__THIS.s_called_from = new decimal[PB__OBJ.s_called_from.GetSize()];
				for (int CS__I = 0; (CS__I <= (PB__OBJ.s_called_from.GetSize() - 1)); CS__I++) {
					CS__THIS.s_called_from[CS__I] = (decimal) (((Sybase.PowerBuilder.PBDecimal) PB__OBJ.s_called_from[(PB__OBJ.s_called_from.GetLowerBound(1) + CS__I)]));
				}
			}
			else {
				CS__THIS.s_called_from = null;
			}
			CS__THIS.s_head_txt = (string) PB__OBJ.s_head_txt;
			CS__THIS.s_cur_name = (string) PB__OBJ.s_cur_name;
			CS__THIS.s_top_txt = (string) PB__OBJ.s_top_txt;
			CS__THIS.s_bottom_txt = (string) PB__OBJ.s_bottom_txt;
			CS__THIS.s_back_ind = (string) PB__OBJ.s_back_ind;
			CS__THIS.s_next_ind = (string) PB__OBJ.s_next_ind;
			CS__THIS.s_cur_scode = (string) PB__OBJ.s_cur_scode;
			CS__THIS.s_cur_rcode = (string) PB__OBJ.s_cur_rcode;
			CS__THIS.s_cur_fcode = (string) PB__OBJ.s_cur_fcode;
			CS__THIS.s_cur_url = (string) PB__OBJ.s_cur_url;
			CS__THIS.s_cur_doc = (string) PB__OBJ.s_cur_doc;
			if ((!(((Sybase.PowerBuilder.PBBoolean) (PB__OBJ.s_opt_step.Null))))) {
				CS__THIS.s_opt_step = new decimal[PB__OBJ.s_opt_step.GetSize()];
				for (int CS__I = 0; (CS__I <= (PB__OBJ.s_opt_step.GetSize() - 1)); CS__I++) {
					CS__THIS.s_opt_step[CS__I] = (decimal) (((Sybase.PowerBuilder.PBDecimal) PB__OBJ.s_opt_step[(PB__OBJ.s_opt_step.GetLowerBound(1) + CS__I)]));
				}
			}
			else {
				CS__THIS.s_opt_step = null;
			}
			// String arrays follow the same pattern, with each element converted through PBString
			// instead of PBDecimal.
			if ((!(((Sybase.PowerBuilder.PBBoolean) (PB__OBJ.s_opt_txt.Null))))) {
				CS__THIS.s_opt_txt = new string[PB__OBJ.s_opt_txt.GetSize()];
				for (int CS__I = 0; (CS__I <= (PB__OBJ.s_opt_txt.GetSize() - 1)); CS__I++) {
					CS__THIS.s_opt_txt[CS__I] = (string) (((Sybase.PowerBuilder.PBString) PB__OBJ.s_opt_txt[(PB__OBJ.s_opt_txt.GetLowerBound(1) + CS__I)]));
				}
			}
			else {
				CS__THIS.s_opt_txt = null;
			}
			if ((!(((Sybase.PowerBuilder.PBBoolean) (PB__OBJ.s_opt_url.Null))))) {
				CS__THIS.s_opt_url = new string[PB__OBJ.s_opt_url.GetSize()];
				for (int CS__I = 0; (CS__I <= (PB__OBJ.s_opt_url.GetSize() - 1)); CS__I++) {
					CS__THIS.s_opt_url[CS__I] = (string) (((Sybase.PowerBuilder.PBString) PB__OBJ.s_opt_url[(PB__OBJ.s_opt_url.GetLowerBound(1) + CS__I)]));
				}
			}
			else {
				CS__THIS.s_opt_url = null;
			}
			if ((!(((Sybase.PowerBuilder.PBBoolean) (PB__OBJ.s_opt_doc.Null))))) {
				CS__THIS.s_opt_doc = new string[PB__OBJ.s_opt_doc.GetSize()];
				for (int CS__I = 0; (CS__I <= (PB__OBJ.s_opt_doc.GetSize() - 1)); CS__I++) {
					CS__THIS.s_opt_doc[CS__I] = (string) (((Sybase.PowerBuilder.PBString) PB__OBJ.s_opt_doc[(PB__OBJ.s_opt_doc.GetLowerBound(1) + CS__I)]));
				}
			}
			else {
				CS__THIS.s_opt_doc = null;
			}
			if ((!(((Sybase.PowerBuilder.PBBoolean) (PB__OBJ.s_s_code.Null))))) {
				CS__THIS.s_s_code = new string[PB__OBJ.s_s_code.GetSize()];
				for (int CS__I = 0; (CS__I <= (PB__OBJ.s_s_code.GetSize() - 1)); CS__I++) {
					CS__THIS.s_s_code[CS__I] = (string) (((Sybase.PowerBuilder.PBString) PB__OBJ.s_s_code[(PB__OBJ.s_s_code.GetLowerBound(1) + CS__I)]));
				}
			}
			else {
				CS__THIS.s_s_code = null;
			}
			if ((!(((Sybase.PowerBuilder.PBBoolean) (PB__OBJ.s_r_code.Null))))) {
				CS__THIS.s_r_code = new string[PB__OBJ.s_r_code.GetSize()];
				for (int CS__I = 0; (CS__I <= (PB__OBJ.s_r_code.GetSize() - 1)); CS__I++) {
					CS__THIS.s_r_code[CS__I] = (string) (((Sybase.PowerBuilder.PBString) PB__OBJ.s_r_code[(PB__OBJ.s_r_code.GetLowerBound(1) + CS__I)]));
				}
			}
			else {
				CS__THIS.s_r_code = null;
			}
			if ((!(((Sybase.PowerBuilder.PBBoolean) (PB__OBJ.s_f_code.Null))))) {
				CS__THIS.s_f_code = new string[PB__OBJ.s_f_code.GetSize()];
				for (int CS__I = 0; (CS__I <= (PB__OBJ.s_f_code.GetSize() - 1)); CS__I++) {
					CS__THIS.s_f_code[CS__I] = (string) (((Sybase.PowerBuilder.PBString) PB__OBJ.s_f_code[(PB__OBJ.s_f_code.GetLowerBound(1) + CS__I)]));
				}
			}
			else {
				CS__THIS.s_f_code = null;
			}
			// Integer fields are cast straight across; no range check is made here.
			CS__THIS.s_cur_step = (int) PB__OBJ.s_cur_step;
			CS__THIS.ws_message = (string) PB__OBJ.ws_message;
			CS__THIS.ws_status = (int) PB__OBJ.ws_status;
			if ((!(((Sybase.PowerBuilder.PBBoolean) (PB__OBJ.s_s_name.Null))))) {
				CS__THIS.s_s_name = new string[PB__OBJ.s_s_name.GetSize()];
				for (int CS__I = 0; (CS__I <= (PB__OBJ.s_s_name.GetSize() - 1)); CS__I++) {
					CS__THIS.s_s_name[CS__I] = (string) (((Sybase.PowerBuilder.PBString) PB__OBJ.s_s_name[(PB__OBJ.s_s_name.GetLowerBound(1) + CS__I)]));
				}
			}
			else {
				CS__THIS.s_s_name = null;
			}
			if ((!(((Sybase.PowerBuilder.PBBoolean) (PB__OBJ.s_r_name.Null))))) {
				CS__THIS.s_r_name = new string[PB__OBJ.s_r_name.GetSize()];
				for (int CS__I = 0; (CS__I <= (PB__OBJ.s_r_name.GetSize() - 1)); CS__I++) {
					CS__THIS.s_r_name[CS__I] = (string) (((Sybase.PowerBuilder.PBString) PB__OBJ.s_r_name[(PB__OBJ.s_r_name.GetLowerBound(1) + CS__I)]));
				}
			}
			else {
				CS__THIS.s_r_name = null;
			}
			if ((!(((Sybase.PowerBuilder.PBBoolean) (PB__OBJ.s_f_name.Null))))) {
				CS__THIS.s_f_name = new string[PB__OBJ.s_f_name.GetSize()];
				for (int CS__I = 0; (CS__I <= (PB__OBJ.s_f_name.GetSize() - 1)); CS__I++) {
					CS__THIS.s_f_name[CS__I] = (string) (((Sybase.PowerBuilder.PBString) PB__OBJ.s_f_name[(PB__OBJ.s_f_name.GetLowerBound(1) + CS__I)]));
				}
			}
			else {
				CS__THIS.s_f_name = null;
			}
			if ((!(((Sybase.PowerBuilder.PBBoolean) (PB__OBJ.s_opt_next_ind.Null))))) {
				CS__THIS.s_opt_next_ind = new string[PB__OBJ.s_opt_next_ind.GetSize()];
				for (int CS__I = 0; (CS__I <= (PB__OBJ.s_opt_next_ind.GetSize() - 1)); CS__I++) {
					CS__THIS.s_opt_next_ind[CS__I] = (string) (((Sybase.PowerBuilder.PBString) PB__OBJ.s_opt_next_ind[(PB__OBJ.s_opt_next_ind.GetLowerBound(1) + CS__I)]));
				}
			}
			else {
				CS__THIS.s_opt_next_ind = null;
			}
			// Last field copied; the instance is returned only after every field has been filled.
			CS__THIS.s_prev_step = (int) PB__OBJ.s_prev_step;
			return CS__THIS;
		}
		/// <summary>
		/// Always asks the web service for a new PowerBuilder object, even when the input is null,
		/// so callers never get a null reference back; a null input is shown as that object's Null
		/// flag.
		/// </summary>
		public static c__kbase_det_input ToPB(PBWebService WEBSERVICE, kbase_det_input CS__THIS) {
			c__kbase_det_input PB__OBJ = (c__kbase_det_input) (WEBSERVICE.CreateObject(typeof(c__kbase_det_input)));
			// Only a non-null instance fills the fields; for null input the new object's fields
			// are left as CreateObject made them.
			if ((CS__THIS == null))
				PB__OBJ.Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}
		/// <summary>
		/// Writes this instance into a PowerBuilder object already created by the public ToPB. It
		/// uses the array members of PB__OBJ directly, setting their Null flag or indexing into
		/// them.
		/// </summary>
		private void ToPB(PBWebService WEBSERVICE, c__kbase_det_input PB__OBJ) {
			PB__OBJ.s_operation = (string) (this.s_operation);
			PB__OBJ.s_mode = (string) (this.s_mode);
			PB__OBJ.s_picked_step = (decimal) (this.s_picked_step);
			PB__OBJ.s_array_cnt = (decimal) (this.s_array_cnt);
			// A null C# array sets the PowerBuilder array's Null flag rather than writing any
			// elements.
			if ((this.s_selected_steps == null)) {
				PB__OBJ.s_selected_steps.Null = true;
			}
			else {
				// An empty C# array runs this loop zero times, so nothing is written and the Null
				// flag is not touched here.
				for (int CS__I = 0; (CS__I <= (this.s_selected_steps.Length - 1)); CS__I++) {
					// C# index i goes to PowerBuilder index i + 1, so arrays are written from 1
					// whatever lower bound they were read from. Example: {10, 20} becomes [1] =
					// 10, [2] = 20; an array read with lower bound 5 comes back at 1 and 2 after a
					// round trip.
					PB__OBJ.s_selected_steps[(CS__I + 1)] = (Sybase.PowerBuilder.PBDecimal) (this.s_selected_steps[CS__I]);
				}
			}
			if ((this.s_called_from == null)) {
				PB__OBJ.s_called_from.Null = true;
			}
			else {
				for (int CS__I = 0; (CS__I <= (this.s_called_from.Length - 1)); CS__I++) {
					PB__OBJ.s_called_from[(CS__I + 1)] = (Sybase.PowerBuilder.PBDecimal) (this.s_called_from[CS__I]);
				}
			}
			// Strings are assigned as they are, so a null C# string is passed on as null.
			PB__OBJ.s_head_txt = (string) (this.s_head_txt);
			PB__OBJ.s_cur_name = (string) (this.s_cur_name);
			PB__OBJ.s_top_txt = (string) (this.s_top_txt);
			PB__OBJ.s_bottom_txt = (string) (this.s_bottom_txt);
			PB__OBJ.s_back_ind = (string) (this.s_back_ind);
			PB__OBJ.s_next_ind = (string) (this.s_next_ind);
			PB__OBJ.s_cur_scode = (string) (this.s_cur_scode);
			PB__OBJ.s_cur_rcode = (string) (this.s_cur_rcode);
			PB__OBJ.s_cur_fcode = (string) (this.s_cur_fcode);
			PB__OBJ.s_cur_url = (string) (this.s_cur_url);
			PB__OBJ.s_cur_doc = (string) (this.s_cur_doc);
			// Decimal option steps use the same null and 1-based rule as the arrays above.
			if ((this.s_opt_step == null)) {
				PB__OBJ.s_opt_step.Null = true;
			}
			else {
				for (int CS__I = 0; (CS__I <= (this.s_opt_step.Length - 1)); CS__I++) {
					PB__OBJ.s_opt_step[(CS__I + 1)] = (Sybase.PowerBuilder.PBDecimal) (this.s_opt_step[CS__I]);
				}
			}
			// The string arrays from here on repeat the same rule, converting each element with
			// PBString.
			if ((this.s_opt_txt == null)) {
				PB__OBJ.s_opt_txt.Null = true;
			}
			else {
				for (int CS__I = 0; (CS__I <= (this.s_opt_txt.Length - 1)); CS__I++) {
					PB__OBJ.s_opt_txt[(CS__I + 1)] = (Sybase.PowerBuilder.PBString) (this.s_opt_txt[CS__I]);
				}
			}
			if ((this.s_opt_url == null)) {
				PB__OBJ.s_opt_url.Null = true;
			}
			else {
				for (int CS__I = 0; (CS__I <= (this.s_opt_url.Length - 1)); CS__I++) {
					PB__OBJ.s_opt_url[(CS__I + 1)] = (Sybase.PowerBuilder.PBString) (this.s_opt_url[CS__I]);
				}
			}
			if ((this.s_opt_doc == null)) {
				PB__OBJ.s_opt_doc.Null = true;
			}
			else {
				for (int CS__I = 0; (CS__I <= (this.s_opt_doc.Length - 1)); CS__I++) {
					PB__OBJ.s_opt_doc[(CS__I + 1)] = (Sybase.PowerBuilder.PBString) (this.s_opt_doc[CS__I]);
				}
			}
			if ((this.s_s_code == null)) {
				PB__OBJ.s_s_code.Null = true;
			}
			else {
				for (int CS__I = 0; (CS__I <= (this.s_s_code.Length - 1)); CS__I++) {
					PB__OBJ.s_s_code[(CS__I + 1)] = (Sybase.PowerBuilder.PBString) (this.s_s_code[CS__I]);
				}
			}
			if ((this.s_r_code == null)) {
				PB__OBJ.s_r_code.Null = true;
			}
			else {
				for (int CS__I = 0; (CS__I <= (this.s_r_code.Length - 1)); CS__I++) {
					PB__OBJ.s_r_code[(CS__I + 1)] = (Sybase.PowerBuilder.PBString) (this.s_r_code[CS__I]);
				}
			}
			if ((this.s_f_code == null)) {
				PB__OBJ.s_f_code.Null = true;
			}
			else {
				for (int CS__I = 0; (CS__I <= (this.s_f_code.Length - 1)); CS__I++) {
					PB__OBJ.s_f_code[(CS__I + 1)] = (Sybase.PowerBuilder.PBString) (this.s_f_code[CS__I]);
				}
			}
			// Written in the same relative order that FromPB reads them, between the code and name
			// arrays.
			PB__OBJ.s_cur_step = (int) (this.s_cur_step);
			PB__OBJ.ws_message = (string) (this.ws_message);
			PB__OBJ.ws_status = (int) (this.ws_status);
			if ((this.s_s_name == null)) {
				PB__OBJ.s_s_name.Null = true;
			}
			else {
				for (int CS__I = 0; (CS__I <= (this.s_s_name.Length - 1)); CS__I++) {
					PB__OBJ.s_s_name[(CS__I + 1)] = (Sybase.PowerBuilder.PBString) (this.s_s_name[CS__I]);
				}
			}
			if ((this.s_r_name == null)) {
				PB__OBJ.s_r_name.Null = true;
			}
			else {
				for (int CS__I = 0; (CS__I <= (this.s_r_name.Length - 1)); CS__I++) {
					PB__OBJ.s_r_name[(CS__I + 1)] = (Sybase.PowerBuilder.PBString) (this.s_r_name[CS__I]);
				}
			}
			if ((this.s_f_name == null)) {
				PB__OBJ.s_f_name.Null = true;
			}
			else {
				for (int CS__I = 0; (CS__I <= (this.s_f_name.Length - 1)); CS__I++) {
					PB__OBJ.s_f_name[(CS__I + 1)] = (Sybase.PowerBuilder.PBString) (this.s_f_name[CS__I]);
				}
			}
			if ((this.s_opt_next_ind == null)) {
				PB__OBJ.s_opt_next_ind.Null = true;
			}
			else {
				for (int CS__I = 0; (CS__I <= (this.s_opt_next_ind.Length - 1)); CS__I++) {
					PB__OBJ.s_opt_next_ind[(CS__I + 1)] = (Sybase.PowerBuilder.PBString) (this.s_opt_next_ind[CS__I]);
				}
			}
			// Last field written; nothing is returned because the caller already holds PB__OBJ.
			PB__OBJ.s_prev_step = (int) (this.s_prev_step);
		}
	}
}
