using Sybase.PowerBuilder;

namespace torlato
{
	// The application object: started once, before the first call of any service.
	public class c__traveller : PBNonVisualObject
	{
		public static void InitSession()
		{
		}
	}
}
