/*
 * Carries a batch of completion data, mostly arrays of ids, codes, text, dates and attachment
 * details plus a few single values, and converts it between C# and PowerBuilder form. FromPB
 * builds a new C# object from a structure, and ToPB fills a freshly created structure from a C#
 * object. Every array follows the same pattern: a null or Null-flagged array stays null, reads
 * start at the PowerBuilder lower bound, and writes start at index 1. One loop counter, PB_i1, is
 * reset to 0 before each array.
 */
namespace torlato {
    using System;
    using System.Web.Services;
    using Sybase.PowerBuilder.Web.WebServices;
    using Sybase.PowerBuilder.Web;
    using Sybase.PowerBuilder;
    
    public class bulk_action_complete_offline { 
        
        public int[] action_id;
        
        public int[] request_id;
        
        public string[] completed_code;
        
        public string[] comments;
        
        /// <summary>
        /// This is a single non-nullable DateTime, not an array, so it is copied by cast with no
        /// null check in either direction.
        /// </summary>
        public System.DateTime completed_date;
        
        public string[] adhoc_officer;
        
        public int[] position_no;
        
        public System.DateTime[] prompt_for_time;
        
        public string bypass;
        
        /// <summary>
        /// Elements are structures, converted through attach_details.FromPB and attach_details.ToPB
        /// rather than by a cast.
        /// </summary>
        public attach_details[] attach_det;
        
        public bulk_action_complete_offline() {
        }
        
