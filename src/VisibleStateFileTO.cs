using System.Collections.Generic;

namespace ServiceTool.TransferObjects
{
	/// <summary>
	/// The content of States.ssf: its version and its visible states.
	/// </summary>
	public class VisibleStateFileTO
	{
		public VersionTO Version { get; set; }
		public List<VisibleStateTO> VisibleStates { get; set; }
	}
}
