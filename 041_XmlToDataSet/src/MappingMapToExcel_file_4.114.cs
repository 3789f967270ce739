/*
 * Pulls figures out of an XML return tree through two kinds of small lazy enumerable classes. The
 * _filter classes take the first node of an input sequence, walk its ITR4 child elements and yield
 * only those under which a given ScheduleBFLA path exists. seq1230_filter and seq1237_filter each
 * add a deeper path test on top of seq1231_filter and seq1238_filter. The _seq_ classes yield a
 * fixed three-item sequence: two attribute nodes handed in at construction, then one numeric
 * string read from a ScheduleBFLA path under a third node. Each nested Enumerator keeps its own
 * state code, position counter and reference to its owning sequence, so nothing is evaluated until
 * MoveNext runs.
 */
namespace XmlToDataSet
{
  using System.Collections;
  using System.Data.OleDb;
  using System.Data.SqlClient;
  using System.Linq;
  using System.Web;
  using System.Web.Security;


  public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
  {
    private partial class seq1229_seq_ : System.Collections.IEnumerable
    {
      private partial class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        /// <summary>
        /// Yields three items in a fixed order by stepping the state from 1 to 2 to 3 to 0: the two
        /// attribute nodes from the closure, then the BFUnabsorbedDeprSetoff value under
        /// ScheduleBFLA/LTCG/IncBFLA of var3_current. Each yield increments pos before returning
        /// true, so Position reads 1, 2 and 3 after the three successful calls.
        /// </summary>
        public bool MoveNext()
        {
          // The loop only acts as a guard. Once state is 0 the method falls through to false, and
          // every live state returns from inside the switch on the first pass.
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
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
              case 3:
                state = 0;
                // The path is walked one level at a time, and First narrows each level to one node
                // before descending. The node text then goes through decimal parsing, integer,
                // unsigned long, decimal and double conversions and is turned back into a string.
                // For the text "1500", every step carries the value 1500. The expression is
                // evaluated only on the third call, so the node is read at enumeration time, not
                // at construction.
                current = 
Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFUnabsorbedDeprSetoff", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                pos++;
                return true;
            }
          }
          // Reached once the sequence is exhausted (state 0). This covers every call after the
          // third item and every call after Reset.
          return false;
        }

