/*
 * Picks ITR2 elements out of an input node and builds three-item sequences of attributes and a
 * number string from values found under ScheduleBFLA, OthSrcRaceHorse and IncBFLA. The inner
 * filters (seq1155, seq1158, seq1161, seq1163) walk the ITR2 children of the first input item and
 * keep those that have ScheduleBFLA with OthSrcRaceHorse. The outer filters (seq1154, seq1157,
 * seq1160) each wrap one inner filter and also require one named child of IncBFLA. The seq_
 * classes yield a given attribute node, a new attribute holding "n", and the numeric text of one
 * such child after integer and unsigned conversions. Every enumerator is a lazy state machine:
 * state 1 sets up, 2 produces, 3 finishes, and 0 means done.
 */
namespace XmlToDataSet {
	
	
	/// <summary>
	/// MapForce MapToExcel_file_2 mapping
	/// </summary>
	public partial class MappingMapToExcel_file_2 : global::Altova.TraceProvider {
		
		private partial class seq1154_filter : global::System.Collections.IEnumerable {
			
			private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				
				/// <summary>
				/// Pulls candidates from the inner filter and yields only those that also have a
				/// BFlossPrevYrUndSameHeadSetoff child under the first IncBFLA. The while loop lets
				/// one call pass through several states, such as setup, many rejections and
				/// cleanup, before it returns.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
							case 1:
								this.state = 2;
								// The inner filter gets the same input sequence, so the ITR2 and
								// ScheduleBFLA/OthSrcRaceHorse checks run there and this class
								// only adds the deeper check.
								var2_filter = new seq1155_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								// Once the inner stream runs out, the state moves to 3 and the
								// loop goes straight on to cleanup in the same call, so the caller
								// gets false at once.
								if (!var2_filter.MoveNext()) {
									this.state = 3;
									break;
								}
								// Follows only the first match at each step (ScheduleBFLA, then
								// OthSrcRaceHorse, then IncBFLA) and accepts the candidate if any
								// BFlossPrevYrUndSameHeadSetoff element exists there.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
									// The accepted ITR2 node itself is yielded, not the nested
									// element, so later mapping steps start from the ITR2 level
									// again.
									this.current = var2_filter.Current;
									// pos counts only accepted items. After three accepted nodes
									// Position is 3, however many candidates were skipped.
									pos++;
									return true;
								}
								// A rejected candidate stays in state 2, so the loop asks the
								// inner filter for the next one without returning to the caller.
								break;
							case 3:
								this.state = 0;
								// The inner enumerator is released as soon as it is exhausted,
								// without waiting for the caller to dispose this one.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
					}
					// Reached only when the state is already 0, which happens after the end or
					// after Reset.
					return false;
				}
				
				/// <summary>
				/// Covers callers that stop before the end. The inner enumerator is released and
				/// the field cleared, just like on normal completion.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Inner filter that yields each ITR2 child of the first input item that has an
		/// OthSrcRaceHorse element under its first ScheduleBFLA.
		/// </summary>
		private class seq1155_filter : global::System.Collections.IEnumerable {
			
			/// <summary>
			/// The sequence is stored as given and not read until enumeration begins. Only its
			/// first item is used.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1155_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns a new enumerator with its own state, so several passes over the
			/// same input don't disturb each other.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Its states are 1 to build the ITR2 child enumerator, 2 to test and yield each child,
			/// 3 to release it, and 0 when finished.
			/// </summary>
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				
				/// <summary>
				/// Holds the last accepted node. It is not cleared when the sequence ends, so
				/// Current still returns that node after MoveNext returns false.
				/// </summary>
				private object current;
				
				/// <summary>
				/// Number of items yielded so far. It is 0 before the first successful MoveNext and
				/// 1 after it.
				/// </summary>
				private int pos = 0;
				
				/// <summary>
				/// The owning filter object, read for its input sequence when state 1 runs.
				/// </summary>
				private MappingMapToExcel_file_2.seq1155_filter closure;
				
				/// <summary>
				/// Enumerator over the ITR2 children. It stays null until the first MoveNext and is
				/// reset to null on completion or Dispose.
				/// </summary>
				private global::System.Collections.IEnumerator var2_filter_elements_qname;
				
				/// <summary>
				/// Starts at 1, so the first MoveNext performs the setup step.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_2.seq1155_filter closure) {
					this.closure =  closure;
				}
				
				/// <summary>
				/// Puts the enumerator into the finished state instead of rewinding it, so MoveNext
				/// then returns false. A new pass needs a fresh GetEnumerator call.
				/// </summary>
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position {
					get {
						return this.pos;
					}
				}
				
				public object Current {
					get {
						return this.current;
					}
				}
				
				/// <summary>
				/// Builds the child enumerator on the first call, then skips children until one
				/// passes the ScheduleBFLA/OthSrcRaceHorse test or the children run out.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
							case 1:
								this.state = 2;
								// Takes only the first item of the stored input and lists its ITR2
								// elements in the ITR2 namespace, not the master namespace used
								// for the nested names.
								var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								// No more children: state 3 disposes the enumerator on this same
								// pass through the loop and returns false.
								if (!var2_filter_elements_qname.MoveNext()) {
									this.state = 3;
									break;
								}
								// The test uses only the first ScheduleBFLA child. A child counts
								// as a match if OthSrcRaceHorse exists beneath that element.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) {
									this.current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								// The child failed the test, so the loop goes on with state 2 and
								// moves to the next child.
								break;
							case 3:
								this.state = 0;
								// The child enumerator is released here and the field set to null,
								// then this call returns false.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases the child enumerator if the caller stops early. On normal completion
				/// the field was already cleared in state 3.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Fixed sequence of exactly three items: the stored attribute node, a new attribute
		/// holding "n", and the number string for BFlossPrevYrUndSameHeadSetoff.
		/// </summary>
		private class seq1156_seq_ : global::System.Collections.IEnumerable {
			
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			private global::Altova.Types.QName var2_create_qname;
			
			/// <summary>
			/// Context node from which the
			/// ScheduleBFLA/OthSrcRaceHorse/IncBFLA/BFlossPrevYrUndSameHeadSetoff path starts when
			/// the third item is built.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Only stores the three values. No XML is read until the third MoveNext.
			/// </summary>
			public seq1156_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// A new enumerator per call, so the third value is computed again on each pass.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				
				private object current;
				
				private int pos = 0;
				
				private MappingMapToExcel_file_2.seq1156_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_2.seq1156_seq_ closure) {
					this.closure =  closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position {
					get {
						return this.pos;
					}
				}
				
				public object Current {
					get {
						return this.current;
					}
				}
				
				/// <summary>
				/// Each state yields one item and advances, so the results come in a fixed order
				/// and the fourth call returns false.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
							case 1:
								this.state = 2;
								// The node passed to the constructor is yielded as it stands.
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								// A new attribute node is made on each pass, so separate
								// enumerations don't share the same instance.
								this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								// Reads the text of the first matching element and converts it to
								// decimal, then integer, then unsigned, back to decimal and
								// double, then to a string. The integer step can't hold a
								// fraction, so fractional digits never reach the string. For
								// example, the text 2500 becomes 2500 at each step and is then
								// formatted from the double 2500. Any parsing or conversion
								// failure comes out of this MoveNext call, not the constructor.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								this.pos++;
								return true;
						}
					}
					// After the third item the state is 0, so the loop is skipped and the sequence
					// ends.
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
		/// Outer filter over seq1158_filter that keeps ITR2 nodes with a BFUnabsorbedDeprSetoff
		/// child under the first IncBFLA. Apart from that element name it matches seq1154_filter.
		/// </summary>
		private class seq1157_filter : global::System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1157_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				
				/// <summary>
				/// The last accepted ITR2 node. It stays in place after the end is reached.
				/// </summary>
				private object current;
				
				private int pos = 0;
				
				private MappingMapToExcel_file_2.seq1157_filter closure;
				
				/// <summary>
				/// The seq1158_filter enumerator, created in state 1 and released in state 3 or by
				/// Dispose.
				/// </summary>
				private global::System.Collections.IEnumerator var2_filter;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_2.seq1157_filter closure) {
					this.closure =  closure;
				}
				
				/// <summary>
				/// Sets the finished state without rewinding. Use GetEnumerator for a new pass.
				/// </summary>
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position {
					get {
						return this.pos;
					}
				}
				
				public object Current {
					get {
						return this.current;
					}
				}
				
				/// <summary>
				/// Same flow as the other outer filters: set up the inner filter, skip candidates
				/// that lack BFUnabsorbedDeprSetoff, then clean up and return false.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
							case 1:
								this.state = 2;
								// The input passes through unchanged, so the ITR2 selection and
								// the OthSrcRaceHorse check happen inside seq1158_filter.
								var2_filter = new seq1158_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext()) {
									this.state = 3;
									break;
								}
								// Each step follows only the first ScheduleBFLA, OthSrcRaceHorse
								// and IncBFLA. The candidate is kept if BFUnabsorbedDeprSetoff
								// exists at the end.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
									this.current = var2_filter.Current;
									pos++;
									return true;
								}
								// Rejected candidates keep the state at 2 and the next one is
								// pulled in the same call.
								break;
							case 3:
								this.state = 0;
								// The inner filter is released as soon as it is exhausted.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Lets a caller that stops early release the inner filter.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Inner filter for the BFUnabsorbedDeprSetoff path. Its selection logic is identical to
		/// seq1155_filter.
		/// </summary>
		private class seq1158_filter : global::System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1158_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				
				private object current;
				
				private int pos = 0;
				
				private MappingMapToExcel_file_2.seq1158_filter closure;
				
				/// <summary>
				/// Enumerator over the ITR2 children of the first input item. It is null before
				/// setup and after cleanup.
				/// </summary>
				private global::System.Collections.IEnumerator var2_filter_elements_qname;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_2.seq1158_filter closure) {
					this.closure =  closure;
				}
				
				/// <summary>
				/// Finished state with no rewind. MoveNext returns false afterwards.
				/// </summary>
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position {
					get {
						return this.pos;
					}
				}
				
				public object Current {
					get {
						return this.current;
					}
				}
				
				/// <summary>
				/// Yields each ITR2 child whose first ScheduleBFLA contains OthSrcRaceHorse, in
				/// document order.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
							case 1:
								this.state = 2;
								// Only the first item of the input sequence is inspected. Any
								// later items are ignored.
								var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext()) {
									this.state = 3;
									break;
								}
								// A child without ScheduleBFLA or OthSrcRaceHorse is skipped and
								// never reaches the outer filter.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) {
									this.current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								this.state = 0;
								// Release happens before returning false, so a fully drained
								// enumerator holds nothing open.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases the child enumerator when iteration stops before the end.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence for the BFUnabsorbedDeprSetoff value. It is built like seq1156_seq_
		/// but reads a different final element.
		/// </summary>
		private class seq1159_seq_ : global::System.Collections.IEnumerable {
			
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private global::Altova.Types.QName var2_create_qname;
			
			/// <summary>
			/// Starting node for the nested path read by the third item.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;
			
			public seq1159_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each enumerator starts at state 1 and rebuilds all three items.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				
				private object current;
				
				private int pos = 0;
				
				private MappingMapToExcel_file_2.seq1159_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_2.seq1159_seq_ closure) {
					this.closure =  closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position {
					get {
						return this.pos;
					}
				}
				
				public object Current {
					get {
						return this.current;
					}
				}
				
				/// <summary>
				/// Yields the stored attribute, then a new "n" attribute, then the converted
				/// number. After three items it returns false.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								// The value "n" is boxed into the library's item form before the
								// attribute is built.
								this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								// The conversion runs decimal, integer, unsigned, decimal, double,
								// string. Fractions are dropped at the integer step, so the text
								// 10 yields the string formatted from 10.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								this.pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// No resources are held, so Dispose does nothing.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Outer filter over seq1161_filter that keeps ITR2 nodes with a BFAllUs35Cl4Setoff child
		/// under the first IncBFLA.
		/// </summary>
		private class seq1160_filter : global::System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1160_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				
				private object current;
				
				private int pos = 0;
				
				private MappingMapToExcel_file_2.seq1160_filter closure;
				
				/// <summary>
				/// Enumerator of seq1161_filter. It is created lazily and cleared once exhausted or
				/// disposed.
				/// </summary>
				private global::System.Collections.IEnumerator var2_filter;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_2.seq1160_filter closure) {
					this.closure =  closure;
				}
				
				/// <summary>
				/// Finished state. Iterate again through a fresh GetEnumerator call.
				/// </summary>
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position {
					get {
						return this.pos;
					}
				}
				
				public object Current {
					get {
						return this.current;
					}
				}
				
				/// <summary>
				/// Pulls from the inner filter and yields only candidates that pass the
				/// BFAllUs35Cl4Setoff test.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
							case 1:
								this.state = 2;
								// Hands the unchanged input to the inner filter, which selects
								// ITR2 children with ScheduleBFLA/OthSrcRaceHorse.
								var2_filter = new seq1161_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								if (!var2_filter.MoveNext()) {
									this.state = 3;
									break;
								}
								// The path uses the first element at each level. The item is kept
								// if BFAllUs35Cl4Setoff exists under IncBFLA.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
									this.current = var2_filter.Current;
									pos++;
									return true;
								}
								// A non-matching candidate is skipped by looping back into state
								// 2.
								break;
							case 3:
								this.state = 0;
								// The inner filter is released on exhaustion, before false is
								// returned.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Cleanup for early termination by the caller.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Inner filter for the BFAllUs35Cl4Setoff path, with the same ITR2 and
		/// ScheduleBFLA/OthSrcRaceHorse selection as seq1155_filter.
		/// </summary>
		private class seq1161_filter : global::System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1161_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				
				private object current;
				
				private int pos = 0;
				
				private MappingMapToExcel_file_2.seq1161_filter closure;
				
				/// <summary>
				/// Child enumerator. It exists only between setup and cleanup.
				/// </summary>
				private global::System.Collections.IEnumerator var2_filter_elements_qname;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_2.seq1161_filter closure) {
					this.closure =  closure;
				}
				
				/// <summary>
				/// Moves to the finished state without rewinding.
				/// </summary>
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position {
					get {
						return this.pos;
					}
				}
				
				public object Current {
					get {
						return this.current;
					}
				}
				
				/// <summary>
				/// Lazily lists the ITR2 children of the first input item and yields those having
				/// OthSrcRaceHorse under their first ScheduleBFLA.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
							case 1:
								this.state = 2;
								// The ITR2 name is looked up in its own namespace, and the nested
								// names below use the master namespace.
								var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext()) {
									this.state = 3;
									break;
								}
								// Only candidates that pass this test are counted in pos and
								// yielded.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) {
									this.current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								this.state = 0;
								// The child enumerator is disposed and cleared before the sequence
								// reports its end.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases the child enumerator if iteration stops early.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence for the BFAllUs35Cl4Setoff value: the given attribute, an "n"
		/// attribute, then the number string.
		/// </summary>
		private class seq1162_seq_ : global::System.Collections.IEnumerable {
			
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private global::Altova.Types.QName var2_create_qname;
			
			/// <summary>
			/// Context node for the ScheduleBFLA/OthSrcRaceHorse/IncBFLA/BFAllUs35Cl4Setoff path.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;
			
			public seq1162_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// A fresh enumerator per call, so the number is re-read from the current node on each
			/// pass.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				
				private object current;
				
				private int pos = 0;
				
				private MappingMapToExcel_file_2.seq1162_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_2.seq1162_seq_ closure) {
					this.closure =  closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position {
					get {
						return this.pos;
					}
				}
				
				public object Current {
					get {
						return this.current;
					}
				}
				
				/// <summary>
				/// Each call advances one state and yields one item. The fourth call returns false.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
							case 1:
								this.state = 2;
								this.current = closure.var1_create_attribute_qname;
								this.pos++;
								return true;
							case 2:
								this.state = 3;
								// A new attribute named by the stored QName with the value "n".
								this.current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								this.pos++;
								return true;
							case 3:
								this.state = 0;
								// The first BFAllUs35Cl4Setoff text at the end of the path is
								// parsed as decimal and then converted to integer, unsigned,
								// decimal, double and finally string. No fractional digits survive
								// the integer step.
								this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								this.pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Holds no inner enumerator, so nothing is disposed.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Standalone inner filter with the same rule as seq1155_filter: ITR2 children of the first
		/// input item that have OthSrcRaceHorse under their first ScheduleBFLA.
		/// </summary>
		private class seq1163_filter : global::System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1163_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				
				private object current;
				
				private int pos = 0;
				
				private MappingMapToExcel_file_2.seq1163_filter closure;
				
				/// <summary>
				/// Child enumerator, null before the first MoveNext and after cleanup.
				/// </summary>
				private global::System.Collections.IEnumerator var2_filter_elements_qname;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_2.seq1163_filter closure) {
					this.closure =  closure;
				}
				
				/// <summary>
				/// Finished state. A new pass needs a new enumerator.
				/// </summary>
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position {
					get {
						return this.pos;
					}
				}
				
				public object Current {
					get {
						return this.current;
					}
				}
				
				/// <summary>
				/// Sets up the child enumerator on the first call, yields matching children in
				/// order, and releases it on exhaustion.
				/// </summary>
				public bool MoveNext() {
					while (this.state != 0) {
						switch (this.state) {
							case 1:
								this.state = 2;
								// Only the first input item is searched for ITR2 children.
								var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								if (!var2_filter_elements_qname.MoveNext()) {
									this.state = 3;
									break;
								}
								// Children lacking ScheduleBFLA or OthSrcRaceHorse are passed over
								// without being counted.
								if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("OthSrcRaceHorse", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) {
									this.current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								this.state = 0;
								// Releases the child enumerator before returning false.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Early-stop cleanup, matching what state 3 does on normal completion.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		
		private partial class seq1164_seq_ : global::System.Collections.IEnumerable {
			
			/// <summary>
			/// Attribute node the sequence starts with.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			/// <summary>
			/// QName for a created attribute.
			/// </summary>
			private global::Altova.Types.QName var2_create_qname;
			
			/// <summary>
			/// Context node from which values are read.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Stores the three inputs for later enumeration without reading any XML.
			/// </summary>
			public seq1164_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Returns an independent enumerator starting at state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator {
				
				/// <summary>
				/// Most recently yielded item.
				/// </summary>
				private object current;
				
				/// <summary>
				/// Count of items yielded so far by this enumerator.
				/// </summary>
				private int pos = 0;
				
				/// <summary>
				/// Owning sequence whose fields supply the stored inputs.
				/// </summary>
				private MappingMapToExcel_file_2.seq1164_seq_ closure;
				
				/// <summary>
				/// Starts at 1, so the first MoveNext begins the sequence.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_2.seq1164_seq_ closure) {
					this.closure =  closure;
				}
				
				/// <summary>
				/// Sets the finished state without rewinding, so position and state both go back to
				/// zero.
				/// </summary>
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position {
					get {
						return this.pos;
					}
				}
				
				public object Current {
					get {
						return this.current;
					}
				}
			}
		}
	}
}
