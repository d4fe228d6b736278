/*
 * Publishes the PowerBuilder nonvisual component c__ws_portal as an ASP.NET SOAP web service, with
 * one public web method for each component function of the same name. The PBWebService overrides
 * set it up: InitSession calls c__traveller's static InitSession and reports c__traveller as the
 * session type, GetComponentType names c__ws_portal, and ComponentCreated keeps the created
 * instance in PB__NVO. Every web method runs the same sequence: Initialize, convert each .NET
 * argument to its PowerBuilder counterpart, Activate, call the function on PB__NVO, Deactivate,
 * then convert the result for the SOAP reply. Scalars convert by cast (string to PBString, int to
 * PBLong, short to PBInt, DateTime to PBDateTime), structured inputs go through each wire type's
 * static ToPB, and structured results come back through FromPB. Any exception goes to
 * HandleException.
 */
using System;
using System.Web.Services;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web;
using Sybase.PowerBuilder.Web.WebServices;
namespace torlato{
/// <summary>
/// ASP.NET publishes these Namespace and Name values in the generated WSDL, so changing either one
/// changes the contract that existing SOAP clients are bound to.
/// </summary>
[WebService(Namespace = "http://tempurl.org", Name = "ws_portal")]
public class PBWS__ws_portal : PBWebService 
{
	/// <summary>
	/// The component instance that every web method calls through. Only ComponentCreated assigns
	/// it, so any method that reaches its PB__NVO call while the field is still unset fails with a
	/// null reference, which the catch block passes to HandleException.
	/// </summary>
	private c__ws_portal PB__NVO;
	/// <summary>
	/// Adds nothing to the base constructor. The per-call setup happens in the Initialize call at
	/// the top of each web method.
	/// </summary>
	public PBWS__ws_portal() : base()
	{
	}

	/// <summary>
	/// Calls the static c__traveller.InitSession before returning that type. The session class
	/// reported here is therefore different from the component class that GetComponentType reports.
	/// </summary>
	protected override Type InitSession()
	{
		c__traveller.InitSession();
		return typeof(c__traveller);
	}

	/// <summary>
	/// Tells the base class which component type to create. It must agree with the as-cast in
	/// ComponentCreated and with the declared type of PB__NVO.
	/// </summary>
	protected override Type GetComponentType()
	{
		return typeof(c__ws_portal);
	}

	protected override void ComponentCreated(PBNonVisualObject nvo)
	{
		// The as-cast gives null instead of throwing when nvo is not a c__ws_portal. If this type
		// and GetComponentType ever disagree, the mismatch shows up later as a null reference at
		// the first PB__NVO call.
		this.PB__NVO = nvo as c__ws_portal;
	}

	[WebMethod ()]
	public merit_login ws_merit_login_v5(string user_id, string password, string server, string database, string db_user, string db_pwd, string ojsyntax, string prop_server, string prop_database, string prop_db_user, string prop_db_pwd)
	{
		try
		{
			// Initialize comes before any argument conversion, so a conversion failure is still
			// reported through the catch block after setup has run.
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_password = default(PBString);
			PBString arg_server = default(PBString);
			PBString arg_database = default(PBString);
			PBString arg_db_user = default(PBString);
			PBString arg_db_pwd = default(PBString);
			PBString arg_ojsyntax = default(PBString);
			PBString arg_prop_server = default(PBString);
			PBString arg_prop_database = default(PBString);
			PBString arg_prop_db_user = default(PBString);
			PBString arg_prop_db_pwd = default(PBString);
			arg_user_id = (PBString) user_id;
			arg_password = (PBString) password;
			arg_server = (PBString) server;
			arg_database = (PBString) database;
			arg_db_user = (PBString) db_user;
			arg_db_pwd = (PBString) db_pwd;
			arg_ojsyntax = (PBString) ojsyntax;
			arg_prop_server = (PBString) prop_server;
			arg_prop_database = (PBString) prop_database;
			arg_prop_db_user = (PBString) prop_db_user;
			arg_prop_db_pwd = (PBString) prop_db_pwd;
			// Activate is called only after all eleven casts have succeeded. An exception thrown
			// while converting therefore never activates the component.
			Activate();
			c__merit_login __result = PB__NVO.ws_merit_login_v5(arg_user_id, arg_password, arg_server, arg_database, arg_db_user, arg_db_pwd, arg_ojsyntax, arg_prop_server, arg_prop_database, arg_prop_db_user, arg_prop_db_pwd);
			// Deactivate runs only when the component call returns normally. If that call throws,
			// control jumps straight to the catch block without reaching this line.
			Deactivate();
			// FromPB converts the c__merit_login result into the merit_login wire type after
			// Deactivate, so this conversion runs outside the Activate/Deactivate window.
			merit_login retVal = merit_login.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			// The compiler requires every path of a non-void method to return or throw, and throw
			// null ends this path. If HandleException returns instead of throwing, the caller
			// receives a NullReferenceException raised by this statement.
			throw null;
		}
	}

