using System.IO;
using System.Xml;

namespace Altova.Xml
{
	public class XmlTreeOperations
	{
		/// <summary>
		/// Reads the whole stream into a DOM. Malformed XML throws the XmlException of the parser.
		/// The stream is left open.
		/// </summary>
		public static XmlDocument LoadDocument(Stream input)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(input);
			return doc;
		}
	}
}
