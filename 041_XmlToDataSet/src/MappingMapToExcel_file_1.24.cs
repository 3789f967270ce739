/*
 * Defines nineteen helper sequences, seq232_seq_ to seq250_seq_, each yielding exactly three
 * items. Each sequence reads two node fields, var1_create_attribute_qname and
 * var2_create_attribute_qname, and on enumeration yields the first node, then the second node,
 * then a fixed string that differs per class. The yielding is done by a small state machine in
 * each nested Enumerator: states 1 and 2 return the stored nodes, state 3 returns the string and
 * moves to state 0, and in state 0 MoveNext returns false. GetEnumerator builds a fresh enumerator
 * on every call, so a sequence can be walked repeatedly. Items are typed as object, so a consumer
 * receives a mix of node and string values.
 */
namespace XmlToDataSet {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml.XPath;
	using System.Xml.Xsl;
	using Altova;
	using Altova.Mapforce;

	public partial class MappingMapToExcel_file_1 : Altova.TraceProvider {
		#region Helper classes
		partial class seq232_seq_
			: System.Collections.IEnumerable
		{
			/// <summary>
			/// Each call returns a new enumerator starting at state 1, so two loops over the same
			/// seq232_seq_ object run independently and each sees all three items.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq232_seq_.Enumerator(this);
			}

