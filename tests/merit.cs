/*
 * Builds the fixture shared by every test. The constructor rebuilds both databases from the
 * scripts under db/ and adds the login officer. It then starts the services through serve.sh and
 * points both the running host (over SOAP) and service objects made in this process at the new
 * databases. Dispose stops the services again. The static helpers open one unpooled connection per
 * call and bind arguments in order as @p0, @p1 and so on. srf and request lay down a service,
 * request and function setup that other test classes reuse, and soap and get reach the started
 * host over HTTP on the test port.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Xml.Linq;
using Npgsql;
using Xunit;

namespace torlato.tests
{
	// What every test stands on: a fresh MERIT database (MERIT_TEST_DB, default merit_test) and property-system
	// database made from db/, an officer to log in as, and the services started as the README's start command
	// does (on MERIT_TEST_PORT, default 18080), both the started host and this process pointed at those databases.
	public class merit : IDisposable
	{
		/// <summary>
		/// The constructor stores the password as a bcrypt hash, so tests log in with user and
		/// password but join rows on the officer code.
		/// </summary>
		public const string user = "test", password = "test", officer = "TEST";
		public static readonly string root = find_root();
		public static readonly string database = Environment.GetEnvironmentVariable("MERIT_TEST_DB") ?? "merit_test";
		/// <summary>
		/// The name is derived by suffix, so merit_test becomes merit_test_propsys.
		/// </summary>
		public static readonly string prop_database = database + "_propsys";
		/// <summary>
		/// int.Parse throws during type initialisation if the variable is not a whole number, and
		/// that fails every test that touches this class.
		/// </summary>
		public static readonly int port = int.Parse(Environment.GetEnvironmentVariable("MERIT_TEST_PORT") ?? "18080");
		public static readonly XNamespace ns = "http://tempurl.org";

		/// <summary>
		/// Each step needs the one before it. The databases must exist before their scripts run,
		/// the officer row is written before the connection calls that pass its user id and
		/// password, and the host is started before it is sent those calls.
		/// </summary>
		public merit()
		{
			run("bash", "serve.sh db");
			using (NpgsqlConnection c = new NpgsqlConnection(connection("postgres")))
			{
				c.Open();
				foreach (string name in new string[] { database, prop_database })
				{
					// with (force) ends any sessions still attached to the database, so a leftover
					// connection cannot make the drop fail, and each run starts from empty
					// databases.
					new NpgsqlCommand("drop database if exists " + name + " with (force)", c).ExecuteNonQuery();
					new NpgsqlCommand("create database " + name, c).ExecuteNonQuery();
				}
			}
			// The property-system schema loads before the MERIT schema, and each whole script goes
			// to its own database as one command.
			execute(prop_database, File.ReadAllText(Path.Combine(root, "db/propsys.sql")));
			execute(database, File.ReadAllText(Path.Combine(root, "db/merit.sql")));
			// crypt with gen_salt('bf') stores a bcrypt hash rather than the plain password.
			sql("insert into officer (responsible_code, user_id, password, surname, given_names, email_address) values (@p0, @p1, crypt(@p2, gen_salt('bf')), 'Tester', 'Terry', 'terry@council.test')", officer, user, password);
			run("bash", "serve.sh start");
			string[] args = { "user_id", user, "password", password, "server", "127.0.0.1", "database", database, "db_user", "merit", "db_pwd", "merit" };
			// Over SOAP the status arrives as element text, so success is compared with the string
			// "0".
			Assert.Equal("0", (string)soap("ws_traveller", "ws_set_traveller_db_connection", args).Element(ns + "ws_status"));
			Assert.Equal("0", (string)soap("ws_traveller", "ws_set_traveller_propsys_db_connection", "user_id", user, "password", password, "server", "127.0.0.1", "database", prop_database, "db_user", "merit", "db_pwd", "merit").Element(ns + "ws_status"));
			// A direct call returns a typed result, so here ws_status is compared with the number
			// 0.
			Assert.Equal(0, new PBWS__ws_traveller().ws_set_traveller_db_connection(user, password, "127.0.0.1", database, "merit", "merit", "").ws_status);
			Assert.Equal(0, new PBWS__ws_traveller().ws_set_traveller_propsys_db_connection(user, password, "127.0.0.1", prop_database, "merit", "merit").ws_status);
		}

		/// <summary>
		/// Only the services are stopped, and the databases stay until the next constructor drops
		/// and recreates them.
		/// </summary>
		public void Dispose()
		{
			run("bash", "serve.sh stop");
		}

		/// <summary>
		/// Walks up one parent at a time from the directory of the test binaries until it finds a
		/// directory holding serve.sh; the scripts, db/ and the working directory of run are all
		/// resolved from that directory.
		/// </summary>
		static string find_root()
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(dir, "serve.sh"))) dir = Path.GetDirectoryName(dir);
			return dir;
		}

		/// <summary>
		/// UseShellExecute must be false for EnvironmentVariables to apply. The script gets the
		/// test port as MERIT_PORT and MERIT_NO_BUILD=1, and the call blocks until the script
		/// exits.
		/// </summary>
		static void run(string program, string arguments)
		{
			ProcessStartInfo info = new ProcessStartInfo(program, arguments);
			info.WorkingDirectory = root;
			info.UseShellExecute = false;
			info.EnvironmentVariables["MERIT_PORT"] = port.ToString();
			info.EnvironmentVariables["MERIT_NO_BUILD"] = "1";
			using (Process p = Process.Start(info)) p.WaitForExit();
		}

		/// <summary>
		/// Pooling is off, so disposing a connection closes its server session instead of leaving
		/// it idle in a pool.
		/// </summary>
		public static string connection(string name)
		{
			return "Host=127.0.0.1;Username=merit;Password=merit;Pooling=false;Database=" + name;
		}

		/// <summary>
		/// Binds each argument as p0, p1 and so on in order, and sends null as DBNull.Value so it
		/// becomes SQL NULL. Each call opens and closes its own connection and answers the affected
		/// row count.
		/// </summary>
		static int execute(string name, string sql, params object[] args)
		{
			using (NpgsqlConnection c = new NpgsqlConnection(connection(name)))
			{
				c.Open();
				NpgsqlCommand cmd = new NpgsqlCommand(sql, c);
				for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("p" + i, args[i] ?? DBNull.Value);
				return cmd.ExecuteNonQuery();
			}
		}

		// Runs SQL on the test's MERIT database (arguments @p0, @p1, ...).
		public static int sql(string sql, params object[] args)
		{
			return execute(database, sql, args);
		}

		/// <summary>
		/// Binds arguments the same way as execute, on the MERIT database. ExecuteScalar answers
		/// the first column of the first row, null when no row comes back and DBNull.Value when
		/// that column is NULL.
		/// </summary>
		public static object scalar(string sql, params object[] args)
		{
			using (NpgsqlConnection c = new NpgsqlConnection(connection(database)))
			{
				c.Open();
				NpgsqlCommand cmd = new NpgsqlCommand(sql, c);
				for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("p" + i, args[i] ?? DBNull.Value);
				return cmd.ExecuteScalar();
			}
		}

		// An SRF (service code, request "R", function "F", due in 5 days) with a two-step workflow for the test officer:
		// INSP (position 1) then, on its completion, FIX (position 2); outcome DONE, which finalises the request after FIX.
		public static void srf(string service_code)
		{
			sql("insert into service_type (service_code, service_name) values (@p0, @p0 || ' service')", service_code);
			sql("insert into request_type (service_code, request_code, request_name) values (@p0, 'R', @p0 || ' request')", service_code);
			sql("insert into function_type (service_code, request_code, function_code, function_name, response_days) values (@p0, 'R', 'F', @p0 || ' function', 5)", service_code);
			sql("insert into action_required (service_code, request_code, function_code, assign_code, assign_name) values (@p0, 'R', 'F', 'INSP', 'Inspect'), (@p0, 'R', 'F', 'FIX', 'Fix')", service_code);
			sql("insert into action_completed (service_code, request_code, function_code, assign_code, action_code, action_name, outcome_finalised) " +
				"values (@p0, 'R', 'F', 'INSP', 'DONE', 'Done', 'N'), (@p0, 'R', 'F', 'FIX', 'DONE', 'Done', 'Y')", service_code);
			// after_position_no 0 marks the step with no predecessor, and FIX's 1 ties it to INSP.
			sql("insert into workflow (service_code, request_code, function_code, position_no, after_position_no, assign_code, officer) " +
				"values (@p0, 'R', 'F', 1, 0, 'INSP', @p1), (@p0, 'R', 'F', 2, 1, 'FIX', @p1)", service_code, officer);
		}

		// A request of that SRF, responsible the test officer, with its first action (INSP) open; answers its id.
		public static int request(string service_code, string description)
		{
			// The id is one above the current maximum, so an empty table gives 1. This holds
			// because xUnit runs the tests of the merit collection one at a time.
			int request_id = Convert.ToInt32(scalar("select coalesce(max(request_id), 0) + 1 from request"));
			sql("insert into request (request_id, service_code, request_code, function_code, due_datetime, officer_responsible_code, input_by_code, request_description) " +
				"values (@p0, @p1, 'R', 'F', now() + interval '5 days', @p2, @p2, @p3)", request_id, service_code, officer, description);
			sql("insert into action (request_id, position_no, action_required, action_officer_code, due_datetime) values (@p0, 1, 'INSP', @p1, now() + interval '5 days')", request_id, officer);
			return request_id;
		}

		// Runs SQL on the test's property-system database.
		public static int prop_sql(string sql, params object[] args)
		{
			return execute(prop_database, sql, args);
		}

		public static string get(string path)
		{
			// Answers the body of a GET on the host's test port as a string.
			using (WebClient client = new WebClient()) return client.DownloadString("http://127.0.0.1:" + port + "/" + path);
		}

		// Calls a web method of the started host with SOAP 1.1 and answers its result element.
		public static XElement soap(string service, string method, params object[] name_values)
		{
			// name_values alternate element name and value, so ("user_id", user, "password",
			// password) becomes user_id and password children of the method element, all in ns.
			XElement call = new XElement(ns + method);
			for (int i = 0; i < name_values.Length; i += 2) call.Add(new XElement(ns + (string)name_values[i], name_values[i + 1]));
			XNamespace env = "http://schemas.xmlsoap.org/soap/envelope/";
			string body = new XDocument(new XElement(env + "Envelope", new XElement(env + "Body", call))).ToString();
			using (WebClient client = new WebClient())
			{
				client.Headers["Content-Type"] = "text/xml; charset=utf-8";
				// SOAP 1.1 routes on the SOAPAction header, which here is the quoted namespace
				// followed by the method name.
				client.Headers["SOAPAction"] = "\"http://tempurl.org/" + method + "\"";
				client.Encoding = Encoding.UTF8;
				// Posts the envelope to the service name plus .asmx on the test port.
				XDocument answer = XDocument.Parse(client.UploadString("http://127.0.0.1:" + port + "/" + service + ".asmx", body));
				// Takes Body, then the method's Response element, then its Result element, so
				// callers read fields such as ws_status straight from the returned element.
				return answer.Root.Element(env + "Body").Element(ns + (method + "Response")).Element(ns + (method + "Result"));
			}
		}
	}

	/// <summary>
	/// xUnit creates one merit instance before the first test of any class marked
	/// Collection("merit") and disposes it after the last. It runs that collection's tests one at a
	/// time, and the shared databases and the max+1 ids depend on that.
	/// </summary>
	[CollectionDefinition("merit")]
	public class merit_collection : ICollectionFixture<merit> { }
}
