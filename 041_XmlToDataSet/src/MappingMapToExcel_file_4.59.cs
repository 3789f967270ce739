/*
 * Builds small lazy sequences inside MappingMapToExcel_file_4, each from two IMFNode values, and
 * yields those two nodes followed by one fixed string. A caller constructs a seqNNN_seq_ object
 * with the two nodes and enumerates it through GetEnumerator, which creates a new Enumerator
 * holding a reference back to that object. The enumerator moves an integer state from 1 to 2 to 3
 * and then to 0, returns one item per MoveNext, and returns false once state is 0. From
 * seq664_seq_ to seq681_seq_ the code differs only in the string literal returned as the third
 * item. Position counts the items produced, and Current is typed object because the items mix
 * nodes and a string.
 */
using System.Collections;
using System.Collections.Generic;
using Altova.Mapforce;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
{

	
	// function name: "seq"
	private class seq664_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// First of the two nodes stored by the constructor, and the enumerator yields it as item
		/// 1. Nothing checks it for null, so a null here comes out as a null Current while MoveNext
		/// still returns true.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
		/// <summary>
		/// Stores both nodes by reference and does no other work. Enumeration starts later through
		/// GetEnumerator, so the enumerator sees whatever these fields hold at the time MoveNext
		/// runs.
		/// </summary>
		public seq664_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			/// <summary>
			/// Holds the last item handed out. It is null before the first MoveNext, and after the
			/// sequence ends it keeps the string literal, because the path that returns false never
			/// clears it.
			/// </summary>
			object current;
			/// <summary>
			/// Counts the items produced so far. It is incremented once for each true return, so it
			/// equals the 1-based index of the current item.
			/// </summary>
			int pos;
			/// <summary>
			/// Reference back to the owning sequence. Node values are read through it at each step
			/// rather than being copied when the enumerator is created.
			/// </summary>
			private MappingMapToExcel_file_4.seq664_seq_ closure;
			/// <summary>
			/// Drives the step machine: 1 yields the first node, 2 the second node and 3 the
			/// string. 0 is the finished state, and no case matches it.
			/// </summary>
			int state = 1;
			
			public Enumerator(MappingMapToExcel_file_4.seq664_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position
			{
				get { return pos; }
			}
			
			public object Current
			{
				get { return current; }
			}
			
			/// <summary>
			/// Trace with nodes a and b: the first call gives a with Position 1, the second gives b
			/// with Position 2, and the third gives "NetWorthOfUTDivn" with Position 3. The fourth
			/// call returns false and leaves Position at 3.
			/// </summary>
			public bool MoveNext()
			{
				// The loop body runs at most once. Each case returns, and a state with no matching
				// case reaches the break, so the loop never repeats.
				while (true)
				{
					switch (state)
					{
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
							current = "NetWorthOfUTDivn";
							pos++;
							return true;
					}
					// Reached only when state is not 1, 2 or 3, which in practice means 0 after
					// the third item. It ends the sequence.
					break;
				}
				return false;
			}
			
			public void Dispose()
			{
			}
		}
		
		/// <summary>
		/// Each call returns a new enumerator that starts at state 1. The same sequence object can
		/// therefore be enumerated more than once, and separate enumerators keep separate progress.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_4.seq664_seq_.Enumerator(this);
		}
	}



	
	// function name: "seq"
	private class seq665_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
		/// <summary>
		/// Same shape as seq664_seq_. Only the literal yielded in the third step, "CGSlumpSale",
		/// differs.
		/// </summary>
		public seq665_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;
			private MappingMapToExcel_file_4.seq665_seq_ closure;
			/// <summary>
			/// Starts at 1 rather than 0 because 0 is the finished state. A new enumerator
			/// therefore begins at the first node without any setup call.
			/// </summary>
			int state = 1;
			
			public Enumerator(MappingMapToExcel_file_4.seq665_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position
			{
				get { return pos; }
			}
			
			public object Current
			{
				// Typed object because the sequence mixes two IMFNode items with a string.
				// Consumers must check the type of each item before using it.
				get { return current; }
			}
			
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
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
						// State is set to 0 before this return, so the next MoveNext matches no
						// case and returns false.
						case 3:
							state = 0;
							current = "CGSlumpSale";
							pos++;
							return true;
					}
					break;
				}
				return false;
			}
			
			public void Dispose()
			{
			}
		}
		
		/// <summary>
		/// A new enumerator per call, so enumerating this object twice yields the same three items
		/// twice.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_4.seq665_seq_.Enumerator(this);
		}
	}




	
	// function name: "seq"
	private class seq666_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
		/// <summary>
		/// Holds the two nodes that this sequence places ahead of its fixed string "DednUs54s".
		/// </summary>
		public seq666_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		
		/// <summary>
		/// Implements Altova.Mapforce.IMFEnumerator. It needs only the closure reference plus the
		/// state, position and current fields below.
		/// </summary>
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;
			private MappingMapToExcel_file_4.seq666_seq_ closure;
			int state = 1;
			
			public Enumerator(MappingMapToExcel_file_4.seq666_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position
			{
				// Returns 0 before the first MoveNext, then 1, 2 and 3 as each item is produced.
				// It does not advance when MoveNext returns false.
				get { return pos; }
			}
			
			public object Current
			{
				get { return current; }
			}
			
			public bool MoveNext()
			{
				while (true)
				{
					// The switch on state picks the single step to perform. The fixed order is
					// first node, second node, then the literal.
					switch (state)
					{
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
						// Third and last item, the fixed string "DednUs54s". After it, state 0
						// ends the sequence.
						case 3:
							state = 0;
							current = "DednUs54s";
							pos++;
							return true;
					}
					break;
				}
				return false;
			}
			
			public void Dispose()
			{
			}
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_4.seq666_seq_.Enumerator(this);
		}
	}




	
	// function name: "seq"
	private class seq667_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
		/// <summary>
		/// Captures the two nodes only. The literal "NetCGSlumpSale" is fixed in MoveNext and is
		/// not passed in.
		/// </summary>
		public seq667_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;
			private MappingMapToExcel_file_4.seq667_seq_ closure;
			int state = 1;
			
			/// <summary>
			/// Only stores the closure. State is already 1 from its initializer, so MoveNext can be
			/// called right away.
			/// </summary>
			public Enumerator(MappingMapToExcel_file_4.seq667_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position
			{
				get { return pos; }
			}
			
			public object Current
			{
				get { return current; }
			}
			
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
						// The first step sets state to 2 before returning, so the next call
						// continues with the second node.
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
							// Fixed third item for this sequence.
							current = "NetCGSlumpSale";
							pos++;
							return true;
					}
					break;
				}
				return false;
			}
			
			/// <summary>
			/// Empty because the enumerator owns no resources, only references to the closure and
			/// the current item.
			/// </summary>
			public void Dispose()
			{
			}
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_4.seq667_seq_.Enumerator(this);
		}
	}




	
	// function name: "seq"
	private class seq668_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
		/// <summary>
		/// Node arguments are kept in order: the first becomes item 1 and the second becomes item 2
		/// of the enumeration.
		/// </summary>
		public seq668_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;
			private MappingMapToExcel_file_4.seq668_seq_ closure;
			/// <summary>
			/// A new enumerator per GetEnumerator call starts here, independent of any other
			/// enumerator over the same closure.
			/// </summary>
			int state = 1;
			
			public Enumerator(MappingMapToExcel_file_4.seq668_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position
			{
				get { return pos; }
			}
			
			public object Current
			{
				get { return current; }
			}
			
			public bool MoveNext()
			{
				while (true)
				{
					// Example: after two true returns, Position is 2 and Current is the second
					// node. The next call sets Current to "FullConsiderationOtherAsset" and
					// Position to 3.
					switch (state)
					{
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
							current = "FullConsiderationOtherAsset";
							pos++;
							return true;
					}
					// Leaves the loop when state matched no case; control then goes to the return
					// false below.
					break;
				}
				return false;
			}
			
			public void Dispose()
			{
			}
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			// Each enumerator is bound to this object, so changes to the closure fields show up in
			// later MoveNext calls of an enumerator that is still running.
			return new MappingMapToExcel_file_4.seq668_seq_.Enumerator(this);
		}
	}



	
	// function name: "seq"
	private class seq669_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
		/// <summary>
		/// Same pattern as the earlier seq classes, with "AquisitCost" as the third item.
		/// </summary>
		public seq669_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;
			private MappingMapToExcel_file_4.seq669_seq_ closure;
			/// <summary>
			/// The sequence always has exactly three items for a new enumerator: states 1, 2 and 3
			/// each return true once.
			/// </summary>
			int state = 1;
			
			public Enumerator(MappingMapToExcel_file_4.seq669_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position
			{
				get { return pos; }
			}
			
			public object Current
			{
				get { return current; }
			}
			
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
						// Step one: yields the closure's first node and moves on to state 2.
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
						// Step three sets state to 0 so that the sequence stops after this
						// literal.
						case 3:
							state = 0;
							current = "AquisitCost";
							pos++;
							return true;
					}
					break;
				}
				return false;
			}
			
			public void Dispose()
			{
			}
		}
		
		/// <summary>
		/// Enumeration is lazy: nothing is read from the closure until MoveNext is called on the
		/// returned enumerator.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_4.seq669_seq_.Enumerator(this);
		}
	}




	
	// function name: "seq"
	private class seq670_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
		/// <summary>
		/// Stores the two nodes for a sequence that ends with "ImproveCost".
		/// </summary>
		public seq670_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;
			private MappingMapToExcel_file_4.seq670_seq_ closure;
			/// <summary>
			/// Values outside 1 to 3 match no case in MoveNext, so any of them makes it return
			/// false.
			/// </summary>
			int state = 1;
			
			public Enumerator(MappingMapToExcel_file_4.seq670_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position
			{
				get { return pos; }
			}
			
			public object Current
			{
				// Valid only after MoveNext returned true. Before that it is null, and after the
				// end it still holds the last literal.
				get { return current; }
			}
			
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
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
						// Third item: the literal "ImproveCost", with Position becoming 3.
						case 3:
							state = 0;
							current = "ImproveCost";
							pos++;
							return true;
					}
					break;
				}
				return false;
			}
			
			public void Dispose()
			{
			}
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_4.seq670_seq_.Enumerator(this);
		}
	}




	
	// function name: "seq"
	private class seq671_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
		/// <summary>
		/// Nodes are taken as given. Duplicate or identical nodes are yielded twice, since nothing
		/// compares them.
		/// </summary>
		public seq671_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;
			private MappingMapToExcel_file_4.seq671_seq_ closure;
			/// <summary>
			/// Step counter for the three-item walk over the first node, second node and
			/// "ExpOnTrans".
			/// </summary>
			int state = 1;
			
			public Enumerator(MappingMapToExcel_file_4.seq671_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position
			{
				get { return pos; }
			}
			
			public object Current
			{
				get { return current; }
			}
			
			public bool MoveNext()
			{
				// A single pass through the loop: each case returns, and an unmatched state breaks
				// out to return false.
				while (true)
				{
					switch (state)
					{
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
							// Fixed third value. Current changes from an IMFNode to a string here.
							current = "ExpOnTrans";
							pos++;
							return true;
					}
					break;
				}
				return false;
			}
			
			public void Dispose()
			{
			}
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_4.seq671_seq_.Enumerator(this);
		}
	}




	
	// function name: "seq"
	private class seq672_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
		/// <summary>
		/// Same pattern, ending with the literal "TotalDedn".
		/// </summary>
		public seq672_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;
			private MappingMapToExcel_file_4.seq672_seq_ closure;
			/// <summary>
			/// Initial state 1 points at the first node. Position starts at 0, the default value of
			/// the int field.
			/// </summary>
			int state = 1;
			
			public Enumerator(MappingMapToExcel_file_4.seq672_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position
			{
				get { return pos; }
			}
			
			public object Current
			{
				get { return current; }
			}
			
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
						// The state advances before the return, so each call produces the next
						// item exactly once.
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
							// Last item of this sequence.
							current = "TotalDedn";
							pos++;
							return true;
					}
					break;
				}
				return false;
			}
			
			public void Dispose()
			{
			}
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			// Fresh enumerator per call, so enumerations of this object do not interfere with each
			// other.
			return new MappingMapToExcel_file_4.seq672_seq_.Enumerator(this);
		}
	}



	
	// function name: "seq"
	private class seq673_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
		/// <summary>
		/// Keeps both nodes for a sequence that yields them and then "BalanceCG".
		/// </summary>
		public seq673_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;
			/// <summary>
			/// Nodes are looked up through this reference at the moment of each step.
			/// </summary>
			private MappingMapToExcel_file_4.seq673_seq_ closure;
			int state = 1;
			
			public Enumerator(MappingMapToExcel_file_4.seq673_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position
			{
				// Position is 3 once "BalanceCG" has been produced, and it stays 3 after the end.
				get { return pos; }
			}
			
			public object Current
			{
				get { return current; }
			}
			
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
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
							// Third and final item. The following MoveNext returns false.
							current = "BalanceCG";
							pos++;
							return true;
					}
					break;
				}
				return false;
			}
			
			public void Dispose()
			{
			}
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_4.seq673_seq_.Enumerator(this);
		}
	}




	
	// function name: "seq"
	private class seq674_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
		/// <summary>
		/// Same pattern as the others, with "LossSec94of7Or94of8" as the final item.
		/// </summary>
		public seq674_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;
			private MappingMapToExcel_file_4.seq674_seq_ closure;
			/// <summary>
			/// 1 is the starting state and 0 is terminal.
			/// </summary>
			int state = 1;
			
			public Enumerator(MappingMapToExcel_file_4.seq674_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position
			{
				get { return pos; }
			}
			
			public object Current
			{
				get { return current; }
			}
			
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
						// Example: for nodes a and b, this case returns a and sets Position to 1.
						case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						// Second step: yields the closure's second node and sets state 3 for the
						// literal.
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							// Fixed third item for this sequence.
							current = "LossSec94of7Or94of8";
							pos++;
							return true;
					}
					break;
				}
				return false;
			}
			
			public void Dispose()
			{
			}
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_4.seq674_seq_.Enumerator(this);
		}
	}




	
	// function name: "seq"
	private class seq675_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
		/// <summary>
		/// Stores the two nodes that come ahead of "ExemptionOrDednUs54s".
		/// </summary>
		public seq675_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;
			private MappingMapToExcel_file_4.seq675_seq_ closure;
			int state = 1;
			
			public Enumerator(MappingMapToExcel_file_4.seq675_seq_ closure)
			{
				// Holds no item yet: Current stays null until the first MoveNext.
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position
			{
				get { return pos; }
			}
			
			public object Current
			{
				get { return current; }
			}
			
			public bool MoveNext()
			{
				while (true)
				{
					// Chooses the step by state. Only 1, 2 and 3 produce items.
					switch (state)
					{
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
							current = "ExemptionOrDednUs54s";
							pos++;
							return true;
					}
					// End of the sequence once state is 0.
					break;
				}
				return false;
			}
			
			public void Dispose()
			{
			}
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_4.seq675_seq_.Enumerator(this);
		}
	}




	
	// function name: "seq"
	private class seq676_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
		/// <summary>
		/// Same pattern, with "BalCG" as the third item.
		/// </summary>
		public seq676_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;
			private MappingMapToExcel_file_4.seq676_seq_ closure;
			int state = 1;
			
			public Enumerator(MappingMapToExcel_file_4.seq676_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				// Sets the state to the value that the third step also leaves behind.
				state = 0;
				pos = 0;
			}
			
			public int Position
			{
				get { return pos; }
			}
			
			public object Current
			{
				get { return current; }
			}
			
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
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
							// Third item. Its Position is 3.
							current = "BalCG";
							pos++;
							return true;
					}
					break;
				}
				return false;
			}
			
			public void Dispose()
			{
			}
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			// Each call creates its own enumerator starting at the first node.
			return new MappingMapToExcel_file_4.seq676_seq_.Enumerator(this);
		}
	}



	
	// function name: "seq"
	private class seq677_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
		/// <summary>
		/// Stores the nodes for the sequence that ends with "DeemedSTCGDeprAsset".
		/// </summary>
		public seq677_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;
			private MappingMapToExcel_file_4.seq677_seq_ closure;
			/// <summary>
			/// Each true return moves this state forward by one step in the order 1, 2, 3, then 0.
			/// </summary>
			int state = 1;
			
			public Enumerator(MappingMapToExcel_file_4.seq677_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position
			{
				get { return pos; }
			}
			
			public object Current
			{
				get { return current; }
			}
			
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
						case 1:
							state = 2;
							// First item, read from the closure when this step runs.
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
							// Final item. After it, the switch finds no case and the sequence
							// ends.
							current = "DeemedSTCGDeprAsset";
							pos++;
							return true;
					}
					break;
				}
				return false;
			}
			
			public void Dispose()
			{
			}
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_4.seq677_seq_.Enumerator(this);
		}
	}




	
	// function name: "seq"
	private class seq678_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
		/// <summary>
		/// Same pattern, with "AmtDeemedCGSec54" as the final item.
		/// </summary>
		public seq678_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;
			private MappingMapToExcel_file_4.seq678_seq_ closure;
			/// <summary>
			/// Starts at 1 so that the first MoveNext yields the first node.
			/// </summary>
			int state = 1;
			
			public Enumerator(MappingMapToExcel_file_4.seq678_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position
			{
				get { return pos; }
			}
			
			public object Current
			{
				get { return current; }
			}
			
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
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
							// The third call returns this literal. A fourth call returns false.
							current = "AmtDeemedCGSec54";
							pos++;
							return true;
					}
					break;
				}
				return false;
			}
			
			public void Dispose()
			{
			}
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			// New, independent enumerator per call.
			return new MappingMapToExcel_file_4.seq678_seq_.Enumerator(this);
		}
	}




	
	// function name: "seq"
	private class seq679_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
		/// <summary>
		/// Stores the two nodes placed ahead of "TotalSTCG".
		/// </summary>
		public seq679_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;
			private MappingMapToExcel_file_4.seq679_seq_ closure;
			/// <summary>
			/// Step counter for this enumerator. It is shared with nothing else.
			/// </summary>
			int state = 1;
			
			public Enumerator(MappingMapToExcel_file_4.seq679_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position
			{
				get { return pos; }
			}
			
			public object Current
			{
				get { return current; }
			}
			
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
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
							// Third and last item.
							current = "TotalSTCG";
							pos++;
							return true;
					}
					break;
				}
				return false;
			}
			
			public void Dispose()
			{
			}
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_4.seq679_seq_.Enumerator(this);
		}
	}



	
	// function name: "seq"
	private class seq680_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
		/// <summary>
		/// Same pattern, with "STCGSec111A" as the third item.
		/// </summary>
		public seq680_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;
			private MappingMapToExcel_file_4.seq680_seq_ closure;
			/// <summary>
			/// The sequence has three items for a new enumerator.
			/// </summary>
			int state = 1;
			
			public Enumerator(MappingMapToExcel_file_4.seq680_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position
			{
				get { return pos; }
			}
			
			public object Current
			{
				get { return current; }
			}
			
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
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
							// Final literal for this sequence. The next MoveNext returns false.
							current = "STCGSec111A";
							pos++;
							return true;
					}
					break;
				}
				return false;
			}
			
			public void Dispose()
			{
			}
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new MappingMapToExcel_file_4.seq680_seq_.Enumerator(this);
		}
	}




	
	// function name: "seq"
	private class seq681_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
		/// <summary>
		/// Stores the two nodes placed ahead of "STCGNotSec111A".
		/// </summary>
		public seq681_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;
			private MappingMapToExcel_file_4.seq681_seq_ closure;
			/// <summary>
			/// Step counter, starting at the first node.
			/// </summary>
			int state = 1;
			
			public Enumerator(MappingMapToExcel_file_4.seq681_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position
			{
				get { return pos; }
			}
			
			public object Current
			{
				get { return current; }
			}
			
			public bool MoveNext()
			{
				while (true)
				{
					switch (state)
					{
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
							// Third item. Current becomes this string and Position becomes 3.
							current = "STCGNotSec111A";
							pos++;
							return true;
					}
					break;
				}
				return false;
			}
			
			public void Dispose()
			{
			}
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			// Fresh enumerator per call, bound to this object's two nodes.
			return new MappingMapToExcel_file_4.seq681_seq_.Enumerator(this);
		}
	}




	
	// function name: "seq"
	private partial class seq682_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		
		/// <summary>
		/// Stores both nodes by reference, as the other seq classes do.
		/// </summary>
		public seq682_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		
		partial class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;
			private MappingMapToExcel_file_4.seq682_seq_ closure;
			/// <summary>
			/// Starts at 1, matching the starting state of the other enumerators in this class.
			/// </summary>
			int state = 1;
			
			public Enumerator(MappingMapToExcel_file_4.seq682_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			/// <summary>
			/// Number of items produced so far. It is 0 for a new enumerator.
			/// </summary>
			public int Position
			{
				get { return pos; }
			}
		}
		
		public System.Collections.IEnumerator GetEnumerator()
		{
			// Each call returns a new enumerator tied to this object.
			return new MappingMapToExcel_file_4.seq682_seq_.Enumerator(this);
		}
	}
}
}
