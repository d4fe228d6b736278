-- The MERIT database. Tables are named for the MERIT entity; a column is named as the structure field it fills.
-- Passwords (officer, portal_user) are kept as salted hashes: crypt(password, gen_salt('bf')).
create extension if not exists pgcrypto;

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
	adhoc_ind char(1) not null default 'N',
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
	reqband_open varchar(20), reqband_close varchar(20), reqband_odue varchar(20), reqband_susp varchar(20), reqband_esc varchar(20),
	double_click_open char(1), name_format varchar(10), status_format varchar(10), grey_closed char(1), show_tooltips char(1), mail_client_type varchar(20),
	new_mail_ind char(1), new_if_i_add char(1), new_if_assigned char(1), new_filter_no integer, ass_mail_id char(1), ass_if_i_ass char(1), ass_filter_no integer, esc_mail_ind char(1), esc_if_i_ass char(1), esc_filter_no integer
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
	request_completion char(1) not null default 'N',
	active_ind char(1) not null default 'Y',
	wb_ind char(1) not null default 'N',
	oride_ind char(1) not null default 'N',
	function_auto_help_notes char(1) not null default 'N',
	allowance_no integer not null default 0, allowance_day integer not null default 0, allowance_month integer not null default 0,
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
	prompt_for_time char(1) not null default 'N',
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
	prompt_datetime timestamp,
	suspend_from timestamp, suspend_to timestamp,
	udf_values varchar(500)
);

-- Reassignments of a request's responsible officer (action_id null) or an action's officer.
create table reassign (
	reassign_id serial primary key,
	request_id integer not null references request,
	action_id integer,
	change_officer varchar(10),
	reassign_type varchar(10),
	reassign_code varchar(10),
	old_responsible varchar(10),
	new_responsible varchar(10),
	comments text,
	active_ind char(1) not null default 'Y',
	change_date timestamp not null default now()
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
	note_code varchar(40),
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
	user_address varchar(200),
	registered_date timestamp not null default now()
);

-- codes: the code tables of the drop-downs and look-ups
create table address_type (
	address_type varchar(10) primary key,
	address_type_desc varchar(60) not null
);

-- input_add 'Y' when a name of that type may be added on input.
create table name_type (
	name_type varchar(10) primary key,
	name_type_desc varchar(60) not null,
	input_add char(1) not null default 'Y'
);

create table locality (
	locality_code varchar(10) primary key,
	locality_name varchar(60) not null,
	postcode varchar(10)
);

create table street (
	street_code varchar(10) primary key,
	street_name varchar(60) not null
);

create table street_type (
	street_type_code varchar(10) primary key,
	street_type_name varchar(30) not null
);

-- A street (of a type) in a locality, with its odd and even house number ranges.
create table street_segment (
	street_id integer primary key,
	street_code varchar(10) not null references street,
	type_code varchar(10) references street_type,
	locality_code varchar(10) references locality,
	range_odd_low integer, range_odd_high integer, range_even_low integer, range_even_high integer,
	municipality_code varchar(10),
	melway_map varchar(10),
	melway_ref varchar(10),
	group_code varchar(10),
	road_type_code varchar(10),
	road_resp_code varchar(10)
);

create table window_type (
	window_type varchar(10) primary key,
	description varchar(60) not null
);

create table facility_type (
	facility_type_code varchar(10) primary key,
	facility_type_name varchar(60) not null
);

-- The kinds a request may be of (request.request_type_code).
create table req_type (
	req_type_code varchar(10) primary key,
	req_type_name varchar(60) not null
);

-- The keywords that find an SRF.
create table keyword (
	keyword varchar(60) not null,
	service_code varchar(10) not null,
	request_code varchar(10) not null,
	function_code varchar(10) not null,
	primary key (keyword, service_code, request_code, function_code),
	foreign key (service_code, request_code, function_code) references function_type
);

