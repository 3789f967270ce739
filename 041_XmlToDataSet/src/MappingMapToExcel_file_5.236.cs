/*
 * Lazily built sequences of nodes and strings, made by small enumerable classes nested in the
 * mapping class. Each of the twelve three-item classes yields the two attribute nodes given to its
 * constructor, then a fixed string literal. The fifteen-item class builds one element per step
 * through Core.CreateElement, each from a per-element sequence given one attribute node plus a
 * shared qname and current node. Every enumerator keeps a reference to its enumerable, a state
 * number that picks the next item, and a pos counter shown as Position. Work happens only when
 * MoveNext is called, and each GetEnumerator call starts a fresh enumerator at state 1.
 */
using System.Xml.Schema;
using System.Collections.Generic;
using System.Collections;


using Altova.Mapforce;
using Altova.Types;

using Altova;
using Altova.Functions;


namespace XmlToDataSet
{
	/// <summary>
	/// Implementation of main mapping function.
	/// </summary>
	public partial class MappingMapToExcel_file_5 : TraceProvider
	{
		// Helper classes for iterators

		private partial class seq2774_seq_ : IEnumerable
		{
			/// <summary>
			/// Keeps the two nodes that the enumerator yields first and second; the third item is a
			/// string literal in MoveNext, not a constructor argument.
			/// </summary>
			public seq2774_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Returns a new Enumerator each time, so separate passes over the same two nodes do
			/// not share position or state.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// A hand-written state machine: state names the item to yield next, and 0 means the
			/// sequence is finished.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the item from the last successful MoveNext; it is null before the first
				/// call and keeps the last item after the end.
				/// </summary>
				object current;
				/// <summary>
				/// Counts items yielded so far; Position reports it, so it reads 1, 2 and 3 after
				/// the first, second and third item.
				/// </summary>
				int pos = 0;
				/// <summary>
				/// Reference to the enumerable whose stored nodes are read on each step.
				/// </summary>
				seq2774_seq_ closure;
				/// <summary>
				/// Starting at 1 makes the first MoveNext yield the first node.
				/// </summary>
				int state = 1;
				public Enumerator(seq2774_seq_ closure)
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
				/// <summary>
				/// Every case returns, so the loop body runs at most once per call; the loop
				/// condition only lets state 0 fall through to return false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// Trace: call 1 yields the first node (pos 1, state 2), call 2 the
							// second node (pos 2, state 3), call 3 "FullRateDeprAmt" (pos 3, state
							// 0), and call 4 returns false.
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
								// Setting state to 0 before returning true makes this the last
								// item; the next call skips the loop.
								state = 0;
								current = "FullRateDeprAmt";
								++pos;
								return true;
						}
					}
					// Reached only once state is 0, so the sequence always ends after exactly
					// three items.
					return false;
				}
				/// <summary>
				/// Nothing to release; the enumerator holds only references.
				/// </summary>
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Same three-step shape as the sequence above, with "AdditionsLessThan180Days" as the
		/// closing literal.
		/// </summary>
		private class seq2775_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded first, then the next field, before the literal.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The order of the arguments sets the order of the first two yielded items.
			/// </summary>
			public seq2775_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				object current;
				int pos = 0;
				seq2775_seq_ closure;
				/// <summary>
				/// State 1 selects the first stored node; states 2 and 3 follow, then 0 ends the
				/// run.
				/// </summary>
				int state = 1;
				public Enumerator(seq2775_seq_ closure)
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
				/// <summary>
				/// One item per call; a fourth call after the literal returns false.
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
							// The final literal; pos becomes 3 and state 0.
							case 3:
								state = 0;
								current = "AdditionsLessThan180Days";
								++pos;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Yields its two nodes, then "RealizationPeriodLessThan180days".
		/// </summary>
		private class seq2776_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Both nodes are stored as given; MoveNext hands them out unchanged as Current.
			/// </summary>
			public seq2776_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				object current;
				int pos = 0;
				seq2776_seq_ closure;
				int state = 1;
				public Enumerator(seq2776_seq_ closure)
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
				/// <summary>
				/// Three successful calls, then false; Position equals the number of items handed
				/// out.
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
							// Last item; state 0 ends the sequence.
							case 3:
								state = 0;
								current = "RealizationPeriodLessThan180days";
								++pos;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Yields its two nodes, then "HalfRateDeprAmt".
		/// </summary>
		private class seq2777_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			public seq2777_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				object current;
				int pos = 0;
				seq2777_seq_ closure;
				int state = 1;
				public Enumerator(seq2777_seq_ closure)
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
				/// <summary>
				/// Same steps: first node, second node, literal, then false.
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
							// Closing literal, after which Current keeps this string.
							case 3:
								state = 0;
								current = "HalfRateDeprAmt";
								++pos;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Yields its two nodes, then "DepreciationAtFullRate".
		/// </summary>
		private class seq2778_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			public seq2778_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				object current;
				int pos = 0;
				seq2778_seq_ closure;
				int state = 1;
				public Enumerator(seq2778_seq_ closure)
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
				/// <summary>
				/// Each call advances state by one until the literal sets it to 0.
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
							case 3:
								state = 0;
								current = "DepreciationAtFullRate";
								++pos;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Yields its two nodes, then "DepreciationAtHalfRate".
		/// </summary>
		private class seq2779_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			public seq2779_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				object current;
				int pos = 0;
				seq2779_seq_ closure;
				int state = 1;
				public Enumerator(seq2779_seq_ closure)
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
				/// <summary>
				/// Returns true three times, then false for every later call.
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
							case 3:
								state = 0;
								current = "DepreciationAtHalfRate";
								++pos;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Yields its two nodes, then "AddlnDeprOnGT180DayAdditions".
		/// </summary>
		private class seq2780_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			public seq2780_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				object current;
				int pos = 0;
				seq2780_seq_ closure;
				int state = 1;
				public Enumerator(seq2780_seq_ closure)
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
				/// <summary>
				/// State 1 gives the first node, state 2 the second, state 3 the literal.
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
							case 3:
								state = 0;
								current = "AddlnDeprOnGT180DayAdditions";
								++pos;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Yields its two nodes, then "AddlnDeprOnLessThan180DayAdditions".
		/// </summary>
		private class seq2781_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			public seq2781_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				object current;
				int pos = 0;
				seq2781_seq_ closure;
				int state = 1;
				public Enumerator(seq2781_seq_ closure)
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
				/// <summary>
				/// After the third item, state 0 stops further items.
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
							case 3:
								state = 0;
								current = "AddlnDeprOnLessThan180DayAdditions";
								++pos;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Yields its two nodes, then "TotalDepreciation".
		/// </summary>
		private class seq2782_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			public seq2782_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				object current;
				int pos = 0;
				seq2782_seq_ closure;
				int state = 1;
				public Enumerator(seq2782_seq_ closure)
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
				/// <summary>
				/// Three items in fixed order; pos tracks how many have been given out.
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
							case 3:
								state = 0;
								current = "TotalDepreciation";
								++pos;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Yields its two nodes, then "ExpdrOnTrforSaleAsset".
		/// </summary>
		private class seq2783_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			public seq2783_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				object current;
				int pos = 0;
				seq2783_seq_ closure;
				int state = 1;
				public Enumerator(seq2783_seq_ closure)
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
				/// <summary>
				/// Same three-state run ending with the literal.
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
							case 3:
								state = 0;
								current = "ExpdrOnTrforSaleAsset";
								++pos;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Yields its two nodes, then "CapGainUs50".
		/// </summary>
		private class seq2784_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			public seq2784_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				object current;
				int pos = 0;
				seq2784_seq_ closure;
				int state = 1;
				public Enumerator(seq2784_seq_ closure)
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
				/// <summary>
				/// Position is 0 before the first call and 3 after the literal.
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
							case 3:
								state = 0;
								current = "CapGainUs50";
								++pos;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}
		/// <summary>
		/// Yields its two nodes, then "WDVLastDay".
		/// </summary>
		private class seq2785_seq_ : IEnumerable
		{
			IMFNode var1_create_attribute_qname;
			IMFNode var2_create_attribute_qname;
			public seq2785_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				object current;
				int pos = 0;
				seq2785_seq_ closure;
				int state = 1;
				public Enumerator(seq2785_seq_ closure)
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
				/// <summary>
				/// After the literal, state 0 makes later calls return false.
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
							case 3:
								state = 0;
								current = "WDVLastDay";
								++pos;
								return true;
						}
					}
					return false;
				}
				public void Dispose() {}
			}
		}

		/// <summary>
		/// Fifteen-item sequence in which every item is an element built by Core.CreateElement
		/// under the same qname.
		/// </summary>
		private class seq2786_seq_ : IEnumerable
		{
			/// <summary>
			/// Name given to all fifteen elements.
			/// </summary>
			QName var1_create_qname;
			/// <summary>
			/// Attribute node for the first element only.
			/// </summary>
			IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Passed unchanged, together with the current node, into every per-element sequence.
			/// </summary>
			QName var3_create_qname;
			IMFNode var4_current;
			/// <summary>
			/// These fourteen attribute nodes serve elements two to fifteen, one each, in field
			/// order.
			/// </summary>
			IMFNode var5_create_attribute_qname;
			IMFNode var6_create_attribute_qname;
			IMFNode var7_create_attribute_qname;
			IMFNode var8_create_attribute_qname;
			IMFNode var9_create_attribute_qname;
			IMFNode var10_create_attribute_qname;
			IMFNode var11_create_attribute_qname;
			IMFNode var12_create_attribute_qname;
			IMFNode var13_create_attribute_qname;
			IMFNode var14_create_attribute_qname;
			IMFNode var15_create_attribute_qname;
			IMFNode var16_create_attribute_qname;
			IMFNode var17_create_attribute_qname;
			IMFNode var18_create_attribute_qname;
			/// <summary>
			/// Stores the arguments as fields so each MoveNext step can read the ones it needs.
			/// </summary>
			public seq2786_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, QName var3_create_qname, IMFNode var4_current, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname)
			{
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_current = var4_current;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq2786_seq_ closure;
				/// <summary>
				/// States 1 to 15 each build one element; 0 means all fifteen are done.
				/// </summary>
				int state = 1;
				public Enumerator(seq2786_seq_ closure)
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
				/// <summary>
				/// Builds only one element per call, so elements are created as the caller
				/// advances, not when the sequence is constructed.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// State k builds its element from sequence class seq(2786+k): state 1
							// uses seq2787 with the first attribute node, state 2 seq2788 with
							// var5, and so on up to state 15, seq2801 with var18.
							case 1:
								state = 2;
								current = Core.CreateElement(closure.var1_create_qname, new seq2787_seq_(closure.var2_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								++pos;
								return true;
							case 2:
								state = 3;
								// The second element takes var5; var3 and var4 are not per-element
								// attributes.
								current = Core.CreateElement(closure.var1_create_qname, new seq2788_seq_(closure.var5_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								++pos;
								return true;
							case 3:
								state = 4;
								// Example: the third call, at state 3, uses var6 with seq2789.
								current = Core.CreateElement(closure.var1_create_qname, new seq2789_seq_(closure.var6_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								++pos;
								return true;
							case 4:
								state = 5;
								current = Core.CreateElement(closure.var1_create_qname, new seq2790_seq_(closure.var7_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								++pos;
								return true;
							case 5:
								state = 6;
								current = Core.CreateElement(closure.var1_create_qname, new seq2791_seq_(closure.var8_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								++pos;
								return true;
							case 6:
								state = 7;
								current = Core.CreateElement(closure.var1_create_qname, new seq2792_seq_(closure.var9_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								++pos;
								return true;
							case 7:
								state = 8;
								current = Core.CreateElement(closure.var1_create_qname, new seq2793_seq_(closure.var10_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								++pos;
								return true;
							case 8:
								state = 9;
								current = Core.CreateElement(closure.var1_create_qname, new seq2794_seq_(closure.var11_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								++pos;
								return true;
							case 9:
								state = 10;
								current = Core.CreateElement(closure.var1_create_qname, new seq2795_seq_(closure.var12_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								++pos;
								return true;
							case 10:
								state = 11;
								current = Core.CreateElement(closure.var1_create_qname, new seq2796_seq_(closure.var13_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								++pos;
								return true;
							case 11:
								state = 12;
								current = Core.CreateElement(closure.var1_create_qname, new seq2797_seq_(closure.var14_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								++pos;
								return true;
							case 12:
								state = 13;
								current = Core.CreateElement(closure.var1_create_qname, new seq2798_seq_(closure.var15_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								++pos;
								return true;
							case 13:
								state = 14;
								current = Core.CreateElement(closure.var1_create_qname, new seq2799_seq_(closure.var16_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								++pos;
								return true;
							case 14:
								state = 15;
								current = Core.CreateElement(closure.var1_create_qname, new seq2800_seq_(closure.var17_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								++pos;
								return true;
							case 15:
								// The fifteenth element sets state to 0, so the sixteenth call
								// returns false.
								state = 0;
								current = Core.CreateElement(closure.var1_create_qname, new seq2801_seq_(closure.var18_create_attribute_qname, closure.var3_create_qname, closure.var4_current));
								++pos;
								return true;
						}
					}
					// Only reached at state 0, after exactly fifteen elements.
					return false;
				}
				public void Dispose() {}
			}
		}
		private partial class seq2787_seq_ : IEnumerable
		{
			/// <summary>
			/// The attribute node that the fifteen-item sequence supplies for its first element.
			/// </summary>
			IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The shared qname, the same one given to every per-element sequence.
			/// </summary>
			QName var2_create_qname;
			IMFNode var3_current;
			/// <summary>
			/// Argument order matches the call in state 1 of the fifteen-item sequence: attribute
			/// node, shared qname, current node.
			/// </summary>
			public seq2787_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			/// <summary>
			/// Each call returns a new enumerator starting at state 1.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator
			{
				object current;
				int pos = 0;
				seq2787_seq_ closure;
				/// <summary>
				/// Begins at state 1, like the other enumerators in this class.
				/// </summary>
				int state = 1;
				public Enumerator(seq2787_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Reports how many items this enumerator has yielded so far.
				/// </summary>
				public int Position { get { return pos; } }
				/// <summary>
				/// The item from the last successful step, null before the first.
				/// </summary>
				public object Current { get { return current; } }
			}
		}
	}
}
