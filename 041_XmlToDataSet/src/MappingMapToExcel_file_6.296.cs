/*
 * Picks ITR6 elements out of an input sequence by testing for nested loss-schedule elements, and
 * builds three-item output sequences from the values found under them. The filters form three
 * chains of three stages: the innermost (seq3312, seq3316, seq3320) reads the ITR6 children of the
 * input's first item and keeps those with a ScheduleCFL child. The middle stage (seq3311, seq3315,
 * seq3319) then requires CurrentAYloss, TotalLossCFSummary or TotalOfBFLossesEarlierYrs under the
 * first ScheduleCFL. The outer stage (seq3310, seq3314, seq3318) requires LossFrmSpecifiedBusCF or
 * STCGLossCF under the first LossSummaryDetail of that element. Each enumerator is a lazy state
 * machine: state 1 builds its source on the first MoveNext, state 2 pulls and tests, state 3
 * disposes the source, and state 0 is final.
 */
using System.Collections;
using Altova.Mapforce;
using Altova.Functions;
using Altova.Types;
using Altova;
using Functions = Altova.Functions;

namespace XmlToDataSet
{
  public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
  {
    private partial class seq3310_filter : IEnumerable
    {
      private partial class Enumerator : IMFEnumerator
      {
        /// <summary>
        /// Yields the ITR6 elements from seq3311_filter whose first ScheduleCFL, first
        /// CurrentAYloss and first LossSummaryDetail lead to a LossFrmSpecifiedBusCF child. The
        /// while loop runs the switch again after every case that ends in break. One call can
        /// therefore create the source, skip any number of rejected nodes and finish the source. It
        /// returns only on an accepted node or at the end.
        /// </summary>
        public bool MoveNext()
        {
          // State 0 is final: once it is set, every later call skips the loop and returns false
          // without touching the source again.
          while (state != 0)
          {
            switch (state)
            {
              case 1:
              {
                state = 2;
                // The source is created on the first call, not in the constructor, so nothing in
                // the input is read until enumeration starts; the same input sequence is handed
                // down the chain unchanged.
                var2_filter = new seq3311_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
              }
              case 2:
              {
                // An exhausted source moves to state 3 instead of returning here, so the source is
                // disposed in one place whichever way the loop arrives there.
                if (!var2_filter.MoveNext())
                {
                  state = 3;
                  break;
                }
                // The whole path is rebuilt from the ITR6 node on each test. Each step takes only
                // its first match, so a LossFrmSpecifiedBusCF under a second ScheduleCFL or a
                // second LossSummaryDetail is never seen. The ScheduleCFL and CurrentAYloss steps
                // have already passed in the inner filters, so only the two deeper steps can
                // reject a node here.
                if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName((string)"LossFrmSpecifiedBusCF", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName((string)"LossSummaryDetail", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName((string)"CurrentAYloss", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName((string)"ScheduleCFL", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))
                {
                  // The accepted node is stored so Current still returns it after MoveNext exits;
                  // pos counts accepted nodes, so Position is 1 after the first hit, 2 after the
                  // second.
                  current = var2_filter.Current;
                  pos++;
                  return true;
                }
                // A rejected node leaves state at 2, and the loop pulls the next source node in
                // the same call.
                break;
              }
              case 3:
              {
                // The exhausted source is released and its reference dropped before state 0 is
                // set, so later calls never reach it.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
                state = 0;
                return false;
              }
            }
          }
          // Reached only when the call starts with state already 0, after the end or after Reset.
          return false;
        }

        /// <summary>
        /// Covers enumeration that stops early: the source enumerator, and through it the inner
        /// chain, is released even if state 3 was never reached.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }
    /// <summary>
    /// Middle stage of the CurrentAYloss chain: keeps the ITR6 elements from seq3312_filter whose
    /// first ScheduleCFL child has a CurrentAYloss child. It stores only the input sequence, so
    /// each GetEnumerator call starts an independent pass over it.
    /// </summary>
    private class seq3311_filter : IEnumerable
    {
      /// <summary>
      /// Input sequence, passed to seq3312_filter untouched; only its first item is ever read
      /// there.
      /// </summary>
      IEnumerable var1_filter_elements_qname;
      public seq3311_filter(IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public IEnumerator GetEnumerator()
      {
        // The enumerator starts at state 1 and does no work until its first MoveNext.
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator
      {
        /// <summary>
        /// Last accepted node; keeps its old value after the end, since the end path does not clear
        /// it.
        /// </summary>
        object current;
        int pos;
        private seq3311_filter closure;
        /// <summary>
        /// Source enumerator over the innermost filter; null before the first MoveNext and again
        /// after the source is exhausted or disposed.
        /// </summary>
        System.Collections.IEnumerator var2_filter;
        /// <summary>
        /// 1 means not started, 2 means pulling from the source, 3 means the source has ended and
        /// must be released, 0 means finished.
        /// </summary>
        private int state = 1;
        public Enumerator(seq3311_filter closure)
        {
          this.closure = closure;
        }
        /// <summary>
        /// Reset sets state to 0, not 1, so a later MoveNext returns false and does not start a new
        /// pass; pos goes back to 0 and the source is left as it was.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }
        /// <summary>
        /// Count of nodes yielded so far by this enumerator, starting at 0.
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
        /// Same loop as the outer stage: state 1 sets up the source, state 2 tests nodes until one
        /// passes, state 3 ends the pass, and only an accepted node or the end returns.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
              {
                state = 2;
                // The innermost filter gets the same input sequence and does the ITR6 and
                // ScheduleCFL selection; this stage adds only the CurrentAYloss test.
                var2_filter = new seq3312_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
              }
              case 2:
              {
                if (!var2_filter.MoveNext())
                {
                  state = 3;
                  break;
                }
                // Example: an ITR6 whose first ScheduleCFL holds a CurrentAYloss passes. One whose
                // first ScheduleCFL lacks it is skipped even if a later ScheduleCFL has one.
                // Exists is true for one or more matches.
                if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName((string)"CurrentAYloss", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName((string)"ScheduleCFL", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
                {
                  current = var2_filter.Current;
                  pos++;
                  return true;
                }
                break;
              }
              case 3:
              {
                // The source is disposed exactly where it runs out, and the field is cleared so
                // Dispose afterwards does not reach a spent enumerator.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
                state = 0;
                return false;
              }
            }
          }
          return false;
        }

        /// <summary>
        /// Releases the source when the consumer stops before the end.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }
    /// <summary>
    /// Innermost stage of the CurrentAYloss chain: lists the ITR6 children of the first item in the
    /// input sequence and keeps those that have a ScheduleCFL child.
    /// </summary>
    private class seq3312_filter : IEnumerable
    {
      /// <summary>
      /// Any sequence of nodes; only its first item is used, and it is cast to IMFNode when the
      /// enumerator starts.
      /// </summary>
      IEnumerable var1_filter_elements_qname;
      public seq3312_filter(IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator
      {
        object current;
        int pos;
        private seq3312_filter closure;
        /// <summary>
        /// Enumerator over the ITR6 child elements; created in state 1 and released in state 3 or
        /// by Dispose.
        /// </summary>
        System.Collections.IEnumerator var2_filter_elements_qname;
        private int state = 1;
        public Enumerator(seq3312_filter closure)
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

        /// <summary>
        /// Unlike the outer stages this one reads the input directly instead of another filter, so
        /// it is where the chain first touches the input.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
              {
                state = 2;
                // Only the first input item counts. With two document nodes as input, only the
                // ITR6 children of the first one are enumerated and the second is never read.
                // Elements are matched by both local name and namespace.
                var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName((string)"ITR6", (string)"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
              }
              case 2:
              {
                if (!var2_filter_elements_qname.MoveNext())
                {
                  state = 3;
                  break;
                }
                // The test is for at least one ScheduleCFL child. This lets the outer stages take
                // First of ScheduleCFL knowing a match is there.
                if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName((string)"ScheduleCFL", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                {
                  // The ITR6 node itself is yielded, not its ScheduleCFL, so every outer stage
                  // tests again from the ITR6 level.
                  current = var2_filter_elements_qname.Current;
                  pos++;
                  return true;
                }
                break;
              }
              case 3:
              {
                // The child enumeration ends here; the field is cleared so the final state holds
                // no reference to it.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                var2_filter_elements_qname = null;
                state = 0;
                return false;
              }
            }
          }
          return false;
        }

        /// <summary>
        /// Releases the child enumeration if enumeration is abandoned before state 3.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }
    /// <summary>
    /// Fixed three-item sequence for one ITR6 node: a given attribute node, a new attribute valued
    /// "n", and a number string taken from the LossFrmSpecifiedBusCF path.
    /// </summary>
    private class seq3313_seq_ : IEnumerable
    {
      /// <summary>
      /// Node yielded unchanged as the first item.
      /// </summary>
      IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Name given to the attribute created as the second item.
      /// </summary>
      QName var2_create_qname;
      /// <summary>
      /// ITR6 node whose ScheduleCFL path supplies the third item; it is the same path that
      /// seq3310_filter tests.
      /// </summary>
      IMFNode var3_current;
      public seq3313_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }

      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator
      {
        object current;
        int pos;
        private seq3313_seq_ closure;
        private int state = 1;
        public Enumerator(seq3313_seq_ closure)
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

        /// <summary>
        /// No loop is needed here: each state yields exactly one item and returns, so three calls
        /// give three items and the fourth returns false.
        /// </summary>
        public bool MoveNext()
        {
          switch (state)
          {
            case 1:
            {
              state = 2;
              // First item: the stored node itself, with no copy or change.
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            }
            case 2:
            {
              state = 3;
              // Second item: an attribute named by var2_create_qname with the boxed string "n". It
              // is created each time the enumerator reaches this state, so two passes give two
              // separate attribute nodes.
              current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box((object)"n"));
              pos++;
              return true;
            }
            case 3:
            {
              state = 0;
              // Third item: the text of the first LossFrmSpecifiedBusCF at the
              // ScheduleCFL/CurrentAYloss/LossSummaryDetail path. It is parsed as a decimal and
              // converted to integer, unsigned long, back to decimal, then double, and formatted
              // as a string. Example: "1500" parses to 1500, keeps that value through every step,
              // and comes out as the DoubleToString form of 1500. It is read only when the third
              // item is requested.
              current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName((string)"LossFrmSpecifiedBusCF", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName((string)"LossSummaryDetail", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName((string)"CurrentAYloss", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName((string)"ScheduleCFL", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
              pos++;
              return true;
            }
            default:
            {
              // Entered after the third item or after Reset, both of which set state to 0.
              return false;
            }
          }
        }

        /// <summary>
        /// Empty because this enumerator holds no source enumerator, only the values stored on
        /// construction.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }
    /// <summary>
    /// Outer stage of the TotalLossCFSummary chain: keeps the ITR6 elements from seq3315_filter
    /// whose first ScheduleCFL, first TotalLossCFSummary and first LossSummaryDetail lead to a
    /// LossFrmSpecifiedBusCF child.
    /// </summary>
    private class seq3314_filter : IEnumerable
    {
      IEnumerable var1_filter_elements_qname;
      public seq3314_filter(IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator
      {
        object current;
        int pos;
        private seq3314_filter closure;
        System.Collections.IEnumerator var2_filter;
        private int state = 1;
        public Enumerator(seq3314_filter closure)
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

        /// <summary>
        /// Same state machine as seq3310_filter; only the element names in the test differ.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
              {
                state = 2;
                // Builds the middle stage on first use from the same input sequence, so the whole
                // chain stays lazy until this call.
                var2_filter = new seq3315_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
              }
              case 2:
              {
                if (!var2_filter.MoveNext())
                {
                  state = 3;
                  break;
                }
                // Only the first match is followed at each step. A LossFrmSpecifiedBusCF under a
                // second TotalLossCFSummary therefore does not make the node pass. ScheduleCFL and
                // TotalLossCFSummary were already tested by the inner stages.
                if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName((string)"LossFrmSpecifiedBusCF", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName((string)"LossSummaryDetail", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName((string)"TotalLossCFSummary", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName((string)"ScheduleCFL", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))
                {
                  current = var2_filter.Current;
                  pos++;
                  return true;
                }
                break;
              }
              case 3:
              {
                // Ends the pass: releases the middle stage, which has already released its own
                // source on running out.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
                state = 0;
                return false;
              }
            }
          }
          return false;
        }

        /// <summary>
        /// Early release of the middle stage when the consumer stops before the end.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }
    /// <summary>
    /// Middle stage of the TotalLossCFSummary chain: keeps the ITR6 elements from seq3316_filter
    /// whose first ScheduleCFL has a TotalLossCFSummary child.
    /// </summary>
    private class seq3315_filter : IEnumerable
    {
      IEnumerable var1_filter_elements_qname;
      public seq3315_filter(IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator
      {
        object current;
        int pos;
        private seq3315_filter closure;
        System.Collections.IEnumerator var2_filter;
        private int state = 1;
        public Enumerator(seq3315_filter closure)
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

        /// <summary>
        /// Pulls from seq3316_filter until a node passes or the source ends, in one call.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
              {
                state = 2;
                // The innermost filter receives the unchanged input and does the ITR6 and
                // ScheduleCFL selection.
                var2_filter = new seq3316_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
              }
              case 2:
              {
                if (!var2_filter.MoveNext())
                {
                  state = 3;
                  break;
                }
                // Example: an ITR6 whose first ScheduleCFL has TotalLossCFSummary but no
                // CurrentAYloss passes here, though the CurrentAYloss chain would skip it.
                if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName((string)"TotalLossCFSummary", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName((string)"ScheduleCFL", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
                {
                  current = var2_filter.Current;
                  pos++;
                  return true;
                }
                break;
              }
              case 3:
              {
                // Source released and cleared at its end before the final state is set.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
                state = 0;
                return false;
              }
            }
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
    /// <summary>
    /// Innermost stage of the TotalLossCFSummary chain, with the same logic as seq3312_filter: ITR6
    /// children of the first input item that have a ScheduleCFL child.
    /// </summary>
    private class seq3316_filter : IEnumerable
    {
      IEnumerable var1_filter_elements_qname;
      public seq3316_filter(IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator
      {
        object current;
        int pos;
        private seq3316_filter closure;
        System.Collections.IEnumerator var2_filter_elements_qname;
        private int state = 1;
        public Enumerator(seq3316_filter closure)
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
          while (state != 0)
          {
            switch (state)
            {
              case 1:
              {
                state = 2;
                // Only the first input item is read; its ITR6 children in the ITR6 namespace are
                // the candidates.
                var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName((string)"ITR6", (string)"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
              }
              case 2:
              {
                if (!var2_filter_elements_qname.MoveNext())
                {
                  state = 3;
                  break;
                }
                // At least one ScheduleCFL child is needed, so the outer stages can take First of
                // it without an empty result at that step.
                if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName((string)"ScheduleCFL", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                {
                  current = var2_filter_elements_qname.Current;
                  pos++;
                  return true;
                }
                break;
              }
              case 3:
              {
                // Child enumeration ends; reference cleared so the final state holds nothing.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                var2_filter_elements_qname = null;
                state = 0;
                return false;
              }
            }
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
    /// Three-item sequence like seq3313_seq_, except that the number comes from the
    /// TotalLossCFSummary path.
    /// </summary>
    private class seq3317_seq_ : IEnumerable
    {
      IMFNode var1_create_attribute_qname;
      QName var2_create_qname;
      /// <summary>
      /// ITR6 node read for the third item along the path that seq3314_filter tests.
      /// </summary>
      IMFNode var3_current;
      public seq3317_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }

      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator
      {
        object current;
        int pos;
        private seq3317_seq_ closure;
        private int state = 1;
        public Enumerator(seq3317_seq_ closure)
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

        /// <summary>
        /// Yields the stored node, then the new attribute, then the number string, one per call;
        /// the fourth call returns false.
        /// </summary>
        public bool MoveNext()
        {
          switch (state)
          {
            case 1:
            {
              state = 2;
              current = closure.var1_create_attribute_qname;
              pos++;
              return true;
            }
            case 2:
            {
              state = 3;
              // New attribute named var2_create_qname with value "n", created each time this state
              // is reached.
              current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box((object)"n"));
              pos++;
              return true;
            }
            case 3:
            {
              state = 0;
              // Reads ScheduleCFL/TotalLossCFSummary/LossSummaryDetail/LossFrmSpecifiedBusCF,
              // first match at each step, and converts the text through decimal, integer, unsigned
              // long, decimal and double to a string. Example: "250" stays 250 throughout and is
              // formatted by DoubleToString.
              current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName((string)"LossFrmSpecifiedBusCF", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName((string)"LossSummaryDetail", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName((string)"TotalLossCFSummary", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName((string)"ScheduleCFL", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))))))))))));
              pos++;
              return true;
            }
            default:
            {
              return false;
            }
          }
        }

        /// <summary>
        /// Nothing to release; the enumerator owns no source.
        /// </summary>
        public void Dispose()
        {
        }
      }
    }
    /// <summary>
    /// Outer stage of the TotalOfBFLossesEarlierYrs chain: keeps the ITR6 elements from
    /// seq3319_filter whose first ScheduleCFL, first TotalOfBFLossesEarlierYrs and first
    /// LossSummaryDetail lead to an STCGLossCF child.
    /// </summary>
    private class seq3318_filter : IEnumerable
    {
      IEnumerable var1_filter_elements_qname;
      public seq3318_filter(IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator
      {
        object current;
        int pos;
        private seq3318_filter closure;
        System.Collections.IEnumerator var2_filter;
        private int state = 1;
        public Enumerator(seq3318_filter closure)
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

        /// <summary>
        /// Same state machine as the other outer stages; the tested leaf here is STCGLossCF rather
        /// than LossFrmSpecifiedBusCF.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
              {
                state = 2;
                // Middle stage built lazily on the first call from the same input sequence.
                var2_filter = new seq3319_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
              }
              case 2:
              {
                if (!var2_filter.MoveNext())
                {
                  state = 3;
                  break;
                }
                // Example: an ITR6 whose first TotalOfBFLossesEarlierYrs has a LossSummaryDetail
                // holding only LossFrmSpecifiedBusCF is skipped, because this test needs
                // STCGLossCF.
                if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName((string)"STCGLossCF", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName((string)"LossSummaryDetail", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName((string)"TotalOfBFLossesEarlierYrs", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName((string)"ScheduleCFL", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))))))
                {
                  current = var2_filter.Current;
                  pos++;
                  return true;
                }
                break;
              }
              case 3:
              {
                // Middle stage released at its end and the field cleared before state 0.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
                state = 0;
                return false;
              }
            }
          }
          return false;
        }

        /// <summary>
        /// Releases the middle stage if enumeration stops early.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }
      }
    }
    /// <summary>
    /// Middle stage of the TotalOfBFLossesEarlierYrs chain: keeps the ITR6 elements from
    /// seq3320_filter whose first ScheduleCFL has a TotalOfBFLossesEarlierYrs child.
    /// </summary>
    private class seq3319_filter : IEnumerable
    {
      IEnumerable var1_filter_elements_qname;
      public seq3319_filter(IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator
      {
        object current;
        int pos;
        private seq3319_filter closure;
        System.Collections.IEnumerator var2_filter;
        private int state = 1;
        public Enumerator(seq3319_filter closure)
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

        /// <summary>
        /// Loops over seq3320_filter results until one passes or they run out; only the first
        /// ScheduleCFL of each node is checked.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
              {
                state = 2;
                // Same input sequence passed down; the innermost stage does the ITR6 and
                // ScheduleCFL selection.
                var2_filter = new seq3320_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
              }
              case 2:
              {
                if (!var2_filter.MoveNext())
                {
                  state = 3;
                  break;
                }
                // Exists is true for one or more TotalOfBFLossesEarlierYrs children of that first
                // ScheduleCFL.
                if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName((string)"TotalOfBFLossesEarlierYrs", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName((string)"ScheduleCFL", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
                {
                  current = var2_filter.Current;
                  pos++;
                  return true;
                }
                break;
              }
              case 3:
              {
                // Source released at its end, then state 0 makes later calls return false.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
                state = 0;
                return false;
              }
            }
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
    /// <summary>
    /// Innermost stage of the TotalOfBFLossesEarlierYrs chain, with the same logic as
    /// seq3312_filter and seq3316_filter.
    /// </summary>
    private class seq3320_filter : IEnumerable
    {
      IEnumerable var1_filter_elements_qname;
      public seq3320_filter(IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator
      {
        object current;
        int pos;
        private seq3320_filter closure;
        System.Collections.IEnumerator var2_filter_elements_qname;
        private int state = 1;
        public Enumerator(seq3320_filter closure)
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

        /// <summary>
        /// Reads the input directly: ITR6 children of its first item, kept when they have a
        /// ScheduleCFL child.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              case 1:
              {
                state = 2;
                // Only the first input item is cast to a node and searched; later items are
                // ignored.
                var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName((string)"ITR6", (string)"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode)Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
              }
              case 2:
              {
                if (!var2_filter_elements_qname.MoveNext())
                {
                  state = 3;
                  break;
                }
                // Nodes without ScheduleCFL are skipped inside this call, so the outer stages only
                // see ITR6 elements that have one.
                if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName((string)"ScheduleCFL", (string)"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                {
                  current = var2_filter_elements_qname.Current;
                  pos++;
                  return true;
                }
                break;
              }
              case 3:
              {
                // Child enumeration released where it ends; the field is cleared.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                var2_filter_elements_qname = null;
                state = 0;
                return false;
              }
            }
          }
          return false;
        }

        public void Dispose()
        {
          // Early release of the child enumeration.
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
          var2_filter_elements_qname = null;
        }
      }
    }
    private partial class seq3321_seq_ : IEnumerable
    {
      /// <summary>
      /// Node stored on construction; in the other seq classes the matching field is the first item
      /// yielded.
      /// </summary>
      IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Attribute name stored on construction; in the other seq classes it names the "n"
      /// attribute.
      /// </summary>
      QName var2_create_qname;
      /// <summary>
      /// Stored ITR6 node; in the other seq classes this field is the root of the path read for the
      /// number.
      /// </summary>
      IMFNode var3_current;
      public seq3321_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }

      public IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private partial class Enumerator : IMFEnumerator
      {
        object current;
        int pos;
        private seq3321_seq_ closure;
        private int state = 1;
        public Enumerator(seq3321_seq_ closure)
        {
          this.closure = closure;
        }
        /// <summary>
        /// As in the other enumerators, Reset sets state to 0 and pos to 0, so it does not rewind
        /// to state 1.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }
        /// <summary>
        /// Count of items handed out so far, starting at 0.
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
      }
    }
  }
}
