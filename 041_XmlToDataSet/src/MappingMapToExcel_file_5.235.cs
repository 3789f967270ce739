/*
 * Builds parts of an XML output tree lazily, using small enumerables whose state machines yield
 * one item per MoveNext call. Two filters chain together. seq2767_filter picks the ITR5 children
 * of the first input item that contain ScheduleDPM, and seq2766_filter narrows those to items
 * whose ScheduleDPM/PlantMachinery holds a Rate80 element. The sequence classes store prebuilt
 * qualified names and attribute nodes in constructor fields and hand them out, in a fixed order,
 * as the content of new elements: seq2768_seq_ nests seq2769_seq_, which nests one
 * two-attributes-plus-text sequence per child element. Each enumerator keeps state, current and
 * pos, where state 1 means not started and state 0 means finished.
 */
namespace XmlToDataSet {
	using System.Collections;
	using System.Collections.Generic;
	
	
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider {
		
		
		private partial class seq2765_seq_ : System.Collections.IEnumerable {
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Yields exactly three items over successive calls, moving state from 1 to 2 to 3
				/// to 0; a fourth call reaches case 0 and returns false. Every case returns, so the
				/// for loop never runs a second pass here. pos counts the items handed out.
				/// </summary>
				public bool MoveNext() {
					for (;;) {
						switch (state) {
							case 0:
								return false;
							
							case 1:
								state = 2;
								// The first item is the attribute node stored in the closure,
								// handed over as received.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							
							case 2:
								state = 3;
								// The second item is a new attribute named by var2_create_qname
								// whose value is the boxed string "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							
							case 3:
								// Setting state 0 before returning makes this the last item of the
								// sequence.
								state = 0;
								// The third item is text read from the input. Starting at
								// var3_current, it takes the first ScheduleDPM child, then the
								// first PlantMachinery, Rate60, DepreciationDetail and WDVLastDay
								// below each one, so only the first match at each of the five
								// levels counts. The node's string is parsed as a decimal, then
								// sent through integer, unsigned long, decimal and double
								// conversions and turned back into a string. The emitted text is
								// therefore the converted number, not the raw node text.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("WDVLastDay", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate60", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
								pos++;
								return true;
						}
					}
				}
				
				/// <summary>
				/// This enumerator holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() {
				}
			}
		}

		
		/// <summary>
		/// Filters the items of seq2767_filter and keeps only those that contain a Rate80 element
		/// under PlantMachinery under ScheduleDPM. Kept items pass through unchanged and in input
		/// order.
		/// </summary>
		private class seq2766_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Input sequence forwarded to seq2767_filter, which only ever reads its first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2766_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// The last accepted item; it keeps that value after MoveNext has returned false.
				/// </summary>
				private object current;
				private int pos;
				/// <summary>
				/// Owner of the input sequence, read once in case 1.
				/// </summary>
				private seq2766_filter closure;
				/// <summary>
				/// Enumerator over seq2767_filter. It is created on the first MoveNext and set to
				/// null once released.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// 1 means not started, 2 means pulling from var2_filter, 3 means the source is
				/// exhausted and 0 means finished.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq2766_filter closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state 0 and zeroes pos, so MoveNext returns false from then on; another
				/// pass needs a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Number of items yielded so far.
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
				/// Loops until an item passes the test or the source ends. The cases that set a new
				/// state and break drop back into the for loop, so one call may run several cases.
				/// Example: with source items A (no Rate80) and B (has Rate80), the first call runs
				/// case 1, case 2 rejecting A, then case 2 accepting B. It returns true with
				/// Current set to B and pos at 1.
				/// </summary>
				public bool MoveNext() {
					for (;;) {
						switch (state) {
							case 0:
								return false;
							
							case 1:
								state = 2;
								// Creating the source here rather than in the constructor keeps
								// the inner filter from running until the first item is requested.
								var2_filter = new seq2767_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 2:
								// The source is exhausted, so the next pass of the loop goes to
								// case 3 to release it.
								if (!var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								// Rate80 is looked for only under the first PlantMachinery of the
								// first ScheduleDPM of the candidate; a match under a later
								// ScheduleDPM or PlantMachinery does not count. A rejected item
								// breaks back to case 2, which tries the next one.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate80", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) break;
								current = var2_filter.Current;
								pos++;
								return true;
								
							case 3:
								state = 0;
								// Releasing the source as soon as it runs dry frees it even if the
								// caller never calls Dispose.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
				}
				
				/// <summary>
				/// Covers enumeration that stops before the source runs dry. Once case 3 has run,
				/// the field is already null by the time this is reached.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		
		/// <summary>
		/// Yields those ITR5 child elements of the first input item that contain at least one
		/// ScheduleDPM child, in the order the children are returned. seq2766_filter therefore only
		/// tests candidates already known to have that child.
		/// </summary>
		private class seq2767_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2767_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq2767_filter closure;
				/// <summary>
				/// Enumerator over the ITR5 children. It is null before the first MoveNext and
				/// after release.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Same states as in seq2766_filter: 1 start, 2 pulling, 3 exhausted, 0 finished.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq2767_filter closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Same effect as in seq2766_filter: state 0 means no further items until a new
				/// enumerator is taken.
				/// </summary>
				public void Reset() {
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
				/// Works like the MoveNext of seq2766_filter: start, pull and test, then release.
				/// Rejected children loop back to case 2 within the same call.
				/// </summary>
				public bool MoveNext() {
					for (;;) {
						switch (state) {
							case 0:
								return false;
							
							case 1:
								state = 2;
								// Only the first item of the input sequence is searched; later
								// items are never read. ITR5 is looked up in its own namespace,
								// which differs from the namespace used for the schedule elements.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							
							case 2:
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// Keeps a child if any ScheduleDPM element sits directly under it;
								// how many there are does not matter.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) break;
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
								
							case 3:
								state = 0;
								// Released as soon as the children run out, before false is
								// returned.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
				}
				
				/// <summary>
				/// Releases the children enumerator if enumeration stopped early; after case 3 the
				/// field is already null.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}


        /// <summary>
        /// Yields four content items for a larger element: an attribute with the value "DPM80", a
        /// prebuilt element, and two elements that share the name var3_create_qname and take their
        /// children from seq2769_seq_ and seq2786_seq_. The constructor only stores its 23
        /// arguments; nothing is built until MoveNext runs.
        /// </summary>
        private class seq2768_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Name of the attribute that receives the value "DPM80".
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            private Altova.Mapforce.IMFNode var2_create_element_qname;
            /// <summary>
            /// Name used for both elements built in cases 3 and 4.
            /// </summary>
            private Altova.Types.QName var3_create_qname;
            /// <summary>
            /// Forwarded to both nested sequences, where it names each of their inner elements.
            /// </summary>
            private Altova.Types.QName var4_create_qname;
            /// <summary>
            /// var5 through var21 are attribute nodes forwarded to the nested sequences. var5 and
            /// var6 reach only seq2769_seq_, while var7 through var21 reach both.
            /// </summary>
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
            private Altova.Mapforce.IMFNode var9_create_attribute_qname;
            private Altova.Mapforce.IMFNode var10_create_attribute_qname;
            private Altova.Mapforce.IMFNode var11_create_attribute_qname;
            private Altova.Mapforce.IMFNode var12_create_attribute_qname;
            private Altova.Mapforce.IMFNode var13_create_attribute_qname;
            private Altova.Mapforce.IMFNode var14_create_attribute_qname;
            private Altova.Mapforce.IMFNode var15_create_attribute_qname;
            private Altova.Mapforce.IMFNode var16_create_attribute_qname;
            private Altova.Mapforce.IMFNode var17_create_attribute_qname;
            private Altova.Mapforce.IMFNode var18_create_attribute_qname;
            private Altova.Mapforce.IMFNode var19_create_attribute_qname;
            private Altova.Mapforce.IMFNode var20_create_attribute_qname;
            private Altova.Mapforce.IMFNode var21_create_attribute_qname;
            /// <summary>
            /// Passed only to seq2786_seq_, together with var23_current.
            /// </summary>
            private Altova.Types.QName var22_create_qname;
            /// <summary>
            /// Input node passed to seq2786_seq_ in case 4; nothing else in this class reads it.
            /// </summary>
            private Altova.Mapforce.IMFNode var23_current;
            public seq2768_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Types.QName var22_create_qname, Altova.Mapforce.IMFNode var23_current) {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_element_qname = var2_create_element_qname;
                this.var3_create_qname = var3_create_qname;
                this.var4_create_qname = var4_create_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
                this.var9_create_attribute_qname = var9_create_attribute_qname;
                this.var10_create_attribute_qname = var10_create_attribute_qname;
                this.var11_create_attribute_qname = var11_create_attribute_qname;
                this.var12_create_attribute_qname = var12_create_attribute_qname;
                this.var13_create_attribute_qname = var13_create_attribute_qname;
                this.var14_create_attribute_qname = var14_create_attribute_qname;
                this.var15_create_attribute_qname = var15_create_attribute_qname;
                this.var16_create_attribute_qname = var16_create_attribute_qname;
                this.var17_create_attribute_qname = var17_create_attribute_qname;
                this.var18_create_attribute_qname = var18_create_attribute_qname;
                this.var19_create_attribute_qname = var19_create_attribute_qname;
                this.var20_create_attribute_qname = var20_create_attribute_qname;
                this.var21_create_attribute_qname = var21_create_attribute_qname;
                this.var22_create_qname = var22_create_qname;
                this.var23_current = var23_current;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private seq2768_seq_ closure;
                private int state = 1;
                public Enumerator(seq2768_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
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
                /// Yields four items in a fixed order, with state going 1, 2, 3, 4, 0 and one item
                /// per call. After the fourth item, MoveNext returns false.
                /// </summary>
                public bool MoveNext() {
                    for (;;) {
                        switch (state) {
                            case 0: return false;
                            case 1:
                                state = 2;
                                // The attribute value is the literal "DPM80", wrapped by Box
                                // before it is used as content.
                                current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("DPM80"));
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // Prebuilt element node handed over as received; this class does
                                // not create it.
                                current = closure.var2_create_element_qname;
                                pos++;
                                return true;
                            case 3:
                                state = 4;
                                // A new nested sequence is built at this call and used as the
                                // element's content. Inside it, var5 becomes the first attribute
                                // of all sixteen children, and var6 through var21 each become the
                                // second attribute of one child, in order.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new seq2769_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname));
                                pos++;
                                return true;
                            case 4:
                                state = 0;
                                // The second element has the same name, but its arguments come in
                                // a different order from case 3. var7 comes second, var22 and
                                // var23_current are placed before var8, and var5 and var6 are left
                                // out. The constructor is positional, so reordering these
                                // arguments shifts every value inside seq2786_seq_.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new seq2786_seq_(closure.var4_create_qname, closure.var7_create_attribute_qname, closure.var22_create_qname, closure.var23_current, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname));
                                pos++;
                                return true;
                        }
                    }
                }
                /// <summary>
                /// No inner enumerator is held, so there is nothing to release.
                /// </summary>
                public void Dispose() {}
            }
        }
        
        
        /// <summary>
        /// Yields sixteen elements, all named var1_create_qname, one per MoveNext. Child k, for k
        /// from 1 to 16, gets its content from its own class, seq2770_seq_ through seq2785_seq_,
        /// built with var2_create_attribute_qname and var(k+2)_create_attribute_qname. The first
        /// child pairs var2 with var3 and the last pairs var2 with var18.
        /// </summary>
        private class seq2769_seq_ : System.Collections.IEnumerable {
            private Altova.Types.QName var1_create_qname;
            /// <summary>
            /// Passed as the first content item of all sixteen children.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// var3 through var18 are each used once, one per child, as the second content item.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_create_attribute_qname;
            private Altova.Mapforce.IMFNode var4_create_attribute_qname;
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
            private Altova.Mapforce.IMFNode var9_create_attribute_qname;
            private Altova.Mapforce.IMFNode var10_create_attribute_qname;
            private Altova.Mapforce.IMFNode var11_create_attribute_qname;
            private Altova.Mapforce.IMFNode var12_create_attribute_qname;
            private Altova.Mapforce.IMFNode var13_create_attribute_qname;
            private Altova.Mapforce.IMFNode var14_create_attribute_qname;
            private Altova.Mapforce.IMFNode var15_create_attribute_qname;
            private Altova.Mapforce.IMFNode var16_create_attribute_qname;
            private Altova.Mapforce.IMFNode var17_create_attribute_qname;
            private Altova.Mapforce.IMFNode var18_create_attribute_qname;
            public seq2769_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname) {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_create_attribute_qname = var3_create_attribute_qname;
                this.var4_create_attribute_qname = var4_create_attribute_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
                this.var9_create_attribute_qname = var9_create_attribute_qname;
                this.var10_create_attribute_qname = var10_create_attribute_qname;
                this.var11_create_attribute_qname = var11_create_attribute_qname;
                this.var12_create_attribute_qname = var12_create_attribute_qname;
                this.var13_create_attribute_qname = var13_create_attribute_qname;
                this.var14_create_attribute_qname = var14_create_attribute_qname;
                this.var15_create_attribute_qname = var15_create_attribute_qname;
                this.var16_create_attribute_qname = var16_create_attribute_qname;
                this.var17_create_attribute_qname = var17_create_attribute_qname;
                this.var18_create_attribute_qname = var18_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private seq2769_seq_ closure;
                private int state = 1;
                public Enumerator(seq2769_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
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
                /// Steps through states 1 to 16 in order and returns one new element per call. Case
                /// 16 sets state 0, so the seventeenth call returns false. Each element's content
                /// sequence is created only when its case runs.
                /// </summary>
                public bool MoveNext() {
                    for (;;) {
                        switch (state) {
                            case 0: return false;
                            case 1:
                                state = 2;
                                // First child: its content sequence ends with the text "Rate".
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new seq2770_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
                                pos++;
                                return true;
                            case 2:
                                state = 3;
                                // Second child: its content ends with "WDVFirstDay".
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new seq2771_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
                                pos++;
                                return true;
                            case 3:
                                state = 4;
                                // Third child: its content ends with "AdditionsGrThan180Days".
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new seq2772_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
                                pos++;
                                return true;
                            case 4:
                                state = 5;
                                // Fourth child: its content ends with "RealizationTotalPeriod".
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new seq2773_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
                                pos++;
                                return true;
                            case 5:
                                state = 6;
                                // Fifth child pairs the shared attribute with
                                // var7_create_attribute_qname through seq2774_seq_.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new seq2774_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
                                pos++;
                                return true;
                            case 6:
                                state = 7;
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new seq2775_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
                                pos++;
                                return true;
                            case 7:
                                state = 8;
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new seq2776_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
                                pos++;
                                return true;
                            case 8:
                                state = 9;
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new seq2777_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
                                pos++;
                                return true;
                            case 9:
                                state = 10;
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new seq2778_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
                                pos++;
                                return true;
                            case 10:
                                state = 11;
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new seq2779_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
                                pos++;
                                return true;
                            case 11:
                                state = 12;
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new seq2780_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
                                pos++;
                                return true;
                            case 12:
                                state = 13;
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new seq2781_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
                                pos++;
                                return true;
                            case 13:
                                state = 14;
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new seq2782_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
                                pos++;
                                return true;
                            case 14:
                                state = 15;
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new seq2783_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
                                pos++;
                                return true;
                            case 15:
                                state = 16;
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new seq2784_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
                                pos++;
                                return true;
                            case 16:
                                state = 0;
                                // The last child pairs var2 with var18 and sets state 0, which
                                // ends the enumeration.
                                current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new seq2785_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
                                pos++;
                                return true;
                        }
                    }
                }
                public void Dispose() {}
            }
        }
        
        
        /// <summary>
        /// Content for the first child of seq2769_seq_: two attribute nodes followed by the text
        /// "Rate", yielded in that order.
        /// </summary>
        private class seq2770_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq2770_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private seq2770_seq_ closure;
                private int state = 1;
                public Enumerator(seq2770_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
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
                /// Yields three items per pass: both attribute nodes as received, then the literal
                /// string. State goes 1, 2, 3, 0.
                /// </summary>
                public bool MoveNext() {
                    for (;;) {
                        switch (state) {
                            case 0: return false;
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
                                // A plain string rather than a node, yielded after both
                                // attributes.
                                current = "Rate";
                                pos++;
                                return true;
                        }
                    }
                }
                public void Dispose() {}
            }
        }
        
        
        /// <summary>
        /// Same shape as seq2770_seq_; only the trailing text differs, here "WDVFirstDay" after the
        /// two attributes.
        /// </summary>
        private class seq2771_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq2771_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private seq2771_seq_ closure;
                private int state = 1;
                public Enumerator(seq2771_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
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
                public bool MoveNext() {
                    for (;;) {
                        switch (state) {
                            case 0: return false;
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
                                current = "WDVFirstDay";
                                pos++;
                                return true;
                        }
                    }
                }
                public void Dispose() {}
            }
        }
        
        
        /// <summary>
        /// Same shape as seq2770_seq_; the text after the two attributes is
        /// "AdditionsGrThan180Days".
        /// </summary>
        private class seq2772_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq2772_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private seq2772_seq_ closure;
                private int state = 1;
                public Enumerator(seq2772_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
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
                public bool MoveNext() {
                    for (;;) {
                        switch (state) {
                            case 0: return false;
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
                                current = "AdditionsGrThan180Days";
                                pos++;
                                return true;
                        }
                    }
                }
                public void Dispose() {}
            }
        }
        
        
        /// <summary>
        /// Same shape as seq2770_seq_; the text after the two attributes is
        /// "RealizationTotalPeriod".
        /// </summary>
        private class seq2773_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq2773_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                private object current;
                private int pos;
                private seq2773_seq_ closure;
                private int state = 1;
                public Enumerator(seq2773_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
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
                public bool MoveNext() {
                    for (;;) {
                        switch (state) {
                            case 0: return false;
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
                                current = "RealizationTotalPeriod";
                                pos++;
                                return true;
                        }
                    }
                }
                public void Dispose() {}
            }
        }
        
        
        private partial class seq2774_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Same two-field shape as the other pair sequences. seq2769_seq_ builds it with its
            /// shared attribute and var7_create_attribute_qname.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        }
    }
}
