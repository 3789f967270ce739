/*
 * Builds lazy node sequences over an XML document for the enclosing mapping class. The filter
 * classes start from the first node of an input sequence, take its ITR5 child elements, and keep
 * only those that contain a ScheduleCG child. The outer filters then keep only those whose first
 * ScheduleCG contains a ShortTermCapGain child. Each seq_ class takes one such element and yields
 * exactly three items: a given attribute node, a new attribute with value "n", and a figure read
 * from a nested element and turned into a whole-number string. Every enumerator is a small state
 * machine that creates its inner enumerator on the first MoveNext and disposes it once the source
 * runs out.
 */
namespace XmlToDataSet {
    using System.Collections;
    using Altova;
    using Altova.Mapforce;
    using Altova.Types;
    using MFCore = Altova.Functions.Core;
    using MFCoreTypes = Altova.CoreTypes;
    
    
    public partial class MappingMapToExcel_file_5 : TraceProvider {
        private partial class seq532_filter : IEnumerable {
            private partial class Enumerator : IMFEnumerator {
                /// <summary>
                /// The state checks are separate ifs rather than else branches, so one call can
                /// fall through several stages. On the first call it goes from 1 to 2, and if
                /// nothing matches it goes on through 3 to 0 and returns false in the same call.
                /// Once the state is 0, every later call skips all three blocks and returns false.
                /// </summary>
                public bool MoveNext() {
                    // State 1 runs only once per enumerator. It builds the child-element
                    // enumerator lazily, so the source sequence is not touched until the first
                    // MoveNext.
                    if ((this.state == 1)) {
                        this.state = 2;
                        // Only the first node of the closure's sequence is searched. Any further
                        // nodes in that sequence are ignored, and the ITR5 children of that one
                        // node become the candidates.
                        this.var2_filter_elements_qname = MFCore.FilterElements(MFCore.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), ((IMFNode)(MFCore.First(this.closure.var1_filter_elements_qname)))).GetEnumerator();
                    }
                    // Each call resumes the same inner enumerator where the previous match left
                    // it. This way no candidate is tested twice and none is skipped.
                    if ((this.state == 2)) {
                        while (this.var2_filter_elements_qname.MoveNext()) {
                            // The test keeps a candidate only if it has at least one ScheduleCG
                            // child, in the second namespace. Candidates without one are passed
                            // over in this loop and never reach the caller.
                            if (MFCore.Exists(MFCore.FilterElements(MFCore.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(this.var2_filter_elements_qname.Current))))) {
                                // The candidate node itself is yielded, not its ScheduleCG child.
                                // Later stages therefore search again for ScheduleCG under the
                                // returned node.
                                this.current = this.var2_filter_elements_qname.Current;
                                // pos counts matched items only, so Position is the 1-based index
                                // among the yielded elements and not among all ITR5 children.
                                this.pos += 1;
                                return true;
                            }
                        }
                        // Reaching this point means the inner enumerator is exhausted. Moving to
                        // state 3 lets the block below release it in this same call.
                        this.state = 3;
                    }
                    if ((this.state == 3)) {
                        this.state = 0;
                        // The inner enumerator is disposed and the field is cleared. A later
                        // Dispose on this enumerator then only sees a null field.
                        MFEnumerator.Dispose(this.var2_filter_elements_qname);
                        this.var2_filter_elements_qname = null;
                    }
                    return false;
                }
                
