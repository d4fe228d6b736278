/*
 * Moves a notification request, with an email part and an SMS part whose recipient data sits in
 * string arrays, between this C# class and the PowerBuilder structure c__notify_input. FromPB
 * reads scalar fields directly and turns each of the eight PB string arrays into a zero-based C#
 * array, offsetting by the PB lower bound, while the private instance ToPB writes them back
 * starting at PB index 1. The static ToPB creates the PB object through the web service and
 * delegates the filling to the instance method. Each array is converted on its own, with no check
 * that related arrays agree in length.
 */
using System;  
using Sybase.PowerBuilder;   
using Sybase.PowerBuilder.Web.WebServices;   
namespace torlato {
    public class notify_input
    {
        public int request_id;
        public int action_id;
        public string email_subject;
        public string email_body;
        public string email_from;
        public string email_from_type;
        /// <summary>
        /// In both directions a null array maps to a PB array flagged Null, while an empty array
        /// writes no elements.
        /// </summary>
        public string[] email_to;
        public string[] email_name_type;
        public string[] email_name_code;
        public string[] email_name;
        public string sms_message;
        public string[] sms_mobile_no;
        public string[] sms_name;
        public string[] sms_name_type;
        public string[] sms_name_code;
        public string email_attach;
        public string link_to;
        public string manual_ind;
        #region Constructors
        public notify_input () {}
        #endregion
        #region Serialize as PB Type
        /// <summary>
        /// Scalars are copied in declaration order, and each array goes through the same three-way
        /// rule: a missing or Null PB array gives null, size zero gives an empty C# array,
        /// otherwise one string per PB element.
        /// </summary>
        public static notify_input FromPB (
            c__notify_input PB__OBJ) {
            // A null reference or a PB structure flagged Null returns null before any field is
            // read.
            if ((((PBStructure) PB__OBJ) != ((PBStructure) null)) && (!((PBPowerObject) PB__OBJ).Null)) {
                notify_input cs_this = new notify_input();
                cs_this.request_id = (int) (PBLong) PB__OBJ.request_id;
                cs_this.action_id = (int) (PBLong) PB__OBJ.action_id;
                cs_this.email_subject = (string) (PBString) PB__OBJ.email_subject;
                cs_this.email_body = (string) (PBString) PB__OBJ.email_body;
                cs_this.email_from = (string) (PBString) PB__OBJ.email_from;
                cs_this.email_from_type = (string) (PBString) PB__OBJ.email_from_type;
                // Both conditions are needed: the reference test covers a PB object with no array
                // at all, the Null test covers an array the PB side marked as absent, and either
                // way email_to becomes null rather than empty.
                if ((bool) (((PBArray) PB__OBJ.email_to) == ((PBArray) null)) ||
                    ((PBArray) PB__OBJ.email_to).Null) {
                    cs_this.email_to = null;
                }
                else {
                    // The C# array is sized from GetSize, the element count, not from the upper
                    // bound, so it fits the PB array whatever its lower bound.
                    cs_this.email_to =
                        new string[((PBArray) PB__OBJ.email_to).GetSize()];
                    int ktInt1 = 0;
                    while (ktInt1 < ((PBArray) PB__OBJ.email_to).GetSize()) {
                        // Each read adds the PB lower bound, so for a PB array with lower bound 1
                        // and size 2, slots 0 and 1 read PB indices 1 and 2, each PBString element
                        // being converted to a C# string.
                        cs_this.email_to[ktInt1] =
                            (string) (PBString)
                            ((PBArray) PB__OBJ.email_to)[((PBArray) PB__OBJ.email_to).GetLowerBound(1)
                            + ktInt1];
                        ktInt1++;
                    }
                }
                // The remaining email arrays repeat the email_to pattern with their own counters,
                // so a change to index handling has to be made in every copy.
                if ((bool) (((PBArray) PB__OBJ.email_name_type) == ((PBArray) null)) ||
                    ((PBArray) PB__OBJ.email_name_type).Null) {
                    cs_this.email_name_type = null;
                }
                else {
                    cs_this.email_name_type =
                        new string[((PBArray) PB__OBJ.email_name_type).GetSize()];
                    int ktInt2 = 0;
                    while (ktInt2 < ((PBArray) PB__OBJ.email_name_type).GetSize()) {
                        cs_this.email_name_type[ktInt2] =
                            (string) (PBString)
                            ((PBArray) PB__OBJ.email_name_type)[((PBArray) PB__OBJ.email_name_type).GetLowerBound(
                            1) + ktInt2];
                        ktInt2++;
                    }
                }
                if ((bool) (((PBArray) PB__OBJ.email_name_code) == ((PBArray) null)) ||
                    ((PBArray) PB__OBJ.email_name_code).Null) {
                    cs_this.email_name_code = null;
                }
                else {
                    cs_this.email_name_code =
                        new string[((PBArray) PB__OBJ.email_name_code).GetSize()];
                    int ktInt3 = 0;
                    while (ktInt3 < ((PBArray) PB__OBJ.email_name_code).GetSize()) {
                        cs_this.email_name_code[ktInt3] =
                            (string) (PBString)
                            ((PBArray) PB__OBJ.email_name_code)[((PBArray) PB__OBJ.email_name_code).GetLowerBound(
                            1) + ktInt3];
                        ktInt3++;
                    }
                }
                if ((bool) (((PBArray) PB__OBJ.email_name) == ((PBArray) null)) ||
                    ((PBArray) PB__OBJ.email_name).Null) {
                    cs_this.email_name = null;
                }
                else {
                    cs_this.email_name =
                        new string[((PBArray) PB__OBJ.email_name).GetSize()];
                    int ktInt4 = 0;
                    while (ktInt4 < ((PBArray) PB__OBJ.email_name).GetSize()) {
                        cs_this.email_name[ktInt4] =
                            (string) (PBString)
                            ((PBArray) PB__OBJ.email_name)[((PBArray) PB__OBJ.email_name).GetLowerBound(1)
                            + ktInt4];
                        ktInt4++;
                    }
                }
                // sms_message is a single string, read between the email arrays and the SMS arrays
                // in the same order as the fields are declared.
                cs_this.sms_message = (string) (PBString) PB__OBJ.sms_message;
                // The four SMS arrays follow the same null, empty and offset rules as the email
                // arrays.
                if ((bool) (((PBArray) PB__OBJ.sms_mobile_no) == ((PBArray) null)) ||
                    ((PBArray) PB__OBJ.sms_mobile_no).Null) {
                    cs_this.sms_mobile_no = null;
                }
                else {
                    cs_this.sms_mobile_no =
                        new string[((PBArray) PB__OBJ.sms_mobile_no).GetSize()];
                    int ktInt5 = 0;
                    while (ktInt5 < ((PBArray) PB__OBJ.sms_mobile_no).GetSize()) {
                        cs_this.sms_mobile_no[ktInt5] =
                            (string) (PBString)
                            ((PBArray) PB__OBJ.sms_mobile_no)[((PBArray) PB__OBJ.sms_mobile_no).GetLowerBound(
                            1) + ktInt5];
                        ktInt5++;
                    }
                }
                if ((bool) (((PBArray) PB__OBJ.sms_name) == ((PBArray) null)) ||
                    ((PBArray) PB__OBJ.sms_name).Null) {
                    cs_this.sms_name = null;
                }
                else {
                    cs_this.sms_name =
                        new string[((PBArray) PB__OBJ.sms_name).GetSize()];
                    int ktInt6 = 0;
                    while (ktInt6 < ((PBArray) PB__OBJ.sms_name).GetSize()) {
                        cs_this.sms_name[ktInt6] =
                            (string) (PBString)
                            ((PBArray) PB__OBJ.sms_name)[((PBArray) PB__OBJ.sms_name).GetLowerBound(1) + ktInt6];
                        ktInt6++;
                    }
                }
                if ((bool) (((PBArray) PB__OBJ.sms_name_type) == ((PBArray) null)) ||
                    ((PBArray) PB__OBJ.sms_name_type).Null) {
                    cs_this.sms_name_type = null;
                }
                else {
                    cs_this.sms_name_type =
                        new string[((PBArray) PB__OBJ.sms_name_type).GetSize()];
                    int ktInt7 = 0;
                    while (ktInt7 < ((PBArray) PB__OBJ.sms_name_type).GetSize()) {
                        cs_this.sms_name_type[ktInt7] =
                            (string) (PBString)
                            ((PBArray) PB__OBJ.sms_name_type)[((PBArray) PB__OBJ.sms_name_type).GetLowerBound(
                            1) + ktInt7];
                        ktInt7++;
                    }
                }
                if ((bool) (((PBArray) PB__OBJ.sms_name_code) == ((PBArray) null)) ||
                    ((PBArray) PB__OBJ.sms_name_code).Null) {
                    cs_this.sms_name_code = null;
                }
                else {
                    cs_this.sms_name_code =
                        new string[((PBArray) PB__OBJ.sms_name_code).GetSize()];
                    int ktInt8 = 0;
                    while (ktInt8 < ((PBArray) PB__OBJ.sms_name_code).GetSize()) {
                        cs_this.sms_name_code[ktInt8] =
                            (string) (PBString)
                            ((PBArray) PB__OBJ.sms_name_code)[((PBArray) PB__OBJ.sms_name_code).GetLowerBound(
                            1) + ktInt8];
                        ktInt8++;
                    }
                }
                // The three trailing strings are read after all arrays, each through the same
                // PBString cast as the earlier scalars.
                cs_this.email_attach = (string) (PBString) PB__OBJ.email_attach;
                cs_this.link_to = (string) (PBString) PB__OBJ.link_to;
                cs_this.manual_ind = (string) (PBString) PB__OBJ.manual_ind;
                return cs_this;
            }
            return null;
        }
        /// <summary>
        /// Callers go through this method rather than the private one, since only this one creates
        /// the PB object and handles null input.
        /// </summary>
        public static c__notify_input ToPB (
            PBWebService WEBSERVICE,
            notify_input CS__THIS) {
            // The PB object is created through the web service even for null input, so the result
            // is never a null reference.
            c__notify_input PB__OBJ = (c__notify_input)
                WEBSERVICE.CreateObject(typeof(c__notify_input));
            // A null notify_input comes back as a PB object with Null set and none of its fields
            // written.
            if (CS__THIS == null)
            {
                PB__OBJ.Null = true;
            }
            else
            {
                CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            }
            return PB__OBJ;
        }
        /// <summary>
        /// Fills an existing PB object in declaration order, where each array is either flagged
        /// Null or filled from PB index 1 upward.
        /// </summary>
        void ToPB (
            PBWebService WEBSERVICE,
            c__notify_input PB__OBJ) {
            PB__OBJ.request_id = new PBLong(request_id);
            PB__OBJ.action_id = new PBLong(action_id);
            PB__OBJ.email_subject = new PBString(email_subject);
            PB__OBJ.email_body = new PBString(email_body);
            PB__OBJ.email_from = new PBString(email_from);
            PB__OBJ.email_from_type = new PBString(email_from_type);
            {
                // A null email_to marks the PB object's existing array as Null instead of
                // assigning one, so a later FromPB reads it back as null.
                if (email_to == null) {
                    PB__OBJ.email_to.Null = true;
                }
                else {
                    int ktInt1 = 0;
                    // Writes go to PB index i + 1: for an email_to of length 3, slots 0, 1 and 2
                    // go to PB indices 1, 2 and 3; an empty array writes nothing, and a null
                    // element is still wrapped in a PBString.
                    while (ktInt1 < email_to.Length) {
                        PB__OBJ.email_to[ktInt1 + 1] = new PBString(
                            email_to[ktInt1]);
                        ktInt1++;
                    }
                }
            }
            {
                // The other email arrays, and below them the SMS arrays, repeat this null-or-fill
                // block, each with its own counter.
                if (email_name_type == null) {
                    PB__OBJ.email_name_type.Null = true;
                }
                else {
                    int ktInt2 = 0;
                    while (ktInt2 < email_name_type.Length) {
                        PB__OBJ.email_name_type[ktInt2 + 1] = new PBString(
                            email_name_type[ktInt2]);
                        ktInt2++;
                    }
                }
            }
            {
                if (email_name_code == null) {
                    PB__OBJ.email_name_code.Null = true;
                }
                else {
                    int ktInt3 = 0;
                    while (ktInt3 < email_name_code.Length) {
                        PB__OBJ.email_name_code[ktInt3 + 1] = new PBString(
                            email_name_code[ktInt3]);
                        ktInt3++;
                    }
                }
            }
            {
                if (email_name == null) {
                    PB__OBJ.email_name.Null = true;
                }
                else {
                    int ktInt4 = 0;
                    while (ktInt4 < email_name.Length) {
                        PB__OBJ.email_name[ktInt4 + 1] = new PBString(
                            email_name[ktInt4]);
                        ktInt4++;
                    }
                }
            }
            // sms_message is written between the email and SMS arrays, matching the order used by
            // FromPB.
            PB__OBJ.sms_message = new PBString(sms_message);
            {
                // SMS mobile numbers follow the same rules: null marks the PB array Null,
                // otherwise element i goes to PB index i + 1.
                if (sms_mobile_no == null) {
                    PB__OBJ.sms_mobile_no.Null = true;
                }
                else {
                    int ktInt5 = 0;
                    while (ktInt5 < sms_mobile_no.Length) {
                        PB__OBJ.sms_mobile_no[ktInt5 + 1] = new
                            PBString(sms_mobile_no[ktInt5]);
                        ktInt5++;
                    }
                }
            }
            {
                if (sms_name == null) {
                    PB__OBJ.sms_name.Null = true;
                }
                else {
                    int ktInt6 = 0;
                    while (ktInt6 < sms_name.Length) {
                        PB__OBJ.sms_name[ktInt6 + 1] = new PBString(
                            sms_name[ktInt6]);
                        ktInt6++;
                    }
                }
            }
            {
                if (sms_name_type == null) {
                    PB__OBJ.sms_name_type.Null = true;
                }
                else {
                    int ktInt7 = 0;
                    while (ktInt7 < sms_name_type.Length) {
                        PB__OBJ.sms_name_type[ktInt7 + 1] = new PBString(
                            sms_name_type[ktInt7]);
                        ktInt7++;
                    }
                }
            }
            {
                // sms_name_code is the last array, and if the arrays differ in length each one is
                // written to its own length without padding.
                if (sms_name_code == null) {
                    PB__OBJ.sms_name_code.Null = true;
                }
                else {
                    int ktInt8 = 0;
                    while (ktInt8 < sms_name_code.Length) {
                        PB__OBJ.sms_name_code[ktInt8 + 1] = new PBString(
                            sms_name_code[ktInt8]);
                        ktInt8++;
                    }
                }
            }
            // The trailing strings are wrapped as PBString like the earlier ones, so any new field
            // needs a line here and a matching one in FromPB.
            PB__OBJ.email_attach = new PBString(email_attach);
            PB__OBJ.link_to = new PBString(link_to);
            PB__OBJ.manual_ind = new PBString(manual_ind);
        }
        #endregion
    }
}
