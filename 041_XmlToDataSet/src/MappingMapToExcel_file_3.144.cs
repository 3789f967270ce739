/*
 * Builds lazy, pull-based sequences that walk an ITR3 tax-return tree and produce the cells of one
 * output row. Three chains of filters each start from the first node of a supplied sequence. Each
 * chain takes that node's ITR3 children and keeps those with a ScheduleCFL child. It then keeps
 * those whose first ScheduleCFL holds one loss section: TotalOfBFLossesEarlierYrs,
 * AdjTotBFLossInBFLA or CurrentAYloss. The AdjTotBFLossInBFLA and CurrentAYloss chains also
 * require a HPLossCF element under LossSummaryDetail. The three seq_ classes each yield three
 * items for one node: a passed-in attribute, a new attribute valued "n", and one section's
 * HPLossCF value converted to text.
 */
using System.Collections;
using System;
using Altova;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : TraceProvider
	{
		private partial class seq1539_filter : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Returns, one per call, the ITR3 nodes from seq1540_filter whose first
				/// ScheduleCFL child has a TotalOfBFLossesEarlierYrs child. Unlike the other two
				/// chains, it does not test for HPLossCF.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 means finished, so every call after the end returns false without
					// touching the inner enumerator.
					while (state != 0)
					{
						switch(state)
						{
						// State 1 is the first call: fall through and create the inner enumerator.
						case 1:
							break;
						// State 2 resumes pulling from the inner enumerator where the last call
						// stopped, so a match already returned is not produced again.
						case 2:
							goto continue2_cond;
						// State 3 means the inner source ran out; go straight to cleanup.
						case 3:
							goto loop_end2;
						default:
							continue;
						}
						state = 2;
						// The inner sequence already keeps only ITR3 nodes that have a ScheduleCFL
						// child, so this loop adds only the deeper test.
						var2_filter = new seq1540_filter(closure.var1_filter_elements_qname).GetEnumerator();
						continue2_cond:;
						while (true)
						{
							// Setting state 2 before each pull lets the next call re-enter at
							// continue2_cond after this call has returned a match.
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto loop_end2;
							}
		
							// Core.First takes only the first ScheduleCFL child, so a
							// TotalOfBFLossesEarlierYrs under a later ScheduleCFL does not make
							// the node match.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(var2_filter.Current)))))))
								break;
							state = 2;
						}
						// The match stays in current until the next call. pos counts the matches
						// returned so far, for example 2 after the second one.
						current = var2_filter.Current;
						++pos;
						return true;
		
						loop_end2:
						state = 0;
						// The inner enumerator is released and the field nulled, so a later
						// Dispose does not hand the same enumerator over again.
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
		
						return false;
					}
					return false;
				}
						/// <summary>
						/// Lets a caller stop early by releasing the inner enumerator even when
						/// MoveNext never reached the end.
						/// </summary>
						public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			
			}
		}
		/// <summary>
		/// First stage of its chain: from the first item of the given sequence, it yields each ITR3
		/// child that has at least one ScheduleCFL child.
		/// </summary>
		private class seq1540_filter : IEnumerable
		{
			/// <summary>
			/// Read only when enumeration starts, not in the constructor. Only its first item is
			/// ever used.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1540_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a new enumerator starting at state 1, so the sequence can be
				// walked more than once.
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				/// <summary>
				/// MoveNext moves this from 1 (not started) through 2 (inside the loop) and 3
				/// (source exhausted) to 0 (finished).
				/// </summary>
				private Int32 state = 1;
				private seq1540_filter closure;
				/// <summary>
				/// Enumerator over the ITR3 children. It is created on the first MoveNext and
				/// released at the end or in Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
		
				public Enumerator(seq1540_filter closure)
				{
					this.closure = closure;
				}
		
				/// <summary>
				/// State 0 is the finished state, so MoveNext returns false after Reset instead of
				/// starting over.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
		
				/// <summary>
				/// Count of items MoveNext has returned so far.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
		
				public Object Current
				{
					get { return current; }
				}
		
				/// <summary>
				/// Walks the ITR3 children and returns true at each one that has a ScheduleCFL
				/// child. Returns false once the children run out.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							break;
						case 2:
							goto continue2_cond;
						case 3:
							goto loop_end2;
						default:
							continue;
						}
						state = 2;
						// Core.First uses only the first node of the input, so any further input
						// nodes are never searched for ITR3 children.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)(Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						continue2_cond:;
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto loop_end2;
							}
		
							// A child with no ScheduleCFL element is skipped and the loop pulls
							// the next one.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(var2_filter_elements_qname.Current))))
								break;
							state = 2;
						}
						// The ITR3 node itself is returned, not its ScheduleCFL child, so later
						// stages search again from ScheduleCFL.
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;
		
						loop_end2:
						state = 0;
						// Cleanup runs once on reaching the end; state 0 keeps it from running
						// again on later calls.
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
		
						return false;
					}
					return false;
				}
						/// <summary>
						/// Releases the ITR3 child enumerator if enumeration is abandoned before
						/// the end.
						/// </summary>
						public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			
			}
		}
		/// <summary>
		/// Fixed three-item sequence built around one node; the third item reads the HPLossCF value
		/// under TotalOfBFLossesEarlierYrs.
		/// </summary>
		private class seq1541_seq_ : IEnumerable
		{
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the ScheduleCFL path of the third item is read.
			/// </summary>
			private IMFNode var3_current;
			
			public seq1541_seq_ (IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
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

				private Int32 state = 1;
				private seq1541_seq_ closure;
		
				public Enumerator(seq1541_seq_ closure)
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
		
				public Object Current
				{
					get { return current; }
				}
		
				/// <summary>
				/// Each call yields the next of the three items in order and advances state. The
				/// fourth call finds state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							state = 2;
							// The attribute handed to the constructor is passed through as is.
							current = (closure.var1_create_attribute_qname);
							++pos;
							return true;
						case 2:
							state = 3;
							// A new attribute is built on every enumeration, valued with the text
							// "n".
							current = Core.CreateAttribute(closure.var2_create_qname, (object)Core.Box("n"));
							++pos;
							return true;
						case 3:
							state = 0;
							// Follows ScheduleCFL, TotalOfBFLossesEarlierYrs, LossSummaryDetail
							// and HPLossCF, taking the first match at each step. It reads that
							// node's text and parses it as a decimal. The value then goes to an
							// integer, an unsigned long, back to a decimal and a double, and
							// finally to a string.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))));
							++pos;
							return true;
					
						}
					}
					return false;
				}
						/// <summary>
						/// Empty because this enumerator never opens an inner enumerator.
						/// </summary>
						public void Dispose()
				{
				}
			
			}
		}
		/// <summary>
		/// Last stage of the AdjTotBFLossInBFLA chain: it keeps ITR3 nodes whose path ScheduleCFL,
		/// AdjTotBFLossInBFLA, LossSummaryDetail ends in a HPLossCF child.
		/// </summary>
		private class seq1542_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1542_filter (System.Collections.IEnumerable var1_filter_elements_qname)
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

				private Int32 state = 1;
				private seq1542_filter closure;
				/// <summary>
				/// Enumerator over seq1543_filter's output. It is opened on the first MoveNext and
				/// closed at the end or in Dispose.
				/// </summary>
				private IEnumerator var2_filter;
		
				public Enumerator(seq1542_filter closure)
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
		
				public Object Current
				{
					get { return current; }
				}
		
				/// <summary>
				/// Pulls candidates from seq1543_filter and returns each one that passes the
				/// HPLossCF test. The same states 1, 2, 3 and 0 drive the resume and cleanup.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							break;
						case 2:
							goto continue2_cond;
						case 3:
							goto loop_end2;
						default:
							continue;
						}
						state = 2;
						// seq1543_filter has already required AdjTotBFLossInBFLA, so this test
						// looks two levels deeper for HPLossCF.
						var2_filter = new seq1543_filter(closure.var1_filter_elements_qname).GetEnumerator();
						continue2_cond:;
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto loop_end2;
							}
		
							// Each step takes only its first match, so HPLossCF must sit under the
							// first element of each name on the path.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(var2_filter.Current)))))))))))))
								break;
							state = 2;
						}
						// Returning here leaves state at 2, so the next call continues with the
						// candidate after this one.
						current = var2_filter.Current;
						++pos;
						return true;
		
						loop_end2:
						state = 0;
						// Releasing the inner enumerator here also releases the stages it opened
						// beneath it.
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
		
						return false;
					}
					return false;
				}
						/// <summary>
						/// Releases the source enumerator when the caller stops before the end.
						/// </summary>
						public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			
			}
		}
		/// <summary>
		/// Middle stage: it keeps ITR3 nodes from seq1544_filter whose first ScheduleCFL child
		/// contains an AdjTotBFLossInBFLA element.
		/// </summary>
		private class seq1543_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1543_filter (System.Collections.IEnumerable var1_filter_elements_qname)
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

				private Int32 state = 1;
				private seq1543_filter closure;
				/// <summary>
				/// Enumerator over seq1544_filter's output, opened on the first MoveNext.
				/// </summary>
				private IEnumerator var2_filter;
		
				public Enumerator(seq1543_filter closure)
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
		
				public Object Current
				{
					get { return current; }
				}
		
				/// <summary>
				/// Same resumable loop as the other filters; each true return hands on one ITR3
				/// node that has AdjTotBFLossInBFLA.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							break;
						case 2:
							goto continue2_cond;
						case 3:
							goto loop_end2;
						default:
							continue;
						}
						state = 2;
						// Each stage builds its own source, so enumerating this stage twice walks
						// the ITR3 children twice.
						var2_filter = new seq1544_filter(closure.var1_filter_elements_qname).GetEnumerator();
						continue2_cond:;
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto loop_end2;
							}
		
							// Only the first ScheduleCFL is examined; nodes failing the test are
							// dropped silently.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(var2_filter.Current)))))))
								break;
							state = 2;
						}
						current = var2_filter.Current;
						++pos;
						return true;
		
						loop_end2:
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
		
						return false;
					}
					return false;
				}
						/// <summary>
						/// Releases seq1544_filter's enumerator if iteration stops early.
						/// </summary>
						public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			
			}
		}
		/// <summary>
		/// First stage of the AdjTotBFLossInBFLA chain, with the same ITR3-with-ScheduleCFL test as
		/// seq1540_filter.
		/// </summary>
		private class seq1544_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1544_filter (System.Collections.IEnumerable var1_filter_elements_qname)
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

				private Int32 state = 1;
				private seq1544_filter closure;
				/// <summary>
				/// Enumerator over the ITR3 children of the first input node.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
		
				public Enumerator(seq1544_filter closure)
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
		
				public Object Current
				{
					get { return current; }
				}
		
				/// <summary>
				/// Returns one ITR3 child with a ScheduleCFL child per call, and false once the
				/// children are exhausted.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							break;
						case 2:
							goto continue2_cond;
						case 3:
							goto loop_end2;
						default:
							continue;
						}
						state = 2;
						// Searches only the first input node for ITR3 children.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)(Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						continue2_cond:;
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto loop_end2;
							}
		
							// A child without a ScheduleCFL element is passed over.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(var2_filter_elements_qname.Current))))
								break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;
		
						loop_end2:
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
		/// Three-item sequence like seq1541_seq_, except that the third item is read under
		/// AdjTotBFLossInBFLA.
		/// </summary>
		private class seq1545_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq1545_seq_ (IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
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

				private Int32 state = 1;
				private seq1545_seq_ closure;
		
				public Enumerator(seq1545_seq_ closure)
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
		
				public Object Current
				{
					get { return current; }
				}
		
				/// <summary>
				/// Yields the passed attribute, then the new "n" attribute, then the converted
				/// value. After that, state 0 ends the sequence.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							state = 2;
							// First item: the attribute given to the constructor, unchanged.
							current = (closure.var1_create_attribute_qname);
							++pos;
							return true;
						case 2:
							state = 3;
							// Second item: a fresh attribute named var2_create_qname, valued "n".
							current = Core.CreateAttribute(closure.var2_create_qname, (object)Core.Box("n"));
							++pos;
							return true;
						case 3:
							state = 0;
							// Reads the first HPLossCF under the first LossSummaryDetail,
							// AdjTotBFLossInBFLA and ScheduleCFL of var3_current. Its text goes
							// through the same decimal, integer, unsigned long, decimal, double
							// and string conversions.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))));
							++pos;
							return true;
					
						}
					}
					return false;
				}
						/// <summary>
						/// No inner enumerator exists, so there is nothing to release.
						/// </summary>
						public void Dispose()
				{
				}
			
			}
		}
		/// <summary>
		/// Last stage of the CurrentAYloss chain: it keeps ITR3 nodes whose path ScheduleCFL,
		/// CurrentAYloss, LossSummaryDetail leads to a HPLossCF child.
		/// </summary>
		private class seq1546_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1546_filter (System.Collections.IEnumerable var1_filter_elements_qname)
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

				private Int32 state = 1;
				private seq1546_filter closure;
				private IEnumerator var2_filter;
		
				public Enumerator(seq1546_filter closure)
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
		
				public Object Current
				{
					get { return current; }
				}
		
				/// <summary>
				/// Pulls from seq1547_filter and stops at each node passing the HPLossCF test.
				/// Exhausting the source moves through state 3 to cleanup and state 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							break;
						case 2:
							goto continue2_cond;
						case 3:
							goto loop_end2;
						default:
							continue;
						}
						state = 2;
						// The source already guarantees a CurrentAYloss under the first
						// ScheduleCFL.
						var2_filter = new seq1547_filter(closure.var1_filter_elements_qname).GetEnumerator();
						continue2_cond:;
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto loop_end2;
							}
		
							// Each FilterElements step is narrowed by Core.First, so only the
							// first element of each name on the path is tested.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(var2_filter.Current)))))))))))))
								break;
							state = 2;
						}
						// The ITR3 node is returned whole; the seq_ class reads the value from it
						// later.
						current = var2_filter.Current;
						++pos;
						return true;
		
						loop_end2:
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
		
						return false;
					}
					return false;
				}
						/// <summary>
						/// Closes the source chain if the caller abandons iteration.
						/// </summary>
						public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			
			}
		}
		/// <summary>
		/// Middle stage of the CurrentAYloss chain: it keeps ITR3 nodes whose first ScheduleCFL has
		/// a CurrentAYloss child.
		/// </summary>
		private class seq1547_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1547_filter (System.Collections.IEnumerable var1_filter_elements_qname)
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

				private Int32 state = 1;
				private seq1547_filter closure;
				private IEnumerator var2_filter;
		
				public Enumerator(seq1547_filter closure)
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
		
				public Object Current
				{
					get { return current; }
				}
		
				/// <summary>
				/// Resumable filter loop: state 2 re-enters the loop at continue2_cond, and state 3
				/// or the end of the source leads to cleanup.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							break;
						case 2:
							goto continue2_cond;
						case 3:
							goto loop_end2;
						default:
							continue;
						}
						state = 2;
						// Creates a new seq1548_filter over the same input, so this stage runs its
						// own ITR3 walk.
						var2_filter = new seq1548_filter(closure.var1_filter_elements_qname).GetEnumerator();
						continue2_cond:;
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto loop_end2;
							}
		
							// Nodes with no CurrentAYloss under their first ScheduleCFL are
							// skipped.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(var2_filter.Current)))))))
								break;
							state = 2;
						}
						current = var2_filter.Current;
						++pos;
						return true;
		
						loop_end2:
						state = 0;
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
			
			}
		}
		/// <summary>
		/// First stage of the CurrentAYloss chain; its logic matches seq1540_filter and
		/// seq1544_filter.
		/// </summary>
		private class seq1548_filter : IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1548_filter (System.Collections.IEnumerable var1_filter_elements_qname)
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

				private Int32 state = 1;
				private seq1548_filter closure;
				private IEnumerator var2_filter_elements_qname;
		
				public Enumerator(seq1548_filter closure)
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
		
				public Object Current
				{
					get { return current; }
				}
		
				/// <summary>
				/// Yields each ITR3 child of the first input node that has a ScheduleCFL child.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							break;
						case 2:
							goto continue2_cond;
						case 3:
							goto loop_end2;
						default:
							continue;
						}
						state = 2;
						// Only the first node of the closure's sequence is searched.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode)(Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						continue2_cond:;
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto loop_end2;
							}
		
							// Returns true only for children that have at least one ScheduleCFL
							// element.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(var2_filter_elements_qname.Current))))
								break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;
		
						loop_end2:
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
		/// Three-item sequence like seq1541_seq_, with the third item read under CurrentAYloss.
		/// </summary>
		private class seq1549_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
			
			public seq1549_seq_ (IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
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

				private Int32 state = 1;
				private seq1549_seq_ closure;
		
				public Enumerator(seq1549_seq_ closure)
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
		
				public Object Current
				{
					get { return current; }
				}
		
				/// <summary>
				/// Steps through states 1, 2 and 3 once each, returning true each time, then
				/// reports the end on the fourth call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
						case 1:
							state = 2;
							current = (closure.var1_create_attribute_qname);
							++pos;
							return true;
						case 2:
							state = 3;
							// The attribute is built on each pass through this state, not in the
							// constructor.
							current = Core.CreateAttribute(closure.var2_create_qname, (object)Core.Box("n"));
							++pos;
							return true;
						case 3:
							state = 0;
							// Reads the first HPLossCF under the first LossSummaryDetail,
							// CurrentAYloss and ScheduleCFL. Its text is parsed as a decimal and
							// converted through integer, unsigned long, decimal and double to a
							// string.
							current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)(Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))))));
							++pos;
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
		private partial class seq1550_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence; as in the other filters, it is stored here and read only once
			/// enumeration begins.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1550_filter (System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// A new enumerator per call, starting at state 1.
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				/// <summary>
				/// Starts at 1, the not-started state shared by every filter enumerator here.
				/// </summary>
				private Int32 state = 1;
				private seq1550_filter closure;
				/// <summary>
				/// Holds the source enumerator while iteration is in progress.
				/// </summary>
				private IEnumerator var2_filter;
		
				public Enumerator(seq1550_filter closure)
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
		
				public Object Current
				{
					get { return current; }
				}
			
			}
		}
	}
}
