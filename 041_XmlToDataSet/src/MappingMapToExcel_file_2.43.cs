/*
 * Builds, on demand, the XML node sequences one mapping step needs, and every class here works as
 * a lazy IEnumerable whose Enumerator runs a small integer state machine. seq449_filter takes the
 * ITR2 children of the first node in its closure's var1_filter_elements_qname and keeps those that
 * have a Schedule80G child. seq450_join yields an attribute with the text "80G100R" and a
 * ready-made element, then a header-like element from seq451_seq_, then one element per
 * DoneeWithPan node found under Schedule80G/Don100PercentApprReqd. seq451_seq_ through seq458_seq_
 * each yield a fixed, ordered list of children. They take attribute nodes and QNames from their
 * constructor and pass them down to the next sequence.
 */
using System;

namespace XmlToDataSet
{
	#region Mapping Class

	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		#region Mapping Instance Roots

		private partial class seq449_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Each call returns a new Enumerator with its own state and position. All of them read
			/// the same closure object, which is passed by reference.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			/// <summary>
			/// State 1 opens the source, state 2 scans and yields matches, state 3 releases the
			/// source and reports the end, and state 0 means finished.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Holds the last node yielded and is not cleared when the sequence ends.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far, so it is 1 after the first successful MoveNext.
				/// </summary>
				private int pos = 0;
				private seq449_filter closure = null;
				/// <summary>
				/// Cursor over the ITR2 elements. It exists only from state 1 until the cleanup in
				/// state 3 or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq449_filter closure) {
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset() {
					state = 0; pos = 0;
				}

				/// <summary>
				/// Exposes pos, the number of items yielded by this enumerator so far.
				/// </summary>
				public int Position {
					get {
						return pos;
					}
				}

				object System.Collections.IEnumerator.Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// The loop keeps stepping through states that yield nothing, such as state 1 or
				/// state 2 once exhausted, until a state yields an item or the state reaches 0. One
				/// call can therefore pass through several states.
				/// </summary>
				public bool MoveNext() {
					while (state != 0)
					{
						switch (state) {
						case 1:
							state = 2; 
							// Takes only the first node of the closure's
							// var1_filter_elements_qname and lists its ITR2 child elements in the
							// given namespace. The enumerator is kept in a field so later calls
							// resume the scan instead of restarting it.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR2", @"http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							break;
						case 2:
							// Resumes from the element after the one yielded last time, because
							// the cursor survives between calls.
							while (var2_filter_elements_qname.MoveNext())
							{
								// Keeps an ITR2 element only if at least one Schedule80G child
								// exists. For example, with three ITR2 elements where only the
								// second has Schedule80G, the first call yields the second element
								// and the next call returns false.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Schedule80G", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(var2_filter_elements_qname.Current)))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
							}
							// The source is exhausted, so the next loop pass goes to cleanup
							// without yielding.
							state = 3; 
							break;
						case 3:
							state = 0;
							// Releases the source as soon as it is exhausted, rather than waiting
							// for the caller's Dispose. Nulling the field drops the reference.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname = null;
							return false;
						}
					}
					// Reached when the state is already 0, that is, after the end has been
					// reported.
					return false;
				}

