/*
 * Builds lazy sequences of XML nodes for one mapping step. Each nested class is an IEnumerable
 * whose enumerator is a numbered state machine: every MoveNext call runs setup or cleanup states
 * until it yields one item or reaches state 0. seq442_join creates output elements from ITR4
 * children of the first input node, and the four seq44x_seq_ classes supply each element's
 * content: two attribute nodes plus a value read from a path under PartB_TTI and Refund.
 * seq448_filter and seq447_filter narrow the ITR4 children to those holding Schedule80G and then
 * Don100Percent. seq449_join yields three leading items and then one element per DoneeWithPan
 * entry.
 */
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Xml.Schema;
using Altova.Functions;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
	/// <summary>
	/// Produces output elements in four passes over the ITR4 children of the first input node. Each
	/// pass yields one element named by var3_create_qname per ITR4 child, and the passes run one
	/// after another, so the output is grouped by pass, not by child. Example: with two ITR4
	/// children the sequence yields eight elements: two with seq443_seq_ content, then two
	/// seq444_seq_, two seq445_seq_ and two seq446_seq_.
	/// </summary>
	private class seq442_join : System.Collections.IEnumerable {
		/// <summary>
		/// Input sequence that is read again at the start of every pass through Exists and First,
		/// so it must support repeated enumeration and give the same first item each time.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;
		private Altova.Types.QName var3_create_qname;
		/// <summary>
		/// var4, var7, var9 and var11 are the first attribute of the element in passes one to four;
		/// var5 is the second attribute in all four passes.
		/// </summary>
		private Altova.Mapforce.IMFNode var4_create_attribute_qname;
		private Altova.Mapforce.IMFNode var5_create_attribute_qname;
		private Altova.Mapforce.IMFNode var7_create_attribute_qname;
		private Altova.Mapforce.IMFNode var9_create_attribute_qname;
		private Altova.Mapforce.IMFNode var11_create_attribute_qname;

		public seq442_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
			this.var3_create_qname = var3_create_qname;
			this.var4_create_attribute_qname = var4_create_attribute_qname;
			this.var5_create_attribute_qname = var5_create_attribute_qname;
			this.var7_create_attribute_qname = var7_create_attribute_qname;
			this.var9_create_attribute_qname = var9_create_attribute_qname;
			this.var11_create_attribute_qname = var11_create_attribute_qname;
		}

		/// <summary>
		/// Each call returns a fresh enumerator starting at state 1, so the sequence can be
		/// enumerated again and re-reads its input each time.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator() {
			return new @Enumerator(this);
		}

		/// <summary>
		/// States 1, 6, 11 and 16 open a pass; 3, 8, 13 and 18 yield one element per ITR4 child; 4,
		/// 9, 14 and 19 dispose that pass's inner enumerator; 0 means finished.
		/// </summary>
		private class @Enumerator : IMFEnumerator {
			/// <summary>
			/// There is one inner enumerator per pass. Each is disposed and cleared before the next
			/// pass opens, so at most one of them is open at a time.
			/// </summary>
			private System.Collections.IEnumerator var2_filter_elements_qname = null;
			private System.Collections.IEnumerator var6_filter_elements_qname = null;
			private System.Collections.IEnumerator var8_filter_elements_qname = null;
			private System.Collections.IEnumerator var10_filter_elements_qname = null;
			/// <summary>
			/// Starts at 1 so that the first MoveNext opens pass one; the value 0 stops the loop in
			/// MoveNext.
			/// </summary>
			private int state = 1;
			private object current;
			/// <summary>
			/// Counts the items yielded so far and is read by Position, so it is 1 after the first
			/// successful MoveNext.
			/// </summary>
			private int pos;
			private @seq442_join closure;

			public @Enumerator(@seq442_join closure) {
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
				// A case that breaks without returning loops straight on to its new state, so a
				// single call can pass through several setup and cleanup states before it yields
				// or ends.
				while (state != 0) {
					switch (state) {
					case 1:
						state = 3;
						// When there is no input item, control skips to the next pass's check. If
						// the input stays empty, every check fails, and the sequence ends at state
						// 16 without yielding anything.
						if (!Core.Exists(closure.var1_filter_elements_qname)) {
							state = 6;
							break;
						}
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
					case 3:
						// Staying in state 3 makes the next MoveNext resume with the same inner
						// enumerator and pull the next ITR4 child.
						state = 3;
						if (!var2_filter_elements_qname.MoveNext()) {
							state = 4;
							break;
						}
						// The element content is a three-item sequence: this pass's own first
						// attribute, the shared second attribute, and then a value read from this
						// ITR4 child.
						current = Core.CreateElement(closure.var3_create_qname, new seq443_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode) var2_filter_elements_qname.Current));
						pos++;
						return true;
					case 4:
						state = 6;
						// The exhausted enumerator is disposed here, so it is released before
						// state 6 opens a fresh one for the next pass.
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						break;
					case 6:
						state = 8;
						if (!Core.Exists(closure.var1_filter_elements_qname)) {
							state = 11;
							break;
						}
						var6_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
					case 8:
						state = 8;
						if (!var6_filter_elements_qname.MoveNext()) {
							state = 9;
							break;
						}
						current = Core.CreateElement(closure.var3_create_qname, new seq444_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode) var6_filter_elements_qname.Current));
						pos++;
						return true;
					case 9:
						state = 11;
						MFEnumerator.Dispose(var6_filter_elements_qname);
						var6_filter_elements_qname = null;
						break;
					case 11:
						state = 13;
						if (!Core.Exists(closure.var1_filter_elements_qname)) {
							state = 16;
							break;
						}
						var8_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
					case 13:
						state = 13;
						if (!var8_filter_elements_qname.MoveNext()) {
							state = 14;
							break;
						}
						current = Core.CreateElement(closure.var3_create_qname, new seq445_seq_(closure.var9_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode) var8_filter_elements_qname.Current));
						pos++;
						return true;
					case 14:
						state = 16;
						MFEnumerator.Dispose(var8_filter_elements_qname);
						var8_filter_elements_qname = null;
						break;
					case 16:
						state = 18;
						// The last pass has no pass after it, so an empty input ends the sequence
						// here, and state 0 makes any later call return false.
						if (!Core.Exists(closure.var1_filter_elements_qname)) {
							state = 0;
							return false;
						}
						var10_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
					case 18:
						state = 18;
						if (!var10_filter_elements_qname.MoveNext()) {
							state = 19;
							break;
						}
						current = Core.CreateElement(closure.var3_create_qname, new seq446_seq_(closure.var11_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode) var10_filter_elements_qname.Current));
						pos++;
						return true;
					case 19:
						// Once the fourth pass is drained, the whole sequence is finished.
						state = 0;
						MFEnumerator.Dispose(var10_filter_elements_qname);
						var10_filter_elements_qname = null;
						return false;
					}
				}
				return false;
			}

			/// <summary>
			/// Disposes all four inner enumerators, which matters when the caller stops in the
			/// middle of a pass. Fields already cleared by their cleanup state are null at this
			/// point.
			/// </summary>
			public void Dispose() {
				MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
				MFEnumerator.Dispose(var6_filter_elements_qname);
				var6_filter_elements_qname = null;
				MFEnumerator.Dispose(var8_filter_elements_qname);
				var8_filter_elements_qname = null;
				MFEnumerator.Dispose(var10_filter_elements_qname);
				var10_filter_elements_qname = null;
			}
		}
	}

	/// <summary>
	/// Yields three items in order: the first attribute node, the second attribute node, and then
	/// the text of the first BankAccountNumber under the first Refund under the first PartB_TTI
	/// child of var3_current.
	/// </summary>
	private class seq443_seq_ : System.Collections.IEnumerable {
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_current;

		public seq443_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}

		public System.Collections.IEnumerator GetEnumerator() {
			return new @Enumerator(this);
		}

		private class @Enumerator : IMFEnumerator {
			private int state = 1;
			private object current;
			private int pos;
			private @seq443_seq_ closure;

			public @Enumerator(@seq443_seq_ closure) {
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
					case 1:
						state = 2;
						// The captured attribute node itself is yielded, without being rebuilt,
						// for every element that uses this sequence.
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
						// The path resolves from the innermost call outward: PartB_TTI on the ITR4
						// node, then Refund, then BankAccountNumber, taking the first match at
						// each level. NodeToString turns the final node into a string, so this
						// third item is a string rather than a node.
						current = Altova.CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("BankAccountNumber", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Refund", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
						pos++;
						return true;
					}
				}
				return false;
			}

			/// <summary>
			/// There is nothing to release, because this enumerator opens no inner enumerators.
			/// </summary>
			public void Dispose() {
			}
		}
	}

	/// <summary>
	/// Has the same three-item shape as seq443_seq_, but the third item is the text of EcsRequired
	/// under PartB_TTI and then Refund.
	/// </summary>
	private class seq444_seq_ : System.Collections.IEnumerable {
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_current;

		public seq444_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}

		public System.Collections.IEnumerator GetEnumerator() {
			return new @Enumerator(this);
		}

		private class @Enumerator : IMFEnumerator {
			private int state = 1;
			private object current;
			private int pos;
			private @seq444_seq_ closure;

			public @Enumerator(@seq444_seq_ closure) {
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
						current = Altova.CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("EcsRequired", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Refund", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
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
	/// Has the same three-item shape, with a four-level path for the third item: PartB_TTI, Refund,
	/// DepositToBankAccount and then MICRCode.
	/// </summary>
	private class seq445_seq_ : System.Collections.IEnumerable {
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_current;

		public seq445_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}

		public System.Collections.IEnumerator GetEnumerator() {
			return new @Enumerator(this);
		}

		private class @Enumerator : IMFEnumerator {
			private int state = 1;
			private object current;
			private int pos;
			private @seq445_seq_ closure;

			public @Enumerator(@seq445_seq_ closure) {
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
						current = Altova.CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("MICRCode", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("DepositToBankAccount", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Refund", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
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
	/// Has the same three-item shape; the third item is BankAccountType, read through PartB_TTI,
	/// Refund and DepositToBankAccount.
	/// </summary>
	private class seq446_seq_ : System.Collections.IEnumerable {
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_current;

		public seq446_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
			this.var3_current = var3_current;
		}

		public System.Collections.IEnumerator GetEnumerator() {
			return new @Enumerator(this);
		}

		private class @Enumerator : IMFEnumerator {
			private int state = 1;
			private object current;
			private int pos;
			private @seq446_seq_ closure;

			public @Enumerator(@seq446_seq_ closure) {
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
						current = Altova.CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("BankAccountType", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("DepositToBankAccount", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Refund", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("PartB_TTI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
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
	/// Narrows the ITR4 nodes produced by seq448_filter to those whose first Schedule80G child
	/// contains at least one Don100Percent element. Matching nodes pass through unchanged and keep
	/// their order.
	/// </summary>
	private class seq447_filter : System.Collections.IEnumerable {
		private System.Collections.IEnumerable var1_filter_elements_qname;

		public seq447_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		public System.Collections.IEnumerator GetEnumerator() {
			return new @Enumerator(this);
		}

		private class @Enumerator : IMFEnumerator {
			private System.Collections.IEnumerator var2_filter = null;
			private int state = 1;
			private object current;
			private int pos;
			private @seq447_filter closure;

			public @Enumerator(@seq447_filter closure) {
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
					case 1:
						state = 2;
						// The inner filter is created on the first MoveNext rather than in the
						// constructor, so building this sequence does no work until it is
						// enumerated.
						var2_filter = new seq448_filter(closure.var1_filter_elements_qname).GetEnumerator();
						break;
					case 2:
						// The loop skips non-matching items within a single call. The state stays
						// at 2, so the next call continues after the item last returned. Example:
						// with children A (no Don100Percent) and B (one Don100Percent), the first
						// call skips A and returns B, and the second call ends the sequence.
						while (var2_filter.MoveNext()) {
							if (Core.Exists(Core.FilterElements(Core.CreateQName("Don100Percent", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current))))) {
								current = var2_filter.Current;
								pos++;
								return true;
							}
						}
						state = 3;
						break;
					// Reached once the inner filter is exhausted; the filter is disposed and the
					// sequence ends.
					case 3:
						state = 0;
						MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
				}
				return false;
			}

			public void Dispose() {
				MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
	}

	/// <summary>
	/// Yields the ITR4 children of the first input item that contain at least one Schedule80G
	/// child. Only the first input item is examined.
	/// </summary>
	private class seq448_filter : System.Collections.IEnumerable {
		private System.Collections.IEnumerable var1_filter_elements_qname;

		public seq448_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}

		public System.Collections.IEnumerator GetEnumerator() {
			return new @Enumerator(this);
		}

		private class @Enumerator : IMFEnumerator {
			private System.Collections.IEnumerator var2_filter_elements_qname = null;
			private int state = 1;
			private object current;
			private int pos;
			private @seq448_filter closure;

			public @Enumerator(@seq448_filter closure) {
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
					case 1:
						state = 2;
						// Core.First picks the first input node, and its ITR4 children become the
						// candidates.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						break;
					case 2:
						while (var2_filter_elements_qname.MoveNext()) {
							// The condition only tests whether Schedule80G exists; the ITR4 node
							// itself, not its Schedule80G child, becomes the current item.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current))) {
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
						}
						state = 3;
						break;
					case 3:
						state = 0;
						MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
				}
				return false;
			}

			public void Dispose() {
				MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
	}

	/// <summary>
	/// Yields three leading items and then one element per DoneeWithPan entry. The leading items
	/// are an attribute with a fixed text value, the prebuilt element var2, and one element named
	/// var3 with seq450_seq_ content. Each DoneeWithPan entry under the first Don100Percent of the
	/// first Schedule80G in var15_current then gives another var3-named element with seq457_seq_
	/// content. Example: two DoneeWithPan entries give five items; none gives three.
	/// </summary>
	private class seq449_join : System.Collections.IEnumerable {
		private Altova.Types.QName var1_create_qname;
		private Altova.Mapforce.IMFNode var2_create_element_qname;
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
		/// The node searched for DoneeWithPan entries; the search path starts at its Schedule80G
		/// child.
		/// </summary>
		private Altova.Mapforce.IMFNode var15_current;
		private Altova.Mapforce.IMFNode var17_create_attribute_qname;
		private Altova.Mapforce.IMFNode var18_create_attribute_qname;
		private Altova.Mapforce.IMFNode var19_create_attribute_qname;
		private Altova.Mapforce.IMFNode var20_create_attribute_qname;

		public seq449_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_element_qname, Altova.Mapforce.IMFNode var11_create_element_qname, Altova.Mapforce.IMFNode var12_create_element_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_current, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname) {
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
			this.var20_create_attribute_qname = var20_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator() {
			return new @Enumerator(this);
		}

		private class @Enumerator : IMFEnumerator {
			/// <summary>
			/// Opened in state 4, only after the three leading items have been yielded, and
			/// disposed in state 6 or by Dispose.
			/// </summary>
			private System.Collections.IEnumerator var16_filter_elements_qname = null;
			private int state = 1;
			private object current;
			private int pos;
			private @seq449_join closure;

			public @Enumerator(@seq449_join closure) {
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
					case 1:
						state = 2;
						// The attribute is named by var1_create_qname; its literal text is boxed
						// by Core.Box before it becomes the value.
						current = Core.CreateAttribute(closure.var1_create_qname, Core.Box(@"80G100"));
						pos++;
						return true;
					case 2:
						state = 3;
						// The caller's prebuilt node is yielded as it is and is not rebuilt on
						// each enumeration.
						current = closure.var2_create_element_qname;
						pos++;
						return true;
					case 3:
						state = 4;
						// Eleven captured values are passed to seq450_seq_ by position, so
						// reordering them changes which value fills which slot of that element.
						current = Core.CreateElement(closure.var3_create_qname, new seq450_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_element_qname, closure.var11_create_element_qname, closure.var12_create_element_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname));
						pos++;
						return true;
					case 4:
						state = 5;
						// Only the first Don100Percent of the first Schedule80G is searched;
						// DoneeWithPan entries under any other Don100Percent or Schedule80G are
						// never visited.
						var16_filter_elements_qname = Core.FilterElements(Core.CreateQName("DoneeWithPan", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Don100Percent", "http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), closure.var15_current))))).GetEnumerator();
						break;
					case 5:
						state = 5;
						if (!var16_filter_elements_qname.MoveNext()) {
							state = 6;
							break;
						}
						// The argument order differs from the seq450_seq_ call: var7 comes before
						// var5, and the current DoneeWithPan node is fourth. Any edit must keep
						// each value in its position for seq457_seq_.
						current = Core.CreateElement(closure.var3_create_qname, new seq457_seq_(closure.var4_create_qname, closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode) var16_filter_elements_qname.Current, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var13_create_attribute_qname, closure.var20_create_attribute_qname, closure.var14_create_attribute_qname));
						pos++;
						return true;
					case 6:
						// In this final state the donee enumerator is disposed and cleared, and
						// every later MoveNext returns false.
						state = 0;
						MFEnumerator.Dispose(var16_filter_elements_qname);
						var16_filter_elements_qname = null;
						return false;
					}
				}
				return false;
			}

			/// <summary>
			/// Releases the donee enumerator when enumeration stops before state 6 is reached.
			/// </summary>
			public void Dispose() {
				MFEnumerator.Dispose(var16_filter_elements_qname);
				var16_filter_elements_qname = null;
			}
		}
	}
	}
}
