/*
 * Builds a lazy sequence of XML nodes: a fixed attribute, a node passed in by the caller, one
 * element made of seven fixed cells, and then one element for each PartnerFirmDetails child found
 * under the first ScheduleIF element of a source node. seq611_join drives the whole sequence. Its
 * enumerator hands the fixed element's content to seq612_seq_ and each repeated element's content
 * to seq620_seq_, which build their child elements through the small three-item sequences
 * seq613_seq_ and up. Every class stores its constructor arguments and lets its Enumerator read
 * them later; the Enumerator walks a numbered state, sets Current and bumps Position for each
 * item, and stops at state 0. Nothing is created until MoveNext runs, and each GetEnumerator call
 * starts a new walk from state 1.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using Altova.Mapforce;
using frm = System.Windows.Forms;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{	
		private partial class seq611_join : System.Collections.IEnumerable {
			/// <summary>
			/// Only stores the thirteen arguments and builds no node, so they are read later, on
			/// each enumeration. var5_create_attribute_qname is the one node shared by every cell
			/// of both the fixed element and the repeated elements. var13_current is the source
			/// node that is searched for ScheduleIF.
			/// </summary>
			public seq611_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_current) {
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
				this.var13_current = var13_current;
			}
			
			/// <summary>
			/// Returns a new enumerator each time, starting at state 1, so walking the sequence
			/// twice builds the attribute and the elements again instead of reusing the earlier
			/// results.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Yields three fixed items and then one item per matching child. For n
			/// PartnerFirmDetails children, MoveNext returns true 3 + n times before it returns
			/// false; with no children it returns true exactly three times.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Holds the item last returned by MoveNext. It keeps that value after the walk
				/// ends, because the finishing state does not clear it.
				/// </summary>
				object current;
				/// <summary>
				/// Counts the items returned so far and is exposed as Position. It is 3 after the
				/// fixed element and grows by one for each repeated element.
				/// </summary>
				int pos;
				private seq611_join closure;
				/// <summary>
				/// Holds the next step to run. States 1 to 3 yield the fixed items, 4 opens the
				/// child search, 5 repeats once per child, 6 cleans up, and 0 stops the loop.
				/// </summary>
				private int state = 1;
				
				/// <summary>
				/// Enumerator over the PartnerFirmDetails children. It is created in state 4 and
				/// released in state 6 or in Dispose, and it is null before state 4 and after
				/// cleanup.
				/// </summary>
				System.Collections.IEnumerator var14_filter_elements_qname;
				
				public Enumerator(seq611_join closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }

				/// <summary>
				/// Each case sets the following state before it yields, so the next call resumes
				/// there. The while loop lets a case that yields nothing go straight on to the next
				/// state within the same call.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: {
								state = 2;
								// The first item is an attribute named by var1_create_qname whose
								// value is the literal ScheduleIf, boxed for the attribute call.
								current = Altova.Functions.Core.CreateAttribute( closure.var1_create_qname, Altova.Functions.Core.Box(@"ScheduleIf") );
								++pos;
								return true;
							}
							
							case 2: {
								state = 3;
								// The second item is the passed-in node itself, returned
								// unchanged.
								current = closure.var2_create_element_qname;
								++pos;
								return true;
							}
							
							case 3: {
								state = 4;
								// The third item is one element named var3_create_qname that holds
								// the seven cells built by seq612_seq_. It receives the shared
								// node var5 and the seven nodes var6 to var12; var4_create_qname
								// names each cell.
								current = Altova.Functions.Core.CreateElement( closure.var3_create_qname, new seq612_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname) );
								++pos;
								return true;
							}
							
							case 4: {
								state = 5;
								// Takes the first ScheduleIF child of var13_current and enumerates
								// its PartnerFirmDetails children, both looked up by name in the
								// same namespace. This case breaks instead of returning, so the
								// loop enters state 5 in the same MoveNext call and the caller
								// sees no extra item for this step.
								var14_filter_elements_qname = Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName(@"PartnerFirmDetails", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName(@"ScheduleIF", @"http://incometaxindiaefiling.gov.in/master"), closure.var13_current ) ) ).GetEnumerator();
								break;
							}
							
							case 5: {
								// Staying in state 5 makes each later MoveNext ask the child
								// enumerator for the next match. When it runs dry, the loop moves
								// to state 6 within the same call.
								state = 5;
								if (!var14_filter_elements_qname.MoveNext()) {
									state = 6;
									break;
								}
								// Builds one element per child, again named var3_create_qname,
								// through seq620_seq_. Here var6 comes before var5, and only var6
								// to var10 are passed, so each repeated element holds five cells
								// rather than seven. For example, the first repeated cell receives
								// var6 then var5, while the first fixed cell received var5 then
								// var6.
								current = Altova.Functions.Core.CreateElement( closure.var3_create_qname, new seq620_seq_(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var14_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname) );
								++pos;
								return true;
							}
							
							case 6: {
								state = 0;
								// Releases the child enumerator and clears the field, so a later
								// Dispose finds null. State 0 makes any further MoveNext skip the
								// loop and return false.
								MFEnumerator.Dispose(var14_filter_elements_qname);
								var14_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}
				
				/// <summary>
				/// Lets a caller stop early and still release the child enumerator opened in state
				/// 4. It leaves the state unchanged.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var14_filter_elements_qname);
					var14_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Sequence of seven elements, each named var1_create_qname. Each element is built from the
		/// shared node var2 and one of var3 to var9, taken in that order.
		/// </summary>
		private class seq612_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// The element name shared by all seven cells; the eight nodes below are passed on
			/// unchanged to the cell sequences.
			/// </summary>
			Altova.Types.QName var1_create_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_create_attribute_qname;
			Altova.Mapforce.IMFNode var4_create_attribute_qname;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Mapforce.IMFNode var8_create_attribute_qname;
			Altova.Mapforce.IMFNode var9_create_attribute_qname;
			
			public seq612_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
			}
			
			/// <summary>
			/// Returns a fresh enumerator at state 1, so each walk creates new cell elements.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				private seq612_seq_ closure;
				private int state = 1;
				
				
				public Enumerator(seq612_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }

				/// <summary>
				/// Walks states 1 to 7 and builds one element in each. State 7 sets state 0 while
				/// still returning true, so the eighth call skips the loop and returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: {
								state = 2;
								// Each case passes the shared var2 first and its own node second.
								// This case pairs var2 with var3 through seq613_seq_, and cases 2
								// to 7 pair it with var4 to var9 through seq614_seq_ to
								// seq619_seq_.
								current = Altova.Functions.Core.CreateElement( closure.var1_create_qname, new seq613_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname) );
								++pos;
								return true;
							}
							
							case 2: {
								state = 3;
								current = Altova.Functions.Core.CreateElement( closure.var1_create_qname, new seq614_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname) );
								++pos;
								return true;
							}
							
							case 3: {
								state = 4;
								current = Altova.Functions.Core.CreateElement( closure.var1_create_qname, new seq615_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname) );
								++pos;
								return true;
							}
							
							case 4: {
								state = 5;
								current = Altova.Functions.Core.CreateElement( closure.var1_create_qname, new seq616_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname) );
								++pos;
								return true;
							}
							
							case 5: {
								state = 6;
								current = Altova.Functions.Core.CreateElement( closure.var1_create_qname, new seq617_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname) );
								++pos;
								return true;
							}
							
							case 6: {
								state = 7;
								current = Altova.Functions.Core.CreateElement( closure.var1_create_qname, new seq618_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname) );
								++pos;
								return true;
							}
							
							case 7: {
								state = 0;
								current = Altova.Functions.Core.CreateElement( closure.var1_create_qname, new seq619_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname) );
								++pos;
								return true;
							}
						}
					}
					return false;
				}
				
				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Three items for the first fixed cell: the two nodes it was given, in order, followed by
		/// the literal text FirmName.
		/// </summary>
		private class seq613_seq_ : System.Collections.IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq613_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				private seq613_seq_ closure;
				private int state = 1;
				
				
				public Enumerator(seq613_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }

				/// <summary>
				/// States 1 to 3 return the first node, the second node and then the text. State 3
				/// sets state 0, so the fourth call returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							
							case 3: {
								state = 0;
								current = @"FirmName";
								++pos;
								return true;
							}
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Three items for the second fixed cell: the two given nodes in order, then the literal
		/// text FirmPAN.
		/// </summary>
		private class seq614_seq_ : System.Collections.IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq614_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				private seq614_seq_ closure;
				private int state = 1;
				
				
				public Enumerator(seq614_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }

				/// <summary>
				/// Follows the same three-step walk as seq613_seq_; only the text in state 3
				/// differs.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							
							case 3: {
								state = 0;
								current = @"FirmPAN";
								++pos;
								return true;
							}
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Three items for the third fixed cell: the two given nodes in order, then the literal
		/// text ShareRatio.
		/// </summary>
		private class seq615_seq_ : System.Collections.IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq615_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				private seq615_seq_ closure;
				private int state = 1;
				
				
				public Enumerator(seq615_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }

				/// <summary>
				/// Follows the same three-step walk; the fourth call returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							
							case 3: {
								state = 0;
								current = @"ShareRatio";
								++pos;
								return true;
							}
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Three items for the fourth fixed cell: the two given nodes in order, then the literal
		/// text Profit.
		/// </summary>
		private class seq616_seq_ : System.Collections.IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq616_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				private seq616_seq_ closure;
				private int state = 1;
				
				
				public Enumerator(seq616_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }

				/// <summary>
				/// Follows the same three-step walk; only the text in state 3 differs.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							
							case 3: {
								state = 0;
								current = @"Profit";
								++pos;
								return true;
							}
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Three items for the fifth fixed cell: the two given nodes in order, then the literal
		/// text CapitalBalance.
		/// </summary>
		private class seq617_seq_ : System.Collections.IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq617_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				private seq617_seq_ closure;
				private int state = 1;
				
				
				public Enumerator(seq617_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }

				/// <summary>
				/// Follows the same three-step walk; state 3 ends it.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							
							case 3: {
								state = 0;
								current = @"CapitalBalance";
								++pos;
								return true;
							}
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Three items for the sixth fixed cell: the two given nodes in order, then a fixed string
		/// literal.
		/// </summary>
		private class seq618_seq_ : System.Collections.IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq618_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				private seq618_seq_ closure;
				private int state = 1;
				
				
				public Enumerator(seq618_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }

				/// <summary>
				/// Follows the same three-step walk as the other fixed cells.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							
							case 3: {
								state = 0;
								current = @"";
								++pos;
								return true;
							}
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Three items for the seventh and last fixed cell: the two given nodes in order, then a
		/// fixed string literal.
		/// </summary>
		private class seq619_seq_ : System.Collections.IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq619_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				private seq619_seq_ closure;
				private int state = 1;
				
				
				public Enumerator(seq619_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }

				/// <summary>
				/// Follows the same three-step walk; the fourth call returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							
							case 3: {
								state = 0;
								current = @"";
								++pos;
								return true;
							}
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Five elements for one PartnerFirmDetails child, each named var1_create_qname. Every cell
		/// gets its own node first, the shared var3 second, and the child node var4_current third.
		/// </summary>
		private class seq620_seq_ : System.Collections.IEnumerable {
			Altova.Types.QName var1_create_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// The PartnerFirmDetails child for this element; the same node is handed to all five
			/// cells.
			/// </summary>
			Altova.Mapforce.IMFNode var4_current;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var6_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Mapforce.IMFNode var8_create_attribute_qname;
			
			public seq620_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				private seq620_seq_ closure;
				private int state = 1;
				
				
				public Enumerator(seq620_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }

				/// <summary>
				/// States 1 to 5 build one cell each through seq621_seq_ to seq625_seq_, pairing
				/// var2, var5, var6, var7 and var8 in turn with the shared var3. State 5 sets state
				/// 0, so the sixth call returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: {
								state = 2;
								current = Altova.Functions.Core.CreateElement( closure.var1_create_qname, new seq621_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current) );
								++pos;
								return true;
							}
							
							case 2: {
								state = 3;
								current = Altova.Functions.Core.CreateElement( closure.var1_create_qname, new seq622_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current) );
								++pos;
								return true;
							}
							
							case 3: {
								state = 4;
								current = Altova.Functions.Core.CreateElement( closure.var1_create_qname, new seq623_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current) );
								++pos;
								return true;
							}
							
							case 4: {
								state = 5;
								current = Altova.Functions.Core.CreateElement( closure.var1_create_qname, new seq624_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current) );
								++pos;
								return true;
							}
							
							case 5: {
								state = 0;
								current = Altova.Functions.Core.CreateElement( closure.var1_create_qname, new seq625_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current) );
								++pos;
								return true;
							}
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Three items for the first repeated cell: the two given nodes in order, then the text of
		/// the first FirmName child of var3_current.
		/// </summary>
		private class seq621_seq_ : System.Collections.IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq621_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				private seq621_seq_ closure;
				private int state = 1;
				
				
				public Enumerator(seq621_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }

				/// <summary>
				/// States 1 and 2 return the stored nodes as they are; only state 3 reads from the
				/// source child.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							
							case 3: {
								state = 0;
								// Uses only the first FirmName match and converts it to a string,
								// so any later FirmName children of the same node are ignored.
								current = Altova.CoreTypes.NodeToString( (IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName(@"FirmName", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current ) ) );
								++pos;
								return true;
							}
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Three items for the second repeated cell: the two given nodes in order, then the text of
		/// the first FirmPAN child of var3_current.
		/// </summary>
		private class seq622_seq_ : System.Collections.IEnumerable {
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq622_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				private seq622_seq_ closure;
				private int state = 1;
				
				
				public Enumerator(seq622_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }

				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: {
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							
							case 2: {
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							
							case 3: {
								state = 0;
								// Does the same lookup as seq621_seq_ but for FirmPAN; at most one
								// match is used.
								current = Altova.CoreTypes.NodeToString( (IMFNode)Altova.Functions.Core.First( Altova.Functions.Core.FilterElements( Altova.Functions.Core.CreateQName(@"FirmPAN", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current ) ) );
								++pos;
								return true;
							}
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
		
		private partial class seq623_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Has the same shape as seq621_seq_ and seq622_seq_: two attribute nodes kept in
			/// order, plus the PartnerFirmDetails child passed in as var3_current.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			Altova.Mapforce.IMFNode var3_current;
			
			public seq623_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Returns a new enumerator at state 1 on each call.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Enumerator fields follow the same pattern as the other cells: current holds the
				/// last item, pos counts the items returned, and state starts at 1.
				/// </summary>
				object current;
				int pos;
				private seq623_seq_ closure;
				private int state = 1;
				
				
				/// <summary>
				/// Keeps a reference to the owning sequence so the enumerator can read the stored
				/// nodes when it runs.
				/// </summary>
				public Enumerator(seq623_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos; } }
				
				public object Current { get { return current; } }
			}
		}
	}
}
