/*
 * Lazy, chained node filters and fixed three-item sequences over an ITR5 XML tree, built on the
 * Altova MapForce enumerator interfaces. Three filter chains share one shape. The innermost stage
 * takes the first node of its input and yields that node's ITR5 children that have a ScheduleCFL
 * child. The middle stage keeps those whose first ScheduleCFL has a LossCFFromPrev2ndYearFromAY
 * child, and the outer stage keeps those whose first CarryFwdLossDetail below that holds
 * STCGLossCF, LTCGLossCF or OthSrcLossRaceHorseCF. Each stage builds its upstream stage from the
 * shared captured input on its first MoveNext, so no input is read before enumeration starts.
 * seq1474 and seq1478 yield a given attribute node, a new attribute valued "n", and the
 * whole-number text of one loss element read from a given node.
 */
using System.Collections.Generic;
    
namespace XmlToDataSet
{
#region Mapping XmlToDataSet.MappingMapToExcel_file_5
public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
{

    
	private partial class seq1471_filter : System.Collections.IEnumerable
	{
		
		private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator
		{
			/// <summary>
			/// Yields the ITR5 nodes from seq1472 whose first ScheduleCFL, first
			/// LossCFFromPrev2ndYearFromAY and first CarryFwdLossDetail chain holds at least one
			/// STCGLossCF element. Rejected nodes are skipped inside the same call and do not
			/// advance pos.
			/// </summary>
			public bool MoveNext()
			{
				// State records where to resume: 1 starts, 2 scans the upstream, 3 cleans up and 0
				// is finished. Every case leaves through goto or return, so the loop only guards
				// against running once state is 0, after which each call returns false.
				while( state != 0 ) switch( state )
				{
					case 1:
						state = 2;
						// The upstream filter is built on the first call rather than in the
						// constructor, so the captured input is untouched until enumeration
						// begins. This enumerator owns it and releases it in case 3 or in Dispose.
						var2_filter = new seq1472_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 2;
					case 2:
						state = 2;
						// When the upstream runs out, this sequence ends too, through cleanup.
						if ( !var2_filter.MoveNext() ) 
						{
							state = 3;
							goto case 3;
						}
						// Each First looks only at the first matching child at its level, so a
						// later ScheduleCFL or CarryFwdLossDetail is never examined. For example,
						// an ITR5 whose first CarryFwdLossDetail lacks STCGLossCF is rejected even
						// if a second one has it.
						if ( global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("STCGLossCF","http://incometaxindiaefiling.gov.in/Corpmaster"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail","http://incometaxindiaefiling.gov.in/Corpmaster"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY","http://incometaxindiaefiling.gov.in/Corpmaster"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"),(global::Altova.Mapforce.IMFNode)var2_filter.Current)))))))) )
						{
							// The matching node is passed through unchanged, and pos is 1 after
							// the first match, 2 after the second, and so on.
							current = var2_filter.Current;
							++pos;
							return true;
						}
						// On a rejected candidate, loop back and pull the next upstream node
						// before returning.
						state = 2;
						goto case 2;
					case 3:
						// State is set to 0 before the upstream enumerator is disposed, so later
						// calls return false even if disposal fails.
						state = 0;
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
				}
				return false;
			}
			
			/// <summary>
			/// Clearing the field after disposal means a second Dispose, or a Dispose after case 3,
			/// hands over null instead of the already released enumerator.
			/// </summary>
			public void Dispose()
			{
				global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
		
	}

    
	/// <summary>
	/// Middle stage of the STCGLossCF chain: it wraps seq1473 and keeps only the nodes whose first
	/// ScheduleCFL child has a LossCFFromPrev2ndYearFromAY child.
	/// </summary>
	private class seq1472_filter : System.Collections.IEnumerable
	{
		/// <summary>
		/// The input sequence is captured at construction and passed unchanged to seq1473; each
		/// enumerator reads it only on its first MoveNext.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		/// <summary>
		/// Holds the state of one pass. Several enumerators over the same seq1472_filter can run
		/// side by side because the closure holds only the shared input.
		/// </summary>
		private class Enumerator : global::Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private  seq1472_filter closure;
			/// <summary>
			/// The owned upstream enumerator; it is null before the first MoveNext and after
			/// cleanup.
			/// </summary>
			private System.Collections.IEnumerator var2_filter;
			
			/// <summary>
			/// 1 means not started, 2 scanning, 3 cleanup and 0 finished.
			/// </summary>
			private int state = 1;          
			
			public Enumerator( seq1472_filter closure )
			{
				this.closure = closure;
			}
			
			/// <summary>
			/// Does not rewind. State 0 makes later MoveNext calls return false, so a new pass
			/// needs a new GetEnumerator, and the upstream enumerator is not released here.
			/// </summary>
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
							
			/// <summary>
			/// Counts the items yielded so far in this pass.
			/// </summary>
			public int Position
			{
				get
				{
					return pos;
				}
			}
			
			/// <summary>
			/// The last yielded node; it keeps that value after MoveNext returns false, because
			/// cleanup does not clear it.
			/// </summary>
			public object Current
			{
				get
				{
					return current;
				}
			}	
						
			/// <summary>
			/// Passes on each seq1473 node whose first ScheduleCFL has a
			/// LossCFFromPrev2ndYearFromAY child, and skips the rest within one call.
			/// </summary>
			public bool MoveNext()
			{
				while( state != 0 ) switch( state )
				{
					case 1:
						state = 2;
						// Lazily creates the innermost stage over the same captured input.
						var2_filter = new seq1473_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 2;
					case 2:
						state = 2;
						if ( !var2_filter.MoveNext() ) 
						{
							state = 3;
							goto case 3;
						}
						// Only the first ScheduleCFL is checked. An ITR5 whose first ScheduleCFL
						// lacks LossCFFromPrev2ndYearFromAY is dropped even if a later ScheduleCFL
						// has one.
						if ( global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY","http://incometaxindiaefiling.gov.in/Corpmaster"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"),(global::Altova.Mapforce.IMFNode)var2_filter.Current)))) )
						{
							current = var2_filter.Current;
							++pos;
							return true;
						}
						state = 2;
						goto case 2;
					case 3:
						// Finishing before disposal keeps the enumerator ended whatever the
						// upstream disposal does.
						state = 0;
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
				}
				return false;
			}
			
			/// <summary>
			/// Releases the upstream enumerator if one was created and nulls the field so it is not
			/// handed over twice.
			/// </summary>
			public void Dispose()
			{
				global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
		
		public seq1472_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		
		/// <summary>
		/// Each call returns a fresh, unstarted enumerator over the shared captured input.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new seq1472_filter.Enumerator(this);
		}
		
	}

    
	/// <summary>
	/// Innermost stage of the STCGLossCF chain: it treats the first item of its input as the root
	/// and yields that root's ITR5 children that have at least one ScheduleCFL child.
	/// </summary>
	private class seq1473_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		private class Enumerator : global::Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private  seq1473_filter closure;
			/// <summary>
			/// Enumerates the ITR5 children of the root; it is created on the first MoveNext and
			/// released in case 3 or Dispose.
			/// </summary>
			private System.Collections.IEnumerator var2_filter_elements_qname;
			
			private int state = 1;          
			
			public Enumerator( seq1473_filter closure )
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
			/// Scans the ITR5 children of the root in document order and yields those with a
			/// ScheduleCFL child.
			/// </summary>
			public bool MoveNext()
			{
				while( state != 0 ) switch( state )
				{
					case 1:
						state = 2;
						// Only the first item of the input sequence is used and any further items
						// are ignored. ITR5 is matched in its own namespace, while ScheduleCFL and
						// every deeper element use a second namespace shared by all later tests.
						var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						goto case 2;
					case 2:
						state = 2;
						if ( !var2_filter_elements_qname.MoveNext() ) 
						{
							state = 3;
							goto case 3;
						}
						// Exists is true for one or more ScheduleCFL children; the count beyond
						// one does not matter here, but the later stages read only the first.
						if ( global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"),(global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)) )
						{
							current = var2_filter_elements_qname.Current;
							++pos;
							return true;
						}
						state = 2;
						goto case 2;
					// Ends the pass and releases the child enumerator; later calls return false.
					case 3:
						state = 0;
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
				}
				return false;
			}
			
			/// <summary>
			/// Nulls the field after release so a repeated Dispose does not hand over the same
			/// enumerator again.
			/// </summary>
			public void Dispose()
			{
				global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
		
		public seq1473_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		
		/// <summary>
		/// Returns a fresh enumerator, so every pass recomputes the children of the root.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new seq1473_filter.Enumerator(this);
		}
		
	}

    
	/// <summary>
	/// Fixed three-item sequence for the STCGLossCF value: the caller's attribute node, a new
	/// attribute named var2_create_qname with the value "n", and the STCGLossCF text of
	/// var3_current as a whole-number string.
	/// </summary>
	private class seq1474_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// Yielded as the first item without change.
		/// </summary>
		private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
		/// <summary>
		/// Name of the attribute built for the second item.
		/// </summary>
		private global::Altova.Types.QName var2_create_qname;
		/// <summary>
		/// The node whose ScheduleCFL path supplies the third item; it is read only when that item
		/// is requested.
		/// </summary>
		private global::Altova.Mapforce.IMFNode var3_current;
		
		private class Enumerator : global::Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private  seq1474_seq_ closure;
			
			/// <summary>
			/// States 1, 2 and 3 each emit one item and then point to the next state; 0 ends the
			/// sequence.
			/// </summary>
			private int state = 1;          
			
			public Enumerator( seq1474_seq_ closure )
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
			/// Returns true exactly three times per enumerator, and then false.
			/// </summary>
			public bool MoveNext()
			{
				while( state != 0 ) switch( state )
				{
					case 1:
						state = 2;
						// First item: the stored attribute node.
						current = closure.var1_create_attribute_qname;
						++pos;
						return true;
					
					case 2:
						state = 3;
						// Second item: an attribute built when this step runs, not at
						// construction, from the stored name and the boxed string "n".
						current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,global::Altova.Functions.Core.Box("n"));
						++pos;
						return true;
					
					case 3:
						state = 0;
						// Third item: the text of the first STCGLossCF found along the first
						// ScheduleCFL, LossCFFromPrev2ndYearFromAY and CarryFwdLossDetail of
						// var3_current. The text is parsed as decimal, sent through integer and
						// unsigned long conversions, then converted back to decimal, to double and
						// finally to string, so any fractional part is gone first. For example,
						// text 25000 stays 25000 at every step and is output as its string form.
						current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("STCGLossCF","http://incometaxindiaefiling.gov.in/Corpmaster"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail","http://incometaxindiaefiling.gov.in/Corpmaster"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY","http://incometaxindiaefiling.gov.in/Corpmaster"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))))))))))));
						// pos reaches 3 on this item, and the next call finds state 0.
						++pos;
						return true;
				}
				
				// Reached only once state is 0, that is after the third item or after Reset.
				return false;
			}
			
			/// <summary>
			/// This enumerator owns no upstream enumerator, so Dispose has nothing to release.
			/// </summary>
			public void Dispose()
			{
				/* dummy */
			}
		}
		
		/// <summary>
		/// Only stores the three inputs. Nothing is computed until MoveNext, so a var3_current
		/// lacking the path matters only when the third item is requested.
		/// </summary>
		public seq1474_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new seq1474_seq_.Enumerator(this);
		}
		
	}

    
	/// <summary>
	/// Outer stage of the LTCGLossCF chain, with the same shape as seq1471_filter but testing for
	/// LTCGLossCF instead of STCGLossCF.
	/// </summary>
	private class seq1475_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		private class Enumerator : global::Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private  seq1475_filter closure;
			/// <summary>
			/// The owned seq1476 enumerator; it is null until the first MoveNext and after cleanup.
			/// </summary>
			private System.Collections.IEnumerator var2_filter;
			
			private int state = 1;          
			
			public Enumerator( seq1475_filter closure )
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
			/// Yields the seq1476 nodes whose first-match path down to CarryFwdLossDetail holds at
			/// least one LTCGLossCF, and loops internally past the nodes that fail.
			/// </summary>
			public bool MoveNext()
			{
				while( state != 0 ) switch( state )
				{
					case 1:
						state = 2;
						// Built lazily so the input is not read before the first MoveNext.
						var2_filter = new seq1476_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 2;
					case 2:
						state = 2;
						if ( !var2_filter.MoveNext() ) 
						{
							state = 3;
							goto case 3;
						}
						// Each level uses only its first match, so an LTCGLossCF under a second
						// CarryFwdLossDetail does not count.
						if ( global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LTCGLossCF","http://incometaxindiaefiling.gov.in/Corpmaster"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail","http://incometaxindiaefiling.gov.in/Corpmaster"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY","http://incometaxindiaefiling.gov.in/Corpmaster"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"),(global::Altova.Mapforce.IMFNode)var2_filter.Current)))))))) )
						{
							current = var2_filter.Current;
							++pos;
							return true;
						}
						state = 2;
						goto case 2;
					case 3:
						// The pass ends before the upstream is disposed; later calls return false.
						state = 0;
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
				}
				return false;
			}
			
			/// <summary>
			/// Clears the field so that the released enumerator is not handed over again.
			/// </summary>
			public void Dispose()
			{
				global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
		
		public seq1475_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new seq1475_filter.Enumerator(this);
		}
		
	}

    
	/// <summary>
	/// Middle stage of the LTCGLossCF chain: it keeps the seq1477 nodes whose first ScheduleCFL has
	/// a LossCFFromPrev2ndYearFromAY child.
	/// </summary>
	private class seq1476_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		private class Enumerator : global::Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private  seq1476_filter closure;
			private System.Collections.IEnumerator var2_filter;
			
			private int state = 1;          
			
			public Enumerator( seq1476_filter closure )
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
			/// Same test as in seq1472_filter, applied to nodes from seq1477, which leaves the two
			/// chains independent at every stage.
			/// </summary>
			public bool MoveNext()
			{
				while( state != 0 ) switch( state )
				{
					case 1:
						state = 2;
						// Each pass builds its own innermost stage over the same captured input.
						var2_filter = new seq1477_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 2;
					case 2:
						state = 2;
						if ( !var2_filter.MoveNext() ) 
						{
							state = 3;
							goto case 3;
						}
						// A node passes when its first ScheduleCFL holds at least one
						// LossCFFromPrev2ndYearFromAY.
						if ( global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY","http://incometaxindiaefiling.gov.in/Corpmaster"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"),(global::Altova.Mapforce.IMFNode)var2_filter.Current)))) )
						{
							current = var2_filter.Current;
							++pos;
							return true;
						}
						state = 2;
						goto case 2;
					case 3:
						state = 0;
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
				}
				return false;
			}
			
			public void Dispose()
			{
				global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
		
		public seq1476_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new seq1476_filter.Enumerator(this);
		}
		
	}

    
	/// <summary>
	/// Innermost stage of the LTCGLossCF chain: it yields the ITR5 children of the first input item
	/// that have a ScheduleCFL child.
	/// </summary>
	private class seq1477_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		private class Enumerator : global::Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private  seq1477_filter closure;
			private System.Collections.IEnumerator var2_filter_elements_qname;
			
			private int state = 1;          
			
			public Enumerator( seq1477_filter closure )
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
				while( state != 0 ) switch( state )
				{
					case 1:
						state = 2;
						// Only the first input item is used as the root; the ITR5 children are
						// enumerated lazily from this point.
						var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						goto case 2;
					case 2:
						state = 2;
						if ( !var2_filter_elements_qname.MoveNext() ) 
						{
							state = 3;
							goto case 3;
						}
						// A candidate is kept when it has one or more ScheduleCFL children.
						if ( global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"),(global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)) )
						{
							current = var2_filter_elements_qname.Current;
							++pos;
							return true;
						}
						state = 2;
						goto case 2;
					case 3:
						// Finishes the pass, then releases the child enumerator.
						state = 0;
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
				}
				return false;
			}
			
			public void Dispose()
			{
				global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
		
		public seq1477_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new seq1477_filter.Enumerator(this);
		}
		
	}

    
	/// <summary>
	/// Fixed three-item sequence for the LTCGLossCF value, identical to seq1474_seq_ except for the
	/// element read in the third item.
	/// </summary>
	private class seq1478_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// Yielded first and unchanged.
		/// </summary>
		private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private global::Altova.Types.QName var2_create_qname;
		/// <summary>
		/// The source node for the third item; it is read only on the third MoveNext.
		/// </summary>
		private global::Altova.Mapforce.IMFNode var3_current;
		
		private class Enumerator : global::Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private  seq1478_seq_ closure;
			
			private int state = 1;          
			
			public Enumerator( seq1478_seq_ closure )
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
			/// Yields the stored attribute, then the "n" attribute, then the converted LTCGLossCF
			/// text, and returns false afterwards.
			/// </summary>
			public bool MoveNext()
			{
				while( state != 0 ) switch( state )
				{
					case 1:
						state = 2;
						current = closure.var1_create_attribute_qname;
						++pos;
						return true;
					
					case 2:
						state = 3;
						// The attribute is created at this step, on every pass.
						current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,global::Altova.Functions.Core.Box("n"));
						++pos;
						return true;
					
					case 3:
						state = 0;
						// Reads the first LTCGLossCF under the first CarryFwdLossDetail, first
						// LossCFFromPrev2ndYearFromAY and first ScheduleCFL of var3_current, then
						// applies the same decimal, integer, unsigned long, decimal, double and
						// string chain. For example, text 1200 becomes the string form of the
						// double 1200.
						current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LTCGLossCF","http://incometaxindiaefiling.gov.in/Corpmaster"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail","http://incometaxindiaefiling.gov.in/Corpmaster"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY","http://incometaxindiaefiling.gov.in/Corpmaster"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))))))))))));
						++pos;
						return true;
				}
				
				return false;
			}
			
			/// <summary>
			/// There is nothing to release, since no upstream enumerator is held.
			/// </summary>
			public void Dispose()
			{
				/* dummy */
			}
		}
		
