/*
 * Lazily filters XML elements and builds short value sequences that read numbers under ScheduleCG.
 * Each filter class stores a source IEnumerable and hands out enumerators that run a small state
 * machine: state 1 builds the inner enumerator on the first MoveNext, state 2 pulls and tests
 * items, and state 0 means finished. Filters are stacked, with an outer filter enumerating an
 * inner one, so an ITR5 element passes only when each layer's existence test holds. Each seq_
 * class yields three items: a supplied attribute node, a new attribute whose value is "n", and a
 * number read along a fixed element path from a given node and turned into a string.
 */
namespace XmlToDataSet
{
  using System.Collections;
  using System.Collections.Generic;
  using System.Web;
  
  public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
  {
    private partial class seq690_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Each call builds a new Enumerator over this same instance. Two loops over one filter
      /// therefore run independently, and each loop reads the source again rather than sharing
      /// results.
      /// </summary>
      public IEnumerator GetEnumerator()
      {
        return new seq690_filter.Enumerator(this);
      }
      /// <summary>
      /// Outer layer of a two-level filter. It enumerates seq691_filter, which yields ITR5 elements
      /// that have a ScheduleCG child, and keeps those whose first ScheduleCG also has a
      /// LongTermCapGain child.
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        /// <summary>
        /// Holds the item last accepted by MoveNext. It keeps its old value after MoveNext returns
        /// false, so callers must check the return value before reading Current.
        /// </summary>
        private object current;
        /// <summary>
        /// Counts the items returned so far, so after the first successful MoveNext it is 1.
        /// </summary>
        private int pos;
        private seq690_filter closure;
        /// <summary>
        /// The seq691_filter enumerator that this layer pulls candidates from. It stays null until
        /// the first MoveNext and is set to null again once the source is exhausted or Dispose
        /// runs.
        /// </summary>
        private IEnumerator var2_filter;
        /// <summary>
        /// 1 means not started, 2 means walking var2_filter, and 0 means done. Starting at 1 defers
        /// all XML reading until the first MoveNext.
        /// </summary>
        private int state = 1;

        public Enumerator( seq690_filter closure)
        {
          this.closure = closure;
        }
        
        /// <summary>
        /// Sets state to 0, not 1, so any later MoveNext returns false and yields nothing more. It
        /// does not rewind. Position goes back to 0 and var2_filter is left as it was.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
          return;
        }

