-- The MERIT database. Tables are named for the MERIT entity; a column is named as the structure field it fills.

-- Officers, their options, roles and security (the session start)
create table officer (
	responsible_code varchar(10) primary key,
	user_id varchar(30) not null unique,
	password varchar(100) not null,
	surname varchar(60) not null,
	given_names varchar(60),
	pref_title varchar(20),
	telephone varchar(30),
	mobile_no varchar(30),
	fax_no varchar(30),
	email_address varchar(100),
	supervisor_code varchar(10),
	class varchar(10),
	data_group varchar(10),
	security_group varchar(10),
	div_code varchar(10),
	dep_code varchar(10),
	provider_no varchar(10),
	location varchar(60),
	officer_type varchar(10),
	level_no varchar(10),
	calendar_code varchar(10),
	comments text,
	status_ind char(1) not null default 'A',
	terminate_ind char(1) not null default 'N',
	initial_screen varchar(30),
	available_ind char(1) not null default 'Y',
	avail_from timestamp,
	avail_to timestamp,
	alternate_officer varchar(10),
	centre_code varchar(10),
	how_received_code varchar(10),
	notify_insurance char(1) not null default 'N',
	background_colour varchar(20),
	background_colour_2 varchar(20),
	default_role varchar(10),
	def_name_type varchar(10),
	def_address_type varchar(10),
	def_location_type varchar(10),
	search_prop_no char(1) not null default 'N',
	edms_user_id varchar(60),
	edms_password varchar(100)
);

create table officer_options (
	responsible_code varchar(10) primary key references officer,
	colour_theme varchar(30),
	def_req_filter_code integer,
	def_act_filter_code integer,
	req_dets_bef_sum char(1) not null default 'N',
	tablet_view char(1) not null default 'N',
	session_timeout varchar(10),
	start_screen_code varchar(30),
	rpt_list_min_row varchar(10),
	launch_browser char(1) not null default 'N',
	actlist_open varchar(20), actlist_close varchar(20), actlist_odue varchar(20), actlist_esc varchar(20), actlist_susp varchar(20),
	actlist_open_background varchar(20), actlist_close_background varchar(20), actlist_odue_background varchar(20),
	actlist_esc_background varchar(20), actlist_susp_background varchar(20),
	reqlist_open varchar(20), reqlist_close varchar(20), reqlist_odue varchar(20), reqlist_esc varchar(20), reqlist_susp varchar(20),
	reqlist_open_background varchar(20), reqlist_close_background varchar(20), reqlist_odue_background varchar(20),
	reqlist_esc_background varchar(20), reqlist_susp_background varchar(20),
	actband_open varchar(20), actband_close varchar(20), actband_odue varchar(20), actband_susp varchar(20), actband_esc varchar(20),
	reqband_open varchar(20), reqband_close varchar(20), reqband_odue varchar(20), reqband_susp varchar(20), reqband_esc varchar(20)
);

create table role (
	role_code varchar(10) primary key,
	role_name varchar(60) not null
);

create table officer_role (
	responsible_code varchar(10) not null references officer,
	role_code varchar(10) not null references role,
	primary key (responsible_code, role_code)
);

-- A role's security: one row per function of a system; Traveller's functions (sys_code 'TRAVELLER')
-- are named as the fields of traveller_security, avail_ind 'Y' or 'N'.
create table role_security (
	role_code varchar(10) not null references role,
	sys_code varchar(20) not null,
	function_code varchar(40) not null,
	order_no integer not null default 0,
	avail_ind char(1) not null default 'N',
	add_ind char(1) not null default 'N',
	modify_ind char(1) not null default 'N',
	delete_ind char(1) not null default 'N',
	other1_ind char(1) not null default 'N',
	other2_ind char(1) not null default 'N',
	other3_ind char(1) not null default 'N',
	other4_ind char(1) not null default 'N',
	other5_ind char(1) not null default 'N',
	gen_code varchar(20),
	wb_code varchar(20),
	primary key (role_code, sys_code, function_code)
);

-- MERIT's own settings. Group 'SETTINGS' holds the fields of merit_settings and the system settings of the
-- login (ws_edms_system, property_system, show_name_udf, ...), each under the field's name.
create table merit_ini (
	ini_group varchar(30) not null,
	ini_name varchar(60) not null,
	ini_data varchar(255),
	primary key (ini_group, ini_name)
);

