/*
 * Holds the result of an address lookup, made of a status, a message and a list of address rows,
 * and converts it to and from the PowerBuilder object c__address_lookup_result. Scalar fields are
 * copied directly. Each list element goes through address_lookup_det.FromPB or
 * address_lookup_det.ToPB, so the rules for converting a row are kept in that class.
 */
namespace torlato
{
    using torlato;
    using Sybase.PowerBuilder;
    using Sybase.PowerBuilder.PBCompilerGeneratedCode;
    using Sybase.PowerBuilder.Web.WebServices;
    using Sybase.PowerBuilder.Web.WebServices.Client;
    using System.Web.Services;
    using System.Xml.Serialization;

    public class address_lookup_result
    {
        public int ws_status;

        public string ws_message;

        /// <summary>
        /// A null here and a PowerBuilder array with its Null flag set map onto each other in both
        /// directions, and neither is the same as an empty array.
        /// </summary>
        public address_lookup_det[] address_list;

        /// <summary>
        /// constructor for .NET
        /// </summary>
        public  address_lookup_result()
        {
        }

        // transform from PB to .NET
        public static address_lookup_result FromPB(
            torlato.c__address_lookup_result PB__OBJ)
        {        
            address_lookup_result OBJ;
            int i;
            
            if (PB__OBJ == null || PB__OBJ.Null) return null;

            OBJ = new address_lookup_result();            
            OBJ.ws_status = (int)PB__OBJ.ws_status;
            OBJ.ws_message = (string)PB__OBJ.ws_message;
            if ((PBArray)PB__OBJ.address_list == null || (PBBoolean)((PBArray)PB__OBJ.address_list).Null)
            {
                OBJ.address_list = null;
            }
            else
            {
                // The .NET array is zero-based, but the PowerBuilder array may start at another
                // index, so element i is read at GetLowerBound(1) + i. For example, with a lower
                // bound of 1 and a size of 3, indexes 1, 2 and 3 fill slots 0, 1 and 2.
                OBJ.address_list = new address_lookup_det[((PBArray)PB__OBJ.address_list).GetSize()];
                for (i = 0; i < ((PBArray)PB__OBJ.address_list).GetSize(); i++)
                {
                    // A null or Null-flagged element becomes a null entry and does not stop the
                    // copy.
                    OBJ.address_list[i] = address_lookup_det.FromPB((torlato.c__address_lookup_det)((PBArray)PB__OBJ.address_list)[((PBArray)PB__OBJ.address_list).GetLowerBound(1) + i]);
                }
            }


            return OBJ;
        }
        
        // transform from .NET to PB
        public static torlato.c__address_lookup_result ToPB(
            PBWebService WEBSERVICE, address_lookup_result CS__THIS)
        {
            torlato.c__address_lookup_result OBJ;
        
            OBJ = (torlato.c__address_lookup_result)WEBSERVICE.CreateObject(
                typeof( torlato.c__address_lookup_result ));

            if (CS__THIS == null)
            {
                OBJ.Null = true;
            }
            else
            {
                CS__THIS.ToPB(WEBSERVICE, OBJ);
            }

            return OBJ;
        }
        
        private void ToPB(PBWebService WEBSERVICE,
            torlato.c__address_lookup_result PB__OBJ)
        {
            int i;

            PB__OBJ.ws_status = (PBLong)this.ws_status;
            PB__OBJ.ws_message = (PBString)this.ws_message;
            if (this.address_list == null)
            {
                ((PBArray)PB__OBJ.address_list).Null = true;
            }
            else
            {
                // Writes start at index 1, so slot 0 lands at PowerBuilder index 1. A null entry
                // is still written, as a PowerBuilder object with its Null flag set.
                for (i = 0; i < this.address_list.Length; i++)
                {
                    ((PBArray)PB__OBJ.address_list)[i+1] = address_lookup_det.ToPB(WEBSERVICE, this.address_list[i]);
                }
            }


        }
    }
}
