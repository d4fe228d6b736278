/*
 * Converts a search result, holding a status code, a message and an array of
 * action_intray_details, between this C# class and the PowerBuilder type
 * c__request_search_list_v5. FromPB builds a new instance, or returns null for a null or
 * Null-flagged source. The public ToPB creates the PowerBuilder object through the web service,
 * and the private ToPB then fills it.
 */
#pragma warning disable 626
// PowerBuilder .NET Object-to-Web Service Proxy Generator
// Object Source Type: request_search_list_v5
// Object Target Type: request_search_list_v5
// Generated On: 10/12/07 03:24:39

using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.Services;
namespace torlato {
    public class request_search_list_v5 {
        public int ws_status;
        public string ws_message;
        public action_intray_details[] request_search_dets;
        
        public request_search_list_v5() {
        }
        
        /// <summary>
        /// ws_status and ws_message are copied with casts first. The array is null when the source
        /// array is missing or flagged Null; otherwise it is sized by GetSize.
        /// </summary>
        public static request_search_list_v5 FromPB(c__request_search_list_v5 PB__OBJ) {
            request_search_list_v5 CS__THIS;
            bool PB__CONDITION;
            int PB__MAXBOUND;
            int PB__INDEX;
            PB__CONDITION = (PB__OBJ != (c__request_search_list_v5)null)
                     && !PB__OBJ.Null;
            if (!PB__CONDITION) return null;
            
            CS__THIS = new request_search_list_v5();
            CS__THIS.ws_status = (int)PB__OBJ.ws_status;
            CS__THIS.ws_message = (string)PB__OBJ.ws_message;
            PB__CONDITION = (bool)((PBBoolean)((PBArray)PB__OBJ.request_search_dets == (PBArray)null)
                     || (PBBoolean)((PBArray)PB__OBJ.request_search_dets).Null);
            if (PB__CONDITION) {
                        CS__THIS.request_search_dets = null;
            } else {
                    CS__THIS.request_search_dets = new action_intray_details[((PBArray)PB__OBJ.request_search_dets).GetSize()];
                    PB__MAXBOUND = ((PBArray)PB__OBJ.request_search_dets).GetSize();
                	PB__INDEX = 0;
                	while (PB__INDEX < PB__MAXBOUND) {
                            // Slot i reads element GetLowerBound(1) + i, so a source with bounds 5
                            // to 6 fills slots 0 and 1, each converted by
                            // action_intray_details.FromPB.
                            CS__THIS.request_search_dets[PB__INDEX] = action_intray_details.FromPB((c__action_intray_details)((PBArray)PB__OBJ.request_search_dets)[((PBArray)PB__OBJ.request_search_dets).GetLowerBound(1) + PB__INDEX]);
                            PB__INDEX = PB__INDEX + 1;
                    }
            }
            
            return CS__THIS;
        }
        
        /// <summary>
        /// A null argument still yields a non-null object, with its Null flag set; WEBSERVICE must
        /// not be null.
        /// </summary>
        public static c__request_search_list_v5 ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, request_search_list_v5 CS__THIS) {
            c__request_search_list_v5 PB__OBJ = (c__request_search_list_v5)WEBSERVICE.CreateObject(typeof(c__request_search_list_v5));
            if (CS__THIS == null) PB__OBJ.Null = true; else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            return PB__OBJ;
        }
        
        private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__request_search_list_v5 PB__OBJ) {
            bool PB__CONDITION;
            int PB__MAXBOUND;
            int PB__INDEX;
            PB__OBJ.ws_status = (PBLong)this.ws_status;
            PB__OBJ.ws_message = (PBString)this.ws_message;
            PB__CONDITION = (bool)(this.request_search_dets == null);
            if (PB__CONDITION) {
                 ((PBArray)PB__OBJ.request_search_dets).Null = true;
            } else {
            	    // Writes start at index 1, so slot 0 goes to PowerBuilder element 1. A null
            	    // array sets the Null flag instead, while an empty one writes nothing and
            	    // leaves the flag unset.
            	    PB__MAXBOUND = this.request_search_dets.Length;
            	    PB__INDEX = 0;
            	    while (PB__INDEX < PB__MAXBOUND) {
            		 ((PBArray)PB__OBJ.request_search_dets)[PB__INDEX + 1] = (c__action_intray_details)action_intray_details.ToPB(WEBSERVICE, (action_intray_details)this.request_search_dets[PB__INDEX]);
            	 PB__INDEX = PB__INDEX + 1;
                }
            }
            
        }
    }
}

#pragma warning restore 626
