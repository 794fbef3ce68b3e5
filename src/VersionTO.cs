namespace ServiceTool.TransferObjects
{
	/// <summary>
	/// The version of the file it was read from.
	/// </summary>
	public class VersionTO
	{
		public string Number { get; set; }
	}
}
