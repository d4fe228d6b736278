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
