/*
 * Converts name, address and field-list records between plain C# classes and the matching
 * PowerBuilder objects, in both directions. Each class pairs a static FromPB, which reads a
 * PowerBuilder object into a new C# instance, with a static ToPB, which has the PBWebService
 * create a PowerBuilder object and then fills it through a private ToPB overload. Conversion
 * recurses through the arrays. name_details hands each array element to that element type's own
 * FromPB or ToPB, and address_details does the same for its udf_details. PowerBuilder arrays are
 * read starting from their own lower bound but written starting at index 1, while the C# arrays
 * are zero-based.
 */
using torlato;
using sx_app;
using System.Web.Services;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Core;
using Sybase.PowerBuilder.Web.WebServices;
namespace torlato {
/// <summary>
/// Public fields mirror the PowerBuilder object field for field, so the converters can copy them
/// one by one. The four arrays are null when the PowerBuilder side is missing or flagged Null, and
/// they may hold null entries where an element was flagged Null.
/// </summary>
public class name_details {
    public int name_id;
    public string surname;
    public string given_names;
    public string initials;
    public string pref_title;
    public string telephone;
    public string work_phone;
    public string mobile_no;
    public string fax_no;
    public string email_address;
    public string company_name;
    /// <summary>
    /// Unlike address_ctr, this counter is a decimal. It is cast at the FromPB copy and assigned
    /// back in ToPB, so a type change has to be made in both places.
    /// </summary>
    public decimal name_ctr;
    /// <summary>
    /// ws_status and ws_message are copied unchanged in both directions; nothing in these
    /// converters reads or sets them otherwise.
    /// </summary>
    public int ws_status;
    public string ws_message;
    public address_details[] address_det;
    public request_details[] req_dets;
    public animal_details[] animal_dets;
    public audit_details[] audit_dets;
    public string name_type;
    public name_details() {
    }
    /// <summary>
    /// Builds a fresh instance by copying every scalar with a cast, then converting each of the
    /// four arrays element by element.
    /// </summary>
    public static name_details FromPB( c__name_details PB__OBJ ) {
      name_details CS__THIS;
      int CS__I;
      // A missing reference and an object flagged Null both come back as a C# null, so callers
      // never receive an empty instance standing for "no record".
      if ( PB__OBJ == null || PB__OBJ.Null ) return null;
      CS__THIS = new name_details();
      CS__THIS.name_id = ( int )PB__OBJ.name_id;
      CS__THIS.surname = ( string )PB__OBJ.surname;
      CS__THIS.given_names = ( string )PB__OBJ.given_names;
      CS__THIS.initials = ( string )PB__OBJ.initials;
      CS__THIS.pref_title = ( string )PB__OBJ.pref_title;
      CS__THIS.telephone = ( string )PB__OBJ.telephone;
      CS__THIS.work_phone = ( string )PB__OBJ.work_phone;
      CS__THIS.mobile_no = ( string )PB__OBJ.mobile_no;
      CS__THIS.fax_no = ( string )PB__OBJ.fax_no;
      CS__THIS.email_address = ( string )PB__OBJ.email_address;
      CS__THIS.company_name = ( string )PB__OBJ.company_name;
      CS__THIS.name_ctr = ( decimal )PB__OBJ.name_ctr;
      CS__THIS.ws_status = ( int )PB__OBJ.ws_status;
      CS__THIS.ws_message = ( string )PB__OBJ.ws_message;
      // A missing or Null-flagged array stays null rather than becoming an empty array, which
      // keeps "absent" apart from "no items".
      if ( PB__OBJ.address_det == null || PB__OBJ.address_det.Null ) {
          CS__THIS.address_det = null;
      }
      else {
        // The C# array is sized from GetSize, so it holds exactly as many slots as the
        // PowerBuilder array has elements.
        CS__THIS.address_det = new address_details[ PB__OBJ.address_det.GetSize() ];
        for ( CS__I = 0; CS__I < PB__OBJ.address_det.GetSize(); CS__I++ ) {
          // The PowerBuilder index is the array's lower bound plus the loop counter. For example,
          // with lower bound 1 and size 3, PowerBuilder elements 1, 2 and 3 land in C# slots 0, 1
          // and 2.
          CS__THIS.address_det[ CS__I ] = address_details.FromPB( ( c__address_details ) PB__OBJ.address_det[ PB__OBJ.address_det.GetLowerBound( 1 ) + CS__I ] );
        }
      }
      if ( PB__OBJ.req_dets == null || PB__OBJ.req_dets.Null ) {
          CS__THIS.req_dets = null;
      }
      else {
        CS__THIS.req_dets = new request_details[ PB__OBJ.req_dets.GetSize() ];
        for ( CS__I = 0; CS__I < PB__OBJ.req_dets.GetSize(); CS__I++ ) {
          CS__THIS.req_dets[ CS__I ] = request_details.FromPB( ( c__request_details ) PB__OBJ.req_dets[ PB__OBJ.req_dets.GetLowerBound( 1 ) + CS__I ] );
        }
      }
      if ( PB__OBJ.animal_dets == null || PB__OBJ.animal_dets.Null ) {
          CS__THIS.animal_dets = null;
      }
      else {
        CS__THIS.animal_dets = new animal_details[ PB__OBJ.animal_dets.GetSize() ];
        for ( CS__I = 0; CS__I < PB__OBJ.animal_dets.GetSize(); CS__I++ ) {
          CS__THIS.animal_dets[ CS__I ] = animal_details.FromPB( ( c__animal_details ) PB__OBJ.animal_dets[ PB__OBJ.animal_dets.GetLowerBound( 1 ) + CS__I ] );
        }
      }
      if ( PB__OBJ.audit_dets == null || PB__OBJ.audit_dets.Null ) {
          CS__THIS.audit_dets = null;
      }
      else {
        CS__THIS.audit_dets = new audit_details[ PB__OBJ.audit_dets.GetSize() ];
        for ( CS__I = 0; CS__I < PB__OBJ.audit_dets.GetSize(); CS__I++ ) {
          CS__THIS.audit_dets[ CS__I ] = audit_details.FromPB( ( c__audit_details ) PB__OBJ.audit_dets[ PB__OBJ.audit_dets.GetLowerBound( 1 ) + CS__I ] );
        }
      }
      CS__THIS.name_type = ( string )PB__OBJ.name_type;
      return CS__THIS;
    }
    /// <summary>
    /// Always returns a newly created PowerBuilder object, even for null input, so callers can
    /// assign the result into a PowerBuilder field without a null check.
    /// </summary>
    public static c__name_details ToPB( PBWebService WEBSERVICE, name_details CS__THIS ) {
      c__name_details PB__OBJ = ( c__name_details ) WEBSERVICE.CreateObject( typeof( c__name_details ) );
      // For null input, the created object is only flagged Null and none of its fields are filled.
      if ( CS__THIS == null ) PB__OBJ.Null = true; else CS__THIS.ToPB( WEBSERVICE, PB__OBJ );
      return PB__OBJ;
    }
    /// <summary>
    /// Dereferences each array member of PB__OBJ without a check, so it relies on those members
    /// already existing on the object that CreateObject returned.
    /// </summary>
    private void ToPB( PBWebService WEBSERVICE, c__name_details PB__OBJ ) {
      int CS__I;
      PB__OBJ.name_id = name_id;
      PB__OBJ.surname = surname;
      PB__OBJ.given_names = given_names;
      PB__OBJ.initials = initials;
      PB__OBJ.pref_title = pref_title;
      PB__OBJ.telephone = telephone;
      PB__OBJ.work_phone = work_phone;
      PB__OBJ.mobile_no = mobile_no;
      PB__OBJ.fax_no = fax_no;
      PB__OBJ.email_address = email_address;
      PB__OBJ.company_name = company_name;
      PB__OBJ.name_ctr = name_ctr;
      PB__OBJ.ws_status = ws_status;
      PB__OBJ.ws_message = ws_message;
      // A null C# array sets the Null flag. An empty array runs the loop zero times and leaves the
      // flag as it was, so nothing is written.
      if ( address_det == null ) {
          PB__OBJ.address_det.Null = true;
      }
      else {
        for ( CS__I = 0; CS__I < address_det.Length; CS__I++ ) {
          // Writes at index CS__I + 1, so three addresses go to PowerBuilder indices 1, 2 and 3. A
          // null element still becomes a created object flagged Null by the static ToPB.
          PB__OBJ.address_det[ CS__I + 1 ] = address_details.ToPB( WEBSERVICE, address_det[ CS__I ] );
        }
      }
      if ( req_dets == null ) {
          PB__OBJ.req_dets.Null = true;
      }
      else {
        for ( CS__I = 0; CS__I < req_dets.Length; CS__I++ ) {
          PB__OBJ.req_dets[ CS__I + 1 ] = request_details.ToPB( WEBSERVICE, req_dets[ CS__I ] );
        }
      }
      if ( animal_dets == null ) {
          PB__OBJ.animal_dets.Null = true;
      }
      else {
        for ( CS__I = 0; CS__I < animal_dets.Length; CS__I++ ) {
          PB__OBJ.animal_dets[ CS__I + 1 ] = animal_details.ToPB( WEBSERVICE, animal_dets[ CS__I ] );
        }
      }
      if ( audit_dets == null ) {
          PB__OBJ.audit_dets.Null = true;
      }
      else {
        for ( CS__I = 0; CS__I < audit_dets.Length; CS__I++ ) {
          PB__OBJ.audit_dets[ CS__I + 1 ] = audit_details.ToPB( WEBSERVICE, audit_dets[ CS__I ] );
        }
      }
      PB__OBJ.name_type = name_type;
    }
}
/// <summary>
/// Holds one address with its optional list of field entries; it converts in the same way as
/// name_details, but with a single nested array.
/// </summary>
public class address_details {
    public int address_id;
    public string house_number;
    public string house_suffix;
    public string street_name;
    public string street_type;
    public string locality;
    public string postcode;
    public string property_no;
    public string gis_x_coord;
    public string gis_y_coord;
    /// <summary>
    /// An int here, whereas the counter on name_details is a decimal; the casts in FromPB and the
    /// assignment in ToPB follow each field's own type.
    /// </summary>
    public int address_ctr;
    public string melway_map;
    public string melway_ref;
    public string address_type;
    public string address_desc;
    public string address_type_code;
    public int ws_status;
    public string ws_message;
    public string confidential;
    public string area_group;
    public string municipality;
    public string road_type;
    public string road_responsibility;
    public int street_id;
    public int facility_id;
    /// <summary>
    /// The only array on this type. It is converted through udf_details.FromPB and
    /// udf_details.ToPB, so the nesting ends one level below.
    /// </summary>
    public udf_details[] udf_dets;
    public address_details() {
    }
    /// <summary>
    /// Returns null for a missing or Null-flagged object, then copies the scalars and the udf_dets
    /// array.
    /// </summary>
    public static address_details FromPB( c__address_details PB__OBJ ) {
      address_details CS__THIS;
      int CS__I;
      if ( PB__OBJ == null || PB__OBJ.Null ) return null;
      CS__THIS = new address_details();
      CS__THIS.address_id = ( int )PB__OBJ.address_id;
      CS__THIS.house_number = ( string )PB__OBJ.house_number;
      CS__THIS.house_suffix = ( string )PB__OBJ.house_suffix;
      CS__THIS.street_name = ( string )PB__OBJ.street_name;
      CS__THIS.street_type = ( string )PB__OBJ.street_type;
      CS__THIS.locality = ( string )PB__OBJ.locality;
      CS__THIS.postcode = ( string )PB__OBJ.postcode;
      CS__THIS.property_no = ( string )PB__OBJ.property_no;
      CS__THIS.gis_x_coord = ( string )PB__OBJ.gis_x_coord;
      CS__THIS.gis_y_coord = ( string )PB__OBJ.gis_y_coord;
      CS__THIS.address_ctr = ( int )PB__OBJ.address_ctr;
      CS__THIS.melway_map = ( string )PB__OBJ.melway_map;
      CS__THIS.melway_ref = ( string )PB__OBJ.melway_ref;
      CS__THIS.address_type = ( string )PB__OBJ.address_type;
      CS__THIS.address_desc = ( string )PB__OBJ.address_desc;
      CS__THIS.address_type_code = ( string )PB__OBJ.address_type_code;
      CS__THIS.ws_status = ( int )PB__OBJ.ws_status;
      CS__THIS.ws_message = ( string )PB__OBJ.ws_message;
      CS__THIS.confidential = ( string )PB__OBJ.confidential;
      CS__THIS.area_group = ( string )PB__OBJ.area_group;
      CS__THIS.municipality = ( string )PB__OBJ.municipality;
      CS__THIS.road_type = ( string )PB__OBJ.road_type;
      CS__THIS.road_responsibility = ( string )PB__OBJ.road_responsibility;
      CS__THIS.street_id = ( int )PB__OBJ.street_id;
      CS__THIS.facility_id = ( int )PB__OBJ.facility_id;
      // A missing or Null-flagged list stays null, not empty.
      if ( PB__OBJ.udf_dets == null || PB__OBJ.udf_dets.Null ) {
          CS__THIS.udf_dets = null;
      }
      else {
        CS__THIS.udf_dets = new udf_details[ PB__OBJ.udf_dets.GetSize() ];
        for ( CS__I = 0; CS__I < PB__OBJ.udf_dets.GetSize(); CS__I++ ) {
          // Offsets by the array's lower bound, as in name_details, so a list starting at 1 fills
          // C# slot 0 first.
          CS__THIS.udf_dets[ CS__I ] = udf_details.FromPB( ( c__udf_details ) PB__OBJ.udf_dets[ PB__OBJ.udf_dets.GetLowerBound( 1 ) + CS__I ] );
        }
      }
      return CS__THIS;
    }
    /// <summary>
    /// Creates the PowerBuilder object before checking for null, so the result is never a null
    /// reference; null input only sets its Null flag.
    /// </summary>
    public static c__address_details ToPB( PBWebService WEBSERVICE, address_details CS__THIS ) {
      c__address_details PB__OBJ = ( c__address_details ) WEBSERVICE.CreateObject( typeof( c__address_details ) );
      if ( CS__THIS == null ) PB__OBJ.Null = true; else CS__THIS.ToPB( WEBSERVICE, PB__OBJ );
      return PB__OBJ;
    }
    /// <summary>
    /// Copies the scalars first and then the field list, whose elements are written from index 1
    /// upward.
    /// </summary>
    private void ToPB( PBWebService WEBSERVICE, c__address_details PB__OBJ ) {
      int CS__I;
      PB__OBJ.address_id = address_id;
      PB__OBJ.house_number = house_number;
      PB__OBJ.house_suffix = house_suffix;
      PB__OBJ.street_name = street_name;
      PB__OBJ.street_type = street_type;
      PB__OBJ.locality = locality;
      PB__OBJ.postcode = postcode;
      PB__OBJ.property_no = property_no;
      PB__OBJ.gis_x_coord = gis_x_coord;
      PB__OBJ.gis_y_coord = gis_y_coord;
      PB__OBJ.address_ctr = address_ctr;
      PB__OBJ.melway_map = melway_map;
      PB__OBJ.melway_ref = melway_ref;
      PB__OBJ.address_type = address_type;
      PB__OBJ.address_desc = address_desc;
      PB__OBJ.address_type_code = address_type_code;
      PB__OBJ.ws_status = ws_status;
      PB__OBJ.ws_message = ws_message;
      PB__OBJ.confidential = confidential;
      PB__OBJ.area_group = area_group;
      PB__OBJ.municipality = municipality;
      PB__OBJ.road_type = road_type;
      PB__OBJ.road_responsibility = road_responsibility;
      PB__OBJ.street_id = street_id;
      PB__OBJ.facility_id = facility_id;
      // Null sets the Null flag; an empty array writes no elements and leaves the flag unchanged.
      if ( udf_dets == null ) {
          PB__OBJ.udf_dets.Null = true;
      }
      else {
        for ( CS__I = 0; CS__I < udf_dets.Length; CS__I++ ) {
          PB__OBJ.udf_dets[ CS__I + 1 ] = udf_details.ToPB( WEBSERVICE, udf_dets[ CS__I ] );
        }
      }
    }
}
/// <summary>
/// Has only scalar fields, so its converters need no loop, no counter and no index offset.
/// </summary>
public class udf_details {
    public int udf_number;
    public int udf_order;
    public string udf_name;
    public string udf_type;
    public string udf_looktype;
    public int udf_depends;
    public string udf_op_code;
    public string udf_dep_value;
    public int udf_fld_size;
    public string udf_mandatory_ind;
    public string udf_active_ind;
    public string udf_action_reqd;
    public string udf_action_comp;
    public int udf_action_id;
    public string udf_data;
    public string udf_level;
    public string action_required;
    public string action_required_code;
    public string showtext_inline;
    public string show_text;
    public udf_details() {
    }
    /// <summary>
    /// Returns null for a missing or Null-flagged object; otherwise it copies each field with a
    /// cast to its C# type.
    /// </summary>
    public static udf_details FromPB( c__udf_details PB__OBJ ) {
      udf_details CS__THIS;
      if ( PB__OBJ == null || PB__OBJ.Null ) return null;
      CS__THIS = new udf_details();
      CS__THIS.udf_number = ( int )PB__OBJ.udf_number;
      CS__THIS.udf_order = ( int )PB__OBJ.udf_order;
      CS__THIS.udf_name = ( string )PB__OBJ.udf_name;
      CS__THIS.udf_type = ( string )PB__OBJ.udf_type;
      CS__THIS.udf_looktype = ( string )PB__OBJ.udf_looktype;
      CS__THIS.udf_depends = ( int )PB__OBJ.udf_depends;
      CS__THIS.udf_op_code = ( string )PB__OBJ.udf_op_code;
      CS__THIS.udf_dep_value = ( string )PB__OBJ.udf_dep_value;
      CS__THIS.udf_fld_size = ( int )PB__OBJ.udf_fld_size;
      CS__THIS.udf_mandatory_ind = ( string )PB__OBJ.udf_mandatory_ind;
      CS__THIS.udf_active_ind = ( string )PB__OBJ.udf_active_ind;
      CS__THIS.udf_action_reqd = ( string )PB__OBJ.udf_action_reqd;
      CS__THIS.udf_action_comp = ( string )PB__OBJ.udf_action_comp;
      CS__THIS.udf_action_id = ( int )PB__OBJ.udf_action_id;
      CS__THIS.udf_data = ( string )PB__OBJ.udf_data;
      CS__THIS.udf_level = ( string )PB__OBJ.udf_level;
      CS__THIS.action_required = ( string )PB__OBJ.action_required;
      CS__THIS.action_required_code = ( string )PB__OBJ.action_required_code;
      CS__THIS.showtext_inline = ( string )PB__OBJ.showtext_inline;
      CS__THIS.show_text = ( string )PB__OBJ.show_text;
      return CS__THIS;
    }
    /// <summary>
    /// As with the other types, the PowerBuilder object is created first and is only flagged Null
    /// when the input is null.
    /// </summary>
    public static c__udf_details ToPB( PBWebService WEBSERVICE, udf_details CS__THIS ) {
      c__udf_details PB__OBJ = ( c__udf_details ) WEBSERVICE.CreateObject( typeof( c__udf_details ) );
      if ( CS__THIS == null ) PB__OBJ.Null = true; else CS__THIS.ToPB( WEBSERVICE, PB__OBJ );
      return PB__OBJ;
    }
    /// <summary>
    /// A straight field-by-field copy in the same order as FromPB, which makes it easy to check
    /// that the two stay matched when a field is added.
    /// </summary>
    private void ToPB( PBWebService WEBSERVICE, c__udf_details PB__OBJ ) {
      PB__OBJ.udf_number = udf_number;
      PB__OBJ.udf_order = udf_order;
      PB__OBJ.udf_name = udf_name;
      PB__OBJ.udf_type = udf_type;
      PB__OBJ.udf_looktype = udf_looktype;
      PB__OBJ.udf_depends = udf_depends;
      PB__OBJ.udf_op_code = udf_op_code;
      PB__OBJ.udf_dep_value = udf_dep_value;
      PB__OBJ.udf_fld_size = udf_fld_size;
      PB__OBJ.udf_mandatory_ind = udf_mandatory_ind;
      PB__OBJ.udf_active_ind = udf_active_ind;
      PB__OBJ.udf_action_reqd = udf_action_reqd;
      PB__OBJ.udf_action_comp = udf_action_comp;
      PB__OBJ.udf_action_id = udf_action_id;
      PB__OBJ.udf_data = udf_data;
      PB__OBJ.udf_level = udf_level;
      PB__OBJ.action_required = action_required;
      PB__OBJ.action_required_code = action_required_code;
      PB__OBJ.showtext_inline = showtext_inline;
      PB__OBJ.show_text = show_text;
    }
}
}
