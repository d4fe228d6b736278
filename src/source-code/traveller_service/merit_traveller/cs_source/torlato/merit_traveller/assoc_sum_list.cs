using Sybase.PowerBuilder;
using Sybase.PowerBuilder.WebServices;
using Sybase.PowerBuilder.Web.WebServices;
using PBReflection = Sybase.PowerBuilder.Reflection;
namespace torlato
{
  /// <summary>
  /// C#  Class
  /// </summary>
  [PBReflection.PBType("assoc_sum_list",Id=24)]
  public class assoc_sum_list
  {
    /// <summary>
    /// Variable assoc_sum_det, declared as public 
    /// </summary>
    [PBReflection.PBProperty("assoc_sum_det","assoc_sum_details",ElementType=typeof(assoc_sum_details),BoundType=1,XName="assoc_sum_det",ElementXName="assoc_sum_details",ElementNamespace="http://tempuri.org/torlato/Types")]
    public assoc_sum_details[] assoc_sum_det;
    /// <summary>
    /// Variable ws_status, declared as public 
    /// </summary>
    [PBReflection.PBProperty("ws_status","number",BoundType=1)]
    public int ws_status;
    /// <summary>
    /// Variable ws_message, declared as public 
    /// </summary>
    [PBReflection.PBProperty("ws_message","string",BoundType=1)]
    public string ws_message;
    /// <summary>
    /// Variable address_id, declared as public 
    /// </summary>
    [PBReflection.PBProperty("address_id","number",BoundType=1)]
    public int address_id;

    /// <summary>
    /// Constructor by type name
    /// </summary>
    public assoc_sum_list()
    {
    }

    /// <summary>
    /// Constructs an instance based on the passed PB object.
    /// Called by the Proxy Generator.
    /// </summary>
    public static assoc_sum_list FromPB(c__assoc_sum_list PB__OBJ)
    {
      if (PB__OBJ == null || PB__OBJ.Null) return null;
      assoc_sum_list CS__THIS = new assoc_sum_list();
      if ((Sybase.PowerBuilder.PBArray) PB__OBJ.assoc_sum_det == null || ((Sybase.PowerBuilder.PBArray) PB__OBJ.assoc_sum_det).Null) CS__THIS.assoc_sum_det = null;
      else
      {
        CS__THIS.assoc_sum_det = new assoc_sum_details[((Sybase.PowerBuilder.PBArray) PB__OBJ.assoc_sum_det).GetSize()];
        for(int CS_i=0; CS_i<((Sybase.PowerBuilder.PBArray) PB__OBJ.assoc_sum_det).GetSize(); CS_i++)
        {
          CS__THIS.assoc_sum_det[CS_i] = assoc_sum_details.FromPB((c__assoc_sum_details) ((Sybase.PowerBuilder.PBArray) PB__OBJ.assoc_sum_det)[((Sybase.PowerBuilder.PBArray)PB__OBJ.assoc_sum_det).GetLowerBound(1) + CS_i]);
        }
      }

      CS__THIS.ws_status = (int) PB__OBJ.ws_status;
      CS__THIS.ws_message = (string) PB__OBJ.ws_message;
      CS__THIS.address_id = (int) PB__OBJ.address_id;

      return CS__THIS;
    }

    /// <summary>
    /// Returns an instance of the generated PB object.
    /// Called by the Stub when serializing published methods.
    /// </summary>
    public static c__assoc_sum_list ToPB(PBWebService WEBSERVICE, assoc_sum_list CS__THIS)
    {
      c__assoc_sum_list PB__OBJ = (c__assoc_sum_list) WEBSERVICE.CreateObject(typeof(c__assoc_sum_list));
      if (CS__THIS == null) PB__OBJ.Null = true;
      else
        CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
      return PB__OBJ;
    }

    private void ToPB(PBWebService WEBSERVICE, c__assoc_sum_list PB__OBJ)
    {
      if (assoc_sum_det == null)
        ((Sybase.PowerBuilder.PBArray) PB__OBJ.assoc_sum_det).Null = true;
      else
      {
        for(int CS_i=0; CS_i<assoc_sum_det.Length; CS_i++)
        {
          ((Sybase.PowerBuilder.PBArray) PB__OBJ.assoc_sum_det)[CS_i + 1] = assoc_sum_details.ToPB(WEBSERVICE, assoc_sum_det[CS_i]);
        }
      }
      PB__OBJ.ws_status = ws_status;
      PB__OBJ.ws_message = ws_message;
      PB__OBJ.address_id = address_id;
    }
  }
}
