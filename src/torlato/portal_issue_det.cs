/*
 * Converts one issue record between a C# class and the PowerBuilder structure c__portal_issue_det:
 * three dates, several text fields, a decimal request identifier and a comment count. FromPB reads
 * a structure into a new instance. The static ToPB creates a structure through the web service and
 * passes non-null input to the private ToPB, which copies the fields. portal_issue_list converts
 * its array entries with these methods.
 */
using System;
namespace torlato {
    
    public class portal_issue_det {
        /// <summary>
        /// The three dates are System.DateTime, a value type, so none of these fields can itself be
        /// null on the C# side.
        /// </summary>
        public System.DateTime input_date;
        public System.DateTime due_date;
        public System.DateTime completed_date;
        public string category_desc;
        public string description_txt;
        public string location_txt;
        /// <summary>
        /// Kept as decimal in C# and written back as PBDecimal, so the identifier never passes
        /// through a binary floating-point type.
        /// </summary>
        public decimal request_id;
        public string reopen;
        /// <summary>
        /// reopen, finalised_ind and can_comment are plain strings copied as they are; no value is
        /// checked or interpreted here.
        /// </summary>
        public string finalised_ind;
        public string can_comment;
        public string status_txt;
        public int total_comments;
        
        public portal_issue_det() {
        }
        
        public static portal_issue_det FromPB(c__portal_issue_det PB__OBJ) {
            portal_issue_det THIS;
            // A null structure or a set Null flag gives null before any date field is read.
            if (((Sybase.PowerBuilder.PBStructure) (PB__OBJ)) == (null) || ((Sybase.PowerBuilder.PBPowerObject) (PB__OBJ)).Null) {
                return null;
            }
            THIS = new portal_issue_det();
            THIS.input_date = ((System.DateTime) (PB__OBJ.input_date));
            THIS.due_date = ((System.DateTime) (PB__OBJ.due_date));
            THIS.completed_date = ((System.DateTime) (PB__OBJ.completed_date));
            THIS.category_desc = ((string) (PB__OBJ.category_desc));
            THIS.description_txt = ((string) (PB__OBJ.description_txt));
            THIS.location_txt = ((string) (PB__OBJ.location_txt));
            THIS.request_id = ((decimal) (PB__OBJ.request_id));
            THIS.reopen = ((string) (PB__OBJ.reopen));
            THIS.finalised_ind = ((string) (PB__OBJ.finalised_ind));
            THIS.can_comment = ((string) (PB__OBJ.can_comment));
            THIS.status_txt = ((string) (PB__OBJ.status_txt));
            THIS.total_comments = ((int) (PB__OBJ.total_comments));
            return THIS;
        }
        
        public static c__portal_issue_det ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, portal_issue_det CS__THIS) {
            c__portal_issue_det PB__OBJ = ((c__portal_issue_det) (WEBSERVICE.CreateObject(typeof(c__portal_issue_det))));
            if ((CS__THIS) == (null)) {
                ((Sybase.PowerBuilder.PBPowerObject) (PB__OBJ)).Null = true;
            }
            else { 
                CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
            }
            return PB__OBJ;
        }
        
        private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__portal_issue_det PB__OBJ) {
            // Only input_date is written as PBDateTime. due_date and completed_date below are
            // written as PBDate, so the three dates do not all go out as the same PowerBuilder
            // type.
            PB__OBJ.input_date = ((Sybase.PowerBuilder.PBDateTime) (this.input_date));
            PB__OBJ.due_date = ((Sybase.PowerBuilder.PBDate) (this.due_date));
            PB__OBJ.completed_date = ((Sybase.PowerBuilder.PBDate) (this.completed_date));
            PB__OBJ.category_desc = ((Sybase.PowerBuilder.PBString) (this.category_desc));
            PB__OBJ.description_txt = ((Sybase.PowerBuilder.PBString) (this.description_txt));
            PB__OBJ.location_txt = ((Sybase.PowerBuilder.PBString) (this.location_txt));
            PB__OBJ.request_id = ((Sybase.PowerBuilder.PBDecimal) (this.request_id));
            PB__OBJ.reopen = ((Sybase.PowerBuilder.PBString) (this.reopen));
            PB__OBJ.finalised_ind = ((Sybase.PowerBuilder.PBString) (this.finalised_ind));
            PB__OBJ.can_comment = ((Sybase.PowerBuilder.PBString) (this.can_comment));
            PB__OBJ.status_txt = ((Sybase.PowerBuilder.PBString) (this.status_txt));
            PB__OBJ.total_comments = ((Sybase.PowerBuilder.PBLong) (this.total_comments));
        }
    }
}
