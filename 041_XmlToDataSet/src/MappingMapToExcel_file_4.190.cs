/*
 * Builds lazily evaluated node sequences over an XML tree. The filter classes keep ITR4 elements
 * whose PARTA_PL/CreditsToPL/ExciseCustomsVAT branch holds a given child element. The sequence
 * classes yield two supplied attribute nodes and then one number read from that same branch,
 * turned back into text. Each IEnumerable class only stores its constructor arguments, and a
 * nested Enumerator does the work in MoveNext through an integer state field, so nothing is read
 * from the tree until a caller enumerates. Enumerators that open inner enumerators release them
 * when they run to the end or in Dispose.
 */
using System;
namespace XmlToDataSet
{
 public partial class MappingMapToExcel_file_4 : global::Altova.TraceProvider
  {
   private partial class seq2115_join : global::System.Collections.IEnumerable
    {
     private partial class Enumerator : global::Altova.Mapforce.IMFEnumerator
      {
       #region IDisposable Members


       /// <summary>
       /// Hands each filter enumerator field to MFEnumerator.Dispose and then sets the field to
       /// null, so this enumerator no longer refers to them. A field added to this enumerator that
       /// holds an inner enumerator needs its own pair of statements here, or it is never released
       /// through this path.
       /// </summary>
       public void Dispose()
        {
         // Every statement in the list follows the same dispose-then-null pattern; the order here
         // is field order, and no statement reads another field's value.
         global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var6_filter); var6_filter = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var8_filter); var8_filter = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var10_filter); var10_filter = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var12_filter); var12_filter = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var14_filter_elements_qname); var14_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname); var16_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var18_filter_elements_qname); var18_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var20_filter_elements_qname); var20_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var22_filter_elements_qname); var22_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var24_filter_elements_qname); var24_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var26_filter_elements_qname); var26_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var28_filter_elements_qname); var28_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var30_filter_elements_qname); var30_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var32_filter_elements_qname); var32_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var34_filter_elements_qname); var34_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var36_filter_elements_qname); var36_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var38_filter_elements_qname); var38_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var40_filter_elements_qname); var40_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var42_filter_elements_qname); var42_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var44_filter_elements_qname); var44_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var46_filter); var46_filter = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var48_filter); var48_filter = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var50_filter); var50_filter = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var52_filter); var52_filter = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var54_filter); var54_filter = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var56_filter); var56_filter = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var58_filter); var58_filter = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var60_filter_elements_qname); var60_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var62_filter_elements_qname); var62_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var64_filter_elements_qname); var64_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var66_filter_elements_qname); var66_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var68_filter_elements_qname); var68_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var70_filter_elements_qname); var70_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var72_filter_elements_qname); var72_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var74_filter_elements_qname); var74_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var76_filter_elements_qname); var76_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var78_filter_elements_qname); var78_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var80_filter_elements_qname); var80_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var82_filter_elements_qname); var82_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var84_filter_elements_qname); var84_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var86_filter_elements_qname); var86_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var88_filter_elements_qname); var88_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var90_filter_elements_qname); var90_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var92_filter_elements_qname); var92_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var94_filter_elements_qname); var94_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var96_filter_elements_qname); var96_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var98_filter_elements_qname); var98_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var100_filter_elements_qname); var100_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var102_filter_elements_qname); var102_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var104_filter_elements_qname); var104_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var106_filter_elements_qname); var106_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var108_filter_elements_qname); var108_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var110_filter_elements_qname); var110_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var112_filter_elements_qname); var112_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var114_filter_elements_qname); var114_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var116_filter_elements_qname); var116_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var118_filter_elements_qname); var118_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var120_filter_elements_qname); var120_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var122_filter_elements_qname); var122_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var124_filter_elements_qname); var124_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var126_filter_elements_qname); var126_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var128_filter_elements_qname); var128_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var130_filter_elements_qname); var130_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var132_filter_elements_qname); var132_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var134_filter_elements_qname); var134_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var136_filter_elements_qname); var136_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var138_filter_elements_qname); var138_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var140_filter_elements_qname); var140_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var142_filter_elements_qname); var142_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var144_filter_elements_qname); var144_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var146_filter_elements_qname); var146_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var148_filter_elements_qname); var148_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var150_filter_elements_qname); var150_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var152_filter_elements_qname); var152_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var154_filter_elements_qname); var154_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var156_filter_elements_qname); var156_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var158_filter_elements_qname); var158_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var160_filter_elements_qname); var160_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var162_filter_elements_qname); var162_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var164_filter_elements_qname); var164_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var166_filter_elements_qname); var166_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var168_filter_elements_qname); var168_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var170_filter_elements_qname); var170_filter_elements_qname = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var172_filter); var172_filter = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var174_filter); var174_filter = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var176_filter); var176_filter = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var178_filter); var178_filter = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var180_filter); var180_filter = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var182_filter); var182_filter = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var184_filter); var184_filter = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var186_filter); var186_filter = null;
         global::Altova.Mapforce.MFEnumerator.Dispose(var188_filter); var188_filter = null;
         // The last field released; after this line all the enumerator references listed above are
         // null.
         global::Altova.Mapforce.MFEnumerator.Dispose(var190_filter_elements_qname); var190_filter_elements_qname = null;
        }


       #endregion
      }
    }
   /// <summary>
   /// A sequence of exactly three items: the two attribute nodes it was given, then the
   /// BusinessReceipts value found below the context node, turned into a number and back into a
   /// string.
   /// </summary>
   private class seq2116_seq_ : global::System.Collections.IEnumerable
    {
     /// <summary>
     /// First item yielded by the enumerator, returned as given without any check.
     /// </summary>
     private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
     /// <summary>
     /// Second item yielded, returned as given after the first.
     /// </summary>
     private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
     /// <summary>
     /// Context node from which the PARTA_PL/CreditsToPL/BusinessReceipts path is walked when the
     /// third item is built.
     /// </summary>
     private global::Altova.Mapforce.IMFNode var3_current;

     /// <summary>
     /// Only stores the three nodes; no reading or conversion happens until MoveNext reaches its
     /// third step.
     /// </summary>
     public seq2116_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current)
      {
       this.var1_create_attribute_qname = var1_create_attribute_qname;
       this.var2_create_attribute_qname = var2_create_attribute_qname;
       this.var3_current = var3_current;
      }
     /// <summary>
     /// Each call gives a new enumerator at state 1, so separate enumerations share the closure's
     /// nodes but not their position.
     /// </summary>
     public System.Collections.IEnumerator GetEnumerator()
      {
       return new Enumerator(this);
      }
     /// <summary>
     /// Steps through states 1, 2 and 3, yielding one item per step, and treats state 0 as
     /// finished.
     /// </summary>
     private class Enumerator : global::Altova.Mapforce.IMFEnumerator
      {
       /// <summary>
       /// Holds the last item yielded; it is null before the first MoveNext and keeps the third
       /// item after MoveNext returns false.
       /// </summary>
       private object current;
       /// <summary>
       /// Count of items yielded so far: 1, 2 and then 3 after a full run.
       /// </summary>
       private int pos;
       private seq2116_seq_ closure;
       /// <summary>
       /// Starts at 1 so that the first MoveNext yields the first attribute node.
       /// </summary>
       private int state = 1;
       public Enumerator(seq2116_seq_ closure) { this.closure = closure; }
       #region IEnumerator Members

       /// <summary>
       /// Sets state to 0, which MoveNext treats as finished, so after Reset MoveNext returns false
       /// at once; a new pass needs a new enumerator from GetEnumerator.
       /// </summary>
       public void Reset()
        {
         state = 0;
         pos = 0;
        }

       /// <summary>
       /// Reports how many items have been yielded, not a zero-based index: after the first item it
       /// reads 1.
       /// </summary>
       public int Position { get { return pos; } }

       public object Current
        {
         get
          {
           return current;
          }
        }

       /// <summary>
       /// The switch covers states 1, 2 and 3, and each of those cases returns true. State 0
       /// matches no case, so control falls to the break and the method returns false.
       /// </summary>
       public bool MoveNext()
        {
         // The loop runs at most once per call, because every matched case returns and the
         // unmatched state breaks out.
         while (true)
          {
           switch (state)
            {
             // Yields the first attribute node and moves to state 2.
             case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
             // Yields the second attribute node and moves to state 3.
             case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
             // Reads the value of the first BusinessReceipts child of the first CreditsToPL of the
             // first PARTA_PL under the context node. Its text is parsed as a decimal, made an
             // integer, then an unsigned long, and is carried back through decimal and double to a
             // string. For example, the text 1500 parses to 1500, stays 1500 through the integer,
             // unsigned long and double steps, and is yielded as a string. Any fraction and any
             // sign are subject to DecimalToInteger and DecimalToULong, and only the first element
             // at each level is examined. State 0 is set first, so this is the last item.
             case 3: state = 0; current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble
(global::Altova.CoreTypes.ULongToDecimal
(global::Altova.CoreTypes.DecimalToULong
(global::Altova.CoreTypes.DecimalToInteger
(global::Altova.CoreTypes.ParseDecimal
(global::Altova.CoreTypes.NodeToString
((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("BusinessReceipts", "http://incometaxindiaefiling.gov.in/master"),
                          (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CreditsToPL", "http://incometaxindiaefiling.gov.in/master"),
                          (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/master"),
                          closure.var3_current))))))))))))); pos++; return true;
            }

           // Reached only when state is 0, that is, after the third item or after Reset.
           break;
          }
         return false;
        }

       #endregion

       #region IDisposable Members

       /// <summary>
       /// Nothing to release: this enumerator opens no inner enumerators and only refers to the
       /// closure's nodes.
       /// </summary>
       public void Dispose()
        {
        }

       #endregion
      }
    }
   /// <summary>
   /// Yields the ITR4 children of the first input node that have a UnionExciseDuty element under
   /// PARTA_PL/CreditsToPL/ExciseCustomsVAT. seq2118_seq_ reads its value along the same path.
   /// </summary>
   private class seq2117_filter : global::System.Collections.IEnumerable
    {
     /// <summary>
     /// Input sequence; only its first item is used, as the parent whose ITR4 children are
     /// searched.
     /// </summary>
     private global::System.Collections.IEnumerable var1_filter_elements_qname;

     /// <summary>
     /// Only stores the input; it is not touched until the first MoveNext.
     /// </summary>
     public seq2117_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
      {
       this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
     /// <summary>
     /// Each enumerator opens its own inner enumerator over the ITR4 children, so concurrent
     /// enumerations do not share progress.
     /// </summary>
     public System.Collections.IEnumerator GetEnumerator()
      {
       return new Enumerator(this);
      }
     /// <summary>
     /// Runs states 1, 2 and 3: open the inner enumerator, test each ITR4 element, then close the
     /// inner enumerator and finish at state 0.
     /// </summary>
     private class Enumerator : global::Altova.Mapforce.IMFEnumerator
      {
       private object current;
       private int pos;
       private seq2117_filter closure;
       /// <summary>
       /// Enumerator over the ITR4 children of the input's first node; it is open from state 1
       /// until state 3 or Dispose.
       /// </summary>
       private global::System.Collections.IEnumerator var2_filter_elements_qname;
       /// <summary>
       /// Starts at 1 so that the first MoveNext opens the inner enumerator before testing
       /// anything.
       /// </summary>
       private int state = 1;
       public Enumerator(seq2117_filter closure) { this.closure = closure; }
       #region IEnumerator Members

       /// <summary>
       /// Sets state to 0, so MoveNext skips its loop and returns false; the inner enumerator field
       /// is left as it is.
       /// </summary>
       public void Reset()
        {
         state = 0;
         pos = 0;
        }

       public int Position { get { return pos; } }

       public object Current
        {
         get
          {
           return current;
          }
        }

       /// <summary>
       /// Loops until an ITR4 element passes the test, and then returns true from inside state 2.
       /// If none is left, state 3 ends the enumeration and returns false.
       /// </summary>
       public bool MoveNext()
        {
         // The loop goes around again after state 1 and after each rejected element, so one call
         // can skip many ITR4 elements before it returns.
         while (state != 0)
          {
           switch (state)
            {
             // Takes the first item of the input sequence as a node and enumerates its ITR4
             // children. Any further items in the input are ignored.
             case 1: state = 2; var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"),(global::Altova.Mapforce.IMFNode)(global::Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
              break;
             case 2:
              // When the ITR4 children run out, switches to state 3 so that the next loop pass
              // releases the inner enumerator.
              if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
              // Keeps the element only if at least one UnionExciseDuty exists under the first
              // PARTA_PL, its first CreditsToPL and that element's first ExciseCustomsVAT. For
              // example, a UnionExciseDuty under a second CreditsToPL is not seen, and that ITR4
              // element is skipped.
              if (global::Altova.Functions.Core.Exists
(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("UnionExciseDuty", "http://incometaxindiaefiling.gov.in/master"),
 (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/master"),
 (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CreditsToPL", "http://incometaxindiaefiling.gov.in/master"),
 (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/master"),
 (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))))
               {
                // Yields the ITR4 element itself, not the UnionExciseDuty it contains; a consumer
                // walks the path again to read the value.
                current = var2_filter_elements_qname.Current;
                pos++; return true;
               }
              break;
             case 3:
              // Releases and nulls the inner enumerator, then sets state 0, so later MoveNext
              // calls skip the loop and return false.
              state = 0; global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
              return false;
            }
          }
         // Reached when MoveNext is called with state already 0, after the end or after Reset.
         return false;
        }

       #endregion

       #region IDisposable Members

       /// <summary>
       /// Lets a caller that stops before the end release the inner enumerator. After a full run
       /// the field is already null.
       /// </summary>
       public void Dispose()
        {
         global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
        }

       #endregion
      }
    }
   /// <summary>
   /// Same three-item sequence as seq2116_seq_, except that the third item comes from the
   /// UnionExciseDuty element under ExciseCustomsVAT.
   /// </summary>
   private class seq2118_seq_ : global::System.Collections.IEnumerable
    {
     private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
     private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
     /// <summary>
     /// Context node for the PARTA_PL/CreditsToPL/ExciseCustomsVAT/UnionExciseDuty path, the same
     /// path that seq2117_filter tests for.
     /// </summary>
     private global::Altova.Mapforce.IMFNode var3_current;

     public seq2118_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current)
      {
       this.var1_create_attribute_qname = var1_create_attribute_qname;
       this.var2_create_attribute_qname = var2_create_attribute_qname;
       this.var3_current = var3_current;
      }
     public System.Collections.IEnumerator GetEnumerator()
      {
       return new Enumerator(this);
      }
     private class Enumerator : global::Altova.Mapforce.IMFEnumerator
      {
       private object current;
       private int pos;
       private seq2118_seq_ closure;
       private int state = 1;
       public Enumerator(seq2118_seq_ closure) { this.closure = closure; }
       #region IEnumerator Members

       public void Reset()
        {
         // As in seq2116_seq_, state 0 means finished, so MoveNext returns false after Reset.
         state = 0;
         pos = 0;
        }

       public int Position { get { return pos; } }

       public object Current
        {
         get
          {
           return current;
          }
        }

       /// <summary>
       /// Yields the two given nodes and then the converted amount; state 0 matches no case and
       /// ends the enumeration.
       /// </summary>
       public bool MoveNext()
        {
         while (true)
          {
           switch (state)
            {
             // First attribute node, moving to state 2.
             case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
             // Second attribute node, moving to state 3.
             case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
             // Same conversion chain as in seq2116_seq_, one level deeper: the text of the first
             // UnionExciseDuty under the first ExciseCustomsVAT of the first CreditsToPL of the
             // first PARTA_PL. For example, 250 is yielded as the string form of 250. Setting
             // state 0 before the value is built makes this the last item.
             case 3: state = 0; current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble
(global::Altova.CoreTypes.ULongToDecimal
(global::Altova.CoreTypes.DecimalToULong
(global::Altova.CoreTypes.DecimalToInteger
(global::Altova.CoreTypes.ParseDecimal
(global::Altova.CoreTypes.NodeToString
((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("UnionExciseDuty", "http://incometaxindiaefiling.gov.in/master"),
                          (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/master"),
                          (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CreditsToPL", "http://incometaxindiaefiling.gov.in/master"),
                          (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/master"),
                          closure.var3_current))))))))))))))); pos++; return true;
            }

           // Reached only once state is 0.
           break;
          }
         return false;
        }

       #endregion

       #region IDisposable Members

       /// <summary>
       /// Nothing to release; no inner enumerator is opened.
       /// </summary>
       public void Dispose()
        {
        }

       #endregion
      }
    }
   /// <summary>
   /// Same filter as seq2117_filter, except that the required child under ExciseCustomsVAT is
   /// ServiceTax.
   /// </summary>
   private class seq2119_filter : global::System.Collections.IEnumerable
    {
     private global::System.Collections.IEnumerable var1_filter_elements_qname;

     public seq2119_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
      {
       this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
     public System.Collections.IEnumerator GetEnumerator()
      {
       return new Enumerator(this);
      }
     private class Enumerator : global::Altova.Mapforce.IMFEnumerator
      {
       private object current;
       private int pos;
       private seq2119_filter closure;
       /// <summary>
       /// Inner enumerator over the ITR4 children, open from state 1 until state 3 or Dispose.
       /// </summary>
       private global::System.Collections.IEnumerator var2_filter_elements_qname;
       private int state = 1;
       public Enumerator(seq2119_filter closure) { this.closure = closure; }
       #region IEnumerator Members

       public void Reset()
        {
         state = 0;
         pos = 0;
        }

       public int Position { get { return pos; } }

       public object Current
        {
         get
          {
           return current;
          }
        }

       public bool MoveNext()
        {
         while (state != 0)
          {
           switch (state)
            {
             // Only the first item of the input sequence is searched for ITR4 children.
             case 1: state = 2; var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"),(global::Altova.Mapforce.IMFNode)(global::Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
              break;
             case 2:
              // With no ITR4 elements left, state 3 closes the inner enumerator on the next loop
              // pass.
              if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
              // Tests only the first PARTA_PL, CreditsToPL and ExciseCustomsVAT at each level for
              // a ServiceTax child; an ITR4 element without that chain is skipped, and the loop
              // moves to its next sibling.
              if (global::Altova.Functions.Core.Exists
(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ServiceTax", "http://incometaxindiaefiling.gov.in/master"),
 (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/master"),
 (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CreditsToPL", "http://incometaxindiaefiling.gov.in/master"),
 (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/master"),
 (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))))
               {
                // Yields the matching ITR4 element, not the ServiceTax node.
                current = var2_filter_elements_qname.Current;
                pos++; return true;
               }
              break;
             case 3:
              // Closes the inner enumerator and marks the enumerator finished so that later calls
              // return false.
              state = 0; global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
              return false;
            }
          }
         return false;
        }

       #endregion

       #region IDisposable Members

       /// <summary>
       /// Releases the inner enumerator when enumeration stops early; after a full run the field is
       /// already null.
       /// </summary>
       public void Dispose()
        {
         global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
        }

       #endregion
      }
    }
   /// <summary>
   /// Three-item sequence like seq2116_seq_, whose third item is the ServiceTax value under the
   /// path that seq2119_filter tests.
   /// </summary>
   private class seq2120_seq_ : global::System.Collections.IEnumerable
    {
     private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
     private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
     /// <summary>
     /// Context node from which PARTA_PL/CreditsToPL/ExciseCustomsVAT/ServiceTax is read on the
     /// third step.
     /// </summary>
     private global::Altova.Mapforce.IMFNode var3_current;

     public seq2120_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current)
      {
       this.var1_create_attribute_qname = var1_create_attribute_qname;
       this.var2_create_attribute_qname = var2_create_attribute_qname;
       this.var3_current = var3_current;
      }
     public System.Collections.IEnumerator GetEnumerator()
      {
       return new Enumerator(this);
      }
     private class Enumerator : global::Altova.Mapforce.IMFEnumerator
      {
       private object current;
       private int pos;
       private seq2120_seq_ closure;
       private int state = 1;
       public Enumerator(seq2120_seq_ closure) { this.closure = closure; }
       #region IEnumerator Members

       public void Reset()
        {
         state = 0;
         pos = 0;
        }

       public int Position { get { return pos; } }

       public object Current
        {
         get
          {
           return current;
          }
        }

       /// <summary>
       /// States 1 and 2 yield the stored nodes, state 3 yields the converted ServiceTax text, and
       /// state 0 returns false.
       /// </summary>
       public bool MoveNext()
        {
         while (true)
          {
           switch (state)
            {
             case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
             case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
             // Reads the first ServiceTax under the first ExciseCustomsVAT, CreditsToPL and
             // PARTA_PL, parses its text as a decimal and passes it through the integer, unsigned
             // long, decimal and double conversions before turning it into a string. For example,
             // 800 comes back as the string form of 800.
             case 3: state = 0; current = global::Altova.CoreTypes.DoubleToString(global::Altova.CoreTypes.DecimalToDouble
(global::Altova.CoreTypes.ULongToDecimal
(global::Altova.CoreTypes.DecimalToULong
(global::Altova.CoreTypes.DecimalToInteger
(global::Altova.CoreTypes.ParseDecimal
(global::Altova.CoreTypes.NodeToString
((global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ServiceTax", "http://incometaxindiaefiling.gov.in/master"),
                          (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/master"),
                          (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CreditsToPL", "http://incometaxindiaefiling.gov.in/master"),
                          (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/master"),
                          closure.var3_current))))))))))))))); pos++; return true;
            }

           // Exits the loop once state 0 matches no case.
           break;
          }
         return false;
        }

       #endregion

       #region IDisposable Members

       /// <summary>
       /// Holds no inner enumerator, so there is nothing to release.
       /// </summary>
       public void Dispose()
        {
        }

       #endregion
      }
    }
   /// <summary>
   /// Same filter as seq2117_filter, except that the child required under ExciseCustomsVAT is
   /// VATorSaleTax.
   /// </summary>
   private class seq2121_filter : global::System.Collections.IEnumerable
    {
     private global::System.Collections.IEnumerable var1_filter_elements_qname;

     public seq2121_filter(global::System.Collections.IEnumerable var1_filter_elements_qname)
      {
       this.var1_filter_elements_qname = var1_filter_elements_qname;
      }
     public System.Collections.IEnumerator GetEnumerator()
      {
       return new Enumerator(this);
      }
     private class Enumerator : global::Altova.Mapforce.IMFEnumerator
      {
       private object current;
       private int pos;
       private seq2121_filter closure;
       /// <summary>
       /// Inner enumerator over the ITR4 children; it is released in state 3 or in Dispose.
       /// </summary>
       private global::System.Collections.IEnumerator var2_filter_elements_qname;
       private int state = 1;
       public Enumerator(seq2121_filter closure) { this.closure = closure; }
       #region IEnumerator Members

       public void Reset()
        {
         state = 0;
         pos = 0;
        }

       public int Position { get { return pos; } }

       public object Current
        {
         get
          {
           return current;
          }
        }

       public bool MoveNext()
        {
         while (state != 0)
          {
           switch (state)
            {
             // Uses only the first item of the input sequence as the parent of the ITR4 elements.
             case 1: state = 2; var2_filter_elements_qname = global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"),(global::Altova.Mapforce.IMFNode)(global::Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
              break;
             case 2:
              if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
              // Passes an ITR4 element only when its first PARTA_PL, first CreditsToPL and first
              // ExciseCustomsVAT lead to at least one VATorSaleTax element. Failing elements are
              // skipped and the loop advances.
              if (global::Altova.Functions.Core.Exists
(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("VATorSaleTax", "http://incometaxindiaefiling.gov.in/master"),
 (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("ExciseCustomsVAT", "http://incometaxindiaefiling.gov.in/master"),
 (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("CreditsToPL", "http://incometaxindiaefiling.gov.in/master"),
 (global::Altova.Mapforce.IMFNode)global::Altova.Functions.Core.First(global::Altova.Functions.Core.FilterElements(global::Altova.Functions.Core.CreateQName("PARTA_PL", "http://incometaxindiaefiling.gov.in/master"),
 (global::Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current)))))))))
               {
                // Yields the ITR4 element that passed the test.
                current = var2_filter_elements_qname.Current;
                pos++; return true;
               }
              break;
             case 3:
              // Releases the inner enumerator and finishes; any further MoveNext returns false.
              state = 0; global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
              return false;
            }
          }
         return false;
        }

       #endregion

       #region IDisposable Members

       public void Dispose()
        {
         // Releases the inner enumerator if the caller stops before the end.
         global::Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
        }

       #endregion
      }
    }
   private partial class seq2122_seq_ : global::System.Collections.IEnumerable
    {
     /// <summary>
     /// First node that this sequence holds, in the same role as the first attribute node in the
     /// sibling sequence classes.
     /// </summary>
     private global::Altova.Mapforce.IMFNode var1_create_attribute_qname;
     private global::Altova.Mapforce.IMFNode var2_create_attribute_qname;
     private global::Altova.Mapforce.IMFNode var3_current;

     /// <summary>
     /// Only stores the three nodes; the work is deferred to the enumerator that GetEnumerator
     /// returns.
     /// </summary>
     public seq2122_seq_(global::Altova.Mapforce.IMFNode var1_create_attribute_qname, global::Altova.Mapforce.IMFNode var2_create_attribute_qname, global::Altova.Mapforce.IMFNode var3_current)
      {
       this.var1_create_attribute_qname = var1_create_attribute_qname;
       this.var2_create_attribute_qname = var2_create_attribute_qname;
       this.var3_current = var3_current;
      }
     /// <summary>
     /// Each call returns a fresh enumerator built over this closure, so separate passes keep
     /// separate positions.
     /// </summary>
     public System.Collections.IEnumerator GetEnumerator()
      {
       return new Enumerator(this);
      }
    }
  }
}
