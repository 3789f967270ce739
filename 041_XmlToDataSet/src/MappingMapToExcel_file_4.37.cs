/*
 * Selects ITR4 elements from an income-tax return XML tree and turns the matching ones into rows
 * of values, all lazily. The filter classes take the first node of an input sequence, list its
 * ITR4 children and keep only those that have a given nested path: ScheduleVIA, then
 * DeductUndChapVIA, then a section element. Filters are stacked, so seq396 wraps seq397, which
 * wraps seq398, and each layer checks one step deeper (Section80IB, Section80IC and Section80ID
 * chains follow this shape). The seq classes yield three values: two attribute nodes, then a
 * section amount as text. Every enumerator is a state machine whose state field says where
 * MoveNext resumes: 1 before the first call, 2 inside the scan, 3 at the end, 0 finished.
 */
namespace XmlToDataSet {
	using Altova;
	using Altova.Functions;
	using System.Collections;
	using Altova.Mapforce;
	
	
	/// <summary>
	/// MapForce C# Mapping Code
	/// </summary>
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
		/// <summary>
		/// filter
		/// </summary>
		private class seq394_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence; only its first item is used, cast to IMFNode, as the parent whose
			/// ITR4 children are scanned.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			/// <summary>
			/// Only stores the reference; nothing is read from the input until the first MoveNext
			/// of an enumerator.
			/// </summary>
			public seq394_filter( IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname= var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call builds a fresh enumerator starting at state 1, so the sequence can be
			/// walked more than once and the input is read again on every walk.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				/// <summary>
				/// 1 means not started, 2 means resume the scan loop, 3 means run the end step, 0
				/// means finished and MoveNext returns false at once.
				/// </summary>
				private int state=1;
				private object current;
				/// <summary>
				/// Count of items returned so far, exposed as Position; after the first successful
				/// MoveNext it is 1.
				/// </summary>
				private int pos;
				private seq394_filter closure;
				
				/// <summary>
				/// Child enumerator over the ITR4 elements; null until the first MoveNext, and set
				/// back to null at the end or on Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq394_filter closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Setting state to 0 makes MoveNext treat the enumerator as finished, so after
				/// Reset it returns false instead of starting over; only pos goes back to 0.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				
				/// <summary>
				///  current item, not advancing
				/// </summary>
				public object Current {
					// Holds the last item returned; it is null before the first MoveNext and keeps
					// the last match after the end is reached.
					get { return current; }
				}
				
				/// <summary>
				///  Returns false if end of stream reached, else true
				/// </summary>
				public bool MoveNext() {
					// The switch jumps to the label for the saved state, so a call made after a
					// returned match re-enters the scan loop right after the element that was last
					// returned.
					while (state != 0) {
						switch (state) {
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
						} // switch
						
						state_1:

						state = 2;
						
						// First call only: state is already 2 before this runs, so later calls
						// resume the loop instead of rebuilding the child list. The first input
						// item is the parent whose ITR4 children in the ITR4 namespace are listed.
						var2_filter_elements_qname= Core.FilterElements(Core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						
						state_2:
						while (true) {
							state = 2;
							// No elements left: move to the end step, which releases the child
							// enumerator.
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto state_3;
							}
							// An element is kept only if it has at least one ScheduleVIA child in
							// the master namespace. Example: with three ITR4 children where only
							// the second has ScheduleVIA, the first call returns the second and
							// the next call returns false.
							if (Core.Exists(Core.FilterElements(Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) {
								state = 2;
								break;
							}
							state = 2;
						}
						// State stays 2, so the next call continues the loop from this element's
						// successor.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						
						// End step: state 0 makes every later call return false without touching
						// the child enumerator, which is disposed and cleared here so it is not
						// held after the scan.
						state_3:
                            state = 0;
					
					// until state==0
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						
					
                           return false;
				} // while(state != 0)
				// Reached only when MoveNext is entered with state 0, after the end or after
				// Reset.
				return false;
				}
				
				/// <summary>
				/// Lets a caller that stops before the end release the child enumerator early; the
				/// field is cleared so the release happens once through this path.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		
		
		/// <summary>
		/// seq
		/// </summary>
		private class seq395_seq_ : IEnumerable
		{
			/// <summary>
			/// First value yielded, returned as given.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second value yielded, returned as given.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node under which the ScheduleVIA/DeductUndChapVIA/Section80IAB path is read for the
			/// third value.
			/// </summary>
			private IMFNode var3_current;
			
			/// <summary>
			/// Only stores the three references; the third value is not computed until the
			/// enumerator reaches it.
			/// </summary>
			public seq395_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname= var1_create_attribute_qname;
				this.var2_create_attribute_qname= var2_create_attribute_qname;
				this.var3_current= var3_current;
			}
			
			/// <summary>
			/// Each call gives a fresh enumerator, so the third value is recomputed from the
			/// current tree on every walk.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private int state=1;
				private object current;
				private int pos;
				private seq395_seq_ closure;
				public Enumerator(seq395_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				
				/// <summary>
				///  current item, not advancing
				/// </summary>
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				///  Returns false if end of stream reached, else true
				/// </summary>
				public bool MoveNext() {
					// Fixed three-step sequence: each call runs one label and returns, moving
					// state 1 to 2 to 3 to 0.
					while (state != 0) {
						switch (state) {
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
						} // switch
						
						state_1:

							state = 2;
							// Step one: yield the first attribute node and set up step two.
							current= closure.var1_create_attribute_qname;
							pos++;
							return true;
						
						state_2:

							state = 3;
							// Step two: yield the second attribute node and set up step three.
							current= closure.var2_create_attribute_qname;
							pos++;
							return true;
						
						state_3:

						state = 0;
						// Step three, computed at call time: take the first ScheduleVIA child, its
						// first DeductUndChapVIA, its first Section80IAB, then convert the text
						// through decimal, integer, unsigned long, decimal and double to a string.
						// Example: text 25000 stays 25000 at each step and comes out as the string
						// form of the double 25000. How negative or fractional text turns out
						// depends on those CoreTypes conversions.
						current= CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"Section80IAB", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
						pos++;
						// State is already 0, so the next call skips the loop and returns false;
						// the sequence always has exactly three items.
						return true;
				} // while(state != 0)
				// Returned once the three items have been yielded, or after Reset.
				return false;
				}
				
				/// <summary>
				/// Empty because this enumerator holds no child enumerator and reads only the
				/// closure's fields.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		
		
		/// <summary>
		/// filter
		/// </summary>
		private class seq396_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence, passed unchanged to seq397_filter, which passes it on to
			/// seq398_filter; only the innermost layer reads it.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq396_filter( IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname= var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private int state=1;
				private object current;
				private int pos;
				private seq396_filter closure;
				
				/// <summary>
				/// Enumerator over seq397_filter's results, that is, ITR4 elements that already
				/// have ScheduleVIA with a DeductUndChapVIA child.
				/// </summary>
				private IEnumerator var2_filter;
				
				public Enumerator(seq396_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Counts only the elements this filter accepted, not every element it examined
				/// from seq397_filter.
				/// </summary>
				public int Position {
					get { return pos; }
				}
				
				
				/// <summary>
				///  current item, not advancing
				/// </summary>
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				///  Returns false if end of stream reached, else true
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
						} // switch
						
						state_1:

						state = 2;
						
						// First call builds the chain seq396 over seq397 over seq398, so all three
						// layers start lazily at this point.
						var2_filter= new seq397_filter(closure.var1_filter_elements_qname).GetEnumerator();
						
						state_2:
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto state_3;
							}
							// Keeps an element when its first ScheduleVIA's first DeductUndChapVIA
							// has a Section80IB child. The two Core.First calls find nodes because
							// seq397 and seq398 have already required both of those elements.
							if (Core.Exists(Core.FilterElements(Core.CreateQName(@"Section80IB", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))) {
								state = 2;
								break;
							}
							state = 2;
						}
						// The element is returned unchanged; the filter only decides which
						// elements pass.
						current = var2_filter.Current;
						pos++;
						return true;
						
						// End step: disposing the seq397 enumerator here also ends its own child,
						// because its Dispose releases its seq398 enumerator in turn.
						state_3:
                            state = 0;
					
					// until state==0
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						
					
                           return false;
				} // while(state != 0)
				return false;
				}
				
				public void Dispose()
				{
					// Releases the seq397 enumerator, which releases its seq398 enumerator in
					// turn, so stopping early frees the whole chain.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		
		
		/// <summary>
		/// filter
		/// </summary>
		private class seq397_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence, passed on to seq398_filter, which reads its first item.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq397_filter( IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname= var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private int state=1;
				private object current;
				private int pos;
				private seq397_filter closure;
				
				/// <summary>
				/// Enumerator over seq398_filter's results, that is, ITR4 elements that have at
				/// least one ScheduleVIA child.
				/// </summary>
				private IEnumerator var2_filter;
				
				public Enumerator(seq397_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				
				/// <summary>
				///  current item, not advancing
				/// </summary>
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				///  Returns false if end of stream reached, else true
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
						} // switch
						
						state_1:

						state = 2;
						
						// First call only: builds the seq398 layer over the same input.
						var2_filter= new seq398_filter(closure.var1_filter_elements_qname).GetEnumerator();
						
						state_2:
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto state_3;
							}
							// Keeps an element when its first ScheduleVIA has a DeductUndChapVIA
							// child. Core.First finds a node because seq398 passes only elements
							// that have ScheduleVIA.
							if (Core.Exists(Core.FilterElements(Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) {
								state = 2;
								break;
							}
							state = 2;
						}
						// Matched element goes up to seq396, which checks the next level down.
						current = var2_filter.Current;
						pos++;
						return true;
						
						// End step: the seq398 enumerator is released and cleared, and state 0
						// keeps later calls from reading it.
						state_3:
                            state = 0;
					
					// until state==0
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						
					
                           return false;
				} // while(state != 0)
				return false;
				}
				
				public void Dispose()
				{
					// Releases the seq398 enumerator when this layer is disposed by seq396 or by a
					// direct caller.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		
		
		/// <summary>
		/// filter
		/// </summary>
		private class seq398_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence whose first item is the parent of the ITR4 elements; a later item is
			/// not read.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq398_filter( IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname= var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private int state=1;
				private object current;
				private int pos;
				private seq398_filter closure;
				
				/// <summary>
				/// Enumerator over the ITR4 children of the first input node; this is the innermost
				/// layer under seq397 and seq396.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq398_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				
				/// <summary>
				///  current item, not advancing
				/// </summary>
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				///  Returns false if end of stream reached, else true
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
						} // switch
						
						state_1:

						state = 2;
						
						// First call only: reads the input's first item and lists its ITR4
						// children in the ITR4 namespace; this is the only place the shared input
						// is read in this chain.
						var2_filter_elements_qname= Core.FilterElements(Core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						
						state_2:
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto state_3;
							}
							// Same test as seq394_filter: keep an element that has at least one
							// ScheduleVIA child in the master namespace.
							if (Core.Exists(Core.FilterElements(Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) {
								state = 2;
								break;
							}
							state = 2;
						}
						// Returned with state 2, so the outer layers can keep pulling the next
						// match one at a time.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						
						// End step: state 0, then release and clear the list enumerator.
						state_3:
                            state = 0;
					
					// until state==0
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						
					
                           return false;
				} // while(state != 0)
				return false;
				}
				
