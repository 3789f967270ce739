/*
 * Builds lazy sequences over XML nodes: chains of filter enumerables narrow the ITR4 elements
 * under an input node, and three-item sequences pair two attribute nodes with a number read from
 * deep inside one element. Each filter enumerable stores its input sequence, and GetEnumerator
 * hands the enumerable itself to a new Enumerator as its closure. The outer filter's first
 * MoveNext builds the next inner filter's enumerator, so the whole chain is opened only when
 * iteration starts. Each MoveNext call pulls items upward one at a time until one passes its test.
 * Callers must call MoveNext before reading Current, and Dispose passes down the chain to release
 * the inner enumerators.
 */
namespace XmlToDataSet {
	using System.Web;
	// MapForce specific
	using Altova;
	using Altova.Mapforce;
	using Altova.Functions;
	
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{		

		private partial class seq879_filter:System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {

				/// <summary>
				/// Works as a resumable state machine: state 1 means not started, 2 means the inner
				/// enumerator is open and should be advanced, 3 means it is exhausted and must be
				/// released, and 0 means finished. Each call either returns true with one accepted
				/// ITR4 element in current or returns false once.
				/// </summary>
				public bool MoveNext ()
    			{
					// A call made after the sequence has ended finds state 0, skips the loop and
					// falls through to return false.
					while(state != 0)
					{
						switch(state) 
						{
							// Breaking out of the switch, not the loop, drops control onto the
							// setup code below, which runs only on the first call.
							case 1:
								break;
							case 2:
								goto filter_iterate;
							case 3:
								goto filter_iterate_weird;
							case 0:
							default:
								continue;
						}

						// Only the first item of the closure's sequence is searched, so any later
						// items it holds are ignored; its ITR4 children become the candidates.
						state = 2;
            			var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname)))).GetEnumerator();

						// iterate with filter
						filter_iterate:
							state = 2;
							// When the candidates run out, control goes to the release block
							// rather than returning, so the inner enumerator is let go at the end
							// of iteration and not left for Dispose.
							if(!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto filter_iterate_weird;
							}

