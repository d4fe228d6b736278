/*
 * Converts one report row, a field name plus an array of string values, between this C# class and
 * the PowerBuilder type c__rpt_mview_details. Unlike the arrays in the other classes, data_value
 * holds plain strings. Its elements are therefore cast through PBString directly rather than
 * passed to a nested FromPB or ToPB.
 */
#pragma warning disable 626
// PowerBuilder .NET Object-to-Web Service Proxy Generator
// Object Source Type: rpt_mview_details
// Object Target Type: rpt_mview_details
// Generated On: 28/11/07 10:06:11

using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.Services;
namespace torlato {
    public class rpt_mview_details {
        public string field_name;
        public string[] data_value;
        
        public rpt_mview_details() {
        }
        
        public static rpt_mview_details FromPB(c__rpt_mview_details PB__OBJ) {
            rpt_mview_details CS__THIS;
            bool PB__CONDITION;
            int PB__MAXBOUND;
            int PB__INDEX;
            // A null or Null-flagged source yields null before any field is read.
            PB__CONDITION = (PB__OBJ != (c__rpt_mview_details)null)
                     && !PB__OBJ.Null;
            if (!PB__CONDITION) return null;
            
            CS__THIS = new rpt_mview_details();
            CS__THIS.field_name = (string)PB__OBJ.field_name;
            PB__CONDITION = (bool)((PBBoolean)((PBArray)PB__OBJ.data_value == (PBArray)null)
                     || (PBBoolean)((PBArray)PB__OBJ.data_value).Null);
            if (PB__CONDITION) {
                        CS__THIS.data_value = null;
            } else {
                    // Slot i reads element GetLowerBound(1) + i and casts it to PBString, then to
                    // string. For bounds 0 to 2, the three values land in slots 0 to 2 in the same
                    // order.
                    CS__THIS.data_value = new string[((PBArray)PB__OBJ.data_value).GetSize()];
                    PB__MAXBOUND = ((PBArray)PB__OBJ.data_value).GetSize();
                	PB__INDEX = 0;
                	while (PB__INDEX < PB__MAXBOUND) {
                            CS__THIS.data_value[PB__INDEX] = (string)(PBString)((PBArray)PB__OBJ.data_value)[((PBArray)PB__OBJ.data_value).GetLowerBound(1) + PB__INDEX];
                            PB__INDEX = PB__INDEX + 1;
                    }
            }
            
            return CS__THIS;
        }
        
        /// <summary>
        /// Always returns an object created by WEBSERVICE; a null row is sent as an object with
        /// Null set.
        /// </summary>
        public static c__rpt_mview_details ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, rpt_mview_details CS__THIS) {
            c__rpt_mview_details PB__OBJ = (c__rpt_mview_details)WEBSERVICE.CreateObject(typeof(c__rpt_mview_details));
            if (CS__THIS == null) PB__OBJ.Null = true; else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            return PB__OBJ;
        }
        
        private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__rpt_mview_details PB__OBJ) {
            bool PB__CONDITION;
            int PB__MAXBOUND;
            int PB__INDEX;
            PB__OBJ.field_name = (PBString)this.field_name;
            PB__CONDITION = (bool)(this.data_value == null);
            if (PB__CONDITION) {
                 ((PBArray)PB__OBJ.data_value).Null = true;
            } else {
            	    // Value i is written to index i + 1. A null array sets the Null flag, while an
            	    // empty one writes nothing.
            	    PB__MAXBOUND = this.data_value.Length;
            	    PB__INDEX = 0;
            	    while (PB__INDEX < PB__MAXBOUND) {
            		 ((PBArray)PB__OBJ.data_value)[PB__INDEX + 1] = (PBString)(PBString)this.data_value[PB__INDEX];
            	 PB__INDEX = PB__INDEX + 1;
                }
            }
            
        }
    }
}

#pragma warning restore 626
