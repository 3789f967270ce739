/*
 * Builds, lazily and on demand, XML nodes for the deduction schedules of an ITR5 tax document.
 * Each filter class takes an input sequence, reads the first item of it, walks that item's ITR5
 * children and keeps only those that carry a given schedule element. Each join class then emits an
 * attribute naming the schedule, a caller-supplied element, a fixed header element and one element
 * per DedFromUndertaking entry found under that schedule. The small seq classes supply the child
 * content of those elements. Every class keeps its inputs in fields and hands out a fresh
 * state-machine enumerator whose MoveNext resumes at the step stored in state.
 */
namespace XmlToDataSet {
	using global::System;
	using global::System.Collections;
	using global::Altova;
	using global::Altova.Mapforce;
	using global::System.Xml;
	using global::Altova.Functions;

	public partial class MappingMapToExcel_file_5 : TraceProvider {
		private partial class seq3257_filter : IEnumerable {
		
			private partial class Enumerator :  IMFEnumerator {
				/// <summary>
				/// Runs a three-step state machine: step 1 builds the inner enumerator, step 2
				/// loops over it and yields matches, step 3 releases it and ends the sequence; the
				/// while loop lets steps that yield nothing fall through to the next step in the
				/// same call.
				/// </summary>
				public bool MoveNext() {
					// State 0 means finished, so once the sequence has ended, or after Reset,
					// every later call returns false without touching the input.
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Only the first item of the input sequence is searched, so any
								// later items are ignored; its ITR5 children in the ITR5 namespace
								// become the candidates tested in step 2.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR5",@"http://incometaxindiaefiling.gov.in/ITR5"), Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
						
							case 2:
								// When the candidates run out, the loop moves on to step 3 in the
								// same call rather than returning, so cleanup happens before false
								// is reported.
								if(!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// A candidate is kept only if it has at least one Schedule10A
								// child; for example, three ITR5 elements of which only the second
								// has that child yield just one item, and Position ends at 1.
								if(Core.Exists(Core.FilterElements(Core.CreateQName(@"Schedule10A",@"http://incometaxindiaefiling.gov.in/Corpmaster"), var2_filter_elements_qname.Current))) {
									current = var2_filter_elements_qname.Current;
									pos += 1;
									return true;
								}
								break;
						
							case 3:
								state = 0;
								// The inner enumerator is released and cleared here, so a normal
								// run to the end leaves nothing open for Dispose to release.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						
						}
					}
					return false;
				}
			
				/// <summary>
				/// Releases the inner enumerator when the caller stops early; clearing the field
				/// keeps a second Dispose, or a Dispose after the end, from releasing the same
				/// enumerator twice.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
	
		/// <summary>
		/// Produces the node sequence for the Schedule10A deduction: an attribute, a given element,
		/// a header element, then one data element per DedFromUndertaking entry under the source
		/// node.
		/// </summary>
		private class seq3258_join : IEnumerable {
			/// <summary>
			/// Name of the attribute emitted first, whose value is the fixed text DeductSEZ10A.
			/// </summary>
			private global::Altova.Types.QName var1_create_qname;
			private IMFNode var2_create_element_qname;
			private global::Altova.Types.QName var3_create_qname;
			private global::Altova.Types.QName var4_create_qname;
			/// <summary>
			/// Attribute nodes are passed in already built and are reused in every element this
			/// sequence creates, so the header and all data elements share the same attribute node
			/// objects.
			/// </summary>
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			/// <summary>
			/// Source node that is searched along the path Schedule10A, DeductSEZ, DedUs10Detail,
			/// DedFromUndertaking.
			/// </summary>
			private IMFNode var7_current;
			/// <summary>
			/// Name given to the attribute with value n that each data element carries.
			/// </summary>
			private global::Altova.Types.QName var9_create_qname;
		
			/// <summary>
			/// Only stores the arguments; no node is built until an enumerator is advanced.
			/// </summary>
			public seq3258_join(global::Altova.Types.QName var1_create_qname, IMFNode var2_create_element_qname, global::Altova.Types.QName var3_create_qname, global::Altova.Types.QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_current, global::Altova.Types.QName var9_create_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_current = var7_current;
				this.var9_create_qname = var9_create_qname;
			}
		
