/*
 * Lazy sequence stages that walk an XML node down through ITR5, ScheduleVIA and DeductUndChapVIA
 * elements and build output items from one section element below them. The filter stages nest:
 * seq372 over seq373 over seq374 keeps ITR5 nodes that reach Section80LA, seq376 over seq377 over
 * seq378 does the same for Section80P, and seq380 over seq381 over seq382 does it for Section80ID.
 * An outer stage's enumerator creates the inner one on its first MoveNext and pulls from it, so no
 * lookup runs before iteration starts. The seq_ classes turn one node into three items: a given
 * attribute, a new attribute valued "n", and the section's converted text.
 */
using System.Collections;
using Altova.Mapforce;
using Altova.Functions;
using Altova.Types;
using Altova;
using System.Xml.Schema;


//------------------------------------------------------
//                 Mapping functions
//------------------------------------------------------
namespace XmlToDataSet
{
  public partial class MappingMapToExcel_file_5 : TraceProvider
  {
    partial class seq370_filter
    {
      partial class Enumerator
      {
        /// <summary>
        /// Runs in three states. State 1 builds the inner enumeration once, state 2 resumes
        /// scanning where the previous call stopped, and state 3 releases it. State 0 means
        /// finished, so a call after the end just returns false.
        /// </summary>
        public bool MoveNext()
        {
          if (state == 1)
          {
            // Candidates are the ITR5 children of the item Core.First takes from the captured
            // input sequence; no other item of that input is read.
            var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
            state = 2;
          }
          if (state == 2)
          {
            // The same enumerator is continued across calls, so each MoveNext returns the next
            // matching ITR5 node instead of restarting from the first candidate.
            while (var2_filter_elements_qname.MoveNext())
            {
              // A candidate is kept only when Core.Exists reports a ScheduleVIA child. Nodes
              // without one are skipped and do not count toward pos.
              if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current)))
              {
                current = var2_filter_elements_qname.Current;
                // pos counts only returned matches: after the second kept node it reads 2, even if
                // five candidates were scanned to find them.
                ++pos;
                return true;
              }
            }
            // Falls through into state 3 within the same call, so the inner enumerator is released
            // as soon as the candidates run out.
            state = 3;
          }
          if (state == 3)
          {
            state = 0;
            // Clearing the field after disposal stops the finished enumerator from holding on to
            // the element enumeration.
            MFEnumerator.Dispose(var2_filter_elements_qname);
            var2_filter_elements_qname = null;
          }
          return false;
        }
        
        /// <summary>
        /// Releases the inner enumerator held at the time of the call. This covers iteration that
        /// stops early, before state 3 is reached.
        /// </summary>
        public void Dispose()
        {
          MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }
    
    /// <summary>
    /// A fixed three-item sequence built around one node kept by the filters. The constructor only
    /// stores its arguments, and every value is produced lazily by the enumerator.
    /// </summary>
    class seq371_seq_ : IEnumerable
    {
      /// <summary>
      /// Attribute node yielded unchanged as the first item.
      /// </summary>
      IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Qualified name given to the new attribute yielded as the second item.
      /// </summary>
      QName var2_create_qname;
      /// <summary>
      /// Node whose ScheduleVIA, DeductUndChapVIA and Section80JJAA path supplies the text of the
      /// third item.
      /// </summary>
      IMFNode var3_current;
      
