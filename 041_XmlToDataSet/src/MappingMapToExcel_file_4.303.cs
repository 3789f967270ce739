/*
 * Builds one output element per matching ITR4 record, repeated over sixteen consecutive groups
 * that all read the same input node sequence. The seq3399_join enumerator runs the groups in
 * order. Each group wraps the shared input in its own filter, and for every node the filter yields
 * it creates an element named by var3_create_qname. That element's content comes from a per-group
 * seq class given the group's attribute qname, the shared var5 qname and the node. For the first
 * group, seq3401_filter picks ITR4 elements under the first input node that have a ScheduleDEP,
 * and seq3400_filter keeps those with a SummaryFromDeprSch/PlantMachinerySummary path below it.
 * Every enumerator is a resumable state machine: MoveNext stores its resume point in state, bumps
 * pos and returns true per item, and disposes its inner enumerator when it ends.
 */
using System.Collections;

using Altova;
using Altova.Mapforce;
using Altova.Functions;


namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : TraceProvider
	{
		// sequence <xsl:for-each select="//*[local-name()=&apos;ITR4&apos;]/*[local-name()=&apos;ScheduleDEP&apos;]/*[local-name()=&apos;SummaryFromDeprSch&apos;]/*[local-name()=&apos;PlantMachinerySummary&apos;][normalize-space(*[local-name()=&apos;DeprBlockTot15Percent&apos;]) and *[local-name()=&apos;DeprBlockTot15Percent&apos;] != &apos;&apos;]">
		sealed private partial class seq3399_join : IEnumerable
		{

			sealed private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Runs the sixteen groups one after another and yields one created element per
				/// call. Each group has a start label that checks the shared input, a resume label
				/// reached from its running state (3, 8, 13 … 78) and a close label reached from
				/// its done state (4, 9, 14 … 79). Its next state (6, 11 … 76) points at the
				/// following group's start. The state numbers advance by five per group.
				/// </summary>
				public bool MoveNext()
				{
					// State 0 means finished; while it is non-zero the switch sends control to the
					// label where the previous call stopped.
					while(state != 0)
					{
						switch(state)
						{
							// State 1 is a fresh enumerator: breaking out of the switch falls into
							// the first group's start code below.
							case 1:
								break;
							case 3:
								goto _1;
							case 4:
								goto _2;
							case 6:
								goto _3;
							case 8:
								goto _4;
							case 9:
								goto _5;
							case 11:
								goto _6;
							case 13:
								goto _7;
							case 14:
								goto _8;
							case 16:
								goto _9;
							case 18:
								goto _10;
							case 19:
								goto _11;
							case 21:
								goto _12;
							case 23:
								goto _13;
							case 24:
								goto _14;
							case 26:
								goto _15;
							case 28:
								goto _16;
							case 29:
								goto _17;
							case 31:
								goto _18;
							case 33:
								goto _19;
							case 34:
								goto _20;
							case 36:
								goto _21;
							case 38:
								goto _22;
							case 39:
								goto _23;
							case 41:
								goto _24;
							case 43:
								goto _25;
							case 44:
								goto _26;
							case 46:
								goto _27;
							case 48:
								goto _28;
							case 49:
								goto _29;
							case 51:
								goto _30;
							case 53:
								goto _31;
							case 54:
								goto _32;
							case 56:
								goto _33;
							case 58:
								goto _34;
							case 59:
								goto _35;
							case 61:
								goto _36;
							case 63:
								goto _37;
							case 64:
								goto _38;
							case 66:
								goto _39;
							case 68:
								goto _40;
							case 69:
								goto _41;
							case 71:
								goto _42;
							case 73:
								goto _43;
							case 74:
								goto _44;
							case 76:
								goto _45;
							case 78:
								goto _46;
							case 79:
								goto _47;
							default:
								continue;
						}

					// <xsl:for-each-group>
					state = 3;
					// If the shared input is empty this group produces nothing, and state 6 plus
					// the jump hand over to the second group's start. Since every group tests the
					// same sequence, an empty input walks through all sixteen checks to the final
					// return false.
					if (!Core.Exists(closure.var1_filter_elements_qname)) {
						state = 6;
						goto _3;
					}
					// Each group gets its own filter instance over the same input, so the groups
					// scan it independently rather than sharing a cursor.
					var2_filter = new seq3400_filter(closure.var1_filter_elements_qname).GetEnumerator();
// Resume point for state 3: the call after a yielded element continues pulling from var2_filter
// here.
_1:
					state = 3;
					if (!var2_filter.MoveNext())
					{
						state = 4;
						goto _2;
					}

					// <xsl:for-each>
current = Core.CreateElement(closure.var3_create_qname, new seq3402_seq_(closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var2_filter.Current));
// Leaving state at 3 makes the following MoveNext jump back to _1. A single pos counts elements
// across all groups, so the second group's first element continues the numbering instead of
// restarting at 1.
state = 3;
pos++;
return true;
// Group one is exhausted: its filter is disposed and cleared before control drops into group two,
// so Dispose later finds no live reference to it.
_2:
state = 6;
					// </xsl:for-each>
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					// </xsl:for-each-group>
					// <xsl:for-each-group>
_3:
state = 8;
					// Second group: same emptiness test as the first; on failure state 11 forwards
					// to the third group.
					if (!Core.Exists(closure.var1_filter_elements_qname)) {
						state = 11;
						goto _6;
					}
					// seq3403_filter is the second group's filter; like seq3400_filter it wraps a
					// nested filter over the same input.
					var6_filter = new seq3403_filter(closure.var1_filter_elements_qname).GetEnumerator();
_4:
					state = 8;
					if (!var6_filter.MoveNext())
					{
						state = 9;
						goto _5;
					}

					// <xsl:for-each>
current = Core.CreateElement(closure.var3_create_qname, new seq3405_seq_(closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var6_filter.Current));
state = 8;
pos++;
return true;
_5:
state = 11;
					// </xsl:for-each>
					MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					// </xsl:for-each-group>
					// <xsl:for-each-group>
_6:
state = 13;
					if (!Core.Exists(closure.var1_filter_elements_qname)) {
						state = 16;
						goto _9;
					}
					var8_filter = new seq3406_filter(closure.var1_filter_elements_qname).GetEnumerator();
_7:
					state = 13;
					if (!var8_filter.MoveNext())
					{
						state = 14;
						goto _8;
					}

					// <xsl:for-each>
current = Core.CreateElement(closure.var3_create_qname, new seq3408_seq_(closure.var9_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var8_filter.Current));
state = 13;
pos++;
return true;
_8:
state = 16;
					// </xsl:for-each>
					MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
					// </xsl:for-each-group>
					// <xsl:for-each-group>
_9:
state = 18;
					if (!Core.Exists(closure.var1_filter_elements_qname)) {
						state = 21;
						goto _12;
					}
					// From here on each group matches the ones above except for its filter class,
					// its seq class and its attribute qname.
					var10_filter = new seq3409_filter(closure.var1_filter_elements_qname).GetEnumerator();
_10:
					state = 18;
					if (!var10_filter.MoveNext())
					{
						state = 19;
						goto _11;
					}

					// <xsl:for-each>
current = Core.CreateElement(closure.var3_create_qname, new seq3411_seq_(closure.var11_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var10_filter.Current));
state = 18;
pos++;
return true;
_11:
state = 21;
					// </xsl:for-each>
					MFEnumerator.Dispose(var10_filter);
					var10_filter = null;
					// </xsl:for-each-group>
					// <xsl:for-each-group>
_12:
state = 23;
					if (!Core.Exists(closure.var1_filter_elements_qname)) {
						state = 26;
						goto _15;
					}
					var12_filter = new seq3412_filter(closure.var1_filter_elements_qname).GetEnumerator();
_13:
					state = 23;
					if (!var12_filter.MoveNext())
					{
						state = 24;
						goto _14;
					}

					// <xsl:for-each>
current = Core.CreateElement(closure.var3_create_qname, new seq3414_seq_(closure.var13_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var12_filter.Current));
state = 23;
pos++;
return true;
_14:
state = 26;
					// </xsl:for-each>
					MFEnumerator.Dispose(var12_filter);
					var12_filter = null;
					// </xsl:for-each-group>
					// <xsl:for-each-group>
_15:
state = 28;
					if (!Core.Exists(closure.var1_filter_elements_qname)) {
						state = 31;
						goto _18;
					}
					var14_filter = new seq3415_filter(closure.var1_filter_elements_qname).GetEnumerator();
_16:
					state = 28;
					if (!var14_filter.MoveNext())
					{
						state = 29;
						goto _17;
					}

					// <xsl:for-each>
current = Core.CreateElement(closure.var3_create_qname, new seq3417_seq_(closure.var15_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var14_filter.Current));
state = 28;
pos++;
return true;
_17:
state = 31;
					// </xsl:for-each>
					MFEnumerator.Dispose(var14_filter);
					var14_filter = null;
					// </xsl:for-each-group>
					// <xsl:for-each-group>
_18:
state = 33;
					if (!Core.Exists(closure.var1_filter_elements_qname)) {
						state = 36;
						goto _21;
					}
					var16_filter = new seq3418_filter(closure.var1_filter_elements_qname).GetEnumerator();
_19:
					state = 33;
					if (!var16_filter.MoveNext())
					{
						state = 34;
						goto _20;
					}

					// <xsl:for-each>
current = Core.CreateElement(closure.var3_create_qname, new seq3420_seq_(closure.var17_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var16_filter.Current));
state = 33;
pos++;
return true;
_20:
state = 36;
					// </xsl:for-each>
					MFEnumerator.Dispose(var16_filter);
					var16_filter = null;
					// </xsl:for-each-group>
					// <xsl:for-each-group>
_21:
state = 38;
					if (!Core.Exists(closure.var1_filter_elements_qname)) {
						state = 41;
						goto _24;
					}
					var18_filter = new seq3421_filter(closure.var1_filter_elements_qname).GetEnumerator();
_22:
					state = 38;
					if (!var18_filter.MoveNext())
					{
						state = 39;
						goto _23;
					}

					// <xsl:for-each>
current = Core.CreateElement(closure.var3_create_qname, new seq3423_seq_(closure.var19_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var18_filter.Current));
state = 38;
pos++;
return true;
_23:
state = 41;
					// </xsl:for-each>
					MFEnumerator.Dispose(var18_filter);
					var18_filter = null;
					// </xsl:for-each-group>
					// <xsl:for-each-group>
_24:
state = 43;
					if (!Core.Exists(closure.var1_filter_elements_qname)) {
						state = 46;
						goto _27;
					}
					var20_filter = new seq3424_filter(closure.var1_filter_elements_qname).GetEnumerator();
_25:
					state = 43;
					if (!var20_filter.MoveNext())
					{
						state = 44;
						goto _26;
					}

					// <xsl:for-each>
current = Core.CreateElement(closure.var3_create_qname, new seq3426_seq_(closure.var21_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var20_filter.Current));
state = 43;
pos++;
return true;
_26:
state = 46;
					// </xsl:for-each>
					MFEnumerator.Dispose(var20_filter);
					var20_filter = null;
					// </xsl:for-each-group>
					// <xsl:for-each-group>
_27:
state = 48;
					if (!Core.Exists(closure.var1_filter_elements_qname)) {
						state = 51;
						goto _30;
					}
					var22_filter = new seq3427_filter(closure.var1_filter_elements_qname).GetEnumerator();
_28:
					state = 48;
					if (!var22_filter.MoveNext())
					{
						state = 49;
						goto _29;
					}

					// <xsl:for-each>
current = Core.CreateElement(closure.var3_create_qname, new seq3429_seq_(closure.var23_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var22_filter.Current));
state = 48;
pos++;
return true;
_29:
state = 51;
					// </xsl:for-each>
					MFEnumerator.Dispose(var22_filter);
					var22_filter = null;
					// </xsl:for-each-group>
					// <xsl:for-each-group>
_30:
state = 53;
					if (!Core.Exists(closure.var1_filter_elements_qname)) {
						state = 56;
						goto _33;
					}
					// The state pins the resume point: a caller that stops after an element of
					// this group, at state 53, re-enters at _31 on the next call.
					var24_filter = new seq3430_filter(closure.var1_filter_elements_qname).GetEnumerator();
_31:
					state = 53;
					if (!var24_filter.MoveNext())
					{
						state = 54;
						goto _32;
					}

					// <xsl:for-each>
current = Core.CreateElement(closure.var3_create_qname, new seq3432_seq_(closure.var25_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var24_filter.Current));
state = 53;
pos++;
return true;
_32:
state = 56;
					// </xsl:for-each>
					MFEnumerator.Dispose(var24_filter);
					var24_filter = null;
					// </xsl:for-each-group>
					// <xsl:for-each-group>
_33:
state = 58;
					if (!Core.Exists(closure.var1_filter_elements_qname)) {
						state = 61;
						goto _36;
					}
					var26_filter = new seq3433_filter(closure.var1_filter_elements_qname).GetEnumerator();
_34:
					state = 58;
					if (!var26_filter.MoveNext())
					{
						state = 59;
						goto _35;
					}

					// <xsl:for-each>
current = Core.CreateElement(closure.var3_create_qname, new seq3435_seq_(closure.var27_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var26_filter.Current));
state = 58;
pos++;
return true;
_35:
state = 61;
					// </xsl:for-each>
					MFEnumerator.Dispose(var26_filter);
					var26_filter = null;
					// </xsl:for-each-group>
					// <xsl:for-each-group>
_36:
state = 63;
					if (!Core.Exists(closure.var1_filter_elements_qname)) {
						state = 66;
						goto _39;
					}
					var28_filter = new seq3436_filter(closure.var1_filter_elements_qname).GetEnumerator();
_37:
					state = 63;
					if (!var28_filter.MoveNext())
					{
						state = 64;
						goto _38;
					}

					// <xsl:for-each>
current = Core.CreateElement(closure.var3_create_qname, new seq3438_seq_(closure.var29_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var28_filter.Current));
state = 63;
pos++;
return true;
_38:
state = 66;
					// </xsl:for-each>
					MFEnumerator.Dispose(var28_filter);
					var28_filter = null;
					// </xsl:for-each-group>
					// <xsl:for-each-group>
_39:
state = 68;
					if (!Core.Exists(closure.var1_filter_elements_qname)) {
						state = 71;
						goto _42;
					}
					var30_filter = new seq3439_filter(closure.var1_filter_elements_qname).GetEnumerator();
_40:
					state = 68;
					if (!var30_filter.MoveNext())
					{
						state = 69;
						goto _41;
					}

					// <xsl:for-each>
current = Core.CreateElement(closure.var3_create_qname, new seq3441_seq_(closure.var31_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var30_filter.Current));
state = 68;
pos++;
return true;
_41:
state = 71;
					// </xsl:for-each>
					MFEnumerator.Dispose(var30_filter);
					var30_filter = null;
					// </xsl:for-each-group>
					// <xsl:for-each-group>
_42:
state = 73;
					if (!Core.Exists(closure.var1_filter_elements_qname)) {
						state = 76;
						goto _45;
					}
					var32_filter = new seq3442_filter(closure.var1_filter_elements_qname).GetEnumerator();
_43:
					state = 73;
					if (!var32_filter.MoveNext())
					{
						state = 74;
						goto _44;
					}

					// <xsl:for-each>
current = Core.CreateElement(closure.var3_create_qname, new seq3444_seq_(closure.var33_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var32_filter.Current));
state = 73;
pos++;
return true;
_44:
state = 76;
					// </xsl:for-each>
					MFEnumerator.Dispose(var32_filter);
					var32_filter = null;
					// </xsl:for-each-group>
					// <xsl:for-each-group>
_45:
state = 78;
					// Last group: unlike the others, an empty input returns false directly with
					// state 0, because there is no following group to jump to.
					if (!Core.Exists(closure.var1_filter_elements_qname)) {
						state = 0;
						return false;
					}
					var34_filter = new seq3445_filter(closure.var1_filter_elements_qname).GetEnumerator();
_46:
					state = 78;
					if (!var34_filter.MoveNext())
					{
						state = 79;
						goto _47;
					}

					// <xsl:for-each>
current = Core.CreateElement(closure.var3_create_qname, new seq3446_seq_(closure.var35_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var34_filter.Current));
state = 78;
pos++;
return true;
// After the last group drains, state 0 is set before disposal, so any further MoveNext skips the
// loop and returns false.
_47:
state = 0;
					// </xsl:for-each>
					MFEnumerator.Dispose(var34_filter);
					var34_filter = null;
					// </xsl:for-each-group>
					return false;
					}
					// Reached when MoveNext is called with state already 0, after the sequence has
					// ended.
					return false;
				}
			
				/// <summary>
				/// Releases the filter enumerator field of every group, not only the active one,
				/// and nulls each field so no enumerator stays referenced.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					MFEnumerator.Dispose(var6_filter);
					var6_filter = null;
					MFEnumerator.Dispose(var8_filter);
					var8_filter = null;
					MFEnumerator.Dispose(var10_filter);
					var10_filter = null;
					MFEnumerator.Dispose(var12_filter);
					var12_filter = null;
					MFEnumerator.Dispose(var14_filter);
					var14_filter = null;
					MFEnumerator.Dispose(var16_filter);
					var16_filter = null;
					MFEnumerator.Dispose(var18_filter);
					var18_filter = null;
					MFEnumerator.Dispose(var20_filter);
					var20_filter = null;
					MFEnumerator.Dispose(var22_filter);
					var22_filter = null;
					MFEnumerator.Dispose(var24_filter);
					var24_filter = null;
					MFEnumerator.Dispose(var26_filter);
					var26_filter = null;
					MFEnumerator.Dispose(var28_filter);
					var28_filter = null;
					MFEnumerator.Dispose(var30_filter);
					var30_filter = null;
					MFEnumerator.Dispose(var32_filter);
					var32_filter = null;
					MFEnumerator.Dispose(var34_filter);
					var34_filter = null;
				}
			}
		}
		// filter <xsl:for-each select="//*[local-name()=&apos;ScheduleDEP&apos;]/*[local-name()=&apos;SummaryFromDeprSch&apos;]/*[local-name()=&apos;PlantMachinerySummary&apos;][normalize-space(*[local-name()=&apos;DeprBlockTot15Percent&apos;]) and *[local-name()=&apos;DeprBlockTot15Percent&apos;] != &apos;&apos;]">
		sealed private class seq3400_filter : IEnumerable
		{
			/// <summary>
			/// The node sequence handed down unchanged to seq3401_filter on enumeration.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
		
			/// <summary>
			/// Stores the sequence only; no filtering happens until GetEnumerator and MoveNext are
			/// called.
			/// </summary>
			public seq3400_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Yields the nodes from seq3401_filter whose first ScheduleDEP, then first
			/// SummaryFromDeprSch beneath it, has at least one PlantMachinerySummary. State 1 is
			/// the start, 2 resumes the scan and 3 closes it.
			/// </summary>
			sealed private class Enumerator : IMFEnumerator
			{
				private object current;
				/// <summary>
				/// Count of nodes yielded so far; it is incremented before each true return, so it
				/// is 1 after the first node.
				/// </summary>
				private int pos;
				private seq3400_filter closure;
			
				/// <summary>
				/// Inner enumerator over seq3401_filter, created on the first MoveNext and disposed
				/// when the scan ends.
				/// </summary>
				private IEnumerator var2_filter;
				/// <summary>
				/// Starts at 1 so the first MoveNext builds the inner enumerator; 0 means finished.
				/// </summary>
				private int state = 1;
			
				public Enumerator(seq3400_filter closure)
				{
					this.closure = closure;
				}
			
				public void Reset()
				{
					{ state = 0; pos = 0; };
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
				/// Pulls nodes from the inner enumerator, skipping those that fail the path test,
				/// and returns the first that passes. The next call resumes the same scan at _2.
				/// </summary>
				public bool MoveNext()
				{
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								break;
							case 2:
								goto _2;
							case 3:
								goto _3;
							default:
								continue;
						}

						// if ($PlantMachinerySummaryTable)
						state = 2;
						var2_filter = new seq3401_filter(closure.var1_filter_elements_qname).GetEnumerator();
_2:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto _3;
							}
							// Walks first ScheduleDEP, then first SummaryFromDeprSch, then
							// PlantMachinerySummary under the candidate. Only the first element at
							// each of the two upper steps is examined, so a second ScheduleDEP
							// under the same node is never consulted.
							if (
							// if (exists($PlantMachinerySummaryTable/ancestor::*[local-name()=&apos;ScheduleDEP&apos;]/*[local-name()=&apos;SummaryFromDeprSch&apos;]/*[local-name()=&apos;PlantMachinerySummary&apos;]))
							Core.Exists(Core.FilterElements(Core.CreateQName("PlantMachinerySummary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
							break;
// Candidate rejected: stay in state 2 and try the next node.
state = 2;
// endif
						}
						// The yielded node is the candidate itself, not the PlantMachinerySummary
						// the test found; the seq classes navigate down again from it.
						current = var2_filter.Current;
						pos++;
						return true;
// Inner sequence exhausted: state 0 is set first so later calls return false, then the inner
// enumerator is released.
_3:
					state = 0;
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					// endif
					return false;
					}
					return false;
				}
			
				/// <summary>
				/// Releases the inner enumerator when enumeration is abandoned before the end.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			
			/// <summary>
			/// Each call returns a new enumerator with its own state, so several passes over the
			/// same filter do not interfere.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		// filter $PlantMachinerySummaryTable
		sealed private class seq3401_filter : IEnumerable
		{
			/// <summary>
			/// Input node sequence; only its first item is searched.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
		
			public seq3401_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Yields ITR4 elements found under the first input node that have at least one
			/// ScheduleDEP under them, using the same resumable loop as seq3400_filter.
			/// </summary>
			sealed private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3401_filter closure;
			
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
			
				public Enumerator(seq3401_filter closure)
				{
					this.closure = closure;
				}
			
				public void Reset()
				{
					{ state = 0; pos = 0; };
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
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								break;
							case 2:
								goto _2;
							case 3:
								goto _3;
							default:
								continue;
						}

						// if (exists($PlantMachinerySummaryTable/ancestor::*[local-name()=&apos;ITR4&apos;]/*[local-name()=&apos;ScheduleDEP&apos;]))
						state = 2;
						// Only the first input node is used and any later nodes in the sequence
						// are ignored. The qualified name pairs a local name with a namespace, so
						// an ITR4 element in another namespace does not match.
						var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
_2:
						while (true)
						{
							state = 2;
							if (!var2_filter_elements_qname.MoveNext())
							{
								state = 3;
								goto _3;
							}
							// Keeps the candidate only if a ScheduleDEP in the master namespace
							// exists under it.
							if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
							break;
state = 2;
// endif
						}
						// Returns the ITR4 node and leaves state 2, so the next call continues the
						// same inner enumerator.
						current = var2_filter_elements_qname.Current;
						pos++;
						return true;
_3:
					state = 0;
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
					// endif
					return false;
					}
					return false;
				}
			
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter_elements_qname);
					var2_filter_elements_qname = null;
				}
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		// seq <xsl:for-each select="$PlantMachinerySummaryTable/ancestor::*[local-name()=&apos;ScheduleDEP&apos;]/*[local-name()=&apos;SummaryFromDeprSch&apos;]/*[local-name()=&apos;PlantMachinerySummary&apos;][normalize-space(*[local-name()=&apos;DeprBlockTot15Percent&apos;]) and *[local-name()=&apos;DeprBlockTot15Percent&apos;] != &apos;&apos;]">
		sealed private class seq3402_seq_ : IEnumerable
		{
			/// <summary>
			/// Qualified name yielded first; in the first group this is
			/// var4_create_attribute_qname.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Qualified name yielded second; each group shown passes var5_create_attribute_qname
			/// here.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			/// <summary>
			/// The node from the filter, used as the starting point for reading the depreciation
			/// value.
			/// </summary>
			private IMFNode var3_current;
		
			public seq3402_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			/// <summary>
			/// Yields exactly three items in fixed order: the two qnames, then the formatted
			/// number. It holds no inner enumerator, so Dispose has nothing to release.
			/// </summary>
			sealed private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3402_seq_ closure;
			
				private int state = 1;
			
				public Enumerator(seq3402_seq_ closure)
				{
					this.closure = closure;
				}
			
				public void Reset()
				{
					{ state = 0; pos = 0; };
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
					while(state != 0)
					{
						switch(state)
						{
							// First item: the first attribute qname.
							case 1:
								state = 2;
								// <xsl:with-param name="param_6" select="$create_attribute_qname"/>
								current = closure.var1_create_attribute_qname; pos++;
								return true;
							// Second item: the shared attribute qname.
							case 2:
								state = 3;
								// <xsl:with-param name="param_8" select="$create_attribute_qname"/>
								current = closure.var2_create_attribute_qname; pos++;
								return true;
							// Third item: reads the text of the first DeprBlockTot15Percent under
							// the node's first
							// ScheduleDEP/SummaryFromDeprSch/PlantMachinerySummary. It parses that
							// text as a decimal, converts it to integer, to unsigned long, back to
							// decimal, to double, then to a string. The integer step leaves no
							// fraction in the result; per the comment's '#' format, '25000' comes
							// out as '25000'. The value is computed only when this third item is
							// requested.
							case 3:
								state = 0;
								// <xsl:with-param name="param_10" select="format-number(xs:double(xs:unsignedInteger(xs:integer(xs:decimal(xs:string(*[local-name()=&apos;DeprBlockTot15Percent&apos;]))))), &apos;#&apos;)"/>
								current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DeprBlockTot15Percent", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinerySummary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/master"),closure.var3_current)))))))))))))));
								pos++;
								return true;
						}
					}
					// After the third item state is 0, so the loop is skipped and false ends the
					// sequence.
					return false;
				}
			
				public void Dispose()
				{
				}
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		// filter <xsl:for-each select="$PlantMachinerySummaryTable/ancestor::*[local-name()=&apos;ScheduleDEP&apos;]/*[local-name()=&apos;SummaryFromDeprSch&apos;]/*[local-name()=&apos;PlantMachinerySummary&apos;][normalize-space(*[local-name()=&apos;DeprBlockTot15Percent&apos;]) and *[local-name()=&apos;DeprBlockTot15Percent&apos;] != &apos;&apos;]">
		sealed private class seq3403_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence passed unchanged to seq3404_filter.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
		
			public seq3403_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Same scan as seq3400_filter's enumerator, applied to nodes from seq3404_filter: a
			/// node is yielded only if its ScheduleDEP/SummaryFromDeprSch path has a
			/// PlantMachinerySummary.
			/// </summary>
			sealed private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private seq3403_filter closure;
			
				private IEnumerator var2_filter;
				private int state = 1;
			
				public Enumerator(seq3403_filter closure)
				{
					this.closure = closure;
				}
			
				public void Reset()
				{
					{ state = 0; pos = 0; };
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
					while(state != 0)
					{
						switch(state)
						{
							case 1:
								break;
							case 2:
								goto _2;
							case 3:
								goto _3;
							default:
								continue;
						}

						// if ($PlantMachinerySummaryTable)
						state = 2;
						// The inner sequence here is seq3404_filter, the second group's own
						// selection over the shared input.
						var2_filter = new seq3404_filter(closure.var1_filter_elements_qname).GetEnumerator();
_2:
						while (true)
						{
							state = 2;
							if (!var2_filter.MoveNext())
							{
								state = 3;
								goto _3;
							}
							// Same path test as seq3400_filter, written out separately, so
							// changing one filter's condition does not change the other's.
							if (
							// if (exists($PlantMachinerySummaryTable/ancestor::*[local-name()=&apos;ScheduleDEP&apos;]/*[local-name()=&apos;SummaryFromDeprSch&apos;]/*[local-name()=&apos;PlantMachinerySummary&apos;]))
							Core.Exists(Core.FilterElements(Core.CreateQName("PlantMachinerySummary", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("SummaryFromDeprSch", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDEP", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
							break;
state = 2;
// endif
						}
						// Yields the candidate node; the group's seq class then reads the
						// depreciation value beneath it.
						current = var2_filter.Current;
						pos++;
						return true;
_3:
					state = 0;
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
					// endif
					return false;
					}
					return false;
				}
			
				public void Dispose()
				{
					MFEnumerator.Dispose(var2_filter);
					var2_filter = null;
				}
			}
			
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
		// filter $PlantMachinerySummaryTable
		sealed private partial class seq3404_filter : IEnumerable
		{
			/// <summary>
			/// Input sequence captured for the enumerator, in the same role as in seq3401_filter.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
		
			public seq3404_filter(IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			sealed private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Last yielded node; it only has meaning after MoveNext returned true.
				/// </summary>
				private object current;
				private int pos;
				private seq3404_filter closure;
			
				/// <summary>
				/// Enumerator over the element search, held between calls so scanning resumes where
				/// it left off.
				/// </summary>
				private IEnumerator var2_filter_elements_qname;
				/// <summary>
				/// 1 marks a fresh enumerator; 0 marks a finished one.
				/// </summary>
				private int state = 1;
			
				public Enumerator(seq3404_filter closure)
				{
					this.closure = closure;
				}
			
				public void Reset()
				{
					{ state = 0; pos = 0; };
				}
			
				public int Position
				{
					get { return pos; }
				}
			
				public object Current
				{
					get { return current; }
				}
			
			}
			
			/// <summary>
			/// Returns a fresh enumerator per call, starting in state 1.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
		}
	}
}
