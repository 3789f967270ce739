/*
 * Builds a fixed tree of XML content lazily, one item at a time, out of qualified names and
 * ready-made attribute nodes handed in by the caller. Each nested class is an IEnumerable whose
 * constructor only stores references, and whose Enumerator runs a small integer state machine in
 * MoveNext that yields one item per call. seq2624_seq_ is the top level: it yields an attribute
 * with the value "DPM30", a passed-in element node, and two elements under one name whose children
 * come from seq2625_seq_ and seq2642_seq_. seq2625_seq_ yields sixteen elements, each filled by a
 * small sequence such as seq2626_seq_, which yields a shared attribute node, a row-specific
 * attribute node and a fixed label string. Nothing is built until someone enumerates, and each
 * GetEnumerator call starts a new enumerator, so the only state shared between levels is the
 * references passed down through constructors.
 */
namespace XmlToDataSet {
    public partial class MappingMapToExcel_file_5 : Altova.TraceProvider {
        /// <summary>
        /// Outer sequence of four items. It holds every name and node the lower levels need and
        /// hands subsets of them down when its enumerator reaches the matching state. To change
        /// which attribute lands in which child, edit the argument lists in MoveNext rather than
        /// these fields, because the fields themselves are only stored and forwarded.
        /// </summary>
        private class seq2624_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Qualified name of the first yielded item, an attribute whose value is the boxed text
            /// "DPM30".
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            /// <summary>
            /// A ready-made node yielded as the second item exactly as received, without being
            /// wrapped or rebuilt.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_element_qname;
            /// <summary>
            /// Name used for both elements produced in states 3 and 4, so those two items share a
            /// name and differ only in their children.
            /// </summary>
            private Altova.Types.QName var3_create_qname;
            /// <summary>
            /// Passed as the first argument of both seq2625_seq_ and seq2642_seq_. In seq2625_seq_
            /// it becomes the name of each of the sixteen generated child elements.
            /// </summary>
            private Altova.Types.QName var4_create_qname;
            /// <summary>
            /// Becomes seq2625_seq_'s var2_create_attribute_qname, the one node placed into every
            /// one of that sequence's sixteen children. It is not forwarded to seq2642_seq_.
            /// </summary>
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            /// <summary>
            /// Goes only to seq2625_seq_, where it is the row-specific attribute of the first
            /// child, paired with the text "Rate". seq2642_seq_ does not receive it.
            /// </summary>
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            /// <summary>
            /// Used twice: as the second child's attribute in seq2625_seq_, paired with
            /// "WDVFirstDay", and as the second constructor argument of seq2642_seq_, ahead of
            /// var22 and var23.
            /// </summary>
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            /// <summary>
            /// Fields var8 through var21 are each passed to both child sequences in the same
            /// relative order. In seq2625_seq_ they become var5 through var18 and supply the third
            /// through sixteenth children.
            /// </summary>
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
            private Altova.Mapforce.IMFNode var9_create_attribute_qname;
            private Altova.Mapforce.IMFNode var10_create_attribute_qname;
            private Altova.Mapforce.IMFNode var11_create_attribute_qname;
            private Altova.Mapforce.IMFNode var12_create_attribute_qname;
            private Altova.Mapforce.IMFNode var13_create_attribute_qname;
            private Altova.Mapforce.IMFNode var14_create_attribute_qname;
            private Altova.Mapforce.IMFNode var15_create_attribute_qname;
            private Altova.Mapforce.IMFNode var16_create_attribute_qname;
            private Altova.Mapforce.IMFNode var17_create_attribute_qname;
            private Altova.Mapforce.IMFNode var18_create_attribute_qname;
            private Altova.Mapforce.IMFNode var19_create_attribute_qname;
            private Altova.Mapforce.IMFNode var20_create_attribute_qname;
            private Altova.Mapforce.IMFNode var21_create_attribute_qname;
            /// <summary>
            /// Name handed only to seq2642_seq_; seq2625_seq_ never sees it.
            /// </summary>
            private Altova.Types.QName var22_create_qname;
            /// <summary>
            /// Node forwarded only to seq2642_seq_, as its fourth argument.
            /// </summary>
            private Altova.Mapforce.IMFNode var23_current;
            /// <summary>
            /// Only stores the twenty-three references and builds nothing. Any exception from
            /// attribute or element creation therefore surfaces later, inside MoveNext, not here.
            /// </summary>
            public seq2624_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_element_qname, Altova.Types.QName var3_create_qname, Altova.Types.QName var4_create_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname, Altova.Mapforce.IMFNode var19_create_attribute_qname, Altova.Mapforce.IMFNode var20_create_attribute_qname, Altova.Mapforce.IMFNode var21_create_attribute_qname, Altova.Types.QName var22_create_qname, Altova.Mapforce.IMFNode var23_current) {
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
                this.var17_create_attribute_qname = var17_create_attribute_qname;
                this.var18_create_attribute_qname = var18_create_attribute_qname;
                this.var19_create_attribute_qname = var19_create_attribute_qname;
                this.var20_create_attribute_qname = var20_create_attribute_qname;
                this.var21_create_attribute_qname = var21_create_attribute_qname;
                this.var22_create_qname = var22_create_qname;
                this.var23_current = var23_current;
            }
            /// <summary>
            /// Each call returns a new Enumerator starting at state 1. Repeated enumeration calls
            /// CreateAttribute and CreateElement again instead of reusing earlier results.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_5.seq2624_seq_.Enumerator(this);
            }
            /// <summary>
            /// Hand-written equivalent of an iterator block. state names the next item to produce,
            /// 0 means finished, and pos counts the items produced so far.
            /// </summary>
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                /// <summary>
                /// Holds the last produced item. It is null before the first successful MoveNext
                /// and keeps the final item after enumeration ends.
                /// </summary>
                private object current;
                /// <summary>
                /// Number of items yielded. After the fourth MoveNext it is 4, and it does not grow
                /// once MoveNext starts returning false.
                /// </summary>
                private int pos;
                private MappingMapToExcel_file_5.seq2624_seq_ closure;
                /// <summary>
                /// Starts at 1 so that the first MoveNext emits the attribute. The states advance
                /// 1, 2, 3, 4 and then 0.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq2624_seq_ closure) {
                    this.closure = closure;
                }
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                /// <summary>
                /// Exposes pos, which is the one-based index of Current once at least one item has
                /// been produced.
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
                /// Each call runs exactly one case, assigns current, then reaches the shared pos++
                /// and returns true. Only state 0 reaches default, and it returns false without
                /// touching current or pos.
                /// </summary>
                public bool MoveNext() {
                    // Child sequence handed to CreateElement; only states 3 and 4 assign it.
                    System.Collections.IEnumerable content;
                    switch (state) {
                    case 1:
                        // The state is advanced before the node is created. If creation throws, a
                        // later MoveNext moves on to the next state instead of retrying this one.
                        state = 2;
                        // Boxes the string literal into an object and pairs it with
                        // var1_create_qname to form the first yielded item.
                        current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("DPM30"));
                        break;
                    case 2:
                        state = 3;
                        // Yields the stored node itself, so every enumeration returns the same
                        // node object in second place.
                        current = closure.var2_create_element_qname;
                        break;
                    case 3:
                        state = 4;
                        // Only constructs the child sequence here; its sixteen elements are
                        // produced when something enumerates it.
                        content = new MappingMapToExcel_file_5.seq2625_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname);
                        // Wraps the sixteen-child sequence in an element named var3_create_qname,
                        // which becomes the third item.
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, content);
                        break;
                    case 4:
                        // Setting 0 here makes this the last item, because the next MoveNext falls
                        // to default and returns false.
                        state = 0;
                        // The argument order differs from seq2625_seq_. var7 comes second, var22
                        // and var23 come before var8, and var5 and var6 are left out, so editing
                        // this call means matching that constructor's positions exactly.
                        content = new MappingMapToExcel_file_5.seq2642_seq_(closure.var4_create_qname, closure.var7_create_attribute_qname, closure.var22_create_qname, closure.var23_current, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_attribute_qname, closure.var11_create_attribute_qname, closure.var12_create_attribute_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname, closure.var15_create_attribute_qname, closure.var16_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var20_create_attribute_qname, closure.var21_create_attribute_qname);
                        // Same element name as in state 3, but the content is taken from
                        // seq2642_seq_.
                        current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, content);
                        break;
                    default:
                        return false;
                    }
                    // All four cases reach this line, so Position rises by one for each produced
                    // item.
                    pos++;
                    return true;
                }
                /// <summary>
                /// Nothing to release, because the enumerator owns only references.
                /// </summary>
                public void Dispose() {
                }
            }
        }
        /// <summary>
        /// Yields sixteen elements, all named by var1_create_qname. Each element's content comes
        /// from a separate sequence class that receives var2_create_attribute_qname plus one of
        /// var3 through var18, in order.
        /// </summary>
        private class seq2625_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Element name for every child, supplied by seq2624_seq_'s var4_create_qname.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            /// <summary>
            /// The node passed as the first argument to all sixteen content sequences, so every
            /// child element is given this same node reference.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Fields var3 through var18 each feed exactly one state: var3 feeds state 1, var4
            /// feeds state 2, and so on up to var18 in state 16.
            /// </summary>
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
            private Altova.Mapforce.IMFNode var14_create_attribute_qname;
            private Altova.Mapforce.IMFNode var15_create_attribute_qname;
            private Altova.Mapforce.IMFNode var16_create_attribute_qname;
            private Altova.Mapforce.IMFNode var17_create_attribute_qname;
            private Altova.Mapforce.IMFNode var18_create_attribute_qname;
            /// <summary>
            /// Stores the eighteen references unchecked; nothing is built until MoveNext runs.
            /// </summary>
            public seq2625_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname, Altova.Mapforce.IMFNode var13_create_attribute_qname, Altova.Mapforce.IMFNode var14_create_attribute_qname, Altova.Mapforce.IMFNode var15_create_attribute_qname, Altova.Mapforce.IMFNode var16_create_attribute_qname, Altova.Mapforce.IMFNode var17_create_attribute_qname, Altova.Mapforce.IMFNode var18_create_attribute_qname) {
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
                this.var14_create_attribute_qname = var14_create_attribute_qname;
                this.var15_create_attribute_qname = var15_create_attribute_qname;
                this.var16_create_attribute_qname = var16_create_attribute_qname;
                this.var17_create_attribute_qname = var17_create_attribute_qname;
                this.var18_create_attribute_qname = var18_create_attribute_qname;
            }
            /// <summary>
            /// A new enumerator per call restarts at state 1, so every pass produces all sixteen
            /// elements again.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_5.seq2625_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq2625_seq_ closure;
                /// <summary>
                /// Counts from 1 to 16 to pick the content class, and 0 marks the end.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq2625_seq_ closure) {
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
                /// Unlike the outer enumerator, each case here only selects the content. The state
                /// advance, element creation and pos update are written once, after the switch.
                /// </summary>
                public bool MoveNext() {
                    System.Collections.IEnumerable content;
                    switch (state) {
                    // Example: on the first call state is 1, so the content yields var2, var3 and
                    // "Rate". state then becomes 2, and Current is an element named
                    // var1_create_qname around that content.
                    case 1:
                        content = new MappingMapToExcel_file_5.seq2626_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname);
                        break;
                    case 2:
                        content = new MappingMapToExcel_file_5.seq2627_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname);
                        break;
                    case 3:
                        content = new MappingMapToExcel_file_5.seq2628_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname);
                        break;
                    case 4:
                        content = new MappingMapToExcel_file_5.seq2629_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname);
                        break;
                    // In state 5 the pair is var2 and var7, which seq2630_seq_ follows with
                    // "FullRateDeprAmt"; the outer sequence's var5 and var10 reach this point.
                    case 5:
                        content = new MappingMapToExcel_file_5.seq2630_seq_(closure.var2_create_attribute_qname, closure.var7_create_attribute_qname);
                        break;
                    case 6:
                        content = new MappingMapToExcel_file_5.seq2631_seq_(closure.var2_create_attribute_qname, closure.var8_create_attribute_qname);
                        break;
                    case 7:
                        content = new MappingMapToExcel_file_5.seq2632_seq_(closure.var2_create_attribute_qname, closure.var9_create_attribute_qname);
                        break;
                    case 8:
                        content = new MappingMapToExcel_file_5.seq2633_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname);
                        break;
                    case 9:
                        content = new MappingMapToExcel_file_5.seq2634_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname);
                        break;
                    case 10:
                        content = new MappingMapToExcel_file_5.seq2635_seq_(closure.var2_create_attribute_qname, closure.var12_create_attribute_qname);
                        break;
                    case 11:
                        content = new MappingMapToExcel_file_5.seq2636_seq_(closure.var2_create_attribute_qname, closure.var13_create_attribute_qname);
                        break;
                    case 12:
                        content = new MappingMapToExcel_file_5.seq2637_seq_(closure.var2_create_attribute_qname, closure.var14_create_attribute_qname);
                        break;
                    case 13:
                        content = new MappingMapToExcel_file_5.seq2638_seq_(closure.var2_create_attribute_qname, closure.var15_create_attribute_qname);
                        break;
                    case 14:
                        content = new MappingMapToExcel_file_5.seq2639_seq_(closure.var2_create_attribute_qname, closure.var16_create_attribute_qname);
                        break;
                    case 15:
                        content = new MappingMapToExcel_file_5.seq2640_seq_(closure.var2_create_attribute_qname, closure.var17_create_attribute_qname);
                        break;
                    case 16:
                        content = new MappingMapToExcel_file_5.seq2641_seq_(closure.var2_create_attribute_qname, closure.var18_create_attribute_qname);
                        break;
                    // Reached once state has been set to 0 after case 16, so enumeration stops
                    // after exactly sixteen items. current and pos keep their last values.
                    default:
                        return false;
                    }
                    // Advances the state before CreateElement runs. After state 16 it writes 0
                    // rather than 17, so the next call takes the default branch and ends the
                    // sequence.
                    state = state == 16 ? 0 : state + 1;
                    // Runs for every case with the content chosen above. If CreateElement throws,
                    // the state has already advanced past this child.
                    current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, content);
                    // After the sixteenth call pos is 16.
                    pos++;
                    return true;
                }
                public void Dispose() {
                }
            }
        }
        /// <summary>
        /// Three-item content for seq2625_seq_ state 1: the shared attribute node, seq2625_seq_'s
        /// var3 node, and then the string "Rate", in that order.
        /// </summary>
        private class seq2626_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Receives seq2625_seq_'s shared var2 node, which each sibling content class is also
            /// given.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// Receives seq2625_seq_'s var3, which no other content class is given.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq2626_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            /// <summary>
            /// Returns a fresh enumerator per call, so the pair can be walked again from the start.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_5.seq2626_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq2626_seq_ closure;
                /// <summary>
                /// States 1 and 2 yield the stored nodes, state 3 yields the text, and 0 ends the
                /// sequence.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq2626_seq_ closure) {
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
                    // Every case returns, so the loop body runs at most once per call. The loop
                    // acts only as the exit test: state 0 skips it and falls through to return
                    // false. Here state only ever holds 0 to 3.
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
                        case 3:
                            // Zero makes the next call skip the loop and return false, so the
                            // sequence ends after three items.
                            state = 0;
                            // The third item is a plain string, not a node, so the element content
                            // built in seq2625_seq_ mixes two nodes with one string.
                            current = "Rate";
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
        /// Content for seq2625_seq_ state 2. Its second node is seq2625_seq_'s var4, which the
        /// outer sequence fills from its var7, and its closing string is "WDVFirstDay".
        /// </summary>
        private class seq2627_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Shared node, given to each sibling content class as well.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq2627_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            /// <summary>
            /// A new enumerator per call keeps separate walks of this sequence from interfering.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_5.seq2627_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq2627_seq_ closure;
                /// <summary>
                /// Begins at the first node; the values 2 and 3 follow, and 0 ends the sequence.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq2627_seq_ closure) {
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
                /// Call 1 yields var1, call 2 yields var2 and call 3 yields the label, with pos
                /// reading 1, 2 and 3 after each. A fourth call returns false.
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
                        case 3:
                            state = 0;
                            // Fixed label appended after the two nodes of the second child
                            // element.
                            current = "WDVFirstDay";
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
        /// Content for seq2625_seq_ state 3: the shared node, then seq2625_seq_'s var5 (the outer
        /// var8), then "AdditionsGrThan180Days".
        /// </summary>
        private class seq2628_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Same shared node that every sibling class receives first.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq2628_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            /// <summary>
            /// Each enumeration starts again at state 1.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_5.seq2628_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq2628_seq_ closure;
                /// <summary>
                /// State 1 is the first node, 2 the second, 3 the label, and 0 is done.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq2628_seq_ closure) {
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
                /// After the third item Current keeps the label. A fourth call returns false
                /// without clearing it.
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
                        case 3:
                            state = 0;
                            // Literal label for the third child, emitted exactly as written.
                            current = "AdditionsGrThan180Days";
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
        /// Content for seq2625_seq_ state 4, ending with "RealizationTotalPeriod". The second node
        /// comes from seq2625_seq_'s var6, which is the outer var9.
        /// </summary>
        private class seq2629_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Shared first node, the same reference that every sibling class receives.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq2629_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            /// <summary>
            /// A fresh enumerator per call, starting at the first node.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_5.seq2629_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq2629_seq_ closure;
                /// <summary>
                /// Three productive states followed by the terminal 0.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq2629_seq_ closure) {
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
                            // State is updated before the return, so the next call resumes at the
                            // following case.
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
                            // Label for the fourth child element, yielded after both nodes.
                            current = "RealizationTotalPeriod";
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
        /// Content for seq2625_seq_ state 5: the trailing text is "FullRateDeprAmt", and the second
        /// node is seq2625_seq_'s var7, which is the outer var10.
        /// </summary>
        private class seq2630_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Shared node, yielded first as in each sibling class.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq2630_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            /// <summary>
            /// Each call yields an independent walk beginning at state 1.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_5.seq2630_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq2630_seq_ closure;
                /// <summary>
                /// State 1 leads, 0 marks the end after the label.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq2630_seq_ closure) {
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
                /// Yields the two nodes and then the label, so three calls return true and the
                /// fourth returns false.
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
                        case 3:
                            state = 0;
                            // Label for the fifth child element.
                            current = "FullRateDeprAmt";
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
        /// Content for seq2625_seq_ state 6, with second node var8 (the outer var11) and closing
        /// text "AdditionsLessThan180Days".
        /// </summary>
        private class seq2631_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Shared first node, as in each sibling class.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq2631_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            /// <summary>
            /// Fresh enumerator per call, so reuse does not continue an earlier walk.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_5.seq2631_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq2631_seq_ closure;
                /// <summary>
                /// Starts at the first node; 0 is the end state.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq2631_seq_ closure) {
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
                /// Same three-step order as its siblings: shared node, row node, label.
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
                        case 3:
                            state = 0;
                            // Label for the sixth child element.
                            current = "AdditionsLessThan180Days";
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
        /// Content for seq2625_seq_ state 7, with second node var9 (the outer var12) and text
        /// "RealizationPeriodLessThan180days".
        /// </summary>
        private class seq2632_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Shared first node, also given to each sibling class.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq2632_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            /// <summary>
            /// Every call starts a new walk at state 1.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_5.seq2632_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq2632_seq_ closure;
                /// <summary>
                /// Moves from 1 to 3 one step per call, then to 0.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq2632_seq_ closure) {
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
                /// Three items are produced in order; once state is 0 the loop is skipped and false
                /// is returned.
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
                        case 3:
                            state = 0;
                            // Label for the seventh child element.
                            current = "RealizationPeriodLessThan180days";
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
        /// Content for seq2625_seq_ state 8, with second node var10 (the outer var13) and text
        /// "HalfRateDeprAmt".
        /// </summary>
        private class seq2633_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Shared first node, as in each sibling class.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq2633_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            /// <summary>
            /// Each call creates an enumerator that begins at the first node.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_5.seq2633_seq_.Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq2633_seq_ closure;
                /// <summary>
                /// The first state yields var1; the state reaches 0 after the label.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq2633_seq_ closure) {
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
                /// Yields shared node, row node and label; pos is 3 at the end.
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
                        case 3:
                            state = 0;
                            // Label for the eighth child element.
                            current = "HalfRateDeprAmt";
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
        private partial class seq2634_seq_ : System.Collections.IEnumerable {
            /// <summary>
            /// Shared node from seq2625_seq_, which uses this class for its ninth child in state 9.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            /// <summary>
            /// seq2625_seq_'s var11, which the outer sequence fills from its var14.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// Stores both references; nothing is produced until enumeration.
            /// </summary>
            public seq2634_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname) {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            /// <summary>
            /// A new enumerator per call, each starting at state 1.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return new MappingMapToExcel_file_5.seq2634_seq_.Enumerator(this);
            }
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator, System.Collections.IEnumerator, System.IDisposable {
                private object current;
                private int pos;
                private MappingMapToExcel_file_5.seq2634_seq_ closure;
                /// <summary>
                /// Begins at 1 so that the first step concerns the shared node.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_5.seq2634_seq_ closure) {
                    this.closure = closure;
                }
                /// <summary>
                /// Clears the state and the position counter.
                /// </summary>
                public void Reset() {
                    state = 0;
                    pos = 0;
                }
                /// <summary>
                /// Number of items this enumerator has produced so far.
                /// </summary>
                public int Position {
                    get {
                        return pos;
                    }
                }
            }
        }
    }
}