-- Closure codes (other stats): each counts its SRFs (closure_code_srf) when a call is closed with it.
create table closure_code (
	other_stats_code varchar(10) primary key,
	other_stats_desc varchar(100) not null
);

create table closure_code_srf (
	other_stats_code varchar(10) not null references closure_code,
	order_no integer not null default 0,
	quick_description varchar(100),
	service_code varchar(10) not null,
	request_code varchar(10) not null,
	function_code varchar(10) not null,
	primary key (other_stats_code, service_code, request_code, function_code),
	foreign key (service_code, request_code, function_code) references function_type
);

-- The SRFs offered as quick requests, in order_no order.
create table quick_request (
	order_no integer not null default 0,
	quick_description varchar(100) not null,
	service_code varchar(10) not null,
	request_code varchar(10) not null,
	function_code varchar(10) not null,
	primary key (service_code, request_code, function_code),
	foreign key (service_code, request_code, function_code) references function_type
);

create table std_letter (
	document_title varchar(100) primary key,
	document_path varchar(500) not null
);

-- preferences
-- An officer's own settings are columns of officer and officer_options; officer.status_ind is 'A' active, 'I' inactive.
-- An officer's saved in-tray filters: filter_type 'R' requests, 'A' actions; filter_share 'Y' shares it with the data group group_code.
-- The default filters are officer_options' def_req_filter_code and def_act_filter_code.
create table officer_filter (
	filter_no serial primary key,
	responsible_code varchar(10) not null references officer,
	filter_type char(1) not null,
	filter_name varchar(60) not null,
	filter_share char(1) not null default 'N',
	filter_data text,
	group_code varchar(10),
	at_runtime char(1) not null default 'N'
);

-- An officer's in-tray displays (window_type the in-tray type): its initial filter and the order of its columns, by number.
create table user_display (
	responsible_code varchar(10) not null references officer,
	window_type varchar(30) not null,
	init_filter_no integer,
	fld_no_01 varchar(10), fld_no_02 varchar(10), fld_no_03 varchar(10), fld_no_04 varchar(10), fld_no_05 varchar(10), fld_no_06 varchar(10), fld_no_07 varchar(10), fld_no_08 varchar(10), fld_no_09 varchar(10), fld_no_10 varchar(10),
	fld_no_11 varchar(10), fld_no_12 varchar(10), fld_no_13 varchar(10), fld_no_14 varchar(10), fld_no_15 varchar(10), fld_no_16 varchar(10), fld_no_17 varchar(10), fld_no_18 varchar(10), fld_no_19 varchar(10), fld_no_20 varchar(10),
	fld_no_21 varchar(10), fld_no_22 varchar(10), fld_no_23 varchar(10), fld_no_24 varchar(10), fld_no_25 varchar(10), fld_no_26 varchar(10), fld_no_27 varchar(10), fld_no_28 varchar(10), fld_no_29 varchar(10), fld_no_30 varchar(10),
	fld_no_31 varchar(10), fld_no_32 varchar(10), fld_no_33 varchar(10), fld_no_34 varchar(10), fld_no_35 varchar(10), fld_no_36 varchar(10), fld_no_37 varchar(10), fld_no_38 varchar(10), fld_no_39 varchar(10), fld_no_40 varchar(10),
	fld_no_41 varchar(10), fld_no_42 varchar(10), fld_no_43 varchar(10), fld_no_44 varchar(10), fld_no_45 varchar(10), fld_no_46 varchar(10), fld_no_47 varchar(10), fld_no_48 varchar(10), fld_no_49 varchar(10), fld_no_50 varchar(10),
	primary key (responsible_code, window_type)
);

-- The columns an in-tray may show, by number.
create table intray_column (
	intray_type varchar(30) not null,
	fld_no varchar(10) not null,
	fld_name varchar(60) not null,
	primary key (intray_type, fld_no)
);

-- An officer's bookmarks: a name and the address it links to.
create table officer_bookmark (
	bookmark_id serial primary key,
	responsible_code varchar(10) not null references officer,
	bookmark_name varchar(100) not null,
	bookmark_data varchar(500) not null
);

