/*
 * Builds lazy, one-pass node sequences that pick out the Rate20 block under Ships under
 * ScheduleDOA in ITR4 elements, and read depreciation figures from it. Three filter chains narrow
 * a source sequence in three stages. The innermost stage takes the first source node and keeps
 * those of its ITR4 children that have ScheduleDOA. The middle stage keeps nodes whose first
 * ScheduleDOA has Ships, and the outer stage keeps nodes whose first Ships has Rate20. Four
 * sequence classes each yield two attribute nodes given to them, then one number read from
 * DepreciationDetail under Rate20. Every enumerator is a small state machine: Position counts the
 * items yielded, and the inner enumerator is released once it is exhausted.
 */
namespace XmlToDataSet {
	
	
	/// <summary>
	/// The class represents the mapping from Map to Excel_file_4.
	/// </summary>
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
		
		private partial class seq3349_seq_ : System.Collections.IEnumerable {
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				/// <summary>
				/// Yields exactly three items, one per call: the first attribute node, then the
				/// second, then the FullRateDeprAmt figure. State goes 1, 2, 3 and then 0. At 0 the
				/// loop body is skipped, so every later call returns false. After the three
				/// successful calls Position has read 1, 2 and 3.
				/// </summary>
				public bool MoveNext() {
					while(state != 0) {
						switch(state) {
						case 1:
							state = 2;
							current=closure.var1_create_attribute_qname;
							pos++;
							return(true);
						case 2:
							state = 3;
							current=closure.var2_create_attribute_qname;
							pos++;
							return(true);
						case 3:
							state = 0;
							// The figure is computed only when the third item is requested, so it
							// reflects var3_current at that moment. The path takes the first child
							// at each step: ScheduleDOA, Ships, Rate20, DepreciationDetail,
							// FullRateDeprAmt. The text is then parsed as a decimal, reduced to an
							// integer, passed through unsigned long, decimal and double, and
							// turned back into a string. For the text 25000 the value stays 25000
							// throughout and comes out as the string form of that double.
							current=Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FullRateDeprAmt", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
							return(true);
						}
					}
					return(false);
				}
				
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Outer stage of the first filter chain. It stores the source sequence and, when
		/// enumerated, wraps it in seq3351_filter, which in turn wraps seq3352_filter.
		/// </summary>
		private class seq3350_filter : System.Collections.IEnumerable {
			
			/// <summary>
			/// Source sequence, passed unchanged down to seq3352_filter. Only that stage reads it,
			/// and only its first item.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3350_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Enumerator over seq3351_filter's output. It is null until the first MoveNext,
				/// and null again after exhaustion or Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				
				private object current;
				private int pos = 0;
				
				private MappingMapToExcel_file_4.seq3350_filter closure;
				/// <summary>
				/// State 1 means not started, 2 means pulling from the inner chain, 3 means cleanup
				/// is pending, and 0 means finished.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3350_filter closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Setting state to 0 ends the sequence instead of rewinding it, so later MoveNext
				/// calls return false. A fresh pass needs a new enumerator from GetEnumerator. The
				/// inner enumerator is left as it is here.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Count of items yielded so far. It is incremented just before each true return,
				/// so after the first match it reads 1.
				/// </summary>
				public int Position {
					get {
						return(pos);
					}
				}
				
				public object Current {
					get {
						return(current);
					}
				}
				
				/// <summary>
				/// Pulls from the inner chain and returns the first node that passes the Rate20
				/// test. Non-matching nodes only break, so the loop keeps going without returning.
				/// Each break re-enters the switch with the new state, so on the first call state 1
				/// builds the inner enumerator and falls straight into state 2.
				/// </summary>
				public bool MoveNext() {
					while(state != 0) {
						switch(state) {
						case 1:
							state = 2;
							// Built lazily, so nothing upstream runs until the first item is
							// requested. Each enumerator builds its own chain, so two enumerators
							// over one instance each re-read the source.
							var2_filter = new seq3351_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							// When the inner sequence runs out, state 3 disposes it and returns
							// false on this same call.
							if(!var2_filter.MoveNext()) {
								state = 3;
								break;
							}
							// Only the first ScheduleDOA child and its first Ships child are
							// examined. A node whose first Ships lacks Rate20 is dropped, even if
							// a later Ships has one. The middle stage has already ensured that
							// this first Ships exists.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current))))))) {
								// Passes the node through unchanged, so callers receive ITR4
								// elements and not the Rate20 element that was tested.
								current = var2_filter.Current;
								pos++;
								return(true);
							}
							break;
						case 3:
							state = 0;
							// Releases the inner chain as soon as it is exhausted, so a caller
							// that reads to the end frees it even without calling Dispose.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter=null;
							return(false);
						}
					}
					return(false);
				}
				
