/*
 * Produces a lazily built sequence of elements, handing out one element for each MoveNext call.
 * Every element gets the same element name, taken from the closure's shared element-name field.
 * MoveNext is a resumable state machine: the state field records where to continue, each yield
 * stores the element in current and advances pos, and each finished filter enumerator is disposed
 * before the next stage begins. Forty stages each wrap their own filter class over the same
 * closure input and pair each matched node with a separate attribute-name field. A final stage
 * applies FilterElements to the input's first item and then ends the sequence. Output comes stage
 * by stage, and within a stage in the filter's order.
 */
namespace XmlToDataSet {
	using System;
	using System.Collections;
	using System.Web;
	using System.Security.Cryptography;
	using Altova.Mapforce;
	using Functions = Altova.Functions;

	public partial class MappingMapToExcel_file_3 : Altova.TraceProvider {
		private partial class seq1089_join: System.Collections.IEnumerable { 
			private partial class Enumerator: Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable { 
				/// <summary>
				/// Returns true with a new element in current, or false once the last stage is
				/// exhausted or skipped. State 1 means start from the top and 0 means finished. Any
				/// other listed value names the label to resume at, which is either the loop of the
				/// stage that last yielded or the disposal step of a stage whose filter just ran
				/// dry. Every state change moves forward, so an earlier stage is never re-entered
				/// within one enumeration.
				/// </summary>
				public bool MoveNext() {
					// The loop acts as a dispatcher: code sets state and then uses continue to
					// re-enter the switch, which jumps to the matching label. If state is already
					// 0 on entry, the body is skipped entirely.
					while (state!=0) {
						switch(state) {
						// State 1 breaks out of the switch, so control falls into the first stage
						// below; no label exists for it because it is only ever the starting
						// value.
						case 1:
							break; 
						case 3:
							goto State_3;
						case 4:
							goto State_4;
						case 6:
							goto State_6;
						case 8:
							goto State_8;
						case 9:
							goto State_9;
						case 11:
							goto State_11;
						case 13:
							goto State_13;
						case 14:
							goto State_14;
						case 16:
							goto State_16;
						case 18:
							goto State_18;
						case 19:
							goto State_19;
						case 21:
							goto State_21;
						case 23:
							goto State_23;
						case 24:
							goto State_24;
						case 26:
							goto State_26;
						case 28:
							goto State_28;
						case 29:
							goto State_29;
						case 31:
							goto State_31;
						case 33:
							goto State_33;
						case 34:
							goto State_34;
						case 36:
							goto State_36;
						case 38:
							goto State_38;
						case 39:
							goto State_39;
						case 41:
							goto State_41;
						case 43:
							goto State_43;
						case 44:
							goto State_44;
						case 46:
							goto State_46;
						case 48:
							goto State_48;
						case 49:
							goto State_49;
						case 51:
							goto State_51;
						case 53:
							goto State_53;
						case 54:
							goto State_54;
						case 56:
							goto State_56;
						case 58:
							goto State_58;
						case 59:
							goto State_59;
						case 61:
							goto State_61;
						case 63:
							goto State_63;
						case 64:
							goto State_64;
						case 66:
							goto State_66;
						case 68:
							goto State_68;
						case 69:
							goto State_69;
						case 71:
							goto State_71;
						case 73:
							goto State_73;
						case 74:
							goto State_74;
						case 76:
							goto State_76;
						case 78:
							goto State_78;
						case 79:
							goto State_79;
						case 81:
							goto State_81;
						case 83:
							goto State_83;
						case 84:
							goto State_84;
						case 86:
							goto State_86;
						case 88:
							goto State_88;
						case 89:
							goto State_89;
						case 91:
							goto State_91;
						case 93:
							goto State_93;
						case 94:
							goto State_94;
						case 96:
							goto State_96;
						case 98:
							goto State_98;
						case 99:
							goto State_99;
						case 101:
							goto State_101;
						case 103:
							goto State_103;
						case 104:
							goto State_104;
						case 106:
							goto State_106;
						case 108:
							goto State_108;
						case 109:
							goto State_109;
						case 111:
							goto State_111;
						case 113:
							goto State_113;
						case 114:
							goto State_114;
						case 116:
							goto State_116;
						case 118:
							goto State_118;
						case 119:
							goto State_119;
						case 121:
							goto State_121;
						case 123:
							goto State_123;
						case 124:
							goto State_124;
						case 126:
							goto State_126;
						case 128:
							goto State_128;
						case 129:
							goto State_129;
						case 131:
							goto State_131;
						case 133:
							goto State_133;
						case 134:
							goto State_134;
						case 136:
							goto State_136;
						case 138:
							goto State_138;
						case 139:
							goto State_139;
						case 141:
							goto State_141;
						case 143:
							goto State_143;
						case 144:
							goto State_144;
						case 146:
							goto State_146;
						case 148:
							goto State_148;
						case 149:
							goto State_149;
						case 151:
							goto State_151;
						case 153:
							goto State_153;
						case 154:
							goto State_154;
						case 156:
							goto State_156;
						case 158:
							goto State_158;
						case 159:
							goto State_159;
						case 161:
							goto State_161;
						case 163:
							goto State_163;
						case 164:
							goto State_164;
						case 166:
							goto State_166;
						case 168:
							goto State_168;
						case 169:
							goto State_169;
						case 171:
							goto State_171;
						case 173:
							goto State_173;
						case 174:
							goto State_174;
						case 176:
							goto State_176;
						case 178:
							goto State_178;
						case 179:
							goto State_179;
						case 181:
							goto State_181;
						case 183:
							goto State_183;
						case 184:
							goto State_184;
						case 186:
							goto State_186;
						case 188:
							goto State_188;
						case 189:
							goto State_189;
						case 191:
							goto State_191;
						case 193:
							goto State_193;
						case 194:
							goto State_194;
						case 196:
							goto State_196;
						case 198:
							goto State_198;
						case 199:
							goto State_199;
						case 201:
							goto State_201;
						case 203:
							goto State_203;
						case 204:
							goto State_204;
						// Every nonzero value this method assigns to state has a case above. Only
						// values from outside, other than 1, reach this branch, and it re-tests
						// the loop with state unchanged.
						default:
							continue;
						}
						// Stage one uses states 3 (resume) and 4 (dispose) and hands over to 6.
						// State is set to the resume value before anything else so that a return
						// from inside the loop later lands on State_3. The skip branch overwrites
						// it with 6.
						this.state = 3;
						// Exists tests whether the closure input holds any item. If it holds none,
						// this stage yields nothing and jumps straight to the next stage, which
						// repeats the same test on the same field.
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 6;
							goto State_6;
						}
						// Builds a fresh filter sequence over the whole closure input and keeps
						// only its enumerator. The enumerator lives in a field rather than a local
						// so that it survives between MoveNext calls while this stage is paused.
						this.var2_filter = ((MappingMapToExcel_file_3.seq1090_filter) (new MappingMapToExcel_file_3.seq1090_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						// Resume point for stage one: a caller's next MoveNext with state 3 jumps
						// here and advances the same enumerator that produced the previous
						// element.
						State_3:;
						this.state = 3;
						// When the filter runs dry, state becomes 4 and continue routes through
						// the dispatcher to the disposal label. Falling through is not possible
						// because the yield code sits between here and that label.
						if (!this.var2_filter.MoveNext()) {
							this.state = 4;
							continue;
						}
						// Builds one output element named by the shared element-name field. Its
						// content is a seq1091_seq_ sequence built from this stage's
						// attribute-name field, the shared second name and the current filtered
						// node cast to IMFNode. Example: if the filter matches nodes A and B, two
						// calls return two elements, built from A and then from B.
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1091_seq_(this.closure.var4_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var2_filter.Current)));
						// pos counts the elements returned across all stages, not per stage. If
						// stage one yields two elements and stage two yields one, pos has grown by
						// three by the time stage two's element is returned.
						this.pos++;
						return true;

						// Reached only through the dispatcher after stage one's filter is
						// exhausted. State moves to 6 before disposal, so the method is already
						// positioned on the next stage.
						State_4:;
						this.state = 6;
						// Releases the finished enumerator. Clearing the field afterwards drops
						// the reference, so nothing later uses an enumerator that has already been
						// disposed.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
						var2_filter = null;

						// Stage two spans states 8 to 11 and is entered by falling through from
						// stage one's disposal or by stage one's skip jump. Either way, this label
						// immediately sets the resume value.
						State_6:;
						this.state = 8;
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 11;
							goto State_11;
						}
						// Each stage uses its own filter class and its own enumerator field over
						// the same closure input. As a result, no two stages share iteration
						// position.
						this.var6_filter = ((MappingMapToExcel_file_3.seq1092_filter) (new MappingMapToExcel_file_3.seq1092_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						State_8:;
						this.state = 8;
						// Example trace: if one node matches here, the first call returns it with
						// state 8. The next call finds the enumerator empty, sets 9, continues to
						// State_9, disposes, and carries on into stage three without returning in
						// between.
						if (!this.var6_filter.MoveNext()) {
							this.state = 9;
							continue;
						}
						// The element name and the second name stay the shared fields. Only the
						// attribute-name field (var7 here, var4 in stage one) and the sequence
						// builder class change from stage to stage.
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1094_seq_(this.closure.var7_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var6_filter.Current)));
						this.pos++;
						return true;

