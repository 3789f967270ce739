/*
 * Lazy XML sequences for one mapping: the filter classes walk the ITR3 child elements of the first
 * node of an input sequence and yield only those whose ScheduleBFLA element holds a given STCG or
 * LTCG subtree, and the seq_ classes yield a fixed three-item sequence for one context node. Every
 * class keeps its constructor arguments and defers all document access to a nested Enumerator,
 * which is a small state machine driven by MoveNext. State 1 starts work, state 2 loops or yields,
 * state 3 releases any inner enumerator, and state 0 means finished. Inner enumerators are
 * released either by reaching state 3 or by Dispose, whichever comes first.
 */
using System.Collections;

using Altova;
using Altova.Types;



using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : TraceProvider
	{
		private partial class seq1152_seq_ : IEnumerable
		{
			/// <summary>
			/// Only stores the three values; nothing in the document is read until MoveNext reaches
			/// its third step, so the result reflects the tree at enumeration time, not at
			/// construction time.
			/// </summary>
			public seq1152_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call builds a new Enumerator that starts at state 1, so enumerating twice
			/// re-evaluates the document path twice.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				/// <summary>
				/// Number of items yielded so far; it is incremented just before each successful
				/// return, so after the first item Position is 1.
				/// </summary>
				private int pos = 0;
				private seq1152_seq_ closure;

				/// <summary>
				/// Starts at 1; the values 1, 2, 3 select the next item and 0 marks the end of the
				/// sequence.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1152_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// State 0 is the same finished state reached after the last item, so MoveNext
				/// returns false after Reset; call GetEnumerator again to read the items once more.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Yields exactly three items, one per call, then returns false on the fourth call
				/// and on every later call because the loop is skipped once state is 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
								state = 2; 
								// First item: the node passed in to the constructor, returned as
								// is.
								current = closure.var1_create_attribute_qname; 
								pos++; 
								return true;
							case 2: 
								state = 3; 
								// Second item: a new attribute whose name is the stored QName and
								// whose boxed value is the string "n".
								current = (object) Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); 
								pos++; 
								return true;
							case 3: 
								state = 0; 
								// Third item: takes the first ScheduleBFLA, then its first STCG,
								// first IncBFLA and first BFAllUs35Cl4Setoff child, all in the
								// master namespace, reads its text and passes it through decimal,
								// integer, unsigned long, decimal and double before turning it
								// back into a string. For example, text "1500" goes 1500 through
								// each numeric type and comes back as the string form of the
								// double 1500.
								current = (object) Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); 
								pos++; 
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release here, since this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields the ITR3 elements (ITR3 namespace) under the first node of the given sequence,
		/// skipping any whose first ScheduleBFLA child has no STCG child in the master namespace.
		/// </summary>
		private class seq1153_filter : IEnumerable
		{
			/// <summary>
			/// Source sequence; only its first item is used, as the parent whose ITR3 children are
			/// scanned.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			public seq1153_filter(IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private seq1153_filter closure;
				/// <summary>
				/// Enumerator over the ITR3 children; opened in state 1 and released in state 3 or
				/// by Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1153_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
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
					{
						switch (state)
						{
							case 1: 
								state = 2; 
								// Opens the child enumerator once, then continues straight into
								// state 2 without yielding anything.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 2: 
								// State 2 repeats for each ITR3 child until one passes the test or
								// the children run out, which moves to state 3.
								if (var2_filter_elements_qname.MoveNext())
								{
									state = 2; 
									// Only the first ScheduleBFLA child is looked at. Given
									// children A with ScheduleBFLA/STCG and B with ScheduleBFLA
									// but no STCG, B is skipped by continue and only A is yielded,
									// leaving Position at 1.
									if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))))
										continue;
									current = var2_filter_elements_qname.Current; 
									pos++; 
									return true;
								}
								else
								{
									state = 3; 
									continue;
								}
							case 3: 
								state = 0; 
								// Releases the child enumerator as soon as it is exhausted and
								// clears the field so Dispose later does not touch it again.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null; 
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Covers a consumer that stops early: the child enumerator opened in state 1
					// is released even when state 3 was never reached.
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Same three-item sequence as seq1152_seq_: the given node, an attribute with value "n",
		/// then a number read from the document under the given context node.
		/// </summary>
		private class seq1154_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			/// <summary>
			/// Context node whose ScheduleBFLA subtree supplies the third item.
			/// </summary>
			private IMFNode var3_current;
			public seq1154_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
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
				private int pos = 0;
				private seq1154_seq_ closure;

				private int state = 1;

				public Enumerator(seq1154_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// One item per call in the order of states 1, 2, 3; the fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1: 
								state = 2; 
								current = closure.var1_create_attribute_qname; 
								pos++; 
								return true;
							case 2: 
								state = 3; 
								current = (object) Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); 
								pos++; 
								return true;
							case 3: 
								state = 0; 
								// Path is first ScheduleBFLA, first STCG, first IncBFLA, then
								// first IncOfCurYrAfterSetOffBFLosses; its text is parsed as a
								// decimal and sent through the same integer, unsigned long and
								// double conversions before being returned as a string.
								current = (object) Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOffBFLosses", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); 
								pos++; 
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Empty because no inner enumerator is held.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields the ITR3 children of the first input node whose first ScheduleBFLA child contains
		/// an LTCG child; works like seq1153_filter with LTCG in place of STCG.
		/// </summary>
		private class seq1155_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1155_filter(IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private seq1155_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1155_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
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
					{
						switch (state)
						{
							case 1: 
								state = 2; 
								// Evaluated only once per enumeration, on the first MoveNext call.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 2: 
								if (var2_filter_elements_qname.MoveNext())
								{
									state = 2; 
									// An ITR3 child with no LTCG under its first ScheduleBFLA is
									// passed over by continue, so state 2 runs again on the next
									// child within the same MoveNext call.
									if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))))
										continue;
									current = var2_filter_elements_qname.Current; 
									pos++; 
									return true;
								}
								else
								{
									state = 3; 
									continue;
								}
							case 3: 
								state = 0; 
								// Reached once, after the last ITR3 child; later calls return
								// false from the outer loop because state is then 0.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null; 
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Releasing twice is avoided by the null assignment in state 3.
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item sequence like seq1152_seq_, with the number taken from the LTCG part of
		/// ScheduleBFLA.
		/// </summary>
		private class seq1156_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq1156_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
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
				private int pos = 0;
				private seq1156_seq_ closure;

				private int state = 1;

				public Enumerator(seq1156_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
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
					{
						switch (state)
						{
							case 1: 
								state = 2; 
								current = closure.var1_create_attribute_qname; 
								pos++; 
								return true;
							case 2: 
								state = 3; 
								current = (object) Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); 
								pos++; 
								return true;
							case 3: 
								state = 0; 
								// Reads first ScheduleBFLA, first LTCG, first IncBFLA, then first
								// IncOfCurYrUndHeadFromCYLA; the text goes decimal, integer,
								// unsigned long, decimal, double, string, so its value passes
								// through whole-number types before being returned as text.
								current = (object) Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUndHeadFromCYLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); 
								pos++; 
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Two-stage filter: takes the ITR3 elements already kept by seq1158_filter (those with
		/// ScheduleBFLA/LTCG) and keeps only those that also have
		/// ScheduleBFLA/LTCG/IncBFLA/BFlossPrevYrUndSameHeadSetoff.
		/// </summary>
		private class seq1157_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1157_filter(IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private seq1157_filter closure;
				/// <summary>
				/// Enumerator over seq1158_filter, not over raw ITR3 children, so both the LTCG
				/// test and the deeper test apply to each yielded element.
				/// </summary>
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1157_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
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
					{
						switch (state)
						{
							case 1: 
								state = 2; 
								// Chaining the filters here means the inner filter scans the
								// document lazily, one ITR3 child per outer step.
								var2_filter = new seq1158_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 2: 
								if (var2_filter.MoveNext())
								{
									state = 2; 
									// Each level uses only the first matching child. If an ITR3
									// has two ScheduleBFLA children and only the second holds the
									// full path, the element is skipped, because First picks the
									// first ScheduleBFLA.
									if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))))))
										continue;
									current = var2_filter.Current; 
									pos++; 
									return true;
								}
								else
								{
									state = 3; 
									continue;
								}
							case 3: 
								state = 0; 
								// Disposing the inner filter enumerator in turn releases its own
								// ITR3 child enumerator through its Dispose.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null; 
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Releases the inner filter chain when enumeration ends before state 3.
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Same test as seq1155_filter: ITR3 children of the first input node whose first
		/// ScheduleBFLA has an LTCG child; used here as the first stage of seq1157_filter.
		/// </summary>
		private class seq1158_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1158_filter(IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private seq1158_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1158_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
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
					{
						switch (state)
						{
							case 1: 
								state = 2; 
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 2: 
								if (var2_filter_elements_qname.MoveNext())
								{
									state = 2; 
									// Skips ITR3 children whose first ScheduleBFLA lacks LTCG;
									// kept elements are yielded in document order.
									if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))))
										continue;
									current = var2_filter_elements_qname.Current; 
									pos++; 
									return true;
								}
								else
								{
									state = 3; 
									continue;
								}
							case 3: 
								state = 0; 
								// Runs after the last child, so seq1157_filter sees false from
								// this enumerator exactly once per pass.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null; 
								return false;
						}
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
		/// Three-item sequence like seq1152_seq_; its third item reads the same
		/// ScheduleBFLA/LTCG/IncBFLA/BFlossPrevYrUndSameHeadSetoff path that seq1157_filter tests
		/// for existence.
		/// </summary>
		private class seq1159_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;
			public seq1159_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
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
				private int pos = 0;
				private seq1159_seq_ closure;

				private int state = 1;

				public Enumerator(seq1159_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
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
					{
						switch (state)
						{
							case 1: 
								state = 2; 
								current = closure.var1_create_attribute_qname; 
								pos++; 
								return true;
							case 2: 
								state = 3; 
								current = (object) Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); 
								pos++; 
								return true;
							case 3: 
								state = 0; 
								// Conversion runs left to inner: node text to string, parse as
								// decimal, then integer, unsigned long, back to decimal, to
								// double, and finally to string; for text "250" each step carries
								// 250 and the result is the string form of the double 250.
								current = (object) Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); 
								pos++; 
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// No resources held, so Dispose does nothing.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Two-stage filter like seq1157_filter, but the second stage requires
		/// ScheduleBFLA/LTCG/IncBFLA/BFUnabsorbedDeprSetoff on each element that seq1161_filter
		/// yields.
		/// </summary>
		private class seq1160_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1160_filter(IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private seq1160_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1160_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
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
					{
						switch (state)
						{
							case 1: 
								state = 2; 
								// Inner stage supplies only ITR3 elements with ScheduleBFLA/LTCG,
								// so the test below walks a path whose first two levels were
								// already found present.
								var2_filter = new seq1161_filter(closure.var1_filter_elements_qname).GetEnumerator();
								continue;
							case 2: 
								if (var2_filter.MoveNext())
								{
									state = 2; 
									// Checks only the first ScheduleBFLA, first LTCG and first
									// IncBFLA; a BFUnabsorbedDeprSetoff under a later sibling at
									// any of these levels does not count.
									if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))))))
										continue;
									current = var2_filter.Current; 
									pos++; 
									return true;
								}
								else
								{
									state = 3; 
									continue;
								}
							case 3: 
								state = 0; 
								// Releases the inner filter and, through it, its ITR3 child
								// enumerator.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null; 
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Early-stop cleanup for the two-level chain.
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Same test as seq1155_filter and seq1158_filter: ITR3 children of the first input node
		/// with an LTCG child under their first ScheduleBFLA; here it is the first stage of
		/// seq1160_filter.
		/// </summary>
		private class seq1161_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq1161_filter(IEnumerable var1_filter_elements_qname)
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
				private int pos = 0;
				private seq1161_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1161_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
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
					{
						switch (state)
						{
							case 1: 
								state = 2; 
								// The input sequence supplies only its first node, so any later
								// nodes in it are never scanned.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 2: 
								if (var2_filter_elements_qname.MoveNext())
								{
									state = 2; 
									// Children without the LTCG subtree are skipped without
									// yielding, and the loop moves to the next one in the same
									// call.
									if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))))
										continue;
									current = var2_filter_elements_qname.Current; 
									pos++; 
									return true;
								}
								else
								{
									state = 3; 
									continue;
								}
							case 3: 
								state = 0; 
								// After this the enumerator is finished; further MoveNext calls
								// return false.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null; 
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Releases the ITR3 child enumerator if the consumer stops early.
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		private partial class seq1162_seq_ : IEnumerable
		{
			/// <summary>
			/// Node yielded unchanged as the first item, following the same pattern as
			/// seq1152_seq_.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			/// <summary>
			/// Context node from which the third item's value is read.
			/// </summary>
			private IMFNode var3_current;
			/// <summary>
			/// Stores the three values without reading the document; evaluation is deferred to the
			/// enumerator.
			/// </summary>
			public seq1162_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Returns a new enumerator per call, so every pass starts again from state 1.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Item returned by Current; it holds the value from the most recent successful
				/// MoveNext.
				/// </summary>
				private object current;
				private int pos = 0;
				private seq1162_seq_ closure;

				/// <summary>
				/// Starts at 1 and is set to 0 by Reset, the same finished state used by the other
				/// enumerators in this class.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1162_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Moves to state 0 and clears the count instead of rewinding, so items can be read
				/// again only through a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}
			}
		}
	}
}
