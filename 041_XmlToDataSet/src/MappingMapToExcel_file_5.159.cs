/*
 * Lazily builds nested XML content out of small enumerable sequences. One sequence yields an
 * attribute valued AuditInfo, a ready-made element, and then two elements that share one name: the
 * first is filled by nine labelled children, the second by seq1749_join. Each sequence type is a
 * closure object that stores the nodes and names passed to its constructor, paired with a private
 * enumerator that walks a fixed integer state machine, producing one item per MoveNext. Items are
 * computed only when their state is reached. Nodes pass by reference from outer constructors into
 * inner ones, so one attribute node object is shared by all nine children.
 */
namespace XmlToDataSet
{
  using System.Collections;
  using System.Collections.Generic;
  using System.Xml.Xsl;
  using System.Xml.XPath;
  using System.Xml.Schema;
  using System.Web;
  using System.Xml.Serialization;
  using Altova;
  using Altova.Functions;

  public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
  {

    private partial class seq1736_seq_ : System.Collections.IEnumerable
    {
      private partial class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        /// <summary>
        /// Each call advances exactly one step: it sets the next state, stores the item in current
        /// and bumps pos, so Current read after a true result is the item just produced. Example:
        /// the first three calls return true with pos 1, 2, 3; the fourth finds state 0 and returns
        /// false.
        /// </summary>
        public bool MoveNext()
        {
          // Every case returns, so this loop body runs at most once per call; the condition only
          // sends an exhausted enumerator straight to false.
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                // The stored attribute node is handed out as it is, not rebuilt, so every
                // enumeration yields the same node object.
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;

              case 2:
                state = 3;
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;

              case 3:
                state = 0;
                // Evaluated lazily, on the third MoveNext rather than when the sequence is built.
                // FilterElements selects children of var3_current by qualified name, First keeps
                // the first of them, and that node's string value becomes the item.
                current = CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("NameMentionedInAccnt", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
                pos++;
                return true;

            }
          }
          // Reached only after case 3 has set state to 0; later calls keep returning false and
          // leave current holding the last item.
          return false;
        }

        /// <summary>
        /// The enumerator holds no resources, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }

    /// <summary>
    /// Same shape as the sequence above, except that its third item is the PeakBalanceOrInvestment
    /// child's text passed through a numeric conversion chain.
    /// </summary>
    private class seq1737_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Captured at construction and only read afterwards; the enumerator reaches these fields
      /// through its closure reference.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      private Altova.Mapforce.IMFNode var3_current;

      /// <summary>
      /// Only stores references; no node is inspected until enumeration.
      /// </summary>
      public seq1737_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }

      /// <summary>
      /// Each call creates a fresh Enumerator that starts at state 1, so two loops over the same
      /// sequence run independently and each one recomputes the third item.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        /// <summary>
        /// Null until the first successful MoveNext, and it keeps the last item once the sequence
        /// has ended.
        /// </summary>
        private object current;
        /// <summary>
        /// Counts the items produced so far, which makes it 1-based while the enumerator is
        /// positioned on an item.
        /// </summary>
        private int pos = 0;
        private seq1737_seq_ closure;
        /// <summary>
        /// 1 means no item has been produced yet; 0 means the sequence is exhausted.
        /// </summary>
        private int state = 1;

        public Enumerator(seq1737_seq_ closure)
        {
          this.closure = closure;

        }

        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        /// <summary>
        /// Reports pos; for example, it is 2 while Current holds the second attribute node.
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
        /// Yields the two stored attribute nodes in order, then the converted number, and
        /// afterwards returns false.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;

              case 2:
                state = 3;
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;

