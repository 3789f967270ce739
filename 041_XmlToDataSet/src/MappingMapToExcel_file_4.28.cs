/*
 * Builds a set of small enumerable sequences inside the partial mapping class, each yielding
 * exactly three items in fixed order: the two IMFNode values handed to its constructor, then one
 * constant string fixed by that type. Each sequence type returns a fresh nested Enumerator from
 * GetEnumerator, so enumerations of one instance advance independently. They share only the
 * closure reference to the sequence's node fields. Each enumerator is a small state machine in
 * which state picks the next item, current holds it and pos counts items yielded so far. The
 * sequences differ only in their constant. The trailing join type declares fields only: an
 * enumerable, a qualified name and a run of attribute nodes.
 */
using System;
using System.Collections;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		partial class seq306_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the two nodes that the enumerator yields first and second; nothing is
			/// checked, so a null argument is stored and later surfaces as a null Current in steps
			/// one or two.
			/// </summary>
			public seq306_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// A new Enumerator starts at state 1 and pos 0 on every call, so enumerating the same
			/// instance twice yields the same three items twice.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			/// <summary>
			/// Hand-written state machine for the Altova enumerator interface: state 1 emits the
			/// first node, state 2 the second, state 3 the constant, and state 0 means the sequence
			/// is exhausted.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Item from the last successful MoveNext; it is null before the first call and
				/// keeps the third item after the sequence ends, because the false path does not
				/// clear it.
				/// </summary>
				private object current = null;
				/// <summary>
				/// Count of items yielded so far, exposed through Position; after a full pass it is
				/// 3, and extra MoveNext calls leave it at 3.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// Starting at 1 makes the first MoveNext emit the first node; 0 is the terminal
				/// value that makes the loop in MoveNext fall straight through to false.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Owning sequence, read on every step so the yielded nodes are the ones stored in
				/// that instance's fields.
				/// </summary>
				private seq306_seq_ closure;
				public Enumerator(seq306_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state=0;
					pos = 0;
				}
				/// <summary>
				/// Position equals the one-based index of the item now in Current: 1 after the
				/// first node, 2 after the second, 3 after the constant.
				/// </summary>
				public int Position {
					get { return pos; }
				}
				public Object Current {
					get { return current; }
				}
				/// <summary>
				/// Each case sets the following state before assigning current and returning, so
				/// one call advances exactly one step. Traced: call 1 yields the first node with
				/// pos 1; call 2 yields the second node with pos 2; call 3 yields the constant with
				/// pos 3 and state 0; call 4 skips the loop and returns false.
				/// </summary>
				public Boolean MoveNext() {
										// State is private and only ever takes the values 0 to 3
										// here, and every case returns, so the loop body runs at
										// most once per call and acts as the end-of-sequence
										// guard.
										while (state != 0) {
						switch (state) {
						case 1:
						  {
						    // Advancing state before returning is what makes the next call move on
						    // to the second node instead of yielding the first one again.
						    state = 2;
current = closure.var1_create_attribute_qname;
pos++;
return true;
						  }
						case 2:
						  {
						    // Moving to state 3 queues the constant as the next and last item.
						    state = 3;
current = closure.var2_create_attribute_qname;
pos++;
return true;
						  }
						case 3:
						  {
						    // Setting state to 0 here caps the sequence at exactly three items.
						    state = 0;
// The third item is a string, not an IMFNode, so Current, typed as object, carries both kinds of
// value within one sequence.
current = "U80";
pos++;
return true;
						  }
						}
					}
					// Reached only when state is 0 on entry; current and pos keep their last
					// values, so Current still returns the constant after exhaustion.
					return false;
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Same three-step sequence as seq306_seq_, with "RRB80" as the third item; this type
		/// declares its two node fields in the body shown.
		/// </summary>
		class seq307_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// First node yielded; assigned only by the constructor and read by each enumerator
			/// through its closure.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second node yielded, directly after the first.
			/// </summary>
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq307_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				/// <summary>
				/// As in every enumerator here, state 1 is the entry point and 0 the end, so a
				/// fresh enumerator always begins at the first node.
				/// </summary>
				private int state = 1;
				private seq307_seq_ closure;
				public Enumerator(seq307_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state=0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
				}
				public Object Current {
					get { return current; }
				}
				/// <summary>
				/// One call per item: the first node, then the second node, then "RRB80", then
				/// false on the fourth call with pos held at 3.
				/// </summary>
				public Boolean MoveNext() {
										while (state != 0) {
						switch (state) {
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
						    // Clearing state to 0 means later calls return false without touching
						    // current.
						    state = 0;
current = "RRB80";
pos++;
return true;
						  }
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Three-item sequence whose constant third item is "QQB80"; the two nodes come first, in
		/// constructor order.
		/// </summary>
		class seq308_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq308_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private int state = 1;
				private seq308_seq_ closure;
				public Enumerator(seq308_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state=0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
				}
				public Object Current {
					get { return current; }
				}
				public Boolean MoveNext() {
										// A state of 0, reached after the constant is emitted, is
										// the only way this method returns false.
										while (state != 0) {
						switch (state) {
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
current = "QQB80";
pos++;
return true;
						  }
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Three-item sequence ending in the constant "IA80"; the node pair keeps the order given
		/// to the constructor.
		/// </summary>
		class seq309_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq309_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private int state = 1;
				private seq309_seq_ closure;
				public Enumerator(seq309_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state=0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
				}
				public Object Current {
					get { return current; }
				}
				public Boolean MoveNext() {
										while (state != 0) {
						switch (state) {
						case 1:
						  {
						    // Switching to state 2 before returning ensures the second call yields
						    // the second node.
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
current = "IA80";
pos++;
return true;
						  }
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Three-item sequence ending in "IAB80"; its enumerator has the same states and position
		/// counting as the others.
		/// </summary>
		class seq310_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq310_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private int state = 1;
				private seq310_seq_ closure;
				public Enumerator(seq310_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state=0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
				}
				public Object Current {
					get { return current; }
				}
				public Boolean MoveNext() {
										while (state != 0) {
						switch (state) {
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
						    // State 0 ends this sequence after its constant, so a full enumeration
						    // yields exactly three items.
						    state = 0;
current = "IAB80";
pos++;
return true;
						  }
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Three-item sequence ending in "IB80"; only this constant distinguishes it from the
		/// neighbouring types.
		/// </summary>
		class seq311_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq311_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private int state = 1;
				private seq311_seq_ closure;
				public Enumerator(seq311_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state=0;
					pos = 0;
				}
				/// <summary>
				/// Position reads 3 once the constant has been yielded and stays there after
				/// MoveNext returns false.
				/// </summary>
				public int Position {
					get { return pos; }
				}
				public Object Current {
					get { return current; }
				}
				public Boolean MoveNext() {
										while (state != 0) {
						switch (state) {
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
current = "IB80";
pos++;
return true;
						  }
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Three-item sequence ending in "IC80", built from the same pair of node arguments as its
		/// neighbours.
		/// </summary>
		class seq312_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq312_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private int state = 1;
				private seq312_seq_ closure;
				public Enumerator(seq312_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state=0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
				}
				public Object Current {
					get { return current; }
				}
				public Boolean MoveNext() {
										// The guard on state 0 stops this loop from revisiting any
										// case once the constant has been emitted.
										while (state != 0) {
						switch (state) {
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
current = "IC80";
pos++;
return true;
						  }
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Three-item sequence ending in "ID80"; a null node argument would appear as a null item
		/// at position 1 or 2.
		/// </summary>
		class seq313_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq313_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private int state = 1;
				private seq313_seq_ closure;
				public Enumerator(seq313_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state=0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
				}
				public Object Current {
					get { return current; }
				}
				public Boolean MoveNext() {
										while (state != 0) {
						switch (state) {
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
current = "ID80";
pos++;
return true;
						  }
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Three-item sequence ending in "JJA80"; each GetEnumerator call gives an independent pass
		/// over it.
		/// </summary>
		class seq314_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq314_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private int state = 1;
				private seq314_seq_ closure;
				public Enumerator(seq314_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state=0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
				}
				public Object Current {
					get { return current; }
				}
				public Boolean MoveNext() {
										while (state != 0) {
						switch (state) {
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
						    // Reaching state 0 here finishes the pass after the third item.
						    state = 0;
current = "JJA80";
pos++;
return true;
						  }
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Three-item sequence ending in "Don100T", with the node pair yielded first.
		/// </summary>
		class seq315_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq315_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private int state = 1;
				private seq315_seq_ closure;
				public Enumerator(seq315_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state=0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
				}
				public Object Current {
					get { return current; }
				}
				public Boolean MoveNext() {
										while (state != 0) {
						switch (state) {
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
						    // Ends the sequence after "Don100T", so a fourth MoveNext returns
						    // false.
						    state = 0;
current = "Don100T";
pos++;
return true;
						  }
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Three-item sequence ending in "Don100E"; its enumerator follows the same state order 1,
		/// 2, 3, 0.
		/// </summary>
		class seq316_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq316_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private int state = 1;
				private seq316_seq_ closure;
				public Enumerator(seq316_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state=0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
				}
				public Object Current {
					get { return current; }
				}
				public Boolean MoveNext() {
										while (state != 0) {
						switch (state) {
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
current = "Don100E";
pos++;
return true;
						  }
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Three-item sequence ending in "Don50T"; the stored nodes are read at enumeration time,
		/// not copied into the enumerator.
		/// </summary>
		class seq317_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq317_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private int state = 1;
				private seq317_seq_ closure;
				public Enumerator(seq317_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state=0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
				}
				public Object Current {
					get { return current; }
				}
				public Boolean MoveNext() {
										while (state != 0) {
						switch (state) {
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
current = "Don50T";
pos++;
return true;
						  }
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Three-item sequence ending in "Don50E", in the same node-node-constant order.
		/// </summary>
		class seq318_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq318_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private int state = 1;
				private seq318_seq_ closure;
				public Enumerator(seq318_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state=0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
				}
				public Object Current {
					get { return current; }
				}
				public Boolean MoveNext() {
										// An exhausted enumerator returns false on every later
										// call because nothing here moves state off 0.
										while (state != 0) {
						switch (state) {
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
current = "Don50E";
pos++;
return true;
						  }
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Three-item sequence ending in "Don100RT"; its first two items are the constructor's
		/// nodes, in argument order.
		/// </summary>
		class seq319_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq319_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private int state = 1;
				private seq319_seq_ closure;
				public Enumerator(seq319_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state=0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
				}
				public Object Current {
					get { return current; }
				}
				public Boolean MoveNext() {
										while (state != 0) {
						switch (state) {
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
current = "Don100RT";
pos++;
return true;
						  }
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Three-item sequence ending in "Don100RE", otherwise identical to the previous type.
		/// </summary>
		class seq320_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq320_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private int state = 1;
				private seq320_seq_ closure;
				public Enumerator(seq320_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state=0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
				}
				public Object Current {
					get { return current; }
				}
				public Boolean MoveNext() {
										while (state != 0) {
						switch (state) {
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
current = "Don100RE";
pos++;
return true;
						  }
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Three-item sequence ending in "Don50RT"; Current stays null until the first MoveNext.
		/// </summary>
		class seq321_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq321_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private int state = 1;
				private seq321_seq_ closure;
				public Enumerator(seq321_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state=0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
				}
				public Object Current {
					get { return current; }
				}
				public Boolean MoveNext() {
										while (state != 0) {
						switch (state) {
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
current = "Don50RT";
pos++;
return true;
						  }
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Three-item sequence ending in "Don50RE", the last of the fixed three-item types.
		/// </summary>
		class seq322_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq322_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current = null;
				private int pos = 0;
				private int state = 1;
				private seq322_seq_ closure;
				public Enumerator(seq322_seq_ closure) {
					this.closure = closure;
				}
				public void Reset() {
					state=0;
					pos = 0;
				}
				public int Position {
					get { return pos; }
				}
				public Object Current {
					get { return current; }
				}
				public Boolean MoveNext() {
										while (state != 0) {
						switch (state) {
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
						    // State 0 closes the final sequence; as in the others, Position reads
						    // 3 from here on.
						    state = 0;
current = "Don50RE";
pos++;
return true;
						  }
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}

		partial class seq323_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// This part of seq323_join declares only fields: one untyped IEnumerable, one Altova
			/// QName and a run of IMFNode attribute values. None has an initializer, so each is
			/// null until assigned.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// The only QName among these fields; every other field except the enumerable is an
			/// IMFNode.
			/// </summary>
			Altova.Types.QName var3_create_qname;
			/// <summary>
			/// The IMFNode fields here have the same type as the constructor arguments of the
			/// three-item sequences above.
			/// </summary>
			Altova.Mapforce.IMFNode var4_create_attribute_qname;
			Altova.Mapforce.IMFNode var5_create_attribute_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Mapforce.IMFNode var9_create_attribute_qname;
			Altova.Mapforce.IMFNode var11_create_attribute_qname;
			Altova.Mapforce.IMFNode var13_create_attribute_qname;
			Altova.Mapforce.IMFNode var15_create_attribute_qname;
			Altova.Mapforce.IMFNode var17_create_attribute_qname;
			Altova.Mapforce.IMFNode var19_create_attribute_qname;
			Altova.Mapforce.IMFNode var21_create_attribute_qname;
			Altova.Mapforce.IMFNode var23_create_attribute_qname;
			Altova.Mapforce.IMFNode var25_create_attribute_qname;
			Altova.Mapforce.IMFNode var27_create_attribute_qname;
			Altova.Mapforce.IMFNode var29_create_attribute_qname;
			Altova.Mapforce.IMFNode var31_create_attribute_qname;
			Altova.Mapforce.IMFNode var33_create_attribute_qname;
			Altova.Mapforce.IMFNode var35_create_attribute_qname;
			Altova.Mapforce.IMFNode var37_create_attribute_qname;
			Altova.Mapforce.IMFNode var39_create_attribute_qname;
			Altova.Mapforce.IMFNode var41_create_attribute_qname;
			Altova.Mapforce.IMFNode var43_create_attribute_qname;
			Altova.Mapforce.IMFNode var45_create_attribute_qname;
			Altova.Mapforce.IMFNode var47_create_attribute_qname;
			Altova.Mapforce.IMFNode var49_create_attribute_qname;
			Altova.Mapforce.IMFNode var51_create_attribute_qname;
			Altova.Mapforce.IMFNode var53_create_attribute_qname;
			Altova.Mapforce.IMFNode var55_create_attribute_qname;
			Altova.Mapforce.IMFNode var57_create_attribute_qname;
			Altova.Mapforce.IMFNode var59_create_attribute_qname;
			Altova.Mapforce.IMFNode var61_create_attribute_qname;
			Altova.Mapforce.IMFNode var63_create_attribute_qname;
		}
	}
}