-- An officer's session settings: the input date, how received and centre that new requests start with.
create table session_setting (
	responsible_code varchar(10) primary key references officer,
	input_datetime timestamp,
	how_received varchar(10),
	centre varchar(10)
);

-- Who viewed a request (mode 'R', id the request) or an action ('A', id the action), and when.
create table viewed_by (
	viewed_id serial primary key,
	mode char(1) not null,
	id integer not null,
	responsible_code varchar(10) not null references officer,
	viewed_date timestamp not null default now()
);

-- directories
-- The community directory's codes: code_type 'CATEGORY', 'AUDIENCE', 'ORGANISATION' or 'LANGUAGE'; keywords belong to a category.
create table com_dir_code (
	code_type varchar(20) not null,
	code_code varchar(20) not null,
	code_desc varchar(100) not null,
	primary key (code_type, code_code)
);

create table com_dir_keyword (
	com_keyword_id varchar(20) primary key,
	com_keyword_cat_code varchar(20) not null,
	com_keyword varchar(100) not null
);

-- A community directory entry, one row per version: cd_status 'A' the approved (published) version, 'P' a change
-- waiting for approval. finalised_ind 'Y' once withdrawn. name_id the portal customer who last submitted it.
create table com_directory (
	com_dir_guid varchar(40) not null,
	cd_status char(1) not null,
	finalised_ind char(1) not null default 'N',
	name_id integer references names,
	organisation_name varchar(200),
	service_name varchar(200),
	organise_type varchar(20),
	audience_type varchar(20),
	list_desc text,
	hrs_of_op varchar(200),
	loc_addr_txt varchar(200),
	locality_code varchar(60),
	po_addr_ind char(1),
	po_addr_txt varchar(200),
	facebook_txt varchar(200),
	twitter_txt varchar(200),
	contact_name varchar(100),
	position_txt varchar(100),
	email_addr varchar(100),
	phone_no varchar(30),
	mobile_no varchar(30),
	fax_no varchar(30),
	service_area varchar(60),
	free_ind char(1),
	service_amt numeric(12,2),
	service_cost varchar(200),
	referral_desc text,
	eligibility_desc text,
	waiting_list_ind char(1),
	volunteer_op_ind char(1),
	wchair_acc_ind char(1),
	pub_trans_acc_ind char(1),
	affiliate_txt varchar(200),
	agm_desc varchar(200),
	more_info_desc text,
	comment_txt text,
	meet_addr_ind char(1),
	meet_addr_txt varchar(200),
	website_txt varchar(200),
	involvement text,
	primary key (com_dir_guid, cd_status)
);

-- The categories, languages (code_type of com_dir_code) and keywords ('KEYWORD', a com_keyword_id) of an entry's version.
create table com_dir_link (
	com_dir_guid varchar(40) not null,
	cd_status char(1) not null,
	link_type varchar(20) not null,
	link_code varchar(20) not null,
	primary key (com_dir_guid, cd_status, link_type, link_code),
	foreign key (com_dir_guid, cd_status) references com_directory on delete cascade
);

create table com_dir_contact (
	com_dir_guid varchar(40) not null,
	cd_status char(1) not null,
	contact_no integer not null,
	contact_name varchar(100),
	position_txt varchar(100),
	email_addr varchar(100),
	phone_no varchar(30),
	mobile_no varchar(30),
	fax_no varchar(30),
	private_ind char(1),
	active_ind char(1),
	primary key (com_dir_guid, cd_status, contact_no),
	foreign key (com_dir_guid, cd_status) references com_directory on delete cascade
);

create table bus_category (
	bus_cat_code varchar(20) primary key,
	bus_cat_level1 varchar(100) not null,
	bus_cat_level2 varchar(100),
	bus_cat_level3 varchar(100),
	active_ind char(1) not null default 'Y'
);

