/*
 * Turns values read from an input XML node into small three-item sequences, one sequence class per
 * output value. Each seqNNN_seq_ class stores its constructor arguments, and GetEnumerator hands
 * them to a new Enumerator that reads them through its closure field. The enumerator is a state
 * machine: state 1 yields the first stored node, state 2 yields a second node (either stored or
 * newly created as an attribute with value "n"), state 3 computes the last item from a child
 * element, and state 0 ends the sequence. The lookup and parsing for the last item run only when
 * MoveNext reaches state 3, so they happen during enumeration, not during construction. Numeric
 * fields are parsed and passed through integer or double conversions before being turned back into
 * strings.
 */
namespace XmlToDataSet
{
  using System;
  using System.Collections;

  using Altova.Types;
  using Altova.Mapforce;

  using CoreFunctions = Altova.Functions.Core;
  using CoreTypes = Altova.CoreTypes;


  public partial class MappingMapToExcel_file_5 : Altova.TraceProvider
  {
    private partial class seq461_seq_ : IEnumerable
    {
      private partial class Enumerator : IMFEnumerator, IEnumerator, IDisposable
      {
        /// <summary>
        /// Yields the two stored attribute nodes and then the city text, one item per call,
        /// advancing state each time so the next call resumes after the item just returned.
        /// </summary>
        public bool MoveNext() {
          // Every live case returns, so the loop body runs at most once per call; state 0 skips
          // the loop and ends the sequence.
          while (state != 0) {
            switch (state) {
              case 1:
                state = 2;
                // The first item is the stored node itself, passed through unchanged.
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              case 2:
                state = 3;
                current = closure.var2_create_attribute_qname;
                pos++;
                return true;
              case 3: {
                // State is cleared before the lookup, so no later call on this enumerator repeats
                // the computation, even if the lookup below throws.
                state = 0;
                // Takes the first AddressDetail child of the current node; the city is then looked
                // up under that element, not directly under the current node.
                IMFNode addressDetail = (IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current));
                // The third item is a string, not a node. So Current holds nodes for the first two
                // positions and text for the last.
                current = CoreTypes.NodeToString((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("CityOrTownOrDistrict", "http://incometaxindiaefiling.gov.in/Corpmaster"), addressDetail)));
                pos++;
                return true;
              }
            }
          }
          // Reached once state is 0, after the three items have been returned or after Reset.
          return false;
        }

