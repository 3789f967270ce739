/*
 * Builds, on demand, an ordered sequence of XML nodes from one input node: an attribute with a
 * fixed value, an element taken as is, a heading element of nine cells, and then one row element
 * for each DoneeWithPan entry found under the input's Schedule80G and Don50PercentApprReqd
 * children. Each sequence class stores its constructor arguments as a closure and gives them to a
 * nested enumerator. That enumerator's integer state decides which node MoveNext creates next, so
 * nothing is built until a caller advances it. Rows and cells are made by passing a nested
 * sequence to CreateElement: the heading runs seq448_seq_ into seq449_seq_ to seq457_seq_, and
 * each row runs seq458_seq_ into seq459_seq_ onward with its source node passed down.
 */
namespace XmlToDataSet {
	using System;
	using System.Collections.Generic;
	using System.Data.OleDb;
	using Altova.Types;
	using System.Data.SqlClient;
	using Altova;
	using Altova.Mapforce;
	using System.Collections;
	using System.Linq;
	using System.Web;
	
	public partial class MappingMapToExcel_file_4S : Altova.TraceProvider {
		
		// Sequence of items
		private partial class seq447_join : System.Collections.IEnumerable {
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				
				/// <summary>
				/// Runs a resumable state machine in which state 0 means finished. States 1 to 3
				/// each return one node, and state 4 opens the DoneeWithPan enumerator without
				/// returning. State 5 returns one row per matched node, and state 6 releases the
				/// enumerator and ends. For example, with no DoneeWithPan nodes, the call that
				/// starts in state 4 passes through states 5 and 6 and returns false, so the
				/// sequence holds three items.
				/// </summary>
				public bool MoveNext() {
					while (state != 0) {
						switch(state) {
							case 1:
								state = 2;
								// First item: an attribute named by var1_create_qname that holds a
								// fixed text value, passed through Box so that CreateAttribute
								// receives it as an object.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("80G50R"));
								pos++;
								return true;
							case 2:
								state = 3;
								// Second item: the element node stored in the closure, returned
								// directly with no new node created.
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							case 3:
								state = 4;
								// Heading row: an element named by var3_create_qname whose content
								// is the nine cells of seq448_seq_. The var5 attribute goes into
								// every cell, and var6 to var14 give each cell its own second
								// attribute in order.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq448_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								// Walks down the input: the first Schedule80G child of
								// var15_current, then its first Don50PercentApprReqd child, then
								// every DoneeWithPan child of that node, all in one namespace.
								// Only the first match is taken at the two upper levels, so
								// further Schedule80G or Don50PercentApprReqd siblings add no
								// rows. The enumerator is kept in a field so that later calls
								// resume it and Dispose can release it.
								var16_filter_elements_qname =  Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneeWithPan", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don50PercentApprReqd", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), closure.var15_current))))).GetEnumerator();
								// Uses break rather than return because no item is produced here,
								// so the while loop goes straight on to state 5 in the same call.
								break;
							case 5:
								// When the DoneeWithPan nodes run out, moves to the cleanup state
								// without returning an item, and the loop reaches state 6 in this
								// same call.
								if (!var16_filter_elements_qname.MoveNext()) {
									state = 6;
									break;
								}
								// One data row per DoneeWithPan node, with the same element name
								// as the heading row. The arguments are ordered differently from
								// the heading: var7 comes before var5, and var6 is not passed, so
								// seq458_seq_ builds eight cells. var5 still ends up as the
								// attribute shared by every cell.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq458_seq_(closure.var4_create_qname, closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var16_filter_elements_qname.Current, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname));
								pos++;
								return true;
							case 6:
								// Setting state to 0 before returning false makes the while loop
								// skip on any later call, so the sequence stays finished and
								// MoveNext keeps returning false.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
								var16_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				
				#region IDisposable Members
				
				/// <summary>
				/// Releases the DoneeWithPan enumerator when a caller stops iterating before state
				/// 6 has run. After a complete run the field has already been cleared in state 6.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
					var16_filter_elements_qname = null;
				}
				#endregion
			}
		}
		
		// Helper function for item sequence of 'seq447_join'
		private class seq448_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Element name used for each of the nine heading cells.
			/// </summary>
			QName var1_create_qname;
			/// <summary>
			/// Attribute placed in every heading cell, always as the cell's first item.
			/// </summary>
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// var3 to var11 each belong to exactly one cell as its second attribute, in order:
			/// var3 goes to the first cell and var11 to the ninth.
			/// </summary>
			IMFNode var3_create_attribute_qname;
			IMFNode var4_create_attribute_qname;
			IMFNode var5_create_attribute_qname;
			IMFNode var6_create_attribute_qname;
			IMFNode var7_create_attribute_qname;
			IMFNode var8_create_attribute_qname;
			IMFNode var9_create_attribute_qname;
			IMFNode var10_create_attribute_qname;
			IMFNode var11_create_attribute_qname;
			
			
			public seq448_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname) {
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
			}
			
			/// <summary>
			/// Each call returns a new enumerator over the same closure, so the heading can be
			/// enumerated more than once, and each pass calls CreateElement again for every cell.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq448_seq_ closure;
				const int NOT_STARTED = 0;
				/// <summary>
				/// Starts at NOT_STARTED, which is also where Reset returns it.
				/// </summary>
				int state = NOT_STARTED;
				public Enumerator(seq448_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = NOT_STARTED;
					pos = 0;	
				}
				
				/// <summary>
				/// Number of cells handed out since construction or the last Reset, from 0 to 9.
				/// </summary>
				public int Position  {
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
				/// Yields nine cell elements, one for each state from 0 to 8. Each cell wraps a
				/// sequence of the shared attribute, the cell's own attribute and a label. From
				/// state 9 on every call takes the default branch and returns false, and current
				/// keeps the last cell.
				/// </summary>
				public bool MoveNext() {
					switch(state) {
						case 0:
							state = 1;
							// First cell: the shared attribute, the var3 attribute, and the
							// Don_Type label supplied by seq449_seq_.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq449_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
							pos++;
							return true;
						case 1:
							state = 2;
							// Each later state swaps in the next attribute field and the next
							// label sequence; the shared attribute and the element name stay the
							// same.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq450_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq451_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
							pos++;
							return true;
						case 3:
							state = 4;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq452_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
							pos++;
							return true;
						case 4:
							state = 5;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq453_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
							pos++;
							return true;
						case 5:
							state = 6;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq454_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
							pos++;
							return true;
						case 6:
							state = 7;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq455_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
							pos++;
							return true;
						case 7:
							state = 8;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq456_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
							pos++;
							return true;
						case 8:
							state = 9;
							// Ninth and last cell, labelled EligibleDonationAmt by seq457_seq_.
							// The next call falls to the default branch.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq457_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
							pos++;
							return true;
						default:
							return false;
					}
				}
				
				/// <summary>
				/// Nothing to release: the enumerator holds only its counters, the closure
				/// reference and the last cell.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		// Helper function for item sequence of 'seq448_seq_'
		private class seq449_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Yielded first in the cell; for the heading this is the attribute shared by every
			/// cell.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded second; this is the attribute that belongs to this cell alone.
			/// </summary>
			IMFNode var2_create_attribute_qname;
			
			
			public seq449_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq449_seq_ closure;
				int state = 0;
				public Enumerator(seq449_seq_ closure) {
					this.closure = closure;
				}
				
				/// <summary>
				/// Restores the starting state so the three items can be produced again; current
				/// keeps the last item until the next MoveNext.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;	
				}
				
				/// <summary>
				/// Count of items handed out since construction or the last Reset, from 0 to 3.
				/// </summary>
				public int Position  {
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
				/// Produces exactly three items: the two stored attribute nodes in constructor
				/// order, then the label string as the cell's remaining content. From state 3 on it
				/// returns false.
				/// </summary>
				public bool MoveNext() {
					switch(state) {
						case 0:
							state = 1;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 1:
							state = 2;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Fixed label text for the first heading cell. The other cell
							// sequences differ from this one only in this string.
							current = "Don_Type";
							pos++;
							return true;
						default:
							return false;
					}
				}
				
				public void Dispose() {
				}
			}
		}
		
		// Helper function for item sequence of 'seq448_seq_'
		private class seq450_seq_ : System.Collections.IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			
			public seq450_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq450_seq_ closure;
				int state = 0;
				public Enumerator(seq450_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;	
				}
				
				public int Position  {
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
				/// Same three-item order as seq449_seq_: shared attribute, own attribute, label.
				/// </summary>
				public bool MoveNext() {
					switch(state) {
						case 0:
							state = 1;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 1:
							state = 2;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Label for the second heading cell.
							current = "DonName";
							pos++;
							return true;
						default:
							return false;
					}
				}
				
				public void Dispose() {
				}
			}
		}
		
		// Helper function for item sequence of 'seq448_seq_'
		private class seq451_seq_ : System.Collections.IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			
			public seq451_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq451_seq_ closure;
				int state = 0;
				public Enumerator(seq451_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;	
				}
				
				public int Position  {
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
				/// Same three-item order as the other heading cells; only the label differs.
				/// </summary>
				public bool MoveNext() {
					switch(state) {
						case 0:
							state = 1;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 1:
							state = 2;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Label for the third heading cell.
							current = "DonPAN";
							pos++;
							return true;
						default:
							return false;
					}
				}
				
				public void Dispose() {
				}
			}
		}
		
		// Helper function for item sequence of 'seq448_seq_'
		private class seq452_seq_ : System.Collections.IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			
			public seq452_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq452_seq_ closure;
				int state = 0;
				public Enumerator(seq452_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;	
				}
				
				public int Position  {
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
				/// Yields the shared attribute, then the cell's own attribute, then the label; the
				/// enumerator ends after three items.
				/// </summary>
				public bool MoveNext() {
					switch(state) {
						case 0:
							state = 1;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 1:
							state = 2;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Label for the fourth heading cell.
							current = "Address";
							pos++;
							return true;
						default:
							return false;
					}
				}
				
				public void Dispose() {
				}
			}
		}
		
		// Helper function for item sequence of 'seq448_seq_'
		private class seq453_seq_ : System.Collections.IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			
			public seq453_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq453_seq_ closure;
				int state = 0;
				public Enumerator(seq453_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;	
				}
				
				public int Position  {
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
				/// Three items, as in the other heading cells: two attributes in constructor order,
				/// then the label.
				/// </summary>
				public bool MoveNext() {
					switch(state) {
						case 0:
							state = 1;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 1:
							state = 2;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Label for the fifth heading cell.
							current = "City";
							pos++;
							return true;
						default:
							return false;
					}
				}
				
				public void Dispose() {
				}
			}
		}
		
		// Helper function for item sequence of 'seq448_seq_'
		private class seq454_seq_ : System.Collections.IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			
			public seq454_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq454_seq_ closure;
				int state = 0;
				public Enumerator(seq454_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;	
				}
				
				public int Position  {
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
				/// Same fixed three-step order; state 3 and above return false.
				/// </summary>
				public bool MoveNext() {
					switch(state) {
						case 0:
							state = 1;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 1:
							state = 2;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Label for the sixth heading cell.
							current = "State";
							pos++;
							return true;
						default:
							return false;
					}
				}
				
				public void Dispose() {
				}
			}
		}
		
		// Helper function for item sequence of 'seq448_seq_'
		private class seq455_seq_ : System.Collections.IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			
			public seq455_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq455_seq_ closure;
				int state = 0;
				public Enumerator(seq455_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;	
				}
				
				public int Position  {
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
				/// Shared attribute, own attribute, then label, as in every heading cell.
				/// </summary>
				public bool MoveNext() {
					switch(state) {
						case 0:
							state = 1;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 1:
							state = 2;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Label for the seventh heading cell.
							current = "Pin";
							pos++;
							return true;
						default:
							return false;
					}
				}
				
				public void Dispose() {
				}
			}
		}
		
		// Helper function for item sequence of 'seq448_seq_'
		private class seq456_seq_ : System.Collections.IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			
			public seq456_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq456_seq_ closure;
				int state = 0;
				public Enumerator(seq456_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;	
				}
				
				public int Position  {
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
				/// Three items in the usual order; only the label string differs.
				/// </summary>
				public bool MoveNext() {
					switch(state) {
						case 0:
							state = 1;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 1:
							state = 2;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Label for the eighth heading cell.
							current = "DonationAmt";
							pos++;
							return true;
						default:
							return false;
					}
				}
				
				public void Dispose() {
				}
			}
		}
		
		// Helper function for item sequence of 'seq448_seq_'
		private class seq457_seq_ : System.Collections.IEnumerable {
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			
			
			public seq457_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq457_seq_ closure;
				int state = 0;
				public Enumerator(seq457_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;	
				}
				
				public int Position  {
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
				/// Last heading cell's sequence: two attributes, then the label, then the end.
				/// </summary>
				public bool MoveNext() {
					switch(state) {
						case 0:
							state = 1;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 1:
							state = 2;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							// Label for the ninth and last heading cell.
							current = "EligibleDonationAmt";
							pos++;
							return true;
						default:
							return false;
					}
				}
				
				public void Dispose() {
				}
			}
		}
		
		// Helper function for item sequence of 'seq447_join'
		private class seq458_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Element name for each of the eight row cells.
			/// </summary>
			QName var1_create_qname;
			/// <summary>
			/// Own attribute of the first row cell; the caller fills it with its var7.
			/// </summary>
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Attribute shared by every cell of the row. It is passed second to each cell
			/// sequence, after the cell's own attribute.
			/// </summary>
			IMFNode var3_create_attribute_qname;
			/// <summary>
			/// The DoneeWithPan node this row is built from; every cell sequence in the row
			/// receives it as its last argument.
			/// </summary>
			IMFNode var4_current;
			IMFNode var5_create_attribute_qname;
			IMFNode var6_create_attribute_qname;
			IMFNode var7_create_attribute_qname;
			IMFNode var8_create_attribute_qname;
			IMFNode var9_create_attribute_qname;
			IMFNode var10_create_attribute_qname;
			IMFNode var11_create_attribute_qname;
			
			
			/// <summary>
			/// Stores the arguments as given. The caller passes them in a different order from
			/// seq448_seq_, so the same field number here does not hold the same caller value.
			/// </summary>
			public seq458_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_current, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
			}
			
			/// <summary>
			/// Each call returns a new enumerator, so enumerating the row again builds new cell
			/// elements from the same source node.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq458_seq_ closure;
				const int NOT_STARTED = 0;
				int state = NOT_STARTED;
				public Enumerator(seq458_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = NOT_STARTED;
					pos = 0;	
				}
				
				public int Position  {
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
				/// Yields eight cells, one for each state from 0 to 7, built from seq459_seq_ to
				/// seq466_seq_. Each cell sequence gets its own attribute first, the shared var3
				/// second and the row's source node last. The heading cells receive the two
				/// attributes in the opposite argument order.
				/// </summary>
				public bool MoveNext() {
					switch(state) {
						case 0:
							state = 1;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq459_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 1:
							state = 2;
							// Second cell uses var5, which holds the caller's var8; var3 and the
							// source node are the same for every cell in the row.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq460_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 2:
							state = 3;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq461_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 3:
							state = 4;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq462_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 4:
							state = 5;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq463_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 5:
							state = 6;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq464_seq_(closure.var9_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 6:
							state = 7;
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq465_seq_(closure.var10_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						case 7:
							state = 8;
							// Eighth and last cell; the next call falls to the default branch and
							// ends the row.
							current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq466_seq_(closure.var11_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current));
							pos++;
							return true;
						default:
							return false;
					}
				}
				
				/// <summary>
				/// Holds no resources of its own, so there is nothing to release.
				/// </summary>
				public void Dispose() {
				}
			}
		}
		
		// Helper function for item sequence of 'seq458_seq_'
		private partial class seq459_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// The cell's own attribute, taken from the first constructor argument.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Attribute shared across all cells of the row.
			/// </summary>
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The row's DoneeWithPan node, stored so the enumerator can reach it through the
			/// closure.
			/// </summary>
			IMFNode var3_current;
			
			
			public seq459_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Returns a new enumerator over the stored arguments on each call.
			/// </summary>
			public IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				private object current;
				private int pos;
				private seq459_seq_ closure;
				int state = 1;
				public Enumerator(seq459_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					state = 0;
					pos = 0;	
				}
				
				public int Position  {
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
