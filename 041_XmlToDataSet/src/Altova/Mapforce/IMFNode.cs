using System.Collections;

namespace Altova.Mapforce
{
	public enum MFQueryKind
	{
		/// <summary>Child elements and text (as strings), in document order.</summary>
		AllChildren
	}

	public enum MFNodeKind
	{
		Document,
		Element,
		Attribute
	}

	/// <summary>
	/// A node the mappings read from (the input DOM) or build (elements and attributes of the
	/// output). Text is not a node: it stands in sequences as plain strings.
	/// </summary>
	public interface IMFNode
	{
		MFNodeKind NodeKind { get; }
		string LocalName { get; }
		string NamespaceURI { get; }
		/// <summary>The string value: the text of an element or document, the value of an attribute.</summary>
		object TypedValue { get; }
		IEnumerable Select(MFQueryKind kind, object query);
	}

	/// <summary>A sequence of nodes, as FilterElements gives it.</summary>
	public interface IMFNodeSequence : IEnumerable
	{
	}

	/// <summary>The enumerators of the generated sequences; Position counts the items yielded.</summary>
	public interface IMFEnumerator : IEnumerator, System.IDisposable
	{
		int Position { get; }
	}
}
