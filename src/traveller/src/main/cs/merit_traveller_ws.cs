/*
 * Publishes a SOAP web service in which each operation forwards to one PowerBuilder nonvisual
 * component of type c__ws_merit_request. Each web method runs the same steps: Initialize; convert
 * each .NET argument into a PowerBuilder value; Activate; call the matching component method;
 * Deactivate; map the result back. Strings become PBString, ints become PBLong, DateTime becomes
 * PBDate or PBDateTime, arrays become one-based unbounded arrays, and structured inputs go through
 * their ToPB helpers. The only state the methods share is PB__NVO, which ComponentCreated fills
 * in. InitSession fixes the session type. Any exception inside a method is passed to
 * HandleException.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web.WebServices;
using System;
using System.Web.Services;

namespace torlato {
   /// <summary>
   /// Callers see the Name given in this attribute, not the C# class name, as the service name in
   /// the published description. The Namespace is the XML namespace of every message. Changing
   /// either one changes the contract that existing clients are bound to.
   /// </summary>
   [WebService(Namespace = "http://tempurl.org", Name = "ws_merit_request")]
   public class PBWS__ws_merit_request : PBWebService {
      /// <summary>
      /// Holds the component instance that every web method calls into. ComponentCreated is the
      /// only place that assigns it, and it does so with an as-cast. If the object handed over is
      /// of another type, the field stays null. The first component call then throws
      /// NullReferenceException, which lands in that method's catch and goes to HandleException.
      /// </summary>
      private c__ws_merit_request PB__NVO;

      /// <summary>
      /// The constructor does no setup, so PB__NVO is still null here. It gets a value only when
      /// ComponentCreated runs.
      /// </summary>
      public PBWS__ws_merit_request() {
      }

      /// <summary>
      /// Runs the static InitSession of c__traveller before returning that same type. The session
      /// setup has therefore finished by the time the caller receives the type. If the type
      /// returned here and the class whose InitSession is called are not kept the same, the setup
      /// would run on a different class from the one reported.
      /// </summary>
      protected override Type InitSession() {
         c__traveller.InitSession();

         return typeof(c__traveller);
      }
      /// <summary>
      /// Names the component type to create. It must agree with the as-cast in ComponentCreated and
      /// with every cast of PB__NVO results. If the type named here differs from
      /// c__ws_merit_request, PB__NVO stays null and every operation fails at its first component
      /// call.
      /// </summary>
      protected override Type GetComponentType() {
         return typeof(c__ws_merit_request);
      }
      /// <summary>
      /// Keeps the created component for the web methods. The as-cast yields null instead of
      /// throwing when the object is of another type, so a wrong type shows up later, as a
      /// NullReferenceException inside an operation, and not here.
      /// </summary>
      protected override void ComponentCreated(PBNonVisualObject nvo) {
         this.PB__NVO = nvo as c__ws_merit_request;
      }

      /// <summary>
      /// Returns the details of one request. The three arguments are converted to PowerBuilder
      /// values and passed to the component's ws_get_request_details. Its c__request_details result
      /// is mapped to the serialisable request_details type. No credential check happens in this
      /// class: user_id and password reach the component unchanged, so authentication and
      /// authorisation depend on the component.
      /// </summary>
      [WebMethod]
      public request_details ws_get_request_details(String user_id, String password, int request_id) {
         try {
            // Prepares the service for the call before any argument is converted. The call sits
            // inside the try, so a failure here also goes to HandleException instead of escaping
            // as an unhandled exception.
            this.Initialize();

            // Each PowerBuilder local is declared with its type default and then assigned from the
            // matching argument further down. Nothing reads the default in between, so only the
            // later assignment reaches the component.
            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            // The doubled cast amounts to one conversion, from the .NET string into PBString; the
            // outer cast to the same type adds nothing. Every string argument in the methods below
            // is converted this way.
            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            // The int request id is turned into a PBLong by an explicit conversion. No range or
            // existence check is made here, so a zero or negative id goes to the component as it
            // is.
            PB__request_id = (PBLong)(PBLong)(request_id);

            // Activate and Deactivate bracket only the component call. All argument conversion
            // finishes before Activate, so a failed conversion throws while the component has not
            // yet been activated.
            this.Activate();
            // The component result is cast explicitly to c__request_details. A result of any other
            // type raises InvalidCastException into the catch. A null result passes the cast and
            // goes on to FromPB.
            c__request_details PB__result = (c__request_details)this.PB__NVO.ws_get_request_details(PB__user_id, PB__password, PB__request_id);
            // Deactivate runs only when the component call returns normally. An exception thrown
            // by the call jumps straight to the catch, and HandleException is what runs then.
            this.Deactivate();

            // FromPB builds the serialisable result from the returned component object. It runs
            // after Deactivate, so the mapping can use only the returned object and not the
            // activated component.
            request_details __result = request_details.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            // Every exception in the try is handed to HandleException, whatever step raised it:
            // Initialize, a conversion, the component call or the result mapping. HandleException
            // then decides what the SOAP caller receives.
            this.HandleException(ex);
            // C# requires every path to return or throw. If HandleException returns normally,
            // throw null raises a NullReferenceException, so the caller never receives a default
            // request_details.
            throw null;
         }
      }

      /// <summary>
      /// Same three-argument shape as ws_get_request_details, but the component method is
      /// ws_get_request_reassigns and it yields a c__reassign_list. No validation of request_id
      /// happens here, so an unknown request is left for the component to report.
      /// </summary>
      [WebMethod]
      public reassign_list ws_get_request_reassigns(String user_id, String password, int request_id) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);

            this.Activate();
            c__reassign_list PB__result = (c__reassign_list)this.PB__NVO.ws_get_request_reassigns(PB__user_id, PB__password, PB__request_id);
            this.Deactivate();

            // Whatever the component returned, including null, goes to reassign_list.FromPB as it
            // is. What a client sees for a request with no reassigns therefore depends on the
            // component and on that helper.
            reassign_list __result = reassign_list.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Fetches remarks for one request as a c__request_remarks. ws_get_request_comments,
      /// ws_get_request_attach and ws_get_request_attach_v5 return the same request_remarks type. A
      /// change to that type or to its FromPB affects all four operations.
      /// </summary>
      [WebMethod]
      public request_remarks ws_get_request_remarks(String user_id, String password, int request_id) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);

            this.Activate();
            // The component's answer is cast to c__request_remarks. That cast is the only type
            // check between the component and the web response.
            c__request_remarks PB__result = (c__request_remarks)this.PB__NVO.ws_get_request_remarks(PB__user_id, PB__password, PB__request_id);
            this.Deactivate();

            request_remarks __result = request_remarks.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Returns the request_udf_list for one request. The same list type is the input and output
      /// of ws_update_req_udfs and ws_check_mandatory_udfs, and the output of ws_get_srf_udfs. A
      /// field added to it affects the conversions in all four operations.
      /// </summary>
      [WebMethod]
      public request_udf_list ws_get_request_udfs(String user_id, String password, int request_id) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);

            this.Activate();
            // The component's ws_get_request_udfs receives only the credentials and the id. What
            // the returned list contains is decided entirely by the component.
            c__request_udf_list PB__result = (c__request_udf_list)this.PB__NVO.ws_get_request_udfs(PB__user_id, PB__password, PB__request_id);
            this.Deactivate();

            request_udf_list __result = request_udf_list.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Creates a request. Besides the credentials, the only input is a structured request_input,
      /// converted by request_input.ToPB. The component's c__request_creation is mapped back
      /// through request_creation.FromPB. ws_create_other_stats, ws_clone_request and
      /// ws_allocate_request return the same result type.
      /// </summary>
      [WebMethod]
      public request_creation ws_create_request(String user_id, String password, request_input req_input) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            c__request_input PB__req_input;
            PB__req_input = new c__request_input();

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            // ToPB receives this service as well as the client object. A null req_input goes
            // straight to it, so that helper decides what a missing input turns into before the
            // component sees it.
            PB__req_input = request_input.ToPB(this, req_input);

            this.Activate();
            // The converted input reaches the component only after Activate. A ToPB failure above
            // therefore goes to HandleException without the component ever being called.
            c__request_creation PB__result = (c__request_creation)this.PB__NVO.ws_create_request(PB__user_id, PB__password, PB__req_input);
            this.Deactivate();

            request_creation __result = request_creation.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Returns the story list for a request through c__request_story_list. It differs from the
      /// other single-id reads only in the component method it calls and in the result mapping.
      /// </summary>
      [WebMethod]
      public request_story_list ws_get_request_storyboard(String user_id, String password, int request_id) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);

            this.Activate();
            // Called with the same credentials and id shape as the other single-id reads. Sending
            // a request id to the wrong one of these operations would still compile and run.
            c__request_story_list PB__result = (c__request_story_list)this.PB__NVO.ws_get_request_storyboard(PB__user_id, PB__password, PB__request_id);
            this.Deactivate();

            request_story_list __result = request_story_list.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Adds a comment to a request. The two email arguments are plain strings passed through
      /// unchanged, so the values they accept are defined by the component. The result is a
      /// PBString turned back into text by an explicit cast, not a structure.
      /// </summary>
      [WebMethod]
      public String ws_add_req_comment(String user_id, String password, int request_id, String comment_text, String email_resp_officer, String email_current_act_officers) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PBString PB__comment_text;
            PB__comment_text = default(PBString);

            PBString PB__email_resp_officer;
            PB__email_resp_officer = default(PBString);

            PBString PB__email_current_act_officers;
            PB__email_current_act_officers = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);
            PB__comment_text = (PBString)(PBString)(comment_text);
            PB__email_resp_officer = (PBString)(PBString)(email_resp_officer);
            PB__email_current_act_officers = (PBString)(PBString)(email_current_act_officers);

            this.Activate();
            // Six arguments go to the component in declaration order. Four of them are strings
            // next to each other, so swapping any two would still compile but send the wrong
            // values.
            PBString PB__result = (PBString)this.PB__NVO.ws_add_req_comment(PB__user_id, PB__password, PB__request_id, PB__comment_text, PB__email_resp_officer, PB__email_current_act_officers);
            this.Deactivate();

            // The PBString result becomes a .NET string by explicit cast. Which text means success
            // and which means failure is defined by the component and is not interpreted here.
            String __result = (string)PB__result;

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Lists intray actions for a data group and filter. filter_no is a string even though its
      /// name suggests a number, so no numeric parsing happens here. ws_get_request_intray_v5 adds
      /// a filter name, a date range and a date type and returns the same action_intray_list.
      /// </summary>
      [WebMethod]
      public action_intray_list ws_get_request_intray(String user_id, String password, String data_group, String filter_no) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBString PB__data_group;
            PB__data_group = default(PBString);

            PBString PB__filter_no;
            PB__filter_no = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__data_group = (PBString)(PBString)(data_group);
            PB__filter_no = (PBString)(PBString)(filter_no);

            this.Activate();
            // data_group and filter_no reach the component as text, so how empty or unknown values
            // are treated is decided by the component.
            c__action_intray_list PB__result = (c__action_intray_list)this.PB__NVO.ws_get_request_intray(PB__user_id, PB__password, PB__data_group, PB__filter_no);
            this.Deactivate();

            action_intray_list __result = action_intray_list.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Looks up a request_udf_list by s_code, r_code and f_code plus access_type, not by request
      /// id. It shares its result type with the per-request udf reads, so one client-side handler
      /// can read both.
      /// </summary>
      [WebMethod]
      public request_udf_list ws_get_srf_udfs(String user_id, String password, String s_code, String r_code, String f_code, String access_type) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBString PB__s_code;
            PB__s_code = default(PBString);

            PBString PB__r_code;
            PB__r_code = default(PBString);

            PBString PB__f_code;
            PB__f_code = default(PBString);

            PBString PB__access_type;
            PB__access_type = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__s_code = (PBString)(PBString)(s_code);
            PB__r_code = (PBString)(PBString)(r_code);
            PB__f_code = (PBString)(PBString)(f_code);
            PB__access_type = (PBString)(PBString)(access_type);

            this.Activate();
            // Six strings go to the component in a fixed order. s_code, r_code, f_code and
            // access_type must follow its parameter order, because a swap cannot be caught by
            // type.
            c__request_udf_list PB__result = (c__request_udf_list)this.PB__NVO.ws_get_srf_udfs(PB__user_id, PB__password, PB__s_code, PB__r_code, PB__f_code, PB__access_type);
            this.Deactivate();

            request_udf_list __result = request_udf_list.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Sends a whole request_udf_list for one request and receives one back. The returned list is
      /// built only from what the component answers, not from a_data. A caller who wants to see
      /// stored values should therefore use the returned list.
      /// </summary>
      [WebMethod]
      public request_udf_list ws_update_req_udfs(String user_id, String password, int request_id, request_udf_list a_data) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            c__request_udf_list PB__a_data;
            PB__a_data = new c__request_udf_list();

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);
            // request_udf_list.ToPB converts the client's list before Activate. A malformed list
            // fails here and never reaches the component.
            PB__a_data = request_udf_list.ToPB(this, a_data);

            this.Activate();
            c__request_udf_list PB__result = (c__request_udf_list)this.PB__NVO.ws_update_req_udfs(PB__user_id, PB__password, PB__request_id, PB__a_data);
            this.Deactivate();

            request_udf_list __result = request_udf_list.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Takes only a look_type string besides the credentials and returns a udf_ddlb_list. It is
      /// the only operation in this service that uses that result type.
      /// </summary>
      [WebMethod]
      public udf_ddlb_list ws_get_udf_ddlb_dets(String user_id, String password, String look_type) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBString PB__look_type;
            PB__look_type = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__look_type = (PBString)(PBString)(look_type);

            this.Activate();
            // look_type goes to the component as text. No check against known values is made in
            // this method.
            c__udf_ddlb_list PB__result = (c__udf_ddlb_list)this.PB__NVO.ws_get_udf_ddlb_dets(PB__user_id, PB__password, PB__look_type);
            this.Deactivate();

            udf_ddlb_list __result = udf_ddlb_list.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Reads the comments of a request into the request_remarks type that ws_get_request_remarks
      /// also returns. The two differ only in which component method is called.
      /// </summary>
      [WebMethod]
      public request_remarks ws_get_request_comments(String user_id, String password, int request_id) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);

            this.Activate();
            // Calls ws_get_request_comments on the component. The cast and mapping match the other
            // request_remarks reads exactly.
            c__request_remarks PB__result = (c__request_remarks)this.PB__NVO.ws_get_request_comments(PB__user_id, PB__password, PB__request_id);
            this.Deactivate();

            request_remarks __result = request_remarks.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Attachments for a request also come back as request_remarks. ws_get_request_attach_v5 is a
      /// separate operation with the same arguments and result type that calls its own component
      /// method.
      /// </summary>
      [WebMethod]
      public request_remarks ws_get_request_attach(String user_id, String password, int request_id) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);

            this.Activate();
            // The component's ws_get_request_attach is called with the same three values as the
            // comments and remarks reads. Only this method name selects attachments.
            c__request_remarks PB__result = (c__request_remarks)this.PB__NVO.ws_get_request_attach(PB__user_id, PB__password, PB__request_id);
            this.Deactivate();

            request_remarks __result = request_remarks.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Asks the component for a request_countonly result keyed by the three codes. The answer is
      /// a structure, not a bare number, unlike ws_get_audit_count, which returns an int.
      /// </summary>
      [WebMethod]
      public request_countonly ws_chk_count_only(String user_id, String password, String s_code, String r_code, String f_code) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBString PB__s_code;
            PB__s_code = default(PBString);

            PBString PB__r_code;
            PB__r_code = default(PBString);

            PBString PB__f_code;
            PB__f_code = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__s_code = (PBString)(PBString)(s_code);
            PB__r_code = (PBString)(PBString)(r_code);
            PB__f_code = (PBString)(PBString)(f_code);

            this.Activate();
            // s_code, r_code and f_code go to the component in that order. All three are strings,
            // so keeping the order is the only safeguard.
            c__request_countonly PB__result = (c__request_countonly)this.PB__NVO.ws_chk_count_only(PB__user_id, PB__password, PB__s_code, PB__r_code, PB__f_code);
            this.Deactivate();

            request_countonly __result = request_countonly.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Takes the same five string arguments as ws_chk_count_only but yields an
      /// adhoc_officer_list. Both operations pass their three codes positionally, so their
      /// parameter lists must stay in step with the component signatures.
      /// </summary>
      [WebMethod]
      public adhoc_officer_list ws_chk_adhoc_officer(String user_id, String password, String s_code, String r_code, String f_code) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBString PB__s_code;
            PB__s_code = default(PBString);

            PBString PB__r_code;
            PB__r_code = default(PBString);

            PBString PB__f_code;
            PB__f_code = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__s_code = (PBString)(PBString)(s_code);
            PB__r_code = (PBString)(PBString)(r_code);
            PB__f_code = (PBString)(PBString)(f_code);

            this.Activate();
            // The result is cast to c__adhoc_officer_list, which must be the type the component
            // method returns. Otherwise the cast throws into the catch.
            c__adhoc_officer_list PB__result = (c__adhoc_officer_list)this.PB__NVO.ws_chk_adhoc_officer(PB__user_id, PB__password, PB__s_code, PB__r_code, PB__f_code);
            this.Deactivate();

            adhoc_officer_list __result = adhoc_officer_list.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Sends a udf list and a save type string for the component to check against request_id. The
      /// checked list comes back as request_udf_list. Which entries it contains, and how failures
      /// are marked, depend on the component.
      /// </summary>
      [WebMethod]
      public request_udf_list ws_check_mandatory_udfs(String user_id, String password, int request_id, request_udf_list a_data, String a_save_type) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            c__request_udf_list PB__a_data;
            PB__a_data = new c__request_udf_list();

            PBString PB__a_save_type;
            PB__a_save_type = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);
            // The list is converted before a_save_type. Both conversions finish before Activate,
            // so their order affects only which one raises an error first.
            PB__a_data = request_udf_list.ToPB(this, a_data);
            PB__a_save_type = (PBString)(PBString)(a_save_type);

            this.Activate();
            c__request_udf_list PB__result = (c__request_udf_list)this.PB__NVO.ws_check_mandatory_udfs(PB__user_id, PB__password, PB__request_id, PB__a_data, PB__a_save_type);
            this.Deactivate();

            request_udf_list __result = request_udf_list.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Replaces the description text of a request. The new text travels in a parameter named
      /// comment_text, and ws_modify_req_instruction uses the same name. Only the component method
      /// called tells the two apart.
      /// </summary>
      [WebMethod]
      public String ws_modify_req_description(String user_id, String password, int request_id, String comment_text) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PBString PB__comment_text;
            PB__comment_text = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);
            PB__comment_text = (PBString)(PBString)(comment_text);

            this.Activate();
            // The component answers with a PBString. Its wording, not an exception, is what
            // reports an outcome such as a rejected update.
            PBString PB__result = (PBString)this.PB__NVO.ws_modify_req_description(PB__user_id, PB__password, PB__request_id, PB__comment_text);
            this.Deactivate();

            String __result = (string)PB__result;

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Same shape as ws_modify_req_description: four arguments in and a status string out. The
      /// only thing that chooses the field being changed is which component method is called.
      /// </summary>
      [WebMethod]
      public String ws_modify_req_instruction(String user_id, String password, int request_id, String comment_text) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PBString PB__comment_text;
            PB__comment_text = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);
            PB__comment_text = (PBString)(PBString)(comment_text);

            this.Activate();
            // Calls ws_modify_req_instruction. Pointing this line at the description method would
            // change the other field with no type error.
            PBString PB__result = (PBString)this.PB__NVO.ws_modify_req_instruction(PB__user_id, PB__password, PB__request_id, PB__comment_text);
            this.Deactivate();

            String __result = (string)PB__result;

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Reopens a request with a comment and one email argument for the responsible officer.
      /// Unlike ws_delete_request, it has no argument for action officers.
      /// </summary>
      [WebMethod]
      public String ws_reopen_request(String user_id, String password, int request_id, String comment_text, String email_resp_officer) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PBString PB__comment_text;
            PB__comment_text = default(PBString);

            PBString PB__email_resp_officer;
            PB__email_resp_officer = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);
            PB__comment_text = (PBString)(PBString)(comment_text);
            PB__email_resp_officer = (PBString)(PBString)(email_resp_officer);

            this.Activate();
            // comment_text and email_resp_officer are both strings and go to the component in that
            // order.
            PBString PB__result = (PBString)this.PB__NVO.ws_reopen_request(PB__user_id, PB__password, PB__request_id, PB__comment_text, PB__email_resp_officer);
            this.Deactivate();

            String __result = (string)PB__result;

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Moves a request to new service, request and function codes. Of the nine arguments, all are
      /// strings except request_id, so the order at the call must follow the component signature
      /// exactly. ws_recategorise_request_v5 has the same signature and result type but calls its
      /// own component method.
      /// </summary>
      [WebMethod]
      public request_recategorise ws_recategorise_request(String user_id, String password, int request_id, String new_service, String new_request, String new_function, String email_act_officer, String email_resp_officer, String comment_text) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PBString PB__new_service;
            PB__new_service = default(PBString);

            PBString PB__new_request;
            PB__new_request = default(PBString);

            PBString PB__new_function;
            PB__new_function = default(PBString);

            PBString PB__email_act_officer;
            PB__email_act_officer = default(PBString);

            PBString PB__email_resp_officer;
            PB__email_resp_officer = default(PBString);

            PBString PB__comment_text;
            PB__comment_text = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);
            PB__new_service = (PBString)(PBString)(new_service);
            PB__new_request = (PBString)(PBString)(new_request);
            PB__new_function = (PBString)(PBString)(new_function);
            PB__email_act_officer = (PBString)(PBString)(email_act_officer);
            PB__email_resp_officer = (PBString)(PBString)(email_resp_officer);
            PB__comment_text = (PBString)(PBString)(comment_text);

            this.Activate();
            // The three new codes are followed by email_act_officer, email_resp_officer and
            // comment_text, in that order. Swapping any two strings would still compile.
            c__request_recategorise PB__result = (c__request_recategorise)this.PB__NVO.ws_recategorise_request(PB__user_id, PB__password, PB__request_id, PB__new_service, PB__new_request, PB__new_function, PB__email_act_officer, PB__email_resp_officer, PB__comment_text);
            this.Deactivate();

            request_recategorise __result = request_recategorise.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Takes credentials only, so the component picks the listed requests from the user alone.
      /// ws_get_allocation_created has the same shape and also returns requests_created_list, so
      /// the two results cannot be told apart by type.
      /// </summary>
      [WebMethod]
      public requests_created_list ws_get_requests_created(String user_id, String password) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);

            this.Activate();
            // With no filter argument, the size of the returned list depends only on the
            // component.
            c__requests_created_list PB__result = (c__requests_created_list)this.PB__NVO.ws_get_requests_created(PB__user_id, PB__password);
            this.Deactivate();

            requests_created_list __result = requests_created_list.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Looks up notifications by request id and action id, both ints converted to PBLong. Passing
      /// them swapped would compile and query the wrong record.
      /// </summary>
      [WebMethod]
      public notification_list ws_get_request_notifications(String user_id, String password, int request_id, int action_id) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PBLong PB__action_id;
            PB__action_id = default(PBLong);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);
            PB__action_id = (PBLong)(PBLong)(action_id);

            this.Activate();
            // request_id is passed before action_id, and the component must expect them in that
            // order.
            c__notification_list PB__result = (c__notification_list)this.PB__NVO.ws_get_request_notifications(PB__user_id, PB__password, PB__request_id, PB__action_id);
            this.Deactivate();

            notification_list __result = notification_list.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Workflow lookup keyed by three codes plus a request id. Here the int comes last, after the
      /// strings, whereas most methods put request_id right after the credentials.
      /// ws_get_workflow_v5 takes the same arguments but returns workflow_v5.
      /// </summary>
      [WebMethod]
      public workflow_list ws_get_workflow(String user_id, String password, String service_code, String request_code, String function_code, int request_id) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBString PB__service_code;
            PB__service_code = default(PBString);

            PBString PB__request_code;
            PB__request_code = default(PBString);

            PBString PB__function_code;
            PB__function_code = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__service_code = (PBString)(PBString)(service_code);
            PB__request_code = (PBString)(PBString)(request_code);
            PB__function_code = (PBString)(PBString)(function_code);
            PB__request_id = (PBLong)(PBLong)(request_id);

            this.Activate();
            // The returned workflow is cast to c__workflow_list before mapping. An incompatible
            // type from the component raises InvalidCastException into the catch.
            c__workflow_list PB__result = (c__workflow_list)this.PB__NVO.ws_get_workflow(PB__user_id, PB__password, PB__service_code, PB__request_code, PB__function_code, PB__request_id);
            this.Deactivate();

            workflow_list __result = workflow_list.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Searches history by address parts given as separate strings. house_no is text, so no
      /// numeric parsing happens in this method. ws_get_address_history_v5 has the same signature
      /// and result type.
      /// </summary>
      [WebMethod]
      public address_history_list ws_get_address_history(String user_id, String password, String house_no, String house_suffix, String street_name, String street_type, String locality) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBString PB__house_no;
            PB__house_no = default(PBString);

            PBString PB__house_suffix;
            PB__house_suffix = default(PBString);

            PBString PB__street_name;
            PB__street_name = default(PBString);

            PBString PB__street_type;
            PB__street_type = default(PBString);

            PBString PB__locality;
            PB__locality = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__house_no = (PBString)(PBString)(house_no);
            PB__house_suffix = (PBString)(PBString)(house_suffix);
            PB__street_name = (PBString)(PBString)(street_name);
            PB__street_type = (PBString)(PBString)(street_type);
            PB__locality = (PBString)(PBString)(locality);

            this.Activate();
            // Five address parts follow the credentials in the order house_no, house_suffix,
            // street_name, street_type, locality. The component receives them positionally.
            c__address_history_list PB__result = (c__address_history_list)this.PB__NVO.ws_get_address_history(PB__user_id, PB__password, PB__house_no, PB__house_suffix, PB__street_name, PB__street_type, PB__locality);
            this.Deactivate();

            address_history_list __result = address_history_list.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Despite the word count in its name, it returns the same address_history_list as the plain
      /// history search. It adds the three codes in front of the address parts.
      /// ws_get_address_history_cnt_v5 shares the full signature.
      /// </summary>
      [WebMethod]
      public address_history_list ws_get_address_history_count(String user_id, String password, String service_code, String request_code, String function_code, String house_no, String house_suffix, String street_name, String street_type, String locality) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBString PB__service_code;
            PB__service_code = default(PBString);

            PBString PB__request_code;
            PB__request_code = default(PBString);

            PBString PB__function_code;
            PB__function_code = default(PBString);

            PBString PB__house_no;
            PB__house_no = default(PBString);

            PBString PB__house_suffix;
            PB__house_suffix = default(PBString);

            PBString PB__street_name;
            PB__street_name = default(PBString);

            PBString PB__street_type;
            PB__street_type = default(PBString);

            PBString PB__locality;
            PB__locality = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__service_code = (PBString)(PBString)(service_code);
            PB__request_code = (PBString)(PBString)(request_code);
            PB__function_code = (PBString)(PBString)(function_code);
            PB__house_no = (PBString)(PBString)(house_no);
            PB__house_suffix = (PBString)(PBString)(house_suffix);
            PB__street_name = (PBString)(PBString)(street_name);
            PB__street_type = (PBString)(PBString)(street_type);
            PB__locality = (PBString)(PBString)(locality);

            this.Activate();
            // Ten strings in a row are passed to the component. Nothing but their position tells
            // them apart.
            c__address_history_list PB__result = (c__address_history_list)this.PB__NVO.ws_get_address_history_count(PB__user_id, PB__password, PB__service_code, PB__request_code, PB__function_code, PB__house_no, PB__house_suffix, PB__street_name, PB__street_type, PB__locality);
            this.Deactivate();

            address_history_list __result = address_history_list.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Returns audit rows for a record identified by the pair a_id and a_type. ws_get_audit_count
      /// takes the same pair and returns the number of rows as an int.
      /// </summary>
      [WebMethod]
      public audit_list ws_get_audit_details(String user_id, String password, int a_id, String a_type) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__a_id;
            PB__a_id = default(PBLong);

            PBString PB__a_type;
            PB__a_type = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__a_id = (PBLong)(PBLong)(a_id);
            PB__a_type = (PBString)(PBString)(a_type);

            this.Activate();
            // a_id is passed as PBLong and a_type as PBString. The component uses a_type to decide
            // what kind of record a_id refers to.
            c__audit_list PB__result = (c__audit_list)this.PB__NVO.ws_get_audit_details(PB__user_id, PB__password, PB__a_id, PB__a_type);
            this.Deactivate();

            audit_list __result = audit_list.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// All search criteria arrive in one search_input object converted by its ToPB.
      /// ws_request_search_v5 adds search_type and role strings and uses search_input_v5 and
      /// request_search_list_v5 instead.
      /// </summary>
      [WebMethod]
      public request_search_list ws_request_search(String user_id, String password, search_input input_search) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            c__search_input PB__input_search;
            PB__input_search = new c__search_input();

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            // search_input.ToPB runs before Activate, so an unusable criteria object stops the
            // call before the component is invoked.
            PB__input_search = search_input.ToPB(this, input_search);

            this.Activate();
            c__request_search_list PB__result = (c__request_search_list)this.PB__NVO.ws_request_search(PB__user_id, PB__password, PB__input_search);
            this.Deactivate();

            request_search_list __result = request_search_list.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Lists the officers to notify for one action on a request. ws_get_notify_officers_v5 adds a
      /// list_type string array plus a notify type and three codes, and returns the same
      /// officer_notify_list.
      /// </summary>
      [WebMethod]
      public officer_notify_list ws_get_notify_officers_list(String user_id, String password, int request_id, int action_id) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PBLong PB__action_id;
            PB__action_id = default(PBLong);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);
            PB__action_id = (PBLong)(PBLong)(action_id);

            this.Activate();
            // Only the request and action ids select the officers here. There is no list type or
            // code filter, unlike the _v5 operation.
            c__officer_notify_list PB__result = (c__officer_notify_list)this.PB__NVO.ws_get_notify_officers_list(PB__user_id, PB__password, PB__request_id, PB__action_id);
            this.Deactivate();

            officer_notify_list __result = officer_notify_list.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Sends a notification described entirely by one notify_input object. The parameter has the
      /// same name as its type, which is why the conversion below writes the type with its
      /// namespace. The result is a status string.
      /// </summary>
      [WebMethod]
      public String ws_send_manual_notification(String user_id, String password, notify_input notify_input) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            c__notify_input PB__notify_input;
            PB__notify_input = new c__notify_input();

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            // The torlato prefix makes it explicit that the static ToPB of the notify_input type
            // is called and not something reached through the parameter of the same name.
            PB__notify_input = torlato.notify_input.ToPB(this, notify_input);

            this.Activate();
            PBString PB__result = (PBString)this.PB__NVO.ws_send_manual_notification(PB__user_id, PB__password, PB__notify_input);
            this.Deactivate();

            String __result = (string)PB__result;

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// One operation covers both editing and removing a note, selected by a mode string that is
      /// passed through unchecked. note_code is an int here, whereas ws_modify_delete_attachments
      /// takes its note_code as a string.
      /// </summary>
      [WebMethod]
      public String ws_modify_delete_comments(String user_id, String password, String mode, int note_id, String note_class, int note_code, String comment_txt) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBString PB__mode;
            PB__mode = default(PBString);

            PBLong PB__note_id;
            PB__note_id = default(PBLong);

            PBString PB__note_class;
            PB__note_class = default(PBString);

            PBLong PB__note_code;
            PB__note_code = default(PBLong);

            PBString PB__comment_txt;
            PB__comment_txt = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__mode = (PBString)(PBString)(mode);
            PB__note_id = (PBLong)(PBLong)(note_id);
            PB__note_class = (PBString)(PBString)(note_class);
            PB__note_code = (PBLong)(PBLong)(note_code);
            PB__comment_txt = (PBString)(PBString)(comment_txt);

            this.Activate();
            // mode, note_id, note_class, note_code and comment_txt reach the component in that
            // order. note_id and note_code are both PBLong, so swapping them would compile.
            PBString PB__result = (PBString)this.PB__NVO.ws_modify_delete_comments(PB__user_id, PB__password, PB__mode, PB__note_id, PB__note_class, PB__note_code, PB__comment_txt);
            this.Deactivate();

            String __result = (string)PB__result;

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Like ws_modify_delete_comments, a mode string selects the operation. The note is
      /// identified by request id, action id, note code, document name and note_datetime. That last
      /// value arrives as DateTime and is converted to PBDateTime, so it keeps a time of day.
      /// </summary>
      [WebMethod]
      public String ws_modify_delete_attachments(String user_id, String password, String mode, int request_id, int action_id, String note_code, String comment_txt, String doc_name, DateTime note_datetime) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBString PB__mode;
            PB__mode = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PBLong PB__action_id;
            PB__action_id = default(PBLong);

            PBString PB__note_code;
            PB__note_code = default(PBString);

            PBString PB__comment_txt;
            PB__comment_txt = default(PBString);

            PBString PB__doc_name;
            PB__doc_name = default(PBString);

            PBDateTime PB__note_datetime;
            PB__note_datetime = default(PBDateTime);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__mode = (PBString)(PBString)(mode);
            PB__request_id = (PBLong)(PBLong)(request_id);
            PB__action_id = (PBLong)(PBLong)(action_id);
            PB__note_code = (PBString)(PBString)(note_code);
            PB__comment_txt = (PBString)(PBString)(comment_txt);
            PB__doc_name = (PBString)(PBString)(doc_name);
            // The DateTime is converted into PBDateTime. What the component does with that value,
            // such as exact matching, is decided there.
            PB__note_datetime = (PBDateTime)(PBDateTime)(note_datetime);

            this.Activate();
            PBString PB__result = (PBString)this.PB__NVO.ws_modify_delete_attachments(PB__user_id, PB__password, PB__mode, PB__request_id, PB__action_id, PB__note_code, PB__comment_txt, PB__doc_name, PB__note_datetime);
            this.Deactivate();

            String __result = (string)PB__result;

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// The only operation here whose result is an int. It is converted from the component's
      /// PBLong by an explicit cast, not mapped through a helper.
      /// </summary>
      [WebMethod]
      public int ws_get_audit_count(String user_id, String password, int a_id, String a_type) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__a_id;
            PB__a_id = default(PBLong);

            PBString PB__a_type;
            PB__a_type = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__a_id = (PBLong)(PBLong)(a_id);
            PB__a_type = (PBString)(PBString)(a_type);

            this.Activate();
            PBLong PB__result = (PBLong)this.PB__NVO.ws_get_audit_count(PB__user_id, PB__password, PB__a_id, PB__a_type);
            this.Deactivate();

            // Explicit cast from PBLong to int. The count reported for an unknown a_id or a_type
            // is whatever the component returns.
            int __result = (int)PB__result;

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Returns the description of a request as plain text, not a structure. It takes the same
      /// three arguments as the other single-id reads.
      /// </summary>
      [WebMethod]
      public String ws_get_request_description(String user_id, String password, int request_id) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);

            this.Activate();
            PBString PB__result = (PBString)this.PB__NVO.ws_get_request_description(PB__user_id, PB__password, PB__request_id);
            this.Deactivate();

            // The PBString becomes a string by explicit cast, so the SOAP reply carries the
            // component's text as it is.
            String __result = (string)PB__result;

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Takes twelve arguments, eleven of them strings. due_datetime is among them as text, not
      /// DateTime, so any date format rule is enforced only by the component. The reply is a status
      /// string.
      /// </summary>
      [WebMethod]
      public String ws_modify_request_details(String user_id, String password, int request_id, String request_type, String due_datetime, String provider, String division, String department, String how_received, String reference_no, String priority, String centre) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PBString PB__request_type;
            PB__request_type = default(PBString);

            PBString PB__due_datetime;
            PB__due_datetime = default(PBString);

            PBString PB__provider;
            PB__provider = default(PBString);

            PBString PB__division;
            PB__division = default(PBString);

            PBString PB__department;
            PB__department = default(PBString);

            PBString PB__how_received;
            PB__how_received = default(PBString);

            PBString PB__reference_no;
            PB__reference_no = default(PBString);

            PBString PB__priority;
            PB__priority = default(PBString);

            PBString PB__centre;
            PB__centre = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);
            PB__request_type = (PBString)(PBString)(request_type);
            PB__due_datetime = (PBString)(PBString)(due_datetime);
            PB__provider = (PBString)(PBString)(provider);
            PB__division = (PBString)(PBString)(division);
            PB__department = (PBString)(PBString)(department);
            PB__how_received = (PBString)(PBString)(how_received);
            PB__reference_no = (PBString)(PBString)(reference_no);
            PB__priority = (PBString)(PBString)(priority);
            PB__centre = (PBString)(PBString)(centre);

            this.Activate();
            // The ten strings after request_id run from request_type to centre, in declaration
            // order. A change to the component signature must be matched here position by
            // position.
            PBString PB__result = (PBString)this.PB__NVO.ws_modify_request_details(PB__user_id, PB__password, PB__request_id, PB__request_type, PB__due_datetime, PB__provider, PB__division, PB__department, PB__how_received, PB__reference_no, PB__priority, PB__centre);
            this.Deactivate();

            String __result = (string)PB__result;

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// A single operation carries session settings in both directions; a_type is passed as text
      /// alongside them. a_settings is converted and sent on every call, whatever a_type holds. The
      /// component's c__session_settings comes back as the result.
      /// </summary>
      [WebMethod]
      public session_settings ws_get_modify_session_settings(String user_id, String password, String a_type, session_settings a_settings) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBString PB__a_type;
            PB__a_type = default(PBString);

            c__session_settings PB__a_settings;
            PB__a_settings = new c__session_settings();

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__a_type = (PBString)(PBString)(a_type);
            // session_settings.ToPB converts the client's settings before Activate, so a null or
            // malformed object is handled by that helper first.
            PB__a_settings = session_settings.ToPB(this, a_settings);

            this.Activate();
            c__session_settings PB__result = (c__session_settings)this.PB__NVO.ws_get_modify_session_settings(PB__user_id, PB__password, PB__a_type, PB__a_settings);
            this.Deactivate();

            session_settings __result = session_settings.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Keyed only by service, request and function codes, not by a request id. It returns
      /// request_mandatory_fields, which no other operation here uses.
      /// </summary>
      [WebMethod]
      public request_mandatory_fields ws_check_request_mandatory_fields(String user_id, String password, String service_code, String request_code, String function_code) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBString PB__service_code;
            PB__service_code = default(PBString);

            PBString PB__request_code;
            PB__request_code = default(PBString);

            PBString PB__function_code;
            PB__function_code = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__service_code = (PBString)(PBString)(service_code);
            PB__request_code = (PBString)(PBString)(request_code);
            PB__function_code = (PBString)(PBString)(function_code);

            this.Activate();
            // The three codes go to the component in the order service_code, request_code,
            // function_code.
            c__request_mandatory_fields PB__result = (c__request_mandatory_fields)this.PB__NVO.ws_check_request_mandatory_fields(PB__user_id, PB__password, PB__service_code, PB__request_code, PB__function_code);
            this.Deactivate();

            request_mandatory_fields __result = request_mandatory_fields.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Sends an address_details object for a request. The reply is the generic ws_result that
      /// most write operations in this service return.
      /// </summary>
      [WebMethod]
      public ws_result ws_modify_address(String user_id, String password, int request_id, address_details address_dets) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            c__address_details PB__address_dets;
            PB__address_dets = new c__address_details();

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);
            PB__address_dets = address_details.ToPB(this, address_dets);

            this.Activate();
            // The converted address goes with request_id to ws_modify_address.
            // ws_add_request_address passes exactly the same values to a different component
            // method.
            c__ws_result PB__result = (c__ws_result)this.PB__NVO.ws_modify_address(PB__user_id, PB__password, PB__request_id, PB__address_dets);
            this.Deactivate();

            ws_result __result = ws_result.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Removes a facility from a request. request_id comes before facility_id, and
      /// ws_add_request_facility uses the same order. Both are ints, so swapping them would compile
      /// and affect the wrong records.
      /// </summary>
      [WebMethod]
      public ws_result ws_delete_request_facility(String user_id, String password, int request_id, int facility_id) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PBLong PB__facility_id;
            PB__facility_id = default(PBLong);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);
            PB__facility_id = (PBLong)(PBLong)(facility_id);

            this.Activate();
            c__ws_result PB__result = (c__ws_result)this.PB__NVO.ws_delete_request_facility(PB__user_id, PB__password, PB__request_id, PB__facility_id);
            this.Deactivate();

            ws_result __result = ws_result.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Mirror of ws_delete_request_facility, with the same two ids and the same ws_result reply.
      /// Only the component method differs.
      /// </summary>
      [WebMethod]
      public ws_result ws_add_request_facility(String user_id, String password, int request_id, int facility_id) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PBLong PB__facility_id;
            PB__facility_id = default(PBLong);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);
            PB__facility_id = (PBLong)(PBLong)(facility_id);

            this.Activate();
            // request_id then facility_id, each as PBLong, as in the delete operation.
            c__ws_result PB__result = (c__ws_result)this.PB__NVO.ws_add_request_facility(PB__user_id, PB__password, PB__request_id, PB__facility_id);
            this.Deactivate();

            ws_result __result = ws_result.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Here address_id comes before request_id, the reverse of the facility methods. The
      /// component receives them positionally, so address 12 on request 345 reaches it as 12 then
      /// 345.
      /// </summary>
      [WebMethod]
      public ws_result ws_delete_request_address(String user_id, String password, int address_id, int request_id) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__address_id;
            PB__address_id = default(PBLong);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__address_id = (PBLong)(PBLong)(address_id);
            PB__request_id = (PBLong)(PBLong)(request_id);

            this.Activate();
            c__ws_result PB__result = (c__ws_result)this.PB__NVO.ws_delete_request_address(PB__user_id, PB__password, PB__address_id, PB__request_id);
            this.Deactivate();

            ws_result __result = ws_result.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Same id-first order as ws_delete_request_address, with name_id ahead of request_id.
      /// </summary>
      [WebMethod]
      public ws_result ws_delete_request_name(String user_id, String password, int name_id, int request_id) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__name_id;
            PB__name_id = default(PBLong);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__name_id = (PBLong)(PBLong)(name_id);
            PB__request_id = (PBLong)(PBLong)(request_id);

            this.Activate();
            // name_id is passed first and request_id second. Both are PBLong, so only their order
            // keeps them apart.
            c__ws_result PB__result = (c__ws_result)this.PB__NVO.ws_delete_request_name(PB__user_id, PB__password, PB__name_id, PB__request_id);
            this.Deactivate();

            ws_result __result = ws_result.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Adds a name to a request using a name_details object plus a name_type string.
      /// ws_add_request_customer_address sends a name and an address together and has no type
      /// argument.
      /// </summary>
      [WebMethod]
      public ws_result ws_add_request_customer(String user_id, String password, int request_id, name_details name_dets, String name_type) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            c__name_details PB__name_dets;
            PB__name_dets = new c__name_details();

            PBString PB__name_type;
            PB__name_type = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);
            // name_details.ToPB converts the name before name_type. Both conversions finish before
            // the component is activated.
            PB__name_dets = name_details.ToPB(this, name_dets);
            PB__name_type = (PBString)(PBString)(name_type);

            this.Activate();
            c__ws_result PB__result = (c__ws_result)this.PB__NVO.ws_add_request_customer(PB__user_id, PB__password, PB__request_id, PB__name_dets, PB__name_type);
            this.Deactivate();

            ws_result __result = ws_result.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Same argument shape as ws_modify_address. Which of adding or changing happens is decided
      /// only by the component method called.
      /// </summary>
      [WebMethod]
      public ws_result ws_add_request_address(String user_id, String password, int request_id, address_details address_dets) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            c__address_details PB__address_dets;
            PB__address_dets = new c__address_details();

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);
            PB__address_dets = address_details.ToPB(this, address_dets);

            this.Activate();
            c__ws_result PB__result = (c__ws_result)this.PB__NVO.ws_add_request_address(PB__user_id, PB__password, PB__request_id, PB__address_dets);
            this.Deactivate();

            ws_result __result = ws_result.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Converts two structured inputs, a name and an address, before Activate. A failure in
      /// either ToPB stops the call before the component runs, so nothing is added partly.
      /// </summary>
      [WebMethod]
      public ws_result ws_add_request_customer_address(String user_id, String password, int request_id, name_details name_dets, address_details address_dets) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            c__name_details PB__name_dets;
            PB__name_dets = new c__name_details();

            c__address_details PB__address_dets;
            PB__address_dets = new c__address_details();

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);
            // The name is converted before the address. If both are unusable, the first ToPB to
            // throw is the one HandleException reports.
            PB__name_dets = name_details.ToPB(this, name_dets);
            PB__address_dets = address_details.ToPB(this, address_dets);

            this.Activate();
            c__ws_result PB__result = (c__ws_result)this.PB__NVO.ws_add_request_customer_address(PB__user_id, PB__password, PB__request_id, PB__name_dets, PB__address_dets);
            this.Deactivate();

            ws_result __result = ws_result.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Deletes a request and returns status text, not ws_result, unlike the delete operations for
      /// facilities, addresses and names. Clients must read a string here.
      /// </summary>
      [WebMethod]
      public String ws_delete_request(String user_id, String password, int request_id, String comment_text, String email_act_officers, String email_resp_officer) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PBString PB__comment_text;
            PB__comment_text = default(PBString);

            PBString PB__email_act_officers;
            PB__email_act_officers = default(PBString);

            PBString PB__email_resp_officer;
            PB__email_resp_officer = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);
            PB__comment_text = (PBString)(PBString)(comment_text);
            PB__email_act_officers = (PBString)(PBString)(email_act_officers);
            PB__email_resp_officer = (PBString)(PBString)(email_resp_officer);

            this.Activate();
            // comment_text, email_act_officers and email_resp_officer follow request_id in that
            // order. All three are strings.
            PBString PB__result = (PBString)this.PB__NVO.ws_delete_request(PB__user_id, PB__password, PB__request_id, PB__comment_text, PB__email_act_officers, PB__email_resp_officer);
            this.Deactivate();

            String __result = (string)PB__result;

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Needs only a request id besides the credentials. The component decides who is notified and
      /// how, and the outcome comes back as ws_result.
      /// </summary>
      [WebMethod]
      public ws_result ws_notify_insurance_officer(String user_id, String password, int request_id) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);

            this.Activate();
            c__ws_result PB__result = (c__ws_result)this.PB__NVO.ws_notify_insurance_officer(PB__user_id, PB__password, PB__request_id);
            this.Deactivate();

            ws_result __result = ws_result.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Looks up event details from the three codes plus a customer surname, given name and title.
      /// All eight arguments are strings, so their positions must match the component exactly.
      /// </summary>
      [WebMethod]
      public event_details ws_get_event_details(String user_id, String password, String service_code, String request_code, String function_code, String customer_surname, String customer_given_name, String customer_title) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBString PB__service_code;
            PB__service_code = default(PBString);

            PBString PB__request_code;
            PB__request_code = default(PBString);

            PBString PB__function_code;
            PB__function_code = default(PBString);

            PBString PB__customer_surname;
            PB__customer_surname = default(PBString);

            PBString PB__customer_given_name;
            PB__customer_given_name = default(PBString);

            PBString PB__customer_title;
            PB__customer_title = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__service_code = (PBString)(PBString)(service_code);
            PB__request_code = (PBString)(PBString)(request_code);
            PB__function_code = (PBString)(PBString)(function_code);
            PB__customer_surname = (PBString)(PBString)(customer_surname);
            PB__customer_given_name = (PBString)(PBString)(customer_given_name);
            PB__customer_title = (PBString)(PBString)(customer_title);

            this.Activate();
            // The customer fields go to the component as surname, given name, title. The result is
            // cast to c__event_details.
            c__event_details PB__result = (c__event_details)this.PB__NVO.ws_get_event_details(PB__user_id, PB__password, PB__service_code, PB__request_code, PB__function_code, PB__customer_surname, PB__customer_given_name, PB__customer_title);
            this.Deactivate();

            event_details __result = event_details.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Booking lookup by the three codes, an int address_id and the address parts, plus a start
      /// time converted to PBDateTime. Both the id and the parts are sent, and the component
      /// decides which it uses. ws_get_booking_detail_v5 has the same signature and result type.
      /// </summary>
      [WebMethod]
      public booking_list ws_get_booking_details(String user_id, String password, String service_code, String request_code, String function_code, int address_id, String house_number, String house_suffix, String street_name, String street_type, String locality_name, DateTime start_datetime) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBString PB__service_code;
            PB__service_code = default(PBString);

            PBString PB__request_code;
            PB__request_code = default(PBString);

            PBString PB__function_code;
            PB__function_code = default(PBString);

            PBLong PB__address_id;
            PB__address_id = default(PBLong);

            PBString PB__house_number;
            PB__house_number = default(PBString);

            PBString PB__house_suffix;
            PB__house_suffix = default(PBString);

            PBString PB__street_name;
            PB__street_name = default(PBString);

            PBString PB__street_type;
            PB__street_type = default(PBString);

            PBString PB__locality_name;
            PB__locality_name = default(PBString);

            PBDateTime PB__start_datetime;
            PB__start_datetime = default(PBDateTime);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__service_code = (PBString)(PBString)(service_code);
            PB__request_code = (PBString)(PBString)(request_code);
            PB__function_code = (PBString)(PBString)(function_code);
            PB__address_id = (PBLong)(PBLong)(address_id);
            PB__house_number = (PBString)(PBString)(house_number);
            PB__house_suffix = (PBString)(PBString)(house_suffix);
            PB__street_name = (PBString)(PBString)(street_name);
            PB__street_type = (PBString)(PBString)(street_type);
            PB__locality_name = (PBString)(PBString)(locality_name);
            // start_datetime keeps its time of day by becoming PBDateTime, unlike the PBDate
            // conversions used by the report and stop/start operations.
            PB__start_datetime = (PBDateTime)(PBDateTime)(start_datetime);

            this.Activate();
            c__booking_list PB__result = (c__booking_list)this.PB__NVO.ws_get_booking_details(PB__user_id, PB__password, PB__service_code, PB__request_code, PB__function_code, PB__address_id, PB__house_number, PB__house_suffix, PB__street_name, PB__street_type, PB__locality_name, PB__start_datetime);
            this.Deactivate();

            booking_list __result = booking_list.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// booking_date arrives as DateTime but is converted to PBDate, not PBDateTime as in the
      /// booking reads. a_type is passed through as text to select the action. The outcome is a
      /// ws_result.
      /// </summary>
      [WebMethod]
      public ws_result ws_stop_start_booking(String user_id, String password, String service_code, String request_code, String function_code, DateTime booking_date, String a_type) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBString PB__service_code;
            PB__service_code = default(PBString);

            PBString PB__request_code;
            PB__request_code = default(PBString);

            PBString PB__function_code;
            PB__function_code = default(PBString);

            PBDate PB__booking_date;
            PB__booking_date = default(PBDate);

            PBString PB__a_type;
            PB__a_type = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__service_code = (PBString)(PBString)(service_code);
            PB__request_code = (PBString)(PBString)(request_code);
            PB__function_code = (PBString)(PBString)(function_code);
            // The value goes to the component as a PBDate. How a time of day carried in the
            // DateTime is treated depends on that conversion.
            PB__booking_date = (PBDate)(PBDate)(booking_date);
            PB__a_type = (PBString)(PBString)(a_type);

            this.Activate();
            c__ws_result PB__result = (c__ws_result)this.PB__NVO.ws_stop_start_booking(PB__user_id, PB__password, PB__service_code, PB__request_code, PB__function_code, PB__booking_date, PB__a_type);
            this.Deactivate();

            ws_result __result = ws_result.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// A form of the request details read that adds role and sb_type strings and returns
      /// request_details_sb. The plain ws_get_request_details takes neither extra argument.
      /// </summary>
      [WebMethod]
      public request_details_sb ws_get_request_details_sb(String user_id, String password, int request_id, String role, String sb_type) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PBString PB__role;
            PB__role = default(PBString);

            PBString PB__sb_type;
            PB__sb_type = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);
            PB__role = (PBString)(PBString)(role);
            PB__sb_type = (PBString)(PBString)(sb_type);

            this.Activate();
            // role and sb_type follow request_id. Both are strings, so their order must match the
            // component.
            c__request_details_sb PB__result = (c__request_details_sb)this.PB__NVO.ws_get_request_details_sb(PB__user_id, PB__password, PB__request_id, PB__role, PB__sb_type);
            this.Deactivate();

            request_details_sb __result = request_details_sb.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Identifies the name through a name_details object and sends the replacement as the
      /// new_name string.
      /// </summary>
      [WebMethod]
      public ws_result ws_modify_name(String user_id, String password, int request_id, name_details name_dets, String new_name) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            c__name_details PB__name_dets;
            PB__name_dets = new c__name_details();

            PBString PB__new_name;
            PB__new_name = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);
            PB__name_dets = name_details.ToPB(this, name_dets);
            PB__new_name = (PBString)(PBString)(new_name);

            this.Activate();
            // The structured name and the new text travel together to the component. Which fields
            // of name_details it uses to find the record is decided there.
            c__ws_result PB__result = (c__ws_result)this.PB__NVO.ws_modify_name(PB__user_id, PB__password, PB__request_id, PB__name_dets, PB__new_name);
            this.Deactivate();

            ws_result __result = ws_result.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// The flag travels as the string customer_notify_ind, so the values it accepts are defined
      /// by the component, not here.
      /// </summary>
      [WebMethod]
      public ws_result ws_modify_customer_notify_flag(String user_id, String password, int request_id, String customer_notify_ind) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PBString PB__customer_notify_ind;
            PB__customer_notify_ind = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);
            PB__customer_notify_ind = (PBString)(PBString)(customer_notify_ind);

            this.Activate();
            // The flag text goes to the component unchanged. An unrecognised value can only be
            // reported back through ws_result.
            c__ws_result PB__result = (c__ws_result)this.PB__NVO.ws_modify_customer_notify_flag(PB__user_id, PB__password, PB__request_id, PB__customer_notify_ind);
            this.Deactivate();

            ws_result __result = ws_result.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Ten arguments mixing ints and strings. allowance_date is text, number_used is an int
      /// converted to PBLong, and type_ind is a string. The returned ws_result reports the outcome.
      /// </summary>
      [WebMethod]
      public ws_result ws_update_annual_allowance(String user_id, String password, int address_id, String service_code, String request_code, String function_code, String property_no, String allowance_date, int number_used, String type_ind) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__address_id;
            PB__address_id = default(PBLong);

            PBString PB__service_code;
            PB__service_code = default(PBString);

            PBString PB__request_code;
            PB__request_code = default(PBString);

            PBString PB__function_code;
            PB__function_code = default(PBString);

            PBString PB__property_no;
            PB__property_no = default(PBString);

            PBString PB__allowance_date;
            PB__allowance_date = default(PBString);

            PBLong PB__number_used;
            PB__number_used = default(PBLong);

            PBString PB__type_ind;
            PB__type_ind = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__address_id = (PBLong)(PBLong)(address_id);
            PB__service_code = (PBString)(PBString)(service_code);
            PB__request_code = (PBString)(PBString)(request_code);
            PB__function_code = (PBString)(PBString)(function_code);
            PB__property_no = (PBString)(PBString)(property_no);
            PB__allowance_date = (PBString)(PBString)(allowance_date);
            PB__number_used = (PBLong)(PBLong)(number_used);
            PB__type_ind = (PBString)(PBString)(type_ind);

            this.Activate();
            // address_id and number_used are the only PBLong values among the ten arguments. Their
            // positions, second after the credentials and second to last, must match the
            // component.
            c__ws_result PB__result = (c__ws_result)this.PB__NVO.ws_update_annual_allowance(PB__user_id, PB__password, PB__address_id, PB__service_code, PB__request_code, PB__function_code, PB__property_no, PB__allowance_date, PB__number_used, PB__type_ind);
            this.Deactivate();

            ws_result __result = ws_result.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Reads allowance details by address id, property number and the three codes, with show_all
      /// as a string switch. ws_get_annual_allowance_v5 replaces show_all with an int
      /// allowance_year.
      /// </summary>
      [WebMethod]
      public annual_allowance_details ws_get_annual_allowance(String user_id, String password, int address_id, String property_no, String service_code, String request_code, String function_code, String show_all) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__address_id;
            PB__address_id = default(PBLong);

            PBString PB__property_no;
            PB__property_no = default(PBString);

            PBString PB__service_code;
            PB__service_code = default(PBString);

            PBString PB__request_code;
            PB__request_code = default(PBString);

            PBString PB__function_code;
            PB__function_code = default(PBString);

            PBString PB__show_all;
            PB__show_all = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__address_id = (PBLong)(PBLong)(address_id);
            PB__property_no = (PBString)(PBString)(property_no);
            PB__service_code = (PBString)(PBString)(service_code);
            PB__request_code = (PBString)(PBString)(request_code);
            PB__function_code = (PBString)(PBString)(function_code);
            PB__show_all = (PBString)(PBString)(show_all);

            this.Activate();
            // property_no comes before the three codes here, whereas ws_update_annual_allowance
            // puts the codes before property_no.
            c__annual_allowance_details PB__result = (c__annual_allowance_details)this.PB__NVO.ws_get_annual_allowance(PB__user_id, PB__password, PB__address_id, PB__property_no, PB__service_code, PB__request_code, PB__function_code, PB__show_all);
            this.Deactivate();

            annual_allowance_details __result = annual_allowance_details.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Takes only an address id besides the credentials, yet returns the same
      /// annual_allowance_details type as the fuller lookups.
      /// </summary>
      [WebMethod]
      public annual_allowance_details ws_get_annual_allowance_avail(String user_id, String password, int address_id) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__address_id;
            PB__address_id = default(PBLong);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__address_id = (PBLong)(PBLong)(address_id);

            this.Activate();
            // With no codes or year supplied, the component decides which allowance records make
            // up the answer.
            c__annual_allowance_details PB__result = (c__annual_allowance_details)this.PB__NVO.ws_get_annual_allowance_avail(PB__user_id, PB__password, PB__address_id);
            this.Deactivate();

            annual_allowance_details __result = annual_allowance_details.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Returns previous_action_list for a request. It is the only operation here that uses that
      /// type.
      /// </summary>
      [WebMethod]
      public previous_action_list ws_get_previous_actions(String user_id, String password, int request_id) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);

            this.Activate();
            // Same credentials and id as the other single-id reads, sent to
            // ws_get_previous_actions.
            c__previous_action_list PB__result = (c__previous_action_list)this.PB__NVO.ws_get_previous_actions(PB__user_id, PB__password, PB__request_id);
            this.Deactivate();

            previous_action_list __result = previous_action_list.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Takes no request data. Whatever the component reports comes back inside a ws_result, not
      /// as an int, so clients must read it from that structure.
      /// </summary>
      [WebMethod]
      public ws_result ws_get_next_request_id(String user_id, String password) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);

            this.Activate();
            // Only the credentials go to the component. The value it produces depends on the
            // component's state, not on any input here.
            c__ws_result PB__result = (c__ws_result)this.PB__NVO.ws_get_next_request_id(PB__user_id, PB__password);
            this.Deactivate();

            ws_result __result = ws_result.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Returns the request_process structure for one request, using the usual single-id argument
      /// shape.
      /// </summary>
      [WebMethod]
      public request_process ws_get_request_process(String user_id, String password, int request_id) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);

            this.Activate();
            // The result is cast to c__request_process, and request_process.FromPB maps it.
            c__request_process PB__result = (c__request_process)this.PB__NVO.ws_get_request_process(PB__user_id, PB__password, PB__request_id);
            this.Deactivate();

            request_process __result = request_process.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Returns the notes of a request as notes_list, the same type ws_get_customer_coms returns.
      /// New notes go in through ws_add_request_notes, which takes a notes_input object.
      /// </summary>
      [WebMethod]
      public notes_list ws_get_request_notes(String user_id, String password, int request_id) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);

            this.Activate();
            // Calls ws_get_request_notes with no show_all switch, unlike ws_get_customer_coms.
            c__notes_list PB__result = (c__notes_list)this.PB__NVO.ws_get_request_notes(PB__user_id, PB__password, PB__request_id);
            this.Deactivate();

            notes_list __result = notes_list.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Report query taking an int end_year and eight string filters, count_only among them. Every
      /// filter is passed through as given, so how an empty filter is read is up to the component.
      /// </summary>
      [WebMethod]
      public req_vol_mth_year ws_rpt_request_byvolume_month_year(String user_id, String password, int end_year, String officer_code, String service_name, String request_name, String function_name, String div_name, String dept_name, String req_act, String count_only) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__end_year;
            PB__end_year = default(PBLong);

            PBString PB__officer_code;
            PB__officer_code = default(PBString);

            PBString PB__service_name;
            PB__service_name = default(PBString);

            PBString PB__request_name;
            PB__request_name = default(PBString);

            PBString PB__function_name;
            PB__function_name = default(PBString);

            PBString PB__div_name;
            PB__div_name = default(PBString);

            PBString PB__dept_name;
            PB__dept_name = default(PBString);

            PBString PB__req_act;
            PB__req_act = default(PBString);

            PBString PB__count_only;
            PB__count_only = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__end_year = (PBLong)(PBLong)(end_year);
            PB__officer_code = (PBString)(PBString)(officer_code);
            PB__service_name = (PBString)(PBString)(service_name);
            PB__request_name = (PBString)(PBString)(request_name);
            PB__function_name = (PBString)(PBString)(function_name);
            PB__div_name = (PBString)(PBString)(div_name);
            PB__dept_name = (PBString)(PBString)(dept_name);
            PB__req_act = (PBString)(PBString)(req_act);
            PB__count_only = (PBString)(PBString)(count_only);

            this.Activate();
            // end_year is the only PBLong. The eight strings after officer_code follow the
            // component's order, ending with req_act and count_only.
            c__req_vol_mth_year PB__result = (c__req_vol_mth_year)this.PB__NVO.ws_rpt_request_byvolume_month_year(PB__user_id, PB__password, PB__end_year, PB__officer_code, PB__service_name, PB__request_name, PB__function_name, PB__div_name, PB__dept_name, PB__req_act, PB__count_only);
            this.Deactivate();

            req_vol_mth_year __result = req_vol_mth_year.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Every input besides the credentials comes in one notes_input object. The method has no
      /// separate request id parameter, so the target request, if any, must travel inside that
      /// object.
      /// </summary>
      [WebMethod]
      public ws_result ws_add_request_notes(String user_id, String password, notes_input a_notes_input) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            c__notes_input PB__a_notes_input;
            PB__a_notes_input = new c__notes_input();

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            // notes_input.ToPB converts the object before Activate. The component never sees the
            // .NET notes_input.
            PB__a_notes_input = notes_input.ToPB(this, a_notes_input);

            this.Activate();
            c__ws_result PB__result = (c__ws_result)this.PB__NVO.ws_add_request_notes(PB__user_id, PB__password, PB__a_notes_input);
            this.Deactivate();

            ws_result __result = ws_result.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Same arguments as ws_get_workflow but a different component method and result type:
      /// workflow_v5 instead of workflow_list.
      /// </summary>
      [WebMethod]
      public workflow_v5 ws_get_workflow_v5(String user_id, String password, String service_code, String request_code, String function_code, int request_id) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBString PB__service_code;
            PB__service_code = default(PBString);

            PBString PB__request_code;
            PB__request_code = default(PBString);

            PBString PB__function_code;
            PB__function_code = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__service_code = (PBString)(PBString)(service_code);
            PB__request_code = (PBString)(PBString)(request_code);
            PB__function_code = (PBString)(PBString)(function_code);
            PB__request_id = (PBLong)(PBLong)(request_id);

            this.Activate();
            // request_id again comes last, after the three codes, as in ws_get_workflow.
            c__workflow_v5 PB__result = (c__workflow_v5)this.PB__NVO.ws_get_workflow_v5(PB__user_id, PB__password, PB__service_code, PB__request_code, PB__function_code, PB__request_id);
            this.Deactivate();

            workflow_v5 __result = workflow_v5.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// start_date and end_date are DateTime in the message but become PBDate.
      /// ws_rpt_service_standard has the same twelve-argument signature and differs only in
      /// component method and result type.
      /// </summary>
      [WebMethod]
      public rpt_organisation_list ws_rpt_organisation(String user_id, String password, DateTime start_date, DateTime end_date, String report_type, String count_only, String division_name, String department_name, String officer_code, String service_name, String request_name, String function_name) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBDate PB__start_date;
            PB__start_date = default(PBDate);

            PBDate PB__end_date;
            PB__end_date = default(PBDate);

            PBString PB__report_type;
            PB__report_type = default(PBString);

            PBString PB__count_only;
            PB__count_only = default(PBString);

            PBString PB__division_name;
            PB__division_name = default(PBString);

            PBString PB__department_name;
            PB__department_name = default(PBString);

            PBString PB__officer_code;
            PB__officer_code = default(PBString);

            PBString PB__service_name;
            PB__service_name = default(PBString);

            PBString PB__request_name;
            PB__request_name = default(PBString);

            PBString PB__function_name;
            PB__function_name = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__start_date = (PBDate)(PBDate)(start_date);
            PB__end_date = (PBDate)(PBDate)(end_date);
            PB__report_type = (PBString)(PBString)(report_type);
            PB__count_only = (PBString)(PBString)(count_only);
            PB__division_name = (PBString)(PBString)(division_name);
            PB__department_name = (PBString)(PBString)(department_name);
            PB__officer_code = (PBString)(PBString)(officer_code);
            PB__service_name = (PBString)(PBString)(service_name);
            PB__request_name = (PBString)(PBString)(request_name);
            PB__function_name = (PBString)(PBString)(function_name);

            this.Activate();
            // Ten arguments follow the credentials, from the two dates to function_name. Eight of
            // them are strings, so their order must track the component signature.
            c__rpt_organisation_list PB__result = (c__rpt_organisation_list)this.PB__NVO.ws_rpt_organisation(PB__user_id, PB__password, PB__start_date, PB__end_date, PB__report_type, PB__count_only, PB__division_name, PB__department_name, PB__officer_code, PB__service_name, PB__request_name, PB__function_name);
            this.Deactivate();

            rpt_organisation_list __result = rpt_organisation_list.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Twin of ws_rpt_organisation. The same dates and filters go to the component's
      /// ws_rpt_service_standard, and the result is mapped through rpt_service_standard_list.
      /// </summary>
      [WebMethod]
      public rpt_service_standard_list ws_rpt_service_standard(String user_id, String password, DateTime start_date, DateTime end_date, String report_type, String count_only, String division_name, String department_name, String officer_code, String service_name, String request_name, String function_name) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBDate PB__start_date;
            PB__start_date = default(PBDate);

            PBDate PB__end_date;
            PB__end_date = default(PBDate);

            PBString PB__report_type;
            PB__report_type = default(PBString);

            PBString PB__count_only;
            PB__count_only = default(PBString);

            PBString PB__division_name;
            PB__division_name = default(PBString);

            PBString PB__department_name;
            PB__department_name = default(PBString);

            PBString PB__officer_code;
            PB__officer_code = default(PBString);

            PBString PB__service_name;
            PB__service_name = default(PBString);

            PBString PB__request_name;
            PB__request_name = default(PBString);

            PBString PB__function_name;
            PB__function_name = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__start_date = (PBDate)(PBDate)(start_date);
            PB__end_date = (PBDate)(PBDate)(end_date);
            PB__report_type = (PBString)(PBString)(report_type);
            PB__count_only = (PBString)(PBString)(count_only);
            PB__division_name = (PBString)(PBString)(division_name);
            PB__department_name = (PBString)(PBString)(department_name);
            PB__officer_code = (PBString)(PBString)(officer_code);
            PB__service_name = (PBString)(PBString)(service_name);
            PB__request_name = (PBString)(PBString)(request_name);
            PB__function_name = (PBString)(PBString)(function_name);

            this.Activate();
            // The cast to c__rpt_service_standard_list must match what this component method
            // returns.
            c__rpt_service_standard_list PB__result = (c__rpt_service_standard_list)this.PB__NVO.ws_rpt_service_standard(PB__user_id, PB__password, PB__start_date, PB__end_date, PB__report_type, PB__count_only, PB__division_name, PB__department_name, PB__officer_code, PB__service_name, PB__request_name, PB__function_name);
            this.Deactivate();

            rpt_service_standard_list __result = rpt_service_standard_list.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Takes only an end_date, converted to PBDate, with no start date. Its filters come in a
      /// different order from ws_rpt_organisation: officer_code first and report_type last.
      /// </summary>
      [WebMethod]
      public rpt_historical_trend_list ws_rpt_historical_trend(String user_id, String password, DateTime end_date, String officer_code, String service_name, String request_name, String function_name, String division_name, String department_name, String report_type) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBDate PB__end_date;
            PB__end_date = default(PBDate);

            PBString PB__officer_code;
            PB__officer_code = default(PBString);

            PBString PB__service_name;
            PB__service_name = default(PBString);

            PBString PB__request_name;
            PB__request_name = default(PBString);

            PBString PB__function_name;
            PB__function_name = default(PBString);

            PBString PB__division_name;
            PB__division_name = default(PBString);

            PBString PB__department_name;
            PB__department_name = default(PBString);

            PBString PB__report_type;
            PB__report_type = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__end_date = (PBDate)(PBDate)(end_date);
            PB__officer_code = (PBString)(PBString)(officer_code);
            PB__service_name = (PBString)(PBString)(service_name);
            PB__request_name = (PBString)(PBString)(request_name);
            PB__function_name = (PBString)(PBString)(function_name);
            PB__division_name = (PBString)(PBString)(division_name);
            PB__department_name = (PBString)(PBString)(department_name);
            PB__report_type = (PBString)(PBString)(report_type);

            this.Activate();
            // A caller or component change must respect this order: officer_code, the three names,
            // division, department, report_type.
            c__rpt_historical_trend_list PB__result = (c__rpt_historical_trend_list)this.PB__NVO.ws_rpt_historical_trend(PB__user_id, PB__password, PB__end_date, PB__officer_code, PB__service_name, PB__request_name, PB__function_name, PB__division_name, PB__department_name, PB__report_type);
            this.Deactivate();

            rpt_historical_trend_list __result = rpt_historical_trend_list.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Creates a request from request_input plus three code arrays, each converted separately.
      /// Nothing here checks that the arrays have equal lengths, so any pairing of their elements
      /// is left to the component.
      /// </summary>
      [WebMethod]
      public request_creation ws_create_other_stats(String user_id, String password, request_input req_input, String [] service_code, String [] request_code, String [] function_code) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            c__request_input PB__req_input;
            PB__req_input = new c__request_input();

            PBUnboundedStringArray PB__service_code;
            PB__service_code = new PBUnboundedStringArray();

            PBUnboundedStringArray PB__request_code;
            PB__request_code = new PBUnboundedStringArray();

            PBUnboundedStringArray PB__function_code;
            PB__function_code = new PBUnboundedStringArray();

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__req_input = request_input.ToPB(this, req_input);

            // A null array is marked as a PowerBuilder null array instead of being left empty, so
            // the component can tell an array that was not sent from one that was sent with no
            // items. Otherwise element i is copied to index i + 1, because the PowerBuilder array
            // here starts at 1: service_code {"A","B"} becomes elements 1 and 2.
            if (service_code == null) {
               ((PBArray)PB__service_code).Null = true;
            } else for (int PB__i = 0; PB__i < service_code.Length; PB__i++) {
               ((PBArray)PB__service_code)[(PB__i) + 1] = (PBString)(PBString)(service_code[PB__i]);
            }

            // Converted under the same rule. An empty .NET array runs the loop zero times and
            // leaves an array that is empty but not null.
            if (request_code == null) {
               ((PBArray)PB__request_code).Null = true;
            } else for (int PB__i = 0; PB__i < request_code.Length; PB__i++) {
               ((PBArray)PB__request_code)[(PB__i) + 1] = (PBString)(PBString)(request_code[PB__i]);
            }

            // Third array, same rule. A null element inside a non-null array goes through the same
            // PBString cast as any single string.
            if (function_code == null) {
               ((PBArray)PB__function_code).Null = true;
            } else for (int PB__i = 0; PB__i < function_code.Length; PB__i++) {
               ((PBArray)PB__function_code)[(PB__i) + 1] = (PBString)(PBString)(function_code[PB__i]);
            }

            this.Activate();
            c__request_creation PB__result = (c__request_creation)this.PB__NVO.ws_create_other_stats(PB__user_id, PB__password, PB__req_input, PB__service_code, PB__request_code, PB__function_code);
            this.Deactivate();

            request_creation __result = request_creation.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Changes the link between request_id and link_id in the way named by the mode string, with
      /// a comment. The reply is a ws_result.
      /// </summary>
      [WebMethod]
      public ws_result ws_upd_request_links(String user_id, String password, int request_id, int link_id, String mode, String comment) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PBLong PB__link_id;
            PB__link_id = default(PBLong);

            PBString PB__mode;
            PB__mode = default(PBString);

            PBString PB__comment;
            PB__comment = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);
            PB__link_id = (PBLong)(PBLong)(link_id);
            PB__mode = (PBString)(PBString)(mode);
            PB__comment = (PBString)(PBString)(comment);

            this.Activate();
            // request_id precedes link_id. Both are PBLong, and mode and comment are both strings,
            // so two positional swaps are possible without a type error.
            c__ws_result PB__result = (c__ws_result)this.PB__NVO.ws_upd_request_links(PB__user_id, PB__password, PB__request_id, PB__link_id, PB__mode, PB__comment);
            this.Deactivate();

            ws_result __result = ws_result.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Reads the request_header for a request, with a mode string passed through to select what
      /// the component returns.
      /// </summary>
      [WebMethod]
      public request_header ws_get_request_header(String user_id, String password, int request_id, String mode) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PBString PB__mode;
            PB__mode = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);
            PB__mode = (PBString)(PBString)(mode);

            this.Activate();
            // mode is the last argument. No check against known values is made here.
            c__request_header PB__result = (c__request_header)this.PB__NVO.ws_get_request_header(PB__user_id, PB__password, PB__request_id, PB__mode);
            this.Deactivate();

            request_header __result = request_header.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Same ten string arguments and list result as ws_get_address_history_count. Only the
      /// component method differs.
      /// </summary>
      [WebMethod]
      public address_history_list ws_get_address_history_cnt_v5(String user_id, String password, String service_code, String request_code, String function_code, String house_no, String house_suffix, String street_name, String street_type, String locality) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBString PB__service_code;
            PB__service_code = default(PBString);

            PBString PB__request_code;
            PB__request_code = default(PBString);

            PBString PB__function_code;
            PB__function_code = default(PBString);

            PBString PB__house_no;
            PB__house_no = default(PBString);

            PBString PB__house_suffix;
            PB__house_suffix = default(PBString);

            PBString PB__street_name;
            PB__street_name = default(PBString);

            PBString PB__street_type;
            PB__street_type = default(PBString);

            PBString PB__locality;
            PB__locality = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__service_code = (PBString)(PBString)(service_code);
            PB__request_code = (PBString)(PBString)(request_code);
            PB__function_code = (PBString)(PBString)(function_code);
            PB__house_no = (PBString)(PBString)(house_no);
            PB__house_suffix = (PBString)(PBString)(house_suffix);
            PB__street_name = (PBString)(PBString)(street_name);
            PB__street_type = (PBString)(PBString)(street_type);
            PB__locality = (PBString)(PBString)(locality);

            this.Activate();
            // Calls ws_get_address_history_cnt_v5 and maps the answer with
            // address_history_list.FromPB, like both other address history operations.
            c__address_history_list PB__result = (c__address_history_list)this.PB__NVO.ws_get_address_history_cnt_v5(PB__user_id, PB__password, PB__service_code, PB__request_code, PB__function_code, PB__house_no, PB__house_suffix, PB__street_name, PB__street_type, PB__locality);
            this.Deactivate();

            address_history_list __result = address_history_list.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Same five address parts as ws_get_address_history and the same address_history_list
      /// result, sent to a separate component method.
      /// </summary>
      [WebMethod]
      public address_history_list ws_get_address_history_v5(String user_id, String password, String house_no, String house_suffix, String street_name, String street_type, String locality) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBString PB__house_no;
            PB__house_no = default(PBString);

            PBString PB__house_suffix;
            PB__house_suffix = default(PBString);

            PBString PB__street_name;
            PB__street_name = default(PBString);

            PBString PB__street_type;
            PB__street_type = default(PBString);

            PBString PB__locality;
            PB__locality = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__house_no = (PBString)(PBString)(house_no);
            PB__house_suffix = (PBString)(PBString)(house_suffix);
            PB__street_name = (PBString)(PBString)(street_name);
            PB__street_type = (PBString)(PBString)(street_type);
            PB__locality = (PBString)(PBString)(locality);

            this.Activate();
            // The component receives the address parts in the same order as in the plain history
            // search.
            c__address_history_list PB__result = (c__address_history_list)this.PB__NVO.ws_get_address_history_v5(PB__user_id, PB__password, PB__house_no, PB__house_suffix, PB__street_name, PB__street_type, PB__locality);
            this.Deactivate();

            address_history_list __result = address_history_list.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Name history keyed by the three codes plus surname and given names, returning
      /// name_history_list, the same type ws_get_name_history_v5 returns.
      /// </summary>
      [WebMethod]
      public name_history_list ws_get_name_history_cnt_v5(String user_id, String password, String service_code, String request_code, String function_code, String surname, String given_names) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBString PB__service_code;
            PB__service_code = default(PBString);

            PBString PB__request_code;
            PB__request_code = default(PBString);

            PBString PB__function_code;
            PB__function_code = default(PBString);

            PBString PB__surname;
            PB__surname = default(PBString);

            PBString PB__given_names;
            PB__given_names = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__service_code = (PBString)(PBString)(service_code);
            PB__request_code = (PBString)(PBString)(request_code);
            PB__function_code = (PBString)(PBString)(function_code);
            PB__surname = (PBString)(PBString)(surname);
            PB__given_names = (PBString)(PBString)(given_names);

            this.Activate();
            // surname comes before given_names. Both are strings.
            c__name_history_list PB__result = (c__name_history_list)this.PB__NVO.ws_get_name_history_cnt_v5(PB__user_id, PB__password, PB__service_code, PB__request_code, PB__function_code, PB__surname, PB__given_names);
            this.Deactivate();

            name_history_list __result = name_history_list.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Searches name history by surname and given names only, with no codes.
      /// </summary>
      [WebMethod]
      public name_history_list ws_get_name_history_v5(String user_id, String password, String surname, String given_names) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBString PB__surname;
            PB__surname = default(PBString);

            PBString PB__given_names;
            PB__given_names = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__surname = (PBString)(PBString)(surname);
            PB__given_names = (PBString)(PBString)(given_names);

            this.Activate();
            // Without codes, the component's search covers whatever scope it chooses for a name
            // alone.
            c__name_history_list PB__result = (c__name_history_list)this.PB__NVO.ws_get_name_history_v5(PB__user_id, PB__password, PB__surname, PB__given_names);
            this.Deactivate();

            name_history_list __result = name_history_list.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Same signature and booking_list result as ws_get_booking_details, routed to
      /// ws_get_booking_detail_v5 on the component.
      /// </summary>
      [WebMethod]
      public booking_list ws_get_booking_detail_v5(String user_id, String password, String service_code, String request_code, String function_code, int address_id, String house_number, String house_suffix, String street_name, String street_type, String locality_name, DateTime start_datetime) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBString PB__service_code;
            PB__service_code = default(PBString);

            PBString PB__request_code;
            PB__request_code = default(PBString);

            PBString PB__function_code;
            PB__function_code = default(PBString);

            PBLong PB__address_id;
            PB__address_id = default(PBLong);

            PBString PB__house_number;
            PB__house_number = default(PBString);

            PBString PB__house_suffix;
            PB__house_suffix = default(PBString);

            PBString PB__street_name;
            PB__street_name = default(PBString);

            PBString PB__street_type;
            PB__street_type = default(PBString);

            PBString PB__locality_name;
            PB__locality_name = default(PBString);

            PBDateTime PB__start_datetime;
            PB__start_datetime = default(PBDateTime);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__service_code = (PBString)(PBString)(service_code);
            PB__request_code = (PBString)(PBString)(request_code);
            PB__function_code = (PBString)(PBString)(function_code);
            PB__address_id = (PBLong)(PBLong)(address_id);
            PB__house_number = (PBString)(PBString)(house_number);
            PB__house_suffix = (PBString)(PBString)(house_suffix);
            PB__street_name = (PBString)(PBString)(street_name);
            PB__street_type = (PBString)(PBString)(street_type);
            PB__locality_name = (PBString)(PBString)(locality_name);
            PB__start_datetime = (PBDateTime)(PBDateTime)(start_datetime);

            this.Activate();
            // start_datetime travels as PBDateTime, and address_id and the address parts are both
            // sent, as in the other booking detail read.
            c__booking_list PB__result = (c__booking_list)this.PB__NVO.ws_get_booking_detail_v5(PB__user_id, PB__password, PB__service_code, PB__request_code, PB__function_code, PB__address_id, PB__house_number, PB__house_suffix, PB__street_name, PB__street_type, PB__locality_name, PB__start_datetime);
            this.Deactivate();

            booking_list __result = booking_list.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Returns bookings_list from credentials alone. Despite the similar name, this type is not
      /// the booking_list used by the date and detail reads.
      /// </summary>
      [WebMethod]
      public bookings_list ws_get_bookings_list(String user_id, String password) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);

            this.Activate();
            // No filter is sent. What the list contains depends only on the component.
            c__bookings_list PB__result = (c__bookings_list)this.PB__NVO.ws_get_bookings_list(PB__user_id, PB__password);
            this.Deactivate();

            bookings_list __result = bookings_list.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Looks up booking dates by the three codes and an area_code instead of address parts.
      /// start_datetime is converted to PBDateTime. The result is the same booking_list type as the
      /// detail reads.
      /// </summary>
      [WebMethod]
      public booking_list ws_get_booking_dates(String user_id, String password, String service_code, String request_code, String function_code, String area_code, DateTime start_datetime) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBString PB__service_code;
            PB__service_code = default(PBString);

            PBString PB__request_code;
            PB__request_code = default(PBString);

            PBString PB__function_code;
            PB__function_code = default(PBString);

            PBString PB__area_code;
            PB__area_code = default(PBString);

            PBDateTime PB__start_datetime;
            PB__start_datetime = default(PBDateTime);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__service_code = (PBString)(PBString)(service_code);
            PB__request_code = (PBString)(PBString)(request_code);
            PB__function_code = (PBString)(PBString)(function_code);
            PB__area_code = (PBString)(PBString)(area_code);
            PB__start_datetime = (PBDateTime)(PBDateTime)(start_datetime);

            this.Activate();
            // area_code comes right after function_code and before the start time.
            c__booking_list PB__result = (c__booking_list)this.PB__NVO.ws_get_booking_dates(PB__user_id, PB__password, PB__service_code, PB__request_code, PB__function_code, PB__area_code, PB__start_datetime);
            this.Deactivate();

            booking_list __result = booking_list.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// booking_date here is a DateTime converted to PBDateTime. In ws_stop_start_booking a
      /// parameter of the same name becomes PBDate instead. Along with the codes, area_code and
      /// provider_no narrow the lookup.
      /// </summary>
      [WebMethod]
      public booking_requests ws_get_booking_requests(String user_id, String password, String service_code, String request_code, String function_code, String area_code, String provider_no, DateTime booking_date) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBString PB__service_code;
            PB__service_code = default(PBString);

            PBString PB__request_code;
            PB__request_code = default(PBString);

            PBString PB__function_code;
            PB__function_code = default(PBString);

            PBString PB__area_code;
            PB__area_code = default(PBString);

            PBString PB__provider_no;
            PB__provider_no = default(PBString);

            PBDateTime PB__booking_date;
            PB__booking_date = default(PBDateTime);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__service_code = (PBString)(PBString)(service_code);
            PB__request_code = (PBString)(PBString)(request_code);
            PB__function_code = (PBString)(PBString)(function_code);
            PB__area_code = (PBString)(PBString)(area_code);
            PB__provider_no = (PBString)(PBString)(provider_no);
            PB__booking_date = (PBDateTime)(PBDateTime)(booking_date);

            this.Activate();
            // Eight arguments, with provider_no placed between area_code and booking_date.
            c__booking_requests PB__result = (c__booking_requests)this.PB__NVO.ws_get_booking_requests(PB__user_id, PB__password, PB__service_code, PB__request_code, PB__function_code, PB__area_code, PB__provider_no, PB__booking_date);
            this.Deactivate();

            booking_requests __result = booking_requests.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Returns the same booking_requests type as ws_get_booking_requests, keyed only by the three
      /// codes and a booking date with no area or provider.
      /// </summary>
      [WebMethod]
      public booking_requests ws_get_event_requests(String user_id, String password, String service_code, String request_code, String function_code, DateTime booking_date) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBString PB__service_code;
            PB__service_code = default(PBString);

            PBString PB__request_code;
            PB__request_code = default(PBString);

            PBString PB__function_code;
            PB__function_code = default(PBString);

            PBDateTime PB__booking_date;
            PB__booking_date = default(PBDateTime);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__service_code = (PBString)(PBString)(service_code);
            PB__request_code = (PBString)(PBString)(request_code);
            PB__function_code = (PBString)(PBString)(function_code);
            PB__booking_date = (PBDateTime)(PBDateTime)(booking_date);

            this.Activate();
            // booking_date becomes PBDateTime here too, so a time of day in the value reaches the
            // component.
            c__booking_requests PB__result = (c__booking_requests)this.PB__NVO.ws_get_event_requests(PB__user_id, PB__password, PB__service_code, PB__request_code, PB__function_code, PB__booking_date);
            this.Deactivate();

            booking_requests __result = booking_requests.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Extends ws_get_notify_officers_list with a list_type string array, a notify type and the
      /// three codes. ws_get_notify_attach takes exactly the same arguments.
      /// </summary>
      [WebMethod]
      public officer_notify_list ws_get_notify_officers_v5(String user_id, String password, int request_id, int action_id, String [] list_type, String notify_type, String service_code, String request_code, String function_code) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PBLong PB__action_id;
            PB__action_id = default(PBLong);

            PBUnboundedStringArray PB__list_type;
            PB__list_type = new PBUnboundedStringArray();

            PBString PB__notify_type;
            PB__notify_type = default(PBString);

            PBString PB__service_code;
            PB__service_code = default(PBString);

            PBString PB__request_code;
            PB__request_code = default(PBString);

            PBString PB__function_code;
            PB__function_code = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);
            PB__action_id = (PBLong)(PBLong)(action_id);

            // list_type is converted between the scalar arguments. A null array is flagged as
            // null, and each element i moves to index i + 1, so a one-element array fills element
            // 1.
            if (list_type == null) {
               ((PBArray)PB__list_type).Null = true;
            } else for (int PB__i = 0; PB__i < list_type.Length; PB__i++) {
               ((PBArray)PB__list_type)[(PB__i) + 1] = (PBString)(PBString)(list_type[PB__i]);
            }
            PB__notify_type = (PBString)(PBString)(notify_type);
            PB__service_code = (PBString)(PBString)(service_code);
            PB__request_code = (PBString)(PBString)(request_code);
            PB__function_code = (PBString)(PBString)(function_code);

            this.Activate();
            // The array is the fifth argument, after request_id and action_id.
            c__officer_notify_list PB__result = (c__officer_notify_list)this.PB__NVO.ws_get_notify_officers_v5(PB__user_id, PB__password, PB__request_id, PB__action_id, PB__list_type, PB__notify_type, PB__service_code, PB__request_code, PB__function_code);
            this.Deactivate();

            officer_notify_list __result = officer_notify_list.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Returns std_letters_list from credentials alone.
      /// </summary>
      [WebMethod]
      public std_letters_list ws_get_std_letters(String user_id, String password) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);

            this.Activate();
            // With no filter argument, the set of letters is chosen by the component.
            c__std_letters_list PB__result = (c__std_letters_list)this.PB__NVO.ws_get_std_letters(PB__user_id, PB__password);
            this.Deactivate();

            std_letters_list __result = std_letters_list.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Returns request_bookmarks for one request using the usual single-id arguments.
      /// </summary>
      [WebMethod]
      public request_bookmarks ws_get_bookmarks(String user_id, String password, int request_id) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);

            this.Activate();
            // Cast to c__request_bookmarks, then mapped by request_bookmarks.FromPB.
            c__request_bookmarks PB__result = (c__request_bookmarks)this.PB__NVO.ws_get_bookmarks(PB__user_id, PB__password, PB__request_id);
            this.Deactivate();

            request_bookmarks __result = request_bookmarks.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Same arguments as ws_get_request_udfs but returns request_udf_list_v5. That type is also
      /// the input and output of ws_update_req_udfs_v5.
      /// </summary>
      [WebMethod]
      public request_udf_list_v5 ws_get_request_udfs_v5(String user_id, String password, int request_id) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);

            this.Activate();
            // The result is cast to c__request_udf_list_v5. A list of the other udf type from the
            // component would fail the cast.
            c__request_udf_list_v5 PB__result = (c__request_udf_list_v5)this.PB__NVO.ws_get_request_udfs_v5(PB__user_id, PB__password, PB__request_id);
            this.Deactivate();

            request_udf_list_v5 __result = request_udf_list_v5.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Separate attachment read with the same three arguments and request_remarks result as
      /// ws_get_request_attach.
      /// </summary>
      [WebMethod]
      public request_remarks ws_get_request_attach_v5(String user_id, String password, int request_id) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);

            this.Activate();
            // Only the component method name, ws_get_request_attach_v5, sets this operation apart.
            c__request_remarks PB__result = (c__request_remarks)this.PB__NVO.ws_get_request_attach_v5(PB__user_id, PB__password, PB__request_id);
            this.Deactivate();

            request_remarks __result = request_remarks.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Passes a new request officer as a string code and returns ws_result. ws_reassign_webinput
      /// has the same shape for web input records.
      /// </summary>
      [WebMethod]
      public ws_result ws_reassign_request(String user_id, String password, int request_id, String new_request_officer) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PBString PB__new_request_officer;
            PB__new_request_officer = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);
            PB__new_request_officer = (PBString)(PBString)(new_request_officer);

            this.Activate();
            // new_request_officer goes to the component as text, with no lookup in this class.
            c__ws_result PB__result = (c__ws_result)this.PB__NVO.ws_reassign_request(PB__user_id, PB__password, PB__request_id, PB__new_request_officer);
            this.Deactivate();

            ws_result __result = ws_result.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Same nine arguments and request_recategorise result as ws_recategorise_request, sent to
      /// ws_recategorise_request_v5 on the component.
      /// </summary>
      [WebMethod]
      public request_recategorise ws_recategorise_request_v5(String user_id, String password, int request_id, String new_service, String new_request, String new_function, String email_act_officer, String email_resp_officer, String comment_text) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PBString PB__new_service;
            PB__new_service = default(PBString);

            PBString PB__new_request;
            PB__new_request = default(PBString);

            PBString PB__new_function;
            PB__new_function = default(PBString);

            PBString PB__email_act_officer;
            PB__email_act_officer = default(PBString);

            PBString PB__email_resp_officer;
            PB__email_resp_officer = default(PBString);

            PBString PB__comment_text;
            PB__comment_text = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);
            PB__new_service = (PBString)(PBString)(new_service);
            PB__new_request = (PBString)(PBString)(new_request);
            PB__new_function = (PBString)(PBString)(new_function);
            PB__email_act_officer = (PBString)(PBString)(email_act_officer);
            PB__email_resp_officer = (PBString)(PBString)(email_resp_officer);
            PB__comment_text = (PBString)(PBString)(comment_text);

            this.Activate();
            // Positional order matches the other recategorise operation: the three new codes, the
            // two emails, then comment_text.
            c__request_recategorise PB__result = (c__request_recategorise)this.PB__NVO.ws_recategorise_request_v5(PB__user_id, PB__password, PB__request_id, PB__new_service, PB__new_request, PB__new_function, PB__email_act_officer, PB__email_resp_officer, PB__comment_text);
            this.Deactivate();

            request_recategorise __result = request_recategorise.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Returns customer communications as notes_list. show_all is a string switch passed through
      /// unchanged.
      /// </summary>
      [WebMethod]
      public notes_list ws_get_customer_coms(String user_id, String password, int request_id, String show_all) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PBString PB__show_all;
            PB__show_all = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);
            PB__show_all = (PBString)(PBString)(show_all);

            this.Activate();
            // show_all follows request_id. The values it accepts are defined by the component.
            c__notes_list PB__result = (c__notes_list)this.PB__NVO.ws_get_customer_coms(PB__user_id, PB__password, PB__request_id, PB__show_all);
            this.Deactivate();

            notes_list __result = notes_list.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Allowance read by address, property number and the three codes plus an int allowance_year
      /// converted to PBLong. It returns the same annual_allowance_details type as the other
      /// allowance reads.
      /// </summary>
      [WebMethod]
      public annual_allowance_details ws_get_annual_allowance_v5(String user_id, String password, int address_id, String property_no, String service_code, String request_code, String function_code, int allowance_year) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__address_id;
            PB__address_id = default(PBLong);

            PBString PB__property_no;
            PB__property_no = default(PBString);

            PBString PB__service_code;
            PB__service_code = default(PBString);

            PBString PB__request_code;
            PB__request_code = default(PBString);

            PBString PB__function_code;
            PB__function_code = default(PBString);

            PBLong PB__allowance_year;
            PB__allowance_year = default(PBLong);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__address_id = (PBLong)(PBLong)(address_id);
            PB__property_no = (PBString)(PBString)(property_no);
            PB__service_code = (PBString)(PBString)(service_code);
            PB__request_code = (PBString)(PBString)(request_code);
            PB__function_code = (PBString)(PBString)(function_code);
            PB__allowance_year = (PBLong)(PBLong)(allowance_year);

            this.Activate();
            // allowance_year is the last argument and the only int after address_id.
            c__annual_allowance_details PB__result = (c__annual_allowance_details)this.PB__NVO.ws_get_annual_allowance_v5(PB__user_id, PB__password, PB__address_id, PB__property_no, PB__service_code, PB__request_code, PB__function_code, PB__allowance_year);
            this.Deactivate();

            annual_allowance_details __result = annual_allowance_details.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Returns web_input_details for a request. ws_get_webinput_v5 takes the same arguments and
      /// returns the same type.
      /// </summary>
      [WebMethod]
      public web_input_details ws_get_web_input_summary(String user_id, String password, int request_id) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);

            this.Activate();
            // Calls ws_get_web_input_summary and maps the result with web_input_details.FromPB.
            c__web_input_details PB__result = (c__web_input_details)this.PB__NVO.ws_get_web_input_summary(PB__user_id, PB__password, PB__request_id);
            this.Deactivate();

            web_input_details __result = web_input_details.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Updates a web input record using an allocation_input object converted by its ToPB, and
      /// returns ws_result.
      /// </summary>
      [WebMethod]
      public ws_result ws_update_web_input(String user_id, String password, int request_id, allocation_input a_param) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            c__allocation_input PB__a_param;
            PB__a_param = new c__allocation_input();

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);
            // allocation_input.ToPB runs before Activate, so a bad a_param is rejected before the
            // component is called.
            PB__a_param = allocation_input.ToPB(this, a_param);

            this.Activate();
            c__ws_result PB__result = (c__ws_result)this.PB__NVO.ws_update_web_input(PB__user_id, PB__password, PB__request_id, PB__a_param);
            this.Deactivate();

            ws_result __result = ws_result.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Extends ws_get_request_intray with a filter name, a from and to date and a date_type
      /// string. Both dates are converted to PBDateTime. It returns the same action_intray_list.
      /// </summary>
      [WebMethod]
      public action_intray_list ws_get_request_intray_v5(String user_id, String password, String data_group, String filter_no, String filter_name, DateTime from_date, DateTime to_date, String date_type) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBString PB__data_group;
            PB__data_group = default(PBString);

            PBString PB__filter_no;
            PB__filter_no = default(PBString);

            PBString PB__filter_name;
            PB__filter_name = default(PBString);

            PBDateTime PB__from_date;
            PB__from_date = default(PBDateTime);

            PBDateTime PB__to_date;
            PB__to_date = default(PBDateTime);

            PBString PB__date_type;
            PB__date_type = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__data_group = (PBString)(PBString)(data_group);
            PB__filter_no = (PBString)(PBString)(filter_no);
            PB__filter_name = (PBString)(PBString)(filter_name);
            // from_date and to_date keep their time of day as PBDateTime. Nothing here checks that
            // from_date is not after to_date.
            PB__from_date = (PBDateTime)(PBDateTime)(from_date);
            PB__to_date = (PBDateTime)(PBDateTime)(to_date);
            PB__date_type = (PBString)(PBString)(date_type);

            this.Activate();
            c__action_intray_list PB__result = (c__action_intray_list)this.PB__NVO.ws_get_request_intray_v5(PB__user_id, PB__password, PB__data_group, PB__filter_no, PB__filter_name, PB__from_date, PB__to_date, PB__date_type);
            this.Deactivate();

            action_intray_list __result = action_intray_list.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Returns attach_list for the web input of a request.
      /// </summary>
      [WebMethod]
      public attach_list ws_get_web_input_attachments(String user_id, String password, int request_id) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);

            this.Activate();
            // The result is cast to c__attach_list. Its elements are what
            // ws_update_web_input_attachments later takes back as attach_details.
            c__attach_list PB__result = (c__attach_list)this.PB__NVO.ws_get_web_input_attachments(PB__user_id, PB__password, PB__request_id);
            this.Deactivate();

            attach_list __result = attach_list.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Updates web input attachments from an array of attach_details. Each element is converted
      /// separately, and a null array is passed as a PowerBuilder null array.
      /// </summary>
      [WebMethod]
      public ws_result ws_update_web_input_attachments(String user_id, String password, int request_id, attach_details[] attach_dets) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PBUnboundedArray PB__attach_dets;
            // The PowerBuilder array is created with c__attach_details as its element type, so the
            // slots below can hold the converted objects.
            PB__attach_dets = new PBUnboundedArray(typeof(c__attach_details));

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);

            // Each attach_details is converted by its own ToPB call into slot i + 1. The first
            // element whose conversion throws stops the whole call before Activate, so the
            // component never sees a partly converted set.
            if (attach_dets == null) {
               ((PBArray)PB__attach_dets).Null = true;
            } else for (int PB__i = 0; PB__i < attach_dets.Length; PB__i++) {
               ((PBArray)PB__attach_dets)[(PB__i) + 1] = attach_details.ToPB(this, attach_dets[PB__i]);
            }

            this.Activate();
            // The component method carries the element type in its name, so renaming
            // c__attach_details also means renaming this call.
            c__ws_result PB__result = (c__ws_result)this.PB__NVO.ws_update_web_input_attachments_c__attach_details(PB__user_id, PB__password, PB__request_id, PB__attach_dets);
            this.Deactivate();

            ws_result __result = ws_result.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Reassigns a web input record to new_officer_code and returns ws_result, in the same shape
      /// as ws_reassign_request.
      /// </summary>
      [WebMethod]
      public ws_result ws_reassign_webinput(String user_id, String password, int request_id, String new_officer_code) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PBString PB__new_officer_code;
            PB__new_officer_code = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);
            PB__new_officer_code = (PBString)(PBString)(new_officer_code);

            this.Activate();
            // Calls ws_reassign_webinput rather than ws_reassign_request. The two take the same
            // arguments, so this name alone selects the record kind.
            c__ws_result PB__result = (c__ws_result)this.PB__NVO.ws_reassign_webinput(PB__user_id, PB__password, PB__request_id, PB__new_officer_code);
            this.Deactivate();

            ws_result __result = ws_result.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Deletes the web input for a request, given only its id, and returns ws_result.
      /// ws_delete_request returns a string instead.
      /// </summary>
      [WebMethod]
      public ws_result ws_delete_web_input(String user_id, String password, int request_id) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);

            this.Activate();
            // Only credentials and the id reach the component. No confirmation argument is
            // involved.
            c__ws_result PB__result = (c__ws_result)this.PB__NVO.ws_delete_web_input(PB__user_id, PB__password, PB__request_id);
            this.Deactivate();

            ws_result __result = ws_result.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Lists web inputs selected by a retrieve_type string and returns web_input_list.
      /// </summary>
      [WebMethod]
      public web_input_list ws_get_web_input_list(String user_id, String password, String retrieve_type) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBString PB__retrieve_type;
            PB__retrieve_type = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__retrieve_type = (PBString)(PBString)(retrieve_type);

            this.Activate();
            // retrieve_type is passed unchanged. Which values it accepts is defined by the
            // component.
            c__web_input_list PB__result = (c__web_input_list)this.PB__NVO.ws_get_web_input_list(PB__user_id, PB__password, PB__retrieve_type);
            this.Deactivate();

            web_input_list __result = web_input_list.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Runs a report chosen by an int report_no over a date range. date_from and date_to become
      /// PBDate.
      /// </summary>
      [WebMethod]
      public rpt_mview ws_rpt_merit_view(String user_id, String password, int report_no, DateTime date_from, DateTime date_to) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__report_no;
            PB__report_no = default(PBLong);

            PBDate PB__date_from;
            PB__date_from = default(PBDate);

            PBDate PB__date_to;
            PB__date_to = default(PBDate);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__report_no = (PBLong)(PBLong)(report_no);
            PB__date_from = (PBDate)(PBDate)(date_from);
            PB__date_to = (PBDate)(PBDate)(date_to);

            this.Activate();
            // report_no is PBLong and precedes the two PBDate values.
            c__rpt_mview PB__result = (c__rpt_mview)this.PB__NVO.ws_rpt_merit_view(PB__user_id, PB__password, PB__report_no, PB__date_from, PB__date_to);
            this.Deactivate();

            rpt_mview __result = rpt_mview.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Clones a request under new service, request and function codes, returning request_creation
      /// as ws_create_request does. Here request_details is a string parameter, so inside this
      /// method that name means the text, not the request_details type.
      /// </summary>
      [WebMethod]
      public request_creation ws_clone_request(String user_id, String password, int request_id, String new_service_code, String new_request_code, String new_function_code, String clone_request_ind, String request_details) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PBString PB__new_service_code;
            PB__new_service_code = default(PBString);

            PBString PB__new_request_code;
            PB__new_request_code = default(PBString);

            PBString PB__new_function_code;
            PB__new_function_code = default(PBString);

            PBString PB__clone_request_ind;
            PB__clone_request_ind = default(PBString);

            PBString PB__request_details;
            PB__request_details = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);
            PB__new_service_code = (PBString)(PBString)(new_service_code);
            PB__new_request_code = (PBString)(PBString)(new_request_code);
            PB__new_function_code = (PBString)(PBString)(new_function_code);
            PB__clone_request_ind = (PBString)(PBString)(clone_request_ind);
            PB__request_details = (PBString)(PBString)(request_details);

            this.Activate();
            // clone_request_ind and request_details are the last two strings, in that order.
            c__request_creation PB__result = (c__request_creation)this.PB__NVO.ws_clone_request(PB__user_id, PB__password, PB__request_id, PB__new_service_code, PB__new_request_code, PB__new_function_code, PB__clone_request_ind, PB__request_details);
            this.Deactivate();

            request_creation __result = request_creation.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Adds customer notifications given as four string arrays. sent_datetime is an array of
      /// strings, not DateTime, so its format is checked only by the component. Nothing here checks
      /// that the arrays have equal lengths.
      /// </summary>
      [WebMethod]
      public ws_result ws_add_adhoc_cust_notify(String user_id, String password, int request_id, String [] sent_datetime, String [] notify_text, String [] email_subject, String [] notify_type) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PBUnboundedStringArray PB__sent_datetime;
            PB__sent_datetime = new PBUnboundedStringArray();

            PBUnboundedStringArray PB__notify_text;
            PB__notify_text = new PBUnboundedStringArray();

            PBUnboundedStringArray PB__email_subject;
            PB__email_subject = new PBUnboundedStringArray();

            PBUnboundedStringArray PB__notify_type;
            PB__notify_type = new PBUnboundedStringArray();

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);

            // Null becomes a PowerBuilder null array. Otherwise entry i goes to slot i + 1, so a
            // two-entry sent_datetime fills slots 1 and 2.
            if (sent_datetime == null) {
               ((PBArray)PB__sent_datetime).Null = true;
            } else for (int PB__i = 0; PB__i < sent_datetime.Length; PB__i++) {
               ((PBArray)PB__sent_datetime)[(PB__i) + 1] = (PBString)(PBString)(sent_datetime[PB__i]);
            }

            // notify_text is converted under the same rule, independently of the other arrays.
            if (notify_text == null) {
               ((PBArray)PB__notify_text).Null = true;
            } else for (int PB__i = 0; PB__i < notify_text.Length; PB__i++) {
               ((PBArray)PB__notify_text)[(PB__i) + 1] = (PBString)(PBString)(notify_text[PB__i]);
            }

            // email_subject follows the same null and one-based rules.
            if (email_subject == null) {
               ((PBArray)PB__email_subject).Null = true;
            } else for (int PB__i = 0; PB__i < email_subject.Length; PB__i++) {
               ((PBArray)PB__email_subject)[(PB__i) + 1] = (PBString)(PBString)(email_subject[PB__i]);
            }

            // notify_type is the last array converted before the component is activated.
            if (notify_type == null) {
               ((PBArray)PB__notify_type).Null = true;
            } else for (int PB__i = 0; PB__i < notify_type.Length; PB__i++) {
               ((PBArray)PB__notify_type)[(PB__i) + 1] = (PBString)(PBString)(notify_type[PB__i]);
            }

            this.Activate();
            c__ws_result PB__result = (c__ws_result)this.PB__NVO.ws_add_adhoc_cust_notify(PB__user_id, PB__password, PB__request_id, PB__sent_datetime, PB__notify_text, PB__email_subject, PB__notify_type);
            this.Deactivate();

            ws_result __result = ws_result.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Search taking a search_input_v5 object plus search_type and role strings, returning
      /// request_search_list_v5.
      /// </summary>
      [WebMethod]
      public request_search_list_v5 ws_request_search_v5(String user_id, String password, search_input_v5 input_search, String search_type, String role) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            c__search_input_v5 PB__input_search;
            PB__input_search = new c__search_input_v5();

            PBString PB__search_type;
            PB__search_type = default(PBString);

            PBString PB__role;
            PB__role = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            // search_input_v5.ToPB converts the criteria before the two strings. All three
            // conversions finish before Activate.
            PB__input_search = search_input_v5.ToPB(this, input_search);
            PB__search_type = (PBString)(PBString)(search_type);
            PB__role = (PBString)(PBString)(role);

            this.Activate();
            c__request_search_list_v5 PB__result = (c__request_search_list_v5)this.PB__NVO.ws_request_search_v5(PB__user_id, PB__password, PB__input_search, PB__search_type, PB__role);
            this.Deactivate();

            request_search_list_v5 __result = request_search_list_v5.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Returns request_links_list for one request. Links are changed through
      /// ws_upd_request_links.
      /// </summary>
      [WebMethod]
      public request_links_list ws_get_request_links(String user_id, String password, int request_id) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);

            this.Activate();
            // Called with the usual three single-id values.
            c__request_links_list PB__result = (c__request_links_list)this.PB__NVO.ws_get_request_links(PB__user_id, PB__password, PB__request_id);
            this.Deactivate();

            request_links_list __result = request_links_list.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Takes the same nine arguments as ws_get_notify_officers_v5, including the list_type array,
      /// but returns notify_attach.
      /// </summary>
      [WebMethod]
      public notify_attach ws_get_notify_attach(String user_id, String password, int request_id, int action_id, String [] list_type, String notify_type, String service_code, String request_code, String function_code) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PBLong PB__action_id;
            PB__action_id = default(PBLong);

            PBUnboundedStringArray PB__list_type;
            PB__list_type = new PBUnboundedStringArray();

            PBString PB__notify_type;
            PB__notify_type = default(PBString);

            PBString PB__service_code;
            PB__service_code = default(PBString);

            PBString PB__request_code;
            PB__request_code = default(PBString);

            PBString PB__function_code;
            PB__function_code = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);
            PB__action_id = (PBLong)(PBLong)(action_id);

            // list_type uses the same null flag and i + 1 indexing as the other string arrays.
            if (list_type == null) {
               ((PBArray)PB__list_type).Null = true;
            } else for (int PB__i = 0; PB__i < list_type.Length; PB__i++) {
               ((PBArray)PB__list_type)[(PB__i) + 1] = (PBString)(PBString)(list_type[PB__i]);
            }
            PB__notify_type = (PBString)(PBString)(notify_type);
            PB__service_code = (PBString)(PBString)(service_code);
            PB__request_code = (PBString)(PBString)(request_code);
            PB__function_code = (PBString)(PBString)(function_code);

            this.Activate();
            // The argument order is identical to the officers call, so the two operations are
            // interchangeable at the call site except for the method and result.
            c__notify_attach PB__result = (c__notify_attach)this.PB__NVO.ws_get_notify_attach(PB__user_id, PB__password, PB__request_id, PB__action_id, PB__list_type, PB__notify_type, PB__service_code, PB__request_code, PB__function_code);
            this.Deactivate();

            notify_attach __result = notify_attach.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Sends a request_udf_list_v5 for one request and receives one back. It uses the same
      /// pattern as ws_update_req_udfs, with the other list type.
      /// </summary>
      [WebMethod]
      public request_udf_list_v5 ws_update_req_udfs_v5(String user_id, String password, int request_id, request_udf_list_v5 a_data) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            c__request_udf_list_v5 PB__a_data;
            PB__a_data = new c__request_udf_list_v5();

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);
            // request_udf_list_v5.ToPB converts the list before Activate.
            PB__a_data = request_udf_list_v5.ToPB(this, a_data);

            this.Activate();
            c__request_udf_list_v5 PB__result = (c__request_udf_list_v5)this.PB__NVO.ws_update_req_udfs_v5(PB__user_id, PB__password, PB__request_id, PB__a_data);
            this.Deactivate();

            request_udf_list_v5 __result = request_udf_list_v5.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Same arguments and web_input_details result as ws_get_web_input_summary, sent to
      /// ws_get_webinput_v5.
      /// </summary>
      [WebMethod]
      public web_input_details ws_get_webinput_v5(String user_id, String password, int request_id) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);

            this.Activate();
            // Only this component method name separates the two web input reads.
            c__web_input_details PB__result = (c__web_input_details)this.PB__NVO.ws_get_webinput_v5(PB__user_id, PB__password, PB__request_id);
            this.Deactivate();

            web_input_details __result = web_input_details.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Credentials-only read returning requests_created_list, the same type as
      /// ws_get_requests_created.
      /// </summary>
      [WebMethod]
      public requests_created_list ws_get_allocation_created(String user_id, String password) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);

            this.Activate();
            // Calls ws_get_allocation_created, which differs from ws_get_requests_created only in
            // name at this layer.
            c__requests_created_list PB__result = (c__requests_created_list)this.PB__NVO.ws_get_allocation_created(PB__user_id, PB__password);
            this.Deactivate();

            requests_created_list __result = requests_created_list.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Allocates a request, with four string switches passed through: allocate_more, count_only,
      /// notify_ins_officer and notify_customer. The reply is request_creation.
      /// </summary>
      [WebMethod]
      public request_creation ws_allocate_request(String user_id, String password, int request_id, String allocate_more, String count_only, String notify_ins_officer, String notify_customer) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PBString PB__allocate_more;
            PB__allocate_more = default(PBString);

            PBString PB__count_only;
            PB__count_only = default(PBString);

            PBString PB__notify_ins_officer;
            PB__notify_ins_officer = default(PBString);

            PBString PB__notify_customer;
            PB__notify_customer = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);
            PB__allocate_more = (PBString)(PBString)(allocate_more);
            PB__count_only = (PBString)(PBString)(count_only);
            PB__notify_ins_officer = (PBString)(PBString)(notify_ins_officer);
            PB__notify_customer = (PBString)(PBString)(notify_customer);

            this.Activate();
            // The four switches follow request_id in declaration order. All are strings, so a swap
            // would compile.
            c__request_creation PB__result = (c__request_creation)this.PB__NVO.ws_allocate_request(PB__user_id, PB__password, PB__request_id, PB__allocate_more, PB__count_only, PB__notify_ins_officer, PB__notify_customer);
            this.Deactivate();

            request_creation __result = request_creation.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Activates a request at activate_datetime, converted to PBDateTime, with a comment and a
      /// string switch for suspended actions.
      /// </summary>
      [WebMethod]
      public ws_result ws_activate_request(String user_id, String password, int request_id, DateTime activate_datetime, String comment, String activate_all_susp_acts) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PBDateTime PB__activate_datetime;
            PB__activate_datetime = default(PBDateTime);

            PBString PB__comment;
            PB__comment = default(PBString);

            PBString PB__activate_all_susp_acts;
            PB__activate_all_susp_acts = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);
            PB__activate_datetime = (PBDateTime)(PBDateTime)(activate_datetime);
            PB__comment = (PBString)(PBString)(comment);
            PB__activate_all_susp_acts = (PBString)(PBString)(activate_all_susp_acts);

            this.Activate();
            // activate_datetime is passed before the comment and the switch.
            c__ws_result PB__result = (c__ws_result)this.PB__NVO.ws_activate_request(PB__user_id, PB__password, PB__request_id, PB__activate_datetime, PB__comment, PB__activate_all_susp_acts);
            this.Deactivate();

            ws_result __result = ws_result.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Suspends a request between date_from and date_to, both PBDateTime, with a comment and two
      /// string switches for actions not started and started. Nothing here checks that the range is
      /// in order.
      /// </summary>
      [WebMethod]
      public ws_result ws_suspend_request(String user_id, String password, int request_id, DateTime date_from, DateTime date_to, String comment, String susp_acts_not_started, String susp_acts_started) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBLong PB__request_id;
            PB__request_id = default(PBLong);

            PBDateTime PB__date_from;
            PB__date_from = default(PBDateTime);

            PBDateTime PB__date_to;
            PB__date_to = default(PBDateTime);

            PBString PB__comment;
            PB__comment = default(PBString);

            PBString PB__susp_acts_not_started;
            PB__susp_acts_not_started = default(PBString);

            PBString PB__susp_acts_started;
            PB__susp_acts_started = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__request_id = (PBLong)(PBLong)(request_id);
            PB__date_from = (PBDateTime)(PBDateTime)(date_from);
            PB__date_to = (PBDateTime)(PBDateTime)(date_to);
            PB__comment = (PBString)(PBString)(comment);
            PB__susp_acts_not_started = (PBString)(PBString)(susp_acts_not_started);
            PB__susp_acts_started = (PBString)(PBString)(susp_acts_started);

            this.Activate();
            // susp_acts_not_started comes before susp_acts_started, and the component must expect
            // that order.
            c__ws_result PB__result = (c__ws_result)this.PB__NVO.ws_suspend_request(PB__user_id, PB__password, PB__request_id, PB__date_from, PB__date_to, PB__comment, PB__susp_acts_not_started, PB__susp_acts_started);
            this.Deactivate();

            ws_result __result = ws_result.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Creates requests from an array of new_request objects plus an app_id string. Each element
      /// is converted by new_request.ToPB, and the outcome is one ws_result for the whole batch.
      /// </summary>
      [WebMethod]
      public ws_result ws_create_offline_requests(String user_id, String password, new_request[] new_request_inp, String app_id) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBUnboundedArray PB__new_request_inp;
            // Typed with c__new_request as the element type so that it holds the converted
            // objects.
            PB__new_request_inp = new PBUnboundedArray(typeof(c__new_request));

            PBString PB__app_id;
            PB__app_id = default(PBString);

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);

            // A null array is flagged as null. Otherwise element i fills slot i + 1, and a
            // throwing conversion ends the call before Activate.
            if (new_request_inp == null) {
               ((PBArray)PB__new_request_inp).Null = true;
            } else for (int PB__i = 0; PB__i < new_request_inp.Length; PB__i++) {
               ((PBArray)PB__new_request_inp)[(PB__i) + 1] = new_request.ToPB(this, new_request_inp[PB__i]);
            }
            PB__app_id = (PBString)(PBString)(app_id);

            this.Activate();
            // The component method name carries the element type, and app_id follows the array.
            c__ws_result PB__result = (c__ws_result)this.PB__NVO.ws_create_offline_requests_c__new_request(PB__user_id, PB__password, PB__new_request_inp, PB__app_id);
            this.Deactivate();

            ws_result __result = ws_result.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }

      /// <summary>
      /// Creates requests under a category_id from an array of web_template_bm_details. It has the
      /// same per-element conversion and single ws_result reply as ws_create_offline_requests.
      /// </summary>
      [WebMethod]
      public ws_result ws_create_web_temp_requests(String user_id, String password, String category_id, web_template_bm_details[] web_temp_bm_inp) {
         try {
            this.Initialize();

            PBString PB__user_id;
            PB__user_id = default(PBString);

            PBString PB__password;
            PB__password = default(PBString);

            PBString PB__category_id;
            PB__category_id = default(PBString);

            PBUnboundedArray PB__web_temp_bm_inp;
            // The PowerBuilder array is typed with c__web_template_bm_details as its element type.
            PB__web_temp_bm_inp = new PBUnboundedArray(typeof(c__web_template_bm_details));

            PB__user_id = (PBString)(PBString)(user_id);
            PB__password = (PBString)(PBString)(password);
            PB__category_id = (PBString)(PBString)(category_id);

            // Each element is converted by web_template_bm_details.ToPB into slot i + 1, and a
            // null array is flagged as null.
            if (web_temp_bm_inp == null) {
               ((PBArray)PB__web_temp_bm_inp).Null = true;
            } else for (int PB__i = 0; PB__i < web_temp_bm_inp.Length; PB__i++) {
               ((PBArray)PB__web_temp_bm_inp)[(PB__i) + 1] = web_template_bm_details.ToPB(this, web_temp_bm_inp[PB__i]);
            }

            this.Activate();
            // Called by the type-suffixed component method name, with category_id before the
            // array.
            c__ws_result PB__result = (c__ws_result)this.PB__NVO.ws_create_web_temp_requests_c__web_template_bm_details(PB__user_id, PB__password, PB__category_id, PB__web_temp_bm_inp);
            this.Deactivate();

            ws_result __result = ws_result.FromPB(PB__result);

            return __result;
         } catch (Exception ex) {
            this.HandleException(ex);
            throw null;
         }
      }
   }

}
