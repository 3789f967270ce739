using System.Collections;
using System.Xml;

namespace Dalnezo.Mapforce
{
	/// <summary>
	/// Lets the mappings read a DOM node as an IMFNode. Children are wrapped as they are read.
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
			get
			{
				if (Node.NodeType == XmlNodeType.Attribute) return MFNodeKind.Attribute;
				if (Node.NodeType == XmlNodeType.Element) return MFNodeKind.Element;
				return MFNodeKind.Document;
			}
		}

		public string LocalName { get { return Node.LocalName; } }
		public string NamespaceURI { get { return Node.NamespaceURI; } }

		public object TypedValue
		{
			get { return Node.NodeType == XmlNodeType.Attribute ? Node.Value : Node.InnerText; }
		}

		public IEnumerable Select(MFQueryKind kind, object query)
		{
			if (kind == MFQueryKind.AllAttributes)
			{
				if (Node.Attributes == null) yield break;
				foreach (XmlAttribute a in Node.Attributes)
					if (a.NamespaceURI != "http://www.w3.org/2000/xmlns/")
						yield return new DOMNodeAsMFNodeAdapter(a);
				yield break;
			}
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
	/// The input document of a mapping. docName names the document for the mapping; nothing is
	/// read from the file system.
	/// </summary>
	public class DOMDocumentNodeAsMFNodeAdapter : DOMNodeAsMFNodeAdapter
	{
		public DOMDocumentNodeAsMFNodeAdapter(XmlNode doc, string docName)
			: base(doc)
		{
			DocumentName = docName;
		}

		public string DocumentName { get; private set; }
	}
}