						// Stage two's disposal mirrors stage one's: it sets the next stage's start
						// state, releases the enumerator and clears the field, then falls into the
						// next label.
						State_9:;
						this.state = 11;
						Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
						var6_filter = null;

						// Stage three follows the five-number pattern: State_11 begins it, 13 is
						// its resume state, 14 its disposal state and 16 the next stage. Every
						// later stage shifts these numbers by five.
						State_11:;
						this.state = 13;
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 16;
							goto State_16;
						}
						this.var8_filter = ((MappingMapToExcel_file_3.seq1095_filter) (new MappingMapToExcel_file_3.seq1095_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						State_13:;
						this.state = 13;
						if (!this.var8_filter.MoveNext()) {
							this.state = 14;
							continue;
						}
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1097_seq_(this.closure.var9_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var8_filter.Current)));
						this.pos++;
						return true;

						State_14:;
						this.state = 16;
						Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
						var8_filter = null;

						// A stage whose filter matches nothing costs no return to the caller. For
						// this stage, control passes from 18 to 19 to 21 within one MoveNext call
						// and continues into the next stage.
						State_16:;
						this.state = 18;
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 21;
							goto State_21;
						}
						this.var10_filter = ((MappingMapToExcel_file_3.seq1098_filter) (new MappingMapToExcel_file_3.seq1098_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						State_18:;
						this.state = 18;
						if (!this.var10_filter.MoveNext()) {
							this.state = 19;
							continue;
						}
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1100_seq_(this.closure.var11_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var10_filter.Current)));
						this.pos++;
						return true;

