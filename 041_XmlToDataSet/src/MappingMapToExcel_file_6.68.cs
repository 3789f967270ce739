/*
 * Defines lazy, one-pass sequence classes nested in MappingMapToExcel_file_6 that pick nodes from
 * an input tree and build output items from them. Each filter class takes the first node of a
 * captured sequence, walks its ITR6 children and yields only those that have a PARTA_OI child. The
 * classes seq882_seq_ through seq890_seq_ each yield three items for one node: a passed attribute
 * node, a new attribute named by a passed QName with the value "n", and a number read as text from
 * a fixed four-level element path under the node. Every enumerator is a small state machine: state
 * 1 is fresh, 2 or 3 is in progress and 0 is finished, while pos counts yielded items for
 * Position. Nothing is read from the tree until MoveNext reaches it, so the input nodes must stay
 * usable while a sequence is walked.
 */
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;

using Altova.Mapforce;
using CoreTypes = Altova.CoreTypes;
using Encoding = System.Text.Encoding;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq881_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Gets its result lazily. The first call opens the ITR6 children of the first
				/// captured node, and each later call resumes the loop until the next candidate
				/// with a PARTA_OI child is found. When the candidates run out it drops to state 0
				/// and returns false.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 means finished or reset, and no inner enumerator is held then, so
					// returning at once keeps a finished enumerator from touching a null field.
					if (state == 0)
						return false;
					if (state == 1)
					{
						// The state is moved to 2 before the inner enumerator is built, so the
						// setup runs once per enumerator and later calls go straight to the loop.
						state = 2;
						// Only the first item of the captured sequence is searched, and candidates
						// match by both local name and namespace. If that sequence held two nodes,
						// ITR6 elements under the second would never be visited.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					while (var2_filter_elements_qname.MoveNext())
					{
						// Exists is true for one or more PARTA_OI children in the given namespace.
						// An ITR6 element with none is skipped, and the loop moves on without
						// returning.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
						{
							// The ITR6 node itself becomes Current, not its PARTA_OI child, so
							// callers must look up PARTA_OI again under it.
							current = var2_filter_elements_qname.Current;
							// Counts the matches yielded. For candidates A (with PARTA_OI), B
							// (without) and C (with), the calls yield A with Position 1, then C
							// with Position 2, then false.
							pos++;
							return true;
						}
					}
					// The inner enumerator is released as soon as it is exhausted, and the field
					// is nulled so Dispose and later calls do not act on it again.
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
				}
				/// <summary>
				/// Covers a caller that stops before the end: the inner enumerator opened in state
				/// 1 is released here. After a full pass the field is already null.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Builds a fixed three-item sequence from its constructor values. The third item is a
		/// number read under var3_current along PARTA_OI, AmtDisallUs43BPyNowAll, AmtUs43B and
		/// TotAmtUs43b.
		/// </summary>
		private class seq882_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Each call returns a new enumerator that starts at state 1, so separate passes over
			/// the same captured values do not share progress.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Only stores the three values. No element lookup or parsing happens until the third
			/// MoveNext, so an absent or unparsable element shows up there, not here.
			/// </summary>
			public seq882_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// A one-pass enumerator that reads the outer instance's fields through closure as it
			/// advances.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Each case yields one item and moves to the next state (1 to 2, 2 to 3, 3 to 0).
				/// The default case catches state 0 or any other value and returns false without
				/// touching pos.
				/// </summary>
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							// First item: the attribute node passed to the constructor, yielded as
							// given.
							current = closure.var1_create_attribute_qname;
							break;
						case 2:
							state = 3;
							// Second item: a new attribute whose name is var2_create_qname and
							// whose value is the boxed string "n".
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							break;
						case 3:
							// The state becomes 0 before the value is computed, so if the lookup
							// or the conversion throws, the enumerator is already finished and
							// later calls return false.
							state = 0;
							// At each level First takes only the first matching child, and the
							// leaf's text is parsed as a decimal. The decimal is cut to an
							// integer, passed through ulong and decimal, then turned into a double
							// and back to text. A text of 2500 stays 2500 all the way, and any
							// fractional part is gone after the integer step.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotAmtUs43b", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtUs43B", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs43BPyNowAll", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							break;
						default:
							return false;
					}
					// Shared by all three yielding cases, so Position reads 1, 2 and then 3 after
					// the last item.
					pos++;
					return true;
				}
				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
				/// <summary>
				/// State 0 is the finished state, so MoveNext returns false after this call. A new
				/// pass needs a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// The number of items yielded so far: 0 before the first MoveNext and 3 at the
				/// end.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Keeps the outer instance so the three stored values are read at the moment each
				/// item is produced.
				/// </summary>
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_6.seq882_seq_ closure)
				{
					this.closure = closure;
				}
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_6.seq882_seq_ closure;
				/// <summary>
				/// Starting at 1 makes the first MoveNext yield the passed attribute node.
				/// </summary>
				private int state = 1;
			}
		}
		/// <summary>
		/// The same filter as seq881_filter: it yields the ITR6 elements under the captured
		/// sequence's first node that have a PARTA_OI child.
		/// </summary>
		private class seq883_filter : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// The sequence is stored, not walked. First is applied to it only on the first
			/// MoveNext, so later changes to its contents before then are seen.
			/// </summary>
			public seq883_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// The captured sequence. Only its first item matters to this filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Finds the next ITR6 candidate with a PARTA_OI child, resuming the inner loop
				/// between calls. With no such candidate, the first call already returns false.
				/// </summary>
				public bool MoveNext()
				{
					if (state == 0)
						return false;
					if (state == 1)
					{
						state = 2;
						// Built once on the first call, then reused across calls so each match
						// continues from the last position.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					while (var2_filter_elements_qname.MoveNext())
					{
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
						{
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
					}
					// Reached when no candidates remain: the state goes to 0 and the inner
					// enumerator is released and cleared.
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
				}
				/// <summary>
				/// Releases an inner enumerator still open when the caller stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				/// <summary>
				/// Sets the finished state and clears the count. The inner enumerator, if any,
				/// stays open until Dispose.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return pos;
					}
				}
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_6.seq883_filter closure)
				{
					this.closure = closure;
				}
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_6.seq883_filter closure;
				/// <summary>
				/// The live ITR6 enumerator. It is null before the first call and after exhaustion
				/// or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 means the inner enumerator is not yet built, 2 means the loop is in progress
				/// and 0 means done.
				/// </summary>
				private int state = 1;
			}
		}
		/// <summary>
		/// Three items as in seq882_seq_, but the number comes from the path PARTA_OI,
		/// AmtDisall43B, AmtUs43B, TaxDutyCesAmt under var3_current.
		/// </summary>
		private class seq884_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			public seq884_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public object Current
				{
					get
					{
						return current;
					}
				}
				public bool MoveNext()
				{
					// The cases run 1, 2, 3, each advancing to the next state before it returns,
					// so every item is produced once per enumerator.
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							break;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							break;
						case 3:
							state = 0;
							// Only the first element at each of the four levels is used. For a
							// leaf text of 900 the text-decimal-integer-ulong-decimal-double-text
							// chain gives 900 again as text.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxDutyCesAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtUs43B", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisall43B", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							break;
						default:
							return false;
					}
					pos++;
					return true;
				}
				/// <summary>
				/// This enumerator holds no inner enumerator, so there is nothing to free.
				/// </summary>
				public void Dispose()
				{
				}
				/// <summary>
				/// After this call MoveNext returns false, because state 0 is the finished state.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return pos;
					}
				}
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_6.seq884_seq_ closure)
				{
					this.closure = closure;
				}
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_6.seq884_seq_ closure;
				private int state = 1;
			}
		}
		/// <summary>
		/// Another ITR6 filter with the same rule: keep a candidate only if a PARTA_OI child
		/// exists.
		/// </summary>
		private class seq885_filter : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			public seq885_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public object Current
				{
					get
					{
						return current;
					}
				}
				public bool MoveNext()
				{
					if (state == 0)
						return false;
					if (state == 1)
					{
						state = 2;
						// The candidates are the ITR6 children of the first item of the captured
						// sequence, matched by name and namespace.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					while (var2_filter_elements_qname.MoveNext())
					{
						// The PARTA_OI check only tests for presence, so an empty PARTA_OI element
						// still lets the candidate through.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
						{
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
					}
					// Ends the pass, releases the inner enumerator and nulls it so a second
					// release through Dispose does not act on it again.
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return pos;
					}
				}
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_6.seq885_filter closure)
				{
					this.closure = closure;
				}
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_6.seq885_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
		}
		/// <summary>
		/// Three items as in seq882_seq_, with the number read from PARTA_OI, AmtDisall43B,
		/// AmtUs43B, ContToEmpPFSFGF under var3_current.
		/// </summary>
		private class seq886_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			public seq886_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public object Current
				{
					get
					{
						return current;
					}
				}
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							break;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							break;
						case 3:
							state = 0;
							// The leaf text must parse as a decimal. A text of 1200.75 becomes
							// 1200 at the integer step and stays 1200 through the remaining
							// conversions back to text.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ContToEmpPFSFGF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtUs43B", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisall43B", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							break;
						default:
							return false;
					}
					pos++;
					return true;
				}
				public void Dispose()
				{
				}
				/// <summary>
				/// Returns the enumerator to the finished state with Position 0; it does not
				/// restart the three items.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return pos;
					}
				}
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_6.seq886_seq_ closure)
				{
					this.closure = closure;
				}
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_6.seq886_seq_ closure;
				private int state = 1;
			}
		}
		/// <summary>
		/// An ITR6 filter: it yields each ITR6 element under the first captured node that contains
		/// PARTA_OI.
		/// </summary>
		private class seq887_filter : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			public seq887_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public object Current
				{
					get
					{
						return current;
					}
				}
				public bool MoveNext()
				{
					if (state == 0)
						return false;
					if (state == 1)
					{
						state = 2;
						// The filtered sequence is taken from whatever the captured sequence holds
						// at the first MoveNext, not at construction.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					while (var2_filter_elements_qname.MoveNext())
					{
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
						{
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
					}
					// On running out, the state goes to 0 so any further call takes the early
					// false return at the top.
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return pos;
					}
				}
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_6.seq887_filter closure)
				{
					this.closure = closure;
				}
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_6.seq887_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
		}
		/// <summary>
		/// Three items as in seq882_seq_, with the number taken from PARTA_OI, AmtDisall43B,
		/// AmtUs43B, EmpBonusComm under var3_current.
		/// </summary>
		private class seq888_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			public seq888_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public object Current
				{
					get
					{
						return current;
					}
				}
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							break;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							break;
						case 3:
							state = 0;
							// The element text goes through the same conversions as the other seq_
							// classes. A text of 40 yields 40 as text, and only the first match at
							// each level counts.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("EmpBonusComm", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtUs43B", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisall43B", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							break;
						default:
							return false;
					}
					pos++;
					return true;
				}
				/// <summary>
				/// Empty because there is no inner enumerator. Stopping early here leaves nothing
				/// open.
				/// </summary>
				public void Dispose()
				{
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return pos;
					}
				}
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_6.seq888_seq_ closure)
				{
					this.closure = closure;
				}
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_6.seq888_seq_ closure;
				private int state = 1;
			}
		}
		/// <summary>
		/// An ITR6 filter with the same candidates and the same PARTA_OI presence test as the ones
		/// above.
		/// </summary>
		private class seq889_filter : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			public seq889_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public object Current
				{
					get
					{
						return current;
					}
				}
				public bool MoveNext()
				{
					if (state == 0)
						return false;
					if (state == 1)
					{
						state = 2;
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					// Each pass of the loop tests one ITR6 candidate and skips those without
					// PARTA_OI, so one call may consume several candidates before it yields.
					while (var2_filter_elements_qname.MoveNext())
					{
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
						{
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
					}
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return pos;
					}
				}
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_6.seq889_filter closure)
				{
					this.closure = closure;
				}
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_6.seq889_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
		}
		/// <summary>
		/// Three items as in seq882_seq_, with the number read along PARTA_OI, AmtDisall43B,
		/// AmtUs43B, IntPayaleToFI under var3_current.
		/// </summary>
		private class seq890_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			public seq890_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public object Current
				{
					get
					{
						return current;
					}
				}
				public bool MoveNext()
				{
					switch (state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							break;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							break;
						case 3:
							state = 0;
							// The four nested First calls pick the first element at each level. A
							// leaf text of 75 comes out as 75 in text form after the numeric round
							// trip.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IntPayaleToFI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtUs43B", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisall43B", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							break;
						default:
							return false;
					}
					pos++;
					return true;
				}
				public void Dispose()
				{
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return pos;
					}
				}
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_6.seq890_seq_ closure)
				{
					this.closure = closure;
				}
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_6.seq890_seq_ closure;
				private int state = 1;
			}
		}
		/// <summary>
		/// An ITR6 filter: it yields the ITR6 children of the first captured node that have at
		/// least one PARTA_OI child.
		/// </summary>
		private class seq891_filter : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			public seq891_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			private System.Collections.IEnumerable var1_filter_elements_qname;
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public object Current
				{
					get
					{
						return current;
					}
				}
				public bool MoveNext()
				{
					if (state == 0)
						return false;
					if (state == 1)
					{
						state = 2;
						// Set up once. State 2 keeps later calls from rebuilding it and losing the
						// current position.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					while (var2_filter_elements_qname.MoveNext())
					{
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current)))
						{
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						}
					}
					// Finished: the inner enumerator is released here rather than left for
					// Dispose.
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return pos;
					}
				}
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_6.seq891_filter closure)
				{
					this.closure = closure;
				}
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_6.seq891_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
			}
		}
		private partial class seq892_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Stores the three values used to build this sequence's items. Nothing is read from
			/// var3_current here.
			/// </summary>
			public seq892_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Moves to state 0, the finished state, and sets Position back to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return pos;
					}
				}
				public Enumerator(XmlToDataSet.MappingMapToExcel_file_6.seq892_seq_ closure)
				{
					this.closure = closure;
				}
				private object current;
				private int pos;
				private XmlToDataSet.MappingMapToExcel_file_6.seq892_seq_ closure;
				/// <summary>
				/// A fresh enumerator starts in state 1.
				/// </summary>
				private int state = 1;
			}
		}
	}
}
