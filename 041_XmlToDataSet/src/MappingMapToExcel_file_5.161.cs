/*
 * Builds lazy sequences of XML nodes and strings from ITR5 tax return data, which become
 * attributes, elements and cell text in the output. The filter classes scan the ITR5 children of
 * the first input node and keep those whose first PartA_GEN2 has an AuditInfo child;
 * seq1756_filter takes seq1757_filter's result and also requires AudFrmName. The _seq_ classes
 * yield a fixed run of items: caller-supplied attribute nodes, then one value read from PartA_GEN2
 * at enumeration time. seq1766_join yields header items and then one element per Business entry.
 * Every enumerator is a state machine in which state 1 means not started and state 0 means
 * finished.
 */
namespace XmlToDataSet {

	/// <summary>
	/// Class MappingMapToExcel_file_5.
	/// </summary>
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider {

		#region Mapping-internal methods

		#region Function blocks

		private partial class seq1756_filter : System.Collections.IEnumerable {
		
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {

				/// <summary>
				/// Lazily yields each element from seq1757_filter whose first PartA_GEN2, then
				/// first AuditInfo, has at least one AudFrmName child. The while loop keeps running
				/// states that produce no item, so one call may pass over many rejected elements
				/// before it returns.
				/// </summary>
				public bool MoveNext() {

					// State 0 means finished, so any call after the end skips the loop and returns
					// false.
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The inner filter is built on the first MoveNext call and not in
								// a constructor, so no XML is read until enumeration begins.
								var2_filter = new seq1757_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								// On exhaustion the state becomes 3, and the same call goes round
								// the loop again to run the cleanup branch and return false.
								if (!var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								// Only the first PartA_GEN2 and the first AuditInfo under it are
								// examined, so an AudFrmName under a later sibling does not make
								// the element match.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AudFrmName","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AuditInfo","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN2","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
									// State stays 2, so the next call resumes with the next source
									// element.
									current = var2_filter.Current;
									// pos counts only yielded items, so Position is 1 after the
									// first match however many elements were rejected before it.
									++pos;
									return true;
								}
								break;
							case 3:
								state = 0;
								// The inner enumerator is released as soon as the sequence ends,
								// without waiting for Dispose.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Dispose can run before the end is reached, as when a consumer stops early, so it
				/// also releases the inner enumerator.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Yields the ITR5 children of the first node of the input sequence whose first PartA_GEN2
		/// child has at least one AuditInfo child; seq1756_filter narrows this result further.
		/// </summary>
		private class seq1757_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Only the first item of this sequence is used, as the parent whose ITR5 children are
			/// scanned.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1757_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			/// <summary>
			/// Each call returns a fresh enumerator over the same closure, so the sequence can be
			/// walked again, and each walk repeats the XML filtering.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			/// <summary>
			/// Its states are 1 (not started), 2 (scanning candidates), 3 (releasing the inner
			/// enumerator) and 0 (done).
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1757_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq1757_filter closure) { this.closure = closure; }
				/// <summary>
				/// Reset sets state to 0, not 1, so after it MoveNext returns false; calling
				/// GetEnumerator again is how to start over.
				/// </summary>
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Follows the filter pattern: state 1 opens the ITR5 enumerator, state 2 tests one
				/// candidate per loop pass, and state 3 releases it.
				/// </summary>
				public bool MoveNext() {

					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Names are matched together with their namespace, so ITR5 must
								// carry the ITR5 namespace while PartA_GEN2 and AuditInfo must
								// carry the Corpmaster one.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// For example, an ITR5 whose PartA_GEN2 holds AuditInfo is
								// yielded, while one whose PartA_GEN2 lacks it is passed over and
								// the loop goes on to the next ITR5 in the same call.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AuditInfo","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN2","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) {
									current = var2_filter_elements_qname.Current;
									++pos;
									return true;
								}
								break;
							case 3:
								state = 0;
								// The ITR5 enumerator is released at the end of the sequence,
								// before any Dispose call.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Covers early abandonment, when the consumer stops before state 3 has run.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields exactly three items in order: the two attribute nodes given to the constructor,
		/// then the text of AudFrmName found under PartA_GEN2/AuditInfo of var3_current.
		/// </summary>
		private class seq1758_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The start node for the PartA_GEN2/AuditInfo/AudFrmName path that produces the third
			/// item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq1758_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current) {

				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// A fresh enumerator per call, so the third item is read again from the node on each
			/// walk.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1758_seq_ closure;
				private int state = 1;
				public Enumerator(seq1758_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				
				/// <summary>
				/// No loop is needed because every live state returns an item. Trace: calls one to
				/// three return true with Position 1, 2 and 3, and call four finds state 0 and
				/// returns false.
				/// </summary>
				public bool MoveNext() {
					
					switch (state) {
						case 1:
							state = 2;
							// Both attribute nodes are yielded as passed in, and no new node is
							// created here.
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// The text is read on the third call, not at construction, and at each
							// step only the first matching child is followed.
							current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AudFrmName","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AuditInfo","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN2","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))));
							++pos;
							return true;
					}
					return false;
				}

