/*
 * Helpers used by the mapping enumerators: releasing enumerators that may or may not be
 * disposable, turning a node tree into its concatenated text, and collapsing an enumerable into
 * null, one typed value or an array.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Altova.Mapforce
{
	public class MFEnumerator
	{
		public static void Dispose(IEnumerator e)
		{
			if (e == null)
				return;
			// Non-generic enumerators need not implement IDisposable, so the cast decides whether
			// there is anything to release.
			IDisposable d = e as IDisposable;
			if (d != null)
				d.Dispose();
		}

		/// <summary>
		/// The same for an enumerator held in an object variable.
		/// </summary>
		public static void Dispose(object e)
		{
			Dispose(e as IEnumerator);
		}
	}

	public class MFNode
	{
		public static string GetValue(object o) {
			if (o is IMFNode) {
				IMFNode node = (IMFNode) o;
				string value = "";
				foreach (object child in node.Select(MFQueryKind.AllChildren, null))
					value += GetValue(child);
				return value;
			} else {
				return o.ToString();
			}
		}

		private static object UnboxTypedValue(object o) {
			if (o is IMFNode)
				return ((IMFNode) o).TypedValue;
			else
				return o;
		}

		private static void Add(ArrayList a, object o) {
			if (o is ICollection)
				a.AddRange((ICollection)o);
			else
				a.Add(o);
		}

		public static object CollectTypedValue(IEnumerable from)
		{
			IEnumerator e = from.GetEnumerator();
			try
			{
				// Empty input gives null and a single item gives it as a typed value; with more
				// items, items that are collections are spread into the returned array.
				if (!e.MoveNext()) return null;
				object value = UnboxTypedValue(e.Current);
				if (!e.MoveNext()) return value;
				ArrayList array = new ArrayList();
				Add(array, value);
				Add(array, e.Current);
				while (e.MoveNext())
					Add(array, e.Current);
				return array.ToArray();
			}
			finally
			{
				MFEnumerator.Dispose(e);
			}
		}
    }

	public class Group
	{
		private System.Object key;
		private System.Collections.IEnumerable items;
		public Group(System.Object k, System.Collections.IEnumerable i)
		{ key = k; items = i; }
		public System.Object Key { get { return key; } }
		public System.Collections.IEnumerable Items { get { return items; } }
	}
}
