/*
 * Supplies, for the mapping class, a set of small fixed-length sequences, each built from two
 * IMFNode values and one string literal. Each sequence class stores the two nodes when it is
 * constructed. Each GetEnumerator call hands back a new Enumerator that holds a reference to that
 * sequence rather than a copy of the nodes. The enumerators in seq1002_seq_ through seq1019_seq_
 * run a state machine in MoveNext that yields the first node, then the second, then the class's
 * own literal, and then reports the end. Items come out typed as object, so a consumer sees two
 * IMFNode values followed by a string, in that order.
 */
using System.Collections;
using Altova;
using Altova.Mapforce;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6
		: TraceProvider
	{
		private partial class seq1002_seq_
			: IEnumerable
		{
			/// <summary>
			/// Stores both nodes as given, with no null check; a null argument is still yielded
			/// later, as a null Current with MoveNext returning true.
			/// </summary>
			public seq1002_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Builds a fresh Enumerator on every call, so two loops over the same sequence never
			/// share progress; each one starts at state 1 and yields all three items.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Three-step state machine: states 1, 2 and 3 each yield one item and move to the next
			/// state, and state 0 means finished.
			/// </summary>
			private class Enumerator
				: IMFEnumerator
			{
				/// <summary>
				/// Holds the item from the latest successful MoveNext; it is null before the first
				/// call and keeps the literal after the sequence ends, because the final false
				/// return leaves it untouched.
				/// </summary>
				private object current;
				
				/// <summary>
				/// Counts items yielded so far: 1 after the first node, 2 after the second, 3 after
				/// the literal; the final false call does not raise it.
				/// </summary>
				private int pos;
				
				/// <summary>
				/// The owning sequence; the nodes are read from it at the moment each step runs, so
				/// the enumerator needs no fields of its own for them.
				/// </summary>
				private seq1002_seq_ closure;
				
				/// <summary>
				/// Starting at 1 rather than 0 is what makes the first MoveNext yield the first
				/// node; 0 is the value that ends the loop.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq1002_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Reports how many items have been yielded, which is the 1-based index of Current
				/// while the sequence is running.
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
				/// Trace: call 1 moves state 1 to 2, yields the first node, pos 1; call 2 moves 2
				/// to 3, yields the second node, pos 2; call 3 moves 3 to 0, yields the literal,
				/// pos 3; call 4 finds state 0 and returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Each case returns, so the loop body runs at most once per call; the
					// condition only serves to skip straight to false when state is 0.
					while ((state != 0))
					{
						switch (state)
						{
							case 1:
							{
								// The next state is stored before returning, so the following call
								// resumes at case 2 instead of yielding the first node again.
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							}
							case 2:
							{
								// Moving to 3 here makes the literal the third and last item.
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							}
							case 3:
							{
								// Setting 0 together with this last yield means the next MoveNext
								// returns false at once.
								state = 0;
								// The third item is a plain string literal, not an IMFNode, so
								// code reading Current has to handle both kinds of object.
								current = "CurrentYearLoss";
								pos++;
								return true;
							}
						}
					}
					// Reached only when state is 0, that is, after all three items have been
					// yielded.
					return false;
				}
				/// <summary>
				/// Nothing to release: the enumerator holds only references and counters.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same three-item shape as the sequence above, here ending in the literal
		/// "BroughtFwdLossesSetoff"; this class declares its own copies of the two node fields.
		/// </summary>
		private class seq1003_seq_
			: IEnumerable
		{
			/// <summary>
			/// First node, yielded by state 1; it is set once in the constructor and read by each
			/// enumerator when it steps.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			
			/// <summary>
			/// Second node, yielded by state 2.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			
			public seq1003_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// A new enumerator per call, so repeated iteration always starts over from the first
			/// node.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator
				: IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				private seq1003_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq1003_seq_ closure)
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
				/// Same trace as the other sequences: first node, second node, then the literal,
				/// each raising pos by one, then false.
				/// </summary>
				public bool MoveNext()
				{
					while ((state != 0))
					{
						switch (state)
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
								// Third and final item of this sequence; state is already 0, so
								// the next call ends the iteration.
								current = "BroughtFwdLossesSetoff";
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
			}
		}
		/// <summary>
		/// Yields the two nodes and then "GrossTotIncome".
		/// </summary>
		private class seq1004_seq_
			: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;
			
			public seq1004_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator
				: IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				private seq1004_seq_ closure;
				
				/// <summary>
				/// Initial state 1 selects the first node on the first call.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq1004_seq_ closure)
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
					while ((state != 0))
					{
						switch (state)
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
								// Final item; after it, pos is 3 and MoveNext reports the end.
								current = "GrossTotIncome";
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
			}
		}
		/// <summary>
		/// Yields the two nodes and then "DeductionsUnderScheduleVIA".
		/// </summary>
		private class seq1005_seq_
			: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;
			
			public seq1005_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator
				: IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				private seq1005_seq_ closure;
				
				private int state = 1;
				
				/// <summary>
				/// Keeps the owning sequence so each MoveNext can read its nodes.
				/// </summary>
				public Enumerator(seq1005_seq_ closure)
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
					while ((state != 0))
					{
						switch (state)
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
								// Third item, a string after two nodes.
								current = "DeductionsUnderScheduleVIA";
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
			}
		}
		/// <summary>
		/// Yields the two nodes and then "TotalIncome".
		/// </summary>
		private class seq1006_seq_
			: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;
			
			public seq1006_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator
				: IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				private seq1006_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq1006_seq_ closure)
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
				/// Two node steps followed by one literal step; after state 0 the loop is skipped
				/// and the call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while ((state != 0))
					{
						switch (state)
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
								// Last item; the state change to 0 just above it is what stops
								// further yields.
								current = "TotalIncome";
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
			}
		}
		/// <summary>
		/// Yields the two nodes and then "NetAgricultureIncome".
		/// </summary>
		private class seq1007_seq_
			: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;
			
			public seq1007_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator
				: IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				private seq1007_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq1007_seq_ closure)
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
					while ((state != 0))
					{
						switch (state)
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
								// Third item of this sequence.
								current = "NetAgricultureIncome";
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
			}
		}
		/// <summary>
		/// Yields the two nodes and then "AggregateIncome".
		/// </summary>
		private class seq1008_seq_
			: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;
			
			public seq1008_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator
				: IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				private seq1008_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq1008_seq_ closure)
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
					while ((state != 0))
					{
						switch (state)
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
								// Final item; the next call returns false.
								current = "AggregateIncome";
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
			}
		}
		/// <summary>
		/// Yields the two nodes and then "LSCuYrCFwd".
		/// </summary>
		private class seq1009_seq_
			: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;
			
			public seq1009_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator
				: IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				private seq1009_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq1009_seq_ closure)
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
					while ((state != 0))
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// The first node is read from the owning sequence at this moment,
								// not captured when the enumerator was built.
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
								// Third item of this sequence, used as it stands.
								current = "LSCuYrCFwd";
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
			}
		}
		/// <summary>
		/// Yields the two nodes and then "NoSpecBus".
		/// </summary>
		private class seq1010_seq_
			: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;
			
			public seq1010_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator
				: IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				private seq1010_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq1010_seq_ closure)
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
					while ((state != 0))
					{
						switch (state)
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
								// Final literal; state 0 now makes the while condition false on
								// the next call.
								current = "NoSpecBus";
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
			}
		}
		/// <summary>
		/// Yields the two nodes and then "SpecBus".
		/// </summary>
		private class seq1011_seq_
			: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;
			
			public seq1011_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator
				: IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				private seq1011_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq1011_seq_ closure)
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
					while ((state != 0))
					{
						switch (state)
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
								// Third item of this sequence.
								current = "SpecBus";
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
			}
		}
		/// <summary>
		/// Yields the two nodes and then "SpecifiedBus"; its items differ from the previous
		/// sequence only in the literal.
		/// </summary>
		private class seq1012_seq_
			: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;
			
			public seq1012_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator
				: IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				private seq1012_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq1012_seq_ closure)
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
					while ((state != 0))
					{
						switch (state)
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
								// Final item, yielded after both nodes.
								current = "SpecifiedBus";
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
			}
		}
		/// <summary>
		/// Yields the two nodes and then "TotProfBus".
		/// </summary>
		private class seq1013_seq_
			: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;
			
			public seq1013_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator
				: IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				private seq1013_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq1013_seq_ closure)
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
					while ((state != 0))
					{
						switch (state)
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
								// Third item; pos becomes 3 here.
								current = "TotProfBus";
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
			}
		}
		/// <summary>
		/// Yields the two nodes and then "TotalCapGains".
		/// </summary>
		private class seq1014_seq_
			: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;
			
			public seq1014_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator
				: IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				private seq1014_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq1014_seq_ closure)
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
					while ((state != 0))
					{
						switch (state)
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
								// Last item before MoveNext reports the end.
								current = "TotalCapGains";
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
			}
		}
		/// <summary>
		/// Yields the two nodes and then "ShortTermUs111A".
		/// </summary>
		private class seq1015_seq_
			: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;
			
			public seq1015_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator
				: IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				private seq1015_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq1015_seq_ closure)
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
					while ((state != 0))
					{
						switch (state)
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
								// Third item of this sequence.
								current = "ShortTermUs111A";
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
			}
		}
		/// <summary>
		/// Yields the two nodes and then "ShortTermOther".
		/// </summary>
		private class seq1016_seq_
			: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;
			
			public seq1016_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator
				: IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				private seq1016_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq1016_seq_ closure)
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
					while ((state != 0))
					{
						switch (state)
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
								// Final item; the string follows both nodes.
								current = "ShortTermOther";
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
			}
		}
		/// <summary>
		/// Yields the two nodes and then "TotalShortTerm".
		/// </summary>
		private class seq1017_seq_
			: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;
			
			public seq1017_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator
				: IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				private seq1017_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq1017_seq_ closure)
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
					while ((state != 0))
					{
						switch (state)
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
								// Third item of this sequence.
								current = "TotalShortTerm";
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
			}
		}
		/// <summary>
		/// Yields the two nodes and then "LongTermIndexation".
		/// </summary>
		private class seq1018_seq_
			: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;
			
			public seq1018_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator
				: IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				private seq1018_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq1018_seq_ closure)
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
					while ((state != 0))
					{
						switch (state)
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
								// Final item, yielded by state 3.
								current = "LongTermIndexation";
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
			}
		}
		/// <summary>
		/// Yields the two nodes and then "LongTermWOIndexation".
		/// </summary>
		private class seq1019_seq_
			: IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			
			private IMFNode var2_create_attribute_qname;
			
			public seq1019_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator
				: IMFEnumerator
			{
				private object current;
				
				private int pos;
				
				private seq1019_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(seq1019_seq_ closure)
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
					while ((state != 0))
					{
						switch (state)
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
								// Third and last item; the next MoveNext returns false.
								current = "LongTermWOIndexation";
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
			}
		}
		private partial class seq1020_seq_
			: IEnumerable
		{
			/// <summary>
			/// First node, stored once by the constructor.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			
			/// <summary>
			/// Second node, stored alongside the first.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Takes the same pair of nodes as the other sequences and keeps the references as
			/// given.
			/// </summary>
			public seq1020_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Returns a new enumerator bound to this sequence on every call.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator
				: IMFEnumerator
			{
				/// <summary>
				/// Holds the most recently yielded item.
				/// </summary>
				private object current;
				
				/// <summary>
				/// Count of items yielded so far, exposed by Position in the sibling enumerators.
				/// </summary>
				private int pos;
				
				/// <summary>
				/// The owning sequence, from which the enumerator reads both nodes.
				/// </summary>
				private seq1020_seq_ closure;
				
				/// <summary>
				/// Starts at 1, matching the first-yield state used by the other enumerators.
				/// </summary>
				private int state = 1;
				
				/// <summary>
				/// Binds the enumerator to its sequence; no item is produced until MoveNext runs.
				/// </summary>
				public Enumerator(seq1020_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
			}
		}
	}
}
