namespace Advanced.FileProcessing
{
	/// <summary>
	/// How a file's content is compressed on disk.
	/// </summary>
	public enum FileCompression
	{
		GZip
	}
}
