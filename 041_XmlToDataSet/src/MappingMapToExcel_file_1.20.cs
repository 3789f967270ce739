/*
 * Builds, as lazy sequences, the content of elements that are assembled from XML source nodes.
 * Each helper class stores the values it was constructed with. Each GetEnumerator call returns a
 * fresh Enumerator holding a reference back to that instance. Each Enumerator is a small state
 * machine: every MoveNext call produces the next child item, such as an attribute node, a nested
 * element or a text value, and state 0 marks the end. seq193_join is the largest of them; it emits
 * a fixed first element of six labels, then one element per TDSonOthThanSal source node, built by
 * seq201_join. seq192_filter selects ITR1 elements that contain TDSonOthThanSals.
 */
namespace XmlToDataSet {
	using Altova.Types;
	using Altova;
	using Altova.Mapforce;
	using System.Collections;
	using System.Collections.Generic;
	using Functions = Altova.Functions;
	
	public partial class MappingMapToExcel_file_1 : TraceProvider {
	
		// Helper class for "create-element" function
		private partial class seq190_seq_ : IEnumerable {
			private partial class Enumerator : IMFEnumerator {
				/// <summary>
				/// Yields exactly three items in order: the two stored attribute nodes, then a text
				/// value taken from the source. The text is read from the first IncChrgSal child
				/// (in the master namespace) of var3_current. Once state reaches 0 the while loop
				/// is skipped, so every later call returns false.
				/// </summary>
				public bool MoveNext() {
					while(state != 0)
						switch(state) {
							case 1: // (1, 1)
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: // (1, 2)
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: // (1, 3)
								state = 0;
								// The element's text is parsed as a decimal and passed through the
								// integer and unsigned long conversions before being turned back
								// into a string. For example, a source text of 5000 comes back as
								// the string 5000.
								current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"IncChrgSal", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))));
								pos++;
								return true;
						}
					
