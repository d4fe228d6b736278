/*
 * Converts property-rating records between PowerBuilder web-service objects and plain C# classes:
 * aliases, notices and the property itself. Each class copies its fields by name in both
 * directions, with a static FromPB that builds a new C# instance and a static ToPB that gets a
 * fresh PB object from the PBWebService and lets a private instance ToPB fill it. None of these
 * classes nests another, so each conversion is a flat copy of fields. A null C# input yields a PB
 * object flagged Null, and FromPB turns a null or Null-flagged PB object back into null.
 */
using System;
using Sybase.PowerBuilder.Web.WebServices;

namespace torlato
{
    /// <summary>
    /// Alias entry with an int counter and three strings, mirroring c__st_proprating_alias.
    /// </summary>
    public class st_proprating_alias
    {

        public int alias_ctr;
        public string alias_type;
        public string description;
        public string alias_txt;

        public st_proprating_alias()
        {
        } // end constructor

        /// <summary>
        /// Returns null when the PB object is missing or flagged Null; otherwise copies the four
        /// fields with casts to their C# types.
        /// </summary>
        public static st_proprating_alias FromPB(c__st_proprating_alias PB__OBJ)
        {
            if (PB__OBJ == null || PB__OBJ.Null) return null;
            st_proprating_alias CS__THIS = new st_proprating_alias();

            // Begin INSTANCE VARIABLES

            CS__THIS.alias_ctr = (int)PB__OBJ.alias_ctr;
            CS__THIS.alias_type = (string)PB__OBJ.alias_type;
            CS__THIS.description = (string)PB__OBJ.description;
            CS__THIS.alias_txt = (string)PB__OBJ.alias_txt;
            // End INSTANCE VARIABLES

            return CS__THIS;
        }

        /// <summary>
        /// Always creates a new PB object, even for null input, where only the Null flag is set.
        /// </summary>
        public static c__st_proprating_alias ToPB(PBWebService WEBSERVICE, st_proprating_alias CS__THIS)
        {
            c__st_proprating_alias PB__OBJ = (c__st_proprating_alias)WEBSERVICE.CreateObject(typeof(c__st_proprating_alias));


            if (CS__THIS == null) PB__OBJ.Null = true;
            else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);

            return PB__OBJ;
        }

