/*
 * Builds lazily evaluated node sequences for several loss figures under ScheduleCFL. A filter
 * chain takes the first item of its input as the root, walks that root's ITR2 children that
 * contain ScheduleCFL, and each outer filter passes on only the ITR2 nodes where a deeper element
 * path exists. Those paths end at LossSummaryDetail/LTCGLossCF under AdjTotBFLossInBFLA,
 * CurrentAYloss or TotalLossCFSummary. A seq_ class yields a given attribute node, a new attribute
 * with value "n", and an LTCGLossCF value rendered as a number string. The enumerators are
 * switch-driven state machines that start in state 1, stop in state 0, and pull from an inner
 * enumerator only on demand.
 */
using System;
using System.Xml.Schema;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlTypes;
using System.Web;
using Altova;
using Altova.Types;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq1587_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				#region IEnumerable Members

				/// <summary>
				/// Yields exactly three items, one per call, then false. State 1 returns the stored
				/// attribute node, state 2 a new attribute, and state 3 the converted number. Once
				/// state is 0 the while loop is skipped, so every later call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
						case 2:
							{
								state = 3;
								// Builds a new attribute on each pass, named by the stored QName
								// and holding the boxed string "n" as its value.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							}
						case 3:
							{
								state = 0;
								// Reads the first
								// ScheduleCFL/TotalOfBFLossesEarlierYrs/LossSummaryDetail/LTCGLossCF
								// element under the stored context node, taking only the first
								// match at each level. Its text then goes through decimal,
								// integer, unsigned long and double conversions before
								// DoubleToString. For text "2500" the value 2500 is carried
								// through each step and then formatted.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								// pos counts the items yielded so far, so Position is 3 after this
								// last item.
								pos++;
								return true;
							}
						}
					}
					// Reached only after state has been set to 0, meaning the sequence is
					// finished.
					return false;
				}

				#endregion

				#region IDisposable Members

				/// <summary>
				/// This enumerator holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			}
		}

		/// <summary>
		/// Outermost filter of the AdjTotBFLossInBFLA chain. It passes through the ITR2 nodes from
		/// seq1589_filter whose first ScheduleCFL/AdjTotBFLossInBFLA/LossSummaryDetail contains an
		/// LTCGLossCF element, which is the same path seq1591_seq_ reads its number from.
		/// </summary>
		private class seq1588_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Keeps the owning sequence so that MoveNext can read its captured input once
				/// enumeration starts.
				/// </summary>
				public Enumerator(seq1588_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				/// <summary>
				/// Moves to the finished state 0, not back to 1, so a MoveNext after Reset returns
				/// false. Call GetEnumerator again to enumerate anew.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items yielded so far; it is 1 after the first successful MoveNext.
				/// </summary>
				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				#endregion

				#region IEnumerable Members

				/// <summary>
				/// Builds the inner chain lazily on the first call (state 1). It then loops in
				/// state 2, pulling inner items until one passes the test. When the inner sequence
				/// runs out it moves to state 3, which disposes the inner enumerator and ends in
				/// state 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							{
								state = 2;
								// The inner filter already guarantees that
								// ScheduleCFL/AdjTotBFLossInBFLA exists, so the test below only
								// adds the two deeper levels.
								var2_filter = new seq1589_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							}
						case 2:
							{
								state = 2;
								// Inner sequence exhausted: jump to cleanup so the inner
								// enumerator is released before false is returned.
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Core.First takes the first element at each level, so an ITR2
								// with several ScheduleCFL children is judged by the first one
								// alone.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
								{
								}
								else
								{
									// Rejected item: go back and pull the next one without
									// returning, so a caller only ever sees nodes that match.
									state = 2;
									goto case 2;
								}
								// Yields the ITR2 node itself, not the LTCGLossCF element that was
								// tested.
								current = var2_filter.Current;
								pos++;
								return true;
							}
						case 3:
							{
								state = 0;
								// State is set to 0 before the release, so any further MoveNext
								// returns false without touching the inner enumerator again.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}

				#endregion

				#region IDisposable Members

				/// <summary>
				/// Releases the inner chain when a caller stops before the end. Clearing the field
				/// afterwards stops the same enumerator from being disposed twice through this
				/// path.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				#endregion

				#region Enumerator Members

				private object current;
				private int pos;
				private seq1588_filter closure;
				/// <summary>
				/// Inner enumerator. It is null before the first MoveNext and after the sequence
				/// ends or is disposed.
				/// </summary>
				private IEnumerator var2_filter;
				/// <summary>
				/// 1 = not started, 2 = pulling from the inner sequence, 3 = cleanup, 0 = finished.
				/// </summary>
				private int state = 1;

				#endregion
			}

			#region IEnumerable Members

			/// <summary>
			/// Each call returns an independent enumerator over the same captured input.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			#region seq1588_filter Members

			/// <summary>
			/// Stores the input without reading it; nothing is evaluated until an enumerator is
			/// advanced.
			/// </summary>
			public seq1588_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#endregion

			#region Closure Fields

			private IEnumerable var1_filter_elements_qname;

			#endregion
		}

		/// <summary>
		/// Middle filter of the AdjTotBFLossInBFLA chain. It keeps the ITR2 nodes from
		/// seq1590_filter whose first ScheduleCFL child has an AdjTotBFLossInBFLA child.
		/// </summary>
		private class seq1589_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1589_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				#endregion

				#region IEnumerable Members

				/// <summary>
				/// Follows the same 1, 2, 3, 0 state sequence as the outer filter, so items flow
				/// through one at a time instead of being collected first.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							{
								state = 2;
								// Hands the untouched input down, so the root context is chosen
								// only in the innermost filter.
								var2_filter = new seq1590_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							}
						case 2:
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// The innermost filter has already ensured ScheduleCFL exists, so
								// this test checks one level further down.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								{
								}
								else
								{
									state = 2;
									goto case 2;
								}
								// Passes the same ITR2 node upward, which lets the outer filter
								// apply its deeper path to it.
								current = var2_filter.Current;
								pos++;
								return true;
							}
						case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
					// Dispose on this enumerator also releases the innermost filter, because that
					// filter is owned through var2_filter.
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				#endregion

				#region Enumerator Members

				private object current;
				private int pos;
				private seq1589_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				#endregion
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			#region seq1589_filter Members

			public seq1589_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#endregion

			#region Closure Fields

			private IEnumerable var1_filter_elements_qname;

			#endregion
		}

		/// <summary>
		/// Innermost filter, shared in shape by all three chains. It treats the first item of the
		/// input as the context node and yields its ITR2 children that contain a ScheduleCFL
		/// element.
		/// </summary>
		private class seq1590_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1590_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				#endregion

				#region IEnumerable Members

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							{
								state = 2;
								// Only the first input item is used and any further items are
								// ignored. ITR2 is looked up in its own namespace, while the names
								// below it use the master namespace.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							}
						case 2:
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Yields an ITR2 child only when a ScheduleCFL element exists
								// under it. For a root with three ITR2 children where only the
								// second has ScheduleCFL, one node is yielded and Position ends at
								// 1.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
								}
								else
								{
									state = 2;
									goto case 2;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						case 3:
							{
								state = 0;
								// Releases the element enumerator obtained from
								// Core.FilterElements once no more ITR2 children remain.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				#endregion

				#region Enumerator Members

				private object current;
				private int pos;
				private seq1590_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				#endregion
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			#region seq1590_filter Members

			public seq1590_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#endregion

			#region Closure Fields

			private IEnumerable var1_filter_elements_qname;

			#endregion
		}

		/// <summary>
		/// Three-item sequence for the AdjTotBFLossInBFLA branch: the stored attribute node, a new
		/// attribute set to "n", then the LTCGLossCF value under
		/// ScheduleCFL/AdjTotBFLossInBFLA/LossSummaryDetail as a number string.
		/// </summary>
		private class seq1591_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1591_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				#endregion

				#region IEnumerable Members

				/// <summary>
				/// Each case sets the next state before returning, so successive calls advance
				/// 1→2→3→0 and the fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							{
								state = 2;
								// The first item is the node passed to the constructor, returned
								// as is.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
						case 2:
							{
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							}
						case 3:
							{
								state = 0;
								// Same conversion chain as the other seq_ sequences, but the path
								// goes through AdjTotBFLossInBFLA. Only the first element at each
								// level is read.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}

				#endregion

				#region IDisposable Members

				/// <summary>
				/// Nothing to release; the sequence owns no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion

				#region Enumerator Members

				private object current;
				private int pos;
				private seq1591_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the stored attribute node.
				/// </summary>
				private int state = 1;

				#endregion
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			#region seq1591_seq_ Members

			/// <summary>
			/// Captures the three values that the states emit or read. var3_current is the context
			/// node that the path in state 3 starts from.
			/// </summary>
			public seq1591_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			#endregion

			#region Closure Fields

			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			#endregion
		}

		/// <summary>
		/// Outermost filter of the CurrentAYloss chain, with the same structure as seq1588_filter.
		/// It passes on the ITR2 nodes whose ScheduleCFL/CurrentAYloss/LossSummaryDetail has
		/// LTCGLossCF, the path seq1595_seq_ reads.
		/// </summary>
		private class seq1592_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1592_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				#endregion

				#region IEnumerable Members

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							{
								state = 2;
								// The whole inner chain is built here on the first MoveNext, not
								// in the constructor, so creating the sequence costs nothing.
								var2_filter = new seq1593_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							}
						case 2:
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Checks LossSummaryDetail/LTCGLossCF under the first
								// CurrentAYloss of the first ScheduleCFL; the middle filter has
								// already confirmed the upper two levels.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
								{
								}
								else
								{
									state = 2;
									goto case 2;
								}
								// The ITR2 node that passed the test becomes Current, and pos
								// advances to count it.
								current = var2_filter.Current;
								pos++;
								return true;
							}
						case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
					// Disposing here releases the middle and innermost enumerators through
					// var2_filter.
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				#endregion

				#region Enumerator Members

				private object current;
				private int pos;
				private seq1592_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				#endregion
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			#region seq1592_filter Members

			public seq1592_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#endregion

			#region Closure Fields

			private IEnumerable var1_filter_elements_qname;

			#endregion
		}

		/// <summary>
		/// Middle filter of the CurrentAYloss chain. It keeps the ITR2 nodes from seq1594_filter
		/// whose first ScheduleCFL has a CurrentAYloss child.
		/// </summary>
		private class seq1593_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1593_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				#endregion

				#region IEnumerable Members

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							{
								state = 2;
								var2_filter = new seq1594_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							}
						case 2:
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// A node that fails this test is skipped silently; it is never
								// surfaced to the outer filter.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))
								{
								}
								else
								{
									state = 2;
									goto case 2;
								}
								current = var2_filter.Current;
								pos++;
								return true;
							}
						case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				#endregion

				#region Enumerator Members

				private object current;
				private int pos;
				private seq1593_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				#endregion
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			#region seq1593_filter Members

			public seq1593_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#endregion

			#region Closure Fields

			private IEnumerable var1_filter_elements_qname;

			#endregion
		}

		/// <summary>
		/// Innermost filter of the CurrentAYloss chain, with the same behaviour as seq1590_filter:
		/// it yields ITR2 children of the first input item that contain ScheduleCFL.
		/// </summary>
		private class seq1594_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1594_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				#endregion

				#region IEnumerable Members

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							{
								state = 2;
								// If the input is empty, Core.First supplies the context for
								// FilterElements, and the result depends on how those helpers
								// handle that case.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							}
						case 2:
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
								}
								else
								{
									state = 2;
									goto case 2;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				#endregion

				#region Enumerator Members

				private object current;
				private int pos;
				private seq1594_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				#endregion
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			#region seq1594_filter Members

			public seq1594_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#endregion

			#region Closure Fields

			private IEnumerable var1_filter_elements_qname;

			#endregion
		}

		/// <summary>
		/// Three-item sequence for the CurrentAYloss branch, matching seq1591_seq_ except for the
		/// element read in state 3.
		/// </summary>
		private class seq1595_seq_ : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1595_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				#endregion

				#region IEnumerable Members

				/// <summary>
				/// Emits the stored attribute, the "n" attribute, then the number, and returns
				/// false from the fourth call onwards.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
						case 2:
							{
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								pos++;
								return true;
							}
						case 3:
							{
								state = 0;
								// Reads the first
								// ScheduleCFL/CurrentAYloss/LossSummaryDetail/LTCGLossCF element
								// under var3_current. Its text is parsed as a decimal and passed
								// through integer, unsigned long and double conversions before
								// being formatted as a string.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
				}

				#endregion

				#region Enumerator Members

				private object current;
				private int pos;
				private seq1595_seq_ closure;
				private int state = 1;

				#endregion
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			#region seq1595_seq_ Members

			/// <summary>
			/// Stores the context node and attribute inputs; nothing is read from them until
			/// MoveNext reaches the relevant state.
			/// </summary>
			public seq1595_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			#endregion

			#region Closure Fields

			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			#endregion
		}

		/// <summary>
		/// Outer filter for the TotalLossCFSummary path. Unlike the other chains, it sits directly
		/// on the ScheduleCFL filter seq1597_filter and tests all three levels below ScheduleCFL in
		/// a single check.
		/// </summary>
		private class seq1596_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1596_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				#endregion

				#region IEnumerable Members

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							{
								state = 2;
								// Builds seq1597_filter directly, so there is no middle filter in
								// this chain.
								var2_filter = new seq1597_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							}
						case 2:
							{
								state = 2;
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// The full
								// ScheduleCFL/TotalLossCFSummary/LossSummaryDetail/LTCGLossCF path
								// is tested in one Exists call, taking the first element at each
								// intermediate level.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))))
								{
								}
								else
								{
									state = 2;
									goto case 2;
								}
								// Yields the accepted ITR2 node, unchanged, to whatever enumerates
								// this filter.
								current = var2_filter.Current;
								pos++;
								return true;
							}
						case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
						}
					}
					return false;
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				#endregion

				#region Enumerator Members

				private object current;
				private int pos;
				private seq1596_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;

				#endregion
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			#region seq1596_filter Members

			public seq1596_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#endregion

			#region Closure Fields

			private IEnumerable var1_filter_elements_qname;

			#endregion
		}

		/// <summary>
		/// Innermost filter of the TotalLossCFSummary chain. It yields ITR2 children of the first
		/// input item that have a ScheduleCFL element.
		/// </summary>
		private class seq1597_filter : IEnumerable
		{
			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1597_filter closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				#endregion

				#region IEnumerable Members

				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							{
								state = 2;
								// As in the other innermost filters, the first item of the
								// captured input is the root whose ITR2 children are walked.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							}
						case 2:
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Only the existence of ScheduleCFL is checked here; the deeper
								// levels are left to seq1596_filter.
								if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
								{
								}
								else
								{
									state = 2;
									goto case 2;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						case 3:
							{
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}

				#endregion

				#region IDisposable Members

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				#endregion

				#region Enumerator Members

				private object current;
				private int pos;
				private seq1597_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;

				#endregion
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			#region seq1597_filter Members

			public seq1597_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			#endregion

			#region Closure Fields

			private IEnumerable var1_filter_elements_qname;

			#endregion
		}

		private partial class seq1598_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Keeps the owning sequence, whose three closure fields supply the items this
				/// enumerator produces.
				/// </summary>
				public Enumerator(seq1598_seq_ closure)
				{
					this.closure = closure;
				}

				#region IEnumerator Members

				/// <summary>
				/// Like the other enumerators, this sets state to 0, which marks the sequence as
				/// finished.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				#endregion

				#region Enumerator Members

				private object current;
				private int pos;
				private seq1598_seq_ closure;
				/// <summary>
				/// Initial state 1 marks an enumerator that has not yet produced anything.
				/// </summary>
				private int state = 1;

				#endregion
			}

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			#endregion

			#region seq1598_seq_ Members

			/// <summary>
			/// Captures the same three kinds of value as the other seq_ classes: an attribute node,
			/// a QName for a new attribute, and a context node.
			/// </summary>
			public seq1598_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			#endregion

			#region Closure Fields

			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			#endregion
		}
	}
}