-- A business of the business directory (a MERIT name) with its current listing. status_ind 'P' new, waiting for
-- approval; 'C' changes waiting for approval; 'A' approved; 'W' withdrawn.
create table business (
	name_id integer primary key references names,
	status_ind char(1) not null default 'P',
	bus_heard varchar(200),
	po_addr_1 varchar(100), po_addr_2 varchar(100), po_suburb varchar(60), po_pcode varchar(10),
	web_url varchar(200), service_desc text, company_desc text,
	category_1 varchar(20), category_2 varchar(20), category_3 varchar(20), category_4 varchar(20),
	pay_cash char(1), pay_cheque char(1), pay_eftpos char(1), pay_visa char(1), pay_master char(1), pay_amex char(1), pay_bpay char(1), pay_ppal char(1),
	business_logo varchar(260), ebulletin_ind char(1), search_string varchar(200)
);

-- A business's changes waiting for approval: its listing and its name's details as they will become.
create table business_change (
	name_id integer primary key references business,
	po_addr_1 varchar(100), po_addr_2 varchar(100), po_suburb varchar(60), po_pcode varchar(10),
	web_url varchar(200), service_desc text, company_desc text,
	category_1 varchar(20), category_2 varchar(20), category_3 varchar(20), category_4 varchar(20),
	pay_cash char(1), pay_cheque char(1), pay_eftpos char(1), pay_visa char(1), pay_master char(1), pay_amex char(1), pay_bpay char(1), pay_ppal char(1),
	business_logo varchar(260), ebulletin_ind char(1), search_string varchar(200),
	company_name varchar(100), telephone varchar(30), email_address varchar(100), surname varchar(60), given_names varchar(60), mobile_no varchar(30)
);

-- Mailing lists (newsletters) and the e-mail addresses subscribed to them.
create table newsletter (
	newsletter_id varchar(20) primary key,
	newsletter_name varchar(100) not null,
	active_ind char(1) not null default 'Y'
);

create table subscription (
	email_address varchar(100) not null,
	newsletter_id varchar(20) not null references newsletter,
	primary key (email_address, newsletter_id)
);