create table merit_version (
	ws_maj_version integer not null,
	ws_min_version integer not null,
	ws_bld_version integer not null,
	client_maj_version integer not null,
	client_min_version integer not null,
	client_bld_version integer not null
);
insert into merit_version values (5, 0, 0, 5, 0, 0);

create table start_screen (
	screen_code varchar(30) primary key,
	screen_name varchar(60) not null
);

create table screen_setting (
	responsible_code varchar(10) not null references officer,
	screen varchar(30) not null,
	request_order integer, request_expand char(1),
	notes_order integer, notes_expand char(1),
	notify_order integer, notify_expand char(1),
	attach_order integer, attach_expand char(1),
	docs_order integer, docs_expand char(1),
	prev_act_order integer, prev_act_expand char(1),
	audit_order integer, audit_expand char(1),
	output_order integer, output_expand char(1),
	show_next_acts char(1),
	request_order_issue integer, request_order_desc integer, request_order_name_addr integer,
	request_order_location integer, request_order_notification integer,
	primary key (responsible_code, screen)
);

-- Links to back-end systems: link_url holds {link_data} where the link's data goes.
create table backend_link (
	link_name varchar(60) primary key,
	link_data_type varchar(30),
	link_url varchar(500) not null
);

-- Code tables that the login names
create table division (
	division_code varchar(10) primary key,
	division_name varchar(60) not null
);

create table department (
	department_code varchar(10) primary key,
	division_code varchar(10) references division,
	department_name varchar(60) not null
);

create table centre (
	centre_code varchar(10) primary key,
	centre_name varchar(60) not null
);

create table how_received (
	how_received_code varchar(10) primary key,
	how_received_name varchar(60) not null
);

-- Codes that requests and actions carry
create table priority (
	priority_code varchar(10) primary key,
	priority_name varchar(60) not null
);

create table provider (
	provider_no varchar(10) primary key,
	provider_name varchar(100) not null,
	address_line_1 varchar(100),
	address_line_2 varchar(100),
	postcode varchar(10),
	bh_telephone varchar(30),
	ah_telephone varchar(30),
	fax_no varchar(30),
	contact_name varchar(60),
	contact_phone varchar(30),
	contact_mobile varchar(30),
	notify_ind char(1) not null default 'N',
	email_address varchar(100)
);

-- The status of a request or action: 'O' open, 'C' completed, 'D' deleted, 'S' suspended.
create table status_type (
	status_code varchar(10) primary key,
	status_name varchar(60) not null,
	finalised_ind char(1) not null default 'N',
	letter_code varchar(10),
	log_letter char(1) not null default 'N',
	resubmit_ind char(1) not null default 'N'
);
insert into status_type (status_code, status_name, finalised_ind) values
	('O', 'Open', 'N'), ('C', 'Completed', 'Y'), ('D', 'Deleted', 'Y'), ('S', 'Suspended', 'N');

-- The service/request/function catalogue (SRF). The function type carries the rules a request of that SRF follows:
-- its due-time standard (response days/hours/minutes, which days count), count-only, default responsible officer.
create table service_type (
	service_code varchar(10) primary key,
	service_name varchar(100) not null,
	service_note text,
	active_ind char(1) not null default 'Y',
	wb_ind char(1) not null default 'N',
	service_auto_help_notes char(1) not null default 'N'
);

create table request_type (
	service_code varchar(10) not null references service_type,
	request_code varchar(10) not null,
	request_name varchar(100) not null,
	request_note text,
	active_ind char(1) not null default 'Y',
	wb_ind char(1) not null default 'N',
	request_auto_help_notes char(1) not null default 'N',
	primary key (service_code, request_code)
);

create table function_type (
	service_code varchar(10) not null,
	request_code varchar(10) not null,
	function_code varchar(10) not null,
	function_name varchar(100) not null,
	function_note text,
	count_only char(1) not null default 'N',
	priority varchar(10),
	response_days integer not null default 0,
	response_hrs integer not null default 0,
	response_mins integer not null default 0,
	include_sat char(1) not null default 'N',
	include_sun char(1) not null default 'N',
	include_holiday char(1) not null default 'N',
	include_sholiday char(1) not null default 'N',
	cal_code varchar(10),
	weekend_ind char(1),
	provider varchar(10),
	responsible_code varchar(10),
	esc_officer varchar(10),
	insurance_officer varchar(10),
	customer_notify char(1) not null default 'N',
	email_notify_subject varchar(200),
	email_notify_message text,
	sms_notify_message varchar(500),
	active_ind char(1) not null default 'Y',
	wb_ind char(1) not null default 'N',
	oride_ind char(1) not null default 'N',
	function_auto_help_notes char(1) not null default 'N',
	primary key (service_code, request_code, function_code),
	foreign key (service_code, request_code) references request_type
);

