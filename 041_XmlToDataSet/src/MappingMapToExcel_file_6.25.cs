/*
 * Builds XML output trees as nested sequences, one item handed out per step. Each seqNNN class
 * stores the qualified names and attribute nodes passed to its constructor, and its nested
 * Enumerator walks a state counter from 1 up to 0 (finished), yielding one attribute, element or
 * text string per MoveNext. Elements are made by passing another sequence object as their content,
 * so the output tree is the nesting of these classes: seq240_join feeds seq241_seq_ and
 * seq244_join, and seq247_seq_ feeds seq248_seq_, which feeds seq249_seq_ through seq257_seq_. The
 * join classes also read input nodes: they filter child elements by qualified name and yield one
 * output element per match. While doing so they hold an inner enumerator, which they release both
 * at the normal end and in Dispose.
 */
namespace XmlToDataSet {
  public partial class MappingMapToExcel_file_6 : Altova.TraceProvider {
    private partial class seq240_join : System.Collections.IEnumerable {
      private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
        /// <summary>
        /// Runs in four phases driven by state: 1 yields the "NatureOfBusiness" attribute, 2 yields
        /// one element built from seq241_seq_, 3 opens an enumerator over input Business elements,
        /// 4 yields one element per Business node, and 5 releases that enumerator and ends. For
        /// example, with three Business nodes the caller gets 2 + 3 = 5 items and pos ends at 5.
        /// </summary>
        public bool MoveNext() {
          // The loop lets the goto jumps chain from state to state inside a single call; once
          // state is 0, every further call falls through and returns false.
          while (state != 0)
            switch (state) {
              case 1:
                state = 2;
                // The first item is an attribute under the closure's first name whose value is the
                // boxed literal, so it comes before any child element.
                current = Altova.Functions.Core.CreateAttribute(this.closure.var1_create_qname, Altova.Functions.Core.Box("NatureOfBusiness"));
                pos++;
                return true;
              case 2:
                state = 3;
                // The second item is the fixed element whose content, seq241_seq_, yields the
                // "Code" and "TradeName" child elements; it is produced once, whatever the input
                // holds.
                current = Altova.Functions.Core.CreateElement(this.closure.var2_create_qname, new MappingMapToExcel_file_6.seq241_seq_(this.closure.var3_create_qname, this.closure.var4_create_attribute_qname, this.closure.var5_create_attribute_qname, this.closure.var6_create_attribute_qname));
                pos++;
                return true;
              case 3:
                state = 4;
                // Descends var7_current through its first PartA_GEN2For6 child, then that node's
                // first NatOfBus child, and enumerates every Business child under it. Only the
                // first match is followed at each of the two upper levels, so Business elements
                // under a second PartA_GEN2For6 or NatOfBus are not reached.
                this.var8_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Business", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("NatOfBus", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PartA_GEN2For6", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var7_current))))) ).GetEnumerator();
                // Jumps straight into the loop state so that this same MoveNext call already
                // yields the first Business element instead of returning with no item.
                goto case 4;
              case 4:
                // Keeps the state at 4 so each later MoveNext resumes the Business loop at the
                // next input node.
                state = 4;
                // When the input runs out, control moves to case 5 in this same call, so the
                // caller sees false at once rather than one more empty item.
                if (!var8_filter_elements_qname.MoveNext()) { state = 5; goto case 5; }
                // Each Business node becomes one element with seq244_join content. The closure's
                // fifth and fourth attribute nodes are passed in that order, so inside seq244_join
                // they arrive as its second and third fields, the reverse of the order seq241_seq_
                // receives them.
                current = Altova.Functions.Core.CreateElement(this.closure.var2_create_qname, new MappingMapToExcel_file_6.seq244_join(this.closure.var3_create_qname, this.closure.var5_create_attribute_qname, this.closure.var4_create_attribute_qname, (Altova.Mapforce.IMFNode)var8_filter_elements_qname.Current, this.closure.var6_create_attribute_qname));
                pos++;
                return true;
              case 5:
                state = 0;
                // Releases the input enumerator at the normal end of the sequence and clears the
                // field so it no longer refers to that enumerator.
                Altova.Mapforce.MFEnumerator.Dispose(var8_filter_elements_qname); var8_filter_elements_qname = null;
                return false;
              // Any state other than 1 to 5 ends the sequence without yielding.
              default:
                return false;
            }
          return false;
        }

        /// <summary>
        /// Needed when the caller stops before the Business loop finishes, because then case 5
        /// never runs and the inner enumerator would stay open.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var8_filter_elements_qname); var8_filter_elements_qname = null;
        }
      }

    }

    /// <summary>
    /// Content of the fixed element in seq240_join: two sibling elements under one shared name,
    /// holding the "Code" and "TradeName" entries.
    /// </summary>
    private class seq241_seq_ : System.Collections.IEnumerable {
      private Altova.Types.QName var1_create_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      private Altova.Mapforce.IMFNode var3_create_attribute_qname;
      private Altova.Mapforce.IMFNode var4_create_attribute_qname;

      /// <summary>
      /// Stores the element name and three attribute nodes; the second argument is shared by both
      /// child elements, while the third and fourth go to one child each.
      /// </summary>
      public seq241_seq_ (Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname)
      {
        this.var1_create_qname = var1_create_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_create_attribute_qname = var3_create_attribute_qname;
        this.var4_create_attribute_qname = var4_create_attribute_qname;
      }

      /// <summary>
      /// Each call builds a fresh Enumerator starting at state 1, so the same sequence object can
      /// be enumerated again from the beginning.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator() { return  new Enumerator(this);}

      private class Enumerator : Altova.Mapforce.IMFEnumerator {
        /// <summary>
        /// State 1 is the first item to produce and 0 means finished; the value picks the case that
        /// runs on the next MoveNext.
        /// </summary>
        private int state = 1;
        private object current;
        /// <summary>
        /// Counts the items yielded so far and is exposed through Position; after a full run it is
        /// 2.
        /// </summary>
        private int pos;
        private MappingMapToExcel_file_6.seq241_seq_ closure;

        public Enumerator(MappingMapToExcel_file_6.seq241_seq_ closure)
        {
          this.closure = closure;
        }
        /// <summary>
        /// Sets state to 0, which is the finished state, so MoveNext returns false after Reset;
        /// enumerating again needs a new GetEnumerator call.
        /// </summary>
        public void Reset() {state=0; pos=0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        /// <summary>
        /// Yields exactly two elements and then stops; the state goes 1, 2, 0.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) switch (state) {
            case 1:
              state = 2;
              // The first child element takes seq242_seq_ content, which pairs the shared
              // attribute node with the closure's third field and ends with the text "Code".
              current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq242_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
              pos++;
              return true;
            case 2:
              state = 0;
              // The second child element reuses the shared attribute node, pairs it with the
              // fourth field and ends with the text "TradeName".
              current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq243_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
              pos++;
              return true;
          }
          return false;
        }
        public void Dispose()
        {
        }
      }      }

    /// <summary>
    /// Leaf content that yields the two stored attribute nodes followed by the literal text "Code",
    /// three items in all.
    /// </summary>
    private class seq242_seq_ : System.Collections.IEnumerable {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      public seq242_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      public System.Collections.IEnumerator GetEnumerator() { return  new Enumerator(this);}

      private class Enumerator : Altova.Mapforce.IMFEnumerator {
        private int state = 1;
        private object current;
        private int pos;
        private MappingMapToExcel_file_6.seq242_seq_ closure;

        public Enumerator(MappingMapToExcel_file_6.seq242_seq_ closure)
        {
          this.closure = closure;
        }
        public void Reset() {state=0; pos=0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        /// <summary>
        /// The attribute nodes come before the text, so they attach to the enclosing element ahead
        /// of its string content; pos reaches 3 at the end.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) switch (state) {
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
              current = "Code";
              pos++;
              return true;
          }
          return false;
        }
        public void Dispose()
        {
        }
      }      }

    /// <summary>
    /// Leaf content with the same shape as seq242_seq_: two stored attribute nodes, then the
    /// literal text "TradeName".
    /// </summary>
    private class seq243_seq_ : System.Collections.IEnumerable {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      public seq243_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      public System.Collections.IEnumerator GetEnumerator() { return  new Enumerator(this);}

      private class Enumerator : Altova.Mapforce.IMFEnumerator {
        private int state = 1;
        private object current;
        private int pos;
        private MappingMapToExcel_file_6.seq243_seq_ closure;

        public Enumerator(MappingMapToExcel_file_6.seq243_seq_ closure)
        {
          this.closure = closure;
        }
        public void Reset() {state=0; pos=0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        /// <summary>
        /// Yields three items in fixed order (attribute, attribute, text) and then returns false
        /// from every later call.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) switch (state) {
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
              current = "TradeName";
              pos++;
              return true;
          }
          return false;
        }
        public void Dispose()
        {
        }
      }      }

    /// <summary>
    /// Content for one Business element: a first element carrying the text of its Code child, then
    /// one element per TradeNameOrDescription found under its first Trade child.
    /// </summary>
    private class seq244_join : System.Collections.IEnumerable {
      private Altova.Types.QName var1_create_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      private Altova.Mapforce.IMFNode var3_create_attribute_qname;
      /// <summary>
      /// The input Business node that both the Code lookup and the Trade lookup start from.
      /// </summary>
      private Altova.Mapforce.IMFNode var4_current;
      /// <summary>
      /// This attribute node replaces the second field in the elements built per
      /// TradeNameOrDescription; the Code element uses the second field instead.
      /// </summary>
      private Altova.Mapforce.IMFNode var6_create_attribute_qname;

      public seq244_join (Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var6_create_attribute_qname)
      {
        this.var1_create_qname = var1_create_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_create_attribute_qname = var3_create_attribute_qname;
        this.var4_current = var4_current;
        this.var6_create_attribute_qname = var6_create_attribute_qname;
      }

      public System.Collections.IEnumerator GetEnumerator() { return  new Enumerator(this);}

      private class Enumerator : Altova.Mapforce.IMFEnumerator {
        private int state = 1;
        private object current;
        private int pos;
        private MappingMapToExcel_file_6.seq244_join closure;
        /// <summary>
        /// Inner enumerator over the TradeNameOrDescription nodes, live only between case 2 and
        /// case 5.
        /// </summary>
        private System.Collections.IEnumerator var5_filter_elements_qname;

        public Enumerator(MappingMapToExcel_file_6.seq244_join closure)
        {
          this.closure = closure;
        }
        public void Reset() {state=0; pos=0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        /// <summary>
        /// The states run 1, 2, 4, 5, 0; there is no case 3, because case 2 jumps straight to the
        /// loop in case 4.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) switch (state) {
            case 1:
              state = 2;
              // The Code element is always produced first, even when the Business node has no
              // Trade child.
              current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_6.seq245_seq_(this.closure.var2_create_attribute_qname, this.closure.var3_create_attribute_qname, this.closure.var4_current));
              pos++;
              return true;
            case 2:
              // The state is set to 4 before the check, but the check may still end the sequence
              // at once by setting it to 0.
              state = 4;
              // If there is no Trade child, the sequence ends after the single Code element and no
              // inner enumerator is ever created, so neither case 5 nor Dispose has anything open
              // to release.
              if (!(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Trade", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var4_current))))                { state = 0; return false; }
              // Only the first Trade child is searched; every TradeNameOrDescription directly
              // under it is enumerated in input order.
              this.var5_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TradeNameOrDescription", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Trade", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var4_current))) ).GetEnumerator();
              goto case 4;
            case 4:
              state = 4;
              if (!var5_filter_elements_qname.MoveNext()) { state = 5; goto case 5; }
              // Each match becomes one element whose text is that node's own string value. For
              // example, two TradeNameOrDescription nodes give three items in all: the Code
              // element plus two trade elements.
              current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_6.seq246_seq_(this.closure.var6_create_attribute_qname, this.closure.var3_create_attribute_qname, (Altova.Mapforce.IMFNode)var5_filter_elements_qname.Current));
              pos++;
              return true;
            case 5:
              state = 0;
              // Releases the inner enumerator at the normal end and clears the field.
              Altova.Mapforce.MFEnumerator.Dispose(var5_filter_elements_qname); var5_filter_elements_qname = null;
              return false;
            default:
              return false;
          }
          return false;
        }

        /// <summary>
        /// Covers early abandonment while the loop is in case 4, when case 5 has not yet released
        /// the enumerator.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var5_filter_elements_qname); var5_filter_elements_qname = null;
        }
      }

    }

    /// <summary>
    /// Leaf content for the Code element: two attribute nodes, then the string value of the first
    /// Code child of the stored input node.
    /// </summary>
    private class seq245_seq_ : System.Collections.IEnumerable {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      private Altova.Mapforce.IMFNode var3_current;

      public seq245_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }

      public System.Collections.IEnumerator GetEnumerator() { return  new Enumerator(this);}

      private class Enumerator : Altova.Mapforce.IMFEnumerator {
        private int state = 1;
        private object current;
        private int pos;
        private MappingMapToExcel_file_6.seq245_seq_ closure;

        public Enumerator(MappingMapToExcel_file_6.seq245_seq_ closure)
        {
          this.closure = closure;
        }
        public void Reset() {state=0; pos=0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        /// <summary>
        /// The input node is read only in the third step, so the Code lookup happens when the text
        /// item is requested.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) switch (state) {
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
              // First takes only the first Code child; any further Code children of the same node
              // are ignored.
              current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Code", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
              pos++;
              return true;
          }
          return false;
        }
        public void Dispose()
        {
        }
      }      }

    /// <summary>
    /// Leaf content for one trade element: two attribute nodes, then the string value of the stored
    /// node itself.
    /// </summary>
    private class seq246_seq_ : System.Collections.IEnumerable {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      private Altova.Mapforce.IMFNode var3_current;

      public seq246_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }

      public System.Collections.IEnumerator GetEnumerator() { return  new Enumerator(this);}

      private class Enumerator : Altova.Mapforce.IMFEnumerator {
        private int state = 1;
        private object current;
        private int pos;
        private MappingMapToExcel_file_6.seq246_seq_ closure;

        public Enumerator(MappingMapToExcel_file_6.seq246_seq_ closure)
        {
          this.closure = closure;
        }
        public void Reset() {state=0; pos=0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        public bool MoveNext() {
          while (state != 0) switch (state) {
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
              // Converts the TradeNameOrDescription node to its string; no child lookup is done
              // here.
              current = Altova.CoreTypes.NodeToString(closure.var3_current);
              pos++;
              return true;
          }
          return false;
        }
        public void Dispose()
        {
        }
      }      }

    /// <summary>
    /// Content that starts with the "AuditInfo" attribute and then yields two elements under the
    /// same name: a fixed header built from seq248_seq_ and a second element whose content joins
    /// over the stored input elements through seq258_join.
    /// </summary>
    private class seq247_seq_ : System.Collections.IEnumerable {
      private Altova.Types.QName var1_create_qname;
      private Altova.Types.QName var2_create_qname;
      private Altova.Types.QName var3_create_qname;
      private Altova.Mapforce.IMFNode var4_create_attribute_qname;
      private Altova.Mapforce.IMFNode var5_create_attribute_qname;
      private Altova.Mapforce.IMFNode var6_create_attribute_qname;
      private Altova.Mapforce.IMFNode var7_create_attribute_qname;
      private Altova.Mapforce.IMFNode var8_create_attribute_qname;
      private Altova.Mapforce.IMFNode var9_create_attribute_qname;
      private Altova.Mapforce.IMFNode var10_create_attribute_qname;
      private Altova.Mapforce.IMFNode var11_create_attribute_qname;
      private Altova.Mapforce.IMFNode var12_create_attribute_qname;
      private Altova.Mapforce.IMFNode var13_create_attribute_qname;
      /// <summary>
      /// The input elements handed on unchanged to seq258_join; this class does not read them
      /// itself.
      /// </summary>
      private System.Collections.IEnumerable var14_filter_elements_qname;
      /// <summary>
      /// A further element name used only by seq258_join.
      /// </summary>
      private Altova.Types.QName var15_create_qname;

      public seq247_seq_ (Altova.Types.QName var1_create_qname, Altova.Types.QName var2_create_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, System.Collections.IEnumerable var14_filter_elements_qname, Altova.Types.QName var15_create_qname)
      {
        this.var1_create_qname = var1_create_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_create_qname = var3_create_qname;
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
        this.var14_filter_elements_qname = var14_filter_elements_qname;
        this.var15_create_qname = var15_create_qname;
      }

      public System.Collections.IEnumerator GetEnumerator() { return  new Enumerator(this);}

      private class Enumerator : Altova.Mapforce.IMFEnumerator {
        private int state = 1;
        private object current;
        private int pos;
        private MappingMapToExcel_file_6.seq247_seq_ closure;

        public Enumerator(MappingMapToExcel_file_6.seq247_seq_ closure)
        {
          this.closure = closure;
        }
        public void Reset() {state=0; pos=0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        /// <summary>
        /// Yields three items in order: the attribute, the header element and the joined element;
        /// the state goes 1, 2, 3, 0.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) switch (state) {
            case 1:
              state = 2;
              // The attribute uses the closure's first name and comes before both elements.
              current = Altova.Functions.Core.CreateAttribute(this.closure.var1_create_qname, Altova.Functions.Core.Box("AuditInfo"));
              pos++;
              return true;
            case 2:
              state = 3;
              // The header receives the element name and the attribute nodes in fields four
              // through thirteen, in order, and seq248_seq_ turns them into nine child elements.
              current = Altova.Functions.Core.CreateElement(this.closure.var2_create_qname, new MappingMapToExcel_file_6.seq248_seq_(this.closure.var3_create_qname, this.closure.var4_create_attribute_qname, this.closure.var5_create_attribute_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var12_create_attribute_qname, this.closure.var13_create_attribute_qname));
              pos++;
              return true;
            case 3:
              state = 0;
              // The join receives the input elements first; the fourth and fifth attribute nodes
              // are passed in swapped order, and the last name plus the thirteenth attribute node
              // come after the eleventh, so the argument order must match seq258_join's
              // constructor exactly.
              current = Altova.Functions.Core.CreateElement(this.closure.var2_create_qname, new MappingMapToExcel_file_6.seq258_join(this.closure.var14_filter_elements_qname, this.closure.var3_create_qname, this.closure.var5_create_attribute_qname, this.closure.var4_create_attribute_qname, this.closure.var6_create_attribute_qname, this.closure.var7_create_attribute_qname, this.closure.var8_create_attribute_qname, this.closure.var9_create_attribute_qname, this.closure.var10_create_attribute_qname, this.closure.var11_create_attribute_qname, this.closure.var15_create_qname, this.closure.var13_create_attribute_qname));
              pos++;
              return true;
          }
          return false;
        }
        public void Dispose()
        {
        }
      }      }

    /// <summary>
    /// Header content: nine sibling elements under one name, each pairing the shared second
    /// attribute node with one of the third through eleventh fields.
    /// </summary>
    private class seq248_seq_ : System.Collections.IEnumerable {
      private Altova.Types.QName var1_create_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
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
      /// Argument order fixes the child order: the third argument feeds the first child element,
      /// and so on up to the eleventh argument, which feeds the ninth.
      /// </summary>
      public seq248_seq_ (Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname)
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

      public System.Collections.IEnumerator GetEnumerator() { return  new Enumerator(this);}

      private class Enumerator : Altova.Mapforce.IMFEnumerator {
        private int state = 1;
        private object current;
        private int pos;
        private MappingMapToExcel_file_6.seq248_seq_ closure;

        public Enumerator(MappingMapToExcel_file_6.seq248_seq_ closure)
        {
          this.closure = closure;
        }
        public void Reset() {state=0; pos=0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        /// <summary>
        /// Yields nine elements, one per state from 1 to 9, and then state 0 ends the sequence; pos
        /// ends at 9.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) switch (state) {
            case 1:
              state = 2;
              // The first child uses seq249_seq_, whose text is "LiableSec44AA".
              current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_6.seq249_seq_(this.closure.var2_create_attribute_qname, this.closure.var3_create_attribute_qname));
              pos++;
              return true;
            case 2:
              state = 3;
              // The second child uses seq250_seq_, whose text is "LiableSec44AB".
              current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_6.seq250_seq_(this.closure.var2_create_attribute_qname, this.closure.var4_create_attribute_qname));
              pos++;
              return true;
            case 3:
              state = 4;
              // Children three to nine each use their own leaf class from seq251_seq_ to
              // seq257_seq_, always with the shared attribute node first.
              current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_6.seq251_seq_(this.closure.var2_create_attribute_qname, this.closure.var5_create_attribute_qname));
              pos++;
              return true;
            case 4:
              state = 5;
              current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_6.seq252_seq_(this.closure.var2_create_attribute_qname, this.closure.var6_create_attribute_qname));
              pos++;
              return true;
            case 5:
              state = 6;
              current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_6.seq253_seq_(this.closure.var2_create_attribute_qname, this.closure.var7_create_attribute_qname));
              pos++;
              return true;
            case 6:
              state = 7;
              current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_6.seq254_seq_(this.closure.var2_create_attribute_qname, this.closure.var8_create_attribute_qname));
              pos++;
              return true;
            case 7:
              state = 8;
              current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_6.seq255_seq_(this.closure.var2_create_attribute_qname, this.closure.var9_create_attribute_qname));
              pos++;
              return true;
            case 8:
              state = 9;
              current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_6.seq256_seq_(this.closure.var2_create_attribute_qname, this.closure.var10_create_attribute_qname));
              pos++;
              return true;
            case 9:
              state = 0;
              // The ninth and last child; state 0 is set before returning, so the next call ends
              // the sequence.
              current = Altova.Functions.Core.CreateElement(this.closure.var1_create_qname, new MappingMapToExcel_file_6.seq257_seq_(this.closure.var2_create_attribute_qname, this.closure.var11_create_attribute_qname));
              pos++;
              return true;
          }
          return false;
        }
        public void Dispose()
        {
        }
      }      }

    /// <summary>
    /// Leaf content for the first header child: two attribute nodes, then the literal text
    /// "LiableSec44AA".
    /// </summary>
    private class seq249_seq_ : System.Collections.IEnumerable {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      public seq249_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      public System.Collections.IEnumerator GetEnumerator() { return  new Enumerator(this);}

      private class Enumerator : Altova.Mapforce.IMFEnumerator {
        private int state = 1;
        private object current;
        private int pos;
        private MappingMapToExcel_file_6.seq249_seq_ closure;

        public Enumerator(MappingMapToExcel_file_6.seq249_seq_ closure)
        {
          this.closure = closure;
        }
        public void Reset() {state=0; pos=0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        /// <summary>
        /// Three items in fixed order; every call after the third returns false.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) switch (state) {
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
              current = "LiableSec44AA";
              pos++;
              return true;
          }
          return false;
        }
        public void Dispose()
        {
        }
      }      }

    /// <summary>
    /// Leaf content for the second header child: two attribute nodes, then the literal text
    /// "LiableSec44AB".
    /// </summary>
    private class seq250_seq_ : System.Collections.IEnumerable {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      public seq250_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      public System.Collections.IEnumerator GetEnumerator() { return  new Enumerator(this);}

      private class Enumerator : Altova.Mapforce.IMFEnumerator {
        private int state = 1;
        private object current;
        private int pos;
        private MappingMapToExcel_file_6.seq250_seq_ closure;

        public Enumerator(MappingMapToExcel_file_6.seq250_seq_ closure)
        {
          this.closure = closure;
        }
        public void Reset() {state=0; pos=0; }
        public int Position { get { return pos; } }
        public object Current { get { return current; } }
        /// <summary>
        /// Same three-step order as the other leaf sequences: attribute, attribute, text.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) switch (state) {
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
              current = "LiableSec44AB";
              pos++;
              return true;
          }
          return false;
        }
        public void Dispose()
        {
        }
      }      }

    private partial class seq251_seq_ : System.Collections.IEnumerable {
      /// <summary>
      /// Leaf content for the third header child; it stores the shared attribute node and the
      /// header's fifth attribute node in the order seq248_seq_ passes them.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;

      public seq251_seq_ (Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }

      /// <summary>
      /// Each call starts a new enumerator at state 1, so the sequence can be enumerated again from
      /// the beginning.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator() { return  new Enumerator(this);}

      private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
        /// <summary>
        /// As in the sibling enumerators, state 1 is the first item to produce and 0 means
        /// finished.
        /// </summary>
        private int state = 1;
        private object current;
        private int pos;
        private MappingMapToExcel_file_6.seq251_seq_ closure;

        /// <summary>
        /// Keeps the owning sequence so MoveNext can read the two stored attribute nodes.
        /// </summary>
        public Enumerator(MappingMapToExcel_file_6.seq251_seq_ closure)
        {
          this.closure = closure;
        }
      }      }
  }
}