              case 3:
                state = 0;
                // Parses the child text as a decimal, converts it to an integer, then to an
                // unsigned long, then back to a decimal, and formats the result. The value must
                // therefore survive the integer and unsigned-long steps, so any fractional part is
                // dropped. Example: the text 1500 comes out as the string 1500.
                current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PeakBalanceOrInvestment", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))));
                pos++;
                return true;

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
    /// Builds content in four items: an attribute with the value AuditInfo, a prebuilt element, and
    /// then two elements that both use the name var3_create_qname.
    /// </summary>
    private class seq1738_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// These names and nodes are captured here and forwarded, mostly unchanged, into the nested
      /// sequences built in cases 3 and 4.
      /// </summary>
      private Altova.Types.QName var1_create_qname;
      private Altova.Mapforce.IMFNode var2_create_element_qname;
      private Altova.Types.QName var3_create_qname;
      private Altova.Types.QName var4_create_qname;
      private Altova.Mapforce.IMFNode var5_create_attribute_qname;
      private Altova.Mapforce.IMFNode var6_create_attribute_qname;
      private Altova.Mapforce.IMFNode var7_create_attribute_qname;
      private Altova.Mapforce.IMFNode var8_create_attribute_qname;
      private Altova.Mapforce.IMFNode var9_create_attribute_qname;
      private Altova.Mapforce.IMFNode var10_create_attribute_qname;
      private Altova.Mapforce.IMFNode var11_create_attribute_qname;
      private Altova.Mapforce.IMFNode var12_create_attribute_qname;
      private Altova.Mapforce.IMFNode var13_create_attribute_qname;
      private Altova.Mapforce.IMFNode var14_create_attribute_qname;
      /// <summary>
      /// Holds an element sequence, not a single node; it is forwarded as it is to seq1749_join.
      /// </summary>
      private System.Collections.IEnumerable var15_filter_elements_qname;
      /// <summary>
      /// Used only as an argument to seq1749_join in case 4.
      /// </summary>
      private Altova.Types.QName var16_create_qname;

