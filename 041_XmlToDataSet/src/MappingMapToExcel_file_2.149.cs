/*
 * Builds lazily evaluated node sequences over ITR2 XML: filter classes keep ITR2 elements whose
 * ScheduleEI child carries a given field, and seq_ classes emit a three-item sequence for one such
 * field. The filters come in pairs: an inner "filter over elements" class takes the first node of
 * its input, walks its ITR2 children and keeps those with a ScheduleEI child, and an outer
 * "filter" class wraps it and keeps only results whose first ScheduleEI holds a
 * ShareOfProfitFirmAOP, Others, DividendInc or NetAgriIncOrOthrIncRule7 child. Each seq_ class
 * yields an attribute node passed to it, then a new attribute named by a passed QName with the
 * value "n", then the text of the matching field converted through a chain of number types. Every
 * enumerator is an explicit state machine: state 1 sets up, later states resume where the previous
 * MoveNext stopped, and state 0 means finished, so no XML is read until MoveNext is first called.
 */
using System.Xml.Schema;
using System.Collections;
using System.Xml.XPath;
using System.Web;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2: Altova.TraceProvider
	{
		
		/*---------------------------------------------------------------------
		  seq
		 ---------------------------------------------------------------------*/
		private partial class seq1642_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Returns a new enumerator on every call, so each foreach over this sequence starts
			/// its own pass over the input and shares no progress with other passes.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Outer filter stage: pulls ITR2 elements from a seq1643_filter built over the same
			/// input and passes on only those whose first ScheduleEI child has at least one
			/// ShareOfProfitFirmAOP child.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last item yielded; it keeps its value after the sequence ends, so it is
				/// meaningful only right after MoveNext returned true.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far, reported by Position; the first successful
				/// MoveNext makes it 1.
				/// </summary>
				private int pos;
				private seq1642_filter closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext creates the inner enumerator; 2 means scanning
				/// the inner sequence, 3 means cleanup is due, and 0 means finished.
				/// </summary>
				private int state = 1;
				
				public void Reset() { state = 0; pos = 0; }
				
				/// <summary>
				/// Inner enumerator, created in state 1 and kept between MoveNext calls so state 2
				/// can resume after the last match; set to null once disposed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				
				/// <summary>
				/// Only stores the owning sequence; no XML is touched until MoveNext runs.
				/// </summary>
				public Enumerator(seq1642_filter closure) {
					this.closure = closure;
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
				/// Each call jumps through the switch to the label named by state and runs until it
				/// yields an item (true) or reaches the end (false); the state field is what lets a
				/// later call continue from the same point.
				/// </summary>
				public bool MoveNext() 
				{
					// Once state is 0 the loop body is skipped and every further call returns
					// false.
					while(state != 0) {
						switch (state) {
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
						}
						continue;
						
						//  filter
						state_1:
							state = 2;
							// The inner filter gets the same input sequence the outer one was
							// built with; its enumerator is created only here, on the first call.
							var2_filter = (new seq1643_filter(closure.var1_filter_elements_qname)).GetEnumerator();
						// State 1 falls through into this label, so the first call begins scanning
						// at once without returning.
						state_2:
							while(true)
							{
								state = 2;
								// When the inner sequence runs dry control jumps to state 3 to
								// release it and report the end; for an empty input this happens
								// on the very first call, giving an empty result.
								if (!var2_filter.MoveNext()) {
									state = 3;
									goto state_3; 
								}
								// Test for one candidate: take its ScheduleEI children, use only
								// the first, and keep the candidate if that element has a
								// ShareOfProfitFirmAOP child; a candidate that fails is skipped
								// and the loop pulls the next one.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ShareOfProfitFirmAOP", @"http://incometaxindiaefiling.gov.in/master")/*"{http://incometaxindiaefiling.gov.in/master}ShareOfProfitFirmAOP"*/, (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleEI", @"http://incometaxindiaefiling.gov.in/master")/*"{http://incometaxindiaefiling.gov.in/master}ScheduleEI"*/, (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
								state = 2;
							}
							// The yielded item is the ITR2 element itself, not the
							// ShareOfProfitFirmAOP node that made it pass.
							current = var2_filter.Current;
							pos++;
							return true;
						state_3:
							state = 0;
							// Disposal happens as soon as the end is reached, so a caller that
							// drains the sequence does not depend on calling Dispose; nulling the
							// field drops the reference to the finished enumerator.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
					}
					return false;
				}
				
				/// <summary>
				/// Lets a caller that stops before the end release the inner enumerator that state
				/// 2 still holds.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/*---------------------------------------------------------------------
		  seq
		 ---------------------------------------------------------------------*/
		private class seq1643_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Input sequence; only its first item is used, as the parent whose ITR2 children are
			/// scanned.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			/// <summary>
			/// Stores the input without reading it; evaluation waits for an enumerator's first
			/// MoveNext.
			/// </summary>
			public seq1643_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Inner filter stage: yields each ITR2 child of the input's first node that has at
			/// least one ScheduleEI child.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1643_filter closure;
				private int state = 1;
				
				public void Reset() { state = 0; pos = 0; }
				
				/// <summary>
				/// Enumerator over the ITR2 children, kept across calls so the scan resumes after
				/// the last match.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq1643_filter closure) {
					this.closure = closure;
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
				/// Same state layout as the outer filter: 1 sets up, 2 scans, 3 cleans up, 0 is
				/// done.
				/// </summary>
				public bool MoveNext() 
				{
					while(state != 0) {
						switch (state) {
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
						}
						continue;
						
						//  filter over elements
						state_1:
							state = 2;
							// Only the first item of the input is looked at; any further items in
							// the input sequence are ignored.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR2", @"http://incometaxindiaefiling.gov.in/ITR2")/*"{http://incometaxindiaefiling.gov.in/ITR2}ITR2"*/, (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						state_2:
							while(true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									goto state_3; 
								}
								// A candidate is kept when at least one ScheduleEI child exists;
								// unlike the outer filter, no child of ScheduleEI is checked here.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleEI", @"http://incometaxindiaefiling.gov.in/master")/*"{http://incometaxindiaefiling.gov.in/master}ScheduleEI"*/, (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
								state = 2;
							}
							// Example: if the first input node has three ITR2 children and only
							// the second and third have ScheduleEI, successive calls yield the
							// second, then the third, then return false.
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						state_3:
							state = 0;
							// Releases the child enumerator as soon as the scan ends, before
							// reporting false.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
					}
					return false;
				}
				
				/// <summary>
				/// Covers early termination; after a full scan the field is already null.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/*---------------------------------------------------------------------
		  seq
		 ---------------------------------------------------------------------*/
		private class seq1644_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Attribute node emitted unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute built in the second step.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node under which the ScheduleEI and ShareOfProfitFirmAOP value is looked up in the
			/// third step.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Captures the three inputs; nothing is computed until enumeration.
			/// </summary>
			public seq1644_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Yields exactly three items and then ends: the given attribute, a new attribute with
			/// the value "n", and the converted ShareOfProfitFirmAOP text.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1644_seq_ closure;
				/// <summary>
				/// States 1, 2 and 3 each produce one item; 0 means all three were yielded.
				/// </summary>
				private int state = 1;
				
				public void Reset() { state = 0; pos = 0; }
				
				public Enumerator(seq1644_seq_ closure) {
					this.closure = closure;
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
				/// No state loops: each yields once and advances, so Position is at most 3 and a
				/// fourth call returns false.
				/// </summary>
				public bool MoveNext() 
				{
					while(state != 0) {
						switch (state) {
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
						}
						continue;
						
						//  function-call
						state_1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						
						//  function-call
						state_2:
							state = 3;
							// A new attribute is created each time an enumerator reaches this
							// state, so separate passes produce separate attribute nodes.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname/*{http://www.w3.org/2001/XMLSchema-instance}:type*/, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						
						//  value-map
						state_3:
							state = 0;
							// Takes the first ScheduleEI child of var3_current, then its first
							// ShareOfProfitFirmAOP child, reads its text, parses it as a decimal
							// and passes it through integer, unsigned long, decimal and double
							// before formatting it as a string. Example: text 25000 stays 25000 at
							// every step and is emitted as DoubleToString gives it for 25000.
							// Fractions, negative values or an absent node are handled however
							// those conversion functions handle them; anything they throw surfaces
							// on this third MoveNext.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ShareOfProfitFirmAOP", @"http://incometaxindiaefiling.gov.in/master")/*"{http://incometaxindiaefiling.gov.in/master}ShareOfProfitFirmAOP"*/, (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleEI", @"http://incometaxindiaefiling.gov.in/master")/*"{http://incometaxindiaefiling.gov.in/master}ScheduleEI"*/, closure.var3_current)))))))))))/*value-map*/;
							pos++;
							return true;
					}
					// Reached once state 3 has set state to 0.
					return false;
				}
				
				/// <summary>
				/// Empty because this enumerator holds no inner enumerator to release.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		/*---------------------------------------------------------------------
		  seq
		 ---------------------------------------------------------------------*/
		private class seq1645_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Input handed unchanged to the inner seq1646_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			/// <summary>
			/// Stores the input only; the inner filter is built when enumeration starts.
			/// </summary>
			public seq1645_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Outer filter for the Others field: passes on ITR2 elements from seq1646_filter whose
			/// first ScheduleEI child has an Others child.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1645_filter closure;
				private int state = 1;
				
				public void Reset() { state = 0; pos = 0; }
				
				/// <summary>
				/// Inner enumerator kept alive between calls while state is 2.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				
				public Enumerator(seq1645_filter closure) {
					this.closure = closure;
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
				/// Steps through states 1, 2, 3 and 0 exactly like the ShareOfProfitFirmAOP filter;
				/// only the tested child name differs.
				/// </summary>
				public bool MoveNext() 
				{
					while(state != 0) {
						switch (state) {
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
						}
						continue;
						
						//  filter
						state_1:
							state = 2;
							// A fresh inner filter is built per enumerator, so two passes never
							// share a position.
							var2_filter = (new seq1646_filter(closure.var1_filter_elements_qname)).GetEnumerator();
						state_2:
							while(true)
							{
								state = 2;
								// An exhausted inner sequence ends this one too; no further
								// candidates are fetched afterwards.
								if (!var2_filter.MoveNext()) {
									state = 3;
									goto state_3; 
								}
								// Only the first ScheduleEI child is examined; an Others element
								// under a second ScheduleEI does not make the candidate pass.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Others", @"http://incometaxindiaefiling.gov.in/master")/*"{http://incometaxindiaefiling.gov.in/master}Others"*/, (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleEI", @"http://incometaxindiaefiling.gov.in/master")/*"{http://incometaxindiaefiling.gov.in/master}ScheduleEI"*/, (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
								state = 2;
							}
							// Yields the matching ITR2 element; the next call re-enters at state 2
							// and continues with the following candidate.
							current = var2_filter.Current;
							pos++;
							return true;
						state_3:
							state = 0;
							// Inner enumerator is released before false is returned.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator if the caller stops early.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/*---------------------------------------------------------------------
		  seq
		 ---------------------------------------------------------------------*/
		private class seq1646_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Input whose first item is the parent of the ITR2 elements scanned.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1646_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Yields ITR2 children of the input's first node that have a ScheduleEI child, feeding
			/// seq1645_filter.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1646_filter closure;
				private int state = 1;
				
				public void Reset() { state = 0; pos = 0; }
				
				/// <summary>
				/// Child enumerator, live only while state is 2.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq1646_filter closure) {
					this.closure = closure;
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
				/// Same three-step scan as seq1643_filter.
				/// </summary>
				public bool MoveNext() 
				{
					while(state != 0) {
						switch (state) {
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
						}
						continue;
						
						//  filter over elements
						state_1:
							state = 2;
							// Children are looked up under the first input item only.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR2", @"http://incometaxindiaefiling.gov.in/ITR2")/*"{http://incometaxindiaefiling.gov.in/ITR2}ITR2"*/, (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						state_2:
							while(true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									goto state_3; 
								}
								// Existence of any ScheduleEI child is enough to yield the
								// candidate.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleEI", @"http://incometaxindiaefiling.gov.in/master")/*"{http://incometaxindiaefiling.gov.in/master}ScheduleEI"*/, (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
								state = 2;
							}
							// Pos counts matches, not the candidates inspected.
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						state_3:
							state = 0;
							// Cleanup on exhaustion, then the sequence reports its end.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
					}
					return false;
				}
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/*---------------------------------------------------------------------
		  seq
		 ---------------------------------------------------------------------*/
		private class seq1647_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Attribute node emitted first.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// QName for the attribute emitted second.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the Others value is read.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1647_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Three-item sequence for the Others field, in the same order as seq1644_seq_.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1647_seq_ closure;
				private int state = 1;
				
				public void Reset() { state = 0; pos = 0; }
				
				public Enumerator(seq1647_seq_ closure) {
					this.closure = closure;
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
				/// Each call emits the item for the current state and advances state by one until
				/// 0.
				/// </summary>
				public bool MoveNext() 
				{
					while(state != 0) {
						switch (state) {
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
						}
						continue;
						
						//  function-call
						state_1:
							state = 2;
							// First item: the supplied attribute, as received.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						
						//  function-call
						state_2:
							state = 3;
							// Second item: an attribute named by var2_create_qname with the value
							// "n".
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname/*{http://www.w3.org/2001/XMLSchema-instance}:type*/, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						
						//  value-map
						state_3:
							state = 0;
							// Third item: the first Others child of the first ScheduleEI under
							// var3_current, read as text and passed through decimal, integer,
							// unsigned long, decimal and double before conversion to a string; for
							// text 120 every step holds 120.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Others", @"http://incometaxindiaefiling.gov.in/master")/*"{http://incometaxindiaefiling.gov.in/master}Others"*/, (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleEI", @"http://incometaxindiaefiling.gov.in/master")/*"{http://incometaxindiaefiling.gov.in/master}ScheduleEI"*/, closure.var3_current)))))))))))/*value-map*/;
							pos++;
							return true;
					}
					return false;
				}
				
				/// <summary>
				/// Nothing to release: this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		/*---------------------------------------------------------------------
		  seq
		 ---------------------------------------------------------------------*/
		private class seq1648_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Input passed on to the inner seq1649_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1648_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Outer filter for the DividendInc field: keeps ITR2 elements whose first ScheduleEI
			/// child has a DividendInc child.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1648_filter closure;
				private int state = 1;
				
				public void Reset() { state = 0; pos = 0; }
				
				/// <summary>
				/// Inner enumerator, kept between calls while scanning.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				
				public Enumerator(seq1648_filter closure) {
					this.closure = closure;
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
					while(state != 0) {
						switch (state) {
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
						}
						continue;
						
						//  filter
						state_1:
							state = 2;
							// Inner filter is created lazily on the first MoveNext.
							var2_filter = (new seq1649_filter(closure.var1_filter_elements_qname)).GetEnumerator();
						state_2:
							while(true)
							{
								state = 2;
								// End of the inner sequence leads straight to cleanup and a false
								// result.
								if (!var2_filter.MoveNext()) {
									state = 3;
									goto state_3; 
								}
								// Candidate passes when the first ScheduleEI holds at least one
								// DividendInc element; how many there are does not matter.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DividendInc", @"http://incometaxindiaefiling.gov.in/master")/*"{http://incometaxindiaefiling.gov.in/master}DividendInc"*/, (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleEI", @"http://incometaxindiaefiling.gov.in/master")/*"{http://incometaxindiaefiling.gov.in/master}ScheduleEI"*/, (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
								state = 2;
							}
							// Yields the ITR2 element and leaves state at 2 for the next call.
							current = var2_filter.Current;
							pos++;
							return true;
						state_3:
							state = 0;
							// Inner enumerator released as soon as the scan is exhausted.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
					}
					return false;
				}
				
				/// <summary>
				/// Early-exit cleanup of the inner enumerator.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/*---------------------------------------------------------------------
		  seq
		 ---------------------------------------------------------------------*/
		private class seq1649_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Input; only its first item is read.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1649_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Yields ITR2 children of the input's first node that contain a ScheduleEI element,
			/// feeding seq1648_filter.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1649_filter closure;
				private int state = 1;
				
				public void Reset() { state = 0; pos = 0; }
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq1649_filter closure) {
					this.closure = closure;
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
					while(state != 0) {
						switch (state) {
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
						}
						continue;
						
						//  filter over elements
						state_1:
							state = 2;
							// Only the first node of the input sequence is searched for ITR2
							// children.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR2", @"http://incometaxindiaefiling.gov.in/ITR2")/*"{http://incometaxindiaefiling.gov.in/ITR2}ITR2"*/, (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						state_2:
							while(true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									goto state_3; 
								}
								// ScheduleEI presence is the only condition at this stage.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleEI", @"http://incometaxindiaefiling.gov.in/master")/*"{http://incometaxindiaefiling.gov.in/master}ScheduleEI"*/, (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
								state = 2;
							}
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						state_3:
							state = 0;
							// Child enumerator disposed when the scan ends.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
					}
					return false;
				}
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/*---------------------------------------------------------------------
		  seq
		 ---------------------------------------------------------------------*/
		private class seq1650_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Attribute node emitted first.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// QName for the second, newly built attribute.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the DividendInc value is read.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1650_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Three-item sequence for the DividendInc field, same order as the other seq_ classes.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1650_seq_ closure;
				private int state = 1;
				
				public void Reset() { state = 0; pos = 0; }
				
				public Enumerator(seq1650_seq_ closure) {
					this.closure = closure;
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
					while(state != 0) {
						switch (state) {
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
						}
						continue;
						
						//  function-call
						state_1:
							state = 2;
							// First item: the supplied attribute, unchanged.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						
						//  function-call
						state_2:
							state = 3;
							// Second item: a new attribute carrying the value "n".
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname/*{http://www.w3.org/2001/XMLSchema-instance}:type*/, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						
						//  value-map
						state_3:
							state = 0;
							// Third item: the first DividendInc child of the first ScheduleEI
							// under var3_current, read as text and converted through decimal,
							// integer, unsigned long, decimal and double to a string; for text
							// 4500 each step holds 4500.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DividendInc", @"http://incometaxindiaefiling.gov.in/master")/*"{http://incometaxindiaefiling.gov.in/master}DividendInc"*/, (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleEI", @"http://incometaxindiaefiling.gov.in/master")/*"{http://incometaxindiaefiling.gov.in/master}ScheduleEI"*/, closure.var3_current)))))))))))/*value-map*/;
							pos++;
							return true;
					}
					return false;
				}
				
				/// <summary>
				/// No inner enumerator exists here, so there is nothing to dispose.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		/*---------------------------------------------------------------------
		  seq
		 ---------------------------------------------------------------------*/
		private class seq1651_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Input handed to the inner seq1652_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1651_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Outer filter for the NetAgriIncOrOthrIncRule7 field: keeps ITR2 elements whose first
			/// ScheduleEI child has that child element.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1651_filter closure;
				private int state = 1;
				
				public void Reset() { state = 0; pos = 0; }
				
				/// <summary>
				/// Inner enumerator, retained while state is 2.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				
				public Enumerator(seq1651_filter closure) {
					this.closure = closure;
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
					while(state != 0) {
						switch (state) {
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
						}
						continue;
						
						//  filter
						state_1:
							state = 2;
							// Inner filter built on first use, once per enumerator.
							var2_filter = (new seq1652_filter(closure.var1_filter_elements_qname)).GetEnumerator();
						state_2:
							while(true)
							{
								state = 2;
								// Exhaustion of the inner sequence finishes this one as well.
								if (!var2_filter.MoveNext()) {
									state = 3;
									goto state_3; 
								}
								// Only the first ScheduleEI child is checked for a
								// NetAgriIncOrOthrIncRule7 element.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"NetAgriIncOrOthrIncRule7", @"http://incometaxindiaefiling.gov.in/master")/*"{http://incometaxindiaefiling.gov.in/master}NetAgriIncOrOthrIncRule7"*/, (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleEI", @"http://incometaxindiaefiling.gov.in/master")/*"{http://incometaxindiaefiling.gov.in/master}ScheduleEI"*/, (Altova.Mapforce.IMFNode)var2_filter.Current))))) break;
								state = 2;
							}
							// Matching ITR2 element is yielded; scanning resumes from here on the
							// next call.
							current = var2_filter.Current;
							pos++;
							return true;
						state_3:
							state = 0;
							// Cleanup runs once, on the call that finds the end.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
							return false;
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator when iteration is abandoned early.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/*---------------------------------------------------------------------
		  seq
		 ---------------------------------------------------------------------*/
		private class seq1652_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Input; its first item is the parent of the scanned ITR2 elements.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1652_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Yields ITR2 children of the input's first node that have a ScheduleEI child, feeding
			/// seq1651_filter.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1652_filter closure;
				private int state = 1;
				
				public void Reset() { state = 0; pos = 0; }
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq1652_filter closure) {
					this.closure = closure;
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
					while(state != 0) {
						switch (state) {
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
						}
						continue;
						
						//  filter over elements
						state_1:
							state = 2;
							// Lookup is limited to the first input item.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR2", @"http://incometaxindiaefiling.gov.in/ITR2")/*"{http://incometaxindiaefiling.gov.in/ITR2}ITR2"*/, (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						state_2:
							while(true)
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									goto state_3; 
								}
								// Any ScheduleEI child makes the candidate pass.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleEI", @"http://incometaxindiaefiling.gov.in/master")/*"{http://incometaxindiaefiling.gov.in/master}ScheduleEI"*/, (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
								state = 2;
							}
							current = var2_filter_elements_qname.Current;
							pos++;
							return true;
						state_3:
							state = 0;
							// Child enumerator released when the scan ends.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
							return false;
					}
					return false;
				}
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/*---------------------------------------------------------------------
		  seq
		 ---------------------------------------------------------------------*/
		private class seq1653_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Attribute node emitted first.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// QName for the attribute emitted second.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node from which the NetAgriIncOrOthrIncRule7 value is read.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1653_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Three-item sequence for the NetAgriIncOrOthrIncRule7 field.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq1653_seq_ closure;
				private int state = 1;
				
				public void Reset() { state = 0; pos = 0; }
				
				public Enumerator(seq1653_seq_ closure) {
					this.closure = closure;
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
					while(state != 0) {
						switch (state) {
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
						}
						continue;
						
						//  function-call
						state_1:
							state = 2;
							// First item: the supplied attribute as received.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						
						//  function-call
						state_2:
							state = 3;
							// Second item: a new attribute with the value "n", rebuilt for each
							// enumeration.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname/*{http://www.w3.org/2001/XMLSchema-instance}:type*/, Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						
						//  value-map
						state_3:
							state = 0;
							// Third item: the first NetAgriIncOrOthrIncRule7 child of the first
							// ScheduleEI under var3_current, read as text and converted through
							// decimal, integer, unsigned long, decimal and double to a string; for
							// text 800 each step holds 800.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"NetAgriIncOrOthrIncRule7", @"http://incometaxindiaefiling.gov.in/master")/*"{http://incometaxindiaefiling.gov.in/master}NetAgriIncOrOthrIncRule7"*/, (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleEI", @"http://incometaxindiaefiling.gov.in/master")/*"{http://incometaxindiaefiling.gov.in/master}ScheduleEI"*/, closure.var3_current)))))))))))/*value-map*/;
							pos++;
							return true;
					}
					return false;
				}
				
				/// <summary>
				/// Nothing held that needs releasing.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		/*---------------------------------------------------------------------
		  seq
		 ---------------------------------------------------------------------*/
		private partial class seq1654_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Input sequence, stored for the enumerator to read.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			/// <summary>
			/// Stores the input only; reading waits for enumeration.
			/// </summary>
			public seq1654_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns an independent enumerator with its own state and position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Last item yielded.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far.
				/// </summary>
				private int pos;
				private seq1654_filter closure;
				/// <summary>
				/// Begins at 1, the setup state, like the other enumerators here.
				/// </summary>
				private int state = 1;
				
				public void Reset() { state = 0; pos = 0; }
				
				/// <summary>
				/// Enumerator over element children, named like the one the inner filters use for
				/// their ITR2 scan.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				/// <summary>
				/// Keeps a reference to the owning sequence so its input can be reached during
				/// enumeration.
				/// </summary>
				public Enumerator(seq1654_filter closure) {
					this.closure = closure;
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
		}
	}
}
