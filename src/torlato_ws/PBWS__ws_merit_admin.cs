/*
 * Publishes a SOAP web service in which each operation forwards one call to a single component of
 * type c__ws_merit_admin and returns its answer. Every operation takes user_id and password first
 * and follows the same order. It calls Initialize, converts the .NET arguments into PBString,
 * PBLong, PBDateTime or (through ToPB) component-side objects, and calls Activate. It then calls
 * the component method of the same name through PB__NVO, calls Deactivate, and converts the result
 * with FromPB. InitSession and GetComponentType tell the base class which session and component
 * types to use, and ComponentCreated stores the component that all operations share. Any exception
 * goes to HandleException; if that returns, the operation yields the default of its result type.
 */
#pragma warning disable 108
#pragma warning disable 162
#pragma warning disable 429
#pragma warning disable 612
#pragma warning disable 618
using System;
using System.Runtime.CompilerServices;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
namespace torlato {
	/// <summary>
	/// The Name argument gives the service the name ws_merit_admin in its service description
	/// rather than the class name. Each public method marked WebMethod below becomes one operation
	/// of that service, and every one of them inherits the activation and exception handling of
	/// PBWebService.
	/// </summary>
	[System.Web.Services.WebServiceAttribute(Namespace="http://tempurl.org",Name="ws_merit_admin")]
	public class PBWS__ws_merit_admin : PBWebService {
		/// <summary>
		/// The component that every operation calls into, always after Initialize and Activate.
		/// Only ComponentCreated assigns it. The as cast there leaves it null when the object
		/// passed in is not a c__ws_merit_admin. A call through a null field throws inside the
		/// operation's try block and so reaches HandleException instead of escaping.
		/// </summary>
		private c__ws_merit_admin PB__NVO;
		
		
		