-- Knowledge kept from requests (the portal's knowledge), by category and SRF.
create table knowledge_category (
	category_id serial primary key,
	category_txt varchar(100) not null
);

create table knowledge (
	knowledge_id serial primary key,
	category_id integer references knowledge_category,
	helpnotes text not null,
	note_type varchar(30),
	know_created_by varchar(100),
	know_created_date timestamp not null default now(),
	request_id integer references request,
	action_id integer references action,
	know_actn_reqd varchar(10),
	know_actn_comp varchar(10),
	service_code varchar(10),
	request_code varchar(10),
	function_code varchar(10)
);

-- The knowledge base's articles, a tree under step 0 (the top), and the SRFs each article links to.
create table kbase_step (
	step_no integer primary key,
	parent_step integer not null default 0,
	order_no integer not null default 0,
	step_name varchar(100) not null,
	head_txt varchar(200),
	top_txt text,
	bottom_txt text,
	url varchar(500),
	doc varchar(260)
);

create table kbase_srf (
	step_no integer not null references kbase_step,
	service_code varchar(10) not null,
	request_code varchar(10) not null,
	function_code varchar(10) not null,
	primary key (step_no, service_code, request_code, function_code),
	foreign key (service_code, request_code, function_code) references function_type
);

-- request_create
-- Requests linked to each other (a clone and its original); a link is kept both ways.
create table request_link (
	request_id integer not null references request,
	link_id integer not null references request,
	primary key (request_id, link_id)
);

-- The categories of web forms and off-line apps: the SRF a request of the category gets, and its web form template,
-- whose bookmarks (web_template_bookmark) the client fills in.
create table web_template (
	category_id integer primary key,
	category varchar(100) not null,
	service_code varchar(10) not null,
	request_code varchar(10) not null,
	function_code varchar(10) not null,
	web_template_data text,
	category_desc varchar(200), category_url varchar(500), category_group varchar(30), app_id varchar(30),
	show_ind char(1) not null default 'Y', bypass char(1) not null default 'N', payment_amt integer, changed_datetime timestamp not null default now(),
	foreign key (service_code, request_code, function_code) references function_type
);

-- The fields a web form template may hold: field_code names the field it fills, of the request ('R'), its
-- customer ('C') or its location address ('A').
create table web_template_bookmark (
	field_code varchar(30) primary key,
	field_type char(1) not null,
	field_desc varchar(100) not null
);
insert into web_template_bookmark values
	('request_description', 'R', 'Description'), ('request_instruction', 'R', 'Instructions'), ('refer_no', 'R', 'Reference number'),
	('surname', 'C', 'Surname'), ('given_names', 'C', 'Given names'), ('pref_title', 'C', 'Title'), ('telephone', 'C', 'Telephone'),
	('mobile_no', 'C', 'Mobile'), ('email_address', 'C', 'E-mail address'), ('company_name', 'C', 'Company'),
	('house_number', 'A', 'House number'), ('street_name', 'A', 'Street'), ('street_type', 'A', 'Street type'),
	('locality', 'A', 'Locality'), ('postcode', 'A', 'Postcode'), ('address_desc', 'A', 'Location description');

-- action_complete
-- The holidays of a calendar (cal_code as function_type.cal_code and officer.calendar_code): holiday_type 'P' public,
-- 'S' school, from date_from to date_to. Due dates count them only where the SRF includes them.
create table holiday (
	cal_code varchar(10) not null,
	holiday_type char(1) not null,
	date_from date not null,
	date_to date not null,
	holiday_name varchar(60),
	primary key (cal_code, holiday_type, date_from)
);
insert into holiday (cal_code, holiday_type, date_from, date_to, holiday_name) values
	('VIC', 'P', '2025-01-01', '2025-01-01', 'New Year''s Day'), ('VIC', 'P', '2025-01-27', '2025-01-27', 'Australia Day'),
	('VIC', 'P', '2025-03-10', '2025-03-10', 'Labour Day'), ('VIC', 'P', '2025-04-18', '2025-04-21', 'Easter'),
	('VIC', 'P', '2025-04-25', '2025-04-25', 'ANZAC Day'), ('VIC', 'P', '2025-06-09', '2025-06-09', 'King''s Birthday'),
	('VIC', 'P', '2025-09-26', '2025-09-26', 'AFL Grand Final Friday'), ('VIC', 'P', '2025-11-04', '2025-11-04', 'Melbourne Cup'),
	('VIC', 'P', '2025-12-25', '2025-12-26', 'Christmas'), ('VIC', 'P', '2026-01-01', '2026-01-01', 'New Year''s Day'),
	('VIC', 'P', '2026-01-26', '2026-01-26', 'Australia Day'), ('VIC', 'P', '2026-03-09', '2026-03-09', 'Labour Day'),
	('VIC', 'P', '2026-04-03', '2026-04-06', 'Easter'), ('VIC', 'P', '2026-06-08', '2026-06-08', 'King''s Birthday'),
	('VIC', 'P', '2026-11-03', '2026-11-03', 'Melbourne Cup'), ('VIC', 'P', '2026-12-25', '2026-12-25', 'Christmas Day'),
	('VIC', 'P', '2026-12-28', '2026-12-28', 'Boxing Day'),
	('VIC', 'S', '2025-04-05', '2025-04-21', 'Term 1 holidays'), ('VIC', 'S', '2025-07-05', '2025-07-20', 'Term 2 holidays'),
	('VIC', 'S', '2025-09-20', '2025-10-05', 'Term 3 holidays');

-- catalogue
-- In the core tables: workflow.prompt_for_time 'Y' asks the request's creator for the step's time (ws_get_srf_chk);
-- function_type.request_completion, see srf_cust_notify.
-- Help notes: a service's (request_code and function_code ''), a request type's (function_code '') or an SRF's;
-- help_note_read: the officers who have read one.
create table help_note (
	service_code varchar(10) not null references service_type,
	request_code varchar(10) not null default '',
	function_code varchar(10) not null default '',
	help_text text,
	help_url varchar(500),
	primary key (service_code, request_code, function_code)
);

create table help_note_read (
	responsible_code varchar(10) not null references officer,
	service_code varchar(10) not null,
	request_code varchar(10) not null default '',
	function_code varchar(10) not null default '',
	read_datetime timestamp not null default now(),
	primary key (responsible_code, service_code, request_code, function_code)
);

-- An SRF's standard notes (a note may have several parts, note_no); {field} in note_text is a place-holder for a
-- field of the request (a column of request, service_name, request_name, function_name, officer_name, the first
-- customer's surname, given_names, pref_title, customer_name, the first address's house_number ... locality, postcode).
create table standard_note (
	service_code varchar(10) not null,
	request_code varchar(10) not null,
	function_code varchar(10) not null,
	note_name varchar(60) not null,
	note_no integer not null default 1,
	note_text text not null,
	primary key (service_code, request_code, function_code, note_name, note_no),
	foreign key (service_code, request_code, function_code) references function_type
);

-- An SRF's customer notifications: what the customer is sent about the workflow step at position_no (0: about the
-- request itself), by notification_method 'EMAIL' or 'SMS'; edit_ind/sms_edit 'Y' let the officer edit the text.
-- function_type.request_completion 'Y' tells the customer when the request is completed.
create table srf_cust_notify (
	service_code varchar(10) not null,
	request_code varchar(10) not null,
	function_code varchar(10) not null,
	position_no integer not null default 0,
	notification_method varchar(10) not null default 'EMAIL',
	notification_reason varchar(200),
	notification_subject varchar(200),
	notification_msg text,
	notification_sms varchar(500),
	edit_ind char(1) not null default 'N',
	sms_edit char(1) not null default 'N',
	attach_name varchar(260),
	attach_path varchar(500),
	primary key (service_code, request_code, function_code, position_no),
	foreign key (service_code, request_code, function_code) references function_type
);