						State_19:;
						this.state = 21;
						Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
						var10_filter = null;

						State_21:;
						this.state = 23;
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 26;
							goto State_26;
						}
						// Each stage builds its filter from the closure input only at the moment
						// the stage starts, so the input field is read when control reaches each
						// stage, not once up front.
						this.var12_filter = ((MappingMapToExcel_file_3.seq1101_filter) (new MappingMapToExcel_file_3.seq1101_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						State_23:;
						this.state = 23;
						if (!this.var12_filter.MoveNext()) {
							this.state = 24;
							continue;
						}
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1102_seq_(this.closure.var13_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var12_filter.Current)));
						this.pos++;
						return true;

						State_24:;
						this.state = 26;
						Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
						var12_filter = null;

						State_26:;
						this.state = 28;
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 31;
							goto State_31;
						}
						this.var14_filter = ((MappingMapToExcel_file_3.seq1103_filter) (new MappingMapToExcel_file_3.seq1103_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						State_28:;
						this.state = 28;
						if (!this.var14_filter.MoveNext()) {
							this.state = 29;
							continue;
						}
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1104_seq_(this.closure.var15_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var14_filter.Current)));
						this.pos++;
						return true;

						State_29:;
						this.state = 31;
						Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
						var14_filter = null;

						// While the input stays absent, every stage takes its skip jump in turn. A
						// single MoveNext call then runs through to the final stage and returns
						// false there without producing any element.
						State_31:;
						this.state = 33;
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 36;
							goto State_36;
						}
						this.var16_filter = ((MappingMapToExcel_file_3.seq1105_filter) (new MappingMapToExcel_file_3.seq1105_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						State_33:;
						this.state = 33;
						if (!this.var16_filter.MoveNext()) {
							this.state = 34;
							continue;
						}
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1107_seq_(this.closure.var17_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var16_filter.Current)));
						this.pos++;
						return true;

						State_34:;
						this.state = 36;
						Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
						var16_filter = null;

						// Resume states are the only values left in state when MoveNext returns
						// true: 3, 8, 13 and so on up to 198, plus 203. Any of them makes the next
						// call continue in the matching loop.
						State_36:;
						this.state = 38;
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 41;
							goto State_41;
						}
						this.var18_filter = ((MappingMapToExcel_file_3.seq1108_filter) (new MappingMapToExcel_file_3.seq1108_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						State_38:;
						this.state = 38;
						if (!this.var18_filter.MoveNext()) {
							this.state = 39;
							continue;
						}
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1110_seq_(this.closure.var19_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var18_filter.Current)));
						this.pos++;
						return true;

						State_39:;
						this.state = 41;
						Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
						var18_filter = null;

						// Disposal states (4, 9, …, 199, 204) are set only immediately before a
						// continue, and the label they lead to replaces them at once. Callers
						// therefore never observe them after a normal return.
						State_41:;
						this.state = 43;
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 46;
							goto State_46;
						}
						this.var20_filter = ((MappingMapToExcel_file_3.seq1111_filter) (new MappingMapToExcel_file_3.seq1111_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						State_43:;
						this.state = 43;
						if (!this.var20_filter.MoveNext()) {
							this.state = 44;
							continue;
						}
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1113_seq_(this.closure.var21_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var20_filter.Current)));
						this.pos++;
						return true;

						State_44:;
						this.state = 46;
						Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
						var20_filter = null;

						// The skip branch writes the next start state before its goto. The target
						// label overwrites it straight away, so after the jump state holds that
						// stage's resume value.
						State_46:;
						this.state = 48;
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 51;
							goto State_51;
						}
						this.var22_filter = ((MappingMapToExcel_file_3.seq1114_filter) (new MappingMapToExcel_file_3.seq1114_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						State_48:;
						this.state = 48;
						if (!this.var22_filter.MoveNext()) {
							this.state = 49;
							continue;
						}
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1115_seq_(this.closure.var23_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var22_filter.Current)));
						this.pos++;
						return true;

						State_49:;
						this.state = 51;
						Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
						var22_filter = null;

						State_51:;
						this.state = 53;
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 56;
							goto State_56;
						}
						// This stage's enumerator field, like every other, is null whenever its
						// stage is not running. It is assigned at the stage start and cleared
						// after disposal.
						this.var24_filter = ((MappingMapToExcel_file_3.seq1116_filter) (new MappingMapToExcel_file_3.seq1116_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						State_53:;
						this.state = 53;
						if (!this.var24_filter.MoveNext()) {
							this.state = 54;
							continue;
						}
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1117_seq_(this.closure.var25_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var24_filter.Current)));
						this.pos++;
						return true;

						State_54:;
						this.state = 56;
						Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
						var24_filter = null;

						State_56:;
						this.state = 58;
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 61;
							goto State_61;
						}
						this.var26_filter = ((MappingMapToExcel_file_3.seq1118_filter) (new MappingMapToExcel_file_3.seq1118_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						State_58:;
						this.state = 58;
						if (!this.var26_filter.MoveNext()) {
							this.state = 59;
							continue;
						}
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1120_seq_(this.closure.var27_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var26_filter.Current)));
						this.pos++;
						return true;

						State_59:;
						this.state = 61;
						Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
						var26_filter = null;

						State_61:;
						this.state = 63;
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 66;
							goto State_66;
						}
						// Adding or removing a stage means changing three things consistently: the
						// state numbers of its neighbours, the skip targets, and the case list in
						// the dispatcher. A missing case would leave a resume value unhandled.
						this.var28_filter = ((MappingMapToExcel_file_3.seq1121_filter) (new MappingMapToExcel_file_3.seq1121_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						State_63:;
						this.state = 63;
						if (!this.var28_filter.MoveNext()) {
							this.state = 64;
							continue;
						}
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1123_seq_(this.closure.var29_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var28_filter.Current)));
						this.pos++;
						return true;

						State_64:;
						this.state = 66;
						Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
						var28_filter = null;

						State_66:;
						this.state = 68;
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 71;
							goto State_71;
						}
						this.var30_filter = ((MappingMapToExcel_file_3.seq1124_filter) (new MappingMapToExcel_file_3.seq1124_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						State_68:;
						this.state = 68;
						if (!this.var30_filter.MoveNext()) {
							this.state = 69;
							continue;
						}
						// Within a stage, elements come out in the order the filter enumerator
						// supplies nodes. One node always produces exactly one element here.
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1126_seq_(this.closure.var31_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var30_filter.Current)));
						this.pos++;
						return true;

						State_69:;
						this.state = 71;
						Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
						var30_filter = null;

						State_71:;
						this.state = 73;
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 76;
							goto State_76;
						}
						this.var32_filter = ((MappingMapToExcel_file_3.seq1127_filter) (new MappingMapToExcel_file_3.seq1127_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						State_73:;
						this.state = 73;
						if (!this.var32_filter.MoveNext()) {
							this.state = 74;
							continue;
						}
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1128_seq_(this.closure.var33_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var32_filter.Current)));
						this.pos++;
						return true;

						State_74:;
						this.state = 76;
						Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
						var32_filter = null;

						State_76:;
						this.state = 78;
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 81;
							goto State_81;
						}
						// Stages run strictly in sequence. All elements from this stage's filter
						// are returned before the next stage's filter is even constructed.
						this.var34_filter = ((MappingMapToExcel_file_3.seq1129_filter) (new MappingMapToExcel_file_3.seq1129_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						State_78:;
						this.state = 78;
						if (!this.var34_filter.MoveNext()) {
							this.state = 79;
							continue;
						}
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1130_seq_(this.closure.var35_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var34_filter.Current)));
						this.pos++;
						return true;

						State_79:;
						this.state = 81;
						Altova.Mapforce.MFEnumerator.Dispose(var34_filter);
						var34_filter = null;

						State_81:;
						this.state = 83;
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 86;
							goto State_86;
						}
						this.var36_filter = ((MappingMapToExcel_file_3.seq1131_filter) (new MappingMapToExcel_file_3.seq1131_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						State_83:;
						this.state = 83;
						if (!this.var36_filter.MoveNext()) {
							this.state = 84;
							continue;
						}
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1133_seq_(this.closure.var37_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var36_filter.Current)));
						this.pos++;
						return true;

						State_84:;
						this.state = 86;
						Altova.Mapforce.MFEnumerator.Dispose(var36_filter);
						var36_filter = null;

						State_86:;
						this.state = 88;
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 91;
							goto State_91;
						}
						this.var38_filter = ((MappingMapToExcel_file_3.seq1134_filter) (new MappingMapToExcel_file_3.seq1134_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						State_88:;
						this.state = 88;
						if (!this.var38_filter.MoveNext()) {
							this.state = 89;
							continue;
						}
						// Nothing here counts matches per stage. To know how many elements a stage
						// produced, a caller would have to compare pos before and after that
						// stage's elements.
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1136_seq_(this.closure.var39_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var38_filter.Current)));
						this.pos++;
						return true;

						State_89:;
						this.state = 91;
						Altova.Mapforce.MFEnumerator.Dispose(var38_filter);
						var38_filter = null;

						State_91:;
						this.state = 93;
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 96;
							goto State_96;
						}
						this.var40_filter = ((MappingMapToExcel_file_3.seq1137_filter) (new MappingMapToExcel_file_3.seq1137_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						State_93:;
						this.state = 93;
						if (!this.var40_filter.MoveNext()) {
							this.state = 94;
							continue;
						}
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1139_seq_(this.closure.var41_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var40_filter.Current)));
						this.pos++;
						return true;

						State_94:;
						this.state = 96;
						Altova.Mapforce.MFEnumerator.Dispose(var40_filter);
						var40_filter = null;

						State_96:;
						this.state = 98;
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 101;
							goto State_101;
						}
						this.var42_filter = ((MappingMapToExcel_file_3.seq1140_filter) (new MappingMapToExcel_file_3.seq1140_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						State_98:;
						this.state = 98;
						if (!this.var42_filter.MoveNext()) {
							this.state = 99;
							continue;
						}
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1141_seq_(this.closure.var43_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var42_filter.Current)));
						this.pos++;
						return true;

						State_99:;
						this.state = 101;
						Altova.Mapforce.MFEnumerator.Dispose(var42_filter);
						var42_filter = null;

						State_101:;
						this.state = 103;
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 106;
							goto State_106;
						}
						// Example with state numbers: this stage resumes at 103, disposes at 104
						// and hands over to 106. A caller holding state 103 gets this stage's next
						// node or, if none is left, moves on.
						this.var44_filter = ((MappingMapToExcel_file_3.seq1142_filter) (new MappingMapToExcel_file_3.seq1142_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						State_103:;
						this.state = 103;
						if (!this.var44_filter.MoveNext()) {
							this.state = 104;
							continue;
						}
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1143_seq_(this.closure.var45_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var44_filter.Current)));
						this.pos++;
						return true;

						State_104:;
						this.state = 106;
						Altova.Mapforce.MFEnumerator.Dispose(var44_filter);
						var44_filter = null;

						State_106:;
						this.state = 108;
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 111;
							goto State_111;
						}
						this.var46_filter = ((MappingMapToExcel_file_3.seq1144_filter) (new MappingMapToExcel_file_3.seq1144_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						State_108:;
						this.state = 108;
						if (!this.var46_filter.MoveNext()) {
							this.state = 109;
							continue;
						}
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1146_seq_(this.closure.var47_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var46_filter.Current)));
						this.pos++;
						return true;

						State_109:;
						this.state = 111;
						Altova.Mapforce.MFEnumerator.Dispose(var46_filter);
						var46_filter = null;

						State_111:;
						this.state = 113;
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 116;
							goto State_116;
						}
						this.var48_filter = ((MappingMapToExcel_file_3.seq1147_filter) (new MappingMapToExcel_file_3.seq1147_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						State_113:;
						this.state = 113;
						if (!this.var48_filter.MoveNext()) {
							this.state = 114;
							continue;
						}
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1149_seq_(this.closure.var49_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var48_filter.Current)));
						this.pos++;
						return true;

						State_114:;
						this.state = 116;
						Altova.Mapforce.MFEnumerator.Dispose(var48_filter);
						var48_filter = null;

						State_116:;
						this.state = 118;
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 121;
							goto State_121;
						}
						// Each stage's builder class receives the filtered node as IMFNode, so the
						// filter enumerators are expected to yield values of that type. Anything
						// else would make the cast throw at that point.
						this.var50_filter = ((MappingMapToExcel_file_3.seq1150_filter) (new MappingMapToExcel_file_3.seq1150_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						State_118:;
						this.state = 118;
						if (!this.var50_filter.MoveNext()) {
							this.state = 119;
							continue;
						}
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1152_seq_(this.closure.var51_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var50_filter.Current)));
						this.pos++;
						return true;

						State_119:;
						this.state = 121;
						Altova.Mapforce.MFEnumerator.Dispose(var50_filter);
						var50_filter = null;

						State_121:;
						this.state = 123;
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 126;
							goto State_126;
						}
						this.var52_filter = ((MappingMapToExcel_file_3.seq1153_filter) (new MappingMapToExcel_file_3.seq1153_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						State_123:;
						this.state = 123;
						if (!this.var52_filter.MoveNext()) {
							this.state = 124;
							continue;
						}
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1154_seq_(this.closure.var53_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var52_filter.Current)));
						this.pos++;
						return true;

						State_124:;
						this.state = 126;
						Altova.Mapforce.MFEnumerator.Dispose(var52_filter);
						var52_filter = null;

						State_126:;
						this.state = 128;
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 131;
							goto State_131;
						}
						this.var54_filter = ((MappingMapToExcel_file_3.seq1155_filter) (new MappingMapToExcel_file_3.seq1155_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						State_128:;
						this.state = 128;
						if (!this.var54_filter.MoveNext()) {
							this.state = 129;
							continue;
						}
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1156_seq_(this.closure.var55_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var54_filter.Current)));
						this.pos++;
						return true;

						State_129:;
						this.state = 131;
						Altova.Mapforce.MFEnumerator.Dispose(var54_filter);
						var54_filter = null;

						State_131:;
						this.state = 133;
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 136;
							goto State_136;
						}
						// The Exists test is repeated at every stage start rather than cached. Its
						// outcome reflects the closure input as it stands when control reaches
						// this stage.
						this.var56_filter = ((MappingMapToExcel_file_3.seq1157_filter) (new MappingMapToExcel_file_3.seq1157_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						State_133:;
						this.state = 133;
						if (!this.var56_filter.MoveNext()) {
							this.state = 134;
							continue;
						}
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1159_seq_(this.closure.var57_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var56_filter.Current)));
						this.pos++;
						return true;

						State_134:;
						this.state = 136;
						Altova.Mapforce.MFEnumerator.Dispose(var56_filter);
						var56_filter = null;

						State_136:;
						this.state = 138;
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 141;
							goto State_141;
						}
						this.var58_filter = ((MappingMapToExcel_file_3.seq1160_filter) (new MappingMapToExcel_file_3.seq1160_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						State_138:;
						this.state = 138;
						if (!this.var58_filter.MoveNext()) {
							this.state = 139;
							continue;
						}
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1162_seq_(this.closure.var59_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var58_filter.Current)));
						this.pos++;
						return true;

						State_139:;
						this.state = 141;
						Altova.Mapforce.MFEnumerator.Dispose(var58_filter);
						var58_filter = null;

						State_141:;
						this.state = 143;
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 146;
							goto State_146;
						}
						this.var60_filter = ((MappingMapToExcel_file_3.seq1163_filter) (new MappingMapToExcel_file_3.seq1163_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						State_143:;
						this.state = 143;
						if (!this.var60_filter.MoveNext()) {
							this.state = 144;
							continue;
						}
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1165_seq_(this.closure.var61_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var60_filter.Current)));
						this.pos++;
						return true;

						State_144:;
						this.state = 146;
						Altova.Mapforce.MFEnumerator.Dispose(var60_filter);
						var60_filter = null;

						State_146:;
						this.state = 148;
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 151;
							goto State_151;
						}
						// The attribute-name fields advance with the stages (var63 here), while
						// the element name and second name stay the same shared fields throughout.
						this.var62_filter = ((MappingMapToExcel_file_3.seq1166_filter) (new MappingMapToExcel_file_3.seq1166_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						State_148:;
						this.state = 148;
						if (!this.var62_filter.MoveNext()) {
							this.state = 149;
							continue;
						}
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1167_seq_(this.closure.var63_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var62_filter.Current)));
						this.pos++;
						return true;

						State_149:;
						this.state = 151;
						Altova.Mapforce.MFEnumerator.Dispose(var62_filter);
						var62_filter = null;

						State_151:;
						this.state = 153;
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 156;
							goto State_156;
						}
						this.var64_filter = ((MappingMapToExcel_file_3.seq1168_filter) (new MappingMapToExcel_file_3.seq1168_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						State_153:;
						this.state = 153;
						if (!this.var64_filter.MoveNext()) {
							this.state = 154;
							continue;
						}
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1169_seq_(this.closure.var65_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var64_filter.Current)));
						this.pos++;
						return true;

						State_154:;
						this.state = 156;
						Altova.Mapforce.MFEnumerator.Dispose(var64_filter);
						var64_filter = null;

						State_156:;
						this.state = 158;
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 161;
							goto State_161;
						}
						this.var66_filter = ((MappingMapToExcel_file_3.seq1170_filter) (new MappingMapToExcel_file_3.seq1170_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						State_158:;
						this.state = 158;
						if (!this.var66_filter.MoveNext()) {
							this.state = 159;
							continue;
						}
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1172_seq_(this.closure.var67_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var66_filter.Current)));
						this.pos++;
						return true;

						State_159:;
						this.state = 161;
						Altova.Mapforce.MFEnumerator.Dispose(var66_filter);
						var66_filter = null;

						State_161:;
						this.state = 163;
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 166;
							goto State_166;
						}
						// Disposal releases each enumerator as soon as its stage ends. At most one
						// stage's enumerator field is therefore non-null during enumeration, apart
						// from a stage whose input check was skipped.
						this.var68_filter = ((MappingMapToExcel_file_3.seq1173_filter) (new MappingMapToExcel_file_3.seq1173_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						State_163:;
						this.state = 163;
						if (!this.var68_filter.MoveNext()) {
							this.state = 164;
							continue;
						}
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1175_seq_(this.closure.var69_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var68_filter.Current)));
						this.pos++;
						return true;

						State_164:;
						this.state = 166;
						Altova.Mapforce.MFEnumerator.Dispose(var68_filter);
						var68_filter = null;

						State_166:;
						this.state = 168;
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 171;
							goto State_171;
						}
						this.var70_filter = ((MappingMapToExcel_file_3.seq1176_filter) (new MappingMapToExcel_file_3.seq1176_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						State_168:;
						this.state = 168;
						if (!this.var70_filter.MoveNext()) {
							this.state = 169;
							continue;
						}
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1178_seq_(this.closure.var71_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var70_filter.Current)));
						this.pos++;
						return true;

						State_169:;
						this.state = 171;
						Altova.Mapforce.MFEnumerator.Dispose(var70_filter);
						var70_filter = null;

						State_171:;
						this.state = 173;
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 176;
							goto State_176;
						}
						this.var72_filter = ((MappingMapToExcel_file_3.seq1179_filter) (new MappingMapToExcel_file_3.seq1179_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						State_173:;
						this.state = 173;
						if (!this.var72_filter.MoveNext()) {
							this.state = 174;
							continue;
						}
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1180_seq_(this.closure.var73_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var72_filter.Current)));
						this.pos++;
						return true;

						State_174:;
						this.state = 176;
						Altova.Mapforce.MFEnumerator.Dispose(var72_filter);
						var72_filter = null;

						State_176:;
						this.state = 178;
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 181;
							goto State_181;
						}
						// The closure fields are only read here, never written. All mutable
						// progress lives in state, pos, current and the per-stage enumerator
						// fields.
						this.var74_filter = ((MappingMapToExcel_file_3.seq1181_filter) (new MappingMapToExcel_file_3.seq1181_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						State_178:;
						this.state = 178;
						if (!this.var74_filter.MoveNext()) {
							this.state = 179;
							continue;
						}
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1182_seq_(this.closure.var75_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var74_filter.Current)));
						this.pos++;
						return true;

						State_179:;
						this.state = 181;
						Altova.Mapforce.MFEnumerator.Dispose(var74_filter);
						var74_filter = null;

						State_181:;
						this.state = 183;
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 186;
							goto State_186;
						}
						this.var76_filter = ((MappingMapToExcel_file_3.seq1183_filter) (new MappingMapToExcel_file_3.seq1183_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						State_183:;
						this.state = 183;
						if (!this.var76_filter.MoveNext()) {
							this.state = 184;
							continue;
						}
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1185_seq_(this.closure.var77_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var76_filter.Current)));
						this.pos++;
						return true;

						State_184:;
						this.state = 186;
						Altova.Mapforce.MFEnumerator.Dispose(var76_filter);
						var76_filter = null;

						State_186:;
						this.state = 188;
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 191;
							goto State_191;
						}
						this.var78_filter = ((MappingMapToExcel_file_3.seq1186_filter) (new MappingMapToExcel_file_3.seq1186_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						State_188:;
						this.state = 188;
						if (!this.var78_filter.MoveNext()) {
							this.state = 189;
							continue;
						}
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1188_seq_(this.closure.var79_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var78_filter.Current)));
						this.pos++;
						return true;

						State_189:;
						this.state = 191;
						Altova.Mapforce.MFEnumerator.Dispose(var78_filter);
						var78_filter = null;

						State_191:;
						this.state = 193;
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 196;
							goto State_196;
						}
						// Second-to-last filter stage: once it finishes, control reaches the final
						// stage, which handles an absent input differently.
						this.var80_filter = ((MappingMapToExcel_file_3.seq1189_filter) (new MappingMapToExcel_file_3.seq1189_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						State_193:;
						this.state = 193;
						if (!this.var80_filter.MoveNext()) {
							this.state = 194;
							continue;
						}
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1191_seq_(this.closure.var81_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var80_filter.Current)));
						this.pos++;
						return true;

						State_194:;
						this.state = 196;
						Altova.Mapforce.MFEnumerator.Dispose(var80_filter);
						var80_filter = null;

						State_196:;
						this.state = 198;
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 201;
							goto State_201;
						}
						// Last filter-class stage: resumes at 198, disposes at 199 and hands over
						// to 201.
						this.var82_filter = ((MappingMapToExcel_file_3.seq1192_filter) (new MappingMapToExcel_file_3.seq1192_filter(this.closure.var1_filter_elements_qname))).GetEnumerator();
						State_198:;
						this.state = 198;
						if (!this.var82_filter.MoveNext()) {
							this.state = 199;
							continue;
						}
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1193_seq_(this.closure.var83_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var82_filter.Current)));
						this.pos++;
						return true;

						State_199:;
						this.state = 201;
						Altova.Mapforce.MFEnumerator.Dispose(var82_filter);
						var82_filter = null;

						// The final stage uses states 203 and 204. Unlike the others, it has no
						// separate filter class, and it ends the whole enumeration itself instead
						// of handing over.
						State_201:;
						this.state = 203;
						// With no input item, the sequence finishes here. State 0 makes any later
						// call skip the loop and return false.
						if (!Functions.Core.Exists(this.closure.var1_filter_elements_qname)) {
							this.state = 0;
							return false;
						}
						// Applies FilterElements with a fixed qualified name to only the first
						// item of the input, whereas the earlier stages pass the whole input to
						// their filter classes. Example: with two input items, only matches under
						// the first are visited here.
						this.var84_filter_elements_qname = ((IMFIterator) Functions.Core.FilterElements(Functions.Core.CreateQName("ITR3", "http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode) Functions.Core.First(this.closure.var1_filter_elements_qname))).GetEnumerator();
						// Resume point for the final stage; a caller's next MoveNext with state
						// 203 advances this enumerator.
						State_203:;
						this.state = 203;
						// Exhaustion goes through the dispatcher to State_204, just as in the
						// other stages.
						if (!this.var84_filter_elements_qname.MoveNext()) {
							this.state = 204;
							continue;
						}
						// Builds the element exactly as the other stages do, but with the
						// attribute-name field var85 and the seq1194_seq_ builder.
						this.current = Functions.Core.CreateElement(this.closure.var3_create_qname, (System.Collections.IEnumerable) (new MappingMapToExcel_file_3.seq1194_seq_(this.closure.var85_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var84_filter_elements_qname.Current)));
						this.pos++;
						return true;

						// State is set to 0 before disposal. This path returns directly rather
						// than falling into another stage, so 0 must already be in place when it
						// does.
						State_204:;
						this.state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var84_filter_elements_qname);
						var84_filter_elements_qname = null;
						// Signals the end of the sequence after the final enumerator has been
						// released.
						return false;					
					}
					// Reached when MoveNext is called with state already 0, so calling it again
					// after the end keeps returning false without touching any enumerator.
					return false;
				}
			} 
		}
	}
}
