/*
 * Builds a lazily produced sequence of new elements by running many filtered node sequences one
 * after another, all drawn from the same input sequence held in the join enumerator's closure. The
 * seq819_join enumerator is a hand-written state machine. Each MoveNext call jumps to the label
 * named by its state field, pulls one node from the current filter's enumerator, wraps it in a
 * newly created element and returns. When a filter runs out, its enumerator is disposed before the
 * next filter is opened, so during normal iteration only one inner enumerator is held at a time.
 * seq821_filter picks ITR4 elements under the first input node that contain a ScheduleCGFor4
 * element, and seq820_filter keeps only those whose first ScheduleCGFor4 element contains a
 * LongTermCapGain4 element.
 */
namespace XmlToDataSet
{
	///<summary>
	/// MapForce mapping class.
	///</summary>
	public partial class MappingMapToExcel_file_4 :  Altova.TraceProvider
	{
	#pragma warning disable CS0219
	private partial class seq819_join : System.Collections.IEnumerable
	{
		private partial class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			/// <summary>
			/// Advances to the next created element, and the state field says where to resume. 1
			/// means not started. Each block's loop state (3, 8, 13, and so on up to 113, five
			/// apart) means the last returned element came from that block's filter. That value
			/// plus one means the filter is exhausted and needs disposal, and 0 means finished. For
			/// example, a first call with state 1 leaves the switch, sets state 3 and opens the
			/// seq820_filter enumerator. If that yields a node, the call returns true with state
			/// still 3, so the next call jumps straight to _target3.
			/// </summary>
			public bool MoveNext()
			{
				// A state of 0 on entry skips the loop entirely and falls to the final return
				// false.
				while(state != 0)
				{
					switch(state)
					{
						// State 1 is the fresh start: breaking out of the switch falls into the
						// first filter block below.
						case 1: break ;
						// Each resume value jumps to its label. Pairs such as 3 and 4 are the loop
						// point and the cleanup point of one filter block.
						case 3:
							goto _target3;
						case 4:
							goto _target4;
						case 6:
							goto _target6;
						case 8:
							goto _target8;
						case 9:
							goto _target9;
						case 11:
							goto _target11;
						case 13:
							goto _target13;
						case 14:
							goto _target14;
						case 16:
							goto _target16;
						case 18:
							goto _target18;
						case 19:
							goto _target19;
						case 21:
							goto _target21;
						case 23:
							goto _target23;
						case 24:
							goto _target24;
						case 26:
							goto _target26;
						case 28:
							goto _target28;
						case 29:
							goto _target29;
						case 31:
							goto _target31;
						case 33:
							goto _target33;
						case 34:
							goto _target34;
						case 36:
							goto _target36;
						case 38:
							goto _target38;
						case 39:
							goto _target39;
						case 41:
							goto _target41;
						case 43:
							goto _target43;
						case 44:
							goto _target44;
						case 46:
							goto _target46;
						case 48:
							goto _target48;
						case 49:
							goto _target49;
						case 51:
							goto _target51;
						case 53:
							goto _target53;
						case 54:
							goto _target54;
						case 56:
							goto _target56;
						case 58:
							goto _target58;
						case 59:
							goto _target59;
						case 61:
							goto _target61;
						case 63:
							goto _target63;
						case 64:
							goto _target64;
						case 66:
							goto _target66;
						case 68:
							goto _target68;
						case 69:
							goto _target69;
						case 71:
							goto _target71;
						case 73:
							goto _target73;
						case 74:
							goto _target74;
						case 76:
							goto _target76;
						case 78:
							goto _target78;
						case 79:
							goto _target79;
						case 81:
							goto _target81;
						case 83:
							goto _target83;
						case 84:
							goto _target84;
						case 86:
							goto _target86;
						case 88:
							goto _target88;
						case 89:
							goto _target89;
						case 91:
							goto _target91;
						case 93:
							goto _target93;
						case 94:
							goto _target94;
						case 96:
							goto _target96;
						case 98:
							goto _target98;
						case 99:
							goto _target99;
						case 101:
							goto _target101;
						case 103:
							goto _target103;
						case 104:
							goto _target104;
						case 106:
							goto _target106;
						case 108:
							goto _target108;
						case 109:
							goto _target109;
						case 111:
							goto _target111;
						case 113:
							goto _target113;
						case 114:
							goto _target114;
						default:
							continue ;
					}
						// Set before the filter is opened, so the state already names this block's
						// loop point when the first element is returned.
						state = 3;
					// Every block repeats this same check on the same closure input. When it is
					// false, no filter here is opened, control skips to the next block's entry,
					// and in the end the last block returns false with state 0.
					if (!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))
					{
						state = 6;
						goto _target6;
					}
					// The filter receives the closure's input sequence, not anything produced by
					// earlier blocks. The blocks therefore read the same input independently, and
					// their outputs are concatenated in block order.
					var2_filter = (new	seq820_filter(closure.var1_filter_elements_qname)).GetEnumerator();
					// Resume point for this block: a call made after an element was returned from
					// here asks the same enumerator for its next node.
					_target3:
					state = 3;
					if (!(var2_filter.MoveNext()))
					{
						// Exhausted: state 4 is recorded, and control falls through to the cleanup
						// label just below.
						state = 4;
					}
					else
					{
						// Builds one output element named by closure.var3_create_qname. Its
						// content comes from seq822_seq_, which is given this block's own
						// attribute QName, the var5 QName that every block passes, and the current
						// filter node.
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new	seq822_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var2_filter.Current));
						// pos counts returned elements across all blocks together and is what
						// Position reports; after three elements from this block and two from the
						// next it reads 5.
						pos++;
						// Returning here leaves state at 3, which is how the next MoveNext finds
						// its way back into this loop.
						return true ;
					}
					// State moves to the next block's entry before disposal, so no later call can
					// resume into the disposed enumerator.
					_target4:
					state = 6;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					// Nulling the field means Dispose() later passes null for this block instead
					// of the finished enumerator.
					var2_filter = null;
					// Second block's entry, reached either by falling through from the first
					// block's cleanup or by the skip jump when the input check fails.
					_target6:
					state = 8;
					if (!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))
					{
						state = 11;
						goto _target11;
					}
					var6_filter = (new	seq823_filter(closure.var1_filter_elements_qname)).GetEnumerator();
					_target8:
					state = 8;
					if (!(var6_filter.MoveNext()))
					{
						state = 9;
					}
					else
					{
						// Same shape as the first block. Only the filter class, the content class
						// and the block-specific attribute QName (here var7) change from block to
						// block, while var3 and var5 stay the same.
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new	seq825_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var6_filter.Current));
						pos++;
						return true ;
					}
					_target9:
					state = 11;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					_target11:
					state = 13;
					if (!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))
					{
						state = 16;
						goto _target16;
					}
					var8_filter = (new	seq826_filter(closure.var1_filter_elements_qname)).GetEnumerator();
					_target13:
					state = 13;
					if (!(var8_filter.MoveNext()))
					{
						state = 14;
					}
					else
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new	seq828_seq_(closure.var9_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var8_filter.Current));
						pos++;
						return true ;
					}
					_target14:
					state = 16;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
					// The fourth block follows the pattern: loop state 18, cleanup state 19, next
					// entry at 21.
					_target16:
					state = 18;
					if (!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))
					{
						state = 21;
						goto _target21;
					}
					var10_filter = (new	seq829_filter(closure.var1_filter_elements_qname)).GetEnumerator();
					_target18:
					state = 18;
					if (!(var10_filter.MoveNext()))
					{
						state = 19;
					}
					else
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new	seq831_seq_(closure.var11_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var10_filter.Current));
						pos++;
						return true ;
					}
					_target19:
					state = 21;
					Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
					var10_filter = null;
					// From here on, every block repeats the pattern with its loop state five above
					// the previous block's (23, 28, 33 and so on). Its cleanup state is one
					// higher, and its cleanup falls into the following block's entry label.
					_target21:
					state = 23;
					if (!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))
					{
						state = 26;
						goto _target26;
					}
					var12_filter = (new	seq832_filter(closure.var1_filter_elements_qname)).GetEnumerator();
					_target23:
					state = 23;
					if (!(var12_filter.MoveNext()))
					{
						state = 24;
					}
					else
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new	seq834_seq_(closure.var13_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var12_filter.Current));
						pos++;
						return true ;
					}
					_target24:
					state = 26;
					Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
					var12_filter = null;
					_target26:
					state = 28;
					if (!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))
					{
						state = 31;
						goto _target31;
					}
					var14_filter = (new	seq835_filter(closure.var1_filter_elements_qname)).GetEnumerator();
					_target28:
					state = 28;
					if (!(var14_filter.MoveNext()))
					{
						state = 29;
					}
					else
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new	seq837_seq_(closure.var15_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var14_filter.Current));
						pos++;
						return true ;
					}
					_target29:
					state = 31;
					Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
					var14_filter = null;
					_target31:
					state = 33;
					if (!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))
					{
						state = 36;
						goto _target36;
					}
					var16_filter = (new	seq838_filter(closure.var1_filter_elements_qname)).GetEnumerator();
					_target33:
					state = 33;
					if (!(var16_filter.MoveNext()))
					{
						state = 34;
					}
					else
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new	seq840_seq_(closure.var17_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var16_filter.Current));
						pos++;
						return true ;
					}
					_target34:
					state = 36;
					Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
					var16_filter = null;
					_target36:
					state = 38;
					if (!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))
					{
						state = 41;
						goto _target41;
					}
					var18_filter = (new	seq841_filter(closure.var1_filter_elements_qname)).GetEnumerator();
					_target38:
					state = 38;
					if (!(var18_filter.MoveNext()))
					{
						state = 39;
					}
					else
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new	seq843_seq_(closure.var19_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var18_filter.Current));
						pos++;
						return true ;
					}
					_target39:
					state = 41;
					Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
					var18_filter = null;
					_target41:
					state = 43;
					if (!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))
					{
						state = 46;
						goto _target46;
					}
					var20_filter = (new	seq844_filter(closure.var1_filter_elements_qname)).GetEnumerator();
					_target43:
					state = 43;
					if (!(var20_filter.MoveNext()))
					{
						state = 44;
					}
					else
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new	seq846_seq_(closure.var21_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var20_filter.Current));
						pos++;
						return true ;
					}
					_target44:
					state = 46;
					Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
					var20_filter = null;
					// Each block disposes and nulls its own enumerator before the next is created,
					// so no two inner enumerators are open at once during normal iteration.
					_target46:
					state = 48;
					if (!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))
					{
						state = 51;
						goto _target51;
					}
					var22_filter = (new	seq847_filter(closure.var1_filter_elements_qname)).GetEnumerator();
					_target48:
					state = 48;
					if (!(var22_filter.MoveNext()))
					{
						state = 49;
					}
					else
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new	seq849_seq_(closure.var23_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var22_filter.Current));
						pos++;
						return true ;
					}
					_target49:
					state = 51;
					Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
					var22_filter = null;
					_target51:
					state = 53;
					if (!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))
					{
						state = 56;
						goto _target56;
					}
					var24_filter = (new	seq850_filter(closure.var1_filter_elements_qname)).GetEnumerator();
					_target53:
					state = 53;
					if (!(var24_filter.MoveNext()))
					{
						state = 54;
					}
					else
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new	seq852_seq_(closure.var25_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var24_filter.Current));
						pos++;
						return true ;
					}
					_target54:
					state = 56;
					Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
					var24_filter = null;
					_target56:
					state = 58;
					if (!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))
					{
						state = 61;
						goto _target61;
					}
					var26_filter = (new	seq853_filter(closure.var1_filter_elements_qname)).GetEnumerator();
					_target58:
					state = 58;
					if (!(var26_filter.MoveNext()))
					{
						state = 59;
					}
					else
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new	seq855_seq_(closure.var27_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var26_filter.Current));
						pos++;
						return true ;
					}
					_target59:
					state = 61;
					Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
					var26_filter = null;
					_target61:
					state = 63;
					if (!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))
					{
						state = 66;
						goto _target66;
					}
					var28_filter = (new	seq856_filter(closure.var1_filter_elements_qname)).GetEnumerator();
					_target63:
					state = 63;
					if (!(var28_filter.MoveNext()))
					{
						state = 64;
					}
					else
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new	seq858_seq_(closure.var29_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var28_filter.Current));
						pos++;
						return true ;
					}
					_target64:
					state = 66;
					Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
					var28_filter = null;
					_target66:
					state = 68;
					if (!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))
					{
						state = 71;
						goto _target71;
					}
					var30_filter = (new	seq859_filter(closure.var1_filter_elements_qname)).GetEnumerator();
					_target68:
					state = 68;
					if (!(var30_filter.MoveNext()))
					{
						state = 69;
					}
					else
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new	seq861_seq_(closure.var31_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var30_filter.Current));
						pos++;
						return true ;
					}
					_target69:
					state = 71;
					Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
					var30_filter = null;
					_target71:
					state = 73;
					if (!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))
					{
						state = 76;
						goto _target76;
					}
					var32_filter = (new	seq862_filter(closure.var1_filter_elements_qname)).GetEnumerator();
					_target73:
					state = 73;
					if (!(var32_filter.MoveNext()))
					{
						state = 74;
					}
					else
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new	seq864_seq_(closure.var33_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var32_filter.Current));
						pos++;
						return true ;
					}
					_target74:
					state = 76;
					Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
					var32_filter = null;
					_target76:
					state = 78;
					if (!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))
					{
						state = 81;
						goto _target81;
					}
					var34_filter = (new	seq865_filter(closure.var1_filter_elements_qname)).GetEnumerator();
					_target78:
					state = 78;
					if (!(var34_filter.MoveNext()))
					{
						state = 79;
					}
					else
					{
						// This block pairs seq865_filter with seq868_seq_. Filter and content
						// classes are matched per block, not by a fixed numeric offset.
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new	seq868_seq_(closure.var35_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var34_filter.Current));
						pos++;
						return true ;
					}
					_target79:
					state = 81;
					Altova.Mapforce.MFEnumerator.Dispose(var34_filter);
					var34_filter = null;
					_target81:
					state = 83;
					if (!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))
					{
						state = 86;
						goto _target86;
					}
					var36_filter = (new	seq869_filter(closure.var1_filter_elements_qname)).GetEnumerator();
					_target83:
					state = 83;
					if (!(var36_filter.MoveNext()))
					{
						state = 84;
					}
					else
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new	seq872_seq_(closure.var37_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var36_filter.Current));
						pos++;
						return true ;
					}
					_target84:
					state = 86;
					Altova.Mapforce.MFEnumerator.Dispose(var36_filter);
					var36_filter = null;
					_target86:
					state = 88;
					if (!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))
					{
						state = 91;
						goto _target91;
					}
					var38_filter = (new	seq873_filter(closure.var1_filter_elements_qname)).GetEnumerator();
					_target88:
					state = 88;
					if (!(var38_filter.MoveNext()))
					{
						state = 89;
					}
					else
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new	seq876_seq_(closure.var39_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var38_filter.Current));
						pos++;
						return true ;
					}
					_target89:
					state = 91;
					Altova.Mapforce.MFEnumerator.Dispose(var38_filter);
					var38_filter = null;
					_target91:
					state = 93;
					if (!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))
					{
						state = 96;
						goto _target96;
					}
					var40_filter = (new	seq877_filter(closure.var1_filter_elements_qname)).GetEnumerator();
					_target93:
					state = 93;
					if (!(var40_filter.MoveNext()))
					{
						state = 94;
					}
					else
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new	seq880_seq_(closure.var41_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var40_filter.Current));
						pos++;
						return true ;
					}
					_target94:
					state = 96;
					Altova.Mapforce.MFEnumerator.Dispose(var40_filter);
					var40_filter = null;
					_target96:
					state = 98;
					if (!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))
					{
						state = 101;
						goto _target101;
					}
					var42_filter = (new	seq881_filter(closure.var1_filter_elements_qname)).GetEnumerator();
					_target98:
					state = 98;
					if (!(var42_filter.MoveNext()))
					{
						state = 99;
					}
					else
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new	seq884_seq_(closure.var43_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var42_filter.Current));
						pos++;
						return true ;
					}
					_target99:
					state = 101;
					Altova.Mapforce.MFEnumerator.Dispose(var42_filter);
					var42_filter = null;
					_target101:
					state = 103;
					if (!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))
					{
						state = 106;
						goto _target106;
					}
					var44_filter = (new	seq885_filter(closure.var1_filter_elements_qname)).GetEnumerator();
					_target103:
					state = 103;
					if (!(var44_filter.MoveNext()))
					{
						state = 104;
					}
					else
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new	seq888_seq_(closure.var45_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var44_filter.Current));
						pos++;
						return true ;
					}
					_target104:
					state = 106;
					Altova.Mapforce.MFEnumerator.Dispose(var44_filter);
					var44_filter = null;
					_target106:
					state = 108;
					if (!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))
					{
						state = 111;
						goto _target111;
					}
					var46_filter = (new	seq889_filter(closure.var1_filter_elements_qname)).GetEnumerator();
					_target108:
					state = 108;
					if (!(var46_filter.MoveNext()))
					{
						state = 109;
					}
					else
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new	seq892_seq_(closure.var47_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var46_filter.Current));
						pos++;
						return true ;
					}
					_target109:
					state = 111;
					Altova.Mapforce.MFEnumerator.Dispose(var46_filter);
					var46_filter = null;
					// Last block's entry. Unlike the earlier blocks, a failed input check here
					// ends the whole sequence instead of jumping onward.
					_target111:
					state = 113;
					if (!(Altova.Functions.Core.Exists(closure.var1_filter_elements_qname)))
					{
						// State 0 makes every later MoveNext return false at once through the loop
						// condition.
						state = 0;
						return false ;
					}
					// Opens the final filter, used the same way as every earlier one.
					var48_filter = (new	seq893_filter(closure.var1_filter_elements_qname)).GetEnumerator();
					_target113:
					state = 113;
					if (!(var48_filter.MoveNext()))
					{
						state = 114;
					}
					else
					{
						current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new	seq896_seq_(closure.var49_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var48_filter.Current));
						pos++;
						return true ;
					}
					// The final filter is exhausted, so the sequence ends. State 0 is set first,
					// then the enumerator is released and the call returns false.
					_target114:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var48_filter);
					var48_filter = null;
					return false ;
				}
				// Reached only when MoveNext is called with state already 0, after the sequence
				// has ended.
				return false ;
			}
			/// <summary>
			/// Releases whichever inner enumerator is still held, which matters when a caller stops
			/// before the end. Fields for finished or never-opened blocks are already null here.
			/// </summary>
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
				var6_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
				var8_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
				var10_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
				var12_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
				var14_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
				var16_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
				var18_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
				var20_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
				var22_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
				var24_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
				var26_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
				var28_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
				var30_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
				var32_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var34_filter);
				var34_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var36_filter);
				var36_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var38_filter);
				var38_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var40_filter);
				var40_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var42_filter);
				var42_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var44_filter);
				var44_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var46_filter);
				var46_filter = null;
				Altova.Mapforce.MFEnumerator.Dispose(var48_filter);
				var48_filter = null;
			}
		}
	}
	/// <summary>
	/// Yields the ITR4 nodes from seq821_filter, keeping a node only when the first ScheduleCGFor4
	/// element under it holds a LongTermCapGain4 element. The input sequence is stored and handed
	/// on unchanged each time an enumerator starts.
	/// </summary>
	private class seq820_filter : System.Collections.IEnumerable
	{
		/// <summary>
		/// Input sequence, passed untouched to seq821_filter when enumeration begins.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq820_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		/// <summary>
		/// Each call returns a new enumerator in state 1, so the same filter object can be
		/// enumerated more than once.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		/// <summary>
		/// Small state machine. 2 means inside the loop over seq821_filter results, 3 means that
		/// source is exhausted and must be released, and 0 means done.
		/// </summary>
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			/// <summary>
			/// Last node returned: the same object the inner enumerator produced, not a newly
			/// created element.
			/// </summary>
			private object current;
			/// <summary>
			/// Number of nodes returned so far, exposed through Position.
			/// </summary>
			private int pos;
			private seq820_filter closure;
			/// <summary>
			/// Enumerator over seq821_filter, created on the first MoveNext and disposed once it
			/// runs out.
			/// </summary>
			private System.Collections.IEnumerator var2_filter;
			/// <summary>
			/// Starts at 1 so the first MoveNext opens the inner enumerator.
			/// </summary>
			private int state = 1;
			public Enumerator(seq820_filter closure)
			{
				this.closure = closure;
			}
			/// <summary>
			/// Sets state to 0, so MoveNext returns false from then on, and sets pos back to 0. The
			/// inner enumerator is left for Dispose to release.
			/// </summary>
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			public bool MoveNext()
			{
				// With state 0 the loop is skipped and the final return false applies.
				while(state != 0)
				{
					switch(state)
					{
						case 1: break ;
						case 2:
							goto _target2;
						case 3:
							goto _target3;
						default:
							continue ;
					}
						// Fresh start: the inner sequence is opened once, and state 2 is recorded
						// so resumed calls jump to _target2.
						state = 2;
						var2_filter = (new	seq821_filter(closure.var1_filter_elements_qname)).GetEnumerator();
				// Resume point: a call after a returned node continues the search from the
				// following inner node.
				_target2:
					while(true)
					{
						state = 2;
						// When the inner sequence has no more nodes, go to cleanup and end the
						// sequence.
						if (!(var2_filter.MoveNext()))
						{
							state = 3;
							goto _target3;
						}
						// Keeps the node only if the first ScheduleCGFor4 element under it
						// contains at least one LongTermCapGain4 element. A failing node is
						// skipped and the loop pulls the next one, so one MoveNext may consume
						// several inner nodes.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain4" , "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4" , "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
							break ;
						// Stays in state 2 while skipping, so an exception during the test still
						// leaves the enumerator pointing at this loop.
						state = 2;
					}
					// A match is returned with state still 2, so the next call resumes the search
					// after it.
					current = var2_filter.Current;
					pos++;
					return true ;
					// Cleanup: state 0 is set first, then the inner enumerator is released and
					// nulled so Dispose() does not release it again.
					_target3:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					return false ;
				}
				return false ;
			}
			/// <summary>
			/// Frees the inner enumerator if iteration stops before it was exhausted; after normal
			/// completion the field is already null.
			/// </summary>
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
				var2_filter = null;
			}
		}
	}
	/// <summary>
	/// Selects ITR4 elements found under the first node of the input sequence, keeping those that
	/// contain a ScheduleCGFor4 element. It is the source that seq820_filter narrows further.
	/// </summary>
	private class seq821_filter : System.Collections.IEnumerable
	{
		/// <summary>
		/// Input sequence, of which only the first item is searched.
		/// </summary>
		private System.Collections.IEnumerable var1_filter_elements_qname;
		public seq821_filter(System.Collections.IEnumerable var1_filter_elements_qname)
		{
			this.var1_filter_elements_qname = var1_filter_elements_qname;
		}
		/// <summary>
		/// Each call returns a new enumerator starting in state 1.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		/// <summary>
		/// Same three-state layout as seq820_filter's enumerator: 2 looping, 3 exhausted, 0 done.
		/// </summary>
		private class Enumerator : Altova.Mapforce.IMFEnumerator
		{
			private object current;
			private int pos;
			private seq821_filter closure;
			/// <summary>
			/// Enumerator over the ITR4 elements under the first input node; it is opened on the
			/// first MoveNext.
			/// </summary>
			private System.Collections.IEnumerator var2_filter_elements_qname;
			private int state = 1;
			public Enumerator(seq821_filter closure)
			{
				this.closure = closure;
			}
			/// <summary>
			/// Sets state to 0, after which MoveNext returns false, and sets pos back to 0.
			/// </summary>
			public void Reset()
			{
				state = 0;
				pos = 0;
			}
			public int Position { get { return pos; } }
			public object Current { get { return current; } }
			public bool MoveNext()
			{
				while(state != 0)
				{
					switch(state)
					{
						case 1: break ;
						case 2:
							goto _target2;
						case 3:
							goto _target3;
						default:
							continue ;
					}
						// Fresh start: opens the element enumerator once and records state 2 for
						// later resumes.
						state = 2;
						// Only the first item of the input is searched, so further items in the
						// input sequence have no effect on the result.
						var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4" , "http://incometaxindiaefiling.gov.in/ITR4"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
				_target2:
					while(true)
					{
						state = 2;
						// No more ITR4 elements means cleanup and the end of the sequence.
						if (!(var2_filter_elements_qname.MoveNext()))
						{
							state = 3;
							goto _target3;
						}
						// ITR4 and ScheduleCGFor4 are looked up with different namespace strings.
						// An ITR4 element with no ScheduleCGFor4 element is skipped, and the loop
						// moves on.
						if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor4" , "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
							break ;
						state = 2;
					}
					// The matching ITR4 element itself is returned, and state stays 2 for the next
					// call.
					current = var2_filter_elements_qname.Current;
					pos++;
					return true ;
					// Cleanup: state 0 first, then the enumerator is released and nulled.
					_target3:
					state = 0;
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					return false ;
				}
				return false ;
			}
			/// <summary>
			/// Releases the element enumerator if the caller stops early.
			/// </summary>
			public void Dispose()
			{
				Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
				var2_filter_elements_qname = null;
			}
		}
	}
	private partial class seq822_seq_ : System.Collections.IEnumerable
	{
		/// <summary>
		/// Holds three values per created element: two attribute QNames and a node, matching the
		/// argument types the first join block passes when it builds an element.
		/// </summary>
		private Altova.Mapforce.IMFNode var1_create_attribute_qname;
		private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		private Altova.Mapforce.IMFNode var3_current;
	}
  #pragma warning restore CS0219
  }
}
