/*
 * Converts category-and-keyword records between the C# class com_directory_catkey_dets and the
 * PowerBuilder object c__com_directory_catkey_dets, in both directions. FromPB copies the two
 * strings and turns each PowerBuilder string array into a new zero-based C# array. ToPB has the
 * web service create the PowerBuilder object, then fills it through a private instance method.
 * Nulls are carried both ways: a null or Null-flagged object or array on one side becomes null, or
 * Null-flagged, on the other.
 */
using System;
using System.Web.Services;
using System.Web;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;

namespace torlato
{
	public class com_directory_catkey_dets
	{
		public System.String category_code;
		public System.String category_name;
		public System.String[] keyword_code;
		public System.String[] keyword_name;

		static public torlato.com_directory_catkey_dets FromPB(c__com_directory_catkey_dets PB__OBJ)
		{
			if ((PB__OBJ == null) || PB__OBJ.Null)
				return null;
			torlato.com_directory_catkey_dets CS__THIS = new torlato.com_directory_catkey_dets();
			
			CS__THIS.category_code = (System.String)PB__OBJ.category_code;
			CS__THIS.category_name = (System.String)PB__OBJ.category_name;
			if (PB__OBJ.keyword_code == null || PB__OBJ.keyword_code.Null)
				CS__THIS.keyword_code = null;
			else
			{
				// Reads start at the PowerBuilder array's own lower bound. With lower bound 1 and
				// size 3, elements 1, 2 and 3 land in slots 0, 1 and 2.
				CS__THIS.keyword_code = new System.String[((PBArray)PB__OBJ.keyword_code).GetSize()];
			    
				for (int PBI = 0; PBI < ((PBArray)PB__OBJ.keyword_code).GetSize(); ++PBI)
				{
					CS__THIS.keyword_code[PBI] = (System.String)(PBString)((PBArray)PB__OBJ.keyword_code)[((PBArray)PB__OBJ.keyword_code).GetLowerBound(1) + PBI];
				}
			}
			if (PB__OBJ.keyword_name == null || PB__OBJ.keyword_name.Null)
				CS__THIS.keyword_name = null;
			else
			{
				CS__THIS.keyword_name = new System.String[((PBArray)PB__OBJ.keyword_name).GetSize()];
			    
				for (int PBI = 0; PBI < ((PBArray)PB__OBJ.keyword_name).GetSize(); ++PBI)
				{
					CS__THIS.keyword_name[PBI] = (System.String)(PBString)((PBArray)PB__OBJ.keyword_name)[((PBArray)PB__OBJ.keyword_name).GetLowerBound(1) + PBI];
				}
			}
		
			return CS__THIS;
		}
	

		static public c__com_directory_catkey_dets ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.com_directory_catkey_dets CS__THIS)
		{
			// The PowerBuilder object is created before the null test. Callers therefore always
			// get an object back and must check its Null flag rather than compare with null.
			c__com_directory_catkey_dets PB__OBJ = (c__com_directory_catkey_dets)WEBSERVICE.CreateObject(typeof(c__com_directory_catkey_dets));
			if (CS__THIS == null)
				PB__OBJ.Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
	
			return PB__OBJ;
		}

	
	
	
		private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, c__com_directory_catkey_dets PB__OBJ)
		{
			PB__OBJ.category_code = (PBString)this.category_code;
			PB__OBJ.category_name = (PBString)this.category_name;
			if (this.keyword_code == null)
				((PBArray)PB__OBJ.keyword_code).Null = true;
			else
				for (int PBI = 0; PBI < this.keyword_code.Length; ++PBI)
				{
					((PBArray)PB__OBJ.keyword_code)[PBI + 1] = (PBString)this.keyword_code[PBI];
				}
			if (this.keyword_name == null)
				((PBArray)PB__OBJ.keyword_name).Null = true;
			else
				for (int PBI = 0; PBI < this.keyword_name.Length; ++PBI)
				{
					((PBArray)PB__OBJ.keyword_name)[PBI + 1] = (PBString)this.keyword_name[PBI];
				}
		}
	}
	
}
