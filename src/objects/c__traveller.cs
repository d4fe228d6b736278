using System.Configuration;
using Npgsql;
using Sybase.PowerBuilder;

namespace torlato
{
	// The application object: started once, before the first call of any service. It holds the connection
	// settings of the MERIT and property-system databases for the running program (defaults from Web.config).
	public class c__traveller : PBNonVisualObject
	{
		public static string merit_connection = "Host=127.0.0.1;Database=merit;Username=merit;Password=merit";
		public static string propsys_connection = "Host=127.0.0.1;Database=propsys;Username=merit;Password=merit";

		public static void InitSession()
		{
			merit_connection = ConfigurationManager.AppSettings["merit_db_connection"] ?? merit_connection;
			propsys_connection = ConfigurationManager.AppSettings["propsys_db_connection"] ?? propsys_connection;
		}

		// The connection settings for a server ("host" or "host:port"), database and database user.
		public static string connection_string(string server, string database, string db_user, string db_pwd)
		{
			NpgsqlConnectionStringBuilder builder = new NpgsqlConnectionStringBuilder();
			string[] host_port = (server ?? "").Split(':');
			builder.Host = host_port[0];
			if (host_port.Length > 1) builder.Port = int.Parse(host_port[1]);
			builder.Database = database;
			builder.Username = db_user;
			builder.Password = db_pwd;
			return builder.ConnectionString;
		}
	}
}
