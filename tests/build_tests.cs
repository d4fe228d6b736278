/*
 * Fetches each service's WSDL and checks that its service element carries the service name and its
 * port type lists the given operation.
 */
using System.Xml.Linq;
using Xunit;

namespace torlato.tests
{
	[Collection("merit")]
	public class build_tests
	{
		[Theory]
		[InlineData("ws_traveller", "ws_get_name_details")]
		[InlineData("ws_merit_request", "ws_create_request")]
		[InlineData("ws_merit_action", "ws_complete_action")]
		[InlineData("ws_merit_admin", "ws_merit_login")]
		[InlineData("ws_portal", "ws_merit_login_v5")]
		public void each_service_describes_its_methods(string service, string method)
		{
			XDocument wsdl = XDocument.Parse(merit.get(service + ".asmx?wsdl"));
			// The WSDL 1.1 namespace that both elements are looked up in.
			XNamespace w = "http://schemas.xmlsoap.org/wsdl/";
			Assert.Equal(service, (string)wsdl.Root.Element(w + "service").Attribute("name"));
			Assert.Contains(wsdl.Root.Element(w + "portType").Elements(w + "operation"), o => (string)o.Attribute("name") == method);
		}
	}
}
