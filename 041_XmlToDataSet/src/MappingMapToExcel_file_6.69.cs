/*
 * Lazy node sequences for a mapping that reads ITR6 return elements and produces spreadsheet cell
 * content from amounts under their PARTA_OI element. The filter classes pick ITR6 elements:
 * seq904_filter, seq907_filter and seq913_filter take the first node of the input sequence and
 * keep its ITR6 children that have a PARTA_OI child. seq903_filter and seq906_filter wrap one of
 * those and test a deeper element. seq909_filter and seq911_filter do both tests in one pass. The
 * seq_ classes each yield three items for one chosen return: a given attribute node, a new
 * attribute holding the text n, and an amount turned into a whole-number string. Each MoveNext in
 * this file runs the same state machine: state 1 sets up, state 2 yields items, state 3 releases
 * the inner enumerator and ends, and state 0 means finished.
 */
using Altova;
using Altova.Mapforce;
using Altova.Types;
using Functions = Altova.Functions;
namespace XmlToDataSet
{
    public partial class MappingMapToExcel_file_6 : TraceProvider
    {
        private partial class seq903_filter : System.Collections.IEnumerable
        {
            private partial class Enumerator : IMFEnumerator
            {
                /// <summary>
                /// Setting state to 0 makes the loop in MoveNext skip straight to return false.
                /// Reset therefore ends this enumerator instead of restarting it, and a fresh
                /// enumeration needs a new GetEnumerator call. pos goes back to 0.
                /// </summary>
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                /// <summary>
                /// Counts the items returned so far. It is 1 after the first MoveNext that returns
                /// true, and it is not increased for rejected elements.
                /// </summary>
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// Pulls ITR6 elements from seq904_filter, so each one already has PARTA_OI. It
                /// then keeps those whose chain PARTA_OI, AmtExciseCustomsVATOutstanding,
                /// ExciseCustomsVAT has a VATorSaleTax child, all in the Corpmaster namespace.
                /// </summary>
                public bool MoveNext()
                {
                    // The loop lets cases that set no result run on within the same call. On the
                    // first call, case 1 passes straight to case 2, and a rejected element loops
                    // back to case 2 for the next one.
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // The inner enumerator is created on the first MoveNext, not in
                                // the constructor. Building the enumerator therefore does no work
                                // until it is read.
                                var2_filter = new seq904_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                // When the inner sequence runs out, the next pass goes to case 3,
                                // which releases the inner enumerator before reporting the end.
                                if (!var2_filter.MoveNext())
                                {
                                    state = 3;
                                    break;
                                }
                                // At each level only the first matching child is followed. If a
                                // return had two AmtExciseCustomsVATOutstanding elements and only
                                // the second held VATorSaleTax, the return would be rejected.
                                if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"VATorSaleTax", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"ExciseCustomsVAT", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"AmtExciseCustomsVATOutstanding", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"PARTA_OI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current)))))))))
                                {
                                    // The yielded item is the ITR6 element itself, not the
                                    // VATorSaleTax node. The consumer must walk the path again, as
                                    // the case 3 of seq905_seq_ does.
                                    current = var2_filter.Current;
                                    pos++;
                                    return true;
                                }
                                // state is still 2, so the loop tests the next ITR6 element within
                                // this same call.
                                break;
                            case 3:
                                // state becomes 0 before the inner enumerator is released, so
                                // later MoveNext calls return false without touching it again.
                                state = 0;
                                MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Releases the inner enumerator when the caller stops before the end. Case 3 does
                /// the same release when the enumeration finishes normally.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        /// <summary>
        /// Yields the ITR6 children of the first node in the input sequence, keeping only those
        /// with a PARTA_OI child. seq903_filter uses it as its source before applying the
        /// VATorSaleTax test.
        /// </summary>
        private class seq904_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Only the reference is kept. Each enumerator calls First on it again, so the sequence
            /// is read once per enumeration.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq904_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private seq904_filter closure;
                /// <summary>
                /// Holds the ITR6 child enumerator from case 1 until case 3 or Dispose releases it.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                /// <summary>
                /// Starting at 1 makes the first MoveNext run the setup step in case 1.
                /// </summary>
                private int state = 1;
                public Enumerator(seq904_filter closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Only the first input node is searched. If the input held two
                                // documents, ITR6 children of the second would never be seen.
                                var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode) Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                if (!var2_filter_elements_qname.MoveNext())
                                {
                                    state = 3;
                                    break;
                                }
                                // This is only an existence test on a direct child. The deeper
                                // elements are checked by the wrapping filter.
                                if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"PARTA_OI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current)))
                                {
                                    // Yields the ITR6 element that passed the test and counts it
                                    // in pos.
                                    current = var2_filter_elements_qname.Current;
                                    pos++;
                                    return true;
                                }
                                break;
                            case 3:
                                // state is set to 0 first, so a further MoveNext returns false at
                                // once instead of re-entering this case.
                                state = 0;
                                MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// For callers that stop early. Without it, the enumerator over ITR6 children would
                /// stay open.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// Yields exactly three items for one return, then stops. The items are a given attribute
        /// node, a new attribute with the text n, and the VATorSaleTax amount as a whole-number
        /// string.
        /// </summary>
        private class seq905_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Attribute node returned unchanged as the first item.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name for the attribute created as the second item.
            /// </summary>
            private QName var2_create_qname;
            /// <summary>
            /// Node from which the PARTA_OI path is walked for the amount. It is expected to be an
            /// ITR6 element yielded by seq903_filter.
            /// </summary>
            private IMFNode var3_current;
            public seq905_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private seq905_seq_ closure;
                /// <summary>
                /// Each case sets the next state before returning, so the three items come out in
                /// fixed order: 1, 2, 3, then 0.
                /// </summary>
                private int state = 1;
                public Enumerator(seq905_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // The first item is the stored attribute node itself, not a new one.
                            case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                            // A new attribute is created on every enumeration. Two enumerations of
                            // the same sequence yield two separate nodes with the same name and
                            // text.
                            case 2: state = 3; current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box(@"n")); pos++; return true;
                            // The text of the first VATorSaleTax on the first-match path is parsed
                            // as a decimal, passed through integer and unsigned long types, then
                            // back through decimal and double to a string. An amount written as
                            // 1500 comes out as the text for 1500, and no fractional part survives
                            // the integer step. The path matches the one tested by seq903_filter.
                            case 3: state = 0; current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"VATorSaleTax", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"ExciseCustomsVAT", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"AmtExciseCustomsVATOutstanding", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"PARTA_OI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))); pos++; return true;
                        }
                    }
                    // Reached only when state is 0, after the third item or after Reset.
                    return false;
                }
                /// <summary>
                /// Empty because this enumerator opens no inner enumerator. The three items are
                /// built on demand.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        /// <summary>
        /// Wraps seq907_filter and keeps the ITR6 elements whose first-match chain PARTA_OI,
        /// AmtExciseCustomsVATOutstanding, ExciseCustomsVAT has an OthDutyTaxCess child. It has the
        /// same structure as seq903_filter, with a different final element.
        /// </summary>
        private class seq906_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Passed unchanged to seq907_filter when enumeration begins.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq906_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private seq906_filter closure;
                /// <summary>
                /// Enumerator over seq907_filter. It is created in case 1 and released in case 3 or
                /// Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(seq906_filter closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    // As elsewhere in this file, state 0 means finished, so Reset stops the
                    // sequence rather than rewinding it.
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // The inner filter has already dropped ITR6 elements that lack
                                // PARTA_OI, so the test below only checks the deeper path.
                                var2_filter = new seq907_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                if (!var2_filter.MoveNext())
                                {
                                    state = 3;
                                    break;
                                }
                                // Only first matches are followed at each level. The element
                                // yielded is the ITR6 element, not the OthDutyTaxCess node, and
                                // seq908_seq_ reads the value from it.
                                if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"OthDutyTaxCess", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"ExciseCustomsVAT", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"AmtExciseCustomsVATOutstanding", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"PARTA_OI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter.Current)))))))))
                                {
                                    current = var2_filter.Current;
                                    pos++;
                                    return true;
                                }
                                // A rejected element leaves state at 2, so the loop moves on to
                                // the next candidate.
                                break;
                            case 3:
                                state = 0;
                                // The inner enumerator is released on normal end. The field is
                                // then cleared, so a later Dispose does not release it a second
                                // time.
                                MFEnumerator.Dispose(var2_filter);
                                var2_filter = null;
                                return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Covers the case where the consumer stops before case 3 runs.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter);
                    var2_filter = null;
                }
            }
        }
        /// <summary>
        /// Same selection as seq904_filter: the ITR6 children of the first input node that have
        /// PARTA_OI. This instance feeds seq906_filter.
        /// </summary>
        private class seq907_filter : System.Collections.IEnumerable
        {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq907_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private seq907_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;
                public Enumerator(seq907_filter closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Runs once per enumeration. Only the first node of the stored
                                // input sequence is searched.
                                var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode) Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                if (!var2_filter_elements_qname.MoveNext())
                                {
                                    state = 3;
                                    break;
                                }
                                // A direct-child existence test. ITR6 elements without PARTA_OI
                                // are skipped, and the loop continues in the same call.
                                if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"PARTA_OI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current)))
                                {
                                    current = var2_filter_elements_qname.Current;
                                    pos++;
                                    return true;
                                }
                                break;
                            case 3:
                                state = 0;
                                // Releases the ITR6 child enumerator once it is exhausted, then
                                // ends the sequence through state 0.
                                MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Releases the ITR6 child enumerator if the caller stops early.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// Three-item sequence like seq905_seq_, but its amount comes from OthDutyTaxCess. It pairs
        /// with seq906_filter, which checks that this element exists.
        /// </summary>
        private class seq908_seq_ : System.Collections.IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private QName var2_create_qname;
            /// <summary>
            /// ITR6 element the amount path starts from.
            /// </summary>
            private IMFNode var3_current;
            public seq908_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private seq908_seq_ closure;
                private int state = 1;
                public Enumerator(seq908_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // First item: the stored attribute node, unchanged.
                            case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                            // Second item: a new attribute with the stored name and the fixed text
                            // n, made fresh on each enumeration.
                            case 2: state = 3; current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box(@"n")); pos++; return true;
                            // Takes the text of the first OthDutyTaxCess on the first-match path
                            // and converts it through decimal, integer, unsigned long, decimal and
                            // double to a string. An input of 250 comes out as the text for 250.
                            case 3: state = 0; current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"OthDutyTaxCess", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"ExciseCustomsVAT", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"AmtExciseCustomsVATOutstanding", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"PARTA_OI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))); pos++; return true;
                        }
                    }
                    // Only reached once state is 0.
                    return false;
                }
                /// <summary>
                /// Nothing to release, because this enumerator holds no inner enumerator.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        /// <summary>
        /// Yields the ITR6 returns whose PARTA_OI has the TotExciseCustomsVAT total. It is used
        /// directly before the total.
        /// </summary>
        private class seq909_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Only the reference is stored. The ITR6 children are looked up again on each
            /// enumeration.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq909_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private seq909_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;
                /// <summary>
                /// Initial state 1 defers the ITR6 lookup to the first MoveNext.
                /// </summary>
                private int state = 1;
                public Enumerator(seq909_filter closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    // state 0 is the finished state, so after Reset, MoveNext returns false.
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // This filter does its own ITR6 selection instead of wrapping
                                // another filter. The PARTA_OI check is folded into the path test
                                // below.
                                var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode) Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                if (!var2_filter_elements_qname.MoveNext())
                                {
                                    state = 3;
                                    break;
                                }
                                // If PARTA_OI or any middle element is absent, the chain finds
                                // nothing, Exists is false, and the return is skipped. Only the
                                // first child at each level is followed.
                                if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"TotExciseCustomsVAT", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"ExciseCustomsVAT", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"AmtExciseCustomsVATOutstanding", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"PARTA_OI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current)))))))))
                                {
                                    // The ITR6 element is yielded. seq910_seq_ then walks the same
                                    // path to read the total.
                                    current = var2_filter_elements_qname.Current;
                                    pos++;
                                    return true;
                                }
                                break;
                            case 3:
                                state = 0;
                                // Releases the ITR6 child enumerator after the last candidate has
                                // been tested.
                                MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Releases the ITR6 child enumerator when iteration stops early.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// Three-item sequence for the TotExciseCustomsVAT total: the given attribute node, a new
        /// attribute with the text n, and the total as a whole-number string.
        /// </summary>
        private class seq910_seq_ : System.Collections.IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private QName var2_create_qname;
            /// <summary>
            /// ITR6 element, expected to come from seq909_filter, from which the total is read.
            /// </summary>
            private IMFNode var3_current;
            public seq910_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private seq910_seq_ closure;
                /// <summary>
                /// Starts at 1. Each case moves on to the next state before returning its item.
                /// </summary>
                private int state = 1;
                public Enumerator(seq910_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // First item: the stored attribute node, unchanged.
                            case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                            // Second item: a new attribute named by the stored QName with the text
                            // n.
                            case 2: state = 3; current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box(@"n")); pos++; return true;
                            // Reads TotExciseCustomsVAT with the same first-match path and
                            // conversion. Its filter, seq909_filter, checks that this element
                            // exists.
                            case 3: state = 0; current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"TotExciseCustomsVAT", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"ExciseCustomsVAT", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"AmtExciseCustomsVATOutstanding", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"PARTA_OI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))))))); pos++; return true;
                        }
                    }
                    // Reached after the third item, or immediately after Reset.
                    return false;
                }
                /// <summary>
                /// Empty because the items are computed on demand and no enumerator is held.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        /// <summary>
        /// Yields the ITR6 returns whose PARTA_OI has a DeemedProfUs33ABs child, used before the
        /// deemed-profit cell.
        /// </summary>
        private class seq911_filter : System.Collections.IEnumerable
        {
            /// <summary>
            /// Stored input sequence. Only its first node is searched for ITR6 children.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq911_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private seq911_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;
                /// <summary>
                /// Initial state 1 defers the ITR6 lookup until the first MoveNext.
                /// </summary>
                private int state = 1;
                public Enumerator(seq911_filter closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Finds the ITR6 children of the first input node. Candidates are
                                // tested one by one in case 2.
                                var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode) Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                if (!var2_filter_elements_qname.MoveNext())
                                {
                                    state = 3;
                                    break;
                                }
                                // The test is two levels deep: the first PARTA_OI must have a
                                // DeemedProfUs33ABs child. A return without PARTA_OI fails here
                                // too, so no separate PARTA_OI filter is needed.
                                if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"DeemedProfUs33ABs", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"PARTA_OI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current)))))
                                {
                                    // Yields the ITR6 element, which seq912_seq_ uses to read the
                                    // deemed-profit value.
                                    current = var2_filter_elements_qname.Current;
                                    pos++;
                                    return true;
                                }
                                break;
                            case 3:
                                state = 0;
                                // Releases the exhausted enumerator and moves to the finished
                                // state.
                                MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Releases the ITR6 child enumerator if the caller abandons iteration.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// Three-item sequence for the DeemedProfUs33ABs value, with the same shape as the other
        /// seq_ classes.
        /// </summary>
        private class seq912_seq_ : System.Collections.IEnumerable
        {
            private IMFNode var1_create_attribute_qname;
            private QName var2_create_qname;
            /// <summary>
            /// ITR6 element, expected to come from seq911_filter, from which the value is read.
            /// </summary>
            private IMFNode var3_current;
            public seq912_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private seq912_seq_ closure;
                private int state = 1;
                public Enumerator(seq912_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            // First item: the stored attribute node, unchanged.
                            case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                            // Second item: a new attribute with the text n, created on each
                            // enumeration.
                            case 2: state = 3; current = Functions.Core.CreateAttribute(closure.var2_create_qname, Functions.Core.Box(@"n")); pos++; return true;
                            // DeemedProfUs33ABs sits directly under PARTA_OI, so the path is two
                            // levels deep instead of four. The conversion is the same, and
                            // seq911_filter checks that this element exists.
                            case 3: state = 0; current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString((IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"DeemedProfUs33ABs", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) Functions.Core.First(Functions.Core.FilterElements(Functions.Core.CreateQName(@"PARTA_OI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))))); pos++; return true;
                        }
                    }
                    // Only reached once state is 0.
                    return false;
                }
                /// <summary>
                /// Nothing to release, because no inner enumerator is held.
                /// </summary>
                public void Dispose()
                {
                }
            }
        }
        /// <summary>
        /// Same selection as seq904_filter and seq907_filter: the ITR6 children of the first input
        /// node that have a PARTA_OI child.
        /// </summary>
        private class seq913_filter : System.Collections.IEnumerable
        {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq913_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private seq913_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;
                /// <summary>
                /// Starts at 1 so that the first MoveNext builds the ITR6 child enumerator.
                /// </summary>
                private int state = 1;
                public Enumerator(seq913_filter closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                public bool MoveNext()
                {
                    while (state != 0)
                    {
                        switch (state)
                        {
                            case 1:
                                state = 2;
                                // Only the first node of the stored input is searched, as in the
                                // other filters.
                                var2_filter_elements_qname = Functions.Core.FilterElements(Functions.Core.CreateQName(@"ITR6", @"http://incometaxindiaefiling.gov.in/ITR6"), (IMFNode) Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                if (!var2_filter_elements_qname.MoveNext())
                                {
                                    state = 3;
                                    break;
                                }
                                // A direct-child test only. No deeper element is required by this
                                // filter.
                                if (Functions.Core.Exists(Functions.Core.FilterElements(Functions.Core.CreateQName(@"PARTA_OI", @"http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode) var2_filter_elements_qname.Current)))
                                {
                                    current = var2_filter_elements_qname.Current;
                                    pos++;
                                    return true;
                                }
                                break;
                            case 3:
                                state = 0;
                                // Releases the exhausted enumerator. The field is cleared so that
                                // Dispose does not release it again.
                                MFEnumerator.Dispose(var2_filter_elements_qname);
                                var2_filter_elements_qname = null;
                                return false;
                        }
                    }
                    return false;
                }
                /// <summary>
                /// Releases the ITR6 child enumerator when the caller stops early.
                /// </summary>
                public void Dispose()
                {
                    MFEnumerator.Dispose(var2_filter_elements_qname);
                    var2_filter_elements_qname = null;
                }
            }
        }
        private partial class seq914_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Attribute node handed back unchanged, matching the first item of the other seq_
            /// classes.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            private QName var2_create_qname;
            /// <summary>
            /// ITR6 element from which this sequence reads its value.
            /// </summary>
            private IMFNode var3_current;
            public seq914_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private partial class Enumerator : IMFEnumerator
            {
                private object current;
                private int pos;
                private seq914_seq_ closure;
                /// <summary>
                /// As in the other enumerators, state 1 is the start and state 0 means finished.
                /// </summary>
                private int state = 1;
                public Enumerator(seq914_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    // Setting state to 0 marks the enumerator as finished rather than rewinding
                    // it. pos goes back to 0.
                    state = 0;
                    pos = 0;
                }
                /// <summary>
                /// Number of items yielded so far. It rises by one for each item returned.
                /// </summary>
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
            }
        }
    }
}
