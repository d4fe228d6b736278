/*
 * Maps a single message record between the C# class and the PowerBuilder structure
 * c__message_details, field by field in both directions. FromPB returns null for a null or
 * Null-flagged structure and otherwise copies eleven fields by direct casts. The public ToPB
 * creates a structure through the web service and either flags it Null or lets the private ToPB
 * fill it. message_list calls both directions once for each element of its array.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;

namespace torlato
{
	// This class defines the underlying PowerBuilder type for parameters, return values, and properties.
	// It should not be used directly from your application.

 
	public class message_details
	{
		public int message_id;
		/// <summary>
		/// Travels as a single PBDateTime, so date and time move together, unlike
		/// name_list_details, which sends its dates as PBDate and its times as PBTime.
		/// </summary>
		public System.DateTime message_date;
		public string message_subject;
		public string message_txt;
		public string sent_by;
		public string send_to;
		public string read_ind;
		public string message_type;
		public int request_id;
		public string sent_by_code;
		public string sent_to_code;

		public message_details(){}

		public static torlato.message_details FromPB( torlato.c__message_details PB__OBJ )
		{
			torlato.message_details result;

			// A null reference and a structure whose Null flag is set are both treated as absent,
			// and either returns null before any field is read.
			if(PB__OBJ == (Sybase.PowerBuilder.PBStructure) null || ((Sybase.PowerBuilder.PBPowerObject) PB__OBJ).Null)
			{
			return null;
			}
			else
			{
				result = new torlato.message_details();
				result.message_id = (int) PB__OBJ.message_id;
				result.message_date = (System.DateTime) PB__OBJ.message_date;
				result.message_subject = (string) PB__OBJ.message_subject;
				result.message_txt = (string) PB__OBJ.message_txt;
				result.sent_by = (string) PB__OBJ.sent_by;
				result.send_to = (string) PB__OBJ.send_to;
				result.read_ind = (string) PB__OBJ.read_ind;
				result.message_type = (string) PB__OBJ.message_type;
				result.request_id = (int) PB__OBJ.request_id;
				result.sent_by_code = (string) PB__OBJ.sent_by_code;
				result.sent_to_code = (string) PB__OBJ.sent_to_code;
				return result;
			}
		}

		public static torlato.c__message_details ToPB( PBWebService WEBSERVICE, torlato.message_details CS__THIS )
		{
			torlato.c__message_details result = (torlato.c__message_details) WEBSERVICE.CreateObject( typeof(torlato.c__message_details));
			// A null input still yields a created structure with its Null flag set, so callers
			// never receive a null reference from ToPB.
			if(CS__THIS == null) ((Sybase.PowerBuilder.PBPowerObject) result).Null = true; else  CS__THIS.ToPB( WEBSERVICE, result);
			return result;
		}

		private void ToPB( PBWebService WEBSERVICE, torlato.c__message_details PB__OBJ )
		{
			// Both int fields go out as PBLong and come back in FromPB through an (int) cast.
			PB__OBJ.message_id = (Sybase.PowerBuilder.PBLong) this.message_id;
			PB__OBJ.message_date = (Sybase.PowerBuilder.PBDateTime) this.message_date;
			PB__OBJ.message_subject = (Sybase.PowerBuilder.PBString) this.message_subject;
			PB__OBJ.message_txt = (Sybase.PowerBuilder.PBString) this.message_txt;
			PB__OBJ.sent_by = (Sybase.PowerBuilder.PBString) this.sent_by;
			PB__OBJ.send_to = (Sybase.PowerBuilder.PBString) this.send_to;
			PB__OBJ.read_ind = (Sybase.PowerBuilder.PBString) this.read_ind;
			PB__OBJ.message_type = (Sybase.PowerBuilder.PBString) this.message_type;
			PB__OBJ.request_id = (Sybase.PowerBuilder.PBLong) this.request_id;
			PB__OBJ.sent_by_code = (Sybase.PowerBuilder.PBString) this.sent_by_code;
			PB__OBJ.sent_to_code = (Sybase.PowerBuilder.PBString) this.sent_to_code;
		}
	}
}
