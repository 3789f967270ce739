/*
 * Produces a fixed run of 56 XML elements lazily, one element per MoveNext call, using
 * hand-written state-machine enumerators. The enumerator of seq175_seq_ counts a state value from
 * 1 to 56. On each step it calls Altova.Functions.Core.CreateElement with the same element qname
 * from its closure and a newly built child sequence object. The child sequence classes seq176_seq_
 * through seq183_seq_ each keep two IMFNode values from their constructor and yield them in order,
 * followed by one fixed string. Nothing is built until MoveNext runs, and each GetEnumerator call
 * gets its own enumerator with separate state and position.
 */
using Altova.Mapforce;
using System.Collections.Generic;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5: Altova.TraceProvider
	{
		#region Class seq175_seq_
		
		private partial class seq175_seq_ : System.Collections.IEnumerable
		{
			#region Class GetEnumerator
			
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Each call produces exactly one element and moves state to the next case. The
				/// first call handles state 1 and the 56th handles state 56 and sets state to 0. So
				/// a full pass returns true 56 times and then false, leaving Position at 56.
				/// </summary>
				public bool MoveNext ()
				{
					// Every case returns, so the loop body runs at most once per call. The loop
					// condition only matters for sending a finished enumerator, with state 0,
					// straight to the final return false.
					while (state != 0)
					{
						// The case number is the position the next element will take. For example,
						// state 3 yields the third element, built from seq178_seq_.
						switch (state)
						{
							case 1:
							{
								// The next state is set before current is assigned. This lets a
								// later MoveNext continue from the following case even though this
								// one returns early.
								state = 2;
								// The first element pairs the shared qname var1 with a seq176_seq_
								// built from var2 and var3. Enumerating that sequence gives var2,
								// var3 and then the string "IncomeFromSal". The child sequence is
								// only constructed here, so no child objects exist before the
								// first MoveNext.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq176_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								// pos counts the elements produced so far. It reads 1 after this
								// case, and Position reports it.
								++pos;
								// Returning true tells the caller that current now holds a fresh
								// element. The caller must read Current before the next MoveNext,
								// which overwrites it.
								return true;
							}
							case 2:
							{
								state = 3;
								// Every case follows the same pattern: var2 is always the first
								// node given to the child sequence, and the second node's number
								// is the case number plus 2. For case 2 that gives var4 with
								// seq177_seq_, which ends in "TotalIncomeOfHP".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq177_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								++pos;
								return true;
							}
							case 3:
							{
								state = 4;
								// Case 3 passes var5 to seq178_seq_, whose third item is
								// "CurrentYearLoss".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq178_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								++pos;
								return true;
							}
							case 4:
							{
								state = 5;
								// Case 4 uses var6 and seq179_seq_, which ends in
								// "BroughtFwdLossesSetoff".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq179_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								++pos;
								return true;
							}
							case 5:
							{
								state = 6;
								// Case 5 uses var7 and seq180_seq_, which ends in
								// "GrossTotIncome".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq180_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								++pos;
								return true;
							}
							case 6:
							{
								state = 7;
								// Case 6 uses var8 and seq181_seq_, which ends in
								// "DeductionsUnderScheduleVIA".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq181_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								++pos;
								return true;
							}
							case 7:
							{
								state = 8;
								// Case 7 uses var9 and seq182_seq_, which ends in "TotalIncome".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq182_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								++pos;
								return true;
							}
							case 8:
							{
								state = 9;
								// Case 8 uses var10 and seq183_seq_, which ends in
								// "NetAgricultureIncome".
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq183_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								++pos;
								return true;
							}
							case 9:
							{
								state = 10;
								// Case 9 passes var11 to seq184_seq_. The child class number
								// always equals the case number plus 175, so here 9 + 175 = 184.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq184_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								++pos;
								return true;
							}
							case 10:
							{
								state = 11;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq185_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
								++pos;
								return true;
							}
							case 11:
							{
								state = 12;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq186_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
								++pos;
								return true;
							}
							case 12:
							{
								state = 13;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq187_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
								++pos;
								return true;
							}
							case 13:
							{
								state = 14;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq188_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
								++pos;
								return true;
							}
							case 14:
							{
								state = 15;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq189_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
								++pos;
								return true;
							}
							case 15:
							{
								state = 16;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq190_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
								++pos;
								return true;
							}
							case 16:
							{
								state = 17;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq191_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
								++pos;
								return true;
							}
							case 17:
							{
								state = 18;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq192_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
								++pos;
								return true;
							}
							case 18:
							{
								state = 19;
								// Case 18 follows the same numbering: the node is var20 (18 + 2)
								// and the class is seq193_seq_ (18 + 175).
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq193_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
								++pos;
								return true;
							}
							case 19:
							{
								state = 20;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq194_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
								++pos;
								return true;
							}
							case 20:
							{
								state = 21;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq195_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname));
								++pos;
								return true;
							}
							case 21:
							{
								state = 22;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq196_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname));
								++pos;
								return true;
							}
							case 22:
							{
								state = 23;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq197_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname));
								++pos;
								return true;
							}
							case 23:
							{
								state = 24;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq198_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname));
								++pos;
								return true;
							}
							case 24:
							{
								state = 25;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq199_seq_(closure.var2_create_attribute_qname, closure.var26_create_attribute_qname));
								++pos;
								return true;
							}
							case 25:
							{
								state = 26;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq200_seq_(closure.var2_create_attribute_qname, closure.var27_create_attribute_qname));
								++pos;
								return true;
							}
							case 26:
							{
								state = 27;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq201_seq_(closure.var2_create_attribute_qname, closure.var28_create_attribute_qname));
								++pos;
								return true;
							}
							case 27:
							{
								state = 28;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq202_seq_(closure.var2_create_attribute_qname, closure.var29_create_attribute_qname));
								++pos;
								return true;
							}
							case 28:
							{
								state = 29;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq203_seq_(closure.var2_create_attribute_qname, closure.var30_create_attribute_qname));
								++pos;
								return true;
							}
							case 29:
							{
								state = 30;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq204_seq_(closure.var2_create_attribute_qname, closure.var31_create_attribute_qname));
								++pos;
								return true;
							}
							case 30:
							{
								state = 31;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq205_seq_(closure.var2_create_attribute_qname, closure.var32_create_attribute_qname));
								++pos;
								return true;
							}
							case 31:
							{
								state = 32;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq206_seq_(closure.var2_create_attribute_qname, closure.var33_create_attribute_qname));
								++pos;
								return true;
							}
							case 32:
							{
								state = 33;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq207_seq_(closure.var2_create_attribute_qname, closure.var34_create_attribute_qname));
								++pos;
								return true;
							}
							case 33:
							{
								state = 34;
								// Case 33 gives var35 and seq208_seq_. Inserting or removing a
								// case means renumbering both the node fields and the child
								// classes to keep this mapping.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq208_seq_(closure.var2_create_attribute_qname, closure.var35_create_attribute_qname));
								++pos;
								return true;
							}
							case 34:
							{
								state = 35;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq209_seq_(closure.var2_create_attribute_qname, closure.var36_create_attribute_qname));
								++pos;
								return true;
							}
							case 35:
							{
								state = 36;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq210_seq_(closure.var2_create_attribute_qname, closure.var37_create_attribute_qname));
								++pos;
								return true;
							}
							case 36:
							{
								state = 37;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq211_seq_(closure.var2_create_attribute_qname, closure.var38_create_attribute_qname));
								++pos;
								return true;
							}
							case 37:
							{
								state = 38;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq212_seq_(closure.var2_create_attribute_qname, closure.var39_create_attribute_qname));
								++pos;
								return true;
							}
							case 38:
							{
								state = 39;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq213_seq_(closure.var2_create_attribute_qname, closure.var40_create_attribute_qname));
								++pos;
								return true;
							}
							case 39:
							{
								state = 40;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq214_seq_(closure.var2_create_attribute_qname, closure.var41_create_attribute_qname));
								++pos;
								return true;
							}
							case 40:
							{
								state = 41;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq215_seq_(closure.var2_create_attribute_qname, closure.var42_create_attribute_qname));
								++pos;
								return true;
							}
							case 41:
							{
								state = 42;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq216_seq_(closure.var2_create_attribute_qname, closure.var43_create_attribute_qname));
								++pos;
								return true;
							}
							case 42:
							{
								state = 43;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq217_seq_(closure.var2_create_attribute_qname, closure.var44_create_attribute_qname));
								++pos;
								return true;
							}
							case 43:
							{
								state = 44;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq218_seq_(closure.var2_create_attribute_qname, closure.var45_create_attribute_qname));
								++pos;
								return true;
							}
							case 44:
							{
								state = 45;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq219_seq_(closure.var2_create_attribute_qname, closure.var46_create_attribute_qname));
								++pos;
								return true;
							}
							case 45:
							{
								state = 46;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq220_seq_(closure.var2_create_attribute_qname, closure.var47_create_attribute_qname));
								++pos;
								return true;
							}
							case 46:
							{
								state = 47;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq221_seq_(closure.var2_create_attribute_qname, closure.var48_create_attribute_qname));
								++pos;
								return true;
							}
							case 47:
							{
								state = 48;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq222_seq_(closure.var2_create_attribute_qname, closure.var49_create_attribute_qname));
								++pos;
								return true;
							}
							case 48:
							{
								state = 49;
								// Case 48 uses var50 with seq223_seq_. All 56 calls share the same
								// var1 qname, so every element in the run has the same name and
								// differs only in its child content.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq223_seq_(closure.var2_create_attribute_qname, closure.var50_create_attribute_qname));
								++pos;
								return true;
							}
							case 49:
							{
								state = 50;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq224_seq_(closure.var2_create_attribute_qname, closure.var51_create_attribute_qname));
								++pos;
								return true;
							}
							case 50:
							{
								state = 51;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq225_seq_(closure.var2_create_attribute_qname, closure.var52_create_attribute_qname));
								++pos;
								return true;
							}
							case 51:
							{
								state = 52;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq226_seq_(closure.var2_create_attribute_qname, closure.var53_create_attribute_qname));
								++pos;
								return true;
							}
							case 52:
							{
								state = 53;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq227_seq_(closure.var2_create_attribute_qname, closure.var54_create_attribute_qname));
								++pos;
								return true;
							}
							case 53:
							{
								state = 54;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq228_seq_(closure.var2_create_attribute_qname, closure.var55_create_attribute_qname));
								++pos;
								return true;
							}
							case 54:
							{
								state = 55;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq229_seq_(closure.var2_create_attribute_qname, closure.var56_create_attribute_qname));
								++pos;
								return true;
							}
							case 55:
							{
								state = 56;
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq230_seq_(closure.var2_create_attribute_qname, closure.var57_create_attribute_qname));
								++pos;
								return true;
							}
							case 56:
							{
								// The last case sets state to 0 instead of 57. This is what ends
								// the sequence: the next MoveNext skips the loop and returns
								// false.
								state = 0;
								// The final element uses var58 and seq231_seq_ (56 + 175). It is
								// still returned as a valid item before the enumerator ends.
								current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq231_seq_(closure.var2_create_attribute_qname, closure.var58_create_attribute_qname));
								++pos;
								return true;
							}
						}
					}
					// This is reached only once state is 0, which means after the 56th element.
					// Calls after that keep returning false, and current keeps the last element.
					return false;
				}
				
				/// <summary>
				/// No resources are held, since the closure fields are plain references, so there
				/// is nothing to release.
				/// </summary>
				public void Dispose ()
				{
				}
			}
			#endregion
		}
		
		#endregion
		
		#region Class seq176_seq_
		
		/// <summary>
		/// Three-item sequence: the two nodes given to the constructor, followed by the string
		/// "IncomeFromSal". The enclosing enumerator uses it as the content of its first element.
		/// </summary>
		private class seq176_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The first node yielded. The enclosing enumerator always passes its shared var2 here.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The second node yielded, different for each element. The enclosing enumerator passes
			/// var3 for this class.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Only the references are stored, and they are not checked. A null node is yielded as
			/// null when the sequence is enumerated.
			/// </summary>
			public seq176_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Each call returns a new enumerator starting at state 1. Several passes over the same
			/// sequence can therefore run independently and each sees all three items.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator(this);
			}
			#region Class GetEnumerator
			
			/// <summary>
			/// A state machine that yields the closure's two nodes and then the fixed string. It
			/// keeps its own position count.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Holds the item produced by the latest successful MoveNext. It is null until the
				/// first call.
				/// </summary>
				private object current;
				/// <summary>
				/// The number of items produced so far, from 0 to 3 for this sequence.
				/// </summary>
				private int pos;
				/// <summary>
				/// The sequence whose nodes are read at each step. Nodes are read when MoveNext
				/// runs, not copied when the enumerator is created.
				/// </summary>
				private seq176_seq_ closure;
				/// <summary>
				/// 1 means the first node comes next, 2 the second node, 3 the string, and 0 means
				/// finished.
				/// </summary>
				int state = 1;
				
				public Enumerator(seq176_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset ()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Reports how many items have been handed out. For example, it is 2 right after
				/// the second node has been returned.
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
				/// Returns true three times and then false. The items arrive in the order var1
				/// node, var2 node, then "IncomeFromSal".
				/// </summary>
				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								// This assigns the node reference itself, so the element's content
								// refers to the object the constructor received.
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								// State moves to 3 so the next call produces the fixed string.
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							case 3:
							{
								// Setting state to 0 here makes the third item the last one. The
								// following call falls through to return false.
								state = 0;
								// The string is yielded as a plain object, mixed in with the
								// IMFNode items of the same sequence.
								current = "IncomeFromSal";
								++pos;
								return true;
							}
						}
					}
					// Reached once all three items have been returned. Further calls have no side
					// effects.
					return false;
				}
				
				/// <summary>
				/// Nothing to clean up; the enumerator holds only references.
				/// </summary>
				public void Dispose ()
				{
				}
			}
			#endregion
		}
		
		#endregion
		
		#region Class seq177_seq_
		
		/// <summary>
		/// Same shape as seq176_seq_: two nodes, then the string "TotalIncomeOfHP". It supplies the
		/// content of the second element built by the enclosing enumerator.
		/// </summary>
		private class seq177_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq177_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator(this);
			}
			#region Class GetEnumerator
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				/// <summary>
				/// Linked to the seq177_seq_ that created it. This gives access to var2 and var4 as
				/// passed in by case 2.
				/// </summary>
				private seq177_seq_ closure;
				int state = 1;
				
				public Enumerator(seq177_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset ()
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
				/// Three successful calls give node, node, "TotalIncomeOfHP". A fourth call returns
				/// false.
				/// </summary>
				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								// The fixed string is the last item. It appears once per
								// enumeration pass.
								current = "TotalIncomeOfHP";
								++pos;
								return true;
							}
						}
					}
					return false;
				}
				
				public void Dispose ()
				{
				}
			}
			#endregion
		}
		
		#endregion
		
		#region Class seq178_seq_
		
		/// <summary>
		/// Two nodes followed by "CurrentYearLoss", used as the content of the third element.
		/// </summary>
		private class seq178_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq178_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator(this);
			}
			#region Class GetEnumerator
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq178_seq_ closure;
				int state = 1;
				
				public Enumerator(seq178_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset ()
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
				/// Yields var1, var2 and "CurrentYearLoss" over three calls, and Position ends at
				/// 3.
				/// </summary>
				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								// After this item state is 0, so this string is always the last
								// item of the sequence.
								current = "CurrentYearLoss";
								++pos;
								return true;
							}
						}
					}
					return false;
				}
				
				public void Dispose ()
				{
				}
			}
			#endregion
		}
		
		#endregion
		
		#region Class seq179_seq_
		
		/// <summary>
		/// Two nodes followed by "BroughtFwdLossesSetoff", used for the fourth element.
		/// </summary>
		private class seq179_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq179_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator(this);
			}
			#region Class GetEnumerator
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq179_seq_ closure;
				int state = 1;
				
				public Enumerator(seq179_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset ()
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
				/// After the second call, state is 3 and pos is 2. The third call yields
				/// "BroughtFwdLossesSetoff" and pos becomes 3.
				/// </summary>
				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								current = "BroughtFwdLossesSetoff";
								++pos;
								return true;
							}
						}
					}
					return false;
				}
				
				public void Dispose ()
				{
				}
			}
			#endregion
		}
		
		#endregion
		
		#region Class seq180_seq_
		
		/// <summary>
		/// Two nodes followed by "GrossTotIncome", used for the fifth element.
		/// </summary>
		private class seq180_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq180_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator(this);
			}
			#region Class GetEnumerator
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq180_seq_ closure;
				int state = 1;
				
				public Enumerator(seq180_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset ()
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
				
				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								// This is the third and last item. The node pair always comes
								// before it.
								current = "GrossTotIncome";
								++pos;
								return true;
							}
						}
					}
					return false;
				}
				
				public void Dispose ()
				{
				}
			}
			#endregion
		}
		
		#endregion
		
		#region Class seq181_seq_
		
		/// <summary>
		/// Two nodes followed by "DeductionsUnderScheduleVIA", used for the sixth element.
		/// </summary>
		private class seq181_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq181_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator(this);
			}
			#region Class GetEnumerator
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq181_seq_ closure;
				int state = 1;
				
				public Enumerator(seq181_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset ()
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
				
				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								// The string is the only item that does not depend on the
								// constructor arguments.
								current = "DeductionsUnderScheduleVIA";
								++pos;
								return true;
							}
						}
					}
					return false;
				}
				
				public void Dispose ()
				{
				}
			}
			#endregion
		}
		
		#endregion
		
		#region Class seq182_seq_
		
		/// <summary>
		/// Two nodes followed by "TotalIncome", used for the seventh element.
		/// </summary>
		private class seq182_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq182_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator(this);
			}
			#region Class GetEnumerator
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq182_seq_ closure;
				int state = 1;
				
				public Enumerator(seq182_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset ()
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
				
				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								// Once this final item is yielded, state is 0 and pos is 3.
								current = "TotalIncome";
								++pos;
								return true;
							}
						}
					}
					return false;
				}
				
				public void Dispose ()
				{
				}
			}
			#endregion
		}
		
		#endregion
		
		#region Class seq183_seq_
		
		/// <summary>
		/// Two nodes followed by "NetAgricultureIncome", used for the eighth element.
		/// </summary>
		private class seq183_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			public seq183_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			public System.Collections.IEnumerator GetEnumerator ()
			{
				return new Enumerator(this);
			}
			#region Class GetEnumerator
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq183_seq_ closure;
				int state = 1;
				
				public Enumerator(seq183_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset ()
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
				
				public bool MoveNext ()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								state = 2;
								current = closure.var1_create_attribute_qname;
								++pos;
								return true;
							}
							case 2:
							{
								state = 3;
								current = closure.var2_create_attribute_qname;
								++pos;
								return true;
							}
							case 3:
							{
								state = 0;
								// This is the last item of the eighth element's content, after the
								// two constructor nodes.
								current = "NetAgricultureIncome";
								++pos;
								return true;
							}
						}
					}
					return false;
				}
				
				public void Dispose ()
				{
				}
			}
			#endregion
		}
		
		#endregion
		
		#region Class seq184_seq_
		
		private partial class seq184_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Receives the shared var2 from case 9 of the enclosing enumerator.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives var11, the node specific to the ninth element.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Stores both nodes for later enumeration. Like the other sequence classes, it does no
			/// work until it is enumerated.
			/// </summary>
			public seq184_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
		}
		#endregion
	}
}
