/*
 * Builds, on demand, a four-item node sequence: an attribute whose value is the text "OtherInfo",
 * a node passed in from outside, and two elements that share one name. The outer class takes every
 * name and prebuilt node through its constructor. Its enumerator produces one item per MoveNext
 * call by stepping through a small state machine. The first element's content is a seq2231_seq_
 * built from qname var4 and attribute nodes var5 to var78. The second element's content is a
 * seq2305_join that also takes the sequence var79 and the extra node var80, and nothing is built
 * until the sequence is enumerated.
 */
namespace XmlToDataSet {
    using System.Collections;
    using System.Xml.Schema;
    using System.Xml;
    using Altova.Types;
    using Altova.Mapforce;
    using MapForce = Altova.Functions.Core;

    
  public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
    private partial class seq2230_seq_ : IEnumerable {
      /// <summary>
      /// Takes three QName values (var1, var3, var4), the ready-made node var2, 74 attribute nodes
      /// var5 through var78, the sequence var79 and one more attribute node var80, and stores each
      /// in the field of the same name. No argument is checked here, so how a null is handled
      /// depends on the calls made during enumeration.
      /// </summary>
      public seq2230_seq_(Altova.Types.QName var1_create_qname, IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, IMFNode var5_create_attribute_qname, IMFNode var6_create_attribute_qname, IMFNode var7_create_attribute_qname, IMFNode var8_create_attribute_qname, IMFNode var9_create_attribute_qname, IMFNode var10_create_attribute_qname, IMFNode var11_create_attribute_qname, IMFNode var12_create_attribute_qname, IMFNode var13_create_attribute_qname, IMFNode var14_create_attribute_qname, IMFNode var15_create_attribute_qname, IMFNode var16_create_attribute_qname, IMFNode var17_create_attribute_qname, IMFNode var18_create_attribute_qname, IMFNode var19_create_attribute_qname, IMFNode var20_create_attribute_qname, IMFNode var21_create_attribute_qname, IMFNode var22_create_attribute_qname, IMFNode var23_create_attribute_qname, IMFNode var24_create_attribute_qname, IMFNode var25_create_attribute_qname, IMFNode var26_create_attribute_qname, IMFNode var27_create_attribute_qname, IMFNode var28_create_attribute_qname, IMFNode var29_create_attribute_qname, IMFNode var30_create_attribute_qname, IMFNode var31_create_attribute_qname, IMFNode var32_create_attribute_qname, IMFNode var33_create_attribute_qname, IMFNode var34_create_attribute_qname, IMFNode var35_create_attribute_qname, IMFNode var36_create_attribute_qname, IMFNode var37_create_attribute_qname, IMFNode var38_create_attribute_qname, IMFNode var39_create_attribute_qname, IMFNode var40_create_attribute_qname, IMFNode var41_create_attribute_qname, IMFNode var42_create_attribute_qname, IMFNode var43_create_attribute_qname, IMFNode var44_create_attribute_qname, IMFNode var45_create_attribute_qname, IMFNode var46_create_attribute_qname, IMFNode var47_create_attribute_qname, IMFNode var48_create_attribute_qname, IMFNode var49_create_attribute_qname, IMFNode var50_create_attribute_qname, IMFNode var51_create_attribute_qname, IMFNode var52_create_attribute_qname, IMFNode var53_create_attribute_qname, IMFNode var54_create_attribute_qname, IMFNode var55_create_attribute_qname, IMFNode var56_create_attribute_qname, IMFNode var57_create_attribute_qname, IMFNode var58_create_attribute_qname, IMFNode var59_create_attribute_qname, IMFNode var60_create_attribute_qname, IMFNode var61_create_attribute_qname, IMFNode var62_create_attribute_qname, IMFNode var63_create_attribute_qname, IMFNode var64_create_attribute_qname, IMFNode var65_create_attribute_qname, IMFNode var66_create_attribute_qname, IMFNode var67_create_attribute_qname, IMFNode var68_create_attribute_qname, IMFNode var69_create_attribute_qname, IMFNode var70_create_attribute_qname, IMFNode var71_create_attribute_qname, IMFNode var72_create_attribute_qname, IMFNode var73_create_attribute_qname, IMFNode var74_create_attribute_qname, IMFNode var75_create_attribute_qname, IMFNode var76_create_attribute_qname, IMFNode var77_create_attribute_qname, IMFNode var78_create_attribute_qname, IEnumerable var79_filter_elements_qname, IMFNode var80_create_attribute_qname) {
        // The constructor only stores values, so creating a seq2230_seq_ does no XML work, and the
        // stored nodes are shared by every enumeration of the same instance.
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
        this.var74_create_attribute_qname = var74_create_attribute_qname;
        this.var75_create_attribute_qname = var75_create_attribute_qname;
        this.var76_create_attribute_qname = var76_create_attribute_qname;
        this.var77_create_attribute_qname = var77_create_attribute_qname;
        this.var78_create_attribute_qname = var78_create_attribute_qname;
        // var79 is kept as a plain IEnumerable and is not read here; the enumerator only passes it
        // to the seq2305_join constructor in step 4.
        this.var79_filter_elements_qname = var79_filter_elements_qname;
        // var80 is used only in step 4, where it sits between var8 and var9 in the argument list
        // for seq2305_join.
        this.var80_create_attribute_qname = var80_create_attribute_qname;
      }

