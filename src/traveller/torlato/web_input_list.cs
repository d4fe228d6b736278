/*
 * Converts a list of web_input_details plus a status code and message between this C# class and
 * the PowerBuilder type c__web_input_list. FromPB and the private ToPB both handle the array
 * before the two scalars. The public ToPB creates the PowerBuilder object through the web service
 * before filling it.
 */
#pragma warning disable 626
// PowerBuilder .NET Object-to-Web Service Proxy Generator
// Object Source Type: web_input_list
// Object Target Type: web_input_list
// Generated On: 28/11/07 10:05:55

using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.Services;
namespace torlato {
    public class web_input_list {
        public web_input_details[] web_input_det;
        public int ws_status;
        public string ws_message;
        
        public web_input_list() {
        }
        
        public static web_input_list FromPB(c__web_input_list PB__OBJ) {
            web_input_list CS__THIS;
            bool PB__CONDITION;
            int PB__MAXBOUND;
            int PB__INDEX;
            // A null reference or a Null-flagged object returns null before anything is read.
            PB__CONDITION = (PB__OBJ != (c__web_input_list)null)
                     && !PB__OBJ.Null;
            if (!PB__CONDITION) return null;
            
            CS__THIS = new web_input_list();
            PB__CONDITION = (bool)((PBBoolean)((PBArray)PB__OBJ.web_input_det == (PBArray)null)
                     || (PBBoolean)((PBArray)PB__OBJ.web_input_det).Null);
            if (PB__CONDITION) {
                        CS__THIS.web_input_det = null;
            } else {
                    // The array is sized by GetSize, and slot i reads element GetLowerBound(1) +
                    // i, each converted by web_input_details.FromPB. A missing or Null-flagged
                    // array becomes null.
                    CS__THIS.web_input_det = new web_input_details[((PBArray)PB__OBJ.web_input_det).GetSize()];
                    PB__MAXBOUND = ((PBArray)PB__OBJ.web_input_det).GetSize();
                	PB__INDEX = 0;
                	while (PB__INDEX < PB__MAXBOUND) {
                            CS__THIS.web_input_det[PB__INDEX] = web_input_details.FromPB((c__web_input_details)((PBArray)PB__OBJ.web_input_det)[((PBArray)PB__OBJ.web_input_det).GetLowerBound(1) + PB__INDEX]);
                            PB__INDEX = PB__INDEX + 1;
                    }
            }
            
            CS__THIS.ws_status = (int)PB__OBJ.ws_status;
            CS__THIS.ws_message = (string)PB__OBJ.ws_message;
            return CS__THIS;
        }
        
        /// <summary>
        /// The result is never null; for a null argument, it is the created object with Null set to
        /// true.
        /// </summary>
        public static c__web_input_list ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, web_input_list CS__THIS) {
            c__web_input_list PB__OBJ = (c__web_input_list)WEBSERVICE.CreateObject(typeof(c__web_input_list));
            if (CS__THIS == null) PB__OBJ.Null = true; else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            return PB__OBJ;
        }
        
        private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__web_input_list PB__OBJ) {
            bool PB__CONDITION;
            int PB__MAXBOUND;
            int PB__INDEX;
            PB__CONDITION = (bool)(this.web_input_det == null);
            if (PB__CONDITION) {
                 ((PBArray)PB__OBJ.web_input_det).Null = true;
            } else {
            	    // Element i goes to index i + 1 through web_input_details.ToPB with the same
            	    // WEBSERVICE. An empty array writes nothing and leaves the Null flag unset.
            	    PB__MAXBOUND = this.web_input_det.Length;
            	    PB__INDEX = 0;
            	    while (PB__INDEX < PB__MAXBOUND) {
            		 ((PBArray)PB__OBJ.web_input_det)[PB__INDEX + 1] = (c__web_input_details)web_input_details.ToPB(WEBSERVICE, (web_input_details)this.web_input_det[PB__INDEX]);
            	 PB__INDEX = PB__INDEX + 1;
                }
            }
            
            PB__OBJ.ws_status = (PBLong)this.ws_status;
            PB__OBJ.ws_message = (PBString)this.ws_message;
        }
    }
}

#pragma warning restore 626