				/// <summary>
				/// Covers a caller that stops before the end, when state 3 has not yet run.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter=null;
				}
			}
		}
		
		/// <summary>
		/// Middle stage of the first chain. It passes on the ITR4 nodes from seq3352_filter whose
		/// first ScheduleDOA child has at least one Ships child.
		/// </summary>
		private class seq3351_filter : System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3351_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private System.Collections.IEnumerator var2_filter;
				
				private object current;
				private int pos = 0;
				
				private MappingMapToExcel_file_4.seq3351_filter closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3351_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return(pos);
					}
				}
				
				public object Current {
					get {
						return(current);
					}
				}
				
				/// <summary>
				/// Same lazy pull-and-test loop as the outer stage, with the test one level
				/// shallower.
				/// </summary>
				public bool MoveNext() {
					while(state != 0) {
						switch(state) {
						case 1:
							state = 2;
							// The innermost stage is built here on the first call, again from the
							// same source sequence.
							var2_filter = new seq3352_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if(!var2_filter.MoveNext()) {
								state = 3;
								break;
							}
							// An existence test only, so the number of Ships children does not
							// matter. Only the first ScheduleDOA is looked at.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current))))) {
								current = var2_filter.Current;
								pos++;
								return(true);
							}
							break;
						case 3:
							state = 0;
							// The innermost enumerator is disposed as soon as it reports no more
							// items.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter=null;
							return(false);
						}
					}
					return(false);
				}
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter=null;
				}
			}
		}
		
		/// <summary>
		/// Innermost stage of the first chain. It reads the ITR4 children of the first node in the
		/// source sequence and keeps those that contain a ScheduleDOA child.
		/// </summary>
		private class seq3352_filter : System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3352_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				private object current;
				private int pos = 0;
				
				private MappingMapToExcel_file_4.seq3352_filter closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3352_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return(pos);
					}
				}
				
				public object Current {
					get {
						return(current);
					}
				}
				
				/// <summary>
				/// Enumerates the ITR4 children directly rather than another stage, so this is
				/// where the chain meets the source.
				/// </summary>
				public bool MoveNext() {
					while(state != 0) {
						switch(state) {
						case 1:
							state = 2;
							// Only the first item of the source is used, and any further items are
							// ignored. The cast requires that item to be a node. The ITR4 name is
							// matched in its own namespace, which differs from the one used for
							// the inner elements.
							var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							break;
						case 2:
							if(!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								break;
							}
							// A node with several ScheduleDOA children still passes only once,
							// since this is an existence test.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) {
								// Yields the ITR4 element itself and not its ScheduleDOA child, so
								// each later stage walks down again from ITR4.
								current = var2_filter_elements_qname.Current;
								pos++;
								return(true);
							}
							break;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname=null;
							return(false);
						}
					}
					return(false);
				}
				
				/// <summary>
				/// Releases the child enumerator if iteration stopped early. After a full pass the
				/// field is already null.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname=null;
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence: two attribute nodes fixed at construction, then the
		/// AdditionsLessThan180Days figure read from var3_current.
		/// </summary>
		private class seq3353_seq_ : System.Collections.IEnumerable {
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Start node for the figure's path, which begins at this node's ScheduleDOA child.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq3353_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				
				private MappingMapToExcel_file_4.seq3353_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3353_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return(pos);
					}
				}
				
				public object Current {
					get {
						return(current);
					}
				}
				
				/// <summary>
				/// Same three-step walk as the other sequences: attribute, attribute, then figure.
				/// No inner enumerator is held, so Dispose has nothing to release.
				/// </summary>
				public bool MoveNext() {
					while(state != 0) {
						switch(state) {
						case 1:
							state = 2;
							current=closure.var1_create_attribute_qname;
							pos++;
							return(true);
						case 2:
							state = 3;
							current=closure.var2_create_attribute_qname;
							pos++;
							return(true);
						case 3:
							state = 0;
							// Same first-child path and number conversion chain as the
							// FullRateDeprAmt figure, ending at AdditionsLessThan180Days instead.
							// It runs only when the third item is requested.
							current=Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AdditionsLessThan180Days", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
							return(true);
						}
					}
					return(false);
				}
				
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Outer stage of the second filter chain. Its Rate20 test matches seq3350_filter, but it
		/// is built on seq3355_filter.
		/// </summary>
		private class seq3354_filter : System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3354_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private System.Collections.IEnumerator var2_filter;
				
				private object current;
				private int pos = 0;
				
				private MappingMapToExcel_file_4.seq3354_filter closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3354_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return(pos);
					}
				}
				
				public object Current {
					get {
						return(current);
					}
				}
				
				/// <summary>
				/// Returns matching nodes one per call and disposes the inner chain once it is
				/// exhausted.
				/// </summary>
				public bool MoveNext() {
					while(state != 0) {
						switch(state) {
						case 1:
							state = 2;
							var2_filter = new seq3355_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if(!var2_filter.MoveNext()) {
								state = 3;
								break;
							}
							// Looks only at the first ScheduleDOA and the first Ships, so a Rate20
							// under a later Ships does not count.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current))))))) {
								current = var2_filter.Current;
								pos++;
								return(true);
							}
							break;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter=null;
							return(false);
						}
					}
					return(false);
				}
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter=null;
				}
			}
		}
		
		/// <summary>
		/// Middle stage of the second chain. It keeps the nodes whose first ScheduleDOA has Ships.
		/// </summary>
		private class seq3355_filter : System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3355_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private System.Collections.IEnumerator var2_filter;
				
				private object current;
				private int pos = 0;
				
				private MappingMapToExcel_file_4.seq3355_filter closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3355_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return(pos);
					}
				}
				
				public object Current {
					get {
						return(current);
					}
				}
				
				public bool MoveNext() {
					while(state != 0) {
						switch(state) {
						case 1:
							state = 2;
							// Creates the innermost stage on the first MoveNext, so the source is
							// not touched until then.
							var2_filter = new seq3356_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if(!var2_filter.MoveNext()) {
								state = 3;
								break;
							}
							// The node must be castable to a node type. Ships existence is checked
							// under its first ScheduleDOA only.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current))))) {
								current = var2_filter.Current;
								pos++;
								return(true);
							}
							break;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter=null;
							return(false);
						}
					}
					return(false);
				}
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter=null;
				}
			}
		}
		
		/// <summary>
		/// Innermost stage of the second chain. It reads the ITR4 children of the first source item
		/// and keeps those with ScheduleDOA.
		/// </summary>
		private class seq3356_filter : System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3356_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				private object current;
				private int pos = 0;
				
				private MappingMapToExcel_file_4.seq3356_filter closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3356_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return(pos);
					}
				}
				
				public object Current {
					get {
						return(current);
					}
				}
				
				public bool MoveNext() {
					while(state != 0) {
						switch(state) {
						case 1:
							state = 2;
							// Reads only the first item of the source sequence.
							var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
							break;
						case 2:
							if(!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								break;
							}
							// Keeps the ITR4 element when it has at least one ScheduleDOA child,
							// and yields the element itself.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) {
								current = var2_filter_elements_qname.Current;
								pos++;
								return(true);
							}
							break;
						case 3:
							state = 0;
							// Disposes the child enumerator once it is exhausted, and nulls it so
							// that Dispose does not repeat the work.
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
							var2_filter_elements_qname=null;
							return(false);
						}
					}
					return(false);
				}
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname=null;
				}
			}
		}
		
		/// <summary>
		/// Three-item sequence: two attribute nodes, then the RealizationPeriodLessThan180days
		/// figure read below var3_current.
		/// </summary>
		private class seq3357_seq_ : System.Collections.IEnumerable {
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq3357_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos = 0;
				
				private MappingMapToExcel_file_4.seq3357_seq_ closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3357_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return(pos);
					}
				}
				
				public object Current {
					get {
						return(current);
					}
				}
				
				/// <summary>
				/// Each call moves one step: items one and two are the stored attribute nodes, and
				/// item three is computed when requested. Calls after the third return false.
				/// </summary>
				public bool MoveNext() {
					while(state != 0) {
						switch(state) {
						case 1:
							state = 2;
							current=closure.var1_create_attribute_qname;
							pos++;
							return(true);
						case 2:
							state = 3;
							current=closure.var2_create_attribute_qname;
							pos++;
							return(true);
						case 3:
							state = 0;
							// Walks ScheduleDOA, Ships, Rate20 and DepreciationDetail, taking the
							// first child at each step, then reads
							// RealizationPeriodLessThan180days and runs it through the same
							// decimal-to-string conversions as the other figures.
							current=Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RealizationPeriodLessThan180days", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
							pos++;
							return(true);
						}
					}
					return(false);
				}
				
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Outer stage of the third filter chain. It keeps the nodes from seq3359_filter whose
		/// first Ships under the first ScheduleDOA contains Rate20.
		/// </summary>
		private class seq3358_filter : System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3358_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private System.Collections.IEnumerator var2_filter;
				
				private object current;
				private int pos = 0;
				
				private MappingMapToExcel_file_4.seq3358_filter closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3358_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return(pos);
					}
				}
				
				public object Current {
					get {
						return(current);
					}
				}
				
				public bool MoveNext() {
					while(state != 0) {
						switch(state) {
						case 1:
							state = 2;
							var2_filter = new seq3359_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if(!var2_filter.MoveNext()) {
								state = 3;
								break;
							}
							// Same Rate20 test as the other outer stages. It is repeated per node,
							// so each accepted node is walked from ITR4 down to Rate20.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rate20", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current))))))) {
								current = var2_filter.Current;
								pos++;
								return(true);
							}
							break;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter=null;
							return(false);
						}
					}
					return(false);
				}
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter=null;
				}
			}
		}
		
		/// <summary>
		/// Middle stage of the third chain. It passes on the nodes whose first ScheduleDOA has
		/// Ships.
		/// </summary>
		private class seq3359_filter : System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3359_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator {
				private System.Collections.IEnumerator var2_filter;
				
				private object current;
				private int pos = 0;
				
				private MappingMapToExcel_file_4.seq3359_filter closure;
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3359_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get {
						return(pos);
					}
				}
				
				public object Current {
					get {
						return(current);
					}
				}
				
				public bool MoveNext() {
					while(state != 0) {
						switch(state) {
						case 1:
							state = 2;
							// Builds seq3360_filter over the same source on the first call.
							var2_filter = new seq3360_filter(closure.var1_filter_elements_qname).GetEnumerator();
							break;
						case 2:
							if(!var2_filter.MoveNext()) {
								state = 3;
								break;
							}
							// Existence test on Ships under the first ScheduleDOA. Nodes that fail
							// are skipped without returning.
							if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Ships", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDOA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter.Current))))) {
								current = var2_filter.Current;
								pos++;
								return(true);
							}
							break;
						case 3:
							state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
							var2_filter=null;
							return(false);
						}
					}
					return(false);
				}
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter=null;
				}
			}
		}
		
		private partial class seq3360_filter : System.Collections.IEnumerable {
			
			/// <summary>
			/// Source sequence. As in the other innermost stages, its first item is the node whose
			/// ITR4 children are enumerated.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3360_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// ITR4 child enumerator created on the first MoveNext. It is null before that.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				private object current;
				private int pos = 0;
				
				private MappingMapToExcel_file_4.seq3360_filter closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext creates the child enumerator. The same 1, 2,
				/// 3, 0 state scheme as the other filter enumerators applies.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3360_filter closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Moves to the finished state without rewinding, so the enumerator yields nothing
				/// more after Reset.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Number of ITR4 elements yielded so far by this enumerator.
				/// </summary>
				public int Position {
					get {
						return(pos);
					}
				}
				
				public object Current {
					get {
						return(current);
					}
				}
			}
		}
	}
}
