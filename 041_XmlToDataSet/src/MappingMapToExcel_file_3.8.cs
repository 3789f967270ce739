/*
 * Nested enumerable classes walk an input XML tree lazily and hand back nodes or strings one at a
 * time through MoveNext state machines. The filter classes take a sequence, open the ITR3 elements
 * under its first item, and yield only those whose PartA_GEN1/FilingStatus subtree contains a
 * given element; seq54_filter adds a second test on top of seq55_filter. The seq_ classes store
 * two attribute nodes and a context node, then yield the two attributes followed by the text of
 * one element reached by descending from the context node. Each enumerator tracks its progress in
 * a state integer (0 means finished), a pos count of items yielded and a current value, and the
 * filter enumerators release the inner enumerator they open either in their final MoveNext or in
 * Dispose.
 */
using System.Collections;


using Altova;
using Altova.Mapforce;
using Altova.Functions;

namespace XmlToDataSet {
/// <summary>
/// C# class built from an Altova MapForce mapping.
/// </summary>
public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
{
	private partial class seq47_seq_ :	System.Collections.IEnumerable

	{
		private partial class Enumerator :	 Altova.Mapforce.IMFEnumerator
		{
			/// <summary>
			/// Sets state to 0, the value the MoveNext loop treats as finished, and clears the
			/// count of yielded items.
			/// </summary>
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			/// <summary>
			/// Counts the items yielded so far: 1 after the first attribute, 2 after the second and
			/// 3 after the element text.
			/// </summary>
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			
			/// <summary>
			/// Each call runs one step. States 1 and 2 hand out the two stored attribute nodes, and
			/// state 3 computes the element text and sets state to 0, so the next call skips the
			/// loop and returns false. A full run therefore yields exactly three items.
			/// </summary>
			public bool MoveNext()
			{
				// When state is 0 the loop body never runs, which is how the sequence ends after
				// its third item.
				while( state != 0 )
				{
					switch( state )
					{
					case 1:// node create_attribute
						state = 2;
						// The first item is the first stored attribute node, returned as it is.
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:// node create_attribute
						state = 3;
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
					case 3: // value element
						// State is set to 0 before the value is computed, so this is the last item
						// this enumerator returns.
						state = 0;
						{
							// Descends from the context node to its first PartA_GEN1 child, then
							// that element's first FilingStatus child, then its first
							// DesigOfficerWardorCircle child, and converts that node to a string.
							// Each level takes only the first match, so further siblings with the
							// same name are ignored.
							current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DesigOfficerWardorCircle", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
							pos++;
							return true;
						}
					}
				}
				// Reached only once state is 0, that is, after the element text has been returned.
				return false; 
			}
			/// <summary>
			/// There is nothing to release, because this enumerator opens no inner enumerator.
			/// </summary>
			public void Dispose()
			{
			}
		}
	}
	/// <summary>
	/// Yields, in document order, the ITR3 elements under the first item of the input sequence that
	/// have a PartA_GEN1/FilingStatus/AsseseeRepFlg path.
	/// </summary>
	private class seq48_filter :	System.Collections.IEnumerable

	{
		/// <summary>
		/// The input sequence. Only its first item is used, and it is not read until the first
		/// MoveNext.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;


		/// <summary>
		/// Stores the sequence only. No XML is read until enumeration starts.
		/// </summary>
		public seq48_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			// Each call returns a new enumerator that starts at state 1, so the same filter can be
			// enumerated more than once.
			return new Enumerator(this);
		}
		private class Enumerator :	 Altova.Mapforce.IMFEnumerator
		{
			private object current;
			public Enumerator(seq48_filter closure)
			{
				this.closure = closure;
			}
			private seq48_filter closure;
			/// <summary>
			/// The inner enumerator over the ITR3 elements. State 1 opens it, and state 3 or
			/// Dispose releases it, whichever runs first.
			/// </summary>
			private System.Collections.IEnumerator var2_filter_elements_qname;
			private int pos;
			/// <summary>
			/// Starts at 1 so that the first MoveNext opens the inner enumerator.
			/// </summary>
			private int state = 1;

			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			
			/// <summary>
			/// Example: take ITR3 elements A (has AsseseeRepFlg), B (lacks it) and C (has it). The
			/// first call yields A with pos 1. The second skips B and yields C with pos 2. The
			/// third exhausts the inner enumerator, disposes it and returns false.
			/// </summary>
			public bool MoveNext()
			{
				while( state != 0 )
				{
					switch( state )
					{
					case 1:// node filter
						state = 2;
						// Runs on the first call only, so the first item of the input sequence is
						// looked up once per enumeration.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						// Falls straight into the scan, so the first call can already return a
						// match.
						goto case 2;
					case 2: // scan node filter
						// Advances the inner enumerator until an element passes the test. State
						// stays 2, so the next call resumes scanning after the element just
						// returned.
						while( true )
						{
							state = 2;
							if ( !var2_filter_elements_qname.MoveNext() )
							{
								// No ITR3 elements remain, so control moves to the close step,
								// which ends the sequence.
								state = 3;
								goto case 3;
							}
							// Keeps the element only if the first PartA_GEN1 child's first
							// FilingStatus child has at least one AsseseeRepFlg child. Only the
							// flag's presence is tested; its value is not examined.
							if ( Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AsseseeRepFlg", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))) )
								break;
							state = 2;
						}
						// The matching ITR3 element itself is yielded, not the flag.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;

					case 3: // closeNode filter
						state = 0;
						// Releases the inner enumerator as soon as it is exhausted. Nulling it
						// afterwards means a later Dispose does nothing more.
						if( var2_filter_elements_qname != null )
							Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
						var2_filter_elements_qname = null;

						// State is now 0, so every further call returns false through the final
						// return.
						return false; 
					}
				}
				return false; 
			}
			/// <summary>
			/// Handles a caller that stops before the end: the inner enumerator is released here
			/// unless the close step has already done it.
			/// </summary>
			public void Dispose()
			{
				if( var2_filter_elements_qname != null )
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
				var2_filter_elements_qname = null;
			}
		}
	}
	/// <summary>
	/// Yields two stored attribute nodes, then the text of PartA_GEN1/FilingStatus/AsseseeRepFlg
	/// under the context node, which is the element whose presence seq48_filter tests.
	/// </summary>
	private class seq49_seq_ :	System.Collections.IEnumerable

	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		/// <summary>
		/// The context node that the element path starts from. It is read only in the third step.
		/// </summary>
		private Altova.Mapforce.IMFNode var3_current;

		public seq49_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator :	 Altova.Mapforce.IMFEnumerator
		{
			private object current;
			public Enumerator(seq49_seq_ closure)
			{
				this.closure = closure;
			}
			private seq49_seq_ closure;
			private int pos;
			private int state = 1;

			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			
			/// <summary>
			/// Three calls return true, with pos at 1, 2 and 3. The fourth returns false because
			/// the third step set state to 0.
			/// </summary>
			public bool MoveNext()
			{
				while( state != 0 )
				{
					switch( state )
					{
					case 1:// node create_attribute
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:// node create_attribute
						state = 3;
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
					case 3: // value element
						state = 0;
						{
							// Takes the first match at each level, and returns the flag as text,
							// not as a node.
							current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AsseseeRepFlg", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
							pos++;
							return true;
						}
					}
				}
				return false; 
			}
			/// <summary>
			/// Empty because nothing is opened that would need releasing.
			/// </summary>
			public void Dispose()
			{
			}
		}
	}
	/// <summary>
	/// Runs the same scan as seq48_filter, except that an ITR3 element passes only if its
	/// PartA_GEN1/FilingStatus has an AssesseeRep child.
	/// </summary>
	private class seq50_filter :	System.Collections.IEnumerable

