/*
 * Defines nested lazy sequences for MappingMapToExcel_file_3, each driven by a small state-machine
 * Enumerator that works out its items only as MoveNext is called. The filter classes take the
 * first item of a captured sequence, walk its ITR3 children, and pass on only those whose first
 * PartA_GEN1 and first FilingStatus hold a given child element (NoticeNo, NoticeDate, ReceiptNo or
 * OrigRetFiledDate). The seq_ classes capture ready-made nodes plus a context node and yield them
 * in a fixed order, ending with a value read from that context node. seq108_seq_ and seq113_seq_
 * also build two new attributes and turn a date element into a number string through
 * Xlsx.DateToXLSX. Every enumerator records its progress in a state integer, counts yielded items
 * in pos, and stops for good once state reaches 0.
 */
using Altova.Mapforce;
using Altova;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider {
		private partial class seq105_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Walks the ITR3 children of the first captured node. State 1 builds the child
			/// enumerator, state 2 tests and yields matching children, state 3 releases the child
			/// enumerator, and state 0 means finished.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Last yielded ITR3 element. It stays null until the first MoveNext that returns
				/// true.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts yielded matches only. Rejected ITR3 children do not change it.
				/// </summary>
				private int pos;
				private seq105_filter closure;
				/// <summary>
				/// Child enumerator created in state 1 and released in state 3 or in Dispose. It is
				/// the only resource this enumerator owns.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// Starts at 1, so the first MoveNext builds the child enumerator before it tests
				/// anything.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Keeps the owning seq105_filter, so the captured sequence is read only when
				/// MoveNext first runs and not at construction.
				/// </summary>
				public Enumerator(seq105_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				/// <summary>
				/// Number of matches yielded so far. For example, it is 2 after two ITR3 elements
				/// have passed the test.
				/// </summary>
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				public bool MoveNext() {
					// The loop lets one call pass through several states. State 1 goes on to state
					// 2, a rejected element retries state 2, and running out moves to state 3, all
					// before the call returns.
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Only the first item of the captured sequence serves as the
								// parent, and any further items in it are ignored. The cast
								// requires that first item to be an IMFNode.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// When the ITR3 children run out, switching to state 3 lets this
								// same call release the enumerator and return false.
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// Looks at the first PartA_GEN1 child, then at its first
								// FilingStatus child, and keeps this ITR3 element only if that
								// FilingStatus has at least one NoticeNo child. Later PartA_GEN1
								// or FilingStatus siblings are never checked.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NoticeNo", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))))) {
									// Yields the ITR3 element itself, not the NoticeNo node. State
									// stays 2, so the next call resumes with the following child.
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								// Rejected element: state is still 2, so the loop goes straight on
								// to the next child without returning.
								break;
							case 3:
								// Setting state to 0 before returning means any later MoveNext
								// skips the loop and returns false.
								state = 0;
								// Releasing and clearing the field here leaves nothing for a later
								// Dispose call to release.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}
					// Reached only when state is already 0, that is, after the sequence has ended.
					return false;
				}
				/// <summary>
				/// Releases the child enumerator when iteration stops early. After a normal end the
				/// field is already null.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields exactly three items. The first two are the captured nodes in constructor order,
		/// and the third is the string value of NoticeNo under the context node's
		/// PartA_GEN1/FilingStatus path.
		/// </summary>
		private class seq106_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded unchanged as the second item.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node read only for the third item, so the NoticeNo lookup waits until the
			/// third MoveNext.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq106_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns a new enumerator at state 1. The sequence can therefore be walked
			/// more than once, and each pass looks up NoticeNo again.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			/// <summary>
			/// Each state yields one item and then advances, from 1 to 2, from 2 to 3 and from 3 to
			/// 0. The fourth MoveNext returns false.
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
					this.state = 0;
					this.pos = 0;
				}
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The first item is the captured node exactly as passed in. No
								// copy or conversion is made here.
								current = closure.var1_create_attribute_qname;
								// Over the three items pos becomes 1, 2 and 3, so Position reads 3
								// once the text item has been yielded.
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// Takes the first PartA_GEN1, its first FilingStatus and that
								// node's first NoticeNo, and converts that node to a string with
								// NodeToString. This class makes no presence test of its own; the
								// matching test for NoticeNo is the one in seq105_filter.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NoticeNo", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
								pos++;
								return true;
						}
					}
					// Returns false once state is 0, which is after all three items.
					return false;
				}
				/// <summary>
				/// Holds no enumerator of its own, so there is nothing to release.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Filters the same way as seq105_filter, except that an ITR3 child is passed on only when
		/// its first PartA_GEN1/FilingStatus holds a NoticeDate element.
		/// </summary>
		private class seq107_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Captured sequence whose first item is the parent of the ITR3 elements. It is not
			/// read until the first MoveNext.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq107_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call gets a fresh enumerator, so every pass re-reads the captured sequence and
			/// filters again.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq107_filter closure;
				/// <summary>
				/// Child enumerator over the ITR3 elements. It is opened in state 1 and closed in
				/// state 3 or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq107_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Only the first captured item is used as the parent, and it must
								// be an IMFNode.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// Running out of children moves to state 3 in this same call,
								// which then returns false.
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// Keeps this ITR3 element if the first FilingStatus under its
								// first PartA_GEN1 has at least one NoticeDate child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NoticeDate", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))))) {
									// Yields the ITR3 element itself and leaves state at 2 so that
									// scanning resumes on the next call.
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								// A failed test keeps state 2, so the loop checks the next child
								// at once.
								break;
							case 3:
								// State 0 makes any later MoveNext return false without touching
								// the released enumerator.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the child enumerator if the caller stops before the end.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields four items in order: the captured node, a new attribute named by the captured
		/// QName with value "n", a new attribute f in no namespace with value "d", and finally the
		/// NoticeDate converted to a number string.
		/// </summary>
		private class seq108_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Only the attribute's name is kept. The attribute itself is built in state 2, so each
			/// pass creates a new attribute node.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node holding the PartA_GEN1/FilingStatus/NoticeDate path used by the fourth
			/// item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq108_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq108_seq_ closure;
				/// <summary>
				/// The states run 1 to 2 to 3 to 4 to 0, so the fifth MoveNext returns false.
				/// </summary>
				private int state = 1;
				public Enumerator(seq108_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The first item is the captured node, passed through as it is.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The second item is made on each call from the captured QName and
								// the boxed text "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 4;
								// The third item's name is built with an empty namespace, so it is
								// an unqualified attribute f whose value is "d".
								current = Altova.Functions.Core.CreateAttribute(Altova.Functions.Core.CreateQName("f", ""), Altova.Functions.Core.Box("d"));
								pos++;
								return true;
							case 4:
								state = 0;
								// Takes the string value of the first NoticeDate under the first
								// PartA_GEN1/FilingStatus and parses it with ParseDate. It then
								// converts the date with Xlsx.DateToXLSX and formats the resulting
								// double with DoubleToString. All of this happens only when the
								// fourth item is requested.
								current = Altova.CoreTypes.DoubleToString(Altova.Functions.Xlsx.DateToXLSX(Altova.CoreTypes.ParseDate(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NoticeDate", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
								// After this item pos is 4, the full length of the sequence.
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release, because all items are built on demand from captured values.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Yields three items: the two captured nodes, then the string value of ReturnType under
		/// the context node's first PartA_GEN1/FilingStatus.
		/// </summary>
		private class seq109_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node, read only when the third item is produced.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq109_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// A new enumerator per call, so every walk looks up ReturnType again.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq109_seq_ closure;
				private int state = 1;
				public Enumerator(seq109_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				/// <summary>
				/// Steps through states 1, 2 and 3 one item per call, then returns false from state
				/// 0.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Yields the first captured node unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Yields the second captured node unchanged.
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3:
								state = 0;
								// The third item follows the first PartA_GEN1, its first
								// FilingStatus and its first ReturnType, and converts that node
								// with NodeToString.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ReturnType", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Holds no child enumerator, so Dispose does nothing.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Passes on the ITR3 children of the first captured node whose first
		/// PartA_GEN1/FilingStatus holds a ReceiptNo element, in document order.
		/// </summary>
		private class seq110_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Read only from the first MoveNext onward, and only its first item is used.
			/// </summary>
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
				/// Child enumerator owned by this enumerator. It is released when the children run
				/// out or when Dispose is called.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq110_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// State 1 only prepares the child enumerator. The break then drops
								// straight into state 2 in the same call.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// When there are no more children, move to state 3 to release the
								// enumerator and report the end.
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// Test for at least one ReceiptNo child under the first
								// FilingStatus of the first PartA_GEN1.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ReceiptNo", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))))) {
									// The yielded value is the ITR3 element that passed, not the
									// ReceiptNo node.
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Clearing the field after Dispose leaves nothing for a later
								// Dispose call to release.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Three items: the two captured nodes, then the ReceiptNo string value from the context
		/// node's PartA_GEN1/FilingStatus path.
		/// </summary>
		private class seq111_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node used only by the third item.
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
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq111_seq_ closure;
				private int state = 1;
				public Enumerator(seq111_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				/// <summary>
				/// Each call yields the next fixed item. For example, the third call yields the
				/// ReceiptNo text and sets state to 0.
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
								// Reads the first ReceiptNo under the first FilingStatus of the
								// first PartA_GEN1 and converts it with NodeToString. The matching
								// presence test is the one in seq110_filter.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ReceiptNo", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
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
		/// Passes on only those ITR3 children whose first PartA_GEN1/FilingStatus holds an
		/// OrigRetFiledDate element.
		/// </summary>
		private class seq112_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Captured sequence whose first item supplies the ITR3 children.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq112_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq112_filter closure;
				/// <summary>
				/// Child enumerator, opened lazily and released at the end or in Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq112_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Builds the child enumerator from the first captured item, which
								// must be an IMFNode.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// Keeps this ITR3 element if the first FilingStatus under its
								// first PartA_GEN1 has at least one OrigRetFiledDate child.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OrigRetFiledDate", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								// A rejected child does not end the call. The loop continues with
								// state 2.
								break;
							case 3:
								state = 0;
								// Releases the child enumerator as soon as the scan ends, before
								// false is returned.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Covers the early-stop case. After a full scan the field is already null.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Yields four items like seq108_seq_: the captured node, attribute "n" under the captured
		/// QName, attribute f with value "d", then the OrigRetFiledDate as a number string.
		/// </summary>
		private class seq113_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute created on each pass in state 2.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node whose PartA_GEN1/FilingStatus/OrigRetFiledDate path feeds the fourth
			/// item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq113_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq113_seq_ closure;
				private int state = 1;
				public Enumerator(seq113_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
				/// <summary>
				/// The states advance 1 to 2 to 3 to 4 to 0, so four calls return true and the
				/// fifth returns false.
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
								// Builds a new attribute from the captured QName and the boxed
								// text "n" each time this state runs.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								state = 4;
								// The empty namespace makes f an unqualified attribute whose value
								// is "d".
								current = Altova.Functions.Core.CreateAttribute(Altova.Functions.Core.CreateQName("f", ""), Altova.Functions.Core.Box("d"));
								pos++;
								return true;
							case 4:
								state = 0;
								// Parses the string value of the first OrigRetFiledDate with
								// ParseDate, converts it with Xlsx.DateToXLSX, and formats the
								// resulting double with DoubleToString. The work happens only on
								// the fourth MoveNext.
								current = Altova.CoreTypes.DoubleToString(Altova.Functions.Xlsx.DateToXLSX(Altova.CoreTypes.ParseDate(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OrigRetFiledDate", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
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
		/// Three items: the two captured nodes, then the TaxStatus string value from the context
		/// node's first PartA_GEN1/FilingStatus.
		/// </summary>
		private class seq114_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node read only for the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq114_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq114_seq_ closure;
				private int state = 1;
				public Enumerator(seq114_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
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
								// The path goes through the first PartA_GEN1, first FilingStatus
								// and first TaxStatus, and NodeToString turns that node into text.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TaxStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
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
		/// Three items: the two captured nodes, then the string value of Place under the context
		/// node's first Verification child.
		/// </summary>
		private class seq115_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Context node that must contain the Verification element read by the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq115_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq115_seq_ closure;
				private int state = 1;
				public Enumerator(seq115_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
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
								// Unlike the other seq_ classes, this path skips
								// PartA_GEN1/FilingStatus and goes straight to the first
								// Verification child, then to its first Place.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Place", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Verification", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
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
		private partial class seq116_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Captured node that is kept unchanged for the sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Captured QName. It is stored as a name only, and no attribute is built at
			/// construction.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Context node, stored without being read at construction.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq116_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Returns a new Enumerator at state 1 on each call, so each walk starts from the
			/// beginning.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq116_seq_ closure;
				/// <summary>
				/// Starts at 1 like the other enumerators in this class.
				/// </summary>
				private int state = 1;
				public Enumerator(seq116_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				public int Position { get { return this.pos; } }
				public object Current { get { return this.current; } }
			}
		}
	}
}
