/*
 * Picks ITR2 elements out of an input XML tree and turns values under their PartB-TI child into
 * short three-item sequences of nodes and text, all as lazily evaluated Altova.Mapforce sequences.
 * Each "filter" class walks the ITR2 children of the first item it is given and yields only those
 * whose first PartB-TI child has a particular child element (Salaries, IncomeFromHP,
 * CurrentYearLoss or BroughtFwdLossesSetoff). Each "seq_" class takes a context node and yields
 * three things in a fixed order: a node it was handed, a new attribute with the value "n", and a
 * number read from one PartB-TI child and re-written as a string. Every sequence class only stores
 * its constructor arguments and hands them to a fresh state-machine Enumerator, so all XML work
 * happens while MoveNext runs. The join enumerator's Dispose releases the many filter enumerators
 * that enumerator keeps in fields.
 */
#pragma warning disable 1591

namespace XmlToDataSet {
	
	
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider {
	
		
		private partial class seq166_join : System.Collections.IEnumerable {
			
			private partial class Enumerator :
				Altova.Mapforce.IMFEnumerator, // for joins/filters
				System.Collections.IEnumerator // Microsoft.NET compatible enumerator
			{
				/// <summary>
				/// Releases every filter enumerator this join enumerator holds, one after another,
				/// through MFEnumerator.Dispose. Each field is set to null right after it is
				/// disposed, so the enumerator no longer keeps that object alive and a second
				/// Dispose call passes null instead of the already released enumerator. If a new
				/// filter field is added to the join enumerator, it needs the same
				/// dispose-then-null pair here, or its enumerator is never released.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var6_filter);
					this.var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var8_filter);
					this.var8_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var10_filter);
					this.var10_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var12_filter_elements_qname);
					this.var12_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var14_filter);
					this.var14_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var16_filter_elements_qname);
					this.var16_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var18_filter);
					this.var18_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var20_filter_elements_qname);
					this.var20_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var22_filter);
					this.var22_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var24_filter);
					this.var24_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var26_filter);
					this.var26_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var28_filter);
					this.var28_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var30_filter);
					this.var30_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var32_filter);
					this.var32_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var34_filter);
					this.var34_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var36_filter);
					this.var36_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var38_filter);
					this.var38_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var40_filter);
					this.var40_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var42_filter);
					this.var42_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var44_filter);
					this.var44_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var46_filter);
					this.var46_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var48_filter);
					this.var48_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var50_filter_elements_qname);
					this.var50_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var52_filter_elements_qname);
					this.var52_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var54_filter);
					this.var54_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var56_filter);
					this.var56_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var58_filter_elements_qname);
					this.var58_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var60_filter_elements_qname);
					this.var60_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var62_filter_elements_qname);
					this.var62_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var64_filter);
					this.var64_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var66_filter);
					this.var66_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var68_filter);
					this.var68_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var70_filter_elements_qname);
					this.var70_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var72_filter_elements_qname);
					this.var72_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var74_filter_elements_qname);
					this.var74_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var76_filter_elements_qname);
					this.var76_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var78_filter_elements_qname);
					this.var78_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var80_filter);
					this.var80_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var82_filter);
					this.var82_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var84_filter);
					this.var84_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var86_filter);
					this.var86_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var88_filter);
					this.var88_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var90_filter_elements_qname);
					this.var90_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var92_filter);
					this.var92_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var94_filter);
					this.var94_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var96_filter);
					this.var96_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var98_filter);
					this.var98_filter = null;
				}
			}
		}
		
		private class seq167_filter : System.Collections.IEnumerable {
			/// <summary>
			/// The input sequence. Only its first item is used, as the parent whose ITR2 children
			/// are tested.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq167_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call builds a new Enumerator with its own state and position, so the same
			/// sequence can be walked again or by several readers at once without interference.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			/// <summary>
			/// A state machine. State 1 opens the ITR2 child enumerator, state 2 advances it and
			/// tests each child, state 3 disposes it and ends, and state 0 means finished.
			/// </summary>
			private class Enumerator :
				Altova.Mapforce.IMFEnumerator, // for joins/filters
				System.Collections.IEnumerator // Microsoft.NET compatible enumerator
			{
				/// <summary>
				/// Gives the enumerator access to the input sequence captured by the owning filter
				/// object.
				/// </summary>
				private MappingMapToExcel_file_2.seq167_filter closure;
				
				/// <summary>
				/// The open enumerator over ITR2 children. It is created on the first MoveNext and
				/// is null before that and after cleanup.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				
				/// <summary>
				/// The ITR2 element returned by the last successful MoveNext. It stays unchanged
				/// when MoveNext returns false.
				/// </summary>
				private object current;
				/// <summary>
				/// Starts at 1, so the first MoveNext builds the child enumerator. The value 0
				/// stops the MoveNext loop.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Counts the items yielded so far. After the first successful MoveNext it is 1, so
				/// Position is one-based.
				/// </summary>
				private int pos;
				
				// Constructor
				public Enumerator(MappingMapToExcel_file_2.seq167_filter closure) {
					this.closure = closure;
				}
				
				// Enumeration implementation
				public void Reset() {
					// Sets state to 0, the value MoveNext treats as finished. After this call
					// MoveNext returns false at once and does not restart the walk, and the inner
					// enumerator is left as it is.
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// The number of matching ITR2 elements returned so far. Reset sets it back to 0.
				/// </summary>
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				/// A break inside the switch only leaves the switch, not the while loop. So states
				/// that do not return go straight on to the next state in the same call, and one
				/// MoveNext may skip many non-matching children before it returns.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Takes the first item of the input, casts it to an IMFNode, and
								// enumerates its children named ITR2 in the ITR2 namespace. The
								// cast fails if that first item is not a node.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								state = 2;
								// When the ITR2 children run out, control moves to state 3 in the
								// same call to clean up and report the end.
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// Keeps an ITR2 child only if the first PartB-TI child under it
								// has at least one Salaries child. For example, an ITR2 whose
								// PartB-TI holds Salaries and GrossTotalIncome is yielded, while
								// one whose PartB-TI lacks Salaries is skipped and the loop tries
								// the next ITR2.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Salaries", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Releases the child enumerator as soon as the walk ends, and sets
								// state to 0 so later calls return false without touching it.
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases the child enumerator when a caller stops early, before state 3 has run.
				/// The field is set to null so this call does no harm after normal completion.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields exactly three items for one context node: the given node, a new attribute named
		/// by the given QName with the value "n", and the Salaries value of the node's first
		/// PartB-TI child as text.
		/// </summary>
		private class seq168_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// A node passed in whole and yielded first, unchanged.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The name given to the attribute built in the second step. A new attribute node is
			/// created on every enumeration.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The context node whose first PartB-TI child supplies the value in the third step.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq168_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator :
				Altova.Mapforce.IMFEnumerator, // for joins/filters
				System.Collections.IEnumerator // Microsoft.NET compatible enumerator
			{
				private MappingMapToExcel_file_2.seq168_seq_ closure;
				
				
				private object current;
				/// <summary>
				/// Walks 1 to 2 to 3 to 0, yielding one item per step. Once the state is 0,
				/// MoveNext returns false.
				/// </summary>
				private int state = 1;
				private int pos;
				
				// Constructor
				public Enumerator(MappingMapToExcel_file_2.seq168_seq_ closure) {
					this.closure = closure;
				}
				
				// Enumeration implementation
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				/// <summary>
				/// Each case returns at once, so the while loop never goes round more than once. A
				/// fourth call finds state 0 and returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = (closure.var1_create_attribute_qname);
								pos++;
								return true;
							case 2:
								state = 3;
								// The attribute is built again on each pass through this state, so
								// two enumerations yield two separate attribute nodes.
								current = (Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads the text of the first Salaries element under the first
								// PartB-TI child, parses it as a decimal, converts it to an
								// integer, then to an unsigned long, back to a decimal, to a
								// double, and finally to a string. For example, the text "5000"
								// passes through as the number 5000 and comes out as its double
								// form written as text. The value must be accepted by the unsigned
								// long step. The casts assume that First returns nodes.
								current = (Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Salaries", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Has nothing to release, because this enumerator holds no inner enumerator. All
				/// values come straight from the closure fields.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		/// <summary>
		/// Works like the Salaries filter but tests for IncomeFromHP. It yields each ITR2 child of
		/// the first input item whose first PartB-TI child has an IncomeFromHP child.
		/// </summary>
		private class seq169_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq169_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator :
				Altova.Mapforce.IMFEnumerator, // for joins/filters
				System.Collections.IEnumerator // Microsoft.NET compatible enumerator
			{
				private MappingMapToExcel_file_2.seq169_filter closure;
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				
				private object current;
				private int state = 1;
				private int pos;
				
				// Constructor
				public Enumerator(MappingMapToExcel_file_2.seq169_filter closure) {
					this.closure = closure;
				}
				
				// Enumeration implementation
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// The condition that matters here: the ITR2 element is yielded
								// only when IncomeFromHP exists under its first PartB-TI.
								// Otherwise the loop moves on to the next ITR2 child in the same
								// call.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncomeFromHP", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// The child enumerator is disposed here at the natural end of the
								// walk. Dispose covers the case where the caller stops early.
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields the same three items as the Salaries sequence, but the third item comes from
		/// IncomeFromHP under the first PartB-TI child of the context node.
		/// </summary>
		private class seq170_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq170_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator :
				Altova.Mapforce.IMFEnumerator, // for joins/filters
				System.Collections.IEnumerator // Microsoft.NET compatible enumerator
			{
				private MappingMapToExcel_file_2.seq170_seq_ closure;
				
				
				private object current;
				private int state = 1;
				private int pos;
				
				// Constructor
				public Enumerator(MappingMapToExcel_file_2.seq170_seq_ closure) {
					this.closure = closure;
				}
				
				// Enumeration implementation
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = (closure.var1_create_attribute_qname);
								pos++;
								return true;
							case 2:
								state = 3;
								// Builds a fresh attribute with the stored QName and the value
								// "n", which becomes the second of the three items.
								current = (Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")));
								pos++;
								return true;
							case 3:
								state = 0;
								// Converts the IncomeFromHP text through decimal, integer,
								// unsigned long, decimal and double, then back to a string. A text
								// like "120000" comes out as the string form of the double 120000.
								current = (Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncomeFromHP", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))));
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
		/// Yields the ITR2 children of the first input item whose first PartB-TI child contains
		/// CurrentYearLoss. It uses the same open, test, clean-up states as the other filters.
		/// </summary>
		private class seq171_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq171_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator :
				Altova.Mapforce.IMFEnumerator, // for joins/filters
				System.Collections.IEnumerator // Microsoft.NET compatible enumerator
			{
				private MappingMapToExcel_file_2.seq171_filter closure;
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				
				private object current;
				private int state = 1;
				private int pos;
				
				// Constructor
				public Enumerator(MappingMapToExcel_file_2.seq171_filter closure) {
					this.closure = closure;
				}
				
				// Enumeration implementation
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								// Only the first item of the input sequence is looked at. Any
								// later items are never enumerated.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// An ITR2 is kept when at least one CurrentYearLoss element sits
								// under its first PartB-TI. Other PartB-TI siblings of that first
								// one are not examined.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentYearLoss", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// Releases the ITR2 child enumerator once no children remain.
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields the given node, a new "n" attribute and the CurrentYearLoss value of the context
		/// node's first PartB-TI child as text, in that order.
		/// </summary>
		private class seq172_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq172_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator :
				Altova.Mapforce.IMFEnumerator, // for joins/filters
				System.Collections.IEnumerator // Microsoft.NET compatible enumerator
			{
				private MappingMapToExcel_file_2.seq172_seq_ closure;
				
				
				private object current;
				private int state = 1;
				private int pos;
				
				// Constructor
				public Enumerator(MappingMapToExcel_file_2.seq172_seq_ closure) {
					this.closure = closure;
				}
				
				// Enumeration implementation
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = (closure.var1_create_attribute_qname);
								pos++;
								return true;
							case 2:
								state = 3;
								// The second item. A new attribute node is created, and the stored
								// QName gives its name.
								current = (Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")));
								pos++;
								return true;
							case 3:
								state = 0;
								// Only the first CurrentYearLoss element under the first PartB-TI
								// child is read. Its text goes through the same decimal, integer,
								// unsigned long and double conversions before it is turned back
								// into a string.
								current = (Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CurrentYearLoss", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))));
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
		/// Yields the ITR2 children of the first input item whose first PartB-TI child contains
		/// BroughtFwdLossesSetoff.
		/// </summary>
		private class seq173_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq173_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator :
				Altova.Mapforce.IMFEnumerator, // for joins/filters
				System.Collections.IEnumerator // Microsoft.NET compatible enumerator
			{
				private MappingMapToExcel_file_2.seq173_filter closure;
				
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				
				private object current;
				private int state = 1;
				private int pos;
				
				// Constructor
				public Enumerator(MappingMapToExcel_file_2.seq173_filter closure) {
					this.closure = closure;
				}
				
				// Enumeration implementation
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2:
								state = 2;
								if (!var2_filter_elements_qname.MoveNext()) {
									state = 3;
									break;
								}
								// The existence test for BroughtFwdLossesSetoff decides whether
								// this ITR2 is yielded. Non-matching children are skipped inside
								// the same MoveNext call.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BroughtFwdLossesSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))))) {
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							case 3:
								state = 0;
								// The end state disposes the ITR2 child enumerator and clears the
								// field, so a later Dispose call gets null.
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Yields the given node, an attribute with the value "n", and the BroughtFwdLossesSetoff
		/// value under the context node's first PartB-TI child as a string.
		/// </summary>
		private class seq174_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq174_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator :
				Altova.Mapforce.IMFEnumerator, // for joins/filters
				System.Collections.IEnumerator // Microsoft.NET compatible enumerator
			{
				private MappingMapToExcel_file_2.seq174_seq_ closure;
				
				
				private object current;
				private int state = 1;
				private int pos;
				
				// Constructor
				public Enumerator(MappingMapToExcel_file_2.seq174_seq_ closure) {
					this.closure = closure;
				}
				
				// Enumeration implementation
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = (closure.var1_create_attribute_qname);
								pos++;
								return true;
							case 2:
								state = 3;
								current = (Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")));
								pos++;
								return true;
							case 3:
								state = 0;
								// Converts the first BroughtFwdLossesSetoff text under the first
								// PartB-TI child through decimal, integer, unsigned long and
								// double, then writes it back as a string.
								current = (Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BroughtFwdLossesSetoff", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))));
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
		/// Yields the given node, an attribute with the value "n", and the GrossTotalIncome value
		/// under the context node's first PartB-TI child as text.
		/// </summary>
		private class seq175_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq175_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator :
				Altova.Mapforce.IMFEnumerator, // for joins/filters
				System.Collections.IEnumerator // Microsoft.NET compatible enumerator
			{
				private MappingMapToExcel_file_2.seq175_seq_ closure;
				
				
				private object current;
				private int state = 1;
				private int pos;
				
				// Constructor
				public Enumerator(MappingMapToExcel_file_2.seq175_seq_ closure) {
					this.closure = closure;
				}
				
				// Enumeration implementation
				public void Reset() {
					state = 0;
					pos = 0;
				}
				
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
							case 1:
								state = 2;
								current = (closure.var1_create_attribute_qname);
								pos++;
								return true;
							case 2:
								state = 3;
								current = (Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")));
								pos++;
								return true;
							case 3:
								state = 0;
								// Reads the first GrossTotalIncome element under the first
								// PartB-TI child of the context node and takes it through the same
								// number conversions as the other sequences before it becomes
								// text. Nothing in this class checks first that the element
								// exists.
								current = (Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("GrossTotalIncome", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartB-TI", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))));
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
		
		private partial class seq176_filter : System.Collections.IEnumerable {
			/// <summary>
			/// The input sequence whose first item is the parent of the ITR2 elements this filter
			/// looks at.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq176_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private partial class Enumerator :
				Altova.Mapforce.IMFEnumerator, // for joins/filters
				System.Collections.IEnumerator // Microsoft.NET compatible enumerator
			{
				/// <summary>
				/// Links the enumerator to its owning filter, from which it reads the input
				/// sequence.
				/// </summary>
				private MappingMapToExcel_file_2.seq176_filter closure;
				
				/// <summary>
				/// The enumerator over ITR2 children. It stays null until the walk starts.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				
				
				private object current;
				/// <summary>
				/// The walk begins at state 1, and state 0 means finished, as in the other filter
				/// enumerators.
				/// </summary>
				private int state = 1;
				private int pos;
				
				// Constructor
				public Enumerator(MappingMapToExcel_file_2.seq176_filter closure) {
					this.closure = closure;
				}
				
				// Enumeration implementation
				public void Reset() {
					// Puts state back to 0, the finished value, and clears the count of yielded
					// items.
					state = 0;
					pos = 0;
				}
			
				public int Position {
					get { return pos; }
				}
				
				public object Current {
					get { return current; }
				}
			}
		}
	}
}

#pragma warning restore 1591
