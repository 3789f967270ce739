/*
 * Builds trees of mapping nodes lazily through hand-rolled state-machine enumerators: each
 * sequence class stores the values handed to its constructor, and its GetEnumerator returns an
 * Enumerator that keeps a back reference to that sequence. Each MoveNext in these enumerators
 * emits one item chosen by an integer state, stepping from 1 to a last state and then to 0, after
 * which MoveNext returns false. The four-step sequence creates an attribute, passes a stored node
 * through, and builds two elements whose contents are themselves such sequences. A child sequence
 * object is therefore only constructed when its parent's enumerator reaches that step.
 * seq1114_seq_ turns one name and a list of nodes into a run of same-named elements, each built
 * from a shared first node plus one node of its own.
 */
namespace XmlToDataSet {
	public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
		private partial class seq1113_seq_ : System.Collections.IEnumerable {
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				/// <summary>
				/// Starts at 1 so the first MoveNext emits the first step; 0 means finished, and
				/// the value held before a MoveNext names the item that call will produce.
				/// </summary>
				private int state = 1;

				/// <summary>
				/// Keeps the owning sequence itself rather than copies of its values, so each step
				/// reads that object's fields at the moment the step runs.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_4.seq1113_seq_ closure) {
					this.closure = closure;
				}

				/// <summary>
				/// Sets state to 0, the finished value, not back to 1, so MoveNext returns false
				/// after a Reset. Enumerating again needs a new enumerator from the sequence's
				/// GetEnumerator. Position goes back to 0.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Counts the items emitted so far: it is 1 after the call that yields the first
				/// item, and it stays at 4 after the end because the call that returns false does
				/// not increment it.
				/// </summary>
				public int Position {
					get { return pos; }
				}

				/// <summary>
				/// Holds the item from the latest call that returned true; the call that returns
				/// false leaves it untouched, so it still shows the last item after the end.
				/// </summary>
				public object Current {
					get { return current; }
				}

