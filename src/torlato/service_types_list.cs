/*
 * Converts a list of service types, with a status number and message, between the C# class and the
 * PowerBuilder structure c__service_types_list, delegating each element to service_types_details.
 * Null handling matches the other conversion classes: FromPB gives null for a null PB object, and
 * ToPB gives a created structure flagged Null for a null instance.
 */
namespace torlato
{
	public class service_types_list
	{
		public torlato.service_types_details[] service_types_det;
		public int ws_status;
		public string ws_message;
		#region Constructors

		public service_types_list() {}

		#endregion

		#region ToPB and FromPB

		public static service_types_list FromPB(torlato.c__service_types_list PB__OBJ)
		{
			if ((object)PB__OBJ == null || PB__OBJ.Null)
				return null;

			service_types_list CS__THIS = new service_types_list();
			if (PB__OBJ.service_types_det == null || PB__OBJ.service_types_det.Null)
			{
				CS__THIS.service_types_det = null;
			}
			else
			{
				CS__THIS.service_types_det = new torlato.service_types_details[PB__OBJ.service_types_det.GetSize()];
				for (int i = 0; i < PB__OBJ.service_types_det.GetSize(); i++)
				{
					// The PB index is the lower bound of dimension 1 plus i, so a PB array running
					// from 1 to 4 fills C# slots 0 to 3 in order.
					CS__THIS.service_types_det[i] = torlato.service_types_details.FromPB((torlato.c__service_types_details)PB__OBJ.service_types_det[PB__OBJ.service_types_det.GetLowerBound(1) + i]);
				}
			}
			CS__THIS.ws_status = (int)PB__OBJ.ws_status;
			CS__THIS.ws_message = (string)PB__OBJ.ws_message;
			return CS__THIS;
		}

		public static torlato.c__service_types_list ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.service_types_list CS__THIS)
		{
			torlato.c__service_types_list PB__OBJ = (torlato.c__service_types_list)WEBSERVICE.CreateObject(typeof(torlato.c__service_types_list));
			if (CS__THIS == null)
				PB__OBJ.Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}

		private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.c__service_types_list PB__OBJ)
		{
			if (this.service_types_det == null)
			{
				PB__OBJ.service_types_det.Null = true;
			}
			else
			{
				for (int i = 0; i < this.service_types_det.Length; i++)
				{
					// Writing always starts at PB index 1, whatever lower bound the PB array
					// reports when read.
					PB__OBJ.service_types_det[i + 1] = (Sybase.PowerBuilder.PBStructure)torlato.service_types_details.ToPB(WEBSERVICE, this.service_types_det[i]);
				}
			}
			PB__OBJ.ws_status = (Sybase.PowerBuilder.PBLong)(int)this.ws_status;
			PB__OBJ.ws_message = (Sybase.PowerBuilder.PBString)(string)this.ws_message;
			return;
		}

		#endregion
	}
}
