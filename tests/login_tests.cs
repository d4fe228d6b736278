/*
 * Checks officer login and the admin calls beside it. A SOAP call goes through the running host,
 * and the v5 login also connects the main and property databases and returns the officer's
 * options, roles, settings, links and start screens. The tests also cover refusing a wrong
 * password, refused database connections and changing a password. Setup rows are inserted with
 * merit.sql, and passwords are stored with crypt and gen_salt('bf'), so the officer table holds
 * bcrypt hashes.
 */
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace torlato.tests
{
	[Collection("merit")]
	public class login_tests
	{
		[Fact]
		public void officer_logs_in_through_the_started_host()
		{
			// After the service and method names, the arguments alternate element name and value;
			// the reply's elements are read in the merit.ns namespace.
			XElement login = merit.soap("ws_merit_admin", "ws_merit_login", "user_id", merit.user, "password", merit.password);
			Assert.Equal("true", (string)login.Element(merit.ns + "validated"));
			Assert.Equal(merit.officer, (string)login.Element(merit.ns + "responsible_code"));
			Assert.Equal("Terry", (string)login.Element(merit.ns + "given_name"));
		}

		[Fact]
		public void login_v5_connects_both_databases_and_fills_its_parts()
		{
			merit.sql("insert into role values ('L5', 'Login five')");
			// This row surfaces as traveller_security_det.allow_action "Y".
			merit.sql("insert into role_security (role_code, sys_code, function_code, avail_ind) values ('L5', 'TRAVELLER', 'allow_action', 'Y')");
			merit.sql("insert into officer (responsible_code, user_id, password, surname, default_role) values ('L5', 'login5', crypt('pw5', gen_salt('bf')), 'Five', 'L5')");
			merit.sql("insert into officer_role values ('L5', 'L5')");
			merit.sql("insert into officer_options (responsible_code, colour_theme, actlist_odue) values ('L5', 'dark', 'red')");
			merit.sql("insert into merit_ini values ('SETTINGS', 'property_system', 'PROPSYS')");
			// The link URL holds a {link_data} placeholder that ws_build_backend_url fills.
			merit.sql("insert into backend_link values ('L5 map', 'address', 'http://map/?a={link_data}')");
			merit.sql("insert into start_screen values ('L5HOME', 'Login five home')");

			// User and password come first, then host, database, user, password and an empty value
			// for the main database, then host, database, user and password for the property
			// database.
			merit_login login = new PBWS__ws_merit_admin().ws_merit_login_v5("login5", "pw5", "127.0.0.1", merit.database, "merit", "merit", "", "127.0.0.1", merit.prop_database, "merit", "merit");

			Assert.Equal(0, login.ws_status);
			Assert.Equal(0, login.merit_db_connection_result.ws_status);
			Assert.Equal(0, login.prop_db_connection_result.ws_status);
			Assert.True(login.login_dets.validated);
			Assert.Equal("red", login.login_dets.actlist_odue);
			Assert.Equal("Login five", login.login_dets.default_role_name);
			Assert.Equal("dark", login.officer_option_dets.colour_theme);
			Assert.Equal("PROPSYS", login.property_system);
			Assert.Contains(login.merit_ini_det, i => i.ini_name == "property_system");
			Assert.Equal("Y", login.traveller_security_det.allow_action);
			Assert.Equal("L5", login.merit_roles.Single().role_code);
			Assert.Contains(login.link_det, l => l.link_name == "L5 map");
			Assert.Contains(login.screen_dets, s => s.screen_code == "L5HOME");
			// The link data is URL-encoded into the placeholder: "1 High St" becomes
			// "1%20High%20St".
			Assert.Equal("http://map/?a=1%20High%20St", new PBWS__ws_merit_admin().ws_build_backend_url("login5", "pw5", "L5 map", "1 High St").backend_url);
		}

		[Fact]
		public void wrong_password_is_refused()
		{
			login_result login = new PBWS__ws_merit_admin().ws_merit_login(merit.user, "wrong");
			Assert.False(login.validated);
			Assert.Equal(-1, login.ws_status);
			Assert.Equal("Invalid user id or password", login.ws_message);
			Assert.Equal(-1, new PBWS__ws_merit_admin().ws_get_merit_roles(merit.user, "wrong").ws_status);
			// ws_change_password returns a message string rather than a result object.
			Assert.Equal("Invalid user id or password", new PBWS__ws_merit_admin().ws_change_password(merit.user, "wrong", "new"));
		}

		[Fact]
		public void refused_connection_keeps_the_previous_settings()
		{
			db_connection_result result = new PBWS__ws_traveller().ws_set_traveller_db_connection(merit.user, merit.password, "127.0.0.1", "no_such_merit", "merit", "merit", "");
			Assert.Equal(-1, result.ws_status);
			// The failure message names the database that could not be reached.
			Assert.Contains("no_such_merit", result.ws_message);
			merit_login login = new PBWS__ws_merit_admin().ws_merit_login_v5(merit.user, merit.password, "127.0.0.1", merit.database, "merit", "wrong", "", "", "", "", "");
			Assert.Equal(-1, login.merit_db_connection_result.ws_status);
			// A port that is not a number is refused as an invalid server.
			Assert.Equal("Invalid server: 127.0.0.1:abc", new PBWS__ws_traveller().ws_set_traveller_db_connection(merit.user, merit.password, "127.0.0.1:abc", merit.database, "merit", "merit", "").ws_message);
			Assert.Equal("A database is required", new PBWS__ws_traveller().ws_set_traveller_propsys_db_connection(merit.user, merit.password, "127.0.0.1", "", "merit", "merit").ws_message);
			// After the refused attempts an ordinary login still succeeds, so the previous
			// connection held.
			Assert.True(new PBWS__ws_merit_admin().ws_merit_login(merit.user, merit.password).validated);
		}

		[Fact]
		public void password_change_needs_the_old_password()
		{
			merit.sql("insert into officer (responsible_code, user_id, password, surname) values ('PW', 'pwuser', crypt('old', gen_salt('bf')), 'Word')");
			Assert.Equal("OK", new PBWS__ws_merit_admin().ws_change_password("pwuser", "old", "new"));
			Assert.False(new PBWS__ws_merit_admin().ws_merit_login("pwuser", "old").validated);
			Assert.True(new PBWS__ws_merit_admin().ws_merit_login("pwuser", "new").validated);
			// The stored value is a hash, never the new password text.
			Assert.NotEqual("new", merit.scalar("select password from officer where user_id = 'pwuser'"));
		}
	}
}
