/*
 * Builds parts of an output XML tree lazily from an input return document. Each nested class is an
 * IEnumerable whose Enumerator is a small state machine that yields one item per MoveNext call,
 * and element constructors consume these sequences as content. seq86_filter picks ITR2 elements
 * that have a Phone entry under PartA_GEN1/PersonalInfo/Address, and seq85_seq_ and seq87_seq_
 * read the STD code and phone number from that path as integer strings. seq88_seq_ emits a fixed
 * attribute, a given element and two elements built from seq89_seq_ and seq100_join. seq89_seq_
 * builds ten like-named elements, one each from seq90_seq_ through seq99_seq_.
 */
using System.Collections;
using System.Xml.Schema;
using Altova;
using Altova.Functions;
using Altova.Types;
using Mapforce = Altova.Mapforce;
namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_2	: TraceProvider {
		private partial class seq85_seq_ : IEnumerable {
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
			
				/// <summary>
				/// Yields three items in fixed order: the two attribute nodes held by the closure,
				/// then the STD code text. The state is advanced before each return, so the next
				/// call resumes at the following case. After the third item the state is 0, and any
				/// later call skips the loop and returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: state = 0;
								// Walks PartA_GEN1, PersonalInfo, Address, Phone and STDcode under
								// var3_current, taking the first match at each level. The text is
								// then parsed as a decimal, cut to an integer and passed through
								// ulong and back before being turned into a string. For example,
								// text "080" gives 80, which becomes "80", so leading zeros are
								// not kept.
								current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("STDcode", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Phone", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Address", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))));
								// pos counts the items yielded so far and is what Position
								// reports; after the third item it is 3.
								pos++;
								return true;
						}
					}
					// Reached only once state is 0, that is, after the last item or after Reset.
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
		/// Lazily yields the ITR2 children of the first node in the given sequence, keeping only
		/// those that contain a Phone element under PartA_GEN1/PersonalInfo/Address. Nothing is
		/// read from the input until the first MoveNext call.
		/// </summary>
		private class seq86_filter : IEnumerable {
			/// <summary>
			/// Only its first node is used, as the parent whose ITR2 children are scanned.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
		
			public seq86_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
		
			/// <summary>
			/// Each call returns a fresh enumerator with its own state, so several passes over the
			/// same input run independently.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq86_filter closure;
				/// <summary>
				/// Inner enumerator over the ITR2 children. It is kept in a field so that the scan
				/// can resume across MoveNext calls, and it is released in state 3 or in Dispose.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 means not yet started, 2 means scanning, 3 means cleanup is due, and 0 means
				/// finished.
				/// </summary>
				private int state = 1;
			
				public Enumerator(seq86_filter closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Sets the state to 0 rather than 1, so after Reset MoveNext returns false. A new
				/// pass needs a new enumerator from GetEnumerator.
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
				/// States 1 and 3 end with break or a return, and break sends control back to the
				/// outer while loop so the next state runs within the same call. One call can
				/// therefore go from setup straight to the first match, or from an exhausted scan
				/// straight to cleanup.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: state = 2;
								// Runs once per enumerator. It takes the first node of the
								// closure's input and filters its children by the ITR2 name.
								var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Mapforce.IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// A return inside this loop leaves the inner enumerator partway
								// through, and the next call continues from the following child,
								// so each ITR2 element is tested once.
								while (var2_filter_elements_qname.MoveNext()) {
									// Core.Exists only checks that the Phone step matches
									// something. The earlier steps take the first match at each
									// level, so a Phone found only under a second Address or
									// PersonalInfo is not seen.
									if (Core.Exists(Core.FilterElements(Core.CreateQName("Phone", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Address", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)var2_filter_elements_qname.Current))))))))) {
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// No more ITR2 children: the next loop pass runs cleanup and ends
								// the sequence.
								state = 3;
								break;
							// Clears the field after releasing it, so a later Dispose does not
							// touch the enumerator a second time.
							case 3: state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Lets a caller that stops early release the inner enumerator that state 3 would
				/// otherwise have released.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Same three-item shape as seq85_seq_, but the third item is the PhoneNo value instead of
		/// the STD code.
		/// </summary>
		private class seq87_seq_ : IEnumerable {
			private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node from which the PartA_GEN1/.../Phone/PhoneNo path is resolved when the
			/// third item is produced.
			/// </summary>
			private Mapforce.IMFNode var3_current;
		
			public seq87_seq_(Mapforce.IMFNode var1_create_attribute_qname, Mapforce.IMFNode var2_create_attribute_qname, Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq87_seq_ closure;
				private int state = 1;
			
				public Enumerator(seq87_seq_ closure) {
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
				/// Yields the two attribute nodes and then the phone number string, one item per
				/// call. After that it returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: state = 0;
								// Same conversion chain as the STD code. Text such as "0012345"
								// comes back as "12345", because the value passes through a
								// decimal and an integer before being turned into a string.
								current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PhoneNo", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Phone", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Address", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PersonalInfo", "http://incometaxindiaefiling.gov.in/master"), (Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))));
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
		/// Yields four items: an attribute with the value "NT", a given element node, and two
		/// elements that share the name var3_create_qname. The nested content sequences are built
		/// only when the third and fourth items are produced.
		/// </summary>
		private class seq88_seq_ : IEnumerable {
			private QName var1_create_qname;
			private Mapforce.IMFNode var2_create_element_qname;
			private QName var3_create_qname;
			private QName var4_create_qname;
			private Mapforce.IMFNode var5_create_attribute_qname;
			private Mapforce.IMFNode var6_create_attribute_qname;
			private Mapforce.IMFNode var7_create_attribute_qname;
			private Mapforce.IMFNode var8_create_attribute_qname;
			private Mapforce.IMFNode var9_create_attribute_qname;
			private Mapforce.IMFNode var10_create_attribute_qname;
			private Mapforce.IMFNode var11_create_attribute_qname;
			private Mapforce.IMFNode var12_create_attribute_qname;
			private Mapforce.IMFNode var13_create_attribute_qname;
			private Mapforce.IMFNode var14_create_attribute_qname;
			private Mapforce.IMFNode var15_create_attribute_qname;
			/// <summary>
			/// Input sequence passed on to seq100_join for the fourth item. It is read only when
			/// that join is enumerated.
			/// </summary>
			private IEnumerable var16_filter_elements_qname;
			/// <summary>
			/// Used only by the fourth item, where it is passed on to seq100_join.
			/// </summary>
			private QName var17_create_qname;
		
			public seq88_seq_(QName var1_create_qname, Mapforce.IMFNode var2_create_element_qname, QName var3_create_qname, QName var4_create_qname, Mapforce.IMFNode var5_create_attribute_qname, Mapforce.IMFNode var6_create_attribute_qname, Mapforce.IMFNode var7_create_attribute_qname, Mapforce.IMFNode var8_create_attribute_qname, Mapforce.IMFNode var9_create_attribute_qname, Mapforce.IMFNode var10_create_attribute_qname, Mapforce.IMFNode var11_create_attribute_qname, Mapforce.IMFNode var12_create_attribute_qname, Mapforce.IMFNode var13_create_attribute_qname, Mapforce.IMFNode var14_create_attribute_qname, Mapforce.IMFNode var15_create_attribute_qname, IEnumerable var16_filter_elements_qname, QName var17_create_qname) {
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
				this.var16_filter_elements_qname = var16_filter_elements_qname;
				this.var17_create_qname = var17_create_qname;
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq88_seq_ closure;
				private int state = 1;
			
				public Enumerator(seq88_seq_ closure) {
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
				/// Four states in order, 1 to 4. Each one creates its item at the moment it is
				/// asked for, so an element built from a later state reflects the closure's fields
				/// at that time.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: state = 2;
								// Creates a new attribute on every enumeration, with the name from
								// var1_create_qname and the fixed value "NT".
								current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("NT"));
								pos++;
								return true;
							case 2: state = 3;
								// This element node was built by the caller and is yielded as
								// given.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3: state = 4;
								// The element's content is the ten-element sequence from
								// seq89_seq_. var4_create_qname names those child elements, and
								// var5 is the attribute shared by all of them.
								current = Core.CreateElement(closure.var3_create_qname, new seq89_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname));
								pos++;
								return true;
							case 4: state = 0;
								// The argument order here differs from the seq89_seq_ call: var6
								// comes before var5, and var17_create_qname sits between var9 and
								// var10. Match any change to these positions against seq100_join's
								// constructor.
								current = Core.CreateElement(closure.var3_create_qname, new seq100_join(closure.var16_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var17_create_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname));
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
		/// Yields ten elements, all named var1_create_qname. Each one gets its content from its own
		/// two-attribute sequence.
		/// </summary>
		private class seq89_seq_ : IEnumerable {
			/// <summary>
			/// Element name used for all ten items.
			/// </summary>
			private QName var1_create_qname;
			/// <summary>
			/// Attribute node passed as the first item to every one of the ten content sequences,
			/// so each generated element begins with it.
			/// </summary>
			private Mapforce.IMFNode var2_create_attribute_qname;
			private Mapforce.IMFNode var3_create_attribute_qname;
			private Mapforce.IMFNode var4_create_attribute_qname;
			private Mapforce.IMFNode var5_create_attribute_qname;
			private Mapforce.IMFNode var6_create_attribute_qname;
			private Mapforce.IMFNode var7_create_attribute_qname;
			private Mapforce.IMFNode var8_create_attribute_qname;
			private Mapforce.IMFNode var9_create_attribute_qname;
			private Mapforce.IMFNode var10_create_attribute_qname;
			private Mapforce.IMFNode var11_create_attribute_qname;
			private Mapforce.IMFNode var12_create_attribute_qname;
		
			public seq89_seq_(QName var1_create_qname, Mapforce.IMFNode var2_create_attribute_qname, Mapforce.IMFNode var3_create_attribute_qname, Mapforce.IMFNode var4_create_attribute_qname, Mapforce.IMFNode var5_create_attribute_qname, Mapforce.IMFNode var6_create_attribute_qname, Mapforce.IMFNode var7_create_attribute_qname, Mapforce.IMFNode var8_create_attribute_qname, Mapforce.IMFNode var9_create_attribute_qname, Mapforce.IMFNode var10_create_attribute_qname, Mapforce.IMFNode var11_create_attribute_qname, Mapforce.IMFNode var12_create_attribute_qname) {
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
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq89_seq_ closure;
				private int state = 1;
			
				public Enumerator(seq89_seq_ closure) {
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
				/// States 1 to 10 each pair the shared var2 attribute with the next attribute
				/// field, var3 through var12, and the matching seq90_seq_ to seq99_seq_ class.
				/// Adding a row means adding a state, moving the final state = 0 to the new last
				/// case, and adding a constructor field.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1: state = 2;
								// The content is seq90_seq_, which appends the label
								// "ReturnFileSec" after the two attribute nodes.
								current = Core.CreateElement(closure.var1_create_qname, new seq90_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							case 2: state = 3;
								current = Core.CreateElement(closure.var1_create_qname, new seq91_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							case 3: state = 4;
								current = Core.CreateElement(closure.var1_create_qname, new seq92_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							case 4: state = 5;
								current = Core.CreateElement(closure.var1_create_qname, new seq93_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							case 5: state = 6;
								current = Core.CreateElement(closure.var1_create_qname, new seq94_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
							case 6: state = 7;
								current = Core.CreateElement(closure.var1_create_qname, new seq95_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
							case 7: state = 8;
								current = Core.CreateElement(closure.var1_create_qname, new seq96_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							case 8: state = 9;
								current = Core.CreateElement(closure.var1_create_qname, new seq97_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
							case 9: state = 10;
								current = Core.CreateElement(closure.var1_create_qname, new seq98_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							// Last state: it sets state to 0, so the next call returns false after
							// ten items.
							case 10: state = 0;
								current = Core.CreateElement(closure.var1_create_qname, new seq99_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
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
		/// Three-item content sequence: a shared attribute node, a row-specific attribute node, and
		/// the fixed text "ReturnFileSec". seq91_seq_ to seq96_seq_ follow the same pattern and
		/// differ only in the text.
		/// </summary>
		private class seq90_seq_ : IEnumerable {
			private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
		
			public seq90_seq_(Mapforce.IMFNode var1_create_attribute_qname, Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq90_seq_ closure;
				private int state = 1;
			
				public Enumerator(seq90_seq_ closure) {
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
					while (state != 0) {
						switch (state) {
							case 1: state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							// The string is yielded last, after the two attribute nodes.
							case 3: state = 0;
								current = "ReturnFileSec";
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
		/// Same pattern as seq90_seq_, with the text "AckNoOriginalReturn" as the third item.
		/// </summary>
		private class seq91_seq_ : IEnumerable {
			private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
		
			public seq91_seq_(Mapforce.IMFNode var1_create_attribute_qname, Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq91_seq_ closure;
				private int state = 1;
			
				public Enumerator(seq91_seq_ closure) {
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
					while (state != 0) {
						switch (state) {
							case 1: state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							// Last item; after it MoveNext returns false.
							case 3: state = 0;
								current = "AckNoOriginalReturn";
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
		/// Same pattern as seq90_seq_, with the text "NoticeNo" as the third item.
		/// </summary>
		private class seq92_seq_ : IEnumerable {
			private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
		
			public seq92_seq_(Mapforce.IMFNode var1_create_attribute_qname, Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq92_seq_ closure;
				private int state = 1;
			
				public Enumerator(seq92_seq_ closure) {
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
					while (state != 0) {
						switch (state) {
							case 1: state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							// Last item; after it MoveNext returns false.
							case 3: state = 0;
								current = "NoticeNo";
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
		/// Same pattern as seq90_seq_, with the text "NoticeDate" as the third item.
		/// </summary>
		private class seq93_seq_ : IEnumerable {
			private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
		
			public seq93_seq_(Mapforce.IMFNode var1_create_attribute_qname, Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq93_seq_ closure;
				private int state = 1;
			
				public Enumerator(seq93_seq_ closure) {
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
					while (state != 0) {
						switch (state) {
							case 1: state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							// Last item; after it MoveNext returns false.
							case 3: state = 0;
								current = "NoticeDate";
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
		/// Same pattern as seq90_seq_, with the text "ReturnType" as the third item.
		/// </summary>
		private class seq94_seq_ : IEnumerable {
			private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
		
			public seq94_seq_(Mapforce.IMFNode var1_create_attribute_qname, Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq94_seq_ closure;
				private int state = 1;
			
				public Enumerator(seq94_seq_ closure) {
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
					while (state != 0) {
						switch (state) {
							case 1: state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							// Last item; after it MoveNext returns false.
							case 3: state = 0;
								current = "ReturnType";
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
		/// Same pattern as seq90_seq_, with the text "ReceiptNo" as the third item.
		/// </summary>
		private class seq95_seq_ : IEnumerable {
			private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
		
			public seq95_seq_(Mapforce.IMFNode var1_create_attribute_qname, Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq95_seq_ closure;
				private int state = 1;
			
				public Enumerator(seq95_seq_ closure) {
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
					while (state != 0) {
						switch (state) {
							case 1: state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							// Last item; after it MoveNext returns false.
							case 3: state = 0;
								current = "ReceiptNo";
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
		private partial class seq96_seq_ : IEnumerable {
			/// <summary>
			/// Shared attribute node. seq89_seq_ passes the same one to every row.
			/// </summary>
			private Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Row-specific attribute node. seq89_seq_ passes var9_create_attribute_qname here.
			/// </summary>
			private Mapforce.IMFNode var2_create_attribute_qname;
		
			public seq96_seq_(Mapforce.IMFNode var1_create_attribute_qname, Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		
			/// <summary>
			/// Each call returns a fresh enumerator over this instance's two fields, so repeated
			/// passes do not affect one another.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Last item produced, returned by Current.
				/// </summary>
				private object current;
				/// <summary>
				/// Number of items yielded so far.
				/// </summary>
				private int pos;
				/// <summary>
				/// The sequence that created this enumerator, used to read the two attribute nodes.
				/// </summary>
				private seq96_seq_ closure;
			}
		}
	}
}
