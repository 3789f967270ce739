using System.Collections;
using System.Text;
using Altova.Types;

namespace Altova.Mapforce
{
	/// <summary>
	/// An element built by a mapping. Its content (attributes, elements, strings and nested
	/// sequences) is enumerated only when it is read, so the mapping runs while it is written.
	/// </summary>
	public class MFElement : IMFNode
	{
		private readonly QName name;
		internal readonly IEnumerable Content;

		public MFElement(QName name, IEnumerable content)
		{
			this.name = name;
			Content = content;
		}

		public MFNodeKind NodeKind { get { return MFNodeKind.Element; } }
		public string LocalName { get { return name.Name; } }
		public string NamespaceURI { get { return name.Namespace; } }
		internal string Prefix { get { return name.Prefix; } }

		public object TypedValue
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				foreach (object o in Select(MFQueryKind.AllChildren, null))
					sb.Append(CoreTypes.NodeToString(o));
				return sb.ToString();
			}
		}

		public IEnumerable Select(MFQueryKind kind, object query)
		{
			foreach (object o in Functions.Core.Flatten(Content))
			{
				IMFNode node = o as IMFNode;
				if (node == null || node.NodeKind != MFNodeKind.Attribute)
					yield return o;
			}
		}
	}

	/// <summary>An attribute built by a mapping; its value is taken when it is created.</summary>
	public class MFAttribute : IMFNode
	{
		private readonly QName name;
		private readonly string value;

		public MFAttribute(QName name, string value)
		{
			this.name = name;
			this.value = value;
		}

		public MFNodeKind NodeKind { get { return MFNodeKind.Attribute; } }
		public string LocalName { get { return name.Name; } }
		public string NamespaceURI { get { return name.Namespace; } }
		internal string Prefix { get { return name.Prefix; } }
		public object TypedValue { get { return value; } }

		public IEnumerable Select(MFQueryKind kind, object query)
		{
			yield return value;
		}
	}
}
