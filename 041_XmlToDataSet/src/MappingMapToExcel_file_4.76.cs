/*
 * Exposes lazy, re-enumerable sequences over an income-tax XML tree, with every step run on demand
 * inside an enumerator's MoveNext. The filter classes pick ITR4 elements under the first input
 * node that have a ScheduleCGFor4 child. Some filters wrap another filter and also require a
 * LongTermCapGain4 element inside that schedule. The three-item sequence classes yield two given
 * attribute nodes and then one amount read from a fixed element path under ScheduleCGFor4, turned
 * into a string through a chain of numeric conversions. Each enumerator tracks its own progress in
 * a state field, so enumerators never share position.
 */
using System.Collections;
using System.Xml.Schema;


namespace XmlToDataSet
{
  public partial class MappingMapToExcel_file_4 : Altova.TraceProvider
  {
      /// <summary>
      /// Yields the ITR4 children of the first node of the wrapped sequence, keeping only those
      /// that contain at least one ScheduleCGFor4 element.
      /// </summary>
      private class seq845_filter : IEnumerable
      {
        /// <summary>
        /// Source sequence, held unevaluated; only its first item is ever read, and only on the
        /// first MoveNext of an enumerator.
        /// </summary>
        private IEnumerable var1_filter_elements_qname;
        /// <summary>
        /// Stores the sequence without touching it, so building the filter costs nothing until it
        /// is enumerated.
        /// </summary>
        public seq845_filter( IEnumerable var1_filter_elements_qname )
        {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
        }

        /// <summary>
        /// Each call returns a new enumerator with its own state, so the filter can be walked many
        /// times and each pass runs the query again against the current tree.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
          return new Enumerator(this);
        }

        /// <summary>
        /// State machine for one pass over the filter: 1 means not started, 2 means scanning
        /// candidates, 3 means cleanup is due, and 0 means finished.
        /// </summary>
        private class Enumerator : Altova.Mapforce.IMFEnumerator
        {
          /// <summary>
          /// Last matching ITR4 node; it stays set after the sequence ends, so Current is only
          /// meaningful after MoveNext has returned true.
          /// </summary>
          private object current;
          /// <summary>
          /// Count of items yielded so far; it is 1 after the first successful MoveNext, not 0.
          /// </summary>
          private int pos = 0;
          /// <summary>
          /// Owning filter, read for its source sequence when the scan starts.
          /// </summary>
          private seq845_filter closure;

          /// <summary>
          /// Starts at 1, so the first MoveNext builds the candidate enumerator before any scanning
          /// happens.
          /// </summary>
          private int state = 1;
          /// <summary>
          /// Enumerator over ITR4 candidates; it stays null until the first MoveNext and is set
          /// back to null once it has been disposed.
          /// </summary>
          private IEnumerator var2_filter_elements_qname;
          
          public Enumerator( seq845_filter closure )
          {
            this.closure = closure;
          }

          /// <summary>
          /// Sets state to 0 and pos to 0; from state 0 every branch of MoveNext is skipped and it
          /// returns false, and var2_filter_elements_qname is not disposed here.
          /// </summary>
          public void Reset()
          {
            state = 0;
            pos = 0;
          }

          /// <summary>
          /// Read by callers that need the 1-based index of the current item.
          /// </summary>
          public int Position
          {
            get { return pos; }
          }

          public object Current
          {
            get { return current; }
          }

