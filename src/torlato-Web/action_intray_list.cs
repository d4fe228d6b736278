/*
 * Moves a list of action_intray_details, ws_status, ws_message and two dates between a C# object
 * and its PowerBuilder form. FromPB reads a c__action_intray_list into a new instance and converts
 * each array element with action_intray_details.FromPB. The static ToPB has the PBWebService
 * create the PowerBuilder object, then passes a non-null source to the private instance ToPB,
 * which writes the array and scalar fields back.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
namespace torlato {
    public class action_intray_list  {
        public action_intray_details[] action_intray_det;

        public int ws_status;

        public string ws_message;

        public System.DateTime min_intray_date;

        public System.DateTime max_intray_date;
        public action_intray_list ()
        {
        }
        public static action_intray_list FromPB (c__action_intray_list PB__OBJ)
        {
                action_intray_list cs__this; 
						int i__;

            // A null reference and a PowerBuilder object flagged Null both become a C# null.
            if (PB__OBJ == null || ((PBPowerObject)PB__OBJ).Null) { return null; }
            cs__this = new action_intray_list();
            if (PB__OBJ.action_intray_det == null || ((PBArray)PB__OBJ.action_intray_det).Null) { cs__this.action_intray_det = null; }else {
                cs__this.action_intray_det = new action_intray_details[((PBArray)PB__OBJ.action_intray_det).GetSize()];
                for (i__ = 0; i__ < ((PBArray)PB__OBJ.action_intray_det).GetSize(); i__ ++) {
                    // PowerBuilder arrays need not start at zero, so the read index is the lower
                    // bound plus i__; with lower bound 1, C# element 0 reads PB element 1.
                    cs__this.action_intray_det[i__] = action_intray_details.FromPB((c__action_intray_details)((PBArray)PB__OBJ.action_intray_det)[((PBArray)PB__OBJ.action_intray_det).GetLowerBound(1) + i__]);
                }
            }
            cs__this.ws_status = (int)((PBLong)PB__OBJ.ws_status);
            cs__this.ws_message = (string)((PBString)PB__OBJ.ws_message);
            cs__this.min_intray_date = (System.DateTime)((PBDate)PB__OBJ.min_intray_date);
            cs__this.max_intray_date = (System.DateTime)((PBDate)PB__OBJ.max_intray_date);
            return cs__this;
        }
        public static c__action_intray_list ToPB (PBWebService WEBSERVICE, action_intray_list CS__THIS)
        {
            c__action_intray_list pb__obj; 
            pb__obj = (c__action_intray_list)WEBSERVICE.CreateObject(typeof(c__action_intray_list));
            // A null source still yields a created object, only flagged Null, so callers get an
            // object reference rather than null.
            if (CS__THIS == null) { ((PBPowerObject)pb__obj).Null = true; } else { CS__THIS.ToPB (WEBSERVICE, pb__obj); }
            return pb__obj;
        }
        void ToPB (PBWebService WEBSERVICE, c__action_intray_list PB__OBJ)
        {
						int i__;
						
            if (this.action_intray_det== null)
                ((PBArray)PB__OBJ.action_intray_det). Null = true; else {
                // Writes begin at PB index 1, so C# element 0 lands at index 1.
                for (i__ = 0; i__ < action_intray_det.Length; i__ ++) {
                    ((PBArray)PB__OBJ.action_intray_det)[i__ + 1] = (PBPowerObject)action_intray_details.ToPB(WEBSERVICE, action_intray_det[i__]);
                }
            }
            PB__OBJ.ws_status = (PBLong)(ws_status);
            PB__OBJ.ws_message = (PBString)(ws_message);
            PB__OBJ.min_intray_date = (PBDate)(min_intray_date);
            PB__OBJ.max_intray_date = (PBDate)(max_intray_date);
        }

    }
}
