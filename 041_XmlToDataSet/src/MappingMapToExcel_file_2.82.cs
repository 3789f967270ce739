/*
 * Builds a lazy sequence of new elements by running 47 filter sequences one after another over the
 * same closure value, var1_filter_elements_qname, and joining their results. MoveNext is a
 * resumable state machine. The switch handles the steps between stages: it opens a stage's filter
 * enumerator, or disposes a finished one and moves on. The if blocks after the switch pull the
 * next node from whichever enumerator is open. For every node pulled, Core.CreateElement builds an
 * element named by closure.var3_create_qname. Its content is a stage-specific seq*_seq_ sequence
 * built from that stage's attribute qname, the shared closure.var5_create_qname and the node.
 * Stages run strictly in order, and each stage's enumerator is created only when the stage is
 * reached and disposed before the next stage creates its own.
 */
using System.Collections.Generic;
using System.Web;
using System.Xml.Schema;
using Altova.Types;
using Altova.Functions;
using System.Collections;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq893_join : IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Returns true with current set to one new element, or false once all 47 stages
				/// are used up. A single call may pass through many stages that yield nothing
				/// before it returns. Each stage occupies five state numbers. For a stage beginning
				/// at s, state s opens the filter, s+2 iterates it, s+3 disposes it, and s+5 is
				/// where the next stage begins; s+1 and s+4 are not handled by any branch here. For
				/// example, the tenth stage begins at 46, iterates at 48, disposes at 49 and hands
				/// over to 51.
				/// </summary>
				public bool MoveNext()
				{
					// Each branch below either stores a new state and continues, or returns.
					// Reaching state 0 ends the loop, so a call made after the sequence has
					// finished falls straight through to the final return false.
					while( state != 0)
					{
						// Only the transitional states (opening and disposing) have cases here.
						// The iterating states 3, 8, 13 and so on up to 233 match no case, so the
						// switch is skipped and control reaches the if blocks below.
						switch( state) 
						{
							// Stage 1. state is set to the iterating value 3 before the existence
							// check, so if the check passes, the continue lands in the if block
							// for state 3.
							case 1:
								state = 3;
								// When Core.Exists returns false, the state is overwritten with 6,
								// the start of stage 2. The dispose step 4 is skipped as well,
								// because no enumerator was created for this stage.
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 6; continue; }
								// The filter enumerator is created only at this point, so nothing
								// from this filter is evaluated until the stage is actually
								// reached by the caller's pulls.
								var2_filter = (new seq894_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							// Reached only after var2_filter.MoveNext returns false. The finished
							// enumerator is disposed through MFEnumerator.Dispose and the field is
							// cleared before stage 2 opens its own enumerator at state 6.
							case 4:
								state = 6;
								Altova.Mapforce.MFEnumerator.Dispose( var2_filter);
								// Setting the field to null after disposal means no finished
								// enumerator stays referenced once the stage is over.
								var2_filter = null;
								continue;
							// Stage 2 runs the existence check again on the same closure value
							// instead of reusing stage 1's result, so each stage decides for
							// itself whether to open its filter. This stage uses seq896_filter,
							// iterated at 8 and disposed at 9.
							case 6:
								state = 8;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 11; continue; }
								var6_filter = (new seq896_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							// Stage 2's cleanup. The continue goes straight on to state 11, so one
							// call can close stage 2 and start stage 3 without returning.
							case 9:
								state = 11;
								Altova.Mapforce.MFEnumerator.Dispose( var6_filter);
								var6_filter = null;
								continue;
							// Worked trace across a boundary: suppose stage 2's filter yields one
							// node. One call goes from state 6 to 8 and returns that element. The
							// next call finds MoveNext false at 8, goes to 9 to dispose, then
							// reaches this case at 11, then 13, where stage 3's filter is tried,
							// all within that same call.
							case 11:
								state = 13;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 16; continue; }
								var8_filter = (new seq899_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 14:
								state = 16;
								Altova.Mapforce.MFEnumerator.Dispose( var8_filter);
								var8_filter = null;
								continue;
							// Stage 4 begins at 16 = 5×4−4. The same formula gives the start of
							// any stage n, and its iterating state is two higher, here 18 for
							// var10_filter.
							case 16:
								state = 18;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 21; continue; }
								var10_filter = (new seq902_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 19:
								state = 21;
								Altova.Mapforce.MFEnumerator.Dispose( var10_filter);
								var10_filter = null;
								continue;
							case 21:
								state = 23;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 26; continue; }
								var12_filter = (new seq904_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 24:
								state = 26;
								Altova.Mapforce.MFEnumerator.Dispose( var12_filter);
								var12_filter = null;
								continue;
							case 26:
								state = 28;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 31; continue; }
								var14_filter = (new seq906_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 29:
								state = 31;
								Altova.Mapforce.MFEnumerator.Dispose( var14_filter);
								var14_filter = null;
								continue;
							case 31:
								state = 33;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 36; continue; }
								var16_filter = (new seq909_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 34:
								state = 36;
								Altova.Mapforce.MFEnumerator.Dispose( var16_filter);
								var16_filter = null;
								continue;
							// Stage 8. From stage 2 on, the pattern only changes the filter type,
							// the enumerator field and the state numbers. The field number rises
							// by 2 per stage (var18 here, so var(2n+2) for stage n) and the states
							// rise by 5.
							case 36:
								state = 38;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 41; continue; }
								var18_filter = (new seq912_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 39:
								state = 41;
								Altova.Mapforce.MFEnumerator.Dispose( var18_filter);
								var18_filter = null;
								continue;
							case 41:
								state = 43;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 46; continue; }
								var20_filter = (new seq914_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 44:
								state = 46;
								Altova.Mapforce.MFEnumerator.Dispose( var20_filter);
								var20_filter = null;
								continue;
							case 46:
								state = 48;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 51; continue; }
								var22_filter = (new seq916_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 49:
								state = 51;
								Altova.Mapforce.MFEnumerator.Dispose( var22_filter);
								var22_filter = null;
								continue;
							case 51:
								state = 53;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 56; continue; }
								var24_filter = (new seq919_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 54:
								state = 56;
								Altova.Mapforce.MFEnumerator.Dispose( var24_filter);
								var24_filter = null;
								continue;
							// Stage 12 opens seq922_filter into var26_filter; it is iterated at
							// 58, disposed at 59, and stage 13 follows at 61. Each stage's exits
							// hard-code the next stage's start, so inserting or removing a stage
							// means renumbering every later state and every jump that targets it.
							case 56:
								state = 58;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 61; continue; }
								var26_filter = (new seq922_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 59:
								state = 61;
								Altova.Mapforce.MFEnumerator.Dispose( var26_filter);
								var26_filter = null;
								continue;
							case 61:
								state = 63;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 66; continue; }
								var28_filter = (new seq924_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 64:
								state = 66;
								Altova.Mapforce.MFEnumerator.Dispose( var28_filter);
								var28_filter = null;
								continue;
							case 66:
								state = 68;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 71; continue; }
								var30_filter = (new seq926_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 69:
								state = 71;
								Altova.Mapforce.MFEnumerator.Dispose( var30_filter);
								var30_filter = null;
								continue;
							case 71:
								state = 73;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 76; continue; }
								var32_filter = (new seq929_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 74:
								state = 76;
								Altova.Mapforce.MFEnumerator.Dispose( var32_filter);
								var32_filter = null;
								continue;
							// Stage 16. The order of stages fixes the order of the output: every
							// element built from seq932_filter's nodes comes after all elements
							// from stages 1 to 15 and before any from stage 17.
							case 76:
								state = 78;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 81; continue; }
								var34_filter = (new seq932_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 79:
								state = 81;
								Altova.Mapforce.MFEnumerator.Dispose( var34_filter);
								var34_filter = null;
								continue;
							case 81:
								state = 83;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 86; continue; }
								var36_filter = (new seq934_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 84:
								state = 86;
								Altova.Mapforce.MFEnumerator.Dispose( var36_filter);
								var36_filter = null;
								continue;
							case 86:
								state = 88;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 91; continue; }
								var38_filter = (new seq936_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 89:
								state = 91;
								Altova.Mapforce.MFEnumerator.Dispose( var38_filter);
								var38_filter = null;
								continue;
							case 91:
								state = 93;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 96; continue; }
								var40_filter = (new seq939_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 94:
								state = 96;
								Altova.Mapforce.MFEnumerator.Dispose( var40_filter);
								var40_filter = null;
								continue;
							// Stage 20 starts at 96 = 5×20−4. If the check fails, the jump to 101
							// skips both the iterating state 98 and the dispose state 99.
							case 96:
								state = 98;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 101; continue; }
								var42_filter = (new seq942_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 99:
								state = 101;
								Altova.Mapforce.MFEnumerator.Dispose( var42_filter);
								var42_filter = null;
								continue;
							case 101:
								state = 103;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 106; continue; }
								var44_filter = (new seq944_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							// Stage 21's dispose step. It runs only after var44_filter has been
							// opened and fully drained, never after a failed existence check,
							// because that path jumps past state 104.
							case 104:
								state = 106;
								Altova.Mapforce.MFEnumerator.Dispose( var44_filter);
								var44_filter = null;
								continue;
							case 106:
								state = 108;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 111; continue; }
								var46_filter = (new seq946_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 109:
								state = 111;
								Altova.Mapforce.MFEnumerator.Dispose( var46_filter);
								var46_filter = null;
								continue;
							case 111:
								state = 113;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 116; continue; }
								var48_filter = (new seq949_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 114:
								state = 116;
								Altova.Mapforce.MFEnumerator.Dispose( var48_filter);
								var48_filter = null;
								continue;
							// Stage 24: seq952_filter into var50_filter, iterated at 118 and
							// disposed at 119.
							case 116:
								state = 118;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 121; continue; }
								var50_filter = (new seq952_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 119:
								state = 121;
								Altova.Mapforce.MFEnumerator.Dispose( var50_filter);
								var50_filter = null;
								continue;
							case 121:
								state = 123;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 126; continue; }
								var52_filter = (new seq955_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 124:
								state = 126;
								Altova.Mapforce.MFEnumerator.Dispose( var52_filter);
								var52_filter = null;
								continue;
							case 126:
								state = 128;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 131; continue; }
								var54_filter = (new seq957_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 129:
								state = 131;
								Altova.Mapforce.MFEnumerator.Dispose( var54_filter);
								var54_filter = null;
								continue;
							case 131:
								state = 133;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 136; continue; }
								var56_filter = (new seq959_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 134:
								state = 136;
								Altova.Mapforce.MFEnumerator.Dispose( var56_filter);
								var56_filter = null;
								continue;
							// Stage 28. If the existence check fails here, control goes straight
							// to 141, the start of stage 29, and var58_filter is left untouched
							// for this pass.
							case 136:
								state = 138;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 141; continue; }
								var58_filter = (new seq962_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 139:
								state = 141;
								Altova.Mapforce.MFEnumerator.Dispose( var58_filter);
								var58_filter = null;
								continue;
							case 141:
								state = 143;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 146; continue; }
								var60_filter = (new seq965_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 144:
								state = 146;
								Altova.Mapforce.MFEnumerator.Dispose( var60_filter);
								var60_filter = null;
								continue;
							case 146:
								state = 148;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 151; continue; }
								var62_filter = (new seq968_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 149:
								state = 151;
								Altova.Mapforce.MFEnumerator.Dispose( var62_filter);
								var62_filter = null;
								continue;
							case 151:
								state = 153;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 156; continue; }
								var64_filter = (new seq970_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 154:
								state = 156;
								Altova.Mapforce.MFEnumerator.Dispose( var64_filter);
								var64_filter = null;
								continue;
							// Stage 32: seq972_filter into var66_filter. Like every stage, it is
							// opened only after stage 31's enumerator has been disposed at 154.
							case 156:
								state = 158;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 161; continue; }
								var66_filter = (new seq972_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 159:
								state = 161;
								Altova.Mapforce.MFEnumerator.Dispose( var66_filter);
								var66_filter = null;
								continue;
							case 161:
								state = 163;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 166; continue; }
								var68_filter = (new seq975_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 164:
								state = 166;
								Altova.Mapforce.MFEnumerator.Dispose( var68_filter);
								var68_filter = null;
								continue;
							case 166:
								state = 168;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 171; continue; }
								var70_filter = (new seq978_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 169:
								state = 171;
								Altova.Mapforce.MFEnumerator.Dispose( var70_filter);
								var70_filter = null;
								continue;
							case 171:
								state = 173;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 176; continue; }
								var72_filter = (new seq980_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 174:
								state = 176;
								Altova.Mapforce.MFEnumerator.Dispose( var72_filter);
								var72_filter = null;
								continue;
							// Stage 36: seq982_filter into var74_filter, iterated at 178 and
							// disposed at 179.
							case 176:
								state = 178;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 181; continue; }
								var74_filter = (new seq982_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 179:
								state = 181;
								Altova.Mapforce.MFEnumerator.Dispose( var74_filter);
								var74_filter = null;
								continue;
							case 181:
								state = 183;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 186; continue; }
								var76_filter = (new seq985_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 184:
								state = 186;
								Altova.Mapforce.MFEnumerator.Dispose( var76_filter);
								var76_filter = null;
								continue;
							case 186:
								state = 188;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 191; continue; }
								var78_filter = (new seq988_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 189:
								state = 191;
								Altova.Mapforce.MFEnumerator.Dispose( var78_filter);
								var78_filter = null;
								continue;
							case 191:
								state = 193;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 196; continue; }
								var80_filter = (new seq990_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 194:
								state = 196;
								Altova.Mapforce.MFEnumerator.Dispose( var80_filter);
								var80_filter = null;
								continue;
							// Stage 40 begins at 196 = 5×40−4 and hands over to stage 41 at 201.
							case 196:
								state = 198;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 201; continue; }
								var82_filter = (new seq993_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 199:
								state = 201;
								Altova.Mapforce.MFEnumerator.Dispose( var82_filter);
								var82_filter = null;
								continue;
							case 201:
								state = 203;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 206; continue; }
								var84_filter = (new seq996_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 204:
								state = 206;
								Altova.Mapforce.MFEnumerator.Dispose( var84_filter);
								var84_filter = null;
								continue;
							case 206:
								state = 208;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 211; continue; }
								var86_filter = (new seq999_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 209:
								state = 211;
								Altova.Mapforce.MFEnumerator.Dispose( var86_filter);
								var86_filter = null;
								continue;
							case 211:
								state = 213;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 216; continue; }
								var88_filter = (new seq1002_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 214:
								state = 216;
								Altova.Mapforce.MFEnumerator.Dispose( var88_filter);
								var88_filter = null;
								continue;
							// Stage 44: seq1005_filter into var90_filter, iterated at 218 and
							// disposed at 219.
							case 216:
								state = 218;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 221; continue; }
								var90_filter = (new seq1005_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 219:
								state = 221;
								Altova.Mapforce.MFEnumerator.Dispose( var90_filter);
								var90_filter = null;
								continue;
							case 221:
								state = 223;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 226; continue; }
								var92_filter = (new seq1008_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 224:
								state = 226;
								Altova.Mapforce.MFEnumerator.Dispose( var92_filter);
								var92_filter = null;
								continue;
							case 226:
								state = 228;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 231; continue; }
								var94_filter = (new seq1011_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							case 229:
								state = 231;
								Altova.Mapforce.MFEnumerator.Dispose( var94_filter);
								var94_filter = null;
								continue;
							// Stage 47, the last one. There is no later stage to jump to, so a
							// failed existence check sets state 0 and returns false directly,
							// ending the sequence.
							case 231:
								state = 233;
								if (!Core.Exists(closure.var1_filter_elements_qname)) { state = 0; return false; }
								var96_filter = (new seq1014_filter(closure.var1_filter_elements_qname)).GetEnumerator();
								continue;
							// Final cleanup, reached when var96_filter is exhausted. It disposes
							// the enumerator, marks the machine finished with 0 and reports the
							// end of the sequence.
							case 234:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose( var96_filter);
								var96_filter = null;
								return false;
						}
						// Iterating state for stage 1. Each successful MoveNext on a filter yields
						// exactly one output element. The total output length is therefore the sum
						// of the node counts of the filters whose stages passed the existence
						// check. For example, if stage 1's filter yields 2 nodes and every other
						// filter yields none, MoveNext returns true twice and then false.
						if (state == 3)
						{
							// A filter that is open but yields nothing goes straight to the else
							// branch. That stage then only costs one open and one dispose.
							if (var2_filter.MoveNext())
							{
								// The node is cast to IMFNode and wrapped in a seq895_seq_
								// together with the stage's attribute qname (var4) and the shared
								// var5_create_qname. The new element is named by
								// var3_create_qname. var3 and var5 are the same for every stage;
								// only the attribute qname and the seq type change from stage to
								// stage.
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq895_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var2_filter.Current)));
								// pos is advanced only on this yielding path, by one per element
								// returned.
								pos++;
								// Returning leaves state at 3, so the next call resumes the same
								// filter without reopening it.
								return true;
							}
							else
							{
								// The filter is exhausted, so state 4 sends control back into the
								// switch to dispose var2_filter.
								state = 4;
								continue;
							}
						}
						// Stage 2 draws from var6_filter, which is the stage-2 enumerator and not
						// an attribute qname.
						if (state == 8)
						{
							if (var6_filter.MoveNext())
							{
								// Stage 2 uses var7_create_attribute_qname and seq898_seq_.
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq898_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var6_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								// Hands control to case 9, which disposes var6_filter and starts
								// stage 3.
								state = 9;
								continue;
							}
						}
						if (state == 13)
						{
							if (var8_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq901_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var8_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 14;
								continue;
							}
						}
						if (state == 18)
						{
							if (var10_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq903_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var10_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 19;
								continue;
							}
						}
						if (state == 23)
						{
							if (var12_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq905_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var12_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 24;
								continue;
							}
						}
						// Stage 6 uses var15_create_attribute_qname with seq908_seq_ for each node
						// from var14_filter.
						if (state == 28)
						{
							if (var14_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq908_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var14_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 29;
								continue;
							}
						}
						if (state == 33)
						{
							if (var16_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq911_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var16_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 34;
								continue;
							}
						}
						if (state == 38)
						{
							if (var18_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq913_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var18_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 39;
								continue;
							}
						}
						if (state == 43)
						{
							if (var20_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq915_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var20_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 44;
								continue;
							}
						}
						// Stage 10 at state 48, pairing var22_filter with
						// var23_create_attribute_qname and seq918_seq_. The attribute variable is
						// always one higher than the stage's filter field.
						if (state == 48)
						{
							if (var22_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq918_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var22_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 49;
								continue;
							}
						}
						if (state == 53)
						{
							if (var24_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq921_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var24_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 54;
								continue;
							}
						}
						if (state == 58)
						{
							if (var26_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq923_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var26_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 59;
								continue;
							}
						}
						if (state == 63)
						{
							if (var28_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq925_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var28_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 64;
								continue;
							}
						}
						if (state == 68)
						{
							if (var30_filter.MoveNext())
							{
								// Stage 14: nodes from var30_filter become content of seq928_seq_
								// with var31_create_attribute_qname.
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq928_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var30_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 69;
								continue;
							}
						}
						if (state == 73)
						{
							if (var32_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq931_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var32_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 74;
								continue;
							}
						}
						if (state == 78)
						{
							if (var34_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq933_seq_(closure.var35_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var34_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 79;
								continue;
							}
						}
						if (state == 83)
						{
							if (var36_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq935_seq_(closure.var37_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var36_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 84;
								continue;
							}
						}
						if (state == 88)
						{
							if (var38_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq938_seq_(closure.var39_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var38_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 89;
								continue;
							}
						}
						// Stage 19 iterates var40_filter. Returning true here keeps state 93, so
						// interleaved calls continue from the same node position in this filter.
						if (state == 93)
						{
							if (var40_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq941_seq_(closure.var41_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var40_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 94;
								continue;
							}
						}
						if (state == 98)
						{
							if (var42_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq943_seq_(closure.var43_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var42_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 99;
								continue;
							}
						}
						if (state == 103)
						{
							if (var44_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq945_seq_(closure.var45_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var44_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 104;
								continue;
							}
						}
						if (state == 108)
						{
							if (var46_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq948_seq_(closure.var47_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var46_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 109;
								continue;
							}
						}
						if (state == 113)
						{
							if (var48_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq951_seq_(closure.var49_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var48_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 114;
								continue;
							}
						}
						if (state == 118)
						{
							if (var50_filter.MoveNext())
							{
								// Stage 24 builds its content with seq954_seq_ and
								// var51_create_attribute_qname.
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq954_seq_(closure.var51_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var50_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 119;
								continue;
							}
						}
						if (state == 123)
						{
							if (var52_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq956_seq_(closure.var53_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var52_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 124;
								continue;
							}
						}
						if (state == 128)
						{
							if (var54_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq958_seq_(closure.var55_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var54_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 129;
								continue;
							}
						}
						if (state == 133)
						{
							if (var56_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq961_seq_(closure.var57_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var56_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 134;
								continue;
							}
						}
						if (state == 138)
						{
							if (var58_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq964_seq_(closure.var59_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var58_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 139;
								continue;
							}
						}
						if (state == 143)
						{
							if (var60_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq967_seq_(closure.var61_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var60_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 144;
								continue;
							}
						}
						// Stage 30 iterates var62_filter at 148; exhaustion moves to 149 for
						// disposal.
						if (state == 148)
						{
							if (var62_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq969_seq_(closure.var63_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var62_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 149;
								continue;
							}
						}
						if (state == 153)
						{
							if (var64_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq971_seq_(closure.var65_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var64_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 154;
								continue;
							}
						}
						if (state == 158)
						{
							if (var66_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq974_seq_(closure.var67_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var66_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 159;
								continue;
							}
						}
						if (state == 163)
						{
							if (var68_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq977_seq_(closure.var69_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var68_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 164;
								continue;
							}
						}
						if (state == 168)
						{
							if (var70_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq979_seq_(closure.var71_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var70_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 169;
								continue;
							}
						}
						if (state == 173)
						{
							if (var72_filter.MoveNext())
							{
								// Stage 35: each node from var72_filter yields one element built
								// with seq981_seq_.
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq981_seq_(closure.var73_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var72_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 174;
								continue;
							}
						}
						if (state == 178)
						{
							if (var74_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq984_seq_(closure.var75_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var74_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 179;
								continue;
							}
						}
						if (state == 183)
						{
							if (var76_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq987_seq_(closure.var77_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var76_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 184;
								continue;
							}
						}
						if (state == 188)
						{
							if (var78_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq989_seq_(closure.var79_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var78_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 189;
								continue;
							}
						}
						if (state == 193)
						{
							if (var80_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq992_seq_(closure.var81_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var80_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 194;
								continue;
							}
						}
						// Stage 40 iterates var82_filter at 198 and, when exhausted, moves to 199,
						// whose case disposes it and continues at 201.
						if (state == 198)
						{
							if (var82_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq995_seq_(closure.var83_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var82_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 199;
								continue;
							}
						}
						if (state == 203)
						{
							if (var84_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq998_seq_(closure.var85_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var84_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 204;
								continue;
							}
						}
						if (state == 208)
						{
							if (var86_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq1001_seq_(closure.var87_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var86_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 209;
								continue;
							}
						}
						if (state == 213)
						{
							if (var88_filter.MoveNext())
							{
								// Stage 44 wraps var88_filter's nodes with seq1004_seq_ and
								// var89_create_attribute_qname.
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq1004_seq_(closure.var89_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var88_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 214;
								continue;
							}
						}
						if (state == 218)
						{
							if (var90_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq1007_seq_(closure.var91_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var90_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 219;
								continue;
							}
						}
						if (state == 223)
						{
							if (var92_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq1010_seq_(closure.var93_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var92_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 224;
								continue;
							}
						}
						if (state == 228)
						{
							if (var94_filter.MoveNext())
							{
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq1013_seq_(closure.var95_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var94_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								state = 229;
								continue;
							}
						}
						// Last stage's iterating state. It is the only if block whose exhaustion
						// leads to a case that returns false instead of opening another stage.
						if (state == 233)
						{
							if (var96_filter.MoveNext())
							{
								// The same construction as every earlier stage, using
								// var97_create_attribute_qname and seq1016_seq_.
								current = Core.CreateElement( closure.var3_create_qname, (IEnumerable)(new seq1016_seq_(closure.var97_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var96_filter.Current)));
								pos++;
								return true;
							}
							else
							{
								// State 234 disposes var96_filter, sets state 0 and returns false,
								// which ends the sequence.
								state = 234;
								continue;
							}
						}
					}
					// Reached only when MoveNext is entered with state already 0, that is, after
					// the sequence has ended. Further calls keep returning false without touching
					// any filter.
					return false;
				}
			}
		}
	}
};
