using Sybase.PowerBuilder;
using Sybase.PowerBuilder.WebServices;
using Sybase.PowerBuilder.Web.WebServices;
using PBReflection = Sybase.PowerBuilder.Reflection;
namespace torlato
{
  /// <summary>
  /// C#  Class
  /// </summary>
  [PBReflection.PBType("assoc_sum_details",Id=25)]
  public class assoc_sum_details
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
    /// Variable form_name, declared as public 
    /// </summary>
    [PBReflection.PBProperty("form_name","string",BoundType=1)]
    public string form_name;
    /// <summary>
    /// Variable key_name, declared as public 
    /// </summary>
    [PBReflection.PBProperty("key_name","string",BoundType=1)]
    public string key_name;
    /// <summary>
    /// Variable type_text, declared as public 
    /// </summary>
    [PBReflection.PBProperty("type_text","string",BoundType=1)]
    public string type_text;
    /// <summary>
    /// Variable assoc_type, declared as public 
    /// </summary>
    [PBReflection.PBProperty("assoc_type","string",BoundType=1)]
    public string assoc_type;
    /// <summary>
    /// Variable property_no, declared as public 
    /// </summary>
    [PBReflection.PBProperty("property_no","string",BoundType=1)]
    public string property_no;
    /// <summary>
    /// Variable sys_name, declared as public 
    /// </summary>
    [PBReflection.PBProperty("sys_name","string",BoundType=1)]
    public string sys_name;
    /// <summary>
    /// Variable address_ctr, declared as public 
    /// </summary>
    [PBReflection.PBProperty("address_ctr","number",BoundType=1)]
    public int address_ctr;
    /// <summary>
    /// Variable name_ctr, declared as public 
    /// </summary>
    [PBReflection.PBProperty("name_ctr","number",BoundType=1)]
    public int name_ctr;

    /// <summary>
    /// Constructor by type name
    /// </summary>
    public assoc_sum_details()
    {
    }

    /// <summary>
    /// Constructs an instance based on the passed PB object.
    /// Called by the Proxy Generator.
    /// </summary>
    public static assoc_sum_details FromPB(c__assoc_sum_details PB__OBJ)
    {
      if (PB__OBJ == null || PB__OBJ.Null) return null;
      assoc_sum_details CS__THIS = new assoc_sum_details();
      CS__THIS.type_txt = (string) PB__OBJ.type_txt;
      CS__THIS.type_desc = (string) PB__OBJ.type_desc;
      CS__THIS.type_cnt = (int) PB__OBJ.type_cnt;
      CS__THIS.type_key = (string) PB__OBJ.type_key;
      CS__THIS.status_ind = (string) PB__OBJ.status_ind;
      CS__THIS.type_code = (int) PB__OBJ.type_code;
      CS__THIS.form_name = (string) PB__OBJ.form_name;
      CS__THIS.key_name = (string) PB__OBJ.key_name;
      CS__THIS.type_text = (string) PB__OBJ.type_text;
      CS__THIS.assoc_type = (string) PB__OBJ.assoc_type;
      CS__THIS.property_no = (string) PB__OBJ.property_no;
      CS__THIS.sys_name = (string) PB__OBJ.sys_name;
      CS__THIS.address_ctr = (int) PB__OBJ.address_ctr;
      CS__THIS.name_ctr = (int) PB__OBJ.name_ctr;

      return CS__THIS;
    }

    /// <summary>
    /// Returns an instance of the generated PB object.
    /// Called by the Stub when serializing published methods.
    /// </summary>
    public static c__assoc_sum_details ToPB(PBWebService WEBSERVICE, assoc_sum_details CS__THIS)
    {
      c__assoc_sum_details PB__OBJ = (c__assoc_sum_details) WEBSERVICE.CreateObject(typeof(c__assoc_sum_details));
      if (CS__THIS == null) PB__OBJ.Null = true;
      else
        CS__THIS.ToPB(WEBSERVICE, PB__OBJ);
      return PB__OBJ;
    }

    private void ToPB(PBWebService WEBSERVICE, c__assoc_sum_details PB__OBJ)
    {
      PB__OBJ.type_txt = type_txt;
      PB__OBJ.type_desc = type_desc;
      PB__OBJ.type_cnt = type_cnt;
      PB__OBJ.type_key = type_key;
      PB__OBJ.status_ind = status_ind;
      PB__OBJ.type_code = type_code;
      PB__OBJ.form_name = form_name;
      PB__OBJ.key_name = key_name;
      PB__OBJ.type_text = type_text;
      PB__OBJ.assoc_type = assoc_type;
      PB__OBJ.property_no = property_no;
      PB__OBJ.sys_name = sys_name;
      PB__OBJ.address_ctr = address_ctr;
      PB__OBJ.name_ctr = name_ctr;
    }
  }
}
