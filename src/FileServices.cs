using System;
using System.IO;
using System.IO.Compression;

using Advanced.FileProcessing.ServiceTool;

namespace Advanced.FileProcessing
{
	/// <summary>
	/// Opens a file, undoes its compression and hands the content to the file service that reads its format.
	/// </summary>
	public class FileServices
	{
		private FileServiceServiceTool fileService;

		public FileServices(FileServiceServiceTool fileService)
		{
			this.fileService = fileService;
		}

		/// <summary>
		/// Returns the file's content as an object of the given type; the file is closed afterwards.
		/// GZip is the only compression there is.
		/// </summary>
		public object Open(string path, Type type, FileCompression compression)
		{
			using (FileStream file = new FileStream(path, FileMode.Open, FileAccess.Read))
			using (GZipStream content = new GZipStream(file, CompressionMode.Decompress))
			{
				return fileService.Read(content, type);
			}
		}
	}
}
