/*
 * Turns the nodes held in the outer closure into one flat sequence of newly created elements by
 * running nineteen filter passes back to back, each creating one element for every node its filter
 * lets through. Each pass pairs a filter class (seq632_filter, seq635_filter, ...) with a content
 * class (seq634_seq_, seq637_seq_, ...) and its own attribute node. The element name and a second
 * attribute name are shared by all passes. The filters shown narrow the input in stages: first the
 * ITR2 children of the first input item that contain a ScheduleCGFor23 child, then those whose
 * first such child holds ShortTermCapGainFor23. Every enumerator here is a pull-driven state
 * machine: nothing is read until MoveNext is called, and an open inner enumerator is released
 * either by reaching its end or by Dispose.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data.OleDb;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
	{
		private partial class seq631_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Returns the next created element, or false once all nineteen passes are spent.
				/// Progress is kept in state: each pass uses a start state, an iterate state and a
				/// release state, and the start states are 1, 6, 11, ... 91, five apart. For
				/// example, if the first pass's filter yields two nodes, the first two calls return
				/// true with pos at 1 and 2. The third call moves through states 4 and 6 and
				/// returns the first element of the next non-empty pass.
				/// </summary>
				public bool MoveNext()
				{
					// States that only switch to another state leave the switch with break and
					// loop again here. One call can therefore skip several empty passes before it
					// returns. State 0 means the sequence is finished.
					while (state != 0)
					{
						switch (state)
						{
							// state is set to the iterate state first so the normal path goes on
							// from there. The empty-input branch overrides it to jump past this
							// whole pass.
							case 1:
								state = 3;
								// When the input node set is empty, no filter enumerator is
								// created for this pass. Its release state is then skipped too,
								// and the field stays null.
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 6;
									break;
								}
								// The filter is rebuilt from the same input for every pass, so
								// each pass reads the input from its start, independent of the
								// others.
								var2_filter = new seq632_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 3:
								// Pulls the next node that passed the filter. When none is left,
								// control goes to the release state, not straight to the next
								// pass.
								if (!var2_filter.MoveNext())
								{
									state = 4;
									break;
								}
								// The element gets the shared name, and its content comes from
								// seq634_seq_: this pass's attribute node, a new attribute named
								// by the shared QName, and a value read below the filtered node.
								current = Altova.Functions.Core.CreateElement(
									closure.var3_create_qname,
									new seq634_seq_(
										closure.var4_create_attribute_qname,
										closure.var5_create_qname,
										(Altova.Mapforce.IMFNode)var2_filter.Current
									)
								);
								// pos counts elements returned so far across all passes, not
								// within one pass.
								pos++;
								return true;
							
							// Frees the exhausted filter enumerator and nulls its field before the
							// next pass opens its own. So at most one filter enumerator is open at
							// any time.
							case 4:
								state = 6;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								break;
							
							// Pass two repeats the pattern of pass one with seq635_filter,
							// seq637_seq_ and the attribute node in var7_create_attribute_qname.
							// The later passes differ from it only in these three pieces.
							case 6:
								state = 8;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 11;
									break;
								}
								var6_filter = new seq635_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 8:
								if (!var6_filter.MoveNext())
								{
									state = 9;
									break;
								}
								// var5_create_qname is the same attribute name used in pass one,
								// so elements from every pass carry an attribute of that name.
								// Only the leading attribute node differs per pass.
								current = Altova.Functions.Core.CreateElement(
									closure.var3_create_qname,
									new seq637_seq_(
										closure.var7_create_attribute_qname,
										closure.var5_create_qname,
										(Altova.Mapforce.IMFNode)var6_filter.Current
									)
								);
								pos++;
								return true;
							
							case 9:
								state = 11;
								Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
								var6_filter = null;
								break;
							
							// Pass three again tests the input with Exists rather than reusing the
							// answer from an earlier pass.
							case 11:
								state = 13;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 16;
									break;
								}
								var8_filter = new seq638_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 13:
								if (!var8_filter.MoveNext())
								{
									state = 14;
									break;
								}
								current = Altova.Functions.Core.CreateElement(
									closure.var3_create_qname,
									new seq640_seq_(
										closure.var9_create_attribute_qname,
										closure.var5_create_qname,
										(Altova.Mapforce.IMFNode)var8_filter.Current
									)
								);
								pos++;
								return true;
							
							case 14:
								state = 16;
								Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
								var8_filter = null;
								break;
							
							case 16:
								state = 18;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 21;
									break;
								}
								var10_filter = new seq641_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 18:
								if (!var10_filter.MoveNext())
								{
									state = 19;
									break;
								}
								current = Altova.Functions.Core.CreateElement(
									closure.var3_create_qname,
									new seq643_seq_(
										closure.var11_create_attribute_qname,
										closure.var5_create_qname,
										(Altova.Mapforce.IMFNode)var10_filter.Current
									)
								);
								pos++;
								return true;
							
							case 19:
								state = 21;
								Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
								var10_filter = null;
								break;
							
							case 21:
								state = 23;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 26;
									break;
								}
								var12_filter = new seq644_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 23:
								if (!var12_filter.MoveNext())
								{
									state = 24;
									break;
								}
								current = Altova.Functions.Core.CreateElement(
									closure.var3_create_qname,
									new seq646_seq_(
										closure.var13_create_attribute_qname,
										closure.var5_create_qname,
										(Altova.Mapforce.IMFNode)var12_filter.Current
									)
								);
								pos++;
								return true;
							
							case 24:
								state = 26;
								Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
								var12_filter = null;
								break;
							
							case 26:
								state = 28;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 31;
									break;
								}
								var14_filter = new seq647_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 28:
								if (!var14_filter.MoveNext())
								{
									state = 29;
									break;
								}
								// Pass six pairs seq647_filter with seq650_seq_. The gap between
								// the filter number and the content class number is not the same
								// in every pass, so match them by reading each block, not by
								// counting.
								current = Altova.Functions.Core.CreateElement(
									closure.var3_create_qname,
									new seq650_seq_(
										closure.var15_create_attribute_qname,
										closure.var5_create_qname,
										(Altova.Mapforce.IMFNode)var14_filter.Current
									)
								);
								pos++;
								return true;
							
							case 29:
								state = 31;
								Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
								var14_filter = null;
								break;
							
							case 31:
								state = 33;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 36;
									break;
								}
								var16_filter = new seq651_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 33:
								if (!var16_filter.MoveNext())
								{
									state = 34;
									break;
								}
								current = Altova.Functions.Core.CreateElement(
									closure.var3_create_qname,
									new seq653_seq_(
										closure.var17_create_attribute_qname,
										closure.var5_create_qname,
										(Altova.Mapforce.IMFNode)var16_filter.Current
									)
								);
								pos++;
								return true;
							
							case 34:
								state = 36;
								Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
								var16_filter = null;
								break;
							
							case 36:
								state = 38;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 41;
									break;
								}
								var18_filter = new seq654_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 38:
								if (!var18_filter.MoveNext())
								{
									state = 39;
									break;
								}
								current = Altova.Functions.Core.CreateElement(
									closure.var3_create_qname,
									new seq656_seq_(
										closure.var19_create_attribute_qname,
										closure.var5_create_qname,
										(Altova.Mapforce.IMFNode)var18_filter.Current
									)
								);
								pos++;
								return true;
							
							case 39:
								state = 41;
								Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
								var18_filter = null;
								break;
							
							case 41:
								state = 43;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 46;
									break;
								}
								var20_filter = new seq657_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 43:
								if (!var20_filter.MoveNext())
								{
									state = 44;
									break;
								}
								current = Altova.Functions.Core.CreateElement(
									closure.var3_create_qname,
									new seq659_seq_(
										closure.var21_create_attribute_qname,
										closure.var5_create_qname,
										(Altova.Mapforce.IMFNode)var20_filter.Current
									)
								);
								pos++;
								return true;
							
							case 44:
								state = 46;
								Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
								var20_filter = null;
								break;
							
							case 46:
								state = 48;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 51;
									break;
								}
								var22_filter = new seq660_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 48:
								if (!var22_filter.MoveNext())
								{
									state = 49;
									break;
								}
								current = Altova.Functions.Core.CreateElement(
									closure.var3_create_qname,
									new seq662_seq_(
										closure.var23_create_attribute_qname,
										closure.var5_create_qname,
										(Altova.Mapforce.IMFNode)var22_filter.Current
									)
								);
								pos++;
								return true;
							
							case 49:
								state = 51;
								Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
								var22_filter = null;
								break;
							
							case 51:
								state = 53;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 56;
									break;
								}
								var24_filter = new seq663_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 53:
								if (!var24_filter.MoveNext())
								{
									state = 54;
									break;
								}
								current = Altova.Functions.Core.CreateElement(
									closure.var3_create_qname,
									new seq665_seq_(
										closure.var25_create_attribute_qname,
										closure.var5_create_qname,
										(Altova.Mapforce.IMFNode)var24_filter.Current
									)
								);
								pos++;
								return true;
							
							case 54:
								state = 56;
								Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
								var24_filter = null;
								break;
							
							// Pass twelve pairs seq666_filter with seq669_seq_ and uses
							// var27_create_attribute_qname. Its release state 59 leads on to state
							// 61.
							case 56:
								state = 58;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 61;
									break;
								}
								var26_filter = new seq666_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 58:
								if (!var26_filter.MoveNext())
								{
									state = 59;
									break;
								}
								current = Altova.Functions.Core.CreateElement(
									closure.var3_create_qname,
									new seq669_seq_(
										closure.var27_create_attribute_qname,
										closure.var5_create_qname,
										(Altova.Mapforce.IMFNode)var26_filter.Current
									)
								);
								pos++;
								return true;
							
							case 59:
								state = 61;
								Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
								var26_filter = null;
								break;
							
							case 61:
								state = 63;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 66;
									break;
								}
								var28_filter = new seq670_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 63:
								if (!var28_filter.MoveNext())
								{
									state = 64;
									break;
								}
								current = Altova.Functions.Core.CreateElement(
									closure.var3_create_qname,
									new seq673_seq_(
										closure.var29_create_attribute_qname,
										closure.var5_create_qname,
										(Altova.Mapforce.IMFNode)var28_filter.Current
									)
								);
								pos++;
								return true;
							
							case 64:
								state = 66;
								Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
								var28_filter = null;
								break;
							
							case 66:
								state = 68;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 71;
									break;
								}
								var30_filter = new seq674_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 68:
								if (!var30_filter.MoveNext())
								{
									state = 69;
									break;
								}
								current = Altova.Functions.Core.CreateElement(
									closure.var3_create_qname,
									new seq677_seq_(
										closure.var31_create_attribute_qname,
										closure.var5_create_qname,
										(Altova.Mapforce.IMFNode)var30_filter.Current
									)
								);
								pos++;
								return true;
							
							case 69:
								state = 71;
								Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
								var30_filter = null;
								break;
							
							case 71:
								state = 73;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 76;
									break;
								}
								var32_filter = new seq678_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 73:
								if (!var32_filter.MoveNext())
								{
									state = 74;
									break;
								}
								current = Altova.Functions.Core.CreateElement(
									closure.var3_create_qname,
									new seq681_seq_(
										closure.var33_create_attribute_qname,
										closure.var5_create_qname,
										(Altova.Mapforce.IMFNode)var32_filter.Current
									)
								);
								pos++;
								return true;
							
							case 74:
								state = 76;
								Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
								var32_filter = null;
								break;
							
							case 76:
								state = 78;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 81;
									break;
								}
								var34_filter = new seq682_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 78:
								if (!var34_filter.MoveNext())
								{
									state = 79;
									break;
								}
								current = Altova.Functions.Core.CreateElement(
									closure.var3_create_qname,
									new seq685_seq_(
										closure.var35_create_attribute_qname,
										closure.var5_create_qname,
										(Altova.Mapforce.IMFNode)var34_filter.Current
									)
								);
								pos++;
								return true;
							
							case 79:
								state = 81;
								Altova.Mapforce.MFEnumerator.Dispose(var34_filter);
								var34_filter = null;
								break;
							
							case 81:
								state = 83;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 86;
									break;
								}
								var36_filter = new seq686_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 83:
								if (!var36_filter.MoveNext())
								{
									state = 84;
									break;
								}
								current = Altova.Functions.Core.CreateElement(
									closure.var3_create_qname,
									new seq689_seq_(
										closure.var37_create_attribute_qname,
										closure.var5_create_qname,
										(Altova.Mapforce.IMFNode)var36_filter.Current
									)
								);
								pos++;
								return true;
							
							case 84:
								state = 86;
								Altova.Mapforce.MFEnumerator.Dispose(var36_filter);
								var36_filter = null;
								break;
							
							case 86:
								state = 88;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 91;
									break;
								}
								var38_filter = new seq690_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 88:
								if (!var38_filter.MoveNext())
								{
									state = 89;
									break;
								}
								current = Altova.Functions.Core.CreateElement(
									closure.var3_create_qname,
									new seq693_seq_(
										closure.var39_create_attribute_qname,
										closure.var5_create_qname,
										(Altova.Mapforce.IMFNode)var38_filter.Current
									)
								);
								pos++;
								return true;
							
							case 89:
								state = 91;
								Altova.Mapforce.MFEnumerator.Dispose(var38_filter);
								var38_filter = null;
								break;
							
							// Last pass. Unlike the earlier ones, an empty input here ends the
							// whole sequence: state becomes 0 and false is returned, because no
							// pass follows.
							case 91:
								state = 93;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 0;
									return false;
								}
								var40_filter = new seq694_filter(closure.var1_filter_elements_qname).GetEnumerator();
								break;
							
							case 93:
								if (!var40_filter.MoveNext())
								{
									state = 94;
									break;
								}
								current = Altova.Functions.Core.CreateElement(
									closure.var3_create_qname,
									new seq697_seq_(
										closure.var41_create_attribute_qname,
										closure.var5_create_qname,
										(Altova.Mapforce.IMFNode)var40_filter.Current
									)
								);
								pos++;
								return true;
							
							// state is set to 0 before returning, so any further MoveNext call
							// returns false without entering the switch again.
							case 94:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var40_filter);
								var40_filter = null;
								return false;
						}
					}
					// Reached only when state is already 0 on entry, for example after Reset or
					// after the last pass has finished.
					return false;
				}
				/// <summary>
				/// Releases each of the nineteen filter fields in turn and clears it. Because every
				/// pass nulls its field before the next one opens, at most one field is non-null
				/// when enumeration stops partway. After a full run, all of them are already null.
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
				}
			}
		}
		/// <summary>
		/// First-stage filter for pass one. It takes the nodes from seq633_filter and keeps only
		/// those whose first ScheduleCGFor23 child contains at least one ShortTermCapGainFor23
		/// element. It stores the input sequence and builds a fresh enumerator chain on each
		/// GetEnumerator call.
		/// </summary>
		private class seq632_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The input node set handed in by the join, and passed on unchanged to seq633_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq632_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The node returned by the latest successful MoveNext.
				/// </summary>
				private object current;
				private int pos;
				private seq632_filter closure;
				/// <summary>
				/// Upstream seq633_filter enumerator. It stays null until the first MoveNext call.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starting state. 0 means finished, 2 means iterating upstream, 3 means releasing
				/// it.
				/// </summary>
				private int state = 1;
				public Enumerator(seq632_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0, which the loop treats as finished. A MoveNext after Reset
				/// returns false instead of starting over, and var2_filter is left untouched.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Number of nodes yielded so far; it is 1 after the first match.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// The upstream filter is opened on the first call, so building this
							// filter does not read anything yet.
							case 1:
								state = 2;
								var2_filter = new seq633_filter(
									closure.var1_filter_elements_qname
								).GetEnumerator();
								break;
							
							case 2:
								if (!var2_filter.MoveNext())
								{
									state = 3;
									break;
								}
								// Only the first ScheduleCGFor23 child of the candidate is
								// examined, so a ShortTermCapGainFor23 under a second such child
								// does not count. A node that fails the test falls through to
								// break, and the loop tries the next upstream node in the same
								// call.
								if ((Altova.Functions.Core.Exists((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))) == true)
								{
									current = var2_filter.Current;
									pos++;
									return true;
								}
								break;
							
							// Upstream exhausted: release it, clear the field and end the
							// sequence.
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
		}
		/// <summary>
		/// Innermost filter. It reads only the first item of the input set and yields its ITR2
		/// child elements that have at least one ScheduleCGFor23 child; later input items are never
		/// looked at.
		/// </summary>
		private class seq633_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq633_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq633_filter closure;
				/// <summary>
				/// Enumerator over the ITR2 children of the first input item. It is created on the
				/// first MoveNext call.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(seq633_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								// The ITR2 name is built with a different namespace from the
								// ScheduleCGFor23 and later names, so matching depends on both the
								// local name and the namespace.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
									Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"),
									(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
										closure.var1_filter_elements_qname
									)
								).GetEnumerator();
								break;
							
							case 2:
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									break;
								}
								// Exists is true when one or more ScheduleCGFor23 child elements
								// are found. Nodes without one are skipped and the loop continues.
								if ((Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) == true)
								{
									current = var2_filter_elements_qname.Current;
									pos++;
									return true;
								}
								break;
							
							// Children exhausted: release the enumerator, clear it and finish.
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Supplies the content of one created element as exactly three items, in order. They are
		/// the attribute node passed in, a new attribute with the text n, and a numeric text value.
		/// The constructor only stores its three arguments, so all reading happens while
		/// enumerating.
		/// </summary>
		private class seq634_seq_ : System.Collections.IEnumerable
		{
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// The filtered node for which the element is being built. The value path below starts
			/// from it.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			public seq634_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos;
				private seq634_seq_ closure;
				private int state = 1;
				public Enumerator(seq634_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return pos;
					}
				}
				public object Current
				{
					get
					{
						return current;
					}
				}
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch (state)
						{
							// First item: the per-pass attribute node, returned as it was given.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							
							// Second item: a new attribute named by the shared QName, holding the
							// boxed fixed text n.
							case 2:
								state = 3;
								current = Altova.Functions.Core.CreateAttribute(
									closure.var2_create_qname,
									Altova.Functions.Core.Box(
										"n"
									)
								);
								pos++;
								return true;
							
							// Last item. state goes to 0 before returning, so a fourth call
							// returns false. The value is found by taking the first element at
							// each step of ScheduleCGFor23, ShortTermCapGainFor23, OtherAsset and
							// FullConsideration below var3_current, reading its text and parsing
							// it as a decimal. The number is then made an integer, passed through
							// an unsigned 64-bit value and back to decimal, then converted to
							// double and text. So 1500.00 comes out as the whole number 1500, and
							// fractional parts do not survive.
							case 3:
								state = 0;
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FullConsideration", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OtherAsset", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ShortTermCapGainFor23", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCGFor23", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release: this enumerator opens no inner enumerators.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		private partial class seq635_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Input node set for pass two's filter chain, stored just as seq632_filter stores its
			/// own.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq635_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// The node returned by the latest successful MoveNext.
				/// </summary>
				private object current;
				private int pos;
				private seq635_filter closure;
				/// <summary>
				/// Upstream enumerator that this filter reads from. It starts as null.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Starting state for the first MoveNext call; 0 means finished.
				/// </summary>
				private int state = 1;
				public Enumerator(seq635_filter closure)
				{
					this.closure = closure;
				}
				/// <summary>
				/// Sets state to 0, which marks the enumerator as finished rather than rewinding
				/// it, and resets the yield count.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				/// <summary>
				/// Number of nodes yielded so far by this enumerator.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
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
