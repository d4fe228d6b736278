using Sybase.PowerBuilder;
using Sybase.PowerBuilder.WebServices;
using Sybase.PowerBuilder.Web.WebServices;
using PBReflection = Sybase.PowerBuilder.Reflection;
namespace torlato
{
  /// <summary>
  /// C#  Class
  /// </summary>
  [PBReflection.PBType("alias_sum_details",Id=29)]
  public class alias_sum_details
  {
    /// <summary>
    /// Variable type_txt, declared as public 
    /// </summary>
    [PBReflection.PBProperty("type_txt","string",BoundType=1)]
    public string type_txt;
    /// <summary>
    /// Variable type_desc, declared as public 
    /// </summary>
    [PBReflection.PBProperty("type_desc","string",BoundType=1)]
    public string type_desc;
    /// <summary>
    /// Variable type_cnt, declared as public 
    /// </summary>
    [PBReflection.PBProperty("type_cnt","number",BoundType=1)]
    public int type_cnt;
    /// <summary>
    /// Variable type_key, declared as public 
    /// </summary>
    [PBReflection.PBProperty("type_key","string",BoundType=1)]
    public string type_key;
    /// <summary>
    /// Variable status_ind, declared as public 
    /// </summary>
    [PBReflection.PBProperty("status_ind","string",BoundType=1)]
    public string status_ind;
    /// <summary>
    /// Variable type_code, declared as public 
    /// </summary>
    [PBReflection.PBProperty("type_code","number",BoundType=1)]
    public int type_code;

    /// <summary>
    /// Constructor by type name
    /// </summary>
    public alias_sum_details()
    {
    }

    /// <summary>
    /// Constructs an instance based on the passed PB object.
    /// Called by the Proxy Generator.
    /// </summary>
    public static alias_sum_details FromPB(c__alias_sum_details PB__OBJ)
    {
      if (PB__OBJ == null || PB__OBJ.Null) return null;
      alias_sum_details CS__THIS = new alias_sum_details();
      CS__THIS.type_txt = (string) PB__OBJ.type_txt;
      CS__THIS.type_desc = (string) PB__OBJ.type_desc;
      CS__THIS.type_cnt = (int) PB__OBJ.type_cnt;
      CS__THIS.type_key = (string) PB__OBJ.type_key;
      CS__THIS.status_ind = (string) PB__OBJ.status_ind;
      CS__THIS.type_code = (int) PB__OBJ.type_code;

      return CS__THIS;
    }

    /// <summary>
    /// Returns an instance of the generated PB object.
    /// Called by the Stub when serializing published methods.
    /// </summary>
    public static c__alias_sum_details ToPB(PBWebService WEBSERVICE, alias_sum_details CS__THIS)
    {
      c__alias_sum_details PB__OBJ = (c__alias_sum_details) WEBSERVICE.CreateObject(typeof(c__alias_sum_details));
      if (CS__THIS == null) PB__OBJ.Null = true;
      else
        CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
      return PB__OBJ;
    }

    private void ToPB(PBWebService WEBSERVICE, c__alias_sum_details PB__OBJ)
    {
      PB__OBJ.type_txt = type_txt;
      PB__OBJ.type_desc = type_desc;
      PB__OBJ.type_cnt = type_cnt;
      PB__OBJ.type_key = type_key;
      PB__OBJ.status_ind = status_ind;
      PB__OBJ.type_code = type_code;
    }
  }
}
