/*
 * Selects return documents and emits cell values for three depreciation figures, all read from the
 * same ScheduleDOA, IntangibleAssets, Rate25 and DepreciationDetail element path. Three
 * three-level filter chains do the selection: the innermost filter takes the ITR6 children of the
 * first input node and keeps those with a ScheduleDOA child; the middle filter keeps those whose
 * first ScheduleDOA has IntangibleAssets; the outer filter keeps those whose first
 * IntangibleAssets has Rate25. Each sequence class yields three items per node: a given attribute
 * node, a new attribute with value "n", and the chosen DepreciationDetail figure converted to a
 * whole-number string. Every enumerator is a state machine that advances only when MoveNext is
 * called.
 */
namespace XmlToDataSet {
	/// mapping: MapToExcel file = 6
	
	public partial class MappingMapToExcel_file_6:Altova.TraceProvider {
		partial class seq1969_seq_:System.Collections.IEnumerable {
			partial class Enumerator:Altova.Mapforce.IMFEnumerator {
				
				/// <summary>
				/// Yields exactly three items and then stops, with state running 1, 2, 3 and then
				/// 0, so a caller reads them in a fixed order: the stored attribute node, the new
				/// attribute, then the value; pos is 1, 2 and 3 after each item.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The first item is the attribute node passed in by the caller,
								// handed on as it is.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// The second item is a new attribute named by the stored qualified
								// name, with the fixed text "n" as its value.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// The last item walks from the stored node through the first
								// ScheduleDOA, IntangibleAssets, Rate25 and DepreciationDetail to
								// the first RealizationPeriodDuringYear, then parses its text as a
								// decimal. The value then passes through integer, unsigned long,
								// decimal and double forms before it becomes a string, so the
								// result is a whole number. For example, text 1500 stays 1500
								// through every step.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"RealizationPeriodDuringYear", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate25", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IntangibleAssets", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))))))))));
								pos++;
								return true;
						}
					}
					// Reached only when state is already 0, after all three items or after Reset,
					// so any further call returns false.
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Outer filter of the first chain: it passes on only the ITR6 nodes from seq1971_filter
		/// whose first ScheduleDOA, through its first IntangibleAssets, has at least one Rate25
		/// child.
		/// </summary>
		class seq1970_filter:System.Collections.IEnumerable {
			/// <summary>
			/// The input sequence. It is stored unevaluated and handed to the inner filter only
			/// when enumeration starts.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1970_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				// Each call returns a fresh enumerator with its own state, so two passes over the
				// same filter do not interfere with each other.
				return new Enumerator(this);
			}
			
			class Enumerator:Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Holds the last node that matched. It stays unchanged when MoveNext returns
				/// false.
				/// </summary>
				object current;
				/// <summary>
				/// Counts the matches returned so far. After the third match Position is 3.
				/// </summary>
				int pos;
				seq1970_filter closure;
				/// <summary>
				/// State 1 means not started, 2 means scanning the inner sequence, 3 means the
				/// inner sequence is used up and must be released, and 0 means finished.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Enumerator over the inner filter's output. It is null before the first MoveNext
				/// and after cleanup.
				/// </summary>
				System.Collections.IEnumerator var2_filter;
				