-- The request fields an SRF makes mandatory: 'Y' in the column named for the field.
create table srf_mandatory (
	service_code varchar(10) not null,
	request_code varchar(10) not null,
	function_code varchar(10) not null,
	surname char(1) not null default 'N', given_name char(1) not null default 'N', initials char(1) not null default 'N',
	pref_title char(1) not null default 'N', telephone char(1) not null default 'N', work_phone char(1) not null default 'N',
	mobile_no char(1) not null default 'N', fax char(1) not null default 'N', email_address char(1) not null default 'N',
	name_type char(1) not null default 'N', company_name char(1) not null default 'N', refer_no char(1) not null default 'N',
	house_no char(1) not null default 'N', house_suffix char(1) not null default 'N', street_name char(1) not null default 'N',
	street_type char(1) not null default 'N', locality char(1) not null default 'N', request_type char(1) not null default 'N',
	request_description char(1) not null default 'N', address_description char(1) not null default 'N',
	location_address char(1) not null default 'N', customer_address char(1) not null default 'N', facility char(1) not null default 'N',
	need_function char(1) not null default 'N',
	primary key (service_code, request_code, function_code),
	foreign key (service_code, request_code, function_code) references function_type
);

-- The SRFs a role may use.
create table role_srf (
	role_code varchar(10) not null references role,
	service_code varchar(10) not null,
	request_code varchar(10) not null,
	function_code varchar(10) not null,
	primary key (role_code, service_code, request_code, function_code),
	foreign key (service_code, request_code, function_code) references function_type
);

-- The actions an SRF's requests may be given (assign_code), with their due-time standard.
create table action_required (
	service_code varchar(10) not null,
	request_code varchar(10) not null,
	function_code varchar(10) not null,
	assign_code varchar(10) not null,
	assign_name varchar(100) not null,
	priority_code varchar(10),
	action_format varchar(10),
	response_days integer not null default 0,
	response_hrs integer not null default 0,
	active_ind char(1) not null default 'Y',
	allow_man_ind char(1) not null default 'Y',
	primary key (service_code, request_code, function_code, assign_code),
	foreign key (service_code, request_code, function_code) references function_type
);

-- The outcomes an action may be completed with (action_code); outcome_finalised 'Y' finalises the request.
create table action_completed (
	service_code varchar(10) not null,
	request_code varchar(10) not null,
	function_code varchar(10) not null,
	assign_code varchar(10) not null,
	action_code varchar(10) not null,
	action_name varchar(100) not null,
	active_ind char(1) not null default 'Y',
	status_code varchar(10) not null default 'C',
	outcome_finalised char(1) not null default 'N',
	resubmit char(1) not null default 'N',
	note_ind char(1) not null default 'N',
	primary key (service_code, request_code, function_code, assign_code, action_code),
	foreign key (service_code, request_code, function_code, assign_code) references action_required
);

-- An SRF's workflow: steps with after_position_no 0 start with the request; a step follows the completion of the
-- step at after_position_no (with the outcome how_triggered_outcome, or any outcome when it is null).
create table workflow (
	service_code varchar(10) not null,
	request_code varchar(10) not null,
	function_code varchar(10) not null,
	position_no integer not null,
	after_position_no integer not null default 0,
	assign_code varchar(10) not null,
	officer varchar(10),
	how_triggered_outcome varchar(10),
	response_days integer,
	response_hrs integer,
	notify_officer char(1) not null default 'N',
	notify_customer char(1) not null default 'N',
	primary key (service_code, request_code, function_code, position_no),
	foreign key (service_code, request_code, function_code, assign_code) references action_required
);

-- Customers (names), addresses and facilities
create table names (
	name_id serial primary key,
	surname varchar(60),
	given_names varchar(60),
	initials varchar(10),
	pref_title varchar(20),
	telephone varchar(30),
	work_phone varchar(30),
	mobile_no varchar(30),
	fax_no varchar(30),
	email_address varchar(100),
	company_name varchar(100),
	name_type varchar(10),
	name_ctr integer not null default 0
);

