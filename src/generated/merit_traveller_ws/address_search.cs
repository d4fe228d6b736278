namespace torlato
{
	public class address_search
	{

		/* Define the member variables of PBNI structure */ 
		public string house_number;
		public string full_address;
		public string street_name;
		public string street_type;
		public string locality;
		public string postcode;
		public string property_number;
		public string area_group;

		/* THIS SECTION CONTAINS THE BLUEPRINT FOR THE PBDOTNET ENVIRONMENT */ 
		/* DO NOT DELETE OR ATTEMPT TO EDIT THIS SECTION */ 
		/* THIS SECTION IS EXTERNAL AND INTERNAL FACING */ 
		/* %GENERATION_GROUP%ADDRESS_SEARCH */
			
			public address_search ()
			{
			}
			
			/*convert from PBNIStructure (c__address_search) to c# class structure*/
			public static address_search FromPB(c__address_search PB__OBJ)
			{
				if (PB__OBJ == null || PB__OBJ.Null) 
					return null;
			
				address_search temp = new address_search();
				temp.house_number = (string) PB__OBJ.house_number;
				temp.full_address = (string) PB__OBJ.full_address;
				temp.street_name = (string) PB__OBJ.street_name;
				temp.street_type = (string) PB__OBJ.street_type;
				temp.locality = (string) PB__OBJ.locality;
				temp.postcode = (string) PB__OBJ.postcode;
				temp.property_number = (string) PB__OBJ.property_number;
				temp.area_group = (string) PB__OBJ.area_group;
				return temp;
			}
			
			/*convert from c# class structure to PBNIStructure (c__Address_Search)*/
			public static c__address_search ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE,address_search CS__THIS)
			{
				c__address_search temp =  (c__address_search) WEBSERVICE.CreateObject(typeof(torlato.c__address_search));
				if (CS__THIS == null) 
					temp.Null = true;
				else
					CS__THIS.ToPB(WEBSERVICE, temp);
				return temp;
			}

			private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE,c__address_search PB__OBJ)
			{
				PB__OBJ.house_number = house_number;
				PB__OBJ.full_address = full_address;
				PB__OBJ.street_name = street_name;
				PB__OBJ.street_type = street_type;
				PB__OBJ.locality = locality;
				PB__OBJ.postcode = postcode;
				PB__OBJ.property_number = property_number;
				PB__OBJ.area_group = area_group;
			}
		/* %GENERATION_GROUP%ADDRESS_SEARCH */
		/* EOF */ 
		/* DO NOT EDIT OR DELETE THIS OR ANY LINES ABOVE THIS LINE */

	}
}
