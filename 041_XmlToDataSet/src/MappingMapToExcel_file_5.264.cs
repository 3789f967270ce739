/*
 * Lazily walks an ITR5 XML tree and produces the items for output records about depreciation
 * summaries. The filters work in pairs: seq3134/3135, seq3137/3138, seq3140/3141 and seq3143/3144.
 * In each pair the inner filter takes the first node of its input, yields that node's ITR5 child
 * elements that hold a ScheduleDCG child, and the outer filter keeps only those whose first
 * ScheduleDCG, then first SummaryFromDeprSchCG, holds a PlantMachinerySummaryCG child, or a
 * BuildingSummaryCG child for seq3143. seq3136, seq3139 and seq3142 each yield three items: a
 * given attribute node, a new attribute with value "n", and a string converted from one numeric
 * leaf under a given node. Every enumerator is a state machine: MoveNext resumes from its state
 * field, pos counts the items yielded, and an outer filter creates and disposes its inner
 * enumerator.
 */
using System.Collections.Generic;
using System.Resources;
using System.Collections;


using System.Web;
namespace XmlToDataSet
{
  public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
  {
    private partial class seq3134_filter: IEnumerable
    {
      
      private partial class Enumerator: Altova.Mapforce.IMFEnumerator
      {
        /// <summary>
        /// State 1 builds the inner seq3135_filter enumerator, state 2 scans it for the next ITR5
        /// element that passes the path test, and state 3 releases it and reports the end. A case
        /// that only moves the state on breaks out of the switch, and the outer while loop runs the
        /// next case in the same call.
        /// </summary>
        public bool MoveNext()
        {
          while(state != 0)
          switch(state)
          {
            case 1:
            state = 2;
            // The inner filter is created on the first MoveNext, not when this enumerator is
            // built, so the input sequence is not read until enumeration starts.
            var2_filter = (new seq3135_filter(closure.var1_filter_elements_qname)).GetEnumerator();
            break;
            
            case 2:
            // Later calls resume here and keep pulling from the same inner enumerator, so items
            // already rejected are not tested again.
            while(true)
            {
              state = 2;
              // On exhaustion, state becomes 3 and the break leaves only the inner while loop. The
              // check after the loop then leaves the switch so that case 3 runs next.
              if(!var2_filter.MoveNext())
              {
                state = 3;
                break;
              }
              // An item is kept only if ScheduleDCG, then SummaryFromDeprSchCG, then
              // PlantMachinerySummaryCG can be followed from it, using only the first match at the
              // first two levels. For example, an ITR5 element whose first SummaryFromDeprSchCG
              // holds only BuildingSummaryCG is skipped. A second SummaryFromDeprSchCG that does
              // hold PlantMachinerySummaryCG is never looked at.
              if(Altova.Functions.Core.Exists((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummaryCG","http://incometaxindiaefiling.gov.in/Corpmaster"),((Altova.Mapforce.IMFNode)Altova.Functions.Core.First((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG","http://incometaxindiaefiling.gov.in/Corpmaster"),((Altova.Mapforce.IMFNode)Altova.Functions.Core.First((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current))))))))))))
              {
                break;
              }
              // No match, so the loop moves on to the next inner item.
              state = 2;
            }
            // Only exhaustion arrives here with state 3; a match arrives with state still 2.
            if(state == 3)
              break;
            // The ITR5 element itself is yielded, not the nested node used in the test.
            current = var2_filter.Current;
            
            // pos counts the matches yielded so far: 1 after the first, 2 after the second.
            pos++;
            return true;
            
            case 3:
            // State 0 makes every later MoveNext skip the loop and fall through to return false.
            state = 0;
            
            // The inner enumerator is released as soon as it is used up, rather than waiting for
            // the caller's Dispose. Clearing the field means Dispose after the end passes null.
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
            return false;
          }
          return false;
        }
        
        /// <summary>
        /// Releases the inner enumerator when enumeration is abandoned part way. The field is null
        /// if MoveNext was never called or already reached state 3.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }
    
    /// <summary>
    /// Holds the input sequence, of which only the first item is used: it is the parent whose ITR5
    /// children are searched. Each GetEnumerator call makes an independent enumerator that reads
    /// this instance as its closure.
    /// </summary>
    private class seq3135_filter: IEnumerable
    {
      /// <summary>
      /// Only stored here; it is first enumerated when an enumerator reaches state 1.
      /// </summary>
      private System.Collections.IEnumerable
        var1_filter_elements_qname;
      
      public seq3135_filter(
        System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public IEnumerator GetEnumerator()
      {
        // A fresh enumerator per call, so two enumerations of one filter each start at state 1 and
        // do not share position.
        return new Enumerator(this);
      }
      
      private class Enumerator: Altova.Mapforce.IMFEnumerator
      {
        /// <summary>
        /// Last yielded item; it keeps the last match after MoveNext has returned false.
        /// </summary>
        private object current;
        private int pos;
        /// <summary>
        /// The owning filter, read only for its input sequence in state 1.
        /// </summary>
        private MappingMapToExcel_file_5.seq3135_filter closure;
        /// <summary>
        /// Enumerator over the ITR5 children; created in state 1 and released in state 3 or by
        /// Dispose.
        /// </summary>
        private System.Collections.IEnumerator
          var2_filter_elements_qname;
        /// <summary>
        /// 1 = not started, 2 = scanning, 3 = finishing, 0 = ended.
        /// </summary>
        private int state = 1;
        
        public Enumerator(MappingMapToExcel_file_5.seq3135_filter closure)
        {
          this.closure = closure;
        }
        /// <summary>
        /// Sets state 0, the same state case 3 leaves behind, so MoveNext afterwards returns false
        /// without rescanning; pos goes back to 0.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }
        /// <summary>
        /// Count of items yielded so far, 1 after the first successful MoveNext.
        /// </summary>
        public int Position
        {
          
          get
          {
            return pos;
          }
        }
        
        /// <summary>
        /// Same three-state loop as the seq3134_filter enumerator, but its source is the ITR5
        /// children of the first input node, and its test needs only a ScheduleDCG child.
        /// </summary>
        public bool MoveNext()
        {
          while(state != 0)
          switch(state)
          {
            case 1:
            state = 2;
            // First picks the first item of the closure's sequence and casts it to IMFNode.
            // FilterElements then lists that node's children named ITR5 in the ITR5 namespace, so
            // later items of the input sequence are never visited.
            var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"),((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)))).GetEnumerator();
            break;
            
            case 2:
            while(true)
            {
              state = 2;
              if(!var2_filter_elements_qname.MoveNext())
              {
                state = 3;
                break;
              }
              // Exists is true when the ITR5 element has at least one ScheduleDCG child. An
              // element with two such children is still yielded only once.
              if(Altova.Functions.Core.Exists((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))
              {
                break;
              }
              state = 2;
            }
            if(state == 3)
              break;
            // The ITR5 element is yielded, so the outer filter can repeat the path test from it.
            current = var2_filter_elements_qname.Current;
            
            pos++;
            return true;
            
            case 3:
            state = 0;
            
            // Released at the end of the scan, before the caller disposes this enumerator.
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
            var2_filter_elements_qname = null;
            return false;
          }
          return false;
        }
        
        /// <summary>
        /// Releases the child enumerator when enumeration stops early; the field is null if it
        /// never started or already finished.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
        
        /// <summary>
        /// Meaningful after MoveNext returns true; before the first call it is null.
        /// </summary>
        public object Current
        {
          get
          {
            return current;
          }
        }
      }
    }
    
    /// <summary>
    /// A fixed three-item sequence for one output record. It yields the given attribute node, then
    /// an attribute named by var2_create_qname with value "n", then the text of the
    /// DeprBlockTot80Percent value reached from var3_current.
    /// </summary>
    private class seq3136_seq_: IEnumerable
    {
      /// <summary>
      /// Yielded unchanged as the first item.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Name given to the attribute created for the second item.
      /// </summary>
      private Altova.Types.QName var2_create_qname;
      /// <summary>
      /// Start of the value path; the ScheduleDCG element is looked up among its direct children.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
      
      public seq3136_seq_(
        Altova.Mapforce.IMFNode var1_create_attribute_qname,
        Altova.Types.QName var2_create_qname,
        Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      
      private class Enumerator: Altova.Mapforce.IMFEnumerator
      {
        private object current;
        private int pos;
        private MappingMapToExcel_file_5.seq3136_seq_ closure;
        
        /// <summary>
        /// Each of states 1, 2 and 3 yields one item; 0 means all three have been given.
        /// </summary>
        private int state = 1;
        
        public Enumerator(MappingMapToExcel_file_5.seq3136_seq_ closure)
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
        
        /// <summary>
        /// Each call returns one item and moves the state forward by one, so calls four and later
        /// return false. For a single item, the loop body runs at most once per call.
        /// </summary>
        public bool MoveNext()
        {
          while(state != 0)
          switch(state)
          {
            case 1:
            state = 2;
            // The stored attribute node is returned as is.
            current = closure.var1_create_attribute_qname;
            pos++;
            return true;
            
            case 2:
            state = 3;
            // Box wraps the string "n" as the value CreateAttribute takes. CreateAttribute is
            // called again each time an enumerator reaches this state.
            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,(Altova.Functions.Core.Box("n")));
            pos++;
            return true;
            
            case 3:
            // State is set to 0 before the value is computed, so if the conversion below throws,
            // later MoveNext calls return false.
            state = 0;
            // Takes the first ScheduleDCG under var3_current, its first SummaryFromDeprSchCG, its
            // first PlantMachinerySummaryCG and its first DeprBlockTot80Percent. It reads that
            // node's text, parses it as a decimal, and passes it through integer, long, decimal
            // and double before DoubleToString formats it. For text 250000, every step keeps the
            // value 250000.
            current = 
              (Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot80Percent","http://incometaxindiaefiling.gov.in/Corpmaster"),((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummaryCG","http://incometaxindiaefiling.gov.in/Corpmaster"),((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG","http://incometaxindiaefiling.gov.in/Corpmaster"),((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current))))))))))))))))))));
            // pos reaches 3 with this last item.
            pos++;
            return true;
          }
          return false;
        }
        
        /// <summary>
        /// Nothing to release: this enumerator opens no inner enumerator.
        /// </summary>
        public void Dispose()
        {
        }
        
        /// <summary>
        /// Holds the most recently yielded item of the three.
        /// </summary>
        public object Current
        {
          get
          {
            return current;
          }
        }
      }
    }
    
    /// <summary>
    /// Outer filter paired with seq3138_filter. It passes on only the ITR5 elements from that
    /// filter that hold a PlantMachinerySummaryCG under their first ScheduleDCG and first
    /// SummaryFromDeprSchCG.
    /// </summary>
    private class seq3137_filter: IEnumerable
    {
      /// <summary>
      /// Passed through to seq3138_filter when an enumerator first runs.
      /// </summary>
      private System.Collections.IEnumerable
        var1_filter_elements_qname;
      
      public seq3137_filter(
        System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      
      private class Enumerator: Altova.Mapforce.IMFEnumerator
      {
        private object current;
        private int pos;
        private MappingMapToExcel_file_5.seq3137_filter closure;
        /// <summary>
        /// Inner seq3138_filter enumerator, owned by this enumerator and released in state 3 or by
        /// Dispose.
        /// </summary>
        private System.Collections.IEnumerator var2_filter;
        /// <summary>
        /// 1 = build the inner filter, 2 = scan, 3 = release and end, 0 = ended.
        /// </summary>
        private int state = 1;
        
        public Enumerator(MappingMapToExcel_file_5.seq3137_filter closure)
        {
          this.closure = closure;
        }
        /// <summary>
        /// Sets the ended state and clears pos; it does not rebuild the inner enumerator.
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
        
        /// <summary>
        /// Same three-state scan as the seq3134_filter enumerator, over items from seq3138_filter.
        /// </summary>
        public bool MoveNext()
        {
          while(state != 0)
          switch(state)
          {
            case 1:
            state = 2;
            // Built on the first MoveNext; the break lets case 2 run in this same call.
            var2_filter = (new seq3138_filter(closure.var1_filter_elements_qname)).GetEnumerator();
            break;
            
            case 2:
            while(true)
            {
              state = 2;
              // Running out of inner items sets state 3 so that case 3 runs after the inner loop.
              if(!var2_filter.MoveNext())
              {
                state = 3;
                break;
              }
              // The test follows first ScheduleDCG, first SummaryFromDeprSchCG, then any
              // PlantMachinerySummaryCG child. A failing item is dropped, and the loop takes the
              // next one.
              if(Altova.Functions.Core.Exists((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummaryCG","http://incometaxindiaefiling.gov.in/Corpmaster"),((Altova.Mapforce.IMFNode)Altova.Functions.Core.First((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG","http://incometaxindiaefiling.gov.in/Corpmaster"),((Altova.Mapforce.IMFNode)Altova.Functions.Core.First((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current))))))))))))
              {
                break;
              }
              state = 2;
            }
            // Reached with state 3 only on exhaustion.
            if(state == 3)
              break;
            // The tested ITR5 element itself becomes the current item.
            current = var2_filter.Current;
            
            pos++;
            return true;
            
            case 3:
            // Marks the end so later calls return false at once.
            state = 0;
            
            // The inner enumerator is released here and the field cleared, so a later Dispose call
            // passes null.
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
            return false;
          }
          return false;
        }
        
        /// <summary>
        /// Cleans up when a caller stops before the end.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
        
        public object Current
        {
          get
          {
            return current;
          }
        }
      }
    }
    
    /// <summary>
    /// Inner filter for seq3137_filter. It yields the ITR5 children of the first input node that
    /// hold a ScheduleDCG child.
    /// </summary>
    private class seq3138_filter: IEnumerable
    {
      private System.Collections.IEnumerable
        var1_filter_elements_qname;
      
      public seq3138_filter(
        System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      
      private class Enumerator: Altova.Mapforce.IMFEnumerator
      {
        private object current;
        private int pos;
        private MappingMapToExcel_file_5.seq3138_filter closure;
        private System.Collections.IEnumerator
          var2_filter_elements_qname;
        /// <summary>
        /// Starts at 1 so the first MoveNext builds the child enumerator.
        /// </summary>
        private int state = 1;
        
        public Enumerator(MappingMapToExcel_file_5.seq3138_filter closure)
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
        
        /// <summary>
        /// Builds the child enumerator once, yields each ITR5 child with a ScheduleDCG child in
        /// turn, then releases it.
        /// </summary>
        public bool MoveNext()
        {
          while(state != 0)
          switch(state)
          {
            case 1:
            state = 2;
            // Only the first item of the input sequence is used as the parent; its ITR5 children
            // are listed lazily.
            var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"),((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)))).GetEnumerator();
            break;
            
            case 2:
            while(true)
            {
              state = 2;
              if(!var2_filter_elements_qname.MoveNext())
              {
                state = 3;
                break;
              }
              // An element without any ScheduleDCG child is skipped silently.
              if(Altova.Functions.Core.Exists((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))
              {
                break;
              }
              state = 2;
            }
            if(state == 3)
              break;
            // The matching ITR5 element is handed to the outer filter.
            current = var2_filter_elements_qname.Current;
            
            pos++;
            return true;
            
            case 3:
            state = 0;
            
            // Released as soon as the children are used up.
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
            var2_filter_elements_qname = null;
            return false;
          }
          return false;
        }
        
        /// <summary>
        /// Needed only if the caller stops early; otherwise case 3 has already cleared the field.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
        
        public object Current
        {
          get
          {
            return current;
          }
        }
      }
    }
    
    /// <summary>
    /// Three-item sequence like seq3136_seq_, except the third item comes from
    /// DeprBlockTot100Percent instead of DeprBlockTot80Percent.
    /// </summary>
    private class seq3139_seq_: IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Types.QName var2_create_qname;
      /// <summary>
      /// Node from which the ScheduleDCG path for the value starts.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
      
      public seq3139_seq_(
        Altova.Mapforce.IMFNode var1_create_attribute_qname,
        Altova.Types.QName var2_create_qname,
        Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      
      private class Enumerator: Altova.Mapforce.IMFEnumerator
      {
        private object current;
        private int pos;
        private MappingMapToExcel_file_5.seq3139_seq_ closure;
        
        /// <summary>
        /// States 1 to 3 each give one item, in order; 0 ends the sequence.
        /// </summary>
        private int state = 1;
        
        public Enumerator(MappingMapToExcel_file_5.seq3139_seq_ closure)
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
        
        /// <summary>
        /// Yields the stored attribute, then the "n" attribute, then the converted value; a fourth
        /// call returns false.
        /// </summary>
        public bool MoveNext()
        {
          while(state != 0)
          switch(state)
          {
            case 1:
            state = 2;
            // First item: the stored attribute node unchanged.
            current = closure.var1_create_attribute_qname;
            pos++;
            return true;
            
            case 2:
            state = 3;
            // Second item: a newly created attribute with the stored name and the boxed value "n".
            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,(Altova.Functions.Core.Box("n")));
            pos++;
            return true;
            
            case 3:
            // Moving to state 0 first means a failure in the conversion still leaves this
            // enumerator ended.
            state = 0;
            // Follows the first element at each level, ScheduleDCG, SummaryFromDeprSchCG,
            // PlantMachinerySummaryCG, then DeprBlockTot100Percent. Its text goes through decimal,
            // integer, long, decimal and double conversions before being formatted as a string.
            // For text 1200, every step keeps 1200.
            current = 
              (Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeprBlockTot100Percent","http://incometaxindiaefiling.gov.in/Corpmaster"),((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummaryCG","http://incometaxindiaefiling.gov.in/Corpmaster"),((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG","http://incometaxindiaefiling.gov.in/Corpmaster"),((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current))))))))))))))))))));
            pos++;
            return true;
          }
          return false;
        }
        
        /// <summary>
        /// Holds no inner enumerator, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
        
        public object Current
        {
          get
          {
            return current;
          }
        }
      }
    }
    
    /// <summary>
    /// Outer filter paired with seq3141_filter, with the same PlantMachinerySummaryCG test as
    /// seq3137_filter.
    /// </summary>
    private class seq3140_filter: IEnumerable
    {
      private System.Collections.IEnumerable
        var1_filter_elements_qname;
      
      public seq3140_filter(
        System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      
      private class Enumerator: Altova.Mapforce.IMFEnumerator
      {
        private object current;
        private int pos;
        private MappingMapToExcel_file_5.seq3140_filter closure;
        /// <summary>
        /// Inner seq3141_filter enumerator created in state 1.
        /// </summary>
        private System.Collections.IEnumerator var2_filter;
        private int state = 1;
        
        public Enumerator(MappingMapToExcel_file_5.seq3140_filter closure)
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
        
        /// <summary>
        /// Builds the inner filter, yields each item that passes the path test, then releases the
        /// inner enumerator and ends.
        /// </summary>
        public bool MoveNext()
        {
          while(state != 0)
          switch(state)
          {
            case 1:
            state = 2;
            // Lazy creation: the input sequence is untouched until the first MoveNext.
            var2_filter = (new seq3141_filter(closure.var1_filter_elements_qname)).GetEnumerator();
            break;
            
            case 2:
            while(true)
            {
              state = 2;
              if(!var2_filter.MoveNext())
              {
                state = 3;
                break;
              }
              // An item passes when its first ScheduleDCG's first SummaryFromDeprSchCG holds at
              // least one PlantMachinerySummaryCG.
              if(Altova.Functions.Core.Exists((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummaryCG","http://incometaxindiaefiling.gov.in/Corpmaster"),((Altova.Mapforce.IMFNode)Altova.Functions.Core.First((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG","http://incometaxindiaefiling.gov.in/Corpmaster"),((Altova.Mapforce.IMFNode)Altova.Functions.Core.First((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current))))))))))))
              {
                break;
              }
              state = 2;
            }
            // Only state 3 leaves the switch here; a match goes on to yield.
            if(state == 3)
              break;
            current = var2_filter.Current;
            
            pos++;
            return true;
            
            case 3:
            state = 0;
            
            // Releasing at the end keeps no inner enumerator alive after the last item.
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
            return false;
          }
          return false;
        }
        
        /// <summary>
        /// Early-stop cleanup; a second call passes the already cleared field.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
        
        public object Current
        {
          get
          {
            return current;
          }
        }
      }
    }
    
    /// <summary>
    /// Inner filter for seq3140_filter: ITR5 children of the first input node that contain
    /// ScheduleDCG.
    /// </summary>
    private class seq3141_filter: IEnumerable
    {
      private System.Collections.IEnumerable
        var1_filter_elements_qname;
      
      public seq3141_filter(
        System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      
      private class Enumerator: Altova.Mapforce.IMFEnumerator
      {
        private object current;
        private int pos;
        private MappingMapToExcel_file_5.seq3141_filter closure;
        private System.Collections.IEnumerator
          var2_filter_elements_qname;
        /// <summary>
        /// 1 before the first MoveNext, 0 once all children are used up.
        /// </summary>
        private int state = 1;
        
        public Enumerator(MappingMapToExcel_file_5.seq3141_filter closure)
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
        
        /// <summary>
        /// Same scan as the seq3135_filter enumerator: list the ITR5 children once, then yield
        /// those holding ScheduleDCG one per call.
        /// </summary>
        public bool MoveNext()
        {
          while(state != 0)
          switch(state)
          {
            case 1:
            state = 2;
            // Later items of the input sequence never affect the result.
            var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"),((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)))).GetEnumerator();
            break;
            
            case 2:
            while(true)
            {
              state = 2;
              if(!var2_filter_elements_qname.MoveNext())
              {
                state = 3;
                break;
              }
              // Presence of any ScheduleDCG child is enough to pass.
              if(Altova.Functions.Core.Exists((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))
              {
                break;
              }
              state = 2;
            }
            if(state == 3)
              break;
            current = var2_filter_elements_qname.Current;
            
            pos++;
            return true;
            
            case 3:
            state = 0;
            
            // Child enumerator released at the end of the scan.
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
            var2_filter_elements_qname = null;
            return false;
          }
          return false;
        }
        
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
        
        public object Current
        {
          get
          {
            return current;
          }
        }
      }
    }
    
    /// <summary>
    /// Three-item sequence like seq3136_seq_, with the third item taken from TotPlntMach under
    /// PlantMachinerySummaryCG.
    /// </summary>
    private class seq3142_seq_: IEnumerable
    {
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Types.QName var2_create_qname;
      /// <summary>
      /// Root for the TotPlntMach lookup.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
      
      public seq3142_seq_(
        Altova.Mapforce.IMFNode var1_create_attribute_qname,
        Altova.Types.QName var2_create_qname,
        Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      
      private class Enumerator: Altova.Mapforce.IMFEnumerator
      {
        private object current;
        private int pos;
        private MappingMapToExcel_file_5.seq3142_seq_ closure;
        
        /// <summary>
        /// One state per item; 0 after the third.
        /// </summary>
        private int state = 1;
        
        public Enumerator(MappingMapToExcel_file_5.seq3142_seq_ closure)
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
        
        /// <summary>
        /// Returns one item per call in the fixed order, then false.
        /// </summary>
        public bool MoveNext()
        {
          while(state != 0)
          switch(state)
          {
            case 1:
            state = 2;
            // The caller's attribute node is passed on unchanged.
            current = closure.var1_create_attribute_qname;
            pos++;
            return true;
            
            case 2:
            state = 3;
            // A new attribute with the stored name and value "n" on each pass through this state.
            current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname,(Altova.Functions.Core.Box("n")));
            pos++;
            return true;
            
            case 3:
            // The state is ended before computing, so an exception below does not leave a state
            // that would retry this step.
            state = 0;
            // Reads the text of the first TotPlntMach under the first PlantMachinerySummaryCG,
            // first SummaryFromDeprSchCG and first ScheduleDCG. That text is then converted
            // through decimal, integer, long, decimal and double and formatted back to a string.
            // Text 75000 keeps the value 75000 at every step.
            current = 
              (Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotPlntMach","http://incometaxindiaefiling.gov.in/Corpmaster"),((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PlantMachinerySummaryCG","http://incometaxindiaefiling.gov.in/Corpmaster"),((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG","http://incometaxindiaefiling.gov.in/Corpmaster"),((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG","http://incometaxindiaefiling.gov.in/Corpmaster"),closure.var3_current))))))))))))))))))));
            // pos is 3 once all items are given.
            pos++;
            return true;
          }
          return false;
        }
        
        /// <summary>
        /// Empty, since no resource is opened by this enumerator.
        /// </summary>
        public void Dispose()
        {
        }
        
        public object Current
        {
          get
          {
            return current;
          }
        }
      }
    }
    
    /// <summary>
    /// Outer filter paired with seq3144_filter. Unlike the other outer filters, it keeps ITR5
    /// elements whose first ScheduleDCG and first SummaryFromDeprSchCG hold a BuildingSummaryCG
    /// child.
    /// </summary>
    private class seq3143_filter: IEnumerable
    {
      private System.Collections.IEnumerable
        var1_filter_elements_qname;
      
      public seq3143_filter(
        System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      
      private class Enumerator: Altova.Mapforce.IMFEnumerator
      {
        private object current;
        private int pos;
        private MappingMapToExcel_file_5.seq3143_filter closure;
        /// <summary>
        /// Inner seq3144_filter enumerator, owned and released by this enumerator.
        /// </summary>
        private System.Collections.IEnumerator var2_filter;
        private int state = 1;
        
        public Enumerator(MappingMapToExcel_file_5.seq3143_filter closure)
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
        
        /// <summary>
        /// Three-state scan over seq3144_filter items using the BuildingSummaryCG test.
        /// </summary>
        public bool MoveNext()
        {
          while(state != 0)
          switch(state)
          {
            case 1:
            state = 2;
            // Created on the first MoveNext so reading starts only when enumeration does.
            var2_filter = (new seq3144_filter(closure.var1_filter_elements_qname)).GetEnumerator();
            break;
            
            case 2:
            while(true)
            {
              state = 2;
              if(!var2_filter.MoveNext())
              {
                state = 3;
                break;
              }
              // An element whose first SummaryFromDeprSchCG has only PlantMachinerySummaryCG fails
              // this test and is skipped.
              if(Altova.Functions.Core.Exists((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BuildingSummaryCG","http://incometaxindiaefiling.gov.in/Corpmaster"),((Altova.Mapforce.IMFNode)Altova.Functions.Core.First((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SummaryFromDeprSchCG","http://incometaxindiaefiling.gov.in/Corpmaster"),((Altova.Mapforce.IMFNode)Altova.Functions.Core.First((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter.Current))))))))))))
              {
                break;
              }
              state = 2;
            }
            if(state == 3)
              break;
            // The passing ITR5 element is the yielded item.
            current = var2_filter.Current;
            
            pos++;
            return true;
            
            case 3:
            state = 0;
            
            // The inner enumerator is released once the scan is finished.
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
            return false;
          }
          return false;
        }
        
        /// <summary>
        /// Covers the early-stop case; after a full scan the field is already null.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
        
        public object Current
        {
          get
          {
            return current;
          }
        }
      }
    }
    
    /// <summary>
    /// Inner filter for seq3143_filter, yielding ITR5 children of the first input node that hold
    /// ScheduleDCG.
    /// </summary>
    private class seq3144_filter: IEnumerable
    {
      private System.Collections.IEnumerable
        var1_filter_elements_qname;
      
      public seq3144_filter(
        System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
      
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      
      private class Enumerator: Altova.Mapforce.IMFEnumerator
      {
        private object current;
        private int pos;
        private MappingMapToExcel_file_5.seq3144_filter closure;
        private System.Collections.IEnumerator
          var2_filter_elements_qname;
        /// <summary>
        /// Begins at 1 so the first call lists the children.
        /// </summary>
        private int state = 1;
        
        public Enumerator(MappingMapToExcel_file_5.seq3144_filter closure)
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
        
        /// <summary>
        /// Lists ITR5 children once in state 1, yields matching ones across calls in state 2, and
        /// releases the list in state 3.
        /// </summary>
        public bool MoveNext()
        {
          while(state != 0)
          switch(state)
          {
            case 1:
            state = 2;
            // Only the first input item is searched, so a multi-item input gives the same result
            // as its head alone.
            var2_filter_elements_qname = (Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5","http://incometaxindiaefiling.gov.in/ITR5"),((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)))).GetEnumerator();
            break;
            
            case 2:
            while(true)
            {
              state = 2;
              if(!var2_filter_elements_qname.MoveNext())
              {
                state = 3;
                break;
              }
              // Any ScheduleDCG child qualifies the element.
              if(Altova.Functions.Core.Exists((Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleDCG","http://incometaxindiaefiling.gov.in/Corpmaster"),(Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))
              {
                break;
              }
              state = 2;
            }
            if(state == 3)
              break;
            current = var2_filter_elements_qname.Current;
            
            pos++;
            return true;
            
            case 3:
            state = 0;
            
            // Released at the end of the scan, before the caller disposes this enumerator.
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
            var2_filter_elements_qname = null;
            return false;
          }
          return false;
        }
        
        /// <summary>
        /// Releases the list of children if enumeration stops before the end.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
        
        public object Current
        {
          get
          {
            return current;
          }
        }
      }
    }
    
    private partial class seq3145_seq_: IEnumerable
    {
      /// <summary>
      /// Attribute node returned unchanged as the first item.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Name of the created attribute.
      /// </summary>
      private Altova.Types.QName var2_create_qname;
      /// <summary>
      /// Start node for the value lookup.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;
      
      public seq3145_seq_(
        Altova.Mapforce.IMFNode var1_create_attribute_qname,
        Altova.Types.QName var2_create_qname,
        Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }
      
      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }
      
      private partial class Enumerator: Altova.Mapforce.IMFEnumerator
      {
        private object current;
        private int pos;
        private MappingMapToExcel_file_5.seq3145_seq_ closure;
        
        /// <summary>
        /// Starts at 1, the state for the first item.
        /// </summary>
        private int state = 1;
        
        public Enumerator(MappingMapToExcel_file_5.seq3145_seq_ closure)
        {
          this.closure = closure;
        }
        /// <summary>
        /// Sets state 0 and clears pos; MoveNext does not restart from state 1 afterwards.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }
        /// <summary>
        /// Number of items yielded so far.
        /// </summary>
        public int Position
        {
          
          get
          {
            return pos;
          }
        }
        
        /// <summary>
        /// Item from the last successful MoveNext.
        /// </summary>
        public object Current
        {
          get
          {
            return current;
          }
        }
      }
    }
  }
}
