/*
 * Builds fixed, lazily produced sequences that feed element construction inside the
 * MappingMapToExcel_file_4 class. Each nested seqN_seq_ class stores node or qualified-name
 * references in its constructor. Its private Enumerator then walks a small integer state machine,
 * yielding one item per MoveNext call in a fixed order. The two-node classes yield their two
 * stored nodes followed by a constant string. seq25_seq_ instead yields sixteen elements, each
 * built from one shared qualified name and a two-node sequence class with its own constant label.
 * Nothing is computed until enumeration, and each GetEnumerator call starts an independent pass
 * over the same stored references.
 */
#line hidden

#pragma warning disable


namespace XmlToDataSet {

  public partial class MappingMapToExcel_file_4 : Altova.TraceProvider {
  /// <summary>
  /// Yields exactly three items: the first stored node, the second stored node, then the text form
  /// of the decimal 100. The constructor only stores the references, so null arguments are accepted
  /// here and show up later as null Current values.
  /// </summary>
  private class seq23_seq_ : System.Collections.IEnumerable {
    /// <summary>
    /// Keeps the two nodes in the order given; that order is the order MoveNext yields them, so
    /// swapping the arguments swaps their output positions.
    /// </summary>
    public seq23_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
      this.var1_create_attribute_qname=var1_create_attribute_qname;
      this.var2_create_attribute_qname=var2_create_attribute_qname;
    }
    /// <summary>
    /// Read by the Enumerator through its closure reference at each MoveNext rather than copied
    /// into it, so enumeration sees whatever these fields hold at that time.
    /// </summary>
    Altova.Mapforce.IMFNode var1_create_attribute_qname;
    Altova.Mapforce.IMFNode var2_create_attribute_qname;

    /// <summary>
    /// Returns a fresh Enumerator on every call, so two loops over the same instance keep separate
    /// state and position and do not disturb each other.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator() {
      return new Enumerator(this);
    }

    /// <summary>
    /// State machine over the closure: state names the next item to yield, with 1 as the first step
    /// and 0 as the finished state, and current holds the last yielded item.
    /// </summary>
    private class Enumerator : Altova.Mapforce.IMFEnumerator {
      private object current;
      /// <summary>
      /// state starts at 1 so the first MoveNext yields the first node; pos starts at 0 and counts
      /// items produced, so it reads 3 after the three successful calls.
      /// </summary>
      int state = 1, pos;
      seq23_seq_ closure;

      public Enumerator(seq23_seq_ closure) {
        this.closure = closure;
      }

      public void Reset() {
        state = 0;
        pos = 0;
      }

      public int Position {
        get { return pos; }
      }

      /// <summary>
      /// Null until the first successful MoveNext, because current has no initial value.
      /// </summary>
      public object Current {
        get { return current; }
      }

      /// <summary>
      /// Each case sets the next state, stores the item, increments pos and returns true; the loop
      /// never runs a second time because every branch returns. Trace: calls one to three return
      /// true with var1, var2 and the number text, the fourth call lands on state 0 and returns
      /// false, and any later call keeps returning false.
      /// </summary>
      public bool MoveNext() {
        while (true)
          switch (state) {
            case 1 :
              state = 2;
              // Yields the node reference itself; nothing is wrapped or converted.
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            case 2 :
              state = 3;
              current = closure.var2_create_attribute_qname;
              pos++;
              return true;
            // The last item moves state to 0, which no numbered case handles, so the next call
            // falls through to default.
            case 3 :
              state = 0;
              // Converts the decimal literal to double and then to its string form through the
              // CoreTypes helpers, so the yielded item is a string rather than a number; the exact
              // text follows that helper's formatting.
              current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(100m));
              pos++;
              return true;
            // Reached for state 0. current is not cleared, so Current still returns the last item
            // after enumeration has ended.
            default :
              return false;
          }
        ;
      }

