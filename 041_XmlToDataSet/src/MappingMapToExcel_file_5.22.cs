/*
 * Builds small fixed sequences that a mapping step inside the partial MappingMapToExcel_file_5
 * class can enumerate, and also holds the inputs of a join step. Each seqNNN_seq_ class yields
 * exactly three items: the two IMFNode values it keeps, in order, and then one constant string
 * that differs per class. A nested Enumerator produces the items. It holds a reference to its
 * owning instance, named closure, and reads each node from it only when MoveNext reaches that
 * step, so nothing is copied up front. Every GetEnumerator call builds a new Enumerator, so
 * separate passes over one instance never share a cursor. seq232_join stores a captured element
 * sequence, two qualified names and many attribute nodes, and passes itself to its enumerator in
 * the same way.
 */
using System.Collections.Generic;
using System.CodeDom;
using Altova;
using Altova.Mapforce;


namespace XmlToDataSet
{
	////////////////////////////////////////////////////////////////////////
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq221_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Returns a new cursor that starts at state 1 on every call. A caller can therefore
			/// walk the same seq221_seq_ instance several times, or in parallel, without one pass
			/// moving the other.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Three-step state machine over the owning instance. State 1 yields the first node, 2
			/// the second node, 3 the constant string, and 0 means the walk is finished.
			/// </summary>
			class Enumerator: IMFEnumerator
			{
				/// <summary>
				/// Starts at 1 rather than 0 because 0 is the finished marker that keeps MoveNext
				/// out of the switch.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Holds null until the first successful MoveNext. After the walk ends it keeps the
				/// last yielded string, because nothing clears it.
				/// </summary>
				object current;
				/// <summary>
				/// Counts the items handed out so far. It is 0 before the first MoveNext and 3
				/// after the last item, and the final false return leaves it unchanged.
				/// </summary>
				int pos;
				/// <summary>
				/// Back-reference to the owning sequence. The two node fields are read through it
				/// lazily inside MoveNext, not when the cursor is built.
				/// </summary>
				seq221_seq_ closure;

				public Enumerator(seq221_seq_ closure)
				{
					
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Exposes pos, which is the 1-based index of the item now in Current, or 0 before
				/// any advance.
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
				/// Trace: the first call yields closure.var1_create_attribute_qname with pos 1. The
				/// second yields var2 with pos 2. The third yields the constant string with pos 3
				/// and sets state to 0. A fourth call skips the loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the loop body runs at most once per call. The
					// condition only keeps a finished cursor, with state 0, from entering the
					// switch.
					while (state != 0)
					{
				
						switch (state)
						{
							case 1:
								// The state is advanced before returning so that the next call
								// continues at the second item.
								state = 2;
								// A null node is still yielded with a true result; the sequence
								// does not skip empty inputs.
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							
							case 3:
								// Setting 0 here marks the sequence as exhausted, so pos can never
								// go past 3.
								state = 0;
								current = "RentArearsSec25BAfter30pcDeduct";
								++pos;
								return true;
							
							default:
								return false;
						}
					}
				    return false;
				}

