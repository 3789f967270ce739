/*
 * Builds fixed three-item sequences that MappingMapToExcel_file_6 hands out as non-generic
 * IEnumerable values. Each nested seqNNN_seq_ class exposes two IMFNode references,
 * var1_create_attribute_qname and var2_create_attribute_qname. Its GetEnumerator returns a fresh
 * Enumerator that yields var1, then var2, then a string literal belonging to that class. The
 * Enumerator is a small state machine: state picks the item MoveNext produces next, pos counts
 * items produced so far, and state 0 ends the sequence. The classes here differ only in their name
 * and that final literal, so consumers receive the same two-node prefix followed by a
 * class-specific string.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Schema;
using Altova.Mapforce;
namespace XmlToDataSet


{
	public partial class MappingMapToExcel_file_6: Altova.TraceProvider
	{
		
		
		#region Sequence functions
		partial class seq515_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Each call creates a new Enumerator bound to this instance, so two foreach loops over
			/// the same sequence run independently and both start from the first item.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Hand-written iterator with states 1, 2 and 3 for the three items and 0 for
			/// exhausted. It implements only the non-generic IEnumerator, so items come out as
			/// object. Callers must type-test them: positions 1 and 2 hold IMFNode values and
			/// position 3 holds a string.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				/// <summary>
				/// Starting at 1 makes the first MoveNext yield var1_create_attribute_qname; no
				/// separate "before first" state is needed.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Null until the first successful MoveNext. After the sequence ends it still
				/// returns the literal, because the final MoveNext that returns false leaves it
				/// unchanged.
				/// </summary>
				object current;				
				#region IEnumerator Members
				public void Reset()
				{
					state = 0; pos = 0;
				}
				/// <summary>
				/// Counts items handed out so far: 0 before the first MoveNext, then 1, 2 and 3,
				/// and it stays 3 once MoveNext starts returning false.
				/// </summary>
				System.Int32 pos;
				public int Position {get {return pos;}}
				public object Current {get{return current;} }
				#endregion
				#region Constructor
				/// <summary>
				/// The enumerator reads the node fields through this reference at each MoveNext
				/// rather than capturing them up front, so it yields whatever the owning sequence
				/// object holds at that moment.
				/// </summary>
				private seq515_seq_ closure;
				public Enumerator(seq515_seq_ closure)
				{
					this.closure = closure;
				}
				#endregion
				#region Nested IEnumerator
				/// <summary>
				/// Trace on a fresh enumerator: call 1 yields var1 and sets pos to 1, call 2 yields
				/// var2 and sets pos to 2, call 3 yields the literal and sets pos to 3. Call 4
				/// finds state 0, skips the loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Each case returns, so the loop body runs at most once per call. The loop
					// condition is the only way state 0 reaches the false return.
					while (state != 0) switch (state)
					{
						case 1:
						{
							// Advancing state before setting current means the next call moves on
							// even though this call returns immediately.
							state = 2;
				// Yields the node object itself; a null field becomes a null item while MoveNext
				// still reports true.
				current = (closure.var1_create_attribute_qname);
				pos++;

							return true;
						}
						case 2:
						{
							state = 3;
				current = (closure.var2_create_attribute_qname);
				pos++;

							return true;
						}
						case 3:
						{
							// Setting state to 0 here marks the literal as the last item, so the
							// following MoveNext returns false.
							state = 0;
				// This class-specific constant is the only item that differs from the sibling
				// sequences.
				current = (System.String)("LeaveEncash");
				pos++;

							return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Empty, because the enumerator owns no resources; it exists so foreach can
				/// dispose it through IDisposable.
				/// </summary>
				public void Dispose()
				{
				}
				#endregion
			}
		}

		/// <summary>
		/// Same three-item pattern, ending with "LeaveTravelBenft". This declaration carries the
		/// two node fields and the constructor that fills them.
		/// </summary>
		class seq516_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returns a new state-1 enumerator per call, so repeated enumeration replays var1,
			/// var2, literal from the start.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				/// <summary>
				/// Initial state 1 selects the first node field on the first MoveNext.
				/// </summary>
				int state = 1;
				object current;				
				#region IEnumerator Members
				public void Reset()
				{
					state = 0; pos = 0;
				}
				System.Int32 pos;
				public int Position {get {return pos;}}
				public object Current {get{return current;} }
				#endregion
				#region Constructor
				private seq516_seq_ closure;
				public Enumerator(seq516_seq_ closure)
				{
					this.closure = closure;
				}
				#endregion
				#region Nested IEnumerator
				/// <summary>
				/// Produces var1, var2 and the literal on calls 1 to 3, then false from call 4
				/// onward, with pos ending at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
						{
							state = 2;
				current = (closure.var1_create_attribute_qname);
				pos++;

							return true;
						}
						case 2:
						{
							state = 3;
				current = (closure.var2_create_attribute_qname);
				pos++;

							return true;
						}
						case 3:
						{
							state = 0;
				// Third and final item; after it state is 0 and the sequence is exhausted.
				current = (System.String)("LeaveTravelBenft");
				pos++;

							return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				#endregion
			}

			#region Constructor
			/// <summary>
			/// Read by case 1 of the Enumerator through closure. It is assigned only in the
			/// constructor, so each enumeration of one instance yields the same node first.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			/// <summary>
			/// Read by case 2; like the first field, it is set only by the constructor.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores both node references exactly as passed, with no null check. A null argument
			/// therefore surfaces as a null item at position 1 or 2 rather than as an error.
			/// </summary>
			public seq516_seq_(Altova.Mapforce.IMFNode varvar1_create_attribute_qname, Altova.Mapforce.IMFNode varvar2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = varvar1_create_attribute_qname;
				this.var2_create_attribute_qname = varvar2_create_attribute_qname;
			}

			#endregion
		}

		/// <summary>
		/// Three-item sequence whose final item is "ContToSuperAnnFund"; the first two items are
		/// the constructor's node arguments in their given order.
		/// </summary>
		class seq517_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				int state = 1;
				object current;				
				#region IEnumerator Members
				public void Reset()
				{
					state = 0; pos = 0;
				}
				System.Int32 pos;
				public int Position {get {return pos;}}
				public object Current {get{return current;} }
				#endregion
				#region Constructor
				private seq517_seq_ closure;
				public Enumerator(seq517_seq_ closure)
				{
					this.closure = closure;
				}
				#endregion
				#region Nested IEnumerator
				/// <summary>
				/// Same transitions 1→2→3→0: items var1, var2, literal, then false; Position reads
				/// 1, 2, 3 after the successful calls.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
						{
							state = 2;
				current = (closure.var1_create_attribute_qname);
				pos++;

							return true;
						}
						case 2:
						{
							state = 3;
				current = (closure.var2_create_attribute_qname);
				pos++;

							return true;
						}
						case 3:
						{
							state = 0;
				// Third item; state is already 0, so the next MoveNext returns false without
				// touching current.
				current = (System.String)("ContToSuperAnnFund");
				pos++;

							return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				#endregion
			}

			#region Constructor
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Argument order matters: the first parameter becomes item 1 and the second becomes
			/// item 2 of every enumeration.
			/// </summary>
			public seq517_seq_(Altova.Mapforce.IMFNode varvar1_create_attribute_qname, Altova.Mapforce.IMFNode varvar2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = varvar1_create_attribute_qname;
				this.var2_create_attribute_qname = varvar2_create_attribute_qname;
			}

			#endregion
		}

		/// <summary>
		/// Three-item sequence ending in "ContToPF"; otherwise identical in behavior to its
		/// siblings.
		/// </summary>
		class seq518_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				/// <summary>
				/// Fresh enumerators begin here at 1, which is why no reset is needed between
				/// foreach loops that each call GetEnumerator.
				/// </summary>
				int state = 1;
				object current;				
				#region IEnumerator Members
				public void Reset()
				{
					state = 0; pos = 0;
				}
				System.Int32 pos;
				public int Position {get {return pos;}}
				public object Current {get{return current;} }
				#endregion
				#region Constructor
				private seq518_seq_ closure;
				public Enumerator(seq518_seq_ closure)
				{
					this.closure = closure;
				}
				#endregion
				#region Nested IEnumerator
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
						{
							state = 2;
				current = (closure.var1_create_attribute_qname);
				pos++;

							return true;
						}
						case 2:
						{
							state = 3;
				current = (closure.var2_create_attribute_qname);
				pos++;

							return true;
						}
						case 3:
						{
							state = 0;
				// Final constant item; reaching it leaves pos at 3.
				current = (System.String)("ContToPF");
				pos++;

							return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				#endregion
			}

			#region Constructor
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Keeps the two node references for the enumerator to read lazily at each MoveNext.
			/// </summary>
			public seq518_seq_(Altova.Mapforce.IMFNode varvar1_create_attribute_qname, Altova.Mapforce.IMFNode varvar2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = varvar1_create_attribute_qname;
				this.var2_create_attribute_qname = varvar2_create_attribute_qname;
			}

			#endregion
		}

		/// <summary>
		/// Three-item sequence ending in "ContToGratFund".
		/// </summary>
		class seq519_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				int state = 1;
				object current;				
				#region IEnumerator Members
				public void Reset()
				{
					state = 0; pos = 0;
				}
				System.Int32 pos;
				public int Position {get {return pos;}}
				public object Current {get{return current;} }
				#endregion
				#region Constructor
				private seq519_seq_ closure;
				public Enumerator(seq519_seq_ closure)
				{
					this.closure = closure;
				}
				#endregion
				#region Nested IEnumerator
				/// <summary>
				/// Example: after two MoveNext calls Current is var2_create_attribute_qname and
				/// Position is 2; one more call yields the literal with Position 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
						{
							state = 2;
				current = (closure.var1_create_attribute_qname);
				pos++;

							return true;
						}
						case 2:
						{
							state = 3;
				current = (closure.var2_create_attribute_qname);
				pos++;

							return true;
						}
						case 3:
						{
							state = 0;
				// Last item; Current keeps returning this string after the sequence ends.
				current = (System.String)("ContToGratFund");
				pos++;

							return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				#endregion
			}

			#region Constructor
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Both fields are set once here and only read afterwards by the enumerator.
			/// </summary>
			public seq519_seq_(Altova.Mapforce.IMFNode varvar1_create_attribute_qname, Altova.Mapforce.IMFNode varvar2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = varvar1_create_attribute_qname;
				this.var2_create_attribute_qname = varvar2_create_attribute_qname;
			}

			#endregion
		}

		/// <summary>
		/// Three-item sequence ending in "ContToOthFund".
		/// </summary>
		class seq520_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				int state = 1;
				object current;				
				#region IEnumerator Members
				public void Reset()
				{
					state = 0; pos = 0;
				}
				System.Int32 pos;
				public int Position {get {return pos;}}
				public object Current {get{return current;} }
				#endregion
				#region Constructor
				private seq520_seq_ closure;
				public Enumerator(seq520_seq_ closure)
				{
					this.closure = closure;
				}
				#endregion
				#region Nested IEnumerator
				/// <summary>
				/// Each successful call returns true after a single case; the false result comes
				/// only once state is 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
						{
							state = 2;
				current = (closure.var1_create_attribute_qname);
				pos++;

							return true;
						}
						case 2:
						{
							state = 3;
				current = (closure.var2_create_attribute_qname);
				pos++;

							return true;
						}
						case 3:
						{
							state = 0;
				// Closing constant of this sequence, yielded as a string boxed as object.
				current = (System.String)("ContToOthFund");
				pos++;

							return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				#endregion
			}

			#region Constructor
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores the pair of nodes that become items 1 and 2.
			/// </summary>
			public seq520_seq_(Altova.Mapforce.IMFNode varvar1_create_attribute_qname, Altova.Mapforce.IMFNode varvar2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = varvar1_create_attribute_qname;
				this.var2_create_attribute_qname = varvar2_create_attribute_qname;
			}

			#endregion
		}

		/// <summary>
		/// Three-item sequence ending in "OthEmpBenftExpdr".
		/// </summary>
		class seq521_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				int state = 1;
				object current;				
				#region IEnumerator Members
				public void Reset()
				{
					state = 0; pos = 0;
				}
				System.Int32 pos;
				public int Position {get {return pos;}}
				public object Current {get{return current;} }
				#endregion
				#region Constructor
				private seq521_seq_ closure;
				public Enumerator(seq521_seq_ closure)
				{
					this.closure = closure;
				}
				#endregion
				#region Nested IEnumerator
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
						{
							state = 2;
				current = (closure.var1_create_attribute_qname);
				pos++;

							return true;
						}
						case 2:
						{
							state = 3;
				current = (closure.var2_create_attribute_qname);
				pos++;

							return true;
						}
						case 3:
						{
							state = 0;
				// Third item; state 0 set just above ends iteration on the next call.
				current = (System.String)("OthEmpBenftExpdr");
				pos++;

							return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				#endregion
			}

			#region Constructor
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// No validation is done; whatever references are passed are yielded unchanged.
			/// </summary>
			public seq521_seq_(Altova.Mapforce.IMFNode varvar1_create_attribute_qname, Altova.Mapforce.IMFNode varvar2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = varvar1_create_attribute_qname;
				this.var2_create_attribute_qname = varvar2_create_attribute_qname;
			}

			#endregion
		}

		/// <summary>
		/// Three-item sequence ending in "TotEmployeeComp".
		/// </summary>
		class seq522_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				int state = 1;
				object current;				
				#region IEnumerator Members
				public void Reset()
				{
					state = 0; pos = 0;
				}
				System.Int32 pos;
				public int Position {get {return pos;}}
				public object Current {get{return current;} }
				#endregion
				#region Constructor
				private seq522_seq_ closure;
				public Enumerator(seq522_seq_ closure)
				{
					this.closure = closure;
				}
				#endregion
				#region Nested IEnumerator
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
						{
							state = 2;
				current = (closure.var1_create_attribute_qname);
				pos++;

							return true;
						}
						case 2:
						{
							state = 3;
				current = (closure.var2_create_attribute_qname);
				pos++;

							return true;
						}
						case 3:
						{
							state = 0;
				// Final literal; Position is 3 after this item.
				current = (System.String)("TotEmployeeComp");
				pos++;

							return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				#endregion
			}

			#region Constructor
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// First argument feeds case 1 and second feeds case 2 of the Enumerator.
			/// </summary>
			public seq522_seq_(Altova.Mapforce.IMFNode varvar1_create_attribute_qname, Altova.Mapforce.IMFNode varvar2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = varvar1_create_attribute_qname;
				this.var2_create_attribute_qname = varvar2_create_attribute_qname;
			}

			#endregion
		}

		/// <summary>
		/// Three-item sequence ending in "MedInsur".
		/// </summary>
		class seq523_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				int state = 1;
				object current;				
				#region IEnumerator Members
				public void Reset()
				{
					state = 0; pos = 0;
				}
				System.Int32 pos;
				public int Position {get {return pos;}}
				public object Current {get{return current;} }
				#endregion
				#region Constructor
				private seq523_seq_ closure;
				public Enumerator(seq523_seq_ closure)
				{
					this.closure = closure;
				}
				#endregion
				#region Nested IEnumerator
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
						{
							state = 2;
				current = (closure.var1_create_attribute_qname);
				pos++;

							return true;
						}
						case 2:
						{
							state = 3;
				current = (closure.var2_create_attribute_qname);
				pos++;

							return true;
						}
						case 3:
						{
							state = 0;
				// Final constant item of this sequence.
				current = (System.String)("MedInsur");
				pos++;

							return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				#endregion
			}

			#region Constructor
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Saves the two nodes for later lazy reads by enumerators of this instance.
			/// </summary>
			public seq523_seq_(Altova.Mapforce.IMFNode varvar1_create_attribute_qname, Altova.Mapforce.IMFNode varvar2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = varvar1_create_attribute_qname;
				this.var2_create_attribute_qname = varvar2_create_attribute_qname;
			}

			#endregion
		}

		/// <summary>
		/// Three-item sequence ending in "LifeInsur".
		/// </summary>
		class seq524_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				int state = 1;
				object current;				
				#region IEnumerator Members
				public void Reset()
				{
					state = 0; pos = 0;
				}
				System.Int32 pos;
				public int Position {get {return pos;}}
				public object Current {get{return current;} }
				#endregion
				#region Constructor
				private seq524_seq_ closure;
				public Enumerator(seq524_seq_ closure)
				{
					this.closure = closure;
				}
				#endregion
				#region Nested IEnumerator
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
						{
							state = 2;
				current = (closure.var1_create_attribute_qname);
				pos++;

							return true;
						}
						case 2:
						{
							state = 3;
				current = (closure.var2_create_attribute_qname);
				pos++;

							return true;
						}
						case 3:
						{
							state = 0;
				// Last item; the following MoveNext returns false.
				current = (System.String)("LifeInsur");
				pos++;

							return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				#endregion
			}

			#region Constructor
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores both node references for positions 1 and 2.
			/// </summary>
			public seq524_seq_(Altova.Mapforce.IMFNode varvar1_create_attribute_qname, Altova.Mapforce.IMFNode varvar2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = varvar1_create_attribute_qname;
				this.var2_create_attribute_qname = varvar2_create_attribute_qname;
			}

			#endregion
		}

		/// <summary>
		/// Three-item sequence ending in "KeyManInsur".
		/// </summary>
		class seq525_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				int state = 1;
				object current;				
				#region IEnumerator Members
				public void Reset()
				{
					state = 0; pos = 0;
				}
				System.Int32 pos;
				public int Position {get {return pos;}}
				public object Current {get{return current;} }
				#endregion
				#region Constructor
				private seq525_seq_ closure;
				public Enumerator(seq525_seq_ closure)
				{
					this.closure = closure;
				}
				#endregion
				#region Nested IEnumerator
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
						{
							state = 2;
				current = (closure.var1_create_attribute_qname);
				pos++;

							return true;
						}
						case 2:
						{
							state = 3;
				current = (closure.var2_create_attribute_qname);
				pos++;

							return true;
						}
						case 3:
						{
							state = 0;
				// Closing constant; after it Current keeps this value and Position stays 3.
				current = (System.String)("KeyManInsur");
				pos++;

							return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				#endregion
			}

			#region Constructor
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Node arguments are kept as given and read at enumeration time.
			/// </summary>
			public seq525_seq_(Altova.Mapforce.IMFNode varvar1_create_attribute_qname, Altova.Mapforce.IMFNode varvar2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = varvar1_create_attribute_qname;
				this.var2_create_attribute_qname = varvar2_create_attribute_qname;
			}

			#endregion
		}

		/// <summary>
		/// Three-item sequence ending in "OthInsur".
		/// </summary>
		class seq526_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				int state = 1;
				object current;				
				#region IEnumerator Members
				public void Reset()
				{
					state = 0; pos = 0;
				}
				System.Int32 pos;
				public int Position {get {return pos;}}
				public object Current {get{return current;} }
				#endregion
				#region Constructor
				private seq526_seq_ closure;
				public Enumerator(seq526_seq_ closure)
				{
					this.closure = closure;
				}
				#endregion
				#region Nested IEnumerator
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
						{
							state = 2;
				current = (closure.var1_create_attribute_qname);
				pos++;

							return true;
						}
						case 2:
						{
							state = 3;
				current = (closure.var2_create_attribute_qname);
				pos++;

							return true;
						}
						case 3:
						{
							state = 0;
				// Final literal of this sequence.
				current = (System.String)("OthInsur");
				pos++;

							return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				#endregion
			}

			#region Constructor
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Both fields are assigned only here.
			/// </summary>
			public seq526_seq_(Altova.Mapforce.IMFNode varvar1_create_attribute_qname, Altova.Mapforce.IMFNode varvar2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = varvar1_create_attribute_qname;
				this.var2_create_attribute_qname = varvar2_create_attribute_qname;
			}

			#endregion
		}

		/// <summary>
		/// Three-item sequence ending in "TotInsurances".
		/// </summary>
		class seq527_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				int state = 1;
				object current;				
				#region IEnumerator Members
				public void Reset()
				{
					state = 0; pos = 0;
				}
				System.Int32 pos;
				public int Position {get {return pos;}}
				public object Current {get{return current;} }
				#endregion
				#region Constructor
				private seq527_seq_ closure;
				public Enumerator(seq527_seq_ closure)
				{
					this.closure = closure;
				}
				#endregion
				#region Nested IEnumerator
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
						{
							state = 2;
				current = (closure.var1_create_attribute_qname);
				pos++;

							return true;
						}
						case 2:
						{
							state = 3;
				current = (closure.var2_create_attribute_qname);
				pos++;

							return true;
						}
						case 3:
						{
							state = 0;
				// Third and final item; state 0 stops further output.
				current = (System.String)("TotInsurances");
				pos++;

							return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				#endregion
			}

			#region Constructor
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// First parameter becomes item 1, second becomes item 2.
			/// </summary>
			public seq527_seq_(Altova.Mapforce.IMFNode varvar1_create_attribute_qname, Altova.Mapforce.IMFNode varvar2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = varvar1_create_attribute_qname;
				this.var2_create_attribute_qname = varvar2_create_attribute_qname;
			}

			#endregion
		}

		/// <summary>
		/// Three-item sequence ending in "StaffWelfareExp".
		/// </summary>
		class seq528_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				int state = 1;
				object current;				
				#region IEnumerator Members
				public void Reset()
				{
					state = 0; pos = 0;
				}
				System.Int32 pos;
				public int Position {get {return pos;}}
				public object Current {get{return current;} }
				#endregion
				#region Constructor
				private seq528_seq_ closure;
				public Enumerator(seq528_seq_ closure)
				{
					this.closure = closure;
				}
				#endregion
				#region Nested IEnumerator
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
						{
							state = 2;
				current = (closure.var1_create_attribute_qname);
				pos++;

							return true;
						}
						case 2:
						{
							state = 3;
				current = (closure.var2_create_attribute_qname);
				pos++;

							return true;
						}
						case 3:
						{
							state = 0;
				// Closing constant of this sequence.
				current = (System.String)("StaffWelfareExp");
				pos++;

							return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				#endregion
			}

			#region Constructor
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores the two nodes the enumerator yields first.
			/// </summary>
			public seq528_seq_(Altova.Mapforce.IMFNode varvar1_create_attribute_qname, Altova.Mapforce.IMFNode varvar2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = varvar1_create_attribute_qname;
				this.var2_create_attribute_qname = varvar2_create_attribute_qname;
			}

			#endregion
		}

		/// <summary>
		/// Three-item sequence ending in "Entertainment".
		/// </summary>
		class seq529_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				int state = 1;
				object current;				
				#region IEnumerator Members
				public void Reset()
				{
					state = 0; pos = 0;
				}
				System.Int32 pos;
				public int Position {get {return pos;}}
				public object Current {get{return current;} }
				#endregion
				#region Constructor
				private seq529_seq_ closure;
				public Enumerator(seq529_seq_ closure)
				{
					this.closure = closure;
				}
				#endregion
				#region Nested IEnumerator
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
						{
							state = 2;
				current = (closure.var1_create_attribute_qname);
				pos++;

							return true;
						}
						case 2:
						{
							state = 3;
				current = (closure.var2_create_attribute_qname);
				pos++;

							return true;
						}
						case 3:
						{
							state = 0;
				// Final literal; the next MoveNext returns false.
				current = (System.String)("Entertainment");
				pos++;

							return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				#endregion
			}

			#region Constructor
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Node references are stored without checks and yielded as is.
			/// </summary>
			public seq529_seq_(Altova.Mapforce.IMFNode varvar1_create_attribute_qname, Altova.Mapforce.IMFNode varvar2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = varvar1_create_attribute_qname;
				this.var2_create_attribute_qname = varvar2_create_attribute_qname;
			}

			#endregion
		}

		/// <summary>
		/// Three-item sequence ending in "Hospitality".
		/// </summary>
		class seq530_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				int state = 1;
				object current;				
				#region IEnumerator Members
				public void Reset()
				{
					state = 0; pos = 0;
				}
				System.Int32 pos;
				public int Position {get {return pos;}}
				public object Current {get{return current;} }
				#endregion
				#region Constructor
				private seq530_seq_ closure;
				public Enumerator(seq530_seq_ closure)
				{
					this.closure = closure;
				}
				#endregion
				#region Nested IEnumerator
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
						{
							state = 2;
				current = (closure.var1_create_attribute_qname);
				pos++;

							return true;
						}
						case 2:
						{
							state = 3;
				current = (closure.var2_create_attribute_qname);
				pos++;

							return true;
						}
						case 3:
						{
							state = 0;
				// Last item of this sequence, with Position 3 afterwards.
				current = (System.String)("Hospitality");
				pos++;

							return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				#endregion
			}

			#region Constructor
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Saves both nodes for items 1 and 2.
			/// </summary>
			public seq530_seq_(Altova.Mapforce.IMFNode varvar1_create_attribute_qname, Altova.Mapforce.IMFNode varvar2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = varvar1_create_attribute_qname;
				this.var2_create_attribute_qname = varvar2_create_attribute_qname;
			}

			#endregion
		}

		/// <summary>
		/// Three-item sequence ending in "Conference".
		/// </summary>
		class seq531_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				int state = 1;
				object current;				
				#region IEnumerator Members
				public void Reset()
				{
					state = 0; pos = 0;
				}
				System.Int32 pos;
				public int Position {get {return pos;}}
				public object Current {get{return current;} }
				#endregion
				#region Constructor
				private seq531_seq_ closure;
				public Enumerator(seq531_seq_ closure)
				{
					this.closure = closure;
				}
				#endregion
				#region Nested IEnumerator
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
						{
							state = 2;
				current = (closure.var1_create_attribute_qname);
				pos++;

							return true;
						}
						case 2:
						{
							state = 3;
				current = (closure.var2_create_attribute_qname);
				pos++;

							return true;
						}
						case 3:
						{
							state = 0;
				// Final constant item.
				current = (System.String)("Conference");
				pos++;

							return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				#endregion
			}

			#region Constructor
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// First argument feeds item 1 and second feeds item 2.
			/// </summary>
			public seq531_seq_(Altova.Mapforce.IMFNode varvar1_create_attribute_qname, Altova.Mapforce.IMFNode varvar2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = varvar1_create_attribute_qname;
				this.var2_create_attribute_qname = varvar2_create_attribute_qname;
			}

			#endregion
		}

		/// <summary>
		/// Three-item sequence ending in "SalePromoExp".
		/// </summary>
		class seq532_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				int state = 1;
				object current;				
				#region IEnumerator Members
				public void Reset()
				{
					state = 0; pos = 0;
				}
				System.Int32 pos;
				public int Position {get {return pos;}}
				public object Current {get{return current;} }
				#endregion
				#region Constructor
				private seq532_seq_ closure;
				public Enumerator(seq532_seq_ closure)
				{
					this.closure = closure;
				}
				#endregion
				#region Nested IEnumerator
				public bool MoveNext()
				{
					while (state != 0) switch (state)
					{
						case 1:
						{
							state = 2;
				current = (closure.var1_create_attribute_qname);
				pos++;

							return true;
						}
						case 2:
						{
							state = 3;
				current = (closure.var2_create_attribute_qname);
				pos++;

							return true;
						}
						case 3:
						{
							state = 0;
				// Closing literal; state 0 set just above ends the sequence.
				current = (System.String)("SalePromoExp");
				pos++;

							return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				#endregion
			}

			#region Constructor
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Both references are kept as passed for lazy reads.
			/// </summary>
			public seq532_seq_(Altova.Mapforce.IMFNode varvar1_create_attribute_qname, Altova.Mapforce.IMFNode varvar2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = varvar1_create_attribute_qname;
				this.var2_create_attribute_qname = varvar2_create_attribute_qname;
			}

			#endregion
		}

		/// <summary>
		/// Three-item sequence ending in "Advertisement", the last of the classes in this region.
		/// </summary>
		class seq533_seq_ : System.Collections.IEnumerable
		{
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				int state = 1;
				object current;				
				#region IEnumerator Members
				public void Reset()
				{
					state = 0; pos = 0;
				}
				System.Int32 pos;
				public int Position {get {return pos;}}
				public object Current {get{return current;} }
				#endregion
				#region Constructor
				private seq533_seq_ closure;
				public Enumerator(seq533_seq_ closure)
				{
					this.closure = closure;
				}
				#endregion
				#region Nested IEnumerator
				public bool MoveNext()
				{
					// Same single-step state machine as the siblings: three true results, then
					// false with Current left on the literal.
					while (state != 0) switch (state)
					{
						case 1:
						{
							state = 2;
				current = (closure.var1_create_attribute_qname);
				pos++;

							return true;
						}
						case 2:
						{
							state = 3;
				current = (closure.var2_create_attribute_qname);
				pos++;

							return true;
						}
						case 3:
						{
							state = 0;
				// Final item; after it the enumerator reports no more elements.
				current = (System.String)("Advertisement");
				pos++;

							return true;
						}
					}
					return false;
				}
				public void Dispose()
				{
				}
				#endregion
			}

			#region Constructor
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores the two nodes that precede the "Advertisement" literal in each enumeration.
			/// </summary>
			public seq533_seq_(Altova.Mapforce.IMFNode varvar1_create_attribute_qname, Altova.Mapforce.IMFNode varvar2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = varvar1_create_attribute_qname;
				this.var2_create_attribute_qname = varvar2_create_attribute_qname;
			}

			#endregion
		}

		#endregion Sequence functions
	}
}
