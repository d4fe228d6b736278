/*
 * Converts a report result between this C# class and the PowerBuilder type c__rpt_mview: a status
 * and message, an array of rpt_mview_details rows, and three strings. FromPB returns null for a
 * null or Null-flagged source; otherwise it copies every field, converting each row through
 * rpt_mview_details.FromPB. The public ToPB creates the target through the web service, and the
 * private ToPB writes the same fields back in the same order.
 */
#pragma warning disable 626
// PowerBuilder .NET Object-to-Web Service Proxy Generator
// Object Source Type: rpt_mview
// Object Target Type: rpt_mview
// Generated On: 28/11/07 10:06:02

using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.Services;
namespace torlato {
    public class rpt_mview {
        public int ws_status;
        public string ws_message;
        public rpt_mview_details[] mview_dets;
        public string mview_title;
        public string mview_description;
        public string mview_dates;
        
        public rpt_mview() {
        }
        
        public static rpt_mview FromPB(c__rpt_mview PB__OBJ) {
            rpt_mview CS__THIS;
            bool PB__CONDITION;
            int PB__MAXBOUND;
            int PB__INDEX;
            PB__CONDITION = (PB__OBJ != (c__rpt_mview)null)
                     && !PB__OBJ.Null;
            if (!PB__CONDITION) return null;
            
            CS__THIS = new rpt_mview();
            CS__THIS.ws_status = (int)PB__OBJ.ws_status;
            CS__THIS.ws_message = (string)PB__OBJ.ws_message;
            // A missing or Null-flagged array becomes null. Otherwise slot i reads element
            // GetLowerBound(1) + i, so a lower bound of 1 and size 4 maps elements 1 to 4 onto
            // slots 0 to 3.
            PB__CONDITION = (bool)((PBBoolean)((PBArray)PB__OBJ.mview_dets == (PBArray)null)
                     || (PBBoolean)((PBArray)PB__OBJ.mview_dets).Null);
            if (PB__CONDITION) {
                        CS__THIS.mview_dets = null;
            } else {
                    CS__THIS.mview_dets = new rpt_mview_details[((PBArray)PB__OBJ.mview_dets).GetSize()];
                    PB__MAXBOUND = ((PBArray)PB__OBJ.mview_dets).GetSize();
                	PB__INDEX = 0;
                	while (PB__INDEX < PB__MAXBOUND) {
                            CS__THIS.mview_dets[PB__INDEX] = rpt_mview_details.FromPB((c__rpt_mview_details)((PBArray)PB__OBJ.mview_dets)[((PBArray)PB__OBJ.mview_dets).GetLowerBound(1) + PB__INDEX]);
                            PB__INDEX = PB__INDEX + 1;
                    }
            }
            
            CS__THIS.mview_title = (string)PB__OBJ.mview_title;
            CS__THIS.mview_description = (string)PB__OBJ.mview_description;
            CS__THIS.mview_dates = (string)PB__OBJ.mview_dates;
            return CS__THIS;
        }
        
        /// <summary>
        /// Returns a non-null PowerBuilder object even for a null argument, which is marked by
        /// setting Null to true.
        /// </summary>
        public static c__rpt_mview ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, rpt_mview CS__THIS) {
            c__rpt_mview PB__OBJ = (c__rpt_mview)WEBSERVICE.CreateObject(typeof(c__rpt_mview));
            if (CS__THIS == null) PB__OBJ.Null = true; else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            return PB__OBJ;
        }
        
        private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__rpt_mview PB__OBJ) {
            bool PB__CONDITION;
            int PB__MAXBOUND;
            int PB__INDEX;
            PB__OBJ.ws_status = (PBLong)this.ws_status;
            PB__OBJ.ws_message = (PBString)this.ws_message;
            // A null row array sets the PowerBuilder array's Null flag instead of writing rows.
            PB__CONDITION = (bool)(this.mview_dets == null);
            if (PB__CONDITION) {
                 ((PBArray)PB__OBJ.mview_dets).Null = true;
            } else {
            	    // Rows go to PowerBuilder indices 1 upward, each through
            	    // rpt_mview_details.ToPB with the same WEBSERVICE. An empty array writes
            	    // nothing and leaves the array as created.
            	    PB__MAXBOUND = this.mview_dets.Length;
            	    PB__INDEX = 0;
            	    while (PB__INDEX < PB__MAXBOUND) {
            		 ((PBArray)PB__OBJ.mview_dets)[PB__INDEX + 1] = (c__rpt_mview_details)rpt_mview_details.ToPB(WEBSERVICE, (rpt_mview_details)this.mview_dets[PB__INDEX]);
            	 PB__INDEX = PB__INDEX + 1;
                }
            }
            
            PB__OBJ.mview_title = (PBString)this.mview_title;
            PB__OBJ.mview_description = (PBString)this.mview_description;
            PB__OBJ.mview_dates = (PBString)this.mview_dates;
        }
    }
}

#pragma warning restore 626
