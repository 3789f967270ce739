/*
 * Builds output nodes lazily from an income-tax return XML tree: each class is an enumerable whose
 * enumerator is a small state machine that yields one content item per MoveNext call. seq2222_seq_
 * yields an attribute, a prebuilt element, and then an element whose content is the seq2223_join
 * sequence. That join runs three passes, one after another. In each pass a filter class picks the
 * ITR6 children that hold a ScheduleESR child, and for each match a seq_ class emits two
 * attributes and a number read from a fixed path under ScheduleESR (AmtDebPL, then
 * AmtUs35Allowable, then ExcessAmtOverDebPL). Nothing is read until a consumer enumerates, and
 * each pass walks the input again from its first node.
 */
namespace XmlToDataSet
{
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml.XPath;
	using System.Xml.Xsl;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using Altova.Types;
	using Altova.Mapforce;
	using Altova;
	using CF=Altova.Functions.Core;

	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{

		private partial class seq2222_seq_ : IEnumerable
		{
			/// <summary>
			/// Enumerator over a fixed three-item sequence: state holds the number of the next item
			/// to yield (1, 2, 3) and 0 means finished, so the fourth and later MoveNext calls
			/// return false.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// current holds the item yielded by the last MoveNext; pos counts the items
				/// yielded so far and is what Position reports.
				/// </summary>
				private object current;
				private int pos;
				private int state = 1;
				private seq2222_seq_ closure;
				public Enumerator(seq2222_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					// Every case here returns, so each call yields exactly one item; the loop only
					// re-dispatches in enumerators whose cases break out of the switch.
					while (state != 0)
						switch (state)
						{
						case 1:
							state = 2;
							// First item: an attribute named by the closure's var1 name whose
							// value is the literal text TotUs35.
							current = CF.CreateAttribute(closure.var1_create_qname, CF.Box("TotUs35"));
							pos++;
							return true;
						case 2:
							state = 3;
							// Second item passes an already-built element node through unchanged.
							current = closure.var2_create_element_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// The six closure values land in the join's fields var1, var3, var4,
							// var5, var7 and var9, in that order, so the field numbers differ
							// between the two classes.
							current = CF.CreateElement(closure.var3_create_qname, new seq2223_join(closure.var4_filter_elements_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
							pos++;
							return true;
						}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Joins three passes over the same input into one sequence of elements, all named by
		/// var3_create_qname. Example: if the first input node has two ITR6 children with a
		/// ScheduleESR child, the sequence holds six elements: two with AmtDebPL values, then two
		/// with AmtUs35Allowable values, then two with ExcessAmtOverDebPL values.
		/// </summary>
		private class seq2223_join : IEnumerable
		{
			/// <summary>
			/// Input sequence. The filters search only its first node, and an empty sequence makes
			/// every pass yield nothing.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Element name shared by all three passes.
			/// </summary>
			private QName var3_create_qname;
			/// <summary>
			/// Per-pass attribute nodes: var4 is the first content item of pass one's elements,
			/// var7 that of pass two's, and var9 that of pass three's.
			/// </summary>
			private IMFNode var4_create_attribute_qname;
			/// <summary>
			/// Attribute name shared by all passes. Each pass uses it for an attribute whose value
			/// is n.
			/// </summary>
			private QName var5_create_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			public seq2223_join(IEnumerable var1_filter_elements_qname, QName var3_create_qname, IMFNode var4_create_attribute_qname, QName var5_create_qname, IMFNode var7_create_attribute_qname, IMFNode var9_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_qname = var5_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				/// <summary>
				/// One live enumerator per pass. Each is set only while its pass runs and is nulled
				/// once the pass ends.
				/// </summary>
				private IEnumerator var2_filter;
				private IEnumerator var6_filter;
				private IEnumerator var8_filter;
				private seq2223_join closure;
				public Enumerator(seq2223_join closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					// A case that ends with break loops back through the while and dispatches on
					// the new state in the same call. A case that returns true has yielded one
					// element.
					while (state != 0)
						switch (state)
						{
						case 1:
							state = 3;
							// Checking for an empty input first means the filter's CF.First call
							// is never reached with an empty sequence. On empty input the state
							// jumps straight to pass two.
							if (!CF.Exists(closure.var1_filter_elements_qname))
							{
								state = 6;
								break;
							}
							var2_filter = new seq2224_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 3;
						case 3:
							// Re-entry point: each later MoveNext resumes here and takes the next
							// matching ITR6 node.
							state = 3;
							if (!var2_filter.MoveNext())
							{
								state = 4;
								break;
							}
							// Each matched node gets its own content sequence. The node is cast to
							// IMFNode because the filter yields plain objects.
							current = CF.CreateElement(closure.var3_create_qname, new seq2225_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (IMFNode)var2_filter.Current));
							pos++;
							return true;
						case 4:
							// Pass one is exhausted, so its filter is released before pass two
							// starts. This keeps at most one filter open at a time.
							state = 6;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							goto case 6;
						case 6:
							// Pass two repeats pass one's steps with seq2226_filter and
							// seq2227_seq_.
							state = 8;
							if (!CF.Exists(closure.var1_filter_elements_qname))
							{
								state = 11;
								break;
							}
							var6_filter = new seq2226_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 8;
						case 8:
							state = 8;
							if (!var6_filter.MoveNext())
							{
								state = 9;
								break;
							}
							current = CF.CreateElement(closure.var3_create_qname, new seq2227_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (IMFNode)var6_filter.Current));
							pos++;
							return true;
						case 9:
							state = 11;
							MFEnumerator.Dispose(var6_filter);
							var6_filter = null;
							goto case 11;
						case 11:
							// Pass three: on empty input this returns false directly, because no
							// third filter exists that would need releasing.
							state = 13;
							if (!CF.Exists(closure.var1_filter_elements_qname))
							{
								state = 0;
								return false;
							}
							var8_filter = new seq2228_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 13;
						case 13:
							state = 13;
							if (!var8_filter.MoveNext())
							{
								state = 14;
								break;
							}
							// Third-pass elements use var9 as their leading attribute and read
							// ExcessAmtOverDebPL through seq2229_seq_.
							current = CF.CreateElement(closure.var3_create_qname, new seq2229_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (IMFNode)var8_filter.Current));
							pos++;
							return true;
						case 14:
							// After the last match the third filter is released and the state is
							// set to 0. Further calls skip the loop and return false.
							state = 0;
							MFEnumerator.Dispose(var8_filter);
							var8_filter = null;
							return false;
						}
					return false;
				}
				/// <summary>
				/// Releases any pass enumerator still held. This covers a consumer that stops
				/// before the end; each field is nulled after its release.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
				}
			}
		}

		/// <summary>
		/// Yields the ITR6 children of the first input node that have at least one ScheduleESR
		/// child, in the order FilterElements returns them. All other children are skipped.
		/// </summary>
		private class seq2224_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq2224_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				private IEnumerator var2_filter_elements_qname;
				private seq2224_filter closure;
				public Enumerator(seq2224_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
						case 1:
							state = 2;
							// Only the first node of the input sequence is searched. Its ITR6
							// children are fetched once per enumeration, when the first MoveNext
							// runs.
							var2_filter_elements_qname = CF.FilterElements(CF.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)CF.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							// Scans forward until a child with a ScheduleESR child is found. The
							// state stays 2, so the next call resumes after the yielded node.
							// Example: with children A (no ScheduleESR) and B (has one), the first
							// call skips A and yields B, and the second call finds none and
							// finishes.
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								if (CF.Exists(CF.FilterElements(CF.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
									break;
							}
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							// Children are exhausted: the child enumerator is released and the
							// state becomes 0, so later calls return false.
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Content of one pass-one element, yielded in this order: the shared attribute node, an
		/// attribute with value n, then the AmtDebPL amount for the matched ITR6 node as text.
		/// </summary>
		private class seq2225_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq2225_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				private seq2225_seq_ closure;
				public Enumerator(seq2225_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
						case 1:
							state = 2;
							// The attribute node is yielded as is, not rebuilt, so every pass-one
							// element receives the same node instance.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = CF.CreateAttribute(closure.var2_create_qname, CF.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Follows ScheduleESR, DeductionUs35, TotUs35, DeductUs35 and AmtDebPL
							// under the matched node, taking the first match at each step. The
							// text is then converted through decimal, integer, unsigned long,
							// decimal and double, and back to text. Because it passes through an
							// unsigned long, the yielded text is always that of a whole number.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)CF.First(CF.FilterElements(CF.CreateQName("AmtDebPL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)CF.First(CF.FilterElements(CF.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)CF.First(CF.FilterElements(CF.CreateQName("TotUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)CF.First(CF.FilterElements(CF.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)CF.First(CF.FilterElements(CF.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same selection as seq2224_filter. Pass two gets its own instance, so its scan starts
		/// again from the first ITR6 child.
		/// </summary>
		private class seq2226_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq2226_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				private IEnumerator var2_filter_elements_qname;
				private seq2226_filter closure;
				public Enumerator(seq2226_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
						case 1:
							state = 2;
							var2_filter_elements_qname = CF.FilterElements(CF.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)CF.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// A child qualifies only if it has a ScheduleESR child; it is
								// yielded itself, not that ScheduleESR child.
								if (CF.Exists(CF.FilterElements(CF.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
									break;
							}
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Content of one pass-two element, with the same shape as seq2225_seq_ but using pass
		/// two's attribute node and the AmtUs35Allowable amount.
		/// </summary>
		private class seq2227_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq2227_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				private seq2227_seq_ closure;
				public Enumerator(seq2227_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = CF.CreateAttribute(closure.var2_create_qname, CF.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Same path and conversion chain as in seq2225_seq_, ending at
							// AmtUs35Allowable instead of AmtDebPL, so this value is also yielded
							// as a whole number.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)CF.First(CF.FilterElements(CF.CreateQName("AmtUs35Allowable", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)CF.First(CF.FilterElements(CF.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)CF.First(CF.FilterElements(CF.CreateQName("TotUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)CF.First(CF.FilterElements(CF.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)CF.First(CF.FilterElements(CF.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same selection as the other two filters, used by pass three. Its scan starts again from
		/// the first ITR6 child.
		/// </summary>
		private class seq2228_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq2228_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				private IEnumerator var2_filter_elements_qname;
				private seq2228_filter closure;
				public Enumerator(seq2228_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
						case 1:
							state = 2;
							var2_filter_elements_qname = CF.FilterElements(CF.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)CF.First(closure.var1_filter_elements_qname)).GetEnumerator();
							goto case 2;
						case 2:
							while (true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// An ITR6 child without a ScheduleESR child is passed over, so
								// none of the three passes produces an element for it.
								if (CF.Exists(CF.FilterElements(CF.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
									break;
							}
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					return false;
				}
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Content of one pass-three element, with the same shape as seq2225_seq_ but using pass
		/// three's attribute node and the ExcessAmtOverDebPL amount.
		/// </summary>
		private class seq2229_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq2229_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private int state = 1;
				private seq2229_seq_ closure;
				public Enumerator(seq2229_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					while (state != 0)
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = CF.CreateAttribute(closure.var2_create_qname, CF.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Same path and conversion chain as in seq2225_seq_, ending at
							// ExcessAmtOverDebPL, so this value is also yielded as a whole number.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)CF.First(CF.FilterElements(CF.CreateQName("ExcessAmtOverDebPL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)CF.First(CF.FilterElements(CF.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)CF.First(CF.FilterElements(CF.CreateQName("TotUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)CF.First(CF.FilterElements(CF.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)CF.First(CF.FilterElements(CF.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
							pos++;
							return true;
						}
					return false;
				}
				public void Dispose()
				{
				}
			}
		}

		private partial class seq2230_seq_ : IEnumerable
		{
			/// <summary>
			/// Thirty-seven captured values: three names, six attribute nodes, one prebuilt element
			/// (var10), twenty-four more attribute nodes, one input sequence (var35), one more name
			/// and one more attribute node.
			/// </summary>
			private QName var1_create_qname;
			private QName var2_create_qname;
			private QName var3_create_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_element_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var12_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var14_create_attribute_qname;
			private IMFNode var15_create_attribute_qname;
			private IMFNode var16_create_attribute_qname;
			private IMFNode var17_create_attribute_qname;
			private IMFNode var18_create_attribute_qname;
			private IMFNode var19_create_attribute_qname;
			private IMFNode var20_create_attribute_qname;
			private IMFNode var21_create_attribute_qname;
			private IMFNode var22_create_attribute_qname;
			private IMFNode var23_create_attribute_qname;
			private IMFNode var24_create_attribute_qname;
			private IMFNode var25_create_attribute_qname;
			private IMFNode var26_create_attribute_qname;
			private IMFNode var27_create_attribute_qname;
			private IMFNode var28_create_attribute_qname;
			private IMFNode var29_create_attribute_qname;
			private IMFNode var30_create_attribute_qname;
			private IMFNode var31_create_attribute_qname;
			private IMFNode var32_create_attribute_qname;
			private IMFNode var33_create_attribute_qname;
			private IMFNode var34_create_attribute_qname;
			private IEnumerable var35_filter_elements_qname;
			private QName var36_create_qname;
			private IMFNode var37_create_attribute_qname;
		}

	}

}