        /// <summary>
        /// Nothing to release: the enumerator only holds references and simple counters.
        /// </summary>
        public void Dispose() {
        }
      }
    }

    /// <summary>
    /// Same three-item sequence shape as the city sequence above, but the last item is the
    /// StateCode text from the AddressDetail child.
    /// </summary>
    private class seq462_seq_ : IEnumerable
    {
      /// <summary>
      /// The two attribute nodes are stored as given and returned as the first and second items, in
      /// that order.
      /// </summary>
      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;
      /// <summary>
      /// Source element that the third item is read from; it is searched only when enumeration
      /// reaches state 3.
      /// </summary>
      private IMFNode var3_current;

      /// <summary>
      /// Only stores the arguments; nothing is read from var3_current until enumeration.
      /// </summary>
      public seq462_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }

      /// <summary>
      /// Each call builds a fresh enumerator starting at state 1, so the sequence can be enumerated
      /// several times, and each pass repeats the XML lookup.
      /// </summary>
      public IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
      {
        /// <summary>
        /// Holds the last yielded item: an IMFNode for positions 1 and 2, a string for position 3.
        /// </summary>
        private object current;
        /// <summary>
        /// Counts the items yielded so far; after a full pass it is 3.
        /// </summary>
        private int pos;
        /// <summary>
        /// Back-reference to the owning sequence, through which MoveNext reads the captured nodes.
        /// </summary>
        private seq462_seq_ closure;
        /// <summary>
        /// Starts at 1 so the first MoveNext yields the first attribute node; 0 means finished.
        /// </summary>
        private int state = 1;

        public Enumerator(seq462_seq_ closure) {
          this.closure = closure;
        }

        /// <summary>
        /// Sets state to 0, not 1, so after Reset, MoveNext returns false rather than starting
        /// again; pos returns to 0.
        /// </summary>
        public void Reset() {
          state = 0;
          pos = 0;
        }

        /// <summary>
        /// Reports how many items have been produced, for example 2 after the second successful
        /// MoveNext.
        /// </summary>
        public int Position {
          get { return pos; }
        }

        /// <summary>
        /// Before the first MoveNext this returns null, the field's default.
        /// </summary>
        public object Current {
          get { return current; }
        }

        /// <summary>
        /// The path is 1 to 2 to 3 to 0: three true results, then false on every further call.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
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
              case 3: {
                state = 0;
                // The StateCode element is read under the first AddressDetail child of the current
                // node.
                IMFNode addressDetail = (IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current));
                // The element's text is returned as is, with no numeric conversion, unlike the
                // PinCode sequence.
                current = CoreTypes.NodeToString((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("StateCode", "http://incometaxindiaefiling.gov.in/Corpmaster"), addressDetail)));
                pos++;
                return true;
              }
            }
          }
          return false;
        }

        public void Dispose() {
        }
      }
    }

    /// <summary>
    /// Three-item sequence whose last item is the PinCode under AddressDetail, normalised through
    /// numeric conversions.
    /// </summary>
    private class seq463_seq_ : IEnumerable
    {
      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;
      private IMFNode var3_current;

      /// <summary>
      /// Stores the two attribute nodes and the source node; the PinCode is read later, in
      /// MoveNext.
      /// </summary>
      public seq463_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }

      /// <summary>
      /// A new enumerator for each call, so callers that enumerate twice get the same three items
      /// recomputed.
      /// </summary>
      public IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
      {
        private object current;
        private int pos;
        private seq463_seq_ closure;
        /// <summary>
        /// Initial state 1 means the first item returned is var1_create_attribute_qname.
        /// </summary>
        private int state = 1;

        public Enumerator(seq463_seq_ closure) {
          this.closure = closure;
        }

        /// <summary>
        /// After this call the enumerator reports no more items; a new enumerator from
        /// GetEnumerator is needed to read the sequence again.
        /// </summary>
        public void Reset() {
          state = 0;
          pos = 0;
        }

        public int Position {
          get { return pos; }
        }

        public object Current {
          get { return current; }
        }

        /// <summary>
        /// The same state progression as the other sequences; only state 3 differs, by converting
        /// the text numerically.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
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
              case 3: {
                state = 0;
                // Finds the AddressDetail child first, because PinCode is looked up inside it.
                IMFNode addressDetail = (IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current));
                // The raw text of the first PinCode element, before conversion.
                string pinCodeText = CoreTypes.NodeToString((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("PinCode", "http://incometaxindiaefiling.gov.in/Corpmaster"), addressDetail)));
                // The text is parsed as decimal, converted to integer, then to an unsigned long
                // and back to decimal before becoming a string again. For whole-number text such
                // as "560001", each step keeps the value 560001, and the result is the string form
                // of that number.
                current = CoreTypes.DecimalToString(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(pinCodeText)))));
                pos++;
                return true;
              }
            }
          }
          return false;
        }

        public void Dispose() {
        }
      }
    }

    /// <summary>
    /// Three-item sequence whose last item is the text of the PropCoOwnedFlg element.
    /// </summary>
    private class seq464_seq_ : IEnumerable
    {
      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;
      private IMFNode var3_current;

      /// <summary>
      /// The first two nodes are stored unchanged; the third argument is the element whose child
      /// holds the flag.
      /// </summary>
      public seq464_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }

      /// <summary>
      /// Returns an independent enumerator, each with its own state and position.
      /// </summary>
      public IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
      {
        private object current;
        private int pos;
        private seq464_seq_ closure;
        /// <summary>
        /// 1, 2 and 3 select the three items in order; 0 stops enumeration.
        /// </summary>
        private int state = 1;

        public Enumerator(seq464_seq_ closure) {
          this.closure = closure;
        }

        /// <summary>
        /// Leaves the enumerator finished rather than rewound: MoveNext after this returns false.
        /// </summary>
        public void Reset() {
          state = 0;
          pos = 0;
        }

        public int Position {
          get { return pos; }
        }

        public object Current {
          get { return current; }
        }

        /// <summary>
        /// The first two calls return the stored nodes, and the third reads the flag element; every
        /// later call returns false.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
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
              case 3: {
                state = 0;
                // PropCoOwnedFlg is taken directly under var3_current, with no AddressDetail step,
                // unlike the address sequences.
                IMFNode coOwnedFlag = (IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("PropCoOwnedFlg", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current));
                // The flag's text is returned as a plain string with no conversion.
                current = CoreTypes.NodeToString(coOwnedFlag);
                pos++;
                return true;
              }
            }
          }
          return false;
        }

        public void Dispose() {
        }
      }
    }

    /// <summary>
    /// Three-item sequence whose last item is AssessePercentShareProp parsed as a double and
    /// written back as text.
    /// </summary>
    private class seq465_seq_ : IEnumerable
    {
      private IMFNode var1_create_attribute_qname;
      private IMFNode var2_create_attribute_qname;
      private IMFNode var3_current;

      /// <summary>
      /// Only captures references; the percentage element is read lazily in MoveNext.
      /// </summary>
      public seq465_seq_(IMFNode var1_create_attribute_qname, IMFNode var2_create_attribute_qname, IMFNode var3_current) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_attribute_qname = var2_create_attribute_qname;
        this.var3_current = var3_current;
      }

      /// <summary>
      /// Fresh enumerator per call; state is not shared between passes.
      /// </summary>
      public IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
      {
        private object current;
        private int pos;
        private seq465_seq_ closure;
        /// <summary>
        /// Begins at 1; each successful MoveNext moves it one step toward 0.
        /// </summary>
        private int state = 1;

        public Enumerator(seq465_seq_ closure) {
          this.closure = closure;
        }

        public void Reset() {
          state = 0;
          pos = 0;
        }

        public int Position {
          get { return pos; }
        }

        public object Current {
          get { return current; }
        }

        /// <summary>
        /// The last item is the only one that parses input, so parse failures surface on the third
        /// MoveNext call, not on construction.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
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
              case 3: {
                state = 0;
                // Reads the first AssessePercentShareProp child directly under the current node.
                string shareText = CoreTypes.NodeToString((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("AssessePercentShareProp", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)));
                // Unlike the other numeric fields, this one goes through double and not through
                // decimal or integer steps, so fractional percentages are kept. The output is the
                // formatter's rendering of the parsed number, not the original text.
                current = CoreTypes.DoubleToString(CoreTypes.ParseDouble(shareText));
                pos++;
                return true;
              }
            }
          }
          return false;
        }

        public void Dispose() {
        }
      }
    }

    /// <summary>
    /// Rent-detail sequence: one stored attribute node, then an attribute created with value "n",
    /// then AnnualLetableValue text.
    /// </summary>
    private class seq466_seq_ : IEnumerable
    {
      private IMFNode var1_create_attribute_qname;
      /// <summary>
      /// A name rather than a node; the second item is built from it on each pass.
      /// </summary>
      private QName var2_create_qname;
      private IMFNode var3_current;

      /// <summary>
      /// The QName is kept so that a new attribute node can be created each time the second item is
      /// produced.
      /// </summary>
      public seq466_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }

      /// <summary>
      /// Each enumerator created here builds its own "n" attribute when it reaches state 2.
      /// </summary>
      public IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
      {
        private object current;
        private int pos;
        private seq466_seq_ closure;
        /// <summary>
        /// State 1 returns the stored node, state 2 creates the attribute, state 3 reads the rent
        /// field.
        /// </summary>
        private int state = 1;

        public Enumerator(seq466_seq_ closure) {
          this.closure = closure;
        }

        /// <summary>
        /// Reset ends the sequence; pos goes back to 0 but state does not return to 1.
        /// </summary>
        public void Reset() {
          state = 0;
          pos = 0;
        }

        public int Position {
          get { return pos; }
        }

        public object Current {
          get { return current; }
        }

        /// <summary>
        /// The three items are: the stored attribute, a new attribute named by var2_create_qname
        /// with value "n", and the annual letable value as text.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              case 2:
                state = 3;
                // CreateAttribute runs here, during enumeration, so every pass through state 2
                // yields a newly created attribute rather than one shared node.
                current = CoreFunctions.CreateAttribute(closure.var2_create_qname, CoreFunctions.Box("n"));
                pos++;
                return true;
              case 3: {
                state = 0;
                // Rent fields live under the first Rentdetails child of the current node, which is
                // found first.
                IMFNode rentDetails = (IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current));
                string valueText = CoreTypes.NodeToString((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("AnnualLetableValue", "http://incometaxindiaefiling.gov.in/Corpmaster"), rentDetails)));
                // Decimal parse, integer and unsigned-long conversions, then double and string.
                // For "120000", each step keeps 120000, and the result is the double formatter's
                // text for that number.
                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(valueText))))));
                pos++;
                return true;
              }
            }
          }
          return false;
        }

        public void Dispose() {
        }
      }
    }

    /// <summary>
    /// Same shape as the letable-value sequence, with RentNotRealized as the last item.
    /// </summary>
    private class seq467_seq_ : IEnumerable
    {
      private IMFNode var1_create_attribute_qname;
      private QName var2_create_qname;
      private IMFNode var3_current;

      /// <summary>
      /// Stores the attribute node, the QName for the created "n" attribute, and the source node.
      /// </summary>
      public seq467_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }

      public IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
      {
        private object current;
        private int pos;
        private seq467_seq_ closure;
        /// <summary>
        /// Starts at 1; MoveNext returns true for states 1 through 3 and false once state is 0.
        /// </summary>
        private int state = 1;

        public Enumerator(seq467_seq_ closure) {
          this.closure = closure;
        }

        public void Reset() {
          state = 0;
          pos = 0;
        }

        public int Position {
          get { return pos; }
        }

        public object Current {
          get { return current; }
        }

        /// <summary>
        /// The second item is a new attribute made from var2_create_qname and "n"; the third is the
        /// unrealised rent.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              case 2:
                state = 3;
                // Created on each pass, so two enumerations produce two distinct attribute nodes.
                current = CoreFunctions.CreateAttribute(closure.var2_create_qname, CoreFunctions.Box("n"));
                pos++;
                return true;
              case 3: {
                state = 0;
                // Finds the first Rentdetails child, under which RentNotRealized is read.
                IMFNode rentDetails = (IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current));
                string valueText = CoreTypes.NodeToString((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("RentNotRealized", "http://incometaxindiaefiling.gov.in/Corpmaster"), rentDetails)));
                // Same decimal, integer, unsigned-long, decimal and double chain as the other rent
                // fields; for "5000" the value stays 5000 through every step.
                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(valueText))))));
                pos++;
                return true;
              }
            }
          }
          return false;
        }

        public void Dispose() {
        }
      }
    }

    /// <summary>
    /// Same three-item shape, ending with the LocalTaxes value from Rentdetails.
    /// </summary>
    private class seq468_seq_ : IEnumerable
    {
      private IMFNode var1_create_attribute_qname;
      private QName var2_create_qname;
      private IMFNode var3_current;

      /// <summary>
      /// Captures constructor arguments only; no XML is read here.
      /// </summary>
      public seq468_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }

      public IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
      {
        private object current;
        private int pos;
        private seq468_seq_ closure;
        /// <summary>
        /// 1 means not started; the enumerator passes through 2 and 3 before reaching 0.
        /// </summary>
        private int state = 1;

        public Enumerator(seq468_seq_ closure) {
          this.closure = closure;
        }

        /// <summary>
        /// Puts the enumerator into its finished state and clears the position counter.
        /// </summary>
        public void Reset() {
          state = 0;
          pos = 0;
        }

        public int Position {
          get { return pos; }
        }

        public object Current {
          get { return current; }
        }

        /// <summary>
        /// Returns the stored node, then a new "n" attribute, then LocalTaxes as numeric text;
        /// afterwards it returns false.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              case 2:
                state = 3;
                current = CoreFunctions.CreateAttribute(closure.var2_create_qname, CoreFunctions.Box("n"));
                pos++;
                return true;
              case 3: {
                state = 0;
                // LocalTaxes is read under the first Rentdetails element, not directly under the
                // current node.
                IMFNode rentDetails = (IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current));
                string valueText = CoreTypes.NodeToString((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("LocalTaxes", "http://incometaxindiaefiling.gov.in/Corpmaster"), rentDetails)));
                // The parsed amount is routed through integer and unsigned-long conversions before
                // double formatting, so the output is the formatted number rather than the raw
                // element text.
                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(valueText))))));
                pos++;
                return true;
              }
            }
          }
          return false;
        }

        public void Dispose() {
        }
      }
    }

    /// <summary>
    /// Same three-item shape, ending with TotalUnrealizedAndTax from Rentdetails.
    /// </summary>
    private class seq469_seq_ : IEnumerable
    {
      private IMFNode var1_create_attribute_qname;
      private QName var2_create_qname;
      private IMFNode var3_current;

      /// <summary>
      /// Stores the arguments for later use by the enumerator.
      /// </summary>
      public seq469_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }

      public IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
      {
        private object current;
        private int pos;
        private seq469_seq_ closure;
        /// <summary>
        /// Initial state selects the stored attribute node as the first item.
        /// </summary>
        private int state = 1;

        public Enumerator(seq469_seq_ closure) {
          this.closure = closure;
        }

        public void Reset() {
          state = 0;
          pos = 0;
        }

        public int Position {
          get { return pos; }
        }

        public object Current {
          get { return current; }
        }

        /// <summary>
        /// The third call performs the XML lookup and numeric conversion; the first two calls do no
        /// lookup.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              case 2:
                state = 3;
                // The "n" value is boxed before being passed to CreateAttribute, and the new node
                // becomes the second item.
                current = CoreFunctions.CreateAttribute(closure.var2_create_qname, CoreFunctions.Box("n"));
                pos++;
                return true;
              case 3: {
                state = 0;
                IMFNode rentDetails = (IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current));
                // The first TotalUnrealizedAndTax element under Rentdetails supplies the text to
                // convert.
                string valueText = CoreTypes.NodeToString((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("TotalUnrealizedAndTax", "http://incometaxindiaefiling.gov.in/Corpmaster"), rentDetails)));
                // For whole-number text such as "8000", the conversions keep 8000 and the double
                // formatter writes it back as a string.
                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(valueText))))));
                pos++;
                return true;
              }
            }
          }
          return false;
        }

        public void Dispose() {
        }
      }
    }

    /// <summary>
    /// Same three-item shape, ending with BalanceALV from Rentdetails.
    /// </summary>
    private class seq470_seq_ : IEnumerable
    {
      private IMFNode var1_create_attribute_qname;
      private QName var2_create_qname;
      private IMFNode var3_current;

      /// <summary>
      /// Keeps the stored attribute, the QName for the second item, and the node holding
      /// Rentdetails.
      /// </summary>
      public seq470_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }

      public IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
      {
        private object current;
        private int pos;
        private seq470_seq_ closure;
        /// <summary>
        /// Counts down the sequence: 1, then 2, then 3, then 0.
        /// </summary>
        private int state = 1;

        public Enumerator(seq470_seq_ closure) {
          this.closure = closure;
        }

        public void Reset() {
          state = 0;
          pos = 0;
        }

        public int Position {
          get { return pos; }
        }

        public object Current {
          get { return current; }
        }

        /// <summary>
        /// The first two items match the other rent sequences; only the conversion in state 3
        /// differs.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              case 2:
                state = 3;
                current = CoreFunctions.CreateAttribute(closure.var2_create_qname, CoreFunctions.Box("n"));
                pos++;
                return true;
              case 3: {
                state = 0;
                // Locates Rentdetails first, because BalanceALV is read inside it.
                IMFNode rentDetails = (IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current));
                string valueText = CoreTypes.NodeToString((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("BalanceALV", "http://incometaxindiaefiling.gov.in/Corpmaster"), rentDetails)));
                // Unlike the other rent fields, BalanceALV goes through a signed long and
                // LongToDecimal instead of the unsigned-long pair, then through decimal, double
                // and string as before.
                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.LongToDecimal(CoreTypes.DecimalToLong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(valueText))))));
                pos++;
                return true;
              }
            }
          }
          return false;
        }

        public void Dispose() {
        }
      }
    }

    /// <summary>
    /// Same three-item shape, ending with ThirtyPercentOfBalance from Rentdetails.
    /// </summary>
    private class seq471_seq_ : IEnumerable
    {
      private IMFNode var1_create_attribute_qname;
      private QName var2_create_qname;
      private IMFNode var3_current;

      /// <summary>
      /// Stores its inputs; the computed third item depends on var3_current at enumeration time.
      /// </summary>
      public seq471_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }

      public IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
      {
        private object current;
        private int pos;
        private seq471_seq_ closure;
        /// <summary>
        /// Starts the enumerator before the first item; pos is 0 until MoveNext succeeds.
        /// </summary>
        private int state = 1;

        public Enumerator(seq471_seq_ closure) {
          this.closure = closure;
        }

        public void Reset() {
          state = 0;
          pos = 0;
        }

        public int Position {
          get { return pos; }
        }

        public object Current {
          get { return current; }
        }

        /// <summary>
        /// The first two items are attributes, and the third is the ThirtyPercentOfBalance figure
        /// as numeric text.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              case 2:
                state = 3;
                current = CoreFunctions.CreateAttribute(closure.var2_create_qname, CoreFunctions.Box("n"));
                pos++;
                return true;
              case 3: {
                state = 0;
                IMFNode rentDetails = (IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current));
                // The value is read from the element as given; nothing here computes a percentage.
                string valueText = CoreTypes.NodeToString((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("ThirtyPercentOfBalance", "http://incometaxindiaefiling.gov.in/Corpmaster"), rentDetails)));
                // The unsigned-long path is used here, as for most rent fields; "30000" passes
                // through each step as 30000 before formatting.
                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(valueText))))));
                pos++;
                return true;
              }
            }
          }
          return false;
        }

        public void Dispose() {
        }
      }
    }

    /// <summary>
    /// Same three-item shape, ending with IntOnBorwCap from Rentdetails.
    /// </summary>
    private class seq472_seq_ : IEnumerable
    {
      private IMFNode var1_create_attribute_qname;
      private QName var2_create_qname;
      private IMFNode var3_current;

      /// <summary>
      /// Captures the attribute node, the QName and the source node for the enumerator.
      /// </summary>
      public seq472_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }

      public IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
      {
        private object current;
        private int pos;
        private seq472_seq_ closure;
        /// <summary>
        /// Advances once per successful MoveNext and ends at 0.
        /// </summary>
        private int state = 1;

        public Enumerator(seq472_seq_ closure) {
          this.closure = closure;
        }

        public void Reset() {
          state = 0;
          pos = 0;
        }

        public int Position {
          get { return pos; }
        }

        public object Current {
          get { return current; }
        }

        /// <summary>
        /// States 1 and 2 return attributes without touching the XML input, while state 3 reads and
        /// converts IntOnBorwCap.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              case 2:
                state = 3;
                current = CoreFunctions.CreateAttribute(closure.var2_create_qname, CoreFunctions.Box("n"));
                pos++;
                return true;
              case 3: {
                state = 0;
                // The first Rentdetails child of the current node is the context for the lookup
                // that follows.
                IMFNode rentDetails = (IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current));
                string valueText = CoreTypes.NodeToString((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("IntOnBorwCap", "http://incometaxindiaefiling.gov.in/Corpmaster"), rentDetails)));
                // The amount goes through the same integer and unsigned-long chain as the other
                // rent fields before double formatting.
                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(valueText))))));
                pos++;
                return true;
              }
            }
          }
          return false;
        }

        public void Dispose() {
        }
      }
    }

    /// <summary>
    /// Same three-item shape, ending with TotalDeduct from Rentdetails.
    /// </summary>
    private class seq473_seq_ : IEnumerable
    {
      private IMFNode var1_create_attribute_qname;
      private QName var2_create_qname;
      private IMFNode var3_current;

      /// <summary>
      /// Only stores the arguments; enumeration does the work.
      /// </summary>
      public seq473_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
        this.var1_create_attribute_qname = var1_create_attribute_qname;
        this.var2_create_qname = var2_create_qname;
        this.var3_current = var3_current;
      }

      public IEnumerator GetEnumerator() {
        return new Enumerator(this);
      }

      private class Enumerator : IMFEnumerator, IEnumerator, IDisposable
      {
        private object current;
        private int pos;
        private seq473_seq_ closure;
        /// <summary>
        /// State 1 selects var1_create_attribute_qname as the first item returned.
        /// </summary>
        private int state = 1;

        public Enumerator(seq473_seq_ closure) {
          this.closure = closure;
        }

        /// <summary>
        /// After Reset the enumerator yields nothing more; get a new one from GetEnumerator to read
        /// the sequence again.
        /// </summary>
        public void Reset() {
          state = 0;
          pos = 0;
        }

        public int Position {
          get { return pos; }
        }

        public object Current {
          get { return current; }
        }

        /// <summary>
        /// Returns true three times, producing the stored attribute, a new "n" attribute and the
        /// TotalDeduct amount, then false on every later call.
        /// </summary>
        public bool MoveNext() {
          while (state != 0) {
            switch (state) {
              case 1:
                state = 2;
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
              case 2:
                state = 3;
                current = CoreFunctions.CreateAttribute(closure.var2_create_qname, CoreFunctions.Box("n"));
                pos++;
                return true;
              case 3: {
                state = 0;
                // TotalDeduct is read under the first Rentdetails element of the current node.
                IMFNode rentDetails = (IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("Rentdetails", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current));
                string valueText = CoreTypes.NodeToString((IMFNode)CoreFunctions.First(CoreFunctions.FilterElements(CoreFunctions.CreateQName("TotalDeduct", "http://incometaxindiaefiling.gov.in/Corpmaster"), rentDetails)));
                // The text is parsed and converted as for the other rent amounts; for "40000" each
                // step keeps 40000, and the formatted double text becomes the final item.
                current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(valueText))))));
                pos++;
                return true;
              }
            }
          }
          return false;
        }

        /// <summary>
        /// Empty because the enumerator holds no resources beyond object references and counters.
        /// </summary>
        public void Dispose() {
        }
      }
    }
  }
}