				/// <summary>
				/// Nothing to release, since this enumerator opens no inner sequence.
				/// </summary>
				public void Dispose() {
		          
				}
			}
		}

		/// <summary>
		/// Applies the same test as seq1757_filter, to ITR5 children of the first input node whose
		/// first PartA_GEN2 has an AuditInfo child. Each class has its own copy of the test, so a
		/// change to one does not reach the other.
		/// </summary>
		private class seq1759_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1759_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1759_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq1759_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {

					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Opened on the first MoveNext call, which defers the XML scan
								// until enumeration begins.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// Only the first PartA_GEN2 is checked for an AuditInfo child, and
								// elements that fail do not end the call.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AuditInfo","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN2","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) {
									current = var2_filter_elements_qname.Current;
									++pos;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Releases the ITR5 enumerator as soon as the sequence is used up.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Handles a consumer that stops before the end of the sequence.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields the two given attribute nodes and then the AudFrmPAN text under
		/// PartA_GEN2/AuditInfo of var3_current, which is three items in all.
		/// </summary>
		private class seq1760_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1760_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current) {

				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1760_seq_ closure;
				private int state = 1;
				public Enumerator(seq1760_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				
				/// <summary>
				/// Three calls return true with Position 1, 2 and 3, and the fourth call returns
				/// false.
				/// </summary>
				public bool MoveNext() {
					
					switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// This follows the same path shape as seq1758_seq_ but ends at
							// AudFrmPAN, and it reads the first match at each level when the third
							// item is requested.
							current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AudFrmPAN","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AuditInfo","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN2","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))));
							++pos;
							return true;
					}
					return false;
				}

				/// <summary>
				/// Nothing to release, since no inner sequence is opened.
				/// </summary>
				public void Dispose() {
		          
				}
			}
		}

		/// <summary>
		/// The same ITR5 filter again: it keeps ITR5 children of the first input node whose first
		/// PartA_GEN2 contains AuditInfo.
		/// </summary>
		private class seq1761_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1761_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1761_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq1761_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {

					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The scan is deferred to the first MoveNext call, and only the
								// first node of the input sequence is used as the parent.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// A rejected element leaves state at 2, so the loop tests the next
								// ITR5 without returning.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AuditInfo","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN2","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) {
									current = var2_filter_elements_qname.Current;
									++pos;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Cleanup runs once, when the last ITR5 has been tested.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields four items: one given attribute, a new attribute with value n under a
		/// caller-supplied name, an attribute named f with value dt, and the AuditDate under
		/// PartA_GEN2/AuditInfo converted to a spreadsheet date number string.
		/// </summary>
		private class seq1762_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The name for the attribute created in state 2, whose value is fixed.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1762_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Types.QName var2_create_qname,Altova.Mapforce.IMFNode var3_current) {

				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1762_seq_ closure;
				private int state = 1;
				public Enumerator(seq1762_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				
				/// <summary>
				/// Trace: calls one to four return true with Position 1 to 4, and call five returns
				/// false because state is then 0.
				/// </summary>
				public bool MoveNext() {
					
					switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							// A new attribute node is created on every walk. The caller chooses
							// its name and the value is always n.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box("n"));
							++pos;
							return true;
						case 3:
							state = 4;
							// Both the name and the value of this attribute are fixed in the code
							// and do not depend on the input.
							current = Altova.Functions.Core.CreateAttribute(Altova.Functions.Core.CreateQName("f",""),Altova.Functions.Core.Box("dt"));
							++pos;
							return true;
						case 4:
							state = 0;
							// The text of the first AuditDate is parsed as a date, turned into a
							// spreadsheet date serial by DatetimeToXLSX, and formatted with
							// DoubleToString, so the output is a number string and not the
							// original date text.
							current = Altova.CoreTypes.DoubleToString(Altova.Functions.Xlsx.DatetimeToXLSX(Altova.CoreTypes.ParseDate(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AuditDate","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AuditInfo","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN2","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current))))))))));
							++pos;
							return true;
					}
					return false;
				}

				/// <summary>
				/// Nothing to release, since no inner sequence is opened.
				/// </summary>
				public void Dispose() {
		          
				}
			}
		}

		/// <summary>
		/// Yields the two given attribute nodes and then the text of PrevYrMemPartChange, three
		/// items in all.
		/// </summary>
		private class seq1763_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1763_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current) {

				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1763_seq_ closure;
				private int state = 1;
				public Enumerator(seq1763_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				
				public bool MoveNext() {
					
					switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// This path is one level shorter than the audit ones, because
							// PrevYrMemPartChange is read directly under the first PartA_GEN2 and
							// not under AuditInfo.
							current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PrevYrMemPartChange","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN2","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))));
							++pos;
							return true;
					}
					return false;
				}

				public void Dispose() {
		          
				}
			}
		}

		/// <summary>
		/// The same ITR5 filter, with the same AuditInfo requirement under the first PartA_GEN2.
		/// </summary>
		private class seq1764_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1764_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1764_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq1764_filter closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {

					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The work is deferred until the first MoveNext call.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// Elements without AuditInfo are passed over inside the loop, and
								// only matches return true.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AuditInfo","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN2","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) {
									current = var2_filter_elements_qname.Current;
									++pos;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Releases the ITR5 enumerator at the end, before Dispose is
								// called.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);var2_filter_elements_qname = null;
				}
			}
		}

		/// <summary>
		/// Yields the two given attribute nodes and then the RepSec92EFlag text under
		/// PartA_GEN2/AuditInfo of var3_current.
		/// </summary>
		private class seq1765_seq_ : System.Collections.IEnumerable {

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq1765_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_current) {

				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}

			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1765_seq_ closure;
				private int state = 1;
				public Enumerator(seq1765_seq_ closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				
				public bool MoveNext() {
					
					switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// The flag text is yielded as read and is not converted to a boolean
							// or a number.
							current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RepSec92EFlag","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AuditInfo","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN2","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))));
							++pos;
							return true;
					}
					return false;
				}

				public void Dispose() {
		          
				}
			}
		}

		/// <summary>
		/// Yields a named attribute with the fixed value NatureOfBusiness, a prebuilt element, and
		/// a header element built from seq1767_seq_. It then yields one element per Business child
		/// under the first PartA_GEN2/NatOfBus of var8_current.
		/// </summary>
		private class seq1766_join : System.Collections.IEnumerable {

			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Types.QName var4_create_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			/// <summary>
			/// The node under which PartA_GEN2/NatOfBus/Business entries are looked up in state 4.
			/// </summary>
			private Altova.Mapforce.IMFNode var8_current;

			public seq1766_join(Altova.Types.QName var1_create_qname,Altova.Mapforce.IMFNode var2_create_element_qname,Altova.Types.QName var3_create_qname,Altova.Types.QName var4_create_qname,Altova.Mapforce.IMFNode var5_create_attribute_qname,Altova.Mapforce.IMFNode var6_create_attribute_qname,Altova.Mapforce.IMFNode var7_create_attribute_qname,Altova.Mapforce.IMFNode var8_current) {

				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_current = var8_current;
			}

			public System.Collections.IEnumerator GetEnumerator() { return new Enumerator(this); }

			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq1766_join closure;
				/// <summary>
				/// Open only from state 4 until cleanup in state 6 or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var9_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq1766_join closure) { this.closure = closure; }
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				
				
				/// <summary>
				/// Trace with two Business children: calls one to five return the attribute, the
				/// given element, the header element and two Business elements, and call six
				/// releases the enumerator and returns false. With no Business children only the
				/// first three items are produced.
				/// </summary>
				public bool MoveNext() {

					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Only the attribute name comes from the caller, and the value
								// text is fixed.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname,Altova.Functions.Core.Box("NatureOfBusiness"));
								++pos;
								return true;
							case 2:
								state = 3;
								// The caller's element node is yielded as passed, without being
								// rebuilt.
								current = closure.var2_create_element_qname;
								++pos;
								return true;
							case 3:
								state = 4;
								// The header element is created once, before any Business rows,
								// from var4 to var7.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,new seq1767_seq_(closure.var4_create_qname,closure.var5_create_attribute_qname,closure.var6_create_attribute_qname,closure.var7_create_attribute_qname));
								++pos;
								return true;
							case 4:
								state = 5;
								// State 4 yields nothing, so the loop goes straight to state 5 in
								// the same call. Only the first PartA_GEN2 and its first NatOfBus
								// are searched.
								var9_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Business","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NatOfBus","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN2","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var8_current))))).GetEnumerator();
								break;
							case 5:
								if (!var9_filter_elements_qname.MoveNext()) {
									state = 6;
									break;
								}
								// Each Business element gets an element with the same name as the
								// header, built by seq1770_join from that Business node. This call
								// passes var6 before var5, the reverse of the seq1767_seq_ call in
								// state 3.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,new seq1770_join(closure.var4_create_qname,closure.var6_create_attribute_qname,closure.var5_create_attribute_qname,(Altova.Mapforce.IMFNode)var9_filter_elements_qname.Current,closure.var7_create_attribute_qname));
								++pos;
								return true;
							case 6:
								state = 0;
								// Releases the Business enumerator once every row has been
								// yielded.
								Altova.Mapforce.MFEnumerator.Dispose(var9_filter_elements_qname);var9_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Releases the Business enumerator when enumeration stops partway through the
				/// rows.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var9_filter_elements_qname);var9_filter_elements_qname = null;
		          
				}
			}
		}

		private partial class seq1767_seq_ : System.Collections.IEnumerable {

			/// <summary>
			/// Filled from seq1766_join's var4 to var7, in that order, when the header element is
			/// built.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
		
		}
		#endregion
		#endregion
	}
}
