/*
 * Lazy state-machine enumerators walk an ITR6 return document with the Altova.Functions.Core node
 * functions, selecting ITR6 elements that carry a ScheduleCFL schedule and reading carry-forward
 * loss amounts from it. Filters nest in chains: the innermost takes the first input node and
 * yields its ITR6 children that have a ScheduleCFL child. The middle one keeps those whose first
 * ScheduleCFL has a LossCFFromPrev5thYearFromAY child, and the outermost keeps those whose first
 * CarryFwdLossDetail holds a given loss element. Each seq_ class yields three values: a supplied
 * attribute node, a new attribute with text "n", and a loss amount as a number string. Each filter
 * enumerator creates its inner enumerator on the first MoveNext and releases it at the end or on
 * Dispose.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.XPath;
using Altova.Types;
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6: Altova.TraceProvider
	{
		partial class seq3112_filter : IEnumerable
		{
			partial class Enumerator: IMFEnumerator
			{
				/// <summary>
				/// Drives a three-state machine: state 1 builds the enumerator over ITR6 children,
				/// state 2 pulls from it until an element passes the test, and state 3 releases it
				/// and ends the sequence; state 0 means finished, so the outer loop is skipped and
				/// false is returned.
				/// </summary>
				public bool MoveNext()
				{
			
					// A case can change state and break out of the switch so the next case runs in
					// the same call; only a yield or the end of the sequence returns.
					while(state != 0)
					switch(state)
					{
						case 1:
			
							state = 2;
							// State is set to 2 first, so the next pass of the outer loop goes
							// straight to filtering; only the first item of the closure's input is
							// searched, so any later items in it are ignored.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
			
						case 2:
							while(true)
							{
								// Re-marking state 2 on every pass lets a later MoveNext resume
								// here with the same inner enumerator, continuing after the last
								// element yielded.
								state = 2;
							if(!var2_filter_elements_qname.MoveNext())
								{
									// Exhausted input moves to cleanup; this break leaves only the
									// inner loop, and the break after the loop leaves the switch,
									// so case 3 runs in this same call.
									state = 3;
									break;
								}
							// An ITR6 element is kept only if it has at least one ScheduleCFL
							// child in the Corpmaster namespace; elements without one are skipped
							// without a yield.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									// pos counts yielded elements, so after the first match
									// Position is 1, after the second 2.
									pos++;
									return true;
								}
							}
							break;
			
						case 3:
							// State 0 is set first so any further MoveNext returns false at once
							// without touching the released enumerator.
							state = 0;
							MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
			
							return false;
					}
					return false;
			
				}
			
				/// <summary>
				/// Releases the inner enumerator when a caller abandons the sequence before its
				/// end; case 3 does the same on normal completion.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
			
				}			
			}
		}

		/// <summary>
		/// A fixed three-item sequence: the given attribute node, a new attribute named by the
		/// given qname with text "n", and the LossFrmSpecBusCF amount under var3_current as a
		/// number string. The amount is computed only when the third item is requested.
		/// </summary>
		class seq3113_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute built as the second item.
			/// </summary>
			QName var2_create_qname;
			/// <summary>
			/// Node below which ScheduleCFL is looked up for the third item.
			/// </summary>
			IMFNode var3_current;
	
			/// <summary>
			/// Only stores the arguments; nothing is read from the document until enumeration.
			/// </summary>
			public seq3113_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call returns a fresh enumerator starting at state 1, so the sequence can be
			/// walked more than once.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Value of the last item yielded; Current returns it unchanged.
				/// </summary>
				object current;
				int pos;
				seq3113_seq_ closure;
			
				/// <summary>
				/// State 1 is the first item; state 0 means the sequence is over.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq3113_seq_ closure)
				{
					this.closure = closure;
				}
			
				/// <summary>
				/// State 0 makes every later MoveNext return false rather than restart the
				/// sequence; pos goes back to 0.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			
				/// <summary>
				/// Each case yields one item and sets the state for the next, so three calls return
				/// the three items in order and a fourth returns false.
				/// </summary>
				public bool MoveNext()
				{
			
					while(state != 0)
					switch(state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
			
						case 2:
							state = 3;
							// A new attribute is created on each enumeration, so two walks yield
							// two distinct attribute nodes.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
			
						case 3:
							// State 0 is set before yielding, which makes this third value the
							// last.
							state = 0;
							// Walks first ScheduleCFL child, first LossCFFromPrev5thYearFromAY,
							// first CarryFwdLossDetail, then first LossFrmSpecBusCF, and passes
							// its text through decimal, integer, unsigned long, decimal and double
							// before formatting. For text "250000" every step keeps 250000, and
							// DoubleToString formats the double 250000.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
					}
			
					return false;
			
				}
			
				/// <summary>
				/// This enumerator holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
			
			
				}			
			}
		}

		/// <summary>
		/// Outermost of a three-level chain over seq3115_filter and seq3116_filter: keeps ITR6
		/// elements whose ScheduleCFL, LossCFFromPrev5thYearFromAY, CarryFwdLossDetail path reaches
		/// a LossFrmSpecifiedBusCF element, the element seq3117_seq_ later reads.
		/// </summary>
		class seq3114_filter : IEnumerable
		{
			/// <summary>
			/// Passed down unchanged to the innermost filter, which examines only its first node.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq3114_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// A new enumerator per call; the inner chain is rebuilt on its first MoveNext.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq3114_filter closure;
				/// <summary>
				/// Enumerator over seq3115_filter's output, created in state 1 and released in
				/// state 3 or by Dispose.
				/// </summary>
				IEnumerator var2_filter;
			
				int state = 1;
				
				public Enumerator(seq3114_filter closure)
				{
					this.closure = closure;
				}
			
				/// <summary>
				/// State 0 ends the sequence for good; the inner enumerator is not released here.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			
				/// <summary>
				/// Same three-state scheme: build the inner chain, filter its output, release it.
				/// </summary>
				public bool MoveNext()
				{
			
					while(state != 0)
					switch(state)
					{
						case 1:
			
							state = 2;
							// Building the chain here rather than in the constructor defers all
							// document access until the first MoveNext.
							var2_filter = new seq3115_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
			
						case 2:
							while(true)
							{
								state = 2;
							if(!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
							// Each level takes only the first matching child, so with two
							// CarryFwdLossDetail elements only the first is checked; the inner
							// filters already ensure ScheduleCFL and LossCFFromPrev5thYearFromAY
							// exist, so only the last two levels decide here.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))
								{
									// The yielded value is the ITR6 element itself, not the loss
									// element that was tested.
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							break;
			
						case 3:
							state = 0;
							// Releases the chain once its output is used up; state 0 keeps later
							// calls from reaching it.
							MFEnumerator.Dispose(var2_filter); var2_filter = null;
			
							return false;
					}
					return false;
			
				}
			
				/// <summary>
				/// Lets an early-stopping caller release the whole inner chain.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
			
				}			
			}
		}

		/// <summary>
		/// Middle level: keeps elements from seq3116_filter whose first ScheduleCFL child has a
		/// LossCFFromPrev5thYearFromAY child.
		/// </summary>
		class seq3115_filter : IEnumerable
		{
			/// <summary>
			/// Handed on to seq3116_filter without being read here.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq3115_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq3115_filter closure;
				/// <summary>
				/// Enumerator over seq3116_filter's output, owned by this enumerator.
				/// </summary>
				IEnumerator var2_filter;
			
				int state = 1;
				
				public Enumerator(seq3115_filter closure)
				{
					this.closure = closure;
				}
			
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			
				/// <summary>
				/// Builds the inner filter in state 1, yields matches in state 2, releases in state
				/// 3.
				/// </summary>
				public bool MoveNext()
				{
			
					while(state != 0)
					switch(state)
					{
						case 1:
			
							state = 2;
							// The innermost filter is created only on the first MoveNext, like the
							// outer level.
							var2_filter = new seq3116_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
			
						case 2:
							while(true)
							{
								state = 2;
							if(!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
							// seq3116_filter ensures a ScheduleCFL child exists, so First finds a
							// node and the result rests on LossCFFromPrev5thYearFromAY alone.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							break;
			
						case 3:
							state = 0;
							// Cleanup runs once, in the same call that finds the inner sequence
							// exhausted.
							MFEnumerator.Dispose(var2_filter); var2_filter = null;
			
							return false;
					}
					return false;
			
				}
			
				/// <summary>
				/// Also releases when the sequence is abandoned early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
			
				}			
			}
		}

		/// <summary>
		/// Innermost level: takes the first node of the input and yields its ITR6 children, in the
		/// ITR6 namespace, that have a ScheduleCFL child; the test matches seq3112_filter's.
		/// </summary>
		class seq3116_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq3116_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq3116_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children, created in state 1.
				/// </summary>
				IEnumerator var2_filter_elements_qname;
			
				int state = 1;
				
				public Enumerator(seq3116_filter closure)
				{
					this.closure = closure;
				}
			
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			
				/// <summary>
				/// The same three-state scheme as the other filters, with element lookup in place
				/// of an inner filter.
				/// </summary>
				public bool MoveNext()
				{
			
					while(state != 0)
					switch(state)
					{
						case 1:
			
							state = 2;
							// If the input holds several nodes, only the first is searched for
							// ITR6 children.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
			
						case 2:
							while(true)
							{
								state = 2;
							if(!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
							// ScheduleCFL is looked up in the Corpmaster namespace, while ITR6
							// itself is in the ITR6 namespace.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							break;
			
						case 3:
							state = 0;
							// State 0 before release keeps any later MoveNext from reaching the
							// cleared field.
							MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
			
							return false;
					}
					return false;
			
				}
			
				/// <summary>
				/// Releases the child enumerator if enumeration stops early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
			
				}			
			}
		}

		/// <summary>
		/// Same three-item shape as seq3113_seq_, but the third value comes from
		/// LossFrmSpecifiedBusCF, the element seq3114_filter tests for.
		/// </summary>
		class seq3117_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;
	
			/// <summary>
			/// Only stores the arguments; evaluation waits for MoveNext.
			/// </summary>
			public seq3117_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				/// <summary>
				/// The sequence whose stored values the cases read.
				/// </summary>
				seq3117_seq_ closure;
			
				int state = 1;
				
				public Enumerator(seq3117_seq_ closure)
				{
					this.closure = closure;
				}
			
				/// <summary>
				/// After Reset, MoveNext returns false instead of starting over.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			
				/// <summary>
				/// Three calls yield, in order, the stored attribute, a new "n" attribute and the
				/// amount string.
				/// </summary>
				public bool MoveNext()
				{
			
					while(state != 0)
					switch(state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
			
						case 2:
							state = 3;
							// A new attribute per enumeration, named by the stored qname.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
			
						case 3:
							state = 0;
							// Same four-level path and conversion chain as seq3113_seq_, ending at
							// LossFrmSpecifiedBusCF; for text "0" the value stays 0 through every
							// step.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
					}
			
					return false;
			
				}
			
				/// <summary>
				/// Holds no inner enumerator, so nothing needs releasing.
				/// </summary>
				public void Dispose()
				{
			
			
				}			
			}
		}

		/// <summary>
		/// Top of a second chain over seq3119_filter and seq3120_filter: keeps ITR6 elements whose
		/// first CarryFwdLossDetail contains STCGLossCF, the element seq3121_seq_ reads.
		/// </summary>
		class seq3118_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq3118_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq3118_filter closure;
				/// <summary>
				/// Enumerator over seq3119_filter's output, owned here.
				/// </summary>
				IEnumerator var2_filter;
			
				int state = 1;
				
				public Enumerator(seq3118_filter closure)
				{
					this.closure = closure;
				}
			
				/// <summary>
				/// State 0 makes the sequence report no more items.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			
				/// <summary>
				/// Same three-state scheme: build inner chain, filter, release.
				/// </summary>
				public bool MoveNext()
				{
			
					while(state != 0)
					switch(state)
					{
						case 1:
			
							state = 2;
							// The whole inner chain is built lazily on the first call.
							var2_filter = new seq3119_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
			
						case 2:
							while(true)
							{
								state = 2;
							if(!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
							// Only the first element at each level is followed, and the chain
							// below has already checked the first two levels.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							break;
			
						case 3:
							state = 0;
							// Releases the inner chain once exhausted.
							MFEnumerator.Dispose(var2_filter); var2_filter = null;
			
							return false;
					}
					return false;
			
				}
			
				/// <summary>
				/// Releases the inner chain if enumeration stops early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
			
				}			
			}
		}

		/// <summary>
		/// Middle level of the STCG chain; its test matches seq3115_filter's.
		/// </summary>
		class seq3119_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq3119_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq3119_filter closure;
				/// <summary>
				/// Enumerator over seq3120_filter's output.
				/// </summary>
				IEnumerator var2_filter;
			
				int state = 1;
				
				public Enumerator(seq3119_filter closure)
				{
					this.closure = closure;
				}
			
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			
				/// <summary>
				/// Builds, filters and releases like the other middle level.
				/// </summary>
				public bool MoveNext()
				{
			
					while(state != 0)
					switch(state)
					{
						case 1:
			
							state = 2;
							// The innermost filter receives the same input this filter was given.
							var2_filter = new seq3120_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
			
						case 2:
							while(true)
							{
								state = 2;
							if(!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
							// Passes elements whose first ScheduleCFL has a
							// LossCFFromPrev5thYearFromAY child.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							break;
			
						case 3:
							state = 0;
							// Cleanup in the call that finds the inner sequence exhausted.
							MFEnumerator.Dispose(var2_filter); var2_filter = null;
			
							return false;
					}
					return false;
			
				}
			
				/// <summary>
				/// Releases on early abandonment.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
			
				}			
			}
		}

		/// <summary>
		/// Innermost level of the STCG chain; its test matches seq3116_filter's.
		/// </summary>
		class seq3120_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq3120_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq3120_filter closure;
				/// <summary>
				/// Enumerator over ITR6 children of the first input node.
				/// </summary>
				IEnumerator var2_filter_elements_qname;
			
				int state = 1;
				
				public Enumerator(seq3120_filter closure)
				{
					this.closure = closure;
				}
			
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			
				/// <summary>
				/// Yields ITR6 children that have a ScheduleCFL child, then releases the child
				/// enumerator.
				/// </summary>
				public bool MoveNext()
				{
			
					while(state != 0)
					switch(state)
					{
						case 1:
			
							state = 2;
							// Later items of the input are never examined.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
			
						case 2:
							while(true)
							{
								state = 2;
							if(!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
							// Elements without a ScheduleCFL child are skipped without a yield.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							break;
			
						case 3:
							state = 0;
							// State 0 before release, so later calls return false at once.
							MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
			
							return false;
					}
					return false;
			
				}
			
				/// <summary>
				/// Releases on early abandonment.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
			
				}			
			}
		}

		/// <summary>
		/// Three-item sequence like seq3113_seq_, with the third value read from STCGLossCF, the
		/// element seq3118_filter tests for.
		/// </summary>
		class seq3121_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;
	
			/// <summary>
			/// Only stores the arguments.
			/// </summary>
			public seq3121_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq3121_seq_ closure;
			
				int state = 1;
				
				public Enumerator(seq3121_seq_ closure)
				{
					this.closure = closure;
				}
			
				/// <summary>
				/// Setting state 0 ends the sequence instead of restarting it.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			
				/// <summary>
				/// Yields the stored attribute, a new "n" attribute, then the amount string, and
				/// then ends.
				/// </summary>
				public bool MoveNext()
				{
			
					while(state != 0)
					switch(state)
					{
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
			
						case 2:
							state = 3;
							// A new attribute on each enumeration.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
			
						case 3:
							state = 0;
							// Follows first ScheduleCFL, first LossCFFromPrev5thYearFromAY, first
							// CarryFwdLossDetail, first STCGLossCF; for text "120" the value stays
							// 120 through decimal, integer, unsigned long, decimal and double, and
							// DoubleToString formats it.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
					}
			
					return false;
			
				}
			
				/// <summary>
				/// No inner enumerator to release.
				/// </summary>
				public void Dispose()
				{
			
			
				}			
			}
		}

		/// <summary>
		/// Top of a third chain over seq3123_filter: keeps ITR6 elements whose first
		/// CarryFwdLossDetail contains LTCGLossCF.
		/// </summary>
		class seq3122_filter : IEnumerable
		{
			IEnumerable var1_filter_elements_qname;
			public seq3122_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator
			{
				object current;
				int pos;
				seq3122_filter closure;
				/// <summary>
				/// Enumerator over seq3123_filter's output, created in state 1.
				/// </summary>
				IEnumerator var2_filter;
			
				int state = 1;
				
				public Enumerator(seq3122_filter closure)
				{
					this.closure = closure;
				}
			
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			
				/// <summary>
				/// Same three-state scheme as the other outer filters.
				/// </summary>
				public bool MoveNext()
				{
			
					while(state != 0)
					switch(state)
					{
						case 1:
			
							state = 2;
							// seq3123_filter receives this filter's input unchanged.
							var2_filter = new seq3123_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
			
						case 2:
							while(true)
							{
								state = 2;
							if(!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
							// Only the first element at each level is followed down to LTCGLossCF.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LossCFFromPrev5thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
							}
							break;
			
						case 3:
							state = 0;
							// Releases the inner enumerator once exhausted.
							MFEnumerator.Dispose(var2_filter); var2_filter = null;
			
							return false;
					}
					return false;
			
				}
			
				/// <summary>
				/// Releases it if enumeration stops early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter); var2_filter = null;
			
				}			
			}
		}

		partial class seq3123_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence given by seq3122_filter.
			/// </summary>
			IEnumerable var1_filter_elements_qname;
			public seq3123_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// A new enumerator per call, starting at state 1.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Value of the last item yielded.
				/// </summary>
				object current;
				/// <summary>
				/// Number of items yielded so far, exposed as Position.
				/// </summary>
				int pos;
				seq3123_filter closure;
				IEnumerator var2_filter;
			
				/// <summary>
				/// State 1 is the starting state; 0 means finished.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq3123_filter closure)
				{
					this.closure = closure;
				}
			
				/// <summary>
				/// Sets state 0 and clears the count; the sequence is not restarted.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
		}
	}
}
