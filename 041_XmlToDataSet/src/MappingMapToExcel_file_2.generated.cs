/*
 * Supplies nineteen small fixed sequences of three items each, which the enclosing mapping class
 * can enumerate. Each sequence holds two values, typed IMFNode where the fields are declared, and
 * ends with its own constant string. GetEnumerator hands out a fresh nested Enumerator that keeps
 * a reference back to its sequence object. The enumerator is a hand-written state machine whose
 * state goes 1, 2, 3, then 0, yielding the first value, the second value and the string in that
 * order. Sequence classes share no state, and each enumerator reads only its own sequence object.
 */
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq868_seq_ : System.Collections.IEnumerable
		{
		/// <summary>
		/// Each call builds a new Enumerator that starts at state 1. The sequence can therefore be
		/// walked more than once, and two walks in progress at the same time don't disturb each
		/// other.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		/// <summary>
		/// An explicit state machine: state names the next item to yield (1 the first value, 2 the
		/// second value, 3 the constant string), and 0 means the sequence is finished.
		/// </summary>
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
		/// <summary>
		/// Holds the last item yielded. It stays null until the first successful MoveNext, and it
		/// keeps the third item after the sequence ends, because the finished path returns false
		/// without touching it.
		/// </summary>
		private object current;
		/// <summary>
		/// Counts the items yielded so far, so it runs 0, 1, 2, 3 over a full walk.
		/// </summary>
		private int pos;

			private seq868_seq_ closure;
			/// <summary>
			/// Starts at 1, so the first MoveNext yields the first value with no setup call.
			/// </summary>
			private int state = 1;
			
			public Enumerator(seq868_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position { get { return pos; } }
			
			public object Current 
			{ 
				get
				{
					return current;
				}
			}
			/// <summary>
			/// Each case stores the following state before returning true, so the next call resumes
			/// where this one stopped. Trace: calls one to three return true with pos 1, 2, 3 and
			/// Current set to the first value, the second value and "STBpLoss". The fourth call
			/// skips the loop and returns false, with pos still 3.
			/// </summary>
			public bool MoveNext()
			{
				while(state != 0)
				{
					switch(state)
					{
						case 1:
							{
								state = 2;
								// The value is read from the sequence object when this step runs,
								// not when the enumerator was built.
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
								// Setting state to 0 before returning makes this the last item,
								// and every later call falls through to return false.
								state = 0;
								current = "STBpLoss";
								pos++;
								return true;
							}
					}
				}
				return false;
			}
			/// <summary>
			/// The enumerator holds nothing that needs releasing, so disposing does nothing and
			/// leaves its fields as they were.
			/// </summary>
			public void Dispose()
			{
			}
		}//Enumerator
		}//seq_;

		/// <summary>
		/// Same three-item shape as the sequence above, ending with the constant "STOsLoss"
		/// instead.
		/// </summary>
		class seq869_seq_ : System.Collections.IEnumerable
		{
		/// <summary>
		/// Stored as given with no null check. A null argument is later yielded as a null Current
		/// while MoveNext still returns true for that step.
		/// </summary>
		IMFNode var1_create_attribute_qname;
IMFNode var2_create_attribute_qname;
		/// <summary>
		/// Only stores both nodes. Nothing is read from them until an enumerator's MoveNext reaches
		/// steps 1 and 2.
		/// </summary>
		public seq869_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
		private object current;
		private int pos;

			private seq869_seq_ closure;
			private int state = 1;
			
			public Enumerator(seq869_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			/// <summary>
			/// Once MoveNext has returned true, this is the 1-based index of Current; before the
			/// first call it is 0.
			/// </summary>
			public int Position { get { return pos; } }
			
			public object Current 
			{ 
				get
				{
					return current;
				}
			}
			public bool MoveNext()
			{
				while(state != 0)
				{
					switch(state)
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
								// Current is typed object so this string can follow the two
								// IMFNode items in one sequence. A consumer therefore sees mixed
								// item types: nodes at positions 1 and 2 and a string at position
								// 3.
								current = "STOsLoss";
								pos++;
								return true;
							}
					}
				}
				return false;
			}
			public void Dispose()
			{
			}
		}//Enumerator
		}//seq_

		/// <summary>
		/// Yields its first node, its second node, then "STIncAfter".
		/// </summary>
		class seq870_seq_ : System.Collections.IEnumerable
		{
		IMFNode var1_create_attribute_qname;
IMFNode var2_create_attribute_qname;
		public seq870_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		/// <summary>
		/// Keeps a reference to its sequence object rather than its own copies of the two nodes.
		/// </summary>
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
		private object current;
		private int pos;

			private seq870_seq_ closure;
			private int state = 1;
			
			public Enumerator(seq870_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position { get { return pos; } }
			
			public object Current 
			{ 
				get
				{
					return current;
				}
			}
			public bool MoveNext()
			{
				// The loop body runs at most once per call, since each case returns. The loop only
				// decides between yielding an item and reporting the end.
				while(state != 0)
				{
					switch(state)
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
								current = "STIncAfter";
								pos++;
								return true;
							}
					}
				}
				return false;
			}
			public void Dispose()
			{
			}
		}//Enumerator
		}//seq_

		/// <summary>
		/// Three items: the two stored nodes, then "LTInc".
		/// </summary>
		class seq871_seq_ : System.Collections.IEnumerable
		{
		IMFNode var1_create_attribute_qname;
IMFNode var2_create_attribute_qname;
		public seq871_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
		private object current;
		private int pos;

			private seq871_seq_ closure;
			/// <summary>
			/// A fresh enumerator begins here no matter how far any other enumerator over the same
			/// sequence has got.
			/// </summary>
			private int state = 1;
			
			public Enumerator(seq871_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position { get { return pos; } }
			
			public object Current 
			{ 
				get
				{
					return current;
				}
			}
			public bool MoveNext()
			{
				while(state != 0)
				{
					switch(state)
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
								// After this second step, state 3 leaves exactly one more item to
								// yield.
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
						case 3:
							{
								state = 0;
								current = "LTInc";
								pos++;
								return true;
							}
					}
				}
				return false;
			}
			public void Dispose()
			{
			}
		}//Enumerator
		}//seq_

		/// <summary>
		/// Three items: the two stored nodes, then "LTHpLoss".
		/// </summary>
		class seq872_seq_ : System.Collections.IEnumerable
		{
		IMFNode var1_create_attribute_qname;
IMFNode var2_create_attribute_qname;
		public seq872_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
		private object current;
		private int pos;

			private seq872_seq_ closure;
			private int state = 1;
			
			public Enumerator(seq872_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			/// <summary>
			/// Reading Position only returns the counter and never advances the enumerator.
			/// </summary>
			public int Position { get { return pos; } }
			
			public object Current 
			{ 
				get
				{
					return current;
				}
			}
			public bool MoveNext()
			{
				while(state != 0)
				{
					switch(state)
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
								current = "LTHpLoss";
								pos++;
								return true;
							}
					}
				}
				return false;
			}
			public void Dispose()
			{
			}
		}//Enumerator
		}//seq_

		/// <summary>
		/// Three items: the two stored nodes, then "LTBpLoss".
		/// </summary>
		class seq873_seq_ : System.Collections.IEnumerable
		{
		IMFNode var1_create_attribute_qname;
IMFNode var2_create_attribute_qname;
		public seq873_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
		private object current;
		private int pos;

			private seq873_seq_ closure;
			private int state = 1;
			
			public Enumerator(seq873_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position { get { return pos; } }
			
			public object Current 
			{ 
				get
				{
					return current;
				}
			}
			/// <summary>
			/// Walk for this sequence: true with the first node, true with the second node, true
			/// with "LTBpLoss", then false on every later call.
			/// </summary>
			public bool MoveNext()
			{
				while(state != 0)
				{
					switch(state)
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
								current = "LTBpLoss";
								pos++;
								return true;
							}
					}
				}
				return false;
			}
			public void Dispose()
			{
			}
		}//Enumerator
		}//seq_

		/// <summary>
		/// Three items: the two stored nodes, then "LTOsLoss".
		/// </summary>
		class seq874_seq_ : System.Collections.IEnumerable
		{
		IMFNode var1_create_attribute_qname;
IMFNode var2_create_attribute_qname;
		public seq874_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
		private object current;
		private int pos;

			/// <summary>
			/// Two enumerators taken from this sequence point at the same object, so both yield the
			/// same two nodes.
			/// </summary>
			private seq874_seq_ closure;
			private int state = 1;
			
			public Enumerator(seq874_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position { get { return pos; } }
			
			public object Current 
			{ 
				get
				{
					return current;
				}
			}
			public bool MoveNext()
			{
				while(state != 0)
				{
					switch(state)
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
								current = "LTOsLoss";
								pos++;
								return true;
							}
					}
				}
				return false;
			}
			public void Dispose()
			{
			}
		}//Enumerator
		}//seq_

		/// <summary>
		/// Three items: the two stored nodes, then "LTIncAfter".
		/// </summary>
		class seq875_seq_ : System.Collections.IEnumerable
		{
		IMFNode var1_create_attribute_qname;
IMFNode var2_create_attribute_qname;
		public seq875_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
		private object current;
		private int pos;

			private seq875_seq_ closure;
			private int state = 1;
			
			public Enumerator(seq875_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position { get { return pos; } }
			
			public object Current 
			{ 
				get
				{
					return current;
				}
			}
			/// <summary>
			/// Position after successive calls is 1, 2, 3, and still 3 when false is returned,
			/// because the finished path never increments pos.
			/// </summary>
			public bool MoveNext()
			{
				while(state != 0)
				{
					switch(state)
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
								current = "LTIncAfter";
								pos++;
								return true;
							}
					}
				}
				return false;
			}
			public void Dispose()
			{
			}
		}//Enumerator
		}//seq_

		/// <summary>
		/// Three items: the two stored nodes, then "OSInc".
		/// </summary>
		class seq876_seq_ : System.Collections.IEnumerable
		{
		IMFNode var1_create_attribute_qname;
IMFNode var2_create_attribute_qname;
		public seq876_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
		{
			// The first constructor argument is always yielded first and the second argument
			// second, so swapping the arguments at a call site swaps the output order.
			this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
		private object current;
		private int pos;

			private seq876_seq_ closure;
			private int state = 1;
			
			public Enumerator(seq876_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position { get { return pos; } }
			
			public object Current 
			{ 
				get
				{
					return current;
				}
			}
			public bool MoveNext()
			{
				while(state != 0)
				{
					switch(state)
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
								current = "OSInc";
								pos++;
								return true;
							}
					}
				}
				return false;
			}
			public void Dispose()
			{
			}
		}//Enumerator
		}//seq_

		/// <summary>
		/// Three items: the two stored nodes, then "OSHpLoss".
		/// </summary>
		class seq877_seq_ : System.Collections.IEnumerable
		{
		IMFNode var1_create_attribute_qname;
IMFNode var2_create_attribute_qname;
		public seq877_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
		private object current;
		private int pos;

			private seq877_seq_ closure;
			private int state = 1;
			
			public Enumerator(seq877_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position { get { return pos; } }
			
			public object Current 
			{ 
				get
				{
					return current;
				}
			}
			/// <summary>
			/// A caller that keeps calling MoveNext after false keeps getting false, because the
			/// sequence never restarts by itself. A new pass needs a new enumerator from
			/// GetEnumerator.
			/// </summary>
			public bool MoveNext()
			{
				while(state != 0)
				{
					switch(state)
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
								current = "OSHpLoss";
								pos++;
								return true;
							}
					}
				}
				return false;
			}
			public void Dispose()
			{
			}
		}//Enumerator
		}//seq_

		/// <summary>
		/// Three items: the two stored nodes, then "OSBpLoss".
		/// </summary>
		class seq878_seq_ : System.Collections.IEnumerable
		{
		IMFNode var1_create_attribute_qname;
IMFNode var2_create_attribute_qname;
		public seq878_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
		private object current;
		private int pos;

			private seq878_seq_ closure;
			private int state = 1;
			
			public Enumerator(seq878_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position { get { return pos; } }
			
			/// <summary>
			/// Returns the stored item without checking state, so reading it before the first
			/// MoveNext gives null rather than throwing.
			/// </summary>
			public object Current 
			{ 
				get
				{
					return current;
				}
			}
			public bool MoveNext()
			{
				while(state != 0)
				{
					switch(state)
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
								current = "OSBpLoss";
								pos++;
								return true;
							}
					}
				}
				return false;
			}
			public void Dispose()
			{
			}
		}//Enumerator
		}//seq_

		/// <summary>
		/// Three items: the two stored nodes, then "OsIncAfter".
		/// </summary>
		class seq879_seq_ : System.Collections.IEnumerable
		{
		IMFNode var1_create_attribute_qname;
IMFNode var2_create_attribute_qname;
		public seq879_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		/// <summary>
		/// Each sequence class nests its own Enumerator type, so the name Enumerator refers to a
		/// different class inside every sequence.
		/// </summary>
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
		private object current;
		private int pos;

			private seq879_seq_ closure;
			private int state = 1;
			
			public Enumerator(seq879_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position { get { return pos; } }
			
			public object Current 
			{ 
				get
				{
					return current;
				}
			}
			public bool MoveNext()
			{
				while(state != 0)
				{
					switch(state)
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
								current = "OsIncAfter";
								pos++;
								return true;
							}
					}
				}
				return false;
			}
			public void Dispose()
			{
			}
		}//Enumerator
		}//seq_

		/// <summary>
		/// Three items: the two stored nodes, then "OsRaceInc".
		/// </summary>
		class seq880_seq_ : System.Collections.IEnumerable
		{
		IMFNode var1_create_attribute_qname;
IMFNode var2_create_attribute_qname;
		public seq880_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
		private object current;
		private int pos;

			/// <summary>
			/// Held for the life of the enumerator, which keeps the sequence object and both of its
			/// nodes reachable while the enumerator is in use.
			/// </summary>
			private seq880_seq_ closure;
			private int state = 1;
			
			public Enumerator(seq880_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position { get { return pos; } }
			
			public object Current 
			{ 
				get
				{
					return current;
				}
			}
			public bool MoveNext()
			{
				while(state != 0)
				{
					switch(state)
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
								current = "OsRaceInc";
								pos++;
								return true;
							}
					}
				}
				return false;
			}
			public void Dispose()
			{
			}
		}//Enumerator
		}//seq_

		/// <summary>
		/// Three items: the two stored nodes, then "OsRaceHpLoss".
		/// </summary>
		class seq881_seq_ : System.Collections.IEnumerable
		{
		IMFNode var1_create_attribute_qname;
IMFNode var2_create_attribute_qname;
		public seq881_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
		private object current;
		private int pos;

			private seq881_seq_ closure;
			private int state = 1;
			
			public Enumerator(seq881_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position { get { return pos; } }
			
			public object Current 
			{ 
				get
				{
					return current;
				}
			}
			public bool MoveNext()
			{
				// States only move 1 to 2 to 3 to 0, so the sequence has exactly three items.
				// Adding a fourth would take a new case, with case 3 pointing at it instead of at
				// 0.
				while(state != 0)
				{
					switch(state)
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
								current = "OsRaceHpLoss";
								pos++;
								return true;
							}
					}
				}
				return false;
			}
			public void Dispose()
			{
			}
		}//Enumerator
		}//seq_

		/// <summary>
		/// Three items: the two stored nodes, then "OsRaceBpLoss".
		/// </summary>
		class seq882_seq_ : System.Collections.IEnumerable
		{
		IMFNode var1_create_attribute_qname;
IMFNode var2_create_attribute_qname;
		public seq882_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
		private object current;
		private int pos;

			private seq882_seq_ closure;
			private int state = 1;
			
			public Enumerator(seq882_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position { get { return pos; } }
			
			public object Current 
			{ 
				get
				{
					return current;
				}
			}
			public bool MoveNext()
			{
				while(state != 0)
				{
					switch(state)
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
								current = "OsRaceBpLoss";
								pos++;
								return true;
							}
					}
				}
				// The end of the sequence is signalled only by this false return, with no
				// exception.
				return false;
			}
			public void Dispose()
			{
			}
		}//Enumerator
		}//seq_

		/// <summary>
		/// Three items: the two stored nodes, then "OsRaceIncAfter".
		/// </summary>
		class seq883_seq_ : System.Collections.IEnumerable
		{
		IMFNode var1_create_attribute_qname;
IMFNode var2_create_attribute_qname;
		public seq883_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
		private object current;
		private int pos;

			private seq883_seq_ closure;
			private int state = 1;
			
			public Enumerator(seq883_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position { get { return pos; } }
			
			public object Current 
			{ 
				get
				{
					return current;
				}
			}
			public bool MoveNext()
			{
				while(state != 0)
				{
					switch(state)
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
								// Ending here with state 0 keeps the while condition as the single
								// test for the end.
								state = 0;
								current = "OsRaceIncAfter";
								pos++;
								return true;
							}
					}
				}
				return false;
			}
			public void Dispose()
			{
			}
		}//Enumerator
		}//seq_

		/// <summary>
		/// Three items: the two stored nodes, then "HpLossCurr".
		/// </summary>
		class seq884_seq_ : System.Collections.IEnumerable
		{
		IMFNode var1_create_attribute_qname;
IMFNode var2_create_attribute_qname;
		public seq884_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
		private object current;
		private int pos;

			private seq884_seq_ closure;
			/// <summary>
			/// Only MoveNext advances this field; creating the enumerator or reading Current and
			/// Position leaves it at 1.
			/// </summary>
			private int state = 1;
			
			public Enumerator(seq884_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position { get { return pos; } }
			
			public object Current 
			{ 
				get
				{
					return current;
				}
			}
			public bool MoveNext()
			{
				while(state != 0)
				{
					switch(state)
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
								current = "HpLossCurr";
								pos++;
								return true;
							}
					}
				}
				return false;
			}
			public void Dispose()
			{
			}
		}//Enumerator
		}//seq_

		/// <summary>
		/// Three items: the two stored nodes, then "BpLossCurr".
		/// </summary>
		class seq885_seq_ : System.Collections.IEnumerable
		{
		IMFNode var1_create_attribute_qname;
IMFNode var2_create_attribute_qname;
		public seq885_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
		private object current;
		/// <summary>
		/// Increments once per item yielded, so its largest value is 3.
		/// </summary>
		private int pos;

			private seq885_seq_ closure;
			private int state = 1;
			
			public Enumerator(seq885_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position { get { return pos; } }
			
			public object Current 
			{ 
				get
				{
					return current;
				}
			}
			public bool MoveNext()
			{
				while(state != 0)
				{
					switch(state)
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
								current = "BpLossCurr";
								pos++;
								return true;
							}
					}
				}
				return false;
			}
			public void Dispose()
			{
			}
		}//Enumerator
		}//seq_

		/// <summary>
		/// Three items: the two stored nodes, then "OsLossCurr".
		/// </summary>
		class seq886_seq_ : System.Collections.IEnumerable
		{
		IMFNode var1_create_attribute_qname;
IMFNode var2_create_attribute_qname;
		public seq886_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
		{
			this.var1_create_attribute_qname = var1_create_attribute_qname;
this.var2_create_attribute_qname = var2_create_attribute_qname;
		}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		class Enumerator : Altova.Mapforce.IMFEnumerator
		{
		private object current;
		private int pos;

			private seq886_seq_ closure;
			private int state = 1;
			
			public Enumerator(seq886_seq_ closure)
			{
				this.closure = closure;
			}
			
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			
			public int Position { get { return pos; } }
			
			public object Current 
			{ 
				get
				{
					return current;
				}
			}
			/// <summary>
			/// Walk for this sequence: Current becomes the first node, then the second node, then
			/// "OsLossCurr", and the fourth call returns false while Current stays "OsLossCurr".
			/// </summary>
			public bool MoveNext()
			{
				while(state != 0)
				{
					switch(state)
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
								current = "OsLossCurr";
								pos++;
								return true;
							}
					}
				}
				return false;
			}
			public void Dispose()
			{
			}
		}//Enumerator
		}//seq_
	}
}
