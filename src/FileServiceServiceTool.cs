using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Advanced.FileProcessing.ServiceTool
{
	/// <summary>
	/// Reads the service tool's file format: the XML of a transfer object.
	/// </summary>
	public class FileServiceServiceTool
	{
		public object Read(Stream content, Type type)
		{
			XmlReader reader = new XmlTextReader(content) { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };

			return new XmlSerializer(type).Deserialize(reader);
		}
	}
}
