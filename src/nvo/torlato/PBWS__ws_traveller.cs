/*
 * Publishes a set of SOAP operations through the ASP.NET web service attributes. Each operation
 * forwards its arguments to one matching method on a single PowerBuilder non-visual component and
 * returns that method's result to the caller. Every operation takes the same path: call
 * Initialize; copy each .NET argument into a PowerBuilder value (PBString, PBLong, PBInt, PBDate,
 * PBDateTime, PBBoolean, an unbounded string array or a converted structure); call Activate; call
 * the component through PB__NVO; call Deactivate; then convert the result with FromPB, or with a
 * string cast in the two file-attach calls. The only state the class keeps is the PB__NVO
 * component reference, which ComponentCreated sets and every operation reads. Every operation
 * passes user_id and password unchanged as the component call's first two arguments, and every
 * exception raised in these steps goes to HandleException.
 */
namespace torlato
{
using System.Web.Services;
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;


/// <summary>
/// Namespace and Name are the XML namespace and service name that ASP.NET publishes in the service
/// description. Existing SOAP clients were generated against these values, so changing either one
/// changes the contract those clients expect.
/// </summary>
[WebService(Namespace = "http://tempurl.org",
    Name = "ws_traveller")]
public class PBWS__ws_traveller : PBWebService
{
    /// <summary>
    /// Component that every web method calls into. Only ComponentCreated assigns it, and each
    /// operation reads it between Activate and Deactivate. Because ComponentCreated assigns it with
    /// an "as" cast, it is null when the created object is not a c__ws_traveller. Each operation
    /// would then throw a NullReferenceException inside its try block, and that exception would
    /// reach HandleException.
    /// </summary>
    private c__ws_traveller PB__NVO;

    /// <summary>
    /// Has no body because PB__NVO is the service's only per-instance state, and only
    /// ComponentCreated fills it.
    /// </summary>
    public PBWS__ws_traveller(){
    }
    /// <summary>
    /// Runs the static InitSession of c__traveller, then reports c__traveller as the session type.
    /// This type is not the one GetComponentType reports. Renaming or moving either class means
    /// updating the override that refers to it, and not the other one.
    /// </summary>
    protected override Type InitSession(){
        c__traveller.InitSession();
        return typeof(c__traveller);
    }
    /// <summary>
    /// Reports c__ws_traveller as the component type. ComponentCreated casts to this same type, so
    /// the two overrides must name the same class, or the cast yields null and PB__NVO stays unset.
    /// </summary>
    protected override Type GetComponentType(){
        return typeof(c__ws_traveller);
    }
    /// <summary>
    /// Keeps the created component for later calls. A null nvo, or one of another type, leaves
    /// PB__NVO null instead of throwing here; the failure only shows up at the first operation that
    /// uses it.
    /// </summary>
    protected override void ComponentCreated(PBNonVisualObject nvo){
        PB__NVO = nvo as c__ws_traveller;
    }
    
    /// <summary>
    /// Sends name_id to the component's ws_get_name_details and returns the converted name_details.
    /// This method shows the pattern that every operation below repeats: Initialize first, then one
    /// wrapper per argument in the component's parameter order, then Activate and Deactivate around
    /// the component call only, and the FromPB conversion after Deactivate. If the component call
    /// throws, Deactivate is skipped and control goes straight to the catch block.
    /// </summary>
    [WebMethod]
    public name_details ws_get_name_details (string user_id, string password, int name_id){
        try
        {
            // Runs before any PowerBuilder value is created, so every wrapper below is built after
            // the service is initialized for this request.
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            // An int maps to PBLong, PowerBuilder's 32-bit signed integer, so every int value fits
            // without change. For example, a name_id of 104233 reaches the component as the PBLong
            // 104233.
            PBLong local__3 = new PBLong();
            // Each assignment relies on the implicit conversion that the wrapper type accepts from
            // the matching .NET type, here string to PBString and int to PBLong.
            local__1 = user_id;
            local__2 = password;
            local__3 = name_id;
            // Activate is called only after every argument has been converted, so a failed
            // conversion never reaches this point.
            this.Activate();
            // Arguments are positional. Swapping local__1 and local__2 would compile, but it would
            // send the password in the user id slot.
            c__name_details rtn = PB__NVO.ws_get_name_details (local__1, local__2, local__3);
            // Deactivate runs only on the success path; an exception thrown by the component call
            // skips it.
            this.Deactivate();
            // FromPB builds the SOAP-facing name_details from the component's c__name_details, and
            // the XML serializer writes that object into the response.
            name_details rtnValue = name_details.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            // Receives every exception thrown from Initialize through FromPB, including exceptions
            // raised inside the component method.
            HandleException(e);
            // Runs only if HandleException returns normally. In C#, throw null raises a
            // NullReferenceException, so this path still ends in an exception and the method needs
            // no return value after the catch.
            throw null;
        }
    }
    
