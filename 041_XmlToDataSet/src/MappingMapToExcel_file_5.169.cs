/*
 * Produces a lazy, one-at-a-time sequence of new elements from a single resumable MoveNext that
 * runs 67 blocks in a fixed order. Each block starts only if the shared closure source has an
 * item. It then opens an enumerator of nodes, wraps each node in a new element named by the
 * closure's element qname, and returns that element on its own call. The first 63 blocks take the
 * ITR5-named children of the first source item. The last four take nodes from filter sequences
 * built from the whole source. The integer state field records the block and step to resume at,
 * each block disposes its enumerator before the next begins, and state 0 marks the sequence as
 * finished.
 */
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Types;
using System.Data.SqlTypes;
using Mapforce = Altova.Mapforce;
using Functions = Altova.Functions;

namespace XmlToDataSet {
public partial class MappingMapToExcel_file_5 : Altova.TraceProvider {
	private partial class seq1842_join : IEnumerable {
		
		private partial class Enumerator : Mapforce.IMFEnumerator {
			
			/// <summary>
			/// Advances to the next element by jumping to the saved state, running until a block
			/// yields a node or the last block finishes. It returns true with current set, or false
			/// once no block has anything left. Per block k from 2 to 67, the entry state is 5k-4,
			/// the loop state is 5k-2 and the drain state is 5k-1; for example, block 2 uses 6, 8
			/// and 9.
			/// </summary>
			public bool MoveNext() {
				
				// The loop body runs only while state is nonzero. A call after the end (state 0)
				// skips it and reaches the final return false.
				while (state != 0) {
				// Dispatches to the saved resume point. Every entry, loop and drain position of
				// every block has its own case, so any state the method stores can be re-entered.
				switch (state) {
					// State 1 is the fresh start: a plain break leaves the switch and falls into
					// block one's setup below, which has no label of its own.
					case 1:
					{
						break;
					}
					// Resume cases for block one. State 3 re-enters its drain loop after a yield,
					// and state 4 re-enters its disposal step.
					case 3:
					goto label3;
					case 4:
					goto label4;
					// From here the cases come in threes per block: entry, loop and drain. For
					// instance, 6, 8 and 9 belong to block 2, and the next block's entry is 11.
					case 6:
					goto label6;
					case 8:
					goto label8;
					case 9:
					goto label9;
					case 11:
					goto label11;
					case 13:
					goto label13;
					case 14:
					goto label14;
					case 16:
					goto label16;
					case 18:
					goto label18;
					case 19:
					goto label19;
					case 21:
					goto label21;
					case 23:
					goto label23;
					case 24:
					goto label24;
					case 26:
					goto label26;
					case 28:
					goto label28;
					case 29:
					goto label29;
					case 31:
					goto label31;
					case 33:
					goto label33;
					case 34:
					goto label34;
					case 36:
					goto label36;
					case 38:
					goto label38;
					case 39:
					goto label39;
					case 41:
					goto label41;
					case 43:
					goto label43;
					case 44:
					goto label44;
					case 46:
					goto label46;
					case 48:
					goto label48;
					case 49:
					goto label49;
					case 51:
					goto label51;
					case 53:
					goto label53;
					case 54:
					goto label54;
					case 56:
					goto label56;
					case 58:
					goto label58;
					case 59:
					goto label59;
					case 61:
					goto label61;
					case 63:
					goto label63;
					case 64:
					goto label64;
					case 66:
					goto label66;
					case 68:
					goto label68;
					case 69:
					goto label69;
					case 71:
					goto label71;
					case 73:
					goto label73;
					case 74:
					goto label74;
					case 76:
					goto label76;
					case 78:
					goto label78;
					case 79:
					goto label79;
					case 81:
					goto label81;
					case 83:
					goto label83;
					case 84:
					goto label84;
					case 86:
					goto label86;
					case 88:
					goto label88;
					case 89:
					goto label89;
					case 91:
					goto label91;
					case 93:
					goto label93;
					case 94:
					goto label94;
					case 96:
					goto label96;
					case 98:
					goto label98;
					case 99:
					goto label99;
					case 101:
					goto label101;
					case 103:
					goto label103;
					case 104:
					goto label104;
					case 106:
					goto label106;
					case 108:
					goto label108;
					case 109:
					goto label109;
					case 111:
					goto label111;
					case 113:
					goto label113;
					case 114:
					goto label114;
					case 116:
					goto label116;
					case 118:
					goto label118;
					case 119:
					goto label119;
					case 121:
					goto label121;
					case 123:
					goto label123;
					case 124:
					goto label124;
					case 126:
					goto label126;
					case 128:
					goto label128;
					case 129:
					goto label129;
					case 131:
					goto label131;
					case 133:
					goto label133;
					case 134:
					goto label134;
					case 136:
					goto label136;
					case 138:
					goto label138;
					case 139:
					goto label139;
					case 141:
					goto label141;
					case 143:
					goto label143;
					case 144:
					goto label144;
					case 146:
					goto label146;
					case 148:
					goto label148;
					case 149:
					goto label149;
					case 151:
					goto label151;
					case 153:
					goto label153;
					case 154:
					goto label154;
					case 156:
					goto label156;
					case 158:
					goto label158;
					case 159:
					goto label159;
					case 161:
					goto label161;
					case 163:
					goto label163;
					case 164:
					goto label164;
					case 166:
					goto label166;
					case 168:
					goto label168;
					case 169:
					goto label169;
					case 171:
					goto label171;
					case 173:
					goto label173;
					case 174:
					goto label174;
					case 176:
					goto label176;
					case 178:
					goto label178;
					case 179:
					goto label179;
					case 181:
					goto label181;
					case 183:
					goto label183;
					case 184:
					goto label184;
					case 186:
					goto label186;
					case 188:
					goto label188;
					case 189:
					goto label189;
					case 191:
					goto label191;
					case 193:
					goto label193;
					case 194:
					goto label194;
					case 196:
					goto label196;
					case 198:
					goto label198;
					case 199:
					goto label199;
					case 201:
					goto label201;
					case 203:
					goto label203;
					case 204:
					goto label204;
					case 206:
					goto label206;
					case 208:
					goto label208;
					case 209:
					goto label209;
					case 211:
					goto label211;
					case 213:
					goto label213;
					case 214:
					goto label214;
					case 216:
					goto label216;
					case 218:
					goto label218;
					case 219:
					goto label219;
					case 221:
					goto label221;
					case 223:
					goto label223;
					case 224:
					goto label224;
					case 226:
					goto label226;
					case 228:
					goto label228;
					case 229:
					goto label229;
					case 231:
					goto label231;
					case 233:
					goto label233;
					case 234:
					goto label234;
					case 236:
					goto label236;
					case 238:
					goto label238;
					case 239:
					goto label239;
					case 241:
					goto label241;
					case 243:
					goto label243;
					case 244:
					goto label244;
					case 246:
					goto label246;
					case 248:
					goto label248;
					case 249:
					goto label249;
					case 251:
					goto label251;
					case 253:
					goto label253;
					case 254:
					goto label254;
					case 256:
					goto label256;
					case 258:
					goto label258;
					case 259:
					goto label259;
					case 261:
					goto label261;
					case 263:
					goto label263;
					case 264:
					goto label264;
					case 266:
					goto label266;
					case 268:
					goto label268;
					case 269:
					goto label269;
					case 271:
					goto label271;
					case 273:
					goto label273;
					case 274:
					goto label274;
					case 276:
					goto label276;
					case 278:
					goto label278;
					case 279:
					goto label279;
					case 281:
					goto label281;
					case 283:
					goto label283;
					case 284:
					goto label284;
					case 286:
					goto label286;
					case 288:
					goto label288;
					case 289:
					goto label289;
					case 291:
					goto label291;
					case 293:
					goto label293;
					case 294:
					goto label294;
					case 296:
					goto label296;
					case 298:
					goto label298;
					case 299:
					goto label299;
					case 301:
					goto label301;
					case 303:
					goto label303;
					case 304:
					goto label304;
					case 306:
					goto label306;
					case 308:
					goto label308;
					case 309:
					goto label309;
					case 311:
					goto label311;
					case 313:
					goto label313;
					case 314:
					goto label314;
					case 316:
					goto label316;
					case 318:
					goto label318;
					case 319:
					goto label319;
					case 321:
					goto label321;
					case 323:
					goto label323;
					case 324:
					goto label324;
					case 326:
					goto label326;
					case 328:
					goto label328;
					case 329:
					goto label329;
					case 331:
					goto label331;
					case 333:
					goto label333;
					case 334:
					goto label334;
					default:
					continue;
				}
				
				// State leaves 1 before any work is done, so a later call cannot restart block one
				// from scratch. If the source is empty, it is overwritten with 6 at once.
				state = 3;
				// An empty closure source skips the whole block: nothing is yielded, no enumerator
				// is opened and First is never called on an empty sequence.
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 6;
					goto label6;
				}
				// Only the first item of the closure source is read. Its children matching the
				// ITR5 qualified name become the nodes of this block, and the enumerator is kept
				// in a field so it survives between calls.
				var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
				
				// Re-entry point for case 3, reached on every call after block one has yielded at
				// least one element.
				label3:;
				// Resetting state to 3 on each pass keeps the saved position on this loop, so a
				// return from inside it resumes here.
				state = 3;
				if (!var2_filter_elements_qname.MoveNext())
				{
					// State 4 marks that block one's enumerator is drained and only disposal
					// remains.
					state = 4;
				}
				else
				{
					// The new element is named by var3_create_qname. Its content comes from a
					// seq1843_seq_ built from the var4 attribute qname, the shared var5 qname and
					// the current child node, which the cast requires to be an IMFNode.
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1843_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var2_filter_elements_qname.Current));
					// pos counts elements across all blocks and is never reset between them. For
					// example, two ITR5 children raise it by 2 in block one and by 126 over all 63
					// child blocks.
					pos++;
					// Returning true here leaves state at 3, so the next call goes back to the
					// MoveNext on var2_filter_elements_qname.
					return true;
				}
				
				
				// Drain point for block one, also reachable directly through case 4.
				label4:;
				// State moves to block two's entry before disposal, so a later resume cannot
				// return to this drained enumerator.
				state = 6;
				// Releases block one's enumerator through the library helper once it has no more
				// nodes.
				Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				// Clearing the field drops the reference to the disposed enumerator. The field is
				// reassigned only when block one is set up again.
				var2_filter_elements_qname = null;
				
