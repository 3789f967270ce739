/*
 * Filters and builds node sequences over an XML tax-return tree. The filter classes walk the
 * children named ITR5 under the first node of an input sequence and keep only those whose
 * ScheduleCFL subtree holds a given carried-forward loss element. The seq_ classes yield three
 * items for one node: a stored node, a new attribute with value "n", and a loss amount as text.
 * Filters are chained: seq1308_filter pulls from seq1309_filter, which pulls from seq1310_filter,
 * and each link adds a deeper element test; seq1312 to seq1314 repeat that chain for another
 * element. The filter MoveNext methods keep their place in a state field: 1 means not started, 2
 * means inside the scan, 3 means the source ran out, and 0 means finished, after which MoveNext
 * returns false.
 */
namespace XmlToDataSet {
	using global::System;
	using global::System.Collections;
	using System.Web;
	
	
	public partial class MappingMapToExcel_file_5
		: global::Altova.TraceProvider {
		
		private partial class seq1306_filter
			: System.Collections.IEnumerable {
			
			private partial class Enumerator
				: global::Altova.Mapforce.IMFEnumerator {
				
				/// <summary>
				/// Scans the ITR5 children of the first node in closure.var1_filter_elements_qname
				/// and yields each one that has a ScheduleCFL child. The switch routes a resumed
				/// call: state 1 breaks out to the setup code, 2 jumps back into the scan loop, 3
				/// jumps to clean-up, and 0 skips the loop so false is returned.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						}
						state = 2;
						// Only the first item of the input sequence is used as the parent; any
						// later items in it are never examined.
						var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto L1;
							}
							// Exists on the filtered child set is the whole test: a matching child
							// with any content passes, and a child lacking ScheduleCFL is skipped
							// by looping again.
							if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) {
								break;
							}
							state = 2;
						}
						// The function returns while state is still 2, so the next call enters at
						// L0 and advances the same inner enumerator instead of rebuilding it.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						// Reached once the ITR5 children are exhausted. The inner enumerator is
						// released here and the field is nulled, so a later Dispose has nothing
						// left to release.
						L1:
						state = 0;
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// Lets a caller that stops early release the inner enumerator without draining the
				/// sequence.
				/// </summary>
				public void Dispose() {
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Produces a fixed three-item sequence. The first item is a node supplied by the caller,
		/// the second is a fresh attribute, and the third is the BusLossOthThanSpecLossCF amount
		/// found under var3_current, turned into text.
		/// </summary>
		private class seq1307_seq_
			: System.Collections.IEnumerable {
			
			/// <summary>
			/// Yielded unchanged as the first item.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			private global::Altova.Types.QName var2_create_qname;
			
			/// <summary>
			/// Root for the ScheduleCFL / LossCFFromPrev7thYearFromAY / CarryFwdLossDetail /
			/// BusLossOthThanSpecLossCF lookup in the third item.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;
			
			public seq1307_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = (global::Altova.Mapforce.IMFNode) var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = (global::Altova.Mapforce.IMFNode) var3_current;
			}
			
			/// <summary>
			/// A new Enumerator is made on each call, so every enumeration starts again at state 1
			/// and builds its attribute and amount anew.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator
				: global::Altova.Mapforce.IMFEnumerator {
				
				/// <summary>
				/// Holds the last yielded item. Before the first MoveNext it is null.
				/// </summary>
				private object current;
				
				/// <summary>
				/// Counts yielded items, so Position is 1 after the first item and 3 after the
				/// last.
				/// </summary>
				private int pos;
				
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
				
				private seq1307_seq_ closure;
				
				/// <summary>
				/// Starting at 1 selects the first case. Each case moves state to the next number,
				/// so the sequence ends after exactly three items.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq1307_seq_ closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Each call runs exactly one case and returns true. After the third item state is
				/// 0, and the loop is skipped on every later call, which returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// The stored node is passed through as is, without a copy or a check.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// A new attribute is built on each enumeration. Its name comes from
							// the constructor and its value is always the boxed text "n".
							current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Follows the element path by taking the first match at each level,
							// reads the leaf's text and parses it as a decimal. It then reduces
							// the value to an integer, converts it to an unsigned long, goes back
							// through decimal to double, and renders the result as a string. For a
							// leaf text of 1500, every step holds the number 1500.
							current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("BusLossOthThanSpecLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							pos++;
							return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Nothing to release, because this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Keeps the nodes from seq1309_filter that also have a LossFrmSpecBusCF element under
		/// ScheduleCFL / LossCFFromPrev7thYearFromAY / CarryFwdLossDetail. This is the same path
		/// seq1311_seq_ reads its amount from.
		/// </summary>
		private class seq1308_filter
			: System.Collections.IEnumerable {
			
			/// <summary>
			/// The raw input sequence. It is not read here but is passed down to seq1309_filter,
			/// which hands it on to seq1310_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1308_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = (System.Collections.IEnumerable) var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator
				: global::Altova.Mapforce.IMFEnumerator {
				
				private object current;
				
				private int pos;
				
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
				
				private seq1308_filter closure;
				
				/// <summary>
				/// Inner enumerator over seq1309_filter. It is created on the first MoveNext and is
				/// null before that and after clean-up.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				
				private int state = 1;
				
				public Enumerator(seq1308_filter closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// The same resumable pattern as the other filters: the first call builds the
				/// upstream enumerator, and each call advances it until a node passes the test.
				/// Items keep the order in which upstream yields them.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						}
						state = 2;
						// Building the upstream filter lazily means nothing is evaluated until the
						// first MoveNext, and the chain is rebuilt for each new enumeration.
						var2_filter = new seq1309_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto L1;
							}
							// At each level First picks the earliest matching child, so only the
							// first ScheduleCFL, the first LossCFFromPrev7thYearFromAY and the
							// first CarryFwdLossDetail are inspected. A LossFrmSpecBusCF under a
							// later sibling does not count.
							if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) var2_filter.Current))))))))) {
								break;
							}
							state = 2;
						}
						// The accepted node is the ITR5 child itself, not the LossFrmSpecBusCF
						// element that qualified it.
						current = var2_filter.Current;
						pos++;
						return true;
						// The end of upstream leads here. Setting state to 0 before releasing the
						// enumerator keeps any further call from touching the nulled field.
						L1:
						state = 0;
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// Disposes the upstream enumerator, and through it the deeper enumerators it
				/// holds, when iteration is abandoned.
				/// </summary>
				public void Dispose() {
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// The middle link of the chain: passes on nodes from seq1310_filter whose first
		/// ScheduleCFL child contains a LossCFFromPrev7thYearFromAY element.
		/// </summary>
		private class seq1309_filter
			: System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1309_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = (System.Collections.IEnumerable) var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator
				: global::Altova.Mapforce.IMFEnumerator {
				
				private object current;
				
				private int pos;
				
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
				
				private seq1309_filter closure;
				
				private System.Collections.IEnumerator var2_filter;
				
				private int state = 1;
				
				public Enumerator(seq1309_filter closure) {
					this.closure = closure;
				}
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						}
						state = 2;
						// The input sequence is forwarded unchanged, so the ITR5 lookup happens
						// only in seq1310_filter.
						var2_filter = new seq1310_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto L1;
							}
							// Only the first ScheduleCFL is tested here, because seq1310_filter
							// already guarantees that at least one exists.
							if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) var2_filter.Current))))) {
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						L1:
						state = 0;
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				public void Dispose() {
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// The base of the chain: lists the ITR5 children of the first input node and keeps those
		/// with a ScheduleCFL child, using the same steps as seq1306_filter.
		/// </summary>
		private class seq1310_filter
			: System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1310_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = (System.Collections.IEnumerable) var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator
				: global::Altova.Mapforce.IMFEnumerator {
				
				private object current;
				
				private int pos;
				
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
				
				private seq1310_filter closure;
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				private int state = 1;
				
				public Enumerator(seq1310_filter closure) {
					this.closure = closure;
				}
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						}
						state = 2;
						// The qualified name pairs ITR5 with its own namespace, while every deeper
						// element name uses the second namespace. A child whose namespace differs
						// is not matched.
						var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto L1;
							}
							// Nodes without ScheduleCFL are dropped here, so the outer filters can
							// take First on ScheduleCFL without meeting an empty set at that
							// level.
							if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) {
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1:
						state = 0;
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				public void Dispose() {
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Works like seq1307_seq_, but the third item is the LossFrmSpecBusCF amount. That is the
		/// element whose presence seq1308_filter tests.
		/// </summary>
		private class seq1311_seq_
			: System.Collections.IEnumerable {
			
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private global::Altova.Types.QName var2_create_qname;
			
			private global::Altova.Mapforce.IMFNode var3_current;
			
			public seq1311_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = (global::Altova.Mapforce.IMFNode) var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = (global::Altova.Mapforce.IMFNode) var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator
				: global::Altova.Mapforce.IMFEnumerator {
				
				private object current;
				
				private int pos;
				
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
				
				private seq1311_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq1311_seq_ closure) {
					this.closure = closure;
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
							current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// The same conversion chain as in seq1307_seq_, with only the leaf
							// element changed. The text is parsed as decimal and turned into an
							// integer, then an unsigned long, then back through decimal and double
							// to a string.
							current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossFrmSpecBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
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
		/// Keeps the nodes from seq1313_filter that have LossFrmSpecifiedBusCF under ScheduleCFL /
		/// LossCFFromPrev7thYearFromAY / CarryFwdLossDetail. Note the leaf name differs from the
		/// LossFrmSpecBusCF checked by seq1308_filter.
		/// </summary>
		private class seq1312_filter
			: System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1312_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = (System.Collections.IEnumerable) var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator
				: global::Altova.Mapforce.IMFEnumerator {
				
				private object current;
				
				private int pos;
				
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
				
				private seq1312_filter closure;
				
				private System.Collections.IEnumerator var2_filter;
				
				private int state = 1;
				
				public Enumerator(seq1312_filter closure) {
					this.closure = closure;
				}
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						}
						state = 2;
						// Starts a second, independent three-level chain over the same input
						// sequence. It shares no state with the seq1308_filter chain.
						var2_filter = new seq1313_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto L1;
							}
							// A node passes only if the first element found at each of the three
							// upper levels leads to at least one LossFrmSpecifiedBusCF.
							if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) var2_filter.Current))))))))) {
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						L1:
						state = 0;
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				public void Dispose() {
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Passes on nodes from seq1314_filter whose first ScheduleCFL has a
		/// LossCFFromPrev7thYearFromAY child. Its test matches the one in seq1309_filter.
		/// </summary>
		private class seq1313_filter
			: System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1313_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = (System.Collections.IEnumerable) var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator
				: global::Altova.Mapforce.IMFEnumerator {
				
				private object current;
				
				private int pos;
				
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
				
				private seq1313_filter closure;
				
				private System.Collections.IEnumerator var2_filter;
				
				private int state = 1;
				
				public Enumerator(seq1313_filter closure) {
					this.closure = closure;
				}
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						}
						state = 2;
						// Each enumeration of this class creates its own seq1314_filter
						// enumerator, so parallel enumerations do not disturb one another.
						var2_filter = new seq1314_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto L1;
							}
							// Failing nodes keep state at 2 and loop, so one MoveNext call may
							// consume many upstream nodes before it returns.
							if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) var2_filter.Current))))) {
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						L1:
						state = 0;
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				public void Dispose() {
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Base of the second chain: the ITR5 children of the first input node that contain
		/// ScheduleCFL.
		/// </summary>
		private class seq1314_filter
			: System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1314_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = (System.Collections.IEnumerable) var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator
				: global::Altova.Mapforce.IMFEnumerator {
				
				private object current;
				
				private int pos;
				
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
				
				private seq1314_filter closure;
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				private int state = 1;
				
				public Enumerator(seq1314_filter closure) {
					this.closure = closure;
				}
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						}
						state = 2;
						// When the input sequence is empty, the lookup starts from whatever First
						// returns for it. The result depends on that library call.
						var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						L0:
						while (true) {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto L1;
							}
							// Children that lack ScheduleCFL are skipped one at a time inside the
							// same call.
							if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) {
								break;
							}
							state = 2;
						}
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
						L1:
						state = 0;
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				public void Dispose() {
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence as in seq1307_seq_. Its third item is the LossFrmSpecifiedBusCF
		/// amount, the element seq1312_filter requires.
		/// </summary>
		private class seq1315_seq_
			: System.Collections.IEnumerable {
			
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private global::Altova.Types.QName var2_create_qname;
			
			private global::Altova.Mapforce.IMFNode var3_current;
			
			public seq1315_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Types.QName var2_create_qname, global::Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = (global::Altova.Mapforce.IMFNode) var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = (global::Altova.Mapforce.IMFNode) var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator
				: global::Altova.Mapforce.IMFEnumerator {
				
				private object current;
				
				private int pos;
				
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
				
				private seq1315_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq1315_seq_ closure) {
					this.closure = closure;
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
							current = global::Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, global::Altova.Functions.Core.Box("n"));
							pos++;
							return true;
						case 3:
							state = 0;
							// Reads the first LossFrmSpecifiedBusCF along the same first-match
							// path used by seq1312_filter's test, so a node that passed that
							// filter has a leaf here to read.
							current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossFrmSpecifiedBusCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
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
		/// Keeps the nodes from seq1317_filter that have an STCGLossCF element under ScheduleCFL /
		/// LossCFFromPrev7thYearFromAY / CarryFwdLossDetail.
		/// </summary>
		private class seq1316_filter
			: System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1316_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = (System.Collections.IEnumerable) var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator
				: global::Altova.Mapforce.IMFEnumerator {
				
				private object current;
				
				private int pos;
				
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
				
				private seq1316_filter closure;
				
				private System.Collections.IEnumerator var2_filter;
				
				private int state = 1;
				
				public Enumerator(seq1316_filter closure) {
					this.closure = closure;
				}
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							break;
						case 2:
							goto L0;
						case 3:
							goto L1;
						}
						state = 2;
						// The input sequence goes to seq1317_filter, which supplies the candidates
						// tested below.
						var2_filter = new seq1317_filter(closure.var1_filter_elements_qname).GetEnumerator();
						L0:
						while (true) {
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto L1;
							}
							// Same first-match walk as the other outer filters, with STCGLossCF as
							// the element that must exist.
							if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("STCGLossCF", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CarryFwdLossDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("LossCFFromPrev7thYearFromAY", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ScheduleCFL", "http://incometaxindiaefiling.gov.in/Corpmaster"), (global::Altova.Mapforce.IMFNode) var2_filter.Current))))))))) {
								break;
							}
							state = 2;
						}
						current = var2_filter.Current;
						pos++;
						return true;
						L1:
						state = 0;
						global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				public void Dispose() {
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		
		private partial class seq1317_filter
			: System.Collections.IEnumerable {
			
			/// <summary>
			/// Stored for the enumerator, which reads it through its closure reference.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1317_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = (System.Collections.IEnumerable) var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns a fresh enumerator bound to this instance, starting at state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private partial class Enumerator
				: global::Altova.Mapforce.IMFEnumerator {
				
				private object current;
				
				private int pos;
				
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
				
				private seq1317_filter closure;
				
				private System.Collections.IEnumerator var2_filter;
				
				/// <summary>
				/// Starts at 1 so the first MoveNext runs the setup step.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq1317_filter closure) {
					this.closure = closure;
				}
			}
		}
	}
}
