/*
 * Builds lazy, chained node sequences over a tax-return XML input, selecting ITR5 elements whose
 * ScheduleCFL section contains a loss entry, plus fixed three-item sequences that carry such an
 * entry as text. There are three parallel filter chains, one each for the AdjTotBFLossInBFLA,
 * CurrentAYloss and TotalLossCFSummary branches. In each chain the innermost filter reads the
 * first item of the input and yields its ITR5 children that have ScheduleCFL. The middle filter
 * keeps those whose first ScheduleCFL holds the branch element, and the outer filter keeps those
 * where LossSummaryDetail/OthSrcLossRaceHorseCF also exists below it. The enumerators shown are
 * resumable state machines that do no work until the first MoveNext call.
 */
namespace XmlToDataSet {
using System.Collections;

// Altova core utility namespaces
using Altova;

// Altova MapForce runtime utility namespaces
using Altova.Mapforce;
using Functions = Altova.Functions;

public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
{
	private partial class seq1614_filter : System.Collections.IEnumerable
	{
		private partial class Enumerator : IMFEnumerator
		{
			/// <summary>
			/// Advances to the next ITR5 node whose
			/// ScheduleCFL/AdjTotBFLossInBFLA/LossSummaryDetail/OthSrcLossRaceHorseCF path exists.
			/// State 1 means not started, 2 means suspended inside the search loop, 3 means the
			/// source ran out, and 0 means finished; the switch turns a resumed call into a jump
			/// back to the point where the previous call returned.
			/// </summary>
			public bool MoveNext()
			{
				// The body returns on every path, so it runs at most once per call; once state is
				// 0, every further call skips it and returns false without touching the source.
				while (state != 0)
				{
					switch (state)
					{
						// First call: break leaves the switch and falls into the setup code below,
						// which creates the source enumerator.
						case 1:
							break;
						// Resumed call: jump back into the search loop so the source continues
						// after the item returned last time instead of being rebuilt from the
						// start.
						case 2:
							goto label6;
						case 3:
							goto label7;
						default:
							continue;
					}
					// Set before the source is built so that any later call resumes in the loop
					// rather than creating a second source.
					state = 2;
					// The source is the middle filter, which already guarantees that ScheduleCFL
					// and AdjTotBFLossInBFLA exist; building it here rather than in a constructor
					// keeps the input unread until the first MoveNext.
					var2_filter = new seq1615_filter(closure.var1_filter_elements_qname).GetEnumerator();
					label6:
					while (true)
					{
						state = 2;
						if (!var2_filter.MoveNext())
						{
							state = 3;
							goto label7;
						}
						// Each step of the path takes only the first matching element, so for an
						// ITR5 with two ScheduleCFL children only the first one's descendants are
						// tested; Exists turns the final element set into a boolean, and true ends
						// the search.
						if ((bool)(Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))) break;
						state = 2;
					}
					// The matching ITR5 node itself, not the nested OthSrcLossRaceHorseCF element,
					// becomes Current; pos counts matches, so after the first match Position is 1.
					current = var2_filter.Current;
					pos++;
					return true;
					// Reached when the source runs out, including when it was empty from the
					// start; the source is released here so a finished enumerator keeps no inner
					// enumerator.
					label7:
					state = 0;
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false;
				}
				return false;
			}
			
			/// <summary>
			/// Releases the inner enumerator even if the caller stopped early, and clears the field
			/// so the released object is not used again.
			/// </summary>
			public void Dispose()
			{
				MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
	}
	/// <summary>
	/// Middle filter of the AdjTotBFLossInBFLA chain: keeps the input sequence and, on each
	/// enumeration, runs it through a new innermost filter, yielding the ITR5 nodes whose first
	/// ScheduleCFL has an AdjTotBFLossInBFLA child.
	/// </summary>
	private class seq1615_filter : System.Collections.IEnumerable
	{
		/// <summary>
		/// The input sequence, kept unevaluated and only handed down, so each enumeration starts
		/// from it again.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		public seq1615_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
			
			
		}
	
		/// <summary>
		/// Returns a fresh enumerator on every call, so two enumerations re-run the whole chain and
		/// never share position.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
	
		private class Enumerator : IMFEnumerator
		{
			/// <summary>
			/// Back-reference to the owning sequence, through which MoveNext reaches the stored
			/// input.
			/// </summary>
			private seq1615_filter closure;
			private object current;
			private int pos = 0;
			
			
			/// <summary>
			/// Enumerator over the innermost filter; null until the first MoveNext and again after
			/// exhaustion or Dispose.
			/// </summary>
			private System.Collections.IEnumerator var2_filter;
			/// <summary>
			/// Starts at 1 so that the first MoveNext runs the setup branch.
			/// </summary>
			private int state = 1;
			
			
			public Enumerator(seq1615_filter closure)
			{
				this.closure = closure;
			}
		
			/// <summary>
			/// Sets state to 0, the finished state, so a following MoveNext returns false; pos goes
			/// back to 0 and the inner enumerator is left untouched.
			/// </summary>
			public void Reset() 
			{
				state = 0;
				pos = 0;
			}
			
			/// <summary>
			/// Number of items yielded so far; 0 before the first successful MoveNext.
			/// </summary>
			public int Position
			{
				get
				{
					return pos;
				}
			}
			
			/// <summary>
			/// The last yielded node; it is not cleared on exhaustion, so after MoveNext returns
			/// false it still returns the final match.
			/// </summary>
			public object Current
			{
				get
				{
					return current;
				}
			}
		
			/// <summary>
			/// Same resumable pattern as the outer filter: yields, in source order, each node from
			/// the innermost filter whose first ScheduleCFL child has at least one
			/// AdjTotBFLossInBFLA child.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
						case 1:
							break;
						case 2:
							goto label8;
						case 3:
							goto label9;
						default:
							continue;
					}
					state = 2;
					// The innermost filter is built from the same stored input; nothing is read
					// from the input until this line runs.
					var2_filter = new seq1616_filter(closure.var1_filter_elements_qname).GetEnumerator();
					label8:
					while (true)
					{
						state = 2;
						if (!var2_filter.MoveNext())
						{
							state = 3;
							goto label9;
						}
						// Only the first ScheduleCFL is examined, so an ITR5 whose first
						// ScheduleCFL lacks AdjTotBFLossInBFLA is skipped even if a later
						// ScheduleCFL has one.
						if ((bool)(Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))) break;
						state = 2;
					}
					current = var2_filter.Current;
					pos++;
					return true;
					// Exhaustion path: state becomes 0 first, so every later call fails the while
					// test and returns false at once.
					label9:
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
	/// Innermost filter of the AdjTotBFLossInBFLA chain: reads only the first item of the input
	/// sequence and yields those of its ITR5 children that have a ScheduleCFL child.
	/// </summary>
	private class seq1616_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		public seq1616_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
			
			
		}
	
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
	
