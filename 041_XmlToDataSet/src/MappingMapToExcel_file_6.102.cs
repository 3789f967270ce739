/*
 * Defines small enumerable sequences that each produce exactly three items in a fixed order: two
 * IMFNode values from the owning sequence object, then a constant string. Each sequence's
 * GetEnumerator builds a fresh nested Enumerator around the sequence instance, and the enumerator
 * reads the two nodes back through that reference when it reaches them. The enumerator is a
 * hand-written state machine where state 1 yields the first node, 2 the second, 3 the string, and
 * 0 means finished. Apart from the final string, the sequence classes follow one pattern. The join
 * class at the end holds an element enumerable, two QName values and a long run of IMFNode fields.
 */
using Altova.Types;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq1284_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Next step of the state machine; starts at 1 so the first MoveNext yields the
				/// first node, and 0 marks the end of the sequence.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Holds the item produced by the last successful MoveNext; it is null before the
				/// first call, so reading Current at that point gives null rather than throwing.
				/// </summary>
				private object current = null;
		
				/// <summary>
				/// Counts the items yielded so far, so after the first MoveNext it is 1 and after
				/// the third it is 3.
				/// </summary>
				private int pos = 0;
		
				/// <summary>
				/// Keeps a reference to the owning sequence instead of the node values, so the
				/// nodes are fetched from the sequence at the moment each one is yielded.
				/// </summary>
				public Enumerator(seq1284_seq_ closure)
				{
					this.closure = closure;
				}
		
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
		
				/// <summary>
				/// One-based position of Current within the sequence, taken straight from the
				/// counter that MoveNext increments.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
		
				/// <summary>
				/// Typed as object because the items differ in type: the first two are IMFNode
				/// values and the third is a string.
				/// </summary>
				public object Current
				{
					get { return current; }
				}
		
				/// <summary>
				/// Advances one item per call and returns true while an item was produced; for
				/// example, four calls return true, true, true and then false, with Current left on
				/// the string after the fourth.
				/// </summary>
				public bool MoveNext()
				{
					// Each case returns at once, so this loop body runs at most once per call;
					// once state is 0 the loop is skipped and the call reports the end.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// The state is moved on before Current is set, so the next call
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
								// Setting state to 0 here makes this the last item; any following
								// MoveNext falls through to return false.
								state = 0;
								// Constant third item of this sequence.
								current = "NetPLFrmSpecBus";
								pos++;
								return true;
						}
					}
					// Reached only when state is already 0, and Current keeps the last item
					// yielded.
					return false;
				}

				/// <summary>
				/// Nothing to release, because the enumerator owns no resources beyond references
				/// to the sequence and the current item.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Same three-item pattern as the sequence above: the two stored nodes are yielded first
		/// and then the string "AdditionUs28to44DA".
		/// </summary>
		private class seq1285_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// First item of every enumeration; stored as given by the constructor, including null,
			/// which would then be yielded as Current.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second item of every enumeration, read after the first node has been yielded.
			/// </summary>
			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Only stores the two nodes; nothing is enumerated or checked until GetEnumerator is
			/// called and MoveNext runs.
			/// </summary>
			public seq1285_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each call returns a new enumerator with its own state and position, so several
			/// enumerations of one sequence run independently and each starts from the first node.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current = null;
		
				private int pos = 0;
				/// <summary>
				/// Back-reference used by MoveNext to reach the two node fields of the owning
				/// sequence.
				/// </summary>
				private seq1285_seq_ closure;
		
				public Enumerator(seq1285_seq_ closure)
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
				/// Walks states 1, 2 and 3, yielding the first node, the second node and the
				/// string, then returns false from then on.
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
								// Constant third item; the only line that sets this sequence apart
								// from its siblings.
								current = "AdditionUs28to44DA";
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
		/// Yields its two stored nodes and then the string "DeductUs28to44DA", using the same
		/// enumerator state machine.
		/// </summary>
		private class seq1286_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1286_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current = null;
		
				private int pos = 0;
				/// <summary>
				/// Reference to the owning sequence, read on the first and second MoveNext calls.
				/// </summary>
				private seq1286_seq_ closure;
		
				public Enumerator(seq1286_seq_ closure)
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
				/// Three true results followed by false; Position reads 1, 2 and 3 after the
				/// successful calls.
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
								// Constant third item of this sequence.
								current = "DeductUs28to44DA";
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
		/// Yields its two stored nodes and then the string "AdjustedPLFrmSpecuBus".
		/// </summary>
		private class seq1287_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1287_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current = null;
		
				private int pos = 0;
				private seq1287_seq_ closure;
		
				/// <summary>
				/// The enumerator starts in state 1 with Current null and Position 0 until the
				/// first MoveNext.
				/// </summary>
				public Enumerator(seq1287_seq_ closure)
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
				/// The first call yields the node passed first to the constructor, the second call
				/// the other node, and the third the string literal.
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
								// Constant third item of this sequence.
								current = "AdjustedPLFrmSpecuBus";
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
		/// Yields its two stored nodes and then the string "NetPLFrmSpecifiedBus".
		/// </summary>
		private class seq1288_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1288_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// A fresh enumerator per call, so the order of items is the same on every
				// enumeration.
				return new Enumerator(this);
			}
		
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current = null;
		
				private int pos = 0;
				private seq1288_seq_ closure;
		
				public Enumerator(seq1288_seq_ closure)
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
				/// State goes 1 to 2 to 3 to 0, one step per successful call, and the loop ends
				/// once state is 0.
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
								// Constant third item of this sequence.
								current = "NetPLFrmSpecifiedBus";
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
		/// Yields its two stored nodes and then the string "AddSec28to44DA".
		/// </summary>
		private class seq1289_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1289_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current = null;
		
				private int pos = 0;
				/// <summary>
				/// Back-reference used to read both node fields at the time they are yielded.
				/// </summary>
				private seq1289_seq_ closure;
		
				public Enumerator(seq1289_seq_ closure)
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
				/// Produces exactly three items per enumeration, with the string last.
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
								// Constant third item of this sequence.
								current = "AddSec28to44DA";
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
		/// Yields its two stored nodes and then the string "DedSec28to44DA".
		/// </summary>
		private class seq1290_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1290_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current = null;
		
				/// <summary>
				/// Incremented together with each item, so Position equals the number of items
				/// handed out.
				/// </summary>
				private int pos = 0;
				private seq1290_seq_ closure;
		
				public Enumerator(seq1290_seq_ closure)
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
				/// Each successful call sets the next state before it returns, so a repeated call
				/// never yields the same item twice.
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
								// Constant third item of this sequence.
								current = "DedSec28to44DA";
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
		/// Yields its two stored nodes and then the string "ProfitLossSpecified".
		/// </summary>
		private class seq1291_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1291_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				/// <summary>
				/// Stays on the last yielded item after the sequence ends.
				/// </summary>
				private object current = null;
		
				private int pos = 0;
				private seq1291_seq_ closure;
		
				public Enumerator(seq1291_seq_ closure)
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
				/// Three items, then false on every later call.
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
								// Constant third item of this sequence.
								current = "ProfitLossSpecified";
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
		/// Yields its two stored nodes and then the string "DeductionUs35AD".
		/// </summary>
		private class seq1292_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1292_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current = null;
		
				private int pos = 0;
				private seq1292_seq_ closure;
		
				/// <summary>
				/// Stores the owning sequence; the node values are read later through it.
				/// </summary>
				public Enumerator(seq1292_seq_ closure)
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
				/// The first node, then the second node, then the constant string, one per call.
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
								// Constant third item of this sequence.
								current = "DeductionUs35AD";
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
		/// Yields its two stored nodes and then the string "PLFrmSpecifiedBusFinal".
		/// </summary>
		private class seq1293_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1293_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current = null;
		
				private int pos = 0;
				private seq1293_seq_ closure;
		
				public Enumerator(seq1293_seq_ closure)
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
				/// Stepping goes 1 to 2 to 3 to 0; a call made in state 0 returns false at once.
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
								// Constant third item of this sequence.
								current = "PLFrmSpecifiedBusFinal";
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
		/// Yields its two stored nodes and then the string "IncChrgUnHdProftGain", following the
		/// same pattern as the sequences above.
		/// </summary>
		private class seq1294_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq1294_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		
			private class Enumerator : IMFEnumerator
			{
				private int state = 1;
				private object current = null;
		
				private int pos = 0;
				private seq1294_seq_ closure;
		
				/// <summary>
				/// Takes the owning sequence so that MoveNext can read both node fields from it.
				/// </summary>
				public Enumerator(seq1294_seq_ closure)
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
				/// Returns true three times with Position reaching 3, then false.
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
								// Constant third item of this sequence.
								current = "IncChrgUnHdProftGain";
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
		
		private partial class seq1295_join : System.Collections.IEnumerable
		{
			/// <summary>
			/// Non-generic enumerable of elements; its items are typed as object when it is
			/// enumerated.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// QName value held alongside the element enumerable.
			/// </summary>
			private QName var3_create_qname;
			/// <summary>
			/// IMFNode value with the same naming as the node parameters taken by the sequence
			/// classes above.
			/// </summary>
			private IMFNode var4_create_attribute_qname;
			/// <summary>
			/// Second QName value held by the join.
			/// </summary>
			private QName var5_create_qname;
			/// <summary>
			/// From here on the IMFNode fields use odd numbers only, from 7 up to 145, all of the
			/// same type and naming form.
			/// </summary>
			private IMFNode var7_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var15_create_attribute_qname;
			private IMFNode var17_create_attribute_qname;
			private IMFNode var19_create_attribute_qname;
			private IMFNode var21_create_attribute_qname;
			private IMFNode var23_create_attribute_qname;
			private IMFNode var25_create_attribute_qname;
			private IMFNode var27_create_attribute_qname;
			private IMFNode var29_create_attribute_qname;
			private IMFNode var31_create_attribute_qname;
			private IMFNode var33_create_attribute_qname;
			private IMFNode var35_create_attribute_qname;
			private IMFNode var37_create_attribute_qname;
			private IMFNode var39_create_attribute_qname;
			private IMFNode var41_create_attribute_qname;
			private IMFNode var43_create_attribute_qname;
			private IMFNode var45_create_attribute_qname;
			private IMFNode var47_create_attribute_qname;
			private IMFNode var49_create_attribute_qname;
			private IMFNode var51_create_attribute_qname;
			private IMFNode var53_create_attribute_qname;
			private IMFNode var55_create_attribute_qname;
			private IMFNode var57_create_attribute_qname;
			private IMFNode var59_create_attribute_qname;
			private IMFNode var61_create_attribute_qname;
			private IMFNode var63_create_attribute_qname;
			private IMFNode var65_create_attribute_qname;
			private IMFNode var67_create_attribute_qname;
			private IMFNode var69_create_attribute_qname;
			private IMFNode var71_create_attribute_qname;
			private IMFNode var73_create_attribute_qname;
			private IMFNode var75_create_attribute_qname;
			private IMFNode var77_create_attribute_qname;
			private IMFNode var79_create_attribute_qname;
			private IMFNode var81_create_attribute_qname;
			private IMFNode var83_create_attribute_qname;
			private IMFNode var85_create_attribute_qname;
			private IMFNode var87_create_attribute_qname;
			private IMFNode var89_create_attribute_qname;
			private IMFNode var91_create_attribute_qname;
			private IMFNode var93_create_attribute_qname;
			private IMFNode var95_create_attribute_qname;
			private IMFNode var97_create_attribute_qname;
			private IMFNode var99_create_attribute_qname;
			private IMFNode var101_create_attribute_qname;
			private IMFNode var103_create_attribute_qname;
			private IMFNode var105_create_attribute_qname;
			private IMFNode var107_create_attribute_qname;
			private IMFNode var109_create_attribute_qname;
			private IMFNode var111_create_attribute_qname;
			private IMFNode var113_create_attribute_qname;
			private IMFNode var115_create_attribute_qname;
			private IMFNode var117_create_attribute_qname;
			private IMFNode var119_create_attribute_qname;
			private IMFNode var121_create_attribute_qname;
			private IMFNode var123_create_attribute_qname;
			private IMFNode var125_create_attribute_qname;
			private IMFNode var127_create_attribute_qname;
			private IMFNode var129_create_attribute_qname;
			private IMFNode var131_create_attribute_qname;
			private IMFNode var133_create_attribute_qname;
			private IMFNode var135_create_attribute_qname;
			private IMFNode var137_create_attribute_qname;
			private IMFNode var139_create_attribute_qname;
			private IMFNode var141_create_attribute_qname;
			private IMFNode var143_create_attribute_qname;
			/// <summary>
			/// Last IMFNode field of the join.
			/// </summary>
			private IMFNode var145_create_attribute_qname;
		}
	}
}