      public seq371_seq_( IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      
      /// <summary>
      /// Returns a new Enumerator on each call, so two loops over the same sequence each get all
      /// three items from the start.
      /// </summary>
      public IEnumerator GetEnumerator()
      {
        return new seq371_seq_.Enumerator(this);
      }
      
      class Enumerator : IMFEnumerator
      {
        /// <summary>
        /// Names the next item to produce: 1 is the passed attribute, 2 the new attribute, 3 the
        /// converted text, and 0 means finished.
        /// </summary>
        int state = 1;
        seq371_seq_ closure;
        object current;
        int pos;
        
        public Enumerator(seq371_seq_ closure)
        {
          this.closure = closure;
        }
        
        /// <summary>
        /// Each case sets the following state before it returns, so the next call resumes at the
        /// next item. Once state is 0 the loop body is skipped and false is returned, which gives
        /// at most three true results per enumerator.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                current = (closure.var1_create_attribute_qname);
                ++pos;
                return true;
              case 2:
                state = 3;
                // Creates a fresh attribute on every enumeration, named by the stored QName, with
                // the boxed string "n" as its value.
                current = (Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")));
                ++pos;
                return true;
              case 3:
                state = 0;
                // Takes the first ScheduleVIA, then its first DeductUndChapVIA, then its first
                // Section80JJAA, and reads that node's text. The text passes through decimal,
                // integer, ulong, decimal and double, then is formatted back to a string. For
                // "1500", every step carries 1500, so the item is DoubleToString of 1500.0.
                // Whatever the conversions raise is raised by the third MoveNext call, not by the
                // constructor.
                current = (CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Section80JJAA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))));
                ++pos;
                return true;
            }
          }
          return false;
        }
        
        /// <summary>
        /// After Reset, state is 0, so MoveNext returns false at once. Enumerating again needs a
        /// new enumerator from GetEnumerator.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }
        
        /// <summary>
        /// Number of items returned so far, from 0 up to 3.
        /// </summary>
        public int Position
        {
          get { return pos; }
        }
        
        /// <summary>
        /// The last returned item. It keeps that value after MoveNext returns false.
        /// </summary>
        public object Current
        { 
          get { return current; }
        }
        
        /// <summary>
        /// Nothing to release, because this enumerator opens no inner enumeration.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }
    
    /// <summary>
    /// Outermost Section80LA stage. It keeps nodes from the seq373 stage whose first ScheduleVIA
    /// has a first DeductUndChapVIA containing a Section80LA element.
    /// </summary>
    class seq372_filter : IEnumerable
    {
      /// <summary>
      /// The raw input sequence. It is handed down unchanged to seq373, and only the innermost
      /// stage reads it.
      /// </summary>
      IEnumerable var1_filter_elements_qname;
      
      public seq372_filter( IEnumerable var1_filter_elements_qname )
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public IEnumerator GetEnumerator()
      {
        return new seq372_filter.Enumerator(this);
      }
      
      class Enumerator : IMFEnumerator
      {
        int state = 1;
        seq372_filter closure;
        object current;
        int pos;
        /// <summary>
        /// Enumerator of the seq373 stage. It is created on the first MoveNext and disposed when it
        /// runs out or when Dispose is called.
        /// </summary>
        IEnumerator var2_filter;
        
        public Enumerator(seq372_filter closure)
        {
          this.closure = closure;
        }
        
        /// <summary>
        /// Each call pulls from seq373 until a node passes the test, so a single outer MoveNext can
        /// advance the inner chain through several rejected nodes.
        /// </summary>
        public bool MoveNext()
        {
          if (state == 1)
          {
            // Building the inner chain here rather than in the constructor defers every document
            // lookup until the first MoveNext.
            var2_filter = new seq373_filter(closure.var1_filter_elements_qname).GetEnumerator();
            state = 2;
          }
          if (state == 2)
          {
            while (var2_filter.MoveNext())
            {
              // Repeats the path already tested by the inner stages and adds Section80LA. At each
              // level, only the element Core.First takes is examined.
              if (Core.Exists(Core.FilterElements(Core.CreateQName("Section80LA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current)))))))
              {
                current = var2_filter.Current;
                ++pos;
                return true;
              }
            }
            // Reaching the end of seq373 moves straight to cleanup in the same call.
            state = 3;
          }
          if (state == 3)
          {
            state = 0;
            MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
          }
          return false;
        }
        
        /// <summary>
        /// Leaves the enumerator finished, so later MoveNext calls return false without rebuilding
        /// the seq373 stage.
        /// </summary>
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
        /// Releases the seq373 enumerator if enumeration is abandoned before state 3.
        /// </summary>
        public void Dispose()
        {
          MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }
    
    /// <summary>
    /// Middle stage of the Section80LA chain. It keeps nodes from seq374 that have a
    /// DeductUndChapVIA under their first ScheduleVIA.
    /// </summary>
    class seq373_filter : IEnumerable
    {
      IEnumerable var1_filter_elements_qname;
      
      public seq373_filter( IEnumerable var1_filter_elements_qname )
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public IEnumerator GetEnumerator()
      {
        return new seq373_filter.Enumerator(this);
      }
      
      class Enumerator : IMFEnumerator
      {
        int state = 1;
        seq373_filter closure;
        object current;
        int pos;
        IEnumerator var2_filter;
        
        public Enumerator(seq373_filter closure)
        {
          this.closure = closure;
        }
        
        public bool MoveNext()
        {
          if (state == 1)
          {
            // Wraps the same input in the seq374 stage. Because of this nesting, a node reaching
            // seq372 has passed both the ITR5/ScheduleVIA test and this DeductUndChapVIA test.
            var2_filter = new seq374_filter(closure.var1_filter_elements_qname).GetEnumerator();
            state = 2;
          }
          if (state == 2)
          {
            while (var2_filter.MoveNext())
            {
              // Example: an ITR5 whose ScheduleVIA has no DeductUndChapVIA passes seq374 but is
              // dropped here and never reaches seq372.
              if (Core.Exists(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current)))))
              {
                current = var2_filter.Current;
                // pos counts only the nodes this stage passes, separately from the counts kept by
                // the stages around it.
                ++pos;
                return true;
              }
            }
            state = 3;
          }
          if (state == 3)
          {
            state = 0;
            MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
          }
          return false;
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
        /// Releases the seq374 enumerator when iteration ends early.
        /// </summary>
        public void Dispose()
        {
          MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }
    
    /// <summary>
    /// Innermost stage of the Section80LA chain. It reads the input directly and yields ITR5 nodes
    /// that have a ScheduleVIA child, the same test used by seq370_filter and seq378_filter.
    /// </summary>
    class seq374_filter : IEnumerable
    {
      IEnumerable var1_filter_elements_qname;
      
      public seq374_filter( IEnumerable var1_filter_elements_qname )
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public IEnumerator GetEnumerator()
      {
        return new seq374_filter.Enumerator(this);
      }
      
      class Enumerator : IMFEnumerator
      {
        int state = 1;
        seq374_filter closure;
        object current;
        int pos;
        IEnumerator var2_filter_elements_qname;
        
        public Enumerator(seq374_filter closure)
        {
          this.closure = closure;
        }
        
        public bool MoveNext()
        {
          if (state == 1)
          {
            // Candidates come from the node Core.First takes from the input; the rest of the input
            // sequence is not read.
            var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
            state = 2;
          }
          if (state == 2)
          {
            while (var2_filter_elements_qname.MoveNext())
            {
              // Only the presence of ScheduleVIA is tested here; the deeper elements are checked
              // by the outer stages.
              if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current)))
              {
                current = var2_filter_elements_qname.Current;
                ++pos;
                return true;
              }
            }
            // Running out of ITR5 candidates ends this stage, which in turn ends seq373 and seq372
            // on their next pull.
            state = 3;
          }
          if (state == 3)
          {
            state = 0;
            MFEnumerator.Dispose(var2_filter_elements_qname);
            var2_filter_elements_qname = null;
          }
          return false;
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
        
        public void Dispose()
        {
          MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }
    
    /// <summary>
    /// Same three-item shape as seq371_seq_, but the third item comes from Section80LA instead of
    /// Section80JJAA.
    /// </summary>
    class seq375_seq_ : IEnumerable
    {
      IMFNode var1_create_attribute_qname;
      QName var2_create_qname;
      IMFNode var3_current;
      
      public seq375_seq_( IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      
      public IEnumerator GetEnumerator()
      {
        return new seq375_seq_.Enumerator(this);
      }
      
      class Enumerator : IMFEnumerator
      {
        int state = 1;
        seq375_seq_ closure;
        object current;
        int pos;
        
        public Enumerator(seq375_seq_ closure)
        {
          this.closure = closure;
        }
        
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                // The attribute node is yielded exactly as passed to the constructor.
                current = (closure.var1_create_attribute_qname);
                ++pos;
                return true;
              case 2:
                state = 3;
                // A new attribute is created for each enumeration, so two passes yield two
                // distinct attribute objects with the same name and value "n".
                current = (Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")));
                ++pos;
                return true;
              case 3:
                state = 0;
                // Follows ScheduleVIA, then DeductUndChapVIA, then Section80LA, taking the first
                // match at each level. The text goes through the same decimal, integer, ulong and
                // double round trip; for example, "250" yields DoubleToString of 250.0.
                current = (CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Section80LA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))));
                ++pos;
                return true;
            }
          }
          return false;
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
        /// No inner enumerator is held, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }
    
    /// <summary>
    /// Outer Section80P stage over seq377 and seq378. It is built like seq372 but tests for a
    /// Section80P element.
    /// </summary>
    class seq376_filter : IEnumerable
    {
      IEnumerable var1_filter_elements_qname;
      
      public seq376_filter( IEnumerable var1_filter_elements_qname )
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public IEnumerator GetEnumerator()
      {
        return new seq376_filter.Enumerator(this);
      }
      
      class Enumerator : IMFEnumerator
      {
        int state = 1;
        seq376_filter closure;
        object current;
        int pos;
        IEnumerator var2_filter;
        
        public Enumerator(seq376_filter closure)
        {
          this.closure = closure;
        }
        
        public bool MoveNext()
        {
          if (state == 1)
          {
            // Creates the seq377 stage lazily on the first call, passing along the untouched input
            // sequence.
            var2_filter = new seq377_filter(closure.var1_filter_elements_qname).GetEnumerator();
            state = 2;
          }
          if (state == 2)
          {
            while (var2_filter.MoveNext())
            {
              // A node passes when Section80P exists under the first DeductUndChapVIA of its first
              // ScheduleVIA.
              if (Core.Exists(Core.FilterElements(Core.CreateQName("Section80P", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current)))))))
              {
                current = var2_filter.Current;
                ++pos;
                return true;
              }
            }
            // When seq377 is exhausted, the chain is torn down in this same call.
            state = 3;
          }
          if (state == 3)
          {
            state = 0;
            MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
          }
          return false;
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
        
        public void Dispose()
        {
          MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }
    
    /// <summary>
    /// DeductUndChapVIA stage of the Section80P chain, with the same test as seq373.
    /// </summary>
    class seq377_filter : IEnumerable
    {
      IEnumerable var1_filter_elements_qname;
      
      public seq377_filter( IEnumerable var1_filter_elements_qname )
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public IEnumerator GetEnumerator()
      {
        return new seq377_filter.Enumerator(this);
      }
      
      class Enumerator : IMFEnumerator
      {
        int state = 1;
        seq377_filter closure;
        object current;
        int pos;
        IEnumerator var2_filter;
        
        public Enumerator(seq377_filter closure)
        {
          this.closure = closure;
        }
        
        public bool MoveNext()
        {
          if (state == 1)
          {
            // Nests the ITR5/ScheduleVIA stage inside this one, so the ScheduleVIA test runs
            // before the DeductUndChapVIA test for each candidate.
            var2_filter = new seq378_filter(closure.var1_filter_elements_qname).GetEnumerator();
            state = 2;
          }
          if (state == 2)
          {
            while (var2_filter.MoveNext())
            {
              // Nodes whose first ScheduleVIA has no DeductUndChapVIA are skipped here and never
              // reach seq376.
              if (Core.Exists(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current)))))
              {
                current = var2_filter.Current;
                ++pos;
                return true;
              }
            }
            state = 3;
          }
          if (state == 3)
          {
            state = 0;
            MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
          }
          return false;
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
        
        public void Dispose()
        {
          MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }
    
    /// <summary>
    /// ITR5/ScheduleVIA stage feeding seq377. It reads the captured input directly.
    /// </summary>
    class seq378_filter : IEnumerable
    {
      IEnumerable var1_filter_elements_qname;
      
      public seq378_filter( IEnumerable var1_filter_elements_qname )
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public IEnumerator GetEnumerator()
      {
        return new seq378_filter.Enumerator(this);
      }
      
      class Enumerator : IMFEnumerator
      {
        int state = 1;
        seq378_filter closure;
        object current;
        int pos;
        IEnumerator var2_filter_elements_qname;
        
        public Enumerator(seq378_filter closure)
        {
          this.closure = closure;
        }
        
        public bool MoveNext()
        {
          if (state == 1)
          {
            // The ITR5 children of the node Core.First takes from the input are the only
            // candidates.
            var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
            state = 2;
          }
          if (state == 2)
          {
            while (var2_filter_elements_qname.MoveNext())
            {
              // A candidate survives when it has any ScheduleVIA child.
              if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current)))
              {
                current = var2_filter_elements_qname.Current;
                ++pos;
                return true;
              }
            }
            state = 3;
          }
          if (state == 3)
          {
            state = 0;
            MFEnumerator.Dispose(var2_filter_elements_qname);
            var2_filter_elements_qname = null;
          }
          return false;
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
        
        public void Dispose()
        {
          MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }
    
    /// <summary>
    /// Three items for a node that passed the Section80P chain: the given attribute, a new
    /// attribute valued "n", and the converted Section80P text.
    /// </summary>
    class seq379_seq_ : IEnumerable
    {
      IMFNode var1_create_attribute_qname;
      QName var2_create_qname;
      IMFNode var3_current;
      
      public seq379_seq_( IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      
      public IEnumerator GetEnumerator()
      {
        return new seq379_seq_.Enumerator(this);
      }
      
      class Enumerator : IMFEnumerator
      {
        int state = 1;
        seq379_seq_ closure;
        object current;
        int pos;
        
        public Enumerator(seq379_seq_ closure)
        {
          this.closure = closure;
        }
        
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
                state = 2;
                current = (closure.var1_create_attribute_qname);
                ++pos;
                return true;
              case 2:
                state = 3;
                // Second item: a new attribute named by the stored QName, holding the string "n".
                current = (Core.CreateAttribute(closure.var2_create_qname, Core.Box("n")));
                ++pos;
                return true;
              case 3:
                state = 0;
                // Reads the first Section80P under the first DeductUndChapVIA of the first
                // ScheduleVIA and converts its text through decimal, integer, ulong and double.
                // For example, "75" gives DoubleToString of 75.0.
                current = (CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Section80P", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))));
                ++pos;
                return true;
            }
          }
          return false;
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
        
        public void Dispose()
        {
        }
      }
    }
    
    /// <summary>
    /// Outer Section80ID stage over seq381 and seq382. It keeps nodes whose first ScheduleVIA and
    /// DeductUndChapVIA contain a Section80ID.
    /// </summary>
    class seq380_filter : IEnumerable
    {
      IEnumerable var1_filter_elements_qname;
      
      public seq380_filter( IEnumerable var1_filter_elements_qname )
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public IEnumerator GetEnumerator()
      {
        return new seq380_filter.Enumerator(this);
      }
      
      class Enumerator : IMFEnumerator
      {
        int state = 1;
        seq380_filter closure;
        object current;
        int pos;
        IEnumerator var2_filter;
        
        public Enumerator(seq380_filter closure)
        {
          this.closure = closure;
        }
        
        public bool MoveNext()
        {
          if (state == 1)
          {
            // Creates the seq381 stage on the first call; nothing in the document is read before
            // that.
            var2_filter = new seq381_filter(closure.var1_filter_elements_qname).GetEnumerator();
            state = 2;
          }
          if (state == 2)
          {
            while (var2_filter.MoveNext())
            {
              // Same path test as the other outer stages, with Section80ID as the final element.
              if (Core.Exists(Core.FilterElements(Core.CreateQName("Section80ID", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current)))))))
              {
                current = var2_filter.Current;
                ++pos;
                return true;
              }
            }
            state = 3;
          }
          if (state == 3)
          {
            state = 0;
            MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
          }
          return false;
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
        
        public void Dispose()
        {
          MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }
    
    /// <summary>
    /// DeductUndChapVIA stage of the Section80ID chain, over the seq382 stage.
    /// </summary>
    class seq381_filter : IEnumerable
    {
      IEnumerable var1_filter_elements_qname;
      
      public seq381_filter( IEnumerable var1_filter_elements_qname )
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public IEnumerator GetEnumerator()
      {
        return new seq381_filter.Enumerator(this);
      }
      
      class Enumerator : IMFEnumerator
      {
        int state = 1;
        seq381_filter closure;
        object current;
        int pos;
        IEnumerator var2_filter;
        
        public Enumerator(seq381_filter closure)
        {
          this.closure = closure;
        }
        
        public bool MoveNext()
        {
          if (state == 1)
          {
            // Wraps the input in seq382, whose enumerator provides the candidates tested here.
            var2_filter = new seq382_filter(closure.var1_filter_elements_qname).GetEnumerator();
            state = 2;
          }
          if (state == 2)
          {
            while (var2_filter.MoveNext())
            {
              // Keeps a candidate only when its first ScheduleVIA has a DeductUndChapVIA child.
              if (Core.Exists(Core.FilterElements(Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleVIA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current)))))
              {
                current = var2_filter.Current;
                ++pos;
                return true;
              }
            }
            state = 3;
          }
          if (state == 3)
          {
            state = 0;
            MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
          }
          return false;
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
        
        public void Dispose()
        {
          MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }
    
    partial class seq382_filter : IEnumerable
    {
      /// <summary>
      /// Input sequence stored for the seq382 enumerator; it is not read until enumeration starts.
      /// </summary>
      IEnumerable var1_filter_elements_qname;
      
      public seq382_filter( IEnumerable var1_filter_elements_qname )
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      /// <summary>
      /// Returns a new enumerator on each call, so every pass through seq381 restarts the seq382
      /// stage from the start of its input.
      /// </summary>
      public IEnumerator GetEnumerator()
      {
        return new seq382_filter.Enumerator(this);
      }
    }
    
  }
}
