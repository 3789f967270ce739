using System.Collections;
using System.Xml;

namespace Altova.Mapforce
{
	public class MFDomWriter
	{
		/// <summary>
		/// Enumerates the mapping's result and appends it to target: built elements with their
		/// attributes, and any other item as text (a node by its string value). Nulls are skipped.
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
			MFAttribute attribute = item as MFAttribute;
			if (attribute != null)
			{
				XmlElement owner = parent as XmlElement;
				if (owner == null)
					throw new AltovaException("An attribute can only be written into an element.");
				XmlAttribute a = doc.CreateAttribute(attribute.Prefix, attribute.LocalName, attribute.NamespaceURI);
				a.Value = CoreTypes.NodeToString(attribute);
				owner.Attributes.SetNamedItem(a);
				return;
			}
			if (parent is XmlDocument)
				throw new AltovaException("Only an element can be written at the top of a document.");
			parent.AppendChild(doc.CreateTextNode(CoreTypes.NodeToString(item)));
		}
	}
}
