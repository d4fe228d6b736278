/*
 * Converts assoc_det_list between its C# form and the PowerBuilder object c__assoc_det_list, in
 * both directions. FromPB reads a PB object into a new instance, passes each nested entry to
 * assoc_det_details.FromPB and copies the tag strings one by one. The public static ToPB asks the
 * web service to create a PB object and then lets the private instance ToPB fill it, using
 * assoc_det_details.ToPB for each nested entry. A null on either side is carried over as null.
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
  [PBReflection.PBType("assoc_det_list",Id=26)]
  public class assoc_det_list
  {
    /// <summary>
    /// Variable assoc_det_det, declared as public 
    /// </summary>
    [PBReflection.PBProperty("assoc_det_det","assoc_det_details",ElementType=typeof(assoc_det_details),BoundType=1,XName="assoc_det_det",ElementXName="assoc_det_details",ElementNamespace="http://tempuri.org/torlato/Types")]
    public assoc_det_details[] assoc_det_det;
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
    /// Variable tag_txt, declared as public 
    /// </summary>
    [PBReflection.PBProperty("tag_txt","string",BoundType=2,ElementType=typeof(string))]
    public string[] tag_txt;

    /// <summary>
    /// Constructor by type name
    /// </summary>
    public assoc_det_list()
    {
    }

    /// <summary>
    /// Constructs an instance based on the passed PB object.
    /// Called by the Proxy Generator.
    /// </summary>
    public static assoc_det_list FromPB(c__assoc_det_list PB__OBJ)
    {
      // A missing PB object, or one whose Null flag is set, yields a C# null rather than an
      // instance with default fields.
      if (PB__OBJ == null || PB__OBJ.Null) return null;
      assoc_det_list CS__THIS = new assoc_det_list();
      // A null or Null-flagged PB array becomes a null C# array, so callers can tell it apart from
      // an empty one.
      if ((Sybase.PowerBuilder.PBArray) PB__OBJ.assoc_det_det == null || ((Sybase.PowerBuilder.PBArray) PB__OBJ.assoc_det_det).Null) CS__THIS.assoc_det_det = null;
      else
      {
        CS__THIS.assoc_det_det = new assoc_det_details[((Sybase.PowerBuilder.PBArray) PB__OBJ.assoc_det_det).GetSize()];
        for(int CS_i=0; CS_i<((Sybase.PowerBuilder.PBArray) PB__OBJ.assoc_det_det).GetSize(); CS_i++)
        {
          // PB arrays may start at any lower bound, so C# index CS_i reads PB element lower bound
          // + CS_i; with lower bound 1 and size 3, PB elements 1, 2 and 3 land at indexes 0, 1 and
          // 2.
          CS__THIS.assoc_det_det[CS_i] = assoc_det_details.FromPB((c__assoc_det_details) ((Sybase.PowerBuilder.PBArray) PB__OBJ.assoc_det_det)[((Sybase.PowerBuilder.PBArray)PB__OBJ.assoc_det_det).GetLowerBound(1) + CS_i]);
        }
      }

      CS__THIS.ws_status = (int) PB__OBJ.ws_status;
      CS__THIS.ws_message = (string) PB__OBJ.ws_message;
      CS__THIS.address_id = (int) PB__OBJ.address_id;
      // The tag array follows the same null and lower-bound rules as the nested array above.
      if ((Sybase.PowerBuilder.PBArray) PB__OBJ.tag_txt == null || ((Sybase.PowerBuilder.PBArray) PB__OBJ.tag_txt).Null) CS__THIS.tag_txt = null;
      else
      {
        CS__THIS.tag_txt = new string[((Sybase.PowerBuilder.PBArray) PB__OBJ.tag_txt).GetSize()];
        for(int CS_i=0; CS_i<((Sybase.PowerBuilder.PBArray) PB__OBJ.tag_txt).GetSize(); CS_i++)
        {
          // Each element is read as a PBString before the cast to a C# string.
          CS__THIS.tag_txt[CS_i] = (string) (Sybase.PowerBuilder.PBString) ((Sybase.PowerBuilder.PBArray) PB__OBJ.tag_txt)[((Sybase.PowerBuilder.PBArray)PB__OBJ.tag_txt).GetLowerBound(1) + CS_i];
        }
      }

      return CS__THIS;
    }

    /// <summary>
    /// Returns an instance of the generated PB object.
    /// Called by the Stub when serializing published methods.
    /// </summary>
    public static c__assoc_det_list ToPB(PBWebService WEBSERVICE, assoc_det_list CS__THIS)
    {
      // The PB object is always created first, even for a null input, so the caller always gets an
      // object back.
      c__assoc_det_list PB__OBJ = (c__assoc_det_list) WEBSERVICE.CreateObject(typeof(c__assoc_det_list));
      // A null C# instance is signalled through the Null flag on the new PB object.
      if (CS__THIS == null) PB__OBJ.Null = true;
      else
        CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
      return PB__OBJ;
    }

    private void ToPB(PBWebService WEBSERVICE, c__assoc_det_list PB__OBJ)
    {
      // A null C# array sets the PB array's Null flag. An empty array skips the loop and leaves
      // the PB array as created.
      if (assoc_det_det == null)
        ((Sybase.PowerBuilder.PBArray) PB__OBJ.assoc_det_det).Null = true;
      else
      {
        // C# index CS_i is written to PB index CS_i + 1, so index 0 goes to PB element 1. Null
        // entries become Null-flagged PB objects through assoc_det_details.ToPB.
        for(int CS_i=0; CS_i<assoc_det_det.Length; CS_i++)
        {
          ((Sybase.PowerBuilder.PBArray) PB__OBJ.assoc_det_det)[CS_i + 1] = assoc_det_details.ToPB(WEBSERVICE, assoc_det_det[CS_i]);
        }
      }
      PB__OBJ.ws_status = ws_status;
      PB__OBJ.ws_message = ws_message;
      PB__OBJ.address_id = address_id;
      if (tag_txt == null)
        ((Sybase.PowerBuilder.PBArray) PB__OBJ.tag_txt).Null = true;
      else
      {
        // Tag strings use the same +1 index shift as the nested entries.
        for(int CS_i=0; CS_i<tag_txt.Length; CS_i++)
        {
          ((Sybase.PowerBuilder.PBArray) PB__OBJ.tag_txt)[CS_i + 1] = tag_txt[CS_i];
        }
      }
    }
  }
}
