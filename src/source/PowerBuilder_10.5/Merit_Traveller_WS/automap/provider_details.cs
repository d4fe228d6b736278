/*
 * Converts a provider record of thirteen strings, covering identity, address, phone numbers,
 * contact details, a notify indicator and an email address, between a plain C# object and the
 * PowerBuilder object c__provider_details. FromPB copies each field out of an incoming object. The
 * public ToPB has the web service create the target, and the private ToPB copies each field into
 * it. No field is checked, trimmed or reformatted along the way, so empty or null strings pass
 * through as they are.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
using Sybase.PowerBuilder.Core;

namespace torlato {
public class provider_details {
    public string provider_no;
    public string provider_name;
    public string address_line_1;
    public string address_line_2;
    public string postcode;
    public string bh_telephone;
    public string ah_telephone;
    public string fax_no;
    public string contact_name;
    public string contact_phone;
    public string contact_mobile;
    public string notify_ind;
    public string email_address;

    public provider_details () {
    }

    public static provider_details FromPB(c__provider_details PB__OBJ) {
        provider_details CS__THIS;

        // Both a null reference and an object flagged Null come back as null, so callers need only
        // one null check.
        if ((PB__OBJ == null) || PB__OBJ.Null) return null;
        CS__THIS = new provider_details();
        CS__THIS.provider_no = PB__OBJ.provider_no;
        CS__THIS.provider_name = PB__OBJ.provider_name;
        CS__THIS.address_line_1 = PB__OBJ.address_line_1;
        CS__THIS.address_line_2 = PB__OBJ.address_line_2;
        CS__THIS.postcode = PB__OBJ.postcode;
        CS__THIS.bh_telephone = PB__OBJ.bh_telephone;
        CS__THIS.ah_telephone = PB__OBJ.ah_telephone;
        CS__THIS.fax_no = PB__OBJ.fax_no;
        CS__THIS.contact_name = PB__OBJ.contact_name;
        CS__THIS.contact_phone = PB__OBJ.contact_phone;
        CS__THIS.contact_mobile = PB__OBJ.contact_mobile;
        CS__THIS.notify_ind = PB__OBJ.notify_ind;
        CS__THIS.email_address = PB__OBJ.email_address;
        return CS__THIS;
    }

    public static c__provider_details ToPB(PBWebService WEBSERVICE,provider_details CS__THIS) {
        c__provider_details PB__OBJ = (c__provider_details) WEBSERVICE.CreateObject(typeof(c__provider_details));

        // Returns the created object even for null input, flagged Null instead of a null
        // reference.
        if (CS__THIS == null) PB__OBJ.Null = true; else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
        return PB__OBJ;
    }

    private void ToPB(PBWebService WEBSERVICE,c__provider_details PB__OBJ) {
        provider_details CS__THIS = this;

        // Fields are copied one to one in the same order as FromPB. A field added to this class
        // has to be copied here and in FromPB, or it is silently dropped in that direction.
        PB__OBJ.provider_no = CS__THIS.provider_no;
        PB__OBJ.provider_name = CS__THIS.provider_name;
        PB__OBJ.address_line_1 = CS__THIS.address_line_1;
        PB__OBJ.address_line_2 = CS__THIS.address_line_2;
        PB__OBJ.postcode = CS__THIS.postcode;
        PB__OBJ.bh_telephone = CS__THIS.bh_telephone;
        PB__OBJ.ah_telephone = CS__THIS.ah_telephone;
        PB__OBJ.fax_no = CS__THIS.fax_no;
        PB__OBJ.contact_name = CS__THIS.contact_name;
        PB__OBJ.contact_phone = CS__THIS.contact_phone;
        PB__OBJ.contact_mobile = CS__THIS.contact_mobile;
        PB__OBJ.notify_ind = CS__THIS.notify_ind;
        PB__OBJ.email_address = CS__THIS.email_address;
    }
}
}
