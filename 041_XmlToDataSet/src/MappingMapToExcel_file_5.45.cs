/*
 * Builds lazy sequences of child items, where each item is an attribute node, an element node or a
 * text value, and hands them to Altova.Functions.Core.CreateElement to assemble an output tree
 * from input elements in the Corpmaster and ITR5 namespaces. Each nested class stores its
 * constructor arguments as a closure. Its Enumerator is a state machine: an integer state picks
 * the next item, and state 0 ends the sequence. seq478_join is the central one. It yields a fixed
 * attribute, a given element, a header element whose cells come from seq479_seq_ and seq480_seq_
 * to seq483_seq_, and then one element per CoOwners node found under the ITR5 elements that
 * seq484_filter selects. seq474_seq_ to seq477_seq_ each yield two attribute nodes followed by one
 * value read from a current input node.
 */
using System;
using Altova.Mapforce;
using Altova.Functions;
using Altova;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		/// <summary>
		/// Three-item sequence: the stored attribute node, a new attribute named by
		/// var2_create_qname with the text value "n", and a numeric string taken from the
		/// IncomeOfHP child of the first Rentdetails child of var3_current.
		/// </summary>
		private class seq474_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// The constructor only stores these three values; nothing is read from var3_current
			/// until the third MoveNext call.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq474_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			/// <summary>
			/// State machine over the closure: each MoveNext call runs the case for the current
			/// state, sets the state of the following item, stores the item in current and returns
			/// true. Once state is 0, the while loop is skipped and MoveNext returns false.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				/// <summary>
				/// Counts the items produced so far and is exposed through Position; after a full
				/// run of this sequence it is 3.
				/// </summary>
				private int pos;
				private seq474_seq_ closure;
				/// <summary>
				/// Enumeration starts at case 1; 0 is the terminal state that every path out of the
				/// switch ends on.
				/// </summary>
				private int state = 1;
				public Enumerator(seq474_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0; pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The first item is the caller-supplied attribute node, passed
								// through unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// Builds a fresh attribute on each enumeration, so enumerating the
								// sequence twice yields two distinct attribute nodes with the same
								// name and the text value "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// The element text is parsed as a decimal and passed through
								// integer, long, decimal and double conversions before it becomes
								// a string. The integer step drops any fraction, so an input such
								// as 1234.75 comes out as a whole-number string. The long step
								// limits the value to what a 64-bit long holds. Only the first
								// Rentdetails child and its first IncomeOfHP child are used; any
								// later ones are ignored.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncomeOfHP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))));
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
		/// Three-item sequence: two caller-supplied attribute nodes in order, then the string value
		/// of the first ifLetOut child of var3_current.
		/// </summary>
		private class seq475_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq475_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq475_seq_ closure;
				private int state = 1;
				public Enumerator(seq475_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0; pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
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
							case 3:
							{
								state = 0;
								// Only the first matching ifLetOut child is read, and its text is
								// passed on as a string without any numeric conversion.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ifLetOut", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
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
		/// Same shape as seq475_seq_: two stored attributes, then the text of the first
		/// NameofTenant child of var3_current.
		/// </summary>
		private class seq476_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq476_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq476_seq_ closure;
				private int state = 1;
				public Enumerator(seq476_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0; pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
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
							case 3:
							{
								state = 0;
								// Like the ifLetOut value, this is plain node text; a second
								// NameofTenant child would not appear in the output.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NameofTenant", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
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
		/// Same shape again: two stored attributes, then the text of the first PANofTenant child of
		/// var3_current.
		/// </summary>
		private class seq477_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_current;
			public seq477_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq477_seq_ closure;
				private int state = 1;
				public Enumerator(seq477_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0; pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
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
							case 3:
							{
								state = 0;
								// The value is read lazily on the third MoveNext, so it reflects
								// var3_current at enumeration time, not at construction time.
								current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PANofTenant", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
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
		/// Produces a header block followed by one element per co-owner. The items are a Co-Owner
		/// attribute, a stored element, a header element, and then a nested walk over ITR5
		/// elements, their first ScheduleHP child, its PropertyDetails children and their CoOwners
		/// children. For example, one matching ITR5 element whose ScheduleHP has two
		/// PropertyDetails holding one and two CoOwners yields 3 + 3 = 6 items.
		/// </summary>
		private class seq478_join : System.Collections.IEnumerable {
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_element_qname;
			private Altova.Types.QName var3_create_qname;
			private Altova.Mapforce.IMFNode var4_create_element_qname;
			private Altova.Types.QName var5_create_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			/// <summary>
			/// Input whose first item is searched for ITR5 children. If it is empty, only the three
			/// header items are produced.
			/// </summary>
			private System.Collections.IEnumerable var11_filter_elements_qname;
			/// <summary>
			/// Not used by this class itself; it is only forwarded to each seq485_join row.
			/// </summary>
			private Altova.Types.QName var15_create_qname;
			public seq478_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_element_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, System.Collections.IEnumerable var11_filter_elements_qname, Altova.Types.QName var15_create_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_element_qname = var4_create_element_qname;
				this.var5_create_qname = var5_create_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_filter_elements_qname = var11_filter_elements_qname;
				this.var15_create_qname = var15_create_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq478_join closure;
				/// <summary>
				/// Outer loop enumerator over the ITR5 elements that have a ScheduleHP child. The
				/// two enumerators below are the PropertyDetails and CoOwners levels nested inside
				/// it. Each is created when its parent level moves forward and is disposed when it
				/// runs out.
				/// </summary>
				private System.Collections.IEnumerator var12_filter;
				private System.Collections.IEnumerator var13_filter_elements_qname;
				private System.Collections.IEnumerator var14_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq478_join closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0; pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// A new attribute whose value is the fixed text Co-Owner, named by
								// var1_create_qname.
								current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("Co-Owner"));
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_element_qname;
								pos++;
								return true;
							}
							case 3:
							{
								state = 4;
								// The header element reuses var3_create_qname, the same name later
								// given to every co-owner element, and takes its cells from
								// seq479_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq479_seq_(closure.var4_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
							}
							case 4:
							{
								state = 6;
								// The emptiness check runs before seq484_filter is built, because
								// that filter calls First on this input. When it is empty, the
								// sequence stops right after the header with state 0.
								if (!Altova.Functions.Core.Exists(closure.var11_filter_elements_qname))
								{
									state = 0;
									return false;
								}
								// The case falls through to case 6 via goto in the same MoveNext
								// call, so the first co-owner element, if any, is returned by this
								// call.
								var12_filter = new seq484_filter(closure.var11_filter_elements_qname).GetEnumerator();
							} goto case 6;
							case 6:
							{
								state = 8;
								if (!var12_filter.MoveNext())
								{
									state = 7;
									goto case 7;
								}
								// Only the first ScheduleHP child of each ITR5 element is walked;
								// seq484_filter has already ensured that at least one exists.
								var13_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PropertyDetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleHP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var12_filter.Current))).GetEnumerator();
							} goto case 8;
							case 7:
							{
								state = 0;
								// The outer level is exhausted, so the enumerator is disposed and
								// cleared before the sequence ends. This keeps Dispose from
								// releasing it a second time.
								Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
								var12_filter = null;
								return false;
							}
							case 8:
							{
								state = 10;
								// When a ScheduleHP has no PropertyDetails, this branch goes
								// straight to case 9 and on to the next ITR5 element, without
								// yielding anything.
								if (!var13_filter_elements_qname.MoveNext())
								{
									state = 9;
									goto case 9;
								}
								// The CoOwners enumerator is built per PropertyDetails element;
								// the loop in case 10 then yields one item per CoOwners child.
								var14_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("CoOwners", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var13_filter_elements_qname.Current).GetEnumerator();
							} goto case 10;
							case 9:
							{
								state = 6;
								// The finished PropertyDetails enumerator is released, and control
								// returns to the outer ITR5 loop in case 6.
								Altova.Mapforce.MFEnumerator.Dispose(var13_filter_elements_qname);
								var13_filter_elements_qname = null;
							} goto case 6;
							case 10:
							{
								// State stays 10 on a yield, so the next MoveNext resumes at this
								// same CoOwners enumerator.
								state = 10;
								if (!var14_filter_elements_qname.MoveNext())
								{
									state = 8;
									// When the CoOwners level is exhausted, its enumerator is
									// disposed and control falls back to case 8 to try the next
									// PropertyDetails element.
									Altova.Mapforce.MFEnumerator.Dispose(var14_filter_elements_qname);
									var14_filter_elements_qname = null;
								} else {
									// Each CoOwners node becomes the current node of a seq485_join
									// row. The arguments are positional: var7 comes before var6
									// here, which is the reverse of their order in the header
									// call, so keep this order when editing.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq485_join(closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var6_create_attribute_qname, (Altova.Mapforce.IMFNode) var14_filter_elements_qname.Current, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var15_create_qname, closure.var10_create_attribute_qname));
									pos++;
									return true;
								}
							} goto case 8;
						}
					}
					return false;
				}
				/// <summary>
				/// Releases the nested enumerators from innermost to outermost. Fields that were
				/// already cleared on normal exhaustion are null at this point.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var14_filter_elements_qname); var14_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var13_filter_elements_qname); var13_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var12_filter); var12_filter = null;
				}
			}
		}
		/// <summary>
		/// Five-item header sequence: the stored element, then four cells. Each cell is an element
		/// named by var2_create_qname, whose content is the shared attribute var3, one of var4 to
		/// var7, and a fixed column label.
		/// </summary>
		private class seq479_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_element_qname;
			private Altova.Types.QName var2_create_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			public seq479_seq_(Altova.Mapforce.IMFNode var1_create_element_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname)
			{
				this.var1_create_element_qname = var1_create_element_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq479_seq_ closure;
				private int state = 1;
				public Enumerator(seq479_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0; pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_element_qname;
								pos++;
								return true;
							}
							case 2:
							{
								state = 3;
								// Every cell gets the same first attribute node,
								// var3_create_attribute_qname; only the second attribute and the
								// label differ from cell to cell.
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq480_seq_(closure.var3_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							}
							case 3:
							{
								state = 4;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq481_seq_(closure.var3_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							}
							case 4:
							{
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq482_seq_(closure.var3_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							}
							case 5:
							{
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq483_seq_(closure.var3_create_attribute_qname, closure.var7_create_attribute_qname));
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
		/// Header cell content: two stored attributes followed by the literal text NameCoOwner.
		/// </summary>
		private class seq480_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq480_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq480_seq_ closure;
				private int state = 1;
				public Enumerator(seq480_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0; pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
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
							case 3:
							{
								state = 0;
								// A literal string, not a node read from input, so this cell's
								// text is the same for every input document.
								current = "NameCoOwner";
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
		/// Header cell content: two stored attributes followed by the literal text PAN_CoOwner.
		/// </summary>
		private class seq481_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq481_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq481_seq_ closure;
				private int state = 1;
				public Enumerator(seq481_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0; pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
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
							case 3:
							{
								state = 0;
								current = "PAN_CoOwner";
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
		/// Header cell content: two stored attributes followed by the literal text
		/// PercentShareProperty.
		/// </summary>
		private class seq482_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq482_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq482_seq_ closure;
				private int state = 1;
				public Enumerator(seq482_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0; pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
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
							case 3:
							{
								state = 0;
								current = "PercentShareProperty";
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
		/// Header cell content: two stored attributes followed by the literal text CoOwnersSNo, the
		/// last of the four header cells.
		/// </summary>
		private class seq483_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq483_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq483_seq_ closure;
				private int state = 1;
				public Enumerator(seq483_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0; pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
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
							case 3:
							{
								state = 0;
								current = "CoOwnersSNo";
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
		/// Filters the ITR5-namespace ITR5 children of the first item of its input and yields only
		/// those that have at least one ScheduleHP child. Any items after the first in the input
		/// are never examined.
		/// </summary>
		private class seq484_filter : System.Collections.IEnumerable {
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq484_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private seq484_filter closure;
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq484_filter closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0; pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// This calls First on the input without checking it, so callers
								// must pass a non-empty sequence; seq478_join checks this with
								// Exists before building the filter.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
							} goto case 2;
							case 2:
							{
								state = 2;
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Elements without ScheduleHP are skipped by looping back to case
								// 2 inside the same MoveNext call. This means a single call may
								// pass over many ITR5 elements before it returns.
								if (!Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleHP", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current))) goto case 2;
								current = var2_filter_elements_qname.Current;
								pos++;
								return true;
							}
							case 3:
							{
								state = 0;
								// The inner enumerator is released when it runs out, and the field
								// is nulled so that a later Dispose call does nothing further.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
							}
						}
					}
					return false;
				}
				/// <summary>
				/// Covers early abandonment, when the consumer stops before exhaustion and case 3
				/// has not released the inner enumerator.
				/// </summary>
				public void Dispose() {
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		private partial class seq485_join : System.Collections.IEnumerable {
			/// <summary>
			/// Row closure built once per CoOwners node by seq478_join. var4_current is that
			/// CoOwners node; the other values are the shared names and attribute nodes forwarded
			/// from the outer join.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			/// <summary>
			/// The input node that this row's values are read from; every row gets a different
			/// node, while all other fields are the same for each row.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_current;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			/// <summary>
			/// Receives seq478_join's var15_create_qname, the only place that value is used.
			/// </summary>
			private Altova.Types.QName var7_create_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			public seq485_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Types.QName var7_create_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_qname = var7_create_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// Same enumerator state layout as the other sequences: current holds the last
				/// item, pos counts the items produced, and closure gives access to the row's
				/// stored values.
				/// </summary>
				private object current;
				private int pos;
				private seq485_join closure;
				/// <summary>
				/// Enumeration starts in state 1, and state 0 marks the end of the sequence.
				/// </summary>
				private int state = 1;
				public Enumerator(seq485_join closure) {
					this.closure = closure;
				}
				public void Reset() {
					state = 0; pos = 0;
				}
				public int Position { get { return pos; } }
				public object Current { get { return current; } }
			}
		}
	} // MappingMapToExcel_file_5
}
