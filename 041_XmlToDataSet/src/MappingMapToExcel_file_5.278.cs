/*
 * Builds, on demand, a sequence of output elements from the ITR5 elements of an input document.
 * seq3282_join runs six phases in a fixed order. In each phase a filter enumerator keeps only the
 * ITR5 elements that hold a Schedule80_IA child, and for each one kept it creates an element whose
 * content comes from a paired seq_ sequence: two attributes, then a value read from a
 * DeductProfUs80_IA_4_* element and reduced to a whole number. seq3278_seq_ through seq3281_seq_
 * yield two given attribute nodes followed by a fixed text. Every enumerator is a resumable state
 * machine that does no work until MoveNext is called, and the only data they share is what each
 * closure receives at construction.
 */
namespace XmlToDataSet {
	/// <summary>
	/// The class MappingMapToExcel_file_5 is used for a Mapforce generated mapping. 
	/// </summary>
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider {
		/// <summary>
		/// Lazy sequence that chains six phases. Phase N creates its own filter over
		/// var1_filter_elements_qname and wraps every node the filter yields in a new element. All
		/// elements from one phase are returned before the next phase starts.
		/// </summary>
		private class seq3282_join:System.Collections.IEnumerable {
			/// <summary>
			/// Input node sequence. Every phase first checks it for emptiness and then hands it to
			/// that phase's filter.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Name given to every element this sequence creates, in all six phases.
			/// </summary>
			Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Phase-specific first attribute for phase 1. var7, var9, var11, var13 and var15 fill
			/// the same role for phases 2 to 6.
			/// </summary>
			Altova.Mapforce.IMFNode var4_create_attribute_qname;
			/// <summary>
			/// Name of the second attribute, shared by all six phases. Each seq_ content sequence
			/// receives it.
			/// </summary>
			Altova.Types.QName var5_create_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Mapforce.IMFNode var9_create_attribute_qname;
			Altova.Mapforce.IMFNode var11_create_attribute_qname;
			Altova.Mapforce.IMFNode var13_create_attribute_qname;
			Altova.Mapforce.IMFNode var15_create_attribute_qname;
			/// <summary>
			/// Only stores the arguments. No filtering or element creation happens until
			/// GetEnumerator is called and MoveNext runs.
			/// </summary>
			public seq3282_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_qname = var5_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
			}
			
			/// <summary>
			/// Each call returns an independent enumerator starting in state 1. Enumerating twice
			/// runs all six filters again instead of reusing earlier results.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			/// <summary>
			/// State machine behind seq3282_join. Between calls, the state field records which
			/// phase is running and whether that phase's filter is open.
			/// </summary>
			private class Enumerator:Altova.Mapforce.IMFEnumerator {
				object current;
				/// <summary>
				/// Count of elements yielded so far, exposed through Position.
				/// </summary>
				int pos;
				private seq3282_join closure;
				/// <summary>
				/// Open filter enumerator for phase 1. It is created on entering the phase and
				/// cleared once the phase ends. var6 through var14 do the same for phases 2 to 6.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private System.Collections.IEnumerator var6_filter;
				private System.Collections.IEnumerator var8_filter;
				private System.Collections.IEnumerator var10_filter;
				private System.Collections.IEnumerator var12_filter;
				private System.Collections.IEnumerator var14_filter;
				/// <summary>
				/// 1 means not started. Phase N uses entry state 1 or 5(N-1)+1, loop state 5(N-1)+3
				/// and close state 5(N-1)+4; 0 means finished. For phase 2 these are 6, 8 and 9.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq3282_join closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Puts the enumerator into the finished state 0 and zeroes the count. It does not
				/// rewind to state 1, so any later MoveNext returns false.
				/// </summary>
				public void Reset()	{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Equals the number of successful MoveNext calls since construction or Reset.
				/// </summary>
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Resumes from the saved state and uses goto to fall through phases until an
				/// element can be returned. Example: two ITR5 elements pass the phase 1 filter.
				/// Calls one and two yield their elements in state 3. Call three finds the filter
				/// exhausted, closes it in case 4 and goes on into phase 2 within that same call.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state)
						{
							case 1:
								// An empty input skips the phase without creating its filter and
								// jumps to the next phase's entry check.
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 6;
									goto case 6;
								}
								// The filter always takes the whole input sequence, but it only
								// reads the first node of it.
								var2_filter = new seq3283_filter(closure.var1_filter_elements_qname).GetEnumerator();
								
								// Jumps to case 3 without recording the state first. Case 3 stores
								// 3 itself, so a later call resumes by pulling the next filtered
								// node.
								goto case 3;
							case 3:
								state = 3;
								if(!var2_filter.MoveNext()) {
									state = 4;
									goto case 4;
								}
								
								// The new element's content is a seq3284_seq_ built from the phase
								// 1 attribute, the shared attribute name and the ITR5 node just
								// filtered. Those three items become the element's children.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3284_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var2_filter.Current));
								// Counted before returning true. The state stays 3, so the next
								// call continues the same filter.
								pos++;
								return true;
							case 4:
								state = 6;
								// The phase 1 filter is finished: it is released and its field
								// cleared before moving on. This means Dispose only has work left
								// for a phase that stopped part way.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								goto case 6;
							case 6:
								// Phase 2 checks the same input again, so an empty input skips
								// every phase in a row and ends in state 0.
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 11;
									goto case 11;
								}
								// Phase 2 has its own filter instance, so it walks the ITR5
								// elements again from the start.
								var6_filter = new seq3285_filter(closure.var1_filter_elements_qname).GetEnumerator();
								
								goto case 8;
							case 8:
								state = 8;
								if(!var6_filter.MoveNext()) {
									state = 9;
									goto case 9;
								}
								
								// Phase 2 elements use the same element name and second-attribute
								// name as phase 1, but take their first attribute from var7 and
								// their content from seq3286_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3286_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var6_filter.Current));
								pos++;
								return true;
							case 9:
								state = 11;
								// Closes the phase 2 filter and falls into the phase 3 entry
								// check.
								Altova.Mapforce.MFEnumerator.Dispose(var6_filter); var6_filter = null;
								goto case 11;
							case 11:
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 16;
									goto case 16;
								}
								// Phase 3 creates a fresh seq3287_filter over the same input.
								var8_filter = new seq3287_filter(closure.var1_filter_elements_qname).GetEnumerator();
								
								goto case 13;
							case 13:
								state = 13;
								if(!var8_filter.MoveNext()) {
									state = 14;
									goto case 14;
								}
								
								// Phase 3 content comes from seq3288_seq_ with the var9 attribute.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3288_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var8_filter.Current));
								pos++;
								return true;
							case 14:
								state = 16;
								// Closes the phase 3 filter before moving to phase 4.
								Altova.Mapforce.MFEnumerator.Dispose(var8_filter); var8_filter = null;
								goto case 16;
							case 16:
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 21;
									goto case 21;
								}
								// Phase 4 filters through seq3289_filter.
								var10_filter = new seq3289_filter(closure.var1_filter_elements_qname).GetEnumerator();
								
