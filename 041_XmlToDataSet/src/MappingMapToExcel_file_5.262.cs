/*
 * Builds a lazily evaluated sequence of new XML elements from input nodes that contain a
 * ScheduleDCG / SummaryFromDeprSchCG / PlantMachinerySummaryCG path, using nested enumerators that
 * each run as a state machine. The join enumerator works through sixteen phases in fixed order.
 * Each phase opens one filter enumerator over the shared input and yields one created element per
 * matching node, with children from a seqNNNN_seq_ sequence. The filter classes chain:
 * seq3119_filter reads from seq3120_filter, which picks ITR5 children of the first input item.
 * Each enumerator keeps its progress in a state field, where 1 means not started and 0 means
 * finished, plus a pos counter that Position reports.
 */
using System;
using System.Collections;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq3118_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Advances through sixteen phases that share one layout of three states: an entry
				/// state (1, 6, 11, … 76) that checks the input and opens that phase's filter, a
				/// loop state (3, 8, … 78) that yields one element per filtered node, and a cleanup
				/// state (4, 9, … 79) that disposes the filter and falls through to the next entry.
				/// The goto case jumps let a single call cross several states, such as a cleanup
				/// and the next entry, until it yields an item or reaches state 0.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 is the finished state; once any path sets it and returns false,
					// later calls skip the loop and return false at once.
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								// The loop state is set before the Exists test and is overwritten
								// only when the phase is skipped, so after the filter opens, the
								// next call resumes in case 3.
								state = 3;
								// The test is on the whole shared input, not on the filtered
								// result; if the input is empty, this phase is skipped and
								// var2_filter is never created.
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 6;
									goto case 6;
								};
								// Kept in a field rather than a local because MoveNext returns
								// after each item and must continue with the same enumerator on
								// the next call.
								var2_filter = new seq3119_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 3;
							case 3:

								state = 3;
								// When the filter runs out, control moves to the cleanup state
								// within the same call, so an empty filter result produces no item
								// and goes straight on to the next phase.
								if (!var2_filter.MoveNext())
								{
									state = 4;
									goto case 4;
								}
								// The element gets the var3 name; its children come from
								// seq3121_seq_: the var4 attribute node, a var5 attribute with
								// value "n", and the number text read from the matched node. If
								// the filter matches three nodes, this phase yields three elements
								// before the call that moves to case 4.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3121_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (IMFNode)var2_filter.Current));
								// pos counts items across all phases rather than per phase: two
								// items from phase one followed by one from phase two leave
								// Position at 3.
								pos++;
								return true;
							case 4:
								state = 6;
								// Releases the finished filter and clears the field, so the
								// enumerator holds no open filter between phases.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								goto case 6;
							case 6:
								// Second phase: the same shape as the first, but it reads from
								// seq3122_filter and passes var7 as the attribute node.
								state = 8;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 11;
									goto case 11;
								};
								var6_filter = new seq3122_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 8;
							case 8:

								state = 8;
								if (!var6_filter.MoveNext())
								{
									state = 9;
									goto case 9;
								}
								// The only differences from the first phase are seq3124_seq_ and
								// var7; var3 and var5 are shared by every phase, so all sixteen
								// phases create elements with the same name.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3124_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (IMFNode)var6_filter.Current));
								pos++;
								return true;
							case 9:
								state = 11;
								Altova.Mapforce.MFEnumerator.Dispose(var6_filter);
								var6_filter = null;
								goto case 11;
							case 11:
								state = 13;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 16;
									goto case 16;
								};
								var8_filter = new seq3125_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 13;
							case 13:

								state = 13;
								if (!var8_filter.MoveNext())
								{
									state = 14;
									goto case 14;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3127_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (IMFNode)var8_filter.Current));
								pos++;
								return true;
							case 14:
								state = 16;
								Altova.Mapforce.MFEnumerator.Dispose(var8_filter);
								var8_filter = null;
								goto case 16;
							case 16:
								// From here, each phase repeats the pattern with its own
								// seqNNNN_filter, seqNNNN_seq_ and attribute node (var11, var13, …
								// var35); only those three names change from phase to phase.
								state = 18;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 21;
									goto case 21;
								};
								var10_filter = new seq3128_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 18;
							case 18:

								state = 18;
								if (!var10_filter.MoveNext())
								{
									state = 19;
									goto case 19;
								}
								// var10 and var11 pair with seq3128_filter and seq3130_seq_; keep
								// these pairings together if a phase is edited, because the
								// attribute node is what tells this phase's elements apart from
								// the others.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3130_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (IMFNode)var10_filter.Current));
								pos++;
								return true;
							case 19:
								state = 21;
								Altova.Mapforce.MFEnumerator.Dispose(var10_filter);
								var10_filter = null;
								goto case 21;
							case 21:
								state = 23;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 26;
									goto case 26;
								};
								var12_filter = new seq3131_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 23;
							case 23:

								state = 23;
								if (!var12_filter.MoveNext())
								{
									state = 24;
									goto case 24;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3133_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (IMFNode)var12_filter.Current));
								pos++;
								return true;
							case 24:
								state = 26;
								Altova.Mapforce.MFEnumerator.Dispose(var12_filter);
								var12_filter = null;
								goto case 26;
							case 26:
								state = 28;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 31;
									goto case 31;
								};
								var14_filter = new seq3134_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 28;
							case 28:

								state = 28;
								if (!var14_filter.MoveNext())
								{
									state = 29;
									goto case 29;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3136_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (IMFNode)var14_filter.Current));
								pos++;
								return true;
							case 29:
								state = 31;
								Altova.Mapforce.MFEnumerator.Dispose(var14_filter);
								var14_filter = null;
								goto case 31;
							case 31:
								state = 33;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 36;
									goto case 36;
								};
								var16_filter = new seq3137_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 33;
							case 33:

								state = 33;
								if (!var16_filter.MoveNext())
								{
									state = 34;
									goto case 34;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3139_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (IMFNode)var16_filter.Current));
								pos++;
								return true;
							case 34:
								state = 36;
								Altova.Mapforce.MFEnumerator.Dispose(var16_filter);
								var16_filter = null;
								goto case 36;
							case 36:
								state = 38;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 41;
									goto case 41;
								};
								var18_filter = new seq3140_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 38;
							case 38:

								state = 38;
								if (!var18_filter.MoveNext())
								{
									state = 39;
									goto case 39;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3142_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (IMFNode)var18_filter.Current));
								pos++;
								return true;
							case 39:
								state = 41;
								Altova.Mapforce.MFEnumerator.Dispose(var18_filter);
								var18_filter = null;
								goto case 41;
							case 41:
								state = 43;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 46;
									goto case 46;
								};
								var20_filter = new seq3143_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 43;
							case 43:

								state = 43;
								if (!var20_filter.MoveNext())
								{
									state = 44;
									goto case 44;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3145_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (IMFNode)var20_filter.Current));
								pos++;
								return true;
							case 44:
								state = 46;
								Altova.Mapforce.MFEnumerator.Dispose(var20_filter);
								var20_filter = null;
								goto case 46;
							case 46:
								state = 48;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 51;
									goto case 51;
								};
								var22_filter = new seq3146_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 48;
							case 48:

								state = 48;
								if (!var22_filter.MoveNext())
								{
									state = 49;
									goto case 49;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3148_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (IMFNode)var22_filter.Current));
								pos++;
								return true;
							case 49:
								state = 51;
								Altova.Mapforce.MFEnumerator.Dispose(var22_filter);
								var22_filter = null;
								goto case 51;
							case 51:
								state = 53;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 56;
									goto case 56;
								};
								var24_filter = new seq3149_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 53;
							case 53:

								state = 53;
								if (!var24_filter.MoveNext())
								{
									state = 54;
									goto case 54;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3151_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (IMFNode)var24_filter.Current));
								pos++;
								return true;
							case 54:
								state = 56;
								Altova.Mapforce.MFEnumerator.Dispose(var24_filter);
								var24_filter = null;
								goto case 56;
							case 56:
								state = 58;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 61;
									goto case 61;
								};
								var26_filter = new seq3152_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 58;
							case 58:

								state = 58;
								if (!var26_filter.MoveNext())
								{
									state = 59;
									goto case 59;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3154_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (IMFNode)var26_filter.Current));
								pos++;
								return true;
							case 59:
								state = 61;
								Altova.Mapforce.MFEnumerator.Dispose(var26_filter);
								var26_filter = null;
								goto case 61;
							case 61:
								state = 63;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 66;
									goto case 66;
								};
								var28_filter = new seq3155_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 63;
							case 63:

								state = 63;
								if (!var28_filter.MoveNext())
								{
									state = 64;
									goto case 64;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3157_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (IMFNode)var28_filter.Current));
								pos++;
								return true;
							case 64:
								state = 66;
								Altova.Mapforce.MFEnumerator.Dispose(var28_filter);
								var28_filter = null;
								goto case 66;
							case 66:
								state = 68;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 71;
									goto case 71;
								};
								var30_filter = new seq3158_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 68;
							case 68:

								state = 68;
								if (!var30_filter.MoveNext())
								{
									state = 69;
									goto case 69;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3160_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (IMFNode)var30_filter.Current));
								pos++;
								return true;
							case 69:
								state = 71;
								Altova.Mapforce.MFEnumerator.Dispose(var30_filter);
								var30_filter = null;
								goto case 71;
							case 71:
								state = 73;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 76;
									goto case 76;
								};
								var32_filter = new seq3161_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 73;
							case 73:

								state = 73;
								if (!var32_filter.MoveNext())
								{
									state = 74;
									goto case 74;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3163_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, (IMFNode)var32_filter.Current));
								pos++;
								return true;
							case 74:
								state = 76;
								Altova.Mapforce.MFEnumerator.Dispose(var32_filter);
								var32_filter = null;
								goto case 76;
							case 76:
								// Last phase: it has no following entry state, so its skip and
								// cleanup paths end the sequence directly instead of jumping on.
								state = 78;
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									// With an empty input, the sequence ends here without creating
									// the last filter; since the same test decides every phase, an
									// empty input has already skipped the fifteen earlier phases.
									state = 0;
									return false;
								};
								var34_filter = new seq3164_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 78;
							case 78:

								state = 78;
								if (!var34_filter.MoveNext())
								{
									state = 79;
									goto case 79;
								}
								// The last phase's element uses var35 through seq3165_seq_ and
								// otherwise matches the phases before it.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq3165_seq_(closure.var35_create_attribute_qname, closure.var5_create_qname, (IMFNode)var34_filter.Current));
								pos++;
								return true;
							case 79:
								// State is set to 0 before disposing, so even if the dispose call
								// throws, later MoveNext calls do not re-enter this phase.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var34_filter);
								var34_filter = null;
								return false;
						}
					}
					return false;
				}

				

				/// <summary>
				/// Releases every filter field, whatever phase the enumeration stopped in; fields
				/// for phases that finished or never started are already null when this runs.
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
				}
			}
		}
		/// <summary>
		/// Yields the nodes from seq3120_filter whose first ScheduleDCG child has a first
		/// SummaryFromDeprSchCG child that itself contains a PlantMachinerySummaryCG element.
		/// </summary>
		private class seq3119_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Only stores the input sequence; nothing is read until an enumerator's first
			/// MoveNext.
			/// </summary>
			public seq3119_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a fresh enumerator with its own state and position, while all
				// of them share this object's input.
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(seq3119_filter closure)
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
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// Filters lazily: state 1 opens the source once, state 2 skips non-matching nodes
				/// and returns on the first match, and state 3 releases the source and finishes.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// The source is built from the same input this filter was given,
								// so the test below runs on ITR5 elements, not on the raw input.
								var2_filter = new seq3120_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								// Loops without returning until a node passes or the source is
								// used up, so no call yields a non-matching node.
								while (true)
								{

state = 2;
if (!var2_filter.MoveNext())
{
	state = 3;
	goto case 3;
}
// Only the first ScheduleDCG and the first SummaryFromDeprSchCG are tested: a node whose first
// SummaryFromDeprSchCG lacks PlantMachinerySummaryCG is skipped even if a later one has it.
if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummaryCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
	break;
								}
