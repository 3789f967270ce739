/*
 * Builds, on demand, a three-item sequence of XML nodes for the mapping. The items are an
 * attribute whose value is the fixed text "PandL", then two elements that share one name.
 * seq475_seq_ stores 101 values when it is constructed and does no other work. Its Enumerator
 * reads those values through a reference to that instance and hands them, in fixed positions, to
 * child sequences: seq476_seq_ for the first element and seq572_join for the second. The order of
 * the three items is fixed by the enumerator's state field. seq476_seq_'s 97 fields have the same
 * shape as the 97 values passed to it in the second step.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Web;
using System.Data.OleDb;

using Altova;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_6 : TraceProvider
	{
        private partial class seq475_seq_ : IEnumerable {
			/// <summary>
			/// Takes QName values var1, var2, var3 and var101, attribute nodes var4 through var99,
			/// and one IEnumerable, var100. It stores each one in the field of the same name and
			/// builds nothing, so constructing the sequence creates no XML. The 96 IMFNode
			/// parameters all have the same type, so callers must keep their order exactly. If two
			/// are swapped, the code still compiles, but a different attribute node is passed on to
			/// the child sequences.
			/// </summary>
			public seq475_seq_( Altova.Types.QName var1_create_qname, Altova.Types.QName var2_create_qname, Altova.Types.QName var3_create_qname, IMFNode var4_create_attribute_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var22_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var24_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var26_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var28_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var30_create_attribute_qname, IMFNode var31_create_attribute_qname, IMFNode var32_create_attribute_qname, IMFNode var33_create_attribute_qname, IMFNode var34_create_attribute_qname, IMFNode var35_create_attribute_qname, IMFNode var36_create_attribute_qname, IMFNode var37_create_attribute_qname, IMFNode var38_create_attribute_qname, IMFNode var39_create_attribute_qname, IMFNode var40_create_attribute_qname, IMFNode var41_create_attribute_qname, IMFNode var42_create_attribute_qname, IMFNode var43_create_attribute_qname, IMFNode var44_create_attribute_qname, IMFNode var45_create_attribute_qname, IMFNode var46_create_attribute_qname, IMFNode var47_create_attribute_qname, IMFNode var48_create_attribute_qname, IMFNode var49_create_attribute_qname, IMFNode var50_create_attribute_qname, IMFNode var51_create_attribute_qname, IMFNode var52_create_attribute_qname, IMFNode var53_create_attribute_qname, IMFNode var54_create_attribute_qname, IMFNode var55_create_attribute_qname, IMFNode var56_create_attribute_qname, IMFNode var57_create_attribute_qname, IMFNode var58_create_attribute_qname, IMFNode var59_create_attribute_qname, IMFNode var60_create_attribute_qname, IMFNode var61_create_attribute_qname, IMFNode var62_create_attribute_qname, IMFNode var63_create_attribute_qname, IMFNode var64_create_attribute_qname, IMFNode var65_create_attribute_qname, IMFNode var66_create_attribute_qname, IMFNode var67_create_attribute_qname, IMFNode var68_create_attribute_qname, IMFNode var69_create_attribute_qname, IMFNode var70_create_attribute_qname, IMFNode var71_create_attribute_qname, IMFNode var72_create_attribute_qname, IMFNode var73_create_attribute_qname, IMFNode var74_create_attribute_qname, IMFNode var75_create_attribute_qname, IMFNode var76_create_attribute_qname, IMFNode var77_create_attribute_qname, IMFNode var78_create_attribute_qname, IMFNode var79_create_attribute_qname, IMFNode var80_create_attribute_qname, IMFNode var81_create_attribute_qname, IMFNode var82_create_attribute_qname, IMFNode var83_create_attribute_qname, IMFNode var84_create_attribute_qname, IMFNode var85_create_attribute_qname, IMFNode var86_create_attribute_qname, IMFNode var87_create_attribute_qname, IMFNode var88_create_attribute_qname, IMFNode var89_create_attribute_qname, IMFNode var90_create_attribute_qname, IMFNode var91_create_attribute_qname, IMFNode var92_create_attribute_qname, IMFNode var93_create_attribute_qname, IMFNode var94_create_attribute_qname, IMFNode var95_create_attribute_qname, IMFNode var96_create_attribute_qname, IMFNode var97_create_attribute_qname, IMFNode var98_create_attribute_qname, IMFNode var99_create_attribute_qname, IEnumerable var100_filter_elements_qname, Altova.Types.QName var101_create_qname
			) {
                // var1 names the attribute that is yielded first, and var2 names both elements
                // yielded after it.
                this.var1_create_qname =  var1_create_qname; 
                this.var2_create_qname =  var2_create_qname; 
                // var3 is the first argument of both child sequences: seq476_seq_ in step 2 and
                // seq572_join in step 3.
                this.var3_create_qname =  var3_create_qname; 
                // Nodes var4 through var99 go to seq476_seq_ as one unbroken block in step 2. Step
                // 3 sends a different selection and order of them to seq572_join.
                this.var4_create_attribute_qname =  var4_create_attribute_qname; 
                this.var5_create_attribute_qname =  var5_create_attribute_qname; 
                this.var6_create_attribute_qname =  var6_create_attribute_qname; 
                this.var7_create_attribute_qname =  var7_create_attribute_qname; 
                this.var8_create_attribute_qname =  var8_create_attribute_qname; 
                this.var9_create_attribute_qname =  var9_create_attribute_qname; 
                this.var10_create_attribute_qname =  var10_create_attribute_qname; 
                this.var11_create_attribute_qname =  var11_create_attribute_qname; 
                this.var12_create_attribute_qname =  var12_create_attribute_qname; 
                this.var13_create_attribute_qname =  var13_create_attribute_qname; 
                this.var14_create_attribute_qname =  var14_create_attribute_qname; 
                this.var15_create_attribute_qname =  var15_create_attribute_qname; 
                this.var16_create_attribute_qname =  var16_create_attribute_qname; 
                this.var17_create_attribute_qname =  var17_create_attribute_qname; 
                this.var18_create_attribute_qname =  var18_create_attribute_qname; 
                this.var19_create_attribute_qname =  var19_create_attribute_qname; 
                this.var20_create_attribute_qname =  var20_create_attribute_qname; 
                this.var21_create_attribute_qname =  var21_create_attribute_qname; 
                this.var22_create_attribute_qname =  var22_create_attribute_qname; 
                this.var23_create_attribute_qname =  var23_create_attribute_qname; 
                this.var24_create_attribute_qname =  var24_create_attribute_qname; 
                this.var25_create_attribute_qname =  var25_create_attribute_qname; 
                this.var26_create_attribute_qname =  var26_create_attribute_qname; 
                this.var27_create_attribute_qname =  var27_create_attribute_qname; 
                this.var28_create_attribute_qname =  var28_create_attribute_qname; 
                this.var29_create_attribute_qname =  var29_create_attribute_qname; 
                this.var30_create_attribute_qname =  var30_create_attribute_qname; 
                this.var31_create_attribute_qname =  var31_create_attribute_qname; 
                this.var32_create_attribute_qname =  var32_create_attribute_qname; 
                this.var33_create_attribute_qname =  var33_create_attribute_qname; 
                this.var34_create_attribute_qname =  var34_create_attribute_qname; 
                this.var35_create_attribute_qname =  var35_create_attribute_qname; 
                this.var36_create_attribute_qname =  var36_create_attribute_qname; 
                this.var37_create_attribute_qname =  var37_create_attribute_qname; 
                this.var38_create_attribute_qname =  var38_create_attribute_qname; 
                this.var39_create_attribute_qname =  var39_create_attribute_qname; 
                this.var40_create_attribute_qname =  var40_create_attribute_qname; 
                this.var41_create_attribute_qname =  var41_create_attribute_qname; 
                this.var42_create_attribute_qname =  var42_create_attribute_qname; 
                this.var43_create_attribute_qname =  var43_create_attribute_qname; 
                this.var44_create_attribute_qname =  var44_create_attribute_qname; 
                this.var45_create_attribute_qname =  var45_create_attribute_qname; 
                this.var46_create_attribute_qname =  var46_create_attribute_qname; 
                this.var47_create_attribute_qname =  var47_create_attribute_qname; 
                this.var48_create_attribute_qname =  var48_create_attribute_qname; 
                this.var49_create_attribute_qname =  var49_create_attribute_qname; 
                this.var50_create_attribute_qname =  var50_create_attribute_qname; 
                this.var51_create_attribute_qname =  var51_create_attribute_qname; 
                this.var52_create_attribute_qname =  var52_create_attribute_qname; 
                this.var53_create_attribute_qname =  var53_create_attribute_qname; 
                this.var54_create_attribute_qname =  var54_create_attribute_qname; 
                this.var55_create_attribute_qname =  var55_create_attribute_qname; 
                this.var56_create_attribute_qname =  var56_create_attribute_qname; 
                this.var57_create_attribute_qname =  var57_create_attribute_qname; 
                this.var58_create_attribute_qname =  var58_create_attribute_qname; 
                this.var59_create_attribute_qname =  var59_create_attribute_qname; 
                this.var60_create_attribute_qname =  var60_create_attribute_qname; 
                this.var61_create_attribute_qname =  var61_create_attribute_qname; 
                this.var62_create_attribute_qname =  var62_create_attribute_qname; 
                this.var63_create_attribute_qname =  var63_create_attribute_qname; 
                this.var64_create_attribute_qname =  var64_create_attribute_qname; 
                this.var65_create_attribute_qname =  var65_create_attribute_qname; 
                this.var66_create_attribute_qname =  var66_create_attribute_qname; 
                this.var67_create_attribute_qname =  var67_create_attribute_qname; 
                this.var68_create_attribute_qname =  var68_create_attribute_qname; 
                this.var69_create_attribute_qname =  var69_create_attribute_qname; 
                this.var70_create_attribute_qname =  var70_create_attribute_qname; 
                this.var71_create_attribute_qname =  var71_create_attribute_qname; 
                this.var72_create_attribute_qname =  var72_create_attribute_qname; 
                this.var73_create_attribute_qname =  var73_create_attribute_qname; 
                this.var74_create_attribute_qname =  var74_create_attribute_qname; 
                this.var75_create_attribute_qname =  var75_create_attribute_qname; 
                this.var76_create_attribute_qname =  var76_create_attribute_qname; 
                this.var77_create_attribute_qname =  var77_create_attribute_qname; 
                this.var78_create_attribute_qname =  var78_create_attribute_qname; 
                this.var79_create_attribute_qname =  var79_create_attribute_qname; 
                this.var80_create_attribute_qname =  var80_create_attribute_qname; 
                this.var81_create_attribute_qname =  var81_create_attribute_qname; 
                this.var82_create_attribute_qname =  var82_create_attribute_qname; 
                this.var83_create_attribute_qname =  var83_create_attribute_qname; 
                this.var84_create_attribute_qname =  var84_create_attribute_qname; 
                this.var85_create_attribute_qname =  var85_create_attribute_qname; 
                this.var86_create_attribute_qname =  var86_create_attribute_qname; 
                this.var87_create_attribute_qname =  var87_create_attribute_qname; 
                this.var88_create_attribute_qname =  var88_create_attribute_qname; 
                this.var89_create_attribute_qname =  var89_create_attribute_qname; 
                this.var90_create_attribute_qname =  var90_create_attribute_qname; 
                this.var91_create_attribute_qname =  var91_create_attribute_qname; 
                this.var92_create_attribute_qname =  var92_create_attribute_qname; 
                this.var93_create_attribute_qname =  var93_create_attribute_qname; 
                this.var94_create_attribute_qname =  var94_create_attribute_qname; 
                this.var95_create_attribute_qname =  var95_create_attribute_qname; 
                this.var96_create_attribute_qname =  var96_create_attribute_qname; 
                this.var97_create_attribute_qname =  var97_create_attribute_qname; 
                this.var98_create_attribute_qname =  var98_create_attribute_qname; 
                this.var99_create_attribute_qname =  var99_create_attribute_qname; 
                // var100 is the only collection among the inputs, and only the third item reads
                // it, as the first argument of seq572_join. Nothing here checks it for null or
                // empty. Whatever happens in those cases depends on seq572_join.
                this.var100_filter_elements_qname =  var100_filter_elements_qname; 
                // var101 is read only in step 3, where it is passed right after var5.
                this.var101_create_qname =  var101_create_qname; 
			}
		
			/// <summary>
			/// Each call returns a new Enumerator that starts at state 1, so the sequence can be
			/// walked more than once. Enumerators created this way keep separate state and
			/// position, but all of them read the same stored fields.
			/// </summary>
			public IEnumerator GetEnumerator() {
				// No field is copied here. The enumerator keeps this reference and reads every
				// value through it at the moment each step runs.
				var closure = this;
				return new Enumerator(closure);
			}

			/// <summary>
			/// A hand-written state machine that yields three objects, one for each MoveNext call
			/// that returns true. It also exposes Position, the count of items yielded so far, next
			/// to the usual Current.
			/// </summary>
			private class Enumerator : IMFEnumerator {
				/// <summary>
				/// Holds the node from the latest successful MoveNext. It is null before the first
				/// call and is never cleared, so after the end it still holds the second element.
				/// </summary>
				private object current;
				/// <summary>
				/// Counts items yielded: it is 0 before the first call and rises by one in each
				/// case that returns true.
				/// </summary>
				private int pos;
				/// <summary>
				/// State 1 means the attribute comes next, 2 means the first element, 3 means the
				/// second element, and 0 means finished. The start value must be 1, because state 0
				/// skips the loop in MoveNext and returns false at once.
				/// </summary>
				private int state = 1;
				/// <summary>
				/// This reference to the sequence is the enumerator's only link to the 101 stored
				/// values.
				/// </summary>
				private seq475_seq_ closure;

				
				/// <summary>
				/// Stores only the reference, so creating an enumerator costs nothing until
				/// MoveNext is called.
				/// </summary>
				public Enumerator(seq475_seq_ closure) {
					this.closure = closure;
				}
				
				public void Reset() {
					this.state = 0;
					pos = 0;
				}
				
				/// <summary>
				/// Reports how many items have been yielded, which is also the 1-based index of
				/// Current. For example, it is 1 after the attribute and 3 after the second
				/// element.
				/// </summary>
				public int Position { get { return pos; } }
				/// <summary>
				/// Returns the stored object without rebuilding it. Reading Current several times
				/// gives the same instance.
				/// </summary>
				public object Current { get { return this.current; } }
				
				/// <summary>
				/// Runs one step per call. Trace: the first call yields the attribute, with pos 1
				/// and state 2. The second yields the first element, with pos 2 and state 3. The
				/// third yields the second element, with pos 3 and state 0. The fourth call skips
				/// the loop and returns false.
				/// </summary>
				public bool MoveNext() {
					// Every case below ends in return, so the loop body runs at most once per
					// call. The loop's only job is to send state 0 straight to the final return
					// false.
					while (this.state != 0) {
						switch (this.state) {
							// State moves forward before the node is built. If building throws,
							// the next MoveNext call goes on to the following step and does not
							// retry this one.
							case 1: this.state = 2;
								// The attribute's value is the literal "PandL", boxed into the
								// object form that CreateAttribute takes. Only its name, var1,
								// comes from the constructor's input.
								this.current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("PandL"));
								// pos rises only on this path, which returns true, so it always
								// matches the number of items yielded.
								pos++;
								return true;
							// State 3 queues the second element as the next item.
							case 2: this.state = 3;
								// The element is named var2, and its content is a new seq476_seq_
								// built from var3 and then var4 through var99, in that order. A
								// new child sequence is created each time this step runs, so two
								// enumerations of this sequence never share one.
								this.current = Altova.Functions.Core.CreateElement(closure.var2_create_qname,
								
								new seq476_seq_( closure.var3_create_qname, closure.var4_create_attribute_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var60_create_attribute_qname, closure.var61_create_attribute_qname, closure.var62_create_attribute_qname, closure.var63_create_attribute_qname, closure.var64_create_attribute_qname, closure.var65_create_attribute_qname, closure.var66_create_attribute_qname, closure.var67_create_attribute_qname, closure.var68_create_attribute_qname, closure.var69_create_attribute_qname, closure.var70_create_attribute_qname, closure.var71_create_attribute_qname, closure.var72_create_attribute_qname, closure.var73_create_attribute_qname, closure.var74_create_attribute_qname, closure.var75_create_attribute_qname, closure.var76_create_attribute_qname, closure.var77_create_attribute_qname, closure.var78_create_attribute_qname, closure.var79_create_attribute_qname, closure.var80_create_attribute_qname, closure.var81_create_attribute_qname, closure.var82_create_attribute_qname, closure.var83_create_attribute_qname, closure.var84_create_attribute_qname, closure.var85_create_attribute_qname, closure.var86_create_attribute_qname, closure.var87_create_attribute_qname, closure.var88_create_attribute_qname, closure.var89_create_attribute_qname, closure.var90_create_attribute_qname, closure.var91_create_attribute_qname, closure.var92_create_attribute_qname, closure.var93_create_attribute_qname, closure.var94_create_attribute_qname, closure.var95_create_attribute_qname, closure.var96_create_attribute_qname, closure.var97_create_attribute_qname, closure.var98_create_attribute_qname, closure.var99_create_attribute_qname )
								);
								// After this line pos is 2, which is Position while Current is the
								// first element.
								pos++;
								return true;
							// Setting state 0 here makes this the last item. Every later MoveNext
							// call returns false without touching current or pos.
							case 3: this.state = 0;
								// This element reuses the name var2, so the output holds two
								// elements with the same name. The arguments to seq572_join start
								// with the collection var100, then var3, var5 and var101, and then
								// attribute nodes from var6 onward. This list does not match the
								// one given to seq476_seq_, so it must be kept in step with
								// seq572_join's own parameter order.
								this.current = Altova.Functions.Core.CreateElement(closure.var2_create_qname,
								
								new seq572_join( closure.var100_filter_elements_qname, closure.var3_create_qname, closure.var5_create_attribute_qname, closure.var101_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var60_create_attribute_qname, closure.var61_create_attribute_qname, closure.var62_create_attribute_qname, closure.var63_create_attribute_qname, closure.var64_create_attribute_qname, closure.var65_create_attribute_qname, closure.var66_create_attribute_qname, closure.var67_create_attribute_qname, closure.var68_create_attribute_qname, closure.var69_create_attribute_qname, closure.var70_create_attribute_qname, closure.var71_create_attribute_qname, closure.var72_create_attribute_qname, closure.var74_create_attribute_qname, closure.var75_create_attribute_qname, closure.var76_create_attribute_qname, closure.var77_create_attribute_qname, closure.var78_create_attribute_qname, closure.var79_create_attribute_qname, closure.var80_create_attribute_qname, closure.var81_create_attribute_qname, closure.var82_create_attribute_qname, closure.var83_create_attribute_qname, closure.var84_create_attribute_qname, closure.var85_create_attribute_qname, closure.var86_create_attribute_qname, closure.var87_create_attribute_qname, closure.var88_create_attribute_qname, closure.var89_create_attribute_qname, closure.var90_create_attribute_qname, closure.var91_create_attribute_qname, closure.var92_create_attribute_qname, closure.var93_create_attribute_qname, closure.var94_create_attribute_qname, closure.var95_create_attribute_qname, closure.var96_create_attribute_qname, closure.var97_create_attribute_qname, closure.var98_create_attribute_qname, closure.var99_create_attribute_qname )
								);
								// After this line pos is 3, the total number of items this
								// sequence yields.
								pos++;
								return true;
						}
					}
					// Reached only when state is 0, after the third item. current keeps that last
					// element.
					return false;
				}
				
				/// <summary>
				/// There is nothing to release: the enumerator holds only references and counters,
				/// and opens no stream or connection.
				/// </summary>
				public void Dispose() {
				}
			}
		}

        private partial class seq476_seq_ : IEnumerable {
			/// <summary>
			/// One QName followed by 96 IMFNode fields, the same shape as the 97 arguments
			/// seq475_seq_ passes in its second step. By position, var1 here lines up with
			/// seq475_seq_'s var3, and each node field varN lines up with seq475_seq_'s var(N+2).
			/// For example, var2 here matches var4 there.
			/// </summary>
			private Altova.Types.QName var1_create_qname; 
			/// <summary>
			/// Fields var2 through var97 share one type, so nothing but position tells them apart.
			/// Adding or removing one shifts every later match with the values passed in from
			/// seq475_seq_.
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
			private IMFNode var71_create_attribute_qname; 
			private IMFNode var72_create_attribute_qname; 
			private IMFNode var73_create_attribute_qname; 
			private IMFNode var74_create_attribute_qname; 
			private IMFNode var75_create_attribute_qname; 
			private IMFNode var76_create_attribute_qname; 
			private IMFNode var77_create_attribute_qname; 
			private IMFNode var78_create_attribute_qname; 
			private IMFNode var79_create_attribute_qname; 
			private IMFNode var80_create_attribute_qname; 
			private IMFNode var81_create_attribute_qname; 
			private IMFNode var82_create_attribute_qname; 
			private IMFNode var83_create_attribute_qname; 
			private IMFNode var84_create_attribute_qname; 
			private IMFNode var85_create_attribute_qname; 
			private IMFNode var86_create_attribute_qname; 
			private IMFNode var87_create_attribute_qname; 
			private IMFNode var88_create_attribute_qname; 
			private IMFNode var89_create_attribute_qname; 
			private IMFNode var90_create_attribute_qname; 
			private IMFNode var91_create_attribute_qname; 
			private IMFNode var92_create_attribute_qname; 
			private IMFNode var93_create_attribute_qname; 
			private IMFNode var94_create_attribute_qname; 
			private IMFNode var95_create_attribute_qname; 
			private IMFNode var96_create_attribute_qname; 
			/// <summary>
			/// The last field; by position it matches seq475_seq_'s var99, the final argument
			/// passed in the second step.
			/// </summary>
			private IMFNode var97_create_attribute_qname; 
        }
	}
}