								goto case 18;
							case 18:
								state = 18;
								if(!var10_filter.MoveNext()) {
									state = 19;
									goto case 19;
								}
								
								// Phase 4 content comes from seq3290_seq_ with the var11
								// attribute.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3290_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var10_filter.Current));
								pos++;
								return true;
							case 19:
								state = 21;
								// Closes the phase 4 filter and moves on to phase 5.
								Altova.Mapforce.MFEnumerator.Dispose(var10_filter); var10_filter = null;
								goto case 21;
							case 21:
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 26;
									goto case 26;
								}
								// Phase 5 filters through seq3291_filter.
								var12_filter = new seq3291_filter(closure.var1_filter_elements_qname).GetEnumerator();
								
								goto case 23;
							case 23:
								state = 23;
								if(!var12_filter.MoveNext()) {
									state = 24;
									goto case 24;
								}
								
								// Phase 5 content comes from seq3292_seq_ with the var13
								// attribute.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3292_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var12_filter.Current));
								pos++;
								return true;
							case 24:
								state = 26;
								// Closes the phase 5 filter before the last phase.
								Altova.Mapforce.MFEnumerator.Dispose(var12_filter); var12_filter = null;
								goto case 26;
							case 26:
								// Last phase: if the input is empty, the sequence ends here with
								// no phase 6 elements.
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 0;
									goto case 0;
								}
								// Phase 6 filters through seq3293_filter.
								var14_filter = new seq3293_filter(closure.var1_filter_elements_qname).GetEnumerator();
								
								goto case 28;
							case 28:
								state = 28;
								if(!var14_filter.MoveNext()) {
									state = 29;
									goto case 29;
								}
								
								// Phase 6 content comes from seq3294_seq_ with the var15
								// attribute.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3294_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var14_filter.Current));
								pos++;
								return true;
							case 29:
								// Records state 0 before releasing the last filter, so every later
								// MoveNext returns false straight away.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var14_filter); var14_filter = null;
								goto case 0;
							// Finished state. It is also reached through goto from the last phase.
							case 0:
								return false;
						}
					}
					// Reached only when MoveNext is called with state already 0, for example after
					// Reset.
					return false;
				}
				
				/// <summary>
				/// Releases all six filter fields and clears them. After a full run they are
				/// already cleared. If enumeration stopped early, this closes the enumerator of the
				/// phase that was running.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter); var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter); var8_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var10_filter); var10_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var12_filter); var12_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var14_filter); var14_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Filter sequence. It yields the ITR5 elements under the first input node that contain at
		/// least one Schedule80_IA element, in document order.
		/// </summary>
		private class seq3283_filter:System.Collections.IEnumerable {
			/// <summary>
			/// Input sequence. Only its first node is searched.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3283_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			/// <summary>
			/// State 1 opens the ITR5 enumerator, state 2 is the scan loop, state 3 closes it, and
			/// state 0 means finished.
			/// </summary>
			private class Enumerator:Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				private seq3283_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq3283_filter closure) {
					this.closure = closure;
				}
				
				public void Reset()	{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Each call moves through the ITR5 elements until one passes the test. Elements
				/// that fail are skipped within the same call, so one call may read many elements
				/// but returns at most one.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state)
						{
							case 1:
								
								// Only the first node of the input is searched for ITR5 elements.
								// Other nodes in the sequence are never examined.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								
								// The loop lets elements without Schedule80_IA be skipped without
								// returning. The only ways out are a match, which returns true,
								// and exhaustion, which goes to case 3.
								while (true)
								{
									// The state is set on every pass, so a later call resumes the
									// scan in case 2 after the element it last returned.
									state = 2;
									if(!var2_filter_elements_qname.MoveNext()) {
										state = 3;
										goto case 3;
									}
									
									// Keeps an ITR5 element only if it holds at least one
									// Schedule80_IA element. The element's own values are not
									// inspected here.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										// yield the current item.
										current = var2_filter_elements_qname.Current;
										// The ITR5 node itself is returned, not its Schedule80_IA
										// child. The content sequences search for Schedule80_IA
										// again.
										pos++;
										return true;
										
									}
									else {
										state = 2;
									}
								}
								
							case 3:
								state = 0;
								// The ITR5 enumerator is exhausted: the state is set to 0 first,
								// then the enumerator is released and cleared.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								goto case 0;
							case 0:
								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases the ITR5 enumerator if enumeration stopped before it was exhausted.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Three-item content for a phase 1 element: the given attribute, a second attribute with
		/// value "n", then a whole-number string taken from DeductProfUs80_IA_4_i.
		/// </summary>
		private class seq3284_seq_:System.Collections.IEnumerable {
			/// <summary>
			/// Attribute node yielded unchanged as the first child.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name used for the newly created second attribute.
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// ITR5 element whose Schedule80_IA data supplies the value.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			public seq3284_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			/// <summary>
			/// The state counts through the three items. After the third it is 0, so the next
			/// MoveNext returns false.
			/// </summary>
			private class Enumerator:Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				private seq3284_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq3284_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset()	{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Every call yields the next item. The value lookup in state 3 runs only when the
				/// third item is requested.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state)
						{
							case 1:
								state = 2;
								// Returns the stored attribute node as is, with no new attribute
								// built.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// A new attribute is built on each enumeration, with the name from
								// var2_create_qname and the fixed value "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								// The state is cleared before the value is built, so the
								// enumerator is finished even if the lookup below throws.
								state = 0;
								
								// Reads the text of the first DeductProfUs80_IA_4_i under the
								// first Schedule80_IA of var3_current. It parses that text as a
								// decimal, passes it through integer and unsigned long, and back
								// through decimal and double to a string, so only a whole number
								// remains. Example: text "1500" becomes decimal 1500, stays 1500
								// through the integer and unsigned long steps, and reaches
								// DoubleToString as 1500.0.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductProfUs80_IA_4_i", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Filter for phase 2. Its test matches seq3283_filter: ITR5 elements under the first input
		/// node that contain Schedule80_IA.
		/// </summary>
		private class seq3285_filter:System.Collections.IEnumerable {
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3285_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			/// <summary>
			/// States: 1 opens the ITR5 enumerator, 2 scans, 3 closes it, 0 means finished.
			/// </summary>
			private class Enumerator:Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				private seq3285_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq3285_filter closure) {
					this.closure = closure;
				}
				
				public void Reset()	{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Non-matching ITR5 elements are skipped inside one call. Only a match or the end
				/// of the elements leaves the loop.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state)
						{
							case 1:
								
								// Only the first input node is searched.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								
								while (true)
								{
									state = 2;
									if(!var2_filter_elements_qname.MoveNext()) {
										state = 3;
										goto case 3;
									}
									
									// Same presence test on Schedule80_IA as in the phase 1
									// filter.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										// yield the current item.
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
										
									}
									else {
										state = 2;
									}
								}
								
							case 3:
								state = 0;
								// Releases the exhausted enumerator after the state has already
								// been set to 0.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								goto case 0;
							case 0:
								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Closes the ITR5 enumerator when enumeration stopped part way.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Phase 2 content: the given attribute, a new attribute with value "n", and a whole number
		/// from DeductProfUs80_IA_4_ii.
		/// </summary>
		private class seq3286_seq_:System.Collections.IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq3286_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Yields the same three items in the same order as the phase 1 content, then stops.
			/// </summary>
			private class Enumerator:Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				private seq3286_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq3286_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset()	{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// The value lookup in state 3 is deferred until the third item is requested.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The attribute is built fresh on each enumeration with the value
								// "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								// The state is cleared before the value is computed, so a failing
								// lookup still leaves the enumerator finished.
								state = 0;
								
								// Reduces the text of the first DeductProfUs80_IA_4_ii under
								// Schedule80_IA to a whole number through the same conversion
								// chain as in phase 1. Example: "250" passes every step as 250.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductProfUs80_IA_4_ii", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Filter for phase 3, with the same ITR5 and Schedule80_IA test as the phase 1 and phase 2
		/// filters.
		/// </summary>
		private class seq3287_filter:System.Collections.IEnumerable {
			System.Collections.IEnumerable var1_filter_elements_qname;
			public seq3287_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			/// <summary>
			/// States: 1 opens, 2 scans, 3 closes, 0 means finished.
			/// </summary>
			private class Enumerator:Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				private seq3287_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq3287_filter closure) {
					this.closure = closure;
				}
				
				public void Reset()	{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Returns the next ITR5 element that holds Schedule80_IA. Skipped elements cost no
				/// extra calls.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state)
						{
							case 1:
								
								// Searches only beneath the first node of the input sequence.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								
								while (true)
								{
									state = 2;
									if(!var2_filter_elements_qname.MoveNext()) {
										state = 3;
										goto case 3;
									}
									
									// An ITR5 element passes if any Schedule80_IA element exists
									// under it.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
									{
										// yield the current item.
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
										
									}
									else {
										state = 2;
									}
								}
								
							case 3:
								state = 0;
								// The scan is finished: the state is set to 0, then the enumerator
								// is released and cleared.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								goto case 0;
							case 0:
								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Closes the open ITR5 enumerator after an early stop.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Phase 3 content: the given attribute, a new attribute with value "n", and a whole number
		/// from DeductProfUs80_IA_4_iii.
		/// </summary>
		private class seq3288_seq_:System.Collections.IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			Altova.Mapforce.IMFNode var3_current;
			public seq3288_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			/// <summary>
			/// After three items the state is 0, and MoveNext falls out of its loop and returns
			/// false.
			/// </summary>
			private class Enumerator:Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				private seq3288_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq3288_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset()	{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Only the third item does any lookup; the first two are immediate.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state)
						{
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The attribute has the shared name and the value "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								// The state is cleared first, so this is the final item whether or
								// not the lookup succeeds.
								state = 0;
								
								// Text of the first DeductProfUs80_IA_4_iii under Schedule80_IA.
								// After the integer and unsigned long steps only a whole number
								// remains; for example, "75" passes through unchanged as 75.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductProfUs80_IA_4_iii", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80_IA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
		
		private partial class seq3278_seq_:System.Collections.IEnumerable {
			/// <summary>
			/// Enumerator for seq3278_seq_. It yields two attribute nodes from its closure, then
			/// the fixed text "DeductProfUs80_IA_4_iii".
			/// </summary>
			private class Enumerator:Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				private seq3278_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq3278_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset()	{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Three items, one per call, with no lookups. The state reaches 0 on the third
				/// call, so the fourth call returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state)
						{
							case 1:
								state = 2;
								// The first attribute node is returned exactly as stored in the
								// closure.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The second attribute node is also returned as stored; no
								// attribute is created here.
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								
								// A literal text, not a value read from the input.
								current = "DeductProfUs80_IA_4_iii";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Content of two given attribute nodes followed by the fixed text
		/// "DeductProfUs80_IA_4_iv".
		/// </summary>
		private class seq3279_seq_:System.Collections.IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores the two attribute nodes for later use; nothing is yielded until enumeration.
			/// </summary>
			public seq3279_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Each enumeration starts in state 1 and yields the same three items again.
			/// </summary>
			private class Enumerator:Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				private seq3279_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq3279_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset()	{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Yields the two attributes in the order they were passed to the constructor, then
				/// the text.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state)
						{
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
								
								// Fixed text returned as the last item.
								current = "DeductProfUs80_IA_4_iv";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Content of two given attribute nodes followed by the fixed text "DeductProfUs80_IA_4_v".
		/// </summary>
		private class seq3280_seq_:System.Collections.IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3280_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			/// <summary>
			/// States 1, 2 and 3 each yield one item; 0 ends the sequence.
			/// </summary>
			private class Enumerator:Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				private seq3280_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq3280_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset()	{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// The same three-step sequence as seq3279_seq_, differing only in the final text.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state)
						{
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
								
								// Fixed text; the state is already 0, so this is the last item.
								current = "DeductProfUs80_IA_4_v";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Content of two given attribute nodes followed by the fixed text "TotSchedule80_IA".
		/// </summary>
		private class seq3281_seq_:System.Collections.IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq3281_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Three-item state machine with no resources, so Dispose has nothing to release.
			/// </summary>
			private class Enumerator:Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				private seq3281_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq3281_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset()	{
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return pos;
					}
				}
				
				public object Current {
					get {
						return current;
					}
				}
				
				/// <summary>
				/// Returns the first attribute, then the second, then the text, then false on every
				/// later call.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state)
						{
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
								
								// Fixed text ending the sequence.
								current = "TotSchedule80_IA";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
	}
}
