/*
 * Maps a booking query and its result list between this C# class and the PowerBuilder structure
 * c__booking_list. Scalar fields are copied one by one, and the booking_dets array is converted
 * element by element through booking_details.FromPB and booking_details.ToPB, so each element
 * follows that class's null rules. Array positions are shifted between the zero-based C# array and
 * the PB array on the way in and on the way out. The static ToPB creates the PB object through the
 * web service before the private instance ToPB fills it.
 */
using System;  
using Sybase.PowerBuilder;   
using Sybase.PowerBuilder.Web.WebServices;   
namespace torlato {
    public class booking_list
    {
        public int ws_status;
        public string ws_message;
        public booking_details[] booking_dets;
        public string address;
        public string service_request_function;
        public string area;
        public string sub_area;
        public string provider;
        public int max_count;
        public string response;
        public string include_sunday;
        public string include_saturday;
        public string include_holidays;
        public string include_sholidays;
        #region Constructors
        public booking_list () {}
        #endregion
        #region Serialize as PB Type
        public static booking_list FromPB (
            c__booking_list PB__OBJ) {
            if ((((PBStructure) PB__OBJ) != ((PBStructure) null)) && (!((PBPowerObject) PB__OBJ).Null)) {
                booking_list cs_this = new booking_list();
                cs_this.ws_status = (int) (PBLong) PB__OBJ.ws_status;
                cs_this.ws_message = (string) (PBString) PB__OBJ.ws_message;
                // A missing PB array and one flagged Null both become a null C# array, while an
                // existing PB array of size zero gives an empty C# array instead.
                if ((bool) (((PBArray) PB__OBJ.booking_dets) == ((PBArray) null)) ||
                    ((PBArray) PB__OBJ.booking_dets).Null) {
                    cs_this.booking_dets = null;
                }
                else {
                    cs_this.booking_dets =
                        new booking_details[((PBArray) PB__OBJ.booking_dets).GetSize()];
                    int ktInt1 = 0;
                    // PB arrays need not start at zero, so each read is offset by the PB lower
                    // bound: with lower bound 1 and size 3, C# slots 0, 1 and 2 read PB indices 1,
                    // 2 and 3.
                    while (ktInt1 < ((PBArray) PB__OBJ.booking_dets).GetSize()) {
                        // An element that is null or flagged Null on the PB side lands here as a
                        // null entry, not as an empty booking_details.
                        cs_this.booking_dets[ktInt1] =
                            booking_details.FromPB(
                            (c__booking_details)
                            ((PBArray) PB__OBJ.booking_dets)[((PBArray) PB__OBJ.booking_dets).GetLowerBound(
                            1) + ktInt1]);
                        ktInt1++;
                    }
                }
                cs_this.address = (string) (PBString) PB__OBJ.address;
                cs_this.service_request_function =
                    (string) (PBString) PB__OBJ.service_request_function;
                cs_this.area = (string) (PBString) PB__OBJ.area;
                cs_this.sub_area = (string) (PBString) PB__OBJ.sub_area;
                cs_this.provider = (string) (PBString) PB__OBJ.provider;
                cs_this.max_count = (int) (PBLong) PB__OBJ.max_count;
                cs_this.response = (string) (PBString) PB__OBJ.response;
                cs_this.include_sunday = (string) (PBString) PB__OBJ.include_sunday;
                cs_this.include_saturday =
                    (string) (PBString) PB__OBJ.include_saturday;
                cs_this.include_holidays =
                    (string) (PBString) PB__OBJ.include_holidays;
                cs_this.include_sholidays =
                    (string) (PBString) PB__OBJ.include_sholidays;
                return cs_this;
            }
            return null;
        }
        public static c__booking_list ToPB (
            PBWebService WEBSERVICE,
            booking_list CS__THIS) {
            c__booking_list PB__OBJ = (c__booking_list)
                WEBSERVICE.CreateObject(typeof(c__booking_list));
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
            c__booking_list PB__OBJ) {
            PB__OBJ.ws_status = new PBLong(ws_status);
            PB__OBJ.ws_message = new PBString(ws_message);
            {
                if (booking_dets == null) {
                    // A null C# array is signalled by setting Null on the array the PB object
                    // already holds, not by assigning a new array.
                    PB__OBJ.booking_dets.Null = true;
                }
                else {
                    int ktInt1 = 0;
                    // Writes start at PB index 1, so C# slot 0 goes to PB index 1; an empty C#
                    // array writes nothing and leaves the PB array as created, and a null element
                    // is passed on as a PB object marked Null by booking_details.ToPB.
                    while (ktInt1 < booking_dets.Length) {
                        PB__OBJ.booking_dets[ktInt1 + 1] =
                            booking_details.ToPB(WEBSERVICE, booking_dets[ktInt1]);
                        ktInt1++;
                    }
                }
            }
            PB__OBJ.address = new PBString(address);
            PB__OBJ.service_request_function =
                new PBString(service_request_function);
            PB__OBJ.area = new PBString(area);
            PB__OBJ.sub_area = new PBString(sub_area);
            PB__OBJ.provider = new PBString(provider);
            PB__OBJ.max_count = new PBLong(max_count);
            PB__OBJ.response = new PBString(response);
            PB__OBJ.include_sunday = new PBString(include_sunday);
            PB__OBJ.include_saturday = new PBString(include_saturday);
            PB__OBJ.include_holidays = new PBString(include_holidays);
            PB__OBJ.include_sholidays = new PBString(include_sholidays);
        }
        #endregion
    }
}