      /// <summary>
      /// Holds no resources; the closure is only a reference and is left to the garbage collector.
      /// </summary>
      public void Dispose() { }
    }
  }

  /// <summary>
  /// Same three-step shape as seq23_seq_, except that the third item is the string form of the
  /// decimal 10 instead of 100.
  /// </summary>
  private class seq24_seq_ : System.Collections.IEnumerable {
    public seq24_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
      this.var1_create_attribute_qname=var1_create_attribute_qname;
      this.var2_create_attribute_qname=var2_create_attribute_qname;
    }
    Altova.Mapforce.IMFNode var1_create_attribute_qname;
    Altova.Mapforce.IMFNode var2_create_attribute_qname;

    public System.Collections.IEnumerator GetEnumerator() {
      return new Enumerator(this);
    }

    private class Enumerator : Altova.Mapforce.IMFEnumerator {
      private object current;
      /// <summary>
      /// Same starting values as the other enumerators: step 1 comes first, and pos counts up from
      /// 0.
      /// </summary>
      int state = 1, pos;
      seq24_seq_ closure;

      public Enumerator(seq24_seq_ closure) {
        this.closure = closure;
      }

      public void Reset() {
        state = 0;
        pos = 0;
      }

      public int Position {
        get { return pos; }
      }

      public object Current {
        get { return current; }
      }

      /// <summary>
      /// Trace: var1 at Position 1, var2 at Position 2, the text of 10 at Position 3, then false on
      /// the fourth call.
      /// </summary>
      public bool MoveNext() {
        while (true)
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
              // Uses the same decimal-to-double-to-string route as the sibling class, giving the
              // text of 10; changing the literal changes only this third item.
              current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(10m));
              pos++;
              return true;
            default :
              return false;
          }
        ;
      }

      public void Dispose() { }
    }
  }

  /// <summary>
  /// Yields sixteen elements in order, all named by the same stored qualified name. Element k is
  /// built from a two-node sequence class that pairs the shared var2 node with that step's own
  /// node: step 1 uses var3, step 2 uses var4, and so on up to step 16, which uses var18.
  /// </summary>
  private class seq25_seq_ : System.Collections.IEnumerable {
    /// <summary>
    /// Takes one qualified name and seventeen nodes. var2 is reused in every yielded element, while
    /// each of var3 through var18 is used by exactly one step.
    /// </summary>
    public seq25_seq_(Altova.Types.QName var1_create_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname,Altova.Mapforce.IMFNode var3_create_attribute_qname,Altova.Mapforce.IMFNode var4_create_attribute_qname,Altova.Mapforce.IMFNode var5_create_attribute_qname,Altova.Mapforce.IMFNode var6_create_attribute_qname,Altova.Mapforce.IMFNode var7_create_attribute_qname,Altova.Mapforce.IMFNode var8_create_attribute_qname,Altova.Mapforce.IMFNode var9_create_attribute_qname,Altova.Mapforce.IMFNode var10_create_attribute_qname,Altova.Mapforce.IMFNode var11_create_attribute_qname,Altova.Mapforce.IMFNode var12_create_attribute_qname,Altova.Mapforce.IMFNode var13_create_attribute_qname,Altova.Mapforce.IMFNode var14_create_attribute_qname,Altova.Mapforce.IMFNode var15_create_attribute_qname,Altova.Mapforce.IMFNode var16_create_attribute_qname,Altova.Mapforce.IMFNode var17_create_attribute_qname,Altova.Mapforce.IMFNode var18_create_attribute_qname) {
      this.var1_create_qname=var1_create_qname;
      this.var2_create_attribute_qname=var2_create_attribute_qname;
      this.var3_create_attribute_qname=var3_create_attribute_qname;
      this.var4_create_attribute_qname=var4_create_attribute_qname;
      this.var5_create_attribute_qname=var5_create_attribute_qname;
      this.var6_create_attribute_qname=var6_create_attribute_qname;
      this.var7_create_attribute_qname=var7_create_attribute_qname;
      this.var8_create_attribute_qname=var8_create_attribute_qname;
      this.var9_create_attribute_qname=var9_create_attribute_qname;
      this.var10_create_attribute_qname=var10_create_attribute_qname;
      this.var11_create_attribute_qname=var11_create_attribute_qname;
      this.var12_create_attribute_qname=var12_create_attribute_qname;
      this.var13_create_attribute_qname=var13_create_attribute_qname;
      this.var14_create_attribute_qname=var14_create_attribute_qname;
      this.var15_create_attribute_qname=var15_create_attribute_qname;
      this.var16_create_attribute_qname=var16_create_attribute_qname;
      this.var17_create_attribute_qname=var17_create_attribute_qname;
      this.var18_create_attribute_qname=var18_create_attribute_qname;
    }
    /// <summary>
    /// Qualified name passed to every CreateElement call, so all sixteen yielded elements share one
    /// name and differ only in their content.
    /// </summary>
    Altova.Types.QName var1_create_qname;
    /// <summary>
    /// Shared first node of each child sequence; it is passed to all sixteen seqN_seq_
    /// constructors.
    /// </summary>
    Altova.Mapforce.IMFNode var2_create_attribute_qname;
    Altova.Mapforce.IMFNode var3_create_attribute_qname;
    Altova.Mapforce.IMFNode var4_create_attribute_qname;
    Altova.Mapforce.IMFNode var5_create_attribute_qname;
    Altova.Mapforce.IMFNode var6_create_attribute_qname;
    Altova.Mapforce.IMFNode var7_create_attribute_qname;
    Altova.Mapforce.IMFNode var8_create_attribute_qname;
    Altova.Mapforce.IMFNode var9_create_attribute_qname;
    Altova.Mapforce.IMFNode var10_create_attribute_qname;
    Altova.Mapforce.IMFNode var11_create_attribute_qname;
    Altova.Mapforce.IMFNode var12_create_attribute_qname;
    Altova.Mapforce.IMFNode var13_create_attribute_qname;
    Altova.Mapforce.IMFNode var14_create_attribute_qname;
    Altova.Mapforce.IMFNode var15_create_attribute_qname;
    Altova.Mapforce.IMFNode var16_create_attribute_qname;
    Altova.Mapforce.IMFNode var17_create_attribute_qname;
    Altova.Mapforce.IMFNode var18_create_attribute_qname;

    public System.Collections.IEnumerator GetEnumerator() {
      return new Enumerator(this);
    }

    /// <summary>
    /// Follows the same state convention as the smaller enumerators, but with sixteen productive
    /// states, 1 to 16, before the final 0.
    /// </summary>
    private class Enumerator : Altova.Mapforce.IMFEnumerator {
      private object current;
      int state = 1, pos;
      seq25_seq_ closure;

      public Enumerator(seq25_seq_ closure) {
        this.closure = closure;
      }

      public void Reset() {
        state = 0;
        pos = 0;
      }

      public int Position {
        get { return pos; }
      }

      public object Current {
        get { return current; }
      }

      /// <summary>
      /// Elements are created inside MoveNext, not in the constructor, so each enumeration builds
      /// new element objects. Trace: the first call builds an element from seq26_seq_(var2, var3),
      /// whose content ends with the text Rate. The sixteenth call builds one from seq41_seq_(var2,
      /// var18) and sets state to 0, and the seventeenth call returns false.
      /// </summary>
      public bool MoveNext() {
        while (true)
          switch (state) {
            case 1 :
              state = 2;
              // Step 1 pairs var2 with var3 through a new seq26_seq_ instance, created on this
              // call and handed to CreateElement together with the shared name.
              current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq26_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname));
              pos++;
              return true;
            case 2 :
              state = 3;
              current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq27_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname));
              pos++;
              return true;
            case 3 :
              state = 4;
              current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq28_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname));
              pos++;
              return true;
            case 4 :
              state = 5;
              current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq29_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname));
              pos++;
              return true;
            case 5 :
              state = 6;
              current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq30_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname));
              pos++;
              return true;
            case 6 :
              state = 7;
              // Step 6 uses seq31_seq_, whose label is AdditionsLessThan180Days. This switch fixes
              // which child class belongs to which step, so reordering the cases reorders the
              // output elements.
              current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq31_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname));
              pos++;
              return true;
            case 7 :
              state = 8;
              current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq32_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname));
              pos++;
              return true;
            case 8 :
              state = 9;
              current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq33_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname));
              pos++;
              return true;
            case 9 :
              state = 10;
              current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq34_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname));
              pos++;
              return true;
            case 10 :
              state = 11;
              current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq35_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname));
              pos++;
              return true;
            case 11 :
              state = 12;
              current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq36_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname));
              pos++;
              return true;
            case 12 :
              state = 13;
              current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq37_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname));
              pos++;
              return true;
            case 13 :
              state = 14;
              current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq38_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname));
              pos++;
              return true;
            case 14 :
              state = 15;
              current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq39_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname));
              pos++;
              return true;
            case 15 :
              state = 16;
              current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq40_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname));
              pos++;
              return true;
            case 16 :
              state = 0;
              // Final step: it uses var18 and sets state to 0 in the same move, so exactly sixteen
              // elements are produced per pass.
              current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new seq41_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname));
              pos++;
              return true;
            // Any state outside 1 to 16 ends enumeration; Position stays at 16 after a complete
            // pass.
            default :
              return false;
          }
        ;
      }

      public void Dispose() { }
    }
  }

  /// <summary>
  /// Child content for step 1 of seq25_seq_: the shared node, the step's own node, then the
  /// constant text Rate.
  /// </summary>
  private class seq26_seq_ : System.Collections.IEnumerable {
    public seq26_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
      this.var1_create_attribute_qname=var1_create_attribute_qname;
      this.var2_create_attribute_qname=var2_create_attribute_qname;
    }
    Altova.Mapforce.IMFNode var1_create_attribute_qname;
    Altova.Mapforce.IMFNode var2_create_attribute_qname;

    public System.Collections.IEnumerator GetEnumerator() {
      return new Enumerator(this);
    }

    private class Enumerator : Altova.Mapforce.IMFEnumerator {
      private object current;
      int state = 1, pos;
      seq26_seq_ closure;

      public Enumerator(seq26_seq_ closure) {
        this.closure = closure;
      }

      public void Reset() {
        state = 0;
        pos = 0;
      }

      public int Position {
        get { return pos; }
      }

      public object Current {
        get { return current; }
      }

      /// <summary>
      /// Three successful calls, then false, using the same state convention as the other
      /// enumerators.
      /// </summary>
      public bool MoveNext() {
        while (true)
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
              // Constant label; it is the only part of this class that differs from its siblings,
              // so editing it changes the text of only one of the sixteen elements.
              current = "Rate";
              pos++;
              return true;
            default :
              return false;
          }
        ;
      }

      public void Dispose() { }
    }
  }

  /// <summary>
  /// Child content for step 2 of seq25_seq_, pairing var2 with var4 and ending with the label
  /// WDVFirstDay.
  /// </summary>
  private class seq27_seq_ : System.Collections.IEnumerable {
    public seq27_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
      this.var1_create_attribute_qname=var1_create_attribute_qname;
      this.var2_create_attribute_qname=var2_create_attribute_qname;
    }
    Altova.Mapforce.IMFNode var1_create_attribute_qname;
    Altova.Mapforce.IMFNode var2_create_attribute_qname;

    public System.Collections.IEnumerator GetEnumerator() {
      return new Enumerator(this);
    }

    private class Enumerator : Altova.Mapforce.IMFEnumerator {
      private object current;
      int state = 1, pos;
      seq27_seq_ closure;

      public Enumerator(seq27_seq_ closure) {
        this.closure = closure;
      }

      public void Reset() {
        state = 0;
        pos = 0;
      }

      public int Position {
        get { return pos; }
      }

      public object Current {
        get { return current; }
      }

      public bool MoveNext() {
        while (true)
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
              // Yielded as a plain string after both nodes, so it is always the third and last
              // item.
              current = "WDVFirstDay";
              pos++;
              return true;
            default :
              return false;
          }
        ;
      }

      public void Dispose() { }
    }
  }

  /// <summary>
  /// Child content for step 3 of seq25_seq_, pairing var2 with var5 and ending with the label
  /// AdditionsGrThan180Days.
  /// </summary>
  private class seq28_seq_ : System.Collections.IEnumerable {
    public seq28_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
      this.var1_create_attribute_qname=var1_create_attribute_qname;
      this.var2_create_attribute_qname=var2_create_attribute_qname;
    }
    Altova.Mapforce.IMFNode var1_create_attribute_qname;
    Altova.Mapforce.IMFNode var2_create_attribute_qname;

    public System.Collections.IEnumerator GetEnumerator() {
      return new Enumerator(this);
    }

    private class Enumerator : Altova.Mapforce.IMFEnumerator {
      private object current;
      int state = 1, pos;
      seq28_seq_ closure;

      public Enumerator(seq28_seq_ closure) {
        this.closure = closure;
      }

      public void Reset() {
        state = 0;
        pos = 0;
      }

      public int Position {
        get { return pos; }
      }

      public object Current {
        get { return current; }
      }

      /// <summary>
      /// Same three-call pattern: two nodes, then the label, then false.
      /// </summary>
      public bool MoveNext() {
        while (true)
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
              current = "AdditionsGrThan180Days";
              pos++;
              return true;
            default :
              return false;
          }
        ;
      }

      public void Dispose() { }
    }
  }

  /// <summary>
  /// Child content for step 4 of seq25_seq_, pairing var2 with var6 and ending with the label
  /// RealizationTotalPeriod.
  /// </summary>
  private class seq29_seq_ : System.Collections.IEnumerable {
    public seq29_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
      this.var1_create_attribute_qname=var1_create_attribute_qname;
      this.var2_create_attribute_qname=var2_create_attribute_qname;
    }
    Altova.Mapforce.IMFNode var1_create_attribute_qname;
    Altova.Mapforce.IMFNode var2_create_attribute_qname;

    public System.Collections.IEnumerator GetEnumerator() {
      return new Enumerator(this);
    }

    private class Enumerator : Altova.Mapforce.IMFEnumerator {
      private object current;
      int state = 1, pos;
      seq29_seq_ closure;

      public Enumerator(seq29_seq_ closure) {
        this.closure = closure;
      }

      public void Reset() {
        state = 0;
        pos = 0;
      }

      public int Position {
        get { return pos; }
      }

      public object Current {
        get { return current; }
      }

      public bool MoveNext() {
        while (true)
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
              current = "RealizationTotalPeriod";
              pos++;
              return true;
            default :
              return false;
          }
        ;
      }

      public void Dispose() { }
    }
  }

  /// <summary>
  /// Child content for step 5 of seq25_seq_, pairing var2 with var7 and ending with the label
  /// FullRateDeprAmt.
  /// </summary>
  private class seq30_seq_ : System.Collections.IEnumerable {
    public seq30_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
      this.var1_create_attribute_qname=var1_create_attribute_qname;
      this.var2_create_attribute_qname=var2_create_attribute_qname;
    }
    Altova.Mapforce.IMFNode var1_create_attribute_qname;
    Altova.Mapforce.IMFNode var2_create_attribute_qname;

    public System.Collections.IEnumerator GetEnumerator() {
      return new Enumerator(this);
    }

    private class Enumerator : Altova.Mapforce.IMFEnumerator {
      private object current;
      int state = 1, pos;
      seq30_seq_ closure;

      public Enumerator(seq30_seq_ closure) {
        this.closure = closure;
      }

      public void Reset() {
        state = 0;
        pos = 0;
      }

      public int Position {
        get { return pos; }
      }

      public object Current {
        get { return current; }
      }

      public bool MoveNext() {
        while (true)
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
              current = "FullRateDeprAmt";
              pos++;
              return true;
            default :
              return false;
          }
        ;
      }

      public void Dispose() { }
    }
  }

  /// <summary>
  /// Child content for step 6 of seq25_seq_, pairing var2 with var8 and ending with the label
  /// AdditionsLessThan180Days.
  /// </summary>
  private class seq31_seq_ : System.Collections.IEnumerable {
    public seq31_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
      this.var1_create_attribute_qname=var1_create_attribute_qname;
      this.var2_create_attribute_qname=var2_create_attribute_qname;
    }
    Altova.Mapforce.IMFNode var1_create_attribute_qname;
    Altova.Mapforce.IMFNode var2_create_attribute_qname;

    public System.Collections.IEnumerator GetEnumerator() {
      return new Enumerator(this);
    }

    private class Enumerator : Altova.Mapforce.IMFEnumerator {
      private object current;
      int state = 1, pos;
      seq31_seq_ closure;

      public Enumerator(seq31_seq_ closure) {
        this.closure = closure;
      }

      public void Reset() {
        state = 0;
        pos = 0;
      }

      public int Position {
        get { return pos; }
      }

      public object Current {
        get { return current; }
      }

      public bool MoveNext() {
        while (true)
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
              current = "AdditionsLessThan180Days";
              pos++;
              return true;
            default :
              return false;
          }
        ;
      }

      public void Dispose() { }
    }
  }

  /// <summary>
  /// Child content for step 7 of seq25_seq_, pairing var2 with var9 and ending with the label
  /// RealizationPeriodLessThan180days.
  /// </summary>
  private class seq32_seq_ : System.Collections.IEnumerable {
    public seq32_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
      this.var1_create_attribute_qname=var1_create_attribute_qname;
      this.var2_create_attribute_qname=var2_create_attribute_qname;
    }
    Altova.Mapforce.IMFNode var1_create_attribute_qname;
    Altova.Mapforce.IMFNode var2_create_attribute_qname;

    public System.Collections.IEnumerator GetEnumerator() {
      return new Enumerator(this);
    }

    private class Enumerator : Altova.Mapforce.IMFEnumerator {
      private object current;
      int state = 1, pos;
      seq32_seq_ closure;

      public Enumerator(seq32_seq_ closure) {
        this.closure = closure;
      }

      public void Reset() {
        state = 0;
        pos = 0;
      }

      public int Position {
        get { return pos; }
      }

      public object Current {
        get { return current; }
      }

      public bool MoveNext() {
        while (true)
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
              // The label is matched character for character, including its lowercase final word,
              // so anything that compares against this text must use the same casing.
              current = "RealizationPeriodLessThan180days";
              pos++;
              return true;
            default :
              return false;
          }
        ;
      }

      public void Dispose() { }
    }
  }

  /// <summary>
  /// Child content for step 8 of seq25_seq_, pairing var2 with var10 and ending with the label
  /// HalfRateDeprAmt.
  /// </summary>
  private class seq33_seq_ : System.Collections.IEnumerable {
    public seq33_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
      this.var1_create_attribute_qname=var1_create_attribute_qname;
      this.var2_create_attribute_qname=var2_create_attribute_qname;
    }
    Altova.Mapforce.IMFNode var1_create_attribute_qname;
    Altova.Mapforce.IMFNode var2_create_attribute_qname;

    public System.Collections.IEnumerator GetEnumerator() {
      return new Enumerator(this);
    }

    private class Enumerator : Altova.Mapforce.IMFEnumerator {
      private object current;
      int state = 1, pos;
      seq33_seq_ closure;

      public Enumerator(seq33_seq_ closure) {
        this.closure = closure;
      }

      public void Reset() {
        state = 0;
        pos = 0;
      }

      public int Position {
        get { return pos; }
      }

      public object Current {
        get { return current; }
      }

      public bool MoveNext() {
        while (true)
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
              current = "HalfRateDeprAmt";
              pos++;
              return true;
            default :
              return false;
          }
        ;
      }

      public void Dispose() { }
    }
  }

  /// <summary>
  /// Child content for step 9 of seq25_seq_, pairing var2 with var11 and ending with the label
  /// DepreciationAtFullRate.
  /// </summary>
  private class seq34_seq_ : System.Collections.IEnumerable {
    public seq34_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
      this.var1_create_attribute_qname=var1_create_attribute_qname;
      this.var2_create_attribute_qname=var2_create_attribute_qname;
    }
    Altova.Mapforce.IMFNode var1_create_attribute_qname;
    Altova.Mapforce.IMFNode var2_create_attribute_qname;

    public System.Collections.IEnumerator GetEnumerator() {
      return new Enumerator(this);
    }

    private class Enumerator : Altova.Mapforce.IMFEnumerator {
      private object current;
      int state = 1, pos;
      seq34_seq_ closure;

      public Enumerator(seq34_seq_ closure) {
        this.closure = closure;
      }

      public void Reset() {
        state = 0;
        pos = 0;
      }

      public int Position {
        get { return pos; }
      }

      public object Current {
        get { return current; }
      }

      public bool MoveNext() {
        while (true)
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
              current = "DepreciationAtFullRate";
              pos++;
              return true;
            default :
              return false;
          }
        ;
      }

      public void Dispose() { }
    }
  }

  /// <summary>
  /// Child content for step 10 of seq25_seq_, pairing var2 with var12 and ending with the label
  /// DepreciationAtHalfRate.
  /// </summary>
  private class seq35_seq_ : System.Collections.IEnumerable {
    public seq35_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
      this.var1_create_attribute_qname=var1_create_attribute_qname;
      this.var2_create_attribute_qname=var2_create_attribute_qname;
    }
    Altova.Mapforce.IMFNode var1_create_attribute_qname;
    Altova.Mapforce.IMFNode var2_create_attribute_qname;

    public System.Collections.IEnumerator GetEnumerator() {
      return new Enumerator(this);
    }

    private class Enumerator : Altova.Mapforce.IMFEnumerator {
      private object current;
      int state = 1, pos;
      seq35_seq_ closure;

      public Enumerator(seq35_seq_ closure) {
        this.closure = closure;
      }

      public void Reset() {
        state = 0;
        pos = 0;
      }

      public int Position {
        get { return pos; }
      }

      public object Current {
        get { return current; }
      }

      public bool MoveNext() {
        while (true)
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
              current = "DepreciationAtHalfRate";
              pos++;
              return true;
            default :
              return false;
          }
        ;
      }

      public void Dispose() { }
    }
  }

  private partial class seq36_seq_ : System.Collections.IEnumerable {
    /// <summary>
    /// Child content for step 11 of seq25_seq_; it receives the shared var2 node and var13 in that
    /// order.
    /// </summary>
    public seq36_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname,Altova.Mapforce.IMFNode var2_create_attribute_qname) {
      this.var1_create_attribute_qname=var1_create_attribute_qname;
      this.var2_create_attribute_qname=var2_create_attribute_qname;
    }
    Altova.Mapforce.IMFNode var1_create_attribute_qname;
    Altova.Mapforce.IMFNode var2_create_attribute_qname;

    public System.Collections.IEnumerator GetEnumerator() {
      return new Enumerator(this);
    }

    private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
      private object current;
      int state = 1, pos;
      seq36_seq_ closure;

      /// <summary>
      /// Stores only the owning sequence; the enumerator reads both nodes through it when MoveNext
      /// runs.
      /// </summary>
      public Enumerator(seq36_seq_ closure) {
        this.closure = closure;
      }

      public void Reset() {
        state = 0;
        pos = 0;
      }

      /// <summary>
      /// Counts the items yielded so far: 0 before the first MoveNext and 3 once the label has been
      /// returned.
      /// </summary>
      public int Position {
        get { return pos; }
      }

      public object Current {
        get { return current; }
      }

      /// <summary>
      /// After the label is returned, state is 0, so further calls return false without touching
      /// current or pos.
      /// </summary>
      public bool MoveNext() {
        while (true)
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
              // Third and final item of this child sequence, and the label of the eleventh element
              // that seq25_seq_ yields.
              current = "AddlnDeprOnGT180DayAdditions";
              pos++;
              return true;
            default :
              return false;
          }
        ;
      }
    }
  }
  }
}
