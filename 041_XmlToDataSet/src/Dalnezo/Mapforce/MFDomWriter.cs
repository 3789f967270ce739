using System;
using System.Collections;
using System.Globalization;
using System.Xml;

namespace Dalnezo.Mapforce
{
	public class MFDomWriter
	{
		/// <summary>
		/// Enumerates the mapping's result and appends it to target: built elements with their
		/// attributes and text, input nodes copied whole, strings as text. Nulls are skipped.
		/// </summary>
		public static void Write(IEnumerable root, XmlNode target)
		{
			XmlDocument doc = target as XmlDocument ?? target.OwnerDocument;
			foreach (object item in Functions.Core.Flatten(root))
				WriteItem(doc, target, item);
		}

		private static void WriteItem(XmlDocument doc, XmlNode parent, object item)
		{
			if (item == null)
				return;
			MFElement element = item as MFElement;
			if (element != null)
			{
				XmlElement e = doc.CreateElement(element.Prefix, element.LocalName, element.NamespaceURI);
				parent.AppendChild(e);
				foreach (object child in Functions.Core.Flatten(element.Content))
					WriteItem(doc, e, child);
				return;
			}
			IMFNode node = item as IMFNode;
			if (node != null && node.NodeKind == MFNodeKind.Attribute)
			{
				XmlElement owner = parent as XmlElement;
				if (owner == null)
					throw new DalnezoException("An attribute can only be written into an element.");
				MFAttribute built = item as MFAttribute;
				XmlAttribute a = doc.CreateAttribute(built != null ? built.Prefix : "", node.LocalName, node.NamespaceURI);
				a.Value = CoreTypes.NodeToString(node);
				owner.Attributes.SetNamedItem(a);
				return;
			}
			DOMNodeAsMFNodeAdapter input = item as DOMNodeAsMFNodeAdapter;
			if (input != null)
			{
				if (input.Node.NodeType == XmlNodeType.Document)
				{
					foreach (XmlNode child in input.Node.ChildNodes)
						parent.AppendChild(doc.ImportNode(child, true));
				}
				else
					parent.AppendChild(doc.ImportNode(input.Node, true));
				return;
			}
			if (parent is XmlDocument)
				throw new DalnezoException("Only an element can be written at the top of a document.");
			parent.AppendChild(doc.CreateTextNode(CoreTypes.NodeToString(item)));
		}
	}
}