		private class Enumerator : IMFEnumerator
		{
			private seq1616_filter closure;
			private object current;
			private int pos = 0;
			
			
			/// <summary>
			/// Enumerator over the ITR5 children of the first input item; null before setup and
			/// after exhaustion or Dispose.
			/// </summary>
			private System.Collections.IEnumerator var2_filter_elements_qname;
			private int state = 1;
			
			
			public Enumerator(seq1616_filter closure)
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
				get
				{
					return pos;
				}
			}
			
			public object Current
			{
				get
				{
					return current;
				}
			}
		
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
						case 1:
							break;
						case 2:
							goto label8;
						case 3:
							goto label9;
						default:
							continue;
					}
					state = 2;
					// First() takes only the first input item, so any further items in the input
					// are ignored; the ITR5 name is matched in a different namespace from the
					// ScheduleCFL test below.
					var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					label8:
					while (true)
					{
						state = 2;
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							goto label9;
						}
						// Exists is true for one or more ScheduleCFL children; nodes without one
						// are skipped and the loop pulls the next ITR5 child.
						if ((bool)(Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))) break;
						state = 2;
					}
					// The qualifying ITR5 node is yielded as it is, for the middle filter to test
					// further.
					current = var2_filter_elements_qname.Current;
					pos++;
					return true;
					label9:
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
	/// Fixed three-item sequence: the supplied node, a new attribute named by the supplied QName
	/// with the value "n", then the text of
	/// ScheduleCFL/AdjTotBFLossInBFLA/LossSummaryDetail/OthSrcLossRaceHorseCF under the supplied
	/// current node.
	/// </summary>
	private class seq1617_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Types.QName var2_create_qname;
		private Altova.Mapforce.IMFNode var3_current;
		
		/// <summary>
		/// Arguments are stored as given and read only when the enumerator reaches the step that
		/// needs them.
		/// </summary>
		public seq1617_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
			private seq1617_seq_ closure;
			private object current;
			private int pos = 0;
			
			
			private int state = 1;
			
			
			public Enumerator(seq1617_seq_ closure)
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
				get
				{
					return pos;
				}
			}
			
			public object Current
			{
				get
				{
					return current;
				}
			}
		
			/// <summary>
			/// Each state yields exactly one item and moves to the next; state 3 sets 0 before
			/// yielding, so the fourth call returns false and Position ends at 3.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
						case 1:
							state = 2;
							// The first item is the supplied node itself, passed through without
							// change.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// A new attribute is created each time this state runs, so enumerating
							// the sequence twice yields two distinct attribute nodes.
							current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// The element text is parsed as a decimal, passed through integer and
							// unsigned-long conversions, back to decimal and then double, and
							// formatted as a string; every path step takes the first match, so
							// only the first ScheduleCFL and its first matching descendants
							// contribute.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("AdjTotBFLossInBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
					}
				}
				return false;
			}
			
			/// <summary>
			/// Empty because this enumerator holds no inner enumerator.
			/// </summary>
			public void Dispose()
			{
			}
		}
	}
	/// <summary>
	/// Outer filter of the CurrentAYloss chain: yields ITR5 nodes from the middle filter whose
	/// ScheduleCFL/CurrentAYloss/LossSummaryDetail/OthSrcLossRaceHorseCF path exists.
	/// </summary>
	private class seq1618_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		public seq1618_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
			
			
		}
	
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
	
		private class Enumerator : IMFEnumerator
		{
			private seq1618_filter closure;
			private object current;
			private int pos = 0;
			
			
			private System.Collections.IEnumerator var2_filter;
			private int state = 1;
			
			
			public Enumerator(seq1618_filter closure)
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
				get
				{
					return pos;
				}
			}
			
			public object Current
			{
				get
				{
					return current;
				}
			}
		
			/// <summary>
			/// Resumable in the same way as the other filters: state 1 sets up, 2 resumes the
			/// search loop, 3 releases the source, and 0 returns false.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
						case 1:
							break;
						case 2:
							goto label8;
						case 3:
							goto label9;
						default:
							continue;
					}
					state = 2;
					// The middle filter here guarantees only ScheduleCFL and CurrentAYloss, so the
					// test below also needs the two deeper levels.
					var2_filter = new seq1619_filter(closure.var1_filter_elements_qname).GetEnumerator();
					label8:
					while (true)
					{
						state = 2;
						if (!var2_filter.MoveNext())
						{
							state = 3;
							goto label9;
						}
						// The path is rechecked from ScheduleCFL downward, taking the first
						// element at every level, so a node passes only if the first
						// CurrentAYloss's first LossSummaryDetail has an OthSrcLossRaceHorseCF
						// child.
						if ((bool)(Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))) break;
						state = 2;
					}
					// The ITR5 node, not the nested element, is yielded.
					current = var2_filter.Current;
					pos++;
					return true;
					label9:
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
	/// Middle filter of the CurrentAYloss chain: yields nodes from the innermost filter whose first
	/// ScheduleCFL has a CurrentAYloss child.
	/// </summary>
	private class seq1619_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		public seq1619_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
			
			
		}
	
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
	
		private class Enumerator : IMFEnumerator
		{
			private seq1619_filter closure;
			private object current;
			private int pos = 0;
			
			
			private System.Collections.IEnumerator var2_filter;
			private int state = 1;
			
			
			public Enumerator(seq1619_filter closure)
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
				get
				{
					return pos;
				}
			}
			
			public object Current
			{
				get
				{
					return current;
				}
			}
		
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
						case 1:
							break;
						case 2:
							goto label8;
						case 3:
							goto label9;
						default:
							continue;
					}
					state = 2;
					// A new innermost filter is built from the stored input on the first MoveNext
					// of each enumeration.
					var2_filter = new seq1620_filter(closure.var1_filter_elements_qname).GetEnumerator();
					label8:
					while (true)
					{
						state = 2;
						if (!var2_filter.MoveNext())
						{
							state = 3;
							goto label9;
						}
						// Only the first ScheduleCFL is examined for a CurrentAYloss child.
						if ((bool)(Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))) break;
						state = 2;
					}
					current = var2_filter.Current;
					pos++;
					return true;
					label9:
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
	/// Innermost filter of the CurrentAYloss chain: same shape as the one for AdjTotBFLossInBFLA,
	/// reading only the first input item and yielding its ITR5 children that have ScheduleCFL.
	/// </summary>
	private class seq1620_filter : System.Collections.IEnumerable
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
			private seq1620_filter closure;
			private object current;
			private int pos = 0;
			
			
			private System.Collections.IEnumerator var2_filter_elements_qname;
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
				get
				{
					return pos;
				}
			}
			
			public object Current
			{
				get
				{
					return current;
				}
			}
		
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
						case 1:
							break;
						case 2:
							goto label8;
						case 3:
							goto label9;
						default:
							continue;
					}
					state = 2;
					// Any input items after the first are never read.
					var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					label8:
					while (true)
					{
						state = 2;
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							goto label9;
						}
						// Nodes with no ScheduleCFL child are skipped; the loop keeps pulling
						// until a match or the end.
						if ((bool)(Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))) break;
						state = 2;
					}
					current = var2_filter_elements_qname.Current;
					pos++;
					return true;
					label9:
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
	/// Three-item sequence for the CurrentAYloss branch: the supplied node, a new attribute valued
	/// "n" under the supplied QName, then the OthSrcLossRaceHorseCF text below CurrentAYloss.
	/// </summary>
	private class seq1621_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Types.QName var2_create_qname;
		private Altova.Mapforce.IMFNode var3_current;
		
		public seq1621_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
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
			private seq1621_seq_ closure;
			private object current;
			private int pos = 0;
			
			
			private int state = 1;
			
			
			public Enumerator(seq1621_seq_ closure)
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
				get
				{
					return pos;
				}
			}
			
			public object Current
			{
				get
				{
					return current;
				}
			}
		
			/// <summary>
			/// Yields one item per state, in the fixed order 1, 2, 3; after the third item state is
			/// 0 and further calls return false.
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
							current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Same conversion chain as the AdjTotBFLossInBFLA sequence, reading
							// ScheduleCFL/CurrentAYloss/LossSummaryDetail/OthSrcLossRaceHorseCF
							// from the supplied current node, first match at each level.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("CurrentAYloss", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
					}
				}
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
	/// Outer filter of the TotalLossCFSummary chain: yields ITR5 nodes whose
	/// ScheduleCFL/TotalLossCFSummary/LossSummaryDetail/OthSrcLossRaceHorseCF path exists.
	/// </summary>
	private class seq1622_filter : System.Collections.IEnumerable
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
			private seq1622_filter closure;
			private object current;
			private int pos = 0;
			
			
			private System.Collections.IEnumerator var2_filter;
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
				get
				{
					return pos;
				}
			}
			
			public object Current
			{
				get
				{
					return current;
				}
			}
		
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
						case 1:
							break;
						case 2:
							goto label8;
						case 3:
							goto label9;
						default:
							continue;
					}
					state = 2;
					// The source is the TotalLossCFSummary middle filter, created lazily on the
					// first call.
					var2_filter = new seq1623_filter(closure.var1_filter_elements_qname).GetEnumerator();
					label8:
					while (true)
					{
						state = 2;
						if (!var2_filter.MoveNext())
						{
							state = 3;
							goto label9;
						}
						// First element at each level; Exists on the final set decides whether the
						// current ITR5 node is yielded.
						if ((bool)(Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("OthSrcLossRaceHorseCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("LossSummaryDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))) break;
						state = 2;
					}
					current = var2_filter.Current;
					pos++;
					return true;
					// The source is released once it is exhausted; Dispose below covers early
					// termination.
					label9:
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
	/// Middle filter of the TotalLossCFSummary chain: yields nodes whose first ScheduleCFL has a
	/// TotalLossCFSummary child.
	/// </summary>
	private class seq1623_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		public seq1623_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
			
			
		}
	
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
	
		private class Enumerator : IMFEnumerator
		{
			private seq1623_filter closure;
			private object current;
			private int pos = 0;
			
			
			private System.Collections.IEnumerator var2_filter;
			private int state = 1;
			
			
			public Enumerator(seq1623_filter closure)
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
				get
				{
					return pos;
				}
			}
			
			public object Current
			{
				get
				{
					return current;
				}
			}
		
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
						case 1:
							break;
						case 2:
							goto label8;
						case 3:
							goto label9;
						default:
							continue;
					}
					state = 2;
					// Builds the innermost filter over the stored input on the first MoveNext.
					var2_filter = new seq1624_filter(closure.var1_filter_elements_qname).GetEnumerator();
					label8:
					while (true)
					{
						state = 2;
						if (!var2_filter.MoveNext())
						{
							state = 3;
							goto label9;
						}
						// An ITR5 passes when its first ScheduleCFL has at least one
						// TotalLossCFSummary child.
						if ((bool)(Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("TotalLossCFSummary", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))) break;
						state = 2;
					}
					current = var2_filter.Current;
					pos++;
					return true;
					label9:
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
	/// Innermost filter of the TotalLossCFSummary chain: yields the first input item's ITR5
	/// children that have a ScheduleCFL child.
	/// </summary>
	private class seq1624_filter : System.Collections.IEnumerable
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
			private seq1624_filter closure;
			private object current;
			private int pos = 0;
			
			
			private System.Collections.IEnumerator var2_filter_elements_qname;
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
				get
				{
					return pos;
				}
			}
			
			public object Current
			{
				get
				{
					return current;
				}
			}
		
			public bool MoveNext()
			{
				while (state != 0)
				{
					switch (state)
					{
						case 1:
							break;
						case 2:
							goto label8;
						case 3:
							goto label9;
						default:
							continue;
					}
					state = 2;
					// Only the first item of the input is read; an empty input leads directly to
					// the exhaustion path once the children are enumerated.
					var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					label8:
					while (true)
					{
						state = 2;
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 3;
							goto label9;
						}
						// The ScheduleCFL test is the same in all three chains; branch-specific
						// checks happen in the filters above.
						if ((bool)(Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))) break;
						state = 2;
					}
					current = var2_filter_elements_qname.Current;
					pos++;
					return true;
					label9:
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
	private partial class seq1625_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// The three inputs the sequence's items are built from, stored as given for the enumerator
		/// to read.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Types.QName var2_create_qname;
		private Altova.Mapforce.IMFNode var3_current;
		
		public seq1625_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
	
		/// <summary>
		/// Each call returns a new enumerator starting in state 1, so enumerations are independent.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
	
		private partial class Enumerator : IMFEnumerator
		{
			/// <summary>
			/// Back-reference through which the enumerator reads the stored inputs.
			/// </summary>
			private seq1625_seq_ closure;
			private object current;
			private int pos = 0;
			
			
			/// <summary>
			/// Starts at 1 so the first step runs on the first MoveNext.
			/// </summary>
			private int state = 1;
			
			
			public Enumerator(seq1625_seq_ closure)
			{
				this.closure = closure;
			}
		
			/// <summary>
			/// Sets the finished state and clears the position counter.
			/// </summary>
			public void Reset() 
			{
				state = 0;
				pos = 0;
			}
			
			/// <summary>
			/// Count of items yielded so far.
			/// </summary>
			public int Position
			{
				get
				{
					return pos;
				}
			}
			
			public object Current
			{
				get
				{
					return current;
				}
			}
		}
	}

}


}
