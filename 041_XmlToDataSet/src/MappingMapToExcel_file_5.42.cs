/*
 * Builds a fixed, ordered sequence of nodes for the mapping. The enumerator of seq435_seq_ first
 * yields a qname from its closure. It then yields 22 results from
 * Altova.Functions.Core.CreateElement, each built from one small seqNNN_seq_ sequence. Each of
 * those small sequences holds two attribute qname nodes passed in from seq435_seq_'s closure
 * fields, and yields them followed by one fixed string. Every enumerator is a hand-written state
 * machine: state starts at 1, each MoveNext emits one item and advances state, and state 0 means
 * finished, so each CreateElement call runs only when the consumer advances to it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.XPath;
using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{

		private partial class seq435_seq_ : System.Collections.IEnumerable
		{

			private partial class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{

				/// <summary>
				/// Emits exactly 23 items over 23 calls: closure.var1_create_element_qname at state
				/// 1, then one CreateElement result for each of states 2 through 23. The 24th call
				/// sees state 0 and returns false. Each case sets the next state before building
				/// current, and pos rises by one per item.
				/// </summary>
				public bool MoveNext()
				{
					// Every case returns, so the loop body runs at most once per call; with state
					// 0 it is skipped and the end of the sequence is reported.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The first item is the closure's qname value itself, not a
								// CreateElement result, so position 1 differs in kind from
								// positions 2 to 23.
								current = closure.var1_create_element_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Case k uses closure field var(k+2) and class seq(k+434); for
								// example, case 2 pairs var4 with seq436_seq_, and case 23 pairs
								// var25 with seq457_seq_. All 22 elements share the name node
								// var2_create_qname and the first attribute qname var3.
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq436_seq_(closure.var3_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							case 3:
								state = 4;
								// Same name node and same shared var3 as the previous case; only
								// the second node (var5) and the fixed string held by seq437_seq_
								// change.
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq437_seq_(closure.var3_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq438_seq_(closure.var3_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							case 5:
								state = 6;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq439_seq_(closure.var3_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
							case 6:
								state = 7;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq440_seq_(closure.var3_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
							case 7:
								state = 8;
								// Case 7 follows the k+2 / k+434 rule: var9 with seq441_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq441_seq_(closure.var3_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							case 8:
								state = 9;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq442_seq_(closure.var3_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
							case 9:
								state = 10;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq443_seq_(closure.var3_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							case 10:
								state = 11;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq444_seq_(closure.var3_create_attribute_qname, closure.var12_create_attribute_qname));
								pos++;
								return true;
							case 11:
								state = 12;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq445_seq_(closure.var3_create_attribute_qname, closure.var13_create_attribute_qname));
								pos++;
								return true;
							case 12:
								state = 13;
								// Case 12 pairs var14 with seq446_seq_, the sequence that ends in
								// "TotalUnrealizedAndTax".
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq446_seq_(closure.var3_create_attribute_qname, closure.var14_create_attribute_qname));
								pos++;
								return true;
							case 13:
								state = 14;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq447_seq_(closure.var3_create_attribute_qname, closure.var15_create_attribute_qname));
								pos++;
								return true;
							case 14:
								state = 15;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq448_seq_(closure.var3_create_attribute_qname, closure.var16_create_attribute_qname));
								pos++;
								return true;
							case 15:
								state = 16;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq449_seq_(closure.var3_create_attribute_qname, closure.var17_create_attribute_qname));
								pos++;
								return true;
							case 16:
								state = 17;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq450_seq_(closure.var3_create_attribute_qname, closure.var18_create_attribute_qname));
								pos++;
								return true;
							case 17:
								state = 18;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq451_seq_(closure.var3_create_attribute_qname, closure.var19_create_attribute_qname));
								pos++;
								return true;
							case 18:
								state = 19;
								// Case 18 pairs var20 with seq452_seq_.
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq452_seq_(closure.var3_create_attribute_qname, closure.var20_create_attribute_qname));
								pos++;
								return true;
							case 19:
								state = 20;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq453_seq_(closure.var3_create_attribute_qname, closure.var21_create_attribute_qname));
								pos++;
								return true;
							case 20:
								state = 21;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq454_seq_(closure.var3_create_attribute_qname, closure.var22_create_attribute_qname));
								pos++;
								return true;
							case 21:
								state = 22;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq455_seq_(closure.var3_create_attribute_qname, closure.var23_create_attribute_qname));
								pos++;
								return true;
							case 22:
								state = 23;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq456_seq_(closure.var3_create_attribute_qname, closure.var24_create_attribute_qname));
								pos++;
								return true;
							case 23:
								// State is set to 0 before returning true, so this last element is
								// still delivered and only the next call returns false.
								state = 0;
								current = Altova.Functions.Core.CreateElement(closure.var2_create_qname, new seq457_seq_(closure.var3_create_attribute_qname, closure.var25_create_attribute_qname));
								pos++;
								return true;
						}
					}
					// Reached only when state is 0, either after the 23rd item or after Reset;
					// every later call also lands here.
					return false;
				}

				/// <summary>
				/// Empty because the enumerator holds only references and counters.
				/// </summary>
				public void Dispose()
				{
				}

			}

		}

		/// <summary>
		/// Content sequence for the element built in case 2: yields two attribute qname nodes and
		/// then the text "HPSNo". Each GetEnumerator call creates a new Enumerator, so one instance
		/// can be iterated more than once, and each run starts at state 1.
		/// </summary>
		private class seq436_seq_ : System.Collections.IEnumerable
		{

			/// <summary>
			/// Shared first attribute qname, which the call site passes from the closure's var3; it
			/// is yielded first.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Element-specific attribute qname, which the call site passes from var4; it is
			/// yielded second.
			/// </summary>
			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores both node references unchanged with no null check, so a null argument is
			/// later yielded as a null item while MoveNext still returns true.
			/// </summary>
			public seq436_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a fresh enumerator bound to this instance, with state 1 and
				// pos 0.
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{

				/// <summary>
				/// Last yielded item. It is null before the first successful MoveNext and keeps the
				/// final item after the end is reached.
				/// </summary>
				private object current;
				
				/// <summary>
				/// Count of items yielded so far: 0 at start, then 1, 2 and 3 after the three
				/// successful calls.
				/// </summary>
				private int pos;
				/// <summary>
				/// Owning sequence; its fields are read at each MoveNext rather than copied when
				/// the enumerator is created.
				/// </summary>
				private MappingMapToExcel_file_5.seq436_seq_ closure;
				/// <summary>
				/// State 1 means not started, 2 and 3 mean mid-sequence, and 0 means done.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq436_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, the finished state, so MoveNext after Reset returns false
				/// instead of restarting. pos returns to 0 while current keeps its last value. To
				/// iterate again, call GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Gives the 1-based index of current: 1 after the first node, 3 after the fixed
				/// text.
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
				/// Three successful calls yield var1, var2 and "HPSNo" in that order, and the
				/// fourth returns false. A foreach over this sequence therefore gets exactly three
				/// objects: two IMFNode values and one string.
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
								// State 0 is set before returning, so the string is still
								// delivered as the third item.
								state = 0;
								current = "HPSNo";
								pos++;
								return true;
						}
					}
					// Returned on every call after the third item, and at once after Reset.
					return false;
				}

				/// <summary>
				/// Empty; nothing is held that needs releasing.
				/// </summary>
				public void Dispose()
				{
				}

			}

		}

		/// <summary>
		/// Same three-item shape as seq436_seq_, ending in "AddrDetail". It is built in case 3 of
		/// seq435's MoveNext with var5 as its second node.
		/// </summary>
		private class seq437_seq_ : System.Collections.IEnumerable
		{

			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// First argument is the shared var3 node and second is var5; both are kept by
			/// reference.
			/// </summary>
			public seq437_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{

				private object current;
				
				private int pos;
				private MappingMapToExcel_file_5.seq437_seq_ closure;
				/// <summary>
				/// Starts at 1 so the first MoveNext yields the shared node.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq437_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// After this call MoveNext returns false until a new enumerator is taken from
				/// GetEnumerator.
				/// </summary>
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
				/// Yields var1, var2, then "AddrDetail"; pos ends at 3.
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
								current = "AddrDetail";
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
		/// Content for the element built in case 4, pairing var3 with var6 and ending in "City".
		/// </summary>
		private class seq438_seq_ : System.Collections.IEnumerable
		{

			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq438_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{

				private object current;
				
				private int pos;
				private MappingMapToExcel_file_5.seq438_seq_ closure;
				/// <summary>
				/// Initial state 1; the values 2 and 3 follow and 0 ends the run.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq438_seq_ closure)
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
				/// Three items, then false on every later call; Current after the end still returns
				/// "City".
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
								current = "City";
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
		/// Content for the element built in case 5: var3, var7, then "StateCode".
		/// </summary>
		private class seq439_seq_ : System.Collections.IEnumerable
		{

			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq439_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{

				private object current;
				
				private int pos;
				private MappingMapToExcel_file_5.seq439_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq439_seq_ closure)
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
				/// The item order is fixed: shared node, element-specific node, literal text.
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
								current = "StateCode";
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
		/// Content for the element built in case 6: var3, var8, then "PinCode".
		/// </summary>
		private class seq440_seq_ : System.Collections.IEnumerable
		{

			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq440_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{

				private object current;
				
				private int pos;
				private MappingMapToExcel_file_5.seq440_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq440_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Puts the enumerator in its finished state rather than its start state.
				/// </summary>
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
								current = "PinCode";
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
		/// Content for the element built in case 7: var3, var9, then "PropCoOwnedFlg".
		/// </summary>
		private class seq441_seq_ : System.Collections.IEnumerable
		{

			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq441_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{

				private object current;
				
				private int pos;
				private MappingMapToExcel_file_5.seq441_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq441_seq_ closure)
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
				/// Third call sets state 0 and yields "PropCoOwnedFlg"; any call after that skips
				/// the loop.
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
								current = "PropCoOwnedFlg";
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
		/// Content for the element built in case 8: var3, var10, then "AsseseeShareProperty",
		/// spelled as written.
		/// </summary>
		private class seq442_seq_ : System.Collections.IEnumerable
		{

			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq442_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{

				private object current;
				
				private int pos;
				private MappingMapToExcel_file_5.seq442_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq442_seq_ closure)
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
				/// pos goes 1, 2, 3 across the three items.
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
								current = "AsseseeShareProperty";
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
		/// Content for the element built in case 9: var3, var11, then "AnnualLetableValue".
		/// </summary>
		private class seq443_seq_ : System.Collections.IEnumerable
		{

			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq443_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{

				private object current;
				
				private int pos;
				private MappingMapToExcel_file_5.seq443_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq443_seq_ closure)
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
				/// Same three-step machine; only the literal at state 3 differs from the sibling
				/// classes.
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
								current = "AnnualLetableValue";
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
		/// Content for the element built in case 10: var3, var12, then "RentNotRealized".
		/// </summary>
		private class seq444_seq_ : System.Collections.IEnumerable
		{

			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq444_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{

				private object current;
				
				private int pos;
				private MappingMapToExcel_file_5.seq444_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq444_seq_ closure)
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
				/// If either stored node is null, it is still yielded and counted in pos.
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
								current = "RentNotRealized";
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
		/// Content for the element built in case 11: var3, var13, then "LocalTaxes".
		/// </summary>
		private class seq445_seq_ : System.Collections.IEnumerable
		{

			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq445_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{

				private object current;
				
				private int pos;
				private MappingMapToExcel_file_5.seq445_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq445_seq_ closure)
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
				/// Yields two nodes and the text "LocalTaxes", then returns false.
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
								current = "LocalTaxes";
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
		/// Content for the element built in case 12: var3, var14, then "TotalUnrealizedAndTax".
		/// </summary>
		private class seq446_seq_ : System.Collections.IEnumerable
		{

			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq446_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{

				private object current;
				
				private int pos;
				private MappingMapToExcel_file_5.seq446_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq446_seq_ closure)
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
				/// Three items in a fixed order; the string is always last.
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
								current = "TotalUnrealizedAndTax";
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
		/// Content for the element built in case 13: var3, var15, then "BalanceALV".
		/// </summary>
		private class seq447_seq_ : System.Collections.IEnumerable
		{

			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq447_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{

				private object current;
				
				private int pos;
				private MappingMapToExcel_file_5.seq447_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq447_seq_ closure)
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
				/// After the third item, state 0 keeps every later call returning false.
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
								current = "BalanceALV";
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
		/// Content for the element built in case 14: var3, var16, then "ThirtyPercentOfBalance".
		/// </summary>
		private class seq448_seq_ : System.Collections.IEnumerable
		{

			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq448_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{

				private object current;
				
				private int pos;
				private MappingMapToExcel_file_5.seq448_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq448_seq_ closure)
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
				/// Yields var1, var2 and "ThirtyPercentOfBalance"; Position reads 3 at the end.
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
								current = "ThirtyPercentOfBalance";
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
		/// Content for the element built in case 15: var3, var17, then "IntOnBorwCap".
		/// </summary>
		private class seq449_seq_ : System.Collections.IEnumerable
		{

			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;

			public seq449_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

			private class Enumerator : IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{

				private object current;
				
				private int pos;
				private MappingMapToExcel_file_5.seq449_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_5.seq449_seq_ closure)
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
				/// The literal at state 3 is the only part that differs from the other sequences.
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
								current = "IntOnBorwCap";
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

		private partial class seq450_seq_ : System.Collections.IEnumerable
		{

			/// <summary>
			/// Shared first attribute qname; case 16 of seq435's MoveNext passes var3 here.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Element-specific attribute qname; case 16 passes var18 here.
			/// </summary>
			private IMFNode var2_create_attribute_qname;

			/// <summary>
			/// Stores both references as given; the enumerator reads them from this instance.
			/// </summary>
			public seq450_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Returns a new Enumerator over this instance on each call, so repeated iteration does
			/// not share state.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}

		}

	}

}
