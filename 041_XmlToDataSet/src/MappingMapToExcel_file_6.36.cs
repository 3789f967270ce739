/*
 * Builds small fixed sequences of three items. Each seqNNN_seq_ class yields two attribute nodes
 * held in its fields, then one string literal of its own. A private nested Enumerator walks the
 * steps with an integer state and tracks the current item and a running position. It reads the
 * nodes back through its owning sequence object at the step that yields each one. The last class
 * stores a filtered element sequence, two qualified names and a long run of attribute nodes from
 * its constructor, and gives itself to a new Enumerator whenever it is enumerated.
 */
namespace XmlToDataSet
{
  using System.Collections;
  using Altova.Types;

  public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
  {
    private partial class seq383_seq_ : IEnumerable
    {
      /// <summary>
      /// Each call returns a new Enumerator that starts in state 1. A foreach over this object
      /// therefore begins at the first node, even if an earlier enumerator stopped partway or was
      /// reset.
      /// </summary>
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      /// <summary>
      /// A state machine over three fixed steps. State 1 yields the first node, state 2 the second
      /// node, state 3 the string literal, and state 0 marks the end. Besides Current, MoveNext and
      /// Reset it exposes Position, the number of items produced so far.
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        /// <summary>
        /// Typed as object because the sequence mixes nodes with a string. It is null before the
        /// first MoveNext, and after the end it still holds the string.
        /// </summary>
        private object current;
        /// <summary>
        /// Counts the items yielded: 0 before any call, then 1, 2 and 3. The final call that
        /// returns false leaves it at 3.
        /// </summary>
        private int pos;
        /// <summary>
        /// Reference back to the owning sequence. Each node is read through it at the step that
        /// yields it, not copied when the enumerator is built.
        /// </summary>
        private seq383_seq_ closure;
        /// <summary>
        /// Starts at 1 so that the first MoveNext yields the first node. Only the values 0, 1, 2
        /// and 3 are ever assigned to this field.
        /// </summary>
        private int state = 1;
        public Enumerator(seq383_seq_ closure)
        {
          this.closure = closure;
        }
        /// <summary>
        /// Sets state to 0, not 1, so the next MoveNext returns false without yielding anything.
        /// Position drops back to 0, but Current keeps its last value. To walk the items again, ask
        /// GetEnumerator for a new enumerator.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }
        /// <summary>
        /// Reads 1 while the first node is current, 2 for the second and 3 for the string. It reads
        /// 0 before the first step or after Reset.
        /// </summary>
        public int Position
        {
          get
          {
            return pos;
          }
        }
        /// <summary>
        /// Throws nothing in any state. It returns null before the first MoveNext, and the last
        /// item once MoveNext has returned false.
        /// </summary>
        public object Current
        {
          get
          {
            return current;
          }
        }
        /// <summary>
        /// Each call yields exactly one item, because every reached case stores the next state
        /// before it returns true. Trace: call 1 yields the first node (state 2, pos 1). Call 2
        /// yields the second node (state 3, pos 2). Call 3 yields the string (state 0, pos 3). Call
        /// 4 skips the loop and returns false.
        /// </summary>
        public bool MoveNext()
        {
          // The body runs at most once per call, because every reached case returns. When state is
          // 0 the loop is skipped and the method ends with false.
          while (state != 0) {
            switch (state) {
              case 1 :
                // The next state must be stored before the return, since nothing runs after it.
                // Without this line the next call would yield this same node again.
                state = 2;
                // A null field is yielded as a null item. The sequence still has three items.
                current = closure.var1_create_attribute_qname;
                // Incremented only on a successful step, so Position always equals the number of
                // true results since creation or Reset.
                pos++;
                return true;
              case 2 :
                state = 3;
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
              case 3 :
                state = 0;
                // Setting state 0 together with yielding the literal makes this the last item. The
                // literal is yielded even if both nodes were null.
                current = "TotCurrLiabilitiesProvision";
                pos++;
                return true;
              default :
                break;
            }
          }
          return false;
        }
        /// <summary>
        /// There is nothing to release. The state is left unchanged, so MoveNext keeps working
        /// after Dispose.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }

    /// <summary>
    /// A three-item sequence: the two constructor nodes, then the literal in its MoveNext. It steps
    /// exactly like the class above, and only the trailing literal differs.
    /// </summary>
    private class seq384_seq_ : IEnumerable
    {
      /// <summary>
      /// Both node fields are set only in the constructor and never reassigned. Every enumerator
      /// over one object therefore sees the same two nodes.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// The arguments are kept without checks. Null nodes are stored and later come out as null
      /// items, in the same positions.
      /// </summary>
      public seq384_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      /// <summary>
      /// The sequence holds no position of its own, so two enumerators from this method can run
      /// side by side without affecting each other.
      /// </summary>
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      /// <summary>
      /// The same step layout is used in every sequence class here. Changing one does not change
      /// the others.
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current;
        private int pos;
        private seq384_seq_ closure;
        /// <summary>
        /// Begins at step 1. The value 2 follows after the first node is yielded, and 3 after the
        /// second.
        /// </summary>
        private int state = 1;
        public Enumerator(seq384_seq_ closure)
        {
          this.closure = closure;
        }
        public void Reset()
        {
          // After this, the enumerator is finished and yields nothing further. Position reads 0
          // and Current still returns the last item seen.
          state = 0;
          pos = 0;
        }
        public int Position
        {
          get
          {
            return pos;
          }
        }
        public object Current
        {
          get
          {
            return current;
          }
        }
        /// <summary>
        /// Example: foreach over new seq384_seq_(a, b) visits a, then b, then the literal, with
        /// Position at 1, 2 and 3 as each becomes current. A fourth call returns false and leaves
        /// Position at 3.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              case 1 :
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              case 2 :
                state = 3;
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
              case 3 :
                state = 0;
                // The literal comes last, after both nodes, and is the only item that is not taken
                // from a field.
                current = "NetCurrAsset";
                pos++;
                return true;
              default :
                break;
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
    /// Yields the two constructor nodes and then its own string literal, following the same state
    /// order 1, 2, 3, 0.
    /// </summary>
    private class seq385_seq_ : IEnumerable
    {
      /// <summary>
      /// Private and written only by the constructor. Outside code cannot swap the nodes once the
      /// sequence exists.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Argument order fixes output order: the first parameter is always yielded first and the
      /// second parameter second.
      /// </summary>
      public seq385_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current;
        private int pos;
        private seq385_seq_ closure;
        private int state = 1;
        public Enumerator(seq385_seq_ closure)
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
          get
          {
            return pos;
          }
        }
        public object Current
        {
          get
          {
            return current;
          }
        }
        /// <summary>
        /// A consumer that stops after two MoveNext calls sees only the nodes. The literal comes
        /// out on the third call alone.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              case 1 :
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              case 2 :
                state = 3;
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
              case 3 :
                state = 0;
                // Assigned as a string, so code reading Current must handle a string here, not a
                // node.
                current = "MiscExpndr";
                pos++;
                return true;
              default :
                break;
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
    /// A three-item sequence ending in its own literal. Each object can be enumerated any number of
    /// times by calling GetEnumerator again.
    /// </summary>
    private class seq386_seq_ : IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Stores the references as given. Whatever the caller passes is yielded in that order.
      /// </summary>
      public seq386_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current;
        private int pos;
        private seq386_seq_ closure;
        private int state = 1;
        public Enumerator(seq386_seq_ closure)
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
          get
          {
            return pos;
          }
        }
        public object Current
        {
          get
          {
            return current;
          }
        }
        /// <summary>
        /// pos cannot exceed 3 here, because state 0 stops the increments. No overflow arises
        /// however often MoveNext is called after the end.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              case 1 :
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              case 2 :
                state = 3;
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
              case 3 :
                state = 0;
                // Yielded from the third state only. Once state is 0, no later call changes
                // current again.
                current = "DefferTaxAsset";
                pos++;
                return true;
              default :
                break;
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
    /// Yields two nodes and a trailing literal, as in the classes above. Only that literal tells
    /// this class apart from the others.
    /// </summary>
    private class seq387_seq_ : IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Both parameters share one type, so swapping the arguments compiles without error but
      /// reverses the first two items.
      /// </summary>
      public seq387_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current;
        private int pos;
        private seq387_seq_ closure;
        private int state = 1;
        public Enumerator(seq387_seq_ closure)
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
          get
          {
            return pos;
          }
        }
        public object Current
        {
          get
          {
            return current;
          }
        }
        /// <summary>
        /// The first two items come from fields and the third is a constant. Items are typed
        /// object, so callers that need nodes must check or cast each one.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              case 1 :
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              case 2 :
                state = 3;
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
              case 3 :
                state = 0;
                // This final step both yields and ends the sequence. Until MoveNext is called
                // again, Current keeps this string.
                current = "ProfLossAcnt";
                pos++;
                return true;
              default :
                break;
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
    /// A three-item sequence of the same form: the stored first node, the stored second node, then
    /// the literal below.
    /// </summary>
    private class seq388_seq_ : IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Keeps the node references without checks or copies. Each enumerator yields these same
      /// references.
      /// </summary>
      public seq388_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current;
        private int pos;
        private seq388_seq_ closure;
        private int state = 1;
        public Enumerator(seq388_seq_ closure)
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
          get
          {
            return pos;
          }
        }
        public object Current
        {
          get
          {
            return current;
          }
        }
        /// <summary>
        /// Repeated calls after the third item keep returning false, with no change to Current or
        /// Position.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              case 1 :
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              case 2 :
                state = 3;
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
              case 3 :
                state = 0;
                // Written last. Current still returns this value after enumeration has ended.
                current = "TotMiscAdjust";
                pos++;
                return true;
              default :
                break;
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
    /// The last of the fixed sequences in this part: two stored nodes followed by its own literal.
    /// </summary>
    private class seq389_seq_ : IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Stores both nodes for the enumerator, which reads them through its reference to this
      /// object when it reaches their steps.
      /// </summary>
      public seq389_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current;
        private int pos;
        private seq389_seq_ closure;
        private int state = 1;
        public Enumerator(seq389_seq_ closure)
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
          get
          {
            return pos;
          }
        }
        public object Current
        {
          get
          {
            return current;
          }
        }
        /// <summary>
        /// States run 1, 2, 3 and then 0, and each true result yields one item. After the three
        /// items the method returns false on every call.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0) {
            switch (state) {
              case 1 :
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              case 2 :
                state = 3;
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
              case 3 :
                state = 0;
                // Yielded only once per enumerator. Reaching it again requires a new enumerator
                // from GetEnumerator.
                current = "TotFundApply";
                pos++;
                return true;
              default :
                break;
            }
          }
          return false;
        }
        public void Dispose()
        {
        }
      }
    }

    private partial class seq390_join : IEnumerable
    {
      /// <summary>
      /// The element sequence this join takes in. The constructor stores it as given and does not
      /// enumerate it.
      /// </summary>
      private IEnumerable var1_filter_elements_qname;
      /// <summary>
      /// The first of two qualified names the join keeps. It is stored unchanged from the
      /// constructor argument.
      /// </summary>
      private QName var3_create_qname;
      /// <summary>
      /// The only even-numbered node field. All later node fields use odd numbers.
      /// </summary>
      private Altova.Mapforce.IMFNode var4_create_attribute_qname;
      /// <summary>
      /// The second qualified name. Like the other fields, it is assigned only in the constructor.
      /// </summary>
      private QName var5_create_qname;
      /// <summary>
      /// From here to var171, the node fields are odd-numbered from 7 upward, 83 in all, each
      /// holding the argument of the same name.
      /// </summary>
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
      /// <summary>
      /// Takes 87 arguments and copies each into the field of the same name. Nothing is validated
      /// or enumerated here, so nulls and unevaluated sequences are stored exactly as passed. All
      /// node parameters share one type, so an argument moved out of order would still compile.
      /// </summary>
      public seq390_join(IEnumerable var1_filter_elements_qname, QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, QName var5_create_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Mapforce.IMFNode var23_create_attribute_qname, Altova.Mapforce.IMFNode var25_create_attribute_qname, Altova.Mapforce.IMFNode var27_create_attribute_qname, Altova.Mapforce.IMFNode var29_create_attribute_qname, Altova.Mapforce.IMFNode var31_create_attribute_qname, Altova.Mapforce.IMFNode var33_create_attribute_qname, Altova.Mapforce.IMFNode var35_create_attribute_qname, Altova.Mapforce.IMFNode var37_create_attribute_qname, Altova.Mapforce.IMFNode var39_create_attribute_qname, Altova.Mapforce.IMFNode var41_create_attribute_qname, Altova.Mapforce.IMFNode var43_create_attribute_qname, Altova.Mapforce.IMFNode var45_create_attribute_qname, Altova.Mapforce.IMFNode var47_create_attribute_qname, Altova.Mapforce.IMFNode var49_create_attribute_qname, Altova.Mapforce.IMFNode var51_create_attribute_qname, Altova.Mapforce.IMFNode var53_create_attribute_qname, Altova.Mapforce.IMFNode var55_create_attribute_qname, Altova.Mapforce.IMFNode var57_create_attribute_qname, Altova.Mapforce.IMFNode var59_create_attribute_qname, Altova.Mapforce.IMFNode var61_create_attribute_qname, Altova.Mapforce.IMFNode var63_create_attribute_qname, Altova.Mapforce.IMFNode var65_create_attribute_qname, Altova.Mapforce.IMFNode var67_create_attribute_qname, Altova.Mapforce.IMFNode var69_create_attribute_qname, Altova.Mapforce.IMFNode var71_create_attribute_qname, Altova.Mapforce.IMFNode var73_create_attribute_qname, Altova.Mapforce.IMFNode var75_create_attribute_qname, Altova.Mapforce.IMFNode var77_create_attribute_qname, Altova.Mapforce.IMFNode var79_create_attribute_qname, Altova.Mapforce.IMFNode var81_create_attribute_qname, Altova.Mapforce.IMFNode var83_create_attribute_qname, Altova.Mapforce.IMFNode var85_create_attribute_qname, Altova.Mapforce.IMFNode var87_create_attribute_qname, Altova.Mapforce.IMFNode var89_create_attribute_qname, Altova.Mapforce.IMFNode var91_create_attribute_qname, Altova.Mapforce.IMFNode var93_create_attribute_qname, Altova.Mapforce.IMFNode var95_create_attribute_qname, Altova.Mapforce.IMFNode var97_create_attribute_qname, Altova.Mapforce.IMFNode var99_create_attribute_qname, Altova.Mapforce.IMFNode var101_create_attribute_qname, Altova.Mapforce.IMFNode var103_create_attribute_qname, Altova.Mapforce.IMFNode var105_create_attribute_qname, Altova.Mapforce.IMFNode var107_create_attribute_qname, Altova.Mapforce.IMFNode var109_create_attribute_qname, Altova.Mapforce.IMFNode var111_create_attribute_qname, Altova.Mapforce.IMFNode var113_create_attribute_qname, Altova.Mapforce.IMFNode var115_create_attribute_qname, Altova.Mapforce.IMFNode var117_create_attribute_qname, Altova.Mapforce.IMFNode var119_create_attribute_qname, Altova.Mapforce.IMFNode var121_create_attribute_qname, Altova.Mapforce.IMFNode var123_create_attribute_qname, Altova.Mapforce.IMFNode var125_create_attribute_qname, Altova.Mapforce.IMFNode var127_create_attribute_qname, Altova.Mapforce.IMFNode var129_create_attribute_qname, Altova.Mapforce.IMFNode var131_create_attribute_qname, Altova.Mapforce.IMFNode var133_create_attribute_qname, Altova.Mapforce.IMFNode var135_create_attribute_qname, Altova.Mapforce.IMFNode var137_create_attribute_qname, Altova.Mapforce.IMFNode var139_create_attribute_qname, Altova.Mapforce.IMFNode var141_create_attribute_qname, Altova.Mapforce.IMFNode var143_create_attribute_qname, Altova.Mapforce.IMFNode var145_create_attribute_qname, Altova.Mapforce.IMFNode var147_create_attribute_qname, Altova.Mapforce.IMFNode var149_create_attribute_qname, Altova.Mapforce.IMFNode var151_create_attribute_qname, Altova.Mapforce.IMFNode var153_create_attribute_qname, Altova.Mapforce.IMFNode var155_create_attribute_qname, Altova.Mapforce.IMFNode var157_create_attribute_qname, Altova.Mapforce.IMFNode var159_create_attribute_qname, Altova.Mapforce.IMFNode var161_create_attribute_qname, Altova.Mapforce.IMFNode var163_create_attribute_qname, Altova.Mapforce.IMFNode var165_create_attribute_qname, Altova.Mapforce.IMFNode var167_create_attribute_qname, Altova.Mapforce.IMFNode var169_create_attribute_qname, Altova.Mapforce.IMFNode var171_create_attribute_qname)
      {
        // Field assignment order matches parameter order. Keep both lists aligned when adding or
        // removing a value.
        this.var1_filter_elements_qname = var1_filter_elements_qname;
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
      }
      /// <summary>
      /// Each call builds a new Enumerator and hands it this whole object, not individual fields.
      /// </summary>
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
    }
  }
}
