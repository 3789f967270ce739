/*
 * Builds a fixed, ordered sequence of 48 elements for the mapping. The enumerator of seq154_seq_
 * creates one element per MoveNext call with Functions.Core.CreateElement. Every element gets the
 * same name node, closure.var1_create_qname, and a fresh content object from seq155_seq_ through
 * seq202_seq_. Each of those content classes stores two IMFNode values and yields three items: the
 * two nodes in constructor order, then a fixed string of its own. Every enumerator is a small
 * state machine: state starts at 1, each call runs one case and advances, and state 0 means
 * finished.
 */
using Altova;

using Altova.Mapforce;
using System.Collections;
using Functions = Altova.Functions;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : TraceProvider
	{
		private partial class seq154_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Each call runs exactly one case, stores a newly created element in current,
				/// increments pos and returns true. The cases run in order from 1 to 48. Case 48
				/// sets state to 0, so the following call skips the loop and returns false. One
				/// full enumeration therefore yields 48 elements, in the order of the cases.
				/// </summary>
				public bool MoveNext()
				{
					// This loop only checks for the finished state 0. Every case ends in a return,
					// so the body never runs more than once per call.
					while (state != 0)
					{
						switch (state)
						{
							// In case k, the code builds seq(154+k)_seq_ from
							// closure.var2_create_attribute_qname and
							// closure.var(k+2)_create_attribute_qname, in that order. For example,
							// case 1 uses seq155_seq_ with var3, and case 10 uses seq164_seq_ with
							// var12. As a result, every element's content starts with the same
							// shared node.
							case 1:
								// State advances before CreateElement is called. If that call
								// throws, the next MoveNext goes on to the following element
								// instead of retrying this one.
								state = 2;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq155_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								// pos counts the elements yielded so far, so Position reads 1
								// after case 1 and 48 after case 48.
								pos++;
								return true;
							case 2:
								state = 3;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq156_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							case 3:
								state = 4;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq157_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq158_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							case 5:
								state = 6;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq159_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
							case 6:
								state = 7;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq160_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
							case 7:
								state = 8;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq161_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							case 8:
								state = 9;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq162_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
							case 9:
								state = 10;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq163_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							case 10:
								state = 11;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq164_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
								pos++;
								return true;
							case 11:
								state = 12;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq165_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
								pos++;
								return true;
							case 12:
								state = 13;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq166_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
								pos++;
								return true;
							case 13:
								state = 14;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq167_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
								pos++;
								return true;
							case 14:
								state = 15;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq168_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
								pos++;
								return true;
							case 15:
								state = 16;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq169_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
								pos++;
								return true;
							case 16:
								state = 17;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq170_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
								pos++;
								return true;
							case 17:
								state = 18;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq171_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
								pos++;
								return true;
							case 18:
								state = 19;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq172_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
								pos++;
								return true;
							case 19:
								state = 20;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq173_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
								pos++;
								return true;
							case 20:
								state = 21;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq174_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname));
								pos++;
								return true;
							case 21:
								state = 22;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq175_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname));
								pos++;
								return true;
							case 22:
								state = 23;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq176_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname));
								pos++;
								return true;
							case 23:
								state = 24;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq177_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname));
								pos++;
								return true;
							case 24:
								state = 25;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq178_seq_(closure.var2_create_attribute_qname, closure.var26_create_attribute_qname));
								pos++;
								return true;
							case 25:
								state = 26;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq179_seq_(closure.var2_create_attribute_qname, closure.var27_create_attribute_qname));
								pos++;
								return true;
							case 26:
								state = 27;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq180_seq_(closure.var2_create_attribute_qname, closure.var28_create_attribute_qname));
								pos++;
								return true;
							case 27:
								state = 28;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq181_seq_(closure.var2_create_attribute_qname, closure.var29_create_attribute_qname));
								pos++;
								return true;
							case 28:
								state = 29;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq182_seq_(closure.var2_create_attribute_qname, closure.var30_create_attribute_qname));
								pos++;
								return true;
							case 29:
								state = 30;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq183_seq_(closure.var2_create_attribute_qname, closure.var31_create_attribute_qname));
								pos++;
								return true;
							case 30:
								state = 31;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq184_seq_(closure.var2_create_attribute_qname, closure.var32_create_attribute_qname));
								pos++;
								return true;
							case 31:
								state = 32;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq185_seq_(closure.var2_create_attribute_qname, closure.var33_create_attribute_qname));
								pos++;
								return true;
							case 32:
								state = 33;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq186_seq_(closure.var2_create_attribute_qname, closure.var34_create_attribute_qname));
								pos++;
								return true;
							case 33:
								state = 34;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq187_seq_(closure.var2_create_attribute_qname, closure.var35_create_attribute_qname));
								pos++;
								return true;
							case 34:
								state = 35;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq188_seq_(closure.var2_create_attribute_qname, closure.var36_create_attribute_qname));
								pos++;
								return true;
							case 35:
								state = 36;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq189_seq_(closure.var2_create_attribute_qname, closure.var37_create_attribute_qname));
								pos++;
								return true;
							case 36:
								state = 37;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq190_seq_(closure.var2_create_attribute_qname, closure.var38_create_attribute_qname));
								pos++;
								return true;
							case 37:
								state = 38;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq191_seq_(closure.var2_create_attribute_qname, closure.var39_create_attribute_qname));
								pos++;
								return true;
							case 38:
								state = 39;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq192_seq_(closure.var2_create_attribute_qname, closure.var40_create_attribute_qname));
								pos++;
								return true;
							case 39:
								state = 40;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq193_seq_(closure.var2_create_attribute_qname, closure.var41_create_attribute_qname));
								pos++;
								return true;
							case 40:
								state = 41;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq194_seq_(closure.var2_create_attribute_qname, closure.var42_create_attribute_qname));
								pos++;
								return true;
							case 41:
								state = 42;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq195_seq_(closure.var2_create_attribute_qname, closure.var43_create_attribute_qname));
								pos++;
								return true;
							case 42:
								state = 43;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq196_seq_(closure.var2_create_attribute_qname, closure.var44_create_attribute_qname));
								pos++;
								return true;
							case 43:
								state = 44;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq197_seq_(closure.var2_create_attribute_qname, closure.var45_create_attribute_qname));
								pos++;
								return true;
							case 44:
								state = 45;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq198_seq_(closure.var2_create_attribute_qname, closure.var46_create_attribute_qname));
								pos++;
								return true;
							case 45:
								state = 46;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq199_seq_(closure.var2_create_attribute_qname, closure.var47_create_attribute_qname));
								pos++;
								return true;
							case 46:
								state = 47;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq200_seq_(closure.var2_create_attribute_qname, closure.var48_create_attribute_qname));
								pos++;
								return true;
							case 47:
								state = 48;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq201_seq_(closure.var2_create_attribute_qname, closure.var49_create_attribute_qname));
								pos++;
								return true;
							case 48:
								// This is the final element. Setting state to 0 ends the sequence,
								// but this call still returns true with the seq202_seq_ content
								// built from var50.
								state = 0;
								current = Functions.Core.CreateElement(closure.var1_create_qname, new seq202_seq_(closure.var2_create_attribute_qname, closure.var50_create_attribute_qname));
								pos++;
								return true;
						}
					}
					// This is reached only when state is already 0 on entry. current keeps the
					// last element created and pos is left unchanged.
					return false;
				}
				/// <summary>
				/// There is nothing to release, because the enumerator holds only references.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// Yields a three-item sequence used as one element's content: first node, second node,
		/// then the string "IncomeFromSal". In seq154_seq_ the first node is the shared var2 and
		/// the second is var3.
		/// </summary>
		private class seq155_seq_ : IEnumerable
		{
			/// <summary>
			/// This node is yielded first, and the next field is yielded second. The constructor
			/// stores both as given, with no checks.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The constructor only stores the two nodes. A null argument is not rejected and would
			/// be yielded as a null item.
			/// </summary>
			public seq155_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			// Main sequence expression method
			public IEnumerator GetEnumerator()
			{
				// Each call returns a new enumerator starting at state 1, so separate enumerations
				// keep their own progress while reading the same two fields.
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the item yielded by the last successful MoveNext. It is null before the
				/// first call and stays at the string once the sequence ends.
				/// </summary>
				private object current;
				/// <summary>
				/// This is the 1-based index of current: 0 before the first MoveNext, 3 after the
				/// string has been yielded.
				/// </summary>
				private int pos;

				/// <summary>
				/// This is the sequence object whose two nodes are yielded. It is set once in the
				/// constructor.
				/// </summary>
				private seq155_seq_ closure;
				/// <summary>
				/// Holds the next case to run, 1 then 2 then 3, with 0 meaning finished.
				/// </summary>
				private int state = 1;

				public Enumerator(seq155_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Reset sets state to 0, the finished state, not to the starting state 1. After
				/// Reset, MoveNext returns false, so a new pass needs a new enumerator from
				/// GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Returns pos, the count of items yielded since creation or the last Reset.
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

				/// <summary>
				/// Walks through the three cases in order. First call: current is the first node,
				/// pos is 1. Second call: the second node, pos is 2. Third call: the string, pos is
				/// 3, state becomes 0. A fourth call returns false.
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
								// The last item is a string constant rather than a node. Setting
								// state to 0 makes the next call stop.
								current = "IncomeFromSal";
								pos++;
								return true;
						}
					}
					// This is reached once state is 0, either after the third item or after Reset.
					// current is left as it was.
					return false;
				}
				public void Dispose()
				{
				}
			}
		}
		/// <summary>
		/// This class has the same three-step shape as the previous one, but its fixed third item
		/// is "TotalIncomeOfHP". seq154_seq_ builds it in case 2 with var2 and var4.
		/// </summary>
		private class seq156_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The constructor stores both nodes in argument order, and that order decides which
			/// node is yielded first.
			/// </summary>
			public seq156_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			// Main sequence expression method
			public IEnumerator GetEnumerator()
			{
				// A fresh enumerator per call means a second foreach over the same object starts
				// again from the first node.
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				private seq156_seq_ closure;
				/// <summary>
				/// The starting state 1 means the first MoveNext yields the first stored node.
				/// </summary>
				private int state = 1;

				public Enumerator(seq156_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Reset goes to state 0, after which MoveNext reports no more items, and sets
				/// Position back to 0.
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
				/// Yields the first node, then the second node, then the fixed string. Each step
				/// sets the next state before returning true.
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
								// The final item is a fixed string. State 0 ends the sequence
								// after three items.
								current = "TotalIncomeOfHP";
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
		/// Content for the element created in case 3 of seq154_seq_: var2 and var5 are yielded
		/// first, then the string "CurrentYearLoss".
		/// </summary>
		private class seq157_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq157_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			// Main sequence expression method
			public IEnumerator GetEnumerator()
			{
				// Enumerators share this object's fields but not their own position or state.
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				private seq157_seq_ closure;
				/// <summary>
				/// Goes through 1, 2 and 3, then reaches 0 after the third item.
				/// </summary>
				private int state = 1;

				public Enumerator(seq157_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Because state becomes 0 rather than 1, the enumerator stays finished after
				/// Reset.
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
				/// Each call yields one item. Three calls yield the two nodes and the string, and a
				/// fourth call returns false with current unchanged.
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
								current = "CurrentYearLoss";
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
		/// Content for case 4 of seq154_seq_, built from var2 and var6 and ending with the string
		/// "BroughtFwdLossesSetoff".
		/// </summary>
		private class seq158_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq158_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			// Main sequence expression method
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				private seq158_seq_ closure;
				/// <summary>
				/// When state reaches 0, MoveNext returns false without touching current or pos.
				/// </summary>
				private int state = 1;

				public Enumerator(seq158_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// After Reset, Position reads 0 but no items can be read until a new enumerator is
				/// obtained.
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
				/// Runs one case per call. For example, the second call sets current to the second
				/// stored node and Position to 2.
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
								current = "BroughtFwdLossesSetoff";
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
		/// Content for case 5 of seq154_seq_: var2, var7, then the string "GrossTotIncome".
		/// </summary>
		private class seq159_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq159_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			// Main sequence expression method
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				private seq159_seq_ closure;
				/// <summary>
				/// The state advances before current is assigned in each case, so the order of
				/// steps within a case does not affect the result.
				/// </summary>
				private int state = 1;

				public Enumerator(seq159_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Reset leaves the enumerator finished, not rewound.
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
				/// The sequence always has three items. No case depends on the node values, so null
				/// nodes are yielded in their positions like any other value.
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
								current = "GrossTotIncome";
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
		/// Content for case 6 of seq154_seq_, built from var2 and var8 and ending with
		/// "DeductionsUnderScheduleVIA".
		/// </summary>
		private class seq160_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq160_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			// Main sequence expression method
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				private seq160_seq_ closure;
				/// <summary>
				/// The state starts at 1 for each new enumerator created by GetEnumerator.
				/// </summary>
				private int state = 1;

				public Enumerator(seq160_seq_ closure)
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
				/// Yields the first node, the second node, then the string, and afterwards returns
				/// false on every call.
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
								current = "DeductionsUnderScheduleVIA";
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
		/// Content for case 7 of seq154_seq_: var2, var9, then "TotalIncome".
		/// </summary>
		private class seq161_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq161_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			// Main sequence expression method
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				private seq161_seq_ closure;
				/// <summary>
				/// Moves from 1 to 0 through three calls, one item per call.
				/// </summary>
				private int state = 1;

				public Enumerator(seq161_seq_ closure)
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
				/// The third call sets state to 0 and still returns true, so callers receive all
				/// three items before false.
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
								current = "TotalIncome";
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
		/// Content for case 8 of seq154_seq_: var2, var10, then "NetAgricultureIncome".
		/// </summary>
		private class seq162_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq162_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			// Main sequence expression method
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				private seq162_seq_ closure;
				/// <summary>
				/// When this value is 0, the while loop in MoveNext is skipped.
				/// </summary>
				private int state = 1;

				public Enumerator(seq162_seq_ closure)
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
				/// Yields the two stored nodes in constructor order, followed by the fixed string.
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
								current = "NetAgricultureIncome";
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
		/// Content for case 9 of seq154_seq_: var2 and var11, then the string "AggregateIncome".
		/// </summary>
		private class seq163_seq_ : IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			public seq163_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			// Main sequence expression method
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;

				private seq163_seq_ closure;
				/// <summary>
				/// Counts through the three items, ending at 0.
				/// </summary>
				private int state = 1;

				public Enumerator(seq163_seq_ closure)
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
				/// Each case returns, so one call yields exactly one item. After the string, the
				/// loop condition fails and false is returned.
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
								current = "AggregateIncome";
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
		private partial class seq164_seq_ : IEnumerable
		{
			/// <summary>
			/// This node is yielded first. seq154_seq_ passes the shared var2 here in case 10.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// This is the second node. In case 10 it is var12.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// Stores the pair in argument order, with no validation.
			/// </summary>
			public seq164_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			// Main sequence expression method
			public IEnumerator GetEnumerator()
			{
				// Each call hands out an independent enumerator over the same two nodes.
				return new Enumerator(this);
			}
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the most recently yielded item; it is null until the first advance.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts the items yielded; Position reports this value.
				/// </summary>
				private int pos;

				private seq164_seq_ closure;
				/// <summary>
				/// The starting state is 1, and the value 0 marks the end of the sequence.
				/// </summary>
				private int state = 1;

				public Enumerator(seq164_seq_ closure)
				{
					this.closure = closure;
				}

				/// <summary>
				/// Reset clears pos and sets state to the finished value 0, so enumeration does not
				/// start over.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// The value is 0 before the first item and after Reset, and otherwise equals the
				/// number of items yielded.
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
			}
		}
	}
}
