/*
 * Builds lazily evaluated sequences for MappingMapToExcel_file_6 that read amounts out of an XML
 * tree. Each seqNNN_filter class enters the first node of its input, walks that node's ITR6 child
 * elements, and yields only those that have a PARTA_OI child. Each seq_ class whose MoveNext
 * appears here yields three items for one context node: a stored attribute node, a new attribute
 * holding the literal "n", and a whole-number string read from PARTA_OI/AmtDisallUs36/<amount
 * element>. Every enumerator is a hand-written state machine. The outer class's constructor
 * captures the inputs, each enumerator reads them through its closure reference, MoveNext advances
 * an integer state, and Dispose releases any inner enumerator.
 */
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Collections;
using Altova;
using System.Web;

namespace XmlToDataSet
{
	/// <summary>
	/// Implements mapping from one or more source documents to one or more target documents.
	/// </summary>

	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq803_filter : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// All states run inside one loop, so the first call builds the inner enumerator in
				/// state 1 and scans it in state 2 before returning. It returns true with Current
				/// set to an ITR6 element that has at least one PARTA_OI child. It returns false
				/// once the inner enumerator runs out, and every later call returns false at once
				/// because the state stays 0.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 means finished, 1 means the inner enumerator is not built yet, 2
					// means scanning, and 3 means clean-up is pending.
					while (state != 0)
					{	
						if (state == 1)
						{
						// The state moves to 2 before the enumerator is built, so the same loop
						// pass drops straight into the scanning block. Only the first node of the
						// closure's input is entered; any further input nodes are never read.
						state = 2;		
						// 1. visit filter-elements step, with component id 803 (position 1)
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						
						// This block is reached on the first call right after state 1, and on
						// every later call. It resumes the inner enumerator where the previous
						// yield stopped.
						if (state == 2)
						{
						// The loop passes over ITR6 elements that fail the PARTA_OI test, so one
						// MoveNext call may consume several inner items before it yields one.
						while (true)
						{	
							// 1. pull values from cartesian product variable var2_filter_elements_qname
							state = 2; if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
							// walk filter variable with step-count of 1.
							var FilterElementsTemp_1 = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current);
							// Exists only tests whether a PARTA_OI child is present; the child
							// itself is discarded and the ITR6 element is what gets yielded. For
							// example, if there are three ITR6 children and only the second has
							// PARTA_OI, the first call skips one element and yields the second.
							if (!Altova.Functions.Core.Exists(FilterElementsTemp_1)) continue; // skip empty filters
							current = var2_filter_elements_qname.Current;
							// pos counts yielded elements only, so in the example above Position
							// is 1 after the second ITR6 element is yielded.
							pos++;
							// Leaving the state at 2 makes the next call resume the scan instead
							// of rebuilding the enumerator.
							state = 2; 
							
							return true;
						}
						}
						
						// This block is entered once the inner enumerator is exhausted. The
						// enumerator is released here, so it is freed even if the caller never
						// calls Dispose.
						if (state == 3)
						{
						// Setting the state to 0 first means any further MoveNext call skips the
						// loop and returns false.
						state = 0;		
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;	
						return false;
						}
					}
					// Reached only when MoveNext is called while the state is already 0.
					return false;
				}
				/// <summary>
				/// Lets a caller stop early by releasing the inner enumerator from whatever point
				/// the scan has reached. The null assignment means no released enumerator is kept.
				/// </summary>
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;	
				}
				
			}
		}
	}
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		/// <summary>
		/// Yields exactly three items for one context node, in a fixed order: a stored attribute
		/// node, a new attribute, then an amount string. The constructor only stores its arguments,
		/// and nothing is read from the tree until the third MoveNext call.
		/// </summary>
		private class seq804_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Passed through unchanged as the first yielded item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name of the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node whose PARTA_OI/AmtDisallUs36/AppGratFundAmt descendant supplies the
			/// third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq804_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_qname = var2_create_qname; this.var3_current = var3_current; }
			/// <summary>
			/// Each call returns a fresh enumerator starting at state 1, so the sequence can be
			/// walked more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// The enumerator keeps a reference to the closure, so all three items come from
				/// the values given to the seq804_seq_ constructor.
				/// </summary>
				public Enumerator(seq804_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				/// <summary>
				/// Equals the number of items yielded so far: 1, then 2, then 3.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// States 1, 2 and 3 choose which item the next MoveNext yields; 0 means all three
				/// have been returned.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				private seq804_seq_ closure;
				/// <summary>
				/// Each call runs one switch case and returns true. The fourth call finds the state
				/// at 0, skips the loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{	
						// Every case returns, so the loop body runs at most once per call; the
						// loop condition only checks whether the sequence is already finished.
						switch (state)
						{
							case 1:
								// return 1. element: value of variable: var1_create_attribute_qname
								state = 2; // set state for next execution
								
								// The node is yielded as it was given; no new attribute is built
								// for this item.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								// return 2. element: 
								state = 3; // set state for next execution
								
								// Box wraps the literal "n" as the attribute value. A new
								// attribute node is created each time an enumerator reaches this
								// state.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;return true;
							// The state is set to 0 before the value is computed. If the lookup or
							// a conversion throws, a later MoveNext returns false instead of
							// retrying.
							case 3:
								// return 3. element: 
								state = 0; // set state for next execution
								
								// Takes the first PARTA_OI child of var3_current, the first
								// AmtDisallUs36 under it and the first AppGratFundAmt under that.
								// Its text is converted decimal → integer → ulong → decimal →
								// double → string. For a text of 1250.00, each step holds 1250 and
								// the string form of 1250 is yielded. Any fraction is dropped at
								// the integer step, and the ulong step cannot hold a negative
								// amount.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AppGratFundAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs36", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								// Incremented only after the value has been computed, so a
								// throwing conversion leaves Position at 2.
								pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Nothing to release, because this enumerator holds only the closure reference and
				/// no inner enumerator.
				/// </summary>
				public void Dispose() {}
			}
		}
	}
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		/// <summary>
		/// Same filter as seq803_filter. It enters the first node of its input and yields each ITR6
		/// child that has a PARTA_OI child.
		/// </summary>
		private class seq805_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first item is ever read, and it is read when the first MoveNext runs, not
			/// at construction.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq805_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
			/// <summary>
			/// Each enumerator builds its own inner enumerator on its first MoveNext, so several
			/// walks do not share scan position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(seq805_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Starts at 1 so the first MoveNext builds the ITR6 enumerator.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				/// <summary>
				/// Null until state 1 runs, and null again after state 3 or Dispose. This
				/// enumerator owns it and must release it.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private seq805_filter closure;
				/// <summary>
				/// Yields one qualifying ITR6 element per call and returns false after the last
				/// one, following the same 1 → 2 → 3 → 0 sequence as seq803_filter.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{	
						if (state == 1)
						{
						// Moving to state 2 first lets the same pass continue straight into
						// scanning.
						state = 2;		
						// 1. visit filter-elements step, with component id 805 (position 1)
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						
						// Resumes the scan on every call after the first.
						if (state == 2)
						{
						while (true)
						{	
							// 1. pull values from cartesian product variable var2_filter_elements_qname
							state = 2; if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
							// walk filter variable with step-count of 1.
							var FilterElementsTemp_2 = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current);
							// An ITR6 element with no PARTA_OI child is passed over without
							// changing pos or Current.
							if (!Altova.Functions.Core.Exists(FilterElementsTemp_2)) continue; // skip empty filters
							current = var2_filter_elements_qname.Current;
							pos++;
							// Staying in state 2 resumes the scan from the next ITR6 element on
							// the following call.
							state = 2; 
							
							return true;
						}
						}
						
						// Exhaustion releases the inner enumerator here, before false is returned.
						if (state == 3)
						{
						// From here on, MoveNext returns false without entering the loop.
						state = 0;		
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;	
						return false;
						}
					}
					return false;
				}
				/// <summary>
				/// After state 3 the field is already null; before that, this call ends the scan
				/// early.
				/// </summary>
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;	
				}
				
			}
		}
	}
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		/// <summary>
		/// Same three-item sequence as seq804_seq_, but the third item is read from the OthFundAmt
		/// element under PARTA_OI/AmtDisallUs36.
		/// </summary>
		private class seq806_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node used only for the third item; the first two items never read it.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq806_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_qname = var2_create_qname; this.var3_current = var3_current; }
			/// <summary>
			/// A fresh enumerator per call, starting again at the stored attribute node.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(seq806_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// 1 → 2 → 3 → 0, advancing one step per MoveNext.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				private seq806_seq_ closure;
				/// <summary>
				/// Returns true three times, then false on every later call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{	
						switch (state)
						{
							case 1:
								// return 1. element: value of variable: var1_create_attribute_qname
								state = 2; // set state for next execution
								
								// First item: the attribute node from the constructor, unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								// return 2. element: 
								state = 3; // set state for next execution
								
								// Second item: a new attribute named by var2_create_qname with the
								// boxed literal "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;return true;
							// The state is cleared before the value is computed, so a failure here
							// ends the sequence.
							case 3:
								// return 3. element: 
								state = 0; // set state for next execution
								
								// OthFundAmt text goes through the same conversion chain; text
								// such as 300.75 loses its fraction at the integer step, so the
								// yielded string has no fractional part.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthFundAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs36", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() {}
			}
		}
	}
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		/// <summary>
		/// Same ITR6-with-PARTA_OI filter as seq805_filter, over its own input sequence.
		/// </summary>
		private class seq807_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Source sequence; only its first node is entered.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq807_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(seq807_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// The initial state 1 builds the inner enumerator on the first MoveNext.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				/// <summary>
				/// Built in state 1 and released in state 3 or in Dispose, whichever happens first.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private seq807_filter closure;
				/// <summary>
				/// Yields the qualifying ITR6 elements one per call; false after the scan ends.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{	
						if (state == 1)
						{
						// Set to 2 before building, so scanning starts in the same call.
						state = 2;		
						// 1. visit filter-elements step, with component id 807 (position 1)
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						
						if (state == 2)
						{
						while (true)
						{	
							// 1. pull values from cartesian product variable var2_filter_elements_qname
							state = 2; if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
							// walk filter variable with step-count of 1.
							var FilterElementsTemp_3 = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current);
							// Only the presence of PARTA_OI matters; the filtered child list is
							// not kept.
							if (!Altova.Functions.Core.Exists(FilterElementsTemp_3)) continue; // skip empty filters
							current = var2_filter_elements_qname.Current;
							// pos counts only yielded elements, never skipped ones.
							pos++;
							state = 2; 
							
							return true;
						}
						}
						
						// Runs once, when the inner enumerator reports no more items.
						if (state == 3)
						{
						state = 0;		
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;	
						return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Ends the scan early by releasing the inner enumerator and clearing the field.
				/// </summary>
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;	
				}
				
			}
		}
	}
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		/// <summary>
		/// Same three-item sequence as seq804_seq_, but the third item is read from the
		/// BadDebtDoubtAmt element under PARTA_OI/AmtDisallUs36.
		/// </summary>
		private class seq808_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Root for the BadDebtDoubtAmt lookup in the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq808_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_qname = var2_create_qname; this.var3_current = var3_current; }
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(seq808_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// Selects the next item to yield; 0 means done.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos;
				private seq808_seq_ closure;
				/// <summary>
				/// One item per call, three in all, then false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{	
						switch (state)
						{
							case 1:
								// return 1. element: value of variable: var1_create_attribute_qname
								state = 2; // set state for next execution
								
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								// return 2. element: 
								state = 3; // set state for next execution
								
								// A new attribute node is built each time this state is reached,
								// with the same name and value each time.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;return true;
							case 3:
								// return 3. element: 
								state = 0; // set state for next execution
								
								// Reads the BadDebtDoubtAmt text and reduces it to a whole-number
								// string. For example, 0 stays 0 through every conversion.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BadDebtDoubtAmt", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs36", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Nothing to release; the closure is only referenced.
				/// </summary>
				public void Dispose() {}
			}
		}
	}
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		/// <summary>
		/// Same ITR6-with-PARTA_OI filter as the other filter classes here.
		/// </summary>
		private class seq809_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only the first node of this sequence is entered.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq809_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(seq809_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				private int state = 1;
				private object current;
				private int pos;
				/// <summary>
				/// Holds the ITR6 scan between MoveNext calls.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private seq809_filter closure;
				/// <summary>
				/// State machine 1 → 2 → 3 → 0; one qualifying element per true return.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{	
						if (state == 1)
						{
						// Advancing first means the scan starts in this same call.
						state = 2;		
						// 1. visit filter-elements step, with component id 809 (position 1)
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						
						if (state == 2)
						{
						while (true)
						{	
							// 1. pull values from cartesian product variable var2_filter_elements_qname
							state = 2; if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
							// walk filter variable with step-count of 1.
							var FilterElementsTemp_4 = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current);
							// ITR6 elements lacking PARTA_OI are skipped inside this loop, not
							// returned.
							if (!Altova.Functions.Core.Exists(FilterElementsTemp_4)) continue; // skip empty filters
							current = var2_filter_elements_qname.Current;
							pos++;
							state = 2; 
							
							return true;
						}
						}
						
						// The inner enumerator is released as soon as it is exhausted.
						if (state == 3)
						{
						state = 0;		
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;	
						return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Clears the inner enumerator so a stopped walk holds nothing open.
				/// </summary>
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;	
				}
				
			}
		}
	}
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		/// <summary>
		/// Same three-item sequence as seq804_seq_, but the third item is read from the
		/// BadDebtDoubtProvn element under PARTA_OI/AmtDisallUs36.
		/// </summary>
		private class seq810_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Root for the BadDebtDoubtProvn lookup.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq810_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_qname = var2_create_qname; this.var3_current = var3_current; }
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(seq810_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				private int state = 1;
				private object current;
				private int pos;
				private seq810_seq_ closure;
				/// <summary>
				/// Yields the stored attribute, the new "n" attribute and the amount string, then
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{	
						switch (state)
						{
							case 1:
								// return 1. element: value of variable: var1_create_attribute_qname
								state = 2; // set state for next execution
								
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								// return 2. element: 
								state = 3; // set state for next execution
								
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;return true;
							case 3:
								// return 3. element: 
								state = 0; // set state for next execution
								
								// BadDebtDoubtProvn text is parsed as a decimal and passed through
								// integer, ulong, decimal and double before becoming a string, so
								// 42.9 cannot come out with its fraction.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BadDebtDoubtProvn", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs36", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// No inner enumerator, so nothing to dispose.
				/// </summary>
				public void Dispose() {}
			}
		}
	}
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		/// <summary>
		/// Same ITR6-with-PARTA_OI filter as the other filter classes here.
		/// </summary>
		private class seq811_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq811_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(seq811_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				private int state = 1;
				private object current;
				private int pos;
				/// <summary>
				/// Inner ITR6 enumerator, kept across calls while the state is 2.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private seq811_filter closure;
				/// <summary>
				/// Returns each ITR6 child of the first input node that has PARTA_OI, then false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{	
						if (state == 1)
						{
						state = 2;		
						// 1. visit filter-elements step, with component id 811 (position 1)
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						
						if (state == 2)
						{
						while (true)
						{	
							// 1. pull values from cartesian product variable var2_filter_elements_qname
							state = 2; if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
							// walk filter variable with step-count of 1.
							var FilterElementsTemp_5 = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current);
							// The PARTA_OI test decides only whether this ITR6 element is yielded.
							if (!Altova.Functions.Core.Exists(FilterElementsTemp_5)) continue; // skip empty filters
							current = var2_filter_elements_qname.Current;
							pos++;
							state = 2; 
							
							return true;
						}
						}
						
						// Cleanup state: release the inner enumerator, then finish.
						if (state == 3)
						{
						state = 0;		
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;	
						return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the inner enumerator if the walk stopped before state 3.
				/// </summary>
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;	
				}
				
			}
		}
	}
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		/// <summary>
		/// Same three-item sequence as seq804_seq_, but the third item is read from the
		/// SpecResrvTranfr element under PARTA_OI/AmtDisallUs36.
		/// </summary>
		private class seq812_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Root for the SpecResrvTranfr lookup in the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq812_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_qname = var2_create_qname; this.var3_current = var3_current; }
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(seq812_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				private int state = 1;
				private object current;
				private int pos;
				private seq812_seq_ closure;
				/// <summary>
				/// Three true returns, then false from the fourth call onward.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{	
						switch (state)
						{
							case 1:
								// return 1. element: value of variable: var1_create_attribute_qname
								state = 2; // set state for next execution
								
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								// return 2. element: 
								state = 3; // set state for next execution
								
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;return true;
							case 3:
								// return 3. element: 
								state = 0; // set state for next execution
								
								// SpecResrvTranfr text is turned into a whole-number string
								// through the same decimal, integer, ulong, decimal and double
								// chain used by the sibling classes.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SpecResrvTranfr", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDisallUs36", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Only the closure is referenced; nothing is released.
				/// </summary>
				public void Dispose() {}
			}
		}
	}
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		/// <summary>
		/// Same ITR6-with-PARTA_OI filter as the other filter classes here.
		/// </summary>
		private class seq813_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq813_filter(System.Collections.IEnumerable var1_filter_elements_qname) { this.var1_filter_elements_qname = var1_filter_elements_qname; }
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(seq813_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				private int state = 1;
				private object current;
				private int pos;
				/// <summary>
				/// Null before the first MoveNext and after cleanup.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private seq813_filter closure;
				/// <summary>
				/// One qualifying ITR6 element per true return, in the order the inner enumerator
				/// gives them.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{	
						if (state == 1)
						{
						state = 2;		
						// 1. visit filter-elements step, with component id 813 (position 1)
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						}
						
						if (state == 2)
						{
						while (true)
						{	
							// 1. pull values from cartesian product variable var2_filter_elements_qname
							state = 2; if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
							// walk filter variable with step-count of 1.
							var FilterElementsTemp_6 = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_OI", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current);
							// Skipped elements do not count toward Position.
							if (!Altova.Functions.Core.Exists(FilterElementsTemp_6)) continue; // skip empty filters
							current = var2_filter_elements_qname.Current;
							pos++;
							state = 2; 
							
							return true;
						}
						}
						
						// The inner enumerator is disposed here as soon as it is exhausted.
						if (state == 3)
						{
						state = 0;		
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;	
						return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Stops the scan early and drops the inner enumerator.
				/// </summary>
				public void Dispose() 
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;	
				}
				
			}
		}
	}
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq814_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The first stored input, an attribute node.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Attribute name stored for the enumerator to read.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node stored for the enumerator to read.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Only stores the three inputs; nothing is read from the tree here.
			/// </summary>
			public seq814_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) { this.var1_create_attribute_qname = var1_create_attribute_qname; this.var2_create_qname = var2_create_qname; this.var3_current = var3_current; }
			/// <summary>
			/// Each call returns a new enumerator that starts at state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Keeps a reference to the closure so the enumerator reads the stored inputs.
				/// </summary>
				public Enumerator(seq814_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				/// <summary>
				/// Reports how many items this enumerator has yielded.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				/// <summary>
				/// State 1 means no item has been yielded yet.
				/// </summary>
				private int state = 1;
				private object current;
				/// <summary>
				/// Starts at 0 and backs Position.
				/// </summary>
				private int pos;
				private seq814_seq_ closure;
			}
		}
	}
}
