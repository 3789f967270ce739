/*
 * Lazy node sequences, nested in the mapping class, that pick ITR6 returns out of an input
 * document and produce three-item groups for carried-forward loss figures under ScheduleCFL.
 * Filters chain by construction: on its first MoveNext, each outer filter's enumerator builds the
 * next inner filter over the same input and passes on only the items whose ScheduleCFL path
 * reaches a given element. The innermost filter of each chain starts from the ITR6 children of the
 * input's first item. Two chains test for LTCGLossCF or OthSrcLossRaceHorseCF under
 * LossCFFromPrev6thYearFromAY/CarryFwdLossDetail, and one tests only for
 * LossCFFromPrev5thYearFromAY. seq3090_seq_, seq3094_seq_ and seq3098_seq_ each yield three items
 * in a fixed order: a given attribute node, a new attribute set to "n", and an element's text as a
 * whole-number string.
 */
using System;
using System.Xml.Schema;
using Altova;
using Altova.Types;
using Altova.Mapforce;
using System.Collections;

namespace XmlToDataSet
{
	/// <summary>
	/// Transformation Main Class MapToExcel
	/// </summary>
	public partial class MappingMapToExcel_file_6 : TraceProvider
	{
		private partial class seq3090_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// Yields three items, one per call, and then returns false: the attribute node
				/// held in the closure, a new attribute named by the closure's QName with the value
				/// "n", and the STCGLossCF figure as text. state moves from 1 to 2 to 3 to 0, and
				/// every case returns, so the loop condition only matters once the sequence is
				/// finished.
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
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							// Setting state to 0 before returning makes this the last item, so the
							// next call returns false.
							state = 0;
							// Walks ScheduleCFL, LossCFFromPrev6thYearFromAY, CarryFwdLossDetail
							// and then STCGLossCF down from closure.var3_current, taking only the
							// first match at each level, and reads that element's text. The text
							// is parsed as a decimal and cut to an integer, then passed through
							// ulong, decimal and double before being turned back into a string. A
							// text such as "2500.00" therefore comes out as the text of the whole
							// number 2500, not with its fraction digits.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(
								(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					// Reached only when state is 0 on entry.
					return false;
				}

				/// <summary>
				/// Left empty because each item is computed directly from closure fields; no other
				/// enumerator is held.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Keeps only the ITR6 returns whose first
		/// ScheduleCFL/LossCFFromPrev6thYearFromAY/CarryFwdLossDetail element has an LTCGLossCF
		/// child. It draws its candidates from a seq3092_filter built over the same input.
		/// </summary>
		private class seq3091_filter : IEnumerable
		{
			/// <summary>
			/// Source sequence, passed on unchanged to the inner seq3092_filter; down the chain,
			/// seq3093_filter reads only its first item.
			/// </summary>
			private IEnumerable input;

			public seq3091_filter(IEnumerable input)
			{
				this.input = input;
			}

