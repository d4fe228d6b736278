/*
 * Converts an allocation request between a C# class with public fields and its PowerBuilder
 * counterpart c__allocation_input, in both directions. FromPB reads a PowerBuilder object into a
 * new instance. It copies fifteen scalar fields and rebuilds four nested arrays by calling each
 * element type's own FromPB. The public static ToPB asks the supplied web service to create an
 * empty PowerBuilder object; for a non-null instance, it then passes that object to the private
 * instance ToPB, which writes the same fields back. Arrays read from PowerBuilder are offset by
 * their actual lower bound, while arrays written back start at index 1.
 */
#pragma warning disable 626
// PowerBuilder .NET Object-to-Web Service Proxy Generator
// Object Source Type: allocation_input
// Object Target Type: allocation_input
// Generated On: 27/04/12 09:20:00

using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.Services;
namespace torlato {
    /// <summary>
    /// Every member is a public field with no validation of its own, so values, including null
    /// strings and null arrays, reach both conversions exactly as a caller set them.
    /// </summary>
    public class allocation_input {
        public string service_code;
        public string request_code;
        public string function_code;
        public string provider_no;
        public string how_received_code;
        public string ref_no;
        public string priority_code;
        public string issue_desc;
        public string awaiting_customer;
        public string notify_customer_on_allocation;
        /// <summary>
        /// The integer identifiers are written to PowerBuilder as PBLong and read back with an int
        /// cast.
        /// </summary>
        public int name_id;
        public int address_id;
        public int location_id;
        public string req_type;
        public int facility_id;
        /// <summary>
        /// address_det and location_det share the element type address_details, so both go through
        /// the same address_details converters.
        /// </summary>
        public address_details[] address_det;
        public address_details[] location_det;
        public customer_name_details[] customer_det;
        public udf_details[] udf_dets;
        
        public allocation_input() {
        }
        
