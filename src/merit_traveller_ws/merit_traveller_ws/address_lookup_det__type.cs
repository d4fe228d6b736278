/*
 * Holds one address lookup row as a plain .NET object and converts it to and from the PowerBuilder
 * object c__address_lookup_det. FromPB reads a PowerBuilder instance field by field into a new
 * object. The public ToPB asks the web service to create the PowerBuilder instance, then leaves
 * the copying to the private ToPB overload. Both directions cover the same fourteen fields, so a
 * field added to one side must also be added to FromPB and to the private ToPB.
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

    public class address_lookup_det
    {
        /// <summary>
        /// address_id and address_ctr are the only integer fields and cross over as PBLong; every
        /// other field crosses as PBString.
        /// </summary>
        public int address_id;

        public string house_number;

        public string house_suffix;

        public string street_name;

        public string street_type;

        public string locality;

        public string postcode;

        public string property_no;

        public int address_ctr;

        public string confidential;

        public string origin_code;

        public string origin_name;

        public string unit_no;

        public string street_suffix;

        /// <summary>
        /// constructor for .NET
        /// </summary>
        public  address_lookup_det()
        {
        }

        // transform from PB to .NET
        public static address_lookup_det FromPB(
            torlato.c__address_lookup_det PB__OBJ)
        {        
            address_lookup_det OBJ;

            // A null reference and a PowerBuilder object with its Null flag set both come back as
            // null, so callers cannot tell the two apart.
            if (PB__OBJ == null || PB__OBJ.Null) return null;

            OBJ = new address_lookup_det();            
            OBJ.address_id = (int)PB__OBJ.address_id;
            OBJ.house_number = (string)PB__OBJ.house_number;
            OBJ.house_suffix = (string)PB__OBJ.house_suffix;
            OBJ.street_name = (string)PB__OBJ.street_name;
            OBJ.street_type = (string)PB__OBJ.street_type;
            OBJ.locality = (string)PB__OBJ.locality;
            OBJ.postcode = (string)PB__OBJ.postcode;
            OBJ.property_no = (string)PB__OBJ.property_no;
            OBJ.address_ctr = (int)PB__OBJ.address_ctr;
            OBJ.confidential = (string)PB__OBJ.confidential;
            OBJ.origin_code = (string)PB__OBJ.origin_code;
            OBJ.origin_name = (string)PB__OBJ.origin_name;
            OBJ.unit_no = (string)PB__OBJ.unit_no;
            OBJ.street_suffix = (string)PB__OBJ.street_suffix;
            return OBJ;
        }
        
        // transform from .NET to PB
        public static torlato.c__address_lookup_det ToPB(
            PBWebService WEBSERVICE, address_lookup_det CS__THIS)
        {
            torlato.c__address_lookup_det OBJ;
        
            // The PowerBuilder object is created before the null check, so this method never
            // returns null. A null input is shown by the Null flag instead, and FromPB turns that
            // flag back into null.
            OBJ = (torlato.c__address_lookup_det)WEBSERVICE.CreateObject(
                typeof( torlato.c__address_lookup_det ));

            if (CS__THIS == null)
            {
                OBJ.Null = true;
            }
            else
            {
                // The instance overload does the copying so it can read this object's fields
                // directly.
                CS__THIS.ToPB(WEBSERVICE, OBJ);
            }

            return OBJ;
        }
        
        private void ToPB(PBWebService WEBSERVICE,
            torlato.c__address_lookup_det PB__OBJ)
        {
            // Each assignment converts the .NET value with an explicit PBLong or PBString cast;
            // the order of the lines matches FromPB.
            PB__OBJ.address_id = (PBLong)this.address_id;
            PB__OBJ.house_number = (PBString)this.house_number;
            PB__OBJ.house_suffix = (PBString)this.house_suffix;
            PB__OBJ.street_name = (PBString)this.street_name;
            PB__OBJ.street_type = (PBString)this.street_type;
            PB__OBJ.locality = (PBString)this.locality;
            PB__OBJ.postcode = (PBString)this.postcode;
            PB__OBJ.property_no = (PBString)this.property_no;
            PB__OBJ.address_ctr = (PBLong)this.address_ctr;
            PB__OBJ.confidential = (PBString)this.confidential;
            PB__OBJ.origin_code = (PBString)this.origin_code;
            PB__OBJ.origin_name = (PBString)this.origin_name;
            PB__OBJ.unit_no = (PBString)this.unit_no;
            PB__OBJ.street_suffix = (PBString)this.street_suffix;
        }
    }
}
