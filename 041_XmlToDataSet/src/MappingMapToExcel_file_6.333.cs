/*
 * Yields a fixed series of new elements, one per call to seq3744_join's enumerator, for use as a
 * lazy sequence by the mapping runtime. MoveNext runs 21 phases one after another. Each phase
 * checks that closure.var1_filter_elements_qname exists and opens an enumerator over the elements
 * of its first item that match the ITR6 qualified name. For each match it builds an element named
 * closure.var3_create_qname, whose content is a seq37xx_seq_ object holding two closure values and
 * the matched node. The state field records where to resume between calls, pos counts yielded
 * items, and Dispose releases whichever phase enumerators are still held.
 */
using System;
using System.Xml.Serialization;
using Altova.Mapforce;
using System.Collections;
using System.Collections.Generic;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq3744_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Works as a resumable state machine: the state field holds the label where the
				/// previous call stopped, so every call continues exactly where the last true
				/// return left off. Each phase uses three states: a resources state that opens the
				/// phase enumerator, a repeatable state that yields one element per match, and an
				/// end-of-sequence state that releases it before falling into the next phase.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 is the finished state, so once the last phase ends every later call
					// skips the loop and returns false.
					while (state != 0)
					{
						// Only resources, repeatable and end-of-sequence states appear here; the
						// numbers step by five per phase, starting at 1, 3 and 4 for the first
						// phase.
						switch (state)
						{
							case 1: goto state_1;
							case 3: goto state_3;
							case 4: goto state_4;
							case 6: goto state_6;
							case 8: goto state_8;
							case 9: goto state_9;
							case 11: goto state_11;
							case 13: goto state_13;
							case 14: goto state_14;
							case 16: goto state_16;
							case 18: goto state_18;
							case 19: goto state_19;
							case 21: goto state_21;
							case 23: goto state_23;
							case 24: goto state_24;
							case 26: goto state_26;
							case 28: goto state_28;
							case 29: goto state_29;
							case 31: goto state_31;
							case 33: goto state_33;
							case 34: goto state_34;
							case 36: goto state_36;
							case 38: goto state_38;
							case 39: goto state_39;
							case 41: goto state_41;
							case 43: goto state_43;
							case 44: goto state_44;
							case 46: goto state_46;
							case 48: goto state_48;
							case 49: goto state_49;
							case 51: goto state_51;
							case 53: goto state_53;
							case 54: goto state_54;
							case 56: goto state_56;
							case 58: goto state_58;
							case 59: goto state_59;
							case 61: goto state_61;
							case 63: goto state_63;
							case 64: goto state_64;
							case 66: goto state_66;
							case 68: goto state_68;
							case 69: goto state_69;
							case 71: goto state_71;
							case 73: goto state_73;
							case 74: goto state_74;
							case 76: goto state_76;
							case 78: goto state_78;
							case 79: goto state_79;
							case 81: goto state_81;
							case 83: goto state_83;
							case 84: goto state_84;
							case 86: goto state_86;
							case 88: goto state_88;
							case 89: goto state_89;
							case 91: goto state_91;
							case 93: goto state_93;
							case 94: goto state_94;
							case 96: goto state_96;
							case 98: goto state_98;
							case 99: goto state_99;
							case 101: goto state_101;
							case 103: goto state_103;
							case 104: goto state_104;
							default: continue;
						}

						// Phase 1 starts here on the first call, because a new enumerator begins
						// in state 1.
						state_1: // resources
						state = 3;
						// When the source sequence is empty, the phase yields nothing and opens no
						// enumerator; control jumps straight to the next phase's resources state.
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 6;
							goto state_6;
						}

						// Only the first item of the source is searched, and the result is read
						// again from the closure in every phase rather than kept.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						state_3: // repeatable
						state = 3;

						// Once the matches run out, state becomes 4 and control falls through to
						// the end-of-sequence label below within the same call, so one MoveNext
						// can finish a phase and go on into the next.
						if (!var2_filter_elements_qname.MoveNext())
						{
							state = 4;
						}	
						else
						{
							// The new element's content is passed as a seq3745_seq_ built from two
							// closure attribute values and the current match. For example, two
							// matches in phase 1 make calls one and two return true with pos 1 and
							// 2; call three releases this enumerator and carries on into phase 2.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,new seq3745_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname,(Altova.Mapforce.IMFNode) var2_filter_elements_qname.Current));
							// pos counts every element yielded across all phases, not per phase,
							// and Position reports it.
							pos++;
							// State is still 3 here, so the next call resumes at the MoveNext of
							// this same enumerator.
							return true;
						}
						
						state_4: // repeatable (end-of-sequence)
						state = 6;
						// The finished phase enumerator is released before the next phase opens
						// its own. Setting the field to null afterwards leaves it no longer
						// holding the finished enumerator when Dispose runs.
						Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
						var2_filter_elements_qname = null;
						// Phase 2 repeats the same search on the same source but yields elements
						// whose content is a seq3746_seq_.
						state_6: // resources
						state = 8;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 11;
							goto state_11;
						}

						var6_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						state_8: // repeatable
						state = 8;

						if (!var6_filter_elements_qname.MoveNext())
						{
							state = 9;
						}	
						else
						{
							// Unlike phase 1, the first argument is
							// closure.var7_create_attribute_qname; the second is still
							// closure.var5_create_attribute_qname.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,new seq3746_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname,(Altova.Mapforce.IMFNode) var6_filter_elements_qname.Current));
							pos++;
							return true;
						}
						
						state_9: // repeatable (end-of-sequence)
						state = 11;
						Altova.Mapforce.MFEnumerator.Dispose(var6_filter_elements_qname);
						var6_filter_elements_qname = null;
						// Phase 3 starts here; from this phase to the last, the second argument is
						// closure.var10_create_qname instead of var5.
						state_11: // resources
						state = 13;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 16;
							goto state_16;
						}

						var8_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						state_13: // repeatable
						state = 13;

						if (!var8_filter_elements_qname.MoveNext())
						{
							state = 14;
						}	
						else
						{
							// Each phase uses its own seq class and its own closure attribute
							// value, here seq3747_seq_ with var9_create_attribute_qname.
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,new seq3747_seq_(closure.var9_create_attribute_qname, closure.var10_create_qname,(Altova.Mapforce.IMFNode) var8_filter_elements_qname.Current));
							pos++;
							return true;
						}
						
						// Every end-of-sequence step sets the state of the next resources step
						// first, so an exception thrown by Dispose does not leave the machine
						// pointing back at the released enumerator.
						state_14: // repeatable (end-of-sequence)
						state = 16;
						Altova.Mapforce.MFEnumerator.Dispose(var8_filter_elements_qname);
						var8_filter_elements_qname = null;
						// Phase 4 uses seq3748_seq_ with var12_create_attribute_qname and
						// otherwise follows phase 3 exactly.
						state_16: // resources
						state = 18;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 21;
							goto state_21;
						}

						var11_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						state_18: // repeatable
						state = 18;

						if (!var11_filter_elements_qname.MoveNext())
						{
							state = 19;
						}	
						else
						{
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,new seq3748_seq_(closure.var12_create_attribute_qname, closure.var10_create_qname,(Altova.Mapforce.IMFNode) var11_filter_elements_qname.Current));
							pos++;
							return true;
						}
						
						state_19: // repeatable (end-of-sequence)
						state = 21;
						Altova.Mapforce.MFEnumerator.Dispose(var11_filter_elements_qname);
						var11_filter_elements_qname = null;
						// Phase 5 uses seq3749_seq_ with var14_create_attribute_qname.
						state_21: // resources
						state = 23;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 26;
							goto state_26;
						}

						var13_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						state_23: // repeatable
						state = 23;

						if (!var13_filter_elements_qname.MoveNext())
						{
							state = 24;
						}	
						else
						{
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,new seq3749_seq_(closure.var14_create_attribute_qname, closure.var10_create_qname,(Altova.Mapforce.IMFNode) var13_filter_elements_qname.Current));
							pos++;
							return true;
						}
						
						state_24: // repeatable (end-of-sequence)
						state = 26;
						Altova.Mapforce.MFEnumerator.Dispose(var13_filter_elements_qname);
						var13_filter_elements_qname = null;
						// Phase 6 uses seq3750_seq_ with var16_create_attribute_qname.
						state_26: // resources
						state = 28;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 31;
							goto state_31;
						}

						var15_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						state_28: // repeatable
						state = 28;

						if (!var15_filter_elements_qname.MoveNext())
						{
							state = 29;
						}	
						else
						{
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,new seq3750_seq_(closure.var16_create_attribute_qname, closure.var10_create_qname,(Altova.Mapforce.IMFNode) var15_filter_elements_qname.Current));
							pos++;
							return true;
						}
						
						state_29: // repeatable (end-of-sequence)
						state = 31;
						Altova.Mapforce.MFEnumerator.Dispose(var15_filter_elements_qname);
						var15_filter_elements_qname = null;
						// Phase 7 uses seq3751_seq_ with var18_create_attribute_qname.
						state_31: // resources
						state = 33;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 36;
							goto state_36;
						}

						var17_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						state_33: // repeatable
						state = 33;

						if (!var17_filter_elements_qname.MoveNext())
						{
							state = 34;
						}	
						else
						{
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,new seq3751_seq_(closure.var18_create_attribute_qname, closure.var10_create_qname,(Altova.Mapforce.IMFNode) var17_filter_elements_qname.Current));
							pos++;
							return true;
						}
						
						state_34: // repeatable (end-of-sequence)
						state = 36;
						Altova.Mapforce.MFEnumerator.Dispose(var17_filter_elements_qname);
						var17_filter_elements_qname = null;
						// Phase 8 uses seq3752_seq_ with var20_create_attribute_qname.
						state_36: // resources
						state = 38;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 41;
							goto state_41;
						}

						var19_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						state_38: // repeatable
						state = 38;

						if (!var19_filter_elements_qname.MoveNext())
						{
							state = 39;
						}	
						else
						{
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,new seq3752_seq_(closure.var20_create_attribute_qname, closure.var10_create_qname,(Altova.Mapforce.IMFNode) var19_filter_elements_qname.Current));
							pos++;
							return true;
						}
						
						state_39: // repeatable (end-of-sequence)
						state = 41;
						Altova.Mapforce.MFEnumerator.Dispose(var19_filter_elements_qname);
						var19_filter_elements_qname = null;
						// Phase 9 uses seq3753_seq_ with var22_create_attribute_qname.
						state_41: // resources
						state = 43;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 46;
							goto state_46;
						}

						var21_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						state_43: // repeatable
						state = 43;

						if (!var21_filter_elements_qname.MoveNext())
						{
							state = 44;
						}	
						else
						{
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,new seq3753_seq_(closure.var22_create_attribute_qname, closure.var10_create_qname,(Altova.Mapforce.IMFNode) var21_filter_elements_qname.Current));
							pos++;
							return true;
						}
						
						state_44: // repeatable (end-of-sequence)
						state = 46;
						Altova.Mapforce.MFEnumerator.Dispose(var21_filter_elements_qname);
						var21_filter_elements_qname = null;
						// Phase 10 uses seq3754_seq_ with var24_create_attribute_qname.
						state_46: // resources
						state = 48;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 51;
							goto state_51;
						}

						var23_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						state_48: // repeatable
						state = 48;

						if (!var23_filter_elements_qname.MoveNext())
						{
							state = 49;
						}	
						else
						{
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,new seq3754_seq_(closure.var24_create_attribute_qname, closure.var10_create_qname,(Altova.Mapforce.IMFNode) var23_filter_elements_qname.Current));
							pos++;
							return true;
						}
						
						state_49: // repeatable (end-of-sequence)
						state = 51;
						Altova.Mapforce.MFEnumerator.Dispose(var23_filter_elements_qname);
						var23_filter_elements_qname = null;
						// Phase 11 uses seq3755_seq_ with var26_create_attribute_qname.
						state_51: // resources
						state = 53;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 56;
							goto state_56;
						}

						var25_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						state_53: // repeatable
						state = 53;

						if (!var25_filter_elements_qname.MoveNext())
						{
							state = 54;
						}	
						else
						{
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,new seq3755_seq_(closure.var26_create_attribute_qname, closure.var10_create_qname,(Altova.Mapforce.IMFNode) var25_filter_elements_qname.Current));
							pos++;
							return true;
						}
						
						state_54: // repeatable (end-of-sequence)
						state = 56;
						Altova.Mapforce.MFEnumerator.Dispose(var25_filter_elements_qname);
						var25_filter_elements_qname = null;
						// Phase 12 uses seq3756_seq_ with var28_create_attribute_qname.
						state_56: // resources
						state = 58;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 61;
							goto state_61;
						}

						var27_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						state_58: // repeatable
						state = 58;

						if (!var27_filter_elements_qname.MoveNext())
						{
							state = 59;
						}	
						else
						{
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,new seq3756_seq_(closure.var28_create_attribute_qname, closure.var10_create_qname,(Altova.Mapforce.IMFNode) var27_filter_elements_qname.Current));
							pos++;
							return true;
						}
						
						state_59: // repeatable (end-of-sequence)
						state = 61;
						Altova.Mapforce.MFEnumerator.Dispose(var27_filter_elements_qname);
						var27_filter_elements_qname = null;
						// Phase 13 uses seq3757_seq_ with var30_create_attribute_qname.
						state_61: // resources
						state = 63;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 66;
							goto state_66;
						}

						var29_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						state_63: // repeatable
						state = 63;

						if (!var29_filter_elements_qname.MoveNext())
						{
							state = 64;
						}	
						else
						{
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,new seq3757_seq_(closure.var30_create_attribute_qname, closure.var10_create_qname,(Altova.Mapforce.IMFNode) var29_filter_elements_qname.Current));
							pos++;
							return true;
						}
						
						state_64: // repeatable (end-of-sequence)
						state = 66;
						Altova.Mapforce.MFEnumerator.Dispose(var29_filter_elements_qname);
						var29_filter_elements_qname = null;
						// Phase 14 uses seq3758_seq_ with var32_create_attribute_qname.
						state_66: // resources
						state = 68;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 71;
							goto state_71;
						}

						var31_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						state_68: // repeatable
						state = 68;

						if (!var31_filter_elements_qname.MoveNext())
						{
							state = 69;
						}	
						else
						{
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,new seq3758_seq_(closure.var32_create_attribute_qname, closure.var10_create_qname,(Altova.Mapforce.IMFNode) var31_filter_elements_qname.Current));
							pos++;
							return true;
						}
						
						state_69: // repeatable (end-of-sequence)
						state = 71;
						Altova.Mapforce.MFEnumerator.Dispose(var31_filter_elements_qname);
						var31_filter_elements_qname = null;
						// Phase 15 uses seq3759_seq_ with var34_create_attribute_qname.
						state_71: // resources
						state = 73;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 76;
							goto state_76;
						}

						var33_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						state_73: // repeatable
						state = 73;

						if (!var33_filter_elements_qname.MoveNext())
						{
							state = 74;
						}	
						else
						{
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,new seq3759_seq_(closure.var34_create_attribute_qname, closure.var10_create_qname,(Altova.Mapforce.IMFNode) var33_filter_elements_qname.Current));
							pos++;
							return true;
						}
						
						state_74: // repeatable (end-of-sequence)
						state = 76;
						Altova.Mapforce.MFEnumerator.Dispose(var33_filter_elements_qname);
						var33_filter_elements_qname = null;
						// Phase 16 uses seq3760_seq_ with var36_create_attribute_qname.
						state_76: // resources
						state = 78;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 81;
							goto state_81;
						}

						var35_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						state_78: // repeatable
						state = 78;

						if (!var35_filter_elements_qname.MoveNext())
						{
							state = 79;
						}	
						else
						{
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,new seq3760_seq_(closure.var36_create_attribute_qname, closure.var10_create_qname,(Altova.Mapforce.IMFNode) var35_filter_elements_qname.Current));
							pos++;
							return true;
						}
						
						state_79: // repeatable (end-of-sequence)
						state = 81;
						Altova.Mapforce.MFEnumerator.Dispose(var35_filter_elements_qname);
						var35_filter_elements_qname = null;
						// Phase 17 uses seq3761_seq_ with var38_create_attribute_qname.
						state_81: // resources
						state = 83;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 86;
							goto state_86;
						}

						var37_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						state_83: // repeatable
						state = 83;

						if (!var37_filter_elements_qname.MoveNext())
						{
							state = 84;
						}	
						else
						{
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,new seq3761_seq_(closure.var38_create_attribute_qname, closure.var10_create_qname,(Altova.Mapforce.IMFNode) var37_filter_elements_qname.Current));
							pos++;
							return true;
						}
						
						state_84: // repeatable (end-of-sequence)
						state = 86;
						Altova.Mapforce.MFEnumerator.Dispose(var37_filter_elements_qname);
						var37_filter_elements_qname = null;
						// Phase 18 uses seq3762_seq_ with var40_create_attribute_qname.
						state_86: // resources
						state = 88;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 91;
							goto state_91;
						}

						var39_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						state_88: // repeatable
						state = 88;

						if (!var39_filter_elements_qname.MoveNext())
						{
							state = 89;
						}	
						else
						{
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,new seq3762_seq_(closure.var40_create_attribute_qname, closure.var10_create_qname,(Altova.Mapforce.IMFNode) var39_filter_elements_qname.Current));
							pos++;
							return true;
						}
						
						state_89: // repeatable (end-of-sequence)
						state = 91;
						Altova.Mapforce.MFEnumerator.Dispose(var39_filter_elements_qname);
						var39_filter_elements_qname = null;
						// Phase 19 uses seq3763_seq_ with var42_create_attribute_qname.
						state_91: // resources
						state = 93;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 96;
							goto state_96;
						}

						var41_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						state_93: // repeatable
						state = 93;

						if (!var41_filter_elements_qname.MoveNext())
						{
							state = 94;
						}	
						else
						{
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,new seq3763_seq_(closure.var42_create_attribute_qname, closure.var10_create_qname,(Altova.Mapforce.IMFNode) var41_filter_elements_qname.Current));
							pos++;
							return true;
						}
						
						state_94: // repeatable (end-of-sequence)
						state = 96;
						Altova.Mapforce.MFEnumerator.Dispose(var41_filter_elements_qname);
						var41_filter_elements_qname = null;
						// Phase 20 uses seq3764_seq_ with var44_create_attribute_qname.
						state_96: // resources
						state = 98;
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 101;
							goto state_101;
						}

						var43_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						state_98: // repeatable
						state = 98;

						if (!var43_filter_elements_qname.MoveNext())
						{
							state = 99;
						}	
						else
						{
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,new seq3764_seq_(closure.var44_create_attribute_qname, closure.var10_create_qname,(Altova.Mapforce.IMFNode) var43_filter_elements_qname.Current));
							pos++;
							return true;
						}
						
						state_99: // repeatable (end-of-sequence)
						state = 101;
						Altova.Mapforce.MFEnumerator.Dispose(var43_filter_elements_qname);
						var43_filter_elements_qname = null;
						// Phase 21 is the last one; its output uses seq3765_seq_ with
						// var46_create_attribute_qname.
						state_101: // resources
						state = 103;
						// With no next phase to jump to, an empty source here ends the whole
						// sequence. State 0 is set before returning false, so later calls also
						// return false.
						if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
						{
							state = 0;
							// Because the source is the same in every phase, an empty source makes
							// each phase skip in turn, and the first call falls through all 21 and
							// ends here with pos still 0.
							return false;
						}

						var45_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),(Altova.Mapforce.IMFNode) Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
						state_103: // repeatable
						state = 103;

						if (!var45_filter_elements_qname.MoveNext())
						{
							state = 104;
						}	
						else
						{
							current = Altova.Functions.Core.CreateElement(closure.var3_create_qname,new seq3765_seq_(closure.var46_create_attribute_qname, closure.var10_create_qname,(Altova.Mapforce.IMFNode) var45_filter_elements_qname.Current));
							pos++;
							return true;
						}
						
						state_104: // repeatable (end-of-sequence)
						state = 0;
						Altova.Mapforce.MFEnumerator.Dispose(var45_filter_elements_qname);
						var45_filter_elements_qname = null;
						// Returning false here marks the end of the whole sequence, after the last
						// phase has no more matches.
						return false;
					}
					
					// Reached only when MoveNext is called with state already 0.
					return false;
				}
				
				/// <summary>
				/// Can be called at any point in the iteration: it releases all 21 phase enumerator
				/// fields in phase order and clears each one. The state field is left untouched.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter_elements_qname);
					var6_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter_elements_qname);
					var8_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var11_filter_elements_qname);
					var11_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var13_filter_elements_qname);
					var13_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var15_filter_elements_qname);
					var15_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var17_filter_elements_qname);
					var17_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var19_filter_elements_qname);
					var19_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var21_filter_elements_qname);
					var21_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var23_filter_elements_qname);
					var23_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var25_filter_elements_qname);
					var25_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var27_filter_elements_qname);
					var27_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var29_filter_elements_qname);
					var29_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var31_filter_elements_qname);
					var31_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var33_filter_elements_qname);
					var33_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var35_filter_elements_qname);
					var35_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var37_filter_elements_qname);
					var37_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var39_filter_elements_qname);
					var39_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var41_filter_elements_qname);
					var41_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var43_filter_elements_qname);
					var43_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(var45_filter_elements_qname);
					var45_filter_elements_qname = null;
				}
			}
		}

		private partial class seq3745_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// The first attribute value given to the element content; the seq3744_join enumerator
			/// passes a different closure attribute value per phase.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The second value: closure.var5_create_attribute_qname in phase 1,
			/// closure.var10_create_qname in phase 3.
			/// </summary>
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The matched node from the phase enumerator that this content belongs to.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			/// <summary>
			/// Only stores the three nodes; nothing is evaluated until an enumerator is requested
			/// and advanced.
			/// </summary>
			public seq3745_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a fresh enumerator starting at state 1, sharing this object's
				// stored nodes, so the content can be enumerated more than once.
				return new MappingMapToExcel_file_6.seq3745_seq_.Enumerator(this);
			}
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// State 1 is the starting state for a new enumerator.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Holds the item most recently produced, returned unchanged by Current.
				/// </summary>
				private object current;
				/// <summary>
				/// Count of items produced so far, returned by Position; it starts at 0.
				/// </summary>
				private int pos = 0;
				
				/// <summary>
				/// The seq3745_seq_ whose three stored nodes this enumerator reads.
				/// </summary>
				private MappingMapToExcel_file_6.seq3745_seq_ closure;
				
				public Enumerator(MappingMapToExcel_file_6.seq3745_seq_ closure)
				{
					this.closure = closure;
				}
				
				public void Reset()
				{
					// Puts both state and pos back to 0 but leaves current unchanged.
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Reports pos, the number of items counted so far.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				/// <summary>
				/// Returns the stored item without advancing; before any item is produced it holds
				/// the field's default value.
				/// </summary>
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
