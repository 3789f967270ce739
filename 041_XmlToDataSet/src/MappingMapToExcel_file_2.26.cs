/*
 * Builds, on demand, a fixed list of thirty element nodes together with the small sequences that
 * supply each element's content. The enumerator nested in seq255_seq_ walks a numbered state
 * machine, and each MoveNext call creates one element through Altova.Functions.Core.CreateElement.
 * Each element takes the same name value, closure.var1_create_qname, and a new seqNNN_seq_ object
 * built from two IMFNode values held by the closure. Each seqNNN_seq_ class keeps its two nodes
 * and yields them in constructor order, followed by a fixed string literal; that literal is the
 * only thing that differs between the classes. In every enumerator here, state 0 means finished
 * and pos counts the items handed out, so nothing is computed until a caller advances.
 */
using System;
using System.Xml.Schema;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq255_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Runs a thirty-step state machine. Each call made with state from 1 to 30 builds
				/// one element, stores it in current, increments pos and moves state on by one. The
				/// call at state 30 sets state to 0, so the next call skips the loop and returns
				/// false. Only the second node given to the inner sequence changes from step to
				/// step: var3 at state 1, var4 at state 2, and so on up to var32 at state 30.
				/// </summary>
				public bool MoveNext()
				{
					// Every case ends in a return, so the loop body runs at most once per call;
					// the loop's test only decides whether a step runs at all or the method goes
					// straight to returning false.
					while (state != 0)
					{
						switch (this.state)
						{
							case 1:
								// The content is a fresh seq256_seq_ built from the shared var2
								// node and var3. That object only stores the two references; it
								// produces its three items (the two nodes, then a string) whenever
								// something enumerates it.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, 
									new seq256_seq_ (closure.var2_create_attribute_qname , closure.var3_create_attribute_qname )
								);
								// pos is raised after current is set, so Position reads 1 once the
								// first element is available and 30 after the last one.
								pos++;
								state = 2;
								return true;
							case 2:
								// State 2 repeats the pattern with seq257_seq_ and var4. The first
								// node, closure.var2_create_attribute_qname, is passed unchanged
								// to the inner sequence in all thirty steps.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, 
									new seq257_seq_ (closure.var2_create_attribute_qname , closure.var4_create_attribute_qname )
								);
								pos++;
								state = 3;
								return true;
							case 3:
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, 
									new seq258_seq_ (closure.var2_create_attribute_qname , closure.var5_create_attribute_qname )
								);
								pos++;
								state = 4;
								return true;
							case 4:
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, 
									new seq259_seq_ (closure.var2_create_attribute_qname , closure.var6_create_attribute_qname )
								);
								pos++;
								state = 5;
								return true;
							case 5:
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, 
									new seq260_seq_ (closure.var2_create_attribute_qname , closure.var7_create_attribute_qname )
								);
								pos++;
								state = 6;
								return true;
							case 6:
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, 
									new seq261_seq_ (closure.var2_create_attribute_qname , closure.var8_create_attribute_qname )
								);
								pos++;
								state = 7;
								return true;
							case 7:
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, 
									new seq262_seq_ (closure.var2_create_attribute_qname , closure.var9_create_attribute_qname )
								);
								pos++;
								state = 8;
								return true;
							case 8:
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, 
									new seq263_seq_ (closure.var2_create_attribute_qname , closure.var10_create_attribute_qname )
								);
								pos++;
								state = 9;
								return true;
							case 9:
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, 
									new seq264_seq_ (closure.var2_create_attribute_qname , closure.var11_create_attribute_qname )
								);
								pos++;
								state = 10;
								return true;
							// At step ten the class index and the variable index still differ by a
							// fixed offset: state n uses seq(255+n)_seq_ and var(n+2), here
							// seq265_seq_ with var12.
							case 10:
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, 
									new seq265_seq_ (closure.var2_create_attribute_qname , closure.var12_create_attribute_qname )
								);
								pos++;
								state = 11;
								return true;
							case 11:
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, 
									new seq266_seq_ (closure.var2_create_attribute_qname , closure.var13_create_attribute_qname )
								);
								pos++;
								state = 12;
								return true;
							case 12:
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, 
									new seq267_seq_ (closure.var2_create_attribute_qname , closure.var14_create_attribute_qname )
								);
								pos++;
								state = 13;
								return true;
							case 13:
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, 
									new seq268_seq_ (closure.var2_create_attribute_qname , closure.var15_create_attribute_qname )
								);
								pos++;
								state = 14;
								return true;
							case 14:
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, 
									new seq269_seq_ (closure.var2_create_attribute_qname , closure.var16_create_attribute_qname )
								);
								pos++;
								state = 15;
								return true;
							case 15:
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, 
									new seq270_seq_ (closure.var2_create_attribute_qname , closure.var17_create_attribute_qname )
								);
								pos++;
								state = 16;
								return true;
							case 16:
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, 
									new seq271_seq_ (closure.var2_create_attribute_qname , closure.var18_create_attribute_qname )
								);
								pos++;
								state = 17;
								return true;
							case 17:
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, 
									new seq272_seq_ (closure.var2_create_attribute_qname , closure.var19_create_attribute_qname )
								);
								pos++;
								state = 18;
								return true;
							case 18:
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, 
									new seq273_seq_ (closure.var2_create_attribute_qname , closure.var20_create_attribute_qname )
								);
								pos++;
								state = 19;
								return true;
							case 19:
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, 
									new seq274_seq_ (closure.var2_create_attribute_qname , closure.var21_create_attribute_qname )
								);
								pos++;
								state = 20;
								return true;
							// Worked example of the offset rule: state 20 gives 255 + 20 = 275 for
							// the class and 20 + 2 = 22 for the variable.
							case 20:
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, 
									new seq275_seq_ (closure.var2_create_attribute_qname , closure.var22_create_attribute_qname )
								);
								pos++;
								state = 21;
								return true;
							case 21:
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, 
									new seq276_seq_ (closure.var2_create_attribute_qname , closure.var23_create_attribute_qname )
								);
								pos++;
								state = 22;
								return true;
							case 22:
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, 
									new seq277_seq_ (closure.var2_create_attribute_qname , closure.var24_create_attribute_qname )
								);
								pos++;
								state = 23;
								return true;
							case 23:
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, 
									new seq278_seq_ (closure.var2_create_attribute_qname , closure.var25_create_attribute_qname )
								);
								pos++;
								state = 24;
								return true;
							case 24:
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, 
									new seq279_seq_ (closure.var2_create_attribute_qname , closure.var26_create_attribute_qname )
								);
								pos++;
								state = 25;
								return true;
							case 25:
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, 
									new seq280_seq_ (closure.var2_create_attribute_qname , closure.var27_create_attribute_qname )
								);
								pos++;
								state = 26;
								return true;
							case 26:
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, 
									new seq281_seq_ (closure.var2_create_attribute_qname , closure.var28_create_attribute_qname )
								);
								pos++;
								state = 27;
								return true;
							case 27:
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, 
									new seq282_seq_ (closure.var2_create_attribute_qname , closure.var29_create_attribute_qname )
								);
								pos++;
								state = 28;
								return true;
							case 28:
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, 
									new seq283_seq_ (closure.var2_create_attribute_qname , closure.var30_create_attribute_qname )
								);
								pos++;
								state = 29;
								return true;
							case 29:
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, 
									new seq284_seq_ (closure.var2_create_attribute_qname , closure.var31_create_attribute_qname )
								);
								pos++;
								state = 30;
								return true;
							// The thirtieth and last element pairs var2 with var32 through
							// seq285_seq_.
							case 30:
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, 
									new seq285_seq_ (closure.var2_create_attribute_qname , closure.var32_create_attribute_qname )
								);
								pos++;
								// The next state is 0, not 31, which ends the sequence: this call
								// still returns true with the last element, and only the following
								// call returns false.
								state = 0;
								return true;
						}
					}
						// Reached only when state is 0 on entry. current is not cleared, so it
						// still holds the thirtieth element.
						return false;
				}
				public void Dispose()
				{
				}
			}  // class Enumerator
		}  // class seq255_seq_
		/// <summary>
		/// Three-item sequence over two IMFNode values captured at construction. Each enumeration
		/// yields them in constructor order and then the string "C80". seq255_seq_ builds one of
		/// these at its state 1 from its var2 and var3.
		/// </summary>
		private class seq256_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Inside this class var1 holds what seq255_seq_ passes as its var2, and var2 holds its
			/// var3. Both are kept as references and read again on each enumeration.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Only stores the arguments and does no checks, so a null node would be handed out as
			/// a null item.
			/// </summary>
			public seq256_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Returns a new Enumerator on each call, so two loops over the same instance keep
			/// separate state and pos and do not disturb each other.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Link back to the owning sequence; read in states 1 and 2 to fetch the stored
				/// nodes.
				/// </summary>
				private seq256_seq_ closure;
				private object current;
				/// <summary>
				/// Count of items yielded so far: 0 before the first MoveNext and 3 after the last.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// The step to run on the next call: 1 at the start, 2 or 3 between calls, and 0
				/// once all three items have been returned.
				/// </summary>
				int state = 1;
				public Enumerator(seq256_seq_ closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0, the value the MoveNext loop treats as finished, and sets the
				/// item count back to zero.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Because pos is raised as each item is produced, the count is one-based for the
				/// current item: 1 while Current holds the first node and 3 while it holds the
				/// string.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				/// <summary>
				/// Holds whatever the last successful MoveNext stored. Before the first call it is
				/// null, and after MoveNext returns false it keeps the string from the third step.
				/// </summary>
				public object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Trace from a fresh enumerator: call one yields var1 (state 2, pos 1), call two
				/// yields var2 (state 3, pos 2), call three yields "C80" (state 0, pos 3), and call
				/// four returns false without changing current or pos.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (this.state)
						{
							case 1:
								current = closure.var1_create_attribute_qname ;
								state = 2;
								pos++;
								return true;
							case 2:
								current = closure.var2_create_attribute_qname ;
								state = 3;
								pos++;
								return true;
							case 3:
								// The third item is a string, not an IMFNode, so whatever
								// enumerates this sequence receives items of mixed types.
								current = "C80";
								state = 0;
								pos++;
								return true;
						}
					}
						return false;
				}
				/// <summary>
				/// There is nothing to release; the enumerator holds only references and counters.
				/// </summary>
				public void Dispose()
				{
				}
			}  // class Enumerator
		}  // class seq256_seq_
		/// <summary>
		/// Same three-step layout as seq256_seq_, ending in "CCC80" instead. seq255_seq_ creates
		/// one at its state 2 around its var2 and var4.
		/// </summary>
		private class seq257_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq257_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			/// <summary>
			/// Each instance starts at state 1 and pos 0, independent of any other enumerator taken
			/// from the same sequence.
			/// </summary>
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private seq257_seq_ closure;
				private object current;
				private int pos = 0;
				int state = 1;
				public Enumerator(seq257_seq_ closure)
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
				/// Three calls return true and the fourth returns false. With stored nodes a and b,
				/// the items come out as a, b, "CCC80".
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (this.state)
						{
							case 1:
								current = closure.var1_create_attribute_qname ;
								state = 2;
								pos++;
								return true;
							case 2:
								current = closure.var2_create_attribute_qname ;
								state = 3;
								pos++;
								return true;
							case 3:
								// This literal is the only value that sets this class apart from
								// its siblings.
								current = "CCC80";
								state = 0;
								pos++;
								return true;
						}
					}
						return false;
				}
				public void Dispose()
				{
				}
			}  // class Enumerator
		}  // class seq257_seq_
		/// <summary>
		/// Wraps the shared var2 node and var5 from seq255_seq_'s state 3 and yields them followed
		/// by "CCC180".
		/// </summary>
		private class seq258_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq258_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// A fresh enumerator per call, so re-enumerating the sequence starts again from
				// the first node.
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private seq258_seq_ closure;
				private object current;
				private int pos = 0;
				int state = 1;
				public Enumerator(seq258_seq_ closure)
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
				/// Yields the first stored node, then the second, then the string; any call after
				/// that returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (this.state)
						{
							case 1:
								current = closure.var1_create_attribute_qname ;
								state = 2;
								pos++;
								return true;
							case 2:
								current = closure.var2_create_attribute_qname ;
								state = 3;
								pos++;
								return true;
							case 3:
								// Last of the three items. state becomes 0, so the loop is skipped
								// from now on.
								current = "CCC180";
								state = 0;
								pos++;
								return true;
						}
					}
						return false;
				}
				public void Dispose()
				{
				}
			}  // class Enumerator
		}  // class seq258_seq_
		/// <summary>
		/// Built at seq255_seq_'s state 4 from the shared var2 node and var6; yields both nodes and
		/// then "CCC280".
		/// </summary>
		private class seq259_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq259_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private seq259_seq_ closure;
				private object current;
				private int pos = 0;
				/// <summary>
				/// Starting at 1 means the first MoveNext yields var1 rather than finishing at
				/// once.
				/// </summary>
				int state = 1;
				public Enumerator(seq259_seq_ closure)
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
				/// State moves 1 to 2 to 3 to 0, one step per call, and pos follows it 1, 2, 3.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (this.state)
						{
							case 1:
								current = closure.var1_create_attribute_qname ;
								state = 2;
								pos++;
								return true;
							case 2:
								current = closure.var2_create_attribute_qname ;
								state = 3;
								pos++;
								return true;
							case 3:
								// Trailing literal for this sequence, returned as the third item.
								current = "CCC280";
								state = 0;
								pos++;
								return true;
						}
					}
						return false;
				}
				public void Dispose()
				{
				}
			}  // class Enumerator
		}  // class seq259_seq_
		/// <summary>
		/// Used at seq255_seq_'s state 5 with the shared var2 node and var7; its third item is
		/// "CCF80".
		/// </summary>
		private class seq260_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq260_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each enumeration reads the two stored fields again, so it returns the same node
				// objects in the same order.
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private seq260_seq_ closure;
				private object current;
				private int pos = 0;
				int state = 1;
				public Enumerator(seq260_seq_ closure)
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
				/// A call on a finished enumerator returns false straight away and leaves Current
				/// at "CCF80".
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (this.state)
						{
							case 1:
								current = closure.var1_create_attribute_qname ;
								state = 2;
								pos++;
								return true;
							case 2:
								current = closure.var2_create_attribute_qname ;
								state = 3;
								pos++;
								return true;
							case 3:
								current = "CCF80";
								state = 0;
								pos++;
								return true;
						}
					}
						return false;
				}
				public void Dispose()
				{
				}
			}  // class Enumerator
		}  // class seq260_seq_
		/// <summary>
		/// Created at seq255_seq_'s state 6 with var8 as the second node; yields var2, var8 and
		/// then "D80".
		/// </summary>
		private class seq261_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq261_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private seq261_seq_ closure;
				private object current;
				private int pos = 0;
				/// <summary>
				/// Private to the enumerator; only MoveNext and Reset change it.
				/// </summary>
				int state = 1;
				public Enumerator(seq261_seq_ closure)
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
				/// Three successful calls, then false; pos reaches 3 and stays there.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (this.state)
						{
							case 1:
								current = closure.var1_create_attribute_qname ;
								state = 2;
								pos++;
								return true;
							case 2:
								current = closure.var2_create_attribute_qname ;
								state = 3;
								pos++;
								return true;
							case 3:
								// Third and final item of this sequence.
								current = "D80";
								state = 0;
								pos++;
								return true;
						}
					}
						return false;
				}
				public void Dispose()
				{
				}
			}  // class Enumerator
		}  // class seq261_seq_
		/// <summary>
		/// Holds var2 and var9 from seq255_seq_'s state 7 and ends its enumeration with "DD80".
		/// </summary>
		private class seq262_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq262_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Enumerators do not share state, so the element built from this sequence can walk
				// it any number of times.
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private seq262_seq_ closure;
				private object current;
				private int pos = 0;
				int state = 1;
				public Enumerator(seq262_seq_ closure)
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
				/// For stored nodes a and b the sequence is a, b, "DD80", after which MoveNext
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (this.state)
						{
							case 1:
								current = closure.var1_create_attribute_qname ;
								state = 2;
								pos++;
								return true;
							case 2:
								current = closure.var2_create_attribute_qname ;
								state = 3;
								pos++;
								return true;
							case 3:
								current = "DD80";
								state = 0;
								pos++;
								return true;
						}
					}
						return false;
				}
				public void Dispose()
				{
				}
			}  // class Enumerator
		}  // class seq262_seq_
		/// <summary>
		/// Built at seq255_seq_'s state 8 from var2 and var10; its closing string is "DDB80".
		/// </summary>
		private class seq263_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq263_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private seq263_seq_ closure;
				private object current;
				private int pos = 0;
				/// <summary>
				/// Set to 2 and then 3 by the first two calls, and to 0 by the third.
				/// </summary>
				int state = 1;
				public Enumerator(seq263_seq_ closure)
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
				/// Hands out the two constructor arguments in order before the fixed string.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (this.state)
						{
							case 1:
								current = closure.var1_create_attribute_qname ;
								state = 2;
								pos++;
								return true;
							case 2:
								current = closure.var2_create_attribute_qname ;
								state = 3;
								pos++;
								return true;
							case 3:
								// The string is stored in current just like the nodes; the caller
								// decides what to do with it.
								current = "DDB80";
								state = 0;
								pos++;
								return true;
						}
					}
						return false;
				}
				public void Dispose()
				{
				}
			}  // class Enumerator
		}  // class seq263_seq_
		/// <summary>
		/// seq255_seq_'s state 9 creates this from var2 and var11; the third item is "E80".
		/// </summary>
		private class seq264_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq264_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private seq264_seq_ closure;
				private object current;
				private int pos = 0;
				/// <summary>
				/// 0 marks the end, so any other value means items remain.
				/// </summary>
				int state = 1;
				public Enumerator(seq264_seq_ closure)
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
				/// The step order here fixes the item order: the node passed first to the
				/// constructor always comes first.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (this.state)
						{
							case 1:
								current = closure.var1_create_attribute_qname ;
								state = 2;
								pos++;
								return true;
							case 2:
								current = closure.var2_create_attribute_qname ;
								state = 3;
								pos++;
								return true;
							case 3:
								current = "E80";
								state = 0;
								pos++;
								return true;
						}
					}
						return false;
				}
				public void Dispose()
				{
				}
			}  // class Enumerator
		}  // class seq264_seq_
		/// <summary>
		/// Corresponds to seq255_seq_'s state 10 (var2 with var12) and ends with "G80".
		/// </summary>
		private class seq265_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq265_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private seq265_seq_ closure;
				private object current;
				private int pos = 0;
				/// <summary>
				/// Begins at step 1, so the first call yields the first stored node.
				/// </summary>
				int state = 1;
				public Enumerator(seq265_seq_ closure)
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
				/// After three calls Position reads 3 and Current holds "G80"; a fourth call
				/// returns false.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (this.state)
						{
							case 1:
								current = closure.var1_create_attribute_qname ;
								state = 2;
								pos++;
								return true;
							case 2:
								current = closure.var2_create_attribute_qname ;
								state = 3;
								pos++;
								return true;
							case 3:
								current = "G80";
								state = 0;
								pos++;
								return true;
						}
					}
						return false;
				}
				public void Dispose()
				{
				}
			}  // class Enumerator
		}  // class seq265_seq_
		/// <summary>
		/// Made at seq255_seq_'s state 11 from var2 and var13; yields both, then "GG80".
		/// </summary>
		private class seq266_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq266_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// A separate enumerator per request keeps nested or repeated walks of this
				// sequence independent.
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private seq266_seq_ closure;
				private object current;
				private int pos = 0;
				int state = 1;
				public Enumerator(seq266_seq_ closure)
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
				/// Yields var1, var2 and "GG80" on three calls, then reports the end.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (this.state)
						{
							case 1:
								current = closure.var1_create_attribute_qname ;
								state = 2;
								pos++;
								return true;
							case 2:
								current = closure.var2_create_attribute_qname ;
								state = 3;
								pos++;
								return true;
							case 3:
								current = "GG80";
								state = 0;
								pos++;
								return true;
						}
					}
						return false;
				}
				public void Dispose()
				{
				}
			}  // class Enumerator
		}  // class seq266_seq_
		/// <summary>
		/// Used for seq255_seq_'s state 12 with var2 and var14; the closing literal is "GGA80".
		/// </summary>
		private class seq267_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq267_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private seq267_seq_ closure;
				private object current;
				private int pos = 0;
				/// <summary>
				/// Holds the next step; 0 once all items are out.
				/// </summary>
				int state = 1;
				public Enumerator(seq267_seq_ closure)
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
				/// Each step sets current before returning true, so Current matches the value just
				/// produced.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (this.state)
						{
							case 1:
								current = closure.var1_create_attribute_qname ;
								state = 2;
								pos++;
								return true;
							case 2:
								current = closure.var2_create_attribute_qname ;
								state = 3;
								pos++;
								return true;
							case 3:
								// Third item, after which the sequence is finished.
								current = "GGA80";
								state = 0;
								pos++;
								return true;
						}
					}
						return false;
				}
				public void Dispose()
				{
				}
			}  // class Enumerator
		}  // class seq267_seq_
		/// <summary>
		/// Built at seq255_seq_'s state 13 from var2 and var15; its final item is "GGC80".
		/// </summary>
		private class seq268_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq268_seq_(IMFNode var1_create_attribute_qname,IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private seq268_seq_ closure;
				private object current;
				private int pos = 0;
				/// <summary>
				/// Starts at 1 for a fresh enumerator; the third call sets it to 0.
				/// </summary>
				int state = 1;
				public Enumerator(seq268_seq_ closure)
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
				/// Three items in fixed order, then false: var1, var2, "GGC80".
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (this.state)
						{
							case 1:
								current = closure.var1_create_attribute_qname ;
								state = 2;
								pos++;
								return true;
							case 2:
								current = closure.var2_create_attribute_qname ;
								state = 3;
								pos++;
								return true;
							case 3:
								current = "GGC80";
								state = 0;
								pos++;
								return true;
						}
					}
						return false;
				}
				public void Dispose()
				{
				}
			}  // class Enumerator
		}  // class seq268_seq_
		private partial class seq269_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// These two fields receive the shared var2 node and var16 when seq255_seq_ reaches its
			/// state 14, keeping the first-node, second-node order of the sibling classes.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
		}  // class seq269_seq_
	}
}
