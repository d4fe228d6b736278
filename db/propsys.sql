-- The property/rating system's database (properties, associations, aliases, attributes, animals).

-- Its names (owners, ratepayers, occupiers), keyed by name_ctr.
create table prop_name (
	name_ctr serial primary key,
	surname varchar(60),
	given_names varchar(60),
	initials varchar(10),
	pref_title varchar(20),
	telephone varchar(30),
	work_phone varchar(30),
	mobile_no varchar(30),
	fax_no varchar(30),
	email_address varchar(100),
	company_name varchar(100)
);

-- Properties: the rating number (property_no), the address (keyed by address_ctr, as MERIT's address.address_ctr) and the rating.
create table property (
	property_no varchar(20) primary key,
	address_ctr serial unique,
	unit_no varchar(10),
	house_number varchar(20),
	house_suffix varchar(10),
	street_name varchar(60) not null,
	street_type varchar(20),
	street_suffix varchar(10),
	locality varchar(60),
	postcode varchar(10),
	property_status varchar(20),
	property_type varchar(60),
	rate_notice varchar(60),
	rate_recovery varchar(60),
	rate_analysis varchar(60),
	assessment_no varchar(30),
	property_balance numeric(12, 2),
	bank_reference integer,
	legal_description varchar(200),
	additional_description varchar(200),
	prop_override_desc varchar(200)
);

-- The names of a property, in order.
create table property_name (
	property_no varchar(20) not null references property,
	name_ctr integer not null references prop_name,
	order_no integer not null default 1,
	primary key (property_no, name_ctr)
);

-- The rate notices of a property.
create table prop_notice (
	notice_ctr serial primary key,
	property_no varchar(20) not null references property,
	notice_desc varchar(200),
	notice_datetime timestamp,
	notice_status varchar(20)
);

-- The kinds of association, alias and attribute a property may have (type_group 'ASSOC', 'ALIAS', 'ATTRIB'), and the
-- system, form and key that show a record of the kind.
create table prop_type (
	type_code integer primary key,
	type_group varchar(10) not null,
	type_txt varchar(60) not null,
	type_desc varchar(200),
	sys_name varchar(30),
	form_name varchar(60),
	key_name varchar(60)
);

-- The headings of a kind's data columns (column_no 1, 2, ...).
create table prop_type_heading (
	type_code integer not null references prop_type,
	column_no integer not null,
	tag_txt varchar(60) not null,
	primary key (type_code, column_no)
);

-- A property's associations and attributes: records of a kind, status_ind 'C' current or 'H' ended (history).
create table prop_record (
	record_ctr serial primary key,
	property_no varchar(20) not null references property,
	type_code integer not null references prop_type,
	desc_txt varchar(200),
	status_ind char(1) not null default 'C'
);

-- A record's data by column, as the kind's headings name them.
create table prop_record_data (
	record_ctr integer not null references prop_record,
	column_no integer not null,
	data_txt varchar(200),
	primary key (record_ctr, column_no)
);

-- The other names a property is known by, of a kind (type_group 'ALIAS').
create table prop_alias (
	alias_ctr serial primary key,
	property_no varchar(20) not null references property,
	type_code integer not null references prop_type,
	description varchar(200),
	alias_txt varchar(200) not null
);

-- Animals registered at a property, with their owner.
create table animal (
	animal_no serial primary key,
	property_no varchar(20) references property,
	owner_ctr integer references prop_name,
	animal_name varchar(60),
	animal_type varchar(30),
	breed varchar(60),
	colour varchar(30),
	gender varchar(10),
	desexed char(1),
	dob date,
	chip_no varchar(30),
	licence_no varchar(30),
	status varchar(20),
	class varchar(30),
	stage varchar(30),
	description varchar(200),
	reg_date timestamp,
	renewal_period varchar(20),
	license_expiry_date timestamp,
	date_first_licenced timestamp
);
