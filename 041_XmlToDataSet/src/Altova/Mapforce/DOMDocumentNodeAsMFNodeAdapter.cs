using System.Collections;
using System.Xml;

namespace Altova.Mapforce
{
	/// <summary>
	/// Lets the mappings read a DOM element or document as an IMFNode. Children are wrapped as they
	/// are read.
	/// </summary>
	public class DOMNodeAsMFNodeAdapter : IMFNode
	{
		internal readonly XmlNode Node;

		public DOMNodeAsMFNodeAdapter(XmlNode node)
		{
			Node = node;
		}

		public MFNodeKind NodeKind
		{
			get { return Node.NodeType == XmlNodeType.Element ? MFNodeKind.Element : MFNodeKind.Document; }
		}

		public string LocalName { get { return Node.LocalName; } }
		public string NamespaceURI { get { return Node.NamespaceURI; } }

		public object TypedValue
		{
			get { return Node.InnerText; }
		}

		public IEnumerable Select(MFQueryKind kind, object query)
		{
			foreach (XmlNode child in Node.ChildNodes)
			{
				switch (child.NodeType)
				{
					case XmlNodeType.Element:
						yield return new DOMNodeAsMFNodeAdapter(child);
						break;
					case XmlNodeType.Text:
					case XmlNodeType.CDATA:
					case XmlNodeType.SignificantWhitespace:
						yield return child.Value;
						break;
				}
			}
		}
	}

	/// <summary>
	/// The input document of a mapping. docName only names it: nothing is read from the file
	/// system.
	/// </summary>
	public class DOMDocumentNodeAsMFNodeAdapter : DOMNodeAsMFNodeAdapter
	{
		public DOMDocumentNodeAsMFNodeAdapter(XmlNode doc, string docName)
			: base(doc)
		{
		}
	}
}