// Staying in state 2 makes the next call continue from the source's next node after the one just
// yielded.
state = 2;
// The yielded item is the source node itself; the filter selects nodes and does not alter them.
current = var2_filter.Current;
pos++;
return true;
							// Reached only once the source is used up; it releases the source and
							// moves to the finished state.
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				

				/// <summary>
				/// Lets a caller that stops early, such as the join's Dispose, release the source
				/// enumerator.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#region Private members

				/// <summary>
				/// Holds the last yielded node, which Current returns; it stays null until the
				/// first successful MoveNext.
				/// </summary>
				object current = null;
				int pos = 0;
				/// <summary>
				/// Starts at 1 so that the first MoveNext opens the source; Reset sets it to 0,
				/// after which MoveNext returns false.
				/// </summary>
				int state = 1;
				
				seq3119_filter closure = null;
				
				/// <summary>
				/// Opened in state 1 and cleared in state 3 or by Dispose; between those points it
				/// holds the source's position.
				/// </summary>
				System.Collections.IEnumerator var2_filter= null;
				#endregion
			}
			#region Private members
			
			/// <summary>
			/// The input sequence this enumerable was built with; it is read each time an
			/// enumerator opens its source.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname = null;

			#endregion
		}
		/// <summary>
		/// Yields the ITR5 elements under the first input item that contain at least one
		/// ScheduleDCG child.
		/// </summary>
		private class seq3120_filter : System.Collections.IEnumerable
		{
			public seq3120_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(seq3120_filter closure)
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
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// Only the first item of the input is searched; with two input
								// nodes, ITR5 elements under the second are never seen.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								while (true)
								{

state = 2;
if (!var2_filter_elements_qname.MoveNext())
{
	state = 3;
	goto case 3;
}
// Existence is enough here: any ScheduleDCG child passes, and deeper elements are checked later by
// seq3119_filter.
if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
	break;
								}
// Remaining in state 2 lets the next call continue scanning ITR5 elements after the one yielded.
state = 2;
current = var2_filter_elements_qname.Current;
pos++;
return true;
							// Ends the sequence and releases the element enumerator; a later
							// MoveNext returns false because state is 0.
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
								var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}

				

				/// <summary>
				/// Frees the element enumerator if enumeration stopped before state 3 did so.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
				#region Private members

				object current = null;
				int pos = 0;
				int state = 1;
				
				seq3120_filter closure = null;
				
				/// <summary>
				/// Holds the enumerator over the ITR5 elements between MoveNext calls.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname= null;
				#endregion
			}
			#region Private members
			
			System.Collections.IEnumerable var1_filter_elements_qname = null;

			#endregion
		}
		/// <summary>
		/// A fixed three-item sequence used as the children of one created element: a given
		/// attribute node, a named attribute, and a number text taken from one source node.
		/// </summary>
		private class seq3121_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the attribute node, the attribute name and the matched node; the join passes
			/// the node taken from its filter at that moment.
			/// </summary>
			public seq3121_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(seq3121_seq_ closure)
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
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				/// <summary>
				/// Steps through states 1, 2 and 3 to yield exactly three items, then returns false
				/// from state 0.
				/// </summary>
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// The first child is the attribute node supplied by the join
								// phase, passed through unchanged.
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							case 2:
								state = 3;
								// Second child: an attribute named by var2_create_qname whose
								// value is the boxed string "n".
								current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
								pos++;
								return true;
							case 3:
								// Setting state 0 before returning the third item means the
								// following call ends the sequence.
								state = 0;
								// Follows ScheduleDCG, SummaryFromDeprSchCG,
								// PlantMachinerySummaryCG and DeprBlockTot15Percent under the
								// matched node, taking the first match at each step. It then
								// parses the text as a decimal and passes it through integer,
								// long, decimal and double conversions before turning it into a
								// string. A text of "1500" stays the number 1500 along the way.
								current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot15Percent", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummaryCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					return false;
				}

				

				/// <summary>
				/// Holds no inner enumerator, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
				#region Private members

				object current = null;
				int pos = 0;
				int state = 1;
				
				seq3121_seq_ closure = null;
				
				#endregion
			}
			#region Private members
			
			/// <summary>
			/// Yielded as the first child; it differs per join phase (var4, var7, … var35).
			/// </summary>
			Altova.Mapforce.IMFNode var1_create_attribute_qname = null;
			/// <summary>
			/// Name for the second child's attribute; every join phase passes the same var5 value.
			/// </summary>
			Altova.Types.QName var2_create_qname = null;
			/// <summary>
			/// The node the number is read from; it is fixed when the sequence is built.
			/// </summary>
			Altova.Mapforce.IMFNode var3_current = null;

			#endregion
		}
		/// <summary>
		/// Applies the same PlantMachinerySummaryCG path test as seq3119_filter, but to nodes from
		/// seq3123_filter.
		/// </summary>
		private class seq3122_filter : System.Collections.IEnumerable
		{
			public seq3122_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				public Enumerator(seq3122_filter closure)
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
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				public bool MoveNext()
				{
					while (state != 0)
					{
						switch(state)
						{
							case 1:
								state = 2;
								// Opened once in state 1; later calls resume in state 2 with the
								// same enumerator.
								var2_filter = new seq3123_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								while (true)
								{

state = 2;
if (!var2_filter.MoveNext())
{
	state = 3;
	goto case 3;
}
// Only the first ScheduleDCG and the first SummaryFromDeprSchCG are tested, as in seq3119_filter.
if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummaryCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))
	break;
								}
// Leaving state at 2 lets the next call resume after this node.
state = 2;
current = var2_filter.Current;
pos++;
return true;
							// Ends the sequence and releases the source, so the finished
							// enumerator holds nothing open.
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
								var2_filter = null;
								return false;
						}
					}
					return false;
				}

				

				/// <summary>
				/// Releases the source if the caller stops before the end.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
				#region Private members

				object current = null;
				int pos = 0;
				int state = 1;
				
				seq3122_filter closure = null;
				
				System.Collections.IEnumerator var2_filter= null;
				#endregion
			}
			#region Private members
			
			System.Collections.IEnumerable var1_filter_elements_qname = null;

			#endregion
		}
		private partial class seq3123_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Stores the input for later enumeration; nothing is evaluated here.
			/// </summary>
			public seq3123_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Keeps a reference to the enumerable so its input can be read when enumeration
				/// starts.
				/// </summary>
				public Enumerator(seq3123_filter closure)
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
					get { return pos; }
				}
				public object Current
				{
					get { return current; }
				}
				#region Private members

				object current = null;
				int pos = 0;
				/// <summary>
				/// Starts at 1, the not-yet-started state used by the other filter enumerators in
				/// this file.
				/// </summary>
				int state = 1;
				
				seq3123_filter closure = null;
				
				/// <summary>
				/// Holds the element enumerator between MoveNext calls.
				/// </summary>
				System.Collections.IEnumerator var2_filter_elements_qname= null;
				#endregion
			}
			#region Private members
			
			/// <summary>
			/// Input shared by every enumerator that this instance creates.
			/// </summary>
			System.Collections.IEnumerable var1_filter_elements_qname = null;

			#endregion
		}
	}
}
