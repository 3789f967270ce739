/*
 * Lazily picks out and reshapes nodes of an XML tree using small enumerable classes. Each class
 * stores its inputs and hands out a fresh state-machine enumerator. Filters are stacked: seq890,
 * seq894, seq897 and seq900 walk the ITR5 children of their input's first item and keep those with
 * a ScheduleCYLA child. seq889, seq893, seq896 and seq899 wrap them and keep items whose first
 * ScheduleCYLA holds STCG, or LTCG for seq899. seq892 adds a deeper test over seq893, and seq891,
 * seq895 and seq898 each yield three fixed values for one node.
 */
namespace XmlToDataSet
{
  using System.Linq;
  using System.Collections.Generic;
  using System.Xml;
  using System.Xml.Xsl;
  using System.Xml.Schema;
  using System.Xml.XPath;

  using Altova;
  using Altova.Mapforce;
  using Core = Altova.Functions.Core;
  using Funcs = Altova.Functions.Core;

  public partial class MappingMapToExcel_file_5 : TraceProvider
  {
    private partial class seq889_filter : System.Collections.IEnumerable
    {
      private partial class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        /// <summary>
        /// Yields nodes from seq890 whose first ScheduleCYLA child has at least one STCG child.
        /// State 1 opens the inner enumerator, state 2 pulls and tests candidates, state 3 releases
        /// it and ends. State 0 means finished, so any later call returns false at once.
        /// </summary>
        public bool MoveNext()
        {
        
          // Each break below leaves only the switch, not this loop, so control returns here and
          // runs whatever state was just set. That is how one call can pass from state 1 to state
          // 2, or skip several rejected items, before returning.
          while (this.state != 0)
          {
            switch (this.state)
            {
            // Runs once per enumerator, on the first MoveNext, so creating or getting the
            // enumerator reads no input.
            case 1:
              state = 2;
              // The input sequence is handed straight to seq890, which does the ITR5 and
              // ScheduleCYLA step; this level only adds the STCG test.
              this.var2_filter = new seq890_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
              break;
            
            case 2:
              // The inner sequence is exhausted; state 3 on the next loop pass releases it and
              // reports the end.
              if (!this.var2_filter.MoveNext())
              {
                state = 3;
                break;
              }
              // A rejected candidate leaves state at 2, so the loop tests the next inner item in
              // the same call. For example, with inner items A, B, C where only C has ScheduleCYLA
              // then STCG, one MoveNext skips A and B and yields C. Only the first ScheduleCYLA
              // child is examined, so STCG under a later ScheduleCYLA is not seen.
              if (!Core.Exists(Funcs.FilterElements(Funcs.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Funcs.FilterElements(Funcs.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)this.var2_filter.Current))))) break;

              // The accepted node is yielded unchanged, not copied or rebuilt.
              current = this.var2_filter.Current;
              // pos counts yielded items, so after the first accepted node Position reads 1.
              pos++;
              return true;
            
            case 3:
              state = 0;
              // Releasing and clearing the inner enumerator here leaves Dispose nothing live to
              // release after a full run.
              Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
              this.var2_filter = null;
              return false;

            // Reached only for state values other than 1, 2 and 3; state 0 never enters the loop.
            default: return false;
            }
          }
        
          // Reached when MoveNext is called again after state has become 0.
          return false;
        }

