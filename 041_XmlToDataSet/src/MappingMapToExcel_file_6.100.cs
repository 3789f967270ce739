/*
 * Builds a family of small fixed sequences. Each is an enumerable class that holds two IMFNode
 * values passed to its constructor and has a nested enumerator yielding three items: the first
 * node, the second node, then one string literal fixed per class. The enumerator is a hand-written
 * state machine whose state field moves 1 → 2 → 3 → 0, with pos counting the items yielded. Its
 * closure field points back at the owning sequence, so each node is read from there at the moment
 * its step runs. GetEnumerator builds a new enumerator on every call, so one sequence can be
 * walked repeatedly and independently. Apart from the literal, the classes repeat one pattern.
 */
using System.Collections;
using System.Collections.Generic;
using Altova.Mapforce;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		partial class seq1229_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Walks a seq1229_seq_ as a three-step state machine. Each MoveNext call runs one step
			/// and publishes one item in current, so the items come out as the first node, the
			/// second node, then the string "FirmShareInc".
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Step to run on the next MoveNext: 1, 2 and 3 each yield one item, while 0 or any
				/// other value means the sequence is exhausted. Starting at 1 lets a fresh
				/// enumerator yield right away without a prior Reset.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Last item yielded. It is null until the first MoveNext that returns true, and it
				/// keeps the literal after the sequence ends because the final false return leaves
				/// it untouched.
				/// </summary>
				object current;
				/// <summary>
				/// Count of items yielded so far, from 0 up to 3. The MoveNext call that returns
				/// false does not change it.
				/// </summary>
				int pos;

				/// <summary>
				/// Owning sequence. Nodes are read through it on each step rather than held here,
				/// so the enumerator sees the sequence's field values as they are when each step
				/// runs.
				/// </summary>
				seq1229_seq_ closure;
				public Enumerator(seq1229_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, the exhausted state, and clears pos. A MoveNext after Reset
				/// therefore returns false and yields nothing, and current keeps whatever it last
				/// held.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items yielded so far; for example it reads 2 right after the second
				/// node has been produced.
				/// </summary>
				public int Position { get { return pos; } }

				/// <summary>
				/// Meaningful only after MoveNext has returned true; before the first such call it
				/// is null.
				/// </summary>
				public object Current { get { return current; } }

				/// <summary>
				/// Trace from a new enumerator: call 1 sets state 2, yields the first node and
				/// makes pos 1. Call 2 sets state 3, yields the second node and makes pos 2. Call 3
				/// sets state 0, yields the literal and makes pos 3. Call 4 and every later call
				/// hit default and return false, with pos still 3.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns either true or false, so the loop body runs exactly once
					// per call.
					while(1 == 1)
					{
						switch(state)
						{
							// state is advanced before returning so the next call resumes at the
							// following step. A null node is still yielded as a null Current, with
							// true returned.
							case 1: state = 2; current = closure.var1_create_attribute_qname;pos++;  return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname;pos++;  return true;
							// Last item. Setting state to 0 here is what makes the next call end
							// the sequence.
							case 3: state = 0; current = @"FirmShareInc";pos++;  return true;
							// Reached in state 0, after the literal or after Reset. No field
							// changes, so repeated calls keep returning false.
							default: return false;
						}
					}
				}
				/// <summary>
				/// The enumerator holds no resources, so there is nothing to release.
				/// </summary>
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Sequence of the two given nodes followed by "AOPBOISharInc". The nodes are fixed at
		/// construction and shared by every enumerator this sequence creates.
		/// </summary>
		class seq1230_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores both nodes as given with no null check, so a null argument is later yielded
			/// as a null item rather than rejected.
			/// </summary>
			public seq1230_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Read by the enumerator through its closure reference at the first and second steps.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Returns a new enumerator starting at state 1 on each call, so several walks can run
			/// side by side without disturbing each other.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Same three-step machine as in seq1229_seq_, bound to this sequence through closure.
			/// </summary>
			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
				int pos;

				seq1230_seq_ closure;
				public Enumerator(seq1230_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Leaves the enumerator in the exhausted state rather than back at the start. To
				/// pass over the items again, request a new enumerator from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while(1 == 1)
					{
						switch(state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname;pos++;  return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname;pos++;  return true;
							// Third and last item, the constant "AOPBOISharInc". Once it has been
							// yielded, state 0 makes the fourth call return false.
							case 3: state = 0; current = @"AOPBOISharInc";pos++;  return true;
							default: return false;
						}
					}
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the two constructor nodes and then "OthExempInc", in that order.
		/// </summary>
		class seq1231_seq_ : System.Collections.IEnumerable
		{
			public seq1231_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
				int pos;

				seq1231_seq_ closure;
				public Enumerator(seq1231_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while(1 == 1)
					{
						switch(state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname;pos++;  return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname;pos++;  return true;
							// After this step Position reads 3, and Current holds the literal
							// until the enumerator is discarded.
							case 3: state = 0; current = @"OthExempInc";pos++;  return true;
							default: return false;
						}
					}
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the two constructor nodes and then "TotExempIncPL".
		/// </summary>
		class seq1232_seq_ : System.Collections.IEnumerable
		{
			public seq1232_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
				int pos;

				seq1232_seq_ closure;
				public Enumerator(seq1232_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while(1 == 1)
					{
						switch(state)
						{
							// First step: the node given as the constructor's first argument, with
							// pos going from 0 to 1.
							case 1: state = 2; current = closure.var1_create_attribute_qname;pos++;  return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname;pos++;  return true;
							case 3: state = 0; current = @"TotExempIncPL";pos++;  return true;
							default: return false;
						}
					}
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the two constructor nodes and then "BalancePLOthThanSpecBus".
		/// </summary>
		class seq1233_seq_ : System.Collections.IEnumerable
		{
			public seq1233_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
				int pos;

				seq1233_seq_ closure;
				public Enumerator(seq1233_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// A reset enumerator yields nothing further, because state 0 falls straight to
					// the default case.
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while(1 == 1)
					{
						switch(state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname;pos++;  return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname;pos++;  return true;
							case 3: state = 0; current = @"BalancePLOthThanSpecBus";pos++;  return true;
							default: return false;
						}
					}
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the two constructor nodes and then "ExpDebToPLOthHeads".
		/// </summary>
		class seq1234_seq_ : System.Collections.IEnumerable
		{
			public seq1234_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
				int pos;

				seq1234_seq_ closure;
				public Enumerator(seq1234_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while(1 == 1)
					{
						switch(state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname;pos++;  return true;
							// Second step: the second constructor node, with pos going from 1 to
							// 2.
							case 2: state = 3; current = closure.var2_create_attribute_qname;pos++;  return true;
							case 3: state = 0; current = @"ExpDebToPLOthHeads";pos++;  return true;
							default: return false;
						}
					}
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the two constructor nodes and then "ExpDebToPLExemptInc".
		/// </summary>
		class seq1235_seq_ : System.Collections.IEnumerable
		{
			public seq1235_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
				int pos;

				seq1235_seq_ closure;
				public Enumerator(seq1235_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while(1 == 1)
					{
						switch(state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname;pos++;  return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname;pos++;  return true;
							case 3: state = 0; current = @"ExpDebToPLExemptInc";pos++;  return true;
							default: return false;
						}
					}
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the two constructor nodes and then "TotExpDebPL".
		/// </summary>
		class seq1236_seq_ : System.Collections.IEnumerable
		{
			public seq1236_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
				int pos;

				seq1236_seq_ closure;
				public Enumerator(seq1236_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while(1 == 1)
					{
						switch(state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname;pos++;  return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname;pos++;  return true;
							case 3: state = 0; current = @"TotExpDebPL";pos++;  return true;
							default: return false;
						}
					}
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the two constructor nodes and then "AdjustedPLOthThanSpecBus".
		/// </summary>
		class seq1237_seq_ : System.Collections.IEnumerable
		{
			public seq1237_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
				int pos;

				seq1237_seq_ closure;
				public Enumerator(seq1237_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while(1 == 1)
					{
						switch(state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname;pos++;  return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname;pos++;  return true;
							case 3: state = 0; current = @"AdjustedPLOthThanSpecBus";pos++;  return true;
							default: return false;
						}
					}
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the two constructor nodes and then "DepreciationDebPLCosAct".
		/// </summary>
		class seq1238_seq_ : System.Collections.IEnumerable
		{
			public seq1238_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
				int pos;

				seq1238_seq_ closure;
				public Enumerator(seq1238_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while(1 == 1)
					{
						switch(state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname;pos++;  return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname;pos++;  return true;
							case 3: state = 0; current = @"DepreciationDebPLCosAct";pos++;  return true;
							default: return false;
						}
					}
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the two constructor nodes and then "DepreciationAllowUs32_1_ii".
		/// </summary>
		class seq1239_seq_ : System.Collections.IEnumerable
		{
			public seq1239_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
				int pos;

				seq1239_seq_ closure;
				public Enumerator(seq1239_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while(1 == 1)
					{
						switch(state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname;pos++;  return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname;pos++;  return true;
							// This literal differs from the one in seq1240_seq_ only by its
							// trailing character, so the two sequences end in distinct string
							// values.
							case 3: state = 0; current = @"DepreciationAllowUs32_1_ii";pos++;  return true;
							default: return false;
						}
					}
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the two constructor nodes and then "DepreciationAllowUs32_1_i".
		/// </summary>
		class seq1240_seq_ : System.Collections.IEnumerable
		{
			public seq1240_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
				int pos;

				seq1240_seq_ closure;
				public Enumerator(seq1240_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while(1 == 1)
					{
						switch(state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname;pos++;  return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname;pos++;  return true;
							case 3: state = 0; current = @"DepreciationAllowUs32_1_i";pos++;  return true;
							default: return false;
						}
					}
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the two constructor nodes and then "TotDeprAllowITAct".
		/// </summary>
		class seq1241_seq_ : System.Collections.IEnumerable
		{
			public seq1241_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
				int pos;

				seq1241_seq_ closure;
				public Enumerator(seq1241_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while(1 == 1)
					{
						switch(state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname;pos++;  return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname;pos++;  return true;
							case 3: state = 0; current = @"TotDeprAllowITAct";pos++;  return true;
							default: return false;
						}
					}
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the two constructor nodes and then "AdjustPLAfterDeprOthSpecInc".
		/// </summary>
		class seq1242_seq_ : System.Collections.IEnumerable
		{
			public seq1242_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
				int pos;

				seq1242_seq_ closure;
				public Enumerator(seq1242_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while(1 == 1)
					{
						switch(state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname;pos++;  return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname;pos++;  return true;
							case 3: state = 0; current = @"AdjustPLAfterDeprOthSpecInc";pos++;  return true;
							default: return false;
						}
					}
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the two constructor nodes and then "AmtDebPLDisallowUs36".
		/// </summary>
		class seq1243_seq_ : System.Collections.IEnumerable
		{
			public seq1243_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
				int pos;

				seq1243_seq_ closure;
				public Enumerator(seq1243_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while(1 == 1)
					{
						switch(state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname;pos++;  return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname;pos++;  return true;
							case 3: state = 0; current = @"AmtDebPLDisallowUs36";pos++;  return true;
							default: return false;
						}
					}
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the two constructor nodes and then "AmtDebPLDisallowUs37".
		/// </summary>
		class seq1244_seq_ : System.Collections.IEnumerable
		{
			public seq1244_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
				int pos;

				seq1244_seq_ closure;
				public Enumerator(seq1244_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while(1 == 1)
					{
						switch(state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname;pos++;  return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname;pos++;  return true;
							case 3: state = 0; current = @"AmtDebPLDisallowUs37";pos++;  return true;
							default: return false;
						}
					}
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the two constructor nodes and then "AmtDebPLDisallowUs40".
		/// </summary>
		class seq1245_seq_ : System.Collections.IEnumerable
		{
			public seq1245_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
				int pos;

				seq1245_seq_ closure;
				public Enumerator(seq1245_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while(1 == 1)
					{
						switch(state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname;pos++;  return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname;pos++;  return true;
							case 3: state = 0; current = @"AmtDebPLDisallowUs40";pos++;  return true;
							default: return false;
						}
					}
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Yields the two constructor nodes and then "AmtDebPLDisallowUs40A".
		/// </summary>
		class seq1246_seq_ : System.Collections.IEnumerable
		{
			public seq1246_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				int state = 1;
				object current;
				int pos;

				seq1246_seq_ closure;
				public Enumerator(seq1246_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position { get { return pos; } }

				public object Current { get { return current; } }

				public bool MoveNext()
				{
					while(1 == 1)
					{
						switch(state)
						{
							case 1: state = 2; current = closure.var1_create_attribute_qname;pos++;  return true;
							case 2: state = 3; current = closure.var2_create_attribute_qname;pos++;  return true;
							// This literal differs from the one in seq1245_seq_ only by its
							// trailing "A", so the two sequences end in distinct values.
							case 3: state = 0; current = @"AmtDebPLDisallowUs40A";pos++;  return true;
							default: return false;
						}
					}
				}
				public void Dispose() {}
			}
		}

		partial class seq1247_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores both nodes without checking them; the enumerator reads them back through its
			/// closure reference.
			/// </summary>
			public seq1247_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Each call hands out a new enumerator at state 1, so separate walks over this
			/// sequence do not share progress.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Starts at 1, the first yielding step; 0 is the value Reset sets.
				/// </summary>
				int state = 1;
				/// <summary>
				/// Holds the most recent item; it is null before anything is yielded.
				/// </summary>
				object current;
				/// <summary>
				/// Item count; Reset sets it back to 0.
				/// </summary>
				int pos;

				/// <summary>
				/// Owning sequence, from which the enumerator reads its two node fields.
				/// </summary>
				seq1247_seq_ closure;
				public Enumerator(seq1247_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0 and pos to 0 but leaves current as it was.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Reports pos, the count of items produced so far.
				/// </summary>
				public int Position { get { return pos; } }

				/// <summary>
				/// Returns the value last stored in current.
				/// </summary>
				public object Current { get { return current; } }
			}
		}
	}
}
