/*
 * Lazy nested sequences build a tree of XML nodes from a context node. seq3557_join yields an
 * attribute with value "UD", a node passed in ready-made, one fixed element whose four children
 * come from seq3558_seq_, and then one element for each ScheduleUD element under the first
 * ITR4ScheduleUD element of var10_current, filled by seq3563_seq_. Each sequence keeps its
 * constructor arguments as a closure, and its Enumerator steps an integer state on every MoveNext,
 * so nothing is built until a consumer iterates. The leaf sequences yield two attribute nodes and
 * then a text value, which is either a fixed label or text read from a child of the row node.
 * seq3568_filter passes on only those items from seq3569_filter that have a DeductSTP element
 * under their first Schedule10A child.
 */
namespace XmlToDataSet {
	using Altova;
	using Altova.Mapforce;
	using System.Collections.Generic;

	public partial class MappingMapToExcel_file_4 : TraceProvider {
		/// <summary>
		/// Closure for the outer sequence. Its Enumerator only reads these fields, so one instance
		/// can back several enumerations at once, each with its own state and its own ScheduleUD
		/// cursor.
		/// </summary>
		private class seq3557_join : System.Collections.IEnumerable {
	
			/// <summary>
			/// Used in state 1 as the name of the attribute whose value is the literal "UD".
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			/// <summary>
			/// Names the header element built in state 3 and every row element built in state 5, so
			/// all of them share one element name.
			/// </summary>
			private Altova.Types.QName var3_create_qname;

			/// <summary>
			/// Passed on to seq3558_seq_ and seq3563_seq_, which use it as the name of each of the
			/// four child elements they create.
			/// </summary>
			private Altova.Types.QName var4_create_qname;
			/// <summary>
			/// Argument order differs between the header and the rows. The header passes var5 then
			/// var6 to seq3558_seq_, so every header cell yields var5 first. The rows pass var6
			/// then var5 to seq3563_seq_, so the first row cell yields var6 before var5.
			/// </summary>
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
	
			/// <summary>
			/// var6 to var9 each go into exactly one header cell. In the rows, var7 to var9 go into
			/// cells two to four, each paired with var12.
			/// </summary>
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			/// <summary>
			/// Context node searched in state 4: its first ITR4ScheduleUD child, then every
			/// ScheduleUD element inside that child.
			/// </summary>
			private Altova.Mapforce.IMFNode var10_current;

			/// <summary>
			/// Used only by the row cells. seq3563_seq_ places it second in cells two to four, the
			/// slot that var5 fills in every header cell.
			/// </summary>
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;

			public seq3557_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_current, Altova.Mapforce.IMFNode var12_create_attribute_qname) {
		
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;

				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_current = var10_current;

				this.var12_create_attribute_qname = var12_create_attribute_qname;
			}
						
			/// <summary>
			/// Returns a fresh Enumerator on every call, starting at state 1, so repeated
			/// enumeration rebuilds every node instead of replaying earlier results.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
				
			/// <summary>
			/// State machine. 1 yields the "UD" attribute, 2 the passed-in node, 3 the header
			/// element, 4 opens the ScheduleUD cursor and falls into 5, 5 yields one row per
			/// element, 6 releases the cursor, and 0 means finished.
			/// </summary>
			private class Enumerator : IMFEnumerator {	
			   	
			   	/// <summary>
			   	/// Item from the last MoveNext that returned true. It is not cleared when the
			   	/// sequence ends.
			   	/// </summary>
			   	private object current;
				/// <summary>
				/// Count of items yielded so far, exposed through Position. It is 1 after the first
				/// successful MoveNext.
				/// </summary>
				private int pos;
				private seq3557_join closure;
				
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first item. The value 0 is the
				/// terminal state that every MoveNext loop checks.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq3557_join closure) {
					this.closure = closure;
					
				}
				
				/// <summary>
				/// Setting state to 0 ends the sequence: any later MoveNext returns false at once.
				/// pos goes back to 0.
				/// </summary>
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position { get { return this.pos; } }
				
				public object Current { get { return this.current; } }
	
