/*
 * Builds lazy sequences over an input XML tree: filtered ITR5 elements, and groups of output items
 * read from the ScheduleBFLA part of each one. The filter classes are chained in threes, and each
 * outer enumerator pulls from an enumerator of the next-numbered class. In seq1048 and seq1052 the
 * innermost link takes the ITR5 children of the first input item that have a ScheduleBFLA child;
 * the middle link keeps those whose first ScheduleBFLA holds BusProfExclSpecProf; the outer link
 * keeps those whose IncBFLA below that holds one named setoff element. Each seq_ class yields
 * three items in a fixed order: a node passed in, a new attribute with value "n", and number text
 * read from one IncBFLA child. Every enumerator is a state machine driven by MoveNext, and it
 * pulls from its inner enumerator only on demand.
 */
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Collections;
using System.CodeDom.Compiler;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{

		private partial class seq1045_seq_ : System.Collections.IEnumerable
		{

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{

				/// <summary>
				/// Yields exactly three items, one per call, and then reports the end. State 1
				/// yields the stored node, state 2 yields a new attribute, and state 3 yields the
				/// converted number text. The while loop only guards the finished state, because
				/// every case returns.
				/// </summary>
				public bool MoveNext()
				{
					// The loop runs only while state is not 0. Once the third item has been
					// yielded, the next call skips it and returns false.
					while (state != 0)
					{
						switch (state)
						{

							// statement 'return' in sequence item

							// (variable reference in sequence item)
							case 1:
								{
									// The next state is set before returning, so the following
									// MoveNext call resumes at the second item instead of
									// repeating this one.
									state = 2;
									current = this.closure.var1_create_attribute_qname;
									pos++;
									return true;
								}

							// statement 'return' in sequence item

							// (function call in sequence item)
							case 2:
								{
									// Moves on to state 3, so the call after this attribute
									// produces the number text.
									state = 3;
									// Builds a fresh attribute named by the stored QName, with the
									// fixed boxed value "n". A new attribute node is created on
									// every pass through this state.
									current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
									pos++;
									return true;
								}

							// statement 'return' in sequence item

							// (function call in sequence item)
							case 3:
								{
									// Setting state 0 here makes this the last item. The next
									// MoveNext call falls through the loop and returns false.
									state = 0;
									// Reads innermost first: the first ScheduleBFLA child of
									// var3_current, then its first BusProfExclSpecProf, then its
									// first IncBFLA, then the first IncOfCurYrUndHeadFromCYLA.
									// That node's text is parsed as a decimal and passed through
									// integer, unsigned long, decimal and double before being
									// turned back into a string. Because one step is an unsigned
									// long, a value such as 1234.50 cannot come out with its .50.
									current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUndHeadFromCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
									// pos counts the items handed out so far. After the third item
									// it is 3.
									pos++;
									return true;
								}
						}
					}
					// Reached only when MoveNext is called after state 0 has been set.
					return false;
				}

				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}

			}

		}

		/// <summary>
		/// The outer filter of the first chain. It passes on those items of seq1047_filter whose
		/// IncBFLA, under the first BusProfExclSpecProf of the first ScheduleBFLA, has a
		/// BFlossPrevYrUndSameHeadSetoff child.
		/// </summary>
		private class seq1046_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input sequence, handed unchanged down the chain to seq1048_filter. Only its
			/// first item is ever read, and that read happens in seq1048_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			// (parameters)
			public seq1046_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call builds a new enumerator, which rebuilds the inner chain from
			/// var1_filter_elements_qname. The sequence can therefore be walked more than once, and
			/// each walk has its own state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// A pull-based filter. It holds one inner enumerator at a time and creates it lazily
			/// on the first MoveNext call.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{

				/// <summary>
				/// The item yielded by the last successful MoveNext. It keeps its old value after
				/// the end is reached.
				/// </summary>
				private object current;
				/// <summary>
				/// The number of items yielded so far, exposed through Position.
				/// </summary>
				private int pos;
				private seq1046_filter closure;
				/// <summary>
				/// Stays null until the first MoveNext call. It is set back to null once it is
				/// disposed, either at the end of the walk or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				// sequence variables:
				int state = 1;

				/// <summary>
				/// Only stores the owning sequence; no work is done until MoveNext is called.
				/// </summary>
				public Enumerator(seq1046_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Zeroes pos and puts the machine into the finished state 0, so a later MoveNext
				/// call returns false rather than restarting.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// The count of items yielded so far, not an index into the inner sequence. Skipped
				/// items do not raise it.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// State 1 creates the inner enumerator and falls through to state 2. State 2 pulls
				/// inner items until one passes the test, yields it and stays in state 2 for the
				/// next call. State 3 disposes the inner enumerator and ends the walk. For example,
				/// with inner items A, B and C where only B passes, the first call yields B and the
				/// second call ends the walk.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:

								// (call-template in sequence item)
								state = 2;
								// The inner filter is created here and not in the constructor, so
								// nothing is evaluated until the first item is asked for.
								var2_filter = new seq1047_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 2:
								// In state 2, each pass of the loop pulls one inner item and tests
								// whether the nested path IncBFLA/BFlossPrevYrUndSameHeadSetoff
								// under it exists. Exists is true when the filtered sequence has
								// at least one element.
								state = 2;
								// (call-template in sequence item)
								if (!var2_filter.MoveNext())
								{
									// When the inner sequence is exhausted, the machine moves to
									// cleanup. An empty inner sequence ends up here on the very
									// first call.
									state = 3;
									break;
								}

								// statement 'if'
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
								{
									// (call-template in sequence item)
									current = var2_filter.Current;
									// Only matching items raise pos. The state stays 2, so the
									// next call continues with the inner item after this one.
									pos++;
									return true;
								}
								// A failed test keeps state 2 and breaks out of the switch. The
								// while loop then pulls the next inner item within the same call,
								// so skipped items never reach the caller.
								state = 2;
								break;

							case 3:
								// Setting state 0 first means any further MoveNext call returns
								// false without touching the released enumerator.
								state = 0;
								// Releases the inner chain as soon as it is exhausted instead of
								// waiting for Dispose.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					// Reached when MoveNext is called in state 0, after the end or after Reset.
					return false;
				}

				/// <summary>
				/// Covers a walk that is abandoned early. var2_filter is nulled so that a second
				/// Dispose, or cleanup after the end, does not release the same enumerator twice
				/// through this field.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

			}

		}

		/// <summary>
		/// The middle filter of the first chain. It passes on those items of seq1048_filter whose
		/// first ScheduleBFLA child has a BusProfExclSpecProf child.
		/// </summary>
		private class seq1047_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Passed through unread to seq1048_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			// (parameters)
			public seq1047_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// A new enumerator per call, so each walk rebuilds its own seq1048_filter.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Follows the same state machine as seq1046_filter's enumerator, with a shorter test.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{

				private object current;
				private int pos;
				private seq1047_filter closure;
				/// <summary>
				/// Set lazily in state 1 and nulled after disposal.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				// sequence variables:
				int state = 1;

				public Enumerator(seq1047_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Leaves the machine finished; MoveNext afterwards returns false.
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
				/// State 1 creates the seq1048_filter enumerator, state 2 filters its items one by
				/// one, and state 3 disposes it and stops.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:

								// (call-template in sequence item)
								state = 2;
								var2_filter = new seq1048_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 2:
								// Tests whether the first ScheduleBFLA of the current item has at
								// least one BusProfExclSpecProf child. Items without ScheduleBFLA
								// have already been dropped by seq1048_filter.
								state = 2;
								// (call-template in sequence item)
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}

								// statement 'if'
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									// (call-template in sequence item)
									current = var2_filter.Current;
									// A match is yielded at once; later inner items are pulled on
									// later calls.
									pos++;
									return true;
								}
								// Non-matching items are skipped inside the same call.
								state = 2;
								break;

							case 3:
								// State 0 is set before disposal, so the ended walk cannot
								// re-enter state 2.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator if the caller stops early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

			}

		}

		/// <summary>
		/// The innermost filter of the first chain. It reads the ITR5 children of the first item of
		/// its input and passes on those that have a ScheduleBFLA child.
		/// </summary>
		private class seq1048_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item of this sequence is used, cast to a node. Any later items are
			/// ignored.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			// (parameters)
			public seq1048_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each walk gets its own enumerator and re-runs the child lookup.
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{

				private object current;
				private int pos;
				private seq1048_filter closure;
				/// <summary>
				/// Enumerates the ITR5 child elements themselves, not a further filter. It is null
				/// before state 1 and after disposal.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				// sequence variables:
				int state = 1;

				public Enumerator(seq1048_filter closure)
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
				/// State 1 looks up the ITR5 children, state 2 yields those with a ScheduleBFLA
				/// child, and state 3 disposes the lookup and stops.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:

								// (call-template in sequence item)
								state = 2;
								// First takes one item from the input and casts it to a node.
								// FilterElements then selects its ITR5 children, so several ITR5
								// children give several candidates.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 2:
								// The test checks only that a ScheduleBFLA child is present, not
								// what it contains. The deeper checks are left to the outer
								// filters.
								state = 2;
								// (call-template in sequence item)
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}

								// statement 'if'
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									// (call-template in sequence item)
									current = var2_filter_elements_qname.Current;
									// pos counts ITR5 elements that passed, not all children
									// examined.
									pos++;
									return true;
								}
								state = 2;
								break;

							case 3:
								state = 0;
								// Releases the child enumeration once it is used up.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Releases the child enumeration if the walk is abandoned before its end.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

			}

		}

		/// <summary>
		/// Yields three items for the first chain: the given node, an attribute with value "n", and
		/// the BFlossPrevYrUndSameHeadSetoff number as text. Fields are set once in the constructor
		/// and only read afterwards.
		/// </summary>
		private class seq1049_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The name given to the attribute created in the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The element whose ScheduleBFLA path is read for the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			// (parameters)
			public seq1049_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each enumerator starts at state 1, so each walk creates a new attribute and
				// reconverts the number.
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{

				/// <summary>
				/// The last yielded item.
				/// </summary>
				private object current;
				private int pos;
				private seq1049_seq_ closure;

				// sequence variables:
				int state = 1;

				public Enumerator(seq1049_seq_ closure)
				{
					// No values are computed until MoveNext is called.
					this.closure = closure;
				}

				public void Reset()
				{
					// Leaves the sequence finished; MoveNext then returns false.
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
				/// Yields the three items in order over three calls and returns false on the
				/// fourth. Each case returns, so the loop never turns twice in one call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{

							// statement 'return' in sequence item

							// (variable reference in sequence item)
							case 1:
								{
									// Moves to state 2 so the next call builds the attribute.
									state = 2;
									current = this.closure.var1_create_attribute_qname;
									pos++;
									return true;
								}

							// statement 'return' in sequence item

							// (function call in sequence item)
							case 2:
								{
									state = 3;
									// A new attribute with the fixed boxed value "n" is created on
									// each walk.
									current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
									pos++;
									return true;
								}

							// statement 'return' in sequence item

							// (function call in sequence item)
							case 3:
								{
									// This is the last item, and the next call returns false.
									state = 0;
									// Follows ScheduleBFLA, BusProfExclSpecProf, IncBFLA and then
									// BFlossPrevYrUndSameHeadSetoff, taking the first match at
									// each level. It then converts the text through decimal,
									// integer, unsigned long, decimal and double back to a string,
									// so no fractional part survives.
									current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
									pos++;
									return true;
								}
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to dispose, since the items come from fields and direct calls.
				/// </summary>
				public void Dispose()
				{
				}

			}

		}

		/// <summary>
		/// The outer filter of the second chain. It is the same as seq1046_filter, but it requires
		/// a BFUnabsorbedDeprSetoff child under IncBFLA.
		/// </summary>
		private class seq1050_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Handed down to seq1051_filter and, through it, to seq1052_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			// (parameters)
			public seq1050_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// A new enumerator and a new inner chain for each walk.
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{

				private object current;
				private int pos;
				private seq1050_filter closure;
				/// <summary>
				/// Created in state 1 and released in state 3 or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				// sequence variables:
				int state = 1;

				public Enumerator(seq1050_filter closure)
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
				/// State 1 creates the seq1051_filter enumerator, state 2 keeps items that pass the
				/// BFUnabsorbedDeprSetoff test, and state 3 releases the inner enumerator.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:

								// (call-template in sequence item)
								state = 2;
								var2_filter = new seq1051_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 2:
								// Tests for the path
								// ScheduleBFLA/BusProfExclSpecProf/IncBFLA/BFUnabsorbedDeprSetoff
								// under the current item, using the first match at each of the
								// three upper levels.
								state = 2;
								// (call-template in sequence item)
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}

								// statement 'if'
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
								{
									// (call-template in sequence item)
									current = var2_filter.Current;
									// A matched item is returned, and the state stays 2 for the
									// next call.
									pos++;
									return true;
								}
								// A miss moves straight on to the next inner item.
								state = 2;
								break;

							case 3:
								state = 0;
								// Frees the inner chain as soon as it is exhausted.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Frees the inner chain when the caller stops early.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

			}

		}

		/// <summary>
		/// The middle filter of the second chain. It keeps items whose first ScheduleBFLA holds
		/// BusProfExclSpecProf.
		/// </summary>
		private class seq1051_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Not read here; it is only handed to seq1052_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			// (parameters)
			public seq1051_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{

				private object current;
				private int pos;
				/// <summary>
				/// The owning sequence, which supplies the input for the inner filter.
				/// </summary>
				private seq1051_filter closure;
				private System.Collections.IEnumerator var2_filter;

				// sequence variables:
				int state = 1;

				public Enumerator(seq1051_filter closure)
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
				/// This is the same three-state walk as in seq1047_filter, but over seq1052_filter.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:

								// (call-template in sequence item)
								state = 2;
								var2_filter = new seq1052_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 2:
								// Checks that the first ScheduleBFLA has at least one
								// BusProfExclSpecProf child.
								state = 2;
								// (call-template in sequence item)
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}

								// statement 'if'
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									// (call-template in sequence item)
									current = var2_filter.Current;
									pos++;
									return true;
								}
								// Skips the item and loops again within the same call.
								state = 2;
								break;

							case 3:
								// After this, any MoveNext call returns false.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Nulling the field stops the same enumerator from being released twice
					// through it.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

			}

		}

		/// <summary>
		/// The innermost filter of the second chain. It reads the ITR5 children of the first input
		/// item that have a ScheduleBFLA child.
		/// </summary>
		private class seq1052_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			// (parameters)
			public seq1052_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{

				private object current;
				private int pos;
				private seq1052_filter closure;
				/// <summary>
				/// The enumeration of ITR5 children. It is set in state 1 and nulled after
				/// disposal.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				// sequence variables:
				int state = 1;

				public Enumerator(seq1052_filter closure)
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
				/// State 1 selects the ITR5 children, state 2 yields those with ScheduleBFLA, and
				/// state 3 releases the selection.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:

								// (call-template in sequence item)
								state = 2;
								// Only the first input item is used. Its ITR5 children become the
								// candidates.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;

							case 2:
								// The presence of ScheduleBFLA is the only test at this level.
								state = 2;
								// (call-template in sequence item)
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}

								// statement 'if'
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									// (call-template in sequence item)
									current = var2_filter_elements_qname.Current;
									// The yielded node is the ITR5 element itself.
									pos++;
									return true;
								}
								state = 2;
								break;

							case 3:
								state = 0;
								// Disposed once all children have been tested.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

			}

		}

		/// <summary>
		/// Yields three items for the second chain: the given node, an attribute with value "n",
		/// and the BFUnabsorbedDeprSetoff number as text.
		/// </summary>
		private class seq1053_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The element whose ScheduleBFLA path supplies the number.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			// (parameters)
			public seq1053_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each walk restarts at the first item.
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{

				private object current;
				private int pos;
				private seq1053_seq_ closure;

				// sequence variables:
				int state = 1;

				public Enumerator(seq1053_seq_ closure)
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
				/// Yields the node, then the attribute, then the number text, and returns false
				/// after that.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{

							// statement 'return' in sequence item

							// (variable reference in sequence item)
							case 1:
								{
									// Moving to state 2 first makes the next call produce the
									// attribute.
									state = 2;
									current = this.closure.var1_create_attribute_qname;
									pos++;
									return true;
								}

							// statement 'return' in sequence item

							// (function call in sequence item)
							case 2:
								{
									state = 3;
									// The attribute name comes from var2_create_qname, and its
									// value is always "n".
									current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
									pos++;
									return true;
								}

							// statement 'return' in sequence item

							// (function call in sequence item)
							case 3:
								{
									// This is the last item; the next call finds state 0.
									state = 0;
									// Takes the first ScheduleBFLA, then BusProfExclSpecProf, then
									// IncBFLA, then BFUnabsorbedDeprSetoff, and converts that
									// node's text through decimal, integer, unsigned long, decimal
									// and double to a string. The unsigned long step drops any
									// fraction.
									current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
									pos++;
									return true;
								}
						}
					}
					return false;
				}

				/// <summary>
				/// No inner enumerator is held, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}

			}

		}

		/// <summary>
		/// The outer filter of the third chain. It keeps items of seq1055_filter whose IncBFLA
		/// holds BFAllUs35Cl4Setoff.
		/// </summary>
		private class seq1054_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Passed through seq1055_filter to seq1056_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			// (parameters)
			public seq1054_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// A fresh enumerator and inner chain per walk.
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{

				private object current;
				private int pos;
				private seq1054_filter closure;
				private System.Collections.IEnumerator var2_filter;

				// sequence variables:
				int state = 1;

				public Enumerator(seq1054_filter closure)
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
				/// The same three-state walk as the other outer filters, with the
				/// BFAllUs35Cl4Setoff test in state 2.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:

								// (call-template in sequence item)
								state = 2;
								var2_filter = new seq1055_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 2:
								// Checks for
								// ScheduleBFLA/BusProfExclSpecProf/IncBFLA/BFAllUs35Cl4Setoff
								// below the current item, using the first match at each upper
								// level.
								state = 2;
								// (call-template in sequence item)
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}

								// statement 'if'
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
								{
									// (call-template in sequence item)
									current = var2_filter.Current;
									// A match is yielded and pos is raised. The next call resumes
									// in state 2.
									pos++;
									return true;
								}
								// Items without the setoff element are skipped in the same call.
								state = 2;
								break;

							case 3:
								state = 0;
								// Releases seq1055_filter's enumerator at the end of the walk.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Early release if the walk stops before its end.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

			}

		}

		/// <summary>
		/// The middle filter of the third chain. It keeps items of seq1056_filter whose first
		/// ScheduleBFLA holds BusProfExclSpecProf.
		/// </summary>
		private class seq1055_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			// (parameters)
			public seq1055_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{

				private object current;
				private int pos;
				private seq1055_filter closure;
				/// <summary>
				/// The seq1056_filter enumerator. It is null before the first MoveNext call and
				/// after disposal.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;

				// sequence variables:
				int state = 1;

				public Enumerator(seq1055_filter closure)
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
				/// State 1 creates the seq1056_filter enumerator, state 2 filters its items, and
				/// state 3 releases it.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:

								// (call-template in sequence item)
								state = 2;
								var2_filter = new seq1056_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;

							case 2:
								// Tests for a BusProfExclSpecProf child under the first
								// ScheduleBFLA of the current item.
								state = 2;
								// (call-template in sequence item)
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}

								// statement 'if'
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusProfExclSpecProf", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									// (call-template in sequence item)
									current = var2_filter.Current;
									pos++;
									return true;
								}
								// A miss loops on to the next inner item.
								state = 2;
								break;

							case 3:
								state = 0;
								// Marks the walk finished before releasing the inner enumerator.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

			}

		}

		private partial class seq1056_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input sequence given to this link of the third chain by seq1055_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			// (parameters)
			public seq1056_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a new enumerator bound to this sequence.
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{

				private object current;
				private int pos;
				private seq1056_filter closure;
				/// <summary>
				/// Holds an enumeration of child elements while a walk is in progress.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;

				// sequence variables:
				int state = 1;

				/// <summary>
				/// Only records the owning sequence.
				/// </summary>
				public Enumerator(seq1056_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Zeroes pos and sets state 0, the finished state.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// The count of items yielded so far.
				/// </summary>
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
