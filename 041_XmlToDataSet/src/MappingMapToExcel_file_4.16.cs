/*
 * Defines a series of small enumerable sequences that each carry two IMFNode values and a fixed
 * string. Most of the sequence classes take the two nodes in their constructor, keep them in
 * read-only fields, and give a new nested Enumerator that refers back to the instance on each
 * GetEnumerator call. The enumerator is a three-step state machine. State 1 yields the first node,
 * state 2 the second, and state 3 the class's string literal, after which state 0 makes MoveNext
 * return false. Position counts the items yielded so far, from 0 up to 3, and the classes differ
 * from one another only in the trailing literal.
 */
namespace XmlToDataSet
{
	using global::System;
	using global::System.Web;
	using global::System.Xml;
	using global::System.Data;
	using global::System.Collections;
	using global::System.Xml.Xsl;
	using global::Altova.Mapforce;
	
	using global::System.Xml.Serialization;
	
	
	public partial class MappingMapToExcel_file_4 : global::Altova.TraceProvider
	{	
		partial class seq164_seq_ : global::System.Collections.IEnumerable
		{
			partial class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Works through the steps keyed on state. Step 1 yields the closure's first node,
				/// step 2 its second, and step 3 the string literal, and step 3 also sets state to
				/// 0. With state at 0 the loop body is skipped and false is returned, so every
				/// later call returns false and leaves current holding the literal.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							// Each step does four things in the same order: set the next state,
							// set current, count the item, and return true. The return inside the
							// case is what stops the while loop after a single item.
							case 1: state = 2; current = closure.var1_create_attribute_qname/*1*/; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname/*2*/; pos++; return true;
							// The literal is returned as a plain string object rather than an
							// IMFNode. Code walking this sequence therefore sees two node items
							// followed by one string item.
							case 3: state = 0; current = @"LSCuYrCFwd"/*3*/; pos++; return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Dispose does no work, so disposing an enumerator early has no effect on its
				/// closure or on other enumerators taken from the same sequence.
				/// </summary>
				public void Dispose()
				{
				}

			}
		}

		/// <summary>
		/// Walking this sequence yields the first constructor node, then the second, then the
		/// string NoSpecBus, which gives three items in that fixed order.
		/// </summary>
		class seq165_seq_ : global::System.Collections.IEnumerable
		{
			/// <summary>
			/// Written only by the constructor. Because the field is private and the nested
			/// enumerator only reads it, every enumerator from one instance yields the same first
			/// node.
			/// </summary>
			global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			global::Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores both arguments without any check. A null argument is kept and later yielded
			/// as a null item; it is not skipped, so the count stays at three.
			/// </summary>
			public seq165_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each call builds a fresh Enumerator that starts at state 1. Several walks over the
			/// same instance can therefore run side by side, since they share only the node fields,
			/// which they never write.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Reads the nodes through closure as each item is produced rather than copying them
			/// when the enumerator is built.
			/// </summary>
			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Counts the items handed out so far: 0 before the first MoveNext, and 3 once the
				/// literal has been yielded.
				/// </summary>
				int pos;
				seq165_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first node. MoveNext treats the
				/// value 0 as finished.
				/// </summary>
				int state = 1;

				public Enumerator(seq165_seq_ closure) {
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, the value MoveNext treats as finished, and sets pos to 0. After
				/// this, MoveNext returns false at once and Position reads 0, while current keeps
				/// whatever it last held.
				/// </summary>
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}

				/// <summary>
				/// Exposes pos. For example, it reads 2 right after the second node has been
				/// yielded.
				/// </summary>
				public int Position { get { return pos; } }


				/// <summary>
				/// Holds null until the first MoveNext that returns true, and is not cleared when
				/// the sequence ends.
				/// </summary>
				global::System.Object current;

