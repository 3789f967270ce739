/*
 * Lazily builds pieces of an output XML tree. Each nested class is an enumerable whose enumerator
 * is a hand-written state machine, and each MoveNext yields one item: an attribute node, an
 * element node or a plain string, which the Core CreateElement call takes as an element's content.
 * seq1168_filter selects ITR6 elements that contain a ScheduleHP element. seq1169_join emits a
 * "House" attribute, then an element whose content comes from seq1170_seq_, then one more element
 * for each PropertyDetails element under the first ScheduleHP of its current node. seq1170_seq_
 * emits a fixed run of 23 items, most of them elements built from small seq11xx_seq_ sequences
 * that pair one shared attribute node with one other attribute node and a literal label. All
 * QNames and nodes are made by the caller and passed down through constructors, so the same node
 * references reach many CreateElement calls, and each enumerator's state counts up through its
 * steps and ends at 0, after which MoveNext returns false.
 */
namespace XmlToDataSet {
	using global::System;
	using global::System.Collections;
	using global::System.Text;
	using global::Altova.Types;
	using global::Altova.Mapforce;

	public partial class MappingMapToExcel_file_6 : global::Altova.TraceProvider {

		private partial class seq1168_filter : IEnumerable {

			private partial class Enumerator : IMFEnumerator {

				#region IEnumerator Members

				/// <summary>
				/// Returns the item stored by the most recent successful MoveNext; MoveNext never
				/// clears it when the sequence ends.
				/// </summary>
				public object Current {
					get {
						return current;  
					}
				}

				#endregion

				#region IEnumerator Members

				/// <summary>
				/// Runs as a three-step state machine: step 1 opens the inner enumeration once,
				/// step 2 resumes it and yields matching elements, step 3 releases it. Because the
				/// if blocks fall through, a single call can move from 1 into 2, or from 2 through
				/// 3 to 0.
				/// </summary>
				public bool MoveNext() {
					if (state == 1) {
						state = 2;
						// Only the first node of the closure's var1_filter_elements_qname sequence
						// is used, so any later nodes in it are ignored; the ITR6 elements under
						// that node are enumerated lazily.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					}
					if (state == 2) {
						// Resumes the same enumerator on every call, so elements already tested
						// are never tested again and each call returns at most one element.
						while (var2_filter_elements_qname.MoveNext()) {
							// An ITR6 element is kept only if it has at least one ScheduleHP
							// element, and Exists needs no count. Example: of three ITR6 elements
							// where only the second has ScheduleHP, the first call skips one,
							// returns the second and sets pos to 1; the next call tests the third,
							// runs out and returns false.
							if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleHP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))) {
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						// Reached only once no ITR6 element is left, so cleanup happens in the
						// same call that reports the end.
						state = 3;
					}
					if (state == 3) {
						state = 0;
						// The field is nulled after disposing, so state 0 leaves nothing open; any
						// later MoveNext skips every branch and returns false.
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
					}
					return false;
				}

				#endregion

				#region IDisposable Members

				/// <summary>
				/// Releases the inner enumeration when the caller stops before the end. If step 3
				/// already ran, the field is null by now and null is what gets passed.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}

				#endregion
			}
		}
		/// <summary>
		/// Produces the content of one element: a "House" attribute, then an element built from
		/// seq1170_seq_, then one element for each PropertyDetails entry. It only stores the
		/// caller's QNames and nodes and forwards them to its enumerator.
		/// </summary>
		private class seq1169_join : IEnumerable {
			/// <summary>
			/// var1, var2, var4 and var30 are QNames used as names. The other fields are nodes the
			/// caller has already created, and var28_current is the node that is searched.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_create_element_qname;
			private Altova.Types.QName var4_create_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_element_qname;
			private IMFNode var8_create_element_qname;
			private IMFNode var9_create_element_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var12_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var14_create_attribute_qname;
			private IMFNode var15_create_attribute_qname;
			private IMFNode var16_create_attribute_qname;
			private IMFNode var17_create_attribute_qname;
			private IMFNode var18_create_attribute_qname;
			private IMFNode var19_create_attribute_qname;
			private IMFNode var20_create_attribute_qname;
			private IMFNode var21_create_attribute_qname;
			private IMFNode var22_create_attribute_qname;
			private IMFNode var23_create_attribute_qname;
			private IMFNode var24_create_attribute_qname;
			private IMFNode var25_create_attribute_qname;
			private IMFNode var26_create_attribute_qname;
			private IMFNode var27_create_attribute_qname;
			/// <summary>
			/// The node whose first ScheduleHP element supplies the PropertyDetails entries that
			/// the enumerator walks from state 3 on.
			/// </summary>
			private IMFNode var28_current;
			private Altova.Types.QName var30_create_qname;
			private IMFNode var31_create_attribute_qname;
			private IMFNode var32_create_attribute_qname;
			private IMFNode var33_create_attribute_qname;

