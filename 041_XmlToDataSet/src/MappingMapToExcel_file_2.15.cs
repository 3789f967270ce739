/*
 * Nested sequence classes inside the mapping class that each produce a short, fixed run of values
 * for enumeration. Classes seq128 through seq145 each store two IMFNode values given to the
 * constructor, and GetEnumerator creates a fresh Enumerator bound to that sequence object as its
 * closure. The Enumerator is a small state machine over an int: state 1 yields the first node, 2
 * the second, 3 a string literal particular to that class and then moves to 0, where MoveNext
 * returns false. Position counts the items yielded, so it reads 1, 2 and 3 after the three
 * successful steps. Items are typed object, so one pass mixes nodes and a string.
 */
#nullable disable
using System;
using System.Collections;
using Altova.Mapforce;

namespace XmlToDataSet
{
public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
{
	///////////////////////////////////////////////////////////////////////////
	// object variables and temporaries
	///////////////////////////////////////////////////////////////////////////
	private partial class seq127_seq_ : System.Collections.IEnumerable
	{
		private partial class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			/// <summary>
			/// Steps through three results per enumerator: the two nodes read from closure, then
			/// the fixed text set in case 3. Each successful step returns true and bumps pos, so
			/// pos goes 1, 2, 3.
			/// </summary>
			public bool MoveNext()
			{
				// State 0 marks the end. Once case 3 sets it, the loop body is skipped and every
				// later call falls through to return false.
				while (state != 0)
				{
					switch (state)
					{
						case 1:
						state = 2;
						// The node is read from the closure at this call, not when the enumerator
						// was built, and it is yielded as is. A null node still gives true with a
						// null Current.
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
						// The last item is a string, not a node, so code reading Current must not
						// cast every item to IMFNode.
						current = "LSCuYrCFwd";
						pos++;
						return true;
						
					}
				}
				// Reached only when state is already 0. current is left untouched, so Current
				// still returns the final literal after the end.
				return false;
			}

			public void Dispose()
			{
				
			}
		}
	}

	/// <summary>
	/// Three-item sequence: first node, second node, then the literal "NoSpecBus". Each
	/// GetEnumerator call starts a fresh pass over the same two nodes.
	/// </summary>
	private class seq128_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// Assigned only in the constructor here and read by the enumerator as its first item. No
		/// null check is made on it.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		/// <summary>
		/// Stores the two nodes in fields. The argument order fixes the yield order, so swapping
		/// the arguments swaps items one and two.
		/// </summary>
		public seq128_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		/// <summary>
		/// Hands the enumerator this object as its closure, so separate enumerations of one
		/// sequence keep separate state and pos but share the same two nodes.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		/// <summary>
		/// Nested inside the sequence class so it can read the sequence's private node fields
		/// through the closure reference.
		/// </summary>
		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			/// <summary>
			/// Null until the first successful MoveNext, because nothing assigns it before then.
			/// </summary>
			private object current;
			/// <summary>
			/// Starts at 1 so the first MoveNext yields the first node. Values 1 to 3 name the next
			/// item to yield, and 0 means finished.
			/// </summary>
			private int state = 1;
			/// <summary>
			/// Count of items yielded so far, exposed through Position. It ends at 3 after a full
			/// pass and is not incremented on the false return.
			/// </summary>
			private int pos;
			/// <summary>
			/// The owning sequence. Only its two node fields are read from it.
			/// </summary>
			private MappingMapToExcel_file_2.seq128_seq_ closure;

			public Enumerator(MappingMapToExcel_file_2.seq128_seq_ closure)
			{
				this.closure = closure;
			}

			public void Reset()
			{
				state = 0;
				pos = 0;
			}

			/// <summary>
			/// Reports pos, so a caller can tell which item Current holds: 1 and 2 are nodes, 3 is
			/// the string.
			/// </summary>
			public int Position
			{
				get { return pos; }
			}

			public object Current
			{
				get { return current; }
			}

			/// <summary>
			/// Trace from a new enumerator: call one gives the first node with Position 1, call two
			/// the second node with Position 2, call three the string with Position 3, and call
			/// four returns false.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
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
						
						// Sets state to 0 before returning, which is what makes the next call
						// return false.
						case 3:
						state = 0;
						current = "NoSpecBus";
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
	/// Same two-nodes-then-literal shape as the sequence above. Only the closing text, "SpecBus",
	/// differs, so its MoveNext differs only in case 3.
	/// </summary>
	private class seq129_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		/// <summary>
		/// Callers choose both nodes. This class neither creates nor changes them.
		/// </summary>
		public seq129_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			private object current;
			private int state = 1;
			private int pos;
			/// <summary>
			/// Points back at the seq129_seq_ instance whose GetEnumerator made this enumerator.
			/// </summary>
			private MappingMapToExcel_file_2.seq129_seq_ closure;