create table address (
	address_id serial primary key,
	house_number varchar(20),
	house_suffix varchar(10),
	street_name varchar(60),
	street_type varchar(20),
	locality varchar(60),
	postcode varchar(10),
	property_no varchar(20),
	gis_x_coord varchar(30),
	gis_y_coord varchar(30),
	address_ctr integer not null default 0,
	melway_map varchar(10),
	melway_ref varchar(10),
	address_type varchar(10),
	address_desc varchar(200),
	confidential char(1) not null default 'N',
	area_group varchar(10),
	municipality varchar(60),
	road_type varchar(30),
	road_responsibility varchar(60),
	street_id integer
);

-- The addresses of a name.
create table name_address (
	name_id integer not null references names,
	address_id integer not null references address,
	address_type varchar(10),
	primary key (name_id, address_id)
);

create table facility (
	facility_id serial primary key,
	facility_name varchar(100) not null,
	facility_desc varchar(200),
	facility_no varchar(20),
	facility_type varchar(10),
	address_id integer references address,
	officer varchar(10),
	active_ind char(1) not null default 'Y'
);

-- Requests. status_code as status_type; finalised_ind 'Y' once completed or deleted; allocated_ind 'N' while a
-- request submitted on the web waits to be allocated (it has no actions until then).
create table request (
	request_id integer primary key,
	service_code varchar(10) not null,
	request_code varchar(10) not null,
	function_code varchar(10) not null,
	request_type_code varchar(10),
	request_datetime timestamp not null default now(),
	due_datetime timestamp,
	status_code varchar(10) not null default 'O' references status_type,
	status_datetime timestamp not null default now(),
	finalised_ind char(1) not null default 'N',
	outcome_code varchar(10),
	in_time_ind char(1),
	escalated_ind char(1) not null default 'N',
	count_only char(1) not null default 'N',
	allocated_ind char(1) not null default 'Y',
	division_code varchar(10),
	department_code varchar(10),
	provider_code varchar(10),
	centre_code varchar(10),
	priority_code varchar(10),
	how_received_code varchar(10),
	refer_no varchar(30),
	officer_responsible_code varchar(10),
	input_by_code varchar(10),
	input_datetime timestamp not null default now(),
	request_description text,
	request_instruction text,
	notify_customer_ind char(1) not null default 'N',
	facility_id integer references facility,
	foreign key (service_code, request_code, function_code) references function_type
);

-- A request's customers, with the name type they have on it.
create table request_name (
	request_id integer not null references request,
	name_id integer not null references names,
	name_type varchar(10),
	primary key (request_id, name_id)
);

-- A request's addresses; name_id ties an address to one of the request's customers (the cross-reference).
create table request_address (
	request_id integer not null references request,
	address_id integer not null references address,
	address_type varchar(10),
	name_id integer,
	primary key (request_id, address_id)
);

create table request_point (
	request_id integer not null references request,
	point_no integer not null,
	x_coord varchar(30),
	y_coord varchar(30),
	nearest_addr varchar(200),
	point_desc varchar(200),
	primary key (request_id, point_no)
);

create table request_facility (
	request_id integer not null references request,
	facility_id integer not null references facility,
	primary key (request_id, facility_id)
);

-- Officers picked for the workflow's ad-hoc steps when the request was created.
create table request_adhoc_officer (
	request_id integer not null references request,
	position_no integer not null,
	action_reqd varchar(10),
	officer varchar(10) not null references officer,
	primary key (request_id, position_no)
);

-- Actions: the steps of a request's workflow. status_code as status_type.
create table action (
	action_id serial primary key,
	request_id integer not null references request,
	position_no integer not null default 0,
	after_pos_no integer not null default 0,
	action_required varchar(10) not null,
	action_officer_code varchar(10) references officer,
	assign_datetime timestamp not null default now(),
	due_datetime timestamp,
	outcome_datetime timestamp,
	outcome_code varchar(10),
	status_code varchar(10) not null default 'O' references status_type,
	finalised_ind char(1) not null default 'N',
	priority_code varchar(10),
	in_time_ind char(1),
	escalated_ind char(1) not null default 'N',
	escalation_officer varchar(10),
	escalation_date timestamp,
	reason_assigned varchar(200),
	resubmit_datetime timestamp,
	prompt_datetime timestamp
);

