/*
 * Provides small fixed sequences of three items for the mapping class to enumerate: the first
 * captured IMFNode, then the second, then a string literal that differs from class to class. The
 * nested IEnumerable classes take the two nodes in their constructor and give out a fresh
 * enumerator on every GetEnumerator call. Each enumerator is a hand-written state machine in which
 * an integer state picks the next item and 0 means finished. A counter, readable as Position,
 * records how many items have been yielded. Enumerators only read the nodes of their owning
 * sequence and keep their own state, so several can walk one sequence at once. Current is null
 * until MoveNext has returned true.
 */
namespace XmlToDataSet
{
  #region Supplementary Namespaces
  using System;
  using Altova.Mapforce;
  using Altova;


  #endregion

  public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
  {		
  		private partial class seq1021_seq_ : System.Collections.IEnumerable 
  		{
  			private sealed partial class Enumerator : Altova.Mapforce.IMFEnumerator
  			{
  				/// <summary>
  				/// Moves one item per call through states 1, 2 and 3. Each case stores its item in
  				/// current, moves state on, adds one to pos and returns true at once. So from state
  				/// 1, three calls give the first captured node, the second captured node and then
  				/// "HP3", and a fourth call returns false.
  				/// </summary>
  				public bool MoveNext() 
  				{
  					// Every listed case returns on its first pass, so the loop body runs at most
  					// once per call. State must hold only 0 to 3, because any other nonzero value
  					// matches no case and the loop would keep spinning.
  					while (this.state != 0) 
  					{
  						switch (this.state) {
			
  							case 1:			
  								this.state = 2;
  								// The node is read from the owning sequence through closure at the
  								// moment of the call, not copied when the enumerator is created.
  								this.current = closure.var1_create_attribute_qname;
  								this.pos += 1;
  								return true;
			
  							case 2:			
  								this.state = 3;
  								this.current = closure.var2_create_attribute_qname;
  								this.pos += 1;
  								return true;
			
  							case 3:			
  								// Setting state to 0 before returning makes this the final item;
  								// the next call finds the loop condition false and falls through
  								// to return false.
  								this.state = 0;
  								// The third item is a string, not an IMFNode, so code that reads
  								// Current from this sequence has to accept both kinds of object.
  								this.current = "HP3";
  								this.pos += 1;
  								return true;
  						}
  					}
  					// Once state is 0, every later call lands here, so calling MoveNext again
  					// after the end keeps returning false and leaves current and pos as they were.
  					return false;
  				}

  				/// <summary>
  				/// The enumerator holds only references and counters, so calling this early has no
  				/// effect on the sequence or on later enumerators.
  				/// </summary>
  				public void Dispose() {}
  			}
  		}

  		/// <summary>
  		/// Three-item sequence of the first node, the second node and "HP4". It stores only the two
  		/// nodes and can be enumerated any number of times, since each enumeration gets its own
  		/// Enumerator.
  		/// </summary>
  		private class seq1022_seq_ : System.Collections.IEnumerable 
  		{
  			/// <summary>
  			/// First item of every enumeration. It is stored as passed, so a null node would be
  			/// yielded as a null item.
  			/// </summary>
  			Altova.Mapforce.IMFNode var1_create_attribute_qname;
 
  			/// <summary>
  			/// Second item. Like the first, the enumerator only reads it, and nothing here changes
  			/// it after construction.
  			/// </summary>
  			Altova.Mapforce.IMFNode var2_create_attribute_qname;
 
  			/// <summary>
  			/// Both arguments are stored without checks. Every enumerator created later sees these
  			/// same two references.
  			/// </summary>
  			public seq1022_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
  			{
  				this.var1_create_attribute_qname = var1_create_attribute_qname;
 
  				this.var2_create_attribute_qname = var2_create_attribute_qname;
 
  			}
 
  			/// <summary>
  			/// Returns a new enumerator at state 1 on every call, so two walks over this sequence,
  			/// nested or one after another, never share a position.
  			/// </summary>
  			public System.Collections.IEnumerator GetEnumerator() 
  			{ 
  				return new Enumerator(this);
  			}

  			/// <summary>
  			/// The state field records which of the three items comes next, and the enumerator
  			/// keeps a reference back to the sequence so it can read the nodes.
  			/// </summary>
  			private sealed class Enumerator : Altova.Mapforce.IMFEnumerator
  			{
  				/// <summary>
  				/// Last item handed out; null until the first MoveNext returns true.
  				/// </summary>
  				object current;
  				/// <summary>
  				/// Count of items yielded, exposed through Position. The NonSerialized attribute
  				/// keeps it out of serializers that honor that attribute.
  				/// </summary>
  				[System.NonSerialized] int pos = 0;
  			
  				/// <summary>
  				/// Owning sequence, the only source of the two node items.
  				/// </summary>
  				seq1022_seq_ closure;
  				
  				/// <summary>
  				/// 1 means the first node is next, 2 the second node, 3 the literal, and 0 that
  				/// nothing is left.
  				/// </summary>
  				int state = 1;
  				
  				/// <summary>
  				/// Takes the sequence by reference; the enumerator never changes it.
  				/// </summary>
  				public Enumerator(seq1022_seq_ closure) {
  					this.closure = closure;
  				}
  				
  				public void Reset() {
  					this.state = 0;
  					this.pos = 0;
  				}
  				
  				/// <summary>
  				/// Example: 0 before any call, 1 after the first node, 2 after the second and 3
  				/// after the literal. It stays 3 after a call that returns false, because that path
  				/// leaves pos alone.
  				/// </summary>
  				public int Position {
  					get { return this.pos; }
  				}
  				
  				/// <summary>
  				/// Keeps the last yielded item after the end, so once MoveNext returns false it
  				/// still holds the literal rather than null.
  				/// </summary>
  				public object Current {
  					get { return this.current; }
  				}
  								
  				/// <summary>
  				/// Three calls return true, yielding the two nodes and then "HP4". Every call from
  				/// the fourth on returns false.
  				/// </summary>
  				public bool MoveNext() 
  				{
  					while (this.state != 0) 
  					{
  						switch (this.state) {
			
  							case 1:			
  								this.state = 2;
  								this.current = closure.var1_create_attribute_qname;
  								this.pos += 1;
  								return true;
			
  							case 2:			
  								this.state = 3;
  								this.current = closure.var2_create_attribute_qname;
  								this.pos += 1;
  								return true;
			
  							case 3:			
  								this.state = 0;
  								// This literal is the only thing that sets this class apart from
  								// its neighbours; the rest of the enumerator matches them step for
  								// step.
  								this.current = "HP4";
  								this.pos += 1;
  								return true;
  						}
  					}
  					return false;
  				}

  				public void Dispose() {}
  			}
  		}

  		/// <summary>
  		/// Yields the first node, the second node and then "HP5". It is written out the same way as
  		/// the sequences around it, so any change to the item order has to be made in each class
  		/// separately.
  		/// </summary>
  		private class seq1023_seq_ : System.Collections.IEnumerable 
  		{
  			Altova.Mapforce.IMFNode var1_create_attribute_qname;
 
  			Altova.Mapforce.IMFNode var2_create_attribute_qname;
 
  			/// <summary>
  			/// Stores the two nodes that every enumerator of this sequence reads; nothing else is
  			/// captured.
  			/// </summary>
  			public seq1023_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
  			{
  				this.var1_create_attribute_qname = var1_create_attribute_qname;
 
  				this.var2_create_attribute_qname = var2_create_attribute_qname;
 
  			}
 
  			public System.Collections.IEnumerator GetEnumerator() 
  			{ 
  				return new Enumerator(this);
  			}

  			private sealed class Enumerator : Altova.Mapforce.IMFEnumerator
  			{
  				object current;
  				[System.NonSerialized] int pos = 0;
  			
  				seq1023_seq_ closure;
  				
  				int state = 1;
  				
  				public Enumerator(seq1023_seq_ closure) {
  					this.closure = closure;
  				}
  				
  				public void Reset() {
  					this.state = 0;
  					this.pos = 0;
  				}
  				
  				public int Position {
  					get { return this.pos; }
  				}
  				
  				public object Current {
  					get { return this.current; }
  				}
  								
  				/// <summary>
  				/// Example: a foreach over this sequence visits three items while pos goes 1, 2, 3.
  				/// It stops when the fourth MoveNext finds state 0 and returns false.
  				/// </summary>
  				public bool MoveNext() 
  				{
  					while (this.state != 0) 
  					{
  						switch (this.state) {
			
  							case 1:			
  								this.state = 2;
  								this.current = closure.var1_create_attribute_qname;
  								this.pos += 1;
  								return true;
			
  							case 2:			
  								this.state = 3;
  								this.current = closure.var2_create_attribute_qname;
  								this.pos += 1;
  								return true;
			
  							case 3:			
  								// Moving to 0 here, before the literal is returned, is what ends
  								// the sequence after exactly three items.
  								this.state = 0;
  								this.current = "HP5";
  								this.pos += 1;
  								return true;
  						}
  					}
  					return false;
  				}

  				public void Dispose() {}
  			}
  		}

  		/// <summary>
  		/// Sequence of the two captured nodes followed by "BP1". Its length is three whatever the
  		/// node values are, even when one of them is null.
  		/// </summary>
  		private class seq1024_seq_ : System.Collections.IEnumerable 
  		{
  			Altova.Mapforce.IMFNode var1_create_attribute_qname;
 
  			Altova.Mapforce.IMFNode var2_create_attribute_qname;
 
  			public seq1024_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
  			{
  				this.var1_create_attribute_qname = var1_create_attribute_qname;
 
  				this.var2_create_attribute_qname = var2_create_attribute_qname;
 
  			}
 
  			/// <summary>
  			/// Each call starts a fresh walk at the first node, because the new Enumerator begins
  			/// at state 1 with pos 0.
  			/// </summary>
  			public System.Collections.IEnumerator GetEnumerator() 
  			{ 
  				return new Enumerator(this);
  			}

  			private sealed class Enumerator : Altova.Mapforce.IMFEnumerator
  			{
  				object current;
  				[System.NonSerialized] int pos = 0;
  			
  				seq1024_seq_ closure;
  				
  				int state = 1;
  				
  				public Enumerator(seq1024_seq_ closure) {
  					this.closure = closure;
  				}
  				
  				public void Reset() {
  					this.state = 0;
  					this.pos = 0;
  				}
  				
  				public int Position {
  					get { return this.pos; }
  				}
  				
  				public object Current {
  					get { return this.current; }
  				}
  								
  				/// <summary>
  				/// From state 1 the calls return true, true, true, false. Current moves through
  				/// node one, node two and "BP1" and then stays on "BP1".
  				/// </summary>
  				public bool MoveNext() 
  				{
  					while (this.state != 0) 
  					{
  						switch (this.state) {
			
  							case 1:			
  								this.state = 2;
  								this.current = closure.var1_create_attribute_qname;
  								this.pos += 1;
  								return true;
			
  							case 2:			
  								this.state = 3;
  								this.current = closure.var2_create_attribute_qname;
  								this.pos += 1;
  								return true;
			
  							case 3:			
  								this.state = 0;
  								this.current = "BP1";
  								this.pos += 1;
  								return true;
  						}
  					}
  					return false;
  				}

  				public void Dispose() {}
  			}
  		}

  		/// <summary>
  		/// Three-item sequence ending in "BP2". The state numbering in MoveNext fixes the order as
  		/// first node, then second node.
  		/// </summary>
  		private class seq1025_seq_ : System.Collections.IEnumerable 
  		{
  			Altova.Mapforce.IMFNode var1_create_attribute_qname;
 
  			Altova.Mapforce.IMFNode var2_create_attribute_qname;
 
  			public seq1025_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
  			{
  				this.var1_create_attribute_qname = var1_create_attribute_qname;
 
  				this.var2_create_attribute_qname = var2_create_attribute_qname;
 
  			}
 
  			public System.Collections.IEnumerator GetEnumerator() 
  			{ 
  				return new Enumerator(this);
  			}

  			/// <summary>
  			/// Keeps its own state and pos, so enumerators created from one seq1025_seq_ advance
  			/// independently of each other.
  			/// </summary>
  			private sealed class Enumerator : Altova.Mapforce.IMFEnumerator
  			{
  				object current;
  				[System.NonSerialized] int pos = 0;
  			
  				seq1025_seq_ closure;
  				
  				int state = 1;
  				
  				public Enumerator(seq1025_seq_ closure) {
  					this.closure = closure;
  				}
  				
  				public void Reset() {
  					this.state = 0;
  					this.pos = 0;
  				}
  				
  				public int Position {
  					get { return this.pos; }
  				}
  				
  				public object Current {
  					get { return this.current; }
  				}
  								
  				/// <summary>
  				/// Each case returns immediately, so no single call yields more than one item or
  				/// moves state more than one step.
  				/// </summary>
  				public bool MoveNext() 
  				{
  					while (this.state != 0) 
  					{
  						switch (this.state) {
			
  							case 1:			
  								this.state = 2;
  								this.current = closure.var1_create_attribute_qname;
  								this.pos += 1;
  								return true;
			
  							case 2:			
  								this.state = 3;
  								this.current = closure.var2_create_attribute_qname;
  								this.pos += 1;
  								return true;
			
  							case 3:			
  								this.state = 0;
  								this.current = "BP2";
  								this.pos += 1;
  								return true;
  						}
  					}
  					return false;
  				}

  				public void Dispose() {}
  			}
  		}

  		/// <summary>
  		/// Gives the first node, the second node and "BP3" in that order. The nodes are taken at
  		/// construction, and every enumeration returns the same two objects.
  		/// </summary>
  		private class seq1026_seq_ : System.Collections.IEnumerable 
  		{
  			Altova.Mapforce.IMFNode var1_create_attribute_qname;
 
  			Altova.Mapforce.IMFNode var2_create_attribute_qname;
 
  			/// <summary>
  			/// Parameter order matters: the first argument is yielded first and the second argument
  			/// second.
  			/// </summary>
  			public seq1026_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
  			{
  				this.var1_create_attribute_qname = var1_create_attribute_qname;
 
  				this.var2_create_attribute_qname = var2_create_attribute_qname;
 
  			}
 
  			public System.Collections.IEnumerator GetEnumerator() 
  			{ 
  				return new Enumerator(this);
  			}

  			private sealed class Enumerator : Altova.Mapforce.IMFEnumerator
  			{
  				object current;
  				[System.NonSerialized] int pos = 0;
  			
  				seq1026_seq_ closure;
  				
  				int state = 1;
  				
  				public Enumerator(seq1026_seq_ closure) {
  					this.closure = closure;
  				}
  				
  				public void Reset() {
  					this.state = 0;
  					this.pos = 0;
  				}
  				
  				public int Position {
  					get { return this.pos; }
  				}
  				
  				public object Current {
  					get { return this.current; }
  				}
  								
  				/// <summary>
  				/// The path runs 1 to 2 to 3 to 0. No case sets state back to an earlier item, so
  				/// one enumerator never yields an item twice by itself.
  				/// </summary>
  				public bool MoveNext() 
  				{
  					while (this.state != 0) 
  					{
  						switch (this.state) {
			
  							case 1:			
  								this.state = 2;
  								this.current = closure.var1_create_attribute_qname;
  								this.pos += 1;
  								return true;
			
  							case 2:			
  								this.state = 3;
  								this.current = closure.var2_create_attribute_qname;
  								this.pos += 1;
  								return true;
			
  							case 3:			
  								this.state = 0;
  								this.current = "BP3";
  								this.pos += 1;
  								return true;
  						}
  					}
  					return false;
  				}

  				public void Dispose() {}
  			}
  		}

  		/// <summary>
  		/// Three items ending with "BP4". The enumerator reads the nodes from this object when it
  		/// yields them, so any live enumerator keeps this sequence reachable through its closure
  		/// field.
  		/// </summary>
  		private class seq1027_seq_ : System.Collections.IEnumerable 
  		{
  			Altova.Mapforce.IMFNode var1_create_attribute_qname;
 
  			Altova.Mapforce.IMFNode var2_create_attribute_qname;
 
  			public seq1027_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
  			{
  				this.var1_create_attribute_qname = var1_create_attribute_qname;
 
  				this.var2_create_attribute_qname = var2_create_attribute_qname;
 
  			}
 
  			public System.Collections.IEnumerator GetEnumerator() 
  			{ 
  				return new Enumerator(this);
  			}

  			private sealed class Enumerator : Altova.Mapforce.IMFEnumerator
  			{
  				object current;
  				[System.NonSerialized] int pos = 0;
  			
  				seq1027_seq_ closure;
  				
  				int state = 1;
  				
  				public Enumerator(seq1027_seq_ closure) {
  					this.closure = closure;
  				}
  				
  				public void Reset() {
  					this.state = 0;
  					this.pos = 0;
  				}
  				
  				public int Position {
  					get { return this.pos; }
  				}
  				
  				public object Current {
  					get { return this.current; }
  				}
  								
  				/// <summary>
  				/// Trace: call 1 sets state 2 and pos 1, call 2 sets state 3 and pos 2, and call 3
  				/// sets state 0 and pos 3 with "BP4" in current. Call 4 returns false.
  				/// </summary>
  				public bool MoveNext() 
  				{
  					while (this.state != 0) 
  					{
  						switch (this.state) {
			
  							case 1:			
  								this.state = 2;
  								this.current = closure.var1_create_attribute_qname;
  								this.pos += 1;
  								return true;
			
  							case 2:			
  								this.state = 3;
  								this.current = closure.var2_create_attribute_qname;
  								this.pos += 1;
  								return true;
			
  							case 3:			
  								this.state = 0;
  								this.current = "BP4";
  								this.pos += 1;
  								return true;
  						}
  					}
  					return false;
  				}

  				public void Dispose() {}
  			}
  		}

  		/// <summary>
  		/// Sequence of two nodes and the literal "BP5". It implements the non-generic IEnumerable,
  		/// so items come back typed as object and need a cast or type check.
  		/// </summary>
  		private class seq1028_seq_ : System.Collections.IEnumerable 
  		{
  			Altova.Mapforce.IMFNode var1_create_attribute_qname;
 
  			Altova.Mapforce.IMFNode var2_create_attribute_qname;
 
  			public seq1028_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
  			{
  				this.var1_create_attribute_qname = var1_create_attribute_qname;
 
  				this.var2_create_attribute_qname = var2_create_attribute_qname;
 
  			}
 
  			public System.Collections.IEnumerator GetEnumerator() 
  			{ 
  				return new Enumerator(this);
  			}

  			private sealed class Enumerator : Altova.Mapforce.IMFEnumerator
  			{
  				object current;
  				[System.NonSerialized] int pos = 0;
  			
  				seq1028_seq_ closure;
  				
  				int state = 1;
  				
  				public Enumerator(seq1028_seq_ closure) {
  					this.closure = closure;
  				}
  				
  				public void Reset() {
  					this.state = 0;
  					this.pos = 0;
  				}
  				
  				public int Position {
  					get { return this.pos; }
  				}
  				
  				public object Current {
  					get { return this.current; }
  				}
  								
  				/// <summary>
  				/// Nothing here throws at the end of the sequence; callers learn that it has ended
  				/// only from the false return.
  				/// </summary>
  				public bool MoveNext() 
  				{
  					while (this.state != 0) 
  					{
  						switch (this.state) {
			
  							case 1:			
  								this.state = 2;
  								this.current = closure.var1_create_attribute_qname;
  								this.pos += 1;
  								return true;
			
  							case 2:			
  								this.state = 3;
  								this.current = closure.var2_create_attribute_qname;
  								this.pos += 1;
  								return true;
			
  							case 3:			
  								this.state = 0;
  								this.current = "BP5";
  								this.pos += 1;
  								return true;
  						}
  					}
  					return false;
  				}

  				public void Dispose() {}
  			}
  		}

  		/// <summary>
  		/// Yields the two captured nodes and then "BS1"; the literal never depends on the node
  		/// values.
  		/// </summary>
  		private class seq1029_seq_ : System.Collections.IEnumerable 
  		{
  			Altova.Mapforce.IMFNode var1_create_attribute_qname;
 
  			Altova.Mapforce.IMFNode var2_create_attribute_qname;
 
  			public seq1029_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
  			{
  				this.var1_create_attribute_qname = var1_create_attribute_qname;
 
  				this.var2_create_attribute_qname = var2_create_attribute_qname;
 
  			}
 
  			public System.Collections.IEnumerator GetEnumerator() 
  			{ 
  				return new Enumerator(this);
  			}

  			/// <summary>
  			/// closure and state are the only inputs to MoveNext, and current and pos are its
  			/// outputs.
  			/// </summary>
  			private sealed class Enumerator : Altova.Mapforce.IMFEnumerator
  			{
  				object current;
  				[System.NonSerialized] int pos = 0;
  			
  				seq1029_seq_ closure;
  				
  				int state = 1;
  				
  				public Enumerator(seq1029_seq_ closure) {
  					this.closure = closure;
  				}
  				
  				public void Reset() {
  					this.state = 0;
  					this.pos = 0;
  				}
  				
  				public int Position {
  					get { return this.pos; }
  				}
  				
  				public object Current {
  					get { return this.current; }
  				}
  								
  				public bool MoveNext() 
  				{
  					while (this.state != 0) 
  					{
  						switch (this.state) {
			
  							case 1:			
  								this.state = 2;
  								this.current = closure.var1_create_attribute_qname;
  								this.pos += 1;
  								return true;
			
  							case 2:			
  								this.state = 3;
  								this.current = closure.var2_create_attribute_qname;
  								this.pos += 1;
  								return true;
			
  							case 3:			
  								// After this case the enumerator is finished for good, since
  								// nothing in this class sets state back to a nonzero value.
  								this.state = 0;
  								this.current = "BS1";
  								this.pos += 1;
  								return true;
  						}
  					}
  					return false;
  				}

  				public void Dispose() {}
  			}
  		}

  		/// <summary>
  		/// Three items ending with "BS2", produced by the same state machine as its neighbours.
  		/// </summary>
  		private class seq1030_seq_ : System.Collections.IEnumerable 
  		{
  			Altova.Mapforce.IMFNode var1_create_attribute_qname;
 
  			Altova.Mapforce.IMFNode var2_create_attribute_qname;
 
  			/// <summary>
  			/// Nodes are kept by reference. If a caller later changes a node object, enumerators
  			/// hand out that changed object.
  			/// </summary>
  			public seq1030_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
  			{
  				this.var1_create_attribute_qname = var1_create_attribute_qname;
 
  				this.var2_create_attribute_qname = var2_create_attribute_qname;
 
  			}
 
  			public System.Collections.IEnumerator GetEnumerator() 
  			{ 
  				return new Enumerator(this);
  			}

  			private sealed class Enumerator : Altova.Mapforce.IMFEnumerator
  			{
  				object current;
  				[System.NonSerialized] int pos = 0;
  			
  				seq1030_seq_ closure;
  				
  				int state = 1;
  				
  				public Enumerator(seq1030_seq_ closure) {
  					this.closure = closure;
  				}
  				
  				public void Reset() {
  					this.state = 0;
  					this.pos = 0;
  				}
  				
  				public int Position {
  					get { return this.pos; }
  				}
  				
  				public object Current {
  					get { return this.current; }
  				}
  								
  				/// <summary>
  				/// Returns true exactly three times per enumerator and false on every call after
  				/// that.
  				/// </summary>
  				public bool MoveNext() 
  				{
  					while (this.state != 0) 
  					{
  						switch (this.state) {
			
  							case 1:			
  								this.state = 2;
  								this.current = closure.var1_create_attribute_qname;
  								this.pos += 1;
  								return true;
			
  							case 2:			
  								this.state = 3;
  								this.current = closure.var2_create_attribute_qname;
  								this.pos += 1;
  								return true;
			
  							case 3:			
  								this.state = 0;
  								this.current = "BS2";
  								this.pos += 1;
  								return true;
  						}
  					}
  					return false;
  				}

  				public void Dispose() {}
  			}
  		}

  		/// <summary>
  		/// Holds the two nodes for a sequence that ends in "BS3".
  		/// </summary>
  		private class seq1031_seq_ : System.Collections.IEnumerable 
  		{
  			Altova.Mapforce.IMFNode var1_create_attribute_qname;
 
  			Altova.Mapforce.IMFNode var2_create_attribute_qname;
 
  			public seq1031_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
  			{
  				this.var1_create_attribute_qname = var1_create_attribute_qname;
 
  				this.var2_create_attribute_qname = var2_create_attribute_qname;
 
  			}
 
  			public System.Collections.IEnumerator GetEnumerator() 
  			{ 
  				return new Enumerator(this);
  			}

  			private sealed class Enumerator : Altova.Mapforce.IMFEnumerator
  			{
  				object current;
  				[System.NonSerialized] int pos = 0;
  			
  				seq1031_seq_ closure;
  				
  				int state = 1;
  				
  				public Enumerator(seq1031_seq_ closure) {
  					this.closure = closure;
  				}
  				
  				public void Reset() {
  					this.state = 0;
  					this.pos = 0;
  				}
  				
  				public int Position {
  					get { return this.pos; }
  				}
  				
  				public object Current {
  					get { return this.current; }
  				}
  								
  				/// <summary>
  				/// Current and Position mean something only after a true return. Before the first
  				/// call, Current is null and pos is 0.
  				/// </summary>
  				public bool MoveNext() 
  				{
  					while (this.state != 0) 
  					{
  						switch (this.state) {
			
  							case 1:			
  								this.state = 2;
  								this.current = closure.var1_create_attribute_qname;
  								this.pos += 1;
  								return true;
			
  							case 2:			
  								this.state = 3;
  								this.current = closure.var2_create_attribute_qname;
  								this.pos += 1;
  								return true;
			
  							case 3:			
  								// "BS3" comes out last because case 3 is reached only after cases
  								// 1 and 2 have run.
  								this.state = 0;
  								this.current = "BS3";
  								this.pos += 1;
  								return true;
  						}
  					}
  					return false;
  				}

  				public void Dispose() {}
  			}
  		}

  		/// <summary>
  		/// Sequence of the two nodes and "BS4". A full enumeration always takes the same three
  		/// steps, because no item is computed.
  		/// </summary>
  		private class seq1032_seq_ : System.Collections.IEnumerable 
  		{
  			Altova.Mapforce.IMFNode var1_create_attribute_qname;
 
  			Altova.Mapforce.IMFNode var2_create_attribute_qname;
 
  			public seq1032_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
  			{
  				this.var1_create_attribute_qname = var1_create_attribute_qname;
 
  				this.var2_create_attribute_qname = var2_create_attribute_qname;
 
  			}
 
  			/// <summary>
  			/// Enumerators are not cached: each call creates one new Enumerator object.
  			/// </summary>
  			public System.Collections.IEnumerator GetEnumerator() 
  			{ 
  				return new Enumerator(this);
  			}

  			private sealed class Enumerator : Altova.Mapforce.IMFEnumerator
  			{
  				object current;
  				[System.NonSerialized] int pos = 0;
  			
  				seq1032_seq_ closure;
  				
  				int state = 1;
  				
  				public Enumerator(seq1032_seq_ closure) {
  					this.closure = closure;
  				}
  				
  				public void Reset() {
  					this.state = 0;
  					this.pos = 0;
  				}
  				
  				public int Position {
  					get { return this.pos; }
  				}
  				
  				public object Current {
  					get { return this.current; }
  				}
  								
  				/// <summary>
  				/// The switch on state picks the next item, and the while guard stops the switch
  				/// from running once state is 0.
  				/// </summary>
  				public bool MoveNext() 
  				{
  					while (this.state != 0) 
  					{
  						switch (this.state) {
			
  							case 1:			
  								this.state = 2;
  								this.current = closure.var1_create_attribute_qname;
  								this.pos += 1;
  								return true;
			
  							case 2:			
  								this.state = 3;
  								this.current = closure.var2_create_attribute_qname;
  								this.pos += 1;
  								return true;
			
  							case 3:			
  								this.state = 0;
  								this.current = "BS4";
  								this.pos += 1;
  								return true;
  						}
  					}
  					return false;
  				}

  				public void Dispose() {}
  			}
  		}

  		/// <summary>
  		/// Two nodes, then "BS5".
  		/// </summary>
  		private class seq1033_seq_ : System.Collections.IEnumerable 
  		{
  			Altova.Mapforce.IMFNode var1_create_attribute_qname;
 
  			Altova.Mapforce.IMFNode var2_create_attribute_qname;
 
  			public seq1033_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
  			{
  				this.var1_create_attribute_qname = var1_create_attribute_qname;
 
  				this.var2_create_attribute_qname = var2_create_attribute_qname;
 
  			}
 
  			public System.Collections.IEnumerator GetEnumerator() 
  			{ 
  				return new Enumerator(this);
  			}

  			private sealed class Enumerator : Altova.Mapforce.IMFEnumerator
  			{
  				object current;
  				[System.NonSerialized] int pos = 0;
  			
  				seq1033_seq_ closure;
  				
  				int state = 1;
  				
  				public Enumerator(seq1033_seq_ closure) {
  					this.closure = closure;
  				}
  				
  				public void Reset() {
  					this.state = 0;
  					this.pos = 0;
  				}
  				
  				public int Position {
  					get { return this.pos; }
  				}
  				
  				public object Current {
  					get { return this.current; }
  				}
  								
  				/// <summary>
  				/// Example with nodes a and b: the items are a, b and "BS5", with Position 1, 2 and
  				/// 3 after each.
  				/// </summary>
  				public bool MoveNext() 
  				{
  					while (this.state != 0) 
  					{
  						switch (this.state) {
			
  							case 1:			
  								this.state = 2;
  								this.current = closure.var1_create_attribute_qname;
  								this.pos += 1;
  								return true;
			
  							case 2:			
  								this.state = 3;
  								this.current = closure.var2_create_attribute_qname;
  								this.pos += 1;
  								return true;
			
  							case 3:			
  								this.state = 0;
  								this.current = "BS5";
  								this.pos += 1;
  								return true;
  						}
  					}
  					// The fourth and later calls end here, with current still "BS5" and pos still
  					// 3.
  					return false;
  				}

  				public void Dispose() {}
  			}
  		}

  		/// <summary>
  		/// Sequence ending in "SF1"; its shape is the same as the sequences above.
  		/// </summary>
  		private class seq1034_seq_ : System.Collections.IEnumerable 
  		{
  			Altova.Mapforce.IMFNode var1_create_attribute_qname;
 
  			Altova.Mapforce.IMFNode var2_create_attribute_qname;
 
  			public seq1034_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
  			{
  				this.var1_create_attribute_qname = var1_create_attribute_qname;
 
  				this.var2_create_attribute_qname = var2_create_attribute_qname;
 
  			}
 
  			public System.Collections.IEnumerator GetEnumerator() 
  			{ 
  				return new Enumerator(this);
  			}

  			/// <summary>
  			/// Sealed and private, so only seq1034_seq_ creates it, through GetEnumerator.
  			/// </summary>
  			private sealed class Enumerator : Altova.Mapforce.IMFEnumerator
  			{
  				object current;
  				[System.NonSerialized] int pos = 0;
  			
  				seq1034_seq_ closure;
  				
  				int state = 1;
  				
  				public Enumerator(seq1034_seq_ closure) {
  					this.closure = closure;
  				}
  				
  				public void Reset() {
  					this.state = 0;
  					this.pos = 0;
  				}
  				
  				public int Position {
  					get { return this.pos; }
  				}
  				
  				public object Current {
  					get { return this.current; }
  				}
  								
  				/// <summary>
  				/// Same three-step walk as the other classes, with "SF1" as the closing item.
  				/// </summary>
  				public bool MoveNext() 
  				{
  					while (this.state != 0) 
  					{
  						switch (this.state) {
			
  							case 1:			
  								this.state = 2;
  								this.current = closure.var1_create_attribute_qname;
  								this.pos += 1;
  								return true;
			
  							case 2:			
  								this.state = 3;
  								this.current = closure.var2_create_attribute_qname;
  								this.pos += 1;
  								return true;
			
  							case 3:			
  								this.state = 0;
  								this.current = "SF1";
  								this.pos += 1;
  								return true;
  						}
  					}
  					return false;
  				}

  				public void Dispose() {}
  			}
  		}

  		/// <summary>
  		/// Two nodes, then "SF2".
  		/// </summary>
  		private class seq1035_seq_ : System.Collections.IEnumerable 
  		{
  			Altova.Mapforce.IMFNode var1_create_attribute_qname;
 
  			Altova.Mapforce.IMFNode var2_create_attribute_qname;
 
  			public seq1035_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
  			{
  				this.var1_create_attribute_qname = var1_create_attribute_qname;
 
  				this.var2_create_attribute_qname = var2_create_attribute_qname;
 
  			}
 
  			public System.Collections.IEnumerator GetEnumerator() 
  			{ 
  				return new Enumerator(this);
  			}

  			private sealed class Enumerator : Altova.Mapforce.IMFEnumerator
  			{
  				object current;
  				[System.NonSerialized] int pos = 0;
  			
  				seq1035_seq_ closure;
  				
  				int state = 1;
  				
  				public Enumerator(seq1035_seq_ closure) {
  					this.closure = closure;
  				}
  				
  				public void Reset() {
  					this.state = 0;
  					this.pos = 0;
  				}
  				
  				public int Position {
  					get { return this.pos; }
  				}
  				
  				public object Current {
  					get { return this.current; }
  				}
  								
  				/// <summary>
  				/// The closure nodes are read on calls 1 and 2 only; call 3 yields the constant
  				/// without touching closure.
  				/// </summary>
  				public bool MoveNext() 
  				{
  					while (this.state != 0) 
  					{
  						switch (this.state) {
			
  							case 1:			
  								this.state = 2;
  								this.current = closure.var1_create_attribute_qname;
  								this.pos += 1;
  								return true;
			
  							case 2:			
  								this.state = 3;
  								this.current = closure.var2_create_attribute_qname;
  								this.pos += 1;
  								return true;
			
  							case 3:			
  								this.state = 0;
  								// Changing this literal alters only the third item of every
  								// enumeration of this sequence.
  								this.current = "SF2";
  								this.pos += 1;
  								return true;
  						}
  					}
  					return false;
  				}

  				public void Dispose() {}
  			}
  		}

  		/// <summary>
  		/// Three-item sequence that closes with "SF3".
  		/// </summary>
  		private class seq1036_seq_ : System.Collections.IEnumerable 
  		{
  			Altova.Mapforce.IMFNode var1_create_attribute_qname;
 
  			Altova.Mapforce.IMFNode var2_create_attribute_qname;
 
  			/// <summary>
  			/// Stores both nodes. The pair stays fixed for the life of the sequence, because
  			/// nothing here reassigns the fields.
  			/// </summary>
  			public seq1036_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
  			{
  				this.var1_create_attribute_qname = var1_create_attribute_qname;
 
  				this.var2_create_attribute_qname = var2_create_attribute_qname;
 
  			}
 
  			public System.Collections.IEnumerator GetEnumerator() 
  			{ 
  				return new Enumerator(this);
  			}

  			private sealed class Enumerator : Altova.Mapforce.IMFEnumerator
  			{
  				object current;
  				[System.NonSerialized] int pos = 0;
  			
  				seq1036_seq_ closure;
  				
  				int state = 1;
  				
  				public Enumerator(seq1036_seq_ closure) {
  					this.closure = closure;
  				}
  				
  				public void Reset() {
  					this.state = 0;
  					this.pos = 0;
  				}
  				
  				public int Position {
  					get { return this.pos; }
  				}
  				
  				public object Current {
  					get { return this.current; }
  				}
  								
  				/// <summary>
  				/// pos goes up in each yielding case before the return, so Position already counts
  				/// the item that is now in Current.
  				/// </summary>
  				public bool MoveNext() 
  				{
  					while (this.state != 0) 
  					{
  						switch (this.state) {
			
  							case 1:			
  								this.state = 2;
  								this.current = closure.var1_create_attribute_qname;
  								this.pos += 1;
  								return true;
			
  							case 2:			
  								this.state = 3;
  								this.current = closure.var2_create_attribute_qname;
  								this.pos += 1;
  								return true;
			
  							case 3:			
  								this.state = 0;
  								this.current = "SF3";
  								this.pos += 1;
  								return true;
  						}
  					}
  					return false;
  				}

  				public void Dispose() {}
  			}
  		}

  		/// <summary>
  		/// Two nodes followed by "SF4".
  		/// </summary>
  		private class seq1037_seq_ : System.Collections.IEnumerable 
  		{
  			Altova.Mapforce.IMFNode var1_create_attribute_qname;
 
  			Altova.Mapforce.IMFNode var2_create_attribute_qname;
 
  			public seq1037_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
  			{
  				this.var1_create_attribute_qname = var1_create_attribute_qname;
 
  				this.var2_create_attribute_qname = var2_create_attribute_qname;
 
  			}
 
  			public System.Collections.IEnumerator GetEnumerator() 
  			{ 
  				return new Enumerator(this);
  			}

  			private sealed class Enumerator : Altova.Mapforce.IMFEnumerator
  			{
  				object current;
  				[System.NonSerialized] int pos = 0;
  			
  				seq1037_seq_ closure;
  				
  				int state = 1;
  				
  				public Enumerator(seq1037_seq_ closure) {
  					this.closure = closure;
  				}
  				
  				public void Reset() {
  					this.state = 0;
  					this.pos = 0;
  				}
  				
  				public int Position {
  					get { return this.pos; }
  				}
  				
  				public object Current {
  					get { return this.current; }
  				}
  								
  				/// <summary>
  				/// If the same node is passed for both arguments, that node is yielded twice, on
  				/// the first and second calls.
  				/// </summary>
  				public bool MoveNext() 
  				{
  					while (this.state != 0) 
  					{
  						switch (this.state) {
			
  							case 1:			
  								this.state = 2;
  								this.current = closure.var1_create_attribute_qname;
  								this.pos += 1;
  								return true;
			
  							case 2:			
  								this.state = 3;
  								this.current = closure.var2_create_attribute_qname;
  								this.pos += 1;
  								return true;
			
  							case 3:			
  								this.state = 0;
  								this.current = "SF4";
  								this.pos += 1;
  								return true;
  						}
  					}
  					return false;
  				}

  				public void Dispose() {}
  			}
  		}

  		/// <summary>
  		/// Two nodes, then the literal "SF5".
  		/// </summary>
  		private class seq1038_seq_ : System.Collections.IEnumerable 
  		{
  			Altova.Mapforce.IMFNode var1_create_attribute_qname;
 
  			Altova.Mapforce.IMFNode var2_create_attribute_qname;
 
  			public seq1038_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
  			{
  				this.var1_create_attribute_qname = var1_create_attribute_qname;
 
  				this.var2_create_attribute_qname = var2_create_attribute_qname;
 
  			}
 
  			public System.Collections.IEnumerator GetEnumerator() 
  			{ 
  				return new Enumerator(this);
  			}

  			private sealed class Enumerator : Altova.Mapforce.IMFEnumerator
  			{
  				object current;
  				[System.NonSerialized] int pos = 0;
  			
  				seq1038_seq_ closure;
  				
  				int state = 1;
  				
  				public Enumerator(seq1038_seq_ closure) {
  					this.closure = closure;
  				}
  				
  				public void Reset() {
  					this.state = 0;
  					this.pos = 0;
  				}
  				
  				public int Position {
  					get { return this.pos; }
  				}
  				
  				public object Current {
  					get { return this.current; }
  				}
  								
  				/// <summary>
  				/// Four calls cover the whole life of this enumerator: three yields and one false.
  				/// </summary>
  				public bool MoveNext() 
  				{
  					while (this.state != 0) 
  					{
  						switch (this.state) {
			
  							case 1:			
  								this.state = 2;
  								this.current = closure.var1_create_attribute_qname;
  								this.pos += 1;
  								return true;
			
  							case 2:			
  								this.state = 3;
  								this.current = closure.var2_create_attribute_qname;
  								this.pos += 1;
  								return true;
			
  							case 3:			
  								this.state = 0;
  								this.current = "SF5";
  								this.pos += 1;
  								return true;
  						}
  					}
  					return false;
  				}

  				public void Dispose() {}
  			}
  		}

  		/// <summary>
  		/// Yields the two captured nodes, then "ST1".
  		/// </summary>
  		private class seq1039_seq_ : System.Collections.IEnumerable 
  		{
  			Altova.Mapforce.IMFNode var1_create_attribute_qname;
 
  			Altova.Mapforce.IMFNode var2_create_attribute_qname;
 
  			public seq1039_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
  			{
  				this.var1_create_attribute_qname = var1_create_attribute_qname;
 
  				this.var2_create_attribute_qname = var2_create_attribute_qname;
 
  			}
 
  			public System.Collections.IEnumerator GetEnumerator() 
  			{ 
  				return new Enumerator(this);
  			}

  			private sealed class Enumerator : Altova.Mapforce.IMFEnumerator
  			{
  				object current;
  				[System.NonSerialized] int pos = 0;
  			
  				seq1039_seq_ closure;
  				
  				int state = 1;
  				
  				public Enumerator(seq1039_seq_ closure) {
  					this.closure = closure;
  				}
  				
  				public void Reset() {
  					this.state = 0;
  					this.pos = 0;
  				}
  				
  				public int Position {
  					get { return this.pos; }
  				}
  				
  				public object Current {
  					get { return this.current; }
  				}
  								
  				/// <summary>
  				/// Same transitions 1, 2, 3, 0 as the sequences before it, with "ST1" as the third
  				/// item.
  				/// </summary>
  				public bool MoveNext() 
  				{
  					while (this.state != 0) 
  					{
  						switch (this.state) {
			
  							case 1:			
  								this.state = 2;
  								this.current = closure.var1_create_attribute_qname;
  								this.pos += 1;
  								return true;
			
  							case 2:			
  								this.state = 3;
  								this.current = closure.var2_create_attribute_qname;
  								this.pos += 1;
  								return true;
			
  							case 3:			
  								// Last state change of this enumerator; no later call moves state
  								// again.
  								this.state = 0;
  								this.current = "ST1";
  								this.pos += 1;
  								return true;
  						}
  					}
  					return false;
  				}

  				public void Dispose() {}
  			}
  		}

  		private partial class seq1040_seq_ : System.Collections.IEnumerable 
  		{
  			/// <summary>
  			/// First captured node for this sequence, set by the constructor below.
  			/// </summary>
  			Altova.Mapforce.IMFNode var1_create_attribute_qname;
 
  			Altova.Mapforce.IMFNode var2_create_attribute_qname;
 
  			/// <summary>
  			/// Stores the two nodes in argument order: the first argument goes into the first field
  			/// and the second into the second.
  			/// </summary>
  			public seq1040_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
  			{
  				this.var1_create_attribute_qname = var1_create_attribute_qname;
 
  				this.var2_create_attribute_qname = var2_create_attribute_qname;
 
  			}
  		}
  }
}
