/*
 * Builds fixed, ordered content sequences for element construction in a mapping to an Excel-shaped
 * output. Each seqNNNN class is an IEnumerable whose nested Enumerator is a hand-written state
 * machine that returns one item per MoveNext call. Most of these classes store two IMFNode values
 * at construction and yield them in order, followed by a string literal. seq2970_seq_ instead
 * keeps an element QName, a second QName, a node and fifteen attribute nodes. On each step it
 * calls Altova.Functions.Core.CreateElement with a new inner sequence, seq2971_seq_ to
 * seq2985_seq_, built from one attribute node plus the shared QName and node. Every enumerator
 * counts returned items in pos, exposed as Position, and stops yielding once state is 0.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using Altova.Mapforce;
using Altova.Types;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq2958_seq_
		{
			private partial class Enumerator
			{
				/// <summary>
				/// Zeroes both the state that drives MoveNext and the item count reported by
				/// Position.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Number of items returned so far; it grows by one with each successful MoveNext,
				/// reaching 3 once the text item has been returned.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				/// <summary>
				/// Holds the item stored by the most recent successful MoveNext; a call that
				/// returns false does not overwrite it.
				/// </summary>
				public object Current
				{
					get { return current; }
				}

				/// <summary>
				/// Walks states 1, 2 and 3. Each case stores one item, advances state, bumps pos
				/// and returns true at once, so the while loop never makes a second pass within one
				/// call. When state is 0 the loop is skipped and false is returned.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// First item: the first node held by the enclosing sequence.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							// Second item: the second node, read from the closure at this moment
							// rather than cached at construction.
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							// Third and last item is a plain string, not a node; setting state to
							// 0 makes every later call return false.
							case 3:
								state = 0;
								current = "FullRateDeprAmt";
								pos++;
								return true;
						}
					}
					return false;
				}

				/// <summary>
				/// Empty because the enumerator only holds references and two counters.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Yields the two given nodes and then the text "AdditionsLessThan180Days", in that order.
		/// </summary>
		private class seq2959_seq_ : IEnumerable
		{
			/// <summary>
			/// Yielded first; stored exactly as passed, because the constructor does no checks and
			/// a null would be yielded as is.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Yielded second, right before the text item.
			/// </summary>
			private IMFNode var2_create_attribute_qname;

			public seq2959_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Returns a new Enumerator bound to this instance, so separate passes keep separate
			/// state and pos while reading the same two node fields.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			/// <summary>
			/// Encodes progress in state: 1 means nothing returned yet, 2 and 3 mean one or two
			/// items returned, and 0 means finished.
			/// </summary>
			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				/// <summary>
				/// Null until the first successful MoveNext, since the field has no initializer.
				/// </summary>
				private object current;
				/// <summary>
				/// Items returned so far, exposed through Position.
				/// </summary>
				private int pos;
				/// <summary>
				/// The sequence whose node fields are read on each step.
				/// </summary>
				private seq2959_seq_ closure;
				/// <summary>
				/// Starts at 1, so the first MoveNext call lands in case 1 and returns the first
				/// node.
				/// </summary>
				private int state = 1;

				public Enumerator(seq2959_seq_ closure)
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
				/// Trace: call 1 sets current to the first node and pos to 1; call 2 sets the
				/// second node and pos 2; call 3 sets the text, pos 3 and state 0. Call 4 returns
				/// false and leaves current and pos unchanged.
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
								// Literal that closes this sequence; it is the only thing
								// distinguishing it from the sibling classes.
								current = "AdditionsLessThan180Days";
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
		/// Uses the same three-step pattern as seq2959_seq_, ending with
		/// "RealizationPeriodLessThan180days".
		/// </summary>
		private class seq2960_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq2960_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Each call starts an independent pass over the two nodes and the literal.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq2960_seq_ closure;
				private int state = 1;

				public Enumerator(seq2960_seq_ closure)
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
				/// Returns true exactly three times per enumerator and false after that.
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
								// Returned as a string; consumers receive it after both nodes.
								current = "RealizationPeriodLessThan180days";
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
		/// Yields two nodes, then "HalfRateDeprAmt".
		/// </summary>
		private class seq2961_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq2961_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq2961_seq_ closure;
				private int state = 1;

				public Enumerator(seq2961_seq_ closure)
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
								// Third item; once returned, pos stays at 3 for the rest of the
								// pass.
								current = "HalfRateDeprAmt";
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
		/// Yields two nodes, then "DepreciationAtFullRate".
		/// </summary>
		private class seq2962_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq2962_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq2962_seq_ closure;
				private int state = 1;

				public Enumerator(seq2962_seq_ closure)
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
								// Closing literal; state 0 set just above ends the sequence.
								current = "DepreciationAtFullRate";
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
		/// Yields two nodes, then "DepreciationAtHalfRate".
		/// </summary>
		private class seq2963_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq2963_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq2963_seq_ closure;
				private int state = 1;

				public Enumerator(seq2963_seq_ closure)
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
								current = "DepreciationAtHalfRate";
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
		/// Yields two nodes, then "AddlnDeprOnGT180DayAdditions".
		/// </summary>
		private class seq2964_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq2964_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq2964_seq_ closure;
				private int state = 1;

				public Enumerator(seq2964_seq_ closure)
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
								// Literal returned on the third successful call.
								current = "AddlnDeprOnGT180DayAdditions";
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
		/// Yields two nodes, then "AddlnDeprOnLessThan180DayAdditions".
		/// </summary>
		private class seq2965_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq2965_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq2965_seq_ closure;
				private int state = 1;

				public Enumerator(seq2965_seq_ closure)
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
								// Closing literal of this three-item sequence.
								current = "AddlnDeprOnLessThan180DayAdditions";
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
		/// Yields two nodes, then "TotalDepreciation".
		/// </summary>
		private class seq2966_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq2966_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq2966_seq_ closure;
				private int state = 1;

				public Enumerator(seq2966_seq_ closure)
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
								// Third item; any call after it returns false.
								current = "TotalDepreciation";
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
		/// Yields two nodes, then "ExpdrOnTrforSaleAsset".
		/// </summary>
		private class seq2967_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq2967_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq2967_seq_ closure;
				private int state = 1;

				public Enumerator(seq2967_seq_ closure)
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
								// Closing literal of this sequence.
								current = "ExpdrOnTrforSaleAsset";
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
		/// Yields two nodes, then "CapGainUs50".
		/// </summary>
		private class seq2968_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq2968_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq2968_seq_ closure;
				private int state = 1;

				public Enumerator(seq2968_seq_ closure)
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
								// Third item; pos is 3 after this return.
								current = "CapGainUs50";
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
		/// Yields two nodes, then "WDVLastDay".
		/// </summary>
		private class seq2969_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq2969_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq2969_seq_ closure;
				private int state = 1;

				public Enumerator(seq2969_seq_ closure)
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
								// Last item of the last fixed-text sequence in this group.
								current = "WDVLastDay";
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
		/// Produces fifteen elements that all share one name. Each element gets its own inner
		/// content sequence, made from one attribute node plus the shared QName and node.
		/// </summary>
		private class seq2970_seq_ : IEnumerable
		{
			/// <summary>
			/// Name given to every element the enumerator creates.
			/// </summary>
			private QName var1_create_qname;
			/// <summary>
			/// Attribute node for the first element; var5 through var18 supply the other fourteen,
			/// in field order.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Passed unchanged into every inner sequence.
			/// </summary>
			private QName var3_create_qname;
			/// <summary>
			/// Node shared by all fifteen inner sequences, passed alongside var3_create_qname.
			/// </summary>
			private IMFNode var4_current;
			private IMFNode var5_create_attribute_qname;
			private IMFNode var6_create_attribute_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var8_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var10_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var12_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var14_create_attribute_qname;
			private IMFNode var15_create_attribute_qname;
			private IMFNode var16_create_attribute_qname;
			private IMFNode var17_create_attribute_qname;
			private IMFNode var18_create_attribute_qname;

			/// <summary>
			/// Only stores its arguments, so no element is built here; CreateElement runs later,
			/// once per MoveNext.
			/// </summary>
			public seq2970_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, QName var3_create_qname, IMFNode var4_current,
				IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname,
				IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname,
				IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname,
				IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname,
				IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname)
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

			/// <summary>
			/// Every pass builds new elements, because CreateElement is called again inside
			/// MoveNext for each step rather than reusing earlier results.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq2970_seq_ closure;
				/// <summary>
				/// Values 1 to 15 select which element comes next; 0 ends the sequence.
				/// </summary>
				private int state = 1;

				public Enumerator(seq2970_seq_ closure)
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
				/// Each call creates exactly one element. State 1 uses var2 with seq2971_seq_. A
				/// later state k, from 2 to 15, uses field var(k+3) with seq(2970+k); for example,
				/// state 7 uses var10 with seq2977_seq_, and state 15 uses var18 with seq2985_seq_.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						// These three locals are read from the closure before the switch on every
						// call, so all fifteen cases share the same name, QName and node.
						QName elementName = closure.var1_create_qname;
						QName cellName = closure.var3_create_qname;
						IMFNode row = closure.var4_current;
						switch (state)
						{
							case 1:
								state = 2;
								// The inner sequence becomes the new element's content, and
								// elementName becomes its name. The same shape repeats in each
								// case below with a different attribute field and inner class.
								current = Altova.Functions.Core.CreateElement(elementName, new seq2971_seq_(closure.var2_create_attribute_qname, cellName, row));
								pos++;
								return true;
							case 2:
								state = 3;
								// Second element: var5 is the first of the fourteen fields that
								// follow var4_current.
								current = Altova.Functions.Core.CreateElement(elementName, new seq2972_seq_(closure.var5_create_attribute_qname, cellName, row));
								pos++;
								return true;
							case 3:
								state = 4;
								current = Altova.Functions.Core.CreateElement(elementName, new seq2973_seq_(closure.var6_create_attribute_qname, cellName, row));
								pos++;
								return true;
							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(elementName, new seq2974_seq_(closure.var7_create_attribute_qname, cellName, row));
								pos++;
								return true;
							case 5:
								state = 6;
								current = Altova.Functions.Core.CreateElement(elementName, new seq2975_seq_(closure.var8_create_attribute_qname, cellName, row));
								pos++;
								return true;
							case 6:
								state = 7;
								current = Altova.Functions.Core.CreateElement(elementName, new seq2976_seq_(closure.var9_create_attribute_qname, cellName, row));
								pos++;
								return true;
							case 7:
								state = 8;
								current = Altova.Functions.Core.CreateElement(elementName, new seq2977_seq_(closure.var10_create_attribute_qname, cellName, row));
								pos++;
								return true;
							case 8:
								state = 9;
								current = Altova.Functions.Core.CreateElement(elementName, new seq2978_seq_(closure.var11_create_attribute_qname, cellName, row));
								pos++;
								return true;
							case 9:
								state = 10;
								// Ninth element, built from var12 and seq2979_seq_.
								current = Altova.Functions.Core.CreateElement(elementName, new seq2979_seq_(closure.var12_create_attribute_qname, cellName, row));
								pos++;
								return true;
							case 10:
								state = 11;
								current = Altova.Functions.Core.CreateElement(elementName, new seq2980_seq_(closure.var13_create_attribute_qname, cellName, row));
								pos++;
								return true;
							case 11:
								state = 12;
								current = Altova.Functions.Core.CreateElement(elementName, new seq2981_seq_(closure.var14_create_attribute_qname, cellName, row));
								pos++;
								return true;
							case 12:
								state = 13;
								current = Altova.Functions.Core.CreateElement(elementName, new seq2982_seq_(closure.var15_create_attribute_qname, cellName, row));
								pos++;
								return true;
							case 13:
								state = 14;
								current = Altova.Functions.Core.CreateElement(elementName, new seq2983_seq_(closure.var16_create_attribute_qname, cellName, row));
								pos++;
								return true;
							case 14:
								state = 15;
								current = Altova.Functions.Core.CreateElement(elementName, new seq2984_seq_(closure.var17_create_attribute_qname, cellName, row));
								pos++;
								return true;
							// Fifteenth and last element; state 0 makes later calls return false,
							// leaving pos at 15.
							case 15:
								state = 0;
								current = Altova.Functions.Core.CreateElement(elementName, new seq2985_seq_(closure.var18_create_attribute_qname, cellName, row));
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

		private partial class seq2971_seq_ : IEnumerable
		{
			/// <summary>
			/// The attribute node that seq2970_seq_ passes for the first of its fifteen elements.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The shared QName from seq2970_seq_, which every sibling inner sequence also
			/// receives.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// The shared node from seq2970_seq_, the same object handed to seq2972_seq_ through
			/// seq2985_seq_.
			/// </summary>
			private IMFNode var3_current;

			public seq2971_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}

			/// <summary>
			/// Returns a new enumerator over the three stored values, so each pass starts fresh.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private partial class Enumerator : IMFEnumerator, IEnumerator, IDisposable
			{
				private object current;
				private int pos;
				private seq2971_seq_ closure;
				/// <summary>
				/// Starts at 1, like the other enumerators here, so the first MoveNext handles the
				/// first item.
				/// </summary>
				private int state = 1;

				public Enumerator(seq2971_seq_ closure)
				{
					this.closure = closure;
				}

				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Count of items returned so far by this enumerator.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}

				public object Current
				{
					get { return current; }
				}
			}
		}
	}
}