        /// <summary>
        /// Returns null when the argument is null or flagged Null, so callers must check the result
        /// before use; otherwise every field of the new instance is set from the PowerBuilder
        /// object.
        /// </summary>
        public static allocation_input FromPB(c__allocation_input PB__OBJ) {
            allocation_input CS__THIS;
            bool PB__CONDITION;
            int PB__MAXBOUND;
            int PB__INDEX;
            // The reference check comes first, and && stops there, so .Null is never read on a
            // null reference.
            PB__CONDITION = (PB__OBJ != (c__allocation_input)null)
                     && !PB__OBJ.Null;
            if (!PB__CONDITION) return null;
            
            CS__THIS = new allocation_input();
            CS__THIS.service_code = (string)PB__OBJ.service_code;
            CS__THIS.request_code = (string)PB__OBJ.request_code;
            CS__THIS.function_code = (string)PB__OBJ.function_code;
            CS__THIS.provider_no = (string)PB__OBJ.provider_no;
            CS__THIS.how_received_code = (string)PB__OBJ.how_received_code;
            CS__THIS.ref_no = (string)PB__OBJ.ref_no;
            CS__THIS.priority_code = (string)PB__OBJ.priority_code;
            CS__THIS.issue_desc = (string)PB__OBJ.issue_desc;
            CS__THIS.awaiting_customer = (string)PB__OBJ.awaiting_customer;
            CS__THIS.notify_customer_on_allocation = (string)PB__OBJ.notify_customer_on_allocation;
            CS__THIS.name_id = (int)PB__OBJ.name_id;
            CS__THIS.address_id = (int)PB__OBJ.address_id;
            CS__THIS.location_id = (int)PB__OBJ.location_id;
            CS__THIS.req_type = (string)PB__OBJ.req_type;
            CS__THIS.facility_id = (int)PB__OBJ.facility_id;
            // A PowerBuilder array that is missing or flagged Null becomes a null C# array, not an
            // empty one, so the two cases stay distinct.
            PB__CONDITION = (bool)((PBBoolean)((PBArray)PB__OBJ.address_det == (PBArray)null)
                     || (PBBoolean)((PBArray)PB__OBJ.address_det).Null);
            if (PB__CONDITION) {
                        CS__THIS.address_det = null;
            } else {
                    // The C# array is sized from GetSize, and slot i reads PowerBuilder element
                    // GetLowerBound(1) + i, so the copy is zero-based whatever the source bounds.
                    // With a lower bound of 1 and size 3, elements 1, 2 and 3 land in slots 0, 1
                    // and 2.
                    CS__THIS.address_det = new address_details[((PBArray)PB__OBJ.address_det).GetSize()];
                    PB__MAXBOUND = ((PBArray)PB__OBJ.address_det).GetSize();
                	PB__INDEX = 0;
                	while (PB__INDEX < PB__MAXBOUND) {
                            // Each element is converted by address_details.FromPB, so a slot holds
                            // whatever that method returns for its element.
                            CS__THIS.address_det[PB__INDEX] = address_details.FromPB((c__address_details)((PBArray)PB__OBJ.address_det)[((PBArray)PB__OBJ.address_det).GetLowerBound(1) + PB__INDEX]);
                            PB__INDEX = PB__INDEX + 1;
                    }
            }
            
            // The same null rule and lower-bound offset as address_det apply to location_det, and
            // then to customer_det and udf_dets with their own element converters.
            PB__CONDITION = (bool)((PBBoolean)((PBArray)PB__OBJ.location_det == (PBArray)null)
                     || (PBBoolean)((PBArray)PB__OBJ.location_det).Null);
            if (PB__CONDITION) {
                        CS__THIS.location_det = null;
            } else {
                    CS__THIS.location_det = new address_details[((PBArray)PB__OBJ.location_det).GetSize()];
                    PB__MAXBOUND = ((PBArray)PB__OBJ.location_det).GetSize();
                	PB__INDEX = 0;
                	while (PB__INDEX < PB__MAXBOUND) {
                            CS__THIS.location_det[PB__INDEX] = address_details.FromPB((c__address_details)((PBArray)PB__OBJ.location_det)[((PBArray)PB__OBJ.location_det).GetLowerBound(1) + PB__INDEX]);
                            PB__INDEX = PB__INDEX + 1;
                    }
            }
            
            PB__CONDITION = (bool)((PBBoolean)((PBArray)PB__OBJ.customer_det == (PBArray)null)
                     || (PBBoolean)((PBArray)PB__OBJ.customer_det).Null);
            if (PB__CONDITION) {
                        CS__THIS.customer_det = null;
            } else {
                    CS__THIS.customer_det = new customer_name_details[((PBArray)PB__OBJ.customer_det).GetSize()];
                    PB__MAXBOUND = ((PBArray)PB__OBJ.customer_det).GetSize();
                	PB__INDEX = 0;
                	while (PB__INDEX < PB__MAXBOUND) {
                            CS__THIS.customer_det[PB__INDEX] = customer_name_details.FromPB((c__customer_name_details)((PBArray)PB__OBJ.customer_det)[((PBArray)PB__OBJ.customer_det).GetLowerBound(1) + PB__INDEX]);
                            PB__INDEX = PB__INDEX + 1;
                    }
            }
            
            PB__CONDITION = (bool)((PBBoolean)((PBArray)PB__OBJ.udf_dets == (PBArray)null)
                     || (PBBoolean)((PBArray)PB__OBJ.udf_dets).Null);
            if (PB__CONDITION) {
                        CS__THIS.udf_dets = null;
            } else {
                    CS__THIS.udf_dets = new udf_details[((PBArray)PB__OBJ.udf_dets).GetSize()];
                    PB__MAXBOUND = ((PBArray)PB__OBJ.udf_dets).GetSize();
                	PB__INDEX = 0;
                	while (PB__INDEX < PB__MAXBOUND) {
                            CS__THIS.udf_dets[PB__INDEX] = udf_details.FromPB((c__udf_details)((PBArray)PB__OBJ.udf_dets)[((PBArray)PB__OBJ.udf_dets).GetLowerBound(1) + PB__INDEX]);
                            PB__INDEX = PB__INDEX + 1;
                    }
            }
            
            return CS__THIS;
        }
        
        /// <summary>
        /// Always returns a new PowerBuilder object from WEBSERVICE.CreateObject, never null. A
        /// null CS__THIS yields an object with Null set to true, which FromPB turns back into null.
        /// WEBSERVICE is used before the null check, so it must not be null.
        /// </summary>
        public static c__allocation_input ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, allocation_input CS__THIS) {
            c__allocation_input PB__OBJ = (c__allocation_input)WEBSERVICE.CreateObject(typeof(c__allocation_input));
            if (CS__THIS == null) PB__OBJ.Null = true; else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            return PB__OBJ;
        }
        
