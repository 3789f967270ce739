/*
 * Builds lazy, state-machine enumerators that pick ITR1 return elements out of an XML source and
 * turn one selected return into attribute-and-amount items for four Chapter VI-A deduction
 * sections. The inner filters (seq296, seq299, seq302, seq305) take the first item of their
 * source, enumerate its ITR1 children and keep those with an
 * ITR1_IncomeDeductions/DeductUndChapVIA element. The outer filters (seq298, seq301, seq304) wrap
 * an inner filter and keep only returns where Section80QQB, Section80IA or Section80IAB exists on
 * that path. Each *_seq_ class yields three items for one node: a given attribute, a new attribute
 * valued "n", and one section amount (Section80RRB, Section80QQB, Section80IA or Section80IAB)
 * converted to a whole-number string. Every enumerator runs states 1 to 3 and then 0. Filter
 * enumerators own an inner enumerator and release it on exhaustion or Dispose.
 */
namespace XmlToDataSet {
    using Altova;
    
    
    
    using Altova.Mapforce;
    
    using System;
    using System.Collections;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// This class implements the main transformation from source component(s) to target component(s)
    /// with the given parameters.
    /// </summary>
    public partial class MappingMapToExcel_file_1 : Altova.TraceProvider {
        private partial class seq296_filter : System.Collections.IEnumerable {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                /// <summary>
                /// Resumes from the saved state on each call rather than restarting, so the ITR1
                /// enumeration is created once and consumed across calls. Returns true only after
                /// storing a matching element in current.
                /// </summary>
                public bool MoveNext() {
                // State 0 means finished. A case that only breaks falls back to this loop and runs
                // the next state in the same call, so non-matching elements are skipped without
                // returning to the caller.
                while (state != 0) {
                switch (state) {
                case 1:
                // Moving to state 2 before building the enumerator lets the next loop pass start
                // iterating at once.
                state = 2;
                // Only the first item of the captured source sequence is searched, and any further
                // items in it are ignored. Its ITR1 children in the ITR1 namespace become the
                // sequence to filter.
                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
                case 2:
                // An exhausted ITR1 enumerator switches to state 3, which releases it on the same
                // loop pass before false is returned.
                if (!var2_filter_elements_qname.MoveNext()) {
                state = 3;
                break;
        }
                // Keeps an ITR1 element only when its first ITR1_IncomeDeductions child (master
                // namespace) has at least one DeductUndChapVIA child. For example, a return with
                // deductions but no DeductUndChapVIA is skipped and the loop moves to the next
                // ITR1.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) {
                current = var2_filter_elements_qname.Current;
                // pos counts yielded matches, so Position reads 1 after the first match and 2
                // after the second, whatever number of elements were skipped in between.
                pos++;
                return true;
        }
                break;
                case 3:
                // Setting state 0 first makes every later MoveNext fail the while test and return
                // false.
                state = 0;
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                // The reference is dropped once the sequence ends, so the finished enumerator no
                // longer holds the source traversal.
                var2_filter_elements_qname = null;
                return false;
        }
        }
                return false;
        }
                /// <summary>
                /// Releases the ITR1 enumerator when a caller stops before exhaustion, a case in
                /// which state 3 never runs.
                /// </summary>
                public void Dispose() {
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                var2_filter_elements_qname = null;
        }
        }
        }
        /// <summary>
        /// Fixed three-item sequence for one selected node: an existing attribute node, a new
        /// attribute with value "n", then the Section80RRB amount as text. All three inputs are
        /// captured at construction and read only when the enumerator reaches their state.
        /// </summary>
        private class seq297_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Yielded unchanged as the first item.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Name given to the attribute created as the second item.
            /// </summary>
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Node whose ITR1_IncomeDeductions/DeductUndChapVIA/Section80RRB text supplies the
            /// third item.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            public seq297_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_qname = var2_create_qname;
            this.var3_current = var3_current;
        }
            /// <summary>
            /// Each call returns a new enumerator starting at state 1, so the sequence can be
            /// walked more than once and produces a fresh "n" attribute each time.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
            return new Enumerator(this);
        }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_1.seq297_seq_ closure;
                /// <summary>
                /// State 1 is the entry point, states 2 and 3 produce the later items, and 0 marks
                /// the end.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_1.seq297_seq_ closure) {
                    this.closure = closure;
                }
                /// <summary>
                /// Does not rewind. Reset sets the finished state, so MoveNext then returns false,
                /// and a new walk needs a new enumerator from GetEnumerator.
                /// </summary>
                public void Reset() {
                state = 0;
                pos = 0;
            }
                /// <summary>
                /// One-based count of items yielded so far. It is 0 before the first MoveNext and 3
                /// once the sequence is complete.
                /// </summary>
                public int Position {
                    get {
                    return pos;
                }
                }
                /// <summary>
                /// Holds the last yielded item. It keeps that value after MoveNext has returned
                /// false, because state 0 does not clear it.
                /// </summary>
                public object Current {
                    get {
                    return current;
                }
                }
                /// <summary>
                /// Each case stores one item and returns true, so exactly three calls succeed and
                /// the fourth returns false through the while test.
                /// </summary>
                public bool MoveNext() {
                while (state != 0) {
                switch (state) {
                case 1:
                state = 2;
                // The attribute node given at construction, yielded as is.
                current = closure.var1_create_attribute_qname;
                pos++;
                return true;
                case 2:
                state = 3;
                // A new attribute carrying the literal value "n" under the captured name.
                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                pos++;
                return true;
                case 3:
                state = 0;
                // Follows the first-child path ITR1_IncomeDeductions, DeductUndChapVIA,
                // Section80RRB from the captured node and takes its text. The text is parsed as a
                // decimal, then passed through integer, unsigned long, decimal and double before
                // formatting, so the output is a whole-number string rather than the raw node
                // text.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80RRB", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
                pos++;
                return true;
        }
        }
                return false;
        }
                /// <summary>
                /// Nothing to release, because this enumerator opens no inner enumerator.
                /// </summary>
                public void Dispose() {
        }
        }
        }
        /// <summary>
        /// Outer filter for Section80QQB. It wraps seq299_filter over the same source and keeps
        /// only the returns whose DeductUndChapVIA holds a Section80QQB child.
        /// </summary>
        private class seq298_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Forwarded unchanged to seq299_filter, where only its first item is used.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq298_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
        }
            public System.Collections.IEnumerator GetEnumerator() {
            return new Enumerator(this);
        }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_1.seq298_filter closure;
                /// <summary>
                /// Enumerator of the inner seq299_filter. It is created on the first MoveNext and
                /// released by this enumerator.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_1.seq298_filter closure) {
                    this.closure = closure;
                }
                public void Reset() {
                state = 0;
                pos = 0;
            }
                public int Position {
                    get {
                    return pos;
                }
                }
                public object Current {
                    get {
                    return current;
                }
                }
                public bool MoveNext() {
                while (state != 0) {
                switch (state) {
                case 1:
                state = 2;
                // The inner filter is built lazily, so nothing is read from the source until the
                // first MoveNext call.
                var2_filter = new MappingMapToExcel_file_1.seq299_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
                case 2:
                // When the inner filter runs dry, state 3 releases it and this enumerator reports
                // the end in the same call.
                if (!var2_filter.MoveNext()) {
                state = 3;
                break;
        }
                // Walks ITR1_IncomeDeductions, DeductUndChapVIA and Section80QQB by taking the
                // first child at each step, so a Section80QQB under a second DeductUndChapVIA is
                // not seen. Returns that fail are skipped in the same call.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80QQB", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
                // The yielded item is the ITR1 element itself, not the Section80QQB node, so the
                // matching *_seq_ class can read the amount from it.
                current = var2_filter.Current;
                pos++;
                return true;
        }
                break;
                case 3:
                state = 0;
                // The inner filter is released as soon as it is exhausted rather than waiting for
                // the caller's Dispose.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
                return false;
        }
        }
                return false;
        }
                /// <summary>
                /// Covers early termination: the inner filter enumerator is released even if state
                /// 3 was never reached.
                /// </summary>
                public void Dispose() {
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
        }
        }
        }
        /// <summary>
        /// Applies the same selection as seq296_filter. It yields ITR1 children of the first source
        /// item that have an ITR1_IncomeDeductions/DeductUndChapVIA element, and seq298_filter
        /// narrows the result.
        /// </summary>
        private class seq299_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq299_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
        }
            public System.Collections.IEnumerator GetEnumerator() {
            return new Enumerator(this);
        }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_1.seq299_filter closure;
                /// <summary>
                /// ITR1 enumerator over the first source item. It is opened in state 1 and cleared
                /// in state 3 or Dispose.
                /// </summary>
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_1.seq299_filter closure) {
                    this.closure = closure;
                }
                public void Reset() {
                state = 0;
                pos = 0;
            }
                public int Position {
                    get {
                    return pos;
                }
                }
                public object Current {
                    get {
                    return current;
                }
                }
                public bool MoveNext() {
                while (state != 0) {
                switch (state) {
                case 1:
                state = 2;
                // Only the first source item is searched, the same as in the other inner filters
                // over this source.
                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
                case 2:
                if (!var2_filter_elements_qname.MoveNext()) {
                state = 3;
                break;
        }
                // A return that passes here may still lack Section80QQB, because this check stops
                // at DeductUndChapVIA.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) {
                current = var2_filter_elements_qname.Current;
                pos++;
                return true;
        }
                break;
                case 3:
                state = 0;
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                var2_filter_elements_qname = null;
                return false;
        }
        }
                return false;
        }
                public void Dispose() {
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                var2_filter_elements_qname = null;
        }
        }
        }
        /// <summary>
        /// Three-item sequence built like seq297_seq_, except that the third item is the
        /// Section80QQB amount of the captured node.
        /// </summary>
        private class seq300_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Expected to be an ITR1 element, since the path read from it starts at
            /// ITR1_IncomeDeductions.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            public seq300_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_qname = var2_create_qname;
            this.var3_current = var3_current;
        }
            public System.Collections.IEnumerator GetEnumerator() {
            return new Enumerator(this);
        }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_1.seq300_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_1.seq300_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
                state = 0;
                pos = 0;
            }
                public int Position {
                    get {
                    return pos;
                }
                }
                public object Current {
                    get {
                    return current;
                }
                }
                /// <summary>
                /// Yields the given attribute, then the "n" attribute, then the amount, always in
                /// that order, and returns false afterwards.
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
                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                pos++;
                return true;
                case 3:
                state = 0;
                // Applies the same conversion chain as the Section80RRB amount to the first
                // Section80QQB on the first-child path, giving a whole-number string.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80QQB", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
                pos++;
                return true;
        }
        }
                return false;
        }
                public void Dispose() {
        }
        }
        }
        /// <summary>
        /// Outer filter for Section80IA over seq302_filter. It yields the ITR1 elements whose first
        /// DeductUndChapVIA contains a Section80IA element.
        /// </summary>
        private class seq301_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq301_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
        }
            public System.Collections.IEnumerator GetEnumerator() {
            return new Enumerator(this);
        }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_1.seq301_filter closure;
                /// <summary>
                /// Enumerator of the inner seq302_filter, owned and released by this enumerator.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_1.seq301_filter closure) {
                    this.closure = closure;
                }
                public void Reset() {
                state = 0;
                pos = 0;
            }
                public int Position {
                    get {
                    return pos;
                }
                }
                public object Current {
                    get {
                    return current;
                }
                }
                public bool MoveNext() {
                while (state != 0) {
                switch (state) {
                case 1:
                state = 2;
                // Constructed on first advance, so building seq301_filter itself reads no XML.
                var2_filter = new MappingMapToExcel_file_1.seq302_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
                case 2:
                if (!var2_filter.MoveNext()) {
                state = 3;
                break;
        }
                // Matches only an element with exactly the qualified name Section80IA in the
                // master namespace. A return carrying only Section80IAB does not pass here; it
                // passes seq304_filter instead.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80IA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
                current = var2_filter.Current;
                pos++;
                return true;
        }
                break;
                case 3:
                state = 0;
                // Releases the exhausted inner filter before reporting the end.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
                return false;
        }
        }
                return false;
        }
                /// <summary>
                /// Releases the inner filter when enumeration is abandoned early.
                /// </summary>
                public void Dispose() {
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
        }
        }
        }
        /// <summary>
        /// Inner filter for seq301_filter, with the same ITR1 and DeductUndChapVIA selection as
        /// seq296_filter and seq299_filter.
        /// </summary>
        private class seq302_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq302_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
        }
            public System.Collections.IEnumerator GetEnumerator() {
            return new Enumerator(this);
        }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_1.seq302_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_1.seq302_filter closure) {
                    this.closure = closure;
                }
                public void Reset() {
                state = 0;
                pos = 0;
            }
                public int Position {
                    get {
                    return pos;
                }
                }
                public object Current {
                    get {
                    return current;
                }
                }
                public bool MoveNext() {
                while (state != 0) {
                switch (state) {
                case 1:
                state = 2;
                // The ITR1 children of the first source item are the candidate returns.
                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
                case 2:
                if (!var2_filter_elements_qname.MoveNext()) {
                state = 3;
                break;
        }
                // Requires DeductUndChapVIA under the first ITR1_IncomeDeductions. The Section80IA
                // test is left to the outer filter.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) {
                current = var2_filter_elements_qname.Current;
                pos++;
                return true;
        }
                break;
                case 3:
                state = 0;
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                var2_filter_elements_qname = null;
                return false;
        }
        }
                return false;
        }
                public void Dispose() {
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                var2_filter_elements_qname = null;
        }
        }
        }
        /// <summary>
        /// Three-item sequence for the Section80IA amount, built like the other *_seq_ classes.
        /// </summary>
        private class seq303_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// Node whose ITR1_IncomeDeductions/DeductUndChapVIA/Section80IA text becomes the third
            /// item.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            public seq303_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_qname = var2_create_qname;
            this.var3_current = var3_current;
        }
            public System.Collections.IEnumerator GetEnumerator() {
            return new Enumerator(this);
        }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_1.seq303_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_1.seq303_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
                state = 0;
                pos = 0;
            }
                public int Position {
                    get {
                    return pos;
                }
                }
                public object Current {
                    get {
                    return current;
                }
                }
                /// <summary>
                /// Three successful calls in fixed order, then false. Position ends at 3.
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
                // The value is the literal "n" whichever section this sequence reports.
                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                pos++;
                return true;
                case 3:
                state = 0;
                // Reads the first Section80IA text on the first-child path and converts it through
                // decimal, integer, unsigned long and double to a whole-number string.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80IA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
                pos++;
                return true;
        }
        }
                return false;
        }
                public void Dispose() {
        }
        }
        }
        /// <summary>
        /// Outer filter for Section80IAB over seq305_filter. It keeps the returns whose first
        /// DeductUndChapVIA has a Section80IAB child.
        /// </summary>
        private class seq304_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq304_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
        }
            public System.Collections.IEnumerator GetEnumerator() {
            return new Enumerator(this);
        }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_1.seq304_filter closure;
                /// <summary>
                /// Enumerator of the inner seq305_filter, opened in state 1.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_1.seq304_filter closure) {
                    this.closure = closure;
                }
                public void Reset() {
                state = 0;
                pos = 0;
            }
                public int Position {
                    get {
                    return pos;
                }
                }
                public object Current {
                    get {
                    return current;
                }
                }
                public bool MoveNext() {
                while (state != 0) {
                switch (state) {
                case 1:
                state = 2;
                // Built on the first MoveNext, which keeps the filter lazy until a consumer asks
                // for an item.
                var2_filter = new MappingMapToExcel_file_1.seq305_filter(closure.var1_filter_elements_qname).GetEnumerator();
                break;
                case 2:
                if (!var2_filter.MoveNext()) {
                state = 3;
                break;
        }
                // A return without Section80IAB is skipped and the loop pulls the next candidate
                // from the inner filter in the same call.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80IAB", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter.Current))))))) {
                current = var2_filter.Current;
                pos++;
                return true;
        }
                break;
                case 3:
                state = 0;
                // Releases the inner filter once it is exhausted.
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
                return false;
        }
        }
                return false;
        }
                /// <summary>
                /// Handles a consumer that stops before the end by releasing the inner filter here.
                /// </summary>
                public void Dispose() {
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter);
                var2_filter = null;
        }
        }
        }
        /// <summary>
        /// Inner filter for seq304_filter. It selects ITR1 children of the first source item that
        /// have DeductUndChapVIA under ITR1_IncomeDeductions.
        /// </summary>
        private class seq305_filter : System.Collections.IEnumerable {
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq305_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
        }
            public System.Collections.IEnumerator GetEnumerator() {
            return new Enumerator(this);
        }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_1.seq305_filter closure;
                private System.Collections.IEnumerator var2_filter_elements_qname;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_1.seq305_filter closure) {
                    this.closure = closure;
                }
                public void Reset() {
                state = 0;
                pos = 0;
            }
                public int Position {
                    get {
                    return pos;
                }
                }
                public object Current {
                    get {
                    return current;
                }
                }
                public bool MoveNext() {
                while (state != 0) {
                switch (state) {
                case 1:
                state = 2;
                // Only the first item of the source is examined for ITR1 children.
                var2_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1", "http://incometaxindiaefiling.gov.in/ITR1"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(closure.var1_filter_elements_qname)).GetEnumerator();
                break;
                case 2:
                if (!var2_filter_elements_qname.MoveNext()) {
                state = 3;
                break;
        }
                // Passes returns with a DeductUndChapVIA element, and seq304_filter then checks
                // for Section80IAB.
                if (Altova.Functions.Core.Exists(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)var2_filter_elements_qname.Current))))) {
                current = var2_filter_elements_qname.Current;
                pos++;
                return true;
        }
                break;
                case 3:
                state = 0;
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                var2_filter_elements_qname = null;
                return false;
        }
        }
                return false;
        }
                public void Dispose() {
                Altova.Mapforce.MFEnumerator.Dispose(var2_filter_elements_qname);
                var2_filter_elements_qname = null;
        }
        }
        }
        /// <summary>
        /// Three-item sequence for the Section80IAB amount: the given attribute, an "n" attribute,
        /// then the converted amount.
        /// </summary>
        private class seq306_seq_ : System.Collections.IEnumerable {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Types.QName var2_create_qname;
            /// <summary>
            /// ITR1 element read for the Section80IAB amount.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
            public seq306_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Types.QName var2_create_qname, Altova.Mapforce.IMFNode var3_current) {
            this.var1_create_attribute_qname = var1_create_attribute_qname;
            this.var2_create_qname = var2_create_qname;
            this.var3_current = var3_current;
        }
            public System.Collections.IEnumerator GetEnumerator() {
            return new Enumerator(this);
        }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_1.seq306_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_1.seq306_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
                state = 0;
                pos = 0;
            }
                public int Position {
                    get {
                    return pos;
                }
                }
                public object Current {
                    get {
                    return current;
                }
                }
                /// <summary>
                /// Yields one item per state in order 1, 2, 3 and then reports the end.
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
                current = Altova.Functions.Core.CreateAttribute(closure.var2_create_qname, Altova.Functions.Core.Box("n"));
                pos++;
                return true;
                case 3:
                state = 0;
                // Follows the first-child path to Section80IAB and converts its text to a
                // whole-number string through the same decimal, integer, unsigned long and double
                // chain as the other sections.
                current = Altova.CoreTypes.DoubleToString(Altova.CoreTypes.DecimalToDouble(Altova.CoreTypes.ULongToDecimal(Altova.CoreTypes.DecimalToULong(Altova.CoreTypes.DecimalToInteger(Altova.CoreTypes.ParseDecimal(Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Section80IAB", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DeductUndChapVIA", "http://incometaxindiaefiling.gov.in/master"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("ITR1_IncomeDeductions", "http://incometaxindiaefiling.gov.in/master"), closure.var3_current)))))))))))));
                pos++;
                return true;
        }
        }
                return false;
        }
                /// <summary>
                /// Empty because this enumerator holds no inner enumerator.
                /// </summary>
                public void Dispose() {
        }
        }
        }
        private partial class seq307_filter : System.Collections.IEnumerable {
            /// <summary>
            /// Source sequence captured at construction. The enumerator reads it through its
            /// closure reference.
            /// </summary>
            private System.Collections.IEnumerable var1_filter_elements_qname;
            public seq307_filter(System.Collections.IEnumerable var1_filter_elements_qname) {
            this.var1_filter_elements_qname = var1_filter_elements_qname;
        }
            /// <summary>
            /// Returns a new enumerator in state 1 each time, so separate walks do not share
            /// progress.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
            return new Enumerator(this);
        }
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                /// <summary>
                /// Back-reference that gives the enumerator access to the captured source.
                /// </summary>
                private MappingMapToExcel_file_1.seq307_filter closure;
                /// <summary>
                /// Slot for an inner enumerator. It starts null until the enumerator opens one.
                /// </summary>
                private System.Collections.IEnumerator var2_filter;
                /// <summary>
                /// State 1 marks a fresh enumerator that has not yet opened anything.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_1.seq307_filter closure) {
                    this.closure = closure;
                }
                /// <summary>
                /// Like the other enumerators here, Reset sets the finished state instead of
                /// rewinding, so a new walk needs GetEnumerator.
                /// </summary>
                public void Reset() {
                state = 0;
                pos = 0;
            }
                /// <summary>
                /// One-based count of items yielded so far.
                /// </summary>
                public int Position {
                    get {
                    return pos;
                }
                }
                /// <summary>
                /// Last item yielded by the enumerator.
                /// </summary>
                public object Current {
                    get {
                    return current;
                }
                }
        }
        }
    }
}
