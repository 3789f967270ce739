using System.Xml;

namespace Altova.Types
{
	/// <summary>
	/// A qualified name as the mappings build it: local name, namespace URI and an optional prefix
	/// for output. It is an XmlQualifiedName, so names compare by local name and namespace only.
	/// </summary>
	public class QName : XmlQualifiedName
	{
		public QName(string localName, string namespaceUri, string prefix)
			: base(localName, namespaceUri ?? "")
		{
			Prefix = prefix ?? "";
		}

		public string Prefix { get; private set; }
	}
}