				/// <summary>
				/// Allows a caller that stops early to release the ITR2 cursor.
				/// </summary>
				void System.IDisposable.Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				#endregion
			} // class Enumerator
		} // class seq449_filter

		/// <summary>
		/// Produces the rows for one source node, var15_current: three fixed items first, then one
		/// element for each matching donee node. All inputs come from the constructor, and the
		/// enumerator reads them through closure.
		/// </summary>
		private class seq450_join : System.Collections.IEnumerable {
			/// <summary>
			/// QName for the attribute that carries the literal "80G100R".
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Prebuilt element yielded unchanged as the second item.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// QName used to name both the seq451_seq_ element and each per-donee element.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_element_qname;
			private Altova.Mapforce.IMFNode var11_create_element_qname;
			private Altova.Mapforce.IMFNode var12_create_element_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			/// <summary>
			/// Source node under which Schedule80G is searched when the donee rows are built.
			/// </summary>
			private Altova.Mapforce.IMFNode var15_current;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Types.QName var20_create_qname;
			/// <summary>
			/// Stores the 19 arguments without checks. A null is only found when the enumerator
			/// uses it.
			/// </summary>
			public seq450_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_element_qname, Altova.Mapforce.IMFNode var11_create_element_qname, Altova.Mapforce.IMFNode var12_create_element_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_current, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Types.QName var20_create_qname) {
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
				this.var15_current = var15_current;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var20_create_qname = var20_create_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			/// <summary>
			/// States 1 to 3 each yield one fixed item, state 4 opens the donee cursor, state 5
			/// yields one element per donee, and state 6 cleans up.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq450_join closure = null;
				/// <summary>
				/// Cursor over the DoneeWithPan nodes. It is created in state 4 and released in
				/// state 6 or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var16_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(seq450_join closure) {
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset() {
					state = 0; pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				object System.Collections.IEnumerator.Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Yields 3 + n items, where n is the number of DoneeWithPan nodes reached. For
				/// example, two donees give five items: the attribute, the prebuilt element, the
				/// seq451_seq_ element and two donee elements.
				/// </summary>
				public bool MoveNext() {
					while (state != 0)
					{
						switch (state) {
						case 1:
							state = 2; 
							// Creates a fresh attribute on each enumeration, named by
							// var1_create_qname, with the boxed text "80G100R".
							current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box(@"80G100R"));
							pos++;
							return true;
						case 2:
							state = 3; 
							// Yields the stored node itself, so each enumeration returns that same
							// object.
							current = closure.var2_create_element_qname;
							pos++;
							return true;
						case 3:
							state = 4; 
							// The element's children come from a new seq451_seq_ built from this
							// closure's values, in the order that class expects.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new seq451_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_element_qname, closure.var11_create_element_qname, closure.var12_create_element_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname));
							pos++;
							return true;
						case 4:
							state = 5; 
							// Follows var15_current to its Schedule80G children and takes the
							// first, then the first Don100PercentApprReqd child, then all
							// DoneeWithPan children. Only the first match counts at each of the
							// two upper levels.
							var16_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DoneeWithPan", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Don100PercentApprReqd", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Schedule80G", @"http://incometaxindiaefiling.gov.in/master"), closure.var15_current))))))).GetEnumerator();
							// No item is yielded here; the loop continues straight into state 5.
							break;
						case 5:
							// Yields one element per donee, and each call advances the cursor by
							// one.
							if (var16_filter_elements_qname.MoveNext()) {
								// The argument order differs from seq451_seq_. seq458_seq_
								// receives closure.var7 as its var2 and closure.var5 as its var3.
								// Its var3 is the attribute shared by its first six children, just
								// as closure.var5 is the shared attribute in seq451_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, (System.Collections.IEnumerable)new seq458_seq_(closure.var4_create_qname, closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)(var16_filter_elements_qname.Current), closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var13_create_attribute_qname, closure.var20_create_qname, closure.var14_create_attribute_qname));
								pos++;
								return true;
							}
							// All donees have been yielded; cleanup follows on the next loop pass.
							state = 6;
							break;
						case 6:
							state = 0;
							// Releases the donee cursor once the end is reached and nulls the
							// field.
							Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
							var16_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Lets a caller that stops early release the donee cursor.
				/// </summary>
				void System.IDisposable.Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
					var16_filter_elements_qname = null;
				}

				#endregion
			} // class Enumerator
		} // class seq450_join

		/// <summary>
		/// Yields exactly nine children in a fixed order: four labelled elements, three prebuilt
		/// nodes, then two more labelled elements.
		/// </summary>
		private class seq451_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// QName that names every labelled element this sequence creates.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Attribute included in all six labelled elements, each time as the first child.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			/// <summary>
			/// The three prebuilt nodes yielded unchanged as the fifth to seventh items.
			/// </summary>
			private Altova.Mapforce.IMFNode var7_create_element_qname;
			private Altova.Mapforce.IMFNode var8_create_element_qname;
			private Altova.Mapforce.IMFNode var9_create_element_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			public seq451_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_element_qname, Altova.Mapforce.IMFNode var8_create_element_qname, Altova.Mapforce.IMFNode var9_create_element_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname) {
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
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq451_seq_ closure = null;
				private int state = 1;
				
				public Enumerator(seq451_seq_ closure) {
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset() {
					state = 0; pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				object System.Collections.IEnumerator.Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Every state yields exactly one item and moves to the next, so calls 1 to 9
				/// return true and call 10 returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0)
					{
						switch (state) {
						case 1:
							state = 2; 
							// Each labelled element gets three children from a seq45x_seq_: the
							// shared attribute, the attribute for this position and a fixed text
							// label. Here the position attribute is var3 and the label comes from
							// seq452_seq_.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new seq452_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
							pos++;
							return true;
						case 2:
							state = 3; 
							// Second labelled element: it uses var4 and the label from
							// seq453_seq_.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new seq453_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
							pos++;
							return true;
						case 3:
							state = 4; 
							// Third labelled element: it uses var5 and the label from seq454_seq_.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new seq454_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
							pos++;
							return true;
						case 4:
							state = 5; 
							// Fourth labelled element: it uses var6 and the label from
							// seq455_seq_.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new seq455_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
							pos++;
							return true;
						case 5:
							state = 6; 
							// From here to state 7 the stored nodes are yielded as they are, with
							// nothing new created.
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
							// The last two labelled elements use var10 with seq456_seq_ and var11
							// with seq457_seq_.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new seq456_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
							pos++;
							return true;
						case 9:
							// State 0 is set before returning, so the next MoveNext skips the loop
							// and returns false.
							state = 0; 
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new seq457_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
							pos++;
							return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release, because this enumerator opens no inner cursor.
				/// </summary>
				void System.IDisposable.Dispose() {
				}

				#endregion
			} // class Enumerator
		} // class seq451_seq_

		/// <summary>
		/// Yields three items: two attribute nodes in constructor order, then the plain string
		/// "Don_Type".
		/// </summary>
		private class seq452_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq452_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq452_seq_ closure = null;
				private int state = 1;
				
				public Enumerator(seq452_seq_ closure) {
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset() {
					state = 0; pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				object System.Collections.IEnumerator.Current {
					get {
						return current;
					}
				}

				public bool MoveNext() {
					while (state != 0)
					{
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
							// The label is a string, not a node. It is the last of the three
							// items.
							current = @"Don_Type";
							pos++;
							return true;
						}
					}
					return false;
				}

				void System.IDisposable.Dispose() {
				}

				#endregion
			} // class Enumerator
		} // class seq452_seq_

		/// <summary>
		/// Same three-item pattern as seq452_seq_, ending with the string "DonName".
		/// </summary>
		private class seq453_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq453_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq453_seq_ closure = null;
				private int state = 1;
				
				public Enumerator(seq453_seq_ closure) {
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset() {
					state = 0; pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				object System.Collections.IEnumerator.Current {
					get {
						return current;
					}
				}

				public bool MoveNext() {
					while (state != 0)
					{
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
							current = @"DonName";
							pos++;
							return true;
						}
					}
					return false;
				}

				void System.IDisposable.Dispose() {
				}

				#endregion
			} // class Enumerator
		} // class seq453_seq_

		/// <summary>
		/// Same three-item pattern, ending with the string "DonPAN".
		/// </summary>
		private class seq454_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq454_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq454_seq_ closure = null;
				private int state = 1;
				
				public Enumerator(seq454_seq_ closure) {
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset() {
					state = 0; pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				object System.Collections.IEnumerator.Current {
					get {
						return current;
					}
				}

				public bool MoveNext() {
					while (state != 0)
					{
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
							current = @"DonPAN";
							pos++;
							return true;
						}
					}
					return false;
				}

				void System.IDisposable.Dispose() {
				}

				#endregion
			} // class Enumerator
		} // class seq454_seq_

		/// <summary>
		/// Same three-item pattern, ending with the string "Address".
		/// </summary>
		private class seq455_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq455_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq455_seq_ closure = null;
				private int state = 1;
				
				public Enumerator(seq455_seq_ closure) {
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset() {
					state = 0; pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				object System.Collections.IEnumerator.Current {
					get {
						return current;
					}
				}

				public bool MoveNext() {
					while (state != 0)
					{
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
							current = @"Address";
							pos++;
							return true;
						}
					}
					return false;
				}

				void System.IDisposable.Dispose() {
				}

				#endregion
			} // class Enumerator
		} // class seq455_seq_

		/// <summary>
		/// Same three-item pattern, ending with the string "DonationAmt".
		/// </summary>
		private class seq456_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq456_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq456_seq_ closure = null;
				private int state = 1;
				
				public Enumerator(seq456_seq_ closure) {
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset() {
					state = 0; pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				object System.Collections.IEnumerator.Current {
					get {
						return current;
					}
				}

				public bool MoveNext() {
					while (state != 0)
					{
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
							current = @"DonationAmt";
							pos++;
							return true;
						}
					}
					return false;
				}

				void System.IDisposable.Dispose() {
				}

				#endregion
			} // class Enumerator
		} // class seq456_seq_

		/// <summary>
		/// Same three-item pattern, ending with the string "EligibleDonationAmt".
		/// </summary>
		private class seq457_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq457_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq457_seq_ closure = null;
				private int state = 1;
				
				public Enumerator(seq457_seq_ closure) {
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset() {
					state = 0; pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				object System.Collections.IEnumerator.Current {
					get {
						return current;
					}
				}

				public bool MoveNext() {
					while (state != 0)
					{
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
							current = @"EligibleDonationAmt";
							pos++;
							return true;
						}
					}
					return false;
				}

				void System.IDisposable.Dispose() {
				}

				#endregion
			} // class Enumerator
		} // class seq457_seq_

		/// <summary>
		/// Yields exactly eight elements for one donee node, all named by var1_create_qname. Each
		/// element's children come from its own seq459_seq_ to seq466_seq_ instance.
		/// </summary>
		private class seq458_seq_ : System.Collections.IEnumerable {
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Attribute shared by the first six child sequences. It is closure.var5 of
			/// seq450_join.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// The DoneeWithPan node currently yielded by seq450_join. It is handed to all eight
			/// child sequences.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			/// <summary>
			/// QName passed to the last two child sequences in place of the shared attribute.
			/// </summary>
			private Altova.Types.QName var11_create_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			public seq458_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Types.QName var11_create_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_qname = var11_create_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				private seq458_seq_ closure = null;
				private int state = 1;
				
				public Enumerator(seq458_seq_ closure) {
					this.closure = closure;
				}

				#region IEnumerator Members

				public void Reset() {
					state = 0; pos = 0;
				}

				public int Position {
					get {
						return pos;
					}
				}

				object System.Collections.IEnumerator.Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Eight states, each yielding one element. Call 9 returns false because state 8
				/// sets state to 0.
				/// </summary>
				public bool MoveNext() {
					while (state != 0)
					{
						switch (state) {
						case 1:
							state = 2; 
							// Each child sequence gets its own attribute first, then the shared
							// attribute var3 and the donee node. In this state the attribute is
							// var2.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new seq459_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 2:
							state = 3; 
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new seq460_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 3:
							state = 4; 
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new seq461_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 4:
							state = 5; 
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new seq462_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 5:
							state = 6; 
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new seq463_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 6:
							state = 7; 
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new seq464_seq_(closure.var9_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 7:
							state = 8; 
							// The last two positions take var11_create_qname instead of the shared
							// attribute, together with var10 and var12.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new seq465_seq_(closure.var10_create_attribute_qname, closure.var11_create_qname, closure.var4_current));
							pos++;
							return true;
						case 8:
							state = 0; 
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, (System.Collections.IEnumerable)new seq466_seq_(closure.var12_create_attribute_qname, closure.var11_create_qname, closure.var4_current));
							pos++;
							return true;
						}
					}
					return false;
				}

				void System.IDisposable.Dispose() {
				}

				#endregion
			} // class Enumerator
		} // class seq458_seq_

		private partial class seq459_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// First of the three values this sequence holds: an attribute specific to this
			/// position.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The attribute shared across the seq458_seq_ children.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The donee node from which this sequence's content is built.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			/// <summary>
			/// Stores the two attributes and the donee node without checks.
			/// </summary>
			public seq459_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call creates a new Enumerator over this instance's stored values.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		} // class seq459_seq_

		#endregion
	}
	#endregion
}
