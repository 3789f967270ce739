/*
 * Builds lazily evaluated sequences over ITR5 return XML for a mapping whose output goes to a
 * spreadsheet. Filter classes chain together. The innermost filter takes the first node of its
 * source, walks that node's ITR5 child elements and keeps those with a ScheduleBFLA child. Each
 * outer filter wraps an inner one and tests the survivors for a deeper element such as STCG, LTCG
 * or a field under LTCG/IncBFLA. The seq_ classes produce a fixed three-item sequence: a
 * caller-supplied node, an attribute with value "n", and a number read from a fixed element path
 * and written as text. Each enumerator runs a small state machine (0 means finished), counts
 * yielded items in pos, and reads its inputs through closure, the enumerable that holds the
 * constructor arguments.
 */
namespace XmlToDataSet {
	using System;
	using Altova.Functions;
	using Altova.Mapforce;
	
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider {
	
	#region aux function classes
	
		private partial class seq1111_seq_ : System.Collections.IEnumerable {
		
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
			
				/// <summary>
				/// Yields exactly three items, one per call, by stepping state from 1 to 2 to 3 and
				/// then to 0. The items are the stored node, a new attribute named by
				/// var2_create_qname with value "n", and the text of
				/// ScheduleBFLA/STCG/IncBFLA/BFAllUs35Cl4Setoff under var3_current. Once state is 0
				/// the loop is skipped and false is returned on every later call.
				/// </summary>
				public bool MoveNext() {
					// The loop lets a case change state and break to fall into the next case
					// within the same call. Here every case returns, so each call runs one case.
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							// pos counts the items handed out, so after the third item Position
							// reads 3.
							++pos;
							return true;
						case 2:
							state = 3;
							// A new attribute is created on every pass through this state. Two
							// enumerators over the same sequence therefore yield two distinct
							// attribute nodes with the same name and value.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box((System.String) "n"));
							++pos;
							return true;
						case 3:
							state = 0;
							// The path is resolved one level at a time, taking only the first
							// matching child at each level. Its text is parsed as a decimal,
							// turned into an integer, passed through an unsigned long and back to
							// decimal, then to double and finally to a string. For the text
							// "1500", every stage holds 1500 and the item is the double 1500 as
							// formatted by DoubleToString.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							++pos;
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
		/// Keeps only those ITR5 elements from seq1113_filter whose first ScheduleBFLA child
		/// contains an STCG element. It is the STCG counterpart of seq1115_filter, which tests for
		/// LTCG.
		/// </summary>
		private class seq1112_filter : System.Collections.IEnumerable {
		
			/// <summary>
			/// Passed unchanged to seq1113_filter, which reads only its first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1112_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1112_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
			
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq1112_filter closure;
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// 1 means the inner enumerator is not yet built, 2 means it is being drained, 3
				/// means it is exhausted and must be released, and 0 means finished.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1112_filter closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0 rather than 1, so MoveNext returns false from then on. To
				/// iterate again, a fresh enumerator must be taken from GetEnumerator.
				/// </summary>
				public void Reset() {
					this.state = 0;
					this.pos = 0;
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
				/// State 1 builds the inner enumerator and uses break to go round the loop, so the
				/// same call continues into state 2. State 2 pulls inner items until one passes the
				/// test and returns it while staying in state 2. The next call therefore resumes
				/// the inner enumerator where it stopped. When the inner enumerator runs dry, state
				/// 3 releases it and returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							// Each new outer enumerator builds its own inner filter over the same
							// source, so separate iterations do not share position.
							var2_filter = new MappingMapToExcel_file_5.seq1113_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while (var2_filter.MoveNext()) {
								// Looks at the first ScheduleBFLA child of the candidate and
								// checks whether it has any STCG child. A candidate that fails is
								// skipped without being yielded, and pos does not move.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current))))) {
									current = var2_filter.Current;
									++pos;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							state = 0;
							// The inner enumerator is released as soon as it is exhausted, not
							// left for the caller's Dispose. The field is cleared so Dispose does
							// not release it a second time.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Covers a caller that stops before the end, for example after the first match, by
				/// releasing the inner enumerator still held in var2_filter.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
			}
			
		}
		
		/// <summary>
		/// The first stage of every filter chain in this class. It takes only the first node of its
		/// source, lists that node's ITR5 child elements and keeps those with at least one
		/// ScheduleBFLA child. ITR5 is matched in its own namespace, while ScheduleBFLA and
		/// everything below it are matched in a second namespace. An element with the right local
		/// name in the other namespace does not match.
		/// </summary>
		private class seq1113_filter : System.Collections.IEnumerable {
		
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1113_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1113_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
			
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq1113_filter closure;
				/// <summary>
				/// Enumerates the ITR5 children of the source's first node. It is created lazily in
				/// state 1.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1113_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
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
							// First picks a single node, so if the source holds several nodes,
							// only the ITR5 children of the first one are considered.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							break;
						case 2:
							while (var2_filter_elements_qname.MoveNext()) {
								// Only the presence of ScheduleBFLA is checked. How many there
								// are, and what they contain, does not matter at this stage.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) {
									current = var2_filter_elements_qname.Current;
									++pos;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							state = 0;
							// Releasing here means a fully drained enumerator holds no inner
							// resources even if Dispose is never called.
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
		/// Produces the same three-item shape as seq1111_seq_. The only difference is the third
		/// item, which is the text of ScheduleBFLA/STCG/IncBFLA/IncOfCurYrAfterSetOffBFLosses under
		/// var3_current.
		/// </summary>
		private class seq1114_seq_ : System.Collections.IEnumerable {
		
			/// <summary>
			/// Handed back as-is as the first item of the sequence.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name given to the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Starting node for the ScheduleBFLA path that produces the third item.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1114_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1114_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
			
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq1114_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1114_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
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
				/// Steps state from 1 to 2 to 3 to 0 and returns one item per call. After the three
				/// items, the loop condition is false and every further call returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box((System.String) "n"));
							++pos;
							return true;
						case 3:
							state = 0;
							// The value is read from the first IncBFLA under the first STCG under
							// the first ScheduleBFLA. The text "250000" goes through decimal,
							// integer, unsigned long, decimal and double, and comes out as 250000
							// formatted by DoubleToString.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOffBFLosses", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							++pos;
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
		/// The LTCG counterpart of seq1112_filter. It keeps ITR5 elements from seq1116_filter whose
		/// first ScheduleBFLA child has an LTCG child.
		/// </summary>
		private class seq1115_filter : System.Collections.IEnumerable {
		
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1115_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1115_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
			
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq1115_filter closure;
				/// <summary>
				/// Inner enumerator over seq1116_filter's output. It is null before state 1 runs
				/// and after it has been released.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1115_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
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
							// The raw source is wrapped here, so the ScheduleBFLA test in
							// seq1116_filter runs before the LTCG test below.
							var2_filter = new MappingMapToExcel_file_5.seq1116_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while (var2_filter.MoveNext()) {
								// Same two-level test as in seq1112_filter, with LTCG in place of
								// STCG. Only the first ScheduleBFLA is examined, so an LTCG under
								// a second ScheduleBFLA does not count.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current))))) {
									current = var2_filter.Current;
									++pos;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							state = 0;
							// Releases the drained inner enumerator and clears the field so
							// Dispose does nothing further with it.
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
		/// Applies the same ITR5/ScheduleBFLA test as seq1113_filter and feeds seq1115_filter.
		/// </summary>
		private class seq1116_filter : System.Collections.IEnumerable {
		
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1116_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1116_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
			
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq1116_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1116_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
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
							// Only the first node of the source is searched for ITR5 children.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							break;
						case 2:
							while (var2_filter_elements_qname.MoveNext()) {
								// A candidate without ScheduleBFLA is dropped here, so the outer
								// LTCG test always starts from an element that has one.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) {
									current = var2_filter_elements_qname.Current;
									++pos;
									return true;
								}
							}
							state = 3;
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
		/// Three-item sequence like seq1114_seq_. The third item is taken from
		/// ScheduleBFLA/LTCG/IncBFLA/IncOfCurYrUndHeadFromCYLA instead of the STCG branch.
		/// </summary>
		private class seq1117_seq_ : System.Collections.IEnumerable {
		
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1117_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1117_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
			
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq1117_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1117_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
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
				/// Each call yields the next of the three items in fixed order. Once state reaches
				/// 0, the enumerator stays finished.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							// The attribute value is always the literal string "n"; only its name
							// comes from the constructor.
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box((System.String) "n"));
							++pos;
							return true;
						case 3:
							state = 0;
							// Same conversion chain as the other seq_ classes, applied to the LTCG
							// branch. The text "42" yields 42 formatted by DoubleToString.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUndHeadFromCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							++pos;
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
		/// Outermost stage of a three-stage chain: seq1120_filter keeps ITR5 elements with
		/// ScheduleBFLA, seq1119_filter keeps those with LTCG, and this stage keeps those with
		/// BFlossPrevYrUndSameHeadSetoff under LTCG/IncBFLA.
		/// </summary>
		private class seq1118_filter : System.Collections.IEnumerable {
		
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1118_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1118_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
			
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq1118_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1118_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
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
							// Builds the two inner stages for each new enumeration. Every
							// candidate reaching the test below has therefore already passed the
							// ScheduleBFLA and LTCG checks.
							var2_filter = new MappingMapToExcel_file_5.seq1119_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while (var2_filter.MoveNext()) {
								// Walks four levels, taking the first match at ScheduleBFLA, LTCG
								// and IncBFLA before testing for the field. A field that sits only
								// under a second IncBFLA or a second LTCG is not found.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current))))))))) {
									current = var2_filter.Current;
									++pos;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							state = 0;
							// Releasing the middle stage here also ends the work of the innermost
							// stage it wraps. The field is cleared so Dispose does not repeat the
							// release.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Lets a caller that stops early release the whole inner chain through the one
				/// enumerator held here.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				
			}
			
		}
		
		/// <summary>
		/// Middle stage of the chain that ends in seq1118_filter. It repeats the LTCG test of
		/// seq1115_filter, but over seq1120_filter.
		/// </summary>
		private class seq1119_filter : System.Collections.IEnumerable {
		
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1119_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1119_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
			
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq1119_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1119_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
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
							// Wraps the caller's source in the ScheduleBFLA stage, so this stage
							// sees only ITR5 elements that already hold ScheduleBFLA.
							var2_filter = new MappingMapToExcel_file_5.seq1120_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							while (var2_filter.MoveNext()) {
								// Passes on only candidates whose first ScheduleBFLA has an LTCG
								// child. Everything else is skipped without moving pos.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter.Current))))) {
									current = var2_filter.Current;
									++pos;
									return true;
								}
							}
							state = 3;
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
		/// First stage of the seq1118_filter chain. Its test matches seq1113_filter and
		/// seq1116_filter.
		/// </summary>
		private class seq1120_filter : System.Collections.IEnumerable {
		
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1120_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1120_filter.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
			
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq1120_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1120_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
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
							// ITR5 children of the source's first node only. Later nodes in the
							// source are not read.
							var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), ((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							break;
						case 2:
							while (var2_filter_elements_qname.MoveNext()) {
								// Keeps an ITR5 element if it has any ScheduleBFLA child at all.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) {
									current = var2_filter_elements_qname.Current;
									++pos;
									return true;
								}
							}
							state = 3;
							break;
						case 3:
							state = 0;
							// Releases the drained ITR5 child enumerator and clears the field so
							// Dispose does nothing further with it.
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
		/// Yields the stored node, an attribute with value "n", and the text of
		/// ScheduleBFLA/LTCG/IncBFLA/BFlossPrevYrUndSameHeadSetoff. This is the same path whose
		/// existence seq1118_filter checks.
		/// </summary>
		private class seq1121_seq_ : System.Collections.IEnumerable {
		
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq1121_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1121_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
			
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq1121_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1121_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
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
				/// Runs states 1, 2 and 3 once each, one item per call, then reports false from
				/// state 0.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box((System.String) "n"));
							++pos;
							return true;
						case 3:
							state = 0;
							// Uses the same first-match walk and numeric conversion chain as the
							// other seq_ classes. The text "900" gives 900 formatted by
							// DoubleToString.
							current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
							++pos;
							return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() {
				}
				
			}
			
		}
		
		private partial class seq1122_filter : System.Collections.IEnumerable {
		
			/// <summary>
			/// Source sequence that this filter's enumerator reads through closure.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq1122_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new seq1122_filter.Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
			
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_5.seq1122_filter closure;
				/// <summary>
				/// Inner enumerator field, following the same naming as the other filter
				/// enumerators, which set it in state 1 and clear it when done.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1. State 0 is the finished state used by Reset.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_5.seq1122_filter closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Setting state to 0 ends iteration for this enumerator. A new one is needed to
				/// start over.
				/// </summary>
				public void Reset() {
					this.state = 0;
					this.pos = 0;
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
		
	#endregion // aux function classes
	
	}
}
