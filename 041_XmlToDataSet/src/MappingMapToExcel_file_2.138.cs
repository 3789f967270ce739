/*
 * Lazily walks XML trees of ITR2 documents to find carried-forward loss figures under ScheduleCFL,
 * and emits each figure as a three-item sequence. For each figure there is a stack of filter
 * sequences. The innermost layer takes the first node of its input and yields those of its ITR2
 * children that have a ScheduleCFL child. The outer layers keep only the ITR2 nodes whose
 * ScheduleCFL path reaches further down, to HPLossCF or BusLossOthThanSpecLossCF. A matching seq_
 * class yields a given attribute node, a new attribute valued "n", and the figure converted to a
 * whole-number string. Filter enumerators move from state 1 (set up) to 2 (scan) to 3 (release)
 * and stop at 0, and pos counts the items yielded.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Altova;
using Altova.Functions;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : TraceProvider
	{
		private partial class seq1521_filter : IEnumerable
		{
			#region IEnumerable Members
 
			// Enumerator
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Loops until it either yields an item or reaches state 0, so one call may pass
				/// through several states: state 1 builds the inner seq1522_filter enumerator,
				/// state 2 scans it, and state 3 releases it.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The inner sequence reads the same stored input, so only ITR2
							// elements that already have a ScheduleCFL child reach the deeper test
							// below.
							var2_filter = new seq1522_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							// When the inner enumerator runs out, the next turn of the while loop
							// takes state 3, which releases it before returning false.
							if (!var2_filter.MoveNext()) 	
							{
								state = 3;
								break;
							}
							// Keeps the ITR2 node only if the path ScheduleCFL /
							// TotalLossCFSummary / LossSummaryDetail / HPLossCF ends in at least
							// one element. Each step follows only the first match of the level
							// above, so later sibling ScheduleCFL or summary elements are not
							// searched.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))))) 	
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
							// A node that fails the test is skipped: break returns to the while
							// loop, which stays in state 2 and reads the next node.
							break;
						case 3:
							state = 0;
							// This runs once per complete pass. Clearing the field drops the
							// reference after the inner enumerator is released.
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					// Reached when MoveNext is called after the sequence has finished, so any
					// further calls keep returning false.
					return false;
				}
  
				/// <summary>
				/// Releases the inner enumerator when the caller stops before state 3 has run.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}   
 
			#endregion
		}

		/// <summary>
		/// Yields the ITR2 children of the first node in the given sequence that have at least one
		/// ScheduleCFL child. It is the inner layer that seq1521_filter builds on.
		/// </summary>
		private class seq1522_filter : IEnumerable
		{
			#region IEnumerable Members
  
			/// <summary>
			/// Each call returns a new enumerator starting in state 1, so the same stored input can
			/// be walked more than once.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
 
			// Enumerator
			private class Enumerator : IMFEnumerator
			{
				// Constructor
				public Enumerator(seq1522_filter closure)  
				{
					this.closure = closure;  
				}
  
				// IEnumerator Members
 
				private object current;
 
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
 
				/// <summary>
				/// The number of items yielded so far, which is 1 after the first successful
				/// MoveNext.
				/// </summary>
				public int Position { get { return pos; } }
 
				/// <summary>
				/// Holds the last yielded node; it stays null until MoveNext first returns true.
				/// </summary>
				public object Current { get { return current; } }
  
				/// <summary>
				/// Same three-state loop as the outer filters, but here the inner enumerator is a
				/// plain child-element selection rather than another filter class.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Only the first item of the input is used. Its ITR2 children are
							// matched in the ITR2 namespace, while ScheduleCFL and the deeper
							// names use the master namespace.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if (!var2_filter_elements_qname.MoveNext()) 	
							{
								state = 3;
								break;
							}
							// Core.Exists is true when the ITR2 element has at least one
							// ScheduleCFL child, so ITR2 elements without that schedule are left
							// out.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) 	
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							// The child enumerator is released as soon as it is exhausted, not
							// only when Dispose is called.
							MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
  
				/// <summary>
				/// Covers early termination, when state 3 was never reached.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
 
				// Closure
				private int state = 1;
				/// <summary>
				/// Raised once per yielded item and read back through Position.
				/// </summary>
				private int pos;
				/// <summary>
				/// The child enumerator over ITR2 elements. It is created in state 1 and set to
				/// null once released.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
 
				/// <summary>
				/// Gives the enumerator access to the input sequence stored by the seq1522_filter
				/// constructor.
				/// </summary>
				private seq1522_filter closure;
			}   
 
			#endregion
 
			// Constructor
			public seq1522_filter(IEnumerable var1_filter_elements_qname)   
			{
				// Only the reference is kept here; the input is read lazily when enumeration
				// reaches state 1.
				this.var1_filter_elements_qname = var1_filter_elements_qname;   
			}
 
			// Values
			private IEnumerable var1_filter_elements_qname; 
		}

		/// <summary>
		/// Yields exactly three items in order: the attribute node passed in, a new attribute named
		/// by the given QName with the value "n", and the HPLossCF amount under var3_current as a
		/// string.
		/// </summary>
		private class seq1523_seq_ : IEnumerable
		{
			#region IEnumerable Members
  
			/// <summary>
			/// Each call gives a fresh enumerator, so the three items are produced again on every
			/// pass.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
 
			// Enumerator
			private class Enumerator : IMFEnumerator
			{
				// Constructor
				public Enumerator(seq1523_seq_ closure)  
				{
					this.closure = closure;  
				}
  
				// IEnumerator Members
 
				private object current;
 
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
 
				public int Position { get { return pos; } }
 
				public object Current { get { return current; } }
  
				/// <summary>
				/// Uses an if chain instead of a switch. Each branch sets the next state before
				/// returning true, so calls one to three each yield one item and the fourth returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) 
					{
					if (state==1)
					{
						state = 2;
						// The stored attribute node is yielded first, exactly as passed to the
						// constructor.
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					}
					else if (state==2)
					{
						state = 3;
						// "n" is boxed so that CreateAttribute receives it as an object. The
						// attribute's name is the QName stored by the constructor.
						current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
						pos++;
						return true;
					}
					else if (state==3)
					{
						state = 0;
						// Takes the text of the first HPLossCF under the first ScheduleCFL /
						// TotalLossCFSummary / LossSummaryDetail of var3_current. It parses that
						// text as a decimal, passes it through integer and unsigned long, then
						// back through decimal and double to a string. Because of the integer
						// steps, only a whole number reaches the string. For text 1500, every step
						// keeps 1500.
						current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("HPLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
						pos++;
						return true;
						}
					}
					// Reached after the third item, once state is 0.
					return false;
				}
  
				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
				}
 
				// Closure
				private int state = 1;
				/// <summary>
				/// Counts yielded items, from 1 up to 3.
				/// </summary>
				private int pos;
 
				/// <summary>
				/// Supplies the three values fixed when the sequence was built.
				/// </summary>
				private seq1523_seq_ closure;
			}   
 
			#endregion
 
			// Constructor
			public seq1523_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)   
			{
				// The three values are stored as given and are used only when MoveNext reaches the
				// matching state.
				this.var1_create_attribute_qname = var1_create_attribute_qname;   
				this.var2_create_qname = var2_create_qname;   
				this.var3_current = var3_current;   
			}
 
			// Values
			private Altova.Mapforce.IMFNode var1_create_attribute_qname; 
			/// <summary>
			/// Name for the attribute created in state 2.
			/// </summary>
			private Altova.Types.QName var2_create_qname; 
			/// <summary>
			/// The node under which state 3 looks for ScheduleCFL.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current; 
		}

		/// <summary>
		/// Outermost of the three filters for the figure under TotalOfBFLossesEarlierYrs. It yields
		/// ITR2 nodes from seq1525_filter whose ScheduleCFL / TotalOfBFLossesEarlierYrs /
		/// LossSummaryDetail path has a BusLossOthThanSpecLossCF element.
		/// </summary>
		private class seq1524_filter : IEnumerable
		{
			#region IEnumerable Members
  
			/// <summary>
			/// Fresh enumerator per call, starting in state 1.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
 
			// Enumerator
			private class Enumerator : IMFEnumerator
			{
				// Constructor
				public Enumerator(seq1524_filter closure)  
				{
					this.closure = closure;  
				}
  
				// IEnumerator Members
 
				private object current;
 
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
 
				public int Position { get { return pos; } }
 
				public object Current { get { return current; } }
  
				public bool MoveNext()
				{
					// Keeps cycling through the states until a node passes the test or the chain
					// is exhausted.
					while (state != 0) 
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Builds seq1525_filter, which has already required a
							// TotalOfBFLossesEarlierYrs child under the first ScheduleCFL.
							var2_filter = new seq1525_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!var2_filter.MoveNext()) 	
							{
								state = 3;
								break;
							}
							// Walks again from ScheduleCFL down and adds the LossSummaryDetail and
							// BusLossOthThanSpecLossCF levels. Only the first element at each
							// level is followed.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))))) 	
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
							// The node failed the test, so the loop reads the next candidate while
							// staying in state 2.
							break;
						case 3:
							state = 0;
							// Releasing this enumerator also ends the chain of filter enumerators
							// it opened.
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
  
				/// <summary>
				/// Used when the caller stops early, before state 3 has released the inner
				/// enumerator.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
 
				// Closure
				private int state = 1;
				/// <summary>
				/// Number of nodes that passed the test so far.
				/// </summary>
				private int pos;
				/// <summary>
				/// The enumerator over seq1525_filter; it is null before state 1 and after release.
				/// </summary>
				private IEnumerator var2_filter;
 
				/// <summary>
				/// Source of the stored input handed down to seq1525_filter.
				/// </summary>
				private seq1524_filter closure;
			}   
 
			#endregion
 
			// Constructor
			public seq1524_filter(IEnumerable var1_filter_elements_qname)   
			{
				// Stored unread; the input is first touched in MoveNext state 1.
				this.var1_filter_elements_qname = var1_filter_elements_qname;   
			}
 
			// Values
			private IEnumerable var1_filter_elements_qname; 
		}

		/// <summary>
		/// Middle filter of the TotalOfBFLossesEarlierYrs chain. It passes through the ITR2 nodes
		/// from seq1526_filter whose first ScheduleCFL has a TotalOfBFLossesEarlierYrs child.
		/// </summary>
		private class seq1525_filter : IEnumerable
		{
			#region IEnumerable Members
  
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
 
			// Enumerator
			private class Enumerator : IMFEnumerator
			{
				// Constructor
				public Enumerator(seq1525_filter closure)  
				{
					this.closure = closure;  
				}
  
				// IEnumerator Members
 
				private object current;
 
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
 
				public int Position { get { return pos; } }
 
				public object Current { get { return current; } }
  
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The innermost layer narrows the input to ITR2 nodes that carry
							// ScheduleCFL.
							var2_filter = new seq1526_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!var2_filter.MoveNext()) 	
							{
								state = 3;
								break;
							}
							// Tests one level below ScheduleCFL. The outer seq1524_filter checks
							// the remaining two levels.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) 	
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							// Released once the inner sequence is exhausted.
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
  
				/// <summary>
				/// Covers the case where iteration stops before state 3.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
 
				// Closure
				private int state = 1;
				private int pos;
				/// <summary>
				/// Holds the seq1526_filter enumerator between calls.
				/// </summary>
				private IEnumerator var2_filter;
 
				private seq1525_filter closure;
			}   
 
			#endregion
 
			// Constructor
			public seq1525_filter(IEnumerable var1_filter_elements_qname)   
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;   
			}
 
			// Values
			private IEnumerable var1_filter_elements_qname; 
		}

		/// <summary>
		/// Same selection as seq1522_filter: the ITR2 children of the first input node that carry a
		/// ScheduleCFL child. It is the innermost layer under seq1525_filter.
		/// </summary>
		private class seq1526_filter : IEnumerable
		{
			#region IEnumerable Members
  
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
 
			// Enumerator
			private class Enumerator : IMFEnumerator
			{
				// Constructor
				public Enumerator(seq1526_filter closure)  
				{
					this.closure = closure;  
				}
  
				// IEnumerator Members
 
				private object current;
 
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
 
				public int Position { get { return pos; } }
 
				public object Current { get { return current; } }
  
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Uses only the first input item. An input with several root nodes
							// still contributes just one.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if (!var2_filter_elements_qname.MoveNext()) 	
							{
								state = 3;
								break;
							}
							// Drops ITR2 elements without a ScheduleCFL child.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) 	
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							// Child enumerator released at the end of the pass.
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
 
				// Closure
				private int state = 1;
				private int pos;
				/// <summary>
				/// The child enumerator over ITR2 elements, alive only between state 1 and state 3.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
 
				private seq1526_filter closure;
			}   
 
			#endregion
 
			// Constructor
			public seq1526_filter(IEnumerable var1_filter_elements_qname)   
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;   
			}
 
			// Values
			private IEnumerable var1_filter_elements_qname; 
		}

		/// <summary>
		/// Three-item sequence for the BusLossOthThanSpecLossCF figure under
		/// TotalOfBFLossesEarlierYrs: the given attribute node, a new "n" attribute, then the
		/// figure as a string.
		/// </summary>
		private class seq1527_seq_ : IEnumerable
		{
			#region IEnumerable Members
  
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
 
			// Enumerator
			private class Enumerator : IMFEnumerator
			{
				// Constructor
				public Enumerator(seq1527_seq_ closure)  
				{
					this.closure = closure;  
				}
  
				// IEnumerator Members
 
				private object current;
 
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
 
				public int Position { get { return pos; } }
 
				public object Current { get { return current; } }
  
				/// <summary>
				/// Each state yields one item and then advances, ending at state 0 after three
				/// items.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) 
					{
					if (state==1)
					{
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					}
					else if (state==2)
					{
						state = 3;
						// Same "n" attribute construction as in seq1523_seq_, using this
						// instance's QName.
						current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
						pos++;
						return true;
					}
					else if (state==3)
					{
						state = 0;
						// Same conversion chain as seq1523_seq_, but it reads
						// BusLossOthThanSpecLossCF under ScheduleCFL / TotalOfBFLossesEarlierYrs /
						// LossSummaryDetail. Text 1500 again comes out as the whole number 1500.
						current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("TotalOfBFLossesEarlierYrs", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
						pos++;
						return true;
						}
					}
					return false;
				}
  
				/// <summary>
				/// There is no inner enumerator to release.
				/// </summary>
				public void Dispose()
				{
				}
 
				// Closure
				private int state = 1;
				private int pos;
 
				private seq1527_seq_ closure;
			}   
 
			#endregion
 
			// Constructor
			public seq1527_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)   
			{
				// Values kept for use in states 1 to 3.
				this.var1_create_attribute_qname = var1_create_attribute_qname;   
				this.var2_create_qname = var2_create_qname;   
				this.var3_current = var3_current;   
			}
 
			// Values
			private Altova.Mapforce.IMFNode var1_create_attribute_qname; 
			private Altova.Types.QName var2_create_qname; 
			private Altova.Mapforce.IMFNode var3_current; 
		}

		/// <summary>
		/// Outermost filter for the figure under AdjTotBFLossInBFLA. It keeps ITR2 nodes from
		/// seq1529_filter whose ScheduleCFL / AdjTotBFLossInBFLA / LossSummaryDetail path has a
		/// BusLossOthThanSpecLossCF element.
		/// </summary>
		private class seq1528_filter : IEnumerable
		{
			#region IEnumerable Members
  
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
 
			// Enumerator
			private class Enumerator : IMFEnumerator
			{
				// Constructor
				public Enumerator(seq1528_filter closure)  
				{
					this.closure = closure;  
				}
  
				// IEnumerator Members
 
				private object current;
 
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
 
				public int Position { get { return pos; } }
 
				public object Current { get { return current; } }
  
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Builds seq1529_filter, which already requires AdjTotBFLossInBFLA
							// under the first ScheduleCFL.
							var2_filter = new seq1529_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!var2_filter.MoveNext()) 	
							{
								state = 3;
								break;
							}
							// Only the first element at each of the four levels is followed when
							// looking for BusLossOthThanSpecLossCF.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))))) 	
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							// End of the pass: the whole inner chain is released here.
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
  
				public void Dispose()
				{
					// Early-exit release for the same inner enumerator.
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
 
				// Closure
				private int state = 1;
				private int pos;
				/// <summary>
				/// Enumerator over seq1529_filter; it is null outside states 2 and 3.
				/// </summary>
				private IEnumerator var2_filter;
 
				private seq1528_filter closure;
			}   
 
			#endregion
 
			// Constructor
			public seq1528_filter(IEnumerable var1_filter_elements_qname)   
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;   
			}
 
			// Values
			private IEnumerable var1_filter_elements_qname; 
		}

		/// <summary>
		/// Middle filter of the AdjTotBFLossInBFLA chain. It passes ITR2 nodes from seq1530_filter
		/// whose first ScheduleCFL has an AdjTotBFLossInBFLA child.
		/// </summary>
		private class seq1529_filter : IEnumerable
		{
			#region IEnumerable Members
  
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
 
			// Enumerator
			private class Enumerator : IMFEnumerator
			{
				// Constructor
				public Enumerator(seq1529_filter closure)  
				{
					this.closure = closure;  
				}
  
				// IEnumerator Members
 
				private object current;
 
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
 
				public int Position { get { return pos; } }
 
				public object Current { get { return current; } }
  
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state)
						{
						case 1:
							state = 2;
							// seq1530_filter supplies the ITR2 nodes that carry ScheduleCFL.
							var2_filter = new seq1530_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if (!var2_filter.MoveNext()) 	
							{
								state = 3;
								break;
							}
							// Checks one level below ScheduleCFL. The outer seq1528_filter checks
							// the deeper levels.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) 	
							{
								current = var2_filter.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							// Released as soon as the inner sequence is exhausted.
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
  
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
 
				// Closure
				private int state = 1;
				private int pos;
				/// <summary>
				/// Holds the seq1530_filter enumerator between MoveNext calls.
				/// </summary>
				private IEnumerator var2_filter;
 
				private seq1529_filter closure;
			}   
 
			#endregion
 
			// Constructor
			public seq1529_filter(IEnumerable var1_filter_elements_qname)   
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;   
			}
 
			// Values
			private IEnumerable var1_filter_elements_qname; 
		}

		/// <summary>
		/// Innermost filter of the AdjTotBFLossInBFLA chain, with the same ITR2 and ScheduleCFL
		/// test as seq1522_filter and seq1526_filter.
		/// </summary>
		private class seq1530_filter : IEnumerable
		{
			#region IEnumerable Members
  
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
 
			// Enumerator
			private class Enumerator : IMFEnumerator
			{
				// Constructor
				public Enumerator(seq1530_filter closure)  
				{
					this.closure = closure;  
				}
  
				// IEnumerator Members
 
				private object current;
 
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
 
				public int Position { get { return pos; } }
 
				public object Current { get { return current; } }
  
				public bool MoveNext()
				{
					while (state != 0) 
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The ITR2 children of the first input item are enumerated lazily, one
							// per MoveNext turn.
							var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							break;
						case 2:
							if (!var2_filter_elements_qname.MoveNext()) 	
							{
								state = 3;
								break;
							}
							// A candidate passes only with at least one ScheduleCFL child.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) 	
							{
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							break;
						case 3:
							state = 0;
							// Child enumerator released when exhausted.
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
 
				// Closure
				private int state = 1;
				private int pos;
				/// <summary>
				/// The child enumerator over ITR2 elements.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
 
				private seq1530_filter closure;
			}   
 
			#endregion
 
			// Constructor
			public seq1530_filter(IEnumerable var1_filter_elements_qname)   
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;   
			}
 
			// Values
			private IEnumerable var1_filter_elements_qname; 
		}

		/// <summary>
		/// Three-item sequence for the BusLossOthThanSpecLossCF figure under AdjTotBFLossInBFLA:
		/// the given attribute node, a new "n" attribute, then the figure as a string.
		/// </summary>
		private class seq1531_seq_ : IEnumerable
		{
			#region IEnumerable Members
  
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
 
			// Enumerator
			private class Enumerator : IMFEnumerator
			{
				// Constructor
				public Enumerator(seq1531_seq_ closure)  
				{
					this.closure = closure;  
				}
  
				// IEnumerator Members
 
				private object current;
 
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
 
				public int Position { get { return pos; } }
 
				public object Current { get { return current; } }
  
				/// <summary>
				/// Yields one item per call for states 1 to 3, then returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) 
					{
					if (state==1)
					{
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					}
					else if (state==2)
					{
						state = 3;
						// Builds the "n" attribute from the QName stored for this instance.
						current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
						pos++;
						return true;
					}
					else if (state==3)
					{
						state = 0;
						// Reads BusLossOthThanSpecLossCF under ScheduleCFL / AdjTotBFLossInBFLA /
						// LossSummaryDetail, following the first element at each level. It
						// converts the text through decimal, integer, unsigned long, decimal and
						// double to a string, so only a whole number remains.
						current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
						pos++;
						return true;
						}
					}
					return false;
				}
  
				/// <summary>
				/// This enumerator holds no inner enumerator to release.
				/// </summary>
				public void Dispose()
				{
				}
 
				// Closure
				private int state = 1;
				private int pos;
 
				private seq1531_seq_ closure;
			}   
 
			#endregion
 
			// Constructor
			public seq1531_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)   
			{
				// Stored as given and read only when MoveNext reaches the matching state.
				this.var1_create_attribute_qname = var1_create_attribute_qname;   
				this.var2_create_qname = var2_create_qname;   
				this.var3_current = var3_current;   
			}
 
			// Values
			private Altova.Mapforce.IMFNode var1_create_attribute_qname; 
			private Altova.Types.QName var2_create_qname; 
			private Altova.Mapforce.IMFNode var3_current; 
		}

		private partial class seq1532_filter : IEnumerable
		{
			#region IEnumerable Members
  
			/// <summary>
			/// Returns a new enumerator bound to this filter, starting in state 1.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
 
			// Enumerator
			private partial class Enumerator : IMFEnumerator
			{
				// Constructor
				public Enumerator(seq1532_filter closure)  
				{
					this.closure = closure;  
				}
  
				// IEnumerator Members
 
				private object current;
 
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
 
				public int Position { get { return pos; } }
 
				public object Current { get { return current; } }
 
				// Closure
				private int state = 1;
				/// <summary>
				/// Count of yielded items, exposed through Position.
				/// </summary>
				private int pos;
				/// <summary>
				/// The inner enumerator field for this filter's state machine.
				/// </summary>
				private IEnumerator var2_filter;
 
				/// <summary>
				/// Gives the enumerator access to the input stored by the seq1532_filter
				/// constructor.
				/// </summary>
				private seq1532_filter closure;
			}   
 
			#endregion
 
			// Constructor
			public seq1532_filter(IEnumerable var1_filter_elements_qname)   
			{
				// Stored unread until enumeration begins.
				this.var1_filter_elements_qname = var1_filter_elements_qname;   
			}
 
			// Values
			private IEnumerable var1_filter_elements_qname; 
		}
	}
}
