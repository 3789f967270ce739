/*
 * Builds pieces of mapping output lazily, as nested IEnumerable classes whose enumerators are
 * hand-written state machines driven by an integer state field. The *_filter classes take the
 * first node of an input sequence, walk its ITR2 child elements and yield only those where the
 * first PartA_GEN1, then its first FilingStatus, has a given child (NoticeNo, NoticeDate,
 * ReceiptNo or OrigRetFiledDate). The *_seq_ classes hold prebuilt attribute nodes or a QName plus
 * a context node, yield them in a fixed order, and end with one string read from a child path of
 * that context node; two of them turn a date into a number first. Nothing is looked up until
 * MoveNext runs, so any failure in a lookup or a date parse happens in the MoveNext call that
 * computes that item. Each GetEnumerator call gives its own state and position, while the owning
 * object's fields are shared and only read.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Altova.Mapforce;
using Altova.Types;
using Altova.Functions;
using Altova;
using Functions = Altova.Functions;

namespace XmlToDataSet
{
  public partial class MappingMapToExcel_file_2 : TraceProvider
  {
    private partial class seq104_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Walks the ITR2 children of the first node in closure.var1_filter_elements_qname and yields
      /// those whose first PartA_GEN1, then first FilingStatus, contains a NoticeNo element. The
      /// state field lets MoveNext resume mid-loop: 1 means not started, 2 means a child enumerator
      /// is open, 3 means it has run out and must be released, 0 means finished.
      /// </summary>
      private class Enumerator : IMFEnumerator
      {
        /// <summary>
        /// Only stores the owning sequence; no input is read until the first MoveNext.
        /// </summary>
        public Enumerator(seq104_filter closure)
        {
          this.closure = closure;
        }

        /// <summary>Get current position</summary>
        public int Position
        {
          // Counts the items yielded so far: 0 before the first successful MoveNext, 1 after it,
          // and so on. Rejected children are not counted.
          get { return pos; }
        }

        /// <summary>Get current item</summary>
        public object Current
        {
          // Holds the last yielded ITR2 element. It is not cleared when enumeration ends, so after
          // MoveNext returns false it still holds the last match, or null if nothing matched.
          get { return current; }
        }

        /// <summary>Get next item in sequence</summary>
        /// <returns>True if there exists more items in sequence</returns>
        public bool MoveNext()
        {
          // Dispatches on state so that one call can resume where the previous call returned; once
          // state is 0 the loop body is skipped and MoveNext returns false.
          while (state != 0)
          {
            switch(state)
            {
             // State 1 falls out of the switch into the setup code below it; states 2 and 3 jump
             // straight back into the scan loop or the cleanup.
             case 1: break; // initial
             case 2: goto label2;
             case 3: goto label3;

             default:
              continue;
            }
            // State is set to 2 before the child enumerator is created, so a later call jumps to
            // label2 and reuses that enumerator instead of building a new one.
            state = 2;
            // Only the first item of the input sequence is used, and its ITR2 child elements are
            // the candidates. Example: if that node has three ITR2 children, at most three items
            // can be yielded.
            var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
            label2: 
            while (true)
            {
              state = 2;
              // When the candidates run out, state 3 sends this call to the cleanup at label3.
              if (!var2_filter_elements_qname.MoveNext())
              {
                state = 3;
                goto label3;
              }
              // A candidate passes only if the first PartA_GEN1 child's first FilingStatus child
              // has at least one NoticeNo child; later PartA_GEN1 or FilingStatus siblings are not
              // examined. A failing candidate loops back for the next child without returning.
              if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("NoticeNo", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))))) break;
              state = 2;
            }
              // Example: with children A (no NoticeNo), B (has one) and C (none), the first call
              // skips A and yields B with pos 1; the next call resumes at label2, rejects C,
              // reaches label3 and returns false.
              current = var2_filter_elements_qname.Current;
            pos++;
            // Returns with state still 2 and the child enumerator open, which lets the next call
            // continue from the following sibling.
            return true;
            label3: 
            state = 0;
            // The child enumerator is released as soon as the scan completes. The field is then
            // nulled, so a later Dispose hands null to MFEnumerator.Dispose rather than the
            // enumerator that was already released.
            MFEnumerator.Dispose(var2_filter_elements_qname);
            var2_filter_elements_qname = null;
            return false;
          }
          // Reached when a call starts with state 0, after the scan has finished.
          return false;
        }

        /// <summary>Reset sequence to initial position</summary>
        public void Reset()
        {
          // Clears pos along with state; current keeps its last value.
          state = 0;
          pos = 0;
        }

        /// <summary>Dispose any resources allocated by enumerator</summary>
        public void Dispose()
        {
          //Free all variables in scope of for-each.
          MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }


        private object current;
        private int pos;
        private seq104_filter closure;
        /// <summary>
        /// The open ITR2 child enumerator. It lives across MoveNext calls while state is 2, and is
        /// null before setup and after cleanup.
        /// </summary>
        private System.Collections.IEnumerator var2_filter_elements_qname;
        /// <summary>
        /// Starts at 1 so that the first MoveNext runs the setup branch.
        /// </summary>
        private int state = 1;
      }
    }

    /// <summary>
    /// Yields three items in order: the first stored attribute node, the second stored attribute
    /// node, then the text of NoticeNo under the first PartA_GEN1 and the first FilingStatus of
    /// var3_current. Each GetEnumerator call returns a new enumerator with its own state, so the
    /// sequence can be walked more than once and repeats the lookup each time.
    /// </summary>
    private class seq105_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Stores the nodes only; the NoticeNo lookup happens in the third MoveNext.
      /// </summary>
      public seq105_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : IMFEnumerator
      {
        public Enumerator(seq105_seq_ closure)
        {
          this.closure = closure;
        }

        /// <summary>Get current position</summary>
        public int Position
        {
          get { return pos; }
        }

        /// <summary>Get current item</summary>
        public object Current
        {
          get { return current; }
        }

        /// <summary>Get next item in sequence</summary>
        /// <returns>True if there exists more items in sequence</returns>
        public bool MoveNext()
        {
          // Each case sets the next state before it returns, so successive calls step through 1, 2
          // and 3. State 0 after the third item makes the fourth call return false, with pos left
          // at 3.
          while (state != 0)
          {
            switch(state)
            {
             case 1:
              state = 2;
              // The stored nodes are yielded as given, with no checks.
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
              // Takes the first match at each of the three levels and turns that element into a
              // string with CoreTypes.NodeToString. Any failure in the lookup happens in this
              // third call, after two items have already been yielded.
              current = CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("NoticeNo", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
              pos++;
              return true;

            }
          }
          // Reached when a call starts with state 0, after the third item.
          return false;
        }

        /// <summary>Reset sequence to initial position</summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        /// <summary>Dispose any resources allocated by enumerator</summary>
        public void Dispose()
        {
        }

        private object current;
        private int pos;
        private seq105_seq_ closure;
        private int state = 1;
      }

      /// <summary>
      /// These two nodes are yielded first, in this order.
      /// </summary>
      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;
      /// <summary>
      /// The context element under which PartA_GEN1 is looked up.
      /// </summary>
      private IMFNode var3_current;
    }

    /// <summary>
    /// Follows the same steps as seq104_filter, but tests for a NoticeDate element under the first
    /// PartA_GEN1 and its first FilingStatus.
    /// </summary>
    private class seq106_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Keeps the input sequence rather than an enumerator over it, so each new Enumerator takes
      /// First of it again on its own first MoveNext.
      /// </summary>
      public seq106_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : IMFEnumerator
      {
        /// <summary>
        /// Stores the owning seq106_filter; state starts at 1 and pos at 0.
        /// </summary>
        public Enumerator(seq106_filter closure)
        {
          this.closure = closure;
        }

        /// <summary>Get current position</summary>
        public int Position
        {
          get { return pos; }
        }

        /// <summary>Get current item</summary>
        public object Current
        {
          get { return current; }
        }

        /// <summary>Get next item in sequence</summary>
        /// <returns>True if there exists more items in sequence</returns>
        public bool MoveNext()
        {
          // Resumes by state: 1 runs the setup, 2 re-enters the scan, 3 runs the cleanup, and 0
          // skips straight to returning false.
          while (state != 0)
          {
            switch(state)
            {
             case 1: break; // initial
             case 2: goto label2;
             case 3: goto label3;

             default:
              continue;
            }
            // Set before the enumerator exists so that every later call resumes at label2.
            state = 2;
            // Candidates are the ITR2 children of the input's first item; other items of the input
            // are ignored.
            var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
            label2: 
            while (true)
            {
              state = 2;
              if (!var2_filter_elements_qname.MoveNext())
              {
                // Running out of candidates leads to label3, which releases the enumerator and
                // ends the sequence.
                state = 3;
                goto label3;
              }
              // Only the presence of NoticeDate is checked here. Its text is not parsed, so a
              // NoticeDate whose text does not parse as a date still passes this filter.
              if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("NoticeDate", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))))) break;
              state = 2;
            }
              // The matching ITR2 element itself is yielded, not the NoticeDate node.
              current = var2_filter_elements_qname.Current;
            pos++;
            // State stays 2, so the next call picks up with the following ITR2 sibling.
            return true;
            label3: 
            state = 0;
            // Releases the child enumerator at the normal end of the scan and nulls the field, so
            // Dispose afterwards passes null.
            MFEnumerator.Dispose(var2_filter_elements_qname);
            var2_filter_elements_qname = null;
            return false;
          }
          // Reached when a call starts with state 0.
          return false;
        }

        /// <summary>Reset sequence to initial position</summary>
        public void Reset()
        {
          // Leaves current unchanged and resets the counter to 0.
          state = 0;
          pos = 0;
        }

        /// <summary>Dispose any resources allocated by enumerator</summary>
        public void Dispose()
        {
          //Free all variables in scope of for-each.
          MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }


        private object current;
        private int pos;
        private seq106_filter closure;
        /// <summary>
        /// Valid only while state is 2; null otherwise.
        /// </summary>
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private int state = 1;
      }

      /// <summary>
      /// The sequence whose first item is the parent of the ITR2 candidates.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
    }

    /// <summary>
    /// Yields four items: the stored attribute node, a new attribute named by var2_create_qname
    /// with value n, a new attribute f with value d, and then the NoticeDate text turned into a
    /// number string. Unlike seq105_seq_, the second attribute is built here from a QName rather
    /// than passed in.
    /// </summary>
    private class seq107_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// var2_create_qname is only a name; the attribute for it is created each time the second
      /// item is produced.
      /// </summary>
      public seq107_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : IMFEnumerator
      {
        public Enumerator(seq107_seq_ closure)
        {
          this.closure = closure;
        }

        /// <summary>Get current position</summary>
        public int Position
        {
          get { return pos; }
        }

        /// <summary>Get current item</summary>
        public object Current
        {
          get { return current; }
        }

        /// <summary>Get next item in sequence</summary>
        /// <returns>True if there exists more items in sequence</returns>
        public bool MoveNext()
        {
          // Steps through states 1 to 4. State 0 after the fourth item makes the fifth call return
          // false, leaving pos at 4.
          while (state != 0)
          {
            switch(state)
            {
             case 1:
              state = 2;
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
             case 2:
              state = 3;
              // Built when this state runs, from the QName given to the constructor and the boxed
              // string n.
              current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
              pos++;
              return true;
             case 3:
              state = 4;
              // Attribute f with value d is fixed here and does not depend on any input.
              current = Functions.Core.CreateAttribute(Functions.Core.CreateQName("f", ""), Functions.Core.Box("d"));
              pos++;
              return true;
             case 4:
              state = 0;
              // Converts in four steps: the first NoticeDate text under the first PartA_GEN1 and
              // first FilingStatus, CoreTypes.ParseDate on that text, Functions.Xlsx.DateToXLSX to
              // get a double, and CoreTypes.DoubleToString back to text. A parse failure therefore
              // happens in this fourth call, after three items have been yielded.
              current = CoreTypes.DoubleToString(Functions.Xlsx.DateToXLSX(CoreTypes.ParseDate(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("NoticeDate", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
              pos++;
              return true;

            }
          }
          // Reached when a call starts with state 0, after the fourth item.
          return false;
        }

        /// <summary>Reset sequence to initial position</summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        /// <summary>Dispose any resources allocated by enumerator</summary>
        public void Dispose()
        {
        }

        private object current;
        private int pos;
        private seq107_seq_ closure;
        private int state = 1;
      }

      /// <summary>
      /// Yielded first, before the two created attributes.
      /// </summary>
      private IMFNode var1_create_attribute_qname;
      /// <summary>
      /// The name for the attribute built in the second step.
      /// </summary>
      private QName var2_create_qname;
      /// <summary>
      /// The context element under which the NoticeDate path is looked up.
      /// </summary>
      private IMFNode var3_current;
    }

    /// <summary>
    /// Yields the two stored attribute nodes, then the ReturnType text under the first PartA_GEN1
    /// and first FilingStatus of var3_current, three items in all. No filter among these classes
    /// tests for ReturnType.
    /// </summary>
    private class seq108_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Stores the inputs; nothing is read from var3_current yet.
      /// </summary>
      public seq108_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : IMFEnumerator
      {
        public Enumerator(seq108_seq_ closure)
        {
          this.closure = closure;
        }

        /// <summary>Get current position</summary>
        public int Position
        {
          get { return pos; }
        }

        /// <summary>Get current item</summary>
        public object Current
        {
          get { return current; }
        }

        /// <summary>Get next item in sequence</summary>
        /// <returns>True if there exists more items in sequence</returns>
        public bool MoveNext()
        {
          // Moves through states 1, 2 and 3, then to 0; pos ends at 3.
          while (state != 0)
          {
            switch(state)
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
              // ReturnType is yielded as plain text with no date conversion, using the first match
              // at each level.
              current = CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ReturnType", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
              pos++;
              return true;

            }
          }
          // Reached when a call starts with state 0.
          return false;
        }

        /// <summary>Reset sequence to initial position</summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        /// <summary>Dispose any resources allocated by enumerator</summary>
        public void Dispose()
        {
        }

        private object current;
        private int pos;
        private seq108_seq_ closure;
        private int state = 1;
      }

      /// <summary>
      /// The first of the two nodes yielded before the ReturnType text.
      /// </summary>
      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;
      /// <summary>
      /// The context element under which the ReturnType path is looked up.
      /// </summary>
      private IMFNode var3_current;
    }

    /// <summary>
    /// Filters ITR2 children in the same way as seq104_filter, keeping those whose first PartA_GEN1
    /// has a first FilingStatus with a ReceiptNo child.
    /// </summary>
    private class seq109_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Stores the input sequence; its first item is taken in each enumerator's first MoveNext.
      /// </summary>
      public seq109_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : IMFEnumerator
      {
        public Enumerator(seq109_filter closure)
        {
          this.closure = closure;
        }

        /// <summary>Get current position</summary>
        public int Position
        {
          get { return pos; }
        }

        /// <summary>Get current item</summary>
        public object Current
        {
          get { return current; }
        }

        /// <summary>Get next item in sequence</summary>
        /// <returns>True if there exists more items in sequence</returns>
        public bool MoveNext()
        {
          // The switch lets one call resume the scan where the previous call returned.
          while (state != 0)
          {
            switch(state)
            {
             case 1: break; // initial
             case 2: goto label2;
             case 3: goto label3;

             default:
              continue;
            }
            // Marks the scan as open before the child enumerator is built.
            state = 2;
            // Only the first node of the input is searched for ITR2 children.
            var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
            label2: 
            while (true)
            {
              state = 2;
              if (!var2_filter_elements_qname.MoveNext())
              {
                // No candidates are left, so the cleanup at label3 runs next.
                state = 3;
                goto label3;
              }
              // Requires at least one ReceiptNo under the first FilingStatus of the first
              // PartA_GEN1; the value of ReceiptNo is not examined.
              if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("ReceiptNo", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))))) break;
              state = 2;
            }
              // Yields the ITR2 element and returns with state 2, so the scan continues from the
              // next sibling on the next call.
              current = var2_filter_elements_qname.Current;
            pos++;
            return true;
            label3: 
            state = 0;
            // Releases and nulls the child enumerator when the scan ends normally.
            MFEnumerator.Dispose(var2_filter_elements_qname);
            var2_filter_elements_qname = null;
            return false;
          }
          return false;
        }

        /// <summary>Reset sequence to initial position</summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        /// <summary>Dispose any resources allocated by enumerator</summary>
        public void Dispose()
        {
          //Free all variables in scope of for-each.
          MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }


        private object current;
        private int pos;
        private seq109_filter closure;
        /// <summary>
        /// Holds the scan's position among the ITR2 children between calls.
        /// </summary>
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private int state = 1;
      }

      /// <summary>
      /// The sequence whose first item is searched for ITR2 children.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
    }

    /// <summary>
    /// Yields the two stored attribute nodes and then the ReceiptNo text under the first PartA_GEN1
    /// and first FilingStatus of var3_current. This is the same path whose existence seq109_filter
    /// tests.
    /// </summary>
    private class seq110_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Stores the inputs only; the ReceiptNo lookup waits for the third MoveNext.
      /// </summary>
      public seq110_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : IMFEnumerator
      {
        public Enumerator(seq110_seq_ closure)
        {
          this.closure = closure;
        }

        /// <summary>Get current position</summary>
        public int Position
        {
          get { return pos; }
        }

        /// <summary>Get current item</summary>
        public object Current
        {
          get { return current; }
        }

        /// <summary>Get next item in sequence</summary>
        /// <returns>True if there exists more items in sequence</returns>
        public bool MoveNext()
        {
          // Three items are produced over calls with state 1, 2 and 3; state 0 then ends the
          // sequence.
          while (state != 0)
          {
            switch(state)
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
              // The ReceiptNo element is turned into text with CoreTypes.NodeToString and yielded
              // as the third item, with pos becoming 3.
              current = CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("ReceiptNo", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
              pos++;
              return true;

            }
          }
          return false;
        }

        /// <summary>Reset sequence to initial position</summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        /// <summary>Dispose any resources allocated by enumerator</summary>
        public void Dispose()
        {
        }

        private object current;
        private int pos;
        private seq110_seq_ closure;
        private int state = 1;
      }

      /// <summary>
      /// The first node yielded.
      /// </summary>
      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;
      /// <summary>
      /// The context element for the ReceiptNo lookup.
      /// </summary>
      private IMFNode var3_current;
    }

    /// <summary>
    /// Filters ITR2 children as the other filter classes do, keeping those whose first PartA_GEN1
    /// has a first FilingStatus with an OrigRetFiledDate child.
    /// </summary>
    private class seq111_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Keeps the input sequence itself; each enumerator reads its first item on its own first
      /// MoveNext.
      /// </summary>
      public seq111_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : IMFEnumerator
      {
        public Enumerator(seq111_filter closure)
        {
          this.closure = closure;
        }

        /// <summary>Get current position</summary>
        public int Position
        {
          get { return pos; }
        }

        /// <summary>Get current item</summary>
        public object Current
        {
          get { return current; }
        }

        /// <summary>Get next item in sequence</summary>
        /// <returns>True if there exists more items in sequence</returns>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch(state)
            {
             case 1: break; // initial
             case 2: goto label2;
             case 3: goto label3;

             default:
              continue;
            }
            // Set to 2 ahead of building the child enumerator so that later calls jump to label2.
            state = 2;
            // Candidates are the ITR2 children of the input's first node.
            var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName("ITR2", "http://incometaxindiaefiling.gov.in/ITR2"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
            label2: 
            while (true)
            {
              state = 2;
              if (!var2_filter_elements_qname.MoveNext())
              {
                state = 3;
                goto label3;
              }
              // Tests only that OrigRetFiledDate exists; whether its text parses as a date is not
              // checked here.
              if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName("OrigRetFiledDate", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current))))))) break;
              state = 2;
            }
              // The passing ITR2 element is yielded, and state stays 2 for the next call.
              current = var2_filter_elements_qname.Current;
            pos++;
            return true;
            label3: 
            state = 0;
            // Releases and nulls the child enumerator once the ITR2 children are used up.
            MFEnumerator.Dispose(var2_filter_elements_qname);
            var2_filter_elements_qname = null;
            return false;
          }
          return false;
        }

        /// <summary>Reset sequence to initial position</summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        /// <summary>Dispose any resources allocated by enumerator</summary>
        public void Dispose()
        {
          //Free all variables in scope of for-each.
          MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }


        private object current;
        private int pos;
        private seq111_filter closure;
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private int state = 1;
      }

      /// <summary>
      /// The sequence whose first node holds the ITR2 children.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
    }

    /// <summary>
    /// Yields four items like seq107_seq_: the stored attribute node, a new attribute named by
    /// var2_create_qname with value n, attribute f with value d, and the OrigRetFiledDate text
    /// converted to a number string.
    /// </summary>
    private class seq112_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Only stores the inputs; the two new attributes and the date value are built during
      /// enumeration.
      /// </summary>
      public seq112_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : IMFEnumerator
      {
        public Enumerator(seq112_seq_ closure)
        {
          this.closure = closure;
        }

        /// <summary>Get current position</summary>
        public int Position
        {
          get { return pos; }
        }

        /// <summary>Get current item</summary>
        public object Current
        {
          get { return current; }
        }

        /// <summary>Get next item in sequence</summary>
        /// <returns>True if there exists more items in sequence</returns>
        public bool MoveNext()
        {
          // States run 1, 2, 3, 4 and then 0, so four items are yielded and pos ends at 4.
          while (state != 0)
          {
            switch(state)
            {
             case 1:
              state = 2;
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
             case 2:
              state = 3;
              // Created from the stored QName each time the second item is produced.
              current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box("n"));
              pos++;
              return true;
             case 3:
              state = 4;
              // A fixed attribute f with value d, independent of the input.
              current = Functions.Core.CreateAttribute(Functions.Core.CreateQName("f", ""), Functions.Core.Box("d"));
              pos++;
              return true;
             case 4:
              state = 0;
              // Reads the first OrigRetFiledDate text under the first PartA_GEN1 and first
              // FilingStatus, parses it with CoreTypes.ParseDate, converts it with
              // Functions.Xlsx.DateToXLSX and formats the double with CoreTypes.DoubleToString. A
              // bad date fails here, in the fourth call.
              current = CoreTypes.DoubleToString(Functions.Xlsx.DateToXLSX(CoreTypes.ParseDate(CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("OrigRetFiledDate", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))));
              pos++;
              return true;

            }
          }
          return false;
        }

        /// <summary>Reset sequence to initial position</summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        /// <summary>Dispose any resources allocated by enumerator</summary>
        public void Dispose()
        {
        }

        private object current;
        private int pos;
        private seq112_seq_ closure;
        private int state = 1;
      }

      /// <summary>
      /// Yielded first, ahead of the two created attributes.
      /// </summary>
      private IMFNode var1_create_attribute_qname;
      /// <summary>
      /// The name given to the attribute created in the second step.
      /// </summary>
      private QName var2_create_qname;
      private IMFNode var3_current;
    }

    /// <summary>
    /// Yields the two stored attribute nodes and then the TaxStatus text under the first PartA_GEN1
    /// and first FilingStatus of var3_current, three items in all.
    /// </summary>
    private class seq113_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Stores the inputs; the TaxStatus lookup happens in the third MoveNext.
      /// </summary>
      public seq113_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : IMFEnumerator
      {
        public Enumerator(seq113_seq_ closure)
        {
          this.closure = closure;
        }

        /// <summary>Get current position</summary>
        public int Position
        {
          get { return pos; }
        }

        /// <summary>Get current item</summary>
        public object Current
        {
          get { return current; }
        }

        /// <summary>Get next item in sequence</summary>
        /// <returns>True if there exists more items in sequence</returns>
        public bool MoveNext()
        {
          // After the third item, state 0 makes later calls return false.
          while (state != 0)
          {
            switch(state)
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
              // Uses the first TaxStatus, FilingStatus and PartA_GEN1 found and returns its text
              // as the third item.
              current = CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("TaxStatus", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("FilingStatus", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("PartA_GEN1", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))));
              pos++;
              return true;

            }
          }
          return false;
        }

        /// <summary>Reset sequence to initial position</summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        /// <summary>Dispose any resources allocated by enumerator</summary>
        public void Dispose()
        {
        }

        private object current;
        private int pos;
        private seq113_seq_ closure;
        private int state = 1;
      }

      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;
      /// <summary>
      /// The context element under which PartA_GEN1 is looked up.
      /// </summary>
      private IMFNode var3_current;
    }

    /// <summary>
    /// Yields the two stored attribute nodes and then the text of the first Place inside the first
    /// Verification child of var3_current. This path has two levels rather than the three-level
    /// PartA_GEN1 and FilingStatus path used by the other classes.
    /// </summary>
    private class seq114_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Stores the inputs without reading them.
      /// </summary>
      public seq114_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : IMFEnumerator
      {
        public Enumerator(seq114_seq_ closure)
        {
          this.closure = closure;
        }

        /// <summary>Get current position</summary>
        public int Position
        {
          get { return pos; }
        }

        /// <summary>Get current item</summary>
        public object Current
        {
          get { return current; }
        }

        /// <summary>Get next item in sequence</summary>
        /// <returns>True if there exists more items in sequence</returns>
        public bool MoveNext()
        {
          // Steps 1, 2 and 3 produce the items; state 0 then ends the sequence with pos at 3.
          while (state != 0)
          {
            switch(state)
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
              // Only the first Verification child is searched, and only its first Place is read.
              current = CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Place", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName("Verification", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))));
              pos++;
              return true;

            }
          }
          return false;
        }

        /// <summary>Reset sequence to initial position</summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        /// <summary>Dispose any resources allocated by enumerator</summary>
        public void Dispose()
        {
        }

        private object current;
        private int pos;
        private seq114_seq_ closure;
        private int state = 1;
      }

      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;
      /// <summary>
      /// The element whose Verification child holds Place.
      /// </summary>
      private IMFNode var3_current;
    }

    private partial class seq115_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Has the same field layout as seq107_seq_ and seq112_seq_: a prebuilt attribute, a QName
      /// for an attribute to be created, and the context node.
      /// </summary>
      public seq115_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private partial class Enumerator : IMFEnumerator
      {
        /// <summary>
        /// Stores the owning seq115_seq_; state starts at 1 and pos at 0 for every new enumerator.
        /// </summary>
        public Enumerator(seq115_seq_ closure)
        {
          this.closure = closure;
        }

        /// <summary>Get current position</summary>
        public int Position
        {
          // The number of items yielded so far by this enumerator.
          get { return pos; }
        }

        /// <summary>Get current item</summary>
        public object Current
        {
          // The item produced by the most recent successful MoveNext.
          get { return current; }
        }

        /// <summary>Reset sequence to initial position</summary>
        public void Reset()
        {
          // Resets the counter to 0 and leaves current as it was.
          state = 0;
          pos = 0;
        }

        private object current;
        private int pos;
        private seq115_seq_ closure;
        /// <summary>
        /// Starts at 1, the state for the first item.
        /// </summary>
        private int state = 1;
      }

      /// <summary>
      /// The prebuilt attribute node held for the enumerator.
      /// </summary>
      private IMFNode var1_create_attribute_qname;
      /// <summary>
      /// The name for an attribute to be created during enumeration.
      /// </summary>
      private QName var2_create_qname;
      /// <summary>
      /// The context node held for the enumerator.
      /// </summary>
      private IMFNode var3_current;
    }
  }
}