      /// <summary>
      /// Returns a new Enumerator on every call, so two loops over the same sequence keep separate
      /// state and positions, and each loop builds its own attribute and both elements again from
      /// the stored fields.
      /// </summary>
      public IEnumerator GetEnumerator() {
  return new Enumerator(this);
      }

      /// <summary>
      /// Works as a state machine: state holds the next step to run, 1 through 4, and becomes 0
      /// once all four items have been produced.
      /// </summary>
      class Enumerator : IMFEnumerator {
      /// <summary>
      /// Holds the item produced by the latest successful MoveNext; it is null before the first
      /// call and keeps the fourth item after MoveNext has returned false, because the false path
      /// never assigns it.
      /// </summary>
      object current;
      /// <summary>
      /// Counts items produced so far, so Position is 1 after the first MoveNext and 4 after the
      /// fourth.
      /// </summary>
      int pos;
      /// <summary>
      /// The owning sequence, whose stored names and nodes are read at each step; the enumerator
      /// only reads from it.
      /// </summary>
      seq2230_seq_ closure;
      /// <summary>
      /// Starts at 1 so that the first MoveNext produces the "OtherInfo" attribute.
      /// </summary>
      int state = 1;
      public Enumerator(seq2230_seq_ closure) {
      // Only the closure is stored; state and pos take their starting values from their
      // declarations, 1 and 0.
      this.closure = closure;
      }

