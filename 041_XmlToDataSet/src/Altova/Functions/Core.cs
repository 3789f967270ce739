using System.Collections;
using System.Xml;
using Altova.Mapforce;
using Altova.Types;

namespace Altova.Functions
{
	/// <summary>
	/// The sequence and node functions the generated mappings call. Sequences are IEnumerables of
	/// nodes, strings and nested sequences; nested sequences count as their items.
	/// </summary>
	public static class Core
	{
		public static QName CreateQName(string localName, string namespaceUri)
		{
			return new QName(localName, namespaceUri, null);
		}

		public static QName CreateQName(string localName, string namespaceUri, string prefix)
		{
			return new QName(localName, namespaceUri, prefix);
		}

		/// <summary>
		/// The child elements named name of a node, or of each node of a sequence. Nothing (null)
		/// gives an empty sequence. It is read lazily, each time it is enumerated.
		/// </summary>
		public static IEnumerable FilterElements(XmlQualifiedName name, object node)
		{
			return new ElementSequence(name, node);
		}

		private class ElementSequence : IMFNodeSequence
		{
			private readonly XmlQualifiedName name;
			private readonly object node;

			public ElementSequence(XmlQualifiedName name, object node)
			{
				this.name = name;
				this.node = node;
			}

			public IEnumerator GetEnumerator()
			{
				return Children(name, node).GetEnumerator();
			}
		}

		private static IEnumerable Children(XmlQualifiedName name, object node)
		{
			foreach (object item in Flatten(node))
			{
				IMFNode parent = item as IMFNode;
				if (parent == null)
					continue;
				foreach (object child in parent.Select(MFQueryKind.AllChildren, null))
				{
					IMFNode e = child as IMFNode;
					if (e != null && e.NodeKind == MFNodeKind.Element && e.LocalName == name.Name && e.NamespaceURI == name.Namespace)
						yield return e;
				}
			}
		}

		/// <summary>The first item of a sequence, or null when it is empty.</summary>
		public static object First(IEnumerable sequence)
		{
			IEnumerator e = Flatten(sequence).GetEnumerator();
			try
			{
				return e.MoveNext() ? e.Current : null;
			}
			finally
			{
				MFEnumerator.Dispose(e);
			}
		}

		/// <summary>True when the sequence has an item; a single node or value exists, null does not.</summary>
		public static bool Exists(object sequence)
		{
			IEnumerator e = Flatten(sequence).GetEnumerator();
			try
			{
				return e.MoveNext();
			}
			finally
			{
				MFEnumerator.Dispose(e);
			}
		}

		public static IMFNode CreateElement(QName name, IEnumerable content)
		{
			return new MFElement(name, content);
		}

		/// <summary>The value of the attribute is the text of all items of value, joined.</summary>
		public static IMFNode CreateAttribute(QName name, object value)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			foreach (object o in Flatten(value))
				sb.Append(CoreTypes.NodeToString(o));
			return new MFAttribute(name, sb.ToString());
		}

		/// <summary>A sequence holding the one value.</summary>
		public static IEnumerable Box(object value)
		{
			return new object[] { value };
		}

		/// <summary>
		/// The items of a value taken as a sequence: a node or string is one item, null none, and
		/// nested sequences are walked through.
		/// </summary>
		internal static IEnumerable Flatten(object value)
		{
			if (value == null)
				yield break;
			IEnumerable sequence = value as IEnumerable;
			if (sequence == null || value is string || value is IMFNode)
			{
				yield return value;
				yield break;
			}
			IEnumerator e = sequence.GetEnumerator();
			try
			{
				while (e.MoveNext())
					foreach (object item in Flatten(e.Current))
						yield return item;
			}
			finally
			{
				MFEnumerator.Dispose(e);
			}
		}

		/// <summary>
		/// Reads a sequence once, on its first enumeration, and gives the same items every time
		/// after that.
		/// </summary>
		public class SequenceCache : IEnumerable
		{
			private IEnumerable source;
			private ArrayList items;

			public SequenceCache(IEnumerable source)
			{
				this.source = source;
			}

			public IEnumerator GetEnumerator()
			{
				if (items == null)
				{
					ArrayList read = new ArrayList();
					foreach (object o in Flatten(source))
						read.Add(o);
					items = read;
					source = null;
				}
				return items.GetEnumerator();
			}
		}
	}
}
