/*
 * Builds a sequence of output elements from filtered XML input. seq331_join runs fourteen stages
 * in a fixed order, and each stage is gated by whether its source sequence passes Core.Exists. For
 * each node a stage's filter yields, the stage emits one element under a shared QName, with
 * content from that stage's seq_ sequence, which pairs the stage's attribute node with a second
 * shared QName and the node. Stage one's filter is a chain: seq332_filter draws from
 * seq333_filter, which draws from seq334_filter, and each layer keeps only nodes that have a
 * deeper part of the ScheduleVIA, DeductUndChapVIA, Section80G path. Each MoveNext in this file is
 * a switch-driven state machine in which state 0 means finished, and Current and Position change
 * only on a true return.
 */
namespace XmlToDataSet
{
    using System.Collections;
    using Altova.Types;
    using Altova.Mapforce;
    using Altova.Functions;

    public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
	{
		private partial class seq330_seq_ : IEnumerable
		{
			private partial class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Starting from state 1, yields one value per call: first the var1 attribute node,
				/// then the var2 attribute node, then the literal string "TotalDed". The next call
				/// finds state 0, skips the loop and returns false.
				/// </summary>
				public bool MoveNext()
				{
					// Each of cases 1 to 3 returns on its first pass, so a call that starts in one
					// of them never loops twice.
					while(state != 0) 
					{
						switch (state)
						{
							case 1 : 
								state = 2;
								this.current = this.closure.var1_create_attribute_qname;
								// pos grows with every value returned, so after the third call
								// Position reads 3.
								this.pos = this.pos + 1;
								return true;
							case 2 : 
								state = 3;
								this.current = this.closure.var2_create_attribute_qname;
								this.pos = this.pos + 1;
								return true;
							case 3 : 
								// Setting state to 0 before handing back the last value is what
								// makes the following call fall straight through to return false.
								state = 0;
								this.current = ((string) "TotalDed");
								this.pos = this.pos + 1;
								return true;
						}
					}
					return false;
				}
				
				/// <summary>
				/// This enumerator holds no inner enumerators, so there is nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}

		/// <summary>
		/// Holds the inputs for the fourteen-stage join. Its enumerator reads them through its
		/// closure field, so each GetEnumerator call gets independent progress over the same shared
		/// inputs.
		/// </summary>
		private class seq331_join : IEnumerable
		{
			/// <summary>
			/// Source sequence that every stage tests with Core.Exists and hands, unchanged, to its
			/// own stage filter. Each stage works from this sequence separately rather than sharing
			/// one pass over it.
			/// </summary>
			private IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// Name given to Core.CreateElement for every emitted element, so all fourteen stages
			/// produce elements with the same name.
			/// </summary>
			private QName var3_create_qname;
			/// <summary>
			/// Attribute node for stage one. Each of the fourteen attribute fields belongs to
			/// exactly one stage, in the order var4, var7, var9 and so on through var31.
			/// </summary>
			private IMFNode var4_create_attribute_qname;
			/// <summary>
			/// Second QName, passed unchanged into every stage's content sequence alongside that
			/// stage's attribute node.
			/// </summary>
			private QName var5_create_qname;
			private IMFNode var7_create_attribute_qname;
			private IMFNode var9_create_attribute_qname;
			private IMFNode var11_create_attribute_qname;
			private IMFNode var13_create_attribute_qname;
			private IMFNode var15_create_attribute_qname;
			private IMFNode var17_create_attribute_qname;
			private IMFNode var19_create_attribute_qname;
			private IMFNode var21_create_attribute_qname;
			private IMFNode var23_create_attribute_qname;
			private IMFNode var25_create_attribute_qname;
			private IMFNode var27_create_attribute_qname;
			private IMFNode var29_create_attribute_qname;
			private IMFNode var31_create_attribute_qname;
			/// <summary>
			/// The constructor only stores references; no filtering or element creation happens
			/// until an enumerator is advanced.
			/// </summary>
			public seq331_join(
				IEnumerable var1_filter_elements_qname,
				QName var3_create_qname,
				IMFNode var4_create_attribute_qname,
				QName var5_create_qname,
				IMFNode var7_create_attribute_qname,
				IMFNode var9_create_attribute_qname,
				IMFNode var11_create_attribute_qname,
				IMFNode var13_create_attribute_qname,
				IMFNode var15_create_attribute_qname,
				IMFNode var17_create_attribute_qname,
				IMFNode var19_create_attribute_qname,
				IMFNode var21_create_attribute_qname,
				IMFNode var23_create_attribute_qname,
				IMFNode var25_create_attribute_qname,
				IMFNode var27_create_attribute_qname,
				IMFNode var29_create_attribute_qname,
				IMFNode var31_create_attribute_qname
			)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_qname = var5_create_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
				this.var25_create_attribute_qname = var25_create_attribute_qname;
				this.var27_create_attribute_qname = var27_create_attribute_qname;
				this.var29_create_attribute_qname = var29_create_attribute_qname;
				this.var31_create_attribute_qname = var31_create_attribute_qname;
			}
			public IEnumerator GetEnumerator()
			{
				// Each call returns a fresh enumerator at state 1, so separate enumerations do not
				// share progress.
				return new MappingMapToExcel_file_5.seq331_join.Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				/// <summary>
				/// Element produced by the last MoveNext that returned true.
				/// </summary>
				private object current;
				/// <summary>
				/// Running count of elements yielded across all stages; it keeps counting past
				/// stage boundaries instead of restarting per stage.
				/// </summary>
				private int pos;
				private MappingMapToExcel_file_5.seq331_join closure;
				/// <summary>
				/// Per-stage filter enumerators, one field per stage. Each is opened when its stage
				/// starts and disposed and cleared when its stage ends, so at most one of them is
				/// open at a time.
				/// </summary>
				private IEnumerator var2_filter;
				private IEnumerator var6_filter;
				private IEnumerator var8_filter;
				private IEnumerator var10_filter;
				private IEnumerator var12_filter;
				private IEnumerator var14_filter;
				private IEnumerator var16_filter;
				private IEnumerator var18_filter;
				private IEnumerator var20_filter;
				private IEnumerator var22_filter;
				private IEnumerator var24_filter;
				private IEnumerator var26_filter;
				private IEnumerator var28_filter;
				private IEnumerator var30_filter;
				/// <summary>
				/// 1 is the start state of stage one; 0 means finished.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq331_join closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					// Moving to state 0 puts the enumerator in its finished state, so MoveNext
					// afterwards returns false rather than starting over.
					this.state = 0;
					pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// Each stage has a start state s (1, 6, 11, up to 66). Case s sets state s+2 and
				/// opens the filter, or jumps to s+5 when the source fails Core.Exists. Case s+2
				/// yields one element per filter item and moves to s+3 when the filter runs out.
				/// Case s+3 disposes the filter and moves to s+5, the next stage's start. For stage
				/// one with two kept nodes the path is 1, 3 (yield), 3 (yield), 3, 4, 6. The break
				/// statements re-enter the while loop, so a single call can cross several empty or
				/// skipped stages before it yields.
				/// </summary>
				public bool MoveNext()
				{
					while(this.state != 0) 
					{
						switch (this.state)
						{
							case 1 : 
								// The yield state is set before the check so the normal path needs
								// no further assignment; the check overrides it only when the
								// stage is skipped.
								this.state = 3;
								// When the source fails Core.Exists, the stage's filter is never
								// built, and the break resumes the loop at state 6.
								if(!Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.state = 6;
									break;
								}
								// The enumerator is kept in a field so that the next call resumes
								// the same filter instead of rebuilding it.
								this.var2_filter = new MappingMapToExcel_file_5.seq332_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 3 : 
								if(!this.var2_filter.MoveNext())
								{
									this.state = 4;
									break;
								}
								// Each kept node becomes one element named var3, with content
								// combining stage one's attribute node, var5 and the node itself.
								// Returning here leaves state at 3, so the next call pulls the
								// next filter item.
								this.current = Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_5.seq335_seq_(this.closure.var4_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var2_filter.Current));
								this.pos = this.pos + 1;
								return true;
							case 4 : 
								this.state = 6;
								// Releasing the exhausted filter before moving on leaves Dispose
								// nothing to do for stage one.
								MFEnumerator.Dispose(this.var2_filter);
								var2_filter = null;
								break;
							case 6 : 
								// Stage two repeats the same pattern with seq336_filter and var7.
								// Later stages differ only in their filter class, content sequence
								// class and attribute field.
								this.state = 8;
								if(!Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.state = 11;
									break;
								}
								this.var6_filter = new MappingMapToExcel_file_5.seq336_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 8 : 
								if(!this.var6_filter.MoveNext())
								{
									this.state = 9;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_5.seq339_seq_(this.closure.var7_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var6_filter.Current));
								this.pos = this.pos + 1;
								return true;
							case 9 : 
								this.state = 11;
								MFEnumerator.Dispose(this.var6_filter);
								var6_filter = null;
								break;
							case 11 : 
								this.state = 13;
								if(!Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.state = 16;
									break;
								}
								this.var8_filter = new MappingMapToExcel_file_5.seq340_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 13 : 
								if(!this.var8_filter.MoveNext())
								{
									this.state = 14;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_5.seq343_seq_(this.closure.var9_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var8_filter.Current));
								this.pos = this.pos + 1;
								return true;
							case 14 : 
								this.state = 16;
								MFEnumerator.Dispose(this.var8_filter);
								var8_filter = null;
								break;
							case 16 : 
								this.state = 18;
								if(!Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.state = 21;
									break;
								}
								this.var10_filter = new MappingMapToExcel_file_5.seq344_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 18 : 
								if(!this.var10_filter.MoveNext())
								{
									this.state = 19;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_5.seq347_seq_(this.closure.var11_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var10_filter.Current));
								this.pos = this.pos + 1;
								return true;
							case 19 : 
								this.state = 21;
								MFEnumerator.Dispose(this.var10_filter);
								var10_filter = null;
								break;
							case 21 : 
								this.state = 23;
								if(!Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.state = 26;
									break;
								}
								this.var12_filter = new MappingMapToExcel_file_5.seq348_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 23 : 
								if(!this.var12_filter.MoveNext())
								{
									this.state = 24;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_5.seq351_seq_(this.closure.var13_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var12_filter.Current));
								this.pos = this.pos + 1;
								return true;
							case 24 : 
								this.state = 26;
								MFEnumerator.Dispose(this.var12_filter);
								var12_filter = null;
								break;
							case 26 : 
								this.state = 28;
								if(!Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.state = 31;
									break;
								}
								this.var14_filter = new MappingMapToExcel_file_5.seq352_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 28 : 
								if(!this.var14_filter.MoveNext())
								{
									this.state = 29;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_5.seq355_seq_(this.closure.var15_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var14_filter.Current));
								this.pos = this.pos + 1;
								return true;
							case 29 : 
								this.state = 31;
								MFEnumerator.Dispose(this.var14_filter);
								var14_filter = null;
								break;
							case 31 : 
								this.state = 33;
								if(!Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.state = 36;
									break;
								}
								this.var16_filter = new MappingMapToExcel_file_5.seq356_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 33 : 
								if(!this.var16_filter.MoveNext())
								{
									this.state = 34;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_5.seq359_seq_(this.closure.var17_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var16_filter.Current));
								this.pos = this.pos + 1;
								return true;
							case 34 : 
								this.state = 36;
								MFEnumerator.Dispose(this.var16_filter);
								var16_filter = null;
								break;
							case 36 : 
								this.state = 38;
								if(!Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.state = 41;
									break;
								}
								this.var18_filter = new MappingMapToExcel_file_5.seq360_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 38 : 
								if(!this.var18_filter.MoveNext())
								{
									this.state = 39;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_5.seq363_seq_(this.closure.var19_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var18_filter.Current));
								this.pos = this.pos + 1;
								return true;
							case 39 : 
								this.state = 41;
								MFEnumerator.Dispose(this.var18_filter);
								var18_filter = null;
								break;
							case 41 : 
								this.state = 43;
								if(!Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.state = 46;
									break;
								}
								this.var20_filter = new MappingMapToExcel_file_5.seq364_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 43 : 
								if(!this.var20_filter.MoveNext())
								{
									this.state = 44;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_5.seq367_seq_(this.closure.var21_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var20_filter.Current));
								this.pos = this.pos + 1;
								return true;
							case 44 : 
								this.state = 46;
								MFEnumerator.Dispose(this.var20_filter);
								var20_filter = null;
								break;
							case 46 : 
								this.state = 48;
								if(!Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.state = 51;
									break;
								}
								this.var22_filter = new MappingMapToExcel_file_5.seq368_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 48 : 
								if(!this.var22_filter.MoveNext())
								{
									this.state = 49;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_5.seq371_seq_(this.closure.var23_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var22_filter.Current));
								this.pos = this.pos + 1;
								return true;
							case 49 : 
								this.state = 51;
								MFEnumerator.Dispose(this.var22_filter);
								var22_filter = null;
								break;
							case 51 : 
								this.state = 53;
								if(!Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.state = 56;
									break;
								}
								this.var24_filter = new MappingMapToExcel_file_5.seq372_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 53 : 
								if(!this.var24_filter.MoveNext())
								{
									this.state = 54;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_5.seq375_seq_(this.closure.var25_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var24_filter.Current));
								this.pos = this.pos + 1;
								return true;
							case 54 : 
								this.state = 56;
								MFEnumerator.Dispose(this.var24_filter);
								var24_filter = null;
								break;
							case 56 : 
								this.state = 58;
								if(!Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.state = 61;
									break;
								}
								this.var26_filter = new MappingMapToExcel_file_5.seq376_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 58 : 
								if(!this.var26_filter.MoveNext())
								{
									this.state = 59;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_5.seq379_seq_(this.closure.var27_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var26_filter.Current));
								this.pos = this.pos + 1;
								return true;
							case 59 : 
								this.state = 61;
								MFEnumerator.Dispose(this.var26_filter);
								var26_filter = null;
								break;
							case 61 : 
								this.state = 63;
								if(!Core.Exists(this.closure.var1_filter_elements_qname))
								{
									this.state = 66;
									break;
								}
								this.var28_filter = new MappingMapToExcel_file_5.seq380_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 63 : 
								if(!this.var28_filter.MoveNext())
								{
									this.state = 64;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_5.seq383_seq_(this.closure.var29_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var28_filter.Current));
								this.pos = this.pos + 1;
								return true;
							case 64 : 
								this.state = 66;
								MFEnumerator.Dispose(this.var28_filter);
								var28_filter = null;
								break;
							case 66 : 
								// Last stage: its state is still set to the yield state first, as
								// in the earlier stages.
								this.state = 68;
								if(!Core.Exists(this.closure.var1_filter_elements_qname))
								{
									// There is no following stage, so a failed check ends the
									// enumeration here with state 0 instead of jumping forward.
									this.state = 0;
									return false;
								}
								this.var30_filter = new MappingMapToExcel_file_5.seq384_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 68 : 
								if(!this.var30_filter.MoveNext())
								{
									this.state = 69;
									break;
								}
								this.current = Core.CreateElement(this.closure.var3_create_qname, new MappingMapToExcel_file_5.seq387_seq_(this.closure.var31_create_attribute_qname, this.closure.var5_create_qname, (IMFNode) this.var30_filter.Current));
								this.pos = this.pos + 1;
								return true;
							case 69 : 
								// After the last filter runs out, the enumerator disposes it and
								// finishes; state 0 makes every later call return false.
								this.state = 0;
								MFEnumerator.Dispose(this.var30_filter);
								var30_filter = null;
								return false;
							// Any state not listed returns false and leaves state as it is, so
							// later calls land here again.
							default : 
								return false;
						}
					}
					// Reached only when MoveNext is called with state already 0.
					return false;
				}
				
				/// <summary>
				/// Goes over all fourteen filter fields. Fields from finished stages were already
				/// cleared, so this matters when the caller stops partway through a stage and that
				/// stage's filter is still open.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
					MFEnumerator.Dispose(this.var6_filter);
					this.var6_filter = null;
					MFEnumerator.Dispose(this.var8_filter);
					this.var8_filter = null;
					MFEnumerator.Dispose(this.var10_filter);
					this.var10_filter = null;
					MFEnumerator.Dispose(this.var12_filter);
					this.var12_filter = null;
					MFEnumerator.Dispose(this.var14_filter);
					this.var14_filter = null;
					MFEnumerator.Dispose(this.var16_filter);
					this.var16_filter = null;
					MFEnumerator.Dispose(this.var18_filter);
					this.var18_filter = null;
					MFEnumerator.Dispose(this.var20_filter);
					this.var20_filter = null;
					MFEnumerator.Dispose(this.var22_filter);
					this.var22_filter = null;
					MFEnumerator.Dispose(this.var24_filter);
					this.var24_filter = null;
					MFEnumerator.Dispose(this.var26_filter);
					this.var26_filter = null;
					MFEnumerator.Dispose(this.var28_filter);
					this.var28_filter = null;
					MFEnumerator.Dispose(this.var30_filter);
					this.var30_filter = null;
				}
			}
		}

		/// <summary>
		/// Stage one's filter keeps only the nodes from seq333_filter that have a Section80G child
		/// under the first DeductUndChapVIA under the first ScheduleVIA.
		/// </summary>
		private class seq332_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq332_filter(
				IEnumerable var1_filter_elements_qname
			)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq332_filter.Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq332_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq332_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				/// <summary>
				/// The first call opens seq333_filter over the source. Later calls pull items until
				/// one passes the path test; rejected items break back into the loop without
				/// returning.
				/// </summary>
				public bool MoveNext()
				{
					while(this.state != 0) 
					{
						switch (this.state)
						{
							case 1 : 
								this.state = 2;
								this.var2_filter = new MappingMapToExcel_file_5.seq333_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2 : 
								if(!this.var2_filter.MoveNext())
								{
									this.state = 3;
									break;
								}
								// Only the first ScheduleVIA child and, under it, the first
								// DeductUndChapVIA child are inspected, and then any Section80G
								// child counts. An item with
								// ScheduleVIA/DeductUndChapVIA/Section80G passes. An item whose
								// only Section80G sits under its second ScheduleVIA fails.
								if(Core.Exists(Core.FilterElements(Core.CreateQName("Section80G", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) this.var2_filter.Current)))))))
								{
									// The item itself is yielded, not the Section80G node it was
									// tested on.
									this.current = this.var2_filter.Current;
									this.pos = this.pos + 1;
									return true;
								}
								// State stays 2, so the while loop fetches the next inner item
								// within the same call.
								break;
							case 3 : 
								// Once the inner filter is exhausted, it is disposed and the
								// enumerator finishes; further calls return false.
								this.state = 0;
								MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
							default : 
								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner seq333_filter enumerator when enumeration stops before
				/// exhaustion.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Middle layer of stage one's chain: passes on the seq334_filter items whose first
		/// ScheduleVIA child has at least one DeductUndChapVIA child.
		/// </summary>
		private class seq333_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq333_filter(
				IEnumerable var1_filter_elements_qname
			)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq333_filter.Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq333_filter closure;
				private IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq333_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				public bool MoveNext()
				{
					while(this.state != 0) 
					{
						switch (this.state)
						{
							case 1 : 
								this.state = 2;
								// The inner filter is opened lazily on the first MoveNext, not
								// when the enumerator is constructed.
								this.var2_filter = new MappingMapToExcel_file_5.seq334_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 2 : 
								if(!this.var2_filter.MoveNext())
								{
									this.state = 3;
									break;
								}
								// Only the first ScheduleVIA child is examined. A DeductUndChapVIA
								// under any later ScheduleVIA does not make the item pass.
								if(Core.Exists(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) this.var2_filter.Current)))))
								{
									this.current = this.var2_filter.Current;
									this.pos = this.pos + 1;
									return true;
								}
								// A rejected item keeps state 2, and the loop moves on to the next
								// inner item.
								break;
							case 3 : 
								// The exhausted inner enumerator is disposed and cleared before
								// the enumerator reports the end.
								this.state = 0;
								MFEnumerator.Dispose(this.var2_filter);
								this.var2_filter = null;
								return false;
							default : 
								return false;
						}
					}
					return false;
				}
				
				/// <summary>
				/// Releases the inner seq334_filter enumerator if the caller stops early.
				/// </summary>
				public void Dispose()
				{
					MFEnumerator.Dispose(this.var2_filter);
					this.var2_filter = null;
				}
			}
		}

		/// <summary>
		/// Innermost layer: reads the ITR5 children of the source's first item and keeps those that
		/// have at least one ScheduleVIA child. Items of the source after the first are never
		/// looked at.
		/// </summary>
		private class seq334_filter : IEnumerable
		{
			private IEnumerable var1_filter_elements_qname;
			public seq334_filter(
				IEnumerable var1_filter_elements_qname
			)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_5.seq334_filter.Enumerator(this);
			}
			
			private class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq334_filter closure;
				private IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq334_filter closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
				public bool MoveNext()
				{
					while(this.state != 0) 
					{
						switch (this.state)
						{
							case 1 : 
								this.state = 2;
								// Core.First narrows the source to a single node before its ITR5
								// children are taken. ITR5 is matched in a different namespace
								// from the nested names that the outer layers check.
								this.var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode) Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
								break;
							case 2 : 
								if(!this.var2_filter_elements_qname.MoveNext())
								{
									this.state = 3;
									break;
								}
								// A ScheduleVIA child anywhere among the ITR5 node's children is
								// enough for the node to be kept.
								if(Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) this.var2_filter_elements_qname.Current)))
								{
									// The ITR5 node itself is yielded, and the outer layers
									// navigate down from it.
									this.current = this.var2_filter_elements_qname.Current;
									this.pos = this.pos + 1;
									return true;
								}
								break;
							case 3 : 
								// After the child enumerator runs out, it is disposed and the
								// state becomes 0, so later calls return false.
								this.state = 0;
								MFEnumerator.Dispose(this.var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								return false;
							default : 
								return false;
						}
					}
					return false;
				}
				
				public void Dispose()
				{
					// Releases the ITR5 child enumerator when enumeration ends before exhaustion.
					MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
				}
			}
		}

		private partial class seq335_seq_ : IEnumerable
		{
			/// <summary>
			/// Attribute node for one emitted element; seq331_join passes in its stage one field
			/// here.
			/// </summary>
			private IMFNode var1_create_attribute_qname;
			/// <summary>
			/// The shared second QName from seq331_join.
			/// </summary>
			private QName var2_create_qname;
			/// <summary>
			/// The node kept by stage one's filter, from which this element's content is built.
			/// </summary>
			private IMFNode var3_current;
			/// <summary>
			/// Stores the three values for one element's content; they are read later through the
			/// enumerator's closure.
			/// </summary>
			public seq335_seq_(
				IMFNode var1_create_attribute_qname,
				QName var2_create_qname,
				IMFNode var3_current
			)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public IEnumerator GetEnumerator()
			{
				// Each call returns a fresh enumerator at state 1 over the same stored values.
				return new MappingMapToExcel_file_5.seq335_seq_.Enumerator(this);
			}
			
			private partial class Enumerator : IMFEnumerator
			{
				private object current;
				private int pos;
				private MappingMapToExcel_file_5.seq335_seq_ closure;
				/// <summary>
				/// 1 is the start state; as elsewhere in this file, 0 means finished.
				/// </summary>
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_5.seq335_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset()
				{
					// Reset moves to the finished state 0 rather than back to the start state 1.
					this.state = 0;
					this.pos = 0;
				}
				public int Position
				{
					get
					{
						return this.pos;
					}
				}
				public object Current
				{
					get
					{
						return this.current;
					}
				}
			}
		}
	}
}