			/// <summary>
			/// Each call returns a new enumerator with its own state, so the sequence can be walked
			/// more than once and each walk rebuilds the nodes.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			/// <summary>
			/// Yields the nodes one per MoveNext; pos counts how many have been yielded and is
			/// exposed through Position.
			/// </summary>
			private class Enumerator :  IMFEnumerator {
				private object current;
				private int pos;
				private seq3258_join closure;
				private IEnumerator var8_filter_elements_qname;
				/// <summary>
				/// Starts at step 1; the values 1 to 6 follow the order of cases in MoveNext and 0
				/// marks the end.
				/// </summary>
				private int state = 1;
			
				public Enumerator(seq3258_join closure) {
					this.closure = closure;
				}
			
				/// <summary>
				/// Setting state to 0 ends the sequence instead of restarting it: the next MoveNext
				/// returns false; it does not release the inner enumerator, which stays open until
				/// Dispose.
				/// </summary>
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
			
				public int Position {
					get { return this.pos; }
				}
			
				public object Current {
					get { return this.current; }
				}
			
				/// <summary>
				/// Steps 1 to 3 each yield exactly one node and return at once; step 4 only
				/// prepares the search, step 5 yields one node per entry found, and step 6 cleans
				/// up, so a source with k entries yields 3 + k items, for example 5 with two
				/// entries.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The attribute is created anew on each walk, so separate walks
								// yield separate attribute nodes.
								current = Core.CreateAttribute(closure.var1_create_qname, Core.Box(@"DeductSEZ10A"));
								pos += 1;
								return true;
						
							case 2:
								state = 3;
								// Yields the supplied element node itself, unchanged, not a copy
								// made here.
								current = closure.var2_create_element_qname;
								pos += 1;
								return true;
						
							case 3:
								state = 4;
								// The header is an element of name var3 holding one element of
								// name var4, whose content is two attributes and the text
								// DedFromUndertaking.
								current = Core.CreateElement(closure.var3_create_qname, Core.Box(Core.CreateElement(closure.var4_create_qname, new seq3259_seq_(closure.var5_create_attribute_qname, closure.var6_create_attribute_qname))));
								pos += 1;
								return true;
						
							case 4:
								state = 5;
								// Each step takes only the first match at that level, so only
								// DedFromUndertaking entries under the first Schedule10A, first
								// DeductSEZ and first DedUs10Detail are found; entries under later
								// siblings are not reached.
								var8_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"DedFromUndertaking",@"http://incometaxindiaefiling.gov.in/Corpmaster"), Core.First(Core.FilterElements(Core.CreateQName(@"DedUs10Detail",@"http://incometaxindiaefiling.gov.in/Corpmaster"), Core.First(Core.FilterElements(Core.CreateQName(@"DeductSEZ",@"http://incometaxindiaefiling.gov.in/Corpmaster"), Core.First(Core.FilterElements(Core.CreateQName(@"Schedule10A",@"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var7_current))))))).GetEnumerator();
								break;
						
							case 5:
								if(!var8_filter_elements_qname.MoveNext()) {
									state = 6;
									break;
								}
								// Builds the same var3-around-var4 shape as the header, but its
								// content comes from one DedFromUndertaking entry, which must be a
								// node because of the cast.
								current = Core.CreateElement(closure.var3_create_qname, Core.Box(Core.CreateElement(closure.var4_create_qname, new seq3260_seq_(closure.var6_create_attribute_qname, closure.var9_create_qname, (IMFNode)var8_filter_elements_qname.Current))));
								pos += 1;
								return true;
						
							case 6:
								state = 0;
								// Reached only after the search is exhausted; the enumerator is
								// released and cleared before the final false.
								MFEnumerator.Dispose(var8_filter_elements_qname);
								var8_filter_elements_qname = null;
								return false;
						
						}
					}
					return false;
				}
			
				/// <summary>
				/// Releases the search enumerator if the caller stops before step 6; nothing else
				/// here holds resources.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var8_filter_elements_qname);
					var8_filter_elements_qname = null;
				}
			}
		}
	
		/// <summary>
		/// Supplies the header element's content: the two attributes given to it, then the text
		/// DedFromUndertaking, always exactly three items.
		/// </summary>
		private class seq3259_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
		
			public seq3259_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private class Enumerator :  IMFEnumerator {
				private object current;
				private int pos;
				private seq3259_seq_ closure;
				private int state = 1;
			
				public Enumerator(seq3259_seq_ closure) {
					this.closure = closure;
				}
			
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
			
				public int Position {
					get { return this.pos; }
				}
			
				public object Current {
					get { return this.current; }
				}
			
				public bool MoveNext() {
					// Unlike the while loops of the filter classes, this do loop runs its switch
					// once even when state is 0; no case matches then, so it falls out and returns
					// false.
					do {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;
						
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos += 1;
								return true;
						
							case 3:
								state = 0;
								// Setting state to 0 before returning makes this the last item;
								// the next call returns false.
								current = @"DedFromUndertaking";
								pos += 1;
								return true;
						
						}
					}
					while (state != 0);
					return false;
				}
				/// <summary>
				/// Nothing to release, as this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose() {
				}
			}
		}
	
