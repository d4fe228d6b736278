/*
 * Maps a result record between a public-field C# class and the PowerBuilder type
 * c__request_codes_2. The record holds a message, an integer status and four arrays of detail
 * records. FromPB returns null for a null or Null-flagged source and otherwise rebuilds each array
 * element by element through the element type's FromPB. The static ToPB creates the outer
 * PowerBuilder object through the web service and hands it to the private ToPB, which fills each
 * array through the element type's static ToPB.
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

	public class request_codes_2
	{
		public string ws_message;
		public int ws_status;
		public torlato.keyword_details[] keyword_dets;
		public torlato.facility_type_details[] facility_type_det;
		public torlato.service_types_details[] service_types_det;
		public torlato.street_details[] street_det;
		
		public request_codes_2()
		{
		}
		
		public static torlato.request_codes_2 FromPB( c__request_codes_2 PB__OBJ )
		{
			if ( ( (object) PB__OBJ == null || PB__OBJ.Null ) )
				return null;

			torlato.request_codes_2 CS__THIS = new torlato.request_codes_2();
			CS__THIS.ws_message = (string) PB__OBJ.ws_message;
			CS__THIS.ws_status = (int) PB__OBJ.ws_status;
			
			// A missing or Null-flagged PowerBuilder array becomes a null field rather than an
			// empty one.
			if ( ( (PBArray)PB__OBJ.keyword_dets == null || (PBBoolean)((PBArray)PB__OBJ.keyword_dets).Null ) )
			{
				CS__THIS.keyword_dets = null;
			}
			else
			{
				// Element i is read at GetLowerBound(1) + i, so a source with lower bound 1 and
				// size 2 fills slots 0 and 1 from indexes 1 and 2.
				CS__THIS.keyword_dets = new torlato.keyword_details[((PBArray)PB__OBJ.keyword_dets).GetSize()];
				int CS__I;
				for( CS__I = 0; CS__I < ((PBArray)PB__OBJ.keyword_dets).GetSize(); CS__I++ )
					CS__THIS.keyword_dets[CS__I] = torlato.keyword_details.FromPB( (c__keyword_details) ((PBArray)PB__OBJ.keyword_dets)[((PBArray)PB__OBJ.keyword_dets).GetLowerBound(1) + CS__I] );
			}

			if ( ( (PBArray)PB__OBJ.facility_type_det == null || (PBBoolean)((PBArray)PB__OBJ.facility_type_det).Null ) )
			{
				CS__THIS.facility_type_det = null;
			}
			else
			{
				CS__THIS.facility_type_det = new torlato.facility_type_details[((PBArray)PB__OBJ.facility_type_det).GetSize()];
				int CS__I;
				for( CS__I = 0; CS__I < ((PBArray)PB__OBJ.facility_type_det).GetSize(); CS__I++ )
					CS__THIS.facility_type_det[CS__I] = torlato.facility_type_details.FromPB( (c__facility_type_details) ((PBArray)PB__OBJ.facility_type_det)[((PBArray)PB__OBJ.facility_type_det).GetLowerBound(1) + CS__I] );
			}

			if ( ( (PBArray)PB__OBJ.service_types_det == null || (PBBoolean)((PBArray)PB__OBJ.service_types_det).Null ) )
			{
				CS__THIS.service_types_det = null;
			}
			else
			{
				CS__THIS.service_types_det = new torlato.service_types_details[((PBArray)PB__OBJ.service_types_det).GetSize()];
				int CS__I;
				for( CS__I = 0; CS__I < ((PBArray)PB__OBJ.service_types_det).GetSize(); CS__I++ )
					CS__THIS.service_types_det[CS__I] = torlato.service_types_details.FromPB( (c__service_types_details) ((PBArray)PB__OBJ.service_types_det)[((PBArray)PB__OBJ.service_types_det).GetLowerBound(1) + CS__I] );
			}

			if ( ( (PBArray)PB__OBJ.street_det == null || (PBBoolean)((PBArray)PB__OBJ.street_det).Null ) )
			{
				CS__THIS.street_det = null;
			}
			else
			{
				CS__THIS.street_det = new torlato.street_details[((PBArray)PB__OBJ.street_det).GetSize()];
				int CS__I;
				for( CS__I = 0; CS__I < ((PBArray)PB__OBJ.street_det).GetSize(); CS__I++ )
					CS__THIS.street_det[CS__I] = torlato.street_details.FromPB( (c__street_details) ((PBArray)PB__OBJ.street_det)[((PBArray)PB__OBJ.street_det).GetLowerBound(1) + CS__I] );
			}

			return CS__THIS;
		}
		
		/// <summary>
		/// The PowerBuilder object is created before the null check, so a null input returns a
		/// Null-flagged object rather than a null reference.
		/// </summary>
		public static c__request_codes_2 ToPB( PBWebService WEBSERVICE, torlato.request_codes_2 CS__THIS )
		{
			c__request_codes_2 PB__OBJ = (c__request_codes_2) WEBSERVICE.CreateObject( typeof( c__request_codes_2 ));
			if ( CS__THIS == null )
				PB__OBJ.Null = true;
			else
				CS__THIS.ToPB( WEBSERVICE, PB__OBJ );
			return PB__OBJ;
		}
		
		/// <summary>
		/// Relies on PB__OBJ having been created by the static ToPB, since its array fields are
		/// used directly to set Null or store elements.
		/// </summary>
		private void ToPB( PBWebService WEBSERVICE, c__request_codes_2 PB__OBJ )
		{
			PB__OBJ.ws_message = ws_message;
			PB__OBJ.ws_status = ws_status;
			int CS__I;
			
			// A null array sets the PowerBuilder array's Null flag. An empty array writes nothing
			// and leaves it as created, not Null.
			if( keyword_dets == null )
			{
				PB__OBJ.keyword_dets.Null = true;
			}
			else
			{
				// Stores element i at index i + 1, so the PowerBuilder array is filled from index
				// 1 upward; each element gets its own object through the element type's static
				// ToPB.
				for( CS__I = 0; CS__I < keyword_dets.Length; CS__I++ )
					PB__OBJ.keyword_dets[CS__I + 1] = (c__keyword_details) torlato.keyword_details.ToPB( WEBSERVICE, keyword_dets[CS__I] );
			}

			if( facility_type_det == null )
			{
				PB__OBJ.facility_type_det.Null = true;
			}
			else
			{
				for( CS__I = 0; CS__I < facility_type_det.Length; CS__I++ )
					PB__OBJ.facility_type_det[CS__I + 1] = (c__facility_type_details) torlato.facility_type_details.ToPB( WEBSERVICE, facility_type_det[CS__I] );
			}

			if( service_types_det == null )
			{
				PB__OBJ.service_types_det.Null = true;
			}
			else
			{
				for( CS__I = 0; CS__I < service_types_det.Length; CS__I++ )
					PB__OBJ.service_types_det[CS__I + 1] = (c__service_types_details) torlato.service_types_details.ToPB( WEBSERVICE, service_types_det[CS__I] );
			}

			// Converted last, but independently of the other three arrays.
			if( street_det == null )
			{
				PB__OBJ.street_det.Null = true;
			}
			else
			{
				for( CS__I = 0; CS__I < street_det.Length; CS__I++ )
					PB__OBJ.street_det[CS__I + 1] = (c__street_details) torlato.street_details.ToPB( WEBSERVICE, street_det[CS__I] );
			}

		}
	}
}
