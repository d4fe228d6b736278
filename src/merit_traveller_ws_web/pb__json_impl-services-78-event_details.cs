/*
 * Converts an event record, with its attendance counts, status fields and two dates, between this
 * C# class and the PowerBuilder structure c__event_details. FromPB builds a C# object from a PB
 * structure, and the static ToPB creates a PB object through the web service and lets the private
 * instance ToPB copy each field across. Both directions cover the same nine fields, so a field
 * added here needs a matching line in each.
 */
using System;  
using Sybase.PowerBuilder;   
using Sybase.PowerBuilder.Web.WebServices;   
namespace torlato {
    public class event_details
    {
        public string event_name;
        public string on_behalf_of;
        public DateTime event_date;
        public int total_attendees;
        public int free_slots;
        public int maximum_slot;
        public int ws_status;
        public string ws_message;
        public DateTime booking_date;
        #region Constructors
        public event_details () {}
        #endregion
        #region Serialize as PB Type
        public static event_details FromPB (
            c__event_details PB__OBJ) {
            // Both a null reference and a PB structure marked Null return null, so callers must
            // check the result before reading fields.
            if ((((PBStructure) PB__OBJ) != ((PBStructure) null)) && (!((PBPowerObject) PB__OBJ).Null)) {
                event_details cs_this = new event_details();
                cs_this.event_name = (string) (PBString) PB__OBJ.event_name;
                cs_this.on_behalf_of = (string) (PBString) PB__OBJ.on_behalf_of;
                cs_this.event_date = (System.DateTime) PB__OBJ.event_date;
                cs_this.total_attendees = (int) (PBLong) PB__OBJ.total_attendees;
                cs_this.free_slots = (int) (PBLong) PB__OBJ.free_slots;
                cs_this.maximum_slot = (int) (PBLong) PB__OBJ.maximum_slot;
                cs_this.ws_status = (int) (PBLong) PB__OBJ.ws_status;
                cs_this.ws_message = (string) (PBString) PB__OBJ.ws_message;
                cs_this.booking_date = (System.DateTime) PB__OBJ.booking_date;
                return cs_this;
            }
            return null;
        }
        public static c__event_details ToPB (
            PBWebService WEBSERVICE,
            event_details CS__THIS) {
            // Null input still yields a created PB object, only with its Null flag set and no
            // fields written.
            c__event_details PB__OBJ = (c__event_details)
                WEBSERVICE.CreateObject(typeof(c__event_details));
            if (CS__THIS == null)
            {
                PB__OBJ.Null = true;
            }
            else
            {
                CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            }
            return PB__OBJ;
        }
        void ToPB (
            PBWebService WEBSERVICE,
            c__event_details PB__OBJ) {
            PB__OBJ.event_name = new PBString(event_name);
            PB__OBJ.on_behalf_of = new PBString(on_behalf_of);
            // Both dates are wrapped as PBDate, the PB date type, whereas session_settings uses
            // PBDateTime for its timestamp.
            PB__OBJ.event_date = new PBDate(event_date);
            PB__OBJ.total_attendees = new PBLong(total_attendees);
            PB__OBJ.free_slots = new PBLong(free_slots);
            PB__OBJ.maximum_slot = new PBLong(maximum_slot);
            PB__OBJ.ws_status = new PBLong(ws_status);
            PB__OBJ.ws_message = new PBString(ws_message);
            PB__OBJ.booking_date = new PBDate(booking_date);
        }
        #endregion
    }
}
