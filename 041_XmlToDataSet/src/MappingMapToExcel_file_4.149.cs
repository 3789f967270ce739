/*
 * Lazy node sequences that pull carry-forward loss amounts out of an XML return tree, nested as
 * chains of enumerable classes. Each chain starts with an innermost filter. It yields the ITR4
 * children of the first input node that have a ScheduleCFL child. One or two outer filters then
 * keep only those ITR4 elements where a deeper path under ScheduleCFL exists, and a matching seq_
 * class yields two given attribute nodes followed by the amount at that same path as a string.
 * Every enumerator is a state machine advanced by MoveNext, and filter enumerators own the inner
 * enumerator they create, releasing it when the input runs out or when Dispose is called.
 */
using System.Data.OleDb;
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq1617_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Each call resumes from the point recorded in state: 1 builds the inner sequence,
				/// 2 pulls its next item, 3 releases it, and 0 means finished. Only inner items
				/// whose ScheduleCFL/TotalLossCFSummary/LossSummaryDetail/HPLossCF path reaches at
				/// least one node are yielded, in the order seq1618_filter gives them.
				/// </summary>
				public bool MoveNext()
				{
					// Once state is 0 this loop is skipped and the call returns false, so calls
					// after the end keep returning false.
					while (state != 0)
					{
						switch (state)
						{
						// State 1 leaves the switch and runs the setup code below, which happens
						// only on the first call.
						case 1: break;
						// A resumed call skips setup and continues the loop with the inner
						// enumerator kept from the previous call.
						case 2: goto LoopCheck2_filter;
						// Jumps straight to cleanup when the inner sequence has already run out.
						case 3: goto LoopEnd2_filter;
						default:
						continue;//...bogus...
						}

						//FOR-EACH filter
						state = 2;
						// The inner sequence is built here rather than in the constructor, so
						// nothing in the input is read until the first MoveNext.
						var2_filter = new seq1618_filter(closure.var1_filter_elements_qname).GetEnumerator();

						LoopCheck2_filter:
						state = 2;
						// Running out of inner items moves to state 3 and on to cleanup instead of
						// yielding.
						if (!var2_filter.MoveNext())
						{
							state = 3;
							goto LoopEnd2_filter;
						}
						// Each step down the path takes only the first matching child before
						// descending, so with two TotalLossCFSummary elements only the first is
						// searched; Exists is true when the last step finds one or more HPLossCF
						// elements.
						if (Core.Exists(Core.FilterElements(Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))))))
						{
							state = 2;
							goto EndLoop2_filter;
						}
						else
						{
							// A non-matching item yields nothing; control loops back and pulls the
							// next inner item within the same call.
							state = 2;
							goto LoopCheck2_filter;
						}

						EndLoop2_filter:

						current = var2_filter.Current;
						// pos counts yielded items, so after the first match Position is 1, after
						// the second 2.
						pos++;

						// state stays 2, so the next call jumps to LoopCheck2_filter and continues
						// after this item.
						return true;

						LoopEnd2_filter:;

						// State 0 is set before cleanup so that every later call falls past the
						// while loop and returns false.
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						// Cleared so that a later Dispose call sees null instead of the spent
						// enumerator.
						var2_filter = null;

						return false;//...and done
					}

					//we should not end up here
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator when the caller stops before the end; after a full
				/// run the field is already null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
			}
		}
		/// <summary>
		/// Yields each ITR4 child element, with at least one ScheduleCFL child, of the first node
		/// of the captured input; further nodes of the input are never read.
		/// </summary>
		private class seq1618_filter : IEnumerable
		{
			/// <summary>
			/// Kept as an unevaluated sequence; each enumerator applies Core.First to it again, so
			/// a new GetEnumerator reads it anew.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1618_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a new enumerator starting in state 1, so the sequence can be
			/// walked more than once and by several callers at a time.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the last yielded item; it is null until MoveNext first returns true.
				/// </summary>
				private object current;
				private int pos;

				/// <summary>
				/// Gives the enumerator access to the captured input sequence.
				/// </summary>
				private seq1618_filter closure;
				/// <summary>
				/// Owned by this enumerator: created on the first MoveNext and released on
				/// exhaustion or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname = null;

				/// <summary>
				/// 1 means not started, 2 inside the loop, 3 input exhausted, 0 finished.
				/// </summary>
				private int state = 1;


				public Enumerator(seq1618_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// State 0 is the finished state, so MoveNext returns false after this call; the
				/// inner enumerator field is left untouched.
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
				/// Same state machine as seq1617_filter, here over the ITR4 children of the first
				/// input node.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						case 1: break;
						case 2: goto LoopCheck1_filter_elements_qname;
						case 3: goto LoopEnd1_filter_elements_qname;
						default:
						continue;//...bogus...
						}

						//FOR-EACH filter_elements_qname
						state = 2;
						// Matching is by qualified name, local name plus namespace, so an ITR4
						// element in another namespace is not yielded; only the first item of the
						// captured input is searched.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

						LoopCheck1_filter_elements_qname:
						state = 2;
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							goto LoopEnd1_filter_elements_qname;
						}
						// Only the presence of a ScheduleCFL child is tested here; deeper paths
						// are checked by the filters built on top of this one.
						if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))
						{
							state = 2;
							goto EndLoop1_filter_elements_qname;
						}
						else
						{
							state = 2;
							goto LoopCheck1_filter_elements_qname;
						}

						EndLoop1_filter_elements_qname:

						current = var2_filter_elements_qname.Current;
						pos++;

						return true;
			
						LoopEnd1_filter_elements_qname:;
			
						// Finishing first and then disposing means a repeated call cannot reach
						// the spent inner enumerator.
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
			
						return false;//...and done
					}

					//we should not end up here
					return false;
				}

				/// <summary>
				/// Safe to call at any point: once enumeration has finished the field is null.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
			}
		}
		/// <summary>
		/// Fixed sequence of exactly three items: the two attribute nodes passed in, then the
		/// HPLossCF amount under var3_current as a string.
		/// </summary>
		private class seq1619_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node whose first ScheduleCFL child starts the path read in state 3;
			/// seq1617_filter tests that same path with Exists.
			/// </summary>
			private IMFNode var3_current;
			public seq1619_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				private seq1619_seq_ closure;

				private int state = 1;


				public Enumerator(seq1619_seq_ closure)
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
				/// No loop is needed: each state yields one item and names the next, and state 0
				/// ends the while loop, so the fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						// The first call yields the first attribute node unchanged.
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
		
						// The second call yields the second attribute node unchanged.
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
		
						// The amount is read only now, on the third call, and not when the
						// sequence is created.
						case 3:
							state = 0;
							// Text of the first HPLossCF node is parsed as a decimal, brought to
							// an integer, passed through an unsigned 64-bit value and a double,
							// then turned back into a string; for example the text 25000 becomes
							// decimal 25000, integer 25000 and double 25000.0 before it is
							// formatted. A ulong holds no negative value, so what a negative
							// amount turns into depends on DecimalToULong.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}

					// Reached once state is 0, after all three items or after Reset.
					return false;
				}

				/// <summary>
				/// Nothing to release: this enumerator owns no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
				
			}
		}
		/// <summary>
		/// Yields the ITR4 elements from seq1621_filter whose
		/// ScheduleCFL/TotalOfBFLossesEarlierYrs/LossSummaryDetail/BusLossOthThanSpecLossCF path
		/// exists, using the same state machine as seq1617_filter.
		/// </summary>
		private class seq1620_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1620_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				private seq1620_filter closure;
				private System.Collections.IEnumerator var2_filter = null;

				private int state = 1;


				public Enumerator(seq1620_filter closure)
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
						case 1: break;
						case 2: goto LoopCheck2_filter;
						case 3: goto LoopEnd2_filter;
						default:
						continue;//...bogus...
						}

						//FOR-EACH filter
						state = 2;
						// Two filters sit below this one: seq1622_filter narrows the ITR4 elements
						// to those with ScheduleCFL, then seq1621_filter to those with
						// TotalOfBFLossesEarlierYrs, and the test below checks the full path.
						var2_filter = new seq1621_filter(closure.var1_filter_elements_qname).GetEnumerator();

						LoopCheck2_filter:
						state = 2;
						if (!var2_filter.MoveNext())
						{
							state = 3;
							goto LoopEnd2_filter;
						}
						// Each step follows only the first match, so a LossSummaryDetail under a
						// second TotalOfBFLossesEarlierYrs is never looked at.
						if (Core.Exists(Core.FilterElements(Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))))))
						{
							state = 2;
							goto EndLoop2_filter;
						}
						else
						{
							state = 2;
							goto LoopCheck2_filter;
						}

						EndLoop2_filter:

						current = var2_filter.Current;
						pos++;

						return true;

						LoopEnd2_filter:;

						// Finished state is set before the inner enumerator is released, as in the
						// other filters.
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;

						return false;//...and done
					}

					//we should not end up here
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
			}
		}
		/// <summary>
		/// Middle layer: keeps the ITR4 elements from seq1622_filter whose first ScheduleCFL child
		/// has a TotalOfBFLossesEarlierYrs child.
		/// </summary>
		private class seq1621_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1621_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				private seq1621_filter closure;
				private System.Collections.IEnumerator var2_filter = null;

				private int state = 1;


				public Enumerator(seq1621_filter closure)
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
						case 1: break;
						case 2: goto LoopCheck2_filter;
						case 3: goto LoopEnd2_filter;
						default:
						continue;//...bogus...
						}

						//FOR-EACH filter
						state = 2;
						// Each enumerator of this class builds its own seq1622_filter enumerator,
						// so nested filters never share a position.
						var2_filter = new seq1622_filter(closure.var1_filter_elements_qname).GetEnumerator();

						LoopCheck2_filter:
						state = 2;
						if (!var2_filter.MoveNext())
						{
							state = 3;
							goto LoopEnd2_filter;
						}
						// Tests only two levels, ScheduleCFL then TotalOfBFLossesEarlierYrs; an
						// element that passes here can still be dropped by seq1620_filter if
						// LossSummaryDetail or BusLossOthThanSpecLossCF is absent.
						if (Core.Exists(Core.FilterElements(Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))
						{
							state = 2;
							goto EndLoop2_filter;
						}
						else
						{
							state = 2;
							goto LoopCheck2_filter;
						}

						EndLoop2_filter:

						current = var2_filter.Current;
						pos++;

						return true;

						LoopEnd2_filter:;

						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;

						return false;//...and done
					}

					//we should not end up here
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
			}
		}
		/// <summary>
		/// Same selection as seq1618_filter, ITR4 children with a ScheduleCFL child taken from the
		/// first input node, feeding seq1621_filter.
		/// </summary>
		private class seq1622_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1622_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				private seq1622_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname = null;

				private int state = 1;


				public Enumerator(seq1622_filter closure)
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
						case 1: break;
						case 2: goto LoopCheck1_filter_elements_qname;
						case 3: goto LoopEnd1_filter_elements_qname;
						default:
						continue;//...bogus...
						}

						//FOR-EACH filter_elements_qname
						state = 2;
						// As in seq1618_filter, only the first item of the captured input is
						// searched.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

						LoopCheck1_filter_elements_qname:
						state = 2;
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							goto LoopEnd1_filter_elements_qname;
						}
						// An ITR4 element without a ScheduleCFL child is skipped here and never
						// reaches the outer filters.
						if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))
						{
							state = 2;
							goto EndLoop1_filter_elements_qname;
						}
						else
						{
							state = 2;
							goto LoopCheck1_filter_elements_qname;
						}

						EndLoop1_filter_elements_qname:

						current = var2_filter_elements_qname.Current;
						pos++;

						return true;
			
						LoopEnd1_filter_elements_qname:;
			
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
			
						return false;//...and done
					}

					//we should not end up here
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
		/// Three-item sequence like seq1619_seq_, with the third item read from
		/// ScheduleCFL/TotalOfBFLossesEarlierYrs/LossSummaryDetail/BusLossOthThanSpecLossCF.
		/// </summary>
		private class seq1623_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq1623_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				private seq1623_seq_ closure;

				private int state = 1;


				public Enumerator(seq1623_seq_ closure)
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
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
		
						case 3:
							state = 0;
							// Same conversion chain as seq1619_seq_; seq1620_filter checks this
							// same path with Exists.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		/// <summary>
		/// Yields the ITR4 elements from seq1625_filter whose
		/// ScheduleCFL/AdjTotBFLossInBFLA/LossSummaryDetail/BusLossOthThanSpecLossCF path exists.
		/// </summary>
		private class seq1624_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1624_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				private seq1624_filter closure;
				private System.Collections.IEnumerator var2_filter = null;

				private int state = 1;


				public Enumerator(seq1624_filter closure)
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
						case 1: break;
						case 2: goto LoopCheck2_filter;
						case 3: goto LoopEnd2_filter;
						default:
						continue;//...bogus...
						}

						//FOR-EACH filter
						state = 2;
						// Below this filter sit seq1625_filter (AdjTotBFLossInBFLA present) and
						// seq1626_filter (ITR4 with ScheduleCFL).
						var2_filter = new seq1625_filter(closure.var1_filter_elements_qname).GetEnumerator();

						LoopCheck2_filter:
						state = 2;
						if (!var2_filter.MoveNext())
						{
							state = 3;
							goto LoopEnd2_filter;
						}
						// Differs from the test in seq1620_filter only in the second step,
						// AdjTotBFLossInBFLA instead of TotalOfBFLossesEarlierYrs; each step still
						// follows only the first match.
						if (Core.Exists(Core.FilterElements(Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))))))
						{
							state = 2;
							goto EndLoop2_filter;
						}
						else
						{
							state = 2;
							goto LoopCheck2_filter;
						}

						EndLoop2_filter:

						current = var2_filter.Current;
						pos++;

						return true;

						LoopEnd2_filter:;

						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;

						return false;//...and done
					}

					//we should not end up here
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
			}
		}
		/// <summary>
		/// Middle layer: keeps the ITR4 elements from seq1626_filter whose first ScheduleCFL child
		/// has an AdjTotBFLossInBFLA child.
		/// </summary>
		private class seq1625_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1625_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				private seq1625_filter closure;
				private System.Collections.IEnumerator var2_filter = null;

				private int state = 1;


				public Enumerator(seq1625_filter closure)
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
						case 1: break;
						case 2: goto LoopCheck2_filter;
						case 3: goto LoopEnd2_filter;
						default:
						continue;//...bogus...
						}

						//FOR-EACH filter
						state = 2;
						var2_filter = new seq1626_filter(closure.var1_filter_elements_qname).GetEnumerator();

						LoopCheck2_filter:
						state = 2;
						if (!var2_filter.MoveNext())
						{
							state = 3;
							goto LoopEnd2_filter;
						}
						// Two-level test only; the LossSummaryDetail and BusLossOthThanSpecLossCF
						// steps are left to seq1624_filter.
						if (Core.Exists(Core.FilterElements(Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))
						{
							state = 2;
							goto EndLoop2_filter;
						}
						else
						{
							state = 2;
							goto LoopCheck2_filter;
						}

						EndLoop2_filter:

						current = var2_filter.Current;
						pos++;

						return true;

						LoopEnd2_filter:;

						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;

						return false;//...and done
					}

					//we should not end up here
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
			}
		}
		/// <summary>
		/// Same selection as seq1618_filter and seq1622_filter, feeding seq1625_filter.
		/// </summary>
		private class seq1626_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1626_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				private seq1626_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname = null;

				private int state = 1;


				public Enumerator(seq1626_filter closure)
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
						case 1: break;
						case 2: goto LoopCheck1_filter_elements_qname;
						case 3: goto LoopEnd1_filter_elements_qname;
						default:
						continue;//...bogus...
						}

						//FOR-EACH filter_elements_qname
						state = 2;
						// Only the first item of the captured input is searched for ITR4 children.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();

						LoopCheck1_filter_elements_qname:
						state = 2;
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							goto LoopEnd1_filter_elements_qname;
						}
						// Presence of ScheduleCFL is the only condition at this layer.
						if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))
						{
							state = 2;
							goto EndLoop1_filter_elements_qname;
						}
						else
						{
							state = 2;
							goto LoopCheck1_filter_elements_qname;
						}

						EndLoop1_filter_elements_qname:

						current = var2_filter_elements_qname.Current;
						pos++;

						return true;
			
						LoopEnd1_filter_elements_qname:;
			
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
			
						return false;//...and done
					}

					//we should not end up here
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
		/// Three-item sequence like seq1619_seq_, with the third item read from
		/// ScheduleCFL/AdjTotBFLossInBFLA/LossSummaryDetail/BusLossOthThanSpecLossCF.
		/// </summary>
		private class seq1627_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			public seq1627_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				private seq1627_seq_ closure;

				private int state = 1;


				public Enumerator(seq1627_seq_ closure)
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
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
		
						case 3:
							state = 0;
							// Same conversion chain as seq1619_seq_, applied to the amount on the
							// path that seq1624_filter tests with Exists.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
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
		private partial class seq1628_filter : IEnumerable
		{
			/// <summary>
			/// Captured input sequence, read anew by each enumerator.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1628_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Returns a new enumerator in state 1 on every call.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				private seq1628_filter closure;
				/// <summary>
				/// Inner enumerator owned by this enumerator; it starts as null until the loop
				/// creates it.
				/// </summary>
				private System.Collections.IEnumerator var2_filter = null;

				/// <summary>
				/// Starts at 1, the not-yet-started state, as in the other enumerators.
				/// </summary>
				private int state = 1;


				public Enumerator(seq1628_filter closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Moves to the finished state 0 and clears the count.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Count of items yielded so far: 1 after the first successful MoveNext.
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
