/*
 * Converts between plain C# data classes and their c__ counterparts held by a PowerBuilder web
 * service, in both directions. Each class has a static FromPB that reads a counterpart into a new
 * C# object, a static ToPB that asks the web service to create a counterpart and fill it, and a
 * private ToPB that copies fields into that counterpart. The list classes carry a status, a
 * message and an array whose elements are converted one by one through the element class's own
 * FromPB or ToPB. A null C# reference and a counterpart whose Null flag is set stand for each
 * other, so a missing object keeps that meaning both ways.
 */
namespace torlato {
    /// <summary>
    /// Holds a status, a message and subscription_det entries, and converts them as a whole to and
    /// from c__subscription_list.
    /// </summary>
    public class subscription_list {
        public int ws_status;
	public string ws_message;
	/// <summary>
	/// Null when the counterpart array is absent or flagged Null, which FromPB keeps apart from an
	/// empty array.
	/// </summary>
	public subscription_det[] subscriptions;
        public subscription_list() {
        }
        /// <summary>
        /// Returns null for a null reference or a Null-flagged counterpart, so callers check the
        /// result before reading fields; otherwise copies status, message and the array into a new
        /// object.
        /// </summary>
        public static subscription_list FromPB(c__subscription_list PB__OBJ) {
            subscription_list CS__STRUCT;
            int i = 0;
            if ((PB__OBJ == null) || PB__OBJ.Null)
                return null;
            CS__STRUCT = new subscription_list();
            CS__STRUCT.ws_status = (int)PB__OBJ.ws_status;
            CS__STRUCT.ws_message = (string)PB__OBJ.ws_message;
            if ((PB__OBJ.subscriptions == null) || PB__OBJ.subscriptions.Null) {
                CS__STRUCT.subscriptions = null;
            } else {
                // Sized from GetSize, while the loop reads at GetLowerBound(1) + i, so the
                // counterpart's first element lands in slot 0: with lower bound 1 and size 3,
                // counterpart elements 1, 2 and 3 fill slots 0, 1 and 2. A Null-flagged element
                // becomes a null slot through subscription_det.FromPB.
                CS__STRUCT.subscriptions = new subscription_det[PB__OBJ.subscriptions.GetSize()];
                for (i = 0; i < PB__OBJ.subscriptions.GetSize(); i++)
                    CS__STRUCT.subscriptions[i] = subscription_det.FromPB((c__subscription_det) PB__OBJ.subscriptions[PB__OBJ.subscriptions.GetLowerBound(1) + i]);
            }
            return CS__STRUCT;
        }
        /// <summary>
        /// A null argument still yields a created counterpart, with Null set, which FromPB turns
        /// back into null.
        /// </summary>
        public static c__subscription_list ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.subscription_list CS__THIS) {
            // The counterpart is made by the web service's CreateObject rather than a constructor,
            // and the cast expects that exact type back.
            var PB__THIS = (c__subscription_list) WEBSERVICE.CreateObject(typeof(c__subscription_list));
            if (CS__THIS == null)
                PB__THIS.Null = true;
            else
                CS__THIS.ToPB(WEBSERVICE, PB__THIS);
            return PB__THIS;
        }
        /// <summary>
        /// Reached only from the static ToPB, after the null check, so this is never null here.
        /// </summary>
        private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__subscription_list PB__OBJ) {
            int i = 0;
            PB__OBJ.ws_status = this.ws_status;
            PB__OBJ.ws_message = this.ws_message;
            if (this.subscriptions == null) {
                // A null C# array is marked by setting Null on the counterpart's existing array
                // member rather than replacing it, so that member has to be present on the created
                // object.
                PB__OBJ.subscriptions.Null = true;
            } else {
                // Element i is written at index i + 1, so C# slot 0 goes to counterpart index 1;
                // each goes through subscription_det.ToPB, so a null slot becomes a Null-flagged
                // counterpart.
                for (i = 0; i < this.subscriptions.Length; i++)
                    PB__OBJ.subscriptions[i + 1] = subscription_det.ToPB(WEBSERVICE, this.subscriptions[i]);
            }
        }
    }
    /// <summary>
    /// Element type of subscription_list; holds only strings, so both directions copy its four
    /// fields with no nesting.
    /// </summary>
    public class subscription_det {
        public string newsletter_id;
	public string newsletter_name;
	public string email_address;
	public string active_ind;
        public subscription_det() {
        }
        /// <summary>
        /// Same null rule as the list: a null or Null-flagged counterpart gives null, which the
        /// list stores as a null slot.
        /// </summary>
        public static subscription_det FromPB(c__subscription_det PB__OBJ) {
            subscription_det CS__STRUCT;
            if ((PB__OBJ == null) || PB__OBJ.Null)
                return null;
            CS__STRUCT = new subscription_det();
            CS__STRUCT.newsletter_id = (string)PB__OBJ.newsletter_id;
            CS__STRUCT.newsletter_name = (string)PB__OBJ.newsletter_name;
            CS__STRUCT.email_address = (string)PB__OBJ.email_address;
            CS__STRUCT.active_ind = (string)PB__OBJ.active_ind;
            return CS__STRUCT;
        }
        /// <summary>
        /// Called per element by subscription_list's ToPB; a null element still produces a
        /// counterpart, flagged Null.
        /// </summary>
        public static c__subscription_det ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.subscription_det CS__THIS) {
            var PB__THIS = (c__subscription_det) WEBSERVICE.CreateObject(typeof(c__subscription_det));
            if (CS__THIS == null)
                PB__THIS.Null = true;
            else
                CS__THIS.ToPB(WEBSERVICE, PB__THIS);
            return PB__THIS;
        }
        private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__subscription_det PB__OBJ) {
            PB__OBJ.newsletter_id = this.newsletter_id;
            PB__OBJ.newsletter_name = this.newsletter_name;
            PB__OBJ.email_address = this.email_address;
            PB__OBJ.active_ind = this.active_ind;
        }
    }
    /// <summary>
    /// Holds a status, a message and bus_list_dets entries, converted the same way as
    /// subscription_list.
    /// </summary>
    public class business_list {
        public int ws_status;
	public string ws_message;
	/// <summary>
	/// Null when the counterpart array is absent or flagged Null.
	/// </summary>
	public bus_list_dets[] business_det;
        public business_list() {
        }
        /// <summary>
        /// Returns null for a null or Null-flagged counterpart; otherwise builds a new object.
        /// </summary>
        public static business_list FromPB(c__business_list PB__OBJ) {
            business_list CS__STRUCT;
            int i = 0;
            if ((PB__OBJ == null) || PB__OBJ.Null)
                return null;
            CS__STRUCT = new business_list();
            CS__STRUCT.ws_status = (int)PB__OBJ.ws_status;
            CS__STRUCT.ws_message = (string)PB__OBJ.ws_message;
            if ((PB__OBJ.business_det == null) || PB__OBJ.business_det.Null) {
                CS__STRUCT.business_det = null;
            } else {
                // Slot i takes the counterpart element at GetLowerBound(1) + i, so a lower bound
                // of 1 maps element 1 to slot 0.
                CS__STRUCT.business_det = new bus_list_dets[PB__OBJ.business_det.GetSize()];
                for (i = 0; i < PB__OBJ.business_det.GetSize(); i++)
                    CS__STRUCT.business_det[i] = bus_list_dets.FromPB((c__bus_list_dets) PB__OBJ.business_det[PB__OBJ.business_det.GetLowerBound(1) + i]);
            }
            return CS__STRUCT;
        }
        /// <summary>
        /// Wraps a null argument as a Null-flagged counterpart rather than returning null.
        /// </summary>
        public static c__business_list ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.business_list CS__THIS) {
            var PB__THIS = (c__business_list) WEBSERVICE.CreateObject(typeof(c__business_list));
            if (CS__THIS == null)
                PB__THIS.Null = true;
            else
                CS__THIS.ToPB(WEBSERVICE, PB__THIS);
            return PB__THIS;
        }
        private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__business_list PB__OBJ) {
            int i = 0;
            PB__OBJ.ws_status = this.ws_status;
            PB__OBJ.ws_message = this.ws_message;
            // A null array only sets Null on the counterpart's array member, which is expected to
            // exist.
            if (this.business_det == null) {
                PB__OBJ.business_det.Null = true;
            } else {
                // Writes element i at index i + 1; every element, null or not, becomes a
                // counterpart through bus_list_dets.ToPB.
                for (i = 0; i < this.business_det.Length; i++)
                    PB__OBJ.business_det[i + 1] = bus_list_dets.ToPB(WEBSERVICE, this.business_det[i]);
            }
        }
    }
    /// <summary>
    /// Element type of business_list; besides its own ws_status and ws_message it has eight other
    /// fields, and all ten are copied one to one in both directions.
    /// </summary>
    public class bus_list_dets {
        public int ws_status;
	public string ws_message;
	public string po_suburb;
	public string web_url;
	public string category_1;
	public string status_ind;
	/// <summary>
	/// The only field here besides ws_status that FromPB casts to int rather than string.
	/// </summary>
	public int name_id;
	public string email_address;
	public string telephone;
	public string company_name;
        public bus_list_dets() {
        }
        /// <summary>
        /// A null or Null-flagged counterpart gives null, which business_list stores as a null
        /// slot.
        /// </summary>
        public static bus_list_dets FromPB(c__bus_list_dets PB__OBJ) {
            bus_list_dets CS__STRUCT;
            if ((PB__OBJ == null) || PB__OBJ.Null)
                return null;
            CS__STRUCT = new bus_list_dets();
            CS__STRUCT.ws_status = (int)PB__OBJ.ws_status;
            CS__STRUCT.ws_message = (string)PB__OBJ.ws_message;
            CS__STRUCT.po_suburb = (string)PB__OBJ.po_suburb;
            CS__STRUCT.web_url = (string)PB__OBJ.web_url;
            CS__STRUCT.category_1 = (string)PB__OBJ.category_1;
            CS__STRUCT.status_ind = (string)PB__OBJ.status_ind;
            CS__STRUCT.name_id = (int)PB__OBJ.name_id;
            CS__STRUCT.email_address = (string)PB__OBJ.email_address;
            CS__STRUCT.telephone = (string)PB__OBJ.telephone;
            CS__STRUCT.company_name = (string)PB__OBJ.company_name;
            return CS__STRUCT;
        }
        /// <summary>
        /// Gives a Null-flagged counterpart for a null argument, so business_list can write every
        /// slot.
        /// </summary>
        public static c__bus_list_dets ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.bus_list_dets CS__THIS) {
            var PB__THIS = (c__bus_list_dets) WEBSERVICE.CreateObject(typeof(c__bus_list_dets));
            if (CS__THIS == null)
                PB__THIS.Null = true;
            else
                CS__THIS.ToPB(WEBSERVICE, PB__THIS);
            return PB__THIS;
        }
        private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__bus_list_dets PB__OBJ) {
            PB__OBJ.ws_status = this.ws_status;
            PB__OBJ.ws_message = this.ws_message;
            PB__OBJ.po_suburb = this.po_suburb;
            PB__OBJ.web_url = this.web_url;
            PB__OBJ.category_1 = this.category_1;
            PB__OBJ.status_ind = this.status_ind;
            PB__OBJ.name_id = this.name_id;
            PB__OBJ.email_address = this.email_address;
            PB__OBJ.telephone = this.telephone;
            PB__OBJ.company_name = this.company_name;
        }
    }
    /// <summary>
    /// Holds a status, a message, one email_address and newsletter_det entries, converted like the
    /// other lists.
    /// </summary>
    public class mailing_lists {
        public int ws_status;
	public string ws_message;
	/// <summary>
	/// A single scalar alongside the array, copied before the array in both directions.
	/// </summary>
	public string email_address;
	public newsletter_det[] newsletters;
        public mailing_lists() {
        }
        /// <summary>
        /// Returns null for a null or Null-flagged counterpart.
        /// </summary>
        public static mailing_lists FromPB(c__mailing_lists PB__OBJ) {
            mailing_lists CS__STRUCT;
            int i = 0;
            if ((PB__OBJ == null) || PB__OBJ.Null)
                return null;
            CS__STRUCT = new mailing_lists();
            CS__STRUCT.ws_status = (int)PB__OBJ.ws_status;
            CS__STRUCT.ws_message = (string)PB__OBJ.ws_message;
            CS__STRUCT.email_address = (string)PB__OBJ.email_address;
            if ((PB__OBJ.newsletters == null) || PB__OBJ.newsletters.Null) {
                CS__STRUCT.newsletters = null;
            } else {
                // Slot i reads counterpart element GetLowerBound(1) + i; with lower bound 1 and
                // size 2, elements 1 and 2 fill slots 0 and 1.
                CS__STRUCT.newsletters = new newsletter_det[PB__OBJ.newsletters.GetSize()];
                for (i = 0; i < PB__OBJ.newsletters.GetSize(); i++)
                    CS__STRUCT.newsletters[i] = newsletter_det.FromPB((c__newsletter_det) PB__OBJ.newsletters[PB__OBJ.newsletters.GetLowerBound(1) + i]);
            }
            return CS__STRUCT;
        }
        public static c__mailing_lists ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.mailing_lists CS__THIS) {
            var PB__THIS = (c__mailing_lists) WEBSERVICE.CreateObject(typeof(c__mailing_lists));
            if (CS__THIS == null)
                PB__THIS.Null = true;
            else
                CS__THIS.ToPB(WEBSERVICE, PB__THIS);
            return PB__THIS;
        }
        private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__mailing_lists PB__OBJ) {
            int i = 0;
            PB__OBJ.ws_status = this.ws_status;
            PB__OBJ.ws_message = this.ws_message;
            PB__OBJ.email_address = this.email_address;
            // A null array sets Null on the counterpart's array member instead of writing
            // elements.
            if (this.newsletters == null) {
                PB__OBJ.newsletters.Null = true;
            } else {
                // Element i goes to index i + 1; null elements become Null-flagged counterparts
                // through newsletter_det.ToPB.
                for (i = 0; i < this.newsletters.Length; i++)
                    PB__OBJ.newsletters[i + 1] = newsletter_det.ToPB(WEBSERVICE, this.newsletters[i]);
            }
        }
    }
    /// <summary>
    /// Element type of mailing_lists; three strings copied one to one.
    /// </summary>
    public class newsletter_det {
        public string newsletter_id;
	public string newsletter_name;
	/// <summary>
	/// Carried under this spelling, which matches the counterpart field it is read from and written
	/// to.
	/// </summary>
	public string subcribed_ind;
        public newsletter_det() {
        }
        /// <summary>
        /// A null or Null-flagged counterpart gives null.
        /// </summary>
        public static newsletter_det FromPB(c__newsletter_det PB__OBJ) {
            newsletter_det CS__STRUCT;
            if ((PB__OBJ == null) || PB__OBJ.Null)
                return null;
            CS__STRUCT = new newsletter_det();
            CS__STRUCT.newsletter_id = (string)PB__OBJ.newsletter_id;
            CS__STRUCT.newsletter_name = (string)PB__OBJ.newsletter_name;
            CS__STRUCT.subcribed_ind = (string)PB__OBJ.subcribed_ind;
            return CS__STRUCT;
        }
        /// <summary>
        /// Gives a Null-flagged counterpart for a null argument.
        /// </summary>
        public static c__newsletter_det ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.newsletter_det CS__THIS) {
            var PB__THIS = (c__newsletter_det) WEBSERVICE.CreateObject(typeof(c__newsletter_det));
            if (CS__THIS == null)
                PB__THIS.Null = true;
            else
                CS__THIS.ToPB(WEBSERVICE, PB__THIS);
            return PB__THIS;
        }
        private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__newsletter_det PB__OBJ) {
            PB__OBJ.newsletter_id = this.newsletter_id;
            PB__OBJ.newsletter_name = this.newsletter_name;
            PB__OBJ.subcribed_ind = this.subcribed_ind;
        }
    }
    /// <summary>
    /// Holds a status, a message and bus_category_det entries, converted like the other lists.
    /// </summary>
    public class bus_category_list {
        public int ws_status;
	public string ws_message;
	public bus_category_det[] bus_categories;
        public bus_category_list() {
        }
        public static bus_category_list FromPB(c__bus_category_list PB__OBJ) {
            bus_category_list CS__STRUCT;
            int i = 0;
            if ((PB__OBJ == null) || PB__OBJ.Null)
                return null;
            CS__STRUCT = new bus_category_list();
            CS__STRUCT.ws_status = (int)PB__OBJ.ws_status;
            CS__STRUCT.ws_message = (string)PB__OBJ.ws_message;
            // An absent or Null-flagged counterpart array leaves bus_categories null rather than
            // empty.
            if ((PB__OBJ.bus_categories == null) || PB__OBJ.bus_categories.Null) {
                CS__STRUCT.bus_categories = null;
            } else {
                // Slot i reads counterpart element GetLowerBound(1) + i, each through
                // bus_category_det.FromPB.
                CS__STRUCT.bus_categories = new bus_category_det[PB__OBJ.bus_categories.GetSize()];
                for (i = 0; i < PB__OBJ.bus_categories.GetSize(); i++)
                    CS__STRUCT.bus_categories[i] = bus_category_det.FromPB((c__bus_category_det) PB__OBJ.bus_categories[PB__OBJ.bus_categories.GetLowerBound(1) + i]);
            }
            return CS__STRUCT;
        }
        public static c__bus_category_list ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.bus_category_list CS__THIS) {
            var PB__THIS = (c__bus_category_list) WEBSERVICE.CreateObject(typeof(c__bus_category_list));
            if (CS__THIS == null)
                PB__THIS.Null = true;
            else
                CS__THIS.ToPB(WEBSERVICE, PB__THIS);
            return PB__THIS;
        }
        /// <summary>
        /// Only reached with a non-null this, from the static ToPB.
        /// </summary>
        private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__bus_category_list PB__OBJ) {
            int i = 0;
            PB__OBJ.ws_status = this.ws_status;
            PB__OBJ.ws_message = this.ws_message;
            if (this.bus_categories == null) {
                PB__OBJ.bus_categories.Null = true;
            } else {
                // Element i goes to index i + 1, so slot 0 lands at counterpart index 1.
                for (i = 0; i < this.bus_categories.Length; i++)
                    PB__OBJ.bus_categories[i + 1] = bus_category_det.ToPB(WEBSERVICE, this.bus_categories[i]);
            }
        }
    }
    /// <summary>
    /// Element type of bus_category_list; five strings copied one to one in both directions.
    /// </summary>
    public class bus_category_det {
        public string bus_cat_code;
	public string bus_cat_level1;
	public string bus_cat_level2;
	public string bus_cat_level3;
	public string active_ind;
        public bus_category_det() {
        }
        /// <summary>
        /// A null or Null-flagged counterpart gives null, which the list stores as a null slot.
        /// </summary>
        public static bus_category_det FromPB(c__bus_category_det PB__OBJ) {
            bus_category_det CS__STRUCT;
            if ((PB__OBJ == null) || PB__OBJ.Null)
                return null;
            CS__STRUCT = new bus_category_det();
            CS__STRUCT.bus_cat_code = (string)PB__OBJ.bus_cat_code;
            CS__STRUCT.bus_cat_level1 = (string)PB__OBJ.bus_cat_level1;
            CS__STRUCT.bus_cat_level2 = (string)PB__OBJ.bus_cat_level2;
            CS__STRUCT.bus_cat_level3 = (string)PB__OBJ.bus_cat_level3;
            CS__STRUCT.active_ind = (string)PB__OBJ.active_ind;
            return CS__STRUCT;
        }
        /// <summary>
        /// Gives a Null-flagged counterpart for a null argument, so the list can write every slot.
        /// </summary>
        public static c__bus_category_det ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.bus_category_det CS__THIS) {
            var PB__THIS = (c__bus_category_det) WEBSERVICE.CreateObject(typeof(c__bus_category_det));
            if (CS__THIS == null)
                PB__THIS.Null = true;
            else
                CS__THIS.ToPB(WEBSERVICE, PB__THIS);
            return PB__THIS;
        }
        /// <summary>
        /// Copies each field straight across; strings are assigned as they are, with no trimming or
        /// checks.
        /// </summary>
        private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__bus_category_det PB__OBJ) {
            PB__OBJ.bus_cat_code = this.bus_cat_code;
            PB__OBJ.bus_cat_level1 = this.bus_cat_level1;
            PB__OBJ.bus_cat_level2 = this.bus_cat_level2;
            PB__OBJ.bus_cat_level3 = this.bus_cat_level3;
            PB__OBJ.active_ind = this.active_ind;
        }
    }
}
