/*
 * Each nested seqNNNN_seq_ class here is a small fixed-length sequence inside
 * MappingMapToExcel_file_5. Its constructor stores the nodes it is given, and GetEnumerator hands
 * out a fresh Enumerator that holds a reference back to that instance. Each enumerator is a
 * hand-written state machine: the state field moves 1 → 2 → 3 → 0, and MoveNext publishes one item
 * per step through Current while pos counts the items. Except for seq2859_seq_, every sequence
 * yields exactly three items: its first stored node, its second stored node, then a fixed string
 * literal that differs per class. seq2859_seq_ instead captures eighteen values: two QName values
 * and sixteen IMFNode values.
 */
using System; 
using System.Collections; 
using System.Xml.Schema; 
using Altova.Types; 
using Altova.Mapforce;
using Mapforce = Altova.Mapforce;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		
		private partial class seq2843_seq_ : IEnumerable
		{
			
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields closure.var1_create_attribute_qname, then
				/// closure.var2_create_attribute_qname, then the literal "Rate", returning true
				/// three times and false on every later call. The nodes are read from the enclosing
				/// sequence at the moment each step runs, not when the enumerator was created.
				/// </summary>
				public bool MoveNext()
				{
					// Every case in the switch returns, and the fall-through also returns false.
					// The loop body therefore runs once per call and never actually repeats.
					while (true)
					{
						switch (state)
						{
							// State 1 is the starting state, so the first MoveNext after
							// construction lands here and sets pos to 1.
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
								
							// Setting state to 0 after the third item marks the sequence as
							// exhausted. The literal is the last item, so Position reads 3 once
							// this step returns.
							case 3:
								state = 0;
								current = "Rate";
								++pos;
								return true;
								
						}
						// Reached for state 0 or any value the switch does not match. current and
						// pos keep their last values, so after exhaustion Current still returns
						// "Rate" and Position stays 3.
						return false;
					}
				}
				/// <summary>
				/// The enumerator owns no resources, so Dispose has nothing to do and calling it
				/// any number of times has no effect.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// A three-item sequence: the two nodes passed to the constructor, followed by the string
		/// "WDVFirstDay".
		/// </summary>
		private class seq2844_seq_ : IEnumerable
		{
						/// <summary>
						/// These two fields are the only data the enumerator reads. The constructor
						/// is the only shown code that assigns them, so every enumeration of one
						/// instance yields the same two nodes.
						/// </summary>
						private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores both arguments unchanged with no null check. A null node would simply be
			/// yielded as a null item in its position.
			/// </summary>
			public seq2844_seq_(Mapforce.IMFNode var1_create_attribute_qname, Mapforce.IMFNode var2_create_attribute_qname){this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;}

			
			/// <summary>
			/// Each call builds a new Enumerator starting at state 1. Two foreach loops over the
			/// same instance each see all three items, and concurrent enumerators do not share
			/// progress.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Back-reference to the sequence that created this enumerator. MoveNext reads the
				/// node fields through it.
				/// </summary>
				private seq2844_seq_ closure;
				public Enumerator(seq2844_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// State values: 1 means nothing yielded yet, 2 and 3 mean the next item is the
				/// second node or the literal, and 0 means finished.
				/// </summary>
				int state = 1;
				Object current;
				/// <summary>
				/// Count of items yielded so far, incremented once per successful MoveNext, so it
				/// ranges from 0 to 3.
				/// </summary>
				int pos = 0;
				/// <summary>
				/// Sets state to 0, the same value MoveNext treats as finished, and clears pos. A
				/// MoveNext after Reset therefore returns false, while Current still holds whatever
				/// item was last yielded.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// The 1-based index of the current item: 0 before the first MoveNext, then 1, 2
				/// and 3 for the two nodes and the literal.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Returns whatever the last successful MoveNext stored. Before the first call this
				/// is null, because current starts at its default value.
				/// </summary>
				public Object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Trace for a fresh enumerator: call 1 yields var1_create_attribute_qname with pos
				/// 1, call 2 yields var2_create_attribute_qname with pos 2, and call 3 yields
				/// "WDVFirstDay" with pos 3 and state 0. Call 4 finds no matching case and returns
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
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
								
							// The last step yields the literal and moves to state 0, so the
							// sequence cannot produce a fourth item.
							case 3:
								state = 0;
								current = "WDVFirstDay";
								++pos;
								return true;
								
						}
						// Only state 0 (or an unknown value) gets here; neither current nor pos is
						// changed.
						return false;
					}
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Same three-step shape as the sequences above, ending with the string
		/// "AdditionsGrThan180Days".
		/// </summary>
		private class seq2845_seq_ : IEnumerable
		{
						private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Keeps both nodes as passed; they become the first and second items of every
			/// enumeration.
			/// </summary>
			public seq2845_seq_(Mapforce.IMFNode var1_create_attribute_qname, Mapforce.IMFNode var2_create_attribute_qname){this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;}

			
			/// <summary>
			/// A fresh enumerator per call, so the sequence can be walked repeatedly from the
			/// start.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private seq2845_seq_ closure;
				public Enumerator(seq2845_seq_ closure)
				{
					this.closure = closure;
				}

				int state = 1;
				Object current;
				int pos = 0;
				/// <summary>
				/// Leaves the enumerator in the finished state 0 with pos reset to 0, rather than
				/// back at state 1.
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
				public Object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Yields the first node, the second node, then "AdditionsGrThan180Days",
				/// incrementing pos before each true return. A fourth call returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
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
								
							case 3:
								state = 0;
								current = "AdditionsGrThan180Days";
								++pos;
								return true;
								
						}
						return false;
					}
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields its two constructor nodes and then the literal "RealizationTotalPeriod".
		/// </summary>
		private class seq2846_seq_ : IEnumerable
		{
						private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
			public seq2846_seq_(Mapforce.IMFNode var1_create_attribute_qname, Mapforce.IMFNode var2_create_attribute_qname){this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;}

			
			/// <summary>
			/// Every enumerator starts at state 1 independently of any other enumerator over the
			/// same instance.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private seq2846_seq_ closure;
				public Enumerator(seq2846_seq_ closure)
				{
					this.closure = closure;
				}

				int state = 1;
				Object current;
				int pos = 0;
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
				public Object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Step order is fixed by the state field: node one (pos 1), node two (pos 2),
				/// "RealizationTotalPeriod" (pos 3), then false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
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
								
							case 3:
								state = 0;
								current = "RealizationTotalPeriod";
								++pos;
								return true;
								
						}
						return false;
					}
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields its two constructor nodes followed by "FullRateDeprAmt".
		/// </summary>
		private class seq2847_seq_ : IEnumerable
		{
						private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
			public seq2847_seq_(Mapforce.IMFNode var1_create_attribute_qname, Mapforce.IMFNode var2_create_attribute_qname){this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;}

			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private seq2847_seq_ closure;
				public Enumerator(seq2847_seq_ closure)
				{
					this.closure = closure;
				}

				int state = 1;
				Object current;
				int pos = 0;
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
				public Object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// The state advances before current is assigned, but both happen before the
				/// return, so a caller always sees a consistent state and item pair.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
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
								
							// Final item. Moving to state 0 here is what makes every later
							// MoveNext return false.
							case 3:
								state = 0;
								current = "FullRateDeprAmt";
								++pos;
								return true;
								
						}
						return false;
					}
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Two stored nodes, then the string "AdditionsLessThan180Days", for three items in total.
		/// </summary>
		private class seq2848_seq_ : IEnumerable
		{
						private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
			public seq2848_seq_(Mapforce.IMFNode var1_create_attribute_qname, Mapforce.IMFNode var2_create_attribute_qname){this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;}

			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private seq2848_seq_ closure;
				public Enumerator(seq2848_seq_ closure)
				{
					this.closure = closure;
				}

				int state = 1;
				Object current;
				int pos = 0;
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
				public Object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Identical control flow to the other sequences; only the closing literal
				/// "AdditionsLessThan180Days" differs.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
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
								
							case 3:
								state = 0;
								current = "AdditionsLessThan180Days";
								++pos;
								return true;
								
						}
						return false;
					}
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Three items: the two nodes given to the constructor, then
		/// "RealizationPeriodLessThan180days".
		/// </summary>
		private class seq2849_seq_ : IEnumerable
		{
						private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
			public seq2849_seq_(Mapforce.IMFNode var1_create_attribute_qname, Mapforce.IMFNode var2_create_attribute_qname){this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;}

			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private seq2849_seq_ closure;
				public Enumerator(seq2849_seq_ closure)
				{
					this.closure = closure;
				}

				int state = 1;
				Object current;
				int pos = 0;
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
				public Object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Returns true exactly three times per fresh enumerator. After the third call,
				/// Current holds "RealizationPeriodLessThan180days" and Position is 3.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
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
								
							case 3:
								state = 0;
								current = "RealizationPeriodLessThan180days";
								++pos;
								return true;
								
						}
						return false;
					}
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields its two stored nodes and then "HalfRateDeprAmt".
		/// </summary>
		private class seq2850_seq_ : IEnumerable
		{
						private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
			public seq2850_seq_(Mapforce.IMFNode var1_create_attribute_qname, Mapforce.IMFNode var2_create_attribute_qname){this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;}

			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private seq2850_seq_ closure;
				public Enumerator(seq2850_seq_ closure)
				{
					this.closure = closure;
				}

				int state = 1;
				Object current;
				int pos = 0;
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
				public Object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Cases 1 and 2 take their items from the enclosing instance's fields; case 3 uses
				/// a constant, so only the first two items depend on constructor arguments.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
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
								
							case 3:
								state = 0;
								current = "HalfRateDeprAmt";
								++pos;
								return true;
								
						}
						return false;
					}
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields its two stored nodes, then "DepreciationAtFullRate".
		/// </summary>
		private class seq2851_seq_ : IEnumerable
		{
						private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
			public seq2851_seq_(Mapforce.IMFNode var1_create_attribute_qname, Mapforce.IMFNode var2_create_attribute_qname){this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;}

			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private seq2851_seq_ closure;
				public Enumerator(seq2851_seq_ closure)
				{
					this.closure = closure;
				}

				int state = 1;
				Object current;
				int pos = 0;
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
				public Object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Three successful steps, then false on every later call, including after Reset,
				/// because Reset also sets state 0.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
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
								
							case 3:
								state = 0;
								current = "DepreciationAtFullRate";
								++pos;
								return true;
								
						}
						return false;
					}
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields its two stored nodes, then "DepreciationAtHalfRate".
		/// </summary>
		private class seq2852_seq_ : IEnumerable
		{
						private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
			public seq2852_seq_(Mapforce.IMFNode var1_create_attribute_qname, Mapforce.IMFNode var2_create_attribute_qname){this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;}

			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private seq2852_seq_ closure;
				public Enumerator(seq2852_seq_ closure)
				{
					this.closure = closure;
				}

				int state = 1;
				Object current;
				int pos = 0;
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
				public Object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Item order is the first node, the second node, then "DepreciationAtHalfRate";
				/// pos ends at 3.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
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
								
							case 3:
								state = 0;
								current = "DepreciationAtHalfRate";
								++pos;
								return true;
								
						}
						return false;
					}
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields its two stored nodes followed by the literal "AddlnDeprOnGT180DayAdditions".
		/// </summary>
		private class seq2853_seq_ : IEnumerable
		{
						private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
			public seq2853_seq_(Mapforce.IMFNode var1_create_attribute_qname, Mapforce.IMFNode var2_create_attribute_qname){this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;}

			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private seq2853_seq_ closure;
				public Enumerator(seq2853_seq_ closure)
				{
					this.closure = closure;
				}

				int state = 1;
				Object current;
				int pos = 0;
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
				public Object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// The literal is yielded on the third call, when state is 3; the enumerator then
				/// settles in state 0.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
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
								
							case 3:
								state = 0;
								current = "AddlnDeprOnGT180DayAdditions";
								++pos;
								return true;
								
						}
						return false;
					}
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields its two stored nodes followed by "AddlnDeprOnLessThan180DayAdditions".
		/// </summary>
		private class seq2854_seq_ : IEnumerable
		{
						private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
			public seq2854_seq_(Mapforce.IMFNode var1_create_attribute_qname, Mapforce.IMFNode var2_create_attribute_qname){this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;}

			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private seq2854_seq_ closure;
				public Enumerator(seq2854_seq_ closure)
				{
					this.closure = closure;
				}

				int state = 1;
				Object current;
				int pos = 0;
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
				public Object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Same state progression 1 → 2 → 3 → 0 as every other sequence here, with this
				/// class's own closing literal.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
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
								
							case 3:
								state = 0;
								current = "AddlnDeprOnLessThan180DayAdditions";
								++pos;
								return true;
								
						}
						return false;
					}
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields its two stored nodes followed by "TotalDepreciation".
		/// </summary>
		private class seq2855_seq_ : IEnumerable
		{
						private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
			public seq2855_seq_(Mapforce.IMFNode var1_create_attribute_qname, Mapforce.IMFNode var2_create_attribute_qname){this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;}

			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private seq2855_seq_ closure;
				public Enumerator(seq2855_seq_ closure)
				{
					this.closure = closure;
				}

				int state = 1;
				Object current;
				int pos = 0;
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
				public Object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// A fresh enumerator gives var1_create_attribute_qname,
				/// var2_create_attribute_qname and "TotalDepreciation" in that order, and then
				/// false.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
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
								
							case 3:
								state = 0;
								current = "TotalDepreciation";
								++pos;
								return true;
								
						}
						return false;
					}
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields its two stored nodes followed by "ExpdrOnTrforSaleAsset".
		/// </summary>
		private class seq2856_seq_ : IEnumerable
		{
						private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
			public seq2856_seq_(Mapforce.IMFNode var1_create_attribute_qname, Mapforce.IMFNode var2_create_attribute_qname){this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;}

			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private seq2856_seq_ closure;
				public Enumerator(seq2856_seq_ closure)
				{
					this.closure = closure;
				}

				int state = 1;
				Object current;
				int pos = 0;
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
				public Object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Each true return is paired with exactly one increment of pos, so Position always
				/// equals the number of items seen so far.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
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
								
							case 3:
								state = 0;
								current = "ExpdrOnTrforSaleAsset";
								++pos;
								return true;
								
						}
						return false;
					}
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields its two stored nodes followed by "CapGainUs50".
		/// </summary>
		private class seq2857_seq_ : IEnumerable
		{
						private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
			public seq2857_seq_(Mapforce.IMFNode var1_create_attribute_qname, Mapforce.IMFNode var2_create_attribute_qname){this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;}

			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private seq2857_seq_ closure;
				public Enumerator(seq2857_seq_ closure)
				{
					this.closure = closure;
				}

				int state = 1;
				Object current;
				int pos = 0;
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
				public Object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// The switch selects the item by state alone. Item order never depends on the node
				/// values, even when they are null.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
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
								
							case 3:
								state = 0;
								current = "CapGainUs50";
								++pos;
								return true;
								
						}
						return false;
					}
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields its two stored nodes followed by "WDVLastDay".
		/// </summary>
		private class seq2858_seq_ : IEnumerable
		{
						private Mapforce.IMFNode var1_create_attribute_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
			public seq2858_seq_(Mapforce.IMFNode var1_create_attribute_qname, Mapforce.IMFNode var2_create_attribute_qname){this.var1_create_attribute_qname = var1_create_attribute_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;}

			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private seq2858_seq_ closure;
				public Enumerator(seq2858_seq_ closure)
				{
					this.closure = closure;
				}

				int state = 1;
				Object current;
				int pos = 0;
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
				public Object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// After "WDVLastDay" has been yielded, further calls fall through to return false
				/// and keep the literal as Current.
				/// </summary>
				public bool MoveNext()
				{
					while (true)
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
								
							case 3:
								state = 0;
								current = "WDVLastDay";
								++pos;
								return true;
								
						}
						return false;
					}
				}
				public void Dispose()
				{
				}
			}
		}
		private partial class seq2859_seq_ : IEnumerable
		{
						/// <summary>
						/// Unlike the two-node sequences, this one captures eighteen values.
						/// var1_create_qname and var3_create_qname are QName values, and the other
						/// sixteen, including var4_current, are IMFNode references.
						/// </summary>
						private QName var1_create_qname;
			private Mapforce.IMFNode var2_create_attribute_qname;
			private QName var3_create_qname;
			private Mapforce.IMFNode var4_current;
			private Mapforce.IMFNode var5_create_attribute_qname;
			private Mapforce.IMFNode var6_create_attribute_qname;
			private Mapforce.IMFNode var7_create_attribute_qname;
			private Mapforce.IMFNode var8_create_attribute_qname;
			private Mapforce.IMFNode var9_create_attribute_qname;
			private Mapforce.IMFNode var10_create_attribute_qname;
			private Mapforce.IMFNode var11_create_attribute_qname;
			private Mapforce.IMFNode var12_create_attribute_qname;
			private Mapforce.IMFNode var13_create_attribute_qname;
			private Mapforce.IMFNode var14_create_attribute_qname;
			private Mapforce.IMFNode var15_create_attribute_qname;
			private Mapforce.IMFNode var16_create_attribute_qname;
			private Mapforce.IMFNode var17_create_attribute_qname;
			private Mapforce.IMFNode var18_create_attribute_qname;
			/// <summary>
			/// Copies each of the eighteen arguments into the field of the same name, in parameter
			/// order, without any checks. Callers must pass the values in exactly this positional
			/// order, because the parameters of each type are indistinguishable by type.
			/// </summary>
			public seq2859_seq_(QName var1_create_qname, Mapforce.IMFNode var2_create_attribute_qname, QName var3_create_qname, Mapforce.IMFNode var4_current, Mapforce.IMFNode var5_create_attribute_qname, Mapforce.IMFNode var6_create_attribute_qname, Mapforce.IMFNode var7_create_attribute_qname, Mapforce.IMFNode var8_create_attribute_qname, Mapforce.IMFNode var9_create_attribute_qname, Mapforce.IMFNode var10_create_attribute_qname, Mapforce.IMFNode var11_create_attribute_qname, Mapforce.IMFNode var12_create_attribute_qname, Mapforce.IMFNode var13_create_attribute_qname, Mapforce.IMFNode var14_create_attribute_qname, Mapforce.IMFNode var15_create_attribute_qname, Mapforce.IMFNode var16_create_attribute_qname, Mapforce.IMFNode var17_create_attribute_qname, Mapforce.IMFNode var18_create_attribute_qname){this.var1_create_qname = var1_create_qname;this.var2_create_attribute_qname = var2_create_attribute_qname;this.var3_create_qname = var3_create_qname;this.var4_current = var4_current;this.var5_create_attribute_qname = var5_create_attribute_qname;this.var6_create_attribute_qname = var6_create_attribute_qname;this.var7_create_attribute_qname = var7_create_attribute_qname;this.var8_create_attribute_qname = var8_create_attribute_qname;this.var9_create_attribute_qname = var9_create_attribute_qname;this.var10_create_attribute_qname = var10_create_attribute_qname;this.var11_create_attribute_qname = var11_create_attribute_qname;this.var12_create_attribute_qname = var12_create_attribute_qname;this.var13_create_attribute_qname = var13_create_attribute_qname;this.var14_create_attribute_qname = var14_create_attribute_qname;this.var15_create_attribute_qname = var15_create_attribute_qname;this.var16_create_attribute_qname = var16_create_attribute_qname;this.var17_create_attribute_qname = var17_create_attribute_qname;this.var18_create_attribute_qname = var18_create_attribute_qname;}

			
			/// <summary>
			/// As with the other sequences, each call starts an independent enumerator at state 1
			/// over the values this instance captured.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// The enumerator reads the eighteen captured values through this reference rather
				/// than holding copies of them.
				/// </summary>
				private seq2859_seq_ closure;
				public Enumerator(seq2859_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Starts at 1 like the other enumerators here. pos counts the items returned so
				/// far and current holds the latest one.
				/// </summary>
				int state = 1;
				Object current;
				int pos = 0;
				/// <summary>
				/// Sets state to 0 and pos to 0, the same reset behaviour as the three-item
				/// enumerators.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Reports pos, the number of items produced so far, starting at 0 before any step.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Null until the first successful step, then the most recently produced item.
				/// </summary>
				public Object Current
				{
					get
					{
						return current;
					}
				}
			}
		}
	}
}
