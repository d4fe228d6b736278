/*
 * Converts a flat record of eleven public fields (ten strings and one integer status) between a
 * plain C# class and its PowerBuilder counterpart c__help_notes_v5. FromPB reads a PowerBuilder
 * object into a new C# instance. The static ToPB goes the other way: it asks the web service to
 * create the PowerBuilder object, then fills it through the private ToPB. Null maps to null in
 * both directions, so a missing record survives a round trip.
 */
namespace torlato
{
	using System.Web.Services;
	using Sybase.PowerBuilder;
	using System.Xml.Serialization;
	using Sybase.PowerBuilder.Web.WebServices;
	using Sybase.PowerBuilder.Web;
	using System.Web;
	using Sybase.PowerBuilder.Web.Sessions;		

	public class help_notes_v5
	{
		public string serv_help_text;
		public string serv_help_url;
		public string ws_message;
		public int ws_status;
		public string serv_read_ind;
		public string req_help_text;
		public string req_help_url;
		public string req_read_ind;
		public string func_help_text;
		public string func_help_url;
		public string func_read_ind;
		
		public help_notes_v5()
		{
		}
		
		public static torlato.help_notes_v5 FromPB( c__help_notes_v5 PB__OBJ )
		{
			// A null reference and a PowerBuilder object whose Null flag is set both give null,
			// which matches what the static ToPB produces for a null input.
			if ( ( (object) PB__OBJ == null || PB__OBJ.Null ) )
				return null;
			torlato.help_notes_v5 CS__THIS = new torlato.help_notes_v5();
			CS__THIS.serv_help_text = (string) PB__OBJ.serv_help_text;
			CS__THIS.serv_help_url = (string) PB__OBJ.serv_help_url;
			CS__THIS.ws_message = (string) PB__OBJ.ws_message;
			CS__THIS.ws_status = (int) PB__OBJ.ws_status;
			CS__THIS.serv_read_ind = (string) PB__OBJ.serv_read_ind;
			CS__THIS.req_help_text = (string) PB__OBJ.req_help_text;
			CS__THIS.req_help_url = (string) PB__OBJ.req_help_url;
			CS__THIS.req_read_ind = (string) PB__OBJ.req_read_ind;
			CS__THIS.func_help_text = (string) PB__OBJ.func_help_text;
			CS__THIS.func_help_url = (string) PB__OBJ.func_help_url;
			CS__THIS.func_read_ind = (string) PB__OBJ.func_read_ind;

			return CS__THIS;
		}
		
		public static c__help_notes_v5 ToPB( PBWebService WEBSERVICE, torlato.help_notes_v5 CS__THIS )
		{
			// The PowerBuilder object is created through the web service even for null input; in
			// that case it is returned with its Null flag set, never as a null reference.
			c__help_notes_v5 PB__OBJ = (c__help_notes_v5) WEBSERVICE.CreateObject( typeof( c__help_notes_v5 ));
			if ( CS__THIS == null )
				PB__OBJ.Null = true;
			else
				CS__THIS.ToPB( WEBSERVICE, PB__OBJ );
			return PB__OBJ;
		}
		
		/// <summary>
		/// Copies field by field into an object the static ToPB has already created, so outside
		/// callers go through that wrapper.
		/// </summary>
		private void ToPB( PBWebService WEBSERVICE, c__help_notes_v5 PB__OBJ )
		{
			PB__OBJ.serv_help_text = serv_help_text;
			PB__OBJ.serv_help_url = serv_help_url;
			PB__OBJ.ws_message = ws_message;
			PB__OBJ.ws_status = ws_status;
			PB__OBJ.serv_read_ind = serv_read_ind;
			PB__OBJ.req_help_text = req_help_text;
			PB__OBJ.req_help_url = req_help_url;
			PB__OBJ.req_read_ind = req_read_ind;
			PB__OBJ.func_help_text = func_help_text;
			PB__OBJ.func_help_url = func_help_url;
			PB__OBJ.func_read_ind = func_read_ind;
		}
	}
}