        /// <summary>
        /// Only the public ToPB calls this, each time on an object it has just created, so every
        /// field here is written onto a fresh object.
        /// </summary>
        private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__allocation_input PB__OBJ) {
            bool PB__CONDITION;
            int PB__MAXBOUND;
            int PB__INDEX;
            // Strings and ints are wrapped by explicit casts to PBString and PBLong, mirroring the
            // casts FromPB uses to read them.
            PB__OBJ.service_code = (PBString)this.service_code;
            PB__OBJ.request_code = (PBString)this.request_code;
            PB__OBJ.function_code = (PBString)this.function_code;
            PB__OBJ.provider_no = (PBString)this.provider_no;
            PB__OBJ.how_received_code = (PBString)this.how_received_code;
            PB__OBJ.ref_no = (PBString)this.ref_no;
            PB__OBJ.priority_code = (PBString)this.priority_code;
            PB__OBJ.issue_desc = (PBString)this.issue_desc;
            PB__OBJ.awaiting_customer = (PBString)this.awaiting_customer;
            PB__OBJ.notify_customer_on_allocation = (PBString)this.notify_customer_on_allocation;
            PB__OBJ.name_id = (PBLong)this.name_id;
            PB__OBJ.address_id = (PBLong)this.address_id;
            PB__OBJ.location_id = (PBLong)this.location_id;
            PB__OBJ.req_type = (PBString)this.req_type;
            PB__OBJ.facility_id = (PBLong)this.facility_id;
            // A null C# array sets the PowerBuilder array's Null flag. An empty array runs no
            // iterations and leaves the created array untouched rather than flagging it.
            PB__CONDITION = (bool)(this.address_det == null);
            if (PB__CONDITION) {
                 ((PBArray)PB__OBJ.address_det).Null = true;
            } else {
            	    // Elements are written at index i + 1, so a C# array of length 2 fills
            	    // PowerBuilder slots 1 and 2. This write side uses fixed 1-based indices,
            	    // while FromPB reads from the array's actual lower bound.
            	    PB__MAXBOUND = this.address_det.Length;
            	    PB__INDEX = 0;
            	    // Each element goes through address_details.ToPB with the same WEBSERVICE, so
            	    // nested objects are created by the same service as their parent.
            	    while (PB__INDEX < PB__MAXBOUND) {
            		 ((PBArray)PB__OBJ.address_det)[PB__INDEX + 1] = (c__address_details)address_details.ToPB(WEBSERVICE, (address_details)this.address_det[PB__INDEX]);
            	 PB__INDEX = PB__INDEX + 1;
                }
            }
            
            // location_det gets the same null flag and 1-based writes as address_det; customer_det
            // and udf_dets below repeat the pattern with their own converters.
            PB__CONDITION = (bool)(this.location_det == null);
            if (PB__CONDITION) {
                 ((PBArray)PB__OBJ.location_det).Null = true;
            } else {
            	    PB__MAXBOUND = this.location_det.Length;
            	    PB__INDEX = 0;
            	    while (PB__INDEX < PB__MAXBOUND) {
            		 ((PBArray)PB__OBJ.location_det)[PB__INDEX + 1] = (c__address_details)address_details.ToPB(WEBSERVICE, (address_details)this.location_det[PB__INDEX]);
            	 PB__INDEX = PB__INDEX + 1;
                }
            }
            
            PB__CONDITION = (bool)(this.customer_det == null);
            if (PB__CONDITION) {
                 ((PBArray)PB__OBJ.customer_det).Null = true;
            } else {
            	    PB__MAXBOUND = this.customer_det.Length;
            	    PB__INDEX = 0;
            	    while (PB__INDEX < PB__MAXBOUND) {
            		 ((PBArray)PB__OBJ.customer_det)[PB__INDEX + 1] = (c__customer_name_details)customer_name_details.ToPB(WEBSERVICE, (customer_name_details)this.customer_det[PB__INDEX]);
            	 PB__INDEX = PB__INDEX + 1;
                }
            }
            
            PB__CONDITION = (bool)(this.udf_dets == null);
            if (PB__CONDITION) {
                 ((PBArray)PB__OBJ.udf_dets).Null = true;
            } else {
            	    PB__MAXBOUND = this.udf_dets.Length;
            	    PB__INDEX = 0;
            	    while (PB__INDEX < PB__MAXBOUND) {
            		 ((PBArray)PB__OBJ.udf_dets)[PB__INDEX + 1] = (c__udf_details)udf_details.ToPB(WEBSERVICE, (udf_details)this.udf_dets[PB__INDEX]);
            	 PB__INDEX = PB__INDEX + 1;
                }
            }
            
        }
    }
}

#pragma warning restore 626
