/*
 * Three parallel chains of lazy filters narrow the children named ITR5 of the first input item
 * down to those whose first ScheduleCFL, then first LossCFFromPrev6thYearFromAY and first
 * CarryFwdLossDetail, lead to a particular loss element: LossFrmSpecBusCF, LossFrmSpecifiedBusCF
 * or STCGLossCF. Each chain runs outer to inner: the outer filter builds the middle one, which
 * builds the innermost, and each pulls items from the one below only when its own MoveNext is
 * called. The seq..._seq_ classes then turn one surviving node into a three-item sequence: a given
 * attribute node, a new attribute whose value is "n", and the chosen loss value as text. Every
 * enumerator keeps its position in an integer state field, so it can stop after yielding one item
 * and pick up the scan on the next call.
 */
using System.Collections;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Web;
using Altova;
using MapForceFunctions = Altova.Functions.Core;
using Altova.Mapforce;
using XmlToDataSet;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : TraceProvider
	{
		#region _func_Main_main_sequence4_true_xmlfilter_elements_qname
		private partial class seq1339_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Returns the next item from the seq1340_filter sequence whose first ScheduleCFL,
				/// first LossCFFromPrev6thYearFromAY and first CarryFwdLossDetail lead to at least
				/// one LossFrmSpecBusCF element. Items that fail the test are skipped inside this
				/// call, so one call may consume many inner items before it returns true.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 means finished. While the state is nonzero, the switch sends control
					// to setup (1), to resuming the scan (2) or to cleanup (3).
					while (state != 0)
					{
						switch (state)
						{
							// State 1 is the first call. Breaking out of the switch falls through
							// to the setup code below, which creates the inner enumerator exactly
							// once.
							case 1: break;
							case 2: goto _L0;
							case 3: goto _LNextItem;
							default: continue;
						}

						state = 2;
						// The inner enumerator is built from the same input sequence the outer
						// filter was given, so the three filter levels all read one source.
						var2_filter = new seq1340_filter(closure.var1_filter_elements_qname).GetEnumerator();

					_L0:
						while (true)
						{
							state = 2;

							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto _LNextItem;
							}
							// Only the first node at each step of the path is examined. If the
							// first ScheduleCFL has no matching descendant but a later one does,
							// the item is still dropped.
							if (
							MapForceFunctions.Exists(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName((string)"LossFrmSpecBusCF", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName((string)"CarryFwdLossDetail", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName((string)"LossCFFromPrev6thYearFromAY", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName((string)"ScheduleCFL", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))))) break;
							state = 2;
						}

						// Current is kept in a field so it stays readable until the next MoveNext.
						// pos then counts yielded items, so Position is 1 after the first success.
						current = var2_filter.Current;
						++pos;
						return true;

					_LNextItem:
						state = 0;
						// The inner enumerator is released as soon as it runs dry, and nulling it
						// lets Dispose run again afterwards without acting on it a second time.
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;

					}
					return false;
				}

				/// <summary>
				/// Dispose may be called before the sequence is exhausted. It releases whatever
				/// inner enumerator is still open, which matters when a consumer stops early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		#endregion _func_Main_main_sequence4_true_xmlfilter_elements_qname
		#region _func_Main_main_sequence4_true_xmlseq_false_false_1_filter_elements_qname
		/// <summary>
		/// The middle filter of the LossFrmSpecBusCF chain keeps the seq1341_filter results whose
		/// first ScheduleCFL has a LossCFFromPrev6thYearFromAY child.
		/// </summary>
		private class seq1340_filter : IEnumerable
		{
			/// <summary>
			/// This is the raw input sequence. It is only passed down to seq1341_filter, and each
			/// new enumerator re-reads it from the start.
			/// </summary>
			IEnumerable var1_filter_elements_qname;

			public seq1340_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1340_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { State = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// This follows the same resumable scan as the outer filter, with a
				/// one-level-shorter existence test. Because the check runs lazily per item, the
				/// outer filter's deeper test only ever sees nodes that already passed this one.
				/// </summary>
				public bool MoveNext()
				{
					while (State != 0)
					{
						switch (State)
						{
							case 1: break;
							case 2: goto _L0;
							case 3: goto _LNextItem;
							default: continue;
						}

						State = 2;
						// The innermost filter is built here, on the first MoveNext, not in the
						// constructor. Creating the enumerable alone therefore reads no input.
						var2_filter = new seq1341_filter(closure.var1_filter_elements_qname).GetEnumerator();

					_L0:
						while (true)
						{
							State = 2;

							if (!var2_filter.MoveNext())
							{
								State = 3;
								goto _LNextItem;
							}
							// The test passes when the first ScheduleCFL child of the candidate
							// has at least one LossCFFromPrev6thYearFromAY child. A candidate with
							// none is skipped and the loop fetches the next one.
							if (
							MapForceFunctions.Exists(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName((string)"LossCFFromPrev6thYearFromAY", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName((string)"ScheduleCFL", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))) break;
							State = 2;
						}

						current = var2_filter.Current;
						++pos;
						return true;

					_LNextItem:
						State = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;

					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				/// <summary>
				/// Starting at 1 rather than 0 is what makes the first MoveNext run setup. At 0 the
				/// outer while loop would be skipped and the call would return false.
				/// </summary>
				private int State = 1;
				private int pos = 0;
				private seq1340_filter closure;

				private object current = null;

				/// <summary>
				/// The enumerator owns this inner enumerator from setup until exhaustion or
				/// Dispose, whichever comes first.
				/// </summary>
				private IEnumerator var2_filter;
			}
		}
		#endregion _func_Main_main_sequence4_true_xmlseq_false_false_1_filter_elements_qname
		#region _func_Main_main_sequence4_true_xmlseq_false_false_1_seq_false_false_1_filter_elements_qname
		/// <summary>
		/// The innermost filter takes the first item of the input, enumerates its ITR5 children and
		/// keeps those that have at least one ScheduleCFL child. For example, with ITR5 children A
		/// (has ScheduleCFL) and B (lacks it), only A is yielded.
		/// </summary>
		private class seq1341_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq1341_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1341_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { State = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (State != 0)
					{
						switch (State)
						{
							case 1: break;
							case 2: goto _L0;
							case 3: goto _LNextItem;
							default: continue;
						}

						State = 2;
						// Only the first item of the input sequence is used as the parent. Any
						// further items in the input never contribute ITR5 children to this chain.
						var2_filter_elements_qname = MapForceFunctions.FilterElements(MapForceFunctions.CreateQName((string)"ITR5", (string)"http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)MapForceFunctions.First(closure.var1_filter_elements_qname)).GetEnumerator();

					_L0:
						while (true)
						{
							State = 2;

							if (!var2_filter_elements_qname.MoveNext())
							{
								State = 3;
								goto _LNextItem;
							}
							// This existence check guarantees that the levels above, which take
							// the first ScheduleCFL, always have at least one to take for the
							// items this filter yields.
							if (
							MapForceFunctions.Exists(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName((string)"ScheduleCFL", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) break;
							State = 2;
						}

						current = var2_filter_elements_qname.Current;
						++pos;
						return true;

					_LNextItem:
						State = 0;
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

				private int State = 1;
				private int pos = 0;
				private seq1341_filter closure;

				private object current = null;

				private IEnumerator var2_filter_elements_qname;
			}
		}
		#endregion _func_Main_main_sequence4_true_xmlseq_false_false_1_seq_false_false_1_filter_elements_qname
		#region _func_Main_main_sequence4_true_xmlseq_attr
		/// <summary>
		/// Builds a fixed three-item sequence for one source node. The items are the attribute node
		/// handed in, a new attribute named by the given QName with the value "n", and the
		/// LossFrmSpecBusCF text found under that node.
		/// </summary>
		private class seq1342_seq_ : IEnumerable
		{
			/// <summary>
			/// This attribute node is yielded unchanged as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// This QName names the second item, an attribute created at the moment it is yielded.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// This is the node the value path starts from. It is expected to be an item the
			/// seq1339_filter chain let through, so that every step of the path exists.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			public seq1342_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				public Enumerator(seq1342_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { State = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Each case yields one item and moves the state forward, 1 to 2 to 3 to 0. A
				/// fourth call finds state 0 and returns false. No loop iteration repeats, because
				/// every case returns.
				/// </summary>
				public bool MoveNext()
				{
					while (State != 0)
					{
						switch (State)
						{
							// The stored node itself is returned, so the consumer sees the same
							// instance the constructor received.
							case 1: State = 2; current = closure.var1_create_attribute_qname; ++pos; return true;
							// A fresh attribute object is created on each pass through state 2, so
							// enumerating the sequence twice yields two distinct attribute nodes.
							case 2: State = 3; current = MapForceFunctions.CreateAttribute(closure.var2_create_qname, MapForceFunctions.Box((string)"n")); ++pos; return true;
							// The value is read from the first LossFrmSpecBusCF, parsed as a
							// decimal, forced through an integer and an unsigned long, then turned
							// into a double and formatted. For example, the text 2500 stays 2500
							// at each step before it is formatted. The result is a string, not an
							// attribute node.
							case 3: State = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName((string)"LossFrmSpecBusCF", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName((string)"CarryFwdLossDetail", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName((string)"LossCFFromPrev6thYearFromAY", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName((string)"ScheduleCFL", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))); ++pos; return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing is released here because this enumerator never opens an inner
				/// enumerator. All of its items are computed directly from the closure fields.
				/// </summary>
				public void Dispose() {}

				private int State = 1;
				private int pos = 0;
				private seq1342_seq_ closure;

				private object current = null;
			}
		}
		#endregion _func_Main_main_sequence4_true_xmlseq_attr
		#region _func_Main_main_sequence4_true_xmlfilter_elements_qname_2
		/// <summary>
		/// The outer filter of the second chain is identical in shape to seq1339_filter, but its
		/// final existence test looks for LossFrmSpecifiedBusCF instead of LossFrmSpecBusCF.
		/// </summary>
		private class seq1343_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq1343_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1343_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { State = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (State != 0)
					{
						switch (State)
						{
							case 1: break;
							case 2: goto _L0;
							case 3: goto _LNextItem;
							default: continue;
						}

						State = 2;
						var2_filter = new seq1344_filter(closure.var1_filter_elements_qname).GetEnumerator();

					_L0:
						while (true)
						{
							State = 2;

							if (!var2_filter.MoveNext())
							{
								State = 3;
								goto _LNextItem;
							}
							// Like the first chain, only the first ScheduleCFL, the first
							// LossCFFromPrev6thYearFromAY and the first CarryFwdLossDetail are
							// inspected. The item passes if that last node has any
							// LossFrmSpecifiedBusCF child.
							if (
							MapForceFunctions.Exists(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName((string)"LossFrmSpecifiedBusCF", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName((string)"CarryFwdLossDetail", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName((string)"LossCFFromPrev6thYearFromAY", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName((string)"ScheduleCFL", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))))) break;
							State = 2;
						}

						current = var2_filter.Current;
						++pos;
						return true;

					_LNextItem:
						State = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;

					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				private int State = 1;
				private int pos = 0;
				private seq1343_filter closure;

				private object current = null;

				private IEnumerator var2_filter;
			}
		}
		#endregion _func_Main_main_sequence4_true_xmlfilter_elements_qname_2
		#region _func_Main_main_sequence4_true_xmlseq_false_false_2_filter_elements_qname
		/// <summary>
		/// This middle filter of the second chain applies the LossCFFromPrev6thYearFromAY test to
		/// the seq1345_filter output. It behaves the same as seq1340_filter but is wired to this
		/// chain's innermost filter.
		/// </summary>
		private class seq1344_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq1344_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1344_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { State = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (State != 0)
					{
						switch (State)
						{
							case 1: break;
							case 2: goto _L0;
							case 3: goto _LNextItem;
							default: continue;
						}

						State = 2;
						var2_filter = new seq1345_filter(closure.var1_filter_elements_qname).GetEnumerator();

					_L0:
						while (true)
						{
							State = 2;

							if (!var2_filter.MoveNext())
							{
								State = 3;
								goto _LNextItem;
							}
							// An item whose first ScheduleCFL lacks LossCFFromPrev6thYearFromAY
							// never reaches seq1343_filter's deeper test.
							if (
							MapForceFunctions.Exists(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName((string)"LossCFFromPrev6thYearFromAY", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName((string)"ScheduleCFL", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))) break;
							State = 2;
						}

						current = var2_filter.Current;
						++pos;
						return true;

					_LNextItem:
						State = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;

					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				private int State = 1;
				private int pos = 0;
				private seq1344_filter closure;

				private object current = null;

				private IEnumerator var2_filter;
			}
		}
		#endregion _func_Main_main_sequence4_true_xmlseq_false_false_2_filter_elements_qname
		#region _func_Main_main_sequence4_true_xmlseq_false_false_2_seq_false_false_1_filter_elements_qname
		/// <summary>
		/// This innermost filter of the second chain selects ITR5 children of the first input item
		/// that contain ScheduleCFL, exactly like seq1341_filter.
		/// </summary>
		private class seq1345_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq1345_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1345_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { State = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (State != 0)
					{
						switch (State)
						{
							case 1: break;
							case 2: goto _L0;
							case 3: goto _LNextItem;
							default: continue;
						}

						State = 2;
						// An empty input gives First nothing to return. What FilterElements then
						// yields depends on the helper library, not on this class.
						var2_filter_elements_qname = MapForceFunctions.FilterElements(MapForceFunctions.CreateQName((string)"ITR5", (string)"http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)MapForceFunctions.First(closure.var1_filter_elements_qname)).GetEnumerator();

					_L0:
						while (true)
						{
							State = 2;

							if (!var2_filter_elements_qname.MoveNext())
							{
								State = 3;
								goto _LNextItem;
							}
							if (
							MapForceFunctions.Exists(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName((string)"ScheduleCFL", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) break;
							State = 2;
						}

						current = var2_filter_elements_qname.Current;
						++pos;
						return true;

					_LNextItem:
						State = 0;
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

				private int State = 1;
				private int pos = 0;
				private seq1345_filter closure;

				private object current = null;

				private IEnumerator var2_filter_elements_qname;
			}
		}
		#endregion _func_Main_main_sequence4_true_xmlseq_false_false_2_seq_false_false_1_filter_elements_qname
		#region _func_Main_main_sequence4_true_xmlseq_attr_2
		/// <summary>
		/// Produces the attribute node, an "n" attribute and a value for the second chain. It
		/// matches seq1342_seq_ except that the value is read from LossFrmSpecifiedBusCF.
		/// </summary>
		private class seq1346_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;

			public seq1346_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
				public Enumerator(seq1346_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset() { State = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (State != 0)
					{
						switch (State)
						{
							case 1: State = 2; current = closure.var1_create_attribute_qname; ++pos; return true;
							case 2: State = 3; current = MapForceFunctions.CreateAttribute(closure.var2_create_qname, MapForceFunctions.Box((string)"n")); ++pos; return true;
							// The value goes through the same conversion chain as in seq1342_seq_.
							// A text like 75 becomes decimal 75, integer 75, unsigned long 75, and
							// then a double that is formatted back to a string.
							case 3: State = 0; current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName((string)"LossFrmSpecifiedBusCF", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName((string)"CarryFwdLossDetail", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName((string)"LossCFFromPrev6thYearFromAY", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName((string)"ScheduleCFL", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))); ++pos; return true;
						}
					}
					return false;
				}

				public void Dispose() {}

				private int State = 1;
				private int pos = 0;
				private seq1346_seq_ closure;

				private object current = null;
			}
		}
		#endregion _func_Main_main_sequence4_true_xmlseq_attr_2
		#region _func_Main_main_sequence4_true_xmlfilter_elements_qname_3
		/// <summary>
		/// The outer filter of the third chain keeps items whose first CarryFwdLossDetail, reached
		/// through the first ScheduleCFL and first LossCFFromPrev6thYearFromAY, has an STCGLossCF
		/// child.
		/// </summary>
		private class seq1347_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq1347_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1347_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { State = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (State != 0)
					{
						switch (State)
						{
							case 1: break;
							case 2: goto _L0;
							case 3: goto _LNextItem;
							default: continue;
						}

						State = 2;
						var2_filter = new seq1348_filter(closure.var1_filter_elements_qname).GetEnumerator();

					_L0:
						while (true)
						{
							State = 2;

							if (!var2_filter.MoveNext())
							{
								State = 3;
								goto _LNextItem;
							}
							// Only the element name at the end of the path differs from the first
							// two chains. The other three steps and their first-only rule are the
							// same.
							if (
							MapForceFunctions.Exists(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName((string)"STCGLossCF", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName((string)"CarryFwdLossDetail", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName((string)"LossCFFromPrev6thYearFromAY", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName((string)"ScheduleCFL", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))))) break;
							State = 2;
						}

						current = var2_filter.Current;
						++pos;
						return true;

					_LNextItem:
						State = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;

					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				private int State = 1;
				private int pos = 0;
				private seq1347_filter closure;

				private object current = null;

				private IEnumerator var2_filter;
			}
		}
		#endregion _func_Main_main_sequence4_true_xmlfilter_elements_qname_3
		#region _func_Main_main_sequence4_true_xmlseq_false_false_3_filter_elements_qname
		/// <summary>
		/// This middle filter of the third chain pulls from seq1349_filter and requires
		/// LossCFFromPrev6thYearFromAY under the first ScheduleCFL.
		/// </summary>
		private class seq1348_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq1348_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1348_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { State = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (State != 0)
					{
						switch (State)
						{
							case 1: break;
							case 2: goto _L0;
							case 3: goto _LNextItem;
							default: continue;
						}

						State = 2;
						var2_filter = new seq1349_filter(closure.var1_filter_elements_qname).GetEnumerator();

					_L0:
						while (true)
						{
							State = 2;

							if (!var2_filter.MoveNext())
							{
								State = 3;
								goto _LNextItem;
							}
							// Passing items are yielded in the order seq1349_filter produces them.
							// No sorting or de-duplication happens at any level.
							if (
							MapForceFunctions.Exists(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName((string)"LossCFFromPrev6thYearFromAY", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)MapForceFunctions.First(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName((string)"ScheduleCFL", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))) break;
							State = 2;
						}

						current = var2_filter.Current;
						++pos;
						return true;

					_LNextItem:
						State = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;

					}
					return false;
				}

				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}

				private int State = 1;
				private int pos = 0;
				private seq1348_filter closure;

				private object current = null;

				private IEnumerator var2_filter;
			}
		}
		#endregion _func_Main_main_sequence4_true_xmlseq_false_false_3_filter_elements_qname
		#region _func_Main_main_sequence4_true_xmlseq_false_false_3_seq_false_false_1_filter_elements_qname
		/// <summary>
		/// This innermost filter of the third chain enumerates the ITR5 children of the first input
		/// item that have a ScheduleCFL child.
		/// </summary>
		private class seq1349_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;

			public seq1349_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1349_filter closure)
				{
					this.closure = closure;
				}

				public void Reset() { State = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while (State != 0)
					{
						switch (State)
						{
							case 1: break;
							case 2: goto _L0;
							case 3: goto _LNextItem;
							default: continue;
						}

						State = 2;
						// Each enumerator created from this filter calls First on the input again.
						// A non-repeatable input sequence would give later enumerators a different
						// first item.
						var2_filter_elements_qname = MapForceFunctions.FilterElements(MapForceFunctions.CreateQName((string)"ITR5", (string)"http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)MapForceFunctions.First(closure.var1_filter_elements_qname)).GetEnumerator();

					_L0:
						while (true)
						{
							State = 2;

							if (!var2_filter_elements_qname.MoveNext())
							{
								State = 3;
								goto _LNextItem;
							}
							if (
							MapForceFunctions.Exists(MapForceFunctions.FilterElements(MapForceFunctions.CreateQName((string)"ScheduleCFL", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) break;
							State = 2;
						}

						current = var2_filter_elements_qname.Current;
						++pos;
						return true;

					_LNextItem:
						State = 0;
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

				private int State = 1;
				private int pos = 0;
				private seq1349_filter closure;

				private object current = null;

				private IEnumerator var2_filter_elements_qname;
			}
		}
		#endregion _func_Main_main_sequence4_true_xmlseq_false_false_3_seq_false_false_1_filter_elements_qname
		#region _func_Main_main_sequence4_true_xmlseq_attr_3
		private partial class seq1350_seq_ : IEnumerable
		{
			/// <summary>
			/// This attribute node becomes the first item of the third chain's output sequence.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// This QName names the generated attribute whose value is "n".
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// This is the node the value path starts from for the third chain, expected to be an
			/// item that seq1347_filter let through.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// The constructor only stores its three arguments. All reading and conversion wait
			/// until the enumerator asks for each item.
			/// </summary>
			public seq1350_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				public Enumerator(seq1350_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Reset puts the position back to 0 and the state to 0.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Starting at 1 makes the first MoveNext yield the first of the three items.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// The count of items returned so far, reported through Position.
				/// </summary>
				private int pos = 0;
				private seq1350_seq_ closure;

				private object current = null;
			}
		}
		#endregion _func_Main_main_sequence4_true_xmlseq_attr_3
	}
}
