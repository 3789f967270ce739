/*
 * Builds a lazily produced tree of XML nodes: one attribute and one given node, then a run of
 * labelled elements, then one element for each ScheduleTR element found under the first
 * ScheduleTR1 child of a source node. Each class stores its constructor arguments and returns a
 * fresh Enumerator whose MoveNext walks an integer state machine, yielding one node or value per
 * call. The outer join sequence nests seq1670 and seq1675, and those nest the small three-item
 * sequences. Data flows inward as captured node and name values, and output flows out through
 * Current. Only the outer enumerator holds a resource, an inner enumerator over the source
 * elements, which it disposes.
 */
namespace XmlToDataSet {
	using System;
	using System.Xml.Schema;

	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider {
		private partial class seq1669_join : System.Collections.IEnumerable {
			/// <summary>
			/// Stores fifteen values and computes nothing. All work waits until enumeration, and
			/// the same stored values are reused for every item produced. For example,
			/// var3_create_qname names both the element built in state 3 and every element built in
			/// state 5.
			/// </summary>
			public seq1669_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_element_qname, Altova.Mapforce.IMFNode var5_create_element_qname, Altova.Types.QName var6_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_current, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Types.QName var16_create_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_element_qname = var4_create_element_qname;
				this.var5_create_element_qname = var5_create_element_qname;
				this.var6_create_qname = var6_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_current = var12_current;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_qname = var16_create_qname;
				}

			/// <summary>
			/// Each call returns a new Enumerator starting at state 1, so the sequence can be
			/// walked again, and each walk runs the source filter again.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
				}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// States 1 to 6 select the next step of MoveNext. State 0 means finished, and
				/// MoveNext then returns false at once.
				/// </summary>
				private int state = 1;

				private object current;
				/// <summary>
				/// Counts the items handed out so far. Only the steps that return true increase it.
				/// </summary>
				private int pos;
				private seq1669_join closure;

				/// <summary>
				/// Holds the source enumeration across MoveNext calls so state 5 can resume where
				/// it stopped. It is null until state 4 runs and is null again after state 6 or
				/// Dispose.
				/// </summary>
				private System.Collections.IEnumerator var13_filter_elements_qname;

				public Enumerator(seq1669_join closure) {
					this.closure = closure;
					}
			