        /// <summary>
        /// Covers a caller that stops before the end: it releases the inner enumerator that state 3
        /// would otherwise have released.
        /// </summary>
        public void Dispose() { 
          Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
          this.var2_filter = null;
        }
      }

    }


    private class seq890_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Only stores the input sequence; nothing is read until an enumerator's first MoveNext.
      /// </summary>
      public seq890_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      /// <summary>
      /// Each call makes a new enumerator sharing this object's stored input, so separate walks
      /// over the same sequence keep their own state and position.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      /// <summary>
      /// State 1 opens the ITR5 child sequence, state 2 yields matching children, state 3 releases
      /// it and stops, state 0 is done.
      /// </summary>
      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(MappingMapToExcel_file_5.seq890_filter closure)
        {
          this.closure = closure;
        }

        public void Reset() { this.state = 0; this.pos = 0; }
        /// <summary>
        /// Count of items yielded so far; 0 before the first successful MoveNext.
        /// </summary>
        public int Position { get { return this.pos; } }
        /// <summary>
        /// Keeps the last yielded node; state 3 does not clear it, so it still holds that node
        /// after MoveNext returns false.
        /// </summary>
        public object Current { get { return this.current; } }

        public bool MoveNext()
        {
        
          while (this.state != 0)
          {
            switch (this.state)
            {
            case 1:
              state = 2;
              // Only the first item of the input is used, so further items in the stored sequence
              // are ignored; the ITR5 children of that one node are then walked in order.
              this.var2_filter_elements_qname = Funcs.FilterElements(Funcs.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
              break;
            
            case 2:
              if (!this.var2_filter_elements_qname.MoveNext())
              {
                state = 3;
                break;
              }
              // Children with no ScheduleCYLA child are skipped within the same call by looping
              // back in state 2.
              if (!Core.Exists(Funcs.FilterElements(Funcs.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)this.var2_filter_elements_qname.Current))) break;

              current = this.var2_filter_elements_qname.Current;
              pos++;
              return true;
            
            case 3:
              state = 0;
              // The child enumerator is released as soon as it runs dry, not only in Dispose.
              Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
              this.var2_filter_elements_qname = null;
              return false;

            default: return false;
            }
          }
        
          return false;
        }

        /// <summary>
        /// Matters when enumeration stops early; after a full run the field is already null.
        /// </summary>
        public void Dispose() { 
          Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
          this.var2_filter_elements_qname = null;
        }

        private MappingMapToExcel_file_5.seq890_filter closure;
        /// <summary>
        /// Open enumerator over the ITR5 children; null before state 1 runs and after state 3.
        /// </summary>
        private System.Collections.IEnumerator var2_filter_elements_qname;
        /// <summary>
        /// Starting at 1 makes the first MoveNext open the child sequence.
        /// </summary>
        private int state = 1;
        private object current;
        private int pos;
      }

      private System.Collections.IEnumerable var1_filter_elements_qname;
    }


    private class seq891_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// The three arguments are kept as given; var3_current is not read until the third value is
      /// requested.
      /// </summary>
      public seq891_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }

      /// <summary>
      /// A fresh enumerator per call, so every walk yields all three values again from the start.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(MappingMapToExcel_file_5.seq891_seq_ closure)
        {
          this.closure = closure;
        }

        public void Reset() { this.state = 0; this.pos = 0; }
        public int Position { get { return this.pos; } }
        public object Current { get { return this.current; } }

        /// <summary>
        /// Each call yields the next of three values: state 1 the stored attribute node, state 2 a
        /// new attribute, state 3 a number rendered as a string. The fourth call finds state 0 and
        /// returns false, so the sequence always has exactly three items.
        /// </summary>
        public bool MoveNext()
        {
        
          while (this.state != 0)
          {
            switch (this.state)
            {
            case 1:
              state = 2;
              // The attribute node given to the constructor is passed through as it is.
              current = this.closure.var1_create_attribute_qname;
              pos++;
              return true;
            
            case 2:
              state = 3;
              // The attribute takes its name from the constructor's QName and its value from the
              // boxed string "n".
              current = Core.CreateAttribute(this.closure.var2_create_qname, Core.Box("n"));
              pos++;
              return true;
            
            case 3:
              state = 0;
              // Follows the first ScheduleCYLA, then its first STCG, IncCYLA and BusLossSetoff,
              // and reads that node's text. The text is parsed as a decimal and passed through
              // integer, unsigned long and double conversions before turning back into a string,
              // so the third value is a string, not a node. For text 2500 every step carries 2500
              // until the final string conversion.
              current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Funcs.FilterElements(Funcs.CreateQName("BusLossSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Funcs.FilterElements(Funcs.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Funcs.FilterElements(Funcs.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Funcs.FilterElements(Funcs.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
              pos++;
              return true;
            
            default: return false;
            }
          }
        
          return false;
        }

        /// <summary>
        /// Nothing to release: this enumerator opens no inner sequence.
        /// </summary>
        public void Dispose() { 
        }

        private MappingMapToExcel_file_5.seq891_seq_ closure;
        /// <summary>
        /// Values 1, 2 and 3 select the three outputs; 0 follows the third.
        /// </summary>
        private int state = 1;
        private object current;
        private int pos;
      }

      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Types.QName var2_create_qname;
      private Altova.Mapforce.IMFNode var3_current;
    }


    private class seq892_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Stores the input unread; the chain seq893 then seq894 is built only when an enumerator
      /// starts.
      /// </summary>
      public seq892_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(MappingMapToExcel_file_5.seq892_filter closure)
        {
          this.closure = closure;
        }

        public void Reset() { this.state = 0; this.pos = 0; }
        public int Position { get { return this.pos; } }
        public object Current { get { return this.current; } }

        /// <summary>
        /// Yields nodes from seq893 whose first ScheduleCYLA, first STCG and first IncCYLA lead to
        /// at least one OthSrcLossNoRaceHorseSetoff child. Uses the same 1, 2, 3, 0 state cycle as
        /// the other filters.
        /// </summary>
        public bool MoveNext()
        {
        
          while (this.state != 0)
          {
            switch (this.state)
            {
            case 1:
              state = 2;
              // seq893 already requires ScheduleCYLA with an STCG child, so the new part of the
              // test here is the IncCYLA and OthSrcLossNoRaceHorseSetoff levels.
              this.var2_filter = new seq893_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
              break;
            
            case 2:
              if (!this.var2_filter.MoveNext())
              {
                state = 3;
                break;
              }
              // Every step takes only the first matching child; a second IncCYLA holding the
              // wanted element is never examined. A failing node loops back to state 2 for the
              // next candidate.
              if (!Core.Exists(Funcs.FilterElements(Funcs.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Funcs.FilterElements(Funcs.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Funcs.FilterElements(Funcs.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Funcs.FilterElements(Funcs.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)this.var2_filter.Current))))))))) break;

              current = this.var2_filter.Current;
              pos++;
              return true;
            
            case 3:
              state = 0;
              // The seq893 enumerator is released here once it runs dry; it in turn releases its
              // own seq894 enumerator on its own end.
              Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
              this.var2_filter = null;
              return false;

            default: return false;
            }
          }
        
          return false;
        }

        public void Dispose() { 
          // Releases the seq893 enumerator when a caller stops before the end.
          Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
          this.var2_filter = null;
        }

        private MappingMapToExcel_file_5.seq892_filter closure;
        /// <summary>
        /// Enumerator over seq893's output; null before the first MoveNext and after the end.
        /// </summary>
        private System.Collections.IEnumerator var2_filter;
        private int state = 1;
        private object current;
        private int pos;
      }

      private System.Collections.IEnumerable var1_filter_elements_qname;
    }


    private class seq893_filter : System.Collections.IEnumerable
    {
      public seq893_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        // Input kept unread; it is passed unchanged to seq894 when enumeration starts.
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(MappingMapToExcel_file_5.seq893_filter closure)
        {
          this.closure = closure;
        }

        public void Reset() { this.state = 0; this.pos = 0; }
        public int Position { get { return this.pos; } }
        public object Current { get { return this.current; } }

        /// <summary>
        /// Yields nodes from seq894 whose first ScheduleCYLA child has an STCG child; the same test
        /// seq889 applies to seq890.
        /// </summary>
        public bool MoveNext()
        {
        
          while (this.state != 0)
          {
            switch (this.state)
            {
            case 1:
              state = 2;
              // seq894 supplies ITR5 children that already have a ScheduleCYLA; this level adds
              // the STCG test and in turn feeds seq892.
              this.var2_filter = new seq894_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
              break;
            
            case 2:
              if (!this.var2_filter.MoveNext())
              {
                state = 3;
                break;
              }
              // Rejected nodes send control back to state 2 for the next candidate from seq894 in
              // the same call.
              if (!Core.Exists(Funcs.FilterElements(Funcs.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Funcs.FilterElements(Funcs.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)this.var2_filter.Current))))) break;

              current = this.var2_filter.Current;
              pos++;
              return true;
            
            case 3:
              state = 0;
              // Ending here also makes seq894's enumerator reach its own end state before being
              // released.
              Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
              this.var2_filter = null;
              return false;

            default: return false;
            }
          }
        
          return false;
        }

        public void Dispose() { 
          // Early-stop path: releases the seq894 enumerator that state 3 would release at the
          // normal end.
          Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
          this.var2_filter = null;
        }

        private MappingMapToExcel_file_5.seq893_filter closure;
        private System.Collections.IEnumerator var2_filter;
        private int state = 1;
        private object current;
        private int pos;
      }

      private System.Collections.IEnumerable var1_filter_elements_qname;
    }


    private class seq894_filter : System.Collections.IEnumerable
    {
      public seq894_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(MappingMapToExcel_file_5.seq894_filter closure)
        {
          this.closure = closure;
        }

        public void Reset() { this.state = 0; this.pos = 0; }
        public int Position { get { return this.pos; } }
        public object Current { get { return this.current; } }

        /// <summary>
        /// Walks the ITR5 children of the first input item and keeps those having at least one
        /// ScheduleCYLA child.
        /// </summary>
        public bool MoveNext()
        {
        
          while (this.state != 0)
          {
            switch (this.state)
            {
            case 1:
              state = 2;
              // Only the first input item is read; an input with several items still yields
              // children of the first one alone.
              this.var2_filter_elements_qname = Funcs.FilterElements(Funcs.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
              break;
            
            case 2:
              if (!this.var2_filter_elements_qname.MoveNext())
              {
                state = 3;
                break;
              }
              // Children lacking ScheduleCYLA are skipped within the same call.
              if (!Core.Exists(Funcs.FilterElements(Funcs.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)this.var2_filter_elements_qname.Current))) break;

              current = this.var2_filter_elements_qname.Current;
              pos++;
              return true;
            
            case 3:
              state = 0;
              // Released as soon as the children run out, with the field cleared.
              Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
              this.var2_filter_elements_qname = null;
              return false;

            default: return false;
            }
          }
        
          return false;
        }

        public void Dispose() { 
          // Releases the child enumerator if the caller stops early.
          Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
          this.var2_filter_elements_qname = null;
        }

        private MappingMapToExcel_file_5.seq894_filter closure;
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private int state = 1;
        private object current;
        private int pos;
      }

      private System.Collections.IEnumerable var1_filter_elements_qname;
    }


    private class seq895_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// The three values are stored unread; var3_current is walked only when the third item is
      /// requested.
      /// </summary>
      public seq895_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(MappingMapToExcel_file_5.seq895_seq_ closure)
        {
          this.closure = closure;
        }

        public void Reset() { this.state = 0; this.pos = 0; }
        public int Position { get { return this.pos; } }
        public object Current { get { return this.current; } }

        /// <summary>
        /// Same three-step output as seq891: the given attribute node, a new attribute with value
        /// "n", then a number string. The fourth call returns false.
        /// </summary>
        public bool MoveNext()
        {
        
          while (this.state != 0)
          {
            switch (this.state)
            {
            case 1:
              state = 2;
              current = this.closure.var1_create_attribute_qname;
              pos++;
              return true;
            
            case 2:
              state = 3;
              // Name from the constructor's QName, value the boxed string "n".
              current = Core.CreateAttribute(this.closure.var2_create_qname, Core.Box("n"));
              pos++;
              return true;
            
            case 3:
              state = 0;
              // Path is first ScheduleCYLA, STCG, IncCYLA, then OthSrcLossNoRaceHorseSetoff; only
              // the last element differs from seq891. The text is parsed as a decimal and passed
              // through integer, unsigned long and double conversions before becoming a string
              // again.
              current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Funcs.FilterElements(Funcs.CreateQName("OthSrcLossNoRaceHorseSetoff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Funcs.FilterElements(Funcs.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Funcs.FilterElements(Funcs.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Funcs.FilterElements(Funcs.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
              pos++;
              return true;
            
            default: return false;
            }
          }
        
          return false;
        }

        /// <summary>
        /// No inner sequence is opened, so there is nothing to release.
        /// </summary>
        public void Dispose() { 
        }

        private MappingMapToExcel_file_5.seq895_seq_ closure;
        private int state = 1;
        private object current;
        private int pos;
      }

      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Types.QName var2_create_qname;
      private Altova.Mapforce.IMFNode var3_current;
    }


    private class seq896_filter : System.Collections.IEnumerable
    {
      public seq896_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(MappingMapToExcel_file_5.seq896_filter closure)
        {
          this.closure = closure;
        }

        public void Reset() { this.state = 0; this.pos = 0; }
        public int Position { get { return this.pos; } }
        public object Current { get { return this.current; } }

        /// <summary>
        /// Yields nodes from seq897 whose first ScheduleCYLA child has an STCG child.
        /// </summary>
        public bool MoveNext()
        {
        
          while (this.state != 0)
          {
            switch (this.state)
            {
            case 1:
              state = 2;
              // Opens seq897 over the stored input on the first call only.
              this.var2_filter = new seq897_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
              break;
            
            case 2:
              if (!this.var2_filter.MoveNext())
              {
                state = 3;
                break;
              }
              // Rejected nodes loop back to state 2 and the next candidate is tested in the same
              // call.
              if (!Core.Exists(Funcs.FilterElements(Funcs.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Funcs.FilterElements(Funcs.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)this.var2_filter.Current))))) break;

              current = this.var2_filter.Current;
              pos++;
              return true;
            
            case 3:
              state = 0;
              // The seq897 enumerator is released once exhausted, before false is returned.
              Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
              this.var2_filter = null;
              return false;

            default: return false;
            }
          }
        
          return false;
        }

        public void Dispose() { 
          // Handles a stop before the end by releasing the seq897 enumerator.
          Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
          this.var2_filter = null;
        }

        private MappingMapToExcel_file_5.seq896_filter closure;
        private System.Collections.IEnumerator var2_filter;
        private int state = 1;
        private object current;
        private int pos;
      }

      private System.Collections.IEnumerable var1_filter_elements_qname;
    }


    private class seq897_filter : System.Collections.IEnumerable
    {
      public seq897_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(MappingMapToExcel_file_5.seq897_filter closure)
        {
          this.closure = closure;
        }

        public void Reset() { this.state = 0; this.pos = 0; }
        public int Position { get { return this.pos; } }
        public object Current { get { return this.current; } }

        /// <summary>
        /// Walks the ITR5 children of the first input item and keeps those with a ScheduleCYLA
        /// child.
        /// </summary>
        public bool MoveNext()
        {
        
          while (this.state != 0)
          {
            switch (this.state)
            {
            case 1:
              state = 2;
              // Any input items after the first are not read.
              this.var2_filter_elements_qname = Funcs.FilterElements(Funcs.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
              break;
            
            case 2:
              if (!this.var2_filter_elements_qname.MoveNext())
              {
                state = 3;
                break;
              }
              // Children without ScheduleCYLA are skipped without returning to the caller.
              if (!Core.Exists(Funcs.FilterElements(Funcs.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)this.var2_filter_elements_qname.Current))) break;

              current = this.var2_filter_elements_qname.Current;
              pos++;
              return true;
            
            case 3:
              state = 0;
              // The child enumerator is released at the natural end as well as in Dispose.
              Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
              this.var2_filter_elements_qname = null;
              return false;

            default: return false;
            }
          }
        
          return false;
        }

        public void Dispose() { 
          Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
          this.var2_filter_elements_qname = null;
        }

        private MappingMapToExcel_file_5.seq897_filter closure;
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private int state = 1;
        private object current;
        private int pos;
      }

      private System.Collections.IEnumerable var1_filter_elements_qname;
    }


    private class seq898_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// The three values are stored unread until enumeration reaches them.
      /// </summary>
      public seq898_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(MappingMapToExcel_file_5.seq898_seq_ closure)
        {
          this.closure = closure;
        }

        public void Reset() { this.state = 0; this.pos = 0; }
        public int Position { get { return this.pos; } }
        public object Current { get { return this.current; } }

        /// <summary>
        /// Yields the stored attribute node, a new attribute with value "n", then a number string;
        /// afterwards it returns false.
        /// </summary>
        public bool MoveNext()
        {
        
          while (this.state != 0)
          {
            switch (this.state)
            {
            case 1:
              state = 2;
              current = this.closure.var1_create_attribute_qname;
              pos++;
              return true;
            
            case 2:
              state = 3;
              // Name from the constructor's QName, value the boxed string "n".
              current = Core.CreateAttribute(this.closure.var2_create_qname, Core.Box("n"));
              pos++;
              return true;
            
            case 3:
              state = 0;
              // Reads the first IncOfCurYrAfterSetOff under the first ScheduleCYLA, STCG and
              // IncCYLA; only this last element differs from seq891 and seq895. Its text goes
              // decimal, integer, unsigned long, decimal, double and back to a string, so text 300
              // is carried as 300 through each step.
              current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Funcs.FilterElements(Funcs.CreateQName("IncOfCurYrAfterSetOff", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Funcs.FilterElements(Funcs.CreateQName("IncCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Funcs.FilterElements(Funcs.CreateQName("STCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Funcs.FilterElements(Funcs.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))));
              pos++;
              return true;
            
            default: return false;
            }
          }
        
          return false;
        }

        /// <summary>
        /// Holds no inner enumerator, so Dispose has nothing to do.
        /// </summary>
        public void Dispose() { 
        }

        private MappingMapToExcel_file_5.seq898_seq_ closure;
        private int state = 1;
        private object current;
        private int pos;
      }

      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Types.QName var2_create_qname;
      private Altova.Mapforce.IMFNode var3_current;
    }


    private class seq899_filter : System.Collections.IEnumerable
    {
      public seq899_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(MappingMapToExcel_file_5.seq899_filter closure)
        {
          this.closure = closure;
        }

        public void Reset() { this.state = 0; this.pos = 0; }
        public int Position { get { return this.pos; } }
        public object Current { get { return this.current; } }

        /// <summary>
        /// Yields nodes from seq900 whose first ScheduleCYLA child has an LTCG child, where the
        /// sibling filters test for STCG.
        /// </summary>
        public bool MoveNext()
        {
        
          while (this.state != 0)
          {
            switch (this.state)
            {
            case 1:
              state = 2;
              // Opens seq900 over the stored input on the first call.
              this.var2_filter = new seq900_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
              break;
            
            case 2:
              if (!this.var2_filter.MoveNext())
              {
                state = 3;
                break;
              }
              // Only the first ScheduleCYLA child is checked; nodes failing the LTCG test loop
              // back to state 2 for the next candidate.
              if (!Core.Exists(Funcs.FilterElements(Funcs.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Core.First(Funcs.FilterElements(Funcs.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)this.var2_filter.Current))))) break;

              current = this.var2_filter.Current;
              pos++;
              return true;
            
            case 3:
              state = 0;
              // The seq900 enumerator is released once it runs dry, and the field is cleared.
              Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
              this.var2_filter = null;
              return false;

            default: return false;
            }
          }
        
          return false;
        }

        public void Dispose() { 
          // Releases the seq900 enumerator when a caller stops early.
          Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter);
          this.var2_filter = null;
        }

        private MappingMapToExcel_file_5.seq899_filter closure;
        private System.Collections.IEnumerator var2_filter;
        private int state = 1;
        private object current;
        private int pos;
      }

      private System.Collections.IEnumerable var1_filter_elements_qname;
    }


    private partial class seq900_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Stores the input unread; it is read only when MoveNext first runs.
      /// </summary>
      public seq900_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private partial class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(MappingMapToExcel_file_5.seq900_filter closure)
        {
          this.closure = closure;
        }

        public void Reset() { this.state = 0; this.pos = 0; }
        public int Position { get { return this.pos; } }
        public object Current { get { return this.current; } }

        /// <summary>
        /// Walks the ITR5 children of the first input item and keeps those with a ScheduleCYLA
        /// child; it feeds seq899.
        /// </summary>
        public bool MoveNext()
        {
        
          while (this.state != 0)
          {
            switch (this.state)
            {
            case 1:
              state = 2;
              // Only the first item of the stored input is used.
              this.var2_filter_elements_qname = Funcs.FilterElements(Funcs.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Core.First(this.closure.var1_filter_elements_qname)).GetEnumerator();
              break;
            
            case 2:
              if (!this.var2_filter_elements_qname.MoveNext())
              {
                state = 3;
                break;
              }
              // Children without ScheduleCYLA are skipped within the same call.
              if (!Core.Exists(Funcs.FilterElements(Funcs.CreateQName("ScheduleCYLA", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)this.var2_filter_elements_qname.Current))) break;

              current = this.var2_filter_elements_qname.Current;
              pos++;
              return true;
            
            case 3:
              state = 0;
              // The child enumerator is released at the end of the walk and the field cleared.
              Altova.Mapforce.MFEnumerator.Dispose(this.var2_filter_elements_qname);
              this.var2_filter_elements_qname = null;
              return false;

            default: return false;
            }
          }
        
          return false;
        }

        private MappingMapToExcel_file_5.seq900_filter closure;
        /// <summary>
        /// Open enumerator over the ITR5 children; null before state 1 and after state 3.
        /// </summary>
        private System.Collections.IEnumerator var2_filter_elements_qname;
        /// <summary>
        /// Starts at 1 so the first MoveNext opens the child sequence.
        /// </summary>
        private int state = 1;
        private object current;
        /// <summary>
        /// Number of children yielded so far, exposed through Position.
        /// </summary>
        private int pos;
      }

      private System.Collections.IEnumerable var1_filter_elements_qname;
    }

  }

}
