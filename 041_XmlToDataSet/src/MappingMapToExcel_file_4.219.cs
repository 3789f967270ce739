/*
 * Lazily builds the node sequences that a mapping turns into output elements and attributes,
 * reading values from an XML tree in the incometaxindiaefiling master and ITR4 namespaces. Each
 * nested class stores its inputs in fields and hands itself to a new Enumerator, whose MoveNext is
 * a state machine: state 1 is the start, each step sets the next state and yields one item, and
 * state 0 means finished. The filters chain: seq2515_filter picks ITR4 elements that have a
 * PARTA_QD child, and seq2514_filter keeps those whose PARTA_QD holds a ManfactrConcern.
 * seq2516_join emits a "QDFinish" attribute, a given node, one element built from seq2517_seq_,
 * then one element per QuantitDet entry. seq2509_seq_ to seq2513_seq_ each yield two given
 * attribute nodes plus one number read as text from a named child.
 */
namespace XmlToDataSet {
	
	using var18_filter_elements_input = global::Altova.Mapforce.IMFNode;
	using var25_to_node_input = global::Altova.Mapforce.IMFNode;
	
	public partial class MappingMapToExcel_file_4: Altova.TraceProvider {
		private partial class seq2509_seq_: System.Collections.IEnumerable {
			/// <summary>
			/// Enumerator for seq2509_seq_ that yields exactly three items in order and then stops.
			/// It reads var1_create_attribute_qname, var2_create_attribute_qname and var3_current
			/// from its closure when each step runs, not when the enumerator is constructed.
			/// </summary>
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// Holds the last yielded item, and keeps that value after MoveNext returns false.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far. Each successful MoveNext adds one, so after a
				/// full pass it is 3.
				/// </summary>
				private int pos;
				/// <summary>
				/// The sequence instance whose fields supply the first two items and the node
				/// searched for SaleQty.
				/// </summary>
				private MappingMapToExcel_file_4.seq2509_seq_ closure;
				
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first attribute. The switch moves
				/// 1→2→3→0, and state 0 falls to default and returns false.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2509_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
					return;
				}
				
				/// <summary>
				/// Exposes pos, the number of items this enumerator has produced.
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
				
