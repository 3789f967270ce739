using System.Collections;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4: Altova.TraceProvider
	{
		private partial class seq1136_seq_ : IEnumerable
		{
			/// <summary>
			/// GetEnumerator (IEnumerable implementation)
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				// Every call builds a new Enumerator starting at state 1, so separate foreach
				// loops over one instance each see all three values and do not disturb each other.
				return new Enumerator( this );
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Current (IEnumerator implementation)
				/// </summary>
				object current;

				/// <summary>
				/// Counts the values handed out. It is 1 after the first MoveNext and 3 after the
				/// last, and it stays 3 once MoveNext returns false.
				/// </summary>
				int pos;

				/// <summary>
				/// Instance of our general list class associated with this enumerator
				/// </summary>
				seq1136_seq_ closure; 
				/// <summary>
				/// States 1, 2 and 3 select the next value to yield. State 0 means finished, and
				/// MoveNext then returns false on every later call.
				/// </summary>
				int state = 1;

				/// <summary>
				/// Constructor
				/// </summary>
				public Enumerator (seq1136_seq_ closure)
				{
					this.closure = closure; 
				}

				/// <summary>
				/// Reset (IEnumerator implementation)
				/// </summary>
				public void Reset ()
				{ 
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
				
				/// <summary>
				/// Current element (IEnumerator implementation)
				/// </summary>
				public object Current
				{
					// Holds null until the first MoveNext, because current starts unassigned.
					get { return current; }
				}

				/// <summary>
				/// Move to next element (IEnumerator implementation)
				/// </summary>
				public bool MoveNext ()
				{
					// Each case returns, so the loop body runs at most once per call. The loop
					// only skips the switch when state is already 0.
					while (state != 0)
					{
						switch (state) {
						case 1: 
							state = 2;
							// The node is read from the sequence object at this moment, not when
							// the enumerator is created. A null node is yielded as null without
							// any check.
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
							// The label is a plain string while the first two values are nodes, so
							// code reading Current must handle both types.
							current = "ST2";
							pos++;
							return true;
						}
					}
					// Current is not cleared here, so after the end it still returns the label
					// yielded last.
					return false;
				}


				public void Dispose ()
				{ 
				}
			}
		}
		/// <summary>
		/// Yields the two nodes given to the constructor, then "ST3". It follows the same
		/// three-step pattern as the neighbouring sequences and differs only in the label.
		/// </summary>
		private class seq1137_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores both nodes as passed, with no null check. They are not reassigned afterwards,
			/// so every enumeration of this instance yields the same pair.
			/// </summary>
			public seq1137_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{ 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// GetEnumerator (IEnumerable implementation)
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				// The sequence itself holds no position, so one instance can be enumerated any
				// number of times.
				return new Enumerator( this );
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Current (IEnumerator implementation)
				/// </summary>
				object current;

				int pos;

				/// <summary>
				/// Instance of our general list class associated with this enumerator
				/// </summary>
				seq1137_seq_ closure; 
				/// <summary>
				/// Starting at 1 rather than 0 is what makes the first MoveNext yield a value,
				/// because 0 is the finished state.
				/// </summary>
				int state = 1;

				/// <summary>
				/// Constructor
				/// </summary>
				public Enumerator (seq1137_seq_ closure)
				{
					this.closure = closure; 
				}

				/// <summary>
				/// Reset (IEnumerator implementation)
				/// </summary>
				public void Reset ()
				{ 
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
				
				/// <summary>
				/// Current element (IEnumerator implementation)
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Move to next element (IEnumerator implementation)
				/// </summary>
				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state) {
						case 1: 
							state = 2;
							// Yields the first node in position 1, ahead of the second node and
							// the label; consumers rely on this fixed order.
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
							current = "ST3";
							pos++;
							return true;
						}
					}
					// Reached only when state is 0, that is, after the third value has been
					// returned.
					return false;
				}


				/// <summary>
				/// Nothing to release, because the enumerator holds only references to the sequence
				/// and to its last value.
				/// </summary>
				public void Dispose ()
				{ 
				}
			}
		}
		/// <summary>
		/// Yields the two constructor nodes, then "ST4".
		/// </summary>
		private class seq1138_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1138_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{ 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// GetEnumerator (IEnumerable implementation)
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Current (IEnumerator implementation)
				/// </summary>
				object current;

				/// <summary>
				/// Position 3 marks the label. Positions 1 and 2 are the first and second node.
				/// </summary>
				int pos;

				/// <summary>
				/// Instance of our general list class associated with this enumerator
				/// </summary>
				seq1138_seq_ closure; 
				int state = 1;

				/// <summary>
				/// Constructor
				/// </summary>
				public Enumerator (seq1138_seq_ closure)
				{
					this.closure = closure; 
				}

				/// <summary>
				/// Reset (IEnumerator implementation)
				/// </summary>
				public void Reset ()
				{ 
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
				
				/// <summary>
				/// Current element (IEnumerator implementation)
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Move to next element (IEnumerator implementation)
				/// </summary>
				public bool MoveNext ()
				{
					// The first three calls return true. The fourth and any later call skip the
					// switch and return false.
					while (state != 0)
					{
						switch (state) {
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
							// Setting state to 0 together with the last value makes the next
							// MoveNext report the end instead of yielding again.
							current = "ST4";
							pos++;
							return true;
						}
					}
					return false;
				}


				public void Dispose ()
				{ 
				}
			}
		}
		/// <summary>
		/// Yields the two constructor nodes, then "ST5".
		/// </summary>
		private class seq1139_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Both arguments may be the same node. It is then yielded twice, since nothing here
			/// compares them.
			/// </summary>
			public seq1139_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{ 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// GetEnumerator (IEnumerable implementation)
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Current (IEnumerator implementation)
				/// </summary>
				object current;

				int pos;

				/// <summary>
				/// Instance of our general list class associated with this enumerator
				/// </summary>
				seq1139_seq_ closure; 
				int state = 1;

				/// <summary>
				/// Constructor
				/// </summary>
				public Enumerator (seq1139_seq_ closure)
				{
					this.closure = closure; 
				}

				/// <summary>
				/// Reset (IEnumerator implementation)
				/// </summary>
				public void Reset ()
				{ 
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Equals the number of values yielded so far. For example, it is 2 while Current
				/// holds the second node.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				
				/// <summary>
				/// Current element (IEnumerator implementation)
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Move to next element (IEnumerator implementation)
				/// </summary>
				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state) {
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
							current = "ST5";
							pos++;
							return true;
						}
					}
					return false;
				}


				public void Dispose ()
				{ 
				}
			}
		}
		/// <summary>
		/// Yields the two constructor nodes, then "LT1".
		/// </summary>
		private class seq1140_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1140_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{ 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// GetEnumerator (IEnumerable implementation)
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			/// <summary>
			/// Private and nested, so it is only created through GetEnumerator, which always passes
			/// a non-null sequence.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Current (IEnumerator implementation)
				/// </summary>
				object current;

				int pos;

				/// <summary>
				/// Instance of our general list class associated with this enumerator
				/// </summary>
				seq1140_seq_ closure; 
				int state = 1;

				/// <summary>
				/// Constructor
				/// </summary>
				public Enumerator (seq1140_seq_ closure)
				{
					this.closure = closure; 
				}

				/// <summary>
				/// Reset (IEnumerator implementation)
				/// </summary>
				public void Reset ()
				{ 
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
				
				/// <summary>
				/// Current element (IEnumerator implementation)
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Move to next element (IEnumerator implementation)
				/// </summary>
				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state) {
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
							// The label is a string literal, so each enumeration yields the same
							// string instance for it.
							current = "LT1";
							pos++;
							return true;
						}
					}
					return false;
				}


				public void Dispose ()
				{ 
				}
			}
		}
		/// <summary>
		/// Yields the two constructor nodes, then "LT2".
		/// </summary>
		private class seq1141_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1141_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{ 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// GetEnumerator (IEnumerable implementation)
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Current (IEnumerator implementation)
				/// </summary>
				object current;

				int pos;

				/// <summary>
				/// Instance of our general list class associated with this enumerator
				/// </summary>
				seq1141_seq_ closure; 
				int state = 1;

				/// <summary>
				/// Constructor
				/// </summary>
				public Enumerator (seq1141_seq_ closure)
				{
					this.closure = closure; 
				}

				/// <summary>
				/// Reset (IEnumerator implementation)
				/// </summary>
				public void Reset ()
				{ 
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
				
				/// <summary>
				/// Current element (IEnumerator implementation)
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Move to next element (IEnumerator implementation)
				/// </summary>
				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state) {
						case 1: 
							// In this and the following sequences current is set before state, the
							// reverse of the earlier ones. The order makes no difference because
							// neither assignment can fail.
							current = closure.var1_create_attribute_qname;
							state = 2;
							pos++;
							return true;
						case 2: 
							current = closure.var2_create_attribute_qname;
							state = 3;
							pos++;
							return true;
						case 3: 
							current = "LT2";
							state = 0;
							pos++;
							return true;
						}
					}
					// Never increments pos, so Position after the end equals the three values
					// yielded.
					return false;
				}


				public void Dispose ()
				{ 
				}
			}
		}
		/// <summary>
		/// Yields the two constructor nodes, then "LT3".
		/// </summary>
		private class seq1142_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1142_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{ 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// GetEnumerator (IEnumerable implementation)
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Current (IEnumerator implementation)
				/// </summary>
				object current;

				/// <summary>
				/// A plain int needs no overflow handling here, because it can reach at most 3.
				/// </summary>
				int pos;

				/// <summary>
				/// Instance of our general list class associated with this enumerator
				/// </summary>
				seq1142_seq_ closure; 
				int state = 1;

				/// <summary>
				/// Constructor
				/// </summary>
				public Enumerator (seq1142_seq_ closure)
				{
					this.closure = closure; 
				}

				/// <summary>
				/// Reset (IEnumerator implementation)
				/// </summary>
				public void Reset ()
				{ 
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
				
				/// <summary>
				/// Current element (IEnumerator implementation)
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Move to next element (IEnumerator implementation)
				/// </summary>
				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state) {
						case 1: 
							current = closure.var1_create_attribute_qname;
							state = 2;
							pos++;
							return true;
						case 2: 
							current = closure.var2_create_attribute_qname;
							state = 3;
							pos++;
							return true;
						case 3: 
							current = "LT3";
							state = 0;
							pos++;
							return true;
						}
					}
					return false;
				}


				public void Dispose ()
				{ 
				}
			}
		}
		/// <summary>
		/// Yields the two constructor nodes, then "LT4".
		/// </summary>
		private class seq1143_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1143_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{ 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// GetEnumerator (IEnumerable implementation)
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Current (IEnumerator implementation)
				/// </summary>
				object current;

				int pos;

				/// <summary>
				/// Instance of our general list class associated with this enumerator
				/// </summary>
				seq1143_seq_ closure; 
				int state = 1;

				/// <summary>
				/// Constructor
				/// </summary>
				public Enumerator (seq1143_seq_ closure)
				{
					this.closure = closure; 
				}

				/// <summary>
				/// Reset (IEnumerator implementation)
				/// </summary>
				public void Reset ()
				{ 
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
				
				/// <summary>
				/// Current element (IEnumerator implementation)
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Move to next element (IEnumerator implementation)
				/// </summary>
				public bool MoveNext ()
				{
					// The state values stay within 0 to 3, so the switch has no default branch to
					// reach.
					while (state != 0)
					{
						switch (state) {
						case 1: 
							current = closure.var1_create_attribute_qname;
							state = 2;
							pos++;
							return true;
						case 2: 
							current = closure.var2_create_attribute_qname;
							state = 3;
							pos++;
							return true;
						case 3: 
							current = "LT4";
							state = 0;
							pos++;
							return true;
						}
					}
					return false;
				}


				public void Dispose ()
				{ 
				}
			}
		}
		/// <summary>
		/// Yields the two constructor nodes, then "LT5".
		/// </summary>
		private class seq1144_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1144_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{ 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// GetEnumerator (IEnumerable implementation)
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Current (IEnumerator implementation)
				/// </summary>
				object current;

				int pos;

				/// <summary>
				/// Instance of our general list class associated with this enumerator
				/// </summary>
				seq1144_seq_ closure; 
				int state = 1;

				/// <summary>
				/// Constructor
				/// </summary>
				public Enumerator (seq1144_seq_ closure)
				{
					this.closure = closure; 
				}

				/// <summary>
				/// Reset (IEnumerator implementation)
				/// </summary>
				public void Reset ()
				{ 
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
				
				/// <summary>
				/// Current element (IEnumerator implementation)
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Move to next element (IEnumerator implementation)
				/// </summary>
				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state) {
						case 1: 
							current = closure.var1_create_attribute_qname;
							state = 2;
							pos++;
							return true;
						case 2: 
							current = closure.var2_create_attribute_qname;
							state = 3;
							pos++;
							return true;
						case 3: 
							// Only the label differs from the other sequences. Changing it alters
							// the third value every consumer receives.
							current = "LT5";
							state = 0;
							pos++;
							return true;
						}
					}
					return false;
				}


				public void Dispose ()
				{ 
				}
			}
		}
		/// <summary>
		/// Yields the two constructor nodes, then "OS1".
		/// </summary>
		private class seq1145_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1145_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{ 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// GetEnumerator (IEnumerable implementation)
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Current (IEnumerator implementation)
				/// </summary>
				object current;

				int pos;

				/// <summary>
				/// Instance of our general list class associated with this enumerator
				/// </summary>
				seq1145_seq_ closure; 
				/// <summary>
				/// Each enumerator has its own state and position, so two enumerators over the same
				/// sequence advance independently.
				/// </summary>
				int state = 1;

				/// <summary>
				/// Constructor
				/// </summary>
				public Enumerator (seq1145_seq_ closure)
				{
					this.closure = closure; 
				}

				/// <summary>
				/// Reset (IEnumerator implementation)
				/// </summary>
				public void Reset ()
				{ 
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
				
				/// <summary>
				/// Current element (IEnumerator implementation)
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Move to next element (IEnumerator implementation)
				/// </summary>
				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state) {
						case 1: 
							current = closure.var1_create_attribute_qname;
							state = 2;
							pos++;
							return true;
						case 2: 
							current = closure.var2_create_attribute_qname;
							state = 3;
							pos++;
							return true;
						case 3: 
							current = "OS1";
							state = 0;
							pos++;
							return true;
						}
					}
					return false;
				}


				public void Dispose ()
				{ 
				}
			}
		}
		/// <summary>
		/// Yields the two constructor nodes, then "OS2".
		/// </summary>
		private class seq1146_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1146_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{ 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// GetEnumerator (IEnumerable implementation)
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Current (IEnumerator implementation)
				/// </summary>
				object current;

				int pos;

				/// <summary>
				/// Instance of our general list class associated with this enumerator
				/// </summary>
				seq1146_seq_ closure; 
				int state = 1;

				/// <summary>
				/// Constructor
				/// </summary>
				public Enumerator (seq1146_seq_ closure)
				{
					this.closure = closure; 
				}

				/// <summary>
				/// Reset (IEnumerator implementation)
				/// </summary>
				public void Reset ()
				{ 
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
				
				/// <summary>
				/// Current element (IEnumerator implementation)
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Move to next element (IEnumerator implementation)
				/// </summary>
				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state) {
						case 1: 
							current = closure.var1_create_attribute_qname;
							state = 2;
							pos++;
							return true;
						case 2: 
							current = closure.var2_create_attribute_qname;
							state = 3;
							pos++;
							return true;
						case 3: 
							current = "OS2";
							state = 0;
							pos++;
							return true;
						}
					}
					return false;
				}


				public void Dispose ()
				{ 
				}
			}
		}
		/// <summary>
		/// Yields the two constructor nodes, then "OS3".
		/// </summary>
		private class seq1147_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1147_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{ 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// GetEnumerator (IEnumerable implementation)
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Current (IEnumerator implementation)
				/// </summary>
				object current;

				int pos;

				/// <summary>
				/// Instance of our general list class associated with this enumerator
				/// </summary>
				seq1147_seq_ closure; 
				int state = 1;

				/// <summary>
				/// Constructor
				/// </summary>
				public Enumerator (seq1147_seq_ closure)
				{
					this.closure = closure; 
				}

				/// <summary>
				/// Reset (IEnumerator implementation)
				/// </summary>
				public void Reset ()
				{ 
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
				
				/// <summary>
				/// Current element (IEnumerator implementation)
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Move to next element (IEnumerator implementation)
				/// </summary>
				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state) {
						case 1: 
							current = closure.var1_create_attribute_qname;
							state = 2;
							pos++;
							return true;
						case 2: 
							current = closure.var2_create_attribute_qname;
							state = 3;
							pos++;
							return true;
						case 3: 
							current = "OS3";
							state = 0;
							pos++;
							return true;
						}
					}
					return false;
				}


				public void Dispose ()
				{ 
				}
			}
		}
		/// <summary>
		/// Yields the two constructor nodes, then "OS4".
		/// </summary>
		private class seq1148_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1148_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{ 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// GetEnumerator (IEnumerable implementation)
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Current (IEnumerator implementation)
				/// </summary>
				object current;

				int pos;

				/// <summary>
				/// Instance of our general list class associated with this enumerator
				/// </summary>
				seq1148_seq_ closure; 
				int state = 1;

				/// <summary>
				/// Constructor
				/// </summary>
				public Enumerator (seq1148_seq_ closure)
				{
					this.closure = closure; 
				}

				/// <summary>
				/// Reset (IEnumerator implementation)
				/// </summary>
				public void Reset ()
				{ 
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
				
				/// <summary>
				/// Current element (IEnumerator implementation)
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Move to next element (IEnumerator implementation)
				/// </summary>
				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state) {
						case 1: 
							current = closure.var1_create_attribute_qname;
							state = 2;
							pos++;
							return true;
						case 2: 
							current = closure.var2_create_attribute_qname;
							state = 3;
							pos++;
							return true;
						case 3: 
							current = "OS4";
							state = 0;
							pos++;
							return true;
						}
					}
					return false;
				}


				public void Dispose ()
				{ 
				}
			}
		}
		/// <summary>
		/// Yields the two constructor nodes, then "OS5".
		/// </summary>
		private class seq1149_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1149_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{ 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// GetEnumerator (IEnumerable implementation)
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Current (IEnumerator implementation)
				/// </summary>
				object current;

				int pos;

				/// <summary>
				/// Instance of our general list class associated with this enumerator
				/// </summary>
				seq1149_seq_ closure; 
				int state = 1;

				/// <summary>
				/// Constructor
				/// </summary>
				public Enumerator (seq1149_seq_ closure)
				{
					this.closure = closure; 
				}

				/// <summary>
				/// Reset (IEnumerator implementation)
				/// </summary>
				public void Reset ()
				{ 
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
				
				/// <summary>
				/// Current element (IEnumerator implementation)
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Move to next element (IEnumerator implementation)
				/// </summary>
				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state) {
						case 1: 
							current = closure.var1_create_attribute_qname;
							state = 2;
							pos++;
							return true;
						case 2: 
							current = closure.var2_create_attribute_qname;
							state = 3;
							pos++;
							return true;
						case 3: 
							current = "OS5";
							state = 0;
							pos++;
							return true;
						}
					}
					return false;
				}


				public void Dispose ()
				{ 
				}
			}
		}
		/// <summary>
		/// Yields the two constructor nodes, then "OSRACE1".
		/// </summary>
		private class seq1150_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1150_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{ 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// GetEnumerator (IEnumerable implementation)
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Current (IEnumerator implementation)
				/// </summary>
				object current;

				int pos;

				/// <summary>
				/// Instance of our general list class associated with this enumerator
				/// </summary>
				seq1150_seq_ closure; 
				int state = 1;

				/// <summary>
				/// Constructor
				/// </summary>
				public Enumerator (seq1150_seq_ closure)
				{
					this.closure = closure; 
				}

				/// <summary>
				/// Reset (IEnumerator implementation)
				/// </summary>
				public void Reset ()
				{ 
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
				
				/// <summary>
				/// Current element (IEnumerator implementation)
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Move to next element (IEnumerator implementation)
				/// </summary>
				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state) {
						case 1: 
							current = closure.var1_create_attribute_qname;
							state = 2;
							pos++;
							return true;
						case 2: 
							current = closure.var2_create_attribute_qname;
							state = 3;
							pos++;
							return true;
						case 3: 
							current = "OSRACE1";
							state = 0;
							pos++;
							return true;
						}
					}
					return false;
				}


				public void Dispose ()
				{ 
				}
			}
		}
		/// <summary>
		/// Yields the two constructor nodes, then "OSRACE2".
		/// </summary>
		private class seq1151_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1151_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{ 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// GetEnumerator (IEnumerable implementation)
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Current (IEnumerator implementation)
				/// </summary>
				object current;

				int pos;

				/// <summary>
				/// Instance of our general list class associated with this enumerator
				/// </summary>
				seq1151_seq_ closure; 
				int state = 1;

				/// <summary>
				/// Constructor
				/// </summary>
				public Enumerator (seq1151_seq_ closure)
				{
					this.closure = closure; 
				}

				/// <summary>
				/// Reset (IEnumerator implementation)
				/// </summary>
				public void Reset ()
				{ 
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
				
				/// <summary>
				/// Current element (IEnumerator implementation)
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Move to next element (IEnumerator implementation)
				/// </summary>
				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state) {
						case 1: 
							current = closure.var1_create_attribute_qname;
							state = 2;
							pos++;
							return true;
						case 2: 
							current = closure.var2_create_attribute_qname;
							state = 3;
							pos++;
							return true;
						case 3: 
							current = "OSRACE2";
							state = 0;
							pos++;
							return true;
						}
					}
					return false;
				}


				public void Dispose ()
				{ 
				}
			}
		}
		/// <summary>
		/// Yields the two constructor nodes, then "OSRACE3".
		/// </summary>
		private class seq1152_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1152_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{ 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// GetEnumerator (IEnumerable implementation)
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Current (IEnumerator implementation)
				/// </summary>
				object current;

				int pos;

				/// <summary>
				/// Instance of our general list class associated with this enumerator
				/// </summary>
				seq1152_seq_ closure; 
				int state = 1;

				/// <summary>
				/// Constructor
				/// </summary>
				public Enumerator (seq1152_seq_ closure)
				{
					this.closure = closure; 
				}

				/// <summary>
				/// Reset (IEnumerator implementation)
				/// </summary>
				public void Reset ()
				{ 
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
				
				/// <summary>
				/// Current element (IEnumerator implementation)
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Move to next element (IEnumerator implementation)
				/// </summary>
				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state) {
						case 1: 
							current = closure.var1_create_attribute_qname;
							state = 2;
							pos++;
							return true;
						case 2: 
							current = closure.var2_create_attribute_qname;
							state = 3;
							pos++;
							return true;
						case 3: 
							current = "OSRACE3";
							state = 0;
							pos++;
							return true;
						}
					}
					return false;
				}


				public void Dispose ()
				{ 
				}
			}
		}
		/// <summary>
		/// Yields the two constructor nodes, then "OSRACE4".
		/// </summary>
		private class seq1153_seq_ : IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1153_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{ 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// GetEnumerator (IEnumerable implementation)
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Current (IEnumerator implementation)
				/// </summary>
				object current;

				int pos;

				/// <summary>
				/// Instance of our general list class associated with this enumerator
				/// </summary>
				seq1153_seq_ closure; 
				int state = 1;

				/// <summary>
				/// Constructor
				/// </summary>
				public Enumerator (seq1153_seq_ closure)
				{
					this.closure = closure; 
				}

				/// <summary>
				/// Reset (IEnumerator implementation)
				/// </summary>
				public void Reset ()
				{ 
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get { return pos; }
				}
				
				/// <summary>
				/// Current element (IEnumerator implementation)
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Move to next element (IEnumerator implementation)
				/// </summary>
				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state) {
						case 1: 
							current = closure.var1_create_attribute_qname;
							state = 2;
							pos++;
							return true;
						case 2: 
							current = closure.var2_create_attribute_qname;
							state = 3;
							pos++;
							return true;
						case 3: 
							current = "OSRACE4";
							state = 0;
							pos++;
							return true;
						}
					}
					return false;
				}


				public void Dispose ()
				{ 
				}
			}
		}
		private partial class seq1154_seq_ : IEnumerable
		{
			/// <summary>
			/// The two nodes this sequence yields first, kept for the lifetime of the instance and
			/// read by its enumerator.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1154_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{ 
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// GetEnumerator (IEnumerable implementation)
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				// A fresh enumerator per call, starting at state 1 with position 0.
				return new Enumerator( this );
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Current (IEnumerator implementation)
				/// </summary>
				object current;

				int pos;

				/// <summary>
				/// Instance of our general list class associated with this enumerator
				/// </summary>
				seq1154_seq_ closure; 
				/// <summary>
				/// Starts at 1 so that the first advance selects the first node; 0 is the finished
				/// state.
				/// </summary>
				int state = 1;

				/// <summary>
				/// Constructor
				/// </summary>
				public Enumerator (seq1154_seq_ closure)
				{
					this.closure = closure; 
				}

				/// <summary>
				/// Reset (IEnumerator implementation)
				/// </summary>
				public void Reset ()
				{ 
					state = 0;
					pos = 0;
				}

				public int Position
				{
					// Equals the number of values handed out so far, from 0 before the first
					// advance up to 3.
					get { return pos; }
				}
				
				/// <summary>
				/// Current element (IEnumerator implementation)
				/// </summary>
				public object Current
				{
					get { return current; }
				}
			}
		}
	}
}
