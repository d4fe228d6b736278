/*
 * Converts a record holding a status, a message and two string arrays between a plain C# object
 * and the PowerBuilder structure c__intray_column_order, in both directions. FromPB reads a
 * structure into a new instance and turns a null or Null-flagged structure, and each null or
 * Null-flagged array, into C# null. The public ToPB always creates a structure through the web
 * service, then either sets its Null flag or has the private ToPB copy the fields across.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;

namespace torlato
{
	// This class defines the underlying PowerBuilder type for parameters, return values, and properties.
	// It should not be used directly from your application.

 
	public class intray_column_order
	{
		public int ws_status;
		public string ws_message;
		/// <summary>
		/// fld_no and fld_name are converted separately in both directions; nothing here makes
		/// their lengths match or pairs their entries.
		/// </summary>
		public string[] fld_no;
		public string[] fld_name;

		public intray_column_order(){}

		public static torlato.intray_column_order FromPB( torlato.c__intray_column_order PB__OBJ )
		{
			torlato.intray_column_order result;

			if(! (PB__OBJ == (Sybase.PowerBuilder.PBStructure) null) && ! ((Sybase.PowerBuilder.PBPowerObject) PB__OBJ).Null)
			{
				result = new torlato.intray_column_order();
				result.ws_status = (int) PB__OBJ.ws_status;
				result.ws_message = (string) PB__OBJ.ws_message;
				if( (Sybase.PowerBuilder.PBArray) PB__OBJ.fld_no == (Sybase.PowerBuilder.PBArray) null || ((Sybase.PowerBuilder.PBArray) PB__OBJ.fld_no).Null == true)
				{
					result.fld_no = null;
				}
				else
				{
					// A PB array that is not Null but holds no elements gives a zero-length array
					// here rather than null, so callers can tell empty apart from absent.
					result.fld_no = new string[((Sybase.PowerBuilder.PBArray) PB__OBJ.fld_no).GetSize()];
					for(int CS_IDX = 0; CS_IDX < ((Sybase.PowerBuilder.PBArray) PB__OBJ.fld_no).GetSize(); CS_IDX++)
					{
						// PowerBuilder arrays can start at any lower bound, so C# slot CS_IDX
						// reads PB slot GetLowerBound(1) + CS_IDX; with lower bound 1 and size 3,
						// slots 0, 1 and 2 read PB slots 1, 2 and 3.
						result.fld_no[CS_IDX] = (string) ((Sybase.PowerBuilder.PBString) ((Sybase.PowerBuilder.PBArray) PB__OBJ.fld_no)[((Sybase.PowerBuilder.PBArray) PB__OBJ.fld_no).GetLowerBound(1) + CS_IDX]);
					}
				}
				if( (Sybase.PowerBuilder.PBArray) PB__OBJ.fld_name == (Sybase.PowerBuilder.PBArray) null || ((Sybase.PowerBuilder.PBArray) PB__OBJ.fld_name).Null == true)
				{
					result.fld_name = null;
				}
				else
				{
					result.fld_name = new string[((Sybase.PowerBuilder.PBArray) PB__OBJ.fld_name).GetSize()];
					for(int CS_IDX = 0; CS_IDX < ((Sybase.PowerBuilder.PBArray) PB__OBJ.fld_name).GetSize(); CS_IDX++)
					{
						result.fld_name[CS_IDX] = (string) ((Sybase.PowerBuilder.PBString) ((Sybase.PowerBuilder.PBArray) PB__OBJ.fld_name)[((Sybase.PowerBuilder.PBArray) PB__OBJ.fld_name).GetLowerBound(1) + CS_IDX]);
					}
				}
				return result;
			}
			else
			{
				return null ;
			}
		}

		public static torlato.c__intray_column_order ToPB( PBWebService WEBSERVICE, torlato.intray_column_order CS__THIS )
		{
			torlato.c__intray_column_order result = (torlato.c__intray_column_order) WEBSERVICE.CreateObject( typeof(torlato.c__intray_column_order));
			// A null input still gets a created structure, only with its Null flag set, so ToPB
			// never hands back a null reference.
			if(CS__THIS == null) ((Sybase.PowerBuilder.PBPowerObject) result).Null = true; else  CS__THIS.ToPB( WEBSERVICE, result);
			return result;
		}

		private void ToPB( PBWebService WEBSERVICE, torlato.c__intray_column_order PB__OBJ )
		{
			PB__OBJ.ws_status = (Sybase.PowerBuilder.PBLong) this.ws_status;
			PB__OBJ.ws_message = (Sybase.PowerBuilder.PBString) this.ws_message;
			// A null array sets the PB array's Null flag, while a zero-length array writes nothing
			// and leaves it non-Null, so empty and absent stay distinct on the way out too.
			if(  this.fld_no == null)
			{
				((Sybase.PowerBuilder.PBArray) PB__OBJ.fld_no).Null = true;
			}
			else
			{
				// Entries are written from PB index 1 upward whatever lower bound FromPB honours
				// on the way in, so a three-entry array fills slots 1 to 3.
				for(int CS_IDX = 0; CS_IDX < this.fld_no.Length; CS_IDX++)
				{
					((Sybase.PowerBuilder.PBArray) PB__OBJ.fld_no)[CS_IDX + 1] = (Sybase.PowerBuilder.PBString) this.fld_no[CS_IDX];
				}
			}
			if(  this.fld_name == null)
			{
				((Sybase.PowerBuilder.PBArray) PB__OBJ.fld_name).Null = true;
			}
			else
			{
				for(int CS_IDX = 0; CS_IDX < this.fld_name.Length; CS_IDX++)
				{
					((Sybase.PowerBuilder.PBArray) PB__OBJ.fld_name)[CS_IDX + 1] = (Sybase.PowerBuilder.PBString) this.fld_name[CS_IDX];
				}
			}
		}
	}
}