          /// <summary>
          /// Returns one match per call. The checks run in order state 1, then 2, then 3, so one
          /// call can start the scan, find a match and return it, or run through all three states
          /// and finish.
          /// </summary>
          public bool MoveNext()
          {
            // Runs once per pass: it switches to scanning and builds the candidate list lazily.
            if (state == 1)
            {
              state = 2;
              // Only the first node of the source is searched, so ITR4 elements under later source
              // nodes are never seen; if the source has several nodes, the rest are ignored.
              var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
                Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"),
                (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)
                ).GetEnumerator();
            }
            // Resumes the candidate enumerator where the previous call stopped, so each ITR4
            // element is tested once per pass.
            if (state == 2)
            {
              while (var2_filter_elements_qname.MoveNext())
              {
                // Keeps an ITR4 element only if it has at least one ScheduleCGFor4 child in the
                // master namespace; an element without one is skipped silently.
                if (
                  Altova.Functions.Core.Exists(
                    Altova.Functions.Core.FilterElements(
                      Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"),
                      (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current
                    )
                  )
                )
                {
                  // Returning from inside the loop keeps state at 2, so the next call continues
                  // with the following candidate.
                  current = var2_filter_elements_qname.Current;
                  pos++;
                  return true;
                }
              }
              // Candidates are used up; falling through to state 3 in this same call releases them
              // right away.
              state = 3;
            }
            if (state == 3)
            {
              state = 0;
              // Disposes the candidate enumerator and clears the field so that Dispose later does
              // not act on a live enumerator a second time.
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
            }
            // Reached when no further match exists or when the pass is already finished; repeated
            // calls keep returning false.
            return false;
          }
          
          /// <summary>
          /// Lets a caller who stops early release the candidate enumerator; after a full pass the
          /// field is already null.
          /// </summary>
          public void Dispose()
          {
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
          }
        }
      }

      /// <summary>
      /// Fixed three-item sequence: the first attribute node, the second attribute node, then the
      /// text of the ImproveCostNoIndex element found under var3_current, rendered as a number
      /// string.
      /// </summary>
      private class seq846_seq_ : IEnumerable
      {
        /// <summary>
        /// Yielded as the first item, unchanged.
        /// </summary>
        private Altova.Mapforce.IMFNode var1_create_attribute_qname;
        /// <summary>
        /// Yielded as the second item, unchanged.
        /// </summary>
        private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        /// <summary>
        /// Node whose ScheduleCGFor4 child starts the path that is read; this matches what the
        /// filter classes test on the ITR4 elements they yield.
        /// </summary>
        private Altova.Mapforce.IMFNode var3_current;
        public seq846_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current )
        {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            this.var3_current = var3_current;
        }