        /// <summary>
        /// Returns null for a missing or Null-flagged structure. Otherwise it fills every field of
        /// a new object and treats each array on its own, so arrays of different sizes are kept as
        /// they are.
        /// </summary>
        public static bulk_action_complete_offline FromPB(c__bulk_action_complete_offline PB__OBJ) {
            bulk_action_complete_offline CS__OBJ;
            int PB_i1;
            if (((PBStructure)PB__OBJ == (PBStructure)null) || PB__OBJ.Null) {
                return null;
            }
            CS__OBJ = new bulk_action_complete_offline();
            // Each array block follows the same rule: a missing reference or a Null-flagged array
            // gives a C# null, not an empty array.
            if (((PBArray)PB__OBJ.action_id == (PBArray)null) || ((PBArray)PB__OBJ.action_id).Null) {
                CS__OBJ.action_id = null;
            }
            else {
                // The array is sized from GetSize, and element i is read from GetLowerBound(1) +
                // i. With lower bound 1 and size 2, PowerBuilder elements 1 and 2 fill slots 0 and
                // 1.
                CS__OBJ.action_id = new int[((PBArray)PB__OBJ.action_id).GetSize()];
                PB_i1 = 0;
                while ((PB_i1 < ((PBArray)PB__OBJ.action_id).GetSize())) {
                    // Each element is unwrapped as a PBLong before the cast to int, matching the
                    // PBLong wrapper used when writing.
                    CS__OBJ.action_id[PB_i1] = (int)((PBLong)((PBArray)PB__OBJ.action_id)[((PBArray)PB__OBJ.action_id).GetLowerBound(1) + PB_i1]);
                    PB_i1 = (PB_i1 + 1);
                }
            }
            if (((PBArray)PB__OBJ.request_id == (PBArray)null) || ((PBArray)PB__OBJ.request_id).Null) {
                CS__OBJ.request_id = null;
            }
            else {
                CS__OBJ.request_id = new int[((PBArray)PB__OBJ.request_id).GetSize()];
                PB_i1 = 0;
                while ((PB_i1 < ((PBArray)PB__OBJ.request_id).GetSize())) {
                    CS__OBJ.request_id[PB_i1] = (int)((PBLong)((PBArray)PB__OBJ.request_id)[((PBArray)PB__OBJ.request_id).GetLowerBound(1) + PB_i1]);
                    PB_i1 = (PB_i1 + 1);
                }
            }
            if (((PBArray)PB__OBJ.completed_code == (PBArray)null) || ((PBArray)PB__OBJ.completed_code).Null) {
                CS__OBJ.completed_code = null;
            }
            else {
                CS__OBJ.completed_code = new string[((PBArray)PB__OBJ.completed_code).GetSize()];
                PB_i1 = 0;
                while ((PB_i1 < ((PBArray)PB__OBJ.completed_code).GetSize())) {
                    // String elements are taken through PBString, the same wrapper ToPB uses to
                    // write them.
                    CS__OBJ.completed_code[PB_i1] = ((PBString)((PBArray)PB__OBJ.completed_code)[((PBArray)PB__OBJ.completed_code).GetLowerBound(1) + PB_i1]);
                    PB_i1 = (PB_i1 + 1);
                }
            }
            if (((PBArray)PB__OBJ.comments == (PBArray)null) || ((PBArray)PB__OBJ.comments).Null) {
                CS__OBJ.comments = null;
            }
            else {
                CS__OBJ.comments = new string[((PBArray)PB__OBJ.comments).GetSize()];
                PB_i1 = 0;
                while ((PB_i1 < ((PBArray)PB__OBJ.comments).GetSize())) {
                    CS__OBJ.comments[PB_i1] = ((PBString)((PBArray)PB__OBJ.comments)[((PBArray)PB__OBJ.comments).GetLowerBound(1) + PB_i1]);
                    PB_i1 = (PB_i1 + 1);
                }
            }
            // The single date sits between the arrays but depends on none of them, so the order of
            // these blocks carries no meaning.
            CS__OBJ.completed_date = (System.DateTime)(PB__OBJ.completed_date);
            if (((PBArray)PB__OBJ.adhoc_officer == (PBArray)null) || ((PBArray)PB__OBJ.adhoc_officer).Null) {
                CS__OBJ.adhoc_officer = null;
            }
            else {
                CS__OBJ.adhoc_officer = new string[((PBArray)PB__OBJ.adhoc_officer).GetSize()];
                PB_i1 = 0;
                while ((PB_i1 < ((PBArray)PB__OBJ.adhoc_officer).GetSize())) {
                    CS__OBJ.adhoc_officer[PB_i1] = ((PBString)((PBArray)PB__OBJ.adhoc_officer)[((PBArray)PB__OBJ.adhoc_officer).GetLowerBound(1) + PB_i1]);
                    PB_i1 = (PB_i1 + 1);
                }
            }
            if (((PBArray)PB__OBJ.position_no == (PBArray)null) || ((PBArray)PB__OBJ.position_no).Null) {
                CS__OBJ.position_no = null;
            }
            else {
                CS__OBJ.position_no = new int[((PBArray)PB__OBJ.position_no).GetSize()];
                PB_i1 = 0;
                while ((PB_i1 < ((PBArray)PB__OBJ.position_no).GetSize())) {
                    CS__OBJ.position_no[PB_i1] = (int)((PBLong)((PBArray)PB__OBJ.position_no)[((PBArray)PB__OBJ.position_no).GetLowerBound(1) + PB_i1]);
                    PB_i1 = (PB_i1 + 1);
                }
            }
            if (((PBArray)PB__OBJ.prompt_for_time == (PBArray)null) || ((PBArray)PB__OBJ.prompt_for_time).Null) {
                CS__OBJ.prompt_for_time = null;
            }
            else {
                CS__OBJ.prompt_for_time = new System.DateTime[((PBArray)PB__OBJ.prompt_for_time).GetSize()];
                PB_i1 = 0;
                while ((PB_i1 < ((PBArray)PB__OBJ.prompt_for_time).GetSize())) {
                    // Date elements are unwrapped as PBDateTime, matching the wrapper used when
                    // writing them back.
                    CS__OBJ.prompt_for_time[PB_i1] = ((PBDateTime)((PBArray)PB__OBJ.prompt_for_time)[((PBArray)PB__OBJ.prompt_for_time).GetLowerBound(1) + PB_i1]);
                    PB_i1 = (PB_i1 + 1);
                }
            }
            CS__OBJ.bypass = (string)(PB__OBJ.bypass);
            if (((PBArray)PB__OBJ.attach_det == (PBArray)null) || ((PBArray)PB__OBJ.attach_det).Null) {
                CS__OBJ.attach_det = null;
            }
            else {
                CS__OBJ.attach_det = new attach_details[((PBArray)PB__OBJ.attach_det).GetSize()];
                PB_i1 = 0;
                while ((PB_i1 < ((PBArray)PB__OBJ.attach_det).GetSize())) {
                    // Each attachment element is cast to its structure type and passed to
                    // attach_details.FromPB, so the C# array holds whatever that call returns for
                    // each slot.
                    CS__OBJ.attach_det[PB_i1] = attach_details.FromPB(((c__attach_details)(((PBArray)PB__OBJ.attach_det)[((PBArray)PB__OBJ.attach_det).GetLowerBound(1) + PB_i1])));
                    PB_i1 = (PB_i1 + 1);
                }
            }
            return CS__OBJ;
        }
        
        /// <summary>
        /// Always returns a new structure from WEBSERVICE.CreateObject. A null C# object yields
        /// that structure with its Null flag set, never a null reference.
        /// </summary>
        public static c__bulk_action_complete_offline ToPB(PBWebService WEBSERVICE, bulk_action_complete_offline CS__THIS) {
            c__bulk_action_complete_offline PB__OBJ = ((c__bulk_action_complete_offline)(WEBSERVICE.CreateObject(typeof(c__bulk_action_complete_offline))));
            if ((CS__THIS == null)) {
                PB__OBJ.Null = true;
            }
            else {
                // The private overload fills the fields of the structure just created.
                CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            }
            return PB__OBJ;
        }
        
