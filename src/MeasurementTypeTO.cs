namespace ServiceTool.TransferObjects
{
	/// <summary>
	/// A measurement code (Value), the base measurement it belongs to and its type.
	/// </summary>
	public class MeasurementTypeTO
	{
		public int Value { get; set; }
		public int Base { get; set; }
		public string Type { get; set; }
	}
}