		/// <summary>
		/// Has an empty body. The component is not created here, and PB__NVO stays unassigned until
		/// ComponentCreated runs.
		/// </summary>
		public PBWS__ws_merit_admin() {
		}
		
		
		
		
		/// <summary>
		/// Runs the static c__traveller.InitSession before it hands c__traveller back as the
		/// session type, so that initialisation has already happened when the base class receives
		/// the type.
		/// </summary>
		protected override Type InitSession() {
			c__traveller.InitSession();
			return typeof(c__traveller);
		}
		
		
		
		
		/// <summary>
		/// Names the component type to build. ComponentCreated casts to this same type, so the two
		/// overrides must be changed together. If they differ, the cast yields null and every
		/// operation fails at its component call.
		/// </summary>
		protected override Type GetComponentType() {
			return typeof(c__ws_merit_admin);
		}
		
		
		
		
		/// <summary>
		/// Stores the created component for all the operations to use. Because as is used rather
		/// than a direct cast, an object of the wrong type produces no error here and only shows up
		/// later, when an operation calls through the null field.
		/// </summary>
		protected override void ComponentCreated(PBNonVisualObject nvo) {
			this.PB__NVO = nvo as c__ws_merit_admin;
		}
		
		
		
		
		/// <summary>
		/// Returns the officer_roles for the given credentials. The steps below are the template
		/// that every other operation repeats, with only the arguments and types changed. The same
		/// officer_roles type is also returned by ws_get_officer_roles, so a client can read both
		/// answers into one type.
		/// </summary>
		[System.Web.Services.WebMethod]
		public officer_roles ws_get_merit_roles(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				// These explicit conversions replace the defaults set just above. They run inside
				// the try block, so an exception thrown by a conversion is handled like any other
				// failure and happens before Activate.
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				// Activate comes only after every argument is ready. The only statement between
				// Activate and Deactivate that can throw is therefore the component call itself.
				this.Activate();
				c__officer_roles pb__result;
				// The component method of the same name produces the result. If it throws, control
				// jumps straight to the catch, and the Deactivate call on the next line is not
				// reached in this method.
				pb__result = this.PB__NVO.ws_get_merit_roles(pb__user_id, pb__password);
				// Deactivate runs before FromPB, so the component-side result is converted to the
				// wire type only after the component has been deactivated.
				this.Deactivate();
				officer_roles __result;
				// FromPB builds the officer_roles sent in the SOAP reply from the c__officer_roles
				// that the component returned. An exception thrown during this conversion is also
				// caught below.
				__result = officer_roles.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				// Every exception from Initialize through FromPB ends up here. What the caller
				// sees, whether a fault or a normal reply, depends on what HandleException does.
				this.HandleException(exception__);
			}
			// Reached only when HandleException returns instead of throwing. The caller then
			// receives the default value of officer_roles rather than a converted result.
			return default(officer_roles);
		}
		
		
		
		
		/// <summary>
		/// Passes the credentials to the component's ws_merit_login and returns its c__login_result
		/// as a login_result. ws_merit_login_v5 takes nine further strings and returns a different
		/// type, merit_login, so a client cannot treat the two operations as interchangeable.
		/// </summary>
		[System.Web.Services.WebMethod]
		public login_result ws_merit_login(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__login_result pb__result;
				pb__result = this.PB__NVO.ws_merit_login(pb__user_id, pb__password);
				this.Deactivate();
				login_result __result;
				__result = login_result.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(login_result);
		}
		
		
		
		
		/// <summary>
		/// Takes only the two credential strings, so the component receives no filter. Which
		/// address types come back is decided entirely by the component. The answer is converted to
		/// address_types_list by FromPB.
		/// </summary>
		[System.Web.Services.WebMethod]
		public address_types_list ws_get_address_types(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__address_types_list pb__result;
				pb__result = this.PB__NVO.ws_get_address_types(pb__user_id, pb__password);
				this.Deactivate();
				address_types_list __result;
				__result = address_types_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(address_types_list);
		}
		
		
		
		
		/// <summary>
		/// Same two-argument shape as ws_get_address_types, returning centre_list.
		/// ws_set_default_centre takes a single centre_code string; this operation is the only one
		/// here whose result type carries the name centre.
		/// </summary>
		[System.Web.Services.WebMethod]
		public centre_list ws_get_centres(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__centre_list pb__result;
				pb__result = this.PB__NVO.ws_get_centres(pb__user_id, pb__password);
				this.Deactivate();
				centre_list __result;
				__result = centre_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(centre_list);
		}
		
		
		
		
		/// <summary>
		/// Forwards the credentials to the component's ws_get_departments and converts the
		/// c__department_list it returns. No other operation in this service returns
		/// department_list.
		/// </summary>
		[System.Web.Services.WebMethod]
		public department_list ws_get_departments(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__department_list pb__result;
				pb__result = this.PB__NVO.ws_get_departments(pb__user_id, pb__password);
				this.Deactivate();
				department_list __result;
				__result = department_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(department_list);
		}
		
		
		
		
		/// <summary>
		/// Returns division_list built from the component's c__division_list. The method name is
		/// singular but the result type is a list; the component decides how many entries it holds.
		/// </summary>
		[System.Web.Services.WebMethod]
		public division_list ws_get_division(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__division_list pb__result;
				pb__result = this.PB__NVO.ws_get_division(pb__user_id, pb__password);
				this.Deactivate();
				division_list __result;
				__result = division_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(division_list);
		}
		
		
		
		
		/// <summary>
		/// Returns how_received_list. ws_set_default_how_received takes a how_received_code string,
		/// and this operation is the only one here that returns how_received_list.
		/// </summary>
		[System.Web.Services.WebMethod]
		public how_received_list ws_get_how_received(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__how_received_list pb__result;
				pb__result = this.PB__NVO.ws_get_how_received(pb__user_id, pb__password);
				this.Deactivate();
				how_received_list __result;
				__result = how_received_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(how_received_list);
		}
		
		
		
		
		/// <summary>
		/// Returns every locality the component supplies for these credentials.
		/// ws_get_partial_locality returns the same locality_list type but passes four narrowing
		/// strings, so client code can handle both answers with one type.
		/// </summary>
		[System.Web.Services.WebMethod]
		public locality_list ws_get_localities(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__locality_list pb__result;
				pb__result = this.PB__NVO.ws_get_localities(pb__user_id, pb__password);
				this.Deactivate();
				locality_list __result;
				__result = locality_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(locality_list);
		}
		
		
		
		
		/// <summary>
		/// Forwards the credentials and returns name_types_list from FromPB. This operation follows
		/// the same sequence as the other two-argument list getters, with no extra arguments.
		/// </summary>
		[System.Web.Services.WebMethod]
		public name_types_list ws_get_name_types(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__name_types_list pb__result;
				pb__result = this.PB__NVO.ws_get_name_types(pb__user_id, pb__password);
				this.Deactivate();
				name_types_list __result;
				__result = name_types_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(name_types_list);
		}
		
		
		
		
		/// <summary>
		/// Returns officers_list. The same type also comes back from ws_get_specific_officer and
		/// ws_get_adhoc_officers, which differ only in the component method called and, for
		/// ws_get_specific_officer, in one extra responsible_code string.
		/// </summary>
		[System.Web.Services.WebMethod]
		public officers_list ws_get_officers(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__officers_list pb__result;
				pb__result = this.PB__NVO.ws_get_officers(pb__user_id, pb__password);
				this.Deactivate();
				officers_list __result;
				__result = officers_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(officers_list);
		}
		
		
		
		
		/// <summary>
		/// Returns priority_list converted from c__priority_list. Only user_id and password reach
		/// the component, in that order.
		/// </summary>
		[System.Web.Services.WebMethod]
		public priority_list ws_get_priority(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__priority_list pb__result;
				pb__result = this.PB__NVO.ws_get_priority(pb__user_id, pb__password);
				this.Deactivate();
				priority_list __result;
				__result = priority_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(priority_list);
		}
		
		
		
		
		/// <summary>
		/// Returns provider_list for the credentials alone. ws_get_provider_summary returns the
		/// same type but also sends a provider_no string, so both operations share one client-side
		/// type.
		/// </summary>
		[System.Web.Services.WebMethod]
		public provider_list ws_get_providers(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__provider_list pb__result;
				pb__result = this.PB__NVO.ws_get_providers(pb__user_id, pb__password);
				this.Deactivate();
				provider_list __result;
				__result = provider_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(provider_list);
		}
		
		
		
		
		/// <summary>
		/// Forwards the credentials to ws_get_request_profile on the component and returns the
		/// request_profile_list that FromPB produces.
		/// </summary>
		[System.Web.Services.WebMethod]
		public request_profile_list ws_get_request_profile(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__request_profile_list pb__result;
				pb__result = this.PB__NVO.ws_get_request_profile(pb__user_id, pb__password);
				this.Deactivate();
				request_profile_list __result;
				__result = request_profile_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(request_profile_list);
		}
		
		
		
		
		/// <summary>
		/// Returns status_types_list. This is one of the two-argument getters and differs from the
		/// others only in its component method and result type.
		/// </summary>
		[System.Web.Services.WebMethod]
		public status_types_list ws_get_status_types(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__status_types_list pb__result;
				pb__result = this.PB__NVO.ws_get_status_types(pb__user_id, pb__password);
				this.Deactivate();
				status_types_list __result;
				__result = status_types_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(status_types_list);
		}
		
		
		
		
		/// <summary>
		/// Returns street_segment_list built from the component's c__street_segment_list. No other
		/// street operation here returns this type.
		/// </summary>
		[System.Web.Services.WebMethod]
		public street_segment_list ws_get_street_segment(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__street_segment_list pb__result;
				pb__result = this.PB__NVO.ws_get_street_segment(pb__user_id, pb__password);
				this.Deactivate();
				street_segment_list __result;
				__result = street_segment_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(street_segment_list);
		}
		
		
		
		
		/// <summary>
		/// Returns street_types_list for the credentials alone. ws_get_partial_street_type returns
		/// the same type after sending a street and a partial_type string.
		/// </summary>
		[System.Web.Services.WebMethod]
		public street_types_list ws_get_street_types(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__street_types_list pb__result;
				pb__result = this.PB__NVO.ws_get_street_types(pb__user_id, pb__password);
				this.Deactivate();
				street_types_list __result;
				__result = street_types_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(street_types_list);
		}
		
		
		
		
		/// <summary>
		/// Returns street_list without any narrowing argument. ws_get_partial_street returns the
		/// same street_list type but adds a partial_street string as its third argument.
		/// </summary>
		[System.Web.Services.WebMethod]
		public street_list ws_get_streets(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__street_list pb__result;
				pb__result = this.PB__NVO.ws_get_streets(pb__user_id, pb__password);
				this.Deactivate();
				street_list __result;
				__result = street_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(street_list);
		}
		
		
		
		
		/// <summary>
		/// Returns merit_settings converted by FromPB. Its result is a single settings object
		/// rather than a list type, unlike most of its neighbours.
		/// </summary>
		[System.Web.Services.WebMethod]
		public merit_settings ws_get_merit_settings(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__merit_settings pb__result;
				pb__result = this.PB__NVO.ws_get_merit_settings(pb__user_id, pb__password);
				this.Deactivate();
				merit_settings __result;
				__result = merit_settings.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(merit_settings);
		}
		
		
		
		
		/// <summary>
		/// Takes a third string, responsible_code, converts it to PBString alongside the
		/// credentials, and passes the three values in the order user_id, password,
		/// responsible_code. The component answers with c__user_options, which becomes
		/// user_options.
		/// </summary>
		[System.Web.Services.WebMethod]
		public user_options ws_get_user_options(string user_id, string password, string responsible_code) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__responsible_code;
				pb__responsible_code = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__responsible_code = (PBString)responsible_code;
				this.Activate();
				c__user_options pb__result;
				pb__result = this.PB__NVO.ws_get_user_options(pb__user_id, pb__password, pb__responsible_code);
				this.Deactivate();
				user_options __result;
				__result = user_options.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(user_options);
		}
		
		
		
		
		/// <summary>
		/// Sends role as the third PBString to the component's ws_get_service_types.
		/// ws_get_wb_service_types has the same signature and result type but calls a different
		/// component method.
		/// </summary>
		[System.Web.Services.WebMethod]
		public service_types_list ws_get_service_types(string user_id, string password, string role) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__role;
				pb__role = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__role = (PBString)role;
				this.Activate();
				c__service_types_list pb__result;
				pb__result = this.PB__NVO.ws_get_service_types(pb__user_id, pb__password, pb__role);
				this.Deactivate();
				service_types_list __result;
				__result = service_types_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(service_types_list);
		}
		
		
		
		
		/// <summary>
		/// Sends role as the third argument and returns request_types_list. The same type is
		/// returned by ws_get_wb_request_types and by ws_get_wb_request_types_v5, which adds a
		/// service_code.
		/// </summary>
		[System.Web.Services.WebMethod]
		public request_types_list ws_get_request_types(string user_id, string password, string role) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__role;
				pb__role = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__role = (PBString)role;
				this.Activate();
				c__request_types_list pb__result;
				pb__result = this.PB__NVO.ws_get_request_types(pb__user_id, pb__password, pb__role);
				this.Deactivate();
				request_types_list __result;
				__result = request_types_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(request_types_list);
		}
		
		
		
		
		/// <summary>
		/// Sends role as the third argument and returns function_types_list. The same type also
		/// comes from ws_get_wb_function_types and from ws_get_wb_function_types_v5, which adds
		/// service_code and request_code.
		/// </summary>
		[System.Web.Services.WebMethod]
		public function_types_list ws_get_function_types(string user_id, string password, string role) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__role;
				pb__role = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__role = (PBString)role;
				this.Activate();
				c__function_types_list pb__result;
				pb__result = this.PB__NVO.ws_get_function_types(pb__user_id, pb__password, pb__role);
				this.Deactivate();
				function_types_list __result;
				__result = function_types_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(function_types_list);
		}
		
		
		
		
		/// <summary>
		/// Returns merit_ini_list for the credentials. Only the two strings are passed, so the
		/// component chooses which entries to return.
		/// </summary>
		[System.Web.Services.WebMethod]
		public merit_ini_list ws_get_merit_ini(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__merit_ini_list pb__result;
				pb__result = this.PB__NVO.ws_get_merit_ini(pb__user_id, pb__password);
				this.Deactivate();
				merit_ini_list __result;
				__result = merit_ini_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(merit_ini_list);
		}
		
		
		
		
		/// <summary>
		/// Returns the same action_completed_list type as ws_get_action_completed but takes no
		/// service, request or func. This variant passes only the credentials to its own component
		/// method.
		/// </summary>
		[System.Web.Services.WebMethod]
		public action_completed_list ws_get_action_completed_all(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__action_completed_list pb__result;
				pb__result = this.PB__NVO.ws_get_action_completed_all(pb__user_id, pb__password);
				this.Deactivate();
				action_completed_list __result;
				__result = action_completed_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(action_completed_list);
		}
		
		
		
		
		/// <summary>
		/// Passes service, request and func as the third to fifth PBString arguments, in that
		/// order. All five are plain strings, so swapping two of them in a caller would not be
		/// caught by the compiler. The result shares its type with ws_get_action_completed_all.
		/// </summary>
		[System.Web.Services.WebMethod]
		public action_completed_list ws_get_action_completed(string user_id, string password, string service, string request, string func) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__service;
				pb__service = (PBString)default(PBString);
				PBString pb__request;
				pb__request = (PBString)default(PBString);
				PBString pb__func;
				pb__func = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__service = (PBString)service;
				pb__request = (PBString)request;
				// The last of five string conversions. All of them must succeed before Activate is
				// reached, because any conversion that throws sends control straight to the catch.
				pb__func = (PBString)func;
				this.Activate();
				c__action_completed_list pb__result;
				pb__result = this.PB__NVO.ws_get_action_completed(pb__user_id, pb__password, pb__service, pb__request, pb__func);
				this.Deactivate();
				action_completed_list __result;
				__result = action_completed_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(action_completed_list);
		}
		
		
		
		
		/// <summary>
		/// Passes the same three extra strings as ws_get_action_completed (service, request, func,
		/// in that order) but returns action_reqd_list. ws_get_action_required_all returns that
		/// type using only the credentials.
		/// </summary>
		[System.Web.Services.WebMethod]
		public action_reqd_list ws_get_action_required(string user_id, string password, string service, string request, string func) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__service;
				pb__service = (PBString)default(PBString);
				PBString pb__request;
				pb__request = (PBString)default(PBString);
				PBString pb__func;
				pb__func = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__service = (PBString)service;
				pb__request = (PBString)request;
				pb__func = (PBString)func;
				this.Activate();
				c__action_reqd_list pb__result;
				pb__result = this.PB__NVO.ws_get_action_required(pb__user_id, pb__password, pb__service, pb__request, pb__func);
				this.Deactivate();
				action_reqd_list __result;
				__result = action_reqd_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(action_reqd_list);
		}
		
		
		
		
		/// <summary>
		/// Credential-only counterpart of ws_get_action_required. It calls the component's
		/// ws_get_action_required_all and returns the same action_reqd_list type.
		/// </summary>
		[System.Web.Services.WebMethod]
		public action_reqd_list ws_get_action_required_all(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__action_reqd_list pb__result;
				pb__result = this.PB__NVO.ws_get_action_required_all(pb__user_id, pb__password);
				this.Deactivate();
				action_reqd_list __result;
				__result = action_reqd_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(action_reqd_list);
		}
		
		
		
		
		/// <summary>
		/// The only operation here whose result is a plain string. The component receives user_id,
		/// password and new_password in that order. Its PBString answer is converted by an explicit
		/// cast rather than FromPB.
		/// </summary>
		[System.Web.Services.WebMethod]
		public string ws_change_password(string user_id, string password, string new_password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__new_password;
				pb__new_password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__new_password = (PBString)new_password;
				this.Activate();
				PBString pb__result;
				pb__result = this.PB__NVO.ws_change_password(pb__user_id, pb__password, pb__new_password);
				this.Deactivate();
				string __result;
				// This explicit PBString-to-string conversion takes the place of FromPB, which the
				// other operations use for their object results.
				__result = (string)pb__result;
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			// Because the result type is string, the default returned after HandleException comes
			// back is null.
			return default(string);
		}
		
		
		
		
		/// <summary>
		/// Returns version_details for the credentials. ws_set_version returns the same type, so a
		/// client can compare its answer directly with this one.
		/// </summary>
		[System.Web.Services.WebMethod]
		public version_details ws_get_version(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__version_details pb__result;
				pb__result = this.PB__NVO.ws_get_version(pb__user_id, pb__password);
				this.Deactivate();
				version_details __result;
				__result = version_details.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(version_details);
		}
		
		
		
		
		/// <summary>
		/// Takes three C# int values and converts each one to PBLong before the call. For example,
		/// arguments 5, 2 and 17 reach the component as major 5, minor 2 and build 17, in that
		/// order. No range check is made here, so any int value is passed on.
		/// </summary>
		[System.Web.Services.WebMethod]
		public version_details ws_set_version(string user_id, string password, int major_version, int minor_version, int build_version) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBLong pb__major_version;
				pb__major_version = (PBLong)default(PBLong);
				PBLong pb__minor_version;
				pb__minor_version = (PBLong)default(PBLong);
				PBLong pb__build_version;
				pb__build_version = (PBLong)default(PBLong);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				// The three int-to-PBLong conversions keep the positional order of the parameters;
				// the component receives major, minor, build.
				pb__major_version = (PBLong)major_version;
				pb__minor_version = (PBLong)minor_version;
				pb__build_version = (PBLong)build_version;
				this.Activate();
				c__version_details pb__result;
				pb__result = this.PB__NVO.ws_set_version(pb__user_id, pb__password, pb__major_version, pb__minor_version, pb__build_version);
				this.Deactivate();
				version_details __result;
				__result = version_details.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(version_details);
		}
		
		
		
		
		/// <summary>
		/// Adds a responsible_code string, just as ws_get_user_options does, but returns
		/// officers_list. That is the same type ws_get_officers and ws_get_adhoc_officers return,
		/// so callers can reuse one reader for all three.
		/// </summary>
		[System.Web.Services.WebMethod]
		public officers_list ws_get_specific_officer(string user_id, string password, string responsible_code) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__responsible_code;
				pb__responsible_code = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__responsible_code = (PBString)responsible_code;
				this.Activate();
				c__officers_list pb__result;
				pb__result = this.PB__NVO.ws_get_specific_officer(pb__user_id, pb__password, pb__responsible_code);
				this.Deactivate();
				officers_list __result;
				__result = officers_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(officers_list);
		}
		
		
		
		
		/// <summary>
		/// Sends service, request and func after the credentials and returns srf_override built
		/// from c__srf_override. ws_chk_if_workflow takes the same five strings in the same order.
		/// </summary>
		[System.Web.Services.WebMethod]
		public srf_override ws_chk_override_ind(string user_id, string password, string service, string request, string func) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__service;
				pb__service = (PBString)default(PBString);
				PBString pb__request;
				pb__request = (PBString)default(PBString);
				PBString pb__func;
				pb__func = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__service = (PBString)service;
				pb__request = (PBString)request;
				pb__func = (PBString)func;
				this.Activate();
				c__srf_override pb__result;
				pb__result = this.PB__NVO.ws_chk_override_ind(pb__user_id, pb__password, pb__service, pb__request, pb__func);
				this.Deactivate();
				srf_override __result;
				__result = srf_override.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(srf_override);
		}
		
		
		
		
		/// <summary>
		/// Returns facility_list using only the credentials. ws_get_partial_facility and
		/// ws_get_facility_list_v5 return the same type after also sending facility and
		/// facility_type.
		/// </summary>
		[System.Web.Services.WebMethod]
		public facility_list ws_get_facility_list(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__facility_list pb__result;
				pb__result = this.PB__NVO.ws_get_facility_list(pb__user_id, pb__password);
				this.Deactivate();
				facility_list __result;
				__result = facility_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(facility_list);
		}
		
		
		
		
		/// <summary>
		/// Returns keyword_list. ws_get_keyword_hits takes a keyword string and returns a different
		/// type, keyword_result_list.
		/// </summary>
		[System.Web.Services.WebMethod]
		public keyword_list ws_get_keyword_list(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__keyword_list pb__result;
				pb__result = this.PB__NVO.ws_get_keyword_list(pb__user_id, pb__password);
				this.Deactivate();
				keyword_list __result;
				__result = keyword_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(keyword_list);
		}
		
		
		
		
		/// <summary>
		/// Sends keyword as the third PBString to the component's ws_get_keyword_hits.
		/// ws_get_search_hits has the same parameters and result type but calls the component's
		/// ws_get_search_hits instead.
		/// </summary>
		[System.Web.Services.WebMethod]
		public keyword_result_list ws_get_keyword_hits(string user_id, string password, string keyword) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__keyword;
				pb__keyword = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__keyword = (PBString)keyword;
				this.Activate();
				c__keyword_result_list pb__result;
				pb__result = this.PB__NVO.ws_get_keyword_hits(pb__user_id, pb__password, pb__keyword);
				this.Deactivate();
				keyword_result_list __result;
				__result = keyword_result_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(keyword_result_list);
		}
		
		
		
		
		/// <summary>
		/// Same signature and result type as ws_get_service_types, namely user_id, password and
		/// role, returning service_types_list. The only difference is the component method it
		/// calls.
		/// </summary>
		[System.Web.Services.WebMethod]
		public service_types_list ws_get_wb_service_types(string user_id, string password, string role) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__role;
				pb__role = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__role = (PBString)role;
				this.Activate();
				c__service_types_list pb__result;
				pb__result = this.PB__NVO.ws_get_wb_service_types(pb__user_id, pb__password, pb__role);
				this.Deactivate();
				service_types_list __result;
				__result = service_types_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(service_types_list);
		}
		
		
		
		
		/// <summary>
		/// Same signature and result type as ws_get_request_types; it calls the component's
		/// ws_get_wb_request_types. ws_get_wb_request_types_v5 extends this operation with a
		/// service_code.
		/// </summary>
		[System.Web.Services.WebMethod]
		public request_types_list ws_get_wb_request_types(string user_id, string password, string role) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__role;
				pb__role = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__role = (PBString)role;
				this.Activate();
				c__request_types_list pb__result;
				pb__result = this.PB__NVO.ws_get_wb_request_types(pb__user_id, pb__password, pb__role);
				this.Deactivate();
				request_types_list __result;
				__result = request_types_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(request_types_list);
		}
		
		
		
		
		/// <summary>
		/// Same signature and result type as ws_get_function_types; it calls the component's
		/// ws_get_wb_function_types. The v5 variant adds service_code and request_code after role.
		/// </summary>
		[System.Web.Services.WebMethod]
		public function_types_list ws_get_wb_function_types(string user_id, string password, string role) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__role;
				pb__role = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__role = (PBString)role;
				this.Activate();
				c__function_types_list pb__result;
				pb__result = this.PB__NVO.ws_get_wb_function_types(pb__user_id, pb__password, pb__role);
				this.Deactivate();
				function_types_list __result;
				__result = function_types_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(function_types_list);
		}
		
		
		
		
		/// <summary>
		/// Sends partial_street as the third argument and returns street_list, the same type that
		/// ws_get_streets returns without any narrowing string.
		/// </summary>
		[System.Web.Services.WebMethod]
		public street_list ws_get_partial_street(string user_id, string password, string partial_street) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__partial_street;
				pb__partial_street = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__partial_street = (PBString)partial_street;
				this.Activate();
				c__street_list pb__result;
				pb__result = this.PB__NVO.ws_get_partial_street(pb__user_id, pb__password, pb__partial_street);
				this.Deactivate();
				street_list __result;
				__result = street_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(street_list);
		}
		
		
		
		
		/// <summary>
		/// Takes four extra strings and passes them to the component in the order house, street,
		/// street_type, partial_locality. All are strings, so a caller that puts them in a
		/// different order gets no type error. The answer is a locality_list, as ws_get_localities
		/// returns.
		/// </summary>
		[System.Web.Services.WebMethod]
		public locality_list ws_get_partial_locality(string user_id, string password, string house, string street, string street_type, string partial_locality) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__house;
				pb__house = (PBString)default(PBString);
				PBString pb__street;
				pb__street = (PBString)default(PBString);
				PBString pb__street_type;
				pb__street_type = (PBString)default(PBString);
				PBString pb__partial_locality;
				pb__partial_locality = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__house = (PBString)house;
				pb__street = (PBString)street;
				pb__street_type = (PBString)street_type;
				// partial_locality is the last conversion; only after all six arguments are ready
				// does Activate run.
				pb__partial_locality = (PBString)partial_locality;
				this.Activate();
				c__locality_list pb__result;
				pb__result = this.PB__NVO.ws_get_partial_locality(pb__user_id, pb__password, pb__house, pb__street, pb__street_type, pb__partial_locality);
				this.Deactivate();
				locality_list __result;
				__result = locality_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(locality_list);
		}
		
		
		
		
		/// <summary>
		/// Passes street and then partial_type after the credentials and returns street_types_list,
		/// the type that ws_get_street_types also returns.
		/// </summary>
		[System.Web.Services.WebMethod]
		public street_types_list ws_get_partial_street_type(string user_id, string password, string street, string partial_type) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__street;
				pb__street = (PBString)default(PBString);
				PBString pb__partial_type;
				pb__partial_type = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__street = (PBString)street;
				pb__partial_type = (PBString)partial_type;
				this.Activate();
				c__street_types_list pb__result;
				pb__result = this.PB__NVO.ws_get_partial_street_type(pb__user_id, pb__password, pb__street, pb__partial_type);
				this.Deactivate();
				street_types_list __result;
				__result = street_types_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(street_types_list);
		}
		
		
		
		
		/// <summary>
		/// Sends service, request and func and returns help_notes. ws_get_help_notes_v5 takes
		/// service_code, request_code and function_code in the same positions but returns a
		/// different type, help_notes_v5.
		/// </summary>
		[System.Web.Services.WebMethod]
		public help_notes ws_get_help_notes(string user_id, string password, string service, string request, string func) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__service;
				pb__service = (PBString)default(PBString);
				PBString pb__request;
				pb__request = (PBString)default(PBString);
				PBString pb__func;
				pb__func = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__service = (PBString)service;
				pb__request = (PBString)request;
				pb__func = (PBString)func;
				this.Activate();
				c__help_notes pb__result;
				pb__result = this.PB__NVO.ws_get_help_notes(pb__user_id, pb__password, pb__service, pb__request, pb__func);
				this.Deactivate();
				help_notes __result;
				__result = help_notes.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(help_notes);
		}
		
		
		
		
		/// <summary>
		/// Returns facility_type_list from the credentials alone. This is a separate type from
		/// facility_list, which the facility operations return.
		/// </summary>
		[System.Web.Services.WebMethod]
		public facility_type_list ws_get_facility_types(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__facility_type_list pb__result;
				pb__result = this.PB__NVO.ws_get_facility_types(pb__user_id, pb__password);
				this.Deactivate();
				facility_type_list __result;
				__result = facility_type_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(facility_type_list);
		}
		
		
		
		
		/// <summary>
		/// Same five strings in the same order as ws_chk_override_ind, namely service, request and
		/// func after the credentials, but returns srf_workflow from c__srf_workflow.
		/// </summary>
		[System.Web.Services.WebMethod]
		public srf_workflow ws_chk_if_workflow(string user_id, string password, string service, string request, string func) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__service;
				pb__service = (PBString)default(PBString);
				PBString pb__request;
				pb__request = (PBString)default(PBString);
				PBString pb__func;
				pb__func = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__service = (PBString)service;
				pb__request = (PBString)request;
				pb__func = (PBString)func;
				this.Activate();
				c__srf_workflow pb__result;
				pb__result = this.PB__NVO.ws_chk_if_workflow(pb__user_id, pb__password, pb__service, pb__request, pb__func);
				this.Deactivate();
				srf_workflow __result;
				__result = srf_workflow.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(srf_workflow);
		}
		
		
		
		
		/// <summary>
		/// Passes facility and then facility_type after the credentials and returns facility_list.
		/// ws_get_facility_list_v5 has the same parameters and result type but calls a different
		/// component method.
		/// </summary>
		[System.Web.Services.WebMethod]
		public facility_list ws_get_partial_facility(string user_id, string password, string facility, string facility_type) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__facility;
				pb__facility = (PBString)default(PBString);
				PBString pb__facility_type;
				pb__facility_type = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__facility = (PBString)facility;
				pb__facility_type = (PBString)facility_type;
				this.Activate();
				c__facility_list pb__result;
				pb__result = this.PB__NVO.ws_get_partial_facility(pb__user_id, pb__password, pb__facility, pb__facility_type);
				this.Deactivate();
				facility_list __result;
				__result = facility_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(facility_list);
		}
		
		
		
		
		/// <summary>
		/// Sends initial_screen as the third string and returns initial_screen_result rather than
		/// the ws_result that most of the setters here use.
		/// </summary>
		[System.Web.Services.WebMethod]
		public initial_screen_result ws_set_initial_screen(string user_id, string password, string initial_screen) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__initial_screen;
				pb__initial_screen = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__initial_screen = (PBString)initial_screen;
				this.Activate();
				c__initial_screen_result pb__result;
				pb__result = this.PB__NVO.ws_set_initial_screen(pb__user_id, pb__password, pb__initial_screen);
				this.Deactivate();
				initial_screen_result __result;
				__result = initial_screen_result.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(initial_screen_result);
		}
		
		
		
		
		/// <summary>
		/// The only operation here with DateTime parameters. avail_from and avail_to are converted
		/// to PBDateTime and passed between available_ind and alternate_officer. The component
		/// receives six values in the order user_id, password, available_ind, avail_from, avail_to,
		/// alternate_officer. No check that avail_from precedes avail_to is made here.
		/// </summary>
		[System.Web.Services.WebMethod]
		public ws_result ws_set_availability(string user_id, string password, string available_ind, System.DateTime avail_from, System.DateTime avail_to, string alternate_officer) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__available_ind;
				pb__available_ind = (PBString)default(PBString);
				PBDateTime pb__avail_from;
				pb__avail_from = (PBDateTime)default(PBDateTime);
				PBDateTime pb__avail_to;
				pb__avail_to = (PBDateTime)default(PBDateTime);
				PBString pb__alternate_officer;
				pb__alternate_officer = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__available_ind = (PBString)available_ind;
				// The two DateTime conversions run inside the try block like the string
				// conversions, so a failure in either one reaches HandleException before Activate.
				pb__avail_from = (PBDateTime)avail_from;
				pb__avail_to = (PBDateTime)avail_to;
				pb__alternate_officer = (PBString)alternate_officer;
				this.Activate();
				c__ws_result pb__result;
				pb__result = this.PB__NVO.ws_set_availability(pb__user_id, pb__password, pb__available_ind, pb__avail_from, pb__avail_to, pb__alternate_officer);
				this.Deactivate();
				ws_result __result;
				__result = ws_result.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(ws_result);
		}
		
		
		
		
		/// <summary>
		/// Sends centre_code as the third argument and returns ws_result. Several setters here
		/// share ws_result as their reply type, so client code can read them all the same way.
		/// </summary>
		[System.Web.Services.WebMethod]
		public ws_result ws_set_default_centre(string user_id, string password, string centre_code) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__centre_code;
				pb__centre_code = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__centre_code = (PBString)centre_code;
				this.Activate();
				c__ws_result pb__result;
				pb__result = this.PB__NVO.ws_set_default_centre(pb__user_id, pb__password, pb__centre_code);
				this.Deactivate();
				ws_result __result;
				__result = ws_result.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(ws_result);
		}
		
		
		
		
		/// <summary>
		/// Sends how_received_code as the third argument and returns ws_result. ws_get_how_received
		/// returns the how_received_list type that this code is meant to be taken from.
		/// </summary>
		[System.Web.Services.WebMethod]
		public ws_result ws_set_default_how_received(string user_id, string password, string how_received_code) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__how_received_code;
				pb__how_received_code = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__how_received_code = (PBString)how_received_code;
				this.Activate();
				c__ws_result pb__result;
				pb__result = this.PB__NVO.ws_set_default_how_received(pb__user_id, pb__password, pb__how_received_code);
				this.Deactivate();
				ws_result __result;
				__result = ws_result.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(ws_result);
		}
		
		
		
		
		/// <summary>
		/// Mixes a string and an int. filter_type goes third as PBString, and filter_no goes fourth
		/// as PBLong; for example filter_no 3 reaches the component as PBLong 3. The reply is
		/// ws_result.
		/// </summary>
		[System.Web.Services.WebMethod]
		public ws_result ws_set_default_filter(string user_id, string password, string filter_type, int filter_no) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__filter_type;
				pb__filter_type = (PBString)default(PBString);
				PBLong pb__filter_no;
				pb__filter_no = (PBLong)default(PBLong);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__filter_type = (PBString)filter_type;
				pb__filter_no = (PBLong)filter_no;
				this.Activate();
				c__ws_result pb__result;
				pb__result = this.PB__NVO.ws_set_default_filter(pb__user_id, pb__password, pb__filter_type, pb__filter_no);
				this.Deactivate();
				ws_result __result;
				__result = ws_result.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(ws_result);
		}
		
		
		
		
		/// <summary>
		/// Returns req_type_list for the credentials alone. This type is distinct from
		/// request_types_list, which the role-based request operations return.
		/// </summary>
		[System.Web.Services.WebMethod]
		public req_type_list ws_get_req_types(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__req_type_list pb__result;
				pb__result = this.PB__NVO.ws_get_req_types(pb__user_id, pb__password);
				this.Deactivate();
				req_type_list __result;
				__result = req_type_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(req_type_list);
		}
		
		
		
		
		/// <summary>
		/// Returns window_types_list built from c__window_types_list. Only the two credential
		/// strings reach the component.
		/// </summary>
		[System.Web.Services.WebMethod]
		public window_types_list ws_get_window_types(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__window_types_list pb__result;
				pb__result = this.PB__NVO.ws_get_window_types(pb__user_id, pb__password);
				this.Deactivate();
				window_types_list __result;
				__result = window_types_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(window_types_list);
		}
		
		
		
		
		/// <summary>
		/// Returns officers_list from the credentials alone, through the component's
		/// ws_get_adhoc_officers. The result is the same type that ws_get_officers and
		/// ws_get_specific_officer return.
		/// </summary>
		[System.Web.Services.WebMethod]
		public officers_list ws_get_adhoc_officers(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__officers_list pb__result;
				pb__result = this.PB__NVO.ws_get_adhoc_officers(pb__user_id, pb__password);
				this.Deactivate();
				officers_list __result;
				__result = officers_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(officers_list);
		}
		
		
		
		
		/// <summary>
		/// Sends active_flag as a string, not a bool, so whatever values the component accepts are
		/// passed through unchanged. The reply is ws_result.
		/// </summary>
		[System.Web.Services.WebMethod]
		public ws_result ws_set_officer_status(string user_id, string password, string active_flag) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__active_flag;
				pb__active_flag = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__active_flag = (PBString)active_flag;
				this.Activate();
				c__ws_result pb__result;
				pb__result = this.PB__NVO.ws_set_officer_status(pb__user_id, pb__password, pb__active_flag);
				this.Deactivate();
				ws_result __result;
				__result = ws_result.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(ws_result);
		}
		
		
		
		
		/// <summary>
		/// Returns closure_codes_list even though ws_get_closure_codes returns other_stats_list.
		/// Callers must read each operation's answer with its own type.
		/// </summary>
		[System.Web.Services.WebMethod]
		public closure_codes_list ws_get_quick_request_list(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__closure_codes_list pb__result;
				pb__result = this.PB__NVO.ws_get_quick_request_list(pb__user_id, pb__password);
				this.Deactivate();
				closure_codes_list __result;
				__result = closure_codes_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(closure_codes_list);
		}
		
		
		
		
		/// <summary>
		/// Sends new_background as the third string and returns ws_result from the component's
		/// ws_change_background.
		/// </summary>
		[System.Web.Services.WebMethod]
		public ws_result ws_change_background(string user_id, string password, string new_background) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__new_background;
				pb__new_background = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__new_background = (PBString)new_background;
				this.Activate();
				c__ws_result pb__result;
				pb__result = this.PB__NVO.ws_change_background(pb__user_id, pb__password, pb__new_background);
				this.Deactivate();
				ws_result __result;
				__result = ws_result.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(ws_result);
		}
		
		
		
		
		/// <summary>
		/// Returns intray_colours, a single object built by FromPB from the credentials alone.
		/// </summary>
		[System.Web.Services.WebMethod]
		public intray_colours ws_get_intray_colours(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__intray_colours pb__result;
				pb__result = this.PB__NVO.ws_get_intray_colours(pb__user_id, pb__password);
				this.Deactivate();
				intray_colours __result;
				__result = intray_colours.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(intray_colours);
		}
		
		
		
		
		/// <summary>
		/// Credential-only getter that returns officer_roles through the component's
		/// ws_get_officer_roles. ws_get_merit_roles returns the same type but calls another
		/// component method.
		/// </summary>
		[System.Web.Services.WebMethod]
		public officer_roles ws_get_officer_roles(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__officer_roles pb__result;
				pb__result = this.PB__NVO.ws_get_officer_roles(pb__user_id, pb__password);
				this.Deactivate();
				officer_roles __result;
				__result = officer_roles.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(officer_roles);
		}
		
		
		
		
		/// <summary>
		/// Returns officer_options. ws_chk_launch_browser returns the same type, and
		/// ws_update_officer_options takes a separate officer_options_input type.
		/// </summary>
		[System.Web.Services.WebMethod]
		public officer_options ws_get_officer_options(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__officer_options pb__result;
				pb__result = this.PB__NVO.ws_get_officer_options(pb__user_id, pb__password);
				this.Deactivate();
				officer_options __result;
				__result = officer_options.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(officer_options);
		}
		
		
		
		
		/// <summary>
		/// Returns screen_list from the credentials alone. ws_set_initial_screen takes one screen
		/// as a string.
		/// </summary>
		[System.Web.Services.WebMethod]
		public screen_list ws_get_start_screens(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__screen_list pb__result;
				pb__result = this.PB__NVO.ws_get_start_screens(pb__user_id, pb__password);
				this.Deactivate();
				screen_list __result;
				__result = screen_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(screen_list);
		}
		
		
		
		
		/// <summary>
		/// One of four operations here that take a structured input. officer_options_input.ToPB is
		/// given this service instance and the incoming object, and its result replaces the empty
		/// c__officer_options_input created just above. The conversion runs before Activate and
		/// inside the try block, so a failure in ToPB reaches HandleException without activating
		/// the component.
		/// </summary>
		[System.Web.Services.WebMethod]
		public ws_result ws_update_officer_options(string user_id, string password, officer_options_input options_input) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				c__officer_options_input pb__options_input;
				pb__options_input = new c__officer_options_input();
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				// ToPB receives this service as its first argument, the same pattern used by the
				// other three structured-input operations.
				pb__options_input = officer_options_input.ToPB(this, options_input);
				this.Activate();
				c__ws_result pb__result;
				pb__result = this.PB__NVO.ws_update_officer_options(pb__user_id, pb__password, pb__options_input);
				this.Deactivate();
				ws_result __result;
				__result = ws_result.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(ws_result);
		}
		
		
		
		
		/// <summary>
		/// Takes facility and facility_type in the same order as ws_get_partial_facility and
		/// returns facility_list, but calls the component's ws_get_facility_list_v5.
		/// </summary>
		[System.Web.Services.WebMethod]
		public facility_list ws_get_facility_list_v5(string user_id, string password, string facility, string facility_type) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__facility;
				pb__facility = (PBString)default(PBString);
				PBString pb__facility_type;
				pb__facility_type = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__facility = (PBString)facility;
				pb__facility_type = (PBString)facility_type;
				this.Activate();
				c__facility_list pb__result;
				pb__result = this.PB__NVO.ws_get_facility_list_v5(pb__user_id, pb__password, pb__facility, pb__facility_type);
				this.Deactivate();
				facility_list __result;
				__result = facility_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(facility_list);
		}
		
		
		
		
		/// <summary>
		/// Returns other_stats_list despite its name. ws_get_quick_request_list is the operation
		/// that returns closure_codes_list.
		/// </summary>
		[System.Web.Services.WebMethod]
		public other_stats_list ws_get_closure_codes(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__other_stats_list pb__result;
				pb__result = this.PB__NVO.ws_get_closure_codes(pb__user_id, pb__password);
				this.Deactivate();
				other_stats_list __result;
				__result = other_stats_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(other_stats_list);
		}
		
		
		
		
		/// <summary>
		/// Sends provider_no as a string, so any number format is passed through unchanged. The
		/// reply is provider_list, the same type ws_get_providers returns.
		/// </summary>
		[System.Web.Services.WebMethod]
		public provider_list ws_get_provider_summary(string user_id, string password, string provider_no) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__provider_no;
				pb__provider_no = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__provider_no = (PBString)provider_no;
				this.Activate();
				c__provider_list pb__result;
				pb__result = this.PB__NVO.ws_get_provider_summary(pb__user_id, pb__password, pb__provider_no);
				this.Deactivate();
				provider_list __result;
				__result = provider_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(provider_list);
		}
		
		
		
		
		/// <summary>
		/// Passes service_code, request_code and function_code, the same three codes
		/// ws_get_help_notes_v5 takes. No note text is sent, only these codes. The reply is
		/// ws_result.
		/// </summary>
		[System.Web.Services.WebMethod]
		public ws_result ws_upd_help_notes(string user_id, string password, string service_code, string request_code, string function_code) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__service_code;
				pb__service_code = (PBString)default(PBString);
				PBString pb__request_code;
				pb__request_code = (PBString)default(PBString);
				PBString pb__function_code;
				pb__function_code = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__service_code = (PBString)service_code;
				pb__request_code = (PBString)request_code;
				pb__function_code = (PBString)function_code;
				this.Activate();
				c__ws_result pb__result;
				pb__result = this.PB__NVO.ws_upd_help_notes(pb__user_id, pb__password, pb__service_code, pb__request_code, pb__function_code);
				this.Deactivate();
				ws_result __result;
				__result = ws_result.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(ws_result);
		}
		
		
		
		
		/// <summary>
		/// Sends screen as the third string and returns detail_screen_setting. That same type is
		/// the input of ws_set_screen_setting, so an object read here can be sent back there.
		/// </summary>
		[System.Web.Services.WebMethod]
		public detail_screen_setting ws_get_screen_settings(string user_id, string password, string screen) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__screen;
				pb__screen = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__screen = (PBString)screen;
				this.Activate();
				c__detail_screen_setting pb__result;
				pb__result = this.PB__NVO.ws_get_screen_settings(pb__user_id, pb__password, pb__screen);
				this.Deactivate();
				detail_screen_setting __result;
				__result = detail_screen_setting.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(detail_screen_setting);
		}
		
		
		
		
		/// <summary>
		/// Takes a detail_screen_setting followed by a screen string, so the object comes third and
		/// the name fourth. detail_screen_setting.ToPB converts the object before Activate. The
		/// component receives the values in the order user_id, password, converted setting, screen.
		/// </summary>
		[System.Web.Services.WebMethod]
		public ws_result ws_set_screen_setting(string user_id, string password, detail_screen_setting det_screen_setting, string screen) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				c__detail_screen_setting pb__det_screen_setting;
				pb__det_screen_setting = new c__detail_screen_setting();
				PBString pb__screen;
				pb__screen = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				// The ToPB result replaces the new empty c__detail_screen_setting made above
				// before the component ever sees it.
				pb__det_screen_setting = detail_screen_setting.ToPB(this, det_screen_setting);
				pb__screen = (PBString)screen;
				this.Activate();
				c__ws_result pb__result;
				pb__result = this.PB__NVO.ws_set_screen_setting(pb__user_id, pb__password, pb__det_screen_setting, pb__screen);
				this.Deactivate();
				ws_result __result;
				__result = ws_result.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(ws_result);
		}
		
		
		
		
		/// <summary>
		/// Returns link_list. ws_build_backend_url takes a link_name string and a link_data string
		/// and returns a link_url.
		/// </summary>
		[System.Web.Services.WebMethod]
		public link_list ws_get_backend_links(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__link_list pb__result;
				pb__result = this.PB__NVO.ws_get_backend_links(pb__user_id, pb__password);
				this.Deactivate();
				link_list __result;
				__result = link_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(link_list);
		}
		
		
		
		
		/// <summary>
		/// Passes link_name and then link_data after the credentials and returns link_url built by
		/// FromPB.
		/// </summary>
		[System.Web.Services.WebMethod]
		public link_url ws_build_backend_url(string user_id, string password, string link_name, string link_data) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__link_name;
				pb__link_name = (PBString)default(PBString);
				PBString pb__link_data;
				pb__link_data = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__link_name = (PBString)link_name;
				pb__link_data = (PBString)link_data;
				this.Activate();
				c__link_url pb__result;
				pb__result = this.PB__NVO.ws_build_backend_url(pb__user_id, pb__password, pb__link_name, pb__link_data);
				this.Deactivate();
				link_url __result;
				__result = link_url.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(link_url);
		}
		
		
		
		
		/// <summary>
		/// Carries two credential pairs. The first user_id and password match every other operation
		/// here, while edms_user_id and edms_password follow as the third and fourth strings.
		/// Because all four are strings, the positions must be kept exactly.
		/// </summary>
		[System.Web.Services.WebMethod]
		public ws_result ws_update_edms_login(string user_id, string password, string edms_user_id, string edms_password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__edms_user_id;
				pb__edms_user_id = (PBString)default(PBString);
				PBString pb__edms_password;
				pb__edms_password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__edms_user_id = (PBString)edms_user_id;
				pb__edms_password = (PBString)edms_password;
				this.Activate();
				c__ws_result pb__result;
				pb__result = this.PB__NVO.ws_update_edms_login(pb__user_id, pb__password, pb__edms_user_id, pb__edms_password);
				this.Deactivate();
				ws_result __result;
				__result = ws_result.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(ws_result);
		}
		
		
		
		
		/// <summary>
		/// Takes three code strings and one int. The component receives service_code, request_code,
		/// function_code, then request_id as PBLong; for example request_id 1042 arrives as PBLong
		/// 1042. The reply is cust_notify_list.
		/// </summary>
		[System.Web.Services.WebMethod]
		public cust_notify_list ws_get_customer_notifications(string user_id, string password, string service_code, string request_code, string function_code, int request_id) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__service_code;
				pb__service_code = (PBString)default(PBString);
				PBString pb__request_code;
				pb__request_code = (PBString)default(PBString);
				PBString pb__function_code;
				pb__function_code = (PBString)default(PBString);
				PBLong pb__request_id;
				pb__request_id = (PBLong)default(PBLong);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__service_code = (PBString)service_code;
				pb__request_code = (PBString)request_code;
				pb__function_code = (PBString)function_code;
				// The int-to-PBLong conversion of request_id is the last step before Activate.
				pb__request_id = (PBLong)request_id;
				this.Activate();
				c__cust_notify_list pb__result;
				pb__result = this.PB__NVO.ws_get_customer_notifications(pb__user_id, pb__password, pb__service_code, pb__request_code, pb__function_code, pb__request_id);
				this.Deactivate();
				cust_notify_list __result;
				__result = cust_notify_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(cust_notify_list);
		}
		
		
		
		
		/// <summary>
		/// Same parameters and result type as ws_get_keyword_hits. It differs only by calling the
		/// component's ws_get_search_hits.
		/// </summary>
		[System.Web.Services.WebMethod]
		public keyword_result_list ws_get_search_hits(string user_id, string password, string keyword) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__keyword;
				pb__keyword = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__keyword = (PBString)keyword;
				this.Activate();
				c__keyword_result_list pb__result;
				pb__result = this.PB__NVO.ws_get_search_hits(pb__user_id, pb__password, pb__keyword);
				this.Deactivate();
				keyword_result_list __result;
				__result = keyword_result_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(keyword_result_list);
		}
		
		
		
		
		/// <summary>
		/// Sends name_id as PBLong and returns ws_result. ws_get_business_details takes the same
		/// int name_id, so a client can read the details and then use the same identifier here.
		/// </summary>
		[System.Web.Services.WebMethod]
		public ws_result ws_approve_bus_dir_changes(string user_id, string password, int name_id) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBLong pb__name_id;
				pb__name_id = (PBLong)default(PBLong);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__name_id = (PBLong)name_id;
				this.Activate();
				c__ws_result pb__result;
				pb__result = this.PB__NVO.ws_approve_bus_dir_changes(pb__user_id, pb__password, pb__name_id);
				this.Deactivate();
				ws_result __result;
				__result = ws_result.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(ws_result);
		}
		
		
		
		
		/// <summary>
		/// Converts name_id to PBLong and returns business_details. The same type is the input of
		/// ws_save_business_details, so a read-modify-save round trip uses one type.
		/// </summary>
		[System.Web.Services.WebMethod]
		public business_details ws_get_business_details(string user_id, string password, int name_id) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBLong pb__name_id;
				pb__name_id = (PBLong)default(PBLong);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__name_id = (PBLong)name_id;
				this.Activate();
				c__business_details pb__result;
				pb__result = this.PB__NVO.ws_get_business_details(pb__user_id, pb__password, pb__name_id);
				this.Deactivate();
				business_details __result;
				__result = business_details.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(business_details);
		}
		
		
		
		
		/// <summary>
		/// Returns subscription_list from the credentials alone. This type is distinct from the
		/// mailing_lists type that ws_get_subscriptions and ws_save_subscriptions use.
		/// </summary>
		[System.Web.Services.WebMethod]
		public subscription_list ws_get_subscription_list(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__subscription_list pb__result;
				pb__result = this.PB__NVO.ws_get_subscription_list(pb__user_id, pb__password);
				this.Deactivate();
				subscription_list __result;
				__result = subscription_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(subscription_list);
		}
		
		
		
		
		/// <summary>
		/// Returns business_list. ws_get_business_details works on one entry, chosen by its int
		/// name_id.
		/// </summary>
		[System.Web.Services.WebMethod]
		public business_list ws_get_business_list(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__business_list pb__result;
				pb__result = this.PB__NVO.ws_get_business_list(pb__user_id, pb__password);
				this.Deactivate();
				business_list __result;
				__result = business_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(business_list);
		}
		
		
		
		
		/// <summary>
		/// Sends email_address as the third string and returns mailing_lists. ws_save_subscriptions
		/// accepts the same type as input.
		/// </summary>
		[System.Web.Services.WebMethod]
		public mailing_lists ws_get_subscriptions(string user_id, string password, string email_address) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__email_address;
				pb__email_address = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__email_address = (PBString)email_address;
				this.Activate();
				c__mailing_lists pb__result;
				pb__result = this.PB__NVO.ws_get_subscriptions(pb__user_id, pb__password, pb__email_address);
				this.Deactivate();
				mailing_lists __result;
				__result = mailing_lists.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(mailing_lists);
		}
		
		
		
		
		/// <summary>
		/// Takes a mailing_lists object and turns it into c__mailing_lists through ToPB, given this
		/// service instance, before Activate. The reply is a ws_result, not the saved list.
		/// </summary>
		[System.Web.Services.WebMethod]
		public ws_result ws_save_subscriptions(string user_id, string password, mailing_lists sub_list) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				c__mailing_lists pb__sub_list;
				pb__sub_list = new c__mailing_lists();
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				// A failure inside ToPB is caught below, so the component is never activated for
				// input that cannot be converted.
				pb__sub_list = mailing_lists.ToPB(this, sub_list);
				this.Activate();
				c__ws_result pb__result;
				pb__result = this.PB__NVO.ws_save_subscriptions(pb__user_id, pb__password, pb__sub_list);
				this.Deactivate();
				ws_result __result;
				__result = ws_result.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(ws_result);
		}
		
		
		
		
		/// <summary>
		/// Takes a business_details object, the type ws_get_business_details returns, and converts
		/// it with business_details.ToPB before the component call. The reply is ws_result.
		/// </summary>
		[System.Web.Services.WebMethod]
		public ws_result ws_save_business_details(string user_id, string password, business_details bus_det) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				c__business_details pb__bus_det;
				pb__bus_det = new c__business_details();
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__bus_det = business_details.ToPB(this, bus_det);
				this.Activate();
				c__ws_result pb__result;
				pb__result = this.PB__NVO.ws_save_business_details(pb__user_id, pb__password, pb__bus_det);
				this.Deactivate();
				ws_result __result;
				__result = ws_result.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(ws_result);
		}
		
		
		
		
		/// <summary>
		/// Passes business_category_code and current_only as strings, with current_only last. Any
		/// flag value in current_only goes through unchanged. The reply is bus_category_list.
		/// </summary>
		[System.Web.Services.WebMethod]
		public bus_category_list ws_get_business_category(string user_id, string password, string business_category_code, string current_only) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__business_category_code;
				pb__business_category_code = (PBString)default(PBString);
				PBString pb__current_only;
				pb__current_only = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__business_category_code = (PBString)business_category_code;
				pb__current_only = (PBString)current_only;
				this.Activate();
				c__bus_category_list pb__result;
				pb__result = this.PB__NVO.ws_get_business_category(pb__user_id, pb__password, pb__business_category_code, pb__current_only);
				this.Deactivate();
				bus_category_list __result;
				__result = bus_category_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(bus_category_list);
		}
		
		
		
		
		/// <summary>
		/// The widest call here apart from ws_merit_login_v5. name_id goes third as PBLong,
		/// followed by seven strings in the order bus_user_id, bus_password, bus_heard, bus_addr_1,
		/// bus_addr_2, bus_suburb, bus_postcode. Adjacent string parameters can be swapped by a
		/// caller without a type error, so this order must match the component's.
		/// </summary>
		[System.Web.Services.WebMethod]
		public ws_result ws_create_bus_dir_entry(string user_id, string password, int name_id, string bus_user_id, string bus_password, string bus_heard, string bus_addr_1, string bus_addr_2, string bus_suburb, string bus_postcode) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBLong pb__name_id;
				pb__name_id = (PBLong)default(PBLong);
				PBString pb__bus_user_id;
				pb__bus_user_id = (PBString)default(PBString);
				PBString pb__bus_password;
				pb__bus_password = (PBString)default(PBString);
				PBString pb__bus_heard;
				pb__bus_heard = (PBString)default(PBString);
				PBString pb__bus_addr_1;
				pb__bus_addr_1 = (PBString)default(PBString);
				PBString pb__bus_addr_2;
				pb__bus_addr_2 = (PBString)default(PBString);
				PBString pb__bus_suburb;
				pb__bus_suburb = (PBString)default(PBString);
				PBString pb__bus_postcode;
				pb__bus_postcode = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__name_id = (PBLong)name_id;
				pb__bus_user_id = (PBString)bus_user_id;
				pb__bus_password = (PBString)bus_password;
				pb__bus_heard = (PBString)bus_heard;
				pb__bus_addr_1 = (PBString)bus_addr_1;
				pb__bus_addr_2 = (PBString)bus_addr_2;
				pb__bus_suburb = (PBString)bus_suburb;
				// bus_postcode is converted as a string, so a postcode with leading zeros keeps
				// them on its way to the component.
				pb__bus_postcode = (PBString)bus_postcode;
				this.Activate();
				c__ws_result pb__result;
				pb__result = this.PB__NVO.ws_create_bus_dir_entry(pb__user_id, pb__password, pb__name_id, pb__bus_user_id, pb__bus_password, pb__bus_heard, pb__bus_addr_1, pb__bus_addr_2, pb__bus_suburb, pb__bus_postcode);
				this.Deactivate();
				ws_result __result;
				__result = ws_result.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(ws_result);
		}
		
		
		
		
		/// <summary>
		/// Extends ws_get_wb_request_types with a service_code after role and returns the same
		/// request_types_list type.
		/// </summary>
		[System.Web.Services.WebMethod]
		public request_types_list ws_get_wb_request_types_v5(string user_id, string password, string role, string service_code) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__role;
				pb__role = (PBString)default(PBString);
				PBString pb__service_code;
				pb__service_code = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__role = (PBString)role;
				pb__service_code = (PBString)service_code;
				this.Activate();
				c__request_types_list pb__result;
				pb__result = this.PB__NVO.ws_get_wb_request_types_v5(pb__user_id, pb__password, pb__role, pb__service_code);
				this.Deactivate();
				request_types_list __result;
				__result = request_types_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(request_types_list);
		}
		
		
		
		
		/// <summary>
		/// Extends ws_get_wb_function_types with service_code and request_code after role. The
		/// component receives five strings in the order user_id, password, role, service_code,
		/// request_code.
		/// </summary>
		[System.Web.Services.WebMethod]
		public function_types_list ws_get_wb_function_types_v5(string user_id, string password, string role, string service_code, string request_code) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__role;
				pb__role = (PBString)default(PBString);
				PBString pb__service_code;
				pb__service_code = (PBString)default(PBString);
				PBString pb__request_code;
				pb__request_code = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__role = (PBString)role;
				pb__service_code = (PBString)service_code;
				pb__request_code = (PBString)request_code;
				this.Activate();
				c__function_types_list pb__result;
				pb__result = this.PB__NVO.ws_get_wb_function_types_v5(pb__user_id, pb__password, pb__role, pb__service_code, pb__request_code);
				this.Deactivate();
				function_types_list __result;
				__result = function_types_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(function_types_list);
		}
		
		
		
		
		/// <summary>
		/// Sends role as the third argument and returns traveller_security. ws_get_role_security
		/// returns the same type without a role.
		/// </summary>
		[System.Web.Services.WebMethod]
		public traveller_security ws_get_role_security_v5(string user_id, string password, string role) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__role;
				pb__role = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__role = (PBString)role;
				this.Activate();
				c__traveller_security pb__result;
				pb__result = this.PB__NVO.ws_get_role_security_v5(pb__user_id, pb__password, pb__role);
				this.Deactivate();
				traveller_security __result;
				__result = traveller_security.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(traveller_security);
		}
		
		
		
		
		/// <summary>
		/// Credential-only counterpart of ws_get_role_security_v5, sharing its traveller_security
		/// result type.
		/// </summary>
		[System.Web.Services.WebMethod]
		public traveller_security ws_get_role_security(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__traveller_security pb__result;
				pb__result = this.PB__NVO.ws_get_role_security(pb__user_id, pb__password);
				this.Deactivate();
				traveller_security __result;
				__result = traveller_security.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(traveller_security);
		}
		
		
		
		
		/// <summary>
		/// Returns request_codes from the credentials alone. ws_get_req_codes_1 and
		/// ws_get_req_codes_2 each return their own, distinct types.
		/// </summary>
		[System.Web.Services.WebMethod]
		public request_codes ws_get_req_codes(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__request_codes pb__result;
				pb__result = this.PB__NVO.ws_get_req_codes(pb__user_id, pb__password);
				this.Deactivate();
				request_codes __result;
				__result = request_codes.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(request_codes);
		}
		
		
		
		
		/// <summary>
		/// Returns request_codes_1 built from c__request_codes_1. It takes the same two arguments
		/// as ws_get_req_codes but produces a different type.
		/// </summary>
		[System.Web.Services.WebMethod]
		public request_codes_1 ws_get_req_codes_1(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__request_codes_1 pb__result;
				pb__result = this.PB__NVO.ws_get_req_codes_1(pb__user_id, pb__password);
				this.Deactivate();
				request_codes_1 __result;
				__result = request_codes_1.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(request_codes_1);
		}
		
		
		
		
		/// <summary>
		/// Passes role and then partial_street after the credentials and returns request_codes_2.
		/// </summary>
		[System.Web.Services.WebMethod]
		public request_codes_2 ws_get_req_codes_2(string user_id, string password, string role, string partial_street) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__role;
				pb__role = (PBString)default(PBString);
				PBString pb__partial_street;
				pb__partial_street = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__role = (PBString)role;
				pb__partial_street = (PBString)partial_street;
				this.Activate();
				c__request_codes_2 pb__result;
				pb__result = this.PB__NVO.ws_get_req_codes_2(pb__user_id, pb__password, pb__role, pb__partial_street);
				this.Deactivate();
				request_codes_2 __result;
				__result = request_codes_2.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(request_codes_2);
		}
		
		
		
		
		/// <summary>
		/// Passes service_code, request_code and function_code and returns help_notes_v5, a
		/// different type from the help_notes that ws_get_help_notes returns.
		/// </summary>
		[System.Web.Services.WebMethod]
		public help_notes_v5 ws_get_help_notes_v5(string user_id, string password, string service_code, string request_code, string function_code) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__service_code;
				pb__service_code = (PBString)default(PBString);
				PBString pb__request_code;
				pb__request_code = (PBString)default(PBString);
				PBString pb__function_code;
				pb__function_code = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__service_code = (PBString)service_code;
				pb__request_code = (PBString)request_code;
				pb__function_code = (PBString)function_code;
				this.Activate();
				c__help_notes_v5 pb__result;
				pb__result = this.PB__NVO.ws_get_help_notes_v5(pb__user_id, pb__password, pb__service_code, pb__request_code, pb__function_code);
				this.Deactivate();
				help_notes_v5 __result;
				__result = help_notes_v5.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(help_notes_v5);
		}
		
		
		
		
		/// <summary>
		/// Takes the same three codes as ws_get_help_notes_v5 and returns request_mandatory_fields
		/// from c__request_mandatory_fields.
		/// </summary>
		[System.Web.Services.WebMethod]
		public request_mandatory_fields ws_get_srf_chk(string user_id, string password, string service_code, string request_code, string function_code) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__service_code;
				pb__service_code = (PBString)default(PBString);
				PBString pb__request_code;
				pb__request_code = (PBString)default(PBString);
				PBString pb__function_code;
				pb__function_code = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__service_code = (PBString)service_code;
				pb__request_code = (PBString)request_code;
				pb__function_code = (PBString)function_code;
				this.Activate();
				c__request_mandatory_fields pb__result;
				pb__result = this.PB__NVO.ws_get_srf_chk(pb__user_id, pb__password, pb__service_code, pb__request_code, pb__function_code);
				this.Deactivate();
				request_mandatory_fields __result;
				__result = request_mandatory_fields.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(request_mandatory_fields);
		}
		
		
		
		
		/// <summary>
		/// Forwards eleven strings in fixed order: the credentials, then server, database, db_user,
		/// db_pwd, ojsyntax, and finally prop_server, prop_database, prop_db_user, prop_db_pwd. The
		/// two groups of four have parallel names, and because every argument is a string, mixing
		/// up the groups is not caught by the compiler. The reply is merit_login, unlike the
		/// login_result from ws_merit_login.
		/// </summary>
		[System.Web.Services.WebMethod]
		public merit_login ws_merit_login_v5(string user_id, string password, string server, string database, string db_user, string db_pwd, string ojsyntax, string prop_server, string prop_database, string prop_db_user, string prop_db_pwd) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__server;
				pb__server = (PBString)default(PBString);
				PBString pb__database;
				pb__database = (PBString)default(PBString);
				PBString pb__db_user;
				pb__db_user = (PBString)default(PBString);
				PBString pb__db_pwd;
				pb__db_pwd = (PBString)default(PBString);
				PBString pb__ojsyntax;
				pb__ojsyntax = (PBString)default(PBString);
				PBString pb__prop_server;
				pb__prop_server = (PBString)default(PBString);
				PBString pb__prop_database;
				pb__prop_database = (PBString)default(PBString);
				PBString pb__prop_db_user;
				pb__prop_db_user = (PBString)default(PBString);
				PBString pb__prop_db_pwd;
				pb__prop_db_pwd = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__server = (PBString)server;
				pb__database = (PBString)database;
				pb__db_user = (PBString)db_user;
				pb__db_pwd = (PBString)db_pwd;
				pb__ojsyntax = (PBString)ojsyntax;
				pb__prop_server = (PBString)prop_server;
				pb__prop_database = (PBString)prop_database;
				pb__prop_db_user = (PBString)prop_db_user;
				pb__prop_db_pwd = (PBString)prop_db_pwd;
				// Activate is reached only after all eleven conversions have succeeded.
				this.Activate();
				c__merit_login pb__result;
				pb__result = this.PB__NVO.ws_merit_login_v5(pb__user_id, pb__password, pb__server, pb__database, pb__db_user, pb__db_pwd, pb__ojsyntax, pb__prop_server, pb__prop_database, pb__prop_db_user, pb__prop_db_pwd);
				this.Deactivate();
				merit_login __result;
				__result = merit_login.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(merit_login);
		}
		
		
		
		
		/// <summary>
		/// Sends a mode string and an int id, in that order, and returns ws_result.
		/// ws_get_viewed_by_list takes exactly the same mode and id, so a client can record a view
		/// and then read the list with the same pair.
		/// </summary>
		[System.Web.Services.WebMethod]
		public ws_result ws_update_viewed_by(string user_id, string password, string mode, int id) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__mode;
				pb__mode = (PBString)default(PBString);
				PBLong pb__id;
				pb__id = (PBLong)default(PBLong);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__mode = (PBString)mode;
				pb__id = (PBLong)id;
				this.Activate();
				c__ws_result pb__result;
				pb__result = this.PB__NVO.ws_update_viewed_by(pb__user_id, pb__password, pb__mode, pb__id);
				this.Deactivate();
				ws_result __result;
				__result = ws_result.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(ws_result);
		}
		
		
		
		
		/// <summary>
		/// Same four parameters as ws_update_viewed_by, with id converted to PBLong, but returns
		/// viewedby_list.
		/// </summary>
		[System.Web.Services.WebMethod]
		public viewedby_list ws_get_viewed_by_list(string user_id, string password, string mode, int id) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBString pb__mode;
				pb__mode = (PBString)default(PBString);
				PBLong pb__id;
				pb__id = (PBLong)default(PBLong);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__mode = (PBString)mode;
				pb__id = (PBLong)id;
				this.Activate();
				c__viewedby_list pb__result;
				pb__result = this.PB__NVO.ws_get_viewed_by_list(pb__user_id, pb__password, pb__mode, pb__id);
				this.Deactivate();
				viewedby_list __result;
				__result = viewedby_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(viewedby_list);
		}
		
		
		
		
		/// <summary>
		/// Returns officer_options, the same type as ws_get_officer_options, but through the
		/// component's ws_chk_launch_browser.
		/// </summary>
		[System.Web.Services.WebMethod]
		public officer_options ws_chk_launch_browser(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__officer_options pb__result;
				pb__result = this.PB__NVO.ws_chk_launch_browser(pb__user_id, pb__password);
				this.Deactivate();
				officer_options __result;
				__result = officer_options.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(officer_options);
		}
		
		
		
		
		/// <summary>
		/// Converts category_id to PBLong and returns a single web_template; for example
		/// category_id 7 reaches the component as PBLong 7.
		/// </summary>
		[System.Web.Services.WebMethod]
		public web_template ws_get_web_template(string user_id, string password, int category_id) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				PBLong pb__category_id;
				pb__category_id = (PBLong)default(PBLong);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				pb__category_id = (PBLong)category_id;
				this.Activate();
				c__web_template pb__result;
				pb__result = this.PB__NVO.ws_get_web_template(pb__user_id, pb__password, pb__category_id);
				this.Deactivate();
				web_template __result;
				__result = web_template.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(web_template);
		}
		
		
		
		
		/// <summary>
		/// Returns web_template_bm_list from the credentials alone. ws_get_web_template instead
		/// picks one template by its int category_id.
		/// </summary>
		[System.Web.Services.WebMethod]
		public web_template_bm_list ws_get_web_template_bookmarks(string user_id, string password) {
			try {
				this.Initialize();
				PBString pb__user_id;
				pb__user_id = (PBString)default(PBString);
				PBString pb__password;
				pb__password = (PBString)default(PBString);
				pb__user_id = (PBString)user_id;
				pb__password = (PBString)password;
				this.Activate();
				c__web_template_bm_list pb__result;
				pb__result = this.PB__NVO.ws_get_web_template_bookmarks(pb__user_id, pb__password);
				this.Deactivate();
				web_template_bm_list __result;
				__result = web_template_bm_list.FromPB(pb__result);
				return __result;
			} catch (System.Exception exception__) {
				this.HandleException(exception__);
			}
			return default(web_template_bm_list);
		}
	}
}
#pragma warning restore 1591

#pragma warning restore 612

#pragma warning restore 108

#pragma warning restore 618

#pragma warning restore 162

#pragma warning restore 429
