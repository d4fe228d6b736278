/*
 * Converts external_data_details, made of two string arrays plus a status and a message, between
 * C# and the PowerBuilder object c__external_data_details. FromPB builds a new C# instance from a
 * PB object. ToPB asks the web service for a fresh PB object, which the private instance ToPB
 * fills. Nulls map to Null-flagged PB values and back. Each array is converted on its own, and
 * their lengths are never compared.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.WebServices;
using Sybase.PowerBuilder.Web.WebServices;
using PBReflection = Sybase.PowerBuilder.Reflection;
namespace torlato
{
  /// <summary>
  /// C#  Class
  /// </summary>
  [PBReflection.PBType("external_data_details",Id=22)]
  public class external_data_details
  {
    /// <summary>
    /// Variable field_name, declared as public 
    /// </summary>
    [PBReflection.PBProperty("field_name","string",BoundType=2,ElementType=typeof(string))]
    public string[] field_name;
    /// <summary>
    /// Variable data_value, declared as public 
    /// </summary>
    [PBReflection.PBProperty("data_value","string",BoundType=2,ElementType=typeof(string))]
    public string[] data_value;
    /// <summary>
    /// Variable ws_message, declared as public 
    /// </summary>
    [PBReflection.PBProperty("ws_message","string",BoundType=1)]
    public string ws_message;
    /// <summary>
    /// Variable ws_status, declared as public 
    /// </summary>
    [PBReflection.PBProperty("ws_status","number",BoundType=1)]
    public int ws_status;

    /// <summary>
    /// Constructor by type name
    /// </summary>
    public external_data_details()
    {
    }

    /// <summary>
    /// Constructs an instance based on the passed PB object.
    /// Called by the Proxy Generator.
    /// </summary>
    public static external_data_details FromPB(c__external_data_details PB__OBJ)
    {
      // A null or Null-flagged PB object gives a C# null.
      if (PB__OBJ == null || PB__OBJ.Null) return null;
      external_data_details CS__THIS = new external_data_details();
      // A null or Null-flagged field_name array stays null in C#, not an empty array.
      if ((Sybase.PowerBuilder.PBArray) PB__OBJ.field_name == null || ((Sybase.PowerBuilder.PBArray) PB__OBJ.field_name).Null) CS__THIS.field_name = null;
      else
      {
        CS__THIS.field_name = new string[((Sybase.PowerBuilder.PBArray) PB__OBJ.field_name).GetSize()];
        for(int CS_i=0; CS_i<((Sybase.PowerBuilder.PBArray) PB__OBJ.field_name).GetSize(); CS_i++)
        {
          // The read index is offset by the PB array's lower bound; with lower bound 1, C# index 0
          // reads PB element 1.
          CS__THIS.field_name[CS_i] = (string) (Sybase.PowerBuilder.PBString) ((Sybase.PowerBuilder.PBArray) PB__OBJ.field_name)[((Sybase.PowerBuilder.PBArray)PB__OBJ.field_name).GetLowerBound(1) + CS_i];
        }
      }
      // data_value is read with the same null and lower-bound handling as field_name.
      if ((Sybase.PowerBuilder.PBArray) PB__OBJ.data_value == null || ((Sybase.PowerBuilder.PBArray) PB__OBJ.data_value).Null) CS__THIS.data_value = null;
      else
      {
        CS__THIS.data_value = new string[((Sybase.PowerBuilder.PBArray) PB__OBJ.data_value).GetSize()];
        for(int CS_i=0; CS_i<((Sybase.PowerBuilder.PBArray) PB__OBJ.data_value).GetSize(); CS_i++)
        {
          CS__THIS.data_value[CS_i] = (string) (Sybase.PowerBuilder.PBString) ((Sybase.PowerBuilder.PBArray) PB__OBJ.data_value)[((Sybase.PowerBuilder.PBArray)PB__OBJ.data_value).GetLowerBound(1) + CS_i];
        }
      }

      CS__THIS.ws_message = (string) PB__OBJ.ws_message;
      CS__THIS.ws_status = (int) PB__OBJ.ws_status;

      return CS__THIS;
    }

    /// <summary>
    /// Returns an instance of the generated PB object.
    /// Called by the Stub when serializing published methods.
    /// </summary>
    public static c__external_data_details ToPB(PBWebService WEBSERVICE, external_data_details CS__THIS)
    {
      // The PB object comes from the web service's factory before any null check, so a PB object
      // is returned in every case.
      c__external_data_details PB__OBJ = (c__external_data_details) WEBSERVICE.CreateObject(typeof(c__external_data_details));
      if (CS__THIS == null) PB__OBJ.Null = true;
      else
        CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
      return PB__OBJ;
    }

    private void ToPB(PBWebService WEBSERVICE, c__external_data_details PB__OBJ)
    {
      // A null field_name sets the PB array's Null flag. An empty one writes nothing.
      if (field_name == null)
        ((Sybase.PowerBuilder.PBArray) PB__OBJ.field_name).Null = true;
      else
      {
        // Writes start at PB index 1 (CS_i + 1), whatever lower bound FromPB saw when reading.
        for(int CS_i=0; CS_i<field_name.Length; CS_i++)
        {
          ((Sybase.PowerBuilder.PBArray) PB__OBJ.field_name)[CS_i + 1] = field_name[CS_i];
        }
      }
      // data_value is written with the same null handling and 1-based indexing as field_name.
      if (data_value == null)
        ((Sybase.PowerBuilder.PBArray) PB__OBJ.data_value).Null = true;
      else
      {
        for(int CS_i=0; CS_i<data_value.Length; CS_i++)
        {
          ((Sybase.PowerBuilder.PBArray) PB__OBJ.data_value)[CS_i + 1] = data_value[CS_i];
        }
      }
      PB__OBJ.ws_message = ws_message;
      PB__OBJ.ws_status = ws_status;
    }
  }
}
