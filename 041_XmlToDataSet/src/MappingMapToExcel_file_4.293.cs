/*
 * These nested enumerables lazily walk an Altova MapForce node tree and pick out ITR4 return
 * elements that carry depreciation data, then emit the values for that data. Each `*_filter` class
 * wraps the next one down and adds one existence test. `seq3309`, `seq3313` and `seq3305` keep
 * ITR4 children that have a `ScheduleDOA`. `seq3308`, `seq3312` and `seq3304` also need
 * `IntangibleAssets` under it, and `seq3307` and `seq3311` further need `Rate25`. Each `*_seq_`
 * class yields two given nodes and then one depreciation figure read from a path below a node, as
 * a number string. All enumerators share one resumable `MoveNext` pattern: state 1 starts, 2
 * resumes, 3 finishes and 0 means done.
 */
using System.Collections;
using System.Xml.Xsl;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Web;

using Altova;	// Altova Mapping Library

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4: Altova.TraceProvider
	{

		private partial class seq3304_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Yields, one per call, the items of a `seq3305_filter` over the captured input
				/// whose first `ScheduleDOA` child has an `IntangibleAssets` element. Items without
				/// one are skipped inside a single call, so one call may scan many inner items
				/// before it returns.
				/// </summary>
				public bool MoveNext()
				{
				// The loop runs while state is non-zero. Every path inside it either returns or
				// moves to state 0, so once the sequence is finished each later call falls through
				// and returns false.
				while (state != 0)
				{
                 switch (state)
               {		 	
				  // The switch maps state to a resume point: 1 for the first call, 2 to continue
				  // scanning after a yield, and 3 for cleanup. Any other value matches no case and
				  // runs into the `loop` label.
				  case 1:
                    goto loop;
				case 2:
                 goto afterInnerLoop;
                 case 3:
                 goto afterLoop;
                }

				loop:
				state = 2;
				// The inner enumerator is built only on the first call, so none of the tree is
				// visited until something enumerates this sequence.
				var2_filter = (new seq3305_filter(closure.var1_filter_elements_qname)).GetEnumerator();
				// Re-entering here with state 2 makes the next line call `MoveNext` on the inner
				// enumerator again. This moves past the item returned last time, so each match is
				// yielded once.
				afterInnerLoop:
				while (true)
				{
				state = 2;
				// When the inner sequence runs out, state becomes 3 and control jumps to cleanup,
				// so the inner enumerator is released in the same call that reports the end.
				if (! var2_filter.MoveNext())
					{
						state = 3;
						goto afterLoop;
					}
					// The test takes only the first `ScheduleDOA` child of the candidate, then
					// asks whether that node has any `IntangibleAssets` child. A second
					// `ScheduleDOA` holding the asset data would not count.
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IntangibleAssets", @"http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)var2_filter.Current )) )))
						break;
				state = 2; 
				}
				// `current` keeps the matching inner item until the next successful call. Reading
				// `Current` after the end still returns this last match, because cleanup does not
				// clear it.
				current =  var2_filter.Current ;
				// `pos` goes up only when an item is yielded. For example, if inner items one and
				// three match, `Position` reads 1 and then 2.
				this.pos ++;
				return true;

				afterLoop:
				state = 0;
				// The inner enumerator is disposed and cleared as soon as it is exhausted, so a
				// later `Dispose` on this enumerator receives a null reference.
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
				return false;
				}
				// This is reached only when the call starts with state 0, that is after exhaustion
				// or after `Reset`.
				return false;
				}

				/// <summary>
				/// Releases the inner enumerator when the caller stops early. After normal
				/// exhaustion the field has already been cleared.
				/// </summary>
				public void Dispose ( )
				{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
				}
			}
		}

		/// <summary>
		/// This is the innermost filter of its chain. It takes the first item of the given sequence
		/// as a parent node and yields that node's ITR4-namespace `ITR4` children that contain a
		/// `ScheduleDOA` element.
		/// </summary>
		private class seq3305_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// This is the source sequence; only its first item is used. It is kept unevaluated
			/// until the first `MoveNext`, and a new enumerator re-reads it.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3305_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator () { return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;

				private seq3305_filter closure;
				IEnumerator var2_filter_elements_qname = null;
				/// <summary>
				/// The state starts at 1, so the first `MoveNext` sets up the child scan. Values 2,
				/// 3 and 0 mean scanning, finishing and done.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3305_filter closure)
				{
				this.closure = closure;
				}

				/// <summary>
				/// `Reset` does not rewind. Setting state to 0 makes every later `MoveNext` return
				/// false, while `Position` goes back to 0. To enumerate again, call `GetEnumerator`
				/// for a fresh enumerator.
				/// </summary>
				public void Reset() 
				{         	
				 state = 0;
				 pos = 0;
				}
				/// <summary>
				/// `Position` is the number of items yielded so far by this enumerator: 0 before
				/// the first match and n after the nth.
				/// </summary>
				public int Position
				{
					get 	{ return pos; }
				}
				public object Current
				{
					get 	{ return current; }
				}
				/// <summary>
				/// Same resumable pattern as the outer filters, except that the inner source here
				/// is a direct child-element query instead of another filter class.
				/// </summary>
				public bool MoveNext()
				{
				while (state != 0)
				{
                 switch (state)
               {		 	
				  case 1:
                    goto loop;
				case 2:
                 goto afterInnerLoop;
                 case 3:
                 goto afterLoop;
                }

				loop:
				state = 2;
				// `First` reduces the input to one node, and the cast requires that node to be an
				// `IMFNode`. The element filter then lists its `ITR4` children in the ITR4
				// namespace. Other namespaces are not matched.
				var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				afterInnerLoop:
				while (true)
				{
				state = 2;
				if (! var2_filter_elements_qname.MoveNext())
					{
						state = 3;
						goto afterLoop;
					}
					// A child is kept only if it has at least one `ScheduleDOA` element in the
					// master namespace. This is the base condition that every outer filter in this
					// document builds on.
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current )))
						break;
				state = 2; 
				}
				// The yielded item is the `ITR4` element itself, not its `ScheduleDOA`. Outer
				// filters walk down from this element again.
				current =  var2_filter_elements_qname.Current ;
				this.pos ++;
				return true;

				afterLoop:
				state = 0;
				// The child enumerator is released at the end of the scan, before false is
				// returned, so a caller that never calls `Dispose` still frees it after a full
				// pass.
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
				return false;
				}
				return false;
				}

				public void Dispose ( )
				{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields exactly three items: the two nodes given at construction, then a number string
		/// taken from `DepreciationAtHalfRate` under `var3_current`. The first two are passed
		/// through unchanged.
		/// </summary>
		private class seq3306_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator () { return new Enumerator(this); }


			#region Constructor

			/// <summary>
			/// All three nodes are stored without being read. The depreciation path under
			/// `var3_current` is evaluated only when the third item is requested.
			/// </summary>
			public seq3306_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			#endregion

			#region Variable Declarations

			 private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			 private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			 private Altova.Mapforce.IMFNode var3_current;


			#endregion



			#region IEnumerable and IEnumerator members

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;

				private seq3306_seq_ closure;
				private int state = 1;

				public Enumerator(seq3306_seq_ closure)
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
					get 	{ return pos; }
				}
				public object Current
				{
					get 	{ return current; }
				}
				/// <summary>
				/// Each call returns the next of the three items and moves the state one step: 1→2,
				/// 2→3, 3→0. The fourth call finds state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
				while (state != 0)
				{
                 switch (state)
               {		 	
				  case 1:
				  	goto Item1;
				  case 2:
				  	goto Item2;
				  case 3:
				  	goto Item3;
				  // Any state outside 1 to 3 jumps past all items. The outer loop condition
				  // already stops state 0 from reaching here.
				  default:
				  	goto Exit1;
				}

				// The state is advanced before returning, so the next call resumes at the second
				// item.
				Item1:
				this.state = 2;
				current = closure.var1_create_attribute_qname;
				this.pos++;
				return true;

				Item2:
				this.state = 3;
				current = closure.var2_create_attribute_qname;
				this.pos++;
				return true;

				// State 0 is set first, so this is the last item even if its value expression were
				// to throw partway through.
				Item3:
				this.state = 0;
				// Walks `ScheduleDOA` → `IntangibleAssets` → `Rate25` → `DepreciationDetail` →
				// `DepreciationAtHalfRate`, taking the first match at each level. The text is then
				// parsed as a decimal and forced to an integer. It passes through unsigned long,
				// decimal and double before becoming a string. For example, text "1500" becomes
				// 1500 at each step and is emitted as the string form of the double 1500.0.
				current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DepreciationAtHalfRate", @"http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DepreciationDetail", @"http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate25", @"http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IntangibleAssets", @"http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master") , closure.var3_current )))))))))))))))));
				this.pos++;
				return true;
				// The default case lands here and leaves the loop body without changing state, so
				// the call returns false.
				Exit1: ;
				}
				return false;
				}

				/// <summary>
				/// Nothing to release: this enumerator holds no inner enumerator, only the captured
				/// nodes on its parent.
				/// </summary>
				public void Dispose ( )
				{
				}
			}
			#endregion
		}

		/// <summary>
		/// Outermost filter of this chain. It keeps items from `seq3308_filter` whose first
		/// `ScheduleDOA` has an `IntangibleAssets` element that in turn has a `Rate25` child.
		/// </summary>
		private class seq3307_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3307_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator () { return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;

				private seq3307_filter closure;
				IEnumerator var2_filter = null;
				private int state = 1;

				public Enumerator(seq3307_filter closure)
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
					get 	{ return pos; }
				}
				public object Current
				{
					get 	{ return current; }
				}
				public bool MoveNext()
				{
				while (state != 0)
				{
                 switch (state)
               {		 	
				  case 1:
                    goto loop;
				case 2:
                 goto afterInnerLoop;
                 case 3:
                 goto afterLoop;
                }

				loop:
				state = 2;
				// The inner filter already guarantees that `ScheduleDOA` and `IntangibleAssets`
				// exist, so the test below only adds the `Rate25` level.
				var2_filter = (new seq3308_filter(closure.var1_filter_elements_qname)).GetEnumerator();
				afterInnerLoop:
				while (true)
				{
				state = 2;
				if (! var2_filter.MoveNext())
					{
						state = 3;
						goto afterLoop;
					}
					// At each level only the first matching child is followed. `Rate25` is looked
					// for only under the first `IntangibleAssets` of the first `ScheduleDOA`.
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate25", @"http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IntangibleAssets", @"http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)var2_filter.Current )) ) ))))
						break;
				state = 2; 
				}
				current =  var2_filter.Current ;
				this.pos ++;
				return true;

				afterLoop:
				state = 0;
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
				return false;
				}
				return false;
				}

				public void Dispose ( )
				{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle filter. It passes on items from `seq3309_filter` whose first `ScheduleDOA`
		/// contains `IntangibleAssets`, applying the same test as `seq3304_filter`.
		/// </summary>
		private class seq3308_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3308_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator () { return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;

				private seq3308_filter closure;
				IEnumerator var2_filter = null;
				private int state = 1;

				public Enumerator(seq3308_filter closure)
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
					get 	{ return pos; }
				}
				public object Current
				{
					get 	{ return current; }
				}
				public bool MoveNext()
				{
				while (state != 0)
				{
                 switch (state)
               {		 	
				  case 1:
                    goto loop;
				case 2:
                 goto afterInnerLoop;
                 case 3:
                 goto afterLoop;
                }

				loop:
				state = 2;
				// The same source sequence reference is handed down unchanged. The innermost
				// filter is the one that takes its first item as the parent node.
				var2_filter = (new seq3309_filter(closure.var1_filter_elements_qname)).GetEnumerator();
				afterInnerLoop:
				while (true)
				{
				state = 2;
				if (! var2_filter.MoveNext())
					{
						state = 3;
						goto afterLoop;
					}
					// An item is dropped when its first `ScheduleDOA` has no `IntangibleAssets`
					// child, even if a later `ScheduleDOA` sibling has one.
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IntangibleAssets", @"http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)var2_filter.Current )) )))
						break;
				state = 2; 
				}
				current =  var2_filter.Current ;
				this.pos ++;
				return true;

				afterLoop:
				state = 0;
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
				return false;
				}
				return false;
				}

				public void Dispose ( )
				{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Innermost filter of this chain. It has the same logic as `seq3305_filter`: ITR4 children
		/// of the source's first node that have a `ScheduleDOA`.
		/// </summary>
		private class seq3309_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3309_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator () { return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;

				private seq3309_filter closure;
				IEnumerator var2_filter_elements_qname = null;
				private int state = 1;

				public Enumerator(seq3309_filter closure)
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
					get 	{ return pos; }
				}
				public object Current
				{
					get 	{ return current; }
				}
				public bool MoveNext()
				{
				while (state != 0)
				{
                 switch (state)
               {		 	
				  case 1:
                    goto loop;
				case 2:
                 goto afterInnerLoop;
                 case 3:
                 goto afterLoop;
                }

				loop:
				state = 2;
				// The child list is built on the first `MoveNext` call. If the source's first item
				// is not an `IMFNode`, the cast fails at that point rather than at construction.
				var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				afterInnerLoop:
				while (true)
				{
				state = 2;
				if (! var2_filter_elements_qname.MoveNext())
					{
						state = 3;
						goto afterLoop;
					}
					// Only existence is tested here. The contents of `ScheduleDOA` are checked by
					// the outer filters.
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current )))
						break;
				state = 2; 
				}
				current =  var2_filter_elements_qname.Current ;
				this.pos ++;
				return true;

				afterLoop:
				state = 0;
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
				return false;
				}
				return false;
				}

				public void Dispose ( )
				{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Same three-item shape as `seq3306_seq_`, but the third item comes from
		/// `AddlnDeprOnGT180DayAdditions` under the same `Rate25` and `DepreciationDetail` path.
		/// </summary>
		private class seq3310_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator () { return new Enumerator(this); }


			#region Constructor

			public seq3310_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			#endregion

			#region Variable Declarations

			 private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			 private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			 private Altova.Mapforce.IMFNode var3_current;


			#endregion



			#region IEnumerable and IEnumerator members

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;

				private seq3310_seq_ closure;
				private int state = 1;

				public Enumerator(seq3310_seq_ closure)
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
					get 	{ return pos; }
				}
				public object Current
				{
					get 	{ return current; }
				}
				public bool MoveNext()
				{
				while (state != 0)
				{
                 switch (state)
               {		 	
				  case 1:
				  	goto Item1;
				  case 2:
				  	goto Item2;
				  case 3:
				  	goto Item3;
				  default:
				  	goto Exit1;
				}

				Item1:
				this.state = 2;
				current = closure.var1_create_attribute_qname;
				this.pos++;
				return true;

				Item2:
				this.state = 3;
				current = closure.var2_create_attribute_qname;
				this.pos++;
				return true;

				Item3:
				this.state = 0;
				// Reads the first `AddlnDeprOnGT180DayAdditions` under the first-match path and
				// applies the same conversion chain as `seq3306_seq_`. Text "250" becomes 250 at
				// each step and is emitted as the string of 250.0.
				current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AddlnDeprOnGT180DayAdditions", @"http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DepreciationDetail", @"http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate25", @"http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IntangibleAssets", @"http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master") , closure.var3_current )))))))))))))))));
				this.pos++;
				return true;
				Exit1: ;
				}
				return false;
				}

				public void Dispose ( )
				{
				}
			}
			#endregion
		}

		/// <summary>
		/// Outermost filter of a second, separate chain. It keeps items from `seq3312_filter` that
		/// have `Rate25` under the first `ScheduleDOA`/`IntangibleAssets` pair, with the same test
		/// as `seq3307_filter`.
		/// </summary>
		private class seq3311_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3311_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator () { return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;

				private seq3311_filter closure;
				IEnumerator var2_filter = null;
				private int state = 1;

				public Enumerator(seq3311_filter closure)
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
					get 	{ return pos; }
				}
				public object Current
				{
					get 	{ return current; }
				}
				public bool MoveNext()
				{
				while (state != 0)
				{
                 switch (state)
               {		 	
				  case 1:
                    goto loop;
				case 2:
                 goto afterInnerLoop;
                 case 3:
                 goto afterLoop;
                }

				loop:
				state = 2;
				// Each enumerator of this class builds its own chain of inner enumerators, so two
				// enumerations of the same filter do not share progress.
				var2_filter = (new seq3312_filter(closure.var1_filter_elements_qname)).GetEnumerator();
				afterInnerLoop:
				while (true)
				{
				state = 2;
				if (! var2_filter.MoveNext())
					{
						state = 3;
						goto afterLoop;
					}
					// This test repeats the `ScheduleDOA` and `IntangibleAssets` lookups already
					// done one level down before looking for `Rate25`. The result is the same
					// because the same first matches are taken.
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate25", @"http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IntangibleAssets", @"http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)var2_filter.Current )) ) ))))
						break;
				state = 2; 
				}
				current =  var2_filter.Current ;
				this.pos ++;
				return true;

				afterLoop:
				state = 0;
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
				return false;
				}
				return false;
				}

				public void Dispose ( )
				{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle filter of the second chain. It requires `IntangibleAssets` under the first
		/// `ScheduleDOA` of each item from `seq3313_filter`.
		/// </summary>
		private class seq3312_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3312_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator () { return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;

				private seq3312_filter closure;
				IEnumerator var2_filter = null;
				private int state = 1;

				public Enumerator(seq3312_filter closure)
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
					get 	{ return pos; }
				}
				public object Current
				{
					get 	{ return current; }
				}
				public bool MoveNext()
				{
				while (state != 0)
				{
                 switch (state)
               {		 	
				  case 1:
                    goto loop;
				case 2:
                 goto afterInnerLoop;
                 case 3:
                 goto afterLoop;
                }

				loop:
				state = 2;
				var2_filter = (new seq3313_filter(closure.var1_filter_elements_qname)).GetEnumerator();
				afterInnerLoop:
				while (true)
				{
				state = 2;
				if (! var2_filter.MoveNext())
					{
						state = 3;
						goto afterLoop;
					}
					// Matches are yielded in the order the inner filter produces them, which
					// follows the order of the `ITR4` children in the tree.
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IntangibleAssets", @"http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)var2_filter.Current )) )))
						break;
				state = 2; 
				}
				current =  var2_filter.Current ;
				this.pos ++;
				return true;

				afterLoop:
				state = 0;
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
				return false;
				}
				return false;
				}

				public void Dispose ( )
				{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Innermost filter of the second chain. It yields ITR4 children of the source's first node
		/// that contain `ScheduleDOA`, exactly as `seq3309_filter` does.
		/// </summary>
		private class seq3313_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3313_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator () { return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;

				private seq3313_filter closure;
				IEnumerator var2_filter_elements_qname = null;
				private int state = 1;

				public Enumerator(seq3313_filter closure)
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
					get 	{ return pos; }
				}
				public object Current
				{
					get 	{ return current; }
				}
				public bool MoveNext()
				{
				while (state != 0)
				{
                 switch (state)
               {		 	
				  case 1:
                    goto loop;
				case 2:
                 goto afterInnerLoop;
                 case 3:
                 goto afterLoop;
                }

				loop:
				state = 2;
				// An ITR4 parent with no `ITR4` children gives an empty child list. The first
				// `MoveNext` then goes straight to cleanup and returns false.
				var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				afterInnerLoop:
				while (true)
				{
				state = 2;
				if (! var2_filter_elements_qname.MoveNext())
					{
						state = 3;
						goto afterLoop;
					}
					if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current )))
						break;
				state = 2; 
				}
				current =  var2_filter_elements_qname.Current ;
				this.pos ++;
				return true;

				afterLoop:
				state = 0;
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
				return false;
				}
				return false;
				}

				public void Dispose ( )
				{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Same three-item shape again. The third item is taken from
		/// `AddlnDeprOnLessThan180DayAdditions` under the `Rate25` and `DepreciationDetail` path.
		/// </summary>
		private class seq3314_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator () { return new Enumerator(this); }


			#region Constructor

			public seq3314_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			#endregion

			#region Variable Declarations

			 private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			 private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			 private Altova.Mapforce.IMFNode var3_current;


			#endregion



			#region IEnumerable and IEnumerator members

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;

				private seq3314_seq_ closure;
				private int state = 1;

				public Enumerator(seq3314_seq_ closure)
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
					get 	{ return pos; }
				}
				public object Current
				{
					get 	{ return current; }
				}
				public bool MoveNext()
				{
				while (state != 0)
				{
                 switch (state)
               {		 	
				  case 1:
				  	goto Item1;
				  case 2:
				  	goto Item2;
				  case 3:
				  	goto Item3;
				  default:
				  	goto Exit1;
				}

				Item1:
				this.state = 2;
				current = closure.var1_create_attribute_qname;
				this.pos++;
				return true;

				Item2:
				this.state = 3;
				current = closure.var2_create_attribute_qname;
				this.pos++;
				return true;

				Item3:
				this.state = 0;
				// Same first-match path and conversion chain as the sibling sequences, ending at
				// `AddlnDeprOnLessThan180DayAdditions`. Text "40" becomes 40 at each step and is
				// emitted as the string of 40.0.
				current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"AddlnDeprOnLessThan180DayAdditions", @"http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DepreciationDetail", @"http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate25", @"http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IntangibleAssets", @"http://incometaxindiaefiling.gov.in/master") , (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/master") , closure.var3_current )))))))))))))))));
				this.pos++;
				return true;
				Exit1: ;
				}
				return false;
				}

				public void Dispose ( )
				{
				}
			}
			#endregion
		}

		private partial class seq3315_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Holds the source sequence for each enumerator created by `GetEnumerator`. It is read
			/// only when enumeration starts, not when the filter is constructed.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq3315_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Every call returns a new enumerator that starts in state 1. A finished or reset
			/// enumerator never restarts; only a fresh enumerator does.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator () { return new Enumerator(this); }

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;

				private seq3315_filter closure;
				/// <summary>
				/// Holds the inner enumerator while a scan is in progress. It is null before the
				/// first call and again once cleared after the inner sequence ends.
				/// </summary>
				IEnumerator var2_filter = null;
				/// <summary>
				/// State 1 marks an enumerator that has not yet started. `Reset` sets state 0,
				/// after which the enumerator yields nothing.
				/// </summary>
				private int state = 1;

				public Enumerator(seq3315_filter closure)
				{
				this.closure = closure;
				}

				/// <summary>
				/// `Reset` clears `pos` and moves to the finished state. It leaves `var2_filter`
				/// untouched, so the inner enumerator is released only through `Dispose`.
				/// </summary>
				public void Reset() 
				{         	
				 state = 0;
				 pos = 0;
				}
				public int Position
				{
					get 	{ return pos; }
				}
				public object Current
				{
					get 	{ return current; }
				}
			}
		}
   
	}
}
