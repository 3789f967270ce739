/*
 * Builds small fixed sequences of exactly three items each, for mapping code that enumerates them
 * like any other list. Each seqNNNN_seq_ type holds two IMFNode values, and GetEnumerator hands
 * the instance to a nested Enumerator. That enumerator yields the first node, then the second
 * node, then a string literal that differs from type to type. The enumerators are three-step state
 * machines that share nothing with one another except a reference back to the sequence that
 * created them. Position reports how many items have been produced so far.
 */
using System.CodeDom;
using System.Collections;
using Altova.Mapforce;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq1193_seq_ : IEnumerable
		{
			/// <summary>
			/// A new enumerator is built on every call, so two loops over the same sequence keep
			/// separate state and positions.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Reads closure.var1_create_attribute_qname and closure.var2_create_attribute_qname
			/// only when MoveNext reaches them, not when the enumerator is constructed. It then
			/// yields the literal "SF6" and stops.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the item from the most recent MoveNext that returned true. It starts as
				/// null and keeps the third item once the sequence has ended.
				/// </summary>
				private object current;
				
				/// <summary>
				/// Number of items yielded so far: 1, 2 and 3 after the first, second and third
				/// MoveNext that return true.
				/// </summary>
				private int pos;
				
				private seq1193_seq_ closure;
				
				/// <summary>
				/// State 1 means the first node comes next, 2 the second node, and 3 the string
				/// literal. State 0 means finished, and MoveNext then returns false.
				/// </summary>
				private int state = 1;

				/// <summary>
				/// Only stores the back-reference; no item is produced until MoveNext is called.
				/// </summary>
				public Enumerator(seq1193_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0, the value MoveNext leaves after the third item, and zeroes pos.
				/// A MoveNext after this returns false, and Position reads 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Exposes pos, which while items are flowing is the one-based index of Current.
				/// </summary>
				public int Position
				{
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}

				/// <summary>
				/// The loop body runs once per call, because every case sets the next state and
				/// returns. Trace: calls one to three return true with pos 1, 2 and 3. The fourth
				/// call finds state 0, skips the loop and returns false without touching current or
				/// pos.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// The state is advanced before returning, so the next call
								// continues with the second node.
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
								// Setting state to 0 here caps the sequence at exactly three
								// items.
								state = 0;
								current = "SF6";
								pos++;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Nothing to release, since the enumerator holds only references.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Same three-item pattern as the neighbouring sequences, here ending with the literal
		/// "ST6".
		/// </summary>
		private class seq1194_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded first. It is stored as given, and a null value is still yielded and counted.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Only stores both nodes; nothing is enumerated until a caller asks for an enumerator.
			/// </summary>
			public seq1194_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				/// <summary>
				/// Back-reference through which MoveNext reads the two node fields of the owning
				/// sequence.
				/// </summary>
				private seq1194_seq_ closure;
				
				private int state = 1;

				public Enumerator(seq1194_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Leaves the enumerator finished rather than at its start, because state 0 is the
				/// end state in MoveNext.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}

				/// <summary>
				/// Steps state 1 → 2 → 3 → 0, yielding the two nodes and then "ST6". The third call
				/// returns true, and each later call returns false.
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
								current = "ST6";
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
		/// Three-item sequence whose last item is the literal "LT6".
		/// </summary>
		private class seq1195_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// The order of the two arguments fixes the order in which they are yielded.
			/// </summary>
			public seq1195_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				private seq1195_seq_ closure;
				
				/// <summary>
				/// Starting at 1 makes the first MoveNext yield the first node rather than report
				/// an empty sequence.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1195_seq_ closure)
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
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}

				/// <summary>
				/// Example: after three calls Current is "LT6" and Position is 3. A fourth call
				/// returns false, so a foreach over this sequence sees exactly three items.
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
								current = "LT6";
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
		/// Pairs the two given nodes with the trailing literal "RACE6".
		/// </summary>
		private class seq1196_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;

			public seq1196_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each enumeration starts at state 1 because a fresh Enumerator is created here.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				private seq1196_seq_ closure;
				
				private int state = 1;

				public Enumerator(seq1196_seq_ closure)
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
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}

				/// <summary>
				/// Yields var1, then var2, then "RACE6". Position after each true result is 1, 2,
				/// then 3.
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
								current = "RACE6";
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
		/// Three-item sequence ending with "DT5".
		/// </summary>
		private class seq1197_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;

			public seq1197_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				private seq1197_seq_ closure;
				
				/// <summary>
				/// Only values 0 to 3 are ever assigned, and each case of MoveNext moves the state
				/// one step toward 0.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1197_seq_ closure)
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
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}

				/// <summary>
				/// Once the third case has set state to 0, the while condition fails at once on
				/// every later call, so the method returns false from then on.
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
								current = "DT5";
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
		/// Three-item sequence ending with "HPLS5".
		/// </summary>
		private class seq1198_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;

			public seq1198_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				private seq1198_seq_ closure;
				
				private int state = 1;

				public Enumerator(seq1198_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Zeroes both state and pos. State 0 is the end state, so MoveNext yields nothing
				/// more after this.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}

				/// <summary>
				/// Each call handles one state and returns, with the third item being "HPLS5".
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
								current = "HPLS5";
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
		/// Three-item sequence ending with "BP5".
		/// </summary>
		private class seq1199_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Both parameters are kept as references. The enumerator reads these fields at each
			/// step, not values taken at construction.
			/// </summary>
			public seq1199_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				private seq1199_seq_ closure;
				
				private int state = 1;

				public Enumerator(seq1199_seq_ closure)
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
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}

				/// <summary>
				/// Produces var1, var2 and "BP5" on three successive true results, then false.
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
		
		/// <summary>
		/// Three-item sequence ending with "BS5".
		/// </summary>
		private class seq1200_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;

			public seq1200_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				private seq1200_seq_ closure;
				
				/// <summary>
				/// Initialised to 1 at construction, so no Reset call is needed before the first
				/// MoveNext.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1200_seq_ closure)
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
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}

				/// <summary>
				/// State advances once per call. After "BS5" state is 0, and further calls return
				/// false with Current still "BS5".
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
		
		/// <summary>
		/// Three-item sequence ending with "SF5".
		/// </summary>
		private class seq1201_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;

			public seq1201_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				/// <summary>
				/// Set once in the constructor and never reassigned.
				/// </summary>
				private seq1201_seq_ closure;
				
				private int state = 1;

				public Enumerator(seq1201_seq_ closure)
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
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}

				/// <summary>
				/// Yields the two nodes in constructor order, then "SF5".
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
		
		/// <summary>
		/// Three-item sequence ending with "ST5".
		/// </summary>
		private class seq1202_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;

			public seq1202_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				private seq1202_seq_ closure;
				
				private int state = 1;

				public Enumerator(seq1202_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Read-only: callers can observe progress but cannot move the enumerator except
				/// through MoveNext and Reset.
				/// </summary>
				public int Position
				{
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}

				/// <summary>
				/// Three true results (var1, var2, "ST5"), then false for every later call.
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
								current = "ST5";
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
		/// Three-item sequence ending with "LT5".
		/// </summary>
		private class seq1203_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;

			public seq1203_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				private seq1203_seq_ closure;
				
				private int state = 1;

				public Enumerator(seq1203_seq_ closure)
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
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}

				/// <summary>
				/// Current is set before pos is incremented, so Position already counts the item
				/// Current holds when true is returned.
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
								current = "LT5";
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
		/// Three-item sequence ending with "RACE5".
		/// </summary>
		private class seq1204_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;

			public seq1204_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				private seq1204_seq_ closure;
				
				private int state = 1;

				public Enumerator(seq1204_seq_ closure)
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
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}

				/// <summary>
				/// Advances 1 → 2 → 3 → 0. The third step stores "RACE5" and marks the enumerator
				/// finished in the same call.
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
								current = "RACE5";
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
		/// Three-item sequence ending with "DT4".
		/// </summary>
		private class seq1205_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;

			public seq1205_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				private seq1205_seq_ closure;
				
				private int state = 1;

				public Enumerator(seq1205_seq_ closure)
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
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}

				/// <summary>
				/// Yields var1, var2 and "DT4". The fourth call finds state 0 and returns false.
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
								current = "DT4";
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
		/// Three-item sequence ending with "HPLS4".
		/// </summary>
		private class seq1206_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;

			public seq1206_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				private seq1206_seq_ closure;
				
				private int state = 1;

				public Enumerator(seq1206_seq_ closure)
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
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}

				/// <summary>
				/// Each true result increments pos by one, so Position reaches 3 at "HPLS4".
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
								current = "HPLS4";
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
		/// Three-item sequence ending with "BP4".
		/// </summary>
		private class seq1207_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;

			public seq1207_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				private seq1207_seq_ closure;
				
				private int state = 1;

				public Enumerator(seq1207_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Afterwards Position reads 0 and MoveNext returns false.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				public int Position
				{
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}

				/// <summary>
				/// Produces the two stored nodes and then "BP4", one item per call.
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
		
		/// <summary>
		/// Three-item sequence ending with "BS4".
		/// </summary>
		private class seq1208_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;

			public seq1208_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				private seq1208_seq_ closure;
				
				private int state = 1;

				public Enumerator(seq1208_seq_ closure)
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
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}

				/// <summary>
				/// Steps through three states, with "BS4" as the last item before the return of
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
		
		/// <summary>
		/// Three-item sequence ending with "SF4".
		/// </summary>
		private class seq1209_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;

			public seq1209_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				private seq1209_seq_ closure;
				
				private int state = 1;

				public Enumerator(seq1209_seq_ closure)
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
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}

				/// <summary>
				/// Yields var1, var2 and "SF4" in that order.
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
		
		/// <summary>
		/// Three-item sequence ending with "ST4".
		/// </summary>
		private class seq1210_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;

			public seq1210_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				private seq1210_seq_ closure;
				
				private int state = 1;

				public Enumerator(seq1210_seq_ closure)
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
					get {return pos;}
				}

				public object Current
				{
					get {return current;}
				}

				/// <summary>
				/// Yields var1, var2 and "ST4", then returns false.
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
								current = "ST4";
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
		
		private partial class seq1211_seq_ : IEnumerable
		{
			/// <summary>
			/// Node that GetEnumerator passes on to the enumerator through the back-reference.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores the two nodes in the order the enumerator later reads them.
			/// </summary>
			public seq1211_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// A fresh enumerator per call keeps independent loops over this sequence apart.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Item last produced; null before the first advance.
				/// </summary>
				private object current;
				
				/// <summary>
				/// Count of items produced, reported by Position.
				/// </summary>
				private int pos;
				
				/// <summary>
				/// Link to the owning sequence, used to read its two node fields.
				/// </summary>
				private seq1211_seq_ closure;
				
				/// <summary>
				/// Starts at 1, the first step; 0 is the finished state that Reset also sets.
				/// </summary>
				private int state = 1;

				public Enumerator(seq1211_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state and pos to 0, the same finished state used by the other enumerators
				/// here.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Reports pos, the number of items produced so far.
				/// </summary>
				public int Position
				{
					get {return pos;}
				}

				/// <summary>
				/// Returns the stored item without advancing.
				/// </summary>
				public object Current
				{
					get {return current;}
				}
			}
		}
	}
}