	{
		private System.Collections.IEnumerable var1_filter_elements_qname;


		public seq50_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator :	 Altova.Mapforce.IMFEnumerator
		{
			private object current;
			public Enumerator(seq50_filter closure)
			{
				this.closure = closure;
			}
			private seq50_filter closure;
			/// <summary>
			/// Opened on the first MoveNext and set back to null once it has been released.
			/// </summary>
			private System.Collections.IEnumerator var2_filter_elements_qname;
			private int pos;
			private int state = 1;

			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			
			public bool MoveNext()
			{
				while( state != 0 )
				{
					switch( state )
					{
					case 1:// node filter
						state = 2;
						// Only the first item of the input sequence is searched. Later items are
						// never read.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						goto case 2;
					case 2: // scan node filter
						while( true )
						{
							state = 2;
							if ( !var2_filter_elements_qname.MoveNext() )
							{
								state = 3;
								goto case 3;
							}
							// Tests for the AssesseeRep element itself, so an AssesseeRep with no
							// content still passes.
							if ( Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssesseeRep", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))) )
								break;
							state = 2;
						}
						// Returns the whole ITR3 element, so the caller can descend from it again
						// to read the representative's fields.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;

					case 3: // closeNode filter
						state = 0;
						if( var2_filter_elements_qname != null )
							Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
						var2_filter_elements_qname = null;

						return false; 
					}
				}
				return false; 
			}
			/// <summary>
			/// Releases the inner enumerator if enumeration stopped before the close step ran.
			/// </summary>
			public void Dispose()
			{
				if( var2_filter_elements_qname != null )
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
				var2_filter_elements_qname = null;
			}
		}
	}
	/// <summary>
	/// Yields two stored attribute nodes, then the text of RepName found under
	/// PartA_GEN1/FilingStatus/AssesseeRep of the context node.
	/// </summary>
	private class seq51_seq_ :	System.Collections.IEnumerable

	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_current;