        /// <summary>
        /// The 1-based index of Current among the accepted items, or 0 before the first accepted
        /// item and after Reset.
        /// </summary>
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
        /// Pulls from the inner filter until an item passes the test, then returns true and leaves
        /// that item in current. If the inner filter runs dry, it moves to state 0, releases the
        /// inner enumerator and returns false. Every later call also returns false, because neither
        /// branch matches state 0.
        /// </summary>
        public bool MoveNext()
        {
          if (state == 1)
          {
            state = 2;
            // The inner filter is built here, not in the constructor, so creating the enumerator
            // costs nothing until iteration starts.
            var2_filter = new MappingMapToExcel_file_5.seq691_filter(closure.var1_filter_elements_qname).GetEnumerator();
          }
          if (state == 2)
          {
            while (var2_filter.MoveNext())
            {
              // The inner layer already made sure a ScheduleCG child exists. This line takes the
              // first ScheduleCG and keeps the item only if that element has at least one
              // LongTermCapGain child. If there are three ScheduleCG children, only the first is
              // checked.
              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))
              {
                current = var2_filter.Current;
                pos++;
                return true;
              }
            }
            // State moves to 0 before the inner enumerator is released, so a call that returns
            // false leaves nothing open behind it.
            state = 0;
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
          }
          return false;
        }

        /// <summary>
        /// Releases the inner enumerator early when a caller stops before the end. It does not
        /// change state or pos.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }

    /// <summary>
    /// Innermost layer of a filter stack. It reads only the first item of its source and yields
    /// that node's ITR5 children that have a ScheduleCG child.
    /// </summary>
    private class seq691_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// The source sequence. Only its first item is used, and any further items are ignored.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq691_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public IEnumerator GetEnumerator()
      {
        return new seq691_filter.Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current;
        private int pos;
        /// <summary>
        /// Back-reference to the owning filter, used to reach the source sequence when iteration
        /// starts.
        /// </summary>
        private seq691_filter closure;
        /// <summary>
        /// Enumerator over the ITR5 children of the source's first item. It is created on the first
        /// MoveNext and nulled when exhausted or disposed.
        /// </summary>
        private IEnumerator var2_filter_elements_qname;
        private int state = 1;

        public Enumerator( seq691_filter closure)
        {
          this.closure = closure;
        }
        
        /// <summary>
        /// Like the other enumerators here, it ends iteration instead of restarting it. A new
        /// GetEnumerator call is the only way to walk the sequence again.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
          return;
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
        /// On the first call it looks up the ITR5 children, then yields only those with a
        /// ScheduleCG child. For example, if the first source node has two ITR5 children and only
        /// the second has ScheduleCG, the first call returns true with the second child, Position
        /// is 1, and the next call returns false.
        /// </summary>
        public bool MoveNext()
        {
          if (state == 1)
          {
            state = 2;
            // Uses First on the source, so a source with several nodes contributes only its
            // leading node's ITR5 children. The ITR5 name uses a different namespace from the
            // Corpmaster names used for its descendants.
            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
          }
          if (state == 2)
          {
            while (var2_filter_elements_qname.MoveNext())
            {
              // This check lets outer layers call First on ScheduleCG and get a node to descend
              // into.
              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
              {
                current = var2_filter_elements_qname.Current;
                pos++;
                return true;
              }
            }
            state = 0;
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
            var2_filter_elements_qname = null;
          }
          return false;
        }

        /// <summary>
        /// Releases the ITR5 child enumerator if iteration is abandoned part-way.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }

    /// <summary>
    /// Produces a three-item sequence: the attribute node passed in, a new attribute named by the
    /// given QName with value "n", and the text of TotalLTCGUS112NotEx under
    /// ScheduleCG/LongTermCapGain of the given node, converted to a number and back to a string.
    /// </summary>
    private class seq692_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Returned unchanged as the first item. This class never inspects it.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Name for the attribute created in the second step. A new attribute object is built on each
      /// enumeration.
      /// </summary>
      private Altova.Types.QName var2_create_qname;
      /// <summary>
      /// The element that the numeric path is resolved from, expected to carry a ScheduleCG child.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
      public seq692_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      public IEnumerator GetEnumerator()
      {
        return new seq692_seq_.Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current;
        private int pos;
        private seq692_seq_ closure;
        /// <summary>
        /// 1, 2 and 3 select which of the three items comes next, and 0 means all have been
        /// returned. There is no inner enumerator, so Dispose has nothing to release.
        /// </summary>
        private int state = 1;

        public Enumerator( seq692_seq_ closure)
        {
          this.closure = closure;
        }
        
        /// <summary>
        /// Sets state to 0, so after Reset this sequence yields nothing until GetEnumerator is
        /// called again.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
          return;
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
        /// Each case returns, so the while loop runs at most one pass per call. It exists only so
        /// that state 0 skips the switch and falls through to false. Calls two to four return the
        /// attribute, then the number string, then false, with Position at 1, 2 and 3 after the
        /// successful calls.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
             case 1:
              // State moves forward before returning, so the next call yields the next item.
              state = 2;
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
             case 2:
              state = 3;
              // Builds a fresh attribute each time this case runs, boxing the string "n" as its
              // value.
              current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
              pos++;
              return true;
             case 3:
              state = 0;
              // Takes the first element at each step of
              // ScheduleCG/LongTermCapGain/TotalLTCGUS112NotEx, then reads its text, parses it as
              // a decimal, reduces it to an integer, and passes it through long, decimal and
              // double before formatting it. A text of 1500 keeps the value 1500 through every
              // step. This path goes through signed long, while seq696 and seq699 go through
              // unsigned long.
              current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalLTCGUS112NotEx", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LongTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))));
              pos++;
              return true;
            }
          }
          return false;
        }

        /// <summary>
        /// Empty, because this enumerator holds no inner enumerator or other resource.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }

    /// <summary>
    /// Outermost of three stacked filters: seq695 keeps ITR5 elements with ScheduleCG, seq694 keeps
    /// those with Long-Term-112_1_Applicable, and this class keeps those that also have
    /// DateRange/Upto15Of6 at the end of that path.
    /// </summary>
    private class seq693_filter : System.Collections.IEnumerable
    {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq693_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public IEnumerator GetEnumerator()
      {
        return new seq693_filter.Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current;
        private int pos;
        private seq693_filter closure;
        /// <summary>
        /// Enumerator over seq694_filter, the middle layer. It is created on the first MoveNext.
        /// </summary>
        private IEnumerator var2_filter;
        private int state = 1;

        public Enumerator( seq693_filter closure)
        {
          this.closure = closure;
        }
        
        public void Reset()
        {
          state = 0;
          pos = 0;
          return;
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
        /// Same pull-and-test loop as the other filters. It yields each candidate from seq694 whose
        /// path ends in an Upto15Of6 element and stops for good once the middle layer is exhausted.
        /// </summary>
        public bool MoveNext()
        {
          if (state == 1)
          {
            state = 2;
            var2_filter = new MappingMapToExcel_file_5.seq694_filter(closure.var1_filter_elements_qname).GetEnumerator();
          }
          if (state == 2)
          {
            while (var2_filter.MoveNext())
            {
              // At each step it follows only the first match: first ScheduleCG, then first
              // AccruOrRecOfCG, then first Long-Term-112_1_Applicable, then first DateRange, and
              // it checks for any Upto15Of6 under that. An Upto15Of6 under a second DateRange is
              // not seen.
              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Upto15Of6", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term-112_1_Applicable", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))))))
              {
                current = var2_filter.Current;
                pos++;
                return true;
              }
            }
            // Finishing is one-way: the state goes to 0 and the middle-layer enumerator is
            // released.
            state = 0;
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
          }
          return false;
        }

        /// <summary>
        /// Disposing the middle layer's enumerator in turn lets its own Dispose release the
        /// innermost one.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }

    /// <summary>
    /// Middle layer. It enumerates seq695_filter and keeps ITR5 elements whose first ScheduleCG has
    /// a first AccruOrRecOfCG that contains a Long-Term-112_1_Applicable child.
    /// </summary>
    private class seq694_filter : System.Collections.IEnumerable
    {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq694_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public IEnumerator GetEnumerator()
      {
        return new seq694_filter.Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current;
        private int pos;
        private seq694_filter closure;
        private IEnumerator var2_filter;
        private int state = 1;

        public Enumerator( seq694_filter closure)
        {
          this.closure = closure;
        }
        
        public void Reset()
        {
          state = 0;
          pos = 0;
          return;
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
        /// Its only difference from seq693's MoveNext is that the test stops one level higher, at
        /// Long-Term-112_1_Applicable.
        /// </summary>
        public bool MoveNext()
        {
          if (state == 1)
          {
            state = 2;
            var2_filter = new MappingMapToExcel_file_5.seq695_filter(closure.var1_filter_elements_qname).GetEnumerator();
          }
          if (state == 2)
          {
            while (var2_filter.MoveNext())
            {
              // Only the existence of ScheduleCG is guaranteed by the layer below. AccruOrRecOfCG
              // is reached through First without a separate existence check at this layer.
              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term-112_1_Applicable", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
              {
                current = var2_filter.Current;
                pos++;
                return true;
              }
            }
            state = 0;
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
          }
          return false;
        }

        /// <summary>
        /// Releases the seq695 enumerator if the caller stops early.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }

    /// <summary>
    /// Innermost layer of the seq693/seq694 stack. It matches seq691_filter step for step: the
    /// first source item, its ITR5 children, and only those that contain ScheduleCG.
    /// </summary>
    private class seq695_filter : System.Collections.IEnumerable
    {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq695_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public IEnumerator GetEnumerator()
      {
        return new seq695_filter.Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current;
        private int pos;
        private seq695_filter closure;
        private IEnumerator var2_filter_elements_qname;
        private int state = 1;

        public Enumerator( seq695_filter closure)
        {
          this.closure = closure;
        }
        
        public void Reset()
        {
          state = 0;
          pos = 0;
          return;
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
        /// Finds ITR5 children on the first call and then yields those with ScheduleCG one per
        /// call. It returns false once they run out.
        /// </summary>
        public bool MoveNext()
        {
          if (state == 1)
          {
            state = 2;
            // Only the first item of the source is searched, so extra source items have no effect
            // on the output.
            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
          }
          if (state == 2)
          {
            while (var2_filter_elements_qname.MoveNext())
            {
              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
              {
                current = var2_filter_elements_qname.Current;
                pos++;
                return true;
              }
            }
            state = 0;
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
            var2_filter_elements_qname = null;
          }
          return false;
        }

        /// <summary>
        /// Releases the ITR5 child enumerator, which is non-null only between the first MoveNext
        /// and exhaustion.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }

    /// <summary>
    /// Three-item sequence like seq692_seq_. Its third item reads Upto15Of6 along
    /// ScheduleCG/AccruOrRecOfCG/Long-Term-112_1_Applicable/DateRange, the same path that
    /// seq693_filter tests for.
    /// </summary>
    private class seq696_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Types.QName var2_create_qname;
      /// <summary>
      /// The node the five-step path is resolved from.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
      public seq696_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      public IEnumerator GetEnumerator()
      {
        return new seq696_seq_.Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current;
        private int pos;
        private seq696_seq_ closure;
        private int state = 1;

        public Enumerator( seq696_seq_ closure)
        {
          this.closure = closure;
        }
        
        public void Reset()
        {
          state = 0;
          pos = 0;
          return;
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
        /// Yields the given attribute, then a new "n" attribute, then the converted number, and
        /// after that returns false. Position reaches 3 at most.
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
              // The attribute name comes from the QName passed to the constructor, while the value
              // is always the boxed string "n".
              current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
              pos++;
              return true;
             case 3:
              state = 0;
              // Uses the first match at each of the five steps, reads the text, parses it as a
              // decimal, reduces it to an integer, and passes it through unsigned long, decimal
              // and double before formatting it. For a text of 250 each step carries 250.
              current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Upto15Of6", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term-112_1_Applicable", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
              pos++;
              return true;
            }
          }
          return false;
        }

        /// <summary>
        /// Empty, because only the closure's fields are used and nothing needs releasing.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }

    /// <summary>
    /// Outer layer over seq698_filter. It keeps ITR5 elements whose first ScheduleCG/AccruOrRecOfCG
    /// contains Long-Term-112_1_Applicable. Its test is identical to seq694's, and the deeper
    /// DateRange level is not checked here.
    /// </summary>
    private class seq697_filter : System.Collections.IEnumerable
    {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq697_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public IEnumerator GetEnumerator()
      {
        return new seq697_filter.Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current;
        private int pos;
        private seq697_filter closure;
        private IEnumerator var2_filter;
        private int state = 1;

        public Enumerator( seq697_filter closure)
        {
          this.closure = closure;
        }
        
        public void Reset()
        {
          state = 0;
          pos = 0;
          return;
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
        /// Builds the seq698 enumerator on the first call, then returns the next candidate that
        /// passes the Long-Term-112_1_Applicable test, or false once candidates run out.
        /// </summary>
        public bool MoveNext()
        {
          if (state == 1)
          {
            state = 2;
            var2_filter = new MappingMapToExcel_file_5.seq698_filter(closure.var1_filter_elements_qname).GetEnumerator();
          }
          if (state == 2)
          {
            while (var2_filter.MoveNext())
            {
              // First is applied at each level, so only the first ScheduleCG and the first
              // AccruOrRecOfCG within it are examined.
              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term-112_1_Applicable", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
              {
                current = var2_filter.Current;
                pos++;
                return true;
              }
            }
            state = 0;
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
          }
          return false;
        }

        /// <summary>
        /// Releases the seq698 enumerator, which is set only while iteration is under way.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }

    /// <summary>
    /// Innermost filter under seq697. It yields ITR5 children of the source's first item that have
    /// a ScheduleCG child, with the same test as seq691 and seq695.
    /// </summary>
    private class seq698_filter : System.Collections.IEnumerable
    {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq698_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public IEnumerator GetEnumerator()
      {
        return new seq698_filter.Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current;
        private int pos;
        private seq698_filter closure;
        private IEnumerator var2_filter_elements_qname;
        private int state = 1;

        public Enumerator( seq698_filter closure)
        {
          this.closure = closure;
        }
        
        public void Reset()
        {
          state = 0;
          pos = 0;
          return;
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
        /// The first call creates the ITR5 child enumerator, and later calls continue from where
        /// the last accepted child was found.
        /// </summary>
        public bool MoveNext()
        {
          if (state == 1)
          {
            state = 2;
            // The ITR5 children are taken only from the first item of the source sequence.
            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
          }
          if (state == 2)
          {
            while (var2_filter_elements_qname.MoveNext())
            {
              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
              {
                current = var2_filter_elements_qname.Current;
                pos++;
                return true;
              }
            }
            state = 0;
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
            var2_filter_elements_qname = null;
          }
          return false;
        }

        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }

    /// <summary>
    /// Three-item sequence like seq696_seq_, except that the final element read is Up16Of6To15Of9
    /// instead of Upto15Of6 under the same DateRange.
    /// </summary>
    private class seq699_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Types.QName var2_create_qname;
      private Altova.Mapforce.IMFNode var3_current;
      public seq699_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      public IEnumerator GetEnumerator()
      {
        return new seq699_seq_.Enumerator(this);
      }
      /// <summary>
      /// Has no inner enumerator. State alone decides which of the three items comes next.
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current;
        private int pos;
        private seq699_seq_ closure;
        private int state = 1;

        public Enumerator( seq699_seq_ closure)
        {
          this.closure = closure;
        }
        
        public void Reset()
        {
          state = 0;
          pos = 0;
          return;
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
        /// One item per call in a fixed order: the stored attribute, a new "n" attribute, then the
        /// number string. Later calls return false.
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
              current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
              pos++;
              return true;
             case 3:
              state = 0;
              // Follows first matches down
              // ScheduleCG/AccruOrRecOfCG/Long-Term-112_1_Applicable/DateRange/Up16Of6To15Of9,
              // then runs the text through decimal, integer, unsigned long, decimal and double
              // before turning it into a string. A text of 80 stays 80 through each step.
              current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Up16Of6To15Of9", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DateRange", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term-112_1_Applicable", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))))));
              pos++;
              return true;
            }
          }
          return false;
        }

        /// <summary>
        /// Empty, because this enumerator opens nothing that needs closing.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }

    /// <summary>
    /// Outer layer over seq701_filter. It keeps candidates whose first ScheduleCG/AccruOrRecOfCG
    /// contains Long-Term-112_1_Applicable, the same test as seq694 and seq697.
    /// </summary>
    private class seq700_filter : System.Collections.IEnumerable
    {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq700_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public IEnumerator GetEnumerator()
      {
        return new seq700_filter.Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current;
        private int pos;
        private seq700_filter closure;
        private IEnumerator var2_filter;
        private int state = 1;

        public Enumerator( seq700_filter closure)
        {
          this.closure = closure;
        }
        
        public void Reset()
        {
          state = 0;
          pos = 0;
          return;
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
        /// Builds the seq701 enumerator lazily, then keeps pulling until a candidate passes or the
        /// inner sequence ends.
        /// </summary>
        public bool MoveNext()
        {
          if (state == 1)
          {
            state = 2;
            var2_filter = new MappingMapToExcel_file_5.seq701_filter(closure.var1_filter_elements_qname).GetEnumerator();
          }
          if (state == 2)
          {
            while (var2_filter.MoveNext())
            {
              // Tests only the first ScheduleCG and, within it, the first AccruOrRecOfCG.
              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Long-Term-112_1_Applicable", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AccruOrRecOfCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)var2_filter.Current)))))))
              {
                current = var2_filter.Current;
                pos++;
                return true;
              }
            }
            // After exhaustion the inner enumerator is released and nulled, so Dispose at this
            // point has nothing left open.
            state = 0;
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
          }
          return false;
        }

        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }

    private partial class seq701_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Source sequence handed to the enumerators this class creates. Only the first item of it is
      /// ever read by the matching inner filters here.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq701_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      /// <summary>
      /// Returns a new enumerator on each call, so repeated loops over this filter start from the
      /// beginning.
      /// </summary>
      public IEnumerator GetEnumerator()
      {
        return new seq701_filter.Enumerator(this);
      }
    }

  }
}