				/// <summary>
				/// Kept on the Enumerator, not the closure, so each enumeration walks the
				/// ScheduleUD elements with its own cursor.
				/// </summary>
				private System.Collections.IEnumerator var11_filter_elements_qname;
	
				/// <summary>
				/// Worked count: with two ScheduleUD elements found, five calls return true (three
				/// fixed items, then two rows), and the sixth returns false.
				/// </summary>
				public bool MoveNext() {
					// The loop lets a state that yields nothing, such as 4, continue into one that
					// does within the same call. It exits only once state is 0.
					while (state != 0) {
						switch (state) {
						case 1:
							
							state = 2;
							{
								// The string is boxed before it becomes the attribute value. A new
								// attribute node is created on each enumeration.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("UD"));
								pos++;
								return true;
							}
							
						case 2:
							
							state = 3;
							{
								// Yields the caller's node object itself; nothing is created in
								// this state.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							}
							
						case 3:
							
							state = 4;
							{
								// Header element. seq3558_seq_ supplies four child elements, one
								// per fixed label, all named by var4_create_qname.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3558_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							}
							
						
						case 4:
	
							// State 5 is set before the cursor is built, so the fall-through below
							// and every later call resume the row loop.
							state = 5;
							// Only the first ITR4ScheduleUD child is searched, and its ScheduleUD
							// children become the rows, so ScheduleUD elements under any later
							// ITR4ScheduleUD sibling are never visited.
							var11_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleUD", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4ScheduleUD", "http://incometaxindiaefiling.gov.in/master"), closure.var10_current)))).GetEnumerator();
							goto case 5;
	
						case 5:
							