			/// <summary>
			/// Hand-written state machine for seq232_seq_: the state field records which of the
			/// three items MoveNext hands out next, and pos counts how many have been handed out.
			/// </summary>
			class Enumerator
				: IMFEnumerator
			{
				/// <summary>
				/// The enumerator keeps only a reference to its owning sequence. It reads the node
				/// fields at the moment MoveNext reaches them, not when the enumerator is built.
				/// </summary>
				public Enumerator(seq232_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Owning sequence whose var1_create_attribute_qname and
				/// var2_create_attribute_qname fields supply the first two items.
				/// </summary>
				seq232_seq_ closure;

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				/// <summary>
				/// Starts at 1, so the first MoveNext yields the first node. The values 1, 2 and 3
				/// select the next item, and 0 means the sequence is finished.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Null until the first successful MoveNext. After the last item it keeps holding
				/// the fixed string, because a false MoveNext does not clear it.
				/// </summary>
				object current = null;

				/// <summary>
				/// One-based count of items yielded so far. After the first, second and third
				/// successful MoveNext it reads 1, 2 and 3, and it stays at 3 when the fourth call
				/// returns false.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				int pos = 0;

				/// <summary>
				/// Returns whatever the last successful MoveNext stored: a node for the first two
				/// items and a string for the third, so callers must test the runtime type.
				/// </summary>
				public Object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Each call advances one state and returns true, so a full walk takes three true
				/// results followed by false. The sequence is never empty and never longer than
				/// three.
				/// </summary>
				public bool MoveNext()
				{
					// Every case in the switch returns, so the loop body runs at most once per
					// call. The loop only decides whether any item is left.
					while (state != 0)
					{
						switch(state) {
							// First item: the state moves to 2 before returning, so the next call
							// yields the second node.
							case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							// Second item: the state moves to 3, which leaves only the fixed
							// string to yield.
							case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							// Last item: the state is set to 0 first, so every later call skips
							// the loop and reports the end.
							case 3:
							this.state = 0;
							this.current = "GG80";
							pos++;
							return true;
						}
					}
					// Reached only when the state is already 0, meaning all three items have been
					// yielded.
					return false;
				}

				/// <summary>
				/// The enumerator holds no resources beyond object references, so Dispose has
				/// nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Three-item sequence: the two nodes given to the constructor, then the fixed string. Its
		/// structure matches seq232_seq_ apart from the literal.
		/// </summary>
		class seq233_seq_
			: System.Collections.IEnumerable
		{
			/// <summary>
			/// Stored references read by the enumerator through its closure field. Both become the
			/// first and second items unchanged, and neither is checked for null.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores both nodes as given. A null argument passes through unchanged and later
			/// appears as a null item in the walk.
			/// </summary>
			public seq233_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// A new enumerator per call, so repeated walks start again from the first node.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq233_seq_.Enumerator(this);
			}

			/// <summary>
			/// State machine for seq233_seq_: state 1 yields the first node, 2 the second node, 3
			/// the string, and 0 ends the walk.
			/// </summary>
			class Enumerator
				: IMFEnumerator
			{

				public Enumerator(seq233_seq_ closure)
				{
					this.closure = closure;
				}

				seq233_seq_ closure;

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				int state = 1;
				object current = null;

				public int Position
				{
					get { return pos; }
				}
				int pos = 0;

				public Object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Returns true three times and then false. Position follows with 1, 2, 3 and then
				/// stays at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state) {
							case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							// The string is always the third and final item. Setting the state to
							// 0 here makes the fourth call return false.
							case 3:
							this.state = 0;
							this.current = "GGA80";
							pos++;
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
		/// Same three-step pattern as its neighbours: the two constructor nodes, followed by a
		/// class-specific fixed string.
		/// </summary>
		class seq234_seq_
			: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Both nodes are kept by reference. The enumerator reads them only when MoveNext
			/// reaches states 1 and 2.
			/// </summary>
			public seq234_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Gives each caller an independent cursor over the same stored nodes.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq234_seq_.Enumerator(this);
			}

			/// <summary>
			/// For seq234_seq_, the state field moves 1 to 2 to 3 to 0, producing one item per
			/// step.
			/// </summary>
			class Enumerator
				: IMFEnumerator
			{

				public Enumerator(seq234_seq_ closure)
				{
					this.closure = closure;
				}

				seq234_seq_ closure;

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				int state = 1;
				object current = null;

				public int Position
				{
					get { return pos; }
				}
				int pos = 0;

				public Object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// At most one switch case runs per call, each returning true, until the state
				/// reaches 0 and the method falls through to false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state) {
							case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3:
							this.state = 0;
							this.current = "GGC80";
							pos++;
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
		/// Yields the first node, the second node and then a fixed string, in that fixed order on
		/// every walk.
		/// </summary>
		class seq235_seq_
			: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// The nodes given here become the first and second items of every enumeration of this
			/// object.
			/// </summary>
			public seq235_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq235_seq_.Enumerator(this);
			}

			/// <summary>
			/// For seq235_seq_: Current stays null before the first MoveNext and keeps the string
			/// after the last one.
			/// </summary>
			class Enumerator
				: IMFEnumerator
			{

				public Enumerator(seq235_seq_ closure)
				{
					this.closure = closure;
				}

				seq235_seq_ closure;

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				int state = 1;
				object current = null;

				public int Position
				{
					get { return pos; }
				}
				int pos = 0;

				public Object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// For example, a loop calling MoveNext four times gets true, true, true and false,
				/// with Current holding the first node, the second node and then the string.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state) {
							case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3:
							this.state = 0;
							this.current = "U80";
							pos++;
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
		/// Three-item sequence pairing the two constructor nodes with its own fixed trailing
		/// string.
		/// </summary>
		class seq236_seq_
			: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Keeps references only. If the caller's node objects change later, later walks see
			/// those changes.
			/// </summary>
			public seq236_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq236_seq_.Enumerator(this);
			}

			/// <summary>
			/// For seq236_seq_: pos counts yielded items and is exposed through Position.
			/// </summary>
			class Enumerator
				: IMFEnumerator
			{

				public Enumerator(seq236_seq_ closure)
				{
					this.closure = closure;
				}

				seq236_seq_ closure;

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				int state = 1;
				object current = null;

				public int Position
				{
					get { return pos; }
				}
				int pos = 0;

				public Object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// The state is advanced before returning each item, so the next call continues
				/// from the following case.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state) {
							case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3:
							this.state = 0;
							this.current = "RRB80";
							pos++;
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
		/// Two nodes followed by a fixed string, walked by the same three-state enumerator as its
		/// neighbours.
		/// </summary>
		class seq237_seq_
			: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Captures the two node arguments for use by every enumerator created by
			/// GetEnumerator.
			/// </summary>
			public seq237_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq237_seq_.Enumerator(this);
			}

			/// <summary>
			/// For seq237_seq_: yields one item per successful MoveNext, three in total.
			/// </summary>
			class Enumerator
				: IMFEnumerator
			{

				public Enumerator(seq237_seq_ closure)
				{
					this.closure = closure;
				}

				seq237_seq_ closure;

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				int state = 1;
				object current = null;

				public int Position
				{
					get { return pos; }
				}
				int pos = 0;

				public Object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// States 1 to 3 each return true once. State 0 makes the loop condition false at
				/// once, so the method returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state) {
							case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3:
							this.state = 0;
							this.current = "QQB80";
							pos++;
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
		/// Three-item sequence: the two stored nodes, then a class-specific string as the closing
		/// item.
		/// </summary>
		class seq238_seq_
			: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Both parameters are stored unchanged, and their order sets the order of the first
			/// two items.
			/// </summary>
			public seq238_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq238_seq_.Enumerator(this);
			}

			/// <summary>
			/// For seq238_seq_: the same cursor layout as its neighbours, with state, current and
			/// pos per enumerator.
			/// </summary>
			class Enumerator
				: IMFEnumerator
			{

				public Enumerator(seq238_seq_ closure)
				{
					this.closure = closure;
				}

				seq238_seq_ closure;

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				int state = 1;
				object current = null;

				public int Position
				{
					get { return pos; }
				}
				int pos = 0;

				public Object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// A full walk yields node, node, string, and Position ends at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state) {
							case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3:
							this.state = 0;
							this.current = "IA80";
							pos++;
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
		/// Fixed-length sequence of the two constructor nodes followed by a constant string.
		/// </summary>
		class seq239_seq_
			: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores references to the nodes, which the enumerator later reads through its closure
			/// field.
			/// </summary>
			public seq239_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq239_seq_.Enumerator(this);
			}

			/// <summary>
			/// For seq239_seq_: each enumerator tracks its own position, so concurrent walks of one
			/// sequence do not interfere through shared cursor state.
			/// </summary>
			class Enumerator
				: IMFEnumerator
			{

				public Enumerator(seq239_seq_ closure)
				{
					this.closure = closure;
				}

				seq239_seq_ closure;

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				int state = 1;
				object current = null;

				public int Position
				{
					get { return pos; }
				}
				int pos = 0;

				public Object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Returns true exactly three times per enumerator before reporting the end.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state) {
							case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3:
							this.state = 0;
							this.current = "IAB80";
							pos++;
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
		/// Yields the first node, the second node and a fixed string, in that order.
		/// </summary>
		class seq240_seq_
			: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// The argument order becomes the item order: the first parameter is yielded first.
			/// </summary>
			public seq240_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq240_seq_.Enumerator(this);
			}

			/// <summary>
			/// For seq240_seq_: the state machine starts at 1 and finishes at 0 after the third
			/// item.
			/// </summary>
			class Enumerator
				: IMFEnumerator
			{

				public Enumerator(seq240_seq_ closure)
				{
					this.closure = closure;
				}

				seq240_seq_ closure;

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				int state = 1;
				object current = null;

				public int Position
				{
					get { return pos; }
				}
				int pos = 0;

				public Object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Each case sets the next state before storing the item and bumping pos, then
				/// returns true.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state) {
							case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3:
							this.state = 0;
							this.current = "IB80";
							pos++;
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
		/// Three-item sequence ending in its own constant string after the two stored nodes.
		/// </summary>
		class seq241_seq_
			: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Keeps both nodes for every later enumeration, with no validation.
			/// </summary>
			public seq241_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq241_seq_.Enumerator(this);
			}

			/// <summary>
			/// For seq241_seq_: Current is typed object because the third item is a string, not a
			/// node.
			/// </summary>
			class Enumerator
				: IMFEnumerator
			{

				public Enumerator(seq241_seq_ closure)
				{
					this.closure = closure;
				}

				seq241_seq_ closure;

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				int state = 1;
				object current = null;

				public int Position
				{
					get { return pos; }
				}
				int pos = 0;

				public Object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// After the third true result the state is 0, so further calls return false
				/// without changing Current or Position.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state) {
							case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3:
							this.state = 0;
							this.current = "IC80";
							pos++;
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
		/// Two nodes and a fixed trailing string, enumerated in a fixed order.
		/// </summary>
		class seq242_seq_
			: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores the node pair that forms the first two items of each walk.
			/// </summary>
			public seq242_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq242_seq_.Enumerator(this);
			}

			/// <summary>
			/// For seq242_seq_: a fresh instance per GetEnumerator call, starting at state 1 with
			/// Position 0.
			/// </summary>
			class Enumerator
				: IMFEnumerator
			{

				public Enumerator(seq242_seq_ closure)
				{
					this.closure = closure;
				}

				seq242_seq_ closure;

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				int state = 1;
				object current = null;

				public int Position
				{
					get { return pos; }
				}
				int pos = 0;

				public Object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Walk: state 1 to 2 yields the first node, 2 to 3 the second, and 3 to 0 the
				/// string, then false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state) {
							case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3:
							this.state = 0;
							this.current = "ID80";
							pos++;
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
		/// Same three-item layout: stored nodes first, a class-specific literal last.
		/// </summary>
		class seq243_seq_
			: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Both nodes are held by reference for the lifetime of this sequence object.
			/// </summary>
			public seq243_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq243_seq_.Enumerator(this);
			}

			/// <summary>
			/// For seq243_seq_: the enumerator reads the nodes from its owning sequence on demand.
			/// </summary>
			class Enumerator
				: IMFEnumerator
			{

				public Enumerator(seq243_seq_ closure)
				{
					this.closure = closure;
				}

				seq243_seq_ closure;

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				int state = 1;
				object current = null;

				public int Position
				{
					get { return pos; }
				}
				int pos = 0;

				public Object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Yields exactly three items, so a consumer counting items always gets 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state) {
							case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3:
							this.state = 0;
							this.current = "JJA80";
							pos++;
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
		/// Yields the two stored nodes followed by a fixed string that differs from the
		/// neighbouring classes.
		/// </summary>
		class seq244_seq_
			: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Node arguments are kept as given and yielded in parameter order.
			/// </summary>
			public seq244_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq244_seq_.Enumerator(this);
			}

			/// <summary>
			/// For seq244_seq_: three states produce items and state 0 marks the end.
			/// </summary>
			class Enumerator
				: IMFEnumerator
			{

				public Enumerator(seq244_seq_ closure)
				{
					this.closure = closure;
				}

				seq244_seq_ closure;

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				int state = 1;
				object current = null;

				public int Position
				{
					get { return pos; }
				}
				int pos = 0;

				public Object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Before the first call Position is 0 and Current is null. After the final true
				/// call they are 3 and the string.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state) {
							case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3:
							this.state = 0;
							this.current = "Don100T";
							pos++;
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
		/// Sequence of the two constructor nodes plus a fixed closing string.
		/// </summary>
		class seq245_seq_
			: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Records the pair of nodes that each enumeration returns first.
			/// </summary>
			public seq245_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq245_seq_.Enumerator(this);
			}

			/// <summary>
			/// For seq245_seq_: a separate cursor per GetEnumerator call.
			/// </summary>
			class Enumerator
				: IMFEnumerator
			{

				public Enumerator(seq245_seq_ closure)
				{
					this.closure = closure;
				}

				seq245_seq_ closure;

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				int state = 1;
				object current = null;

				public int Position
				{
					get { return pos; }
				}
				int pos = 0;

				public Object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// One item per call until three have been returned, and false after that.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state) {
							case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3:
							this.state = 0;
							this.current = "Don100E";
							pos++;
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
		/// Two stored nodes followed by this class's constant string.
		/// </summary>
		class seq246_seq_
			: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// The stored nodes are returned as the first and second items without modification.
			/// </summary>
			public seq246_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq246_seq_.Enumerator(this);
			}

			/// <summary>
			/// For seq246_seq_: the state field selects the next item, and 0 means none remain.
			/// </summary>
			class Enumerator
				: IMFEnumerator
			{

				public Enumerator(seq246_seq_ closure)
				{
					this.closure = closure;
				}

				seq246_seq_ closure;

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				int state = 1;
				object current = null;

				public int Position
				{
					get { return pos; }
				}
				int pos = 0;

				public Object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// The string is reached only after both nodes have been yielded, on the third
				/// call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state) {
							case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3:
							this.state = 0;
							this.current = "Don50T";
							pos++;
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
		/// Three-item sequence of the same shape, with its own trailing literal.
		/// </summary>
		class seq247_seq_
			: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Keeps references to the two node arguments for later enumeration.
			/// </summary>
			public seq247_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq247_seq_.Enumerator(this);
			}

			/// <summary>
			/// For seq247_seq_: the same three-state cursor as the surrounding classes.
			/// </summary>
			class Enumerator
				: IMFEnumerator
			{

				public Enumerator(seq247_seq_ closure)
				{
					this.closure = closure;
				}

				seq247_seq_ closure;

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				int state = 1;
				object current = null;

				public int Position
				{
					get { return pos; }
				}
				int pos = 0;

				public Object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Returns true for the first node, the second node and the string, then false on
				/// the fourth call.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state) {
							case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3:
							this.state = 0;
							this.current = "Don50E";
							pos++;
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
		/// Yields both stored nodes and then a fixed string unique to this class.
		/// </summary>
		class seq248_seq_
			: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores the node pair in parameter order.
			/// </summary>
			public seq248_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq248_seq_.Enumerator(this);
			}

			/// <summary>
			/// For seq248_seq_: Position reports the count of items yielded so far, from 0 up to 3.
			/// </summary>
			class Enumerator
				: IMFEnumerator
			{

				public Enumerator(seq248_seq_ closure)
				{
					this.closure = closure;
				}

				seq248_seq_ closure;

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				int state = 1;
				object current = null;

				public int Position
				{
					get { return pos; }
				}
				int pos = 0;

				public Object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// The state advances 1, 2, 3, 0. Once it is 0, calls return false and keep the
				/// last string in Current.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state) {
							case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3:
							this.state = 0;
							this.current = "Don100RT";
							pos++;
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
		/// Two nodes then a constant string, enumerated by a fresh cursor on each walk.
		/// </summary>
		class seq249_seq_
			: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Both nodes are retained by reference and read when the enumerator reaches them.
			/// </summary>
			public seq249_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq249_seq_.Enumerator(this);
			}

			/// <summary>
			/// For seq249_seq_: one enumerator per walk, holding its own state and count.
			/// </summary>
			class Enumerator
				: IMFEnumerator
			{

				public Enumerator(seq249_seq_ closure)
				{
					this.closure = closure;
				}

				seq249_seq_ closure;

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				int state = 1;
				object current = null;

				public int Position
				{
					get { return pos; }
				}
				int pos = 0;

				public Object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Three successful calls yield node, node and string. The fourth returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state) {
							case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3:
							this.state = 0;
							this.current = "Don100RE";
							pos++;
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
		/// Last helper of the set: the two constructor nodes followed by its own fixed string.
		/// </summary>
		class seq250_seq_
			: System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores the two nodes that become the first two items of every walk.
			/// </summary>
			public seq250_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq250_seq_.Enumerator(this);
			}

			/// <summary>
			/// For seq250_seq_: the same three-state enumerator, finishing at state 0.
			/// </summary>
			class Enumerator
				: IMFEnumerator
			{

				public Enumerator(seq250_seq_ closure)
				{
					this.closure = closure;
				}

				seq250_seq_ closure;

				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}

				int state = 1;
				object current = null;

				public int Position
				{
					get { return pos; }
				}
				int pos = 0;

				public Object Current
				{
					get { return this.current; }
				}

				/// <summary>
				/// Like its neighbours, it returns true three times with Position 1, 2 and 3, then
				/// returns false with Position left at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state) {
							case 1:
							this.state = 2;
							this.current = closure.var1_create_attribute_qname;
							pos++;
							return true;
							case 2:
							this.state = 3;
							this.current = closure.var2_create_attribute_qname;
							pos++;
							return true;
							case 3:
							this.state = 0;
							this.current = "Don50RT";
							pos++;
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
		#endregion //Helper classes
	}
}