        /// <summary>
        /// A new enumerator per call, so the amount is re-read from the tree on every pass rather
        /// than cached.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
          return new Enumerator(this);
        }

        /// <summary>
        /// State 1 yields the first attribute, 2 the second, 3 the computed amount, and 0 ends the
        /// sequence.
        /// </summary>
        private class Enumerator : Altova.Mapforce.IMFEnumerator
        {
          private object current;
          private int pos = 0;
          private seq846_seq_ closure;

          /// <summary>
          /// Starting at 1 makes the first MoveNext yield the first attribute.
          /// </summary>
          private int state = 1;
          
          public Enumerator( seq846_seq_ closure )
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
            get { return pos; }
          }

          public object Current
          {
            get { return current; }
          }

          /// <summary>
          /// A switch with one case per item; a state with no case, including 0 after Reset or
          /// after the third item, falls through to return false.
          /// </summary>
          public bool MoveNext()
          {
            switch (state)
            {
            // Advances to state 2 before returning, so the next call yields the second attribute.
            case 1: state = 2;
            current = closure.var1_create_attribute_qname
            ;pos++;
            return true;
            // Moves on to state 3, where the amount is computed.
            case 2: state = 3;
            current = closure.var2_create_attribute_qname
            ;pos++;
            return true;
            // Sets state 0 first, so the call after this third item ends the sequence.
            case 3: state = 0;
            // Takes the first match at each step of ScheduleCGFor4, LongTermCapGain4,
            // OtherAssetProviso112, DeductSec48, ImproveCostNoIndex, then parses the text as a
            // decimal and passes it through integer, unsigned long, decimal and double before
            // formatting it. For text 1500, the values run decimal 1500, integer 1500, unsigned
            // 1500, decimal 1500, double 1500.0, and then the string for that double.
            current = Altova.CoreTypes.DoubleToString(
            Altova.CoreTypes.DecimalToDouble(
            Altova.CoreTypes.ULongToDecimal(
            Altova.CoreTypes.DecimalToULong(
            Altova.CoreTypes.DecimalToInteger(
            Altova.CoreTypes.ParseDecimal(
            Altova.CoreTypes.NodeToString(
            (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
            Altova.Functions.Core.FilterElements(
            Altova.Functions.Core.CreateQName("ImproveCostNoIndex", "http://incometaxindiaefiling.gov.in/master"),
            (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
            Altova.Functions.Core.FilterElements(
            Altova.Functions.Core.CreateQName("DeductSec48", "http://incometaxindiaefiling.gov.in/master"),
            (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
            Altova.Functions.Core.FilterElements(
            Altova.Functions.Core.CreateQName("OtherAssetProviso112", "http://incometaxindiaefiling.gov.in/master"),
            (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
            Altova.Functions.Core.FilterElements(
            Altova.Functions.Core.CreateQName("LongTermCapGain4", "http://incometaxindiaefiling.gov.in/master"),
            (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
            Altova.Functions.Core.FilterElements(
            Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"),
            closure.var3_current)))))))))))))))));
            // The amount is computed only when this third item is requested, so a caller reading
            // just the two attributes never touches the path.
            pos++;
            return true;
            }
            // Only reached from a finished or reset state.
            return false;
          }
          
          /// <summary>
          /// Holds no inner enumerator, so there is nothing to release.
          /// </summary>
          public void Dispose()
          {
          }
        }
      }

      /// <summary>
      /// Narrows the ITR4 elements chosen by seq848_filter to those whose first ScheduleCGFor4
      /// child contains a LongTermCapGain4 element.
      /// </summary>
      private class seq847_filter : IEnumerable
      {
        /// <summary>
        /// Passed unchanged to seq848_filter, which reads only its first node.
        /// </summary>
        private IEnumerable var1_filter_elements_qname;
        public seq847_filter( IEnumerable var1_filter_elements_qname )
        {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
        }

        /// <summary>
        /// Each enumerator builds its own seq848_filter pass, so concurrent passes do not
        /// interfere.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
          return new Enumerator(this);
        }

        /// <summary>
        /// Same state layout as the other filter enumerators: 1 start, 2 scanning, 3 cleanup, 0
        /// done.
        /// </summary>
        private class Enumerator : Altova.Mapforce.IMFEnumerator
        {
          private object current;
          private int pos = 0;
          private seq847_filter closure;

          private int state = 1;
          /// <summary>
          /// Inner enumerator over the seq848_filter results; it is created lazily and cleared
          /// after disposal.
          /// </summary>
          private IEnumerator var2_filter;
          
          public Enumerator( seq847_filter closure )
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
            get { return pos; }
          }

          public object Current
          {
            get { return current; }
          }

          /// <summary>
          /// Two-level filter: the inner filter has already ensured a ScheduleCGFor4 child exists,
          /// and this level adds the LongTermCapGain4 check.
          /// </summary>
          public bool MoveNext()
          {
            if (state == 1)
            {
              state = 2;
              // The inner filter starts its own scan only when it is first advanced, inside the
              // loop below.
              var2_filter = new seq848_filter(closure.var1_filter_elements_qname).GetEnumerator();
            }
            if (state == 2)
            {
              while (var2_filter.MoveNext())
              {
                // First is safe to take here because seq848_filter only yields elements with at
                // least one ScheduleCGFor4 child; only that first schedule is checked, so a
                // LongTermCapGain4 inside a later ScheduleCGFor4 does not count.
                if (
                  Altova.Functions.Core.Exists(
                    Altova.Functions.Core.FilterElements(
                      Altova.Functions.Core.CreateQName("LongTermCapGain4", "http://incometaxindiaefiling.gov.in/master"),
                      (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
              Altova.Functions.Core.FilterElements(
              Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"),
              (Altova.Mapforce.IMFNode)var2_filter.Current)
              ))))
                {
                  // The yielded node is the ITR4 element itself, not the schedule, so callers can
                  // hand it on as var3_current to the sequence classes.
                  current = var2_filter.Current;
                  pos++;
                  return true;
                }
              }
              // Inner results are used up; the cleanup below runs in this same call.
              state = 3;
            }
            if (state == 3)
            {
              state = 0;
              // Disposing the outer filter's inner enumerator hands the nested candidate
              // enumerator to seq848_filter's own cleanup.
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
            }
            return false;
          }
          
          /// <summary>
          /// Releases the inner filter chain when enumeration stops before the end.
          /// </summary>
          public void Dispose()
          {
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
          }
        }
      }

      /// <summary>
      /// Same selection as seq845_filter, ITR4 children of the first source node that have a
      /// ScheduleCGFor4 child, used as the inner stage of seq847_filter.
      /// </summary>
      private class seq848_filter : IEnumerable
      {
        private IEnumerable var1_filter_elements_qname;
        public seq848_filter( IEnumerable var1_filter_elements_qname )
        {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
        }

        public IEnumerator GetEnumerator()
        {
          return new Enumerator(this);
        }

        private class Enumerator : Altova.Mapforce.IMFEnumerator
        {
          private object current;
          private int pos = 0;
          private seq848_filter closure;

          /// <summary>
          /// Begins at 1 so the candidate query is built on the first MoveNext.
          /// </summary>
          private int state = 1;
          private IEnumerator var2_filter_elements_qname;
          
          public Enumerator( seq848_filter closure )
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
            get { return pos; }
          }

          public object Current
          {
            get { return current; }
          }

          /// <summary>
          /// Matches one ITR4 element per call and resumes the stored candidate enumerator on the
          /// next call.
          /// </summary>
          public bool MoveNext()
          {
            if (state == 1)
            {
              state = 2;
              // Only the first node of the source sequence is searched for ITR4 children.
              var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
                Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"),
                (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)
                ).GetEnumerator();
            }
            if (state == 2)
            {
              while (var2_filter_elements_qname.MoveNext())
              {
                // An ITR4 element passes only if it contains a ScheduleCGFor4 element in the
                // master namespace.
                if (
                  Altova.Functions.Core.Exists(
                    Altova.Functions.Core.FilterElements(
                      Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"),
                      (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current
                    )
                  )
                )
                {
                  current = var2_filter_elements_qname.Current;
                  pos++;
                  return true;
                }
              }
              state = 3;
            }
            if (state == 3)
            {
              state = 0;
              // Clearing the field after disposal keeps the later Dispose from releasing it again.
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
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
      /// Three-item sequence like seq846_seq_, but the third item is the ExpOnTrans amount under
      /// DeductSec48.
      /// </summary>
      private class seq849_seq_ : IEnumerable
      {
        private Altova.Mapforce.IMFNode var1_create_attribute_qname;
        private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        /// <summary>
        /// Root of the lookup; its first ScheduleCGFor4 child is where the path begins.
        /// </summary>
        private Altova.Mapforce.IMFNode var3_current;
        public seq849_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current )
        {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            this.var3_current = var3_current;
        }

        public IEnumerator GetEnumerator()
        {
          return new Enumerator(this);
        }

        private class Enumerator : Altova.Mapforce.IMFEnumerator
        {
          private object current;
          private int pos = 0;
          private seq849_seq_ closure;

          private int state = 1;
          
          public Enumerator( seq849_seq_ closure )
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
            get { return pos; }
          }

          public object Current
          {
            get { return current; }
          }

          /// <summary>
          /// Yields the first attribute, then the second, then the ExpOnTrans string, and returns
          /// false after that.
          /// </summary>
          public bool MoveNext()
          {
            switch (state)
            {
            case 1: state = 2;
            current = closure.var1_create_attribute_qname
            ;pos++;
            return true;
            case 2: state = 3;
            current = closure.var2_create_attribute_qname
            ;pos++;
            return true;
            // Clears the state before computing, so an exception in the conversion chain still
            // leaves the sequence finished.
            case 3: state = 0;
            // Follows the first match at each step of ScheduleCGFor4, LongTermCapGain4,
            // OtherAssetProviso112, DeductSec48, ExpOnTrans; the text goes through decimal,
            // integer, unsigned long, decimal and double before being formatted, so text 250
            // becomes the string for 250.0.
            current = Altova.CoreTypes.DoubleToString(
            Altova.CoreTypes.DecimalToDouble(
            Altova.CoreTypes.ULongToDecimal(
            Altova.CoreTypes.DecimalToULong(
            Altova.CoreTypes.DecimalToInteger(
            Altova.CoreTypes.ParseDecimal(
            Altova.CoreTypes.NodeToString(
            (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
            Altova.Functions.Core.FilterElements(
            Altova.Functions.Core.CreateQName("ExpOnTrans", "http://incometaxindiaefiling.gov.in/master"),
            (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
            Altova.Functions.Core.FilterElements(
            Altova.Functions.Core.CreateQName("DeductSec48", "http://incometaxindiaefiling.gov.in/master"),
            (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
            Altova.Functions.Core.FilterElements(
            Altova.Functions.Core.CreateQName("OtherAssetProviso112", "http://incometaxindiaefiling.gov.in/master"),
            (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
            Altova.Functions.Core.FilterElements(
            Altova.Functions.Core.CreateQName("LongTermCapGain4", "http://incometaxindiaefiling.gov.in/master"),
            (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
            Altova.Functions.Core.FilterElements(
            Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"),
            closure.var3_current)))))))))))))))));
            // Counts the third item, so Position reads 3 here.
            pos++;
            return true;
            }
            return false;
          }
          
          /// <summary>
          /// No resources to release; each value is computed inline.
          /// </summary>
          public void Dispose()
          {
          }
        }
      }

      /// <summary>
      /// Wraps seq851_filter and keeps ITR4 elements whose first ScheduleCGFor4 child holds a
      /// LongTermCapGain4 element, the same test as seq847_filter.
      /// </summary>
      private class seq850_filter : IEnumerable
      {
        private IEnumerable var1_filter_elements_qname;
        public seq850_filter( IEnumerable var1_filter_elements_qname )
        {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
        }

        public IEnumerator GetEnumerator()
        {
          return new Enumerator(this);
        }

        private class Enumerator : Altova.Mapforce.IMFEnumerator
        {
          private object current;
          private int pos = 0;
          private seq850_filter closure;

          private int state = 1;
          /// <summary>
          /// Enumerator over seq851_filter results; it is null before the first MoveNext and after
          /// cleanup.
          /// </summary>
          private IEnumerator var2_filter;
          
          public Enumerator( seq850_filter closure )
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
            get { return pos; }
          }

          public object Current
          {
            get { return current; }
          }

          /// <summary>
          /// Scans the inner filter's output and returns at the first element that passes the
          /// LongTermCapGain4 check.
          /// </summary>
          public bool MoveNext()
          {
            if (state == 1)
            {
              state = 2;
              var2_filter = new seq851_filter(closure.var1_filter_elements_qname).GetEnumerator();
            }
            if (state == 2)
            {
              while (var2_filter.MoveNext())
              {
                // Only the first ScheduleCGFor4 of each candidate is inspected for a
                // LongTermCapGain4 child.
                if (
                  Altova.Functions.Core.Exists(
                    Altova.Functions.Core.FilterElements(
                      Altova.Functions.Core.CreateQName("LongTermCapGain4", "http://incometaxindiaefiling.gov.in/master"),
                      (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
              Altova.Functions.Core.FilterElements(
              Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"),
              (Altova.Mapforce.IMFNode)var2_filter.Current)
              ))))
                {
                  current = var2_filter.Current;
                  pos++;
                  return true;
                }
              }
              state = 3;
            }
            if (state == 3)
            {
              state = 0;
              // Releasing the inner filter's enumerator also lets it release its own candidate
              // enumerator.
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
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
      /// First stage for seq850_filter: ITR4 children of the first source node that have a
      /// ScheduleCGFor4 child.
      /// </summary>
      private class seq851_filter : IEnumerable
      {
        private IEnumerable var1_filter_elements_qname;
        public seq851_filter( IEnumerable var1_filter_elements_qname )
        {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
        }

        public IEnumerator GetEnumerator()
        {
          return new Enumerator(this);
        }

        private class Enumerator : Altova.Mapforce.IMFEnumerator
        {
          private object current;
          private int pos = 0;
          private seq851_filter closure;

          private int state = 1;
          private IEnumerator var2_filter_elements_qname;
          
          public Enumerator( seq851_filter closure )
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
            get { return pos; }
          }

          public object Current
          {
            get { return current; }
          }

          /// <summary>
          /// The states run 1 to build the query, 2 to scan, 3 to release, and 0 when done; later
          /// calls return false.
          /// </summary>
          public bool MoveNext()
          {
            if (state == 1)
            {
              state = 2;
              // Nodes after the first in the source sequence are never examined.
              var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
                Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"),
                (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)
                ).GetEnumerator();
            }
            if (state == 2)
            {
              while (var2_filter_elements_qname.MoveNext())
              {
                // An ITR4 element without a ScheduleCGFor4 child is skipped.
                if (
                  Altova.Functions.Core.Exists(
                    Altova.Functions.Core.FilterElements(
                      Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"),
                      (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current
                    )
                  )
                )
                {
                  current = var2_filter_elements_qname.Current;
                  pos++;
                  return true;
                }
              }
              state = 3;
            }
            if (state == 3)
            {
              state = 0;
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
            }
            return false;
          }
          
          public void Dispose()
          {
            // Safe to call mid-scan; it releases the candidate enumerator and clears the field.
            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
          }
        }
      }

      /// <summary>
      /// Three-item sequence whose third item is the ExemptionOrDednUs54s amount, read from one
      /// level less deep than in seq846_seq_ and seq849_seq_, with no DeductSec48 step.
      /// </summary>
      private class seq852_seq_ : IEnumerable
      {
        private Altova.Mapforce.IMFNode var1_create_attribute_qname;
        private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        private Altova.Mapforce.IMFNode var3_current;
        public seq852_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current )
        {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            this.var3_current = var3_current;
        }

        public IEnumerator GetEnumerator()
        {
          return new Enumerator(this);
        }

        private class Enumerator : Altova.Mapforce.IMFEnumerator
        {
          private object current;
          private int pos = 0;
          private seq852_seq_ closure;

          private int state = 1;
          
          public Enumerator( seq852_seq_ closure )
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
            get { return pos; }
          }

          public object Current
          {
            get { return current; }
          }

          /// <summary>
          /// The two attribute nodes are returned as is, and only the third item is computed.
          /// </summary>
          public bool MoveNext()
          {
            switch (state)
            {
            case 1: state = 2;
            current = closure.var1_create_attribute_qname
            ;pos++;
            return true;
            case 2: state = 3;
            current = closure.var2_create_attribute_qname
            ;pos++;
            return true;
            case 3: state = 0;
            // Path of first matches: ScheduleCGFor4, LongTermCapGain4, OtherAssetProviso112,
            // ExemptionOrDednUs54s. The text is then converted from decimal to integer, unsigned
            // long, decimal and double before formatting, so text 80 becomes the string for 80.0.
            current = Altova.CoreTypes.DoubleToString(
            Altova.CoreTypes.DecimalToDouble(
            Altova.CoreTypes.ULongToDecimal(
            Altova.CoreTypes.DecimalToULong(
            Altova.CoreTypes.DecimalToInteger(
            Altova.CoreTypes.ParseDecimal(
            Altova.CoreTypes.NodeToString(
            (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
            Altova.Functions.Core.FilterElements(
            Altova.Functions.Core.CreateQName("ExemptionOrDednUs54s", "http://incometaxindiaefiling.gov.in/master"),
            (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
            Altova.Functions.Core.FilterElements(
            Altova.Functions.Core.CreateQName("OtherAssetProviso112", "http://incometaxindiaefiling.gov.in/master"),
            (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
            Altova.Functions.Core.FilterElements(
            Altova.Functions.Core.CreateQName("LongTermCapGain4", "http://incometaxindiaefiling.gov.in/master"),
            (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
            Altova.Functions.Core.FilterElements(
            Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"),
            closure.var3_current)))))))))))))));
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
      /// Third pairing of the two filter stages, wrapping seq854_filter with the LongTermCapGain4
      /// check.
      /// </summary>
      private class seq853_filter : IEnumerable
      {
        private IEnumerable var1_filter_elements_qname;
        public seq853_filter( IEnumerable var1_filter_elements_qname )
        {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
        }

        public IEnumerator GetEnumerator()
        {
          return new Enumerator(this);
        }

        private class Enumerator : Altova.Mapforce.IMFEnumerator
        {
          private object current;
          private int pos = 0;
          private seq853_filter closure;

          private int state = 1;
          private IEnumerator var2_filter;
          
          public Enumerator( seq853_filter closure )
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
            get { return pos; }
          }

          public object Current
          {
            get { return current; }
          }

          /// <summary>
          /// Matches the layout of seq847_filter: the inner filter supplies ITR4 elements that have
          /// a schedule, and this level tests that schedule's LongTermCapGain4 content.
          /// </summary>
          public bool MoveNext()
          {
            if (state == 1)
            {
              state = 2;
              var2_filter = new seq854_filter(closure.var1_filter_elements_qname).GetEnumerator();
            }
            if (state == 2)
            {
              while (var2_filter.MoveNext())
              {
                // Takes the first ScheduleCGFor4 of the candidate, which the inner stage
                // guarantees exists, and requires a LongTermCapGain4 element inside it.
                if (
                  Altova.Functions.Core.Exists(
                    Altova.Functions.Core.FilterElements(
                      Altova.Functions.Core.CreateQName("LongTermCapGain4", "http://incometaxindiaefiling.gov.in/master"),
                      (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
              Altova.Functions.Core.FilterElements(
              Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"),
              (Altova.Mapforce.IMFNode)var2_filter.Current)
              ))))
                {
                  // The ITR4 element is yielded, not the schedule or the capital-gain element.
                  current = var2_filter.Current;
                  pos++;
                  return true;
                }
              }
              state = 3;
            }
            if (state == 3)
            {
              state = 0;
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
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
      /// Inner stage for seq853_filter, selecting ITR4 children of the first source node that have
      /// a ScheduleCGFor4 child.
      /// </summary>
      private class seq854_filter : IEnumerable
      {
        private IEnumerable var1_filter_elements_qname;
        public seq854_filter( IEnumerable var1_filter_elements_qname )
        {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
        }

        public IEnumerator GetEnumerator()
        {
          return new Enumerator(this);
        }

        private class Enumerator : Altova.Mapforce.IMFEnumerator
        {
          private object current;
          private int pos = 0;
          private seq854_filter closure;

          private int state = 1;
          private IEnumerator var2_filter_elements_qname;
          
          public Enumerator( seq854_filter closure )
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
            get { return pos; }
          }

          public object Current
          {
            get { return current; }
          }

          /// <summary>
          /// Builds the candidate enumerator on the first call and then returns one matching ITR4
          /// element per call until none remain.
          /// </summary>
          public bool MoveNext()
          {
            if (state == 1)
            {
              state = 2;
              var2_filter_elements_qname = Altova.Functions.Core.FilterElements(
                Altova.Functions.Core.CreateQName("ITR4", "http://incometaxindiaefiling.gov.in/ITR4"),
                (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)
                ).GetEnumerator();
            }
            if (state == 2)
            {
              while (var2_filter_elements_qname.MoveNext())
              {
                // Existence check only; how many ScheduleCGFor4 children there are does not
                // matter.
                if (
                  Altova.Functions.Core.Exists(
                    Altova.Functions.Core.FilterElements(
                      Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"),
                      (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current
                    )
                  )
                )
                {
                  current = var2_filter_elements_qname.Current;
                  pos++;
                  return true;
                }
              }
              state = 3;
            }
            if (state == 3)
            {
              state = 0;
              // Releases the candidate enumerator as soon as the scan is exhausted, not just when
              // Dispose is called.
              Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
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
      /// Three-item sequence whose third item is the AmtDeemedCGSec54 amount taken directly under
      /// LongTermCapGain4, the shortest path of the sequence classes here.
      /// </summary>
      private class seq855_seq_ : IEnumerable
      {
        private Altova.Mapforce.IMFNode var1_create_attribute_qname;
        private Altova.Mapforce.IMFNode var2_create_attribute_qname;
        private Altova.Mapforce.IMFNode var3_current;
        public seq855_seq_( Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current )
        {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_attribute_qname = var2_create_attribute_qname;
            this.var3_current = var3_current;
        }

        public IEnumerator GetEnumerator()
        {
          return new Enumerator(this);
        }

        private class Enumerator : Altova.Mapforce.IMFEnumerator
        {
          private object current;
          private int pos = 0;
          private seq855_seq_ closure;

          private int state = 1;
          
          public Enumerator( seq855_seq_ closure )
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
            get { return pos; }
          }

          public object Current
          {
            get { return current; }
          }

          /// <summary>
          /// The states move 1, 2, 3, then 0; each call yields one item, and a fourth call returns
          /// false.
          /// </summary>
          public bool MoveNext()
          {
            switch (state)
            {
            case 1: state = 2;
            current = closure.var1_create_attribute_qname
            ;pos++;
            return true;
            case 2: state = 3;
            current = closure.var2_create_attribute_qname
            ;pos++;
            return true;
            case 3: state = 0;
            // Path of first matches: ScheduleCGFor4, LongTermCapGain4, AmtDeemedCGSec54. The text
            // is converted from decimal to integer, unsigned long, decimal and double before
            // formatting, so text 40 becomes the string for 40.0.
            current = Altova.CoreTypes.DoubleToString(
            Altova.CoreTypes.DecimalToDouble(
            Altova.CoreTypes.ULongToDecimal(
            Altova.CoreTypes.DecimalToULong(
            Altova.CoreTypes.DecimalToInteger(
            Altova.CoreTypes.ParseDecimal(
            Altova.CoreTypes.NodeToString(
            (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
            Altova.Functions.Core.FilterElements(
            Altova.Functions.Core.CreateQName("AmtDeemedCGSec54", "http://incometaxindiaefiling.gov.in/master"),
            (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
            Altova.Functions.Core.FilterElements(
            Altova.Functions.Core.CreateQName("LongTermCapGain4", "http://incometaxindiaefiling.gov.in/master"),
            (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(
            Altova.Functions.Core.FilterElements(
            Altova.Functions.Core.CreateQName("ScheduleCGFor4", "http://incometaxindiaefiling.gov.in/master"),
            closure.var3_current)))))))))))));
            // Position is 3 after this item.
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

      private partial class seq856_filter : IEnumerable
      {
        /// <summary>
        /// Source sequence handed on to this filter's inner stage when enumeration begins.
        /// </summary>
        private IEnumerable var1_filter_elements_qname;
        public seq856_filter( IEnumerable var1_filter_elements_qname )
        {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
        }

        /// <summary>
        /// Every call starts an independent pass with its own enumerator state.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
          return new Enumerator(this);
        }

        private partial class Enumerator : Altova.Mapforce.IMFEnumerator
        {
          private object current;
          private int pos = 0;
          private seq856_filter closure;

          /// <summary>
          /// Begins at 1, the not-started state used by every enumerator here.
          /// </summary>
          private int state = 1;
          /// <summary>
          /// Inner enumerator slot for this filter's wrapped stage; it stays null until enumeration
          /// starts.
          /// </summary>
          private IEnumerator var2_filter;
          
          public Enumerator( seq856_filter closure )
          {
            this.closure = closure;
          }

          /// <summary>
          /// Returns the enumerator to state 0 and position 0, the finished state.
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
        }
      }
  }
}
