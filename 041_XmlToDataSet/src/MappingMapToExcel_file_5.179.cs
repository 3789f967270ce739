/*
 * Supplies lazy sequences for the mapping class, each built as a holder object plus a
 * state-machine enumerator. The caller builds a holder with its input values, calls GetEnumerator
 * to get a fresh Enumerator, and then drives it with MoveNext, reading Current and Position after
 * each successful step. Two holders yield a fixed three-item run: two stored IMFNode values, then
 * a constant string. The third holder, seq2011_join, stores a source IEnumerable, two QName values
 * and many IMFNode values; its enumerator keeps its own counters and IEnumerator fields. Holders
 * are only assigned in their constructors, so all enumerators over one holder read the same
 * values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Altova;
using Altova.Mapforce;
using System.Web;

namespace XmlToDataSet
{
	/// <summary>
	/// Summary description for MappingMapToExcel_file_5.
	/// </summary>
	public partial class MappingMapToExcel_file_5: Altova.TraceProvider
	{
		private partial class seq2009_seq_: IEnumerable
		{
			private partial class Enumerator: IMFEnumerator
			{
				
				/// <summary>
				/// Returns pos, the count of items produced so far: after the first successful
				/// MoveNext it is 1, after the third it is 3, and it stays 3 once MoveNext starts
				/// returning false.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				/// <summary>
				/// Typed as object because this sequence mixes IMFNode values with a string. It is
				/// the value set by the most recent successful MoveNext and is left unchanged when
				/// MoveNext returns false.
				/// </summary>
				public System.Object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// Steps a three-state machine: state 1 yields closure.var1_create_attribute_qname,
				/// state 2 yields closure.var2_create_attribute_qname, and state 3 yields the
				/// constant string. Example: four calls return true, true, true, false, with
				/// Current going node, node, "OthDutyTaxCessRates" and Position going 1, 2, 3, 3.
				/// </summary>
				public bool MoveNext() 
				{
					// State 0 marks the end of the sequence. Every case below returns, so each
					// call advances by exactly one item and the loop body runs at most once per
					// call.
					while( state != 0 )
					{
						switch( state )
						{
							// First item: state moves to 2 so that the next call yields the second
							// node.
							case 1:
								state = 2;
								// Read through the closure at call time, so the item is whatever
								// node the owning holder stores.
								current = closure.var1_create_attribute_qname;
								// Incrementing pos with every yielded item keeps Position equal to
								// the 1-based index of Current.
								pos++;
								return true;
							case 2:
								state = 3;
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							// Last item: state drops to 0 before returning, so any later call
							// skips the loop and returns false.
							case 3:
								state = 0;
								// The third element is a constant string, not an IMFNode, so
								// consumers of Current must handle both types.
								current = "OthDutyTaxCessRates";
								pos++;
								return true;
						}
					}
					// Reached once state is 0. Current and pos keep their last values.
					return false;
				}
				
				/// <summary>
				/// Empty because the enumerator holds only references and counters, and there is
				/// nothing to release.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		
		/// <summary>
		/// Holds two IMFNode values and yields them in order, followed by the string
		/// "TotExciseCustomsVATRates". It has the same shape as seq2009_seq_ with a different
		/// closing constant.
		/// </summary>
		private class seq2010_seq_: IEnumerable
		{
			/// <summary>
			/// Only stores the two nodes and does not check them, so a null argument is later
			/// yielded as a null item rather than rejected here.
			/// </summary>
			public seq2010_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
			{
				this.var1_create_attribute_qname = var1_create_attribute_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
			}
			/// <summary>
			/// Returns a new Enumerator on every call. Separate enumerations therefore keep
			/// separate state and pos values while reading the same two stored nodes.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			
			/// <summary>
			/// Three-item state machine over its closure. state names the next item to produce (1,
			/// 2 or 3), and 0 means the sequence is exhausted.
			/// </summary>
			private class Enumerator: IMFEnumerator
			{
				/// <summary>
				/// Keeps a reference to the owning holder and does not copy its fields, so items
				/// are read from the holder when MoveNext runs.
				/// </summary>
				public Enumerator(seq2010_seq_ closure)
				{
					this.closure = closure;
				}
				
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				
				/// <summary>
				/// Starts at 0 and counts the items yielded. After the final item it stays at 3.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				/// <summary>
				/// Null before the first MoveNext because the backing field starts at its default.
				/// After the sequence ends it still holds "TotExciseCustomsVATRates".
				/// </summary>
				public System.Object Current
				{
					get
					{
						return current;
					}
				}
				
				/// <summary>
				/// Trace from a fresh enumerator: call 1 sets Current to
				/// closure.var1_create_attribute_qname with Position 1, call 2 to
				/// closure.var2_create_attribute_qname with Position 2, call 3 to the constant
				/// string with Position 3, and call 4 returns false.
				/// </summary>
				public bool MoveNext() 
				{
					// Each case returns, so the loop only serves to skip all work once state is 0.
					while( state != 0 )
					{
						switch( state )
						{
							// Entry state set by the field initializer: it yields the first node
							// and advances to 2.
							case 1:
								state = 2;
								current = closure.var1_create_attribute_qname;
								pos++;
								return true;
							// Yields the second node and advances to 3, so the constant string
							// follows next.
							case 2:
								state = 3;
								// Read from the closure on each call, so enumerators of the same
								// holder see the same node.
								current = closure.var2_create_attribute_qname;
								pos++;
								return true;
							// Final item: state is set to 0 before returning so the following call
							// ends the sequence.
							case 3:
								state = 0;
								// A string, not a node, so Current changes type on this step.
								current = "TotExciseCustomsVATRates";
								pos++;
								return true;
						}
					}
					// Only reached when state is 0. Returning false here is what ends a foreach
					// over the holder.
					return false;
				}
				
				/// <summary>
				/// Nothing to release, because the fields below are plain references and ints.
				/// </summary>
				public void Dispose()
				{
				}
				/// <summary>
				/// Backing store for Current, overwritten on each successful MoveNext.
				/// </summary>
				private object current;
				/// <summary>
				/// Counter behind Position, incremented once per yielded item.
				/// </summary>
				private int pos;
				
				/// <summary>
				/// The holder this enumerator reads its two nodes from. It is set once in the
				/// constructor.
				/// </summary>
				private seq2010_seq_ closure;
				
				/// <summary>
				/// Starting at 1 makes the first MoveNext yield the first node. Setting it to 0
				/// makes MoveNext return false.
				/// </summary>
				private int state = 1;
			}
			
			/// <summary>
			/// Set only in the constructor and read by every Enumerator created from this holder.
			/// </summary>
			private Altova.Mapforce.IMFNode var1_create_attribute_qname;
			private Altova.Mapforce.IMFNode var2_create_attribute_qname;
		}
		
		
		private partial class seq2011_join: IEnumerable
		{
			/// <summary>
			/// Only assigns its arguments: one source IEnumerable, two QName values and many
			/// IMFNode values. Nothing is enumerated, checked or combined here, so building the
			/// holder costs nothing beyond the stores.
			/// </summary>
			public seq2011_join(System.Collections.IEnumerable var1_filter_elements_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Types.QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname, Altova.Mapforce.IMFNode var51_create_attribute_qname, Altova.Mapforce.IMFNode var53_create_attribute_qname, Altova.Mapforce.IMFNode var55_create_attribute_qname, Altova.Mapforce.IMFNode var57_create_attribute_qname, Altova.Mapforce.IMFNode var59_create_attribute_qname, Altova.Mapforce.IMFNode var61_create_attribute_qname, Altova.Mapforce.IMFNode var63_create_attribute_qname, Altova.Mapforce.IMFNode var65_create_attribute_qname, Altova.Mapforce.IMFNode var67_create_attribute_qname, Altova.Mapforce.IMFNode var69_create_attribute_qname, Altova.Mapforce.IMFNode var71_create_attribute_qname, Altova.Mapforce.IMFNode var73_create_attribute_qname, Altova.Mapforce.IMFNode var75_create_attribute_qname, Altova.Mapforce.IMFNode var77_create_attribute_qname, Altova.Mapforce.IMFNode var79_create_attribute_qname, Altova.Mapforce.IMFNode var81_create_attribute_qname, Altova.Mapforce.IMFNode var83_create_attribute_qname, Altova.Mapforce.IMFNode var85_create_attribute_qname, Altova.Mapforce.IMFNode var87_create_attribute_qname, Altova.Mapforce.IMFNode var89_create_attribute_qname, Altova.Mapforce.IMFNode var91_create_attribute_qname, Altova.Mapforce.IMFNode var93_create_attribute_qname, Altova.Mapforce.IMFNode var95_create_attribute_qname, Altova.Mapforce.IMFNode var97_create_attribute_qname, Altova.Mapforce.IMFNode var99_create_attribute_qname, Altova.Mapforce.IMFNode var101_create_attribute_qname, Altova.Mapforce.IMFNode var103_create_attribute_qname, Altova.Mapforce.IMFNode var105_create_attribute_qname, Altova.Mapforce.IMFNode var107_create_attribute_qname, Altova.Mapforce.IMFNode var109_create_attribute_qname, Altova.Mapforce.IMFNode var111_create_attribute_qname, Altova.Mapforce.IMFNode var113_create_attribute_qname, Altova.Mapforce.IMFNode var115_create_attribute_qname, Altova.Mapforce.IMFNode var117_create_attribute_qname, Altova.Mapforce.IMFNode var119_create_attribute_qname, Altova.Mapforce.IMFNode var121_create_attribute_qname, Altova.Mapforce.IMFNode var123_create_attribute_qname, Altova.Mapforce.IMFNode var125_create_attribute_qname, Altova.Mapforce.IMFNode var127_create_attribute_qname, Altova.Mapforce.IMFNode var129_create_attribute_qname, Altova.Mapforce.IMFNode var131_create_attribute_qname, Altova.Mapforce.IMFNode var133_create_attribute_qname, Altova.Mapforce.IMFNode var135_create_attribute_qname, Altova.Mapforce.IMFNode var137_create_attribute_qname, Altova.Mapforce.IMFNode var139_create_attribute_qname, Altova.Mapforce.IMFNode var141_create_attribute_qname, Altova.Mapforce.IMFNode var143_create_attribute_qname, Altova.Mapforce.IMFNode var145_create_attribute_qname, Altova.Mapforce.IMFNode var147_create_attribute_qname, Altova.Mapforce.IMFNode var149_create_attribute_qname, Altova.Mapforce.IMFNode var151_create_attribute_qname, Altova.Mapforce.IMFNode var153_create_attribute_qname, Altova.Mapforce.IMFNode var155_create_attribute_qname, Altova.Mapforce.IMFNode var157_create_attribute_qname, Altova.Mapforce.IMFNode var159_create_attribute_qname, Altova.Mapforce.IMFNode var161_create_attribute_qname, Altova.Mapforce.IMFNode var163_create_attribute_qname, Altova.Mapforce.IMFNode var165_create_attribute_qname, Altova.Mapforce.IMFNode var167_create_attribute_qname, Altova.Mapforce.IMFNode var169_create_attribute_qname, Altova.Mapforce.IMFNode var171_create_attribute_qname, Altova.Mapforce.IMFNode var173_create_attribute_qname, Altova.Mapforce.IMFNode var175_create_attribute_qname, Altova.Mapforce.IMFNode var177_create_attribute_qname, Altova.Mapforce.IMFNode var179_create_attribute_qname, Altova.Mapforce.IMFNode var181_create_attribute_qname, Altova.Mapforce.IMFNode var183_create_attribute_qname, Altova.Mapforce.IMFNode var185_create_attribute_qname, Altova.Mapforce.IMFNode var187_create_attribute_qname, Altova.Mapforce.IMFNode var189_create_attribute_qname, Altova.Mapforce.IMFNode var191_create_attribute_qname)
			{
				// Kept as an IEnumerable rather than a materialized list, so the source is not
				// walked when the holder is built.
				this.var1_filter_elements_qname = var1_filter_elements_qname;
				// The two QName arguments go into var3_create_qname and var5_create_qname. Every
				// other stored value besides var1_filter_elements_qname is an IMFNode.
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
				this.var33_create_attribute_qname = var33_create_attribute_qname;
				this.var35_create_attribute_qname = var35_create_attribute_qname;
				this.var37_create_attribute_qname = var37_create_attribute_qname;
				this.var39_create_attribute_qname = var39_create_attribute_qname;
				this.var41_create_attribute_qname = var41_create_attribute_qname;
				this.var43_create_attribute_qname = var43_create_attribute_qname;
				this.var45_create_attribute_qname = var45_create_attribute_qname;
				this.var47_create_attribute_qname = var47_create_attribute_qname;
				this.var49_create_attribute_qname = var49_create_attribute_qname;
				this.var51_create_attribute_qname = var51_create_attribute_qname;
				this.var53_create_attribute_qname = var53_create_attribute_qname;
				this.var55_create_attribute_qname = var55_create_attribute_qname;
				this.var57_create_attribute_qname = var57_create_attribute_qname;
				this.var59_create_attribute_qname = var59_create_attribute_qname;
				this.var61_create_attribute_qname = var61_create_attribute_qname;
				this.var63_create_attribute_qname = var63_create_attribute_qname;
				this.var65_create_attribute_qname = var65_create_attribute_qname;
				this.var67_create_attribute_qname = var67_create_attribute_qname;
				this.var69_create_attribute_qname = var69_create_attribute_qname;
				this.var71_create_attribute_qname = var71_create_attribute_qname;
				this.var73_create_attribute_qname = var73_create_attribute_qname;
				this.var75_create_attribute_qname = var75_create_attribute_qname;
				this.var77_create_attribute_qname = var77_create_attribute_qname;
				this.var79_create_attribute_qname = var79_create_attribute_qname;
				this.var81_create_attribute_qname = var81_create_attribute_qname;
				this.var83_create_attribute_qname = var83_create_attribute_qname;
				this.var85_create_attribute_qname = var85_create_attribute_qname;
				this.var87_create_attribute_qname = var87_create_attribute_qname;
				this.var89_create_attribute_qname = var89_create_attribute_qname;
				this.var91_create_attribute_qname = var91_create_attribute_qname;
				this.var93_create_attribute_qname = var93_create_attribute_qname;
				this.var95_create_attribute_qname = var95_create_attribute_qname;
				this.var97_create_attribute_qname = var97_create_attribute_qname;
				this.var99_create_attribute_qname = var99_create_attribute_qname;
				this.var101_create_attribute_qname = var101_create_attribute_qname;
				this.var103_create_attribute_qname = var103_create_attribute_qname;
				this.var105_create_attribute_qname = var105_create_attribute_qname;
				this.var107_create_attribute_qname = var107_create_attribute_qname;
				this.var109_create_attribute_qname = var109_create_attribute_qname;
				this.var111_create_attribute_qname = var111_create_attribute_qname;
				this.var113_create_attribute_qname = var113_create_attribute_qname;
				this.var115_create_attribute_qname = var115_create_attribute_qname;
				this.var117_create_attribute_qname = var117_create_attribute_qname;
				this.var119_create_attribute_qname = var119_create_attribute_qname;
				this.var121_create_attribute_qname = var121_create_attribute_qname;
				this.var123_create_attribute_qname = var123_create_attribute_qname;
				this.var125_create_attribute_qname = var125_create_attribute_qname;
				this.var127_create_attribute_qname = var127_create_attribute_qname;
				this.var129_create_attribute_qname = var129_create_attribute_qname;
				this.var131_create_attribute_qname = var131_create_attribute_qname;
				this.var133_create_attribute_qname = var133_create_attribute_qname;
				this.var135_create_attribute_qname = var135_create_attribute_qname;
				this.var137_create_attribute_qname = var137_create_attribute_qname;
				this.var139_create_attribute_qname = var139_create_attribute_qname;
				this.var141_create_attribute_qname = var141_create_attribute_qname;
				this.var143_create_attribute_qname = var143_create_attribute_qname;
				this.var145_create_attribute_qname = var145_create_attribute_qname;
				this.var147_create_attribute_qname = var147_create_attribute_qname;
				this.var149_create_attribute_qname = var149_create_attribute_qname;
				this.var151_create_attribute_qname = var151_create_attribute_qname;
				this.var153_create_attribute_qname = var153_create_attribute_qname;
				this.var155_create_attribute_qname = var155_create_attribute_qname;
				this.var157_create_attribute_qname = var157_create_attribute_qname;
				this.var159_create_attribute_qname = var159_create_attribute_qname;
				this.var161_create_attribute_qname = var161_create_attribute_qname;
				this.var163_create_attribute_qname = var163_create_attribute_qname;
				this.var165_create_attribute_qname = var165_create_attribute_qname;
				this.var167_create_attribute_qname = var167_create_attribute_qname;
				this.var169_create_attribute_qname = var169_create_attribute_qname;
				this.var171_create_attribute_qname = var171_create_attribute_qname;
				this.var173_create_attribute_qname = var173_create_attribute_qname;
				this.var175_create_attribute_qname = var175_create_attribute_qname;
				this.var177_create_attribute_qname = var177_create_attribute_qname;
				this.var179_create_attribute_qname = var179_create_attribute_qname;
				this.var181_create_attribute_qname = var181_create_attribute_qname;
				this.var183_create_attribute_qname = var183_create_attribute_qname;
				this.var185_create_attribute_qname = var185_create_attribute_qname;
				this.var187_create_attribute_qname = var187_create_attribute_qname;
				this.var189_create_attribute_qname = var189_create_attribute_qname;
				this.var191_create_attribute_qname = var191_create_attribute_qname;
			}
			/// <summary>
			/// A new Enumerator per call, so each enumeration gets its own counters and IEnumerator
			/// fields while sharing this holder's stored values.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator( this );
			}
			
			private partial class Enumerator: IMFEnumerator
			{
				/// <summary>
				/// Stores the owning holder so the enumerator can reach the source IEnumerable,
				/// QNames and nodes through closure.
				/// </summary>
				public Enumerator(seq2011_join closure)
				{
					this.closure = closure;
				}
				
				
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				
				/// <summary>
				/// Returns pos, which starts at 0 for a fresh enumerator and belongs to this
				/// enumerator alone.
				/// </summary>
				public int Position
				{
					get
					{
						return pos;
					}
				}
				
				/// <summary>
				/// Object-typed, like the other sequences here. It returns null until something
				/// assigns the backing field.
				/// </summary>
				public System.Object Current
				{
					get
					{
						return current;
					}
				}
				/// <summary>
				/// Starts at its default of null.
				/// </summary>
				private object current;
				/// <summary>
				/// Starts at 0 and is counted separately for each enumerator.
				/// </summary>
				private int pos;
				
				/// <summary>
				/// Shared link to the holder. Several enumerators over one seq2011_join point at
				/// the same closure object.
				/// </summary>
				private seq2011_join closure;
				
				/// <summary>
				/// This and the following IEnumerator fields are instance fields of Enumerator, so
				/// two enumerations of the same holder never share cursor positions. Each starts
				/// null for a fresh enumerator.
				/// </summary>
				private System.Collections.IEnumerator var2_filter_elements_qname;
				private System.Collections.IEnumerator var6_filter;
				private System.Collections.IEnumerator var8_filter;
				private System.Collections.IEnumerator var10_filter;
				private System.Collections.IEnumerator var12_filter;
				private System.Collections.IEnumerator var14_filter_elements_qname;
				private System.Collections.IEnumerator var16_filter_elements_qname;
				private System.Collections.IEnumerator var18_filter_elements_qname;
				private System.Collections.IEnumerator var20_filter_elements_qname;
				private System.Collections.IEnumerator var22_filter_elements_qname;
				private System.Collections.IEnumerator var24_filter_elements_qname;
				private System.Collections.IEnumerator var26_filter_elements_qname;
				private System.Collections.IEnumerator var28_filter_elements_qname;
				private System.Collections.IEnumerator var30_filter_elements_qname;
				private System.Collections.IEnumerator var32_filter_elements_qname;
				private System.Collections.IEnumerator var34_filter_elements_qname;
				private System.Collections.IEnumerator var36_filter_elements_qname;
				private System.Collections.IEnumerator var38_filter_elements_qname;
				private System.Collections.IEnumerator var40_filter_elements_qname;
				private System.Collections.IEnumerator var42_filter_elements_qname;
				private System.Collections.IEnumerator var44_filter_elements_qname;
				/// <summary>
				/// The fields named var*_filter differ only in name from the
				/// var*_filter_elements_qname ones and have the same IEnumerator type.
				/// </summary>
				private System.Collections.IEnumerator var46_filter;
				private System.Collections.IEnumerator var48_filter;
				private System.Collections.IEnumerator var50_filter;
				private System.Collections.IEnumerator var52_filter;
				private System.Collections.IEnumerator var54_filter;
				private System.Collections.IEnumerator var56_filter;
				private System.Collections.IEnumerator var58_filter;
				private System.Collections.IEnumerator var60_filter_elements_qname;
				private System.Collections.IEnumerator var62_filter_elements_qname;
				private System.Collections.IEnumerator var64_filter_elements_qname;
				private System.Collections.IEnumerator var66_filter_elements_qname;
				private System.Collections.IEnumerator var68_filter_elements_qname;
				private System.Collections.IEnumerator var70_filter_elements_qname;
				private System.Collections.IEnumerator var72_filter_elements_qname;
				private System.Collections.IEnumerator var74_filter_elements_qname;
				private System.Collections.IEnumerator var76_filter_elements_qname;
				private System.Collections.IEnumerator var78_filter_elements_qname;
				private System.Collections.IEnumerator var80_filter_elements_qname;
				private System.Collections.IEnumerator var82_filter_elements_qname;
				private System.Collections.IEnumerator var84_filter_elements_qname;
				private System.Collections.IEnumerator var86_filter_elements_qname;
				private System.Collections.IEnumerator var88_filter_elements_qname;
				private System.Collections.IEnumerator var90_filter_elements_qname;
				private System.Collections.IEnumerator var92_filter_elements_qname;
				private System.Collections.IEnumerator var94_filter_elements_qname;
				private System.Collections.IEnumerator var96_filter_elements_qname;
				private System.Collections.IEnumerator var98_filter_elements_qname;
				private System.Collections.IEnumerator var100_filter_elements_qname;
				private System.Collections.IEnumerator var102_filter_elements_qname;
				private System.Collections.IEnumerator var104_filter_elements_qname;
				private System.Collections.IEnumerator var106_filter_elements_qname;
				private System.Collections.IEnumerator var108_filter_elements_qname;
				private System.Collections.IEnumerator var110_filter_elements_qname;
				private System.Collections.IEnumerator var112_filter_elements_qname;
				private System.Collections.IEnumerator var114_filter_elements_qname;
				private System.Collections.IEnumerator var116_filter_elements_qname;
				private System.Collections.IEnumerator var118_filter_elements_qname;
				private System.Collections.IEnumerator var120_filter_elements_qname;
				private System.Collections.IEnumerator var122_filter_elements_qname;
				private System.Collections.IEnumerator var124_filter_elements_qname;
				private System.Collections.IEnumerator var126_filter_elements_qname;
				private System.Collections.IEnumerator var128_filter_elements_qname;
				private System.Collections.IEnumerator var130_filter_elements_qname;
				private System.Collections.IEnumerator var132_filter_elements_qname;
				private System.Collections.IEnumerator var134_filter_elements_qname;
				private System.Collections.IEnumerator var136_filter_elements_qname;
				private System.Collections.IEnumerator var138_filter_elements_qname;
				private System.Collections.IEnumerator var140_filter_elements_qname;
				private System.Collections.IEnumerator var142_filter_elements_qname;
				private System.Collections.IEnumerator var144_filter_elements_qname;
				private System.Collections.IEnumerator var146_filter_elements_qname;
				private System.Collections.IEnumerator var148_filter_elements_qname;
				private System.Collections.IEnumerator var150_filter_elements_qname;
				private System.Collections.IEnumerator var152_filter_elements_qname;
				private System.Collections.IEnumerator var154_filter_elements_qname;
				private System.Collections.IEnumerator var156_filter_elements_qname;
				private System.Collections.IEnumerator var158_filter_elements_qname;
				private System.Collections.IEnumerator var160_filter_elements_qname;
				private System.Collections.IEnumerator var162_filter_elements_qname;
				private System.Collections.IEnumerator var164_filter_elements_qname;
				private System.Collections.IEnumerator var166_filter_elements_qname;
				private System.Collections.IEnumerator var168_filter_elements_qname;
				private System.Collections.IEnumerator var170_filter_elements_qname;
				private System.Collections.IEnumerator var172_filter;
				private System.Collections.IEnumerator var174_filter;
				private System.Collections.IEnumerator var176_filter;
				private System.Collections.IEnumerator var178_filter;
				private System.Collections.IEnumerator var180_filter;
				private System.Collections.IEnumerator var182_filter;
				private System.Collections.IEnumerator var184_filter;
				private System.Collections.IEnumerator var186_filter;
				private System.Collections.IEnumerator var188_filter;
				/// <summary>
				/// Last of the per-enumerator IEnumerator fields. Like the others, it is null until
				/// assigned.
				/// </summary>
				private System.Collections.IEnumerator var190_filter_elements_qname;
				
				/// <summary>
				/// Starts at 1 for every new enumerator, matching the entry state used by the other
				/// sequences in this class.
				/// </summary>
				private int state = 1;
			}
			
			/// <summary>
			/// Source sequence held as given. Each enumerator reads it through closure.
			/// </summary>
			private System.Collections.IEnumerable var1_filter_elements_qname;
			/// <summary>
			/// One of the two QName values, stored alongside the IMFNode fields and set only in the
			/// constructor.
			/// </summary>
			private Altova.Types.QName var3_create_qname;
			/// <summary>
			/// This and the following IMFNode fields are assigned once in the constructor and only
			/// read afterwards, so they are the same for every enumerator created from this holder.
			/// </summary>
			private Altova.Mapforce.IMFNode var4_create_attribute_qname;
			private Altova.Types.QName var5_create_qname;
			private Altova.Mapforce.IMFNode var7_create_attribute_qname;
			private Altova.Mapforce.IMFNode var9_create_attribute_qname;
			private Altova.Mapforce.IMFNode var11_create_attribute_qname;
			private Altova.Mapforce.IMFNode var13_create_attribute_qname;
			private Altova.Mapforce.IMFNode var15_create_attribute_qname;
			private Altova.Mapforce.IMFNode var17_create_attribute_qname;
			private Altova.Mapforce.IMFNode var19_create_attribute_qname;
			private Altova.Mapforce.IMFNode var21_create_attribute_qname;
			private Altova.Mapforce.IMFNode var23_create_attribute_qname;
			private Altova.Mapforce.IMFNode var25_create_attribute_qname;
			private Altova.Mapforce.IMFNode var27_create_attribute_qname;
			private Altova.Mapforce.IMFNode var29_create_attribute_qname;
			private Altova.Mapforce.IMFNode var31_create_attribute_qname;
			private Altova.Mapforce.IMFNode var33_create_attribute_qname;
			private Altova.Mapforce.IMFNode var35_create_attribute_qname;
			private Altova.Mapforce.IMFNode var37_create_attribute_qname;
			private Altova.Mapforce.IMFNode var39_create_attribute_qname;
			private Altova.Mapforce.IMFNode var41_create_attribute_qname;
			private Altova.Mapforce.IMFNode var43_create_attribute_qname;
			private Altova.Mapforce.IMFNode var45_create_attribute_qname;
			private Altova.Mapforce.IMFNode var47_create_attribute_qname;
			private Altova.Mapforce.IMFNode var49_create_attribute_qname;
			private Altova.Mapforce.IMFNode var51_create_attribute_qname;
			private Altova.Mapforce.IMFNode var53_create_attribute_qname;
			private Altova.Mapforce.IMFNode var55_create_attribute_qname;
			private Altova.Mapforce.IMFNode var57_create_attribute_qname;
			private Altova.Mapforce.IMFNode var59_create_attribute_qname;
			private Altova.Mapforce.IMFNode var61_create_attribute_qname;
			private Altova.Mapforce.IMFNode var63_create_attribute_qname;
			private Altova.Mapforce.IMFNode var65_create_attribute_qname;
			private Altova.Mapforce.IMFNode var67_create_attribute_qname;
			private Altova.Mapforce.IMFNode var69_create_attribute_qname;
			private Altova.Mapforce.IMFNode var71_create_attribute_qname;
			private Altova.Mapforce.IMFNode var73_create_attribute_qname;
			private Altova.Mapforce.IMFNode var75_create_attribute_qname;
			private Altova.Mapforce.IMFNode var77_create_attribute_qname;
			private Altova.Mapforce.IMFNode var79_create_attribute_qname;
			private Altova.Mapforce.IMFNode var81_create_attribute_qname;
			private Altova.Mapforce.IMFNode var83_create_attribute_qname;
			private Altova.Mapforce.IMFNode var85_create_attribute_qname;
			private Altova.Mapforce.IMFNode var87_create_attribute_qname;
			private Altova.Mapforce.IMFNode var89_create_attribute_qname;
			private Altova.Mapforce.IMFNode var91_create_attribute_qname;
			private Altova.Mapforce.IMFNode var93_create_attribute_qname;
			private Altova.Mapforce.IMFNode var95_create_attribute_qname;
			private Altova.Mapforce.IMFNode var97_create_attribute_qname;
			private Altova.Mapforce.IMFNode var99_create_attribute_qname;
			private Altova.Mapforce.IMFNode var101_create_attribute_qname;
			private Altova.Mapforce.IMFNode var103_create_attribute_qname;
			private Altova.Mapforce.IMFNode var105_create_attribute_qname;
			private Altova.Mapforce.IMFNode var107_create_attribute_qname;
			private Altova.Mapforce.IMFNode var109_create_attribute_qname;
			private Altova.Mapforce.IMFNode var111_create_attribute_qname;
			private Altova.Mapforce.IMFNode var113_create_attribute_qname;
			private Altova.Mapforce.IMFNode var115_create_attribute_qname;
			private Altova.Mapforce.IMFNode var117_create_attribute_qname;
			private Altova.Mapforce.IMFNode var119_create_attribute_qname;
			private Altova.Mapforce.IMFNode var121_create_attribute_qname;
			private Altova.Mapforce.IMFNode var123_create_attribute_qname;
			private Altova.Mapforce.IMFNode var125_create_attribute_qname;
			private Altova.Mapforce.IMFNode var127_create_attribute_qname;
			private Altova.Mapforce.IMFNode var129_create_attribute_qname;
			private Altova.Mapforce.IMFNode var131_create_attribute_qname;
			private Altova.Mapforce.IMFNode var133_create_attribute_qname;
			private Altova.Mapforce.IMFNode var135_create_attribute_qname;
			private Altova.Mapforce.IMFNode var137_create_attribute_qname;
			private Altova.Mapforce.IMFNode var139_create_attribute_qname;
			private Altova.Mapforce.IMFNode var141_create_attribute_qname;
			private Altova.Mapforce.IMFNode var143_create_attribute_qname;
			private Altova.Mapforce.IMFNode var145_create_attribute_qname;
			private Altova.Mapforce.IMFNode var147_create_attribute_qname;
			private Altova.Mapforce.IMFNode var149_create_attribute_qname;
			private Altova.Mapforce.IMFNode var151_create_attribute_qname;
			private Altova.Mapforce.IMFNode var153_create_attribute_qname;
			private Altova.Mapforce.IMFNode var155_create_attribute_qname;
			private Altova.Mapforce.IMFNode var157_create_attribute_qname;
			private Altova.Mapforce.IMFNode var159_create_attribute_qname;
			private Altova.Mapforce.IMFNode var161_create_attribute_qname;
			private Altova.Mapforce.IMFNode var163_create_attribute_qname;
			private Altova.Mapforce.IMFNode var165_create_attribute_qname;
			private Altova.Mapforce.IMFNode var167_create_attribute_qname;
			private Altova.Mapforce.IMFNode var169_create_attribute_qname;
			private Altova.Mapforce.IMFNode var171_create_attribute_qname;
			private Altova.Mapforce.IMFNode var173_create_attribute_qname;
			private Altova.Mapforce.IMFNode var175_create_attribute_qname;
			private Altova.Mapforce.IMFNode var177_create_attribute_qname;
			private Altova.Mapforce.IMFNode var179_create_attribute_qname;
			private Altova.Mapforce.IMFNode var181_create_attribute_qname;
			private Altova.Mapforce.IMFNode var183_create_attribute_qname;
			private Altova.Mapforce.IMFNode var185_create_attribute_qname;
			private Altova.Mapforce.IMFNode var187_create_attribute_qname;
			private Altova.Mapforce.IMFNode var189_create_attribute_qname;
			private Altova.Mapforce.IMFNode var191_create_attribute_qname;
		}
	}
}