				/// <summary>
				/// Emits one of four items per call: state 1 an attribute, state 2 a stored node,
				/// and states 3 and 4 two elements with the same name but different content. A
				/// fifth call returns false.
				/// </summary>
				public bool MoveNext() {
					// Checked before the switch so a finished enumerator changes nothing, leaving
					// current and pos as they were.
					if (state == 0)
						return false;
					// The switch only picks the item; the state step and the pos increment after
					// it run whichever case matched.
					switch (state) {
					case 1:
						// Builds an attribute named by var1_create_qname whose value is the fixed
						// text passed through Core.Box.
						current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("BFLA"));
						break;
					case 2:
						// Hands the stored node out as the item itself, with no wrapping in this
						// method.
						current = closure.var2_create_element_qname;
						break;
					case 3:
						// Wraps a new seq1114_seq_ in an element named var3_create_qname. Argument
						// order matters: seq1114_seq_ takes var4 as its cell name, var5 as the
						// node shared by every cell, and var6 through var46 as the 41 per-cell
						// nodes, one per state.
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq1114_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname));
						break;
					case 4:
						// Uses the same element name as state 3, but the content comes from
						// seq1156_join. Its argument list begins with var47 and, compared with
						// state 3, leaves out var5 and puts var48 right after var6, so moving an
						// argument changes which node lands in which slot.
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_4.seq1156_join(closure.var47_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var48_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname));
						break;
					}
					// After state 4 the state becomes 0 so the next call ends the sequence;
					// otherwise it steps to the next case. The states run 1, 2, 3, 4, then 0.
					state = state == 4 ? 0 : state + 1;
					// Incremented only on calls that return true, so it always equals the number
					// of items produced.
					pos++;
					return true;
				}

				/// <summary>
				/// The enumerator holds nothing that needs releasing, so Dispose does no work.
				/// </summary>
				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Produces 41 elements that all carry one name. Each element's content sequence is built
		/// from the first stored node together with one further stored node, taken in field order.
		/// </summary>
		private class seq1114_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// The name given to every element that Cell creates.
			/// </summary>
			private Altova.Types.QName var1_create_qname;
			/// <summary>
			/// Handed as the first argument to each of the 41 content sequences.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// var3 through var43 each feed exactly one state: state n uses var(n+2), so var3 goes
			/// to state 1 and var43 to state 41.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_create_attribute_qname;
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Mapforce.IMFNode var5_create_attribute_qname;
			private Altova.Mapforce.IMFNode var6_create_attribute_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var8_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var10_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var12_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var14_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var16_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var18_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var20_create_attribute_qname;
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private Altova.Mapforce.IMFNode var22_create_attribute_qname;
			private Altova.Mapforce.IMFNode var23_create_attribute_qname;
			private Altova.Mapforce.IMFNode var24_create_attribute_qname;
			private Altova.Mapforce.IMFNode var25_create_attribute_qname;
			private Altova.Mapforce.IMFNode var26_create_attribute_qname;
			private Altova.Mapforce.IMFNode var27_create_attribute_qname;
			private Altova.Mapforce.IMFNode var28_create_attribute_qname;
			private Altova.Mapforce.IMFNode var29_create_attribute_qname;
			private Altova.Mapforce.IMFNode var30_create_attribute_qname;
			private Altova.Mapforce.IMFNode var31_create_attribute_qname;
			private Altova.Mapforce.IMFNode var32_create_attribute_qname;
			private Altova.Mapforce.IMFNode var33_create_attribute_qname;
			private Altova.Mapforce.IMFNode var34_create_attribute_qname;
			private Altova.Mapforce.IMFNode var35_create_attribute_qname;
			private Altova.Mapforce.IMFNode var36_create_attribute_qname;
			private Altova.Mapforce.IMFNode var37_create_attribute_qname;
			private Altova.Mapforce.IMFNode var38_create_attribute_qname;
			private Altova.Mapforce.IMFNode var39_create_attribute_qname;
			private Altova.Mapforce.IMFNode var40_create_attribute_qname;
			private Altova.Mapforce.IMFNode var41_create_attribute_qname;
			private Altova.Mapforce.IMFNode var42_create_attribute_qname;
			private Altova.Mapforce.IMFNode var43_create_attribute_qname;

			/// <summary>
			/// Stores every argument unchanged; no argument is checked for null here.
			/// </summary>
			public seq1114_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var26_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var28_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var30_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var32_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var34_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var36_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var38_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var40_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var42_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname) {
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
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
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
				this.var24_create_attribute_qname = var24_create_attribute_qname;
				this.var25_create_attribute_qname = var25_create_attribute_qname;
				this.var26_create_attribute_qname = var26_create_attribute_qname;
				this.var27_create_attribute_qname = var27_create_attribute_qname;
				this.var28_create_attribute_qname = var28_create_attribute_qname;
				this.var29_create_attribute_qname = var29_create_attribute_qname;
				this.var30_create_attribute_qname = var30_create_attribute_qname;
				this.var31_create_attribute_qname = var31_create_attribute_qname;
				this.var32_create_attribute_qname = var32_create_attribute_qname;
				this.var33_create_attribute_qname = var33_create_attribute_qname;
				this.var34_create_attribute_qname = var34_create_attribute_qname;
				this.var35_create_attribute_qname = var35_create_attribute_qname;
				this.var36_create_attribute_qname = var36_create_attribute_qname;
				this.var37_create_attribute_qname = var37_create_attribute_qname;
				this.var38_create_attribute_qname = var38_create_attribute_qname;
				this.var39_create_attribute_qname = var39_create_attribute_qname;
				this.var40_create_attribute_qname = var40_create_attribute_qname;
				this.var41_create_attribute_qname = var41_create_attribute_qname;
				this.var42_create_attribute_qname = var42_create_attribute_qname;
				this.var43_create_attribute_qname = var43_create_attribute_qname;
			}

			/// <summary>
			/// Returns a fresh enumerator on each call, which is how to enumerate again, since
			/// Reset leaves an enumerator finished.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq1114_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				/// <summary>
				/// Back reference read on every step; the fields it reaches are those of the
				/// sequence instance that created this enumerator.
				/// </summary>
				private MappingMapToExcel_file_4.seq1114_seq_ closure;
				/// <summary>
				/// Same scheme as the other enumerators: 1 is the first step, 41 the last, 0
				/// finished.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1114_seq_ closure) {
					this.closure = closure;
				}

				/// <summary>
				/// As in the other enumerators, this leaves the enumerator finished rather than
				/// restarted.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}

				/// <summary>
				/// Equals the number of elements emitted, from 0 up to 41.
				/// </summary>
				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				/// <summary>
				/// Wraps content in an element named by closure.var1_create_qname, so every item
				/// this enumerator emits has the same element name and only the content differs
				/// between states.
				/// </summary>
				private object Cell(System.Collections.IEnumerable content) {
					return Altova.Functions.Core.CreateElement(closure.var1_create_qname, content);
				}

				/// <summary>
				/// Emits one element per call for states 1 to 41 and returns false on the 42nd
				/// call. The content type number is 1114 plus the state, so state 1 uses
				/// seq1115_seq_ and state 41 uses seq1155_seq_.
				/// </summary>
				public bool MoveNext() {
					if (state == 0)
						return false;
					// Read once per call, before the switch, because every case passes this same
					// shared node as the first content argument.
					Altova.Mapforce.IMFNode first = closure.var2_create_attribute_qname;
					switch (state) {
					// State 1 pairs the shared node with var3; each later case moves one field
					// along, keeping state n with var(n+2).
					case 1: current = Cell(new MappingMapToExcel_file_4.seq1115_seq_(first, closure.var3_create_attribute_qname)); break;
					case 2: current = Cell(new MappingMapToExcel_file_4.seq1116_seq_(first, closure.var4_create_attribute_qname)); break;
					case 3: current = Cell(new MappingMapToExcel_file_4.seq1117_seq_(first, closure.var5_create_attribute_qname)); break;
					case 4: current = Cell(new MappingMapToExcel_file_4.seq1118_seq_(first, closure.var6_create_attribute_qname)); break;
					case 5: current = Cell(new MappingMapToExcel_file_4.seq1119_seq_(first, closure.var7_create_attribute_qname)); break;
					case 6: current = Cell(new MappingMapToExcel_file_4.seq1120_seq_(first, closure.var8_create_attribute_qname)); break;
					case 7: current = Cell(new MappingMapToExcel_file_4.seq1121_seq_(first, closure.var9_create_attribute_qname)); break;
					case 8: current = Cell(new MappingMapToExcel_file_4.seq1122_seq_(first, closure.var10_create_attribute_qname)); break;
					case 9: current = Cell(new MappingMapToExcel_file_4.seq1123_seq_(first, closure.var11_create_attribute_qname)); break;
					case 10: current = Cell(new MappingMapToExcel_file_4.seq1124_seq_(first, closure.var12_create_attribute_qname)); break;
					case 11: current = Cell(new MappingMapToExcel_file_4.seq1125_seq_(first, closure.var13_create_attribute_qname)); break;
					case 12: current = Cell(new MappingMapToExcel_file_4.seq1126_seq_(first, closure.var14_create_attribute_qname)); break;
					case 13: current = Cell(new MappingMapToExcel_file_4.seq1127_seq_(first, closure.var15_create_attribute_qname)); break;
					case 14: current = Cell(new MappingMapToExcel_file_4.seq1128_seq_(first, closure.var16_create_attribute_qname)); break;
					case 15: current = Cell(new MappingMapToExcel_file_4.seq1129_seq_(first, closure.var17_create_attribute_qname)); break;
					case 16: current = Cell(new MappingMapToExcel_file_4.seq1130_seq_(first, closure.var18_create_attribute_qname)); break;
					case 17: current = Cell(new MappingMapToExcel_file_4.seq1131_seq_(first, closure.var19_create_attribute_qname)); break;
					case 18: current = Cell(new MappingMapToExcel_file_4.seq1132_seq_(first, closure.var20_create_attribute_qname)); break;
					case 19: current = Cell(new MappingMapToExcel_file_4.seq1133_seq_(first, closure.var21_create_attribute_qname)); break;
					case 20: current = Cell(new MappingMapToExcel_file_4.seq1134_seq_(first, closure.var22_create_attribute_qname)); break;
					case 21: current = Cell(new MappingMapToExcel_file_4.seq1135_seq_(first, closure.var23_create_attribute_qname)); break;
					case 22: current = Cell(new MappingMapToExcel_file_4.seq1136_seq_(first, closure.var24_create_attribute_qname)); break;
					case 23: current = Cell(new MappingMapToExcel_file_4.seq1137_seq_(first, closure.var25_create_attribute_qname)); break;
					case 24: current = Cell(new MappingMapToExcel_file_4.seq1138_seq_(first, closure.var26_create_attribute_qname)); break;
					case 25: current = Cell(new MappingMapToExcel_file_4.seq1139_seq_(first, closure.var27_create_attribute_qname)); break;
					case 26: current = Cell(new MappingMapToExcel_file_4.seq1140_seq_(first, closure.var28_create_attribute_qname)); break;
					case 27: current = Cell(new MappingMapToExcel_file_4.seq1141_seq_(first, closure.var29_create_attribute_qname)); break;
					case 28: current = Cell(new MappingMapToExcel_file_4.seq1142_seq_(first, closure.var30_create_attribute_qname)); break;
					case 29: current = Cell(new MappingMapToExcel_file_4.seq1143_seq_(first, closure.var31_create_attribute_qname)); break;
					case 30: current = Cell(new MappingMapToExcel_file_4.seq1144_seq_(first, closure.var32_create_attribute_qname)); break;
					case 31: current = Cell(new MappingMapToExcel_file_4.seq1145_seq_(first, closure.var33_create_attribute_qname)); break;
					case 32: current = Cell(new MappingMapToExcel_file_4.seq1146_seq_(first, closure.var34_create_attribute_qname)); break;
					case 33: current = Cell(new MappingMapToExcel_file_4.seq1147_seq_(first, closure.var35_create_attribute_qname)); break;
					case 34: current = Cell(new MappingMapToExcel_file_4.seq1148_seq_(first, closure.var36_create_attribute_qname)); break;
					case 35: current = Cell(new MappingMapToExcel_file_4.seq1149_seq_(first, closure.var37_create_attribute_qname)); break;
					case 36: current = Cell(new MappingMapToExcel_file_4.seq1150_seq_(first, closure.var38_create_attribute_qname)); break;
					case 37: current = Cell(new MappingMapToExcel_file_4.seq1151_seq_(first, closure.var39_create_attribute_qname)); break;
					case 38: current = Cell(new MappingMapToExcel_file_4.seq1152_seq_(first, closure.var40_create_attribute_qname)); break;
					case 39: current = Cell(new MappingMapToExcel_file_4.seq1153_seq_(first, closure.var41_create_attribute_qname)); break;
					case 40: current = Cell(new MappingMapToExcel_file_4.seq1154_seq_(first, closure.var42_create_attribute_qname)); break;
					// Last case: state 41 takes var43, the final stored node, so the field list
					// and the case list have to grow together.
					case 41: current = Cell(new MappingMapToExcel_file_4.seq1155_seq_(first, closure.var43_create_attribute_qname)); break;
					}
					// Ends after state 41. If this bound were raised without adding cases, no case
					// would match the extra states, and MoveNext would return true with the
					// previous element still in current.
					state = state == 41 ? 0 : state + 1;
					pos++;
					return true;
				}

				/// <summary>
				/// The enumerator holds nothing that needs releasing, so Dispose does no work.
				/// </summary>
				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Yields exactly three items: the two stored nodes in constructor order, then a fixed text
		/// string.
		/// </summary>
		private class seq1115_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			/// <summary>
			/// The first argument is the node seq1114_seq_ shares across all cells, the second the
			/// node of state 1 (var3).
			/// </summary>
			public seq1115_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Returns a new Enumerator over this instance each time it is called.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq1115_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1115_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1115_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				/// <summary>
				/// Call 1 returns the first node, call 2 the second node and call 3 the text. Call
				/// 4 returns false, with current still holding the text and Position at 3.
				/// </summary>
				public bool MoveNext() {
					if (state == 0)
						return false;
					switch (state) {
					case 1: current = closure.var1_create_attribute_qname; break;
					case 2: current = closure.var2_create_attribute_qname; break;
					// A plain string literal rather than a node, so the items of this sequence are
					// of mixed types behind the object-typed Current.
					case 3: current = "HP1"; break;
					}
					// Three is the last state here; after it the enumerator is finished.
					state = state == 3 ? 0 : state + 1;
					pos++;
					return true;
				}

				public void Dispose() {
				}
			}
		}

		/// <summary>
		/// Same shape as seq1115_seq_ and differs only in the fixed text of its third item;
		/// seq1114_seq_ uses it for state 2, with var4 as the second node.
		/// </summary>
		private class seq1116_seq_ : System.Collections.IEnumerable {
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1116_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq1116_seq_.Enumerator(this);
			}

			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1116_seq_ closure;
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1116_seq_ closure) {
					this.closure = closure;
				}

				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}

				public bool MoveNext() {
					if (state == 0)
						return false;
					switch (state) {
					case 1: current = closure.var1_create_attribute_qname; break;
					case 2: current = closure.var2_create_attribute_qname; break;
					// This literal is the only thing that tells this sequence's output apart from
					// seq1115_seq_.
					case 3: current = "HP2"; break;
					}
					// Finishes after the third item, exactly as in seq1115_seq_.
					state = state == 3 ? 0 : state + 1;
					pos++;
					return true;
				}

				public void Dispose() {
				}
			}
		}

		private partial class seq1117_seq_ : System.Collections.IEnumerable {
			/// <summary>
			/// Receives the shared node from seq1114_seq_; the second field receives var5, the node
			/// of state 3.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;

			public seq1117_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}

			/// <summary>
			/// Returns a new Enumerator over this instance each time it is called.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() {
				return new MappingMapToExcel_file_4.seq1117_seq_.Enumerator(this);
			}

			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
				private object current;
				private int pos;
				private MappingMapToExcel_file_4.seq1117_seq_ closure;
				/// <summary>
				/// Starts at the first step; Reset below sets it to the finished value 0.
				/// </summary>
				private int state = 1;

				public Enumerator(MappingMapToExcel_file_4.seq1117_seq_ closure) {
					this.closure = closure;
				}

				/// <summary>
				/// Leaves the enumerator finished rather than restarted, with the count back at 0.
				/// </summary>
				public void Reset() {
					state = 0;
					pos = 0;
				}

				public int Position {
					get { return pos; }
				}

				public object Current {
					get { return current; }
				}
			}
		}
	}
}