	/// <summary>
	/// The smallest structured-result call in this class: only user_id and password reach the
	/// component, and its c__login_result comes back through login_result.FromPB.
	/// </summary>
	[WebMethod ()]
	public login_result of_start_portal(string user_id, string password)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_password = default(PBString);
			arg_user_id = (PBString) user_id;
			arg_password = (PBString) password;
			Activate();
			c__login_result __result = PB__NVO.of_start_portal(arg_user_id, arg_password);
			Deactivate();
			login_result retVal = login_result.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public string of_get_address_txt(int a_addr_id)
	{
		try
		{
			Initialize();
			PBLong arg_a_addr_id = default(PBLong);
			arg_a_addr_id = (PBLong) a_addr_id;
			Activate();
			PBString __result = PB__NVO.of_get_address_txt(arg_a_addr_id);
			Deactivate();
			string retVal = (string) __result;
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public string of_get_request_desc(int a_req_id)
	{
		try
		{
			Initialize();
			PBLong arg_a_req_id = default(PBLong);
			arg_a_req_id = (PBLong) a_req_id;
			Activate();
			PBString __result = PB__NVO.of_get_request_desc(arg_a_req_id);
			Deactivate();
			string retVal = (string) __result;
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public string of_get_service_type(string a_service_code)
	{
		try
		{
			Initialize();
			PBString arg_a_service_code = default(PBString);
			arg_a_service_code = (PBString) a_service_code;
			Activate();
			PBString __result = PB__NVO.of_get_service_type(arg_a_service_code);
			Deactivate();
			string retVal = (string) __result;
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public string of_get_request_type(string a_service_code, string a_request_code)
	{
		try
		{
			Initialize();
			PBString arg_a_service_code = default(PBString);
			PBString arg_a_request_code = default(PBString);
			arg_a_service_code = (PBString) a_service_code;
			arg_a_request_code = (PBString) a_request_code;
			Activate();
			PBString __result = PB__NVO.of_get_request_type(arg_a_service_code, arg_a_request_code);
			Deactivate();
			string retVal = (string) __result;
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public string of_get_function_type(string a_service_code, string a_request_code, string a_function_code)
	{
		try
		{
			Initialize();
			PBString arg_a_service_code = default(PBString);
			PBString arg_a_request_code = default(PBString);
			PBString arg_a_function_code = default(PBString);
			arg_a_service_code = (PBString) a_service_code;
			arg_a_request_code = (PBString) a_request_code;
			arg_a_function_code = (PBString) a_function_code;
			Activate();
			PBString __result = PB__NVO.of_get_function_type(arg_a_service_code, arg_a_request_code, arg_a_function_code);
			Deactivate();
			string retVal = (string) __result;
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public string of_get_srf_desc(string a_service_code, string a_request_code, string a_function_code)
	{
		try
		{
			Initialize();
			PBString arg_a_service_code = default(PBString);
			PBString arg_a_request_code = default(PBString);
			PBString arg_a_function_code = default(PBString);
			arg_a_service_code = (PBString) a_service_code;
			arg_a_request_code = (PBString) a_request_code;
			arg_a_function_code = (PBString) a_function_code;
			Activate();
			PBString __result = PB__NVO.of_get_srf_desc(arg_a_service_code, arg_a_request_code, arg_a_function_code);
			Deactivate();
			string retVal = (string) __result;
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public customer_notifications ws_get_portal_notifications(string user_id, string password)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_password = default(PBString);
			arg_user_id = (PBString) user_id;
			arg_password = (PBString) password;
			Activate();
			c__customer_notifications __result = PB__NVO.ws_get_portal_notifications(arg_user_id, arg_password);
			Deactivate();
			customer_notifications retVal = customer_notifications.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public portal_tile_list ws_portal_tiles(string user_id, string password, string screen)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_password = default(PBString);
			PBString arg_screen = default(PBString);
			arg_user_id = (PBString) user_id;
			arg_password = (PBString) password;
			arg_screen = (PBString) screen;
			Activate();
			c__portal_tile_list __result = PB__NVO.ws_portal_tiles(arg_user_id, arg_password, arg_screen);
			Deactivate();
			portal_tile_list retVal = portal_tile_list.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public string ws_portal_to_register(string user_id)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			arg_user_id = (PBString) user_id;
			Activate();
			PBString __result = PB__NVO.ws_portal_to_register(arg_user_id);
			Deactivate();
			string retVal = (string) __result;
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public string ws_portal_to_submit(string user_id, string password, short quest_no, string quest_answer)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_password = default(PBString);
			PBInt arg_quest_no = default(PBInt);
			PBString arg_quest_answer = default(PBString);
			arg_user_id = (PBString) user_id;
			arg_password = (PBString) password;
			// This is the only PBInt conversion in the class. Widening quest_no to int would also
			// require changing the cast and the component signature.
			arg_quest_no = (PBInt) quest_no;
			arg_quest_answer = (PBString) quest_answer;
			Activate();
			PBString __result = PB__NVO.ws_portal_to_submit(arg_user_id, arg_password, arg_quest_no, arg_quest_answer);
			Deactivate();
			string retVal = (string) __result;
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public portal_pw_reset ws_prep_pw_reset(string user_id)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			arg_user_id = (PBString) user_id;
			Activate();
			c__portal_pw_reset __result = PB__NVO.ws_prep_pw_reset(arg_user_id);
			Deactivate();
			portal_pw_reset retVal = portal_pw_reset.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public portal_pw_reset ws_portal_pw_reset(string user_id, string answer_txt)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_answer_txt = default(PBString);
			arg_user_id = (PBString) user_id;
			arg_answer_txt = (PBString) answer_txt;
			Activate();
			c__portal_pw_reset __result = PB__NVO.ws_portal_pw_reset(arg_user_id, arg_answer_txt);
			Deactivate();
			portal_pw_reset retVal = portal_pw_reset.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public portal_pw_reset ws_portal_pw_new(string user_id, string new_password)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_new_password = default(PBString);
			arg_user_id = (PBString) user_id;
			arg_new_password = (PBString) new_password;
			Activate();
			c__portal_pw_reset __result = PB__NVO.ws_portal_pw_new(arg_user_id, arg_new_password);
			Deactivate();
			portal_pw_reset retVal = portal_pw_reset.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public portal_property_list ws_get_portal_properties(string user_id, string password)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_password = default(PBString);
			arg_user_id = (PBString) user_id;
			arg_password = (PBString) password;
			Activate();
			c__portal_property_list __result = PB__NVO.ws_get_portal_properties(arg_user_id, arg_password);
			Deactivate();
			portal_property_list retVal = portal_property_list.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public prop_rating_list ws_get_propsys_addr_details(string user_id, string password, int address_id, int address_ctr, string property_no)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_password = default(PBString);
			PBLong arg_address_id = default(PBLong);
			PBLong arg_address_ctr = default(PBLong);
			PBString arg_property_no = default(PBString);
			arg_user_id = (PBString) user_id;
			arg_password = (PBString) password;
			arg_address_id = (PBLong) address_id;
			arg_address_ctr = (PBLong) address_ctr;
			arg_property_no = (PBString) property_no;
			Activate();
			c__prop_rating_list __result = PB__NVO.ws_get_propsys_addr_details(arg_user_id, arg_password, arg_address_id, arg_address_ctr, arg_property_no);
			Deactivate();
			prop_rating_list retVal = prop_rating_list.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public assoc_sum_list ws_get_prop_associations(string user_id, string password, int address_id, int address_ctr, string property_no)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_password = default(PBString);
			PBLong arg_address_id = default(PBLong);
			PBLong arg_address_ctr = default(PBLong);
			PBString arg_property_no = default(PBString);
			arg_user_id = (PBString) user_id;
			arg_password = (PBString) password;
			arg_address_id = (PBLong) address_id;
			arg_address_ctr = (PBLong) address_ctr;
			arg_property_no = (PBString) property_no;
			Activate();
			c__assoc_sum_list __result = PB__NVO.ws_get_prop_associations(arg_user_id, arg_password, arg_address_id, arg_address_ctr, arg_property_no);
			Deactivate();
			assoc_sum_list retVal = assoc_sum_list.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public pr_assoc_details_list ws_get_prop_assoction_details(string user_id, string password, pr_assoc_details_input search_params)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_password = default(PBString);
			// The object built here is replaced by ToPB's return value three lines later. The
			// component therefore receives whatever ToPB produces, not this instance.
			c__pr_assoc_details_input arg_search_params = new c__pr_assoc_details_input();
			arg_user_id = (PBString) user_id;
			arg_password = (PBString) password;
			// ToPB receives this service object together with the wire value. Because it runs
			// before Activate, a failed conversion never reaches the component.
			arg_search_params = pr_assoc_details_input.ToPB(this, search_params);
			Activate();
			c__pr_assoc_details_list __result = PB__NVO.ws_get_prop_assoction_details(arg_user_id, arg_password, arg_search_params);
			Deactivate();
			pr_assoc_details_list retVal = pr_assoc_details_list.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public portal_services_list ws_get_portal_services(string user_id, string password)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_password = default(PBString);
			arg_user_id = (PBString) user_id;
			arg_password = (PBString) password;
			Activate();
			c__portal_services_list __result = PB__NVO.ws_get_portal_services(arg_user_id, arg_password);
			Deactivate();
			portal_services_list retVal = portal_services_list.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public category_list ws_portal_categories(string user_id, string password, string app_id, DateTime timestamp, string category_group)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_password = default(PBString);
			PBString arg_app_id = default(PBString);
			PBDateTime arg_timestamp = default(PBDateTime);
			PBString arg_category_group = default(PBString);
			arg_user_id = (PBString) user_id;
			arg_password = (PBString) password;
			arg_app_id = (PBString) app_id;
			// timestamp is cast straight to PBDateTime. Nothing here inspects or adjusts its
			// DateTimeKind before the cast.
			arg_timestamp = (PBDateTime) timestamp;
			arg_category_group = (PBString) category_group;
			Activate();
			c__category_list __result = PB__NVO.ws_portal_categories(arg_user_id, arg_password, arg_app_id, arg_timestamp, arg_category_group);
			Deactivate();
			category_list retVal = category_list.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public ws_result ws_add_portal_comment(string user_id, string password, int request_id, string comment_txt)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_password = default(PBString);
			PBLong arg_request_id = default(PBLong);
			PBString arg_comment_txt = default(PBString);
			arg_user_id = (PBString) user_id;
			arg_password = (PBString) password;
			arg_request_id = (PBLong) request_id;
			arg_comment_txt = (PBString) comment_txt;
			Activate();
			c__ws_result __result = PB__NVO.ws_add_portal_comment(arg_user_id, arg_password, arg_request_id, arg_comment_txt);
			Deactivate();
			ws_result retVal = ws_result.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public ws_result ws_add_new_portal_service(string user_id, string password, portal_new_service_input new_service)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_password = default(PBString);
			c__portal_new_service_input arg_new_service = new c__portal_new_service_input();
			arg_user_id = (PBString) user_id;
			arg_password = (PBString) password;
			arg_new_service = portal_new_service_input.ToPB(this, new_service);
			Activate();
			c__ws_result __result = PB__NVO.ws_add_new_portal_service(arg_user_id, arg_password, arg_new_service);
			Deactivate();
			ws_result retVal = ws_result.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public ws_result ws_update_portal_details(string user_id, string password, portal_details_input a_details_input)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_password = default(PBString);
			c__portal_details_input arg_a_details_input = new c__portal_details_input();
			arg_user_id = (PBString) user_id;
			arg_password = (PBString) password;
			arg_a_details_input = portal_details_input.ToPB(this, a_details_input);
			Activate();
			c__ws_result __result = PB__NVO.ws_update_portal_details(arg_user_id, arg_password, arg_a_details_input);
			Deactivate();
			ws_result retVal = ws_result.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public portal_issue_list ws_get_portal_issues(string user_id, string password, string finalised_ind, int name_id)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_password = default(PBString);
			PBString arg_finalised_ind = default(PBString);
			PBLong arg_name_id = default(PBLong);
			arg_user_id = (PBString) user_id;
			arg_password = (PBString) password;
			arg_finalised_ind = (PBString) finalised_ind;
			arg_name_id = (PBLong) name_id;
			Activate();
			c__portal_issue_list __result = PB__NVO.ws_get_portal_issues(arg_user_id, arg_password, arg_finalised_ind, arg_name_id);
			Deactivate();
			portal_issue_list retVal = portal_issue_list.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public com_directory_keyword_list ws_get_community_dir_keywords(string user_id, string password, string category_code)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_password = default(PBString);
			PBString arg_category_code = default(PBString);
			arg_user_id = (PBString) user_id;
			arg_password = (PBString) password;
			arg_category_code = (PBString) category_code;
			Activate();
			c__com_directory_keyword_list __result = PB__NVO.ws_get_community_dir_keywords(arg_user_id, arg_password, arg_category_code);
			Deactivate();
			com_directory_keyword_list retVal = com_directory_keyword_list.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public com_directory_list ws_get_community_dir_codes(string user_id, string password)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_password = default(PBString);
			arg_user_id = (PBString) user_id;
			arg_password = (PBString) password;
			Activate();
			c__com_directory_list __result = PB__NVO.ws_get_community_dir_codes(arg_user_id, arg_password);
			Deactivate();
			com_directory_list retVal = com_directory_list.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public ws_result ws_add_portal_request_notes(string user_id, string password, notes_input a_notes_input)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_password = default(PBString);
			c__notes_input arg_a_notes_input = new c__notes_input();
			arg_user_id = (PBString) user_id;
			arg_password = (PBString) password;
			arg_a_notes_input = notes_input.ToPB(this, a_notes_input);
			Activate();
			c__ws_result __result = PB__NVO.ws_add_portal_request_notes(arg_user_id, arg_password, arg_a_notes_input);
			Deactivate();
			ws_result retVal = ws_result.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public ws_result ws_maint_community_directory(string user_id, string password, com_directory_input com_dir_input, string mode, string act_type)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_password = default(PBString);
			c__com_directory_input arg_com_dir_input = new c__com_directory_input();
			PBString arg_mode = default(PBString);
			PBString arg_act_type = default(PBString);
			arg_user_id = (PBString) user_id;
			arg_password = (PBString) password;
			// The ToPB conversion sits between the string casts in parameter order. Any of these
			// steps can throw, and all of them run before Activate.
			arg_com_dir_input = com_directory_input.ToPB(this, com_dir_input);
			arg_mode = (PBString) mode;
			arg_act_type = (PBString) act_type;
			Activate();
			c__ws_result __result = PB__NVO.ws_maint_community_directory(arg_user_id, arg_password, arg_com_dir_input, arg_mode, arg_act_type);
			Deactivate();
			ws_result retVal = ws_result.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public portal_activity_details ws_get_portal_activity_details(string user_id, string password, int request_id)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_password = default(PBString);
			PBLong arg_request_id = default(PBLong);
			arg_user_id = (PBString) user_id;
			arg_password = (PBString) password;
			arg_request_id = (PBLong) request_id;
			Activate();
			c__portal_activity_details __result = PB__NVO.ws_get_portal_activity_details(arg_user_id, arg_password, arg_request_id);
			Deactivate();
			portal_activity_details retVal = portal_activity_details.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public portal_activity_details ws_get_portal_activity_details_bak(string user_id, string password, int request_id)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_password = default(PBString);
			PBLong arg_request_id = default(PBLong);
			arg_user_id = (PBString) user_id;
			arg_password = (PBString) password;
			arg_request_id = (PBLong) request_id;
			Activate();
			c__portal_activity_details __result = PB__NVO.ws_get_portal_activity_details_bak(arg_user_id, arg_password, arg_request_id);
			Deactivate();
			portal_activity_details retVal = portal_activity_details.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public remind_list ws_get_reminders_list(string user_id, string password)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_password = default(PBString);
			arg_user_id = (PBString) user_id;
			arg_password = (PBString) password;
			Activate();
			c__remind_list __result = PB__NVO.ws_get_reminders_list(arg_user_id, arg_password);
			Deactivate();
			remind_list retVal = remind_list.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public ws_result ws_maint_reminder(string user_id, string password, remind_input remind_inp, string mode)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_password = default(PBString);
			c__remind_input arg_remind_inp = new c__remind_input();
			PBString arg_mode = default(PBString);
			arg_user_id = (PBString) user_id;
			arg_password = (PBString) password;
			arg_remind_inp = remind_input.ToPB(this, remind_inp);
			arg_mode = (PBString) mode;
			Activate();
			c__ws_result __result = PB__NVO.ws_maint_reminder(arg_user_id, arg_password, arg_remind_inp, arg_mode);
			Deactivate();
			ws_result retVal = ws_result.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public remind_details ws_get_reminders_details(string user_id, string password, string reminder_guid)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_password = default(PBString);
			PBString arg_reminder_guid = default(PBString);
			arg_user_id = (PBString) user_id;
			arg_password = (PBString) password;
			arg_reminder_guid = (PBString) reminder_guid;
			Activate();
			c__remind_details __result = PB__NVO.ws_get_reminders_details(arg_user_id, arg_password, arg_reminder_guid);
			Deactivate();
			remind_details retVal = remind_details.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public ws_result ws_add_knowledge(string user_id, string password, string knowledge_txt, int request_id, int action_id)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_password = default(PBString);
			PBString arg_knowledge_txt = default(PBString);
			PBLong arg_request_id = default(PBLong);
			PBLong arg_action_id = default(PBLong);
			arg_user_id = (PBString) user_id;
			arg_password = (PBString) password;
			arg_knowledge_txt = (PBString) knowledge_txt;
			arg_request_id = (PBLong) request_id;
			arg_action_id = (PBLong) action_id;
			Activate();
			c__ws_result __result = PB__NVO.ws_add_knowledge(arg_user_id, arg_password, arg_knowledge_txt, arg_request_id, arg_action_id);
			Deactivate();
			ws_result retVal = ws_result.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public portal_services_list ws_get_portal_service_links(string user_id, string password)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_password = default(PBString);
			arg_user_id = (PBString) user_id;
			arg_password = (PBString) password;
			Activate();
			c__portal_services_list __result = PB__NVO.ws_get_portal_service_links(arg_user_id, arg_password);
			Deactivate();
			portal_services_list retVal = portal_services_list.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public portal_property_list ws_get_portal_services_list(string user_id, string password, string service_id, string ext_id, pr_assoc_details_input a_assoc_details)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_password = default(PBString);
			PBString arg_service_id = default(PBString);
			PBString arg_ext_id = default(PBString);
			c__pr_assoc_details_input arg_a_assoc_details = new c__pr_assoc_details_input();
			arg_user_id = (PBString) user_id;
			arg_password = (PBString) password;
			arg_service_id = (PBString) service_id;
			arg_ext_id = (PBString) ext_id;
			// a_assoc_details goes through the same ToPB used for search_params, so any change to
			// that mapping affects both methods.
			arg_a_assoc_details = pr_assoc_details_input.ToPB(this, a_assoc_details);
			Activate();
			c__portal_property_list __result = PB__NVO.ws_get_portal_services_list(arg_user_id, arg_password, arg_service_id, arg_ext_id, arg_a_assoc_details);
			Deactivate();
			portal_property_list retVal = portal_property_list.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public com_directory_details ws_get_community_dir_details(string user_id, string password, string com_dir_guid, string mode, string cd_status)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_password = default(PBString);
			PBString arg_com_dir_guid = default(PBString);
			PBString arg_mode = default(PBString);
			PBString arg_cd_status = default(PBString);
			arg_user_id = (PBString) user_id;
			arg_password = (PBString) password;
			arg_com_dir_guid = (PBString) com_dir_guid;
			arg_mode = (PBString) mode;
			arg_cd_status = (PBString) cd_status;
			Activate();
			c__com_directory_details __result = PB__NVO.ws_get_community_dir_details(arg_user_id, arg_password, arg_com_dir_guid, arg_mode, arg_cd_status);
			Deactivate();
			com_directory_details retVal = com_directory_details.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public ws_result ws_add_chat_log(string user_id, string password, chat_input chat_input_dets)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_password = default(PBString);
			c__chat_input arg_chat_input_dets = new c__chat_input();
			arg_user_id = (PBString) user_id;
			arg_password = (PBString) password;
			arg_chat_input_dets = chat_input.ToPB(this, chat_input_dets);
			Activate();
			c__ws_result __result = PB__NVO.ws_add_chat_log(arg_user_id, arg_password, arg_chat_input_dets);
			Deactivate();
			ws_result retVal = ws_result.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public chat_log_list ws_get_chat_log(string user_id, string password, string received_ind, string from_officer_code)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_password = default(PBString);
			PBString arg_received_ind = default(PBString);
			PBString arg_from_officer_code = default(PBString);
			arg_user_id = (PBString) user_id;
			arg_password = (PBString) password;
			arg_received_ind = (PBString) received_ind;
			arg_from_officer_code = (PBString) from_officer_code;
			Activate();
			c__chat_log_list __result = PB__NVO.ws_get_chat_log(arg_user_id, arg_password, arg_received_ind, arg_from_officer_code);
			Deactivate();
			chat_log_list retVal = chat_log_list.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public com_directory_srch_list ws_community_dir_srch(string user_id, string password, com_directory_srch_input srch_param)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_password = default(PBString);
			c__com_directory_srch_input arg_srch_param = new c__com_directory_srch_input();
			arg_user_id = (PBString) user_id;
			arg_password = (PBString) password;
			arg_srch_param = com_directory_srch_input.ToPB(this, srch_param);
			Activate();
			c__com_directory_srch_list __result = PB__NVO.ws_community_dir_srch(arg_user_id, arg_password, arg_srch_param);
			Deactivate();
			com_directory_srch_list retVal = com_directory_srch_list.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public ws_result ws_update_password(string user_id, string password, string new_password)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_password = default(PBString);
			PBString arg_new_password = default(PBString);
			arg_user_id = (PBString) user_id;
			arg_password = (PBString) password;
			arg_new_password = (PBString) new_password;
			Activate();
			c__ws_result __result = PB__NVO.ws_update_password(arg_user_id, arg_password, arg_new_password);
			Deactivate();
			ws_result retVal = ws_result.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public knowledge_list ws_srch_knowledge(string user_id, string password, string srch_txt, string service_code, string request_code, string function_code, int category_id)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_password = default(PBString);
			PBString arg_srch_txt = default(PBString);
			PBString arg_service_code = default(PBString);
			PBString arg_request_code = default(PBString);
			PBString arg_function_code = default(PBString);
			PBLong arg_category_id = default(PBLong);
			arg_user_id = (PBString) user_id;
			arg_password = (PBString) password;
			arg_srch_txt = (PBString) srch_txt;
			arg_service_code = (PBString) service_code;
			arg_request_code = (PBString) request_code;
			arg_function_code = (PBString) function_code;
			arg_category_id = (PBLong) category_id;
			Activate();
			c__knowledge_list __result = PB__NVO.ws_srch_knowledge(arg_user_id, arg_password, arg_srch_txt, arg_service_code, arg_request_code, arg_function_code, arg_category_id);
			Deactivate();
			knowledge_list retVal = knowledge_list.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public knowledge_list ws_get_knowledge_details(string user_id, string password, string service_code, string request_code, string function_code)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_password = default(PBString);
			PBString arg_service_code = default(PBString);
			PBString arg_request_code = default(PBString);
			PBString arg_function_code = default(PBString);
			arg_user_id = (PBString) user_id;
			arg_password = (PBString) password;
			arg_service_code = (PBString) service_code;
			arg_request_code = (PBString) request_code;
			arg_function_code = (PBString) function_code;
			Activate();
			c__knowledge_list __result = PB__NVO.ws_get_knowledge_details(arg_user_id, arg_password, arg_service_code, arg_request_code, arg_function_code);
			Deactivate();
			knowledge_list retVal = knowledge_list.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public appoint_list ws_get_appoint_list(string user_id, string password)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_password = default(PBString);
			arg_user_id = (PBString) user_id;
			arg_password = (PBString) password;
			Activate();
			c__appoint_list __result = PB__NVO.ws_get_appoint_list(arg_user_id, arg_password);
			Deactivate();
			appoint_list retVal = appoint_list.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public appt_type_rsn_list ws_get_appt_type_reason(string user_id, string password)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_password = default(PBString);
			arg_user_id = (PBString) user_id;
			arg_password = (PBString) password;
			Activate();
			c__appt_type_rsn_list __result = PB__NVO.ws_get_appt_type_reason(arg_user_id, arg_password);
			Deactivate();
			appt_type_rsn_list retVal = appt_type_rsn_list.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public appt_date_list ws_get_appt_dates(string user_id, string password, string appt_reason, string appt_type)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_password = default(PBString);
			PBString arg_appt_reason = default(PBString);
			PBString arg_appt_type = default(PBString);
			arg_user_id = (PBString) user_id;
			arg_password = (PBString) password;
			arg_appt_reason = (PBString) appt_reason;
			arg_appt_type = (PBString) appt_type;
			Activate();
			c__appt_date_list __result = PB__NVO.ws_get_appt_dates(arg_user_id, arg_password, arg_appt_reason, arg_appt_type);
			Deactivate();
			appt_date_list retVal = appt_date_list.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public ws_result ws_maint_appointments(string user_id, string password, string mode, appoint_input appoint_inp)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_password = default(PBString);
			PBString arg_mode = default(PBString);
			c__appoint_input arg_appoint_inp = new c__appoint_input();
			arg_user_id = (PBString) user_id;
			arg_password = (PBString) password;
			arg_mode = (PBString) mode;
			arg_appoint_inp = appoint_input.ToPB(this, appoint_inp);
			Activate();
			c__ws_result __result = PB__NVO.ws_maint_appointments(arg_user_id, arg_password, arg_mode, arg_appoint_inp);
			Deactivate();
			ws_result retVal = ws_result.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}

	[WebMethod ()]
	public ws_result ws_maint_business_directory(string user_id, string password, bus_dir_input bus_dir_input, string mode, string act_type, business_details bus_dets)
	{
		try
		{
			Initialize();
			PBString arg_user_id = default(PBString);
			PBString arg_password = default(PBString);
			c__bus_dir_input arg_bus_dir_input = new c__bus_dir_input();
			PBString arg_mode = default(PBString);
			PBString arg_act_type = default(PBString);
			c__business_details arg_bus_dets = new c__business_details();
			arg_user_id = (PBString) user_id;
			arg_password = (PBString) password;
			// The parameter has the same name as its type, so the static call is written with the
			// torlato namespace to refer plainly to the type's ToPB.
			arg_bus_dir_input = torlato.bus_dir_input.ToPB(this, bus_dir_input);
			arg_mode = (PBString) mode;
			arg_act_type = (PBString) act_type;
			// bus_dets is converted last, after the mode and act_type casts. A failure in either
			// ToPB call is caught before the component is activated.
			arg_bus_dets = business_details.ToPB(this, bus_dets);
			Activate();
			c__ws_result __result = PB__NVO.ws_maint_business_directory(arg_user_id, arg_password, arg_bus_dir_input, arg_mode, arg_act_type, arg_bus_dets);
			Deactivate();
			ws_result retVal = ws_result.FromPB(__result);
			return retVal;
		}
		catch (Exception e)
		{
			HandleException(e);
			throw null;
		}
	}
}
}
