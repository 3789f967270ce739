/*
 * Lazily filters XML nodes and builds small output sequences from them, using enumerable classes
 * whose enumerators run as integer state machines. Each inner filter takes the first node of its
 * input, walks that node's ITR3 children and keeps those with a ScheduleEI child. The outer filter
 * that wraps it keeps only nodes whose first ScheduleEI has one particular child element:
 * ShareOfProfitFirmAOP, Others, DividendInc or NetAgriIncOrOthrIncRule7. Each seq_ class yields
 * three items for one node: a supplied attribute, a new attribute valued "n", and that child's
 * text after a chain of numeric conversions. Nothing is evaluated until MoveNext runs, and each
 * GetEnumerator call starts with its own state over the same captured input.
 */
using System.Collections;

using global::Altova;

using global::Altova.Mapforce;

using global::Altova.Types;

using global::Altova.Functions;

using global::Altova;


namespace XmlToDataSet
{
public partial class MappingMapToExcel_file_3 : Altova.TraceProvider
{
  partial class seq1671_filter : IEnumerable
  {
    /// <summary>
    /// Returns a new enumerator on every call, so two loops over the same sequence never share a
    /// position or an inner enumerator.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator()
    {
      return new Enumerator(this);
    }
    
    /// <summary>
    /// States: 1 builds the inner ITR3 filter, 2 pulls nodes from it and tests them, 3 releases it
    /// and reports the end, 0 means finished. One MoveNext call loops through these states until it
    /// can yield a node or reaches the end.
    /// </summary>
    class Enumerator : IMFEnumerator
    {
      /// <summary>
      /// Only the outer object is kept here. Its input sequence is read when the first MoveNext
      /// builds the inner filter.
      /// </summary>
      public Enumerator(seq1671_filter closure)
      {
        this.closure = closure;
      }

      /// <summary>
      /// This sets state to 0, not 1, so a later MoveNext skips its loop and returns false instead
      /// of restarting. The inner enumerator is not released here.
      /// </summary>
      public void Reset()
      {
        state = 0; pos = 0;
      }

      /// <summary>
      /// Counts the nodes yielded so far and ignores rejected ones. After the first successful
      /// MoveNext it is 1.
      /// </summary>
      public int Position { get { return pos; } }

      /// <summary>
      /// Holds the node from the last successful MoveNext. It is null before the first one.
      /// </summary>
      public object Current {get { return current;}} 