-- Reassignments of a request's responsible officer (action_id null) or an action's officer.
create table reassign (
	reassign_id serial primary key,
	request_id integer not null references request,
	action_id integer,
	change_date timestamp not null default now(),
	change_officer varchar(10),
	reassign_type varchar(10),
	reassign_code varchar(10),
	old_responsible varchar(10),
	new_responsible varchar(10),
	comments text,
	active_ind char(1) not null default 'Y'
);

-- The audit of changes to requests (audit_type 'R', a_id the request) and actions ('A', a_id the action).
create table audit_details (
	audit_id serial primary key,
	audit_type char(1) not null,
	a_id integer not null,
	request_id integer,
	audit_date timestamp not null default now(),
	audit_field varchar(60),
	audit_operation varchar(20),
	before_data text,
	after_data text,
	audit_officer varchar(10),
	audit_description text,
	audit_level varchar(10)
);

-- Remarks: comments (note_class 'C'), notes ('N'), attachments ('F') and customer communications ('M') kept on
-- a request or action, and notes on a name or address (valid from_date to to_date).
create table remark (
	note_id serial primary key,
	note_class varchar(2) not null,
	request_id integer,
	action_id integer,
	name_id integer,
	address_id integer,
	note_type varchar(30),
	sub_type varchar(30),
	note_code varchar(30),
	note_datetime timestamp not null default now(),
	officer varchar(10),
	comment text,
	description text,
	file_name varchar(260),
	document_path varchar(500),
	sent_to varchar(200),
	sent_by varchar(60),
	in_out varchar(3),
	reason varchar(200), notify_type varchar(10), category_txt varchar(100), created_from varchar(30),
	from_date timestamp,
	to_date timestamp,
	active_ind char(1) not null default 'Y'
);

-- Every notification sent (mail or SMS) about a request or action, to an officer or a customer.
create table notification (
	notification_id serial primary key,
	request_id integer,
	action_id integer,
	name_id integer,
	escalate_time timestamp not null default now(),
	notify_type varchar(10) not null default 'EMAIL',
	officer_type varchar(10),
	officer_type_code varchar(10),
	sent_to varchar(200),
	sent_by varchar(60),
	reason_sent varchar(200),
	subject varchar(200),
	comments text,
	auto_ind char(1) not null default 'N',
	attachments text
);

-- Customers registered on the portal: a MERIT name, the user id they sign in with and their password.
create table portal_user (
	user_id varchar(100) primary key,
	password varchar(100) not null,
	name_id integer not null references names,
	security_question integer,
	security_quest_answer varchar(200),
	pw_reset_ind char(1) not null default 'N',
	registered_date timestamp not null default now()
);

-- udfs (issue 11)
-- User-defined fields (UDFs): udf_class 'R' for the requests of an SRF (its codes), 'N' names, 'A' addresses and
-- 'F' facilities (codes ''). udf_type 'C' text, 'N' number, 'D' date, 'L' a value of the look-up type udf_looktype.
-- access_type: the access types that show the UDF; save_type: the save types at which a mandatory UDF
-- (udf_mandatory_ind 'Y') must be filled in; one letter each, null for all.
create table udf_definition (
	udf_class char(1) not null,
	service_code varchar(10) not null default '',
	request_code varchar(10) not null default '',
	function_code varchar(10) not null default '',
	udf_number integer not null,
	udf_order integer not null default 0,
	udf_name varchar(60) not null,
	udf_type char(1) not null default 'C',
	udf_looktype varchar(30),
	udf_depends integer,
	udf_op_code varchar(10),
	udf_dep_value varchar(100),
	udf_fld_size integer,
	udf_mandatory_ind char(1) not null default 'N',
	udf_active_ind char(1) not null default 'Y',
	udf_action_reqd varchar(10),
	udf_action_comp varchar(10),
	udf_level varchar(10),
	showtext_inline char(1) not null default 'N',
	show_text text,
	access_type varchar(10),
	save_type varchar(10),
	primary key (udf_class, service_code, request_code, function_code, udf_number)
);

-- A UDF's value for a request, name, address or facility (key_id, as udf_class says).
create table udf_value (
	udf_class char(1) not null,
	key_id integer not null,
	udf_number integer not null,
	udf_data varchar(4000),
	primary key (udf_class, key_id, udf_number)
);

-- The drop-down values of a UDF look-up type.
create table udf_ddlb (
	udf_looktype varchar(30) not null,
	ddlb_code varchar(30) not null,
	ddlb_desc varchar(100),
	primary key (udf_looktype, ddlb_code)
);
