/*
 * Carries an array of completed-action records, together with a status code, a message and some
 * document details, between C# and the PowerBuilder object c__action_completed_list. Each array
 * element is passed through action_completed_details.FromPB or ToPB, and each scalar field is
 * converted by a single cast.
 */
namespace torlato
{
	using System;

	using Sybase.PowerBuilder;
	using Sybase.PowerBuilder.Web.WebServices;

	public class action_completed_list
	{
		public torlato.action_completed_details[] action_completed_det;
		public int     ws_status;
		public string  ws_message;
		public string  assign_name;
		public string  finalised_ind;
		public string  action_format;
		public string  doc_path;
		public string  doc_filename;

		public action_completed_list() {}

		public static torlato.action_completed_list FromPB(torlato.c__action_completed_list PB__OBJ)
		{
			if (PB__OBJ == null || ((PBPowerObject)PB__OBJ).Null)
				return null;

			torlato.action_completed_list CS__THIS = new torlato.action_completed_list();

			// A missing or Null-flagged PowerBuilder array becomes a null C# array, not an empty
			// one.
			if (!(PB__OBJ.action_completed_det==null || ((PBArray)PB__OBJ.action_completed_det).Null))
			{
				CS__THIS.action_completed_det = new torlato.action_completed_details[((PBArray)PB__OBJ.action_completed_det).GetSize()];
				// The lower bound is read rather than assumed. With a lower bound of 1 and a size
				// of 3, PB__IDX 0, 1 and 2 read elements 1, 2 and 3 into C# slots 0, 1 and 2. An
				// element that is Null-flagged comes back as a null entry through
				// action_completed_details.FromPB.
				for (int PB__IDX = 0; PB__IDX < ((PBArray)PB__OBJ.action_completed_det).GetSize(); PB__IDX++)
					CS__THIS.action_completed_det[PB__IDX] = torlato.action_completed_details.FromPB((torlato.c__action_completed_details)((PBArray)PB__OBJ.action_completed_det)[((PBArray)PB__OBJ.action_completed_det).GetLowerBound(1) + PB__IDX]);
			}
			else
				CS__THIS.action_completed_det = null;

			CS__THIS.ws_status  = (System.Int32)PB__OBJ.ws_status;
			CS__THIS.ws_message  = (System.String)PB__OBJ.ws_message;
			CS__THIS.assign_name  = (System.String)PB__OBJ.assign_name;
			CS__THIS.finalised_ind  = (System.String)PB__OBJ.finalised_ind;
			CS__THIS.action_format  = (System.String)PB__OBJ.action_format;
			CS__THIS.doc_path  = (System.String)PB__OBJ.doc_path;
			CS__THIS.doc_filename  = (System.String)PB__OBJ.doc_filename;
			return CS__THIS;
		}

		public static torlato.c__action_completed_list ToPB(PBWebService WEBSERVICE, torlato.action_completed_list CS__THIS)
		{
			torlato.c__action_completed_list PB__OBJ = (torlato.c__action_completed_list) WEBSERVICE.CreateObject(typeof(torlato.c__action_completed_list));
			if (CS__THIS == null)
				((PBPowerObject) PB__OBJ).Null = true;
			else
				CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
			return PB__OBJ;
		}

		private void ToPB(PBWebService WEBSERVICE, torlato.c__action_completed_list PB__OBJ)
		{
			// A null C# array marks the PowerBuilder array as Null. An empty C# array writes no
			// elements and leaves the array as the web service created it.
			if (action_completed_det==null)
				((PBArray)PB__OBJ.action_completed_det).Null = true;
			else
			{
				// Writing starts at index 1, so C# slot 0 lands at PowerBuilder index 1 and slot 2
				// at index 3. A null element is still written: the static ToPB turns it into a
				// Null-flagged object.
				for (int PB__IDX = 0; PB__IDX < action_completed_det.Length; PB__IDX++)
					((PBArray)PB__OBJ.action_completed_det)[PB__IDX + 1] = (object)(torlato.action_completed_details.ToPB(WEBSERVICE, action_completed_det[PB__IDX]));
			}
			PB__OBJ.ws_status  = (Sybase.PowerBuilder.PBLong)ws_status;
			PB__OBJ.ws_message  = (Sybase.PowerBuilder.PBString)ws_message;
			PB__OBJ.assign_name  = (Sybase.PowerBuilder.PBString)assign_name;
			PB__OBJ.finalised_ind  = (Sybase.PowerBuilder.PBString)finalised_ind;
			PB__OBJ.action_format  = (Sybase.PowerBuilder.PBString)action_format;
			PB__OBJ.doc_path  = (Sybase.PowerBuilder.PBString)doc_path;
			PB__OBJ.doc_filename  = (Sybase.PowerBuilder.PBString)doc_filename;
		}
	}
}
