/*
 * Builds the output sequence of seq24_join's enumerator one element per MoveNext call, and every
 * element gets the name closure.var1_create_qname and differs only in the content object handed to
 * Core.CreateElement. MoveNext is an explicit state machine. The state field records the next
 * step: fixed steps yield exactly one element and advance, and filter steps open an enumerator
 * over closure.var32_filter_elements_qname, yield one element per item it returns, then dispose it
 * and move on. Inputs are read from the closure's fields and none is written here, while progress
 * lives in state, pos, current and one enumerator field per filter block. State 0 marks the end,
 * and with var32 empty a full run yields exactly 40 elements, one from each fixed step.
 */
using System.Collections;
using System.Web;
using System.Xml.Schema;
using Altova;
using Altova.Mapforce;
using Altova.Functions;
using System.Collections.Generic;
using System.Linq;


namespace XmlToDataSet
{
  // This C# file has been generated to execute a MapForce-designed mapping.
  public partial class MappingMapToExcel_file_5 : TraceProvider
  {
    private partial class seq24_join : System.Collections.IEnumerable
    {
      private partial class Enumerator : IMFEnumerator
      {
        /// <summary>
        /// Resumes at whatever step state names, so a caller must read current after each true
        /// result before calling again, because the next yielding step replaces it. Once state
        /// reaches 0 no case here assigns it another value, so every further call returns false.
        /// </summary>
        public bool MoveNext()
        {
          // The loop lets steps that produce nothing chain into the next step within one call by
          // way of continue: opening a filter, disposing one, or skipping a block. A single call
          // can therefore pass through several states but returns true only after assigning a new
          // element to current. Example with var32 empty and a call starting at state 8: 8 jumps
          // to 13, 13 to 18, 18 to 23, and case 23 yields the seq478_join element.
          while( this.state != 0 )
          {
            // Step numbers skip values because each filter block uses four of them: an entry
            // state, a loop state two higher, a cleanup state one above the loop, and a successor
            // two above the cleanup, such as 8, 10, 11 and 13. No assignment in this method
            // targets the skipped numbers such as 9 or 12.
            switch( this.state )
            {
              // The opening fixed step does not consult Core.Exists, so its element is produced
              // even when var32 is empty. The same holds for each of the 40 single-yield steps in
              // this method, which is where the minimum count of 40 comes from.
              case 1:
                // State is advanced before the element is built, so the following call resumes at
                // case 2 without repeating this step.
                this.state = 2;
                // Content for the first element comes from seq25_seq_, constructed from 32 closure
                // names: var2 through var31 in order, then var32 and var33. Arguments are
                // positional, so inserting or reordering a name here changes what the constructor
                // receives in every later slot.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq25_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var19_create_attribute_qname, this.closure.var20_create_attribute_qname, this.closure.var21_create_attribute_qname, this.closure.var22_create_attribute_qname, this.closure.var23_create_attribute_qname, this.closure.var24_create_attribute_qname, this.closure.var25_create_attribute_qname, this.closure.var26_create_attribute_qname, this.closure.var27_create_attribute_qname, this.closure.var28_create_attribute_qname, this.closure.var29_create_attribute_qname, this.closure.var30_create_attribute_qname, this.closure.var31_create_attribute_qname, this.closure.var32_filter_elements_qname, this.closure.var33_create_qname ) );
                // Only paths that end in return true raise pos, so setup, skip and cleanup steps
                // leave it unchanged and its rise over a run equals the number of elements
                // yielded.
                ++pos;
                // Returning with state already at 2 pauses the machine. current keeps this element
                // until the next yielding step overwrites it.
                return true;
              // Reached only from case 1. Like every fixed step it cannot be skipped by input and
              // always yields once.
              case 2:
                this.state = 3;
                // seq88_seq_ receives var2 through var18 followed by var32 but, unlike case 1, no
                // var33, so its content depends on 18 closure values.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq88_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var32_filter_elements_qname ) );
                ++pos;
                return true;
              // Third fixed step. Since cases 1 to 7 are all unconditional, the first seven true
              // results of a run always come from these steps in this order.
              case 3:
                this.state = 4;
                // seq121_join is built like the seq classes around it: var2 through var16, then
                // var32 and var33, 17 arguments in all.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq121_join( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var32_filter_elements_qname, this.closure.var33_create_qname ) );
                ++pos;
                return true;
              // Fourth fixed step, reached only from case 3.
              case 4:
                this.state = 5;
                // seq144_seq_ takes var2 through var17 plus var32 and var33, one name more than
                // case 3. Each step keeps its own list, so adding or removing a closure field
                // means checking every call separately.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq144_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var32_filter_elements_qname, this.closure.var33_create_qname ) );
                ++pos;
                return true;
              // Fifth fixed step, and the first with a list that runs past var31.
              case 5:
                this.state = 6;
                // seq174_seq_ takes 63 names: var2 to var31 (30), var34 to var64 (31), then var32
                // and var33. The two filter-related names sit after var64 rather than between
                // var31 and var34, so the numeric gap at that point is not a dropped argument.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq174_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var19_create_attribute_qname, this.closure.var20_create_attribute_qname, this.closure.var21_create_attribute_qname, this.closure.var22_create_attribute_qname, this.closure.var23_create_attribute_qname, this.closure.var24_create_attribute_qname, this.closure.var25_create_attribute_qname, this.closure.var26_create_attribute_qname, this.closure.var27_create_attribute_qname, this.closure.var28_create_attribute_qname, this.closure.var29_create_attribute_qname, this.closure.var30_create_attribute_qname, this.closure.var31_create_attribute_qname, this.closure.var34_create_attribute_qname, this.closure.var35_create_attribute_qname, this.closure.var36_create_attribute_qname, this.closure.var37_create_attribute_qname, this.closure.var38_create_attribute_qname, this.closure.var39_create_attribute_qname, this.closure.var40_create_attribute_qname, this.closure.var41_create_attribute_qname, this.closure.var42_create_attribute_qname, this.closure.var43_create_attribute_qname, this.closure.var44_create_attribute_qname, this.closure.var45_create_attribute_qname, this.closure.var46_create_attribute_qname, this.closure.var47_create_attribute_qname, this.closure.var48_create_attribute_qname, this.closure.var49_create_attribute_qname, this.closure.var50_create_attribute_qname, this.closure.var51_create_attribute_qname, this.closure.var52_create_attribute_qname, this.closure.var53_create_attribute_qname, this.closure.var54_create_attribute_qname, this.closure.var55_create_attribute_qname, this.closure.var56_create_attribute_qname, this.closure.var57_create_attribute_qname, this.closure.var58_create_attribute_qname, this.closure.var59_create_attribute_qname, this.closure.var60_create_attribute_qname, this.closure.var61_create_attribute_qname, this.closure.var62_create_attribute_qname, this.closure.var63_create_attribute_qname, this.closure.var64_create_attribute_qname, this.closure.var32_filter_elements_qname, this.closure.var33_create_qname ) );
                ++pos;
                return true;
              // Sixth fixed step, reached only from case 5.
              case 6:
                this.state = 7;
                // seq315_seq_ takes var2 to var20 and then var32 and var33, 21 arguments.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq315_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var19_create_attribute_qname, this.closure.var20_create_attribute_qname, this.closure.var32_filter_elements_qname, this.closure.var33_create_qname ) );
                ++pos;
                return true;
              // Last step of the opening run. After it, case 8 begins the first filter block, so
              // exactly seven elements precede any filtered output.
              case 7:
                this.state = 8;
                // seq388_seq_ receives var2 to var10 and var32 only, ten arguments with no var33.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq388_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var32_filter_elements_qname ) );
                ++pos;
                return true;
              // First of 33 filter blocks. Each yields one element per item of a filter built over
              // var32 and yields nothing when var32 has no items.
              case 8:
                // Setting the loop state first makes entering the loop the default path. The
                // Exists test below overrides it with the block's successor when there is nothing
                // to filter.
                this.state = 10;
                // Core.Exists on var32 is tested before any filter object is constructed, so an
                // empty var32 costs one check and no allocation in this block.
                if( !Core.Exists( this.closure.var32_filter_elements_qname ) )
                {
                  // The skip bypasses both the loop state 10 and the cleanup state 11.
                  // var65_filter was never opened on this path, so there is nothing to dispose.
                  this.state = 13;
                  continue;
                }
                // A new seq405_filter over var32 is enumerated and its enumerator kept in
                // var65_filter. It is a field rather than a local because it must survive between
                // MoveNext calls while its items are yielded one per call.
                this.var65_filter = new seq405_filter( this.closure.var32_filter_elements_qname ).GetEnumerator();
                // continue enters state 10 within the same call, so the first filtered element is
                // returned without an extra call.
                continue;
              // The loop state leaves state untouched when it yields, so each later call comes
              // back here for the next item. Example with three filter items: three calls each
              // return from state 10, and the fourth call finds the end here and moves on through
              // 11 to 13 before yielding anything.
              case 10:
                // A false result means the filter is exhausted. This includes a filter that
                // returns no items even though var32 exists, in which case the block contributes
                // zero elements.
                if( !this.var65_filter.MoveNext() )
                {
                  // Exhaustion goes to cleanup at 11 rather than straight to 13, so var65_filter
                  // is released before the next block opens its own enumerator.
                  this.state = 11;
                  continue;
                }
                // Each filtered item, cast to IMFNode, takes the slot var32 fills in the fixed
                // steps. seq406_join gets var2 to var12, the current item and var33 (13
                // arguments), so every element here is built from one node rather than the whole
                // var32 sequence.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq406_join( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, (IMFNode) this.var65_filter.Current, this.closure.var33_create_qname ) );
                // Counting filtered elements too means pos rises by 40 plus the total number of
                // items returned by all 33 filter blocks over a full run.
                ++pos;
                return true;
              // Cleanup state, entered only from case 10 when var65_filter reports no more items.
              case 11:
                this.state = 13;
                // This is the only place in the method that disposes var65_filter, and it runs
                // once, after the filter's last item.
                MFEnumerator.Dispose( this.var65_filter );
                // Clearing the field drops the finished enumerator, so no later step keeps a
                // reference to it.
                this.var65_filter = null;
                // continue carries on to block 13 in the same call, so the call that discovers the
                // end of one block can still return an element from a later step.
                continue;
              // Second filter block, with the same four-state pattern as case 8: seq421_filter
              // feeds seq422_join, using states 13, 15, 16 and successor 18.
              case 13:
                this.state = 15;
                // var32 is checked again even though case 8 already tested it. Each block's guard
                // stands alone, so no block relies on a result computed by an earlier one.
                if( !Core.Exists( this.closure.var32_filter_elements_qname ) )
                {
                  this.state = 18;
                  continue;
                }
                // A separate enumeration starts here rather than reusing var65_filter, which by
                // now has either been disposed or was never opened.
                this.var66_filter = new seq421_filter( this.closure.var32_filter_elements_qname ).GetEnumerator();
                continue;
              // Loop state for the second block. It stays at 15 while var66_filter keeps returning
              // items.
              case 15:
                if( !this.var66_filter.MoveNext() )
                {
                  this.state = 16;
                  continue;
                }
                // seq422_join receives var2 to var10, the current item and var33, eleven arguments
                // and two fewer closure names than seq406_join in case 10.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq422_join( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, (IMFNode) this.var66_filter.Current, this.closure.var33_create_qname ) );
                ++pos;
                return true;
              // Cleanup for the second block, reached only from case 15, after which control moves
              // on to case 18.
              case 16:
                this.state = 18;
                MFEnumerator.Dispose( this.var66_filter );
                this.var66_filter = null;
                continue;
              // Third filter block: seq433_filter over var32 feeds seq434_join, using states 18,
              // 20, 21 and successor 23.
              case 18:
                this.state = 20;
                // As in the earlier blocks, an empty var32 sends control straight to 23 and leaves
                // var67_filter unassigned on that path.
                if( !Core.Exists( this.closure.var32_filter_elements_qname ) )
                {
                  this.state = 23;
                  continue;
                }
                // Each block has its own enumerator field, so a loop state always reads the
                // enumerator opened by its own entry state.
                this.var67_filter = new seq433_filter( this.closure.var32_filter_elements_qname ).GetEnumerator();
                continue;
              // Loop state for the third block. Example: a filter returning two items gives two
              // true results from state 20, then the third visit switches to 21.
              case 20:
                if( !this.var67_filter.MoveNext() )
                {
                  this.state = 21;
                  continue;
                }
                // seq434_join's list departs from the usual run: var68_create_element_qname
                // follows var4 and var7 is left out. After var5 and var6, the list continues with
                // var8 through var29, the current item and var33, 30 arguments in all.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq434_join( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var68_create_element_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var19_create_attribute_qname, this.closure.var20_create_attribute_qname, this.closure.var21_create_attribute_qname, this.closure.var22_create_attribute_qname, this.closure.var23_create_attribute_qname, this.closure.var24_create_attribute_qname, this.closure.var25_create_attribute_qname, this.closure.var26_create_attribute_qname, this.closure.var27_create_attribute_qname, this.closure.var28_create_attribute_qname, this.closure.var29_create_attribute_qname, (IMFNode) this.var67_filter.Current, this.closure.var33_create_qname ) );
                ++pos;
                return true;
              // Cleanup for the third block, which hands on to case 23.
              case 21:
                this.state = 23;
                MFEnumerator.Dispose( this.var67_filter );
                this.var67_filter = null;
                continue;
              // Reached either through cleanup 21 or directly from case 18 when var32 is empty, so
              // this fixed step yields no matter how the three preceding blocks went.
              case 23:
                this.state = 24;
                // seq478_join takes the same altered prefix as case 20, with var68 after var4 and
                // var7 omitted. It stops at var11 and puts var32 where that call had a filtered
                // item, 12 arguments.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq478_join( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var68_create_element_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var32_filter_elements_qname, this.closure.var33_create_qname ) );
                ++pos;
                return true;
              // Start of seven unconditional yields, cases 24 to 30, none of which consults
              // Core.Exists.
              case 24:
                this.state = 25;
                // seq490_seq_ places var69_create_element_qname where var12 would fall in order
                // and appends var12 after var33. The list runs var2–var11, var69, var13–var31,
                // var34–var38, var32, var33, var12, 38 arguments passed by position, so swapping
                // any two would hand the constructor different values in those slots.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq490_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var69_create_element_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var19_create_attribute_qname, this.closure.var20_create_attribute_qname, this.closure.var21_create_attribute_qname, this.closure.var22_create_attribute_qname, this.closure.var23_create_attribute_qname, this.closure.var24_create_attribute_qname, this.closure.var25_create_attribute_qname, this.closure.var26_create_attribute_qname, this.closure.var27_create_attribute_qname, this.closure.var28_create_attribute_qname, this.closure.var29_create_attribute_qname, this.closure.var30_create_attribute_qname, this.closure.var31_create_attribute_qname, this.closure.var34_create_attribute_qname, this.closure.var35_create_attribute_qname, this.closure.var36_create_attribute_qname, this.closure.var37_create_attribute_qname, this.closure.var38_create_attribute_qname, this.closure.var32_filter_elements_qname, this.closure.var33_create_qname, this.closure.var12_create_attribute_qname ) );
                ++pos;
                return true;
              // Reached only from case 24.
              case 25:
                this.state = 26;
                // Case 25 passes exactly the same 38 arguments in the same order as case 24, but
                // to seq614_seq_. The two elements can differ only through what those two content
                // classes do with identical inputs.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq614_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var69_create_element_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var19_create_attribute_qname, this.closure.var20_create_attribute_qname, this.closure.var21_create_attribute_qname, this.closure.var22_create_attribute_qname, this.closure.var23_create_attribute_qname, this.closure.var24_create_attribute_qname, this.closure.var25_create_attribute_qname, this.closure.var26_create_attribute_qname, this.closure.var27_create_attribute_qname, this.closure.var28_create_attribute_qname, this.closure.var29_create_attribute_qname, this.closure.var30_create_attribute_qname, this.closure.var31_create_attribute_qname, this.closure.var34_create_attribute_qname, this.closure.var35_create_attribute_qname, this.closure.var36_create_attribute_qname, this.closure.var37_create_attribute_qname, this.closure.var38_create_attribute_qname, this.closure.var32_filter_elements_qname, this.closure.var33_create_qname, this.closure.var12_create_attribute_qname ) );
                ++pos;
                return true;
              // Third step of the 24-to-30 run.
              case 26:
                this.state = 27;
                // seq740_seq_ takes var2 to var16 plus var32 and var33, 17 arguments, in plain
                // numeric order with no element-name fields.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq740_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var32_filter_elements_qname, this.closure.var33_create_qname ) );
                ++pos;
                return true;
              // Fourth step of the run, with one of the longer argument lists.
              case 27:
                this.state = 28;
                // seq775_seq_ runs through var31, then var34 to var55, then var32 and var33, 54
                // arguments.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq775_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var19_create_attribute_qname, this.closure.var20_create_attribute_qname, this.closure.var21_create_attribute_qname, this.closure.var22_create_attribute_qname, this.closure.var23_create_attribute_qname, this.closure.var24_create_attribute_qname, this.closure.var25_create_attribute_qname, this.closure.var26_create_attribute_qname, this.closure.var27_create_attribute_qname, this.closure.var28_create_attribute_qname, this.closure.var29_create_attribute_qname, this.closure.var30_create_attribute_qname, this.closure.var31_create_attribute_qname, this.closure.var34_create_attribute_qname, this.closure.var35_create_attribute_qname, this.closure.var36_create_attribute_qname, this.closure.var37_create_attribute_qname, this.closure.var38_create_attribute_qname, this.closure.var39_create_attribute_qname, this.closure.var40_create_attribute_qname, this.closure.var41_create_attribute_qname, this.closure.var42_create_attribute_qname, this.closure.var43_create_attribute_qname, this.closure.var44_create_attribute_qname, this.closure.var45_create_attribute_qname, this.closure.var46_create_attribute_qname, this.closure.var47_create_attribute_qname, this.closure.var48_create_attribute_qname, this.closure.var49_create_attribute_qname, this.closure.var50_create_attribute_qname, this.closure.var51_create_attribute_qname, this.closure.var52_create_attribute_qname, this.closure.var53_create_attribute_qname, this.closure.var54_create_attribute_qname, this.closure.var55_create_attribute_qname, this.closure.var32_filter_elements_qname, this.closure.var33_create_qname ) );
                ++pos;
                return true;
              // Fifth step of the run.
              case 28:
                this.state = 29;
                // seq981_seq_ uses the same prefix as case 27 but stops six names earlier, at
                // var49, giving 48 arguments.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq981_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var19_create_attribute_qname, this.closure.var20_create_attribute_qname, this.closure.var21_create_attribute_qname, this.closure.var22_create_attribute_qname, this.closure.var23_create_attribute_qname, this.closure.var24_create_attribute_qname, this.closure.var25_create_attribute_qname, this.closure.var26_create_attribute_qname, this.closure.var27_create_attribute_qname, this.closure.var28_create_attribute_qname, this.closure.var29_create_attribute_qname, this.closure.var30_create_attribute_qname, this.closure.var31_create_attribute_qname, this.closure.var34_create_attribute_qname, this.closure.var35_create_attribute_qname, this.closure.var36_create_attribute_qname, this.closure.var37_create_attribute_qname, this.closure.var38_create_attribute_qname, this.closure.var39_create_attribute_qname, this.closure.var40_create_attribute_qname, this.closure.var41_create_attribute_qname, this.closure.var42_create_attribute_qname, this.closure.var43_create_attribute_qname, this.closure.var44_create_attribute_qname, this.closure.var45_create_attribute_qname, this.closure.var46_create_attribute_qname, this.closure.var47_create_attribute_qname, this.closure.var48_create_attribute_qname, this.closure.var49_create_attribute_qname, this.closure.var32_filter_elements_qname, this.closure.var33_create_qname ) );
                ++pos;
                return true;
              // Sixth step of the run.
              case 29:
                this.state = 30;
                // seq1171_seq_ passes var2 to var31, var34 to var64 and var70 to var105, then
                // var32 and var33, 99 arguments. The numbers 65 to 69 are used here by the
                // enumerator fields var65 to var67 and by the element names var68 and var69, which
                // is why the attribute names resume at var70.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq1171_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var19_create_attribute_qname, this.closure.var20_create_attribute_qname, this.closure.var21_create_attribute_qname, this.closure.var22_create_attribute_qname, this.closure.var23_create_attribute_qname, this.closure.var24_create_attribute_qname, this.closure.var25_create_attribute_qname, this.closure.var26_create_attribute_qname, this.closure.var27_create_attribute_qname, this.closure.var28_create_attribute_qname, this.closure.var29_create_attribute_qname, this.closure.var30_create_attribute_qname, this.closure.var31_create_attribute_qname, this.closure.var34_create_attribute_qname, this.closure.var35_create_attribute_qname, this.closure.var36_create_attribute_qname, this.closure.var37_create_attribute_qname, this.closure.var38_create_attribute_qname, this.closure.var39_create_attribute_qname, this.closure.var40_create_attribute_qname, this.closure.var41_create_attribute_qname, this.closure.var42_create_attribute_qname, this.closure.var43_create_attribute_qname, this.closure.var44_create_attribute_qname, this.closure.var45_create_attribute_qname, this.closure.var46_create_attribute_qname, this.closure.var47_create_attribute_qname, this.closure.var48_create_attribute_qname, this.closure.var49_create_attribute_qname, this.closure.var50_create_attribute_qname, this.closure.var51_create_attribute_qname, this.closure.var52_create_attribute_qname, this.closure.var53_create_attribute_qname, this.closure.var54_create_attribute_qname, this.closure.var55_create_attribute_qname, this.closure.var56_create_attribute_qname, this.closure.var57_create_attribute_qname, this.closure.var58_create_attribute_qname, this.closure.var59_create_attribute_qname, this.closure.var60_create_attribute_qname, this.closure.var61_create_attribute_qname, this.closure.var62_create_attribute_qname, this.closure.var63_create_attribute_qname, this.closure.var64_create_attribute_qname, this.closure.var70_create_attribute_qname, this.closure.var71_create_attribute_qname, this.closure.var72_create_attribute_qname, this.closure.var73_create_attribute_qname, this.closure.var74_create_attribute_qname, this.closure.var75_create_attribute_qname, this.closure.var76_create_attribute_qname, this.closure.var77_create_attribute_qname, this.closure.var78_create_attribute_qname, this.closure.var79_create_attribute_qname, this.closure.var80_create_attribute_qname, this.closure.var81_create_attribute_qname, this.closure.var82_create_attribute_qname, this.closure.var83_create_attribute_qname, this.closure.var84_create_attribute_qname, this.closure.var85_create_attribute_qname, this.closure.var86_create_attribute_qname, this.closure.var87_create_attribute_qname, this.closure.var88_create_attribute_qname, this.closure.var89_create_attribute_qname, this.closure.var90_create_attribute_qname, this.closure.var91_create_attribute_qname, this.closure.var92_create_attribute_qname, this.closure.var93_create_attribute_qname, this.closure.var94_create_attribute_qname, this.closure.var95_create_attribute_qname, this.closure.var96_create_attribute_qname, this.closure.var97_create_attribute_qname, this.closure.var98_create_attribute_qname, this.closure.var99_create_attribute_qname, this.closure.var100_create_attribute_qname, this.closure.var101_create_attribute_qname, this.closure.var102_create_attribute_qname, this.closure.var103_create_attribute_qname, this.closure.var104_create_attribute_qname, this.closure.var105_create_attribute_qname, this.closure.var32_filter_elements_qname, this.closure.var33_create_qname ) );
                ++pos;
                return true;
              // Last step of the 24-to-30 run. After it, case 31 opens the fourth filter block.
              case 30:
                this.state = 31;
                // seq1626_seq_ takes var2 to var13 plus var32 and var33, 14 arguments.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq1626_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var32_filter_elements_qname, this.closure.var33_create_qname ) );
                ++pos;
                return true;
              // Fourth filter block: seq1656_filter feeds seq1657_join, using states 31, 33, 34
              // and successor 36.
              case 31:
                this.state = 33;
                if( !Core.Exists( this.closure.var32_filter_elements_qname ) )
                {
                  this.state = 36;
                  continue;
                }
                // The enumerator is stored in var106_filter. If the filter yields no items even
                // though var32 has some, case 33 goes straight to cleanup and the block
                // contributes nothing.
                this.var106_filter = new seq1656_filter( this.closure.var32_filter_elements_qname ).GetEnumerator();
                continue;
              // Loop state for the fourth block. It yields once per item and stays at 33 until
              // var106_filter is exhausted.
              case 33:
                if( !this.var106_filter.MoveNext() )
                {
                  this.state = 34;
                  continue;
                }
                // seq1657_join gets var2 to var10, the current item and var33, the same positional
                // shape as seq422_join in case 15.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq1657_join( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, (IMFNode) this.var106_filter.Current, this.closure.var33_create_qname ) );
                ++pos;
                return true;
              // Cleanup for the fourth block, reached only from case 33, which hands on to case
              // 36.
              case 34:
                this.state = 36;
                MFEnumerator.Dispose( this.var106_filter );
                this.var106_filter = null;
                continue;
              // Fifth filter block: seq1668_filter feeds seq1669_join through states 36, 38, 39
              // and successor 41.
              case 36:
                this.state = 38;
                if( !Core.Exists( this.closure.var32_filter_elements_qname ) )
                {
                  this.state = 41;
                  continue;
                }
                // var107_filter holds this block's enumeration across calls until case 39 disposes
                // it.
                this.var107_filter = new seq1668_filter( this.closure.var32_filter_elements_qname ).GetEnumerator();
                continue;
              case 38:
                if( !this.var107_filter.MoveNext() )
                {
                  this.state = 39;
                  continue;
                }
                // seq1669_join reorders its names. The element names var108 and var109 follow
                // var4, var7 and var8 are moved behind the current item, and var33 comes last, 15
                // arguments.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq1669_join( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var108_create_element_qname, this.closure.var109_create_element_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, (IMFNode) this.var107_filter.Current, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var33_create_qname ) );
                ++pos;
                return true;
              // Cleanup for the fifth block, then on to case 41.
              case 39:
                this.state = 41;
                MFEnumerator.Dispose( this.var107_filter );
                this.var107_filter = null;
                continue;
              // Fixed step reached from cleanup 39 or straight from case 36, which starts six
              // unconditional yields, cases 41 to 46.
              case 41:
                this.state = 42;
                // seq1682_join uses the same layout as seq1669_join in case 38, with var32 in the
                // item's slot and no var33, 14 arguments.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq1682_join( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var108_create_element_qname, this.closure.var109_create_element_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var32_filter_elements_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname ) );
                ++pos;
                return true;
              // Second step of the 41-to-46 run.
              case 42:
                this.state = 43;
                // seq1696_join adds var110 after var109, takes var9 out of the middle and appends
                // it after var8, 15 arguments with no var33.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq1696_join( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var108_create_element_qname, this.closure.var109_create_element_qname, this.closure.var110_create_element_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var32_filter_elements_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname ) );
                ++pos;
                return true;
              // Third step of the run.
              case 43:
                this.state = 44;
                // seq1709_join uses var111 instead of var110, omits var11 and var12, and moves
                // var10 to the end, 13 arguments.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq1709_join( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var108_create_element_qname, this.closure.var109_create_element_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var111_create_element_qname, this.closure.var32_filter_elements_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var10_create_attribute_qname ) );
                ++pos;
                return true;
              // Fourth step of the run.
              case 44:
                this.state = 45;
                // seq1718_join takes all four element names var108 to var111, then var32. It is
                // the only call here that passes var7 ahead of var6, and it ends with var33, 15
                // arguments.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq1718_join( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var108_create_element_qname, this.closure.var109_create_element_qname, this.closure.var110_create_element_qname, this.closure.var111_create_element_qname, this.closure.var32_filter_elements_qname, this.closure.var5_create_qname, this.closure.var7_create_attribute_qname, this.closure.var6_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var33_create_qname ) );
                ++pos;
                return true;
              // Fifth step of the run, which returns to plain numeric order.
              case 45:
                this.state = 46;
                // seq1726_join takes var2 to var10 and var32, ten arguments and no var33.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq1726_join( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var32_filter_elements_qname ) );
                ++pos;
                return true;
              // Last step of the 41-to-46 run.
              case 46:
                this.state = 47;
                // seq1738_seq_ takes var2 to var15, var32 and var33, 16 arguments.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq1738_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var32_filter_elements_qname, this.closure.var33_create_qname ) );
                ++pos;
                return true;
              // Sixth filter block, which works differently from the others. Instead of a
              // seq…_filter class over all of var32, it selects named elements from only the first
              // item of var32.
              case 47:
                this.state = 49;
                // Here the Exists check also protects Core.First below, which is therefore only
                // called when var32 has at least one item.
                if( !Core.Exists( this.closure.var32_filter_elements_qname ) )
                {
                  this.state = 52;
                  continue;
                }
                // Core.FilterElements selects, within the first item of var32, the elements
                // matching a fixed namespace-qualified name made with Core.CreateQName. Later
                // items of var32 are not searched, so if var32 holds two nodes, only matches
                // inside the first produce elements.
                this.var112_filter_elements_qname = Core.FilterElements( Core.CreateQName( "ITR5", "http://incometaxindiaefiling.gov.in/ITR5" ), (IMFNode) Core.First( this.closure.var32_filter_elements_qname ) ).GetEnumerator();
                continue;
              // Loop state for the sixth block, driven by var112_filter_elements_qname rather than
              // a var…_filter field.
              case 49:
                if( !this.var112_filter_elements_qname.MoveNext() )
                {
                  this.state = 50;
                  continue;
                }
                // seq1766_join receives var2 to var8 and the matched node, eight arguments and no
                // var33.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq1766_join( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, (IMFNode) this.var112_filter_elements_qname.Current ) );
                ++pos;
                return true;
              // Cleanup for the sixth block, entered only from case 49.
              case 50:
                this.state = 52;
                // The enumerator from FilterElements is disposed through the same
                // MFEnumerator.Dispose call as the filter enumerators.
                MFEnumerator.Dispose( this.var112_filter_elements_qname );
                this.var112_filter_elements_qname = null;
                continue;
              // Start of three fixed steps, 52 to 54, which carry the longest argument lists in
              // this method.
              case 52:
                this.state = 53;
                // seq1773_seq_ takes var2 to var31, var34 to var64 and var70 to var80, then var32
                // and var33, 74 arguments.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq1773_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var19_create_attribute_qname, this.closure.var20_create_attribute_qname, this.closure.var21_create_attribute_qname, this.closure.var22_create_attribute_qname, this.closure.var23_create_attribute_qname, this.closure.var24_create_attribute_qname, this.closure.var25_create_attribute_qname, this.closure.var26_create_attribute_qname, this.closure.var27_create_attribute_qname, this.closure.var28_create_attribute_qname, this.closure.var29_create_attribute_qname, this.closure.var30_create_attribute_qname, this.closure.var31_create_attribute_qname, this.closure.var34_create_attribute_qname, this.closure.var35_create_attribute_qname, this.closure.var36_create_attribute_qname, this.closure.var37_create_attribute_qname, this.closure.var38_create_attribute_qname, this.closure.var39_create_attribute_qname, this.closure.var40_create_attribute_qname, this.closure.var41_create_attribute_qname, this.closure.var42_create_attribute_qname, this.closure.var43_create_attribute_qname, this.closure.var44_create_attribute_qname, this.closure.var45_create_attribute_qname, this.closure.var46_create_attribute_qname, this.closure.var47_create_attribute_qname, this.closure.var48_create_attribute_qname, this.closure.var49_create_attribute_qname, this.closure.var50_create_attribute_qname, this.closure.var51_create_attribute_qname, this.closure.var52_create_attribute_qname, this.closure.var53_create_attribute_qname, this.closure.var54_create_attribute_qname, this.closure.var55_create_attribute_qname, this.closure.var56_create_attribute_qname, this.closure.var57_create_attribute_qname, this.closure.var58_create_attribute_qname, this.closure.var59_create_attribute_qname, this.closure.var60_create_attribute_qname, this.closure.var61_create_attribute_qname, this.closure.var62_create_attribute_qname, this.closure.var63_create_attribute_qname, this.closure.var64_create_attribute_qname, this.closure.var70_create_attribute_qname, this.closure.var71_create_attribute_qname, this.closure.var72_create_attribute_qname, this.closure.var73_create_attribute_qname, this.closure.var74_create_attribute_qname, this.closure.var75_create_attribute_qname, this.closure.var76_create_attribute_qname, this.closure.var77_create_attribute_qname, this.closure.var78_create_attribute_qname, this.closure.var79_create_attribute_qname, this.closure.var80_create_attribute_qname, this.closure.var32_filter_elements_qname, this.closure.var33_create_qname ) );
                ++pos;
                return true;
              // Second of the three long fixed steps.
              case 53:
                this.state = 54;
                // seq1914_seq_ has the longest list of all: the same names as case 29 through
                // var105, plus var113 to var115, then var32 and var33, 102 arguments.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq1914_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var19_create_attribute_qname, this.closure.var20_create_attribute_qname, this.closure.var21_create_attribute_qname, this.closure.var22_create_attribute_qname, this.closure.var23_create_attribute_qname, this.closure.var24_create_attribute_qname, this.closure.var25_create_attribute_qname, this.closure.var26_create_attribute_qname, this.closure.var27_create_attribute_qname, this.closure.var28_create_attribute_qname, this.closure.var29_create_attribute_qname, this.closure.var30_create_attribute_qname, this.closure.var31_create_attribute_qname, this.closure.var34_create_attribute_qname, this.closure.var35_create_attribute_qname, this.closure.var36_create_attribute_qname, this.closure.var37_create_attribute_qname, this.closure.var38_create_attribute_qname, this.closure.var39_create_attribute_qname, this.closure.var40_create_attribute_qname, this.closure.var41_create_attribute_qname, this.closure.var42_create_attribute_qname, this.closure.var43_create_attribute_qname, this.closure.var44_create_attribute_qname, this.closure.var45_create_attribute_qname, this.closure.var46_create_attribute_qname, this.closure.var47_create_attribute_qname, this.closure.var48_create_attribute_qname, this.closure.var49_create_attribute_qname, this.closure.var50_create_attribute_qname, this.closure.var51_create_attribute_qname, this.closure.var52_create_attribute_qname, this.closure.var53_create_attribute_qname, this.closure.var54_create_attribute_qname, this.closure.var55_create_attribute_qname, this.closure.var56_create_attribute_qname, this.closure.var57_create_attribute_qname, this.closure.var58_create_attribute_qname, this.closure.var59_create_attribute_qname, this.closure.var60_create_attribute_qname, this.closure.var61_create_attribute_qname, this.closure.var62_create_attribute_qname, this.closure.var63_create_attribute_qname, this.closure.var64_create_attribute_qname, this.closure.var70_create_attribute_qname, this.closure.var71_create_attribute_qname, this.closure.var72_create_attribute_qname, this.closure.var73_create_attribute_qname, this.closure.var74_create_attribute_qname, this.closure.var75_create_attribute_qname, this.closure.var76_create_attribute_qname, this.closure.var77_create_attribute_qname, this.closure.var78_create_attribute_qname, this.closure.var79_create_attribute_qname, this.closure.var80_create_attribute_qname, this.closure.var81_create_attribute_qname, this.closure.var82_create_attribute_qname, this.closure.var83_create_attribute_qname, this.closure.var84_create_attribute_qname, this.closure.var85_create_attribute_qname, this.closure.var86_create_attribute_qname, this.closure.var87_create_attribute_qname, this.closure.var88_create_attribute_qname, this.closure.var89_create_attribute_qname, this.closure.var90_create_attribute_qname, this.closure.var91_create_attribute_qname, this.closure.var92_create_attribute_qname, this.closure.var93_create_attribute_qname, this.closure.var94_create_attribute_qname, this.closure.var95_create_attribute_qname, this.closure.var96_create_attribute_qname, this.closure.var97_create_attribute_qname, this.closure.var98_create_attribute_qname, this.closure.var99_create_attribute_qname, this.closure.var100_create_attribute_qname, this.closure.var101_create_attribute_qname, this.closure.var102_create_attribute_qname, this.closure.var103_create_attribute_qname, this.closure.var104_create_attribute_qname, this.closure.var105_create_attribute_qname, this.closure.var113_create_attribute_qname, this.closure.var114_create_attribute_qname, this.closure.var115_create_attribute_qname, this.closure.var32_filter_elements_qname, this.closure.var33_create_qname ) );
                ++pos;
                return true;
              // Third of the long fixed steps, after which filter blocks resume at 55.
              case 54:
                this.state = 55;
                // seq2126_seq_ ends its attribute names at var86, 80 arguments.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq2126_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var19_create_attribute_qname, this.closure.var20_create_attribute_qname, this.closure.var21_create_attribute_qname, this.closure.var22_create_attribute_qname, this.closure.var23_create_attribute_qname, this.closure.var24_create_attribute_qname, this.closure.var25_create_attribute_qname, this.closure.var26_create_attribute_qname, this.closure.var27_create_attribute_qname, this.closure.var28_create_attribute_qname, this.closure.var29_create_attribute_qname, this.closure.var30_create_attribute_qname, this.closure.var31_create_attribute_qname, this.closure.var34_create_attribute_qname, this.closure.var35_create_attribute_qname, this.closure.var36_create_attribute_qname, this.closure.var37_create_attribute_qname, this.closure.var38_create_attribute_qname, this.closure.var39_create_attribute_qname, this.closure.var40_create_attribute_qname, this.closure.var41_create_attribute_qname, this.closure.var42_create_attribute_qname, this.closure.var43_create_attribute_qname, this.closure.var44_create_attribute_qname, this.closure.var45_create_attribute_qname, this.closure.var46_create_attribute_qname, this.closure.var47_create_attribute_qname, this.closure.var48_create_attribute_qname, this.closure.var49_create_attribute_qname, this.closure.var50_create_attribute_qname, this.closure.var51_create_attribute_qname, this.closure.var52_create_attribute_qname, this.closure.var53_create_attribute_qname, this.closure.var54_create_attribute_qname, this.closure.var55_create_attribute_qname, this.closure.var56_create_attribute_qname, this.closure.var57_create_attribute_qname, this.closure.var58_create_attribute_qname, this.closure.var59_create_attribute_qname, this.closure.var60_create_attribute_qname, this.closure.var61_create_attribute_qname, this.closure.var62_create_attribute_qname, this.closure.var63_create_attribute_qname, this.closure.var64_create_attribute_qname, this.closure.var70_create_attribute_qname, this.closure.var71_create_attribute_qname, this.closure.var72_create_attribute_qname, this.closure.var73_create_attribute_qname, this.closure.var74_create_attribute_qname, this.closure.var75_create_attribute_qname, this.closure.var76_create_attribute_qname, this.closure.var77_create_attribute_qname, this.closure.var78_create_attribute_qname, this.closure.var79_create_attribute_qname, this.closure.var80_create_attribute_qname, this.closure.var81_create_attribute_qname, this.closure.var82_create_attribute_qname, this.closure.var83_create_attribute_qname, this.closure.var84_create_attribute_qname, this.closure.var85_create_attribute_qname, this.closure.var86_create_attribute_qname, this.closure.var32_filter_elements_qname, this.closure.var33_create_qname ) );
                ++pos;
                return true;
              // Seventh filter block, the first of three consecutive blocks (55, 60, 65) whose
              // join classes take identical argument lists.
              case 55:
                this.state = 57;
                if( !Core.Exists( this.closure.var32_filter_elements_qname ) )
                {
                  this.state = 60;
                  continue;
                }
                // var116_filter enumerates seq2360_filter over var32 and is kept until case 58
                // disposes it.
                this.var116_filter = new seq2360_filter( this.closure.var32_filter_elements_qname ).GetEnumerator();
                continue;
              // Loop state for the seventh block. It remains at 57 while var116_filter returns
              // items.
              case 57:
                if( !this.var116_filter.MoveNext() )
                {
                  this.state = 58;
                  continue;
                }
                // seq2362_join gets var2 to var17, the current item and var33, 18 arguments. Cases
                // 62 and 67 pass the same list to seq2389_join and seq2416_join.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq2362_join( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, (IMFNode) this.var116_filter.Current, this.closure.var33_create_qname ) );
                ++pos;
                return true;
              // Cleanup for the seventh block, reached only from case 57, then on to case 60.
              case 58:
                this.state = 60;
                MFEnumerator.Dispose( this.var116_filter );
                this.var116_filter = null;
                continue;
              // Eighth filter block: seq2387_filter and seq2389_join through states 60, 62, 63 and
              // successor 65.
              case 60:
                this.state = 62;
                if( !Core.Exists( this.closure.var32_filter_elements_qname ) )
                {
                  this.state = 65;
                  continue;
                }
                // var117_filter is separate from var116_filter, so the seventh block's disposed
                // enumerator is never read again.
                this.var117_filter = new seq2387_filter( this.closure.var32_filter_elements_qname ).GetEnumerator();
                continue;
              // Example: one item in var117_filter gives one true result from state 62, and the
              // next call moves through 63 and 65 before yielding anything.
              case 62:
                if( !this.var117_filter.MoveNext() )
                {
                  this.state = 63;
                  continue;
                }
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq2389_join( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, (IMFNode) this.var117_filter.Current, this.closure.var33_create_qname ) );
                ++pos;
                return true;
              // Cleanup for the eighth block, which hands on to case 65.
              case 63:
                this.state = 65;
                MFEnumerator.Dispose( this.var117_filter );
                this.var117_filter = null;
                continue;
              // Ninth filter block: seq2414_filter and seq2416_join through states 65, 67, 68 and
              // successor 70.
              case 65:
                this.state = 67;
                if( !Core.Exists( this.closure.var32_filter_elements_qname ) )
                {
                  this.state = 70;
                  continue;
                }
                // The enumerator is held in var118_filter for the duration of the block.
                this.var118_filter = new seq2414_filter( this.closure.var32_filter_elements_qname ).GetEnumerator();
                continue;
              case 67:
                if( !this.var118_filter.MoveNext() )
                {
                  this.state = 68;
                  continue;
                }
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq2416_join( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, (IMFNode) this.var118_filter.Current, this.closure.var33_create_qname ) );
                ++pos;
                return true;
              // Cleanup for the ninth block. Whether it runs or the block is skipped, control
              // reaches case 70.
              case 68:
                this.state = 70;
                MFEnumerator.Dispose( this.var118_filter );
                this.var118_filter = null;
                continue;
              // Fixed step between two groups of filter blocks, reached from cleanup 68 or
              // directly from case 65 when var32 is empty.
              case 70:
                this.state = 71;
                // seq2441_seq_ takes var2 to var31, var34 to var64 and var70 to var84, then var32
                // and var33, 78 arguments.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq2441_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var19_create_attribute_qname, this.closure.var20_create_attribute_qname, this.closure.var21_create_attribute_qname, this.closure.var22_create_attribute_qname, this.closure.var23_create_attribute_qname, this.closure.var24_create_attribute_qname, this.closure.var25_create_attribute_qname, this.closure.var26_create_attribute_qname, this.closure.var27_create_attribute_qname, this.closure.var28_create_attribute_qname, this.closure.var29_create_attribute_qname, this.closure.var30_create_attribute_qname, this.closure.var31_create_attribute_qname, this.closure.var34_create_attribute_qname, this.closure.var35_create_attribute_qname, this.closure.var36_create_attribute_qname, this.closure.var37_create_attribute_qname, this.closure.var38_create_attribute_qname, this.closure.var39_create_attribute_qname, this.closure.var40_create_attribute_qname, this.closure.var41_create_attribute_qname, this.closure.var42_create_attribute_qname, this.closure.var43_create_attribute_qname, this.closure.var44_create_attribute_qname, this.closure.var45_create_attribute_qname, this.closure.var46_create_attribute_qname, this.closure.var47_create_attribute_qname, this.closure.var48_create_attribute_qname, this.closure.var49_create_attribute_qname, this.closure.var50_create_attribute_qname, this.closure.var51_create_attribute_qname, this.closure.var52_create_attribute_qname, this.closure.var53_create_attribute_qname, this.closure.var54_create_attribute_qname, this.closure.var55_create_attribute_qname, this.closure.var56_create_attribute_qname, this.closure.var57_create_attribute_qname, this.closure.var58_create_attribute_qname, this.closure.var59_create_attribute_qname, this.closure.var60_create_attribute_qname, this.closure.var61_create_attribute_qname, this.closure.var62_create_attribute_qname, this.closure.var63_create_attribute_qname, this.closure.var64_create_attribute_qname, this.closure.var70_create_attribute_qname, this.closure.var71_create_attribute_qname, this.closure.var72_create_attribute_qname, this.closure.var73_create_attribute_qname, this.closure.var74_create_attribute_qname, this.closure.var75_create_attribute_qname, this.closure.var76_create_attribute_qname, this.closure.var77_create_attribute_qname, this.closure.var78_create_attribute_qname, this.closure.var79_create_attribute_qname, this.closure.var80_create_attribute_qname, this.closure.var81_create_attribute_qname, this.closure.var82_create_attribute_qname, this.closure.var83_create_attribute_qname, this.closure.var84_create_attribute_qname, this.closure.var32_filter_elements_qname, this.closure.var33_create_qname ) );
                ++pos;
                return true;
              // Start of 13 consecutive filter blocks, 71 to 131, each pairing a filter over var32
              // with a seq…_seq_ content class that receives the same argument list.
              case 71:
                this.state = 73;
                if( !Core.Exists( this.closure.var32_filter_elements_qname ) )
                {
                  this.state = 76;
                  continue;
                }
                // var119_filter is the first of thirteen separate enumerator fields, var119 to
                // var131, one per block in this group.
                this.var119_filter = new seq2586_filter( this.closure.var32_filter_elements_qname ).GetEnumerator();
                continue;
              // Loop state for the tenth block. Each true result from here produces one
              // seq2588_seq_ element.
              case 73:
                if( !this.var119_filter.MoveNext() )
                {
                  this.state = 74;
                  continue;
                }
                // The end of the list is ordered differently in this group: var33 comes before the
                // filtered item, which is the last of 23 arguments (var2 to var22, var33, item).
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq2588_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var19_create_attribute_qname, this.closure.var20_create_attribute_qname, this.closure.var21_create_attribute_qname, this.closure.var22_create_attribute_qname, this.closure.var33_create_qname, (IMFNode) this.var119_filter.Current ) );
                ++pos;
                return true;
              // Cleanup for the tenth block, reached only from case 73, then on to case 76.
              case 74:
                this.state = 76;
                MFEnumerator.Dispose( this.var119_filter );
                this.var119_filter = null;
                continue;
              // Eleventh block: seq2622_filter with seq2624_seq_. With var32 empty, each of the 13
              // blocks in this group costs one Core.Exists call and yields nothing.
              case 76:
                this.state = 78;
                if( !Core.Exists( this.closure.var32_filter_elements_qname ) )
                {
                  this.state = 81;
                  continue;
                }
                // The enumerator goes into var120_filter. A filter returning zero items leads to
                // 79 on the first visit to 78.
                this.var120_filter = new seq2622_filter( this.closure.var32_filter_elements_qname ).GetEnumerator();
                continue;
              case 78:
                if( !this.var120_filter.MoveNext() )
                {
                  this.state = 79;
                  continue;
                }
                // Same 23-argument layout as case 73 with only the content class changed.
                // Renumbering any of var2 to var22 therefore touches all 13 calls in this group.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq2624_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var19_create_attribute_qname, this.closure.var20_create_attribute_qname, this.closure.var21_create_attribute_qname, this.closure.var22_create_attribute_qname, this.closure.var33_create_qname, (IMFNode) this.var120_filter.Current ) );
                ++pos;
                return true;
              // Cleanup for the eleventh block, then on to case 81.
              case 79:
                this.state = 81;
                MFEnumerator.Dispose( this.var120_filter );
                this.var120_filter = null;
                continue;
              // Twelfth block: seq2658_filter with seq2660_seq_, states 81, 83, 84 and successor
              // 86.
              case 81:
                this.state = 83;
                if( !Core.Exists( this.closure.var32_filter_elements_qname ) )
                {
                  this.state = 86;
                  continue;
                }
                // var121_filter keeps the twelfth block's position between calls.
                this.var121_filter = new seq2658_filter( this.closure.var32_filter_elements_qname ).GetEnumerator();
                continue;
              case 83:
                if( !this.var121_filter.MoveNext() )
                {
                  this.state = 84;
                  continue;
                }
                // Same positional layout as the rest of the group, with the filtered node as the
                // final argument.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq2660_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var19_create_attribute_qname, this.closure.var20_create_attribute_qname, this.closure.var21_create_attribute_qname, this.closure.var22_create_attribute_qname, this.closure.var33_create_qname, (IMFNode) this.var121_filter.Current ) );
                ++pos;
                return true;
              // Cleanup for the twelfth block, reached only from case 83.
              case 84:
                this.state = 86;
                MFEnumerator.Dispose( this.var121_filter );
                this.var121_filter = null;
                continue;
              // Thirteenth block: seq2694_filter with seq2696_seq_, states 86, 88, 89 and
              // successor 91.
              case 86:
                this.state = 88;
                if( !Core.Exists( this.closure.var32_filter_elements_qname ) )
                {
                  this.state = 91;
                  continue;
                }
                // Stored in var122_filter, which no other block reads.
                this.var122_filter = new seq2694_filter( this.closure.var32_filter_elements_qname ).GetEnumerator();
                continue;
              // Example: with four items in var122_filter, calls return from state 88 four times,
              // and the fifth visit moves through 89 and 91.
              case 88:
                if( !this.var122_filter.MoveNext() )
                {
                  this.state = 89;
                  continue;
                }
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq2696_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var19_create_attribute_qname, this.closure.var20_create_attribute_qname, this.closure.var21_create_attribute_qname, this.closure.var22_create_attribute_qname, this.closure.var33_create_qname, (IMFNode) this.var122_filter.Current ) );
                ++pos;
                return true;
              // Cleanup for the thirteenth block, then on to case 91.
              case 89:
                this.state = 91;
                MFEnumerator.Dispose( this.var122_filter );
                this.var122_filter = null;
                continue;
              // Fourteenth block: seq2730_filter with seq2732_seq_, states 91, 93, 94 and
              // successor 96.
              case 91:
                this.state = 93;
                if( !Core.Exists( this.closure.var32_filter_elements_qname ) )
                {
                  this.state = 96;
                  continue;
                }
                // var123_filter holds this block's enumeration.
                this.var123_filter = new seq2730_filter( this.closure.var32_filter_elements_qname ).GetEnumerator();
                continue;
              case 93:
                if( !this.var123_filter.MoveNext() )
                {
                  this.state = 94;
                  continue;
                }
                // Again 23 arguments, with var33 just before the filtered node.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq2732_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var19_create_attribute_qname, this.closure.var20_create_attribute_qname, this.closure.var21_create_attribute_qname, this.closure.var22_create_attribute_qname, this.closure.var33_create_qname, (IMFNode) this.var123_filter.Current ) );
                ++pos;
                return true;
              // Cleanup for the fourteenth block, reached only from case 93.
              case 94:
                this.state = 96;
                MFEnumerator.Dispose( this.var123_filter );
                this.var123_filter = null;
                continue;
              // Fifteenth block: seq2766_filter with seq2768_seq_, states 96, 98, 99 and successor
              // 101.
              case 96:
                this.state = 98;
                if( !Core.Exists( this.closure.var32_filter_elements_qname ) )
                {
                  this.state = 101;
                  continue;
                }
                // Each block constructs its filter afresh over the full var32, so blocks in this
                // group do not share or consume one another's items.
                this.var124_filter = new seq2766_filter( this.closure.var32_filter_elements_qname ).GetEnumerator();
                continue;
              case 98:
                if( !this.var124_filter.MoveNext() )
                {
                  this.state = 99;
                  continue;
                }
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq2768_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var19_create_attribute_qname, this.closure.var20_create_attribute_qname, this.closure.var21_create_attribute_qname, this.closure.var22_create_attribute_qname, this.closure.var33_create_qname, (IMFNode) this.var124_filter.Current ) );
                ++pos;
                return true;
              // Cleanup for the fifteenth block, then on to case 101.
              case 99:
                this.state = 101;
                MFEnumerator.Dispose( this.var124_filter );
                this.var124_filter = null;
                continue;
              // Sixteenth block: seq2802_filter with seq2804_seq_, states 101, 103, 104 and
              // successor 106.
              case 101:
                this.state = 103;
                if( !Core.Exists( this.closure.var32_filter_elements_qname ) )
                {
                  this.state = 106;
                  continue;
                }
                // Enumerator kept in var125_filter until case 104.
                this.var125_filter = new seq2802_filter( this.closure.var32_filter_elements_qname ).GetEnumerator();
                continue;
              case 103:
                if( !this.var125_filter.MoveNext() )
                {
                  this.state = 104;
                  continue;
                }
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq2804_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var19_create_attribute_qname, this.closure.var20_create_attribute_qname, this.closure.var21_create_attribute_qname, this.closure.var22_create_attribute_qname, this.closure.var33_create_qname, (IMFNode) this.var125_filter.Current ) );
                ++pos;
                return true;
              // Cleanup for the sixteenth block, then on to case 106.
              case 104:
                this.state = 106;
                MFEnumerator.Dispose( this.var125_filter );
                this.var125_filter = null;
                continue;
              // Seventeenth block: seq2838_filter paired with seq2841_seq_. From here to the end
              // of the group, the two class numbers in each pair differ by three instead of two.
              case 106:
                this.state = 108;
                if( !Core.Exists( this.closure.var32_filter_elements_qname ) )
                {
                  this.state = 111;
                  continue;
                }
                // var126_filter holds the enumeration, opened only after the Exists check passes.
                this.var126_filter = new seq2838_filter( this.closure.var32_filter_elements_qname ).GetEnumerator();
                continue;
              case 108:
                if( !this.var126_filter.MoveNext() )
                {
                  this.state = 109;
                  continue;
                }
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq2841_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var19_create_attribute_qname, this.closure.var20_create_attribute_qname, this.closure.var21_create_attribute_qname, this.closure.var22_create_attribute_qname, this.closure.var33_create_qname, (IMFNode) this.var126_filter.Current ) );
                ++pos;
                return true;
              // Cleanup for the seventeenth block, reached only from case 108.
              case 109:
                this.state = 111;
                MFEnumerator.Dispose( this.var126_filter );
                this.var126_filter = null;
                continue;
              // Eighteenth block: seq2875_filter with seq2878_seq_, states 111, 113, 114 and
              // successor 116.
              case 111:
                this.state = 113;
                if( !Core.Exists( this.closure.var32_filter_elements_qname ) )
                {
                  this.state = 116;
                  continue;
                }
                // Stored in var127_filter for use by case 113.
                this.var127_filter = new seq2875_filter( this.closure.var32_filter_elements_qname ).GetEnumerator();
                continue;
              case 113:
                if( !this.var127_filter.MoveNext() )
                {
                  this.state = 114;
                  continue;
                }
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq2878_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var19_create_attribute_qname, this.closure.var20_create_attribute_qname, this.closure.var21_create_attribute_qname, this.closure.var22_create_attribute_qname, this.closure.var33_create_qname, (IMFNode) this.var127_filter.Current ) );
                ++pos;
                return true;
              // Cleanup for the eighteenth block, then on to case 116.
              case 114:
                this.state = 116;
                MFEnumerator.Dispose( this.var127_filter );
                this.var127_filter = null;
                continue;
              // Nineteenth block: seq2912_filter with seq2915_seq_, states 116, 118, 119 and
              // successor 121.
              case 116:
                this.state = 118;
                if( !Core.Exists( this.closure.var32_filter_elements_qname ) )
                {
                  this.state = 121;
                  continue;
                }
                // var128_filter enumerates this block's filter.
                this.var128_filter = new seq2912_filter( this.closure.var32_filter_elements_qname ).GetEnumerator();
                continue;
              case 118:
                if( !this.var128_filter.MoveNext() )
                {
                  this.state = 119;
                  continue;
                }
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq2915_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var19_create_attribute_qname, this.closure.var20_create_attribute_qname, this.closure.var21_create_attribute_qname, this.closure.var22_create_attribute_qname, this.closure.var33_create_qname, (IMFNode) this.var128_filter.Current ) );
                ++pos;
                return true;
              // Cleanup for the nineteenth block, reached only from case 118.
              case 119:
                this.state = 121;
                MFEnumerator.Dispose( this.var128_filter );
                this.var128_filter = null;
                continue;
              // Twentieth block: seq2949_filter with seq2952_seq_, states 121, 123, 124 and
              // successor 126.
              case 121:
                this.state = 123;
                if( !Core.Exists( this.closure.var32_filter_elements_qname ) )
                {
                  this.state = 126;
                  continue;
                }
                // var129_filter holds this block's enumeration.
                this.var129_filter = new seq2949_filter( this.closure.var32_filter_elements_qname ).GetEnumerator();
                continue;
              case 123:
                if( !this.var129_filter.MoveNext() )
                {
                  this.state = 124;
                  continue;
                }
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq2952_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var19_create_attribute_qname, this.closure.var20_create_attribute_qname, this.closure.var21_create_attribute_qname, this.closure.var22_create_attribute_qname, this.closure.var33_create_qname, (IMFNode) this.var129_filter.Current ) );
                ++pos;
                return true;
              // Cleanup for the twentieth block, then on to case 126.
              case 124:
                this.state = 126;
                MFEnumerator.Dispose( this.var129_filter );
                this.var129_filter = null;
                continue;
              // Twenty-first block: seq2986_filter with seq2989_seq_, states 126, 128, 129 and
              // successor 131.
              case 126:
                this.state = 128;
                if( !Core.Exists( this.closure.var32_filter_elements_qname ) )
                {
                  this.state = 131;
                  continue;
                }
                // var130_filter holds this block's enumeration.
                this.var130_filter = new seq2986_filter( this.closure.var32_filter_elements_qname ).GetEnumerator();
                continue;
              case 128:
                if( !this.var130_filter.MoveNext() )
                {
                  this.state = 129;
                  continue;
                }
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq2989_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var19_create_attribute_qname, this.closure.var20_create_attribute_qname, this.closure.var21_create_attribute_qname, this.closure.var22_create_attribute_qname, this.closure.var33_create_qname, (IMFNode) this.var130_filter.Current ) );
                ++pos;
                return true;
              // Cleanup for the twenty-first block, then on to case 131.
              case 129:
                this.state = 131;
                MFEnumerator.Dispose( this.var130_filter );
                this.var130_filter = null;
                continue;
              // Twenty-second block and the last of the group of 13. Both its skip path and its
              // cleanup lead to case 136.
              case 131:
                this.state = 133;
                if( !Core.Exists( this.closure.var32_filter_elements_qname ) )
                {
                  this.state = 136;
                  continue;
                }
                // var131_filter is the last enumerator field used by this group.
                this.var131_filter = new seq3023_filter( this.closure.var32_filter_elements_qname ).GetEnumerator();
                continue;
              case 133:
                if( !this.var131_filter.MoveNext() )
                {
                  this.state = 134;
                  continue;
                }
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq3026_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var19_create_attribute_qname, this.closure.var20_create_attribute_qname, this.closure.var21_create_attribute_qname, this.closure.var22_create_attribute_qname, this.closure.var33_create_qname, (IMFNode) this.var131_filter.Current ) );
                ++pos;
                return true;
              // Cleanup for the twenty-second block. After it, two fixed steps run before the next
              // filter block.
              case 134:
                this.state = 136;
                MFEnumerator.Dispose( this.var131_filter );
                this.var131_filter = null;
                continue;
              // Fixed step reached from cleanup 134 or directly from case 131, and the first of
              // nine unconditional yields, cases 136 to 144.
              case 136:
                this.state = 137;
                // seq3060_seq_ takes 36 arguments. Eight element names, var132 to var139, come
                // right after var4. Then come var5, var6, var15 to var17 and five more element
                // names, var140 to var144, followed by var32, var7, var33, var8 to var14 and var18
                // to var22.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq3060_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var132_create_element_qname, this.closure.var133_create_element_qname, this.closure.var134_create_element_qname, this.closure.var135_create_element_qname, this.closure.var136_create_element_qname, this.closure.var137_create_element_qname, this.closure.var138_create_element_qname, this.closure.var139_create_element_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var140_create_element_qname, this.closure.var141_create_element_qname, this.closure.var142_create_element_qname, this.closure.var143_create_element_qname, this.closure.var144_create_element_qname, this.closure.var32_filter_elements_qname, this.closure.var7_create_attribute_qname, this.closure.var33_create_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var19_create_attribute_qname, this.closure.var20_create_attribute_qname, this.closure.var21_create_attribute_qname, this.closure.var22_create_attribute_qname ) );
                ++pos;
                return true;
              // Second unconditional step of the 136-to-144 run.
              case 137:
                this.state = 138;
                // seq3113_seq_ receives the same 36 arguments in the same order as case 136, so
                // any change to one list has to be mirrored in the other to keep the two calls
                // aligned.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq3113_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var132_create_element_qname, this.closure.var133_create_element_qname, this.closure.var134_create_element_qname, this.closure.var135_create_element_qname, this.closure.var136_create_element_qname, this.closure.var137_create_element_qname, this.closure.var138_create_element_qname, this.closure.var139_create_element_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var140_create_element_qname, this.closure.var141_create_element_qname, this.closure.var142_create_element_qname, this.closure.var143_create_element_qname, this.closure.var144_create_element_qname, this.closure.var32_filter_elements_qname, this.closure.var7_create_attribute_qname, this.closure.var33_create_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var19_create_attribute_qname, this.closure.var20_create_attribute_qname, this.closure.var21_create_attribute_qname, this.closure.var22_create_attribute_qname ) );
                ++pos;
                return true;
              // Start of seven fixed steps, 138 to 144, that all pass the same ten arguments to
              // different content classes.
              case 138:
                this.state = 139;
                // The ten arguments are var2, var3, the element name var145, var4, var32, var5,
                // var7, var33, var8 and var9. var6 does not appear in this list.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq3166_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var145_create_element_qname, this.closure.var4_create_qname, this.closure.var32_filter_elements_qname, this.closure.var5_create_qname, this.closure.var7_create_attribute_qname, this.closure.var33_create_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname ) );
                ++pos;
                return true;
              // Second of the seven steps sharing the var145 argument list.
              case 139:
                this.state = 140;
                // Same ten arguments as case 138, with only the content class, seq3174_seq_,
                // changed.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq3174_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var145_create_element_qname, this.closure.var4_create_qname, this.closure.var32_filter_elements_qname, this.closure.var5_create_qname, this.closure.var7_create_attribute_qname, this.closure.var33_create_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname ) );
                ++pos;
                return true;
              // Third of the seven steps.
              case 140:
                this.state = 141;
                // seq3182_seq_ receives the identical ten-argument list.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq3182_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var145_create_element_qname, this.closure.var4_create_qname, this.closure.var32_filter_elements_qname, this.closure.var5_create_qname, this.closure.var7_create_attribute_qname, this.closure.var33_create_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname ) );
                ++pos;
                return true;
              // Fourth of the seven steps.
              case 141:
                this.state = 142;
                // seq3190_seq_ receives the identical ten-argument list.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq3190_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var145_create_element_qname, this.closure.var4_create_qname, this.closure.var32_filter_elements_qname, this.closure.var5_create_qname, this.closure.var7_create_attribute_qname, this.closure.var33_create_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname ) );
                ++pos;
                return true;
              // Fifth of the seven steps.
              case 142:
                this.state = 143;
                // seq3198_seq_ receives the identical ten-argument list.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq3198_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var145_create_element_qname, this.closure.var4_create_qname, this.closure.var32_filter_elements_qname, this.closure.var5_create_qname, this.closure.var7_create_attribute_qname, this.closure.var33_create_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname ) );
                ++pos;
                return true;
              // Sixth of the seven steps.
              case 143:
                this.state = 144;
                // seq3206_seq_ receives the identical ten-argument list.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq3206_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var145_create_element_qname, this.closure.var4_create_qname, this.closure.var32_filter_elements_qname, this.closure.var5_create_qname, this.closure.var7_create_attribute_qname, this.closure.var33_create_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname ) );
                ++pos;
                return true;
              // Last of the seven steps. After it, filter blocks resume at 145.
              case 144:
                this.state = 145;
                // seq3214_seq_ receives the identical ten-argument list, the last of seven such
                // calls.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq3214_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var145_create_element_qname, this.closure.var4_create_qname, this.closure.var32_filter_elements_qname, this.closure.var5_create_qname, this.closure.var7_create_attribute_qname, this.closure.var33_create_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname ) );
                ++pos;
                return true;
              // Twenty-third filter block: seq3222_filter with seq3223_join, states 145, 147, 148
              // and successor 150.
              case 145:
                this.state = 147;
                if( !Core.Exists( this.closure.var32_filter_elements_qname ) )
                {
                  this.state = 150;
                  continue;
                }
                // var146_filter holds this block's enumeration between calls.
                this.var146_filter = new seq3222_filter( this.closure.var32_filter_elements_qname ).GetEnumerator();
                continue;
              case 147:
                if( !this.var146_filter.MoveNext() )
                {
                  this.state = 148;
                  continue;
                }
                // seq3223_join takes var2 to var11, the current item and var33, 12 arguments, with
                // the item back before var33.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq3223_join( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, (IMFNode) this.var146_filter.Current, this.closure.var33_create_qname ) );
                ++pos;
                return true;
              // Cleanup for the twenty-third block, then on to case 150.
              case 148:
                this.state = 150;
                MFEnumerator.Dispose( this.var146_filter );
                this.var146_filter = null;
                continue;
              // Start of eight filter blocks, 150 to 185, whose join classes each take var2 to
              // var7, the current item and var33.
              case 150:
                this.state = 152;
                if( !Core.Exists( this.closure.var32_filter_elements_qname ) )
                {
                  this.state = 155;
                  continue;
                }
                // var147_filter is the first of eight enumerator fields, var147 to var154, one per
                // block in this group.
                this.var147_filter = new seq3236_filter( this.closure.var32_filter_elements_qname ).GetEnumerator();
                continue;
              case 152:
                if( !this.var147_filter.MoveNext() )
                {
                  this.state = 153;
                  continue;
                }
                // Eight arguments: var2 to var7, the current item, then var33.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq3238_join( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, (IMFNode) this.var147_filter.Current, this.closure.var33_create_qname ) );
                ++pos;
                return true;
              // Cleanup for the twenty-fourth block, then on to case 155.
              case 153:
                this.state = 155;
                MFEnumerator.Dispose( this.var147_filter );
                this.var147_filter = null;
                continue;
              // Twenty-fifth block: seq3241_filter with seq3243_join.
              case 155:
                this.state = 157;
                if( !Core.Exists( this.closure.var32_filter_elements_qname ) )
                {
                  this.state = 160;
                  continue;
                }
                // Enumerator stored in var148_filter.
                this.var148_filter = new seq3241_filter( this.closure.var32_filter_elements_qname ).GetEnumerator();
                continue;
              case 157:
                if( !this.var148_filter.MoveNext() )
                {
                  this.state = 158;
                  continue;
                }
                // Same eight-argument layout as case 152.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq3243_join( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, (IMFNode) this.var148_filter.Current, this.closure.var33_create_qname ) );
                ++pos;
                return true;
              // Cleanup for the twenty-fifth block, reached only from case 157.
              case 158:
                this.state = 160;
                MFEnumerator.Dispose( this.var148_filter );
                this.var148_filter = null;
                continue;
              // Twenty-sixth block: seq3246_filter with seq3248_join, states 160, 162, 163 and
              // successor 165.
              case 160:
                this.state = 162;
                if( !Core.Exists( this.closure.var32_filter_elements_qname ) )
                {
                  this.state = 165;
                  continue;
                }
                // Enumerator stored in var149_filter.
                this.var149_filter = new seq3246_filter( this.closure.var32_filter_elements_qname ).GetEnumerator();
                continue;
              case 162:
                if( !this.var149_filter.MoveNext() )
                {
                  this.state = 163;
                  continue;
                }
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq3248_join( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, (IMFNode) this.var149_filter.Current, this.closure.var33_create_qname ) );
                ++pos;
                return true;
              // Cleanup for the twenty-sixth block, then on to case 165.
              case 163:
                this.state = 165;
                MFEnumerator.Dispose( this.var149_filter );
                this.var149_filter = null;
                continue;
              // Twenty-seventh block: seq3251_filter with seq3253_join.
              case 165:
                this.state = 167;
                if( !Core.Exists( this.closure.var32_filter_elements_qname ) )
                {
                  this.state = 170;
                  continue;
                }
                // Enumerator stored in var150_filter.
                this.var150_filter = new seq3251_filter( this.closure.var32_filter_elements_qname ).GetEnumerator();
                continue;
              case 167:
                if( !this.var150_filter.MoveNext() )
                {
                  this.state = 168;
                  continue;
                }
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq3253_join( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, (IMFNode) this.var150_filter.Current, this.closure.var33_create_qname ) );
                ++pos;
                return true;
              // Cleanup for the twenty-seventh block, then on to case 170.
              case 168:
                this.state = 170;
                MFEnumerator.Dispose( this.var150_filter );
                this.var150_filter = null;
                continue;
              // Twenty-eighth block: seq3256_filter with seq3258_join.
              case 170:
                this.state = 172;
                if( !Core.Exists( this.closure.var32_filter_elements_qname ) )
                {
                  this.state = 175;
                  continue;
                }
                // Enumerator stored in var151_filter.
                this.var151_filter = new seq3256_filter( this.closure.var32_filter_elements_qname ).GetEnumerator();
                continue;
              case 172:
                if( !this.var151_filter.MoveNext() )
                {
                  this.state = 173;
                  continue;
                }
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq3258_join( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, (IMFNode) this.var151_filter.Current, this.closure.var33_create_qname ) );
                ++pos;
                return true;
              // Cleanup for the twenty-eighth block, then on to case 175.
              case 173:
                this.state = 175;
                MFEnumerator.Dispose( this.var151_filter );
                this.var151_filter = null;
                continue;
              // Twenty-ninth block: seq3261_filter with seq3263_join.
              case 175:
                this.state = 177;
                if( !Core.Exists( this.closure.var32_filter_elements_qname ) )
                {
                  this.state = 180;
                  continue;
                }
                // Enumerator stored in var152_filter.
                this.var152_filter = new seq3261_filter( this.closure.var32_filter_elements_qname ).GetEnumerator();
                continue;
              case 177:
                if( !this.var152_filter.MoveNext() )
                {
                  this.state = 178;
                  continue;
                }
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq3263_join( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, (IMFNode) this.var152_filter.Current, this.closure.var33_create_qname ) );
                ++pos;
                return true;
              // Cleanup for the twenty-ninth block, then on to case 180.
              case 178:
                this.state = 180;
                MFEnumerator.Dispose( this.var152_filter );
                this.var152_filter = null;
                continue;
              // Thirtieth block: seq3266_filter with seq3267_join. From here the two class numbers
              // in a pair differ by one.
              case 180:
                this.state = 182;
                if( !Core.Exists( this.closure.var32_filter_elements_qname ) )
                {
                  this.state = 185;
                  continue;
                }
                // Enumerator stored in var153_filter.
                this.var153_filter = new seq3266_filter( this.closure.var32_filter_elements_qname ).GetEnumerator();
                continue;
              case 182:
                if( !this.var153_filter.MoveNext() )
                {
                  this.state = 183;
                  continue;
                }
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq3267_join( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, (IMFNode) this.var153_filter.Current, this.closure.var33_create_qname ) );
                ++pos;
                return true;
              // Cleanup for the thirtieth block, then on to case 185.
              case 183:
                this.state = 185;
                MFEnumerator.Dispose( this.var153_filter );
                this.var153_filter = null;
                continue;
              // Thirty-first block and the last of the eight-block group: seq3270_filter with
              // seq3271_join.
              case 185:
                this.state = 187;
                if( !Core.Exists( this.closure.var32_filter_elements_qname ) )
                {
                  this.state = 190;
                  continue;
                }
                // Enumerator stored in var154_filter.
                this.var154_filter = new seq3270_filter( this.closure.var32_filter_elements_qname ).GetEnumerator();
                continue;
              case 187:
                if( !this.var154_filter.MoveNext() )
                {
                  this.state = 188;
                  continue;
                }
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq3271_join( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, (IMFNode) this.var154_filter.Current, this.closure.var33_create_qname ) );
                ++pos;
                return true;
              // Cleanup for the thirty-first block, after which four fixed steps follow.
              case 188:
                this.state = 190;
                MFEnumerator.Dispose( this.var154_filter );
                this.var154_filter = null;
                continue;
              // Reached from cleanup 188 or directly from case 185, and the first of four
              // unconditional yields, cases 190 to 193.
              case 190:
                this.state = 191;
                // seq3274_seq_ takes var2 to var12, var32 and var33, 13 arguments.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq3274_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var32_filter_elements_qname, this.closure.var33_create_qname ) );
                ++pos;
                return true;
              // Second of the four fixed steps.
              case 191:
                this.state = 192;
                // seq3295_seq_ takes var2 to var20, var32 and var33, 21 arguments.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq3295_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var19_create_attribute_qname, this.closure.var20_create_attribute_qname, this.closure.var32_filter_elements_qname, this.closure.var33_create_qname ) );
                ++pos;
                return true;
              // Third of the four fixed steps.
              case 192:
                this.state = 193;
                // seq3340_seq_ takes var2 to var18, var32 and var33, 19 arguments.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq3340_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, this.closure.var15_create_attribute_qname, this.closure.var16_create_attribute_qname, this.closure.var17_create_attribute_qname, this.closure.var18_create_attribute_qname, this.closure.var32_filter_elements_qname, this.closure.var33_create_qname ) );
                ++pos;
                return true;
              // Fourth of the four fixed steps.
              case 193:
                this.state = 194;
                // seq3379_seq_ receives var2 to var12 and var32 but no var33, 12 arguments.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq3379_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var32_filter_elements_qname ) );
                ++pos;
                return true;
              // Thirty-second filter block: seq3400_filter with seq3401_join, states 194, 196, 197
              // and successor 199.
              case 194:
                this.state = 196;
                if( !Core.Exists( this.closure.var32_filter_elements_qname ) )
                {
                  this.state = 199;
                  continue;
                }
                // var155_filter holds this block's enumeration between calls.
                this.var155_filter = new seq3400_filter( this.closure.var32_filter_elements_qname ).GetEnumerator();
                continue;
              case 196:
                if( !this.var155_filter.MoveNext() )
                {
                  this.state = 197;
                  continue;
                }
                // seq3401_join gets var2 to var12, the current item and var33, 13 arguments.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq3401_join( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, (IMFNode) this.var155_filter.Current, this.closure.var33_create_qname ) );
                ++pos;
                return true;
              // Cleanup for the thirty-second block, then on to case 199.
              case 197:
                this.state = 199;
                MFEnumerator.Dispose( this.var155_filter );
                this.var155_filter = null;
                continue;
              // Thirty-third and last filter block: seq3416_filter with seq3417_join, states 199,
              // 201, 202 and successor 204.
              case 199:
                this.state = 201;
                if( !Core.Exists( this.closure.var32_filter_elements_qname ) )
                {
                  this.state = 204;
                  continue;
                }
                // var156_filter is the last enumerator field opened in this method.
                this.var156_filter = new seq3416_filter( this.closure.var32_filter_elements_qname ).GetEnumerator();
                continue;
              case 201:
                if( !this.var156_filter.MoveNext() )
                {
                  this.state = 202;
                  continue;
                }
                // seq3417_join gets var2 to var14, the current item and var33, 15 arguments.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq3417_join( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var14_create_attribute_qname, (IMFNode) this.var156_filter.Current, this.closure.var33_create_qname ) );
                ++pos;
                return true;
              // Last cleanup in the method. After it, only the two closing fixed steps remain.
              case 202:
                this.state = 204;
                MFEnumerator.Dispose( this.var156_filter );
                this.var156_filter = null;
                continue;
              // Next to last step, reached from cleanup 202 or directly from case 199 when var32
              // is empty.
              case 204:
                this.state = 205;
                // seq3436_seq_ takes var2 to var13, var32 and var33, 14 arguments.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq3436_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname, this.closure.var32_filter_elements_qname, this.closure.var33_create_qname ) );
                ++pos;
                return true;
              // Final step of the sequence. It always runs once the earlier steps are done, since
              // it has no guard.
              case 205:
                // Setting state to 0 before yielding delivers this element normally, and the
                // following call skips the loop and returns false.
                this.state = 0;
                // seq3460_seq_ takes var2 to var12, var32 and var33, 13 arguments, the last
                // element of the run.
                this.current = Core.CreateElement( this.closure.var1_create_qname, new seq3460_seq_( this.closure.var2_create_qname, this.closure.var3_create_element_qname, this.closure.var4_create_qname, this.closure.var5_create_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var32_filter_elements_qname, this.closure.var33_create_qname ) );
                ++pos;
                return true;
              default:
                continue;
            }
          }
          // Reached only when the loop test sees state 0, that is on the call after case 205 has
          // yielded. current is not reset here and still refers to the last element produced.
          return false;
        }
      }
    }
  }
}
