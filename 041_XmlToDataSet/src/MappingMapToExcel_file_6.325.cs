/*
 * Builds part of an XML output tree from ITR6 input data, using lazy enumerator classes that each
 * run a small integer state machine. The filter classes chain into one another. The innermost
 * takes the first input item and keeps its ITR6 children that have a ScheduleVIA child, and each
 * outer filter narrows those further by checking for deeper elements under ScheduleVIA. The
 * sequence classes emit fixed lists of attributes, elements and text, and use further sequences as
 * element content. Each enumerator starts in state 1, yields or finishes in later states, and
 * treats state 0 as exhausted.
 */
namespace XmlToDataSet
{
  #pragma warning disable 1591 // disable warnings for missing xml comments
  public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
  {
    private partial class seq3650_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Each call builds a new Enumerator bound to this instance, so every enumeration starts
      /// again at state 1 and rebuilds the inner filter chain from the captured input.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq3650_filter.Enumerator(this);
      }
      /// <summary>
      /// Yields, in input order, the nodes from the seq3651_filter chain that pass a path test. The
      /// test looks at the first ScheduleVIA child, then that element's first DeductUndChapVIA
      /// child, which must have at least one Section80ID child. Nodes that fail are skipped, not
      /// yielded.
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        /// <summary>
        /// current holds the last yielded node and pos counts the yields. Position is therefore 1
        /// after the first successful MoveNext, and stays 0 if nothing matches.
        /// </summary>
        private object current; private int pos;
        private seq3650_filter closure;
        public Enumerator(seq3650_filter closure)
        { this.closure = closure; }
        /// <summary>
        /// Reset sets state to 0, not 1, so a reset enumerator reports no further items. To
        /// enumerate again, call GetEnumerator for a fresh one.
        /// </summary>
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public new object Current { get { return current; } }
        /// <summary>
        /// Inner enumerator over the seq3651_filter output. It is created in state 1 and set to
        /// null once it is released in state 3 or by Dispose.
        /// </summary>
        private System.Collections.IEnumerator var2_filter;
        /// <summary>
        /// Starting at 1 makes the first MoveNext run the setup step.
        /// </summary>
        private int state = 1;
        public bool MoveNext()
        {
          // The outer loop lets a setup state fall straight through to the next state within the
          // same MoveNext call, because state 1 breaks instead of returning. States that yield
          // return true and leave state pointing at where to resume.
          while (state != 0) switch (state)
          {
            case 1:
              state = 2;
              // The inner chain is built only on the first MoveNext, so constructing the filter or
              // its enumerator reads no XML.
              var2_filter = new seq3651_filter(closure.var1_filter_elements_qname).GetEnumerator();
              break;
            case 2:
              // state stays 2 between calls, so each MoveNext resumes the inner enumerator just
              // after the previous match instead of restarting it.
              while (var2_filter.MoveNext())
              {
                // Only the first ScheduleVIA and the first DeductUndChapVIA under it are examined.
                // If a Section80ID sits under a second ScheduleVIA or a second DeductUndChapVIA,
                // the node does not match. Exists is true when at least one Section80ID element is
                // found.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80ID","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))))
                {
                  current = var2_filter.Current;
                  pos++;
                  return true;
                }
              }
              // Reached once the inner enumerator runs out. Moving to state 3 lets the loop
              // release that enumerator before reporting the end.
              state = 3;
              break;
            case 3:
              state = 0;
              // Once state is 0, later MoveNext calls return false at once and never touch the
              // released enumerator.
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
              return false;
          }
          return false;
        }
        /// <summary>
        /// Releases the inner enumerator when a caller stops before the end. After state 3 has run,
        /// the field is already null.
        /// </summary>
        public void Dispose()
        {
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
        }
      }
    }


    /// <summary>
    /// Middle stage of the Section80ID chain: keeps nodes from seq3652_filter whose first
    /// ScheduleVIA child has a DeductUndChapVIA child. It stores the input sequence so that each
    /// enumerator can rebuild the chain below it.
    /// </summary>
    private class seq3651_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Input sequence, passed unchanged down to seq3652_filter, which uses only its first item.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq3651_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq3651_filter.Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current; private int pos;
        private seq3651_filter closure;
        public Enumerator(seq3651_filter closure)
        { this.closure = closure; }
        /// <summary>
        /// As in the other enumerators here, state 0 ends the sequence, so a reset enumerator
        /// yields nothing more.
        /// </summary>
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public new object Current { get { return current; } }
        private System.Collections.IEnumerator var2_filter;
        private int state = 1;
        public bool MoveNext()
        {
          while (state != 0) switch (state)
          {
            case 1:
              state = 2;
              // Setup step. The loop then falls through into state 2 during the same call.
              var2_filter = new seq3652_filter(closure.var1_filter_elements_qname).GetEnumerator();
              break;
            case 2:
              while (var2_filter.MoveNext())
              {
                // The first ScheduleVIA is the one checked, so this stage looks at the same
                // ScheduleVIA that the outer seq3650_filter test examines.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))
                {
                  current = var2_filter.Current;
                  pos++;
                  return true;
                }
              }
              state = 3;
              break;
            case 3:
              state = 0;
              // The inner enumerator is released before the end is reported. Later calls see state
              // 0 and return false.
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
              return false;
          }
          return false;
        }
        /// <summary>
        /// Releases the inner enumerator when a caller stops early.
        /// </summary>
        public void Dispose()
        {
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
        }
      }
    }


    /// <summary>
    /// Innermost filter of the Section80ID chain. It starts from the first item of the input
    /// sequence and keeps that item's ITR6 child elements that have at least one ScheduleVIA child.
    /// </summary>
    private class seq3652_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Sequence whose first item must be a node, because it is cast to IMFNode in state 1.
      /// </summary>
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq3652_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq3652_filter.Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current; private int pos;
        private seq3652_filter closure;
        public Enumerator(seq3652_filter closure)
        { this.closure = closure; }
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public new object Current { get { return current; } }
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private int state = 1;
        public bool MoveNext()
        {
          while (state != 0) switch (state)
          {
            case 1:
              state = 2;
              // Only the first item of the input is used; later items are ignored. ITR6 is matched
              // in its own namespace, while ScheduleVIA and the deeper names share a different
              // namespace.
              var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
              break;
            case 2:
              while (var2_filter_elements_qname.MoveNext())
              {
                // An ITR6 element is kept only if it has a ScheduleVIA child. Elements without one
                // are skipped, and the loop moves on to the next sibling.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                {
                  current = var2_filter_elements_qname.Current;
                  pos++;
                  return true;
                }
              }
              state = 3;
              break;
            case 3:
              state = 0;
              // Releases the child enumerator and ends the sequence.
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
              return false;
          }
          return false;
        }
        /// <summary>
        /// Releases the child enumerator when enumeration stops early.
        /// </summary>
        public void Dispose()
        {
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
        }
      }
    }


    /// <summary>
    /// Yields exactly three items in a fixed order. First comes a ready-made attribute node, then a
    /// new attribute whose value is the text "n", then the Section80ID value as the text of a whole
    /// number. All inputs are fixed when the sequence is constructed.
    /// </summary>
    private class seq3653_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Attribute node yielded as is, in first place.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Name given to the attribute created in state 2.
      /// </summary>
      private Altova.Types.QName var2_create_qname;
      /// <summary>
      /// Node under which the first ScheduleVIA, then first DeductUndChapVIA, then first
      /// Section80ID path supplies the number yielded in state 3.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
      public seq3653_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq3653_seq_.Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current; private int pos;
        private seq3653_seq_ closure;
        public Enumerator(seq3653_seq_ closure)
        { this.closure = closure; }
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public new object Current { get { return current; } }
        private int state = 1;
        public bool MoveNext()
        {
          // States 1 to 3 each yield once and advance. State 3 sets state to 0, so a fourth call
          // returns false.
          while (state != 0) switch (state)
          {
            case 1:
              state = 2;
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            case 2:
              state = 3;
              // This attribute is created anew each time this state runs, so two enumerations make
              // two separate attribute nodes with the same name and value.
              current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box("n"));
              pos++;
              return true;
            case 3:
              state = 0;
              // Takes the text of the first Section80ID under the first DeductUndChapVIA under the
              // first ScheduleVIA. It parses that text as a decimal, makes it an integer, routes
              // it through an unsigned long and back to decimal, then converts it to double and to
              // text, so the result is a whole number. For example, the text 1500 stays 1500 at
              // every step and is emitted as the text of 1500.
              current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80ID","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))))))))));
              pos++;
              return true;
          }
          return false;
        }
        /// <summary>
        /// Nothing to release, since this sequence opens no inner enumerator.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }


    /// <summary>
    /// Outer filter of a second chain. It keeps nodes from seq3655_filter whose first ScheduleVIA
    /// child's first DeductUndChapVIA child has a TotalChapVIADeductions child. It follows the same
    /// protocol as seq3650_filter but tests a different leaf element.
    /// </summary>
    private class seq3654_filter : System.Collections.IEnumerable
    {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq3654_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq3654_filter.Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current; private int pos;
        private seq3654_filter closure;
        public Enumerator(seq3654_filter closure)
        { this.closure = closure; }
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public new object Current { get { return current; } }
        private System.Collections.IEnumerator var2_filter;
        private int state = 1;
        public bool MoveNext()
        {
          while (state != 0) switch (state)
          {
            case 1:
              state = 2;
              // Builds the seq3655_filter chain on the first MoveNext. The loop then falls through
              // to state 2.
              var2_filter = new seq3655_filter(closure.var1_filter_elements_qname).GetEnumerator();
              break;
            case 2:
              while (var2_filter.MoveNext())
              {
                // The result depends only on the first ScheduleVIA and the first DeductUndChapVIA
                // under it. At least one TotalChapVIADeductions element there makes the node
                // match.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalChapVIADeductions","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))))
                {
                  current = var2_filter.Current;
                  pos++;
                  return true;
                }
              }
              state = 3;
              break;
            case 3:
              state = 0;
              // Releases the inner enumerator. After this the sequence stays at its end.
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
              return false;
          }
          return false;
        }
        public void Dispose()
        {
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
        }
      }
    }


    /// <summary>
    /// Matches seq3651_filter but draws from seq3656_filter, so the TotalChapVIADeductions chain
    /// runs on enumerators separate from those of the Section80ID chain.
    /// </summary>
    private class seq3655_filter : System.Collections.IEnumerable
    {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq3655_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq3655_filter.Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current; private int pos;
        private seq3655_filter closure;
        public Enumerator(seq3655_filter closure)
        { this.closure = closure; }
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public new object Current { get { return current; } }
        private System.Collections.IEnumerator var2_filter;
        private int state = 1;
        public bool MoveNext()
        {
          while (state != 0) switch (state)
          {
            case 1:
              state = 2;
              // Setup step for the chain below, run once per enumeration.
              var2_filter = new seq3656_filter(closure.var1_filter_elements_qname).GetEnumerator();
              break;
            case 2:
              while (var2_filter.MoveNext())
              {
                // Keeps only nodes whose first ScheduleVIA child has at least one DeductUndChapVIA
                // child.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current)))))
                {
                  current = var2_filter.Current;
                  pos++;
                  return true;
                }
              }
              state = 3;
              break;
            case 3:
              state = 0;
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
              return false;
          }
          return false;
        }
        public void Dispose()
        {
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
        }
      }
    }


    /// <summary>
    /// Applies the same test as seq3652_filter: the ITR6 children of the first input item that have
    /// a ScheduleVIA child.
    /// </summary>
    private class seq3656_filter : System.Collections.IEnumerable
    {
      private System.Collections.IEnumerable var1_filter_elements_qname;
      public seq3656_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq3656_filter.Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current; private int pos;
        private seq3656_filter closure;
        public Enumerator(seq3656_filter closure)
        { this.closure = closure; }
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public new object Current { get { return current; } }
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private int state = 1;
        public bool MoveNext()
        {
          while (state != 0) switch (state)
          {
            case 1:
              state = 2;
              // Only the first input item is used, and it must be a node for the cast to succeed.
              var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR6","http://incometaxindiaefiling.gov.in/ITR6"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
              break;
            case 2:
              while (var2_filter_elements_qname.MoveNext())
              {
                // ITR6 elements without a ScheduleVIA child are skipped.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))
                {
                  current = var2_filter_elements_qname.Current;
                  pos++;
                  return true;
                }
              }
              state = 3;
              break;
            case 3:
              state = 0;
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
              return false;
          }
          return false;
        }
        public void Dispose()
        {
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
        }
      }
    }


    /// <summary>
    /// Same three-item shape as seq3653_seq_: a given attribute, an attribute with value "n", then
    /// a whole-number string. Here the number comes from TotalChapVIADeductions instead of
    /// Section80ID.
    /// </summary>
    private class seq3657_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Types.QName var2_create_qname;
      private Altova.Mapforce.IMFNode var3_current;
      public seq3657_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq3657_seq_.Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current; private int pos;
        private seq3657_seq_ closure;
        public Enumerator(seq3657_seq_ closure)
        { this.closure = closure; }
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public new object Current { get { return current; } }
        private int state = 1;
        public bool MoveNext()
        {
          while (state != 0) switch (state)
          {
            case 1:
              state = 2;
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            case 2:
              state = 3;
              // A new attribute node is made each time this state runs.
              current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,Altova.Functions.Core.Box("n"));
              pos++;
              return true;
            case 3:
              state = 0;
              // Uses the same conversion chain as in seq3653_seq_, read from the first
              // TotalChapVIADeductions element under the first DeductUndChapVIA under the first
              // ScheduleVIA. For example, the text 250000 is emitted as the text of 250000.
              current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotalChapVIADeductions","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleVIA","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current)))))))))))));
              pos++;
              return true;
          }
          return false;
        }
        public void Dispose()
        {
        }
      }
    }


    /// <summary>
    /// Yields one attribute with value "STTR", followed by two elements that share the name
    /// var2_create_qname. The first element holds the six fixed entries built by seq3659_seq_. The
    /// second holds whatever seq3666_join produces from the input sequence
    /// var11_filter_elements_qname.
    /// </summary>
    private class seq3658_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Name of the attribute that carries the value "STTR".
      /// </summary>
      private Altova.Types.QName var1_create_qname;
      /// <summary>
      /// Name used for both elements this sequence yields.
      /// </summary>
      private Altova.Types.QName var2_create_qname;
      /// <summary>
      /// Name passed inward for the inner elements of both yielded elements.
      /// </summary>
      private Altova.Types.QName var3_create_qname;
      /// <summary>
      /// var4 to var10 are ready-made attribute nodes passed through to the inner sequences.
      /// </summary>
      private Altova.Mapforce.IMFNode var4_create_attribute_qname;
      private Altova.Mapforce.IMFNode var5_create_attribute_qname;
      private Altova.Mapforce.IMFNode var6_create_attribute_qname;
      private Altova.Mapforce.IMFNode var7_create_attribute_qname;
      private Altova.Mapforce.IMFNode var8_create_attribute_qname;
      private Altova.Mapforce.IMFNode var9_create_attribute_qname;
      private Altova.Mapforce.IMFNode var10_create_attribute_qname;
      /// <summary>
      /// Input sequence handed only to seq3666_join.
      /// </summary>
      private System.Collections.IEnumerable var11_filter_elements_qname;
      public seq3658_seq_(Altova.Types.QName var1_create_qname, Altova.Types.QName var2_create_qname, Altova.Types.QName var3_create_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, System.Collections.IEnumerable var11_filter_elements_qname)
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
        this.var11_filter_elements_qname = var11_filter_elements_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq3658_seq_.Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current; private int pos;
        private seq3658_seq_ closure;
        public Enumerator(seq3658_seq_ closure)
        { this.closure = closure; }
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public new object Current { get { return current; } }
        private int state = 1;
        public bool MoveNext()
        {
          while (state != 0) switch (state)
          {
            case 1:
              state = 2;
              // Yielded first so that it comes before both elements.
              current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname,Altova.Functions.Core.Box("STTR"));
              pos++;
              return true;
            case 2:
              state = 3;
              // The content of this element is a seq3659_seq_ built from fields var3 to var10, in
              // field order.
              current = Altova.Functions.Core.CreateElement(closure.var2_create_qname,new seq3659_seq_(closure.var3_create_qname,closure.var4_create_attribute_qname,closure.var5_create_attribute_qname,closure.var6_create_attribute_qname,closure.var7_create_attribute_qname,closure.var8_create_attribute_qname,closure.var9_create_attribute_qname,closure.var10_create_attribute_qname));
              pos++;
              return true;
            case 3:
              state = 0;
              // The join receives var5 ahead of var4, which is the reverse of their order in the
              // seq3659_seq_ call above. If either constructor's parameter order changes, this
              // argument order must be kept in step with it.
              current = Altova.Functions.Core.CreateElement(closure.var2_create_qname,new seq3666_join(closure.var11_filter_elements_qname,closure.var3_create_qname,closure.var5_create_attribute_qname,closure.var4_create_attribute_qname,closure.var6_create_attribute_qname,closure.var7_create_attribute_qname,closure.var8_create_attribute_qname,closure.var9_create_attribute_qname,closure.var10_create_attribute_qname));
              pos++;
              return true;
          }
          return false;
        }
        /// <summary>
        /// Nothing to release, since this sequence holds no inner enumerator.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }


    /// <summary>
    /// Yields six elements, all named var1_create_qname. Each element's content pairs the shared
    /// attribute var2 with one of var3 to var8, built through seq3660_seq_ to seq3665_seq_ in that
    /// order.
    /// </summary>
    private class seq3659_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Name used for all six elements.
      /// </summary>
      private Altova.Types.QName var1_create_qname;
      /// <summary>
      /// Attribute node shared by all six elements and passed first to each inner sequence.
      /// </summary>
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      private Altova.Mapforce.IMFNode var3_create_attribute_qname;
      private Altova.Mapforce.IMFNode var4_create_attribute_qname;
      private Altova.Mapforce.IMFNode var5_create_attribute_qname;
      private Altova.Mapforce.IMFNode var6_create_attribute_qname;
      private Altova.Mapforce.IMFNode var7_create_attribute_qname;
      private Altova.Mapforce.IMFNode var8_create_attribute_qname;
      public seq3659_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname)
      {
        this.var1_create_qname = var1_create_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_create_attribute_qname = var3_create_attribute_qname;
        this.var4_create_attribute_qname = var4_create_attribute_qname;
        this.var5_create_attribute_qname = var5_create_attribute_qname;
        this.var6_create_attribute_qname = var6_create_attribute_qname;
        this.var7_create_attribute_qname = var7_create_attribute_qname;
        this.var8_create_attribute_qname = var8_create_attribute_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq3659_seq_.Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current; private int pos;
        private seq3659_seq_ closure;
        public Enumerator(seq3659_seq_ closure)
        { this.closure = closure; }
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public new object Current { get { return current; } }
        private int state = 1;
        public bool MoveNext()
        {
          // States 1 to 6 run in order, yielding one element per call. State 6 sets state to 0, so
          // a seventh call returns false.
          while (state != 0) switch (state)
          {
            case 1:
              state = 2;
              // First element: the shared attribute together with var3, with content from
              // seq3660_seq_.
              current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq3660_seq_(closure.var2_create_attribute_qname,closure.var3_create_attribute_qname));
              pos++;
              return true;
            case 2:
              state = 3;
              current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq3661_seq_(closure.var2_create_attribute_qname,closure.var4_create_attribute_qname));
              pos++;
              return true;
            case 3:
              state = 4;
              current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq3662_seq_(closure.var2_create_attribute_qname,closure.var5_create_attribute_qname));
              pos++;
              return true;
            case 4:
              state = 5;
              current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq3663_seq_(closure.var2_create_attribute_qname,closure.var6_create_attribute_qname));
              pos++;
              return true;
            case 5:
              state = 6;
              current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq3664_seq_(closure.var2_create_attribute_qname,closure.var7_create_attribute_qname));
              pos++;
              return true;
            case 6:
              state = 0;
              // Last element: the shared attribute together with var8, with content from
              // seq3665_seq_.
              current = Altova.Functions.Core.CreateElement(closure.var1_create_qname,new seq3665_seq_(closure.var2_create_attribute_qname,closure.var8_create_attribute_qname));
              pos++;
              return true;
          }
          return false;
        }
        public void Dispose()
        {
        }
      }
    }


    /// <summary>
    /// Content for the first element built by seq3659_seq_: two attribute nodes, followed by the
    /// fixed text "STTNonSpecBus".
    /// </summary>
    private class seq3660_seq_ : System.Collections.IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      public seq3660_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
      }
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new seq3660_seq_.Enumerator(this);
      }
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        private object current; private int pos;
        private seq3660_seq_ closure;
        public Enumerator(seq3660_seq_ closure)
        { this.closure = closure; }
        public void Reset() { state = 0; pos = 0; }
        public int Position { get { return pos; } }
        public new object Current { get { return current; } }
        private int state = 1;
        public bool MoveNext()
        {
          // Yields three items in a fixed order, one per call. The fourth call finds state 0 and
          // returns false.
          while (state != 0) switch (state)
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
              // This plain string is yielded after both attribute nodes, so it follows them in the
              // element content.
              current = "STTNonSpecBus";
              pos++;
              return true;
          }
          return false;
        }
        public void Dispose()
        {
        }
      }
    }
  }
  #pragma warning restore 1591
}
