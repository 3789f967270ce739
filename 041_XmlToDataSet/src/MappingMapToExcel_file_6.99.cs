/*
 * Builds a run of 71 XML elements on demand, and each element is made from one shared name and a
 * three-item content sequence. The enumerator of seq1223_seq_ walks a numbered state field. Each
 * MoveNext call passes closure.var1_create_qname and a new content sequence to XF.CreateElement,
 * then advances the state by one until the last case sets it to 0. Each content sequence class
 * (seq1224_seq_ onward) stores two IMFNode values from its constructor and yields them in order,
 * followed by its own fixed string. Nothing is built until a caller enumerates, and each new pass
 * calls XF.CreateElement again for every step.
 */
namespace XmlToDataSet
{
	using System.Collections;
	using Altova;
	using Altova.Mapforce;
	using XF = Altova.Functions.Core;
	
	public partial class MappingMapToExcel_file_6 : TraceProvider
	{
		private partial class seq1223_seq_ : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Yields one element per call, in a fixed order of 71. State 1 uses seq1224_seq_,
				/// state 2 uses seq1225_seq_, and so on up to state 71 with seq1294_seq_. Every
				/// CreateElement call gets the same closure.var1_create_qname as its first
				/// argument. Every content sequence gets closure.var2_create_attribute_qname as its
				/// first node, and only the second node changes, from var3 up to var73. Example:
				/// the tenth call runs case 10, which pairs var2 with var12 through seq1233_seq_,
				/// leaves state at 11 and leaves pos at 10.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 marks the end of the sequence. Each state from 1 to 71 matches one
					// case below, and that case returns at once, so for those states the loop body
					// runs once per call.
					while (state != 0)
					{
						switch (state)
						{
							// State 1 is where a new enumerator starts, so the first MoveNext
							// lands here. The state is set before CreateElement is called, so if
							// that call throws, the state has already moved on to 2.
							case 1:
								state = 2;
								// The content sequence is only handed to XF.CreateElement as an
								// IEnumerable; it is not walked here. Each GetEnumerator call on
								// it starts again at its first node, because the nested enumerator
								// begins at state 1.
								current = XF.CreateElement(closure.var1_create_qname, new seq1224_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
								// pos counts the elements handed out so far, so after this case it
								// is 1 and Current holds the element just built.
								pos++;
								return true;
							case 2:
								state = 3;
								current = XF.CreateElement(closure.var1_create_qname, new seq1225_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
								pos++;
								return true;
							case 3:
								state = 4;
								current = XF.CreateElement(closure.var1_create_qname, new seq1226_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
								pos++;
								return true;
							case 4:
								state = 5;
								current = XF.CreateElement(closure.var1_create_qname, new seq1227_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
								pos++;
								return true;
							case 5:
								state = 6;
								current = XF.CreateElement(closure.var1_create_qname, new seq1228_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
								pos++;
								return true;
							case 6:
								state = 7;
								current = XF.CreateElement(closure.var1_create_qname, new seq1229_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
								pos++;
								return true;
							case 7:
								state = 8;
								current = XF.CreateElement(closure.var1_create_qname, new seq1230_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
								pos++;
								return true;
							case 8:
								state = 9;
								current = XF.CreateElement(closure.var1_create_qname, new seq1231_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
								pos++;
								return true;
							case 9:
								state = 10;
								current = XF.CreateElement(closure.var1_create_qname, new seq1232_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
								pos++;
								return true;
							case 10:
								state = 11;
								current = XF.CreateElement(closure.var1_create_qname, new seq1233_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
								pos++;
								return true;
							// The final case sets state to 0 rather than 72. After the 71st
							// element the while loop is skipped and the next MoveNext returns
							// false.
							case 11:
								state = 12;
								current = XF.CreateElement(closure.var1_create_qname, new seq1234_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
								pos++;
								return true;
							case 12:
								state = 13;
								current = XF.CreateElement(closure.var1_create_qname, new seq1235_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
								pos++;
								return true;
							case 13:
								state = 14;
								current = XF.CreateElement(closure.var1_create_qname, new seq1236_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
								pos++;
								return true;
							case 14:
								state = 15;
								current = XF.CreateElement(closure.var1_create_qname, new seq1237_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
								pos++;
								return true;
							case 15:
								state = 16;
								current = XF.CreateElement(closure.var1_create_qname, new seq1238_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
								pos++;
								return true;
							case 16:
								state = 17;
								current = XF.CreateElement(closure.var1_create_qname, new seq1239_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
								pos++;
								return true;
							case 17:
								state = 18;
								current = XF.CreateElement(closure.var1_create_qname, new seq1240_seq_(closure.var2_create_attribute_qname, closure.var19_create_attribute_qname));
								pos++;
								return true;
							case 18:
								state = 19;
								current = XF.CreateElement(closure.var1_create_qname, new seq1241_seq_(closure.var2_create_attribute_qname, closure.var20_create_attribute_qname));
								pos++;
								return true;
							case 19:
								state = 20;
								current = XF.CreateElement(closure.var1_create_qname, new seq1242_seq_(closure.var2_create_attribute_qname, closure.var21_create_attribute_qname));
								pos++;
								return true;
							case 20:
								state = 21;
								current = XF.CreateElement(closure.var1_create_qname, new seq1243_seq_(closure.var2_create_attribute_qname, closure.var22_create_attribute_qname));
								pos++;
								return true;
							case 21:
								state = 22;
								current = XF.CreateElement(closure.var1_create_qname, new seq1244_seq_(closure.var2_create_attribute_qname, closure.var23_create_attribute_qname));
								pos++;
								return true;
							case 22:
								state = 23;
								current = XF.CreateElement(closure.var1_create_qname, new seq1245_seq_(closure.var2_create_attribute_qname, closure.var24_create_attribute_qname));
								pos++;
								return true;
							case 23:
								state = 24;
								current = XF.CreateElement(closure.var1_create_qname, new seq1246_seq_(closure.var2_create_attribute_qname, closure.var25_create_attribute_qname));
								pos++;
								return true;
							case 24:
								state = 25;
								current = XF.CreateElement(closure.var1_create_qname, new seq1247_seq_(closure.var2_create_attribute_qname, closure.var26_create_attribute_qname));
								pos++;
								return true;
							case 25:
								state = 26;
								current = XF.CreateElement(closure.var1_create_qname, new seq1248_seq_(closure.var2_create_attribute_qname, closure.var27_create_attribute_qname));
								pos++;
								return true;
							case 26:
								state = 27;
								current = XF.CreateElement(closure.var1_create_qname, new seq1249_seq_(closure.var2_create_attribute_qname, closure.var28_create_attribute_qname));
								pos++;
								return true;
							case 27:
								state = 28;
								current = XF.CreateElement(closure.var1_create_qname, new seq1250_seq_(closure.var2_create_attribute_qname, closure.var29_create_attribute_qname));
								pos++;
								return true;
							case 28:
								state = 29;
								current = XF.CreateElement(closure.var1_create_qname, new seq1251_seq_(closure.var2_create_attribute_qname, closure.var30_create_attribute_qname));
								pos++;
								return true;
							case 29:
								state = 30;
								current = XF.CreateElement(closure.var1_create_qname, new seq1252_seq_(closure.var2_create_attribute_qname, closure.var31_create_attribute_qname));
								pos++;
								return true;
							case 30:
								state = 31;
								current = XF.CreateElement(closure.var1_create_qname, new seq1253_seq_(closure.var2_create_attribute_qname, closure.var32_create_attribute_qname));
								pos++;
								return true;
							case 31:
								state = 32;
								current = XF.CreateElement(closure.var1_create_qname, new seq1254_seq_(closure.var2_create_attribute_qname, closure.var33_create_attribute_qname));
								pos++;
								return true;
							case 32:
								state = 33;
								current = XF.CreateElement(closure.var1_create_qname, new seq1255_seq_(closure.var2_create_attribute_qname, closure.var34_create_attribute_qname));
								pos++;
								return true;
							case 33:
								state = 34;
								current = XF.CreateElement(closure.var1_create_qname, new seq1256_seq_(closure.var2_create_attribute_qname, closure.var35_create_attribute_qname));
								pos++;
								return true;
							case 34:
								state = 35;
								current = XF.CreateElement(closure.var1_create_qname, new seq1257_seq_(closure.var2_create_attribute_qname, closure.var36_create_attribute_qname));
								pos++;
								return true;
							case 35:
								state = 36;
								current = XF.CreateElement(closure.var1_create_qname, new seq1258_seq_(closure.var2_create_attribute_qname, closure.var37_create_attribute_qname));
								pos++;
								return true;
							case 36:
								state = 37;
								current = XF.CreateElement(closure.var1_create_qname, new seq1259_seq_(closure.var2_create_attribute_qname, closure.var38_create_attribute_qname));
								pos++;
								return true;
							case 37:
								state = 38;
								current = XF.CreateElement(closure.var1_create_qname, new seq1260_seq_(closure.var2_create_attribute_qname, closure.var39_create_attribute_qname));
								pos++;
								return true;
							case 38:
								state = 39;
								current = XF.CreateElement(closure.var1_create_qname, new seq1261_seq_(closure.var2_create_attribute_qname, closure.var40_create_attribute_qname));
								pos++;
								return true;
							case 39:
								state = 40;
								current = XF.CreateElement(closure.var1_create_qname, new seq1262_seq_(closure.var2_create_attribute_qname, closure.var41_create_attribute_qname));
								pos++;
								return true;
							case 40:
								state = 41;
								current = XF.CreateElement(closure.var1_create_qname, new seq1263_seq_(closure.var2_create_attribute_qname, closure.var42_create_attribute_qname));
								pos++;
								return true;
							case 41:
								state = 42;
								current = XF.CreateElement(closure.var1_create_qname, new seq1264_seq_(closure.var2_create_attribute_qname, closure.var43_create_attribute_qname));
								pos++;
								return true;
							case 42:
								state = 43;
								current = XF.CreateElement(closure.var1_create_qname, new seq1265_seq_(closure.var2_create_attribute_qname, closure.var44_create_attribute_qname));
								pos++;
								return true;
							case 43:
								state = 44;
								current = XF.CreateElement(closure.var1_create_qname, new seq1266_seq_(closure.var2_create_attribute_qname, closure.var45_create_attribute_qname));
								pos++;
								return true;
							case 44:
								state = 45;
								current = XF.CreateElement(closure.var1_create_qname, new seq1267_seq_(closure.var2_create_attribute_qname, closure.var46_create_attribute_qname));
								pos++;
								return true;
							case 45:
								state = 46;
								current = XF.CreateElement(closure.var1_create_qname, new seq1268_seq_(closure.var2_create_attribute_qname, closure.var47_create_attribute_qname));
								pos++;
								return true;
							case 46:
								state = 47;
								current = XF.CreateElement(closure.var1_create_qname, new seq1269_seq_(closure.var2_create_attribute_qname, closure.var48_create_attribute_qname));
								pos++;
								return true;
							case 47:
								state = 48;
								current = XF.CreateElement(closure.var1_create_qname, new seq1270_seq_(closure.var2_create_attribute_qname, closure.var49_create_attribute_qname));
								pos++;
								return true;
							case 48:
								state = 49;
								current = XF.CreateElement(closure.var1_create_qname, new seq1271_seq_(closure.var2_create_attribute_qname, closure.var50_create_attribute_qname));
								pos++;
								return true;
							case 49:
								state = 50;
								current = XF.CreateElement(closure.var1_create_qname, new seq1272_seq_(closure.var2_create_attribute_qname, closure.var51_create_attribute_qname));
								pos++;
								return true;
							case 50:
								state = 51;
								current = XF.CreateElement(closure.var1_create_qname, new seq1273_seq_(closure.var2_create_attribute_qname, closure.var52_create_attribute_qname));
								pos++;
								return true;
							case 51:
								state = 52;
								current = XF.CreateElement(closure.var1_create_qname, new seq1274_seq_(closure.var2_create_attribute_qname, closure.var53_create_attribute_qname));
								pos++;
								return true;
							case 52:
								state = 53;
								current = XF.CreateElement(closure.var1_create_qname, new seq1275_seq_(closure.var2_create_attribute_qname, closure.var54_create_attribute_qname));
								pos++;
								return true;
							case 53:
								state = 54;
								current = XF.CreateElement(closure.var1_create_qname, new seq1276_seq_(closure.var2_create_attribute_qname, closure.var55_create_attribute_qname));
								pos++;
								return true;
							case 54:
								state = 55;
								current = XF.CreateElement(closure.var1_create_qname, new seq1277_seq_(closure.var2_create_attribute_qname, closure.var56_create_attribute_qname));
								pos++;
								return true;
							case 55:
								state = 56;
								current = XF.CreateElement(closure.var1_create_qname, new seq1278_seq_(closure.var2_create_attribute_qname, closure.var57_create_attribute_qname));
								pos++;
								return true;
							case 56:
								state = 57;
								current = XF.CreateElement(closure.var1_create_qname, new seq1279_seq_(closure.var2_create_attribute_qname, closure.var58_create_attribute_qname));
								pos++;
								return true;
							case 57:
								state = 58;
								current = XF.CreateElement(closure.var1_create_qname, new seq1280_seq_(closure.var2_create_attribute_qname, closure.var59_create_attribute_qname));
								pos++;
								return true;
							case 58:
								state = 59;
								current = XF.CreateElement(closure.var1_create_qname, new seq1281_seq_(closure.var2_create_attribute_qname, closure.var60_create_attribute_qname));
								pos++;
								return true;
							case 59:
								state = 60;
								current = XF.CreateElement(closure.var1_create_qname, new seq1282_seq_(closure.var2_create_attribute_qname, closure.var61_create_attribute_qname));
								pos++;
								return true;
							case 60:
								state = 61;
								current = XF.CreateElement(closure.var1_create_qname, new seq1283_seq_(closure.var2_create_attribute_qname, closure.var62_create_attribute_qname));
								pos++;
								return true;
							case 61:
								state = 62;
								current = XF.CreateElement(closure.var1_create_qname, new seq1284_seq_(closure.var2_create_attribute_qname, closure.var63_create_attribute_qname));
								pos++;
								return true;
							case 62:
								state = 63;
								current = XF.CreateElement(closure.var1_create_qname, new seq1285_seq_(closure.var2_create_attribute_qname, closure.var64_create_attribute_qname));
								pos++;
								return true;
							case 63:
								state = 64;
								current = XF.CreateElement(closure.var1_create_qname, new seq1286_seq_(closure.var2_create_attribute_qname, closure.var65_create_attribute_qname));
								pos++;
								return true;
							case 64:
								state = 65;
								current = XF.CreateElement(closure.var1_create_qname, new seq1287_seq_(closure.var2_create_attribute_qname, closure.var66_create_attribute_qname));
								pos++;
								return true;
							case 65:
								state = 66;
								current = XF.CreateElement(closure.var1_create_qname, new seq1288_seq_(closure.var2_create_attribute_qname, closure.var67_create_attribute_qname));
								pos++;
								return true;
							case 66:
								state = 67;
								current = XF.CreateElement(closure.var1_create_qname, new seq1289_seq_(closure.var2_create_attribute_qname, closure.var68_create_attribute_qname));
								pos++;
								return true;
							case 67:
								state = 68;
								current = XF.CreateElement(closure.var1_create_qname, new seq1290_seq_(closure.var2_create_attribute_qname, closure.var69_create_attribute_qname));
								pos++;
								return true;
							case 68:
								state = 69;
								current = XF.CreateElement(closure.var1_create_qname, new seq1291_seq_(closure.var2_create_attribute_qname, closure.var70_create_attribute_qname));
								pos++;
								return true;
							case 69:
								state = 70;
								current = XF.CreateElement(closure.var1_create_qname, new seq1292_seq_(closure.var2_create_attribute_qname, closure.var71_create_attribute_qname));
								pos++;
								return true;
							case 70:
								state = 71;
								current = XF.CreateElement(closure.var1_create_qname, new seq1293_seq_(closure.var2_create_attribute_qname, closure.var72_create_attribute_qname));
								pos++;
								return true;
							case 71:
								state = 0;
								// The last element pairs var2 with var73 through seq1294_seq_,
								// which closes the run with pos at 71.
								current = XF.CreateElement(closure.var1_create_qname, new seq1294_seq_(closure.var2_create_attribute_qname, closure.var73_create_attribute_qname));
								pos++;
								return true;
						}
					}
					// Reached once state is 0, which happens after the 71st element and on every
					// call after it. Calls past the end keep returning false and leave pos and
					// Current as they were.
					return false;
				}
				
				/// <summary>
				/// Holds nothing that needs releasing, so disposing leaves state, pos and Current
				/// untouched.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// A three-item sequence: the two IMFNode values given to the constructor, then the string
		/// "ProfBfrTaxPL". The first case of seq1223's enumerator builds it, passing var2 and var3
		/// from that closure.
		/// </summary>
		private class seq1224_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// First node yielded. Every case in seq1223 passes the same
			/// closure.var2_create_attribute_qname here, so all sibling sequences in the run start
			/// with the same reference.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Second node yielded, and the one input that differs between the sibling sequences;
			/// here it is var3 from the seq1223 closure.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Stores both nodes by reference without checking them. A null is kept as it is and
			/// later comes back as a null Current at that step.
			/// </summary>
			public seq1224_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Returns a new enumerator on each call, all reading this instance as their closure.
			/// Several passes can run side by side, each with its own state and pos.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// Walks the three items with a state counter rather than a stored list. State 1 is the
			/// start and state 0 is the end.
			/// </summary>
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// The last item yielded. It is null before the first MoveNext, and after the end
				/// it still holds the string from the final step.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items yielded so far: 1, 2 and 3 after each successful MoveNext, and it
				/// stays at 3 after the end.
				/// </summary>
				private int pos = 0;
				/// <summary>
				/// The sequence whose fields are read at each step. The nodes are fetched when the
				/// step runs, not when the enumerator is created.
				/// </summary>
				private seq1224_seq_ closure;
				/// <summary>
				/// Selects the next item: 1 for the first node, 2 for the second node, 3 for the
				/// string, and 0 once all three are out.
				/// </summary>
				private int state = 1;
				
				public Enumerator(seq1224_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to the end value 0, not to the start value 1, and clears pos. After
				/// this, MoveNext returns false and Position reads 0.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Reports pos, so a caller can tell how far the pass has gone without counting.
				/// </summary>
				public int Position
				{
					get {return pos;}
				}
				
				/// <summary>
				/// Returns the stored item without moving the enumerator. Reading it before the
				/// first MoveNext gives null.
				/// </summary>
				public object Current
				{
					get {return current;}
				}
				
				/// <summary>
				/// Trace of one full pass: the first call yields the first node and sets state to
				/// 2, and the second yields the second node and sets state to 3. The third call
				/// yields the string and sets state to 0, and the fourth returns false. Each case
				/// returns at once, so one call moves exactly one step.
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
							// The fixed string comes last, after both nodes, so CreateElement sees
							// the order node, node, text.
							case 3:
								state = 0;
								current = "ProfBfrTaxPL";
								pos++;
								return true;
						}
					}
					// Returned once all three items are out or after Reset; Current keeps its last
					// value.
					return false;
				}
				
				/// <summary>
				/// Nothing is held that needs releasing.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Same shape as seq1224_seq_, but it ends with "NetPLFromSpecBus". The second case of
		/// seq1223's enumerator builds it, with var4 as the second node.
		/// </summary>
		private class seq1225_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Keeps both nodes for the enumerator: the shared var2 first, then var4 from the
			/// seq1223 closure.
			/// </summary>
			public seq1225_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private int pos = 0;
				private seq1225_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1225_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					// Ends the pass rather than restarting it. A fresh pass needs a new call to
					// GetEnumerator, which starts again at state 1.
					state = 0;
					pos = 0;
				}
				
				public int Position
				{
					get {return pos;}
				}
				
				public object Current
				{
					get {return current;}
				}
				
				/// <summary>
				/// Same three steps as seq1224_seq_, yielding node, node, then this class's own
				/// string; a fourth call returns false.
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
								current = "NetPLFromSpecBus";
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
		/// Built by the third case of seq1223's enumerator with var5 as its second node. Its last
		/// item is "NetPLFromSpecifiedBus", a different string from seq1225_seq_'s even though the
		/// nodes follow the same pattern.
		/// </summary>
		private class seq1226_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Both nodes are kept exactly as given, and the enumerator yields them in constructor
			/// order.
			/// </summary>
			public seq1226_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private int pos = 0;
				private seq1226_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1226_seq_ closure)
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
					get {return pos;}
				}
				
				public object Current
				{
					get {return current;}
				}
				
				public bool MoveNext()
				{
					// At state 0 the loop and switch are skipped and false comes back, which
					// covers both the normal end and the state after Reset.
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
								current = "NetPLFromSpecifiedBus";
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
		/// Built by the fourth case of seq1223's enumerator with var6 as its second node. It ends
		/// with the string "IncRecCredPLOthHeads".
		/// </summary>
		private class seq1227_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// The order of the parameters sets the order of output: the first argument is yielded
			/// at step 1 and the second at step 2.
			/// </summary>
			public seq1227_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private int pos = 0;
				private seq1227_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1227_seq_ closure)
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
					get {return pos;}
				}
				
				public object Current
				{
					get {return current;}
				}
				
				/// <summary>
				/// Three calls yield the two nodes and the string, and any call after that returns
				/// false without touching pos.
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
								current = "IncRecCredPLOthHeads";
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
		/// Built by the fifth case of seq1223's enumerator with var7 as its second node. It ends
		/// with the string "PLUs44sChapXIIG".
		/// </summary>
		private class seq1228_seq_ : System.Collections.IEnumerable
		{
			private IMFNode var1_create_attribute_qname;
			private IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Stores the shared var2 and this element's var7 for the enumerator to read at steps 1
			/// and 2.
			/// </summary>
			public seq1228_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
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
				private int pos = 0;
				private seq1228_seq_ closure;
				private int state = 1;
				
				public Enumerator(seq1228_seq_ closure)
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
					get {return pos;}
				}
				
				public object Current
				{
					get {return current;}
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
							// The final step sets state to 0 before yielding the string, so the
							// next call falls straight through to return false.
							case 3:
								state = 0;
								current = "PLUs44sChapXIIG";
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
		
		private partial class seq1229_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Receives the shared var2 from the seq1223 closure, like every sibling sequence.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Receives var8 from the seq1223 closure, passed in by the sixth case.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// Stores both nodes by reference; the sixth case of seq1223's enumerator creates a new
			/// instance on each pass.
			/// </summary>
			public seq1229_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			
			/// <summary>
			/// Hands this instance to a new Enumerator on each call, so that Enumerator reads the
			/// two nodes stored here.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
	}
}
