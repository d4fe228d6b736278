/*
 * Holds one name search row, with name, contact and origin fields, as a plain .NET object and
 * converts it to and from the PowerBuilder object c__name_search. FromPB copies sixteen fields out
 * of a PowerBuilder instance. The public ToPB creates a new instance through the web service and
 * lets the private overload copy the same fields back. A null input gives null from FromPB and a
 * Null-flagged object from ToPB.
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

    public class name_search
    {
        public int name_id;

        public string surname;

        public string given_names;

        public string initials;

        public string pref_title;

        public string telephone;

        public string work_phone;

        public string mobile_no;

        public string fax_no;

        public string email_address;

        public string company_name;

        /// <summary>
        /// This counter is a decimal and crosses over as PBDecimal, unlike address_ctr in
        /// address_lookup_det, which is an int.
        /// </summary>
        public decimal name_ctr;

        public string name_origin;

        public string name_origin_code;

        /// <summary>
        /// This is the only boolean field, and it maps to PBBoolean.
        /// </summary>
        public bool search_property_rating;

        /// <summary>
        /// This class copies full_name as its own field and never builds it from surname or
        /// given_names, so whoever fills the object must set all three.
        /// </summary>
        public string full_name;

        /// <summary>
        /// constructor for .NET
        /// </summary>
        public  name_search()
        {
        }

        // transform from PB to .NET
        public static name_search FromPB(
            torlato.c__name_search PB__OBJ)
        {        
            name_search OBJ;

            // A null reference and an object with its Null flag set both give null.
            if (PB__OBJ == null || PB__OBJ.Null) return null;

            OBJ = new name_search();            
            OBJ.name_id = (int)PB__OBJ.name_id;
            OBJ.surname = (string)PB__OBJ.surname;
            OBJ.given_names = (string)PB__OBJ.given_names;
            OBJ.initials = (string)PB__OBJ.initials;
            OBJ.pref_title = (string)PB__OBJ.pref_title;
            OBJ.telephone = (string)PB__OBJ.telephone;
            OBJ.work_phone = (string)PB__OBJ.work_phone;
            OBJ.mobile_no = (string)PB__OBJ.mobile_no;
            OBJ.fax_no = (string)PB__OBJ.fax_no;
            OBJ.email_address = (string)PB__OBJ.email_address;
            OBJ.company_name = (string)PB__OBJ.company_name;
            OBJ.name_ctr = (decimal)PB__OBJ.name_ctr;
            OBJ.name_origin = (string)PB__OBJ.name_origin;
            OBJ.name_origin_code = (string)PB__OBJ.name_origin_code;
            OBJ.search_property_rating = (bool)PB__OBJ.search_property_rating;
            OBJ.full_name = (string)PB__OBJ.full_name;
            return OBJ;
        }
        
        // transform from .NET to PB
        public static torlato.c__name_search ToPB(
            PBWebService WEBSERVICE, name_search CS__THIS)
        {
            torlato.c__name_search OBJ;
        
            // Creation happens before the null check, so the result is never null, and a null
            // input yields an object with Null set to true.
            OBJ = (torlato.c__name_search)WEBSERVICE.CreateObject(
                typeof( torlato.c__name_search ));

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
            torlato.c__name_search PB__OBJ)
        {
            // Each line converts with an explicit PowerBuilder cast that matches the field's .NET
            // type: int to PBLong, decimal to PBDecimal, bool to PBBoolean and string to PBString.
            PB__OBJ.name_id = (PBLong)this.name_id;
            PB__OBJ.surname = (PBString)this.surname;
            PB__OBJ.given_names = (PBString)this.given_names;
            PB__OBJ.initials = (PBString)this.initials;
            PB__OBJ.pref_title = (PBString)this.pref_title;
            PB__OBJ.telephone = (PBString)this.telephone;
            PB__OBJ.work_phone = (PBString)this.work_phone;
            PB__OBJ.mobile_no = (PBString)this.mobile_no;
            PB__OBJ.fax_no = (PBString)this.fax_no;
            PB__OBJ.email_address = (PBString)this.email_address;
            PB__OBJ.company_name = (PBString)this.company_name;
            PB__OBJ.name_ctr = (PBDecimal)this.name_ctr;
            PB__OBJ.name_origin = (PBString)this.name_origin;
            PB__OBJ.name_origin_code = (PBString)this.name_origin_code;
            PB__OBJ.search_property_rating = (PBBoolean)this.search_property_rating;
            PB__OBJ.full_name = (PBString)this.full_name;
        }
    }
}
