/*
 * Holds a run of small fixed sequences, each pairing two Altova.Mapforce.IMFNode values taken by
 * its constructor with one string literal written into its enumerator. GetEnumerator gives a new
 * nested Enumerator a reference to the owning sequence, kept in its closure field, and the
 * enumerator reads the two nodes through that reference. Each shown Enumerator is a small state
 * machine: state 1 yields the first node, 2 the second, 3 the string, and 0 means finished. Items
 * are typed as object, so a caller receives nodes and a string in one stream and must handle both
 * types.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;


namespace XmlToDataSet {
public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
{
	private partial class seq878_seq_ : IEnumerable
	{
		private partial class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			/// <summary>
			/// Advances one step of the state machine and reports whether it produced an item. From
			/// state 1, three calls yield closure.var1_create_attribute_qname, then
			/// closure.var2_create_attribute_qname, then the string "SlIncAfter", each adding one
			/// to pos. A fourth call finds state 0 and returns false.
			/// </summary>
			public bool MoveNext()
			{
				// Every case returns, so for states 1 to 3 the loop body runs at most once per
				// call. Once state is 0 the loop is skipped and the method falls through to false.
				while(state != 0)
				{
					switch(state)
					{
						case 1:
							// The next state is stored before returning, so the following call
							// moves on to the second node instead of yielding the first one again.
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
							// State 0 marks the end, but current still holds the string, so
							// Current keeps returning "SlIncAfter" after MoveNext has returned
							// false.
							state = 0;
							current = "SlIncAfter";
							pos++;
							return true;
					}
				}
				// Reached only when state is already 0, so calls past the end keep returning false
				// and leave pos at its last value.
				return false;
			}
			/// <summary>
			/// Nothing to release, because the enumerator holds only references to its sequence and
			/// to its current item.
			/// </summary>
			public void Dispose()
			{
			}
		}

	}


	/// <summary>
	/// Sequence whose third item is the literal "HpInc". Unlike the sequences after it here, its
	/// enumerator's Reset puts state back to 1, so a reset enumerator replays all three items.
	/// </summary>
	private class seq879_seq_ : IEnumerable
	{
		/// <summary>
		/// The enumerator reads these fields through closure on each MoveNext and does not copy
		/// them. An assignment made after an enumerator exists therefore changes what that
		/// enumerator yields at its remaining steps.
		/// </summary>
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;

		/// <summary>
		/// Stores the nodes in the order they will be yielded. Nothing checks for null, so a null
		/// node is yielded as a null Current while MoveNext still returns true.
		/// </summary>
		public seq879_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		/// <summary>
		/// Each call creates a separate Enumerator that starts in state 1 with pos 0. Two loops
		/// over the same instance, even nested ones, therefore each see all three items
		/// independently.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		/// <summary>
		/// Implements Altova.Mapforce.IMFEnumerator with Position and Current backed by plain
		/// fields. It is private to this sequence and reaches the nodes only through closure.
		/// </summary>
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			/// <summary>
			/// The last item produced. It is null before the first MoveNext and keeps the final
			/// string once enumeration ends.
			/// </summary>
			object current;
			/// <summary>
			/// Count of items yielded so far, exposed as Position: 1 after the first node, 2 after
			/// the second and 3 after the string.
			/// </summary>
			int pos;
			seq879_seq_ closure;
			/// <summary>
			/// 1 means nothing has been yielded yet, 2 and 3 mean one and two items have been
			/// yielded, and 0 means finished.
			/// </summary>
			int state = 1;
			public Enumerator(seq879_seq_ closure)
			{
				this.closure = closure;
			}
			/// <summary>
			/// Restarts from the beginning: with state 1 and pos 0, the next MoveNext yields the
			/// first node again. current is not cleared, so until then Current still shows the
			/// previous item.
			/// </summary>
			public void Reset()
			{
				state = 1;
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
			/// Worked trace with nodes A and B. The first call returns true with Current A and
			/// Position 1. The second returns true with B and 2. The third returns true with
			/// "HpInc" and 3. The fourth returns false, with Current still "HpInc" and Position 3.
			/// After Reset the same three items come back in the same order.
			/// </summary>
			public bool MoveNext()
			{
				while(state != 0)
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
							// The string is assigned as it is, so at this step Current changes
							// from an IMFNode to a string.
							current = "HpInc";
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
	/// Sequence that yields the two nodes and then "HpBpLoss". Its enumerator's Reset sets state to
	/// 0, not 1.
	/// </summary>
	private class seq880_seq_ : IEnumerable
	{
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;

		public seq880_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;
			seq880_seq_ closure;
			int state = 1;
			public Enumerator(seq880_seq_ closure)
			{
				this.closure = closure;
			}
			public void Reset()
			{
				// With state 0, the next MoveNext returns false at once. After Reset, Position
				// reads 0, Current keeps the last item yielded and no items are produced again.
				// Another pass needs a fresh enumerator from GetEnumerator.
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
			/// From a fresh enumerator this yields var1_create_attribute_qname, then
			/// var2_create_attribute_qname, then "HpBpLoss", and after that returns false.
			/// </summary>
			public bool MoveNext()
			{
				while(state != 0)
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
							current = "HpBpLoss";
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
	/// Yields the two nodes and then "HpOsLoss". As in the sequence before it, Reset moves the
	/// enumerator to the finished state instead of restarting it.
	/// </summary>
	private class seq881_seq_ : IEnumerable
	{
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;

		public seq881_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;
			seq881_seq_ closure;
			int state = 1;
			public Enumerator(seq881_seq_ closure)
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
			/// Only the literal in case 3 differs from the neighbouring sequences. The order is
			/// fixed, so the nodes always come before the string whatever their values.
			/// </summary>
			public bool MoveNext()
			{
				while(state != 0)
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
							current = "HpOsLoss";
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
	/// Yields the two nodes and then "HpIncAfter". Enumerators from separate GetEnumerator calls do
	/// not share state, so resetting one of them leaves the others untouched.
	/// </summary>
	private class seq882_seq_ : IEnumerable
	{
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;

		public seq882_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;
			seq882_seq_ closure;
			int state = 1;
			public Enumerator(seq882_seq_ closure)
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
			/// Returns true three times and then false. pos stops at 3 because the false path does
			/// not increment it.
			/// </summary>
			public bool MoveNext()
			{
				while(state != 0)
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
							current = "HpIncAfter";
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
	/// Yields the two nodes and then "BpInc". Its fields, constructor and enumerator have the same
	/// layout as the other sequences.
	/// </summary>
	private class seq883_seq_ : IEnumerable
	{
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;

		public seq883_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;
			seq883_seq_ closure;
			int state = 1;
			public Enumerator(seq883_seq_ closure)
			{
				this.closure = closure;
			}
			public void Reset()
			{
				// Clears pos but sets state to 0, so Position reads 0 while MoveNext can no longer
				// produce anything.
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
				while(state != 0)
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
							current = "BpInc";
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
	/// Yields the two nodes and then "BpHpLoss". Because items are typed as object, a consumer that
	/// casts every item to IMFNode would throw InvalidCastException on the third one.
	/// </summary>
	private class seq884_seq_ : IEnumerable
	{
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;

		public seq884_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;
			seq884_seq_ closure;
			int state = 1;
			public Enumerator(seq884_seq_ closure)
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
			/// The first two steps hand out the stored node references themselves, so changes made
			/// to those node objects are visible through the items.
			/// </summary>
			public bool MoveNext()
			{
				while(state != 0)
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
							current = "BpHpLoss";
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
	/// Yields the two nodes and then "BpOsLoss", following the same three-state pattern.
	/// </summary>
	private class seq885_seq_ : IEnumerable
	{
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;

		public seq885_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;
			seq885_seq_ closure;
			int state = 1;
			public Enumerator(seq885_seq_ closure)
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
				while(state != 0)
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
						// Last step: after "BpOsLoss" is produced, state 0 makes every later call
						// return false.
						case 3:
							state = 0;
							current = "BpOsLoss";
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
	/// Yields the two nodes and then "BpIncAfter".
	/// </summary>
	private class seq886_seq_ : IEnumerable
	{
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;

		public seq886_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;
			seq886_seq_ closure;
			int state = 1;
			public Enumerator(seq886_seq_ closure)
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
				while(state != 0)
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
							current = "BpIncAfter";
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
	/// Yields the two nodes and then "SpInc".
	/// </summary>
	private class seq887_seq_ : IEnumerable
	{
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;

		public seq887_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;
			seq887_seq_ closure;
			int state = 1;
			public Enumerator(seq887_seq_ closure)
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
			/// A loop such as foreach sees three items here. Position after the loop ends is 3.
			/// </summary>
			public bool MoveNext()
			{
				while(state != 0)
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
							current = "SpInc";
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
	/// Yields the two nodes and then "SpHPLoss". The literal is emitted exactly as written,
	/// including its capitalization.
	/// </summary>
	private class seq888_seq_ : IEnumerable
	{
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;

		public seq888_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;
			seq888_seq_ closure;
			int state = 1;
			public Enumerator(seq888_seq_ closure)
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
				while(state != 0)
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
							current = "SpHPLoss";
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
	/// Yields the two nodes and then "SpOsLoss".
	/// </summary>
	private class seq889_seq_ : IEnumerable
	{
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;

		public seq889_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;
			seq889_seq_ closure;
			int state = 1;
			public Enumerator(seq889_seq_ closure)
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
			/// Before the first call, Current is null and Position is 0. Reading Current at that
			/// point does not throw.
			/// </summary>
			public bool MoveNext()
			{
				while(state != 0)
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
							current = "SpOsLoss";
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
	/// Yields the two nodes and then "SpIncAfter".
	/// </summary>
	private class seq890_seq_ : IEnumerable
	{
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;

		public seq890_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;
			seq890_seq_ closure;
			int state = 1;
			public Enumerator(seq890_seq_ closure)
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
				while(state != 0)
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
							current = "SpIncAfter";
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
	/// Yields the two nodes and then "SfInc".
	/// </summary>
	private class seq891_seq_ : IEnumerable
	{
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;

		public seq891_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;
			seq891_seq_ closure;
			int state = 1;
			public Enumerator(seq891_seq_ closure)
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
			/// The state field alone decides which item comes next. No count or length check is
			/// involved, so the sequence has exactly three items.
			/// </summary>
			public bool MoveNext()
			{
				while(state != 0)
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
							current = "SfInc";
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
	/// Yields the two nodes and then "SfHpLoss".
	/// </summary>
	private class seq892_seq_ : IEnumerable
	{
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;

		public seq892_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;
			seq892_seq_ closure;
			int state = 1;
			public Enumerator(seq892_seq_ closure)
			{
				this.closure = closure;
			}
			public void Reset()
			{
				// Sets pos to 0 together with state 0, so Position reads 0 even though the
				// enumerator can yield nothing more.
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
				while(state != 0)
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
							current = "SfHpLoss";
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
	/// Yields the two nodes and then "SfOsLoss".
	/// </summary>
	private class seq893_seq_ : IEnumerable
	{
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;

		public seq893_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;
			seq893_seq_ closure;
			int state = 1;
			public Enumerator(seq893_seq_ closure)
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
				while(state != 0)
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
							current = "SfOsLoss";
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
	/// Yields the two nodes and then "SfIncAfter".
	/// </summary>
	private class seq894_seq_ : IEnumerable
	{
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;

		public seq894_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;
			seq894_seq_ closure;
			int state = 1;
			public Enumerator(seq894_seq_ closure)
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
			/// Each call moves state forward one step (1 to 2, 2 to 3, 3 to 0) and never moves it
			/// back. Only Reset, which here sets 0, changes state otherwise.
			/// </summary>
			public bool MoveNext()
			{
				while(state != 0)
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
							current = "SfIncAfter";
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
	/// Yields the two nodes and then "STInc".
	/// </summary>
	private class seq895_seq_ : IEnumerable
	{
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;

		public seq895_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;
			seq895_seq_ closure;
			int state = 1;
			public Enumerator(seq895_seq_ closure)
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
			/// Trace with nodes A and B: true/A/1, true/B/2, true/"STInc"/3, then false with
			/// Current "STInc" and Position 3.
			/// </summary>
			public bool MoveNext()
			{
				while(state != 0)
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
							current = "STInc";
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
	/// Yields the two nodes and then "STHploss", with that capitalization exactly as written.
	/// </summary>
	private class seq896_seq_ : IEnumerable
	{
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;

		public seq896_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

		public IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			object current;
			int pos;
			seq896_seq_ closure;
			int state = 1;
			public Enumerator(seq896_seq_ closure)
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
				while(state != 0)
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
							// After "STHploss" is produced, state 0 makes every later call return
							// false until a new enumerator is created.
							state = 0;
							current = "STHploss";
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


	private partial class seq897_seq_ : IEnumerable
	{
		/// <summary>
		/// Node fields for seq897_seq_, set by the constructor below in argument order.
		/// </summary>
		Altova.Mapforce.IMFNode var1_create_attribute_qname;
		Altova.Mapforce.IMFNode var2_create_attribute_qname;

		/// <summary>
		/// Keeps both nodes as given, with no validation or copying.
		/// </summary>
		public seq897_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
			this.var2_create_attribute_qname = var2_create_attribute_qname;
		}

	}
}
}
