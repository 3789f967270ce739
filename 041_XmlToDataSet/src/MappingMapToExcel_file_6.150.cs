/*
 * Builds a lazy sequence of output elements from an XML input by chaining enumerators that each
 * resume from a stored state field. The join enumerator runs fifteen sections in order. In each
 * section, if the shared input sequence is not empty, it opens that section's filter and turns
 * every node the filter keeps into one element, built from shared name fields and a three-item
 * child sequence for that section. The filters nest: seq1762_filter picks ITR6 children of the
 * first input node that have a ScheduleDOA child, seq1761_filter keeps those with a Building under
 * the first ScheduleDOA, and seq1760_filter keeps those with a Rate10 under that Building. Each
 * enumerator holds at most one open inner enumerator at a time and disposes it once that
 * enumerator is exhausted, or when its own Dispose is called.
 */
namespace XmlToDataSet
{
	using System.Collections.Generic;
	using System.Collections;

	public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
	{
		
		private partial class seq1759_join : System.Collections.IEnumerable
		{
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				/// <summary>
				/// Works as a resumable state machine: each call continues from the case stored in
				/// state and returns true with one new element in current, or false once all
				/// fifteen sections are done. Sections start at states 1, 6, 11 and so on up to 71,
				/// five apart. Within a section the first state opens a filter, the second pulls
				/// from it, and the third disposes it and falls into the start of the next section.
				/// </summary>
				public bool MoveNext() {
					// State 0 marks the end; once it is reached, every later call skips the loop
					// and returns false.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								// The pulling state is stored before the existence check, so that
								// once the filter is open, both the fall-through into case 3 and
								// every later call resume at the pulling step.
								state = 3; 
								// When the shared input sequence is empty the section is skipped
								// without creating a filter, and state 6 jumps straight to the
								// next section's check; continue re-enters the switch with the new
								// state.
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 6;
									continue;
								}
								// The filter is built from the same shared input that every
								// section reads; from section to section only the filter class,
								// the child-sequence class and the attribute field differ.
								var2_filter = new MappingMapToExcel_file_6.seq1760_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 3;
							case 3:
								// Storing the pulling state again keeps later calls returning here
								// until the filter is exhausted.
								state = 3; 
								if (!var2_filter.MoveNext())
								{
									state = 4;
									continue;
								}
								// Each kept node becomes one element named by var3_create_qname,
								// whose content is a seq1763_seq_ built from this section's
								// attribute, the shared var5_create_qname and the node itself; the
								// cast requires the filter to yield IMFNode values.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq1763_seq_(closure.var4_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)(var2_filter.Current)));
								// pos counts every element handed out across all sections, so
								// after the third element, in whatever mix of sections, Position
								// is 3.
								++pos;return true;
							case 4:
								state = 6;
								
								// The exhausted filter is released and its field cleared before
								// moving on, so Dispose later only has to close a filter that was
								// still open when enumeration stopped part-way.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								goto case 6;
							case 6:
								state = 8; 
								// Each later section repeats the same existence test on the same
								// shared input; with an empty input every check fails in turn, and
								// the first call returns false without creating any element.
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 11;
									continue;
								}
								var6_filter = new MappingMapToExcel_file_6.seq1764_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 8;
							case 8:
								state = 8; 
								if (!var6_filter.MoveNext())
								{
									state = 9;
									continue;
								}
								// Same element shape as the first section, but built with
								// seq1767_seq_ and this section's attribute
								// var7_create_attribute_qname; the element name and
								// var5_create_qname stay shared.
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq1767_seq_(closure.var7_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)(var6_filter.Current)));
								++pos;return true;
							case 9:
								state = 11;
								
								// Each section's cleanup falls straight into the next section's
								// start with goto, so a section that yields nothing costs no extra
								// call to MoveNext.
								Altova.Mapforce.MFEnumerator.Dispose(var6_filter); var6_filter = null;
								goto case 11;
							case 11:
								state = 13; 
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 16;
									continue;
								}
								// Third section, using seq1768_filter, seq1771_seq_ and
								// var9_create_attribute_qname; apart from the field holding the
								// open enumerator, these are the only names that change between
								// sections.
								var8_filter = new MappingMapToExcel_file_6.seq1768_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 13;
							case 13:
								state = 13; 
								if (!var8_filter.MoveNext())
								{
									state = 14;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq1771_seq_(closure.var9_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)(var8_filter.Current)));
								++pos;return true;
							case 14:
								state = 16;
								
								// Cleanup for the third section, in the same pattern as every
								// other section.
								Altova.Mapforce.MFEnumerator.Dispose(var8_filter); var8_filter = null;
								goto case 16;
							case 16:
								state = 18; 
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 21;
									continue;
								}
								var10_filter = new MappingMapToExcel_file_6.seq1772_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 18;
							case 18:
								state = 18; 
								if (!var10_filter.MoveNext())
								{
									state = 19;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq1775_seq_(closure.var11_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)(var10_filter.Current)));
								++pos;return true;
							case 19:
								state = 21;
								
								Altova.Mapforce.MFEnumerator.Dispose(var10_filter); var10_filter = null;
								goto case 21;
							case 21:
								state = 23; 
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 26;
									continue;
								}
								var12_filter = new MappingMapToExcel_file_6.seq1776_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 23;
							case 23:
								state = 23; 
								if (!var12_filter.MoveNext())
								{
									state = 24;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq1779_seq_(closure.var13_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)(var12_filter.Current)));
								++pos;return true;
							case 24:
								state = 26;
								
								Altova.Mapforce.MFEnumerator.Dispose(var12_filter); var12_filter = null;
								goto case 26;
							case 26:
								state = 28; 
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 31;
									continue;
								}
								// Sixth section, opening seq1780_filter; its elements use
								// seq1783_seq_ with var15_create_attribute_qname.
								var14_filter = new MappingMapToExcel_file_6.seq1780_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 28;
							case 28:
								state = 28; 
								if (!var14_filter.MoveNext())
								{
									state = 29;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq1783_seq_(closure.var15_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)(var14_filter.Current)));
								++pos;return true;
							case 29:
								state = 31;
								
								Altova.Mapforce.MFEnumerator.Dispose(var14_filter); var14_filter = null;
								goto case 31;
							case 31:
								state = 33; 
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 36;
									continue;
								}
								var16_filter = new MappingMapToExcel_file_6.seq1784_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 33;
							case 33:
								state = 33; 
								if (!var16_filter.MoveNext())
								{
									state = 34;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq1787_seq_(closure.var17_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)(var16_filter.Current)));
								++pos;return true;
							case 34:
								state = 36;
								
								Altova.Mapforce.MFEnumerator.Dispose(var16_filter); var16_filter = null;
								goto case 36;
							case 36:
								state = 38; 
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 41;
									continue;
								}
								var18_filter = new MappingMapToExcel_file_6.seq1788_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 38;
							case 38:
								state = 38; 
								if (!var18_filter.MoveNext())
								{
									state = 39;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq1791_seq_(closure.var19_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)(var18_filter.Current)));
								++pos;return true;
							case 39:
								state = 41;
								
								Altova.Mapforce.MFEnumerator.Dispose(var18_filter); var18_filter = null;
								goto case 41;
							case 41:
								state = 43; 
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 46;
									continue;
								}
								var20_filter = new MappingMapToExcel_file_6.seq1792_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 43;
							case 43:
								state = 43; 
								if (!var20_filter.MoveNext())
								{
									state = 44;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq1795_seq_(closure.var21_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)(var20_filter.Current)));
								++pos;return true;
							case 44:
								state = 46;
								
								Altova.Mapforce.MFEnumerator.Dispose(var20_filter); var20_filter = null;
								goto case 46;
							case 46:
								state = 48; 
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 51;
									continue;
								}
								// Tenth section, opening seq1796_filter; its elements use
								// seq1799_seq_ with var23_create_attribute_qname.
								var22_filter = new MappingMapToExcel_file_6.seq1796_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 48;
							case 48:
								state = 48; 
								if (!var22_filter.MoveNext())
								{
									state = 49;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq1799_seq_(closure.var23_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)(var22_filter.Current)));
								++pos;return true;
							case 49:
								state = 51;
								
								Altova.Mapforce.MFEnumerator.Dispose(var22_filter); var22_filter = null;
								goto case 51;
							case 51:
								state = 53; 
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 56;
									continue;
								}
								var24_filter = new MappingMapToExcel_file_6.seq1800_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 53;
							case 53:
								state = 53; 
								if (!var24_filter.MoveNext())
								{
									state = 54;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq1803_seq_(closure.var25_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)(var24_filter.Current)));
								++pos;return true;
							case 54:
								state = 56;
								
								Altova.Mapforce.MFEnumerator.Dispose(var24_filter); var24_filter = null;
								goto case 56;
							case 56:
								state = 58; 
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 61;
									continue;
								}
								var26_filter = new MappingMapToExcel_file_6.seq1804_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 58;
							case 58:
								state = 58; 
								if (!var26_filter.MoveNext())
								{
									state = 59;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq1807_seq_(closure.var27_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)(var26_filter.Current)));
								++pos;return true;
							case 59:
								state = 61;
								
								Altova.Mapforce.MFEnumerator.Dispose(var26_filter); var26_filter = null;
								goto case 61;
							case 61:
								state = 63; 
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 66;
									continue;
								}
								var28_filter = new MappingMapToExcel_file_6.seq1808_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 63;
							case 63:
								state = 63; 
								if (!var28_filter.MoveNext())
								{
									state = 64;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq1811_seq_(closure.var29_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)(var28_filter.Current)));
								++pos;return true;
							case 64:
								state = 66;
								
								Altova.Mapforce.MFEnumerator.Dispose(var28_filter); var28_filter = null;
								goto case 66;
							case 66:
								state = 68; 
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									state = 71;
									continue;
								}
								// Fourteenth section, opening seq1812_filter; its elements use
								// seq1815_seq_ with var31_create_attribute_qname.
								var30_filter = new MappingMapToExcel_file_6.seq1812_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 68;
							case 68:
								state = 68; 
								if (!var30_filter.MoveNext())
								{
									state = 69;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq1815_seq_(closure.var31_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)(var30_filter.Current)));
								++pos;return true;
							case 69:
								state = 71;
								
								Altova.Mapforce.MFEnumerator.Dispose(var30_filter); var30_filter = null;
								goto case 71;
							case 71:
								state = 73; 
								if (!Altova.Functions.Core.Exists(closure.var1_filter_elements_qname))
								{
									// In the last section a failed existence check ends the whole
									// sequence by setting state 0, instead of moving on to another
									// section.
									state = 0;
									continue;
								}
								var32_filter = new MappingMapToExcel_file_6.seq1816_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 73;
							case 73:
								state = 73; 
								if (!var32_filter.MoveNext())
								{
									state = 74;
									continue;
								}
								current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq1819_seq_(closure.var33_create_attribute_qname, closure.var5_create_qname, (Altova.Mapforce.IMFNode)(var32_filter.Current)));
								++pos;return true;
							case 74:
								// After the fifteenth filter is exhausted the sequence is
								// complete, so its filter is disposed and false is returned
								// directly rather than looping again.
								state = 0;
								
								Altova.Mapforce.MFEnumerator.Dispose(var32_filter); var32_filter = null;
								return false;
						}
					}
					// Reached only when MoveNext is called again after state has already become 0.
					return false;
				}
				/// <summary>
				/// Closes whichever filter is open when a caller stops early; the other fields are
				/// null, either because their section cleared them on finishing or because that
				/// section never opened a filter.
				/// </summary>
				public void Dispose()
				{
					
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var6_filter); var6_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var8_filter); var8_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var10_filter); var10_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var12_filter); var12_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var14_filter); var14_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var16_filter); var16_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var18_filter); var18_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var20_filter); var20_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var22_filter); var22_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var24_filter); var24_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var26_filter); var26_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var28_filter); var28_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var30_filter); var30_filter = null;
					Altova.Mapforce.MFEnumerator.Dispose(var32_filter); var32_filter = null;
				}
			}

		}

		/// <summary>
		/// Lazy filter that keeps only those nodes from seq1761_filter whose first ScheduleDOA
		/// child's first Building child has at least one Rate10 child; the input is stored here and
		/// read only when enumeration starts.
		/// </summary>
		private class seq1760_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// The raw input sequence, passed down unchanged to seq1761_filter.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1760_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			/// <summary>
			/// Each call returns a new, independent enumerator, so the sequence can be walked more
			/// than once; every walk rebuilds the inner filter chain.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq1760_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_6.seq1760_filter closure;
				/// <summary>
				/// Enumerator over seq1761_filter, opened in state 1 and owned by this enumerator
				/// until it is disposed.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
				/// <summary>
				/// Resume point: 1 before the first call, 2 while pulling, 0 when finished.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// Keeps a reference to the owning filter so MoveNext can read the stored input
				/// later.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_6.seq1760_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				/// <summary>
				/// Number of nodes returned so far.
				/// </summary>
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Pulls from the inner filter until a node passes the Rate10 test or the inner
				/// filter runs out; rejected nodes are skipped within the same call, so one call
				/// may consume many inner items.
				/// </summary>
				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2; 
								// The inner filter is created on the first call, not in the
								// constructor.
								var2_filter = new MappingMapToExcel_file_6.seq1761_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								state = 2; 
								if (!var2_filter.MoveNext())
								{
									// goto case 3 goes straight to cleanup without another pass
									// through the while loop.
									state = 3;
									goto case 3;
								}
								// First is taken at each step, so only the first ScheduleDOA and
								// its first Building are examined; a Rate10 under a second
								// Building does not count. Example: a node with ScheduleDOA, then
								// Building, then Rate10 passes, while one with ScheduleDOA and
								// Building but no Rate10 is skipped.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "Building", "http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{
									// The node itself is passed on unchanged, not the Rate10
									// element found under it.
									current = ( var2_filter.Current );
									++pos;return true;
								}
								goto case 2;
							case 3:
								// State 0 is set before disposing, so any further call returns
								// false at once.
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}

		}

		/// <summary>
		/// Middle stage: keeps nodes from seq1762_filter whose first ScheduleDOA child has at least
		/// one Building child.
		/// </summary>
		private class seq1761_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1761_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq1761_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_6.seq1761_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				/// <summary>
				/// Stores the owning filter so the raw input can be handed to seq1762_filter when
				/// enumeration begins.
				/// </summary>
				public Enumerator(MappingMapToExcel_file_6.seq1761_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Same pull-and-test loop as seq1760_filter, with a test that is one level
				/// shallower.
				/// </summary>
				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2; 
								// Opens the innermost stage over the same raw input.
								var2_filter = new MappingMapToExcel_file_6.seq1762_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								state = 2; 
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Only the first ScheduleDOA is examined; a Building under a later
								// ScheduleDOA does not make the node pass.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "Building", "http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))
								{
									current = ( var2_filter.Current );
									++pos;return true;
								}
								goto case 2;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Closes the seq1762_filter enumerator if enumeration stopped before it was
				/// exhausted.
				/// </summary>
				public void Dispose()
				{
					
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}

		}

		/// <summary>
		/// Innermost stage: starts from the first node of the raw input and yields those of its
		/// ITR6 children that have a ScheduleDOA child.
		/// </summary>
		private class seq1762_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1762_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq1762_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_6.seq1762_filter closure;
				/// <summary>
				/// Enumerator over the ITR6 children of the first input node.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq1762_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2; 
								// Only the first input node is used, and later input nodes are
								// never read. The ITR6 name is matched in a different namespace
								// from the one used for the ScheduleDOA, Building and Rate10
								// names.
								var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ITR6", "http://incometaxindiaefiling.gov.in/ITR6"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
								goto case 2;
							case 2:
								state = 2; 
								if (!var2_filter_elements_qname.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Exists is applied to the whole filtered set, so any ScheduleDOA
								// child qualifies here, not just the first.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
								{
									current = ( var2_filter_elements_qname.Current );
									++pos;return true;
								}
								goto case 2;
							case 3:
								state = 0;
								// Releases the child enumerator; state 0 was set first, so the
								// sequence cannot restart.
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
								return false;
						}
					}
					return false;
				}
				public void Dispose()
				{
					
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
				}
			}
		}
		/// <summary>
		/// Fixed three-item sequence used as the content of one output element: a given attribute
		/// node, a newly created attribute, and a text value read from the current node.
		/// </summary>
		private class seq1763_seq_ : System.Collections.IEnumerable
		{
			/// <summary>
			/// Attribute node supplied by the join, yielded first exactly as given.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			/// <summary>
			/// Name used for the attribute created as the second item.
			/// </summary>
			private Altova.Types.QName var2_create_qname;
			/// <summary>
			/// Node kept by the filter chain; the source of the third item's value.
			/// </summary>
			private Altova.Mapforce.IMFNode var3_current;

			public seq1763_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_qname = var2_create_qname;
				this.var3_current = var3_current;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq1763_seq_.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_6.seq1763_seq_ closure;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq1763_seq_ closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				/// <summary>
				/// Yields exactly three items in order, one per call, with no loop over any input;
				/// a fourth call finds state 0 and returns false.
				/// </summary>
				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2;
								current = ( closure.var1_create_attribute_qname );
								++pos;return true;
							case 2:
								state = 3;
								// The second item is a new attribute named var2_create_qname whose
								// value is the boxed string n.
								current = ( Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box("n")) );
								++pos;return true;
							case 3:
								state = 0;
								// Reads the text of the first WDVFirstDay under the first
								// DepreciationDetail, Rate10, Building and ScheduleDOA below
								// var3_current. It converts that text to a decimal, then to an
								// integer, to ulong and back to decimal, to double, and finally to
								// a string, so no fraction digits reach the formatting step.
								// Example: text 1234.00 becomes the decimal 1234.00, the integer
								// 1234 and the double 1234 before it is formatted. In the join,
								// the seq1760_filter test guarantees that Rate10 exists on this
								// path, but not the deeper elements.
								current = ( Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "WDVFirstDay", "http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "DepreciationDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "Building", "http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current))))))))))))))))) );
								++pos;return true;
						}
					}
					return false;
				}
				/// <summary>
				/// Nothing to release: this enumerator opens no inner enumerator.
				/// </summary>
				public void Dispose()
				{
					
				}
			}
		}
		/// <summary>
		/// Applies the same Rate10 test as seq1760_filter to the output of seq1765_filter; the
		/// join's second section uses it.
		/// </summary>
		private class seq1764_filter : System.Collections.IEnumerable
		{
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1764_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				return new MappingMapToExcel_file_6.seq1764_filter.Enumerator(this);
			}
			private class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_6.seq1764_filter closure;
				private System.Collections.IEnumerator var2_filter;
				private int state = 1;
				public Enumerator(MappingMapToExcel_file_6.seq1764_filter closure)
				{
					this.closure = closure;
				}
				public void Reset() { state = 0; pos = 0; }
				public int Position { get { return pos; } }
				public object Current { get { return current; } }

				public bool MoveNext() {
					while (state != 0)
					{
						switch (state)
						{
							case 1:
								state = 2; 
								// Opens seq1765_filter over the same raw input on the first call.
								var2_filter = new MappingMapToExcel_file_6.seq1765_filter(closure.var1_filter_elements_qname).GetEnumerator();
								goto case 2;
							case 2:
								state = 2; 
								if (!var2_filter.MoveNext())
								{
									state = 3;
									goto case 3;
								}
								// Same path test as seq1760_filter: the first ScheduleDOA, its
								// first Building, then any Rate10.
								if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "Rate10", "http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "Building", "http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName( "ScheduleDOA", "http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))))
								{
									current = ( var2_filter.Current );
									++pos;return true;
								}
								goto case 2;
							case 3:
								state = 0;
								Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
								return false;
						}
					}
					return false;
				}
				/// <summary>
				/// Closes the seq1765_filter enumerator if this one is abandoned early.
				/// </summary>
				public void Dispose()
				{
					
					Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
				}
			}

		}

		private partial class seq1765_filter : System.Collections.IEnumerable
		{
			/// <summary>
			/// Raw input sequence, kept until an enumerator is requested.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			public seq1765_filter(System.Collections.IEnumerable var1_filter_elements_qname)
			{
				this.var1_filter_elements_qname = var1_filter_elements_qname;
			}
			public System.Collections.IEnumerator GetEnumerator()
			{
				// Returns a fresh enumerator bound to this instance as its closure.
				return new MappingMapToExcel_file_6.seq1765_filter.Enumerator(this);
			}
			private partial class Enumerator : Altova.Mapforce.IMFEnumerator
			{
				private object current;
				private int pos = 0;
				private MappingMapToExcel_file_6.seq1765_filter closure;
				/// <summary>
				/// Inner enumerator owned by this enumerator.
				/// </summary>
				private System.Collections.IEnumerator var2_filter;
			}
		}
	}
}
