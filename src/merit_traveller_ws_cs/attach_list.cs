/*
 * Converts an attachment list between the PowerBuilder object c__attach_list and a plain class
 * with public fields. The status, message and file path are copied as they are, and each element
 * of attach_dets is converted through attach_details. FromPB reads the PowerBuilder array starting
 * at its own lower bound into a zero-based array. ToPB creates a new PowerBuilder object through
 * the web service and writes the elements starting at index 1.
 */
using System.Xml.Serialization;
using Sybase.PowerBuilder.Web.WebServices;

namespace torlato
{
	public class attach_list
	{
		public string ws_message;
		public int ws_status;
		public attach_details[] attach_dets;
		public string file_path;

		public attach_list()
		{
		}
		public static attach_list FromPB(c__attach_list PB__OBJ)
		{
			var CS__THIS = new attach_list();
			int CS__IDX;
			// A missing object and one flagged Null both give null, so a C# null survives a trip
			// through ToPB's Null flag and back.
			if (PB__OBJ == null || PB__OBJ.Null)
				return null;
			CS__THIS.ws_message = PB__OBJ.ws_message;
			CS__THIS.ws_status = PB__OBJ.ws_status;
			if (PB__OBJ.attach_dets == null || PB__OBJ.attach_dets.Null)
				CS__THIS.attach_dets = null;
			else
			{
				CS__THIS.attach_dets = new attach_details[PB__OBJ.attach_dets.GetSize()];
				for (CS__IDX = 0;CS__IDX < PB__OBJ.attach_dets.GetSize();CS__IDX++)
					CS__THIS.attach_dets[CS__IDX] = attach_details.FromPB((c__attach_details)(object)PB__OBJ.attach_dets[(PB__OBJ.attach_dets.GetLowerBound(1) + CS__IDX)]);
			}
			CS__THIS.file_path = PB__OBJ.file_path;
			return CS__THIS;
		}
		public static c__attach_list ToPB(PBWebService WEBSERVICE, attach_list CS__THIS)
		{
			var PB__OBJ = (c__attach_list)(object)WEBSERVICE.CreateObject(typeof(c__attach_list));
			if (CS__THIS == null)
				PB__OBJ.Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}
		void ToPB(PBWebService WEBSERVICE, c__attach_list PB__OBJ)
		{
			int CS__IDX;
			PB__OBJ.ws_message = ws_message;
			PB__OBJ.ws_status = ws_status;
			if (attach_dets == null)
				PB__OBJ.attach_dets.Null = true;
			else
			{
				for (CS__IDX = 0;CS__IDX < attach_dets.Length;CS__IDX++)
					{
						PB__OBJ.attach_dets[(CS__IDX + 1)] = attach_details.ToPB(WEBSERVICE, attach_dets[CS__IDX]);
					}
			}
			PB__OBJ.file_path = file_path;
		}
	}
}