		/// <summary>
		/// Supplies a data element's content: a shared attribute, a new attribute with value n,
		/// then the numeric value read from one DedFromUndertaking node, always exactly three
		/// items.
		/// </summary>
		private class seq3260_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private global::Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
		
			public seq3260_seq_(IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private class Enumerator :  IMFEnumerator {
				private object current;
				private int pos;
				private seq3260_seq_ closure;
				private int state = 1;
			
				public Enumerator(seq3260_seq_ closure) {
					this.closure = closure;
				}
			
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
			
				public int Position {
					get { return this.pos; }
				}
			
				public object Current {
					get { return this.current; }
				}
			
				public bool MoveNext() {
					do {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;
						
							case 2:
								state = 3;
								// A new attribute is built on each walk, unlike the first one,
								// which is shared.
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box(@"n"));
								pos += 1;
								return true;
						
							case 3:
								state = 0;
								// Reads the node's text as a decimal and passes it through integer
								// and unsigned 64-bit conversions before turning it into a double
								// and then a string, so the emitted text is always a whole number.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(closure.var3_current)))))));
								pos += 1;
								return true;
						
						}
					}
					while (state != 0);
					return false;
				}
				public void Dispose() {
				}
			}
		}
	
		/// <summary>
		/// Narrows the ITR5 elements chosen by seq3262_filter to those whose first Schedule10AA
		/// child has a DeductSEZ child.
		/// </summary>
		private class seq3261_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;
		
			public seq3261_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private class Enumerator :  IMFEnumerator {
				private object current;
				private int pos;
				private seq3261_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
			
				public Enumerator(seq3261_filter closure) {
					this.closure = closure;
				}
			
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
			
				public int Position {
					get { return this.pos; }
				}
			
				public object Current {
					get { return this.current; }
				}
			
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The candidates are the ITR5 elements that seq3262_filter already
								// found to have a Schedule10AA child, so both tests must pass for
								// an item to be yielded.
								var2_filter = new seq3262_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
						
							case 2:
								if(!var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								// Only the first Schedule10AA of each candidate is checked; a
								// DeductSEZ under a later Schedule10AA does not count.
								if(Core.Exists(Core.FilterElements(Core.CreateQName(@"DeductSEZ",@"http://incometaxindiaefiling.gov.in/Corpmaster"), Core.First(Core.FilterElements(Core.CreateQName(@"Schedule10AA",@"http://incometaxindiaefiling.gov.in/Corpmaster"), var2_filter.Current))))) {
									current = var2_filter.Current;
									pos += 1;
									return true;
								}
								break;
						
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						
						}
					}
					return false;
				}
			
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
	
		/// <summary>
		/// Yields the ITR5 children of the first input item that have at least one Schedule10AA
		/// child, using the same three steps as the other filters.
		/// </summary>
		private class seq3262_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;
		
			public seq3262_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private class Enumerator :  IMFEnumerator {
				private object current;
				private int pos;
				private seq3262_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
			
				public Enumerator(seq3262_filter closure) {
					this.closure = closure;
				}
			
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
			
				public int Position {
					get { return this.pos; }
				}
			
				public object Current {
					get { return this.current; }
				}
			
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// As in the other filters, only the first item of the input
								// sequence is searched.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR5",@"http://incometaxindiaefiling.gov.in/ITR5"), Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
						
							case 2:
								if(!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// Tests only that a Schedule10AA child exists; its content is
								// checked later by seq3261_filter.
								if(Core.Exists(Core.FilterElements(Core.CreateQName(@"Schedule10AA",@"http://incometaxindiaefiling.gov.in/Corpmaster"), var2_filter_elements_qname.Current))) {
									current = var2_filter_elements_qname.Current;
									pos += 1;
									return true;
								}
								break;
						
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						
						}
					}
					return false;
				}
			
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
	
		/// <summary>
		/// Produces the Schedule10AA node sequence in the same order as seq3258_join, with the
		/// attribute value 10AA and the search starting at Schedule10AA.
		/// </summary>
		private class seq3263_join : IEnumerable {
			private global::Altova.Types.QName var1_create_qname;
			private IMFNode var2_create_element_qname;
			private global::Altova.Types.QName var3_create_qname;
			private global::Altova.Types.QName var4_create_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_current;
			private global::Altova.Types.QName var9_create_qname;
		
			public seq3263_join(global::Altova.Types.QName var1_create_qname, IMFNode var2_create_element_qname, global::Altova.Types.QName var3_create_qname, global::Altova.Types.QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_current, global::Altova.Types.QName var9_create_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_current = var7_current;
				this.var9_create_qname = var9_create_qname;
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private class Enumerator :  IMFEnumerator {
				private object current;
				private int pos;
				private seq3263_join closure;
				private IEnumerator var8_filter_elements_qname;
				private int state = 1;
			
				public Enumerator(seq3263_join closure) {
					this.closure = closure;
				}
			
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
			
				public int Position {
					get { return this.pos; }
				}
			
				public object Current {
					get { return this.current; }
				}
			
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The first attribute here carries the value 10AA, which is the
								// only difference in its first three items from seq3258_join.
								current = Core.CreateAttribute(closure.var1_create_qname, Core.Box(@"10AA"));
								pos += 1;
								return true;
						
							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								pos += 1;
								return true;
						
							case 3:
								state = 4;
								current = Core.CreateElement(closure.var3_create_qname, Core.Box(Core.CreateElement(closure.var4_create_qname, new seq3264_seq_(closure.var5_create_attribute_qname, closure.var6_create_attribute_qname))));
								pos += 1;
								return true;
						
							case 4:
								state = 5;
								// Follows the path Schedule10AA, DeductSEZ, DedUs10Detail,
								// DedFromUndertaking, again taking only the first match at each
								// level above the entries.
								var8_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"DedFromUndertaking",@"http://incometaxindiaefiling.gov.in/Corpmaster"), Core.First(Core.FilterElements(Core.CreateQName(@"DedUs10Detail",@"http://incometaxindiaefiling.gov.in/Corpmaster"), Core.First(Core.FilterElements(Core.CreateQName(@"DeductSEZ",@"http://incometaxindiaefiling.gov.in/Corpmaster"), Core.First(Core.FilterElements(Core.CreateQName(@"Schedule10AA",@"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var7_current))))))).GetEnumerator();
								break;
						
							case 5:
								if(!var8_filter_elements_qname.MoveNext()) {
									state = 6;
									break;
								}
								// One data element per entry found, each wrapping its content from
								// seq3265_seq_.
								current = Core.CreateElement(closure.var3_create_qname, Core.Box(Core.CreateElement(closure.var4_create_qname, new seq3265_seq_(closure.var6_create_attribute_qname, closure.var9_create_qname, (IMFNode)var8_filter_elements_qname.Current))));
								pos += 1;
								return true;
						
							case 6:
								state = 0;
								MFEnumerator.Dispose(var8_filter_elements_qname);
								var8_filter_elements_qname = null;
								return false;
						
						}
					}
					return false;
				}
			
				public void Dispose() {
					MFEnumerator.Dispose(var8_filter_elements_qname);
					var8_filter_elements_qname = null;
				}
			}
		}
	
		/// <summary>
		/// Header content for the Schedule10AA sequence: the two given attributes and the text
		/// DedFromUndertaking.
		/// </summary>
		private class seq3264_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
		
			public seq3264_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private class Enumerator :  IMFEnumerator {
				private object current;
				private int pos;
				private seq3264_seq_ closure;
				private int state = 1;
			
				public Enumerator(seq3264_seq_ closure) {
					this.closure = closure;
				}
			
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
			
				public int Position {
					get { return this.pos; }
				}
			
				public object Current {
					get { return this.current; }
				}
			
				public bool MoveNext() {
					do {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;
						
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos += 1;
								return true;
						
							case 3:
								state = 0;
								// As in seq3259_seq_, the text item is the last one; state 0 then
								// ends the sequence.
								current = @"DedFromUndertaking";
								pos += 1;
								return true;
						
						}
					}
					while (state != 0);
					return false;
				}
				public void Dispose() {
				}
			}
		}
	
		/// <summary>
		/// Data element content for the Schedule10AA sequence, built the same way as in
		/// seq3260_seq_.
		/// </summary>
		private class seq3265_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private global::Altova.Types.QName var2_create_qname;
			private IMFNode var3_current;
		
			public seq3265_seq_(IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private class Enumerator :  IMFEnumerator {
				private object current;
				private int pos;
				private seq3265_seq_ closure;
				private int state = 1;
			
				public Enumerator(seq3265_seq_ closure) {
					this.closure = closure;
				}
			
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
			
				public int Position {
					get { return this.pos; }
				}
			
				public object Current {
					get { return this.current; }
				}
			
				public bool MoveNext() {
					do {
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos += 1;
								return true;
						
							case 2:
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box(@"n"));
								pos += 1;
								return true;
						
							case 3:
								state = 0;
								// The same decimal to integer to unsigned to double to string
								// chain as in seq3260_seq_, so only whole numbers are written.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(closure.var3_current)))))));
								pos += 1;
								return true;
						
						}
					}
					while (state != 0);
					return false;
				}
				public void Dispose() {
				}
			}
		}
	
		/// <summary>
		/// Yields the ITR5 children of the first input item that have at least one Schedule10B
		/// child.
		/// </summary>
		private class seq3266_filter : IEnumerable {
			private IEnumerable var1_filter_elements_qname;
		
			public seq3266_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private class Enumerator :  IMFEnumerator {
				private object current;
				private int pos;
				private seq3266_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
			
				public Enumerator(seq3266_filter closure) {
					this.closure = closure;
				}
			
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
			
				public int Position {
					get { return this.pos; }
				}
			
				public object Current {
					get { return this.current; }
				}
			
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName(@"ITR5",@"http://incometaxindiaefiling.gov.in/ITR5"), Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
						
							case 2:
								if(!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// Only the presence of a Schedule10B child is tested; what it
								// holds is not examined here.
								if(Core.Exists(Core.FilterElements(Core.CreateQName(@"Schedule10B",@"http://incometaxindiaefiling.gov.in/Corpmaster"), var2_filter_elements_qname.Current))) {
									current = var2_filter_elements_qname.Current;
									pos += 1;
									return true;
								}
								break;
						
							case 3:
								state = 0;
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						
						}
					}
					return false;
				}
			
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
	
		private partial class seq3267_join : IEnumerable {
			/// <summary>
			/// Holds the same kinds of inputs as the other join classes: attribute and element
			/// names, prebuilt attribute nodes, a prebuilt element and the source node.
			/// </summary>
			private global::Altova.Types.QName var1_create_qname;
			private IMFNode var2_create_element_qname;
			private global::Altova.Types.QName var3_create_qname;
			private global::Altova.Types.QName var4_create_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_current;
			private global::Altova.Types.QName var9_create_qname;
		
			/// <summary>
			/// Only stores the arguments; nothing is built until an enumerator advances.
			/// </summary>
			public seq3267_join(global::Altova.Types.QName var1_create_qname, IMFNode var2_create_element_qname, global::Altova.Types.QName var3_create_qname, global::Altova.Types.QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_current, global::Altova.Types.QName var9_create_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_current = var7_current;
				this.var9_create_qname = var9_create_qname;
			}
		
			/// <summary>
			/// A new enumerator per call, so each walk starts again at step 1 with pos at 0.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private partial class Enumerator :  IMFEnumerator {
				private object current;
				private int pos;
				private seq3267_join closure;
				/// <summary>
				/// Holds an inner enumerator, which Reset neither releases nor clears.
				/// </summary>
				private IEnumerator var8_filter_elements_qname;
				/// <summary>
				/// Starts at step 1; 0 marks the end of the sequence.
				/// </summary>
				private int state = 1;
			
				public Enumerator(seq3267_join closure) {
					this.closure = closure;
				}
			
				/// <summary>
				/// Sets state to 0, the value the other enumerators in this class treat as
				/// finished, and sets the count back to 0.
				/// </summary>
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
			
				/// <summary>
				/// Number of items yielded so far; 0 before the first item and again after Reset.
				/// </summary>
				public int Position {
					get { return this.pos; }
				}
			
				public object Current {
					get { return this.current; }
				}
			}
		}
	}
}
