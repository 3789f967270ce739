/*
 * Lazy enumerable sequences that a mapping uses to pick out ITR4 elements containing ScheduleCFL
 * and to read LTCGLossCF figures from under them. The filter classes form chains: the innermost
 * one takes the first node of its source, yields that node's ITR4 children that have a ScheduleCFL
 * child, and each outer filter re-tests every node it receives against a deeper element path
 * (AdjTotBFLossInBFLA, CurrentAYloss or TotalLossCFSummary, then LossSummaryDetail and
 * LTCGLossCF), passing on only the matches in their original order. seq1683_seq_, seq1687_seq_ and
 * seq1691_seq_ each yield three items: two nodes given to the constructor, then a number read from
 * a ScheduleCFL path under a third node and turned into a string. Every enumerator is a
 * hand-written state machine in which state 1 means not started and 0 means finished. A filter
 * disposes its inner enumerator when that enumerator runs out or when Dispose is called.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Mapforce;
using Mapforce = Altova.Mapforce;
using Functions = Altova.Functions;



namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq1683_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				/// <summary>
				/// Each call advances one step: state 1 yields the first stored node, state 2 the
				/// second, and state 3 the computed string before setting state 0. Example: four
				/// calls return true, true, true and then false, while Position goes 1, 2, 3 and
				/// stays at 3.
				/// </summary>
				public bool MoveNext()
				{
					for (;;)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// pos is raised on every yield, so Position counts the items
								// handed out so far instead of giving a zero-based index.
								current = closure.var1_create_attribute_qname; pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname; pos++;
								return true;
							case 3:
								state = 0;
								// Follows the first ScheduleCFL child of var3_current, then the
								// first TotalOfBFLossesEarlierYrs, the first LossSummaryDetail and
								// the first LTCGLossCF. It takes that element's text and passes it
								// through decimal, integer, unsigned long, decimal and double
								// before DoubleToString; text "1500" stays 1500 at each step. Only
								// the first element at each level is read, so later siblings never
								// affect the result.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); pos++;
								return true;
						}
						// Reached for state 0 or any value without a case, so a finished or reset
						// enumerator keeps returning false without computing anything again.
						return false;
					}
				}
				
				/// <summary>
				/// Nothing to release, because this enumerator holds only the closure and its
				/// values and never opens an inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		
		/// <summary>
		/// Outer filter of the AdjTotBFLossInBFLA chain. It enumerates seq1685_filter and keeps
		/// only the nodes whose first ScheduleCFL/AdjTotBFLossInBFLA/LossSummaryDetail has an
		/// LTCGLossCF child.
		/// </summary>
		private class seq1684_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence that is passed unchanged down the chain to seq1686_filter, which
			/// reads only its first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1684_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call builds a fresh enumerator that creates its own inner chain, so the
			/// sequence can be walked more than once and separate walks do not share a position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				/// <summary>
				/// 1 = not started, 2 = inside the scan loop, 3 = inner sequence exhausted, 0 =
				/// finished.
				/// </summary>
				private int state = 1;
				private int pos = 0;
				private object current;
				
				/// <summary>
				/// Gives MoveNext access to the source sequence held by the enumerable.
				/// </summary>
				private MappingMapToExcel_file_4.seq1684_filter closure;
				/// <summary>
				/// Enumerator over seq1685_filter. It is created on the first MoveNext and set to
				/// null once it has been disposed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				
				public Enumerator(MappingMapToExcel_file_4.seq1684_filter closure) { this.closure = closure; }
				/// <summary>
				/// Setting state 0 puts the enumerator into its finished state, so MoveNext returns
				/// false afterwards instead of starting again.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				/// <summary>
				/// Number of nodes yielded so far, because pos is incremented only on a successful
				/// yield.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					// The switch turns the saved state into a jump. State 1 falls through to set
					// up the inner enumerator, state 2 resumes the scan just after the last
					// yielded node, and state 3 goes to cleanup.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						
						// State becomes 2 before the inner enumerator is built, so this set-up
						// runs only once for each enumerator.
						state = 2;
						var2_filter = new MappingMapToExcel_file_4.seq1685_filter(closure.var1_filter_elements_qname).GetEnumerator();
						
						L0: 
						for (;;)
						{
							state = 2;
							// When the inner sequence runs out, state 3 is recorded and control
							// jumps to cleanup, which disposes the inner enumerator and ends the
							// walk.
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							
							// The test follows only the first element at each level under the
							// current node. A node that lacks ScheduleCFL, or any later step of
							// the path, is skipped and the loop pulls the next one.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)var2_filter.Current))))))))) goto exitwhile236;
							state = 2;
						}
						exitwhile236: ;
						// State stays at 2 here, so the next MoveNext jumps back to L0 and pulls
						// the next inner item instead of testing this one again.
						current = (Mapforce.IMFNode)var2_filter.Current; pos++;
						return true;
						
						L1: 
						state = 0;
						// The inner sequence is disposed as soon as it ends, which releases it
						// even when the caller never calls Dispose.
						Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					// Reached only when MoveNext is called in state 0, that is after the end or
					// after Reset.
					return false;
				}
				
				public void Dispose()
				{
					// Releases the inner chain when iteration stops early. The field is set to
					// null so the enumerator no longer refers to it.
					Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		
		
		/// <summary>
		/// Middle filter of the AdjTotBFLossInBFLA chain. From the ITR4 nodes produced by
		/// seq1686_filter it keeps those whose first ScheduleCFL has an AdjTotBFLossInBFLA child,
		/// using the same state machine as seq1684_filter.
		/// </summary>
		private class seq1685_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1685_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private int state = 1;
				private int pos = 0;
				private object current;
				
				private MappingMapToExcel_file_4.seq1685_filter closure;
				private System.Collections.IEnumerator var2_filter;
				
				public Enumerator(MappingMapToExcel_file_4.seq1685_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						
						state = 2;
						// The inner filter receives the same source sequence, and only the
						// innermost filter reads it.
						var2_filter = new MappingMapToExcel_file_4.seq1686_filter(closure.var1_filter_elements_qname).GetEnumerator();
						
						L0: 
						for (;;)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							
							// Checks one level less than seq1684_filter, so a node can pass here
							// and still be dropped by the outer filter.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)var2_filter.Current))))) goto exitwhile243;
							state = 2;
						}
						exitwhile243: ;
						// The node is yielded as it is, so outer filters receive the ITR4 element
						// itself and not the ScheduleCFL beneath it.
						current = (Mapforce.IMFNode)var2_filter.Current; pos++;
						return true;
						
						L1: 
						state = 0;
						Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		
		
		/// <summary>
		/// Innermost filter. It takes the first item of the source sequence as a node, enumerates
		/// that node's ITR4 children in the ITR4 namespace, and yields those that have a
		/// ScheduleCFL child in the master namespace.
		/// </summary>
		private class seq1686_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1686_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private int state = 1;
				private int pos = 0;
				private object current;
				
				private MappingMapToExcel_file_4.seq1686_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				public Enumerator(MappingMapToExcel_file_4.seq1686_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						
						state = 2;
						// Only the first source item is used, and any further items are never
						// read. Example: if the first node has ITR4 children A, B and C and only B
						// and C contain ScheduleCFL, the filter yields B, then C, then returns
						// false.
						var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Mapforce.IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						
						L0: 
						for (;;)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							
							// Only the presence of a ScheduleCFL child is tested; its contents are
							// checked by the outer filters.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)var2_filter_elements_qname.Current))) goto exitwhile245;
							state = 2;
						}
						exitwhile245: ;
						current = (Mapforce.IMFNode)var2_filter_elements_qname.Current; pos++;
						return true;
						
						L1: 
						state = 0;
						// The same end-of-sequence cleanup as in the outer filters, here applied
						// to the child-element enumerator.
						Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		
		/// <summary>
		/// Three-item sequence built like seq1683_seq_, except that its last item is read from the
		/// AdjTotBFLossInBFLA branch of ScheduleCFL.
		/// </summary>
		private class seq1687_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded unchanged as the second item.
			/// </summary>
			private Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node under which the ScheduleCFL path is looked up. It is read only when the third
			/// item is requested.
			/// </summary>
			private Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Only stores references; no element is looked up until enumeration reaches the third
			/// item.
			/// </summary>
			public seq1687_seq_(Mapforce.IMFNode var1_create_attribute_qname, Mapforce.IMFNode var2_create_attribute_qname, Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private int state = 1;
				private int pos = 0;
				private object current;
				
				private MappingMapToExcel_file_4.seq1687_seq_ closure;
				
				public Enumerator(MappingMapToExcel_file_4.seq1687_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// The conversion runs on demand in state 3, so a caller that stops after two items
				/// never reads var3_current.
				/// </summary>
				public bool MoveNext()
				{
					for (;;)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname; pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname; pos++;
								return true;
							case 3:
								state = 0;
								// Path is ScheduleCFL, AdjTotBFLossInBFLA, LossSummaryDetail and
								// LTCGLossCF, taking the first match at each level. The text goes
								// through the same decimal, integer, unsigned long, decimal and
								// double steps as in seq1683_seq_ before it is turned back into a
								// string.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); pos++;
								return true;
						}
						return false;
					}
				}
				
				/// <summary>
				/// No inner enumerator is held, so there is nothing to dispose.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		
		/// <summary>
		/// Outer filter of the CurrentAYloss chain, built like seq1684_filter. It wraps
		/// seq1689_filter and keeps the nodes whose first
		/// ScheduleCFL/CurrentAYloss/LossSummaryDetail has an LTCGLossCF child.
		/// </summary>
		private class seq1688_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1688_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private int state = 1;
				private int pos = 0;
				private object current;
				
				private MappingMapToExcel_file_4.seq1688_filter closure;
				private System.Collections.IEnumerator var2_filter;
				
				public Enumerator(MappingMapToExcel_file_4.seq1688_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						
						state = 2;
						// Builds the chain below this filter only on the first MoveNext, so
						// constructing the filter costs nothing until it is enumerated.
						var2_filter = new MappingMapToExcel_file_4.seq1689_filter(closure.var1_filter_elements_qname).GetEnumerator();
						
						L0: 
						for (;;)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							
							// Exists needs at least one LTCGLossCF under the first
							// LossSummaryDetail. The intermediate elements being present is not
							// enough.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)var2_filter.Current))))))))) goto exitwhile253;
							state = 2;
						}
						exitwhile253: ;
						current = (Mapforce.IMFNode)var2_filter.Current; pos++;
						return true;
						
						L1: 
						state = 0;
						// Ends this enumerator after releasing seq1689_filter's enumerator, which
						// in turn has already released its own inner one when it ran out.
						Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		
		
		/// <summary>
		/// Middle filter of the CurrentAYloss chain. It keeps the ITR4 nodes from seq1690_filter
		/// whose first ScheduleCFL contains a CurrentAYloss element.
		/// </summary>
		private class seq1689_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1689_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private int state = 1;
				private int pos = 0;
				private object current;
				
				private MappingMapToExcel_file_4.seq1689_filter closure;
				private System.Collections.IEnumerator var2_filter;
				
				public Enumerator(MappingMapToExcel_file_4.seq1689_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						
						state = 2;
						var2_filter = new MappingMapToExcel_file_4.seq1690_filter(closure.var1_filter_elements_qname).GetEnumerator();
						
						L0: 
						for (;;)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							
							// A node whose first ScheduleCFL has no CurrentAYloss is dropped here,
							// even if a later ScheduleCFL sibling would have one.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)var2_filter.Current))))) goto exitwhile260;
							state = 2;
						}
						exitwhile260: ;
						current = (Mapforce.IMFNode)var2_filter.Current; pos++;
						return true;
						
						L1: 
						state = 0;
						Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		
		
		/// <summary>
		/// Innermost filter of the CurrentAYloss chain, with the same logic as seq1686_filter: it
		/// yields the ITR4 children of the first source node that contain ScheduleCFL.
		/// </summary>
		private class seq1690_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1690_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private int state = 1;
				private int pos = 0;
				private object current;
				
				private MappingMapToExcel_file_4.seq1690_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				public Enumerator(MappingMapToExcel_file_4.seq1690_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						
						state = 2;
						// As in seq1686_filter, only the first item of the source sequence is used
						// as the parent node.
						var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Mapforce.IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						
						L0: 
						for (;;)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)var2_filter_elements_qname.Current))) goto exitwhile262;
							state = 2;
						}
						exitwhile262: ;
						current = (Mapforce.IMFNode)var2_filter_elements_qname.Current; pos++;
						return true;
						
						L1: 
						state = 0;
						Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		
		/// <summary>
		/// Three-item sequence whose last item is the LTCGLossCF number found under
		/// ScheduleCFL/CurrentAYloss/LossSummaryDetail of var3_current.
		/// </summary>
		private class seq1691_seq_ : System.Collections.IEnumerable
		{
			private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
			private Mapforce.IMFNode var3_current;
			
			public seq1691_seq_(Mapforce.IMFNode var1_create_attribute_qname, Mapforce.IMFNode var2_create_attribute_qname, Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private int state = 1;
				private int pos = 0;
				private object current;
				
				private MappingMapToExcel_file_4.seq1691_seq_ closure;
				
				public Enumerator(MappingMapToExcel_file_4.seq1691_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Same three-step order as the other sequences: two stored nodes, then the
				/// converted number, then false on every later call.
				/// </summary>
				public bool MoveNext()
				{
					for (;;)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname; pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname; pos++;
								return true;
							case 3:
								state = 0;
								// The same conversion chain as in the other sequences, applied to
								// the CurrentAYloss branch.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))); pos++;
								return true;
						}
						return false;
					}
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		
		/// <summary>
		/// Outer filter of the TotalLossCFSummary chain. Unlike the other chains it has only one
		/// filter beneath it, seq1693_filter, which yields ITR4 nodes that contain ScheduleCFL.
		/// </summary>
		private class seq1692_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1692_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private int state = 1;
				private int pos = 0;
				private object current;
				
				private MappingMapToExcel_file_4.seq1692_filter closure;
				private System.Collections.IEnumerator var2_filter;
				
				public Enumerator(MappingMapToExcel_file_4.seq1692_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						
						state = 2;
						var2_filter = new MappingMapToExcel_file_4.seq1693_filter(closure.var1_filter_elements_qname).GetEnumerator();
						
						L0: 
						for (;;)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto L1;
							}
							
							// Tests ScheduleCFL, TotalLossCFSummary, LossSummaryDetail and
							// LTCGLossCF in one expression, including the TotalLossCFSummary step
							// that the other chains check in a separate middle filter.
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)var2_filter.Current))))))))) goto exitwhile270;
							state = 2;
						}
						exitwhile270: ;
						// Yields the ITR4 node from seq1693_filter, so downstream code must walk
						// the ScheduleCFL path again to read the value.
						current = (Mapforce.IMFNode)var2_filter.Current; pos++;
						return true;
						
						L1: 
						state = 0;
						Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		
		
		/// <summary>
		/// Innermost filter of the TotalLossCFSummary chain, with the same logic as seq1686_filter
		/// and seq1690_filter.
		/// </summary>
		private class seq1693_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1693_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private class Enumerator : Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				private int state = 1;
				private int pos = 0;
				private object current;
				
				private MappingMapToExcel_file_4.seq1693_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				public Enumerator(MappingMapToExcel_file_4.seq1693_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								break;
							case 2:
								goto L0;
							case 3:
								goto L1;
							default:
								continue;
						}
						
						state = 2;
						// Only the first source item is read, and its ITR4 children are enumerated
						// lazily, one per MoveNext.
						var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Mapforce.IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						
						L0: 
						for (;;)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto L1;
							}
							
							if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)var2_filter_elements_qname.Current))) goto exitwhile272;
							state = 2;
						}
						exitwhile272: ;
						current = (Mapforce.IMFNode)var2_filter_elements_qname.Current; pos++;
						return true;
						
						L1: 
						state = 0;
						// Releases the child-element enumerator once no ITR4 child is left to
						// test.
						Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				public void Dispose()
				{
					Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		
		private partial class seq1694_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// First stored node, returned as it is.
			/// </summary>
			private Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second stored node, returned as it is.
			/// </summary>
			private Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node that holds the ScheduleCFL data to be read.
			/// </summary>
			private Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Keeps the three nodes for later use and does no lookup at construction time.
			/// </summary>
			public seq1694_seq_(Mapforce.IMFNode var1_create_attribute_qname, Mapforce.IMFNode var2_create_attribute_qname, Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each enumeration gets its own enumerator and therefore its own state and position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				/// <summary>
				/// Starts at 1, the not-started state used by the other enumerators here.
				/// </summary>
				private int state = 1;
				private int pos = 0;
				private object current;
				
				/// <summary>
				/// Gives the enumerator access to the three stored nodes.
				/// </summary>
				private MappingMapToExcel_file_4.seq1694_seq_ closure;
				
				public Enumerator(MappingMapToExcel_file_4.seq1694_seq_ closure) { this.closure = closure; }
				/// <summary>
				/// Sets state 0, the finished state in the other sequences, rather than restarting
				/// from state 1.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				/// <summary>
				/// Counts items yielded so far and starts at 0 before the first one.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
		}
	}
}
