namespace XmlToDataSet
{
	using System.Collections.Generic;

	// This Alova Mapforce C# code can be used with the .NET Framework

	// This code is intended for use with XML or EDIFACT mappings since it contains
	// certain code related to sequence functions that are only required for
	// XML and EDIFACT mapping.


	using Altova.Mapforce;

	public partial class MappingMapToExcel_file_4 :
		
		Altova.TraceProvider
	{

	// We use a separate class for each sequence function.

	// A sequence function includes all the nodes before (but not including)
	// a single element or multiple elements (list).

	// Aside from the list, all arguments must be atomic nodes.
	private partial class seq1117_seq_ : System.Collections.IEnumerable
	{
		private partial class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			/// <summary>
			/// Same three-step order: first name, second name, then "HP3". State 0 ends the walk,
			/// so later calls return false.
			/// </summary>
			public bool MoveNext ()
			{
				while (state != 0)
				{
					switch(state)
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
						// Third and last item. Position is 3 while this is Current, and the next
						// call returns false.
						current = "HP3";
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

	// We use a separate class for each sequence function.

	// A sequence function includes all the nodes before (but not including)
	// a single element or multiple elements (list).

	// Aside from the list, all arguments must be atomic nodes.
	private class seq1118_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		/// <summary>
		/// Stores the two nodes without any check. A null argument is later yielded as a null item
		/// while MoveNext still returns true.
		/// </summary>
		public seq1118_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator ()
		{
			// Each call returns a new enumerator starting at state 1. The sequence can therefore
			// be walked more than once, and separate walks do not share progress.
			return new seq1118_seq_.Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			/// <summary>
			/// Holds a node for the first two items and a string for the third. That is why it is
			/// typed object, and callers must not assume a single item type. It is null until the
			/// first MoveNext.
			/// </summary>
			private object current;
			private int pos;
			/// <summary>
			/// The nodes are read through the owning sequence at each step. Its fields are private
			/// and set only in its constructor, so every walk yields the same two nodes.
			/// </summary>
			private MappingMapToExcel_file_4.seq1118_seq_ closure;
			/// <summary>
			/// Starts at 1 so the first MoveNext yields the first name. Values 1 to 3 select the
			/// next item and 0 marks the end.
			/// </summary>
			private int state = 1;
			public Enumerator (MappingMapToExcel_file_4.seq1118_seq_ closure)
			{
				this.closure = closure;
			}
			public void Reset()
			{
				state = 0;
				pos = 0;
			}

			/// <summary>
			/// Reads 0 before the first MoveNext and 3 after the end, as no step lowers it except
			/// Reset.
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
			/// <summary>
			/// Yields exactly three items per enumerator: the first name node, the second name
			/// node, then the fixed code "HP4". Calls 1, 2 and 3 return true with Position 1, 2 and
			/// 3. Call 4 and every later call return false, and Position stays at 3.
			/// </summary>
			public bool MoveNext ()
			{
				// State 0 means finished. The loop body is entered only while items remain, so
				// once the code has been yielded, every later call goes straight to the final
				// return.
				while (state != 0)
				{
					switch(state)
					{
					case 1:
						// The next state is set before returning because nothing after the return
						// runs. Without it every call would yield the first node again and the
						// walk would never end.
						state = 2;
						current = closure.var1_create_attribute_qname;
						// pos counts the items yielded so far and is raised only together with a
						// true return. That keeps Position equal to the 1-based index of Current.
						pos++;
						return true;
					case 2:
						state = 3;
						current = closure.var2_create_attribute_qname;
						pos++;
						return true;
					case 3:
						// Moving to state 0 here, rather than to a fourth state, is what makes the
						// following call skip the loop and return false.
						state = 0;
						// The code always comes last, after both names. Anything reading the items
						// by position depends on this order: names at 1 and 2, the code at 3.
						current = "HP4";
						pos++;
						return true;
					}
				}
				// Reached only once state is 0. Current is left at the last item ("HP4") and
				// Position at 3; neither is cleared here.
				return false;
			}

			/// <summary>
			/// Nothing to release: the enumerator holds only references and counters.
			/// </summary>
			public void Dispose()
			{
			}
		}
	}

	// We use a separate class for each sequence function.

	// A sequence function includes all the nodes before (but not including)
	// a single element or multiple elements (list).

	// Aside from the list, all arguments must be atomic nodes.
	private class seq1119_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq1119_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator ()
		{
			return new seq1119_seq_.Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private MappingMapToExcel_file_4.seq1119_seq_ closure;
			private int state = 1;
			public Enumerator (MappingMapToExcel_file_4.seq1119_seq_ closure)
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
			/// Yields the first name, the second name, then "HP5", and returns false on every call
			/// after that.
			/// </summary>
			public bool MoveNext ()
			{
				while (state != 0)
				{
					switch(state)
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
						// Setting state 0 together with the last item is what ends the walk on the
						// next call.
						current = "HP5";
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

	// We use a separate class for each sequence function.

	// A sequence function includes all the nodes before (but not including)
	// a single element or multiple elements (list).

	// Aside from the list, all arguments must be atomic nodes.
	private class seq1120_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq1120_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator ()
		{
			return new seq1120_seq_.Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private MappingMapToExcel_file_4.seq1120_seq_ closure;
			private int state = 1;
			public Enumerator (MappingMapToExcel_file_4.seq1120_seq_ closure)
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
			/// Yields the two names in constructor order, then "BP1". Three true returns, then
			/// false from the fourth call on.
			/// </summary>
			public bool MoveNext ()
			{
				while (state != 0)
				{
					switch(state)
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
						// The code follows both names; its position, 3, is what callers rely on.
						current = "BP1";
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

	// We use a separate class for each sequence function.

	// A sequence function includes all the nodes before (but not including)
	// a single element or multiple elements (list).

	// Aside from the list, all arguments must be atomic nodes.
	private class seq1121_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq1121_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator ()
		{
			return new seq1121_seq_.Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private MappingMapToExcel_file_4.seq1121_seq_ closure;
			private int state = 1;
			public Enumerator (MappingMapToExcel_file_4.seq1121_seq_ closure)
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
			/// Yields the first name, the second name, then "BP2", and returns false once state
			/// reaches 0.
			/// </summary>
			public bool MoveNext ()
			{
				while (state != 0)
				{
					switch(state)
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
						// Last item; state 0 makes the next call return false with Current still
						// holding this code.
						current = "BP2";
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

	// We use a separate class for each sequence function.

	// A sequence function includes all the nodes before (but not including)
	// a single element or multiple elements (list).

	// Aside from the list, all arguments must be atomic nodes.
	private class seq1122_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq1122_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator ()
		{
			return new seq1122_seq_.Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private MappingMapToExcel_file_4.seq1122_seq_ closure;
			private int state = 1;
			public Enumerator (MappingMapToExcel_file_4.seq1122_seq_ closure)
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
			/// Yields the two names, then "BP3". The item count is always three, even when a node
			/// is null.
			/// </summary>
			public bool MoveNext ()
			{
				while (state != 0)
				{
					switch(state)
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
						current = "BP3";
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

	// We use a separate class for each sequence function.

	// A sequence function includes all the nodes before (but not including)
	// a single element or multiple elements (list).

	// Aside from the list, all arguments must be atomic nodes.
	private class seq1123_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq1123_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator ()
		{
			return new seq1123_seq_.Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private MappingMapToExcel_file_4.seq1123_seq_ closure;
			private int state = 1;
			public Enumerator (MappingMapToExcel_file_4.seq1123_seq_ closure)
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
			/// Yields the first name, the second name, then "BP4", and returns false after the
			/// third item.
			/// </summary>
			public bool MoveNext ()
			{
				while (state != 0)
				{
					switch(state)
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
						current = "BP4";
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

	// We use a separate class for each sequence function.

	// A sequence function includes all the nodes before (but not including)
	// a single element or multiple elements (list).

	// Aside from the list, all arguments must be atomic nodes.
	private class seq1124_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq1124_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator ()
		{
			return new seq1124_seq_.Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private MappingMapToExcel_file_4.seq1124_seq_ closure;
			private int state = 1;
			public Enumerator (MappingMapToExcel_file_4.seq1124_seq_ closure)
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
			/// Yields the two names, then "BP5". Position runs 1, 2, 3 and does not move past 3.
			/// </summary>
			public bool MoveNext ()
			{
				while (state != 0)
				{
					switch(state)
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
						current = "BP5";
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

	// We use a separate class for each sequence function.

	// A sequence function includes all the nodes before (but not including)
	// a single element or multiple elements (list).

	// Aside from the list, all arguments must be atomic nodes.
	private class seq1125_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq1125_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator ()
		{
			return new seq1125_seq_.Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private MappingMapToExcel_file_4.seq1125_seq_ closure;
			private int state = 1;
			public Enumerator (MappingMapToExcel_file_4.seq1125_seq_ closure)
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
			/// Yields the first name, the second name, then "BS1", and returns false on every later
			/// call.
			/// </summary>
			public bool MoveNext ()
			{
				while (state != 0)
				{
					switch(state)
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
						current = "BS1";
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

	// We use a separate class for each sequence function.

	// A sequence function includes all the nodes before (but not including)
	// a single element or multiple elements (list).

	// Aside from the list, all arguments must be atomic nodes.
	private class seq1126_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq1126_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator ()
		{
			return new seq1126_seq_.Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private MappingMapToExcel_file_4.seq1126_seq_ closure;
			private int state = 1;
			public Enumerator (MappingMapToExcel_file_4.seq1126_seq_ closure)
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
			/// Yields the two names, then "BS2". Each case advances state before returning so the
			/// next call continues from there.
			/// </summary>
			public bool MoveNext ()
			{
				while (state != 0)
				{
					switch(state)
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
						current = "BS2";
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

	// We use a separate class for each sequence function.

	// A sequence function includes all the nodes before (but not including)
	// a single element or multiple elements (list).

	// Aside from the list, all arguments must be atomic nodes.
	private class seq1127_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq1127_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator ()
		{
			return new seq1127_seq_.Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private MappingMapToExcel_file_4.seq1127_seq_ closure;
			private int state = 1;
			public Enumerator (MappingMapToExcel_file_4.seq1127_seq_ closure)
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
			/// Yields the first name, the second name, then "BS3", and returns false once finished.
			/// </summary>
			public bool MoveNext ()
			{
				while (state != 0)
				{
					switch(state)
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
						current = "BS3";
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

	// We use a separate class for each sequence function.

	// A sequence function includes all the nodes before (but not including)
	// a single element or multiple elements (list).

	// Aside from the list, all arguments must be atomic nodes.
	private class seq1128_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq1128_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator ()
		{
			return new seq1128_seq_.Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private MappingMapToExcel_file_4.seq1128_seq_ closure;
			private int state = 1;
			public Enumerator (MappingMapToExcel_file_4.seq1128_seq_ closure)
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
			/// Yields the two names, then "BS4". The order of the names follows the constructor
			/// arguments.
			/// </summary>
			public bool MoveNext ()
			{
				while (state != 0)
				{
					switch(state)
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
						current = "BS4";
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

	// We use a separate class for each sequence function.

	// A sequence function includes all the nodes before (but not including)
	// a single element or multiple elements (list).

	// Aside from the list, all arguments must be atomic nodes.
	private class seq1129_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq1129_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator ()
		{
			return new seq1129_seq_.Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private MappingMapToExcel_file_4.seq1129_seq_ closure;
			private int state = 1;
			public Enumerator (MappingMapToExcel_file_4.seq1129_seq_ closure)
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
			/// Yields the first name, the second name, then "BS5". Three true returns, then false.
			/// </summary>
			public bool MoveNext ()
			{
				while (state != 0)
				{
					switch(state)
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
						current = "BS5";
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

	// We use a separate class for each sequence function.

	// A sequence function includes all the nodes before (but not including)
	// a single element or multiple elements (list).

	// Aside from the list, all arguments must be atomic nodes.
	private class seq1130_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq1130_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator ()
		{
			return new seq1130_seq_.Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private MappingMapToExcel_file_4.seq1130_seq_ closure;
			private int state = 1;
			public Enumerator (MappingMapToExcel_file_4.seq1130_seq_ closure)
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
			/// Yields the two names, then "SF1", and returns false after the third item.
			/// </summary>
			public bool MoveNext ()
			{
				while (state != 0)
				{
					switch(state)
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
						current = "SF1";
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

	// We use a separate class for each sequence function.

	// A sequence function includes all the nodes before (but not including)
	// a single element or multiple elements (list).

	// Aside from the list, all arguments must be atomic nodes.
	private class seq1131_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq1131_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator ()
		{
			return new seq1131_seq_.Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private MappingMapToExcel_file_4.seq1131_seq_ closure;
			private int state = 1;
			public Enumerator (MappingMapToExcel_file_4.seq1131_seq_ closure)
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
			/// Yields the first name, the second name, then "SF2". State 0 ends the walk.
			/// </summary>
			public bool MoveNext ()
			{
				while (state != 0)
				{
					switch(state)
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
						current = "SF2";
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

	// We use a separate class for each sequence function.

	// A sequence function includes all the nodes before (but not including)
	// a single element or multiple elements (list).

	// Aside from the list, all arguments must be atomic nodes.
	private class seq1132_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq1132_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator ()
		{
			return new seq1132_seq_.Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private MappingMapToExcel_file_4.seq1132_seq_ closure;
			private int state = 1;
			public Enumerator (MappingMapToExcel_file_4.seq1132_seq_ closure)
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
			/// Yields the two names, then "SF3". Current stays on the code once the walk has ended.
			/// </summary>
			public bool MoveNext ()
			{
				while (state != 0)
				{
					switch(state)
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
						current = "SF3";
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

	// We use a separate class for each sequence function.

	// A sequence function includes all the nodes before (but not including)
	// a single element or multiple elements (list).

	// Aside from the list, all arguments must be atomic nodes.
	private class seq1133_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq1133_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator ()
		{
			return new seq1133_seq_.Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private MappingMapToExcel_file_4.seq1133_seq_ closure;
			private int state = 1;
			public Enumerator (MappingMapToExcel_file_4.seq1133_seq_ closure)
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
			/// Yields the first name, the second name, then "SF4", and returns false on later
			/// calls.
			/// </summary>
			public bool MoveNext ()
			{
				while (state != 0)
				{
					switch(state)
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
						current = "SF4";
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

	// We use a separate class for each sequence function.

	// A sequence function includes all the nodes before (but not including)
	// a single element or multiple elements (list).

	// Aside from the list, all arguments must be atomic nodes.
	private class seq1134_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq1134_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator ()
		{
			return new seq1134_seq_.Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private MappingMapToExcel_file_4.seq1134_seq_ closure;
			private int state = 1;
			public Enumerator (MappingMapToExcel_file_4.seq1134_seq_ closure)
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
			/// Yields the two names, then "SF5". Position is 3 after the last true return.
			/// </summary>
			public bool MoveNext ()
			{
				while (state != 0)
				{
					switch(state)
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
						current = "SF5";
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

	// We use a separate class for each sequence function.

	// A sequence function includes all the nodes before (but not including)
	// a single element or multiple elements (list).

	// Aside from the list, all arguments must be atomic nodes.
	private class seq1135_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		public seq1135_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator ()
		{
			return new seq1135_seq_.Enumerator(this);
		}
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private MappingMapToExcel_file_4.seq1135_seq_ closure;
			private int state = 1;
			public Enumerator (MappingMapToExcel_file_4.seq1135_seq_ closure)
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
			/// Yields the first name, the second name, then "ST1", and returns false once state
			/// reaches 0.
			/// </summary>
			public bool MoveNext ()
			{
				while (state != 0)
				{
					switch(state)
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
						current = "ST1";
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

	// We use a separate class for each sequence function.

	// A sequence function includes all the nodes before (but not including)
	// a single element or multiple elements (list).

	// Aside from the list, all arguments must be atomic nodes.
	private partial class seq1136_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		/// <summary>
		/// Keeps the arguments in the given order, first name then second. Neither is checked, so
		/// null is stored as it is.
		/// </summary>
		public seq1136_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
	}
	}
}
