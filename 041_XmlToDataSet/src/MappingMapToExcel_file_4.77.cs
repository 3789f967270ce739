/*
 * Builds lazy sequences that find the ITR4 element under the first node of a given input sequence
 * and read values from its ScheduleCGFor4 capital-gains section. The filter classes are chained:
 * the innermost yields ITR4 children that contain ScheduleCGFor4, and each outer one builds a
 * fresh inner enumerator and keeps only items that also contain a deeper element, such as
 * LongTermCapGain4 or a Long-Term-112_1_Applicable flag. seq858, seq861 and seq864 each yield a
 * three-item row: two attribute nodes supplied by the caller, then a LongTermCapGain4 total
 * rewritten as text. The enumerators shown are state machines driven by MoveNext, where state 1
 * means not started, 2 means scanning and 0 means finished.
 */
namespace XmlToDataSet {
	using System;
	using Altova.Mapforce;
	using Altova.Functions;
	using System.Collections;

	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
		private partial class seq856_filter : System.Collections.IEnumerable {

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {

				/// <summary>
				/// Returns the next seq857 item whose first ScheduleCGFor4 child holds at least one
				/// LongTermCapGain4 child. Items that fail the test are skipped inside the inner
				/// loop, so one call can read many inner items before it returns. seq857 only
				/// yields ITR4 elements it has already checked for a ScheduleCGFor4 child, so the
				/// First call here always runs on a non-empty set.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The inner enumerator is created on the first MoveNext rather
								// than in the constructor, so no XML is read until enumeration
								// starts, and each enumerator owns its own inner one.
								var2_filter = new seq857_filter (closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								while (true) {
									state = 2;
									// When the inner sequence runs out, control jumps to case 3 to
									// release it and finish; an empty inner sequence therefore
									// makes the first MoveNext return false.
									if (!var2_filter.MoveNext()) {
										goto case 3;
									}
									// Only the first ScheduleCGFor4 child is inspected;
									// LongTermCapGain4 under a second ScheduleCGFor4 sibling does
									// not count.
									if (Core.Exists (Core.FilterElements (Core.CreateQName ("LongTermCapGain4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First (Core.FilterElements (Core.CreateQName ("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
										break;								}
									state = 2;
								} // end while
		                        
  								// Reached only through the break above, so current always holds an
  								// item that passed the test; pos counts the items handed out.
  								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								// State is set to 0 first, so any later MoveNext call skips the
								// outer while and returns false at once.
								state = 0;
		                        
								// The exhausted inner enumerator is released here and the field
								// cleared, so the object no longer refers to it once enumeration
								// has ended.
								Altova.Mapforce.MFEnumerator.Dispose (var2_filter);
								var2_filter = null;
		                        
								goto default; // exit while loop
							default:
								return false;
						} // end switch
					} // end while
		            
					return false;
				}

				/// <summary>
				/// Lets a consumer that stops before the end release the inner enumerator still
				/// held in var2_filter.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose (var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Yields the ITR4 children of the first node in the given sequence, keeping only those
		/// that have at least one ScheduleCGFor4 child.
		/// </summary>
		private class seq857_filter : System.Collections.IEnumerable {

			/// <summary>
			/// The sequence itself is stored, not its first node, so every new enumeration reads
			/// the first node again.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq857_filter (System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {

				/// <summary>
				/// Holds the last item returned; MoveNext does not clear it when it returns false,
				/// so it still shows the final item after the end.
				/// </summary>
				private object current; 

				/// <summary>
				/// Counts items returned so far; it starts at 0 and becomes 1 after the first
				/// successful MoveNext.
				/// </summary>
				private int pos = 0;
				public Enumerator (seq857_filter closure) {
					this.closure = closure;
				}

				private seq857_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				/// <summary>
				/// 1 means the ITR4 enumerator has not been created, 2 means it is being scanned, 0
				/// means the sequence is finished.
				/// </summary>
				private int state = 1;

       			/// <summary>
       			/// Puts the enumerator into the finished state and zeroes the count; it does not
       			/// return to state 1.
       			/// </summary>
       			public void Reset () {
     				state = 0; pos = 0;
     			}

      			public int Position {
        			get {return pos;}
      			}

				public object Current {
					get { return current; }
				}

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;

								// Only the first node of the closure's sequence is searched; any
								// further nodes in that sequence are ignored.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								while (true) {
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) {
										goto case 3;
									}
									// The test only checks that some ScheduleCGFor4 child exists;
									// it does not look at its contents.
									if (Core.Exists (Core.FilterElements (Core.CreateQName ("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
										break;								}
									state = 2;
								} // end while
		                        
  								// Set only after the break, so each yielded ITR4 element is known
  								// to contain ScheduleCGFor4, which the outer filters rely on.
  								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
		                        
								// The ITR4 enumerator is released as soon as it is exhausted
								// rather than waiting for Dispose.
								Altova.Mapforce.MFEnumerator.Dispose (var2_filter_elements_qname);
								var2_filter_elements_qname = null;
		                        
								goto default; // exit while loop
							default:
								return false;
						} // end switch
					} // end while
		            
					return false;
				}

				/// <summary>
				/// Releases the ITR4 enumerator if enumeration stopped before reaching case 3.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose (var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields a fixed three-item row: the two attribute nodes passed in, in order, then the
		/// TotalLTCG value found at ScheduleCGFor4, LongTermCapGain4 and TotalLTCG under
		/// var3_current, as text.
		/// </summary>
		private class seq858_seq_ : System.Collections.IEnumerable {

			Altova.Mapforce.IMFNode var1_create_attribute_qname;

			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// The node whose ScheduleCGFor4 section supplies the third item; it is read only when
			/// that item is requested.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;

			public seq858_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;

				this.var2_create_attribute_qname = var2_create_attribute_qname;

				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {

				private object current; 

				private int pos = 0;
				public Enumerator (seq858_seq_ closure) {
					this.closure = closure;
				}

				private seq858_seq_ closure;

				/// <summary>
				/// Steps 1, 2 and 3 each yield one item and move to the next step; after step 3
				/// state is 0, so a fourth MoveNext returns false and Position stays at 3.
				/// </summary>
				private int state = 1;

       			public void Reset () {
     				state = 0; pos = 0;
     			}

      			public int Position {
        			get {return pos;}
      			}

				public object Current {
					get { return current; }
				}

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
		                        
								// The first attribute node is yielded unchanged, followed on the
								// next call by the second.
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
		                        
								// The element text is parsed as a decimal, then passed through
								// integer, long, decimal and double conversions before
								// DoubleToString formats it; for the text 1500 the yielded item is
								// the text form of the double 1500. Each step takes the first
								// match only, and this runs during enumeration, so a missing or
								// non-numeric TotalLTCG is met here, not when the sequence is
								// built.
								current = Altova.CoreTypes.DoubleToString (Altova.CoreTypes.DecimalToDouble (Altova.CoreTypes.LongToDecimal (Altova.CoreTypes.DecimalToLong (Altova.CoreTypes.DecimalToInteger (Altova.CoreTypes.ParseDecimal (Altova.CoreTypes.NodeToString ((Altova.Mapforce.IMFNode)Core.First (Core.FilterElements (Core.CreateQName ("TotalLTCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First (Core.FilterElements (Core.CreateQName ("LongTermCapGain4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First (Core.FilterElements (Core.CreateQName ("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
		                        
								pos++;
								return true;
							default:
								return false;
						} // end switch
					} // end while
		            
					return false;
				}

				/// <summary>
				/// This enumerator holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Applies the same test as seq856 to a seq860 sequence: keeps ITR4 elements whose first
		/// ScheduleCGFor4 child contains LongTermCapGain4.
		/// </summary>
		private class seq859_filter : System.Collections.IEnumerable {

			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq859_filter (System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {

				private object current; 

				private int pos = 0;
				public Enumerator (seq859_filter closure) {
					this.closure = closure;
				}

				private seq859_filter closure;
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;

       			public void Reset () {
     				state = 0; pos = 0;
     			}

      			public int Position {
        			get {return pos;}
      			}

				public object Current {
					get { return current; }
				}

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Builds a fresh seq860 enumerator on the first call, so running
								// this sequence twice reads the input twice.
								var2_filter = new seq860_filter (closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								while (true) {
									state = 2;
									if (!var2_filter.MoveNext()) {
										goto case 3;
									}
									// Both the ScheduleCGFor4 lookup and the LongTermCapGain4
									// check must succeed for the item to be yielded; otherwise the
									// loop moves on.
									if (Core.Exists (Core.FilterElements (Core.CreateQName ("LongTermCapGain4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First (Core.FilterElements (Core.CreateQName ("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
										break;								}
									state = 2;
								} // end while
		                        
  								// Only items that passed the LongTermCapGain4 test get here.
  								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
		                        
								// Releasing the finished inner enumerator here means Dispose is
								// only needed when a consumer stops early.
								Altova.Mapforce.MFEnumerator.Dispose (var2_filter);
								var2_filter = null;
		                        
								goto default; // exit while loop
							default:
								return false;
						} // end switch
					} // end while
		            
					return false;
				}

				/// <summary>
				/// Releases the seq860 enumerator if the consumer stops before the end.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose (var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Yields ITR4 children of the first input node that have a ScheduleCGFor4 child, as the
		/// feed for seq859.
		/// </summary>
		private class seq860_filter : System.Collections.IEnumerable {

			/// <summary>
			/// Re-read on each enumeration through Core.First.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq860_filter (System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {

				private object current; 

				private int pos = 0;
				public Enumerator (seq860_filter closure) {
					this.closure = closure;
				}

				private seq860_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;

       			public void Reset () {
     				state = 0; pos = 0;
     			}

      			public int Position {
        			get {return pos;}
      			}

				public object Current {
					get { return current; }
				}

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;

								// Later nodes in the closure's sequence are never visited; only
								// its first node's ITR4 children are scanned.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								while (true) {
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) {
										goto case 3;
									}
									// Checks only that some ScheduleCGFor4 child exists, which
									// lets seq859 take its first one.
									if (Core.Exists (Core.FilterElements (Core.CreateQName ("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
										break;								}
									state = 2;
								} // end while
		                        
  								// Each passing ITR4 element is yielded once, in document order of
  								// the scan.
  								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
		                        
								// Releases the exhausted ITR4 enumerator before reporting the end.
								Altova.Mapforce.MFEnumerator.Dispose (var2_filter_elements_qname);
								var2_filter_elements_qname = null;
		                        
								goto default; // exit while loop
							default:
								return false;
						} // end switch
					} // end while
		            
					return false;
				}

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose (var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item row built like seq858, except the third item is read from TotalLTCGUS112Ex
		/// under ScheduleCGFor4 and LongTermCapGain4.
		/// </summary>
		private class seq861_seq_ : System.Collections.IEnumerable {

			Altova.Mapforce.IMFNode var1_create_attribute_qname;

			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			Altova.Mapforce.IMFNode var3_current;

			public seq861_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;

				this.var2_create_attribute_qname = var2_create_attribute_qname;

				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {

				private object current; 

				private int pos = 0;
				public Enumerator (seq861_seq_ closure) {
					this.closure = closure;
				}

				private seq861_seq_ closure;

				/// <summary>
				/// Moves 1, 2, 3, 0; each value of 1 to 3 produces exactly one item.
				/// </summary>
				private int state = 1;

       			public void Reset () {
     				state = 0; pos = 0;
     			}

      			public int Position {
        			get {return pos;}
      			}

				public object Current {
					get { return current; }
				}

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
		                        
								// The caller's first attribute node comes first; the second
								// follows on the next call.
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
		                        
								// Same conversion chain as seq858 applied to TotalLTCGUS112Ex:
								// text to decimal, through integer and long, then back to decimal
								// and double before formatting; a value that fails to parse is met
								// only when this third item is requested.
								current = Altova.CoreTypes.DoubleToString (Altova.CoreTypes.DecimalToDouble (Altova.CoreTypes.LongToDecimal (Altova.CoreTypes.DecimalToLong (Altova.CoreTypes.DecimalToInteger (Altova.CoreTypes.ParseDecimal (Altova.CoreTypes.NodeToString ((Altova.Mapforce.IMFNode)Core.First (Core.FilterElements (Core.CreateQName ("TotalLTCGUS112Ex", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First (Core.FilterElements (Core.CreateQName ("LongTermCapGain4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First (Core.FilterElements (Core.CreateQName ("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
		                        
								pos++;
								return true;
							default:
								return false;
						} // end switch
					} // end while
		            
					return false;
				}

				/// <summary>
				/// No inner enumerator is held, so nothing is released.
				/// </summary>
				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Keeps seq863 items whose first ScheduleCGFor4 child has a LongTermCapGain4 child, the
		/// same test as seq856 and seq859.
		/// </summary>
		private class seq862_filter : System.Collections.IEnumerable {

			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq862_filter (System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {

				private object current; 

				private int pos = 0;
				public Enumerator (seq862_filter closure) {
					this.closure = closure;
				}

				private seq862_filter closure;
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;

       			public void Reset () {
     				state = 0; pos = 0;
     			}

      			public int Position {
        			get {return pos;}
      			}

				public object Current {
					get { return current; }
				}

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The inner seq863 enumerator is created lazily on the first call
								// and belongs to this enumerator alone.
								var2_filter = new seq863_filter (closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								while (true) {
									state = 2;
									if (!var2_filter.MoveNext()) {
										goto case 3;
									}
									// Only the first ScheduleCGFor4 is examined; its existence is
									// guaranteed by seq863.
									if (Core.Exists (Core.FilterElements (Core.CreateQName ("LongTermCapGain4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First (Core.FilterElements (Core.CreateQName ("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
										break;								}
									state = 2;
								} // end while
		                        
  								// Each item yielded here has LongTermCapGain4, so a row built from
  								// it finds that element.
  								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
		                        
								// Releases the exhausted seq863 enumerator before finishing.
								Altova.Mapforce.MFEnumerator.Dispose (var2_filter);
								var2_filter = null;
		                        
								goto default; // exit while loop
							default:
								return false;
						} // end switch
					} // end while
		            
					return false;
				}

				/// <summary>
				/// Covers early termination, when case 3 was never reached.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose (var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Feeds seq862 with ITR4 children of the first input node that contain ScheduleCGFor4.
		/// </summary>
		private class seq863_filter : System.Collections.IEnumerable {

			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq863_filter (System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {

				private object current; 

				private int pos = 0;
				public Enumerator (seq863_filter closure) {
					this.closure = closure;
				}

				private seq863_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;

       			public void Reset () {
     				state = 0; pos = 0;
     			}

      			public int Position {
        			get {return pos;}
      			}

				public object Current {
					get { return current; }
				}

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;

								// Builds the ITR4 child enumerator on the first call; only the
								// first node of the sequence is examined.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								while (true) {
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) {
										goto case 3;
									}
									// Keeps an ITR4 element only when a ScheduleCGFor4 child
									// exists.
									if (Core.Exists (Core.FilterElements (Core.CreateQName ("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
										break;								}
									state = 2;
								} // end while
		                        
  								// Reached only after the break, so the yielded element passed the
  								// test.
  								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
		                        
								// Releases the ITR4 enumerator once no children remain.
								Altova.Mapforce.MFEnumerator.Dispose (var2_filter_elements_qname);
								var2_filter_elements_qname = null;
		                        
								goto default; // exit while loop
							default:
								return false;
						} // end switch
					} // end while
		            
					return false;
				}

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose (var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Three-item row built like seq858, except the third item is read from TotalLTCGUS112NotEx
		/// under ScheduleCGFor4 and LongTermCapGain4.
		/// </summary>
		private class seq864_seq_ : System.Collections.IEnumerable {

			Altova.Mapforce.IMFNode var1_create_attribute_qname;

			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			Altova.Mapforce.IMFNode var3_current;

			public seq864_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;

				this.var2_create_attribute_qname = var2_create_attribute_qname;

				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {

				private object current; 

				private int pos = 0;
				public Enumerator (seq864_seq_ closure) {
					this.closure = closure;
				}

				private seq864_seq_ closure;

				/// <summary>
				/// Steps 1 to 3 each yield one item; state 0 ends the row.
				/// </summary>
				private int state = 1;

       			public void Reset () {
     				state = 0; pos = 0;
     			}

      			public int Position {
        			get {return pos;}
      			}

				public object Current {
					get { return current; }
				}

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
		                        
								// The first attribute node is yielded unchanged, followed by the
								// second on the next call.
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
		                        
								// TotalLTCGUS112NotEx goes through the same parse and conversion
								// chain before being formatted with DoubleToString; the value is
								// read only when this third item is requested.
								current = Altova.CoreTypes.DoubleToString (Altova.CoreTypes.DecimalToDouble (Altova.CoreTypes.LongToDecimal (Altova.CoreTypes.DecimalToLong (Altova.CoreTypes.DecimalToInteger (Altova.CoreTypes.ParseDecimal (Altova.CoreTypes.NodeToString ((Altova.Mapforce.IMFNode)Core.First (Core.FilterElements (Core.CreateQName ("TotalLTCGUS112NotEx", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First (Core.FilterElements (Core.CreateQName ("LongTermCapGain4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First (Core.FilterElements (Core.CreateQName ("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
		                        
								pos++;
								return true;
							default:
								return false;
						} // end switch
					} // end while
		            
					return false;
				}

				/// <summary>
				/// Nothing to release, since this enumerator holds no inner enumerator.
				/// </summary>
				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Keeps seq866 items whose first ScheduleCGFor4 child has an AccruOrRecOfCG child that
		/// itself holds Long-Term-112_1_Applicable; this is the outermost of three chained filters.
		/// </summary>
		private class seq865_filter : System.Collections.IEnumerable {

			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq865_filter (System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {

				private object current; 

				private int pos = 0;
				public Enumerator (seq865_filter closure) {
					this.closure = closure;
				}

				private seq865_filter closure;
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;

       			public void Reset () {
     				state = 0; pos = 0;
     			}

      			public int Position {
        			get {return pos;}
      			}

				public object Current {
					get { return current; }
				}

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Creates the seq866 enumerator on the first call; seq866 in turn
								// creates its own seq867 enumerator when first advanced.
								var2_filter = new seq866_filter (closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								while (true) {
									state = 2;
									if (!var2_filter.MoveNext()) {
										goto case 3;
									}
									// Only the first AccruOrRecOfCG under the first ScheduleCGFor4
									// is checked; seq866 has already ensured both exist.
									if (Core.Exists (Core.FilterElements (Core.CreateQName ("Long-Term-112_1_Applicable", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First (Core.FilterElements (Core.CreateQName ("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First (Core.FilterElements (Core.CreateQName ("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
										break;								}
									state = 2;
								} // end while
		                        
  								// Each item here has passed all three levels: ScheduleCGFor4,
  								// AccruOrRecOfCG and Long-Term-112_1_Applicable.
  								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
		                        
								// Releasing seq866 here lets it release its own inner enumerator
								// through its Dispose.
								Altova.Mapforce.MFEnumerator.Dispose (var2_filter);
								var2_filter = null;
		                        
								goto default; // exit while loop
							default:
								return false;
						} // end switch
					} // end while
		            
					return false;
				}

				/// <summary>
				/// Releases the seq866 chain if the consumer stops early.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose (var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Narrows seq867's ITR4 elements to those whose first ScheduleCGFor4 child contains
		/// AccruOrRecOfCG, so seq865 can take the first AccruOrRecOfCG from a non-empty set.
		/// </summary>
		private class seq866_filter : System.Collections.IEnumerable {

			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq866_filter (System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {

				private object current; 

				private int pos = 0;
				public Enumerator (seq866_filter closure) {
					this.closure = closure;
				}

				private seq866_filter closure;
				private System.Collections.IEnumerator var2_filter;

				private int state = 1;

       			public void Reset () {
     				state = 0; pos = 0;
     			}

      			public int Position {
        			get {return pos;}
      			}

				public object Current {
					get { return current; }
				}

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The seq867 enumerator is built once per enumerator, on the first
								// MoveNext.
								var2_filter = new seq867_filter (closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								while (true) {
									state = 2;
									if (!var2_filter.MoveNext()) {
										goto case 3;
									}
									// Only the presence of AccruOrRecOfCG is tested; its contents
									// are checked by seq865.
									if (Core.Exists (Core.FilterElements (Core.CreateQName ("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Core.First (Core.FilterElements (Core.CreateQName ("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))) {
										break;								}
									state = 2;
								} // end while
		                        
  								// Yielded items always have both ScheduleCGFor4 and
  								// AccruOrRecOfCG.
  								current = var2_filter.Current;
								pos++;
								return true;
							case 3:
								state = 0;
		                        
								// Releases the exhausted seq867 enumerator before returning false.
								Altova.Mapforce.MFEnumerator.Dispose (var2_filter);
								var2_filter = null;
		                        
								goto default; // exit while loop
							default:
								return false;
						} // end switch
					} // end while
		            
					return false;
				}

				/// <summary>
				/// Releases seq867 if enumeration stops before the end.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose (var2_filter);
					var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Innermost source of the seq865 chain: ITR4 children of the first input node that contain
		/// ScheduleCGFor4.
		/// </summary>
		private class seq867_filter : System.Collections.IEnumerable {

			System.Collections.IEnumerable var1_filter_elements_qname;

			public seq867_filter (System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {

				private object current; 

				private int pos = 0;
				public Enumerator (seq867_filter closure) {
					this.closure = closure;
				}

				private seq867_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;

				private int state = 1;

       			public void Reset () {
     				state = 0; pos = 0;
     			}

      			public int Position {
        			get {return pos;}
      			}

				public object Current {
					get { return current; }
				}

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;

								// As in the other ITR4 sources, only the first node of the stored
								// sequence is searched.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								while (true) {
									state = 2;
									if (!var2_filter_elements_qname.MoveNext()) {
										goto case 3;
									}
									// ITR4 elements without a ScheduleCGFor4 child are skipped
									// without being returned.
									if (Core.Exists (Core.FilterElements (Core.CreateQName ("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
										break;								}
									state = 2;
								} // end while
		                        
  								// Only ITR4 elements that passed the check are handed to seq866.
  								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3:
								state = 0;
		                        
								// Releases the ITR4 child enumerator once it runs out.
								Altova.Mapforce.MFEnumerator.Dispose (var2_filter_elements_qname);
								var2_filter_elements_qname = null;
		                        
								goto default; // exit while loop
							default:
								return false;
						} // end switch
					} // end while
		            
					return false;
				}

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose (var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		private partial class seq868_seq_ : System.Collections.IEnumerable {

			/// <summary>
			/// Caller-supplied node stored for the row; it is kept as given and read only during
			/// enumeration.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;

			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			Altova.Mapforce.IMFNode var3_current;

			/// <summary>
			/// Only stores the three nodes; nothing is read from var3_current until an enumerator
			/// asks for it.
			/// </summary>
			public seq868_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;

				this.var2_create_attribute_qname = var2_create_attribute_qname;

				this.var3_current = var3_current;
			}

			/// <summary>
			/// Each call returns a new enumerator over the same stored nodes, so the row can be
			/// enumerated more than once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {

				/// <summary>
				/// Holds the item most recently returned by this enumerator.
				/// </summary>
				private object current; 

				/// <summary>
				/// Counts items returned, starting from 0.
				/// </summary>
				private int pos = 0;

				/// <summary>
				/// Back-reference to the sequence whose stored nodes this enumerator reads.
				/// </summary>
				private seq868_seq_ closure;
			}
		}

	}
}