				public Enumerator(seq1970_filter closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Setting state to 0 ends the enumeration rather than restarting it: the next
				/// MoveNext skips the loop and returns false. The inner enumerator is not released
				/// here.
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
				
				/// <summary>
				/// The loop runs until a match is returned or state reaches 0. Cases that only
				/// change state use break to go round again within the same call, so one call can
				/// build the inner enumerator, skip non-matching nodes and clean up before
				/// returning.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// The inner enumerator is created lazily on the first MoveNext, so
								// building the filter object costs nothing until it is read.
								var2_filter = new seq1971_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								// The state stays 2 so that the next call continues scanning from
								// the node after the last match.
								state = 2;
								// When the inner sequence runs out, control moves to the cleanup
								// state on the next loop pass instead of returning at once.
								if (!var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								// Checks only the first ScheduleDOA and its first
								// IntangibleAssets. A Rate25 under a later sibling does not make
								// the node match.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate25", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IntangibleAssets", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
									// Matching nodes are passed on as they are, not replaced by
									// the Rate25 child, so later steps still start from the ITR6
									// node.
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// The inner enumerator is released and cleared before the false
								// result, so that a later Dispose is handed null instead of
								// releasing the same enumerator twice.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				/// <summary>
				/// Lets a caller that stops early release the inner enumerator chain. Clearing the
				/// field prevents a second release of the same enumerator.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			
		}
		
		/// <summary>
		/// Middle filter of the first chain: it keeps the ITR6 nodes from seq1972_filter whose
		/// first ScheduleDOA has an IntangibleAssets child. Its states, fields and cleanup work the
		/// same way as in seq1970_filter.
		/// </summary>
		class seq1971_filter:System.Collections.IEnumerable {
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1971_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			class Enumerator:Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				seq1971_filter closure;
				int state = 1;
				System.Collections.IEnumerator var2_filter;
				
				public Enumerator(seq1971_filter closure) {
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
								// Delegates to the innermost filter, so the three filters form a
								// lazy pipeline. One MoveNext on the outer filter pulls nodes
								// through all three levels only until one passes.
								var2_filter = new seq1972_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								// Tests only the first ScheduleDOA, which the innermost filter has
								// already guaranteed to exist.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IntangibleAssets", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			
		}
		
		/// <summary>
		/// Innermost filter: it starts from the first node of the input sequence and keeps those of
		/// its ITR6 children that have a ScheduleDOA child.
		/// </summary>
		class seq1972_filter:System.Collections.IEnumerable {
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1972_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			class Enumerator:Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				seq1972_filter closure;
				int state = 1;
				/// <summary>
				/// Enumerator over the ITR6 children. Its name differs from the other filters
				/// because it reads elements directly instead of another filter's output.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq1972_filter closure) {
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
								// Only the first input node is used. Any further nodes in the
								// input sequence are ignored, so with input nodes A and B only the
								// ITR6 children of A are scanned.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// Any ScheduleDOA child is enough. The outer filters then examine
								// only the first one.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			
		}
		
		/// <summary>
		/// Yields the same three items as seq1969_seq_, but the last item reads HalfRateDeprAmt
		/// from the first DepreciationDetail under the first Rate25.
		/// </summary>
		class seq1973_seq_:System.Collections.IEnumerable {
			class Enumerator:Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				seq1973_seq_ closure;
				int state = 1;
				
				public Enumerator(seq1973_seq_ closure) {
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
				
				/// <summary>
				/// Each call moves one step through the fixed sequence of three items. The loop
				/// body returns in every case, so the loop acts only as a guard for state 0.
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
								// The attribute is created anew on every enumeration, so two
								// passes produce two separate attribute objects.
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// The conversion chain makes the value a whole number. Text such
								// as 2400 stays 2400 through the decimal, integer, unsigned long
								// and double forms.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"HalfRateDeprAmt", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate25", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IntangibleAssets", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
			
			/// <summary>
			/// The attribute node given as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The name used for the attribute that carries "n".
			/// </summary>
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The node that the ScheduleDOA path starts from.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Stores the three values without evaluating them, so nothing is read until
			/// GetEnumerator is called and MoveNext runs.
			/// </summary>
			public seq1973_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
		}
		
		/// <summary>
		/// Outer filter of the second chain. Its Rate25 check on the first ScheduleDOA and first
		/// IntangibleAssets is the same as in seq1970_filter, but it pulls nodes from
		/// seq1975_filter.
		/// </summary>
		class seq1974_filter:System.Collections.IEnumerable {
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1974_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			class Enumerator:Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				seq1974_filter closure;
				int state = 1;
				System.Collections.IEnumerator var2_filter;
				
				public Enumerator(seq1974_filter closure) {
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
								// The inner filter is built from the same stored input on each
								// enumeration, so every pass rereads the source nodes.
								var2_filter = new seq1975_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								// A node passes only if the nested path has Rate25. Nodes that
								// fail are skipped within the same MoveNext call.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate25", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IntangibleAssets", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			
		}
		
		/// <summary>
		/// Middle filter of the second chain: it keeps the nodes from seq1976_filter whose first
		/// ScheduleDOA has IntangibleAssets.
		/// </summary>
		class seq1975_filter:System.Collections.IEnumerable {
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1975_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			class Enumerator:Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				seq1975_filter closure;
				int state = 1;
				System.Collections.IEnumerator var2_filter;
				
				public Enumerator(seq1975_filter closure) {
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
								var2_filter = new seq1976_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								// When this test fails, the break repeats state 2 and the next
								// inner node is tried.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IntangibleAssets", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			
		}
		
		/// <summary>
		/// Innermost filter of the second chain: it keeps the ITR6 children of the first input node
		/// that have a ScheduleDOA child.
		/// </summary>
		class seq1976_filter:System.Collections.IEnumerable {
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1976_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			class Enumerator:Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				seq1976_filter closure;
				int state = 1;
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq1976_filter closure) {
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
								// The child list is built once, on the first MoveNext, and is then
								// consumed one node per loop pass.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// A node with no ScheduleDOA child is dropped here, so the outer
								// filters never see it.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Releases the child enumerator once it is used up. The Dispose
								// method below covers callers that stop before this point.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			
		}
		
		/// <summary>
		/// Yields the stored attribute node, an attribute with value "n", and then
		/// DepreciationAtFullRate from the same DepreciationDetail path, as a whole-number string.
		/// </summary>
		class seq1977_seq_:System.Collections.IEnumerable {
			class Enumerator:Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				seq1977_seq_ closure;
				int state = 1;
				
				public Enumerator(seq1977_seq_ closure) {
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
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box(@"n"));
								pos++;
								return true;
							case 3:
								state = 0;
								// Only the first element at each step of the path is used. With
								// two Rate25 elements, only the first one's DepreciationAtFullRate
								// is read.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DepreciationAtFullRate", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"DepreciationDetail", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate25", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IntangibleAssets", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
			
			/// <summary>
			/// Returned unchanged as the first item.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The start of the element path read for the third item.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Keeps the arguments in the object that every enumerator reads through its closure
			/// field.
			/// </summary>
			public seq1977_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
		
		/// <summary>filter</summary>
		class seq1978_filter:System.Collections.IEnumerable {
			/// <summary>
			/// The input sequence for the third chain, passed unchanged to seq1979_filter.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1978_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Has the same four states as the other filter enumerators: 1 means not started, 2
			/// means scanning, 3 means cleanup and 0 means finished.
			/// </summary>
			class Enumerator:Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				seq1978_filter closure;
				int state = 1;
				System.Collections.IEnumerator var2_filter;
				
				public Enumerator(seq1978_filter closure) {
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
								var2_filter = new seq1979_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								// Keeps only nodes that have the full ScheduleDOA,
								// IntangibleAssets and Rate25 path, checked on first elements
								// only.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"Rate25", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IntangibleAssets", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			
		}
		
		/// <summary>
		/// Middle filter of the third chain: it keeps the nodes from seq1980_filter whose first
		/// ScheduleDOA has IntangibleAssets.
		/// </summary>
		class seq1979_filter:System.Collections.IEnumerable {
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1979_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			class Enumerator:Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				seq1979_filter closure;
				int state = 1;
				System.Collections.IEnumerator var2_filter;
				
				public Enumerator(seq1979_filter closure) {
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
								// Builds the innermost filter from the same stored input on the
								// first MoveNext.
								var2_filter = new seq1980_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = 3;
									break;
								}
								// Passes on the candidate node itself when the IntangibleAssets
								// test succeeds.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"IntangibleAssets", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName(@"ScheduleDOA", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))) {
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			
		}
		
		partial class seq1980_filter:System.Collections.IEnumerable {
			/// <summary>
			/// The input sequence whose first node supplies the ITR6 children.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1980_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				// Returns a new enumerator tied to this filter through its closure reference.
				return new Enumerator(this);
			}
			
			partial class Enumerator:Altova.Mapforce.IMFEnumerator {
				object current;
				int pos;
				seq1980_filter closure;
				int state = 1;
				/// <summary>
				/// Enumerator over the ITR6 children. It is null until enumeration starts.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname;
				
				public Enumerator(seq1980_filter closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// After Reset the state is 0, so the enumerator yields nothing more and pos starts
				/// again at 0.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Reports how many nodes have been returned so far.
				/// </summary>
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
