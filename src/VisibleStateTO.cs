namespace ServiceTool.TransferObjects
{
	/// <summary>
	/// A state Value and its display text.
	/// </summary>
	public class VisibleStateTO
	{
		public int Value { get; set; }
		public string Text { get; set; }
	}
}
