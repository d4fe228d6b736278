/*
 * Maps a result record between a public-field C# class and the PowerBuilder type
 * c__request_codes_1. The record holds a message, an integer status, eight arrays of detail
 * records, next_request_id and input_log. FromPB walks each PowerBuilder array and converts every
 * element with the element type's own FromPB. ToPB creates the outer PowerBuilder object through
 * the web service, then fills each array by calling the element type's static ToPB, which creates
 * one PowerBuilder object per element from the same web service. Null arrays stay null in both
 * directions, and each array is converted on its own.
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

	public class request_codes_1
	{
		public string ws_message;
		public int ws_status;
		public torlato.other_stats_details[] other_stats_dets;
		public torlato.priority_details[] priority_det;
		public torlato.name_types_details[] name_types_det;
		public torlato.provider_details[] provider_det;
		public torlato.locality_details[] locality_det;
		public torlato.req_type_details[] req_type_dets;
		public torlato.address_types_details[] address_types_det;
		public torlato.closure_codes_details[] closure_code_dets;
		public int next_request_id;
		public string input_log;
		
		public request_codes_1()
		{
		}
		
		/// <summary>
		/// Returns null for a null or Null-flagged source. Otherwise the scalars are cast across
		/// and each array goes through the same check-then-copy block.
		/// </summary>
		public static torlato.request_codes_1 FromPB( c__request_codes_1 PB__OBJ )
		{
			if ( ( (object) PB__OBJ == null || PB__OBJ.Null ) )
				return null;

			torlato.request_codes_1 CS__THIS = new torlato.request_codes_1();
			CS__THIS.ws_message = (string) PB__OBJ.ws_message;
			CS__THIS.ws_status = (int) PB__OBJ.ws_status;
			
			// A missing array reference and an array with its Null flag set both become a null C#
			// field, not an empty array.
			if ( ( (PBArray)PB__OBJ.other_stats_dets == null || (PBBoolean)((PBArray)PB__OBJ.other_stats_dets).Null ) )
			{
				CS__THIS.other_stats_dets = null;
			}
			else
			{
				// The C# array is sized from GetSize, and element i is read at GetLowerBound(1) +
				// i, so the result is zero-based whatever lower bound the PowerBuilder array has.
				// For example, with lower bound 1 and size 3, source indexes 1, 2 and 3 land in
				// slots 0, 1 and 2.
				CS__THIS.other_stats_dets = new torlato.other_stats_details[((PBArray)PB__OBJ.other_stats_dets).GetSize()];
				int CS__I;
				for( CS__I = 0; CS__I < ((PBArray)PB__OBJ.other_stats_dets).GetSize(); CS__I++ )
					CS__THIS.other_stats_dets[CS__I] = torlato.other_stats_details.FromPB( (c__other_stats_details) ((PBArray)PB__OBJ.other_stats_dets)[((PBArray)PB__OBJ.other_stats_dets).GetLowerBound(1) + CS__I] );
			}

			if ( ( (PBArray)PB__OBJ.priority_det == null || (PBBoolean)((PBArray)PB__OBJ.priority_det).Null ) )
			{
				CS__THIS.priority_det = null;
			}
			else
			{
				CS__THIS.priority_det = new torlato.priority_details[((PBArray)PB__OBJ.priority_det).GetSize()];
				int CS__I;
				for( CS__I = 0; CS__I < ((PBArray)PB__OBJ.priority_det).GetSize(); CS__I++ )
					CS__THIS.priority_det[CS__I] = torlato.priority_details.FromPB( (c__priority_details) ((PBArray)PB__OBJ.priority_det)[((PBArray)PB__OBJ.priority_det).GetLowerBound(1) + CS__I] );
			}

			// Same pattern as the blocks above; only the field and its element type change, and
			// each element is converted by that type's FromPB.
			if ( ( (PBArray)PB__OBJ.name_types_det == null || (PBBoolean)((PBArray)PB__OBJ.name_types_det).Null ) )
			{
				CS__THIS.name_types_det = null;
			}
			else
			{
				CS__THIS.name_types_det = new torlato.name_types_details[((PBArray)PB__OBJ.name_types_det).GetSize()];
				int CS__I;
				for( CS__I = 0; CS__I < ((PBArray)PB__OBJ.name_types_det).GetSize(); CS__I++ )
					CS__THIS.name_types_det[CS__I] = torlato.name_types_details.FromPB( (c__name_types_details) ((PBArray)PB__OBJ.name_types_det)[((PBArray)PB__OBJ.name_types_det).GetLowerBound(1) + CS__I] );
			}

			if ( ( (PBArray)PB__OBJ.provider_det == null || (PBBoolean)((PBArray)PB__OBJ.provider_det).Null ) )
			{
				CS__THIS.provider_det = null;
			}
			else
			{
				CS__THIS.provider_det = new torlato.provider_details[((PBArray)PB__OBJ.provider_det).GetSize()];
				int CS__I;
				for( CS__I = 0; CS__I < ((PBArray)PB__OBJ.provider_det).GetSize(); CS__I++ )
					CS__THIS.provider_det[CS__I] = torlato.provider_details.FromPB( (c__provider_details) ((PBArray)PB__OBJ.provider_det)[((PBArray)PB__OBJ.provider_det).GetLowerBound(1) + CS__I] );
			}

			if ( ( (PBArray)PB__OBJ.locality_det == null || (PBBoolean)((PBArray)PB__OBJ.locality_det).Null ) )
			{
				CS__THIS.locality_det = null;
			}
			else
			{
				CS__THIS.locality_det = new torlato.locality_details[((PBArray)PB__OBJ.locality_det).GetSize()];
				int CS__I;
				for( CS__I = 0; CS__I < ((PBArray)PB__OBJ.locality_det).GetSize(); CS__I++ )
					CS__THIS.locality_det[CS__I] = torlato.locality_details.FromPB( (c__locality_details) ((PBArray)PB__OBJ.locality_det)[((PBArray)PB__OBJ.locality_det).GetLowerBound(1) + CS__I] );
			}

			if ( ( (PBArray)PB__OBJ.req_type_dets == null || (PBBoolean)((PBArray)PB__OBJ.req_type_dets).Null ) )
			{
				CS__THIS.req_type_dets = null;
			}
			else
			{
				CS__THIS.req_type_dets = new torlato.req_type_details[((PBArray)PB__OBJ.req_type_dets).GetSize()];
				int CS__I;
				for( CS__I = 0; CS__I < ((PBArray)PB__OBJ.req_type_dets).GetSize(); CS__I++ )
					CS__THIS.req_type_dets[CS__I] = torlato.req_type_details.FromPB( (c__req_type_details) ((PBArray)PB__OBJ.req_type_dets)[((PBArray)PB__OBJ.req_type_dets).GetLowerBound(1) + CS__I] );
			}

			if ( ( (PBArray)PB__OBJ.address_types_det == null || (PBBoolean)((PBArray)PB__OBJ.address_types_det).Null ) )
			{
				CS__THIS.address_types_det = null;
			}
			else
			{
				CS__THIS.address_types_det = new torlato.address_types_details[((PBArray)PB__OBJ.address_types_det).GetSize()];
				int CS__I;
				for( CS__I = 0; CS__I < ((PBArray)PB__OBJ.address_types_det).GetSize(); CS__I++ )
					CS__THIS.address_types_det[CS__I] = torlato.address_types_details.FromPB( (c__address_types_details) ((PBArray)PB__OBJ.address_types_det)[((PBArray)PB__OBJ.address_types_det).GetLowerBound(1) + CS__I] );
			}

			if ( ( (PBArray)PB__OBJ.closure_code_dets == null || (PBBoolean)((PBArray)PB__OBJ.closure_code_dets).Null ) )
			{
				CS__THIS.closure_code_dets = null;
			}
			else
			{
				CS__THIS.closure_code_dets = new torlato.closure_codes_details[((PBArray)PB__OBJ.closure_code_dets).GetSize()];
				int CS__I;
				for( CS__I = 0; CS__I < ((PBArray)PB__OBJ.closure_code_dets).GetSize(); CS__I++ )
					CS__THIS.closure_code_dets[CS__I] = torlato.closure_codes_details.FromPB( (c__closure_codes_details) ((PBArray)PB__OBJ.closure_code_dets)[((PBArray)PB__OBJ.closure_code_dets).GetLowerBound(1) + CS__I] );
			}

			// The trailing scalars are cast directly, like ws_message and ws_status, and are set
			// whatever happened to the arrays.
			CS__THIS.next_request_id = (int) PB__OBJ.next_request_id;
			CS__THIS.input_log = (string) PB__OBJ.input_log;

			return CS__THIS;
		}
		
		/// <summary>
		/// Always returns a newly created PowerBuilder object. A null C# value becomes that object
		/// with Null set, so callers never get a null reference from this method.
		/// </summary>
		public static c__request_codes_1 ToPB( PBWebService WEBSERVICE, torlato.request_codes_1 CS__THIS )
		{
			c__request_codes_1 PB__OBJ = (c__request_codes_1) WEBSERVICE.CreateObject( typeof( c__request_codes_1 ));
			if ( CS__THIS == null )
				PB__OBJ.Null = true;
			else
				CS__THIS.ToPB( WEBSERVICE, PB__OBJ );
			return PB__OBJ;
		}
		
		/// <summary>
		/// Expects PB__OBJ to come from the static ToPB. Its array fields are used directly, either
		/// to set Null or to store elements, so they must already be array instances on the created
		/// object.
		/// </summary>
		private void ToPB( PBWebService WEBSERVICE, c__request_codes_1 PB__OBJ )
		{
			PB__OBJ.ws_message = ws_message;
			PB__OBJ.ws_status = ws_status;
			// One loop counter serves all eight array loops, and each loop resets it to 0.
			int CS__I;
			
			// A null C# array sets the Null flag on the existing PowerBuilder array. A zero-length
			// array runs no iterations and leaves the PowerBuilder array as created, without
			// setting Null, so null and empty stay distinct.
			if( other_stats_dets == null )
			{
				PB__OBJ.other_stats_dets.Null = true;
			}
			else
			{
				// Element i is stored at PowerBuilder index i + 1, so slot 0 goes to index 1 and a
				// three-element array fills indexes 1 to 3. Each element is converted by its
				// type's static ToPB, which creates its own PowerBuilder object and marks it Null
				// if the C# element is null.
				for( CS__I = 0; CS__I < other_stats_dets.Length; CS__I++ )
					PB__OBJ.other_stats_dets[CS__I + 1] = (c__other_stats_details) torlato.other_stats_details.ToPB( WEBSERVICE, other_stats_dets[CS__I] );
			}

			if( priority_det == null )
			{
				PB__OBJ.priority_det.Null = true;
			}
			else
			{
				for( CS__I = 0; CS__I < priority_det.Length; CS__I++ )
					PB__OBJ.priority_det[CS__I + 1] = (c__priority_details) torlato.priority_details.ToPB( WEBSERVICE, priority_det[CS__I] );
			}

			if( name_types_det == null )
			{
				PB__OBJ.name_types_det.Null = true;
			}
			else
			{
				for( CS__I = 0; CS__I < name_types_det.Length; CS__I++ )
					PB__OBJ.name_types_det[CS__I + 1] = (c__name_types_details) torlato.name_types_details.ToPB( WEBSERVICE, name_types_det[CS__I] );
			}

			if( provider_det == null )
			{
				PB__OBJ.provider_det.Null = true;
			}
			else
			{
				for( CS__I = 0; CS__I < provider_det.Length; CS__I++ )
					PB__OBJ.provider_det[CS__I + 1] = (c__provider_details) torlato.provider_details.ToPB( WEBSERVICE, provider_det[CS__I] );
			}

			if( locality_det == null )
			{
				PB__OBJ.locality_det.Null = true;
			}
			else
			{
				for( CS__I = 0; CS__I < locality_det.Length; CS__I++ )
					PB__OBJ.locality_det[CS__I + 1] = (c__locality_details) torlato.locality_details.ToPB( WEBSERVICE, locality_det[CS__I] );
			}

			if( req_type_dets == null )
			{
				PB__OBJ.req_type_dets.Null = true;
			}
			else
			{
				for( CS__I = 0; CS__I < req_type_dets.Length; CS__I++ )
					PB__OBJ.req_type_dets[CS__I + 1] = (c__req_type_details) torlato.req_type_details.ToPB( WEBSERVICE, req_type_dets[CS__I] );
			}

			if( address_types_det == null )
			{
				PB__OBJ.address_types_det.Null = true;
			}
			else
			{
				for( CS__I = 0; CS__I < address_types_det.Length; CS__I++ )
					PB__OBJ.address_types_det[CS__I + 1] = (c__address_types_details) torlato.address_types_details.ToPB( WEBSERVICE, address_types_det[CS__I] );
			}

			if( closure_code_dets == null )
			{
				PB__OBJ.closure_code_dets.Null = true;
			}
			else
			{
				for( CS__I = 0; CS__I < closure_code_dets.Length; CS__I++ )
					PB__OBJ.closure_code_dets[CS__I + 1] = (c__closure_codes_details) torlato.closure_codes_details.ToPB( WEBSERVICE, closure_code_dets[CS__I] );
			}

			// The scalars after the arrays are assigned directly, and they are set even when every
			// array was null.
			PB__OBJ.next_request_id = next_request_id;
			PB__OBJ.input_log = input_log;
		}
	}
}
