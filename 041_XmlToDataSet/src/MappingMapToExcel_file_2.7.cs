/*
 * Builds a lazy sequence of XML elements by running a fixed chain of stages over one source node
 * sequence. The outer enumerator is a state machine. Each stage checks that the source has an item
 * and then opens an inner enumerator. That inner enumerator is either the ITR2 child elements of
 * the first source item or a seqNN_filter sequence. The stage emits one element per inner item,
 * with content from a matching seqNN_seq_ object, and then disposes the inner enumerator before
 * the next stage starts. The seq33_seq_ and seq34_seq_ content enumerators yield three items:
 * attribute nodes first, then a text value taken from the matched node's Form_ITR2 child.
 */
using System;
using Altova.Mapforce;
using System.Collections;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_2 : global::Altova.TraceProvider {
		
		private partial class seq32_join : System.Collections.IEnumerable
		{
			
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				/// <summary>
				/// Reports whether the closure's source sequence has any item. Every stage calls it
				/// again before opening its enumerator, so with an empty source each stage skips
				/// straight to the next one.
				/// </summary>
				private bool SourceExists()
				{
					return Altova.Functions.Core.Exists(this.closure.var1_filter_elements_qname);
				}
				
				/// <summary>
				/// Uses only the first item of the source sequence, cast to IMFNode, and enumerates
				/// its child elements named ITR2 in the ITR2 namespace; later items of the source
				/// are never visited. Every caller runs it only after SourceExists has returned
				/// true.
				/// </summary>
				private System.Collections.IEnumerator FilterItr2Elements()
				{
					return Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
				}
				
				/// <summary>
				/// Wraps the given content in a new element named by closure.var3_create_qname,
				/// stores it as current and advances pos, so pos counts the elements emitted so
				/// far. Returning true lets each emit branch of MoveNext finish in one statement.
				/// </summary>
				private bool Emit(System.Collections.IEnumerable content)
				{
					this.current = Altova.Functions.Core.CreateElement(this.closure.var3_create_qname, content);
					this.pos++;
					return (true);
				}
				
				/// <summary>
				/// Each stage uses three states: an open state (1, 6, 11, … 96), an emit state (3,
				/// 8, 13, … 98) and a close state (4, 9, 14, … 99). The open state sets the emit
				/// state before it checks the source, so the skip branch only has to overwrite it.
				/// The emit state returns once per inner item and leaves the state unchanged, so
				/// the next call resumes in the same place. Example: with an empty source a run
				/// starting at 1 moves 1, 6, 11 … 96, then sets 0 and returns false without
				/// yielding anything.
				/// </summary>
				public bool MoveNext()
				{
					// Loops over the transitions that yield nothing (open, skip, close) until some
					// case returns. Once state is 0 the loop is not entered, and every later call
					// returns false.
					while (this.state != 0)
					{
						switch (this.state)
						{
							case 1:
								// The emit state is written first, so that an empty source can
								// replace it with the next stage's open state.
								this.state = 3;
								if (!this.SourceExists())
								{
									// Source is empty: jump to the next stage's open state without
									// creating an enumerator, so cases 3 and 4 are never reached
									// for this stage.
									this.state = 6;
									break;
								}
								// Kept in a field rather than a local because MoveNext returns in
								// the middle of the iteration and must resume in case 3 on the
								// next call.
								this.var2_filter_elements_qname = this.FilterItr2Elements();
								break;
							case 3:
								// One output element per ITR2 element. Its content is a seq33_seq_
								// built from two shared attribute nodes and the current ITR2 node.
								// The state stays 3, so the next call advances the same inner
								// enumerator.
								if (this.var2_filter_elements_qname.MoveNext())
									return this.Emit(new MappingMapToExcel_file_2.seq33_seq_(this.closure.var4_create_attribute_qname, this.closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)this.var2_filter_elements_qname.Current));
								// Inner enumerator is exhausted: move to the close state, which
								// releases it on the next loop pass.
								this.state = 4;
								break;
							case 4:
								this.state = 6;
								// Released here, and the field is nulled right after, so the outer
								// Dispose does not release this enumerator a second time.
								Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
								this.var2_filter_elements_qname = null;
								break;
							
							// Second stage follows the same pattern as the first, over a fresh
							// enumeration of the same ITR2 elements.
							case 6:
								this.state = 8;
								if (!this.SourceExists())
								{
									this.state = 11;
									break;
								}
								this.var6_filter_elements_qname = this.FilterItr2Elements();
								break;
							case 8:
								if (this.var6_filter_elements_qname.MoveNext())
									return this.Emit(new MappingMapToExcel_file_2.seq34_seq_(this.closure.var7_create_attribute_qname, this.closure.var8_create_qname, (Altova.Mapforce.IMFNode)this.var6_filter_elements_qname.Current));
								this.state = 9;
								break;
							case 9:
								this.state = 11;
								Altova.Mapforce.MFEnumerator.Dispose(this.var6_filter_elements_qname);
								this.var6_filter_elements_qname = null;
								break;
							
							case 11:
								this.state = 13;
								if (!this.SourceExists())
								{
									this.state = 16;
									break;
								}
								// Filter stages hand the whole source sequence to seq35_filter,
								// not just the ITR2 children of its first item. Which items come
								// through is decided by that filter's own enumerator.
								this.var9_filter = new MappingMapToExcel_file_2.seq35_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 13:
								if (this.var9_filter.MoveNext())
									return this.Emit(new MappingMapToExcel_file_2.seq36_seq_(this.closure.var10_create_attribute_qname, this.closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)this.var9_filter.Current));
								this.state = 14;
								break;
							case 14:
								this.state = 16;
								Altova.Mapforce.MFEnumerator.Dispose(this.var9_filter);
								this.var9_filter = null;
								break;
							
							case 16:
								this.state = 18;
								if (!this.SourceExists())
								{
									this.state = 21;
									break;
								}
								// Same filter-stage pattern, with seq37_filter choosing the items
								// and seq38_seq_ building each element's content.
								this.var11_filter = new MappingMapToExcel_file_2.seq37_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 18:
								if (this.var11_filter.MoveNext())
									return this.Emit(new MappingMapToExcel_file_2.seq38_seq_(this.closure.var12_create_attribute_qname, this.closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)this.var11_filter.Current));
								this.state = 19;
								break;
							case 19:
								this.state = 21;
								Altova.Mapforce.MFEnumerator.Dispose(this.var11_filter);
								this.var11_filter = null;
								break;
							
							case 21:
								this.state = 23;
								if (!this.SourceExists())
								{
									this.state = 26;
									break;
								}
								// Back to ITR2 child elements: this stage emits one element per
								// ITR2 element, with seq39_seq_ content.
								this.var13_filter_elements_qname = this.FilterItr2Elements();
								break;
							case 23:
								if (this.var13_filter_elements_qname.MoveNext())
									return this.Emit(new MappingMapToExcel_file_2.seq39_seq_(this.closure.var14_create_attribute_qname, this.closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)this.var13_filter_elements_qname.Current));
								this.state = 24;
								break;
							case 24:
								this.state = 26;
								Altova.Mapforce.MFEnumerator.Dispose(this.var13_filter_elements_qname);
								this.var13_filter_elements_qname = null;
								break;
							
							case 26:
								this.state = 28;
								if (!this.SourceExists())
								{
									this.state = 31;
									break;
								}
								this.var15_filter_elements_qname = this.FilterItr2Elements();
								break;
							case 28:
								if (this.var15_filter_elements_qname.MoveNext())
									return this.Emit(new MappingMapToExcel_file_2.seq40_seq_(this.closure.var16_create_attribute_qname, this.closure.var8_create_qname, (Altova.Mapforce.IMFNode)this.var15_filter_elements_qname.Current));
								this.state = 29;
								break;
							case 29:
								this.state = 31;
								Altova.Mapforce.MFEnumerator.Dispose(this.var15_filter_elements_qname);
								this.var15_filter_elements_qname = null;
								break;
							
							case 31:
								this.state = 33;
								if (!this.SourceExists())
								{
									this.state = 36;
									break;
								}
								this.var17_filter_elements_qname = this.FilterItr2Elements();
								break;
							case 33:
								if (this.var17_filter_elements_qname.MoveNext())
									return this.Emit(new MappingMapToExcel_file_2.seq41_seq_(this.closure.var18_create_attribute_qname, this.closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)this.var17_filter_elements_qname.Current));
								this.state = 34;
								break;
							case 34:
								this.state = 36;
								Altova.Mapforce.MFEnumerator.Dispose(this.var17_filter_elements_qname);
								this.var17_filter_elements_qname = null;
								break;
							
							case 36:
								this.state = 38;
								if (!this.SourceExists())
								{
									this.state = 41;
									break;
								}
								this.var19_filter_elements_qname = this.FilterItr2Elements();
								break;
							case 38:
								if (this.var19_filter_elements_qname.MoveNext())
									return this.Emit(new MappingMapToExcel_file_2.seq42_seq_(this.closure.var20_create_attribute_qname, this.closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)this.var19_filter_elements_qname.Current));
								this.state = 39;
								break;
							case 39:
								this.state = 41;
								Altova.Mapforce.MFEnumerator.Dispose(this.var19_filter_elements_qname);
								this.var19_filter_elements_qname = null;
								break;
							
							case 41:
								this.state = 43;
								if (!this.SourceExists())
								{
									this.state = 46;
									break;
								}
								this.var21_filter_elements_qname = this.FilterItr2Elements();
								break;
							case 43:
								// ITR2 stage with seq43_seq_ content. Every ITR2 stage re-runs
								// FilterItr2Elements, so the same ITR2 elements are visited once
								// per stage.
								if (this.var21_filter_elements_qname.MoveNext())
									return this.Emit(new MappingMapToExcel_file_2.seq43_seq_(this.closure.var22_create_attribute_qname, this.closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)this.var21_filter_elements_qname.Current));
								this.state = 44;
								break;
							case 44:
								this.state = 46;
								Altova.Mapforce.MFEnumerator.Dispose(this.var21_filter_elements_qname);
								this.var21_filter_elements_qname = null;
								break;
							
							case 46:
								this.state = 48;
								if (!this.SourceExists())
								{
									this.state = 51;
									break;
								}
								this.var23_filter_elements_qname = this.FilterItr2Elements();
								break;
							case 48:
								if (this.var23_filter_elements_qname.MoveNext())
									return this.Emit(new MappingMapToExcel_file_2.seq44_seq_(this.closure.var24_create_attribute_qname, this.closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)this.var23_filter_elements_qname.Current));
								this.state = 49;
								break;
							case 49:
								this.state = 51;
								Altova.Mapforce.MFEnumerator.Dispose(this.var23_filter_elements_qname);
								this.var23_filter_elements_qname = null;
								break;
							
							case 51:
								this.state = 53;
								if (!this.SourceExists())
								{
									this.state = 56;
									break;
								}
								// Filter stage: seq45_filter selects items from the full source
								// sequence, and each selected item gets seq46_seq_ content.
								this.var25_filter = new MappingMapToExcel_file_2.seq45_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 53:
								if (this.var25_filter.MoveNext())
									return this.Emit(new MappingMapToExcel_file_2.seq46_seq_(this.closure.var26_create_attribute_qname, this.closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)this.var25_filter.Current));
								this.state = 54;
								break;
							case 54:
								this.state = 56;
								Altova.Mapforce.MFEnumerator.Dispose(this.var25_filter);
								this.var25_filter = null;
								break;
							
							case 56:
								this.state = 58;
								if (!this.SourceExists())
								{
									this.state = 61;
									break;
								}
								this.var27_filter = new MappingMapToExcel_file_2.seq47_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 58:
								if (this.var27_filter.MoveNext())
									return this.Emit(new MappingMapToExcel_file_2.seq48_seq_(this.closure.var28_create_attribute_qname, this.closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)this.var27_filter.Current));
								this.state = 59;
								break;
							case 59:
								this.state = 61;
								Altova.Mapforce.MFEnumerator.Dispose(this.var27_filter);
								this.var27_filter = null;
								break;
							
							case 61:
								this.state = 63;
								if (!this.SourceExists())
								{
									this.state = 66;
									break;
								}
								// Filter stage pairing seq49_filter with seq50_seq_; the open,
								// emit and close transitions match the earlier filter stages.
								this.var29_filter = new MappingMapToExcel_file_2.seq49_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 63:
								if (this.var29_filter.MoveNext())
									return this.Emit(new MappingMapToExcel_file_2.seq50_seq_(this.closure.var30_create_attribute_qname, this.closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)this.var29_filter.Current));
								this.state = 64;
								break;
							case 64:
								this.state = 66;
								Altova.Mapforce.MFEnumerator.Dispose(this.var29_filter);
								this.var29_filter = null;
								break;
							
							case 66:
								this.state = 68;
								if (!this.SourceExists())
								{
									this.state = 71;
									break;
								}
								this.var31_filter = new MappingMapToExcel_file_2.seq51_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 68:
								if (this.var31_filter.MoveNext())
									return this.Emit(new MappingMapToExcel_file_2.seq52_seq_(this.closure.var32_create_attribute_qname, this.closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)this.var31_filter.Current));
								this.state = 69;
								break;
							case 69:
								this.state = 71;
								Altova.Mapforce.MFEnumerator.Dispose(this.var31_filter);
								this.var31_filter = null;
								break;
							
							case 71:
								this.state = 73;
								if (!this.SourceExists())
								{
									this.state = 76;
									break;
								}
								this.var33_filter = new MappingMapToExcel_file_2.seq53_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
								break;
							case 73:
								if (this.var33_filter.MoveNext())
									return this.Emit(new MappingMapToExcel_file_2.seq55_seq_(this.closure.var34_create_attribute_qname, this.closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)this.var33_filter.Current));
								this.state = 74;
								break;
							case 74:
								this.state = 76;
								Altova.Mapforce.MFEnumerator.Dispose(this.var33_filter);
								this.var33_filter = null;
								break;
							
							case 76:
								this.state = 78;
								if (!this.SourceExists())
								{
									this.state = 81;
									break;
								}
								// The ITR2 stages resume here and run through the end of the
								// chain.
								this.var35_filter_elements_qname = this.FilterItr2Elements();
								break;
							case 78:
								if (this.var35_filter_elements_qname.MoveNext())
									return this.Emit(new MappingMapToExcel_file_2.seq56_seq_(this.closure.var36_create_attribute_qname, this.closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)this.var35_filter_elements_qname.Current));
								this.state = 79;
								break;
							case 79:
								this.state = 81;
								Altova.Mapforce.MFEnumerator.Dispose(this.var35_filter_elements_qname);
								this.var35_filter_elements_qname = null;
								break;
							
							case 81:
								this.state = 83;
								if (!this.SourceExists())
								{
									this.state = 86;
									break;
								}
								this.var37_filter_elements_qname = this.FilterItr2Elements();
								break;
							case 83:
								if (this.var37_filter_elements_qname.MoveNext())
									return this.Emit(new MappingMapToExcel_file_2.seq57_seq_(this.closure.var38_create_attribute_qname, this.closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)this.var37_filter_elements_qname.Current));
								this.state = 84;
								break;
							case 84:
								this.state = 86;
								Altova.Mapforce.MFEnumerator.Dispose(this.var37_filter_elements_qname);
								this.var37_filter_elements_qname = null;
								break;
							
							case 86:
								this.state = 88;
								if (!this.SourceExists())
								{
									this.state = 91;
									break;
								}
								this.var39_filter_elements_qname = this.FilterItr2Elements();
								break;
							case 88:
								if (this.var39_filter_elements_qname.MoveNext())
									return this.Emit(new MappingMapToExcel_file_2.seq58_seq_(this.closure.var40_create_attribute_qname, this.closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)this.var39_filter_elements_qname.Current));
								this.state = 89;
								break;
							case 89:
								this.state = 91;
								Altova.Mapforce.MFEnumerator.Dispose(this.var39_filter_elements_qname);
								this.var39_filter_elements_qname = null;
								break;
							
							case 91:
								this.state = 93;
								if (!this.SourceExists())
								{
									this.state = 96;
									break;
								}
								this.var41_filter_elements_qname = this.FilterItr2Elements();
								break;
							case 93:
								if (this.var41_filter_elements_qname.MoveNext())
									return this.Emit(new MappingMapToExcel_file_2.seq59_seq_(this.closure.var42_create_attribute_qname, this.closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)this.var41_filter_elements_qname.Current));
								this.state = 94;
								break;
							case 94:
								this.state = 96;
								Altova.Mapforce.MFEnumerator.Dispose(this.var41_filter_elements_qname);
								this.var41_filter_elements_qname = null;
								break;
							
							// Last stage: there is no following stage to skip to, so an empty
							// source ends the whole sequence right here by setting state 0 and
							// returning false.
							case 96:
								this.state = 98;
								if (!this.SourceExists())
								{
									this.state = 0;
									return (false);
								}
								this.var43_filter_elements_qname = this.FilterItr2Elements();
								break;
							case 98:
								// Emits the final group of elements, with seq60_seq_ content, one
								// per ITR2 element.
								if (this.var43_filter_elements_qname.MoveNext())
									return this.Emit(new MappingMapToExcel_file_2.seq60_seq_(this.closure.var44_create_attribute_qname, this.closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)this.var43_filter_elements_qname.Current));
								this.state = 99;
								break;
							case 99:
								// State is set to 0 before the release, so every call after this
								// one falls through the loop and returns false.
								this.state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(this.var43_filter_elements_qname);
								this.var43_filter_elements_qname = null;
								return (false);
						}
					}
					// Reached only when MoveNext is called with state already 0, after the
					// sequence has ended.
					return (false);
				}
				
				/// <summary>
				/// Releases every inner enumerator field, whether or not its stage has run, and
				/// nulls each one. Disposing in the middle of a stage therefore releases the
				/// enumerator still open. Stages that finished normally have already nulled their
				/// field.
				/// </summary>
				public void Dispose()
				{
					Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
					this.var2_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var6_filter_elements_qname);
					this.var6_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var9_filter);
					this.var9_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var11_filter);
					this.var11_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var13_filter_elements_qname);
					this.var13_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var15_filter_elements_qname);
					this.var15_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var17_filter_elements_qname);
					this.var17_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var19_filter_elements_qname);
					this.var19_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var21_filter_elements_qname);
					this.var21_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var23_filter_elements_qname);
					this.var23_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var25_filter);
					this.var25_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var27_filter);
					this.var27_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var29_filter);
					this.var29_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var31_filter);
					this.var31_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var33_filter);
					this.var33_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var35_filter_elements_qname);
					this.var35_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var37_filter_elements_qname);
					this.var37_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var39_filter_elements_qname);
					this.var39_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var41_filter_elements_qname);
					this.var41_filter_elements_qname = null;
					Altova.Mapforce.MFEnumerator.Dispose(this.var43_filter_elements_qname);
					this.var43_filter_elements_qname = null;
				}
			}
		}
		
		/// <summary>
		/// Content for one output element. It holds two attribute nodes and one matched ITR2 node,
		/// and enumerating it yields the two attributes followed by a string value. Emit passes
		/// this object to CreateElement as the element's content.
		/// </summary>
		private class seq33_seq_ : System.Collections.IEnumerable
		{
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
			
			/// <summary>
			/// The ITR2 element the outer stage is visiting; it is read only when the third item is
			/// produced.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq33_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Each call returns a new enumerator starting at state 1, so the same content can
				// be enumerated more than once, independently.
				return new MappingMapToExcel_file_2.seq33_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				
				private int pos;
				
				private MappingMapToExcel_file_2.seq33_seq_ closure;
				
				/// <summary>
				/// Starts at 1 (first item to yield); 0 means no items remain.
				/// </summary>
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_2.seq33_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state to 0, not 1, so after Reset this enumerator yields nothing more; pos
				/// goes back to 0.
				/// </summary>
				public void Reset()
				{
					this.state = 0;
					this.pos = 0;
				}
				
				/// <summary>
				/// Number of items yielded so far: 1, 2 and 3 after the three successful MoveNext
				/// calls.
				/// </summary>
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
				/// Yields one item per call in a fixed order, then false. Example: four calls
				/// return true, true, true, false, with pos at 1, 2, 3 and then still 3.
				/// </summary>
				public bool MoveNext()
				{
					switch (this.state)
					{
						case 1:
							this.state = 2;
							// The attribute node passed to the constructor is handed out as-is,
							// not rebuilt.
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return (true);
						
						case 2:
							this.state = 3;
							// The second shared attribute node; in seq33_seq_ it is always the
							// second item, before the text value.
							this.current = this.closure.var2_create_attribute_qname;
							this.pos++;
							return (true);
						
						case 3:
							this.state = 0;
							// Walks from the matched node to its first Form_ITR2 child, then to
							// that child's first FormName child, both in the master namespace. It
							// turns that node into its string value, which becomes the element's
							// text.
							this.current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("FormName", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Form_ITR2", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))));
							this.pos++;
							return (true);
					}
					return (false);
				}
				
				/// <summary>
				/// Empty because this enumerator owns no inner enumerator that needs releasing.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		/// <summary>
		/// Same three-item shape as seq33_seq_, but the second attribute is built here from a QName
		/// and a fixed value. The third item is a number turned back into text.
		/// </summary>
		private class seq34_seq_ : System.Collections.IEnumerable
		{
			
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			
			private Altova.Types.QName var2_create_qname;
			
			private Altova.Mapforce.IMFNode var3_current;
			
			public seq34_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq34_seq_.Enumerator(this);
			}
			
			private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable
			{
				private object current;
				
				private int pos;
				
				private MappingMapToExcel_file_2.seq34_seq_ closure;
				
				private int state = 1;
				
				public Enumerator(MappingMapToExcel_file_2.seq34_seq_ closure)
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
					switch (this.state)
					{
						case 1:
							this.state = 2;
							this.current = this.closure.var1_create_attribute_qname;
							this.pos++;
							return (true);
						
						case 2:
							this.state = 3;
							// Creates a new attribute on each call, named by var2_create_qname,
							// with the boxed string "n" as its value.
							this.current = Altova.Functions.Core.CreateAttribute(this.closure.var2_create_qname, Altova.Functions.Core.Box("n"));
							this.pos++;
							return (true);
						
						case 3:
							this.state = 0;
							// Reads the text of Form_ITR2/AssessmentYear under the matched node
							// and parses it as a double. It formats the parsed number back to a
							// string, so the output text is the number's string form, not the raw
							// source text.
							this.current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.ParseDouble(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AssessmentYear", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Form_ITR2", "http://incometaxindiaefiling.gov.in/master"), this.closure.var3_current)))))));
							this.pos++;
							return (true);
					}
					return (false);
				}
				
				public void Dispose()
				{
				}
			}
		}
		
		private partial class seq35_filter : System.Collections.IEnumerable
		{
			
			/// <summary>
			/// The whole source sequence, unfiltered; the filter's enumerator picks items from it.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			
			public seq35_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			
			/// <summary>
			/// Each call builds a new Enumerator over this instance, so the outer stage gets a
			/// fresh pass over the source every time it opens this filter.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_2.seq35_filter.Enumerator(this);
			}
		}
	}
}