      /// <summary>
      /// Returns true with Current set to the next matching node, or false once the inner filter is
      /// exhausted. Rejected nodes do not return to the caller: the break sends control back to the
      /// while loop to pull the next one.
      /// </summary>
      public bool MoveNext()
      {
         while (state != 0)
         {
          switch(state)
          {
          case 1:
            // The inner filter is created on the first call rather than in the constructor, so
            // building this sequence costs nothing until it is iterated.
            state = 2; var2_filter= new seq1672_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 2:
            state = 2;
            // When the inner filter runs dry, state becomes 3 and the break lets the same call go
            // on to clean up and return false.
            if(! var2_filter.MoveNext())
            {
              state = 3;
              break;
            }
            // Only the first ScheduleEI child of the candidate is checked, so a
            // ShareOfProfitFirmAOP under a later ScheduleEI sibling does not let the node pass.
            // For example, an ITR3 node whose first ScheduleEI contains ShareOfProfitFirmAOP is
            // yielded, and one whose first ScheduleEI lacks it is skipped.
            if(Core.Exists(Altova.Functions.Core.FilterElements(Core.CreateQName("ShareOfProfitFirmAOP","http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleEI","http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))
            {
              state = 2;
              current= var2_filter.Current;
              // pos is advanced only here, on a yield, so Position matches the count of nodes
              // handed out.
              pos++;
              return true;
            }
            else
            {
              // On rejection the state stays at 2, and the loop tests the next inner node within
              // this same call.
              state = 2;
            }
            break;
          case 3:
            state = 0;
            // The inner enumerator is released as soon as it is exhausted, before false goes back
            // to the caller.
            MFEnumerator.Dispose(var2_filter); var2_filter= null;
            return false;

          default:
            continue;
          }
         }

        return false;
      }

      /// <summary>
      /// Covers callers that stop before the end. It releases the inner enumerator the same way
      /// state 3 does.
      /// </summary>
      public void Dispose()
      {
        MFEnumerator.Dispose(var2_filter); var2_filter= null;
      }

      object current;
      /// <summary>
      /// Starting at 1 means the first MoveNext builds the inner enumerator before pulling
      /// anything.
      /// </summary>
      int state = 1, pos = 0;
      seq1671_filter closure;
      global::System.Collections.IEnumerator var2_filter;
    }
  }

  /// <summary>
  /// Yields the ITR3 children of the first node in its input that have at least one ScheduleEI
  /// child. The Others, DividendInc and NetAgriIncOrOthrIncRule7 filters rely on identical inner
  /// filters of their own.
  /// </summary>
  class seq1672_filter : IEnumerable
  {
    /// <summary>
    /// The input is stored as given and read only when enumeration starts, so every enumerator
    /// reads it again.
    /// </summary>
    public seq1672_filter(IEnumerable var1_filter_elements_qname)
    {
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }

    IEnumerable var1_filter_elements_qname;
    public System.Collections.IEnumerator GetEnumerator()
    {
      return new Enumerator(this);
    }
    
    /// <summary>
    /// Uses the same state layout as the outer filter. State 1 runs an ITR3 child lookup instead of
    /// creating another filter object.
    /// </summary>
    class Enumerator : IMFEnumerator
    {
      public Enumerator(seq1672_filter closure)
      {
        this.closure = closure;
      }

      public void Reset()
      {
        // Reset ends the enumeration rather than rewinding it, because state 0 makes MoveNext
        // return false at once.
        state = 0; pos = 0;
      }

      public int Position { get { return pos; } }

      public object Current {get { return current;}} 

      public bool MoveNext()
      {
         while (state != 0)
         {
          switch(state)
          {
          case 1:
            // Only the first node of the captured sequence is used, and any further nodes are
            // ignored. The ITR3 name lives in a different namespace from ScheduleEI.
            state = 2; var2_filter_elements_qname= Core.FilterElements(Core.CreateQName("ITR3","http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
            break;
          case 2:
            state = 2;
            if(! var2_filter_elements_qname.MoveNext())
            {
              state = 3;
              break;
            }
            // The test is existence only. An ITR3 node with one or more ScheduleEI children is
            // yielded, and one with none is skipped without ending the loop.
            if(Core.Exists(Altova.Functions.Core.FilterElements(Core.CreateQName("ScheduleEI","http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))
            {
              state = 2;
              current= var2_filter_elements_qname.Current;
              pos++;
              return true;
            }
            else
            {
              state = 2;
            }
            break;
          case 3:
            state = 0;
            // The child enumerator is released on exhaustion, so Dispose later has nothing left to
            // free.
            MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname= null;
            return false;

          default:
            continue;
          }
         }

        return false;
      }

      public void Dispose()
      {
        // Frees the child enumerator if iteration stops early.
        MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname= null;
      }

      object current;
      int state = 1, pos = 0;
      seq1672_filter closure;
      global::System.Collections.IEnumerator var2_filter_elements_qname;
    }
  }

  /// <summary>
  /// Yields three items for one node, var3_current: var1_create_attribute_qname, then a new
  /// attribute named var2_create_qname with value "n", then the converted ShareOfProfitFirmAOP
  /// text.
  /// </summary>
  class seq1673_seq_ : IEnumerable
  {
    public seq1673_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
    {
      this.var1_create_attribute_qname = var1_create_attribute_qname;
      this.var2_create_qname = var2_create_qname;
      this.var3_current = var3_current;
    }

    IMFNode var1_create_attribute_qname;
    QName var2_create_qname;
    IMFNode var3_current;
    public System.Collections.IEnumerator GetEnumerator()
    {
      return new Enumerator(this);
    }
    
    /// <summary>
    /// States 1, 2 and 3 each yield one item and advance. State 0 makes the loop exit, so the
    /// fourth MoveNext returns false.
    /// </summary>
    class Enumerator : IMFEnumerator
    {
      public Enumerator(seq1673_seq_ closure)
      {
        this.closure = closure;
      }

      public void Reset()
      {
        state = 0; pos = 0;
      }

      public int Position { get { return pos; } }

      public object Current {get { return current;}} 

      public bool MoveNext()
      {
         while (state != 0)
         {
          switch(state)
          {
          case 1:
            // The first item is the supplied attribute node, passed through unchanged.
            state = 2; current= closure.var1_create_attribute_qname;
            pos++;
            return true;
          case 2:
            // The second item is a newly built attribute, so each enumeration creates a fresh one.
            state = 3; current= Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
            pos++;
            return true;
          case 3:
            // The text of ShareOfProfitFirmAOP under the first ScheduleEI of var3_current is
            // parsed as a decimal. It then passes through integer, unsigned long, decimal and
            // double conversions before being turned back into a string, and the result is
            // whatever that chain produces. State is set to 0 before this is evaluated, so if a
            // conversion throws, the enumerator is already finished.
            state = 0; current= CoreTypes.DoubleToString((CoreTypes.DecimalToDouble((CoreTypes.ULongToDecimal((CoreTypes.DecimalToULong((CoreTypes.DecimalToInteger((CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ShareOfProfitFirmAOP","http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleEI","http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))));
            pos++;
            return true;
          }
         }

        // Reached after all three items have been yielded, or after Reset.
        return false;
      }

      /// <summary>
      /// This enumerator owns no inner enumerator, so there is nothing to release.
      /// </summary>
      public void Dispose()
      {
      }

      object current;
      int state = 1, pos = 0;
      seq1673_seq_ closure;
    }
  }

  /// <summary>
  /// Wraps an inner ITR3 filter and keeps the nodes whose first ScheduleEI has an Others child.
  /// Otherwise it works the same way as the ShareOfProfitFirmAOP filter.
  /// </summary>
  class seq1674_filter : IEnumerable
  {
    public seq1674_filter(IEnumerable var1_filter_elements_qname)
    {
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }

    IEnumerable var1_filter_elements_qname;
    public System.Collections.IEnumerator GetEnumerator()
    {
      return new Enumerator(this);
    }
    
    class Enumerator : IMFEnumerator
    {
      public Enumerator(seq1674_filter closure)
      {
        this.closure = closure;
      }

      public void Reset()
      {
        state = 0; pos = 0;
      }

      public int Position { get { return pos; } }

      public object Current {get { return current;}} 

      public bool MoveNext()
      {
         while (state != 0)
         {
          switch(state)
          {
          case 1:
            // The inner filter built here receives the same captured input this object was given.
            state = 2; var2_filter= new seq1675_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 2:
            state = 2;
            if(! var2_filter.MoveNext())
            {
              state = 3;
              break;
            }
            // A node passes only if its first ScheduleEI child has an Others child. A node whose
            // first ScheduleEI lacks Others is skipped, and the next one is tried.
            if(Core.Exists(Altova.Functions.Core.FilterElements(Core.CreateQName("Others","http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleEI","http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))
            {
              state = 2;
              current= var2_filter.Current;
              pos++;
              return true;
            }
            else
            {
              state = 2;
            }
            break;
          case 3:
            state = 0;
            // The inner filter is released and nulled on exhaustion. After that, only state 0
            // remains, and it returns false.
            MFEnumerator.Dispose(var2_filter); var2_filter= null;
            return false;

          default:
            continue;
          }
         }

        return false;
      }

      public void Dispose()
      {
        MFEnumerator.Dispose(var2_filter); var2_filter= null;
      }

      object current;
      int state = 1, pos = 0;
      seq1674_filter closure;
      global::System.Collections.IEnumerator var2_filter;
    }
  }

  /// <summary>
  /// Inner stage for the Others filter. It yields the ITR3 children of the input's first node that
  /// have a ScheduleEI child.
  /// </summary>
  class seq1675_filter : IEnumerable
  {
    public seq1675_filter(IEnumerable var1_filter_elements_qname)
    {
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }

    IEnumerable var1_filter_elements_qname;
    public System.Collections.IEnumerator GetEnumerator()
    {
      return new Enumerator(this);
    }
    
    class Enumerator : IMFEnumerator
    {
      public Enumerator(seq1675_filter closure)
      {
        this.closure = closure;
      }

      public void Reset()
      {
        state = 0; pos = 0;
      }

      public int Position { get { return pos; } }

      public object Current {get { return current;}} 

      public bool MoveNext()
      {
         while (state != 0)
         {
          switch(state)
          {
          case 1:
            // The lookup runs lazily on the first MoveNext against the first node of the captured
            // input.
            state = 2; var2_filter_elements_qname= Core.FilterElements(Core.CreateQName("ITR3","http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
            break;
          case 2:
            state = 2;
            if(! var2_filter_elements_qname.MoveNext())
            {
              state = 3;
              break;
            }
            // Keeps any ITR3 node with at least one ScheduleEI. The Others check is left to the
            // outer filter.
            if(Core.Exists(Altova.Functions.Core.FilterElements(Core.CreateQName("ScheduleEI","http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))
            {
              state = 2;
              current= var2_filter_elements_qname.Current;
              pos++;
              return true;
            }
            else
            {
              state = 2;
            }
            break;
          case 3:
            state = 0;
            MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname= null;
            return false;

          default:
            continue;
          }
         }

        return false;
      }

      public void Dispose()
      {
        MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname= null;
      }

      object current;
      int state = 1, pos = 0;
      seq1675_filter closure;
      global::System.Collections.IEnumerator var2_filter_elements_qname;
    }
  }

  /// <summary>
  /// Produces the three-item sequence for one node. The last item is built from the Others child of
  /// its first ScheduleEI.
  /// </summary>
  class seq1676_seq_ : IEnumerable
  {
    public seq1676_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
    {
      this.var1_create_attribute_qname = var1_create_attribute_qname;
      this.var2_create_qname = var2_create_qname;
      this.var3_current = var3_current;
    }

    IMFNode var1_create_attribute_qname;
    QName var2_create_qname;
    IMFNode var3_current;
    public System.Collections.IEnumerator GetEnumerator()
    {
      return new Enumerator(this);
    }
    
    class Enumerator : IMFEnumerator
    {
      public Enumerator(seq1676_seq_ closure)
      {
        this.closure = closure;
      }

      public void Reset()
      {
        state = 0; pos = 0;
      }

      public int Position { get { return pos; } }

      public object Current {get { return current;}} 

      public bool MoveNext()
      {
         while (state != 0)
         {
          switch(state)
          {
          case 1:
            state = 2; current= closure.var1_create_attribute_qname;
            pos++;
            return true;
          case 2:
            // This attribute is created anew on every enumeration, with var2_create_qname as its
            // name and "n" as its value.
            state = 3; current= Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
            pos++;
            return true;
          case 3:
            // The conversion chain matches the ShareOfProfitFirmAOP sequence but reads the Others
            // text instead. Any exception raised here propagates out of this MoveNext after state
            // is already 0.
            state = 0; current= CoreTypes.DoubleToString((CoreTypes.DecimalToDouble((CoreTypes.ULongToDecimal((CoreTypes.DecimalToULong((CoreTypes.DecimalToInteger((CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("Others","http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleEI","http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))));
            pos++;
            return true;
          }
         }

        return false;
      }

      /// <summary>
      /// Empty because this sequence holds no inner enumerator.
      /// </summary>
      public void Dispose()
      {
      }

      object current;
      int state = 1, pos = 0;
      seq1676_seq_ closure;
    }
  }

  /// <summary>
  /// Outer filter that keeps nodes whose first ScheduleEI has a DividendInc child, drawing
  /// candidates from its own inner ITR3 filter.
  /// </summary>
  class seq1677_filter : IEnumerable
  {
    public seq1677_filter(IEnumerable var1_filter_elements_qname)
    {
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }

    IEnumerable var1_filter_elements_qname;
    public System.Collections.IEnumerator GetEnumerator()
    {
      return new Enumerator(this);
    }
    
    class Enumerator : IMFEnumerator
    {
      public Enumerator(seq1677_filter closure)
      {
        this.closure = closure;
      }

      public void Reset()
      {
        state = 0; pos = 0;
      }

      public int Position { get { return pos; } }

      public object Current {get { return current;}} 

      public bool MoveNext()
      {
         while (state != 0)
         {
          switch(state)
          {
          case 1:
            // The inner DividendInc-stage filter is created only when iteration begins.
            state = 2; var2_filter= new seq1678_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 2:
            state = 2;
            if(! var2_filter.MoveNext())
            {
              state = 3;
              break;
            }
            // The test uses the first ScheduleEI only and checks for DividendInc beneath it. On
            // failure the loop moves on without returning.
            if(Core.Exists(Altova.Functions.Core.FilterElements(Core.CreateQName("DividendInc","http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleEI","http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))
            {
              state = 2;
              current= var2_filter.Current;
              pos++;
              return true;
            }
            else
            {
              state = 2;
            }
            break;
          case 3:
            state = 0;
            // The inner filter is disposed as soon as it is exhausted.
            MFEnumerator.Dispose(var2_filter); var2_filter= null;
            return false;

          default:
            continue;
          }
         }

        return false;
      }

      public void Dispose()
      {
        MFEnumerator.Dispose(var2_filter); var2_filter= null;
      }

      object current;
      int state = 1, pos = 0;
      seq1677_filter closure;
      global::System.Collections.IEnumerator var2_filter;
    }
  }

  /// <summary>
  /// Inner stage for the DividendInc filter. It keeps the ITR3 children of the first input node
  /// that have a ScheduleEI.
  /// </summary>
  class seq1678_filter : IEnumerable
  {
    public seq1678_filter(IEnumerable var1_filter_elements_qname)
    {
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }

    IEnumerable var1_filter_elements_qname;
    public System.Collections.IEnumerator GetEnumerator()
    {
      return new Enumerator(this);
    }
    
    class Enumerator : IMFEnumerator
    {
      public Enumerator(seq1678_filter closure)
      {
        this.closure = closure;
      }

      public void Reset()
      {
        state = 0; pos = 0;
      }

      public int Position { get { return pos; } }

      public object Current {get { return current;}} 

      public bool MoveNext()
      {
         while (state != 0)
         {
          switch(state)
          {
          case 1:
            // Any nodes after the first one in the captured input are not examined.
            state = 2; var2_filter_elements_qname= Core.FilterElements(Core.CreateQName("ITR3","http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
            break;
          case 2:
            state = 2;
            if(! var2_filter_elements_qname.MoveNext())
            {
              state = 3;
              break;
            }
            // A node needs only one ScheduleEI child to pass this stage.
            if(Core.Exists(Altova.Functions.Core.FilterElements(Core.CreateQName("ScheduleEI","http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))
            {
              state = 2;
              current= var2_filter_elements_qname.Current;
              pos++;
              return true;
            }
            else
            {
              state = 2;
            }
            break;
          case 3:
            state = 0;
            MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname= null;
            return false;

          default:
            continue;
          }
         }

        return false;
      }

      public void Dispose()
      {
        MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname= null;
      }

      object current;
      int state = 1, pos = 0;
      seq1678_filter closure;
      global::System.Collections.IEnumerator var2_filter_elements_qname;
    }
  }

  /// <summary>
  /// Yields the supplied attribute, a new "n"-valued attribute and the converted DividendInc text
  /// for var3_current, in that order.
  /// </summary>
  class seq1679_seq_ : IEnumerable
  {
    public seq1679_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
    {
      this.var1_create_attribute_qname = var1_create_attribute_qname;
      this.var2_create_qname = var2_create_qname;
      this.var3_current = var3_current;
    }

    IMFNode var1_create_attribute_qname;
    QName var2_create_qname;
    IMFNode var3_current;
    public System.Collections.IEnumerator GetEnumerator()
    {
      return new Enumerator(this);
    }
    
    class Enumerator : IMFEnumerator
    {
      public Enumerator(seq1679_seq_ closure)
      {
        this.closure = closure;
      }

      public void Reset()
      {
        state = 0; pos = 0;
      }

      public int Position { get { return pos; } }

      public object Current {get { return current;}} 

      public bool MoveNext()
      {
         while (state != 0)
         {
          switch(state)
          {
          case 1:
            state = 2; current= closure.var1_create_attribute_qname;
            pos++;
            return true;
          case 2:
            // The second of the three items, built fresh on each enumeration.
            state = 3; current= Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
            pos++;
            return true;
          case 3:
            // Reads DividendInc under the first ScheduleEI of var3_current. The text is parsed as
            // a decimal and converted through integer, unsigned long, decimal and double before
            // being returned as a string.
            state = 0; current= CoreTypes.DoubleToString((CoreTypes.DecimalToDouble((CoreTypes.ULongToDecimal((CoreTypes.DecimalToULong((CoreTypes.DecimalToInteger((CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("DividendInc","http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleEI","http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))));
            pos++;
            return true;
          }
         }

        return false;
      }

      public void Dispose()
      {
      }

      object current;
      int state = 1, pos = 0;
      seq1679_seq_ closure;
    }
  }

  /// <summary>
  /// Outer filter that keeps nodes whose first ScheduleEI has a NetAgriIncOrOthrIncRule7 child.
  /// </summary>
  class seq1680_filter : IEnumerable
  {
    public seq1680_filter(IEnumerable var1_filter_elements_qname)
    {
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }

    IEnumerable var1_filter_elements_qname;
    public System.Collections.IEnumerator GetEnumerator()
    {
      return new Enumerator(this);
    }
    
    class Enumerator : IMFEnumerator
    {
      public Enumerator(seq1680_filter closure)
      {
        this.closure = closure;
      }

      public void Reset()
      {
        state = 0; pos = 0;
      }

      public int Position { get { return pos; } }

      public object Current {get { return current;}} 

      public bool MoveNext()
      {
         while (state != 0)
         {
          switch(state)
          {
          case 1:
            // The inner stage is built from the same captured input on the first MoveNext.
            state = 2; var2_filter= new seq1681_filter(closure.var1_filter_elements_qname).GetEnumerator();
            break;
          case 2:
            state = 2;
            if(! var2_filter.MoveNext())
            {
              state = 3;
              break;
            }
            // Only the first ScheduleEI child is checked for NetAgriIncOrOthrIncRule7. Nodes
            // failing the check are skipped inside this call.
            if(Core.Exists(Altova.Functions.Core.FilterElements(Core.CreateQName("NetAgriIncOrOthrIncRule7","http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleEI","http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter.Current)))))
            {
              state = 2;
              current= var2_filter.Current;
              pos++;
              return true;
            }
            else
            {
              state = 2;
            }
            break;
          case 3:
            state = 0;
            // Cleanup runs in the same call that finds the inner filter exhausted.
            MFEnumerator.Dispose(var2_filter); var2_filter= null;
            return false;

          default:
            continue;
          }
         }

        return false;
      }

      public void Dispose()
      {
        MFEnumerator.Dispose(var2_filter); var2_filter= null;
      }

      object current;
      int state = 1, pos = 0;
      seq1680_filter closure;
      global::System.Collections.IEnumerator var2_filter;
    }
  }

  /// <summary>
  /// Inner stage for the NetAgriIncOrOthrIncRule7 filter. It yields the ITR3 children of the first
  /// input node that have a ScheduleEI child.
  /// </summary>
  class seq1681_filter : IEnumerable
  {
    public seq1681_filter(IEnumerable var1_filter_elements_qname)
    {
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }

    IEnumerable var1_filter_elements_qname;
    public System.Collections.IEnumerator GetEnumerator()
    {
      return new Enumerator(this);
    }
    
    class Enumerator : IMFEnumerator
    {
      public Enumerator(seq1681_filter closure)
      {
        this.closure = closure;
      }

      public void Reset()
      {
        state = 0; pos = 0;
      }

      public int Position { get { return pos; } }

      public object Current {get { return current;}} 

      public bool MoveNext()
      {
         while (state != 0)
         {
          switch(state)
          {
          case 1:
            // Evaluated once per enumerator, on its first MoveNext.
            state = 2; var2_filter_elements_qname= Core.FilterElements(Core.CreateQName("ITR3","http://incometaxindiaefiling.gov.in/ITR3"), (IMFNode) Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
            break;
          case 2:
            state = 2;
            if(! var2_filter_elements_qname.MoveNext())
            {
              state = 3;
              break;
            }
            // This stage only requires a ScheduleEI child to exist.
            if(Core.Exists(Altova.Functions.Core.FilterElements(Core.CreateQName("ScheduleEI","http://incometaxindiaefiling.gov.in/master"), (IMFNode) var2_filter_elements_qname.Current)))
            {
              state = 2;
              current= var2_filter_elements_qname.Current;
              pos++;
              return true;
            }
            else
            {
              state = 2;
            }
            break;
          case 3:
            state = 0;
            MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname= null;
            return false;

          default:
            continue;
          }
         }

        return false;
      }

      public void Dispose()
      {
        MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname= null;
      }

      object current;
      int state = 1, pos = 0;
      seq1681_filter closure;
      global::System.Collections.IEnumerator var2_filter_elements_qname;
    }
  }

  /// <summary>
  /// Three-item sequence for one node. The final item comes from NetAgriIncOrOthrIncRule7 under its
  /// first ScheduleEI.
  /// </summary>
  class seq1682_seq_ : IEnumerable
  {
    public seq1682_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
    {
      this.var1_create_attribute_qname = var1_create_attribute_qname;
      this.var2_create_qname = var2_create_qname;
      this.var3_current = var3_current;
    }

    IMFNode var1_create_attribute_qname;
    QName var2_create_qname;
    IMFNode var3_current;
    public System.Collections.IEnumerator GetEnumerator()
    {
      return new Enumerator(this);
    }
    
    class Enumerator : IMFEnumerator
    {
      public Enumerator(seq1682_seq_ closure)
      {
        this.closure = closure;
      }

      public void Reset()
      {
        state = 0; pos = 0;
      }

      public int Position { get { return pos; } }

      public object Current {get { return current;}} 

      public bool MoveNext()
      {
         while (state != 0)
         {
          switch(state)
          {
          case 1:
            // The supplied attribute is yielded first, as is.
            state = 2; current= closure.var1_create_attribute_qname;
            pos++;
            return true;
          case 2:
            state = 3; current= Core.CreateAttribute(closure.var2_create_qname, Core.Box("n"));
            pos++;
            return true;
          case 3:
            // The NetAgriIncOrOthrIncRule7 text goes through the same decimal, integer, unsigned
            // long, decimal and double chain before becoming a string. State is already 0, so a
            // failure here leaves nothing more to yield.
            state = 0; current= CoreTypes.DoubleToString((CoreTypes.DecimalToDouble((CoreTypes.ULongToDecimal((CoreTypes.DecimalToULong((CoreTypes.DecimalToInteger((CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Core.First(Core.FilterElements(Core.CreateQName("NetAgriIncOrOthrIncRule7","http://incometaxindiaefiling.gov.in/master"), (IMFNode) Core.First(Core.FilterElements(Core.CreateQName("ScheduleEI","http://incometaxindiaefiling.gov.in/master"), closure.var3_current))))))))))))))));
            pos++;
            return true;
          }
         }

        return false;
      }

      public void Dispose()
      {
      }

      object current;
      int state = 1, pos = 0;
      seq1682_seq_ closure;
    }
  }

  partial class seq1683_filter : IEnumerable
  {
    /// <summary>
    /// Stores the input sequence for later reading by the enumerator. Nothing is read at
    /// construction.
    /// </summary>
    public seq1683_filter(IEnumerable var1_filter_elements_qname)
    {
      this.var1_filter_elements_qname = var1_filter_elements_qname;
    }

    IEnumerable var1_filter_elements_qname;
    /// <summary>
    /// Each call returns an independent enumerator that starts at state 1.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator()
    {
      return new Enumerator(this);
    }
    
    partial class Enumerator : IMFEnumerator
    {
      /// <summary>
      /// Keeps the outer object so the input can be reached when enumeration runs.
      /// </summary>
      public Enumerator(seq1683_filter closure)
      {
        this.closure = closure;
      }

      /// <summary>
      /// Setting state to 0 ends the enumeration instead of restarting it.
      /// </summary>
      public void Reset()
      {
        state = 0; pos = 0;
      }

      /// <summary>
      /// Counts the items yielded so far.
      /// </summary>
      public int Position { get { return pos; } }

      /// <summary>
      /// The item from the last successful step. It is null before the first one.
      /// </summary>
      public object Current {get { return current;}} 

      object current;
      /// <summary>
      /// state starts at 1, the first step of the state machine.
      /// </summary>
      int state = 1, pos = 0;
      seq1683_filter closure;
      /// <summary>
      /// Holds the child enumerator used during iteration. It is null until the first step creates
      /// it.
      /// </summary>
      global::System.Collections.IEnumerator var2_filter_elements_qname;
    }
  }

}

}