							// State stays 5 after a row is yielded, so the next call advances the
							// same cursor to the next ScheduleUD element.
							state = 5;
							if (!var11_filter_elements_qname.MoveNext()) {
								state = 6;
								goto case 6;
							} else {
								// Each row gets its own seq3563_seq_ closure, with the current
								// ScheduleUD element as the node its cells read from.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3563_seq_(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var11_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var12_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							}
	
						// Reached once the cursor is exhausted. An empty ScheduleUD set comes
						// straight here, so only the three fixed items are yielded.
						case 6:
							state = 0;
							// The field is nulled after disposal, so a later Dispose call passes
							// null instead of the same enumerator a second time.
							MFEnumerator.Dispose(var11_filter_elements_qname);
							var11_filter_elements_qname = null;
							return false;
							
						}
					}
					// Reached only when MoveNext is called after state has already reached 0.
					return false;
				}
				
				/// <summary>
				/// Covers a consumer that stops before the end, which leaves
				/// var11_filter_elements_qname open in state 5.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var11_filter_elements_qname);
					var11_filter_elements_qname = null;
				}
			}
		}
	
	
		/// <summary>
		/// Children of the header element: exactly four elements, each with the shared attribute
		/// var2 first, a per-cell attribute second and a fixed label third.
		/// </summary>
		private class seq3558_seq_ : System.Collections.IEnumerable {
	
			/// <summary>
			/// Element name for all four cells.
			/// </summary>
			private Altova.Types.QName var1_create_qname;		
			/// <summary>
			/// Shared by all four cells, always as the first item of each cell.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// var3 to var6 are the per-cell attributes for the AssYr, AmtBFUD, AmtDeprSOCY and
			/// BalCFNY cells, in that order.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;

			public seq3558_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname) {
		
				this.var1_create_qname = var1_create_qname;			
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
			}
						
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
				
			private class Enumerator : IMFEnumerator {	
			   	
			   	private object current;
				private int pos;
				private seq3558_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq3558_seq_ closure) {
					this.closure = closure;
					
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position { get { return this.pos; } }
				
				public object Current { get { return this.current; } }
	
	
				/// <summary>
				/// Yields four elements and has no loop-back state. The fifth call finds state 0
				/// and returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
	
						case 1:
	
							state = 2;
							{
								// Each cell is a separate seq3559–3562 closure that differs only
								// in its second attribute and its label.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3559_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								pos++;
								return true;
							}
	
						
						case 2:
	
							state = 3;
							{
								// The same var2 node is handed to every cell, so all four header
								// cells refer to one attribute object.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3560_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							}
							
						
						case 3:
	
							state = 4;
							{
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3561_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							}
							
						
						case 4:
	
							// State is set to 0 before the last item is returned, which is what
							// ends the sequence on the following call.
							state = 0;
							{
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3562_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							}
							
						}
					}
					// Only reached after the fourth element, when state 0 skips the loop.
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
	
	
		/// <summary>
		/// Contents of the first header cell: two attribute nodes, then the literal text "AssYr".
		/// Three calls return true, and the fourth returns false.
		/// </summary>
		private class seq3559_seq_ : System.Collections.IEnumerable {
	
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq3559_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
		
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator {
			   	
			   	private object current;
				private int pos;
				private seq3559_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq3559_seq_ closure) {
					this.closure = closure;
					
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position { get { return this.pos; } }
				
				public object Current { get { return this.current; } }
	
				
				
				/// <summary>
				/// Unlike the row cells, the third item here is a constant string and reads nothing
				/// from any node.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
						
							state = 2;
							{
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							
	
						case 2:
	
							state = 3;
							{
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							
	
						case 3:
	
							state = 0;
							{
								// Label text for this cell. Changing it changes only the header,
								// not the AssYr lookup used in the row cells.
								current = "AssYr";
								pos++;
								return true;
							}
							
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
	
	
		/// <summary>
		/// Second header cell. It follows the same three-step pattern as seq3559_seq_ and ends with
		/// the literal "AmtBFUD".
		/// </summary>
		private class seq3560_seq_ : System.Collections.IEnumerable {
	
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq3560_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
		
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
						
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
				
			private class Enumerator : IMFEnumerator {	
			   	
			   	private object current;
				private int pos;
				private seq3560_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq3560_seq_ closure) {
					this.closure = closure;
					
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position { get { return this.pos; } }
				
				public object Current { get { return this.current; } }
	
				
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
	
						case 1:
	
							state = 2;
							{
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							
						
						case 2:
	
							state = 3;
							{
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							
	
						case 3:
	
							state = 0;
							{
								// Header label. The matching row cell, seq3565_seq_, reads the
								// element with this same local name from the row node.
								current = "AmtBFUD";
								pos++;
								return true;
							}
							
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
	
	
		/// <summary>
		/// Third header cell: the two attributes, then the literal "AmtDeprSOCY". Its row
		/// counterpart is seq3566_seq_.
		/// </summary>
		private class seq3561_seq_ : System.Collections.IEnumerable {
	
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq3561_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
		
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
						
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
				
			private class Enumerator : IMFEnumerator {	
			   	
			   	private object current;
				private int pos;
				private seq3561_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq3561_seq_ closure) {
					this.closure = closure;
					
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position { get { return this.pos; } }
				
				public object Current { get { return this.current; } }
	
					
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
	
						case 1:
	
							state = 2;
							{
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							
						
						case 2:
	
							state = 3;
							{
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							
						
						case 3:
	
							state = 0;
							{
								current = "AmtDeprSOCY";
								pos++;
								return true;
							}
							
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
	
	
		/// <summary>
		/// Fourth header cell: the two attributes, then the literal "BalCFNY". Its row counterpart
		/// is seq3567_seq_.
		/// </summary>
		private class seq3562_seq_ : System.Collections.IEnumerable {
	
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq3562_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
		
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
						
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
				
			private class Enumerator : IMFEnumerator {	
			   	
			   	private object current;
				private int pos;
				private seq3562_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq3562_seq_ closure) {
					this.closure = closure;
					
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position { get { return this.pos; } }
				
				public object Current { get { return this.current; } }
	
				
				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
	
						case 1:
	
							state = 2;
							{
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							
						
						case 2:
	
							state = 3;
							{
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							
						
						case 3:
	
							state = 0;
							{
								current = "BalCFNY";
								pos++;
								return true;
							}
							
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
	
	
		/// <summary>
		/// Contents of one row element: four cell elements that read AssYr, AmtBFUD, AmtDeprSOCY
		/// and BalCFNY from the same ScheduleUD node.
		/// </summary>
		private class seq3563_seq_ : System.Collections.IEnumerable {
	
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// The ScheduleUD element for this row. It is handed unchanged to all four cell
			/// sequences as the node they read from.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;

			/// <summary>
			/// Placed second in cells two to four. The first cell uses var3 as its second attribute
			/// instead.
			/// </summary>
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;			
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;

			public seq3563_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname) {
		
				this.var1_create_qname = var1_create_qname;			
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
			}
						
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
				
			private class Enumerator : IMFEnumerator {	
			   	
			   	private object current;
				private int pos;
				private seq3563_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq3563_seq_ closure) {
					this.closure = closure;
					
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position { get { return this.pos; } }
				
				public object Current { get { return this.current; } }
	
				
				/// <summary>
				/// Same four-step pattern as seq3558_seq_: state 4 sets 0 and yields the last cell,
				/// and the next call returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
	
						case 1:
	
							state = 2;
							{
								// First cell: var2 and var3 as attributes, then the AssYr text of
								// the row.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3564_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							}
							
						
						case 2:
	
							state = 3;
							{
								// Cells two to four share var6 as their second attribute and
								// differ only in the first attribute and in the child element they
								// read.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3565_seq_(closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							}
							
						
						case 3:
	
							state = 4;
							{
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3566_seq_(closure.var7_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							}
							
						
						case 4:
	
							// Last cell of the row. Setting state to 0 here is what limits each
							// row to four cells.
							state = 0;
							{
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq3567_seq_(closure.var8_create_attribute_qname, closure.var6_create_attribute_qname, closure.var4_current));
								pos++;
								return true;
							}
							
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
	
	
		/// <summary>
		/// Row cell yielding two attributes and then the raw text of the row's first AssYr element,
		/// with no numeric conversion.
		/// </summary>
		private class seq3564_seq_ : System.Collections.IEnumerable {
	
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq3564_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
		
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
						
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
				
			private class Enumerator : IMFEnumerator {	
			   	
			   	private object current;
				private int pos;
				private seq3564_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq3564_seq_ closure) {
					this.closure = closure;
					
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position { get { return this.pos; } }
				
				public object Current { get { return this.current; } }
	
								
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {

						case 1:

							state = 2;
							{
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							
						
						case 2:

							state = 3;
							{
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							
						
						case 3:

							state = 0;
							{
								// Only the first AssYr child is read. Its node text becomes the
								// cell value as a string.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssYr", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))));
								pos++;
								return true;
							}
							
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
	
	
		/// <summary>
		/// Row cell for AmtBFUD. Its third item is the first AmtBFUD child's text turned into a
		/// number and back into a string.
		/// </summary>
		private class seq3565_seq_ : System.Collections.IEnumerable {
	
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq3565_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
		
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
						
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
				
			private class Enumerator : IMFEnumerator {	
			   	
			   	private object current;
				private int pos;
				private seq3565_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq3565_seq_ closure) {
					this.closure = closure;
					
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position { get { return this.pos; } }
				
				public object Current { get { return this.current; } }
	

				
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
	
						case 1:
	
							state = 2;
							{
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							
						
						case 2:

							state = 3;
							{
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							
						
						case 3:
	
							state = 0;
							{
								// The chain runs innermost first: node text, decimal, integer,
								// unsigned long, decimal, double, then string. For example, text
								// 500 becomes decimal 500, integer 500, ulong 500, decimal 500 and
								// double 500 before DoubleToString formats it. The integer step
								// means no fractional part reaches the output.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtBFUD", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
								pos++;
								return true;
							}
							
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
	

		/// <summary>
		/// Row cell for AmtDeprSOCY, built the same way as seq3565_seq_ apart from the element it
		/// reads.
		/// </summary>
		private class seq3566_seq_ : System.Collections.IEnumerable {
	
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq3566_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
		
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
						
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
				
			private class Enumerator : IMFEnumerator {	
			   	
			   	private object current;
				private int pos;
				private seq3566_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq3566_seq_ closure) {
					this.closure = closure;
					
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position { get { return this.pos; } }
				
				public object Current { get { return this.current; } }
	
									
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {

						case 1:
	
							state = 2;
							{
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							
						
						case 2:
	
							state = 3;
							{
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							
						
						case 3:
	
							state = 0;
							{
								// The same integer and unsigned long conversion as the AmtBFUD
								// cell, applied to the first AmtDeprSOCY child of the row.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AmtDeprSOCY", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
								pos++;
								return true;
							}
							
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
	

		/// <summary>
		/// Row cell for BalCFNY, built the same way as seq3565_seq_ apart from the element it
		/// reads.
		/// </summary>
		private class seq3567_seq_ : System.Collections.IEnumerable {
	
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;

			public seq3567_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current) {
		
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
						
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
				
			private class Enumerator : IMFEnumerator {	
			   	
			   	private object current;
				private int pos;
				private seq3567_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq3567_seq_ closure) {
					this.closure = closure;
					
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position { get { return this.pos; } }
				
				public object Current { get { return this.current; } }
	

								
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {

						case 1:
	
							state = 2;
							{
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							
						
						case 2:
	
							state = 3;
							{
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							
						
						case 3:
	
							state = 0;
							{
								// The same numeric round trip, applied to the first BalCFNY child.
								// Only the first match is read, even if the row has several.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BalCFNY", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
								pos++;
								return true;
							}
							
						}
					}
					return false;
				}
				
				public void Dispose() {
				}
			}
		}
	
		/// <summary>
		/// Filtering sequence. It enumerates seq3569_filter over the given input and yields each
		/// item whose first Schedule10A child contains at least one DeductSTP element.
		/// </summary>
		private class seq3568_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Not read directly here. It is handed to seq3569_filter when enumeration starts.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3568_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
				
			private class Enumerator : IMFEnumerator {	
			   	
			   	private object current;
				private int pos;
				private seq3568_filter closure;
				
				private int state = 1;
				
				public Enumerator(seq3568_filter closure) {
					this.closure = closure;
					
				}
				
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position { get { return this.pos; } }
				
				public object Current { get { return this.current; } }
						
				/// <summary>
				/// Cursor over seq3569_filter's output. It is created in state 1 and released in
				/// state 3 or by Dispose.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
	
				public bool MoveNext() {
					while (state != 0) {
						switch (state) {
						case 1:
	
							state = 2;
							// The inner sequence is built only when the first MoveNext runs, not
							// when GetEnumerator is called.
							var2_filter = new seq3569_filter(closure.var1_filter_elements_qname).GetEnumerator();
							goto case 2;
	
						case 2:
							
							// Skips items until one passes the test. If none is left, it jumps to
							// state 3 and returns false, so one call can consume many items.
							while (true) {
								state = 2;
								if (!var2_filter.MoveNext()) {
									state = 3;
									goto case 3;
								}
								// Only the first Schedule10A child is tested. An item whose later
								// Schedule10A holds a DeductSTP, while its first does not, is
								// skipped.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductSTP", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule10A", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))
									break;
							}
	
							// Yields the matching item itself. State stays 2, so the next call
							// continues with the item after it.
							current = var2_filter.Current;
							pos++;
							return true;
							
						// Disposes and nulls the cursor, so a later Dispose does not pass the same
						// enumerator again.
						case 3:
							state = 0;
							MFEnumerator.Dispose(var2_filter);
							var2_filter = null;
							return false;
							
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases the cursor when a consumer abandons the sequence before it is
				/// exhausted.
				/// </summary>
				public void Dispose() {
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
	
		private partial class seq3569_filter : System.Collections.IEnumerable {
			/// <summary>
			/// Input sequence, stored as passed by seq3568_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq3569_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
				
			private partial class Enumerator : IMFEnumerator {	
			   	
			   	/// <summary>
			   	/// Same fields as the other enumerators: current item, yield count and the shared
			   	/// closure.
			   	/// </summary>
			   	private object current;
				private int pos;
				private seq3569_filter closure;
	
				/// <summary>
				/// Cursor field kept per enumeration, like var2_filter in seq3568_filter.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
			}
		}
	}

}
