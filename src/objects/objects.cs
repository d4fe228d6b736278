using Sybase.PowerBuilder;

namespace torlato
{
	// The non-visual objects that the PBWS__ web service wrappers create for each call.
	public partial class c__ws_traveller : PBNonVisualObject
	{
	}

	public partial class c__ws_merit_request : PBNonVisualObject
	{
	}

	public partial class c__ws_merit_action : PBNonVisualObject
	{
	}

	public partial class c__ws_merit_admin : PBNonVisualObject
	{
	}

	public partial class c__ws_portal : PBNonVisualObject
	{
	}
}
