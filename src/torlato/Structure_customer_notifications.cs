/*
 * Converts a customer notification result between this C# class and the PowerBuilder structure
 * c__customer_notifications. FromPB builds a new instance from a PowerBuilder object. The static
 * ToPB has the web service create an empty object and passes it to the private ToPB, which fills
 * it. A null on one side maps to a null or a Null flag on the other, and each notes_details
 * element goes through that type's own converters.
 */
using Sybase.PowerBuilder;

namespace torlato
{
	public class customer_notifications
	{
		public string ws_message;
		public int ws_status;
		public torlato.notes_details[] notify_dets;
		public customer_notifications()
		{
		}
		public static torlato.customer_notifications FromPB(torlato.c__customer_notifications PB__OBJ)
		{
			// A null reference and an object flagged Null both give null.
			if ((PB__OBJ == null) || PB__OBJ.Null) 
				return null;
			torlato.customer_notifications THIS = new torlato.customer_notifications();
			THIS.ws_message = PB__OBJ.ws_message;
			THIS.ws_status = (int) PB__OBJ.ws_status;
			if ((PB__OBJ.notify_dets == null) || PB__OBJ.notify_dets.Null) 
				THIS.notify_dets = null;
			else
			{
				THIS.notify_dets = new torlato.notes_details[PB__OBJ.notify_dets.GetSize()];
				for (int i = 0 ; i < PB__OBJ.notify_dets.GetSize() ; i++)
				{
					// Adding GetLowerBound(1) maps C# index 0 onto the PowerBuilder array's first
					// slot, whatever its lower bound is.
					THIS.notify_dets[i] = torlato.notes_details.FromPB((torlato.c__notes_details) PB__OBJ.notify_dets[PB__OBJ.notify_dets.GetLowerBound(1) + i]);
				}
			}
			return THIS;
		}
		public static torlato.c__customer_notifications ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.customer_notifications CS__THIS)
		{
			torlato.c__customer_notifications PB__OBJ = (torlato.c__customer_notifications) WEBSERVICE.CreateObject(typeof(torlato.c__customer_notifications));
			// A null input still produces the created object, but with its Null flag set.
			if (CS__THIS == null) 
				PB__OBJ.Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}
		private void ToPB(Sybase.PowerBuilder.Web.WebServices.PBWebService WEBSERVICE, torlato.c__customer_notifications PB__OBJ)
		{
			PB__OBJ.ws_message = ws_message;
			PB__OBJ.ws_status = (PBLong) ws_status;
			if (notify_dets == null)
				PB__OBJ.notify_dets.Null = true;
			else
			{
				for (int i = 0 ; i < notify_dets.Length ; i++)
				{
					// Element i is written to index i + 1, so element 0 lands at 1. An empty array
					// writes nothing and leaves the Null flag unset.
					PB__OBJ.notify_dets[i + 1] = torlato.notes_details.ToPB(WEBSERVICE, notify_dets[i]);
				}
			}
		}
	}
}
