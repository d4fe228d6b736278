/*
 * Holds a request identifier, an array of remark entries and the ws_status and ws_message fields,
 * and converts them between the C# class request_remarks and the PowerBuilder structure
 * c__request_remarks. The array is converted element by element through request_remark_details,
 * using the lower-bound offset when reading and indices from 1 when writing.
 */
namespace torlato
{
  using System.Web;
  using Sybase.PowerBuilder.Web.WebServices;
  using Sybase.PowerBuilder.Runtime;
  
  public  class request_remarks
  {
    #region DATA
    public int request_id;
    public request_remark_details[] req_remark_dets;
    public int ws_status;
    public string ws_message;
    public request_remarks()
    { }
    public static request_remarks FromPB(torlato.c__request_remarks PB__OBJ)
    {
      if ((((Sybase.PowerBuilder.PBStructure)PB__OBJ) == ((Sybase.PowerBuilder.PBStructure)null)) || (((Sybase.PowerBuilder.PBPowerObject)PB__OBJ).Null))
        return null;
      request_remarks CS__THIS = new request_remarks();
      CS__THIS.request_id = (int)PB__OBJ.request_id;
      // A missing or Null-flagged PowerBuilder array gives a null req_remark_dets; an empty one
      // gives a zero-length C# array.
      if (((((Sybase.PowerBuilder.PBArray)PB__OBJ.req_remark_dets) == ((Sybase.PowerBuilder.PBArray)null)) || ((((Sybase.PowerBuilder.PBArray)PB__OBJ.req_remark_dets).Null))))
        CS__THIS.req_remark_dets = null;
      else
      {
        CS__THIS.req_remark_dets = new request_remark_details[((Sybase.PowerBuilder.PBArray)PB__OBJ.req_remark_dets).GetSize()];
        for (int CS__k = 0; CS__k < ((Sybase.PowerBuilder.PBArray)PB__OBJ.req_remark_dets).GetSize(); CS__k++)
        {
          // Element k is read at GetLowerBound(1) + k, so a PowerBuilder array with lower bound 1
          // and two entries fills C# indices 0 and 1 from PowerBuilder indices 1 and 2.
          CS__THIS.req_remark_dets[CS__k] = request_remark_details.FromPB((torlato.c__request_remark_details)((Sybase.PowerBuilder.PBArray)PB__OBJ.req_remark_dets)[((Sybase.PowerBuilder.PBArray)PB__OBJ.req_remark_dets).GetLowerBound(1) + CS__k]);
        }
      }
      CS__THIS.ws_status = (int)PB__OBJ.ws_status;
      CS__THIS.ws_message = (string)PB__OBJ.ws_message;
      return CS__THIS;
    }
    public static torlato.c__request_remarks ToPB(PBWebService WEBSERVICE, request_remarks CS__THIS)
    {
      torlato.c__request_remarks PB__OBJ = (torlato.c__request_remarks)WEBSERVICE.CreateObject(typeof(torlato.c__request_remarks));
      if (CS__THIS == null)
        PB__OBJ.Null = true;
      else
        CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
      return PB__OBJ;
    }
    private  void ToPB(PBWebService WEBSERVICE, torlato.c__request_remarks PB__OBJ)
    {
      PB__OBJ.request_id = (Sybase.PowerBuilder.PBLong)this.request_id;
      // A null C# array sets the PowerBuilder array's Null flag; otherwise element CS__k is
      // written at CS__k + 1 through request_remark_details.ToPB.
      if ((this.req_remark_dets == null))
        PB__OBJ.req_remark_dets.Null = true;
      else
      {
        for (int CS__k = 0; CS__k < this.req_remark_dets.Length; CS__k++)
        {
          ((Sybase.PowerBuilder.PBArray)PB__OBJ.req_remark_dets)[CS__k + 1] = request_remark_details.ToPB(WEBSERVICE, this.req_remark_dets[CS__k]);
        }
      }
      PB__OBJ.ws_status = (Sybase.PowerBuilder.PBLong)this.ws_status;
      PB__OBJ.ws_message = (Sybase.PowerBuilder.PBString)this.ws_message;
    }
    #endregion
  }
}