-- edms
-- A request's links to documents of the document-management system (document_id: the document's number there).
create table edms_link (
	request_id integer not null references request,
	document_id varchar(60) not null,
	primary key (request_id, document_id)
);

-- messages
-- Officers' messages to each other, optionally about a request.
create table message (
	message_id serial primary key,
	message_date timestamp not null default now(),
	message_subject varchar(200),
	message_txt text,
	sent_by_code varchar(10) not null references officer,
	request_id integer references request
);

-- A message's recipients; read_ind 'Y' once the recipient has read it (it is then in their archive).
create table message_recipient (
	message_id integer not null references message,
	sent_to_code varchar(10) not null references officer,
	read_ind char(1) not null default 'N',
	primary key (message_id, sent_to_code)
);

-- Chat lines between a portal user and an officer: received_ind 'Y' a line from the officer to the user, 'N' one
-- from the user to the officer.
create table chat_log (
	chat_id serial primary key,
	user_id varchar(100) not null references portal_user,
	officer_code varchar(10) not null references officer,
	received_ind char(1) not null,
	chat_txt text not null,
	chat_datetime timestamp not null default now()
);

-- officer summary: the reports officers may run and the reports on their dashboards
-- A report: access_type 'A' lets every role run it, 'R' only the role access_for; report_data holds its saved criteria.
create table report (
	report_no serial primary key,
	report_name varchar(100) not null,
	report_type varchar(60),
	report_type_code varchar(30),
	description text,
	report_data text,
	date_range_type varchar(10),
	date_range_name varchar(60),
	next_scheduled_report varchar(30),
	access_type char(1) not null default 'A',
	access_for varchar(10)
);