      /// <summary>
      /// Sets state and pos back to their starting values so the next MoveNext begins again at the
      /// attribute; current keeps its old value until then.
      /// </summary>
      public void Reset() { state = 1; pos = 0; }
      /// <summary>
      /// The 1-based index of Current during enumeration, or 0 before the first item and after
      /// Reset.
      /// </summary>
      public int Position { get { return pos; } }
      /// <summary>
      /// Meaningful only after MoveNext has returned true; before that it is null.
      /// </summary>
      public object Current { get { return current; } }
      /// <summary>
      /// Advances exactly one step per call. Each case sets the next state, builds its item,
      /// increments pos and returns true, so states go 1, 2, 3, 4, 0. The first four calls return
      /// true and the fifth returns false.
      /// </summary>
      public bool MoveNext()  {
      // Every case returns from inside the loop, so the body runs at most once per call; the
      // condition only stops the method once state has reached 0.
      while (state != 0) {
      switch (state) {
      case 1 :
        // The state moves forward before the item is built, so if building the attribute throws,
        // the next MoveNext continues with step 2 instead of retrying step 1.
        state = 2;
        // Creates a new attribute named by var1 whose value is the string "OtherInfo", boxed
        // through MapForce.Box, once per enumeration.
        current = MapForce.CreateAttribute(closure.var1_create_qname, MapForce.Box("OtherInfo"));
        pos++;
        return true;

      case 2 :
        state = 3;
        // Returns the stored var2 node itself rather than building a new one, so every enumeration
        // yields that same object as its second item.
        current = closure.var2_create_element_qname;
        pos++;
        return true;

      case 3 :
        state = 4;
        // First element, named var3. Its content is a new seq2231_seq_ built from var4 followed by
        // var5 through var78 in numeric order. These 75 arguments line up with that class's fields
        // var1 and var2 through var75.
        current = MapForce.CreateElement(closure.var3_create_qname, new seq2231_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var60_create_attribute_qname, closure.var61_create_attribute_qname, closure.var62_create_attribute_qname, closure.var63_create_attribute_qname, closure.var64_create_attribute_qname, closure.var65_create_attribute_qname, closure.var66_create_attribute_qname, closure.var67_create_attribute_qname, closure.var68_create_attribute_qname, closure.var69_create_attribute_qname, closure.var70_create_attribute_qname, closure.var71_create_attribute_qname, closure.var72_create_attribute_qname, closure.var73_create_attribute_qname, closure.var74_create_attribute_qname, closure.var75_create_attribute_qname, closure.var76_create_attribute_qname, closure.var77_create_attribute_qname, closure.var78_create_attribute_qname));
        pos++;
        return true;

      case 4 :
        // Setting state to 0 here makes this the last item; the next call finds state 0 and
        // returns false without touching current.
        state = 0;
        // Second element, also named var3, whose content is a seq2305_join led by var79. The
        // argument order differs from step 3: var6 comes before var5, and var80 sits between var8
        // and var9. Any change to either parameter list must keep these positions matched.
        current = MapForce.CreateElement(closure.var3_create_qname, new seq2305_join(closure.var79_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var80_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname, closure.var22_create_attribute_qname, closure.var23_create_attribute_qname, closure.var24_create_attribute_qname, closure.var25_create_attribute_qname, closure.var26_create_attribute_qname, closure.var27_create_attribute_qname, closure.var28_create_attribute_qname, closure.var29_create_attribute_qname, closure.var30_create_attribute_qname, closure.var31_create_attribute_qname, closure.var32_create_attribute_qname, closure.var33_create_attribute_qname, closure.var34_create_attribute_qname, closure.var35_create_attribute_qname, closure.var36_create_attribute_qname, closure.var37_create_attribute_qname, closure.var38_create_attribute_qname, closure.var39_create_attribute_qname, closure.var40_create_attribute_qname, closure.var41_create_attribute_qname, closure.var42_create_attribute_qname, closure.var43_create_attribute_qname, closure.var44_create_attribute_qname, closure.var45_create_attribute_qname, closure.var46_create_attribute_qname, closure.var47_create_attribute_qname, closure.var48_create_attribute_qname, closure.var49_create_attribute_qname, closure.var50_create_attribute_qname, closure.var51_create_attribute_qname, closure.var52_create_attribute_qname, closure.var53_create_attribute_qname, closure.var54_create_attribute_qname, closure.var55_create_attribute_qname, closure.var56_create_attribute_qname, closure.var57_create_attribute_qname, closure.var58_create_attribute_qname, closure.var59_create_attribute_qname, closure.var60_create_attribute_qname, closure.var61_create_attribute_qname, closure.var62_create_attribute_qname, closure.var63_create_attribute_qname, closure.var64_create_attribute_qname, closure.var65_create_attribute_qname, closure.var66_create_attribute_qname, closure.var67_create_attribute_qname, closure.var68_create_attribute_qname, closure.var69_create_attribute_qname, closure.var70_create_attribute_qname, closure.var71_create_attribute_qname, closure.var72_create_attribute_qname, closure.var73_create_attribute_qname, closure.var74_create_attribute_qname, closure.var75_create_attribute_qname, closure.var76_create_attribute_qname, closure.var77_create_attribute_qname, closure.var78_create_attribute_qname));
        pos++;
        return true;

      }
      }
      // Reached only when state is already 0 on entry, which means after the fourth item and on
      // every later call until Reset.
      return false;
      }

