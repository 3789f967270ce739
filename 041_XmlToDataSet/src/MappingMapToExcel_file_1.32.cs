/*
 * Builds sequences over XML nodes that compute one item per MoveNext call. The filter classes pick
 * ITR1 elements by the child elements they hold. seq318, seq321, seq324 and seq327 each yield
 * three items: a given attribute node, a new attribute whose value is "n", and a number read as
 * text along a fixed element path. Every enumerable only stores its constructor arguments, and
 * GetEnumerator hands the enumerable itself to a fresh Enumerator as closure, which reads those
 * fields and keeps its own state, current and pos. Filters come in pairs: the outer one (seq319,
 * seq322, seq325, seq328) builds the inner one (seq320, seq323, seq326, seq329) on its first
 * MoveNext with the same input, then drops ITR1 elements whose first Schedule80G lacks the tested
 * child. State 0 means finished, so once MoveNext returns false it keeps returning false.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.XPath;
using Altova.Mapforce;
using Altova;

namespace XmlToDataSet {
    public partial class MappingMapToExcel_file_1 : Altova.TraceProvider
    {
        private partial class seq318_seq_ : System.Collections.IEnumerable  {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
                /// <summary>
                /// Yields three items across three calls, moving state 1 to 2 to 3 to 0. Each step
                /// bumps pos before returning true, so pos is 3 after the last item, and a fourth
                /// call finds state 0 and returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while(state != 0)
                    {
                        switch(state)
                        {
                        // First item: the attribute node stored on the enumerable, returned as it
                        // is held in closure.
                        case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                        // Second item: a new attribute named by var2_create_qname with the boxed
                        // string "n" as its value, created again on every enumeration.
                        case 2: state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
                        // Third item: takes the text of the first Section80JJA under the first
                        // DeductUndChapVIA under the first ITR1_IncomeDeductions child of
                        // var3_current. It parses that as a decimal and passes it through integer,
                        // unsigned long, decimal and double conversions before making a string
                        // again. Only the first match at each level is read. For example, text
                        // "2500" stays 2500 at every step and ends as DoubleToString of 2500.0.
                        case 3: state = 0; current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80JJA", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))); pos++; return true;

                        }
                    }
                    // Reached once state is 0, after the third item or after Reset.
                    return false;
                }

                /// <summary>
                /// Nothing to release here, because the items come from closure fields and direct
                /// calls rather than from an inner enumerator.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        /// <summary>
        /// Outer half of a filter pair. Yields, in the same order, the ITR1 elements from
        /// seq320_filter whose first Schedule80G child also has a Don100Percent child.
        /// </summary>
        private class seq319_filter : System.Collections.IEnumerable  {
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                /// <summary>
                /// Last matched ITR1 element; it has meaning only after MoveNext returned true.
                /// </summary>
                object current;
                /// <summary>
                /// Count of elements yielded so far, exposed through Position.
                /// </summary>
                int pos = 0;
                /// <summary>
                /// Owning enumerable, read for the input sequence given to its constructor.
                /// </summary>
                private XmlToDataSet.MappingMapToExcel_file_1.seq319_filter closure;
                /// <summary>
                /// Enumerator over the inner filter. It is null until the first MoveNext and null
                /// again after exhaustion or Dispose.
                /// </summary>
                IEnumerator var2_filter = null;
                /// <summary>
                /// 1 = not started, 2 = walking the inner filter, 3 = inner exhausted and being
                /// released, 0 = done.
                /// </summary>
                int state = 1;

                public Enumerator(XmlToDataSet.MappingMapToExcel_file_1.seq319_filter closure)
                {
                    this.closure = closure;
                }
                /// <summary>
                /// Setting state to 0 makes the next MoveNext return false. A fresh pass comes from
                /// GetEnumerator, whose enumerator starts at state 1.
                /// </summary>
                public void Reset() {
                    state = 0; pos = 0;
                }
                public int Position { get { return pos; } }
                public object Current
                {
                    get { return current; }
                }
                /// <summary>
                /// Resumes where the last call stopped by jumping on state. State 1 leaves the
                /// switch to run the setup line once, state 2 re-enters the test loop at SEQ2, and
                /// state 3 goes to cleanup.
                /// </summary>
                public bool MoveNext()
                {
                    while(state != 0)
                    {
                        switch(state)
                        {
                        // Leaving the switch lets the setup line below run, and only on the first
                        // call.
                        case 1: break;
                        case 2: goto SEQ2;
                        case 3: goto SEQ3;
                        default: continue;
                        }
                        // State becomes 2 before the inner enumerator is created, so later calls
                        // jump past this setup. The inner filter gets the same input sequence this
                        // filter was given.
                        state = 2; var2_filter = new seq320_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        SEQ2: 
                            state = 2;
                            // Advances the inner filter and switches to cleanup when it is empty.
                            // Otherwise it loops back unless the element's first Schedule80G child
                            // has at least one Don100Percent child; later Schedule80G siblings are
                            // not examined. Example: the inner filter yields A and C, and only A's
                            // Schedule80G holds Don100Percent, so C is passed over and A is
                            // returned with pos 1.
                            if(!(var2_filter.MoveNext())) { state = 3; goto SEQ3; } if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100Percent", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)var2_filter.Current)))))) == false) goto SEQ2;
                            // Returns the match while state stays 2, so the next call resumes at
                            // SEQ2 with the following inner element.
                            current = var2_filter.Current; pos++; return true;
                        SEQ3: 
                            state = 0;
                            // Releases the inner enumerator as soon as it runs dry and clears the
                            // field; with state 0, every later MoveNext returns false.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
                            return false;
                    }
                    return false;
                }

                /// <summary>
                /// Releases the inner enumerator when enumeration stops before exhaustion; after
                /// normal exhaustion the field is already null.
                /// </summary>
                public void Dispose() {
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
                }
            }
            /// <summary>
            /// Each call gives an independent enumerator, and the enumerators share only this
            /// object's input field.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new XmlToDataSet.MappingMapToExcel_file_1.seq319_filter.Enumerator(this);
            }
            /// <summary>
            /// Input sequence whose first item is the node whose ITR1 children seq320_filter
            /// searches.
            /// </summary>
            System.Collections.IEnumerable var1_filter_elements_qname;
            /// <summary>
            /// Only stores the input; nothing is evaluated until enumeration starts.
            /// </summary>
            public seq319_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
        }
        /// <summary>
        /// Inner half of the pair. Yields the ITR1 child elements of the input's first item that
        /// contain at least one Schedule80G child.
        /// </summary>
        private class seq320_filter : System.Collections.IEnumerable  {
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos = 0;
                private XmlToDataSet.MappingMapToExcel_file_1.seq320_filter closure;
                /// <summary>
                /// Enumerator over every ITR1 child of the input's first node. It is null before
                /// the first MoveNext and after cleanup.
                /// </summary>
                IEnumerator var2_filter_elements_qname = null;
                int state = 1;

                public Enumerator(XmlToDataSet.MappingMapToExcel_file_1.seq320_filter closure)
                {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0; pos = 0;
                }
                public int Position { get { return pos; } }
                public object Current
                {
                    get { return current; }
                }
                /// <summary>
                /// Same state layout as the outer filter: 1 runs setup, 2 tests the next child, 3
                /// releases and finishes.
                /// </summary>
                public bool MoveNext()
                {
                    while(state != 0)
                    {
                        switch(state)
                        {
                        case 1: break;
                        case 2: goto SEQ2;
                        case 3: goto SEQ3;
                        default: continue;
                        }
                        // Runs once. It takes only the first item of the input, casts it to a node
                        // and enumerates its ITR1 children in the ITR1 namespace; any further
                        // input items are never read.
                        state = 2; var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
                        SEQ2: 
                            state = 2;
                            // Loops back past children without a Schedule80G element. Example:
                            // children A with Schedule80G and B without it yield only A, leaving
                            // pos at 1.
                            if(!(var2_filter_elements_qname.MoveNext())) { state = 3; goto SEQ3; } if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) == false) goto SEQ2;
                            // Returns the child unchanged, and state 2 makes the next call
                            // continue with the next sibling.
                            current = var2_filter_elements_qname.Current; pos++; return true;
                        SEQ3: 
                            state = 0;
                            // Exhausted: releases the child enumerator and clears the field before
                            // reporting the end.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                            return false;
                    }
                    return false;
                }

                /// <summary>
                /// Covers callers that stop early; after exhaustion the field is already null.
                /// </summary>
                public void Dispose() {
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                }
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new XmlToDataSet.MappingMapToExcel_file_1.seq320_filter.Enumerator(this);
            }
            /// <summary>
            /// Sequence whose first item must be a node, because setup casts it to IMFNode.
            /// </summary>
            System.Collections.IEnumerable var1_filter_elements_qname;
            public seq320_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
        }
        /// <summary>
        /// Three-item sequence built from an attribute node, an attribute name and a start node.
        /// Its third item reads TotDon100Percent under Don100Percent under Schedule80G.
        /// </summary>
        private class seq321_seq_ : System.Collections.IEnumerable  {
            /// <summary>
            /// Node yielded unchanged as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name given to the new attribute yielded second.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Node the element path for the third item starts from.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;

            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos = 0;
                private XmlToDataSet.MappingMapToExcel_file_1.seq321_seq_ closure;
                int state = 1;

                public Enumerator(XmlToDataSet.MappingMapToExcel_file_1.seq321_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0; pos = 0;
                }
                public int Position { get { return pos; } }
                public object Current
                {
                    get { return current; }
                }
                /// <summary>
                /// One item per call over three states; pos counts 1, 2, 3, and the call after the
                /// third returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while(state != 0)
                    {
                        switch(state)
                        {
                        // Yields the stored attribute node as it is held.
                        case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                        // Builds a new attribute with value "n" under var2_create_qname on each
                        // enumeration.
                        case 2: state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
                        // Follows only the first Schedule80G, then its first Don100Percent, then
                        // its first TotDon100Percent under var3_current. The text is parsed as a
                        // decimal and converted through integer, unsigned long, decimal and double
                        // before becoming a string, so text "1200" yields the string
                        // DoubleToString gives for 1200.0.
                        case 3: state = 0; current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotDon100Percent", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100Percent", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))); pos++; return true;

                        }
                    }
                    // Only reached with state 0, after three items or Reset.
                    return false;
                }

                /// <summary>
                /// No inner enumerator is held, so there is nothing to release.
                /// </summary>
                public void Dispose() {
                }
            }
            /// <summary>
            /// Fresh enumerator starting at state 1, reading this object's three fields.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new XmlToDataSet.MappingMapToExcel_file_1.seq321_seq_.Enumerator(this);
            }
            /// <summary>
            /// Stores the three values; the third item is computed only when the enumerator reaches
            /// state 3.
            /// </summary>
            public seq321_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
        }
        /// <summary>
        /// Outer filter with the same test as seq319_filter. It yields ITR1 elements from
        /// seq323_filter whose first Schedule80G has a Don100Percent child.
        /// </summary>
        private class seq322_filter : System.Collections.IEnumerable  {
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos = 0;
                private XmlToDataSet.MappingMapToExcel_file_1.seq322_filter closure;
                /// <summary>
                /// Enumerator over seq323_filter; null before the first call and after exhaustion
                /// or Dispose.
                /// </summary>
                IEnumerator var2_filter = null;
                int state = 1;

                public Enumerator(XmlToDataSet.MappingMapToExcel_file_1.seq322_filter closure)
                {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0; pos = 0;
                }
                public int Position { get { return pos; } }
                public object Current
                {
                    get { return current; }
                }
                /// <summary>
                /// State 1 sets up once, state 2 resumes the match loop, state 3 cleans up, and 0
                /// ends.
                /// </summary>
                public bool MoveNext()
                {
                    while(state != 0)
                    {
                        switch(state)
                        {
                        case 1: break;
                        case 2: goto SEQ2;
                        case 3: goto SEQ3;
                        default: continue;
                        }
                        // Creates the inner filter once, over the same input, after moving state
                        // to 2 so the setup is not repeated.
                        state = 2; var2_filter = new seq323_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        SEQ2: 
                            state = 2;
                            // Loops past elements whose first Schedule80G has no Don100Percent
                            // child, and leaves for cleanup when the inner filter is exhausted.
                            if(!(var2_filter.MoveNext())) { state = 3; goto SEQ3; } if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100Percent", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)var2_filter.Current)))))) == false) goto SEQ2;
                            // Yields the match and keeps state 2 for the next call.
                            current = var2_filter.Current; pos++; return true;
                        SEQ3: 
                            state = 0;
                            // Frees the exhausted inner enumerator and clears the field.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
                            return false;
                    }
                    return false;
                }

                public void Dispose() {
                        // Release for early termination; the field is already null after normal
                        // completion.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
                }
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new XmlToDataSet.MappingMapToExcel_file_1.seq322_filter.Enumerator(this);
            }
            /// <summary>
            /// Input sequence passed unchanged to seq323_filter.
            /// </summary>
            System.Collections.IEnumerable var1_filter_elements_qname;
            public seq322_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
        }
        /// <summary>
        /// Inner filter matching seq320_filter: the ITR1 children of the input's first node that
        /// contain a Schedule80G child.
        /// </summary>
        private class seq323_filter : System.Collections.IEnumerable  {
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos = 0;
                private XmlToDataSet.MappingMapToExcel_file_1.seq323_filter closure;
                IEnumerator var2_filter_elements_qname = null;
                int state = 1;

                public Enumerator(XmlToDataSet.MappingMapToExcel_file_1.seq323_filter closure)
                {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0; pos = 0;
                }
                public int Position { get { return pos; } }
                public object Current
                {
                    get { return current; }
                }
                public bool MoveNext()
                {
                    while(state != 0)
                    {
                        switch(state)
                        {
                        case 1: break;
                        case 2: goto SEQ2;
                        case 3: goto SEQ3;
                        default: continue;
                        }
                        // Runs once with state already 2. Only the input's first item is read and
                        // cast to a node, and its ITR1 children are enumerated.
                        state = 2; var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
                        SEQ2: 
                            state = 2;
                            // Children without Schedule80G are skipped by looping back to SEQ2.
                            if(!(var2_filter_elements_qname.MoveNext())) { state = 3; goto SEQ3; } if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) == false) goto SEQ2;
                            // Yields the ITR1 child and increments pos.
                            current = var2_filter_elements_qname.Current; pos++; return true;
                        SEQ3: 
                            state = 0;
                            // End of children: releases the enumerator and marks the state done.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                            return false;
                    }
                    return false;
                }

                public void Dispose() {
                        // Release for callers that stop before the end.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                }
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new XmlToDataSet.MappingMapToExcel_file_1.seq323_filter.Enumerator(this);
            }
            /// <summary>
            /// Input whose first item is the parent node of the ITR1 elements.
            /// </summary>
            System.Collections.IEnumerable var1_filter_elements_qname;
            public seq323_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
        }
        /// <summary>
        /// Three-item sequence whose third item reads TotEligibleDon100Percent under Don100Percent
        /// under Schedule80G, starting from var3_current.
        /// </summary>
        private class seq324_seq_ : System.Collections.IEnumerable  {
            /// <summary>
            /// Yielded as it is held as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name of the "n"-valued attribute yielded second.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Start node of the element path read for the third item.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;

            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos = 0;
                private XmlToDataSet.MappingMapToExcel_file_1.seq324_seq_ closure;
                int state = 1;

                public Enumerator(XmlToDataSet.MappingMapToExcel_file_1.seq324_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0; pos = 0;
                }
                public int Position { get { return pos; } }
                public object Current
                {
                    get { return current; }
                }
                /// <summary>
                /// Three calls yield three items in fixed order; the fourth sees state 0 and
                /// returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while(state != 0)
                    {
                        switch(state)
                        {
                        case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                        case 2: state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
                        // Only the first element at each level is followed. Its text becomes a
                        // decimal, then passes through integer, unsigned long, decimal and double
                        // steps before DoubleToString, so text "800" becomes the string for 800.0.
                        case 3: state = 0; current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotEligibleDon100Percent", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100Percent", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))); pos++; return true;

                        }
                    }
                    return false;
                }

                /// <summary>
                /// Nothing to release; this enumerator owns no inner enumerator.
                /// </summary>
                public void Dispose() {
                }
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new XmlToDataSet.MappingMapToExcel_file_1.seq324_seq_.Enumerator(this);
            }
            /// <summary>
            /// Only stores the arguments; nothing is read from var3_current until the third
            /// MoveNext.
            /// </summary>
            public seq324_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
        }
        /// <summary>
        /// Outer filter that keeps the ITR1 elements from seq326_filter whose first Schedule80G has
        /// a Don50PercentNoApprReqd child.
        /// </summary>
        private class seq325_filter : System.Collections.IEnumerable  {
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos = 0;
                private XmlToDataSet.MappingMapToExcel_file_1.seq325_filter closure;
                IEnumerator var2_filter = null;
                int state = 1;

                public Enumerator(XmlToDataSet.MappingMapToExcel_file_1.seq325_filter closure)
                {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0; pos = 0;
                }
                public int Position { get { return pos; } }
                public object Current
                {
                    get { return current; }
                }
                public bool MoveNext()
                {
                    while(state != 0)
                    {
                        switch(state)
                        {
                        case 1: break;
                        case 2: goto SEQ2;
                        case 3: goto SEQ3;
                        default: continue;
                        }
                        // One-time setup: state moves to 2 first, then the inner filter is built
                        // over the same input.
                        state = 2; var2_filter = new seq326_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        SEQ2: 
                            state = 2;
                            // An element passes only if Don50PercentNoApprReqd exists under its
                            // first Schedule80G. Example: inner elements A and B where only B has
                            // it yields B alone.
                            if(!(var2_filter.MoveNext())) { state = 3; goto SEQ3; } if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don50PercentNoApprReqd", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)var2_filter.Current)))))) == false) goto SEQ2;
                            // Keeps state 2 so the next call tests the next inner element.
                            current = var2_filter.Current; pos++; return true;
                        SEQ3: 
                            state = 0;
                            // Releases the inner enumerator once it reports no more elements.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
                            return false;
                    }
                    return false;
                }

                public void Dispose() {
                        // Frees the inner enumerator if the caller stops early.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
                }
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new XmlToDataSet.MappingMapToExcel_file_1.seq325_filter.Enumerator(this);
            }
            /// <summary>
            /// Input passed on to seq326_filter.
            /// </summary>
            System.Collections.IEnumerable var1_filter_elements_qname;
            public seq325_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
        }
        /// <summary>
        /// Inner filter: the ITR1 children of the input's first node that contain Schedule80G, in
        /// document order as FilterElements returns them.
        /// </summary>
        private class seq326_filter : System.Collections.IEnumerable  {
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos = 0;
                private XmlToDataSet.MappingMapToExcel_file_1.seq326_filter closure;
                IEnumerator var2_filter_elements_qname = null;
                int state = 1;

                public Enumerator(XmlToDataSet.MappingMapToExcel_file_1.seq326_filter closure)
                {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0; pos = 0;
                }
                public int Position { get { return pos; } }
                public object Current
                {
                    get { return current; }
                }
                public bool MoveNext()
                {
                    while(state != 0)
                    {
                        switch(state)
                        {
                        case 1: break;
                        case 2: goto SEQ2;
                        case 3: goto SEQ3;
                        default: continue;
                        }
                        // Executed once per enumerator. It casts the input's first item to a node
                        // and enumerates its ITR1 children; later input items are ignored.
                        state = 2; var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
                        SEQ2: 
                            state = 2;
                            // Skips any ITR1 child lacking a Schedule80G child.
                            if(!(var2_filter_elements_qname.MoveNext())) { state = 3; goto SEQ3; } if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) == false) goto SEQ2;
                            current = var2_filter_elements_qname.Current; pos++; return true;
                        SEQ3: 
                            state = 0;
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                            // The final false ends the enumeration, and state 0 keeps it ended.
                            return false;
                    }
                    return false;
                }

                public void Dispose() {
                        // Early-exit release of the child enumerator.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                }
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new XmlToDataSet.MappingMapToExcel_file_1.seq326_filter.Enumerator(this);
            }
            System.Collections.IEnumerable var1_filter_elements_qname;
            public seq326_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
        }
        /// <summary>
        /// Three-item sequence whose third item reads TotDon50PercentNoApprReqd under
        /// Don50PercentNoApprReqd under Schedule80G.
        /// </summary>
        private class seq327_seq_ : System.Collections.IEnumerable  {
            /// <summary>
            /// First item, yielded as it is held.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name for the new attribute with value "n".
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Where the element path for the third item begins.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;

            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos = 0;
                private XmlToDataSet.MappingMapToExcel_file_1.seq327_seq_ closure;
                int state = 1;

                public Enumerator(XmlToDataSet.MappingMapToExcel_file_1.seq327_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0; pos = 0;
                }
                public int Position { get { return pos; } }
                public object Current
                {
                    get { return current; }
                }
                /// <summary>
                /// Each call advances state by one step and yields one item; after three items
                /// state is 0 and MoveNext returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while(state != 0)
                    {
                        switch(state)
                        {
                        case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                        case 2: state = 3; current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
                        // Follows the first Schedule80G, then the first Don50PercentNoApprReqd,
                        // then the first TotDon50PercentNoApprReqd. It parses the text as a
                        // decimal and converts it through integer, unsigned long, decimal and
                        // double to a string; text "300" ends as DoubleToString of 300.0.
                        case 3: state = 0; current = CoreTypes.DoubleToString(CoreTypes.DecimalToDouble(CoreTypes.ULongToDecimal(CoreTypes.DecimalToULong(CoreTypes.DecimalToInteger(CoreTypes.ParseDecimal(CoreTypes.NodeToString(((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("TotDon50PercentNoApprReqd", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don50PercentNoApprReqd", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))))))); pos++; return true;

                        }
                    }
                    return false;
                }

                /// <summary>
                /// No inner enumerator to dispose.
                /// </summary>
                public void Dispose() {
                }
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new XmlToDataSet.MappingMapToExcel_file_1.seq327_seq_.Enumerator(this);
            }
            /// <summary>
            /// The three values are read later by the enumerator through closure.
            /// </summary>
            public seq327_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
        }
        /// <summary>
        /// Outer filter with the same test as seq325_filter. It keeps ITR1 elements from
        /// seq329_filter whose first Schedule80G has a Don50PercentNoApprReqd child.
        /// </summary>
        private class seq328_filter : System.Collections.IEnumerable  {
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos = 0;
                private XmlToDataSet.MappingMapToExcel_file_1.seq328_filter closure;
                IEnumerator var2_filter = null;
                int state = 1;

                public Enumerator(XmlToDataSet.MappingMapToExcel_file_1.seq328_filter closure)
                {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0; pos = 0;
                }
                public int Position { get { return pos; } }
                public object Current
                {
                    get { return current; }
                }
                public bool MoveNext()
                {
                    while(state != 0)
                    {
                        switch(state)
                        {
                        case 1: break;
                        case 2: goto SEQ2;
                        case 3: goto SEQ3;
                        default: continue;
                        }
                        // Builds the inner filter once, over the same input, after state has moved
                        // to 2.
                        state = 2; var2_filter = new seq329_filter(closure.var1_filter_elements_qname).GetEnumerator();
                        SEQ2: 
                            state = 2;
                            // Moves to cleanup when the inner filter is exhausted, otherwise loops
                            // past elements lacking Don50PercentNoApprReqd under their first
                            // Schedule80G.
                            if(!(var2_filter.MoveNext())) { state = 3; goto SEQ3; } if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don50PercentNoApprReqd", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)var2_filter.Current)))))) == false) goto SEQ2;
                            // Yields the match and increments pos.
                            current = var2_filter.Current; pos++; return true;
                        SEQ3: 
                            state = 0;
                            // Releases and clears the exhausted inner enumerator.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
                            return false;
                    }
                    return false;
                }

                public void Dispose() {
                        // Release path for enumeration abandoned early.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
                }
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new XmlToDataSet.MappingMapToExcel_file_1.seq328_filter.Enumerator(this);
            }
            System.Collections.IEnumerable var1_filter_elements_qname;
            public seq328_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
        }
        /// <summary>
        /// Inner filter: ITR1 children of the input's first node that contain at least one
        /// Schedule80G.
        /// </summary>
        private class seq329_filter : System.Collections.IEnumerable  {
            private class Enumerator : Altova.Mapforce.IMFEnumerator {
                object current;
                int pos = 0;
                private XmlToDataSet.MappingMapToExcel_file_1.seq329_filter closure;
                IEnumerator var2_filter_elements_qname = null;
                int state = 1;

                public Enumerator(XmlToDataSet.MappingMapToExcel_file_1.seq329_filter closure)
                {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0; pos = 0;
                }
                public int Position { get { return pos; } }
                public object Current
                {
                    get { return current; }
                }
                public bool MoveNext()
                {
                    while(state != 0)
                    {
                        switch(state)
                        {
                        case 1: break;
                        case 2: goto SEQ2;
                        case 3: goto SEQ3;
                        default: continue;
                        }
                        // Runs once. The first input item is cast to a node, and its ITR1 children
                        // are enumerated.
                        state = 2; var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), ((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname))).GetEnumerator();
                        SEQ2: 
                            state = 2;
                            // Children without Schedule80G are skipped.
                            if(!(var2_filter_elements_qname.MoveNext())) { state = 3; goto SEQ3; } if(Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/master"), ((Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))) == false) goto SEQ2;
                            current = var2_filter_elements_qname.Current; pos++; return true;
                        SEQ3: 
                            state = 0;
                            // End of children: the enumerator is released and the field cleared.
                            Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                            return false;
                    }
                    return false;
                }

                public void Dispose() {
                        // Release for early termination.
                        Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                }
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new XmlToDataSet.MappingMapToExcel_file_1.seq329_filter.Enumerator(this);
            }
            System.Collections.IEnumerable var1_filter_elements_qname;
            public seq329_filter(System.Collections.IEnumerable var1_filter_elements_qname)
            {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
        }
        private partial class seq330_seq_ : System.Collections.IEnumerable  {
            /// <summary>
            /// Node for the enumerator to read through closure.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Attribute name stored for the enumerator.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Start node stored for the enumerator.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;

            /// <summary>
            /// Only stores the three arguments; no node is read here.
            /// </summary>
            public seq330_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }
            /// <summary>
            /// Fresh enumerator per call, sharing only these three fields.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new XmlToDataSet.MappingMapToExcel_file_1.seq330_seq_.Enumerator(this);
            }

            private partial class Enumerator : Altova.Mapforce.IMFEnumerator {
                /// <summary>
                /// Item produced by the latest MoveNext.
                /// </summary>
                object current;
                /// <summary>
                /// Count of items yielded, exposed through Position.
                /// </summary>
                int pos = 0;
                /// <summary>
                /// Owning enumerable whose fields supply the items.
                /// </summary>
                private XmlToDataSet.MappingMapToExcel_file_1.seq330_seq_ closure;
                /// <summary>
                /// Starts at 1; 0 marks the end of the sequence.
                /// </summary>
                int state = 1;

                public Enumerator(XmlToDataSet.MappingMapToExcel_file_1.seq330_seq_ closure)
                {
                    this.closure = closure;
                }
                /// <summary>
                /// Putting state at 0 makes the sequence read as finished; a new pass needs a new
                /// GetEnumerator call.
                /// </summary>
                public void Reset() {
                    state = 0; pos = 0;
                }
                public int Position { get { return pos; } }
                public object Current
                {
                    get { return current; }
                }
            }
        }
    }
}
