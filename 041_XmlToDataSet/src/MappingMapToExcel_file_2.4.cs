/*
 * Produces a fixed-order series of elements, one per MoveNext call, and every element takes its
 * name from closure.var1_create_qname. An integer state field drives the series and keeps its
 * value between calls, as do current, pos and the var…_filter enumerator fields, so each call
 * resumes where the previous one returned. Plain states each build one element whose content
 * object is assembled only from qualified-name fields of the shared closure. Paired states open an
 * enumerator over a filter of closure.var27_filter_elements_qname, yield one element per item it
 * returns, then dispose it and move on. Setting state to 0 ends the series.
 */
using Altova.Functions;
using Altova.Mapforce;
using System;
using System.Collections;
using System.Web;

namespace XmlToDataSet
{
  public partial class MappingMapToExcel_file_2 : Altova.TraceProvider
  {
  private partial class seq9_join: System.Collections.IEnumerable {
    private partial class Enumerator: IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
      /// <summary>
      /// Returns true with current holding the next element, or false once state is 0. The while
      /// loop lets non-yielding steps (loop set-up, a failed Exists check, disposal) move on with
      /// continue to the next state inside the same call, so a single call either yields an element
      /// or ends the series.
      /// </summary>
      public bool MoveNext() {
        // Rule: state must only hold 0 or one of the case labels below. A value with no matching
        // case leaves state unchanged, and this loop would then never exit. A call made after the
        // series has ended skips the loop and returns false again.
        while (state != 0)
          switch (state) {
            // States 1 to 6 each yield exactly one element and use no enumerator. Each moves state
            // to the next number, so six consecutive calls starting in state 1 return these six
            // elements in order.
            case 1:
              // state is advanced before the element is built. If Core.CreateElement or the
              // content constructor throws, a later call resumes at state 2 and does not retry
              // this element.
              state= 2;
              // Only the content object varies from one yield to the next. Here it is seq10_seq_,
              // built from var2 through var26 in order plus var27 and var28. The arguments are
              // positional, so their order must match that constructor's parameter list.
              current = Core.CreateElement(closure.var1_create_qname, new seq10_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_qname));
              // pos counts yielded elements. It rises by one for each true return and never on a
              // fall-through step, so after the full series it equals 20 plus the total number of
              // items produced by the twelve filter loops.
              pos++;
              // Control goes back to the caller with current set, and the next MoveNext continues
              // from state 2.
              return true;
            case 2:
              state= 3;
              // Unlike state 1, seq61_seq_ receives var29, var30 and var31 between var10 and
              // var14, gets no var28, and takes var11 to var13 after var27.
              current = Core.CreateElement(closure.var1_create_qname, new seq61_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var29_create_element_qname, closure.var30_create_element_qname, closure.var31_create_element_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var27_filter_elements_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname));
              pos++;
              return true;
            case 3:
              state= 4;
              // seq88_seq_ receives the consecutive run var2 to var16, followed by var27 and
              // var28.
              current = Core.CreateElement(closure.var1_create_qname, new seq88_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_qname));
              pos++;
              return true;
            case 4:
              state= 5;
              // seq116_seq_ has the widest content in states 1 to 6: var2 to var26, then var32 to
              // var59, then var27 and var28, all passed positionally.
              current = Core.CreateElement(closure.var1_create_qname, new seq116_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_qname));
              pos++;
              return true;
            case 5:
              state= 6;
              // seq254_seq_ takes the same leading run as state 4 but stops at var41 before var27
              // and var28.
              current = Core.CreateElement(closure.var1_create_qname, new seq254_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_qname));
              pos++;
              return true;
            case 6:
              state= 7;
              // seq399_seq_ gets only var2 to var10 and var27, and no var28 is passed.
              current = Core.CreateElement(closure.var1_create_qname, new seq399_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var27_filter_elements_qname));
              pos++;
              return true;
            // State 7 opens the first filter loop. Each loop uses three states: set-up (7),
            // per-item yield (9) and disposal (10). The numbers 8 and 11 are never assigned to
            // state anywhere, so they need no case.
            case 7:
              // The loop state is written first, and the check on the next line overrides it with
              // 12 when the loop should not run. That override bypasses both the loop and its
              // disposal.
              state= 9;
              // When Core.Exists returns false, no enumerator is created, so the disposal in state
              // 10 must not run; jumping to 12 avoids it. The loop then yields nothing and pos is
              // unchanged. Example: if all twelve Exists checks in this method are false, the
              // series holds only the 20 fixed elements.
              if (!Core.Exists(closure.var27_filter_elements_qname)) { state= 12; continue; }
              // The enumerator over seq410_filter is kept in a field rather than a local because
              // it must survive between calls while state 9 yields one element per call.
              var60_filter = new seq410_filter(closure.var27_filter_elements_qname).GetEnumerator();
              // continue enters state 9 within this same call, so this call yields the first
              // filtered item if there is one.
              continue;
            // State 9 is re-entered on each call for as long as the filter returns items. Writing
            // 9 back to state makes the next call resume here.
            case 9:
              state= 9;
              // Once the filter is exhausted, state 10 runs inside this same call to release it
              // before the next group begins, and no element is yielded for the empty step.
              if (!var60_filter.MoveNext()) { state= 10; continue; }
              // The filter's current item is cast to IMFNode and passed to seq412_join in the slot
              // where the fixed states pass var27. An item that is not an IMFNode raises
              // InvalidCastException. The enumerator has already advanced, so if this line throws,
              // the next call continues with the following item.
              current = Core.CreateElement(closure.var1_create_qname, new seq412_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var29_create_element_qname, closure.var30_create_element_qname, closure.var31_create_element_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, (IMFNode)var60_filter.Current, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var28_create_qname));
              pos++;
              return true;
            case 10:
              state= 12;
              // The exhausted filter enumerator is released only on the path that created it,
              // because a false Exists check jumps past this state. Setting the field to null
              // afterwards means it no longer refers to the finished enumerator.
              MFEnumerator.Dispose(var60_filter);
              var60_filter = null;
              // This step yields nothing and goes on to state 12 in the same call, so the caller
              // still receives an element or false from this MoveNext.
              continue;
            // States 12, 14 and 15 repeat the set-up, yield and disposal pattern for seq429_filter
            // and keep its enumerator in var61_filter.
            case 12:
              state= 14;
              if (!Core.Exists(closure.var27_filter_elements_qname)) { state= 17; continue; }
              var61_filter = new seq429_filter(closure.var27_filter_elements_qname).GetEnumerator();
              continue;
            case 14:
              state= 14;
              if (!var61_filter.MoveNext()) { state= 15; continue; }
              // seq431_join gets the same arguments in the same order as seq412_join in state 9.
              // Only the content class and the filter supplying the node differ.
              current = Core.CreateElement(closure.var1_create_qname, new seq431_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var29_create_element_qname, closure.var30_create_element_qname, closure.var31_create_element_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, (IMFNode)var61_filter.Current, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var28_create_qname));
              pos++;
              return true;
            // Releases var61_filter and continues to state 17, the set-up of the third loop.
            case 15:
              state= 17;
              MFEnumerator.Dispose(var61_filter);
              var61_filter = null;
              continue;
            // States 17 to 20 run the same pattern over seq448_filter using var62_filter.
            case 17:
              state= 19;
              if (!Core.Exists(closure.var27_filter_elements_qname)) { state= 22; continue; }
              var62_filter = new seq448_filter(closure.var27_filter_elements_qname).GetEnumerator();
              continue;
            case 19:
              state= 19;
              if (!var62_filter.MoveNext()) { state= 20; continue; }
              // seq450_join takes the argument list used in states 9 and 14 again, with
              // var62_filter's current item as the node.
              current = Core.CreateElement(closure.var1_create_qname, new seq450_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var29_create_element_qname, closure.var30_create_element_qname, closure.var31_create_element_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, (IMFNode)var62_filter.Current, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var28_create_qname));
              pos++;
              return true;
            case 20:
              state= 22;
              MFEnumerator.Dispose(var62_filter);
              var62_filter = null;
              continue;
            // States 22 to 25 apply the pattern to seq467_filter through var63_filter.
            case 22:
              state= 24;
              if (!Core.Exists(closure.var27_filter_elements_qname)) { state= 27; continue; }
              var63_filter = new seq467_filter(closure.var27_filter_elements_qname).GetEnumerator();
              continue;
            case 24:
              state= 24;
              if (!var63_filter.MoveNext()) { state= 25; continue; }
              // seq469_join mirrors the three previous loop bodies in argument order, so a change
              // to one of these signatures likely needs checking against all four.
              current = Core.CreateElement(closure.var1_create_qname, new seq469_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var29_create_element_qname, closure.var30_create_element_qname, closure.var31_create_element_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, (IMFNode)var63_filter.Current, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var28_create_qname));
              pos++;
              return true;
            // After this disposal the series moves to state 27, the set-up of the fifth loop.
            case 25:
              state= 27;
              MFEnumerator.Dispose(var63_filter);
              var63_filter = null;
              continue;
            // States 27 to 30 iterate seq486_filter through var64_filter. From here on, the loop
            // bodies take shorter argument lists than those of states 9 to 24.
            case 27:
              state= 29;
              if (!Core.Exists(closure.var27_filter_elements_qname)) { state= 32; continue; }
              var64_filter = new seq486_filter(closure.var27_filter_elements_qname).GetEnumerator();
              continue;
            case 29:
              state= 29;
              if (!var64_filter.MoveNext()) { state= 30; continue; }
              // seq487_join receives only var2 to var10, the current node and var28, and none of
              // var11 onward.
              current = Core.CreateElement(closure.var1_create_qname, new seq487_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, (IMFNode)var64_filter.Current, closure.var28_create_qname));
              pos++;
              return true;
            case 30:
              state= 32;
              MFEnumerator.Dispose(var64_filter);
              var64_filter = null;
              continue;
            // States 32 to 35 iterate seq498_filter through var65_filter.
            case 32:
              state= 34;
              if (!Core.Exists(closure.var27_filter_elements_qname)) { state= 37; continue; }
              var65_filter = new seq498_filter(closure.var27_filter_elements_qname).GetEnumerator();
              continue;
            case 34:
              state= 34;
              if (!var65_filter.MoveNext()) { state= 35; continue; }
              // seq499_join extends the previous loop's list with var11 and var12 before the node
              // and var28.
              current = Core.CreateElement(closure.var1_create_qname, new seq499_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, (IMFNode)var65_filter.Current, closure.var28_create_qname));
              pos++;
              return true;
            case 35:
              state= 37;
              MFEnumerator.Dispose(var65_filter);
              var65_filter = null;
              continue;
            // States 37 to 40 iterate seq514_filter through var66_filter.
            case 37:
              state= 39;
              if (!Core.Exists(closure.var27_filter_elements_qname)) { state= 42; continue; }
              var66_filter = new seq514_filter(closure.var27_filter_elements_qname).GetEnumerator();
              continue;
            case 39:
              state= 39;
              if (!var66_filter.MoveNext()) { state= 40; continue; }
              // seq515_join has the same shape as seq487_join in state 29: var2 to var10, then the
              // node, then var28.
              current = Core.CreateElement(closure.var1_create_qname, new seq515_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, (IMFNode)var66_filter.Current, closure.var28_create_qname));
              pos++;
              return true;
            case 40:
              state= 42;
              MFEnumerator.Dispose(var66_filter);
              var66_filter = null;
              continue;
            // States 42 to 45 iterate seq526_filter through var67_filter.
            case 42:
              state= 44;
              if (!Core.Exists(closure.var27_filter_elements_qname)) { state= 47; continue; }
              var67_filter = new seq526_filter(closure.var27_filter_elements_qname).GetEnumerator();
              continue;
            case 44:
              state= 44;
              if (!var67_filter.MoveNext()) { state= 45; continue; }
              // seq527_join is the first content here to take var68_create_element_qname, placed
              // after var4. It does not receive var7, and var11 comes after the node, so positions
              // must stay aligned with that constructor's parameters.
              current = Core.CreateElement(closure.var1_create_qname, new seq527_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var68_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var29_create_element_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, (IMFNode)var67_filter.Current, closure.var11_create_attribute_qname, closure.var28_create_qname));
              pos++;
              return true;
            case 45:
              state= 47;
              MFEnumerator.Dispose(var67_filter);
              var67_filter = null;
              continue;
            // States 47 to 50 are the last filter loop before the second run of fixed elements,
            // iterating seq553_filter through var69_filter.
            case 47:
              state= 49;
              if (!Core.Exists(closure.var27_filter_elements_qname)) { state= 52; continue; }
              var69_filter = new seq553_filter(closure.var27_filter_elements_qname).GetEnumerator();
              continue;
            case 49:
              state= 49;
              if (!var69_filter.MoveNext()) { state= 50; continue; }
              // Like state 44, seq554_join keeps var68 after var4 and omits var7. It then takes
              // var8 to var26 and var32 to var34 before the node and var28.
              current = Core.CreateElement(closure.var1_create_qname, new seq554_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var68_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, (IMFNode)var69_filter.Current, closure.var28_create_qname));
              pos++;
              return true;
            // After this disposal, control reaches state 52, which yields without any enumerator.
            case 50:
              state= 52;
              MFEnumerator.Dispose(var69_filter);
              var69_filter = null;
              continue;
            // States 52 to 60 each yield one element and advance state by one, like states 1 to 6.
            case 52:
              state= 53;
              // seq598_join is built only from closure fields and passes var27 itself rather than
              // a filtered item. This element is therefore produced whether or not the preceding
              // Exists checks succeeded, because both paths out of state 47 arrive here.
              current = Core.CreateElement(closure.var1_create_qname, new seq598_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var68_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_qname));
              pos++;
              return true;
            // seq610_seq_ receives var2 to var25 in order, then var27 and var28.
            case 53:
              state= 54;
              current = Core.CreateElement(closure.var1_create_qname, new seq610_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_qname));
              pos++;
              return true;
            // seq698_seq_ extends the list of state 53 with var26 and var32 to var34.
            case 54:
              state= 55;
              current = Core.CreateElement(closure.var1_create_qname, new seq698_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_qname));
              pos++;
              return true;
            // seq801_seq_ uses var2 to var16, var27 and var28, the same fields in the same order
            // as seq88_seq_ in state 3.
            case 55:
              state= 56;
              current = Core.CreateElement(closure.var1_create_qname, new seq801_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_qname));
              pos++;
              return true;
            // seq844_seq_ takes var2 to var26 and var32 to var58, which is one field short of the
            // list passed to seq116_seq_ in state 4.
            case 56:
              state= 57;
              current = Core.CreateElement(closure.var1_create_qname, new seq844_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_qname));
              pos++;
              return true;
            // seq1017_seq_ takes var2 to var26 and var32 to var52 before var27 and var28.
            case 57:
              state= 58;
              current = Core.CreateElement(closure.var1_create_qname, new seq1017_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_qname));
              pos++;
              return true;
            // seq1166_seq_ receives the longest argument list in this method: var2 to var26, var32
            // to var59, var70 to var113, then var27 and var28.
            case 58:
              state= 59;
              current = Core.CreateElement(closure.var1_create_qname, new seq1166_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var70_create_attribute_qname, closure.var71_create_attribute_qname, closure.var72_create_attribute_qname, closure.var73_create_attribute_qname, closure.var74_create_attribute_qname, closure.var75_create_attribute_qname, closure.var76_create_attribute_qname, closure.var77_create_attribute_qname, closure.var78_create_attribute_qname, closure.var79_create_attribute_qname, closure.var80_create_attribute_qname, closure.var81_create_attribute_qname, closure.var82_create_attribute_qname, closure.var83_create_attribute_qname, closure.var84_create_attribute_qname, closure.var85_create_attribute_qname, closure.var86_create_attribute_qname, closure.var87_create_attribute_qname, closure.var88_create_attribute_qname, closure.var89_create_attribute_qname, closure.var90_create_attribute_qname, closure.var91_create_attribute_qname, closure.var92_create_attribute_qname, closure.var93_create_attribute_qname, closure.var94_create_attribute_qname, closure.var95_create_attribute_qname, closure.var96_create_attribute_qname, closure.var97_create_attribute_qname, closure.var98_create_attribute_qname, closure.var99_create_attribute_qname, closure.var100_create_attribute_qname, closure.var101_create_attribute_qname, closure.var102_create_attribute_qname, closure.var103_create_attribute_qname, closure.var104_create_attribute_qname, closure.var105_create_attribute_qname, closure.var106_create_attribute_qname, closure.var107_create_attribute_qname, closure.var108_create_attribute_qname, closure.var109_create_attribute_qname, closure.var110_create_attribute_qname, closure.var111_create_attribute_qname, closure.var112_create_attribute_qname, closure.var113_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_qname));
              pos++;
              return true;
            // seq1614_seq_ is built from var2 to var9 plus var27 and var28.
            case 59:
              state= 60;
              current = Core.CreateElement(closure.var1_create_qname, new seq1614_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_qname));
              pos++;
              return true;
            // seq1626_seq_ uses var2 to var13 plus var27 and var28. After it, state 61 starts the
            // final group of filter loops.
            case 60:
              state= 61;
              current = Core.CreateElement(closure.var1_create_qname, new seq1626_seq_(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var27_filter_elements_qname, closure.var28_create_qname));
              pos++;
              return true;
            // States 61 to 64 iterate seq1656_filter through var114_filter, following the set-up,
            // yield and disposal pattern of state 7.
            case 61:
              state= 63;
              if (!Core.Exists(closure.var27_filter_elements_qname)) { state= 66; continue; }
              var114_filter = new seq1656_filter(closure.var27_filter_elements_qname).GetEnumerator();
              continue;
            case 63:
              state= 63;
              if (!var114_filter.MoveNext()) { state= 64; continue; }
              // seq1657_join receives var2 to var10, the current node and var28, the same shape as
              // the bodies of states 29 and 39.
              current = Core.CreateElement(closure.var1_create_qname, new seq1657_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, (IMFNode)var114_filter.Current, closure.var28_create_qname));
              pos++;
              return true;
            case 64:
              state= 66;
              MFEnumerator.Dispose(var114_filter);
              var114_filter = null;
              continue;
            // States 66 to 69 iterate seq1668_filter through var115_filter.
            case 66:
              state= 68;
              if (!Core.Exists(closure.var27_filter_elements_qname)) { state= 71; continue; }
              var115_filter = new seq1668_filter(closure.var27_filter_elements_qname).GetEnumerator();
              continue;
            case 68:
              state= 68;
              if (!var115_filter.MoveNext()) { state= 69; continue; }
              // Compared with state 63, seq1669_join adds var11 before the node.
              current = Core.CreateElement(closure.var1_create_qname, new seq1669_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, (IMFNode)var115_filter.Current, closure.var28_create_qname));
              pos++;
              return true;
            case 69:
              state= 71;
              MFEnumerator.Dispose(var115_filter);
              var115_filter = null;
              continue;
            // States 71 to 74, the last filter loop, iterate seq1682_filter through var116_filter.
            case 71:
              state= 73;
              if (!Core.Exists(closure.var27_filter_elements_qname)) { state= 76; continue; }
              var116_filter = new seq1682_filter(closure.var27_filter_elements_qname).GetEnumerator();
              continue;
            case 73:
              state= 73;
              if (!var116_filter.MoveNext()) { state= 74; continue; }
              // seq1683_join takes var117 and var118 after var4 and passes var7 and var8 after the
              // node, out of numeric order. The constructor's parameter order decides which field
              // fills which role.
              current = Core.CreateElement(closure.var1_create_qname, new seq1683_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var117_create_element_qname, closure.var118_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, (IMFNode)var116_filter.Current, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var28_create_qname));
              pos++;
              return true;
            // After var116_filter is released, control reaches the closing run of five
            // single-element states.
            case 74:
              state= 76;
              MFEnumerator.Dispose(var116_filter);
              var116_filter = null;
              continue;
            // States 76 to 80 each yield one element built only from closure fields. Of these,
            // only state 79 passes var28.
            case 76:
              state= 77;
              // seq1696_join uses the same leading fields as the content in state 73 but passes
              // var27 where that loop passed the filtered node, and it drops var28.
              current = Core.CreateElement(closure.var1_create_qname, new seq1696_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var117_create_element_qname, closure.var118_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var27_filter_elements_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname));
              pos++;
              return true;
            case 77:
              state= 78;
              // seq1710_join adds var119 after var118 and moves var9 to the end, after var7 and
              // var8.
              current = Core.CreateElement(closure.var1_create_qname, new seq1710_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var117_create_element_qname, closure.var118_create_element_qname, closure.var119_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var27_filter_elements_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname));
              pos++;
              return true;
            case 78:
              state= 79;
              // seq1723_join places var120 between var9 and var27 and puts var10 last.
              current = Core.CreateElement(closure.var1_create_qname, new seq1723_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var117_create_element_qname, closure.var118_create_element_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var9_create_attribute_qname, closure.var120_create_element_qname, closure.var27_filter_elements_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var10_create_attribute_qname));
              pos++;
              return true;
            case 79:
              state= 80;
              // seq1732_join groups var117 to var120 before var27, then takes var5 to var10 in a
              // non-numeric order and ends with var28.
              current = Core.CreateElement(closure.var1_create_qname, new seq1732_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var117_create_element_qname, closure.var118_create_element_qname, closure.var119_create_element_qname, closure.var120_create_element_qname, closure.var27_filter_elements_qname, closure.var5_create_qname, closure.var7_create_attribute_qname, closure.var6_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var28_create_qname));
              pos++;
              return true;
            case 80:
              // Setting state to 0 before yielding makes this element the last one. The following
              // call skips the while loop and returns false.
              state= 0;
              // seq1740_join takes var2 to var10 and var27, the same fields as seq399_seq_ in
              // state 6.
              current = Core.CreateElement(closure.var1_create_qname, new seq1740_join(closure.var2_create_qname, closure.var3_create_element_qname, closure.var4_create_qname, closure.var5_create_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var27_filter_elements_qname));
              pos++;
              return true;
          }
        // Reached only when state is 0 on entry, because every case either returns true or
        // continues to another case.
        return false;
      }
    }
  }
  }
}