			public Enumerator(MappingMapToExcel_file_2.seq129_seq_ closure)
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
			/// Yields exactly three items per pass. A second pass needs a new enumerator from
			/// GetEnumerator, since this one stays at state 0.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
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
						current = "SpecBus";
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
	/// Yields the two constructor nodes followed by "SpecifiedBus".
	/// </summary>
	private class seq130_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		public seq130_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		/// <summary>
		/// One instance per enumeration, so two loops over the same seq130_seq_ do not disturb each
		/// other's state or pos.
		/// </summary>
		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			private object current;
			private int state = 1;
			private int pos;
			private MappingMapToExcel_file_2.seq130_seq_ closure;

			public Enumerator(MappingMapToExcel_file_2.seq130_seq_ closure)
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
			/// Each call advances by one case and returns at once, so the while body runs at most
			/// once per call.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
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
						current = "SpecifiedBus";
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
	/// Two nodes, then "TotProfBus". The sequence object itself keeps no position, so it can be
	/// enumerated any number of times.
	/// </summary>
	private class seq131_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		public seq131_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			private object current;
			/// <summary>
			/// 1 before the first call, then 2, 3 and finally 0 after the literal is yielded.
			/// </summary>
			private int state = 1;
			private int pos;
			private MappingMapToExcel_file_2.seq131_seq_ closure;

			public Enumerator(MappingMapToExcel_file_2.seq131_seq_ closure)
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
			/// After the third true result, Current holds the string and Position holds 3. Both
			/// stay that way on later false results.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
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
						current = "TotProfBus";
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
	/// Holds a node pair and ends its enumeration with "TotalCapGains".
	/// </summary>
	private class seq132_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		public seq132_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			/// <summary>
			/// Typed object because the third item is a string while the first two are IMFNode
			/// values.
			/// </summary>
			private object current;
			private int state = 1;
			private int pos;
			private MappingMapToExcel_file_2.seq132_seq_ closure;

			public Enumerator(MappingMapToExcel_file_2.seq132_seq_ closure)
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
			/// A null first or second node still counts as an item: the step returns true and pos
			/// still rises.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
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
						current = "TotalCapGains";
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
	/// Node pair followed by "ShortTermUs111A", in that order on every pass.
	/// </summary>
	private class seq133_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		public seq133_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			private object current;
			/// <summary>
			/// Only MoveNext moves state forward, one step per successful call.
			/// </summary>
			private int state = 1;
			private int pos;
			private MappingMapToExcel_file_2.seq133_seq_ closure;

			public Enumerator(MappingMapToExcel_file_2.seq133_seq_ closure)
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
			/// Order is fixed: first constructor argument, second constructor argument, then the
			/// literal. Nothing here reorders or filters.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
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
						current = "ShortTermUs111A";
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
	/// Yields its two nodes, then the text "ShortTermOther".
	/// </summary>
	private class seq134_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		public seq134_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			private object current;
			private int state = 1;
			private int pos;
			/// <summary>
			/// Set once by the constructor. Because the nodes are read through it at each step, the
			/// yielded values are whatever the sequence fields hold at that moment.
			/// </summary>
			private MappingMapToExcel_file_2.seq134_seq_ closure;

			public Enumerator(MappingMapToExcel_file_2.seq134_seq_ closure)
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
			/// Three true results, then false for every later call.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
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
						current = "ShortTermOther";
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
	/// Two nodes, then "TotalShortTerm". Enumeration is lazy: nothing is read until MoveNext runs.
	/// </summary>
	private class seq135_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		public seq135_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			private object current;
			/// <summary>
			/// The switch has cases only for 1, 2 and 3. The loop condition handles 0 by skipping
			/// straight to the false return.
			/// </summary>
			private int state = 1;
			private int pos;
			private MappingMapToExcel_file_2.seq135_seq_ closure;

			public Enumerator(MappingMapToExcel_file_2.seq135_seq_ closure)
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
			/// Position after each call: 1, 2, 3, then unchanged at 3 when false is returned.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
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
						current = "TotalShortTerm";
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
	/// Two nodes followed by "LongTermIndexation".
	/// </summary>
	private class seq136_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		public seq136_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			private object current;
			private int state = 1;
			private int pos;
			/// <summary>
			/// The constructor keeps this reference. The enumerator holds no copy of the nodes
			/// itself.
			/// </summary>
			private MappingMapToExcel_file_2.seq136_seq_ closure;

			public Enumerator(MappingMapToExcel_file_2.seq136_seq_ closure)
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
			/// Item two is the second constructor argument, yielded at Position 2.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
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
						current = "LongTermIndexation";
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
	/// Node pair, then "LongTermWOIndexation", three items per pass.
	/// </summary>
	private class seq137_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		public seq137_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			private object current;
			/// <summary>
			/// Starting at 1 rather than 0 is what lets the first call yield a value. A state of 0
			/// here would make the enumeration empty.
			/// </summary>
			private int state = 1;
			private int pos;
			private MappingMapToExcel_file_2.seq137_seq_ closure;

			public Enumerator(MappingMapToExcel_file_2.seq137_seq_ closure)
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
			/// The first call returns var1 and sets state to 2, and the second returns var2 and
			/// sets state to 3.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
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
						current = "LongTermWOIndexation";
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
	/// Two nodes, then "TotalLongTerm".
	/// </summary>
	private class seq138_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		public seq138_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			private object current;
			private int state = 1;
			/// <summary>
			/// Each successful step adds one, so a full pass adds three in total.
			/// </summary>
			private int pos;
			private MappingMapToExcel_file_2.seq138_seq_ closure;

