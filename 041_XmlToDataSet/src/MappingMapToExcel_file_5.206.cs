/*
 * Builds lazy sequences of XML nodes and text values that a mapping engine turns into output
 * content, reading quantity details from ITR5 input elements in the Corpmaster namespace. Each
 * nested class holds the nodes and qualified names handed to its constructor, and its Enumerator
 * yields items one per MoveNext through an integer state machine. The seqNNNN_seq_ classes yield a
 * fixed three-item group: a ready attribute node, a new attribute with value "n", and one number
 * read from a named child of the current node. seq2388_filter and seq2387_filter narrow the input
 * to ITR5 elements that have a PARTA_QD child whose first instance has a ManfactrConcern child.
 * seq2389_join yields a header attribute, a given element and a first row, then one row element
 * per QuantitDet found under the current node.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Web;
using Altova.Mapforce;


namespace XmlToDataSet {
    public partial class MappingMapToExcel_file_5 : Altova.TraceProvider {
        private partial class seq2380_seq_ : IEnumerable {
            /// <summary>
            /// Lazy three-step enumerator over the closure's fields; the closure's values are read
            /// only when MoveNext reaches the matching state, so changes to the source node before
            /// enumeration show up in the output.
            /// </summary>
            private class Enumerator : IMFEnumerator {
                /// <summary>
                /// Last yielded item; it keeps its value after the sequence ends, so callers must
                /// check MoveNext's result before using Current.
                /// </summary>
                object current;
                /// <summary>
                /// Count of items yielded so far, so Position is 1 after the first successful
                /// MoveNext and 3 after the last.
                /// </summary>
                int pos;
                seq2380_seq_ closure;

                /// <summary>
                /// State 1 is the first step and state 0 is the end; each case sets the next state
                /// before yielding, so a call that returns true never repeats its item.
                /// </summary>
                private int state = 1;
                public Enumerator(seq2380_seq_ closure) { this.closure = closure; }

                /// <summary>
                /// Sets state to 0 rather than 1, so a MoveNext after Reset returns false at once
                /// instead of starting the three items again.
                /// </summary>
                public void Reset() { state = 0; pos = 0; }

                public int Position { get {return pos; } }
                public object Current { get { return current; } }

                /// <summary>
                /// The while loop runs until a case returns; every case here returns, so each call
                /// yields exactly one item or returns false once state is 0.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0)
                        switch (state) {
                            // First item is the attribute node passed in unchanged, not a copy
                            // made here.
                            case 1: state = 2;
                                current = closure.var1_create_attribute_qname; pos++; return true;
                            // Second item is a freshly created attribute named by the closure's
                            // qualified name, with the boxed text "n" as its value.
                            case 2: state = 3;
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
                            // Final item: the text of the first PrevYrConsum child of the current
                            // node, parsed as a decimal, turned into an integer and an unsigned
                            // long, then back through decimal and double into a string; for text
                            // "1250.00" the chain yields the text form of 1250.
                            case 3: state = 0;
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PrevYrConsum", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))); pos++; return true;
                    }
                    // Reached only once state is 0, after the third item or after Reset.
                    return false;
                }

                /// <summary>
                /// Holds no inner enumerator, so there is nothing to release.
                /// </summary>
                public void Dispose() { }
            }
        }

        /// <summary>
        /// Same three-item shape as seq2380_seq_, with the number taken from the PrevyrManfact
        /// child.
        /// </summary>
        private class seq2381_seq_ : IEnumerable {
            /// <summary>
            /// Attribute node yielded unchanged as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name for the attribute created with value "n" as the second item.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Node whose first PrevyrManfact child supplies the number in the third item.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;

            /// <summary>
            /// Only stores the arguments; no node is read until an enumerator is driven.
            /// </summary>
            public seq2381_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            /// <summary>
            /// Yields the stored attribute, a new "n" attribute, then the converted PrevyrManfact
            /// value, in that order.
            /// </summary>
            private class Enumerator : IMFEnumerator {
                object current;
                int pos;
                seq2381_seq_ closure;

                private int state = 1;
                public Enumerator(seq2381_seq_ closure) { this.closure = closure; }

                public void Reset() { state = 0; pos = 0; }

                public int Position { get {return pos; } }
                public object Current { get { return current; } }

                /// <summary>
                /// One item per call across states 1, 2 and 3; state 0 ends the loop and returns
                /// false.
                /// </summary>
                public bool MoveNext() {
                    while (state != 0)
                        switch (state) {
                            case 1: state = 2;
                                current = closure.var1_create_attribute_qname; pos++; return true;
                            case 2: state = 3;
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
                            case 3: state = 0;
                                // Text of the first PrevyrManfact child goes through decimal,
                                // integer, unsigned long, decimal and double before becoming a
                                // string, so any fraction is dropped before output; "300.00" gives
                                // the text form of 300.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PrevyrManfact", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))); pos++; return true;
                    }
                    return false;
                }

                public void Dispose() { }
            }

            /// <summary>
            /// Each call returns a new enumerator in state 1, so the sequence can be walked again
            /// from the start this way, unlike through Reset.
            /// </summary>
            public IEnumerator GetEnumerator() { return new Enumerator(this); }
        }

        /// <summary>
        /// Three-item sequence whose number comes from the SaleQty child of the current node.
        /// </summary>
        private class seq2382_seq_ : IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;

            /// <summary>
            /// Stores the two attribute inputs and the source node for later lazy use.
            /// </summary>
            public seq2382_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            private class Enumerator : IMFEnumerator {
                object current;
                int pos;
                seq2382_seq_ closure;

                private int state = 1;
                public Enumerator(seq2382_seq_ closure) { this.closure = closure; }

                public void Reset() { state = 0; pos = 0; }

                public int Position { get {return pos; } }
                public object Current { get { return current; } }

                public bool MoveNext() {
                    while (state != 0)
                        switch (state) {
                            // Yields the passed attribute node first.
                            case 1: state = 2;
                                current = closure.var1_create_attribute_qname; pos++; return true;
                            // Yields a new attribute with value "n", named by the stored qualified
                            // name.
                            case 2: state = 3;
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
                            case 3: state = 0;
                                // SaleQty text passes through the same integer and unsigned long
                                // conversion as PrevYrConsum, so the output is a whole number
                                // written as a double's string.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("SaleQty", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))); pos++; return true;
                    }
                    return false;
                }

                public void Dispose() { }
            }

            /// <summary>
            /// New enumerator per call; enumerators share only the closure's fields, which they
            /// only read.
            /// </summary>
            public IEnumerator GetEnumerator() { return new Enumerator(this); }
        }

        /// <summary>
        /// Three-item sequence whose number comes from the ClgStock child of the current node.
        /// </summary>
        private class seq2383_seq_ : IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;

            public seq2383_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            private class Enumerator : IMFEnumerator {
                object current;
                int pos;
                seq2383_seq_ closure;

                private int state = 1;
                public Enumerator(seq2383_seq_ closure) { this.closure = closure; }

                public void Reset() { state = 0; pos = 0; }

                public int Position { get {return pos; } }
                public object Current { get { return current; } }

                public bool MoveNext() {
                    while (state != 0)
                        switch (state) {
                            // First item: the stored attribute node.
                            case 1: state = 2;
                                current = closure.var1_create_attribute_qname; pos++; return true;
                            // Second item: a new "n" attribute under the stored name.
                            case 2: state = 3;
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
                            case 3: state = 0;
                                // ClgStock value, converted through integer and unsigned long, so
                                // only its whole part is carried to the string; "40.00" yields the
                                // text form of 40.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ClgStock", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))); pos++; return true;
                    }
                    return false;
                }

                public void Dispose() { }
            }

            public IEnumerator GetEnumerator() { return new Enumerator(this); }
        }

        /// <summary>
        /// Three-item sequence whose number comes from the yldFinisProd child of the current node.
        /// </summary>
        private class seq2384_seq_ : IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;

            public seq2384_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            private class Enumerator : IMFEnumerator {
                object current;
                int pos;
                seq2384_seq_ closure;

                private int state = 1;
                public Enumerator(seq2384_seq_ closure) { this.closure = closure; }

                public void Reset() { state = 0; pos = 0; }

                public int Position { get {return pos; } }
                public object Current { get { return current; } }

                public bool MoveNext() {
                    while (state != 0)
                        switch (state) {
                            // First item: the stored attribute node.
                            case 1: state = 2;
                                current = closure.var1_create_attribute_qname; pos++; return true;
                            // Second item: a new "n" attribute.
                            case 2: state = 3;
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
                            case 3: state = 0;
                                // yldFinisProd value, taken from the first matching child only,
                                // later siblings are ignored, and converted through integer and
                                // unsigned long before becoming a string.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("yldFinisProd", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))); pos++; return true;
                    }
                    return false;
                }

                public void Dispose() { }
            }

            public IEnumerator GetEnumerator() { return new Enumerator(this); }
        }

        /// <summary>
        /// Three-item sequence for PercentYld; unlike its neighbours it keeps the fractional part
        /// of the value.
        /// </summary>
        private class seq2385_seq_ : IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;

            public seq2385_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            private class Enumerator : IMFEnumerator {
                object current;
                int pos;
                seq2385_seq_ closure;

                private int state = 1;
                public Enumerator(seq2385_seq_ closure) { this.closure = closure; }

                public void Reset() { state = 0; pos = 0; }

                public int Position { get {return pos; } }
                public object Current { get { return current; } }

                public bool MoveNext() {
                    while (state != 0)
                        switch (state) {
                            // First item: the stored attribute node.
                            case 1: state = 2;
                                current = closure.var1_create_attribute_qname; pos++; return true;
                            // Second item: a new "n" attribute.
                            case 2: state = 3;
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
                            case 3: state = 0;
                                // PercentYld text goes straight from decimal to double to string
                                // with no integer step, so "85.5" stays 85.5 instead of becoming
                                // 85.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PercentYld", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current)))))); pos++; return true;
                    }
                    return false;
                }

                public void Dispose() { }
            }

            public IEnumerator GetEnumerator() { return new Enumerator(this); }
        }

        /// <summary>
        /// Three-item sequence for AnyShortExces, whose conversion goes through a signed long
        /// rather than an unsigned one.
        /// </summary>
        private class seq2386_seq_ : IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            private Altova.Mapforce.IMFNode var3_current;

            public seq2386_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_qname = var2_create_qname;
                this.var3_current = var3_current;
            }

            private class Enumerator : IMFEnumerator {
                object current;
                int pos;
                seq2386_seq_ closure;

                private int state = 1;
                public Enumerator(seq2386_seq_ closure) { this.closure = closure; }

                public void Reset() { state = 0; pos = 0; }

                public int Position { get {return pos; } }
                public object Current { get { return current; } }

                public bool MoveNext() {
                    while (state != 0)
                        switch (state) {
                            // First item: the stored attribute node.
                            case 1: state = 2;
                                current = closure.var1_create_attribute_qname; pos++; return true;
                            // Second item: a new "n" attribute.
                            case 2: state = 3;
                                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n")); pos++; return true;
                            case 3: state = 0;
                                // AnyShortExces uses DecimalToLong and LongToDecimal, so a value
                                // such as "-25.00" can keep its sign, where the other fields pass
                                // through unsigned long.
                                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.LongToDecimal(Altova.CoreTypes.DecimalToLong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AnyShortExces", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))))))); pos++; return true;
                    }
                    return false;
                }

                public void Dispose() { }
            }

            public IEnumerator GetEnumerator() { return new Enumerator(this); }
        }

        /// <summary>
        /// Keeps only the elements from seq2388_filter whose first PARTA_QD child has at least one
        /// ManfactrConcern child.
        /// </summary>
        private class seq2387_filter : IEnumerable {
            /// <summary>
            /// Input sequence handed on unchanged to seq2388_filter; only its first item is used
            /// there.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;

            public seq2387_filter(IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            private class Enumerator : IMFEnumerator {
                object current;
                int pos;
                seq2387_filter closure;
                /// <summary>
                /// Inner enumerator over seq2388_filter's results, created on the first MoveNext
                /// and released when the sequence ends or is disposed.
                /// </summary>
                IEnumerator var2_filter;

                private int state = 1;
                public Enumerator(seq2387_filter closure) { this.closure = closure; }

                public void Reset() { state = 0; pos = 0; }

                public int Position { get {return pos; } }
                public object Current { get { return current; } }

                public bool MoveNext() {
                    while (state != 0)
                        switch (state) {
                            // State 1 yields nothing; it creates the inner enumerator and breaks
                            // so the loop moves straight on to state 2.
                            case 1: state = 2;
                                var2_filter = new seq2388_filter(closure.var1_filter_elements_qname).GetEnumerator();
                                break;
                            case 2:
                                // State 2 repeats, skipping non-matching elements within one call,
                                // until a match is yielded or the inner sequence runs out.
                                if (!var2_filter.MoveNext()) { state = 3; break; }
                                // Looks only at the first PARTA_QD child; a ManfactrConcern under
                                // a later PARTA_QD does not make the element pass.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ManfactrConcern", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_QD", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter.Current)))))
                                {
                                    // State stays 2, so the next MoveNext resumes with the next
                                    // inner element.
                                    current = var2_filter.Current; pos++; return true;
                                }
                                break;
                            // Releases the inner enumerator before reporting the end, so a fully
                            // walked sequence holds no inner state.
                            case 3: state = 0;
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null;
                                return false;
                        }
                    return false;
                }

                /// <summary>
                /// Lets callers that stop early release the inner enumerator; after state 3 the
                /// field is already null.
                /// </summary>
                public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter); var2_filter = null; }
            }

            public IEnumerator GetEnumerator() { return new Enumerator(this); }
        }

        /// <summary>
        /// From the first item of the input it yields the ITR5 child elements (ITR5 namespace) that
        /// have at least one PARTA_QD child (Corpmaster namespace).
        /// </summary>
        private class seq2388_filter : IEnumerable {
            private IEnumerable var1_filter_elements_qname;

            public seq2388_filter(IEnumerable var1_filter_elements_qname) {
                this.var1_filter_elements_qname = var1_filter_elements_qname;
            }

            private class Enumerator : IMFEnumerator {
                object current;
                int pos;
                seq2388_filter closure;
                IEnumerator var2_filter_elements_qname;

                private int state = 1;
                public Enumerator(seq2388_filter closure) { this.closure = closure; }

                public void Reset() { state = 0; pos = 0; }

                public int Position { get {return pos; } }
                public object Current { get { return current; } }

                public bool MoveNext() {
                    while (state != 0)
                        switch (state) {
                            case 1: state = 2;
                                // Only the first item of the input sequence is searched; other
                                // items are never read.
                                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), (IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                                break;
                            case 2:
                                // When no ITR5 children are left, switches to state 3 to clean up
                                // and end.
                                if (!var2_filter_elements_qname.MoveNext()) { state = 3; break; }
                                // An ITR5 element with no PARTA_QD child is skipped and the loop
                                // tries the next one in the same call.
                                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_QD", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)var2_filter_elements_qname.Current)))
                                {
                                    current = var2_filter_elements_qname.Current; pos++; return true;
                                }
                                break;
                            case 3: state = 0;
                                // The inner enumerator is released once, then set to null.
                                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null;
                                return false;
                        }
                    return false;
                }

                /// <summary>
                /// Early-exit cleanup, the same release as state 3.
                /// </summary>
                public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname); var2_filter_elements_qname = null; }
            }

            public IEnumerator GetEnumerator() { return new Enumerator(this); }
        }

        /// <summary>
        /// Yields the parts of one output element in order: a "QDRaw" attribute, a given element, a
        /// row from seq2390_seq_, then one row per QuantitDet entry of the current node.
        /// </summary>
        private class seq2389_join : IEnumerable {
            /// <summary>
            /// Name of the attribute created with value "QDRaw".
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            /// <summary>
            /// Element node yielded unchanged as the second item.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_element_qname;
            /// <summary>
            /// Name used for every row element this join creates, both the first row and each
            /// QuantitDet row.
            /// </summary>
            private Altova.Types.QName var3_create_qname;
            /// <summary>
            /// Passed on as the first argument of both seq2390_seq_ and seq2402_join.
            /// </summary>
            private Altova.Types.QName var4_create_qname;
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
            private Altova.Mapforce.IMFNode var9_create_attribute_qname;
            private Altova.Mapforce.IMFNode var10_create_attribute_qname;
            private Altova.Mapforce.IMFNode var11_create_attribute_qname;
            private Altova.Mapforce.IMFNode var12_create_attribute_qname;
            private Altova.Mapforce.IMFNode var13_create_attribute_qname;
            private Altova.Mapforce.IMFNode var14_create_attribute_qname;
            private Altova.Mapforce.IMFNode var15_create_attribute_qname;
            private Altova.Mapforce.IMFNode var16_create_attribute_qname;
            /// <summary>
            /// Node under which PARTA_QD, ManfactrConcern, RawMaterial and QuantitDet are looked
            /// up.
            /// </summary>
            private Altova.Mapforce.IMFNode var17_current;
            /// <summary>
            /// Passed only to seq2402_join, not to seq2390_seq_.
            /// </summary>
            private Altova.Types.QName var19_create_qname;

            /// <summary>
            /// Stores all eighteen arguments; nothing is built until enumeration reaches the state
            /// that uses them.
            /// </summary>
            public seq2389_join(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_current, Altova.Types.QName var19_create_qname) {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_element_qname = var2_create_element_qname;
                this.var3_create_qname = var3_create_qname;
                this.var4_create_qname = var4_create_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
                this.var9_create_attribute_qname = var9_create_attribute_qname;
                this.var10_create_attribute_qname = var10_create_attribute_qname;
                this.var11_create_attribute_qname = var11_create_attribute_qname;
                this.var12_create_attribute_qname = var12_create_attribute_qname;
                this.var13_create_attribute_qname = var13_create_attribute_qname;
                this.var14_create_attribute_qname = var14_create_attribute_qname;
                this.var15_create_attribute_qname = var15_create_attribute_qname;
                this.var16_create_attribute_qname = var16_create_attribute_qname;
                this.var17_current = var17_current;
                this.var19_create_qname = var19_create_qname;
            }

            private class Enumerator : IMFEnumerator {
                object current;
                int pos;
                seq2389_join closure;
                /// <summary>
                /// Enumerator over the QuantitDet elements, set in state 4 and released in state 6
                /// or in Dispose.
                /// </summary>
                IEnumerator var18_filter_elements_qname;

                private int state = 1;
                public Enumerator(seq2389_join closure) { this.closure = closure; }

                public void Reset() { state = 0; pos = 0; }

                public int Position { get {return pos; } }
                public object Current { get { return current; } }

                public bool MoveNext() {
                    while (state != 0)
                        switch (state) {
                            case 1: state = 2;
                                // First item is a new attribute with the fixed value "QDRaw".
                                current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("QDRaw"));  pos++; return true;
                            case 2: state = 3;
                                // Second item is the stored element node, yielded as is.
                                current = closure.var2_create_element_qname;  pos++; return true;
                            case 3: state = 4;
                                // Third item is a single row element whose content is the lazy
                                // seq2390_seq_ built from var4 through var16 in the same order.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2390_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname));  pos++; return true;
                            case 4: state = 5;
                                // Takes the first match at each level (PARTA_QD, then
                                // ManfactrConcern, then RawMaterial) and collects every QuantitDet
                                // under the last; only the last step can give more than one
                                // element.
                                var18_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("QuantitDet", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("RawMaterial", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ManfactrConcern", "http://incometaxindiaefiling.gov.in/Corpmaster"), (IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("PARTA_QD", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var17_current))))))).GetEnumerator();
                                // Breaks without yielding, so the loop goes straight to state 5 in
                                // the same call.
                                break;
                            case 5:
                                // When the QuantitDet elements run out, moves to state 6 to
                                // release the enumerator and end.
                                if (!var18_filter_elements_qname.MoveNext()) { state = 6; break; }
                                // One row per QuantitDet, built lazily from seq2402_join; var6 and
                                // var5 are passed in swapped positions compared with the
                                // seq2390_seq_ call, so seq2402_join's second and third parameters
                                // take them in that order.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new seq2402_join(closure.var4_create_qname, closure.var6_create_attribute_qname, closure.var5_create_attribute_qname, (IMFNode)var18_filter_elements_qname.Current, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var19_create_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname));  pos++; return true;
                            case 6: state = 0;
                                // Releases the QuantitDet enumerator before returning false, so a
                                // finished enumerator holds no references into the input tree.
                                Altova.Mapforce.MFEnumerator.Dispose(var18_filter_elements_qname); var18_filter_elements_qname = null;
                                return false;
                        }
                    return false;
                }

                /// <summary>
                /// Lets callers that stop before state 6 release the QuantitDet enumerator.
                /// </summary>
                public void Dispose() { Altova.Mapforce.MFEnumerator.Dispose(var18_filter_elements_qname); var18_filter_elements_qname = null; }
            }

            /// <summary>
            /// Each call returns a fresh enumerator starting at the "QDRaw" attribute.
            /// </summary>
            public IEnumerator GetEnumerator() { return new Enumerator(this); }
        }

        private partial class seq2390_seq_ : IEnumerable {
            /// <summary>
            /// Qualified name passed in first, ahead of twelve attribute nodes held for the
            /// enumerator to yield.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private Altova.Mapforce.IMFNode var3_create_attribute_qname;
            private Altova.Mapforce.IMFNode var4_create_attribute_qname;
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
            private Altova.Mapforce.IMFNode var9_create_attribute_qname;
            private Altova.Mapforce.IMFNode var10_create_attribute_qname;
            private Altova.Mapforce.IMFNode var11_create_attribute_qname;
            private Altova.Mapforce.IMFNode var12_create_attribute_qname;
            private Altova.Mapforce.IMFNode var13_create_attribute_qname;

            /// <summary>
            /// Stores the qualified name and twelve attribute nodes without reading or copying
            /// them.
            /// </summary>
            public seq2390_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname) {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_create_attribute_qname = var3_create_attribute_qname;
                this.var4_create_attribute_qname = var4_create_attribute_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
                this.var9_create_attribute_qname = var9_create_attribute_qname;
                this.var10_create_attribute_qname = var10_create_attribute_qname;
                this.var11_create_attribute_qname = var11_create_attribute_qname;
                this.var12_create_attribute_qname = var12_create_attribute_qname;
                this.var13_create_attribute_qname = var13_create_attribute_qname;
            }

            /// <summary>
            /// Each call returns a new enumerator bound to this instance's stored values.
            /// </summary>
            public IEnumerator GetEnumerator() { return new Enumerator(this); }
        }


    }
}