		/// <summary>
		/// Stores the inputs for a lazy three-item pass.
		/// </summary>
		public seq1478_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new seq1478_seq_.Enumerator(this);
		}
		
	}

    
	/// <summary>
	/// Outer stage of the OthSrcLossRaceHorseCF chain: it keeps the seq1480 nodes whose first
	/// CarryFwdLossDetail on the first-match path holds an OthSrcLossRaceHorseCF element.
	/// </summary>
	private class seq1479_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		private class Enumerator : global::Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private  seq1479_filter closure;
			private System.Collections.IEnumerator var2_filter;
			
			private int state = 1;          
			
			public Enumerator( seq1479_filter closure )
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
			/// Uses the same scan-and-skip state machine as the other outer stages; only the final
			/// element tested differs.
			/// </summary>
			public bool MoveNext()
			{
				while( state != 0 ) switch( state )
				{
					case 1:
						state = 2;
						// The upstream stage is created lazily from the shared captured input.
						var2_filter = new seq1480_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 2;
					case 2:
						state = 2;
						if ( !var2_filter.MoveNext() ) 
						{
							state = 3;
							goto case 3;
						}
						// Exists needs at least one OthSrcLossRaceHorseCF under the first
						// CarryFwdLossDetail of the first LossCFFromPrev2ndYearFromAY of the first
						// ScheduleCFL.
						if ( global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("OthSrcLossRaceHorseCF","http://incometaxindiaefiling.gov.in/Corpmaster"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail","http://incometaxindiaefiling.gov.in/Corpmaster"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY","http://incometaxindiaefiling.gov.in/Corpmaster"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"),(global::Altova.Mapforce.IMFNode)var2_filter.Current)))))))) )
						{
							current = var2_filter.Current;
							++pos;
							return true;
						}
						state = 2;
						goto case 2;
					case 3:
						// Ends the pass before the upstream is released.
						state = 0;
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
				}
				return false;
			}
			
			public void Dispose()
			{
				global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
		
		public seq1479_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new seq1479_filter.Enumerator(this);
		}
		
	}

    
	/// <summary>
	/// Middle stage of the OthSrcLossRaceHorseCF chain, applying the LossCFFromPrev2ndYearFromAY
	/// presence test to nodes from seq1481.
	/// </summary>
	private class seq1480_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		private class Enumerator : global::Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private  seq1480_filter closure;
			private System.Collections.IEnumerator var2_filter;
			
			private int state = 1;          
			
			public Enumerator( seq1480_filter closure )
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
				while( state != 0 ) switch( state )
				{
					case 1:
						state = 2;
						// Builds this chain's own innermost stage; nothing is shared with the
						// other chains except the captured input.
						var2_filter = new seq1481_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 2;
					case 2:
						state = 2;
						if ( !var2_filter.MoveNext() ) 
						{
							state = 3;
							goto case 3;
						}
						// Only the first ScheduleCFL of each candidate is inspected.
						if ( global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev2ndYearFromAY","http://incometaxindiaefiling.gov.in/Corpmaster"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"),(global::Altova.Mapforce.IMFNode)var2_filter.Current)))) )
						{
							current = var2_filter.Current;
							++pos;
							return true;
						}
						state = 2;
						goto case 2;
					case 3:
						state = 0;
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
				}
				return false;
			}
			
			public void Dispose()
			{
				global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
		
		public seq1480_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new seq1480_filter.Enumerator(this);
		}
		
	}

    
	/// <summary>
	/// Innermost stage of the OthSrcLossRaceHorseCF chain: it yields the ITR5 children of the first
	/// input item that carry a ScheduleCFL child.
	/// </summary>
	private class seq1481_filter : System.Collections.IEnumerable
	{
		private System.Collections.IEnumerable var1_filter_elements_qname;
		
		private class Enumerator : global::Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private  seq1481_filter closure;
			private System.Collections.IEnumerator var2_filter_elements_qname;
			
			private int state = 1;          
			
			public Enumerator( seq1481_filter closure )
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
				while( state != 0 ) switch( state )
				{
					case 1:
						state = 2;
						// A further input item after the first is ignored; the ITR5 children come
						// from the first item only.
						var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"),(global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						goto case 2;
					case 2:
						state = 2;
						if ( !var2_filter_elements_qname.MoveNext() ) 
						{
							state = 3;
							goto case 3;
						}
						// Keeps candidates with at least one ScheduleCFL child.
						if ( global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL","http://incometaxindiaefiling.gov.in/Corpmaster"),(global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)) )
						{
							current = var2_filter_elements_qname.Current;
							++pos;
							return true;
						}
						state = 2;
						goto case 2;
					case 3:
						state = 0;
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
				}
				return false;
			}
			
			/// <summary>
			/// Releases the child enumerator if one exists and clears the field.
			/// </summary>
			public void Dispose()
			{
				global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
		
		public seq1481_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new seq1481_filter.Enumerator(this);
		}
		
	}

    
	private partial class seq1482_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// The caller-supplied attribute node, held for this sequence's enumerator.
		/// </summary>
		private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
		/// <summary>
		/// Attribute name, held for this sequence's enumerator.
		/// </summary>
		private global::Altova.Types.QName var2_create_qname;
		/// <summary>
		/// Source node, held for this sequence's enumerator.
		/// </summary>
		private global::Altova.Mapforce.IMFNode var3_current;
		
		private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private  seq1482_seq_ closure;
			
			/// <summary>
			/// Starts at 1, like the other enumerators; Reset sets it to 0.
			/// </summary>
			private int state = 1;          
			
			public Enumerator( seq1482_seq_ closure )
			{
				this.closure = closure;
			}
			
			/// <summary>
			/// Sets state to 0 and pos to 0 without restoring the start state of 1.
			/// </summary>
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
		}
		
		/// <summary>
		/// Only stores the three values; the work is left to the enumerator.
		/// </summary>
		public seq1482_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_qname = var2_create_qname;
			this.var3_current = var3_current;
		}
		
		/// <summary>
		/// Each call returns a new enumerator that reads these stored values.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new seq1482_seq_.Enumerator(this);
		}
		
	}

    
}
#endregion

}
