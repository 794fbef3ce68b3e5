using System.Collections.Generic;

namespace ServiceTool.TransferObjects
{
	/// <summary>
	/// The content of Measurement.ssf: its version and its measurement types.
	/// </summary>
	public class MeasurementTypeFileTO
	{
		public VersionTO Version { get; set; }
		public List<MeasurementTypeTO> MeasurementTypes { get; set; }
	}
}