			/// <summary>
			/// Stores every argument unchanged and checks none of them, so any null node is handed
			/// on as it is when the enumerator builds content.
			/// </summary>
			public seq1169_join(
				Altova.Types.QName var1_create_qname,
				Altova.Types.QName var2_create_qname,
				IMFNode var3_create_element_qname,
				Altova.Types.QName var4_create_qname,
				IMFNode var5_create_attribute_qname,
				IMFNode var6_create_attribute_qname,
				IMFNode var7_create_element_qname,
				IMFNode var8_create_element_qname,
				IMFNode var9_create_element_qname,
				IMFNode var10_create_attribute_qname,
				IMFNode var11_create_attribute_qname,
				IMFNode var12_create_attribute_qname,
				IMFNode var13_create_attribute_qname,
				IMFNode var14_create_attribute_qname,
				IMFNode var15_create_attribute_qname,
				IMFNode var16_create_attribute_qname,
				IMFNode var17_create_attribute_qname,
				IMFNode var18_create_attribute_qname,
				IMFNode var19_create_attribute_qname,
				IMFNode var20_create_attribute_qname,
				IMFNode var21_create_attribute_qname,
				IMFNode var22_create_attribute_qname,
				IMFNode var23_create_attribute_qname,
				IMFNode var24_create_attribute_qname,
				IMFNode var25_create_attribute_qname,
				IMFNode var26_create_attribute_qname,
				IMFNode var27_create_attribute_qname,
				IMFNode var28_current,
				Altova.Types.QName var30_create_qname,
				IMFNode var31_create_attribute_qname,
				IMFNode var32_create_attribute_qname,
				IMFNode var33_create_attribute_qname
			) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_create_element_qname = var3_create_element_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_element_qname = var7_create_element_qname;
				this.var8_create_element_qname = var8_create_element_qname;
				this.var9_create_element_qname = var9_create_element_qname;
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
				this.var28_current = var28_current;
				this.var30_create_qname = var30_create_qname;
				this.var31_create_attribute_qname = var31_create_attribute_qname;
				this.var32_create_attribute_qname = var32_create_attribute_qname;
				this.var33_create_attribute_qname = var33_create_attribute_qname;
			}

			/// <summary>
			/// Each call makes a new enumerator starting at state 1, so the sequence can be walked
			/// more than once, and each walk reruns the PropertyDetails query.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			#region Enumerator
			/// <summary>
			/// Its state walks from 1 to 5 and then rests at 0, where MoveNext only returns false.
			/// </summary>
			private class Enumerator : IMFEnumerator {
				private object current = null;
				/// <summary>
				/// Counts the items returned so far, as exposed by Position; it ends at 2 plus the
				/// number of PropertyDetails elements.
				/// </summary>
				private int pos = 0;

				private seq1169_join closure;
				public Enumerator(seq1169_join closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				/// <summary>
				/// Opened in state 3 and released in state 5 or by Dispose, whichever comes first.
				/// </summary>
				private IEnumerator var29_filter_elements_qname = null;
				private int state = 1;

				#region IEnumerator Members

				public object Current {
					get {
						return current;  
					}
				}

				#endregion

				#region IEnumerator Members

				/// <summary>
				/// Yields 2 + N items, where N is the number of PropertyDetails elements found.
				/// Example: with three of them, calls 1 and 2 return the attribute and the first
				/// element, calls 3 to 5 return one element each and bring pos to 5, and call 6
				/// disposes the query and returns false.
				/// </summary>
				public bool MoveNext() {
					switch (state) {
						case 1:
							state = 2;
							// The first item is an attribute named by var1_create_qname whose
							// value is the boxed string "House".
							current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("House"));
							pos++;
							return true;
						case 2:
							state = 3;
							// Passes var3 to var27 in order to seq1170_seq_, where they become its
							// var1 to var25. The arguments are matched by position, so their order
							// must stay exactly as it is.
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq1170_seq_(closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_element_qname, closure.var8_create_element_qname, closure.var9_create_element_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname));
							pos++;
							return true;
					}