		public seq51_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator :	 Altova.Mapforce.IMFEnumerator
		{
			private object current;
			public Enumerator(seq51_seq_ closure)
			{
				this.closure = closure;
			}
			private seq51_seq_ closure;
			private int pos;
			private int state = 1;

			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			
			/// <summary>
			/// Follows the same three-step sequence as seq49_seq_: attribute, attribute, then
			/// element text.
			/// </summary>
			public bool MoveNext()
			{
				while( state != 0 )
				{
					switch( state )
					{
					case 1:// node create_attribute
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:// node create_attribute
						state = 3;
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
					case 3: // value element
						state = 0;
						{
							// The path is four levels deep, and each level keeps only its first
							// matching child. RepName is the leaf converted to a string.
							current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RepName", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssesseeRep", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
							pos++;
							return true;
						}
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
	/// Applies the same test as seq50_filter, AssesseeRep under PartA_GEN1/FilingStatus, in a
	/// separate class with its own enumerator state.
	/// </summary>
	private class seq52_filter :	System.Collections.IEnumerable

	{
		private System.Collections.IEnumerable var1_filter_elements_qname;


		public seq52_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator :	 Altova.Mapforce.IMFEnumerator
		{
			private object current;
			public Enumerator(seq52_filter closure)
			{
				this.closure = closure;
			}
			private seq52_filter closure;
			private System.Collections.IEnumerator var2_filter_elements_qname;
			private int pos;
			private int state = 1;

			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			
			public bool MoveNext()
			{
				while( state != 0 )
				{
					switch( state )
					{
					case 1:// node filter
						state = 2;
						// As in the other filters, only the ITR3 elements under the first item of
						// the input sequence are scanned.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						goto case 2;
					case 2: // scan node filter
						while( true )
						{
							state = 2;
							if ( !var2_filter_elements_qname.MoveNext() )
							{
								state = 3;
								goto case 3;
							}
							// A match here says nothing about which children AssesseeRep has. Only
							// its presence is required.
							if ( Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssesseeRep", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))) )
								break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;

					case 3: // closeNode filter
						state = 0;
						if( var2_filter_elements_qname != null )
							Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
						var2_filter_elements_qname = null;

						return false; 
					}
				}
				return false; 
			}
			/// <summary>
			/// Releases the inner enumerator if the caller abandons the sequence early.
			/// </summary>
			public void Dispose()
			{
				if( var2_filter_elements_qname != null )
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
				var2_filter_elements_qname = null;
			}
		}
	}
	/// <summary>
	/// Works like seq51_seq_, but the third item is the text of RepAddress under AssesseeRep.
	/// </summary>
	private class seq53_seq_ :	System.Collections.IEnumerable

	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_current;

		public seq53_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator :	 Altova.Mapforce.IMFEnumerator
		{
			private object current;
			public Enumerator(seq53_seq_ closure)
			{
				this.closure = closure;
			}
			private seq53_seq_ closure;
			private int pos;
			private int state = 1;

			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			
			/// <summary>
			/// Yields three items, then returns false once state has been set to 0 in the third
			/// step.
			/// </summary>
			public bool MoveNext()
			{
				while( state != 0 )
				{
					switch( state )
					{
					case 1:// node create_attribute
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:// node create_attribute
						state = 3;
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
					case 3: // value element
						state = 0;
						{
							// Descends PartA_GEN1, FilingStatus and AssesseeRep, taking the first
							// of each, then converts the first RepAddress child to a string.
							current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RepAddress", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssesseeRep", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
							pos++;
							return true;
						}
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
	/// A two-stage filter. seq55_filter first keeps the ITR3 elements that have AssesseeRep, and
	/// this class then keeps those whose AssesseeRep has a RepPAN child.
	/// </summary>
	private class seq54_filter :	System.Collections.IEnumerable

	{
		private System.Collections.IEnumerable var1_filter_elements_qname;


		public seq54_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator :	 Altova.Mapforce.IMFEnumerator
		{
			private object current;
			public Enumerator(seq54_filter closure)
			{
				this.closure = closure;
			}
			private seq54_filter closure;
			/// <summary>
			/// An enumerator of a seq55_filter, not of raw ITR3 elements, so the items it returns
			/// have already passed the AssesseeRep test.
			/// </summary>
			private System.Collections.IEnumerator var2_filter;
			private int pos;
			private int state = 1;

			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			
			public bool MoveNext()
			{
				while( state != 0 )
				{
					switch( state )
					{
					case 1:// node filter
						state = 2;
						// Passes the input sequence to seq55_filter unchanged. That class picks
						// the first item and the ITR3 elements under it.
						var2_filter = new seq55_filter(closure.var1_filter_elements_qname).GetEnumerator();
						goto case 2;
					case 2: // scan node filter
						while( true )
						{
							state = 2;
							if ( !var2_filter.MoveNext() )
							{
								state = 3;
								goto case 3;
							}
							// Example: take ITR3 elements A (AssesseeRep with RepPAN), B (no
							// AssesseeRep) and C (AssesseeRep without RepPAN). seq55_filter drops
							// B, this test drops C, and only A is yielded.
							if ( Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RepPAN", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssesseeRep", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))) )
								break;
							state = 2;
						}
						// Yields the ITR3 element that passed both stages.
						current = var2_filter.Current;
						pos++;
						return true;

					case 3: // closeNode filter
						state = 0;
						// Releases the seq55_filter enumerator once it has no more items.
						if( var2_filter != null )
							Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
						var2_filter = null;

						return false; 
					}
				}
				return false; 
			}
			/// <summary>
			/// Releases the seq55_filter enumerator when the caller stops early.
			/// </summary>
			public void Dispose()
			{
				if( var2_filter != null )
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter );
				var2_filter = null;
			}
		}
	}
	/// <summary>
	/// The inner stage of seq54_filter. It keeps ITR3 elements whose PartA_GEN1/FilingStatus has an
	/// AssesseeRep child.
	/// </summary>
	private class seq55_filter :	System.Collections.IEnumerable

	{
		private System.Collections.IEnumerable var1_filter_elements_qname;


		public seq55_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator :	 Altova.Mapforce.IMFEnumerator
		{
			private object current;
			public Enumerator(seq55_filter closure)
			{
				this.closure = closure;
			}
			private seq55_filter closure;
			private System.Collections.IEnumerator var2_filter_elements_qname;
			private int pos;
			private int state = 1;

			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			
			public bool MoveNext()
			{
				while( state != 0 )
				{
					switch( state )
					{
					case 1:// node filter
						state = 2;
						// Only the first item of the sequence passed down from seq54_filter is
						// searched.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						goto case 2;
					case 2: // scan node filter
						while( true )
						{
							state = 2;
							if ( !var2_filter_elements_qname.MoveNext() )
							{
								state = 3;
								goto case 3;
							}
							// Tests for presence only. The RepPAN check happens afterwards, in
							// seq54_filter.
							if ( Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssesseeRep", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))) )
								break;
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;

					case 3: // closeNode filter
						state = 0;
						if( var2_filter_elements_qname != null )
							Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
						var2_filter_elements_qname = null;

						return false; 
					}
				}
				return false; 
			}
			public void Dispose()
			{
				if( var2_filter_elements_qname != null )
					Altova.Mapforce.MFEnumerator.Dispose( var2_filter_elements_qname );
				var2_filter_elements_qname = null;
			}
		}
	}
	/// <summary>
	/// Yields two stored attribute nodes, then the text of RepPAN under
	/// PartA_GEN1/FilingStatus/AssesseeRep of the context node, the element seq54_filter requires
	/// to exist.
	/// </summary>
	private class seq56_seq_ :	System.Collections.IEnumerable

	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_current;

		public seq56_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator :	 Altova.Mapforce.IMFEnumerator
		{
			private object current;
			public Enumerator(seq56_seq_ closure)
			{
				this.closure = closure;
			}
			private seq56_seq_ closure;
			private int pos;
			private int state = 1;

			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			
			public bool MoveNext()
			{
				while( state != 0 )
				{
					switch( state )
					{
					case 1:// node create_attribute
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:// node create_attribute
						state = 3;
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
					case 3: // value element
						state = 0;
						{
							// Each of the four levels takes only its first match, and the RepPAN
							// node is converted to a string.
							current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RepPAN", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssesseeRep", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
							pos++;
							return true;
						}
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
	/// Yields two stored attribute nodes, then the text of AssesseeVerName, reached through
	/// Verification and Declaration rather than PartA_GEN1.
	/// </summary>
	private class seq57_seq_ :	System.Collections.IEnumerable

	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_current;

		public seq57_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private class Enumerator :	 Altova.Mapforce.IMFEnumerator
		{
			private object current;
			public Enumerator(seq57_seq_ closure)
			{
				this.closure = closure;
			}
			private seq57_seq_ closure;
			private int pos;
			private int state = 1;

			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			
			public bool MoveNext()
			{
				while( state != 0 )
				{
					switch( state )
					{
					case 1:// node create_attribute
						state = 2;
						current = closure.var1_create_attribute_qname;
						pos++;
						return true;
					case 2:// node create_attribute
						state = 3;
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
					case 3: // value element
						state = 0;
						{
							// Descends from the context node to its first Verification child, that
							// element's first Declaration child and then its first AssesseeVerName
							// child, and returns that node as a string.
							current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssesseeVerName", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Declaration", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Verification", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
							pos++;
							return true;
						}
					}
				}
				return false; 
			}
			public void Dispose()
			{
			}
		}
	}
	private partial class seq58_seq_ :	System.Collections.IEnumerable

	{
		/// <summary>
		/// Holds the same three inputs as the other seq_ classes: two attribute nodes and the
		/// context node.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_current;

		public seq58_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}
		/// <summary>
		/// Each call returns a fresh enumerator over the stored inputs, starting at state 1.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		private partial class Enumerator :	 Altova.Mapforce.IMFEnumerator
		{
			/// <summary>
			/// The item most recently produced, returned by Current.
			/// </summary>
			private object current;
			public Enumerator(seq58_seq_ closure)
			{
				this.closure = closure;
			}
			private seq58_seq_ closure;
			private int pos;
			/// <summary>
			/// Starts at 1, the first step of the enumeration. 0 marks the end.
			/// </summary>
			private int state = 1;

			/// <summary>
			/// Sets state to 0 and clears pos.
			/// </summary>
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			/// <summary>
			/// The number of items yielded so far.
			/// </summary>
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
		}
	}
}
}
