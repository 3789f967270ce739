/*
 * Lazily builds a nested tree of mapping output nodes. The seq3444_join enumerator yields three
 * items in order: a fixed attribute, a prebuilt element, and one element whose children carry
 * fixed label texts. It then yields one further element per DoneeDetail found under Schedule80G
 * and Don100PercentApprReqd of the current input node. The seqNNNN_seq_ classes store their
 * constructor arguments as fields; each nested Enumerator walks an integer state in MoveNext,
 * yields one child per call and hands those captured nodes to the next seq class it constructs, so
 * nothing is built or read until a consumer enumerates.
 */
namespace XmlToDataSet 
{
    public partial class MappingMapToExcel_file_6 : Altova.TraceProvider
    {
        private partial class seq3444_join : System.Collections.IEnumerable
        {
            private partial class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                /// <summary>
                /// Runs the state machine. States 1 to 3 each yield one fixed item and return,
                /// state 4 opens the DoneeDetail enumerator without yielding, state 5 yields one
                /// element per DoneeDetail, and state 6 releases that enumerator and ends. Example
                /// with two DoneeDetail elements: the first five calls return true (three fixed
                /// items plus two rows, pos growing by five), and the sixth call passes through 5
                /// and 6 and returns false.
                /// </summary>
                public bool MoveNext()
                {
                    // The endless loop lets the states that yield nothing (4, and 5 once its input
                    // is exhausted) move on to the next state inside the same call; every yielding
                    // branch leaves by return, and states 0 and 6 leave by returning false.
                    while(true)
                    switch (state)
                    {
                        // First item: an attribute named by var1_create_qname whose value is the
                        // literal 80G100R, passed through Core.Box before CreateAttribute receives
                        // it.
                        case 1: state = 2; current = Altova.Functions.Core.CreateAttribute(closure.var1_create_qname, Altova.Functions.Core.Box("80G100R")); pos++; return true;
                        // Yields a node the closure already holds, by reference, so the same node
                        // object comes out each time this sequence is walked.
                        case 2: state = 3; current = closure.var2_create_element_qname; pos++; return true;
                        // Third item: one element whose nine children come from seq3445_seq_. The
                        // arguments map by position, so closure.var4 becomes the name of its built
                        // cells, closure.var5 the node shared by all of them, and closure.var10 to
                        // var12 its three prebuilt children.
                        case 3: state = 4; current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq3445_seq_(closure.var4_create_qname, closure.var5_create_attribute_qname, closure.var6_create_attribute_qname, closure.var7_create_attribute_qname, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var10_create_element_qname, closure.var11_create_element_qname, closure.var12_create_element_qname, closure.var13_create_attribute_qname, closure.var14_create_attribute_qname)); pos++; return true;
                        case 4: {
                            state = 5;
                            // Searching the input is deferred to this state, so it happens only
                            // once the three fixed items have been consumed. Each Core.First keeps
                            // only the first Schedule80G and then that node's first
                            // Don100PercentApprReqd, and its result is cast to IMFNode for the
                            // next filter; all DoneeDetail children of that one node are then
                            // enumerated.
                            var16_filter_elements_qname = Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneeDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Don100PercentApprReqd", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("Schedule80G", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var15_current))))).GetEnumerator();
                            // continue re-enters the switch at state 5 within this same call, so
                            // opening the enumerator costs the consumer no extra item.
                            continue;
                        }
                        case 5:
                            // The state stays at 5 while DoneeDetail nodes remain, so each call
                            // produces exactly one row element.
                            state = 5;
                            // Once the enumerator is exhausted the state moves to 6 and the loop
                            // goes on, so an input with no DoneeDetail ends the sequence right
                            // after the three fixed items.
                            if (!var16_filter_elements_qname.MoveNext())
                            {
                                state = 6;
                            }
                            else
                            {
                                // Builds one element per DoneeDetail through seq3452_seq_, passing
                                // the current DoneeDetail as the fourth argument. The argument
                                // order differs from the seq3445_seq_ call above: closure.var7
                                // comes before closure.var5, and closure.var17 to var20 are added,
                                // so the field numbers of the two classes do not line up.
                                current = Altova.Functions.Core.CreateElement(closure.var3_create_qname, new MappingMapToExcel_file_6.seq3452_seq_(closure.var4_create_qname, closure.var7_create_attribute_qname, closure.var5_create_attribute_qname, (Altova.Mapforce.IMFNode)var16_filter_elements_qname.Current, closure.var8_create_attribute_qname, closure.var9_create_attribute_qname, closure.var17_create_attribute_qname, closure.var18_create_attribute_qname, closure.var19_create_attribute_qname, closure.var13_create_attribute_qname, closure.var20_create_qname, closure.var14_create_attribute_qname)); pos++; return true;
                            }
                            continue;
                        case 6:
                            // State 0 makes every later MoveNext return false through default.
                            state = 0;
                            Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
                            // Clearing the field after releasing it means a later Dispose call is
                            // handed null instead of the same enumerator a second time.
                            var16_filter_elements_qname = null;
                            return false;
                        default: return false;
                    }
                }
                /// <summary>
                /// Lets a consumer that stops before state 6 still release the DoneeDetail
                /// enumerator opened in state 4.
                /// </summary>
                public void Dispose()
                {
                    Altova.Mapforce.MFEnumerator.Dispose(var16_filter_elements_qname);
                    var16_filter_elements_qname = null;
                }
            }
        }
        /// <summary>
        /// Holds the eleven values for the children of the label element. The first field names
        /// each of its six built cells and the second is the node placed first inside every one of
        /// them.
        /// </summary>
        private class seq3445_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// The one QName used for all six elements MoveNext creates.
            /// </summary>
            private Altova.Types.QName var1_create_qname;
            /// <summary>
            /// The shared first child of each built cell, so this single node object goes into six
            /// elements.
            /// </summary>
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private Altova.Mapforce.IMFNode var3_create_attribute_qname;
            private Altova.Mapforce.IMFNode var4_create_attribute_qname;
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            /// <summary>
            /// var7 to var9 are yielded as they stand, not wrapped, at positions five to seven.
            /// </summary>
            private Altova.Mapforce.IMFNode var7_create_element_qname;
            private Altova.Mapforce.IMFNode var8_create_element_qname;
            private Altova.Mapforce.IMFNode var9_create_element_qname;
            /// <summary>
            /// var10 and var11 are the per-cell nodes for the last two cells, which follow the
            /// prebuilt ones.
            /// </summary>
            private Altova.Mapforce.IMFNode var10_create_attribute_qname;
            private Altova.Mapforce.IMFNode var11_create_attribute_qname;
            /// <summary>
            /// Only stores references; nothing is created or read until GetEnumerator is called and
            /// the result is walked.
            /// </summary>
            public seq3445_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_create_attribute_qname, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_element_qname, Altova.Mapforce.IMFNode var8_create_element_qname, Altova.Mapforce.IMFNode var9_create_element_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Mapforce.IMFNode var11_create_attribute_qname)
            {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_create_attribute_qname = var3_create_attribute_qname;
                this.var4_create_attribute_qname = var4_create_attribute_qname;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_element_qname = var7_create_element_qname;
                this.var8_create_element_qname = var8_create_element_qname;
                this.var9_create_element_qname = var9_create_element_qname;
                this.var10_create_attribute_qname = var10_create_attribute_qname;
                this.var11_create_attribute_qname = var11_create_attribute_qname;
            }
            /// <summary>
            /// Returns a new Enumerator on each call, all sharing this object's fields, so separate
            /// walks keep separate state but see the same captured nodes.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq3445_seq_ closure;
                /// <summary>
                /// Starts at 1 because state 0 is the finished state that the default branch turns
                /// into false.
                /// </summary>
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq3445_seq_ closure)
                {
                    this.closure = closure;
                }
                public void Reset()
                {
                    state = 0;
                    pos = 0;
                }
                /// <summary>
                /// Equals the number of items yielded so far, so it reads 1 while the first item is
                /// current.
                /// </summary>
                public int Position { get { return pos; } }
                public object Current { get { return current; } }
                /// <summary>
                /// Yields exactly nine items, one for each state from 1 to 9. State 9 sets the
                /// state to 0, so the tenth call and any after it return false. Positions 1 to 4
                /// and 8 to 9 are new elements sharing one name; positions 5 to 7 are the prebuilt
                /// nodes.
                /// </summary>
                public bool MoveNext()
                {
                    while(true)
                    switch (state)
                    {
                        // Each cell pairs var2, the shared node, with its own second node;
                        // seq3446_seq_ then adds the label text Don_Type after them.
                        case 1: state = 2; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3446_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname)); pos++; return true;
                        case 2: state = 3; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3447_seq_(closure.var2_create_attribute_qname, closure.var4_create_attribute_qname)); pos++; return true;
                        case 3: state = 4; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3448_seq_(closure.var2_create_attribute_qname, closure.var5_create_attribute_qname)); pos++; return true;
                        case 4: state = 5; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3449_seq_(closure.var2_create_attribute_qname, closure.var6_create_attribute_qname)); pos++; return true;
                        // Yielded by reference, so the same three nodes appear in every walk of
                        // this sequence.
                        case 5: state = 6; current = closure.var7_create_element_qname; pos++; return true;
                        case 6: state = 7; current = closure.var8_create_element_qname; pos++; return true;
                        case 7: state = 8; current = closure.var9_create_element_qname; pos++; return true;
                        case 8: state = 9; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3450_seq_(closure.var2_create_attribute_qname, closure.var10_create_attribute_qname)); pos++; return true;
                        // Final item, so the state drops to 0 here instead of going on to 10.
                        case 9: state = 0; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3451_seq_(closure.var2_create_attribute_qname, closure.var11_create_attribute_qname)); pos++; return true;
                        default: return false;
                    }
                }
                /// <summary>
                /// Nothing to release, since this enumerator opens no inner enumerator.
                /// </summary>
                public void Dispose() { }
            }
        }
        /// <summary>
        /// Content of the Don_Type label cell: two captured nodes followed by the label text.
        /// </summary>
        private class seq3446_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq3446_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                // Hands this object to the Enumerator as its closure, so the yielded items are
                // read from these two fields.
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq3446_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq3446_seq_ closure)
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
                /// <summary>
                /// Yields var1, var2 and then the string Don_Type. After the third call pos is 3
                /// and the state is 0, so the fourth call returns false.
                /// </summary>
                public bool MoveNext()
                {
                    while(true)
                    switch (state)
                    {
                        case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                        case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
                        // A plain string rather than a node, so CreateElement receives strings and
                        // nodes mixed in one sequence.
                        case 3: state = 0; current = "Don_Type"; pos++; return true;
                        default: return false;
                    }
                }
                public void Dispose() { }
            }
        }
        /// <summary>
        /// Same three-step shape as seq3446_seq_, differing only in the label text DonName; each
        /// label has its own class, so editing one label leaves the others unchanged.
        /// </summary>
        private class seq3447_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq3447_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq3447_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq3447_seq_ closure)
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
                    while(true)
                    switch (state)
                    {
                        case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                        case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
                        // The literal text is the only difference among seq3446_seq_ to
                        // seq3451_seq_.
                        case 3: state = 0; current = "DonName"; pos++; return true;
                        default: return false;
                    }
                }
                public void Dispose() { }
            }
        }
        /// <summary>
        /// Content of the label cell ending in DonPAN. As called from seq3445_seq_, var1 is the
        /// shared node and var2 the node given for the third cell.
        /// </summary>
        private class seq3448_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq3448_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq3448_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq3448_seq_ closure)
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
                    while(true)
                    switch (state)
                    {
                        case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                        case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
                        // Third and last item, after which the state is 0.
                        case 3: state = 0; current = "DonPAN"; pos++; return true;
                        default: return false;
                    }
                }
                public void Dispose() { }
            }
        }
        /// <summary>
        /// Content of the label cell ending in Address, used for the fourth child of seq3445_seq_.
        /// </summary>
        private class seq3449_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq3449_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq3449_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq3449_seq_ closure)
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
                    while(true)
                    switch (state)
                    {
                        case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                        case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
                        // Closing label text; the fourth call after this returns false.
                        case 3: state = 0; current = "Address"; pos++; return true;
                        default: return false;
                    }
                }
                public void Dispose() { }
            }
        }
        /// <summary>
        /// Content of the label cell ending in DonationAmt, used for the eighth child of
        /// seq3445_seq_, right after the three prebuilt nodes.
        /// </summary>
        private class seq3450_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq3450_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq3450_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq3450_seq_ closure)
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
                    while(true)
                    switch (state)
                    {
                        case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                        case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
                        // Closing label text of the eighth cell.
                        case 3: state = 0; current = "DonationAmt"; pos++; return true;
                        default: return false;
                    }
                }
                public void Dispose() { }
            }
        }
        /// <summary>
        /// Content of the label cell ending in EligibleDonationAmt, the ninth and last child of
        /// seq3445_seq_.
        /// </summary>
        private class seq3451_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            public seq3451_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq3451_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq3451_seq_ closure)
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
                    while(true)
                    switch (state)
                    {
                        case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                        case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
                        // Last label text; its state 0 finishes this cell.
                        case 3: state = 0; current = "EligibleDonationAmt"; pos++; return true;
                        default: return false;
                    }
                }
                public void Dispose() { }
            }
        }
        /// <summary>
        /// Holds what one DoneeDetail row needs. var4_current is the DoneeDetail node, var1 names
        /// every cell, and the other fields fill the eight cells that MoveNext builds.
        /// </summary>
        private class seq3452_seq_ : System.Collections.IEnumerable
        {
            private Altova.Types.QName var1_create_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private Altova.Mapforce.IMFNode var3_create_attribute_qname;
            /// <summary>
            /// The DoneeDetail node, passed on to every cell so each one reads its own value from
            /// it.
            /// </summary>
            private Altova.Mapforce.IMFNode var4_current;
            private Altova.Mapforce.IMFNode var5_create_attribute_qname;
            private Altova.Mapforce.IMFNode var6_create_attribute_qname;
            private Altova.Mapforce.IMFNode var7_create_attribute_qname;
            private Altova.Mapforce.IMFNode var8_create_attribute_qname;
            private Altova.Mapforce.IMFNode var9_create_attribute_qname;
            private Altova.Mapforce.IMFNode var10_create_attribute_qname;
            /// <summary>
            /// A QName, not a node; the last two cells receive it in the slot where the first six
            /// get var3.
            /// </summary>
            private Altova.Types.QName var11_create_qname;
            private Altova.Mapforce.IMFNode var12_create_attribute_qname;
            public seq3452_seq_(Altova.Types.QName var1_create_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_create_attribute_qname, Altova.Mapforce.IMFNode var4_current, Altova.Mapforce.IMFNode var5_create_attribute_qname, Altova.Mapforce.IMFNode var6_create_attribute_qname, Altova.Mapforce.IMFNode var7_create_attribute_qname, Altova.Mapforce.IMFNode var8_create_attribute_qname, Altova.Mapforce.IMFNode var9_create_attribute_qname, Altova.Mapforce.IMFNode var10_create_attribute_qname, Altova.Types.QName var11_create_qname, Altova.Mapforce.IMFNode var12_create_attribute_qname)
            {
                this.var1_create_qname = var1_create_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_create_attribute_qname = var3_create_attribute_qname;
                this.var4_current = var4_current;
                this.var5_create_attribute_qname = var5_create_attribute_qname;
                this.var6_create_attribute_qname = var6_create_attribute_qname;
                this.var7_create_attribute_qname = var7_create_attribute_qname;
                this.var8_create_attribute_qname = var8_create_attribute_qname;
                this.var9_create_attribute_qname = var9_create_attribute_qname;
                this.var10_create_attribute_qname = var10_create_attribute_qname;
                this.var11_create_qname = var11_create_qname;
                this.var12_create_attribute_qname = var12_create_attribute_qname;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq3452_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq3452_seq_ closure)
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
                /// <summary>
                /// Yields exactly eight elements, one for each state from 1 to 8. Each is built
                /// from a different first node, a shared second argument and the same DoneeDetail,
                /// so a row always has eight cells whatever that DoneeDetail contains.
                /// </summary>
                public bool MoveNext()
                {
                    while(true)
                    switch (state)
                    {
                        // Unlike the label cells, the per-cell node comes first here and var3, the
                        // shared one, second.
                        case 1: state = 2; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3453_seq_(closure.var2_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)); pos++; return true;
                        case 2: state = 3; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3454_seq_(closure.var5_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)); pos++; return true;
                        case 3: state = 4; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3455_seq_(closure.var6_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)); pos++; return true;
                        case 4: state = 5; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3456_seq_(closure.var7_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)); pos++; return true;
                        case 5: state = 6; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3457_seq_(closure.var8_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)); pos++; return true;
                        case 6: state = 7; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3458_seq_(closure.var9_create_attribute_qname, closure.var3_create_attribute_qname, closure.var4_current)); pos++; return true;
                        // Cells 7 and 8 take the QName var11_create_qname as second argument in
                        // place of var3.
                        case 7: state = 8; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3459_seq_(closure.var10_create_attribute_qname, closure.var11_create_qname, closure.var4_current)); pos++; return true;
                        // Eighth and final cell of the row, so the state returns to 0.
                        case 8: state = 0; current = Altova.Functions.Core.CreateElement(closure.var1_create_qname, new MappingMapToExcel_file_6.seq3460_seq_(closure.var12_create_attribute_qname, closure.var11_create_qname, closure.var4_current)); pos++; return true;
                        default: return false;
                    }
                }
                public void Dispose() { }
            }
        }
        /// <summary>
        /// Value cell for DoneeName: yields its two nodes and then text read from the DoneeDetail.
        /// </summary>
        private class seq3453_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private Altova.Mapforce.IMFNode var3_current;
            public seq3453_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq3453_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq3453_seq_ closure)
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
                    while(true)
                    switch (state)
                    {
                        case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                        case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
                        // Core.First keeps only the first DoneeName child, and NodeToString turns
                        // that node into the yielded text. The filter runs when this state is
                        // reached, not when the sequence is constructed, so it reads the input as
                        // it is at that time.
                        case 3: state = 0; current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneeName", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))); pos++; return true;
                        default: return false;
                    }
                }
                public void Dispose() { }
            }
        }
        /// <summary>
        /// Value cell for DoneePAN, same shape as seq3453_seq_.
        /// </summary>
        private class seq3454_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private Altova.Mapforce.IMFNode var3_current;
            public seq3454_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq3454_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq3454_seq_ closure)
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
                    while(true)
                    switch (state)
                    {
                        case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                        case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
                        // Reads the DoneePAN child of the DoneeDetail during enumeration and uses
                        // the first match only.
                        case 3: state = 0; current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("DoneePAN", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))); pos++; return true;
                        default: return false;
                    }
                }
                public void Dispose() { }
            }
        }
        /// <summary>
        /// Value cell for address text, read two levels below the DoneeDetail.
        /// </summary>
        private class seq3455_seq_ : System.Collections.IEnumerable
        {
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            private Altova.Mapforce.IMFNode var3_current;
            public seq3455_seq_(Altova.Mapforce.IMFNode var1_create_attribute_qname, Altova.Mapforce.IMFNode var2_create_attribute_qname, Altova.Mapforce.IMFNode var3_current)
            {
                this.var1_create_attribute_qname = var1_create_attribute_qname;
                this.var2_create_attribute_qname = var2_create_attribute_qname;
                this.var3_current = var3_current;
            }
            public System.Collections.IEnumerator GetEnumerator()
            {
                return new Enumerator(this);
            }
            private class Enumerator : Altova.Mapforce.IMFEnumerator
            {
                private object current;
                private int pos;
                private MappingMapToExcel_file_6.seq3455_seq_ closure;
                private int state = 1;
                public Enumerator(MappingMapToExcel_file_6.seq3455_seq_ closure)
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
                    while(true)
                    switch (state)
                    {
                        case 1: state = 2; current = closure.var1_create_attribute_qname; pos++; return true;
                        case 2: state = 3; current = closure.var2_create_attribute_qname; pos++; return true;
                        // Goes from the DoneeDetail to its first AddressDetail, then to that
                        // node's first AddrDetail; any second AddressDetail or AddrDetail is never
                        // read.
                        case 3: state = 0; current = Altova.CoreTypes.NodeToString((Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddrDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), (Altova.Mapforce.IMFNode)Altova.Functions.Core.First(Altova.Functions.Core.FilterElements(Altova.Functions.Core.CreateQName("AddressDetail", "http://incometaxindiaefiling.gov.in/Corpmaster"), closure.var3_current))))); pos++; return true;
                        default: return false;
                    }
                }
                public void Dispose() { }
            }
        }
        private partial class seq3456_seq_ : System.Collections.IEnumerable
        {
            /// <summary>
            /// Same three-field layout as seq3453_seq_ to seq3455_seq_: two nodes that are yielded
            /// as they stand, and the DoneeDetail node to read from.
            /// </summary>
            private Altova.Mapforce.IMFNode var1_create_attribute_qname;
            private Altova.Mapforce.IMFNode var2_create_attribute_qname;
            /// <summary>
            /// The DoneeDetail node passed in by state 4 of the seq3452_seq_ enumerator.
            /// </summary>
            private Altova.Mapforce.IMFNode var3_current;
        }
    }
}
