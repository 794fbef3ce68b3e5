namespace ServiceTool.TransferObjects
{
	/// <summary>
	/// A base measurement Value and its display text.
	/// </summary>
	public class BaseMeasurementTypeTO
	{
		public int Value { get; set; }
		public string Text { get; set; }
	}
}