        /// <summary>
        /// The int counter is copied by value and the strings by reference; no field is checked or
        /// changed.
        /// </summary>
        private void ToPB(PBWebService WEBSERVICE, c__st_proprating_alias PB__OBJ)
        {
            // Begin INSTANCE VARIABLES

            PB__OBJ.alias_ctr = alias_ctr;
            PB__OBJ.alias_type = alias_type;
            PB__OBJ.description = description;
            PB__OBJ.alias_txt = alias_txt;
            // End INSTANCE VARIABLES
        }

    } // end class

    /// <summary>
    /// Notice entry with a description, a timestamp, a status string and an int counter.
    /// </summary>
    public class st_proprating_notices
    {

        public string notice_desc;
        /// <summary>
        /// DateTime is a value type, so this field can never be null; the Null check in FromPB
        /// applies only to the object as a whole, not to this field.
        /// </summary>
        public System.DateTime notice_datetime;
        public string notice_status;
        public int notice_ctr;

        public st_proprating_notices()
        {
        } // end constructor

        public static st_proprating_notices FromPB(c__st_proprating_notices PB__OBJ)
        {
            if (PB__OBJ == null || PB__OBJ.Null) return null;
            st_proprating_notices CS__THIS = new st_proprating_notices();

            // Begin INSTANCE VARIABLES

            CS__THIS.notice_desc = (string)PB__OBJ.notice_desc;
            // Cast directly to System.DateTime with no check on the value first.
            CS__THIS.notice_datetime = (System.DateTime)PB__OBJ.notice_datetime;
            CS__THIS.notice_status = (string)PB__OBJ.notice_status;
            CS__THIS.notice_ctr = (int)PB__OBJ.notice_ctr;
            // End INSTANCE VARIABLES

            return CS__THIS;
        }

        /// <summary>
        /// Same pattern as the alias class: a fresh PB object every time, flagged Null when the
        /// input is null.
        /// </summary>
        public static c__st_proprating_notices ToPB(PBWebService WEBSERVICE, st_proprating_notices CS__THIS)
        {
            c__st_proprating_notices PB__OBJ = (c__st_proprating_notices)WEBSERVICE.CreateObject(typeof(c__st_proprating_notices));


            if (CS__THIS == null) PB__OBJ.Null = true;
            else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);

            return PB__OBJ;
        }

        /// <summary>
        /// Plain field-for-field copy; the timestamp is passed over as a DateTime value.
        /// </summary>
        private void ToPB(PBWebService WEBSERVICE, c__st_proprating_notices PB__OBJ)
        {
            // Begin INSTANCE VARIABLES

            PB__OBJ.notice_desc = notice_desc;
            PB__OBJ.notice_datetime = notice_datetime;
            PB__OBJ.notice_status = notice_status;
            PB__OBJ.notice_ctr = notice_ctr;
            // End INSTANCE VARIABLES
        }

    } // end class

    /// <summary>
    /// Property record of string fields plus two int fields, bank_reference and address_ctr, mapped
    /// by name onto c__st_proprating_property.
    /// </summary>
    public class st_proprating_property
    {

        public string property_status;
        public string property_type;
        public string rate_notice;
        public string rate_recovery;
        public string rate_analysis;
        public string assessment_no;
        public string property_balance;
        /// <summary>
        /// Held as an int, so it defaults to 0 rather than null on a new instance.
        /// </summary>
        public int bank_reference;
        public string legal_description;
        public string additional_description;
        public string prop_override_desc;
        public int address_ctr;
        public string property_no;
        public string address_detail;
        public string locality_name;
        public string postcode;

        public st_proprating_property()
        {
        } // end constructor

        /// <summary>
        /// Null rule as in the other FromPB methods; the two int fields are cast to int and the
        /// rest to string.
        /// </summary>
        public static st_proprating_property FromPB(c__st_proprating_property PB__OBJ)
        {
            if (PB__OBJ == null || PB__OBJ.Null) return null;
            st_proprating_property CS__THIS = new st_proprating_property();

            // Begin INSTANCE VARIABLES

            CS__THIS.property_status = (string)PB__OBJ.property_status;
            CS__THIS.property_type = (string)PB__OBJ.property_type;
            CS__THIS.rate_notice = (string)PB__OBJ.rate_notice;
            CS__THIS.rate_recovery = (string)PB__OBJ.rate_recovery;
            CS__THIS.rate_analysis = (string)PB__OBJ.rate_analysis;
            CS__THIS.assessment_no = (string)PB__OBJ.assessment_no;
            CS__THIS.property_balance = (string)PB__OBJ.property_balance;
            CS__THIS.bank_reference = (int)PB__OBJ.bank_reference;
            CS__THIS.legal_description = (string)PB__OBJ.legal_description;
            CS__THIS.additional_description = (string)PB__OBJ.additional_description;
            CS__THIS.prop_override_desc = (string)PB__OBJ.prop_override_desc;
            CS__THIS.address_ctr = (int)PB__OBJ.address_ctr;
            CS__THIS.property_no = (string)PB__OBJ.property_no;
            CS__THIS.address_detail = (string)PB__OBJ.address_detail;
            CS__THIS.locality_name = (string)PB__OBJ.locality_name;
            CS__THIS.postcode = (string)PB__OBJ.postcode;
            // End INSTANCE VARIABLES

            return CS__THIS;
        }

        /// <summary>
        /// Returns a new PB object in every case; a null input leaves its fields unset and only
        /// raises the Null flag.
        /// </summary>
        public static c__st_proprating_property ToPB(PBWebService WEBSERVICE, st_proprating_property CS__THIS)
        {
            c__st_proprating_property PB__OBJ = (c__st_proprating_property)WEBSERVICE.CreateObject(typeof(c__st_proprating_property));


            if (CS__THIS == null) PB__OBJ.Null = true;
            else CS__THIS.ToPB(WEBSERVICE, PB__OBJ);

            return PB__OBJ;
        }

        /// <summary>
        /// Copies the sixteen fields in declaration order; each assignment stands alone, so
        /// reordering them changes nothing.
        /// </summary>
        private void ToPB(PBWebService WEBSERVICE, c__st_proprating_property PB__OBJ)
        {
            // Begin INSTANCE VARIABLES

            PB__OBJ.property_status = property_status;
            PB__OBJ.property_type = property_type;
            PB__OBJ.rate_notice = rate_notice;
            PB__OBJ.rate_recovery = rate_recovery;
            PB__OBJ.rate_analysis = rate_analysis;
            PB__OBJ.assessment_no = assessment_no;
            PB__OBJ.property_balance = property_balance;
            PB__OBJ.bank_reference = bank_reference;
            PB__OBJ.legal_description = legal_description;
            PB__OBJ.additional_description = additional_description;
            PB__OBJ.prop_override_desc = prop_override_desc;
            PB__OBJ.address_ctr = address_ctr;
            PB__OBJ.property_no = property_no;
            PB__OBJ.address_detail = address_detail;
            PB__OBJ.locality_name = locality_name;
            PB__OBJ.postcode = postcode;
            // End INSTANCE VARIABLES
        }

    } // end class

    
}