				/// <summary>
				/// Empty: the cursor holds only counters and references, so there is nothing to
				/// release.
				/// </summary>
				public void Dispose()
				{
				}

			}
		}
		/// <summary>
		/// Same three-item shape as seq221_seq_, ending with its own constant string. Both nodes
		/// are fixed when the instance is constructed.
		/// </summary>
		private class seq222_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// First item yielded. Only the constructor sets it.
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second item yielded. The enumerator reads it only after the first item has been
			/// returned.
			/// </summary>
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores both nodes as given, with no null check, so a null argument later comes out
			/// as a null item.
			/// </summary>
			public seq222_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each call creates an independent cursor bound to this instance.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator: IMFEnumerator
			{
				int state = 1;
				object current;
				int pos;
				seq222_seq_ closure;

				public Enumerator(seq222_seq_ closure)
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
				/// Returns true three times and then false on every later call. Once the walk is
				/// finished, Current stays on the constant string.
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
								++pos;
								return true;
							
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							
							// The literal is the final item. It is handed out as a plain string
							// object, not wrapped as a node, so consumers see mixed item types.
							case 3:
								state = 0;
								current = "TotalIncomeChargeableUnHP";
								++pos;
								return true;
							
							default:
								return false;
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
		/// Yields its two nodes and then a constant string, in that fixed order.
		/// </summary>
		private class seq223_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// The argument order decides the item order: the first parameter is always the first
			/// item yielded.
			/// </summary>
			public seq223_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				/// Same layout as the other enumerators here: states 1, 2 and 3 each emit one item,
				/// and 0 ends the walk.
				/// </summary>
				int state = 1;
				object current;
				int pos;
				seq223_seq_ closure;

				public Enumerator(seq223_seq_ closure)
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
				/// No lookahead: each call computes exactly one item, so the nodes are read one at
				/// a time as the caller advances.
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
								++pos;
								return true;
							
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							
							// Last step. After this, the while condition is false and every
							// further call returns false.
							case 3:
								state = 0;
								current = "SpIncome";
								++pos;
								return true;
							
							default:
								return false;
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
		/// Three-item sequence made of the two stored nodes, then a constant string specific to
		/// this class.
		/// </summary>
		private class seq224_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Parameter types are identical, so swapping the two arguments at a call site compiles
			/// and simply reverses the first two items.
			/// </summary>
			public seq224_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				int state = 1;
				object current;
				int pos;
				seq224_seq_ closure;

				public Enumerator(seq224_seq_ closure)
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
				/// Example: a foreach over this instance sees node one, then node two, then the
				/// string. It stops when the fourth MoveNext returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
				
						switch (state)
						{
							// The new state and the new pos are both set before returning, so
							// Current and Position agree when the caller reads them.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							
							case 3:
								state = 0;
								current = "DeemedInc115JB";
								++pos;
								return true;
							
							default:
								return false;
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
		/// Holds two nodes and yields them, followed by one constant string, through a fresh cursor
		/// per enumeration.
		/// </summary>
		private class seq225_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq225_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				int state = 1;
				object current;
				int pos;
				seq225_seq_ closure;

				/// <summary>
				/// Keeps only the reference to the owner; nothing is read from it until MoveNext
				/// runs.
				/// </summary>
				public Enumerator(seq225_seq_ closure)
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
				/// Walks states 1 to 3, returning one item per call, and reports false once state
				/// reaches 0.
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
								++pos;
								return true;
							
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							
							// The string is the third and final item, and pos reaches 3 here.
							case 3:
								state = 0;
								current = "Tax115JB";
								++pos;
								return true;
							
							default:
								return false;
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
		/// Three-item sequence whose last element is a fixed string; the first two are the nodes
		/// given to the constructor.
		/// </summary>
		private class seq226_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq226_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				/// Initial state of each new cursor; 1 selects the first node on the first
				/// MoveNext.
				/// </summary>
				int state = 1;
				object current;
				int pos;
				seq226_seq_ closure;

				public Enumerator(seq226_seq_ closure)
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
				/// Because the fields are read through closure at each step, a null owner field
				/// only shows up here, as a null Current, not at construction.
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
								++pos;
								return true;
							
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							
							// Final transition: state 0 stops the loop, and Current keeps this
							// string afterwards.
							case 3:
								state = 0;
								current = "Surcharge115JB";
								++pos;
								return true;
							
							default:
								return false;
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
		/// Two stored nodes followed by one constant string, enumerated in that order every time.
		/// </summary>
		private class seq227_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq227_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				int state = 1;
				object current;
				int pos;
				seq227_seq_ closure;

				/// <summary>
				/// Binds the cursor to this owner; several cursors may share one owner, because
				/// none of them writes to it.
				/// </summary>
				public Enumerator(seq227_seq_ closure)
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
				/// One item per call: first node, second node, then the literal. A call after the
				/// third returns false and leaves pos at 3.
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
								++pos;
								return true;
							
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							
							// Ends the sequence after emitting the constant string.
							case 3:
								state = 0;
								current = "ECess115JB";
								++pos;
								return true;
							
							default:
								return false;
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
		/// Same pattern: the first node, the second node, then a fixed string, yielded by a new
		/// enumerator per pass.
		/// </summary>
		private class seq228_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq228_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				int state = 1;
				object current;
				/// <summary>
				/// Incremented together with each successful step, so it equals the number of true
				/// results returned so far.
				/// </summary>
				int pos;
				seq228_seq_ closure;

				public Enumerator(seq228_seq_ closure)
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
				/// Three successful calls, then false. Neither the state nor pos changes once state
				/// is 0.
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
								++pos;
								return true;
							
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							
							// Third and last item; the state drops to 0 right before the return.
							case 3:
								state = 0;
								current = "TotalTax115JB";
								++pos;
								return true;
							
							default:
								return false;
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
		/// Three-element sequence ending in a constant string; the constructor stores its two nodes
		/// for the enumerator to read.
		/// </summary>
		private class seq229_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq229_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				int state = 1;
				object current;
				int pos;
				seq229_seq_ closure;

				public Enumerator(seq229_seq_ closure)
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
				/// Each case assigns the next state first, then Current, then increments pos, and
				/// then returns true.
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
								++pos;
								return true;
							
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							
							// Last emitted value; later calls find state 0 and return false
							// without touching Current.
							case 3:
								state = 0;
								current = "TotalIncomeOutsideIndia";
								++pos;
								return true;
							
							default:
								return false;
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
		/// Three-item sequence: the two captured nodes, then a class-specific constant string.
		/// </summary>
		private class seq230_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq230_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				int state = 1;
				object current;
				int pos;
				seq230_seq_ closure;

				/// <summary>
				/// No copying of the owner's nodes happens here; they are fetched when each step
				/// runs.
				/// </summary>
				public Enumerator(seq230_seq_ closure)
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
				/// The switch picks the item for the current state. Because every branch returns,
				/// no two items can be produced in one call.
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
								++pos;
								return true;
							
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							
							// Sets the finished marker together with the final string, so exactly
							// three items are produced.
							case 3:
								state = 0;
								current = "TotalIncomeOutsideIndiaDTAA";
								++pos;
								return true;
							
							default:
								return false;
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
		/// Produces the two constructor-supplied nodes and then a constant string, in that order,
		/// for each enumeration.
		/// </summary>
		private class seq231_seq_ : System.Collections.IEnumerable
		{
			Altova.Mapforce.IMFNode var1_create_attribute_qname;
			Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq231_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
				int state = 1;
				object current;
				int pos;
				seq231_seq_ closure;

				/// <summary>
				/// One cursor per GetEnumerator call, all reading from this same owner.
				/// </summary>
				public Enumerator(seq231_seq_ closure)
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
				/// Trace: calls 1, 2 and 3 return true with the nodes and then the string. Call 4
				/// returns false with Position still at 3.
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
								++pos;
								return true;
							
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							
							// Final item. Once the state is 0 the sequence stays finished for this
							// cursor.
							case 3:
								state = 0;
								current = "TotalIncomeOutsideIndiaWoDTAA";
								++pos;
								return true;
							
							default:
								return false;
						}
					}
				    return false;
				}

				public void Dispose()
				{
				}

			}
		}
		private partial class seq232_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Element sequence captured for the join. It is stored as given and not enumerated by
			/// the constructor.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// One of only two QName fields, alongside var5_create_qname; every other captured
			/// value except the element sequence is an IMFNode.
			/// </summary>
			Altova.Types.QName var3_create_qname;
			/// <summary>
			/// Attribute node captured for later use. var4 and each odd-numbered field from var7
			/// through var105 hold IMFNode values.
			/// </summary>
			Altova.Mapforce.IMFNode var4_create_attribute_qname;
			Altova.Types.QName var5_create_qname;
			Altova.Mapforce.IMFNode var7_create_attribute_qname;
			Altova.Mapforce.IMFNode var9_create_attribute_qname;
			Altova.Mapforce.IMFNode var11_create_attribute_qname;
			Altova.Mapforce.IMFNode var13_create_attribute_qname;
			Altova.Mapforce.IMFNode var15_create_attribute_qname;
			Altova.Mapforce.IMFNode var17_create_attribute_qname;
			Altova.Mapforce.IMFNode var19_create_attribute_qname;
			Altova.Mapforce.IMFNode var21_create_attribute_qname;
			Altova.Mapforce.IMFNode var23_create_attribute_qname;
			Altova.Mapforce.IMFNode var25_create_attribute_qname;
			Altova.Mapforce.IMFNode var27_create_attribute_qname;
			Altova.Mapforce.IMFNode var29_create_attribute_qname;
			Altova.Mapforce.IMFNode var31_create_attribute_qname;
			Altova.Mapforce.IMFNode var33_create_attribute_qname;
			Altova.Mapforce.IMFNode var35_create_attribute_qname;
			Altova.Mapforce.IMFNode var37_create_attribute_qname;
			Altova.Mapforce.IMFNode var39_create_attribute_qname;
			Altova.Mapforce.IMFNode var41_create_attribute_qname;
			Altova.Mapforce.IMFNode var43_create_attribute_qname;
			Altova.Mapforce.IMFNode var45_create_attribute_qname;
			Altova.Mapforce.IMFNode var47_create_attribute_qname;
			Altova.Mapforce.IMFNode var49_create_attribute_qname;
			Altova.Mapforce.IMFNode var51_create_attribute_qname;
			Altova.Mapforce.IMFNode var53_create_attribute_qname;
			Altova.Mapforce.IMFNode var55_create_attribute_qname;
			Altova.Mapforce.IMFNode var57_create_attribute_qname;
			Altova.Mapforce.IMFNode var59_create_attribute_qname;
			Altova.Mapforce.IMFNode var61_create_attribute_qname;
			Altova.Mapforce.IMFNode var63_create_attribute_qname;
			Altova.Mapforce.IMFNode var65_create_attribute_qname;
			Altova.Mapforce.IMFNode var67_create_attribute_qname;
			Altova.Mapforce.IMFNode var69_create_attribute_qname;
			Altova.Mapforce.IMFNode var71_create_attribute_qname;
			Altova.Mapforce.IMFNode var73_create_attribute_qname;
			Altova.Mapforce.IMFNode var75_create_attribute_qname;
			Altova.Mapforce.IMFNode var77_create_attribute_qname;
			Altova.Mapforce.IMFNode var79_create_attribute_qname;
			Altova.Mapforce.IMFNode var81_create_attribute_qname;
			Altova.Mapforce.IMFNode var83_create_attribute_qname;
			Altova.Mapforce.IMFNode var85_create_attribute_qname;
			Altova.Mapforce.IMFNode var87_create_attribute_qname;
			Altova.Mapforce.IMFNode var89_create_attribute_qname;
			Altova.Mapforce.IMFNode var91_create_attribute_qname;
			Altova.Mapforce.IMFNode var93_create_attribute_qname;
			Altova.Mapforce.IMFNode var95_create_attribute_qname;
			Altova.Mapforce.IMFNode var97_create_attribute_qname;
			Altova.Mapforce.IMFNode var99_create_attribute_qname;
			Altova.Mapforce.IMFNode var101_create_attribute_qname;
			Altova.Mapforce.IMFNode var103_create_attribute_qname;
			Altova.Mapforce.IMFNode var105_create_attribute_qname;

			/// <summary>
			/// Copies each argument into the field of the same name with no validation. Nearly all
			/// parameters share the IMFNode type, so swapping two arguments at a call site compiles
			/// silently and only changes which node lands in which field.
			/// </summary>
			public seq232_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname, Altova.Mapforce.IMFNode var51_create_attribute_qname, Altova.Mapforce.IMFNode var53_create_attribute_qname, Altova.Mapforce.IMFNode var55_create_attribute_qname, Altova.Mapforce.IMFNode var57_create_attribute_qname, Altova.Mapforce.IMFNode var59_create_attribute_qname, Altova.Mapforce.IMFNode var61_create_attribute_qname, Altova.Mapforce.IMFNode var63_create_attribute_qname, Altova.Mapforce.IMFNode var65_create_attribute_qname, Altova.Mapforce.IMFNode var67_create_attribute_qname, Altova.Mapforce.IMFNode var69_create_attribute_qname, Altova.Mapforce.IMFNode var71_create_attribute_qname, Altova.Mapforce.IMFNode var73_create_attribute_qname, Altova.Mapforce.IMFNode var75_create_attribute_qname, Altova.Mapforce.IMFNode var77_create_attribute_qname, Altova.Mapforce.IMFNode var79_create_attribute_qname, Altova.Mapforce.IMFNode var81_create_attribute_qname, Altova.Mapforce.IMFNode var83_create_attribute_qname, Altova.Mapforce.IMFNode var85_create_attribute_qname, Altova.Mapforce.IMFNode var87_create_attribute_qname, Altova.Mapforce.IMFNode var89_create_attribute_qname, Altova.Mapforce.IMFNode var91_create_attribute_qname, Altova.Mapforce.IMFNode var93_create_attribute_qname, Altova.Mapforce.IMFNode var95_create_attribute_qname, Altova.Mapforce.IMFNode var97_create_attribute_qname, Altova.Mapforce.IMFNode var99_create_attribute_qname, Altova.Mapforce.IMFNode var101_create_attribute_qname, Altova.Mapforce.IMFNode var103_create_attribute_qname, Altova.Mapforce.IMFNode var105_create_attribute_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_qname = var5_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
				this.var25_create_attribute_qname = var25_create_attribute_qname;
				this.var27_create_attribute_qname = var27_create_attribute_qname;
				this.var29_create_attribute_qname = var29_create_attribute_qname;
				this.var31_create_attribute_qname = var31_create_attribute_qname;
				this.var33_create_attribute_qname = var33_create_attribute_qname;
				this.var35_create_attribute_qname = var35_create_attribute_qname;
				this.var37_create_attribute_qname = var37_create_attribute_qname;
				this.var39_create_attribute_qname = var39_create_attribute_qname;
				this.var41_create_attribute_qname = var41_create_attribute_qname;
				this.var43_create_attribute_qname = var43_create_attribute_qname;
				this.var45_create_attribute_qname = var45_create_attribute_qname;
				this.var47_create_attribute_qname = var47_create_attribute_qname;
				this.var49_create_attribute_qname = var49_create_attribute_qname;
				this.var51_create_attribute_qname = var51_create_attribute_qname;
				this.var53_create_attribute_qname = var53_create_attribute_qname;
				this.var55_create_attribute_qname = var55_create_attribute_qname;
				this.var57_create_attribute_qname = var57_create_attribute_qname;
				this.var59_create_attribute_qname = var59_create_attribute_qname;
				this.var61_create_attribute_qname = var61_create_attribute_qname;
				this.var63_create_attribute_qname = var63_create_attribute_qname;
				this.var65_create_attribute_qname = var65_create_attribute_qname;
				this.var67_create_attribute_qname = var67_create_attribute_qname;
				this.var69_create_attribute_qname = var69_create_attribute_qname;
				this.var71_create_attribute_qname = var71_create_attribute_qname;
				this.var73_create_attribute_qname = var73_create_attribute_qname;
				this.var75_create_attribute_qname = var75_create_attribute_qname;
				this.var77_create_attribute_qname = var77_create_attribute_qname;
				this.var79_create_attribute_qname = var79_create_attribute_qname;
				this.var81_create_attribute_qname = var81_create_attribute_qname;
				this.var83_create_attribute_qname = var83_create_attribute_qname;
				this.var85_create_attribute_qname = var85_create_attribute_qname;
				this.var87_create_attribute_qname = var87_create_attribute_qname;
				this.var89_create_attribute_qname = var89_create_attribute_qname;
				this.var91_create_attribute_qname = var91_create_attribute_qname;
				this.var93_create_attribute_qname = var93_create_attribute_qname;
				this.var95_create_attribute_qname = var95_create_attribute_qname;
				this.var97_create_attribute_qname = var97_create_attribute_qname;
				this.var99_create_attribute_qname = var99_create_attribute_qname;
				this.var101_create_attribute_qname = var101_create_attribute_qname;
				this.var103_create_attribute_qname = var103_create_attribute_qname;
				this.var105_create_attribute_qname = var105_create_attribute_qname;
			}

			/// <summary>
			/// Passes this instance to a new Enumerator on each call, so every pass starts from a
			/// new enumerator object over the same captured inputs.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
	}
}