				public global::System.Object Current { get { return current; } }

				
				/// <summary>
				/// For states 1 to 3 the loop body runs once: the matching case moves state on,
				/// sets current, increments pos and returns true. Only state 0 reaches the false
				/// return below.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							// Trace of the first call: state 1 gives current as the first node,
							// pos becomes 1, and state becomes 2.
							case 1: state = 2; current = closure.var1_create_attribute_qname/*1*/; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname/*2*/; pos++; return true;
							// Final item: pos ends at 3, and state 0 makes the next call skip the
							// loop.
							case 3: state = 0; current = @"NoSpecBus"/*3*/; pos++; return true;
						}
					}
					// Reached only when state is already 0, that is, after NoSpecBus has been
					// yielded or after Reset.
					return false;
				}

				public void Dispose()
				{
				}

			}
		}

		/// <summary>
		/// Has the same three-item shape as the sequence above, but ends with the string SpecBus.
		/// </summary>
		class seq166_seq_ : global::System.Collections.IEnumerable
		{
			global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			global::Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// The order of the arguments fixes the order of the items, so swapping them at a call
			/// site swaps the first two yielded values.
			/// </summary>
			public seq166_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Returns the non-generic IEnumerator, so a foreach over this sequence types each item
			/// as object.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Incremented only on the three paths that return true, so it never goes above 3.
				/// </summary>
				int pos;
				seq166_seq_ closure;
				int state = 1;

				public Enumerator(seq166_seq_ closure) {
					this.closure = closure;
				}

				/// <summary>
				/// No shown path sets state back to 1 after this. Starting a fresh walk from the
				/// first node needs another GetEnumerator call instead.
				/// </summary>
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }


				global::System.Object current;

				public global::System.Object Current { get { return current; } }

				
				/// <summary>
				/// Example walk: calls one to three return true, with current set to the first
				/// node, then the second node, then SpecBus. The fourth and any later calls return
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname/*1*/; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname/*2*/; pos++; return true;
							case 3: state = 0; current = @"SpecBus"/*3*/; pos++; return true;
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
		/// Yields the two constructor nodes and then the string SpecifiedBus.
		/// </summary>
		class seq167_seq_ : global::System.Collections.IEnumerable
		{
			global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			global::Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq167_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				int pos;
				seq167_seq_ closure;
				/// <summary>
				/// The starting state. MoveNext also handles 2, 3 and the finishing value 0.
				/// </summary>
				int state = 1;

				public Enumerator(seq167_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }


				/// <summary>
				/// Typed as object because one walk yields both IMFNode values and a string.
				/// </summary>
				global::System.Object current;

				/// <summary>
				/// Reading Current after MoveNext has returned false still gives SpecifiedBus,
				/// because the last step leaves current set.
				/// </summary>
				public global::System.Object Current { get { return current; } }

				
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname/*1*/; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname/*2*/; pos++; return true;
							case 3: state = 0; current = @"SpecifiedBus"/*3*/; pos++; return true;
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
		/// Ends with the string TotProfBus after the two nodes.
		/// </summary>
		class seq168_seq_ : global::System.Collections.IEnumerable
		{
			global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			global::Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq168_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Allocates one small enumerator that holds a reference back to this instance. The
			/// nodes are not copied.
			/// </summary>
			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				int pos;
				seq168_seq_ closure;
				int state = 1;

				public Enumerator(seq168_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}

				/// <summary>
				/// Counts yielded items from 1: it reads 1 once the first node has been yielded and
				/// 3 once TotProfBus has.
				/// </summary>
				public int Position { get { return pos; } }


				global::System.Object current;

				public global::System.Object Current { get { return current; } }

				
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname/*1*/; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname/*2*/; pos++; return true;
							case 3: state = 0; current = @"TotProfBus"/*3*/; pos++; return true;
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
		/// Ends with the string TotalCapGains after the two nodes.
		/// </summary>
		class seq169_seq_ : global::System.Collections.IEnumerable
		{
			global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			global::Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// The same two nodes can be placed in many of these sequence classes. Only the
			/// trailing string tells the sequences apart.
			/// </summary>
			public seq169_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				int pos;
				seq169_seq_ closure;
				int state = 1;

				public Enumerator(seq169_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }


				global::System.Object current;

				public global::System.Object Current { get { return current; } }

				
				/// <summary>
				/// Three true results followed by false: the first node, the second node, then
				/// TotalCapGains.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname/*1*/; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname/*2*/; pos++; return true;
							case 3: state = 0; current = @"TotalCapGains"/*3*/; pos++; return true;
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
		/// Ends with the string ShortTermUs111A after the two nodes.
		/// </summary>
		class seq170_seq_ : global::System.Collections.IEnumerable
		{
			global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			global::Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq170_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				int pos;
				seq170_seq_ closure;
				int state = 1;

				public Enumerator(seq170_seq_ closure) {
					this.closure = closure;
				}

				/// <summary>
				/// Sets pos to 0 without restoring state to 1, so Position and the items yielded
				/// stop matching until a new enumerator is taken.
				/// </summary>
				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }


				global::System.Object current;

				public global::System.Object Current { get { return current; } }

				
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname/*1*/; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname/*2*/; pos++; return true;
							case 3: state = 0; current = @"ShortTermUs111A"/*3*/; pos++; return true;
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
		/// Ends with the string ShortTermOther after the two nodes.
		/// </summary>
		class seq171_seq_ : global::System.Collections.IEnumerable
		{
			global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			global::Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq171_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				int pos;
				seq171_seq_ closure;
				int state = 1;

				public Enumerator(seq171_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }


				global::System.Object current;

				public global::System.Object Current { get { return current; } }

				
				/// <summary>
				/// Each successful call moves state forward by exactly one step, so items cannot be
				/// skipped or repeated within one walk.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname/*1*/; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname/*2*/; pos++; return true;
							case 3: state = 0; current = @"ShortTermOther"/*3*/; pos++; return true;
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
		/// Ends with the string TotalShortTerm after the two nodes.
		/// </summary>
		class seq172_seq_ : global::System.Collections.IEnumerable
		{
			global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			global::Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq172_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				int pos;
				seq172_seq_ closure;
				int state = 1;

				public Enumerator(seq172_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }


				/// <summary>
				/// Keeps the most recent item until the next successful MoveNext replaces it.
				/// </summary>
				global::System.Object current;

				public global::System.Object Current { get { return current; } }

				
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname/*1*/; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname/*2*/; pos++; return true;
							case 3: state = 0; current = @"TotalShortTerm"/*3*/; pos++; return true;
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
		/// Ends with the string LongTermIndexation after the two nodes.
		/// </summary>
		class seq173_seq_ : global::System.Collections.IEnumerable
		{
			global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			global::Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq173_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				int pos;
				seq173_seq_ closure;
				int state = 1;

				public Enumerator(seq173_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }


				global::System.Object current;

				public global::System.Object Current { get { return current; } }

				
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname/*1*/; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname/*2*/; pos++; return true;
							case 3: state = 0; current = @"LongTermIndexation"/*3*/; pos++; return true;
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
		/// Ends with the string LongTermWOIndexation after the two nodes.
		/// </summary>
		class seq174_seq_ : global::System.Collections.IEnumerable
		{
			global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			global::Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq174_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				int pos;
				seq174_seq_ closure;
				int state = 1;

				public Enumerator(seq174_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }


				global::System.Object current;

				public global::System.Object Current { get { return current; } }

				
				/// <summary>
				/// State goes 1, 2, 3 and then 0, and pos goes 1, 2, 3 on the same calls.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname/*1*/; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname/*2*/; pos++; return true;
							case 3: state = 0; current = @"LongTermWOIndexation"/*3*/; pos++; return true;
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
		/// Ends with the string TotalLongTerm after the two nodes.
		/// </summary>
		class seq175_seq_ : global::System.Collections.IEnumerable
		{
			global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			global::Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq175_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				int pos;
				seq175_seq_ closure;
				int state = 1;

				public Enumerator(seq175_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }


				global::System.Object current;

				public global::System.Object Current { get { return current; } }

				
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname/*1*/; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname/*2*/; pos++; return true;
							// Setting state to 0 here is what ends the sequence after three items.
							case 3: state = 0; current = @"TotalLongTerm"/*3*/; pos++; return true;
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
		/// Ends with the string IncomeOthSrc after the two nodes.
		/// </summary>
		class seq176_seq_ : global::System.Collections.IEnumerable
		{
			global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			global::Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq176_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				int pos;
				seq176_seq_ closure;
				int state = 1;

				/// <summary>
				/// Keeps only a reference to the sequence, so the node fields are read at the time
				/// each item is yielded.
				/// </summary>
				public Enumerator(seq176_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }


				global::System.Object current;

				public global::System.Object Current { get { return current; } }

				
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname/*1*/; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname/*2*/; pos++; return true;
							case 3: state = 0; current = @"IncomeOthSrc"/*3*/; pos++; return true;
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
		/// Ends with the string FromOwnRaceHorse after the two nodes.
		/// </summary>
		class seq177_seq_ : global::System.Collections.IEnumerable
		{
			global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			global::Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq177_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				int pos;
				seq177_seq_ closure;
				int state = 1;

				public Enumerator(seq177_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }


				global::System.Object current;

				public global::System.Object Current { get { return current; } }

				
				/// <summary>
				/// Calling this again after it has returned false is harmless: it keeps returning
				/// false and changes neither pos nor current.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname/*1*/; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname/*2*/; pos++; return true;
							case 3: state = 0; current = @"FromOwnRaceHorse"/*3*/; pos++; return true;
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
		/// Ends with the string TaxAtNormalRates after the two nodes.
		/// </summary>
		class seq178_seq_ : global::System.Collections.IEnumerable
		{
			global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			global::Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq178_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				int pos;
				seq178_seq_ closure;
				int state = 1;

				public Enumerator(seq178_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }


				global::System.Object current;

				public global::System.Object Current { get { return current; } }

				
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname/*1*/; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname/*2*/; pos++; return true;
							case 3: state = 0; current = @"TaxAtNormalRates"/*3*/; pos++; return true;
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
		/// Ends with the string TaxAtSpecialRates after the two nodes.
		/// </summary>
		class seq179_seq_ : global::System.Collections.IEnumerable
		{
			global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			global::Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq179_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				int pos;
				seq179_seq_ closure;
				int state = 1;

				public Enumerator(seq179_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }


				global::System.Object current;

				public global::System.Object Current { get { return current; } }

				
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							// Yields the node object itself, which is the same reference the
							// caller passed to the constructor.
							case 1: state = 2; current = closure.var1_create_attribute_qname/*1*/; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname/*2*/; pos++; return true;
							case 3: state = 0; current = @"TaxAtSpecialRates"/*3*/; pos++; return true;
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
		/// Ends with the string RebateOnAgriInc after the two nodes.
		/// </summary>
		class seq180_seq_ : global::System.Collections.IEnumerable
		{
			global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			global::Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq180_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				int pos;
				seq180_seq_ closure;
				int state = 1;

				public Enumerator(seq180_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }


				/// <summary>
				/// Until the first successful MoveNext this is null, so reading Current too early
				/// returns null rather than throwing.
				/// </summary>
				global::System.Object current;

				public global::System.Object Current { get { return current; } }

				
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname/*1*/; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname/*2*/; pos++; return true;
							case 3: state = 0; current = @"RebateOnAgriInc"/*3*/; pos++; return true;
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
		/// Ends with the string RebateUs88E after the two nodes.
		/// </summary>
		class seq181_seq_ : global::System.Collections.IEnumerable
		{
			global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			global::Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq181_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				int pos;
				seq181_seq_ closure;
				int state = 1;

				public Enumerator(seq181_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }


				global::System.Object current;

				public global::System.Object Current { get { return current; } }

				
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname/*1*/; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname/*2*/; pos++; return true;
							// The trailing string is a compile-time constant, so every walk of
							// every instance of this class ends with the same value.
							case 3: state = 0; current = @"RebateUs88E"/*3*/; pos++; return true;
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
		/// Ends with the string Surcharge after the two nodes.
		/// </summary>
		class seq182_seq_ : global::System.Collections.IEnumerable
		{
			global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			global::Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq182_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : global::Altova.Mapforce.IMFEnumerator
			{
				int pos;
				seq182_seq_ closure;
				int state = 1;

				public Enumerator(seq182_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					this.state = 0;
					this.pos = 0;
				}

				public int Position { get { return pos; } }


				global::System.Object current;

				public global::System.Object Current { get { return current; } }

				
				/// <summary>
				/// The literal Surcharge comes third, after the two nodes, so code taking a fixed
				/// position finds it at Position 3.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname/*1*/; pos++; return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname/*2*/; pos++; return true;
							case 3: state = 0; current = @"Surcharge"/*3*/; pos++; return true;
						}
					}
					return false;
				}

				public void Dispose()
				{
				}

			}
		}

		partial class seq183_seq_ : global::System.Collections.IEnumerable
		{
			/// <summary>
			/// Set from the constructor's first argument, with no other assignment in the code
			/// shown here.
			/// </summary>
			global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
			global::Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores the two nodes as given, in argument order, with no check for null.
			/// </summary>
			public seq183_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		}
	}
}
