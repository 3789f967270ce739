/*
 * Defines a family of small lazy sequences, each of which yields the two node values handed to its
 * constructor and then a fixed string, three items in all. A sequence object only stores its two
 * nodes. GetEnumerator makes a new Enumerator that holds a reference to that sequence, and each
 * MoveNext reads the node fields through that reference while stepping an integer state from 1
 * through 3 to 0. Callers must call MoveNext and get true before reading Current, which is typed
 * object because the items mix nodes and a string. Position counts the items handed out so far,
 * and each class ends with a different fixed string.
 */
using System.Xml.Schema;
using System.Collections;
using System.Data.SqlClient;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
	{
		private partial class seq1339_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Steps through the three items by state: 1 gives the first node, 2 the second
				/// node, 3 the fixed string, and 0 means the sequence is used up. For example, four
				/// calls return true, true, true and false, and Current is the first node, then the
				/// second node, then "BSLSCF".
				/// </summary>
				public bool MoveNext()
				{
					// Every live state reaches a case that returns, so the loop body runs once per
					// call. It only falls through to the final return false when state is already
					// 0.
					while (state != 0) switch (state) {
						
						case 1:
							state = 2;
							// The node is read from the enclosing sequence at this moment, so a
							// null node is yielded as a null item and MoveNext still returns true.
							current = closure.var1_create_attribute_qname;
							// pos counts the items handed out, so after this step Position is 1.
							pos++;
							return true;
						
						case 2:
							state = 3;
							// Second item. State 3 is set first so the next call moves on to the
							// string.
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						
						case 3:
							// Setting state to 0 before returning makes the next call skip the
							// loop and report the end.
							state = 0;
							// The last item is a string, not a node, so whatever reads Current has
							// to handle both types.
							current = "BSLSCF";
							pos++;
							return true;
						
					}
					// Reached only when state is 0. current keeps the last item and pos stays at
					// 3, because neither is touched on this path.
					return false;
				}
				
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Three-item sequence: the two nodes given to the constructor, then the string "SFLSTOT".
		/// </summary>
		private class seq1340_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Each call makes a fresh enumerator starting at state 1, so separate loops over one
			/// sequence run independently while sharing its two stored nodes.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new seq1340_seq_.Enumerator(this);
			}

			/// <summary>
			/// Read by the nested Enumerator through its closure reference. C# allows this because
			/// a nested class can reach the private members of the class that contains it.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Stores both nodes as given, with no null check; nothing is enumerated until MoveNext
			/// is called.
			/// </summary>
			public seq1340_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// closure is the sequence whose node fields each MoveNext reads.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_4.seq1340_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					// Going back to state 1 makes the next MoveNext yield the first node again,
					// and resetting pos to 0 lets Position count afresh.
					state = 1;
					pos = 0;
				}
				
				private MappingMapToExcel_file_4.seq1340_seq_ closure;
				
				/// <summary>
				/// Number of items produced so far: 0 before the first MoveNext, 3 once the string
				/// is yielded, and still 3 after MoveNext returns false.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				/// <summary>
				/// Meaningful only after MoveNext returned true. Before that it is null, the
				/// default of the field below.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Typed object because this sequence mixes IMFNode items with a string.
				/// </summary>
				private object current;
				private int pos;
				
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the first node; 0 marks the end.
				/// </summary>
				private int state = 1;
				
				public bool MoveNext()
				{
					// Each of states 1 to 3 returns from inside the switch, so one call advances
					// exactly one item.
					while (state != 0) switch (state) {
						
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						
						case 3:
							state = 0;
							// After this step, state 0 makes every later MoveNext return false.
							current = "SFLSTOT";
							pos++;
							return true;
						
					}
					return false;
				}
				
				/// <summary>
				/// Nothing to release, because the enumerator holds only a reference to its
				/// sequence and plain value fields.
				/// </summary>
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Same three-step layout as the sequence above, ending with "SFLSA".
		/// </summary>
		private class seq1341_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each enumerator gets its own state and pos, so two loops over this object do not
				// disturb each other.
				return new seq1341_seq_.Enumerator(this);
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Keeps the two nodes for later reads; a null argument becomes a null item rather than
			/// an error.
			/// </summary>
			public seq1341_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq1341_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				private MappingMapToExcel_file_4.seq1341_seq_ closure;
				
				/// <summary>
				/// Counts items yielded so far, for example 2 after the second MoveNext.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return current;
					}
				}
				private object current;
				private int pos;
				
				/// <summary>
				/// The field initializer sets the start state, so a new enumerator begins at the
				/// first node.
				/// </summary>
				private int state = 1;
				
				public bool MoveNext()
				{
					while (state != 0) switch (state) {
						
						case 1:
							state = 2;
							// First item: the first node stored in the sequence.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						
						case 3:
							state = 0;
							// Third and last item; state is already 0, so the next call falls to
							// return false.
							current = "SFLSA";
							pos++;
							return true;
						
					}
					// Only reached at the end, where Current keeps showing "SFLSA".
					return false;
				}
				
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Yields the two constructor nodes and then "SFLSCU".
		/// </summary>
		private class seq1342_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				// The enumerator keeps a reference to this object instead of copies of its fields,
				// and the fields are set only in the constructor.
				return new seq1342_seq_.Enumerator(this);
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq1342_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq1342_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				private MappingMapToExcel_file_4.seq1342_seq_ closure;
				
				/// <summary>
				/// Goes 0, 1, 2, 3 as MoveNext succeeds and does not change after the end.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return current;
					}
				}
				private object current;
				private int pos;
				
				/// <summary>
				/// 1, 2 and 3 pick the next item to yield; 0 means done.
				/// </summary>
				private int state = 1;
				
				public bool MoveNext()
				{
					while (state != 0) switch (state) {
						
						case 1:
							state = 2;
							// The node is returned as stored, with no conversion to text.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						
						case 3:
							state = 0;
							current = "SFLSCU";
							pos++;
							return true;
						
					}
					// End of sequence: MoveNext stays false on every later call and pos remains 3.
					return false;
				}
				
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Holds two nodes and enumerates them before the string "SFLSCF".
		/// </summary>
		private class seq1343_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				// A new enumerator per call, each starting before the first item.
				return new seq1343_seq_.Enumerator(this);
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Storing the nodes is all the constructor does; the work happens during MoveNext.
			/// </summary>
			public seq1343_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq1343_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				private MappingMapToExcel_file_4.seq1343_seq_ closure;
				
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					// Returns the item set by the last successful MoveNext, which is null if
					// MoveNext has not been called.
					get
					{
						return current;
					}
				}
				private object current;
				private int pos;
				
				private int state = 1;
				
				/// <summary>
				/// Each true result moves state forward by one; for example, state 2 yields the
				/// second node and leaves state at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state) {
						
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						
						case 3:
							state = 0;
							// Last item; later calls find state 0 and return false.
							current = "SFLSCF";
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

		/// <summary>
		/// Sequence of the two given nodes followed by "STLSTOT".
		/// </summary>
		private class seq1344_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Enumerators made here share this sequence's nodes but keep separate positions.
				return new seq1344_seq_.Enumerator(this);
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// No validation of the arguments; whatever is passed, including null, is what gets
			/// enumerated.
			/// </summary>
			public seq1344_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq1344_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				private MappingMapToExcel_file_4.seq1344_seq_ closure;
				
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return current;
					}
				}
				private object current;
				private int pos;
				
				/// <summary>
				/// Initial state 1 points at the first node.
				/// </summary>
				private int state = 1;
				
				public bool MoveNext()
				{
					while (state != 0) switch (state) {
						
						case 1:
							state = 2;
							// Reads the first node through closure at the time of the call.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						
						case 3:
							state = 0;
							// Final item. state is set to 0 first, so the sequence ends after it.
							current = "STLSTOT";
							pos++;
							return true;
						
					}
					// Returned once the three items are used up; current and pos are left as they
					// were.
					return false;
				}
				
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Three items: two nodes from the constructor, then "STLSA".
		/// </summary>
		private class seq1345_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Fresh state machine per call, starting at the first node.
				return new seq1345_seq_.Enumerator(this);
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq1345_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq1345_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				private MappingMapToExcel_file_4.seq1345_seq_ closure;
				
				/// <summary>
				/// Items produced so far; it equals 3 after a full pass.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return current;
					}
				}
				private object current;
				private int pos;
				
				/// <summary>
				/// State 1 means nothing has been yielded yet.
				/// </summary>
				private int state = 1;
				
				public bool MoveNext()
				{
					while (state != 0) switch (state) {
						
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						
						case 2:
							state = 3;
							// Second node; the next call moves on to the string.
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						
						case 3:
							state = 0;
							// Ends the sequence with a fixed string instead of a node.
							current = "STLSA";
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

		/// <summary>
		/// Yields its two nodes and then "STLSCU".
		/// </summary>
		private class seq1346_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns an independent enumerator over the same two nodes.
				return new seq1346_seq_.Enumerator(this);
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq1346_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq1346_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				private MappingMapToExcel_file_4.seq1346_seq_ closure;
				
				/// <summary>
				/// 0 before the first item, then one more for each true MoveNext.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return current;
					}
				}
				private object current;
				private int pos;
				
				/// <summary>
				/// Start state; 1 selects the first node.
				/// </summary>
				private int state = 1;
				
				public bool MoveNext()
				{
					while (state != 0) switch (state) {
						
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						
						case 3:
							state = 0;
							// Third item; state 0 is set just before it so the sequence stops
							// afterwards.
							current = "STLSCU";
							pos++;
							return true;
						
					}
					return false;
				}
				
				/// <summary>
				/// No resources are held, so disposing does nothing.
				/// </summary>
				public void Dispose()
				{
				}
			}

		}

		/// <summary>
		/// Two nodes from the constructor, then "STLSCF".
		/// </summary>
		private class seq1347_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Creates a new enumerator; this sequence object holds no position of its own.
				return new seq1347_seq_.Enumerator(this);
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Only stores the nodes; null is accepted and later yielded as a null item.
			/// </summary>
			public seq1347_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq1347_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				private MappingMapToExcel_file_4.seq1347_seq_ closure;
				
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return current;
					}
				}
				private object current;
				private int pos;
				
				/// <summary>
				/// Begins at the first item.
				/// </summary>
				private int state = 1;
				
				public bool MoveNext()
				{
					while (state != 0) switch (state) {
						
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						
						case 3:
							state = 0;
							// Last of three items; afterwards MoveNext returns false.
							current = "STLSCF";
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

		/// <summary>
		/// Sequence of the two stored nodes followed by "LTLSTOT".
		/// </summary>
		private class seq1348_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Separate enumerators keep separate state and pos values.
				return new seq1348_seq_.Enumerator(this);
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq1348_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq1348_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				private MappingMapToExcel_file_4.seq1348_seq_ closure;
				
				/// <summary>
				/// Count of items yielded; it stops at 3.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return current;
					}
				}
				private object current;
				private int pos;
				
				/// <summary>
				/// 1 means the next MoveNext yields the first node.
				/// </summary>
				private int state = 1;
				
				public bool MoveNext()
				{
					while (state != 0) switch (state) {
						
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						
						case 3:
							state = 0;
							// Final item; state 0 ends the sequence.
							current = "LTLSTOT";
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

		/// <summary>
		/// Yields two nodes, then "LTLSA".
		/// </summary>
		private class seq1349_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each enumeration starts fresh from state 1.
				return new seq1349_seq_.Enumerator(this);
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq1349_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq1349_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				private MappingMapToExcel_file_4.seq1349_seq_ closure;
				
				/// <summary>
				/// Rises by one with each item and reaches 3 at the string.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return current;
					}
				}
				private object current;
				private int pos;
				
				private int state = 1;
				
				public bool MoveNext()
				{
					// Returns inside the switch for states 1 to 3; state 0 skips straight to
					// false.
					while (state != 0) switch (state) {
						
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						
						case 3:
							state = 0;
							// String item that ends the sequence.
							current = "LTLSA";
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

		/// <summary>
		/// Two constructor nodes followed by "LTLSCU".
		/// </summary>
		private class seq1350_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Enumerators share this sequence's stored nodes.
				return new seq1350_seq_.Enumerator(this);
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq1350_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq1350_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				private MappingMapToExcel_file_4.seq1350_seq_ closure;
				
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return current;
					}
				}
				private object current;
				private int pos;
				
				/// <summary>
				/// Fresh enumerators begin here at the first node.
				/// </summary>
				private int state = 1;
				
				public bool MoveNext()
				{
					while (state != 0) switch (state) {
						
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						
						case 3:
							state = 0;
							// Last item, after which state is 0.
							current = "LTLSCU";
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

		/// <summary>
		/// Enumerates two nodes, then "LTLSCF".
		/// </summary>
		private class seq1351_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns an enumerator starting before the first node.
				return new seq1351_seq_.Enumerator(this);
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq1351_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq1351_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				private MappingMapToExcel_file_4.seq1351_seq_ closure;
				
				/// <summary>
				/// How many items have been yielded so far, from 0 up to 3.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return current;
					}
				}
				private object current;
				private int pos;
				
				private int state = 1;
				
				public bool MoveNext()
				{
					while (state != 0) switch (state) {
						
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						
						case 3:
							state = 0;
							// Closing string item; the next MoveNext returns false.
							current = "LTLSCF";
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

		/// <summary>
		/// Two stored nodes followed by "RACELSTOT".
		/// </summary>
		private class seq1352_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				// A fresh enumerator per call, independent of any others.
				return new seq1352_seq_.Enumerator(this);
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq1352_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq1352_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				private MappingMapToExcel_file_4.seq1352_seq_ closure;
				
				/// <summary>
				/// Starts at 0 and ends at 3 after the string.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return current;
					}
				}
				private object current;
				private int pos;
				
				private int state = 1;
				
				public bool MoveNext()
				{
					while (state != 0) switch (state) {
						
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						
						case 3:
							state = 0;
							// Final item; state 0 stops further output.
							current = "RACELSTOT";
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

		/// <summary>
		/// Yields two nodes, then "RACELSA".
		/// </summary>
		private class seq1353_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each enumerator starts from state 1 and shares this sequence's nodes.
				return new seq1353_seq_.Enumerator(this);
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq1353_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq1353_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				private MappingMapToExcel_file_4.seq1353_seq_ closure;
				
				/// <summary>
				/// Items yielded so far, 3 once the sequence is finished.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return current;
					}
				}
				private object current;
				private int pos;
				
				private int state = 1;
				
				public bool MoveNext()
				{
					while (state != 0) switch (state) {
						
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						
						case 3:
							state = 0;
							// Third item, which ends the sequence.
							current = "RACELSA";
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

		/// <summary>
		/// Two nodes from the constructor, then "RACELSCU".
		/// </summary>
		private class seq1354_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Creates an independent enumerator over this sequence.
				return new seq1354_seq_.Enumerator(this);
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			public seq1354_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq1354_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				private MappingMapToExcel_file_4.seq1354_seq_ closure;
				
				/// <summary>
				/// Counts successful MoveNext calls, up to 3.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return current;
					}
				}
				private object current;
				private int pos;
				
				private int state = 1;
				
				public bool MoveNext()
				{
					while (state != 0) switch (state) {
						
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						
						case 3:
							state = 0;
							// Last item; the following call returns false.
							current = "RACELSCU";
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

		/// <summary>
		/// Enumerates its two nodes and ends with "RACELSCF".
		/// </summary>
		private class seq1355_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call starts a new pass at the first node.
				return new seq1355_seq_.Enumerator(this);
			}

			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Stores the nodes unchanged for the enumerator to read later.
			/// </summary>
			public seq1355_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				public Enumerator(MappingMapToExcel_file_4.seq1355_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				private MappingMapToExcel_file_4.seq1355_seq_ closure;
				
				/// <summary>
				/// 0 before enumeration starts, 3 after the final string.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				public object Current
				{
					get
					{
						return current;
					}
				}
				private object current;
				private int pos;
				
				/// <summary>
				/// Initial state selects the first node.
				/// </summary>
				private int state = 1;
				
				public bool MoveNext()
				{
					while (state != 0) switch (state) {
						
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						
						case 3:
							state = 0;
							// Final string item; state 0 ends the sequence after it.
							current = "RACELSCF";
							pos++;
							return true;
						
					}
					// Reached once all three items are used up; Current still shows "RACELSCF".
					return false;
				}
				
				public void Dispose()
				{
				}
			}

		}

	}
}
