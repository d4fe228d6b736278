using Sybase.PowerBuilder;
using Sybase.PowerBuilder.WebServices;
using Sybase.PowerBuilder.Web.WebServices;
using PBReflection = Sybase.PowerBuilder.Reflection;
namespace torlato
{
  /// <summary>
  /// C#  Class
  /// </summary>
  [PBReflection.PBType("animal_list",Id=20)]
  public class animal_list
  {
    /// <summary>
    /// Variable animal_dets, declared as public 
    /// </summary>
    [PBReflection.PBProperty("animal_dets","animal_details",ElementType=typeof(animal_details),BoundType=1,XName="animal_dets",ElementXName="animal_details",ElementNamespace="http://tempuri.org/torlato/Types")]
    public animal_details[] animal_dets;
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
    /// Constructor by type name
    /// </summary>
    public animal_list()
    {
    }

    /// <summary>
    /// Constructs an instance based on the passed PB object.
    /// Called by the Proxy Generator.
    /// </summary>
    public static animal_list FromPB(c__animal_list PB__OBJ)
    {
      if (PB__OBJ == null || PB__OBJ.Null) return null;
      animal_list CS__THIS = new animal_list();
      if ((Sybase.PowerBuilder.PBArray) PB__OBJ.animal_dets == null || ((Sybase.PowerBuilder.PBArray) PB__OBJ.animal_dets).Null) CS__THIS.animal_dets = null;
      else
      {
        CS__THIS.animal_dets = new animal_details[((Sybase.PowerBuilder.PBArray) PB__OBJ.animal_dets).GetSize()];
        for(int CS_i=0; CS_i<((Sybase.PowerBuilder.PBArray) PB__OBJ.animal_dets).GetSize(); CS_i++)
        {
          CS__THIS.animal_dets[CS_i] = animal_details.FromPB((c__animal_details) ((Sybase.PowerBuilder.PBArray) PB__OBJ.animal_dets)[((Sybase.PowerBuilder.PBArray)PB__OBJ.animal_dets).GetLowerBound(1) + CS_i]);
        }
      }

      CS__THIS.ws_status = (int) PB__OBJ.ws_status;
      CS__THIS.ws_message = (string) PB__OBJ.ws_message;

      return CS__THIS;
    }

    /// <summary>
    /// Returns an instance of the generated PB object.
    /// Called by the Stub when serializing published methods.
    /// </summary>
    public static c__animal_list ToPB(PBWebService WEBSERVICE, animal_list CS__THIS)
    {
      c__animal_list PB__OBJ = (c__animal_list) WEBSERVICE.CreateObject(typeof(c__animal_list));
      if (CS__THIS == null) PB__OBJ.Null = true;
      else
        CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
      return PB__OBJ;
    }

    private void ToPB(PBWebService WEBSERVICE, c__animal_list PB__OBJ)
    {
      if (animal_dets == null)
        ((Sybase.PowerBuilder.PBArray) PB__OBJ.animal_dets).Null = true;
      else
      {
        for(int CS_i=0; CS_i<animal_dets.Length; CS_i++)
        {
          ((Sybase.PowerBuilder.PBArray) PB__OBJ.animal_dets)[CS_i + 1] = animal_details.ToPB(WEBSERVICE, animal_dets[CS_i]);
        }
      }
      PB__OBJ.ws_status = ws_status;
      PB__OBJ.ws_message = ws_message;
    }
  }
}
