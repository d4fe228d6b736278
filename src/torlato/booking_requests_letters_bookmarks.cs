using System.Windows.Forms;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;

namespace torlato
{
public class booking_requests
{

	// The ToPB and FromPB methods give us a way to map
	// this structure to a PowerBuilder structure

	// structure's instance variables are mapped to
	// PBNI structure's instance variables

	// PowerBuilder ws_status
	public int ws_status;
	// PowerBuilder ws_message
	public string ws_message;
	// PowerBuilder requests
	public request_header[] requests;

	public booking_requests() { }
			public static booking_requests FromPB(c__booking_requests PB__OBJ)
		{
			int PB__IDX;
	
			// Both a null reference and a PowerBuilder object flagged Null map to a null C#
			// object.
			if (PB__OBJ == null || PB__OBJ.Null)
				return null;
	
			booking_requests CS__OBJ = new booking_requests();
	
			CS__OBJ.ws_status = (int)PB__OBJ.ws_status;	
			CS__OBJ.ws_message = (string)PB__OBJ.ws_message;	
			// A missing or Null PowerBuilder array becomes a null C# array, while a present but
			// empty one becomes a zero-length array, so the two cases stay distinct.
			if (PB__OBJ.requests == null || (PBBoolean)(PB__OBJ.requests.Null))
			{
				CS__OBJ.requests = null;
			}
			else
			{
				CS__OBJ.requests = new request_header[PB__OBJ.requests.GetSize()];
				// PowerBuilder arrays need not start at zero, so each element is read at lower
				// bound plus offset; with a lower bound of 1, C# index 0 reads PowerBuilder
				// element 1.
				for (PB__IDX=0; PB__IDX < PB__OBJ.requests.GetSize(); ++PB__IDX)
				CS__OBJ.requests[PB__IDX] = (request_header.FromPB((c__request_header)PB__OBJ.requests[PB__OBJ.requests.GetLowerBound(1) + PB__IDX]));
			}
			return CS__OBJ;
		}
	
		
		public static c__booking_requests ToPB(PBWebService WEBSERVICE, booking_requests CS__THIS)
		{
			c__booking_requests PB__OBJ;
			
			// An object is always created, even for a null input, so the caller gets a non-null
			// PowerBuilder object whose Null flag carries the absence.
			PB__OBJ = (c__booking_requests)WEBSERVICE.CreateObject(typeof(c__booking_requests));
			if (CS__THIS == null)
				PB__OBJ.Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}
	
		/// <summary>
		/// Fills an object already created by the public ToPB; a null requests array sets the
		/// PowerBuilder array's Null flag instead of writing elements.
		/// </summary>
		private void ToPB(PBWebService WEBSERVICE, c__booking_requests PB__OBJ)
		{
			int PB__IDX;
	
			PB__OBJ.ws_status = ws_status;
			PB__OBJ.ws_message = ws_message;
			if (requests == null)
			{
				PB__OBJ.requests.Null = true;
			}
			else
			{
				// C# index 0 is written to PowerBuilder index 1, matching PowerBuilder's default
				// 1-based arrays, so three requests fill elements 1 to 3.
				for (PB__IDX=0; PB__IDX < requests.Length; ++PB__IDX)
					PB__OBJ.requests[PB__IDX + 1] = request_header.ToPB(WEBSERVICE, requests[PB__IDX]);
			}
	
		}

}}

namespace torlato
{
public class std_letters_list
{

	// The ToPB and FromPB methods give us a way to map
	// this structure to a PowerBuilder structure

	// structure's instance variables are mapped to
	// PBNI structure's instance variables

	// PowerBuilder ws_status
	public int ws_status;
	// PowerBuilder ws_message
	public string ws_message;
	// PowerBuilder list
	public std_letters[] list;

	public std_letters_list() { }
			public static std_letters_list FromPB(c__std_letters_list PB__OBJ)
		{
			int PB__IDX;
	
			if (PB__OBJ == null || PB__OBJ.Null)
				return null;
	
			std_letters_list CS__OBJ = new std_letters_list();
	
			CS__OBJ.ws_status = (int)PB__OBJ.ws_status;	
			CS__OBJ.ws_message = (string)PB__OBJ.ws_message;	
			if (PB__OBJ.list == null || (PBBoolean)(PB__OBJ.list.Null))
			{
				CS__OBJ.list = null;
			}
			else
			{
				CS__OBJ.list = new std_letters[PB__OBJ.list.GetSize()];
				// Same lower-bound offset as in booking_requests, so lists not starting at zero
				// are read in order.
				for (PB__IDX=0; PB__IDX < PB__OBJ.list.GetSize(); ++PB__IDX)
				CS__OBJ.list[PB__IDX] = (std_letters.FromPB((c__std_letters)PB__OBJ.list[PB__OBJ.list.GetLowerBound(1) + PB__IDX]));
			}
			return CS__OBJ;
		}
	
		
		public static c__std_letters_list ToPB(PBWebService WEBSERVICE, std_letters_list CS__THIS)
		{
			c__std_letters_list PB__OBJ;
			
			PB__OBJ = (c__std_letters_list)WEBSERVICE.CreateObject(typeof(c__std_letters_list));
			if (CS__THIS == null)
				PB__OBJ.Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}
	
