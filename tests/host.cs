using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Xml.Linq;
using Xunit;

namespace torlato.tests
{
	// Starts the services as the README's start command does, on a port of their own.
	public class host : IDisposable
	{
		public const int port = 18080;
		public static readonly XNamespace ns = "http://tempurl.org";
		public static readonly string root = find_root();

		public host()
		{
			serve("start");
		}

		public void Dispose()
		{
			serve("stop");
		}

		static string find_root()
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(dir, "serve.sh"))) dir = Path.GetDirectoryName(dir);
			return dir;
		}

		static void serve(string command)
		{
			ProcessStartInfo info = new ProcessStartInfo("bash", "serve.sh " + command);
			info.WorkingDirectory = root;
			info.UseShellExecute = false;
			info.EnvironmentVariables["MERIT_PORT"] = port.ToString();
			info.EnvironmentVariables["MERIT_NO_BUILD"] = "1";
			using (Process p = Process.Start(info)) p.WaitForExit();
		}

		public static string get(string path)
		{
			using (WebClient client = new WebClient()) return client.DownloadString("http://127.0.0.1:" + port + "/" + path);
		}

		// Calls a web method with SOAP 1.1 and answers its result element.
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

	[CollectionDefinition("host")]
	public class host_collection : ICollectionFixture<host> { }
}