			public IEnumerator GetEnumerator()
			{
				// Each call returns a new, independent enumerator; the inner filter chain is not
				// built until that enumerator's first MoveNext.
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3091_filter closure;
				/// <summary>
				/// Enumerator of the seq3092_filter chain; it is created in state 1 and released
				/// either in state 3 or by Dispose.
				/// </summary>
				private IEnumerator inner;
				/// <summary>
				/// 1 means not started, 2 means pulling from inner, 3 means inner is exhausted and
				/// still to be released, and 0 means finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3091_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets the finished state rather than 1, so later MoveNext calls return false
				/// instead of starting the sequence again.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Count of items yielded so far, so it is 1 after the first successful MoveNext.
				/// </summary>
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
					// Runs on the first call only, so the inner chain is built once per
					// enumerator.
					if (state == 1)
					{
						state = 2;
						inner = new seq3092_filter(closure.input).GetEnumerator();
					}
					if (state == 2)
					{
						// Items that fail the test are skipped inside this loop, so one MoveNext
						// call can consume many inner items before it yields one.
						while (inner.MoveNext())
						{
							// Each of these three steps keeps only the first matching child, so a
							// return with several ScheduleCFL, year or detail elements is judged
							// by the first of each.
							IMFNode schedule = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)inner.Current));
							IMFNode yearLoss = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), schedule));
							IMFNode detail = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), yearLoss));
							// The tested path is the same one seq3094_seq_ walks to read its
							// LTCGLossCF value, so this filter yields exactly the nodes for which
							// that walk reaches an element.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), detail)))
							{
								// The ITR6 node itself is passed on, not the LTCGLossCF element
								// found under it.
								current = inner.Current;
								pos++;
								return true;
							}
						}
						// Falls through to state 3 in the same call, so the inner chain is
						// released as soon as it runs out.
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(inner);
						inner = null;
					}
					return false;
				}

				/// <summary>
				/// Releases the inner chain when enumeration stops before the end; after a full
				/// run, inner is already null here.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(inner);
					inner = null;
				}
			}
		}

		/// <summary>
		/// Middle filter of the LTCGLossCF chain: passes on items from seq3093_filter whose first
		/// ScheduleCFL child contains a LossCFFromPrev6thYearFromAY element.
		/// </summary>
		private class seq3092_filter : IEnumerable
		{
			private IEnumerable input;

			public seq3092_filter(IEnumerable input)
			{
				this.input = input;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3092_filter closure;
				private IEnumerator inner;
				/// <summary>
				/// Same states as in the other filters: 1 not started, 2 pulling, 3 releasing, 0
				/// finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3092_filter closure)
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
					if (state == 1)
					{
						state = 2;
						// Built lazily on the first call, over the same input that this filter
						// received.
						inner = new seq3093_filter(closure.input).GetEnumerator();
					}
					if (state == 2)
					{
						while (inner.MoveNext())
						{
							IMFNode schedule = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)inner.Current));
							// Only the first ScheduleCFL is examined; the deeper
							// CarryFwdLossDetail test is left to seq3091_filter.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), schedule)))
							{
								current = inner.Current;
								pos++;
								return true;
							}
						}
						// Moves to state 3 when the inner items run out, so the block below
						// releases them in this same call.
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(inner);
						inner = null;
					}
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator if the caller stops early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(inner);
					inner = null;
				}
			}
		}

		/// <summary>
		/// Innermost filter of the chain: lists the ITR6 child elements of the input's first item
		/// and keeps those that have a ScheduleCFL child.
		/// </summary>
		private class seq3093_filter : IEnumerable
		{
			private IEnumerable input;

			public seq3093_filter(IEnumerable input)
			{
				this.input = input;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3093_filter closure;
				private IEnumerator returns;
				/// <summary>
				/// 1 not started, 2 scanning ITR6 elements, 3 releasing, 0 finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3093_filter closure)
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
					if (state == 1)
					{
						state = 2;
						// Only the first item of input is used, and any further items are ignored.
						// ITR6 elements in their own namespace are looked up under that node,
						// while ScheduleCFL and the elements below it use the Corpmaster
						// namespace.
						returns = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.input)).GetEnumerator();
					}
					if (state == 2)
					{
						while (returns.MoveNext())
						{
							// A return with no ScheduleCFL child is skipped, so every outer filter
							// can take that element's first match for granted.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)returns.Current)))
							{
								current = returns.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					// Releases the ITR6 enumerator once it is exhausted and marks this enumerator
					// finished.
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(returns);
						returns = null;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(returns);
					returns = null;
				}
			}
		}

		/// <summary>
		/// Builds the three-item sequence for the LTCGLossCF figure of one return node: a given
		/// attribute node, a new attribute set to "n", and the figure as whole-number text.
		/// </summary>
		private class seq3094_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded first, exactly as passed in.
			/// </summary>
			private IMFNode leadingAttribute;
			/// <summary>
			/// Name of the attribute that the second item creates with the value "n".
			/// </summary>
			private QName typeAttributeName;
			/// <summary>
			/// Node from which the ScheduleCFL path is walked to find the third item's value.
			/// </summary>
			private IMFNode currentNode;

			public seq3094_seq_(IMFNode leadingAttribute, QName typeAttributeName, IMFNode currentNode)
			{
				this.leadingAttribute = leadingAttribute;
				this.typeAttributeName = typeAttributeName;
				this.currentNode = currentNode;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3094_seq_ closure;
				/// <summary>
				/// Counts through 1, 2 and 3 for the three items; 0 means all have been yielded.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3094_seq_ closure)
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
				/// Returns one item per call in a fixed order. After the third item, state is 0,
				/// the loop is skipped and false is returned.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.leadingAttribute;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.typeAttributeName, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Same conversion as for STCGLossCF, with LTCGLossCF read instead:
							// first match at each level, text parsed to decimal, cut to an integer
							// and returned as number text, so "1200.50" gives the text of 1200.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(
								(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.currentNode)))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Left empty because items come from closure fields rather than from an inner
				/// enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Outer filter of the OthSrcLossRaceHorseCF chain: keeps returns whose first
		/// ScheduleCFL/LossCFFromPrev6thYearFromAY/CarryFwdLossDetail element has an
		/// OthSrcLossRaceHorseCF child, pulling candidates from seq3096_filter.
		/// </summary>
		private class seq3095_filter : IEnumerable
		{
			private IEnumerable input;

			public seq3095_filter(IEnumerable input)
			{
				this.input = input;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3095_filter closure;
				private IEnumerator inner;
				/// <summary>
				/// 1 not started, 2 pulling, 3 releasing, 0 finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3095_filter closure)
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
					if (state == 1)
					{
						state = 2;
						// Built on the first call only, over the same input.
						inner = new seq3096_filter(closure.input).GetEnumerator();
					}
					if (state == 2)
					{
						while (inner.MoveNext())
						{
							IMFNode schedule = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)inner.Current));
							IMFNode yearLoss = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), schedule));
							IMFNode detail = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), yearLoss));
							// Matches the path that seq3098_seq_ walks for its value, so every
							// node yielded here has that element.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), detail)))
							{
								current = inner.Current;
								pos++;
								return true;
							}
						}
						// Falls through to state 3 so the inner chain is released in this same
						// call.
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(inner);
						inner = null;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(inner);
					inner = null;
				}
			}
		}

		/// <summary>
		/// Middle filter of the OthSrcLossRaceHorseCF chain: the same test as seq3092_filter, for a
		/// LossCFFromPrev6thYearFromAY element under the first ScheduleCFL, applied to items from
		/// seq3097_filter.
		/// </summary>
		private class seq3096_filter : IEnumerable
		{
			private IEnumerable input;

			public seq3096_filter(IEnumerable input)
			{
				this.input = input;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3096_filter closure;
				private IEnumerator inner;
				private int state = 1;

				public Enumerator(seq3096_filter closure)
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
					if (state == 1)
					{
						state = 2;
						inner = new seq3097_filter(closure.input).GetEnumerator();
					}
					if (state == 2)
					{
						while (inner.MoveNext())
						{
							IMFNode schedule = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)inner.Current));
							// Only the first ScheduleCFL child is examined.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), schedule)))
							{
								current = inner.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(inner);
						inner = null;
					}
					return false;
				}

				/// <summary>
				/// Releases the inner chain if enumeration stops early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(inner);
					inner = null;
				}
			}
		}

		/// <summary>
		/// Innermost filter of the OthSrcLossRaceHorseCF chain; it selects ITR6 children of the
		/// input's first item that have ScheduleCFL, in the same way as seq3093_filter.
		/// </summary>
		private class seq3097_filter : IEnumerable
		{
			private IEnumerable input;

			public seq3097_filter(IEnumerable input)
			{
				this.input = input;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3097_filter closure;
				private IEnumerator returns;
				private int state = 1;

				public Enumerator(seq3097_filter closure)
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
					if (state == 1)
					{
						state = 2;
						// Reads only the first input item and enumerates the ITR6 elements under
						// it.
						returns = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.input)).GetEnumerator();
					}
					if (state == 2)
					{
						while (returns.MoveNext())
						{
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)returns.Current)))
							{
								current = returns.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					// Releases the ITR6 enumerator and marks this enumerator finished.
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(returns);
						returns = null;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(returns);
					returns = null;
				}
			}
		}

		/// <summary>
		/// Builds the three-item sequence for the OthSrcLossRaceHorseCF figure of one return node,
		/// in the same order as seq3094_seq_.
		/// </summary>
		private class seq3098_seq_ : IEnumerable
		{
			private IMFNode leadingAttribute;
			private QName typeAttributeName;
			/// <summary>
			/// Node from which the ScheduleCFL path is walked for the third item.
			/// </summary>
			private IMFNode currentNode;

			public seq3098_seq_(IMFNode leadingAttribute, QName typeAttributeName, IMFNode currentNode)
			{
				this.leadingAttribute = leadingAttribute;
				this.typeAttributeName = typeAttributeName;
				this.currentNode = currentNode;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3098_seq_ closure;
				private int state = 1;

				public Enumerator(seq3098_seq_ closure)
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
				/// Returns the leading attribute, then a new "n" attribute, then the figure text,
				/// one per call, and then returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							current = closure.leadingAttribute;
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.typeAttributeName, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Takes the first match at each level down to OthSrcLossRaceHorseCF,
							// then parses the text as a decimal, cuts it to an integer and turns
							// it back into number text.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(
								(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev6thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"),
								(IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.currentNode)))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release; each item is computed from closure fields.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Keeps items from seq3100_filter whose first ScheduleCFL has a
		/// LossCFFromPrev5thYearFromAY child. Unlike the 6th-year chains, this chain has only two
		/// filters and no test on a deeper detail element.
		/// </summary>
		private class seq3099_filter : IEnumerable
		{
			private IEnumerable input;

			public seq3099_filter(IEnumerable input)
			{
				this.input = input;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3099_filter closure;
				private IEnumerator inner;
				private int state = 1;

				public Enumerator(seq3099_filter closure)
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
					if (state == 1)
					{
						state = 2;
						// Built on the first call only, over the same input this filter holds.
						inner = new seq3100_filter(closure.input).GetEnumerator();
					}
					if (state == 2)
					{
						while (inner.MoveNext())
						{
							IMFNode schedule = (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)inner.Current));
							// A presence test only; nothing below LossCFFromPrev5thYearFromAY is
							// checked here.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), schedule)))
							{
								current = inner.Current;
								pos++;
								return true;
							}
						}
						// Moves to state 3 so the inner enumerator is released in this same call.
						state = 3;
					}
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(inner);
						inner = null;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(inner);
					inner = null;
				}
			}
		}

		/// <summary>
		/// Innermost filter of the 5th-year chain: ITR6 children of the input's first item that
		/// have a ScheduleCFL child.
		/// </summary>
		private class seq3100_filter : IEnumerable
		{
			private IEnumerable input;

			public seq3100_filter(IEnumerable input)
			{
				this.input = input;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3100_filter closure;
				private IEnumerator returns;
				private int state = 1;

				public Enumerator(seq3100_filter closure)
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
					if (state == 1)
					{
						state = 2;
						// Later items of input are ignored; only the first is searched for ITR6
						// elements.
						returns = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.input)).GetEnumerator();
					}
					if (state == 2)
					{
						while (returns.MoveNext())
						{
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)returns.Current)))
							{
								current = returns.Current;
								pos++;
								return true;
							}
						}
						state = 3;
					}
					// Releases the ITR6 enumerator once all candidates have been checked.
					if (state == 3)
					{
						state = 0;
						MFEnumerator.Dispose(returns);
						returns = null;
					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(returns);
					returns = null;
				}
			}
		}

		private partial class seq3101_seq_ : IEnumerable
		{
			/// <summary>
			/// Attribute node stored for the enumerator, which reads it through closure, as with
			/// var2_create_qname and var3_current.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private QName var2_create_qname;
			private IMFNode var3_current;

			/// <summary>
			/// Stores all three arguments as given; nothing is evaluated until an enumerator is
			/// moved.
			/// </summary>
			public seq3101_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				// Each call returns a fresh enumerator that shares this instance's fields through
				// closure.
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq3101_seq_ closure;
				/// <summary>
				/// Starts at 1; 0 marks the finished state.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3101_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets the finished state rather than the start state, so the sequence is not
				/// replayed after Reset.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items yielded so far.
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
