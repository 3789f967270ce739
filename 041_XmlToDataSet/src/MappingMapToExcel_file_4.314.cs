/*
 * Builds pieces of an output XML tree from an ITR4 tax-return tree, using small enumerable classes
 * that each yield a fixed sequence of nodes or strings one `MoveNext` at a time. The filter
 * classes walk the ITR4 children of the first input item and keep those with a ScheduleESR child.
 * The join yields three element groups, one from each filter pass. The seq classes yield two
 * prebuilt attribute nodes, then an amount read from the ScheduleESR/DeductionUs35 subtree as a
 * string. Each enumerator keeps its own `state` and `pos`, so separate calls to `GetEnumerator`
 * give independent passes over the same captured inputs.
 */
namespace XmlToDataSet {
	
	
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
		
		
		private partial class seq3519_seq_ : System.Collections.IEnumerable {
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				
				/// <summary>
				/// The state machine has three steps: state 1 yields the first captured node, state
				/// 2 yields the second, and state 3 yields the computed amount and moves to state
				/// 0. Every later call returns false, so the sequence always has exactly three
				/// items.
				/// </summary>
				public bool MoveNext() {
					while((this.state != 0)) {
						if((this.state == 1)) {
							this.state = 2;
							// Each yield also bumps `pos`, so `Position` reads 1, 2 and 3 after
							// the three items.
							this.current = this.closure.var1_create_attribute_qname;
							this.pos = (this.pos + 1);
							return true;
						}
						if((this.state == 2)) {
							this.state = 3;
							this.current = this.closure.var2_create_attribute_qname;
							this.pos = (this.pos + 1);
							return true;
						}
						if((this.state == 3)) {
							this.state = 0;
							// Takes the first ScheduleESR, DeductionUs35, Section35_1_iii,
							// DeductUs35 and AmtDebPL element at each level below `var3_current`,
							// reads its text, and passes it through decimal, integer, unsigned
							// long, decimal and double before turning it back into a string. For
							// example, text "1500" gives 1500 at each step and then the string
							// form that `DoubleToString` gives for 1500.0. Any fraction or sign is
							// subject to the integer and unsigned conversions in the chain.
							this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDebPL", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section35_1_iii", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))))))))))))))))));
							this.pos = (this.pos + 1);
							return true;
						}
					}
					// Reached only when `state` is already 0 on entry, for example after the third
					// item or after `Reset`.
					return false;
				}
				
				/// <summary>
				/// Nothing to release, since this enumerator opens no inner enumerator and only
				/// reads fields of its closure.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Yields, in document order, the ITR4 elements under the first item of the captured
		/// sequence that have at least one ScheduleESR child. Other ITR4 elements are skipped.
		/// </summary>
		private class seq3520_filter : System.Collections.IEnumerable {
			
			/// <summary>
			/// Only the first item of this sequence is used, as the parent whose ITR4 children are
			/// searched.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3520_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call returns a new enumerator with its own inner enumerator and state, so
			/// passes do not interfere.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				
				private object current;
				
				/// <summary>
				/// Counts the items yielded so far and backs the `Position` property.
				/// </summary>
				private int pos = 0;
				
				private MappingMapToExcel_file_4.seq3520_filter closure;
				
				/// <summary>
				/// Enumerator over the ITR4 children. It is opened lazily in state 1 and disposed
				/// and cleared once exhausted.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				/// <summary>
				/// 1 means not yet started, 2 means scanning the ITR4 children, 3 means exhausted
				/// and cleaning up, and 0 means finished.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3520_filter closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Moves straight to the finished state without rewinding anything. A later
				/// `MoveNext` returns false, so a fresh pass needs a new enumerator from
				/// `GetEnumerator`.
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
				/// The first call opens the inner enumerator and then falls into state 2 in the
				/// same call. Later calls resume scanning from where the last match left off.
				/// </summary>
				public bool MoveNext() {
					while((this.state != 0)) {
						if((this.state == 1)) {
							this.state = 2;
							// The ITR4 children are looked up under only the first item of the
							// captured input, not under every item.
							this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)))).GetEnumerator();
						}
						if((this.state == 2)) {
							// Advances past ITR4 elements without a ScheduleESR child. The loop
							// exits with `state` 2 on a match, or with `state` 3 once the children
							// run out.
							while(true) {
								this.state = 2;
								if((this.var2_filter_elements_qname.MoveNext() == false)) {
									this.state = 3;
									break;
								}
								// The test only checks that a ScheduleESR child is present. The
								// yielded node is the ITR4 element itself, not that child.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(this.var2_filter_elements_qname.Current))))) {
									break;
								}
								this.state = 2;
							}
							// `state` stays 2 after a match, so the next `MoveNext` continues the
							// scan from the following child.
							if((this.state == 2)) {
								this.current = this.var2_filter_elements_qname.Current;
								this.pos = (this.pos + 1);
								return true;
							}
						}
						// Falls through from the scan in the same call, so exhaustion disposes the
						// inner enumerator and reports false at once.
						if((this.state == 3)) {
							this.state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
							this.var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner enumerator if the caller stops before exhaustion. The field
				/// is cleared so a second dispose has nothing left to release.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields three items: two captured attribute nodes in constructor order, then one amount
		/// string from the node passed as `var3_current`.
		/// </summary>
		private class seq3521_seq_ : System.Collections.IEnumerable {
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// The node the amount path is read from. Its ScheduleESR child is the first step of
			/// the lookup.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq3521_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				
				private object current;
				
				private int pos = 0;
				
				private MappingMapToExcel_file_4.seq3521_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3521_seq_ closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// As in the other enumerators, `Reset` ends the sequence instead of restarting it.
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
				/// Same three-step machine as the other seq enumerators: first node, second node,
				/// amount, then false on every later call.
				/// </summary>
				public bool MoveNext() {
					while((this.state != 0)) {
						if((this.state == 1)) {
							this.state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos = (this.pos + 1);
							return true;
						}
						if((this.state == 2)) {
							this.state = 3;
							this.current = this.closure.var2_create_attribute_qname;
							this.pos = (this.pos + 1);
							return true;
						}
						if((this.state == 3)) {
							this.state = 0;
							// Reads AmtUs35Allowable under ScheduleESR, DeductionUs35,
							// Section35_1_iii and DeductUs35, taking the first match at each
							// level. The value goes through the same decimal, integer, unsigned,
							// decimal and double chain, so text "2000" comes out as the string
							// form of 2000.0.
							this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtUs35Allowable", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section35_1_iii", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))))))))))))))))));
							this.pos = (this.pos + 1);
							return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Holds no inner enumerator, so there is nothing to dispose.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Same ITR4 scan and ScheduleESR test as `seq3520_filter`, kept as a separate type with
		/// its own enumerator state.
		/// </summary>
		private class seq3522_filter : System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3522_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				
				private object current;
				
				private int pos = 0;
				
				private MappingMapToExcel_file_4.seq3522_filter closure;
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3522_filter closure) {
					this.closure = closure;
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
				/// The first call opens the child enumerator and scans in the same call. Later
				/// calls continue after the last match.
				/// </summary>
				public bool MoveNext() {
					while((this.state != 0)) {
						if((this.state == 1)) {
							this.state = 2;
							// Only the first item of the captured sequence is used as the parent
							// of the ITR4 children.
							this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)))).GetEnumerator();
						}
						if((this.state == 2)) {
							while(true) {
								this.state = 2;
								if((this.var2_filter_elements_qname.MoveNext() == false)) {
									this.state = 3;
									break;
								}
								// Keeps an ITR4 element only when it has a ScheduleESR child, and
								// yields the ITR4 element itself.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(this.var2_filter_elements_qname.Current))))) {
									break;
								}
								this.state = 2;
							}
							if((this.state == 2)) {
								this.current = this.var2_filter_elements_qname.Current;
								this.pos = (this.pos + 1);
								return true;
							}
						}
						// Disposes and clears the child enumerator as soon as it is exhausted,
						// then reports the end.
						if((this.state == 3)) {
							this.state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
							this.var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Covers early abandonment, when the caller stops before state 3 is reached.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields the two captured attribute nodes, then the ExcessAmtOverDebPL amount for
		/// Section35_1_iii read from `var3_current`.
		/// </summary>
		private class seq3523_seq_ : System.Collections.IEnumerable {
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq3523_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				
				private object current;
				
				private int pos = 0;
				
				private MappingMapToExcel_file_4.seq3523_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3523_seq_ closure) {
					this.closure = closure;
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
				/// State 1 yields the first attribute, state 2 the second, state 3 the amount, and
				/// state 0 returns false from then on.
				/// </summary>
				public bool MoveNext() {
					while((this.state != 0)) {
						if((this.state == 1)) {
							this.state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos = (this.pos + 1);
							return true;
						}
						if((this.state == 2)) {
							this.state = 3;
							this.current = this.closure.var2_create_attribute_qname;
							this.pos = (this.pos + 1);
							return true;
						}
						if((this.state == 3)) {
							this.state = 0;
							// The path is ScheduleESR, DeductionUs35, Section35_1_iii, DeductUs35
							// and ExcessAmtOverDebPL, taking the first match at each level. The
							// value goes through the same numeric chain, so "750" becomes the
							// string form of 750.0.
							this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ExcessAmtOverDebPL", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section35_1_iii", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))))))))))))))))));
							this.pos = (this.pos + 1);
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
		/// Yields four items in order: a new attribute with the value "Section35_1_iv", two
		/// captured element nodes, and a new element whose content is a `seq3525_join` over the
		/// remaining captured values.
		/// </summary>
		private class seq3524_seq_ : System.Collections.IEnumerable {
			
			private Altova.Types.QName var1_create_qname;
			
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			
			private Altova.Mapforce.IMFNode var3_create_element_qname;
			
			private Altova.Types.QName var4_create_qname;
			
			/// <summary>
			/// Passed on unchanged as the input that all three filter passes of the join read from.
			/// </summary>
			private System.Collections.IEnumerable var5_filter_elements_qname;
			
			private Altova.Types.QName var6_create_qname;

			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			
			/// <summary>
			/// The ten arguments are only stored here. Nothing is built until enumeration reaches
			/// the step that uses them.
			/// </summary>
			public seq3524_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Mapforce.IMFNode var3_create_element_qname, Altova.Types.QName var4_create_qname, System.Collections.IEnumerable var5_filter_elements_qname, Altova.Types.QName var6_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_element_qname = var3_create_element_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_filter_elements_qname = var5_filter_elements_qname;
				this.var6_create_qname = var6_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				
				private object current;
				
				private int pos = 0;
				
				private MappingMapToExcel_file_4.seq3524_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3524_seq_ closure) {
					this.closure = closure;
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
				/// Each call yields one item and moves the state forward by one: 1, then 2, 3 and
				/// 4, then 0. The sequence therefore always has four items, whatever the captured
				/// inputs contain.
				/// </summary>
				public bool MoveNext() {
					while((this.state != 0)) {
						if((this.state == 1)) {
							this.state = 2;
							// The attribute is created anew on each pass, named by
							// `var1_create_qname`, with the boxed string "Section35_1_iv" as its
							// value.
							this.current = Altova.Functions.Core.CreateAttribute(this.closure.var1_create_qname, Altova.Functions.Core.Box("Section35_1_iv"));
							this.pos = (this.pos + 1);
							return true;
						}
						if((this.state == 2)) {
							this.state = 3;
							this.current = this.closure.var2_create_element_qname;
							this.pos = (this.pos + 1);
							return true;
						}
						if((this.state == 3)) {
							this.state = 4;
							this.current = this.closure.var3_create_element_qname;
							this.pos = (this.pos + 1);
							return true;
						}
						if((this.state == 4)) {
							this.state = 0;
							// The join's constructor names do not match these field names. `var5`
							// becomes the join's input, `var6` its element name, `var7` its
							// `var4`, `var8` its shared `var5`, `var9` its `var7` and `var10` its
							// `var9`.
							this.current = Altova.Functions.Core.CreateElement(this.closure.var4_create_qname, ((System.Collections.IEnumerable)(new seq3525_join(this.closure.var5_filter_elements_qname, this.closure.var6_create_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname))));
							this.pos = (this.pos + 1);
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
		/// Yields the results of three passes over the same input, in order. Each pass turns every
		/// node from its filter into an element named `var3_create_qname`.
		/// </summary>
		private class seq3525_join : System.Collections.IEnumerable {
			
			/// <summary>
			/// Checked with `Exists` before each pass. If it is empty, all three passes are skipped
			/// and the join yields nothing.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			private Altova.Types.QName var3_create_qname;
			
			/// <summary>
			/// First attribute for elements of the first pass. The second and third passes use
			/// `var7` and `var9` in the same position.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			
			/// <summary>
			/// Second attribute shared by the elements of all three passes.
			/// </summary>
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			
			/// <summary>
			/// Only stores its arguments. The filters are built per pass inside `MoveNext`.
			/// </summary>
			public seq3525_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				
				private object current;
				
				private int pos = 0;
				
				private MappingMapToExcel_file_4.seq3525_join closure;
				
				/// <summary>
				/// One inner enumerator per pass. Each is set only while its pass runs and is
				/// cleared after disposal.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				
				private System.Collections.IEnumerator var6_filter;
				
				private System.Collections.IEnumerator var8_filter;
				
				/// <summary>
				/// Pass 1 uses states 1, 3 and 4, pass 2 uses states 6, 8 and 9, pass 3 uses states
				/// 11, 13 and 14, and 0 means finished. The gaps between the numbers are never
				/// assigned.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3525_join closure) {
					this.closure = closure;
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
				/// States fall through within one call until an element is ready or the end is
				/// reached, so finishing one pass and starting the next can happen in a single
				/// `MoveNext`. If each filter yields one node, the join yields three elements, one
				/// per pass.
				/// </summary>
				public bool MoveNext() {
					while((this.state != 0)) {
						if((this.state == 1)) {
							// `state` is set to 3 first and overwritten with 6 only when the input
							// is empty. In that case pass 1 is skipped without opening
							// `var2_filter`, and `state` 3 is never entered with a null
							// enumerator.
							this.state = 3;
							if((Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname) == false)) {
								this.state = 6;
							}
							else {
								this.var2_filter = new seq3526_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
							}
						}
						if((this.state == 3)) {
							this.state = 3;
							if((this.var2_filter.MoveNext() == false)) {
								this.state = 4;
							}
							else {
								// Wraps the current filtered node in a new element whose content
								// sequence gets the pass-1 attribute, the shared attribute and
								// that node.
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, ((System.Collections.IEnumerable)(new seq3527_seq_(this.closure.var4_create_attribute_qname, this.closure.var5_create_attribute_qname, ((Altova.Mapforce.IMFNode)(this.var2_filter.Current))))));
								this.pos = (this.pos + 1);
								return true;
							}
						}
						// Pass 1 is exhausted: its enumerator is released before pass 2 begins.
						if((this.state == 4)) {
							this.state = 6;
							Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
							this.var2_filter = null;
						}
						// Repeats the input check for pass 2. The same empty test decides it, so
						// all three passes are skipped or none is.
						if((this.state == 6)) {
							this.state = 8;
							if((Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname) == false)) {
								this.state = 11;
							}
							else {
								// A fresh `seq3528_filter` over the same input, independent of the
								// one used by pass 1.
								this.var6_filter = new seq3528_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
							}
						}
						if((this.state == 8)) {
							this.state = 8;
							if((this.var6_filter.MoveNext() == false)) {
								this.state = 9;
							}
							else {
								// Pass-2 elements use the same element name and shared attribute
								// but take `var7_create_attribute_qname` as the first attribute,
								// with content built by `seq3529_seq_`.
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, ((System.Collections.IEnumerable)(new seq3529_seq_(this.closure.var7_create_attribute_qname, this.closure.var5_create_attribute_qname, ((Altova.Mapforce.IMFNode)(this.var6_filter.Current))))));
								this.pos = (this.pos + 1);
								return true;
							}
						}
						if((this.state == 9)) {
							this.state = 11;
							Altova.Mapforce.MFEnumerator.Dispose(this.var6_filter);
							this.var6_filter = null;
						}
						if((this.state == 11)) {
							this.state = 13;
							// On an empty input the last pass returns false directly, since
							// nothing remains after it.
							if((Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname) == false)) {
								this.state = 0;
								return false;
							}
							else {
								// Pass 3 uses `seq3530_filter` over the same input.
								this.var8_filter = new seq3530_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
							}
						}
						if((this.state == 13)) {
							this.state = 13;
							if((this.var8_filter.MoveNext() == false)) {
								this.state = 14;
							}
							else {
								// Pass-3 elements take `var9_create_attribute_qname` as the first
								// attribute, with content built by `seq3531_seq_`.
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, ((System.Collections.IEnumerable)(new seq3531_seq_(this.closure.var9_create_attribute_qname, this.closure.var5_create_attribute_qname, ((Altova.Mapforce.IMFNode)(this.var8_filter.Current))))));
								this.pos = (this.pos + 1);
								return true;
							}
						}
						// The end of the last pass: the enumerator is released and the join is
						// finished.
						if((this.state == 14)) {
							this.state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(this.var8_filter);
							this.var8_filter = null;
							return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases whichever of the three pass enumerators is still open when the caller
				/// stops early. Those already finished were cleared to null.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var6_filter);
					this.var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var8_filter);
					this.var8_filter = null;
				}
			}
		}
		
		/// <summary>
		/// Another instance of the ITR4 scan: it yields the ITR4 children of the first input item
		/// that have a ScheduleESR child. The join uses it for pass 1.
		/// </summary>
		private class seq3526_filter : System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3526_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				
				private object current;
				
				private int pos = 0;
				
				private MappingMapToExcel_file_4.seq3526_filter closure;
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3526_filter closure) {
					this.closure = closure;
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
				/// Opens the child enumerator on the first call, then scans. Each later call
				/// resumes after the previous match.
				/// </summary>
				public bool MoveNext() {
					while((this.state != 0)) {
						if((this.state == 1)) {
							this.state = 2;
							// Parent lookup uses `First`, so any items after the first in the
							// input are ignored.
							this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)))).GetEnumerator();
						}
						if((this.state == 2)) {
							while(true) {
								this.state = 2;
								if((this.var2_filter_elements_qname.MoveNext() == false)) {
									this.state = 3;
									break;
								}
								// An ITR4 element without ScheduleESR is passed over, and the scan
								// goes on to its next sibling.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(this.var2_filter_elements_qname.Current))))) {
									break;
								}
								this.state = 2;
							}
							if((this.state == 2)) {
								this.current = this.var2_filter_elements_qname.Current;
								this.pos = (this.pos + 1);
								return true;
							}
						}
						// Exhaustion releases the child enumerator and ends the sequence in the
						// same call that found no more children.
						if((this.state == 3)) {
							this.state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
							this.var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Called by the join's `Dispose`, or by whoever enumerates this directly, to
				/// release an unfinished scan.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Builds the content of a pass-1 join element: the pass-1 attribute, the shared attribute,
		/// then the AmtDebPL amount for Section35_1_iv read from the filtered ITR4 node.
		/// </summary>
		private class seq3527_seq_ : System.Collections.IEnumerable {
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// The ITR4 element yielded by the filter. The amount path starts at its ScheduleESR
			/// child.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq3527_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				
				private object current;
				
				private int pos = 0;
				
				private MappingMapToExcel_file_4.seq3527_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3527_seq_ closure) {
					this.closure = closure;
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
				/// Yields the first attribute, the second attribute and the amount, then returns
				/// false on every later call.
				/// </summary>
				public bool MoveNext() {
					while((this.state != 0)) {
						if((this.state == 1)) {
							this.state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos = (this.pos + 1);
							return true;
						}
						if((this.state == 2)) {
							this.state = 3;
							this.current = this.closure.var2_create_attribute_qname;
							this.pos = (this.pos + 1);
							return true;
						}
						if((this.state == 3)) {
							this.state = 0;
							// Same path and conversions as the Section35_1_iii amounts, except
							// that the third level is Section35_1_iv. For example, AmtDebPL text
							// "300" yields the string form of 300.0.
							this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDebPL", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUs35", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section35_1_iv", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductionUs35", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))))))))))))))))))))))));
							this.pos = (this.pos + 1);
							return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// No inner enumerator is held, so there is nothing to release.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// The ITR4 scan used by the join's pass 2. It behaves like `seq3526_filter` but has its
		/// own type and state.
		/// </summary>
		private class seq3528_filter : System.Collections.IEnumerable {
			
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3528_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				
				private object current;
				
				private int pos = 0;
				
				private MappingMapToExcel_file_4.seq3528_filter closure;
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq3528_filter closure) {
					this.closure = closure;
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
				/// On the first call, opening the child enumerator and scanning happen together.
				/// Later calls continue after the last yielded ITR4 element.
				/// </summary>
				public bool MoveNext() {
					while((this.state != 0)) {
						if((this.state == 1)) {
							this.state = 2;
							// Only the ITR4 children of the first item of the captured input are
							// scanned.
							this.var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), ((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)))).GetEnumerator();
						}
						if((this.state == 2)) {
							while(true) {
								this.state = 2;
								if((this.var2_filter_elements_qname.MoveNext() == false)) {
									this.state = 3;
									break;
								}
								// The match condition only requires a ScheduleESR child to be
								// present. The ITR4 element is what gets yielded.
								if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleESR", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)(this.var2_filter_elements_qname.Current))))) {
									break;
								}
								this.state = 2;
							}
							if((this.state == 2)) {
								this.current = this.var2_filter_elements_qname.Current;
								this.pos = (this.pos + 1);
								return true;
							}
						}
						// Disposes and clears the exhausted child enumerator before reporting the
						// end.
						if((this.state == 3)) {
							this.state = 0;
							Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
							this.var2_filter_elements_qname = null;
							return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases the child enumerator when the join stops pass 2 before it is exhausted.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}
	}
}