      /// <summary>
      /// Maps sixteen arguments one to one onto fields. Many of them share the IMFNode type, so the
      /// compiler cannot catch a swapped argument; callers must keep this positional order.
      /// </summary>
      public seq1738_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, System.Collections.IEnumerable var15_filter_elements_qname, Altova.Types.QName var16_create_qname)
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
        this.var15_filter_elements_qname = var15_filter_elements_qname;
        this.var16_create_qname = var16_create_qname;
      }

      /// <summary>
      /// A new Enumerator per call lets the four items be produced again, with cases 1, 3 and 4
      /// calling their Create methods again.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current;
        private int pos = 0;
        private seq1738_seq_ closure;
        /// <summary>
        /// Starts at 1; each MoveNext moves it on until case 4 sets it to 0.
        /// </summary>
        private int state = 1;

        public Enumerator(seq1738_seq_ closure)
        {
          this.closure = closure;

        }

        public void Reset()
        {
          state = 0;
          pos = 0;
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
        /// Produces the four items in a fixed order; stopping after any true result leaves the
        /// remaining elements unbuilt.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                // Created on each enumeration from var1_create_qname and the boxed string
                // AuditInfo.
                current = Core.CreateAttribute(closure.var1_create_qname, Core.Box("AuditInfo"));
                pos++;
                return true;

              case 2:
                state = 3;
                // Unlike case 1, this element arrives already built and is yielded by reference.
                current = closure.var2_create_element_qname;
                pos++;
                return true;

              case 3:
                state = 4;
                // Its children come from seq1739_seq_, which gets var4 as the shared child name
                // and var5 through var14 as attributes. That constructor only stores the
                // references, so no child element exists until this element's content is
                // enumerated.
                current = Core.CreateElement(closure.var3_create_qname, new seq1739_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname));
                pos++;
                return true;

              case 4:
                state = 0;
                // A second element with the same name, filled by seq1749_join. Here var6 is passed
                // before var5, the reverse of case 3, and var15 and var16 appear only in this
                // call. Arguments bind by position, so keep this order when editing.
                current = Core.CreateElement(closure.var3_create_qname, new seq1749_join(closure.var15_filter_elements_qname, closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var16_create_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname));
                pos++;
                return true;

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
    /// Yields nine elements, all named var1_create_qname. Each element's content sequence receives
    /// var2 as its first attribute and one of var3 through var11 as its second.
    /// </summary>
    private class seq1739_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// The element name shared by all nine items.
      /// </summary>
      private Altova.Types.QName var1_create_qname;
      /// <summary>
      /// Passed to every one of the nine child sequences, so the same node object appears in each
      /// of them.
      /// </summary>
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// var3 through var11 each go to exactly one child sequence, in order, one per state.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_create_attribute_qname;
      private Altova.Mapforce.IMFNode var4_create_attribute_qname;
      private Altova.Mapforce.IMFNode var5_create_attribute_qname;
      private Altova.Mapforce.IMFNode var6_create_attribute_qname;
      private Altova.Mapforce.IMFNode var7_create_attribute_qname;
      private Altova.Mapforce.IMFNode var8_create_attribute_qname;
      private Altova.Mapforce.IMFNode var9_create_attribute_qname;
      private Altova.Mapforce.IMFNode var10_create_attribute_qname;
      private Altova.Mapforce.IMFNode var11_create_attribute_qname;

      /// <summary>
      /// Eleven arguments stored positionally; the ten attribute nodes share one type, so swapping
      /// two of them still compiles.
      /// </summary>
      public seq1739_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname)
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
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        // A fresh enumerator restarts at state 1 and builds all nine elements again.
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current;
        private int pos = 0;
        private seq1739_seq_ closure;
        private int state = 1;

        public Enumerator(seq1739_seq_ closure)
        {
          this.closure = closure;

        }

        public void Reset()
        {
          state = 0;
          pos = 0;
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
        /// Nine states, one per element. State n builds the element whose content is
        /// seq(1739+n)_seq_; for example, state 4 pairs var2 with var6 in seq1743_seq_, whose label
        /// is AuditorMemNo.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                // Each element is created only when its state is reached, so a consumer that stops
                // early never builds the rest.
                current = Core.CreateElement(closure.var1_create_qname, new seq1740_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
                pos++;
                return true;

              case 2:
                state = 3;
                current = Core.CreateElement(closure.var1_create_qname, new seq1741_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
                pos++;
                return true;

              case 3:
                state = 4;
                current = Core.CreateElement(closure.var1_create_qname, new seq1742_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
                pos++;
                return true;

              case 4:
                state = 5;
                current = Core.CreateElement(closure.var1_create_qname, new seq1743_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
                pos++;
                return true;

              case 5:
                state = 6;
                // State 5 gives var7 to seq1744_seq_, the child labelled AuditFirmName.
                current = Core.CreateElement(closure.var1_create_qname, new seq1744_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
                pos++;
                return true;

              case 6:
                state = 7;
                current = Core.CreateElement(closure.var1_create_qname, new seq1745_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
                pos++;
                return true;

              case 7:
                state = 8;
                current = Core.CreateElement(closure.var1_create_qname, new seq1746_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
                pos++;
                return true;

              case 8:
                state = 9;
                current = Core.CreateElement(closure.var1_create_qname, new seq1747_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
                pos++;
                return true;

              case 9:
                state = 0;
                // The ninth item also sets state 0, which ends the sequence after exactly nine
                // true results.
                current = Core.CreateElement(closure.var1_create_qname, new seq1748_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
                pos++;
                return true;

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
    /// Three-item content: two attribute nodes, then the fixed text LiableSec44AA.
    /// </summary>
    private class seq1740_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      /// <summary>
      /// In seq1739_seq_ this sequence receives that class's shared var2 and its var3.
      /// </summary>
      public seq1740_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
        private object current;
        private int pos = 0;
        private seq1740_seq_ closure;
        private int state = 1;

        public Enumerator(seq1740_seq_ closure)
        {
          this.closure = closure;

        }

        public void Reset()
        {
          state = 0;
          pos = 0;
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
        /// Yields the two attribute nodes first and the label last, so the text item always follows
        /// both attributes.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;

              case 2:
                state = 3;
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;

              case 3:
                state = 0;
                // The label is a plain string item, not a node.
                current = "LiableSec44AA";
                pos++;
                return true;

            }
          }
          // A fourth call, and any call after it, returns false.
          return false;
        }

        public void Dispose()
        {
        }
      }
    }

    /// <summary>
    /// Same layout as seq1740_seq_, with the text LiableSec44AB.
    /// </summary>
    private class seq1741_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      /// <summary>
      /// In seq1739_seq_ this sequence receives that class's shared var2 and its var4.
      /// </summary>
      public seq1741_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
        private object current;
        private int pos = 0;
        private seq1741_seq_ closure;
        private int state = 1;

        public Enumerator(seq1741_seq_ closure)
        {
          this.closure = closure;

        }

        public void Reset()
        {
          state = 0;
          pos = 0;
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
        /// State 1 gives the shared attribute, state 2 this child's own attribute, and state 3 the
        /// label.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;

              case 2:
                state = 3;
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;

              case 3:
                state = 0;
                // The final item; state 0 is set first, so the next call returns false.
                current = "LiableSec44AB";
                pos++;
                return true;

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
    /// Same layout, with the text AuditorName.
    /// </summary>
    private class seq1742_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      /// <summary>
      /// In seq1739_seq_ this sequence receives that class's shared var2 and its var5.
      /// </summary>
      public seq1742_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
        private object current;
        private int pos = 0;
        private seq1742_seq_ closure;
        private int state = 1;

        public Enumerator(seq1742_seq_ closure)
        {
          this.closure = closure;

        }

        public void Reset()
        {
          state = 0;
          pos = 0;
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
        /// Produces exactly three items per enumeration, with pos going 1, 2, 3.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;

              case 2:
                state = 3;
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;

              case 3:
                state = 0;
                // A fixed string; nothing from the input tree is read here.
                current = "AuditorName";
                pos++;
                return true;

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
    /// Same layout, with the text AuditorMemNo.
    /// </summary>
    private class seq1743_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      /// <summary>
      /// In seq1739_seq_ this sequence receives that class's shared var2 and its var6.
      /// </summary>
      public seq1743_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
        private object current;
        private int pos = 0;
        private seq1743_seq_ closure;
        private int state = 1;

        public Enumerator(seq1743_seq_ closure)
        {
          this.closure = closure;

        }

        public void Reset()
        {
          state = 0;
          pos = 0;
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
        /// The loop-plus-switch runs one case per call, because every case returns.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;

              case 2:
                state = 3;
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;

              case 3:
                state = 0;
                // The last item of this child's content.
                current = "AuditorMemNo";
                pos++;
                return true;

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
    /// Same layout, with the text AuditFirmName.
    /// </summary>
    private class seq1744_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      /// <summary>
      /// In seq1739_seq_ this sequence receives that class's shared var2 and its var7.
      /// </summary>
      public seq1744_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
        private object current;
        private int pos = 0;
        private seq1744_seq_ closure;
        private int state = 1;

        public Enumerator(seq1744_seq_ closure)
        {
          this.closure = closure;

        }

        public void Reset()
        {
          state = 0;
          pos = 0;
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
        /// After case 3, Current still returns AuditFirmName even though MoveNext has started
        /// returning false.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;

              case 2:
                state = 3;
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;

              case 3:
                state = 0;
                current = "AuditFirmName";
                pos++;
                return true;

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
    /// Same layout, with the text AuditFirmPAN.
    /// </summary>
    private class seq1745_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      /// <summary>
      /// In seq1739_seq_ this sequence receives that class's shared var2 and its var8.
      /// </summary>
      public seq1745_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
        private object current;
        private int pos = 0;
        private seq1745_seq_ closure;
        private int state = 1;

        public Enumerator(seq1745_seq_ closure)
        {
          this.closure = closure;

        }

        public void Reset()
        {
          state = 0;
          pos = 0;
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
        /// States run 1, 2, 3 and then 0; the items are two attribute nodes followed by the label.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;

              case 2:
                state = 3;
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;

              case 3:
                state = 0;
                current = "AuditFirmPAN";
                pos++;
                return true;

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
    /// Same layout, with the text AuditDate.
    /// </summary>
    private class seq1746_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      /// <summary>
      /// In seq1739_seq_ this sequence receives that class's shared var2 and its var9.
      /// </summary>
      public seq1746_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
        private object current;
        private int pos = 0;
        private seq1746_seq_ closure;
        private int state = 1;

        public Enumerator(seq1746_seq_ closure)
        {
          this.closure = closure;

        }

        public void Reset()
        {
          state = 0;
          pos = 0;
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
        /// The label comes out as a string, not as a date value; no parsing or formatting is
        /// applied.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;

              case 2:
                state = 3;
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;

              case 3:
                state = 0;
                current = "AuditDate";
                pos++;
                return true;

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
    /// Same layout, with the text PrevYrMemPartChange.
    /// </summary>
    private class seq1747_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      /// <summary>
      /// In seq1739_seq_ this sequence receives that class's shared var2 and its var10.
      /// </summary>
      public seq1747_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
        private object current;
        private int pos = 0;
        private seq1747_seq_ closure;
        private int state = 1;

        public Enumerator(seq1747_seq_ closure)
        {
          this.closure = closure;

        }

        public void Reset()
        {
          state = 0;
          pos = 0;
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
        /// Yields the second stored attribute as the second item, which matches the position in
        /// which seq1739_seq_ passed var10.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;

              case 2:
                state = 3;
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;

              case 3:
                state = 0;
                current = "PrevYrMemPartChange";
                pos++;
                return true;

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
    /// Same layout, with the text 92EFlag; this is the last of the nine children built by
    /// seq1739_seq_.
    /// </summary>
    private class seq1748_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      /// <summary>
      /// In seq1739_seq_ this sequence receives that class's shared var2 and its var11.
      /// </summary>
      public seq1748_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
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
        private object current;
        private int pos = 0;
        private seq1748_seq_ closure;
        private int state = 1;

        public Enumerator(seq1748_seq_ closure)
        {
          this.closure = closure;

        }

        public void Reset()
        {
          state = 0;
          pos = 0;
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
        /// The ninth child's content: two attribute nodes, then the label.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;

              case 2:
                state = 3;
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;

              case 3:
                state = 0;
                // Kept as the literal string 92EFlag, leading digits included.
                current = "92EFlag";
                pos++;
                return true;

            }
          }
          return false;
        }

        public void Dispose()
        {
        }
      }
    }

    private partial class seq1749_join : System.Collections.IEnumerable
    {
      /// <summary>
      /// Thirteen captured values: an element sequence, two qualified names and ten attribute
      /// nodes. In count, and position by position in type, they match the thirteen arguments
      /// passed in case 4 of the seq1738_seq_ enumerator.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
      /// <summary>
      /// Holds a qualified name; its type matches var4_create_qname, the second argument passed in
      /// seq1738_seq_ case 4.
      /// </summary>
      private Altova.Types.QName var3_create_qname;
      private Altova.Mapforce.IMFNode var4_create_attribute_qname;
      private Altova.Mapforce.IMFNode var5_create_attribute_qname;
      private Altova.Mapforce.IMFNode var7_create_attribute_qname;
      private Altova.Mapforce.IMFNode var9_create_attribute_qname;
      private Altova.Mapforce.IMFNode var11_create_attribute_qname;
      private Altova.Mapforce.IMFNode var13_create_attribute_qname;
      private Altova.Mapforce.IMFNode var15_create_attribute_qname;
      private Altova.Mapforce.IMFNode var17_create_attribute_qname;
      /// <summary>
      /// A second qualified name; its type and position match var16_create_qname, which no other
      /// sequence here uses.
      /// </summary>
      private Altova.Types.QName var18_create_qname;
      private Altova.Mapforce.IMFNode var20_create_attribute_qname;
      private Altova.Mapforce.IMFNode var22_create_attribute_qname;
    }
  }
}