        /// <summary>
        /// Empty because the enumerator opens nothing that needs releasing.
        /// </summary>
        public void Dispose() {}
      }

    }

    partial class seq2231_seq_ : IEnumerable {
      /// <summary>
      /// One QName field, var1, followed by 74 IMFNode fields var2 through var75, in the same order
      /// as the arguments passed in step 3 above. The outer var4 maps to var1, and the outer var5
      /// through var78 map to var2 through var75.
      /// </summary>
      private Altova.Types.QName var1_create_qname; private IMFNode var2_create_attribute_qname; private IMFNode var3_create_attribute_qname; private IMFNode var4_create_attribute_qname; private IMFNode var5_create_attribute_qname; private IMFNode var6_create_attribute_qname; private IMFNode var7_create_attribute_qname; private IMFNode var8_create_attribute_qname; private IMFNode var9_create_attribute_qname; private IMFNode var10_create_attribute_qname; private IMFNode var11_create_attribute_qname; private IMFNode var12_create_attribute_qname; private IMFNode var13_create_attribute_qname; private IMFNode var14_create_attribute_qname; private IMFNode var15_create_attribute_qname; private IMFNode var16_create_attribute_qname; private IMFNode var17_create_attribute_qname; private IMFNode var18_create_attribute_qname; private IMFNode var19_create_attribute_qname; private IMFNode var20_create_attribute_qname; private IMFNode var21_create_attribute_qname; private IMFNode var22_create_attribute_qname; private IMFNode var23_create_attribute_qname; private IMFNode var24_create_attribute_qname; private IMFNode var25_create_attribute_qname; private IMFNode var26_create_attribute_qname; private IMFNode var27_create_attribute_qname; private IMFNode var28_create_attribute_qname; private IMFNode var29_create_attribute_qname; private IMFNode var30_create_attribute_qname; private IMFNode var31_create_attribute_qname; private IMFNode var32_create_attribute_qname; private IMFNode var33_create_attribute_qname; private IMFNode var34_create_attribute_qname; private IMFNode var35_create_attribute_qname; private IMFNode var36_create_attribute_qname; private IMFNode var37_create_attribute_qname; private IMFNode var38_create_attribute_qname; private IMFNode var39_create_attribute_qname; private IMFNode var40_create_attribute_qname; private IMFNode var41_create_attribute_qname; private IMFNode var42_create_attribute_qname; private IMFNode var43_create_attribute_qname; private IMFNode var44_create_attribute_qname; private IMFNode var45_create_attribute_qname; private IMFNode var46_create_attribute_qname; private IMFNode var47_create_attribute_qname; private IMFNode var48_create_attribute_qname; private IMFNode var49_create_attribute_qname; private IMFNode var50_create_attribute_qname; private IMFNode var51_create_attribute_qname; private IMFNode var52_create_attribute_qname; private IMFNode var53_create_attribute_qname; private IMFNode var54_create_attribute_qname; private IMFNode var55_create_attribute_qname; private IMFNode var56_create_attribute_qname; private IMFNode var57_create_attribute_qname; private IMFNode var58_create_attribute_qname; private IMFNode var59_create_attribute_qname; private IMFNode var60_create_attribute_qname; private IMFNode var61_create_attribute_qname; private IMFNode var62_create_attribute_qname; private IMFNode var63_create_attribute_qname; private IMFNode var64_create_attribute_qname; private IMFNode var65_create_attribute_qname; private IMFNode var66_create_attribute_qname; private IMFNode var67_create_attribute_qname; private IMFNode var68_create_attribute_qname; private IMFNode var69_create_attribute_qname; private IMFNode var70_create_attribute_qname; private IMFNode var71_create_attribute_qname; private IMFNode var72_create_attribute_qname; private IMFNode var73_create_attribute_qname; private IMFNode var74_create_attribute_qname; private IMFNode var75_create_attribute_qname;
    }
 }
}
