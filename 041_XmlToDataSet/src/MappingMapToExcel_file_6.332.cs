/*
 * Supplies lazy sequences for a data mapping, each written as an IEnumerable whose nested
 * Enumerator walks an integer state machine. The first sequence yields exactly three values: two
 * nodes read from its enclosing object and then a fixed string, with each successful MoveNext
 * advancing state and position together. The join sequence takes a filter enumerable, two
 * qualified names and a long run of attribute nodes, and keeps them until enumeration. Its
 * enumerator holds one IEnumerator field per filter step, so that progress lives on the enumerator
 * and not on the shared join object.
 */
using System.Collections;
using Altova;

using Altova.Mapforce;


namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_6 : TraceProvider {
		private partial class seq3743_seq_ : IEnumerable {
			private partial class Enumerator : IMFEnumerator {
				/// <summary>
				/// State 1 means no element has been produced yet, and state 0 means the sequence
				/// is finished; each case in MoveNext moves to the next state before it returns.
				/// </summary>
				private int state = 1;

				/// <summary>
				/// The closure is kept by reference, and its fields are read only when MoveNext
				/// reaches the matching case, not when the enumerator is built.
				/// </summary>
				public Enumerator(seq3743_seq_ closure) {
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, which MoveNext's loop treats as finished, and clears the
				/// position.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the elements returned so far: 1 after the first successful MoveNext and 3
				/// after the last.
				/// </summary>
				public int Position {
					get {
						return pos;
					}
				}
				/// <summary>
				/// Returns whatever MoveNext stored most recently; it has no meaning until MoveNext
				/// has returned true.
				/// </summary>
				public object Current {
					get {
						return current;
					}
				}

				/// <summary>
				/// Trace: calls one to three return true with var1, var2 and then the literal, and
				/// pos goes 1, 2, 3. The fourth call finds state 0, skips the loop and returns
				/// false, and so does every later call.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						// Each case sets the next state, stores current, bumps pos and returns, so
						// one call handles only one case.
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
							// The last element is a string constant rather than a node from the
							// closure, so Current must be typed as object.
							current = "TaxPayableUs115JB";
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
		private partial class seq3744_join : IEnumerable {
			/// <summary>
			/// Source for the join's filter steps; the enumerator keeps its own IEnumerator fields
			/// for walking it.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			private Altova.Types.QName var3_create_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private Altova.Types.QName var10_create_qname;
			private IMFNode var12_create_attribute_qname;
			private IMFNode var14_create_attribute_qname;
			private IMFNode var16_create_attribute_qname;
			private IMFNode var18_create_attribute_qname;
			private IMFNode var20_create_attribute_qname;
			private IMFNode var22_create_attribute_qname;
			private IMFNode var24_create_attribute_qname;
			private IMFNode var26_create_attribute_qname;
			private IMFNode var28_create_attribute_qname;
			private IMFNode var30_create_attribute_qname;
			private IMFNode var32_create_attribute_qname;
			private IMFNode var34_create_attribute_qname;
			private IMFNode var36_create_attribute_qname;
			private IMFNode var38_create_attribute_qname;
			private IMFNode var40_create_attribute_qname;
			private IMFNode var42_create_attribute_qname;
			private IMFNode var44_create_attribute_qname;
			private IMFNode var46_create_attribute_qname;

			/// <summary>
			/// Only stores its arguments. No filtering or joining happens until GetEnumerator is
			/// called and MoveNext runs.
			/// </summary>
			public seq3744_join(IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var9_create_attribute_qname, Altova.Types.QName var10_create_qname, IMFNode var12_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var22_create_attribute_qname, IMFNode var24_create_attribute_qname, IMFNode var26_create_attribute_qname, IMFNode var28_create_attribute_qname, IMFNode var30_create_attribute_qname, IMFNode var32_create_attribute_qname, IMFNode var34_create_attribute_qname, IMFNode var36_create_attribute_qname, IMFNode var38_create_attribute_qname, IMFNode var40_create_attribute_qname, IMFNode var42_create_attribute_qname, IMFNode var44_create_attribute_qname, IMFNode var46_create_attribute_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_qname = var10_create_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var24_create_attribute_qname = var24_create_attribute_qname;
				this.var26_create_attribute_qname = var26_create_attribute_qname;
				this.var28_create_attribute_qname = var28_create_attribute_qname;
				this.var30_create_attribute_qname = var30_create_attribute_qname;
				this.var32_create_attribute_qname = var32_create_attribute_qname;
				this.var34_create_attribute_qname = var34_create_attribute_qname;
				this.var36_create_attribute_qname = var36_create_attribute_qname;
				this.var38_create_attribute_qname = var38_create_attribute_qname;
				this.var40_create_attribute_qname = var40_create_attribute_qname;
				this.var42_create_attribute_qname = var42_create_attribute_qname;
				this.var44_create_attribute_qname = var44_create_attribute_qname;
				this.var46_create_attribute_qname = var46_create_attribute_qname;
			}

			/// <summary>
			/// Builds a new Enumerator on each call, so several passes over the same join run
			/// independently and share only this object's fields.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator {
				private object current;
				/// <summary>
				/// Starts at state 1 like the three-element sequence, and pos counts the items
				/// produced.
				/// </summary>
				private int state = 1, pos;
				private seq3744_join closure;
				/// <summary>
				/// One enumerator per filter step. Keeping them as fields lets their progress carry
				/// over between MoveNext calls.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				private IEnumerator var6_filter_elements_qname;
				private IEnumerator var8_filter_elements_qname;
				private IEnumerator var11_filter_elements_qname;
				private IEnumerator var13_filter_elements_qname;
				private IEnumerator var15_filter_elements_qname;
				private IEnumerator var17_filter_elements_qname;
				private IEnumerator var19_filter_elements_qname;
				private IEnumerator var21_filter_elements_qname;
				private IEnumerator var23_filter_elements_qname;
				private IEnumerator var25_filter_elements_qname;
				private IEnumerator var27_filter_elements_qname;
				private IEnumerator var29_filter_elements_qname;
				private IEnumerator var31_filter_elements_qname;
				private IEnumerator var33_filter_elements_qname;
				private IEnumerator var35_filter_elements_qname;
				private IEnumerator var37_filter_elements_qname;
				private IEnumerator var39_filter_elements_qname;
				private IEnumerator var41_filter_elements_qname;
				private IEnumerator var43_filter_elements_qname;
				private IEnumerator var45_filter_elements_qname;

				public Enumerator(seq3744_join closure) {
					this.closure = closure;
				}

				/// <summary>
				/// Same effect as the other Reset: state 0 and position 0.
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
			}
		}
	}
}
