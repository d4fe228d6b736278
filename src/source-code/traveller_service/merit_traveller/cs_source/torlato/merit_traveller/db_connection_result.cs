using Sybase.PowerBuilder;
using Sybase.PowerBuilder.WebServices;
using Sybase.PowerBuilder.Web.WebServices;
using PBReflection = Sybase.PowerBuilder.Reflection;
namespace torlato
{
  /// <summary>
  /// C#  Class
  /// </summary>
  [PBReflection.PBType("db_connection_result",Id=23)]
  public class db_connection_result
  {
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
    public db_connection_result()
    {
    }

    /// <summary>
    /// Constructs an instance based on the passed PB object.
    /// Called by the Proxy Generator.
    /// </summary>
    public static db_connection_result FromPB(c__db_connection_result PB__OBJ)
    {
      if (PB__OBJ == null || PB__OBJ.Null) return null;
      db_connection_result CS__THIS = new db_connection_result();
      CS__THIS.ws_status = (int) PB__OBJ.ws_status;
      CS__THIS.ws_message = (string) PB__OBJ.ws_message;

      return CS__THIS;
    }

    /// <summary>
    /// Returns an instance of the generated PB object.
    /// Called by the Stub when serializing published methods.
    /// </summary>
    public static c__db_connection_result ToPB(PBWebService WEBSERVICE, db_connection_result CS__THIS)
    {
      c__db_connection_result PB__OBJ = (c__db_connection_result) WEBSERVICE.CreateObject(typeof(c__db_connection_result));
      if (CS__THIS == null) PB__OBJ.Null = true;
      else
        CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
      return PB__OBJ;
    }

    private void ToPB(PBWebService WEBSERVICE, c__db_connection_result PB__OBJ)
    {
      PB__OBJ.ws_status = ws_status;
      PB__OBJ.ws_message = ws_message;
    }
  }
}
