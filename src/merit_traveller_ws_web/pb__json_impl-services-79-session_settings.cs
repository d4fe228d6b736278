/*
 * Carries session details, an input timestamp, how the input was received, a centre and a status
 * pair, between C# and the PowerBuilder structure c__session_settings. FromPB reads a PB structure
 * into a new object or returns null, and the static ToPB creates the PB object through the web
 * service before the private instance ToPB fills it.
 */
using System;  
using Sybase.PowerBuilder;   
using Sybase.PowerBuilder.Web.WebServices;   
namespace torlato {
    public class session_settings
    {
        public DateTime input_datetime;
        public string how_received;
        public string centre;
        public int ws_status;
        public string ws_message;
        #region Constructors
        public session_settings () {}
        #endregion
        #region Serialize as PB Type
        public static session_settings FromPB (
            c__session_settings PB__OBJ) {
            // Null and PB-null input are treated the same and both give null.
            if ((((PBStructure) PB__OBJ) != ((PBStructure) null)) && (!((PBPowerObject) PB__OBJ).Null)) {
                session_settings cs_this = new session_settings();
                cs_this.input_datetime = (System.DateTime) PB__OBJ.input_datetime;
                cs_this.how_received = (string) (PBString) PB__OBJ.how_received;
                cs_this.centre = (string) (PBString) PB__OBJ.centre;
                cs_this.ws_status = (int) (PBLong) PB__OBJ.ws_status;
                cs_this.ws_message = (string) (PBString) PB__OBJ.ws_message;
                return cs_this;
            }
            return null;
        }
        public static c__session_settings ToPB (
            PBWebService WEBSERVICE,
            session_settings CS__THIS) {
            c__session_settings PB__OBJ = (c__session_settings)
                WEBSERVICE.CreateObject(typeof(c__session_settings));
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
            c__session_settings PB__OBJ) {
            // The timestamp goes back as PBDateTime, unlike the PBDate used for the dates in
            // booking_details and event_details, so the PB side gets a date-time value here.
            PB__OBJ.input_datetime = new PBDateTime(input_datetime);
            PB__OBJ.how_received = new PBString(how_received);
            PB__OBJ.centre = new PBString(centre);
            PB__OBJ.ws_status = new PBLong(ws_status);
            PB__OBJ.ws_message = new PBString(ws_message);
        }
        #endregion
    }
}
