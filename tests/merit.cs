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
		public const string user = "test", password = "test", officer = "TEST";
		public static readonly string root = find_root();
		public static readonly string database = Environment.GetEnvironmentVariable("MERIT_TEST_DB") ?? "merit_test";
		public static readonly string prop_database = database + "_propsys";
		public static readonly int port = int.Parse(Environment.GetEnvironmentVariable("MERIT_TEST_PORT") ?? "18080");
		public static readonly XNamespace ns = "http://tempurl.org";

		public merit()
		{
			run("bash", "serve.sh db");
			using (NpgsqlConnection c = new NpgsqlConnection(connection("postgres")))
			{
				c.Open();
				foreach (string name in new string[] { database, prop_database })
				{
					new NpgsqlCommand("drop database if exists " + name + " with (force)", c).ExecuteNonQuery();
					new NpgsqlCommand("create database " + name, c).ExecuteNonQuery();
				}
			}
			execute(prop_database, File.ReadAllText(Path.Combine(root, "db/propsys.sql")));
			execute(database, File.ReadAllText(Path.Combine(root, "db/merit.sql")));
			sql("insert into officer (responsible_code, user_id, password, surname, given_names, email_address) values (@p0, @p1, @p2, 'Tester', 'Terry', 'terry@council.test')", officer, user, password);
			run("bash", "serve.sh start");
			string[] args = { "user_id", user, "password", password, "server", "127.0.0.1", "database", database, "db_user", "merit", "db_pwd", "merit" };
			Assert.Equal("0", (string)soap("ws_traveller", "ws_set_traveller_db_connection", args).Element(ns + "ws_status"));
			Assert.Equal("0", (string)soap("ws_traveller", "ws_set_traveller_propsys_db_connection", "user_id", user, "password", password, "server", "127.0.0.1", "database", prop_database, "db_user", "merit", "db_pwd", "merit").Element(ns + "ws_status"));
			Assert.Equal(0, new PBWS__ws_traveller().ws_set_traveller_db_connection(user, password, "127.0.0.1", database, "merit", "merit", "").ws_status);
			Assert.Equal(0, new PBWS__ws_traveller().ws_set_traveller_propsys_db_connection(user, password, "127.0.0.1", prop_database, "merit", "merit").ws_status);
		}

		public void Dispose()
		{
			run("bash", "serve.sh stop");
		}

		static string find_root()
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(dir, "serve.sh"))) dir = Path.GetDirectoryName(dir);
			return dir;
		}

		static void run(string program, string arguments)
		{
			ProcessStartInfo info = new ProcessStartInfo(program, arguments);
			info.WorkingDirectory = root;
			info.UseShellExecute = false;
			info.EnvironmentVariables["MERIT_PORT"] = port.ToString();
			info.EnvironmentVariables["MERIT_NO_BUILD"] = "1";
			using (Process p = Process.Start(info)) p.WaitForExit();
		}

		public static string connection(string name)
		{
			return "Host=127.0.0.1;Username=merit;Password=merit;Pooling=false;Database=" + name;
		}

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

		// Runs SQL on the test's property-system database.
		public static int prop_sql(string sql, params object[] args)
		{
			return execute(prop_database, sql, args);
		}

		public static string get(string path)
		{
			using (WebClient client = new WebClient()) return client.DownloadString("http://127.0.0.1:" + port + "/" + path);
		}

		// Calls a web method of the started host with SOAP 1.1 and answers its result element.
		public static XElement soap(string service, string method, params object[] name_values)
		{
			XElement call = new XElement(ns + method);
			for (int i = 0; i < name_values.Length; i += 2) call.Add(new XElement(ns + (string)name_values[i], name_values[i + 1]));
			XNamespace env = "http://schemas.xmlsoap.org/soap/envelope/";
			string body = new XDocument(new XElement(env + "Envelope", new XElement(env + "Body", call))).ToString();
			using (WebClient client = new WebClient())
			{
				client.Headers["Content-Type"] = "text/xml; charset=utf-8";
				client.Headers["SOAPAction"] = "\"http://tempurl.org/" + method + "\"";
				client.Encoding = Encoding.UTF8;
				XDocument answer = XDocument.Parse(client.UploadString("http://127.0.0.1:" + port + "/" + service + ".asmx", body));
				return answer.Root.Element(env + "Body").Element(ns + (method + "Response")).Element(ns + (method + "Result"));
			}
		}
	}

	[CollectionDefinition("merit")]
	public class merit_collection : ICollectionFixture<merit> { }
}
