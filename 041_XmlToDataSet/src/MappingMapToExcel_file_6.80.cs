/*
 * Defines small sequence types nested in MappingMapToExcel_file_6. Each one holds two IMFNode
 * values given to its constructor, and each GetEnumerator call hands out a fresh Enumerator bound
 * to that instance. In seq1039_seq_ through seq1056_seq_ the Enumerator is a three-step state
 * machine: MoveNext yields the first node, then the second node, then a constant string, and after
 * that returns false. Only that constant differs between these types, for example "TDS" in
 * seq1039_seq_ and "TaxUs115JBCurrAssYr" in seq1056_seq_. Sequences share no state; each
 * enumerator keeps its own state, current item and position, and reads the nodes from the sequence
 * object it was built on.
 */
using System.Collections;

using System.Xml.Serialization;

using Altova;
using Altova.Mapforce;
using System.CodeDom.Compiler;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6: TraceProvider
	{
		/// <summary>
		/// Three-item sequence: the first node, the second node, then the string "TDS". Enumerating
		/// it twice gives the same three items both times, because every GetEnumerator call starts
		/// a new Enumerator at state 1.
		/// </summary>
		class seq1039_seq_: System.Collections.IEnumerable
		{
			/// <summary>
			/// First item of every enumeration, stored as given; if it is null, MoveNext still
			/// returns true and Current is null for that step.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Performs no checks and no work beyond storing both nodes; they are read only later,
			/// when an enumerator reaches states 1 and 2.
			/// </summary>
			public seq1039_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// A new enumerator per call means two foreach loops over the same instance, even
				// nested ones, never share a position.
				return new Enumerator(this);
			}

			/// <summary>
			/// State machine over the owning sequence. The state field holds the next case to run
			/// (1, 2 or 3), and 0 marks the finished sequence.
			/// </summary>
			class Enumerator: IMFEnumerator
			{
				/// <summary>
				/// Starts at 1 rather than 0 so the first MoveNext yields the first node; 0 is the
				/// finished state handled by the default branch.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Null until the first successful MoveNext. After the sequence ends it still holds
				/// "TDS", because the default branch does not clear it.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded so far: 1 after the first MoveNext and 3 after the
				/// third. It stays at 3 afterwards because the default branch does not increment
				/// it.
				/// </summary>
				private int pos = 0;
				private seq1039_seq_ closure;

				public Enumerator(seq1039_seq_ closure)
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
				/// Trace from a fresh enumerator. Call 1 sets state 2, Current to the first node
				/// and pos to 1, and returns true. Call 2 sets state 3, Current to the second node
				/// and pos to 2. Call 3 sets state 0, Current to "TDS" and pos to 3. Call 4 and
				/// every later call fall into default and return false without touching Current or
				/// pos.
				/// </summary>
				public bool MoveNext()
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
							current = "TDS";
							pos++;
							return true;
						default:
							return false;
					}
				}

				/// <summary>
				/// The enumerator owns no resources, so there is nothing to release when a foreach
				/// loop disposes it.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same three-step shape as seq1039_seq_, but the last item is the string "TCS".
		/// </summary>
		class seq1040_seq_: System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1040_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				/// <summary>
				/// Link back to the owning sequence. As a nested class, the enumerator may read
				/// that sequence's private node fields directly.
				/// </summary>
				private seq1040_seq_ closure;

				public Enumerator(seq1040_seq_ closure)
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
				/// Each case advances state before it returns, so the case that just ran is not
				/// reached again on the next call.
				/// </summary>
				public bool MoveNext()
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
							// Third and last item. Because state was set to 0 on the line above,
							// the next call ends the sequence.
							current = "TCS";
							pos++;
							return true;
						default:
							return false;
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields the two nodes and then "SelfAssessmentTax"; counting from a fresh enumerator
		/// gives three items.
		/// </summary>
		class seq1041_seq_: System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1041_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: IMFEnumerator
			{
				/// <summary>
				/// Values 1, 2 and 3 select the item to yield next. Any other value, including 0,
				/// sends MoveNext to the default branch and ends the sequence.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq1041_seq_ closure;

				public Enumerator(seq1041_seq_ closure)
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
				/// Returns true exactly three times from a fresh enumerator and false from then on.
				/// Current is meaningful only after a true return.
				/// </summary>
				public bool MoveNext()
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
							current = "SelfAssessmentTax";
							pos++;
							return true;
						default:
							return false;
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Three-item sequence ending with "BalTaxPayable".
		/// </summary>
		class seq1042_seq_: System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1042_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// The new Enumerator keeps a reference to this instance rather than its own copies of
			/// the node fields.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq1042_seq_ closure;

				public Enumerator(seq1042_seq_ closure)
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
				/// The nodes are read from closure at the moment of each call, not when the
				/// enumerator is created. Since the fields are assigned only in the constructor,
				/// the result is the same either way.
				/// </summary>
				public bool MoveNext()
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
							current = "BalTaxPayable";
							pos++;
							return true;
						default:
							return false;
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Three-item sequence ending with "RefundDue".
		/// </summary>
		class seq1043_seq_: System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1043_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: IMFEnumerator
			{
				/// <summary>
				/// Reaching state 0 after the third item is what stops further items; the default
				/// branch has no way back to 1.
				/// </summary>
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq1043_seq_ closure;

				public Enumerator(seq1043_seq_ closure)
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

				public bool MoveNext()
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
							// Current is typed as object, so a caller must check the runtime type
							// to tell this string apart from the IMFNode items yielded before it.
							current = "RefundDue";
							pos++;
							return true;
						default:
							return false;
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Three-item sequence ending with "RentOfEarlierYrSec25AandAA".
		/// </summary>
		class seq1044_seq_: System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1044_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq1044_seq_ closure;

				public Enumerator(seq1044_seq_ closure)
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

				/// <summary>
				/// Returns the stored item without advancing, so repeated reads between two
				/// MoveNext calls give the same value.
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
							current = "RentOfEarlierYrSec25AandAA";
							pos++;
							return true;
						default:
							return false;
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Three-item sequence ending with "RentArearsSec25BAfter30pcDeduct"; the string is yielded
		/// exactly as written here.
		/// </summary>
		class seq1045_seq_: System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1045_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq1045_seq_ closure;

				public Enumerator(seq1045_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Read-only view of pos: 0 before any MoveNext, then 1, 2 and 3 as items are
				/// yielded, matching the one-based place of Current.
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

				public bool MoveNext()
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
							current = "RentArearsSec25BAfter30pcDeduct";
							pos++;
							return true;
						default:
							return false;
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Three-item sequence ending with "TotalIncomeChargeableUnHP".
		/// </summary>
		class seq1046_seq_: System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1046_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each call is independent: creating a second enumerator does not affect one already
			/// in progress.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq1046_seq_ closure;

				public Enumerator(seq1046_seq_ closure)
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

				public bool MoveNext()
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
							// Constant third item. Changing this literal changes only the last
							// element yielded; both nodes before it are unaffected.
							current = "TotalIncomeChargeableUnHP";
							pos++;
							return true;
						default:
							return false;
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Three-item sequence ending with "SpIncome".
		/// </summary>
		class seq1047_seq_: System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1047_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq1047_seq_ closure;

				public Enumerator(seq1047_seq_ closure)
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
				/// The order is fixed: the first constructor argument, then the second, then the
				/// string. Swapping the constructor arguments swaps the first two items.
				/// </summary>
				public bool MoveNext()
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
							current = "SpIncome";
							pos++;
							return true;
						default:
							return false;
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Three-item sequence ending with "DeemedInc115JB".
		/// </summary>
		class seq1048_seq_: System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1048_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq1048_seq_ closure;

				/// <summary>
				/// Does not advance the sequence. The first item is produced only by the first
				/// MoveNext, so Current reads null until then.
				/// </summary>
				public Enumerator(seq1048_seq_ closure)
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

				public bool MoveNext()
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
							current = "DeemedInc115JB";
							pos++;
							return true;
						default:
							return false;
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Three-item sequence ending with "Tax115JB".
		/// </summary>
		class seq1049_seq_: System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1049_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq1049_seq_ closure;

				public Enumerator(seq1049_seq_ closure)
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

				public bool MoveNext()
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
							current = "Tax115JB";
							pos++;
							return true;
						default:
							// Reached once state is 0. The enumerator then keeps returning false
							// and leaves Current and Position at their last values.
							return false;
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Three-item sequence ending with "Surcharge115JB".
		/// </summary>
		class seq1050_seq_: System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1050_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				// Both arguments are kept as given; passing the same node twice simply yields it
				// twice, at positions 1 and 2.
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq1050_seq_ closure;

				public Enumerator(seq1050_seq_ closure)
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

				public bool MoveNext()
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
							current = "Surcharge115JB";
							pos++;
							return true;
						default:
							return false;
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Three-item sequence ending with "ECess115JB".
		/// </summary>
		class seq1051_seq_: System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1051_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq1051_seq_ closure;

				public Enumerator(seq1051_seq_ closure)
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
				/// A caller that stops after two MoveNext calls sees only the nodes; the string
				/// "ECess115JB" appears only on the third call.
				/// </summary>
				public bool MoveNext()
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
							current = "ECess115JB";
							pos++;
							return true;
						default:
							return false;
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Three-item sequence ending with "TotalTax115JB".
		/// </summary>
		class seq1052_seq_: System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1052_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// state, current and pos are plain fields with no locking; one enumerator advanced
			/// from several threads would let their MoveNext calls interleave.
			/// </summary>
			class Enumerator: IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq1052_seq_ closure;

				public Enumerator(seq1052_seq_ closure)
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

				public bool MoveNext()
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
							current = "TotalTax115JB";
							pos++;
							return true;
						default:
							return false;
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Three-item sequence ending with "TotalIncomeOutsideIndia".
		/// </summary>
		class seq1053_seq_: System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1053_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq1053_seq_ closure;

				public Enumerator(seq1053_seq_ closure)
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

				public bool MoveNext()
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
							// Differs from the next two sequences only in this string, so each of
							// the three is told apart by its exact third item.
							current = "TotalIncomeOutsideIndia";
							pos++;
							return true;
						default:
							return false;
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Three-item sequence ending with "TotalIncomeOutsideIndiaDTAA".
		/// </summary>
		class seq1054_seq_: System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1054_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq1054_seq_ closure;

				public Enumerator(seq1054_seq_ closure)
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

				public bool MoveNext()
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
							current = "TotalIncomeOutsideIndiaDTAA";
							pos++;
							return true;
						default:
							return false;
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Three-item sequence ending with "TotalIncomeOutsideIndiaWoDTAA".
		/// </summary>
		class seq1055_seq_: System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1055_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq1055_seq_ closure;

				public Enumerator(seq1055_seq_ closure)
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

				public bool MoveNext()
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
							current = "TotalIncomeOutsideIndiaWoDTAA";
							pos++;
							return true;
						default:
							return false;
					}
				}

				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Three-item sequence ending with "TaxUs115JBCurrAssYr".
		/// </summary>
		class seq1056_seq_: System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1056_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: IMFEnumerator
			{
				private int state = 1;
				private object current;
				private int pos = 0;
				private seq1056_seq_ closure;

				public Enumerator(seq1056_seq_ closure)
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

				public bool MoveNext()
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
							// Last item of this sequence. After it, Position stays at 3 and
							// MoveNext returns false.
							current = "TaxUs115JBCurrAssYr";
							pos++;
							return true;
						default:
							return false;
					}
				}

				public void Dispose()
				{
				}
			}
		}

		partial class seq1057_seq_: System.Collections.IEnumerable
		{
			/// <summary>
			/// Holds the same two constructor nodes as the sequences above; they are stored once
			/// and not reassigned in this class.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Stores both nodes as given, without checks, matching the constructors of
			/// seq1039_seq_ through seq1056_seq_.
			/// </summary>
			public seq1057_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Binds a new Enumerator to this instance for each call, so separate enumerations
				// of one seq1057_seq_ do not share progress.
				return new Enumerator(this);
			}
		}
	}
}
