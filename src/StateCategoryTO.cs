namespace ServiceTool.TransferObjects
{
	/// <summary>
	/// A state category Value and its display text.
	/// </summary>
	public class StateCategoryTO
	{
		public int Value { get; set; }
		public string Text { get; set; }
	}
}
