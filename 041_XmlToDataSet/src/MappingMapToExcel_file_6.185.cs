/*
 * Builds lazily evaluated sequences that read capital-gains depreciation totals from an ITR6 XML
 * document for the mapping class. Filter types work in pairs. The inner filter (seq2134, seq2137,
 * seq2140, and the partial seq2131) walks the ITR6 elements under the first input node and keeps
 * those that have a ScheduleDCG child. The outer filter (seq2133, seq2136, seq2139) wraps an inner
 * one and keeps only candidates where the ScheduleDCG/SummaryFromDeprSchCG/PlantMachinerySummaryCG
 * path exists. The seq_ types yield three items for one node: a caller-supplied attribute, a new
 * attribute with value "n", and the whole-number text of one DeprBlockTot element (30, 40, 50 or
 * 60 percent). The enumerators are resumable state machines; Current holds null until MoveNext has
 * returned true.
 */
using Altova;
using Altova.Types;
using Altova.Mapforce;
using Altova.Functions;
using System.Collections;
using System.Web.Security;
using System.Data.SqlClient;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : TraceProvider {
		partial class seq2131_filter : IEnumerable {
			partial class Enumerator : IMFEnumerator {
				/// <summary>
				/// Resumes from the saved state. State 1 means not started, 2 means an inner
				/// enumerator is open and the next candidate must be fetched, 3 means the input ran
				/// out and cleanup is pending, and 0 means finished. The switch jumps into the
				/// middle of the loop body, so one call produces at most one matching element.
				/// </summary>
				public bool MoveNext() {
				while (state != 0) {
						switch (state) {
							case 1 : break;
							case 2 : goto L0_Next;
							case 3 : goto L0_End;
							default : continue ;
						}
						state = 2;
						// Opens an enumerator over the ITR6 elements under the node returned by
						// Core.First. Only that first node of the input is examined, and later
						// input nodes are ignored.
						var2_filter_elements_qname = (Core.FilterElements(Core.CreateQName("ITR6" ,"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
				L0_Next:
						do {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								// Exhaustion passes through state 3, so the cleanup at L0_End runs
								// once and then state 0 stops further work.
								state = 3;
								goto L0_End;
							}
						} while ( !(Altova.Functions.Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDCG" ,"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))));
						
						// Hands back the matching ITR6 element. State stays 2, so the next call
						// re-enters at L0_Next and continues where the scan stopped. pos counts
						// yielded items, so it is 1 after the first match.
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;
				L0_End:
						state = 0;
						MFEnumerator.Dispose( var2_filter_elements_qname );
						var2_filter_elements_qname = null;
						return false;
					}
					// Reached only when state is already 0, so calls after the end keep returning
					// false.
					return false;
				}
				
				/// <summary>
				/// Lets a consumer that stops early release the inner enumerator that MoveNext
				/// opened.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
			
			}
		}
		/// <summary>
		/// Yields a fixed three-item sequence for one source node: the attribute node passed in, a
		/// new attribute named by the given QName with value "n", and the 30-percent block total
		/// read from under that node.
		/// </summary>
		class seq2132_seq_ : IEnumerable {
			/// <summary>
			/// Attribute node that is returned unchanged as the first item.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name for the attribute that is created as the second item.
			/// </summary>
			QName var2_create_qname;
			/// <summary>
			/// Node under which the ScheduleDCG path is followed for the third item.
			/// </summary>
			IMFNode var3_current;
			
			public seq2132_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				// Each call gives an independent enumerator with its own state and position; the
				// enumerators share only the closure's fields.
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator {
				object current;
				int pos = 0;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first item. Each case moves the
				/// state on by one, and 0 ends the sequence.
				/// </summary>
				int state = 1;
				seq2132_seq_ closure;
				public Enumerator(seq2132_seq_ closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Puts the enumerator straight into the finished state with position 0. A MoveNext
				/// after Reset therefore returns false rather than starting again.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Number of items handed out so far: 1, 2 or 3 during enumeration.
				/// </summary>
				public int Position { get { return pos;} }
				public object Current { get { return current;} }
				
				public bool MoveNext() {
				while (state != 0) {
						switch (state) {
							case 1 :
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true ; 
							case 2 :
								state = 3;
								// Builds the attribute when enumeration reaches it, from the QName
								// held by the closure and the boxed string "n".
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								++pos;
								return true ; 
							case 3 :
								state = 0;
								// Follows ScheduleDCG, SummaryFromDeprSchCG,
								// PlantMachinerySummaryCG and DeprBlockTot30Percent, taking the
								// first match at each step. It reads the element's text as a
								// decimal and passes it through integer and long conversions
								// before formatting it as a double string. Only a whole number
								// reaches the output. For example, text "1500" comes out as 1500
								// formatted by DoubleToString; how "1500.6" is reduced to a whole
								// number depends on DecimalToInteger.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeprBlockTot30Percent" ,"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinerySummaryCG" ,"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SummaryFromDeprSchCG" ,"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDCG" ,"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								++pos;
								return true ;  
						}
					}
					
					// After the third item, state is 0, so the while loop is skipped and the
					// sequence stays ended.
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
		/// Outer filter over seq2134. It passes through only the ITR6 elements that also contain
		/// the full ScheduleDCG/SummaryFromDeprSchCG/PlantMachinerySummaryCG path.
		/// </summary>
		class seq2133_filter : IEnumerable {
			/// <summary>
			/// Source sequence, handed unchanged to the inner filter.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2133_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			class Enumerator : IMFEnumerator {
				object current;
				int pos = 0;
				
				seq2133_filter closure;
				System.Collections.IEnumerator var2_filter = null;
				int state = 1;
				public Enumerator(seq2133_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos;} }
				public object Current { get { return current;} }
				
				/// <summary>
				/// Uses the same state scheme as the other filters: 1 start, 2 scanning, 3 cleanup,
				/// 0 done.
				/// </summary>
				public bool MoveNext() {
				while (state != 0) {
						switch (state) {
							case 1 : break;
							case 2 : goto L0_Next;
							case 3 : goto L0_End;
							default : continue ;
						}
						state = 2;
						// The inner filter is built on the first call, so no input is read until
						// enumeration begins.
						var2_filter = (new seq2134_filter(closure.var1_filter_elements_qname)).GetEnumerator();
				L0_Next:
						do {
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto L0_End;
							}
						} while ( !(Altova.Functions.Core.Exists(Core.FilterElements(Core.CreateQName("PlantMachinerySummaryCG" ,"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SummaryFromDeprSchCG" ,"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDCG" ,"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))));
						
						// Yields the candidate ITR6 element itself, not the nested node tested
						// above.
						current = var2_filter.Current;
						++pos;
						return true;
				L0_End:
						state = 0;
						MFEnumerator.Dispose( var2_filter );
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator if enumeration stopped before the end.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
			
			}
		
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Inner filter that scans the ITR6 elements under the first input node and keeps the ones
		/// with a ScheduleDCG child; it matches seq2131 step for step.
		/// </summary>
		class seq2134_filter : IEnumerable {
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2134_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			class Enumerator : IMFEnumerator {
				object current;
				int pos = 0;
				
				seq2134_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname = null;
				int state = 1;
				public Enumerator(seq2134_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos;} }
				public object Current { get { return current;} }
				
				public bool MoveNext() {
				while (state != 0) {
						switch (state) {
							case 1 : break;
							case 2 : goto L0_Next;
							case 3 : goto L0_End;
							default : continue ;
						}
						state = 2;
						// Created on the first call. A fresh enumerator from GetEnumerator starts
						// over from this point.
						var2_filter_elements_qname = (Core.FilterElements(Core.CreateQName("ITR6" ,"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
				L0_Next:
						do {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto L0_End;
							}
						} while ( !(Altova.Functions.Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDCG" ,"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))));
						
						// The element returned here becomes a candidate for the outer filter's
						// deeper path test.
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;
				L0_End:
						state = 0;
						MFEnumerator.Dispose( var2_filter_elements_qname );
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				public void Dispose() {
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
			
			}
		
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Same three-item shape as seq2132, but the third item reads DeprBlockTot40Percent.
		/// </summary>
		class seq2135_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;
			
			public seq2135_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator {
				object current;
				int pos = 0;
				int state = 1;
				seq2135_seq_ closure;
				public Enumerator(seq2135_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos;} }
				public object Current { get { return current;} }
				
				public bool MoveNext() {
				while (state != 0) {
						switch (state) {
							case 1 :
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true ; 
							case 2 :
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								++pos;
								return true ; 
							case 3 :
								state = 0;
								// Uses the same conversion chain as seq2132; only the last element
								// name differs. A change to the conversion has to be repeated in
								// each of these sequences.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeprBlockTot40Percent" ,"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinerySummaryCG" ,"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SummaryFromDeprSchCG" ,"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDCG" ,"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								++pos;
								return true ;  
						}
					}
					
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Outer filter paired with seq2137; its test and its output match seq2133.
		/// </summary>
		class seq2136_filter : IEnumerable {
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2136_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			class Enumerator : IMFEnumerator {
				object current;
				int pos = 0;
				
				seq2136_filter closure;
				System.Collections.IEnumerator var2_filter = null;
				int state = 1;
				public Enumerator(seq2136_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos;} }
				public object Current { get { return current;} }
				
				public bool MoveNext() {
				while (state != 0) {
						switch (state) {
							case 1 : break;
							case 2 : goto L0_Next;
							case 3 : goto L0_End;
							default : continue ;
						}
						state = 2;
						// Builds its inner filter on demand from the same source sequence.
						var2_filter = (new seq2137_filter(closure.var1_filter_elements_qname)).GetEnumerator();
				L0_Next:
						do {
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto L0_End;
							}
						} while ( !(Altova.Functions.Core.Exists(Core.FilterElements(Core.CreateQName("PlantMachinerySummaryCG" ,"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SummaryFromDeprSchCG" ,"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDCG" ,"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))));
						
						// Yields the ITR6 candidate that passed both the inner and the outer test.
						current = var2_filter.Current;
						++pos;
						return true;
				L0_End:
						state = 0;
						MFEnumerator.Dispose( var2_filter );
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				public void Dispose() {
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
			
			}
		
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Inner filter for seq2136, keeping ITR6 elements that hold a ScheduleDCG child.
		/// </summary>
		class seq2137_filter : IEnumerable {
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2137_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			class Enumerator : IMFEnumerator {
				object current;
				int pos = 0;
				
				seq2137_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname = null;
				int state = 1;
				public Enumerator(seq2137_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos;} }
				public object Current { get { return current;} }
				
				public bool MoveNext() {
				while (state != 0) {
						switch (state) {
							case 1 : break;
							case 2 : goto L0_Next;
							case 3 : goto L0_End;
							default : continue ;
						}
						state = 2;
						// Only the first node of the source is searched for ITR6 children.
						var2_filter_elements_qname = (Core.FilterElements(Core.CreateQName("ITR6" ,"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
				L0_Next:
						do {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto L0_End;
							}
						} while ( !(Altova.Functions.Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDCG" ,"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))));
						
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;
				L0_End:
						state = 0;
						MFEnumerator.Dispose( var2_filter_elements_qname );
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				public void Dispose() {
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
			
			}
		
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Three-item sequence for the 50-percent block total; otherwise it is the same as seq2132.
		/// </summary>
		class seq2138_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;
			
			public seq2138_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator {
				object current;
				int pos = 0;
				int state = 1;
				seq2138_seq_ closure;
				public Enumerator(seq2138_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos;} }
				public object Current { get { return current;} }
				
				public bool MoveNext() {
				while (state != 0) {
						switch (state) {
							case 1 :
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true ; 
							case 2 :
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								++pos;
								return true ; 
							case 3 :
								state = 0;
								// Reads DeprBlockTot50Percent through the same path and conversion
								// chain.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeprBlockTot50Percent" ,"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinerySummaryCG" ,"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SummaryFromDeprSchCG" ,"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDCG" ,"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								++pos;
								return true ;  
						}
					}
					
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
		/// <summary>
		/// Outer filter paired with seq2140, testing the same nested path as seq2133.
		/// </summary>
		class seq2139_filter : IEnumerable {
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2139_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			class Enumerator : IMFEnumerator {
				object current;
				int pos = 0;
				
				seq2139_filter closure;
				System.Collections.IEnumerator var2_filter = null;
				int state = 1;
				public Enumerator(seq2139_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos;} }
				public object Current { get { return current;} }
				
				public bool MoveNext() {
				while (state != 0) {
						switch (state) {
							case 1 : break;
							case 2 : goto L0_Next;
							case 3 : goto L0_End;
							default : continue ;
						}
						state = 2;
						var2_filter = (new seq2140_filter(closure.var1_filter_elements_qname)).GetEnumerator();
				L0_Next:
						do {
							state = 2;
							if (!var2_filter.MoveNext()) {
								state = 3;
								goto L0_End;
							}
						} while ( !(Altova.Functions.Core.Exists(Core.FilterElements(Core.CreateQName("PlantMachinerySummaryCG" ,"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SummaryFromDeprSchCG" ,"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDCG" ,"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current))))))));
						
						// Yields the candidate itself; the nested nodes are only tested here, not
						// returned.
						current = var2_filter.Current;
						++pos;
						return true;
				L0_End:
						state = 0;
						MFEnumerator.Dispose( var2_filter );
						var2_filter = null;
						return false;
					}
					return false;
				}
				
				public void Dispose() {
					MFEnumerator.Dispose( var2_filter );
					var2_filter = null;
				}
			
			}
		
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Inner filter for seq2139, using the same scan as seq2134.
		/// </summary>
		class seq2140_filter : IEnumerable {
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2140_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			class Enumerator : IMFEnumerator {
				object current;
				int pos = 0;
				
				seq2140_filter closure;
				System.Collections.IEnumerator var2_filter_elements_qname = null;
				int state = 1;
				public Enumerator(seq2140_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos;} }
				public object Current { get { return current;} }
				
				public bool MoveNext() {
				while (state != 0) {
						switch (state) {
							case 1 : break;
							case 2 : goto L0_Next;
							case 3 : goto L0_End;
							default : continue ;
						}
						state = 2;
						// Opens the ITR6 scan over the first input node when enumeration begins.
						var2_filter_elements_qname = (Core.FilterElements(Core.CreateQName("ITR6" ,"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
				L0_Next:
						do {
							state = 2;
							if (!var2_filter_elements_qname.MoveNext()) {
								state = 3;
								goto L0_End;
							}
						} while ( !(Altova.Functions.Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDCG" ,"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current))));
						
						current = var2_filter_elements_qname.Current;
						++pos;
						return true;
				L0_End:
						state = 0;
						MFEnumerator.Dispose( var2_filter_elements_qname );
						var2_filter_elements_qname = null;
						return false;
					}
					return false;
				}
				
				public void Dispose() {
					MFEnumerator.Dispose( var2_filter_elements_qname );
					var2_filter_elements_qname = null;
				}
			
			}
		
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
		}
		/// <summary>
		/// Three-item sequence for the 60-percent block total.
		/// </summary>
		class seq2141_seq_ : IEnumerable {
			IMFNode var1_create_attribute_qname;
			QName var2_create_qname;
			IMFNode var3_current;
			
			public seq2141_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			class Enumerator : IMFEnumerator {
				object current;
				int pos = 0;
				int state = 1;
				seq2141_seq_ closure;
				public Enumerator(seq2141_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos;} }
				public object Current { get { return current;} }
				
				public bool MoveNext() {
				while (state != 0) {
						switch (state) {
							case 1 :
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true ; 
							case 2 :
								state = 3;
								current = Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
								++pos;
								return true ; 
							case 3 :
								state = 0;
								// Reads DeprBlockTot60Percent with the same path and conversions
								// as the other block totals.
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeprBlockTot60Percent" ,"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinerySummaryCG" ,"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SummaryFromDeprSchCG" ,"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDCG" ,"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								++pos;
								return true ;  
						}
					}
					
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
		partial class seq2142_filter : IEnumerable {
			/// <summary>
			/// Source sequence for this filter; the enumerator reaches it through its closure
			/// reference.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq2142_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			partial class Enumerator : IMFEnumerator {
				/// <summary>
				/// current holds the last yielded item and pos counts the items yielded. Reset
				/// zeroes pos but leaves current as it is.
				/// </summary>
				object current;
				int pos = 0;
				
				seq2142_filter closure;
				System.Collections.IEnumerator var2_filter = null;
				/// <summary>
				/// Starts at 1, the not-yet-started state used by the other filters.
				/// </summary>
				int state = 1;
				public Enumerator(seq2142_filter closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state 0, the value the other filters treat as finished, and zeroes the
				/// position.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position { get { return pos;} }
				public object Current { get { return current;} }
			}
		}
	}
}