				// Block 2 of 67: entry 6, loop 8, drain 9. An empty source jumps to 11. Children
				// are wrapped with seq1844_seq_ and the var7 attribute qname.
				label6:;
				state = 8;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 11;
					goto label11;
				}
				// Builds a fresh enumerator over the same ITR5 children as block one. The output
				// therefore repeats those nodes under a different content sequence and attribute
				// qname.
				var6_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
				
				label8:;
				state = 8;
				if (!var6_filter_elements_qname.MoveNext())
				{
					state = 9;
				}
				else
				{
					// Same element name as block one; only the wrapper class and attribute qname
					// field differ, so block order decides where these elements fall in the
					// output.
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1844_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var6_filter_elements_qname.Current));
					pos++;
					return true;
				}
				
				
				// After a drain, block 2 passes to state 11 and disposes var6 before block 3
				// re-checks the source.
				label9:;
				state = 11;
				Mapforce.MFEnumerator.Dispose(var6_filter_elements_qname);
				var6_filter_elements_qname = null;
				
				// Block 3: entry 11, loop 13, drain 14, skip to 16. Nodes come from
				// var8_filter_elements_qname and are wrapped by seq1845_seq_ with var9.
				label11:;
				state = 13;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 16;
					goto label16;
				}
				var8_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
				
				label13:;
				state = 13;
				if (!var8_filter_elements_qname.MoveNext())
				{
					state = 14;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1845_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var8_filter_elements_qname.Current));
					pos++;
					return true;
				}
				
				
				label14:;
				state = 16;
				Mapforce.MFEnumerator.Dispose(var8_filter_elements_qname);
				var8_filter_elements_qname = null;
				
				// Block 4: entry 16, loop 18, drain 19. An empty source skips to 21. Uses var10
				// for nodes, and seq1846_seq_ with var11.
				label16:;
				state = 18;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 21;
					goto label21;
				}
				var10_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
				
				label18:;
				state = 18;
				if (!var10_filter_elements_qname.MoveNext())
				{
					state = 19;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1846_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var10_filter_elements_qname.Current));
					pos++;
					return true;
				}
				
				
				label19:;
				state = 21;
				Mapforce.MFEnumerator.Dispose(var10_filter_elements_qname);
				var10_filter_elements_qname = null;
				
				// Block 5: states 21, 23 and 24, skipping to 26. Its elements follow every element
				// of block 4, built with seq1847_seq_ and var13.
				label21:;
				state = 23;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 26;
					goto label26;
				}
				var12_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
				
				label23:;
				state = 23;
				if (!var12_filter_elements_qname.MoveNext())
				{
					state = 24;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1847_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var12_filter_elements_qname.Current));
					pos++;
					return true;
				}
				
				
				label24:;
				state = 26;
				Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname);
				var12_filter_elements_qname = null;
				
				// Block 6: entry 26, loop 28, drain 29, next entry 31. The var14 enumerator feeds
				// seq1848_seq_ with the var15 attribute qname.
				label26:;
				state = 28;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 31;
					goto label31;
				}
				var14_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
				
				label28:;
				state = 28;
				if (!var14_filter_elements_qname.MoveNext())
				{
					state = 29;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1848_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var14_filter_elements_qname.Current));
					pos++;
					return true;
				}
				
				
				label29:;
				state = 31;
				Mapforce.MFEnumerator.Dispose(var14_filter_elements_qname);
				var14_filter_elements_qname = null;
				
				// Block 7: entry 31, loop 33, drain 34, skip to 36. Wraps var16's nodes in
				// seq1849_seq_ using var17.
				label31:;
				state = 33;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 36;
					goto label36;
				}
				var16_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
				
				label33:;
				state = 33;
				if (!var16_filter_elements_qname.MoveNext())
				{
					state = 34;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1849_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var16_filter_elements_qname.Current));
					pos++;
					return true;
				}
				
				
				label34:;
				state = 36;
				Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
				var16_filter_elements_qname = null;
				
				// Block 8: states 36, 38 and 39, next 41. Content comes from seq1850_seq_ with
				// var19, and the nodes from var18.
				label36:;
				state = 38;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 41;
					goto label41;
				}
				var18_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
				
				label38:;
				state = 38;
				if (!var18_filter_elements_qname.MoveNext())
				{
					state = 39;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1850_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var18_filter_elements_qname.Current));
					pos++;
					return true;
				}
				
				
				label39:;
				state = 41;
				Mapforce.MFEnumerator.Dispose(var18_filter_elements_qname);
				var18_filter_elements_qname = null;
				
				// Block 9: entry 41, loop 43, drain 44, skip to 46. Uses var20, seq1851_seq_ and
				// var21.
				label41:;
				state = 43;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 46;
					goto label46;
				}
				var20_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
				
				label43:;
				state = 43;
				if (!var20_filter_elements_qname.MoveNext())
				{
					state = 44;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1851_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var20_filter_elements_qname.Current));
					pos++;
					return true;
				}
				
				
				label44:;
				state = 46;
				Mapforce.MFEnumerator.Dispose(var20_filter_elements_qname);
				var20_filter_elements_qname = null;
				
				// Block 10: entry 46, loop 48, drain 49, next 51. With two ITR5 children, blocks 1
				// to 10 have yielded 20 elements by the end of this block.
				label46:;
				state = 48;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 51;
					goto label51;
				}
				var22_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
				
				label48:;
				state = 48;
				if (!var22_filter_elements_qname.MoveNext())
				{
					state = 49;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1852_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var22_filter_elements_qname.Current));
					pos++;
					return true;
				}
				
				
				label49:;
				state = 51;
				Mapforce.MFEnumerator.Dispose(var22_filter_elements_qname);
				var22_filter_elements_qname = null;
				
				// Block 11: states 51, 53 and 54, skipping to 56. Uses var24 nodes, and
				// seq1853_seq_ with var25.
				label51:;
				state = 53;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 56;
					goto label56;
				}
				var24_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
				
				label53:;
				state = 53;
				if (!var24_filter_elements_qname.MoveNext())
				{
					state = 54;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1853_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var24_filter_elements_qname.Current));
					pos++;
					return true;
				}
				
				
				label54:;
				state = 56;
				Mapforce.MFEnumerator.Dispose(var24_filter_elements_qname);
				var24_filter_elements_qname = null;
				
				// Block 12: entry 56, loop 58, drain 59, next 61. Wraps var26's nodes in
				// seq1854_seq_ with var27.
				label56:;
				state = 58;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 61;
					goto label61;
				}
				var26_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
				
				label58:;
				state = 58;
				if (!var26_filter_elements_qname.MoveNext())
				{
					state = 59;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1854_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var26_filter_elements_qname.Current));
					pos++;
					return true;
				}
				
				
				label59:;
				state = 61;
				Mapforce.MFEnumerator.Dispose(var26_filter_elements_qname);
				var26_filter_elements_qname = null;
				
				// Block 13: entry 61, loop 63, drain 64, skip to 66. Uses var28, seq1855_seq_ and
				// var29.
				label61:;
				state = 63;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 66;
					goto label66;
				}
				var28_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
				
				label63:;
				state = 63;
				if (!var28_filter_elements_qname.MoveNext())
				{
					state = 64;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1855_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var28_filter_elements_qname.Current));
					pos++;
					return true;
				}
				
				
				label64:;
				state = 66;
				Mapforce.MFEnumerator.Dispose(var28_filter_elements_qname);
				var28_filter_elements_qname = null;
				
				// Block 14: states 66, 68 and 69, next 71. Uses var30 nodes, and seq1856_seq_ with
				// var31.
				label66:;
				state = 68;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 71;
					goto label71;
				}
				var30_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
				
				label68:;
				state = 68;
				if (!var30_filter_elements_qname.MoveNext())
				{
					state = 69;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1856_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var30_filter_elements_qname.Current));
					pos++;
					return true;
				}
				
				
				label69:;
				state = 71;
				Mapforce.MFEnumerator.Dispose(var30_filter_elements_qname);
				var30_filter_elements_qname = null;
				
				// Block 15: entry 71, loop 73, drain 74, skip to 76. Uses var32, seq1857_seq_ and
				// var33.
				label71:;
				state = 73;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 76;
					goto label76;
				}
				var32_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
				
				label73:;
				state = 73;
				if (!var32_filter_elements_qname.MoveNext())
				{
					state = 74;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1857_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var32_filter_elements_qname.Current));
					pos++;
					return true;
				}
				
				
				label74:;
				state = 76;
				Mapforce.MFEnumerator.Dispose(var32_filter_elements_qname);
				var32_filter_elements_qname = null;
				
				// Block 16: entry 76, loop 78, drain 79, next 81. Uses var34 nodes, and
				// seq1858_seq_ with var35.
				label76:;
				state = 78;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 81;
					goto label81;
				}
				var34_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
				
				label78:;
				state = 78;
				if (!var34_filter_elements_qname.MoveNext())
				{
					state = 79;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1858_seq_(closure.var35_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var34_filter_elements_qname.Current));
					pos++;
					return true;
				}
				
				
				label79:;
				state = 81;
				Mapforce.MFEnumerator.Dispose(var34_filter_elements_qname);
				var34_filter_elements_qname = null;
				
				// Block 17: states 81, 83 and 84, skip to 86. Uses var36, seq1859_seq_ and var37.
				label81:;
				state = 83;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 86;
					goto label86;
				}
				var36_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
				
				label83:;
				state = 83;
				if (!var36_filter_elements_qname.MoveNext())
				{
					state = 84;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1859_seq_(closure.var37_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var36_filter_elements_qname.Current));
					pos++;
					return true;
				}
				
				
				label84:;
				state = 86;
				Mapforce.MFEnumerator.Dispose(var36_filter_elements_qname);
				var36_filter_elements_qname = null;
				
				// Block 18: entry 86, loop 88, drain 89, next 91. Uses var38 nodes, and
				// seq1860_seq_ with var39.
				label86:;
				state = 88;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 91;
					goto label91;
				}
				var38_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
				
				label88:;
				state = 88;
				if (!var38_filter_elements_qname.MoveNext())
				{
					state = 89;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1860_seq_(closure.var39_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var38_filter_elements_qname.Current));
					pos++;
					return true;
				}
				
				
				label89:;
				state = 91;
				Mapforce.MFEnumerator.Dispose(var38_filter_elements_qname);
				var38_filter_elements_qname = null;
				
				// Block 19: entry 91, loop 93, drain 94, skip to 96. Uses var40, seq1861_seq_ and
				// var41.
				label91:;
				state = 93;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 96;
					goto label96;
				}
				var40_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
				
				label93:;
				state = 93;
				if (!var40_filter_elements_qname.MoveNext())
				{
					state = 94;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1861_seq_(closure.var41_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var40_filter_elements_qname.Current));
					pos++;
					return true;
				}
				
				
				label94:;
				state = 96;
				Mapforce.MFEnumerator.Dispose(var40_filter_elements_qname);
				var40_filter_elements_qname = null;
				
				// Block 20: states 96, 98 and 99, next 101. Uses var42 nodes, and seq1862_seq_
				// with var43.
				label96:;
				state = 98;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 101;
					goto label101;
				}
				var42_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
				
				label98:;
				state = 98;
				if (!var42_filter_elements_qname.MoveNext())
				{
					state = 99;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1862_seq_(closure.var43_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var42_filter_elements_qname.Current));
					pos++;
					return true;
				}
				
				
				label99:;
				state = 101;
				Mapforce.MFEnumerator.Dispose(var42_filter_elements_qname);
				var42_filter_elements_qname = null;
				
				// Block 21: entry 101, loop 103, drain 104, skip to 106. Uses var44, seq1863_seq_
				// and var45.
				label101:;
				state = 103;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 106;
					goto label106;
				}
				var44_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
				
				label103:;
				state = 103;
				if (!var44_filter_elements_qname.MoveNext())
				{
					state = 104;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1863_seq_(closure.var45_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var44_filter_elements_qname.Current));
					pos++;
					return true;
				}
				
				
				label104:;
				state = 106;
				Mapforce.MFEnumerator.Dispose(var44_filter_elements_qname);
				var44_filter_elements_qname = null;
				
				// Block 22: entry 106, loop 108, drain 109, next 111. Uses var46 nodes, and
				// seq1864_seq_ with var47.
				label106:;
				state = 108;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 111;
					goto label111;
				}
				var46_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
				
				label108:;
				state = 108;
				if (!var46_filter_elements_qname.MoveNext())
				{
					state = 109;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1864_seq_(closure.var47_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var46_filter_elements_qname.Current));
					pos++;
					return true;
				}
				
				
				label109:;
				state = 111;
				Mapforce.MFEnumerator.Dispose(var46_filter_elements_qname);
				var46_filter_elements_qname = null;

				// Block 23: states 111, 113 and 114, skip to 116. Uses var48, seq1865_seq_ and
				// var49.
				label111:;
				state = 113;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 116;
					goto label116;
				}
				var48_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label113:;
				state = 113;
				if (!var48_filter_elements_qname.MoveNext())
				{
					state = 114;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1865_seq_(closure.var49_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var48_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label114:;
				state = 116;
				Mapforce.MFEnumerator.Dispose(var48_filter_elements_qname);
				var48_filter_elements_qname = null;

				// Block 24: entry 116, loop 118, drain 119, next 121. Uses var50 nodes, and
				// seq1866_seq_ with var51.
				label116:;
				state = 118;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 121;
					goto label121;
				}
				var50_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label118:;
				state = 118;
				if (!var50_filter_elements_qname.MoveNext())
				{
					state = 119;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1866_seq_(closure.var51_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var50_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label119:;
				state = 121;
				Mapforce.MFEnumerator.Dispose(var50_filter_elements_qname);
				var50_filter_elements_qname = null;

				// Block 25: entry 121, loop 123, drain 124, skip to 126. Uses var52, seq1867_seq_
				// and var53.
				label121:;
				state = 123;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 126;
					goto label126;
				}
				var52_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label123:;
				state = 123;
				if (!var52_filter_elements_qname.MoveNext())
				{
					state = 124;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1867_seq_(closure.var53_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var52_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label124:;
				state = 126;
				Mapforce.MFEnumerator.Dispose(var52_filter_elements_qname);
				var52_filter_elements_qname = null;

				// Block 26: states 126, 128 and 129, next 131. Uses var54 nodes, and seq1868_seq_
				// with var55.
				label126:;
				state = 128;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 131;
					goto label131;
				}
				var54_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label128:;
				state = 128;
				if (!var54_filter_elements_qname.MoveNext())
				{
					state = 129;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1868_seq_(closure.var55_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var54_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label129:;
				state = 131;
				Mapforce.MFEnumerator.Dispose(var54_filter_elements_qname);
				var54_filter_elements_qname = null;

				// Block 27: entry 131, loop 133, drain 134, skip to 136. Uses var56, seq1869_seq_
				// and var57.
				label131:;
				state = 133;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 136;
					goto label136;
				}
				var56_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label133:;
				state = 133;
				if (!var56_filter_elements_qname.MoveNext())
				{
					state = 134;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1869_seq_(closure.var57_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var56_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label134:;
				state = 136;
				Mapforce.MFEnumerator.Dispose(var56_filter_elements_qname);
				var56_filter_elements_qname = null;

				// Block 28: entry 136, loop 138, drain 139, next 141. Uses var58 nodes, and
				// seq1870_seq_ with var59.
				label136:;
				state = 138;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 141;
					goto label141;
				}
				var58_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label138:;
				state = 138;
				if (!var58_filter_elements_qname.MoveNext())
				{
					state = 139;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1870_seq_(closure.var59_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var58_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label139:;
				state = 141;
				Mapforce.MFEnumerator.Dispose(var58_filter_elements_qname);
				var58_filter_elements_qname = null;

				// Block 29: states 141, 143 and 144, skip to 146. Uses var60, seq1871_seq_ and
				// var61.
				label141:;
				state = 143;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 146;
					goto label146;
				}
				var60_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label143:;
				state = 143;
				if (!var60_filter_elements_qname.MoveNext())
				{
					state = 144;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1871_seq_(closure.var61_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var60_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label144:;
				state = 146;
				Mapforce.MFEnumerator.Dispose(var60_filter_elements_qname);
				var60_filter_elements_qname = null;

				// Block 30: entry 146, loop 148, drain 149, next 151. With one ITR5 child, pos has
				// risen by 30 once this block ends.
				label146:;
				state = 148;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 151;
					goto label151;
				}
				var62_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label148:;
				state = 148;
				if (!var62_filter_elements_qname.MoveNext())
				{
					state = 149;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1872_seq_(closure.var63_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var62_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label149:;
				state = 151;
				Mapforce.MFEnumerator.Dispose(var62_filter_elements_qname);
				var62_filter_elements_qname = null;

				// Block 31: entry 151, loop 153, drain 154, skip to 156. Uses var64, seq1873_seq_
				// and var65.
				label151:;
				state = 153;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 156;
					goto label156;
				}
				var64_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label153:;
				state = 153;
				if (!var64_filter_elements_qname.MoveNext())
				{
					state = 154;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1873_seq_(closure.var65_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var64_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label154:;
				state = 156;
				Mapforce.MFEnumerator.Dispose(var64_filter_elements_qname);
				var64_filter_elements_qname = null;

				// Block 32: states 156, 158 and 159, next 161. Uses var66 nodes, and seq1874_seq_
				// with var67.
				label156:;
				state = 158;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 161;
					goto label161;
				}
				var66_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label158:;
				state = 158;
				if (!var66_filter_elements_qname.MoveNext())
				{
					state = 159;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1874_seq_(closure.var67_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var66_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label159:;
				state = 161;
				Mapforce.MFEnumerator.Dispose(var66_filter_elements_qname);
				var66_filter_elements_qname = null;

				// Block 33: entry 161, loop 163, drain 164, skip to 166. Uses var68, seq1875_seq_
				// and var69.
				label161:;
				state = 163;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 166;
					goto label166;
				}
				var68_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label163:;
				state = 163;
				if (!var68_filter_elements_qname.MoveNext())
				{
					state = 164;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1875_seq_(closure.var69_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var68_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label164:;
				state = 166;
				Mapforce.MFEnumerator.Dispose(var68_filter_elements_qname);
				var68_filter_elements_qname = null;

				// Block 34: entry 166, loop 168, drain 169, next 171. Uses var70 nodes, and
				// seq1876_seq_ with var71.
				label166:;
				state = 168;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 171;
					goto label171;
				}
				var70_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label168:;
				state = 168;
				if (!var70_filter_elements_qname.MoveNext())
				{
					state = 169;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1876_seq_(closure.var71_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var70_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label169:;
				state = 171;
				Mapforce.MFEnumerator.Dispose(var70_filter_elements_qname);
				var70_filter_elements_qname = null;

				// Block 35: states 171, 173 and 174, skip to 176. Uses var72, seq1877_seq_ and
				// var73.
				label171:;
				state = 173;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 176;
					goto label176;
				}
				var72_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label173:;
				state = 173;
				if (!var72_filter_elements_qname.MoveNext())
				{
					state = 174;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1877_seq_(closure.var73_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var72_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label174:;
				state = 176;
				Mapforce.MFEnumerator.Dispose(var72_filter_elements_qname);
				var72_filter_elements_qname = null;

				// Block 36: entry 176, loop 178, drain 179, next 181. Uses var74 nodes, and
				// seq1878_seq_ with var75.
				label176:;
				state = 178;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 181;
					goto label181;
				}
				var74_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label178:;
				state = 178;
				if (!var74_filter_elements_qname.MoveNext())
				{
					state = 179;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1878_seq_(closure.var75_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var74_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label179:;
				state = 181;
				Mapforce.MFEnumerator.Dispose(var74_filter_elements_qname);
				var74_filter_elements_qname = null;

				// Block 37: entry 181, loop 183, drain 184, skip to 186. Uses var76, seq1879_seq_
				// and var77.
				label181:;
				state = 183;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 186;
					goto label186;
				}
				var76_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label183:;
				state = 183;
				if (!var76_filter_elements_qname.MoveNext())
				{
					state = 184;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1879_seq_(closure.var77_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var76_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label184:;
				state = 186;
				Mapforce.MFEnumerator.Dispose(var76_filter_elements_qname);
				var76_filter_elements_qname = null;

				// Block 38: states 186, 188 and 189, next 191. Uses var78 nodes, and seq1880_seq_
				// with var79.
				label186:;
				state = 188;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 191;
					goto label191;
				}
				var78_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label188:;
				state = 188;
				if (!var78_filter_elements_qname.MoveNext())
				{
					state = 189;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1880_seq_(closure.var79_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var78_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label189:;
				state = 191;
				Mapforce.MFEnumerator.Dispose(var78_filter_elements_qname);
				var78_filter_elements_qname = null;

				// Block 39: entry 191, loop 193, drain 194, skip to 196. Uses var80, seq1881_seq_
				// and var81.
				label191:;
				state = 193;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 196;
					goto label196;
				}
				var80_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label193:;
				state = 193;
				if (!var80_filter_elements_qname.MoveNext())
				{
					state = 194;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1881_seq_(closure.var81_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var80_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label194:;
				state = 196;
				Mapforce.MFEnumerator.Dispose(var80_filter_elements_qname);
				var80_filter_elements_qname = null;

				// Block 40: entry 196, loop 198, drain 199, next 201. Uses var82 nodes, and
				// seq1882_seq_ with var83.
				label196:;
				state = 198;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 201;
					goto label201;
				}
				var82_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label198:;
				state = 198;
				if (!var82_filter_elements_qname.MoveNext())
				{
					state = 199;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1882_seq_(closure.var83_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var82_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label199:;
				state = 201;
				Mapforce.MFEnumerator.Dispose(var82_filter_elements_qname);
				var82_filter_elements_qname = null;

				// Block 41: states 201, 203 and 204, skip to 206. Uses var84, seq1883_seq_ and
				// var85.
				label201:;
				state = 203;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 206;
					goto label206;
				}
				var84_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label203:;
				state = 203;
				if (!var84_filter_elements_qname.MoveNext())
				{
					state = 204;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1883_seq_(closure.var85_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var84_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label204:;
				state = 206;
				Mapforce.MFEnumerator.Dispose(var84_filter_elements_qname);
				var84_filter_elements_qname = null;

				// Block 42: entry 206, loop 208, drain 209, next 211. Uses var86 nodes, and
				// seq1884_seq_ with var87.
				label206:;
				state = 208;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 211;
					goto label211;
				}
				var86_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label208:;
				state = 208;
				if (!var86_filter_elements_qname.MoveNext())
				{
					state = 209;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1884_seq_(closure.var87_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var86_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label209:;
				state = 211;
				Mapforce.MFEnumerator.Dispose(var86_filter_elements_qname);
				var86_filter_elements_qname = null;

				// Block 43: entry 211, loop 213, drain 214, skip to 216. Uses var88, seq1885_seq_
				// and var89.
				label211:;
				state = 213;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 216;
					goto label216;
				}
				var88_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label213:;
				state = 213;
				if (!var88_filter_elements_qname.MoveNext())
				{
					state = 214;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1885_seq_(closure.var89_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var88_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label214:;
				state = 216;
				Mapforce.MFEnumerator.Dispose(var88_filter_elements_qname);
				var88_filter_elements_qname = null;

				// Block 44: states 216, 218 and 219, next 221. Uses var90 nodes, and seq1886_seq_
				// with var91.
				label216:;
				state = 218;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 221;
					goto label221;
				}
				var90_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label218:;
				state = 218;
				if (!var90_filter_elements_qname.MoveNext())
				{
					state = 219;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1886_seq_(closure.var91_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var90_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label219:;
				state = 221;
				Mapforce.MFEnumerator.Dispose(var90_filter_elements_qname);
				var90_filter_elements_qname = null;

				// Block 45: entry 221, loop 223, drain 224, skip to 226. Uses var92, seq1887_seq_
				// and var93.
				label221:;
				state = 223;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 226;
					goto label226;
				}
				var92_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label223:;
				state = 223;
				if (!var92_filter_elements_qname.MoveNext())
				{
					state = 224;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1887_seq_(closure.var93_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var92_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label224:;
				state = 226;
				Mapforce.MFEnumerator.Dispose(var92_filter_elements_qname);
				var92_filter_elements_qname = null;

				// Block 46: entry 226, loop 228, drain 229, next 231. Uses var94 nodes, and
				// seq1888_seq_ with var95.
				label226:;
				state = 228;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 231;
					goto label231;
				}
				var94_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label228:;
				state = 228;
				if (!var94_filter_elements_qname.MoveNext())
				{
					state = 229;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1888_seq_(closure.var95_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var94_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label229:;
				state = 231;
				Mapforce.MFEnumerator.Dispose(var94_filter_elements_qname);
				var94_filter_elements_qname = null;

				// Block 47: states 231, 233 and 234, skip to 236. Uses var96, seq1889_seq_ and
				// var97.
				label231:;
				state = 233;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 236;
					goto label236;
				}
				var96_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label233:;
				state = 233;
				if (!var96_filter_elements_qname.MoveNext())
				{
					state = 234;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1889_seq_(closure.var97_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var96_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label234:;
				state = 236;
				Mapforce.MFEnumerator.Dispose(var96_filter_elements_qname);
				var96_filter_elements_qname = null;

				// Block 48: entry 236, loop 238, drain 239, next 241. Uses var98 nodes, and
				// seq1890_seq_ with var99.
				label236:;
				state = 238;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 241;
					goto label241;
				}
				var98_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label238:;
				state = 238;
				if (!var98_filter_elements_qname.MoveNext())
				{
					state = 239;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1890_seq_(closure.var99_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var98_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label239:;
				state = 241;
				Mapforce.MFEnumerator.Dispose(var98_filter_elements_qname);
				var98_filter_elements_qname = null;

				// Block 49: entry 241, loop 243, drain 244, skip to 246. Uses var100, seq1891_seq_
				// and var101.
				label241:;
				state = 243;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 246;
					goto label246;
				}
				var100_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label243:;
				state = 243;
				if (!var100_filter_elements_qname.MoveNext())
				{
					state = 244;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1891_seq_(closure.var101_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var100_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label244:;
				state = 246;
				Mapforce.MFEnumerator.Dispose(var100_filter_elements_qname);
				var100_filter_elements_qname = null;

				// Block 50: states 246, 248 and 249, next 251. Uses var102 nodes, and seq1892_seq_
				// with var103.
				label246:;
				state = 248;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 251;
					goto label251;
				}
				var102_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label248:;
				state = 248;
				if (!var102_filter_elements_qname.MoveNext())
				{
					state = 249;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1892_seq_(closure.var103_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var102_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label249:;
				state = 251;
				Mapforce.MFEnumerator.Dispose(var102_filter_elements_qname);
				var102_filter_elements_qname = null;

				// Block 51: entry 251, loop 253, drain 254, skip to 256. Uses var104, seq1893_seq_
				// and var105.
				label251:;
				state = 253;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 256;
					goto label256;
				}
				var104_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label253:;
				state = 253;
				if (!var104_filter_elements_qname.MoveNext())
				{
					state = 254;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1893_seq_(closure.var105_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var104_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label254:;
				state = 256;
				Mapforce.MFEnumerator.Dispose(var104_filter_elements_qname);
				var104_filter_elements_qname = null;

				// Block 52: entry 256, loop 258, drain 259, next 261. Uses var106 nodes, and
				// seq1894_seq_ with var107.
				label256:;
				state = 258;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 261;
					goto label261;
				}
				var106_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label258:;
				state = 258;
				if (!var106_filter_elements_qname.MoveNext())
				{
					state = 259;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1894_seq_(closure.var107_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var106_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label259:;
				state = 261;
				Mapforce.MFEnumerator.Dispose(var106_filter_elements_qname);
				var106_filter_elements_qname = null;

				// Block 53: states 261, 263 and 264, skip to 266. Uses var108, seq1895_seq_ and
				// var109.
				label261:;
				state = 263;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 266;
					goto label266;
				}
				var108_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label263:;
				state = 263;
				if (!var108_filter_elements_qname.MoveNext())
				{
					state = 264;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1895_seq_(closure.var109_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var108_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label264:;
				state = 266;
				Mapforce.MFEnumerator.Dispose(var108_filter_elements_qname);
				var108_filter_elements_qname = null;

				// Block 54: entry 266, loop 268, drain 269, next 271. Uses var110 nodes, and
				// seq1896_seq_ with var111.
				label266:;
				state = 268;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 271;
					goto label271;
				}
				var110_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label268:;
				state = 268;
				if (!var110_filter_elements_qname.MoveNext())
				{
					state = 269;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1896_seq_(closure.var111_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var110_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label269:;
				state = 271;
				Mapforce.MFEnumerator.Dispose(var110_filter_elements_qname);
				var110_filter_elements_qname = null;

				// Block 55: entry 271, loop 273, drain 274, skip to 276. Uses var112, seq1897_seq_
				// and var113.
				label271:;
				state = 273;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 276;
					goto label276;
				}
				var112_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label273:;
				state = 273;
				if (!var112_filter_elements_qname.MoveNext())
				{
					state = 274;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1897_seq_(closure.var113_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var112_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label274:;
				state = 276;
				Mapforce.MFEnumerator.Dispose(var112_filter_elements_qname);
				var112_filter_elements_qname = null;

				// Block 56: states 276, 278 and 279, next 281. Uses var114 nodes, and seq1898_seq_
				// with var115.
				label276:;
				state = 278;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 281;
					goto label281;
				}
				var114_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label278:;
				state = 278;
				if (!var114_filter_elements_qname.MoveNext())
				{
					state = 279;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1898_seq_(closure.var115_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var114_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label279:;
				state = 281;
				Mapforce.MFEnumerator.Dispose(var114_filter_elements_qname);
				var114_filter_elements_qname = null;

				// Block 57: entry 281, loop 283, drain 284, skip to 286. Uses var116, seq1899_seq_
				// and var117.
				label281:;
				state = 283;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 286;
					goto label286;
				}
				var116_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label283:;
				state = 283;
				if (!var116_filter_elements_qname.MoveNext())
				{
					state = 284;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1899_seq_(closure.var117_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var116_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label284:;
				state = 286;
				Mapforce.MFEnumerator.Dispose(var116_filter_elements_qname);
				var116_filter_elements_qname = null;

				// Block 58: entry 286, loop 288, drain 289, next 291. Uses var118 nodes, and
				// seq1900_seq_ with var119.
				label286:;
				state = 288;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 291;
					goto label291;
				}
				var118_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label288:;
				state = 288;
				if (!var118_filter_elements_qname.MoveNext())
				{
					state = 289;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1900_seq_(closure.var119_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var118_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label289:;
				state = 291;
				Mapforce.MFEnumerator.Dispose(var118_filter_elements_qname);
				var118_filter_elements_qname = null;

				// Block 59: states 291, 293 and 294, skip to 296. Uses var120, seq1901_seq_ and
				// var121.
				label291:;
				state = 293;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 296;
					goto label296;
				}
				var120_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label293:;
				state = 293;
				if (!var120_filter_elements_qname.MoveNext())
				{
					state = 294;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1901_seq_(closure.var121_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var120_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label294:;
				state = 296;
				Mapforce.MFEnumerator.Dispose(var120_filter_elements_qname);
				var120_filter_elements_qname = null;

				// Block 60: entry 296, loop 298, drain 299, next 301. Uses var122 nodes, and
				// seq1902_seq_ with var123.
				label296:;
				state = 298;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 301;
					goto label301;
				}
				var122_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label298:;
				state = 298;
				if (!var122_filter_elements_qname.MoveNext())
				{
					state = 299;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1902_seq_(closure.var123_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var122_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label299:;
				state = 301;
				Mapforce.MFEnumerator.Dispose(var122_filter_elements_qname);
				var122_filter_elements_qname = null;

				// Block 61: entry 301, loop 303, drain 304, skip to 306. Uses var124, seq1903_seq_
				// and var125.
				label301:;
				state = 303;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 306;
					goto label306;
				}
				var124_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label303:;
				state = 303;
				if (!var124_filter_elements_qname.MoveNext())
				{
					state = 304;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1903_seq_(closure.var125_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var124_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label304:;
				state = 306;
				Mapforce.MFEnumerator.Dispose(var124_filter_elements_qname);
				var124_filter_elements_qname = null;

				// Block 62: states 306, 308 and 309, next 311. Uses var126 nodes, and seq1904_seq_
				// with var127.
				label306:;
				state = 308;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 311;
					goto label311;
				}
				var126_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label308:;
				state = 308;
				if (!var126_filter_elements_qname.MoveNext())
				{
					state = 309;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1904_seq_(closure.var127_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var126_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label309:;
				state = 311;
				Mapforce.MFEnumerator.Dispose(var126_filter_elements_qname);
				var126_filter_elements_qname = null;

				// Block 63, the last one that reads ITR5 children of the first source item: entry
				// 311, loop 313, drain 314, skip to 316. Uses seq1905_seq_ with var129.
				label311:;
				state = 313;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 316;
					goto label316;
				}
				var128_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Mapforce.IMFNode)(Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();

				label313:;
				state = 313;
				if (!var128_filter_elements_qname.MoveNext())
				{
					state = 314;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1905_seq_(closure.var129_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var128_filter_elements_qname.Current));
					pos++;
					return true;
				}

				label314:;
				state = 316;
				Mapforce.MFEnumerator.Dispose(var128_filter_elements_qname);
				var128_filter_elements_qname = null;

				// Block 64: entry 316, loop 318, drain 319, next 321. Unlike the blocks before it,
				// its nodes come from a filter sequence given the whole closure source rather than
				// only its first item.
				label316:;
				state = 318;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 321;
					goto label321;
				}
				// seq1906_filter receives closure.var1_filter_elements_qname itself, so the
				// selection here can reach beyond the first item that the earlier blocks used.
				var130_filter = new seq1906_filter(closure.var1_filter_elements_qname).GetEnumerator();

				label318:;
				state = 318;
				if (!var130_filter.MoveNext())
				{
					state = 319;
				}
				else
				{
					// Each node from the filter is wrapped like the earlier ones, under the same
					// element qname, but with seq1907_seq_ and the var131 attribute qname.
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1907_seq_(closure.var131_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var130_filter.Current));
					pos++;
					return true;
				}

				label319:;
				state = 321;
				// Disposal and clearing work as in the earlier blocks. State is already 321, so
				// block 65 runs next even though the enumerator came from a filter sequence.
				Mapforce.MFEnumerator.Dispose(var130_filter);
				var130_filter = null;

				// Block 65: entry 321, loop 323, drain 324, skip to 326. Nodes come from
				// seq1908_filter over the whole source, and elements are built with seq1909_seq_
				// and var133.
				label321:;
				state = 323;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 326;
					goto label326;
				}
				var132_filter = new seq1908_filter(closure.var1_filter_elements_qname).GetEnumerator();

				label323:;
				state = 323;
				if (!var132_filter.MoveNext())
				{
					state = 324;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1909_seq_(closure.var133_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var132_filter.Current));
					pos++;
					return true;
				}

				label324:;
				state = 326;
				Mapforce.MFEnumerator.Dispose(var132_filter);
				var132_filter = null;

				// Block 66: states 326, 328 and 329, next 331. Uses seq1910_filter over the whole
				// source, with seq1911_seq_ and var135 for the content.
				label326:;
				state = 328;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					state = 331;
					goto label331;
				}
				var134_filter = new seq1910_filter(closure.var1_filter_elements_qname).GetEnumerator();

				label328:;
				state = 328;
				if (!var134_filter.MoveNext())
				{
					state = 329;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1911_seq_(closure.var135_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var134_filter.Current));
					pos++;
					return true;
				}

				label329:;
				state = 331;
				Mapforce.MFEnumerator.Dispose(var134_filter);
				var134_filter = null;

				// Block 67, the final one: entry 331, loop 333, drain 334. Nodes come from
				// seq1912_filter and are wrapped by seq1913_seq_ with var137.
				label331:;
				state = 333;
				if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
				{
					// With no later block to jump to, an empty source ends the sequence here:
					// state 0 makes the while loop skip on any further call.
					state = 0;
					return false;
				}
				var136_filter = new seq1912_filter(closure.var1_filter_elements_qname).GetEnumerator();

				label333:;
				state = 333;
				if (!var136_filter.MoveNext())
				{
					state = 334;
				}
				else
				{
					current = Functions.Core.CreateElement(closure.var3_create_qname, new seq1913_seq_(closure.var137_create_attribute_qname, closure.var5_create_qname, (Mapforce.IMFNode)var136_filter.Current));
					pos++;
					return true;
				}

				label334:;
				// State 0 is stored before disposing the last enumerator, so the finished state is
				// recorded first.
				state = 0;
				Mapforce.MFEnumerator.Dispose(var136_filter);
				var136_filter = null;
				// Reports the end once all 67 blocks have been skipped or drained. With an empty
				// closure source, the first call already ends here or at the earlier return.
				return false;
				}
				// Reached when MoveNext is called while state is already 0, so calls after the end
				// keep returning false without touching any enumerator.
				return false;
			}
		}
	}
}

}
