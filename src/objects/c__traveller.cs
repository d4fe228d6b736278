using System;
using System.Configuration;
using System.IO;
using System.Net.Mail;
using System.Web.Hosting;
using Npgsql;
using Sybase.PowerBuilder;

namespace torlato
{
	// The application object: started once, before the first call of any service. It holds the connection
	// settings of the MERIT and property-system databases for the running program, and the folders where mail
	// is picked up and files are kept (defaults from Web.config; relative folders are under the web root).
	public class c__traveller : PBNonVisualObject
	{
		/// <summary>
		/// Defaults used until InitSession runs; after it, each connection setting and mail_from
		/// keeps its default when its appSettings key is missing.
		/// </summary>
		public static string merit_connection = "Host=127.0.0.1;Database=merit;Username=merit;Password=merit";
		public static string propsys_connection = "Host=127.0.0.1;Database=propsys;Username=merit;Password=merit";
		public static string mail_from = "merit@council.local";
		/// <summary>
		/// These initialisers create the default folders as soon as the class is first used, so the
		/// folders exist even before InitSession.
		/// </summary>
		public static string mail_folder = folder(null, "mail");
		public static string upload_folder = folder(null, "upload");
		public static string attachment_folder = folder(null, "attachments");
		public static string edms_folder = folder(null, "edms");

		public static void InitSession()
		{
			merit_connection = ConfigurationManager.AppSettings["merit_db_connection"] ?? merit_connection;
			propsys_connection = ConfigurationManager.AppSettings["propsys_db_connection"] ?? propsys_connection;
			mail_from = ConfigurationManager.AppSettings["mail_from"] ?? mail_from;
			// A missing setting falls back to the fixed folder name, not to the current value.
			// Path.Combine keeps a rooted setting as it is, so an absolute folder in Web.config is
			// used as given.
			mail_folder = folder(ConfigurationManager.AppSettings["mail_pickup_folder"], "mail");
			upload_folder = folder(ConfigurationManager.AppSettings["upload_folder"], "upload");
			attachment_folder = folder(ConfigurationManager.AppSettings["attachment_folder"], "attachments");
			edms_folder = folder(ConfigurationManager.AppSettings["edms_folder"], "edms");
		}

		private static string folder(string setting, string name)
		{
			// ApplicationPhysicalPath is null outside an ASP.NET host, so the folders then go
			// under the temp folder.
			string root = HostingEnvironment.ApplicationPhysicalPath ?? Path.Combine(Path.GetTempPath(), "merit_traveller");
			string path = Path.Combine(root, setting ?? name);
			// Does nothing when the folder exists, so every folder returned exists.
			Directory.CreateDirectory(path);
			return path;
		}

		// The connection settings for a server ("host" or "host:port"), database and database user.
		public static string connection_string(string server, string database, string db_user, string db_pwd)
		{
			NpgsqlConnectionStringBuilder builder = new NpgsqlConnectionStringBuilder();
			// "db1:5433" gives Host "db1" and Port 5433; with no colon the builder's default port
			// stays. int.Parse throws on a port that is not a number.
			string[] host_port = (server ?? "").Split(':');
			builder.Host = host_port[0];
			if (host_port.Length > 1) builder.Port = int.Parse(host_port[1]);
			builder.Database = database;
			builder.Username = db_user;
			builder.Password = db_pwd;
			return builder.ConnectionString;
		}

		// The full path of the file under the attachment folder, or null when it is missing or lies outside the folder.
		public static string attachment(string file)
		{
			// The trailing separator stops a sibling such as "attachments2" from passing the
			// StartsWith test against "attachments".
			string folder = Path.GetFullPath(attachment_folder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
			// GetFullPath resolves ".." parts, and a rooted file replaces the folder in
			// Path.Combine, so the prefix test below rejects both when they lead outside.
			string path = Path.GetFullPath(Path.Combine(folder, file));
			return path.StartsWith(folder, StringComparison.Ordinal) && File.Exists(path) ? path : null;
		}

		// Sends a mail with the files (under the attachment folder unless absolute); it lands in the pick-up folder as an .eml file.
		public static void send_mail(string to, string subject, string body, string[] attachments)
		{
			// MailMessage throws FormatException on a malformed from or to address. Disposing the
			// message also disposes its attachments.
			using (MailMessage message = new MailMessage(mail_from, to, subject, body))
			using (SmtpClient client = new SmtpClient())
			{
				if (attachments != null)
					foreach (string file in attachments) message.Attachments.Add(new Attachment(Path.Combine(attachment_folder, file)));
				// The pick-up folder needs no SMTP server: Send only writes the .eml file.
				client.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
				client.PickupDirectoryLocation = mail_folder;
				client.Send(message);
			}
		}
	}
}
