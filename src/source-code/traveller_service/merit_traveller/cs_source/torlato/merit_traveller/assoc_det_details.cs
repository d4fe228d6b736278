using Sybase.PowerBuilder;
using Sybase.PowerBuilder.WebServices;
using Sybase.PowerBuilder.Web.WebServices;
using PBReflection = Sybase.PowerBuilder.Reflection;
namespace torlato
{
  /// <summary>
  /// C#  Class
  /// </summary>
  [PBReflection.PBType("assoc_det_details",Id=27)]
  public class assoc_det_details
  {
    /// <summary>
    /// Variable data_txt01, declared as public 
    /// </summary>
    [PBReflection.PBProperty("data_txt01","string",BoundType=1)]
    public string data_txt01;
    /// <summary>
    /// Variable data_txt02, declared as public 
    /// </summary>
    [PBReflection.PBProperty("data_txt02","string",BoundType=1)]
    public string data_txt02;
    /// <summary>
    /// Variable data_txt03, declared as public 
    /// </summary>
    [PBReflection.PBProperty("data_txt03","string",BoundType=1)]
    public string data_txt03;
    /// <summary>
    /// Variable data_txt04, declared as public 
    /// </summary>
    [PBReflection.PBProperty("data_txt04","string",BoundType=1)]
    public string data_txt04;
    /// <summary>
    /// Variable data_txt05, declared as public 
    /// </summary>
    [PBReflection.PBProperty("data_txt05","string",BoundType=1)]
    public string data_txt05;
    /// <summary>
    /// Variable data_txt06, declared as public 
    /// </summary>
    [PBReflection.PBProperty("data_txt06","string",BoundType=1)]
    public string data_txt06;
    /// <summary>
    /// Variable data_txt07, declared as public 
    /// </summary>
    [PBReflection.PBProperty("data_txt07","string",BoundType=1)]
    public string data_txt07;
    /// <summary>
    /// Variable data_txt08, declared as public 
    /// </summary>
    [PBReflection.PBProperty("data_txt08","string",BoundType=1)]
    public string data_txt08;
    /// <summary>
    /// Variable data_txt09, declared as public 
    /// </summary>
    [PBReflection.PBProperty("data_txt09","string",BoundType=1)]
    public string data_txt09;
    /// <summary>
    /// Variable data_txt10, declared as public 
    /// </summary>
    [PBReflection.PBProperty("data_txt10","string",BoundType=1)]
    public string data_txt10;

    /// <summary>
    /// Constructor by type name
    /// </summary>
    public assoc_det_details()
    {
    }

    /// <summary>
    /// Constructs an instance based on the passed PB object.
    /// Called by the Proxy Generator.
    /// </summary>
    public static assoc_det_details FromPB(c__assoc_det_details PB__OBJ)
    {
      if (PB__OBJ == null || PB__OBJ.Null) return null;
      assoc_det_details CS__THIS = new assoc_det_details();
      CS__THIS.data_txt01 = (string) PB__OBJ.data_txt01;
      CS__THIS.data_txt02 = (string) PB__OBJ.data_txt02;
      CS__THIS.data_txt03 = (string) PB__OBJ.data_txt03;
      CS__THIS.data_txt04 = (string) PB__OBJ.data_txt04;
      CS__THIS.data_txt05 = (string) PB__OBJ.data_txt05;
      CS__THIS.data_txt06 = (string) PB__OBJ.data_txt06;
      CS__THIS.data_txt07 = (string) PB__OBJ.data_txt07;
      CS__THIS.data_txt08 = (string) PB__OBJ.data_txt08;
      CS__THIS.data_txt09 = (string) PB__OBJ.data_txt09;
      CS__THIS.data_txt10 = (string) PB__OBJ.data_txt10;

      return CS__THIS;
    }

    /// <summary>
    /// Returns an instance of the generated PB object.
    /// Called by the Stub when serializing published methods.
    /// </summary>
    public static c__assoc_det_details ToPB(PBWebService WEBSERVICE, assoc_det_details CS__THIS)
    {
      c__assoc_det_details PB__OBJ = (c__assoc_det_details) WEBSERVICE.CreateObject(typeof(c__assoc_det_details));
      if (CS__THIS == null) PB__OBJ.Null = true;
      else
        CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
      return PB__OBJ;
    }

    private void ToPB(PBWebService WEBSERVICE, c__assoc_det_details PB__OBJ)
    {
      PB__OBJ.data_txt01 = data_txt01;
      PB__OBJ.data_txt02 = data_txt02;
      PB__OBJ.data_txt03 = data_txt03;
      PB__OBJ.data_txt04 = data_txt04;
      PB__OBJ.data_txt05 = data_txt05;
      PB__OBJ.data_txt06 = data_txt06;
      PB__OBJ.data_txt07 = data_txt07;
      PB__OBJ.data_txt08 = data_txt08;
      PB__OBJ.data_txt09 = data_txt09;
      PB__OBJ.data_txt10 = data_txt10;
    }
  }
}