				/// <summary>
				/// Setting state to 0 makes the next MoveNext return false instead of restarting. A
				/// new walk needs a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset() {
					state = 0; pos = 0;
					}

			/// <summary>
			/// Equals the number of items yielded so far. For example, it is 3 after the first
			/// three successful MoveNext calls.
			/// </summary>
			public int Position {
				get {return pos;}
					}

				/// <summary>
				/// Returns the item set by the last successful MoveNext. It is null before the
				/// first call.
				/// </summary>
				public object Current {
				get {
					return current;
					}
					}

				public bool MoveNext() {
					// The break statements below leave only the switch, not this loop. So the
					// states that yield nothing (4, and 5 once the source is exhausted) fall back
					// here and continue with the state they just set.
					while (state != 0)
						switch (state) {
							case 1:
								state = 2;
								// The first item is a new attribute, named by var1, whose value is
								// the boxed literal "SchTR".
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("SchTR"));
								pos++;
								return true;
							case 2:
								state = 3;
								// The second item is the caller's ready-made node, passed through
								// unchanged.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// The third item is an element named by var3. Its children come
								// from seq1670, which repeats the var3 name and the shared
								// attribute nodes.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1670_seq_(closure.var4_create_element_qname, closure.var5_create_element_qname, closure.var6_create_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								// Takes the first ScheduleTR1 child of var12_current and opens an
								// enumeration over its ScheduleTR children. This step yields no
								// item, so the loop runs on into state 5.
								var13_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleTR", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleTR1", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var12_current))).GetEnumerator();
								break;
							case 5:
								state = 5;
								// When the source has no more elements, the machine moves to the
								// clean-up state without yielding anything.
								if (!var13_filter_elements_qname.MoveNext()) {state = 6;break;}
								// Each ScheduleTR node yields one var3-named element, built from
								// seq1675 with that node as its source. For example, with three
								// ScheduleTR children the items are positions 4, 5 and 6, followed
								// by false.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1675_seq_(closure.var6_create_qname, closure.var14_create_attribute_qname, closure.var7_create_attribute_qname, (Altova.Mapforce.IMFNode) var13_filter_elements_qname.Current, closure.var15_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var16_create_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							case 6:
								state = 0;
								// Releases the exhausted source enumeration and sets state 0. The
								// loop then exits and MoveNext returns false.
								Altova.Mapforce.MFEnumerator.Dispose(var13_filter_elements_qname);var13_filter_elements_qname = null;
								break;
							default:
								continue;
							}

					state = 0;
					return false;
		}

				public void Dispose() {
					// Covers a caller that stops before state 6 has run, so the open source
					// enumeration is still released.
					Altova.Mapforce.MFEnumerator.Dispose(var13_filter_elements_qname);
					var13_filter_elements_qname = null;
				}
				}
		}

		/// <summary>
		/// Yields six items: the two given element nodes, then four elements named by var3. Each of
		/// the four carries the shared var4 attribute, one attribute of its own, and a fixed text
		/// label.
		/// </summary>
		private class seq1670_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_element_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;

			public seq1670_seq_(Altova.Mapforce.IMFNode var1_create_element_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname) {
				this.var1_create_element_qname = var1_create_element_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
				}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private int state = 1;

				private object current;
				private int pos;
				private seq1670_seq_ closure;


				public Enumerator(seq1670_seq_ closure) {
					this.closure = closure;
					}
			
				public void Reset() {
					state = 0; pos = 0;
					}

			public int Position {
				get {return pos;}
					}

				public object Current {
				get {
					return current;
					}
					}

				public bool MoveNext() {
					// Nothing here opens an inner enumeration, so every state yields exactly one
					// item. After six items the state is 0 and the next call returns false.
					while (state != 0)
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_element_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// The four elements differ only in their second attribute and in
								// the sequence class that supplies the literal. For example, the
								// third item holds var4, var5 and "IdNo".
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1671_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1672_seq_(closure.var4_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							case 5:
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1673_seq_(closure.var4_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
							case 6:
								state = 0;
								// State 0 is set before the last item is returned, so the
								// following call skips the loop and returns false.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq1674_seq_(closure.var4_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
							default:
								continue;
							}

					state = 0;
					return false;
		}

				/// <summary>
				/// This enumerator owns nothing that needs releasing.
				/// </summary>
				public void Dispose() {
					}
				}
		}

		/// <summary>
		/// Yields three items: the two given attribute nodes, then the string "IdNo" as text
		/// content.
		/// </summary>
		private class seq1671_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1671_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
				}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private int state = 1;

				private object current;
				private int pos;
				private seq1671_seq_ closure;


				public Enumerator(seq1671_seq_ closure) {
					this.closure = closure;
					}
			
				public void Reset() {
					state = 0; pos = 0;
					}

			public int Position {
				get {return pos;}
					}

				public object Current {
				get {
					return current;
					}
					}

				public bool MoveNext() {
					while (state != 0)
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
								// The literal is the only difference between this sequence and
								// seq1672, seq1673 and seq1674.
								current = "IdNo";
								pos++;
								return true;
							default:
								continue;
							}

					state = 0;
					return false;
		}

				public void Dispose() {
					}
				}
		}

		/// <summary>
		/// Yields the same three-item shape as seq1671, ending with the text "TotalTaxPaid".
		/// </summary>
		private class seq1672_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1672_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
				}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private int state = 1;

				private object current;
				private int pos;
				private seq1672_seq_ closure;


				public Enumerator(seq1672_seq_ closure) {
					this.closure = closure;
					}
			
				public void Reset() {
					state = 0; pos = 0;
					}

			public int Position {
				get {return pos;}
					}

				public object Current {
				get {
					return current;
					}
					}

				public bool MoveNext() {
					while (state != 0)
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
								current = "TotalTaxPaid";
								pos++;
								return true;
							default:
								continue;
							}

					state = 0;
					return false;
		}

				public void Dispose() {
					}
				}
		}

		/// <summary>
		/// Yields the same three-item shape, ending with the text "Relief90".
		/// </summary>
		private class seq1673_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1673_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
				}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private int state = 1;

				private object current;
				private int pos;
				private seq1673_seq_ closure;


				public Enumerator(seq1673_seq_ closure) {
					this.closure = closure;
					}
			
				public void Reset() {
					state = 0; pos = 0;
					}

			public int Position {
				get {return pos;}
					}

				public object Current {
				get {
					return current;
					}
					}

				public bool MoveNext() {
					while (state != 0)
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
								current = "Relief90";
								pos++;
								return true;
							default:
								continue;
							}

					state = 0;
					return false;
		}

				public void Dispose() {
					}
				}
		}

		/// <summary>
		/// Yields the same three-item shape, ending with the text "Relief91".
		/// </summary>
		private class seq1674_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1674_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
				}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private int state = 1;

				private object current;
				private int pos;
				private seq1674_seq_ closure;


				public Enumerator(seq1674_seq_ closure) {
					this.closure = closure;
					}
			
				public void Reset() {
					state = 0; pos = 0;
					}

			public int Position {
				get {return pos;}
					}

				public object Current {
				get {
					return current;
					}
					}

				public bool MoveNext() {
					while (state != 0)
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
								current = "Relief91";
								pos++;
								return true;
							default:
								continue;
							}

					state = 0;
					return false;
		}

				public void Dispose() {
					}
				}
		}

		/// <summary>
		/// Builds the child elements for one ScheduleTR node. var4_current is that node, and each
		/// of the six children reads its value from it.
		/// </summary>
		private class seq1675_seq_ : System.Collections.IEnumerable {
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Types.QName var8_create_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;

			public seq1675_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Types.QName var8_create_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_qname = var8_create_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
				}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private int state = 1;

				private object current;
				private int pos;
				private seq1675_seq_ closure;


				public Enumerator(seq1675_seq_ closure) {
					this.closure = closure;
					}
			
				public void Reset() {
					state = 0; pos = 0;
					}

			public int Position {
				get {return pos;}
					}

				public object Current {
				get {
					return current;
					}
					}

				public bool MoveNext() {
					while (state != 0)
						switch (state) {
							// All six elements share the var1 name. The first three reuse the var3
							// attribute, and the last three receive the var8 name so that their
							// own sequence can build an attribute.
							case 1:
								state = 2;
								// The first element's text comes from CountryName, the second from
								// CountryCode and the third from TaxIdentificationNo, through
								// seq1676, seq1677 and seq1678.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1676_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1677_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1678_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 4:
								state = 5;
								// From here on, the sequences receive a name instead of a
								// ready-made attribute node, and each creates its attribute
								// freshly.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1679_seq_(closure.var7_create_attribute_qname, closure.var8_create_qname, closure.var4_current));
								pos++;
								return true;
							case 5:
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1680_seq_(closure.var9_create_attribute_qname, closure.var8_create_qname, closure.var4_current));
								pos++;
								return true;
							case 6:
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq1681_seq_(closure.var10_create_attribute_qname, closure.var8_create_qname, closure.var4_current));
								pos++;
								return true;
							default:
								continue;
							}

					state = 0;
					return false;
		}

				public void Dispose() {
					}
				}
		}

		/// <summary>
		/// Yields two attribute nodes, then the text of a CountryName element under the given node.
		/// </summary>
		private class seq1676_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1676_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
				}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
				}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private int state = 1;

				private object current;
				private int pos;
				private seq1676_seq_ closure;


				public Enumerator(seq1676_seq_ closure) {
					this.closure = closure;
					}
			
				public void Reset() {
					state = 0; pos = 0;
					}

			public int Position {
				get {return pos;}
					}

				public object Current {
				get {
					return current;
					}
					}

				public bool MoveNext() {
					while (state != 0)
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
								// Only the first CountryName child is used; any further matches
								// are ignored.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CountryName", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
								pos++;
								return true;
							default:
								continue;
							}

					state = 0;
					return false;
		}

				public void Dispose() {
					}
				}
		}

		/// <summary>
		/// Yields two attribute nodes, then the text of the first CountryCode child of the given
		/// node.
		/// </summary>
		private class seq1677_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1677_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
				}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
				}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private int state = 1;

				private object current;
				private int pos;
				private seq1677_seq_ closure;


				public Enumerator(seq1677_seq_ closure) {
					this.closure = closure;
					}
			
				public void Reset() {
					state = 0; pos = 0;
					}

			public int Position {
				get {return pos;}
					}

				public object Current {
				get {
					return current;
					}
					}

				public bool MoveNext() {
					while (state != 0)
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
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CountryCode", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
								pos++;
								return true;
							default:
								continue;
							}

					state = 0;
					return false;
		}

				public void Dispose() {
					}
				}
		}

		/// <summary>
		/// Yields two attribute nodes, then the text of the first TaxIdentificationNo child of the
		/// given node.
		/// </summary>
		private class seq1678_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1678_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
				}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
				}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private int state = 1;

				private object current;
				private int pos;
				private seq1678_seq_ closure;


				public Enumerator(seq1678_seq_ closure) {
					this.closure = closure;
					}
			
				public void Reset() {
					state = 0; pos = 0;
					}

			public int Position {
				get {return pos;}
					}

				public object Current {
				get {
					return current;
					}
					}

				public bool MoveNext() {
					while (state != 0)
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
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxIdentificationNo", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
								pos++;
								return true;
							default:
								continue;
							}

					state = 0;
					return false;
		}

				public void Dispose() {
					}
				}
		}

		/// <summary>
		/// Yields an attribute node, a new attribute with the value "n", and a numeric text value
		/// read from the given node.
		/// </summary>
		private class seq1679_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1679_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
				}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
				}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private int state = 1;

				private object current;
				private int pos;
				private seq1679_seq_ closure;


				public Enumerator(seq1679_seq_ closure) {
					this.closure = closure;
					}
			
				public void Reset() {
					state = 0; pos = 0;
					}

			public int Position {
				get {return pos;}
					}

				public object Current {
				get {
					return current;
					}
					}

				public bool MoveNext() {
					while (state != 0)
						switch (state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// A new attribute is created on each walk, using the name passed
								// in and the boxed literal "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads the first TotTaxIncScheduleFSI child as text, parses it as
								// a decimal, and passes it through integer and unsigned long
								// conversions, so the text produced is a whole number. For
								// example, "1500" becomes decimal 1500, then integer 1500, then
								// back to decimal and double, and is finally turned into a string.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotTaxIncScheduleFSI", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))));
								pos++;
								return true;
							default:
								continue;
							}

					state = 0;
					return false;
		}

				public void Dispose() {
					}
				}
		}

		private partial class seq1680_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Holds the same three kinds of value as seq1679: an attribute node, an attribute
			/// name, and the source node.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1680_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
				}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
				}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// Starts at 1, like the other enumerators, and counts through the yield steps; 0
				/// means finished.
				/// </summary>
				private int state = 1;

				private object current;
				private int pos;
				private seq1680_seq_ closure;


				/// <summary>
				/// Keeps the owning sequence so the steps can read its stored values.
				/// </summary>
				public Enumerator(seq1680_seq_ closure) {
					this.closure = closure;
					}
			
				public void Reset() {
					state = 0; pos = 0;
					}

			public int Position {
				get {return pos;}
					}

				public object Current {
				get {
					return current;
					}
					}
				}
		}
	}
}
