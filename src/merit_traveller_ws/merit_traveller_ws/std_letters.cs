/*
 * Copies a two-string record, a document title and path, between a public-field C# class and the
 * PowerBuilder type c__std_letters. Null maps to a null reference on the way in and to a
 * Null-flagged PowerBuilder object on the way out.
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

	public class std_letters
	{
		public string document_title;
		public string document_path;
		
		public std_letters()
		{
		}
		
		public static torlato.std_letters FromPB( c__std_letters PB__OBJ )
		{
			// A null reference and a Null-flagged object both return null.
			if ( ( (object) PB__OBJ == null || PB__OBJ.Null ) )
				return null;
			torlato.std_letters CS__THIS = new torlato.std_letters();
			CS__THIS.document_title = (string) PB__OBJ.document_title;
			CS__THIS.document_path = (string) PB__OBJ.document_path;

			return CS__THIS;
		}
		
		public static c__std_letters ToPB( PBWebService WEBSERVICE, torlato.std_letters CS__THIS )
		{
			// Created through the web service before the null check, so the return value is never
			// a null reference.
			c__std_letters PB__OBJ = (c__std_letters) WEBSERVICE.CreateObject( typeof( c__std_letters ));
			if ( CS__THIS == null )
				PB__OBJ.Null = true;
			else
				CS__THIS.ToPB( WEBSERVICE, PB__OBJ );
			return PB__OBJ;
		}
		
		private void ToPB( PBWebService WEBSERVICE, c__std_letters PB__OBJ )
		{
			PB__OBJ.document_title = document_title;
			PB__OBJ.document_path = document_path;
		}
	}
}