                /// <summary>
                /// Releases the inner enumerator if the caller stops early while a match is still
                /// pending. After a full run the field is already null.
                /// </summary>
                public void Dispose() {
                    MFEnumerator.Dispose(this.var2_filter_elements_qname);
                    this.var2_filter_elements_qname = null;
                }
            }
        }
        
        /// <summary>
        /// Yields a fixed three-item sequence for one context element. The items are a
        /// caller-supplied attribute node, a new attribute named by the given QName with value "n",
        /// and the DednUs54s figure under ScheduleCG, ShortTermCapGain and CapGainSlumpSale as a
        /// whole-number string. Nothing is read from the document until the third MoveNext.
        /// </summary>
        private class seq533_seq_ : IEnumerable {
            /// <summary>
            /// An existing attribute node supplied by the caller. It is yielded as it is, as the
            /// first item.
            /// </summary>
            private IMFNode var1_create_attribute_qname;
            /// <summary>
            /// The name used for the attribute built on the second step; its value is always the
            /// boxed text "n".
            /// </summary>
            private QName var2_create_qname;
            /// <summary>
            /// The element from which the ScheduleCG path is walked to read the third item.
            /// </summary>
            private IMFNode var3_current;
            
            /// <summary>
            /// Only stores the three arguments. Each GetEnumerator call starts a fresh enumerator
            /// over these same values, so the sequence can be enumerated more than once.
            /// </summary>
            public seq533_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
                    this.var1_create_attribute_qname = var1_create_attribute_qname;
                    this.var2_create_qname = var2_create_qname;
                    this.var3_current = var3_current;
            }
            
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            /// <summary>
            /// The states run 1, 2, 3 and then 0, and each of the first three states yields exactly
            /// one item.
            /// </summary>
            private class Enumerator : IMFEnumerator {
                private seq533_seq_ closure;
                /// <summary>
                /// A new enumerator starts at 1, the stage that yields the first item; 0 means
                /// finished.
                /// </summary>
                int state = 1;
                private object current;
                /// <summary>
                /// Counts items yielded so far. After the third item it is 3.
                /// </summary>
                int pos;
                
                public Enumerator(seq533_seq_ closure) {
                        this.closure = closure;
                }
                
                /// <summary>
                /// Puts the enumerator in the finished state 0 and sets the count back to zero.
                /// After this, MoveNext returns false.
                /// </summary>
                public void Reset() {
                        this.state = 0;
                        pos = 0;
                }
                
                /// <summary>
                /// The 1-based index of the item in Current, or 0 before the first MoveNext.
                /// </summary>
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
                /// The while loop ends only when the state is 0, and every other branch returns
                /// from inside it. So each call yields at most one item, and calls after the third
                /// return false.
                /// </summary>
                public bool MoveNext() {
                    while ((this.state != 0)) {
                        if ((this.state == 1)) {
                            this.state = 2;
                            // First item: the supplied attribute node, returned as the same
                            // reference.
                            this.current = this.closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        }
                        else {
                            if ((this.state == 2)) {
                                this.state = 3;
                                // Second item: a new attribute node is created on every pass, so
                                // enumerating the sequence twice yields two different attribute
                                // objects.
                                this.current = MFCore.CreateAttribute(this.closure.var2_create_qname, MFCore.Box("n"));
                                pos++;
                                return true;
                            }
                            else {
                                if ((this.state == 3)) {
                                    this.state = 0;
                                    // Third item. The first DednUs54s under the first
                                    // CapGainSlumpSale, under the first ShortTermCapGain, under
                                    // the first ScheduleCG of the context element is read as text
                                    // and parsed as a decimal. It is then made an integer, passed
                                    // through an unsigned long and back to decimal, and formatted
                                    // from a double. For example, text 1500 comes out as 1500.
                                    this.current = MFCoreTypes.DoubleToString(MFCoreTypes.DecimalToDouble(MFCoreTypes.ULongToDecimal(MFCoreTypes.DecimalToULong(MFCoreTypes.DecimalToInteger(MFCoreTypes.ParseDecimal(MFCoreTypes.NodeToString(((IMFNode)(MFCore.First(MFCore.FilterElements(MFCore.CreateQName("DednUs54s", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(MFCore.First(MFCore.FilterElements(MFCore.CreateQName("CapGainSlumpSale", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(MFCore.First(MFCore.FilterElements(MFCore.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(MFCore.First(MFCore.FilterElements(MFCore.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))))))))))));
                                    pos++;
                                    return true;
                                }
                            }
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Holds nothing to release, because this enumerator never opens an inner
                /// enumerator.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        /// <summary>
        /// Narrows the elements produced by seq535_filter to those whose first ScheduleCG child
        /// contains a ShortTermCapGain element. It stacks a second test on top of seq535_filter's
        /// ScheduleCG test.
        /// </summary>
        private class seq534_filter : IEnumerable {
            /// <summary>
            /// The source sequence handed to seq535_filter unchanged. Only its first node is ever
            /// searched.
            /// </summary>
            private IEnumerable var1_filter_elements_qname;
            
            public seq534_filter(IEnumerable var1_filter_elements_qname) {
                    this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator {
                private seq534_filter closure;
                int state = 1;
                private object current;
                int pos;
                /// <summary>
                /// The enumerator over seq535_filter's results. It is created on the first MoveNext
                /// and cleared when exhausted or disposed.
                /// </summary>
                IEnumerator var2_filter;
                
                public Enumerator(seq534_filter closure) {
                        this.closure = closure;
                }
                
                public void Reset() {
                        this.state = 0;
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
                /// Same staged flow as the other filters: create the inner enumerator, scan it for
                /// the next match, then release it and stay finished.
                /// </summary>
                public bool MoveNext() {
                    if ((this.state == 1)) {
                        this.state = 2;
                        // A new seq535_filter enumeration starts for each outer enumerator, so the
                        // ITR5 and ScheduleCG test runs again every time.
                        this.var2_filter = new seq535_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if ((this.state == 2)) {
                        while (this.var2_filter.MoveNext()) {
                            // Only the first ScheduleCG of the candidate is checked. A
                            // ShortTermCapGain under a second ScheduleCG does not make the
                            // candidate pass.
                            if (MFCore.Exists(MFCore.FilterElements(MFCore.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(MFCore.First(MFCore.FilterElements(MFCore.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(this.var2_filter.Current))))))))) {
                                // The candidate element passed on by seq535_filter is yielded,
                                // which keeps the same nodes that a seq_ class expects as its
                                // context element.
                                this.current = this.var2_filter.Current;
                                pos++;
                                return true;
                            }
                        }
                        // The inner sequence is exhausted. State 3 disposes it before this call
                        // returns false.
                        this.state = 3;
                    }
                    if ((this.state == 3)) {
                        this.state = 0;
                        MFEnumerator.Dispose(this.var2_filter);
                        this.var2_filter = null;
                    }
                    return false;
                }
                
                /// <summary>
                /// Needed when enumeration stops before the end. Otherwise the nested seq535_filter
                /// enumerator and its child-element enumerator stay open.
                /// </summary>
                public void Dispose() {
                        MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                }
            }
        }
        /// <summary>
        /// Picks the ITR5 children of the first node in the given sequence that have a ScheduleCG
        /// child. It serves as the inner source of seq534_filter.
        /// </summary>
        private class seq535_filter : IEnumerable {
            private IEnumerable var1_filter_elements_qname;
            
            public seq535_filter(IEnumerable var1_filter_elements_qname) {
                    this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator {
                private seq535_filter closure;
                int state = 1;
                private object current;
                int pos;
                IEnumerator var2_filter_elements_qname;
                
                public Enumerator(seq535_filter closure) {
                        this.closure = closure;
                }
                
                public void Reset() {
                        this.state = 0;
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
                    if ((this.state == 1)) {
                        this.state = 2;
                        // Child elements are taken only from the first node of the sequence. With
                        // a single root node as input, for example, only that root's ITR5 children
                        // are examined.
                        this.var2_filter_elements_qname = MFCore.FilterElements(MFCore.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), ((IMFNode)(MFCore.First(this.closure.var1_filter_elements_qname)))).GetEnumerator();
                    }
                    if ((this.state == 2)) {
                        while (this.var2_filter_elements_qname.MoveNext()) {
                            // A candidate passes if any ScheduleCG child exists. How many there
                            // are does not matter here.
                            if (MFCore.Exists(MFCore.FilterElements(MFCore.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(this.var2_filter_elements_qname.Current))))) {
                                this.current = this.var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                            }
                        }
                        this.state = 3;
                    }
                    if ((this.state == 3)) {
                        this.state = 0;
                        MFEnumerator.Dispose(this.var2_filter_elements_qname);
                        this.var2_filter_elements_qname = null;
                    }
                    return false;
                }
                
                /// <summary>
                /// Releases the child-element enumerator if this enumerator is abandoned partway.
                /// After normal completion the field is already null.
                /// </summary>
                public void Dispose() {
                        MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// Works like seq533_seq_, but the third item is the NetCGSlumpSale figure under
        /// ScheduleCG, ShortTermCapGain and CapGainSlumpSale. It is converted through a signed long
        /// instead of an unsigned one.
        /// </summary>
        private class seq536_seq_ : IEnumerable {
            private IMFNode var1_create_attribute_qname;
            private QName var2_create_qname;
            private IMFNode var3_current;
            
            public seq536_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
                    this.var1_create_attribute_qname = var1_create_attribute_qname;
                    this.var2_create_qname = var2_create_qname;
                    this.var3_current = var3_current;
            }
            
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator {
                private seq536_seq_ closure;
                int state = 1;
                private object current;
                int pos;
                
                public Enumerator(seq536_seq_ closure) {
                        this.closure = closure;
                }
                
                public void Reset() {
                        this.state = 0;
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
                /// Three calls yield three items in order, and a fourth returns false. No document
                /// access happens before the third call.
                /// </summary>
                public bool MoveNext() {
                    while ((this.state != 0)) {
                        if ((this.state == 1)) {
                            this.state = 2;
                            this.current = this.closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        }
                        else {
                            if ((this.state == 2)) {
                                this.state = 3;
                                // The "n" attribute is built fresh on each enumeration, with the
                                // name given to the constructor.
                                this.current = MFCore.CreateAttribute(this.closure.var2_create_qname, MFCore.Box("n"));
                                pos++;
                                return true;
                            }
                            else {
                                if ((this.state == 3)) {
                                    this.state = 0;
                                    // The path takes the first match at each of the four levels.
                                    // The text is parsed, made an integer, and sent through the
                                    // signed long conversion before being formatted. For example,
                                    // text 250 yields 250.
                                    this.current = MFCoreTypes.DoubleToString(MFCoreTypes.DecimalToDouble(MFCoreTypes.LongToDecimal(MFCoreTypes.DecimalToLong(MFCoreTypes.DecimalToInteger(MFCoreTypes.ParseDecimal(MFCoreTypes.NodeToString(((IMFNode)(MFCore.First(MFCore.FilterElements(MFCore.CreateQName("NetCGSlumpSale", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(MFCore.First(MFCore.FilterElements(MFCore.CreateQName("CapGainSlumpSale", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(MFCore.First(MFCore.FilterElements(MFCore.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(MFCore.First(MFCore.FilterElements(MFCore.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))))))))))));
                                    pos++;
                                    return true;
                                }
                            }
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// There is no inner enumerator, so disposal has nothing to do.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        /// <summary>
        /// A second copy of the ScheduleCG and ShortTermCapGain filter, built over seq538_filter.
        /// It yields the same kind of elements as seq534_filter from the sequence it is given.
        /// </summary>
        private class seq537_filter : IEnumerable {
            private IEnumerable var1_filter_elements_qname;
            
            public seq537_filter(IEnumerable var1_filter_elements_qname) {
                    this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator {
                private seq537_filter closure;
                int state = 1;
                private object current;
                int pos;
                IEnumerator var2_filter;
                
                public Enumerator(seq537_filter closure) {
                        this.closure = closure;
                }
                
                public void Reset() {
                        this.state = 0;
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
                    if ((this.state == 1)) {
                        this.state = 2;
                        // Each outer enumeration opens its own seq538_filter enumerator, so two
                        // enumerations do not share progress.
                        this.var2_filter = new seq538_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if ((this.state == 2)) {
                        while (this.var2_filter.MoveNext()) {
                            // Tests ShortTermCapGain only under the first ScheduleCG of each
                            // element from seq538_filter. Elements without it are skipped without
                            // advancing pos.
                            if (MFCore.Exists(MFCore.FilterElements(MFCore.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(MFCore.First(MFCore.FilterElements(MFCore.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(this.var2_filter.Current))))))))) {
                                this.current = this.var2_filter.Current;
                                pos++;
                                return true;
                            }
                        }
                        this.state = 3;
                    }
                    if ((this.state == 3)) {
                        this.state = 0;
                        // Disposing here, before returning false, frees the nested enumerators as
                        // soon as the scan ends rather than waiting for the caller's Dispose.
                        MFEnumerator.Dispose(this.var2_filter);
                        this.var2_filter = null;
                    }
                    return false;
                }
                
                /// <summary>
                /// Covers the early-exit case, where the caller stops while var2_filter is still
                /// open.
                /// </summary>
                public void Dispose() {
                        MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                }
            }
        }
        /// <summary>
        /// Yields the ITR5 children of the first node of the given sequence that contain a
        /// ScheduleCG child. It is the source for seq537_filter.
        /// </summary>
        private class seq538_filter : IEnumerable {
            private IEnumerable var1_filter_elements_qname;
            
            public seq538_filter(IEnumerable var1_filter_elements_qname) {
                    this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator {
                private seq538_filter closure;
                int state = 1;
                private object current;
                int pos;
                IEnumerator var2_filter_elements_qname;
                
                public Enumerator(seq538_filter closure) {
                        this.closure = closure;
                }
                
                public void Reset() {
                        this.state = 0;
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
                    if ((this.state == 1)) {
                        this.state = 2;
                        // Built lazily on the first MoveNext. Until then, the input sequence is
                        // not read.
                        this.var2_filter_elements_qname = MFCore.FilterElements(MFCore.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), ((IMFNode)(MFCore.First(this.closure.var1_filter_elements_qname)))).GetEnumerator();
                    }
                    if ((this.state == 2)) {
                        while (this.var2_filter_elements_qname.MoveNext()) {
                            // Candidates lacking ScheduleCG are consumed by the loop and never
                            // returned, so pos counts only the passing ones.
                            if (MFCore.Exists(MFCore.FilterElements(MFCore.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(this.var2_filter_elements_qname.Current))))) {
                                this.current = this.var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                            }
                        }
                        this.state = 3;
                    }
                    // Final stage: releases the child enumerator once and moves to 0, where
                    // further calls return false.
                    if ((this.state == 3)) {
                        this.state = 0;
                        MFEnumerator.Dispose(this.var2_filter_elements_qname);
                        this.var2_filter_elements_qname = null;
                    }
                    return false;
                }
                
                /// <summary>
                /// Releases the child-element enumerator when enumeration ends early.
                /// </summary>
                public void Dispose() {
                        MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// Yields the supplied attribute, a new "n" attribute, and the NRIAssetSec48 figure. Unlike
        /// seq533_seq_ and seq536_seq_, that figure sits directly under ShortTermCapGain in
        /// ScheduleCG, three levels down instead of four.
        /// </summary>
        private class seq539_seq_ : IEnumerable {
            private IMFNode var1_create_attribute_qname;
            private QName var2_create_qname;
            private IMFNode var3_current;
            
            public seq539_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
                    this.var1_create_attribute_qname = var1_create_attribute_qname;
                    this.var2_create_qname = var2_create_qname;
                    this.var3_current = var3_current;
            }
            
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator {
                private seq539_seq_ closure;
                int state = 1;
                private object current;
                int pos;
                
                public Enumerator(seq539_seq_ closure) {
                        this.closure = closure;
                }
                
                public void Reset() {
                        this.state = 0;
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
                /// State 1 yields the stored attribute, state 2 the new attribute, and state 3 the
                /// computed string. After that the state is 0 and the loop is skipped.
                /// </summary>
                public bool MoveNext() {
                    while ((this.state != 0)) {
                        if ((this.state == 1)) {
                            this.state = 2;
                            this.current = this.closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        }
                        else {
                            if ((this.state == 2)) {
                                this.state = 3;
                                // The created attribute always carries the text "n", whatever the
                                // context element holds.
                                this.current = MFCore.CreateAttribute(this.closure.var2_create_qname, MFCore.Box("n"));
                                pos++;
                                return true;
                            }
                            else {
                                if ((this.state == 3)) {
                                    this.state = 0;
                                    // Reads the first NRIAssetSec48 under the first
                                    // ShortTermCapGain of the first ScheduleCG. The value is
                                    // parsed as a decimal, made an integer, sent through a signed
                                    // long, and formatted from a double. For example, text 40
                                    // yields 40.
                                    this.current = MFCoreTypes.DoubleToString(MFCoreTypes.DecimalToDouble(MFCoreTypes.LongToDecimal(MFCoreTypes.DecimalToLong(MFCoreTypes.DecimalToInteger(MFCoreTypes.ParseDecimal(MFCoreTypes.NodeToString(((IMFNode)(MFCore.First(MFCore.FilterElements(MFCore.CreateQName("NRIAssetSec48", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(MFCore.First(MFCore.FilterElements(MFCore.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(MFCore.First(MFCore.FilterElements(MFCore.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))))))));
                                    pos++;
                                    return true;
                                }
                            }
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Nothing is held open, so there is nothing to release.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        /// <summary>
        /// A third instance of the ShortTermCapGain filter, this time over seq541_filter. It keeps
        /// the elements whose first ScheduleCG holds a ShortTermCapGain child.
        /// </summary>
        private class seq540_filter : IEnumerable {
            private IEnumerable var1_filter_elements_qname;
            
            public seq540_filter(IEnumerable var1_filter_elements_qname) {
                    this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator {
                private seq540_filter closure;
                int state = 1;
                private object current;
                int pos;
                IEnumerator var2_filter;
                
                public Enumerator(seq540_filter closure) {
                        this.closure = closure;
                }
                
                public void Reset() {
                        this.state = 0;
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
                    if ((this.state == 1)) {
                        this.state = 2;
                        // Wraps the same closure sequence in a new seq541_filter, so the inner
                        // ITR5 and ScheduleCG test repeats for this enumerator.
                        this.var2_filter = new seq541_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if ((this.state == 2)) {
                        while (this.var2_filter.MoveNext()) {
                            // The condition looks at the first ScheduleCG only, and passes if at
                            // least one ShortTermCapGain exists under it.
                            if (MFCore.Exists(MFCore.FilterElements(MFCore.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(MFCore.First(MFCore.FilterElements(MFCore.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(this.var2_filter.Current))))))))) {
                                this.current = this.var2_filter.Current;
                                pos++;
                                return true;
                            }
                        }
                        // The source is used up. The next block disposes the inner enumerator and
                        // ends the sequence in this call.
                        this.state = 3;
                    }
                    if ((this.state == 3)) {
                        this.state = 0;
                        MFEnumerator.Dispose(this.var2_filter);
                        this.var2_filter = null;
                    }
                    return false;
                }
                
                /// <summary>
                /// Releases the nested filter enumerator if enumeration is cut short.
                /// </summary>
                public void Dispose() {
                        MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                }
            }
        }
        /// <summary>
        /// Selects ITR5 children of the first input node that contain a ScheduleCG child. These
        /// become the candidates for seq540_filter.
        /// </summary>
        private class seq541_filter : IEnumerable {
            private IEnumerable var1_filter_elements_qname;
            
            public seq541_filter(IEnumerable var1_filter_elements_qname) {
                    this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator {
                private seq541_filter closure;
                int state = 1;
                private object current;
                int pos;
                IEnumerator var2_filter_elements_qname;
                
                public Enumerator(seq541_filter closure) {
                        this.closure = closure;
                }
                
                public void Reset() {
                        this.state = 0;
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
                    if ((this.state == 1)) {
                        this.state = 2;
                        // Only one node is read from the closure sequence, namely its first. Its
                        // ITR5 children are enumerated lazily.
                        this.var2_filter_elements_qname = MFCore.FilterElements(MFCore.CreateQName("ITR5", "http://incometaxindiaefiling.gov.in/ITR5"), ((IMFNode)(MFCore.First(this.closure.var1_filter_elements_qname)))).GetEnumerator();
                    }
                    if ((this.state == 2)) {
                        while (this.var2_filter_elements_qname.MoveNext()) {
                            // A candidate is yielded as soon as it passes. The loop resumes from
                            // the next candidate on the following call.
                            if (MFCore.Exists(MFCore.FilterElements(MFCore.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(this.var2_filter_elements_qname.Current))))) {
                                this.current = this.var2_filter_elements_qname.Current;
                                pos++;
                                return true;
                            }
                        }
                        this.state = 3;
                    }
                    if ((this.state == 3)) {
                        this.state = 0;
                        // Disposed once, here at the end of the scan. The field is then nulled so
                        // that Dispose does not see the old enumerator.
                        MFEnumerator.Dispose(this.var2_filter_elements_qname);
                        this.var2_filter_elements_qname = null;
                    }
                    return false;
                }
                
                /// <summary>
                /// Handles disposal when the caller stops before the scan ends.
                /// </summary>
                public void Dispose() {
                        MFEnumerator.Dispose(var2_filter_elements_qname);
                        var2_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// Yields the supplied attribute, a new "n" attribute, and the FullConsideration figure
        /// found under ScheduleCG, ShortTermCapGain and OtherAsset. The figure is converted through
        /// an unsigned long, as in seq533_seq_.
        /// </summary>
        private class seq542_seq_ : IEnumerable {
            private IMFNode var1_create_attribute_qname;
            private QName var2_create_qname;
            private IMFNode var3_current;
            
            public seq542_seq_(IMFNode var1_create_attribute_qname, QName var2_create_qname, IMFNode var3_current) {
                    this.var1_create_attribute_qname = var1_create_attribute_qname;
                    this.var2_create_qname = var2_create_qname;
                    this.var3_current = var3_current;
            }
            
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator {
                private seq542_seq_ closure;
                int state = 1;
                private object current;
                int pos;
                
                public Enumerator(seq542_seq_ closure) {
                        this.closure = closure;
                }
                
                public void Reset() {
                        this.state = 0;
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
                /// Returns true exactly three times, then false on every later call.
                /// </summary>
                public bool MoveNext() {
                    while ((this.state != 0)) {
                        if ((this.state == 1)) {
                            this.state = 2;
                            this.current = this.closure.var1_create_attribute_qname;
                            pos++;
                            return true;
                        }
                        else {
                            if ((this.state == 2)) {
                                this.state = 3;
                                // The second item is a new attribute with the stored QName and the
                                // value "n".
                                this.current = MFCore.CreateAttribute(this.closure.var2_create_qname, MFCore.Box("n"));
                                pos++;
                                return true;
                            }
                            else {
                                if ((this.state == 3)) {
                                    this.state = 0;
                                    // Follows the first ScheduleCG, then the first
                                    // ShortTermCapGain, the first OtherAsset and the first
                                    // FullConsideration. The text is parsed, made an integer, and
                                    // sent through unsigned long, decimal and double before being
                                    // formatted. For example, text 98000 yields 98000.
                                    this.current = MFCoreTypes.DoubleToString(MFCoreTypes.DecimalToDouble(MFCoreTypes.ULongToDecimal(MFCoreTypes.DecimalToULong(MFCoreTypes.DecimalToInteger(MFCoreTypes.ParseDecimal(MFCoreTypes.NodeToString(((IMFNode)(MFCore.First(MFCore.FilterElements(MFCore.CreateQName("FullConsideration", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(MFCore.First(MFCore.FilterElements(MFCore.CreateQName("OtherAsset", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(MFCore.First(MFCore.FilterElements(MFCore.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(MFCore.First(MFCore.FilterElements(MFCore.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), this.closure.var3_current)))))))))))))))))))))));
                                    pos++;
                                    return true;
                                }
                            }
                        }
                    }
                    return false;
                }
                
                /// <summary>
                /// Nothing to release, because there is no inner enumerator.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        /// <summary>
        /// A fourth ShortTermCapGain filter, taking its candidates from seq544_filter over the
        /// given sequence. It keeps those whose first ScheduleCG child holds a ShortTermCapGain
        /// element.
        /// </summary>
        private class seq543_filter : IEnumerable {
            private IEnumerable var1_filter_elements_qname;
            
            public seq543_filter(IEnumerable var1_filter_elements_qname) {
                    this.var1_filter_elements_qname = var1_filter_elements_qname;
            }
            
            public IEnumerator GetEnumerator() {
                return new Enumerator(this);
            }
            
            private class Enumerator : IMFEnumerator {
                private seq543_filter closure;
                int state = 1;
                private object current;
                int pos;
                IEnumerator var2_filter;
                
                public Enumerator(seq543_filter closure) {
                        this.closure = closure;
                }
                
                public void Reset() {
                        this.state = 0;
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
                    if ((this.state == 1)) {
                        this.state = 2;
                        // A fresh seq544_filter enumerator is opened per outer enumerator, on the
                        // first MoveNext only.
                        this.var2_filter = new seq544_filter(this.closure.var1_filter_elements_qname).GetEnumerator();
                    }
                    if ((this.state == 2)) {
                        while (this.var2_filter.MoveNext()) {
                            // Each candidate from seq544_filter is cast to a node, and only its
                            // first ScheduleCG is searched for ShortTermCapGain.
                            if (MFCore.Exists(MFCore.FilterElements(MFCore.CreateQName("ShortTermCapGain", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(MFCore.First(MFCore.FilterElements(MFCore.CreateQName("ScheduleCG", "http://incometaxindiaefiling.gov.in/Corpmaster"), ((IMFNode)(this.var2_filter.Current))))))))) {
                                this.current = this.var2_filter.Current;
                                pos++;
                                return true;
                            }
                        }
                        this.state = 3;
                    }
                    if ((this.state == 3)) {
                        this.state = 0;
                        MFEnumerator.Dispose(this.var2_filter);
                        this.var2_filter = null;
                    }
                    return false;
                }
                
                /// <summary>
                /// Releases the seq544_filter enumerator if enumeration stops early. After a full
                /// scan the field is already null.
                /// </summary>
                public void Dispose() {
                        MFEnumerator.Dispose(var2_filter);
                        var2_filter = null;
                }
            }
        }
    }
}
