using System.Collections;
using Altova;
using Altova.Functions;
using XmlToDataSet;
using Altova.Mapforce;

namespace XmlToDataSet
{
	public partial class MappingMapToExcel_file_4 : TraceProvider
	{
    private partial class seq2993_filter : IEnumerable
    {
      private partial class Enumerator : IMFEnumerator
      {
        public bool MoveNext()
        {
          // State 0 means the sequence has finished. Every later MoveNext call skips the loop and
          // returns false.
          while (state != 0)
          {
            switch (state)
            {
              case 1:
              {
                state = 2;
                // Only the first node of the input is searched for ITR4 children. Any additional
                // input documents are ignored.
                var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
              }
              case 2:
              {
                // When the ITR4 children run out, control moves to cleanup instead of returning,
                // so the inner enumerator is always disposed before false is reported.
                if (!var2_filter_elements_qname.MoveNext())
                {
                  state = 3;
                  break;
                }
                // Yields an ITR4 element only when it has a ScheduleDPM child. Returns without
                // ScheduleDPM produce no row at all, rather than a row of blanks.
                if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
                {
                  current = var2_filter_elements_qname.Current;
                  pos++;
                  return true;
                }
                // A node that fails the test does not return. The loop stays in state 2 and tries
                // the next child.
                break;
              }
              case 3:
              {
                state = 0;
                // Clearing the field after disposal lets a later Dispose call pass null instead of
                // disposing the same enumerator twice.
                MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                return false;
              }
            }
          }
          return false;
        }
        public void Dispose()
        {
          MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
        }
      }
    }
    /// <summary>
    /// Yields exactly three items in order: the two attribute nodes passed in, then the full-rate
    /// depreciation amount for that ITR4 node. The order fixes the column layout for one row.
    /// </summary>
    private class seq2994_seq_ : IEnumerable
    {
      IMFNode var1_create_attribute_qname;
      IMFNode var2_create_attribute_qname;
      IMFNode var3_current;
      /// <summary>
      /// var3_current is expected to be an ITR4 element that already passed the Rate100 filter. The
      /// other two arguments are yielded as they are, without inspection.
      /// </summary>
      public seq2994_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : IMFEnumerator
      {
        object current = default(object);
        int pos = 0;
        
        seq2994_seq_ closure;
        int state = 1;
        public Enumerator(seq2994_seq_ closure)
        {
          this.closure = closure;
        }
        /// <summary>
        /// Reset sets the state to 0, which ends the sequence instead of restarting it. After
        /// Reset, MoveNext returns false.
        /// </summary>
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
        public bool MoveNext()
        {
          // Implement an enumerator by using a state machine
          // Execute the necessary steps to move to the next item in the enumerator
          while (state != 0)
          {
            // States run 1, 2, 3 and then 0. Each is entered once, so the sequence cannot repeat
            // without a new enumerator.
            switch (state)
            {
              case 1:
              {
                // Set state to next step first, because we may exit this function (by return true) anytime
                state = 2;
                // value-of
                current = closure.var1_create_attribute_qname;
                pos++;
                // Exit moveNext returning only one item at a time
                return true;
              }
              case 2:
              {
                // Set state to next step first, because we may exit this function (by return true) anytime
                state = 3;
                // value-of
                current = closure.var2_create_attribute_qname;
                pos++;
                // Exit moveNext returning only one item at a time
                return true;
              }
              case 3:
              {
                // Set state to next step first, because we may exit this function (by return true) anytime
                state = 0;
                // value-of
                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationAtFullRate", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
                // Position counts only items yielded, so after the third value it reads 3 and the
                // sequence is complete.
                pos++;
                // Exit moveNext returning only one item at a time
                return true;
              }
            }
          }
          return false;
        }
        /// <summary>
        /// Nothing is held open here. The values are computed on demand from nodes that are not
        /// owned by this enumerator.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }
    /// <summary>
    /// Outer filter over ITR4 nodes for the full-rate column. It wraps seq2996_filter and narrows
    /// the result to returns that carry a Rate100 plant and machinery block.
    /// </summary>
    private class seq2995_filter : IEnumerable
    {
      System.Collections.IEnumerable var1_filter_elements_qname;
      public seq2995_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : IMFEnumerator
      {
        object current = default(object);
        int pos = 0;

        seq2995_filter closure;
        System.Collections.IEnumerator var2_filter;
        int state = 1;
        public Enumerator(seq2995_filter closure)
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
        public bool MoveNext()
        {
          // Implement an enumerator by using a state machine
          // Execute the necessary steps to move to the next item in the enumerator
          while (state != 0)
          {
            switch (state)
            {
              case 1:
              {
                // Set state to next step first, because we may exit this function (by return true) anytime
                state = 2;
                // ForEach
                var2_filter = new seq2996_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
              }
              case 2:
              {
                if (!var2_filter.MoveNext())
                {
                  state = 3;
                  break;
                }
                // Keeps only ITR4 nodes whose first ScheduleDPM holds a PlantMachinery with a
                // Rate100 block. Without this check the value sequences would walk an empty path
                // and fail when they parse the missing amount.
                if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
                {
                  current = var2_filter.Current;
                  pos++;
                  // Exit moveNext returning only one item at a time
                  return true;
                }
                break;
              }
              case 3:
              {
                state = 0;
                // The inner filter is disposed exactly once, at the end of the sequence or in
                // Dispose, whichever comes first.
                MFEnumerator.Dispose(var2_filter); var2_filter = null;
                return false;
              }
            }
          }
          return false;
        }
        public void Dispose()
        {
          MFEnumerator.Dispose(var2_filter); var2_filter = null;
        }
      }
    }
    /// <summary>
    /// Inner filter: it yields the ITR4 children of the first input node that contain ScheduleDPM.
    /// </summary>
    private class seq2996_filter : IEnumerable
    {
      System.Collections.IEnumerable var1_filter_elements_qname;
      public seq2996_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : IMFEnumerator
      {
        object current = default(object);
        int pos = 0;

        seq2996_filter closure;
        System.Collections.IEnumerator var2_filter_elements_qname;
        int state = 1;
        public Enumerator(seq2996_filter closure)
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
        public bool MoveNext()
        {
          // Implement an enumerator by using a state machine
          // Execute the necessary steps to move to the next item in the enumerator
          while (state != 0)
          {
            switch (state)
            {
              case 1:
              {
                // Set state to next step first, because we may exit this function (by return true) anytime
                state = 2;
                // ForEach
                var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
              }
              case 2:
              {
                if (!var2_filter_elements_qname.MoveNext())
                {
                  state = 3;
                  break;
                }
                // Only ScheduleDPM existence is tested here. The deeper Rate100 test is left to
                // the outer filter, so both layers are needed to guarantee the path read later
                // exists.
                if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
                {
                  current = var2_filter_elements_qname.Current;
                  pos++;
                  // Exit moveNext returning only one item at a time
                  return true;
                }
                break;
              }
              case 3:
              {
                state = 0;
                MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                return false;
              }
            }
          }
          return false;
        }
        public void Dispose()
        {
          MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
        }
      }
    }
    /// <summary>
    /// Same three-item row shape as seq2994_seq_, but the third value is the half-rate depreciation
    /// amount.
    /// </summary>
    private class seq2997_seq_ : IEnumerable
    {
      IMFNode var1_create_attribute_qname;
      IMFNode var2_create_attribute_qname;
      IMFNode var3_current;
      public seq2997_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : IMFEnumerator
      {
        object current = default(object);
        int pos = 0;

        seq2997_seq_ closure;
        int state = 1;
        public Enumerator(seq2997_seq_ closure)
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
        public bool MoveNext()
        {
          // Implement an enumerator by using a state machine
          // Execute the necessary steps to move to the next item in the enumerator
          while (state != 0)
          {
            switch (state)
            {
              case 1:
              {
                // Set state to next step first, because we may exit this function (by return true) anytime
                state = 2;
                // value-of
                current = closure.var1_create_attribute_qname;
                pos++;
                // Exit moveNext returning only one item at a time
                return true;
              }
              case 2:
              {
                // Set state to next step first, because we may exit this function (by return true) anytime
                state = 3;
                // value-of
                current = closure.var2_create_attribute_qname;
                pos++;
                // Exit moveNext returning only one item at a time
                return true;
              }
              case 3:
              {
                // Set state to next step first, because we may exit this function (by return true) anytime
                state = 0;
                // value-of
                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationAtHalfRate", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
                pos++;
                // Exit moveNext returning only one item at a time
                return true;
              }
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
    /// Outer filter for the half-rate column. It has the same logic as seq2995_filter, with a
    /// separate instance per column.
    /// </summary>
    private class seq2998_filter : IEnumerable
    {
      System.Collections.IEnumerable var1_filter_elements_qname;
      public seq2998_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : IMFEnumerator
      {
        object current = default(object);
        int pos = 0;

        seq2998_filter closure;
        System.Collections.IEnumerator var2_filter;
        int state = 1;
        public Enumerator(seq2998_filter closure)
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
        public bool MoveNext()
        {
          // Implement an enumerator by using a state machine
          // Execute the necessary steps to move to the next item in the enumerator
          while (state != 0)
          {
            switch (state)
            {
              case 1:
              {
                // Set state to next step first, because we may exit this function (by return true) anytime
                state = 2;
                // ForEach
                var2_filter = new seq2999_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
              }
              case 2:
              {
                if (!var2_filter.MoveNext())
                {
                  state = 3;
                  break;
                }
                // Applies the same Rate100 presence test as the full-rate filter. Each column
                // builds its own filter chain, so the input is walked again for every column.
                if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
                {
                  current = var2_filter.Current;
                  pos++;
                  // Exit moveNext returning only one item at a time
                  return true;
                }
                break;
              }
              case 3:
              {
                state = 0;
                MFEnumerator.Dispose(var2_filter); var2_filter = null;
                return false;
              }
            }
          }
          return false;
        }
        public void Dispose()
        {
          MFEnumerator.Dispose(var2_filter); var2_filter = null;
        }
      }
    }
    /// <summary>
    /// Inner ITR4 filter for the half-rate column, identical in behaviour to seq2996_filter.
    /// </summary>
    private class seq2999_filter : IEnumerable
    {
      System.Collections.IEnumerable var1_filter_elements_qname;
      public seq2999_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : IMFEnumerator
      {
        object current = default(object);
        int pos = 0;

        seq2999_filter closure;
        System.Collections.IEnumerator var2_filter_elements_qname;
        int state = 1;
        public Enumerator(seq2999_filter closure)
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
        public bool MoveNext()
        {
          // Implement an enumerator by using a state machine
          // Execute the necessary steps to move to the next item in the enumerator
          while (state != 0)
          {
            switch (state)
            {
              case 1:
              {
                // Set state to next step first, because we may exit this function (by return true) anytime
                state = 2;
                // ForEach
                var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
              }
              case 2:
              {
                if (!var2_filter_elements_qname.MoveNext())
                {
                  state = 3;
                  break;
                }
                if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
                {
                  current = var2_filter_elements_qname.Current;
                  pos++;
                  // Exit moveNext returning only one item at a time
                  return true;
                }
                break;
              }
              case 3:
              {
                state = 0;
                MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                return false;
              }
            }
          }
          return false;
        }
        public void Dispose()
        {
          MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
        }
      }
    }
    /// <summary>
    /// Row sequence whose third value is the additional depreciation on additions held at least the
    /// longer period named by the element.
    /// </summary>
    private class seq3000_seq_ : IEnumerable
    {
      IMFNode var1_create_attribute_qname;
      IMFNode var2_create_attribute_qname;
      IMFNode var3_current;
      public seq3000_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : IMFEnumerator
      {
        object current = default(object);
        int pos = 0;
        
        seq3000_seq_ closure;
        int state = 1;
        public Enumerator(seq3000_seq_ closure)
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
        public bool MoveNext()
        {
          // Implement an enumerator by using a state machine
          // Execute the necessary steps to move to the next item in the enumerator
          while (state != 0)
          {
            switch (state)
            {
              case 1:
              {
                // Set state to next step first, because we may exit this function (by return true) anytime
                state = 2;
                // value-of
                current = closure.var1_create_attribute_qname;
                pos++;
                // Exit moveNext returning only one item at a time
                return true;
              }
              case 2:
              {
                // Set state to next step first, because we may exit this function (by return true) anytime
                state = 3;
                // value-of
                current = closure.var2_create_attribute_qname;
                pos++;
                // Exit moveNext returning only one item at a time
                return true;
              }
              case 3:
              {
                // Set state to next step first, because we may exit this function (by return true) anytime
                state = 0;
                // value-of
                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AddlnDeprOnGT180DayAdditions", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
                pos++;
                // Exit moveNext returning only one item at a time
                return true;
              }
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
    /// Outer Rate100 filter for the first additional-depreciation column.
    /// </summary>
    private class seq3001_filter : IEnumerable
    {
      System.Collections.IEnumerable var1_filter_elements_qname;
      public seq3001_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : IMFEnumerator
      {
        object current = default(object);
        int pos = 0;

        seq3001_filter closure;
        System.Collections.IEnumerator var2_filter;
        int state = 1;
        public Enumerator(seq3001_filter closure)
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
        public bool MoveNext()
        {
          // Implement an enumerator by using a state machine
          // Execute the necessary steps to move to the next item in the enumerator
          while (state != 0)
          {
            switch (state)
            {
              case 1:
              {
                // Set state to next step first, because we may exit this function (by return true) anytime
                state = 2;
                // ForEach
                var2_filter = new seq3002_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
              }
              case 2:
              {
                if (!var2_filter.MoveNext())
                {
                  state = 3;
                  break;
                }
                // Applies the same Rate100 presence test for the additional-depreciation column.
                // Keep the element path identical to the one read in seq3000_seq_ and
                // seq3003_seq_.
                if (Core.Exists(Core.FilterElements(Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter.Current)))))))
                {
                  current = var2_filter.Current;
                  pos++;
                  // Exit moveNext returning only one item at a time
                  return true;
                }
                break;
              }
              case 3:
              {
                state = 0;
                MFEnumerator.Dispose(var2_filter); var2_filter = null;
                return false;
              }
            }
          }
          return false;
        }
        public void Dispose()
        {
          MFEnumerator.Dispose(var2_filter); var2_filter = null;
        }
      }
    }
    /// <summary>
    /// Inner ITR4 and ScheduleDPM filter for the first additional-depreciation column.
    /// </summary>
    private class seq3002_filter : IEnumerable
    {
      System.Collections.IEnumerable var1_filter_elements_qname;
      public seq3002_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : IMFEnumerator
      {
        object current = default(object);
        int pos = 0;

        seq3002_filter closure;
        System.Collections.IEnumerator var2_filter_elements_qname;
        int state = 1;
        public Enumerator(seq3002_filter closure)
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
        public bool MoveNext()
        {
          // Implement an enumerator by using a state machine
          // Execute the necessary steps to move to the next item in the enumerator
          while (state != 0)
          {
            switch (state)
            {
              case 1:
              {
                // Set state to next step first, because we may exit this function (by return true) anytime
                state = 2;
                // ForEach
                var2_filter_elements_qname = Core.FilterElements(Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), (IMFNode)Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
              }
              case 2:
              {
                if (!var2_filter_elements_qname.MoveNext())
                {
                  state = 3;
                  break;
                }
                if (Core.Exists(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)var2_filter_elements_qname.Current)))
                {
                  current = var2_filter_elements_qname.Current;
                  pos++;
                  // Exit moveNext returning only one item at a time
                  return true;
                }
                break;
              }
              case 3:
              {
                state = 0;
                MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                return false;
              }
            }
          }
          return false;
        }
        public void Dispose()
        {
          MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
        }
      }
    }
    /// <summary>
    /// Row sequence whose third value is the additional depreciation on additions held for the
    /// shorter period named by the element.
    /// </summary>
    private class seq3003_seq_ : IEnumerable
    {
      IMFNode var1_create_attribute_qname;
      IMFNode var2_create_attribute_qname;
      IMFNode var3_current;
      public seq3003_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private class Enumerator : IMFEnumerator
      {
        object current = default(object);
        int pos = 0;
        
        seq3003_seq_ closure;
        int state = 1;
        public Enumerator(seq3003_seq_ closure)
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
        public bool MoveNext()
        {
          // Implement an enumerator by using a state machine
          // Execute the necessary steps to move to the next item in the enumerator
          while (state != 0)
          {
            switch (state)
            {
              case 1:
              {
                // Set state to next step first, because we may exit this function (by return true) anytime
                state = 2;
                // value-of
                current = closure.var1_create_attribute_qname;
                pos++;
                // Exit moveNext returning only one item at a time
                return true;
              }
              case 2:
              {
                // Set state to next step first, because we may exit this function (by return true) anytime
                state = 3;
                // value-of
                current = closure.var2_create_attribute_qname;
                pos++;
                // Exit moveNext returning only one item at a time
                return true;
              }
              case 3:
              {
                // Set state to next step first, because we may exit this function (by return true) anytime
                state = 0;
                // value-of
                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode)Core.First(Core.FilterElements(Core.CreateQName("AddlnDeprOnLessThan180DayAdditions", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("DepreciationDetail", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("Rate100", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("PlantMachinery", "http://incometaxindiaefiling.gov.in/master"), (IMFNode)Core.First(Core.FilterElements(Core.CreateQName("ScheduleDPM", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))));
                pos++;
                // Exit moveNext returning only one item at a time
                return true;
              }
            }
          }
          return false;
        }
        public void Dispose()
        {
        }
      }
    }
    private partial class seq3004_filter : IEnumerable
    {
      /// <summary>
      /// The input is stored, not copied, and is enumerated afresh each time GetEnumerator runs.
      /// </summary>
      System.Collections.IEnumerable var1_filter_elements_qname;
      public seq3004_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      private partial class Enumerator : IMFEnumerator
      {
        object current = default(object);
        int pos = 0;

        seq3004_filter closure;
        System.Collections.IEnumerator var2_filter;
        int state = 1;
        public Enumerator(seq3004_filter closure)
        {
          this.closure = closure;
        }
        /// <summary>
        /// As in the other enumerators, Reset ends the sequence rather than rewinding it.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }
      }
    }
  }
}
