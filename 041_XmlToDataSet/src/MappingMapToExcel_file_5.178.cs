/*
 * Builds many small enumerable types, each holding two IMFNode values from its constructor. Most
 * of them yield exactly three items in a fixed order: the first node, the second node, then a
 * string constant chosen by the type. GetEnumerator hands out a new Enumerator that keeps a
 * reference to the owning instance, so the nodes are read from it at the moment each one is
 * yielded. An integer state drives MoveNext: 1 yields the first node, 2 the second, 3 the
 * constant, and 0 ends the sequence. The pos field counts the items yielded and is exposed as
 * Position.
 */
using System.Collections;
using System.Xml.Serialization;
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : TraceProvider
	{
		private partial class seq1991_seq_ : IEnumerable
		{
			/// <summary>
			/// Stores the two nodes that the enumerator later yields as its first and second items.
			/// Neither is checked for null, so a null node comes out as a null Current with
			/// MoveNext still returning true.
			/// </summary>
			public seq1991_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Each call returns a new Enumerator starting in state 1. Separate foreach loops over
			/// the same instance therefore run independently, and each sees all three items.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Walks the three items of its owning seq1991_seq_ instance, one step per MoveNext.
			/// The state field picks the next item and pos counts the items already handed out.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the item last produced by MoveNext. It is null until the first successful
				/// call, and it keeps the constant after the sequence ends because the false path
				/// never clears it.
				/// </summary>
				private object current;
				private int pos;
				/// <summary>
				/// Points to the owning instance, so the enumerator reads the nodes from it when
				/// yielding them rather than when it is built.
				/// </summary>
				seq1991_seq_ closure;
				
				public Enumerator(seq1991_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					// Setting the state back to 1 and pos to 0 restarts the walk. The next
					// MoveNext yields the first node again, with Position 1.
					this.state = 1;
					this.pos = 0;
				}
				
				/// <summary>
				/// Gives the number of items yielded so far: 0 before the first MoveNext, 1 after
				/// the first node and 3 once the constant has been produced. It does not grow after
				/// MoveNext starts returning false.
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
				/// Holds the next step to run. Values 1, 2 and 3 select the first node, the second
				/// node and the constant; 0 matches no case and marks the end.
				/// </summary>
				int state = 1;
				public bool MoveNext()
				{
					// The loop body runs at most once. Every matched case returns, and an
					// unmatched state reaches the break, so no path goes round the loop again.
					while (true)
					{
						switch (state)
						{
							case 1:
							// Advancing the state before returning is what makes the next call
							// yield the second node instead of repeating this one.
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
							// With state set to 0, every later MoveNext falls through the switch
							// and returns false. This is what limits the sequence to three items.
							state = 0;
							current = "InterestExpdr";
							pos++;
							return true;
						}
						break;
					}
					// Reached only with state 0, after the constant has been yielded; Current and
					// Position keep their last values.
					return false;
				}
				
				/// <summary>
				/// No resources are held, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Uses the same three-step shape, yielding the two constructor nodes followed by the
		/// string "DepreciationAmort".
		/// </summary>
		private class seq1992_seq_ : IEnumerable
		{
			/// <summary>
			/// These are the nodes yielded first and second. They are set once in the constructor,
			/// so every enumerator made from this instance yields the same pair.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1992_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				seq1992_seq_ closure;
				
				public Enumerator(seq1992_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				int state = 1;
				public bool MoveNext()
				{
					while (true)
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
							// The third and last item is a string, not a node. Callers reading
							// Current must therefore handle both IMFNode and string values in one
							// sequence.
							current = "DepreciationAmort";
							pos++;
							return true;
						}
						break;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the two constructor nodes and then the string "PBT", in that order.
		/// </summary>
		private class seq1993_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1993_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				seq1993_seq_ closure;
				
				public Enumerator(seq1993_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
				/// Starts at 1, so the very first MoveNext yields the first node; the constructor
				/// leaves it alone.
				/// </summary>
				int state = 1;
				public bool MoveNext()
				{
					while (true)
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
							current = "PBT";
							pos++;
							return true;
						}
						break;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields its two nodes and then the string "ProvForCurrTax", three items in all.
		/// </summary>
		private class seq1994_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1994_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				seq1994_seq_ closure;
				
				public Enumerator(seq1994_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				int state = 1;
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							// pos is raised on every successful step, so after this line Position
							// is 1 and Current is the first node.
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							current = "ProvForCurrTax";
							pos++;
							return true;
						}
						break;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the two given nodes followed by the string "ProvDefTax".
		/// </summary>
		private class seq1995_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Keeps both nodes as given, including null. The order of the two parameters sets the
			/// order in which they are yielded.
			/// </summary>
			public seq1995_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				seq1995_seq_ closure;
				
				public Enumerator(seq1995_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				int state = 1;
				public bool MoveNext()
				{
					while (true)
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
							current = "ProvDefTax";
							pos++;
							return true;
						}
						break;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields its two nodes and then the string "ProfitAfterTax".
		/// </summary>
		private class seq1996_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1996_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				seq1996_seq_ closure;
				
				public Enumerator(seq1996_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				int state = 1;
				public bool MoveNext()
				{
					while (true)
					{
						// A state of 0 matches no case, so control leaves the switch, reaches the
						// break and MoveNext returns false.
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
							current = "ProfitAfterTax";
							pos++;
							return true;
						}
						break;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the two constructor nodes followed by the string "BalBFPrevYr".
		/// </summary>
		private class seq1997_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1997_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				/// The enumerator shares this reference with any other enumerator of the same
				/// instance. The nodes are read through it each time, never copied into the
				/// enumerator.
				/// </summary>
				seq1997_seq_ closure;
				
				public Enumerator(seq1997_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				int state = 1;
				public bool MoveNext()
				{
					while (true)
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
							current = "BalBFPrevYr";
							pos++;
							return true;
						}
						break;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields its pair of nodes and then the string "AmtAvlAppr".
		/// </summary>
		private class seq1998_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1998_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				seq1998_seq_ closure;
				
				public Enumerator(seq1998_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				int state = 1;
				public bool MoveNext()
				{
					while (true)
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
							// On the second call, state goes from 2 to 3, Current becomes the
							// second node and Position goes from 1 to 2.
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							current = "AmtAvlAppr";
							pos++;
							return true;
						}
						break;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the two constructor nodes and then the string "TrfToReserves".
		/// </summary>
		private class seq1999_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq1999_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				seq1999_seq_ closure;
				
				public Enumerator(seq1999_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				int state = 1;
				public bool MoveNext()
				{
					while (true)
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
							// On the third call, state goes from 3 to 0 and Current becomes the
							// constant. Position reaches 3, its final value.
							state = 0;
							current = "TrfToReserves";
							pos++;
							return true;
						}
						break;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields its two nodes followed by the string "PartnerAccBalTrf".
		/// </summary>
		private class seq2000_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq2000_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				seq2000_seq_ closure;
				
				public Enumerator(seq2000_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				int state = 1;
				public bool MoveNext()
				{
					while (true)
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
							current = "PartnerAccBalTrf";
							pos++;
							return true;
						}
						break;
					}
					// A fourth or later call lands here. It returns false without touching current
					// or pos.
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the two given nodes and then the string "GrossReceipt".
		/// </summary>
		private class seq2001_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq2001_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public IEnumerator GetEnumerator()
			{
				// Each call builds a fresh enumerator whose state starts at 1, so iterating again
				// later begins from the first node.
				return new Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				seq2001_seq_ closure;
				
				public Enumerator(seq2001_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				int state = 1;
				public bool MoveNext()
				{
					while (true)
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
							current = "GrossReceipt";
							pos++;
							return true;
						}
						break;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields its nodes in constructor order, then the string "GrossProfit".
		/// </summary>
		private class seq2002_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq2002_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				seq2002_seq_ closure;
				
				public Enumerator(seq2002_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
				/// Only the values 1, 2 and 3 produce an item; any other value, 0 included, makes
				/// MoveNext return false.
				/// </summary>
				int state = 1;
				public bool MoveNext()
				{
					while (true)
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
							current = "GrossProfit";
							pos++;
							return true;
						}
						break;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the two constructor nodes followed by the string "Expenses".
		/// </summary>
		private class seq2003_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq2003_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				seq2003_seq_ closure;
				
				public Enumerator(seq2003_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				int state = 1;
				public bool MoveNext()
				{
					while (true)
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
							// The constant is assigned fresh on each pass through this case, so it
							// does not depend on the nodes held by the instance.
							current = "Expenses";
							pos++;
							return true;
						}
						break;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields its two nodes and then the string "NetProfit".
		/// </summary>
		private class seq2004_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq2004_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				seq2004_seq_ closure;
				
				public Enumerator(seq2004_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				int state = 1;
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
							state = 2;
							current = closure.var1_create_attribute_qname;
							// Without this increment, Position would stay 0 even after the first
							// node was yielded.
							pos++;
							return true;
						case 2:
							state = 3;
							current = closure.var2_create_attribute_qname;
							pos++;
							return true;
						case 3:
							state = 0;
							current = "NetProfit";
							pos++;
							return true;
						}
						break;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the two given nodes followed by the string "UnionExciseDutyRates".
		/// </summary>
		private class seq2005_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq2005_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				seq2005_seq_ closure;
				
				public Enumerator(seq2005_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				int state = 1;
				public bool MoveNext()
				{
					while (true)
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
							// The last value Current takes. Callers that stop at the first false
							// still see this string in Current.
							current = "UnionExciseDutyRates";
							pos++;
							return true;
						}
						break;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields its nodes and then the string "ServiceTaxRates", three items per full walk.
		/// </summary>
		private class seq2006_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq2006_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				seq2006_seq_ closure;
				
				public Enumerator(seq2006_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				int state = 1;
				public bool MoveNext()
				{
					while (true)
					{
						switch (state)
						{
							case 1:
							state = 2;
							// The first node is yielded by reference; no copy of the IMFNode is
							// made.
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
							current = "ServiceTaxRates";
							pos++;
							return true;
						}
						break;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the two constructor nodes and then the string "VATorSaleTaxRates".
		/// </summary>
		private class seq2007_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq2007_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				seq2007_seq_ closure;
				
				public Enumerator(seq2007_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				public int Position
				{
					get { return pos; }
				}
				
				public object Current
				{
					get { return current; }
				}
				
				int state = 1;
				public bool MoveNext()
				{
					while (true)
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
							// The constant comes last, after both nodes, so a consumer pairing
							// items by position finds it at Position 3.
							current = "VATorSaleTaxRates";
							pos++;
							return true;
						}
						break;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields the two given nodes followed by the string "CessRates".
		/// </summary>
		private class seq2008_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq2008_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				seq2008_seq_ closure;
				
				public Enumerator(seq2008_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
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
				/// Starting at 1 rather than 0 matters, because 0 is the ending state; an
				/// enumerator starting there would yield nothing.
				/// </summary>
				int state = 1;
				public bool MoveNext()
				{
					while (true)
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
							current = "CessRates";
							pos++;
							return true;
						}
						break;
					}
					return false;
				}
				
				public void Dispose()
				{
				}
			}
		}
		private partial class seq2009_seq_ : IEnumerable
		{
			/// <summary>
			/// Holds the two nodes passed to the constructor. Its enumerator reads them through its
			/// closure reference.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Stores both nodes as given, with no null check.
			/// </summary>
			public seq2009_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Returns a new Enumerator bound to this instance, so each iteration gets its own
			/// state and pos.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Defaults to null, which is what Current would report before any item is
				/// produced.
				/// </summary>
				private object current;
				private int pos;
				seq2009_seq_ closure;
				/// <summary>
				/// Starts at 1, the value that stands for the first step.
				/// </summary>
				int state = 1;
				
				/// <summary>
				/// Only links the enumerator to its owning instance; state and pos keep their field
				/// defaults of 1 and 0.
				/// </summary>
				public Enumerator(seq2009_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Clears pos to 0 and sets the state to 0.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
			}
		}
	}
}