					// Reached only after the third item has set state to 0, which ends the
					// sequence.
					return false;
				}
				
				public void Dispose()
				{
					// Enumerator doesn't need to be disposed.
				}
				
			}
			
		}
		
		// Helper class for "create-element" function
		private class seq191_seq_ : IEnumerable {
			/// <summary>
			/// The two attribute nodes are emitted unchanged as the first two items of the element
			/// content; var3_current is the source node searched for TotalTDSSal.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
			
			public seq191_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			/// <summary>
			/// Holds the position in the three-item sequence. state starts at 1 and moves through 2
			/// and 3 to 0, and pos counts the items already returned.
			/// </summary>
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_1.seq191_seq_ closure = null;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq191_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// The number of items produced so far: 1 after the first successful MoveNext, 3
				/// after the last.
				/// </summary>
				public int Position
				{
					get {
						return pos;
					}
				}
				public object Current
				{
					get {
						return current;
					}
				}
				/// <summary>
				/// Same three-step shape as seq190_seq_: both stored attribute nodes first, then
				/// the converted value of the source field.
				/// </summary>
				public bool MoveNext() {
					while(state != 0)
						switch(state) {
							case 1: // (1, 1)
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: // (1, 2)
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: // (1, 3)
								state = 0;
								// The value comes from the first TotalTDSSal child of var3_current
								// and goes through the same decimal, integer and unsigned long
								// round trip, so a source text of 1200 is emitted as 1200.
								current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"TotalTDSSal", @"http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))));
								pos++;
								return true;
						}
					
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		
		// Helper class for "filter-elements" function
		private class seq192_filter : IEnumerable {
			/// <summary>
			/// Only the first item of this sequence is used, as the parent node whose ITR1 children
			/// are scanned.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			
			public seq192_filter(IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_1.seq192_filter closure = null;
				/// <summary>
				/// Enumerator over the ITR1 children; it is created on the first MoveNext call
				/// rather than in the constructor, so no source is touched until enumeration
				/// starts.
				/// </summary>
				private IEnumerator var2_filter_elements_qname = null;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq192_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get {
						return pos;
					}
				}
				public object Current
				{
					get {
						return current;
					}
				}
				/// <summary>
				/// Yields, one per call, each ITR1 child that has at least one TDSonOthThanSals
				/// child, in document order. If no ITR1 child qualifies, the first call goes
				/// straight to state 3 and returns false.
				/// </summary>
				public bool MoveNext() {
					while(state != 0)
						switch(state) {
							case 1:
								state = 2;
								// State 1 runs only once; it builds the child enumerator and falls
								// through to state 2 in the same call.
								var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName(@"ITR1", @"http://incometaxindiaefiling.gov.in/ITR1"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2: // (1, 1)
								// Skips ITR1 elements without the required child and keeps state
								// at 2, so the next MoveNext resumes the scan right after the
								// element just returned.
								while(true) {
									state = 2;
									if(!var2_filter_elements_qname.MoveNext()) {
										state = 3;
										goto case 3; // break
									}
									// Exists is true when the filtered child sequence is
									// non-empty; for example, an ITR1 with two TDSonOthThanSals
									// children is still returned once.
									if(Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"TDSonOthThanSals", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
										break;
								}
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							case 3: // (1, 2)
								state = 0;
								// The child enumerator is released as soon as it is exhausted.
								// Clearing the field means a later Dispose call passes null rather
								// than the already released enumerator.
								MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					
					return false;
				}
				
				/// <summary>
				/// Releases the child enumerator when enumeration is abandoned before reaching
				/// state 3.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				
			}
			
		}
		
		// Helper class for "create-element" function
		private class seq193_join : IEnumerable {
			/// <summary>
			/// var1 is the name of the attribute emitted first, var3 names the outer elements, and
			/// var4 names the inner elements inside each of them.
			/// </summary>
			private QName var1_create_qname;
			private IMFNode var2_create_element_qname;
			private QName var3_create_qname;
			private QName var4_create_qname;
			/// <summary>
			/// Attribute node shared by every inner element, in both the label element and each
			/// data element.
			/// </summary>
			private IMFNode var5_create_attribute_qname;
			/// <summary>
			/// var6 through var11 are per-column attribute nodes: the nth is attached to the nth
			/// inner element, in the label element and in the data elements alike.
			/// </summary>
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			/// <summary>
			/// Source node whose first TDSonOthThanSals child supplies the TDSonOthThanSal entries,
			/// one outer element each.
			/// </summary>
			private IMFNode var12_current;
			
			public seq193_join(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_current) {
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
				this.var12_current = var12_current;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_1.seq193_join closure = null;
				private IEnumerator var13_filter_elements_qname = null;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq193_join closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get {
						return pos;
					}
				}
				public object Current
				{
					get {
						return current;
					}
				}
				/// <summary>
				/// Emits, in this order, the attribute with value TDS2, the stored element var2,
				/// one outer element holding the six labels, and then one outer element per
				/// TDSonOthThanSal source node. With three such nodes the sequence has 3 + 3 = 6
				/// items.
				/// </summary>
				public bool MoveNext() {
					while(state != 0)
						switch(state) {
							case 1:
								state = 2;
								// Attribute built from the stored name and the fixed text TDS2; it
								// is created anew on each enumeration.
								current = Functions.Core.CreateAttribute(closure.var1_create_qname, Functions.Core.Box(@"TDS2"));
								pos++;
								return true;
							case 2: // (1, 2)
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3: // (1, 3)
								state = 4;
								// The label element: seq194_seq_ gives it six inner elements, each
								// carrying the shared attribute, its column attribute and a fixed
								// label.
								current = Functions.Core.CreateElement(closure.var3_create_qname, new seq194_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								// Only the first TDSonOthThanSals child of var12_current is
								// searched; TDSonOthThanSal entries under any later
								// TDSonOthThanSals child are not emitted.
								var13_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName(@"TDSonOthThanSal", @"http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"TDSonOthThanSals", @"http://incometaxindiaefiling.gov.in/master"), closure.var12_current))).GetEnumerator();
								goto case 5;
							case 5: // (1, 4)
								state = 5;
								if(!var13_filter_elements_qname.MoveNext()) {
									state = 6;
									goto case 6; // break
								}
								// The argument order differs from the seq194_seq_ call: var6 comes
								// before var5 here. In seq201_join the first cell's column
								// attribute is therefore the second argument and the shared
								// attribute the third, so each data cell gets the same column
								// attribute as the label above it.
								current = Functions.Core.CreateElement(closure.var3_create_qname, new seq201_join(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var13_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							case 6: // (1, 5)
								state = 0;
								// Released when the TDSonOthThanSal entries run out, which is also
								// the end of the whole sequence.
								MFEnumerator.Dispose(var13_filter_elements_qname);
								var13_filter_elements_qname = null;
								return false;
						}
					
					return false;
				}
				
				/// <summary>
				/// Covers the case where the consumer stops early while state is still 5.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var13_filter_elements_qname);
					var13_filter_elements_qname = null;
				}
				
			}
			
		}
		
		// Helper class for "create-element" function
		private class seq194_seq_ : IEnumerable {
			/// <summary>
			/// var1 names each of the six inner elements; var2 is the shared attribute; var3 to
			/// var8 are the column attributes in left-to-right order.
			/// </summary>
			private QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			private IMFNode var4_create_attribute_qname;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			
			public seq194_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_1.seq194_seq_ closure = null;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq194_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get {
						return pos;
					}
				}
				public object Current
				{
					get {
						return current;
					}
				}
				/// <summary>
				/// Produces exactly six inner elements, one per call. Each combines the shared
				/// attribute var2 with one column attribute and a fixed label from the matching
				/// seqNNN_seq_ class.
				/// </summary>
				public bool MoveNext() {
					while(state != 0)
						switch(state) {
							case 1:
								state = 2;
								// First column: seq195_seq_ supplies the label TAN.
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq195_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							case 2: // (1, 2)
								state = 3;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq196_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							case 3: // (1, 3)
								state = 4;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq197_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							case 4: // (1, 4)
								state = 5;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq198_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							case 5: // (1, 5)
								state = 6;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq199_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
							case 6: // (1, 6)
								state = 0;
								// The sixth and last column (label TdsClaimed) sets state to 0, so
								// the seventh MoveNext returns false.
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq200_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
						}
					
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		
		// Helper class for "create-element" function
		private class seq195_seq_ : IEnumerable {
			/// <summary>
			/// var1 is the shared attribute and var2 the column attribute; both come before the
			/// text in the element content.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq195_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_1.seq195_seq_ closure = null;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq195_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get {
						return pos;
					}
				}
				public object Current
				{
					get {
						return current;
					}
				}
				/// <summary>
				/// Three items: the shared attribute, the column attribute, then the fixed text
				/// TAN.
				/// </summary>
				public bool MoveNext() {
					while(state != 0)
						switch(state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: // (1, 2)
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: // (1, 3)
								state = 0;
								current = @"TAN";
								pos++;
								return true;
						}
					
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		
		// Helper class for "create-element" function
		private class seq196_seq_ : IEnumerable {
			/// <summary>
			/// Same layout as seq195_seq_; only the fixed text differs.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq196_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_1.seq196_seq_ closure = null;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq196_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get {
						return pos;
					}
				}
				public object Current
				{
					get {
						return current;
					}
				}
				public bool MoveNext() {
					while(state != 0)
						switch(state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: // (1, 2)
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: // (1, 3)
								state = 0;
								// Second column label.
								current = @"DedName";
								pos++;
								return true;
						}
					
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		
		// Helper class for "create-element" function
		private class seq197_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq197_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_1.seq197_seq_ closure = null;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq197_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get {
						return pos;
					}
				}
				public object Current
				{
					get {
						return current;
					}
				}
				public bool MoveNext() {
					while(state != 0)
						switch(state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: // (1, 2)
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: // (1, 3)
								state = 0;
								// Third column label; the data element in the same column is only
								// written when the source has UniqueTDSCerNo.
								current = @"UniqueTDSCerNo";
								pos++;
								return true;
						}
					
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		
		// Helper class for "create-element" function
		private class seq198_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq198_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_1.seq198_seq_ closure = null;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq198_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get {
						return pos;
					}
				}
				public object Current
				{
					get {
						return current;
					}
				}
				public bool MoveNext() {
					while(state != 0)
						switch(state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: // (1, 2)
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: // (1, 3)
								state = 0;
								// Fourth column label; the matching data element depends on
								// DeductedYr being present.
								current = @"DeductedYr";
								pos++;
								return true;
						}
					
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		
		// Helper class for "create-element" function
		private class seq199_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq199_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_1.seq199_seq_ closure = null;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq199_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get {
						return pos;
					}
				}
				public object Current
				{
					get {
						return current;
					}
				}
				public bool MoveNext() {
					while(state != 0)
						switch(state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: // (1, 2)
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: // (1, 3)
								state = 0;
								// Fifth column label.
								current = @"TotTDSOnAmtPaid";
								pos++;
								return true;
						}
					
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		
		// Helper class for "create-element" function
		private class seq200_seq_ : IEnumerable {
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq200_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_1.seq200_seq_ closure = null;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq200_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get {
						return pos;
					}
				}
				public object Current
				{
					get {
						return current;
					}
				}
				public bool MoveNext() {
					while(state != 0)
						switch(state) {
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2: // (1, 2)
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							case 3: // (1, 3)
								state = 0;
								// Sixth column label.
								current = @"TdsClaimed";
								pos++;
								return true;
						}
					
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		
		// Helper class for "create-element" function
		private class seq201_join : IEnumerable {
			/// <summary>
			/// var1 names every inner element; var3 is the shared attribute; var2 and var5 to var9
			/// are the six column attributes in column order.
			/// </summary>
			private QName var1_create_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_create_attribute_qname;
			/// <summary>
			/// The TDSonOthThanSal node that the data element is built from; every inner element
			/// reads its value from it.
			/// </summary>
			private IMFNode var4_current;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			
			public seq201_join(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_current, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator {
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_1.seq201_join closure = null;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_1.seq201_join closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get {
						return pos;
					}
				}
				public object Current
				{
					get {
						return current;
					}
				}
				/// <summary>
				/// Yields up to six inner elements for one TDSonOthThanSal node. The third and
				/// fourth are skipped when the node has no UniqueTDSCerNo or no DeductedYr child.
				/// For example, a node lacking only DeductedYr yields five elements, and one
				/// lacking both yields four. The state values 1, 2, 3, 6, 9 and 10 follow that
				/// path.
				/// </summary>
				public bool MoveNext() {
					while(state != 0)
						switch(state) {
							case 1:
								state = 2;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq202_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 2: // (1, 2)
								state = 3;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq203_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 3:
								// The next state is set before the check, so whether the third
								// element is emitted or skipped, the following step is the
								// DeductedYr check.
								state=6;
								// When UniqueTDSCerNo is missing, control jumps within the same
								// call to the next step instead of returning, so no empty element
								// takes its place.
								if(!Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"UniqueTDSCerNo", @"http://incometaxindiaefiling.gov.in/master"), closure.var4_current))) {
									state = 6;
									goto case 6;
								}
							
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq204_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 6:
								state=9;
								// Same optional handling for DeductedYr: when it is absent,
								// control goes straight to state 9 and the fifth column's element
								// is returned from this call.
								if(!Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"DeductedYr", @"http://incometaxindiaefiling.gov.in/master"), closure.var4_current))) {
									state = 9;
									goto case 9;
								}
							
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq205_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							// The last two columns are always emitted, whether or not the matching
							// source fields exist.
							case 9: // (1, 4)
								state = 10;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq206_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							case 10: // (1, 5)
								state = 0;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq207_seq_(closure.var9_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
						}
					
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		
		// Helper class for "create-element" function
		private partial class seq202_seq_ : IEnumerable {
			/// <summary>
			/// Content for the first data column: var1 receives the first column attribute, var2
			/// the shared attribute, and var3 the TDSonOthThanSal node the value is read from.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			private IMFNode var3_current;
		}
	}
}
