/*
 * Builds a lazy stream of new elements from one input node sequence, held in the closure as
 * var1_filter_elements_qname. MoveNext is a resumable state machine made of 57 segments that run
 * one after another in a fixed order. When the input is non-empty, each segment opens one inner
 * source, either a seqNNNN_filter sequence over the whole input or the ITR6-named elements that
 * FilterElements selects under the input's first node. It wraps every inner item in an element
 * named by var3_create_qname, whose content is a seqNNNN_seq_ built from that segment's own
 * attribute QName, var5_create_qname and the item. Between calls the enumerator keeps its progress
 * in state, the open inner enumerator field, current and pos.
 */
namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		private partial class seq1061_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Produces the next output element by resuming at the case that state names. The
				/// method returns true as soon as one element is ready in current and returns false
				/// once the last segment is finished. Each segment k is laid out the same way: case
				/// k checks the input and opens a source, case k+2 yields from it, and case k+3
				/// disposes it and jumps to k+5. Because of this layout the output order is segment
				/// order first and inner order within a segment. For example, segment 1 produces
				/// everything from seq1062_filter before segment 6 produces anything.
				/// </summary>
				public bool MoveNext()
				{
					// The loop lets a call step through any number of transitions that produce
					// nothing, such as skipped segments, opening a source or disposing one, until
					// it either yields or ends. State 0 means finished, so once the machine is
					// done the loop body is skipped and the trailing return false is reached.
					while (this.state != 0)
					{
						// Every case that does not return ends with break, which leaves only the
						// switch. The while loop then dispatches again on the new state within the
						// same call. The state numbers go up in steps of five per segment: 1, 6,
						// 11, and so on up to 281.
						switch (this.state)
						{
							// Segment 1 of 57 reads its inner source from seq1062_filter built
							// over the whole input. If the input has no items, it jumps straight
							// to state 6 without opening anything.
							case 1:
								// The test is whether the closure's input sequence has at least
								// one item. Every one of the 57 segments repeats this check before
								// opening its source, so an empty input skips them all: 1 goes to
								// 6, then 11, and so on to 281, which returns false.
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									// The enumerator is kept in var2_filter so that later calls
									// can resume pulling from it in case 3.
									this.var2_filter = new MappingMapToExcel_file_6.seq1062_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
									this.state = 3;
								}
								else
									this.state = 6;
								// Leaves the switch so the loop dispatches to state 3, where the
								// first item is taken, or to state 6 when the segment was skipped.
								break;
							// This is the yielding state of segment 1. Each call that reaches it
							// takes one more item from var2_filter. The machine stays in state 3
							// across calls until the source is exhausted.
							case 3:
								if (!this.var2_filter.MoveNext())
								{
									// When the source runs dry, the segment goes to its cleanup
									// state, 4, instead of returning. The same call can then carry
									// on into the next segment.
									this.state = 4;
									break;
								}
								// Each inner item becomes one new element named var3_create_qname.
								// Its content comes from seq1063_seq_, built from
								// var4_create_attribute_qname, the shared var5_create_qname and
								// the item cast to IMFNode. The cast assumes that the source
								// yields IMFNode items.
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1063_seq_(this.closure.var4_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var2_filter.Current));
								// pos counts the elements produced so far. After n successful
								// calls it is n higher than before the first one.
								++this.pos;
								// The state is left at 3, so the next call resumes by advancing
								// the same inner enumerator.
								return true;
							// Cleanup for segment 1. The state moves on to 6 before Dispose runs,
							// so an exception thrown from Dispose leaves the machine past this
							// case rather than back in it.
							case 4:
								this.state = 6;
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
								// Clearing the field drops the reference to the finished
								// enumerator once it has been disposed.
								this.var2_filter = null;
								break;
							// Segment 2 of 57 is the first segment of the second kind. Instead of
							// a seqNNNN_filter, it enumerates what FilterElements selects under
							// the first input node using the QName ITR6 in the namespace given. An
							// empty input sends it to 11.
							case 6:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									// Only the first node of the input is searched. Any later
									// nodes in var1_filter_elements_qname do not take part in this
									// segment, although they are still passed to the
									// seqNNNN_filter segments. If the first node has no matching
									// elements, case 8 finds nothing and the segment produces no
									// output.
									this.var6_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
									this.state = 8;
								}
								else
									this.state = 11;
								break;
							// The yield state of segment 2 pulls from var6_filter_elements_qname.
							// It produces one element per matching ITR6 node, using seq1064_seq_
							// with var7_create_attribute_qname.
							case 8:
								if (!this.var6_filter_elements_qname.MoveNext())
								{
									this.state = 9;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1064_seq_(this.closure.var7_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var6_filter_elements_qname.Current));
								++this.pos;
								return true;
							// The state is set to 11 before disposal, for the same reason as in
							// case 4, and the field is then cleared.
							case 9:
								this.state = 11;
								Altova.Mapforce.MFEnumerator.Dispose(this.var6_filter_elements_qname);
								this.var6_filter_elements_qname = null;
								break;
							// Segment 3 of 57 repeats segment 2's lookup under the first input
							// node into var8_filter_elements_qname. The matched nodes are then
							// wrapped through seq1065_seq_ with var9_create_attribute_qname. If
							// the input is empty, it skips to 16.
							case 11:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var8_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
									this.state = 13;
								}
								else
									this.state = 16;
								break;
							// Here the same ITR6 matches are enumerated again from a fresh
							// enumerator. The output elements differ from segment 2's only in the
							// seq_ class and attribute QName they use.
							case 13:
								if (!this.var8_filter_elements_qname.MoveNext())
								{
									this.state = 14;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1065_seq_(this.closure.var9_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var8_filter_elements_qname.Current));
								++this.pos;
								return true;
							case 14:
								this.state = 16;
								Altova.Mapforce.MFEnumerator.Dispose(this.var8_filter_elements_qname);
								this.var8_filter_elements_qname = null;
								break;
							// Segment 4 of 57 is another first-node ITR6 segment. It stores its
							// enumerator in var10_filter_elements_qname and labels the content
							// with var11_create_attribute_qname through seq1066_seq_. When the
							// input is empty, it goes to state 21.
							case 16:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var10_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
									this.state = 18;
								}
								else
									this.state = 21;
								break;
							case 18:
								if (!this.var10_filter_elements_qname.MoveNext())
								{
									this.state = 19;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1066_seq_(this.closure.var11_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var10_filter_elements_qname.Current));
								++this.pos;
								return true;
							case 19:
								this.state = 21;
								Altova.Mapforce.MFEnumerator.Dispose(this.var10_filter_elements_qname);
								this.var10_filter_elements_qname = null;
								break;
							// Segment 5 of 57 uses the first-node ITR6 lookup again, into
							// var12_filter_elements_qname, and builds content with seq1067_seq_
							// and var13_create_attribute_qname. When the input is empty, it
							// continues at 26.
							case 21:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var12_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
									this.state = 23;
								}
								else
									this.state = 26;
								break;
							case 23:
								if (!this.var12_filter_elements_qname.MoveNext())
								{
									this.state = 24;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1067_seq_(this.closure.var13_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var12_filter_elements_qname.Current));
								++this.pos;
								return true;
							// Cleanup for segment 5. It hands over to state 26 and releases
							// var12_filter_elements_qname.
							case 24:
								this.state = 26;
								Altova.Mapforce.MFEnumerator.Dispose(this.var12_filter_elements_qname);
								this.var12_filter_elements_qname = null;
								break;
							// Segment 6 of 57 is a first-node ITR6 segment using
							// var14_filter_elements_qname, seq1068_seq_ and
							// var15_create_attribute_qname. An empty input skips to 31.
							case 26:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var14_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
									this.state = 28;
								}
								else
									this.state = 31;
								break;
							case 28:
								if (!this.var14_filter_elements_qname.MoveNext())
								{
									this.state = 29;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1068_seq_(this.closure.var15_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var14_filter_elements_qname.Current));
								++this.pos;
								return true;
							case 29:
								this.state = 31;
								Altova.Mapforce.MFEnumerator.Dispose(this.var14_filter_elements_qname);
								this.var14_filter_elements_qname = null;
								break;
							// Segment 7 of 57 is a first-node ITR6 segment using
							// var16_filter_elements_qname, seq1069_seq_ and
							// var17_create_attribute_qname. The skip target is 36.
							case 31:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var16_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
									this.state = 33;
								}
								else
									this.state = 36;
								break;
							case 33:
								if (!this.var16_filter_elements_qname.MoveNext())
								{
									this.state = 34;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1069_seq_(this.closure.var17_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var16_filter_elements_qname.Current));
								++this.pos;
								return true;
							case 34:
								this.state = 36;
								Altova.Mapforce.MFEnumerator.Dispose(this.var16_filter_elements_qname);
								this.var16_filter_elements_qname = null;
								break;
							// Segment 8 of 57 is a first-node ITR6 segment using
							// var18_filter_elements_qname, seq1070_seq_ and
							// var19_create_attribute_qname. The skip target is 41.
							case 36:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var18_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
									this.state = 38;
								}
								else
									this.state = 41;
								break;
							case 38:
								if (!this.var18_filter_elements_qname.MoveNext())
								{
									this.state = 39;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1070_seq_(this.closure.var19_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var18_filter_elements_qname.Current));
								++this.pos;
								return true;
							case 39:
								this.state = 41;
								Altova.Mapforce.MFEnumerator.Dispose(this.var18_filter_elements_qname);
								this.var18_filter_elements_qname = null;
								break;
							// Segment 9 of 57 is the last of the first run of ITR6 segments. It
							// uses var20_filter_elements_qname, seq1071_seq_ and
							// var21_create_attribute_qname, and the skip target is 46.
							case 41:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var20_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
									this.state = 43;
								}
								else
									this.state = 46;
								break;
							case 43:
								if (!this.var20_filter_elements_qname.MoveNext())
								{
									this.state = 44;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1071_seq_(this.closure.var21_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var20_filter_elements_qname.Current));
								++this.pos;
								return true;
							// After segment 9's source is disposed, control passes to state 46.
							// There the sources switch back to seqNNNN_filter sequences over the
							// whole input.
							case 44:
								this.state = 46;
								Altova.Mapforce.MFEnumerator.Dispose(this.var20_filter_elements_qname);
								this.var20_filter_elements_qname = null;
								break;
							// Segment 10 of 57 opens seq1072_filter over the entire input
							// sequence, not just its first node. It wraps each item with
							// seq1073_seq_ and var23_create_attribute_qname. The skip target is
							// 51.
							case 46:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var22_filter = new MappingMapToExcel_file_6.seq1072_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
									this.state = 48;
								}
								else
									this.state = 51;
								break;
							// Yields from var22_filter. The number of elements produced here
							// equals the number of items seq1072_filter gives.
							case 48:
								if (!this.var22_filter.MoveNext())
								{
									this.state = 49;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1073_seq_(this.closure.var23_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var22_filter.Current));
								++this.pos;
								return true;
							case 49:
								this.state = 51;
								Altova.Mapforce.MFEnumerator.Dispose(this.var22_filter);
								this.var22_filter = null;
								break;
							// Segment 11 of 57 uses seq1074_filter over the whole input, held in
							// var24_filter. Items are wrapped with seq1075_seq_ and
							// var25_create_attribute_qname. The skip target is 56.
							case 51:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var24_filter = new MappingMapToExcel_file_6.seq1074_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
									this.state = 53;
								}
								else
									this.state = 56;
								break;
							case 53:
								if (!this.var24_filter.MoveNext())
								{
									this.state = 54;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1075_seq_(this.closure.var25_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var24_filter.Current));
								++this.pos;
								return true;
							case 54:
								this.state = 56;
								Altova.Mapforce.MFEnumerator.Dispose(this.var24_filter);
								this.var24_filter = null;
								break;
							// Segment 12 of 57 uses seq1076_filter in var26_filter, with
							// seq1077_seq_ and var27_create_attribute_qname. The skip target is
							// 61.
							case 56:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var26_filter = new MappingMapToExcel_file_6.seq1076_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
									this.state = 58;
								}
								else
									this.state = 61;
								break;
							case 58:
								if (!this.var26_filter.MoveNext())
								{
									this.state = 59;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1077_seq_(this.closure.var27_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var26_filter.Current));
								++this.pos;
								return true;
							case 59:
								this.state = 61;
								Altova.Mapforce.MFEnumerator.Dispose(this.var26_filter);
								this.var26_filter = null;
								break;
							// Segment 13 of 57 uses seq1078_filter in var28_filter, with
							// seq1079_seq_ and var29_create_attribute_qname. The skip target is
							// 66.
							case 61:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var28_filter = new MappingMapToExcel_file_6.seq1078_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
									this.state = 63;
								}
								else
									this.state = 66;
								break;
							case 63:
								if (!this.var28_filter.MoveNext())
								{
									this.state = 64;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1079_seq_(this.closure.var29_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var28_filter.Current));
								++this.pos;
								return true;
							case 64:
								this.state = 66;
								Altova.Mapforce.MFEnumerator.Dispose(this.var28_filter);
								this.var28_filter = null;
								break;
							// Segment 14 of 57 uses seq1080_filter in var30_filter, with
							// seq1081_seq_ and var31_create_attribute_qname. The skip target is
							// 71.
							case 66:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var30_filter = new MappingMapToExcel_file_6.seq1080_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
									this.state = 68;
								}
								else
									this.state = 71;
								break;
							case 68:
								if (!this.var30_filter.MoveNext())
								{
									this.state = 69;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1081_seq_(this.closure.var31_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var30_filter.Current));
								++this.pos;
								return true;
							case 69:
								this.state = 71;
								Altova.Mapforce.MFEnumerator.Dispose(this.var30_filter);
								this.var30_filter = null;
								break;
							// Segment 15 of 57 uses seq1082_filter in var32_filter, with
							// seq1083_seq_ and var33_create_attribute_qname. The skip target is
							// 76.
							case 71:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var32_filter = new MappingMapToExcel_file_6.seq1082_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
									this.state = 73;
								}
								else
									this.state = 76;
								break;
							case 73:
								if (!this.var32_filter.MoveNext())
								{
									this.state = 74;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1083_seq_(this.closure.var33_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var32_filter.Current));
								++this.pos;
								return true;
							case 74:
								this.state = 76;
								Altova.Mapforce.MFEnumerator.Dispose(this.var32_filter);
								this.var32_filter = null;
								break;
							// Segment 16 of 57 uses seq1084_filter in var34_filter, with
							// seq1085_seq_ and var35_create_attribute_qname. The skip target is
							// 81.
							case 76:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var34_filter = new MappingMapToExcel_file_6.seq1084_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
									this.state = 78;
								}
								else
									this.state = 81;
								break;
							case 78:
								if (!this.var34_filter.MoveNext())
								{
									this.state = 79;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1085_seq_(this.closure.var35_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var34_filter.Current));
								++this.pos;
								return true;
							case 79:
								this.state = 81;
								Altova.Mapforce.MFEnumerator.Dispose(this.var34_filter);
								this.var34_filter = null;
								break;
							// Segment 17 of 57 uses seq1086_filter in var36_filter, with
							// seq1087_seq_ and var37_create_attribute_qname. The skip target is
							// 86.
							case 81:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var36_filter = new MappingMapToExcel_file_6.seq1086_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
									this.state = 83;
								}
								else
									this.state = 86;
								break;
							case 83:
								if (!this.var36_filter.MoveNext())
								{
									this.state = 84;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1087_seq_(this.closure.var37_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var36_filter.Current));
								++this.pos;
								return true;
							case 84:
								this.state = 86;
								Altova.Mapforce.MFEnumerator.Dispose(this.var36_filter);
								this.var36_filter = null;
								break;
							// Segment 18 of 57 uses seq1088_filter in var38_filter, with
							// seq1089_seq_ and var39_create_attribute_qname. The skip target is
							// 91.
							case 86:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var38_filter = new MappingMapToExcel_file_6.seq1088_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
									this.state = 88;
								}
								else
									this.state = 91;
								break;
							case 88:
								if (!this.var38_filter.MoveNext())
								{
									this.state = 89;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1089_seq_(this.closure.var39_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var38_filter.Current));
								++this.pos;
								return true;
							case 89:
								this.state = 91;
								Altova.Mapforce.MFEnumerator.Dispose(this.var38_filter);
								this.var38_filter = null;
								break;
							// Segment 19 of 57 uses seq1090_filter in var40_filter, with
							// seq1091_seq_ and var41_create_attribute_qname. The skip target is
							// 96.
							case 91:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var40_filter = new MappingMapToExcel_file_6.seq1090_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
									this.state = 93;
								}
								else
									this.state = 96;
								break;
							case 93:
								if (!this.var40_filter.MoveNext())
								{
									this.state = 94;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1091_seq_(this.closure.var41_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var40_filter.Current));
								++this.pos;
								return true;
							case 94:
								this.state = 96;
								Altova.Mapforce.MFEnumerator.Dispose(this.var40_filter);
								this.var40_filter = null;
								break;
							// Segment 20 of 57 uses seq1092_filter in var42_filter, with
							// seq1093_seq_ and var43_create_attribute_qname. The skip target is
							// 101.
							case 96:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var42_filter = new MappingMapToExcel_file_6.seq1092_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
									this.state = 98;
								}
								else
									this.state = 101;
								break;
							case 98:
								if (!this.var42_filter.MoveNext())
								{
									this.state = 99;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1093_seq_(this.closure.var43_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var42_filter.Current));
								++this.pos;
								return true;
							case 99:
								this.state = 101;
								Altova.Mapforce.MFEnumerator.Dispose(this.var42_filter);
								this.var42_filter = null;
								break;
							// Segment 21 of 57 uses seq1094_filter in var44_filter, with
							// seq1095_seq_ and var45_create_attribute_qname. The skip target is
							// 106.
							case 101:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var44_filter = new MappingMapToExcel_file_6.seq1094_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
									this.state = 103;
								}
								else
									this.state = 106;
								break;
							case 103:
								if (!this.var44_filter.MoveNext())
								{
									this.state = 104;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1095_seq_(this.closure.var45_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var44_filter.Current));
								++this.pos;
								return true;
							case 104:
								this.state = 106;
								Altova.Mapforce.MFEnumerator.Dispose(this.var44_filter);
								this.var44_filter = null;
								break;
							// Segment 22 of 57 is the last of this run of whole-input filters. It
							// uses seq1096_filter in var46_filter, with seq1097_seq_ and
							// var47_create_attribute_qname, and the skip target is 111.
							case 106:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var46_filter = new MappingMapToExcel_file_6.seq1096_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
									this.state = 108;
								}
								else
									this.state = 111;
								break;
							case 108:
								if (!this.var46_filter.MoveNext())
								{
									this.state = 109;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1097_seq_(this.closure.var47_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var46_filter.Current));
								++this.pos;
								return true;
							case 109:
								this.state = 111;
								Altova.Mapforce.MFEnumerator.Dispose(this.var46_filter);
								this.var46_filter = null;
								break;
							// Segment 23 of 57 returns to the ITR6 lookup under the first input
							// node. It uses var48_filter_elements_qname, seq1098_seq_ and
							// var49_create_attribute_qname, and the skip target is 116.
							case 111:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var48_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
									this.state = 113;
								}
								else
									this.state = 116;
								break;
							case 113:
								if (!this.var48_filter_elements_qname.MoveNext())
								{
									this.state = 114;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1098_seq_(this.closure.var49_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var48_filter_elements_qname.Current));
								++this.pos;
								return true;
							case 114:
								this.state = 116;
								Altova.Mapforce.MFEnumerator.Dispose(this.var48_filter_elements_qname);
								this.var48_filter_elements_qname = null;
								break;
							// Segment 24 of 57 is a first-node ITR6 segment using
							// var50_filter_elements_qname, seq1099_seq_ and
							// var51_create_attribute_qname. The skip target is 121.
							case 116:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var50_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
									this.state = 118;
								}
								else
									this.state = 121;
								break;
							case 118:
								if (!this.var50_filter_elements_qname.MoveNext())
								{
									this.state = 119;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1099_seq_(this.closure.var51_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var50_filter_elements_qname.Current));
								++this.pos;
								return true;
							case 119:
								this.state = 121;
								Altova.Mapforce.MFEnumerator.Dispose(this.var50_filter_elements_qname);
								this.var50_filter_elements_qname = null;
								break;
							// Segment 25 of 57 is a single whole-input filter placed between ITR6
							// segments. It uses seq1100_filter in var52_filter, with seq1101_seq_
							// and var53_create_attribute_qname, and the skip target is 126.
							case 121:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var52_filter = new MappingMapToExcel_file_6.seq1100_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
									this.state = 123;
								}
								else
									this.state = 126;
								break;
							case 123:
								if (!this.var52_filter.MoveNext())
								{
									this.state = 124;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1101_seq_(this.closure.var53_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var52_filter.Current));
								++this.pos;
								return true;
							case 124:
								this.state = 126;
								Altova.Mapforce.MFEnumerator.Dispose(this.var52_filter);
								this.var52_filter = null;
								break;
							// Segment 26 of 57 is a first-node ITR6 segment using
							// var54_filter_elements_qname, seq1102_seq_ and
							// var55_create_attribute_qname. The skip target is 131.
							case 126:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var54_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
									this.state = 128;
								}
								else
									this.state = 131;
								break;
							case 128:
								if (!this.var54_filter_elements_qname.MoveNext())
								{
									this.state = 129;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1102_seq_(this.closure.var55_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var54_filter_elements_qname.Current));
								++this.pos;
								return true;
							case 129:
								this.state = 131;
								Altova.Mapforce.MFEnumerator.Dispose(this.var54_filter_elements_qname);
								this.var54_filter_elements_qname = null;
								break;
							// Segment 27 of 57 is a first-node ITR6 segment using
							// var56_filter_elements_qname, seq1103_seq_ and
							// var57_create_attribute_qname. The skip target is 136.
							case 131:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var56_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
									this.state = 133;
								}
								else
									this.state = 136;
								break;
							case 133:
								if (!this.var56_filter_elements_qname.MoveNext())
								{
									this.state = 134;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1103_seq_(this.closure.var57_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var56_filter_elements_qname.Current));
								++this.pos;
								return true;
							case 134:
								this.state = 136;
								Altova.Mapforce.MFEnumerator.Dispose(this.var56_filter_elements_qname);
								this.var56_filter_elements_qname = null;
								break;
							// Segment 28 of 57 is a first-node ITR6 segment using
							// var58_filter_elements_qname, seq1104_seq_ and
							// var59_create_attribute_qname. The skip target is 141.
							case 136:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var58_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
									this.state = 138;
								}
								else
									this.state = 141;
								break;
							case 138:
								if (!this.var58_filter_elements_qname.MoveNext())
								{
									this.state = 139;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1104_seq_(this.closure.var59_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var58_filter_elements_qname.Current));
								++this.pos;
								return true;
							case 139:
								this.state = 141;
								Altova.Mapforce.MFEnumerator.Dispose(this.var58_filter_elements_qname);
								this.var58_filter_elements_qname = null;
								break;
							// Segment 29 of 57 is a first-node ITR6 segment using
							// var60_filter_elements_qname, seq1105_seq_ and
							// var61_create_attribute_qname. The skip target is 146.
							case 141:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var60_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
									this.state = 143;
								}
								else
									this.state = 146;
								break;
							case 143:
								if (!this.var60_filter_elements_qname.MoveNext())
								{
									this.state = 144;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1105_seq_(this.closure.var61_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var60_filter_elements_qname.Current));
								++this.pos;
								return true;
							case 144:
								this.state = 146;
								Altova.Mapforce.MFEnumerator.Dispose(this.var60_filter_elements_qname);
								this.var60_filter_elements_qname = null;
								break;
							// Segment 30 of 57 is a first-node ITR6 segment using
							// var62_filter_elements_qname, seq1106_seq_ and
							// var63_create_attribute_qname. The skip target is 151.
							case 146:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var62_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
									this.state = 148;
								}
								else
									this.state = 151;
								break;
							case 148:
								if (!this.var62_filter_elements_qname.MoveNext())
								{
									this.state = 149;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1106_seq_(this.closure.var63_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var62_filter_elements_qname.Current));
								++this.pos;
								return true;
							case 149:
								this.state = 151;
								Altova.Mapforce.MFEnumerator.Dispose(this.var62_filter_elements_qname);
								this.var62_filter_elements_qname = null;
								break;
							// Segment 31 of 57 is a first-node ITR6 segment using
							// var64_filter_elements_qname, seq1107_seq_ and
							// var65_create_attribute_qname. The skip target is 156.
							case 151:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var64_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
									this.state = 153;
								}
								else
									this.state = 156;
								break;
							case 153:
								if (!this.var64_filter_elements_qname.MoveNext())
								{
									this.state = 154;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1107_seq_(this.closure.var65_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var64_filter_elements_qname.Current));
								++this.pos;
								return true;
							case 154:
								this.state = 156;
								Altova.Mapforce.MFEnumerator.Dispose(this.var64_filter_elements_qname);
								this.var64_filter_elements_qname = null;
								break;
							// Segment 32 of 57 is a first-node ITR6 segment using
							// var66_filter_elements_qname, seq1108_seq_ and
							// var67_create_attribute_qname. The skip target is 161.
							case 156:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var66_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
									this.state = 158;
								}
								else
									this.state = 161;
								break;
							case 158:
								if (!this.var66_filter_elements_qname.MoveNext())
								{
									this.state = 159;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1108_seq_(this.closure.var67_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var66_filter_elements_qname.Current));
								++this.pos;
								return true;
							case 159:
								this.state = 161;
								Altova.Mapforce.MFEnumerator.Dispose(this.var66_filter_elements_qname);
								this.var66_filter_elements_qname = null;
								break;
							// Segment 33 of 57 is a first-node ITR6 segment using
							// var68_filter_elements_qname, seq1109_seq_ and
							// var69_create_attribute_qname. The skip target is 166.
							case 161:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var68_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
									this.state = 163;
								}
								else
									this.state = 166;
								break;
							case 163:
								if (!this.var68_filter_elements_qname.MoveNext())
								{
									this.state = 164;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1109_seq_(this.closure.var69_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var68_filter_elements_qname.Current));
								++this.pos;
								return true;
							case 164:
								this.state = 166;
								Altova.Mapforce.MFEnumerator.Dispose(this.var68_filter_elements_qname);
								this.var68_filter_elements_qname = null;
								break;
							// Segment 34 of 57 is a first-node ITR6 segment using
							// var70_filter_elements_qname, seq1110_seq_ and
							// var71_create_attribute_qname. The skip target is 171.
							case 166:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var70_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
									this.state = 168;
								}
								else
									this.state = 171;
								break;
							case 168:
								if (!this.var70_filter_elements_qname.MoveNext())
								{
									this.state = 169;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1110_seq_(this.closure.var71_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var70_filter_elements_qname.Current));
								++this.pos;
								return true;
							case 169:
								this.state = 171;
								Altova.Mapforce.MFEnumerator.Dispose(this.var70_filter_elements_qname);
								this.var70_filter_elements_qname = null;
								break;
							// Segment 35 of 57 ends this run of ITR6 segments. It uses
							// var72_filter_elements_qname, seq1111_seq_ and
							// var73_create_attribute_qname, and the skip target is 176.
							case 171:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var72_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
									this.state = 173;
								}
								else
									this.state = 176;
								break;
							case 173:
								if (!this.var72_filter_elements_qname.MoveNext())
								{
									this.state = 174;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1111_seq_(this.closure.var73_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var72_filter_elements_qname.Current));
								++this.pos;
								return true;
							case 174:
								this.state = 176;
								Altova.Mapforce.MFEnumerator.Dispose(this.var72_filter_elements_qname);
								this.var72_filter_elements_qname = null;
								break;
							// Segment 36 of 57 is a whole-input filter segment using
							// seq1112_filter in var74_filter, with seq1113_seq_ and
							// var75_create_attribute_qname. The skip target is 181.
							case 176:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var74_filter = new MappingMapToExcel_file_6.seq1112_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
									this.state = 178;
								}
								else
									this.state = 181;
								break;
							case 178:
								if (!this.var74_filter.MoveNext())
								{
									this.state = 179;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1113_seq_(this.closure.var75_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var74_filter.Current));
								++this.pos;
								return true;
							case 179:
								this.state = 181;
								Altova.Mapforce.MFEnumerator.Dispose(this.var74_filter);
								this.var74_filter = null;
								break;
							// Segment 37 of 57 uses seq1114_filter in var76_filter, with
							// seq1115_seq_ and var77_create_attribute_qname. The skip target is
							// 186.
							case 181:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var76_filter = new MappingMapToExcel_file_6.seq1114_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
									this.state = 183;
								}
								else
									this.state = 186;
								break;
							case 183:
								if (!this.var76_filter.MoveNext())
								{
									this.state = 184;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1115_seq_(this.closure.var77_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var76_filter.Current));
								++this.pos;
								return true;
							case 184:
								this.state = 186;
								Altova.Mapforce.MFEnumerator.Dispose(this.var76_filter);
								this.var76_filter = null;
								break;
							// Segment 38 of 57 uses seq1116_filter in var78_filter, with
							// seq1117_seq_ and var79_create_attribute_qname. The skip target is
							// 191.
							case 186:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var78_filter = new MappingMapToExcel_file_6.seq1116_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
									this.state = 188;
								}
								else
									this.state = 191;
								break;
							case 188:
								if (!this.var78_filter.MoveNext())
								{
									this.state = 189;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1117_seq_(this.closure.var79_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var78_filter.Current));
								++this.pos;
								return true;
							case 189:
								this.state = 191;
								Altova.Mapforce.MFEnumerator.Dispose(this.var78_filter);
								this.var78_filter = null;
								break;
							// Segment 39 of 57 uses seq1118_filter in var80_filter, with
							// seq1119_seq_ and var81_create_attribute_qname. The skip target is
							// 196.
							case 191:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var80_filter = new MappingMapToExcel_file_6.seq1118_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
									this.state = 193;
								}
								else
									this.state = 196;
								break;
							case 193:
								if (!this.var80_filter.MoveNext())
								{
									this.state = 194;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1119_seq_(this.closure.var81_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var80_filter.Current));
								++this.pos;
								return true;
							case 194:
								this.state = 196;
								Altova.Mapforce.MFEnumerator.Dispose(this.var80_filter);
								this.var80_filter = null;
								break;
							// Segment 40 of 57 is a single first-node ITR6 segment between filter
							// runs. It uses var82_filter_elements_qname, seq1120_seq_ and
							// var83_create_attribute_qname, and the skip target is 201.
							case 196:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var82_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
									this.state = 198;
								}
								else
									this.state = 201;
								break;
							case 198:
								if (!this.var82_filter_elements_qname.MoveNext())
								{
									this.state = 199;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1120_seq_(this.closure.var83_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var82_filter_elements_qname.Current));
								++this.pos;
								return true;
							case 199:
								this.state = 201;
								Altova.Mapforce.MFEnumerator.Dispose(this.var82_filter_elements_qname);
								this.var82_filter_elements_qname = null;
								break;
							// Segment 41 of 57 uses seq1121_filter in var84_filter, with
							// seq1122_seq_ and var85_create_attribute_qname. The skip target is
							// 206.
							case 201:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var84_filter = new MappingMapToExcel_file_6.seq1121_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
									this.state = 203;
								}
								else
									this.state = 206;
								break;
							case 203:
								if (!this.var84_filter.MoveNext())
								{
									this.state = 204;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1122_seq_(this.closure.var85_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var84_filter.Current));
								++this.pos;
								return true;
							case 204:
								this.state = 206;
								Altova.Mapforce.MFEnumerator.Dispose(this.var84_filter);
								this.var84_filter = null;
								break;
							// Segment 42 of 57 uses seq1123_filter in var86_filter. Its items are
							// wrapped by seq1125_seq_, not a class numbered one above the filter,
							// with var87_create_attribute_qname. The skip target is 211.
							case 206:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var86_filter = new MappingMapToExcel_file_6.seq1123_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
									this.state = 208;
								}
								else
									this.state = 211;
								break;
							case 208:
								if (!this.var86_filter.MoveNext())
								{
									this.state = 209;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1125_seq_(this.closure.var87_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var86_filter.Current));
								++this.pos;
								return true;
							case 209:
								this.state = 211;
								Altova.Mapforce.MFEnumerator.Dispose(this.var86_filter);
								this.var86_filter = null;
								break;
							// Segment 43 of 57 uses seq1126_filter in var88_filter. Its items are
							// wrapped by seq1128_seq_ with var89_create_attribute_qname. The skip
							// target is 216.
							case 211:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var88_filter = new MappingMapToExcel_file_6.seq1126_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
									this.state = 213;
								}
								else
									this.state = 216;
								break;
							case 213:
								if (!this.var88_filter.MoveNext())
								{
									this.state = 214;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1128_seq_(this.closure.var89_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var88_filter.Current));
								++this.pos;
								return true;
							case 214:
								this.state = 216;
								Altova.Mapforce.MFEnumerator.Dispose(this.var88_filter);
								this.var88_filter = null;
								break;
							// Segment 44 of 57 uses seq1129_filter in var90_filter, with
							// seq1130_seq_ and var91_create_attribute_qname. The skip target is
							// 221.
							case 216:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var90_filter = new MappingMapToExcel_file_6.seq1129_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
									this.state = 218;
								}
								else
									this.state = 221;
								break;
							case 218:
								if (!this.var90_filter.MoveNext())
								{
									this.state = 219;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1130_seq_(this.closure.var91_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var90_filter.Current));
								++this.pos;
								return true;
							case 219:
								this.state = 221;
								Altova.Mapforce.MFEnumerator.Dispose(this.var90_filter);
								this.var90_filter = null;
								break;
							// Segment 45 of 57 uses seq1131_filter in var92_filter, with
							// seq1132_seq_ and var93_create_attribute_qname. The skip target is
							// 226.
							case 221:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var92_filter = new MappingMapToExcel_file_6.seq1131_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
									this.state = 223;
								}
								else
									this.state = 226;
								break;
							case 223:
								if (!this.var92_filter.MoveNext())
								{
									this.state = 224;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1132_seq_(this.closure.var93_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var92_filter.Current));
								++this.pos;
								return true;
							case 224:
								this.state = 226;
								Altova.Mapforce.MFEnumerator.Dispose(this.var92_filter);
								this.var92_filter = null;
								break;
							// Segment 46 of 57 uses seq1133_filter in var94_filter, with
							// seq1134_seq_ and var95_create_attribute_qname. The skip target is
							// 231.
							case 226:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var94_filter = new MappingMapToExcel_file_6.seq1133_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
									this.state = 228;
								}
								else
									this.state = 231;
								break;
							case 228:
								if (!this.var94_filter.MoveNext())
								{
									this.state = 229;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1134_seq_(this.closure.var95_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var94_filter.Current));
								++this.pos;
								return true;
							case 229:
								this.state = 231;
								Altova.Mapforce.MFEnumerator.Dispose(this.var94_filter);
								this.var94_filter = null;
								break;
							// Segment 47 of 57 uses seq1135_filter in var96_filter, with
							// seq1136_seq_ and var97_create_attribute_qname. The skip target is
							// 236.
							case 231:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var96_filter = new MappingMapToExcel_file_6.seq1135_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
									this.state = 233;
								}
								else
									this.state = 236;
								break;
							case 233:
								if (!this.var96_filter.MoveNext())
								{
									this.state = 234;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1136_seq_(this.closure.var97_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var96_filter.Current));
								++this.pos;
								return true;
							case 234:
								this.state = 236;
								Altova.Mapforce.MFEnumerator.Dispose(this.var96_filter);
								this.var96_filter = null;
								break;
							// Segment 48 of 57 is a single first-node ITR6 segment. It uses
							// var98_filter_elements_qname, seq1137_seq_ and
							// var99_create_attribute_qname, and the skip target is 241.
							case 236:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var98_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
									this.state = 238;
								}
								else
									this.state = 241;
								break;
							case 238:
								if (!this.var98_filter_elements_qname.MoveNext())
								{
									this.state = 239;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1137_seq_(this.closure.var99_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var98_filter_elements_qname.Current));
								++this.pos;
								return true;
							case 239:
								this.state = 241;
								Altova.Mapforce.MFEnumerator.Dispose(this.var98_filter_elements_qname);
								this.var98_filter_elements_qname = null;
								break;
							// Segment 49 of 57 uses seq1138_filter in var100_filter, with
							// seq1139_seq_ and var101_create_attribute_qname. The skip target is
							// 246.
							case 241:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var100_filter = new MappingMapToExcel_file_6.seq1138_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
									this.state = 243;
								}
								else
									this.state = 246;
								break;
							case 243:
								if (!this.var100_filter.MoveNext())
								{
									this.state = 244;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1139_seq_(this.closure.var101_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var100_filter.Current));
								++this.pos;
								return true;
							case 244:
								this.state = 246;
								Altova.Mapforce.MFEnumerator.Dispose(this.var100_filter);
								this.var100_filter = null;
								break;
							// Segment 50 of 57 uses seq1140_filter in var102_filter, with
							// seq1141_seq_ and var103_create_attribute_qname. The skip target is
							// 251.
							case 246:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var102_filter = new MappingMapToExcel_file_6.seq1140_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
									this.state = 248;
								}
								else
									this.state = 251;
								break;
							case 248:
								if (!this.var102_filter.MoveNext())
								{
									this.state = 249;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1141_seq_(this.closure.var103_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var102_filter.Current));
								++this.pos;
								return true;
							case 249:
								this.state = 251;
								Altova.Mapforce.MFEnumerator.Dispose(this.var102_filter);
								this.var102_filter = null;
								break;
							// Segment 51 of 57 uses seq1142_filter in var104_filter, with
							// seq1143_seq_ and var105_create_attribute_qname. The skip target is
							// 256.
							case 251:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var104_filter = new MappingMapToExcel_file_6.seq1142_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
									this.state = 253;
								}
								else
									this.state = 256;
								break;
							case 253:
								if (!this.var104_filter.MoveNext())
								{
									this.state = 254;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1143_seq_(this.closure.var105_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var104_filter.Current));
								++this.pos;
								return true;
							case 254:
								this.state = 256;
								Altova.Mapforce.MFEnumerator.Dispose(this.var104_filter);
								this.var104_filter = null;
								break;
							// Segment 52 of 57 is the last whole-input filter segment. It uses
							// seq1144_filter in var106_filter, with seq1145_seq_ and
							// var107_create_attribute_qname, and the skip target is 261.
							case 256:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var106_filter = new MappingMapToExcel_file_6.seq1144_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
									this.state = 258;
								}
								else
									this.state = 261;
								break;
							case 258:
								if (!this.var106_filter.MoveNext())
								{
									this.state = 259;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1145_seq_(this.closure.var107_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var106_filter.Current));
								++this.pos;
								return true;
							case 259:
								this.state = 261;
								Altova.Mapforce.MFEnumerator.Dispose(this.var106_filter);
								this.var106_filter = null;
								break;
							// Segment 53 of 57 starts the closing run of ITR6 segments. It uses
							// var108_filter_elements_qname, seq1146_seq_ and
							// var109_create_attribute_qname, and the skip target is 266.
							case 261:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var108_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
									this.state = 263;
								}
								else
									this.state = 266;
								break;
							case 263:
								if (!this.var108_filter_elements_qname.MoveNext())
								{
									this.state = 264;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1146_seq_(this.closure.var109_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var108_filter_elements_qname.Current));
								++this.pos;
								return true;
							case 264:
								this.state = 266;
								Altova.Mapforce.MFEnumerator.Dispose(this.var108_filter_elements_qname);
								this.var108_filter_elements_qname = null;
								break;
							// Segment 54 of 57 is a first-node ITR6 segment using
							// var110_filter_elements_qname, seq1147_seq_ and
							// var111_create_attribute_qname. The skip target is 271.
							case 266:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var110_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
									this.state = 268;
								}
								else
									this.state = 271;
								break;
							case 268:
								if (!this.var110_filter_elements_qname.MoveNext())
								{
									this.state = 269;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1147_seq_(this.closure.var111_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var110_filter_elements_qname.Current));
								++this.pos;
								return true;
							case 269:
								this.state = 271;
								Altova.Mapforce.MFEnumerator.Dispose(this.var110_filter_elements_qname);
								this.var110_filter_elements_qname = null;
								break;
							// Segment 55 of 57 is a first-node ITR6 segment using
							// var112_filter_elements_qname, seq1148_seq_ and
							// var113_create_attribute_qname. The skip target is 276.
							case 271:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var112_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
									this.state = 273;
								}
								else
									this.state = 276;
								break;
							case 273:
								if (!this.var112_filter_elements_qname.MoveNext())
								{
									this.state = 274;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1148_seq_(this.closure.var113_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var112_filter_elements_qname.Current));
								++this.pos;
								return true;
							case 274:
								this.state = 276;
								Altova.Mapforce.MFEnumerator.Dispose(this.var112_filter_elements_qname);
								this.var112_filter_elements_qname = null;
								break;
							// Segment 56 of 57 is a first-node ITR6 segment using
							// var114_filter_elements_qname, seq1149_seq_ and
							// var115_create_attribute_qname. The skip target is 281.
							case 276:
								if (Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.var114_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
									this.state = 278;
								}
								else
									this.state = 281;
								break;
							case 278:
								if (!this.var114_filter_elements_qname.MoveNext())
								{
									this.state = 279;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1149_seq_(this.closure.var115_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var114_filter_elements_qname.Current));
								++this.pos;
								return true;
							// Cleanup for segment 56. It moves to state 281, the final segment,
							// and releases var114_filter_elements_qname.
							case 279:
								this.state = 281;
								Altova.Mapforce.MFEnumerator.Dispose(this.var114_filter_elements_qname);
								this.var114_filter_elements_qname = null;
								break;
							// Segment 57 of 57 is the last segment, so it has no later segment to
							// skip to. With an empty input it sets state 0 and ends the sequence.
							// For example, an empty input passes through every state from 1 to 281
							// in a single call and arrives here.
							case 281:
								if (!Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.state = 0;
									return false;
								}
								// Unlike the earlier segments, the source is opened
								// unconditionally once the early return is passed. The same
								// first-node ITR6 lookup is stored in
								// var116_filter_elements_qname.
								this.var116_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6", "http://incometaxindiaefiling.gov.in/ITR6"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								this.state = 283;
								break;
							// Each call that reaches this state yields one element through
							// seq1150_seq_ with var117_create_attribute_qname, until the source is
							// empty.
							case 283:
								if (!this.var116_filter_elements_qname.MoveNext())
								{
									this.state = 284;
									break;
								}
								this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_6.seq1150_seq_(this.closure.var117_create_attribute_qname, this.closure.var5_create_qname, (Altova.Mapforce.IMFNode)this.var116_filter_elements_qname.Current));
								++this.pos;
								return true;
							// Final cleanup. The state is set to 0 before Dispose, so every later
							// call skips the loop. This call returns false directly instead of
							// moving to another segment.
							case 284:
								this.state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(this.var116_filter_elements_qname);
								this.var116_filter_elements_qname = null;
								return false;
						}
					}
					// Reached only when the loop is entered with state already 0, meaning every
					// call made after the sequence has ended. A state value that matches no case
					// would make the loop repeat without end, so the state must always be one of
					// the listed cases or 0.
					return false;
				}
			}
		}
	}
}
