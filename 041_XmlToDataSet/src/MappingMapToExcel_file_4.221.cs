/*
 * Builds four nodes lazily, in a fixed order, from values captured when the sequence is
 * constructed. seq2541_seq_ stores its seventy-five constructor arguments. Each enumerator it
 * hands out reads those values through a closure reference, and a state counter picks the next
 * item to build. The first two items are an attribute with a literal value and a node passed in
 * already built. The last two are elements that share one name: the first takes its content from a
 * seq2542_seq_, the second from a seq2611_join. seq2542_seq_ follows the same pattern, storing
 * seventy values for its own enumerator to read.
 */
namespace XmlToDataSet
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml.Schema;
	using Altova;
	using Altova.Functions;
	using Altova.Types;
	using Altova.Mapforce;
	
	/// <summary>
	/// MapForce-generated mapping code.
	/// </summary>
	public partial class MappingMapToExcel_file_4 : TraceProvider
	{
		private partial class seq2541_seq_
		: IEnumerable
		{
			/// <summary>
			/// Only stores the arguments, so nothing is built until a caller enumerates. var1, var3
			/// and var4 are names, var74 is a sequence, and every other argument is a node. The
			/// enumerator reads each value from this instance every time it builds an item. Any
			/// change made here shows up in every enumeration that runs afterwards.
			/// </summary>
			public seq2541_seq_(QName var1_create_qname, IMFNode var2_create_element_qname, QName var3_create_qname, QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var22_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var24_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var26_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var28_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var30_create_attribute_qname, IMFNode var31_create_attribute_qname, IMFNode var32_create_attribute_qname, IMFNode var33_create_attribute_qname, IMFNode var34_create_attribute_qname, IMFNode var35_create_attribute_qname, IMFNode var36_create_attribute_qname, IMFNode var37_create_attribute_qname, IMFNode var38_create_attribute_qname, IMFNode var39_create_attribute_qname, IMFNode var40_create_attribute_qname, IMFNode var41_create_attribute_qname, IMFNode var42_create_attribute_qname, IMFNode var43_create_attribute_qname, IMFNode var44_create_attribute_qname, IMFNode var45_create_attribute_qname, IMFNode var46_create_attribute_qname, IMFNode var47_create_attribute_qname, IMFNode var48_create_attribute_qname, IMFNode var49_create_attribute_qname, IMFNode var50_create_attribute_qname, IMFNode var51_create_attribute_qname, IMFNode var52_create_attribute_qname, IMFNode var53_create_attribute_qname, IMFNode var54_create_attribute_qname, IMFNode var55_create_attribute_qname, IMFNode var56_create_attribute_qname, IMFNode var57_create_attribute_qname, IMFNode var58_create_attribute_qname, IMFNode var59_create_attribute_qname, IMFNode var60_create_attribute_qname, IMFNode var61_create_attribute_qname, IMFNode var62_create_attribute_qname, IMFNode var63_create_attribute_qname, IMFNode var64_create_attribute_qname, IMFNode var65_create_attribute_qname, IMFNode var66_create_attribute_qname, IMFNode var67_create_attribute_qname, IMFNode var68_create_attribute_qname, IMFNode var69_create_attribute_qname, IMFNode var70_create_attribute_qname, IMFNode var71_create_attribute_qname, IMFNode var72_create_attribute_qname, IMFNode var73_create_attribute_qname, IEnumerable var74_filter_elements_qname, IMFNode var75_create_attribute_qname)
			{
				// Each assignment copies one argument into the field of the same name, in
				// declaration order. The field names must match what the enumerator reads. For
				// example, MoveNext reads closure.var3_create_qname for both element names, so
				// renaming that field means editing both places.
				this.var1_create_qname = var1_create_qname;
				this.var2_create_element_qname = var2_create_element_qname;
				this.var3_create_qname = var3_create_qname;
				this.var4_create_qname = var4_create_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
				this.var24_create_attribute_qname = var24_create_attribute_qname;
				this.var25_create_attribute_qname = var25_create_attribute_qname;
				this.var26_create_attribute_qname = var26_create_attribute_qname;
				this.var27_create_attribute_qname = var27_create_attribute_qname;
				this.var28_create_attribute_qname = var28_create_attribute_qname;
				this.var29_create_attribute_qname = var29_create_attribute_qname;
				this.var30_create_attribute_qname = var30_create_attribute_qname;
				this.var31_create_attribute_qname = var31_create_attribute_qname;
				this.var32_create_attribute_qname = var32_create_attribute_qname;
				this.var33_create_attribute_qname = var33_create_attribute_qname;
				this.var34_create_attribute_qname = var34_create_attribute_qname;
				this.var35_create_attribute_qname = var35_create_attribute_qname;
				this.var36_create_attribute_qname = var36_create_attribute_qname;
				this.var37_create_attribute_qname = var37_create_attribute_qname;
				this.var38_create_attribute_qname = var38_create_attribute_qname;
				this.var39_create_attribute_qname = var39_create_attribute_qname;
				this.var40_create_attribute_qname = var40_create_attribute_qname;
				this.var41_create_attribute_qname = var41_create_attribute_qname;
				this.var42_create_attribute_qname = var42_create_attribute_qname;
				this.var43_create_attribute_qname = var43_create_attribute_qname;
				this.var44_create_attribute_qname = var44_create_attribute_qname;
				this.var45_create_attribute_qname = var45_create_attribute_qname;
				this.var46_create_attribute_qname = var46_create_attribute_qname;
				this.var47_create_attribute_qname = var47_create_attribute_qname;
				this.var48_create_attribute_qname = var48_create_attribute_qname;
				this.var49_create_attribute_qname = var49_create_attribute_qname;
				this.var50_create_attribute_qname = var50_create_attribute_qname;
				this.var51_create_attribute_qname = var51_create_attribute_qname;
				this.var52_create_attribute_qname = var52_create_attribute_qname;
				this.var53_create_attribute_qname = var53_create_attribute_qname;
				this.var54_create_attribute_qname = var54_create_attribute_qname;
				this.var55_create_attribute_qname = var55_create_attribute_qname;
				this.var56_create_attribute_qname = var56_create_attribute_qname;
				this.var57_create_attribute_qname = var57_create_attribute_qname;
				this.var58_create_attribute_qname = var58_create_attribute_qname;
				this.var59_create_attribute_qname = var59_create_attribute_qname;
				this.var60_create_attribute_qname = var60_create_attribute_qname;
				this.var61_create_attribute_qname = var61_create_attribute_qname;
				this.var62_create_attribute_qname = var62_create_attribute_qname;
				this.var63_create_attribute_qname = var63_create_attribute_qname;
				this.var64_create_attribute_qname = var64_create_attribute_qname;
				this.var65_create_attribute_qname = var65_create_attribute_qname;
				this.var66_create_attribute_qname = var66_create_attribute_qname;
				this.var67_create_attribute_qname = var67_create_attribute_qname;
				this.var68_create_attribute_qname = var68_create_attribute_qname;
				this.var69_create_attribute_qname = var69_create_attribute_qname;
				this.var70_create_attribute_qname = var70_create_attribute_qname;
				this.var71_create_attribute_qname = var71_create_attribute_qname;
				this.var72_create_attribute_qname = var72_create_attribute_qname;
				this.var73_create_attribute_qname = var73_create_attribute_qname;
				// var74 is the only argument typed as a plain IEnumerable and not as a single node
				// or name. It is passed on only in the fourth item, where it becomes the first
				// argument of the seq2611_join that supplies that element's content.
				this.var74_filter_elements_qname = var74_filter_elements_qname;
				this.var75_create_attribute_qname = var75_create_attribute_qname;
			}
			
			/// <summary>
			/// Each call returns a new enumerator over this instance. Separate enumerations
			/// therefore keep separate state and position, but they read the same stored values. A
			/// caller who wants the four items again calls this method again.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			/// <summary>
			/// A hand-written state machine. The state field names the next item to build, and each
			/// MoveNext call builds exactly one item, stores it in _Current and returns true. The
			/// states run in order 1, 2, 3, 4, and 0 means finished.
			/// </summary>
			private class Enumerator
			: IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				/// <summary>
				/// Holds the item built by the latest MoveNext call. It is null until the first
				/// call. After MoveNext returns false it still holds the fourth item, because the
				/// finishing path never clears it.
				/// </summary>
				private object _Current;
				
				/// <summary>
				/// Counts the items produced so far. Each successful MoveNext adds one, so after
				/// the sequence completes it equals 4.
				/// </summary>
				private int pos = 0;
				
				/// <summary>
				/// The sequence object whose fields supply every name and node this enumerator
				/// builds from. The enumerator only reads through this reference and never assigns
				/// to the sequence's fields.
				/// </summary>
				private seq2541_seq_ closure;
				/// <summary>
				/// Starts at 1 so that the first MoveNext builds the first item. The value 0 stops
				/// the loop in MoveNext, so an enumerator in state 0 reports no more items.
				/// </summary>
				private int state = 1;
				
				/// <summary>
				/// Keeps a reference to the sequence and leaves state at 1 and pos at 0, so the
				/// enumerator is ready to produce the first item.
				/// </summary>
				public Enumerator(seq2541_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets both state and pos to 0. Because state 0 is the finished state, MoveNext
				/// returns false straight away after Reset. To get the four items again, request a
				/// new enumerator from GetEnumerator.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Reports how many items have been produced: 0 before the first MoveNext, then 1
				/// to 4 as the items are produced.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				
				/// <summary>
				/// Returns the stored item without building anything. Reading it several times
				/// between MoveNext calls gives back the same object.
				/// </summary>
				public object Current
				{
					get { return _Current; }
				}
				/// <summary>
				/// Every case sets the next state, builds one item, counts it and returns true. The
				/// while loop therefore runs its body at most once per call and exists only to stop
				/// once state reaches 0. Five calls trace as true, true, true, true, false. Any
				/// later call also returns false.
				/// </summary>
				public bool MoveNext()
				{
					// The switch has no case for 0. When state is 0 the loop is skipped and the
					// method falls through to return false.
					while (state != 0)
					{
						switch (state)
						{
							case 1:
							{
								// Moves to state 2 before building the item. If building the
								// attribute throws, the next MoveNext call skips this item and
								// goes on to the second one.
								state = 2;
								// The attribute's name comes from var1 and its value is the
								// literal string "ScheduleBP". Core.Box wraps the string so that
								// CreateAttribute receives it as the attribute's value argument.
								_Current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("ScheduleBP"));
								pos++;
								return true;
							}
							
							case 2:
							{
								state = 3;
								// Returns the node passed to the constructor as var2, not a new
								// one. Every enumeration therefore yields that same object as its
								// second item.
								_Current = closure.var2_create_element_qname;
								pos++;
								return true;
							}
							
							case 3:
							{
								state = 4;
								// The element is named by var3. Its content is a new seq2542_seq_
								// built from the captured values var4 through var73 in order, so
								// each parameter of the inner sequence is offset by three. For
								// example, var4 becomes its var1 name and var73 becomes its var70.
								// A new instance is created on every enumeration.
								_Current = Core.CreateElement(closure.var3_create_qname, new seq2542_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var60_create_attribute_qname, closure.var61_create_attribute_qname, closure.var62_create_attribute_qname, closure.var63_create_attribute_qname, closure.var64_create_attribute_qname, closure.var65_create_attribute_qname, closure.var66_create_attribute_qname, closure.var67_create_attribute_qname, closure.var68_create_attribute_qname, closure.var69_create_attribute_qname, closure.var70_create_attribute_qname, closure.var71_create_attribute_qname, closure.var72_create_attribute_qname, closure.var73_create_attribute_qname));
								pos++;
								return true;
							}
							
							case 4:
							{
								// Sets state to 0 because this is the last item. The next MoveNext
								// call therefore skips the loop and returns false.
								state = 0;
								// Uses the same var3 name as the third item, so the two elements
								// share a name. The content comes from a seq2611_join whose
								// argument list starts with var74, var4, var6 and var75, then var7
								// through var73. var5 appears only in the third item's content.
								// Changing the order of this list changes which value lands in
								// each of the join's parameters.
								_Current = Core.CreateElement(closure.var3_create_qname, new seq2611_join(closure.var74_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var75_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var60_create_attribute_qname, closure.var61_create_attribute_qname, closure.var62_create_attribute_qname, closure.var63_create_attribute_qname, closure.var64_create_attribute_qname, closure.var65_create_attribute_qname, closure.var66_create_attribute_qname, closure.var67_create_attribute_qname, closure.var68_create_attribute_qname, closure.var69_create_attribute_qname, closure.var70_create_attribute_qname, closure.var71_create_attribute_qname, closure.var72_create_attribute_qname, closure.var73_create_attribute_qname));
								pos++;
								return true;
							}
							
						}
					}
					// Reached only when state is 0, either after the fourth item or after Reset.
					// Current is left as it was.
					return false;
				}
				
				/// <summary>
				/// Empty because the enumerator owns nothing that needs releasing. It holds only a
				/// reference to the sequence and the item it last built.
				/// </summary>
				public void Dispose()
				{
				}
			}
		}
		
		private partial class seq2542_seq_
		: IEnumerable
		{
			/// <summary>
			/// The name handed over as the outer sequence's var4. It is the only field of this
			/// class typed as a name rather than a node.
			/// </summary>
			private QName var1_create_qname;
			
			/// <summary>
			/// This field and the ones after it, through var70, receive the outer sequence's var5
			/// through var73 in order, one for one. For example, var2 here holds the outer var5 and
			/// var70 holds the outer var73.
			/// </summary>
			private IMFNode var2_create_attribute_qname;
			
			private IMFNode var3_create_attribute_qname;
			
			private IMFNode var4_create_attribute_qname;
			
			private IMFNode var5_create_attribute_qname;
			
			private IMFNode var6_create_attribute_qname;
			
			private IMFNode var7_create_attribute_qname;
			
			private IMFNode var8_create_attribute_qname;
			
			private IMFNode var9_create_attribute_qname;
			
			private IMFNode var10_create_attribute_qname;
			
			private IMFNode var11_create_attribute_qname;
			
			private IMFNode var12_create_attribute_qname;
			
			private IMFNode var13_create_attribute_qname;
			
			private IMFNode var14_create_attribute_qname;
			
			private IMFNode var15_create_attribute_qname;
			
			private IMFNode var16_create_attribute_qname;
			
			private IMFNode var17_create_attribute_qname;
			
			private IMFNode var18_create_attribute_qname;
			
			private IMFNode var19_create_attribute_qname;
			
			private IMFNode var20_create_attribute_qname;
			
			private IMFNode var21_create_attribute_qname;
			
			private IMFNode var22_create_attribute_qname;
			
			private IMFNode var23_create_attribute_qname;
			
			private IMFNode var24_create_attribute_qname;
			
			private IMFNode var25_create_attribute_qname;
			
			private IMFNode var26_create_attribute_qname;
			
			private IMFNode var27_create_attribute_qname;
			
			private IMFNode var28_create_attribute_qname;
			
			private IMFNode var29_create_attribute_qname;
			
			private IMFNode var30_create_attribute_qname;
			
			private IMFNode var31_create_attribute_qname;
			
			private IMFNode var32_create_attribute_qname;
			
			private IMFNode var33_create_attribute_qname;
			
			private IMFNode var34_create_attribute_qname;
			
			private IMFNode var35_create_attribute_qname;
			
			private IMFNode var36_create_attribute_qname;
			
			private IMFNode var37_create_attribute_qname;
			
			private IMFNode var38_create_attribute_qname;
			
			private IMFNode var39_create_attribute_qname;
			
			private IMFNode var40_create_attribute_qname;
			
			private IMFNode var41_create_attribute_qname;
			
			private IMFNode var42_create_attribute_qname;
			
			private IMFNode var43_create_attribute_qname;
			
			private IMFNode var44_create_attribute_qname;
			
			private IMFNode var45_create_attribute_qname;
			
			private IMFNode var46_create_attribute_qname;
			
			private IMFNode var47_create_attribute_qname;
			
			private IMFNode var48_create_attribute_qname;
			
			private IMFNode var49_create_attribute_qname;
			
			private IMFNode var50_create_attribute_qname;
			
			private IMFNode var51_create_attribute_qname;
			
			private IMFNode var52_create_attribute_qname;
			
			private IMFNode var53_create_attribute_qname;
			
			private IMFNode var54_create_attribute_qname;
			
			private IMFNode var55_create_attribute_qname;
			
			private IMFNode var56_create_attribute_qname;
			
			private IMFNode var57_create_attribute_qname;
			
			private IMFNode var58_create_attribute_qname;
			
			private IMFNode var59_create_attribute_qname;
			
			private IMFNode var60_create_attribute_qname;
			
			private IMFNode var61_create_attribute_qname;
			
			private IMFNode var62_create_attribute_qname;
			
			private IMFNode var63_create_attribute_qname;
			
			private IMFNode var64_create_attribute_qname;
			
			private IMFNode var65_create_attribute_qname;
			
			private IMFNode var66_create_attribute_qname;
			
			private IMFNode var67_create_attribute_qname;
			
			private IMFNode var68_create_attribute_qname;
			
			private IMFNode var69_create_attribute_qname;
			
			private IMFNode var70_create_attribute_qname;
			
			/// <summary>
			/// Only stores the seventy arguments, doing no building or checking. The outer
			/// enumerator calls this constructor each time it builds its third item, so each
			/// enumeration gets a separate instance holding the same values.
			/// </summary>
			public seq2542_seq_(QName var1_create_qname, IMFNode var2_create_attribute_qname, IMFNode var3_create_attribute_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var22_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var24_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var26_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var28_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var30_create_attribute_qname, IMFNode var31_create_attribute_qname, IMFNode var32_create_attribute_qname, IMFNode var33_create_attribute_qname, IMFNode var34_create_attribute_qname, IMFNode var35_create_attribute_qname, IMFNode var36_create_attribute_qname, IMFNode var37_create_attribute_qname, IMFNode var38_create_attribute_qname, IMFNode var39_create_attribute_qname, IMFNode var40_create_attribute_qname, IMFNode var41_create_attribute_qname, IMFNode var42_create_attribute_qname, IMFNode var43_create_attribute_qname, IMFNode var44_create_attribute_qname, IMFNode var45_create_attribute_qname, IMFNode var46_create_attribute_qname, IMFNode var47_create_attribute_qname, IMFNode var48_create_attribute_qname, IMFNode var49_create_attribute_qname, IMFNode var50_create_attribute_qname, IMFNode var51_create_attribute_qname, IMFNode var52_create_attribute_qname, IMFNode var53_create_attribute_qname, IMFNode var54_create_attribute_qname, IMFNode var55_create_attribute_qname, IMFNode var56_create_attribute_qname, IMFNode var57_create_attribute_qname, IMFNode var58_create_attribute_qname, IMFNode var59_create_attribute_qname, IMFNode var60_create_attribute_qname, IMFNode var61_create_attribute_qname, IMFNode var62_create_attribute_qname, IMFNode var63_create_attribute_qname, IMFNode var64_create_attribute_qname, IMFNode var65_create_attribute_qname, IMFNode var66_create_attribute_qname, IMFNode var67_create_attribute_qname, IMFNode var68_create_attribute_qname, IMFNode var69_create_attribute_qname, IMFNode var70_create_attribute_qname)
			{
				// Each field gets the argument of the same name, and the enumerator reads these
				// fields through its closure reference.
				this.var1_create_qname = var1_create_qname;
				this.var2_create_attribute_qname = var2_create_attribute_qname;
				this.var3_create_attribute_qname = var3_create_attribute_qname;
				this.var4_create_attribute_qname = var4_create_attribute_qname;
				this.var5_create_attribute_qname = var5_create_attribute_qname;
				this.var6_create_attribute_qname = var6_create_attribute_qname;
				this.var7_create_attribute_qname = var7_create_attribute_qname;
				this.var8_create_attribute_qname = var8_create_attribute_qname;
				this.var9_create_attribute_qname = var9_create_attribute_qname;
				this.var10_create_attribute_qname = var10_create_attribute_qname;
				this.var11_create_attribute_qname = var11_create_attribute_qname;
				this.var12_create_attribute_qname = var12_create_attribute_qname;
				this.var13_create_attribute_qname = var13_create_attribute_qname;
				this.var14_create_attribute_qname = var14_create_attribute_qname;
				this.var15_create_attribute_qname = var15_create_attribute_qname;
				this.var16_create_attribute_qname = var16_create_attribute_qname;
				this.var17_create_attribute_qname = var17_create_attribute_qname;
				this.var18_create_attribute_qname = var18_create_attribute_qname;
				this.var19_create_attribute_qname = var19_create_attribute_qname;
				this.var20_create_attribute_qname = var20_create_attribute_qname;
				this.var21_create_attribute_qname = var21_create_attribute_qname;
				this.var22_create_attribute_qname = var22_create_attribute_qname;
				this.var23_create_attribute_qname = var23_create_attribute_qname;
				this.var24_create_attribute_qname = var24_create_attribute_qname;
				this.var25_create_attribute_qname = var25_create_attribute_qname;
				this.var26_create_attribute_qname = var26_create_attribute_qname;
				this.var27_create_attribute_qname = var27_create_attribute_qname;
				this.var28_create_attribute_qname = var28_create_attribute_qname;
				this.var29_create_attribute_qname = var29_create_attribute_qname;
				this.var30_create_attribute_qname = var30_create_attribute_qname;
				this.var31_create_attribute_qname = var31_create_attribute_qname;
				this.var32_create_attribute_qname = var32_create_attribute_qname;
				this.var33_create_attribute_qname = var33_create_attribute_qname;
				this.var34_create_attribute_qname = var34_create_attribute_qname;
				this.var35_create_attribute_qname = var35_create_attribute_qname;
				this.var36_create_attribute_qname = var36_create_attribute_qname;
				this.var37_create_attribute_qname = var37_create_attribute_qname;
				this.var38_create_attribute_qname = var38_create_attribute_qname;
				this.var39_create_attribute_qname = var39_create_attribute_qname;
				this.var40_create_attribute_qname = var40_create_attribute_qname;
				this.var41_create_attribute_qname = var41_create_attribute_qname;
				this.var42_create_attribute_qname = var42_create_attribute_qname;
				this.var43_create_attribute_qname = var43_create_attribute_qname;
				this.var44_create_attribute_qname = var44_create_attribute_qname;
				this.var45_create_attribute_qname = var45_create_attribute_qname;
				this.var46_create_attribute_qname = var46_create_attribute_qname;
				this.var47_create_attribute_qname = var47_create_attribute_qname;
				this.var48_create_attribute_qname = var48_create_attribute_qname;
				this.var49_create_attribute_qname = var49_create_attribute_qname;
				this.var50_create_attribute_qname = var50_create_attribute_qname;
				this.var51_create_attribute_qname = var51_create_attribute_qname;
				this.var52_create_attribute_qname = var52_create_attribute_qname;
				this.var53_create_attribute_qname = var53_create_attribute_qname;
				this.var54_create_attribute_qname = var54_create_attribute_qname;
				this.var55_create_attribute_qname = var55_create_attribute_qname;
				this.var56_create_attribute_qname = var56_create_attribute_qname;
				this.var57_create_attribute_qname = var57_create_attribute_qname;
				this.var58_create_attribute_qname = var58_create_attribute_qname;
				this.var59_create_attribute_qname = var59_create_attribute_qname;
				this.var60_create_attribute_qname = var60_create_attribute_qname;
				this.var61_create_attribute_qname = var61_create_attribute_qname;
				this.var62_create_attribute_qname = var62_create_attribute_qname;
				this.var63_create_attribute_qname = var63_create_attribute_qname;
				this.var64_create_attribute_qname = var64_create_attribute_qname;
				this.var65_create_attribute_qname = var65_create_attribute_qname;
				this.var66_create_attribute_qname = var66_create_attribute_qname;
				this.var67_create_attribute_qname = var67_create_attribute_qname;
				this.var68_create_attribute_qname = var68_create_attribute_qname;
				this.var69_create_attribute_qname = var69_create_attribute_qname;
				this.var70_create_attribute_qname = var70_create_attribute_qname;
			}
			
			/// <summary>
			/// Hands out a new enumerator on each call, so repeated enumerations of this sequence
			/// start independently from the first item.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return new Enumerator(this);
			}
			
			private partial class Enumerator
			: IMFEnumerator, System.Collections.IEnumerator, IDisposable
			{
				/// <summary>
				/// Holds the item produced by the latest successful MoveNext. It is null before any
				/// item has been produced.
				/// </summary>
				private object _Current;
				
				/// <summary>
				/// Counts the items produced so far and starts at 0, as in the outer enumerator.
				/// </summary>
				private int pos = 0;
				
				/// <summary>
				/// The sequence whose stored names and nodes this enumerator reads.
				/// </summary>
				private seq2542_seq_ closure;
				/// <summary>
				/// Starts at 1, which is the state for the first item. As in the outer enumerator,
				/// 0 is the value that ends enumeration.
				/// </summary>
				private int state = 1;
				
				/// <summary>
				/// Keeps a reference to the sequence, leaving state and pos at their starting
				/// values of 1 and 0.
				/// </summary>
				public Enumerator(seq2542_seq_ closure)
				{
					this.closure = closure;
				}
				
				/// <summary>
				/// Sets state and pos to 0. State 0 is the finished state, so this puts the
				/// enumerator there rather than back at its first item; use GetEnumerator to start
				/// again.
				/// </summary>
				public void Reset()
				{
					state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Exposes the item count read from pos, which is 0 until an item has been
				/// produced.
				/// </summary>
				public int Position
				{
					get { return pos; }
				}
				
				/// <summary>
				/// Returns the last stored item without computing anything, so repeated reads give
				/// back the same object.
				/// </summary>
				public object Current
				{
					get { return _Current; }
				}
			}
		}
	}
}
