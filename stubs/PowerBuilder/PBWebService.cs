// Stand-in for the PowerBuilder .NET runtime (Sybase.PowerBuilder.*), which no package registry serves.
// PBWebService: the ASMX base class of the generated PBWS__ wrappers; it starts the application once,
// creates the wrapper's component for each call and turns exceptions into SOAP faults.
using System;
using System.Web.Services.Protocols;

namespace Sybase.PowerBuilder.Web.WebServices
{
	public abstract class PBWebService : System.Web.Services.WebService
	{
		private static readonly object session_lock = new object();
		private static bool session_started;
		private PBNonVisualObject component;

		protected abstract Type InitSession();
		protected abstract Type GetComponentType();
		protected abstract void ComponentCreated(PBNonVisualObject nvo);

		protected void Initialize()
		{
			lock (session_lock)
			{
				if (!session_started)
				{
					InitSession();
					session_started = true;
				}
			}
		}

		protected void Activate()
		{
			component = (PBNonVisualObject)Activator.CreateInstance(GetComponentType());
			ComponentCreated(component);
		}

		protected void Deactivate()
		{
			component = null;
			ComponentCreated(null);
		}

		public object CreateObject(Type type)
		{
			return Activator.CreateInstance(type);
		}

		protected void HandleException(Exception e)
		{
			component = null;
			if (e is SoapException) throw e;
			throw new SoapException(e.Message, SoapException.ServerFaultCode, e);
		}
	}
}

namespace Sybase { }
namespace Sybase.Collections { }
namespace Sybase.PowerBuilder.Core { }
namespace Sybase.PowerBuilder.Core.Attributes { }
namespace Sybase.PowerBuilder.Runtime { }
namespace Sybase.PowerBuilder.WebServices { }
namespace Sybase.PowerBuilder.Web.Services { }
namespace Sybase.PowerBuilder.Web.Sessions { }
namespace Sybase.PowerBuilder.Web.WebServices.Soap { }
namespace Sybase.PowerBuilder.Web.WebServices.Client { }
namespace Sybase.PowerBuilder.PBCompilerGeneratedCode { }
namespace Sybase.PowerBuilder.Utility { }
namespace Sybase.PowerBuilder.Text { }
namespace Sybase.PowerBuilder.IO { }
namespace Sybase.PowerBuilder.ActiveDataTypes { }
