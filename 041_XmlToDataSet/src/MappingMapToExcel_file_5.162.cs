/*
 * Builds parts of an XML output tree lazily: each nested class stores its inputs in fields, and
 * its Enumerator runs a numbered state machine that produces one item per MoveNext call and sets
 * state to 0 once finished. The simpler sequences yield attribute nodes followed by a text value,
 * and the outer sequences pass them as content to the runtime's CreateElement, so nothing is built
 * until a consumer walks the outermost sequence. seq1767_seq_ yields two same-named elements, one
 * holding the literal text "Code" and one "TradeName". seq1770_join yields an element carrying a
 * source node's Code text, then one element per TradeNameOrDescription child of that node's first
 * Trade child. seq1773_seq_ stores a large set of names, attribute nodes and a source sequence for
 * its enumerator.
 */
using System.Collections;
using System.Collections.Generic;
using Altova.Mapforce;
 

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
#region WriteMethods
	
		private partial class seq1767_seq_ : System.Collections.IEnumerable {
		
			/// <summary>
			/// Only stores the element name and three attribute nodes; no element is created until
			/// the enumerator runs. var2 is shared by both produced elements, var3 goes only to the
			/// first and var4 only to the second.
			/// </summary>
			public seq1767_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
			}
			
			/// <summary>
			/// Each call returns a new enumerator starting at state 1, so the same sequence can be
			/// walked more than once and each walk builds new element instances.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1767_seq_.Enumerator(this);
			}
		
		    /// <summary>
		    /// Yields exactly two items: state 1 produces the first element and moves to 2, state 2
		    /// produces the second and moves to 0, and any later call returns false.
		    /// </summary>
		    private class Enumerator : Altova.Mapforce.IMFEnumerator {
		        /// <summary>
		        /// Holds the item produced by the latest successful MoveNext; before the first call
		        /// it is null, and after the end it keeps the last item.
		        /// </summary>
		        private object current;
		        /// <summary>
		        /// Counts the items yielded so far, so Position is 1 after the first item and 2
		        /// after the second.
		        /// </summary>
		        private int pos;
		
		        /// <summary>
		        /// The owning sequence, read on every step so the enumerator uses the values given
		        /// to that sequence's constructor.
		        /// </summary>
		        private MappingMapToExcel_file_5.seq1767_seq_ closure;
		
				/// <summary>
				/// State 1 is the entry point, and 0 means finished; the while loop in MoveNext
				/// stops as soon as the state is 0.
				/// </summary>
				private int state = 1;
		
		        public Enumerator(MappingMapToExcel_file_5.seq1767_seq_ closure) {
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
				/// Each case sets the next state before doing its work and then returns true, so
				/// the following call resumes at the next case; returning false happens only once
				/// the state is 0.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
		                    case 1:
		                    state = 2;
		                       // The content is a new seq1768_seq_, which CreateElement receives
		                       // still unwalked: the two attribute nodes come first and the
		                       // literal "Code" comes last as text.
		                       current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1768_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
		                       pos++;
							   return true;
		                    case 2:
		                    state = 0;
		                       // Same element name as the first item, but the content is a
		                       // seq1769_seq_ that pairs var2 with var4 and ends with the text
		                       // "TradeName".
		                       current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1769_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
		                       pos++;
							   return true;
						}
					}
					// Reached when MoveNext is called with state already 0, that is after both
					// elements have been produced.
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
		/// Content sequence of three items: two attribute nodes in constructor order, then the
		/// string "Code" as the element's text.
		/// </summary>
		private class seq1768_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
			/// <summary>
			/// The order of the two arguments is the order in which they are yielded, so swapping
			/// them changes the attribute order in the created element.
			/// </summary>
			public seq1768_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1768_seq_.Enumerator(this);
			}
		
		    /// <summary>
		    /// A three-state machine: states 1, 2 and 3 each yield one item, and state 3 sets state
		    /// to 0, so a fourth call returns false.
		    /// </summary>
		    private class Enumerator : Altova.Mapforce.IMFEnumerator {
		        private object current;
		        private int pos;
		
		        private MappingMapToExcel_file_5.seq1768_seq_ closure;
		
				private int state = 1;
		
		        public Enumerator(MappingMapToExcel_file_5.seq1768_seq_ closure) {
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
		
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
		                    case 1:
		                    state = 2;
		                       // The attribute node itself is yielded as-is; it is not converted
		                       // to text.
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
		                       // A constant text value, yielded after both attributes so that it
		                       // follows them in the element content.
		                       current = "Code";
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
		/// Matches seq1768_seq_ item for item except that the closing text is "TradeName" instead
		/// of "Code".
		/// </summary>
		private class seq1769_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
			public seq1769_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1769_seq_.Enumerator(this);
			}
		
		    private class Enumerator : Altova.Mapforce.IMFEnumerator {
		        private object current;
		        private int pos;
		
		        private MappingMapToExcel_file_5.seq1769_seq_ closure;
		
				private int state = 1;
		
		        public Enumerator(MappingMapToExcel_file_5.seq1769_seq_ closure) {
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
		
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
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
		                       // Yielded last, after both attribute nodes, as the element's text.
		                       current = "TradeName";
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
		/// Yields a variable number of same-named elements built from the source node var4_current:
		/// always one first element, then one more for each TradeNameOrDescription child of the
		/// first Trade child. For example, a source with one Trade holding two
		/// TradeNameOrDescription children yields 1 + 2 = 3 elements, and a source with no Trade
		/// child yields 1.
		/// </summary>
		private class seq1770_join : System.Collections.IEnumerable {
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// The source node whose Code and Trade children drive the content of the produced
			/// elements.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			/// <summary>
			/// Attribute node used in place of var2 for every element after the first, alongside
			/// the shared var3.
			/// </summary>
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
		
			public seq1770_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var6_create_attribute_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1770_join.Enumerator(this);
			}
		
		    private class Enumerator : Altova.Mapforce.IMFEnumerator {
		        private object current;
		        private int pos;
		
		        private MappingMapToExcel_file_5.seq1770_join closure;
				/// <summary>
				/// Inner enumerator over the TradeNameOrDescription children; it is a field so that
				/// it survives between MoveNext calls while state 4 repeats.
				/// </summary>
				private System.Collections.IEnumerator var5_filter_elements_qname;
		
				private int state = 1;
		
		        public Enumerator(MappingMapToExcel_file_5.seq1770_join closure) {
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
				/// States run 1, then 2, then 4 repeatedly, then 5. State 2 does not yield: it sets
				/// up the inner enumerator and breaks, so the while loop falls straight into state
				/// 4 within the same call.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
		                    case 1:
		                    state = 2;
		                       // The first element always comes out, even when the source has no
		                       // Trade child; its text is taken from the source's first Code child
		                       // through seq1771_seq_.
		                       current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1771_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
		                       pos++;
							   return true;
						   case 2:
					         // Set before the check so that, when a Trade child exists, the break
					         // below continues into the per-child loop.
					         state = 4;
					         // Without a Trade child there is nothing to iterate, so the sequence
					         // ends here with only the first element; state 0 makes later calls
					         // return false too.
					         if(!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Trade", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current))) {
					           state = 0;
					           return false;
					         }
					  // Only the first Trade child is searched; TradeNameOrDescription children of
					  // any later Trade children are never visited.
					  var5_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TradeNameOrDescription", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Trade", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var4_current))).GetEnumerator();
					         // The break leaves the switch but not the while loop, and since state
					         // is now 4 the next pass starts iterating at once.
					         break;
		                    // One element per TradeNameOrDescription child, in the order the inner
		                    // enumerator returns them; an empty child list goes directly to state
		                    // 5.
		                    case 4:
		                    state = 4;
					         // When the inner enumerator is exhausted, state 5 is chosen and the
					         // loop continues into it during the same call.
					         if(!var5_filter_elements_qname.MoveNext()) {
					           state = 5;
					           break;
					         }
		                       // Each element gets var6 and var3 as attributes and the current
		                       // child's string value as text, through seq1772_seq_.
		                       current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1772_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var5_filter_elements_qname.Current));
		                       pos++;
							   return true;
		                    // Final state: releases the inner enumerator and clears the field
		                    // before reporting the end, so the cleanup in Dispose afterwards finds
		                    // only null.
		                    case 5:
		                    state = 0;
					         Altova.Mapforce.MFEnumerator.Dispose(var5_filter_elements_qname);
					         var5_filter_elements_qname = null;
		                    return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator when a consumer stops before the end; after a full
				/// walk the field is already null here.
				/// </summary>
				public void Dispose() {
				    Altova.Mapforce.MFEnumerator.Dispose(var5_filter_elements_qname);
				    var5_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three items: two attribute nodes, then the string value of the first Code child of
		/// var3_current.
		/// </summary>
		private class seq1771_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		
			public seq1771_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1771_seq_.Enumerator(this);
			}
		
		    private class Enumerator : Altova.Mapforce.IMFEnumerator {
		        private object current;
		        private int pos;
		
		        private MappingMapToExcel_file_5.seq1771_seq_ closure;
		
				private int state = 1;
		
		        public Enumerator(MappingMapToExcel_file_5.seq1771_seq_ closure) {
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
		
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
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
		                       // Evaluated only when the third item is requested, so the Code
		                       // lookup runs lazily and again on each new walk of the sequence.
		                       current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Code", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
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
		/// Three items: two attribute nodes, then the string value of var3_current itself, which in
		/// seq1770_join is one TradeNameOrDescription node.
		/// </summary>
		private class seq1772_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
		
			public seq1772_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1772_seq_.Enumerator(this);
			}
		
		    private class Enumerator : Altova.Mapforce.IMFEnumerator {
		        private object current;
		        private int pos;
		
		        private MappingMapToExcel_file_5.seq1772_seq_ closure;
		
				private int state = 1;
		
		        public Enumerator(MappingMapToExcel_file_5.seq1772_seq_ closure) {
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
		
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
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
		                       // The node is turned into its string value, so the element gets the
		                       // node's text rather than a copy of the node.
		                       current = Altova.CoreTypes.NodeToString(closure.var3_current);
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
		private partial class seq1773_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Element names used by the enumerator of this sequence.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// A prebuilt element node kept alongside the names and attribute nodes.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			/// <summary>
			/// var5 through var72 are attribute nodes that the enumerator of this sequence reads
			/// through its closure.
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
			private Altova.Mapforce.IMFNode var22_create_attribute_qname;
			private Altova.Mapforce.IMFNode var23_create_attribute_qname;
			private Altova.Mapforce.IMFNode var24_create_attribute_qname;
			private Altova.Mapforce.IMFNode var25_create_attribute_qname;
			private Altova.Mapforce.IMFNode var26_create_attribute_qname;
			private Altova.Mapforce.IMFNode var27_create_attribute_qname;
			private Altova.Mapforce.IMFNode var28_create_attribute_qname;
			private Altova.Mapforce.IMFNode var29_create_attribute_qname;
			private Altova.Mapforce.IMFNode var30_create_attribute_qname;
			private Altova.Mapforce.IMFNode var31_create_attribute_qname;
			private Altova.Mapforce.IMFNode var32_create_attribute_qname;
			private Altova.Mapforce.IMFNode var33_create_attribute_qname;
			private Altova.Mapforce.IMFNode var34_create_attribute_qname;
			private Altova.Mapforce.IMFNode var35_create_attribute_qname;
			private Altova.Mapforce.IMFNode var36_create_attribute_qname;
			private Altova.Mapforce.IMFNode var37_create_attribute_qname;
			private Altova.Mapforce.IMFNode var38_create_attribute_qname;
			private Altova.Mapforce.IMFNode var39_create_attribute_qname;
			private Altova.Mapforce.IMFNode var40_create_attribute_qname;
			private Altova.Mapforce.IMFNode var41_create_attribute_qname;
			private Altova.Mapforce.IMFNode var42_create_attribute_qname;
			private Altova.Mapforce.IMFNode var43_create_attribute_qname;
			private Altova.Mapforce.IMFNode var44_create_attribute_qname;
			private Altova.Mapforce.IMFNode var45_create_attribute_qname;
			private Altova.Mapforce.IMFNode var46_create_attribute_qname;
			private Altova.Mapforce.IMFNode var47_create_attribute_qname;
			private Altova.Mapforce.IMFNode var48_create_attribute_qname;
			private Altova.Mapforce.IMFNode var49_create_attribute_qname;
			private Altova.Mapforce.IMFNode var50_create_attribute_qname;
			private Altova.Mapforce.IMFNode var51_create_attribute_qname;
			private Altova.Mapforce.IMFNode var52_create_attribute_qname;
			private Altova.Mapforce.IMFNode var53_create_attribute_qname;
			private Altova.Mapforce.IMFNode var54_create_attribute_qname;
			private Altova.Mapforce.IMFNode var55_create_attribute_qname;
			private Altova.Mapforce.IMFNode var56_create_attribute_qname;
			private Altova.Mapforce.IMFNode var57_create_attribute_qname;
			private Altova.Mapforce.IMFNode var58_create_attribute_qname;
			private Altova.Mapforce.IMFNode var59_create_attribute_qname;
			private Altova.Mapforce.IMFNode var60_create_attribute_qname;
			private Altova.Mapforce.IMFNode var61_create_attribute_qname;
			private Altova.Mapforce.IMFNode var62_create_attribute_qname;
			private Altova.Mapforce.IMFNode var63_create_attribute_qname;
			private Altova.Mapforce.IMFNode var64_create_attribute_qname;
			private Altova.Mapforce.IMFNode var65_create_attribute_qname;
			private Altova.Mapforce.IMFNode var66_create_attribute_qname;
			private Altova.Mapforce.IMFNode var67_create_attribute_qname;
			private Altova.Mapforce.IMFNode var68_create_attribute_qname;
			private Altova.Mapforce.IMFNode var69_create_attribute_qname;
			private Altova.Mapforce.IMFNode var70_create_attribute_qname;
			private Altova.Mapforce.IMFNode var71_create_attribute_qname;
			private Altova.Mapforce.IMFNode var72_create_attribute_qname;
			/// <summary>
			/// Held as an IEnumerable rather than an enumerator, so walking it is left to whoever
			/// calls GetEnumerator on it, and every walk of this sequence can start it afresh.
			/// </summary>
			private System.Collections.IEnumerable var73_filter_elements_qname;
			/// <summary>
			/// One more element name.
			/// </summary>
			private Altova.Types.QName var74_create_qname;
		
			/// <summary>
			/// Arguments are assigned one-to-one to the fields of the same name; their position in
			/// the argument list is what binds each value, so callers must keep the exact order.
			/// </summary>
			public seq1773_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var38_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var40_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var42_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var44_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var46_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var48_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname, Altova.Mapforce.IMFNode var50_create_attribute_qname, Altova.Mapforce.IMFNode var51_create_attribute_qname, Altova.Mapforce.IMFNode var52_create_attribute_qname, Altova.Mapforce.IMFNode var53_create_attribute_qname, Altova.Mapforce.IMFNode var54_create_attribute_qname, Altova.Mapforce.IMFNode var55_create_attribute_qname, Altova.Mapforce.IMFNode var56_create_attribute_qname, Altova.Mapforce.IMFNode var57_create_attribute_qname, Altova.Mapforce.IMFNode var58_create_attribute_qname, Altova.Mapforce.IMFNode var59_create_attribute_qname, Altova.Mapforce.IMFNode var60_create_attribute_qname, Altova.Mapforce.IMFNode var61_create_attribute_qname, Altova.Mapforce.IMFNode var62_create_attribute_qname, Altova.Mapforce.IMFNode var63_create_attribute_qname, Altova.Mapforce.IMFNode var64_create_attribute_qname, Altova.Mapforce.IMFNode var65_create_attribute_qname, Altova.Mapforce.IMFNode var66_create_attribute_qname, Altova.Mapforce.IMFNode var67_create_attribute_qname, Altova.Mapforce.IMFNode var68_create_attribute_qname, Altova.Mapforce.IMFNode var69_create_attribute_qname, Altova.Mapforce.IMFNode var70_create_attribute_qname, Altova.Mapforce.IMFNode var71_create_attribute_qname, Altova.Mapforce.IMFNode var72_create_attribute_qname, System.Collections.IEnumerable var73_filter_elements_qname, Altova.Types.QName var74_create_qname) {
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
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
				this.var24_create_attribute_qname = var24_create_attribute_qname;
				this.var25_create_attribute_qname = var25_create_attribute_qname;
				this.var26_create_attribute_qname = var26_create_attribute_qname;
				this.var27_create_attribute_qname = var27_create_attribute_qname;
				this.var28_create_attribute_qname = var28_create_attribute_qname;
				this.var29_create_attribute_qname = var29_create_attribute_qname;
				this.var30_create_attribute_qname = var30_create_attribute_qname;
				this.var31_create_attribute_qname = var31_create_attribute_qname;
				this.var32_create_attribute_qname = var32_create_attribute_qname;
				this.var33_create_attribute_qname = var33_create_attribute_qname;
				this.var34_create_attribute_qname = var34_create_attribute_qname;
				this.var35_create_attribute_qname = var35_create_attribute_qname;
				this.var36_create_attribute_qname = var36_create_attribute_qname;
				this.var37_create_attribute_qname = var37_create_attribute_qname;
				this.var38_create_attribute_qname = var38_create_attribute_qname;
				this.var39_create_attribute_qname = var39_create_attribute_qname;
				this.var40_create_attribute_qname = var40_create_attribute_qname;
				this.var41_create_attribute_qname = var41_create_attribute_qname;
				this.var42_create_attribute_qname = var42_create_attribute_qname;
				this.var43_create_attribute_qname = var43_create_attribute_qname;
				this.var44_create_attribute_qname = var44_create_attribute_qname;
				this.var45_create_attribute_qname = var45_create_attribute_qname;
				this.var46_create_attribute_qname = var46_create_attribute_qname;
				this.var47_create_attribute_qname = var47_create_attribute_qname;
				this.var48_create_attribute_qname = var48_create_attribute_qname;
				this.var49_create_attribute_qname = var49_create_attribute_qname;
				this.var50_create_attribute_qname = var50_create_attribute_qname;
				this.var51_create_attribute_qname = var51_create_attribute_qname;
				this.var52_create_attribute_qname = var52_create_attribute_qname;
				this.var53_create_attribute_qname = var53_create_attribute_qname;
				this.var54_create_attribute_qname = var54_create_attribute_qname;
				this.var55_create_attribute_qname = var55_create_attribute_qname;
				this.var56_create_attribute_qname = var56_create_attribute_qname;
				this.var57_create_attribute_qname = var57_create_attribute_qname;
				this.var58_create_attribute_qname = var58_create_attribute_qname;
				this.var59_create_attribute_qname = var59_create_attribute_qname;
				this.var60_create_attribute_qname = var60_create_attribute_qname;
				this.var61_create_attribute_qname = var61_create_attribute_qname;
				this.var62_create_attribute_qname = var62_create_attribute_qname;
				this.var63_create_attribute_qname = var63_create_attribute_qname;
				this.var64_create_attribute_qname = var64_create_attribute_qname;
				this.var65_create_attribute_qname = var65_create_attribute_qname;
				this.var66_create_attribute_qname = var66_create_attribute_qname;
				this.var67_create_attribute_qname = var67_create_attribute_qname;
				this.var68_create_attribute_qname = var68_create_attribute_qname;
				this.var69_create_attribute_qname = var69_create_attribute_qname;
				this.var70_create_attribute_qname = var70_create_attribute_qname;
				this.var71_create_attribute_qname = var71_create_attribute_qname;
				this.var72_create_attribute_qname = var72_create_attribute_qname;
				this.var73_filter_elements_qname = var73_filter_elements_qname;
				this.var74_create_qname = var74_create_qname;
			}
			
			/// <summary>
			/// As with the other sequences, each call starts a new enumerator at state 1, so every
			/// walk rebuilds its output.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1773_seq_.Enumerator(this);
			}
		
		    private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
		        /// <summary>
		        /// Holds the item produced by the latest successful MoveNext, and keeps the last
		        /// item after the end.
		        /// </summary>
		        private object current;
		        private int pos;
		
		        private MappingMapToExcel_file_5.seq1773_seq_ closure;
		
				/// <summary>
				/// Starts at 1 like the other enumerators in this class, with 0 meaning the
				/// sequence is finished.
				/// </summary>
				private int state = 1;
		
		        public Enumerator(MappingMapToExcel_file_5.seq1773_seq_ closure) {
					this.closure = closure;
		        }
		
		        public void Reset() {
		            state = 0;
		            pos = 0;
		        }
		
		        /// <summary>
		        /// Number of items yielded so far by this enumerator.
		        /// </summary>
		        public int Position {
		            get { return pos; }
		        }
		
		        public object Current {
		            get { return current; }
		        }
			}
		}
#endregion
	}
}
