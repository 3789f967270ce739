/*
 * Produces, one element at a time, a flat sequence of new elements, each named by
 * closure.var3_create_qname. It does this by running 94 selections over the shared input
 * closure.var1_filter_elements_qname in a fixed order and wrapping every node each one selects.
 * MoveNext is a resumable state machine: the state field records where to continue, the switch
 * jumps to the matching label, and each selection owns one enumerator field that lives only while
 * its block is active. Some blocks select with Functions.Core.FilterElements from the first input
 * item under one qualified name; the others enumerate a seqNNN_filter built over the whole input.
 * State 0 means finished, after which every call returns false.
 */
using System.Collections;
using System.Collections.Generic;
using Altova.Mapforce;
using Functions = Altova.Functions;
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq572_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				#pragma warning disable 162
				/// <summary>
				/// Advances to the next element and returns true with it in current, or false once
				/// every block is done, so callers read current only after a true result. Each call
				/// resumes at the label saved in state, so one call may pass through many empty
				/// blocks before it yields. pos rises once per yielded element: after k true
				/// results it has grown by k. Each block moves state to its own loop value before
				/// it yields, and to the next block's entry value before it releases its
				/// enumerator, which keeps a later call from starting a finished block again.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 is the finished value. Once it is set, the loop body is skipped and
					// the method drops to the final return false, so calls after the end keep
					// returning false without touching any enumerator.
					while (state != 0)
					{
						// Maps the saved state to its label. Each block owns three values: an
						// entry state (1, 6, 11 and on in steps of 5 up to 466), a loop state two
						// higher where a live enumerator is resumed, and a cleanup state three
						// higher. A nonzero value that matches no case leaves the switch and falls
						// straight into the state1 code, the same as state 1.
						switch (state)
						{
							// Case 1 starts the first block from scratch. It is the only entry
							// case whose block has not yet been reached by any earlier step.
							case 1: goto state1;
							// Case 3 resumes var2_filter_elements_qname after an earlier call
							// returned an element from it.
							case 3: goto state3;
							// Case 4 is the first block's cleanup. Below, state 4 is set only just
							// before control falls into that label, so within one call it is
							// passed straight through.
							case 4: goto state4;
							// Case 6 enters the second block, the first one that reads through a
							// seqNNN_filter instead of FilterElements.
							case 6: goto state6;
							case 8: goto state8;
							case 9: goto state9;
							case 11: goto state11;
							case 13: goto state13;
							case 14: goto state14;
							case 16: goto state16;
							case 18: goto state18;
							case 19: goto state19;
							case 21: goto state21;
							case 23: goto state23;
							case 24: goto state24;
							case 26: goto state26;
							case 28: goto state28;
							case 29: goto state29;
							case 31: goto state31;
							case 33: goto state33;
							case 34: goto state34;
							case 36: goto state36;
							case 38: goto state38;
							case 39: goto state39;
							case 41: goto state41;
							case 43: goto state43;
							case 44: goto state44;
							case 46: goto state46;
							case 48: goto state48;
							case 49: goto state49;
							case 51: goto state51;
							case 53: goto state53;
							case 54: goto state54;
							case 56: goto state56;
							case 58: goto state58;
							case 59: goto state59;
							case 61: goto state61;
							case 63: goto state63;
							case 64: goto state64;
							case 66: goto state66;
							case 68: goto state68;
							case 69: goto state69;
							case 71: goto state71;
							case 73: goto state73;
							case 74: goto state74;
							case 76: goto state76;
							case 78: goto state78;
							case 79: goto state79;
							case 81: goto state81;
							case 83: goto state83;
							case 84: goto state84;
							case 86: goto state86;
							case 88: goto state88;
							case 89: goto state89;
							case 91: goto state91;
							case 93: goto state93;
							case 94: goto state94;
							case 96: goto state96;
							case 98: goto state98;
							case 99: goto state99;
							case 101: goto state101;
							case 103: goto state103;
							case 104: goto state104;
							case 106: goto state106;
							case 108: goto state108;
							case 109: goto state109;
							case 111: goto state111;
							case 113: goto state113;
							case 114: goto state114;
							case 116: goto state116;
							case 118: goto state118;
							case 119: goto state119;
							case 121: goto state121;
							case 123: goto state123;
							case 124: goto state124;
							case 126: goto state126;
							case 128: goto state128;
							case 129: goto state129;
							case 131: goto state131;
							case 133: goto state133;
							case 134: goto state134;
							case 136: goto state136;
							case 138: goto state138;
							case 139: goto state139;
							case 141: goto state141;
							case 143: goto state143;
							case 144: goto state144;
							case 146: goto state146;
							case 148: goto state148;
							case 149: goto state149;
							case 151: goto state151;
							case 153: goto state153;
							case 154: goto state154;
							case 156: goto state156;
							case 158: goto state158;
							case 159: goto state159;
							case 161: goto state161;
							case 163: goto state163;
							case 164: goto state164;
							case 166: goto state166;
							case 168: goto state168;
							case 169: goto state169;
							case 171: goto state171;
							case 173: goto state173;
							case 174: goto state174;
							case 176: goto state176;
							case 178: goto state178;
							case 179: goto state179;
							case 181: goto state181;
							case 183: goto state183;
							case 184: goto state184;
							case 186: goto state186;
							case 188: goto state188;
							case 189: goto state189;
							case 191: goto state191;
							case 193: goto state193;
							case 194: goto state194;
							case 196: goto state196;
							case 198: goto state198;
							case 199: goto state199;
							case 201: goto state201;
							case 203: goto state203;
							case 204: goto state204;
							case 206: goto state206;
							case 208: goto state208;
							case 209: goto state209;
							case 211: goto state211;
							case 213: goto state213;
							case 214: goto state214;
							case 216: goto state216;
							case 218: goto state218;
							case 219: goto state219;
							case 221: goto state221;
							case 223: goto state223;
							case 224: goto state224;
							case 226: goto state226;
							case 228: goto state228;
							case 229: goto state229;
							case 231: goto state231;
							case 233: goto state233;
							case 234: goto state234;
							case 236: goto state236;
							case 238: goto state238;
							case 239: goto state239;
							case 241: goto state241;
							case 243: goto state243;
							case 244: goto state244;
							case 246: goto state246;
							case 248: goto state248;
							case 249: goto state249;
							case 251: goto state251;
							case 253: goto state253;
							case 254: goto state254;
							case 256: goto state256;
							case 258: goto state258;
							case 259: goto state259;
							case 261: goto state261;
							case 263: goto state263;
							case 264: goto state264;
							case 266: goto state266;
							case 268: goto state268;
							case 269: goto state269;
							case 271: goto state271;
							case 273: goto state273;
							case 274: goto state274;
							case 276: goto state276;
							case 278: goto state278;
							case 279: goto state279;
							case 281: goto state281;
							case 283: goto state283;
							case 284: goto state284;
							case 286: goto state286;
							case 288: goto state288;
							case 289: goto state289;
							case 291: goto state291;
							case 293: goto state293;
							case 294: goto state294;
							case 296: goto state296;
							case 298: goto state298;
							case 299: goto state299;
							case 301: goto state301;
							case 303: goto state303;
							case 304: goto state304;
							case 306: goto state306;
							case 308: goto state308;
							case 309: goto state309;
							case 311: goto state311;
							case 313: goto state313;
							case 314: goto state314;
							case 316: goto state316;
							case 318: goto state318;
							case 319: goto state319;
							case 321: goto state321;
							case 323: goto state323;
							case 324: goto state324;
							case 326: goto state326;
							case 328: goto state328;
							case 329: goto state329;
							case 331: goto state331;
							case 333: goto state333;
							case 334: goto state334;
							case 336: goto state336;
							case 338: goto state338;
							case 339: goto state339;
							case 341: goto state341;
							case 343: goto state343;
							case 344: goto state344;
							case 346: goto state346;
							case 348: goto state348;
							case 349: goto state349;
							case 351: goto state351;
							case 353: goto state353;
							case 354: goto state354;
							case 356: goto state356;
							case 358: goto state358;
							case 359: goto state359;
							case 361: goto state361;
							case 363: goto state363;
							case 364: goto state364;
							case 366: goto state366;
							case 368: goto state368;
							case 369: goto state369;
							case 371: goto state371;
							case 373: goto state373;
							case 374: goto state374;
							case 376: goto state376;
							case 378: goto state378;
							case 379: goto state379;
							case 381: goto state381;
							case 383: goto state383;
							case 384: goto state384;
							case 386: goto state386;
							case 388: goto state388;
							case 389: goto state389;
							case 391: goto state391;
							case 393: goto state393;
							case 394: goto state394;
							case 396: goto state396;
							case 398: goto state398;
							case 399: goto state399;
							case 401: goto state401;
							case 403: goto state403;
							case 404: goto state404;
							case 406: goto state406;
							case 408: goto state408;
							case 409: goto state409;
							case 411: goto state411;
							case 413: goto state413;
							case 414: goto state414;
							case 416: goto state416;
							case 418: goto state418;
							case 419: goto state419;
							case 421: goto state421;
							case 423: goto state423;
							case 424: goto state424;
							case 426: goto state426;
							case 428: goto state428;
							case 429: goto state429;
							case 431: goto state431;
							case 433: goto state433;
							case 434: goto state434;
							case 436: goto state436;
							case 438: goto state438;
							case 439: goto state439;
							case 441: goto state441;
							case 443: goto state443;
							case 444: goto state444;
							case 446: goto state446;
							case 448: goto state448;
							case 449: goto state449;
							case 451: goto state451;
							case 453: goto state453;
							case 454: goto state454;
							case 456: goto state456;
							case 458: goto state458;
							case 459: goto state459;
							case 461: goto state461;
							case 463: goto state463;
							case 464: goto state464;
							case 466: goto state466;
							case 468: goto state468;
							// Case 469 is the last cleanup. After it, state 0 ends the sequence.
							case 469: goto state469;

						}
						
					// Block for states 1/3/4. Setting state 3 before the enumerator is built means
					// that once an element is returned from the loop below, the next call jumps to
					// state3 and continues the same enumerator instead of selecting again.
					state1:
						state = 3;
						// Exists guards the block: with an empty input nothing is selected, state
						// becomes 6 and control jumps on. The same test opens every block, so an
						// empty input walks through all 94 entry labels in a single call and ends
						// with state 0 and false.
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 6; goto state6;
						}
						// Selects from the first input item only, through
						// Functions.Core.FilterElements with the qualified name built from the two
						// strings. The guard above means First is reached only when Exists has
						// reported at least one item. The enumerator is kept in a field rather
						// than a local because it must survive between calls.
						var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state3:
						state = 3;
						// Each resume of this block lands here. Example: if the selection holds 2
						// nodes, calls one and two return true from this loop, and call three
						// finds it exhausted and moves on.
						if (!var2_filter_elements_qname.MoveNext())
						{
							// Exhausted: state 4 is set and control falls past the else into the
							// cleanup label directly below, with no return in between.
							state = 4;
						}
						else
						{
							// Wraps the current node in a new element named
							// closure.var3_create_qname whose content comes from seq573_seq_,
							// which is given this block's var4_create_attribute_qname, the shared
							// var5_create_qname and the node. The cast throws InvalidCastException
							// if an item is not an IMFNode.
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq573_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (IMFNode)var2_filter_elements_qname.Current));
							// pos counts yielded elements across all blocks, not per block, so it
							// keeps growing through the whole sequence.
							++pos;
							// state is still 3 here, and that is what makes the next call resume
							// this same enumerator.
							return true;
						}
					state4:
						state = 6;
						// state was already moved to 6, so even if a later call arrives it resumes
						// at the next block, not at this cleanup. The finished enumerator is
						// released before the next block allocates its own.
						MFEnumerator.Dispose(var2_filter_elements_qname);
						// Clearing the field drops the reference to the exhausted enumerator.
						// Block 1 does not read it again, because no later path sets state back to
						// 1 or 3.
						var2_filter_elements_qname = null;

					// States 6/8/9 have the same shape as the block above, but the source is a
					// seq574_filter over the whole input sequence rather than a selection from its
					// first item.
					state6:
						state = 8;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 11; goto state11;
						}
						// The whole closure.var1_filter_elements_qname goes to seq574_filter. What
						// that filter keeps is decided by its own code; this block only forwards
						// each item it yields.
						var6_filter = new seq574_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state8:
						state = 8;
						if (!var6_filter.MoveNext())
						{
							state = 9;
						}
						else
						{
							// Each item becomes one element that carries
							// var7_create_attribute_qname through seq575_seq_. state stays 8, so
							// the next call resumes at state8.
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq575_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (IMFNode)var6_filter.Current));
							++pos;
							return true;
						}
					state9:
						state = 11;
						// Cleanup moves state to 11 first and only then releases var6_filter,
						// matching the order used by every block.
						MFEnumerator.Dispose(var6_filter);
						var6_filter = null;

					// States 11/13/14 run seq576_filter over the input. Each item it yields is
					// wrapped with var9_create_attribute_qname through seq577_seq_. An empty input
					// skips straight to state 16.
					state11:
						state = 13;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 16; goto state16;
						}
						var8_filter = new seq576_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state13:
						state = 13;
						if (!var8_filter.MoveNext())
						{
							state = 14;
						}
						else
						{
							// Returning with state 13 keeps var8_filter alive for the next call.
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq577_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (IMFNode)var8_filter.Current));
							++pos;
							return true;
						}
					state14:
						state = 16;
						MFEnumerator.Dispose(var8_filter);
						var8_filter = null;

					// States 16/18/19 use seq578_filter over the input and wrap each item through
					// seq579_seq_ with var11_create_attribute_qname. After the last item, the
					// cleanup at 19 hands over to 21.
					state16:
						state = 18;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 21; goto state21;
						}
						var10_filter = new seq578_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state18:
						state = 18;
						if (!var10_filter.MoveNext())
						{
							state = 19;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq579_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (IMFNode)var10_filter.Current));
							++pos;
							return true;
						}
					state19:
						state = 21;
						// var10_filter is disposed only after its MoveNext has returned false.
						MFEnumerator.Dispose(var10_filter);
						var10_filter = null;

					// States 21/23/24 end the first run of filter-based blocks. seq580_filter
					// supplies the items, and seq581_seq_ with var13_create_attribute_qname builds
					// each element.
					state21:
						state = 23;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 26; goto state26;
						}
						var12_filter = new seq580_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state23:
						state = 23;
						if (!var12_filter.MoveNext())
						{
							state = 24;
						}
						else
						{
							// Example: three items from seq580_filter give three true results
							// here, with pos rising by 3, before state 24 runs.
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq581_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (IMFNode)var12_filter.Current));
							++pos;
							return true;
						}
					state24:
						state = 26;
						MFEnumerator.Dispose(var12_filter);
						var12_filter = null;

					// States 26/28/29 go back to selecting from the first input item under the
					// same qualified name as block 1. Results go through seq582_seq_ with
					// var15_create_attribute_qname.
					state26:
						state = 28;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 31; goto state31;
						}
						// A fresh FilterElements call is made here instead of reusing block 1's
						// enumerator, which was already disposed, so this block walks its own
						// enumerator over the selection.
						var14_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state28:
						state = 28;
						if (!var14_filter_elements_qname.MoveNext())
						{
							state = 29;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq582_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (IMFNode)var14_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state29:
						state = 31;
						MFEnumerator.Dispose(var14_filter_elements_qname);
						var14_filter_elements_qname = null;

					// States 31/33/34 select from the first item again, this time feeding
					// seq583_seq_ and var17_create_attribute_qname. An empty input jumps to 36
					// without reaching First.
					state31:
						state = 33;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 36; goto state36;
						}
						var16_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state33:
						state = 33;
						if (!var16_filter_elements_qname.MoveNext())
						{
							state = 34;
						}
						else
						{
							// The element built here differs from block 6's only through
							// seq583_seq_ and its attribute qname, since the node source and the
							// element name are shared.
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq583_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (IMFNode)var16_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state34:
						state = 36;
						MFEnumerator.Dispose(var16_filter_elements_qname);
						var16_filter_elements_qname = null;

					// States 36/38/39 run the var18 enumerator over the first-item selection. The
					// elements carry var19_create_attribute_qname through seq584_seq_.
					state36:
						state = 38;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 41; goto state41;
						}
						var18_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state38:
						state = 38;
						if (!var18_filter_elements_qname.MoveNext())
						{
							state = 39;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq584_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (IMFNode)var18_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state39:
						state = 41;
						// Reached only through the fall-through from state 39, after which state
						// 41 is already stored.
						MFEnumerator.Dispose(var18_filter_elements_qname);
						var18_filter_elements_qname = null;

					// States 41/43/44: FilterElements on the first input item feeds seq585_seq_,
					// which is given var21_create_attribute_qname for every node.
					state41:
						state = 43;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 46; goto state46;
						}
						var20_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state43:
						state = 43;
						if (!var20_filter_elements_qname.MoveNext())
						{
							state = 44;
						}
						else
						{
							// One call returns at most one element, so a selection of n nodes
							// costs n true returns from state 43.
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq585_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (IMFNode)var20_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state44:
						state = 46;
						MFEnumerator.Dispose(var20_filter_elements_qname);
						var20_filter_elements_qname = null;

					// States 46/48/49 select from the first item into var22_filter_elements_qname.
					// Each node yields one element built through seq586_seq_ with
					// var23_create_attribute_qname.
					state46:
						state = 48;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 51; goto state51;
						}
						var22_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state48:
						state = 48;
						if (!var22_filter_elements_qname.MoveNext())
						{
							state = 49;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq586_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (IMFNode)var22_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state49:
						state = 51;
						MFEnumerator.Dispose(var22_filter_elements_qname);
						var22_filter_elements_qname = null;

					// States 51/53/54: the var24 enumerator walks the first-item selection, and
					// seq587_seq_ combines each node with var25_create_attribute_qname and
					// var5_create_qname.
					state51:
						state = 53;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 56; goto state56;
						}
						var24_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state53:
						state = 53;
						if (!var24_filter_elements_qname.MoveNext())
						{
							state = 54;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq587_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (IMFNode)var24_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state54:
						state = 56;
						// Cleanup for block 51 releases var24 before state 56 code builds var26.
						MFEnumerator.Dispose(var24_filter_elements_qname);
						var24_filter_elements_qname = null;

					// States 56/58/59 select with FilterElements into var26. Elements are built
					// through seq588_seq_ with var27_create_attribute_qname, and an empty
					// selection passes through 59 to 61 without yielding.
					state56:
						state = 58;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 61; goto state61;
						}
						var26_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state58:
						state = 58;
						if (!var26_filter_elements_qname.MoveNext())
						{
							state = 59;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq588_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (IMFNode)var26_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state59:
						state = 61;
						MFEnumerator.Dispose(var26_filter_elements_qname);
						var26_filter_elements_qname = null;

					// States 61/63/64 follow the same first-item pattern, with seq589_seq_ and
					// var29_create_attribute_qname.
					state61:
						state = 63;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 66; goto state66;
						}
						var28_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state63:
						state = 63;
						// An empty selection returns false here on first use, so block 61 yields
						// nothing and control flows on to 66 in the same call.
						if (!var28_filter_elements_qname.MoveNext())
						{
							state = 64;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq589_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (IMFNode)var28_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state64:
						state = 66;
						MFEnumerator.Dispose(var28_filter_elements_qname);
						var28_filter_elements_qname = null;

					// States 66/68/69: the var30 enumerator over the first-item selection;
					// seq590_seq_ gets var31_create_attribute_qname for each node.
					state66:
						state = 68;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 71; goto state71;
						}
						var30_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state68:
						state = 68;
						if (!var30_filter_elements_qname.MoveNext())
						{
							state = 69;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq590_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (IMFNode)var30_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state69:
						state = 71;
						MFEnumerator.Dispose(var30_filter_elements_qname);
						var30_filter_elements_qname = null;

					// States 71/73/74 select from the first item into var32. Each node becomes an
					// element through seq591_seq_ with var33_create_attribute_qname.
					state71:
						state = 73;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 76; goto state76;
						}
						var32_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state73:
						state = 73;
						if (!var32_filter_elements_qname.MoveNext())
						{
							state = 74;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq591_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, (IMFNode)var32_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state74:
						state = 76;
						// State 76 is stored before Dispose, so a call after this point starts the
						// next block.
						MFEnumerator.Dispose(var32_filter_elements_qname);
						var32_filter_elements_qname = null;

					// States 76/78/79: FilterElements again on the first input item; nodes pass to
					// seq592_seq_ along with var35_create_attribute_qname.
					state76:
						state = 78;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 81; goto state81;
						}
						var34_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state78:
						state = 78;
						if (!var34_filter_elements_qname.MoveNext())
						{
							state = 79;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq592_seq_(closure.var35_create_attribute_qname, closure.var5_create_qname, (IMFNode)var34_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state79:
						state = 81;
						MFEnumerator.Dispose(var34_filter_elements_qname);
						var34_filter_elements_qname = null;

					// States 81/83/84 use the var36 enumerator and seq593_seq_ with
					// var37_create_attribute_qname. The block does not start unless Exists holds.
					state81:
						state = 83;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 86; goto state86;
						}
						var36_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state83:
						state = 83;
						if (!var36_filter_elements_qname.MoveNext())
						{
							state = 84;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq593_seq_(closure.var37_create_attribute_qname, closure.var5_create_qname, (IMFNode)var36_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state84:
						state = 86;
						MFEnumerator.Dispose(var36_filter_elements_qname);
						var36_filter_elements_qname = null;

					// States 86/88/89 select from the first item; each node goes through
					// seq594_seq_ with var39_create_attribute_qname.
					state86:
						state = 88;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 91; goto state91;
						}
						var38_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state88:
						state = 88;
						if (!var38_filter_elements_qname.MoveNext())
						{
							state = 89;
						}
						else
						{
							// Example: if block 1 yielded 2 elements and every block between had
							// one node, pos would have risen by 19 before this element.
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq594_seq_(closure.var39_create_attribute_qname, closure.var5_create_qname, (IMFNode)var38_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state89:
						state = 91;
						MFEnumerator.Dispose(var38_filter_elements_qname);
						var38_filter_elements_qname = null;

					// States 91/93/94: var40 walks the first-item selection, and seq595_seq_
					// builds the content with var41_create_attribute_qname.
					state91:
						state = 93;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 96; goto state96;
						}
						var40_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state93:
						state = 93;
						if (!var40_filter_elements_qname.MoveNext())
						{
							state = 94;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq595_seq_(closure.var41_create_attribute_qname, closure.var5_create_qname, (IMFNode)var40_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state94:
						state = 96;
						MFEnumerator.Dispose(var40_filter_elements_qname);
						var40_filter_elements_qname = null;

					// States 96/98/99: FilterElements into var42; elements carry
					// var43_create_attribute_qname through seq596_seq_.
					state96:
						state = 98;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 101; goto state101;
						}
						var42_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state98:
						state = 98;
						if (!var42_filter_elements_qname.MoveNext())
						{
							state = 99;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq596_seq_(closure.var43_create_attribute_qname, closure.var5_create_qname, (IMFNode)var42_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state99:
						state = 101;
						MFEnumerator.Dispose(var42_filter_elements_qname);
						var42_filter_elements_qname = null;

					// States 101/103/104 close this run of first-item blocks, with seq597_seq_ and
					// var45_create_attribute_qname. The next block switches back to a
					// seqNNN_filter source.
					state101:
						state = 103;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 106; goto state106;
						}
						var44_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state103:
						state = 103;
						if (!var44_filter_elements_qname.MoveNext())
						{
							state = 104;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq597_seq_(closure.var45_create_attribute_qname, closure.var5_create_qname, (IMFNode)var44_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state104:
						state = 106;
						MFEnumerator.Dispose(var44_filter_elements_qname);
						var44_filter_elements_qname = null;

					// States 106/108/109 open a second run of filter-based blocks. seq598_filter
					// receives the whole input, and each item is wrapped through seq599_seq_ with
					// var47_create_attribute_qname.
					state106:
						state = 108;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 111; goto state111;
						}
						var46_filter = new seq598_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state108:
						state = 108;
						if (!var46_filter.MoveNext())
						{
							state = 109;
						}
						else
						{
							// Unlike the first-item blocks, the node here can come from any input
							// item, depending on what seq598_filter yields.
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq599_seq_(closure.var47_create_attribute_qname, closure.var5_create_qname, (IMFNode)var46_filter.Current));
							++pos;
							return true;
						}
					state109:
						state = 111;
						MFEnumerator.Dispose(var46_filter);
						var46_filter = null;

					// States 111/113/114: seq600_filter over the input feeds seq601_seq_ with
					// var49_create_attribute_qname. On exhaustion, control reaches 116.
					state111:
						state = 113;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 116; goto state116;
						}
						var48_filter = new seq600_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state113:
						state = 113;
						if (!var48_filter.MoveNext())
						{
							state = 114;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq601_seq_(closure.var49_create_attribute_qname, closure.var5_create_qname, (IMFNode)var48_filter.Current));
							++pos;
							return true;
						}
					state114:
						state = 116;
						MFEnumerator.Dispose(var48_filter);
						var48_filter = null;

					// States 116/118/119 enumerate seq602_filter. Every item it yields becomes one
					// element carrying var51_create_attribute_qname through seq603_seq_.
					state116:
						state = 118;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 121; goto state121;
						}
						var50_filter = new seq602_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state118:
						state = 118;
						if (!var50_filter.MoveNext())
						{
							state = 119;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq603_seq_(closure.var51_create_attribute_qname, closure.var5_create_qname, (IMFNode)var50_filter.Current));
							++pos;
							return true;
						}
					state119:
						state = 121;
						// var50_filter is released only once it is exhausted, and the field is
						// then cleared.
						MFEnumerator.Dispose(var50_filter);
						var50_filter = null;

					// States 121/123/124: seq604_filter over the whole input, wrapped through
					// seq605_seq_ with var53_create_attribute_qname.
					state121:
						state = 123;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 126; goto state126;
						}
						var52_filter = new seq604_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state123:
						state = 123;
						if (!var52_filter.MoveNext())
						{
							state = 124;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq605_seq_(closure.var53_create_attribute_qname, closure.var5_create_qname, (IMFNode)var52_filter.Current));
							++pos;
							return true;
						}
					state124:
						state = 126;
						MFEnumerator.Dispose(var52_filter);
						var52_filter = null;

					// States 126/128/129 run seq606_filter. Each item is passed to seq607_seq_
					// together with var55_create_attribute_qname and var5_create_qname.
					state126:
						state = 128;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 131; goto state131;
						}
						var54_filter = new seq606_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state128:
						state = 128;
						if (!var54_filter.MoveNext())
						{
							state = 129;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq607_seq_(closure.var55_create_attribute_qname, closure.var5_create_qname, (IMFNode)var54_filter.Current));
							++pos;
							return true;
						}
					state129:
						state = 131;
						MFEnumerator.Dispose(var54_filter);
						var54_filter = null;

					// States 131/133/134: seq608_filter supplies items; seq609_seq_ with
					// var57_create_attribute_qname shapes each element.
					state131:
						state = 133;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 136; goto state136;
						}
						var56_filter = new seq608_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state133:
						state = 133;
						if (!var56_filter.MoveNext())
						{
							state = 134;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq609_seq_(closure.var57_create_attribute_qname, closure.var5_create_qname, (IMFNode)var56_filter.Current));
							++pos;
							return true;
						}
					state134:
						state = 136;
						MFEnumerator.Dispose(var56_filter);
						var56_filter = null;

					// States 136/138/139 end the second filter run, with seq610_filter as the
					// source and seq611_seq_ with var59_create_attribute_qname as the wrapper.
					state136:
						state = 138;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 141; goto state141;
						}
						var58_filter = new seq610_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state138:
						state = 138;
						if (!var58_filter.MoveNext())
						{
							state = 139;
						}
						else
						{
							// After this block's last item, state 139 leads to 141 and a return to
							// first-item selection.
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq611_seq_(closure.var59_create_attribute_qname, closure.var5_create_qname, (IMFNode)var58_filter.Current));
							++pos;
							return true;
						}
					state139:
						state = 141;
						MFEnumerator.Dispose(var58_filter);
						var58_filter = null;

					// States 141/143/144 start a long run of first-item blocks that lasts up to
					// state 436. Here var60 feeds seq612_seq_ with var61_create_attribute_qname.
					state141:
						state = 143;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 146; goto state146;
						}
						var60_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state143:
						state = 143;
						if (!var60_filter_elements_qname.MoveNext())
						{
							state = 144;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq612_seq_(closure.var61_create_attribute_qname, closure.var5_create_qname, (IMFNode)var60_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state144:
						state = 146;
						MFEnumerator.Dispose(var60_filter_elements_qname);
						var60_filter_elements_qname = null;

					// States 146/148/149: FilterElements on the first input item into var62; each
					// node is wrapped through seq613_seq_ with var63_create_attribute_qname.
					state146:
						state = 148;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 151; goto state151;
						}
						var62_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state148:
						state = 148;
						if (!var62_filter_elements_qname.MoveNext())
						{
							state = 149;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq613_seq_(closure.var63_create_attribute_qname, closure.var5_create_qname, (IMFNode)var62_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state149:
						state = 151;
						MFEnumerator.Dispose(var62_filter_elements_qname);
						var62_filter_elements_qname = null;

					// States 151/153/154 use var64 and build elements through seq614_seq_ with
					// var65_create_attribute_qname.
					state151:
						state = 153;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 156; goto state156;
						}
						var64_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state153:
						state = 153;
						if (!var64_filter_elements_qname.MoveNext())
						{
							state = 154;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq614_seq_(closure.var65_create_attribute_qname, closure.var5_create_qname, (IMFNode)var64_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state154:
						state = 156;
						// Disposing here, before state 156 code runs, keeps at most one of these
						// enumerators open on this path.
						MFEnumerator.Dispose(var64_filter_elements_qname);
						var64_filter_elements_qname = null;

					// States 156/158/159: the first-item selection goes into var66, and
					// seq615_seq_ gets var67_create_attribute_qname.
					state156:
						state = 158;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 161; goto state161;
						}
						var66_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state158:
						state = 158;
						if (!var66_filter_elements_qname.MoveNext())
						{
							state = 159;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq615_seq_(closure.var67_create_attribute_qname, closure.var5_create_qname, (IMFNode)var66_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state159:
						state = 161;
						MFEnumerator.Dispose(var66_filter_elements_qname);
						var66_filter_elements_qname = null;

					// States 161/163/164: var68 over the selection; each node becomes an element
					// through seq616_seq_ with var69_create_attribute_qname.
					state161:
						state = 163;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 166; goto state166;
						}
						var68_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state163:
						state = 163;
						if (!var68_filter_elements_qname.MoveNext())
						{
							state = 164;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq616_seq_(closure.var69_create_attribute_qname, closure.var5_create_qname, (IMFNode)var68_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state164:
						state = 166;
						MFEnumerator.Dispose(var68_filter_elements_qname);
						var68_filter_elements_qname = null;

					// States 166/168/169 follow the same steps with var70, seq617_seq_ and
					// var71_create_attribute_qname.
					state166:
						state = 168;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 171; goto state171;
						}
						var70_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state168:
						state = 168;
						if (!var70_filter_elements_qname.MoveNext())
						{
							state = 169;
						}
						else
						{
							// A true return leaves state at 168, so var70 is resumed on the next
							// call.
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq617_seq_(closure.var71_create_attribute_qname, closure.var5_create_qname, (IMFNode)var70_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state169:
						state = 171;
						MFEnumerator.Dispose(var70_filter_elements_qname);
						var70_filter_elements_qname = null;

					// States 171/173/174: FilterElements into var72; elements carry
					// var73_create_attribute_qname through seq618_seq_.
					state171:
						state = 173;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 176; goto state176;
						}
						var72_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state173:
						state = 173;
						if (!var72_filter_elements_qname.MoveNext())
						{
							state = 174;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq618_seq_(closure.var73_create_attribute_qname, closure.var5_create_qname, (IMFNode)var72_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state174:
						state = 176;
						MFEnumerator.Dispose(var72_filter_elements_qname);
						var72_filter_elements_qname = null;

					// States 176/178/179 select with var74 and wrap each node through seq619_seq_
					// with var75_create_attribute_qname.
					state176:
						state = 178;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 181; goto state181;
						}
						var74_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state178:
						state = 178;
						if (!var74_filter_elements_qname.MoveNext())
						{
							state = 179;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq619_seq_(closure.var75_create_attribute_qname, closure.var5_create_qname, (IMFNode)var74_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state179:
						state = 181;
						MFEnumerator.Dispose(var74_filter_elements_qname);
						var74_filter_elements_qname = null;

					// States 181/183/184: var76 enumerates the first-item selection, and
					// seq620_seq_ with var77_create_attribute_qname builds the content.
					state181:
						state = 183;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 186; goto state186;
						}
						var76_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state183:
						state = 183;
						if (!var76_filter_elements_qname.MoveNext())
						{
							state = 184;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq620_seq_(closure.var77_create_attribute_qname, closure.var5_create_qname, (IMFNode)var76_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state184:
						state = 186;
						// The handover value 186 is stored before Dispose releases var76.
						MFEnumerator.Dispose(var76_filter_elements_qname);
						var76_filter_elements_qname = null;

					// States 186/188/189 use var78 and seq621_seq_ with
					// var79_create_attribute_qname. The Exists test comes before First, as in
					// every block.
					state186:
						state = 188;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 191; goto state191;
						}
						var78_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state188:
						state = 188;
						if (!var78_filter_elements_qname.MoveNext())
						{
							state = 189;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq621_seq_(closure.var79_create_attribute_qname, closure.var5_create_qname, (IMFNode)var78_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state189:
						state = 191;
						MFEnumerator.Dispose(var78_filter_elements_qname);
						var78_filter_elements_qname = null;

					// States 191/193/194: the var80 enumerator over the first-item selection; the
					// wrapper is seq622_seq_ with var81_create_attribute_qname.
					state191:
						state = 193;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 196; goto state196;
						}
						var80_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state193:
						state = 193;
						if (!var80_filter_elements_qname.MoveNext())
						{
							state = 194;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq622_seq_(closure.var81_create_attribute_qname, closure.var5_create_qname, (IMFNode)var80_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state194:
						state = 196;
						MFEnumerator.Dispose(var80_filter_elements_qname);
						var80_filter_elements_qname = null;

					// States 196/198/199: FilterElements into var82, wrapped via seq623_seq_ with
					// var83_create_attribute_qname.
					state196:
						state = 198;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 201; goto state201;
						}
						var82_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state198:
						state = 198;
						if (!var82_filter_elements_qname.MoveNext())
						{
							state = 199;
						}
						else
						{
							// Each call that reaches here returns exactly one element, so pos and
							// the count of true results rise together.
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq623_seq_(closure.var83_create_attribute_qname, closure.var5_create_qname, (IMFNode)var82_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state199:
						state = 201;
						MFEnumerator.Dispose(var82_filter_elements_qname);
						var82_filter_elements_qname = null;

					// States 201/203/204 select into var84. Each node yields an element through
					// seq624_seq_ with var85_create_attribute_qname.
					state201:
						state = 203;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 206; goto state206;
						}
						var84_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state203:
						state = 203;
						if (!var84_filter_elements_qname.MoveNext())
						{
							state = 204;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq624_seq_(closure.var85_create_attribute_qname, closure.var5_create_qname, (IMFNode)var84_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state204:
						state = 206;
						MFEnumerator.Dispose(var84_filter_elements_qname);
						var84_filter_elements_qname = null;

					// States 206/208/209: var86 walks the selection, and seq625_seq_ combines each
					// node with var87_create_attribute_qname.
					state206:
						state = 208;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 211; goto state211;
						}
						var86_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state208:
						state = 208;
						if (!var86_filter_elements_qname.MoveNext())
						{
							state = 209;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq625_seq_(closure.var87_create_attribute_qname, closure.var5_create_qname, (IMFNode)var86_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state209:
						state = 211;
						MFEnumerator.Dispose(var86_filter_elements_qname);
						var86_filter_elements_qname = null;

					// States 211/213/214 use var88 with seq626_seq_ and
					// var89_create_attribute_qname.
					state211:
						state = 213;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 216; goto state216;
						}
						var88_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state213:
						state = 213;
						if (!var88_filter_elements_qname.MoveNext())
						{
							state = 214;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq626_seq_(closure.var89_create_attribute_qname, closure.var5_create_qname, (IMFNode)var88_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state214:
						state = 216;
						// Cleanup for block 211; state 216 is already set.
						MFEnumerator.Dispose(var88_filter_elements_qname);
						var88_filter_elements_qname = null;

					// States 216/218/219: the first-item selection goes into var90, wrapped via
					// seq627_seq_ with var91_create_attribute_qname.
					state216:
						state = 218;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 221; goto state221;
						}
						var90_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state218:
						state = 218;
						if (!var90_filter_elements_qname.MoveNext())
						{
							state = 219;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq627_seq_(closure.var91_create_attribute_qname, closure.var5_create_qname, (IMFNode)var90_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state219:
						state = 221;
						MFEnumerator.Dispose(var90_filter_elements_qname);
						var90_filter_elements_qname = null;

					// States 221/223/224: var92 and seq628_seq_ with var93_create_attribute_qname.
					// An empty input jumps to 226.
					state221:
						state = 223;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 226; goto state226;
						}
						var92_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state223:
						state = 223;
						if (!var92_filter_elements_qname.MoveNext())
						{
							state = 224;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq628_seq_(closure.var93_create_attribute_qname, closure.var5_create_qname, (IMFNode)var92_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state224:
						state = 226;
						MFEnumerator.Dispose(var92_filter_elements_qname);
						var92_filter_elements_qname = null;

					// States 226/228/229 select into var94. Elements are built through seq629_seq_
					// with var95_create_attribute_qname.
					state226:
						state = 228;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 231; goto state231;
						}
						var94_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state228:
						state = 228;
						if (!var94_filter_elements_qname.MoveNext())
						{
							state = 229;
						}
						else
						{
							// Example: a selection of one node gives one true return here, and the
							// following call finds the enumerator exhausted at state 228.
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq629_seq_(closure.var95_create_attribute_qname, closure.var5_create_qname, (IMFNode)var94_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state229:
						state = 231;
						MFEnumerator.Dispose(var94_filter_elements_qname);
						var94_filter_elements_qname = null;

					// States 231/233/234: FilterElements into var96; seq630_seq_ gets
					// var97_create_attribute_qname.
					state231:
						state = 233;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 236; goto state236;
						}
						var96_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state233:
						state = 233;
						if (!var96_filter_elements_qname.MoveNext())
						{
							state = 234;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq630_seq_(closure.var97_create_attribute_qname, closure.var5_create_qname, (IMFNode)var96_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state234:
						state = 236;
						MFEnumerator.Dispose(var96_filter_elements_qname);
						var96_filter_elements_qname = null;

					// States 236/238/239: var98 over the first-item selection, wrapped via
					// seq631_seq_ with var99_create_attribute_qname.
					state236:
						state = 238;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 241; goto state241;
						}
						var98_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state238:
						state = 238;
						if (!var98_filter_elements_qname.MoveNext())
						{
							state = 239;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq631_seq_(closure.var99_create_attribute_qname, closure.var5_create_qname, (IMFNode)var98_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state239:
						state = 241;
						MFEnumerator.Dispose(var98_filter_elements_qname);
						var98_filter_elements_qname = null;

					// States 241/243/244 use var100. Each node passes to seq632_seq_ with
					// var101_create_attribute_qname.
					state241:
						state = 243;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 246; goto state246;
						}
						var100_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state243:
						state = 243;
						if (!var100_filter_elements_qname.MoveNext())
						{
							state = 244;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq632_seq_(closure.var101_create_attribute_qname, closure.var5_create_qname, (IMFNode)var100_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state244:
						state = 246;
						// var100 is released once exhausted, before block 246 builds var102.
						MFEnumerator.Dispose(var100_filter_elements_qname);
						var100_filter_elements_qname = null;

					// States 246/248/249: var102 enumerates the selection; the wrapper is
					// seq633_seq_ with var103_create_attribute_qname.
					state246:
						state = 248;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 251; goto state251;
						}
						var102_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state248:
						state = 248;
						if (!var102_filter_elements_qname.MoveNext())
						{
							state = 249;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq633_seq_(closure.var103_create_attribute_qname, closure.var5_create_qname, (IMFNode)var102_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state249:
						state = 251;
						MFEnumerator.Dispose(var102_filter_elements_qname);
						var102_filter_elements_qname = null;

					// States 251/253/254 select into var104 and build each element through
					// seq634_seq_ with var105_create_attribute_qname.
					state251:
						state = 253;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 256; goto state256;
						}
						var104_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state253:
						state = 253;
						if (!var104_filter_elements_qname.MoveNext())
						{
							state = 254;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq634_seq_(closure.var105_create_attribute_qname, closure.var5_create_qname, (IMFNode)var104_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state254:
						state = 256;
						MFEnumerator.Dispose(var104_filter_elements_qname);
						var104_filter_elements_qname = null;

					// States 256/258/259: FilterElements into var106, then seq635_seq_ with
					// var107_create_attribute_qname.
					state256:
						state = 258;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 261; goto state261;
						}
						var106_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state258:
						state = 258;
						if (!var106_filter_elements_qname.MoveNext())
						{
							state = 259;
						}
						else
						{
							// The element name stays closure.var3_create_qname here as everywhere;
							// only the content arguments differ between blocks.
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq635_seq_(closure.var107_create_attribute_qname, closure.var5_create_qname, (IMFNode)var106_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state259:
						state = 261;
						MFEnumerator.Dispose(var106_filter_elements_qname);
						var106_filter_elements_qname = null;

					// States 261/263/264: var108 and seq636_seq_ with
					// var109_create_attribute_qname.
					state261:
						state = 263;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 266; goto state266;
						}
						var108_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state263:
						state = 263;
						if (!var108_filter_elements_qname.MoveNext())
						{
							state = 264;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq636_seq_(closure.var109_create_attribute_qname, closure.var5_create_qname, (IMFNode)var108_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state264:
						state = 266;
						MFEnumerator.Dispose(var108_filter_elements_qname);
						var108_filter_elements_qname = null;

					// States 266/268/269 select into var110; each node yields one element via
					// seq637_seq_ with var111_create_attribute_qname.
					state266:
						state = 268;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 271; goto state271;
						}
						var110_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state268:
						state = 268;
						if (!var110_filter_elements_qname.MoveNext())
						{
							state = 269;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq637_seq_(closure.var111_create_attribute_qname, closure.var5_create_qname, (IMFNode)var110_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state269:
						state = 271;
						MFEnumerator.Dispose(var110_filter_elements_qname);
						var110_filter_elements_qname = null;

					// States 271/273/274: var112 over the first-item selection, wrapped through
					// seq638_seq_ with var113_create_attribute_qname.
					state271:
						state = 273;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 276; goto state276;
						}
						var112_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state273:
						state = 273;
						if (!var112_filter_elements_qname.MoveNext())
						{
							state = 274;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq638_seq_(closure.var113_create_attribute_qname, closure.var5_create_qname, (IMFNode)var112_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state274:
						state = 276;
						// Block 271 is done: state 276 is set, then var112 is disposed and
						// cleared.
						MFEnumerator.Dispose(var112_filter_elements_qname);
						var112_filter_elements_qname = null;

					// States 276/278/279 use var114 with seq639_seq_ and
					// var115_create_attribute_qname.
					state276:
						state = 278;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 281; goto state281;
						}
						var114_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state278:
						state = 278;
						if (!var114_filter_elements_qname.MoveNext())
						{
							state = 279;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq639_seq_(closure.var115_create_attribute_qname, closure.var5_create_qname, (IMFNode)var114_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state279:
						state = 281;
						MFEnumerator.Dispose(var114_filter_elements_qname);
						var114_filter_elements_qname = null;

					// States 281/283/284: FilterElements into var116; seq640_seq_ receives
					// var117_create_attribute_qname.
					state281:
						state = 283;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 286; goto state286;
						}
						var116_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state283:
						state = 283;
						if (!var116_filter_elements_qname.MoveNext())
						{
							state = 284;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq640_seq_(closure.var117_create_attribute_qname, closure.var5_create_qname, (IMFNode)var116_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state284:
						state = 286;
						MFEnumerator.Dispose(var116_filter_elements_qname);
						var116_filter_elements_qname = null;

					// States 286/288/289: var118 walks the selection, and seq641_seq_ with
					// var119_create_attribute_qname builds each element.
					state286:
						state = 288;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 291; goto state291;
						}
						var118_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state288:
						state = 288;
						if (!var118_filter_elements_qname.MoveNext())
						{
							state = 289;
						}
						else
						{
							// A true return here leaves state at 288, which the switch maps back
							// to this loop.
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq641_seq_(closure.var119_create_attribute_qname, closure.var5_create_qname, (IMFNode)var118_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state289:
						state = 291;
						MFEnumerator.Dispose(var118_filter_elements_qname);
						var118_filter_elements_qname = null;

					// States 291/293/294 select into var120, wrapped via seq642_seq_ with
					// var121_create_attribute_qname.
					state291:
						state = 293;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 296; goto state296;
						}
						var120_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state293:
						state = 293;
						if (!var120_filter_elements_qname.MoveNext())
						{
							state = 294;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq642_seq_(closure.var121_create_attribute_qname, closure.var5_create_qname, (IMFNode)var120_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state294:
						state = 296;
						MFEnumerator.Dispose(var120_filter_elements_qname);
						var120_filter_elements_qname = null;

					// States 296/298/299: var122 and seq643_seq_ with
					// var123_create_attribute_qname. With no input, the block passes to 301.
					state296:
						state = 298;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 301; goto state301;
						}
						var122_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state298:
						state = 298;
						if (!var122_filter_elements_qname.MoveNext())
						{
							state = 299;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq643_seq_(closure.var123_create_attribute_qname, closure.var5_create_qname, (IMFNode)var122_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state299:
						state = 301;
						MFEnumerator.Dispose(var122_filter_elements_qname);
						var122_filter_elements_qname = null;

					// States 301/303/304: the first-item selection goes into var124, and each node
					// goes to seq644_seq_ with var125_create_attribute_qname.
					state301:
						state = 303;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 306; goto state306;
						}
						var124_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state303:
						state = 303;
						if (!var124_filter_elements_qname.MoveNext())
						{
							state = 304;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq644_seq_(closure.var125_create_attribute_qname, closure.var5_create_qname, (IMFNode)var124_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state304:
						state = 306;
						// Releases var124 after exhaustion; the next call, if any, starts at 306.
						MFEnumerator.Dispose(var124_filter_elements_qname);
						var124_filter_elements_qname = null;

					// States 306/308/309 use var126 and seq645_seq_ with
					// var127_create_attribute_qname.
					state306:
						state = 308;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 311; goto state311;
						}
						var126_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state308:
						state = 308;
						if (!var126_filter_elements_qname.MoveNext())
						{
							state = 309;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq645_seq_(closure.var127_create_attribute_qname, closure.var5_create_qname, (IMFNode)var126_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state309:
						state = 311;
						MFEnumerator.Dispose(var126_filter_elements_qname);
						var126_filter_elements_qname = null;

					// States 311/313/314: FilterElements into var128; elements carry
					// var129_create_attribute_qname through seq646_seq_.
					state311:
						state = 313;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 316; goto state316;
						}
						var128_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state313:
						state = 313;
						if (!var128_filter_elements_qname.MoveNext())
						{
							state = 314;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq646_seq_(closure.var129_create_attribute_qname, closure.var5_create_qname, (IMFNode)var128_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state314:
						state = 316;
						MFEnumerator.Dispose(var128_filter_elements_qname);
						var128_filter_elements_qname = null;

					// States 316/318/319: var130 over the selection, wrapped via seq647_seq_ with
					// var131_create_attribute_qname.
					state316:
						state = 318;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 321; goto state321;
						}
						var130_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state318:
						state = 318;
						if (!var130_filter_elements_qname.MoveNext())
						{
							state = 319;
						}
						else
						{
							// Example: after 4 nodes from var130, pos has risen by 4 within this
							// block and state is still 318.
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq647_seq_(closure.var131_create_attribute_qname, closure.var5_create_qname, (IMFNode)var130_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state319:
						state = 321;
						MFEnumerator.Dispose(var130_filter_elements_qname);
						var130_filter_elements_qname = null;

					// States 321/323/324 select into var132 and wrap through seq648_seq_ with
					// var133_create_attribute_qname.
					state321:
						state = 323;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 326; goto state326;
						}
						var132_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state323:
						state = 323;
						if (!var132_filter_elements_qname.MoveNext())
						{
							state = 324;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq648_seq_(closure.var133_create_attribute_qname, closure.var5_create_qname, (IMFNode)var132_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state324:
						state = 326;
						MFEnumerator.Dispose(var132_filter_elements_qname);
						var132_filter_elements_qname = null;

					// States 326/328/329: var134 and seq649_seq_ with
					// var135_create_attribute_qname.
					state326:
						state = 328;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 331; goto state331;
						}
						var134_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state328:
						state = 328;
						if (!var134_filter_elements_qname.MoveNext())
						{
							state = 329;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq649_seq_(closure.var135_create_attribute_qname, closure.var5_create_qname, (IMFNode)var134_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state329:
						state = 331;
						MFEnumerator.Dispose(var134_filter_elements_qname);
						var134_filter_elements_qname = null;

					// States 331/333/334: var136 enumerates the first-item selection; seq650_seq_
					// receives var137_create_attribute_qname.
					state331:
						state = 333;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 336; goto state336;
						}
						var136_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state333:
						state = 333;
						if (!var136_filter_elements_qname.MoveNext())
						{
							state = 334;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq650_seq_(closure.var137_create_attribute_qname, closure.var5_create_qname, (IMFNode)var136_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state334:
						state = 336;
						// State 336 is stored first, so var136 is released with control already
						// handed to the next block.
						MFEnumerator.Dispose(var136_filter_elements_qname);
						var136_filter_elements_qname = null;

					// States 336/338/339 use var138 with seq651_seq_ and
					// var139_create_attribute_qname.
					state336:
						state = 338;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 341; goto state341;
						}
						var138_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state338:
						state = 338;
						if (!var138_filter_elements_qname.MoveNext())
						{
							state = 339;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq651_seq_(closure.var139_create_attribute_qname, closure.var5_create_qname, (IMFNode)var138_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state339:
						state = 341;
						MFEnumerator.Dispose(var138_filter_elements_qname);
						var138_filter_elements_qname = null;

					// States 341/343/344: FilterElements into var140, then seq652_seq_ with
					// var141_create_attribute_qname.
					state341:
						state = 343;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 346; goto state346;
						}
						var140_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state343:
						state = 343;
						if (!var140_filter_elements_qname.MoveNext())
						{
							state = 344;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq652_seq_(closure.var141_create_attribute_qname, closure.var5_create_qname, (IMFNode)var140_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state344:
						state = 346;
						MFEnumerator.Dispose(var140_filter_elements_qname);
						var140_filter_elements_qname = null;

					// States 346/348/349: var142 over the selection, wrapped via seq653_seq_ with
					// var143_create_attribute_qname.
					state346:
						state = 348;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 351; goto state351;
						}
						var142_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state348:
						state = 348;
						if (!var142_filter_elements_qname.MoveNext())
						{
							state = 349;
						}
						else
						{
							// Only the node from var142.Current reaches seq653_seq_; the other two
							// arguments are the same closure fields on every pass.
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq653_seq_(closure.var143_create_attribute_qname, closure.var5_create_qname, (IMFNode)var142_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state349:
						state = 351;
						MFEnumerator.Dispose(var142_filter_elements_qname);
						var142_filter_elements_qname = null;

					// States 351/353/354 select into var144 and build elements through seq654_seq_
					// with var145_create_attribute_qname.
					state351:
						state = 353;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 356; goto state356;
						}
						var144_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state353:
						state = 353;
						if (!var144_filter_elements_qname.MoveNext())
						{
							state = 354;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq654_seq_(closure.var145_create_attribute_qname, closure.var5_create_qname, (IMFNode)var144_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state354:
						state = 356;
						MFEnumerator.Dispose(var144_filter_elements_qname);
						var144_filter_elements_qname = null;

					// States 356/358/359: var146 and seq655_seq_ with
					// var147_create_attribute_qname.
					state356:
						state = 358;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 361; goto state361;
						}
						var146_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state358:
						state = 358;
						if (!var146_filter_elements_qname.MoveNext())
						{
							state = 359;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq655_seq_(closure.var147_create_attribute_qname, closure.var5_create_qname, (IMFNode)var146_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state359:
						state = 361;
						MFEnumerator.Dispose(var146_filter_elements_qname);
						var146_filter_elements_qname = null;

					// States 361/363/364: var148 walks the first-item selection; the wrapper is
					// seq656_seq_ with var149_create_attribute_qname.
					state361:
						state = 363;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 366; goto state366;
						}
						var148_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state363:
						state = 363;
						if (!var148_filter_elements_qname.MoveNext())
						{
							state = 364;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq656_seq_(closure.var149_create_attribute_qname, closure.var5_create_qname, (IMFNode)var148_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state364:
						state = 366;
						// Cleanup for block 361 hands over to 366.
						MFEnumerator.Dispose(var148_filter_elements_qname);
						var148_filter_elements_qname = null;

					// States 366/368/369 use var150 with seq657_seq_ and
					// var151_create_attribute_qname.
					state366:
						state = 368;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 371; goto state371;
						}
						var150_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state368:
						state = 368;
						if (!var150_filter_elements_qname.MoveNext())
						{
							state = 369;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq657_seq_(closure.var151_create_attribute_qname, closure.var5_create_qname, (IMFNode)var150_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state369:
						state = 371;
						MFEnumerator.Dispose(var150_filter_elements_qname);
						var150_filter_elements_qname = null;

					// States 371/373/374: FilterElements into var152; elements go through
					// seq658_seq_ with var153_create_attribute_qname.
					state371:
						state = 373;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 376; goto state376;
						}
						var152_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state373:
						state = 373;
						if (!var152_filter_elements_qname.MoveNext())
						{
							state = 374;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq658_seq_(closure.var153_create_attribute_qname, closure.var5_create_qname, (IMFNode)var152_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state374:
						state = 376;
						MFEnumerator.Dispose(var152_filter_elements_qname);
						var152_filter_elements_qname = null;

					// States 376/378/379: var154 over the selection, wrapped via seq659_seq_ with
					// var155_create_attribute_qname.
					state376:
						state = 378;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 381; goto state381;
						}
						var154_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state378:
						state = 378;
						if (!var154_filter_elements_qname.MoveNext())
						{
							state = 379;
						}
						else
						{
							// The cast to IMFNode applies here too; a non-node item would stop the
							// sequence with an exception while state is 378.
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq659_seq_(closure.var155_create_attribute_qname, closure.var5_create_qname, (IMFNode)var154_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state379:
						state = 381;
						MFEnumerator.Dispose(var154_filter_elements_qname);
						var154_filter_elements_qname = null;

					// States 381/383/384 select into var156 and use seq660_seq_ with
					// var157_create_attribute_qname.
					state381:
						state = 383;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 386; goto state386;
						}
						var156_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state383:
						state = 383;
						if (!var156_filter_elements_qname.MoveNext())
						{
							state = 384;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq660_seq_(closure.var157_create_attribute_qname, closure.var5_create_qname, (IMFNode)var156_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state384:
						state = 386;
						MFEnumerator.Dispose(var156_filter_elements_qname);
						var156_filter_elements_qname = null;

					// States 386/388/389: var158 and seq661_seq_ with
					// var159_create_attribute_qname.
					state386:
						state = 388;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 391; goto state391;
						}
						var158_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state388:
						state = 388;
						if (!var158_filter_elements_qname.MoveNext())
						{
							state = 389;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq661_seq_(closure.var159_create_attribute_qname, closure.var5_create_qname, (IMFNode)var158_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state389:
						state = 391;
						MFEnumerator.Dispose(var158_filter_elements_qname);
						var158_filter_elements_qname = null;

					// States 391/393/394: var160 enumerates the first-item selection; seq662_seq_
					// gets var161_create_attribute_qname.
					state391:
						state = 393;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 396; goto state396;
						}
						var160_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state393:
						state = 393;
						if (!var160_filter_elements_qname.MoveNext())
						{
							state = 394;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq662_seq_(closure.var161_create_attribute_qname, closure.var5_create_qname, (IMFNode)var160_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state394:
						state = 396;
						// var160 is disposed once exhausted; state 396 is already in place.
						MFEnumerator.Dispose(var160_filter_elements_qname);
						var160_filter_elements_qname = null;

					// States 396/398/399 use var162 with seq663_seq_ and
					// var163_create_attribute_qname.
					state396:
						state = 398;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 401; goto state401;
						}
						var162_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state398:
						state = 398;
						if (!var162_filter_elements_qname.MoveNext())
						{
							state = 399;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq663_seq_(closure.var163_create_attribute_qname, closure.var5_create_qname, (IMFNode)var162_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state399:
						state = 401;
						MFEnumerator.Dispose(var162_filter_elements_qname);
						var162_filter_elements_qname = null;

					// States 401/403/404: FilterElements into var164, wrapped via seq664_seq_ with
					// var165_create_attribute_qname.
					state401:
						state = 403;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 406; goto state406;
						}
						var164_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state403:
						state = 403;
						if (!var164_filter_elements_qname.MoveNext())
						{
							state = 404;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq664_seq_(closure.var165_create_attribute_qname, closure.var5_create_qname, (IMFNode)var164_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state404:
						state = 406;
						MFEnumerator.Dispose(var164_filter_elements_qname);
						var164_filter_elements_qname = null;

					// States 406/408/409: var166 over the selection; seq665_seq_ receives
					// var167_create_attribute_qname.
					state406:
						state = 408;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 411; goto state411;
						}
						var166_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state408:
						state = 408;
						if (!var166_filter_elements_qname.MoveNext())
						{
							state = 409;
						}
						else
						{
							// Each node from var166 gives one element, so the block's output count
							// equals the selection's length.
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq665_seq_(closure.var167_create_attribute_qname, closure.var5_create_qname, (IMFNode)var166_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state409:
						state = 411;
						MFEnumerator.Dispose(var166_filter_elements_qname);
						var166_filter_elements_qname = null;

					// States 411/413/414 select into var168 and wrap through seq666_seq_ with
					// var169_create_attribute_qname.
					state411:
						state = 413;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 416; goto state416;
						}
						var168_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state413:
						state = 413;
						if (!var168_filter_elements_qname.MoveNext())
						{
							state = 414;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq666_seq_(closure.var169_create_attribute_qname, closure.var5_create_qname, (IMFNode)var168_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state414:
						state = 416;
						MFEnumerator.Dispose(var168_filter_elements_qname);
						var168_filter_elements_qname = null;

					// States 416/418/419: var170 and seq667_seq_ with
					// var171_create_attribute_qname.
					state416:
						state = 418;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 421; goto state421;
						}
						var170_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state418:
						state = 418;
						if (!var170_filter_elements_qname.MoveNext())
						{
							state = 419;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq667_seq_(closure.var171_create_attribute_qname, closure.var5_create_qname, (IMFNode)var170_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state419:
						state = 421;
						MFEnumerator.Dispose(var170_filter_elements_qname);
						var170_filter_elements_qname = null;

					// States 421/423/424: var172 walks the selection; the wrapper is seq668_seq_
					// with var173_create_attribute_qname.
					state421:
						state = 423;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 426; goto state426;
						}
						var172_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state423:
						state = 423;
						if (!var172_filter_elements_qname.MoveNext())
						{
							state = 424;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq668_seq_(closure.var173_create_attribute_qname, closure.var5_create_qname, (IMFNode)var172_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state424:
						state = 426;
						// Cleanup for block 421; the next call, if one is needed, begins at 426.
						MFEnumerator.Dispose(var172_filter_elements_qname);
						var172_filter_elements_qname = null;

					// States 426/428/429 use var174 with seq669_seq_ and
					// var175_create_attribute_qname.
					state426:
						state = 428;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 431; goto state431;
						}
						var174_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state428:
						state = 428;
						if (!var174_filter_elements_qname.MoveNext())
						{
							state = 429;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq669_seq_(closure.var175_create_attribute_qname, closure.var5_create_qname, (IMFNode)var174_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state429:
						state = 431;
						MFEnumerator.Dispose(var174_filter_elements_qname);
						var174_filter_elements_qname = null;

					// States 431/433/434: FilterElements into var176; elements carry
					// var177_create_attribute_qname via seq670_seq_.
					state431:
						state = 433;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 436; goto state436;
						}
						var176_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state433:
						state = 433;
						if (!var176_filter_elements_qname.MoveNext())
						{
							state = 434;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq670_seq_(closure.var177_create_attribute_qname, closure.var5_create_qname, (IMFNode)var176_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state434:
						state = 436;
						MFEnumerator.Dispose(var176_filter_elements_qname);
						var176_filter_elements_qname = null;

					// States 436/438/439 end the long first-item run, with var178 and seq671_seq_
					// with var179_create_attribute_qname.
					state436:
						state = 438;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 441; goto state441;
						}
						var178_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state438:
						state = 438;
						if (!var178_filter_elements_qname.MoveNext())
						{
							state = 439;
						}
						else
						{
							// After this block the source switches back to seqNNN_filter objects
							// for five blocks.
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq671_seq_(closure.var179_create_attribute_qname, closure.var5_create_qname, (IMFNode)var178_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state439:
						state = 441;
						MFEnumerator.Dispose(var178_filter_elements_qname);
						var178_filter_elements_qname = null;

					// States 441/443/444 run seq672_filter over the whole input. Each item is
					// wrapped through seq673_seq_ with var181_create_attribute_qname.
					state441:
						state = 443;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 446; goto state446;
						}
						var180_filter = new seq672_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state443:
						state = 443;
						if (!var180_filter.MoveNext())
						{
							state = 444;
						}
						else
						{
							// state stays 443 so var180_filter is resumed on the next call.
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq673_seq_(closure.var181_create_attribute_qname, closure.var5_create_qname, (IMFNode)var180_filter.Current));
							++pos;
							return true;
						}
					state444:
						state = 446;
						MFEnumerator.Dispose(var180_filter);
						var180_filter = null;

					// States 446/448/449: seq674_filter supplies items, and seq675_seq_ with
					// var183_create_attribute_qname builds each element.
					state446:
						state = 448;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 451; goto state451;
						}
						var182_filter = new seq674_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state448:
						state = 448;
						if (!var182_filter.MoveNext())
						{
							state = 449;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq675_seq_(closure.var183_create_attribute_qname, closure.var5_create_qname, (IMFNode)var182_filter.Current));
							++pos;
							return true;
						}
					state449:
						state = 451;
						MFEnumerator.Dispose(var182_filter);
						var182_filter = null;

					// States 451/453/454 enumerate seq676_filter; every item becomes an element
					// through seq677_seq_ with var185_create_attribute_qname.
					state451:
						state = 453;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 456; goto state456;
						}
						var184_filter = new seq676_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state453:
						state = 453;
						if (!var184_filter.MoveNext())
						{
							state = 454;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq677_seq_(closure.var185_create_attribute_qname, closure.var5_create_qname, (IMFNode)var184_filter.Current));
							++pos;
							return true;
						}
					state454:
						state = 456;
						// var184_filter is released after exhaustion, with state 456 already set.
						MFEnumerator.Dispose(var184_filter);
						var184_filter = null;

					// States 456/458/459: seq678_filter over the input, wrapped via seq679_seq_
					// with var187_create_attribute_qname.
					state456:
						state = 458;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 461; goto state461;
						}
						var186_filter = new seq678_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state458:
						state = 458;
						if (!var186_filter.MoveNext())
						{
							state = 459;
						}
						else
						{
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq679_seq_(closure.var187_create_attribute_qname, closure.var5_create_qname, (IMFNode)var186_filter.Current));
							++pos;
							return true;
						}
					state459:
						state = 461;
						MFEnumerator.Dispose(var186_filter);
						var186_filter = null;

					// States 461/463/464 are the last filter-based block: seq680_filter feeds
					// seq681_seq_ with var189_create_attribute_qname.
					state461:
						state = 463;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 466; goto state466;
						}
						var188_filter = new seq680_filter(closure.var1_filter_elements_qname).GetEnumerator();
					state463:
						state = 463;
						if (!var188_filter.MoveNext())
						{
							state = 464;
						}
						else
						{
							// Example: two items here yield two elements, then state 464 leads
							// into the final block.
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq681_seq_(closure.var189_create_attribute_qname, closure.var5_create_qname, (IMFNode)var188_filter.Current));
							++pos;
							return true;
						}
					state464:
						state = 466;
						MFEnumerator.Dispose(var188_filter);
						var188_filter = null;

					// States 466/468/469 form the last block: a first-item selection wrapped
					// through seq682_seq_ with var191_create_attribute_qname. Unlike every earlier
					// block, an empty input here ends the sequence directly.
					state466:
						state = 468;
						if (!Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							// No later block exists, so instead of jumping on, state is set to 0
							// and false is returned. This is where an empty input ends up after
							// passing every earlier entry label.
							state = 0; return false;
						}
						// Reached only when Exists holds, as in block 1, so First is called on a
						// non-empty input.
						var190_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
					state468:
						state = 468;
						if (!var190_filter_elements_qname.MoveNext())
						{
							state = 469;
						}
						else
						{
							// The last elements of the sequence come from here. A true return
							// keeps state at 468 for the next call.
							current = Functions.Core.CreateElement(closure.var3_create_qname, new seq682_seq_(closure.var191_create_attribute_qname, closure.var5_create_qname, (IMFNode)var190_filter_elements_qname.Current));
							++pos;
							return true;
						}
					state469:
						state = 0;
						MFEnumerator.Dispose(var190_filter_elements_qname);
						var190_filter_elements_qname = null;

						// Leaves the while loop. state is already 0, so the loop would stop
						// anyway, and the method falls to return false.
						break;
					}
					// Reached after the final cleanup or when MoveNext is called with state 0.
					// Both cases report that no element remains.
					return false;
				}
				#pragma warning restore 162
			}
		}
	}
}