				public void Dispose()
				{
					// Releases the element enumerator; seq397's Dispose reaches this when the
					// chain is torn down.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		
		
		/// <summary>
		/// seq
		/// </summary>
		private class seq399_seq_ : IEnumerable
		{
			/// <summary>
			/// First value yielded, unchanged.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node whose ScheduleVIA/DeductUndChapVIA/Section80IB path supplies the third value;
			/// this is the path seq396_filter checks for.
			/// </summary>
			private IMFNode var3_current;
			
			public seq399_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname= var1_create_attribute_qname;
				this.var2_create_attribute_qname= var2_create_attribute_qname;
				this.var3_current= var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private int state=1;
				private object current;
				private int pos;
				private seq399_seq_ closure;
				public Enumerator(seq399_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				
				/// <summary>
				///  current item, not advancing
				/// </summary>
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				///  Returns false if end of stream reached, else true
				/// </summary>
				public bool MoveNext() {
					// Same three-step walk as seq395_seq_: two attribute nodes, then one computed
					// string.
					while (state != 0) {
						switch (state) {
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
						} // switch
						
						state_1:

							state = 2;
							// Step one: first attribute node.
							current= closure.var1_create_attribute_qname;
							pos++;
							return true;
						
						state_2:

							state = 3;
							// Step two: second attribute node.
							current= closure.var2_create_attribute_qname;
							pos++;
							return true;
						
						state_3:

						state = 0;
						// Step three: read the first Section80IB under the first DeductUndChapVIA
						// under the first ScheduleVIA of var3_current, then run the same decimal,
						// integer, unsigned long, decimal, double and string conversion. Example:
						// text 150000 gives the string form of the double 150000.
						current= CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"Section80IB", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
						pos++;
						// With state 0 already set, the following call returns false.
						return true;
				} // while(state != 0)
				return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		
		
		/// <summary>
		/// filter
		/// </summary>
		private class seq400_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence, handed through seq401_filter to seq402_filter, which reads its first
			/// item.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq400_filter( IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname= var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private int state=1;
				private object current;
				private int pos;
				private seq400_filter closure;
				
				/// <summary>
				/// Enumerator over seq401_filter's results: ITR4 elements whose first ScheduleVIA
				/// has DeductUndChapVIA.
				/// </summary>
				private IEnumerator var2_filter;
				
				public Enumerator(seq400_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				
				/// <summary>
				///  current item, not advancing
				/// </summary>
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				///  Returns false if end of stream reached, else true
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
						} // switch
						
						state_1:

						state = 2;
						
						// First call builds the chain seq400 over seq401 over seq402, all on the
						// same input.
						var2_filter= new seq401_filter(closure.var1_filter_elements_qname).GetEnumerator();
						
						state_2:
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto state_3;
							}
							// Keeps an element when its first ScheduleVIA's first DeductUndChapVIA
							// has a Section80IC child; the inner layers have already required both
							// parent elements.
							if (Core.Exists(Core.FilterElements(Core.CreateQName(@"Section80IC", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))) {
								state = 2;
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						
						// End step: disposing the seq401 enumerator also releases the seq402 one
						// beneath it.
						state_3:
                            state = 0;
					
					// until state==0
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						
					
                           return false;
				} // while(state != 0)
				return false;
				}
				
				public void Dispose()
				{
					// Frees the whole seq401/seq402 chain if the caller stops before the end.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		
		
		/// <summary>
		/// filter
		/// </summary>
		private class seq401_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq401_filter( IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname= var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private int state=1;
				private object current;
				private int pos;
				private seq401_filter closure;
				
				/// <summary>
				/// Enumerator over seq402_filter's results: ITR4 elements with a ScheduleVIA child.
				/// </summary>
				private IEnumerator var2_filter;
				
				public Enumerator(seq401_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				
				/// <summary>
				///  current item, not advancing
				/// </summary>
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				///  Returns false if end of stream reached, else true
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
						} // switch
						
						state_1:

						state = 2;
						
						// First call only: builds the seq402 layer over the same input.
						var2_filter= new seq402_filter(closure.var1_filter_elements_qname).GetEnumerator();
						
						state_2:
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto state_3;
							}
							// Keeps an element when its first ScheduleVIA has a DeductUndChapVIA
							// child.
							if (Core.Exists(Core.FilterElements(Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) {
								state = 2;
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						
						// End step: release and clear the seq402 enumerator, then report the end.
						state_3:
                            state = 0;
					
					// until state==0
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						
					
                           return false;
				} // while(state != 0)
				return false;
				}
				
				public void Dispose()
				{
					// Releases the seq402 enumerator when seq400 or a direct caller disposes this
					// layer.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		
		
		/// <summary>
		/// filter
		/// </summary>
		private class seq402_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			
			public seq402_filter( IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname= var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private int state=1;
				private object current;
				private int pos;
				private seq402_filter closure;
				
				/// <summary>
				/// Enumerator over the ITR4 children of the first input node; innermost layer
				/// beneath seq401 and seq400.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq402_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				
				/// <summary>
				///  current item, not advancing
				/// </summary>
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				///  Returns false if end of stream reached, else true
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
						} // switch
						
						state_1:

						state = 2;
						
						// First call only: the input's first item is the parent whose ITR4
						// children are scanned.
						var2_filter_elements_qname= Core.FilterElements(Core.CreateQName(@"ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						
						state_2:
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto state_3;
							}
							// Keeps an element that has at least one ScheduleVIA child, as the
							// outer layers expect.
							if (Core.Exists(Core.FilterElements(Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))) {
								state = 2;
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						
						// End step: state 0, then release and clear the element enumerator.
						state_3:
                            state = 0;
					
					// until state==0
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						
					
                           return false;
				} // while(state != 0)
				return false;
				}
				
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		
		
		/// <summary>
		/// seq
		/// </summary>
		private class seq403_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Node whose ScheduleVIA/DeductUndChapVIA/Section80IC path supplies the third value,
			/// the same path seq400_filter checks for.
			/// </summary>
			private IMFNode var3_current;
			
			public seq403_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname= var1_create_attribute_qname;
				this.var2_create_attribute_qname= var2_create_attribute_qname;
				this.var3_current= var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private int state=1;
				private object current;
				private int pos;
				private seq403_seq_ closure;
				public Enumerator(seq403_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				
				/// <summary>
				///  current item, not advancing
				/// </summary>
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				///  Returns false if end of stream reached, else true
				/// </summary>
				public bool MoveNext() {
					// Three calls return true, each for one label, and the fourth returns false.
					while (state != 0) {
						switch (state) {
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
						} // switch
						
						state_1:

							state = 2;
							current= closure.var1_create_attribute_qname;
							pos++;
							return true;
						
						state_2:

							state = 3;
							current= closure.var2_create_attribute_qname;
							pos++;
							return true;
						
						state_3:

						state = 0;
						// Step three: read the first Section80IC under the first DeductUndChapVIA
						// under the first ScheduleVIA of var3_current and convert its text through
						// decimal, integer, unsigned long, decimal and double to a string.
						// Example: text 40000 yields the string form of 40000.
						current= CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"Section80IC", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
						pos++;
						return true;
				} // while(state != 0)
				return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		
		
		/// <summary>
		/// filter
		/// </summary>
		private class seq404_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence, handed through seq405_filter to seq406_filter.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq404_filter( IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname= var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
				private int state=1;
				private object current;
				private int pos;
				private seq404_filter closure;
				
				/// <summary>
				/// Enumerator over seq405_filter's results, which have a DeductUndChapVIA under
				/// their first ScheduleVIA.
				/// </summary>
				private IEnumerator var2_filter;
				
				public Enumerator(seq404_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				
				/// <summary>
				///  current item, not advancing
				/// </summary>
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				///  Returns false if end of stream reached, else true
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
						} // switch
						
						state_1:

						state = 2;
						
						// First call builds the chain seq404 over seq405 over seq406, all on the
						// same input.
						var2_filter= new seq405_filter(closure.var1_filter_elements_qname).GetEnumerator();
						
						state_2:
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto state_3;
							}
							// Keeps an element when its first ScheduleVIA's first DeductUndChapVIA
							// has a Section80ID child.
							if (Core.Exists(Core.FilterElements(Core.CreateQName(@"Section80ID", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))))) {
								state = 2;
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						
						// End step: state 0 and release of the seq405 enumerator, which releases
						// the layer beneath it through its own Dispose.
						state_3:
                            state = 0;
					
					// until state==0
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						
					
                           return false;
				} // while(state != 0)
				return false;
				}
				
				public void Dispose()
				{
					// Frees the seq405 enumerator and whatever it holds when the caller stops
					// early.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		
		
		/// <summary>
		/// filter
		/// </summary>
		private partial class seq405_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence, passed unchanged to seq406_filter.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq405_filter( IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname= var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private partial class Enumerator : IMFEnumerator {
				private int state=1;
				private object current;
				private int pos;
				private seq405_filter closure;
				
				/// <summary>
				/// Enumerator over the elements produced by seq406_filter.
				/// </summary>
				private IEnumerator var2_filter;
				
				public Enumerator(seq405_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				
				/// <summary>
				///  current item, not advancing
				/// </summary>
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				///  Returns false if end of stream reached, else true
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								goto state_1;
							case 2:
								goto state_2;
							case 3:
								goto state_3;
						} // switch
						
						state_1:

						state = 2;
						
						// First call only: builds the seq406 layer over the same input; state is
						// already 2, so later calls resume the loop.
						var2_filter= new seq406_filter(closure.var1_filter_elements_qname).GetEnumerator();
						
						state_2:
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto state_3;
							}
							// Keeps an element when its first ScheduleVIA has a DeductUndChapVIA
							// child. seq404 then relies on this when it takes Core.First of
							// DeductUndChapVIA.
							if (Core.Exists(Core.FilterElements(Core.CreateQName(@"DeductUndChapVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName(@"ScheduleVIA", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current))))) {
								state = 2;
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						
						// End step: state 0 makes later calls return false, and the seq406
						// enumerator is released and cleared.
						state_3:
                            state = 0;
					
					// until state==0
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						
					
                           return false;
				} // while(state != 0)
				// Reached only when MoveNext starts with state 0.
				return false;
				}
			}
		}
	}
}
