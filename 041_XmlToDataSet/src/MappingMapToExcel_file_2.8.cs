#pragma warning disable 1591

namespace XmlToDataSet {
	
	
	public partial class MappingMapToExcel_file_2 : global::Altova.TraceProvider {
		private partial class seq57_seq_ : global::System.Collections.IEnumerable {
			
			private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Advances by one item. State 1 yields the first attribute node, state 2 the
				/// second, state 3 the text value, and state 0 ends the walk. A full pass therefore
				/// returns true three times and then false on every later call.
				/// </summary>
				public bool MoveNext() {
					// Every case returns, so the loop body runs at most once per call. A nonzero
					// state with no matching case would keep this loop spinning, so any added
					// state needs its own case.
					while (state != 0) {
						switch (state) {
							// States only move forward, 1 to 2 to 3 to 0, so items always come out
							// in this fixed order.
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
								// State is set to 0 before this item is returned, so the next call
								// skips the loop and returns false, which makes this text the
								// final item.
								state = 0;
								// The lookup runs only now, on the third call, not when the
								// sequence is built. From closure.var3_current it takes the first
								// Verification child, then that node's first Declaration child,
								// then its first FatherName child, each matched by QName in the
								// same namespace. CoreTypes.NodeToString then turns that last node
								// into a string.
								current = global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("FatherName", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Declaration", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Verification", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
								// pos counts items yielded so far; after this text it reads 3.
								pos++;
								return true;
						}
					}
					// Reached whenever state is already 0, that is on every call after the third
					// item.
					return false;
				}
				/// <summary>
				/// The enumerator holds only references and counters, so nothing needs releasing
				/// here.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Sequence of two attribute nodes followed by the text of an AssesseeVerPAN element
		/// reached through Verification and Declaration. The class only keeps its three arguments;
		/// all work happens in its Enumerator.
		/// </summary>
		private class seq58_seq_ : global::System.Collections.IEnumerable {
			/// <summary>
			/// Returned as the first item exactly as passed in, with no new node built.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Input node where the text item's element path starts; it is read only when the
			/// enumerator reaches state 3.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;
			public seq58_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns a new Enumerator that starts at state 1, so the sequence can be
			/// walked again and separate walks do not share a position.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Item from the last MoveNext that returned true; it is null until the first call.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far, exposed through Position.
				/// </summary>
				private int pos;
				/// <summary>
				/// Reference back to the owning sequence, whose fields supply every item.
				/// </summary>
				private seq58_seq_ closure;
				/// <summary>
				/// State 1 means nothing has been yielded yet; 0 means the walk is finished.
				/// </summary>
				private int state = 1;
				public Enumerator(seq58_seq_ closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Sets state and pos to 0. With state 0, MoveNext returns false from then on, so
				/// walking the sequence again takes a fresh enumerator from GetEnumerator.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// After the first successful MoveNext this is 1, and it reaches 3 at the last
				/// item.
				/// </summary>
				public int Position { get { return pos; } }
				/// <summary>
				/// Holds a node for the first two items and a string for the third, so callers must
				/// handle both kinds.
				/// </summary>
				public object Current { get { return current; } }
				/// <summary>
				/// Same three-step pattern as the enumerator above: two stored attribute nodes,
				/// then a text value computed on demand.
				/// </summary>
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
								// Takes the first Verification child of closure.var3_current, then
								// its first Declaration child, then its first AssesseeVerPAN
								// child. At each level only the first match counts, and
								// CoreTypes.NodeToString turns the final node into text.
								current = global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("AssesseeVerPAN", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Declaration", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("Verification", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
								pos++;
								return true;
						}
					}
					// Once the third item has been returned, every further call ends here.
					return false;
				}
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Laid out like seq58_seq_, but its text item comes from a two-level element path instead
		/// of a three-level one.
		/// </summary>
		private class seq59_seq_ : global::System.Collections.IEnumerable {
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Starting node for the two-step path read in state 3.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;
			public seq59_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public global::System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq59_seq_ closure;
				private int state = 1;
				public Enumerator(seq59_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					// As in the other enumerators, each pass of the loop returns at once, so one
					// call yields at most one item.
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
								// The path has only two steps: the first PartB_TTI child of
								// closure.var3_current, then its first AssetOutIndiaFlag child,
								// converted to a string.
								current = global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("AssetOutIndiaFlag", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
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
		/// Another three-item sequence of two attributes and a text value; here the text comes
		/// through PartA_GEN1 and FilingStatus.
		/// </summary>
		private class seq60_seq_ : global::System.Collections.IEnumerable {
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Input node from which the PartA_GEN1 path begins.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;
			public seq60_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public global::System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq60_seq_ closure;
				/// <summary>
				/// The walk begins at state 1 with the first attribute.
				/// </summary>
				private int state = 1;
				public Enumerator(seq60_seq_ closure) {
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
								// Takes the first PartA_GEN1 child of closure.var3_current, then
								// its first FilingStatus child, then its first ResidentialStatus
								// child, and yields that node's string value.
								current = global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ResidentialStatus", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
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
		/// Four-item sequence: a new attribute with the literal value Address, a prebuilt element,
		/// then two elements that share one QName and get their content from nested sequences.
		/// </summary>
		private class seq61_seq_ : global::System.Collections.IEnumerable {
			/// <summary>
			/// QName for the attribute created in state 1.
			/// </summary>
			private global::Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Prebuilt element returned unchanged as the second item.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// Name for both elements created in states 3 and 4.
			/// </summary>
			private global::Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Not used in this class's own items; it is passed on as the QName that seq62_seq_
			/// gives every element it creates, and to seq71_join.
			/// </summary>
			private global::Altova.Types.QName var4_create_qname;
			/// <summary>
			/// Becomes seq62_seq_'s shared attribute, which appears in all eight elements that
			/// seq62_seq_ creates.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var5_create_attribute_qname;
			/// <summary>
			/// var6 to var9 each go into one of the first four elements that seq62_seq_ creates, in
			/// order: the ResidenceNo, ResidenceName, RoadOrStreet and LocalityOrArea elements.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var9_create_attribute_qname;
			/// <summary>
			/// var10 to var12 are prebuilt elements that seq62_seq_ yields unchanged as its fifth
			/// to seventh items.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var10_create_element_qname;
			private global::Altova.Mapforce.IMFNode var11_create_element_qname;
			private global::Altova.Mapforce.IMFNode var12_create_element_qname;
			/// <summary>
			/// var13 to var16 each go into one of the last four elements that seq62_seq_ creates;
			/// the first two land in the Mobile and EMail elements.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var16_create_attribute_qname;
			/// <summary>
			/// The only enumerable field; it is passed as the first argument of seq71_join in state
			/// 4.
			/// </summary>
			private global::System.Collections.IEnumerable var17_filter_elements_qname;
			/// <summary>
			/// var18 to var20 are read only in state 4, where they go to seq71_join; states 1 to 3
			/// never use them.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var20_create_attribute_qname;
			/// <summary>
			/// Only stores the twenty arguments; no node is created until the sequence is
			/// enumerated.
			/// </summary>
			public seq61_seq_(global::Altova.Types.QName var1_create_qname, global::Altova.Mapforce.IMFNode var2_create_element_qname, global::Altova.Types.QName var3_create_qname, global::Altova.Types.QName var4_create_qname, global::Altova.Mapforce.IMFNode var5_create_attribute_qname, global::Altova.Mapforce.IMFNode var6_create_attribute_qname, global::Altova.Mapforce.IMFNode var7_create_attribute_qname, global::Altova.Mapforce.IMFNode var8_create_attribute_qname, global::Altova.Mapforce.IMFNode var9_create_attribute_qname, global::Altova.Mapforce.IMFNode var10_create_element_qname, global::Altova.Mapforce.IMFNode var11_create_element_qname, global::Altova.Mapforce.IMFNode var12_create_element_qname, global::Altova.Mapforce.IMFNode var13_create_attribute_qname, global::Altova.Mapforce.IMFNode var14_create_attribute_qname, global::Altova.Mapforce.IMFNode var15_create_attribute_qname, global::Altova.Mapforce.IMFNode var16_create_attribute_qname, global::System.Collections.IEnumerable var17_filter_elements_qname, global::Altova.Mapforce.IMFNode var18_create_attribute_qname, global::Altova.Mapforce.IMFNode var19_create_attribute_qname, global::Altova.Mapforce.IMFNode var20_create_attribute_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_element_qname = var10_create_element_qname;
				this.var11_create_element_qname = var11_create_element_qname;
				this.var12_create_element_qname = var12_create_element_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_filter_elements_qname = var17_filter_elements_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
			}
			/// <summary>
			/// A fresh enumerator per call means a new Address attribute and new nested sequence
			/// objects are made on each walk.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq61_seq_ closure;
				private int state = 1;
				public Enumerator(seq61_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Four states. Each nested sequence object is created only when its state is
				/// reached, so the child elements' content is also built lazily.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Creates a new attribute on each walk rather than storing one,
								// with Core.Box wrapping the string Address as its value.
								current = global::Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, global::Altova.Functions.Core.Box("Address"));
								pos++;
								return true;
							case 2:
								state = 3;
								// The second item is a prebuilt node passed straight through.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// Builds an element named by var3_create_qname. Its content is a
								// seq62_seq_ over the forwarded QName and nodes, which yields
								// eleven children.
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq62_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_element_qname, closure.var11_create_element_qname, closure.var12_create_element_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 0;
								// Second element with the same QName; its content comes from
								// seq71_join over var17_filter_elements_qname and the forwarded
								// attributes. Setting state to 0 makes this the last of the four
								// items.
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq71_join(closure.var17_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname));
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
		/// Yields eleven children: eight new elements, all named by var1_create_qname, with three
		/// prebuilt elements placed between the first four and the last four.
		/// </summary>
		private class seq62_seq_ : global::System.Collections.IEnumerable {
			/// <summary>
			/// The name given to every element this sequence creates.
			/// </summary>
			private global::Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Attribute placed first in each of the eight created elements, ahead of that
			/// element's own attribute.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// var3 to var6 are the per-element attributes for the first four created elements.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var6_create_attribute_qname;
			/// <summary>
			/// var7 to var9 are prebuilt elements yielded unchanged in states 5 to 7.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var7_create_element_qname;
			private global::Altova.Mapforce.IMFNode var8_create_element_qname;
			private global::Altova.Mapforce.IMFNode var9_create_element_qname;
			/// <summary>
			/// var10 to var13 are the per-element attributes for the last four created elements.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var13_create_attribute_qname;
			/// <summary>
			/// Only stores the thirteen arguments; the child elements are built during enumeration.
			/// </summary>
			public seq62_seq_(global::Altova.Types.QName var1_create_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_create_attribute_qname, global::Altova.Mapforce.IMFNode var4_create_attribute_qname, global::Altova.Mapforce.IMFNode var5_create_attribute_qname, global::Altova.Mapforce.IMFNode var6_create_attribute_qname, global::Altova.Mapforce.IMFNode var7_create_element_qname, global::Altova.Mapforce.IMFNode var8_create_element_qname, global::Altova.Mapforce.IMFNode var9_create_element_qname, global::Altova.Mapforce.IMFNode var10_create_attribute_qname, global::Altova.Mapforce.IMFNode var11_create_attribute_qname, global::Altova.Mapforce.IMFNode var12_create_attribute_qname, global::Altova.Mapforce.IMFNode var13_create_attribute_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_element_qname = var7_create_element_qname;
				this.var8_create_element_qname = var8_create_element_qname;
				this.var9_create_element_qname = var9_create_element_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq62_seq_ closure;
				private int state = 1;
				public Enumerator(seq62_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// States 1 to 4 and 8 to 11 each wrap a two-attribute sequence in a new element,
				/// while states 5 to 7 pass prebuilt nodes through. The walk returns true eleven
				/// times before it ends.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Element whose content, from seq63_seq_, is the shared attribute,
								// var3, and the text ResidenceNo.
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq63_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							case 2:
								state = 3;
								// Same shape, with var4 and the text ResidenceName supplied by
								// seq64_seq_.
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq64_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							case 3:
								state = 4;
								// Same shape, with var5 and the text RoadOrStreet supplied by
								// seq65_seq_.
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq65_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								// Same shape, with var6 and the text LocalityOrArea supplied by
								// seq66_seq_.
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq66_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							case 5:
								state = 6;
								// The three prebuilt elements come out here, so they always sit
								// between the LocalityOrArea element and the Mobile element in the
								// output order.
								current = closure.var7_create_element_qname;
								pos++;
								return true;
							case 6:
								state = 7;
								current = closure.var8_create_element_qname;
								pos++;
								return true;
							case 7:
								state = 8;
								current = closure.var9_create_element_qname;
								pos++;
								return true;
							case 8:
								state = 9;
								// Same shape, with var10 and the text Mobile supplied by
								// seq67_seq_.
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq67_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
							case 9:
								state = 10;
								// Same shape, with var11 and the text EMail supplied by
								// seq68_seq_.
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq68_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							case 10:
								state = 11;
								// Wraps seq69_seq_ over the shared attribute and var12.
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq69_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
								pos++;
								return true;
							case 11:
								state = 0;
								// Eleventh and last item, wrapping seq70_seq_ over the shared
								// attribute and var13; state 0 ends the walk after it.
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq70_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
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
		/// Three items: the two attributes handed in by seq62_seq_, then the fixed string
		/// ResidenceNo.
		/// </summary>
		private class seq63_seq_ : global::System.Collections.IEnumerable {
			/// <summary>
			/// seq62_seq_ always passes its shared attribute here, so it comes before the
			/// element-specific one.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq63_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq63_seq_ closure;
				private int state = 1;
				public Enumerator(seq63_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Yields the stored attributes in the order they were passed in, then the literal
				/// string.
				/// </summary>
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
								// A literal string, not read from any input, and a plain string
								// item unlike the two node items before it.
								current = "ResidenceNo";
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
		/// Same as seq63_seq_ except that the final item is the string ResidenceName.
		/// </summary>
		private class seq64_seq_ : global::System.Collections.IEnumerable {
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq64_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq64_seq_ closure;
				private int state = 1;
				public Enumerator(seq64_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Three calls return true (attribute, attribute, string) and every later call
				/// returns false.
				/// </summary>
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
								// Fixed text, so each element built from this sequence carries the
								// same content after its attributes.
								current = "ResidenceName";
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
		/// Same three-item pattern, ending with the string RoadOrStreet.
		/// </summary>
		private class seq65_seq_ : global::System.Collections.IEnumerable {
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq65_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq65_seq_ closure;
				private int state = 1;
				public Enumerator(seq65_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Item order matters: both attributes are yielded before the text item.
				/// </summary>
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
								// Constant string yielded last, after both attribute nodes.
								current = "RoadOrStreet";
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
		/// Same three-item pattern, ending with the string LocalityOrArea.
		/// </summary>
		private class seq66_seq_ : global::System.Collections.IEnumerable {
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq66_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq66_seq_ closure;
				private int state = 1;
				public Enumerator(seq66_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// State moves from 1 through 3 to 0, one step per call.
				/// </summary>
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
								// Final item; state is already 0 when it is returned.
								current = "LocalityOrArea";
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
		/// Same three-item pattern, ending with the string Mobile; seq62_seq_ uses it in state 8.
		/// </summary>
		private class seq67_seq_ : global::System.Collections.IEnumerable {
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq67_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq67_seq_ closure;
				private int state = 1;
				public Enumerator(seq67_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Works exactly like the sibling enumerators, yielding the two attribute nodes
				/// before the literal.
				/// </summary>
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
								// Literal text item; Position reads 3 after it is returned.
								current = "Mobile";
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
		/// Same three-item pattern, ending with the string EMail; seq62_seq_ uses it in state 9.
		/// </summary>
		private class seq68_seq_ : global::System.Collections.IEnumerable {
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq68_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public global::System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq68_seq_ closure;
				/// <summary>
				/// A new enumerator starts here, so its first MoveNext yields the shared attribute.
				/// </summary>
				private int state = 1;
				public Enumerator(seq68_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				/// <summary>
				/// Returns true for the two attributes and the EMail string, then false.
				/// </summary>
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
								// Last item of this sequence; the next call finds state 0 and
								// returns false.
								current = "EMail";
								pos++;
								return true;
						}
					}
					// Reached on every call once all three items have been returned.
					return false;
				}
				/// <summary>
				/// No resources are held, so Dispose has nothing to do.
				/// </summary>
				public void Dispose() {
				}
			}
		}
	}
}
#pragma warning restore 1591
