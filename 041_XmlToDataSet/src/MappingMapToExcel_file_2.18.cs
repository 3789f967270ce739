/*
 * Produces a flat sequence of newly created elements, one element per call. All of them share the
 * element name held in the enclosing closure. MoveNext walks 48 segments in a fixed order. Each
 * segment checks that the closure's source node-set is non-empty and opens an inner enumerator
 * over it, either a seqNNN_filter object or FilterElements with a fixed QName applied to the
 * source's first node. It then wraps each node that enumerator yields in an element whose content
 * comes from a per-segment seqNNN_seq_ object. The fields state, pos, current and the open inner
 * enumerator persist between calls, so each call resumes where the last one returned; exhausted
 * inner enumerators are disposed before the next segment opens.
 */
#region Usings

using System;
using System.Collections;
using System.Web;
using System.Xml.Serialization;

using Altova;
using Altova.Mapforce;
using Functions = Altova.Functions;

#endregion

namespace XmlToDataSet
{
	/// <summary>
	/// Contains evaluation functions for generating output.
	/// </summary>
	public partial class MappingMapToExcel_file_2 : TraceProvider
	{

		private partial class seq166_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Advances to the next created element and stores it in current. It returns true
				/// once per element and false once the last segment is exhausted. Steps that create
				/// nothing (opening, skipping or disposing a segment) only change state and loop,
				/// so one call can pass through many states before it yields or finishes.
				/// </summary>
				public Boolean MoveNext()
				{
					// State 0 means finished. A call made after the end skips the loop body
					// entirely and reaches the final return false. Any other value enters the
					// switch and is re-dispatched after each break until some case returns.
					while(state != 0)
					{
						// Each segment owns three states spaced five apart from the next
						// segment's: an opening state (1, 6, 11, … 236), a yielding state two
						// above it and a disposal state three above it. A break leaves only the
						// switch, not the while loop, so the newly assigned state is handled in
						// the same call.
						switch(state)
						{
							// Segment 1, opening step. State 3 is assigned first so that the
							// normal path, after the enumerator is created, pulls from it on the
							// next loop pass. The Exists check overrides this with 6 when the
							// source is empty.
							case 1:
								{
									state = 3;
									// Exists is checked before any enumerator is built. On an
									// empty source no filter object exists and nothing needs
									// disposing, so the jump goes straight to segment 2's opening
									// state 6 rather than to this segment's disposal state 4.
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 6;
										break;
									}
									// seq167_filter receives the whole source sequence. Its
									// enumerator is kept in a field because it must outlive this
									// call while state 3 keeps yielding from it.
									var2_filter = new seq167_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
								}
							// Segment 1, yielding step. Each call that lands here pulls one node.
							// On success the method returns with state still 3, so the next call
							// continues from the same enumerator.
							case 3:
								{
									// An exhausted inner enumerator sends control to disposal
									// state 4 instead of returning false, so the outer sequence
									// carries on with later segments.
									if(!var2_filter.MoveNext())
									{
										state = 4;
										break;
									}
									// The cast requires every item of the inner enumerator to be
									// an IMFNode; any other item throws InvalidCastException here.
									// Every segment names the element with
									// closure.var3_create_qname and passes
									// closure.var5_create_qname to its content object. Only the
									// content type and the attribute name differ between segments;
									// here they are seq168_seq_ and var4_create_attribute_qname.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq168_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (IMFNode)var2_filter.Current));
									// pos counts elements yielded across all segments, not within
									// one segment. For example, two nodes from segment 1 followed
									// by one from segment 2 leave pos at 3.
									pos++;
									return true;
								}
							// Segment 1, disposal step. The next opening state is assigned first;
							// the same call then falls through to state 6 after the break.
							case 4:
								{
									state = 6;
									// The inner enumerator is disposed only here, after it reports
									// no more items.
									MFEnumerator.Dispose(var2_filter);
									// Nulling the field keeps a finished enumerator from staying
									// referenced while the remaining segments run.
									var2_filter = null;
									break;
								}
							// Segment 2 (states 6, 8, 9) repeats the pattern with seq169_filter,
							// seq170_seq_ and var7_create_attribute_qname. Trace for an empty
							// source: one call passes 1 → 6 → 11 → … → 236 through the Exists
							// checks alone, then returns false with pos still 0.
							case 6:
								{
									state = 8;
									// The source's emptiness is re-checked at the start of every
									// segment instead of being tested once, so each segment
									// decides independently whether to open its filter.
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 11;
										break;
									}
									// Segment 2's enumerator lives in var6_filter, a field
									// separate from segment 1's, so each segment's resources are
									// tracked and released on their own.
									var6_filter = new seq169_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
								}
							// Worked example: if seq169_filter yields three nodes, three calls
							// return true from this state with pos rising by 3, and the fourth
							// pass moves on to state 9.
							case 8:
								{
									if(!var6_filter.MoveNext())
									{
										state = 9;
										break;
									}
									// The content object bundles the per-segment attribute name
									// var7_create_attribute_qname, the shared var5_create_qname
									// and the current node.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq170_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (IMFNode)var6_filter.Current));
									pos++;
									return true;
								}
							// Disposal for segment 2. It moves on to segment 3's opening state 11
							// within the same call.
							case 9:
								{
									state = 11;
									MFEnumerator.Dispose(var6_filter);
									var6_filter = null;
									break;
								}
							// Segment 3 (states 11, 13, 14) uses seq171_filter over the whole
							// source and builds content with seq172_seq_ and
							// var9_create_attribute_qname.
							case 11:
								{
									state = 13;
									// An empty source skips to state 16 without creating
									// var8_filter.
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 16;
										break;
									}
									var8_filter = new seq171_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
								}
							// Yields one element per node of var8_filter; the end of that
							// enumerator leads to state 14.
							case 13:
								{
									if(!var8_filter.MoveNext())
									{
										state = 14;
										break;
									}
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq172_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (IMFNode)var8_filter.Current));
									pos++;
									return true;
								}
							// Disposal for segment 3. It releases var8_filter and continues with
							// segment 4 at state 16.
							case 14:
								{
									state = 16;
									MFEnumerator.Dispose(var8_filter);
									var8_filter = null;
									break;
								}
							// Segment 4 (states 16, 18, 19) uses seq173_filter and seq174_seq_
							// with var11_create_attribute_qname. An empty source jumps to state
							// 21.
							case 16:
								{
									state = 18;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 21;
										break;
									}
									// var10_filter holds segment 4's enumerator until state 19
									// disposes it.
									var10_filter = new seq173_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
								}
							case 18:
								{
									if(!var10_filter.MoveNext())
									{
										state = 19;
										break;
									}
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq174_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (IMFNode)var10_filter.Current));
									pos++;
									return true;
								}
							// Disposal for segment 4. Control continues to state 21, the first
							// segment that selects by QName instead of through a seq filter
							// object.
							case 19:
								{
									state = 21;
									MFEnumerator.Dispose(var10_filter);
									var10_filter = null;
									break;
								}
							// Segment 5 (states 21, 23, 24) differs from the seq filter segments
							// in what it enumerates. The Exists check also ensures that
							// Functions.Core.First has a node to return.
							case 21:
								{
									state = 23;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 26;
										break;
									}
									// Only the first node of the source is used. FilterElements is
									// applied to it with a fixed QName built from a prefix and a
									// namespace string, so nodes after the first in the source are
									// not consulted by this segment.
									var12_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR2",@"http://incometaxindiaefiling.gov.in/ITR2"),(IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
									break;
								}
							// Yields one element per node returned by the QName filter, using
							// seq175_seq_ with var13_create_attribute_qname.
							case 23:
								{
									if(!var12_filter_elements_qname.MoveNext())
									{
										state = 24;
										break;
									}
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq175_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (IMFNode)var12_filter_elements_qname.Current));
									pos++;
									return true;
								}
							// Disposal for segment 5. It moves to state 26 and clears
							// var12_filter_elements_qname.
							case 24:
								{
									state = 26;
									MFEnumerator.Dispose(var12_filter_elements_qname);
									var12_filter_elements_qname = null;
									break;
								}
							// Segment 6 (states 26, 28, 29) returns to the seq filter form, using
							// seq176_filter over the whole source.
							case 26:
								{
									state = 28;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 31;
										break;
									}
									// var14_filter is created only when the source is non-empty.
									var14_filter = new seq176_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
								}
							case 28:
								{
									if(!var14_filter.MoveNext())
									{
										state = 29;
										break;
									}
									// Content is seq177_seq_ with var15_create_attribute_qname.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq177_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (IMFNode)var14_filter.Current));
									pos++;
									return true;
								}
							// Disposal for segment 6. It continues at state 31.
							case 29:
								{
									state = 31;
									MFEnumerator.Dispose(var14_filter);
									var14_filter = null;
									break;
								}
							// Segment 7 (states 31, 33, 34) is another first-node QName segment
							// with the same prefix and namespace as segment 5.
							case 31:
								{
									state = 33;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 36;
										break;
									}
									// Only the first source node is searched here as well, and the
									// enumerator is kept in var16_filter_elements_qname.
									var16_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR2",@"http://incometaxindiaefiling.gov.in/ITR2"),(IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
									break;
								}
							case 33:
								{
									if(!var16_filter_elements_qname.MoveNext())
									{
										state = 34;
										break;
									}
									// Content is seq178_seq_ with var17_create_attribute_qname.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq178_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (IMFNode)var16_filter_elements_qname.Current));
									pos++;
									return true;
								}
							// Disposal for segment 7. It continues at state 36.
							case 34:
								{
									state = 36;
									MFEnumerator.Dispose(var16_filter_elements_qname);
									var16_filter_elements_qname = null;
									break;
								}
							// Segment 8 (states 36, 38, 39) uses seq179_filter, seq180_seq_ and
							// var19_create_attribute_qname. An empty source jumps to state 41.
							case 36:
								{
									state = 38;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 41;
										break;
									}
									// var18_filter receives the entire source sequence.
									var18_filter = new seq179_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
								}
							case 38:
								{
									if(!var18_filter.MoveNext())
									{
										state = 39;
										break;
									}
									// Each node pulled from var18_filter produces one element and
									// one increment of pos.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq180_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (IMFNode)var18_filter.Current));
									pos++;
									return true;
								}
							case 39:
								{
									state = 41;
									MFEnumerator.Dispose(var18_filter);
									var18_filter = null;
									break;
								}
							// Segment 9 (states 41, 43, 44) is a first-node QName segment whose
							// result goes into var20_filter_elements_qname.
							case 41:
								{
									state = 43;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 46;
										break;
									}
									// The Exists check above ensures First has an item before
									// FilterElements runs.
									var20_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR2",@"http://incometaxindiaefiling.gov.in/ITR2"),(IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
									break;
								}
							case 43:
								{
									if(!var20_filter_elements_qname.MoveNext())
									{
										state = 44;
										break;
									}
									// Content is seq181_seq_ with var21_create_attribute_qname.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq181_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (IMFNode)var20_filter_elements_qname.Current));
									pos++;
									return true;
								}
							case 44:
								{
									state = 46;
									MFEnumerator.Dispose(var20_filter_elements_qname);
									var20_filter_elements_qname = null;
									break;
								}
							// Segment 10 (states 46, 48, 49) uses seq182_filter and seq183_seq_
							// with var23_create_attribute_qname.
							case 46:
								{
									state = 48;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 51;
										break;
									}
									// The enumerator is stored in var22_filter until disposal at
									// state 49.
									var22_filter = new seq182_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
								}
							case 48:
								{
									if(!var22_filter.MoveNext())
									{
										state = 49;
										break;
									}
									// A node yields an element and the method returns with state
									// left at 48.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq183_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (IMFNode)var22_filter.Current));
									pos++;
									return true;
								}
							case 49:
								{
									state = 51;
									MFEnumerator.Dispose(var22_filter);
									var22_filter = null;
									break;
								}
							// Segment 11 (states 51, 53, 54) uses seq184_filter and seq185_seq_
							// with var25_create_attribute_qname.
							case 51:
								{
									state = 53;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 56;
										break;
									}
									// var24_filter is opened over the whole source.
									var24_filter = new seq184_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
								}
							case 53:
								{
									if(!var24_filter.MoveNext())
									{
										state = 54;
										break;
									}
									// The element is built from var24_filter's current node.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq185_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (IMFNode)var24_filter.Current));
									pos++;
									return true;
								}
							case 54:
								{
									state = 56;
									MFEnumerator.Dispose(var24_filter);
									var24_filter = null;
									break;
								}
							// Segment 12 (states 56, 58, 59) uses seq186_filter and seq187_seq_
							// with var27_create_attribute_qname. An empty source jumps to state
							// 61.
							case 56:
								{
									state = 58;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 61;
										break;
									}
									// var26_filter is created here.
									var26_filter = new seq186_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
								}
							case 58:
								{
									if(!var26_filter.MoveNext())
									{
										state = 59;
										break;
									}
									// One element is produced per node from var26_filter.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq187_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (IMFNode)var26_filter.Current));
									pos++;
									return true;
								}
							case 59:
								{
									state = 61;
									MFEnumerator.Dispose(var26_filter);
									var26_filter = null;
									break;
								}
							// Segment 13 (states 61, 63, 64) uses seq188_filter and seq189_seq_
							// with var29_create_attribute_qname.
							case 61:
								{
									state = 63;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 66;
										break;
									}
									// var28_filter is created over the whole source.
									var28_filter = new seq188_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
								}
							case 63:
								{
									if(!var28_filter.MoveNext())
									{
										state = 64;
										break;
									}
									// The element is built from var28_filter's current node.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq189_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (IMFNode)var28_filter.Current));
									pos++;
									return true;
								}
							case 64:
								{
									state = 66;
									MFEnumerator.Dispose(var28_filter);
									var28_filter = null;
									break;
								}
							// Segment 14 (states 66, 68, 69) uses seq190_filter and seq191_seq_
							// with var31_create_attribute_qname.
							case 66:
								{
									state = 68;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 71;
										break;
									}
									// var30_filter is created here and is disposed at state 69.
									var30_filter = new seq190_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
								}
							case 68:
								{
									if(!var30_filter.MoveNext())
									{
										state = 69;
										break;
									}
									// One element is produced per node of var30_filter.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq191_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (IMFNode)var30_filter.Current));
									pos++;
									return true;
								}
							case 69:
								{
									state = 71;
									MFEnumerator.Dispose(var30_filter);
									var30_filter = null;
									break;
								}
							// Segment 15 (states 71, 73, 74) uses seq192_filter and seq193_seq_
							// with var33_create_attribute_qname.
							case 71:
								{
									state = 73;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 76;
										break;
									}
									// var32_filter is created over the whole source.
									var32_filter = new seq192_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
								}
							case 73:
								{
									if(!var32_filter.MoveNext())
									{
										state = 74;
										break;
									}
									// The element is built from var32_filter's current node.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq193_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, (IMFNode)var32_filter.Current));
									pos++;
									return true;
								}
							case 74:
								{
									state = 76;
									MFEnumerator.Dispose(var32_filter);
									var32_filter = null;
									break;
								}
							// Segment 16 (states 76, 78, 79) uses seq194_filter and seq195_seq_
							// with var35_create_attribute_qname.
							case 76:
								{
									state = 78;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 81;
										break;
									}
									// var34_filter is created here.
									var34_filter = new seq194_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
								}
							case 78:
								{
									if(!var34_filter.MoveNext())
									{
										state = 79;
										break;
									}
									// One element is produced per node of var34_filter.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq195_seq_(closure.var35_create_attribute_qname, closure.var5_create_qname, (IMFNode)var34_filter.Current));
									pos++;
									return true;
								}
							case 79:
								{
									state = 81;
									MFEnumerator.Dispose(var34_filter);
									var34_filter = null;
									break;
								}
							// Segment 17 (states 81, 83, 84) uses seq196_filter and seq197_seq_
							// with var37_create_attribute_qname.
							case 81:
								{
									state = 83;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 86;
										break;
									}
									// var36_filter is created over the whole source.
									var36_filter = new seq196_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
								}
							case 83:
								{
									if(!var36_filter.MoveNext())
									{
										state = 84;
										break;
									}
									// The element is built from var36_filter's current node.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq197_seq_(closure.var37_create_attribute_qname, closure.var5_create_qname, (IMFNode)var36_filter.Current));
									pos++;
									return true;
								}
							case 84:
								{
									state = 86;
									MFEnumerator.Dispose(var36_filter);
									var36_filter = null;
									break;
								}
							// Segment 18 (states 86, 88, 89) uses seq198_filter and seq199_seq_
							// with var39_create_attribute_qname.
							case 86:
								{
									state = 88;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 91;
										break;
									}
									// var38_filter is created here.
									var38_filter = new seq198_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
								}
							case 88:
								{
									if(!var38_filter.MoveNext())
									{
										state = 89;
										break;
									}
									// One element is produced per node of var38_filter.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq199_seq_(closure.var39_create_attribute_qname, closure.var5_create_qname, (IMFNode)var38_filter.Current));
									pos++;
									return true;
								}
							case 89:
								{
									state = 91;
									MFEnumerator.Dispose(var38_filter);
									var38_filter = null;
									break;
								}
							// Segment 19 (states 91, 93, 94) uses seq200_filter and seq201_seq_
							// with var41_create_attribute_qname.
							case 91:
								{
									state = 93;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 96;
										break;
									}
									// var40_filter is created over the whole source.
									var40_filter = new seq200_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
								}
							case 93:
								{
									if(!var40_filter.MoveNext())
									{
										state = 94;
										break;
									}
									// The element is built from var40_filter's current node.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq201_seq_(closure.var41_create_attribute_qname, closure.var5_create_qname, (IMFNode)var40_filter.Current));
									pos++;
									return true;
								}
							case 94:
								{
									state = 96;
									MFEnumerator.Dispose(var40_filter);
									var40_filter = null;
									break;
								}
							// Segment 20 (states 96, 98, 99) uses seq202_filter and seq203_seq_
							// with var43_create_attribute_qname.
							case 96:
								{
									state = 98;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 101;
										break;
									}
									// var42_filter is created here.
									var42_filter = new seq202_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
								}
							case 98:
								{
									if(!var42_filter.MoveNext())
									{
										state = 99;
										break;
									}
									// One element is produced per node of var42_filter.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq203_seq_(closure.var43_create_attribute_qname, closure.var5_create_qname, (IMFNode)var42_filter.Current));
									pos++;
									return true;
								}
							case 99:
								{
									state = 101;
									MFEnumerator.Dispose(var42_filter);
									var42_filter = null;
									break;
								}
							// Segment 21 (states 101, 103, 104) uses seq204_filter and seq205_seq_
							// with var45_create_attribute_qname.
							case 101:
								{
									state = 103;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 106;
										break;
									}
									// var44_filter is created over the whole source.
									var44_filter = new seq204_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
								}
							case 103:
								{
									if(!var44_filter.MoveNext())
									{
										state = 104;
										break;
									}
									// The element is built from var44_filter's current node.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq205_seq_(closure.var45_create_attribute_qname, closure.var5_create_qname, (IMFNode)var44_filter.Current));
									pos++;
									return true;
								}
							case 104:
								{
									state = 106;
									MFEnumerator.Dispose(var44_filter);
									var44_filter = null;
									break;
								}
							// Segment 22 (states 106, 108, 109) uses seq206_filter and seq207_seq_
							// with var47_create_attribute_qname.
							case 106:
								{
									state = 108;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 111;
										break;
									}
									// var46_filter is created here.
									var46_filter = new seq206_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
								}
							case 108:
								{
									if(!var46_filter.MoveNext())
									{
										state = 109;
										break;
									}
									// One element is produced per node of var46_filter.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq207_seq_(closure.var47_create_attribute_qname, closure.var5_create_qname, (IMFNode)var46_filter.Current));
									pos++;
									return true;
								}
							case 109:
								{
									state = 111;
									MFEnumerator.Dispose(var46_filter);
									var46_filter = null;
									break;
								}
							// Segment 23 (states 111, 113, 114) uses seq208_filter and seq209_seq_
							// with var49_create_attribute_qname.
							case 111:
								{
									state = 113;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 116;
										break;
									}
									// var48_filter is created over the whole source.
									var48_filter = new seq208_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
								}
							case 113:
								{
									if(!var48_filter.MoveNext())
									{
										state = 114;
										break;
									}
									// The element is built from var48_filter's current node.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq209_seq_(closure.var49_create_attribute_qname, closure.var5_create_qname, (IMFNode)var48_filter.Current));
									pos++;
									return true;
								}
							case 114:
								{
									state = 116;
									MFEnumerator.Dispose(var48_filter);
									var48_filter = null;
									break;
								}
							// Segment 24 (states 116, 118, 119) is a first-node QName segment like
							// segment 5.
							case 116:
								{
									state = 118;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 121;
										break;
									}
									// FilterElements reads only the source's first node, and the
									// result is held in var50_filter_elements_qname.
									var50_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR2",@"http://incometaxindiaefiling.gov.in/ITR2"),(IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
									break;
								}
							case 118:
								{
									if(!var50_filter_elements_qname.MoveNext())
									{
										state = 119;
										break;
									}
									// Content is seq210_seq_ with var51_create_attribute_qname.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq210_seq_(closure.var51_create_attribute_qname, closure.var5_create_qname, (IMFNode)var50_filter_elements_qname.Current));
									pos++;
									return true;
								}
							case 119:
								{
									state = 121;
									MFEnumerator.Dispose(var50_filter_elements_qname);
									var50_filter_elements_qname = null;
									break;
								}
							// Segment 25 (states 121, 123, 124) is another first-node QName
							// segment, directly following segment 24.
							case 121:
								{
									state = 123;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 126;
										break;
									}
									// The result is held in var52_filter_elements_qname, separate
									// from segment 24's field, which was already nulled at state
									// 119.
									var52_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR2",@"http://incometaxindiaefiling.gov.in/ITR2"),(IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
									break;
								}
							case 123:
								{
									if(!var52_filter_elements_qname.MoveNext())
									{
										state = 124;
										break;
									}
									// Content is seq211_seq_ with var53_create_attribute_qname.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq211_seq_(closure.var53_create_attribute_qname, closure.var5_create_qname, (IMFNode)var52_filter_elements_qname.Current));
									pos++;
									return true;
								}
							case 124:
								{
									state = 126;
									MFEnumerator.Dispose(var52_filter_elements_qname);
									var52_filter_elements_qname = null;
									break;
								}
							// Segment 26 (states 126, 128, 129) uses seq212_filter and seq213_seq_
							// with var55_create_attribute_qname.
							case 126:
								{
									state = 128;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 131;
										break;
									}
									// var54_filter is created over the whole source.
									var54_filter = new seq212_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
								}
							case 128:
								{
									if(!var54_filter.MoveNext())
									{
										state = 129;
										break;
									}
									// One element is produced per node of var54_filter.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq213_seq_(closure.var55_create_attribute_qname, closure.var5_create_qname, (IMFNode)var54_filter.Current));
									pos++;
									return true;
								}
							case 129:
								{
									state = 131;
									MFEnumerator.Dispose(var54_filter);
									var54_filter = null;
									break;
								}
							// Segment 27 (states 131, 133, 134) uses seq214_filter and seq215_seq_
							// with var57_create_attribute_qname.
							case 131:
								{
									state = 133;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 136;
										break;
									}
									// var56_filter is created here.
									var56_filter = new seq214_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
								}
							case 133:
								{
									if(!var56_filter.MoveNext())
									{
										state = 134;
										break;
									}
									// The element is built from var56_filter's current node.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq215_seq_(closure.var57_create_attribute_qname, closure.var5_create_qname, (IMFNode)var56_filter.Current));
									pos++;
									return true;
								}
							case 134:
								{
									state = 136;
									MFEnumerator.Dispose(var56_filter);
									var56_filter = null;
									break;
								}
							// Segment 28 (states 136, 138, 139) is a first-node QName segment.
							case 136:
								{
									state = 138;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 141;
										break;
									}
									// Only the first source node is searched, and the result is
									// held in var58_filter_elements_qname.
									var58_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR2",@"http://incometaxindiaefiling.gov.in/ITR2"),(IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
									break;
								}
							case 138:
								{
									if(!var58_filter_elements_qname.MoveNext())
									{
										state = 139;
										break;
									}
									// Content is seq216_seq_ with var59_create_attribute_qname.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq216_seq_(closure.var59_create_attribute_qname, closure.var5_create_qname, (IMFNode)var58_filter_elements_qname.Current));
									pos++;
									return true;
								}
							case 139:
								{
									state = 141;
									MFEnumerator.Dispose(var58_filter_elements_qname);
									var58_filter_elements_qname = null;
									break;
								}
							// Segment 29 (states 141, 143, 144) is a first-node QName segment.
							case 141:
								{
									state = 143;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 146;
										break;
									}
									// The result is held in var60_filter_elements_qname.
									var60_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR2",@"http://incometaxindiaefiling.gov.in/ITR2"),(IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
									break;
								}
							case 143:
								{
									if(!var60_filter_elements_qname.MoveNext())
									{
										state = 144;
										break;
									}
									// Content is seq217_seq_ with var61_create_attribute_qname.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq217_seq_(closure.var61_create_attribute_qname, closure.var5_create_qname, (IMFNode)var60_filter_elements_qname.Current));
									pos++;
									return true;
								}
							case 144:
								{
									state = 146;
									MFEnumerator.Dispose(var60_filter_elements_qname);
									var60_filter_elements_qname = null;
									break;
								}
							// Segment 30 (states 146, 148, 149) is a first-node QName segment and
							// the third such segment in a row.
							case 146:
								{
									state = 148;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 151;
										break;
									}
									// The result is held in var62_filter_elements_qname.
									var62_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR2",@"http://incometaxindiaefiling.gov.in/ITR2"),(IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
									break;
								}
							case 148:
								{
									if(!var62_filter_elements_qname.MoveNext())
									{
										state = 149;
										break;
									}
									// Content is seq218_seq_ with var63_create_attribute_qname.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq218_seq_(closure.var63_create_attribute_qname, closure.var5_create_qname, (IMFNode)var62_filter_elements_qname.Current));
									pos++;
									return true;
								}
							case 149:
								{
									state = 151;
									MFEnumerator.Dispose(var62_filter_elements_qname);
									var62_filter_elements_qname = null;
									break;
								}
							// Segment 31 (states 151, 153, 154) uses seq219_filter. Its content
							// type, seq221_seq_, does not follow directly after the filter's
							// number.
							case 151:
								{
									state = 153;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 156;
										break;
									}
									// var64_filter is created over the whole source.
									var64_filter = new seq219_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
								}
							case 153:
								{
									if(!var64_filter.MoveNext())
									{
										state = 154;
										break;
									}
									// Content is seq221_seq_ with var65_create_attribute_qname.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq221_seq_(closure.var65_create_attribute_qname, closure.var5_create_qname, (IMFNode)var64_filter.Current));
									pos++;
									return true;
								}
							case 154:
								{
									state = 156;
									MFEnumerator.Dispose(var64_filter);
									var64_filter = null;
									break;
								}
							// Segment 32 (states 156, 158, 159) uses seq222_filter and seq224_seq_
							// with var67_create_attribute_qname.
							case 156:
								{
									state = 158;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 161;
										break;
									}
									// var66_filter is created here.
									var66_filter = new seq222_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
								}
							case 158:
								{
									if(!var66_filter.MoveNext())
									{
										state = 159;
										break;
									}
									// One element is produced per node of var66_filter.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq224_seq_(closure.var67_create_attribute_qname, closure.var5_create_qname, (IMFNode)var66_filter.Current));
									pos++;
									return true;
								}
							case 159:
								{
									state = 161;
									MFEnumerator.Dispose(var66_filter);
									var66_filter = null;
									break;
								}
							// Segment 33 (states 161, 163, 164) uses seq225_filter and seq227_seq_
							// with var69_create_attribute_qname.
							case 161:
								{
									state = 163;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 166;
										break;
									}
									// var68_filter is created over the whole source.
									var68_filter = new seq225_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
								}
							case 163:
								{
									if(!var68_filter.MoveNext())
									{
										state = 164;
										break;
									}
									// The element is built from var68_filter's current node.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq227_seq_(closure.var69_create_attribute_qname, closure.var5_create_qname, (IMFNode)var68_filter.Current));
									pos++;
									return true;
								}
							case 164:
								{
									state = 166;
									MFEnumerator.Dispose(var68_filter);
									var68_filter = null;
									break;
								}
							// Segment 34 (states 166, 168, 169) begins a run of five first-node
							// QName segments, which ends at segment 38.
							case 166:
								{
									state = 168;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 171;
										break;
									}
									// The result is held in var70_filter_elements_qname.
									var70_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR2",@"http://incometaxindiaefiling.gov.in/ITR2"),(IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
									break;
								}
							case 168:
								{
									if(!var70_filter_elements_qname.MoveNext())
									{
										state = 169;
										break;
									}
									// Content is seq228_seq_ with var71_create_attribute_qname.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq228_seq_(closure.var71_create_attribute_qname, closure.var5_create_qname, (IMFNode)var70_filter_elements_qname.Current));
									pos++;
									return true;
								}
							case 169:
								{
									state = 171;
									MFEnumerator.Dispose(var70_filter_elements_qname);
									var70_filter_elements_qname = null;
									break;
								}
							// Segment 35 (states 171, 173, 174) is a first-node QName segment.
							case 171:
								{
									state = 173;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 176;
										break;
									}
									// The result is held in var72_filter_elements_qname.
									var72_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR2",@"http://incometaxindiaefiling.gov.in/ITR2"),(IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
									break;
								}
							case 173:
								{
									if(!var72_filter_elements_qname.MoveNext())
									{
										state = 174;
										break;
									}
									// Content is seq229_seq_ with var73_create_attribute_qname.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq229_seq_(closure.var73_create_attribute_qname, closure.var5_create_qname, (IMFNode)var72_filter_elements_qname.Current));
									pos++;
									return true;
								}
							case 174:
								{
									state = 176;
									MFEnumerator.Dispose(var72_filter_elements_qname);
									var72_filter_elements_qname = null;
									break;
								}
							// Segment 36 (states 176, 178, 179) is a first-node QName segment.
							case 176:
								{
									state = 178;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 181;
										break;
									}
									// The result is held in var74_filter_elements_qname.
									var74_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR2",@"http://incometaxindiaefiling.gov.in/ITR2"),(IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
									break;
								}
							case 178:
								{
									if(!var74_filter_elements_qname.MoveNext())
									{
										state = 179;
										break;
									}
									// Content is seq230_seq_ with var75_create_attribute_qname.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq230_seq_(closure.var75_create_attribute_qname, closure.var5_create_qname, (IMFNode)var74_filter_elements_qname.Current));
									pos++;
									return true;
								}
							case 179:
								{
									state = 181;
									MFEnumerator.Dispose(var74_filter_elements_qname);
									var74_filter_elements_qname = null;
									break;
								}
							// Segment 37 (states 181, 183, 184) is a first-node QName segment.
							case 181:
								{
									state = 183;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 186;
										break;
									}
									// The result is held in var76_filter_elements_qname.
									var76_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR2",@"http://incometaxindiaefiling.gov.in/ITR2"),(IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
									break;
								}
							case 183:
								{
									if(!var76_filter_elements_qname.MoveNext())
									{
										state = 184;
										break;
									}
									// Content is seq231_seq_ with var77_create_attribute_qname.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq231_seq_(closure.var77_create_attribute_qname, closure.var5_create_qname, (IMFNode)var76_filter_elements_qname.Current));
									pos++;
									return true;
								}
							case 184:
								{
									state = 186;
									MFEnumerator.Dispose(var76_filter_elements_qname);
									var76_filter_elements_qname = null;
									break;
								}
							// Segment 38 (states 186, 188, 189) is the last of this run of QName
							// segments.
							case 186:
								{
									state = 188;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 191;
										break;
									}
									// The result is held in var78_filter_elements_qname.
									var78_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR2",@"http://incometaxindiaefiling.gov.in/ITR2"),(IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
									break;
								}
							case 188:
								{
									if(!var78_filter_elements_qname.MoveNext())
									{
										state = 189;
										break;
									}
									// Content is seq232_seq_ with var79_create_attribute_qname.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq232_seq_(closure.var79_create_attribute_qname, closure.var5_create_qname, (IMFNode)var78_filter_elements_qname.Current));
									pos++;
									return true;
								}
							case 189:
								{
									state = 191;
									MFEnumerator.Dispose(var78_filter_elements_qname);
									var78_filter_elements_qname = null;
									break;
								}
							// Segment 39 (states 191, 193, 194) uses seq233_filter and seq234_seq_
							// with var81_create_attribute_qname.
							case 191:
								{
									state = 193;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 196;
										break;
									}
									// var80_filter is created over the whole source.
									var80_filter = new seq233_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
								}
							case 193:
								{
									if(!var80_filter.MoveNext())
									{
										state = 194;
										break;
									}
									// One element is produced per node of var80_filter.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq234_seq_(closure.var81_create_attribute_qname, closure.var5_create_qname, (IMFNode)var80_filter.Current));
									pos++;
									return true;
								}
							case 194:
								{
									state = 196;
									MFEnumerator.Dispose(var80_filter);
									var80_filter = null;
									break;
								}
							// Segment 40 (states 196, 198, 199) uses seq235_filter and seq236_seq_
							// with var83_create_attribute_qname.
							case 196:
								{
									state = 198;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 201;
										break;
									}
									// var82_filter is created here.
									var82_filter = new seq235_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
								}
							case 198:
								{
									if(!var82_filter.MoveNext())
									{
										state = 199;
										break;
									}
									// The element is built from var82_filter's current node.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq236_seq_(closure.var83_create_attribute_qname, closure.var5_create_qname, (IMFNode)var82_filter.Current));
									pos++;
									return true;
								}
							case 199:
								{
									state = 201;
									MFEnumerator.Dispose(var82_filter);
									var82_filter = null;
									break;
								}
							// Segment 41 (states 201, 203, 204) uses seq237_filter and seq238_seq_
							// with var85_create_attribute_qname.
							case 201:
								{
									state = 203;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 206;
										break;
									}
									// var84_filter is created over the whole source.
									var84_filter = new seq237_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
								}
							case 203:
								{
									if(!var84_filter.MoveNext())
									{
										state = 204;
										break;
									}
									// One element is produced per node of var84_filter.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq238_seq_(closure.var85_create_attribute_qname, closure.var5_create_qname, (IMFNode)var84_filter.Current));
									pos++;
									return true;
								}
							case 204:
								{
									state = 206;
									MFEnumerator.Dispose(var84_filter);
									var84_filter = null;
									break;
								}
							// Segment 42 (states 206, 208, 209) uses seq239_filter and seq240_seq_
							// with var87_create_attribute_qname.
							case 206:
								{
									state = 208;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 211;
										break;
									}
									// var86_filter is created here.
									var86_filter = new seq239_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
								}
							case 208:
								{
									if(!var86_filter.MoveNext())
									{
										state = 209;
										break;
									}
									// The element is built from var86_filter's current node.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq240_seq_(closure.var87_create_attribute_qname, closure.var5_create_qname, (IMFNode)var86_filter.Current));
									pos++;
									return true;
								}
							case 209:
								{
									state = 211;
									MFEnumerator.Dispose(var86_filter);
									var86_filter = null;
									break;
								}
							// Segment 43 (states 211, 213, 214) uses seq241_filter and seq242_seq_
							// with var89_create_attribute_qname.
							case 211:
								{
									state = 213;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 216;
										break;
									}
									// var88_filter is created over the whole source.
									var88_filter = new seq241_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
								}
							case 213:
								{
									if(!var88_filter.MoveNext())
									{
										state = 214;
										break;
									}
									// One element is produced per node of var88_filter.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq242_seq_(closure.var89_create_attribute_qname, closure.var5_create_qname, (IMFNode)var88_filter.Current));
									pos++;
									return true;
								}
							case 214:
								{
									state = 216;
									MFEnumerator.Dispose(var88_filter);
									var88_filter = null;
									break;
								}
							// Segment 44 (states 216, 218, 219) is the last first-node QName
							// segment.
							case 216:
								{
									state = 218;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 221;
										break;
									}
									// Only the first source node is searched, and the result is
									// held in var90_filter_elements_qname.
									var90_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR2",@"http://incometaxindiaefiling.gov.in/ITR2"),(IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
									break;
								}
							case 218:
								{
									if(!var90_filter_elements_qname.MoveNext())
									{
										state = 219;
										break;
									}
									// Content is seq243_seq_ with var91_create_attribute_qname.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq243_seq_(closure.var91_create_attribute_qname, closure.var5_create_qname, (IMFNode)var90_filter_elements_qname.Current));
									pos++;
									return true;
								}
							case 219:
								{
									state = 221;
									MFEnumerator.Dispose(var90_filter_elements_qname);
									var90_filter_elements_qname = null;
									break;
								}
							// Segment 45 (states 221, 223, 224) uses seq244_filter and seq246_seq_
							// with var93_create_attribute_qname.
							case 221:
								{
									state = 223;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 226;
										break;
									}
									// var92_filter is created over the whole source.
									var92_filter = new seq244_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
								}
							case 223:
								{
									if(!var92_filter.MoveNext())
									{
										state = 224;
										break;
									}
									// One element is produced per node of var92_filter.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq246_seq_(closure.var93_create_attribute_qname, closure.var5_create_qname, (IMFNode)var92_filter.Current));
									pos++;
									return true;
								}
							case 224:
								{
									state = 226;
									MFEnumerator.Dispose(var92_filter);
									var92_filter = null;
									break;
								}
							// Segment 46 (states 226, 228, 229) uses seq247_filter and seq249_seq_
							// with var95_create_attribute_qname.
							case 226:
								{
									state = 228;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 231;
										break;
									}
									// var94_filter is created here.
									var94_filter = new seq247_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
								}
							case 228:
								{
									if(!var94_filter.MoveNext())
									{
										state = 229;
										break;
									}
									// The element is built from var94_filter's current node.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq249_seq_(closure.var95_create_attribute_qname, closure.var5_create_qname, (IMFNode)var94_filter.Current));
									pos++;
									return true;
								}
							case 229:
								{
									state = 231;
									MFEnumerator.Dispose(var94_filter);
									var94_filter = null;
									break;
								}
							// Segment 47 (states 231, 233, 234) uses seq250_filter and seq251_seq_
							// with var97_create_attribute_qname. Its disposal step leads to the
							// final segment at state 236.
							case 231:
								{
									state = 233;
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 236;
										break;
									}
									// var96_filter is created over the whole source.
									var96_filter = new seq250_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
								}
							case 233:
								{
									if(!var96_filter.MoveNext())
									{
										state = 234;
										break;
									}
									// One element is produced per node of var96_filter.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq251_seq_(closure.var97_create_attribute_qname, closure.var5_create_qname, (IMFNode)var96_filter.Current));
									pos++;
									return true;
								}
							case 234:
								{
									state = 236;
									MFEnumerator.Dispose(var96_filter);
									var96_filter = null;
									break;
								}
							// Segment 48 (states 236, 238, 239) is the last segment. It has no
							// next segment to skip to, so an empty source ends the whole sequence
							// here.
							case 236:
								{
									state = 238;
									// For an empty source this is where a single call that skipped
									// every earlier segment returns, with current and pos
									// unchanged by that call.
									if(!Functions.Core.Exists(closure.var1_filter_elements_qname))
									{
										state = 0;
										return false; // empty node-set
									}
									// var98_filter is created over the whole source.
									var98_filter = new seq252_filter(closure.var1_filter_elements_qname).GetEnumerator();
									break;
								}
							// The yielding step of the last segment. Its exhaustion leads to state
							// 239, which terminates the outer sequence rather than opening another
							// segment.
							case 238:
								{
									if(!var98_filter.MoveNext())
									{
										state = 239;
										break;
									}
									// Content is seq253_seq_ with var99_create_attribute_qname.
									current = Functions.Core.CreateElement(closure.var3_create_qname, new seq253_seq_(closure.var99_create_attribute_qname, closure.var5_create_qname, (IMFNode)var98_filter.Current));
									pos++;
									return true;
								}
							// The final disposal step sets state 0 before returning, so any later
							// MoveNext call skips the loop and returns false.
							case 239:
								{
									state = 0;
									MFEnumerator.Dispose(var98_filter);
									var98_filter = null;
									return false; // node-set consumed
								}
						}
						// Reached after a break. State 0 is never assigned together with a break
						// in this switch, so in practice the loop continues with the newly set
						// state.
						if(state == 0)
							return false;
					}
					// Reached when MoveNext is called with state already 0, so a finished sequence
					// keeps answering false.
					return false;
				}
			}
		}
	}
}
