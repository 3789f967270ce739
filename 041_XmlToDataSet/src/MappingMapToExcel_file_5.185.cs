/*
 * The nested classes from seq2133_seq_ to seq2150_seq_ each produce a sequence of three items in a
 * fixed order. The first two items are the nodes passed to the constructor, in argument order. The
 * third is a constant string that differs per class, such as ChngStockValMetFlg, EffectOnPL or
 * Amt5a through Amt6j. Each class keeps its two nodes and creates a fresh Enumerator on every
 * GetEnumerator call, so separate loops never share position. Each Enumerator is a small state
 * machine: states 1 and 2 yield the nodes, state 3 yields the string and moves to 0, and from then
 * on MoveNext returns false.
 */
using System.Collections;
using System.Collections.Generic;
using System.Net.Mail;
using Altova.Mapforce;






namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
        partial class seq2133_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Stores both nodes exactly as given, with no null check. A null argument is later
			/// yielded as a null item rather than skipped, because MoveNext copies the field into
			/// current unconditionally.
			/// </summary>
			public seq2133_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Returns a new Enumerator bound to this instance on every call. Two loops over the
			/// same sequence therefore each start at the first node with their own state and pos,
			/// and neither disturbs the other.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
			   return new Enumerator(this);
			}
			/// <summary>
			/// Walks the closure's three items using an integer state: 1 means the first node is
			/// next, 2 the second node, 3 the constant string, and 0 that the sequence is finished.
			/// It reads the closure fields when MoveNext runs, not when the enumerator is created.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2133_seq_ closure) {
					this.closure = closure;
				}
				/// <summary>
				/// Holds the item from the latest successful MoveNext. It is null before the first
				/// call and is not cleared when MoveNext returns false, so after the end it still
				/// holds the constant string.
				/// </summary>
				object current;
				/// <summary>
				/// Starts at 1 so that the first MoveNext yields var1_create_attribute_qname
				/// without any priming step. Only the value 0 makes MoveNext return false.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Counts the items yielded so far: 0 before the first MoveNext, then 1, 2 and 3.
				/// It stays at 3, because the path that returns false does not increment it.
				/// </summary>
				int pos;
				seq2133_seq_ closure;
				public void Reset() {
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Gives a 1-based index for Current. For example, after the second successful
				/// MoveNext, Current is the second node and Position is 2.
				/// </summary>
				public int Position {
					get {
						return pos;
					}
				}
				/// <summary>
				/// Typed as object because this sequence mixes two IMFNode items with a trailing
				/// string, so a reader of Current has to allow for both kinds.
				/// </summary>
				public object Current {
					get {
						return current;
					}
				}
				public bool MoveNext() {
				  // Every case returns, so the loop body runs at most once per call. The loop's
				  // only effect is to skip the switch entirely once state has reached 0.
				  while (state != 0) {
					switch (state) {
						case 1:
							// The state is advanced before the item is returned, so the next call
							// lands on case 2. First call: state goes from 1 to 2, current becomes
							// the first node, pos goes from 0 to 1, and the result is true.
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							// Second call: state goes from 2 to 3, current becomes the second
							// node, pos goes from 1 to 2, and the result is true.
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							// Setting state to 0 here, while still returning true for this item,
							// makes the string the last element. The fourth call finds state 0,
							// skips the loop and returns false with pos left at 3.
							state = 0;
							// The third item is a plain string, not an IMFNode, so its type
							// differs from the two items before it.
							current = "ChngStockValMetFlg";
							++pos;
							return true;
					}
				  }
				  // Reached on every call after the third item. Repeated calls keep returning
				  // false and leave current and pos unchanged.
				  return false;
				}
				
				/// <summary>
				/// Has nothing to release, since the enumerator holds only references to its
				/// closure and to the current item.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Has the same three-item shape as seq2133_seq_, but the third item is the constant
		/// EffectOnPL.
		/// </summary>
		class seq2134_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// The two captured nodes. The enumerator reads them and never replaces them, so each
            /// enumeration sees the same pair.
            /// </summary>
            Altova.Mapforce.IMFNode var1_create_attribute_qname;Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2134_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
			   return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2134_seq_ closure) {
					this.closure = closure;
				}
				object current;
				int state = 1;
				int pos;
				seq2134_seq_ closure;
				public void Reset() {
					state = 0;
					pos = 0;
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
				  while (state != 0) {
					switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// Third and final item. After this the state is 0, and pos reads 3
							// once the sequence is done.
							current = "EffectOnPL";
							++pos;
							return true;
					}
				  }
				  return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the first node, the second node, then Amt5a, using the same state machine as the
		/// classes above.
		/// </summary>
		class seq2135_seq_ : System.Collections.IEnumerable {
            Altova.Mapforce.IMFNode var1_create_attribute_qname;Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2135_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
			   return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2135_seq_ closure) {
					this.closure = closure;
				}
				object current;
				/// <summary>
				/// Starts at 1, so no priming call is needed before the first node is yielded.
				/// </summary>
				int state = 1;
				int pos;
				seq2135_seq_ closure;
				public void Reset() {
					state = 0;
					pos = 0;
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
				  while (state != 0) {
					switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// The constant replaces the third slot only; the first two items still
							// come from the constructor arguments in argument order.
							current = "Amt5a";
							++pos;
							return true;
					}
				  }
				  return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the stored node pair followed by the constant Amt5b, three items in total.
		/// </summary>
		class seq2136_seq_ : System.Collections.IEnumerable {
            Altova.Mapforce.IMFNode var1_create_attribute_qname;Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2136_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
			   return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2136_seq_ closure) {
					this.closure = closure;
				}
				object current;
				int state = 1;
				int pos;
				seq2136_seq_ closure;
				public void Reset() {
					state = 0;
					pos = 0;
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
				  while (state != 0) {
					switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// Last item of this sequence. The next MoveNext finds state 0 and
							// returns false.
							current = "Amt5b";
							++pos;
							return true;
					}
				  }
				  return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the stored node pair followed by the constant Amt5c, each in its own MoveNext
		/// call.
		/// </summary>
		class seq2137_seq_ : System.Collections.IEnumerable {
            Altova.Mapforce.IMFNode var1_create_attribute_qname;Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2137_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
			   return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2137_seq_ closure) {
					this.closure = closure;
				}
				object current;
				int state = 1;
				int pos;
				seq2137_seq_ closure;
				public void Reset() {
					state = 0;
					pos = 0;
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
				  // Skips the switch once state is 0. Every case returns, so this loop never
				  // iterates twice in one call.
				  while (state != 0) {
					switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							current = "Amt5c";
							++pos;
							return true;
					}
				  }
				  return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same three-step sequence ending in Amt5d. Each GetEnumerator call gets independent state
		/// and position.
		/// </summary>
		class seq2138_seq_ : System.Collections.IEnumerable {
            Altova.Mapforce.IMFNode var1_create_attribute_qname;Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2138_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
			   return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2138_seq_ closure) {
					this.closure = closure;
				}
				object current;
				int state = 1;
				/// <summary>
				/// Advanced once per yielded item, so it equals the number of items returned so
				/// far, at most 3.
				/// </summary>
				int pos;
				seq2138_seq_ closure;
				public void Reset() {
					state = 0;
					pos = 0;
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
				  while (state != 0) {
					switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							current = "Amt5d";
							++pos;
							return true;
					}
				  }
				  return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the node pair followed by the constant Amt5e.
		/// </summary>
		class seq2139_seq_ : System.Collections.IEnumerable {
            Altova.Mapforce.IMFNode var1_create_attribute_qname;Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2139_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
			   return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2139_seq_ closure) {
					this.closure = closure;
				}
				object current;
				int state = 1;
				int pos;
				seq2139_seq_ closure;
				public void Reset() {
					state = 0;
					pos = 0;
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
				  while (state != 0) {
					switch (state) {
						case 1:
							// First step: the state moves to 2 so the second node follows on the
							// next call, and pos becomes 1.
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							current = "Amt5e";
							++pos;
							return true;
					}
				  }
				  return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the node pair followed by the constant Amt5f; the enumerator layout is unchanged.
		/// </summary>
		class seq2140_seq_ : System.Collections.IEnumerable {
            Altova.Mapforce.IMFNode var1_create_attribute_qname;Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2140_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
			   return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2140_seq_ closure) {
					this.closure = closure;
				}
				object current;
				int state = 1;
				int pos;
				seq2140_seq_ closure;
				public void Reset() {
					state = 0;
					pos = 0;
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
				  while (state != 0) {
					switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							current = "Amt5f";
							++pos;
							return true;
					}
				  }
				  return false;
				}
				
				/// <summary>
				/// Empty because the enumerator owns no disposable resource.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the node pair followed by the constant Amt6a, opening the Amt6 run of classes
		/// that differ only in this string.
		/// </summary>
		class seq2141_seq_ : System.Collections.IEnumerable {
            Altova.Mapforce.IMFNode var1_create_attribute_qname;Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2141_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
			   return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2141_seq_ closure) {
					this.closure = closure;
				}
				object current;
				int state = 1;
				int pos;
				seq2141_seq_ closure;
				public void Reset() {
					state = 0;
					pos = 0;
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
				  while (state != 0) {
					switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// With pos now 3 and state 0, any later MoveNext returns false and
							// keeps Amt6a in Current.
							current = "Amt6a";
							++pos;
							return true;
					}
				  }
				  return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the node pair followed by the constant Amt6b.
		/// </summary>
		class seq2142_seq_ : System.Collections.IEnumerable {
            Altova.Mapforce.IMFNode var1_create_attribute_qname;Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2142_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
			   return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2142_seq_ closure) {
					this.closure = closure;
				}
				object current;
				int state = 1;
				int pos;
				seq2142_seq_ closure;
				public void Reset() {
					state = 0;
					pos = 0;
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
				  while (state != 0) {
					switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							// Second item: the same IMFNode reference the constructor received as
							// its second argument.
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							current = "Amt6b";
							++pos;
							return true;
					}
				  }
				  return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the node pair followed by the constant Amt6c.
		/// </summary>
		class seq2143_seq_ : System.Collections.IEnumerable {
            Altova.Mapforce.IMFNode var1_create_attribute_qname;Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2143_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
			   return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2143_seq_ closure) {
					this.closure = closure;
				}
				object current;
				/// <summary>
				/// Values 1 to 3 pick the next item to yield; 0 ends the sequence.
				/// </summary>
				int state = 1;
				int pos;
				seq2143_seq_ closure;
				public void Reset() {
					state = 0;
					pos = 0;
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
				  while (state != 0) {
					switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							current = "Amt6c";
							++pos;
							return true;
					}
				  }
				  return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the node pair followed by the constant Amt6d.
		/// </summary>
		class seq2144_seq_ : System.Collections.IEnumerable {
            Altova.Mapforce.IMFNode var1_create_attribute_qname;Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2144_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
			   return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2144_seq_ closure) {
					this.closure = closure;
				}
				object current;
				int state = 1;
				int pos;
				seq2144_seq_ closure;
				public void Reset() {
					state = 0;
					pos = 0;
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
				  while (state != 0) {
					switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// Final element of this sequence. The state has already been set to 0,
							// so the sequence stops after three items.
							current = "Amt6d";
							++pos;
							return true;
					}
				  }
				  return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the node pair followed by the constant Amt6e.
		/// </summary>
		class seq2145_seq_ : System.Collections.IEnumerable {
            Altova.Mapforce.IMFNode var1_create_attribute_qname;Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2145_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
			   return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2145_seq_ closure) {
					this.closure = closure;
				}
				object current;
				int state = 1;
				int pos;
				seq2145_seq_ closure;
				public void Reset() {
					state = 0;
					pos = 0;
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
				/// Called once per item, this returns true three times and then false on every
				/// later call.
				/// </summary>
				public bool MoveNext() {
				  while (state != 0) {
					switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							current = "Amt6e";
							++pos;
							return true;
					}
				  }
				  return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the node pair followed by the constant Amt6f.
		/// </summary>
		class seq2146_seq_ : System.Collections.IEnumerable {
            Altova.Mapforce.IMFNode var1_create_attribute_qname;Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2146_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
			   return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2146_seq_ closure) {
					this.closure = closure;
				}
				object current;
				int state = 1;
				int pos;
				seq2146_seq_ closure;
				public void Reset() {
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// After a full pass this reads 3, matching the number of items yielded.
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
				public bool MoveNext() {
				  while (state != 0) {
					switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							current = "Amt6f";
							++pos;
							return true;
					}
				  }
				  return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the node pair followed by the constant Amt6g.
		/// </summary>
		class seq2147_seq_ : System.Collections.IEnumerable {
            Altova.Mapforce.IMFNode var1_create_attribute_qname;Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2147_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
			   return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2147_seq_ closure) {
					this.closure = closure;
				}
				object current;
				int state = 1;
				int pos;
				seq2147_seq_ closure;
				public void Reset() {
					state = 0;
					pos = 0;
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
				  while (state != 0) {
					switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// Third item. The fourth call skips the switch because state is
							// already 0.
							current = "Amt6g";
							++pos;
							return true;
					}
				  }
				  return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the node pair followed by the constant Amt6h.
		/// </summary>
		class seq2148_seq_ : System.Collections.IEnumerable {
            Altova.Mapforce.IMFNode var1_create_attribute_qname;Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2148_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
			   return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2148_seq_ closure) {
					this.closure = closure;
				}
				object current;
				int state = 1;
				int pos;
				seq2148_seq_ closure;
				public void Reset() {
					state = 0;
					pos = 0;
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
				  while (state != 0) {
					switch (state) {
						case 1:
							state = 2;
							// Reads the closure field at call time, so the yielded node is
							// whatever reference the sequence holds now.
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							current = "Amt6h";
							++pos;
							return true;
					}
				  }
				  return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the node pair followed by the constant Amt6i.
		/// </summary>
		class seq2149_seq_ : System.Collections.IEnumerable {
            Altova.Mapforce.IMFNode var1_create_attribute_qname;Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2149_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
			   return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2149_seq_ closure) {
					this.closure = closure;
				}
				object current;
				int state = 1;
				int pos;
				seq2149_seq_ closure;
				public void Reset() {
					state = 0;
					pos = 0;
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
				  while (state != 0) {
					switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							// The string closes the sequence, and current keeps it after MoveNext
							// later returns false.
							current = "Amt6i";
							++pos;
							return true;
					}
				  }
				  return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the node pair followed by the constant Amt6j, following the same three-state
		/// pattern.
		/// </summary>
		class seq2150_seq_ : System.Collections.IEnumerable {
            Altova.Mapforce.IMFNode var1_create_attribute_qname;Altova.Mapforce.IMFNode var2_create_attribute_qname;
			public seq2150_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator() {
			   return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator {
				public Enumerator(seq2150_seq_ closure) {
					this.closure = closure;
				}
				object current;
				int state = 1;
				int pos;
				seq2150_seq_ closure;
				public void Reset() {
					state = 0;
					pos = 0;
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
				  while (state != 0) {
					switch (state) {
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							++pos;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							++pos;
							return true;
						case 3:
							state = 0;
							current = "Amt6j";
							++pos;
							return true;
					}
				  }
				  // Returned for every call once the state is 0, with pos held at 3.
				  return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		partial class seq2151_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// The node pair captured for this sequence. The enumerator reads them through its
            /// closure reference.
            /// </summary>
            Altova.Mapforce.IMFNode var1_create_attribute_qname;Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores both nodes without checking them, the same as the other sequence classes.
			/// </summary>
			public seq2151_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// A fresh enumerator per call keeps separate loops over this sequence independent.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
			   return new Enumerator(this);
			}
			partial class Enumerator : Altova.Mapforce.IMFEnumerator {
				/// <summary>
				/// Keeps the owning sequence so that the stored nodes can be read as items are
				/// produced.
				/// </summary>
				public Enumerator(seq2151_seq_ closure) {
					this.closure = closure;
				}
				object current;
				/// <summary>
				/// Starts at 1, like the other enumerators, so the first step yields the first
				/// node.
				/// </summary>
				int state = 1;
				int pos;
				seq2151_seq_ closure;
				public void Reset() {
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Reports how many items have been produced, starting at 0.
				/// </summary>
				public int Position {
					get {
						return pos;
					}
				}
				/// <summary>
				/// Returns the item set by the most recent step, or null before any step.
				/// </summary>
				public object Current {
					get {
						return current;
					}
				}
			}
		}
	}
}