create table report_dashboard (
	responsible_code varchar(10) not null references officer,
	report_no integer not null references report,
	order_no integer not null default 0,
	primary key (responsible_code, report_no)
);

-- reports
-- The numbered MERIT views: requests of a period counted per division, department, officer, service, request or
-- function (report_type).
create table merit_view (
	report_no integer primary key,
	mview_title varchar(100) not null,
	mview_description text,
	report_type varchar(20) not null
);
insert into merit_view values
	(1, 'Requests by division', 'Requests received in the period per division', 'division'),
	(2, 'Requests by department', 'Requests received in the period per department', 'department'),
	(3, 'Requests by officer', 'Requests received in the period per responsible officer', 'officer'),
	(4, 'Requests by service', 'Requests received in the period per service', 'service'),
	(5, 'Requests by request type', 'Requests received in the period per service and request', 'request'),
	(6, 'Requests by SRF', 'Requests received in the period per service, request and function', 'function');

-- udfs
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

-- portal
-- In the core tables: portal_user.user_address, the address the customer gave on the portal; portal_user.pw_reset_ind
-- 'Y' once the security question was answered, until the new password is set. web_template's categories are the request
-- categories of the portal and the apps: app_id the app they are for (null: every app), category_group the portal's
-- group (portal_tile), changed_datetime when last changed; a category is active while its SRF is web-enabled (wb_ind).
-- The security questions a portal user picks one of (portal_user.security_question).
create table portal_question (
	question_no integer primary key,
	question_txt varchar(200) not null
);
insert into portal_question values (1, 'What was the name of your first pet?'), (2, 'What is your mother''s maiden name?'),
	(3, 'In what town or city were you born?'), (4, 'What was the name of your first school?'), (5, 'What was the make of your first car?');

-- The tiles of a portal screen, in tile_no order; category_group: the request categories (web_template) the tile opens.
create table portal_tile (
	screen varchar(30) not null,
	tile_no integer not null,
	tile_name varchar(60) not null,
	tile_tip varchar(200),
	tile_source varchar(500),
	tile_icon varchar(260),
	tile_color varchar(20),
	category_group varchar(30),
	primary key (screen, tile_no)
);

-- The services the portal offers, in order_no order: list_type 'P' lists the customer's properties (their name's addresses),
-- 'D' their community directory entries, 'L' is a link to another site (ext_id its address).
create table portal_service (
	service_id varchar(30) primary key,
	service_desc varchar(100) not null,
	list_type char(1) not null default 'P',
	ext_id varchar(500),
	prop_type_code integer,
	order_no integer not null default 0
);

-- A portal user's reminders: due on remind_date, then every repeat_days / repeat_months; sent_ind 'Y' once sent.
create table reminder (
	remind_guid varchar(40) primary key,
	user_id varchar(100) not null references portal_user,
	remind_date timestamp not null,
	remind_type varchar(30),
	remind_text text,
	repeat_days integer not null default 0,
	repeat_months integer not null default 0,
	active_ind char(1) not null default 'Y',
	sent_ind char(1) not null default 'N'
);

-- actions: no tables of its own. An action filter (officer_filter, filter_type 'A') is a filter expression
-- over the action in-tray row's columns, as the request in-tray's.
-- Actions added by hand, outside the workflow, have position_no -1, which no workflow step follows.