		private void ToPB(PBWebService WEBSERVICE, c__std_letters_list PB__OBJ)
		{
			int PB__IDX;
	
			PB__OBJ.ws_status = ws_status;
			PB__OBJ.ws_message = ws_message;
			if (list == null)
			{
				PB__OBJ.list.Null = true;
			}
			else
			{
				// C# index 0 lands at PowerBuilder index 1.
				for (PB__IDX=0; PB__IDX < list.Length; ++PB__IDX)
					PB__OBJ.list[PB__IDX + 1] = std_letters.ToPB(WEBSERVICE, list[PB__IDX]);
			}
	
		}

}}

namespace torlato
{
public class request_bookmarks
{

	// The ToPB and FromPB methods give us a way to map
	// this structure to a PowerBuilder structure

	// structure's instance variables are mapped to
	// PBNI structure's instance variables

	// PowerBuilder ws_status
	public int ws_status;
	// PowerBuilder ws_message
	public string ws_message;
	// PowerBuilder bmarks
	public bookmarks[] bmarks;

	public request_bookmarks() { }
			public static request_bookmarks FromPB(c__request_bookmarks PB__OBJ)
		{
			int PB__IDX;
	
			if (PB__OBJ == null || PB__OBJ.Null)
				return null;
	
			request_bookmarks CS__OBJ = new request_bookmarks();
	
			CS__OBJ.ws_status = (int)PB__OBJ.ws_status;	
			CS__OBJ.ws_message = (string)PB__OBJ.ws_message;	
			if (PB__OBJ.bmarks == null || (PBBoolean)(PB__OBJ.bmarks.Null))
			{
				CS__OBJ.bmarks = null;
			}
			else
			{
				CS__OBJ.bmarks = new bookmarks[PB__OBJ.bmarks.GetSize()];
				// Reads from the array's own lower bound, whatever it is.
				for (PB__IDX=0; PB__IDX < PB__OBJ.bmarks.GetSize(); ++PB__IDX)
				CS__OBJ.bmarks[PB__IDX] = (bookmarks.FromPB((c__bookmarks)PB__OBJ.bmarks[PB__OBJ.bmarks.GetLowerBound(1) + PB__IDX]));
			}
			return CS__OBJ;
		}
	
		
		public static c__request_bookmarks ToPB(PBWebService WEBSERVICE, request_bookmarks CS__THIS)
		{
			c__request_bookmarks PB__OBJ;
			
			PB__OBJ = (c__request_bookmarks)WEBSERVICE.CreateObject(typeof(c__request_bookmarks));
			if (CS__THIS == null)
				PB__OBJ.Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}
	
		private void ToPB(PBWebService WEBSERVICE, c__request_bookmarks PB__OBJ)
		{
			int PB__IDX;
	
			PB__OBJ.ws_status = ws_status;
			PB__OBJ.ws_message = ws_message;
			if (bmarks == null)
			{
				PB__OBJ.bmarks.Null = true;
			}
			else
			{
				// C# index 0 lands at PowerBuilder index 1.
				for (PB__IDX=0; PB__IDX < bmarks.Length; ++PB__IDX)
					PB__OBJ.bmarks[PB__IDX + 1] = bookmarks.ToPB(WEBSERVICE, bmarks[PB__IDX]);
			}
	
		}

}}

namespace torlato
{
public class bookmarks
{

	// The ToPB and FromPB methods give us a way to map
	// this structure to a PowerBuilder structure

	// structure's instance variables are mapped to
	// PBNI structure's instance variables

	// PowerBuilder bookmark_name
	public string bookmark_name;
	// PowerBuilder bookmark_data
	public string bookmark_data;

	public bookmarks() { }
			/// <summary>
			/// Holds only strings, so no array handling is needed; null or Null input gives null.
			/// </summary>
			public static bookmarks FromPB(c__bookmarks PB__OBJ)
		{
			if (PB__OBJ == null || PB__OBJ.Null)
				return null;
	
			bookmarks CS__OBJ = new bookmarks();
	
			CS__OBJ.bookmark_name = (string)PB__OBJ.bookmark_name;	
			CS__OBJ.bookmark_data = (string)PB__OBJ.bookmark_data;	
			return CS__OBJ;
		}
	
		
		public static c__bookmarks ToPB(PBWebService WEBSERVICE, bookmarks CS__THIS)
		{
			c__bookmarks PB__OBJ;
			
			PB__OBJ = (c__bookmarks)WEBSERVICE.CreateObject(typeof(c__bookmarks));
			if (CS__THIS == null)
				PB__OBJ.Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}
	
		private void ToPB(PBWebService WEBSERVICE, c__bookmarks PB__OBJ)
		{
			PB__OBJ.bookmark_name = bookmark_name;
			PB__OBJ.bookmark_data = bookmark_data;
	
		}

}}
