/*
 * Selects ITR4 elements from an XML input sequence and builds three-item value sequences from
 * elements nested under their ScheduleCFL child, using lazy enumerators over the Altova function
 * library. Each value has a chain of two or three filters. The innermost filter takes the first
 * input item, walks its ITR4 children and keeps those with a ScheduleCFL child. The outer filters
 * keep only ITR4 elements where a deeper element path exists. The seq classes read the same paths
 * and yield two given attribute nodes followed by the converted text of the element at the end of
 * the path. The filter enumerators run a state machine: state 1 builds the inner enumerator, 2
 * scans it, 3 disposes it and 0 means finished.
 */
using Altova;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		#region Components

		// Filter
		private partial class seq1628_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields items from seq1629_filter, one per call, but only those where the first
				/// ScheduleCFL, its first CurrentAYloss and that element's first LossSummaryDetail
				/// lead to at least one BusLossOthThanSpecLossCF child. Returning true leaves state
				/// at 2, so the next call resumes the same inner loop where it stopped.
				/// </summary>
				public bool MoveNext()
				{
					// Lets one call pass through several states: state 1 breaks into state 2, and
					// state 2 breaks into state 3 when the inner sequence runs out. State 0 skips
					// the loop entirely.
					while (state != 0)
					{
						switch (state)
						{
							// State 1 is reached only on the first MoveNext. The inner filter is
							// therefore built lazily, and nothing is read from the input until
							// enumeration starts.
							case 1:
								state = 2;
								var2_filter = new seq1629_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							// While in state 2, each call keeps pulling from the inner filter
							// until one item passes or the inner filter is exhausted.
							case 2:
								while (var2_filter.MoveNext())
								{
									// Only the first element at each step of the path is examined.
									// For example, if CurrentAYloss holds two LossSummaryDetail
									// elements, only the first one decides whether the item
									// passes.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
									{
										// The ITR4 element itself is yielded, not the nested node
										// the test reached, so later steps can read other paths
										// from it.
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								// The inner sequence is exhausted; the outer loop runs state 3 in
								// this same call, so the caller receives false right away.
								state = 3;
								break;
							case 3:
								state = 0;
								// Frees the inner enumerator as soon as the sequence ends, without
								// waiting for the caller's Dispose.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					// Reached only when state is already 0 on entry, that is after the sequence
					// has ended or after Reset.
					return false;
				}

				/// <summary>
				/// Releases the inner filter enumerator when the caller stops part-way, while the
				/// enumerator is still in state 2.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		// Filter
		private class seq1629_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// This class does not read the input sequence itself; it hands it unchanged to
			/// seq1630_filter when enumeration starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// Only stores the sequence. No element is read until GetEnumerator and MoveNext are
			/// called.
			/// </summary>
			public seq1629_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a fresh enumerator in state 1. The same filter can be enumerated
			/// more than once, and each pass rebuilds the inner chain from the input.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Item returned by the last successful MoveNext; it keeps that value after the
				/// sequence ends.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far, exposed as Position; it is 1 after the first
				/// match.
				/// </summary>
				private int pos;
				private seq1629_filter closure;
				/// <summary>
				/// Enumerator of seq1630_filter; it is created in state 1 and disposed and nulled
				/// in state 3 or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// 1 = inner enumerator not built yet, 2 = scanning it, 3 = scan finished and
				/// disposing, 0 = done.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1629_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Moves to the finished state rather than back to state 1, so MoveNext returns
				/// false after a Reset.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Uses the same state machine as the outer filter with a shorter test. It keeps
				/// items from seq1630_filter whose first ScheduleCFL has at least one CurrentAYloss
				/// child.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter = new seq1630_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// Only CurrentAYloss is checked here. For example, an ITR4
									// whose CurrentAYloss lacks LossSummaryDetail still passes
									// this filter, and seq1628_filter drops it later with its
									// deeper test.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								// The inner filter is exhausted; disposal follows in state 3
								// within this same call.
								state = 3;
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Frees the seq1630_filter enumerator if enumeration is abandoned early.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		// Filter
		private class seq1630_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Sequence whose first item is the node searched for ITR4 children; this is the bottom
			/// of the filter chain.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1630_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private seq1630_filter closure;
				/// <summary>
				/// Enumerator over ITR4 child elements, not over another filter. That is why this
				/// level ends the chain.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1630_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// As in the other enumerators, Reset ends the sequence rather than restarting
					// it.
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Scans the ITR4 children of the first input item and yields those that contain a
				/// ScheduleCFL.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first item of the input is used. If the input holds two
								// nodes, the ITR4 children of the second are never visited.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// Names are matched together with the namespace given in
									// CreateQName. A ScheduleCFL element in a different namespace
									// does not count.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										// The ITR4 element is yielded so that the outer filters
										// can test their deeper paths on it.
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								// Releases the child-element enumerator once every ITR4 child has
								// been examined.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Safe point for early release when the caller stops before the child elements
					// run out.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		// seq
		private class seq1631_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item of the sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Returned unchanged as the second item.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node from which the ScheduleCFL path is read to compute the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Stores the three nodes only. The third item is computed later, when it is first
			/// requested.
			/// </summary>
			public seq1631_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// A new enumerator per call, so every pass yields the three items again and recomputes
			/// the third.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1631_seq_ closure;
				/// <summary>
				/// 1 and 2 yield the two given nodes, 3 yields the computed text, and 0 ends the
				/// sequence.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1631_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// Reset jumps to state 0, so no further items are produced after it.
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Yields exactly three items in fixed order, one per call, and then returns false.
				/// It has no inner sequence to scan, so every case returns immediately.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The given node is passed through without any conversion.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								// State 0 is set before the value is computed, so the next call
								// returns false even though this call returns true.
								state = 0;
								// Reads the text of the first BusLossOthThanSpecLossCF found
								// through the first ScheduleCFL, CurrentAYloss and
								// LossSummaryDetail. The text is parsed as a decimal, then passed
								// through integer, unsigned long, decimal and double, and finally
								// turned back into a string. For example, text 2500 stays 2500 at
								// every step and becomes a double of 2500 before formatting.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release: this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		// Filter
		private class seq1632_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence passed to seq1633_filter when enumeration starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1632_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call starts a new scan over the input sequence.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1632_filter closure;
				/// <summary>
				/// Enumerator of seq1633_filter, owned by this enumerator and released in state 3
				/// or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1632_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Uses a two-level chain: it scans seq1633_filter directly. It keeps items where
				/// the first ScheduleCFL, TotalLossCFSummary and LossSummaryDetail lead to a
				/// BusLossOthThanSpecLossCF child, with no separate step that checks
				/// TotalLossCFSummary alone.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The inner filter is built lazily on the first MoveNext.
								var2_filter = new seq1633_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// This is the same path as the CurrentAYloss test, but it runs
									// under TotalLossCFSummary. An ITR4 can therefore pass one
									// chain and fail the other.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								// Releases the inner filter enumerator as soon as its items run
								// out.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose()
				{
					// Frees the inner enumerator when the caller stops part-way.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		// Filter
		private class seq1633_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Sequence whose first item is searched for ITR4 children.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1633_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private seq1633_filter closure;
				/// <summary>
				/// Child-element enumerator that ends this chain.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1633_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Works like seq1630_filter: it keeps ITR4 children of the first input item that
				/// contain a ScheduleCFL.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Only the first input item is looked at; any further items in the
								// sequence are ignored.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									// An ITR4 without a ScheduleCFL child is skipped, and the loop
									// moves to the next child in the same call.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								// Disposes the child-element enumerator once the scan is complete.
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

		// seq
		private class seq1634_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// First item yielded, returned as is.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second item yielded, returned as is.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Start node for the TotalLossCFSummary path read in state 3.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq1634_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1634_seq_ closure;
				private int state = 1;

				public Enumerator(seq1634_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Three calls return true and the fourth returns false, exactly as in
				/// seq1631_seq_.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Uses the same conversion chain as seq1631_seq_, but reads
								// BusLossOthThanSpecLossCF under TotalLossCFSummary rather than
								// CurrentAYloss. This matches the path that seq1632_filter tests.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing is held open, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		// Filter
		private class seq1635_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Passed unchanged down to seq1636_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1635_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private seq1635_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1635_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Keeps items from seq1636_filter whose path to a LossFrmSpecBusCF element exists.
				/// seq1636_filter has already required a TotalOfBFLossesEarlierYrs under the first
				/// ScheduleCFL.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Creating seq1636_filter here also builds seq1637_filter below
								// it, once that filter's own MoveNext runs.
								var2_filter = new seq1636_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// Checks the first TotalOfBFLossesEarlierYrs and its first
									// LossSummaryDetail for at least one LossFrmSpecBusCF child.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								// Frees the inner chain as soon as it has no more items.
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

		// Filter
		private class seq1636_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input handed to seq1637_filter at the bottom of this chain.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1636_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private seq1636_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;

				public Enumerator(seq1636_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Keeps items from seq1637_filter whose first ScheduleCFL has a
				/// TotalOfBFLossesEarlierYrs child, without looking any deeper.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								var2_filter = new seq1637_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								while (var2_filter.MoveNext())
								{
									// For example, an ITR4 whose first ScheduleCFL has no
									// TotalOfBFLossesEarlierYrs is dropped here, even if a later
									// ScheduleCFL has one.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
									{
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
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
					// Releases the seq1637_filter enumerator if the scan is abandoned.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}

		// Filter
		private class seq1637_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Sequence whose first item supplies the ITR4 children.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq1637_filter(System.Collections.IEnumerable var1_filter_elements_qname)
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
				private seq1637_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;

				public Enumerator(seq1637_filter closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Bottom of the TotalOfBFLossesEarlierYrs chain. It yields the ITR4 children of
				/// the first input item that contain a ScheduleCFL.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// Later items of the input are never examined, because only First
								// of the sequence is used.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								while (var2_filter_elements_qname.MoveNext())
								{
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								state = 3;
								break;
							case 3:
								state = 0;
								// The scan is complete, so the child-element enumerator is
								// released in the same call.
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

		// seq
		private class seq1638_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded first, unchanged.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded second, unchanged.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node from which the LossFrmSpecBusCF path is read.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq1638_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1638_seq_ closure;
				private int state = 1;

				public Enumerator(seq1638_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Fixed three-item sequence: the two given nodes, then the converted text.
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
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads the first LossFrmSpecBusCF under the first ScheduleCFL,
								// TotalOfBFLossesEarlierYrs and LossSummaryDetail. It applies the
								// same decimal, integer, unsigned long, decimal and double
								// conversions before producing a string, so text 750 comes out as
								// the string form of the double 750.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}
			}
		}

		// Filter
		private partial class seq1639_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence kept for the enumerators this filter creates.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			/// <summary>
			/// Only stores the sequence; it is first used when enumeration starts.
			/// </summary>
			public seq1639_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Returns a new enumerator bound to this filter, starting in state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last item yielded, returned by Current.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of yielded items, exposed as Position.
				/// </summary>
				private int pos;
				private seq1639_filter closure;
				/// <summary>
				/// Inner filter enumerator held between MoveNext calls.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1, meaning the inner enumerator has not been built yet.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1639_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state 0, after which the enumerator yields nothing more, and resets
				/// Position to 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
		}

		#endregion
	}
}
