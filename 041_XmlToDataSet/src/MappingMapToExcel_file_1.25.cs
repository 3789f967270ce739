/*
 * Produces, one call at a time, the elements of a joined sequence by running thirty filter stages
 * back to back, each built over the same closure value, closure.var1_filter_elements_qname.
 * MoveNext is a resumable state machine: the state field records which stage is active and whether
 * its filter enumerator is being opened, drained or disposed, so each call picks up exactly where
 * the previous one returned. Every node a stage's filter yields is passed to
 * Core_Functions.CreateElement, which builds an element named by closure.var3_create_qname. The
 * element's content is that stage's own seq_ object, built from a stage-specific attribute qname,
 * the shared closure.var5_create_qname and the node. Stages run strictly in order, and a stage's
 * filter is disposed before the next stage's filter is created, so at most one filter enumerator
 * field is non-null at a time.
 */
using System.Collections;
using Altova;
using Altova.Mapforce;
using Core_Functions = Altova.Functions.Core;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_1 : Altova.TraceProvider
	{
		private partial class seq252_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Advances to the next created element and returns true, or returns false when the
				/// last stage is finished. One call can pass through many states: opening a stage,
				/// finding its filter empty, disposing it and opening the next stage all happen
				/// without returning. The call returns only when an element is ready or the
				/// sequence ends. Worked trace: if the first filter yields two nodes and the second
				/// yields none, calls one and two return those two elements. Call three then runs
				/// states 3, 4, 6, 8, 9, 11 and onward in a single pass until a later stage yields
				/// a node or the end is reached.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 means finished. Once it is set the loop body is skipped and the call
					// falls through to return false, so calls after the end keep returning false
					// without touching any enumerator.
					while (state != 0)
					{
						// States come in groups of three per stage k: an open state 5k - 4 (1, 6,
						// 11, ... 146), a drain state two above it (3, 8, ... 148) and a dispose
						// state three above it (4, 9, ... 149). A break only leaves the switch, so
						// the while loop at once runs whatever state was just assigned.
						switch (state)
						{
							// Stage 1 open state, where the sequence starts.
							case 1:
								// The drain state is assigned before the existence test, so the
								// normal path needs no second assignment; the skip branch
								// overwrites it.
								state = 3;
								// If Exists reports nothing for
								// closure.var1_filter_elements_qname, this stage produces no
								// elements and creates no enumerator. Control therefore jumps
								// straight to the next open state, bypassing this stage's dispose
								// state, since there is nothing to release.
								if (!Core_Functions.Exists(closure.var1_filter_elements_qname))
								{
									state = 6;
									break;
								}
								// The filter enumerator is kept in a field rather than a local
								// because it must survive between MoveNext calls while its nodes
								// are handed out one per call.
								var2_filter = new seq253_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 3:
								// Drain state: each pass pulls one node from the live filter. When
								// the filter runs out, control goes to the dispose state rather
								// than straight to the next stage, so the enumerator is released
								// first.
								if (!var2_filter.MoveNext())
								{
									state = 4;
									break;
								}
								// Stage 1 passes var4_create_attribute_qname. Every stage passes
								// the same var3 element name and var5_create_qname, so stages
								// differ only in their filter type, their seq_ type and their
								// attribute qname.
								this.current = Core_Functions.CreateElement(closure.var3_create_qname, new seq255_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var2_filter.Current));
								// pos counts elements returned across all stages, not per stage,
								// because nothing in this method resets it between stages.
								this.pos++;
								// Returning here leaves state at 3, so the next call resumes by
								// pulling the following node from the same filter.
								return true;
							case 4:
								state = 6;
								// Each filter that is drained to its end passes through its
								// dispose state once. Setting the field to null afterwards drops
								// the reference, so a finished enumerator is not held while later
								// stages run.
								MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								break;
							// Stage 2 repeats the same open, drain and dispose pattern with
							// seq256_filter, seq258_seq_ and var7_create_attribute_qname. From
							// here on the attribute qname for stage k is var(2k + 3) and the
							// filter field is var(2k + 2).
							case 6:
								state = 8;
								// The existence test is repeated on the same closure value at
								// every stage. When that value fails it, control hops from one
								// open state to the next without creating any filter.
								if (!Core_Functions.Exists(closure.var1_filter_elements_qname))
								{
									state = 11;
									break;
								}
								var6_filter = new seq256_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 8:
								if (!var6_filter.MoveNext())
								{
									state = 9;
									break;
								}
								// Same shared element name and var5 value as stage 1; only the
								// seq_ type and the attribute qname differ.
								this.current = Core_Functions.CreateElement(closure.var3_create_qname, new seq258_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var6_filter.Current));
								this.pos++;
								return true;
							case 9:
								state = 11;
								MFEnumerator.Dispose(var6_filter);
								var6_filter = null;
								break;
							// Stage 3 open state (k = 3 gives 11, 13, 14). Its filter,
							// seq259_filter, yields the nodes wrapped by seq261_seq_ with
							// var9_create_attribute_qname.
							case 11:
								state = 13;
								if (!Core_Functions.Exists(closure.var1_filter_elements_qname))
								{
									state = 16;
									break;
								}
								var8_filter = new seq259_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 13:
								if (!var8_filter.MoveNext())
								{
									state = 14;
									break;
								}
								// Elements from stage 3 are returned only after every node of
								// stages 1 and 2, so output order follows stage order first and
								// filter order within a stage.
								this.current = Core_Functions.CreateElement(closure.var3_create_qname, new seq261_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var8_filter.Current));
								this.pos++;
								return true;
							case 14:
								state = 16;
								MFEnumerator.Dispose(var8_filter);
								var8_filter = null;
								break;
							case 16:
								state = 18;
								if (!Core_Functions.Exists(closure.var1_filter_elements_qname))
								{
									state = 21;
									break;
								}
								var10_filter = new seq262_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 18:
								if (!var10_filter.MoveNext())
								{
									state = 19;
									break;
								}
								this.current = Core_Functions.CreateElement(closure.var3_create_qname, new seq264_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var10_filter.Current));
								this.pos++;
								return true;
							case 19:
								state = 21;
								MFEnumerator.Dispose(var10_filter);
								var10_filter = null;
								break;
							case 21:
								state = 23;
								if (!Core_Functions.Exists(closure.var1_filter_elements_qname))
								{
									state = 26;
									break;
								}
								var12_filter = new seq265_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 23:
								if (!var12_filter.MoveNext())
								{
									state = 24;
									break;
								}
								this.current = Core_Functions.CreateElement(closure.var3_create_qname, new seq267_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var12_filter.Current));
								this.pos++;
								return true;
							case 24:
								state = 26;
								MFEnumerator.Dispose(var12_filter);
								var12_filter = null;
								break;
							case 26:
								state = 28;
								if (!Core_Functions.Exists(closure.var1_filter_elements_qname))
								{
									state = 31;
									break;
								}
								var14_filter = new seq268_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 28:
								if (!var14_filter.MoveNext())
								{
									state = 29;
									break;
								}
								this.current = Core_Functions.CreateElement(closure.var3_create_qname, new seq270_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var14_filter.Current));
								this.pos++;
								return true;
							case 29:
								state = 31;
								MFEnumerator.Dispose(var14_filter);
								var14_filter = null;
								break;
							// Stage 7 open state (k = 7 gives 31, 33, 34). It uses seq271_filter,
							// seq273_seq_ and var17_create_attribute_qname.
							case 31:
								state = 33;
								if (!Core_Functions.Exists(closure.var1_filter_elements_qname))
								{
									state = 36;
									break;
								}
								var16_filter = new seq271_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 33:
								if (!var16_filter.MoveNext())
								{
									state = 34;
									break;
								}
								// Returning leaves state at 33, so the following call resumes
								// draining var16_filter.
								this.current = Core_Functions.CreateElement(closure.var3_create_qname, new seq273_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var16_filter.Current));
								this.pos++;
								return true;
							case 34:
								state = 36;
								MFEnumerator.Dispose(var16_filter);
								var16_filter = null;
								break;
							case 36:
								state = 38;
								if (!Core_Functions.Exists(closure.var1_filter_elements_qname))
								{
									state = 41;
									break;
								}
								var18_filter = new seq274_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 38:
								if (!var18_filter.MoveNext())
								{
									state = 39;
									break;
								}
								this.current = Core_Functions.CreateElement(closure.var3_create_qname, new seq276_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var18_filter.Current));
								this.pos++;
								return true;
							case 39:
								state = 41;
								MFEnumerator.Dispose(var18_filter);
								var18_filter = null;
								break;
							case 41:
								state = 43;
								if (!Core_Functions.Exists(closure.var1_filter_elements_qname))
								{
									state = 46;
									break;
								}
								var20_filter = new seq277_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 43:
								if (!var20_filter.MoveNext())
								{
									state = 44;
									break;
								}
								this.current = Core_Functions.CreateElement(closure.var3_create_qname, new seq279_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var20_filter.Current));
								this.pos++;
								return true;
							case 44:
								state = 46;
								MFEnumerator.Dispose(var20_filter);
								var20_filter = null;
								break;
							case 46:
								state = 48;
								if (!Core_Functions.Exists(closure.var1_filter_elements_qname))
								{
									state = 51;
									break;
								}
								var22_filter = new seq280_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 48:
								if (!var22_filter.MoveNext())
								{
									state = 49;
									break;
								}
								this.current = Core_Functions.CreateElement(closure.var3_create_qname, new seq282_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var22_filter.Current));
								this.pos++;
								return true;
							case 49:
								state = 51;
								MFEnumerator.Dispose(var22_filter);
								var22_filter = null;
								break;
							case 51:
								state = 53;
								if (!Core_Functions.Exists(closure.var1_filter_elements_qname))
								{
									state = 56;
									break;
								}
								var24_filter = new seq283_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 53:
								if (!var24_filter.MoveNext())
								{
									state = 54;
									break;
								}
								this.current = Core_Functions.CreateElement(closure.var3_create_qname, new seq285_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var24_filter.Current));
								this.pos++;
								return true;
							case 54:
								state = 56;
								MFEnumerator.Dispose(var24_filter);
								var24_filter = null;
								break;
							// Stage 12 open state: k = 12 gives 5 * 12 - 4 = 56 to open, 58 to
							// drain and 59 to dispose. It uses var26_filter and
							// var27_create_attribute_qname, matching 2k + 2 = 26 and 2k + 3 = 27.
							case 56:
								state = 58;
								if (!Core_Functions.Exists(closure.var1_filter_elements_qname))
								{
									state = 61;
									break;
								}
								var26_filter = new seq286_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 58:
								if (!var26_filter.MoveNext())
								{
									state = 59;
									break;
								}
								this.current = Core_Functions.CreateElement(closure.var3_create_qname, new seq288_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var26_filter.Current));
								// pos keeps growing across stage boundaries. For example, if
								// stages 1 to 11 returned 40 elements in all, the first element of
								// stage 12 brings the count to 41 more than its starting value.
								this.pos++;
								return true;
							case 59:
								state = 61;
								// Releasing var26_filter here keeps the one-live-filter rule
								// before stage 13 creates var28_filter.
								MFEnumerator.Dispose(var26_filter);
								var26_filter = null;
								break;
							case 61:
								state = 63;
								if (!Core_Functions.Exists(closure.var1_filter_elements_qname))
								{
									state = 66;
									break;
								}
								var28_filter = new seq289_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 63:
								if (!var28_filter.MoveNext())
								{
									state = 64;
									break;
								}
								this.current = Core_Functions.CreateElement(closure.var3_create_qname, new seq291_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var28_filter.Current));
								this.pos++;
								return true;
							case 64:
								state = 66;
								MFEnumerator.Dispose(var28_filter);
								var28_filter = null;
								break;
							case 66:
								state = 68;
								if (!Core_Functions.Exists(closure.var1_filter_elements_qname))
								{
									state = 71;
									break;
								}
								var30_filter = new seq292_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 68:
								if (!var30_filter.MoveNext())
								{
									state = 69;
									break;
								}
								this.current = Core_Functions.CreateElement(closure.var3_create_qname, new seq294_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var30_filter.Current));
								this.pos++;
								return true;
							case 69:
								state = 71;
								MFEnumerator.Dispose(var30_filter);
								var30_filter = null;
								break;
							case 71:
								state = 73;
								if (!Core_Functions.Exists(closure.var1_filter_elements_qname))
								{
									state = 76;
									break;
								}
								var32_filter = new seq295_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 73:
								if (!var32_filter.MoveNext())
								{
									state = 74;
									break;
								}
								this.current = Core_Functions.CreateElement(closure.var3_create_qname, new seq297_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var32_filter.Current));
								this.pos++;
								return true;
							case 74:
								state = 76;
								MFEnumerator.Dispose(var32_filter);
								var32_filter = null;
								break;
							case 76:
								state = 78;
								if (!Core_Functions.Exists(closure.var1_filter_elements_qname))
								{
									state = 81;
									break;
								}
								var34_filter = new seq298_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 78:
								if (!var34_filter.MoveNext())
								{
									state = 79;
									break;
								}
								this.current = Core_Functions.CreateElement(closure.var3_create_qname, new seq300_seq_(closure.var35_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var34_filter.Current));
								this.pos++;
								return true;
							case 79:
								state = 81;
								MFEnumerator.Dispose(var34_filter);
								var34_filter = null;
								break;
							case 81:
								state = 83;
								if (!Core_Functions.Exists(closure.var1_filter_elements_qname))
								{
									state = 86;
									break;
								}
								var36_filter = new seq301_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 83:
								if (!var36_filter.MoveNext())
								{
									state = 84;
									break;
								}
								this.current = Core_Functions.CreateElement(closure.var3_create_qname, new seq303_seq_(closure.var37_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var36_filter.Current));
								this.pos++;
								return true;
							case 84:
								state = 86;
								MFEnumerator.Dispose(var36_filter);
								var36_filter = null;
								break;
							// Stage 18 open state (k = 18 gives 86, 88, 89). It uses
							// seq304_filter, seq306_seq_ and var39_create_attribute_qname.
							case 86:
								state = 88;
								if (!Core_Functions.Exists(closure.var1_filter_elements_qname))
								{
									state = 91;
									break;
								}
								var38_filter = new seq304_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 88:
								if (!var38_filter.MoveNext())
								{
									state = 89;
									break;
								}
								this.current = Core_Functions.CreateElement(closure.var3_create_qname, new seq306_seq_(closure.var39_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var38_filter.Current));
								this.pos++;
								return true;
							case 89:
								state = 91;
								// Only a drained filter reaches this dispose state; a filter never
								// created because Exists failed never gets here, so var38_filter
								// is non-null at this point.
								MFEnumerator.Dispose(var38_filter);
								var38_filter = null;
								break;
							case 91:
								state = 93;
								if (!Core_Functions.Exists(closure.var1_filter_elements_qname))
								{
									state = 96;
									break;
								}
								var40_filter = new seq307_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 93:
								if (!var40_filter.MoveNext())
								{
									state = 94;
									break;
								}
								this.current = Core_Functions.CreateElement(closure.var3_create_qname, new seq309_seq_(closure.var41_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var40_filter.Current));
								this.pos++;
								return true;
							case 94:
								state = 96;
								MFEnumerator.Dispose(var40_filter);
								var40_filter = null;
								break;
							case 96:
								state = 98;
								if (!Core_Functions.Exists(closure.var1_filter_elements_qname))
								{
									state = 101;
									break;
								}
								var42_filter = new seq310_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 98:
								if (!var42_filter.MoveNext())
								{
									state = 99;
									break;
								}
								this.current = Core_Functions.CreateElement(closure.var3_create_qname, new seq312_seq_(closure.var43_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var42_filter.Current));
								this.pos++;
								return true;
							case 99:
								state = 101;
								MFEnumerator.Dispose(var42_filter);
								var42_filter = null;
								break;
							case 101:
								state = 103;
								if (!Core_Functions.Exists(closure.var1_filter_elements_qname))
								{
									state = 106;
									break;
								}
								var44_filter = new seq313_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 103:
								if (!var44_filter.MoveNext())
								{
									state = 104;
									break;
								}
								this.current = Core_Functions.CreateElement(closure.var3_create_qname, new seq315_seq_(closure.var45_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var44_filter.Current));
								this.pos++;
								return true;
							case 104:
								state = 106;
								MFEnumerator.Dispose(var44_filter);
								var44_filter = null;
								break;
							case 106:
								state = 108;
								if (!Core_Functions.Exists(closure.var1_filter_elements_qname))
								{
									state = 111;
									break;
								}
								var46_filter = new seq316_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 108:
								if (!var46_filter.MoveNext())
								{
									state = 109;
									break;
								}
								this.current = Core_Functions.CreateElement(closure.var3_create_qname, new seq318_seq_(closure.var47_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var46_filter.Current));
								this.pos++;
								return true;
							case 109:
								state = 111;
								MFEnumerator.Dispose(var46_filter);
								var46_filter = null;
								break;
							// Stage 23 open state (k = 23 gives 111, 113, 114). It uses
							// var48_filter and var49_create_attribute_qname.
							case 111:
								state = 113;
								if (!Core_Functions.Exists(closure.var1_filter_elements_qname))
								{
									state = 116;
									break;
								}
								var48_filter = new seq319_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 113:
								if (!var48_filter.MoveNext())
								{
									state = 114;
									break;
								}
								// Same element construction as every other stage: the var3 name,
								// this stage's seq321_seq_, the shared var5 value and the current
								// node.
								this.current = Core_Functions.CreateElement(closure.var3_create_qname, new seq321_seq_(closure.var49_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var48_filter.Current));
								this.pos++;
								return true;
							case 114:
								state = 116;
								MFEnumerator.Dispose(var48_filter);
								var48_filter = null;
								break;
							case 116:
								state = 118;
								if (!Core_Functions.Exists(closure.var1_filter_elements_qname))
								{
									state = 121;
									break;
								}
								var50_filter = new seq322_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 118:
								if (!var50_filter.MoveNext())
								{
									state = 119;
									break;
								}
								this.current = Core_Functions.CreateElement(closure.var3_create_qname, new seq324_seq_(closure.var51_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var50_filter.Current));
								this.pos++;
								return true;
							case 119:
								state = 121;
								MFEnumerator.Dispose(var50_filter);
								var50_filter = null;
								break;
							case 121:
								state = 123;
								if (!Core_Functions.Exists(closure.var1_filter_elements_qname))
								{
									state = 126;
									break;
								}
								var52_filter = new seq325_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 123:
								if (!var52_filter.MoveNext())
								{
									state = 124;
									break;
								}
								this.current = Core_Functions.CreateElement(closure.var3_create_qname, new seq327_seq_(closure.var53_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var52_filter.Current));
								this.pos++;
								return true;
							case 124:
								state = 126;
								MFEnumerator.Dispose(var52_filter);
								var52_filter = null;
								break;
							case 126:
								state = 128;
								if (!Core_Functions.Exists(closure.var1_filter_elements_qname))
								{
									state = 131;
									break;
								}
								var54_filter = new seq328_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 128:
								if (!var54_filter.MoveNext())
								{
									state = 129;
									break;
								}
								this.current = Core_Functions.CreateElement(closure.var3_create_qname, new seq330_seq_(closure.var55_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var54_filter.Current));
								this.pos++;
								return true;
							case 129:
								state = 131;
								MFEnumerator.Dispose(var54_filter);
								var54_filter = null;
								break;
							case 131:
								state = 133;
								if (!Core_Functions.Exists(closure.var1_filter_elements_qname))
								{
									state = 136;
									break;
								}
								var56_filter = new seq331_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 133:
								if (!var56_filter.MoveNext())
								{
									state = 134;
									break;
								}
								this.current = Core_Functions.CreateElement(closure.var3_create_qname, new seq333_seq_(closure.var57_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var56_filter.Current));
								this.pos++;
								return true;
							case 134:
								state = 136;
								MFEnumerator.Dispose(var56_filter);
								var56_filter = null;
								break;
							case 136:
								state = 138;
								if (!Core_Functions.Exists(closure.var1_filter_elements_qname))
								{
									state = 141;
									break;
								}
								var58_filter = new seq334_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 138:
								if (!var58_filter.MoveNext())
								{
									state = 139;
									break;
								}
								this.current = Core_Functions.CreateElement(closure.var3_create_qname, new seq336_seq_(closure.var59_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var58_filter.Current));
								this.pos++;
								return true;
							case 139:
								state = 141;
								MFEnumerator.Dispose(var58_filter);
								var58_filter = null;
								break;
							// Stage 29 open state (k = 29 gives 141, 143, 144). Its filter type is
							// seq337_filter, but its seq_ type is seq338_seq_, so the filter and
							// seq_ numbers here do not follow the three-apart spacing of earlier
							// stages.
							case 141:
								state = 143;
								if (!Core_Functions.Exists(closure.var1_filter_elements_qname))
								{
									state = 146;
									break;
								}
								var60_filter = new seq337_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 143:
								if (!var60_filter.MoveNext())
								{
									state = 144;
									break;
								}
								// Uses var61_create_attribute_qname, consistent with 2k + 3 for k
								// = 29.
								this.current = Core_Functions.CreateElement(closure.var3_create_qname, new seq338_seq_(closure.var61_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var60_filter.Current));
								this.pos++;
								return true;
							case 144:
								state = 146;
								MFEnumerator.Dispose(var60_filter);
								var60_filter = null;
								break;
							// Stage 30 is the last stage (k = 30 gives 146, 148, 149). Unlike
							// earlier stages, it has no further open state to fall back on.
							case 146:
								state = 148;
								if (!Core_Functions.Exists(closure.var1_filter_elements_qname))
								{
									// On a failed existence test, the last stage ends the sequence
									// itself: state 0 is set before returning so every later call
									// goes straight to the final return false.
									state = 0;
									return false;
								}
								var62_filter = new seq339_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 148:
								if (!var62_filter.MoveNext())
								{
									state = 149;
									break;
								}
								// Last stage element: seq340_seq_ with
								// var63_create_attribute_qname, matching 2k + 3 for k = 30.
								this.current = Core_Functions.CreateElement(closure.var3_create_qname, new seq340_seq_(closure.var63_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)var62_filter.Current));
								this.pos++;
								return true;
							case 149:
								// After the last filter is drained, the sequence is over. State 0
								// is set before disposing and returning, so no later call
								// re-enters the switch.
								state = 0;
								MFEnumerator.Dispose(var62_filter);
								var62_filter = null;
								return false;
							default:
								continue;
						}
					}
					// Reached only when MoveNext is called with state already 0. Inside the loop,
					// every path either returns or assigns a non-zero state before looping again.
					return false;
				}
			}
		}
	}
}
