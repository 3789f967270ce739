/*
 * Builds, as lazily evaluated sequences, the elements of an output tree from the ITR4 children of
 * an input node. Each sequence type is a small state machine: GetEnumerator hands back an
 * Enumerator that keeps the sequence object as its closure, and each MoveNext call moves an
 * integer state forward, sets current, increments pos and returns true, until state reaches 0 and
 * MoveNext returns false. seq108_join drives the rest, running eleven blocks in turn; each block
 * walks the ITR4 children of the first input item, either directly or through a seqNNN_filter that
 * keeps only some of them, and yields one element per child. Each element's content comes from a
 * seqNNN_seq_ that lists two attribute nodes and then a text value, such as the ResidenceNo text
 * read by seq109_seq_. Inner enumerators are opened when a block starts and disposed when it ends,
 * or in Dispose if enumeration stops early.
 */
namespace XmlToDataSet {
	#pragma warning disable 1591

	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq104_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Yields exactly three items in order: the closure's first attribute node, its second
			/// attribute node, then the literal "Mobile". A fourth MoveNext finds state 0 and
			/// returns false.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Holds the last item yielded, and keeps that value after MoveNext has returned
				/// false.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far, exposed as Position: 1 after the first successful
				/// MoveNext and 3 after the last.
				/// </summary>
				private int pos;
				private seq104_seq_ closure;
				/// <summary>
				/// 1 means nothing has been yielded yet, 2 and 3 mean the second or third item
				/// comes next, and 0 means finished.
				/// </summary>
				private int state = 1;
				public Enumerator(seq104_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					// Every case below returns, so each call makes at most one pass through the
					// switch, and the loop only matters for detecting state 0.
					while(state != 0) {
						switch(state) {
							case 1: // Select Result
							{
								// The next state is stored before returning so that the following
								// MoveNext resumes with the second item instead of repeating the
								// first.
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2: // Select Result
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: // Select Result
							{
								// State 0 marks the end, so the next call skips the loop and
								// returns false.
								state = 0;
								current = @"Mobile";
								pos++;
								return true;
							}
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerators.
				/// </summary>
				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Three-item sequence made of two attribute nodes captured at construction, followed by
		/// the text "EMail". Its enumerator has the same layout as the one for "Mobile" and differs
		/// only in that literal.
		/// </summary>
		private class seq105_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Only stores the two nodes. Nothing is evaluated until a caller enumerates the
			/// sequence.
			/// </summary>
			public seq105_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each call returns a new Enumerator that starts at state 1, so separate passes over
			/// one instance keep their own position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			/// <summary>
			/// Yields the first attribute, then the second, then "EMail", and moves state from 1 to
			/// 2 to 3 to 0.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq105_seq_ closure;
				private int state = 1;
				public Enumerator(seq105_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					while(state != 0) {
						switch(state) {
							case 1: // Select Result
							{
								// Moving to state 2 makes the next call yield the second attribute
								// node.
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2: // Select Result
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: // Select Result
							{
								// Setting state 0 together with the last item makes the fourth
								// MoveNext return false without yielding anything.
								state = 0;
								current = @"EMail";
								pos++;
								return true;
							}
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release, because no inner enumerator is held.
				/// </summary>
				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Same three-step sequence as the "EMail" one, but the third item is the text "StdCode".
		/// </summary>
		private class seq106_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq106_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			/// <summary>
			/// With state running from 1 to 0 over three calls, Position reads 1, 2 and 3 after the
			/// successful calls.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq106_seq_ closure;
				private int state = 1;
				public Enumerator(seq106_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					while(state != 0) {
						switch(state) {
							case 1: // Select Result
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2: // Select Result
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: // Select Result
							{
								// Final item: the literal is yielded and state 0 ends the sequence
								// on the next call.
								state = 0;
								current = @"StdCode";
								pos++;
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
		/// Same three-step sequence again, ending with the text "Phone" after the two captured
		/// attribute nodes.
		/// </summary>
		private class seq107_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq107_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			/// <summary>
			/// Yields the two attribute nodes, then "Phone". No input is read, so the sequence has
			/// exactly three items.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq107_seq_ closure;
				private int state = 1;
				public Enumerator(seq107_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					while(state != 0) {
						switch(state) {
							case 1: // Select Result
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2: // Select Result
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: // Select Result
							{
								// State 0 is set with the last item, so Phone is yielded once and
								// the sequence then ends.
								state = 0;
								current = @"Phone";
								pos++;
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
		/// Joins the input with eleven output blocks. It captures the input sequence, the name
		/// shared by every output element, one attribute shared by all blocks (var5), and one
		/// attribute for each block: var4, var7, var9 and so on up to var25.
		/// </summary>
		private class seq108_join : System.Collections.IEnumerable {
			/// <summary>
			/// Input sequence. Each block first checks that it has any item at all, and then
			/// searches only its first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Element name passed to CreateElement in all eleven blocks, so every yielded element
			/// has this name whichever block produced it.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			/// <summary>
			/// Passed as the second attribute to the content sequence of every block, while the
			/// first attribute differs from block to block.
			/// </summary>
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private Altova.Mapforce.IMFNode var23_create_attribute_qname;
			private Altova.Mapforce.IMFNode var25_create_attribute_qname;
			/// <summary>
			/// Only stores its arguments. Filtering and element creation happen later, one element
			/// per MoveNext call.
			/// </summary>
			public seq108_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
				this.var25_create_attribute_qname = var25_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			/// <summary>
			/// Runs eleven blocks in a fixed order and yields every element of one block before
			/// starting the next. Each block owns one inner enumerator field, which its Filter
			/// Elements case opens and its Elements completed case disposes.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq108_join closure;
				/// <summary>
				/// One inner enumerator per block. It is non-null only from the moment its block
				/// opens it until that block finishes.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private System.Collections.IEnumerator var6_filter;
				private System.Collections.IEnumerator var8_filter;
				private System.Collections.IEnumerator var10_filter_elements_qname;
				private System.Collections.IEnumerator var12_filter_elements_qname;
				private System.Collections.IEnumerator var14_filter_elements_qname;
				private System.Collections.IEnumerator var16_filter_elements_qname;
				private System.Collections.IEnumerator var18_filter;
				private System.Collections.IEnumerator var20_filter_elements_qname;
				private System.Collections.IEnumerator var22_filter;
				private System.Collections.IEnumerator var24_filter;
				/// <summary>
				/// Holds the case number to resume at. Each block uses three numbers (start,
				/// elements, completed), and 0 means finished.
				/// </summary>
				private int state = 1;
				public Enumerator(seq108_join closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					// Cases hand control forward with goto case because C# does not allow
					// fall-through. The loop itself only comes back to the switch after the break
					// in case 1 or in case 54.
					while(state != 0) {
						switch(state) {
							case 1: // Trigger
							{
								// Does no work. The break re-enters the loop, which then runs case
								// 2.
								state = 2;
								break;
							}
							case 2: // Filter Elements
							{
								// State is set to the Elements case first, and the check below
								// overrides it when the input is empty.
								state = 3;
								// With an empty input this block yields nothing and jumps straight
								// to the next block's check. With empty input all eleven blocks
								// skip, and the first MoveNext returns false.
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 6;
									goto case 6;
								}
								// Walks every ITR4 element under the first input item. This block
								// applies no further condition to those elements.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 3;
							}
							case 3: // Elements
							{
								// Staying at state 3 makes the next MoveNext resume pulling from
								// the same inner enumerator.
								state = 3;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 4;
									goto case 4;
								} else {
									// One output element per ITR4 child. Its content comes from
									// seq109_seq_, built from var4, the shared var5 and the child
									// node itself.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq109_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current));
									// pos counts across all blocks. For example, with 2 ITR4
									// children of which 1 passes seq110_filter, the first two
									// blocks yield positions 1, 2 and 3.
									pos++;
									return true;
								}
							}
							case 4: // Elements completed
							{
								state = 6;
								// The exhausted enumerator is disposed and its field cleared, so
								// once a block finishes only blocks still running hold an open
								// enumerator.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								goto case 6;
							}
							case 6: // Filter Elements
							{
								// The second block repeats the same three-step pattern with its
								// own state numbers 6, 8 and 9.
								state = 8;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 11;
									goto case 11;
								}
								// This block keeps only the ITR4 children that pass seq110_filter,
								// meaning those that have a ResidenceName under PartA_GEN1,
								// PersonalInfo and Address.
								var6_filter = new seq110_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 8;
							}
							case 8: // Elements
							{
								state = 8;
								if (!var6_filter.MoveNext()) {
									state = 9;
									goto case 9;
								} else {
									// Content comes from seq111_seq_, with var7 as the first
									// attribute followed by the shared var5.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq111_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var6_filter.Current));
									pos++;
									return true;
								}
							}
							case 9: // Elements completed
							{
								state = 11;
								Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
								var6_filter = null;
								goto case 11;
							}
							case 11: // Filter Elements
							{
								state = 13;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 16;
									goto case 16;
								}
								// Same shape as the previous block, but seq112_filter chooses the
								// children.
								var8_filter = new seq112_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 13;
							}
							case 13: // Elements
							{
								state = 13;
								if (!var8_filter.MoveNext()) {
									state = 14;
									goto case 14;
								} else {
									// Content is built by seq113_seq_ around var9, the shared var5
									// and the filtered child.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq113_seq_(closure.var9_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var8_filter.Current));
									pos++;
									return true;
								}
							}
							case 14: // Elements completed
							{
								state = 16;
								Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
								var8_filter = null;
								goto case 16;
							}
							case 16: // Filter Elements
							{
								state = 18;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 21;
									goto case 21;
								}
								// Unfiltered again: every ITR4 child of the first input item gets
								// an element built by seq114_seq_ with var11.
								var10_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 18;
							}
							case 18: // Elements
							{
								state = 18;
								if (!var10_filter_elements_qname.MoveNext()) {
									state = 19;
									goto case 19;
								} else {
									// The output element reuses the shared name, so callers can
									// tell these rows from other blocks' rows only by their
									// content and their position.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq114_seq_(closure.var11_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var10_filter_elements_qname.Current));
									pos++;
									return true;
								}
							}
							case 19: // Elements completed
							{
								state = 21;
								Altova.Mapforce.MFEnumerator.Dispose(var10_filter_elements_qname);
								var10_filter_elements_qname = null;
								goto case 21;
							}
							case 21: // Filter Elements
							{
								state = 23;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 26;
									goto case 26;
								}
								// Another unfiltered block, re-evaluating First on the input for
								// its own pass over the ITR4 children.
								var12_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 23;
							}
							case 23: // Elements
							{
								state = 23;
								if (!var12_filter_elements_qname.MoveNext()) {
									state = 24;
									goto case 24;
								} else {
									// Content is built by seq115_seq_ with var13.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq115_seq_(closure.var13_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var12_filter_elements_qname.Current));
									pos++;
									return true;
								}
							}
							case 24: // Elements completed
							{
								state = 26;
								Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname);
								var12_filter_elements_qname = null;
								goto case 26;
							}
							case 26: // Filter Elements
							{
								state = 28;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 31;
									goto case 31;
								}
								// Unfiltered block whose elements are built by seq116_seq_ with
								// var15.
								var14_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 28;
							}
							case 28: // Elements
							{
								state = 28;
								if (!var14_filter_elements_qname.MoveNext()) {
									state = 29;
									goto case 29;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq116_seq_(closure.var15_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var14_filter_elements_qname.Current));
									pos++;
									return true;
								}
							}
							case 29: // Elements completed
							{
								state = 31;
								Altova.Mapforce.MFEnumerator.Dispose(var14_filter_elements_qname);
								var14_filter_elements_qname = null;
								goto case 31;
							}
							case 31: // Filter Elements
							{
								state = 33;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 36;
									goto case 36;
								}
								// Unfiltered block whose elements are built by seq117_seq_ with
								// var17.
								var16_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 33;
							}
							case 33: // Elements
							{
								state = 33;
								if (!var16_filter_elements_qname.MoveNext()) {
									state = 34;
									goto case 34;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq117_seq_(closure.var17_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var16_filter_elements_qname.Current));
									pos++;
									return true;
								}
							}
							case 34: // Elements completed
							{
								state = 36;
								Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
								var16_filter_elements_qname = null;
								goto case 36;
							}
							case 36: // Filter Elements
							{
								state = 38;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 41;
									goto case 41;
								}
								// Filtered block, with the children chosen by seq118_filter.
								var18_filter = new seq118_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 38;
							}
							case 38: // Elements
							{
								state = 38;
								if (!var18_filter.MoveNext()) {
									state = 39;
									goto case 39;
								} else {
									// Content is built by seq119_seq_ with var19.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq119_seq_(closure.var19_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var18_filter.Current));
									pos++;
									return true;
								}
							}
							case 39: // Elements completed
							{
								state = 41;
								Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
								var18_filter = null;
								goto case 41;
							}
							case 41: // Filter Elements
							{
								state = 43;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 46;
									goto case 46;
								}
								// Unfiltered block whose elements are built by seq120_seq_ with
								// var21.
								var20_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 43;
							}
							case 43: // Elements
							{
								state = 43;
								if (!var20_filter_elements_qname.MoveNext()) {
									state = 44;
									goto case 44;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq120_seq_(closure.var21_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var20_filter_elements_qname.Current));
									pos++;
									return true;
								}
							}
							case 44: // Elements completed
							{
								state = 46;
								Altova.Mapforce.MFEnumerator.Dispose(var20_filter_elements_qname);
								var20_filter_elements_qname = null;
								goto case 46;
							}
							case 46: // Filter Elements
							{
								state = 48;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 51;
									goto case 51;
								}
								// Filtered block, with the children chosen by seq121_filter and
								// content built by seq122_seq_ with var23.
								var22_filter = new seq121_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 48;
							}
							case 48: // Elements
							{
								state = 48;
								if (!var22_filter.MoveNext()) {
									state = 49;
									goto case 49;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq122_seq_(closure.var23_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var22_filter.Current));
									pos++;
									return true;
								}
							}
							case 49: // Elements completed
							{
								state = 51;
								Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
								var22_filter = null;
								goto case 51;
							}
							case 51: // Filter Elements
							{
								state = 53;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									// Last block: there is no next block to jump to, so an empty
									// input ends enumeration here directly.
									state = 0;
									return false;
								}
								// Final block, with the children chosen by seq123_filter and
								// content built by seq124_seq_ with var25.
								var24_filter = new seq123_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 53;
							}
							case 53: // Elements
							{
								state = 53;
								if (!var24_filter.MoveNext()) {
									state = 54;
									goto case 54;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq124_seq_(closure.var25_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var24_filter.Current));
									pos++;
									return true;
								}
							}
							case 54: // Elements completed
							{
								// The last inner enumerator is done. State 0 lets the break end
								// the loop, and MoveNext returns false.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
								var24_filter = null;
								break;
							}
							// Any state without a case ends enumeration.
							default:
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the inner enumerator of whichever block was running when a caller
				/// stopped early. Fields of finished blocks were already set to null when those
				/// blocks completed.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var10_filter_elements_qname);
					var10_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname);
					var12_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var14_filter_elements_qname);
					var14_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
					var16_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
					var18_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var20_filter_elements_qname);
					var20_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
					var22_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
					var24_filter = null;
				}
			}
		}

		/// <summary>
		/// Content of the first block's elements: two attribute nodes, then the ResidenceNo text of
		/// the ITR4 child captured as var3_current.
		/// </summary>
		private class seq109_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The ITR4 child that this element was created for. The third item is read from it.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq109_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			/// <summary>
			/// Yields three items with state running from 1 to 2 to 3 to 0. Only the third item
			/// reads from the source tree.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq109_seq_ closure;
				private int state = 1;
				public Enumerator(seq109_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					while(state != 0) {
						switch(state) {
							case 1: // Select Result
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2: // Select Result
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3: // Select Result
							{
								state = 0;
								// Descends PartA_GEN1, PersonalInfo, Address and then ResidenceNo,
								// taking only the first match at each level, and turns that node
								// into its string value.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ResidenceNo", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Address", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PersonalInfo", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))));
								pos++;
								return true;
							}
						}
					}
					return false;
				}

				/// <summary>
				/// Nothing to release: the path is evaluated inside a single expression and no
				/// enumerator is kept open.
				/// </summary>
				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Lazy filter over the ITR4 children of the first input item. It keeps the children that
		/// have a ResidenceName under PartA_GEN1, PersonalInfo and Address.
		/// </summary>
		private class seq110_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq110_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq110_filter closure;
				/// <summary>
				/// Source enumerator over the ITR4 children. It is open from the first MoveNext
				/// until the source runs out.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq110_filter closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					while(state != 0) {
						switch(state) {
							case 1: // Filter Elements
							{
								state = 2;
								// There is no empty check here, because seq108_join builds this
								// filter only after confirming that the input has items.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", @"http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							}
							case 2: // Elements
							{
								state = 2;
								// Skips children until one passes. For children A without a
								// ResidenceName and B with one, the first call skips A and yields
								// B.
								while(true) {
									if (!var2_filter_elements_qname.MoveNext()) {
										state = 3;
										goto case 3;
									}
									// Only existence is tested: the value of ResidenceName plays
									// no part, and only the first match at each level is descended
									// into.
									if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ResidenceName", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Address", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PersonalInfo", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", @"http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))))))) {
										break;
									}
								}
								// Yields the matching child node itself, which seq108_join then
								// wraps in an output element.
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							case 3: // Elements completed
							{
								// The source is exhausted: dispose it, and the break lets the loop
								// see state 0 so MoveNext returns false.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								break;
							}
							default:
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Covers a caller that stops before the source runs out, which would otherwise
				/// leave the source enumerator open.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}

		private partial class seq111_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Same three fields as in seq109_seq_: the two attribute nodes and the ITR4 child that
			/// passed seq110_filter.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The filtered child, which is known to have a ResidenceName under PartA_GEN1,
			/// PersonalInfo and Address.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq111_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Per-pass state. Each Enumerator starts with state 1 and pos 0, independent of
				/// any other pass over the same sequence.
				/// </summary>
				private object current;
				private int pos;
				private seq111_seq_ closure;
				private int state = 1;
				public Enumerator(seq111_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}
			}
		}
	}
}