					// Case 2 returns, so this branch is reached only on the call after the second
					// item has been returned.
					if (state == 3) {
						state = 4;
						// Only the first ScheduleHP element under var28_current is searched, so
						// PropertyDetails elements under any other ScheduleHP element are not
						// listed. If there is none, the query yields nothing and the sequence ends
						// after two items.
						var29_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PropertyDetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleHP", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var28_current))).GetEnumerator();
					}
					if (state == 4) {
						if (var29_filter_elements_qname.MoveNext()) {
							// Each PropertyDetails element gives one element named by
							// var2_create_qname, the same name as the second item. Its content
							// comes from seq1190_join, which gets the current PropertyDetails node
							// plus a subset of the closure's nodes in a different order; var3,
							// var7 to var9 and var21 to var23 are not passed.
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq1190_join(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var30_create_qname, (IMFNode)var29_filter_elements_qname.Current, closure.var31_create_attribute_qname, closure.var5_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname));
							pos++;
							return true;
						}
						// Falls through to state 5 in the same call, so the end is reported with
						// the query already released.
						state = 5;
					}
					if (state == 5) {
						state = 0;
						MFEnumerator.Dispose(var29_filter_elements_qname);
						var29_filter_elements_qname = null;
					}
					return false;
				}
				#endregion

				#region IDisposable Members
				public void Dispose() {
					MFEnumerator.Dispose(var29_filter_elements_qname);
					var29_filter_elements_qname = null;
				}