				/// <summary>
				/// The for(;;) wraps the switch so that a case which only changes state and breaks
				/// would run straight on into the next case. Here every live case returns, so the
				/// body runs once per call.
				/// </summary>
				public bool MoveNext() {
					for (;;) {
						switch (state) {
							// Third and last item. The state is set to 0 before the value is
							// computed, so if a conversion below throws, later calls still land in
							// default and return false.
							case 3:
							{
								state = 0;
								// Takes the first SaleQty child of var3_current in the master
								// namespace, reads its text and parses it as a decimal. It then
								// passes the value through integer and unsigned-long conversions
								// before turning it into a double and then a string. The integer
								// step makes the result a whole number, so a SaleQty of "250.0"
								// comes out as the double 250 formatted by DoubleToString.
								current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(((string)"SaleQty"), ((string)"http://incometaxindiaefiling.gov.in/master")), closure.var3_current)))))))));
								pos++;
								return true;
							}
							
							// Second item: the second stored attribute node, passed through
							// unchanged.
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							
							// Entry state: yields the first stored attribute node.
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							
							// State 0 (finished) and any other value land here.
							default:
							{
								return false;
							}
							
						}
					}
				}
				
				/// <summary>
				/// This enumerator holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose() {
					return;
				}
			}
		}
		
		/// <summary>
		/// A sequence of three items: two attribute nodes given at construction, followed by the
		/// ClgStock value of var3_current as text. It keeps only the references and computes
		/// nothing until it is enumerated.
		/// </summary>
		private class seq2510_seq_: System.Collections.IEnumerable {
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The node whose ClgStock child supplies the third item. It is read when the third
			/// MoveNext runs, not at construction.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;
			public seq2510_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Each call returns a new enumerator starting at state 1. The sequence can therefore
			/// be walked again from the start, and several enumerators can run over the same
			/// instance at once.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq2510_seq_.Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq2510_seq_ closure;
				
				/// <summary>
				/// Follows the same 1→2→3→0 progression as the other three-item sequences.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2510_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
					return;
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
					for (;;) {
						switch (state) {
							case 3:
							{
								state = 0;
								// Uses the same decimal, integer and unsigned-long chain as
								// SaleQty, here applied to ClgStock, so a value such as "40.0"
								// yields text for the whole number 40.
								current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(((string)"ClgStock"), ((string)"http://incometaxindiaefiling.gov.in/master")), closure.var3_current)))))))));
								pos++;
								return true;
							}
							
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							
							default:
							{
								return false;
							}
							
						}
					}
				}
				
				public void Dispose() {
					return;
				}
			}
		}
		
		/// <summary>
		/// A three-item sequence like seq2510_seq_, with its third item taken from the yldFinisProd
		/// child.
		/// </summary>
		private class seq2511_seq_: System.Collections.IEnumerable {
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The context node searched for yldFinisProd.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var3_current;
			public seq2511_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq2511_seq_.Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq2511_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2511_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
					return;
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
					for (;;) {
						switch (state) {
							case 3:
							{
								state = 0;
								// yldFinisProd goes through the same whole-number chain. Every
								// conversion runs inside this MoveNext, so any exception from
								// parsing or converting reaches the caller of MoveNext, with state
								// already set to 0.
								current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ULongToDecimal(global::Altova.CoreTypes.DecimalToULong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(((string)"yldFinisProd"), ((string)"http://incometaxindiaefiling.gov.in/master")), closure.var3_current)))))))));
								pos++;
								return true;
							}
							
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							
							default:
							{
								return false;
							}
							
						}
					}
				}
				
				public void Dispose() {
					return;
				}
			}
		}
		
		/// <summary>
		/// A three-item sequence whose third item is PercentYld. Unlike the quantity sequences, it
		/// keeps fractions.
		/// </summary>
		private class seq2512_seq_: System.Collections.IEnumerable {
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var3_current;
			public seq2512_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq2512_seq_.Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq2512_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2512_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
					return;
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
					for (;;) {
						switch (state) {
							case 3:
							{
								state = 0;
								// PercentYld skips the integer conversions: the decimal goes
								// straight to double and then to text. A value such as "12.5"
								// keeps its .5, where the quantity chains above would lose the
								// fraction.
								current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(((string)"PercentYld"), ((string)"http://incometaxindiaefiling.gov.in/master")), closure.var3_current))))));
								pos++;
								return true;
							}
							
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							
							default:
							{
								return false;
							}
							
						}
					}
				}
				
				public void Dispose() {
					return;
				}
			}
		}
		
		/// <summary>
		/// A three-item sequence reading AnyShortExces. It is the only sequence here that routes
		/// through a signed long rather than an unsigned long.
		/// </summary>
		private class seq2513_seq_: System.Collections.IEnumerable {
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var3_current;
			public seq2513_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq2513_seq_.Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq2513_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2513_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
					return;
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
					for (;;) {
						switch (state) {
							case 3:
							{
								state = 0;
								// On the signed-long path, DecimalToLong and LongToDecimal can
								// carry a negative whole number such as "-15" through as -15,
								// which an unsigned long cannot represent.
								current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble(global::Altova.CoreTypes.LongToDecimal(global::Altova.CoreTypes.DecimalToLong(global::Altova.CoreTypes.DecimalToInteger(global::Altova.CoreTypes.ParseDecimal(global::Altova.CoreTypes.NodeToString((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(((string)"AnyShortExces"), ((string)"http://incometaxindiaefiling.gov.in/master")), closure.var3_current)))))))));
								pos++;
								return true;
							}
							
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							
							default:
							{
								return false;
							}
							
						}
					}
				}
				
				public void Dispose() {
					return;
				}
			}
		}
		
		/// <summary>
		/// Filters the ITR4 elements produced by seq2515_filter, keeping only those whose first
		/// PARTA_QD child contains at least one ManfactrConcern element. Matching items are passed
		/// through unchanged.
		/// </summary>
		private class seq2514_filter: System.Collections.IEnumerable {
			/// <summary>
			/// The input handed down to seq2515_filter. This class never reads it itself.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2514_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq2514_filter.Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq2514_filter closure;
				
				/// <summary>
				/// The inner enumerator over seq2515_filter's output. It is created on the first
				/// MoveNext and released when the scan ends or on Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2514_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
					return;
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
					for (;;) {
						switch (state) {
							// End of input: releases the inner enumerator and reports no more
							// items. State 0 makes any further call return false.
							case 3:
							{
								state = 0;
								global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
							}
							
							case 2:
							{
								// Resumes the scan where the previous call left off, because the
								// inner enumerator keeps its position between calls. Each match is
								// returned at once, leaving the loop part way through.
								while (var2_filter.MoveNext()) {
									// The test finds the first PARTA_QD child of the candidate,
									// then checks that it has any ManfactrConcern child. An ITR4
									// whose PARTA_QD holds a ManfactrConcern passes; one whose
									// PARTA_QD lacks it is skipped.
									if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(((string)"ManfactrConcern"), ((string)"http://incometaxindiaefiling.gov.in/master")), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(((string)"PARTA_QD"), ((string)"http://incometaxindiaefiling.gov.in/master")), (global::Altova.Mapforce.IMFNode)var2_filter.Current))))) {
										current = var2_filter.Current;
										pos++;
										return true;
									}
								}
								// The inner input is exhausted. The break leaves only the switch,
								// so the for loop runs state 3 in this same call.
								state = 3;
								break;
							}
							
							case 1:
							{
								// Deferred setup: the inner filter is built only when enumeration
								// starts. The break loops into state 2 in the same call, so the
								// first MoveNext already returns a match or ends.
								state = 2;
								var2_filter = new MappingMapToExcel_file_4.seq2515_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							}
							
							default:
							{
								return false;
							}
							
						}
					}
				}
				
				/// <summary>
				/// Releases the inner enumerator when the caller stops early, for example after
				/// taking only the first match.
				/// </summary>
				public void Dispose() {
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return;
				}
			}
		}
		
		/// <summary>
		/// Takes the first item of its input as a node, lists its ITR4 children in the ITR4
		/// namespace, and yields those that have at least one PARTA_QD child in the master
		/// namespace.
		/// </summary>
		private class seq2515_filter: System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq2515_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq2515_filter.Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq2515_filter closure;
				
				/// <summary>
				/// The enumerator over the ITR4 children, set up in state 1.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2515_filter closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
					return;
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
					// Follows the same lazy open, scan and cleanup pattern as seq2514_filter's
					// enumerator, but runs over the ITR4 children directly.
					for (;;) {
						switch (state) {
							case 3:
							{
								state = 0;
								global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
							
							case 2:
							{
								while (var2_filter_elements_qname.MoveNext()) {
									// Only the presence of PARTA_QD is checked here; its content
									// is examined later by seq2514_filter.
									if (global::Altova.Functions.Core.Exists(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(((string)"PARTA_QD"), ((string)"http://incometaxindiaefiling.gov.in/master")), (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) {
										current = var2_filter_elements_qname.Current;
										pos++;
										return true;
									}
								}
								// When no ITR4 children remain, the enumerator moves to cleanup
								// within the same call.
								state = 3;
								break;
							}
							
							case 1:
							{
								state = 2;
								// Only the first item of the input sequence is used; any further
								// items are never looked at.
								var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(((string)"ITR4"), ((string)"http://incometaxindiaefiling.gov.in/ITR4")), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							}
							
							default:
							{
								return false;
							}
							
						}
					}
				}
				
				/// <summary>
				/// Releases the inner enumerator early, on the same path as the outer filter.
				/// </summary>
				public void Dispose() {
					global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return;
				}
			}
		}
		
		/// <summary>
		/// Yields, in order: an attribute whose value is the literal "QDFinish", a given element
		/// node, one element from seq2517_seq_, then one element per QuantitDet found under
		/// PARTA_QD/ManfactrConcern/FinishrByProd of var17_current. With two QuantitDet entries, it
		/// yields five items in total.
		/// </summary>
		private class seq2516_join: System.Collections.IEnumerable {
			private global::Altova.Types.QName var1_create_qname;
			private var25_to_node_input var2_create_element_qname;
			private global::Altova.Types.QName var3_create_qname;
			private global::Altova.Types.QName var4_create_qname;
			private global::Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var16_create_attribute_qname;
			/// <summary>
			/// The context node from which the QuantitDet path is walked.
			/// </summary>
			private var18_filter_elements_input var17_current;
			/// <summary>
			/// Passed only to the per-QuantitDet elements, not to the seq2517_seq_ element.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var19_create_attribute_qname;
			public seq2516_join(global::Altova.Types.QName var1_create_qname, var25_to_node_input var2_create_element_qname, global::Altova.Types.QName var3_create_qname, global::Altova.Types.QName var4_create_qname, global::Altova.Mapforce.IMFNode var5_create_attribute_qname, global::Altova.Mapforce.IMFNode var6_create_attribute_qname, global::Altova.Mapforce.IMFNode var7_create_attribute_qname, global::Altova.Mapforce.IMFNode var8_create_attribute_qname, global::Altova.Mapforce.IMFNode var9_create_attribute_qname, global::Altova.Mapforce.IMFNode var10_create_attribute_qname, global::Altova.Mapforce.IMFNode var11_create_attribute_qname, global::Altova.Mapforce.IMFNode var12_create_attribute_qname, global::Altova.Mapforce.IMFNode var13_create_attribute_qname, global::Altova.Mapforce.IMFNode var14_create_attribute_qname, global::Altova.Mapforce.IMFNode var15_create_attribute_qname, global::Altova.Mapforce.IMFNode var16_create_attribute_qname, var18_filter_elements_input var17_current, global::Altova.Mapforce.IMFNode var19_create_attribute_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_current = var17_current;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq2516_join.Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq2516_join closure;
				
				/// <summary>
				/// The enumerator over the QuantitDet elements. It is opened in state 4 and closed
				/// in state 6 or on Dispose.
				/// </summary>
				private System.Collections.IEnumerator var18_filter_elements_qname;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2516_join closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
					return;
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
				/// States 1 to 3 yield one fixed item each. State 4 opens the QuantitDet enumerator
				/// without yielding anything, state 5 repeats once per entry, and state 6 cleans
				/// up.
				/// </summary>
				public bool MoveNext() {
					for (;;) {
						switch (state) {
							// The final state, reached after all QuantitDet entries.
							case 6:
							{
								state = 0;
								global::Altova.Mapforce.MFEnumerator.Dispose(var18_filter_elements_qname);
								var18_filter_elements_qname = null;
								return false;
							}
							
							case 5:
							{
								// No more QuantitDet entries: the break loops into state 6 within
								// this call, so the call returns false.
								if (!var18_filter_elements_qname.MoveNext()) {
									state = 6;
									break;
								}
								// Builds one element per QuantitDet, named by var3_create_qname
								// like the earlier fixed element, with content built by
								// seq2529_join from that QuantitDet node and the shared attribute
								// nodes. Here var6 is passed ahead of var5, the reverse of the
								// order given to seq2517_seq_. The state stays 5, so the next call
								// fetches the next entry.
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2529_join(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (global::Altova.Mapforce.IMFNode)var18_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var19_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname));
								pos++;
								return true;
							}
							
							case 4:
							{
								state = 5;
								// Walks PARTA_QD, ManfactrConcern and FinishrByProd, taking only
								// the first match at each level, then lists every QuantitDet under
								// that last node. The path is evaluated only here, after the
								// caller has consumed the first three items.
								var18_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(((string)"QuantitDet"), ((string)"http://incometaxindiaefiling.gov.in/master")), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(((string)"FinishrByProd"), ((string)"http://incometaxindiaefiling.gov.in/master")), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(((string)"ManfactrConcern"), ((string)"http://incometaxindiaefiling.gov.in/master")), (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName(((string)"PARTA_QD"), ((string)"http://incometaxindiaefiling.gov.in/master")), closure.var17_current))))))).GetEnumerator();
								// No item has been yielded yet; the loop goes into state 5 to
								// fetch the first QuantitDet.
								break;
							}
							
							case 3:
							{
								state = 4;
								// The fixed element built from seq2517_seq_, emitted before any
								// QuantitDet element.
								current = global::Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq2517_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname));
								pos++;
								return true;
							}
							
							case 2:
							{
								state = 3;
								// Yields the given element node unchanged.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							}
							
							case 1:
							{
								state = 2;
								// First item: the attribute var1_create_qname, set to "QDFinish".
								current = global::Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, global::Altova.Functions.Core.Box(((string)"QDFinish")));
								pos++;
								return true;
							}
							
							default:
							{
								return false;
							}
							
						}
					}
				}
				
				/// <summary>
				/// Releases the QuantitDet enumerator when enumeration stops before state 6.
				/// </summary>
				public void Dispose() {
					global::Altova.Mapforce.MFEnumerator.Dispose(var18_filter_elements_qname);
					var18_filter_elements_qname = null;
					return;
				}
			}
		}
		
		/// <summary>
		/// Yields eleven elements, all named var1_create_qname. Element k pairs the shared
		/// var2_create_attribute_qname with var(k+2)_create_attribute_qname, through seq2518_seq_
		/// to seq2528_seq_; the first element uses var3 and the eleventh uses var13.
		/// </summary>
		private class seq2517_seq_: System.Collections.IEnumerable {
			private global::Altova.Types.QName var1_create_qname;
			/// <summary>
			/// The first value passed to every element this sequence creates.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var13_create_attribute_qname;
			public seq2517_seq_(global::Altova.Types.QName var1_create_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_create_attribute_qname, global::Altova.Mapforce.IMFNode var4_create_attribute_qname, global::Altova.Mapforce.IMFNode var5_create_attribute_qname, global::Altova.Mapforce.IMFNode var6_create_attribute_qname, global::Altova.Mapforce.IMFNode var7_create_attribute_qname, global::Altova.Mapforce.IMFNode var8_create_attribute_qname, global::Altova.Mapforce.IMFNode var9_create_attribute_qname, global::Altova.Mapforce.IMFNode var10_create_attribute_qname, global::Altova.Mapforce.IMFNode var11_create_attribute_qname, global::Altova.Mapforce.IMFNode var12_create_attribute_qname, global::Altova.Mapforce.IMFNode var13_create_attribute_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq2517_seq_.Enumerator(this);
			}
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq2517_seq_ closure;
				
				/// <summary>
				/// Counts from 1 to 11, yielding one element per call. State 11 is followed by 0,
				/// which ends the sequence.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_4.seq2517_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;
					return;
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
					for (;;) {
						switch (state) {
							// The eleventh and last element, pairing var2 with var13.
							case 11:
							{
								state = 0;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq2528_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
								pos++;
								return true;
							}
							
							case 10:
							{
								state = 11;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq2527_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
								pos++;
								return true;
							}
							
							case 9:
							{
								state = 10;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq2526_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							}
							
							case 8:
							{
								state = 9;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq2525_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
							}
							
							case 7:
							{
								state = 8;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq2524_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							}
							
							case 6:
							{
								state = 7;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq2523_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
							}
							
							case 5:
							{
								state = 6;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq2522_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
							}
							
							case 4:
							{
								state = 5;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq2521_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							}
							
							case 3:
							{
								state = 4;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq2520_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							}
							
							case 2:
							{
								state = 3;
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq2519_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							}
							
							case 1:
							{
								state = 2;
								// The first element, pairing var2 with var3 through seq2518_seq_.
								current = global::Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_4.seq2518_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							}
							
							default:
							{
								return false;
							}
							
						}
					}
				}
				
				/// <summary>
				/// There are no resources to release.
				/// </summary>
				public void Dispose() {
					return;
				}
			}
		}
		
		private partial class seq2518_seq_: System.Collections.IEnumerable {
			/// <summary>
			/// Two attribute nodes. When seq2517_seq_ builds this, the first is var2, shared by all
			/// eleven elements, and the second is var3.
			/// </summary>
			private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2518_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq2518_seq_.Enumerator(this);
			}
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq2518_seq_ closure;
			}
		}
	}
}