        /// <summary>
        /// Writes every field into PB__OBJ. For each array, a null C# value sets the PowerBuilder
        /// array's Null flag, while a non-null one is copied element by element.
        /// </summary>
        private void ToPB(PBWebService WEBSERVICE, c__bulk_action_complete_offline PB__OBJ) {
            int PB_i1;
            if ((action_id == null)) {
                ((PBArray)PB__OBJ.action_id).Null = true;
            }
            else {
                // C# slot i goes to PowerBuilder index i + 1, so a three-element array fills
                // indexes 1 to 3. An empty array writes nothing and leaves the PowerBuilder array
                // as created.
                PB_i1 = 0;
                while ((PB_i1 < action_id.Length)) {
                    ((PBArray)PB__OBJ.action_id)[(PB_i1 + 1)] = ((PBLong)(action_id[PB_i1]));
                    PB_i1 = (PB_i1 + 1);
                }
            }
            if ((request_id == null)) {
                ((PBArray)PB__OBJ.request_id).Null = true;
            }
            else {
                PB_i1 = 0;
                while ((PB_i1 < request_id.Length)) {
                    ((PBArray)PB__OBJ.request_id)[(PB_i1 + 1)] = ((PBLong)(request_id[PB_i1]));
                    PB_i1 = (PB_i1 + 1);
                }
            }
            if ((completed_code == null)) {
                ((PBArray)PB__OBJ.completed_code).Null = true;
            }
            else {
                PB_i1 = 0;
                while ((PB_i1 < completed_code.Length)) {
                    ((PBArray)PB__OBJ.completed_code)[(PB_i1 + 1)] = ((PBString)(completed_code[PB_i1]));
                    PB_i1 = (PB_i1 + 1);
                }
            }
            if ((comments == null)) {
                ((PBArray)PB__OBJ.comments).Null = true;
            }
            else {
                PB_i1 = 0;
                while ((PB_i1 < comments.Length)) {
                    ((PBArray)PB__OBJ.comments)[(PB_i1 + 1)] = ((PBString)(comments[PB_i1]));
                    PB_i1 = (PB_i1 + 1);
                }
            }
            // The date is wrapped as PBDateTime, mirroring the cast used in FromPB.
            PB__OBJ.completed_date = (((PBDateTime)(completed_date)));
            if ((adhoc_officer == null)) {
                ((PBArray)PB__OBJ.adhoc_officer).Null = true;
            }
            else {
                PB_i1 = 0;
                while ((PB_i1 < adhoc_officer.Length)) {
                    ((PBArray)PB__OBJ.adhoc_officer)[(PB_i1 + 1)] = ((PBString)(adhoc_officer[PB_i1]));
                    PB_i1 = (PB_i1 + 1);
                }
            }
            if ((position_no == null)) {
                ((PBArray)PB__OBJ.position_no).Null = true;
            }
            else {
                PB_i1 = 0;
                while ((PB_i1 < position_no.Length)) {
                    ((PBArray)PB__OBJ.position_no)[(PB_i1 + 1)] = ((PBLong)(position_no[PB_i1]));
                    PB_i1 = (PB_i1 + 1);
                }
            }
            if ((prompt_for_time == null)) {
                ((PBArray)PB__OBJ.prompt_for_time).Null = true;
            }
            else {
                PB_i1 = 0;
                while ((PB_i1 < prompt_for_time.Length)) {
                    ((PBArray)PB__OBJ.prompt_for_time)[(PB_i1 + 1)] = ((PBDateTime)(prompt_for_time[PB_i1]));
                    PB_i1 = (PB_i1 + 1);
                }
            }
            // bypass is a single string, copied through PBString like the string arrays.
            PB__OBJ.bypass = (((PBString)(bypass)));
            if ((attach_det == null)) {
                ((PBArray)PB__OBJ.attach_det).Null = true;
            }
            else {
                PB_i1 = 0;
                // Each attachment is converted by attach_details.ToPB, which is passed the same
                // WEBSERVICE, and the result is stored at index i + 1.
                while ((PB_i1 < attach_det.Length)) {
                    ((PBArray)PB__OBJ.attach_det)[(PB_i1 + 1)] = (attach_details.ToPB(WEBSERVICE, attach_det[PB_i1]));
                    PB_i1 = (PB_i1 + 1);
                }
            }
        }
    }
}
