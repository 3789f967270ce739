/*
 * Builds small fixed sequences of three items, each yielding two attribute-name nodes and then a
 * constant string. Each sequence class stores its two nodes, and GetEnumerator returns a new
 * enumerator that reads those nodes back through a reference to the sequence. The enumerator is a
 * hand-written state machine: state 1 yields the first node, state 2 the second, and state 3 the
 * string before moving to state 0. From state 0 on, MoveNext returns false. Position counts the
 * items yielded so far, up to 3, and no instance shares state with another.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3: Altova.TraceProvider
	{
		private partial class seq1254_seq_: System.Collections.IEnumerable
		{
			#region System.Collections.IEnumerable members
			/// <summary>
			/// Each call creates a new Enumerator over this instance. Two loops over the same
			/// sequence therefore advance independently, and each one starts at the first node.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion
			
			/// <summary>
			/// Yields three items in a fixed order: the two nodes held by the enclosing sequence,
			/// then a string literal. Progress is kept in state, and the number of items yielded is
			/// kept in pos.
			/// </summary>
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Holds the item from the latest successful MoveNext. It is null before the first
				/// call. After the sequence ends it still holds the string, because the finished
				/// case does not clear it.
				/// </summary>
				private object current;
				/// <summary>
				/// State 1 is the start, states 2 and 3 mean one or two items have been yielded,
				/// and 0 is terminal. MoveNext only moves forward through 1, 2, 3 and then 0.
				/// </summary>
				private int state = 1; /* 1: uninitialized, 0: finished */
				/// <summary>
				/// Counts the items yielded so far: 0 before the first MoveNext, then 1, 2 and 3.
				/// It stops at 3 because the finished case does not increment it, so it cannot
				/// overflow.
				/// </summary>
				private int /* uint */ pos;
				/// <summary>
				/// The sequence being walked. Its node fields are read when MoveNext reaches their
				/// state, not copied when the enumerator is built.
				/// </summary>
				private seq1254_seq_ closure;
				
				/// <summary>
				/// Stores only the sequence reference; no item is produced until MoveNext is first
				/// called.
				/// </summary>
				public Enumerator(seq1254_seq_ closure)
				{
					this.closure = closure;
				}
				#region Altova.Mapforce.IMFEnumerator implementation
				/// <summary>
				/// Returns pos. It reads 1 after the first node, 3 after the literal, and 0 if read
				/// before any MoveNext.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region System.Collections.IEnumerator members
				/// <summary>
				/// Moves to the finished state, not back to state 1. After Reset, MoveNext returns
				/// false and Position reads 0; a new pass needs a new enumerator from
				/// GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Typed as object because the items mix IMFNode values and a string. Callers must
				/// check the runtime type before using an item.
				/// </summary>
				public object Current
				{
					get {return current;}
				}
				
				/// <summary>
				/// Every reachable case returns, so the infinite loop makes one pass per call and
				/// no path can leave the switch without a value. Trace: calls 1 to 3 return true
				/// with the first node, the second node and "HPLS1", with pos at 1, 2 and 3; call 4
				/// takes case 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					for (;;)
					switch (state)
					{
						case 0: // finished
							// Reached after the third item or after Reset. From then on every call
							// returns false and leaves current and pos unchanged.
							return false;
						
						case 1: // init
							// The state is advanced before returning, so the next call continues
							// with the second node.
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							// Moving to state 3 makes the next call yield the literal, which ends
							// the sequence.
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							// Setting state 0 here makes the literal the last item. The cast does
							// not change the value, which is stored as object.
							state = 0;
							current = (string) "HPLS1";
							pos++;
							return true;
					} // switch (state)
				} // MoveNext()
				#endregion
				
				#region IDisposable Members

				/// <summary>
				/// There is nothing to release. The empty body satisfies IDisposable, which foreach
				/// uses when it finishes with the enumerator.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			} // Enumerator
		} // seq1254_seq_
		/// <summary>
		/// A three-item sequence: the two nodes passed to the constructor, then the literal "BP1".
		/// </summary>
		private class seq1255_seq_: System.Collections.IEnumerable
		{
			#region Construction
			/// <summary>
			/// The first node yielded by every enumerator of this sequence. Only the constructor
			/// assigns it.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The second node yielded; the enumerator reads it in state 2.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores both references as given, with no null check. A null node is yielded as a
			/// null item while MoveNext still returns true.
			/// </summary>
			public seq1255_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#endregion
			
			#region System.Collections.IEnumerable members
			/// <summary>
			/// Each new enumerator begins in state 1, so every call here gives a full pass from the
			/// first node.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion
			
			/// <summary>
			/// Walks the two stored nodes and then "BP1", three items in all.
			/// </summary>
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				/// <summary>
				/// Begins at 1, so the first MoveNext yields the first node without a separate
				/// setup step.
				/// </summary>
				private int state = 1; /* 1: uninitialized, 0: finished */
				/// <summary>
				/// After a full pass this is 3, one per item.
				/// </summary>
				private int /* uint */ pos;
				private seq1255_seq_ closure;
				
				public Enumerator(seq1255_seq_ closure)
				{
					this.closure = closure;
				}
				#region Altova.Mapforce.IMFEnumerator implementation
				/// <summary>
				/// Gives the 1-based index of the item held in Current during a pass, for example 2
				/// while the second node is current.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region System.Collections.IEnumerator members
				public void Reset()
				{
					// After this, state 0 makes MoveNext return false immediately; Reset does not
					// rewind the enumerator.
					state = 0;
					pos = 0;
				}
				
				public object Current
				{
					get {return current;}
				}
				
				/// <summary>
				/// The loop body always returns on its first pass. Trace: true with node 1 at pos
				/// 1, true with node 2 at pos 2, true with "BP1" at pos 3, then false.
				/// </summary>
				public bool MoveNext()
				{
					for (;;)
					switch (state)
					{
						case 0: // finished
							// The terminal case; repeated calls keep returning false.
							return false;
						
						case 1: // init
							// Advancing to state 2 before returning means the second node comes on
							// the next call.
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							// The literal is the final item because the state becomes 0 here.
							state = 0;
							current = (string) "BP1";
							pos++;
							return true;
					} // switch (state)
				} // MoveNext()
				#endregion
				#region IDisposable Members

				/// <summary>
				/// Has no effect; the enumerator owns no resources.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			} // Enumerator
		} // seq1255_seq_
		/// <summary>
		/// Yields the two nodes given at construction, followed by "BS1".
		/// </summary>
		private class seq1256_seq_: System.Collections.IEnumerable
		{
			#region Construction
			/// <summary>
			/// Read by the enumerator on its first MoveNext; the constructor sets it and nothing
			/// changes it later.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Keeps references to the caller's node objects, so what is yielded is those same
			/// nodes.
			/// </summary>
			public seq1256_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#endregion
			
			#region System.Collections.IEnumerable members
			/// <summary>
			/// Each call returns a separate enumerator, so reading this sequence in nested loops
			/// gives each loop its own position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				/// <summary>
				/// The state moves from 1 to 2 to 3 to 0, and each MoveNext advances it once.
				/// </summary>
				private int state = 1; /* 1: uninitialized, 0: finished */
				private int /* uint */ pos;
				private seq1256_seq_ closure;
				
				public Enumerator(seq1256_seq_ closure)
				{
					this.closure = closure;
				}
				#region Altova.Mapforce.IMFEnumerator implementation
				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region System.Collections.IEnumerator members
				/// <summary>
				/// Puts the enumerator in its finished state: Position becomes 0 and no further
				/// items are yielded.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public object Current
				{
					get {return current;}
				}
				
				/// <summary>
				/// Trace: the first call yields var1 with Position 1, the second yields var2 with
				/// Position 2, the third yields "BS1" with Position 3, and the fourth returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					for (;;)
					switch (state)
					{
						case 0: // finished
							return false;
						
						case 1: // init
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							// Final transition: after "BS1" is yielded, later calls fall into case
							// 0.
							state = 0;
							current = (string) "BS1";
							pos++;
							return true;
					} // switch (state)
				} // MoveNext()
				#endregion
				#region IDisposable Members

				/// <summary>
				/// Empty, because nothing here needs to be released.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			} // Enumerator
		} // seq1256_seq_
		/// <summary>
		/// A three-item sequence ending with "SF1" after its two stored nodes.
		/// </summary>
		private class seq1257_seq_: System.Collections.IEnumerable
		{
			#region Construction
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Assigns both node fields; an instance is fully set up once this returns.
			/// </summary>
			public seq1257_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#endregion
			
			#region System.Collections.IEnumerable members
			/// <summary>
			/// Builds a new enumerator on every call, so Current and Position are tracked per
			/// enumerator, not per sequence.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				/// <summary>
				/// Starts at 1 so that MoveNext must be called before Current holds an item.
				/// </summary>
				private int state = 1; /* 1: uninitialized, 0: finished */
				private int /* uint */ pos;
				private seq1257_seq_ closure;
				
				public Enumerator(seq1257_seq_ closure)
				{
					this.closure = closure;
				}
				#region Altova.Mapforce.IMFEnumerator implementation
				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region System.Collections.IEnumerator members
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public object Current
				{
					get {return current;}
				}
				
				/// <summary>
				/// Trace: 1 to 2 yields var1, 2 to 3 yields var2, 3 to 0 yields "SF1", and state 0
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					for (;;)
					switch (state)
					{
						case 0: // finished
							return false;
						
						case 1: // init
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							// Ends the sequence; pos is 3 after this item.
							state = 0;
							current = (string) "SF1";
							pos++;
							return true;
					} // switch (state)
				} // MoveNext()
				#endregion
				#region IDisposable Members

				/// <summary>
				/// Present only to satisfy IDisposable; it does not change state, so MoveNext
				/// behaves the same after it.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			} // Enumerator
		} // seq1257_seq_
		/// <summary>
		/// Walks its two nodes and then the literal "ST1".
		/// </summary>
		private class seq1258_seq_: System.Collections.IEnumerable
		{
			#region Construction
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores the nodes that the enumerator yields first and second.
			/// </summary>
			public seq1258_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#endregion
			
			#region System.Collections.IEnumerable members
			/// <summary>
			/// A fresh enumerator starts at state 1, so iteration always begins with
			/// var1_create_attribute_qname.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int state = 1; /* 1: uninitialized, 0: finished */
				private int /* uint */ pos;
				private seq1258_seq_ closure;
				
				public Enumerator(seq1258_seq_ closure)
				{
					this.closure = closure;
				}
				#region Altova.Mapforce.IMFEnumerator implementation
				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region System.Collections.IEnumerator members
				/// <summary>
				/// Sets state 0, so MoveNext returns false immediately; it does not rewind to the
				/// first node.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public object Current
				{
					get {return current;}
				}
				
				/// <summary>
				/// One item is produced per call, and pos rises by one with each item. Trace: 1, 2,
				/// 3, then false with pos left at 3.
				/// </summary>
				public bool MoveNext()
				{
					for (;;)
					switch (state)
					{
						case 0: // finished
							return false;
						
						case 1: // init
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							// The terminal transition: "ST1" is the last item yielded.
							state = 0;
							current = (string) "ST1";
							pos++;
							return true;
					} // switch (state)
				} // MoveNext()
				#endregion
				#region IDisposable Members

				/// <summary>
				/// Empty body; nothing is held that needs releasing.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			} // Enumerator
		} // seq1258_seq_
		/// <summary>
		/// Yields two nodes and then "LT1", in that order.
		/// </summary>
		private class seq1259_seq_: System.Collections.IEnumerable
		{
			#region Construction
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Holds the two node references for the lifetime of this instance.
			/// </summary>
			public seq1259_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#endregion
			
			#region System.Collections.IEnumerable members
			/// <summary>
			/// Enumerators are independent; finishing one does not affect another created from this
			/// sequence.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int state = 1; /* 1: uninitialized, 0: finished */
				private int /* uint */ pos;
				private seq1259_seq_ closure;
				
				public Enumerator(seq1259_seq_ closure)
				{
					this.closure = closure;
				}
				#region Altova.Mapforce.IMFEnumerator implementation
				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region System.Collections.IEnumerator members
				/// <summary>
				/// Finished state with pos 0; any later MoveNext reports no items.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public object Current
				{
					get {return current;}
				}
				
				/// <summary>
				/// Trace: true with var1 at Position 1, true with var2 at Position 2, true with
				/// "LT1" at Position 3, then false.
				/// </summary>
				public bool MoveNext()
				{
					for (;;)
					switch (state)
					{
						case 0: // finished
							return false;
						
						case 1: // init
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							// State 0 makes this the final yield.
							state = 0;
							current = (string) "LT1";
							pos++;
							return true;
					} // switch (state)
				} // MoveNext()
				#endregion
				#region IDisposable Members

				/// <summary>
				/// No-op, as there is nothing to dispose.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			} // Enumerator
		} // seq1259_seq_
		/// <summary>
		/// Produces the two stored nodes followed by the literal "RACE1".
		/// </summary>
		private class seq1260_seq_: System.Collections.IEnumerable
		{
			#region Construction
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Saves both nodes; the enumerator reads them through its closure field.
			/// </summary>
			public seq1260_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#endregion
			
			#region System.Collections.IEnumerable members
			/// <summary>
			/// Hands out a new enumerator, so Position starts again at 0 for each call.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int state = 1; /* 1: uninitialized, 0: finished */
				private int /* uint */ pos;
				private seq1260_seq_ closure;
				
				public Enumerator(seq1260_seq_ closure)
				{
					this.closure = closure;
				}
				#region Altova.Mapforce.IMFEnumerator implementation
				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region System.Collections.IEnumerator members
				public void Reset()
				{
					// Sets the finished state, not the initial one; MoveNext then returns false.
					state = 0;
					pos = 0;
				}
				
				public object Current
				{
					get {return current;}
				}
				
				/// <summary>
				/// Three true results, then false. Trace: Current is var1, then var2, then "RACE1",
				/// with Position going 1, 2, 3.
				/// </summary>
				public bool MoveNext()
				{
					for (;;)
					switch (state)
					{
						case 0: // finished
							return false;
						
						case 1: // init
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							// After this transition, "RACE1" remains in Current and later calls
							// return false.
							state = 0;
							current = (string) "RACE1";
							pos++;
							return true;
					} // switch (state)
				} // MoveNext()
				#endregion
				#region IDisposable Members

				/// <summary>
				/// Empty, since the enumerator holds only references.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			} // Enumerator
		} // seq1260_seq_
		/// <summary>
		/// Three items: its two nodes and then "HPLSTOT".
		/// </summary>
		private class seq1261_seq_: System.Collections.IEnumerable
		{
			#region Construction
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The only place the node fields are assigned.
			/// </summary>
			public seq1261_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#endregion
			
			#region System.Collections.IEnumerable members
			/// <summary>
			/// A new enumerator per call means repeated foreach loops over this instance each yield
			/// all three items.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int state = 1; /* 1: uninitialized, 0: finished */
				private int /* uint */ pos;
				private seq1261_seq_ closure;
				
				public Enumerator(seq1261_seq_ closure)
				{
					this.closure = closure;
				}
				#region Altova.Mapforce.IMFEnumerator implementation
				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region System.Collections.IEnumerator members
				/// <summary>
				/// Ends the enumeration: state 0 and pos 0; getting the items again takes
				/// GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public object Current
				{
					get {return current;}
				}
				
				/// <summary>
				/// Trace: var1 with pos 1, var2 with pos 2, "HPLSTOT" with pos 3, then false on
				/// every later call.
				/// </summary>
				public bool MoveNext()
				{
					for (;;)
					switch (state)
					{
						case 0: // finished
							return false;
						
						case 1: // init
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							// The transition to 0 makes "HPLSTOT" the last item.
							state = 0;
							current = (string) "HPLSTOT";
							pos++;
							return true;
					} // switch (state)
				} // MoveNext()
				#endregion
				#region IDisposable Members

				/// <summary>
				/// Nothing to release.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			} // Enumerator
		} // seq1261_seq_
		/// <summary>
		/// Yields its two stored nodes and then "HPLSA".
		/// </summary>
		private class seq1262_seq_: System.Collections.IEnumerable
		{
			#region Construction
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Copies the two references into the fields the enumerator reads.
			/// </summary>
			public seq1262_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#endregion
			
			#region System.Collections.IEnumerable members
			/// <summary>
			/// Each enumerator keeps its own state, so enumerators from one sequence never
			/// interfere.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int state = 1; /* 1: uninitialized, 0: finished */
				private int /* uint */ pos;
				private seq1262_seq_ closure;
				
				public Enumerator(seq1262_seq_ closure)
				{
					this.closure = closure;
				}
				#region Altova.Mapforce.IMFEnumerator implementation
				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region System.Collections.IEnumerator members
				/// <summary>
				/// MoveNext returns false afterwards because state becomes 0, not 1.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public object Current
				{
					get {return current;}
				}
				
				/// <summary>
				/// Trace: true with var1, true with var2, true with "HPLSA" at Position 3, then
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					for (;;)
					switch (state)
					{
						case 0: // finished
							return false;
						
						case 1: // init
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							// Final item; Current holds "HPLSA" from here on.
							state = 0;
							current = (string) "HPLSA";
							pos++;
							return true;
					} // switch (state)
				} // MoveNext()
				#endregion
				#region IDisposable Members

				/// <summary>
				/// Empty, as no resource is owned.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			} // Enumerator
		} // seq1262_seq_
		/// <summary>
		/// Walks the two nodes and then the literal "HPLSCU".
		/// </summary>
		private class seq1263_seq_: System.Collections.IEnumerable
		{
			#region Construction
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Assigns the two nodes yielded as the first and second items.
			/// </summary>
			public seq1263_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#endregion
			
			#region System.Collections.IEnumerable members
			/// <summary>
			/// Every call starts a new pass at state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int state = 1; /* 1: uninitialized, 0: finished */
				private int /* uint */ pos;
				private seq1263_seq_ closure;
				
				public Enumerator(seq1263_seq_ closure)
				{
					this.closure = closure;
				}
				#region Altova.Mapforce.IMFEnumerator implementation
				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region System.Collections.IEnumerator members
				/// <summary>
				/// After Reset, Position is 0 and MoveNext returns false.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public object Current
				{
					get {return current;}
				}
				
				/// <summary>
				/// Trace: three true calls yielding var1, var2 and "HPLSCU", then false.
				/// </summary>
				public bool MoveNext()
				{
					for (;;)
					switch (state)
					{
						case 0: // finished
							return false;
						
						case 1: // init
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							// The last transition; nothing is yielded after "HPLSCU".
							state = 0;
							current = (string) "HPLSCU";
							pos++;
							return true;
					} // switch (state)
				} // MoveNext()
				#endregion
				#region IDisposable Members

				/// <summary>
				/// No-op.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			} // Enumerator
		} // seq1263_seq_
		/// <summary>
		/// Yields its two nodes and then "HPLSCF".
		/// </summary>
		private class seq1264_seq_: System.Collections.IEnumerable
		{
			#region Construction
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Keeps the node references handed in by the caller.
			/// </summary>
			public seq1264_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#endregion
			
			#region System.Collections.IEnumerable members
			/// <summary>
			/// A fresh enumerator per call, each beginning with the first node.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int state = 1; /* 1: uninitialized, 0: finished */
				private int /* uint */ pos;
				private seq1264_seq_ closure;
				
				public Enumerator(seq1264_seq_ closure)
				{
					this.closure = closure;
				}
				#region Altova.Mapforce.IMFEnumerator implementation
				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region System.Collections.IEnumerator members
				/// <summary>
				/// Switches to the finished state; it does not restart the enumeration.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public object Current
				{
					get {return current;}
				}
				
				/// <summary>
				/// Trace: Position 1 with var1, 2 with var2, 3 with "HPLSCF", then false.
				/// </summary>
				public bool MoveNext()
				{
					for (;;)
					switch (state)
					{
						case 0: // finished
							return false;
						
						case 1: // init
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							// State 0 ends the sequence after this item.
							state = 0;
							current = (string) "HPLSCF";
							pos++;
							return true;
					} // switch (state)
				} // MoveNext()
				#endregion
				#region IDisposable Members

				/// <summary>
				/// Nothing to dispose.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			} // Enumerator
		} // seq1264_seq_
		/// <summary>
		/// Three items: two stored nodes, then "BPLSTOT".
		/// </summary>
		private class seq1265_seq_: System.Collections.IEnumerable
		{
			#region Construction
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores the nodes that the enumerator yields first and second.
			/// </summary>
			public seq1265_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#endregion
			
			#region System.Collections.IEnumerable members
			/// <summary>
			/// Each call gives an independent enumerator that starts at state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int state = 1; /* 1: uninitialized, 0: finished */
				private int /* uint */ pos;
				private seq1265_seq_ closure;
				
				public Enumerator(seq1265_seq_ closure)
				{
					this.closure = closure;
				}
				#region Altova.Mapforce.IMFEnumerator implementation
				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region System.Collections.IEnumerator members
				/// <summary>
				/// Sets the finished state; later MoveNext calls return false.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public object Current
				{
					get {return current;}
				}
				
				/// <summary>
				/// Trace: var1 at pos 1, var2 at pos 2, "BPLSTOT" at pos 3, then false.
				/// </summary>
				public bool MoveNext()
				{
					for (;;)
					switch (state)
					{
						case 0: // finished
							return false;
						
						case 1: // init
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							// The final yield; the state becomes terminal.
							state = 0;
							current = (string) "BPLSTOT";
							pos++;
							return true;
					} // switch (state)
				} // MoveNext()
				#endregion
				#region IDisposable Members

				/// <summary>
				/// Empty body.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			} // Enumerator
		} // seq1265_seq_
		/// <summary>
		/// Yields the two nodes and then "BPLSA".
		/// </summary>
		private class seq1266_seq_: System.Collections.IEnumerable
		{
			#region Construction
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Saves both references for the enumerator to read.
			/// </summary>
			public seq1266_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#endregion
			
			#region System.Collections.IEnumerable members
			/// <summary>
			/// New enumerator per call, so each loop sees all three items.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int state = 1; /* 1: uninitialized, 0: finished */
				private int /* uint */ pos;
				private seq1266_seq_ closure;
				
				public Enumerator(seq1266_seq_ closure)
				{
					this.closure = closure;
				}
				#region Altova.Mapforce.IMFEnumerator implementation
				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region System.Collections.IEnumerator members
				/// <summary>
				/// After Reset no items remain and Position reads 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public object Current
				{
					get {return current;}
				}
				
				/// <summary>
				/// Trace: true, true, true, then false, yielding var1, var2 and "BPLSA".
				/// </summary>
				public bool MoveNext()
				{
					for (;;)
					switch (state)
					{
						case 0: // finished
							return false;
						
						case 1: // init
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							// Makes "BPLSA" the last item.
							state = 0;
							current = (string) "BPLSA";
							pos++;
							return true;
					} // switch (state)
				} // MoveNext()
				#endregion
				#region IDisposable Members

				/// <summary>
				/// Nothing to release.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			} // Enumerator
		} // seq1266_seq_
		/// <summary>
		/// Produces the two stored nodes and then "BPLSCU".
		/// </summary>
		private class seq1267_seq_: System.Collections.IEnumerable
		{
			#region Construction
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Assigns both node fields, which nothing changes later.
			/// </summary>
			public seq1267_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#endregion
			
			#region System.Collections.IEnumerable members
			/// <summary>
			/// A fresh enumerator begins at the first node.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int state = 1; /* 1: uninitialized, 0: finished */
				private int /* uint */ pos;
				private seq1267_seq_ closure;
				
				public Enumerator(seq1267_seq_ closure)
				{
					this.closure = closure;
				}
				#region Altova.Mapforce.IMFEnumerator implementation
				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region System.Collections.IEnumerator members
				/// <summary>
				/// Terminal state; it does not rewind.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public object Current
				{
					get {return current;}
				}
				
				/// <summary>
				/// Trace: var1, var2, "BPLSCU" at Positions 1 to 3, then false.
				/// </summary>
				public bool MoveNext()
				{
					for (;;)
					switch (state)
					{
						case 0: // finished
							return false;
						
						case 1: // init
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							// The terminal transition after "BPLSCU".
							state = 0;
							current = (string) "BPLSCU";
							pos++;
							return true;
					} // switch (state)
				} // MoveNext()
				#endregion
				#region IDisposable Members

				/// <summary>
				/// No-op Dispose.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			} // Enumerator
		} // seq1267_seq_
		/// <summary>
		/// Yields two nodes and then "BPLSCF".
		/// </summary>
		private class seq1268_seq_: System.Collections.IEnumerable
		{
			#region Construction
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores the two nodes that are yielded first.
			/// </summary>
			public seq1268_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#endregion
			
			#region System.Collections.IEnumerable members
			/// <summary>
			/// An independent enumerator per call.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int state = 1; /* 1: uninitialized, 0: finished */
				private int /* uint */ pos;
				private seq1268_seq_ closure;
				
				public Enumerator(seq1268_seq_ closure)
				{
					this.closure = closure;
				}
				#region Altova.Mapforce.IMFEnumerator implementation
				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region System.Collections.IEnumerator members
				/// <summary>
				/// Leaves the enumerator finished, with Position 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public object Current
				{
					get {return current;}
				}
				
				/// <summary>
				/// Trace: three items, var1, var2 and "BPLSCF", then false.
				/// </summary>
				public bool MoveNext()
				{
					for (;;)
					switch (state)
					{
						case 0: // finished
							return false;
						
						case 1: // init
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							// The final item ends the sequence.
							state = 0;
							current = (string) "BPLSCF";
							pos++;
							return true;
					} // switch (state)
				} // MoveNext()
				#endregion
				#region IDisposable Members

				/// <summary>
				/// Empty.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			} // Enumerator
		} // seq1268_seq_
		/// <summary>
		/// Walks its two nodes and then "BSLSTOT".
		/// </summary>
		private class seq1269_seq_: System.Collections.IEnumerable
		{
			#region Construction
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Assigns the node fields used by the enumerator.
			/// </summary>
			public seq1269_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#endregion
			
			#region System.Collections.IEnumerable members
			/// <summary>
			/// A new enumerator per call, starting at state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int state = 1; /* 1: uninitialized, 0: finished */
				private int /* uint */ pos;
				private seq1269_seq_ closure;
				
				public Enumerator(seq1269_seq_ closure)
				{
					this.closure = closure;
				}
				#region Altova.Mapforce.IMFEnumerator implementation
				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region System.Collections.IEnumerator members
				/// <summary>
				/// Sets the finished state; MoveNext then yields nothing.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public object Current
				{
					get {return current;}
				}
				
				/// <summary>
				/// Trace: var1 at Position 1, var2 at 2, "BSLSTOT" at 3, then false.
				/// </summary>
				public bool MoveNext()
				{
					for (;;)
					switch (state)
					{
						case 0: // finished
							return false;
						
						case 1: // init
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							// "BSLSTOT" is the last item because state becomes 0.
							state = 0;
							current = (string) "BSLSTOT";
							pos++;
							return true;
					} // switch (state)
				} // MoveNext()
				#endregion
				#region IDisposable Members

				/// <summary>
				/// Nothing to dispose.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			} // Enumerator
		} // seq1269_seq_
		/// <summary>
		/// Yields its two nodes and then "BSLSA".
		/// </summary>
		private class seq1270_seq_: System.Collections.IEnumerable
		{
			#region Construction
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Saves both node references.
			/// </summary>
			public seq1270_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#endregion
			
			#region System.Collections.IEnumerable members
			/// <summary>
			/// Each call starts an independent pass.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int state = 1; /* 1: uninitialized, 0: finished */
				private int /* uint */ pos;
				private seq1270_seq_ closure;
				
				public Enumerator(seq1270_seq_ closure)
				{
					this.closure = closure;
				}
				#region Altova.Mapforce.IMFEnumerator implementation
				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region System.Collections.IEnumerator members
				/// <summary>
				/// After this, MoveNext returns false and Position is 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public object Current
				{
					get {return current;}
				}
				
				/// <summary>
				/// Trace: true three times with var1, var2 and "BSLSA", then false.
				/// </summary>
				public bool MoveNext()
				{
					for (;;)
					switch (state)
					{
						case 0: // finished
							return false;
						
						case 1: // init
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							// The final transition of the sequence.
							state = 0;
							current = (string) "BSLSA";
							pos++;
							return true;
					} // switch (state)
				} // MoveNext()
				#endregion
				#region IDisposable Members

				/// <summary>
				/// Empty body.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			} // Enumerator
		} // seq1270_seq_
		/// <summary>
		/// Three items: two stored nodes and then "BSLSCU".
		/// </summary>
		private class seq1271_seq_: System.Collections.IEnumerable
		{
			#region Construction
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Assigns the two nodes yielded first and second.
			/// </summary>
			public seq1271_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#endregion
			
			#region System.Collections.IEnumerable members
			/// <summary>
			/// A fresh enumerator per call.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion
			
			private class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				private int state = 1; /* 1: uninitialized, 0: finished */
				private int /* uint */ pos;
				private seq1271_seq_ closure;
				
				public Enumerator(seq1271_seq_ closure)
				{
					this.closure = closure;
				}
				#region Altova.Mapforce.IMFEnumerator implementation
				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region System.Collections.IEnumerator members
				/// <summary>
				/// Sets the finished state, not the initial one.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				public object Current
				{
					get {return current;}
				}
				
				/// <summary>
				/// Trace: var1, var2 and "BSLSCU" at Positions 1, 2 and 3, then false.
				/// </summary>
				public bool MoveNext()
				{
					for (;;)
					switch (state)
					{
						case 0: // finished
							return false;
						
						case 1: // init
							state = 2;
							current = this.closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							state = 3;
							current = this.closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							// Ends the sequence after "BSLSCU".
							state = 0;
							current = (string) "BSLSCU";
							pos++;
							return true;
					} // switch (state)
				} // MoveNext()
				#endregion
				#region IDisposable Members

				/// <summary>
				/// No-op.
				/// </summary>
				public void Dispose()
				{
				}

				#endregion
			} // Enumerator
		} // seq1271_seq_
		private partial class seq1272_seq_: System.Collections.IEnumerable
		{
			#region Construction
			/// <summary>
			/// The first of the two nodes this sequence holds; only the constructor below assigns
			/// it.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores both node references as given, with no null check.
			/// </summary>
			public seq1272_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			#endregion
			
			#region System.Collections.IEnumerable members
			/// <summary>
			/// Returns a new Enumerator tied to this instance, so each call starts at state 1.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			#endregion
			
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Null until an item is produced, because nothing else assigns it in this part of
				/// the class.
				/// </summary>
				private object current;
				/// <summary>
				/// Starts at 1, the initial state; Reset moves it to 0.
				/// </summary>
				private int state = 1; /* 1: uninitialized, 0: finished */
				/// <summary>
				/// Starts at 0; Reset also returns it to 0.
				/// </summary>
				private int /* uint */ pos;
				/// <summary>
				/// The sequence whose node fields this enumerator reads.
				/// </summary>
				private seq1272_seq_ closure;
				
				/// <summary>
				/// Records the sequence and does nothing else.
				/// </summary>
				public Enumerator(seq1272_seq_ closure)
				{
					this.closure = closure;
				}
				#region Altova.Mapforce.IMFEnumerator implementation
				/// <summary>
				/// Reports pos as it stands.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				#endregion
				#region System.Collections.IEnumerator members
				/// <summary>
				/// Sets state 0 and pos 0, the same as Reset in the other enumerators.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Returns current as object; callers check its runtime type.
				/// </summary>
				public object Current
				{
					get {return current;}
				}
				#endregion
			} // Enumerator
		} // seq1272_seq_
	}
}
