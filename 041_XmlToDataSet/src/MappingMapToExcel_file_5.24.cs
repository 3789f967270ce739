/*
 * Lazily produces a sequence of newly created elements from one input sequence held in the
 * enclosing closure, one result per MoveNext call. The enumerator runs a fixed chain of fifty-one
 * blocks in order. Each block tests that the closure input has items, opens an inner enumerator
 * over it and wraps every node that enumerator yields in a new element. The inner enumerator is
 * either a seqNNN_filter class over the whole input or FilterElements over the input's first item.
 * The state field records where to resume, the var fields keep the open inner enumerator between
 * calls, and pos counts results.
 */
using System;
using System.Xml.Schema;
using System.Collections;
using Altova;
using Altova.Types;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		#region seq232_join
		private partial class seq232_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Advances to the next created element and returns true, or returns false once the
				/// last block is exhausted. Each call re-enters the switch at the saved state, so
				/// one call may pass through several empty or skipped blocks before it finds a node
				/// to wrap. No result is built ahead of the call that returns it. The current field
				/// is assigned only on a true return, so it should be read only after one.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 is the finished state. Calling MoveNext again after it has returned
					// false, or with state already 0, returns false at once without touching any
					// other field.
					while (state != 0)
					{
						// The switch resumes where the previous call stopped. Cases hand control
						// to each other with goto case, so one call can walk forward through many
						// states; only a return true or the final break leaves the switch.
						switch (state) {
							// First block, entry state 1. Every block has the same shape: entry N
							// opens the inner enumerator, N+2 pulls from it, N+3 disposes it, and
							// N+5 is the next block's entry. Here those states are 1, 3, 4 and 6.
							case 1:
								// create
								{
									// The state is moved to the pulling step before the input is
									// tested, and overwritten below if the input is absent. Once
									// this block has opened its enumerator, a later call therefore
									// resumes at case 3 instead of reopening it.
									state = 3;
									// If the closure input has no items, this block yields nothing
									// and opens no enumerator. Control skips straight to state 6
									// and also passes over the dispose step, which would have
									// nothing to release. With an empty input, one call walks
									// every entry state from 1 to 251 and returns false without
									// creating anything.
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 6;
										goto case 6;
									}
									// Opens the inner iteration by running the seq233_filter class
									// over the whole closure input. The enumerator stays in
									// var2_filter across calls until case 4 releases it.
									var2_filter = new seq233_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								// Falls into the pulling step in the same call, so the first node,
								// if there is one, is returned without an extra MoveNext.
								goto case 3;
							// Resume point of the first block: every call after a node was yielded
							// here lands directly on this case.
							case 3:
								// An exhausted inner enumerator ends the block. If the filter
								// yields nothing, the call goes through 1, 3 and 4 and on to 6
								// without returning.
								if (!var2_filter.MoveNext()) {
									state = 4;
									goto case 4;
								} else {
									// Builds the result as a new element named by
									// closure.var3_create_qname. Its content comes from
									// seq234_seq_, given this block's attribute name var4, the
									// shared var5 value and the node just pulled. Every block uses
									// the same element name and var5; only the attribute name, the
									// content class and the source node change from block to
									// block.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq234_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var2_filter.Current));
									// pos counts every result handed out across all blocks, one
									// increment per true return. For example, after two nodes from
									// this block and three from the next it has grown by five.
									pos++;
									// Returns with state still 3, so the next call pulls the
									// following node of the same filter. Take a filter that yields
									// two nodes: call one sets state 3 and returns the first
									// element, call two returns the second, and call three finds
									// the filter empty and moves on through 4 to 6.
									return true;
								}
							// Cleanup step, reached only after var2_filter was opened and then ran
							// out.
							case 4:
								// The state moves to the next block before Dispose runs. Even if
								// disposing throws, a later call will not pull again from this
								// released enumerator.
								state = 6;
								// Releases the inner iteration through the library's
								// MFEnumerator.Dispose helper once it has yielded its last node.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								// Clearing the field drops the reference to the released
								// enumerator, so it is not held for the rest of the enumeration.
								var2_filter = null;
								// Continues into the second block in the same call instead of
								// returning.
								goto case 6;
							// Second block: entry 6, pull 8, cleanup 9, next 11. It tests the
							// closure input again instead of reusing the first block's result.
							case 6:
								// create
								{
									state = 8;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										// With no input items, the second block is skipped and
										// control goes to 11 without opening var6.
										state = 11;
										goto case 11;
									}
									// Unlike the first block, this one selects child elements by a
									// qualified name built from the two string arguments. It looks
									// only under the first item of the closure input, so later
									// items are not examined. The cast requires that first item to
									// be a node.
									var6_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								}
								goto case 8;
							// Resume point of the second block; var6 holds the child-element
							// enumerator between calls.
							case 8:
								if (!var6_filter_elements_qname.MoveNext()) {
									state = 9;
									goto case 9;
								} else {
									// Same element shape as the first block, but with seq235_seq_
									// and attribute name var7. One element is made for each
									// matching child, so a first item with three such children
									// yields three elements here.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq235_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var6_filter_elements_qname.Current));
									pos++;
									return true;
								}
							// Second block exhausted: the state moves to 11 before var6 is
							// released.
							case 9:
								state = 11;
								Altova.Mapforce.MFEnumerator.Dispose(var6_filter_elements_qname);
								var6_filter_elements_qname = null;
								goto case 11;
							// Third block: states 11, 13, 14, next 16.
							case 11:
								// create
								{
									state = 13;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 16;
										goto case 16;
									}
									// Repeats exactly the child-element selection of the second
									// block, so it walks the same matching children again. Its
									// results differ only through var9 and seq236_seq_.
									var8_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								}
								goto case 13;
							case 13:
								if (!var8_filter_elements_qname.MoveNext()) {
									state = 14;
									goto case 14;
								} else {
									// Each child pulled here becomes one element whose content
									// seq236_seq_ builds from var9, var5 and that child.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq236_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var8_filter_elements_qname.Current));
									pos++;
									return true;
								}
							// After the last matching child, the state moves to 16 first and then
							// var8 is released.
							case 14:
								state = 16;
								Altova.Mapforce.MFEnumerator.Dispose(var8_filter_elements_qname);
								var8_filter_elements_qname = null;
								goto case 16;
							// Fourth block: states 16, 18, 19, next 21. It makes another pass over
							// the same matching children under the first input item, paired with
							// var11 and seq237_seq_.
							case 16:
								// create
								{
									state = 18;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 21;
										goto case 21;
									}
									var10_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								}
								goto case 18;
							case 18:
								if (!var10_filter_elements_qname.MoveNext()) {
									state = 19;
									goto case 19;
								} else {
									// A first input item with no matching children makes this
									// block yield nothing; control goes from 18 to 19 to 21 in one
									// call.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq237_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var10_filter_elements_qname.Current));
									pos++;
									return true;
								}
							case 19:
								state = 21;
								Altova.Mapforce.MFEnumerator.Dispose(var10_filter_elements_qname);
								var10_filter_elements_qname = null;
								goto case 21;
							// Fifth block: states 21, 23, 24, next 26. Same child selection, with
							// results built from var13 and seq238_seq_.
							case 21:
								// create
								{
									state = 23;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 26;
										goto case 26;
									}
									var12_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								}
								goto case 23;
							case 23:
								if (!var12_filter_elements_qname.MoveNext()) {
									state = 24;
									goto case 24;
								} else {
									// Returns with state 23, so the next call continues through
									// var12's remaining children.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq238_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var12_filter_elements_qname.Current));
									pos++;
									return true;
								}
							case 24:
								state = 26;
								Altova.Mapforce.MFEnumerator.Dispose(var12_filter_elements_qname);
								var12_filter_elements_qname = null;
								goto case 26;
							// Sixth block: states 26, 28, 29, next 31. Child selection again, with
							// var15 and seq239_seq_.
							case 26:
								// create
								{
									state = 28;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										// An empty input makes this block jump to 31 without
										// opening var14.
										state = 31;
										goto case 31;
									}
									var14_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								}
								goto case 28;
							case 28:
								if (!var14_filter_elements_qname.MoveNext()) {
									state = 29;
									goto case 29;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq239_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var14_filter_elements_qname.Current));
									pos++;
									return true;
								}
							case 29:
								state = 31;
								Altova.Mapforce.MFEnumerator.Dispose(var14_filter_elements_qname);
								var14_filter_elements_qname = null;
								goto case 31;
							// Seventh block: states 31, 33, 34, next 36. Child selection with
							// var17 and seq240_seq_.
							case 31:
								// create
								{
									state = 33;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 36;
										goto case 36;
									}
									var16_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								}
								goto case 33;
							case 33:
								if (!var16_filter_elements_qname.MoveNext()) {
									state = 34;
									goto case 34;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq240_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var16_filter_elements_qname.Current));
									pos++;
									return true;
								}
							case 34:
								// The state is set to 36 ahead of releasing var16, so a failed
								// release cannot bring a later call back into case 33.
								state = 36;
								Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
								var16_filter_elements_qname = null;
								goto case 36;
							// Eighth block: states 36, 38, 39, next 41. Child selection with var19
							// and seq241_seq_.
							case 36:
								// create
								{
									state = 38;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 41;
										goto case 41;
									}
									var18_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								}
								goto case 38;
							case 38:
								if (!var18_filter_elements_qname.MoveNext()) {
									state = 39;
									goto case 39;
								} else {
									// Every element this block produces carries var19 as its
									// attribute name, which tells its output apart from the
									// neighbouring blocks, since they walk the same children.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq241_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var18_filter_elements_qname.Current));
									pos++;
									return true;
								}
							case 39:
								state = 41;
								Altova.Mapforce.MFEnumerator.Dispose(var18_filter_elements_qname);
								var18_filter_elements_qname = null;
								goto case 41;
							// Ninth block: states 41, 43, 44, next 46. This is the last of the run
							// of child-selection blocks that began at state 6, and it uses var21
							// and seq242_seq_.
							case 41:
								// create
								{
									state = 43;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 46;
										goto case 46;
									}
									var20_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								}
								goto case 43;
							case 43:
								if (!var20_filter_elements_qname.MoveNext()) {
									state = 44;
									goto case 44;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq242_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var20_filter_elements_qname.Current));
									pos++;
									return true;
								}
							case 44:
								state = 46;
								Altova.Mapforce.MFEnumerator.Dispose(var20_filter_elements_qname);
								var20_filter_elements_qname = null;
								goto case 46;
							// Tenth block: states 46, 48, 49, next 51. It returns to a filter
							// class, seq243_filter, which receives the whole closure input instead
							// of only its first item.
							case 46:
								// create
								{
									state = 48;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 51;
										goto case 51;
									}
									var22_filter = new seq243_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								goto case 48;
							case 48:
								if (!var22_filter.MoveNext()) {
									state = 49;
									goto case 49;
								} else {
									// Results here are built by seq244_seq_ from var23, var5 and
									// the node the filter produced.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq244_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var22_filter.Current));
									pos++;
									return true;
								}
							case 49:
								state = 51;
								Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
								var22_filter = null;
								goto case 51;
							// Eleventh block: states 51, 53, 54, next 56. It runs seq245_filter
							// over the whole input, and seq246_seq_ with var25 shapes the results.
							case 51:
								// create
								{
									state = 53;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 56;
										goto case 56;
									}
									var24_filter = new seq245_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								goto case 53;
							case 53:
								if (!var24_filter.MoveNext()) {
									state = 54;
									goto case 54;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq246_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var24_filter.Current));
									pos++;
									return true;
								}
							case 54:
								state = 56;
								// var24 is released only after the state already points at 56.
								Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
								var24_filter = null;
								goto case 56;
							// Twelfth block: states 56, 58, 59, next 61. It pairs seq247_filter
							// with seq248_seq_ and var27.
							case 56:
								// create
								{
									state = 58;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 61;
										goto case 61;
									}
									var26_filter = new seq247_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								goto case 58;
							case 58:
								if (!var26_filter.MoveNext()) {
									state = 59;
									goto case 59;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq248_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var26_filter.Current));
									pos++;
									return true;
								}
							case 59:
								state = 61;
								Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
								var26_filter = null;
								goto case 61;
							// Thirteenth block: states 61, 63, 64, next 66. It pairs seq249_filter
							// with seq250_seq_ and var29.
							case 61:
								// create
								{
									state = 63;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 66;
										goto case 66;
									}
									var28_filter = new seq249_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								goto case 63;
							case 63:
								// When seq249_filter has nothing more, the block ends through 64
								// and the call carries on into the fourteenth block.
								if (!var28_filter.MoveNext()) {
									state = 64;
									goto case 64;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq250_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var28_filter.Current));
									pos++;
									return true;
								}
							case 64:
								state = 66;
								Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
								var28_filter = null;
								goto case 66;
							// Fourteenth block: states 66, 68, 69, next 71. It pairs seq251_filter
							// with seq252_seq_ and var31.
							case 66:
								// create
								{
									state = 68;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 71;
										goto case 71;
									}
									var30_filter = new seq251_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								goto case 68;
							case 68:
								if (!var30_filter.MoveNext()) {
									state = 69;
									goto case 69;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq252_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var30_filter.Current));
									pos++;
									return true;
								}
							case 69:
								state = 71;
								Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
								var30_filter = null;
								goto case 71;
							// Fifteenth block: states 71, 73, 74, next 76. It pairs seq253_filter
							// with seq254_seq_ and var33.
							case 71:
								// create
								{
									state = 73;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 76;
										goto case 76;
									}
									var32_filter = new seq253_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								goto case 73;
							case 73:
								if (!var32_filter.MoveNext()) {
									state = 74;
									goto case 74;
								} else {
									// Returning here leaves state at 73, so the filter's remaining
									// nodes are served before anything from block sixteen.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq254_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var32_filter.Current));
									pos++;
									return true;
								}
							case 74:
								state = 76;
								Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
								var32_filter = null;
								goto case 76;
							// Sixteenth block: states 76, 78, 79, next 81. It pairs seq255_filter
							// with seq256_seq_ and var35.
							case 76:
								// create
								{
									state = 78;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 81;
										goto case 81;
									}
									var34_filter = new seq255_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								goto case 78;
							case 78:
								if (!var34_filter.MoveNext()) {
									state = 79;
									goto case 79;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq256_seq_(closure.var35_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var34_filter.Current));
									pos++;
									return true;
								}
							case 79:
								state = 81;
								Altova.Mapforce.MFEnumerator.Dispose(var34_filter);
								var34_filter = null;
								goto case 81;
							// Seventeenth block: states 81, 83, 84, next 86. It pairs
							// seq257_filter with seq258_seq_ and var37.
							case 81:
								// create
								{
									state = 83;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 86;
										goto case 86;
									}
									var36_filter = new seq257_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								goto case 83;
							case 83:
								if (!var36_filter.MoveNext()) {
									state = 84;
									goto case 84;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq258_seq_(closure.var37_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var36_filter.Current));
									pos++;
									return true;
								}
							case 84:
								state = 86;
								Altova.Mapforce.MFEnumerator.Dispose(var36_filter);
								var36_filter = null;
								goto case 86;
							// Eighteenth block: states 86, 88, 89, next 91. It pairs seq259_filter
							// with seq260_seq_ and var39.
							case 86:
								// create
								{
									state = 88;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 91;
										goto case 91;
									}
									var38_filter = new seq259_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								goto case 88;
							case 88:
								if (!var38_filter.MoveNext()) {
									state = 89;
									goto case 89;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq260_seq_(closure.var39_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var38_filter.Current));
									pos++;
									return true;
								}
							case 89:
								state = 91;
								Altova.Mapforce.MFEnumerator.Dispose(var38_filter);
								var38_filter = null;
								goto case 91;
							// Nineteenth block: states 91, 93, 94, next 96. It pairs seq261_filter
							// with seq262_seq_ and var41.
							case 91:
								// create
								{
									state = 93;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 96;
										goto case 96;
									}
									var40_filter = new seq261_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								goto case 93;
							case 93:
								if (!var40_filter.MoveNext()) {
									state = 94;
									goto case 94;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq262_seq_(closure.var41_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var40_filter.Current));
									pos++;
									return true;
								}
							case 94:
								state = 96;
								Altova.Mapforce.MFEnumerator.Dispose(var40_filter);
								var40_filter = null;
								goto case 96;
							// Twentieth block: states 96, 98, 99, next 101. It pairs seq263_filter
							// with seq264_seq_ and var43.
							case 96:
								// create
								{
									state = 98;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 101;
										goto case 101;
									}
									var42_filter = new seq263_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								goto case 98;
							case 98:
								if (!var42_filter.MoveNext()) {
									state = 99;
									goto case 99;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq264_seq_(closure.var43_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var42_filter.Current));
									pos++;
									return true;
								}
							case 99:
								state = 101;
								Altova.Mapforce.MFEnumerator.Dispose(var42_filter);
								var42_filter = null;
								goto case 101;
							// Twenty-first block: states 101, 103, 104, next 106. It pairs
							// seq265_filter with seq266_seq_ and var45, and ends the run of
							// filter-class blocks that began at state 46.
							case 101:
								// create
								{
									state = 103;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 106;
										goto case 106;
									}
									var44_filter = new seq265_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								goto case 103;
							case 103:
								if (!var44_filter.MoveNext()) {
									state = 104;
									goto case 104;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq266_seq_(closure.var45_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var44_filter.Current));
									pos++;
									return true;
								}
							case 104:
								state = 106;
								Altova.Mapforce.MFEnumerator.Dispose(var44_filter);
								var44_filter = null;
								goto case 106;
							// Twenty-second block: states 106, 108, 109, next 111. It switches
							// back to the same child-element selection under the first input item,
							// now with var47 and seq267_seq_.
							case 106:
								// create
								{
									state = 108;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 111;
										goto case 111;
									}
									// Uses the same name arguments and the same first item as the
									// child-selection blocks from state 6 to 41, so the children
									// it visits are the same ones.
									var46_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								}
								goto case 108;
							case 108:
								if (!var46_filter_elements_qname.MoveNext()) {
									state = 109;
									goto case 109;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq267_seq_(closure.var47_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var46_filter_elements_qname.Current));
									pos++;
									return true;
								}
							case 109:
								state = 111;
								Altova.Mapforce.MFEnumerator.Dispose(var46_filter_elements_qname);
								var46_filter_elements_qname = null;
								goto case 111;
							// Twenty-third block: states 111, 113, 114, next 116. Child selection
							// with var49 and seq268_seq_.
							case 111:
								// create
								{
									state = 113;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 116;
										goto case 116;
									}
									var48_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								}
								goto case 113;
							case 113:
								if (!var48_filter_elements_qname.MoveNext()) {
									state = 114;
									goto case 114;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq268_seq_(closure.var49_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var48_filter_elements_qname.Current));
									pos++;
									return true;
								}
							case 114:
								state = 116;
								Altova.Mapforce.MFEnumerator.Dispose(var48_filter_elements_qname);
								var48_filter_elements_qname = null;
								goto case 116;
							// Twenty-fourth block: states 116, 118, 119, next 121. A single
							// filter-class block between two child-selection runs, using
							// seq269_filter, seq270_seq_ and var51.
							case 116:
								// create
								{
									state = 118;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 121;
										goto case 121;
									}
									var50_filter = new seq269_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								goto case 118;
							case 118:
								if (!var50_filter.MoveNext()) {
									state = 119;
									goto case 119;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq270_seq_(closure.var51_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var50_filter.Current));
									pos++;
									return true;
								}
							case 119:
								state = 121;
								Altova.Mapforce.MFEnumerator.Dispose(var50_filter);
								var50_filter = null;
								goto case 121;
							// Twenty-fifth block: states 121, 123, 124, next 126. It starts a
							// longer run of child-selection blocks, here with var53 and
							// seq271_seq_.
							case 121:
								// create
								{
									state = 123;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 126;
										goto case 126;
									}
									var52_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								}
								goto case 123;
							case 123:
								if (!var52_filter_elements_qname.MoveNext()) {
									state = 124;
									goto case 124;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq271_seq_(closure.var53_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var52_filter_elements_qname.Current));
									pos++;
									return true;
								}
							case 124:
								state = 126;
								Altova.Mapforce.MFEnumerator.Dispose(var52_filter_elements_qname);
								var52_filter_elements_qname = null;
								goto case 126;
							// Twenty-sixth block: states 126, 128, 129, next 131. Child selection
							// with var55 and seq272_seq_.
							case 126:
								// create
								{
									state = 128;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 131;
										goto case 131;
									}
									var54_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								}
								goto case 128;
							case 128:
								if (!var54_filter_elements_qname.MoveNext()) {
									state = 129;
									goto case 129;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq272_seq_(closure.var55_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var54_filter_elements_qname.Current));
									pos++;
									return true;
								}
							case 129:
								state = 131;
								Altova.Mapforce.MFEnumerator.Dispose(var54_filter_elements_qname);
								var54_filter_elements_qname = null;
								goto case 131;
							// Twenty-seventh block: states 131, 133, 134, next 136. Child
							// selection with var57 and seq273_seq_.
							case 131:
								// create
								{
									state = 133;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 136;
										goto case 136;
									}
									var56_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								}
								goto case 133;
							case 133:
								if (!var56_filter_elements_qname.MoveNext()) {
									state = 134;
									goto case 134;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq273_seq_(closure.var57_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var56_filter_elements_qname.Current));
									pos++;
									return true;
								}
							case 134:
								state = 136;
								Altova.Mapforce.MFEnumerator.Dispose(var56_filter_elements_qname);
								var56_filter_elements_qname = null;
								goto case 136;
							// Twenty-eighth block: states 136, 138, 139, next 141. Child selection
							// with var59 and seq274_seq_.
							case 136:
								// create
								{
									state = 138;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 141;
										goto case 141;
									}
									var58_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								}
								goto case 138;
							case 138:
								if (!var58_filter_elements_qname.MoveNext()) {
									state = 139;
									goto case 139;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq274_seq_(closure.var59_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var58_filter_elements_qname.Current));
									pos++;
									return true;
								}
							case 139:
								state = 141;
								Altova.Mapforce.MFEnumerator.Dispose(var58_filter_elements_qname);
								var58_filter_elements_qname = null;
								goto case 141;
							// Twenty-ninth block: states 141, 143, 144, next 146. Child selection
							// with var61 and seq275_seq_.
							case 141:
								// create
								{
									state = 143;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 146;
										goto case 146;
									}
									var60_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								}
								goto case 143;
							case 143:
								if (!var60_filter_elements_qname.MoveNext()) {
									state = 144;
									goto case 144;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq275_seq_(closure.var61_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var60_filter_elements_qname.Current));
									pos++;
									return true;
								}
							case 144:
								state = 146;
								Altova.Mapforce.MFEnumerator.Dispose(var60_filter_elements_qname);
								var60_filter_elements_qname = null;
								goto case 146;
							// Thirtieth block: states 146, 148, 149, next 151. Child selection
							// with var63 and seq276_seq_.
							case 146:
								// create
								{
									state = 148;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 151;
										goto case 151;
									}
									var62_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								}
								goto case 148;
							case 148:
								if (!var62_filter_elements_qname.MoveNext()) {
									state = 149;
									goto case 149;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq276_seq_(closure.var63_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var62_filter_elements_qname.Current));
									pos++;
									return true;
								}
							case 149:
								state = 151;
								Altova.Mapforce.MFEnumerator.Dispose(var62_filter_elements_qname);
								var62_filter_elements_qname = null;
								goto case 151;
							// Thirty-first block: states 151, 153, 154, next 156. Child selection
							// with var65 and seq277_seq_.
							case 151:
								// create
								{
									state = 153;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 156;
										goto case 156;
									}
									var64_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								}
								goto case 153;
							case 153:
								if (!var64_filter_elements_qname.MoveNext()) {
									state = 154;
									goto case 154;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq277_seq_(closure.var65_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var64_filter_elements_qname.Current));
									pos++;
									return true;
								}
							case 154:
								state = 156;
								Altova.Mapforce.MFEnumerator.Dispose(var64_filter_elements_qname);
								var64_filter_elements_qname = null;
								goto case 156;
							// Thirty-second block: states 156, 158, 159, next 161. Child selection
							// with var67 and seq278_seq_.
							case 156:
								// create
								{
									state = 158;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 161;
										goto case 161;
									}
									var66_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								}
								goto case 158;
							case 158:
								if (!var66_filter_elements_qname.MoveNext()) {
									state = 159;
									goto case 159;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq278_seq_(closure.var67_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var66_filter_elements_qname.Current));
									pos++;
									return true;
								}
							case 159:
								state = 161;
								Altova.Mapforce.MFEnumerator.Dispose(var66_filter_elements_qname);
								var66_filter_elements_qname = null;
								goto case 161;
							// Thirty-third block: states 161, 163, 164, next 166. Child selection
							// with var69 and seq279_seq_.
							case 161:
								// create
								{
									state = 163;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 166;
										goto case 166;
									}
									var68_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								}
								goto case 163;
							case 163:
								if (!var68_filter_elements_qname.MoveNext()) {
									state = 164;
									goto case 164;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq279_seq_(closure.var69_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var68_filter_elements_qname.Current));
									pos++;
									return true;
								}
							case 164:
								state = 166;
								Altova.Mapforce.MFEnumerator.Dispose(var68_filter_elements_qname);
								var68_filter_elements_qname = null;
								goto case 166;
							// Thirty-fourth block: states 166, 168, 169, next 171. It ends the
							// child-selection run that began at state 121 and uses var71 and
							// seq280_seq_.
							case 166:
								// create
								{
									state = 168;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 171;
										goto case 171;
									}
									var70_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								}
								goto case 168;
							case 168:
								if (!var70_filter_elements_qname.MoveNext()) {
									state = 169;
									goto case 169;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq280_seq_(closure.var71_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var70_filter_elements_qname.Current));
									pos++;
									return true;
								}
							case 169:
								state = 171;
								Altova.Mapforce.MFEnumerator.Dispose(var70_filter_elements_qname);
								var70_filter_elements_qname = null;
								goto case 171;
							// Thirty-fifth block: states 171, 173, 174, next 176. It pairs
							// seq281_filter over the whole input with seq282_seq_ and var73.
							case 171:
								// create
								{
									state = 173;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 176;
										goto case 176;
									}
									var72_filter = new seq281_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								goto case 173;
							case 173:
								if (!var72_filter.MoveNext()) {
									state = 174;
									goto case 174;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq282_seq_(closure.var73_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var72_filter.Current));
									pos++;
									return true;
								}
							case 174:
								state = 176;
								Altova.Mapforce.MFEnumerator.Dispose(var72_filter);
								var72_filter = null;
								goto case 176;
							// Thirty-sixth block: states 176, 178, 179, next 181. It pairs
							// seq283_filter with seq284_seq_ and var75.
							case 176:
								// create
								{
									state = 178;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 181;
										goto case 181;
									}
									var74_filter = new seq283_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								goto case 178;
							case 178:
								if (!var74_filter.MoveNext()) {
									state = 179;
									goto case 179;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq284_seq_(closure.var75_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var74_filter.Current));
									pos++;
									return true;
								}
							case 179:
								state = 181;
								Altova.Mapforce.MFEnumerator.Dispose(var74_filter);
								var74_filter = null;
								goto case 181;
							// Thirty-seventh block: states 181, 183, 184, next 186. It pairs
							// seq285_filter with seq286_seq_ and var77.
							case 181:
								// create
								{
									state = 183;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 186;
										goto case 186;
									}
									var76_filter = new seq285_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								goto case 183;
							case 183:
								if (!var76_filter.MoveNext()) {
									state = 184;
									goto case 184;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq286_seq_(closure.var77_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var76_filter.Current));
									pos++;
									return true;
								}
							case 184:
								state = 186;
								Altova.Mapforce.MFEnumerator.Dispose(var76_filter);
								var76_filter = null;
								goto case 186;
							// Thirty-eighth block: states 186, 188, 189, next 191. It pairs
							// seq287_filter with seq288_seq_ and var79.
							case 186:
								// create
								{
									state = 188;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 191;
										goto case 191;
									}
									var78_filter = new seq287_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								goto case 188;
							case 188:
								if (!var78_filter.MoveNext()) {
									state = 189;
									goto case 189;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq288_seq_(closure.var79_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var78_filter.Current));
									pos++;
									return true;
								}
							case 189:
								state = 191;
								Altova.Mapforce.MFEnumerator.Dispose(var78_filter);
								var78_filter = null;
								goto case 191;
							// Thirty-ninth block: states 191, 193, 194, next 196. A lone
							// child-selection block that uses var81 and seq289_seq_.
							case 191:
								// create
								{
									state = 193;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 196;
										goto case 196;
									}
									var80_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								}
								goto case 193;
							case 193:
								if (!var80_filter_elements_qname.MoveNext()) {
									state = 194;
									goto case 194;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq289_seq_(closure.var81_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var80_filter_elements_qname.Current));
									pos++;
									return true;
								}
							case 194:
								state = 196;
								Altova.Mapforce.MFEnumerator.Dispose(var80_filter_elements_qname);
								var80_filter_elements_qname = null;
								goto case 196;
							// Fortieth block: states 196, 198, 199, next 201. It pairs
							// seq290_filter with seq291_seq_ and var83.
							case 196:
								// create
								{
									state = 198;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 201;
										goto case 201;
									}
									var82_filter = new seq290_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								goto case 198;
							case 198:
								if (!var82_filter.MoveNext()) {
									state = 199;
									goto case 199;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq291_seq_(closure.var83_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var82_filter.Current));
									pos++;
									return true;
								}
							case 199:
								state = 201;
								Altova.Mapforce.MFEnumerator.Dispose(var82_filter);
								var82_filter = null;
								goto case 201;
							// Forty-first block: states 201, 203, 204, next 206. Here the filter
							// is seq292_filter and the content class is seq294_seq_, with var85.
							case 201:
								// create
								{
									state = 203;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 206;
										goto case 206;
									}
									var84_filter = new seq292_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								goto case 203;
							case 203:
								if (!var84_filter.MoveNext()) {
									state = 204;
									goto case 204;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq294_seq_(closure.var85_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var84_filter.Current));
									pos++;
									return true;
								}
							case 204:
								state = 206;
								Altova.Mapforce.MFEnumerator.Dispose(var84_filter);
								var84_filter = null;
								goto case 206;
							// Forty-second block: states 206, 208, 209, next 211. It pairs
							// seq295_filter with the content class seq297_seq_ and var87.
							case 206:
								// create
								{
									state = 208;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 211;
										goto case 211;
									}
									var86_filter = new seq295_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								goto case 208;
							case 208:
								if (!var86_filter.MoveNext()) {
									state = 209;
									goto case 209;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq297_seq_(closure.var87_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var86_filter.Current));
									pos++;
									return true;
								}
							case 209:
								state = 211;
								Altova.Mapforce.MFEnumerator.Dispose(var86_filter);
								var86_filter = null;
								goto case 211;
							// Forty-third block: states 211, 213, 214, next 216. It pairs
							// seq298_filter with seq299_seq_ and var89.
							case 211:
								// create
								{
									state = 213;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 216;
										goto case 216;
									}
									var88_filter = new seq298_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								goto case 213;
							case 213:
								if (!var88_filter.MoveNext()) {
									state = 214;
									goto case 214;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq299_seq_(closure.var89_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var88_filter.Current));
									pos++;
									return true;
								}
							case 214:
								state = 216;
								Altova.Mapforce.MFEnumerator.Dispose(var88_filter);
								var88_filter = null;
								goto case 216;
							// Forty-fourth block: states 216, 218, 219, next 221. It pairs
							// seq300_filter with seq301_seq_ and var91.
							case 216:
								// create
								{
									state = 218;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 221;
										goto case 221;
									}
									var90_filter = new seq300_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								goto case 218;
							case 218:
								if (!var90_filter.MoveNext()) {
									state = 219;
									goto case 219;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq301_seq_(closure.var91_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var90_filter.Current));
									pos++;
									return true;
								}
							case 219:
								state = 221;
								Altova.Mapforce.MFEnumerator.Dispose(var90_filter);
								var90_filter = null;
								goto case 221;
							// Forty-fifth block: states 221, 223, 224, next 226. It pairs
							// seq302_filter with seq303_seq_ and var93.
							case 221:
								// create
								{
									state = 223;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 226;
										goto case 226;
									}
									var92_filter = new seq302_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								goto case 223;
							case 223:
								if (!var92_filter.MoveNext()) {
									state = 224;
									goto case 224;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq303_seq_(closure.var93_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var92_filter.Current));
									pos++;
									return true;
								}
							case 224:
								state = 226;
								Altova.Mapforce.MFEnumerator.Dispose(var92_filter);
								var92_filter = null;
								goto case 226;
							// Forty-sixth block: states 226, 228, 229, next 231. It pairs
							// seq304_filter with seq305_seq_ and var95.
							case 226:
								// create
								{
									state = 228;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 231;
										goto case 231;
									}
									var94_filter = new seq304_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								goto case 228;
							case 228:
								if (!var94_filter.MoveNext()) {
									state = 229;
									goto case 229;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq305_seq_(closure.var95_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var94_filter.Current));
									pos++;
									return true;
								}
							case 229:
								state = 231;
								Altova.Mapforce.MFEnumerator.Dispose(var94_filter);
								var94_filter = null;
								goto case 231;
							// Forty-seventh block: states 231, 233, 234, next 236. The last
							// child-selection block, which uses var97 and seq306_seq_.
							case 231:
								// create
								{
									state = 233;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 236;
										goto case 236;
									}
									var96_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								}
								goto case 233;
							case 233:
								if (!var96_filter_elements_qname.MoveNext()) {
									state = 234;
									goto case 234;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq306_seq_(closure.var97_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var96_filter_elements_qname.Current));
									pos++;
									return true;
								}
							case 234:
								state = 236;
								Altova.Mapforce.MFEnumerator.Dispose(var96_filter_elements_qname);
								var96_filter_elements_qname = null;
								goto case 236;
							// Forty-eighth block: states 236, 238, 239, next 241. It pairs
							// seq307_filter with seq308_seq_ and var99.
							case 236:
								// create
								{
									state = 238;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 241;
										goto case 241;
									}
									var98_filter = new seq307_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								goto case 238;
							case 238:
								if (!var98_filter.MoveNext()) {
									state = 239;
									goto case 239;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq308_seq_(closure.var99_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var98_filter.Current));
									pos++;
									return true;
								}
							case 239:
								state = 241;
								Altova.Mapforce.MFEnumerator.Dispose(var98_filter);
								var98_filter = null;
								goto case 241;
							// Forty-ninth block: states 241, 243, 244, next 246. It pairs
							// seq309_filter with seq310_seq_ and var101.
							case 241:
								// create
								{
									state = 243;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 246;
										goto case 246;
									}
									var100_filter = new seq309_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								goto case 243;
							case 243:
								if (!var100_filter.MoveNext()) {
									state = 244;
									goto case 244;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq310_seq_(closure.var101_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var100_filter.Current));
									pos++;
									return true;
								}
							case 244:
								state = 246;
								Altova.Mapforce.MFEnumerator.Dispose(var100_filter);
								var100_filter = null;
								goto case 246;
							// Fiftieth block: states 246, 248, 249, next 251. It pairs
							// seq311_filter with seq312_seq_ and var103.
							case 246:
								// create
								{
									state = 248;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 251;
										goto case 251;
									}
									var102_filter = new seq311_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								goto case 248;
							case 248:
								if (!var102_filter.MoveNext()) {
									state = 249;
									goto case 249;
								} else {
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq312_seq_(closure.var103_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var102_filter.Current));
									pos++;
									return true;
								}
							case 249:
								state = 251;
								Altova.Mapforce.MFEnumerator.Dispose(var102_filter);
								var102_filter = null;
								goto case 251;
							// Fifty-first and final block: states 251, 253, 254. There is no next
							// entry, so both of its exits set state 0 instead of jumping on.
							case 251:
								// create
								{
									state = 253;
									if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										// With no input items, the enumeration ends here. State 0
										// plus the break leaves the switch, the while test fails,
										// and MoveNext returns false.
										state = 0;
										break;
									}
									// Opens seq313_filter over the whole input, the last inner
									// enumerator the chain creates.
									var104_filter = new seq313_filter(closure.var1_filter_elements_qname).GetEnumerator();
								}
								goto case 253;
							case 253:
								if (!var104_filter.MoveNext()) {
									state = 254;
									goto case 254;
								} else {
									// Results of the final block are built by seq314_seq_ from
									// var105, var5 and the node from seq313_filter.
									current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq314_seq_(closure.var105_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var104_filter.Current));
									pos++;
									// Returns with state 253, so further calls keep draining
									// seq313_filter until it runs out.
									return true;
								}
							// Final cleanup: the state is set to 0 before var104 is released, so
							// every later call returns false.
							case 254:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var104_filter);
								var104_filter = null;
								// The break ends the switch, and the while loop then exits because
								// state is 0.
								break;}
					}

					// Reached only when state is 0. Every other path through the switch either
					// returns true or jumps to another case.
					return false;
				}}}
		#endregion


}
}