    /// <summary>
    /// Same three arguments as ws_get_name_details, but the component returns c__request_remarks.
    /// ws_get_address_remarks returns the same type, so a change to request_remarks.FromPB affects
    /// both operations.
    /// </summary>
    [WebMethod]
    public request_remarks ws_get_name_remarks (string user_id, string password, int name_id){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBLong local__3 = new PBLong();
            local__1 = user_id;
            local__2 = password;
            local__3 = name_id;
            this.Activate();
            c__request_remarks rtn = PB__NVO.ws_get_name_remarks (local__1, local__2, local__3);
            this.Deactivate();
            request_remarks rtnValue = request_remarks.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Puts address_id in the third position, where the name variant puts name_id. Both arrive as a
    /// PBLong, so only the choice of component method separates the address case from the name
    /// case.
    /// </summary>
    [WebMethod]
    public request_remarks ws_get_address_remarks (string user_id, string password, int address_id){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBLong local__3 = new PBLong();
            local__1 = user_id;
            local__2 = password;
            local__3 = address_id;
            this.Activate();
            c__request_remarks rtn = PB__NVO.ws_get_address_remarks (local__1, local__2, local__3);
            this.Deactivate();
            request_remarks rtnValue = request_remarks.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Takes one integer animal_id but returns an animal_list. ws_get_ci_animals returns the same
    /// type, so a single FromPB conversion serves both the id-based call and the property-number
    /// call.
    /// </summary>
    [WebMethod]
    public animal_list ws_get_animal_details (string user_id, string password, int animal_id){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBLong local__3 = new PBLong();
            local__1 = user_id;
            local__2 = password;
            local__3 = animal_id;
            this.Activate();
            c__animal_list rtn = PB__NVO.ws_get_animal_details (local__1, local__2, local__3);
            this.Deactivate();
            animal_list rtnValue = animal_list.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// All four arguments are strings, including search_id, so this layer does no numeric
    /// conversion. An id with leading zeros, such as "00127", reaches the component as "00127".
    /// </summary>
    [WebMethod]
    public external_data_details ws_get_external_data (string user_id, string password, string search_type, string search_id){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBString local__3 = new PBString();
            PBString local__4 = new PBString();
            local__1 = user_id;
            local__2 = password;
            local__3 = search_type;
            local__4 = search_id;
            this.Activate();
            c__external_data_details rtn = PB__NVO.ws_get_external_data (local__1, local__2, local__3, local__4);
            this.Deactivate();
            external_data_details rtnValue = external_data_details.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Keyed by the string external_id instead of the integer name_id, yet it returns the same
    /// name_details type as ws_get_name_details and uses the same FromPB conversion.
    /// </summary>
    [WebMethod]
    public name_details ws_get_external_name (string user_id, string password, string external_id){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBString local__3 = new PBString();
            local__1 = user_id;
            local__2 = password;
            local__3 = external_id;
            this.Activate();
            c__name_details rtn = PB__NVO.ws_get_external_name (local__1, local__2, local__3);
            this.Deactivate();
            name_details rtnValue = name_details.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Address counterpart of ws_get_external_name. It takes the same string external_id and
    /// converts the result with address_details.FromPB.
    /// </summary>
    [WebMethod]
    public address_details ws_get_external_address (string user_id, string password, string external_id){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBString local__3 = new PBString();
            local__1 = user_id;
            local__2 = password;
            local__3 = external_id;
            this.Activate();
            c__address_details rtn = PB__NVO.ws_get_external_address (local__1, local__2, local__3);
            this.Deactivate();
            address_details rtnValue = address_details.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Forwards six strings in this order: the service credentials, then server, database, db_user
    /// and db_pwd. It has no ojsyntax argument, unlike ws_set_traveller_db_connection, but both
    /// convert their result through db_connection_result.FromPB.
    /// </summary>
    [WebMethod]
    public db_connection_result ws_set_traveller_propsys_db_connection (string user_id, string password, string server, string database, string db_user, string db_pwd){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBString local__3 = new PBString();
            PBString local__4 = new PBString();
            PBString local__5 = new PBString();
            PBString local__6 = new PBString();
            // Positions 1 and 2 carry the service login and positions 5 and 6 carry the database
            // login. Keeping this order is what stops one pair from being passed as the other.
            local__1 = user_id;
            local__2 = password;
            local__3 = server;
            local__4 = database;
            local__5 = db_user;
            local__6 = db_pwd;
            this.Activate();
            c__db_connection_result rtn = PB__NVO.ws_set_traveller_propsys_db_connection (local__1, local__2, local__3, local__4, local__5, local__6);
            this.Deactivate();
            db_connection_result rtnValue = db_connection_result.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// history_ind is passed to the component as text, exactly as received. This layer does not
    /// interpret its value.
    /// </summary>
    [WebMethod]
    public assoc_sum_list ws_get_addr_assocs (string user_id, string password, int address_id, string history_ind){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBLong local__3 = new PBLong();
            PBString local__4 = new PBString();
            local__1 = user_id;
            local__2 = password;
            local__3 = address_id;
            local__4 = history_ind;
            this.Activate();
            c__assoc_sum_list rtn = PB__NVO.ws_get_addr_assocs (local__1, local__2, local__3, local__4);
            this.Deactivate();
            assoc_sum_list rtnValue = assoc_sum_list.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Has the longest argument list in the class: eleven values in two wrapper types. Positions 5,
    /// 7 and 10 (type_cnt, type_code and address_id) are PBLong, and every other position is
    /// PBString. For example, a call with type_cnt 3, type_code 12 and address_id 5001 sets
    /// local__5 to 3, local__7 to 12 and local__10 to 5001. The component method must declare its
    /// parameters in exactly this order.
    /// </summary>
    [WebMethod]
    public assoc_det_list ws_get_assoc_dets (string user_id, string password, string type_txt, string type_desc, int type_cnt, string type_key, int type_code, string form_name, string key_name, int address_id, string history_ind){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBString local__3 = new PBString();
            PBString local__4 = new PBString();
            PBLong local__5 = new PBLong();
            PBString local__6 = new PBString();
            PBLong local__7 = new PBLong();
            PBString local__8 = new PBString();
            PBString local__9 = new PBString();
            PBLong local__10 = new PBLong();
            PBString local__11 = new PBString();
            local__1 = user_id;
            local__2 = password;
            local__3 = type_txt;
            local__4 = type_desc;
            local__5 = type_cnt;
            local__6 = type_key;
            local__7 = type_code;
            local__8 = form_name;
            local__9 = key_name;
            local__10 = address_id;
            local__11 = history_ind;
            this.Activate();
            // local__1 through local__11 are passed in numeric order. Reordering the list while
            // keeping the types compatible would still compile, but values would land in the wrong
            // parameters.
            c__assoc_det_list rtn = PB__NVO.ws_get_assoc_dets (local__1, local__2, local__3, local__4, local__5, local__6, local__7, local__8, local__9, local__10, local__11);
            this.Deactivate();
            assoc_det_list rtnValue = assoc_det_list.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Takes only address_id. ws_get_alias_dets below takes the same address_id plus the type
    /// fields, and returns alias_det_list instead of alias_sum_list.
    /// </summary>
    [WebMethod]
    public alias_sum_list ws_get_addr_alias (string user_id, string password, int address_id){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBLong local__3 = new PBLong();
            local__1 = user_id;
            local__2 = password;
            local__3 = address_id;
            this.Activate();
            c__alias_sum_list rtn = PB__NVO.ws_get_addr_alias (local__1, local__2, local__3);
            this.Deactivate();
            alias_sum_list rtnValue = alias_sum_list.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// address_id comes third here, straight after the credentials, whereas ws_get_assoc_dets puts
    /// it near the end. The PBLong positions are 3, 6 and 8 (address_id, type_cnt and type_code).
    /// </summary>
    [WebMethod]
    public alias_det_list ws_get_alias_dets (string user_id, string password, int address_id, string type_txt, string type_desc, int type_cnt, string type_key, int type_code){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBLong local__3 = new PBLong();
            PBString local__4 = new PBString();
            PBString local__5 = new PBString();
            PBLong local__6 = new PBLong();
            PBString local__7 = new PBString();
            PBLong local__8 = new PBLong();
            local__1 = user_id;
            local__2 = password;
            local__3 = address_id;
            local__4 = type_txt;
            local__5 = type_desc;
            local__6 = type_cnt;
            local__7 = type_key;
            local__8 = type_code;
            this.Activate();
            c__alias_det_list rtn = PB__NVO.ws_get_alias_dets (local__1, local__2, local__3, local__4, local__5, local__6, local__7, local__8);
            this.Deactivate();
            alias_det_list rtnValue = alias_det_list.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Same four-argument layout as ws_get_addr_assocs (credentials, address_id, history_ind), but
    /// it calls a different component method and converts the result with attrib_sum_list.FromPB.
    /// </summary>
    [WebMethod]
    public attrib_sum_list ws_get_addr_attributes (string user_id, string password, int address_id, string history_ind){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBLong local__3 = new PBLong();
            PBString local__4 = new PBString();
            local__1 = user_id;
            local__2 = password;
            local__3 = address_id;
            local__4 = history_ind;
            this.Activate();
            c__attrib_sum_list rtn = PB__NVO.ws_get_addr_attributes (local__1, local__2, local__3, local__4);
            this.Deactivate();
            attrib_sum_list rtnValue = attrib_sum_list.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Nine arguments. Compared with ws_get_alias_dets, status_ind is inserted as a string between
    /// type_key and type_code, which moves type_code from position 8 to position 9.
    /// </summary>
    [WebMethod]
    public attrib_det_list ws_get_attrib_dets (string user_id, string password, int address_id, string type_txt, string type_desc, int type_cnt, string type_key, string status_ind, int type_code){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBLong local__3 = new PBLong();
            PBString local__4 = new PBString();
            PBString local__5 = new PBString();
            PBLong local__6 = new PBLong();
            PBString local__7 = new PBString();
            PBString local__8 = new PBString();
            PBLong local__9 = new PBLong();
            local__1 = user_id;
            local__2 = password;
            local__3 = address_id;
            local__4 = type_txt;
            local__5 = type_desc;
            local__6 = type_cnt;
            local__7 = type_key;
            local__8 = status_ind;
            local__9 = type_code;
            this.Activate();
            c__attrib_det_list rtn = PB__NVO.ws_get_attrib_dets (local__1, local__2, local__3, local__4, local__5, local__6, local__7, local__8, local__9);
            this.Deactivate();
            attrib_det_list rtnValue = attrib_det_list.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// The name_search argument is a structure, so it is converted by name_search.ToPB, which also
    /// receives this service instance, rather than by an implicit conversion. The conversion runs
    /// before Activate, so an exception while converting the structure goes to HandleException
    /// without the component being called.
    /// </summary>
    [WebMethod]
    public name_search_result ws_name_lookup (string user_id, string password, name_search search_param){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            c__name_search local__3 = new c__name_search();
            local__1 = user_id;
            local__2 = password;
            local__3 = name_search.ToPB(this, search_param); 
            this.Activate();
            c__name_search_result rtn = PB__NVO.ws_name_lookup (local__1, local__2, local__3);
            this.Deactivate();
            name_search_result rtnValue = name_search_result.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// name_origin travels as text alongside two PBLong values, name_id and name_ctr, in positions
    /// 4 and 5. The result type address_lookup_result is also returned by ws_property_lookup and
    /// ws_address_search.
    /// </summary>
    [WebMethod]
    public address_lookup_result ws_address_lookup (string user_id, string password, string name_origin, int name_id, int name_ctr){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBString local__3 = new PBString();
            PBLong local__4 = new PBLong();
            PBLong local__5 = new PBLong();
            local__1 = user_id;
            local__2 = password;
            local__3 = name_origin;
            local__4 = name_id;
            local__5 = name_ctr;
            this.Activate();
            c__address_lookup_result rtn = PB__NVO.ws_address_lookup (local__1, local__2, local__3, local__4, local__5);
            this.Deactivate();
            address_lookup_result rtnValue = address_lookup_result.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Returns address_summary, the same type that ws_get_address and ws_get_address_summary
    /// produce. Only the component method and its arguments differ between the three.
    /// </summary>
    [WebMethod]
    public address_summary ws_get_address_details (string user_id, string password, int address_id){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBLong local__3 = new PBLong();
            local__1 = user_id;
            local__2 = password;
            local__3 = address_id;
            this.Activate();
            c__address_summary rtn = PB__NVO.ws_get_address_details (local__1, local__2, local__3);
            this.Deactivate();
            address_summary rtnValue = address_summary.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// The officer calls are keyed by the string officer_code, not by an integer id. This call and
    /// the next two take the same three arguments and differ only in the component method and the
    /// result type.
    /// </summary>
    [WebMethod]
    public officer_sum ws_get_officer_details (string user_id, string password, string officer_code){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBString local__3 = new PBString();
            local__1 = user_id;
            local__2 = password;
            local__3 = officer_code;
            this.Activate();
            c__officer_sum rtn = PB__NVO.ws_get_officer_details (local__1, local__2, local__3);
            this.Deactivate();
            officer_sum rtnValue = officer_sum.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Same arguments as ws_get_officer_details; the result is converted with
    /// officer_request_sum.FromPB.
    /// </summary>
    [WebMethod]
    public officer_request_sum ws_get_officer_requests (string user_id, string password, string officer_code){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBString local__3 = new PBString();
            local__1 = user_id;
            local__2 = password;
            local__3 = officer_code;
            this.Activate();
            c__officer_request_sum rtn = PB__NVO.ws_get_officer_requests (local__1, local__2, local__3);
            this.Deactivate();
            officer_request_sum rtnValue = officer_request_sum.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Third of the calls keyed by officer_code; the result is converted with
    /// officer_action_sum.FromPB.
    /// </summary>
    [WebMethod]
    public officer_action_sum ws_get_officer_actions (string user_id, string password, string officer_code){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBString local__3 = new PBString();
            local__1 = user_id;
            local__2 = password;
            local__3 = officer_code;
            this.Activate();
            c__officer_action_sum rtn = PB__NVO.ws_get_officer_actions (local__1, local__2, local__3);
            this.Deactivate();
            officer_action_sum rtnValue = officer_action_sum.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// request_id is a string in this operation, while ws_edms_link_new_document and
    /// ws_attach_req_file declare it as int. Callers must send it in whichever form each operation
    /// declares.
    /// </summary>
    [WebMethod]
    public document_list ws_get_edms_links (string user_id, string password, string request_id){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBString local__3 = new PBString();
            local__1 = user_id;
            local__2 = password;
            local__3 = request_id;
            this.Activate();
            c__document_list rtn = PB__NVO.ws_get_edms_links (local__1, local__2, local__3);
            this.Deactivate();
            document_list rtnValue = document_list.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Returns document_list, like ws_get_edms_links. search_param comes before search_type, which
    /// is the reverse of ws_get_external_data, where the type comes first.
    /// </summary>
    [WebMethod]
    public document_list ws_edms_search (string user_id, string password, string search_param, string search_type){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBString local__3 = new PBString();
            PBString local__4 = new PBString();
            local__1 = user_id;
            local__2 = password;
            local__3 = search_param;
            local__4 = search_type;
            this.Activate();
            c__document_list rtn = PB__NVO.ws_edms_search (local__1, local__2, local__3, local__4);
            this.Deactivate();
            document_list rtnValue = document_list.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Takes request_id and doc_id as strings and returns the general ws_result.
    /// ws_edms_unlink_document has the identical signature, so the two differ only in the component
    /// method they call.
    /// </summary>
    [WebMethod]
    public ws_result ws_edms_link_document (string user_id, string password, string request_id, string doc_id){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBString local__3 = new PBString();
            PBString local__4 = new PBString();
            local__1 = user_id;
            local__2 = password;
            local__3 = request_id;
            local__4 = doc_id;
            this.Activate();
            c__ws_result rtn = PB__NVO.ws_edms_link_document (local__1, local__2, local__3, local__4);
            this.Deactivate();
            ws_result rtnValue = ws_result.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Forwards only the credentials. The answer comes back in ws_result, the same result type that
    /// many unrelated operations in this class return.
    /// </summary>
    [WebMethod]
    public ws_result ws_edms_available (string user_id, string password){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            local__1 = user_id;
            local__2 = password;
            this.Activate();
            c__ws_result rtn = PB__NVO.ws_edms_available (local__1, local__2);
            this.Deactivate();
            ws_result rtnValue = ws_result.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Combines one numeric key, address_id, with four free-text address parts that are passed on
    /// as given. ws_get_address further down extends this list with house_suffix and
    /// search_property.
    /// </summary>
    [WebMethod]
    public property_list ws_get_property (string user_id, string password, int address_id, string house_no, string street_name, string street_type, string locality_name){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBLong local__3 = new PBLong();
            PBString local__4 = new PBString();
            PBString local__5 = new PBString();
            PBString local__6 = new PBString();
            PBString local__7 = new PBString();
            local__1 = user_id;
            local__2 = password;
            local__3 = address_id;
            local__4 = house_no;
            local__5 = street_name;
            local__6 = street_type;
            local__7 = locality_name;
            this.Activate();
            c__property_list rtn = PB__NVO.ws_get_property (local__1, local__2, local__3, local__4, local__5, local__6, local__7);
            this.Deactivate();
            property_list rtnValue = property_list.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Takes two string arrays and returns a plain string instead of a structure.
    /// </summary>
    [WebMethod]
    public string ws_attach_req_file_multiple (string user_id, string password, int request_id, string[] filename, string[] description){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBLong local__3 = new PBLong();
            // PowerBuilder arrays here start at index 1, so C# element i is stored at index i + 1.
            // For example, filename = {"a.txt", "b.txt"} sets local__4[1] to "a.txt" and
            // local__4[2] to "b.txt".
            PBUnboundedStringArray local__4 = new PBUnboundedStringArray();
            PBUnboundedStringArray local__5 = new PBUnboundedStringArray();
            local__1 = user_id;
            local__2 = password;
            local__3 = request_id;
            // A null array sets the wrapper's Null flag, while an empty array runs the loop zero
            // times and leaves the wrapper without elements and without that flag. A missing array
            // therefore reaches the component differently from an empty one.
            if (filename == null)
                local__4.Null = true;
            else
                for (int i = 0; i < filename.Length; i++)
                    local__4[i + 1] = filename[i];
            // Each array is copied independently of the other. With three filenames and two
            // descriptions, the component receives three elements in one array and two in the
            // other.
            if (description == null)
                local__5.Null = true;
            else
                for (int i = 0; i < description.Length; i++)
                    local__5[i + 1] = description[i];
            this.Activate();
            PBString rtn = PB__NVO.ws_attach_req_file_multiple (local__1, local__2, local__3, local__4, local__5);
            this.Deactivate();
            // The PBString result becomes a .NET string through an explicit cast; no structure
            // conversion is involved.
            string rtnValue = (string) rtn;
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Single-file form of ws_attach_req_file_multiple. filename and description are plain strings,
    /// so there is no array handling, and the string result is cast in the same way.
    /// </summary>
    [WebMethod]
    public string ws_attach_req_file (string user_id, string password, int request_id, string filename, string description){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBLong local__3 = new PBLong();
            PBString local__4 = new PBString();
            PBString local__5 = new PBString();
            local__1 = user_id;
            local__2 = password;
            local__3 = request_id;
            local__4 = filename;
            local__5 = description;
            this.Activate();
            PBString rtn = PB__NVO.ws_attach_req_file (local__1, local__2, local__3, local__4, local__5);
            this.Deactivate();
            string rtnValue = (string) rtn;
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Same four strings in the same order as ws_edms_link_document, but sent to the component's
    /// unlink method.
    /// </summary>
    [WebMethod]
    public ws_result ws_edms_unlink_document (string user_id, string password, string request_id, string doc_id){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBString local__3 = new PBString();
            PBString local__4 = new PBString();
            local__1 = user_id;
            local__2 = password;
            local__3 = request_id;
            local__4 = doc_id;
            this.Activate();
            c__ws_result rtn = PB__NVO.ws_edms_unlink_document (local__1, local__2, local__3, local__4);
            this.Deactivate();
            ws_result rtnValue = ws_result.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Forwards only the credentials; the result is converted with homescrn_totals.FromPB.
    /// </summary>
    [WebMethod]
    public homescrn_totals ws_get_homescrn_totals (string user_id, string password){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            local__1 = user_id;
            local__2 = password;
            this.Activate();
            c__homescrn_totals rtn = PB__NVO.ws_get_homescrn_totals (local__1, local__2);
            this.Deactivate();
            homescrn_totals rtnValue = homescrn_totals.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// filter_type is passed on as text, and the result is converted with filter_list.FromPB.
    /// </summary>
    [WebMethod]
    public filter_list ws_get_officer_filters_v5 (string user_id, string password, string filter_type){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBString local__3 = new PBString();
            local__1 = user_id;
            local__2 = password;
            local__3 = filter_type;
            this.Activate();
            c__filter_list rtn = PB__NVO.ws_get_officer_filters_v5 (local__1, local__2, local__3);
            this.Deactivate();
            filter_list rtnValue = filter_list.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// graph_date arrives as a System.DateTime and is wrapped in a PBDateTime. ws_get_working_days
    /// and the outlook action calls wrap their DateTime parameters in PBDate instead.
    /// </summary>
    [WebMethod]
    public homescrn_graph ws_get_homescrn_graph (string user_id, string password, System.DateTime graph_date){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBDateTime local__3 = new PBDateTime();
            local__1 = user_id;
            local__2 = password;
            local__3 = graph_date;
            this.Activate();
            c__homescrn_graph rtn = PB__NVO.ws_get_homescrn_graph (local__1, local__2, local__3);
            this.Deactivate();
            homescrn_graph rtnValue = homescrn_graph.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// The document arrives as one base64 text string and is forwarded as a PBString without
    /// decoding here. request_id is an int in this operation, unlike the string request_id of
    /// ws_edms_link_document.
    /// </summary>
    [WebMethod]
    public ws_result ws_edms_link_new_document (string user_id, string password, int request_id, string base64_document, string file_name){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBLong local__3 = new PBLong();
            PBString local__4 = new PBString();
            PBString local__5 = new PBString();
            local__1 = user_id;
            local__2 = password;
            local__3 = request_id;
            local__4 = base64_document;
            local__5 = file_name;
            this.Activate();
            c__ws_result rtn = PB__NVO.ws_edms_link_new_document (local__1, local__2, local__3, local__4, local__5);
            this.Deactivate();
            ws_result rtnValue = ws_result.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// document_id comes before request_id, the reverse of the link and unlink calls, which take
    /// request_id and then doc_id. Swapping the pair while editing would compile and pass each
    /// value in the other's slot.
    /// </summary>
    [WebMethod]
    public trim_view ws_edms_view_document (string user_id, string password, string document_id, string request_id){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBString local__3 = new PBString();
            PBString local__4 = new PBString();
            local__1 = user_id;
            local__2 = password;
            local__3 = document_id;
            local__4 = request_id;
            this.Activate();
            c__trim_view rtn = PB__NVO.ws_edms_view_document (local__1, local__2, local__3, local__4);
            this.Deactivate();
            trim_view rtnValue = trim_view.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// start_date is a string here, not a DateTime, so this layer performs no date conversion.
    /// </summary>
    [WebMethod]
    public homescrn_cal_month ws_get_homescrn_cal_month (string user_id, string password, string start_date){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBString local__3 = new PBString();
            local__1 = user_id;
            local__2 = password;
            local__3 = start_date;
            this.Activate();
            c__homescrn_cal_month rtn = PB__NVO.ws_get_homescrn_cal_month (local__1, local__2, local__3);
            this.Deactivate();
            homescrn_cal_month rtnValue = homescrn_cal_month.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Uses the same string start_date as the month call; the result is converted with
    /// homescrn_cal_day.FromPB.
    /// </summary>
    [WebMethod]
    public homescrn_cal_day ws_get_homescrn_cal_day (string user_id, string password, string start_date){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBString local__3 = new PBString();
            local__1 = user_id;
            local__2 = password;
            local__3 = start_date;
            this.Activate();
            c__homescrn_cal_day rtn = PB__NVO.ws_get_homescrn_cal_day (local__1, local__2, local__3);
            this.Deactivate();
            homescrn_cal_day rtnValue = homescrn_cal_day.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// send_to is the only array argument. The subject and message text are scalar strings, and
    /// request_id goes last as a PBLong.
    /// </summary>
    [WebMethod]
    public ws_result ws_message_send (string user_id, string password, string[] send_to, string subject_txt, string message_txt, int request_id){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBUnboundedStringArray local__3 = new PBUnboundedStringArray();
            PBString local__4 = new PBString();
            PBString local__5 = new PBString();
            PBLong local__6 = new PBLong();
            local__1 = user_id;
            local__2 = password;
            // Uses the same 1-based copy as the attach call: send_to = {"u1", "u2", "u3"} fills
            // local__3[1] through local__3[3]. A null send_to sets the Null flag and copies
            // nothing.
            if (send_to == null)
                local__3.Null = true;
            else
                for (int i = 0; i < send_to.Length; i++)
                    local__3[i + 1] = send_to[i];
            local__4 = subject_txt;
            local__5 = message_txt;
            local__6 = request_id;
            this.Activate();
            c__ws_result rtn = PB__NVO.ws_message_send (local__1, local__2, local__3, local__4, local__5, local__6);
            this.Deactivate();
            ws_result rtnValue = ws_result.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// archived is a text value passed straight through. ws_message_sent and ws_message_specific
    /// return the same message_list type.
    /// </summary>
    [WebMethod]
    public message_list ws_message_received (string user_id, string password, string archived){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBString local__3 = new PBString();
            local__1 = user_id;
            local__2 = password;
            local__3 = archived;
            this.Activate();
            c__message_list rtn = PB__NVO.ws_message_received (local__1, local__2, local__3);
            this.Deactivate();
            message_list rtnValue = message_list.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Forwards only the credentials, unlike ws_message_received, which also passes the archived
    /// value.
    /// </summary>
    [WebMethod]
    public message_list ws_message_sent (string user_id, string password){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            local__1 = user_id;
            local__2 = password;
            this.Activate();
            c__message_list rtn = PB__NVO.ws_message_sent (local__1, local__2);
            this.Deactivate();
            message_list rtnValue = message_list.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// message_id is forwarded as a PBLong, and the result is still converted as a message_list,
    /// the same type the list calls return.
    /// </summary>
    [WebMethod]
    public message_list ws_message_specific (string user_id, string password, int message_id){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBLong local__3 = new PBLong();
            local__1 = user_id;
            local__2 = password;
            local__3 = message_id;
            this.Activate();
            c__message_list rtn = PB__NVO.ws_message_specific (local__1, local__2, local__3);
            this.Deactivate();
            message_list rtnValue = message_list.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Forwards only the credentials. The count comes back inside a ws_result, not as a bare
    /// integer.
    /// </summary>
    [WebMethod]
    public ws_result ws_message_unread_count (string user_id, string password){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            local__1 = user_id;
            local__2 = password;
            this.Activate();
            c__ws_result rtn = PB__NVO.ws_message_unread_count (local__1, local__2);
            this.Deactivate();
            ws_result rtnValue = ws_result.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Takes the same kind of message_id as ws_message_specific but returns ws_result instead of
    /// message_list.
    /// </summary>
    [WebMethod]
    public ws_result ws_message_update_read (string user_id, string password, int message_id){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBLong local__3 = new PBLong();
            local__1 = user_id;
            local__2 = password;
            local__3 = message_id;
            this.Activate();
            c__ws_result rtn = PB__NVO.ws_message_update_read (local__1, local__2, local__3);
            this.Deactivate();
            ws_result rtnValue = ws_result.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Both dates are wrapped in PBDate, not the PBDateTime used for graph_date, and date_from is
    /// passed before date_to.
    /// </summary>
    [WebMethod]
    public ws_result ws_get_working_days (string user_id, string password, System.DateTime date_from, System.DateTime date_to){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBDate local__3 = new PBDate();
            PBDate local__4 = new PBDate();
            local__1 = user_id;
            local__2 = password;
            local__3 = date_from;
            local__4 = date_to;
            this.Activate();
            c__ws_result rtn = PB__NVO.ws_get_working_days (local__1, local__2, local__3, local__4);
            this.Deactivate();
            ws_result rtnValue = ws_result.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// intray_type is passed on as text, and the result is converted with
    /// intray_column_order.FromPB.
    /// </summary>
    [WebMethod]
    public intray_column_order ws_get_intray_column_order (string user_id, string password, string intray_type){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBString local__3 = new PBString();
            local__1 = user_id;
            local__2 = password;
            local__3 = intray_type;
            this.Activate();
            c__intray_column_order rtn = PB__NVO.ws_get_intray_column_order (local__1, local__2, local__3);
            this.Deactivate();
            intray_column_order rtnValue = intray_column_order.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Eight arguments. request_id and note_no are the PBLong positions, 3 and 8. Between them come
    /// service_code, request_code, function_code and note_name, in that order.
    /// </summary>
    [WebMethod]
    public ws_result ws_get_std_note_text (string user_id, string password, int request_id, string service_code, string request_code, string function_code, string note_name, int note_no){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBLong local__3 = new PBLong();
            PBString local__4 = new PBString();
            PBString local__5 = new PBString();
            PBString local__6 = new PBString();
            PBString local__7 = new PBString();
            PBLong local__8 = new PBLong();
            local__1 = user_id;
            local__2 = password;
            local__3 = request_id;
            local__4 = service_code;
            local__5 = request_code;
            local__6 = function_code;
            local__7 = note_name;
            local__8 = note_no;
            this.Activate();
            c__ws_result rtn = PB__NVO.ws_get_std_note_text (local__1, local__2, local__3, local__4, local__5, local__6, local__7, local__8);
            this.Deactivate();
            ws_result rtnValue = ws_result.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// The only operation with a bool parameter: search_property becomes a PBBoolean in the last
    /// position. Compared with ws_get_property, house_suffix is added after house_no, which moves
    /// street_name from position 5 to position 6.
    /// </summary>
    [WebMethod]
    public address_summary ws_get_address (string user_id, string password, int address_id, string house_no, string house_suffix, string street_name, string street_type, string locality_name, bool search_property){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBLong local__3 = new PBLong();
            PBString local__4 = new PBString();
            PBString local__5 = new PBString();
            PBString local__6 = new PBString();
            PBString local__7 = new PBString();
            PBString local__8 = new PBString();
            PBBoolean local__9 = new PBBoolean();
            local__1 = user_id;
            local__2 = password;
            local__3 = address_id;
            local__4 = house_no;
            local__5 = house_suffix;
            local__6 = street_name;
            local__7 = street_type;
            local__8 = locality_name;
            local__9 = search_property;
            this.Activate();
            c__address_summary rtn = PB__NVO.ws_get_address (local__1, local__2, local__3, local__4, local__5, local__6, local__7, local__8, local__9);
            this.Deactivate();
            address_summary rtnValue = address_summary.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Takes the same name_search structure and returns the same name_search_result as
    /// ws_name_lookup, but calls the component's ws_name_search. The ToPB conversion again runs
    /// before Activate.
    /// </summary>
    [WebMethod]
    public name_search_result ws_name_search (string user_id, string password, name_search search_param){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            c__name_search local__3 = new c__name_search();
            local__1 = user_id;
            local__2 = password;
            local__3 = name_search.ToPB(this, search_param); 
            this.Activate();
            c__name_search_result rtn = PB__NVO.ws_name_search (local__1, local__2, local__3);
            this.Deactivate();
            name_search_result rtnValue = name_search_result.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// a_search is converted by name_list_input.ToPB. As in every ToPB call in this class, the
    /// service instance is passed as the first argument.
    /// </summary>
    [WebMethod]
    public name_list ws_get_name_list (string user_id, string password, name_list_input a_search){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            c__name_list_input local__3 = new c__name_list_input();
            local__1 = user_id;
            local__2 = password;
            local__3 = name_list_input.ToPB(this, a_search); 
            this.Activate();
            c__name_list rtn = PB__NVO.ws_get_name_list (local__1, local__2, local__3);
            this.Deactivate();
            name_list rtnValue = name_list.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Uses the same three codes as ws_get_std_note_text (service_code, request_code,
    /// function_code) in the same order, without the request id and the note selectors.
    /// </summary>
    [WebMethod]
    public standard_notes_list ws_get_standard_notes_list (string user_id, string password, string service_code, string request_code, string function_code){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBString local__3 = new PBString();
            PBString local__4 = new PBString();
            PBString local__5 = new PBString();
            local__1 = user_id;
            local__2 = password;
            local__3 = service_code;
            local__4 = request_code;
            local__5 = function_code;
            this.Activate();
            c__standard_notes_list rtn = PB__NVO.ws_get_standard_notes_list (local__1, local__2, local__3, local__4, local__5);
            this.Deactivate();
            standard_notes_list rtnValue = standard_notes_list.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// The structure input goes through address_list_input.ToPB. ws_search_proprating_address also
    /// returns the address_list result type.
    /// </summary>
    [WebMethod]
    public address_list ws_get_address_list (string user_id, string password, address_list_input a_search){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            c__address_list_input local__3 = new c__address_list_input();
            local__1 = user_id;
            local__2 = password;
            local__3 = address_list_input.ToPB(this, a_search); 
            this.Activate();
            c__address_list rtn = PB__NVO.ws_get_address_list (local__1, local__2, local__3);
            this.Deactivate();
            address_list rtnValue = address_list.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// name_id is the only numeric argument. The six contact fields follow as strings in the order
    /// surname, given_name, telephone, work_phone, mobile_no, email_address, and must stay in that
    /// order to line up with the component's parameters.
    /// </summary>
    [WebMethod]
    public name_history_list ws_get_name_history_cnt (string user_id, string password, int name_id, string surname, string given_name, string telephone, string work_phone, string mobile_no, string email_address){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBLong local__3 = new PBLong();
            PBString local__4 = new PBString();
            PBString local__5 = new PBString();
            PBString local__6 = new PBString();
            PBString local__7 = new PBString();
            PBString local__8 = new PBString();
            PBString local__9 = new PBString();
            local__1 = user_id;
            local__2 = password;
            local__3 = name_id;
            local__4 = surname;
            local__5 = given_name;
            local__6 = telephone;
            local__7 = work_phone;
            local__8 = mobile_no;
            local__9 = email_address;
            this.Activate();
            c__name_history_list rtn = PB__NVO.ws_get_name_history_cnt (local__1, local__2, local__3, local__4, local__5, local__6, local__7, local__8, local__9);
            this.Deactivate();
            name_history_list rtnValue = name_history_list.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// property_no is text and request_id is an integer. The result type address_lookup_result is
    /// shared with ws_address_lookup.
    /// </summary>
    [WebMethod]
    public address_lookup_result ws_property_lookup (string user_id, string password, string property_no, int request_id){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBString local__3 = new PBString();
            PBLong local__4 = new PBLong();
            local__1 = user_id;
            local__2 = password;
            local__3 = property_no;
            local__4 = request_id;
            this.Activate();
            c__address_lookup_result rtn = PB__NVO.ws_property_lookup (local__1, local__2, local__3, local__4);
            this.Deactivate();
            address_lookup_result rtnValue = address_lookup_result.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Both note times are wrapped in PBDateTime rather than PBDate. mode is forwarded as text, and
    /// this layer does not act on its value.
    /// </summary>
    [WebMethod]
    public ws_result ws_mod_name_notes (string user_id, string password, int name_id, int note_id, System.DateTime from_datetime, System.DateTime to_datetime, string comment, string mode){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBLong local__3 = new PBLong();
            PBLong local__4 = new PBLong();
            PBDateTime local__5 = new PBDateTime();
            PBDateTime local__6 = new PBDateTime();
            PBString local__7 = new PBString();
            PBString local__8 = new PBString();
            local__1 = user_id;
            local__2 = password;
            local__3 = name_id;
            local__4 = note_id;
            local__5 = from_datetime;
            local__6 = to_datetime;
            local__7 = comment;
            local__8 = mode;
            this.Activate();
            c__ws_result rtn = PB__NVO.ws_mod_name_notes (local__1, local__2, local__3, local__4, local__5, local__6, local__7, local__8);
            this.Deactivate();
            ws_result rtnValue = ws_result.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// search_limit is a short wrapped in PBInt, PowerBuilder's 16-bit integer, so any value the
    /// caller can send, from -32768 to 32767, fits. search_type is a string array copied starting
    /// at index 1.
    /// </summary>
    [WebMethod]
    public search_list ws_search (string user_id, string password, string search_param, short search_limit, string[] search_type){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBString local__3 = new PBString();
            PBInt local__4 = new PBInt();
            PBUnboundedStringArray local__5 = new PBUnboundedStringArray();
            local__1 = user_id;
            local__2 = password;
            local__3 = search_param;
            local__4 = search_limit;
            // A null search_type sets the Null flag. For example, {"name", "address"} sets
            // local__5[1] to "name" and local__5[2] to "address".
            if (search_type == null)
                local__5.Null = true;
            else
                for (int i = 0; i < search_type.Length; i++)
                    local__5[i + 1] = search_type[i];
            this.Activate();
            c__search_list rtn = PB__NVO.ws_search (local__1, local__2, local__3, local__4, local__5);
            this.Deactivate();
            search_list rtnValue = search_list.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Forwards four strings, search_param and then link_name, and returns a ws_result.
    /// </summary>
    [WebMethod]
    public ws_result ws_show_proprating (string user_id, string password, string search_param, string link_name){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBString local__3 = new PBString();
            PBString local__4 = new PBString();
            local__1 = user_id;
            local__2 = password;
            local__3 = search_param;
            local__4 = link_name;
            this.Activate();
            c__ws_result rtn = PB__NVO.ws_show_proprating (local__1, local__2, local__3, local__4);
            this.Deactivate();
            ws_result rtnValue = ws_result.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// The request_udf_list structure goes in through ToPB and comes back through FromPB, so this
    /// operation uses the same web type in both directions. key_id comes before udf_class.
    /// </summary>
    [WebMethod]
    public request_udf_list ws_update_other_udfs (string user_id, string password, int key_id, string udf_class, request_udf_list a_data){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBLong local__3 = new PBLong();
            PBString local__4 = new PBString();
            c__request_udf_list local__5 = new c__request_udf_list();
            local__1 = user_id;
            local__2 = password;
            local__3 = key_id;
            local__4 = udf_class;
            // Converted before Activate, like the scalar arguments, so the component only receives
            // the structure in its PowerBuilder form.
            local__5 = request_udf_list.ToPB(this, a_data); 
            this.Activate();
            c__request_udf_list rtn = PB__NVO.ws_update_other_udfs (local__1, local__2, local__3, local__4, local__5);
            this.Deactivate();
            request_udf_list rtnValue = request_udf_list.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Keyed by the string doc_id; the result is converted with edms_request_list.FromPB.
    /// </summary>
    [WebMethod]
    public edms_request_list ws_get_edms_request_list (string user_id, string password, string doc_id){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBString local__3 = new PBString();
            local__1 = user_id;
            local__2 = password;
            local__3 = doc_id;
            this.Activate();
            c__edms_request_list rtn = PB__NVO.ws_get_edms_request_list (local__1, local__2, local__3);
            this.Deactivate();
            edms_request_list rtnValue = edms_request_list.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// action_date and start_date are PBDate values in positions 3 and 6, with the data_group and
    /// finalised strings between them, and srch_type goes last.
    /// </summary>
    [WebMethod]
    public outlook_actions ws_get_outlook_actions (string user_id, string password, System.DateTime action_date, string data_group, string finalised, System.DateTime start_date, string srch_type){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBDate local__3 = new PBDate();
            PBString local__4 = new PBString();
            PBString local__5 = new PBString();
            PBDate local__6 = new PBDate();
            PBString local__7 = new PBString();
            local__1 = user_id;
            local__2 = password;
            local__3 = action_date;
            local__4 = data_group;
            local__5 = finalised;
            local__6 = start_date;
            local__7 = srch_type;
            this.Activate();
            c__outlook_actions rtn = PB__NVO.ws_get_outlook_actions (local__1, local__2, local__3, local__4, local__5, local__6, local__7);
            this.Deactivate();
            outlook_actions rtnValue = outlook_actions.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// udf_class comes before the numeric a_id. The result is request_udf_list_v5, a different type
    /// from the request_udf_list returned by the two update calls.
    /// </summary>
    [WebMethod]
    public request_udf_list_v5 ws_get_gen_udfs (string user_id, string password, string udf_class, int a_id){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBString local__3 = new PBString();
            PBLong local__4 = new PBLong();
            local__1 = user_id;
            local__2 = password;
            local__3 = udf_class;
            local__4 = a_id;
            this.Activate();
            c__request_udf_list_v5 rtn = PB__NVO.ws_get_gen_udfs (local__1, local__2, local__3, local__4);
            this.Deactivate();
            request_udf_list_v5 rtnValue = request_udf_list_v5.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Address form of ws_mod_name_notes. The layout is the same with address_id in place of
    /// name_id, plus whole_street as a ninth argument passed as text.
    /// </summary>
    [WebMethod]
    public ws_result ws_mod_address_notes (string user_id, string password, int address_id, int note_id, System.DateTime from_datetime, System.DateTime to_datetime, string comments, string mode, string whole_street){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBLong local__3 = new PBLong();
            PBLong local__4 = new PBLong();
            PBDateTime local__5 = new PBDateTime();
            PBDateTime local__6 = new PBDateTime();
            PBString local__7 = new PBString();
            PBString local__8 = new PBString();
            PBString local__9 = new PBString();
            local__1 = user_id;
            local__2 = password;
            local__3 = address_id;
            local__4 = note_id;
            local__5 = from_datetime;
            local__6 = to_datetime;
            local__7 = comments;
            local__8 = mode;
            local__9 = whole_street;
            this.Activate();
            c__ws_result rtn = PB__NVO.ws_mod_address_notes (local__1, local__2, local__3, local__4, local__5, local__6, local__7, local__8, local__9);
            this.Deactivate();
            ws_result rtnValue = ws_result.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// The structure input goes through address_search.ToPB. The result type address_lookup_result
    /// is shared with ws_address_lookup and ws_property_lookup.
    /// </summary>
    [WebMethod]
    public address_lookup_result ws_address_search (string user_id, string password, address_search a_addr_srch){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            c__address_search local__3 = new c__address_search();
            local__1 = user_id;
            local__2 = password;
            local__3 = address_search.ToPB(this, a_addr_srch); 
            this.Activate();
            c__address_lookup_result rtn = PB__NVO.ws_address_search (local__1, local__2, local__3);
            this.Deactivate();
            address_lookup_result rtnValue = address_lookup_result.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// def_role is passed on as text. ws_get_rpt_dashoard also returns report_list.
    /// </summary>
    [WebMethod]
    public report_list ws_get_report_list (string user_id, string password, string def_role){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBString local__3 = new PBString();
            local__1 = user_id;
            local__2 = password;
            local__3 = def_role;
            this.Activate();
            c__report_list rtn = PB__NVO.ws_get_report_list (local__1, local__2, local__3);
            this.Deactivate();
            report_list rtnValue = report_list.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Forwards only the credentials. The operation name and the component method name are spelled
    /// the same, so renaming one side alone breaks the call or the published operation name.
    /// </summary>
    [WebMethod]
    public report_list ws_get_rpt_dashoard (string user_id, string password){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            local__1 = user_id;
            local__2 = password;
            this.Activate();
            c__report_list rtn = PB__NVO.ws_get_rpt_dashoard (local__1, local__2);
            this.Deactivate();
            report_list rtnValue = report_list.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Forwards seven strings: the six of ws_set_traveller_propsys_db_connection in the same order,
    /// plus ojsyntax at the end, all unchanged.
    /// </summary>
    [WebMethod]
    public db_connection_result ws_set_traveller_db_connection (string user_id, string password, string server, string database, string db_user, string db_pwd, string ojsyntax){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBString local__3 = new PBString();
            PBString local__4 = new PBString();
            PBString local__5 = new PBString();
            PBString local__6 = new PBString();
            PBString local__7 = new PBString();
            local__1 = user_id;
            local__2 = password;
            local__3 = server;
            local__4 = database;
            local__5 = db_user;
            local__6 = db_pwd;
            local__7 = ojsyntax;
            this.Activate();
            c__db_connection_result rtn = PB__NVO.ws_set_traveller_db_connection (local__1, local__2, local__3, local__4, local__5, local__6, local__7);
            this.Deactivate();
            db_connection_result rtnValue = db_connection_result.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Takes a string property_no where ws_get_animal_details takes an integer id; both results are
    /// converted as animal_list.
    /// </summary>
    [WebMethod]
    public animal_list ws_get_ci_animals (string user_id, string password, string property_no){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBString local__3 = new PBString();
            local__1 = user_id;
            local__2 = password;
            local__3 = property_no;
            this.Activate();
            c__animal_list rtn = PB__NVO.ws_get_ci_animals (local__1, local__2, local__3);
            this.Deactivate();
            animal_list rtnValue = animal_list.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }

    /// <summary>
    /// The free-text address_text is forwarded whole, and the result is converted as an
    /// address_list.
    /// </summary>
    [WebMethod] 
    public address_list ws_search_proprating_address (string user_id, string password, string address_text){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBString local__3 = new PBString();
            local__1 = user_id;
            local__2 = password;
            local__3 = address_text;
            this.Activate();
            c__address_list rtn = PB__NVO.ws_search_proprating_address (local__1, local__2, local__3);
            this.Deactivate();
            address_list rtnValue = address_list.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
     
    /// <summary>
    /// st_rs_kbase_det is both the input type, converted with ToPB, and the output type, converted
    /// with FromPB. ws_get_kbase_details_v5 also returns it but takes kbase_det_input as input.
    /// </summary>
    [WebMethod]
    public st_rs_kbase_det ws_get_kbase_details (string user_id, string password, st_rs_kbase_det kbase_det){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            c__st_rs_kbase_det local__3 = new c__st_rs_kbase_det();
            local__1 = user_id;
            local__2 = password;
            local__3 = st_rs_kbase_det.ToPB(this, kbase_det); 
            this.Activate();
            c__st_rs_kbase_det rtn = PB__NVO.ws_get_kbase_details (local__1, local__2, local__3);
            this.Deactivate();
            st_rs_kbase_det rtnValue = st_rs_kbase_det.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Has the same parameter list and wrapper types as ws_get_outlook_actions, including the
    /// PBDate positions 3 and 6; only the component method it calls differs.
    /// </summary>
    [WebMethod]
    public outlook_actions ws_get_outlook_actions_bak (string user_id, string password, System.DateTime action_date, string data_group, string finalised, System.DateTime start_date, string srch_type){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBDate local__3 = new PBDate();
            PBString local__4 = new PBString();
            PBString local__5 = new PBString();
            PBDate local__6 = new PBDate();
            PBString local__7 = new PBString();
            local__1 = user_id;
            local__2 = password;
            local__3 = action_date;
            local__4 = data_group;
            local__5 = finalised;
            local__6 = start_date;
            local__7 = srch_type;
            this.Activate();
            c__outlook_actions rtn = PB__NVO.ws_get_outlook_actions_bak (local__1, local__2, local__3, local__4, local__5, local__6, local__7);
            this.Deactivate();
            outlook_actions rtnValue = outlook_actions.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// max_req is passed as a second PBLong after name_id. The address and facility summary calls
    /// use the same id and max_req pair, and the officer summary pairs max_req with a string code.
    /// </summary>
    [WebMethod]
    public name_summary ws_get_name_summary (string user_id, string password, int name_id, int max_req){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBLong local__3 = new PBLong();
            PBLong local__4 = new PBLong();
            local__1 = user_id;
            local__2 = password;
            local__3 = name_id;
            local__4 = max_req;
            this.Activate();
            c__name_summary rtn = PB__NVO.ws_get_name_summary (local__1, local__2, local__3, local__4);
            this.Deactivate();
            name_summary rtnValue = name_summary.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Takes name_id only, without the max_req that ws_get_name_summary also passes.
    /// </summary>
    [WebMethod]
    public customer_notifications ws_get_customer_notifications (string user_id, string password, int name_id){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBLong local__3 = new PBLong();
            local__1 = user_id;
            local__2 = password;
            local__3 = name_id;
            this.Activate();
            c__customer_notifications rtn = PB__NVO.ws_get_customer_notifications (local__1, local__2, local__3);
            this.Deactivate();
            customer_notifications rtnValue = customer_notifications.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// address_id and max_req are both PBLong. The result is address_summary, the same type that
    /// ws_get_address_details and ws_get_address return.
    /// </summary>
    [WebMethod]
    public address_summary ws_get_address_summary (string user_id, string password, int address_id, int max_req){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBLong local__3 = new PBLong();
            PBLong local__4 = new PBLong();
            local__1 = user_id;
            local__2 = password;
            local__3 = address_id;
            local__4 = max_req;
            this.Activate();
            c__address_summary rtn = PB__NVO.ws_get_address_summary (local__1, local__2, local__3, local__4);
            this.Deactivate();
            address_summary rtnValue = address_summary.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// facility_id and max_req are both forwarded as PBLong, and the result is converted with
    /// facility_details.FromPB.
    /// </summary>
    [WebMethod]
    public facility_details ws_get_facility_summary (string user_id, string password, int facility_id, int max_req){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBLong local__3 = new PBLong();
            PBLong local__4 = new PBLong();
            local__1 = user_id;
            local__2 = password;
            local__3 = facility_id;
            local__4 = max_req;
            this.Activate();
            c__facility_details rtn = PB__NVO.ws_get_facility_summary (local__1, local__2, local__3, local__4);
            this.Deactivate();
            facility_details rtnValue = facility_details.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Pairs the string officer_code with the integer max_req, which reaches the component as a
    /// PBLong in position 4.
    /// </summary>
    [WebMethod]
    public officer_summary ws_get_officer_summary (string user_id, string password, string officer_code, int max_req){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBString local__3 = new PBString();
            PBLong local__4 = new PBLong();
            local__1 = user_id;
            local__2 = password;
            local__3 = officer_code;
            local__4 = max_req;
            this.Activate();
            c__officer_summary rtn = PB__NVO.ws_get_officer_summary (local__1, local__2, local__3, local__4);
            this.Deactivate();
            officer_summary rtnValue = officer_summary.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// note_type is passed as text and a_id as a PBLong, in that order, and the result is converted
    /// with notes_list.FromPB.
    /// </summary>
    [WebMethod]
    public notes_list ws_get_name_address_notes (string user_id, string password, string note_type, int a_id){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBString local__3 = new PBString();
            PBLong local__4 = new PBLong();
            local__1 = user_id;
            local__2 = password;
            local__3 = note_type;
            local__4 = a_id;
            this.Activate();
            c__notes_list rtn = PB__NVO.ws_get_name_address_notes (local__1, local__2, local__3, local__4);
            this.Deactivate();
            notes_list rtnValue = notes_list.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Six arguments with a structure in the middle: udf_class, a_id, the converted a_data, and
    /// request_id last as a PBLong. ws_update_other_udfs, by contrast, puts its id before
    /// udf_class.
    /// </summary>
    [WebMethod]
    public request_udf_list ws_update_gen_udf (string user_id, string password, string udf_class, int a_id, request_udf_list a_data, int request_id){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBString local__3 = new PBString();
            PBLong local__4 = new PBLong();
            c__request_udf_list local__5 = new c__request_udf_list();
            PBLong local__6 = new PBLong();
            local__1 = user_id;
            local__2 = password;
            local__3 = udf_class;
            local__4 = a_id;
            // The structure is converted before request_id is assigned. Both steps run before
            // Activate, so their order does not affect the component call.
            local__5 = request_udf_list.ToPB(this, a_data); 
            local__6 = request_id;
            this.Activate();
            c__request_udf_list rtn = PB__NVO.ws_update_gen_udf (local__1, local__2, local__3, local__4, local__5, local__6);
            this.Deactivate();
            request_udf_list rtnValue = request_udf_list.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
    
    /// <summary>
    /// Forwards only the credentials, and the result comes back as a ws_result.
    /// </summary>
    [WebMethod]
    public ws_result ws_get_html_bookmarks (string user_id, string password){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            local__1 = user_id;
            local__2 = password;
            this.Activate();
            c__ws_result rtn = PB__NVO.ws_get_html_bookmarks (local__1, local__2);
            this.Deactivate();
            ws_result rtnValue = ws_result.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }

    /// <summary>
    /// app_id is passed as text and timestamp as a PBDateTime rather than a PBDate.
    /// </summary>
    [WebMethod]
    public category_list ws_retrieve_categories (string user_id, string password, string app_id, System.DateTime timestamp){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            PBString local__3 = new PBString();
            PBDateTime local__4 = new PBDateTime();
            local__1 = user_id;
            local__2 = password;
            local__3 = app_id;
            local__4 = timestamp;
            this.Activate();
            c__category_list rtn = PB__NVO.ws_retrieve_categories (local__1, local__2, local__3, local__4);
            this.Deactivate();
            category_list rtnValue = category_list.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }

    /// <summary>
    /// Takes a kbase_det_input structure, converted through kbase_det_input.ToPB, but returns the
    /// same st_rs_kbase_det type as ws_get_kbase_details.
    /// </summary>
    [WebMethod]
    public st_rs_kbase_det ws_get_kbase_details_v5 (string user_id, string password, kbase_det_input kbase_det){
        try
        {
            this.Initialize();
            PBString local__1 = new PBString();
            PBString local__2 = new PBString();
            c__kbase_det_input local__3 = new c__kbase_det_input();
            local__1 = user_id;
            local__2 = password;
            local__3 = kbase_det_input.ToPB(this, kbase_det); 
            this.Activate();
            c__st_rs_kbase_det rtn = PB__NVO.ws_get_kbase_details_v5 (local__1, local__2, local__3);
            this.Deactivate();
            st_rs_kbase_det rtnValue = st_rs_kbase_det.FromPB(rtn);
            return rtnValue;
        }
        catch(Exception e)
        {
            HandleException(e);
            throw null;
        }
    }
}
}
