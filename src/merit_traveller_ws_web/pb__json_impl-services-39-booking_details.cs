/*
 * Converts a booking record between this C# class and the PowerBuilder structure
 * c__booking_details, in both directions, one field per member. FromPB reads a PB structure into a
 * new object, while the public static ToPB creates the PB object through the web service and hands
 * the filling to the private instance ToPB, so callers use the static entry point.
 */
using System;  
using Sybase.PowerBuilder;   
using Sybase.PowerBuilder.Web.WebServices;   
namespace torlato {
    public class booking_details
    {
        public DateTime booking_date;
        public int available_count;
        public int booked_count;
        public string service_stopped;
        public string reason;
        #region Constructors
        public booking_details () {}
        #endregion
        #region Serialize as PB Type
        public static booking_details FromPB (
            c__booking_details PB__OBJ) {
            // A null reference and a PB object whose Null flag is set both yield null, so callers
            // cannot tell the two apart after conversion.
            if ((((PBStructure) PB__OBJ) != ((PBStructure) null)) && (!((PBPowerObject) PB__OBJ).Null)) {
                booking_details cs_this = new booking_details();
                cs_this.booking_date = (System.DateTime) PB__OBJ.booking_date;
                cs_this.available_count = (int) (PBLong) PB__OBJ.available_count;
                cs_this.booked_count = (int) (PBLong) PB__OBJ.booked_count;
                cs_this.service_stopped = (string) (PBString) PB__OBJ.service_stopped;
                cs_this.reason = (string) (PBString) PB__OBJ.reason;
                return cs_this;
            }
            return null;
        }
        public static c__booking_details ToPB (
            PBWebService WEBSERVICE,
            booking_details CS__THIS) {
            // The PB object is created through the web service even for null input, so the result
            // is never a null reference; null input comes back as a PB object marked Null.
            c__booking_details PB__OBJ = (c__booking_details)
                WEBSERVICE.CreateObject(typeof(c__booking_details));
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
            c__booking_details PB__OBJ) {
            PB__OBJ.booking_date = new PBDate(booking_date);
            PB__OBJ.available_count = new PBLong(available_count);
            PB__OBJ.booked_count = new PBLong(booked_count);
            PB__OBJ.service_stopped = new PBString(service_stopped);
            PB__OBJ.reason = new PBString(reason);
        }
        #endregion
    }
}