        /// <summary>
        /// Has nothing to release, because this enumerator holds no inner enumerator, unlike the
        /// filter enumerators.
        /// </summary>
        public void Dispose()
        {
        }
      }

    }


    /// <summary>
    /// Narrows the ITR4 elements yielded by seq1231_filter to those that also carry a
    /// BFAllUs35Cl4Setoff element under ScheduleBFLA/LTCG/IncBFLA. That is the same path
    /// seq1232_seq_ reads its value from.
    /// </summary>
    private class seq1230_filter : System.Collections.IEnumerable
    {
      /// <summary>
      /// Stores the source sequence without reading it. Nothing is evaluated until MoveNext is
      /// first called on an enumerator.
      /// </summary>
      public seq1230_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      private System.Collections.IEnumerable var1_filter_elements_qname;

      /// <summary>
      /// Each call returns an independent enumerator that starts at state 1. The sequence can
      /// therefore be walked several times, and each walk rebuilds the inner seq1231_filter.
      /// </summary>
      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(seq1230_filter closure)
        {
          this.closure = closure;
        }

        /// <summary>
        /// Sets the state to 0 rather than back to 1, so after Reset, MoveNext returns false at
        /// once. To enumerate again, request a new enumerator from GetEnumerator.
        /// </summary>
        public void Reset()
        {
          state = 0;
          pos = 0;
        }

        /// <summary>
        /// Counts the items yielded so far: it is 0 before the first MoveNext and n after the nth
        /// match.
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
        /// Works as a resumable state machine. State 1 means not started, 2 means scanning the
        /// inner enumerator, 3 means the inner source has run dry, and 0 means finished. The switch
        /// jumps back into the middle of the loop, so a call after a yield resumes with the next
        /// inner item instead of restarting the scan.
        /// </summary>
        public bool MoveNext()
        {
          while (state != 0)
          {
            switch (state)
            {
              // On the first call only, break leaves the switch and falls into the setup code just
              // below.
              case 1:
                break;
              case 2:
                goto L0;
              case 3:
                goto L1;
              default:
                continue;
            }
            state = 2;
            // The inner filter is created lazily on the first call. The state is set to 2
            // beforehand, so a re-entry after a yield goes straight to L0.
            var2_filter = new seq1231_filter(closure.var1_filter_elements_qname).GetEnumerator();
            L0:;
            while (true)
            {
              state = 2;
              // When the inner filter has no more items, state 3 marks exhaustion and control
              // jumps to the cleanup at L1.
              if (!var2_filter.MoveNext())
              {
                state = 3;
                goto L1;
              }
              // Keeps the candidate only if the four-level path ends in at least one
              // BFAllUs35Cl4Setoff element. First picks one ScheduleBFLA, LTCG and IncBFLA node
              // before each descent. A failing item falls through, and the loop fetches the next
              // one.
              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), var2_filter.Current)))))))))
              {
                break;
              }
              state = 2;
            }
            // A passing item becomes Current, and the method returns with the state still at 2.
            // The inner enumerator stays open for the next call.
            current = var2_filter.Current;
            pos++;
            return true;
            // Reached only by goto, after the inner scan has run out. The inner enumerator is
            // disposed and cleared here, so it is released as soon as the scan ends, even if the
            // caller never calls Dispose.
            L1:;
            state = 0;
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
            return false;
          }
          return false;
        }

        /// <summary>
        /// Releases the inner enumerator when a caller stops early. The field is then cleared, so a
        /// later call passes null rather than the old enumerator.
        /// </summary>
        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }

        private object current;
        private int pos;
        private seq1230_filter closure;
        /// <summary>
        /// Holds the inner enumerator over seq1231_filter results. It is null before the first
        /// MoveNext and after cleanup.
        /// </summary>
        private System.Collections.IEnumerator var2_filter;
        /// <summary>
        /// Starts at 1, so the first MoveNext enters setup; 0 is the terminal state.
        /// </summary>
        private int state = 1;
      }

    }


    /// <summary>
    /// Yields the ITR4 children of the first node in the source sequence that have an LTCG element
    /// under their ScheduleBFLA element. It is the base stage that seq1230_filter refines.
    /// </summary>
    private class seq1231_filter : System.Collections.IEnumerable
    {
      public seq1231_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      private System.Collections.IEnumerable var1_filter_elements_qname;

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(seq1231_filter closure)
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
                break;
              case 2:
                goto L0;
              case 3:
                goto L1;
              default:
                continue;
            }
            state = 2;
            // Only the first item of the source sequence is used as the parent; any further items
            // are ignored.
            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
            L0:;
            while (true)
            {
              state = 2;
              if (!var2_filter_elements_qname.MoveNext())
              {
                state = 3;
                goto L1;
              }
              // This is an existence test only: a candidate passes when ScheduleBFLA/LTCG yields
              // at least one element, whatever that element contains.
              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), var2_filter_elements_qname.Current)))))
              {
                break;
              }
              state = 2;
            }
            // The matching ITR4 element itself is yielded, not the LTCG node found under it.
            current = var2_filter_elements_qname.Current;
            pos++;
            return true;
            // Cleanup runs once, when the scan ends. After this the state is 0, and every further
            // call returns false.
            L1:;
            state = 0;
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

        private object current;
        private int pos;
        private seq1231_filter closure;
        private System.Collections.IEnumerator var2_filter_elements_qname;
        /// <summary>
        /// Starts at 1, so the first MoveNext builds the ITR4 enumerator before scanning.
        /// </summary>
        private int state = 1;
      }

    }

    /// <summary>
    /// Holds a three-item sequence: two prebuilt attribute nodes, followed by the
    /// BFAllUs35Cl4Setoff figure under ScheduleBFLA/LTCG/IncBFLA of var3_current.
    /// </summary>
    private class seq1232_seq_ : System.Collections.IEnumerable
    {
      /// <summary>
      /// Stores references only. The value path is resolved from var3_current when the enumerator
      /// reaches its third step, not here.
      /// </summary>
      public seq1232_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }

      /// <summary>
      /// Yielded first, as it stands.
      /// </summary>
      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      /// <summary>
      /// Yielded second, as it stands.
      /// </summary>
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      /// <summary>
      /// The root node under which the ScheduleBFLA path is resolved for the third item.
      /// </summary>
      private Altova.Mapforce.IMFNode var3_current;

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(seq1232_seq_ closure)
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
        /// Has the same three-step shape as the other sequence enumerators. State 1 yields the
        /// first attribute, 2 the second, and 3 the computed string, after which the sequence ends.
        /// A fourth call returns false.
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
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
              case 3:
                state = 0;
                // Reads BFAllUs35Cl4Setoff, the element whose presence seq1230_filter checks. Its
                // text goes through decimal, integer, unsigned long and double conversions before
                // being turned into a string; the text "250" stays 250 at each step.
                current = 
Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFAllUs35Cl4Setoff", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                pos++;
                return true;
            }
          }
          return false;
        }

        /// <summary>
        /// Empty, because nothing in this enumerator needs releasing.
        /// </summary>
        public void Dispose()
        {
        }

        private object current;
        private int pos;
        private seq1232_seq_ closure;
        /// <summary>
        /// 1 means the first attribute is next, 2 the second attribute, 3 the computed value, and 0
        /// means done.
        /// </summary>
        private int state = 1;
      }

    }


    /// <summary>
    /// Makes the same selection as seq1231_filter: ITR4 children of the first source node that have
    /// ScheduleBFLA/LTCG. seq1234_seq_ reads one level deeper on this branch, under IncBFLA.
    /// </summary>
    private class seq1233_filter : System.Collections.IEnumerable
    {
      public seq1233_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      private System.Collections.IEnumerable var1_filter_elements_qname;

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(seq1233_filter closure)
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
                break;
              case 2:
                goto L0;
              case 3:
                goto L1;
              default:
                continue;
            }
            state = 2;
            // Re-reads the source with First for every fresh enumerator, so two enumerators over
            // one instance scan independently.
            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
            L0:;
            while (true)
            {
              state = 2;
              if (!var2_filter_elements_qname.MoveNext())
              {
                state = 3;
                goto L1;
              }
              // Only the LTCG level is required here. The IncBFLA and
              // IncOfCurYrAfterSetOffBFLosses levels that seq1234_seq_ descends into are not
              // tested by this filter.
              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), var2_filter_elements_qname.Current)))))
              {
                break;
              }
              state = 2;
            }
            current = var2_filter_elements_qname.Current;
            pos++;
            return true;
            L1:;
            state = 0;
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

        private object current;
        private int pos;
        private seq1233_filter closure;
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private int state = 1;
      }

    }

    /// <summary>
    /// Holds a three-item sequence that ends with the IncOfCurYrAfterSetOffBFLosses figure under
    /// ScheduleBFLA/LTCG/IncBFLA of var3_current.
    /// </summary>
    private class seq1234_seq_ : System.Collections.IEnumerable
    {
      public seq1234_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }

      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      private Altova.Mapforce.IMFNode var3_current;

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(seq1234_seq_ closure)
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
                // Uses the same conversion chain as the other sequence classes; only the last
                // element name in the path differs. The text "0" stays 0 throughout.
                current = 
Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrAfterSetOffBFLosses", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("LTCG", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                pos++;
                return true;
            }
          }
          return false;
        }

        public void Dispose()
        {
        }

        private object current;
        private int pos;
        private seq1234_seq_ closure;
        private int state = 1;
      }

    }


    /// <summary>
    /// Selects the ITR4 children of the first source node that have an OthSrcExclRaceHorse element
    /// under their ScheduleBFLA. seq1238_filter repeats the same test.
    /// </summary>
    private class seq1235_filter : System.Collections.IEnumerable
    {
      public seq1235_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      private System.Collections.IEnumerable var1_filter_elements_qname;

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(seq1235_filter closure)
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
                break;
              case 2:
                goto L0;
              case 3:
                goto L1;
              default:
                continue;
            }
            state = 2;
            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
            L0:;
            while (true)
            {
              state = 2;
              if (!var2_filter_elements_qname.MoveNext())
              {
                state = 3;
                goto L1;
              }
              // Tests the OthSrcExclRaceHorse branch instead of LTCG. The scan, yield and cleanup
              // steps otherwise match seq1231_filter.
              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), var2_filter_elements_qname.Current)))))
              {
                break;
              }
              state = 2;
            }
            current = var2_filter_elements_qname.Current;
            pos++;
            return true;
            L1:;
            state = 0;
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

        private object current;
        private int pos;
        private seq1235_filter closure;
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private int state = 1;
      }

    }

    /// <summary>
    /// Holds a three-item sequence that ends with IncOfCurYrUndHeadFromCYLA, read under
    /// ScheduleBFLA/OthSrcExclRaceHorse/IncBFLA of var3_current.
    /// </summary>
    private class seq1236_seq_ : System.Collections.IEnumerable
    {
      public seq1236_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }

      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      private Altova.Mapforce.IMFNode var3_current;

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(seq1236_seq_ closure)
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
                // The path starts from the OthSrcExclRaceHorse branch, and the conversion chain is
                // unchanged. The text "42" therefore reaches DoubleToString as the double value
                // 42.
                current = 
Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncOfCurYrUndHeadFromCYLA", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                pos++;
                return true;
            }
          }
          return false;
        }

        public void Dispose()
        {
        }

        private object current;
        private int pos;
        private seq1236_seq_ closure;
        private int state = 1;
      }

    }


    /// <summary>
    /// Applies a two-stage filter on the OthSrcExclRaceHorse branch. seq1238_filter first keeps the
    /// ITR4 elements that have the branch. This class then keeps those with a
    /// BFlossPrevYrUndSameHeadSetoff element under its IncBFLA, which is the element seq1239_seq_
    /// reads.
    /// </summary>
    private class seq1237_filter : System.Collections.IEnumerable
    {
      public seq1237_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      private System.Collections.IEnumerable var1_filter_elements_qname;

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(seq1237_filter closure)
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
                break;
              case 2:
                goto L0;
              case 3:
                goto L1;
              default:
                continue;
            }
            state = 2;
            // Builds a fresh seq1238_filter over the stored source, so the base test runs again
            // for every enumerator.
            var2_filter = new seq1238_filter(closure.var1_filter_elements_qname).GetEnumerator();
            L0:;
            while (true)
            {
              state = 2;
              if (!var2_filter.MoveNext())
              {
                state = 3;
                goto L1;
              }
              // Adds a deeper test on top of the one seq1238_filter has already applied. An
              // element lacking IncBFLA or BFlossPrevYrUndSameHeadSetoff is skipped, and the loop
              // moves on to the next candidate.
              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), var2_filter.Current)))))))))
              {
                break;
              }
              state = 2;
            }
            current = var2_filter.Current;
            pos++;
            return true;
            L1:;
            state = 0;
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
            var2_filter = null;
            return false;
          }
          return false;
        }

        public void Dispose()
        {
          Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
          var2_filter = null;
        }

        private object current;
        private int pos;
        private seq1237_filter closure;
        private System.Collections.IEnumerator var2_filter;
        private int state = 1;
      }

    }


    /// <summary>
    /// Serves as the base stage for seq1237_filter, with the same OthSrcExclRaceHorse test as
    /// seq1235_filter.
    /// </summary>
    private class seq1238_filter : System.Collections.IEnumerable
    {
      public seq1238_filter(System.Collections.IEnumerable var1_filter_elements_qname)
      {
        this.var1_filter_elements_qname = var1_filter_elements_qname;
      }

      private System.Collections.IEnumerable var1_filter_elements_qname;

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(seq1238_filter closure)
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
                break;
              case 2:
                goto L0;
              case 3:
                goto L1;
              default:
                continue;
            }
            state = 2;
            // ITR4 is looked up in its own namespace URI, which differs from the one used for the
            // ScheduleBFLA path elements. Changing either string changes which elements match.
            var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"), Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
            L0:;
            while (true)
            {
              state = 2;
              if (!var2_filter_elements_qname.MoveNext())
              {
                state = 3;
                goto L1;
              }
              // A candidate without the branch is skipped without changing Current or pos.
              if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), var2_filter_elements_qname.Current)))))
              {
                break;
              }
              state = 2;
            }
            current = var2_filter_elements_qname.Current;
            pos++;
            return true;
            L1:;
            state = 0;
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

        private object current;
        private int pos;
        private seq1238_filter closure;
        private System.Collections.IEnumerator var2_filter_elements_qname;
        private int state = 1;
      }

    }

    /// <summary>
    /// Holds a three-item sequence that ends with the BFlossPrevYrUndSameHeadSetoff figure under
    /// ScheduleBFLA/OthSrcExclRaceHorse/IncBFLA, the element seq1237_filter requires.
    /// </summary>
    private class seq1239_seq_ : System.Collections.IEnumerable
    {
      public seq1239_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
      {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }

      private Altova.Mapforce.IMFNode var1_create_attribute_qname;
      private Altova.Mapforce.IMFNode var2_create_attribute_qname;
      private Altova.Mapforce.IMFNode var3_current;

      public System.Collections.IEnumerator GetEnumerator()
      {
        return new Enumerator(this);
      }

      private class Enumerator : Altova.Mapforce.IMFEnumerator
      {
        public Enumerator(seq1239_seq_ closure)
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
                // As in the other sequence classes, the value is produced only on the third
                // MoveNext. For the text "1200", the chain parses 1200, keeps it through the
                // integer and unsigned long steps, and formats it from a double.
                current = 
Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString(Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("BFlossPrevYrUndSameHeadSetoff", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("IncBFLA", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("OthSrcExclRaceHorse", "http://incometaxindiaefiling.gov.in/master"), Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ScheduleBFLA", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))));
                pos++;
                return true;
            }
          }
          return false;
        }

        public void Dispose()
        {
        }

        private object current;
        private int pos;
        private seq1239_seq_ closure;
        /// <summary>
        /// Starts at 1, so the first MoveNext yields var1_create_attribute_qname.
        /// </summary>
        private int state = 1;
      }

    }

    private partial class seq1240_filter : System.Collections.IEnumerable
    {
      private System.Collections.IEnumerable var1_filter_elements_qname;
    }
  }
}