-- bookings
-- In the core tables: function_type.allowance_no, how many times a year a property may use the SRF, in the allowance
-- year that starts on allowance_day/allowance_month (0: 1 January). A request is booked on its due date, in the area
-- (address.area_group) of its location address.
-- An SRF's booking set-up in an area (area_code '' all areas): booking_type 'B' a service booked on the days that count
-- (the include_ flags and the calendar's holidays) from response days after the day asked, 'E' an event on event_date;
-- max_count the places of a date.
create table booking (
	service_code varchar(10) not null,
	request_code varchar(10) not null,
	function_code varchar(10) not null,
	area_code varchar(10) not null default '',
	area_name varchar(60),
	sub_area varchar(60),
	provider_code varchar(10) references provider,
	booking_type char(1) not null default 'B',
	max_count integer not null,
	response integer not null default 0,
	include_saturday char(1) not null default 'N',
	include_sunday char(1) not null default 'N',
	include_holidays char(1) not null default 'N',
	include_sholidays char(1) not null default 'N',
	calendar_code varchar(10),
	event_name varchar(100),
	event_date date,
	primary key (service_code, request_code, function_code, area_code),
	foreign key (service_code, request_code, function_code) references function_type
);

-- The dates on which an SRF's bookings are stopped.
create table booking_stop (
	service_code varchar(10) not null,
	request_code varchar(10) not null,
	function_code varchar(10) not null,
	booking_date date not null,
	stopped_by varchar(10),
	primary key (service_code, request_code, function_code, booking_date)
);

-- A property's uses of an SRF's yearly allowance (type_ind as the client gives it).
create table annual_allowance (
	allowance_id serial primary key,
	property_no varchar(20) not null,
	address_id integer references address,
	service_code varchar(10) not null,
	request_code varchar(10) not null,
	function_code varchar(10) not null,
	allowance_datetime timestamp not null,
	number_used integer not null,
	type_ind varchar(10),
	responsible_code varchar(10),
	foreign key (service_code, request_code, function_code) references function_type
);

-- Portal appointments: their types and reasons (code_type 'TYPE' or 'REASON'), the times that may be booked, and the
-- customers' appointments (status_ind 'A' booked, 'C' cancelled; a time holds one booked appointment). Files sent with
-- an appointment are remarks (note_class 'F') of the customer's name, note_code the appointment.
create table appt_code (
	code_type varchar(10) not null,
	code_code varchar(20) not null,
	code_desc varchar(100) not null,
	primary key (code_type, code_code)
);

create table appt_slot (
	appt_date_guid varchar(40) primary key,
	appt_type varchar(20) not null,
	appt_reason varchar(20) not null,
	appt_datetime timestamp not null,
	appt_location varchar(200)
);

create table appointment (
	appoint_guid varchar(40) primary key,
	appt_date_guid varchar(40) not null references appt_slot,
	name_id integer not null references names,
	appoint_comment text,
	status_ind char(1) not null default 'A',
	booked_datetime timestamp not null default now()
);
create unique index appointment_booked on appointment (appt_date_guid) where status_ind = 'A';

-- web input
-- The answers given with a request submitted on the web are its UDF values (udf_value, udf_class 'R').

-- request_change
-- A request's suspensions, from suspend_from to suspend_to (null: until activated), open_ind 'Y' while it lasts;
-- activating the request ends it (open_ind 'N', suspend_to when it was activated).
create table request_suspend (
	suspend_id serial primary key,
	request_id integer not null references request,
	suspend_from timestamp not null,
	suspend_to timestamp,
	suspend_by varchar(10),
	open_ind char(1) not null default 'Y',
	comments text
);

-- request_view
-- The work orders raised for a request in the works system: its work request and work order, with their statuses.
create table workorder (
	request_id integer not null references request,
	work_request_id varchar(30) not null,
	work_request_status varchar(30),
	workorder_id varchar(30),
	date_created date,
	workorder_status varchar(30),
	date_completed date,
	primary key (request_id, work_request_id)
);

-- intray_search
-- No tables of its own. The in-trays apply the officer's filter (officer_filter, filter_type 'R' requests, 'A' actions):
-- filter_data, when given, is a filter expression over the in-tray row's columns (the fields of action_intray_details),
-- as a DataWindow filter, e.g. priority = 'H' and finalised_ind = 'N'. filter_no 0 (or empty) is no filter.

-- notifications
-- No tables of its own: every message is a notification row (attachments: the files sent, ';' between them); an ad hoc
-- communication with a customer (made outside MERIT) has reason_sent 'Ad hoc customer notification'.
