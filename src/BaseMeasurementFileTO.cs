using System.Collections.Generic;

namespace ServiceTool.TransferObjects
{
	/// <summary>
	/// The content of BaseMeasurement.ssf: its version and its base measurements.
	/// </summary>
	public class BaseMeasurementFileTO
	{
		public VersionTO Version { get; set; }
		public List<BaseMeasurementTypeTO> BaseMeasurementTypes { get; set; }
	}
}
