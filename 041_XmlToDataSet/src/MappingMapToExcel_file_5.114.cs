/*
 * Builds small fixed sequences that each hand out three items: two nodes given to the sequence's
 * constructor, then a constant string that differs from class to class. GetEnumerator creates a
 * fresh Enumerator that keeps a reference to its owning sequence and reads the two node fields
 * from it only while MoveNext advances. MoveNext is an integer state machine. The enumerator
 * constructor sets state 1, each successful call moves it from 1 to 2, then 3, then 0, and state 0
 * matches no case, so every call after the third returns false. Position reports how many items
 * have been produced so far, and Current reports the last one stored.
 */
using System.Xml.Schema;
using System.Collections;
using System.Data.OleDb;
using Altova.Mapforce;



namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{

	private partial class seq1211_seq_ : System.Collections.IEnumerable
	{
		// enumerator
		private partial class Enumerator : IMFEnumerator
		{
			/// <summary>
			/// Yields the closure's first node, then its second node, then the string "LT4", moving
			/// state from 1 through 3 to 0. Once state is 0 no case matches, so false is returned
			/// and current keeps the last item.
			/// </summary>
			public bool MoveNext()
			{
				switch (state)
				{
					case 1:
							state = 2;
							// The node is read from the closure at the moment of this call, not
							// captured when the enumerator was created.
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
							// The third item is a string rather than a node, so anything reading
							// Current must cope with both kinds of value. Setting state to 0 here
							// makes this item the last.
							current = "LT4";
							pos++;
							return true;
						
				}
				// Reached only for state 0, that is after the third item. Repeated calls keep
				// returning false and leave current and pos untouched.
				return false;
			}

			/// <summary>
			/// Nothing is held that needs releasing, and state is left as it is.
			/// </summary>
			public void Dispose()
			{

			}
		}
	}

	/// <summary>
	/// Sequence of the two constructor nodes followed by "RACE4". Every enumerator made from one
	/// instance yields the same pair, because they all read these fields.
	/// </summary>
	private class seq1212_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// Yielded as the first item. It is stored as passed with no null check, so a null argument
		/// becomes a null first item.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;

		/// <summary>
		/// Yielded as the second item. If the same node is passed for both parameters it is yielded
		/// twice, because nothing removes duplicates.
		/// </summary>
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		// constructor
		public seq1212_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
	/*1*/	this.var1_create_attribute_qname = var1_create_attribute_qname;
	/*2*/	this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		// GetEnumerator
		public System.Collections.IEnumerator GetEnumerator()
		{
			// A new enumerator per call means that several loops over the same sequence advance
			// independently while sharing this instance as their closure.
			return new Enumerator(this);
		}
		// enumerator
		private class Enumerator : IMFEnumerator
		{
			/// <summary>
			/// Owning sequence, read for its two node fields in states 1 and 2. Being nested in it
			/// gives access to its private fields.
			/// </summary>
			private MappingMapToExcel_file_5.seq1212_seq_ closure;
			/// <summary>
			/// 0 means finished. The constructor replaces this initial 0 with 1 so that a new
			/// enumerator starts at the first item.
			/// </summary>
			private int state = 0;
			/// <summary>
			/// Stays null until the first successful MoveNext, since nothing assigns it before
			/// then.
			/// </summary>
			private object current;
			/// <summary>
			/// Counts items handed out: 0 before the first MoveNext and 3 once the sequence is
			/// exhausted, because the false path does not increment it.
			/// </summary>
			private int pos = 0;
	
			public Enumerator(MappingMapToExcel_file_5.seq1212_seq_ closure)
			{
				// Without this assignment state would remain 0, and the first MoveNext would
				// return false, giving an empty sequence.
				state = 1; // start
				this.closure = closure;
			}
			/// <summary>
			/// Trace for a new enumerator: call 1 yields the first node with pos 1, call 2 yields
			/// the second node with pos 2, call 3 yields "RACE4" with pos 3, and call 4 returns
			/// false with pos still 3.
			/// </summary>
			public bool MoveNext()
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
							current = "RACE4";
							pos++;
							return true;
						}
				}
				return false;
			}
			
			/// <summary>
			/// Sets state and pos to 0 and leaves current unchanged. State 0 is the same value
			/// MoveNext sets after handing out its third item.
			/// </summary>
			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}
			
			/// <summary>
			/// After a MoveNext that returned true, this is the 1-based index of Current within the
			/// three items.
			/// </summary>
			public int Position
			{
				get
				{
					return pos;
				}
			}

			/// <summary>
			/// Returns whatever the last successful MoveNext stored, without checking state. It
			/// gives null before the first call and the final string after the end, rather than
			/// throwing.
			/// </summary>
			public object Current
			{
				get
				{
					return current;
				}
			}
			/// <summary>
			/// Empty because the enumerator owns nothing that needs releasing; it holds only
			/// references to the sequence and the current item.
			/// </summary>
			public void Dispose()
			{

			}
		}
	}

	/// <summary>
	/// Sequence of the two constructor nodes followed by "DT3". Its enumerator follows the same
	/// three-step state machine as the other sequences.
	/// </summary>
	private class seq1213_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;

		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		// constructor
		public seq1213_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
	/*1*/	this.var1_create_attribute_qname = var1_create_attribute_qname;
	/*2*/	this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		// GetEnumerator
		public System.Collections.IEnumerator GetEnumerator()
		{
			// The enumerator is handed this instance rather than copies of the two fields, so it
			// reads them later, while MoveNext runs.
			return new Enumerator(this);
		}
		// enumerator
		private class Enumerator : IMFEnumerator
		{
			private MappingMapToExcel_file_5.seq1213_seq_ closure;
			private int state = 0;
			private object current;
			private int pos = 0;
	
			public Enumerator(MappingMapToExcel_file_5.seq1213_seq_ closure)
			{
				state = 1; // start
				this.closure = closure;
			}
			public bool MoveNext()
			{
				switch (state)
				{
					case 1:
						{
							// State is assigned before returning so that the next call resumes at
							// case 2.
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
							// State must drop to 0 before returning. If it stayed at 3, every
							// later call would yield "DT3" again and the loop would never end.
							state = 0;
							current = "DT3";
							pos++;
							return true;
						}
				}
				return false;
			}
			
			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}
			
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
			public void Dispose()
			{

			}
		}
	}

	/// <summary>
	/// Sequence of the two constructor nodes followed by "HPLS3". Enumerating it through the
	/// non-generic IEnumerable hands every item out as object.
	/// </summary>
	private class seq1214_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;

		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		// constructor
		public seq1214_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
	/*1*/	this.var1_create_attribute_qname = var1_create_attribute_qname;
	/*2*/	this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		// GetEnumerator
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		// enumerator
		private class Enumerator : IMFEnumerator
		{
			private MappingMapToExcel_file_5.seq1214_seq_ closure;
			private int state = 0;
			/// <summary>
			/// Typed object because it holds IMFNode values in the first two steps and a string in
			/// the last.
			/// </summary>
			private object current;
			private int pos = 0;
	
			public Enumerator(MappingMapToExcel_file_5.seq1214_seq_ closure)
			{
				state = 1; // start
				this.closure = closure;
			}
			public bool MoveNext()
			{
				switch (state)
				{
					case 1:
						{
							state = 2;
							current = closure.var1_create_attribute_qname;
							// Incremented only on the paths that return true, so pos always equals
							// the number of items produced.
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
							current = "HPLS3";
							pos++;
							return true;
						}
				}
				// This false is what makes a foreach loop stop after exactly three iterations.
				return false;
			}
			
			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}
			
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
			public void Dispose()
			{

			}
		}
	}

	/// <summary>
	/// Sequence of the two constructor nodes followed by "BP3". Construction only stores the nodes;
	/// nothing is read until enumeration starts.
	/// </summary>
	private class seq1215_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;

		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		// constructor
		public seq1215_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
	/*1*/	this.var1_create_attribute_qname = var1_create_attribute_qname;
	/*2*/	this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		// GetEnumerator
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		// enumerator
		private class Enumerator : IMFEnumerator
		{
			private MappingMapToExcel_file_5.seq1215_seq_ closure;
			private int state = 0;
			private object current;
			private int pos = 0;
	
			public Enumerator(MappingMapToExcel_file_5.seq1215_seq_ closure)
			{
				// State is assigned before the closure is stored. Neither is read until MoveNext,
				// so their order does not change the behaviour.
				state = 1; // start
				this.closure = closure;
			}
			public bool MoveNext()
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
							// Only the constant differs between these sequence classes; the state
							// numbering and the order of items are the same.
							current = "BP3";
							pos++;
							return true;
						}
				}
				return false;
			}
			
			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}
			
			public int Position
			{
				get
				{
					return pos;
				}
			}

			/// <summary>
			/// Reading Current does not advance the enumerator, so it can be read any number of
			/// times between MoveNext calls.
			/// </summary>
			public object Current
			{
				get
				{
					return current;
				}
			}
			public void Dispose()
			{

			}
		}
	}

	/// <summary>
	/// Sequence of the two constructor nodes followed by "BS3". It can be enumerated repeatedly,
	/// since each GetEnumerator call starts again from state 1.
	/// </summary>
	private class seq1216_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;

		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		// constructor
		public seq1216_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
	/*1*/	this.var1_create_attribute_qname = var1_create_attribute_qname;
	/*2*/	this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		// GetEnumerator
		public System.Collections.IEnumerator GetEnumerator()
		{
			// Repeated enumeration works only through new GetEnumerator calls. Each new enumerator
			// gets state 1 from its constructor.
			return new Enumerator(this);
		}
		// enumerator
		private class Enumerator : IMFEnumerator
		{
			private MappingMapToExcel_file_5.seq1216_seq_ closure;
			private int state = 0;
			private object current;
			private int pos = 0;
	
			public Enumerator(MappingMapToExcel_file_5.seq1216_seq_ closure)
			{
				state = 1; // start
				this.closure = closure;
			}
			public bool MoveNext()
			{
				switch (state)
				{
					case 1:
						{
							state = 2;
							// A null node passes through unchanged, so Current can be null here
							// even though MoveNext returned true.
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
							current = "BS3";
							pos++;
							return true;
						}
				}
				return false;
			}
			
			public void Reset()
			{
				// After this runs, Position reads 0 again.
				this.state = 0;
				this.pos = 0;
			}
			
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
			public void Dispose()
			{

			}
		}
	}

	/// <summary>
	/// Sequence of the two constructor nodes followed by "SF3". The items come out in a fixed
	/// order: first node, second node, constant.
	/// </summary>
	private class seq1217_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;

		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		// constructor
		public seq1217_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
	/*1*/	this.var1_create_attribute_qname = var1_create_attribute_qname;
	/*2*/	this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		// GetEnumerator
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		// enumerator
		private class Enumerator : IMFEnumerator
		{
			/// <summary>
			/// Assigned once by the enumerator constructor and only read afterwards.
			/// </summary>
			private MappingMapToExcel_file_5.seq1217_seq_ closure;
			private int state = 0;
			private object current;
			private int pos = 0;
	
			public Enumerator(MappingMapToExcel_file_5.seq1217_seq_ closure)
			{
				state = 1; // start
				this.closure = closure;
			}
			public bool MoveNext()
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
							// A constant literal, so every enumeration of every instance of this
							// class yields the same string as its third item.
							current = "SF3";
							pos++;
							return true;
						}
				}
				return false;
			}
			
			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}
			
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
			/// <summary>
			/// A foreach loop calls this when it finishes or is left early. Since the body is
			/// empty, stopping early has no side effects.
			/// </summary>
			public void Dispose()
			{

			}
		}
	}

	/// <summary>
	/// Sequence of the two constructor nodes followed by "ST3". It holds only the two node fields.
	/// </summary>
	private class seq1218_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;

		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		// constructor
		public seq1218_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
	/*1*/	this.var1_create_attribute_qname = var1_create_attribute_qname;
	/*2*/	this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		// GetEnumerator
		public System.Collections.IEnumerator GetEnumerator()
		{
			// The returned enumerator starts before the first item, so Current is null until
			// MoveNext is called.
			return new Enumerator(this);
		}
		// enumerator
		private class Enumerator : IMFEnumerator
		{
			private MappingMapToExcel_file_5.seq1218_seq_ closure;
			private int state = 0;
			private object current;
			private int pos = 0;
	
			public Enumerator(MappingMapToExcel_file_5.seq1218_seq_ closure)
			{
				state = 1; // start
				this.closure = closure;
			}
			public bool MoveNext()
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
							// After this item, Position reads 3, the total length of the sequence.
							current = "ST3";
							pos++;
							return true;
						}
				}
				return false;
			}
			
			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}
			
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
			public void Dispose()
			{

			}
		}
	}

	/// <summary>
	/// Sequence of the two constructor nodes followed by "LT3". It has the same shape as the "LT4"
	/// sequence, with a different constant.
	/// </summary>
	private class seq1219_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;

		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		// constructor
		public seq1219_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
	/*1*/	this.var1_create_attribute_qname = var1_create_attribute_qname;
	/*2*/	this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		// GetEnumerator
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		// enumerator
		private class Enumerator : IMFEnumerator
		{
			private MappingMapToExcel_file_5.seq1219_seq_ closure;
			private int state = 0;
			private object current;
			private int pos = 0;
	
			public Enumerator(MappingMapToExcel_file_5.seq1219_seq_ closure)
			{
				state = 1; // start
				this.closure = closure;
			}
			public bool MoveNext()
			{
				switch (state)
				{
					case 1:
						{
							state = 2;
							// Case 1 is entered only from the state set by the enumerator
							// constructor, since no other case moves state back to 1.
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
							current = "LT3";
							pos++;
							return true;
						}
				}
				// Also reached after Reset, which sets state to 0.
				return false;
			}
			
			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}
			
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
			public void Dispose()
			{

			}
		}
	}

	/// <summary>
	/// Sequence of the two constructor nodes followed by "RACE3".
	/// </summary>
	private class seq1220_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;

		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		// constructor
		public seq1220_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
	/*1*/	this.var1_create_attribute_qname = var1_create_attribute_qname;
	/*2*/	this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		// GetEnumerator
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		// enumerator
		private class Enumerator : IMFEnumerator
		{
			private MappingMapToExcel_file_5.seq1220_seq_ closure;
			private int state = 0;
			private object current;
			/// <summary>
			/// Stays at 3 through any number of calls after the sequence is exhausted.
			/// </summary>
			private int pos = 0;
	
			public Enumerator(MappingMapToExcel_file_5.seq1220_seq_ closure)
			{
				state = 1; // start
				this.closure = closure;
			}
			public bool MoveNext()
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
							// Once this string is handed out, state 0 sends every later call to
							// the false return below.
							current = "RACE3";
							pos++;
							return true;
						}
				}
				return false;
			}
			
			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}
			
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
			public void Dispose()
			{

			}
		}
	}

	/// <summary>
	/// Sequence of the two constructor nodes followed by "DT2".
	/// </summary>
	private class seq1221_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;

		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		// constructor
		public seq1221_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
	/*1*/	this.var1_create_attribute_qname = var1_create_attribute_qname;
	/*2*/	this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		// GetEnumerator
		public System.Collections.IEnumerator GetEnumerator()
		{
			// Each call allocates a new enumerator, so no enumeration state is stored on the
			// sequence itself.
			return new Enumerator(this);
		}
		// enumerator
		private class Enumerator : IMFEnumerator
		{
			private MappingMapToExcel_file_5.seq1221_seq_ closure;
			private int state = 0;
			private object current;
			private int pos = 0;
	
			public Enumerator(MappingMapToExcel_file_5.seq1221_seq_ closure)
			{
				state = 1; // start
				this.closure = closure;
			}
			public bool MoveNext()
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
							// The literal is the only value that sets this class apart from its
							// sibling sequences.
							current = "DT2";
							pos++;
							return true;
						}
				}
				return false;
			}
			
			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}
			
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
			public void Dispose()
			{

			}
		}
	}

	/// <summary>
	/// Sequence of the two constructor nodes followed by "HPLS2".
	/// </summary>
	private class seq1222_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;

		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		// constructor
		public seq1222_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
	/*1*/	this.var1_create_attribute_qname = var1_create_attribute_qname;
	/*2*/	this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		// GetEnumerator
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		// enumerator
		private class Enumerator : IMFEnumerator
		{
			private MappingMapToExcel_file_5.seq1222_seq_ closure;
			private int state = 0;
			private object current;
			private int pos = 0;
	
			public Enumerator(MappingMapToExcel_file_5.seq1222_seq_ closure)
			{
				state = 1; // start
				this.closure = closure;
			}
			public bool MoveNext()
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
							// The second field is read only here, one MoveNext after the first
							// field.
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						}
					case 3:
						{
							state = 0;
							current = "HPLS2";
							pos++;
							return true;
						}
				}
				// Once false has been returned, the enumerator cannot produce items again; a new
				// one must be created from the sequence.
				return false;
			}
			
			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}
			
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
			public void Dispose()
			{

			}
		}
	}

	/// <summary>
	/// Sequence of the two constructor nodes followed by "BP2".
	/// </summary>
	private class seq1223_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;

		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		// constructor
		public seq1223_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
	/*1*/	this.var1_create_attribute_qname = var1_create_attribute_qname;
	/*2*/	this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		// GetEnumerator
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		// enumerator
		private class Enumerator : IMFEnumerator
		{
			private MappingMapToExcel_file_5.seq1223_seq_ closure;
			private int state = 0;
			private object current;
			private int pos = 0;
	
			public Enumerator(MappingMapToExcel_file_5.seq1223_seq_ closure)
			{
				state = 1; // start
				this.closure = closure;
			}
			public bool MoveNext()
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
							// Both node items come before this string, whatever values the nodes
							// hold.
							current = "BP2";
							pos++;
							return true;
						}
				}
				return false;
			}
			
			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}
			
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
			public void Dispose()
			{

			}
		}
	}

	/// <summary>
	/// Sequence of the two constructor nodes followed by "BS2".
	/// </summary>
	private class seq1224_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;

		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		// constructor
		public seq1224_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
	/*1*/	this.var1_create_attribute_qname = var1_create_attribute_qname;
	/*2*/	this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		// GetEnumerator
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		// enumerator
		private class Enumerator : IMFEnumerator
		{
			private MappingMapToExcel_file_5.seq1224_seq_ closure;
			/// <summary>
			/// Valid values are 0, 1, 2 and 3; only 1 to 3 produce an item.
			/// </summary>
			private int state = 0;
			private object current;
			private int pos = 0;
	
			public Enumerator(MappingMapToExcel_file_5.seq1224_seq_ closure)
			{
				state = 1; // start
				this.closure = closure;
			}
			public bool MoveNext()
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
							// When this call returns true, pos has just become 3.
							current = "BS2";
							pos++;
							return true;
						}
				}
				return false;
			}
			
			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}
			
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
			public void Dispose()
			{

			}
		}
	}

	/// <summary>
	/// Sequence of the two constructor nodes followed by "SF2".
	/// </summary>
	private class seq1225_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;

		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		// constructor
		public seq1225_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
	/*1*/	this.var1_create_attribute_qname = var1_create_attribute_qname;
	/*2*/	this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		// GetEnumerator
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		// enumerator
		private class Enumerator : IMFEnumerator
		{
			private MappingMapToExcel_file_5.seq1225_seq_ closure;
			private int state = 0;
			private object current;
			private int pos = 0;
	
			public Enumerator(MappingMapToExcel_file_5.seq1225_seq_ closure)
			{
				state = 1; // start
				this.closure = closure;
			}
			public bool MoveNext()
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
							// Returning true here still counts as a produced item; false comes
							// only on the following call.
							current = "SF2";
							pos++;
							return true;
						}
				}
				return false;
			}
			
			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}
			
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
			public void Dispose()
			{

			}
		}
	}

	/// <summary>
	/// Sequence of the two constructor nodes followed by "ST2".
	/// </summary>
	private class seq1226_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;

		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		// constructor
		public seq1226_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
	/*1*/	this.var1_create_attribute_qname = var1_create_attribute_qname;
	/*2*/	this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		// GetEnumerator
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		// enumerator
		private class Enumerator : IMFEnumerator
		{
			private MappingMapToExcel_file_5.seq1226_seq_ closure;
			private int state = 0;
			private object current;
			private int pos = 0;
	
			public Enumerator(MappingMapToExcel_file_5.seq1226_seq_ closure)
			{
				state = 1; // start
				this.closure = closure;
			}
			public bool MoveNext()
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
							// Like the other cases, this keeps the invariant that pos grows by
							// exactly one whenever true is returned.
							current = "ST2";
							pos++;
							return true;
						}
				}
				return false;
			}
			
			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}
			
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
			public void Dispose()
			{

			}
		}
	}

	/// <summary>
	/// Sequence of the two constructor nodes followed by "LT2".
	/// </summary>
	private class seq1227_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;

		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		// constructor
		public seq1227_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
	/*1*/	this.var1_create_attribute_qname = var1_create_attribute_qname;
	/*2*/	this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		// GetEnumerator
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		// enumerator
		private class Enumerator : IMFEnumerator
		{
			private MappingMapToExcel_file_5.seq1227_seq_ closure;
			private int state = 0;
			private object current;
			private int pos = 0;
	
			public Enumerator(MappingMapToExcel_file_5.seq1227_seq_ closure)
			{
				state = 1; // start
				this.closure = closure;
			}
			public bool MoveNext()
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
							// The fixed third item sits after the two nodes, so a consumer that
							// needs only the nodes can stop after two MoveNext calls.
							current = "LT2";
							pos++;
							return true;
						}
				}
				return false;
			}
			
			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}
			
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
			public void Dispose()
			{

			}
		}
	}

	/// <summary>
	/// Sequence of the two constructor nodes followed by "RACE2".
	/// </summary>
	private class seq1228_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;

		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		// constructor
		public seq1228_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
	/*1*/	this.var1_create_attribute_qname = var1_create_attribute_qname;
	/*2*/	this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		// GetEnumerator
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		// enumerator
		private class Enumerator : IMFEnumerator
		{
			private MappingMapToExcel_file_5.seq1228_seq_ closure;
			private int state = 0;
			private object current;
			private int pos = 0;
	
			public Enumerator(MappingMapToExcel_file_5.seq1228_seq_ closure)
			{
				state = 1; // start
				this.closure = closure;
			}
			public bool MoveNext()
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
							// The closure is not touched in this step, because the value is a
							// literal.
							current = "RACE2";
							pos++;
							return true;
						}
				}
				return false;
			}
			
			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}
			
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
			public void Dispose()
			{

			}
		}
	}

	/// <summary>
	/// Sequence of the two constructor nodes followed by "DT1".
	/// </summary>
	private class seq1229_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;

		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		// constructor
		public seq1229_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
	/*1*/	this.var1_create_attribute_qname = var1_create_attribute_qname;
	/*2*/	this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		// GetEnumerator
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		// enumerator
		private class Enumerator : IMFEnumerator
		{
			private MappingMapToExcel_file_5.seq1229_seq_ closure;
			private int state = 0;
			private object current;
			private int pos = 0;
	
			public Enumerator(MappingMapToExcel_file_5.seq1229_seq_ closure)
			{
				state = 1; // start
				this.closure = closure;
			}
			public bool MoveNext()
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
							// After this step, both current and pos keep their final values for
							// every later call.
							current = "DT1";
							pos++;
							return true;
						}
				}
				return false;
			}
			
			public void Reset()
			{
				this.state = 0;
				this.pos = 0;
			}
			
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
			public void Dispose()
			{

			}
		}
	}

	private partial class seq1230_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// Stores the first node passed to the constructor, as the other sequence classes do for
		/// their first item.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;

		/// <summary>
		/// Stores the second node passed to the constructor, with no null check.
		/// </summary>
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		// constructor
		public seq1230_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
	/*1*/	this.var1_create_attribute_qname = var1_create_attribute_qname;
	/*2*/	this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
	}
	}

}