							// filter
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current))))) 
							{
								// Good, continue with return
							}
							else
							{
								// Bad, skip this item and continue iterating
								state = 2;
								// A rejected element sends control back to advance the inner
								// enumerator within the same call, so one MoveNext may step over
								// many elements before it returns.
								goto filter_iterate;
							}

						// State 2 makes the next call jump straight to filter_iterate and advance
						// past the element being returned now.
						state = 2;

						// return value
						current = ((object)(var2_filter_elements_qname.Current));
						// pos counts only the elements handed out, not the ones skipped by the
						// filter.
						pos++;
						return true;
						
						// Reached at exhaustion or when a call resumes in state 3; setting state 0
						// first means every later call returns false without touching the released
						// enumerator.
						filter_iterate_weird:
						{
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							
							return false;
						}

					}
					// Reached only by leaving the while loop, which happens when state is 0 at the
					// loop test.
					return false;
    			}

   				/// <summary>
   				/// Lets a caller stop part way through and still release the inner enumerator; the
   				/// field is cleared so the release block and Dispose do not both keep the same
   				/// reference.
   				/// </summary>
   				public void Dispose ()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}  	

  			}
		}

		/// <summary>
		/// Yields exactly three items in a fixed order: the two attribute nodes given to the
		/// constructor, then a number read from the element in var3_current and turned into text.
		/// </summary>
		private class seq880_seq_:System.Collections.IEnumerable
		{ 
			/// <summary>
			/// Handed out unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Handed out unchanged as the second item.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Element whose ScheduleCGFor4 subtree supplies the third item; it is read only when
			/// the third item is requested, not at construction.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq880_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Every call starts a new enumerator at state 1, so the same sequence can be walked
			/// more than once and each walk recomputes the third item.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Steps through the three items with state 1, 2 and 3 in turn, and state 0 once all
			/// have been handed out.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {

				/// <summary>
				/// Holds the item from the latest MoveNext that returned true.
				/// </summary>
				private object current;
    			/// <summary>
    			/// Number of items handed out so far: 1, 2 or 3 after the matching successful call.
    			/// </summary>
    			private int pos;

				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first attribute node.
				/// </summary>
				int state = 1;
				
				/// <summary>
				/// Gives access to the constructor arguments kept on the enumerable.
				/// </summary>
				private MappingMapToExcel_file_4.seq880_seq_ closure;
				public Enumerator(MappingMapToExcel_file_4.seq880_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// After the second successful MoveNext this reads 2; before any call it reads 0.
				/// </summary>
				public int Position { 
					get { return pos; }
				}

				public object Current {
    				get { return current; }
				}
				
				/// <summary>
				/// Each case sets the next state before returning, so consecutive calls yield the
				/// first attribute, the second attribute, the computed text, and then false.
				/// </summary>
				public bool MoveNext ()
    			{
					while(state!=0) {
						switch(state) {
							case 1:
								state = 2;
								// The node is passed on as given; no copy is made here.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Follows the first match at each level, ScheduleCGFor4,
								// AccruOrRecOfCG, Long-Term-112_1_Applicable, DateRange,
								// Up16Of3To31Of3, then parses the node text as a decimal and
								// converts it through integer, ulong, decimal and double before
								// turning it into text. For node text 2500 every step keeps 2500
								// and the result is the text form of the double 2500. The integer
								// step leaves a whole number, so text such as 2500.75 reaches the
								// double step without its fraction.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong((Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Up16Of3To31Of3", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term-112_1_Applicable", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))))))))))))))));
								pos++;
								return true;
						}
					}
					// Reached when state is already 0 after the third item, so every call after
					// that returns false.
					return false;
    			}

   				/// <summary>
   				/// Nothing is opened during iteration, so there is nothing to release.
   				/// </summary>
   				public void Dispose ()
   				{
   				}
  			}
		}
		/// <summary>
		/// Outermost of three chained filters: keeps the elements from seq882_filter whose first
		/// ScheduleCGFor4 child has a first AccruOrRecOfCG child that in turn contains a Long-Term
		/// element.
		/// </summary>
		private class seq881_filter:System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence passed down unchanged to seq882_filter; this layer never reads it
			/// itself.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq881_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// A new enumerator, and with it a new inner chain, is built for every walk of the
			/// sequence.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Same four-state machine as the other filters: 1 not started, 2 iterating, 3
			/// exhausted, 0 done.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {

				private object current;
    			private int pos;
				private MappingMapToExcel_file_4.seq881_filter closure;
				/// <summary>
				/// Enumerator of the seq882_filter layer; it is created on the first MoveNext and
				/// cleared when released.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq881_filter closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { 
					get { return pos; }
				}

				public object Current {
    				get { return current; }
				}

				/// <summary>
				/// Each accepted element comes up through all three layers: seq883_filter picks
				/// ITR4 elements that have ScheduleCGFor4, seq882_filter keeps those with
				/// AccruOrRecOfCG, and this layer keeps those with Long-Term. If only one of three
				/// ITR4 elements has that full path, this yields one element and then returns
				/// false.
				/// </summary>
				public bool MoveNext ()
    			{
					while(state != 0)
					{
						switch(state) 
						{
							case 1:
								break;
							case 2:
								goto filter_iterate;
							case 3:
								goto filter_iterate_weird;
							case 0:
							default:
								continue;
						}

						state = 2;
            			// The inner filter gets the same input sequence, so all three layers work
            			// from the same starting node.
            			var2_filter = new MappingMapToExcel_file_4.seq882_filter(closure.var1_filter_elements_qname).GetEnumerator();

						// iterate with filter
						filter_iterate:
							state = 2;
							// Exhaustion of the inner layer means every deeper layer is exhausted
							// too, so this layer ends as well.
							if(!var2_filter.MoveNext())
							{
								state = 3;
								goto filter_iterate_weird;
							}

							// filter
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(var2_filter.Current))))))))))))) 
							{
								// Good, continue with return
							}
							else
							{
								// Bad, skip this item and continue iterating
								state = 2;
								// Only the first ScheduleCGFor4 and the first AccruOrRecOfCG are
								// tested; a Long-Term under a later sibling does not make an
								// element pass.
								goto filter_iterate;
							}

						// The next call resumes by advancing the inner enumerator past this
						// element.
						state = 2;

						// return value
						current = ((object)(var2_filter.Current));
						pos++;
						return true;
						
						filter_iterate_weird:
						{
							state = 0;
							// Releasing this layer's enumerator hands the release on to
							// seq882_filter, which releases seq883_filter in turn.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							
							return false;
						}

					}
					return false;
    			}

   				/// <summary>
   				/// Stops the whole chain early, for example when a caller needs only the first
   				/// matching element.
   				/// </summary>
   				public void Dispose ()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
  			}
		}

		/// <summary>
		/// Middle filter: keeps the ITR4 elements from seq883_filter whose first ScheduleCGFor4
		/// child has at least one AccruOrRecOfCG child.
		/// </summary>
		private class seq882_filter:System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq882_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {

				private object current;
    			private int pos;
				private MappingMapToExcel_file_4.seq882_filter closure;
				private System.Collections.IEnumerator var2_filter;
				int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq882_filter closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { 
					get { return pos; }
				}

				public object Current {
    				get { return current; }
				}

				public bool MoveNext ()
    			{
					while(state != 0)
					{
						switch(state) 
						{
							case 1:
								break;
							case 2:
								goto filter_iterate;
							case 3:
								goto filter_iterate_weird;
							case 0:
							default:
								continue;
						}

						state = 2;
            			// Built once per walk on the first MoveNext; seq883_filter does the ITR4
            			// and ScheduleCGFor4 selection beneath this layer.
            			var2_filter = new MappingMapToExcel_file_4.seq883_filter(closure.var1_filter_elements_qname).GetEnumerator();

						// iterate with filter
						filter_iterate:
							state = 2;
							if(!var2_filter.MoveNext())
							{
								state = 3;
								goto filter_iterate_weird;
							}

							// filter
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(var2_filter.Current))))))))) 
							{
								// Good, continue with return
							}
							else
							{
								// Bad, skip this item and continue iterating
								state = 2;
								// An element whose first ScheduleCGFor4 has no AccruOrRecOfCG is
								// skipped here before seq881_filter ever sees it.
								goto filter_iterate;
							}

						state = 2;

						// return value
						current = ((object)(var2_filter.Current));
						pos++;
						return true;
						
						filter_iterate_weird:
						{
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							
							return false;
						}

					}
					// Reached only when state was 0 at the loop test.
					return false;
    			}

   				public void Dispose ()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
  			}
		}

		/// <summary>
		/// Innermost filter of the chain: takes the first item of its input, lists its ITR4
		/// children, and keeps only those that have a ScheduleCGFor4 child.
		/// </summary>
		private class seq883_filter:System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq883_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {

				private object current;
    			private int pos;
				private MappingMapToExcel_file_4.seq883_filter closure;
				/// <summary>
				/// Enumerator over the ITR4 children; it is opened on the first MoveNext and
				/// cleared once released.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq883_filter closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { 
					get { return pos; }
				}

				public object Current {
    				get { return current; }
				}

				public bool MoveNext ()
    			{
					while(state != 0)
					{
						switch(state) 
						{
							case 1:
								break;
							case 2:
								goto filter_iterate;
							case 3:
								goto filter_iterate_weird;
							case 0:
							default:
								continue;
						}

						state = 2;
            			// Only the first item of the input is used, so an input holding several
            			// nodes is searched only at its first.
            			var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname)))).GetEnumerator();

						// iterate with filter
						filter_iterate:
							state = 2;
							if(!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto filter_iterate_weird;
							}

							// filter
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current))))) 
							{
								// Good, continue with return
							}
							else
							{
								// Bad, skip this item and continue iterating
								state = 2;
								// Skipped elements never reach the outer layers, which can
								// therefore assume a ScheduleCGFor4 child exists.
								goto filter_iterate;
							}

						state = 2;

						// return value
						current = ((object)(var2_filter_elements_qname.Current));
						pos++;
						return true;
						
						filter_iterate_weird:
						{
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							
							return false;
						}

					}
					return false;
    			}

   				public void Dispose ()
				{
					// Called by the middle layer's release or Dispose, this closes the last open
					// enumerator of the chain.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
  			}
		}

		/// <summary>
		/// Same three-item shape as seq880_seq_: two attribute nodes as given, then a number taken
		/// from a different path under var3_current.
		/// </summary>
		private class seq884_seq_:System.Collections.IEnumerable
		{ 
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Stores the arguments only; no node is read until the third MoveNext.
			/// </summary>
			public seq884_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {

				private object current;
    			private int pos;

				int state = 1;
				
				private MappingMapToExcel_file_4.seq884_seq_ closure;
				public Enumerator(MappingMapToExcel_file_4.seq884_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { 
					get { return pos; }
				}

				public object Current {
    				get { return current; }
				}
				
				/// <summary>
				/// Consecutive calls yield the first attribute, the second attribute, the computed
				/// text, and then false.
				/// </summary>
				public bool MoveNext ()
    			{
					while(state!=0) {
						switch(state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Follows the first match at each level, ScheduleCGFor4,
								// AccruOrRecOfCG, Long-Term, DateRange, Upto15Of9, then converts
								// the text through decimal, integer, ulong, decimal and double
								// before turning it into text. For node text 800 every step keeps
								// 800.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong((Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Upto15Of9", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
    			}

   				/// <summary>
   				/// Nothing is opened during iteration, so there is nothing to release.
   				/// </summary>
   				public void Dispose ()
   				{
   				}
  			}
		}
		/// <summary>
		/// Outer filter of a second three-layer chain with the same tests as seq881_filter: the
		/// first ScheduleCGFor4, then its first AccruOrRecOfCG, must hold a Long-Term element.
		/// </summary>
		private class seq885_filter:System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq885_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {

				private object current;
    			private int pos;
				private MappingMapToExcel_file_4.seq885_filter closure;
				/// <summary>
				/// Enumerator of seq886_filter; it is created on the first MoveNext.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq885_filter closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { 
					get { return pos; }
				}

				public object Current {
    				get { return current; }
				}

				public bool MoveNext ()
    			{
					while(state != 0)
					{
						switch(state) 
						{
							case 1:
								break;
							case 2:
								goto filter_iterate;
							case 3:
								goto filter_iterate_weird;
							case 0:
							default:
								continue;
						}

						state = 2;
            			// The chain below is seq886_filter and then seq887_filter, each given the
            			// same input sequence.
            			var2_filter = new MappingMapToExcel_file_4.seq886_filter(closure.var1_filter_elements_qname).GetEnumerator();

						// iterate with filter
						filter_iterate:
							state = 2;
							if(!var2_filter.MoveNext())
							{
								state = 3;
								goto filter_iterate_weird;
							}

							// filter
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(var2_filter.Current))))))))))))) 
							{
								// Good, continue with return
							}
							else
							{
								// Bad, skip this item and continue iterating
								state = 2;
								// Only the first ScheduleCGFor4 and the first AccruOrRecOfCG are
								// tested for a Long-Term child.
								goto filter_iterate;
							}

						state = 2;

						// return value
						current = ((object)(var2_filter.Current));
						pos++;
						return true;
						
						filter_iterate_weird:
						{
							state = 0;
							// Releasing this enumerator passes the release down through
							// seq886_filter and seq887_filter.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							
							return false;
						}

					}
					return false;
    			}

   				public void Dispose ()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
  			}
		}

		/// <summary>
		/// Middle filter of the second chain: keeps the elements from seq887_filter whose first
		/// ScheduleCGFor4 has an AccruOrRecOfCG child.
		/// </summary>
		private class seq886_filter:System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq886_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {

				private object current;
    			private int pos;
				private MappingMapToExcel_file_4.seq886_filter closure;
				private System.Collections.IEnumerator var2_filter;
				int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq886_filter closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { 
					get { return pos; }
				}

				public object Current {
    				get { return current; }
				}

				public bool MoveNext ()
    			{
					while(state != 0)
					{
						switch(state) 
						{
							case 1:
								break;
							case 2:
								goto filter_iterate;
							case 3:
								goto filter_iterate_weird;
							case 0:
							default:
								continue;
						}

						state = 2;
            			// Built once per walk on the first MoveNext.
            			var2_filter = new MappingMapToExcel_file_4.seq887_filter(closure.var1_filter_elements_qname).GetEnumerator();

						// iterate with filter
						filter_iterate:
							state = 2;
							if(!var2_filter.MoveNext())
							{
								state = 3;
								goto filter_iterate_weird;
							}

							// filter
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(var2_filter.Current))))))))) 
							{
								// Good, continue with return
							}
							else
							{
								// Bad, skip this item and continue iterating
								state = 2;
								// Rejected elements loop back within the same call rather than
								// returning.
								goto filter_iterate;
							}

						state = 2;

						// return value
						current = ((object)(var2_filter.Current));
						pos++;
						return true;
						
						filter_iterate_weird:
						{
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							
							return false;
						}

					}
					return false;
    			}

   				public void Dispose ()
				{
					// Lets seq885_filter stop early and still close seq887_filter's enumerator.
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
  			}
		}

		/// <summary>
		/// Innermost filter of the second chain: the ITR4 children of the input's first item that
		/// have a ScheduleCGFor4 child.
		/// </summary>
		private class seq887_filter:System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq887_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {

				private object current;
    			private int pos;
				private MappingMapToExcel_file_4.seq887_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq887_filter closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { 
					get { return pos; }
				}

				public object Current {
    				get { return current; }
				}

				public bool MoveNext ()
    			{
					while(state != 0)
					{
						switch(state) 
						{
							case 1:
								break;
							case 2:
								goto filter_iterate;
							case 3:
								goto filter_iterate_weird;
							case 0:
							default:
								continue;
						}

						state = 2;
            			// Only the first item of the input is searched for ITR4 children.
            			var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname)))).GetEnumerator();

						// iterate with filter
						filter_iterate:
							state = 2;
							if(!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto filter_iterate_weird;
							}

							// filter
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current))))) 
							{
								// Good, continue with return
							}
							else
							{
								// Bad, skip this item and continue iterating
								state = 2;
								// Elements without ScheduleCGFor4 are dropped here, so the outer
								// layers can always find one to test.
								goto filter_iterate;
							}

						state = 2;

						// return value
						current = ((object)(var2_filter_elements_qname.Current));
						pos++;
						return true;
						
						filter_iterate_weird:
						{
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							
							return false;
						}

					}
					return false;
    			}

   				public void Dispose ()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
  			}
		}

		/// <summary>
		/// Same three-item shape as the other seq_ sequences: two attribute nodes as given, then a
		/// number read from Long-Term, DateRange, Up16Of9To15Of12 under var3_current.
		/// </summary>
		private class seq888_seq_:System.Collections.IEnumerable
		{ 
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Stores the arguments only; the path is read when the third item is requested.
			/// </summary>
			public seq888_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {

				private object current;
    			private int pos;

				int state = 1;
				
				private MappingMapToExcel_file_4.seq888_seq_ closure;
				public Enumerator(MappingMapToExcel_file_4.seq888_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { 
					get { return pos; }
				}

				public object Current {
    				get { return current; }
				}
				
				/// <summary>
				/// Consecutive calls yield the first attribute, the second attribute, the computed
				/// text, and then false.
				/// </summary>
				public bool MoveNext ()
    			{
					while(state!=0) {
						switch(state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Takes the first match at each level down to Up16Of9To15Of12,
								// then converts the text through decimal, integer, ulong, decimal
								// and double. Node text 120 stays 120 at each step and becomes the
								// text form of the double 120.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong((Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Up16Of9To15Of12", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
    			}

   				/// <summary>
   				/// Nothing is opened during iteration, so there is nothing to release.
   				/// </summary>
   				public void Dispose ()
   				{
   				}
  			}
		}
		/// <summary>
		/// Outer filter of a third chain: keeps the elements from seq890_filter whose first
		/// ScheduleCGFor4, then its first AccruOrRecOfCG, holds a Long-Term element.
		/// </summary>
		private class seq889_filter:System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq889_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {

				private object current;
    			private int pos;
				private MappingMapToExcel_file_4.seq889_filter closure;
				/// <summary>
				/// Enumerator of seq890_filter; it is created on the first MoveNext and cleared
				/// once released.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq889_filter closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { 
					get { return pos; }
				}

				public object Current {
    				get { return current; }
				}

				public bool MoveNext ()
    			{
					while(state != 0)
					{
						switch(state) 
						{
							case 1:
								break;
							case 2:
								goto filter_iterate;
							case 3:
								goto filter_iterate_weird;
							case 0:
							default:
								continue;
						}

						state = 2;
            			// seq890_filter gets the same input sequence and supplies the candidates
            			// tested here.
            			var2_filter = new MappingMapToExcel_file_4.seq890_filter(closure.var1_filter_elements_qname).GetEnumerator();

						// iterate with filter
						filter_iterate:
							state = 2;
							if(!var2_filter.MoveNext())
							{
								state = 3;
								goto filter_iterate_weird;
							}

							// filter
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(var2_filter.Current))))))))))))) 
							{
								// Good, continue with return
							}
							else
							{
								// Bad, skip this item and continue iterating
								state = 2;
								// A rejected element makes this same call advance seq890_filter
								// again.
								goto filter_iterate;
							}

						state = 2;

						// return value
						current = ((object)(var2_filter.Current));
						pos++;
						return true;
						
						filter_iterate_weird:
						{
							state = 0;
							// Releasing this enumerator hands the release on to seq890_filter's
							// enumerator.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							
							return false;
						}

					}
					return false;
    			}

   				public void Dispose ()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
  			}
		}

		private partial class seq890_filter:System.Collections.IEnumerable
		{
			/// <summary>
			/// Input sequence this layer starts from; the outer seq889_filter passes its own input
			/// unchanged.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;

			public seq890_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// A new enumerator is built for each walk, so an earlier walk's position does not
			/// carry over.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {

				private object current;
    			private int pos;
				private MappingMapToExcel_file_4.seq890_filter closure;
				/// <summary>
				/// Enumerator this layer draws its candidates from; it is set during iteration and
				/// cleared once released.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1 so the first MoveNext opens the candidate enumerator before reading
				/// any item.
				/// </summary>
				int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq890_filter closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { 
					get { return pos; }
				}

				public object Current {
    				get { return current; }
				}
			}
		}
	}
}
