/*
 * Builds small fixed three-item sequences for the mapping class. Classes seq129_seq_ through
 * seq146_seq_ each take two Altova.Mapforce.IMFNode values in their constructor and hand out an
 * enumerator that yields the first node, then the second node, then a string literal chosen per
 * class. Each enumerator tracks its place with an integer state (1, 2, 3, then 0 for finished),
 * reads the nodes from its owning sequence object at the moment it yields them, and counts yielded
 * items in Position. seq128_seq_ steps through the same states with its own literal, and
 * seq147_seq_ stores the same pair of nodes. Callers get an enumerator from GetEnumerator, call
 * MoveNext, and read Current only after MoveNext has returned true.
 */
using System.Data.OleDb;
using System.Xml.Schema;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
	{
		private partial class seq128_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Advances one step per call through states 1, 2 and 3. It puts the first captured
				/// node, then the second, then the literal "LSCuYrCFwd" into Current, and
				/// increments pos each time, so Position ends at 3. State 0 means the sequence is
				/// finished.
				/// </summary>
				public bool MoveNext()
				{
					// Every reachable case returns from inside the loop, so one call makes at most
					// one step. When state is already 0, the loop is skipped and the call reports
					// the end.
					while (state != 0)
					{
						// The case order matches the yield order: the node fields first, the
						// literal last.
						switch (state)
						{
						case 1:
							state = 2;
							// The node is read from the closure object now, not when the
							// enumerator was created, so it reflects the field's value at this
							// moment.
							current = closure.var1_create_attribute_qname;
							pos++;
							return true;
						case 2:
							// The next state is set before returning, so the following call
							// resumes at the second node.
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							// State is set to 0 before returning true. This call still delivers
							// the literal, and the next call returns false.
							state = 0;
							current = "LSCuYrCFwd";
							pos++;
							return true;
						}
					}
					// Reached once state is 0. Current and pos are left as they were, so Current
					// still holds "LSCuYrCFwd" and Position stays 3.
					return false;
				}

				/// <summary>
				/// Empty because the enumerator holds nothing that needs releasing.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Three-item sequence ending in the literal "NoSpecBus". The two nodes passed to the
		/// constructor are kept for the life of the object and read by every enumerator it hands
		/// out.
		/// </summary>
		private class seq129_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// First item yielded by the enumerator. Within this class it is assigned only in the
			/// constructor, so repeated walks see the same node.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			/// <summary>
			/// Second item yielded, after var1_create_attribute_qname and before the literal.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores the references as given, with no null check. A null node would appear as a
			/// null item in Current.
			/// </summary>
			public seq129_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Returns a new enumerator starting at state 1 on each call. The sequence can
			/// therefore be walked again from the start, and separate walks do not share a
			/// position.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Holds the most recently yielded item. It is null until the first successful
				/// MoveNext and keeps the last item after the sequence ends.
				/// </summary>
				private object current;

				/// <summary>
				/// Number of items yielded so far: 0 before the first step, 3 after the last.
				/// </summary>
				private int pos;

				/// <summary>
				/// Owning sequence whose node fields MoveNext reads.
				/// </summary>
				private seq129_seq_ closure;

				/// <summary>
				/// Step marker: 1 yields var1, 2 yields var2, 3 yields the literal, and 0 means
				/// done. Starting at 1 makes the first MoveNext produce the first node.
				/// </summary>
				private int state = 1;

				/// <summary>
				/// Keeps a reference to the sequence instead of copying the nodes out, so each node
				/// is fetched when its step runs.
				/// </summary>
				public Enumerator(seq129_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, the finished marker, and pos to 0. Afterwards MoveNext returns
				/// false at once and Position reads 0. To walk the items again, call GetEnumerator
				/// on the sequence for a new enumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Count of items produced so far; for example, 2 right after the second node is
				/// yielded.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}

				/// <summary>
				/// Returns the stored item without checking state. It gives null before the first
				/// MoveNext and "NoSpecBus" after the end.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Worked example with nodes A and B. The first call sets Current to A, Position to
				/// 1 and state to 2, and returns true. The second gives B, Position 2, state 3. The
				/// third gives "NoSpecBus", Position 3, state 0. The fourth finds state 0, skips
				/// the loop and returns false, leaving Current and Position unchanged.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
						// Each case sets the next state before returning, so the following call
						// resumes at the next item.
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
							// Final item. State goes to 0 first, so this call still returns true
							// but no later call yields anything.
							state = 0;
							current = "NoSpecBus";
							pos++;
							return true;
						}
					}
					// End of the sequence. This is also the result of any call made after Reset.
					return false;
				}

				/// <summary>
				/// Empty because the enumerator owns no resources. Disposing does not change state,
				/// Current or Position.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Same pattern as seq129_seq_: the enumerator yields var1, var2, then "SpecBus".
		/// </summary>
		private class seq130_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Keeps both nodes exactly as passed. They are yielded as the first and second items.
			/// </summary>
			public seq130_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call starts a separate walk at state 1.
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private seq130_seq_ closure;

				/// <summary>
				/// Starts at 1, so the first MoveNext yields var1_create_attribute_qname.
				/// </summary>
				private int state = 1;

				public Enumerator(seq130_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// After this call MoveNext reports the end straight away; a new walk needs
				/// GetEnumerator.
				/// </summary>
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
				/// Three successful calls, then false. The trace given for seq129_seq_ applies,
				/// with "SpecBus" as the third item.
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
							// The third item is a string, not an IMFNode, so code that consumes
							// Current must handle both kinds of object.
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
		/// Holds two nodes and yields them followed by "SpecifiedBus", three items in total.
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

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private seq131_seq_ closure;

				/// <summary>
				/// Step marker with the same meaning as in the sibling enumerators: 1, 2 and 3 pick
				/// the item, 0 means finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq131_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Same finished-state reset as in seq129_seq_: MoveNext returns false afterwards.
				/// </summary>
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
				/// Each call returns after one step, so the enumerator never yields more than three
				/// items.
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
							// Last item; Position becomes 3 here.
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
		/// Three-item sequence: the two constructor nodes, then "TotProfBus".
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
				// The enumerator keeps a reference to this object, so the nodes stay reachable
				// while a walk is in progress.
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private seq132_seq_ closure;

				private int state = 1;

				public Enumerator(seq132_seq_ closure)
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
				/// Steps through states 1 to 3 and returns false from then on. Current keeps
				/// "TotProfBus" after the end.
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
							// Last item. State 0, set just above, makes the next call return
							// false.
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
		/// Yields the two captured nodes followed by "TotalCapGains".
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

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private seq133_seq_ closure;

				private int state = 1;

				public Enumerator(seq133_seq_ closure)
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
				/// Typed as object because the sequence mixes IMFNode items with a string.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}

				/// <summary>
				/// Returns true three times; pos reaches 3 and is not increased by later calls.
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
							// Third and final item of this sequence.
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
		/// Yields two nodes, then "ShortTermUs111A". The enumerator reads the nodes from this
		/// object when it reaches each step.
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

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private seq134_seq_ closure;

				private int state = 1;

				public Enumerator(seq134_seq_ closure)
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
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// Read at step time, so this yields whatever
							// var1_create_attribute_qname holds now.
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
							// Final item. The literal is the only thing that sets this
							// enumerator's output apart from its siblings'.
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
		/// Yields var1, var2, then "ShortTermOther".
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

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private seq135_seq_ closure;

				private int state = 1;

				/// <summary>
				/// Each GetEnumerator call creates one enumerator, with its own state and pos.
				/// </summary>
				public Enumerator(seq135_seq_ closure)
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
				/// Same three-step walk as the other sequences; returns false once state is 0.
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
							// Third item, after which Position reads 3.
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
		/// Yields the two nodes followed by "TotalShortTerm".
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

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private seq136_seq_ closure;

				private int state = 1;

				public Enumerator(seq136_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					// Zeroing state marks the walk finished rather than restarting it.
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
				/// First call yields var1 with Position 1, second yields var2 with Position 2,
				/// third yields "TotalShortTerm" with Position 3, and later calls return false.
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
							// Literal third item; state is already 0 at this point.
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
		/// Yields the two nodes followed by "LongTermIndexation".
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

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private seq137_seq_ closure;

				private int state = 1;

				public Enumerator(seq137_seq_ closure)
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
				/// Null until the first successful MoveNext.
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
							// Third item of the sequence.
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
		/// Yields the two nodes followed by "LongTermWOIndexation".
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

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private seq138_seq_ closure;

				private int state = 1;

				public Enumerator(seq138_seq_ closure)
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
						// After the end, still returns the last literal, because MoveNext does not
						// clear it.
						return current;
					}
				}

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
							// Last item; the next call returns false.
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
		/// Yields the two nodes followed by "TotalLongTerm".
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

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private seq139_seq_ closure;

				private int state = 1;

				public Enumerator(seq139_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Reads 0 after Reset and 3 after a full walk.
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
							// Third item; Position is 3 after it.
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
		/// Yields the two nodes followed by "IncomeOthSrc".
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

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private seq140_seq_ closure;

				private int state = 1;

				public Enumerator(seq140_seq_ closure)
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
				/// Same state machine as the other sequences: one item per call, three in all.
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
							// Final item of this sequence.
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
		/// Yields the two nodes followed by "FromOwnRaceHorse".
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

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private seq141_seq_ closure;

				private int state = 1;

				public Enumerator(seq141_seq_ closure)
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
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// The value comes from the owning sequence at this step.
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
							// Third item; state is already 0.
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
		/// Yields the two nodes followed by "TaxAtNormalRates".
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

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private seq142_seq_ closure;

				private int state = 1;

				public Enumerator(seq142_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Leaves the enumerator finished; MoveNext returns false after this.
				/// </summary>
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
							// Last item of the sequence.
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
		/// Yields the two nodes followed by "TaxAtSpecialRates".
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

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private seq143_seq_ closure;

				private int state = 1;

				public Enumerator(seq143_seq_ closure)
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
				/// Three true results, then false, with Position counting 1, 2, 3.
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
							// Third item.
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
		/// Yields the two nodes followed by "RebateOnAgriInc".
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

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private seq144_seq_ closure;

				private int state = 1;

				public Enumerator(seq144_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Resets pos to 0 but does not restart the walk, since state 0 ends it.
				/// </summary>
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
							// Final item; Position is 3 after it.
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
		/// Yields the two nodes followed by "RebateUs88E".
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

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private seq145_seq_ closure;

				private int state = 1;

				public Enumerator(seq145_seq_ closure)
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
					while (state != 0)
					{
						switch (state)
						{
						case 1:
							state = 2;
							// First item, read from the sequence object at this step.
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
							// Third and last item.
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
		/// Yields the two nodes followed by "Surcharge".
		/// </summary>
		private class seq146_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq146_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;

				private int pos;

				private seq146_seq_ closure;

				private int state = 1;

				public Enumerator(seq146_seq_ closure)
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
				/// One step per call; false once state reaches 0.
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
							// Last item of this sequence; the next MoveNext returns false.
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

		private partial class seq147_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// First of the two nodes captured by the constructor, held the same way as in the
			/// sibling sequence classes.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;

			/// <summary>
			/// Second captured node.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores both nodes unchanged, with no null check.
			/// </summary>
			public seq147_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		}
	}
}