				#endregion
			}
			#endregion
		}
		/// <summary>
		/// Emits a fixed run of 23 items in switch order: node var1, an element with the "HPSNo"
		/// sequence, nodes var5 to var7, then eighteen elements each built from a
		/// two-attribute-plus-label sequence.
		/// </summary>
		private class seq1170_seq_ : IEnumerable {
			private IMFNode var1_create_element_qname;
			private Altova.Types.QName var2_create_qname;
			private IMFNode var3_create_attribute_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_element_qname;
			private IMFNode var6_create_element_qname;
			private IMFNode var7_create_element_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var12_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var14_create_attribute_qname;
			private IMFNode var15_create_attribute_qname;
			private IMFNode var16_create_attribute_qname;
			private IMFNode var17_create_attribute_qname;
			private IMFNode var18_create_attribute_qname;
			private IMFNode var19_create_attribute_qname;
			private IMFNode var20_create_attribute_qname;
			private IMFNode var21_create_attribute_qname;
			private IMFNode var22_create_attribute_qname;
			private IMFNode var23_create_attribute_qname;
			private IMFNode var24_create_attribute_qname;
			private IMFNode var25_create_attribute_qname;

			public seq1170_seq_(
				IMFNode var1_create_element_qname,
				Altova.Types.QName var2_create_qname,
				IMFNode var3_create_attribute_qname,
				IMFNode var4_create_attribute_qname,
				IMFNode var5_create_element_qname,
				IMFNode var6_create_element_qname,
				IMFNode var7_create_element_qname,
				IMFNode var8_create_attribute_qname,
				IMFNode var9_create_attribute_qname,
				IMFNode var10_create_attribute_qname,
				IMFNode var11_create_attribute_qname,
				IMFNode var12_create_attribute_qname,
				IMFNode var13_create_attribute_qname,
				IMFNode var14_create_attribute_qname,
				IMFNode var15_create_attribute_qname,
				IMFNode var16_create_attribute_qname,
				IMFNode var17_create_attribute_qname,
				IMFNode var18_create_attribute_qname,
				IMFNode var19_create_attribute_qname,
				IMFNode var20_create_attribute_qname,
				IMFNode var21_create_attribute_qname,
				IMFNode var22_create_attribute_qname,
				IMFNode var23_create_attribute_qname,
				IMFNode var24_create_attribute_qname,
				IMFNode var25_create_attribute_qname
			) {
				this.var1_create_element_qname = var1_create_element_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_element_qname = var5_create_element_qname;
				this.var6_create_element_qname = var6_create_element_qname;
				this.var7_create_element_qname = var7_create_element_qname;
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
			}

			/// <summary>
			/// Each call returns a fresh enumerator at state 1; this type holds no open resources
			/// between walks.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			#region Enumerator
			private class Enumerator : IMFEnumerator {
				private object current = null;
				private int pos = 0;

				private seq1170_seq_ closure;
				public Enumerator(seq1170_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				private int state = 1;

				#region IEnumerator Members

				public object Current {
					get {
						return current;  
					}
				}

				#endregion

				#region IEnumerator Members

				/// <summary>
				/// Each case sets the next state and the item, then break leads to the shared pos++
				/// and return true. Only the default case returns false, and it is reached from
				/// state 0, which case 23 sets. Example: the 23rd call sets state to 0 and pos to
				/// 23, and the 24th returns false.
				/// </summary>
				public bool MoveNext() {
					switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_element_qname;
							break;
						case 2:
							state = 3;
							// Every nested element uses var2_create_qname as its name and
							// var3_create_attribute_qname as its first item. Only the second
							// attribute and the label change: var4 here, var8 to var25 in the
							// later cases.
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq1171_seq_(closure.var3_create_attribute_qname, closure.var4_create_attribute_qname));
							break;
						case 3:
							state = 4;
							current = closure.var5_create_element_qname;
							break;
						case 4:
							state = 5;
							current = closure.var6_create_element_qname;
							break;
						case 5:
							state = 6;
							current = closure.var7_create_element_qname;
							break;
						case 6:
							state = 7;
							// From here on, case k uses var(k+2) and seq(1166+k)_seq_: case 6 uses
							// var8 and seq1172_seq_, and case 23 uses var25 and seq1189_seq_.
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq1172_seq_(closure.var3_create_attribute_qname, closure.var8_create_attribute_qname));
							break;
						case 7:
							state = 8;
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq1173_seq_(closure.var3_create_attribute_qname, closure.var9_create_attribute_qname));
							break;
						case 8:
							state = 9;
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq1174_seq_(closure.var3_create_attribute_qname, closure.var10_create_attribute_qname));
							break;
						case 9:
							state = 10;
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq1175_seq_(closure.var3_create_attribute_qname, closure.var11_create_attribute_qname));
							break;
						case 10:
							state = 11;
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq1176_seq_(closure.var3_create_attribute_qname, closure.var12_create_attribute_qname));
							break;
						case 11:
							state = 12;
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq1177_seq_(closure.var3_create_attribute_qname, closure.var13_create_attribute_qname));
							break;
						case 12:
							state = 13;
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq1178_seq_(closure.var3_create_attribute_qname, closure.var14_create_attribute_qname));
							break;
						case 13:
							state = 14;
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq1179_seq_(closure.var3_create_attribute_qname, closure.var15_create_attribute_qname));
							break;
						case 14:
							state = 15;
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq1180_seq_(closure.var3_create_attribute_qname, closure.var16_create_attribute_qname));
							break;
						case 15:
							state = 16;
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq1181_seq_(closure.var3_create_attribute_qname, closure.var17_create_attribute_qname));
							break;
						case 16:
							state = 17;
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq1182_seq_(closure.var3_create_attribute_qname, closure.var18_create_attribute_qname));
							break;
						case 17:
							state = 18;
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq1183_seq_(closure.var3_create_attribute_qname, closure.var19_create_attribute_qname));
							break;
						case 18:
							state = 19;
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq1184_seq_(closure.var3_create_attribute_qname, closure.var20_create_attribute_qname));
							break;
						case 19:
							state = 20;
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq1185_seq_(closure.var3_create_attribute_qname, closure.var21_create_attribute_qname));
							break;
						case 20:
							state = 21;
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq1186_seq_(closure.var3_create_attribute_qname, closure.var22_create_attribute_qname));
							break;
						case 21:
							state = 22;
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq1187_seq_(closure.var3_create_attribute_qname, closure.var23_create_attribute_qname));
							break;
						case 22:
							state = 23;
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq1188_seq_(closure.var3_create_attribute_qname, closure.var24_create_attribute_qname));
							break;
						case 23:
							state = 0;
							current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq1189_seq_(closure.var3_create_attribute_qname, closure.var25_create_attribute_qname));
							break;
						default:
							return false;
					}
					pos++;
					return true;
				}
				#endregion

				#region IDisposable Members
				/// <summary>
				/// The enumerator opens nothing, so there is nothing to release.
				/// </summary>
				public void Dispose() {}
				#endregion
			}
			#endregion
		}
		/// <summary>
		/// Yields three items for one element's content: the two attribute nodes in the order
		/// given, then the literal string "HPSNo".
		/// </summary>
		private class seq1171_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1171_seq_(
				IMFNode var1_create_attribute_qname,
				IMFNode var2_create_attribute_qname
			) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			#region Enumerator
			private class Enumerator : IMFEnumerator {
				private object current = null;
				private int pos = 0;

				private seq1171_seq_ closure;
				public Enumerator(seq1171_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				private int state = 1;

				#region IEnumerator Members

				public object Current {
					get {
						return current;  
					}
				}

				#endregion

				#region IEnumerator Members

				/// <summary>
				/// Three steps, then state 0 makes the fourth and any later call return false,
				/// leaving pos at 3.
				/// </summary>
				public bool MoveNext() {
					switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							break;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							break;
						case 3:
							state = 0;
							// The string comes after both attributes, so any attribute nodes are
							// already in the sequence before this text item.
							current = "HPSNo";
							break;
						default:
							return false;
					}
					pos++;
					return true;
				}
				#endregion

				#region IDisposable Members
				public void Dispose() {}
				#endregion
			}
			#endregion
		}
		/// <summary>
		/// Has the same three-item shape as seq1171_seq_, but its label is "PinCode"; seq1170_seq_
		/// uses it in case 6 with var3 and var8.
		/// </summary>
		private class seq1172_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1172_seq_(
				IMFNode var1_create_attribute_qname,
				IMFNode var2_create_attribute_qname
			) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			#region Enumerator
			private class Enumerator : IMFEnumerator {
				private object current = null;
				private int pos = 0;

				private seq1172_seq_ closure;
				public Enumerator(seq1172_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				private int state = 1;

				#region IEnumerator Members

				public object Current {
					get {
						return current;  
					}
				}

				#endregion

				#region IEnumerator Members

				public bool MoveNext() {
					switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							break;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							break;
						case 3:
							state = 0;
							current = "PinCode";
							break;
						default:
							return false;
					}
					pos++;
					return true;
				}
				#endregion

				#region IDisposable Members
				public void Dispose() {}
				#endregion
			}
			#endregion
		}
		/// <summary>
		/// Has the same three-item shape, ending with "PropCoOwnedFlg"; seq1170_seq_ uses it in
		/// case 7 with var3 and var9.
		/// </summary>
		private class seq1173_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1173_seq_(
				IMFNode var1_create_attribute_qname,
				IMFNode var2_create_attribute_qname
			) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			#region Enumerator
			private class Enumerator : IMFEnumerator {
				private object current = null;
				private int pos = 0;

				private seq1173_seq_ closure;
				public Enumerator(seq1173_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				private int state = 1;

				#region IEnumerator Members

				public object Current {
					get {
						return current;  
					}
				}

				#endregion

				#region IEnumerator Members

				public bool MoveNext() {
					switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							break;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							break;
						case 3:
							state = 0;
							current = "PropCoOwnedFlg";
							break;
						default:
							return false;
					}
					pos++;
					return true;
				}
				#endregion

				#region IDisposable Members
				public void Dispose() {}
				#endregion
			}
			#endregion
		}
		/// <summary>
		/// Has the same three-item shape, ending with "AsseseeShareProperty"; seq1170_seq_ uses it
		/// in case 8 with var3 and var10.
		/// </summary>
		private class seq1174_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1174_seq_(
				IMFNode var1_create_attribute_qname,
				IMFNode var2_create_attribute_qname
			) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			#region Enumerator
			private class Enumerator : IMFEnumerator {
				private object current = null;
				private int pos = 0;

				private seq1174_seq_ closure;
				public Enumerator(seq1174_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				private int state = 1;

				#region IEnumerator Members

				public object Current {
					get {
						return current;  
					}
				}

				#endregion

				#region IEnumerator Members

				public bool MoveNext() {
					switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							break;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							break;
						case 3:
							state = 0;
							current = "AsseseeShareProperty";
							break;
						default:
							return false;
					}
					pos++;
					return true;
				}
				#endregion

				#region IDisposable Members
				public void Dispose() {}
				#endregion
			}
			#endregion
		}
		private partial class seq1175_seq_ : IEnumerable {
			/// <summary>
			/// The two attribute nodes that seq1170_seq_ hands over in case 9: its var3 first, then
			/// its var11.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
		}
	}
}