			public Enumerator(MappingMapToExcel_file_2.seq138_seq_ closure)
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
			/// Case 3 sets the literal and ends the sequence in one call, rather than needing an
			/// extra call to finish.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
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
						current = "TotalLongTerm";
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
	/// Yields its node pair and then "IncomeOthSrc".
	/// </summary>
	private class seq139_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		public seq139_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		/// <summary>
		/// Implements IMFEnumerator alongside the standard IEnumerator, and Position is the extra
		/// member this class supplies beyond Current and MoveNext.
		/// </summary>
		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			private object current;
			private int state = 1;
			private int pos;
			private MappingMapToExcel_file_2.seq139_seq_ closure;

			public Enumerator(MappingMapToExcel_file_2.seq139_seq_ closure)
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
			/// Each pass yields the same three values in the same order, as long as the sequence's
			/// fields are unchanged.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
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
						current = "IncomeOthSrc";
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
	/// Two nodes followed by "FromOwnRaceHorse".
	/// </summary>
	private class seq140_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		public seq140_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			private object current;
			private int state = 1;
			private int pos;
			/// <summary>
			/// Reads of var1 and var2 go through this field at each step.
			/// </summary>
			private MappingMapToExcel_file_2.seq140_seq_ closure;

			public Enumerator(MappingMapToExcel_file_2.seq140_seq_ closure)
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
			/// The string literal is always the last of the three items, so a consumer can stop
			/// treating items as nodes once Position reaches 3.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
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
						current = "FromOwnRaceHorse";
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
	/// Node pair, then "TaxAtNormalRates".
	/// </summary>
	private class seq141_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		public seq141_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			private object current;
			/// <summary>
			/// Advanced one step per true result: 1 to 2, 2 to 3, 3 to 0.
			/// </summary>
			private int state = 1;
			private int pos;
			private MappingMapToExcel_file_2.seq141_seq_ closure;

			public Enumerator(MappingMapToExcel_file_2.seq141_seq_ closure)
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
			/// Returns false only when state is 0 on entry, which happens only after the string has
			/// been yielded.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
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
						current = "TaxAtNormalRates";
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
	/// Two nodes followed by "TaxAtSpecialRates".
	/// </summary>
	private class seq142_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		public seq142_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			/// <summary>
			/// Keeps its last value after the end, so reading Current after false gives the string,
			/// not null.
			/// </summary>
			private object current;
			private int state = 1;
			private int pos;
			private MappingMapToExcel_file_2.seq142_seq_ closure;

			public Enumerator(MappingMapToExcel_file_2.seq142_seq_ closure)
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
			/// A full pass takes four calls: three returning true with a value, and one returning
			/// false.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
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
						current = "TaxAtSpecialRates";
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
	/// Yields the node pair and then "RebateOnAgriInc".
	/// </summary>
	private class seq143_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		public seq143_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			private object current;
			private int state = 1;
			private int pos;
			/// <summary>
			/// Refers to the sequence that created this enumerator. Several enumerators may share
			/// it.
			/// </summary>
			private MappingMapToExcel_file_2.seq143_seq_ closure;

			public Enumerator(MappingMapToExcel_file_2.seq143_seq_ closure)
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
			/// The first two items come from the closure's fields, and the third is a constant. No
			/// other input affects the output.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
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
						current = "RebateOnAgriInc";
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
	/// Two nodes, then "RebateUs88E".
	/// </summary>
	private class seq144_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		public seq144_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			private object current;
			private int state = 1;
			/// <summary>
			/// Equals the number of true results returned so far.
			/// </summary>
			private int pos;
			private MappingMapToExcel_file_2.seq144_seq_ closure;

			public Enumerator(MappingMapToExcel_file_2.seq144_seq_ closure)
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
			/// Position 3 marks the string item, and Positions 1 and 2 mark the two nodes.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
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
						current = "RebateUs88E";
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
	/// Node pair followed by "Surcharge".
	/// </summary>
	private class seq145_seq_ : System.Collections.IEnumerable
	{
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		public seq145_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
		{
			private object current;
			/// <summary>
			/// Each new enumerator starts here at 1, whatever other enumerators of the same
			/// sequence have done.
			/// </summary>
			private int state = 1;
			private int pos;
			private MappingMapToExcel_file_2.seq145_seq_ closure;

			public Enumerator(MappingMapToExcel_file_2.seq145_seq_ closure)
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
			/// Three values then false. The literal comes last, after both nodes.
			/// </summary>
			public bool MoveNext()
			{
				while (state != 0)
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
						current = "Surcharge";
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

	private partial class seq146_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// First of the two nodes this sequence holds, set only by the constructor shown below.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;

		/// <summary>
		/// Keeps both nodes in fields, in argument order, as the earlier sequences do.
		/// </summary>
		public seq146_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
	}


}
}
