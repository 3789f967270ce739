/*
 * Builds node sequences lazily, to serve as content for element and attribute creation. Each
 * nested class stores the values given to its constructor and hands out an enumerator whose
 * MoveNext steps through an integer state. Each call yields one item, and state 0 means finished.
 * seq86_filter's enumerator walks the ITR5 elements under the first node of its source and yields
 * only those whose PartA_GEN1/FilingStatus/NRI_PE path exists. seq88_seq_ yields an "Address"
 * attribute, a stored element and two elements whose content comes from seq89_seq_ and
 * seq102_join. seq89_seq_ yields twelve elements whose content comes from seq90_seq_ through
 * seq101_seq_. Nothing is evaluated until a consumer enumerates.
 */
namespace XmlToDataSet {
	using System;
	using System.Collections;
	using MapForce = Altova.Mapforce;
	
	
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider {
		
		private partial class seq86_filter : System.Collections.IEnumerable {
			
			private partial class Enumerator : MapForce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// Runs a three-state machine. State 1 opens the inner enumerator over ITR5
				/// elements, state 2 scans for the next match, and state 3 releases the inner
				/// enumerator. Each true result leaves the matching element in current and adds one
				/// to pos.
				/// </summary>
				public bool MoveNext() {
					// The loop lets one call pass through several states, from start into
					// iteration or from iteration into cleanup, before it returns. Once state is
					// 0, later calls skip the loop and return false.
					while (this.state != 0) {
						if (this.state == /*start*/ 1) {
							// The start and iteration checks are separate ifs rather than else-if.
							// After this step the same pass goes straight into the state 2 block,
							// so the first call already yields the first match.
							this.state = /*iter*/ 2;
							// Only the first node of the closure's sequence is searched, and only
							// its children named ITR5 are enumerated. Other nodes in that sequence
							// are ignored.
							this.var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (MapForce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
						}
						if (this.state == /*iter*/ 2) {
							while (true) {
								// State is set back to 2 on every pass, so a call that returns
								// from inside the loop resumes scanning here on the next MoveNext.
								this.state = /*iter*/ 2;
								// When the ITR5 elements run out, state becomes 3 and the break
								// leads to the cleanup check below in the same call.
								if (!this.var2_filter_elements_qname.MoveNext()) { this.state = /*iter_end*/ 3; break; }
								// Each step of the path takes only the first PartA_GEN1 and the
								// first FilingStatus under it. The element passes if that
								// FilingStatus has at least one NRI_PE child. For example, an ITR5
								// whose first PartA_GEN1 holds a FilingStatus with an NRI_PE child
								// is yielded, while one with a FilingStatus but no NRI_PE is
								// skipped and the loop moves to the next ITR5.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NRI_PE", "http://incometaxindiaefiling.gov.in/Corpmaster"), (MapForce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (MapForce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), (MapForce.IMFNode) this.var2_filter_elements_qname.Current))))))) {
									this.current = this.var2_filter_elements_qname.Current;
									this.pos++;
									// Returning here leaves state at 2, so the next MoveNext
									// continues with the element after this one rather than
									// starting over.
									return true;
								}
							}
						}
						if (this.state == /*iter_end*/ 3) {
							// State 0 is set before cleanup, so any further MoveNext call returns
							// false at once without touching the released enumerator.
							this.state = 0;
							// The inner enumerator is released as soon as the scan is exhausted,
							// and the field is cleared so nothing keeps a reference to it.
							MapForce.MFEnumerator.Dispose(var2_filter_elements_qname);
							this.var2_filter_elements_qname = null;
							return false;
						}
					}
					// Reached only when the call starts with state already 0, that is, after the
					// sequence has ended.
					return false;
				}
				/// <summary>
				/// If a consumer stops before the end, state 3 is never reached, and this is the
				/// only place the inner element enumerator is released.
				/// </summary>
				public void Dispose() {
					MapForce.MFEnumerator.Dispose(var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields three items: the two stored attribute nodes in order, then the string value of
		/// the NRI_PE node found under var3_current.
		/// </summary>
		private class seq87_seq_ : System.Collections.IEnumerable {
			
			private MapForce.IMFNode var1_create_attribute_qname;
			
			private MapForce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Root of the PartA_GEN1/FilingStatus/NRI_PE lookup done in the third state. It is
			/// read only when enumeration reaches that state.
			/// </summary>
			private MapForce.IMFNode var3_current;
			
			/// <summary>
			/// Stores the three references only. No lookup runs here, so a change to the tree under
			/// var3_current before enumeration is seen by the third item.
			/// </summary>
			public seq87_seq_(MapForce.IMFNode var1_create_attribute_qname , MapForce.IMFNode var2_create_attribute_qname , MapForce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call returns a fresh enumerator starting at state 1. The sequence can therefore
			/// be walked more than once, and the third value is recomputed on every walk.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : MapForce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq87_seq_ closure;
				/// <summary>
				/// State 1 is the start, 2 and 3 are the following items, and 0 means finished.
				/// Each MoveNext moves it one step forward.
				/// </summary>
				private int state = 1;
				public Enumerator(seq87_seq_ closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Puts the enumerator into the finished state and clears the count. A MoveNext
				/// after Reset returns false.
				/// </summary>
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				/// <summary>
				/// Counts the items yielded so far. It is 1 after the first successful MoveNext and
				/// 3 after the last.
				/// </summary>
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				/// <summary>
				/// Each case sets the next state before it returns true, so the following call
				/// yields the next item. After the third case, state 0 ends the while loop and the
				/// method returns false.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
							case /*start*/ 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case /*pos1*/ 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case /*eval*/ 3:
								state = 0;
								// Follows the first PartA_GEN1 under var3_current, then its first
								// FilingStatus, then its first NRI_PE, and converts that node to a
								// string with NodeToString. The result is a plain string, not a
								// node.
								current = (Altova.CoreTypes.NodeToString((MapForce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NRI_PE", "http://incometaxindiaefiling.gov.in/Corpmaster"), (MapForce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (MapForce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release here; the items are held by the closure, not opened by this
				/// enumerator.
				/// </summary>
				public void Dispose() { }
			}
		}
		
		/// <summary>
		/// Yields four items in order: an attribute whose value is "Address", the stored element,
		/// then two elements that share the name var3_create_qname. The first of these takes its
		/// content from seq89_seq_ and the second from seq102_join.
		/// </summary>
		private class seq88_seq_ : System.Collections.IEnumerable {
			
			/// <summary>
			/// Name of the attribute created in the first state. The attribute's value is the fixed
			/// text "Address".
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			
			private MapForce.IMFNode var2_create_element_qname;
			
			/// <summary>
			/// Name shared by both elements built in the last two states.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			
			/// <summary>
			/// Passed on to seq89_seq_ and seq102_join as the name of the inner elements those
			/// sequences create.
			/// </summary>
			private Altova.Types.QName var4_create_qname;
			
			private MapForce.IMFNode var5_create_attribute_qname;
			
			private MapForce.IMFNode var6_create_attribute_qname;
			
			private MapForce.IMFNode var7_create_attribute_qname;
			
			private MapForce.IMFNode var8_create_attribute_qname;
			
			private MapForce.IMFNode var9_create_attribute_qname;
			
			private MapForce.IMFNode var10_create_attribute_qname;
			
			private MapForce.IMFNode var11_create_attribute_qname;
			
			private MapForce.IMFNode var12_create_attribute_qname;
			
			private MapForce.IMFNode var13_create_attribute_qname;
			
			private MapForce.IMFNode var14_create_attribute_qname;
			
			private MapForce.IMFNode var15_create_attribute_qname;
			
			private MapForce.IMFNode var16_create_attribute_qname;
			
			private MapForce.IMFNode var17_create_attribute_qname;
			
			/// <summary>
			/// Source sequence handed to seq102_join for the fourth item. It is stored as given and
			/// not enumerated here.
			/// </summary>
			private System.Collections.IEnumerable var18_filter_elements_qname;
			
			/// <summary>
			/// Stores all eighteen references only. The attribute fields var5 to var17 are passed
			/// along to the child sequences without change.
			/// </summary>
			public seq88_seq_(Altova.Types.QName var1_create_qname , MapForce.IMFNode var2_create_element_qname , Altova.Types.QName var3_create_qname , Altova.Types.QName var4_create_qname , MapForce.IMFNode var5_create_attribute_qname , MapForce.IMFNode var6_create_attribute_qname , MapForce.IMFNode var7_create_attribute_qname , MapForce.IMFNode var8_create_attribute_qname , MapForce.IMFNode var9_create_attribute_qname , MapForce.IMFNode var10_create_attribute_qname , MapForce.IMFNode var11_create_attribute_qname , MapForce.IMFNode var12_create_attribute_qname , MapForce.IMFNode var13_create_attribute_qname , MapForce.IMFNode var14_create_attribute_qname , MapForce.IMFNode var15_create_attribute_qname , MapForce.IMFNode var16_create_attribute_qname , MapForce.IMFNode var17_create_attribute_qname , System.Collections.IEnumerable var18_filter_elements_qname) {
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
				this.var18_filter_elements_qname = var18_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call starts a new walk at state 1. Both elements are created again on every
			/// walk because they are built inside MoveNext.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : MapForce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq88_seq_ closure;
				private int state = 1;
				public Enumerator(seq88_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
							case /*start*/ 1:
								state = 2;
								// The attribute is created afresh on each walk, with its value
								// boxed from the fixed text "Address".
								current = (Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("Address")));
								pos++;
								return true;
							case /*pos1*/ 2:
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case /*pos2*/ 3:
								state = 4;
								// seq89_seq_ receives the inner name and the attributes var5
								// through var17, in that order. The element is created when this
								// state is reached, and the child sequence is walked only when
								// that element's content is read.
								current = (Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq89_seq_(closure.var4_create_qname , closure.var5_create_attribute_qname , closure.var6_create_attribute_qname , closure.var7_create_attribute_qname , closure.var8_create_attribute_qname , closure.var9_create_attribute_qname , closure.var10_create_attribute_qname , closure.var11_create_attribute_qname , closure.var12_create_attribute_qname , closure.var13_create_attribute_qname , closure.var14_create_attribute_qname , closure.var15_create_attribute_qname , closure.var16_create_attribute_qname , closure.var17_create_attribute_qname)));
								pos++;
								return true;
							case /*eval*/ 4:
								state = 0;
								// seq102_join receives var6 before var5, unlike the call above.
								// Its parameters are matched by position, so the order as written
								// must be kept when editing either call.
								current = (Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable) new seq102_join(closure.var18_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname)));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() { }
			}
		}
		
		/// <summary>
		/// Yields twelve elements, all named var1_create_qname. The content of each comes from a
		/// different sequence that pairs the shared var2 attribute with one of var3 through var14.
		/// </summary>
		private class seq89_seq_ : System.Collections.IEnumerable {
			
			private Altova.Types.QName var1_create_qname;
			
			/// <summary>
			/// Shared attribute that is passed first to every one of the twelve inner sequences.
			/// </summary>
			private MapForce.IMFNode var2_create_attribute_qname;
			
			private MapForce.IMFNode var3_create_attribute_qname;
			
			private MapForce.IMFNode var4_create_attribute_qname;
			
			private MapForce.IMFNode var5_create_attribute_qname;
			
			private MapForce.IMFNode var6_create_attribute_qname;
			
			private MapForce.IMFNode var7_create_attribute_qname;
			
			private MapForce.IMFNode var8_create_attribute_qname;
			
			private MapForce.IMFNode var9_create_attribute_qname;
			
			private MapForce.IMFNode var10_create_attribute_qname;
			
			private MapForce.IMFNode var11_create_attribute_qname;
			
			private MapForce.IMFNode var12_create_attribute_qname;
			
			private MapForce.IMFNode var13_create_attribute_qname;
			
			private MapForce.IMFNode var14_create_attribute_qname;
			
			/// <summary>
			/// Stores the fourteen references only. The twelve attributes var3 to var14 are used
			/// one per state in MoveNext.
			/// </summary>
			public seq89_seq_(Altova.Types.QName var1_create_qname , MapForce.IMFNode var2_create_attribute_qname , MapForce.IMFNode var3_create_attribute_qname , MapForce.IMFNode var4_create_attribute_qname , MapForce.IMFNode var5_create_attribute_qname , MapForce.IMFNode var6_create_attribute_qname , MapForce.IMFNode var7_create_attribute_qname , MapForce.IMFNode var8_create_attribute_qname , MapForce.IMFNode var9_create_attribute_qname , MapForce.IMFNode var10_create_attribute_qname , MapForce.IMFNode var11_create_attribute_qname , MapForce.IMFNode var12_create_attribute_qname , MapForce.IMFNode var13_create_attribute_qname , MapForce.IMFNode var14_create_attribute_qname) {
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
			}
			
			/// <summary>
			/// Each call returns a new enumerator at state 1, so all twelve elements are rebuilt on
			/// each walk.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : MapForce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq89_seq_ closure;
				private int state = 1;
				public Enumerator(seq89_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				/// <summary>
				/// State k builds an element from seq(89+k)_seq_ with attribute var(k+2). For
				/// example, state 1 pairs seq90_seq_ with var3, and state 12 pairs seq101_seq_ with
				/// var14. Changing the order of the cases changes the order of the output elements.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
							case /*start*/ 1:
								state = 2;
								// The element is created when this state is reached, while the
								// content sequence passed to it is only stored until read.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new seq90_seq_(closure.var2_create_attribute_qname , closure.var3_create_attribute_qname));
								pos++;
								return true;
							case /*pos1*/ 2:
								state = 3;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new seq91_seq_(closure.var2_create_attribute_qname , closure.var4_create_attribute_qname));
								pos++;
								return true;
							case /*pos2*/ 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new seq92_seq_(closure.var2_create_attribute_qname , closure.var5_create_attribute_qname));
								pos++;
								return true;
							case /*pos3*/ 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new seq93_seq_(closure.var2_create_attribute_qname , closure.var6_create_attribute_qname));
								pos++;
								return true;
							case /*pos4*/ 5:
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new seq94_seq_(closure.var2_create_attribute_qname , closure.var7_create_attribute_qname));
								pos++;
								return true;
							case /*pos5*/ 6:
								state = 7;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new seq95_seq_(closure.var2_create_attribute_qname , closure.var8_create_attribute_qname));
								pos++;
								return true;
							case /*pos6*/ 7:
								state = 8;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new seq96_seq_(closure.var2_create_attribute_qname , closure.var9_create_attribute_qname));
								pos++;
								return true;
							case /*pos7*/ 8:
								state = 9;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new seq97_seq_(closure.var2_create_attribute_qname , closure.var10_create_attribute_qname));
								pos++;
								return true;
							case /*pos8*/ 9:
								state = 10;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new seq98_seq_(closure.var2_create_attribute_qname , closure.var11_create_attribute_qname));
								pos++;
								return true;
							case /*pos9*/ 10:
								state = 11;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new seq99_seq_(closure.var2_create_attribute_qname , closure.var12_create_attribute_qname));
								pos++;
								return true;
							case /*pos10*/ 11:
								state = 12;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new seq100_seq_(closure.var2_create_attribute_qname , closure.var13_create_attribute_qname));
								pos++;
								return true;
							case /*eval*/ 12:
								state = 0;
								// The last state sets state 0 before returning true, so the
								// twelfth element is yielded and the next call returns false.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable) new seq101_seq_(closure.var2_create_attribute_qname , closure.var14_create_attribute_qname));
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() { }
			}
		}
		
		/// <summary>
		/// Yields the two stored attribute nodes and then the fixed text "ResidenceNo", always in
		/// that order, as content for one element.
		/// </summary>
		private class seq90_seq_ : System.Collections.IEnumerable {
			
			private MapForce.IMFNode var1_create_attribute_qname;
			
			private MapForce.IMFNode var2_create_attribute_qname;
			
			public seq90_seq_(MapForce.IMFNode var1_create_attribute_qname , MapForce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : MapForce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq90_seq_ closure;
				private int state = 1;
				public Enumerator(seq90_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				/// <summary>
				/// States 1 and 2 hand back the stored nodes as they are. State 3 yields a string
				/// constant, so only the third item varies between these sibling classes.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
							case /*start*/ 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case /*pos1*/ 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case /*eval*/ 3:
								state = 0;
								current = "ResidenceNo";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() { }
			}
		}
		
		/// <summary>
		/// Same three-item shape as seq90_seq_, but the third item is the fixed text
		/// "ResidenceName".
		/// </summary>
		private class seq91_seq_ : System.Collections.IEnumerable {
			
			private MapForce.IMFNode var1_create_attribute_qname;
			
			private MapForce.IMFNode var2_create_attribute_qname;
			
			public seq91_seq_(MapForce.IMFNode var1_create_attribute_qname , MapForce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : MapForce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq91_seq_ closure;
				private int state = 1;
				public Enumerator(seq91_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				/// <summary>
				/// The first two items are the stored attribute references. The third is a string,
				/// so a consumer must handle both nodes and text in one sequence.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
							case /*start*/ 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case /*pos1*/ 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case /*eval*/ 3:
								state = 0;
								current = "ResidenceName";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() { }
			}
		}
		
		/// <summary>
		/// Same three-item shape, with "RoadOrStreet" as the third item after the two attributes.
		/// </summary>
		private class seq92_seq_ : System.Collections.IEnumerable {
			
			private MapForce.IMFNode var1_create_attribute_qname;
			
			private MapForce.IMFNode var2_create_attribute_qname;
			
			public seq92_seq_(MapForce.IMFNode var1_create_attribute_qname , MapForce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : MapForce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq92_seq_ closure;
				private int state = 1;
				public Enumerator(seq92_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				/// <summary>
				/// Each call advances state by one, so exactly three items come out before MoveNext
				/// returns false.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
							case /*start*/ 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case /*pos1*/ 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case /*eval*/ 3:
								state = 0;
								current = "RoadOrStreet";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() { }
			}
		}
		
		/// <summary>
		/// Same three-item shape, with "LocalityOrArea" as the third item after the two attributes.
		/// </summary>
		private class seq93_seq_ : System.Collections.IEnumerable {
			
			private MapForce.IMFNode var1_create_attribute_qname;
			
			private MapForce.IMFNode var2_create_attribute_qname;
			
			public seq93_seq_(MapForce.IMFNode var1_create_attribute_qname , MapForce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : MapForce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq93_seq_ closure;
				private int state = 1;
				public Enumerator(seq93_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				/// <summary>
				/// State 3 sets state 0 before returning the string, so the fourth call exits the
				/// while loop and returns false.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
							case /*start*/ 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case /*pos1*/ 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case /*eval*/ 3:
								state = 0;
								current = "LocalityOrArea";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() { }
			}
		}
		
		/// <summary>
		/// Same three-item shape, with "City" as the third item after the two attributes.
		/// </summary>
		private class seq94_seq_ : System.Collections.IEnumerable {
			
			private MapForce.IMFNode var1_create_attribute_qname;
			
			private MapForce.IMFNode var2_create_attribute_qname;
			
			public seq94_seq_(MapForce.IMFNode var1_create_attribute_qname , MapForce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : MapForce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq94_seq_ closure;
				private int state = 1;
				public Enumerator(seq94_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				/// <summary>
				/// The attribute nodes are returned by reference from the closure. No new attribute
				/// is created in this enumerator.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
							case /*start*/ 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case /*pos1*/ 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case /*eval*/ 3:
								state = 0;
								current = "City";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() { }
			}
		}
		
		/// <summary>
		/// Same three-item shape, with "State" as the third item after the two attributes.
		/// </summary>
		private class seq95_seq_ : System.Collections.IEnumerable {
			
			private MapForce.IMFNode var1_create_attribute_qname;
			
			private MapForce.IMFNode var2_create_attribute_qname;
			
			public seq95_seq_(MapForce.IMFNode var1_create_attribute_qname , MapForce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : MapForce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq95_seq_ closure;
				private int state = 1;
				public Enumerator(seq95_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				/// <summary>
				/// Position reaches 3 after the string is yielded and stays there, since the
				/// finished state never increments it.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
							case /*start*/ 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case /*pos1*/ 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case /*eval*/ 3:
								state = 0;
								current = "State";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() { }
			}
		}
		
		/// <summary>
		/// Same three-item shape, with "Pin" as the third item after the two attributes.
		/// </summary>
		private class seq96_seq_ : System.Collections.IEnumerable {
			
			private MapForce.IMFNode var1_create_attribute_qname;
			
			private MapForce.IMFNode var2_create_attribute_qname;
			
			public seq96_seq_(MapForce.IMFNode var1_create_attribute_qname , MapForce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : MapForce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq96_seq_ closure;
				private int state = 1;
				public Enumerator(seq96_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				/// <summary>
				/// Like its siblings, this runs through states 1, 2 and 3 in order and then stays
				/// finished.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
							case /*start*/ 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case /*pos1*/ 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case /*eval*/ 3:
								state = 0;
								current = "Pin";
								pos++;
								return true;
						}
					}
					return false;
				}
				public void Dispose() { }
			}
		}
		
		private partial class seq97_seq_ : System.Collections.IEnumerable {
			
			/// <summary>
			/// Shared attribute, passed in first by seq89_seq_ at its eighth state.
			/// </summary>
			private MapForce.IMFNode var1_create_attribute_qname;
			
			/// <summary>
			/// Attribute specific to this entry; seq89_seq_ supplies var10 here.
			/// </summary>
			private MapForce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Stores both references only. Nothing is evaluated until the sequence is enumerated.
			/// </summary>
			public seq97_seq_(MapForce.IMFNode var1_create_attribute_qname , MapForce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Returns a new enumerator at state 1 on each call, so repeated walks start from the
			/// first item.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private partial class Enumerator : MapForce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				/// <summary>
				/// Sequence whose stored attributes this enumerator reads. It is set once in the
				/// constructor.
				/// </summary>
				private seq97_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields the first item. The value 0 marks
				/// the end.
				/// </summary>
				private int state = 1;
				public Enumerator(seq97_seq_ closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Leaves the enumerator finished with the count cleared, so a later MoveNext
				/// returns false.
				/// </summary>
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				/// <summary>
				/// Number of items yielded so far by this enumerator.
				/// </summary>
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
			}
		}
	}
}
