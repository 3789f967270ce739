/*
 * Builds, lazily, a nested tree of element and attribute nodes through hand-written state-machine
 * sequences. Each sequence class stores its constructor arguments in fields, and GetEnumerator
 * hands back a fresh Enumerator that reads those fields through its closure reference. seq11_seq_
 * yields an attribute, a passed-in node and then two elements named by the same qname: the first
 * gets its content from seq12_seq_, the second from seq33_join. seq12_seq_ yields twenty
 * same-named elements, each filled by one of seq13_seq_ through seq32_seq_. Each of the small
 * sequences shown yields two attribute nodes and a string literal. The seq10_join enumerator's
 * Dispose releases the filter enumerators it holds.
 */
namespace XmlToDataSet
{
  using System.Xml.Serialization;
  using Altova.Mapforce;
  using Altova.Types;

  public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
  {
    /// <summary>
    /// "seq10_join"
    /// </summary>
    private partial class seq10_join : System.Collections.IEnumerable
    {
      private partial class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        /// <summary>
        /// Releases the fourteen filter enumerator fields one by one through MFEnumerator.Dispose
        /// and clears each field right after, so the disposed enumerator keeps no reference to any
        /// of them.
        /// </summary>
        public void Dispose()
        {
          // Each release is paired with clearing the same field; keep the pair together when a
          // filter field is added to or removed from this enumerator.
          Altova.Mapforce.MFEnumerator.Dispose(var60_filter);
          var60_filter = null;
          Altova.Mapforce.MFEnumerator.Dispose(var61_filter);
          var61_filter = null;
          Altova.Mapforce.MFEnumerator.Dispose(var62_filter);
          var62_filter = null;
          Altova.Mapforce.MFEnumerator.Dispose(var63_filter);
          var63_filter = null;
          Altova.Mapforce.MFEnumerator.Dispose(var64_filter);
          var64_filter = null;
          Altova.Mapforce.MFEnumerator.Dispose(var65_filter);
          var65_filter = null;
          Altova.Mapforce.MFEnumerator.Dispose(var66_filter);
          var66_filter = null;
          Altova.Mapforce.MFEnumerator.Dispose(var67_filter);
          var67_filter = null;
          Altova.Mapforce.MFEnumerator.Dispose(var69_filter);
          var69_filter = null;
          // The two element-filter fields with the qname suffix are released in the same way as
          // the plain filter fields, in between the lower-numbered and higher-numbered filters.
          Altova.Mapforce.MFEnumerator.Dispose(var70_filter_elements_qname);
          var70_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var71_filter_elements_qname);
          var71_filter_elements_qname = null;
          Altova.Mapforce.MFEnumerator.Dispose(var117_filter);
          var117_filter = null;
          Altova.Mapforce.MFEnumerator.Dispose(var118_filter);
          var118_filter = null;
          Altova.Mapforce.MFEnumerator.Dispose(var119_filter);
          var119_filter = null;
        }
      }
    }

    /// <summary>
    /// "seq11_seq_"
    /// </summary>
    private class seq11_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Name of the attribute yielded as the first item, whose value is the boxed string "PM".
      /// </summary>
      private Altova.Types.QName                var1_create_qname;
      /// <summary>
      /// Node yielded unchanged as the second item; this class never creates or changes it.
      /// </summary>
      private Altova.Mapforce.IMFNode        var2_create_element_qname;
      /// <summary>
      /// Qname given to both elements this sequence yields, the third and the fourth items, so the
      /// two elements share one name.
      /// </summary>
      private Altova.Types.QName                var3_create_qname;
      /// <summary>
      /// Not used directly here; it is forwarded first to seq12_seq_, where it becomes that class's
      /// element name, and also to seq33_join.
      /// </summary>
      private Altova.Types.QName                var4_create_qname;
      /// <summary>
      /// Start of the block var5 through var25, twenty-one attribute nodes that are only forwarded.
      /// seq12_seq_ gets them in this order as its var2 through var22. For example, var5 arrives
      /// there as var2 and var25 as var22.
      /// </summary>
      private Altova.Mapforce.IMFNode        var5_create_attribute_qname;
      private Altova.Mapforce.IMFNode        var6_create_attribute_qname;
      private Altova.Mapforce.IMFNode        var7_create_attribute_qname;
      private Altova.Mapforce.IMFNode        var8_create_attribute_qname;
      private Altova.Mapforce.IMFNode        var9_create_attribute_qname;
      private Altova.Mapforce.IMFNode        var10_create_attribute_qname;
      private Altova.Mapforce.IMFNode        var11_create_attribute_qname;
      private Altova.Mapforce.IMFNode        var12_create_attribute_qname;
      private Altova.Mapforce.IMFNode        var13_create_attribute_qname;
      private Altova.Mapforce.IMFNode        var14_create_attribute_qname;
      private Altova.Mapforce.IMFNode        var15_create_attribute_qname;
      private Altova.Mapforce.IMFNode        var16_create_attribute_qname;
      private Altova.Mapforce.IMFNode        var17_create_attribute_qname;
      private Altova.Mapforce.IMFNode        var18_create_attribute_qname;
      private Altova.Mapforce.IMFNode        var19_create_attribute_qname;
      private Altova.Mapforce.IMFNode        var20_create_attribute_qname;
      private Altova.Mapforce.IMFNode        var21_create_attribute_qname;
      private Altova.Mapforce.IMFNode        var22_create_attribute_qname;
      private Altova.Mapforce.IMFNode        var23_create_attribute_qname;
      private Altova.Mapforce.IMFNode        var24_create_attribute_qname;
      private Altova.Mapforce.IMFNode        var25_create_attribute_qname;
      /// <summary>
      /// Handed only to seq33_join, as its first argument; the seq12_seq_ branch never sees it.
      /// </summary>
      private System.Collections.IEnumerable var26_filter_elements_qname;
      /// <summary>
      /// Handed only to seq33_join, placed right after var7 in that call.
      /// </summary>
      private Altova.Types.QName                var27_create_qname;

      /// <summary>
      /// Only stores the twenty-seven arguments. No node is built here; attributes and elements are
      /// created only when an enumerator steps through MoveNext.
      /// </summary>
      public seq11_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var24_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, System.Collections.IEnumerable var26_filter_elements_qname, Altova.Types.QName var27_create_qname)
      {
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
        this.var26_filter_elements_qname = var26_filter_elements_qname;
        this.var27_create_qname = var27_create_qname;
      }

      /// <summary>
      /// Each call returns a new Enumerator starting at state 1, so the sequence can be walked
      /// again from its first item. Several enumerators can run side by side over the same stored
      /// fields.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      /// <summary>
      /// Four-step state machine: states 1 to 4 each produce one item and state 0 means finished.
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        /// <summary>
        /// Number of the case the next MoveNext runs; 0 stops the sequence. It starts at 1 so that
        /// the first call yields the "PM" attribute.
        /// </summary>
        private int state = 1;
        /// <summary>
        /// Null until the first successful MoveNext, and it keeps the last item after the sequence
        /// ends, because the end path never clears it.
        /// </summary>
        private object current;
        /// <summary>
        /// Count of items produced so far, 0 before the first MoveNext and 4 once the sequence is
        /// exhausted.
        /// </summary>
        private int pos;
        /// <summary>
        /// The sequence object whose stored fields supply every item this enumerator yields.
        /// </summary>
        private seq11_seq_ closure;

        public Enumerator(seq11_seq_ closure)
        {
          this.closure = closure;
        }

        /// <summary>
        /// Sets state to 0 rather than 1, so a MoveNext after Reset returns false at once instead
        /// of starting over. Position reads 0 again while current keeps its old value.
        /// </summary>
        public void Reset()
        {
          state = 0; pos = 0;
        }

        /// <summary>
        /// One-based index of the current item: after the third successful MoveNext it returns 3,
        /// meaning current holds the first element.
        /// </summary>
        public int Position
        {
          get { return pos; }
        }

        public object Current 
        {
          get { return current; }
        }

        /// <summary>
        /// Each call runs exactly one case. The case moves state on, sets current, counts the item
        /// in pos and returns true, so the loop body never repeats within a call. Traced: calls one
        /// to four yield the attribute, the stored node, the seq12_seq_ element and the seq33_join
        /// element, and the fifth call finds state 0 and returns false.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch(state)
            {
              case 1:
                // State moves forward before the item is built, so if CreateAttribute throws, the
                // next MoveNext goes on with case 2 rather than retrying this one.
                state = 2;
                // Builds the attribute from the stored qname and the string "PM", boxed into the
                // form CreateAttribute takes.
                current = Altova.Functions.Core.CreateAttribute
                (
                  closure.var1_create_qname, 
                  Altova.Functions.Core.Box("PM"));
                pos += 1; return true;
              case 2:
                state = 3;
                // The stored node is passed through as is, without copying or wrapping it.
                current = closure.var2_create_element_qname;
                pos += 1; return true;
                // Third item: this case shifts every forwarded argument down by three places, so
                // seq11's var4 to var25 become seq12_seq_'s var1 to var22.
                case 3:
                state = 4;
                // Constructing the seq12_seq_ here only stores its fields, as its constructor
                // shows; that sequence's twenty elements are built only when something enumerates
                // it.
                current = Altova.Functions.Core.CreateElement
                (
                  closure.var3_create_qname, 
                  new MappingMapToExcel_file_3.seq12_seq_
                  (
                    closure.var4_create_qname, 
                    closure.var5_create_attribute_qname, 
                    closure.var6_create_attribute_qname, 
                    closure.var7_create_attribute_qname, 
                    closure.var8_create_attribute_qname, 
                    closure.var9_create_attribute_qname, 
                    closure.var10_create_attribute_qname, 
                    closure.var11_create_attribute_qname, 
                    closure.var12_create_attribute_qname, 
                    closure.var13_create_attribute_qname, 
                    closure.var14_create_attribute_qname, 
                    closure.var15_create_attribute_qname, 
                    closure.var16_create_attribute_qname, 
                    closure.var17_create_attribute_qname, 
                    closure.var18_create_attribute_qname, 
                    closure.var19_create_attribute_qname, 
                    closure.var20_create_attribute_qname, 
                    closure.var21_create_attribute_qname, 
                    closure.var22_create_attribute_qname, 
                    closure.var23_create_attribute_qname, 
                    closure.var24_create_attribute_qname, 
                    closure.var25_create_attribute_qname)
                );
                // Position now reads 3.
                pos += 1; return true;
                case 4:
                // Setting state to 0 first marks this as the last item; any later MoveNext skips
                // the switch and returns false.
                state = 0;
                // Second element, with the same name var3 as the first, but its content comes from
                // seq33_join. The argument order differs from the seq12_seq_ call: var26 leads,
                // var6 comes before var5, and var27 follows var7.
                current = Altova.Functions.Core.CreateElement
                (
                  closure.var3_create_qname, 
                  new MappingMapToExcel_file_3.seq33_join
                  (
                    closure.var26_filter_elements_qname, 
                    closure.var4_create_qname, 
                    closure.var6_create_attribute_qname, 
                    closure.var5_create_attribute_qname, 
                    closure.var7_create_attribute_qname, 
                    closure.var27_create_qname, 
                    closure.var8_create_attribute_qname, 
                    closure.var9_create_attribute_qname, 
                    closure.var10_create_attribute_qname, 
                    closure.var11_create_attribute_qname, 
                    closure.var12_create_attribute_qname, 
                    closure.var13_create_attribute_qname, 
                    closure.var14_create_attribute_qname, 
                    closure.var15_create_attribute_qname, 
                    closure.var16_create_attribute_qname, 
                    closure.var17_create_attribute_qname, 
                    closure.var18_create_attribute_qname, 
                    closure.var19_create_attribute_qname, 
                    closure.var20_create_attribute_qname, 
                    closure.var21_create_attribute_qname, 
                    closure.var22_create_attribute_qname, 
                    closure.var23_create_attribute_qname, 
                    closure.var24_create_attribute_qname, 
                    closure.var25_create_attribute_qname)
                );
                // Position now reads 4, the total number of items this sequence yields.
                pos += 1; return true;
            }
          }
          // Reached only when state is 0, that is after the fourth item or after Reset.
          return false;
        }

        /// <summary>
        /// Holds no enumerator of its own, so there is nothing to release; the child sequences it
        /// passed on are not touched here.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }

    /// <summary>
    /// "seq12_seq_"
    /// </summary>
    private class seq12_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Name shared by all twenty elements this sequence yields.
      /// </summary>
      private Altova.Types.QName                var1_create_qname;
      /// <summary>
      /// Passed as the first argument to every one of the twenty child sequences, so each child
      /// yields this same node first.
      /// </summary>
      private Altova.Mapforce.IMFNode        var2_create_attribute_qname;
      /// <summary>
      /// Start of var3 through var22, each used by exactly one child: varK goes to the child built
      /// in case K minus 2. For example, var10 reaches seq20_seq_ in case 8.
      /// </summary>
      private Altova.Mapforce.IMFNode        var3_create_attribute_qname;
      private Altova.Mapforce.IMFNode        var4_create_attribute_qname;
      private Altova.Mapforce.IMFNode        var5_create_attribute_qname;
      private Altova.Mapforce.IMFNode        var6_create_attribute_qname;
      private Altova.Mapforce.IMFNode        var7_create_attribute_qname;
      private Altova.Mapforce.IMFNode        var8_create_attribute_qname;
      private Altova.Mapforce.IMFNode        var9_create_attribute_qname;
      private Altova.Mapforce.IMFNode        var10_create_attribute_qname;
      private Altova.Mapforce.IMFNode        var11_create_attribute_qname;
      private Altova.Mapforce.IMFNode        var12_create_attribute_qname;
      private Altova.Mapforce.IMFNode        var13_create_attribute_qname;
      private Altova.Mapforce.IMFNode        var14_create_attribute_qname;
      private Altova.Mapforce.IMFNode        var15_create_attribute_qname;
      private Altova.Mapforce.IMFNode        var16_create_attribute_qname;
      private Altova.Mapforce.IMFNode        var17_create_attribute_qname;
      private Altova.Mapforce.IMFNode        var18_create_attribute_qname;
      private Altova.Mapforce.IMFNode        var19_create_attribute_qname;
      private Altova.Mapforce.IMFNode        var20_create_attribute_qname;
      private Altova.Mapforce.IMFNode        var21_create_attribute_qname;
      private Altova.Mapforce.IMFNode        var22_create_attribute_qname;

      /// <summary>
      /// Only stores the twenty-two arguments; the elements and their child sequences are made
      /// later, one per MoveNext.
      /// </summary>
      public seq12_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var22_create_attribute_qname)
      {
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
      }

      /// <summary>
      /// Returns a fresh Enumerator at state 1 on each call, so every walk yields all twenty
      /// elements again from the start.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      /// <summary>
      /// Twenty-step state machine: states 1 to 20 each yield one element, and state 0 ends the
      /// sequence.
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        /// <summary>
        /// Starts at 1, so the first MoveNext builds the element backed by seq13_seq_.
        /// </summary>
        private int state = 1;
        /// <summary>
        /// Null before the first MoveNext, and it keeps the twentieth element after the end.
        /// </summary>
        private object current;
        /// <summary>
        /// Counts the elements produced; it ends at 20.
        /// </summary>
        private int pos;
        private seq12_seq_ closure;

        public Enumerator(seq12_seq_ closure)
        {
          this.closure = closure;
        }

        /// <summary>
        /// Sets state to 0, so the next MoveNext returns false instead of restarting at the first
        /// element.
        /// </summary>
        public void Reset()
        {
          state = 0; pos = 0;
        }

        /// <summary>
        /// Ranges from 1 to 20 while items are being produced; the element in current was built in
        /// the case with the same number.
        /// </summary>
        public int Position
        {
          get { return pos; }
        }

        public object Current 
        {
          get { return current; }
        }

        /// <summary>
        /// Case k builds an element named var1 whose content is seq(k+12)_seq_, given var2 and
        /// var(k+2). For example, case 5 builds seq17_seq_ from var2 and var7. The twenty-first
        /// call finds state 0 and returns false.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch(state)
            {
              case 1:
                // State advances before CreateElement runs, so an exception here leaves the
                // enumerator ready to go on with case 2.
                state = 2;
                // First element: its content sequence pairs the shared var2 with var3.
                current = Altova.Functions.Core.CreateElement
                (
                  closure.var1_create_qname, 
                  new MappingMapToExcel_file_3.seq13_seq_
                  (
                    closure.var2_create_attribute_qname, 
                    closure.var3_create_attribute_qname
                  )
                );
                pos += 1; return true;
                // Second element, backed by seq14_seq_ with var4 as its second node.
                case 2:
                state = 3;
                current = Altova.Functions.Core.CreateElement
                (
                  closure.var1_create_qname, 
                  new MappingMapToExcel_file_3.seq14_seq_
                  (
                    closure.var2_create_attribute_qname, 
                    closure.var4_create_attribute_qname
                  )
                );
                pos += 1; return true;
                case 3:
                state = 4;
                current = Altova.Functions.Core.CreateElement
                (
                  closure.var1_create_qname, 
                  new MappingMapToExcel_file_3.seq15_seq_
                  (
                    closure.var2_create_attribute_qname, 
                    closure.var5_create_attribute_qname
                  )
                );
                pos += 1; return true;
                case 4:
                state = 5;
                current = Altova.Functions.Core.CreateElement
                (
                  closure.var1_create_qname, 
                  new MappingMapToExcel_file_3.seq16_seq_
                  (
                    closure.var2_create_attribute_qname, 
                    closure.var6_create_attribute_qname
                  )
                );
                pos += 1; return true;
                case 5:
                // Fifth element: seq17_seq_ with var7, following the k+12 and k+2 pattern.
                state = 6;
                current = Altova.Functions.Core.CreateElement
                (
                  closure.var1_create_qname, 
                  new MappingMapToExcel_file_3.seq17_seq_
                  (
                    closure.var2_create_attribute_qname, 
                    closure.var7_create_attribute_qname
                  )
                );
                pos += 1; return true;
                case 6:
                state = 7;
                current = Altova.Functions.Core.CreateElement
                (
                  closure.var1_create_qname, 
                  new MappingMapToExcel_file_3.seq18_seq_
                  (
                    closure.var2_create_attribute_qname, 
                    closure.var8_create_attribute_qname
                  )
                );
                pos += 1; return true;
                case 7:
                state = 8;
                current = Altova.Functions.Core.CreateElement
                (
                  closure.var1_create_qname, 
                  new MappingMapToExcel_file_3.seq19_seq_
                  (
                    closure.var2_create_attribute_qname, 
                    closure.var9_create_attribute_qname
                  )
                );
                pos += 1; return true;
                case 8:
                state = 9;
                current = Altova.Functions.Core.CreateElement
                (
                  closure.var1_create_qname, 
                  new MappingMapToExcel_file_3.seq20_seq_
                  (
                    closure.var2_create_attribute_qname, 
                    closure.var10_create_attribute_qname
                  )
                );
                pos += 1; return true;
                case 9:
                state = 10;
                current = Altova.Functions.Core.CreateElement
                (
                  closure.var1_create_qname, 
                  new MappingMapToExcel_file_3.seq21_seq_
                  (
                    closure.var2_create_attribute_qname, 
                    closure.var11_create_attribute_qname
                  )
                );
                pos += 1; return true;
                case 10:
                // Tenth element: seq22_seq_ paired with var12.
                state = 11;
                current = Altova.Functions.Core.CreateElement
                (
                  closure.var1_create_qname, 
                  new MappingMapToExcel_file_3.seq22_seq_
                  (
                    closure.var2_create_attribute_qname, 
                    closure.var12_create_attribute_qname
                  )
                );
                pos += 1; return true;
                case 11:
                state = 12;
                current = Altova.Functions.Core.CreateElement
                (
                  closure.var1_create_qname, 
                  new MappingMapToExcel_file_3.seq23_seq_
                  (
                    closure.var2_create_attribute_qname, 
                    closure.var13_create_attribute_qname
                  )
                );
                pos += 1; return true;
                case 12:
                state = 13;
                current = Altova.Functions.Core.CreateElement
                (
                  closure.var1_create_qname, 
                  new MappingMapToExcel_file_3.seq24_seq_
                  (
                    closure.var2_create_attribute_qname, 
                    closure.var14_create_attribute_qname
                  )
                );
                pos += 1; return true;
                case 13:
                state = 14;
                current = Altova.Functions.Core.CreateElement
                (
                  closure.var1_create_qname, 
                  new MappingMapToExcel_file_3.seq25_seq_
                  (
                    closure.var2_create_attribute_qname, 
                    closure.var15_create_attribute_qname
                  )
                );
                pos += 1; return true;
                case 14:
                state = 15;
                current = Altova.Functions.Core.CreateElement
                (
                  closure.var1_create_qname, 
                  new MappingMapToExcel_file_3.seq26_seq_
                  (
                    closure.var2_create_attribute_qname, 
                    closure.var16_create_attribute_qname
                  )
                );
                pos += 1; return true;
                case 15:
                // Fifteenth element: seq27_seq_ paired with var17.
                state = 16;
                current = Altova.Functions.Core.CreateElement
                (
                  closure.var1_create_qname, 
                  new MappingMapToExcel_file_3.seq27_seq_
                  (
                    closure.var2_create_attribute_qname, 
                    closure.var17_create_attribute_qname
                  )
                );
                pos += 1; return true;
                case 16:
                state = 17;
                current = Altova.Functions.Core.CreateElement
                (
                  closure.var1_create_qname, 
                  new MappingMapToExcel_file_3.seq28_seq_
                  (
                    closure.var2_create_attribute_qname, 
                    closure.var18_create_attribute_qname
                  )
                );
                pos += 1; return true;
                case 17:
                state = 18;
                current = Altova.Functions.Core.CreateElement
                (
                  closure.var1_create_qname, 
                  new MappingMapToExcel_file_3.seq29_seq_
                  (
                    closure.var2_create_attribute_qname, 
                    closure.var19_create_attribute_qname
                  )
                );
                pos += 1; return true;
                case 18:
                state = 19;
                current = Altova.Functions.Core.CreateElement
                (
                  closure.var1_create_qname, 
                  new MappingMapToExcel_file_3.seq30_seq_
                  (
                    closure.var2_create_attribute_qname, 
                    closure.var20_create_attribute_qname
                  )
                );
                pos += 1; return true;
                case 19:
                state = 20;
                current = Altova.Functions.Core.CreateElement
                (
                  closure.var1_create_qname, 
                  new MappingMapToExcel_file_3.seq31_seq_
                  (
                    closure.var2_create_attribute_qname, 
                    closure.var21_create_attribute_qname
                  )
                );
                pos += 1; return true;
                case 20:
                // Last case: state becomes 0, so this twentieth element, backed by seq32_seq_ and
                // var22, ends the sequence.
                state = 0;
                current = Altova.Functions.Core.CreateElement
                (
                  closure.var1_create_qname, 
                  new MappingMapToExcel_file_3.seq32_seq_
                  (
                    closure.var2_create_attribute_qname, 
                    closure.var22_create_attribute_qname
                  )
                );
                pos += 1; return true;
            }
          }
          // Reached once all twenty elements are out or after Reset.
          return false;
        }

        /// <summary>
        /// Nothing to release; the child sequences handed to CreateElement are not tracked by this
        /// enumerator.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }

    /// <summary>
    /// "seq13_seq_"
    /// </summary>
    private class seq13_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Yielded first. When seq12_seq_ builds this class, it passes its shared var2 here.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Yielded second; seq12_seq_ fills it with its var3.
      /// </summary>
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      /// <summary>
      /// Stores the two nodes only; nothing is yielded or created until enumeration.
      /// </summary>
      public seq13_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      /// <summary>
      /// A new enumerator per call, so the three items can be read again from the start.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        /// <summary>
        /// States 1 and 2 yield the stored nodes, state 3 the literal, and 0 means done.
        /// </summary>
        private int state = 1;
        private object current;
        private int pos;
        private seq13_seq_ closure;

        public Enumerator(seq13_seq_ closure)
        {
          this.closure = closure;
        }

        /// <summary>
        /// Sets state to 0, so MoveNext then returns false rather than yielding the first node
        /// again.
        /// </summary>
        public void Reset()
        {
          state = 0; pos = 0;
        }

        /// <summary>
        /// Reads 1, 2 or 3 during enumeration, matching the item just yielded.
        /// </summary>
        public int Position
        {
          get { return pos; }
        }

        public object Current 
        {
          get { return current; }
        }

        /// <summary>
        /// Three successful calls yield var1, var2 and then the string; the fourth call returns
        /// false with pos left at 3.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch(state)
            {
              case 1:
                state = 2;
                // The stored node itself is yielded; no new node is built.
                current = closure.var1_create_attribute_qname;
                pos += 1; return true;
                case 2:
                state = 3;
                current = closure.var2_create_attribute_qname;
                pos += 1; return true;
                case 3:
                // State 0 is set before the last item, so nothing follows it.
                state = 0;
                // Unlike the first two items, this one is a plain string, "FormName", not a node.
                current = "FormName";
                pos += 1; return true;
            }
          }
          return false;
        }

        /// <summary>
        /// Holds nothing that needs releasing.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }

    /// <summary>
    /// "seq14_seq_"
    /// </summary>
    private class seq14_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// First item, which seq12_seq_ passes as its shared var2.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Second item, from seq12_seq_'s var4.
      /// </summary>
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      /// <summary>
      /// Only stores the two nodes; the enumerator reads them back through its closure field.
      /// </summary>
      public seq14_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        /// <summary>
        /// Starts at 1 so the first MoveNext yields var1.
        /// </summary>
        private int state = 1;
        private object current;
        private int pos;
        private seq14_seq_ closure;

        public Enumerator(seq14_seq_ closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          // Sets state to 0, which ends the sequence rather than restarting it.
          state = 0; pos = 0;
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
        /// Yields var1, var2 and the string "Ayear", in that order, then returns false; Position
        /// reaches 3.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch(state)
            {
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos += 1; return true;
                case 2:
                state = 3;
                current = closure.var2_create_attribute_qname;
                pos += 1; return true;
                case 3:
                // Final state is set first, so the "Ayear" literal is always the last of the three
                // items.
                state = 0;
                current = "Ayear";
                pos += 1; return true;
            }
          }
          return false;
        }

        public void Dispose()
        {
        }
      }
    }

    /// <summary>
    /// "seq15_seq_"
    /// </summary>
    private class seq15_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// First item, given the shared var2 from seq12_seq_.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Second item, given seq12_seq_'s var5 in its case 3.
      /// </summary>
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      /// <summary>
      /// Stores the pair; no attribute is created here.
      /// </summary>
      public seq15_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        // Each enumerator starts at state 1 and reads the same two stored nodes.
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private int state = 1;
        private object current;
        private int pos;
        private seq15_seq_ closure;

        public Enumerator(seq15_seq_ closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          // After this, MoveNext returns false at once and Position reads 0.
          state = 0; pos = 0;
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
        /// Same three-step pattern as its sibling sequences, ending with the string "Fname" as the
        /// third item.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch(state)
            {
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos += 1; return true;
                case 2:
                state = 3;
                current = closure.var2_create_attribute_qname;
                pos += 1; return true;
                case 3:
                // Ends the sequence after this item.
                state = 0;
                current = "Fname";
                pos += 1; return true;
            }
          }
          return false;
        }

        public void Dispose()
        {
        }
      }
    }

    /// <summary>
    /// "seq16_seq_"
    /// </summary>
    private class seq16_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// First item, the node shared by all of seq12_seq_'s children.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Second item, supplied from seq12_seq_'s var6.
      /// </summary>
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      public seq16_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private int state = 1;
        private object current;
        private int pos;
        private seq16_seq_ closure;

        public Enumerator(seq16_seq_ closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          // Ends the sequence rather than rewinding it; pos is cleared.
          state = 0; pos = 0;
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
        /// Yields the two stored nodes and then "MName"; on a fourth call state is 0 and the result
        /// is false.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch(state)
            {
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos += 1; return true;
                case 2:
                state = 3;
                current = closure.var2_create_attribute_qname;
                pos += 1; return true;
                case 3:
                state = 0;
                // The third item is a string literal, not an IMFNode.
                current = "MName";
                pos += 1; return true;
            }
          }
          return false;
        }

        public void Dispose()
        {
        }
      }
    }

    /// <summary>
    /// "seq17_seq_"
    /// </summary>
    private class seq17_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// First item, the shared node from seq12_seq_'s var2.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Second item, from seq12_seq_'s var7.
      /// </summary>
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      public seq17_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private int state = 1;
        private object current;
        private int pos;
        private seq17_seq_ closure;

        public Enumerator(seq17_seq_ closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          // Ends the sequence and sets Position back to 0.
          state = 0; pos = 0;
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
        /// Three items, var1, var2 and "LName", then false; current keeps "LName" after the end.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch(state)
            {
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos += 1; return true;
                case 2:
                state = 3;
                current = closure.var2_create_attribute_qname;
                pos += 1; return true;
                case 3:
                // Set before the literal is assigned, so "LName" is the last item produced.
                state = 0;
                current = "LName";
                pos += 1; return true;
            }
          }
          return false;
        }

        public void Dispose()
        {
        }
      }
    }

    /// <summary>
    /// "seq18_seq_"
    /// </summary>
    private partial class seq18_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Receives seq12_seq_'s shared var2, which seq12_seq_ passes to every one of its children.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Receives seq12_seq_'s var8, passed in its case 6.
      /// </summary>
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      /// <summary>
      /// Stores the two nodes for the enumerator to read back through its closure field.
      /// </summary>
      public seq18_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        // A fresh Enumerator per call, each starting at state 1.
        return new Enumerator(this);
      }

      private partial class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        /// <summary>
        /// Starts at 1; the value 0 marks a finished sequence, as it does in the sibling
        /// enumerators.
        /// </summary>
        private int state = 1;
        /// <summary>
        /// Null until an item has been produced.
        /// </summary>
        private object current;
        /// <summary>
        /// Counts produced items and is what Position returns.
        /// </summary>
        private int pos;
        /// <summary>
        /// Back-reference to the sequence whose two stored nodes this enumerator reads.
        /// </summary>
        private seq18_seq_ closure;

        public Enumerator(seq18_seq_ closure)
        {
          this.closure = closure;
        }

        public void Reset()
        {
          // Sets state to 0 and clears the count, so Position reads 0 afterwards.
          state = 0; pos = 0;
        }

        public int Position
        {
          // Returns the number of items produced so far.
          get { return pos; }
        }

        public object Current 
        {
          // Returns the last item set, or null before any has been produced.
          get { return current; }
        }
      }
    }
  }
}
